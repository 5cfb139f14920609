/*
 * Builds the lot-selection buttons for slots 3 to 10 inside panelLotNumberSelect and handles their
 * mouse events. Each slot has its own builder and handler set, which differ only in the slot index
 * and the button's home position. What MouseDown and MouseUp do depends on
 * PDAT_M1Parameter.SelectLotChecked. When it is set, a press sets SelectedLot and calls
 * Assign_LotNumberContent for every active remote. When it is clear, the button is moved from the
 * panel onto the form and dragged until release, which puts it back and records SelectedLot. All
 * handlers share buttonLotNumberMoving, HoldPosX/HoldPosY and LotNumberButtonDropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Each field holds the current button for one slot and is replaced by a new instance
        /// whenever that slot's Creat_ method runs.
        /// </summary>
        private Button buttonSelectLot03;
        private Button buttonSelectLot04;
        private Button buttonSelectLot05;
        private Button buttonSelectLot06;
        private Button buttonSelectLot07;
        private Button buttonSelectLot08;
        private Button buttonSelectLot09;
        /// <summary>
        /// Buttons form two columns in panel coordinates: odd slots at x=97 and even slots at x=5,
        /// each 90 wide with a 2-pixel gap. Rows step by 52 (a 50-high button plus a 2-pixel gap),
        /// and slot 3 sits alone in the top row at y=127.
        /// </summary>
        private void Creat_buttonSelectLot03()
        {
            // Disposing the previous button first means that building again does not leave a
            // second button, with its own handlers, in the panel.
            if (buttonSelectLot03 != null) { buttonSelectLot03.Dispose(); }            
            this.buttonSelectLot03 = new Button();
            // The button is parented to the panel, so the Location below is relative to the panel,
            // not the form.
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot03);
            // Coordinates are scaled by the window magnification and truncated by the int cast.
            // For example, at MagnifX = MagnifY = 1.5, slot 3 lands at (145, 190) and its size
            // becomes 135 x 75.
            this.buttonSelectLot03.Location = new Point((int)(97 * MagnifXMainWindow), (int)(127 * MagnifYMainWindow));
            this.buttonSelectLot03.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // When the slot has no lot assigned, the text is a fixed placeholder. Otherwise
            // FormatbuttonSelectLot is filled with the lot number as argument 0 and the product
            // name as argument 1.
            this.buttonSelectLot03.Text = PDAT_M1Parameter.LotNumber[3].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[3].LotNumber, PDAT_M1Parameter.LotNumber[3].ProductName) : "未設定";
            this.buttonSelectLot03.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // An unassigned slot is disabled, so it gets no mouse input and can be neither pressed
            // nor dragged.
            this.buttonSelectLot03.Enabled = PDAT_M1Parameter.LotNumber[3].Assigned;
            // The handlers are attached to the newly created instance only, so each rebuild wires
            // the events once.
            this.buttonSelectLot03.MouseDown += new MouseEventHandler(this.buttonSelectLot03_MouseDown);
            this.buttonSelectLot03.MouseMove += new MouseEventHandler(this.buttonSelectLot03_MouseMove);
            this.buttonSelectLot03.MouseUp += new MouseEventHandler(this.buttonSelectLot03_MouseUp);
            this.buttonSelectLot03.MouseLeave += new EventHandler(this.buttonSelectLot03_MouseLeave);
            this.buttonSelectLot03.MouseHover += new EventHandler(this.buttonSelectLot03_MouseHover);
        }

        /// <summary>
        /// Shows the details for lot 3 while the pointer rests on the button, but not during a
        /// drag, so no popup opens under a moving button.
        /// </summary>
        private void buttonSelectLot03_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(3);
            }
        }

        /// <summary>
        /// Leaving the button closes the details popup and also clears the drag flag, so any
        /// MouseMove events that follow no longer move the button.
        /// </summary>
        private void buttonSelectLot03_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// Ends a press. In check mode it refreshes the remote lot label; in drag mode it returns
        /// the button to its home slot and records the choice. Dispose_panelLotNumberSelect runs
        /// afterwards in both modes.
        /// </summary>
        private void buttonSelectLot03_MouseUp(object sender, MouseEventArgs e)
        {
            // SelectLotChecked is read again here rather than taken from MouseDown, so the two
            // handlers assume the mode does not change between press and release.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // The button is re-parented from the form back into the panel, so its home
                // position below is again in panel coordinates: (97, 127) before scaling.
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot03);
                this.buttonSelectLot03.Location = new Point((int)(97 * MagnifXMainWindow), (int)(127 * MagnifYMainWindow));
                this.buttonSelectLot03.BringToFront();
                PDAT_M1Parameter.SelectedLot = 3;
                // The release point is not examined, so letting go anywhere counts as a drop of
                // lot 3 once a drag has started.
                LotNumberButtonDropped = true;
            }
            // This runs after the button has been put back into the panel, in both branches.
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Moves the button while dragging. e.X and e.Y are relative to the button, so moving by (e
        /// - HoldPos) keeps the spot that was grabbed under the cursor. For example, grabbed at
        /// (10, 20) with the pointer now at (15, 18), the button shifts by (+5, -2).
        /// </summary>
        private void buttonSelectLot03_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot03.Location = new Point(buttonSelectLot03.Location.X + e.X - HoldPosX, buttonSelectLot03.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Starts a press. In check mode the lot is selected at once; otherwise a drag begins.
        /// </summary>
        private void buttonSelectLot03_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // SelectedLot is set before the loop, so each Assign_LotNumberContent call can see
                // slot 3 as the current choice.
                PDAT_M1Parameter.SelectedLot = 3;
                // The loop visits remote indexes 0 to Max_Remote - 1 and assigns only to those
                // flagged Active. Inactive remotes are left as they are.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; ++i)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // The flag goes up before any move, and MouseMove moves the button only while it
                // is set.
                buttonLotNumberMoving = true;
                // The grab offset is stored in button-relative pixels, the same frame MouseMove
                // receives, so the two can be subtracted directly.
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // A control has one parent, so adding it to the form removes it from the panel.
                // This lets the button be dragged outside the panel's bounds.
                this.Controls.Add(this.buttonSelectLot03);
                // The panel-relative location is turned into form coordinates by adding the
                // panel's offset. For example, a button at (97, 127) in a panel at (200, 40) moves
                // to (297, 167), so it does not jump on screen.
                this.buttonSelectLot03.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot03.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot03.Location.Y);
                // Raises the button above the form's other controls so it stays visible while
                // dragged.
                this.buttonSelectLot03.BringToFront();
            }
        }

        /// <summary>
        /// Slot 4 starts the first full row, in the left column at panel position (5, 179).
        /// </summary>
        private void Creat_buttonSelectLot04()
        {
            if (buttonSelectLot04 != null) { buttonSelectLot04.Dispose(); }
            this.buttonSelectLot04 = new Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot04);
            // At a magnification of 1.5 this truncates to (7, 268): 5 × 1.5 = 7.5 and 179 × 1.5 =
            // 268.5.
            this.buttonSelectLot04.Location = new Point((int)(5 * MagnifXMainWindow), (int)(179 * MagnifYMainWindow));
            this.buttonSelectLot04.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Reads entry 4 of PDAT_M1Parameter.LotNumber for both the text and the enabled state.
            this.buttonSelectLot04.Text = PDAT_M1Parameter.LotNumber[4].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[4].LotNumber, PDAT_M1Parameter.LotNumber[4].ProductName) : "未設定";
            this.buttonSelectLot04.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.buttonSelectLot04.Enabled = PDAT_M1Parameter.LotNumber[4].Assigned;
            this.buttonSelectLot04.MouseDown += new MouseEventHandler(this.buttonSelectLot04_MouseDown);
            this.buttonSelectLot04.MouseMove += new MouseEventHandler(this.buttonSelectLot04_MouseMove);
            this.buttonSelectLot04.MouseUp += new MouseEventHandler(this.buttonSelectLot04_MouseUp);
            this.buttonSelectLot04.MouseLeave += new EventHandler(this.buttonSelectLot04_MouseLeave);
            this.buttonSelectLot04.MouseHover += new EventHandler(this.buttonSelectLot04_MouseHover);
        }

        /// <summary>
        /// Opens the details popup for index 4 unless a drag is in progress.
        /// </summary>
        private void buttonSelectLot04_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(4);
            }
        }

        /// <summary>
        /// Closes the popup and cancels any drag of button 4.
        /// </summary>
        private void buttonSelectLot04_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// In drag mode this returns button 4 to the left column of its row and records SelectedLot
        /// = 4.
        /// </summary>
        private void buttonSelectLot04_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // Re-parenting into the panel must come before the Location is set, because the
                // home coordinates are panel-relative.
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot04);
                this.buttonSelectLot04.Location = new Point((int)(5 * MagnifXMainWindow), (int)(179 * MagnifYMainWindow));
                this.buttonSelectLot04.BringToFront();
                PDAT_M1Parameter.SelectedLot = 4;
                LotNumberButtonDropped = true;
            }
            // Runs whichever branch was taken above.
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Applies the cursor delta from the grab point to button 4 while the drag flag is set.
        /// </summary>
        private void buttonSelectLot04_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot04.Location = new Point(buttonSelectLot04.Location.X + e.X - HoldPosX, buttonSelectLot04.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Selects lot 4 directly in check mode, or lifts button 4 onto the form to be dragged.
        /// </summary>
        private void buttonSelectLot04_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                PDAT_M1Parameter.SelectedLot = 4;
                // Every active remote below Max_Remote is given the content for the newly selected
                // lot 4.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; ++i)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Re-parenting to the form; the panel offset is added on the next line to keep the
                // button in place on screen.
                this.Controls.Add(this.buttonSelectLot04);
                this.buttonSelectLot04.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot04.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot04.Location.Y);
                this.buttonSelectLot04.BringToFront();
            }
        }

        /// <summary>
        /// Slot 5 shares its row (y = 179) with slot 4 and sits in the right column at x = 97.
        /// </summary>
        private void Creat_buttonSelectLot05()
        {
            if (buttonSelectLot05 != null) { buttonSelectLot05.Dispose(); }
            this.buttonSelectLot05 = new Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot05);
            this.buttonSelectLot05.Location = new Point((int)(97 * MagnifXMainWindow), (int)(179 * MagnifYMainWindow));
            this.buttonSelectLot05.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Takes the button text from entry 5 of the lot table, or the placeholder when that
            // entry is not assigned.
            this.buttonSelectLot05.Text = PDAT_M1Parameter.LotNumber[5].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[5].LotNumber, PDAT_M1Parameter.LotNumber[5].ProductName) : "未設定";
            this.buttonSelectLot05.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Disabled when entry 5 has no assignment.
            this.buttonSelectLot05.Enabled = PDAT_M1Parameter.LotNumber[5].Assigned;
            this.buttonSelectLot05.MouseDown += new MouseEventHandler(this.buttonSelectLot05_MouseDown);
            this.buttonSelectLot05.MouseMove += new MouseEventHandler(this.buttonSelectLot05_MouseMove);
            this.buttonSelectLot05.MouseUp += new MouseEventHandler(this.buttonSelectLot05_MouseUp);
            this.buttonSelectLot05.MouseLeave += new EventHandler(this.buttonSelectLot05_MouseLeave);
            this.buttonSelectLot05.MouseHover += new EventHandler(this.buttonSelectLot05_MouseHover);
        }

        /// <summary>
        /// Shows the lot 5 details only when no button is being dragged.
        /// </summary>
        private void buttonSelectLot05_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(5);
            }
        }

        /// <summary>
        /// Same teardown as the other slots: the popup closes and the drag flag is cleared.
        /// </summary>
        private void buttonSelectLot05_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// Release of button 5. In drag mode SelectedLot becomes 5 whatever the drop position.
        /// </summary>
        private void buttonSelectLot05_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot05);
                // The home position is the same scaled (97, 179) used when the button was built,
                // so a finished drag leaves the layout unchanged.
                this.buttonSelectLot05.Location = new Point((int)(97 * MagnifXMainWindow), (int)(179 * MagnifYMainWindow));
                this.buttonSelectLot05.BringToFront();
                PDAT_M1Parameter.SelectedLot = 5;
                LotNumberButtonDropped = true;
            }
            // Reached from both branches.
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Uses HoldPosX/HoldPosY as captured by button 5's own MouseDown.
        /// </summary>
        private void buttonSelectLot05_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot05.Location = new Point(buttonSelectLot05.Location.X + e.X - HoldPosX, buttonSelectLot05.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Press on button 5; the branch is chosen by SelectLotChecked.
        /// </summary>
        private void buttonSelectLot05_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // The selection is recorded before the remotes are updated.
                PDAT_M1Parameter.SelectedLot = 5;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; ++i)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Moves button 5 onto the form so the drag is not clipped by the panel.
                this.Controls.Add(this.buttonSelectLot05);
                this.buttonSelectLot05.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot05.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot05.Location.Y);
                this.buttonSelectLot05.BringToFront();
            }
        }

        /// <summary>
        /// Slot 6 opens the third row in the left column, at panel position (5, 231), which is two
        /// 52-pixel steps below the slot-4 row.
        /// </summary>
        private void Creat_buttonSelectLot06()
        {
            if (buttonSelectLot06 != null) { buttonSelectLot06.Dispose(); }
            this.buttonSelectLot06 = new Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot06);
            // At a magnification of 2 this becomes (10, 462).
            this.buttonSelectLot06.Location = new Point((int)(5 * MagnifXMainWindow), (int)(231 * MagnifYMainWindow));
            this.buttonSelectLot06.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Entry 6 of the lot table drives the label text.
            this.buttonSelectLot06.Text = PDAT_M1Parameter.LotNumber[6].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[6].LotNumber, PDAT_M1Parameter.LotNumber[6].ProductName) : "未設定";
            this.buttonSelectLot06.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Enabled only if entry 6 is assigned.
            this.buttonSelectLot06.Enabled = PDAT_M1Parameter.LotNumber[6].Assigned;
            this.buttonSelectLot06.MouseDown += new MouseEventHandler(this.buttonSelectLot06_MouseDown);
            this.buttonSelectLot06.MouseMove += new MouseEventHandler(this.buttonSelectLot06_MouseMove);
            this.buttonSelectLot06.MouseUp += new MouseEventHandler(this.buttonSelectLot06_MouseUp);
            this.buttonSelectLot06.MouseLeave += new EventHandler(this.buttonSelectLot06_MouseLeave);
            this.buttonSelectLot06.MouseHover += new EventHandler(this.buttonSelectLot06_MouseHover);
        }

        /// <summary>
        /// Hover popup for index 6, suppressed while a drag is in progress.
        /// </summary>
        private void buttonSelectLot06_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(6);
            }
        }

        /// <summary>
        /// Closes the popup; clearing the flag here also ends any drag of button 6.
        /// </summary>
        private void buttonSelectLot06_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// Release of button 6: refresh the label in check mode, or snap back to (5, 231) and
        /// select lot 6.
        /// </summary>
        private void buttonSelectLot06_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot06);
                // Restores the scaled home position of slot 6 inside the panel.
                this.buttonSelectLot06.Location = new Point((int)(5 * MagnifXMainWindow), (int)(231 * MagnifYMainWindow));
                this.buttonSelectLot06.BringToFront();
                PDAT_M1Parameter.SelectedLot = 6;
                LotNumberButtonDropped = true;
            }
            // Runs after either branch.
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Drag step for button 6, applied only while buttonLotNumberMoving is true.
        /// </summary>
        private void buttonSelectLot06_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot06.Location = new Point(buttonSelectLot06.Location.X + e.X - HoldPosX, buttonSelectLot06.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Press on button 6.
        /// </summary>
        private void buttonSelectLot06_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Slot 6 becomes the selection before the Active remotes are visited.
                PDAT_M1Parameter.SelectedLot = 6;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; ++i)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // The button leaves the panel for the form while it is dragged.
                this.Controls.Add(this.buttonSelectLot06);
                this.buttonSelectLot06.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot06.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot06.Location.Y);
                this.buttonSelectLot06.BringToFront();
            }
        }

        /// <summary>
        /// Slot 7 is the right-column partner of slot 6, at (97, 231).
        /// </summary>
        private void Creat_buttonSelectLot07()
        {
            if (buttonSelectLot07 != null) { buttonSelectLot07.Dispose(); }
            this.buttonSelectLot07 = new Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot07);
            this.buttonSelectLot07.Location = new Point((int)(97 * MagnifXMainWindow), (int)(231 * MagnifYMainWindow));
            this.buttonSelectLot07.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // The label comes from entry 7 of the lot table.
            this.buttonSelectLot07.Text = PDAT_M1Parameter.LotNumber[7].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[7].LotNumber, PDAT_M1Parameter.LotNumber[7].ProductName) : "未設定";
            this.buttonSelectLot07.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Entry 7 must be assigned for the button to accept input.
            this.buttonSelectLot07.Enabled = PDAT_M1Parameter.LotNumber[7].Assigned;
            this.buttonSelectLot07.MouseDown += new MouseEventHandler(this.buttonSelectLot07_MouseDown);
            this.buttonSelectLot07.MouseMove += new MouseEventHandler(this.buttonSelectLot07_MouseMove);
            this.buttonSelectLot07.MouseUp += new MouseEventHandler(this.buttonSelectLot07_MouseUp);
            this.buttonSelectLot07.MouseLeave += new EventHandler(this.buttonSelectLot07_MouseLeave);
            this.buttonSelectLot07.MouseHover += new EventHandler(this.buttonSelectLot07_MouseHover);
        }

        /// <summary>
        /// Details for lot 7 on hover, unless a drag is running.
        /// </summary>
        private void buttonSelectLot07_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(7);
            }
        }

        /// <summary>
        /// Popup closed and drag flag cleared on leave.
        /// </summary>
        private void buttonSelectLot07_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// Release of button 7.
        /// </summary>
        private void buttonSelectLot07_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot07);
                // Back in the panel at the scaled (97, 231).
                this.buttonSelectLot07.Location = new Point((int)(97 * MagnifXMainWindow), (int)(231 * MagnifYMainWindow));
                this.buttonSelectLot07.BringToFront();
                // The drop selects lot 7; LotNumberButtonDropped tells a finished drag apart from
                // a check-mode press, which cleared it.
                PDAT_M1Parameter.SelectedLot = 7;
                LotNumberButtonDropped = true;
            }
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Follows the cursor using the grab offset stored on MouseDown.
        /// </summary>
        private void buttonSelectLot07_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot07.Location = new Point(buttonSelectLot07.Location.X + e.X - HoldPosX, buttonSelectLot07.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Press on button 7.
        /// </summary>
        private void buttonSelectLot07_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Records lot 7 before each active remote is assigned.
                PDAT_M1Parameter.SelectedLot = 7;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; ++i)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Lifted onto the form for dragging; its form location is the panel location plus
                // the button's panel offset.
                this.Controls.Add(this.buttonSelectLot07);
                this.buttonSelectLot07.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot07.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot07.Location.Y);
                this.buttonSelectLot07.BringToFront();
            }
        }

        /// <summary>
        /// Slot 8 starts the fourth row in the left column, at (5, 283): 127 + 3 × 52.
        /// </summary>
        private void Creat_buttonSelectLot08()
        {
            if (buttonSelectLot08 != null) { buttonSelectLot08.Dispose(); }
            this.buttonSelectLot08 = new Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot08);
            // At a magnification of 1.25 this truncates to (6, 353): 6.25 and 353.75.
            this.buttonSelectLot08.Location = new Point((int)(5 * MagnifXMainWindow), (int)(283 * MagnifYMainWindow));
            this.buttonSelectLot08.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Entry 8 supplies the lot number and product name.
            this.buttonSelectLot08.Text = PDAT_M1Parameter.LotNumber[8].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[8].LotNumber, PDAT_M1Parameter.LotNumber[8].ProductName) : "未設定";
            this.buttonSelectLot08.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Unassigned entry 8 leaves the button disabled.
            this.buttonSelectLot08.Enabled = PDAT_M1Parameter.LotNumber[8].Assigned;
            this.buttonSelectLot08.MouseDown += new MouseEventHandler(this.buttonSelectLot08_MouseDown);
            this.buttonSelectLot08.MouseMove += new MouseEventHandler(this.buttonSelectLot08_MouseMove);
            this.buttonSelectLot08.MouseUp += new MouseEventHandler(this.buttonSelectLot08_MouseUp);
            this.buttonSelectLot08.MouseLeave += new EventHandler(this.buttonSelectLot08_MouseLeave);
            this.buttonSelectLot08.MouseHover += new EventHandler(this.buttonSelectLot08_MouseHover);
        }

        /// <summary>
        /// Hover shows index 8 unless a drag is in progress.
        /// </summary>
        private void buttonSelectLot08_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(8);
            }
        }

        /// <summary>
        /// Leaving clears the popup and any drag of button 8.
        /// </summary>
        private void buttonSelectLot08_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// Release of button 8.
        /// </summary>
        private void buttonSelectLot08_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot08);
                // The scaled home position (5, 283) is reapplied after re-parenting into the
                // panel.
                this.buttonSelectLot08.Location = new Point((int)(5 * MagnifXMainWindow), (int)(283 * MagnifYMainWindow));
                this.buttonSelectLot08.BringToFront();
                // Lot 8 is selected by the drop.
                PDAT_M1Parameter.SelectedLot = 8;
                LotNumberButtonDropped = true;
            }
            // Called in both modes.
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Moves button 8 by the cursor's offset from the grab point.
        /// </summary>
        private void buttonSelectLot08_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot08.Location = new Point(buttonSelectLot08.Location.X + e.X - HoldPosX, buttonSelectLot08.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Press on button 8.
        /// </summary>
        private void buttonSelectLot08_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Selection set to 8 ahead of the per-remote assignment.
                PDAT_M1Parameter.SelectedLot = 8;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; ++i)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Re-parented to the form for the drag.
                this.Controls.Add(this.buttonSelectLot08);
                this.buttonSelectLot08.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot08.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot08.Location.Y);
                this.buttonSelectLot08.BringToFront();
            }
        }

        /// <summary>
        /// Slot 9 completes the fourth row in the right column at (97, 283).
        /// </summary>
        private void Creat_buttonSelectLot09()
        {
            if (buttonSelectLot09 != null) { buttonSelectLot09.Dispose(); }
            this.buttonSelectLot09 = new Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot09);
            this.buttonSelectLot09.Location = new Point((int)(97 * MagnifXMainWindow), (int)(283 * MagnifYMainWindow));
            this.buttonSelectLot09.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Label from entry 9, or the placeholder.
            this.buttonSelectLot09.Text = PDAT_M1Parameter.LotNumber[9].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[9].LotNumber, PDAT_M1Parameter.LotNumber[9].ProductName) : "未設定";
            this.buttonSelectLot09.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Enabled only when entry 9 is assigned.
            this.buttonSelectLot09.Enabled = PDAT_M1Parameter.LotNumber[9].Assigned;
            this.buttonSelectLot09.MouseDown += new MouseEventHandler(this.buttonSelectLot09_MouseDown);
            this.buttonSelectLot09.MouseMove += new MouseEventHandler(this.buttonSelectLot09_MouseMove);
            this.buttonSelectLot09.MouseUp += new MouseEventHandler(this.buttonSelectLot09_MouseUp);
            this.buttonSelectLot09.MouseLeave += new EventHandler(this.buttonSelectLot09_MouseLeave);
            this.buttonSelectLot09.MouseHover += new EventHandler(this.buttonSelectLot09_MouseHover);
        }

        /// <summary>
        /// Hover shows index 9 when not dragging.
        /// </summary>
        private void buttonSelectLot09_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(9);
            }
        }

        /// <summary>
        /// Leave closes the popup and stops any drag.
        /// </summary>
        private void buttonSelectLot09_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// Release of button 9.
        /// </summary>
        private void buttonSelectLot09_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot09);
                // Returned to the scaled (97, 283) inside the panel.
                this.buttonSelectLot09.Location = new Point((int)(97 * MagnifXMainWindow), (int)(283 * MagnifYMainWindow));
                this.buttonSelectLot09.BringToFront();
                // The drop selects lot 9.
                PDAT_M1Parameter.SelectedLot = 9;
                LotNumberButtonDropped = true;
            }
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Drag step for button 9.
        /// </summary>
        private void buttonSelectLot09_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot09.Location = new Point(buttonSelectLot09.Location.X + e.X - HoldPosX, buttonSelectLot09.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Press on button 9.
        /// </summary>
        private void buttonSelectLot09_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Lot 9 becomes the selection before the active remotes are updated.
                PDAT_M1Parameter.SelectedLot = 9;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; ++i)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Moved onto the form; the next line converts its location into form coordinates.
                this.Controls.Add(this.buttonSelectLot09);
                this.buttonSelectLot09.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot09.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot09.Location.Y);
                this.buttonSelectLot09.BringToFront();
            }
        }

        /// <summary>
        /// Slot 10 sits alone in the fifth row, left column, at (5, 335): 127 + 4 × 52.
        /// </summary>
        private void Creat_buttonSelectLot10()
        {
            if (buttonSelectLot10 != null) { buttonSelectLot10.Dispose(); }
            this.buttonSelectLot10 = new Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot10);
            // At a magnification of 1.5 this truncates to (7, 502).
            this.buttonSelectLot10.Location = new Point((int)(5 * MagnifXMainWindow), (int)(335 * MagnifYMainWindow));
            this.buttonSelectLot10.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Entry 10 of the lot table supplies the text.
            this.buttonSelectLot10.Text = PDAT_M1Parameter.LotNumber[10].Assigned ? String.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[10].LotNumber, PDAT_M1Parameter.LotNumber[10].ProductName) : "未設定";
            this.buttonSelectLot10.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Disabled unless entry 10 is assigned.
            this.buttonSelectLot10.Enabled = PDAT_M1Parameter.LotNumber[10].Assigned;
            this.buttonSelectLot10.MouseDown += new MouseEventHandler(this.buttonSelectLot10_MouseDown);
            this.buttonSelectLot10.MouseMove += new MouseEventHandler(this.buttonSelectLot10_MouseMove);
            this.buttonSelectLot10.MouseUp += new MouseEventHandler(this.buttonSelectLot10_MouseUp);
            this.buttonSelectLot10.MouseLeave += new EventHandler(this.buttonSelectLot10_MouseLeave);
            this.buttonSelectLot10.MouseHover += new EventHandler(this.buttonSelectLot10_MouseHover);
        }

        /// <summary>
        /// Hover shows index 10 when no drag is in progress.
        /// </summary>
        private void buttonSelectLot10_MouseHover(object sender, EventArgs e)
        {
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(10);
            }
        }

        /// <summary>
        /// Leave hides the popup and clears the drag flag.
        /// </summary>
        private void buttonSelectLot10_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        /// <summary>
        /// Release of button 10: label refresh in check mode, or return home and select lot 10 in
        /// drag mode.
        /// </summary>
        private void buttonSelectLot10_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot10);
                // Home position for slot 10 in panel coordinates.
                this.buttonSelectLot10.Location = new Point((int)(5 * MagnifXMainWindow), (int)(335 * MagnifYMainWindow));
                this.buttonSelectLot10.BringToFront();
                // The drop selects lot 10, and LotNumberButtonDropped marks that the drag
                // finished.
                PDAT_M1Parameter.SelectedLot = 10;
                LotNumberButtonDropped = true;
            }
            // Runs whichever branch was taken.
            Dispose_panelLotNumberSelect();
        }

        /// <summary>
        /// Moves button 10 by the cursor's offset from HoldPosX/HoldPosY while the drag flag is
        /// set.
        /// </summary>
        private void buttonSelectLot10_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                buttonSelectLot10.Location = new Point(buttonSelectLot10.Location.X + e.X - HoldPosX, buttonSelectLot10.Location.Y + e.Y - HoldPosY);
            }
        }
    }
}
