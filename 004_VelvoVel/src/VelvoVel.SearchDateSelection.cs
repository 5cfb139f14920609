/*
 * Builds and wires the date-search screen of the analysis form. A strip of labels at the top shows
 * the chosen drive, year, month, day and unit; left-clicking a label reopens that selection stage,
 * and right-clicking it opens an inline combo box. Committing a combo choice stores it in
 * PDAT_A1Parameter.DaySearchParam, disposes the later stage panels and opens the next stage, so
 * the picks cascade drive → year → month → day. The Find...Canedates methods copy folder lists
 * from PDAT_A1FileSystem into fixed-size name and active arrays in PDAT_A1Parameter just before
 * each stage panel opens. Load_SelectedData loads the chosen records, resets the draw ranges
 * through Assign_MagnifParams and labels the start-time buttons, and every control is placed by
 * multiplying base coordinates by MagnifXAnalysisWindow and MagnifYAnalysisWindow.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Replaces the full-window content panel. Any previous panel is disposed first, so
        /// repeated calls leave one instance on the form. The new panel is 1286 by 980 base units
        /// scaled by the magnification factors; for example, 1286 × 1.25 = 1607.5, which the int
        /// cast truncates to 1607.
        /// </summary>
        private void Creat_panelDiskDataContent ()
        {
            if (panelDiskDataContent != null)
            {
                panelDiskDataContent.Dispose ();
            }
            panelDiskDataContent = new Panel ();
            this.Controls.Add (panelDiskDataContent);
            panelDiskDataContent.Location = new Point ((int)(0f * MagnifXAnalysisWindow), (int)(0f * MagnifYAnalysisWindow));
            panelDiskDataContent.Size = new Size ((int)(1286f * MagnifXAnalysisWindow), (int)(980f * MagnifYAnalysisWindow));
            panelDiskDataContent.BorderStyle = BorderStyle.Fixed3D;
        }

        private void Init_panelDiskDataContent ()
        {
            Creat_panelDiskDataContent ();
        }

        /// <summary>
        /// The field is not cleared here, so panelDiskDataContent stays non-null after disposal and
        /// a later Creat_panelDiskDataContent calls Dispose on it again before building a new
        /// panel.
        /// </summary>
        private void Dispose_panelDiskDataContent ()
        {
            if (panelDiskDataContent != null)
            {
                panelDiskDataContent.Dispose ();
            }
        }

        /// <summary>
        /// Rebuilds the shared tooltip. The delays are in milliseconds: a tip appears after 1 s,
        /// stays for 5 s and reappears after 0.5 s when the pointer moves between controls.
        /// ShowAlways shows tips even while the form is inactive.
        /// </summary>
        private void Creat_toolTipMain ()
        {
            if (toolTipMain != null)
            {
                toolTipMain.Dispose ();
            }
            toolTipMain = new ToolTip ();
            toolTipMain.AutoPopDelay = 5000;
            toolTipMain.InitialDelay = 1000;
            toolTipMain.ReshowDelay = 500;
            toolTipMain.ShowAlways = true;
            // Each channel graph gets its tip only if it has already been created, so this method
            // must run after the graph controls exist; graphs created later get no tip from this
            // call.
            if (GraphSensor0 != null)
            {
                toolTipMain.SetToolTip (GraphSensor0, "第１チャンネルグラフ");
            }
            if (GraphSensor1 != null)
            {
                toolTipMain.SetToolTip (GraphSensor1, "第２チャンネルグラフ");
            }
            if (GraphSensor2 != null)
            {
                toolTipMain.SetToolTip (GraphSensor2, "第３チャンネルグラフ");
            }
        }

        /// <summary>
        /// Copies logical drives into the six drive slots of PDAT_A1Parameter. Slot i is active
        /// only when the list has more than i entries, and inactive slots carry the "未設定" label.
        /// With three drives, slots 0–2 hold the drive names and slots 3–5 are inactive, and drives
        /// beyond the sixth are dropped.
        /// </summary>
        private void FindeDriveCanedates ()
        {
            string[] MyDrives = PDAT_A1FileSystem.Get_LogicalDrives ();
            int     MyDriveNumber;
            int     DriveIndex;

            // A null list counts as empty, so the loop writes only placeholders and never indexes
            // MyDrives.
            if (MyDrives == null) MyDriveNumber = 0; else MyDriveNumber = MyDrives.Length;

            for (DriveIndex=0; DriveIndex<6; DriveIndex++)
            {
                PDAT_A1Parameter.DriveFolderActive[DriveIndex] = MyDriveNumber>DriveIndex;
                PDAT_A1Parameter.DriveFolderName[DriveIndex] = (MyDriveNumber>DriveIndex)?MyDrives[DriveIndex]:"未設定" ;
            }
        }

        /// <summary>
        /// Follows the same slot rule as the drive search, over 20 year slots. The order of the
        /// returned array decides which slot each year lands in, and years past the twentieth are
        /// not recorded.
        /// </summary>
        private void FindYearCanedates ()
        {
            string[] MyYears = PDAT_A1FileSystem.Get_YearFolderName ();
            int     MyYearNumber ;
            int     YearIndex;

            if (MyYears == null) MyYearNumber = 0; else MyYearNumber = MyYears.Length;

            for (YearIndex = 0; YearIndex < 20; YearIndex++)
            {
                PDAT_A1Parameter.YearFolderName[YearIndex] = (MyYearNumber > YearIndex) ? MyYears[YearIndex] : "未設定";
                PDAT_A1Parameter.YearFolderActive[YearIndex] = MyYearNumber > YearIndex;
            }
        }

        /// <summary>
        /// Uses 12 month slots. With four month folders, slots 0–3 take their names and are active,
        /// and slots 4–11 get "未設定" and are inactive.
        /// </summary>
        private void FindMonthCanedates ()
        {
            string[] MyMonths = PDAT_A1FileSystem.Get_MonthFolderNames ();
            int     MyMonthNumber ;
            int     MonthIndex;

            if (MyMonths == null) MyMonthNumber = 0; else MyMonthNumber = MyMonths.Length;

            for (MonthIndex = 0; MonthIndex < 12; MonthIndex++)
            {
                PDAT_A1Parameter.MonthFolderName[MonthIndex] = (MyMonthNumber > MonthIndex) ? MyMonths[MonthIndex] : "未設定" ;
                PDAT_A1Parameter.MonthFolderActive[MonthIndex] = MyMonthNumber > MonthIndex ;
            }
        }

        /// <summary>
        /// Uses 32 day slots under the same rule; a null or empty result leaves all 32 inactive.
        /// </summary>
        private void FindDayCanedates ()
        {
            string[] MyDays = PDAT_A1FileSystem.Get_DayFolderNames ();
            int     MyDayNumber ;
            int     DayIndex;

            if (MyDays == null) MyDayNumber = 0; else MyDayNumber = MyDays.Length;

            for (DayIndex = 0; DayIndex < 32; DayIndex++)
            {
                PDAT_A1Parameter.DayFolderName[DayIndex] = (MyDayNumber > DayIndex) ? MyDays[DayIndex] : "未設定";
                PDAT_A1Parameter.DayFolderActive[DayIndex] = MyDayNumber > DayIndex;
            }
        }

        /// <summary>
        /// Fills 40 unit slots from the folder names returned by Get_MACFolderNames, keeping the
        /// returned order; any folders past the fortieth are ignored.
        /// </summary>
        private void FindRemoteCanedates ()
        {
            string[] MyRemotes = PDAT_A1FileSystem.Get_MACFolderNames ();
            int     MyRemoteNumber ;
            int     RemoteIndex;

            if (MyRemotes == null) MyRemoteNumber = 0; else MyRemoteNumber = MyRemotes.Length;

            for (RemoteIndex = 0; RemoteIndex < 40; RemoteIndex++)
            {
                PDAT_A1Parameter.RemoteFolderName[RemoteIndex] = (MyRemoteNumber > RemoteIndex) ? MyRemotes[RemoteIndex] : "未設定";
                PDAT_A1Parameter.RemoteFolderActive[RemoteIndex] = MyRemoteNumber > RemoteIndex ;
            }
        }

        /// <summary>
        /// Resets channel 0's draw window to the whole record. It starts at point 0 and ends at the
        /// last index of DispData.MeasuredTime when sensor 0 is active, or at 0 when it is not.
        /// With 600 samples the window is 0..599, and an active sensor with an empty MeasuredTime
        /// gives -1. Values come from DispRemote and DispData, not from the argument.
        /// </summary>
        private void Assign_MagnifParam0 (int SelectedDispRemote)
        {
             PDAT_A1Parameter.PointRange[0].StartPoint = 0 ;
             PDAT_A1Parameter.PointRange[0].EndPoint = PDAT_A1Parameter.DispRemote.Sensor0.Active ? PDAT_A1Parameter.DispData.MeasuredTime.Length - 1 : 0;
                // The draw points start as copies of the full point range, and the vertical limits
                // come from the sensor's DisplayMax and DisplayMin.
                PDAT_A1Parameter.StartDrawPoint[0] = PDAT_A1Parameter.PointRange[0].StartPoint ;
                PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.PointRange[0].EndPoint;
                PDAT_A1Parameter.HighestDrawHeight[0] = PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax;
                PDAT_A1Parameter.LowestDrawHeight[0] = PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;
        }

        /// <summary>
        /// Does the same reset as Assign_MagnifParam0 for channel 1, using Sensor1's active flag
        /// and display limits and array index 1.
        /// </summary>
        private void Assign_MagnifParam1 (int SelectedDispRemote)
        {
             PDAT_A1Parameter.PointRange[1].StartPoint = 0 ;
             PDAT_A1Parameter.PointRange[1].EndPoint = PDAT_A1Parameter.DispRemote.Sensor1.Active ? PDAT_A1Parameter.DispData.MeasuredTime.Length - 1 : 0;
                PDAT_A1Parameter.StartDrawPoint[1] = PDAT_A1Parameter.PointRange[1].StartPoint ;
                PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.PointRange[1].EndPoint;
                PDAT_A1Parameter.HighestDrawHeight[1] = PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax;
                PDAT_A1Parameter.LowestDrawHeight[1] = PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;
        }

        /// <summary>
        /// Does the same reset as Assign_MagnifParam0 for channel 2, using Sensor2's active flag
        /// and display limits and array index 2.
        /// </summary>
        private void Assign_MagnifParam2 (int SelectedDispRemote)
        {
             PDAT_A1Parameter.PointRange[2].StartPoint = 0 ;
             PDAT_A1Parameter.PointRange[2].EndPoint = PDAT_A1Parameter.DispRemote.Sensor2.Active ? PDAT_A1Parameter.DispData.MeasuredTime.Length - 1 : 0;
                PDAT_A1Parameter.StartDrawPoint[2] = PDAT_A1Parameter.PointRange[2].StartPoint ;
                PDAT_A1Parameter.EndDrawPoint[2] = PDAT_A1Parameter.PointRange[2].EndPoint;
                PDAT_A1Parameter.HighestDrawHeight[2] = PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax;
                PDAT_A1Parameter.LowestDrawHeight[2] = PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;
        }

        /// <summary>
        /// Runs the three per-channel resets for channels 0, 1 and 2. Each writes only its own
        /// array index, so their order does not change the result. DispData must already hold the
        /// record to be shown.
        /// </summary>
        private void Assign_MagnifParams (int SelectedDispRemote)
        {
            Assign_MagnifParam0 (SelectedDispRemote);
            Assign_MagnifParam1 (SelectedDispRemote);
            Assign_MagnifParam2 (SelectedDispRemote);
        }

        /// <summary>
        /// Loads the recorded data and prepares the display state. With TwoRemote and Number 1, the
        /// loaded set is kept as the second unit's data; otherwise (the second pick, or one unit) the
        /// first record is shown.
        /// </summary>
        private void Load_SelectedData (bool TwoRemote, int Number)
        {
            // Load_Acquired_Data runs first; everything after it reads the loaded records from
            // PDAT_A1Parameter.Data.
            PDAT_A1FileSystem.Load_Acquired_Data();
            if (TwoRemote && Number == 1)
            {
                if (Number == 1)
                {
                    // Data1 takes the array that Data held, and Data is then replaced by
                    // Init_Data's result. A later load therefore fills Data without overwriting
                    // the first unit's records.
                    PDAT_A1Parameter.Data1 = PDAT_A1Parameter.Data ;
                    PDAT_A1Parameter.Data = PDAT_A1Parameter.Init_Data();
                    PDAT_A1Parameter.SelectedDispRemote1 = 0;
                    // The sizing reads the moved record in Data1, and the next line replaces the
                    // result with the record itself, so only the assignment below decides what
                    // DispData1 holds.
                    PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Init_SingleDispData(PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1].MeasuredTime.Length);
                    PDAT_A1Parameter.DispData1 = PDAT_A1Parameter.Data1[PDAT_A1Parameter.SelectedDispRemote1];
                    // The analysis settings are handed over the same way: AnalyticalRemote goes to
                    // AnalyticalRemote1 and is replaced by Init_AnalyticalRemote's result.
                    PDAT_A1Parameter.AnalyticalRemote1 = PDAT_A1Parameter.AnalyticalRemote;
                    PDAT_A1Parameter.AnalyticalRemote = PDAT_A1Parameter.Init_AnalyticalRemote();
                    Assign_MagnifParams1(PDAT_A1Parameter.SelectedDispRemote1);
                }
            }
            else
            {
                PDAT_A1Parameter.SelectedDispRemote = 0;
                // As in the branch above, the sized value is replaced on the next line. Data must
                // hold a record at index 0, or both lines throw.
                PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData(PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote].MeasuredTime.Length);
                PDAT_A1Parameter.DispData = PDAT_A1Parameter.Data[PDAT_A1Parameter.SelectedDispRemote];
                // This call must follow the DispData assignment, because each per-channel reset
                // reads DispData.MeasuredTime.Length.
                Assign_MagnifParams (PDAT_A1Parameter.SelectedDispRemote);
            }
            // Each start-time button is enabled only when its unit slot is active; inactive slots
            // show "未設定" and never touch the records, so an empty slot does not index
            // MeasuredTime[0]. After the first of two picks the loaded records are in Data1, and
            // the buttons, which switch both units' graphs, wait for the second pick.
            bool FirstOfTwo = TwoRemote && Number == 1;
            PDAT_A1Parameter.Data_Type[] Loaded = FirstOfTwo ? PDAT_A1Parameter.Data1 : PDAT_A1Parameter.Data;
            buttonSearchDate00Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[0] && !FirstOfTwo;
            // The button text passes the hour and minute of a record's first sample time to
            // FormatbuttonAssignedDate; a record starting at 09:05 passes 9 and 5.
            buttonSearchDate00Go.Text = PDAT_A1Parameter.AnalyticalRemoteActive[0] ? string.Format(FormatbuttonAssignedDate ,Loaded[0].MeasuredTime[0].Hour ,Loaded[0].MeasuredTime[0].Minute) : "未設定";
            buttonSearchDate01Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[1] && !FirstOfTwo;
            buttonSearchDate01Go.Text = PDAT_A1Parameter.AnalyticalRemoteActive[1] ? string.Format(FormatbuttonAssignedDate, Loaded[1].MeasuredTime[0].Hour, Loaded[1].MeasuredTime[0].Minute) : "未設定";
            buttonSearchDate02Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[2] && !FirstOfTwo;
            buttonSearchDate02Go.Text = PDAT_A1Parameter.AnalyticalRemoteActive[2] ? string.Format(FormatbuttonAssignedDate, Loaded[2].MeasuredTime[0].Hour, Loaded[2].MeasuredTime[0].Minute) : "未設定";
            buttonSearchDate03Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[3] && !FirstOfTwo;
            buttonSearchDate03Go.Text = PDAT_A1Parameter.AnalyticalRemoteActive[3] ? string.Format(FormatbuttonAssignedDate, Loaded[3].MeasuredTime[0].Hour, Loaded[3].MeasuredTime[0].Minute) : "未設定";
            buttonSearchDate04Go.Enabled = PDAT_A1Parameter.AnalyticalRemoteActive[4] && !FirstOfTwo;
            buttonSearchDate04Go.Text = PDAT_A1Parameter.AnalyticalRemoteActive[4] ? string.Format(FormatbuttonAssignedDate, Loaded[4].MeasuredTime[0].Hour, Loaded[4].MeasuredTime[0].Minute) : "未設定";
        }

        /// <summary>
        /// Builds the main search panel 23 base units below the top of the form. Its height is the
        /// literal 980, not multiplied by MagnifYAnalysisWindow. Its double-click handler disposes
        /// the unit info panel, and its right-click handler rebuilds a disposed one, so the two
        /// gestures work as a pair.
        /// </summary>
        private void Creat_panelSearchDate ()
        {
            if (panelSearchDate != null)
            {
                panelSearchDate.Dispose ();
            }
            panelSearchDate = new Panel ();
            this.Controls.Add (panelSearchDate) ;
            panelSearchDate.Location = new Point ((int)(0f * MagnifXAnalysisWindow), (int)(23f * MagnifYAnalysisWindow)) ;
            panelSearchDate.Size = new Size ((int)(1286f * MagnifXAnalysisWindow), 980);
            panelSearchDate.Font = new Font (BasicFontName, 8f * MagnifFontSize);
            panelSearchDate.BorderStyle = BorderStyle.Fixed3D;
            panelSearchDate.BackColor = Color.FromName(BackColorpanelSearchDate);
            panelSearchDate.DoubleClick += new EventHandler(panelSearchDate_DoubleClick);
            panelSearchDate.MouseClick += new System.Windows.Forms.MouseEventHandler(panelSearchDate_MouseClick);
        }

        /// <summary>
        /// A left click is accepted but changes nothing; only the right button has an effect here.
        /// </summary>
        private void panelSearchDate_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right :
                    // A right click rebuilds the unit info panel only once it has been disposed;
                    // before any unit is shown there is none, and nothing is built.
                    if (panelRemoteGeneralInfo != null && panelRemoteGeneralInfo.IsDisposed) Creat_panelRemoteGeneralInfo();
                    break;
                case MouseButtons.Left :
                    break;
            }
        }

        /// <summary>
        /// Double-clicking the empty search panel removes the unit info panel. The right-click
        /// branch of panelSearchDate_MouseClick checks IsDisposed to build it again.
        /// </summary>
        private void panelSearchDate_DoubleClick (object sender, EventArgs e)
        {
            Dispose_panelRemoteGeneralInfo();
        }

        /// <summary>
        /// Builds the top strip, 40 units tall. It is a child of panelSearchDate rather than of the
        /// form, so its coordinates are relative to that panel, and Creat_panelSearchDate must run
        /// first. The title, the value labels and the inline combos are all added to it.
        /// </summary>
        private void Creat_panelSearchedDate ()
        {
            if (panelSearchedDate != null)
            {
                panelSearchedDate.Dispose();
            }
            panelSearchedDate = new Panel();
            panelSearchDate.Controls.Add (panelSearchedDate) ;
            panelSearchedDate.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(0f * MagnifYAnalysisWindow)) ;
            panelSearchedDate.Size = new Size ((int)(1286f * MagnifXAnalysisWindow), (int)(40f * MagnifYAnalysisWindow)) ;
            panelSearchedDate.BorderStyle = BorderStyle.Fixed3D;
            panelSearchedDate.BackColor = Color.FromName(BackColorpanelSearchedDate);
            panelSearchedDate.MouseClick += new System.Windows.Forms.MouseEventHandler(panelSearchedDate_MouseClick);
            panelSearchedDate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(panelSearchedDate_MouseDoubleClick);
        }

        /// <summary>
        /// A left click shows the info panel and the three graph panels for each unit whose info
        /// panel exists. The graphs sit on row 130 at x 0, 428 and 856, three 428-wide columns
        /// spanning 1284 of the 1286-unit width. Both units' sets use the same coordinates, so when
        /// both exist they share positions. A right click raises the six-graph print panel above
        /// its siblings.
        /// </summary>
        private void panelSearchedDate_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (panelRemoteGeneralInfo != null)
                    {
                        panelRemoteGeneralInfo.Visible = true;
                        panelRemoteGeneralInfo.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
                        panelGraphSensor0.Visible = true;
                        panelGraphSensor0.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
                        panelGraphSensor1.Visible = true;
                        panelGraphSensor1.Location = new Point((int)(428f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
                        panelGraphSensor2.Visible = true;
                        panelGraphSensor2.Location = new Point((int)(856f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
                    }
                    if (panelRemoteGeneral1Info != null)
                    {
                        panelRemoteGeneral1Info.Visible = true;
                        panelRemoteGeneral1Info.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
                        panelGraphSensor10.Visible = true;
                        panelGraphSensor10.Location = new Point((int)(0f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
                        panelGraphSensor11.Visible = true;
                        panelGraphSensor11.Location = new Point((int)(428f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
                        panelGraphSensor12.Visible = true;
                        panelGraphSensor12.Location = new Point((int)(856f * MagnifXAnalysisWindow), (int)(130f * MagnifYAnalysisWindow));
                    }
                    break;
                case MouseButtons.Right:
                    if (panelPrint6Graphs != null)
                    {
                        panelPrint6Graphs.BringToFront();
                        panelPrint6Graphs.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// A left double click ends any inline edit. Each label gets its formatted value back from
        /// DaySearchParam, and each combo that has been created is hidden. This reverses the
        /// right-click paths, which swap a label's text for its plain name and open a combo.
        /// </summary>
        private void panelSearchedDate_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    labelSearchedDrive.Text = string.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
                    if (comboBoxSearchedDrive != null)
                    {
                        comboBoxSearchedDrive.Visible = false;
                    }
                    labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);
                    if (comboBoxSearchedYear != null)
                    {
                        comboBoxSearchedYear.Visible = false;
                    }
                    labelSearchedMonth.Text = string.Format(FormatlabelSearchedMonth, PDAT_A1Parameter.DaySearchParam.AssignedMonth);
                    if (comboBoxSearchedMonth != null)
                    {
                        comboBoxSearchedMonth.Visible = false;
                    }
                    labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
                    if (comboBoxSearchedDay != null)
                    {
                        comboBoxSearchedDay.Visible = false;
                    }
                    // The unit label shows only when AssignedMAC is exactly 22 characters long.
                    // Substring(12, 10) then takes the last ten characters, indices 12 through 21,
                    // and any other length leaves the label empty.
                    labelSearchedRemote.Text = PDAT_A1Parameter.DaySearchParam.AssignedMAC.Length == 22 ? string.Format(FormatlabelSearchedRemote, PDAT_A1Parameter.DaySearchParam.AssignedMAC.Substring(12, 10)) : "";
                    if (comboBoxSearchedRemote != null)
                    {
                        comboBoxSearchedRemote.Visible = false;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// The title uses a bold font of 10 points times MagnifFontSize, and AutoSize lets its
        /// width follow NamelabelSearchDateTitle.
        /// </summary>
        private void Creat_labelSearchDateTitle ()
        {
            if (labelSearchDateTitle != null)
            {
                labelSearchDateTitle.Dispose();
            }
            labelSearchDateTitle = new Label();
            panelSearchedDate.Controls.Add (labelSearchDateTitle) ;
            labelSearchDateTitle.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));
            labelSearchDateTitle.Font = new Font(BasicFontName, 10f * MagnifFontSize, FontStyle.Bold);
            labelSearchDateTitle.Text = NamelabelSearchDateTitle ;
            labelSearchDateTitle.AutoSize = true;
        }
        /// <summary>
        /// The value labels run along the strip at base x 100, 220, 340 and 450 for drive, year,
        /// month and day. Each takes its text from DaySearchParam through its own format string and
        /// gets its own click handler.
        /// </summary>
        private void Creat_labelSearchedDrive ()
        {
            if (labelSearchedDrive != null)
            {
                labelSearchedDrive.Dispose();
            }
            labelSearchedDrive = new Label();
            panelSearchedDate.Controls.Add (labelSearchedDrive) ;
            labelSearchedDrive.Location = new Point((int)(100f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));
            labelSearchedDrive.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            labelSearchedDrive.AutoSize = true;
            labelSearchedDrive.Text = string.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            labelSearchedDrive.MouseClick += new System.Windows.Forms.MouseEventHandler(labelSearchedDrive_MouseClick);
        }

        /// <summary>
        /// A left click restarts the search at the drive stage. The drive slots are refreshed
        /// first, then every later stage panel and all unit displays are disposed, and the drive
        /// panel is built last so it is the one left open. A right click replaces the label text
        /// with its plain name and opens an inline drive combo instead.
        /// </summary>
        private void labelSearchedDrive_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    FindeDriveCanedates();
                    Dispose_panelSearchDateYear();
                    Dispose_panelSearchDateMonth();
                    Dispose_panelSearchDateDay();
                    Dispose_panelSearchDateRemote();
                    Dispose_AllRemoteDisplay ();
                    Init_panelSearchDateDrive();
                    break;
                case MouseButtons.Right :
                    labelSearchedDrive.Text = NamelabelSearchedDrive;
                    Creat_comboBoxSearchedDrive();
                    break;
            }
        }

        /// <summary>
        /// Offers exactly two fixed entries, "C:" and "D:", whatever the drive search found. The
        /// "C:" default is overwritten by Creat_comboBoxSearchedDrive right after this call.
        /// </summary>
        private void Load_Drive ()
        {
            comboBoxSearchedDrive.Items.Clear();
            comboBoxSearchedDrive.Items.Add("C:");
            comboBoxSearchedDrive.Items.Add("D:");
            comboBoxSearchedDrive.Text = "C:" ;
        }

        /// <summary>
        /// Places the combo at x 175, to the right of the drive label at x 100, and BringToFront
        /// keeps it above the strip's other children. Load_Drive must run before Text is set to
        /// AssignedDrive, since Load_Drive sets Text to "C:" itself.
        /// </summary>
        private void Creat_comboBoxSearchedDrive ()
        {
            if (comboBoxSearchedDrive != null)
            {
                comboBoxSearchedDrive.Dispose();
            }
            comboBoxSearchedDrive = new ComboBox ();
            panelSearchedDate.Controls.Add(comboBoxSearchedDrive);
            comboBoxSearchedDrive.Location = new Point ((int)(175f * MagnifXAnalysisWindow), (int)(5f * MagnifYAnalysisWindow));
            comboBoxSearchedDrive.Size = new Size ((int)(40f * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            comboBoxSearchedDrive.Font = new Font (BasicFontName, 10f * MagnifFontSize);
            Load_Drive() ;
            comboBoxSearchedDrive.BringToFront();
            comboBoxSearchedDrive.Text = PDAT_A1Parameter.DaySearchParam.AssignedDrive ;
            comboBoxSearchedDrive.SelectionChangeCommitted += new EventHandler(comboBoxSearchedDrive_SelectionChangeCommitted);
        }

        /// <summary>
        /// Stores the chosen item's text as AssignedDrive and redisplays the label. It then
        /// disposes the month, day and unit stages, refills the year slots and opens the year
        /// panel, moving the search one step on. The combo is hidden rather than disposed, so the
        /// strip's double-click handler still finds it.
        /// </summary>
        private void comboBoxSearchedDrive_SelectionChangeCommitted (object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = comboBoxSearchedDrive.Items[comboBoxSearchedDrive.SelectedIndex].ToString() ;
            labelSearchedDrive.Text = string.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            comboBoxSearchedDrive.Visible = false;
            Dispose_panelSearchDateMonth();
            Dispose_panelSearchDateDay();
            Dispose_panelSearchDateRemote();
            FindYearCanedates();
            Init_panelSearchDateYear();
        }

        /// <summary>
        /// Places the year label at x 220 and sets Visible explicitly, which the drive and day
        /// labels do not do.
        /// </summary>
        private void Creat_labelSearchedYear ()
        {
            if (labelSearchedYear != null)
            {
                labelSearchedYear.Dispose();
            }
            labelSearchedYear = new Label();
            panelSearchedDate.Controls.Add (labelSearchedYear) ;
            labelSearchedYear.Location = new Point((int)(220f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));
            labelSearchedYear.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            labelSearchedYear.AutoSize = true;
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);
            labelSearchedYear.MouseClick += new System.Windows.Forms.MouseEventHandler(labelSearchedYear_MouseClick);
            labelSearchedYear.Visible = true;
        }

        /// <summary>
        /// A left click restarts the search at the year stage. Year slots are refreshed, the drive,
        /// month, day and unit panels and all unit displays are disposed, and the year panel is
        /// rebuilt. A right click opens the inline year combo.
        /// </summary>
        private void labelSearchedYear_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    FindYearCanedates();
                    Dispose_panelSearchDateDrive();
                    Dispose_panelSearchDateMonth();
                    Dispose_panelSearchDateDay();
                    Dispose_panelSearchDateRemote();
                    Dispose_AllRemoteDisplay();
                    Init_panelSearchDateYear();
                    break;
                case MouseButtons.Right :
                    labelSearchedYear.Text = NamelabelSearchedYear;
                    Creat_comboBoxSearchedYear();
                    break;
            }
        }

        /// <summary>
        /// Places the inline year combo at x 280, 60 units wide, with AssignedYear as its starting
        /// text. Unlike the drive combo, this method adds no items to it.
        /// </summary>
        private void Creat_comboBoxSearchedYear ()
        {
            if (comboBoxSearchedYear != null)
            {
                comboBoxSearchedYear.Dispose();
            }
            comboBoxSearchedYear = new ComboBox();
            panelSearchedDate.Controls.Add(comboBoxSearchedYear);
            comboBoxSearchedYear.Location = new Point((int)(280f * MagnifXAnalysisWindow), (int)(5f * MagnifYAnalysisWindow));
            comboBoxSearchedYear.Size = new Size((int)(60f * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            comboBoxSearchedYear.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            comboBoxSearchedYear.BringToFront();
            comboBoxSearchedYear.Text = PDAT_A1Parameter.DaySearchParam.AssignedYear;
            comboBoxSearchedYear.SelectionChangeCommitted += new EventHandler(comboBoxSearchedYear_SelectionChangeCommitted);
        }

        /// <summary>
        /// Stores AssignedYear and updates its label, then disposes the year, day and unit panels
        /// before refilling the month slots and opening the month panel. The combo is hidden only
        /// after the month panel is open.
        /// </summary>
        private void comboBoxSearchedYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedYear = comboBoxSearchedYear.Items[comboBoxSearchedYear.SelectedIndex].ToString();
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);
            Dispose_panelSearchDateYear();
            Dispose_panelSearchDateDay();
            Dispose_panelSearchDateRemote();
            FindMonthCanedates();
            Init_panelSearchDateMonth();
            comboBoxSearchedYear.Visible = false;
        }

        /// <summary>
        /// Places the month label at x 340, between the year label and the day label.
        /// </summary>
        private void Creat_labelSearchedMonth ()
        {
            if (labelSearchedMonth != null)
            {
                labelSearchedMonth.Dispose();
            }
            labelSearchedMonth = new Label();
            panelSearchedDate.Controls.Add (labelSearchedMonth) ;
            labelSearchedMonth.Location = new Point((int)(340f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));
            labelSearchedMonth.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            labelSearchedMonth.AutoSize = true;
            labelSearchedMonth.Text = string.Format(FormatlabelSearchedMonth, PDAT_A1Parameter.DaySearchParam.AssignedMonth);
            labelSearchedMonth.MouseClick += new System.Windows.Forms.MouseEventHandler(labelSearchedMonth_MouseClick);
            labelSearchedMonth.Visible = true;
        }

        /// <summary>
        /// A left click restarts the search at the month stage, following the same order as the
        /// drive and year labels: slots are refreshed, the other stage panels and unit displays are
        /// disposed, and the month panel is built last.
        /// </summary>
        private void labelSearchedMonth_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    FindMonthCanedates();
                    Dispose_panelSearchDateDrive ();
                    Dispose_panelSearchDateYear();
                    Dispose_panelSearchDateDay();
                    Dispose_panelSearchDateRemote();
                    Dispose_AllRemoteDisplay ();
                    Init_panelSearchDateMonth();
                    break;
                case MouseButtons.Right :
                    labelSearchedMonth.Text = NamelabelSearchedMonth;
                    Creat_comboBoxSearchedMonth();
                    break;
            }
        }

        /// <summary>
        /// Places the inline month combo at x 400, 40 units wide, replacing any previous instance;
        /// its starting text is AssignedMonth.
        /// </summary>
        private void Creat_comboBoxSearchedMonth ()
        {
            if (comboBoxSearchedMonth != null)
            {
                comboBoxSearchedMonth.Dispose();
            }
            comboBoxSearchedMonth = new ComboBox();
            panelSearchedDate.Controls.Add(comboBoxSearchedMonth);
            comboBoxSearchedMonth.Location = new Point((int)(400f * MagnifXAnalysisWindow), (int)(5f * MagnifYAnalysisWindow));
            comboBoxSearchedMonth.Size = new Size((int)(40f * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            comboBoxSearchedMonth.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            comboBoxSearchedMonth.BringToFront();
            comboBoxSearchedMonth.Text = PDAT_A1Parameter.DaySearchParam.AssignedMonth;
            comboBoxSearchedMonth.SelectionChangeCommitted += new EventHandler(comboBoxSearchedMonth_SelectionChangeCommitted);
        }

        /// <summary>
        /// Stores AssignedMonth and updates its label, then disposes the year, month and unit
        /// panels. It fills the day slots, opens the day panel and hides the combo last.
        /// </summary>
        private void comboBoxSearchedMonth_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMonth = comboBoxSearchedMonth.Items[comboBoxSearchedMonth.SelectedIndex].ToString();
            labelSearchedMonth.Text = string.Format(FormatlabelSearchedMonth, PDAT_A1Parameter.DaySearchParam.AssignedMonth);
            Dispose_panelSearchDateYear();
            Dispose_panelSearchDateMonth();
            Dispose_panelSearchDateRemote();
            FindDayCanedates();
            Init_panelSearchDateDay();
            comboBoxSearchedMonth.Visible = false;
        }

        /// <summary>
        /// Places the day label at x 450, the last of the four date labels in the strip. A left
        /// click on it opens the day stage and a right click opens the inline day combo.
        /// </summary>
        private void Creat_labelSearchedDay()
        {
            if (labelSearchedDay != null)
           {
               labelSearchedDay.Dispose();
           }
            labelSearchedDay = new Label();
            panelSearchedDate.Controls.Add (labelSearchedDay) ;
            labelSearchedDay.Location = new Point((int)(450f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));
            labelSearchedDay.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            labelSearchedDay.AutoSize = true;
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            labelSearchedDay.MouseClick += new System.Windows.Forms.MouseEventHandler(labelSearchedDay_MouseClick);
        }

        /// <summary>
        /// A left click restarts the search at the day stage, disposing the drive, year, month and
        /// unit panels and all unit displays before the day panel is built.
        /// </summary>
        private void labelSearchedDay_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    FindDayCanedates();
                    Dispose_panelSearchDateDrive ();
                    Dispose_panelSearchDateYear();
                    Dispose_panelSearchDateMonth();
                    Dispose_panelSearchDateRemote();
                    Dispose_AllRemoteDisplay ();
                    Init_panelSearchDateDay();
                    break;
                case MouseButtons.Right :
                    labelSearchedDay.Text = NamelabelSearchedDay;
                    Creat_comboBoxSearchedDay();
                    break;
            }
        }

        /// <summary>
        /// Like the other inline combos, this replaces any previous instance, sits 65 units right
        /// of its label, and starts with the stored value, AssignedDay, as its text.
        /// </summary>
        private void Creat_comboBoxSearchedDay()
        {
            if (comboBoxSearchedDay != null)
           {
               comboBoxSearchedDay.Dispose();
           }
            comboBoxSearchedDay = new ComboBox();
            panelSearchedDate.Controls.Add(comboBoxSearchedDay);
            comboBoxSearchedDay.Location = new Point((int)(515f * MagnifXAnalysisWindow), (int)(5f * MagnifYAnalysisWindow));
            comboBoxSearchedDay.Size = new Size((int)(40f * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            comboBoxSearchedDay.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            comboBoxSearchedDay.BringToFront();
            comboBoxSearchedDay.Text = PDAT_A1Parameter.DaySearchParam.AssignedDay;
            comboBoxSearchedDay.SelectionChangeCommitted += new EventHandler(comboBoxSearchedDay_SelectionChangeCommitted);
        }
    }
}
