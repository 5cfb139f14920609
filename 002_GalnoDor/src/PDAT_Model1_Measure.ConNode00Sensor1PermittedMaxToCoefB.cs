/*
 * Builds click-to-edit controls for sensor 1 of remote node 0 on the measurement form, and writes
 * edits back into PDAT_M1Parameter.Remote[0].Sensor1. Each value appears in a label on
 * panelConNode00Sensor1, with position and font scaled by the form's magnification factors.
 * Clicking a label opens a TextBox, or a ComboBox for the unit, on the same row. A left
 * double-click parses the text, stores it only if parsing succeeds, raises ParamChanged, redraws
 * the label and disposes the editor. A right double-click skips the store but still redraws and
 * disposes, so label texts are rebuilt from the sensor record rather than from the editor text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        #region Private_Variable
        #region Font_Name

        #endregion
        #region Window
        /// <summary>
        /// Parent of every control created in this file, so it must exist before any Creat_ method
        /// runs.
        /// </summary>
        private Panel panelConNode00Sensor1 = null;
        /// <summary>
        /// The unit handler rewrites this label's Text, so it must already exist when a unit is
        /// committed.
        /// </summary>
        private Label labelConNode00Sensor1DisplayMax = null;
        private Label labelConNode00Sensor1DisplayMin = null;
        /// <summary>
        /// Hidden while its editor is open; the editor's double-click handler shows it again.
        /// </summary>
        private Label labelConNode00Sensor1PermittedMax = null;
        /// <summary>
        /// Null whenever no upper-limit edit is in progress; the commit handler sets it back to
        /// null after disposing the box.
        /// </summary>
        private TextBox textBoxConNode00Sensor1PermittedMax = null;
        private Label labelConNode00Sensor1PermittedMin = null;
        private TextBox textBoxConNode00Sensor1PermittedMin = null;
        private Label labelConNode00Sensor1Unit = null;
        /// <summary>
        /// Exists only while a unit is being picked, and is disposed once a selection is committed.
        /// </summary>
        private ComboBox comboBoxConNode00Sensor1Unit = null;
        private Label labelConNode00Sensor1Percent = null;
        private TextBox textBoxConNode00Sensor1Percent = null;
        private Label labelConNode00Sensor1ADCA = null;
        private TextBox textBoxConNode00Sensor1ADCA = null;
        private Label labelConNode00Sensor1ADCB = null;
        private TextBox textBoxConNode00Sensor1ADCB = null;
        private Label labelConNode00Sensor1CoefA = null;
        private TextBox textBoxConNode00Sensor1CoefA = null;
        private Label labelConNode00Sensor1CoefB = null;
        #endregion
        #endregion
        #region Private_Method

        #region AlarmCountMax
        /// <summary>
        /// Opens the upper-limit editor at the label's spot (x 100, y 80 before scaling), filled
        /// with the current PermittedMax. Any editor left from an earlier click is disposed first,
        /// so at most one box for this value sits on the panel.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1PermittedMax()
        {
            if (textBoxConNode00Sensor1PermittedMax != null)
            {
                textBoxConNode00Sensor1PermittedMax.Dispose();
            }
            textBoxConNode00Sensor1PermittedMax = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1PermittedMax);
            // Coordinates are design units times the magnification factors, truncated by the int
            // cast; with MagnifXMainWindow at 1.25 the width 90 becomes 112.5 and then 112.
            textBoxConNode00Sensor1PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode00Sensor1PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor1PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode00Sensor1PermittedMax.BringToFront();
            // Focus puts the caret in the new box so the user can type at once.
            textBoxConNode00Sensor1PermittedMax.Focus();
            textBoxConNode00Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax.ToString();
            // The handlers go on the fresh instance, so each editor carries exactly one MouseClick
            // and one MouseDoubleClick handler.
            textBoxConNode00Sensor1PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1PermittedMax_MouseClick);
            textBoxConNode00Sensor1PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1PermittedMax_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels the upper-limit edit. A left double-click stores the parsed text; if
        /// it fails to parse, e.g. "abc", PermittedMax keeps its old value. A right double-click
        /// leaves the record alone. Both paths then redraw the label from the record, show it again
        /// and dispose the box.
        /// </summary>
        private void textBoxConNode00Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double InputPercent = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // double.TryParse reads the text with the current culture's number format, so
                    // the decimal separator typed must match that culture.
                    if (double.TryParse(textBoxConNode00Sensor1PermittedMax.Text, out InputPercent))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax = InputPercent;
                    }
                    // Set on every left double-click, even when parsing failed or the value did
                    // not change.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label's format string comes from EnumFormat_SensorKind for the sensor kind, and
            // is given the stored limit and the unit as arguments.
            labelConNode00Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1PermittedMax.Visible = true;
            // Disposing removes the box from the panel; nulling the field lets the next Creat_
            // call skip its Dispose branch.
            textBoxConNode00Sensor1PermittedMax.Dispose();
            textBoxConNode00Sensor1PermittedMax = null;
        }

        /// <summary>
        /// A single left click inside the editor already flags the parameters as changed, before
        /// anything is committed; a right click does nothing.
        /// </summary>
        private void textBoxConNode00Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region AlarmCountMin
        /// <summary>
        /// Builds the lower-limit label at x 100, y 100, recreating it if one exists. The new label
        /// gets a fresh Click handler, so handlers never accumulate. AutoSize lets the width follow
        /// the formatted text.
        /// </summary>
        private void Creat_labelConNode00Sensor1PermittedMin()
        {
            if (labelConNode00Sensor1PermittedMin != null)
            {
                labelConNode00Sensor1PermittedMin.Dispose();
            }

            labelConNode00Sensor1PermittedMin = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1PermittedMin);
            labelConNode00Sensor1PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode00Sensor1PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode00Sensor1PermittedMin.AutoSize = true;
            // Uses the same kind-based format as the upper limit, with PermittedMin and the unit
            // as arguments.
            labelConNode00Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);

            labelConNode00Sensor1PermittedMin.Click += new EventHandler(labelConNode00Sensor1PermittedMin_Click);
        }

        /// <summary>
        /// Creates the editor first and then hides the label, so the box takes the label's place
        /// until the edit is committed or cancelled.
        /// </summary>
        private void labelConNode00Sensor1PermittedMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1PermittedMin();
            labelConNode00Sensor1PermittedMin.Visible = false;
        }

        /// <summary>
        /// Same layout as the upper-limit editor but one row lower (y 100). It is filled with the
        /// current PermittedMin, and any older box is disposed first.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1PermittedMin()
        {
            if (textBoxConNode00Sensor1PermittedMin != null)
            {
                textBoxConNode00Sensor1PermittedMin.Dispose();
            }
            textBoxConNode00Sensor1PermittedMin = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1PermittedMin);
            textBoxConNode00Sensor1PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode00Sensor1PermittedMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor1PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode00Sensor1PermittedMin.Text = PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin.ToString();
            textBoxConNode00Sensor1PermittedMin.BringToFront();
            textBoxConNode00Sensor1PermittedMin.Focus();
            textBoxConNode00Sensor1PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1PermittedMin_MouseClick);
            textBoxConNode00Sensor1PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1PermittedMin_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels the lower-limit edit in the same way as the upper limit. The parsed
        /// value is stored as typed, without being compared with PermittedMax.
        /// </summary>
        private void textBoxConNode00Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double InputPercent = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode00Sensor1PermittedMin.Text, out InputPercent))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin = InputPercent;
                    }
                    // Raised for any left double-click, whether or not parsing succeeded.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode00Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);

            // Reverses the Visible = false set when the label was clicked.
            labelConNode00Sensor1PermittedMin.Visible = true;
            textBoxConNode00Sensor1PermittedMin.Dispose();
            textBoxConNode00Sensor1PermittedMin = null;
        }
        /// <summary>
        /// A left click in the box flags the parameters as changed; a right click is ignored.
        /// </summary>
        private void textBoxConNode00Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region Unit
        /// <summary>
        /// Unit label at x 4, y 120, showing the stored Unit string after a fixed caption. Clicking
        /// it swaps in the unit picker.
        /// </summary>
        private void Creat_labelConNode00Sensor1Unit()
        {
            if (labelConNode00Sensor1Unit != null)
            {
                labelConNode00Sensor1Unit.Dispose();
            }
            
            labelConNode00Sensor1Unit = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1Unit);
            labelConNode00Sensor1Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode00Sensor1Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode00Sensor1Unit.AutoSize = true;
            // The same caption pattern is reused by the selection handler, so the label looks the
            // same after a change.
            labelConNode00Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor1.Unit);

            labelConNode00Sensor1Unit.Click += new EventHandler(labelConNode00Sensor1Unit_Click);
        }

        private void labelConNode00Sensor1Unit_Click(object sender, EventArgs e)
        {
            // Hiding the label before the combo is built leaves only the combo visible at this
            // position.
            labelConNode00Sensor1Unit.Visible = false;
            Creat_comboBoxConNode00Sensor1Unit();
        }

        /// <summary>
        /// Builds the unit picker at the label's position. Its Text is preset from EnumName_Unit
        /// for the sensor kind, not from the stored Unit string, so the two can differ. Fifteen
        /// fixed entries are then added. Several strings appear twice, but the handler stores the
        /// item string rather than the index, so either copy yields the same Unit.
        /// </summary>
        private void Creat_comboBoxConNode00Sensor1Unit()
        {
            if (comboBoxConNode00Sensor1Unit != null)
            {
                comboBoxConNode00Sensor1Unit.Dispose();
            }
            comboBoxConNode00Sensor1Unit = new ComboBox();
            panelConNode00Sensor1.Controls.Add(comboBoxConNode00Sensor1Unit);
            comboBoxConNode00Sensor1Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            comboBoxConNode00Sensor1Unit.Size = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxConNode00Sensor1Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // SelectionChangeCommitted is raised only by a user's choice, not by the programmatic
            // Text and Items changes below, so filling the list does not trigger a commit.
            comboBoxConNode00Sensor1Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode00Sensor1Unit_SelectionChangeCommitted);
            comboBoxConNode00Sensor1Unit.BringToFront();
            comboBoxConNode00Sensor1Unit.Items.Clear();
            // Text is set before any items exist, so it shows as typed text and no list entry is
            // selected.
            comboBoxConNode00Sensor1Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
            comboBoxConNode00Sensor1Unit.Items.Add("度C");
            comboBoxConNode00Sensor1Unit.Items.Add("kPa");
            comboBoxConNode00Sensor1Unit.Items.Add("%RH");
            comboBoxConNode00Sensor1Unit.Items.Add("l/m");
            comboBoxConNode00Sensor1Unit.Items.Add("mA");
            comboBoxConNode00Sensor1Unit.Items.Add("G");
            comboBoxConNode00Sensor1Unit.Items.Add("度");
            comboBoxConNode00Sensor1Unit.Items.Add("??");
            comboBoxConNode00Sensor1Unit.Items.Add("度C");
            comboBoxConNode00Sensor1Unit.Items.Add("kPa");
            comboBoxConNode00Sensor1Unit.Items.Add("%RH");
            comboBoxConNode00Sensor1Unit.Items.Add("l/m");
            comboBoxConNode00Sensor1Unit.Items.Add("PPM");
            comboBoxConNode00Sensor1Unit.Items.Add("PPM");
            // Choosing this last entry stores a unit of two spaces, which then appears as blank in
            // every label that shows the unit.
            comboBoxConNode00Sensor1Unit.Items.Add("  ");
        }
        /// <summary>
        /// Commits the chosen unit and flags the change. It then redraws every label whose text
        /// includes the unit: the unit label, both display limits and both permitted limits. All
        /// five labels must exist here, because their Text is written without null checks.
        /// </summary>
        private void comboBoxConNode00Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex is valid because this event follows a user selection. Picking the
            // ninth entry (index 8) stores the same string as index 0.
            PDAT_M1Parameter.Remote[0].Sensor1.Unit = comboBoxConNode00Sensor1Unit.Items[comboBoxConNode00Sensor1Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode00Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            // The display limits are redrawn only here in this file, so that they pick up the new
            // unit through the kind-based format.
            labelConNode00Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            // The label is shown again before the combo is disposed, so the row is never left
            // empty.
            labelConNode00Sensor1Unit.Visible = true;
            comboBoxConNode00Sensor1Unit.Dispose();
        }
        #endregion
        #region Percent
        /// <summary>
        /// Percent label at x 70, y 120, on the same row as the unit label, formatted with
        /// FormatlabelConNodeSensorPercent.
        /// </summary>
        private void Creat_labelConNode00Sensor1Percent()
        {
            if (labelConNode00Sensor1Percent != null)
            {
                labelConNode00Sensor1Percent.Dispose();
            }

            labelConNode00Sensor1Percent = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1Percent);
            labelConNode00Sensor1Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode00Sensor1Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode00Sensor1Percent.AutoSize = true;
            labelConNode00Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor1.Percent);

            labelConNode00Sensor1Percent.Click += new EventHandler(labelConNode00Sensor1Percent_Click);
        }

        /// <summary>
        /// Unlike the limits, the label stays visible. Its text becomes the caption
        /// NamelabelConNodeSensorPercent, and the editor appears to its right, so the label serves
        /// as a caption while editing.
        /// </summary>
        private void labelConNode00Sensor1Percent_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1Percent();
            labelConNode00Sensor1Percent.Text = NamelabelConNodeSensorPercent;
        }

        /// <summary>
        /// Editor at x 120, y 120, only 40 units wide, filled with Percent's default ToString text.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1Percent()
        {
            if (textBoxConNode00Sensor1Percent != null)
            {
                textBoxConNode00Sensor1Percent.Dispose();
            }
            textBoxConNode00Sensor1Percent = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1Percent);
            textBoxConNode00Sensor1Percent.Location = new Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            textBoxConNode00Sensor1Percent.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor1Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode00Sensor1Percent.Text = PDAT_M1Parameter.Remote[0].Sensor1.Percent.ToString();
            textBoxConNode00Sensor1Percent.BringToFront();
            textBoxConNode00Sensor1Percent.Focus();
            textBoxConNode00Sensor1Percent.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1Percent_MouseClick);
            textBoxConNode00Sensor1Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1Percent_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels the percent edit. Percent is parsed as float, while every other value
        /// in this file is parsed as double. A failed parse leaves Percent unchanged but still
        /// flags the change.
        /// </summary>
        private void textBoxConNode00Sensor1Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float InputPercent = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode00Sensor1Percent.Text, out InputPercent))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor1.Percent = InputPercent;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:
                    break;
            }
            // Replaces the caption shown during editing with the formatted value again.
            labelConNode00Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor1.Percent);
            labelConNode00Sensor1Percent.Visible = true;
            textBoxConNode00Sensor1Percent.Dispose();
            textBoxConNode00Sensor1Percent = null;
        }
        /// <summary>
        /// A left click in the box flags the parameters as changed; a right click is ignored.
        /// </summary>
        private void textBoxConNode00Sensor1Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region ADCA
        /// <summary>
        /// ADCA label at x 2, y 140, showing the value with eight fixed decimals behind a caption.
        /// </summary>
        private void Creat_labelConNode00Sensor1ADCA()
        {
            if (labelConNode00Sensor1ADCA != null)
            {
                labelConNode00Sensor1ADCA.Dispose();
            }

            labelConNode00Sensor1ADCA = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1ADCA);
            labelConNode00Sensor1ADCA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            labelConNode00Sensor1ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode00Sensor1ADCA.AutoSize = true;
            // The pattern rounds to eight decimals, e.g. 0.123456789 shows as 0.12345679.
            labelConNode00Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCA);

            labelConNode00Sensor1ADCA.Click += new EventHandler(labelConNode00Sensor1ADCA_Click);
        }

        /// <summary>
        /// The label keeps its place but shows only the caption NamelabelConNodeSensorADCA, while
        /// the editor opens beside it at x 62.
        /// </summary>
        private void labelConNode00Sensor1ADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1ADCA();
            labelConNode00Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
        }

        private void Creat_textBoxConNode00Sensor1ADCA()
        {
            if (textBoxConNode00Sensor1ADCA != null)
            {
                textBoxConNode00Sensor1ADCA.Dispose();
            }
            textBoxConNode00Sensor1ADCA = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1ADCA);
            textBoxConNode00Sensor1ADCA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            textBoxConNode00Sensor1ADCA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor1ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The editor shows the same eight-decimal text as the label. Double-clicking without
            // editing therefore stores the rounded value, e.g. 0.123456789 becomes 0.12345679.
            textBoxConNode00Sensor1ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCA);
            textBoxConNode00Sensor1ADCA.BringToFront();
            textBoxConNode00Sensor1ADCA.Focus();
            textBoxConNode00Sensor1ADCA.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1ADCA_MouseClick);
            textBoxConNode00Sensor1ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1ADCA_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels the ADCA edit. The label was never hidden in this flow, so only its
        /// text is restored, followed by disposal of the box.
        /// </summary>
        private void textBoxConNode00Sensor1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double InputPercent = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode00Sensor1ADCA.Text, out InputPercent))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor1.ADCA = InputPercent;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:
                    break;
            }
            // Puts the full caption-plus-value text back in place of the caption-only text shown
            // during editing.
            labelConNode00Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCA);

            textBoxConNode00Sensor1ADCA.Dispose();
            textBoxConNode00Sensor1ADCA = null;
        }

        /// <summary>
        /// A left click in the box flags the parameters as changed; a right click is ignored.
        /// </summary>
        private void textBoxConNode00Sensor1ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region ADCB


        /// <summary>
        /// ADCB label at x 2, y 160, showing the value with six fixed decimals behind a caption.
        /// </summary>
        private void Creat_labelConNode00Sensor1ADCB()
        {
            if (labelConNode00Sensor1ADCB != null)
            {
                labelConNode00Sensor1ADCB.Dispose();
            }

            labelConNode00Sensor1ADCB = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1ADCB);
            labelConNode00Sensor1ADCB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            labelConNode00Sensor1ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode00Sensor1ADCB.AutoSize = true;
            labelConNode00Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCB);

            labelConNode00Sensor1ADCB.Click += new EventHandler(labelConNode00Sensor1ADCB_Click);
        }

        /// <summary>
        /// Opens the ADCB editor beside the label and reduces the label to the caption
        /// NamelabelConNodeSensorADCB.
        /// </summary>
        private void labelConNode00Sensor1ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1ADCB();
            labelConNode00Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
        }

        /// <summary>
        /// Editor at x 62, y 160. Any older box is disposed first, so only one ADCB editor is open
        /// at a time.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1ADCB()
        {
            if (textBoxConNode00Sensor1ADCB != null)
            {
                textBoxConNode00Sensor1ADCB.Dispose();
            }
            textBoxConNode00Sensor1ADCB = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1ADCB);
            textBoxConNode00Sensor1ADCB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            textBoxConNode00Sensor1ADCB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor1ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The editor uses FormattextBoxCalibrationSimpleNewValue rather than the label's
            // six-decimal pattern, so the digits shown while editing can differ from those in the
            // label.
            textBoxConNode00Sensor1ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[0].Sensor1.ADCB);
            textBoxConNode00Sensor1ADCB.BringToFront();
            textBoxConNode00Sensor1ADCB.Focus();
            textBoxConNode00Sensor1ADCB.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1ADCB_MouseClick);
            textBoxConNode00Sensor1ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1ADCB_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels the ADCB edit. A successful parse replaces ADCB; ParamChanged is
        /// raised on any left double-click. The label then shows the six-decimal value again.
        /// </summary>
        private void textBoxConNode00Sensor1ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double InputPercent = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode00Sensor1ADCB.Text, out InputPercent))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor1.ADCB = InputPercent;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode00Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCB);

            textBoxConNode00Sensor1ADCB.Dispose();
            textBoxConNode00Sensor1ADCB = null;
        }

        /// <summary>
        /// A left click in the box flags the parameters as changed; a right click is ignored.
        /// </summary>
        private void textBoxConNode00Sensor1ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region CoefA
        /// <summary>
        /// CoefA label at x 2, y 180, formatted with FormatlabelRemoteSensorContent_SensorCoefA. It
        /// is recreated with a fresh Click handler if it already exists.
        /// </summary>
        private void Creat_labelConNode00Sensor1CoefA()
        {
            if (labelConNode00Sensor1CoefA != null)
            {
                labelConNode00Sensor1CoefA.Dispose();
            }
            
            labelConNode00Sensor1CoefA = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1CoefA);
            labelConNode00Sensor1CoefA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            labelConNode00Sensor1CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode00Sensor1CoefA.AutoSize = true;
            labelConNode00Sensor1CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor1.CoefA);

            labelConNode00Sensor1CoefA.Click += new EventHandler(labelConNode00Sensor1CoefA_Click);
        }

        /// <summary>
        /// Opens the CoefA editor beside the label and reduces the label to the caption
        /// NamelabelConNodeSensorCoefA.
        /// </summary>
        private void labelConNode00Sensor1CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1CoefA();
            labelConNode00Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        /// <summary>
        /// Editor at x 62, y 180, filled with the same FormattextBoxCalibrationSimpleNewValue
        /// pattern as the ADCB editor.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1CoefA()
        {
            if (textBoxConNode00Sensor1CoefA != null) { textBoxConNode00Sensor1CoefA.Dispose(); }
            textBoxConNode00Sensor1CoefA = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1CoefA);
            textBoxConNode00Sensor1CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            textBoxConNode00Sensor1CoefA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode00Sensor1CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode00Sensor1CoefA.BringToFront();
            textBoxConNode00Sensor1CoefA.Focus();
            textBoxConNode00Sensor1CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[0].Sensor1.CoefA);
            textBoxConNode00Sensor1CoefA.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1CoefA_MouseClick);
            textBoxConNode00Sensor1CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1CoefA_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels the CoefA edit. A left double-click stores the parsed number if
        /// parsing succeeds and always flags the change. Both buttons restore the formatted label
        /// and dispose the box.
        /// </summary>
        private void textBoxConNode00Sensor1CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double InputPercent = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode00Sensor1CoefA.Text, out InputPercent))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor1.CoefA = InputPercent;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:
                    break;
            }
            // Rebuilt from the stored CoefA, so a rejected entry shows the previous coefficient
            // again.
            labelConNode00Sensor1CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor1.CoefA);

            textBoxConNode00Sensor1CoefA.Dispose();
            textBoxConNode00Sensor1CoefA = null;
        }

        /// <summary>
        /// A left click in the box flags the parameters as changed; a right click is ignored.
        /// </summary>
        private void textBoxConNode00Sensor1CoefA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region CoefB

        /// <summary>
        /// CoefB label at x 2, y 200, the lowest row in this file, formatted with
        /// FormatlabelRemoteSensorContent_SensorCoefB.
        /// </summary>
        private void Creat_labelConNode00Sensor1CoefB()
        {
            if (labelConNode00Sensor1CoefB != null)
            {
                labelConNode00Sensor1CoefB.Dispose();
            }

            labelConNode00Sensor1CoefB = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1CoefB);
            labelConNode00Sensor1CoefB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            labelConNode00Sensor1CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode00Sensor1CoefB.AutoSize = true;
            labelConNode00Sensor1CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor1.CoefB);

            labelConNode00Sensor1CoefB.Click += new EventHandler(labelConNode00Sensor1CoefB_Click);
        }

        /// <summary>
        /// Follows the CoefA pattern: it opens the CoefB editor, then reduces the label to the
        /// caption NamelabelConNodeSensorCoefB while editing.
        /// </summary>
        private void labelConNode00Sensor1CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1CoefB();
            labelConNode00Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
        }


        #endregion
        #endregion
    }
}
