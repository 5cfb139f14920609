/*
 * Builds and drives a grid of product-selection buttons on a panel of the measurement form. The
 * user picks one of products 1 to 9 either by a press or by dragging a button out of the panel and
 * releasing it. Each Creat_buttonProductSelectNN method replaces its button with a fresh one,
 * places it in a two-column grid scaled by the window magnification, labels it from
 * PDAT_M1Parameter.Product, enables it only when that product is assigned, and wires its mouse
 * handlers. In normal mode MouseDown lifts the button onto the form, MouseMove drags it, and
 * MouseUp puts it back in its slot, records PDAT_M1Parameter.SelectedProduct and closes the panel;
 * when PDAT_M1Parameter.SelectProductforAll is on, MouseDown instead applies the product to every
 * active remote and MouseUp refreshes the node product label. The single flag buttonProductMoving
 * is shared by all buttons and gates both dragging and the hover preview.
 */
using PDAT_Common_Model1;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {

        /// <summary>
        /// Container that holds the product buttons in their home slots; a dragged button is moved
        /// off it onto the form and is put back on it at MouseUp before Dispose_panelProductSelect
        /// runs.
        /// </summary>
        private Panel panelProductSelect;
        /// <summary>
        /// Button for product 1; its home slot is (97, 120) in unscaled panel units, the top row of
        /// the right column, and it is returned there on MouseUp.
        /// </summary>
        private Button buttonProductSelect01;
        /// <summary>
        /// Buttons for products 2 to 9 fill rows at Y = 172, 224, 276 and 328 in two columns at X =
        /// 5 and X = 97. Each button is 90 by 50, so the 92 and 52 steps leave a 2-unit gap between
        /// neighbours before scaling.
        /// </summary>
        private Button buttonProductSelect02;
        private Button buttonProductSelect03;
        private Button buttonProductSelect04;
        private Button buttonProductSelect05;
        private Button buttonProductSelect06;
        private Button buttonProductSelect07;
        private Button buttonProductSelect08;
        /// <summary>
        /// Each of these fields is replaced by a new Button whenever its Creat_ method runs, so
        /// handlers always refer to the current instance through the field rather than through
        /// sender.
        /// </summary>
        private Button buttonProductSelect09;

        /// <summary>
        /// True only between a normal-mode MouseDown and the matching MouseUp or MouseLeave.
        /// MouseMove moves a button only while it is set, and MouseHover skips the preview while it
        /// is set, so a drag never pops up a content panel. It is one flag for all nine buttons,
        /// because only one button can be held at a time.
        /// </summary>
        private bool buttonProductMoving = false;


        /// <summary>
        /// Ends a press on the product 1 button. In normal mode the button goes back into its panel
        /// slot and product 1 becomes the selected product; in either mode the selection panel is
        /// then closed.
        /// </summary>
        private void buttonProductSelect01_MouseUp(object sender, MouseEventArgs e)
        {
            // In the select-for-all mode MouseDown has already applied the product to the remotes,
            // so MouseUp only has to refresh the displayed name.
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                ReDisp_labelConNodeProductName();  //Push MouseUp on 標準, if select all product mode is on
            }
            else
            {
                //Normal 標準ボタンを、製品選択パネルに表示する
                buttonProductMoving = false;

                // Adding the button to the panel's Controls removes it from the form, since a
                // WinForms control has only one parent; the button then uses panel coordinates
                // again.
                panelProductSelect.Controls.Add(buttonProductSelect01);
                // Home slot scaled to the current window size. With MagnifXMainWindow = 1.25 and
                // MagnifYMainWindow = 1.25, X = 97 × 1.25 = 121.25, truncated to 121, and Y = 120
                // × 1.25 = 150. The cast truncates toward zero rather than rounding.
                buttonProductSelect01.Location = new Point((int)(97 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
                buttonProductSelect01.BringToFront();

                // The selected product number is the same index used for PDAT_M1Parameter.Product,
                // so 1 here matches Product[1].
                PDAT_M1Parameter.SelectedProduct = 1;
                // Set to true only on this normal-mode release path; the select-for-all MouseDown
                // path sets it to false.
                ProductButtonDropped = true;
            }
            // Runs in both modes, so every release on this button closes the selection panel. The
            // button was put back on the panel just above, so it is under the panel when the panel
            // is disposed.
            Dispose_panelProductSelect();
        }


        /// <summary>
        /// Shows a preview of product 1 while the pointer rests on the button, unless the button is
        /// being dragged.
        /// </summary>
        private void buttonProductSelect01_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                // The content panel is created first and then filled by Show_ProductContent with
                // the same product number, so both calls must receive the same index.
                Creat_panelProductContent(1);
                Show_ProductContent(1);
            }
        }

        /// <summary>
        /// Closes the product 1 preview and also clears the drag flag, so leaving the button ends
        /// any drag state.
        /// </summary>
        private void buttonProductSelect01_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
            // Clearing here means a later MouseMove will not move the button until a new MouseDown
            // sets the flag again.
            buttonProductMoving = false;
        }

        /// <summary>
        /// Recreates the product 2 button in the left column, second row, and attaches its five
        /// mouse handlers. Calling it again disposes the old button first, so handlers are never
        /// attached twice to the same instance.
        /// </summary>
        private void Creat_buttonProductSelect02()
        {
            // The previous instance, if any, is disposed before the field is overwritten; on the
            // first call the field is null and this step is skipped.
            if (buttonProductSelect02 != null)
            {
                buttonProductSelect02.Dispose();
            }
            buttonProductSelect02 = new System.Windows.Forms.Button();
            // Added to the panel before being positioned, so Location below is in panel
            // coordinates.
            panelProductSelect.Controls.Add(buttonProductSelect02);
            // Left column, second row. With MagnifXMainWindow = 1.5 and MagnifYMainWindow = 1.5
            // this gives (7, 258), since 5 × 1.5 = 7.5 truncates to 7 and 172 × 1.5 = 258.
            buttonProductSelect02.Location = new Point((int)(5 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            // Every product button uses the same 90 by 50 base size, scaled on each axis by the
            // window magnification, so the grid keeps its 2-unit gaps at any scale apart from
            // truncation.
            buttonProductSelect02.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Point size is 8 scaled by MagnifFontSize, so text grows with the window just as the
            // button does.
            buttonProductSelect02.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // An assigned product shows its name and its production category on two lines, joined
            // by a newline.
            if (PDAT_M1Parameter.Product[2].Assigned == true)
            {
                buttonProductSelect02.Text = PDAT_M1Parameter.Product[2].ProductName + "\n" + PDAT_M1Parameter.Product[2].ProductionCatagory;
            }
            else
            {
                // Unassigned slots show the not-set label instead of product data.
                buttonProductSelect02.Text = "未設定";
            }
            // Enabled mirrors Assigned. A disabled WinForms button receives no mouse input, so an
            // unassigned product can be neither picked nor dragged nor previewed.
            if (PDAT_M1Parameter.Product[2].Assigned == true)
            {
                buttonProductSelect02.Enabled = true;
            }
            else
            {
                buttonProductSelect02.Enabled = false;
            }
            // Down, Move and Up together implement the drag; Hover and Leave manage the preview
            // panel.
            buttonProductSelect02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect02_MouseDown);
            buttonProductSelect02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect02_MouseMove);
            buttonProductSelect02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect02_MouseUp);
            buttonProductSelect02.MouseLeave += new EventHandler(buttonProductSelect02_MouseLeave);
            buttonProductSelect02.MouseHover += new EventHandler(buttonProductSelect02_MouseHover);
        }

        /// <summary>
        /// Starts a press on the product 2 button. In select-for-all mode it applies product 2 at
        /// once; otherwise it lifts the button onto the form so MouseMove can drag it.
        /// </summary>
        private void buttonProductSelect02_MouseDown(object sender, MouseEventArgs e)
        {
            // The two modes are decided by this flag at press time; MouseUp reads the same flag,
            // so the flag must not change between press and release for the two halves to match.
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                // No drag in this mode, and any earlier dropped state is cleared before the
                // product is applied.
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 2;
                // Walks remote indices 0 to Max_Remote − 1 and calls Assign_ProductCondition only
                // for those marked Active; with no active remote nothing is assigned, though
                // SelectedProduct is still set to 2.
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                // Marks the drag as started so MouseMove follows the pointer and MouseHover stays
                // quiet.
                buttonProductMoving = true;
                // e.X and e.Y are relative to the button, so HoldPosX and HoldPosY record where
                // inside the button it was grabbed; MouseMove uses them to keep that point under
                // the pointer.
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Moving the button to the form lets it be dragged outside the bounds of the
                // panel, which would otherwise clip it.
                this.Controls.Add(buttonProductSelect02);
                // Converts the slot position from panel to form coordinates by adding the panel's
                // Location. For example, a panel at (300, 40) and a button at (7, 258) give (307,
                // 298). This must run after the button is re-parented, and it reads the button's
                // old Location before replacing it.
                buttonProductSelect02.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect02.Location.X, panelProductSelect.Location.Y + buttonProductSelect02.Location.Y);
                // Puts the lifted button above the panel and the other form controls so it stays
                // visible while dragged.
                buttonProductSelect02.BringToFront();
            }
        }

        /// <summary>
        /// Follows the pointer while a drag is active; with the flag clear, pointer motion over the
        /// button is ignored.
        /// </summary>
        private void buttonProductSelect02_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                // Shifts the button by how far the pointer moved from the grab point. With
                // Location (307, 298), HoldPos (30, 10) and e (42, 7), the new Location is (319,
                // 295), 12 right and 3 up, which keeps the grab point under the pointer.
                buttonProductSelect02.Location = new System.Drawing.Point(buttonProductSelect02.Location.X + e.X - HoldPosX, buttonProductSelect02.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends a press on the product 2 button. In normal mode it returns the button to its slot
        /// and selects product 2; the position where the button was released is not used here.
        /// </summary>
        private void buttonProductSelect02_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                // Refreshes the node product label after the select-for-all MouseDown has assigned
                // product 2 to the active remotes.
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;

                // Re-parents the button from the form back onto the panel, undoing the move made
                // at MouseDown.
                panelProductSelect.Controls.Add(buttonProductSelect02);
                // Must match the slot in Creat_buttonProductSelect02, or the button would land
                // somewhere else after each drag.
                buttonProductSelect02.Location = new Point((int)(5 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
                buttonProductSelect02.BringToFront();

                // Recorded only on release, so a drag that ends anywhere still selects product 2.
                PDAT_M1Parameter.SelectedProduct = 2;
                ProductButtonDropped = true;
            }
            // Closes the selection panel in both modes, after the button is back on it.
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Opens the product 2 preview on hover when no drag is in progress.
        /// </summary>
        private void buttonProductSelect02_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                Creat_panelProductContent(2);
                Show_ProductContent(2);
            }
        }

        /// <summary>
        /// Closes the product 2 preview; unlike the other MouseLeave handlers here, it leaves
        /// buttonProductMoving unchanged.
        /// </summary>
        private void buttonProductSelect02_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
        }



        /// <summary>
        /// Recreates the product 3 button in the right column, second row, next to product 2, with
        /// the same lifetime rules as the other Creat_ methods.
        /// </summary>
        private void Creat_buttonProductSelect03()
        {
            if (buttonProductSelect03 != null)
            {
                buttonProductSelect03.Dispose();
            }
            buttonProductSelect03 = new System.Windows.Forms.Button();
            panelProductSelect.Controls.Add(buttonProductSelect03);
            // Right column, second row. At magnification 1 this is (97, 172), 92 units right of
            // the product 2 slot.
            buttonProductSelect03.Location = new Point((int)(97 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            buttonProductSelect03.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonProductSelect03.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The label and the Enabled state both come from Product[3], so the button reflects
            // whatever product data exists when this method runs.
            if (PDAT_M1Parameter.Product[3].Assigned == true)
            {
                buttonProductSelect03.Text = PDAT_M1Parameter.Product[3].ProductName + "\n" + PDAT_M1Parameter.Product[3].ProductionCatagory;
            }
            else
            {
                buttonProductSelect03.Text = "未設定";
            }
            if (PDAT_M1Parameter.Product[3].Assigned == true)
            {
                buttonProductSelect03.Enabled = true;
            }
            else
            {
                buttonProductSelect03.Enabled = false;
            }
            // The handlers belong to this new instance only; the disposed predecessor drops out of
            // use with its own subscriptions.
            buttonProductSelect03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect03_MouseDown);
            buttonProductSelect03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect03_MouseMove);
            buttonProductSelect03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect03_MouseUp);
            buttonProductSelect03.MouseLeave += new EventHandler(buttonProductSelect03_MouseLeave);
            buttonProductSelect03.MouseHover += new EventHandler(buttonProductSelect03_MouseHover);
        }

        /// <summary>
        /// Same two-mode press handling as for product 2, with product number 3.
        /// </summary>
        private void buttonProductSelect03_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 3;
                // Each active remote receives the product condition for SelectedProduct, which is
                // set to 3 just before the loop so Assign_ProductCondition sees the new value.
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                // From here on MouseMove drags this button until MouseUp or MouseLeave clears the
                // flag.
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                this.Controls.Add(buttonProductSelect03);
                // Form position = panel position + slot position. A panel at (300, 40) and slot
                // (97, 172) at magnification 1 give (397, 212).
                buttonProductSelect03.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect03.Location.X, panelProductSelect.Location.Y + buttonProductSelect03.Location.Y);
                buttonProductSelect03.BringToFront();
            }
        }

        /// <summary>
        /// Drag step for the product 3 button, active only while buttonProductMoving is true.
        /// </summary>
        private void buttonProductSelect03_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                // Each event moves the button by the pointer offset from the grab point, so small
                // moves add up without drift.
                buttonProductSelect03.Location = new System.Drawing.Point(buttonProductSelect03.Location.X + e.X - HoldPosX, buttonProductSelect03.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Release handler for product 3; in normal mode the button returns to (97, 172) scaled and
        /// product 3 becomes selected.
        /// </summary>
        private void buttonProductSelect03_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;

                // Back onto the panel before Dispose_panelProductSelect runs, so the button stays
                // with the panel.
                panelProductSelect.Controls.Add(buttonProductSelect03);
                buttonProductSelect03.Location = new Point((int)(97 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
                buttonProductSelect03.BringToFront();

                // Selection is set after the button is back in place; the panel is closed
                // afterwards in both modes.
                PDAT_M1Parameter.SelectedProduct = 3;
                ProductButtonDropped = true;
            }
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Preview for product 3, skipped while a drag is in progress.
        /// </summary>
        private void buttonProductSelect03_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                Creat_panelProductContent(3);
                Show_ProductContent(3);
            }
        }

        /// <summary>
        /// Closes the preview and clears the drag flag, so moving the pointer off the button ends
        /// the drag state.
        /// </summary>
        private void buttonProductSelect03_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }

        /// <summary>
        /// Recreates the product 4 button in the left column, third row, and wires its handlers.
        /// </summary>
        private void Creat_buttonProductSelect04()
        {
            if (buttonProductSelect04 != null)
            {
                buttonProductSelect04.Dispose();
            }
            buttonProductSelect04 = new System.Windows.Forms.Button();
            panelProductSelect.Controls.Add(buttonProductSelect04);
            // Third row, left column. With MagnifYMainWindow = 0.8 the Y is 224 × 0.8 = 179.2,
            // truncated to 179.
            buttonProductSelect04.Location = new Point((int)(5 * MagnifXMainWindow), (int)(224 * MagnifYMainWindow));
            buttonProductSelect04.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonProductSelect04.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Assigned products show name and category; others show the not-set label and are
            // disabled just below.
            if (PDAT_M1Parameter.Product[4].Assigned == true)
            {
                buttonProductSelect04.Text = PDAT_M1Parameter.Product[4].ProductName + "\n" + PDAT_M1Parameter.Product[4].ProductionCatagory;
            }
            else
            {
                buttonProductSelect04.Text = "未設定";
            }
            if (PDAT_M1Parameter.Product[4].Assigned == true)
            {
                buttonProductSelect04.Enabled = true;
            }
            else
            {
                buttonProductSelect04.Enabled = false;
            }
            buttonProductSelect04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect04_MouseDown);
            buttonProductSelect04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect04_MouseMove);
            buttonProductSelect04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect04_MouseUp);
            buttonProductSelect04.MouseLeave += new EventHandler(buttonProductSelect04_MouseLeave);
            buttonProductSelect04.MouseHover += new EventHandler(buttonProductSelect04_MouseHover);
        }

        /// <summary>
        /// Same press handling as the other buttons, for product 4.
        /// </summary>
        private void buttonProductSelect04_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 4;
                // Max_Remote bounds the loop, so Remote must hold at least that many entries.
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Lifted onto the form so it can be dragged beyond the panel.
                this.Controls.Add(buttonProductSelect04);
                buttonProductSelect04.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect04.Location.X, panelProductSelect.Location.Y + buttonProductSelect04.Location.Y);
                buttonProductSelect04.BringToFront();
            }
        }

        /// <summary>
        /// Drag step for the product 4 button.
        /// </summary>
        private void buttonProductSelect04_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                buttonProductSelect04.Location = new System.Drawing.Point(buttonProductSelect04.Location.X + e.X - HoldPosX, buttonProductSelect04.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Release handler for product 4.
        /// </summary>
        private void buttonProductSelect04_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;

                panelProductSelect.Controls.Add(buttonProductSelect04);
                // Returns to the left column, third row, matching Creat_buttonProductSelect04.
                buttonProductSelect04.Location = new Point((int)(5 * MagnifXMainWindow), (int)(224 * MagnifYMainWindow));
                buttonProductSelect04.BringToFront();

                PDAT_M1Parameter.SelectedProduct = 4;

                // Set only in normal mode, after SelectedProduct is recorded.
                ProductButtonDropped = true;
            }
            // Runs in both modes, so the panel is closed on every release.
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Preview for product 4 when not dragging.
        /// </summary>
        private void buttonProductSelect04_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                Creat_panelProductContent(4);
                Show_ProductContent(4);
            }
        }

        /// <summary>
        /// Closes the product 4 preview and ends any drag state.
        /// </summary>
        private void buttonProductSelect04_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }

        /// <summary>
        /// Recreates the product 5 button in the right column, third row.
        /// </summary>
        private void Creat_buttonProductSelect05()
        {
            if (buttonProductSelect05 != null)
            {
                buttonProductSelect05.Dispose();
            }
            buttonProductSelect05 = new System.Windows.Forms.Button();
            panelProductSelect.Controls.Add(buttonProductSelect05);
            // Right column, third row: (97, 224) before scaling.
            buttonProductSelect05.Location = new Point((int)(97 * MagnifXMainWindow), (int)(224 * MagnifYMainWindow));
            buttonProductSelect05.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonProductSelect05.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.Product[5].Assigned == true)
            {
                buttonProductSelect05.Text = PDAT_M1Parameter.Product[5].ProductName + "\n" + PDAT_M1Parameter.Product[5].ProductionCatagory;
            }
            else
            {
                buttonProductSelect05.Text = "未設定";
            }
            if (PDAT_M1Parameter.Product[5].Assigned == true)
            {
                buttonProductSelect05.Enabled = true;
            }
            else
            {
                buttonProductSelect05.Enabled = false;
            }
            // Same five handlers as the other buttons, bound to the product 5 methods.
            buttonProductSelect05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect05_MouseDown);
            buttonProductSelect05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect05_MouseMove);
            buttonProductSelect05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect05_MouseUp);
            buttonProductSelect05.MouseLeave += new EventHandler(buttonProductSelect05_MouseLeave);
            buttonProductSelect05.MouseHover += new EventHandler(buttonProductSelect05_MouseHover);
        }

        /// <summary>
        /// Same two-mode press handling, for product 5.
        /// </summary>
        private void buttonProductSelect05_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                // SelectedProduct is set before the loop so Assign_ProductCondition applies
                // product 5 to each active remote.
                PDAT_M1Parameter.SelectedProduct = 5;
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                this.Controls.Add(buttonProductSelect05);
                // Panel coordinates become form coordinates by adding the panel's Location to the
                // slot position.
                buttonProductSelect05.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect05.Location.X, panelProductSelect.Location.Y + buttonProductSelect05.Location.Y);
                buttonProductSelect05.BringToFront();
            }
        }

        /// <summary>
        /// Drag step for the product 5 button.
        /// </summary>
        private void buttonProductSelect05_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                buttonProductSelect05.Location = new System.Drawing.Point(buttonProductSelect05.Location.X + e.X - HoldPosX, buttonProductSelect05.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Release handler for product 5.
        /// </summary>
        private void buttonProductSelect05_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;

                panelProductSelect.Controls.Add(buttonProductSelect05);
                // Back to (97, 224) scaled, the same slot Creat_buttonProductSelect05 uses.
                buttonProductSelect05.Location = new Point((int)(97 * MagnifXMainWindow), (int)(224 * MagnifYMainWindow));
                buttonProductSelect05.BringToFront();

                PDAT_M1Parameter.SelectedProduct = 5;
                ProductButtonDropped = true;
            }
            // The panel is closed whichever mode handled the press.
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Preview for product 5 when not dragging.
        /// </summary>
        private void buttonProductSelect05_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                Creat_panelProductContent(5);
                Show_ProductContent(5);
            }
        }

        /// <summary>
        /// Closes the product 5 preview and clears the drag flag.
        /// </summary>
        private void buttonProductSelect05_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }

        /// <summary>
        /// Recreates the product 6 button in the left column, fourth row.
        /// </summary>
        private void Creat_buttonProductSelect06()
        {
            if (buttonProductSelect06 != null)
            {
                buttonProductSelect06.Dispose();
            }
            buttonProductSelect06 = new System.Windows.Forms.Button();
            panelProductSelect.Controls.Add(buttonProductSelect06);
            // Fourth row, left column: (5, 276) before scaling; with magnification 2 this becomes
            // (10, 552).
            buttonProductSelect06.Location = new Point((int)(5 * MagnifXMainWindow), (int)(276 * MagnifYMainWindow));
            buttonProductSelect06.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonProductSelect06.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.Product[6].Assigned == true)
            {
                buttonProductSelect06.Text = PDAT_M1Parameter.Product[6].ProductName + "\n" + PDAT_M1Parameter.Product[6].ProductionCatagory;
            }
            else
            {
                buttonProductSelect06.Text = "未設定";
            }
            if (PDAT_M1Parameter.Product[6].Assigned == true)
            {
                buttonProductSelect06.Enabled = true;
            }
            else
            {
                buttonProductSelect06.Enabled = false;
            }
            // Handlers for product 6 are attached to the fresh button only.
            buttonProductSelect06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect06_MouseDown);
            buttonProductSelect06.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect06_MouseMove);
            buttonProductSelect06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect06_MouseUp);
            buttonProductSelect06.MouseLeave += new EventHandler(buttonProductSelect06_MouseLeave);
            buttonProductSelect06.MouseHover += new EventHandler(buttonProductSelect06_MouseHover);
        }

        /// <summary>
        /// Same two-mode press handling, for product 6.
        /// </summary>
        private void buttonProductSelect06_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 6;
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                // Starts the drag; HoldPosX and HoldPosY are shared by all buttons, which is
                // enough because only one button is pressed at a time.
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                this.Controls.Add(buttonProductSelect06);
                buttonProductSelect06.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect06.Location.X, panelProductSelect.Location.Y + buttonProductSelect06.Location.Y);
                buttonProductSelect06.BringToFront();
            }
        }

        /// <summary>
        /// Drag step for the product 6 button.
        /// </summary>
        private void buttonProductSelect06_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                buttonProductSelect06.Location = new System.Drawing.Point(buttonProductSelect06.Location.X + e.X - HoldPosX, buttonProductSelect06.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Release handler for product 6.
        /// </summary>
        private void buttonProductSelect06_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;

                panelProductSelect.Controls.Add(buttonProductSelect06);
                // Returns to the left column, fourth row.
                buttonProductSelect06.Location = new Point((int)(5 * MagnifXMainWindow), (int)(276 * MagnifYMainWindow));
                buttonProductSelect06.BringToFront();

                PDAT_M1Parameter.SelectedProduct = 6;

                // Set only on the normal-mode release path.
                ProductButtonDropped = true;
            }
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Preview for product 6 when not dragging.
        /// </summary>
        private void buttonProductSelect06_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                Creat_panelProductContent(6);
                Show_ProductContent(6);
            }
        }

        /// <summary>
        /// Closes the product 6 preview and ends any drag state.
        /// </summary>
        private void buttonProductSelect06_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }

        /// <summary>
        /// Recreates the product 7 button in the right column, fourth row.
        /// </summary>
        private void Creat_buttonProductSelect07()
        {
            if (buttonProductSelect07 != null)
            {
                buttonProductSelect07.Dispose();
            }
            buttonProductSelect07 = new System.Windows.Forms.Button();
            panelProductSelect.Controls.Add(buttonProductSelect07);
            // Right column, fourth row: (97, 276) before scaling.
            buttonProductSelect07.Location = new Point((int)(97 * MagnifXMainWindow), (int)(276 * MagnifYMainWindow));
            buttonProductSelect07.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonProductSelect07.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.Product[7].Assigned == true)
            {
                buttonProductSelect07.Text = PDAT_M1Parameter.Product[7].ProductName + "\n" + PDAT_M1Parameter.Product[7].ProductionCatagory;
            }
            else
            {
                buttonProductSelect07.Text = "未設定";
            }
            if (PDAT_M1Parameter.Product[7].Assigned == true)
            {
                buttonProductSelect07.Enabled = true;
            }
            else
            {
                buttonProductSelect07.Enabled = false;
            }
            buttonProductSelect07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect07_MouseDown);
            buttonProductSelect07.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect07_MouseMove);
            buttonProductSelect07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect07_MouseUp);
            buttonProductSelect07.MouseLeave += new EventHandler(buttonProductSelect07_MouseLeave);
            buttonProductSelect07.MouseHover += new EventHandler(buttonProductSelect07_MouseHover);
        }

        /// <summary>
        /// Same two-mode press handling, for product 7.
        /// </summary>
        private void buttonProductSelect07_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 7;
                // Only remotes whose Active flag is true receive the product 7 condition; inactive
                // ones keep what they had.
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                this.Controls.Add(buttonProductSelect07);
                // The slot position is read before the button's Location is overwritten, so the
                // sum uses the old panel-relative value.
                buttonProductSelect07.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect07.Location.X, panelProductSelect.Location.Y + buttonProductSelect07.Location.Y);
                buttonProductSelect07.BringToFront();
            }
        }

        /// <summary>
        /// Drag step for the product 7 button.
        /// </summary>
        private void buttonProductSelect07_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                buttonProductSelect07.Location = new System.Drawing.Point(buttonProductSelect07.Location.X + e.X - HoldPosX, buttonProductSelect07.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Release handler for product 7.
        /// </summary>
        private void buttonProductSelect07_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;

                panelProductSelect.Controls.Add(buttonProductSelect07);
                // Back to the right column, fourth row.
                buttonProductSelect07.Location = new Point((int)(97 * MagnifXMainWindow), (int)(276 * MagnifYMainWindow));
                buttonProductSelect07.BringToFront();

                PDAT_M1Parameter.SelectedProduct = 7;

                ProductButtonDropped = true;
            }
            // The panel is closed on every release of this button.
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Preview for product 7 when not dragging.
        /// </summary>
        private void buttonProductSelect07_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                Creat_panelProductContent(7);
                Show_ProductContent(7);
            }
        }

        /// <summary>
        /// Closes the product 7 preview and clears the drag flag.
        /// </summary>
        private void buttonProductSelect07_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }

        /// <summary>
        /// Recreates the product 8 button in the left column, bottom row. Here Text is set before
        /// Font; the label content does not depend on that order.
        /// </summary>
        private void Creat_buttonProductSelect08()
        {
            if (buttonProductSelect08 != null)
            {
                buttonProductSelect08.Dispose();
            }
            buttonProductSelect08 = new System.Windows.Forms.Button();
            panelProductSelect.Controls.Add(buttonProductSelect08);
            // Bottom row, left column: (5, 328) before scaling, the lowest slot in the grid.
            buttonProductSelect08.Location = new Point((int)(5 * MagnifXMainWindow), (int)(328 * MagnifYMainWindow));
            buttonProductSelect08.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            if (PDAT_M1Parameter.Product[8].Assigned == true)
            {
                buttonProductSelect08.Text = PDAT_M1Parameter.Product[8].ProductName + "\n" + PDAT_M1Parameter.Product[8].ProductionCatagory;
            }
            else
            {
                buttonProductSelect08.Text = "未設定";
            }
            buttonProductSelect08.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.Product[8].Assigned == true)
            {
                buttonProductSelect08.Enabled = true;
            }
            else
            {
                buttonProductSelect08.Enabled = false;
            }
            // Handlers for product 8 are attached to the new instance.
            buttonProductSelect08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect08_MouseDown);
            buttonProductSelect08.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect08_MouseMove);
            buttonProductSelect08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect08_MouseUp);
            buttonProductSelect08.MouseLeave += new EventHandler(buttonProductSelect08_MouseLeave);
            buttonProductSelect08.MouseHover += new EventHandler(buttonProductSelect08_MouseHover);
        }

        /// <summary>
        /// Same two-mode press handling, for product 8.
        /// </summary>
        private void buttonProductSelect08_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 8;
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                this.Controls.Add(buttonProductSelect08);
                // Form position from panel position plus slot position, as for the other buttons.
                buttonProductSelect08.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect08.Location.X, panelProductSelect.Location.Y + buttonProductSelect08.Location.Y);
                buttonProductSelect08.BringToFront();
            }
        }

        /// <summary>
        /// Drag step for the product 8 button.
        /// </summary>
        private void buttonProductSelect08_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                buttonProductSelect08.Location = new System.Drawing.Point(buttonProductSelect08.Location.X + e.X - HoldPosX, buttonProductSelect08.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Release handler for product 8.
        /// </summary>
        private void buttonProductSelect08_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                ReDisp_labelConNodeProductName();
            }
            else
            {
                buttonProductMoving = false;

                panelProductSelect.Controls.Add(buttonProductSelect08);
                // Returns to the left column, bottom row.
                buttonProductSelect08.Location = new Point((int)(5 * MagnifXMainWindow), (int)(328 * MagnifYMainWindow));
                buttonProductSelect08.BringToFront();

                PDAT_M1Parameter.SelectedProduct = 8;

                ProductButtonDropped = true;
            }
            // The panel is closed in both modes.
            Dispose_panelProductSelect();
        }

        /// <summary>
        /// Preview for product 8 when not dragging.
        /// </summary>
        private void buttonProductSelect08_MouseHover(object sender, EventArgs e)
        {
            if (buttonProductMoving == false)
            {
                Creat_panelProductContent(8);
                Show_ProductContent(8);
            }
        }

        /// <summary>
        /// Closes the product 8 preview and ends any drag state.
        /// </summary>
        private void buttonProductSelect08_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductContent();
            buttonProductMoving = false;
        }

        /// <summary>
        /// Recreates the product 9 button in the right column, bottom row, the last slot of the
        /// grid.
        /// </summary>
        private void Creat_buttonProductSelect09()
        {
            if (buttonProductSelect09 != null)
            {
                buttonProductSelect09.Dispose();
            }
            buttonProductSelect09 = new System.Windows.Forms.Button();
            panelProductSelect.Controls.Add(buttonProductSelect09);
            // Right column, bottom row: (97, 328) before scaling.
            buttonProductSelect09.Location = new Point((int)(97 * MagnifXMainWindow), (int)(328 * MagnifYMainWindow));
            buttonProductSelect09.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            if (PDAT_M1Parameter.Product[9].Assigned == true)
            {
                buttonProductSelect09.Text = PDAT_M1Parameter.Product[9].ProductName + "\n" + PDAT_M1Parameter.Product[9].ProductionCatagory;
            }
            else
            {
                buttonProductSelect09.Text = "未設定";
            }
            buttonProductSelect09.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.Product[9].Assigned == true)
            {
                buttonProductSelect09.Enabled = true;
            }
            else
            {
                buttonProductSelect09.Enabled = false;
            }
            // These subscriptions name the product 9 Up, Leave and Hover handlers, so those
            // handlers must exist on this form for the class to compile.
            buttonProductSelect09.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect09_MouseDown);
            buttonProductSelect09.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect09_MouseMove);
            buttonProductSelect09.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSelect09_MouseUp);
            buttonProductSelect09.MouseLeave += new EventHandler(buttonProductSelect09_MouseLeave);
            buttonProductSelect09.MouseHover += new EventHandler(buttonProductSelect09_MouseHover);
        }

        /// <summary>
        /// Same two-mode press handling, for product 9.
        /// </summary>
        private void buttonProductSelect09_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll == true)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 9;
                // Applies product 9 to each active remote, after SelectedProduct is set to 9.
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active == true)
                    {
                        Assign_ProductCondition(i);
                    }
                }
            }
            else
            {
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                this.Controls.Add(buttonProductSelect09);
                // Lifts the product 9 button onto the form at the same on-screen spot it had on
                // the panel.
                buttonProductSelect09.Location = new System.Drawing.Point(panelProductSelect.Location.X + buttonProductSelect09.Location.X, panelProductSelect.Location.Y + buttonProductSelect09.Location.Y);
                buttonProductSelect09.BringToFront();
            }
        }

        /// <summary>
        /// Drag step for the product 9 button.
        /// </summary>
        private void buttonProductSelect09_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving == true)
            {
                // Moves the button by the pointer's offset from the grab point recorded at
                // MouseDown.
                buttonProductSelect09.Location = new System.Drawing.Point(buttonProductSelect09.Location.X + e.X - HoldPosX, buttonProductSelect09.Location.Y + e.Y - HoldPosY);
            }
        }
   
    }
}
