/*
 * Runs one stage of a stepwise date search on the analysis form. A grid of drive buttons sets the
 * assigned drive and hands on to a year stage. A day combo box commits the day and opens a remote
 * stage. A label with a pop-up combo box lets the remote identifier be viewed and changed. A row
 * of five Go buttons, one per analytical remote slot, points the display fields of
 * PDAT_A1Parameter at that slot's data and redraws, and does the same for a second display when
 * ShowTwoRemote is set. Each control comes from a Creat_ method that disposes any earlier
 * instance, places it at coordinates scaled by the window magnification, and wires its handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Commits the day picked in the combo box. It stores the day in
        /// DaySearchParam.AssignedDay, shows it on labelSearchedDay, closes the year, month and day
        /// pickers, runs FindRemoteCanedates and only then builds the remote panel. The combo box
        /// is hidden rather than disposed, so comboBoxSearchedDay still refers to it afterwards.
        /// </summary>
        private void comboBoxSearchedDay_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires after the user has chosen an entry, so SelectedIndex
            // points at the chosen item, and its ToString() text is what gets stored.
            PDAT_A1Parameter.DaySearchParam.AssignedDay = comboBoxSearchedDay.Items[comboBoxSearchedDay.SelectedIndex].ToString();
            labelSearchedDay.Text = String.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            // The three earlier date stages are closed before FindRemoteCanedates and
            // Init_panelSearchDateRemote run, so only the remote stage is left open.
            Dispose_panelSearchDateYear();
            Dispose_panelSearchDateMonth();
            Dispose_panelSearchDateDay();
            FindRemoteCanedates();
            Init_panelSearchDateRemote();
            comboBoxSearchedDay.Visible = false;
        }

        /// <summary>
        /// Rebuilds the label on panelSearchedDate that shows the assigned remote identifier.
        /// Disposing the old label first takes it off its parent, so repeated calls leave a single
        /// label carrying a single MouseClick handler rather than stacked copies.
        /// </summary>
        private void Creat_labelSearchedRemote()
        {
            if (labelSearchedRemote != null)
            {
                labelSearchedRemote.Dispose();
            }
            labelSearchedRemote = new Label();
            panelSearchedDate.Controls.Add(labelSearchedRemote);
            // Positions are design coordinates multiplied by the window magnification and
            // truncated to int. With MagnifXAnalysisWindow at 1.25, the label lands at x = 560 *
            // 1.25 = 700.
            labelSearchedRemote.Location = new Point((int)(560 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            labelSearchedRemote.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelSearchedRemote.AutoSize = true;
            // Only a 22-character AssignedMAC is shown. Substring(12, 10) takes characters 12
            // through 21, the last ten, and formats them through FormatlabelSearchedRemote. Any
            // other length, including an empty string, gives a blank label. The click and commit
            // handlers below repeat this same test.
            if ( PDAT_A1Parameter.DaySearchParam.AssignedMAC.Length == 22)
            {
                labelSearchedRemote.Text = String.Format(FormatlabelSearchedRemote, PDAT_A1Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            }
            else
            {
                labelSearchedRemote.Text = "";
            }
            // The handler is attached to the freshly created label, so each rebuild wires it
            // exactly once.
            labelSearchedRemote.MouseClick += new MouseEventHandler(labelSearchedRemote_MouseClick);
            labelSearchedRemote.Visible = true;
        }

        /// <summary>
        /// A left click re-runs FindRemoteCanedates, closes the drive, year, month and day panels
        /// and all remote displays, then rebuilds the remote panel. A right click refreshes the
        /// label from AssignedMAC and opens the combo box for picking a remote. Any other mouse
        /// button does nothing.
        /// </summary>
        private void labelSearchedRemote_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    FindRemoteCanedates();
                    Dispose_panelSearchDateDrive();
                    Dispose_panelSearchDateYear();
                    Dispose_panelSearchDateMonth();
                    Dispose_panelSearchDateDay();
                    // Dispose_AllRemoteDisplay runs before Init_panelSearchDateRemote, so the new
                    // remote panel is built only after the old remote displays are gone.
                    Dispose_AllRemoteDisplay();
                    Init_panelSearchDateRemote();
                    break;
                case MouseButtons.Right:
                    if (PDAT_A1Parameter.DaySearchParam.AssignedMAC.Length == 22)
                    {
                        labelSearchedRemote.Text = String.Format(FormatlabelSearchedRemote, PDAT_A1Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
                    }
                    else
                    {
                        labelSearchedRemote.Text = "";
                    }
                    // The right-click path rebuilds the combo box each time, so its text always
                    // starts from the current AssignedMAC.
                    Creat_comboBoxSearchedRemote();
                    break;
            }
        }

        /// <summary>
        /// Builds the combo box beside the remote label at scaled (659, 5), 150 by 20, with the
        /// current AssignedMAC as its starting text. BringToFront keeps it drawn above its siblings
        /// on panelSearchedDate. Disposing any earlier instance first means only one combo box and
        /// one commit handler exist at a time.
        /// </summary>
        private void Creat_comboBoxSearchedRemote()
        {
            if (comboBoxSearchedRemote != null)
            {
                comboBoxSearchedRemote.Dispose();
            }
            comboBoxSearchedRemote = new ComboBox();
            panelSearchedDate.Controls.Add(comboBoxSearchedRemote);
            comboBoxSearchedRemote.Location = new Point((int)(659 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            comboBoxSearchedRemote.Size = new System.Drawing.Size((int)(150 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            comboBoxSearchedRemote.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            comboBoxSearchedRemote.BringToFront();
            comboBoxSearchedRemote.Text = PDAT_A1Parameter.DaySearchParam.AssignedMAC;
            comboBoxSearchedRemote.SelectionChangeCommitted += new EventHandler(comboBoxSearchedRemote_SelectionChangeCommitted);
        }

        /// <summary>
        /// Stores the chosen entry as AssignedMAC and refreshes the label using the same
        /// 22-character rule as Creat_labelSearchedRemote. It then closes the year, month, day and
        /// remote panels and hides the combo box. No new panel is opened here, unlike the day
        /// commit.
        /// </summary>
        private void comboBoxSearchedRemote_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = comboBoxSearchedRemote.Items[comboBoxSearchedRemote.SelectedIndex].ToString();
            if (PDAT_A1Parameter.DaySearchParam.AssignedMAC.Length == 22)
            {
                labelSearchedRemote.Text = String.Format(FormatlabelSearchedRemote, PDAT_A1Parameter.DaySearchParam.AssignedMAC.Substring(12, 10));
            }
            else
            {
                labelSearchedRemote.Text = "";
            }
            Dispose_panelSearchDateYear();
            Dispose_panelSearchDateMonth();
            Dispose_panelSearchDateDay();
            Dispose_panelSearchDateRemote();
            comboBoxSearchedRemote.Visible = false;
        }

        /// <summary>
        /// Builds the wait panel, whose parent is the form itself rather than panelSearchedDate. It
        /// is sized to WaitImage and shows that image as its background. It starts hidden, and each
        /// Go click shows it while the display switches and hides it again, so it must exist before
        /// any Go button is clicked.
        /// </summary>
        private void Creat_panelbuttonSearchDateGo()
        {
            if (panelbuttonSearchDateGo != null)
            {
                panelbuttonSearchDateGo.Dispose();
            }
            panelbuttonSearchDateGo = new Panel();
            this.Controls.Add(panelbuttonSearchDateGo);
            panelbuttonSearchDateGo.Location = new Point((int)(493 * MagnifXAnalysisWindow),(int)(430 * MagnifYAnalysisWindow));
            panelbuttonSearchDateGo.Size = new Size(WaitImage.Width, WaitImage.Height);
            panelbuttonSearchDateGo.BackColor = Color.FromName(BackColorpanelbuttonSearchDateGo);
            panelbuttonSearchDateGo.BorderStyle = BorderStyle.Fixed3D;
            panelbuttonSearchDateGo.BackgroundImage = WaitImage;
            // Brought to the front among the form's controls so it covers them whenever it is made
            // visible.
            panelbuttonSearchDateGo.BringToFront();
            panelbuttonSearchDateGo.Visible = false; 
        }
    
        /// <summary>
        /// Builds the Go button for analytical remote slot 0. The five Go buttons are 80 wide and
        /// sit at x = 850, 932, 1014, 1096 and 1178, a step of 82, forming one row with a 2-unit
        /// gap at design scale.
        /// </summary>
        private void Creat_buttonSearchDate00Go()
        {
            if (buttonSearchDate00Go != null)
            {
                buttonSearchDate00Go.Dispose();
            }
            buttonSearchDate00Go = new Button();
            panelSearchedDate.Controls.Add(buttonSearchDate00Go);
             buttonSearchDate00Go.Location = new Point((int)(850 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            buttonSearchDate00Go.Size = new System.Drawing.Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            buttonSearchDate00Go.FlatStyle = FlatStyle.Flat;

            // An active slot shows its name from AnalyticalRemoteName. An inactive slot gets blank
            // text and, because Enabled mirrors the same flag below, cannot be clicked.
            if (PDAT_A1Parameter.AnalyticalRemoteActive[0] == true )
            {
                buttonSearchDate00Go.Text = PDAT_A1Parameter.AnalyticalRemoteName[0];
            }
            else
            {
                buttonSearchDate00Go.Text = "";
            }
            buttonSearchDate00Go.MouseHover += new EventHandler(buttonSearchDate00Go_MouseHover);
            buttonSearchDate00Go.Click += new EventHandler(buttonSearchDate00Go_Click);
            buttonSearchDate00Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[0];
        }

        private void buttonSearchDate00Go_MouseHover(object sender,EventArgs e)
        {
        }

        /// <summary>
        /// Switches the main display to slot 0. SelectedDispRemote is set first because every later
        /// lookup indexes by it. DispData is sized with Init_SingleDispData from the length of that
        /// slot's CalculatedData0 and is then assigned Data[0]. DispRemote takes
        /// AnalyticalRemote[0], and Assign_MagnifParams runs before ReDisp_RemoteData so the redraw
        /// uses the slot's own magnification.
        /// </summary>
        private void buttonSearchDate00Go_Click(object sender, EventArgs e)
        {
            // The wait panel stays visible for the duration of the switch. The hide at the end is
            // reached only if every step returns normally.
            panelbuttonSearchDateGo.Visible = true;
        
            PDAT_A1Parameter.SelectedDispRemote = 0;
            int iii = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote].CalculatedData0.Length;
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData(iii);
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote];
            PDAT_A1Parameter.DispRemote = PDAT_A1Parameter.AnalyticalRemote[PDAT_A1Parameter.SelectedDispRemote];
            Assign_MagnifParams(PDAT_A1Parameter.SelectedDispRemote);
            ReDisp_RemoteData();

            // When ShowTwoRemote is set, the second display switches to the same slot, drawing on
            // Data1 and AnalyticalRemote1 and using the ...1 variants of the assign and redraw
            // methods. Otherwise the second display keeps whatever slot it had.
            if (PDAT_A1Parameter.ShowTwoRemote == true)
            {
                PDAT_A1Parameter.SelectedDispRemote1 = 0;
                iii = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1].CalculatedData0.Length;
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Init_SingleDispData(iii);
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1];
                PDAT_A1Parameter.DispRemote1 = PDAT_A1Parameter.AnalyticalRemote1[PDAT_A1Parameter.SelectedDispRemote1];
                Assign_MagnifParams1(PDAT_A1Parameter.SelectedDispRemote1);
                ReDisp_RemoteData1();
            }
            panelbuttonSearchDateGo.Visible = false;
        }

        /// <summary>
        /// Slot 1 counterpart of Creat_buttonSearchDate00Go, placed at scaled x 932 and enabled
        /// only when AnalyticalRemoteActive[1] is true.
        /// </summary>
        private void Creat_buttonSearchDate01Go()
        {
            if (buttonSearchDate01Go != null)
            {
                buttonSearchDate01Go.Dispose();
            }
            buttonSearchDate01Go = new Button();
            panelSearchedDate.Controls.Add(buttonSearchDate01Go);
             buttonSearchDate01Go.Location = new Point((int)(932 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
             buttonSearchDate01Go.Size = new System.Drawing.Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
             buttonSearchDate01Go.FlatStyle = FlatStyle.Flat;

             if (PDAT_A1Parameter.AnalyticalRemoteActive[1] == true)
            {
                buttonSearchDate01Go.Text = PDAT_A1Parameter.AnalyticalRemoteName[1];
             }
            else
            {
                buttonSearchDate01Go.Text = "";
            }
            buttonSearchDate01Go.MouseHover += new EventHandler(buttonSearchDate01Go_MouseHover);
            buttonSearchDate01Go.Click += new EventHandler(buttonSearchDate01Go_Click);
            buttonSearchDate01Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[1];
        }

        private void buttonSearchDate01Go_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the same sequence as the slot 0 handler with index 1, for the main display and,
        /// when ShowTwoRemote is set, for the second display.
        /// </summary>
        private void buttonSearchDate01Go_Click(object sender, EventArgs e)
        {
            panelbuttonSearchDateGo.Visible = true;

            PDAT_A1Parameter.SelectedDispRemote = 1;
            int iii = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote].CalculatedData0.Length;
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData(iii);
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote];
            PDAT_A1Parameter.DispRemote = PDAT_A1Parameter.AnalyticalRemote[PDAT_A1Parameter.SelectedDispRemote];
            Assign_MagnifParams(PDAT_A1Parameter.SelectedDispRemote);
            ReDisp_RemoteData();
            if (PDAT_A1Parameter.ShowTwoRemote == true)
            {
                PDAT_A1Parameter.SelectedDispRemote1 = 1;
                iii = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1].CalculatedData0.Length;
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Init_SingleDispData(iii);
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1];
                PDAT_A1Parameter.DispRemote1 = PDAT_A1Parameter.AnalyticalRemote1[PDAT_A1Parameter.SelectedDispRemote1];
                Assign_MagnifParams1(PDAT_A1Parameter.SelectedDispRemote1);
                ReDisp_RemoteData1();
            }
            panelbuttonSearchDateGo.Visible = false;
        }
        /// <summary>
        /// Slot 2 Go button at scaled x 1014. Its text and Enabled state follow
        /// AnalyticalRemoteActive[2].
        /// </summary>
        private void Creat_buttonSearchDate02Go()
        {
            if (buttonSearchDate02Go != null)
            {
                buttonSearchDate02Go.Dispose();
            }
            buttonSearchDate02Go = new Button();
            panelSearchedDate.Controls.Add(buttonSearchDate02Go);
            buttonSearchDate02Go.Location = new Point((int)(1014 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            buttonSearchDate02Go.Size = new System.Drawing.Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            buttonSearchDate02Go.FlatStyle = FlatStyle.Flat;

            if (PDAT_A1Parameter.AnalyticalRemoteActive[2] == true)
            {
                buttonSearchDate02Go.Text = PDAT_A1Parameter.AnalyticalRemoteName[2];
            }
            else
            {
                buttonSearchDate02Go.Text = "";
            }
            buttonSearchDate02Go.MouseHover += new EventHandler(buttonSearchDate02Go_MouseHover);
            buttonSearchDate02Go.Click += new EventHandler(buttonSearchDate02Go_Click);
            buttonSearchDate02Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[2];
        }

        private void buttonSearchDate02Go_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same switch sequence with index 2. Data, Data1, AnalyticalRemote and AnalyticalRemote1
        /// must each hold an entry at index 2 for this handler to run.
        /// </summary>
        private void buttonSearchDate02Go_Click(object sender, EventArgs e)
        {
            panelbuttonSearchDateGo.Visible = true;

            PDAT_A1Parameter.SelectedDispRemote = 2;
            int iii = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote].CalculatedData0.Length;
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData(iii);
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote];
            PDAT_A1Parameter.DispRemote = PDAT_A1Parameter.AnalyticalRemote[PDAT_A1Parameter.SelectedDispRemote];
            Assign_MagnifParams(PDAT_A1Parameter.SelectedDispRemote);
            ReDisp_RemoteData();
            if (PDAT_A1Parameter.ShowTwoRemote == true)
            {
                PDAT_A1Parameter.SelectedDispRemote1 = 2;
                iii = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1].CalculatedData0.Length;
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Init_SingleDispData(iii);
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1];
                PDAT_A1Parameter.DispRemote1 = PDAT_A1Parameter.AnalyticalRemote1[PDAT_A1Parameter.SelectedDispRemote1];
                Assign_MagnifParams1(PDAT_A1Parameter.SelectedDispRemote1);
                ReDisp_RemoteData1();
            }
            panelbuttonSearchDateGo.Visible = false;
        }
        /// <summary>
        /// Slot 3 Go button at scaled x 1096. Its text and Enabled state follow
        /// AnalyticalRemoteActive[3].
        /// </summary>
        private void Creat_buttonSearchDate03Go()
        {
            if (buttonSearchDate03Go != null)
            {
                buttonSearchDate03Go.Dispose();
            }
            buttonSearchDate03Go = new Button();
            panelSearchedDate.Controls.Add(buttonSearchDate03Go);
            buttonSearchDate03Go.Location = new Point((int)(1096 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            buttonSearchDate03Go.Size = new System.Drawing.Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            buttonSearchDate03Go.FlatStyle = FlatStyle.Flat;

            if (PDAT_A1Parameter.AnalyticalRemoteActive[3] == true)
            {
                buttonSearchDate03Go.Text = PDAT_A1Parameter.AnalyticalRemoteName[3];
            }
            else
            {
                buttonSearchDate03Go.Text = "";
            }
            buttonSearchDate03Go.MouseHover += new EventHandler(buttonSearchDate03Go_MouseHover);
            buttonSearchDate03Go.Click += new EventHandler(buttonSearchDate03Go_Click);
            buttonSearchDate03Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[3];
        }

        private void buttonSearchDate03Go_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same switch sequence with index 3, for both displays when ShowTwoRemote is set.
        /// </summary>
        private void buttonSearchDate03Go_Click(object sender, EventArgs e)
        {
            panelbuttonSearchDateGo.Visible = true;

            PDAT_A1Parameter.SelectedDispRemote = 3;
            int iii = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote].CalculatedData0.Length;
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData(iii);
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote];
            PDAT_A1Parameter.DispRemote = PDAT_A1Parameter.AnalyticalRemote[PDAT_A1Parameter.SelectedDispRemote];
            Assign_MagnifParams(PDAT_A1Parameter.SelectedDispRemote);
            ReDisp_RemoteData();
            if (PDAT_A1Parameter.ShowTwoRemote == true)
            {
                PDAT_A1Parameter.SelectedDispRemote1 = 3;
                iii = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1].CalculatedData0.Length;
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Init_SingleDispData(iii);
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1];
                PDAT_A1Parameter.DispRemote1 = PDAT_A1Parameter.AnalyticalRemote1[PDAT_A1Parameter.SelectedDispRemote1];
                Assign_MagnifParams1(PDAT_A1Parameter.SelectedDispRemote1);
                ReDisp_RemoteData1();
            }
            panelbuttonSearchDateGo.Visible = false;
        }
        /// <summary>
        /// Slot 4 Go button at scaled x 1178, the last in the row. Building it reads index 4, so
        /// AnalyticalRemoteActive and AnalyticalRemoteName need at least five entries.
        /// </summary>
        private void Creat_buttonSearchDate04Go()
        {
            if (buttonSearchDate04Go != null)
            {
                buttonSearchDate04Go.Dispose();
            }
            buttonSearchDate04Go = new Button();
            panelSearchedDate.Controls.Add(buttonSearchDate04Go);
            buttonSearchDate04Go.Location = new Point((int)(1178 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            buttonSearchDate04Go.Size = new System.Drawing.Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            buttonSearchDate04Go.FlatStyle = FlatStyle.Flat;

            if (PDAT_A1Parameter.AnalyticalRemoteActive[4] == true)
            {
                buttonSearchDate04Go.Text = PDAT_A1Parameter.AnalyticalRemoteName[4];
            }
            else
            {
                buttonSearchDate04Go.Text = "";
            }
            buttonSearchDate04Go.MouseHover += new EventHandler(buttonSearchDate04Go_MouseHover);
            buttonSearchDate04Go.Click += new EventHandler(buttonSearchDate04Go_Click);
            buttonSearchDate04Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[4];
        }

        private void buttonSearchDate04Go_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same switch sequence with index 4, the highest slot these buttons reach.
        /// </summary>
        private void buttonSearchDate04Go_Click(object sender, EventArgs e)
        {
            panelbuttonSearchDateGo.Visible = true;

            PDAT_A1Parameter.SelectedDispRemote = 4;
            int iii = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote].CalculatedData0.Length;
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData(iii);
            PDAT_A1Parameter.DispData = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote];
            PDAT_A1Parameter.DispRemote = PDAT_A1Parameter.AnalyticalRemote[PDAT_A1Parameter.SelectedDispRemote];
            Assign_MagnifParams(PDAT_A1Parameter.SelectedDispRemote);
            ReDisp_RemoteData();
            if (PDAT_A1Parameter.ShowTwoRemote == true)
            {
                PDAT_A1Parameter.SelectedDispRemote1 = 4;
                iii = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1].CalculatedData0.Length;
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Init_SingleDispData(iii);
                PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1];
                PDAT_A1Parameter.DispRemote1 = PDAT_A1Parameter.AnalyticalRemote1[PDAT_A1Parameter.SelectedDispRemote1];
                Assign_MagnifParams1(PDAT_A1Parameter.SelectedDispRemote1);
                ReDisp_RemoteData1();
            }
            panelbuttonSearchDateGo.Visible = false;
        }
        
        #region "panelSearchDateDrive"


        /// <summary>
        /// Builds the drive picker panel inside panelSearchDate at scaled (2, 36), 400 by 200, and
        /// wires its drag and close handlers. The Creat_ methods for its title label and drive
        /// buttons add their controls to panelSearchDateDrive, so this method must run before them.
        /// </summary>
        private void Creat_panelSearchDateDrive()
        {
            if (panelSearchDateDrive != null)
            {
                panelSearchDateDrive.Dispose();
            }
            panelSearchDateDrive = new Panel();
            panelSearchDate.Controls.Add(panelSearchDateDrive);
            panelSearchDateDrive.Location = new Point((int)(2 * MagnifXAnalysisWindow), (int)(36 * MagnifYAnalysisWindow));
            panelSearchDateDrive.Size = new Size((int)(400 * MagnifXAnalysisWindow), (int)(200 * MagnifYAnalysisWindow));
            panelSearchDateDrive.BorderStyle = BorderStyle.Fixed3D;
            panelSearchDateDrive.BringToFront();
            panelSearchDateDrive.BackColor = Color.FromName(BackColorpanelSearchDateDrive);
            panelSearchDateDrive.DoubleClick += new EventHandler(panelSearchDateDrive_DoubleClick);
            panelSearchDateDrive.MouseClick += new MouseEventHandler(panelSearchDateDrive_MouseClick);
            panelSearchDateDrive.MouseUp += new MouseEventHandler(panelSearchDateDrive_MouseUp);
            panelSearchDateDrive.MouseMove += new MouseEventHandler(panelSearchDateDrive_MouseMove);
            panelSearchDateDrive.MouseDown += new MouseEventHandler(panelSearchDateDrive_MouseDown);
        }
        /// <summary>
        /// Starts a drag. panelMoving records that the button is down, and HoldPosX and HoldPosY
        /// keep the grab point in the panel's own coordinates.
        /// </summary>
        private void panelSearchDateDrive_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void panelSearchDateDrive_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving == true)
            {
                // e.X and e.Y are relative to the panel, which itself moves, so adding the offset
                // from the grab point keeps that point under the cursor. For example, grabbed at
                // (10, 10), a move reported at (15, 12) shifts the panel by (5, 2), after which
                // the cursor again reads (10, 10).
                panelSearchDateDrive.Location = new Point(panelSearchDateDrive.Location.X + e.X - HoldPosX, panelSearchDateDrive.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag, so MouseMove stops moving the panel until the next MouseDown sets
        /// panelMoving again.
        /// </summary>
        private void panelSearchDateDrive_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }

        /// <summary>
        /// A left click reaches an empty case, so no mouse button changes anything here.
        /// </summary>
        private void panelSearchDateDrive_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// Double-clicking closes the drive panel through Dispose_panelSearchDateDrive without
        /// assigning a drive or opening the year stage.
        /// </summary>
        private void panelSearchDateDrive_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelSearchDateDrive();
        }

        /// <summary>
        /// Title label at the panel's top-left, scaled (5, 2), showing NamelabelSearchDateDrive. No
        /// font is set, so it keeps the default, unlike the labels on panelSearchedDate.
        /// </summary>
        private void Creat_labelSearchDateDrive()
        {
            if (labelSearchDateDrive != null)
            {
                labelSearchDateDrive.Dispose();
            }
            labelSearchDateDrive = new Label();
            panelSearchDateDrive.Controls.Add(labelSearchDateDrive);
            labelSearchDateDrive.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(2 * MagnifYAnalysisWindow));
            labelSearchDateDrive.Text = NamelabelSearchDateDrive;
            labelSearchDateDrive.AutoSize = true;
        }

        /// <summary>
        /// Drive button for DriveFolderName[0]. The six drive buttons are 129 by 87 in a
        /// three-by-two grid. Columns sit at x = 2, 133 and 264 (a step of 131) and rows at y = 20
        /// and 109 (a step of 89), filling the 400 by 200 panel with 2-unit gaps: 264 + 129 = 393
        /// and 109 + 87 = 196.
        /// </summary>
        private void Creat_buttonSearchDate00Drive()
        {
            if (buttonSearchDate00Drive != null)
            {
                buttonSearchDate00Drive.Dispose();
            }
            buttonSearchDate00Drive = new Button();
            panelSearchDateDrive.Controls.Add(buttonSearchDate00Drive);
            buttonSearchDate00Drive.Location = new Point((int)(2 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            buttonSearchDate00Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));
            // The button text comes straight from the array. Because Creat_buttonSearchDate05Drive
            // reads index 5, DriveFolderName needs at least six entries for the full grid.
            buttonSearchDate00Drive.Text = PDAT_A1Parameter.DriveFolderName[0];
            buttonSearchDate00Drive.Click += new EventHandler(buttonSearchDate00Drive_Click);
        }

        /// <summary>
        /// Choosing a drive stores DriveFolderName[0] as AssignedDrive and shows it on
        /// labelSearchedDrive. It then runs FindYearCanedates, closes the drive panel and builds
        /// the year panel, so the year stage opens only after the candidate search for the new
        /// drive has run.
        /// </summary>
        private void buttonSearchDate00Drive_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = PDAT_A1Parameter.DriveFolderName[0];
            labelSearchedDrive.Text = String.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();
            Dispose_panelSearchDateDrive();
            Init_panelSearchDateYear();
        }

        /// <summary>
        /// Second drive button in the top row at scaled (133, 20), labelled with
        /// DriveFolderName[1].
        /// </summary>
        private void Creat_buttonSearchDate01Drive()
        {
            if (buttonSearchDate01Drive != null)
            {
                buttonSearchDate01Drive.Dispose();
            }
            buttonSearchDate01Drive = new Button();
            panelSearchDateDrive.Controls.Add(buttonSearchDate01Drive);
            buttonSearchDate01Drive.Location = new Point((int)(133 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            buttonSearchDate01Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));
            buttonSearchDate01Drive.Text = PDAT_A1Parameter.DriveFolderName[1];
            buttonSearchDate01Drive.Click += new EventHandler(buttonSearchDate01Drive_Click);
        }

        /// <summary>
        /// Same hand-off as the first drive button, using DriveFolderName[1].
        /// </summary>
        private void buttonSearchDate01Drive_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = PDAT_A1Parameter.DriveFolderName[1];
            labelSearchedDrive.Text = String.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();
            Dispose_panelSearchDateDrive();
            Init_panelSearchDateYear();
        }
        
        /// <summary>
        /// Third drive button in the top row at scaled (264, 20), labelled with DriveFolderName[2].
        /// </summary>
        private void Creat_buttonSearchDate02Drive()
        {
            if (buttonSearchDate02Drive != null)
            {
                buttonSearchDate02Drive.Dispose();
            }
            buttonSearchDate02Drive = new Button();
            panelSearchDateDrive.Controls.Add(buttonSearchDate02Drive);
            buttonSearchDate02Drive.Location = new Point((int)(264 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            buttonSearchDate02Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));
            buttonSearchDate02Drive.Text = PDAT_A1Parameter.DriveFolderName[2];
            buttonSearchDate02Drive.Click += new EventHandler(buttonSearchDate02Drive_Click);
        }

        /// <summary>
        /// Same hand-off with DriveFolderName[2]: store, show, search years, close this panel, open
        /// the year panel.
        /// </summary>
        private void buttonSearchDate02Drive_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = PDAT_A1Parameter.DriveFolderName[2];
            labelSearchedDrive.Text = String.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();
            Dispose_panelSearchDateDrive();
            Init_panelSearchDateYear();
        }

        /// <summary>
        /// First drive button in the bottom row at scaled (2, 109), labelled with
        /// DriveFolderName[3].
        /// </summary>
        private void Creat_buttonSearchDate03Drive()
        {
            if (buttonSearchDate03Drive != null)
            {
                buttonSearchDate03Drive.Dispose();
            }
            buttonSearchDate03Drive = new Button();
            panelSearchDateDrive.Controls.Add(buttonSearchDate03Drive);
            buttonSearchDate03Drive.Location = new Point((int)(2 * MagnifXAnalysisWindow), (int)(109 * MagnifYAnalysisWindow));
            buttonSearchDate03Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));
            buttonSearchDate03Drive.Text = PDAT_A1Parameter.DriveFolderName[3];
            buttonSearchDate03Drive.Click += new EventHandler(buttonSearchDate03Drive_Click);
        }

        /// <summary>
        /// Same hand-off with DriveFolderName[3].
        /// </summary>
        private void buttonSearchDate03Drive_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = PDAT_A1Parameter.DriveFolderName[3];
            labelSearchedDrive.Text = String.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();
            Dispose_panelSearchDateDrive();
            Init_panelSearchDateYear();
        }

        /// <summary>
        /// Second drive button in the bottom row at scaled (133, 109), labelled with
        /// DriveFolderName[4].
        /// </summary>
        private void Creat_buttonSearchDate04Drive()
        {
            if (buttonSearchDate04Drive != null)
            {
                buttonSearchDate04Drive.Dispose();
            }
            buttonSearchDate04Drive = new Button();
            panelSearchDateDrive.Controls.Add(buttonSearchDate04Drive);
            buttonSearchDate04Drive.Location = new Point((int)(133 * MagnifXAnalysisWindow), (int)(109 * MagnifYAnalysisWindow));
            buttonSearchDate04Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));
            buttonSearchDate04Drive.Text = PDAT_A1Parameter.DriveFolderName[4];
            buttonSearchDate04Drive.Click += new EventHandler(buttonSearchDate04Drive_Click);
        }
        
        /// <summary>
        /// Same hand-off with DriveFolderName[4]. AssignedDrive is set before FindYearCanedates
        /// runs.
        /// </summary>
        private void buttonSearchDate04Drive_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = PDAT_A1Parameter.DriveFolderName[4];
            labelSearchedDrive.Text = String.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            FindYearCanedates();
            Dispose_panelSearchDateDrive();
            Init_panelSearchDateYear();
        }

        /// <summary>
        /// Last drive button, bottom-right at scaled (264, 109), labelled with DriveFolderName[5]
        /// and wired to its own click handler.
        /// </summary>
        private void Creat_buttonSearchDate05Drive()
        {
            if (buttonSearchDate05Drive != null)
            {
                buttonSearchDate05Drive.Dispose();
            }
            buttonSearchDate05Drive = new Button();
            panelSearchDateDrive.Controls.Add(buttonSearchDate05Drive);
            buttonSearchDate05Drive.Location = new Point((int)(264 * MagnifXAnalysisWindow), (int)(109 * MagnifYAnalysisWindow));
            buttonSearchDate05Drive.Size = new Size((int)(129 * MagnifXAnalysisWindow), (int)(87 * MagnifYAnalysisWindow));
            buttonSearchDate05Drive.Text = PDAT_A1Parameter.DriveFolderName[5];
            buttonSearchDate05Drive.Click += new EventHandler(buttonSearchDate05Drive_Click);
        }
        #endregion

    }
}
