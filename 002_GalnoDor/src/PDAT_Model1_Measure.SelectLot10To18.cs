/*
 * Builds and drives the lot buttons for lots 10 to 18 on panelLotNumberSelect. Each button gets a
 * scaled slot in a two-column grid, a label taken from the lot table, and is enabled only when its
 * lot is assigned. All buttons share the same form state: buttonLotNumberMoving marks a running
 * drag, HoldPosX and HoldPosY hold the grab point, and PDAT_M1Parameter.SelectedLot and
 * LotNumberButtonDropped carry the result. While PDAT_M1Parameter.SelectLotChecked is set,
 * pressing a button selects its lot at once and assigns content for every active remote, and
 * releasing it refreshes the remote lot labels. Otherwise pressing lifts the button onto the form,
 * moving drags it, and releasing puts it back in its slot and marks the lot as dropped. Hovering
 * shows the lot's content unless a drag is running, leaving hides it, and each release handler
 * here closes the selection panel.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Button for lot 10; in drag mode its press handler moves it from panelLotNumberSelect
        /// onto the form itself.
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot10;
        /// <summary>
        /// Button for lot 11, home slot right column at design position (97, 335); each call of
        /// Creat_buttonSelectLot11 replaces it with a new instance.
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot11;
        /// <summary>
        /// Button for lot 12, home slot left column at design position (5, 387).
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot12;
        /// <summary>
        /// Button for lot 13, home slot right column at design position (97, 387).
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot13;
        /// <summary>
        /// Button for lot 14, home slot left column at design position (5, 439).
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot14;
        /// <summary>
        /// Button for lot 15, home slot right column at design position (97, 439).
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot15;
        /// <summary>
        /// Button for lot 16, home slot left column at design position (5, 491).
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot16;
        /// <summary>
        /// Button for lot 17, home slot right column at design position (97, 491).
        /// </summary>
        private System.Windows.Forms.Button buttonSelectLot17;

        // Bei Ortsänderung von buttonSelectLot10 aufzurufen
        private void buttonSelectLot10_MouseDown(object sender, MouseEventArgs e)
        {
            // One press handler serves two modes: with SelectLotChecked set it selects lot 10
            // directly, otherwise it starts dragging the button.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                // Both flags are cleared so that MouseMove does not reposition the button and a
                // direct selection is not reported as a drop.
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // SelectedLot is set before the loop, so it already holds 10 while
                // Assign_LotNumberContent runs for each remote.
                PDAT_M1Parameter.SelectedLot = 10;
                // Visits every remote index from 0 to Max_Remote minus one; with no active remote
                // nothing is assigned and only SelectedLot changes.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // Drag mode: the flag lets MouseMove follow the cursor until a release or
                // MouseLeave clears it.
                buttonLotNumberMoving = true;
                // e.X and e.Y are relative to the button's top left corner, so these remember
                // where on the button it was grabbed; MouseMove keeps that point under the cursor.
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Adding the button to the form's own Controls collection takes it out of
                // panelLotNumberSelect, so it can be dragged past the panel's edges instead of
                // being clipped by it.
                this.Controls.Add(buttonSelectLot10);
                // Location was relative to the panel; adding the panel's Location gives form
                // coordinates when the panel sits directly on the form. Example: panel at (600,
                // 40) and button at (5, 335) gives (605, 375), so the button does not jump on
                // screen.
                buttonSelectLot10.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot10.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot10.Location.Y);
                // Puts the lifted button above the other form controls so it stays visible while
                // dragged over them.
                buttonSelectLot10.BringToFront();
            }
        }

        #region buttonSelectLot11
        /// <summary>
        /// Builds or rebuilds the lot 11 button; panelLotNumberSelect and
        /// PDAT_M1Parameter.LotNumber[11] must exist before the call.
        /// </summary>
        private void Creat_buttonSelectLot11()
        {
            // Disposing the previous instance first keeps an old lot 11 button, with its own
            // handlers, from staying on the panel next to the new one.
            if (this.buttonSelectLot11 != null)
            {
                this.buttonSelectLot11.Dispose();
            }

            this.buttonSelectLot11 = new System.Windows.Forms.Button();
            // Added to the panel before positioning, so the Location below is measured from the
            // panel's top left corner.
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot11);
            // Right column (x 97), first row shown here (y 335); the design values are scaled and
            // the cast truncates, e.g. MagnifXMainWindow 1.5 gives (int)145.5 = 145. MouseUp
            // reuses the same numbers to put the button back.
            this.buttonSelectLot11.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(335 * MagnifYMainWindow));
            // All lot buttons share a 90 by 50 design size; with columns 92 apart and rows 52
            // apart, neighbours keep a gap of 2 design units.
            this.buttonSelectLot11.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // An assigned lot is labelled through FormatbuttonSelectLot with the lot number as
            // argument 0 and the product name as argument 1; an unassigned lot gets a fixed
            // placeholder caption.
            if (PDAT_M1Parameter.LotNumber[11].Assigned)
            {
                this.buttonSelectLot11.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[11].LotNumber, PDAT_M1Parameter.LotNumber[11].ProductName);
            }
            else
            {
                this.buttonSelectLot11.Text = "未設定";
            }
            // Font size scales like the layout: at MagnifFontSize 1.25 the 8 point base becomes 10
            // points.
            this.buttonSelectLot11.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Unassigned lots are disabled, so the press, drag and hover handlers wired below do
            // not fire for them.
            if (PDAT_M1Parameter.LotNumber[11].Assigned)
            {
                this.buttonSelectLot11.Enabled = true;
            }
            else
            {
                this.buttonSelectLot11.Enabled = false;
            }
            // The handlers go on the freshly created instance, so each one is attached once to
            // each new button.
            this.buttonSelectLot11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot11_MouseDown);
            this.buttonSelectLot11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot11_MouseMove);
            this.buttonSelectLot11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot11_MouseUp);
            this.buttonSelectLot11.MouseLeave += new System.EventHandler(this.buttonSelectLot11_MouseLeave);
            this.buttonSelectLot11.MouseHover += new System.EventHandler(this.buttonSelectLot11_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot11_MouseHover(object sender, EventArgs e)
        {
            // Shows lot 11's content only while no drag is running, so the content panel does not
            // pop up under a button being moved.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(11);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot11_MouseLeave(object sender, EventArgs e)
        {
            // Hides the content panel opened on hover; clearing buttonLotNumberMoving also stops a
            // drag that leaves the button, though the button stays where it is until MouseUp.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        // wird aufgerufen sobald die Maus losgelassen wird
        private void buttonSelectLot11_MouseUp(object sender, MouseEventArgs e)
        {
            // In select mode the lot was already chosen on MouseDown, so releasing only refreshes
            // the remote lot labels.
            if (PDAT_M1Parameter.SelectLotChecked == true)
            {
                this.ReDisp_labelRemoteLotNumber();
            }
            else
            {
                // Drag release: wherever the button was dropped, it goes back into
                // panelLotNumberSelect at its home slot and lot 11 is recorded as selected.
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot11);
                // Must match the slot in Creat_buttonSelectLot11, otherwise the button settles
                // somewhere else after every drag.
                this.buttonSelectLot11.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(335 * MagnifYMainWindow));
                this.buttonSelectLot11.BringToFront();
                PDAT_M1Parameter.SelectedLot = 11;
                // Marks that SelectedLot came from a finished drag; a select-mode press sets it
                // back to false.
                LotNumberButtonDropped = true;
            }
            // Runs in both modes, so every release closes the lot selection panel, including right
            // after the button was put back into it.
            this.Dispose_panelLotNumberSelect();
        }

        // wird aufgerufen während der Mouse bewegt wird bei gedrücktem linken Mousebutton
        private void buttonSelectLot11_MouseMove(object sender, MouseEventArgs e)
        {
            // Without this check, plain mouse movement over the button would shift it; only a drag
            // started on MouseDown moves it.
            if (buttonLotNumberMoving)
            {
                // Shifts by how far the cursor is from the grab point. Example: grabbed at (10,
                // 20), event at (15, 18) moves the button by (5, -2), after which the cursor is
                // again at (10, 20) on the button.
                this.buttonSelectLot11.Location = new System.Drawing.Point(this.buttonSelectLot11.Location.X + e.X - HoldPosX, this.buttonSelectLot11.Location.Y + e.Y - HoldPosY);
            }
        }

        // Bei Ortsänderung von buttonSelectLot11 aufzurufen
        private void buttonSelectLot11_MouseDown(object sender, MouseEventArgs e)
        {
            // Same two modes as for lot 10: select lot 11 at once, or lift the button for
            // dragging.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Set before the loop so Assign_LotNumberContent sees lot 11 as the current
                // selection for each active remote.
                PDAT_M1Parameter.SelectedLot = 11;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Reparenting to the form lets the drag leave the panel's bounds.
                this.Controls.Add(buttonSelectLot11);
                // Converts the panel-relative slot to form coordinates, e.g. panel at (600, 40) at
                // scale 1 puts the button at (697, 375).
                buttonSelectLot11.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot11.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot11.Location.Y);
                buttonSelectLot11.BringToFront();
            }
        }
        #endregion

        #region buttonSelectLot12
        /// <summary>
        /// Builds or rebuilds the lot 12 button in the left column; needs panelLotNumberSelect and
        /// LotNumber[12] to exist.
        /// </summary>
        private void Creat_buttonSelectLot12()
        {
            if (this.buttonSelectLot12 != null)
            {
                this.buttonSelectLot12.Dispose();
            }

            this.buttonSelectLot12 = new System.Windows.Forms.Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot12);
            // Left column x 5, second row y 387 = 335 + 52; at MagnifYMainWindow 0.8 y becomes
            // (int)309.6 = 309.
            this.buttonSelectLot12.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(387 * MagnifYMainWindow));
            this.buttonSelectLot12.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Caption and Enabled both follow LotNumber[12].Assigned, so an unassigned lot 12
            // shows the placeholder and does not react to the mouse.
            if (PDAT_M1Parameter.LotNumber[12].Assigned)
            {
                this.buttonSelectLot12.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[12].LotNumber, PDAT_M1Parameter.LotNumber[12].ProductName);
            }
            else
            {
                this.buttonSelectLot12.Text = "未設定";
            }
            this.buttonSelectLot12.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.LotNumber[12].Assigned)
            {
                this.buttonSelectLot12.Enabled = true;
            }
            else
            {
                this.buttonSelectLot12.Enabled = false;
            }
            // Wiring the handlers after disposing the previous button means only the new instance
            // reacts.
            this.buttonSelectLot12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot12_MouseDown);
            this.buttonSelectLot12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot12_MouseMove);
            this.buttonSelectLot12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot12_MouseUp);
            this.buttonSelectLot12.MouseLeave += new System.EventHandler(this.buttonSelectLot12_MouseLeave);
            this.buttonSelectLot12.MouseHover += new System.EventHandler(this.buttonSelectLot12_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot12_MouseHover(object sender, EventArgs e)
        {
            // Content for lot 12 is shown only when no drag is in progress.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(12);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot12_MouseLeave(object sender, EventArgs e)
        {
            // Closes the content panel and ends any drag of this button.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        // wird aufgerufen sobald die Maus losgelassen wird
        private void buttonSelectLot12_MouseUp(object sender, MouseEventArgs e)
        {
            // Select mode: the lot was chosen on press, so only the remote labels are redrawn.
            if (PDAT_M1Parameter.SelectLotChecked == true)
            {
                this.ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot12);
                // Same slot as in Creat_buttonSelectLot12, so a dragged lot 12 always snaps back
                // to (5, 387) scaled.
                this.buttonSelectLot12.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(387 * MagnifYMainWindow));
                this.buttonSelectLot12.BringToFront();
                // In drag mode the selection is only taken on release, not on press.
                PDAT_M1Parameter.SelectedLot = 12;
                LotNumberButtonDropped = true;
            }
            // Closes the selection panel after either kind of release.
            this.Dispose_panelLotNumberSelect();
        }

        // wird aufgerufen während der Mouse bewegt wird bei gedrücktem linken Mousebutton
        private void buttonSelectLot12_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                // Keeps the grab point under the cursor; e.g. grab (30, 25) and event (22, 25)
                // moves the button 8 units left.
                this.buttonSelectLot12.Location = new System.Drawing.Point(this.buttonSelectLot12.Location.X + e.X - HoldPosX, this.buttonSelectLot12.Location.Y + e.Y - HoldPosY);
            }
        }

        // Bei Ortsänderung von buttonSelectLot12 aufzurufen
        private void buttonSelectLot12_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode chooses lot 12 right away; drag mode lifts the button instead.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Already holds 12 while each active remote gets its content assigned below.
                PDAT_M1Parameter.SelectedLot = 12;
                // Remotes that are not active are skipped; with Max_Remote 0 the loop does
                // nothing.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Moves the button from the panel onto the form so it can be dragged outside the
                // panel.
                this.Controls.Add(buttonSelectLot12);
                // Panel offset plus slot keeps the button in place; panel at (600, 40) at scale 1
                // gives (605, 427).
                buttonSelectLot12.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot12.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot12.Location.Y);
                buttonSelectLot12.BringToFront();
            }
        }
        #endregion

        #region buttonSelectLot13
        /// <summary>
        /// Builds or rebuilds the lot 13 button in the right column; needs panelLotNumberSelect and
        /// LotNumber[13].
        /// </summary>
        private void Creat_buttonSelectLot13()
        {
            if (this.buttonSelectLot13 != null)
            {
                this.buttonSelectLot13.Dispose();
            }

            this.buttonSelectLot13 = new System.Windows.Forms.Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot13);
            // Right column x 97 = 5 + 92, second row y 387; at a scale of 1 no truncation happens.
            this.buttonSelectLot13.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(387 * MagnifYMainWindow));
            this.buttonSelectLot13.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // An assigned lot 13 shows lot number and product name through FormatbuttonSelectLot;
            // otherwise the placeholder caption and a disabled button.
            if (PDAT_M1Parameter.LotNumber[13].Assigned)
            {
                this.buttonSelectLot13.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[13].LotNumber, PDAT_M1Parameter.LotNumber[13].ProductName);
            }
            else
            {
                this.buttonSelectLot13.Text = "未設定";
            }
            this.buttonSelectLot13.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.LotNumber[13].Assigned)
            {
                this.buttonSelectLot13.Enabled = true;
            }
            else
            {
                this.buttonSelectLot13.Enabled = false;
            }
            // Attaches the five mouse handlers to the new lot 13 instance.
            this.buttonSelectLot13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot13_MouseDown);
            this.buttonSelectLot13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot13_MouseMove);
            this.buttonSelectLot13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot13_MouseUp);
            this.buttonSelectLot13.MouseLeave += new System.EventHandler(this.buttonSelectLot13_MouseLeave);
            this.buttonSelectLot13.MouseHover += new System.EventHandler(this.buttonSelectLot13_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot13_MouseHover(object sender, EventArgs e)
        {
            // Shows lot 13's content while the button is idle, never while it is being dragged.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(13);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot13_MouseLeave(object sender, EventArgs e)
        {
            // Hides the content panel and clears the drag flag.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        // wird aufgerufen sobald die Maus losgelassen wird
        private void buttonSelectLot13_MouseUp(object sender, MouseEventArgs e)
        {
            // In select mode releasing only refreshes the remote lot labels.
            if (PDAT_M1Parameter.SelectLotChecked == true)
            {
                this.ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot13);
                // Same slot as in Creat_buttonSelectLot13; changing one without the other moves
                // the button after each drag.
                this.buttonSelectLot13.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(387 * MagnifYMainWindow));
                this.buttonSelectLot13.BringToFront();
                // The dropped lot becomes the selection only on release in drag mode.
                PDAT_M1Parameter.SelectedLot = 13;
                LotNumberButtonDropped = true;
            }
            // The selection panel is closed on every release of this button.
            this.Dispose_panelLotNumberSelect();
        }

        // wird aufgerufen während der Mouse bewegt wird bei gedrücktem linken Mousebutton
        private void buttonSelectLot13_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                // Applies the cursor's movement since the grab; e.g. grab (45, 10) and event (45,
                // 40) moves the button 30 units down.
                this.buttonSelectLot13.Location = new System.Drawing.Point(this.buttonSelectLot13.Location.X + e.X - HoldPosX, this.buttonSelectLot13.Location.Y + e.Y - HoldPosY);
            }
        }

        // Bei Ortsänderung von buttonSelectLot13 aufzurufen
        private void buttonSelectLot13_MouseDown(object sender, MouseEventArgs e)
        {
            // Press either selects lot 13 directly or starts dragging it.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Set first so lot 13 is the selection while content is assigned to each active
                // remote.
                PDAT_M1Parameter.SelectedLot = 13;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        // Called once per active remote index, in ascending order.
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Reparenting onto the form so the drag is not clipped by the panel.
                this.Controls.Add(buttonSelectLot13);
                // Keeps the on-screen position; panel at (600, 40) at scale 1 gives (697, 427).
                buttonSelectLot13.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot13.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot13.Location.Y);
                buttonSelectLot13.BringToFront();
            }
        }
        #endregion

        #region buttonSelectLot14
        /// <summary>
        /// Builds or rebuilds the lot 14 button in the left column; needs panelLotNumberSelect and
        /// LotNumber[14].
        /// </summary>
        private void Creat_buttonSelectLot14()
        {
            if (this.buttonSelectLot14 != null)
            {
                this.buttonSelectLot14.Dispose();
            }

            this.buttonSelectLot14 = new System.Windows.Forms.Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot14);
            // Third row y 439 = 387 + 52; at MagnifYMainWindow 1.5 y becomes (int)658.5 = 658.
            this.buttonSelectLot14.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(439 * MagnifYMainWindow));
            this.buttonSelectLot14.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Lot 14 is labelled and enabled only when it is assigned; otherwise it shows the
            // placeholder caption and is disabled.
            if (PDAT_M1Parameter.LotNumber[14].Assigned)
            {
                this.buttonSelectLot14.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[14].LotNumber, PDAT_M1Parameter.LotNumber[14].ProductName);
            }
            else
            {
                this.buttonSelectLot14.Text = "未設定";
            }
            this.buttonSelectLot14.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.LotNumber[14].Assigned)
            {
                this.buttonSelectLot14.Enabled = true;
            }
            else
            {
                this.buttonSelectLot14.Enabled = false;
            }
            // Handlers for the new lot 14 instance.
            this.buttonSelectLot14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot14_MouseDown);
            this.buttonSelectLot14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot14_MouseMove);
            this.buttonSelectLot14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot14_MouseUp);
            this.buttonSelectLot14.MouseLeave += new System.EventHandler(this.buttonSelectLot14_MouseLeave);
            this.buttonSelectLot14.MouseHover += new System.EventHandler(this.buttonSelectLot14_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot14_MouseHover(object sender, EventArgs e)
        {
            // Content for lot 14 is shown only when no drag is running.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(14);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot14_MouseLeave(object sender, EventArgs e)
        {
            // Leaving hides the content panel and ends any drag.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        // wird aufgerufen sobald die Maus losgelassen wird
        private void buttonSelectLot14_MouseUp(object sender, MouseEventArgs e)
        {
            // Select mode release: redraw the remote lot labels only.
            if (PDAT_M1Parameter.SelectLotChecked == true)
            {
                this.ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot14);
                // Home slot (5, 439) scaled, identical to the one in Creat_buttonSelectLot14.
                this.buttonSelectLot14.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(439 * MagnifYMainWindow));
                this.buttonSelectLot14.BringToFront();
                // Drag mode takes the selection on release and flags it as dropped.
                PDAT_M1Parameter.SelectedLot = 14;
                LotNumberButtonDropped = true;
            }
            // Closes the selection panel in both modes.
            this.Dispose_panelLotNumberSelect();
        }

        // wird aufgerufen während der Mouse bewegt wird bei gedrücktem linken Mousebutton
        private void buttonSelectLot14_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                // Moves by the cursor's offset from the grab point; e.g. grab (20, 20) and event
                // (10, 5) moves the button by (-10, -15).
                this.buttonSelectLot14.Location = new System.Drawing.Point(this.buttonSelectLot14.Location.X + e.X - HoldPosX, this.buttonSelectLot14.Location.Y + e.Y - HoldPosY);
            }
        }

        // Bei Ortsänderung von buttonSelectLot14 aufzurufen
        private void buttonSelectLot14_MouseDown(object sender, MouseEventArgs e)
        {
            // Press selects lot 14 in select mode, otherwise starts a drag.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Holds 14 before any remote gets its content assigned.
                PDAT_M1Parameter.SelectedLot = 14;
                // Only active remotes get lot content; inactive ones are left as they are.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Lifts the button from the panel onto the form for dragging.
                this.Controls.Add(buttonSelectLot14);
                // Panel at (600, 40) at scale 1 gives (605, 479), the same screen spot as before.
                buttonSelectLot14.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot14.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot14.Location.Y);
                buttonSelectLot14.BringToFront();
            }
        }
        #endregion

        #region buttonSelectLot15
        /// <summary>
        /// Builds or rebuilds the lot 15 button in the right column; needs panelLotNumberSelect and
        /// LotNumber[15].
        /// </summary>
        private void Creat_buttonSelectLot15()
        {
            if (this.buttonSelectLot15 != null)
            {
                this.buttonSelectLot15.Dispose();
            }

            this.buttonSelectLot15 = new System.Windows.Forms.Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot15);
            // Right column x 97, third row y 439; at MagnifXMainWindow 0.5 x becomes (int)48.5 =
            // 48.
            this.buttonSelectLot15.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(439 * MagnifYMainWindow));
            this.buttonSelectLot15.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Assigned decides both caption and Enabled for lot 15.
            if (PDAT_M1Parameter.LotNumber[15].Assigned)
            {
                this.buttonSelectLot15.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[15].LotNumber, PDAT_M1Parameter.LotNumber[15].ProductName);
            }
            else
            {
                this.buttonSelectLot15.Text = "未設定";
            }
            this.buttonSelectLot15.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.LotNumber[15].Assigned)
            {
                this.buttonSelectLot15.Enabled = true;
            }
            else
            {
                this.buttonSelectLot15.Enabled = false;
            }
            // Attaches the mouse handlers to the new lot 15 button.
            this.buttonSelectLot15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot15_MouseDown);
            this.buttonSelectLot15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot15_MouseMove);
            this.buttonSelectLot15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot15_MouseUp);
            this.buttonSelectLot15.MouseLeave += new System.EventHandler(this.buttonSelectLot15_MouseLeave);
            this.buttonSelectLot15.MouseHover += new System.EventHandler(this.buttonSelectLot15_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot15_MouseHover(object sender, EventArgs e)
        {
            // Shows lot 15's content only when it is not being dragged.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(15);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot15_MouseLeave(object sender, EventArgs e)
        {
            // Hides the content panel and ends any drag.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        // wird aufgerufen sobald die Maus losgelassen wird
        private void buttonSelectLot15_MouseUp(object sender, MouseEventArgs e)
        {
            // Select mode release only refreshes the remote labels.
            if (PDAT_M1Parameter.SelectLotChecked == true)
            {
                this.ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot15);
                // Same scaled slot as in Creat_buttonSelectLot15.
                this.buttonSelectLot15.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(439 * MagnifYMainWindow));
                this.buttonSelectLot15.BringToFront();
                // Lot 15 becomes the selection when its drag ends.
                PDAT_M1Parameter.SelectedLot = 15;
                LotNumberButtonDropped = true;
            }
            // Closes the selection panel on every release.
            this.Dispose_panelLotNumberSelect();
        }

        // wird aufgerufen während der Mouse bewegt wird bei gedrücktem linken Mousebutton
        private void buttonSelectLot15_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                // Follows the cursor while dragging; a zero move leaves the button where it is.
                this.buttonSelectLot15.Location = new System.Drawing.Point(this.buttonSelectLot15.Location.X + e.X - HoldPosX, this.buttonSelectLot15.Location.Y + e.Y - HoldPosY);
            }
        }

        // Bei Ortsänderung von buttonSelectLot15 aufzurufen
        private void buttonSelectLot15_MouseDown(object sender, MouseEventArgs e)
        {
            // Press selects lot 15 directly in select mode, otherwise starts a drag.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Set to 15 before content is assigned to the active remotes.
                PDAT_M1Parameter.SelectedLot = 15;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Reparents onto the form for dragging outside the panel.
                this.Controls.Add(buttonSelectLot15);
                // Panel at (600, 40) at scale 1 gives (697, 479).
                buttonSelectLot15.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot15.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot15.Location.Y);
                buttonSelectLot15.BringToFront();
            }
        }
        #endregion

        #region buttonSelectLot16
        /// <summary>
        /// Builds or rebuilds the lot 16 button in the left column; needs panelLotNumberSelect and
        /// LotNumber[16].
        /// </summary>
        private void Creat_buttonSelectLot16()
        {
            if (this.buttonSelectLot16 != null)
            {
                this.buttonSelectLot16.Dispose();
            }

            this.buttonSelectLot16 = new System.Windows.Forms.Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot16);
            // Fourth row y 491 = 439 + 52, left column x 5.
            this.buttonSelectLot16.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(491 * MagnifYMainWindow));
            this.buttonSelectLot16.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Unassigned lot 16 shows the placeholder caption and is disabled.
            if (PDAT_M1Parameter.LotNumber[16].Assigned)
            {
                this.buttonSelectLot16.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[16].LotNumber, PDAT_M1Parameter.LotNumber[16].ProductName);
            }
            else
            {
                this.buttonSelectLot16.Text = "未設定";
            }
            this.buttonSelectLot16.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.LotNumber[16].Assigned)
            {
                this.buttonSelectLot16.Enabled = true;
            }
            else
            {
                this.buttonSelectLot16.Enabled = false;
            }
            // Handlers for the new lot 16 instance.
            this.buttonSelectLot16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot16_MouseDown);
            this.buttonSelectLot16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot16_MouseMove);
            this.buttonSelectLot16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot16_MouseUp);
            this.buttonSelectLot16.MouseLeave += new System.EventHandler(this.buttonSelectLot16_MouseLeave);
            this.buttonSelectLot16.MouseHover += new System.EventHandler(this.buttonSelectLot16_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot16_MouseHover(object sender, EventArgs e)
        {
            // Content for lot 16 appears on hover only when no drag is running.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(16);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot16_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button hides its content and clears the drag flag.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        // wird aufgerufen sobald die Maus losgelassen wird
        private void buttonSelectLot16_MouseUp(object sender, MouseEventArgs e)
        {
            // Select mode release: only the remote labels are redrawn.
            if (PDAT_M1Parameter.SelectLotChecked == true)
            {
                this.ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot16);
                // Snaps back to (5, 491) scaled, the slot from Creat_buttonSelectLot16.
                this.buttonSelectLot16.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(491 * MagnifYMainWindow));
                this.buttonSelectLot16.BringToFront();
                // Lot 16 is selected and marked as dropped.
                PDAT_M1Parameter.SelectedLot = 16;
                LotNumberButtonDropped = true;
            }
            // Selection panel closes after every release.
            this.Dispose_panelLotNumberSelect();
        }

        // wird aufgerufen während der Mouse bewegt wird bei gedrücktem linken Mousebutton
        private void buttonSelectLot16_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                // Keeps the grab point under the cursor while the drag flag is set.
                this.buttonSelectLot16.Location = new System.Drawing.Point(this.buttonSelectLot16.Location.X + e.X - HoldPosX, this.buttonSelectLot16.Location.Y + e.Y - HoldPosY);
            }
        }

        // Bei Ortsänderung von buttonSelectLot16 aufzurufen
        private void buttonSelectLot16_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode chooses lot 16 at once; drag mode lifts the button.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Holds 16 while each active remote gets its content.
                PDAT_M1Parameter.SelectedLot = 16;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Button leaves the panel for the form while being dragged.
                this.Controls.Add(buttonSelectLot16);
                // Panel at (600, 40) at scale 1 gives (605, 531).
                buttonSelectLot16.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot16.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot16.Location.Y);
                buttonSelectLot16.BringToFront();
            }
        }
        #endregion

        #region buttonSelectLot17
        /// <summary>
        /// Builds or rebuilds the lot 17 button in the right column; needs panelLotNumberSelect and
        /// LotNumber[17].
        /// </summary>
        private void Creat_buttonSelectLot17()
        {
            if (this.buttonSelectLot17 != null)
            {
                this.buttonSelectLot17.Dispose();
            }

            this.buttonSelectLot17 = new System.Windows.Forms.Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot17);
            // Right column x 97, fourth row y 491; at scale 2 the slot becomes (194, 982).
            this.buttonSelectLot17.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(491 * MagnifYMainWindow));
            this.buttonSelectLot17.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Caption and Enabled follow LotNumber[17].Assigned.
            if (PDAT_M1Parameter.LotNumber[17].Assigned)
            {
                this.buttonSelectLot17.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[17].LotNumber, PDAT_M1Parameter.LotNumber[17].ProductName);
            }
            else
            {
                this.buttonSelectLot17.Text = "未設定";
            }
            this.buttonSelectLot17.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.LotNumber[17].Assigned)
            {
                this.buttonSelectLot17.Enabled = true;
            }
            else
            {
                this.buttonSelectLot17.Enabled = false;
            }
            // Attaches the five handlers to the new lot 17 button.
            this.buttonSelectLot17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot17_MouseDown);
            this.buttonSelectLot17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot17_MouseMove);
            this.buttonSelectLot17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot17_MouseUp);
            this.buttonSelectLot17.MouseLeave += new System.EventHandler(this.buttonSelectLot17_MouseLeave);
            this.buttonSelectLot17.MouseHover += new System.EventHandler(this.buttonSelectLot17_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot17_MouseHover(object sender, EventArgs e)
        {
            // Shows lot 17's content only when it is not being dragged.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(17);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot17_MouseLeave(object sender, EventArgs e)
        {
            // Hides the content panel and ends any drag.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }

        // wird aufgerufen sobald die Maus losgelassen wird
        private void buttonSelectLot17_MouseUp(object sender, MouseEventArgs e)
        {
            // Select mode release refreshes the remote lot labels only.
            if (PDAT_M1Parameter.SelectLotChecked == true)
            {
                this.ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot17);
                // Same scaled slot as in Creat_buttonSelectLot17.
                this.buttonSelectLot17.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(491 * MagnifYMainWindow));
                this.buttonSelectLot17.BringToFront();
                // Lot 17 becomes the selection at the end of its drag.
                PDAT_M1Parameter.SelectedLot = 17;
                LotNumberButtonDropped = true;
            }
            // Closes the selection panel in both modes.
            this.Dispose_panelLotNumberSelect();
        }

        // wird aufgerufen während der Mouse bewegt wird bei gedrücktem linken Mousebutton
        private void buttonSelectLot17_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonLotNumberMoving)
            {
                // Shifts by the cursor's distance from the grab point.
                this.buttonSelectLot17.Location = new System.Drawing.Point(this.buttonSelectLot17.Location.X + e.X - HoldPosX, this.buttonSelectLot17.Location.Y + e.Y - HoldPosY);
            }
        }

        // Bei Ortsänderung von buttonSelectLot17 aufzurufen
        private void buttonSelectLot17_MouseDown(object sender, MouseEventArgs e)
        {
            // Press selects lot 17 directly, or starts a drag when select mode is off.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // Set to 17 before content is assigned to active remotes.
                PDAT_M1Parameter.SelectedLot = 17;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        this.Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Reparents onto the form so the drag is not clipped.
                this.Controls.Add(buttonSelectLot17);
                // Panel at (600, 40) at scale 1 gives (697, 531).
                buttonSelectLot17.Location = new System.Drawing.Point(this.panelLotNumberSelect.Location.X + buttonSelectLot17.Location.X, this.panelLotNumberSelect.Location.Y + buttonSelectLot17.Location.Y);
                buttonSelectLot17.BringToFront();
            }
        }
        #endregion

        #region buttonSelectLot18
        /// <summary>
        /// Builds or rebuilds the lot 18 button; needs panelLotNumberSelect and LotNumber[18].
        /// </summary>
        private void Creat_buttonSelectLot18()
        {
            if (this.buttonSelectLot18 != null)
            {
                this.buttonSelectLot18.Dispose();
            }

            this.buttonSelectLot18 = new System.Windows.Forms.Button();
            this.panelLotNumberSelect.Controls.Add(this.buttonSelectLot18);
            // Fifth row y 543 = 491 + 52 in the left column; odd lots 11 to 17 sit at x 97 and
            // even lots 12 to 18 at x 5.
            this.buttonSelectLot18.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(543 * MagnifYMainWindow));
            this.buttonSelectLot18.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // An assigned lot 18 shows lot number and product name; otherwise the placeholder
            // caption and a disabled button.
            if (PDAT_M1Parameter.LotNumber[18].Assigned)
            {
                this.buttonSelectLot18.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[18].LotNumber, PDAT_M1Parameter.LotNumber[18].ProductName);
            }
            else
            {
                this.buttonSelectLot18.Text = "未設定";
            }
            this.buttonSelectLot18.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            if (PDAT_M1Parameter.LotNumber[18].Assigned)
            {
                this.buttonSelectLot18.Enabled = true;
            }
            else
            {
                this.buttonSelectLot18.Enabled = false;
            }
            // Handlers for the new lot 18 instance, including the press, move and release handlers
            // it subscribes here.
            this.buttonSelectLot18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot18_MouseDown);
            this.buttonSelectLot18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot18_MouseMove);
            this.buttonSelectLot18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot18_MouseUp);
            this.buttonSelectLot18.MouseLeave += new System.EventHandler(this.buttonSelectLot18_MouseLeave);
            this.buttonSelectLot18.MouseHover += new System.EventHandler(this.buttonSelectLot18_MouseHover);
        }

        // wird bei stehen des Mouse über den Button aufgerufen
        private void buttonSelectLot18_MouseHover(object sender, EventArgs e)
        {
            // Shows lot 18's content only when no drag is in progress.
            if (!buttonLotNumberMoving)
            {
                this.Show_LotNumberContent(18);
            }
        }

        // wird beim verlassen der Button Fläche aufgerufen
        private void buttonSelectLot18_MouseLeave(object sender, EventArgs e)
        {
            // Hides the content panel and clears the drag flag when the cursor leaves lot 18.
            this.Dispose_panelLotNumberContent();
            buttonLotNumberMoving = false;
        }
        #endregion
    }
}
