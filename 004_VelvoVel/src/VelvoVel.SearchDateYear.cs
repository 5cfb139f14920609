/*
 * Runs the year step of a drive, year and month date search on this form. A drive click stores
 * DriveFolderName[5] as AssignedDrive, computes year candidates and replaces the drive panel with
 * the year panel. The Creat_ methods build that panel: a title and a grid of year buttons, all
 * scaled by the magnification factors. Each button shows a YearFolderName entry and, on click,
 * stores it as AssignedYear, computes month candidates and swaps the year panel for the month
 * panel. panelMoving, HoldPosX and HoldPosY link the MouseDown, MouseMove and MouseUp handlers
 * that let the user drag the panel, and a double-click closes it.
 */
using System;

using System.Windows.Forms;
using System.Drawing;


namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Handles a drive pick by taking the entry at index 5 of DriveFolderName as the assigned
        /// drive and showing it. The search then moves from the drive step to the year step.
        /// AssignedDrive is written before FindYearCanedates is called, so any read of
        /// DaySearchParam inside that call sees this drive.
        /// </summary>
        private void buttonSearchDate05Drive_Click(object sender, EventArgs e)
        {
            // ドライブ指定
            PDAT_A1Parameter.DaySearchParam.AssignedDrive = PDAT_A1Parameter.DriveFolderName[5];
            // The label is formatted from AssignedDrive, just set above, not from the array slot,
            // so the label and the stored parameter show the same value.
            labelSearchedDrive.Text = string.Format(FormatlabelSearchedDrive, PDAT_A1Parameter.DaySearchParam.AssignedDrive);

            // 年度候補算出 DriveCandidates
            FindYearCanedates();

            // 年度指定パネル作成
            Dispose_panelSearchDateDrive();
            // This comes last, so the year panel is built only after FindYearCanedates has
            // returned and the drive panel has been disposed.
            Init_panelSearchDateYear();
        }

        /// <summary>
        /// Builds a 700 by 600 panel inside panelSearchDate, 35 units below its top edge, and
        /// multiplies every size and offset by the window magnification factors. Any panel left
        /// from an earlier call is disposed first, so repeated calls keep a single instance in the
        /// field.
        /// </summary>
        private void Creat_panelSearchDateYear()
        {
            // Disposing a WinForms control also removes it from its parent's Controls collection,
            // so panelSearchDate does not collect old year panels.
            if (panelSearchDateYear != null) { panelSearchDateYear.Dispose(); }
            panelSearchDateYear = new Panel();

            // The panel is a child of panelSearchDate, so the Location below is measured from that
            // panel's client area, not from the form.
            panelSearchDate.Controls.Add(panelSearchDateYear);

            // Example: with MagnifYAnalysisWindow at 1.25 the top is (int)(35 * 1.25) = 43,
            // because the cast drops the .75. X stays 0 for any factor.
            panelSearchDateYear.Location = new System.Drawing.Point((int)(0f * MagnifXAnalysisWindow), (int)(35f * MagnifYAnalysisWindow));
            panelSearchDateYear.Size     = new System.Drawing.Size((int)  (700f * MagnifXAnalysisWindow), (int)(600f * MagnifYAnalysisWindow));
            // Every child created below sets its own Font, so this scaled 12-point font is
            // inherited only by controls that leave Font unset.
            panelSearchDateYear.Font     = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);
            panelSearchDateYear.BorderStyle = BorderStyle.Fixed3D;
            // BringToFront raises the panel in panelSearchDate's z-order, so it covers sibling
            // controls that overlap it.
            panelSearchDateYear.BringToFront();
            panelSearchDateYear.BackColor = Color.FromName("Ivory");

            // Double-clicking the panel background closes it. Clicks on the year buttons go to the
            // buttons themselves and do not reach these panel handlers.
            panelSearchDateYear.DoubleClick += new EventHandler(panelSearchDateYear_DoubleClick);

            panelSearchDateYear.Click += new EventHandler(panelSearchDateYear_Click);

            // MouseDown records the grab point, MouseMove shifts the panel while panelMoving is
            // set, and MouseUp ends the drag.
            panelSearchDateYear.MouseUp   += new MouseEventHandler(panelSearchDateYear_MouseUp);
            panelSearchDateYear.MouseMove += new MouseEventHandler(VelvoVel_MouseMove);
            panelSearchDateYear.MouseDown += new MouseEventHandler(panelSearchDateYear_MouseDown);
        }

        /// <summary>
        /// Starts a drag. e.X and e.Y are relative to the panel's client area, so HoldPosX and
        /// HoldPosY store where inside the panel the pointer grabbed it.
        /// </summary>
        private void panelSearchDateYear_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX    = e.X;
            HoldPosY    = e.Y;
        }

        /// <summary>
        /// Moves panelSearchDateYear whichever control raised the event. Because e is measured
        /// relative to the panel, and the panel itself moves, the shift equals the pointer's offset
        /// from the grab point. Example: grabbed at (10, 10) with the pointer now reported at (15,
        /// 12), the panel moves by (5, 2). The pointer then sits at (10, 10) in the panel again, so
        /// the next move starts from zero.
        /// </summary>
        private void VelvoVel_MouseMove(object sender, MouseEventArgs e)
        {
            // Unless MouseDown has set the flag, moving the pointer over the panel changes
            // nothing.
            if (panelMoving == true)
            {
                panelSearchDateYear.Location = new Point(panelSearchDateYear.Location.X + e.X - HoldPosX, (panelSearchDateYear.Location.Y + e.Y - HoldPosY));
            }
        }

        private void panelSearchDateYear_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag. HoldPosX and HoldPosY keep their values until the
            // next MouseDown overwrites them.
            panelMoving = false;
        }

        private void panelSearchDateYear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the year panel without picking a year. This handler does not touch AssignedYear
        /// or the year label.
        /// </summary>
        private void panelSearchDateYear_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelSearchDateYear();
        }

        /// <summary>
        /// Places the title in the panel's top-left corner, above the first button row, which
        /// starts 30 units down. AutoSize lets the width follow the length of
        /// NamelabelSearchDateYearTitle at the smaller scaled 9-point font.
        /// </summary>
        private void Creat_labelSearchDateYearTitle()
        {
            // Same replace pattern as the panel: any earlier label is disposed before a new one
            // takes the field.
            if (labelSearchDateYearTitle != null) { labelSearchDateYearTitle.Dispose(); }
            labelSearchDateYearTitle = new Label();

            panelSearchDateYear.Controls.Add(labelSearchDateYearTitle);
            labelSearchDateYearTitle.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(7f * MagnifYAnalysisWindow));

            labelSearchDateYearTitle.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
            labelSearchDateYearTitle.Text = NamelabelSearchDateYearTitle;

            labelSearchDateYearTitle.AutoSize = true;
        }

        /// <summary>
        /// Creates the button for slot 0. The year buttons form a grid five columns wide, with left
        /// edges at 5, 143, 281, 419 and 557 and row tops at 30, 171, 312 and 453. Each step is the
        /// button size (136 wide, 139 high) plus a 2-unit gap, for example 5 + 136 + 2 = 143 for
        /// the second column.
        /// </summary>
        private void Creat_buttonSearchDate00Year()
        {
            // Any button left from an earlier build is disposed before the field is reused.
            if (buttonSearchDate00Year != null) { buttonSearchDate00Year.Dispose(); }
            buttonSearchDate00Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate00Year);
            buttonSearchDate00Year.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            buttonSearchDate00Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate00Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            // Formatting with "{0}" turns a null entry into an empty caption instead of throwing.
            buttonSearchDate00Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[0]);
            buttonSearchDate00Year.Click += new EventHandler(buttonSearchDate00Year_Click);
        }

        /// <summary>
        /// Handles a pick of slot 0. It stores the entry as AssignedYear, shows it in
        /// labelSearchedYear, computes month candidates and swaps the year panel for the month
        /// panel. Every other year handler repeats these steps with the YearFolderName index it
        /// reads.
        /// </summary>
        private void buttonSearchDate00Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[0];
            // Formatting from AssignedYear instead of the array keeps the label equal to the
            // stored parameter.
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            // The month panel is built only after FindMonthCanedates has returned and the year
            // panel is disposed, the same order the drive handler uses for years.
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Second column, top row: left edge 143, which is 5 + 136 + 2.
        /// </summary>
        private void Creat_buttonSearchDate01Year()
        {
            if (buttonSearchDate01Year != null) { buttonSearchDate01Year.Dispose(); }
            buttonSearchDate01Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate01Year);
            buttonSearchDate01Year.Location = new Point((int)(143f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            buttonSearchDate01Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate01Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            // The click handler below reads the same index, so the caption and the stored year
            // agree.
            buttonSearchDate01Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[1]);
            buttonSearchDate01Year.Click += new EventHandler(buttonSearchDate01Year_Click);
        }

        /// <summary>
        /// Slot 1 pick. AssignedYear is overwritten, not added to, so only the latest pick counts.
        /// </summary>
        private void buttonSearchDate01Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[1];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            // Disposing the year panel also disposes this button, since the button is one of that
            // panel's child controls.
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Third column, top row: left edge 281, which is 143 + 138. With MagnifXAnalysisWindow at
        /// 0.8 this becomes (int)(281 * 0.8) = 224, and the width becomes (int)(136 * 0.8) = 108.
        /// </summary>
        private void Creat_buttonSearchDate02Year()
        {
            if (buttonSearchDate02Year != null) { buttonSearchDate02Year.Dispose(); }
            buttonSearchDate02Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate02Year);
            buttonSearchDate02Year.Location = new Point((int)(281f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            buttonSearchDate02Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate02Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate02Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[2]);
            buttonSearchDate02Year.Click += new EventHandler(buttonSearchDate02Year_Click);
        }

        /// <summary>
        /// Slot 2 pick. AssignedYear is set before FindMonthCanedates is called, so any read of
        /// DaySearchParam inside that call sees this year.
        /// </summary>
        private void buttonSearchDate02Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[2];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Fourth column, top row: left edge 419, which is 281 + 138.
        /// </summary>
        private void Creat_buttonSearchDate03Year()
        {
            if (buttonSearchDate03Year != null) { buttonSearchDate03Year.Dispose(); }
            buttonSearchDate03Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate03Year);
            buttonSearchDate03Year.Location = new Point((int)(419f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            buttonSearchDate03Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate03Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate03Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[3]);
            buttonSearchDate03Year.Click += new EventHandler(buttonSearchDate03Year_Click);
        }

        /// <summary>
        /// Slot 3 pick. The handler reads YearFolderName again at click time instead of the
        /// caption, so the stored year follows the array's current content.
        /// </summary>
        private void buttonSearchDate03Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[3];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Last column of the top row: left edge 557, right edge 557 + 136 = 693, inside the
        /// panel's 700-unit width.
        /// </summary>
        private void Creat_buttonSearchDate04Year()
        {
            if (buttonSearchDate04Year != null) { buttonSearchDate04Year.Dispose(); }
            buttonSearchDate04Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate04Year);
            buttonSearchDate04Year.Location = new Point((int)(557f * MagnifXAnalysisWindow), (int)(30f * MagnifYAnalysisWindow));
            buttonSearchDate04Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate04Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate04Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[4]);
            buttonSearchDate04Year.Click += new EventHandler(buttonSearchDate04Year_Click);
        }

        /// <summary>
        /// Slot 4 pick. sender is not used, because each button has its own handler tied to a fixed
        /// index.
        /// </summary>
        private void buttonSearchDate04Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[4];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Index 5 wraps to the second row. The left edge returns to 5 and the top is 171, which is
        /// 30 + 139 + 2. Slot i sits in column i % 5 and row i / 5, so slot 5 is column 0, row 1.
        /// </summary>
        private void Creat_buttonSearchDate05Year()
        {
            if (buttonSearchDate05Year != null) { buttonSearchDate05Year.Dispose(); }
            buttonSearchDate05Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate05Year);
            buttonSearchDate05Year.Location = new Point((int)(5f * MagnifXAnalysisWindow), (int)(171f * MagnifYAnalysisWindow));
            buttonSearchDate05Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate05Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate05Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[5]);
            buttonSearchDate05Year.Click += new EventHandler(buttonSearchDate05Year_Click);
        }

        /// <summary>
        /// Slot 5 pick. Picking the same year again still repeats every step, including recomputing
        /// the month candidates.
        /// </summary>
        private void buttonSearchDate05Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[5];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 6: 6 % 5 = 1 and 6 / 5 = 1, giving left edge 143 and top 171.
        /// </summary>
        private void Creat_buttonSearchDate06Year()
        {
            if (buttonSearchDate06Year != null) { buttonSearchDate06Year.Dispose(); }
            buttonSearchDate06Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate06Year);
            buttonSearchDate06Year.Location = new Point((int)(143f * MagnifXAnalysisWindow), (int)(171f * MagnifYAnalysisWindow));
            buttonSearchDate06Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate06Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate06Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[6]);
            buttonSearchDate06Year.Click += new EventHandler(buttonSearchDate06Year_Click);
        }

        /// <summary>
        /// Slot 6 pick, handled in the same four steps as slot 0.
        /// </summary>
        private void buttonSearchDate06Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[6];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 7: column 2 of the second row, left edge 281, top 171.
        /// </summary>
        private void Creat_buttonSearchDate07Year()
        {
            if (buttonSearchDate07Year != null) { buttonSearchDate07Year.Dispose(); }
            buttonSearchDate07Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate07Year);
            buttonSearchDate07Year.Location = new Point((int)(281f * MagnifXAnalysisWindow), (int)(171f * MagnifYAnalysisWindow));
            buttonSearchDate07Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate07Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate07Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[7]);
            buttonSearchDate07Year.Click += new EventHandler(buttonSearchDate07Year_Click);
        }

        /// <summary>
        /// Slot 7 pick. The label is set from AssignedYear, so it shows exactly what was stored.
        /// </summary>
        private void buttonSearchDate07Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[7];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 8: column 3 of the second row, left edge 419, top 171.
        /// </summary>
        private void Creat_buttonSearchDate08Year()
        {
            if (buttonSearchDate08Year != null) { buttonSearchDate08Year.Dispose(); }
            buttonSearchDate08Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate08Year);
            buttonSearchDate08Year.Location = new Point((int)(419f * MagnifXAnalysisWindow), (int)(171f * MagnifYAnalysisWindow));
            buttonSearchDate08Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate08Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate08Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[8]);
            buttonSearchDate08Year.Click += new EventHandler(buttonSearchDate08Year_Click);
        }

        /// <summary>
        /// Slot 8 pick, followed by the same switch from the year panel to the month panel.
        /// </summary>
        private void buttonSearchDate08Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[8];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 9: 9 % 5 = 4, so it takes the last column at left edge 557 and closes the second
        /// row.
        /// </summary>
        private void Creat_buttonSearchDate09Year()
        {
            if (buttonSearchDate09Year != null) { buttonSearchDate09Year.Dispose(); }
            buttonSearchDate09Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate09Year);
            buttonSearchDate09Year.Location = new Point((int)(557f * MagnifXAnalysisWindow), (int)(171f * MagnifYAnalysisWindow));
            buttonSearchDate09Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate09Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate09Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[9]);
            buttonSearchDate09Year.Click += new EventHandler(buttonSearchDate09Year_Click);
        }

        /// <summary>
        /// Slot 9 pick. The year panel is disposed before the month panel is built, never the other
        /// way round.
        /// </summary>
        private void buttonSearchDate09Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[9];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// The third row starts at slot 10, with top 312 (171 + 141) and left edge 5.
        /// </summary>
        private void Creat_buttonSearchDate10Year()
        {
            if (buttonSearchDate10Year != null) { buttonSearchDate10Year.Dispose(); }
            buttonSearchDate10Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate10Year);
            buttonSearchDate10Year.Location = new Point((int)(  5f * MagnifXAnalysisWindow), (int)(312f * MagnifYAnalysisWindow));
            buttonSearchDate10Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate10Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate10Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[10]);
            buttonSearchDate10Year.Click += new EventHandler(buttonSearchDate10Year_Click);
        }

        /// <summary>
        /// Slot 10 pick, handled in the same four steps.
        /// </summary>
        private void buttonSearchDate10Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[10];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 11: column 1 of row 2, left edge 143, top 312.
        /// </summary>
        private void Creat_buttonSearchDate11Year()
        {
            if (buttonSearchDate11Year != null) { buttonSearchDate11Year.Dispose(); }
            buttonSearchDate11Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate11Year);
            buttonSearchDate11Year.Location = new Point((int)(143f * MagnifXAnalysisWindow), (int)(312f * MagnifYAnalysisWindow));
            buttonSearchDate11Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate11Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate11Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[11]);
            buttonSearchDate11Year.Click += new EventHandler(buttonSearchDate11Year_Click);
        }

        /// <summary>
        /// Slot 11 pick. Month candidates are recomputed for each pick, not cached per year.
        /// </summary>
        private void buttonSearchDate11Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[11];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 12: column 2 of row 2, left edge 281, top 312.
        /// </summary>
        private void Creat_buttonSearchDate12Year()
        {
            if (buttonSearchDate12Year != null) { buttonSearchDate12Year.Dispose(); }
            buttonSearchDate12Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate12Year);
            buttonSearchDate12Year.Location = new Point((int)(281f * MagnifXAnalysisWindow), (int)(312f * MagnifYAnalysisWindow));
            buttonSearchDate12Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate12Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate12Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[12]);
            buttonSearchDate12Year.Click += new EventHandler(buttonSearchDate12Year_Click);
        }

        /// <summary>
        /// Slot 12 pick, handled in the same four steps.
        /// </summary>
        private void buttonSearchDate12Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[12];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 13: column 3 of row 2, left edge 419, top 312.
        /// </summary>
        private void Creat_buttonSearchDate13Year()
        {
            if (buttonSearchDate13Year != null) { buttonSearchDate13Year.Dispose(); }
            buttonSearchDate13Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate13Year);
            buttonSearchDate13Year.Location = new Point((int)(419f * MagnifXAnalysisWindow), (int)(312f * MagnifYAnalysisWindow));
            buttonSearchDate13Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate13Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate13Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[13]);
            buttonSearchDate13Year.Click += new EventHandler(buttonSearchDate13Year_Click);
        }

        /// <summary>
        /// Slot 13 pick. Once the panel is disposed, another year can be chosen only through a new
        /// year panel.
        /// </summary>
        private void buttonSearchDate13Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[13];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 14 closes the third row at left edge 557, top 312.
        /// </summary>
        private void Creat_buttonSearchDate14Year()
        {
            if (buttonSearchDate14Year != null) { buttonSearchDate14Year.Dispose(); }
            buttonSearchDate14Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate14Year);
            buttonSearchDate14Year.Location = new Point((int)(557f * MagnifXAnalysisWindow), (int)(312f * MagnifYAnalysisWindow));
            buttonSearchDate14Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate14Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate14Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[14]);
            buttonSearchDate14Year.Click += new EventHandler(buttonSearchDate14Year_Click);
        }

        /// <summary>
        /// Slot 14 pick, handled in the same four steps.
        /// </summary>
        private void buttonSearchDate14Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[14];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// The fourth and last row starts at slot 15, with top 453 (312 + 141). Its bottom edge,
        /// 453 + 139 = 592, fits inside the panel's 600-unit height.
        /// </summary>
        private void Creat_buttonSearchDate15Year()
        {
            if (buttonSearchDate15Year != null) { buttonSearchDate15Year.Dispose(); }
            buttonSearchDate15Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate15Year);
            buttonSearchDate15Year.Location = new Point((int)(  5f * MagnifXAnalysisWindow), (int)(453f * MagnifYAnalysisWindow));
            buttonSearchDate15Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate15Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate15Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[15]);
            buttonSearchDate15Year.Click += new EventHandler(buttonSearchDate15Year_Click);
        }

        /// <summary>
        /// Slot 15 pick. The label is updated before the month step starts.
        /// </summary>
        private void buttonSearchDate15Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[15];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Slot 16: column 1 of the fourth row, left edge 143, top 453.
        /// </summary>
        private void Creat_buttonSearchDate16Year()
        {
            if (buttonSearchDate16Year != null) { buttonSearchDate16Year.Dispose(); }
            buttonSearchDate16Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate16Year);
            buttonSearchDate16Year.Location = new Point((int)(143f * MagnifXAnalysisWindow), (int)(453f * MagnifYAnalysisWindow));
            buttonSearchDate16Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate16Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate16Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[16]);
            buttonSearchDate16Year.Click += new EventHandler(buttonSearchDate16Year_Click);
        }

        /// <summary>
        /// Slot 16 pick, handled in the same four steps.
        /// </summary>
        private void buttonSearchDate16Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[16];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Third column of the fourth row: left edge 281, top 453.
        /// </summary>
        private void Creat_buttonSearchDate17Year()
        {
            if (buttonSearchDate17Year != null) { buttonSearchDate17Year.Dispose(); }
            buttonSearchDate17Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate17Year);
            buttonSearchDate17Year.Location = new Point((int)(281f * MagnifXAnalysisWindow), (int)(453f * MagnifYAnalysisWindow));
            buttonSearchDate17Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate17Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate17Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[PrintStatOffsetY]);
            buttonSearchDate17Year.Click += new EventHandler(buttonSearchDate17Year_Click);
        }

        /// <summary>
        /// The caption and the stored year for this button come from the same YearFolderName index,
        /// so they agree.
        /// </summary>
        private void buttonSearchDate17Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[PrintStatOffsetY];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }

        /// <summary>
        /// Fourth column of the fourth row: left edge 419, top 453, the rightmost button created in
        /// that row here.
        /// </summary>
        private void Creat_buttonSearchDate18Year()
        {
            if (buttonSearchDate18Year != null) { buttonSearchDate18Year.Dispose(); }
            buttonSearchDate18Year = new Button();

            panelSearchDateYear.Controls.Add(buttonSearchDate18Year);
            buttonSearchDate18Year.Location = new Point((int)(419f * MagnifXAnalysisWindow), (int)(453f * MagnifYAnalysisWindow));
            buttonSearchDate18Year.Size = new System.Drawing.Size((int)(136f * MagnifXAnalysisWindow), (int)(139f * MagnifYAnalysisWindow));
            buttonSearchDate18Year.Font = new System.Drawing.Font(BasicFontName, 12f * MagnifFontSize);

            buttonSearchDate18Year.Text = string.Format("{0}", PDAT_A1Parameter.YearFolderName[18]);
            buttonSearchDate18Year.Click += new EventHandler(buttonSearchDate18Year_Click);
        }

        /// <summary>
        /// Pick for slot 18. Like every year handler, it disposes the year panel, so a new pick
        /// needs the panel rebuilt through Init_panelSearchDateYear.
        /// </summary>
        private void buttonSearchDate18Year_Click(object sender, EventArgs e)
        {
            // 年度指定
            PDAT_A1Parameter.DaySearchParam.AssignedYear = PDAT_A1Parameter.YearFolderName[18];
            labelSearchedYear.Text = string.Format(FormatlabelSearchedYear, PDAT_A1Parameter.DaySearchParam.AssignedYear);

            // 月候補算出 MonthCandidates
            FindMonthCanedates();

            // 月度指定パネル作成
            Dispose_panelSearchDateYear();
            Init_panelSearchDateMonth();
        }
    }
}
