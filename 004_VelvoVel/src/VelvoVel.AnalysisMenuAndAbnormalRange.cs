/*
 * Builds and switches the form's analysis screens. One screen is a welcome panel whose three
 * buttons, and three menu items, choose search by date, by abnormal value or by remote unit. The
 * other is a strip panel for the abnormal-value search, with drive, start-date, end-date and kind
 * labels and Go and Up buttons. Each Creat_ method disposes the earlier instance in its field,
 * builds a new control, adds it to its parent and scales position, size and font by the
 * magnification fields. Clicking a strip label closes the other editors and opens its own; the
 * editor writes its choice into PDAT_A1Parameter, refreshes the label and disposes itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace VelvoVel
{
    public partial class VelvoVel : Form
    {

        #region buttonDataByDate
        /// <summary>
        /// Builds the first of three welcome buttons. All three share x 120 and a size of 150 by 70
        /// design units and sit at y 120, 200 and 280, leaving 10 units between them. Each value is
        /// multiplied by its magnification and truncated by the int cast, so with
        /// MagnifYAnalysisWindow at 1.25 the height 70 becomes 87.
        /// </summary>
        private void Creat_buttonAnalysisDataByDate()
        {
            // Disposing the old instance before the field is replaced keeps repeated calls from
            // leaving extra buttons on the panel. Dispose does not clear the field, so after the
            // first call this check passes each time.
            if (buttonAnalysisDataByDate != null) { buttonAnalysisDataByDate.Dispose(); }
            buttonAnalysisDataByDate = new Button();
            // The button goes into panelAnalysisWelcome, so that panel must exist first;
            // Init_panelAnalysisWelcome creates it before any button.
            panelAnalysisWelcome.Controls.Add(buttonAnalysisDataByDate);
            buttonAnalysisDataByDate.Location = new Point((int)(120 * MagnifXAnalysisWindow), (int)(120 * MagnifYAnalysisWindow));
            buttonAnalysisDataByDate.Size = new Size((int)(150 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            buttonAnalysisDataByDate.Font = new Font(BasicFontName, 14 * MagnifFontSize);
            buttonAnalysisDataByDate.Text = "日付で検索";
            buttonAnalysisDataByDate.BackColor = Color.FromName("White");
            // Each call builds a fresh Button, so the Click handler is attached once per instance
            // and one click runs it once.
            buttonAnalysisDataByDate.Click += new EventHandler(buttonAnalysisDataByDate_Click);
            buttonAnalysisDataByDate.Enabled = true;
        }
        /// <summary>
        /// Entry to the date search. It removes the welcome controls, refreshes the drive
        /// candidates, builds the drive part of panelSearchDate and enables the panel, which
        /// VelvoVel_Load left disabled.
        /// </summary>
        private void Start_AnalysisDataByDate()
        {
            Dispose_panelAnalysisWelcome();
            // Drive candidates are looked up before Init_panelSearchDateDrive builds the drive
            // controls.
            FindeDriveCanedates();
            Init_panelSearchDateDrive();
            panelSearchDate.Enabled = true;
        }
        /// <summary>
        /// Unlike the other welcome buttons and the menu item, this handler calls
        /// Start_AnalysisDataByDate directly, not Select_DisplayNemu. So panelSearchDate and the
        /// abnormal search are not disposed and rebuilt first; the panel built at load is reused
        /// and only enabled.
        /// </summary>
        private void buttonAnalysisDataByDate_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.AnalysisMenu = PDAT_A1Constant.AnalysisMenu_Type.DataByDate;
            Start_AnalysisDataByDate();
        }
        #endregion

        #region buttonDataByError
        /// <summary>
        /// Second welcome button, at design y 200, with the same size and font as the date button.
        /// </summary>
        private void Creat_buttonAnalysisDataByError()
        {
            if (buttonAnalysisDataByError != null) { buttonAnalysisDataByError.Dispose(); }
            buttonAnalysisDataByError = new Button();
            panelAnalysisWelcome.Controls.Add(buttonAnalysisDataByError);
            buttonAnalysisDataByError.Location = new Point((int)(120 * MagnifXAnalysisWindow), (int)(200 * MagnifYAnalysisWindow));
            buttonAnalysisDataByError.Size = new Size((int)(150 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            buttonAnalysisDataByError.Font = new Font(BasicFontName, 14 * MagnifFontSize);
            buttonAnalysisDataByError.Text = "異常値で検索";
            buttonAnalysisDataByError.BackColor = Color.FromName("White");
            buttonAnalysisDataByError.Click += new EventHandler(buttonAnalysisDataByError_Click);
            buttonAnalysisDataByError.Enabled = true;
        }
        /// <summary>
        /// Clears the welcome controls and the date-search panel, then builds the abnormal-value
        /// search screen.
        /// </summary>
        private void Start_AnalysisDataByError()
        {
            Dispose_panelAnalysisWelcome();
            Dispose_panelSearchDate();
            Init_AbnormalSearch();
        }
        private void buttonAnalysisDataByError_Click(object sender, EventArgs e)
        {
            // The choice is stored before dispatch, so Select_DisplayNemu receives the same value
            // that stays in PDAT_A1Parameter.AnalysisMenu.
            PDAT_A1Parameter.AnalysisMenu = PDAT_A1Constant.AnalysisMenu_Type.DataByError;
            Select_DisplayNemu(PDAT_A1Parameter.AnalysisMenu);
        }
        #endregion

        #region buttonDataByRemote
        /// <summary>
        /// Third welcome button, at design y 280. It is created disabled, so its Click handler does
        /// not run while it stays so. The menu handler toolStripMenuItemRemoteSearch_Click reaches
        /// the same path with no such check.
        /// </summary>
        private void Creat_buttonAnalysisDataByRemote()
        {
            if (buttonAnalysisDataByRemote != null) { buttonAnalysisDataByRemote.Dispose(); }
            buttonAnalysisDataByRemote = new Button();
            panelAnalysisWelcome.Controls.Add(buttonAnalysisDataByRemote);
            buttonAnalysisDataByRemote.Location = new Point((int)(120 * MagnifXAnalysisWindow), (int)(280 * MagnifYAnalysisWindow));
            buttonAnalysisDataByRemote.Size = new Size((int)(150 * MagnifXAnalysisWindow), (int)(70 * MagnifYAnalysisWindow));
            buttonAnalysisDataByRemote.Font = new Font(BasicFontName, 14 * MagnifFontSize);
            buttonAnalysisDataByRemote.Text = "測定子機で検索";
            buttonAnalysisDataByRemote.BackColor = Color.FromName("White");
            buttonAnalysisDataByRemote.Click += new EventHandler(buttonAnalysisDataByRemote_Click);
            buttonAnalysisDataByRemote.Enabled = false;
        }
        private void Start_AnalysisByRemote()
        {
            Dispose_panelAnalysisWelcome();

        }
        private void buttonAnalysisDataByRemote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.AnalysisMenu = PDAT_A1Constant.AnalysisMenu_Type.DataByRemote;
            Select_DisplayNemu(PDAT_A1Parameter.AnalysisMenu);
        }
        #endregion
        /// <summary>
        /// Dispatcher used by the menu items and two of the welcome buttons. Each branch first
        /// disposes both the date-search panel and the abnormal-search screen, so whichever was
        /// showing is gone before the chosen one is built. A value outside the three listed members
        /// matches no case and leaves the screen as it is.
        /// </summary>
        private void Select_DisplayNemu(PDAT_A1Constant.AnalysisMenu_Type AnalysisMenu)
        {
            switch (AnalysisMenu)
            {
                case PDAT_A1Constant.AnalysisMenu_Type.DataByDate:
                    Dispose_panelSearchDate();
                    Dispose_AbnormalSearch();

                    // panelSearchDate was just disposed, so it is rebuilt here before
                    // Start_AnalysisDataByDate adds its drive part and enables it.
                    Init_panelSearchDate();
                    Start_AnalysisDataByDate();
                    break;
                case PDAT_A1Constant.AnalysisMenu_Type.DataByError:
                    Dispose_panelSearchDate();
                    Dispose_AbnormalSearch();
                    Start_AnalysisDataByError();
                    break;
                case PDAT_A1Constant.AnalysisMenu_Type.DataByRemote:
                    Dispose_panelSearchDate();
                    Dispose_AbnormalSearch();
                    Start_AnalysisByRemote();
                    break;
            }
        }


        #region Form

        /// <summary>
        /// Startup order: the day-search parameters are initialised, then panelSearchDate is built
        /// and kept disabled until a date search starts, and the welcome menu is built last.
        /// </summary>
        private void VelvoVel_Load(object sender, EventArgs e)
        {
            PDAT_A1Parameter.Init_DaySearchParam();
            Init_panelSearchDate();
            panelSearchDate.Enabled = false;

            Init_panelAnalysisWelcome();
        }
        private void VelvoVel_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void VelvoVel_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Menu-bar route to the three searches. Each menu handler stores the choice in
        /// PDAT_A1Parameter.AnalysisMenu and then goes through Select_DisplayNemu, so on this route
        /// the date screen is disposed and rebuilt.
        /// </summary>
        private void toolStripMenuItemSearchByDate_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.AnalysisMenu = PDAT_A1Constant.AnalysisMenu_Type.DataByDate;
            Select_DisplayNemu(PDAT_A1Parameter.AnalysisMenu);
        }
        private void toolStripMenuItemAbnormalSearch_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.AnalysisMenu = PDAT_A1Constant.AnalysisMenu_Type.DataByError;
            Select_DisplayNemu(PDAT_A1Parameter.AnalysisMenu);
        }
        private void toolStripMenuItemRemoteSearch_Click(object sender, EventArgs e)
        {
            // This handler has no enabled check, so the remote path runs from the menu even though
            // its welcome button is created disabled.
            PDAT_A1Parameter.AnalysisMenu = PDAT_A1Constant.AnalysisMenu_Type.DataByRemote;
            Select_DisplayNemu(PDAT_A1Parameter.AnalysisMenu);
        }

        #endregion

        #region Dispose_AnalysisPanel

        /// <summary>
        /// Builds the welcome screen. The panel comes first because the two labels and three
        /// buttons are added into it.
        /// </summary>
        private void Init_panelAnalysisWelcome()
        {
            Creat_panelAnalysisWelcome();
            Creat_labelAnalysisTitle();
            Creat_labelAnlysisWorkSelect();

            Creat_buttonAnalysisDataByDate();
            Creat_buttonAnalysisDataByError();
            Creat_buttonAnalysisDataByRemote();
        }
        /// <summary>
        /// Disposes the welcome panel and then each control placed in it. Dispose leaves the fields
        /// set, so they still refer to the disposed controls afterwards and later null checks pass.
        /// </summary>
        private void Dispose_panelAnalysisWelcome()
        {
            if (panelAnalysisWelcome != null)
            {
                panelAnalysisWelcome.Dispose();
            }
            if (labelAnalysisTitle != null)
            {
                labelAnalysisTitle.Dispose();
            }

            if (labelAnlysisWorkSelect != null)
            {
                labelAnlysisWorkSelect.Dispose();
            }
            if (buttonAnalysisDataByDate != null)
            {
                buttonAnalysisDataByDate.Dispose();
            }
            if (buttonAnalysisDataByError != null)
            {
                buttonAnalysisDataByError.Dispose();
            }
            if (buttonAnalysisDataByRemote != null)
            {
                buttonAnalysisDataByRemote.Dispose();
            }
        }
        //panelSearchDateAbnormal
        private void Creat_panelSearchDateAbnormalRange()
        {
            // Strip panel for the abnormal search, added straight to the form at design y 32 and
            // sized 1286 by 40. Every label, editor and button in this region is its child, so it
            // must exist before their Creat_ methods run.
            if (panelSearchDateAbnormalRange != null) { panelSearchDateAbnormalRange.Dispose(); }
            panelSearchDateAbnormalRange = new Panel();
            this.Controls.Add(panelSearchDateAbnormalRange);
            panelSearchDateAbnormalRange.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(32 * MagnifYAnalysisWindow));
            panelSearchDateAbnormalRange.Size = new Size((int)(1286 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            panelSearchDateAbnormalRange.BackColor = Color.FromName("Ivory");
            panelSearchDateAbnormalRange.BorderStyle = BorderStyle.Fixed3D;
            panelSearchDateAbnormalRange.DoubleClick += new EventHandler(panelSearchDateAbnormalRange_DoubleClick);
            panelSearchDateAbnormalRange.MouseUp += new MouseEventHandler(panelSearchDateAbnormalRange_MouseUp);
            panelSearchDateAbnormalRange.MouseMove += new MouseEventHandler(panelSearchDateAbnormalRange_MouseMove);
            panelSearchDateAbnormalRange.MouseDown += new MouseEventHandler(panelSearchDateAbnormalRange_MouseDown);
        }
        void panelSearchDateAbnormalRange_MouseDown(object sender, MouseEventArgs e)
        {
        }

        void panelSearchDateAbnormalRange_MouseMove(object sender, MouseEventArgs e)
        {
        }

        void panelSearchDateAbnormalRange_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Double-clicking the strip closes any open start or end date picker without saving its
        /// value. It also puts the panel back at its design position.
        /// </summary>
        void panelSearchDateAbnormalRange_DoubleClick(object sender, EventArgs e)
        {
            if (DateTimeAbnormalStart != null) { DateTimeAbnormalStart.Dispose(); }
            if (DateTimeAbnormalEnd != null) { DateTimeAbnormalEnd.Dispose(); }

            panelSearchDateAbnormalRange.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(32 * MagnifYAnalysisWindow));
        }

        /// <summary>
        /// Switches between two button sets: true shows the Gobyday and Go buttons and hides Up and
        /// Down, false does the reverse. A null check skips any button whose field was never
        /// assigned.
        /// </summary>
        private void OnOff_SearchButtons(Boolean On)
        {
            if (buttonSearchAbnormalGobyday != null) { buttonSearchAbnormalGobyday.Visible = On; }
            if (buttonSearchDateAbnormalGo != null) { buttonSearchDateAbnormalGo.Visible = On; }
            if (buttonSearchDateAbnormalUp != null) { buttonSearchDateAbnormalUp.Visible = !On; }
            if (buttonSearchDateAbnormalDown != null) { buttonSearchDateAbnormalDown.Visible = !On; }

        }

        /// <summary>
        /// Drive label at the left of the strip. It shows DaySearchParam.AssignedDrive through
        /// FormatlabelSearchDateAbnormalDrive, and a left click opens the drive combo box.
        /// </summary>
        private void Creat_labelSearchDateAbnormalDrive()
        {
            if (labelSearchDateAbnormalDrive != null) { labelSearchDateAbnormalDrive.Dispose(); }
            labelSearchDateAbnormalDrive = new Label();
            panelSearchDateAbnormalRange.Controls.Add(labelSearchDateAbnormalDrive);

            labelSearchDateAbnormalDrive.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelSearchDateAbnormalDrive.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelSearchDateAbnormalDrive.AutoSize = true;
            labelSearchDateAbnormalDrive.Text = string.Format(FormatlabelSearchDateAbnormalDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);
            labelSearchDateAbnormalDrive.MouseClick += new MouseEventHandler(labelSearchDateAbnormalDrive_MouseClick);
        }
        private void labelSearchDateAbnormalDrive_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs for any mouse button, before the switch, so even a right click brings back the
            // Go buttons and hides Up and Down.
            OnOff_SearchButtons(true);
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Only one editor is open on the strip at a time. The other three are disposed
                    // here, and Creat_comboBoxAbnormalDriveSelect replaces any earlier drive combo
                    // itself.
                    if (comboBoxAbnormalKindSelect != null) { comboBoxAbnormalKindSelect.Dispose(); }
                    if (DateTimeAbnormalStart != null) { DateTimeAbnormalStart.Dispose(); }
                    if (DateTimeAbnormalEnd != null) { DateTimeAbnormalEnd.Dispose(); }
                    // Candidates are looked up again before the combo is filled from
                    // DriveFolderName.
                    FindeDriveCanedates();
                    Creat_comboBoxAbnormalDriveSelect();
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// One-shot drive editor placed over the drive label; it disposes itself once a drive is
        /// chosen.
        /// </summary>
        private void Creat_comboBoxAbnormalDriveSelect()
        {
            if (comboBoxAbnormalDriveSelect != null) { comboBoxAbnormalDriveSelect.Dispose(); }

            comboBoxAbnormalDriveSelect = new ComboBox();
            panelSearchDateAbnormalRange.Controls.Add(comboBoxAbnormalDriveSelect);

            comboBoxAbnormalDriveSelect.Location = new Point((int)(65 * MagnifXAnalysisWindow), (int)(8 * MagnifYAnalysisWindow));
            comboBoxAbnormalDriveSelect.Size = new Size((int)(40 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            comboBoxAbnormalDriveSelect.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            comboBoxAbnormalDriveSelect.Items.Clear();
            // Scans the first six DriveFolderName entries and lists, in order, each one that is
            // not the "未設定" marker. If all six are the marker, the list is empty.
            for (int iListDList = 0; iListDList < 6; iListDList++)
            {
                if (PDAT_A1Parameter.DriveFolderName[iListDList] != "未設定")
                {
                    comboBoxAbnormalDriveSelect.Items.Add(PDAT_A1Parameter.DriveFolderName[iListDList]);
                }
            }
            // The current drive is shown as the combo text, even when it is not among the listed
            // items.
            comboBoxAbnormalDriveSelect.Text = PDAT_A1Parameter.DaySearchParam.AssignedDrive;

            comboBoxAbnormalDriveSelect.BringToFront();
            // The handler is attached after Text is set, so filling the combo does not run
            // comboBoxAbnormalDriveSelect_SelectedIndexChanged.
            comboBoxAbnormalDriveSelect.SelectedIndexChanged += new EventHandler(comboBoxAbnormalDriveSelect_SelectedIndexChanged);
        }
        private void comboBoxAbnormalDriveSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen item's text as the assigned drive and shows it in the label before
            // the combo disposes itself.
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = comboBoxAbnormalDriveSelect.Items[comboBoxAbnormalDriveSelect.SelectedIndex].ToString();
            labelSearchDateAbnormalDrive.Text = string.Format(FormatlabelSearchDateAbnormalDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);

            comboBoxAbnormalDriveSelect.Dispose();
        }

        /// <summary>
        /// Start-date label at design x 100. It shows the year, month and day of
        /// AbnormalSearchStartDate through FormatlabelSearchDateAbnormalStart, and a left click
        /// opens the start picker.
        /// </summary>
        private void Creat_labelSearchDateAbnormalStart()
        {
            if (labelSearchDateAbnormalStart != null) { labelSearchDateAbnormalStart.Dispose(); }
            labelSearchDateAbnormalStart = new Label();
            panelSearchDateAbnormalRange.Controls.Add(labelSearchDateAbnormalStart);

            labelSearchDateAbnormalStart.Location = new Point((int)(100 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            labelSearchDateAbnormalStart.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            labelSearchDateAbnormalStart.AutoSize = true;
            labelSearchDateAbnormalStart.Text = string.Format(FormatlabelSearchDateAbnormalStart, PDAT_A1Parameter.AbnormalSearchStartDate.Year, PDAT_A1Parameter.AbnormalSearchStartDate.Month, PDAT_A1Parameter.AbnormalSearchStartDate.Day);
            labelSearchDateAbnormalStart.MouseClick += new MouseEventHandler(labelSearchDateAbnormalStart_MouseClick);
        }
        private void labelSearchDateAbnormalStart_MouseClick(object sender, MouseEventArgs e)
        {

            // As with the drive label, this runs for any mouse button.
            OnOff_SearchButtons(true);
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Closes the other editors so only the start picker is open.
                    if (comboBoxAbnormalDriveSelect != null) { comboBoxAbnormalDriveSelect.Dispose(); }
                    if (comboBoxAbnormalKindSelect != null) { comboBoxAbnormalKindSelect.Dispose(); }
                    if (DateTimeAbnormalEnd != null) { DateTimeAbnormalEnd.Dispose(); }
                    Creat_DateTimeAbnormalStart();
                    break;

                case MouseButtons.Right:
                    break;
            }

        }

        /// <summary>
        /// The start picker opens at design x 210 and starts from the stored start date.
        /// </summary>
        private void Creat_DateTimeAbnormalStart()
        {
            if (DateTimeAbnormalStart != null) { DateTimeAbnormalStart.Dispose(); }
            DateTimeAbnormalStart = new DateTimePicker();
            panelSearchDateAbnormalRange.Controls.Add(DateTimeAbnormalStart);

            DateTimeAbnormalStart.Location = new Point((int)(210 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            DateTimeAbnormalStart.Size = new Size((int)(120 * MagnifXAnalysisWindow), (int)(150 * MagnifYAnalysisWindow));
            DateTimeAbnormalStart.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            DateTimeAbnormalStart.BringToFront();
            DateTimeAbnormalStart.Value = PDAT_A1Parameter.AbnormalSearchStartDate;
            // Only CloseUp saves the value, when the drop-down calendar closes. A date typed
            // without opening the calendar is not saved if another editor then disposes the
            // picker.
            DateTimeAbnormalStart.CloseUp += new EventHandler(DateTimeAbnormalStart_CloseUp);
        }
        private void DateTimeAbnormalStart_CloseUp(object sender, EventArgs e)
        {
            // Saves the date, refreshes the label, shows Go so the changed range can be searched,
            // and disposes the picker.
            PDAT_A1Parameter.AbnormalSearchStartDate = DateTimeAbnormalStart.Value;

            labelSearchDateAbnormalStart.Text = string.Format(FormatlabelSearchDateAbnormalStart, PDAT_A1Parameter.AbnormalSearchStartDate.Year, PDAT_A1Parameter.AbnormalSearchStartDate.Month, PDAT_A1Parameter.AbnormalSearchStartDate.Day);
            buttonSearchDateAbnormalGo.Visible = true;
            DateTimeAbnormalStart.Dispose();
        }


        /// <summary>
        /// End-date label at design x 330, the counterpart of the start label for
        /// AbnormalSearchEndDate.
        /// </summary>
        private void Creat_labelSearchDateAbnormalEnd()
        {
            if (labelSearchDateAbnormalEnd != null) { labelSearchDateAbnormalEnd.Dispose(); }
            labelSearchDateAbnormalEnd = new Label();
            panelSearchDateAbnormalRange.Controls.Add(labelSearchDateAbnormalEnd);

            labelSearchDateAbnormalEnd.Location = new Point((int)(330 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            labelSearchDateAbnormalEnd.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            labelSearchDateAbnormalEnd.AutoSize = true;
            labelSearchDateAbnormalEnd.Text = string.Format(FormatlabelSearchDateAbnormalEnd, PDAT_A1Parameter.AbnormalSearchEndDate.Year, PDAT_A1Parameter.AbnormalSearchEndDate.Month, PDAT_A1Parameter.AbnormalSearchEndDate.Day);
            labelSearchDateAbnormalEnd.MouseClick += new MouseEventHandler(labelSearchDateAbnormalEnd_MouseClick);
        }
        private void labelSearchDateAbnormalEnd_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs for any mouse button, as with the other strip labels.
            OnOff_SearchButtons(true);
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Closes the drive, kind and start editors so only the end picker is open.
                    if (comboBoxAbnormalDriveSelect != null) { comboBoxAbnormalDriveSelect.Dispose(); }
                    if (comboBoxAbnormalKindSelect != null) { comboBoxAbnormalKindSelect.Dispose(); }
                    if (DateTimeAbnormalStart != null) { DateTimeAbnormalStart.Dispose(); }
                    Creat_DateTimeAbnormalEnd();
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The end picker opens at design x 440 from the stored end date; like the start picker it
        /// saves only on CloseUp.
        /// </summary>
        private void Creat_DateTimeAbnormalEnd()
        {
            if (DateTimeAbnormalEnd != null) { DateTimeAbnormalEnd.Dispose(); }
            DateTimeAbnormalEnd = new DateTimePicker();
            panelSearchDateAbnormalRange.Controls.Add(DateTimeAbnormalEnd);

            DateTimeAbnormalEnd.Location = new Point((int)(440 * MagnifXAnalysisWindow), (int)(7 * MagnifYAnalysisWindow));
            DateTimeAbnormalEnd.Size = new Size((int)(120 * MagnifXAnalysisWindow), (int)(150 * MagnifYAnalysisWindow));
            DateTimeAbnormalEnd.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            DateTimeAbnormalEnd.BringToFront();
            DateTimeAbnormalEnd.Value = PDAT_A1Parameter.AbnormalSearchEndDate;
            DateTimeAbnormalEnd.CloseUp += new EventHandler(DateTimeAbnormalEnd_CloseUp);
        }
        private void DateTimeAbnormalEnd_CloseUp(object sender, EventArgs e)
        {
            // The end date is not checked against the start here; buttonSearchDateAbnormalGo_Click
            // sets the order.
            PDAT_A1Parameter.AbnormalSearchEndDate = DateTimeAbnormalEnd.Value;

            labelSearchDateAbnormalEnd.Text = string.Format(FormatlabelSearchDateAbnormalEnd, PDAT_A1Parameter.AbnormalSearchEndDate.Year, PDAT_A1Parameter.AbnormalSearchEndDate.Month, PDAT_A1Parameter.AbnormalSearchEndDate.Day);
            buttonSearchDateAbnormalGo.Visible = true;
            DateTimeAbnormalEnd.Dispose();
        }

        /// <summary>
        /// Kind label at design x 560. It shows the stored kind by the name EnumName_AbnormalKind
        /// gives it, and a left click opens the kind combo.
        /// </summary>
        private void Creat_labelSearchDateAbnormalKind()
        {
            if (labelSearchDateAbnormalKind != null) { labelSearchDateAbnormalKind.Dispose(); }
            labelSearchDateAbnormalKind = new Label();
            panelSearchDateAbnormalRange.Controls.Add(labelSearchDateAbnormalKind);

            labelSearchDateAbnormalKind.Location = new Point((int)(560 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelSearchDateAbnormalKind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelSearchDateAbnormalKind.AutoSize = true;
            labelSearchDateAbnormalKind.Text = string.Format(FormatlabelSearchDateAbnormalKind, PDAT_A1Constant.EnumName_AbnormalKind(PDAT_A1Parameter.SelectedAbnormalKind));
            labelSearchDateAbnormalKind.MouseClick += new MouseEventHandler(labelSearchDateAbnormalKind_MouseClick);
        }
        private void labelSearchDateAbnormalKind_MouseClick(object sender, MouseEventArgs e)
        {
            OnOff_SearchButtons(true);
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Closes the drive and date editors; Creat_comboBoxAbnormalKindSelect replaces
                    // any earlier kind combo itself.
                    if (comboBoxAbnormalDriveSelect != null) { comboBoxAbnormalDriveSelect.Dispose(); }
                    if (DateTimeAbnormalStart != null) { DateTimeAbnormalStart.Dispose(); }
                    if (DateTimeAbnormalEnd != null) { DateTimeAbnormalEnd.Dispose(); }
                    Creat_comboBoxAbnormalKindSelect();
                    break;

                case MouseButtons.Right:
                    break;
            }

        }

        /// <summary>
        /// Kind editor with ten fixed entries: upper-limit and lower-limit excursion, each overall
        /// and for CH1 to CH3, then zero reading and communication error.
        /// </summary>
        private void Creat_comboBoxAbnormalKindSelect()
        {
            if (comboBoxAbnormalKindSelect != null) { comboBoxAbnormalKindSelect.Dispose(); }
            comboBoxAbnormalKindSelect = new ComboBox();
            panelSearchDateAbnormalRange.Controls.Add(comboBoxAbnormalKindSelect);

            comboBoxAbnormalKindSelect.Location = new Point((int)(630 * MagnifXAnalysisWindow), (int)(6 * MagnifYAnalysisWindow));
            comboBoxAbnormalKindSelect.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            comboBoxAbnormalKindSelect.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            comboBoxAbnormalKindSelect.Items.Clear();
            comboBoxAbnormalKindSelect.Items.Add("上限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("CH１上限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("CH２上限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("CH３上限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("下限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("CH１下限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("CH２下限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("CH３下限逸脱");
            comboBoxAbnormalKindSelect.Items.Add("測定値ゼロ");
            comboBoxAbnormalKindSelect.Items.Add("通信エラー");
            // The current kind is shown as text, using the same name conversion as the label.
            comboBoxAbnormalKindSelect.Text = PDAT_A1Constant.EnumName_AbnormalKind(PDAT_A1Parameter.SelectedAbnormalKind);

            comboBoxAbnormalKindSelect.BringToFront();
            // DropDownClosed also fires when the list closes without a choice; the handler covers
            // that case.
            comboBoxAbnormalKindSelect.DropDownClosed += new EventHandler(comboBoxAbnormalKindSelect_DropDownClosed);
        }
        private void comboBoxAbnormalKindSelect_DropDownClosed(object sender, EventArgs e)
        {
            // Index -1 means nothing was chosen, so the combo closes and the stored kind stays.
            if (comboBoxAbnormalKindSelect.SelectedIndex < 0) { comboBoxAbnormalKindSelect.Dispose(); return; }
            // Only the item text reaches EnumType_AbnormalKind, so renaming an entry above changes
            // what that conversion receives.
            string K = comboBoxAbnormalKindSelect.Items[comboBoxAbnormalKindSelect.SelectedIndex].ToString();
            PDAT_A1Parameter.SelectedAbnormalKind = PDAT_A1Constant.EnumType_AbnormalKind(K);
            // The label is rebuilt from the stored enum, not the item text, so it shows the name
            // EnumName_AbnormalKind returns for that value.
            labelSearchDateAbnormalKind.Text = string.Format(FormatlabelSearchDateAbnormalKind, PDAT_A1Constant.EnumName_AbnormalKind(PDAT_A1Parameter.SelectedAbnormalKind));
            comboBoxAbnormalKindSelect.Dispose();
        }
        /// <summary>
        /// Go button at design x 730, visible from the start. OnOff_SearchButtons hides or shows
        /// it, and the date pickers' CloseUp handlers show it.
        /// </summary>
        private void Creat_buttonSearchDateAbnormalGo()
        {
            if (buttonSearchDateAbnormalGo != null) { buttonSearchDateAbnormalGo.Dispose(); }
            buttonSearchDateAbnormalGo = new Button();
            panelSearchDateAbnormalRange.Controls.Add(buttonSearchDateAbnormalGo);
            buttonSearchDateAbnormalGo.Location = new Point((int)(730 * MagnifXAnalysisWindow), (int)(2 * MagnifYAnalysisWindow));
            buttonSearchDateAbnormalGo.Size = new Size((int)(75 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            buttonSearchDateAbnormalGo.Font = new Font(BasicFontName, 11 * MagnifFontSize, FontStyle.Bold);
            buttonSearchDateAbnormalGo.Text = NamebuttonSearchDateAbnormalGo;
            buttonSearchDateAbnormalGo.Click += new EventHandler(buttonSearchDateAbnormalGo_Click);
            buttonSearchDateAbnormalGo.Visible = true;
        }
        private void buttonSearchDateAbnormalGo_Click(object sender, EventArgs e)
        {
            // Each new search starts on page 0.
            AbnormalDispPage = 0;
            // If the start is later than the end, the start is pulled back to the end and the end
            // is kept. For example, a start on the 10th and an end on the 3rd of a month both
            // become the 3rd, so the range is never reversed.
            if (PDAT_A1Parameter.AbnormalSearchStartDate.CompareTo(PDAT_A1Parameter.AbnormalSearchEndDate) > 0)
            {
                PDAT_A1Parameter.AbnormalSearchStartDate = PDAT_A1Parameter.AbnormalSearchEndDate;
                labelSearchDateAbnormalStart.Text = string.Format(FormatlabelSearchDateAbnormalStart, PDAT_A1Parameter.AbnormalSearchStartDate.Year, PDAT_A1Parameter.AbnormalSearchStartDate.Month, PDAT_A1Parameter.AbnormalSearchStartDate.Day);

            }
            // The current date is set to the start before Find_Offrange runs.
            PDAT_A1Parameter.AbnormalSearchCurrentDate = PDAT_A1Parameter.AbnormalSearchStartDate;
            // Any editor still open is closed without saving its value.
            if (comboBoxAbnormalDriveSelect != null) { comboBoxAbnormalDriveSelect.Dispose(); }
            if (comboBoxAbnormalKindSelect != null) { comboBoxAbnormalKindSelect.Dispose(); }
            if (DateTimeAbnormalStart != null) { DateTimeAbnormalStart.Dispose(); }
            if (DateTimeAbnormalEnd != null) { DateTimeAbnormalEnd.Dispose(); }

            Find_Offrange();
            // Shows one page of 40 slots, indexes AbnormalDispPage*40 to AbnormalDispPage*40+39;
            // on this first page that is 0 to 39.
            for (int iDisplay = 0; iDisplay < 40; iDisplay++)
            {
                Show_panelNetworkNodeNodeContent(iDisplay + AbnormalDispPage * 40);
            }

            // Hides Go and shows Up and Down so the result pages can be stepped through.
            OnOff_SearchButtons(false);
        }
        /// <summary>
        /// Up button at design x 840, hidden until a search has run.
        /// </summary>
        private void Creat_buttonSearchDateAbnormalUp()
        {
            if (buttonSearchDateAbnormalUp != null) { buttonSearchDateAbnormalUp.Dispose(); }
            buttonSearchDateAbnormalUp = new Button();
            panelSearchDateAbnormalRange.Controls.Add(buttonSearchDateAbnormalUp);
            buttonSearchDateAbnormalUp.Location = new Point((int)(840 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            buttonSearchDateAbnormalUp.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            buttonSearchDateAbnormalUp.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonSearchDateAbnormalUp.Text = "↑";
            buttonSearchDateAbnormalUp.Click += new EventHandler(buttonSearchDateAbnormalUp_Click);
            buttonSearchDateAbnormalUp.Visible = false;
        }
        private void buttonSearchDateAbnormalUp_Click(object sender, EventArgs e)
        {
            // Steps the page up but never past 2: 0 becomes 1, 1 becomes 2 and 2 stays 2. So there
            // are at most three pages, the last covering indexes 80 to 119.
            AbnormalDispPage = (AbnormalDispPage >= 2) ? AbnormalDispPage : AbnormalDispPage + 1;

            // The abnormal screen is rebuilt before the new page is drawn.
            Init_panelSearchDateAbnormal();
            // Draws the 40 slots of the new page; on page 1 that is indexes 40 to 79.
            for (int iDisplay = 0; iDisplay < 40; iDisplay++)
            {
                Show_panelNetworkNodeNodeContent(iDisplay + AbnormalDispPage * 40);
            }


        }


        #endregion

    }

}
