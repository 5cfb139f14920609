/*
 * Builds a grid of day-selection buttons inside panelSearchDateDay and reacts when one is pressed.
 * Each Creat_ method replaces whatever button its field already holds, puts a new one at a scaled
 * grid cell, labels it with the DayFolderName entry at the index in its name, and hooks up the
 * matching click handler. Each click handler here copies that same entry into
 * DaySearchParam.AssignedDay, shows it in labelSearchedDay, calls FindRemoteCanedates, and then
 * swaps the day panel for the remote panel. All methods share PDAT_A1Parameter, the three
 * magnification factors and BasicFontName. panelSearchDateDay and DayFolderName must be set up
 * before any Creat_ method runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// The cell follows from the index n in the name: column n mod 8 gives x = 1 + 124 *
        /// column, and row n div 8 gives y = 30 + 142 * row, all before scaling. For index 04 that
        /// is column 4, so x = 1 + 496 = 497, and row 0, so y = 30.
        /// </summary>
        private void Creat_buttonSearchDate04Day()
        {
            // A second call would otherwise leave the earlier button alive. Disposing a WinForms
            // control also takes it out of its parent's Controls collection, so the panel never
            // holds two buttons for the same day.
            if (buttonSearchDate04Day != null)
                buttonSearchDate04Day.Dispose();

            // A new instance is made on every call instead of reusing the old one, so the Click
            // subscription further down is always the only one on this button.
            buttonSearchDate04Day = new Button();

            // This throws if panelSearchDateDay is null, so the panel must be created before this
            // method is called.
            panelSearchDateDay.Controls.Add(buttonSearchDate04Day);

            // Base coordinates are scaled and then cast to int, which truncates. For example, a
            // factor of 1.5 turns 497 into 745.5 and then 745.
            buttonSearchDate04Day.Location = new Point((int)(497 * MagnifXAnalysisWindow), (int)(030 * MagnifYAnalysisWindow));
            // Cells are 122 by 140 base units on a pitch of 124 by 142, which leaves a 2-unit gap
            // between neighbouring buttons on both axes.
            buttonSearchDate04Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            // The em size of the font is 12 times MagnifFontSize, so the text scales on its own
            // factor, separately from the X and Y factors used for geometry.
            buttonSearchDate04Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            // The label is read once, at creation. If the entry is null, the format yields an
            // empty caption, and an index past the end of DayFolderName throws here.
            buttonSearchDate04Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[04]);

            // The handler is a separate named method, so it can read DayFolderName again at click
            // time instead of capturing the caption.
            buttonSearchDate04Day.Click += new System.EventHandler(buttonSearchDate04Day_Click);
        }
        /// <summary>
        /// The order matters: the shared search parameter is set first, then the label, then the
        /// search, and the panels are switched only after the search call returns.
        /// </summary>
        private void buttonSearchDate04Day_Click(System.Object sender, System.EventArgs e)
        {
            // The array is read again here, so if DayFolderName[04] changed after the button was
            // built, the stored day follows the array and not the caption.
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[04];
            // The label is formatted from AssignedDay, the value just stored, rather than from the
            // array, so the label and the parameter always agree.
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            // AssignedDay is already set when this runs, so any read of it during the call sees
            // the day that was clicked.
            FindRemoteCanedates();

            // The day panel is torn down from inside a click handler of one of its own buttons,
            // after all work that uses the selection has finished.
            Dispose_panelSearchDateDay();
            // Setting up the remote panel comes last, once the day grid has been disposed.
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 05 falls in column 5 of the first row, so its base x is 1 + 124 * 5 = 621.
        /// </summary>
        private void Creat_buttonSearchDate05Day()
        {
            if (buttonSearchDate05Day != null)
                buttonSearchDate05Day.Dispose();

            buttonSearchDate05Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate05Day);

            // The y stays at 030 because 5 div 8 is 0. Only the x moves, one pitch of 124 to the
            // right of button 04.
            buttonSearchDate05Day.Location = new Point((int)(621 * MagnifXAnalysisWindow), (int)(030 * MagnifYAnalysisWindow));
            buttonSearchDate05Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate05Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            // The caption comes from entry 05. The index in the field name, the array index and
            // the handler must all match, or the caption and the stored day will differ.
            buttonSearchDate05Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[05]);

            buttonSearchDate05Day.Click += new System.EventHandler(buttonSearchDate05Day_Click);
        }
        /// <summary>
        /// Same sequence as the handler for 04, with entry 05 as the value stored and shown.
        /// </summary>
        private void buttonSearchDate05Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[05];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 06 sits in column 6 of the first row: 1 + 124 * 6 = 745.
        /// </summary>
        private void Creat_buttonSearchDate06Day()
        {
            if (buttonSearchDate06Day != null)
                buttonSearchDate06Day.Dispose();

            buttonSearchDate06Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate06Day);

            // Both x and y are multiplied before the cast. Truncating only the product, and not
            // the base value, keeps the spacing close to 124 scaled units.
            buttonSearchDate06Day.Location = new Point((int)(745 * MagnifXAnalysisWindow), (int)(030 * MagnifYAnalysisWindow));
            buttonSearchDate06Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate06Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate06Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[06]);

            buttonSearchDate06Day.Click += new System.EventHandler(buttonSearchDate06Day_Click);
        }
        /// <summary>
        /// Stores entry 06. The label and the search then read this new AssignedDay.
        /// </summary>
        private void buttonSearchDate06Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[06];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 07 is the last column of the first row, at x = 869. Its right edge at 869 + 122 =
        /// 991 base units is the widest extent of the grid.
        /// </summary>
        private void Creat_buttonSearchDate07Day()
        {
            if (buttonSearchDate07Day != null)
                buttonSearchDate07Day.Dispose();

            buttonSearchDate07Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate07Day);

            // At a factor of 1.0 this button spans x 869 to 991, so the panel has to be at least
            // that wide at the same scale to show it whole.
            buttonSearchDate07Day.Location = new Point((int)(869 * MagnifXAnalysisWindow), (int)(030 * MagnifYAnalysisWindow));
            buttonSearchDate07Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate07Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate07Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[07]);

            buttonSearchDate07Day.Click += new System.EventHandler(buttonSearchDate07Day_Click);
        }
        /// <summary>
        /// Same flow as the other handlers, driven by entry 07.
        /// </summary>
        private void buttonSearchDate07Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[07];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        // ROW 2
        private void Creat_buttonSearchDate08Day()
        {
            // Index 08 wraps to the second row: 8 mod 8 = 0 puts it back at x = 001, and 8 div 8 =
            // 1 moves y to 30 + 142 = 172.
            if (buttonSearchDate08Day != null)
                buttonSearchDate08Day.Dispose();

            buttonSearchDate08Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate08Day);

            // The y of 172 is 142 below the first row, so rows keep the same 2-unit gap under
            // 140-high buttons.
            buttonSearchDate08Day.Location = new Point((int)(001 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate08Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate08Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate08Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[08]);

            buttonSearchDate08Day.Click += new System.EventHandler(buttonSearchDate08Day_Click);
        }
        /// <summary>
        /// Stores and shows entry 08, then runs the search and the panel swap.
        /// </summary>
        private void buttonSearchDate08Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[08];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 09 takes column 1 of the second row: x = 1 + 124 = 125, y = 172.
        /// </summary>
        private void Creat_buttonSearchDate09Day()
        {
            if (buttonSearchDate09Day != null)
                buttonSearchDate09Day.Dispose();

            buttonSearchDate09Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate09Day);

            // The x of 125 matches index 17 and index 25, because they share 1 as the remainder
            // mod 8.
            buttonSearchDate09Day.Location = new Point((int)(125 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate09Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate09Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate09Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[09]);

            buttonSearchDate09Day.Click += new System.EventHandler(buttonSearchDate09Day_Click);
        }
        /// <summary>
        /// Handler for entry 09. Nothing here checks the entry, so a null or empty day is stored
        /// and searched for as it is.
        /// </summary>
        private void buttonSearchDate09Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[09];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 10 takes column 2 of the second row: x = 1 + 124 * 2 = 249.
        /// </summary>
        private void Creat_buttonSearchDate10Day()
        {
            if (buttonSearchDate10Day != null)
                buttonSearchDate10Day.Dispose();

            buttonSearchDate10Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate10Day);

            // The x of 249 and the y of 172 come straight from the grid rule with column 2 and row
            // 1.
            buttonSearchDate10Day.Location = new Point((int)(249 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate10Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate10Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            // Entry 10 is read at build time. If the array has fewer than 11 items, creation
            // throws here before the Click handler is attached.
            buttonSearchDate10Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[10]);

            buttonSearchDate10Day.Click += new System.EventHandler(buttonSearchDate10Day_Click);
        }
        /// <summary>
        /// Handler for entry 10. It follows the same store, label, search and swap order.
        /// </summary>
        private void buttonSearchDate10Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[10];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 11 takes column 3 of the second row, at x = 373.
        /// </summary>
        private void Creat_buttonSearchDate11Day()
        {
            if (buttonSearchDate11Day != null)
                buttonSearchDate11Day.Dispose();

            buttonSearchDate11Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate11Day);

            // 373 = 1 + 124 * 3, and the row stays at y = 172.
            buttonSearchDate11Day.Location = new Point((int)(373 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate11Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate11Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate11Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[11]);

            buttonSearchDate11Day.Click += new System.EventHandler(buttonSearchDate11Day_Click);
        }
        /// <summary>
        /// Stores entry 11 in the shared DaySearchParam, which stays set after the day panel is
        /// disposed.
        /// </summary>
        private void buttonSearchDate11Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[11];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 12 takes column 4 of the second row: x = 497, the same x as index 04 one row up.
        /// </summary>
        private void Creat_buttonSearchDate12Day()
        {
            if (buttonSearchDate12Day != null)
                buttonSearchDate12Day.Dispose();

            buttonSearchDate12Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate12Day);

            // Only the y differs from button 04: 172 here against 030 there.
            buttonSearchDate12Day.Location = new Point((int)(497 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate12Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate12Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate12Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[12]);

            buttonSearchDate12Day.Click += new System.EventHandler(buttonSearchDate12Day_Click);
        }
        /// <summary>
        /// Handler for entry 12. The sender argument is ignored because each button has its own
        /// handler.
        /// </summary>
        private void buttonSearchDate12Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[12];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 13 takes column 5 of the second row: x = 621, y = 172.
        /// </summary>
        private void Creat_buttonSearchDate13Day()
        {
            if (buttonSearchDate13Day != null)
                buttonSearchDate13Day.Dispose();

            buttonSearchDate13Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate13Day);

            // 621 = 1 + 124 * 5.
            buttonSearchDate13Day.Location = new Point((int)(621 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate13Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate13Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate13Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[13]);

            buttonSearchDate13Day.Click += new System.EventHandler(buttonSearchDate13Day_Click);
        }
        /// <summary>
        /// Stores and shows entry 13, then hands over to the remote panel.
        /// </summary>
        private void buttonSearchDate13Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[13];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 14 takes column 6 of the second row: x = 745.
        /// </summary>
        private void Creat_buttonSearchDate14Day()
        {
            if (buttonSearchDate14Day != null)
                buttonSearchDate14Day.Dispose();

            buttonSearchDate14Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate14Day);

            // 745 = 1 + 124 * 6, on the second-row y of 172.
            buttonSearchDate14Day.Location = new Point((int)(745 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate14Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate14Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate14Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[14]);

            buttonSearchDate14Day.Click += new System.EventHandler(buttonSearchDate14Day_Click);
        }
        /// <summary>
        /// Handler for entry 14. The search call comes before the panel teardown.
        /// </summary>
        private void buttonSearchDate14Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[14];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 15 closes the second row in column 7, at x = 869.
        /// </summary>
        private void Creat_buttonSearchDate15Day()
        {
            if (buttonSearchDate15Day != null)
                buttonSearchDate15Day.Dispose();

            buttonSearchDate15Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate15Day);

            // The last column again, at 869 = 1 + 124 * 7. The right edge matches index 07.
            buttonSearchDate15Day.Location = new Point((int)(869 * MagnifXAnalysisWindow), (int)(172 * MagnifYAnalysisWindow));
            buttonSearchDate15Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate15Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate15Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[15]);

            buttonSearchDate15Day.Click += new System.EventHandler(buttonSearchDate15Day_Click);
        }
        /// <summary>
        /// Handler for entry 15.
        /// </summary>
        private void buttonSearchDate15Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[15];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        // ROW 3
        private void Creat_buttonSearchDate16Day()
        {
            // Index 16 starts the third row: 16 mod 8 = 0 gives x = 001, and 16 div 8 = 2 gives y
            // = 30 + 284 = 314.
            if (buttonSearchDate16Day != null)
                buttonSearchDate16Day.Dispose();

            buttonSearchDate16Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate16Day);

            // The y of 314 is two row pitches of 142 below the first row's 030.
            buttonSearchDate16Day.Location = new Point((int)(001 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate16Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate16Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate16Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[16]);

            buttonSearchDate16Day.Click += new System.EventHandler(buttonSearchDate16Day_Click);
        }
        /// <summary>
        /// Stores entry 16 as the assigned day and shows it with FormatlabelSearchedDay.
        /// </summary>
        private void buttonSearchDate16Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[16];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 17 takes column 1 of the third row: x = 125, y = 314.
        /// </summary>
        private void Creat_buttonSearchDate17Day()
        {
            if (buttonSearchDate17Day != null)
                buttonSearchDate17Day.Dispose();

            buttonSearchDate17Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate17Day);

            // Both values follow the grid rule: 1 + 124 * 1 and 30 + 142 * 2.
            buttonSearchDate17Day.Location = new Point((int)(125 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate17Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate17Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate17Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[17]);

            buttonSearchDate17Day.Click += new System.EventHandler(buttonSearchDate17Day_Click);
        }
        /// <summary>
        /// Handler for entry 17. It follows the same order as every other handler in this set.
        /// </summary>
        private void buttonSearchDate17Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[17];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 18 takes column 2 of the third row, at x = 249.
        /// </summary>
        private void Creat_buttonSearchDate18Day()
        {
            if (buttonSearchDate18Day != null)
                buttonSearchDate18Day.Dispose();

            buttonSearchDate18Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate18Day);

            // 249 = 1 + 124 * 2, with the row at 314.
            buttonSearchDate18Day.Location = new Point((int)(249 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate18Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate18Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate18Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[18]);

            buttonSearchDate18Day.Click += new System.EventHandler(buttonSearchDate18Day_Click);
        }
        /// <summary>
        /// Stores and shows entry 18, then searches and moves to the remote panel.
        /// </summary>
        private void buttonSearchDate18Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[18];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 19 takes column 3 of the third row: x = 373.
        /// </summary>
        private void Creat_buttonSearchDate19Day()
        {
            if (buttonSearchDate19Day != null)
                buttonSearchDate19Day.Dispose();

            buttonSearchDate19Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate19Day);

            // 373 = 1 + 124 * 3. The height of 140 ends this row at 454, 2 units above the next
            // row's 456.
            buttonSearchDate19Day.Location = new Point((int)(373 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate19Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate19Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate19Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[19]);

            buttonSearchDate19Day.Click += new System.EventHandler(buttonSearchDate19Day_Click);
        }
        /// <summary>
        /// Handler for entry 19.
        /// </summary>
        private void buttonSearchDate19Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[19];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 20 takes column 4 of the third row: x = 497, y = 314.
        /// </summary>
        private void Creat_buttonSearchDate20Day()
        {
            if (buttonSearchDate20Day != null)
                buttonSearchDate20Day.Dispose();

            buttonSearchDate20Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate20Day);

            // The x of 497 repeats for indexes 04, 12 and 20, all of which leave 4 as the
            // remainder mod 8.
            buttonSearchDate20Day.Location = new Point((int)(497 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate20Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate20Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate20Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[20]);

            buttonSearchDate20Day.Click += new System.EventHandler(buttonSearchDate20Day_Click);
        }
        /// <summary>
        /// Handler for entry 20. AssignedDay is overwritten here, so only the last day clicked is
        /// kept.
        /// </summary>
        private void buttonSearchDate20Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[20];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 21 takes column 5 of the third row: x = 621.
        /// </summary>
        private void Creat_buttonSearchDate21Day()
        {
            if (buttonSearchDate21Day != null)
                buttonSearchDate21Day.Dispose();

            buttonSearchDate21Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate21Day);

            // 621 = 1 + 124 * 5, on the y of 314.
            buttonSearchDate21Day.Location = new Point((int)(621 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate21Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate21Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate21Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[21]);

            buttonSearchDate21Day.Click += new System.EventHandler(buttonSearchDate21Day_Click);
        }
        /// <summary>
        /// Stores and shows entry 21 before the search and the panel swap.
        /// </summary>
        private void buttonSearchDate21Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[21];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 22 takes column 6 of the third row: x = 745.
        /// </summary>
        private void Creat_buttonSearchDate22Day()
        {
            if (buttonSearchDate22Day != null)
                buttonSearchDate22Day.Dispose();

            buttonSearchDate22Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate22Day);

            // 745 = 1 + 124 * 6, with y = 30 + 142 * 2 = 314.
            buttonSearchDate22Day.Location = new Point((int)(745 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate22Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate22Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate22Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[22]);

            buttonSearchDate22Day.Click += new System.EventHandler(buttonSearchDate22Day_Click);
        }
        /// <summary>
        /// Handler for entry 22.
        /// </summary>
        private void buttonSearchDate22Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[22];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 23 closes the third row in column 7: x = 869, y = 314.
        /// </summary>
        private void Creat_buttonSearchDate23Day()
        {
            if (buttonSearchDate23Day != null)
                buttonSearchDate23Day.Dispose();

            buttonSearchDate23Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate23Day);

            // The last column of the third row. Its bottom edge is at 314 + 140 = 454 base units.
            buttonSearchDate23Day.Location = new Point((int)(869 * MagnifXAnalysisWindow), (int)(314 * MagnifYAnalysisWindow));
            buttonSearchDate23Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate23Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate23Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[23]);

            buttonSearchDate23Day.Click += new System.EventHandler(buttonSearchDate23Day_Click);
        }
        /// <summary>
        /// Handler for entry 23. It uses the same flow as the other handlers.
        /// </summary>
        private void buttonSearchDate23Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[23];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        // ROW 4
        private void Creat_buttonSearchDate24Day()
        {
            // Index 24 starts the fourth row: 24 mod 8 = 0 gives x = 001, and 24 div 8 = 3 gives y
            // = 30 + 426 = 456.
            if (buttonSearchDate24Day != null)
                buttonSearchDate24Day.Dispose();

            buttonSearchDate24Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate24Day);

            // This row reaches 456 + 140 = 596 base units, so the panel has to be at least that
            // tall at the same scale to show it whole.
            buttonSearchDate24Day.Location = new Point((int)(001 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate24Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate24Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            buttonSearchDate24Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[24]);

            buttonSearchDate24Day.Click += new System.EventHandler(buttonSearchDate24Day_Click);
        }
        /// <summary>
        /// Stores and shows entry 24, then runs the search and switches panels.
        /// </summary>
        private void buttonSearchDate24Day_Click(System.Object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.DaySearchParam.AssignedDay = PDAT_A1Parameter.DayFolderName[24];
            labelSearchedDay.Text = string.Format(FormatlabelSearchedDay, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            FindRemoteCanedates();

            Dispose_panelSearchDateDay();
            Init_panelSearchDateRemote();
        }
        /// <summary>
        /// Index 25 takes column 1 of the fourth row: 25 mod 8 = 1 gives x = 125, and 25 div 8 = 3
        /// gives y = 456.
        /// </summary>
        private void Creat_buttonSearchDate25Day()
        {
            if (buttonSearchDate25Day != null)
                buttonSearchDate25Day.Dispose();

            buttonSearchDate25Day = new Button();

            panelSearchDateDay.Controls.Add(buttonSearchDate25Day);

            // 125 = 1 + 124 and 456 = 30 + 142 * 3, both scaled and truncated like the other
            // cells.
            buttonSearchDate25Day.Location = new Point((int)(125 * MagnifXAnalysisWindow), (int)(456 * MagnifYAnalysisWindow));
            buttonSearchDate25Day.Size = new Size((int)(122 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonSearchDate25Day.Font = new Font(BasicFontName, 12 * MagnifFontSize);
            // Reads entry 25, so DayFolderName must have at least 26 items when this method runs.
            buttonSearchDate25Day.Text = string.Format("{0}", PDAT_A1Parameter.DayFolderName[25]);

            // Attaches buttonSearchDate25Day_Click to the new button, so the button only responds
            // once that method is present in the class.
            buttonSearchDate25Day.Click += new System.EventHandler(buttonSearchDate25Day_Click);
        }
    }
}
