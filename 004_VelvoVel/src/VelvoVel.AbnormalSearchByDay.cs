/*
 * Builds, wires and tears down the WinForms controls of the abnormal-event search: a range panel
 * with its inputs, a date-button panel, and a draggable day-by-day panel that steps through the
 * candidate list held in PDAT_A1Parameter. Each Creat_ method disposes whatever control its field
 * still holds, makes a new one, scales its position and size by MagnifXAnalysisWindow and
 * MagnifYAnalysisWindow and its font by MagnifFontSize, and adds it to a parent that must already
 * exist. The day panel's buttons pass AbnormalCand indexes to Show_AbnormalDay. Those indexes are
 * chosen relative to PDAT_A1Parameter.SelectedAbnormalDate. Eight remote buttons mirror
 * AbnormalRemoteList entries 0 to 7. The Dispose_ methods null-check each field before disposing
 * it.
 */
#region "Using"
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

#endregion "Using"


namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        #region "Search Abnormal"
        /// <summary>
        /// Disposes the 38 date buttons numbered 00 to 37 in number order, then the panel that
        /// holds them. Any field that is still null is skipped. The fields are not set to null
        /// afterwards, so they keep pointing at disposed controls and a second call reaches Dispose
        /// again on the same objects. A non-null field therefore does not mean the control is still
        /// alive.
        /// </summary>
        private void Dispose_panelSearchDateAbnormal()
        {
            // Every block follows the same null-check-then-dispose pattern. A new numbered button
            // needs its own block added in sequence.
            if (buttonSearchDate00Abnormal != null)
            {
                buttonSearchDate00Abnormal.Dispose();
            }

            if (buttonSearchDate01Abnormal != null)
            {
                buttonSearchDate01Abnormal.Dispose();
            }

            if (buttonSearchDate02Abnormal != null)
            {
                buttonSearchDate02Abnormal.Dispose();
            }

            if (buttonSearchDate03Abnormal != null)
            {
                buttonSearchDate03Abnormal.Dispose();
            }

            if (buttonSearchDate04Abnormal != null)
            {
                buttonSearchDate04Abnormal.Dispose();
            }

            if (buttonSearchDate05Abnormal != null)
            {
                buttonSearchDate05Abnormal.Dispose();
            }

            if (buttonSearchDate06Abnormal != null)
            {
                buttonSearchDate06Abnormal.Dispose();
            }

            if (buttonSearchDate07Abnormal != null)
            {
                buttonSearchDate07Abnormal.Dispose();
            }

            if (buttonSearchDate08Abnormal != null)
            {
                buttonSearchDate08Abnormal.Dispose();
            }

            if (buttonSearchDate09Abnormal != null)
            {
                buttonSearchDate09Abnormal.Dispose();
            }

            if (buttonSearchDate10Abnormal != null)
            {
                buttonSearchDate10Abnormal.Dispose();
            }

            if (buttonSearchDate11Abnormal != null)
            {
                buttonSearchDate11Abnormal.Dispose();
            }

            if (buttonSearchDate12Abnormal != null)
            {
                buttonSearchDate12Abnormal.Dispose();
            }

            if (buttonSearchDate13Abnormal != null)
            {
                buttonSearchDate13Abnormal.Dispose();
            }

            if (buttonSearchDate14Abnormal != null)
            {
                buttonSearchDate14Abnormal.Dispose();
            }

            if (buttonSearchDate15Abnormal != null)
            {
                buttonSearchDate15Abnormal.Dispose();
            }

            if (buttonSearchDate16Abnormal != null)
            {
                buttonSearchDate16Abnormal.Dispose();
            }

            if (buttonSearchDate17Abnormal != null)
            {
                buttonSearchDate17Abnormal.Dispose();
            }

            if (buttonSearchDate18Abnormal != null)
            {
                buttonSearchDate18Abnormal.Dispose();
            }

            if (buttonSearchDate19Abnormal != null)
            {
                buttonSearchDate19Abnormal.Dispose();
            }

            if (buttonSearchDate20Abnormal != null)
            {
                buttonSearchDate20Abnormal.Dispose();
            }

            if (buttonSearchDate21Abnormal != null)
            {
                buttonSearchDate21Abnormal.Dispose();
            }

            if (buttonSearchDate22Abnormal != null)
            {
                buttonSearchDate22Abnormal.Dispose();
            }

            if (buttonSearchDate23Abnormal != null)
            {
                buttonSearchDate23Abnormal.Dispose();
            }

            if (buttonSearchDate24Abnormal != null)
            {
                buttonSearchDate24Abnormal.Dispose();
            }

            if (buttonSearchDate25Abnormal != null)
            {
                buttonSearchDate25Abnormal.Dispose();
            }

            if (buttonSearchDate26Abnormal != null)
            {
                buttonSearchDate26Abnormal.Dispose();
            }

            if (buttonSearchDate27Abnormal != null)
            {
                buttonSearchDate27Abnormal.Dispose();
            }

            if (buttonSearchDate28Abnormal != null)
            {
                buttonSearchDate28Abnormal.Dispose();
            }

            if (buttonSearchDate29Abnormal != null)
            {
                buttonSearchDate29Abnormal.Dispose();
            }

            if (buttonSearchDate30Abnormal != null)
            {
                buttonSearchDate30Abnormal.Dispose();
            }

            if (buttonSearchDate31Abnormal != null)
            {
                buttonSearchDate31Abnormal.Dispose();
            }

            if (buttonSearchDate32Abnormal != null)
            {
                buttonSearchDate32Abnormal.Dispose();
            }

            if (buttonSearchDate33Abnormal != null)
            {
                buttonSearchDate33Abnormal.Dispose();
            }

            if (buttonSearchDate34Abnormal != null)
            {
                buttonSearchDate34Abnormal.Dispose();
            }

            if (buttonSearchDate35Abnormal != null)
            {
                buttonSearchDate35Abnormal.Dispose();
            }

            if (buttonSearchDate36Abnormal != null)
            {
                buttonSearchDate36Abnormal.Dispose();
            }

            if (buttonSearchDate37Abnormal != null)
            {
                buttonSearchDate37Abnormal.Dispose();
            }

            // The panel is disposed only after every numbered button has been handled.
            if (panelSearchDateAbnormal != null)
            {
                panelSearchDateAbnormal.Dispose();
            }
        }

        /// <summary>
        /// Tears down the abnormal search UI. It disposes the range panel, the drive and kind
        /// selectors with their labels, the start and end date pickers, and the Go, Up and Down
        /// buttons, each only if its field is non-null. It then hands off to
        /// Dispose_SearchAbnormalGobyday and Dispose_panelSearchDateAbnormal.
        /// </summary>
        private void Dispose_AbnormalSearch()
        {
            // panelSearchDateAbnormalRange is the parent that Creat_buttonSearchAbnormalGobyday
            // adds its button to, so disposing it here takes that button out of view along with
            // it.
            if (panelSearchDateAbnormalRange != null)
            {
                panelSearchDateAbnormalRange.Dispose();
            }

            if (labelSearchDateAbnormalDrive != null)
            {
                labelSearchDateAbnormalDrive.Dispose();
            }

            if (comboBoxAbnormalDriveSelect != null)
            {
                comboBoxAbnormalDriveSelect.Dispose();
            }

            if (labelSearchDateAbnormalKind != null)
            {
                labelSearchDateAbnormalKind.Dispose();
            }

            if (comboBoxAbnormalKindSelect != null)
            {
                comboBoxAbnormalKindSelect.Dispose();
            }

            if (labelSearchDateAbnormalStart != null)
            {
                labelSearchDateAbnormalStart.Dispose();
            }

            if (labelSearchDateAbnormalEnd != null)
            {
                labelSearchDateAbnormalEnd.Dispose();
            }

            if (DateTimeAbnormalStart != null)
            {
                DateTimeAbnormalStart.Dispose();
            }

            if (DateTimeAbnormalEnd != null)
            {
                DateTimeAbnormalEnd.Dispose();
            }

            if (buttonSearchDateAbnormalGo != null)
            {
                buttonSearchDateAbnormalGo.Dispose();
            }

            if (buttonSearchDateAbnormalUp != null)
            {
                buttonSearchDateAbnormalUp.Dispose();
            }

            if (buttonSearchDateAbnormalDown != null)
            {
                buttonSearchDateAbnormalDown.Dispose();
            }

            // This step is still needed after the range panel is gone. The day-by-day panel is
            // added to the form itself, not to the range panel, so disposing the range panel does
            // not reach it.
            Dispose_SearchAbnormalGobyday();

            // The date-button panel comes last through its own method, which also disposes its 38
            // numbered buttons.
            Dispose_panelSearchDateAbnormal();
        }

        /// <summary>
        /// Creates the button that opens the day-by-day view inside panelSearchDateAbnormalRange.
        /// That panel must be created before this is called, or the Controls.Add line throws a
        /// NullReferenceException. Any earlier button in the field is disposed first, so repeated
        /// calls leave one live button with one Click handler rather than stacking them.
        /// </summary>
        private void Creat_buttonSearchAbnormalGobyday()
        {
            if (buttonSearchAbnormalGobyday != null)
            {
                buttonSearchAbnormalGobyday.Dispose();
            }

            this.buttonSearchAbnormalGobyday = new Button();
            this.panelSearchDateAbnormalRange.Controls.Add(this.buttonSearchAbnormalGobyday);
            // Layout values are base units scaled by the window factors and truncated by the int
            // cast. With MagnifXAnalysisWindow at 1.25, the x position is (int)(820 × 1.25) = 1025
            // and the width is (int)(75 × 1.25) = 93.
            this.buttonSearchAbnormalGobyday.Location = new System.Drawing.Point((int)(820F * this.MagnifXAnalysisWindow), (int)(2F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalGobyday.Size = new System.Drawing.Size((int)(75F * this.MagnifXAnalysisWindow), (int)(35F * this.MagnifYAnalysisWindow));
            // Font size is scaled by MagnifFontSize on its own, so text and control size can grow
            // at different rates.
            this.buttonSearchAbnormalGobyday.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize, FontStyle.Bold);
            this.buttonSearchAbnormalGobyday.Text = NamebuttonSearchAbnormalGobyday;
            this.buttonSearchAbnormalGobyday.Click += new EventHandler(buttonSearchAbnormalGobyday_Click);
        }


        /// <summary>
        /// Opens the day-by-day view on AbnormalCand index 0, the first candidate. It then disables
        /// this button, so further presses do nothing until Enabled is set back to true elsewhere.
        /// </summary>
        private void buttonSearchAbnormalGobyday_Click(object sender, EventArgs e)
        {
            Show_AbnormalDay(0);
            buttonSearchAbnormalGobyday.Enabled = false;
        }

        // Event Gobyday
        private void Creat_panelSearchAnbormalGobyday()
        {
            // Builds the draggable day-by-day panel directly on the form at a scaled (50, 75),
            // sized 1000 × 360 scaled. It must exist before any of the Creat_ methods below, which
            // add a label, buttons and a check box to it. An earlier panel in the field is
            // disposed before the new one is made.
            if (panelSearchAnbormalGobyday != null)
            {
                panelSearchAnbormalGobyday.Dispose();
            }

            this.panelSearchAnbormalGobyday = new System.Windows.Forms.Panel();
            this.Controls.Add(panelSearchAnbormalGobyday);
            this.panelSearchAnbormalGobyday.Location = new System.Drawing.Point((int)(50F * this.MagnifXAnalysisWindow), (int)(75F * this.MagnifYAnalysisWindow));

            this.panelSearchAnbormalGobyday.Size = new System.Drawing.Size((int)(1000F * this.MagnifXAnalysisWindow), (int)(360F * this.MagnifYAnalysisWindow));
            // Color.FromName takes the colour name stored in BackColorpanelSearchAnbormalGobyday.
            // A name that is not a known colour gives a colour whose components are all zero
            // rather than raising an exception.
            this.panelSearchAnbormalGobyday.BackColor = System.Drawing.Color.FromName(BackColorpanelSearchAnbormalGobyday);
            this.panelSearchAnbormalGobyday.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // BringToFront puts the panel above controls added to the form before it, so it is not
            // drawn behind them.
            this.panelSearchAnbormalGobyday.BringToFront();
            // Down, Move and Up together let the panel be dragged with any mouse button, since
            // MouseDown does not check which one was pressed. A left double-click closes the
            // panel.
            this.panelSearchAnbormalGobyday.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelSearchAnbormalGobyday_MouseUp);
            this.panelSearchAnbormalGobyday.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelSearchAnbormalGobyday_MouseMove);
            this.panelSearchAnbormalGobyday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelSearchAnbormalGobyday_MouseDown);
            this.panelSearchAnbormalGobyday.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSearchAnbormalGobyday_MouseClick);
            this.panelSearchAnbormalGobyday.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelSearchAnbormalGobyday_MouseDoubleClick);
        }


        /// <summary>
        /// Starts a drag. It sets the form-level panelMoving flag and records where the pointer
        /// went down, in the panel's own client coordinates. Bringing the panel to the front here
        /// keeps it above other controls while it moves.
        /// </summary>
        private void panelSearchAnbormalGobyday_MouseDown(object sender, MouseEventArgs e)
        {
            this.panelMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            this.panelSearchAnbormalGobyday.BringToFront();
        }

        /// <summary>
        /// While panelMoving is set, shifts the panel by the pointer's offset from the grab point.
        /// Because e.X and e.Y are relative to the panel, which moves with the pointer, the grab
        /// point stays under the pointer. For example, grabbed at (30, 20), a move event at (36,
        /// 17) shifts the panel by (+6, −3), after which the pointer is again at (30, 20) inside
        /// it.
        /// </summary>
        private void panelSearchAnbormalGobyday_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.panelMoving == true)
            {
                this.panelSearchAnbormalGobyday.Location = new System.Drawing.Point(this.panelSearchAnbormalGobyday.Location.X + e.X - this.HoldPosX,
                                                                            this.panelSearchAnbormalGobyday.Location.Y + e.Y - this.HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag. Without this reset, every later mouse move over the panel would keep
        /// shifting it.
        /// </summary>
        private void panelSearchAnbormalGobyday_MouseUp(object sender, MouseEventArgs e)
        {
            this.panelMoving = false;
        }

        /// <summary>
        /// A right click is matched and ignored, and the other buttons fall through the switch, so
        /// a single click on the panel has no effect.
        /// </summary>
        private void panelSearchAnbormalGobyday_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// A left double-click closes the day-by-day view through Dispose_SearchAbnormalGobyday,
        /// the same call the stop button makes. A right double-click is matched but does nothing.
        /// </summary>
        private void panelSearchAnbormalGobyday_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            switch (e.Button)
            {
                case MouseButtons.Left:
                    Dispose_SearchAbnormalGobyday();
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Adds the heading label to the day-by-day panel at a scaled (10, 10). AutoSize lets its
        /// width follow the text from NamelabelSearchAbnormalGobyday, so no Size is set.
        /// </summary>
        private void Creat_labelSearchAbnormalGobyday()
        {
            if (labelSearchAbnormalGobyday != null)
            {
                labelSearchAbnormalGobyday.Dispose();
            }

            this.labelSearchAbnormalGobyday = new Label();
            this.panelSearchAnbormalGobyday.Controls.Add(this.labelSearchAbnormalGobyday);
            this.labelSearchAbnormalGobyday.Location = new System.Drawing.Point((int)(10F * this.MagnifXAnalysisWindow), (int)(10F * this.MagnifYAnalysisWindow));
            this.labelSearchAbnormalGobyday.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize, FontStyle.Bold);
            this.labelSearchAbnormalGobyday.AutoSize = true;
            this.labelSearchAbnormalGobyday.Text = NamelabelSearchAbnormalGobyday;
        }

        /// <summary>
        /// Adds the large forward button in the left column under the heading, at a scaled (10, 40)
        /// and 155 × 80. Like every child here, it needs panelSearchAnbormalGobyday to exist first.
        /// </summary>
        private void Creat_buttonSearchAbnormalFoundDay()
        {
            if (buttonSearchAbnormalFoundDay != null)
            {
                buttonSearchAbnormalFoundDay.Dispose();
            }

            this.buttonSearchAbnormalFoundDay = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalFoundDay);
            this.buttonSearchAbnormalFoundDay.Location = new System.Drawing.Point((int)(10F * this.MagnifXAnalysisWindow), (int)(40F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalFoundDay.Size = new System.Drawing.Size((int)(155F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalFoundDay.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize, FontStyle.Bold);
            this.buttonSearchAbnormalFoundDay.Text = NamebuttonSearchAbnormalFoundDay;
            this.buttonSearchAbnormalFoundDay.Click += new EventHandler(buttonSearchAbnormalFoundDay_Click);
        }

        /// <summary>
        /// Scans forward from the entry after SelectedAbnormalDate and opens the first entry whose
        /// OccuredDate is later than the selected one's, skipping entries that share the selected
        /// date. The loop stops at the array end or at the first entry with Valid false, so only a
        /// run of valid entries right after the selection is searched. With dates [D1, D1, D2, D3]
        /// and entry 0 selected, entry 1 is skipped as equal and entry 2 is shown. With entry 3
        /// selected, nothing is found and the view stays as it is.
        /// </summary>
        private void buttonSearchAbnormalFoundDay_Click(object sender, EventArgs e)
        {
            // The next candidate day after the one shown.
            for (int j = PDAT_A1Parameter.SelectedAbnormalDate + 1; j < PDAT_A1Parameter.AbnormalCand.Length && PDAT_A1Parameter.AbnormalCand[j].Valid; j++)
                if (PDAT_A1Parameter.AbnormalCand[j].OccuredDate > PDAT_A1Parameter.AbnormalCand[PDAT_A1Parameter.SelectedAbnormalDate].OccuredDate) { Show_AbnormalDay(j); break; }
        }

        /// <summary>
        /// Adds the small back button at a scaled (10, 130) and 70 × 40, below the forward button.
        /// Unlike the forward button, its font is not bold.
        /// </summary>
        private void Creat_buttonSearchAbnormalGoBackOne()
        {
            if (buttonSearchAbnormalGoBackOne != null)
            {
                buttonSearchAbnormalGoBackOne.Dispose();
            }

            this.buttonSearchAbnormalGoBackOne = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalGoBackOne);
            this.buttonSearchAbnormalGoBackOne.Location = new System.Drawing.Point((int)(10F * this.MagnifXAnalysisWindow), (int)(130F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalGoBackOne.Size = new System.Drawing.Size((int)(70F * this.MagnifXAnalysisWindow), (int)(40F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalGoBackOne.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalGoBackOne.Text = NamebuttonSearchAbnormalGoBackOne;
            this.buttonSearchAbnormalGoBackOne.Click += new EventHandler(buttonSearchAbnormalGoBackOne_Click);
        }

        /// <summary>
        /// Finds the first entry of the date just before the selected one. It reads the date of
        /// entry SelectedAbnormalDate − 1, then scans from index 0 for the lowest index holding
        /// that same date. With dates [D1, D1, D2, D3] and entry 2 selected, entry 1 holds D1,
        /// entry 0 matches first, and Show_AbnormalDay(0) is called. A match is certain by index
        /// SelectedAbnormalDate − 1 at the latest. When the selection is 0 the loop body never
        /// runs, so index −1 is never read.
        /// </summary>
        private void buttonSearchAbnormalGoBackOne_Click(object sender, EventArgs e)
        {
            // The candidate day before the one shown.
            for (int j = 0; j < PDAT_A1Parameter.SelectedAbnormalDate; j++)
                if (PDAT_A1Parameter.AbnormalCand[j].OccuredDate == PDAT_A1Parameter.AbnormalCand[PDAT_A1Parameter.SelectedAbnormalDate - 1].OccuredDate) { Show_AbnormalDay(j); break; }
        }

        /// <summary>
        /// Adds the stop button at a scaled (85, 130) and 80 × 40. The back button spans 10 to 80,
        /// so this leaves a 5-unit gap between them.
        /// </summary>
        private void Creat_buttonSearchAbnormalStopday()
        {
            if (buttonSearchAbnormalStopday != null)
            {
                buttonSearchAbnormalStopday.Dispose();
            }

            this.buttonSearchAbnormalStopday = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalStopday);
            this.buttonSearchAbnormalStopday.Location = new System.Drawing.Point((int)(85F * this.MagnifXAnalysisWindow), (int)(130F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalStopday.Size = new System.Drawing.Size((int)(80F * this.MagnifXAnalysisWindow), (int)(40F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalStopday.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalStopday.Text = NamebuttonSearchAbnormalStopday;
            this.buttonSearchAbnormalStopday.Click += new EventHandler(buttonSearchAbnormalStopday_Click);
        }

        /// <summary>
        /// Closes the day-by-day view with the same call as a left double-click on the panel.
        /// </summary>
        private void buttonSearchAbnormalStopday_Click(object sender, EventArgs e)
        {
            Dispose_SearchAbnormalGobyday();
        }

        /// <summary>
        /// Adds the check box under the navigation buttons at a scaled (10, 180). Its caption is
        /// the literal text in the code rather than a Name setting like the other controls. Its
        /// initial tick comes from PDAT_A1Parameter.ShowTwoRemote, so a re-created panel shows the
        /// current setting.
        /// </summary>
        private void Creat_checkBoxSearchAbnormalTwoRemote()
        {
            if (checkBoxSearchAbnormalTwoRemote != null)
            {
                checkBoxSearchAbnormalTwoRemote.Dispose();
            }

            this.checkBoxSearchAbnormalTwoRemote = new CheckBox();
            this.panelSearchAnbormalGobyday.Controls.Add(this.checkBoxSearchAbnormalTwoRemote);
            this.checkBoxSearchAbnormalTwoRemote.Location = new System.Drawing.Point((int)(10F * this.MagnifXAnalysisWindow), (int)(180F * this.MagnifYAnalysisWindow));
            this.checkBoxSearchAbnormalTwoRemote.Font = new System.Drawing.Font(BasicFontName, 10F * MagnifFontSize);
            this.checkBoxSearchAbnormalTwoRemote.AutoSize = true;
            this.checkBoxSearchAbnormalTwoRemote.Text = "測定子機２台選択";
            this.checkBoxSearchAbnormalTwoRemote.Checked = PDAT_A1Parameter.ShowTwoRemote;
            this.checkBoxSearchAbnormalTwoRemote.Click += new EventHandler(checkBoxSearchAbnormalTwoRemote_Click);
        }

        /// <summary>
        /// Copies the tick state back into ShowTwoRemote. With AutoCheck left at its default, a
        /// CheckBox has already toggled Checked by the time Click is raised. NumberRemoteSelected
        /// is reset to 0 on every click, whether the box was ticked or cleared.
        /// </summary>
        private void checkBoxSearchAbnormalTwoRemote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.ShowTwoRemote = checkBoxSearchAbnormalTwoRemote.Checked;
            PDAT_A1Parameter.NumberRemoteSelected = 0;
        }

        /// <summary>
        /// Creates the first of eight remote buttons, which form a 4 × 2 grid to the right of the
        /// navigation column. The columns sit at x 170, 375, 580 and 785 and the rows at y 10 and
        /// 95, with each button 200 × 80 and a 5-unit gap between them. The last column ends at 785
        /// + 200 = 985, inside the 1000-wide panel. Buttons 00 to 03 fill the top row and 04 to 07
        /// the bottom row.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote00()
        {
            if (buttonSearchAbnormalDayRemote00 != null)
            {
                buttonSearchAbnormalDayRemote00.Dispose();
            }

            this.buttonSearchAbnormalDayRemote00 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote00);
            this.buttonSearchAbnormalDayRemote00.Location = new System.Drawing.Point((int)(170F * this.MagnifXAnalysisWindow), (int)(10F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote00.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote00.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            // The caption fills FormatbuttonSearchAbnormalDayRemote with the remote's RemoteName,
            // MAC and Occured values as format arguments 0, 1 and 2. AbnormalRemoteList must hold
            // at least eight entries, because these methods index 0 to 7 directly.
            this.buttonSearchAbnormalDayRemote00.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[0].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[0].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[0].Occured);
            // Exist decides whether the button is shown at all, and Found decides whether it can
            // be clicked, so a remote can appear but stay greyed out.
            this.buttonSearchAbnormalDayRemote00.Visible = PDAT_A1Parameter.AbnormalRemoteList[0].Exist;
            this.buttonSearchAbnormalDayRemote00.Enabled = PDAT_A1Parameter.AbnormalRemoteList[0].Found;
            this.buttonSearchAbnormalDayRemote00.Click += new EventHandler(buttonSearchAbnormalDayRemote00_Click);
        }

        /// <summary>
        /// Each remote button passes its own fixed index to Open_AbnormalDayRemote, the same
        /// AbnormalRemoteList entry its caption was built from.
        /// </summary>
        private void buttonSearchAbnormalDayRemote00_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(0);
        }

        /// <summary>
        /// Second cell of the top row at x 375 (170 + 200 + 5). It differs from button 00 only in
        /// position and in reading list index 1.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote01()
        {
            if (buttonSearchAbnormalDayRemote01 != null)
            {
                buttonSearchAbnormalDayRemote01.Dispose();
            }

            this.buttonSearchAbnormalDayRemote01 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote01);
            this.buttonSearchAbnormalDayRemote01.Location = new System.Drawing.Point((int)(375F * this.MagnifXAnalysisWindow), (int)(10F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote01.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote01.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalDayRemote01.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[1].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[1].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[1].Occured);
            this.buttonSearchAbnormalDayRemote01.Visible = PDAT_A1Parameter.AbnormalRemoteList[1].Exist;
            this.buttonSearchAbnormalDayRemote01.Enabled = PDAT_A1Parameter.AbnormalRemoteList[1].Found;
            this.buttonSearchAbnormalDayRemote01.Click += new EventHandler(buttonSearchAbnormalDayRemote01_Click);
        }

        private void buttonSearchAbnormalDayRemote01_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(1);
        }

        /// <summary>
        /// Third cell of the top row at x 580, reading list index 2.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote02()
        {
            if (buttonSearchAbnormalDayRemote02 != null)
            {
                buttonSearchAbnormalDayRemote02.Dispose();
            }

            this.buttonSearchAbnormalDayRemote02 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote02);
            this.buttonSearchAbnormalDayRemote02.Location = new System.Drawing.Point((int)(580F * this.MagnifXAnalysisWindow), (int)(10F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote02.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote02.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalDayRemote02.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[2].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[2].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[2].Occured);
            this.buttonSearchAbnormalDayRemote02.Visible = PDAT_A1Parameter.AbnormalRemoteList[2].Exist;
            this.buttonSearchAbnormalDayRemote02.Enabled = PDAT_A1Parameter.AbnormalRemoteList[2].Found;
            this.buttonSearchAbnormalDayRemote02.Click += new EventHandler(buttonSearchAbnormalDayRemote02_Click);
        }

        private void buttonSearchAbnormalDayRemote02_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(2);
        }

        /// <summary>
        /// Last cell of the top row at x 785, reading list index 3.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote03()
        {
            if (buttonSearchAbnormalDayRemote03 != null)
            {
                buttonSearchAbnormalDayRemote03.Dispose();
            }

            this.buttonSearchAbnormalDayRemote03 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote03);
            this.buttonSearchAbnormalDayRemote03.Location = new System.Drawing.Point((int)(785F * this.MagnifXAnalysisWindow), (int)(10F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote03.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote03.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalDayRemote03.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[3].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[3].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[3].Occured);
            this.buttonSearchAbnormalDayRemote03.Visible = PDAT_A1Parameter.AbnormalRemoteList[3].Exist;
            this.buttonSearchAbnormalDayRemote03.Enabled = PDAT_A1Parameter.AbnormalRemoteList[3].Found;
            this.buttonSearchAbnormalDayRemote03.Click += new EventHandler(buttonSearchAbnormalDayRemote03_Click);
        }

        private void buttonSearchAbnormalDayRemote03_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(3);
        }

        /// <summary>
        /// Starts the bottom row back at x 170 and y 95, reading list index 4. The top row spans 10
        /// to 90, so this leaves a 5-unit gap below it.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote04()
        {
            if (buttonSearchAbnormalDayRemote04 != null)
            {
                buttonSearchAbnormalDayRemote04.Dispose();
            }

            this.buttonSearchAbnormalDayRemote04 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote04);
            this.buttonSearchAbnormalDayRemote04.Location = new System.Drawing.Point((int)(170F * this.MagnifXAnalysisWindow), (int)(95F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote04.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote04.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalDayRemote04.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[4].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[4].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[4].Occured);
            this.buttonSearchAbnormalDayRemote04.Visible = PDAT_A1Parameter.AbnormalRemoteList[4].Exist;
            this.buttonSearchAbnormalDayRemote04.Enabled = PDAT_A1Parameter.AbnormalRemoteList[4].Found;
            this.buttonSearchAbnormalDayRemote04.Click += new EventHandler(buttonSearchAbnormalDayRemote04_Click);
        }

        private void buttonSearchAbnormalDayRemote04_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(4);
        }

        /// <summary>
        /// Second cell of the bottom row at x 375, reading list index 5.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote05()
        {
            if (buttonSearchAbnormalDayRemote05 != null)
            {
                buttonSearchAbnormalDayRemote05.Dispose();
            }

            this.buttonSearchAbnormalDayRemote05 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote05);
            this.buttonSearchAbnormalDayRemote05.Location = new System.Drawing.Point((int)(375F * this.MagnifXAnalysisWindow), (int)(95F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote05.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote05.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalDayRemote05.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[5].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[5].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[5].Occured);
            this.buttonSearchAbnormalDayRemote05.Visible = PDAT_A1Parameter.AbnormalRemoteList[5].Exist;
            this.buttonSearchAbnormalDayRemote05.Enabled = PDAT_A1Parameter.AbnormalRemoteList[5].Found;
            this.buttonSearchAbnormalDayRemote05.Click += new EventHandler(buttonSearchAbnormalDayRemote05_Click);
        }

        private void buttonSearchAbnormalDayRemote05_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(5);
        }

        /// <summary>
        /// Third cell of the bottom row at x 580, reading list index 6.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote06()
        {
            if (buttonSearchAbnormalDayRemote06 != null)
            {
                buttonSearchAbnormalDayRemote06.Dispose();
            }

            this.buttonSearchAbnormalDayRemote06 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote06);
            this.buttonSearchAbnormalDayRemote06.Location = new System.Drawing.Point((int)(580F * this.MagnifXAnalysisWindow), (int)(95F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote06.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote06.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalDayRemote06.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[6].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[6].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[6].Occured);
            this.buttonSearchAbnormalDayRemote06.Visible = PDAT_A1Parameter.AbnormalRemoteList[6].Exist;
            this.buttonSearchAbnormalDayRemote06.Enabled = PDAT_A1Parameter.AbnormalRemoteList[6].Found;
            this.buttonSearchAbnormalDayRemote06.Click += new EventHandler(buttonSearchAbnormalDayRemote06_Click);
        }

        private void buttonSearchAbnormalDayRemote06_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(6);
        }

        /// <summary>
        /// Final grid cell, bottom row at x 785, reading list index 7. The grid has no position
        /// beyond this one.
        /// </summary>
        private void Creat_buttonSearchAbnormalDayRemote07()
        {
            if (buttonSearchAbnormalDayRemote07 != null)
            {
                buttonSearchAbnormalDayRemote07.Dispose();
            }

            this.buttonSearchAbnormalDayRemote07 = new Button();
            this.panelSearchAnbormalGobyday.Controls.Add(this.buttonSearchAbnormalDayRemote07);
            this.buttonSearchAbnormalDayRemote07.Location = new System.Drawing.Point((int)(785F * this.MagnifXAnalysisWindow), (int)(95F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote07.Size = new System.Drawing.Size((int)(200F * this.MagnifXAnalysisWindow), (int)(80F * this.MagnifYAnalysisWindow));
            this.buttonSearchAbnormalDayRemote07.Font = new System.Drawing.Font(BasicFontName, 11F * MagnifFontSize);
            this.buttonSearchAbnormalDayRemote07.Text = String.Format(FormatbuttonSearchAbnormalDayRemote,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[7].RemoteName,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[7].MAC,
                                                                        PDAT_A1Parameter.AbnormalRemoteList[7].Occured);
            this.buttonSearchAbnormalDayRemote07.Visible = PDAT_A1Parameter.AbnormalRemoteList[7].Exist;
            this.buttonSearchAbnormalDayRemote07.Enabled = PDAT_A1Parameter.AbnormalRemoteList[7].Found;
            this.buttonSearchAbnormalDayRemote07.Click += new EventHandler(buttonSearchAbnormalDayRemote07_Click);
        }

        /// <summary>
        /// Opens entry 7, the highest AbnormalRemoteList index these methods read.
        /// </summary>
        private void buttonSearchAbnormalDayRemote07_Click(object sender, EventArgs e)
        {
            Open_AbnormalDayRemote(7);
        }
        #endregion "Search Abnormal"
    }
}
