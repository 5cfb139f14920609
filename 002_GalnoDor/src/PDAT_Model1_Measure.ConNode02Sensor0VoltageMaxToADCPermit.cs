/*
 * Shows and edits the voltage-range, averaging, high-elimination and ADC-permit settings of
 * PDAT_M1Parameter.Remote[2].Sensor0 on a scaled panel, and tears down every Sensor0 control. Each
 * numeric value follows one cycle. A Creat_label method shows the current value, and a click on
 * that label opens a text box prefilled with it and swaps the label to a caption. A double-click
 * on the box parses the text, stores it on success, rewrites the label and disposes the box. The
 * check box writes HighElelimation directly and shows or hides the average-count and ADC-permit
 * labels, so those two labels must exist before it is built. Each value raises
 * PDAT_M1Parameter.ParamChanged at its own step, as noted at each handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {






        #region Sensor0 Panels
        /// <summary>
        /// Parent of every control built in this region; each Creat_ method adds its control to
        /// panelConNode02Sensor0.Controls without a null check, so the panel must exist before any
        /// of them runs.
        /// </summary>
        private Panel panelConNode02Sensor0;

        /// <summary>
        /// Only the voltage, average-point, high-elimination, average-count and ADC-permit controls
        /// are built and edited by the methods below; the other label and input fields here appear
        /// only in Dispose_panelCondNode02Sensor0.
        /// </summary>
        private Label labelConNode02Sensor0Kind;
        private ComboBox conboBoxlabelConNode02Sensor0Kind;

        private Label labelConNode02Sensor0Info;
        private TextBox textBoxConNode02Sensor0Info;

        private Label labelConNode02Sensor0Location;
        private TextBox textBoxConNode02Sensor0Location;

        private Label labelConNode02Sensor0MaxMin;
        private Label labelConNode02Sensor0MaxValue;
        private Label labelConNode02Sensor0MinValue;

        private Label labelConNode02Sensor0DisplayMax;
        private TextBox textBoxConNode02Sensor0DisplayMax;

        private Label labelConNode02Sensor0DisplayMin;
        private TextBox textBoxConNode02Sensor0DisplayMin;

        private Label labelConNode02Sensor0PermittedMax;
        private TextBox textBoxConNode02Sensor0PermittedMax;

        private Label labelConNode02Sensor0PermittedMin;
        private TextBox textBoxConNode02Sensor0PermittedMin;

        private Label labelConNode02Sensor0Unit;
        private ComboBox comboBoxConNode02Sensor0Unit;

        private Label labelConNode02Sensor0Percent;
        private TextBox textBoxConNode02Sensor0Percent;

        private Label labelConNode02Sensor0ADCA;
        private TextBox textBoxConNode02Sensor0ADCA;

        private Label labelConNode02Sensor0ADCB;
        private TextBox textBoxConNode02Sensor0ADCB;

        private Label labelConNode02Sensor0CoefA;
        private TextBox textBoxConNode02Sensor0CoefA;

        private Label labelConNode02Sensor0CoefB;
        private TextBox textBoxConNode02Sensor0CoefB;

        private Label labelConNode02Sensor0LastCalibrated;

        /// <summary>
        /// Each label and text box pair below forms one edit cycle: the label stays on the panel,
        /// while the text box lives only from a click on the label until a double-click on the box,
        /// when its field is set back to null.
        /// </summary>
        private Label labelConNode02Sensor0VoltageMax;
        private TextBox textBoxConNode02Sensor0VoltageMax;

        private Label labelConNode02Sensor0VoltageMin;
        private TextBox textBoxConNode02Sensor0VoltageMin;

        private Label labelConNode02Sensor0AveragePoint;
        private TextBox textBoxConNode02Sensor0AveragePoint;

        /// <summary>
        /// Mirrors Sensor0.HighElelimation and decides whether the average-count and ADC-permit
        /// labels are visible.
        /// </summary>
        private CheckBox checkBoxConNode02Sensor0HighElelimation;

        private Label labelConNode02Sensor0AverageCount;
        private TextBox textBoxConNode02Sensor0AverageCount;

        private Label labelConNode02Sensor0ADCPermit;
        private TextBox textBoxConNode02Sensor0ADCPermit;

        private void Creat_labelConNode02Sensor0VoltageMax()
        {
            // Any previous label is disposed first, which also removes it from the panel, so
            // repeated calls leave one label instead of stacking copies.
            if (labelConNode02Sensor0VoltageMax != null){ labelConNode02Sensor0VoltageMax.Dispose(); }
            labelConNode02Sensor0VoltageMax = new Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0VoltageMax);
            // Positions are design units scaled per axis and truncated by the int cast; with
            // MagnifXMainWindow 1.3 and MagnifYMainWindow 1.5, (2, 240) becomes (2, 360), since
            // 2.6 truncates to 2.
            labelConNode02Sensor0VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            // Font size scales with MagnifFontSize: 8 points at 1.0, 12 at 1.5.
            labelConNode02Sensor0VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor0VoltageMax.AutoSize = true;
            // The value is shown rounded to one decimal: a VoltageMax of 3.46 reads 3.5, and 12
            // reads 12.0.
            labelConNode02Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMax);
            labelConNode02Sensor0VoltageMax.Click += new EventHandler(this.labelConNode02Sensor0VoltageMax_Click);
        }

        private void labelConNode02Sensor0VoltageMax_Click(object sender, EventArgs e)
        {
            // Creat_textBox disposes any box still open from an earlier click, so clicking the
            // label twice restarts the edit from the stored value and drops the typed text.
            Creat_textBoxConNode02Sensor0VoltageMax();
            // While editing, the label shows the caption NamelabelConNodeSensorVoltageMax in place
            // of the value; the double-click handler puts the formatted value back.
            labelConNode02Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        private void Creat_textBoxConNode02Sensor0VoltageMax()
        {
            // A box left from an earlier label click is disposed here with its typed text unread.
            if (textBoxConNode02Sensor0VoltageMax != null) { textBoxConNode02Sensor0VoltageMax.Dispose(); }
            textBoxConNode02Sensor0VoltageMax = new TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0VoltageMax);
            // Row 240 lays out, before scaling, as max label at x 2, max box from x 40 to 80, min
            // label at x 80 and min box from x 120 to 160.
            textBoxConNode02Sensor0VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode02Sensor0VoltageMax.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor0VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Prefilled with the same one-decimal text as the label, so committing without typing
            // stores the rounded value: 3.46 comes back as 3.5.
            textBoxConNode02Sensor0VoltageMax.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMax);
            // BringToFront keeps the box on top of any sibling it overlaps, such as the auto-sized
            // label; Focus puts the caret in the box for typing.
            textBoxConNode02Sensor0VoltageMax.BringToFront();
            textBoxConNode02Sensor0VoltageMax.Focus();
            // A single click inside the box only raises ParamChanged; the value is written only by
            // the double-click handler.
            textBoxConNode02Sensor0VoltageMax.MouseClick += new MouseEventHandler(this.textBoxConNode02Sensor0VoltageMax_MouseClick);
            textBoxConNode02Sensor0VoltageMax.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode02Sensor0VoltageMax_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels the edit depending on the mouse button of the double-click, then
        /// always closes the box.
        /// </summary>
        private void textBoxConNode02Sensor0VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float result = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // float.TryParse follows the current culture's number format; empty text or
                    // text such as "abc" fails and leaves VoltageMax as it was.
                    if (float.TryParse(textBoxConNode02Sensor0VoltageMax.Text, out result) == true)
                    {
                        PDAT_M1Parameter.Remote[2].Sensor0.VoltageMax = result;
                    }
                    // Set after the if, so a left double-click on unparseable text still marks the
                    // parameters as changed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right double-click cancels: nothing is stored and ParamChanged is not set
                // here; middle and other buttons match no case and end the same way.
                case MouseButtons.Right:
                    break;
            }
            // Every button reaches this line, so the label always returns from the caption to the
            // stored value, in the same format as Creat_labelConNode02Sensor0VoltageMax.
            labelConNode02Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMax);
            // The field is cleared after this call, so a later panel click does not commit the
            // disposed box's text.
            textBoxConNode02Sensor0VoltageMax.Dispose();
            textBoxConNode02Sensor0VoltageMax = null;
        }

        /// <summary>
        /// Fires on a single click in the box, so ParamChanged can become true even when the edit
        /// is later cancelled with a right double-click.
        /// </summary>
        private void textBoxConNode02Sensor0VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_labelConNode02Sensor0VoltageMin()
        {
            // Same create-and-replace pattern as the maximum label; the old label is disposed and
            // the new one gets its own Click handler.
            if (labelConNode02Sensor0VoltageMin != null) { labelConNode02Sensor0VoltageMin.Dispose(); }
            labelConNode02Sensor0VoltageMin = new Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0VoltageMin);
            labelConNode02Sensor0VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode02Sensor0VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor0VoltageMin.AutoSize = true;
            labelConNode02Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMin);
            labelConNode02Sensor0VoltageMin.Click += new EventHandler(this.labelConNode02Sensor0VoltageMin_Click);
        }

        private void labelConNode02Sensor0VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor0VoltageMin();
            labelConNode02Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        private void Creat_textBoxConNode02Sensor0VoltageMin()
        {
            if (textBoxConNode02Sensor0VoltageMin != null) { textBoxConNode02Sensor0VoltageMin.Dispose(); }
            textBoxConNode02Sensor0VoltageMin = new TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0VoltageMin);
            textBoxConNode02Sensor0VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode02Sensor0VoltageMin.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor0VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode02Sensor0VoltageMin.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMin);
            textBoxConNode02Sensor0VoltageMin.BringToFront();
            textBoxConNode02Sensor0VoltageMin.Focus();
            textBoxConNode02Sensor0VoltageMin.MouseClick += new MouseEventHandler(this.textBoxConNode02Sensor0VoltageMin_MouseClick);
            textBoxConNode02Sensor0VoltageMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode02Sensor0VoltageMin_MouseDoubleClick);
        }

        /// <summary>
        /// Same commit and cancel rules as the maximum: a left double-click stores parsed text and
        /// raises ParamChanged, and any other button only restores the label.
        /// </summary>
        private void textBoxConNode02Sensor0VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float result = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode02Sensor0VoltageMin.Text, out result) == true)
                    {
                        // Stored independently of VoltageMax; these handlers enforce no ordering
                        // between the minimum and the maximum.
                        PDAT_M1Parameter.Remote[2].Sensor0.VoltageMin = result;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode02Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMin);
            textBoxConNode02Sensor0VoltageMin.Dispose();
            textBoxConNode02Sensor0VoltageMin = null;
        }

        /// <summary>
        /// As with the maximum box, a plain click raises ParamChanged without storing anything.
        /// </summary>
        private void textBoxConNode02Sensor0VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_labelConNode02Sensor0AveragePoint()
        {
            if (labelConNode02Sensor0AveragePoint != null) { labelConNode02Sensor0AveragePoint.Dispose(); }
            labelConNode02Sensor0AveragePoint = new Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0AveragePoint);
            // Second row, y 260 before scaling.
            labelConNode02Sensor0AveragePoint.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode02Sensor0AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor0AveragePoint.AutoSize = true;
            // Formatting comes from FormatlabelConNodeSensorAveragePoint, which the double-click
            // handler reuses, so the label reads the same before and after an edit.
            labelConNode02Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor0.AveragePoint);
            // Shown from the start, unlike the average-count and ADC-permit labels, which begin
            // hidden.
            labelConNode02Sensor0AveragePoint.Visible = true;
            labelConNode02Sensor0AveragePoint.Click += new EventHandler(this.labelConNode02Sensor0AveragePoint_Click);
        }

        private void labelConNode02Sensor0AveragePoint_Click(object sender, EventArgs e)
        {
            // The caption is set before the box is built, the reverse of the voltage handlers;
            // neither step reads the other, so the result is the same.
            labelConNode02Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode02Sensor0AveragePoint();
        }

        private void Creat_textBoxConNode02Sensor0AveragePoint()
        {
            // A box already open from an earlier label click is disposed unread.
            if (textBoxConNode02Sensor0AveragePoint != null) { textBoxConNode02Sensor0AveragePoint.Dispose(); }
            textBoxConNode02Sensor0AveragePoint = new TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0AveragePoint);
            // Box at x 65, 50 design units wide; with MagnifXMainWindow 2 it sits at x 130 and is
            // 100 pixels wide.
            textBoxConNode02Sensor0AveragePoint.Location = new Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            textBoxConNode02Sensor0AveragePoint.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor0AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode02Sensor0AveragePoint.BringToFront();
            textBoxConNode02Sensor0AveragePoint.Focus();
            // The {0:0} format shows no decimals, so a box committed unchanged stores the same
            // whole number.
            textBoxConNode02Sensor0AveragePoint.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor0.AveragePoint);
            // No MouseClick handler is attached, so clicks inside this box do not touch
            // ParamChanged; only the double-click ends the edit.
            textBoxConNode02Sensor0AveragePoint.DoubleClick += new EventHandler(this.textBoxConNode02Sensor0AveragePoint_DoubleClick);
        }

        /// <summary>
        /// Double-click here reacts to any mouse button and sets ParamChanged. Text that
        /// does not parse as an integer leaves AveragePoint unchanged.
        /// </summary>
        private void textBoxConNode02Sensor0AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int result = 0;
            // Int32.TryParse rejects "2.5" and values beyond the Int32 range, while negative text
            // such as "-3" is accepted and stored.
            if (Int32.TryParse(textBoxConNode02Sensor0AveragePoint.Text, out result) == true)
            {
                PDAT_M1Parameter.Remote[2].Sensor0.AveragePoint = result;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode02Sensor0AveragePoint.Dispose();
            textBoxConNode02Sensor0AveragePoint = null;
            // The refresh reads only the parameter, not the disposed box, so the label shows the
            // stored value even when parsing failed.
            labelConNode02Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor0.AveragePoint);
        }

        private void Creat_checkBoxConNode02Sensor0HighElelimation()
        {
            if (checkBoxConNode02Sensor0HighElelimation != null) { checkBoxConNode02Sensor0HighElelimation.Dispose(); }
            checkBoxConNode02Sensor0HighElelimation = new CheckBox();
            panelConNode02Sensor0.Controls.Add(checkBoxConNode02Sensor0HighElelimation);
            checkBoxConNode02Sensor0HighElelimation.Location = new Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode02Sensor0HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode02Sensor0HighElelimation.AutoSize = true;
            checkBoxConNode02Sensor0HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before CheckedChanged is attached, so loading the stored state
            // does not run the handler or raise ParamChanged.
            checkBoxConNode02Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[2].Sensor0.HighElelimation;
            // These two lines dereference the average-count and ADC-permit labels, so
            // Creat_labelConNode02Sensor0AverageCount and Creat_labelConNode02Sensor0ADCPermit
            // must run first or a NullReferenceException follows; they also override the hidden
            // state those methods set.
            labelConNode02Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[2].Sensor0.HighElelimation;
            labelConNode02Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[2].Sensor0.HighElelimation;
            checkBoxConNode02Sensor0HighElelimation.CheckedChanged += new EventHandler(this.checkBoxConNode02Sensor0HighElelimation_CheckedChanged);
        }

        private void checkBoxConNode02Sensor0HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // Any open average-count or ADC-permit box is disposed without reading its text, so
            // toggling the check box discards an unfinished edit of those values.
            if (textBoxConNode02Sensor0AverageCount != null) { textBoxConNode02Sensor0AverageCount.Dispose(); textBoxConNode02Sensor0AverageCount = null; }
            if (textBoxConNode02Sensor0ADCPermit != null) { textBoxConNode02Sensor0ADCPermit.Dispose(); textBoxConNode02Sensor0ADCPermit = null; }
            // The flag is copied from the control, so it matches the box after any toggle, whether
            // by mouse, keyboard or code.
            PDAT_M1Parameter.Remote[2].Sensor0.HighElelimation = checkBoxConNode02Sensor0HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            // The two labels follow the flag: checking shows them and unchecking hides them, while
            // AverageCount and ADCPermit keep their stored values.
            labelConNode02Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[2].Sensor0.HighElelimation;
            labelConNode02Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[2].Sensor0.HighElelimation;
        }

        private void Creat_labelConNode02Sensor0AverageCount()
        {
            if (labelConNode02Sensor0AverageCount != null) { labelConNode02Sensor0AverageCount.Dispose(); }
            labelConNode02Sensor0AverageCount = new Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0AverageCount);
            // Row 300 holds two values before scaling: average count with its label at x 2 and box
            // at x 40, and ADC permit with its label at x 70 and box at x 135.
            labelConNode02Sensor0AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode02Sensor0AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor0AverageCount.AutoSize = true;
            labelConNode02Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor0.AverageCount);
            // Starts hidden; Creat_checkBoxConNode02Sensor0HighElelimation and its CheckedChanged
            // handler later set Visible from HighElelimation.
            labelConNode02Sensor0AverageCount.Visible = false;
            labelConNode02Sensor0AverageCount.Click += new EventHandler(this.labelConNode02Sensor0AverageCount_Click);
        }

        private void labelConNode02Sensor0AverageCount_Click(object sender, EventArgs e)
        {
            labelConNode02Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode02Sensor0AverageCount();
            // ParamChanged is raised when the edit opens, not when it is committed; the
            // double-click handler for this box does not set it.
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_textBoxConNode02Sensor0AverageCount()
        {
            if (textBoxConNode02Sensor0AverageCount != null) { textBoxConNode02Sensor0AverageCount.Dispose(); }
            textBoxConNode02Sensor0AverageCount = new TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0AverageCount);
            textBoxConNode02Sensor0AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode02Sensor0AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor0AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode02Sensor0AverageCount.BringToFront();
            textBoxConNode02Sensor0AverageCount.Focus();
            textBoxConNode02Sensor0AverageCount.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor0.AverageCount);
            textBoxConNode02Sensor0AverageCount.DoubleClick += new EventHandler(this.textBoxConNode02Sensor0AverageCount_DoubleClick);
        }

        private void textBoxConNode02Sensor0AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int result = 0;
            // A failed parse leaves AverageCount unchanged, and ParamChanged stays as the label
            // click left it, since this handler never sets the flag.
            if (Int32.TryParse(textBoxConNode02Sensor0AverageCount.Text, out result) == true)
            {
                PDAT_M1Parameter.Remote[2].Sensor0.AverageCount = result;
            }
            textBoxConNode02Sensor0AverageCount.Dispose();
            textBoxConNode02Sensor0AverageCount = null;
            labelConNode02Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor0.AverageCount);
        }

        private void Creat_labelConNode02Sensor0ADCPermit()
        {
            if (labelConNode02Sensor0ADCPermit != null) { labelConNode02Sensor0ADCPermit.Dispose(); }
            labelConNode02Sensor0ADCPermit = new Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0ADCPermit);
            labelConNode02Sensor0ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode02Sensor0ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor0ADCPermit.AutoSize = true;
            labelConNode02Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor0.ADCPermit);
            // Stays hidden until the high-elimination check box shows it.
            labelConNode02Sensor0ADCPermit.Visible = false;
            labelConNode02Sensor0ADCPermit.Click += new EventHandler(this.labelConNode02Sensor0ADCPermit_Click);
        }

        private void labelConNode02Sensor0ADCPermit_Click(object sender, EventArgs e)
        {
            labelConNode02Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode02Sensor0ADCPermit();
            // As with the average count, ParamChanged is set when the edit opens rather than on
            // commit.
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_textBoxConNode02Sensor0ADCPermit()
        {
            if (textBoxConNode02Sensor0ADCPermit != null) { textBoxConNode02Sensor0ADCPermit.Dispose(); }
            textBoxConNode02Sensor0ADCPermit = new TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0ADCPermit);
            textBoxConNode02Sensor0ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode02Sensor0ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor0ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode02Sensor0ADCPermit.BringToFront();
            textBoxConNode02Sensor0ADCPermit.Focus();
            textBoxConNode02Sensor0ADCPermit.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor0.ADCPermit);
            textBoxConNode02Sensor0ADCPermit.DoubleClick += new EventHandler(this.textBoxConNode02Sensor0ADCPermit_DoubleClick);
        }

        private void textBoxConNode02Sensor0ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int result = 0;
            // Any Int32 is stored, including zero and negatives; no range is checked before the
            // assignment.
            if (Int32.TryParse(textBoxConNode02Sensor0ADCPermit.Text, out result) == true)
            {
                PDAT_M1Parameter.Remote[2].Sensor0.ADCPermit = result;
            }
            textBoxConNode02Sensor0ADCPermit.Dispose();
            textBoxConNode02Sensor0ADCPermit = null;
            // The label is refreshed from the stored ADCPermit, which is unchanged when parsing
            // failed.
            labelConNode02Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor0.ADCPermit);
        }

        /// <summary>
        /// Disposes each non-null control field of this region except panelConNode02Sensor0 itself;
        /// disposing a control also removes it from the panel's Controls.
        /// </summary>
        private void Dispose_panelCondNode02Sensor0()
        {
            // Labels and inputs are disposed in pairs in declaration order; no control reads
            // another during disposal, so the order has no effect.
            if (labelConNode02Sensor0Kind != null) { labelConNode02Sensor0Kind.Dispose(); }
            if (conboBoxlabelConNode02Sensor0Kind != null) { conboBoxlabelConNode02Sensor0Kind.Dispose(); }

            if (labelConNode02Sensor0Info != null) { labelConNode02Sensor0Info.Dispose(); }
            if (textBoxConNode02Sensor0Info != null) { textBoxConNode02Sensor0Info.Dispose(); }

            if (labelConNode02Sensor0Location != null) { labelConNode02Sensor0Location.Dispose(); }
            if (textBoxConNode02Sensor0Location != null) { textBoxConNode02Sensor0Location.Dispose(); }

            if (labelConNode02Sensor0MaxMin != null) { labelConNode02Sensor0MaxMin.Dispose(); }

            if (labelConNode02Sensor0MaxValue != null) { labelConNode02Sensor0MaxValue.Dispose(); }
            if (labelConNode02Sensor0MinValue != null) { labelConNode02Sensor0MinValue.Dispose(); }

            if (labelConNode02Sensor0DisplayMax != null) { labelConNode02Sensor0DisplayMax.Dispose(); }
            if (textBoxConNode02Sensor0DisplayMax != null) { textBoxConNode02Sensor0DisplayMax.Dispose(); }

            if (labelConNode02Sensor0DisplayMin != null) { labelConNode02Sensor0DisplayMin.Dispose(); }
            if (textBoxConNode02Sensor0DisplayMin != null) { textBoxConNode02Sensor0DisplayMin.Dispose(); }

            if (labelConNode02Sensor0PermittedMax != null) { labelConNode02Sensor0PermittedMax.Dispose(); }
            if (textBoxConNode02Sensor0PermittedMax != null) { textBoxConNode02Sensor0PermittedMax.Dispose(); }

            if (labelConNode02Sensor0PermittedMin != null) { labelConNode02Sensor0PermittedMin.Dispose(); }
            if (textBoxConNode02Sensor0PermittedMin != null) { textBoxConNode02Sensor0PermittedMin.Dispose(); }

            if (labelConNode02Sensor0Unit != null) { labelConNode02Sensor0Unit.Dispose(); }
            if (comboBoxConNode02Sensor0Unit != null) { comboBoxConNode02Sensor0Unit.Dispose(); }

            if (labelConNode02Sensor0Percent != null) { labelConNode02Sensor0Percent.Dispose(); }
            if (textBoxConNode02Sensor0Percent != null) { textBoxConNode02Sensor0Percent.Dispose(); }

            if (labelConNode02Sensor0ADCA != null) { labelConNode02Sensor0ADCA.Dispose(); }
            if (textBoxConNode02Sensor0ADCA != null) { textBoxConNode02Sensor0ADCA.Dispose(); }

            if (labelConNode02Sensor0ADCB != null) { labelConNode02Sensor0ADCB.Dispose(); }
            if (textBoxConNode02Sensor0ADCB != null) { textBoxConNode02Sensor0ADCB.Dispose(); }

            if (labelConNode02Sensor0CoefA != null) { labelConNode02Sensor0CoefA.Dispose(); }
            if (textBoxConNode02Sensor0CoefA != null) { textBoxConNode02Sensor0CoefA.Dispose(); }

            if (labelConNode02Sensor0CoefB != null) { labelConNode02Sensor0CoefB.Dispose(); }
            if (textBoxConNode02Sensor0CoefB != null) { textBoxConNode02Sensor0CoefB.Dispose(); }

            if (labelConNode02Sensor0LastCalibrated != null) { labelConNode02Sensor0LastCalibrated.Dispose(); }

            if (labelConNode02Sensor0VoltageMax != null) { labelConNode02Sensor0VoltageMax.Dispose(); }
            // Text boxes left open mid-edit are disposed as well, and their text is discarded
            // without being parsed or stored.
            if (textBoxConNode02Sensor0VoltageMax != null) { textBoxConNode02Sensor0VoltageMax.Dispose(); }

            if (labelConNode02Sensor0VoltageMin != null) { labelConNode02Sensor0VoltageMin.Dispose(); }
            if (textBoxConNode02Sensor0VoltageMin != null) { textBoxConNode02Sensor0VoltageMin.Dispose(); }

            if (labelConNode02Sensor0AveragePoint != null) { labelConNode02Sensor0AveragePoint.Dispose(); }
            if (textBoxConNode02Sensor0AveragePoint != null) { textBoxConNode02Sensor0AveragePoint.Dispose(); }

            if (checkBoxConNode02Sensor0HighElelimation != null) { checkBoxConNode02Sensor0HighElelimation.Dispose(); }

            if (labelConNode02Sensor0AverageCount != null) { labelConNode02Sensor0AverageCount.Dispose(); }
            if (textBoxConNode02Sensor0AverageCount != null) { textBoxConNode02Sensor0AverageCount.Dispose(); }

            if (labelConNode02Sensor0ADCPermit != null) { labelConNode02Sensor0ADCPermit.Dispose(); }
            if (textBoxConNode02Sensor0ADCPermit != null) { textBoxConNode02Sensor0ADCPermit.Dispose(); }
        }
        #endregion
    }
}
