/*
 * Implements the drag-and-drop product picker for product buttons 17 to 19, and builds and tears
 * down the whole product selection panel and its hover detail view. It also cycles the display
 * modes of remote node 6's panel. In all-products mode a MouseDown applies the product straight
 * away to every active remote. In specific mode the button is lifted onto the form, dragged, and
 * put back in its panel slot on release. The handlers share buttonProductMoving,
 * HoldPosX/HoldPosY, ProductButtonDropped and PDAT_M1Parameter.SelectedProduct.
 * Init_panelProductSelect creates the panel before its buttons, and each button MouseUp ends by
 * disposing the entire panel and returning the main menu to FreeOperation.
 */
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure
    {
        /// <summary>
        /// Ends a press on button 17. In all-products mode the product was already applied to
        /// active remotes on MouseDown, so only the product-name label is refreshed. In specific
        /// mode the dragged button goes back to its slot and the selection is recorded. Both paths
        /// then close the selection panel.
        /// </summary>
        private void buttonProductSelect17_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ( PDAT_M1Parameter.SelectProductforAll )
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                // Clearing the flag first ends the drag, so any later MouseMove no longer shifts
                // the button.
                buttonProductMoving = false;
                // A Windows Forms control has one parent, so adding the button here takes it off
                // the form and makes its Location panel-relative again. For example, at
                // magnification 1.25 the home slot becomes (int)(121.25), (int)(670) = (121, 670).
                panelProductSelect.Controls.Add( buttonProductSelect17 );
                buttonProductSelect17.Location = new System.Drawing.Point( (int)( 97 * MagnifXMainWindow ), (int)( 536 * MagnifYMainWindow ) );
                buttonProductSelect17.BringToFront();
                
                // Only a specific-mode drop sets ProductButtonDropped true; the all-products
                // MouseDown sets it false.
                PDAT_M1Parameter.SelectedProduct = 17;
                ProductButtonDropped = true;
            }
            
            // Runs in both modes: it disposes every selection control, this button included, and
            // switches the main menu mode to FreeOperation, so each completed press closes the
            // picker.
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Product details are shown only while no drag is under way. The content panel is created
        /// before Show_ProductContent fills it for product 17.
        /// </summary>
        private void buttonProductSelect17_MouseHover(object sender, System.EventArgs e)
        {
            if ( !buttonProductMoving )
            {
                Creat_panelProductContent( 17 );
                Show_ProductContent( 17 );
            }
        }
        
        /// <summary>
        /// Removes the hover detail view and clears the moving flag, so later MouseMove events
        /// leave the button where it is.
        /// </summary>
        private void buttonProductSelect17_MouseLeave(object sender, System.EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }
        
        /// <summary>
        /// Builds button 18 inside panelProductSelect, so the panel must already exist. Any earlier
        /// instance is disposed first, so calling this again while the panel is rebuilt leaves only
        /// the new button wired up.
        /// </summary>
        private void Creat_buttonProductSelect18()
        {
            if ( buttonProductSelect18 != null )
            {
                buttonProductSelect18.Dispose();
            }
            
            buttonProductSelect18 = new System.Windows.Forms.Button();

            panelProductSelect.Controls.Add( buttonProductSelect18 );

            // Design coordinates are scaled by the window magnification and truncated by the int
            // cast. Button 18 sits at x 5 and button 19 at x 97 on the same row, y 588. Button 17
            // at (97, 536) is 52 units above button 19: a 50-unit height plus a 2-unit gap.
            // Example: at MagnifYMainWindow 0.8, 588 * 0.8 = 470.4 becomes 470.
            buttonProductSelect18.Location = new System.Drawing.Point( (int)( 5 * MagnifXMainWindow ),
                                                                       (int)( 588 * MagnifYMainWindow ) );
            buttonProductSelect18.Size = new System.Drawing.Size( (int)( 90 * MagnifXMainWindow ),
                                                                  (int)( 50 * MagnifYMainWindow ) );
            // An assigned product shows its name and production category on two lines; an
            // unassigned slot shows the fixed placeholder text instead.
            buttonProductSelect18.Text = ( PDAT_M1Parameter.Product[18].Assigned ) ? string.Format( "{0}\n{1}",
                                                                                                    PDAT_M1Parameter.Product[18].ProductName,
                                                                                                    PDAT_M1Parameter.Product[18].ProductionCatagory ) : "未設定";
            // The base size 8 is scaled by MagnifFontSize and kept as a float, so it is not
            // truncated like the positions.
            buttonProductSelect18.Font = new System.Drawing.Font( BasicFontName, 8 * MagnifFontSize );
            // An unassigned product gives a disabled button, which takes no mouse input, so its
            // drag and hover handlers never run.
            buttonProductSelect18.Enabled = PDAT_M1Parameter.Product[18].Assigned;

            // The handlers are attached to the freshly created instance, so each Creat call wires
            // every event exactly once on the new button.
            buttonProductSelect18.MouseDown  += new System.Windows.Forms.MouseEventHandler( buttonProductSelect18_MouseDown );
            buttonProductSelect18.MouseMove  += new System.Windows.Forms.MouseEventHandler( buttonProductSelect18_MouseMove );
            buttonProductSelect18.MouseUp    += new System.Windows.Forms.MouseEventHandler( buttonProductSelect18_MouseUp );
            buttonProductSelect18.MouseLeave += new System.EventHandler( buttonProductSelect18_MouseLeave );
            buttonProductSelect18.MouseHover += new System.EventHandler( buttonProductSelect18_MouseHover );
        }
        
        /// <summary>
        /// What a press does depends on SelectProductforAll: it either applies product 18 at once
        /// or starts a drag.
        /// </summary>
        private void buttonProductSelect18_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // In all-products mode product 18 is selected and applied immediately to each remote
            // in 0..Max_Remote-1 whose Active flag is set; inactive remotes are skipped. For
            // example, with three remotes of which only index 1 is active, Assign_ProductCondition
            // runs once, for 1.
            if ( PDAT_M1Parameter.SelectProductforAll )
            {
                // Both flags go false: MouseMove will not drag, and no earlier specific-mode drop
                // stays recorded.
                buttonProductMoving = false;
                ProductButtonDropped = false;
                
                PDAT_M1Parameter.SelectedProduct = 18;
                
                for ( int i = 0 ; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote ; i++ )
                {
                    if ( PDAT_M1Parameter.Remote[i].Active )
                    {
                        Assign_ProductCondition( i );
                    }
                }
            }
            else
            {
                // HoldPosX/HoldPosY store the grab point in the button's own coordinates, because
                // MouseEventArgs positions are relative to the control raising the event.
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                
                // Moving the button onto the form lets it travel across the whole window, instead
                // of being clipped to the bounds of its parent panel.
                this.Controls.Add( buttonProductSelect18 );

                // Adding the panel's location turns the panel-relative position into form
                // coordinates, so the button does not jump when it changes parent. For example, a
                // panel at (300, 40) with the button at (5, 588) gives (305, 628). This holds when
                // panelProductSelect sits directly on the form.
                buttonProductSelect18.Location = new System.Drawing.Point( panelProductSelect.Location.X + buttonProductSelect18.Location.X,
                                                                           panelProductSelect.Location.Y + buttonProductSelect18.Location.Y );
                // Brings the lifted button above the panel and the other form controls while it is
                // dragged.
                buttonProductSelect18.BringToFront();
            }
        }

        /// <summary>
        /// Drags button 18 only while a specific-mode press is active.
        /// </summary>
        private void buttonProductSelect18_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ( buttonProductMoving )
            {
                // e is relative to the button, which moves with the pointer, so shifting by (e -
                // HoldPos) keeps the grab point under the cursor. For example, grabbed at (10, 20)
                // with a move event at (14, 17), the button shifts by +4 and -3, and the pointer
                // is back at (10, 20) inside it.
                buttonProductSelect18.Location = new System.Drawing.Point( buttonProductSelect18.Location.X + e.X - HoldPosX,
                                                                           buttonProductSelect18.Location.Y + e.Y - HoldPosY );
            }
        }

        /// <summary>
        /// Works the same way as the button 17 release: it returns the button to its home slot (5,
        /// 588) in specific mode, records product 18, and then closes the picker in either mode.
        /// </summary>
        private void buttonProductSelect18_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ( PDAT_M1Parameter.SelectProductforAll )
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;
                panelProductSelect.Controls.Add( buttonProductSelect18 );
                buttonProductSelect18.Location = new System.Drawing.Point( (int)( 5 * MagnifXMainWindow ), (int)( 588 * MagnifYMainWindow ) );
                buttonProductSelect18.BringToFront();
                
                PDAT_M1Parameter.SelectedProduct = 18;
                ProductButtonDropped = true;
            }
            
            Dispose_panelProductSelect();
        }
        
        private void buttonProductSelect18_MouseHover(object sender, System.EventArgs e)
        {
            if ( !buttonProductMoving )
            {
                Creat_panelProductContent( 18 );
                Show_ProductContent( 18 );
            }
        }

        private void buttonProductSelect18_MouseLeave(object sender, System.EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }
        
        /// <summary>
        /// Builds button 19 in the right column, next to button 18, following the same pattern:
        /// dispose any old instance, scale its placement, label it with the product or the
        /// placeholder, enable it only if Product[19] is assigned, then wire the five mouse
        /// handlers.
        /// </summary>
        private void Creat_buttonProductSelect19()
        {
            if ( buttonProductSelect19 != null )
            {
                buttonProductSelect19.Dispose();
            }
            
            buttonProductSelect19 = new System.Windows.Forms.Button();

            panelProductSelect.Controls.Add( buttonProductSelect19 );

            buttonProductSelect19.Location = new System.Drawing.Point( (int)( 97  * MagnifXMainWindow ),
                                                                       (int)( 588 * MagnifYMainWindow ) );
            buttonProductSelect19.Size = new System.Drawing.Size( (int)( 90 * MagnifXMainWindow ),
                                                                  (int)( 50 * MagnifYMainWindow ) );
            buttonProductSelect19.Text = ( PDAT_M1Parameter.Product[19].Assigned ) ? string.Format( "{0}\n{1}",
                                                                                                    PDAT_M1Parameter.Product[19].ProductName,
                                                                                                    PDAT_M1Parameter.Product[19].ProductionCatagory ) : "未設定";
            buttonProductSelect19.Font = new System.Drawing.Font( BasicFontName, 8 * MagnifFontSize );
            buttonProductSelect19.Enabled = PDAT_M1Parameter.Product[19].Assigned;

            buttonProductSelect19.MouseDown  += new System.Windows.Forms.MouseEventHandler( buttonProductSelect19_MouseDown );
            buttonProductSelect19.MouseMove  += new System.Windows.Forms.MouseEventHandler( buttonProductSelect19_MouseMove );
            buttonProductSelect19.MouseUp    += new System.Windows.Forms.MouseEventHandler( buttonProductSelect19_MouseUp );
            buttonProductSelect19.MouseLeave += new System.EventHandler( buttonProductSelect19_MouseLeave );
            buttonProductSelect19.MouseHover += new System.EventHandler( buttonProductSelect19_MouseHover );
        }
        
        /// <summary>
        /// In all-products mode product 19 is applied at once to active remotes; in specific mode a
        /// drag starts from the grab point recorded here.
        /// </summary>
        private void buttonProductSelect19_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ( PDAT_M1Parameter.SelectProductforAll )
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                
                PDAT_M1Parameter.SelectedProduct = 19;
                
                // Each active remote in 0..Max_Remote-1 receives product 19's conditions through
                // Assign_ProductCondition; inactive ones keep theirs.
                for ( int i = 0 ; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote ; i++ )
                {
                    if ( PDAT_M1Parameter.Remote[i].Active )
                    {
                        Assign_ProductCondition( i );
                    }
                }
            }
            else
            {
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                
                // Lifts the button onto the form and converts its position by the panel offset, so
                // the drag can leave the panel without the button jumping.
                this.Controls.Add( buttonProductSelect19 );

                buttonProductSelect19.Location = new System.Drawing.Point( panelProductSelect.Location.X + buttonProductSelect19.Location.X,
                                                                           panelProductSelect.Location.Y + buttonProductSelect19.Location.Y );
                buttonProductSelect19.BringToFront();
            }
        }

        private void buttonProductSelect19_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ( buttonProductMoving )
            {
                // Applies the pointer's offset from the recorded grab point, keeping that point
                // under the cursor while it moves.
                buttonProductSelect19.Location = new System.Drawing.Point( buttonProductSelect19.Location.X + e.X - HoldPosX,
                                                                           buttonProductSelect19.Location.Y + e.Y - HoldPosY );
            }
        }

        /// <summary>
        /// Ends the button 19 press. In specific mode the button goes back to (97, 588) in the
        /// panel and product 19 is recorded as dropped; the picker then closes in both modes.
        /// </summary>
        private void buttonProductSelect19_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ( PDAT_M1Parameter.SelectProductforAll )
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;
                panelProductSelect.Controls.Add( buttonProductSelect19 );
                buttonProductSelect19.Location = new System.Drawing.Point( (int)( 97 * MagnifXMainWindow ), (int)( 588 * MagnifYMainWindow ) );
                buttonProductSelect19.BringToFront();
                
                PDAT_M1Parameter.SelectedProduct = 19;
                ProductButtonDropped = true;
            }
            
            Dispose_panelProductSelect();
        }
        
        /// <summary>
        /// Shows product 19's details only while no drag is under way; the panel is created before
        /// it is filled.
        /// </summary>
        private void buttonProductSelect19_MouseHover(object sender, System.EventArgs e)
        {
            if ( !buttonProductMoving )
            {
                Creat_panelProductContent( 19 );
                Show_ProductContent( 19 );
            }
        }
        
        /// <summary>
        /// Drops the detail view and stops any drag when the pointer leaves button 19.
        /// </summary>
        private void buttonProductSelect19_MouseLeave(object sender, System.EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }
        
        /// <summary>
        /// Opens the product picker. It switches the menu mode, prepares product data, resets the
        /// mode flags, and then builds the panel and all twenty buttons in a fixed order.
        /// </summary>
        private void Init_panelProductSelect()
        {
            // The menu goes into ProductSelect mode here; Dispose_panelProductSelect later
            // switches it back to FreeOperation.
            Set_MenuStripMain( PDAT_M1Constant.MainMode_Type.ProductSelect );
            // This runs before the buttons are built, because each Creat_buttonProductSelectNN
            // reads Product[n].Assigned, ProductName and ProductionCatagory.
            PDAT_M1FileSystem.Product_File( true );
            
            // Each opening starts in all-products mode with no drop recorded, whatever the
            // previous session left behind.
            PDAT_M1Parameter.SelectProductforAll = true;
            ProductButtonDropped = false;
            
            // The panel has to exist before the buttons, because each button creator adds its
            // button to panelProductSelect.Controls (as buttons 18 and 19 show).
            Creat_panelProductSelect();
            Creat_labelProductSelectTitle();
            Creat_radioSelectProductforAll();
            Creat_radioSelectProductforSpecific();
            Creat_buttonProductSelect00();
            Creat_buttonProductSelect01();
            Creat_buttonProductSelect02();
            Creat_buttonProductSelect03();
            Creat_buttonProductSelect04();
            Creat_buttonProductSelect05();
            Creat_buttonProductSelect06();
            Creat_buttonProductSelect07();
            Creat_buttonProductSelect08();
            Creat_buttonProductSelect09();
            Creat_buttonProductSelect10();
            Creat_buttonProductSelect11();
            Creat_buttonProductSelect12();
            Creat_buttonProductSelect13();
            Creat_buttonProductSelect14();
            Creat_buttonProductSelect15();
            Creat_buttonProductSelect16();
            Creat_buttonProductSelect17();
            Creat_buttonProductSelect18();
            Creat_buttonProductSelect19();
        }
        
        /// <summary>
        /// Disposes the hover detail view: four top-level labels, then for each of nodes 0 to 3 a
        /// node panel, MAC and name labels, three sensor panels and twelve sensor labels, and
        /// finally the outer panel. That is 77 controls. Null checks skip controls that were never
        /// created, such as when the pointer leaves before any hover. The fields keep their
        /// references, so a repeated call disposes the same objects again, and in Windows Forms
        /// Dispose on an already disposed control has no effect.
        /// </summary>
        private void Dispose_panelProductContent()
        {
            // The product-level labels go first.
            if ( labelProductContentProductName != null )
            {
                labelProductContentProductName.Dispose();
            }
            
            if ( labelProductContentProductionCatagory != null )
            {
                labelProductContentProductionCatagory.Dispose();
            }
            
            if ( labelProductContentMethod != null )
            {
                labelProductContentMethod.Dispose();
            }
            
            if ( labelProductContentSampling != null )
            {
                labelProductContentSampling.Dispose();
            }
            
            // The node 0 group follows: its panel, its MAC and name labels, its three sensor
            // panels, then kind, unit, allowed maximum and allowed minimum for sensors 0 to 2.
            // Nodes 1 to 3 repeat this pattern.
            if ( panelProductContentNode0 != null )
            {
                panelProductContentNode0.Dispose();
            }
            
            if ( labelProductContentNode0MAC != null )
            {
                labelProductContentNode0MAC.Dispose();
            }
        
            if ( labelProductContentNode0Name != null )
            {
                labelProductContentNode0Name.Dispose();
            }
        
            if ( panelProductContentNode0ControlSensor0 != null )
            {
                panelProductContentNode0ControlSensor0.Dispose();
            }
            
            if ( panelProductContentNode0ControlSensor1 != null )
            {
                panelProductContentNode0ControlSensor1.Dispose();
            }
            
            if ( panelProductContentNode0ControlSensor2 != null )
            {
                panelProductContentNode0ControlSensor2.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor0Kind != null )
            {
                labelProductContentNode0ControlSensor0Kind.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor0Unit != null )
            {
                labelProductContentNode0ControlSensor0Unit.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor0AllowedMaximum != null )
            {
                labelProductContentNode0ControlSensor0AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor0AllowedMinimum != null )
            {
                labelProductContentNode0ControlSensor0AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor1Kind != null )
            {
                labelProductContentNode0ControlSensor1Kind.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor1Unit != null )
            {
                labelProductContentNode0ControlSensor1Unit.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor1AllowedMaximum != null )
            {
                labelProductContentNode0ControlSensor1AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor1AllowedMinimum != null )
            {
                labelProductContentNode0ControlSensor1AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor2Kind != null )
            {
                labelProductContentNode0ControlSensor2Kind.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor2Unit != null )
            {
                labelProductContentNode0ControlSensor2Unit.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor2AllowedMaximum != null )
            {
                labelProductContentNode0ControlSensor2AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode0ControlSensor2AllowedMinimum != null )
            {
                labelProductContentNode0ControlSensor2AllowedMinimum.Dispose();
            }
            
            // Node 1 group, in the same order as node 0.
            if ( panelProductContentNode1 != null )
            {
                panelProductContentNode1.Dispose();
            }
            
            if ( labelProductContentNode1MAC != null )
            {
                labelProductContentNode1MAC.Dispose();
            }
        
            if ( labelProductContentNode1Name != null )
            {
                labelProductContentNode1Name.Dispose();
            }
        
            if ( panelProductContentNode1ControlSensor0 != null )
            {
                panelProductContentNode1ControlSensor0.Dispose();
            }
            
            if ( panelProductContentNode1ControlSensor1 != null )
            {
                panelProductContentNode1ControlSensor1.Dispose();
            }
            
            if ( panelProductContentNode1ControlSensor2 != null )
            {
                panelProductContentNode1ControlSensor2.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor0Kind != null )
            {
                labelProductContentNode1ControlSensor0Kind.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor0Unit != null )
            {
                labelProductContentNode1ControlSensor0Unit.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor0AllowedMaximum != null )
            {
                labelProductContentNode1ControlSensor0AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor0AllowedMinimum != null )
            {
                labelProductContentNode1ControlSensor0AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor1Kind != null )
            {
                labelProductContentNode1ControlSensor1Kind.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor1Unit != null )
            {
                labelProductContentNode1ControlSensor1Unit.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor1AllowedMaximum != null )
            {
                labelProductContentNode1ControlSensor1AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor1AllowedMinimum != null )
            {
                labelProductContentNode1ControlSensor1AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor2Kind != null )
            {
                labelProductContentNode1ControlSensor2Kind.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor2Unit != null )
            {
                labelProductContentNode1ControlSensor2Unit.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor2AllowedMaximum != null )
            {
                labelProductContentNode1ControlSensor2AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode1ControlSensor2AllowedMinimum != null )
            {
                labelProductContentNode1ControlSensor2AllowedMinimum.Dispose();
            }
            
            // Node 2 group, in the same order as node 0.
            if ( panelProductContentNode2 != null )
            {
                panelProductContentNode2.Dispose();
            }
            
            if ( labelProductContentNode2MAC != null )
            {
                labelProductContentNode2MAC.Dispose();
            }
        
            if ( labelProductContentNode2Name != null )
            {
                labelProductContentNode2Name.Dispose();
            }
        
            if ( panelProductContentNode2ControlSensor0 != null )
            {
                panelProductContentNode2ControlSensor0.Dispose();
            }
            
            if ( panelProductContentNode2ControlSensor1 != null )
            {
                panelProductContentNode2ControlSensor1.Dispose();
            }
            
            if ( panelProductContentNode2ControlSensor2 != null )
            {
                panelProductContentNode2ControlSensor2.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor0Kind != null )
            {
                labelProductContentNode2ControlSensor0Kind.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor0Unit != null )
            {
                labelProductContentNode2ControlSensor0Unit.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor0AllowedMaximum != null )
            {
                labelProductContentNode2ControlSensor0AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor0AllowedMinimum != null )
            {
                labelProductContentNode2ControlSensor0AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor1Kind != null )
            {
                labelProductContentNode2ControlSensor1Kind.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor1Unit != null )
            {
                labelProductContentNode2ControlSensor1Unit.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor1AllowedMaximum != null )
            {
                labelProductContentNode2ControlSensor1AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor1AllowedMinimum != null )
            {
                labelProductContentNode2ControlSensor1AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor2Kind != null )
            {
                labelProductContentNode2ControlSensor2Kind.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor2Unit != null )
            {
                labelProductContentNode2ControlSensor2Unit.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor2AllowedMaximum != null )
            {
                labelProductContentNode2ControlSensor2AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode2ControlSensor2AllowedMinimum != null )
            {
                labelProductContentNode2ControlSensor2AllowedMinimum.Dispose();
            }
            
            // Node 3 group, in the same order as node 0.
            if ( panelProductContentNode3 != null )
            {
                panelProductContentNode3.Dispose();
            }
            
            if ( labelProductContentNode3MAC != null )
            {
                labelProductContentNode3MAC.Dispose();
            }
        
            if ( labelProductContentNode3Name != null )
            {
                labelProductContentNode3Name.Dispose();
            }
        
            if ( panelProductContentNode3ControlSensor0 != null )
            {
                panelProductContentNode3ControlSensor0.Dispose();
            }
            
            if ( panelProductContentNode3ControlSensor1 != null )
            {
                panelProductContentNode3ControlSensor1.Dispose();
            }
            
            if ( panelProductContentNode3ControlSensor2 != null )
            {
                panelProductContentNode3ControlSensor2.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor0Kind != null )
            {
                labelProductContentNode3ControlSensor0Kind.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor0Unit != null )
            {
                labelProductContentNode3ControlSensor0Unit.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor0AllowedMaximum != null )
            {
                labelProductContentNode3ControlSensor0AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor0AllowedMinimum != null )
            {
                labelProductContentNode3ControlSensor0AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor1Kind != null )
            {
                labelProductContentNode3ControlSensor1Kind.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor1Unit != null )
            {
                labelProductContentNode3ControlSensor1Unit.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor1AllowedMaximum != null )
            {
                labelProductContentNode3ControlSensor1AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor1AllowedMinimum != null )
            {
                labelProductContentNode3ControlSensor1AllowedMinimum.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor2Kind != null )
            {
                labelProductContentNode3ControlSensor2Kind.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor2Unit != null )
            {
                labelProductContentNode3ControlSensor2Unit.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor2AllowedMaximum != null )
            {
                labelProductContentNode3ControlSensor2AllowedMaximum.Dispose();
            }
            
            if ( labelProductContentNode3ControlSensor2AllowedMinimum != null )
            {
                labelProductContentNode3ControlSensor2AllowedMinimum.Dispose();
            }
            
            // The outer container is disposed last. Disposing a control also disposes its
            // children, so anything not handled above still goes with it.
            if ( panelProductContent != null )
            {
                panelProductContent.Dispose();
            }
        }
        
        /// <summary>
        /// Closes the product picker and returns the main menu to FreeOperation, whether or not the
        /// panel exists.
        /// </summary>
        private void Dispose_panelProductSelect()
        {
            // Only the panel is null-checked. The title, radio buttons and all twenty buttons are
            // assumed to exist whenever the panel does, which holds once Init_panelProductSelect
            // has run.
            if ( panelProductSelect != null )
            {
                labelProductSelectTitle.Dispose();
                
                radioSelectProductforAll.Dispose();
                radioSelectProductforSpecific.Dispose();

                // Each button is disposed explicitly, so a button that currently has the form as
                // its parent, as during a drag, is removed as well as those inside the panel.
                buttonProductSelect00.Dispose();
                buttonProductSelect01.Dispose();
                buttonProductSelect02.Dispose();
                buttonProductSelect03.Dispose();
                buttonProductSelect04.Dispose();
                buttonProductSelect05.Dispose();
                buttonProductSelect06.Dispose();
                buttonProductSelect07.Dispose();
                buttonProductSelect08.Dispose();
                buttonProductSelect09.Dispose();
                buttonProductSelect10.Dispose();
                buttonProductSelect11.Dispose();
                buttonProductSelect12.Dispose();
                buttonProductSelect13.Dispose();
                buttonProductSelect14.Dispose();
                buttonProductSelect15.Dispose();
                buttonProductSelect16.Dispose();
                buttonProductSelect17.Dispose();
                buttonProductSelect18.Dispose();
                buttonProductSelect19.Dispose();
                
                panelProductSelect.Dispose();
                
                // The product choice menu item and its context menu are re-enabled together, based
                // only on the menu item's current state.
                if ( !toolStripMenuItemProductChoice.Enabled )
                {
                    toolStripMenuItemProductChoice.Enabled = true;
                    ContextMenuProductChoice.Enabled = true;
                }
                
                // The hover detail view is cleared too, so it cannot outlive the picker that
                // opened it.
                Dispose_panelProductContent();
            }

            // Sits outside the null check, so every call, even with no panel, leaves the menu in
            // FreeOperation mode.
            Set_MenuStripMain( PDAT_M1Constant.MainMode_Type.FreeOperation );
        }



        /// <summary>
        /// Advances node 6's display one step: Main to Graph to Data to Param and back to Main.
        /// Each step updates MainDisplay[6], the select button's text and colour, and which
        /// controls are visible. A value outside these four matches no case, so nothing changes
        /// except the button being brought to front.
        /// </summary>
        private void Select_panelNode06()
        {
            // The switch uses the mode read before any change, so each call moves exactly one step
            // forward.
            PDAT_M1Constant.MainDisplay_Type Acts = PDAT_M1Parameter.MainDisplay[6];
            
            switch ( Acts )
            {
                // Main to Graph: both control groups are hidden and the sensor graph box is shown.
                // The plot rectangle for node 6 is calculated before the graph is drawn from
                // position 0 to the remote's CurrentPosition.
                case PDAT_M1Constant.MainDisplay_Type.Main:
                    PDAT_M1Parameter.MainDisplay[6] = PDAT_M1Constant.MainDisplay_Type.Graph;
                    buttonSelect06.Text = NameNodebuttonSelectGraph;
                    buttonSelect06.BackColor = System.Drawing.Color.FromName( "Yellow" );
                    Show_panelNode06Main( false, false );
                    Show_GraphBoxNode06Sensor();
                    Calcul_Rect( 6 );
                    Show_GraphMainRemote06( 0, PDAT_M1Parameter.Remote[6].CurrentPosition );
                    break;
                
                // Graph to Data: the graph is erased, the left group is shown and the right group
                // hidden. The rich text box, filled from String_Data(6), is brought to front.
                case PDAT_M1Constant.MainDisplay_Type.Graph:
                    PDAT_M1Parameter.MainDisplay[6] = PDAT_M1Constant.MainDisplay_Type.Data;
                    buttonSelect06.Text = NameNodebuttonSelectData;
                    buttonSelect06.BackColor = System.Drawing.Color.FromName( "LightGray" );
                    Erase_GraphBoxNode06Sensor();
                
                    Show_panelNode06Main( true, false );
                    richTextBoxNode06.Text = String_Data( 6 );
                    richTextBoxNode06.Visible = true;
                    richTextBoxNode06.BringToFront();
                    break;

                // Data to Param: the rich text box stays visible and only its text changes, to
                // String_Stat for the sensor selected in DispSensor. The button colour is taken by
                // name from ColorDispParam.
                case PDAT_M1Constant.MainDisplay_Type.Data:
                    PDAT_M1Parameter.MainDisplay[6] = PDAT_M1Constant.MainDisplay_Type.Param;
                    buttonSelect06.Text = NameNodebuttonSelectParam;
                    buttonSelect06.BackColor = System.Drawing.Color.FromName( ColorDispParam );
                    richTextBoxNode06.Text = String_Stat( 6, PDAT_M1Parameter.Remote[6].DispSensor );
                    break;

                // Param to Main: the text box is hidden and both control groups are shown again,
                // which also restores the panel's back colour.
                case PDAT_M1Constant.MainDisplay_Type.Param:
                    PDAT_M1Parameter.MainDisplay[6] = PDAT_M1Constant.MainDisplay_Type.Main;
                    buttonSelect06.Text = NameNodebuttonSelectMain;
                    buttonSelect06.BackColor = System.Drawing.Color.FromName( "LightGreen" );
                    richTextBoxNode06.Visible = false;
                
                    Show_panelNode06Main( true, true );
                    break;
            }
            
            // Keeps the select button above the controls made visible in the step just taken,
            // including the rich text box brought forward in the Data step.
            buttonSelect06.BringToFront();
        }

        /// <summary>
        /// Left toggles the test button, the MAC, site, lot and product labels, and the three
        /// sensor buttons with their unit labels. Right toggles the limit and axis labels and the
        /// graph box. labelNodeName06 is in neither list, so mode changes leave its visibility as
        /// it is.
        /// </summary>
        private void Show_panelNode06Main( bool Left, bool Right )
        {
            buttonTest06.Visible = Left;
            labelMAC06.Visible = Left;
            labelNodeSite06.Visible = Left;
            labelNodeLotNumber06.Visible = Left;
            labelProductName06.Visible = Left;
            buttonR06S0.Visible = Left;
            buttonR06S1.Visible = Left;
            buttonR06S2.Visible = Left;
            labelUnitR06S0.Visible = Left;
            labelUnitR06S1.Visible = Left;
            labelUnitR06S2.Visible = Left;

            labelPermitMax06.Visible = Right;
            labelPermitMin06.Visible = Right;
            labelYDispMax06.Visible = Right;
            labelYDispMin06.Visible = Right;
            labelXDispMax06.Visible = Right;
            labelXDispMin06.Visible = Right;
            GraphBoxNode06.Visible = Right;
            GraphBoxNode06.Visible = Right;
            
            // The panel back colour is re-applied from Remote[6].PanelBackColor only when the left
            // group is shown.
            if ( Left ) panelNode06.BackColor = PDAT_M1Parameter.Remote[6].PanelBackColor;
        }

        /// <summary>
        /// Fills the limit and Y-axis labels of node 6 from the sensor chosen by DispSensor (0, 1
        /// or 2). Any other value leaves all four labels as they were.
        /// </summary>
        private void Display_Remote06SensorLavel()
        {
            switch ( PDAT_M1Parameter.Remote[6].DispSensor )
            {
                case 0 :
                    labelPermitMax06.Text = string.Format( "許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
                    labelPermitMin06.Text = string.Format( "許容下限\u3000 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
                    labelYDispMax06.Text = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
                    labelYDispMin06.Text = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
                    break;

                case 1 :
                    labelPermitMax06.Text = string.Format( "許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
                    labelPermitMin06.Text = string.Format( "許容下限\u3000 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
                    labelYDispMax06.Text = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
                    labelYDispMin06.Text = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
                    break;

                case 2 :
                    labelPermitMax06.Text = string.Format( "許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
                    labelPermitMin06.Text = string.Format( "許容下限\u3000 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
                    labelYDispMax06.Text = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
                    labelYDispMin06.Text = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0 ), PDAT_M1Parameter.Remote[6].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
                    break;
            }
        }
        
        /// <summary>
        /// Writes node 6's identity and sensor details from Remote[6] into its panel labels and
        /// buttons, and refreshes the limit labels through Display_Remote06SensorLavel.
        /// </summary>
        private void Display_Remote06()
        {
            labelMAC06.Text = string.Format( "MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[6].MacAddress ) );
            labelNodeName06.Text = string.Format( FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[6].RemoteName );
            labelNodeSite06.Text = string.Format( FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[6].RemoteSite );
            labelProductName06.Text = string.Format( FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[6].ProductName );
            Display_Remote06SensorLavel();
            // All three sensor buttons share the same caption, and each is enabled only if its
            // sensor's Active flag is set. The unit labels below are filled whether or not the
            // sensor is active.
            buttonR06S0.Text = NameNodebuttonSensor;
            buttonR06S0.Enabled = PDAT_M1Parameter.Remote[6].Sensor0.Active;
            buttonR06S1.Text = NameNodebuttonSensor;
            buttonR06S1.Enabled = PDAT_M1Parameter.Remote[6].Sensor1.Active;
            buttonR06S2.Text = NameNodebuttonSensor;
            buttonR06S2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active;
            labelUnitR06S0.Text = PDAT_M1Parameter.Remote[6].Sensor0.Unit;
            labelUnitR06S1.Text = PDAT_M1Parameter.Remote[6].Sensor1.Unit;
            labelUnitR06S2.Text = PDAT_M1Parameter.Remote[6].Sensor2.Unit;
        }

        /// <summary>
        /// The tooltip appears only when MeasureSetting.MessageTipDisp is set.
        /// </summary>
        private void buttonSelect06_MouseHover(object sender, System.EventArgs e)
        {
            if ( PDAT_M1Parameter.MeasureSetting.MessageTipDisp )
            {
                toolTipMain.Show( "機能選択", buttonSelect06 );
            }
        }

        /// <summary>
        /// Each click moves node 6 one display mode forward; four clicks bring it back to the mode
        /// it started in.
        /// </summary>
        private void buttonSelect06_Click(object sender, System.EventArgs e)
        {
            Select_panelNode06();
        }
    }
}
