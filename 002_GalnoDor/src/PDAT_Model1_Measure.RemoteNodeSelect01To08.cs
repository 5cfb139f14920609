/*
 * Eight remote-node choice buttons sit on a popup panel. Each button shows its node's name and
 * hardware, or placeholder text, and is enabled only when that node exists; buttons are laid out
 * in a two-column grid scaled by the window magnification. Hovering over an idle button stores its
 * number in the shared SelectedNode and opens a detail panel, and leaving the button closes it.
 * Clicking stores the number, assigns the node and closes the selection panel. Pressing lifts the
 * button from the panel onto the form so it can be dragged, and releasing snaps it back to its
 * grid slot; one drag flag and one grab offset are shared by all buttons.
 */
using System;
using System.Windows.Forms;

using PDAT_Common_Model1;
using GalnoDor;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        //基本フォント定義

        #region 変数定義
        private bool buttonNodeMoving;                                              //ボタン移動中フラグ

        /// <summary>
        /// Parent of the eight buttons while they are idle. Its Location is the offset added to a
        /// button's position when a drag moves the button onto the form, so the button stays where
        /// it was drawn.
        /// </summary>
        private Panel panelRemoteNodeSelect;
        /// <summary>
        /// Home slot of node 1 is (97, 60) before scaling, the right column of the first row.
        /// </summary>
        private Button buttonRemoteNodeSelect01;
        /// <summary>
        /// Buttons 02 to 08 fill the grid row by row. Even numbers go at x=5 and odd ones at x=97,
        /// and y steps by 52 from 112 (a 50 px height plus a 2 px gap): 02 and 03 at 112, 04 and 05
        /// at 164, 06 and 07 at 216, and 08 at 268.
        /// </summary>
        private Button buttonRemoteNodeSelect02;
        private Button buttonRemoteNodeSelect03;
        private Button buttonRemoteNodeSelect04;
        private Button buttonRemoteNodeSelect05;
        private Button buttonRemoteNodeSelect06;
        private Button buttonRemoteNodeSelect07;
        private Button buttonRemoteNodeSelect08;
        #endregion
        
        #region リモートNo選択ボタン関係

        //リモートNo、No.01
        private void buttonRemoteNodeSelect01_MouseDown(object sender, MouseEventArgs e){
            // Pressing records node 1 as the selection at once, so the shared SelectedNode already
            // names it for the whole drag.
            PDAT_M1Parameter.SelectedNode = 1;
            // NodeButtonDropped stays false from this press until MouseUp sets it again.
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            // e.X and e.Y are relative to the button, so this is the grab point inside it, which
            // MouseMove keeps under the cursor.
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Adding the button to the form's Controls takes it out of the panel, so it can be
            // dragged past the panel's edges without being clipped.
            this.Controls.Add(buttonRemoteNodeSelect01);
            // The panel-relative location is shifted by the panel's location so the button does
            // not jump. Example: a panel at (200,100) and a button at (97,60) give (297,160) on
            // the form.
            buttonRemoteNodeSelect01.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect01.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect01.Location.Y);
            // Raise the button above the other form controls, including the panel it just left, so
            // it stays visible while dragged.
            buttonRemoteNodeSelect01.BringToFront();
        }

        //リモートNo、No.01
        private void buttonRemoteNodeSelect01_MouseMove(object sender, MouseEventArgs e){
            // Move only after a press started a drag, because the pointer passing over the button
            // also raises MouseMove.
            if (buttonNodeMoving == true){
                // Shift by the cursor's distance from the grab point. Example: grabbed at (10,20),
                // mouse now at (15,18) in button coordinates, so the button moves 5 right and 2 up
                // and the cursor is back at (10,20) inside it.
                buttonRemoteNodeSelect01.Location = new System.Drawing.Point(buttonRemoteNodeSelect01.Location.X + e.X - HoldPosX,
                                                                                buttonRemoteNodeSelect01.Location.Y + e.Y - HoldPosY);
            }
        }

        //リモートNo、No.01
        private void buttonRemoteNodeSelect01_MouseUp(object sender, MouseEventArgs e){
            // Clearing the flag first stops later MouseMove events from moving the button and lets
            // hover open the detail panel again.
            buttonNodeMoving = false;
            // Putting the button back in the panel also removes it from the form's Controls.
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect01);
            // Snap back to the fixed home slot rather than keep the drop point. At a magnification
            // of 1.5 this is (145,90), because the cast truncates 145.5.
            buttonRemoteNodeSelect01.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            buttonRemoteNodeSelect01.BringToFront();
            // Set last, after the button is back in place, so the flag reads true only once the
            // drag has fully ended.
            NodeButtonDropped = true;
        }

        //リモートNo、No.01
        private void buttonRemoteNodeSelect01_MouseHover(object sender, EventArgs e){
            // Hover is ignored during a drag so no detail panel opens under a moving button.
            if (!buttonNodeMoving){
                PDAT_M1Parameter.SelectedNode = 1;
                // Builds the detail content after SelectedNode holds 1, so the number has to be
                // stored first.
                Init_panelRemoteNodeContent();
            }
        }

        //リモートNo、No.01
        private void buttonRemoteNodeSelect01_MouseLeave(object sender, EventArgs e){
            // Called on every leave, including after a drag when hover built nothing.
            Dispose_panelRemoteNodeContent();
        }

        //リモートNo、No.01
        private void buttonRemoteNodeSelect01_Click(object sender, EventArgs e){
            // Set again here because hover or a press on another button may have left a different
            // number in the shared SelectedNode.
            PDAT_M1Parameter.SelectedNode = 1;
            // The node is assigned first, and the selection panel is closed only after that.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
        #endregion

        #region リモートNoノードNo.02選択ボタン関係

        //リモートNo、No.02
        private void Creat_buttonRemoteNodeSelect02(){
            // A repeated call disposes the previous button, which also takes it off the panel, so
            // the panel never holds two copies of button 02.
            if (buttonRemoteNodeSelect02 != null){
                buttonRemoteNodeSelect02.Dispose();
            }
            buttonRemoteNodeSelect02 = new Button();
            // The button is added to the panel before Location is set, so the coordinates below
            // are panel-relative.
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect02);    
            // Left column, second row. At a magnification of 1.25 the slot is (6,140), since
            // 5*1.25=6.25 truncates to 6.
            buttonRemoteNodeSelect02.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            // Every button is 90x50 before scaling. The 92 px column step and 52 px row step leave
            // 2 px gaps, for example 135x75 at 1.5.
            buttonRemoteNodeSelect02.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Font size scales with MagnifFontSize, so 8 becomes 12 at 1.5.
            buttonRemoteNodeSelect02.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // An existing node shows its name with its hardware name on a second line; any other
            // node shows the placeholder text.
            buttonRemoteNodeSelect02.Text = PDAT_M1Parameter.Node[2].Exist == true ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[2].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[2].NodeHardWare)) : "未設定";
            // A node that does not exist gets a disabled button, which raises no Click, so it
            // cannot be chosen.
            buttonRemoteNodeSelect02.Enabled = PDAT_M1Parameter.Node[2].Exist;
            // The press, move and release handlers work together to drag the button, so they must
            // be attached as a set.
            buttonRemoteNodeSelect02.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect02_MouseDown);
            buttonRemoteNodeSelect02.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect02_MouseMove);
            buttonRemoteNodeSelect02.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect02_MouseUp);
            buttonRemoteNodeSelect02.Click += new EventHandler(buttonRemoteNodeSelect02_Click);                              //ノード選択
            // Leave and hover together close and open the detail panel for node 2.
            buttonRemoteNodeSelect02.MouseLeave += new EventHandler(buttonRemoteNodeSelect02_MouseLeave);
            buttonRemoteNodeSelect02.MouseHover += new EventHandler(buttonRemoteNodeSelect02_MouseHover);
        }

        //リモートNo、No.02
        private void buttonRemoteNodeSelect02_MouseDown(object sender, MouseEventArgs e){
            // Pressing selects node 2 and starts the drag in one step.
            PDAT_M1Parameter.SelectedNode = 2;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            // Grab point inside the button, shared through HoldPosX and HoldPosY with every other
            // button's drag.
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Moving the button onto the form lets it leave the panel's area while dragged.
            this.Controls.Add(buttonRemoteNodeSelect02);
            // Example: a panel at (200,100) and node 2 at (5,112) give (205,212) on the form.
            buttonRemoteNodeSelect02.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect02.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect02.Location.Y);
            buttonRemoteNodeSelect02.BringToFront();
        }

        //リモートNo、No.02
        private void buttonRemoteNodeSelect02_MouseMove(object sender, MouseEventArgs e){
            // True only between this button's press and its release.
            if (buttonNodeMoving == true){
                // The button follows the cursor by the distance the cursor has moved from the grab
                // point.
                buttonRemoteNodeSelect02.Location = new System.Drawing.Point(buttonRemoteNodeSelect02.Location.X + e.X - HoldPosX,
                                                                                buttonRemoteNodeSelect02.Location.Y + e.Y - HoldPosY);
            }
        }

        //リモートNo、No.02
        private void buttonRemoteNodeSelect02_MouseUp(object sender, MouseEventArgs e){
            // Ends the drag before reparenting, so no further move is applied.
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect02);
            // Home slot for node 2, recomputed from the current magnification rather than taken
            // from the drop point.
            buttonRemoteNodeSelect02.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            buttonRemoteNodeSelect02.BringToFront();
            // Signals that the drag has finished only after the button has been put back.
            NodeButtonDropped = true;
        }

        //リモートNo、No.02
        private void buttonRemoteNodeSelect02_MouseHover(object sender, EventArgs e){
            // Only an idle button opens the detail panel.
            if (!buttonNodeMoving){
                PDAT_M1Parameter.SelectedNode = 2;
                // Shows details for node 2, the number just stored.
                Init_panelRemoteNodeContent();
            }
      	}

        //リモートNo、No.02
        private void buttonRemoteNodeSelect02_MouseLeave(object sender, EventArgs e){
	        // Closes the detail panel when the pointer leaves node 2.
	        Dispose_panelRemoteNodeContent();
   	    }

        //リモートNo、No.02
        private void buttonRemoteNodeSelect02_Click(object sender, EventArgs e){
            // Re-stored because hovering another button may have changed SelectedNode.
            PDAT_M1Parameter.SelectedNode = 2;
            Assign_RemoteNode();
            // The selection panel closes after node 2 has been assigned.
            Dispose_panelRemoteNodeSelect();
        }
        #endregion

        #region リモートNoノードNo.03選択ボタン関係

        //リモートNo、No.03
        private void Creat_buttonRemoteNodeSelect03(){
            // Any earlier button 03 is disposed before a new one replaces it.
            if (buttonRemoteNodeSelect03 != null){
                buttonRemoteNodeSelect03.Dispose();
            }
            buttonRemoteNodeSelect03 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect03);    
            // Right column, second row. At 1.5 this is (145,168): 97*1.5=145.5 truncates to 145,
            // and 112*1.5=168.
            buttonRemoteNodeSelect03.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            buttonRemoteNodeSelect03.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect03.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Label text depends only on whether node 3 exists at the moment this method runs.
            buttonRemoteNodeSelect03.Text = PDAT_M1Parameter.Node[3].Exist == true ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[3].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[3].NodeHardWare)) : "未設定";
            // Disabled when node 3 does not exist.
            buttonRemoteNodeSelect03.Enabled = PDAT_M1Parameter.Node[3].Exist;
            buttonRemoteNodeSelect03.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect03_MouseDown);
            buttonRemoteNodeSelect03.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect03_MouseMove);
            buttonRemoteNodeSelect03.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect03_MouseUp);
            buttonRemoteNodeSelect03.Click += new EventHandler(buttonRemoteNodeSelect03_Click);                              //ノード選択
            buttonRemoteNodeSelect03.MouseLeave += new EventHandler(buttonRemoteNodeSelect03_MouseLeave);
            buttonRemoteNodeSelect03.MouseHover += new EventHandler(buttonRemoteNodeSelect03_MouseHover);
        }

        //リモートNo、No.03
        private void buttonRemoteNodeSelect03_MouseDown(object sender, MouseEventArgs e){
            // Pressing selects node 3 before the drag starts.
            PDAT_M1Parameter.SelectedNode = 3;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Takes the button out of the panel and puts it on the form.
            this.Controls.Add(buttonRemoteNodeSelect03);
            // Converts to form coordinates. Example: a panel at (200,100) and a slot at (97,112)
            // give (297,212).
            buttonRemoteNodeSelect03.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect03.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect03.Location.Y);
            buttonRemoteNodeSelect03.BringToFront();
        }

        //リモートNo、No.03
        private void buttonRemoteNodeSelect03_MouseMove(object sender, MouseEventArgs e){
            if (buttonNodeMoving == true){
                // Example: a grab at (30,25) and a mouse at (40,25) move the button 10 px right.
                buttonRemoteNodeSelect03.Location = new System.Drawing.Point(buttonRemoteNodeSelect03.Location.X + e.X - HoldPosX,
                                                                                buttonRemoteNodeSelect03.Location.Y + e.Y - HoldPosY);
            }
        }

        //リモートNo、No.03
        private void buttonRemoteNodeSelect03_MouseUp(object sender, MouseEventArgs e){
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect03);
            // Snaps back to slot (97,112) before scaling.
            buttonRemoteNodeSelect03.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            buttonRemoteNodeSelect03.BringToFront();
            // Set true only after the button is back on the panel.
            NodeButtonDropped = true;
        }

        //リモートNo、No.03
        private void buttonRemoteNodeSelect03_MouseHover(object sender, EventArgs e){
            // Skipped while any button is being dragged, since the flag is shared.
            if (!buttonNodeMoving){
                PDAT_M1Parameter.SelectedNode = 3;
                Init_panelRemoteNodeContent();
            }
      	}

        //リモートNo、No.03
        private void buttonRemoteNodeSelect03_MouseLeave(object sender, EventArgs e){
	        Dispose_panelRemoteNodeContent();
   	    }

        //リモートNo、No.03
        private void buttonRemoteNodeSelect03_Click(object sender, EventArgs e){
            PDAT_M1Parameter.SelectedNode = 3;
            // Node 3 is assigned before the selection panel is closed.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
        #endregion

        #region リモートNoノードNo.04選択ボタン関係

        //リモートNo、No.04
        private void Creat_buttonRemoteNodeSelect04(){
            // Replaces any earlier button 04.
            if (buttonRemoteNodeSelect04 != null){
                buttonRemoteNodeSelect04.Dispose();
            }
            buttonRemoteNodeSelect04 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect04);    
            // Left column, third row. At 1.25 this is (6,205), since 164*1.25=205.
            buttonRemoteNodeSelect04.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(164 * MagnifYMainWindow));
            buttonRemoteNodeSelect04.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect04.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // An existing node shows its name and hardware name on two lines; otherwise the
            // placeholder text.
            buttonRemoteNodeSelect04.Text = PDAT_M1Parameter.Node[4].Exist == true ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[4].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[4].NodeHardWare)) : "未設定";
            // Disabled when node 4 does not exist.
            buttonRemoteNodeSelect04.Enabled = PDAT_M1Parameter.Node[4].Exist;
            buttonRemoteNodeSelect04.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect04_MouseDown);
            buttonRemoteNodeSelect04.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect04_MouseMove);
            buttonRemoteNodeSelect04.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect04_MouseUp);
            buttonRemoteNodeSelect04.Click += new EventHandler(buttonRemoteNodeSelect04_Click);                              //ノード選択
            buttonRemoteNodeSelect04.MouseLeave += new EventHandler(buttonRemoteNodeSelect04_MouseLeave);
            buttonRemoteNodeSelect04.MouseHover += new EventHandler(buttonRemoteNodeSelect04_MouseHover);
        }

        //リモートNo、No.04
        private void buttonRemoteNodeSelect04_MouseDown(object sender, MouseEventArgs e){
            // Selects node 4 as the press begins the drag.
            PDAT_M1Parameter.SelectedNode = 4;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            // Grab point in button coordinates.
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteNodeSelect04);
            // Example: a panel at (200,100) and a slot at (5,164) give (205,264) on the form.
            buttonRemoteNodeSelect04.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect04.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect04.Location.Y);
            buttonRemoteNodeSelect04.BringToFront();
        }

        //リモートNo、No.04
        private void buttonRemoteNodeSelect04_MouseMove(object sender, MouseEventArgs e){
            if (buttonNodeMoving == true){
                // Keeps the grab point under the cursor.
                buttonRemoteNodeSelect04.Location = new System.Drawing.Point(buttonRemoteNodeSelect04.Location.X + e.X - HoldPosX,
                                                                                buttonRemoteNodeSelect04.Location.Y + e.Y - HoldPosY);
            }
        }

        //リモートNo、No.04
        private void buttonRemoteNodeSelect04_MouseUp(object sender, MouseEventArgs e){
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect04);
            // Returns to slot (5,164) before scaling.
            buttonRemoteNodeSelect04.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(164 * MagnifYMainWindow));
            buttonRemoteNodeSelect04.BringToFront();
            NodeButtonDropped = true;
        }

        //リモートNo、No.04
        private void buttonRemoteNodeSelect04_MouseHover(object sender, EventArgs e){
            // Hover over an idle button only.
            if (!buttonNodeMoving){
                PDAT_M1Parameter.SelectedNode = 4;
                Init_panelRemoteNodeContent();
            }
      	}

        //リモートNo、No.04
        private void buttonRemoteNodeSelect04_MouseLeave(object sender, EventArgs e){
	        Dispose_panelRemoteNodeContent();
   	    }

        //リモートNo、No.04
        private void buttonRemoteNodeSelect04_Click(object sender, EventArgs e){
            // Re-stored because other buttons share SelectedNode.
            PDAT_M1Parameter.SelectedNode = 4;
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
        #endregion

        #region リモートNoノードNo.05選択ボタン関係

        //リモートNo、No.05
        private void Creat_buttonRemoteNodeSelect05(){
            // Replaces any earlier button 05.
            if (buttonRemoteNodeSelect05 != null){
                buttonRemoteNodeSelect05.Dispose();
            }
            buttonRemoteNodeSelect05 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect05);    
            // Right column, third row. At 1.5 this is (145,246).
            buttonRemoteNodeSelect05.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(164 * MagnifYMainWindow));
            buttonRemoteNodeSelect05.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect05.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // The two-line label needs the node to exist; otherwise the placeholder text is shown.
            buttonRemoteNodeSelect05.Text = PDAT_M1Parameter.Node[5].Exist == true ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[5].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[5].NodeHardWare)) : "未設定";
            // Disabled when node 5 does not exist.
            buttonRemoteNodeSelect05.Enabled = PDAT_M1Parameter.Node[5].Exist;
            buttonRemoteNodeSelect05.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect05_MouseDown);
            buttonRemoteNodeSelect05.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect05_MouseMove);
            buttonRemoteNodeSelect05.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect05_MouseUp);
            buttonRemoteNodeSelect05.Click += new EventHandler(buttonRemoteNodeSelect05_Click);                              //ノード選択
            buttonRemoteNodeSelect05.MouseLeave += new EventHandler(buttonRemoteNodeSelect05_MouseLeave);
            buttonRemoteNodeSelect05.MouseHover += new EventHandler(buttonRemoteNodeSelect05_MouseHover);
        }

        //リモートNo、No.05
        private void buttonRemoteNodeSelect05_MouseDown(object sender, MouseEventArgs e){
            // Selects node 5 on press.
            PDAT_M1Parameter.SelectedNode = 5;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // The button moves to the form for the drag.
            this.Controls.Add(buttonRemoteNodeSelect05);
            buttonRemoteNodeSelect05.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect05.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect05.Location.Y);
            buttonRemoteNodeSelect05.BringToFront();
        }

        //リモートNo、No.05
        private void buttonRemoteNodeSelect05_MouseMove(object sender, MouseEventArgs e){
            if (buttonNodeMoving == true){
                // Moves by the cursor's offset from the grab point.
                buttonRemoteNodeSelect05.Location = new System.Drawing.Point(buttonRemoteNodeSelect05.Location.X + e.X - HoldPosX,
                                                                                buttonRemoteNodeSelect05.Location.Y + e.Y - HoldPosY);
            }
        }

        //リモートNo、No.05
        private void buttonRemoteNodeSelect05_MouseUp(object sender, MouseEventArgs e){
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect05);
            // Snaps back to slot (97,164) before scaling.
            buttonRemoteNodeSelect05.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(164 * MagnifYMainWindow));
            buttonRemoteNodeSelect05.BringToFront();
            // Drag finished.
            NodeButtonDropped = true;
        }

        //リモートNo、No.05
        private void buttonRemoteNodeSelect05_MouseHover(object sender, EventArgs e){
            if (!buttonNodeMoving){
                // Detail panel for node 5, shown only when no drag is active.
                PDAT_M1Parameter.SelectedNode = 5;
                Init_panelRemoteNodeContent();
            }
      	}

        //リモートNo、No.05
        private void buttonRemoteNodeSelect05_MouseLeave(object sender, EventArgs e){
	        Dispose_panelRemoteNodeContent();
   	    }

        //リモートNo、No.05
        private void buttonRemoteNodeSelect05_Click(object sender, EventArgs e){
            PDAT_M1Parameter.SelectedNode = 5;
            // Node 5 is assigned before the panel closes.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
        #endregion

        #region リモートNoノードNo.06選択ボタン関係

        //リモートNo、No.06
        private void Creat_buttonRemoteNodeSelect06(){
            // Replaces any earlier button 06.
            if (buttonRemoteNodeSelect06 != null){
                buttonRemoteNodeSelect06.Dispose();
            }
            buttonRemoteNodeSelect06 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect06);    
            // Left column, fourth row. At 1.5 this is (7,324), because 5*1.5=7.5 truncates to 7.
            buttonRemoteNodeSelect06.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
            buttonRemoteNodeSelect06.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect06.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Name and hardware name when node 6 exists; the placeholder text otherwise.
            buttonRemoteNodeSelect06.Text = PDAT_M1Parameter.Node[6].Exist == true ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[6].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[6].NodeHardWare)) : "未設定";
            // Disabled when node 6 does not exist.
            buttonRemoteNodeSelect06.Enabled = PDAT_M1Parameter.Node[6].Exist;
            buttonRemoteNodeSelect06.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect06_MouseDown);
            buttonRemoteNodeSelect06.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect06_MouseMove);
            buttonRemoteNodeSelect06.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect06_MouseUp);
            buttonRemoteNodeSelect06.Click += new EventHandler(buttonRemoteNodeSelect06_Click);                              //ノード選択
            buttonRemoteNodeSelect06.MouseLeave += new EventHandler(buttonRemoteNodeSelect06_MouseLeave);
            buttonRemoteNodeSelect06.MouseHover += new EventHandler(buttonRemoteNodeSelect06_MouseHover);
        }

        //リモートNo、No.06
        private void buttonRemoteNodeSelect06_MouseDown(object sender, MouseEventArgs e){
            // Selects node 6 on press.
            PDAT_M1Parameter.SelectedNode = 6;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteNodeSelect06);
            // Example: a panel at (200,100) and a slot at (5,216) give (205,316) on the form.
            buttonRemoteNodeSelect06.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect06.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect06.Location.Y);
            buttonRemoteNodeSelect06.BringToFront();
        }

        //リモートNo、No.06
        private void buttonRemoteNodeSelect06_MouseMove(object sender, MouseEventArgs e){
            if (buttonNodeMoving == true){
                // Follows the cursor relative to the grab point.
                buttonRemoteNodeSelect06.Location = new System.Drawing.Point(buttonRemoteNodeSelect06.Location.X + e.X - HoldPosX,
                                                                                buttonRemoteNodeSelect06.Location.Y + e.Y - HoldPosY);
            }
        }

        //リモートNo、No.06
        private void buttonRemoteNodeSelect06_MouseUp(object sender, MouseEventArgs e){
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect06);
            // Snaps back to slot (5,216) before scaling.
            buttonRemoteNodeSelect06.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
            buttonRemoteNodeSelect06.BringToFront();
            NodeButtonDropped = true;
        }

        //リモートNo、No.06
        private void buttonRemoteNodeSelect06_MouseHover(object sender, EventArgs e){
            if (!buttonNodeMoving){
                // Hover detail for node 6 while idle.
                PDAT_M1Parameter.SelectedNode = 6;
                Init_panelRemoteNodeContent();
            }
      	}

        //リモートNo、No.06
        private void buttonRemoteNodeSelect06_MouseLeave(object sender, EventArgs e){
	        Dispose_panelRemoteNodeContent();
   	    }

        //リモートNo、No.06
        private void buttonRemoteNodeSelect06_Click(object sender, EventArgs e){
            PDAT_M1Parameter.SelectedNode = 6;
            // Node 6 is assigned before the panel closes.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
        #endregion

        #region リモートNoノードNo.07選択ボタン関係

        //リモートNo、No.07
        private void Creat_buttonRemoteNodeSelect07(){
            // Replaces any earlier button 07.
            if (buttonRemoteNodeSelect07 != null){
                buttonRemoteNodeSelect07.Dispose();
            }
            buttonRemoteNodeSelect07 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect07);    
            // Right column, fourth row. At 1.25 this is (121,270): 97*1.25=121.25 and
            // 216*1.25=270.
            buttonRemoteNodeSelect07.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
            buttonRemoteNodeSelect07.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect07.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Two-line label if node 7 exists; the placeholder text otherwise.
            buttonRemoteNodeSelect07.Text = PDAT_M1Parameter.Node[7].Exist == true ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[7].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[7].NodeHardWare)) : "未設定";
            // Disabled when node 7 does not exist.
            buttonRemoteNodeSelect07.Enabled = PDAT_M1Parameter.Node[7].Exist;
            buttonRemoteNodeSelect07.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect07_MouseDown);
            buttonRemoteNodeSelect07.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect07_MouseMove);
            buttonRemoteNodeSelect07.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect07_MouseUp);
            buttonRemoteNodeSelect07.Click += new EventHandler(buttonRemoteNodeSelect07_Click);                              //ノード選択
            buttonRemoteNodeSelect07.MouseLeave += new EventHandler(buttonRemoteNodeSelect07_MouseLeave);
            buttonRemoteNodeSelect07.MouseHover += new EventHandler(buttonRemoteNodeSelect07_MouseHover);
        }

        //リモートNo、No.07
        private void buttonRemoteNodeSelect07_MouseDown(object sender, MouseEventArgs e){
            // Selects node 7 on press.
            PDAT_M1Parameter.SelectedNode = 7;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteNodeSelect07);
            // Example: a panel at (200,100) and a slot at (97,216) give (297,316).
            buttonRemoteNodeSelect07.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect07.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect07.Location.Y);
            buttonRemoteNodeSelect07.BringToFront();
        }

        //リモートNo、No.07
        private void buttonRemoteNodeSelect07_MouseMove(object sender, MouseEventArgs e){
            if (buttonNodeMoving == true){
                // Follows the cursor relative to the grab point.
                buttonRemoteNodeSelect07.Location = new System.Drawing.Point(buttonRemoteNodeSelect07.Location.X + e.X - HoldPosX,
                                                                                buttonRemoteNodeSelect07.Location.Y + e.Y - HoldPosY);
            }
        }

        //リモートNo、No.07
        private void buttonRemoteNodeSelect07_MouseUp(object sender, MouseEventArgs e){
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect07);
            // Snaps back to slot (97,216) before scaling.
            buttonRemoteNodeSelect07.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(216 * MagnifYMainWindow));
            buttonRemoteNodeSelect07.BringToFront();
            NodeButtonDropped = true;
        }

        //リモートNo、No.07
        private void buttonRemoteNodeSelect07_MouseHover(object sender, EventArgs e){
            if (!buttonNodeMoving){
                // Hover detail for node 7 while idle.
                PDAT_M1Parameter.SelectedNode = 7;
                Init_panelRemoteNodeContent();
            }
      	}

        //リモートNo、No.07
        private void buttonRemoteNodeSelect07_MouseLeave(object sender, EventArgs e){
	        Dispose_panelRemoteNodeContent();
   	    }

        //リモートNo、No.07
        private void buttonRemoteNodeSelect07_Click(object sender, EventArgs e){
            PDAT_M1Parameter.SelectedNode = 7;
            // Node 7 is assigned before the panel closes.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
        #endregion

        #region リモートNoノードNo.08選択ボタン関係

        //リモートNo、No.08
        private void Creat_buttonRemoteNodeSelect08(){
            // Replaces any earlier button 08.
            if (buttonRemoteNodeSelect08 != null){
                buttonRemoteNodeSelect08.Dispose();
            }
            buttonRemoteNodeSelect08 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect08);    
            // Left column, fifth row. At 1.5 this is (7,402), since 268*1.5=402.
            buttonRemoteNodeSelect08.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            buttonRemoteNodeSelect08.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Two-line label if node 8 exists; the placeholder text otherwise.
            buttonRemoteNodeSelect08.Text = PDAT_M1Parameter.Node[8].Exist == true ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[8].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[8].NodeHardWare)) : "未設定";
            buttonRemoteNodeSelect08.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Disabled when node 8 does not exist.
            buttonRemoteNodeSelect08.Enabled = PDAT_M1Parameter.Node[8].Exist;
            // Press, move, release, click, leave and hover handlers are attached as for the other
            // buttons.
            buttonRemoteNodeSelect08.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect08_MouseDown);
            buttonRemoteNodeSelect08.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect08_MouseMove);
            buttonRemoteNodeSelect08.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect08_MouseUp);
            buttonRemoteNodeSelect08.Click += new EventHandler(buttonRemoteNodeSelect08_Click);                              //ノード選択
            buttonRemoteNodeSelect08.MouseLeave += new EventHandler(buttonRemoteNodeSelect08_MouseLeave);
            buttonRemoteNodeSelect08.MouseHover += new EventHandler(buttonRemoteNodeSelect08_MouseHover);
        }

        //リモートNo、No.08
        private void buttonRemoteNodeSelect08_MouseDown(object sender, MouseEventArgs e){
            // Selects node 8 on press and starts its drag.
            PDAT_M1Parameter.SelectedNode = 8;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            // Grab point in button coordinates, shared through HoldPosX and HoldPosY.
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Moves the button from the panel onto the form.
            this.Controls.Add(buttonRemoteNodeSelect08);
            // Example: a panel at (200,100) and a slot at (5,268) give (205,368) on the form.
            buttonRemoteNodeSelect08.Location = new System.Drawing.Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect08.Location.X,
                                                                            panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect08.Location.Y);
            // Keeps the button above the panel while it is dragged.
            buttonRemoteNodeSelect08.BringToFront();
        }
        #endregion
    }
}
