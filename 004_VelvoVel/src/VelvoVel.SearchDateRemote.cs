/**********************************************************
 *  ファイル名  VelvoVel.SearchDateRemote.cs
 *  機能概要    A2解析グラフのデータ選択 (毎日表示用・子機別）
  *********************************************************/

using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Handles the button for day slot 25: the folder name held in slot 25 of DayFolderName
        /// becomes the assigned search day, the day label is reformatted with it, then
        /// FindRemoteCanedates runs, the day panel is torn down and the remote selection panel is
        /// built in its place.
        /// </summary>
        void buttonSearchDate25Day_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[25];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            FindRemoteCanedates();
            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Builds the button for day slot 26 on the day panel, replacing any earlier instance so
        /// that repeated calls leave exactly one button for this slot, wired to one handler.
        /// </summary>
        void Creat_buttonSearchDate26Day()
        {
            // Disposing a WinForms control also removes it from its parent's Controls collection,
            // so the panel never ends up holding two buttons for slot 26.
            if (buttonSearchDate26Day != null) { buttonSearchDate26Day.Dispose(); }
            buttonSearchDate26Day = new Button();
            // The button is added to panelSearchDateDay, which must already exist when this runs;
            // the location below is relative to that panel's client area.
            panelSearchDateDay.Controls.Add(buttonSearchDate26Day);
            // Layout uses a base pixel grid scaled by the window magnification, and the int cast
            // truncates; with a factor of 1.5, X = 249 * 1.5 = 373.5 becomes 373. Day buttons in
            // this row share base Y 456 and step 124 apart in X, 122 wide plus a 2-pixel gap.
            buttonSearchDate26Day.Location = new System.Drawing.Point((int)(249 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate26Day.Size = new System.Drawing.Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            // The font scales with MagnifFontSize from a base of 12 points, so text grows with the
            // button.
            buttonSearchDate26Day.Font = new System.Drawing.Font(BasicFontName, 12 * MagnifFontSize);
            // The caption is the slot-26 folder name itself, the same string the click handler
            // stores as the assigned day.
            buttonSearchDate26Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[26]);
            // The handler is attached to the newly created instance, so each button gets it once,
            // however often this method is called.
            buttonSearchDate26Day.Click += new EventHandler(buttonSearchDate26Day_Click);
        }
        /// <summary>
        /// Same sequence as the other day handlers, reading slot 26 of DayFolderName.
        /// </summary>
        void buttonSearchDate26Day_Click(object sender, EventArgs e)
        {
            // AssignedDay is set before the label is formatted, so the label shows this day, and
            // before FindRemoteCanedates runs, so that call comes after the new day is in place.
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[26];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            // The candidate search runs before Init_panelSearchDateRemote, so the remote panel is
            // only built after the search for the chosen day has happened.
            FindRemoteCanedates();
            // Disposing the day panel also disposes the day buttons it contains; the Creat_
            // methods for each day slot rebuild them with new instances.
            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Day slot 27 sits at base X 373 = 249 + 124, one step right of slot 26.
        /// </summary>
        void Creat_buttonSearchDate27Day()
        {
            if (buttonSearchDate27Day != null) { buttonSearchDate27Day.Dispose(); }
            buttonSearchDate27Day = new Button();
            panelSearchDateDay.Controls.Add(buttonSearchDate27Day);
            buttonSearchDate27Day.Location = new System.Drawing.Point((int)(373 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate27Day.Size = new System.Drawing.Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate27Day.Font = new System.Drawing.Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate27Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[27]);
            buttonSearchDate27Day.Click += new EventHandler(buttonSearchDate27Day_Click);
        }
        /// <summary>
        /// Slot-27 handler: stores the slot-27 folder name as the day, then swaps the day panel for
        /// the remote panel.
        /// </summary>
        void buttonSearchDate27Day_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[27];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            FindRemoteCanedates();
            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Day slot 28 at base X 497, the next 124-pixel step in the same row.
        /// </summary>
        void Creat_buttonSearchDate28Day()
        {
            if (buttonSearchDate28Day != null) { buttonSearchDate28Day.Dispose(); }
            buttonSearchDate28Day = new Button();
            panelSearchDateDay.Controls.Add(buttonSearchDate28Day);
            buttonSearchDate28Day.Location = new System.Drawing.Point((int)(497 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate28Day.Size = new System.Drawing.Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate28Day.Font = new System.Drawing.Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate28Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[28]);
            buttonSearchDate28Day.Click += new EventHandler(buttonSearchDate28Day_Click);
        }
        /// <summary>
        /// Slot-28 handler, following the same day-then-search-then-swap order.
        /// </summary>
        void buttonSearchDate28Day_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[28];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            FindRemoteCanedates();
            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Day slot 29 at base X 621.
        /// </summary>
        void Creat_buttonSearchDate29Day()
        {
            if (buttonSearchDate29Day != null) { buttonSearchDate29Day.Dispose(); }
            buttonSearchDate29Day = new Button();
            panelSearchDateDay.Controls.Add(buttonSearchDate29Day);
            buttonSearchDate29Day.Location = new System.Drawing.Point((int)(621 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate29Day.Size = new System.Drawing.Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate29Day.Font = new System.Drawing.Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate29Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[29]);
            buttonSearchDate29Day.Click += new EventHandler(buttonSearchDate29Day_Click);
        }
        /// <summary>
        /// Slot-29 handler, identical apart from the slot index.
        /// </summary>
        void buttonSearchDate29Day_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[29];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            FindRemoteCanedates();
            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Day slot 30 at base X 745.
        /// </summary>
        void Creat_buttonSearchDate30Day()
        {
            if (buttonSearchDate30Day != null) { buttonSearchDate30Day.Dispose(); }
            buttonSearchDate30Day = new Button();
            panelSearchDateDay.Controls.Add(buttonSearchDate30Day);
            buttonSearchDate30Day.Location = new System.Drawing.Point((int)(745 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate30Day.Size = new System.Drawing.Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate30Day.Font = new System.Drawing.Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate30Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[30]);
            buttonSearchDate30Day.Click += new EventHandler(buttonSearchDate30Day_Click);
        }
        /// <summary>
        /// Slot-30 handler, identical apart from the slot index.
        /// </summary>
        void buttonSearchDate30Day_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[30];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            FindRemoteCanedates();
            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Day slot 31 at base X 869, the rightmost in this row; its right edge is at base 869 +
        /// 122 = 991.
        /// </summary>
        void Creat_buttonSearchDate31Day()
        {
            if (buttonSearchDate31Day != null) { buttonSearchDate31Day.Dispose(); }
            buttonSearchDate31Day = new Button();
            panelSearchDateDay.Controls.Add(buttonSearchDate31Day);
            buttonSearchDate31Day.Location = new System.Drawing.Point((int)(869 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate31Day.Size = new System.Drawing.Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate31Day.Font = new System.Drawing.Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate31Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[31]);
            buttonSearchDate31Day.Click += new EventHandler(buttonSearchDate31Day_Click);
        }
        /// <summary>
        /// Slot-31 handler; DayFolderName must have an element at index 31 or the first line
        /// throws.
        /// </summary>
        void buttonSearchDate31Day_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[31];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);
            FindRemoteCanedates();
            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }

        /// <summary>
        /// Builds the floating remote selection panel inside panelSearchDate; its child label,
        /// checkbox and remote buttons are created by the other Creat_ methods in this file, which
        /// add themselves to this panel and so must run after it.
        /// </summary>
        void Creat_panelSearchDateRemote()
        {
            if (panelSearchDateRemote != null) { panelSearchDateRemote.Dispose(); }
            panelSearchDateRemote = new Panel();
            // Base position (0, 35) and base size 600 x 400 hold the 4 x 3 remote button grid: the
            // rightmost column ends at 447 + 146 = 593 and the bottom row at 212 + 89 = 301.
            panelSearchDate.Controls.Add(panelSearchDateRemote);
            panelSearchDateRemote.Location = new System.Drawing.Point((int)(  0 * MagnifXAnalysisWindow), (int)(  35 * MagnifYAnalysisWindow));
            panelSearchDateRemote.Size = new System.Drawing.Size((int)(600 * MagnifXAnalysisWindow), (int)(400 * MagnifYAnalysisWindow));
            panelSearchDateRemote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            panelSearchDateRemote.BackColor = Color.FromName("Wheat");
            // BringToFront draws the panel above its siblings in panelSearchDate, so it covers
            // whatever lies beneath it.
            panelSearchDateRemote.BringToFront();
            // These three handlers make the panel draggable; they only fire while the pointer is
            // over the panel's own background, because child buttons receive their own mouse
            // events.
            panelSearchDateRemote.MouseDown += new MouseEventHandler(panelSearchDateRemote_MouseDown);
            panelSearchDateRemote.MouseMove += new MouseEventHandler(panelSearchDateRemote_MouseMove);
            panelSearchDateRemote.MouseUp += new MouseEventHandler(panelSearchDateRemote_MouseUp);
            panelSearchDateRemote.Click += new EventHandler(panelSearchDateRemote_Click);
            // A double-click on the background closes the panel without choosing a remote.
            panelSearchDateRemote.DoubleClick += new EventHandler(panelSearchDateRemote_DoubleClick);
        }
        /// <summary>
        /// Starts a drag by recording the grab point in the panel's client coordinates.
        /// </summary>
        void panelSearchDateRemote_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X; HoldPosY = e.Y;
        }
        /// <summary>
        /// Moves the panel so the grab point stays under the pointer. With a grab at (10, 20) and a
        /// move event at client (15, 18), the panel shifts by (+5, -2); after the move the grab
        /// point is back under the cursor, so each event's offset is measured afresh from it.
        /// </summary>
        void panelSearchDateRemote_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving) {
                panelSearchDateRemote.Location = new System.Drawing.Point(panelSearchDateRemote.Location.X + e.X - HoldPosX, panelSearchDateRemote.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Ends the drag, so later moves without a button held do nothing.
        /// </summary>
        void panelSearchDateRemote_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
       }
        /// <summary>
        /// The handler has no body, so a single click on the background has no effect beyond the
        /// drag handlers.
        /// </summary>
        void panelSearchDateRemote_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Closes the remote selection panel without selecting anything.
        /// </summary>
        void panelSearchDateRemote_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelSearchDateRemote();
        }
        /// <summary>
        /// Creates the title label on the remote panel; panelSearchDateRemote must already exist,
        /// since the label is added to it.
        /// </summary>
        void Creat_labelSearchDateRemoteTitle()
        {
            if (labelSearchDateRemoteTitle != null) { labelSearchDateRemoteTitle.Dispose(); }
            labelSearchDateRemoteTitle = new Label();
            panelSearchDateRemote.Controls.Add(labelSearchDateRemoteTitle);
            labelSearchDateRemoteTitle.Location = new System.Drawing.Point((int)(  5 * MagnifXAnalysisWindow), (int)(  9 * MagnifYAnalysisWindow));
            labelSearchDateRemoteTitle.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSearchDateRemoteTitle.Text = NamelabelSearchDateRemoteTitle;
            // AutoSize sets the width from the text, which is why no Size is assigned.
            labelSearchDateRemoteTitle.AutoSize = true;
        }
        /// <summary>
        /// Creates the checkbox that switches between picking one remote and picking two in
        /// sequence.
        /// </summary>
        void Creat_checkBoxShowTwoRemote()
        {
            if (checkBoxShowTwoRemote != null) { checkBoxShowTwoRemote.Dispose(); }
            checkBoxShowTwoRemote = new CheckBox();
            panelSearchDateRemote.Controls.Add(checkBoxShowTwoRemote);
            checkBoxShowTwoRemote.Location = new System.Drawing.Point((int)(  300 * MagnifXAnalysisWindow), (int)(  7 * MagnifYAnalysisWindow));
            checkBoxShowTwoRemote.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxShowTwoRemote.AutoSize = true;
            checkBoxShowTwoRemote.Text = "測定子機２台選択";
            // The checkbox is shown only when RemoteFolderActive[1] is true; otherwise two-remote
            // mode cannot be switched from this panel.
            checkBoxShowTwoRemote.Visible = PDAT_A1Parameter.RemoteFolderActive[1];
            // The checked state is restored from ShowTwoRemote, so rebuilding the panel keeps the
            // chosen mode.
            checkBoxShowTwoRemote.Checked = PDAT_A1Parameter.ShowTwoRemote;
            checkBoxShowTwoRemote.Click += new EventHandler(checkBoxShowTwoRemote_Click);
        }
        /// <summary>
        /// Stores the new mode and restarts the two-remote count.
        /// </summary>
        void checkBoxShowTwoRemote_Click(object sender, EventArgs e)
        {
            // With the default AutoCheck, a CheckBox toggles Checked before raising Click, so this
            // reads the state just chosen.
            PDAT_A1Parameter.ShowTwoRemote = checkBoxShowTwoRemote.Checked;
            // Resetting to 0 makes the next remote click count as the first of a pair, even if a
            // first remote was picked before the mode changed.
            PDAT_A1Parameter.NumberRemoteSelected = 0;
        }
        /// <summary>
        /// Called by every remote button after AssignedMAC is set. In one-remote mode it loads and
        /// graphs that remote and closes the panel. In two-remote mode the first click loads remote
        /// 1 and keeps the panel open; the second loads remote 2, raises the graph panels and shows
        /// the print panel.
        /// </summary>
        void Select_2Remotes()
        {
            // A 22-character folder name is shown by its last ten characters, indices 12 to 21;
            // any other length clears the label.
            labelSearchedRemote.Text = (PDAT_A1Parameter.DaySearchParam.AssignedMAC.Length == 22) ? string.Format(FormatlabelSearchedRemote, PDAT_A1Parameter.DaySearchParam.AssignedMAC.Substring(12, 10)) : "";
            if(PDAT_A1Parameter.ShowTwoRemote) {//２台選択する場合
                // NumberRemoteSelected counts picks since the last reset: 1 on the first pick of a
                // pair, 2 on the second.
                PDAT_A1Parameter.NumberRemoteSelected++;//１回目なら１が入って、２回目なら２が入る
                // The load runs before the switch, so the radio button captions below are read
                // only after Load_SelectedData has been called for this pick.
                Load_SelectedData(PDAT_A1Parameter.ShowTwoRemote, PDAT_A1Parameter.NumberRemoteSelected);
                switch (PDAT_A1Parameter.NumberRemoteSelected) {
                    // Counts other than 1 and 2 only perform the load above; no graph or panel
                    // changes follow.
                    default://普通はここに来ない
                        break;
                    // First pick of a pair: graph 1 is initialised and the first radio button is
                    // labelled and checked, while the selection panel stays open for the second
                    // pick.
                    case 1:
                        Init_SelectedSensorGraph1();
                        radioButtonFirstRemote.Text = PDAT_A1Parameter.DispRemote1.RemoteName;
                        radioButtonFirstRemote.Checked = true;
                        break;
                    // Second pick: the main graph is initialised and the second radio button is
                    // labelled and checked.
                    case 2:
                        Init_SelectedSensorGraph();
                        radioButtonSecondRemote.Text = PDAT_A1Parameter.DispRemote.RemoteName;
                        radioButtonSecondRemote.Checked = true;
                        // Each BringToFront puts its panel on top of its siblings, so the last one
                        // raised ends up topmost; panelGraphSensor2 is above the other three here.
                        panelRemoteGeneralInfo.BringToFront();
                        panelGraphSensor0.BringToFront();
                        panelGraphSensor1.BringToFront();
                        panelGraphSensor2.BringToFront();
                        // The selection panel is closed before the print panel is made visible and
                        // raised above the graphs.
                        Dispose_panelSearchDateRemote();
                        panelPrint6Graphs.Visible = true;
                        panelPrint6Graphs.BringToFront();
                        break;
                }
            } else {//１台のみ選択する場合
                // One-remote mode passes false and 0, so the counter is neither used nor changed.
                Load_SelectedData(false, 0);
                Init_SelectedSensorGraph();
                Dispose_panelSearchDateRemote();
            }
        }
        /// <summary>
        /// Remote button 0 of a 4-column grid. Index n sits in column n % 4 at base X 3, 151, 299
        /// or 447 (146 wide plus a 2-pixel gap) and row n / 4 at base Y 30, 121 or 212 (89 tall
        /// plus a 2-pixel gap).
        /// </summary>
        void Creat_buttonSearchDate00Remote()
        {
            if (buttonSearchDate00Remote != null) { buttonSearchDate00Remote.Dispose(); }
            buttonSearchDate00Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate00Remote);
            buttonSearchDate00Remote.Location = new System.Drawing.Point((int)(3 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            buttonSearchDate00Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate00Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            // The caption uses the same rule as the selected-remote label: a 22-character name
            // shows its last ten characters, any other name is shown whole.
            buttonSearchDate00Remote.Text = (PDAT_A1Parameter.RemoteFolderName[0].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[0].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[0];
            buttonSearchDate00Remote.Click += new EventHandler(buttonSearchDate00Remote_Click);
        }
        /// <summary>
        /// The full folder name, not the shortened caption, becomes AssignedMAC before
        /// Select_2Remotes reads it.
        /// </summary>
        void buttonSearchDate00Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[0];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 1: column 1, row 0, base position (151, 30).
        /// </summary>
        void Creat_buttonSearchDate01Remote()
        {
            if (buttonSearchDate01Remote != null) { buttonSearchDate01Remote.Dispose(); }
            buttonSearchDate01Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate01Remote);
            buttonSearchDate01Remote.Location = new System.Drawing.Point((int)(151 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            buttonSearchDate01Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate01Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate01Remote.Text = (PDAT_A1Parameter.RemoteFolderName[1].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[1].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[1];
            buttonSearchDate01Remote.Click += new EventHandler(buttonSearchDate01Remote_Click);
        }
        /// <summary>
        /// Stores folder name 1 as the assigned remote, then applies the one- or two-remote
        /// selection.
        /// </summary>
        void buttonSearchDate01Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[1];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 2: column 2, row 0, base position (299, 30).
        /// </summary>
        void Creat_buttonSearchDate02Remote()
        {
            if (buttonSearchDate02Remote != null) { buttonSearchDate02Remote.Dispose(); }
            buttonSearchDate02Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate02Remote);
            buttonSearchDate02Remote.Location = new System.Drawing.Point((int)(299 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            buttonSearchDate02Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate02Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate02Remote.Text = (PDAT_A1Parameter.RemoteFolderName[2].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[2].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[2];
            buttonSearchDate02Remote.Click += new EventHandler(buttonSearchDate02Remote_Click);
        }
        void buttonSearchDate02Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[2];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 3: column 3, row 0, base position (447, 30), the last button in the first row.
        /// </summary>
        void Creat_buttonSearchDate03Remote()
        {
            if (buttonSearchDate03Remote != null) { buttonSearchDate03Remote.Dispose(); }
            buttonSearchDate03Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate03Remote);
            buttonSearchDate03Remote.Location = new System.Drawing.Point((int)(447 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            buttonSearchDate03Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate03Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate03Remote.Text = (PDAT_A1Parameter.RemoteFolderName[3].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[3].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[3];
            buttonSearchDate03Remote.Click += new EventHandler(buttonSearchDate03Remote_Click);
        }
        void buttonSearchDate03Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[3];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 4 wraps to row 1: 4 / 4 = 1 and 4 % 4 = 0, so base position (3, 121).
        /// </summary>
        void Creat_buttonSearchDate04Remote()
        {
            if (buttonSearchDate04Remote != null) { buttonSearchDate04Remote.Dispose(); }
            buttonSearchDate04Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate04Remote);
            buttonSearchDate04Remote.Location = new System.Drawing.Point((int)(3 * MagnifXAnalysisWindow), (int)(121 * MagnifYAnalysisWindow));
            buttonSearchDate04Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate04Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate04Remote.Text = (PDAT_A1Parameter.RemoteFolderName[4].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[4].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[4];
            buttonSearchDate04Remote.Click += new EventHandler(buttonSearchDate04Remote_Click);
        }
        void buttonSearchDate04Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[4];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 5: column 1, row 1, base position (151, 121).
        /// </summary>
        void Creat_buttonSearchDate05Remote()
        {
            if (buttonSearchDate05Remote != null) { buttonSearchDate05Remote.Dispose(); }
            buttonSearchDate05Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate05Remote);
            buttonSearchDate05Remote.Location = new System.Drawing.Point((int)(151 * MagnifXAnalysisWindow), (int)(121 * MagnifYAnalysisWindow));
            buttonSearchDate05Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate05Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate05Remote.Text = (PDAT_A1Parameter.RemoteFolderName[5].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[5].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[5];
            buttonSearchDate05Remote.Click += new EventHandler(buttonSearchDate05Remote_Click);
        }
        void buttonSearchDate05Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[5];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 6: 6 % 4 = 2 and 6 / 4 = 1, so base position (299, 121).
        /// </summary>
        void Creat_buttonSearchDate06Remote()
        {
            if (buttonSearchDate06Remote != null) { buttonSearchDate06Remote.Dispose(); }
            buttonSearchDate06Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate06Remote);
            buttonSearchDate06Remote.Location = new System.Drawing.Point((int)(299 * MagnifXAnalysisWindow), (int)(121 * MagnifYAnalysisWindow));
            buttonSearchDate06Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate06Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate06Remote.Text = (PDAT_A1Parameter.RemoteFolderName[6].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[6].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[6];
            buttonSearchDate06Remote.Click += new EventHandler(buttonSearchDate06Remote_Click);
        }
        void buttonSearchDate06Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[6];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 7: column 3, row 1, base position (447, 121).
        /// </summary>
        void Creat_buttonSearchDate07Remote()
        {
            if (buttonSearchDate07Remote != null) { buttonSearchDate07Remote.Dispose(); }
            buttonSearchDate07Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate07Remote);
            buttonSearchDate07Remote.Location = new System.Drawing.Point((int)(447 * MagnifXAnalysisWindow), (int)(121 * MagnifYAnalysisWindow));
            buttonSearchDate07Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate07Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate07Remote.Text = (PDAT_A1Parameter.RemoteFolderName[7].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[7].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[7];
            buttonSearchDate07Remote.Click += new EventHandler(buttonSearchDate07Remote_Click);
        }
        void buttonSearchDate07Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[7];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 8 begins row 2: base position (3, 212).
        /// </summary>
        void Creat_buttonSearchDate08Remote()
        {
            if (buttonSearchDate08Remote != null) { buttonSearchDate08Remote.Dispose(); }
            buttonSearchDate08Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate08Remote);
            buttonSearchDate08Remote.Location = new System.Drawing.Point((int)(3 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            buttonSearchDate08Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate08Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate08Remote.Text = (PDAT_A1Parameter.RemoteFolderName[8].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[8].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[8];
            buttonSearchDate08Remote.Click += new EventHandler(buttonSearchDate08Remote_Click);
        }
        void buttonSearchDate08Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[8];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 9: column 1, row 2, base position (151, 212).
        /// </summary>
        void Creat_buttonSearchDate09Remote()
        {
            if (buttonSearchDate09Remote != null) { buttonSearchDate09Remote.Dispose(); }
            buttonSearchDate09Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate09Remote);
            buttonSearchDate09Remote.Location = new System.Drawing.Point((int)(151 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            buttonSearchDate09Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate09Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate09Remote.Text = (PDAT_A1Parameter.RemoteFolderName[9].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[9].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[9];
            buttonSearchDate09Remote.Click += new EventHandler(buttonSearchDate09Remote_Click);
        }
        void buttonSearchDate09Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[9];
            Select_2Remotes();
        }
        /// <summary>
        /// Index 10: 10 % 4 = 2 and 10 / 4 = 2, so base position (299, 212); RemoteFolderName must
        /// have an element at index 10.
        /// </summary>
        void Creat_buttonSearchDate10Remote()
        {
            if (buttonSearchDate10Remote != null) { buttonSearchDate10Remote.Dispose(); }
            buttonSearchDate10Remote = new Button();
            panelSearchDateRemote.Controls.Add(buttonSearchDate10Remote);
            buttonSearchDate10Remote.Location = new System.Drawing.Point((int)(299 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            buttonSearchDate10Remote.Size = new System.Drawing.Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate10Remote.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize);
            buttonSearchDate10Remote.Text = (PDAT_A1Parameter.RemoteFolderName[10].Length == 22) ? string.Format("{0}", PDAT_A1Parameter.RemoteFolderName[10].Substring(12, 10)) : PDAT_A1Parameter.RemoteFolderName[10];
            buttonSearchDate10Remote.Click += new EventHandler(buttonSearchDate10Remote_Click);
        }
        /// <summary>
        /// Stores folder name 10 as the assigned remote and hands off to Select_2Remotes like the
        /// other remote buttons.
        /// </summary>
        void buttonSearchDate10Remote_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[10];
            Select_2Remotes();
        }
    }
}
