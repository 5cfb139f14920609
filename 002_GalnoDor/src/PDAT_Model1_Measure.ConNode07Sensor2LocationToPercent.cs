/*
 * Builds and handles the in-place editors for sensor 2 of remote node 7 on the measurement form:
 * its location text, display and permitted maximum and minimum, unit and percent. Each value rests
 * as a label in panelConNode07Sensor2. Clicking the label hides it (except for the percent label)
 * and opens an editor at the same scaled position. Double-clicking the editor writes the parsed
 * value into PDAT_M1Parameter.Remote[7].Sensor2, sets ParamChanged, refreshes the label and
 * disposes the editor. Positions and sizes are design units multiplied by MagnifXMainWindow and
 * MagnifYMainWindow, and fonts are scaled by MagnifFontSize. The panel must exist before any
 * Creat_ method runs, since each one adds its control to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Parent container for every control created here; every Creat_ method adds its control to
        /// this panel's Controls, so the panel has to be assigned before any of them is called.
        /// </summary>
        private Panel panelConNode07Sensor2;


        /// <summary>
        /// Label that shows the formatted location; both location handlers make it visible again
        /// whenever they close the editor.
        /// </summary>
        private Label labelConNode07Sensor2Location;
        /// <summary>
        /// Location editor; it is meant to exist only while an edit is open, because closing it
        /// disposes the control and sets this field back to null.
        /// </summary>
        private TextBox textBoxConNode07Sensor2Location;

        /// <summary>
        /// Fixed caption labels; unlike the value labels below, they get no click handler and are
        /// never edited.
        /// </summary>
        private Label labelConNode07Sensor2MaxMin;
        private Label labelConNode07Sensor2MaxValue;
        private Label labelConNode07Sensor2MinValue;

        /// <summary>
        /// Each value field pairs a label with a TextBox placed at the same scaled point; the label
        /// is the resting view and the TextBox exists only during an edit.
        /// </summary>
        private Label labelConNode07Sensor2DisplayMax;
        private TextBox textBoxConNode07Sensor2DisplayMax;

        private Label labelConNode07Sensor2DisplayMin;
        private TextBox textBoxConNode07Sensor2DisplayMin;

        private Label labelConNode07Sensor2PermittedMax;
        private TextBox textBoxConNode07Sensor2PermittedMax;

        private Label labelConNode07Sensor2PermittedMin;
        private TextBox textBoxConNode07Sensor2PermittedMin;

        /// <summary>
        /// The unit is edited through a ComboBox of fixed choices instead of a free-text TextBox.
        /// </summary>
        private Label labelConNode07Sensor2Unit;
        private ComboBox comboBoxConNode07Sensor2Unit;

        /// <summary>
        /// Percent label; clicking it opens an editor, but the label stays visible and shows a
        /// caption instead of the value.
        /// </summary>
        private Label labelConNode07Sensor2Percent;

        /// <summary>
        /// Opens the location editor prefilled with the stored SensorLocation. With
        /// MagnifXMainWindow 1.5 and MagnifYMainWindow 2.0, it lands at (3, 84) with a size of 225
        /// x 84; the int casts truncate fractions, so 1.25 x 2.0 gives 2.
        /// </summary>
        private void Creat_textBoxConNode07Sensor2Location()
        {
            // Disposing any earlier editor first keeps only one editor in the panel; disposing a
            // control also removes it from its parent's Controls.
            if (this.textBoxConNode07Sensor2Location != null) this.textBoxConNode07Sensor2Location.Dispose();
            this.textBoxConNode07Sensor2Location = new TextBox();
            this.panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2Location);
            this.textBoxConNode07Sensor2Location.Location = new Point((int)(2.0 * this.MagnifXMainWindow), (int)(42.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2Location.Size = new Size((int)(150.0 * this.MagnifXMainWindow), (int)(42.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2Location.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.textBoxConNode07Sensor2Location.Text = PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation;
            // BringToFront raises the editor above the label that occupies the same area, and
            // Focus lets typing start at once.
            this.textBoxConNode07Sensor2Location.BringToFront();
            this.textBoxConNode07Sensor2Location.Focus();
            // The handlers are attached to this fresh instance only, so each editor carries
            // exactly one subscription of each kind.
            this.textBoxConNode07Sensor2Location.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2Location_MouseClick);
            this.textBoxConNode07Sensor2Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2Location_MouseDoubleClick);
        }
        /// <summary>
        /// A single left click only flags ParamChanged and stores no text. A single right click
        /// cancels the edit.
        /// </summary>
        private void textBoxConNode07Sensor2Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    // The label is rebuilt from the stored location rather than from the TextBox,
                    // so a right click discards whatever was typed.
                    this.labelConNode07Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation);
                    this.labelConNode07Sensor2Location.Visible = true;
                    // The field is nulled after Dispose so that the next Creat_ call skips the
                    // second Dispose.
                    this.textBoxConNode07Sensor2Location.Dispose();
                    this.textBoxConNode07Sensor2Location = null;
                    break;
            }
        }
        /// <summary>
        /// Double-click closes the editor. A left double-click commits the text and a right
        /// double-click cancels; the label is refreshed and shown in both cases.
        /// </summary>
        private void textBoxConNode07Sensor2Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Empty text is ignored, so a blank box keeps the old location. Any non-empty
                    // text, even spaces only, is stored unchanged.
                    if (this.textBoxConNode07Sensor2Location.Text != "") PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation = this.textBoxConNode07Sensor2Location.Text;
                    this.textBoxConNode07Sensor2Location.Dispose();
                    this.textBoxConNode07Sensor2Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    this.textBoxConNode07Sensor2Location.Dispose();
                    this.textBoxConNode07Sensor2Location = null;
                    break;
            }
            // This reads the parameter store and not the TextBox, which has already been disposed
            // on both paths by this point.
            this.labelConNode07Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation);
            this.labelConNode07Sensor2Location.Visible = true;
        }

        /// <summary>
        /// Caption above the max/min rows, placed at (50, 60) design units.
        /// </summary>
        private void Creat_labelConNode07Sensor2MaxMin()
        {
            if (this.labelConNode07Sensor2MaxMin != null) this.labelConNode07Sensor2MaxMin.Dispose();
            this.labelConNode07Sensor2MaxMin = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2MaxMin);
            this.labelConNode07Sensor2MaxMin.Location = new Point((int)(50.0 * this.MagnifXMainWindow), (int)(60.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2MaxMin.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2MaxMin.AutoSize = true;
            this.labelConNode07Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }
        /// <summary>
        /// Row captions at y 80 and y 100 line up with the maximum and minimum rows of the display
        /// and permitted values to their right.
        /// </summary>
        private void Creat_labelConNode07Sensor2MaxValue()
        {
            if (this.labelConNode07Sensor2MaxValue != null) this.labelConNode07Sensor2MaxValue.Dispose();
            this.labelConNode07Sensor2MaxValue = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2MaxValue);
            this.labelConNode07Sensor2MaxValue.Location = new Point((int)(2.0 * this.MagnifXMainWindow), (int)(80.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2MaxValue.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2MaxValue.AutoSize = true;
            this.labelConNode07Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        private void Creat_labelConNode07Sensor2MinValue()
        {
            if (this.labelConNode07Sensor2MinValue != null) this.labelConNode07Sensor2MinValue.Dispose();
            this.labelConNode07Sensor2MinValue = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2MinValue);
            this.labelConNode07Sensor2MinValue.Location = new Point((int)(2.0 * this.MagnifXMainWindow), (int)(100.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2MinValue.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2MinValue.AutoSize = true;
            this.labelConNode07Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        /// <summary>
        /// Display maximum label. Its format string comes from EnumFormat_SensorKind for the
        /// sensor's Kind and is filled with DisplayMax as argument 0 and Unit as argument 1.
        /// </summary>
        private void Creat_labelConNode07Sensor2DisplayMax()
        {
            if (this.labelConNode07Sensor2DisplayMax != null) this.labelConNode07Sensor2DisplayMax.Dispose();
            this.labelConNode07Sensor2DisplayMax = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2DisplayMax);
            this.labelConNode07Sensor2DisplayMax.Location = new Point((int)(44.0 * this.MagnifXMainWindow), (int)(80.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2DisplayMax.AutoSize = true;
            this.labelConNode07Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            // Clicking this label is the only path shown into editing DisplayMax.
            this.labelConNode07Sensor2DisplayMax.Click += new EventHandler(labelConNode07Sensor2DisplayMax_Click);
        }
        /// <summary>
        /// The editor is created before the label is hidden. Both sit at (44, 80), so the editor
        /// takes the label's place on screen.
        /// </summary>
        void labelConNode07Sensor2DisplayMax_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor2DisplayMax();
            this.labelConNode07Sensor2DisplayMax.Visible = false;
        }
        /// <summary>
        /// Editor of 90 x 20 design units, prefilled with DisplayMax.ToString() in the current
        /// culture.
        /// </summary>
        private void Creat_textBoxConNode07Sensor2DisplayMax()
        {
            if (this.textBoxConNode07Sensor2DisplayMax != null) this.textBoxConNode07Sensor2DisplayMax.Dispose();
            this.textBoxConNode07Sensor2DisplayMax = new TextBox();
            this.panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2DisplayMax);
            this.textBoxConNode07Sensor2DisplayMax.Location = new Point((int)(44.0 * this.MagnifXMainWindow), (int)(80.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2DisplayMax.Size = new Size((int)(90.0 * this.MagnifXMainWindow), (int)(20.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.textBoxConNode07Sensor2DisplayMax.BringToFront();
            this.textBoxConNode07Sensor2DisplayMax.Focus();
            this.textBoxConNode07Sensor2DisplayMax.Text = PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax.ToString();
            this.textBoxConNode07Sensor2DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2DisplayMax_MouseClick);
            this.textBoxConNode07Sensor2DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2DisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// With a left double-click, typing "12.5" stores 12.5, while "abc" fails TryParse and
        /// leaves DisplayMax unchanged, yet ParamChanged is still set. A right double-click keeps
        /// the stored value. Both paths refresh the label, show it and dispose the editor.
        /// </summary>
        private void textBoxConNode07Sensor2DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // TryParse uses the current culture, so the decimal separator typed must match
                    // the one ToString wrote into the box.
                    if (Double.TryParse(this.textBoxConNode07Sensor2DisplayMax.Text, out num)) PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax = num;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Label text depends only on stored values, so refreshing it before the editor is
            // disposed is safe on both the commit and the cancel path.
            this.labelConNode07Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2DisplayMax.Visible = true;
            this.textBoxConNode07Sensor2DisplayMax.Dispose();
            this.textBoxConNode07Sensor2DisplayMax = null;
        }
        /// <summary>
        /// A single left click only flags ParamChanged; no value is stored until a left
        /// double-click.
        /// </summary>
        private void textBoxConNode07Sensor2DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Display minimum label: the same pattern as DisplayMax, one row lower at y 100, with
        /// DisplayMin as the formatted value.
        /// </summary>
        private void Creat_labelConNode07Sensor2DisplayMin()
        {
            if (this.labelConNode07Sensor2DisplayMin != null) this.labelConNode07Sensor2DisplayMin.Dispose();
            this.labelConNode07Sensor2DisplayMin = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2DisplayMin);
            this.labelConNode07Sensor2DisplayMin.Location = new Point((int)(44.0 * this.MagnifXMainWindow), (int)(100.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2DisplayMin.AutoSize = true;
            this.labelConNode07Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2DisplayMin.Click += new EventHandler(labelConNode07Sensor2DisplayMin_Click);
        }
        /// <summary>
        /// Shows the DisplayMin editor at (44, 100) in place of this label.
        /// </summary>
        void labelConNode07Sensor2DisplayMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor2DisplayMin();
            this.labelConNode07Sensor2DisplayMin.Visible = false;
        }
        /// <summary>
        /// Editor prefilled with DisplayMin.ToString(); a repeated call replaces any open editor.
        /// </summary>
        private void Creat_textBoxConNode07Sensor2DisplayMin()
        {
            if (this.textBoxConNode07Sensor2DisplayMin != null) this.textBoxConNode07Sensor2DisplayMin.Dispose();
            this.textBoxConNode07Sensor2DisplayMin = new TextBox();
            this.panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2DisplayMin);
            this.textBoxConNode07Sensor2DisplayMin.Location = new Point((int)(44.0 * this.MagnifXMainWindow), (int)(100.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2DisplayMin.Size = new Size((int)(90.0 * this.MagnifXMainWindow), (int)(20.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.textBoxConNode07Sensor2DisplayMin.BringToFront();
            this.textBoxConNode07Sensor2DisplayMin.Focus();
            this.textBoxConNode07Sensor2DisplayMin.Text = PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin.ToString();
            this.textBoxConNode07Sensor2DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2DisplayMin_MouseClick);
            this.textBoxConNode07Sensor2DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2DisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// Left double-click stores DisplayMin only if TryParse succeeds, but ParamChanged is set
        /// regardless. Right double-click cancels. Either way the label is refreshed and the editor
        /// disposed and nulled.
        /// </summary>
        private void textBoxConNode07Sensor2DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (Double.TryParse(this.textBoxConNode07Sensor2DisplayMin.Text, out num)) PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin = num;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            this.labelConNode07Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2DisplayMin.Visible = true;
            this.textBoxConNode07Sensor2DisplayMin.Dispose();
            this.textBoxConNode07Sensor2DisplayMin = null;
        }
        /// <summary>
        /// A single left click flags ParamChanged without storing; right does nothing.
        /// </summary>
        private void textBoxConNode07Sensor2DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Permitted maximum label in the right-hand column at x 100 of the max row, formatted
        /// through EnumFormat_SensorKind like the display values.
        /// </summary>
        private void Creat_labelConNode07Sensor2PermittedMax()
        {
            if (this.labelConNode07Sensor2PermittedMax != null) this.labelConNode07Sensor2PermittedMax.Dispose();
            this.labelConNode07Sensor2PermittedMax = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2PermittedMax);
            this.labelConNode07Sensor2PermittedMax.Location = new Point((int)(100.0 * this.MagnifXMainWindow), (int)(80.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2PermittedMax.AutoSize = true;
            this.labelConNode07Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2PermittedMax.Click += new EventHandler(labelConNode07Sensor2PermittedMax_Click);
        }
        /// <summary>
        /// Opens the PermittedMax editor over this label and hides the label.
        /// </summary>
        void labelConNode07Sensor2PermittedMax_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor2PermittedMax();
            this.labelConNode07Sensor2PermittedMax.Visible = false;
        }
        /// <summary>
        /// Editor prefilled with PermittedMax.ToString() at (100, 80), sized 90 x 20 design units.
        /// </summary>
        private void Creat_textBoxConNode07Sensor2PermittedMax()
        {
            if (this.textBoxConNode07Sensor2PermittedMax != null) this.textBoxConNode07Sensor2PermittedMax.Dispose();
            this.textBoxConNode07Sensor2PermittedMax = new TextBox();
            this.panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2PermittedMax);
            this.textBoxConNode07Sensor2PermittedMax.Location = new Point((int)(100.0 * this.MagnifXMainWindow), (int)(80.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2PermittedMax.Size = new Size((int)(90.0 * this.MagnifXMainWindow), (int)(20.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.textBoxConNode07Sensor2PermittedMax.BringToFront();
            this.textBoxConNode07Sensor2PermittedMax.Focus();
            this.textBoxConNode07Sensor2PermittedMax.Text = PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax.ToString();
            this.textBoxConNode07Sensor2PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2PermittedMax_MouseClick);
            this.textBoxConNode07Sensor2PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit and cancel rules as the display editors: an unparsable entry keeps the old
        /// PermittedMax but still sets ParamChanged.
        /// </summary>
        private void textBoxConNode07Sensor2PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (Double.TryParse(this.textBoxConNode07Sensor2PermittedMax.Text, out num)) PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax = num;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            this.labelConNode07Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2PermittedMax.Visible = true;
            this.textBoxConNode07Sensor2PermittedMax.Dispose();
            this.textBoxConNode07Sensor2PermittedMax = null;
        }
        /// <summary>
        /// A single left click flags ParamChanged without storing; right does nothing.
        /// </summary>
        private void textBoxConNode07Sensor2PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Permitted minimum label at (100, 100), the lower row of the right-hand column.
        /// </summary>
        private void Creat_labelConNode07Sensor2PermittedMin()
        {
            if (this.labelConNode07Sensor2PermittedMin != null) this.labelConNode07Sensor2PermittedMin.Dispose();
            this.labelConNode07Sensor2PermittedMin = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2PermittedMin);
            this.labelConNode07Sensor2PermittedMin.Location = new Point((int)(100.0 * this.MagnifXMainWindow), (int)(100.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2PermittedMin.AutoSize = true;
            this.labelConNode07Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2PermittedMin.Click += new EventHandler(labelConNode07Sensor2PermittedMin_Click);
        }
        /// <summary>
        /// Opens the PermittedMin editor over this label and hides the label.
        /// </summary>
        void labelConNode07Sensor2PermittedMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor2PermittedMin();
            this.labelConNode07Sensor2PermittedMin.Visible = false;
        }
        /// <summary>
        /// Here Text is assigned before BringToFront and Focus. The resulting editor state is the
        /// same as in the other Creat_textBox methods.
        /// </summary>
        private void Creat_textBoxConNode07Sensor2PermittedMin()
        {
            if (this.textBoxConNode07Sensor2PermittedMin != null) this.textBoxConNode07Sensor2PermittedMin.Dispose();
            this.textBoxConNode07Sensor2PermittedMin = new TextBox();
            this.panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2PermittedMin);
            this.textBoxConNode07Sensor2PermittedMin.Location = new Point((int)(100.0 * this.MagnifXMainWindow), (int)(100.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2PermittedMin.Size = new Size((int)(90.0 * this.MagnifXMainWindow), (int)(20.0 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor2PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.textBoxConNode07Sensor2PermittedMin.Text = PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin.ToString();
            this.textBoxConNode07Sensor2PermittedMin.BringToFront();
            this.textBoxConNode07Sensor2PermittedMin.Focus();
            this.textBoxConNode07Sensor2PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2PermittedMin_MouseClick);
            this.textBoxConNode07Sensor2PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2PermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// Left double-click stores PermittedMin when the text parses and always sets ParamChanged.
        /// Right double-click keeps the stored value. The label is then refreshed and the editor
        /// disposed and nulled.
        /// </summary>
        private void textBoxConNode07Sensor2PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (Double.TryParse(this.textBoxConNode07Sensor2PermittedMin.Text, out num)) PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin = num;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            this.labelConNode07Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2PermittedMin.Visible = true;
            this.textBoxConNode07Sensor2PermittedMin.Dispose();
            this.textBoxConNode07Sensor2PermittedMin = null;
        }
        /// <summary>
        /// A single left click flags ParamChanged without storing; right does nothing.
        /// </summary>
        private void textBoxConNode07Sensor2PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Unit label at (4, 120). It shows the stored Unit through the fixed format on the Text
        /// line.
        /// </summary>
        private void Creat_labelConNode07Sensor2Unit()
        {
            if (this.labelConNode07Sensor2Unit != null) this.labelConNode07Sensor2Unit.Dispose();
            this.labelConNode07Sensor2Unit = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2Unit);
            this.labelConNode07Sensor2Unit.Location = new Point((int)(4.0 * this.MagnifXMainWindow), (int)(120.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2Unit.AutoSize = true;
            this.labelConNode07Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2Unit.Click += new EventHandler(labelConNode07Sensor2Unit_Click);
        }
        /// <summary>
        /// The label is hidden first, then the combo is built at the same point, so the two never
        /// show together.
        /// </summary>
        void labelConNode07Sensor2Unit_Click(object sender, EventArgs e)
        {
            this.labelConNode07Sensor2Unit.Visible = false;
            this.Creat_comboBoxConNode07Sensor2Unit();
        }
        /// <summary>
        /// The combo's initial Text comes from EnumName_Unit for the sensor's Kind, not from the
        /// stored Unit, so it can read differently from the label until the user picks an item.
        /// </summary>
        private void Creat_comboBoxConNode07Sensor2Unit()
        {
            if (this.comboBoxConNode07Sensor2Unit != null) this.comboBoxConNode07Sensor2Unit.Dispose();
            this.comboBoxConNode07Sensor2Unit = new ComboBox();
            this.panelConNode07Sensor2.Controls.Add(this.comboBoxConNode07Sensor2Unit);
            this.comboBoxConNode07Sensor2Unit.Location = new Point((int)(4.0 * this.MagnifXMainWindow), (int)(120.0 * this.MagnifYMainWindow));
            this.comboBoxConNode07Sensor2Unit.Size = new Size((int)(75.0 * this.MagnifXMainWindow), (int)(20.0 * this.MagnifYMainWindow));
            this.comboBoxConNode07Sensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            // SelectionChangeCommitted fires on a user choice and not when Text or Items are set
            // in code, so filling the list below does not write to the parameters.
            this.comboBoxConNode07Sensor2Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode07Sensor2Unit_SelectionChangeCommitted);
            this.comboBoxConNode07Sensor2Unit.BringToFront();
            // The list order fixes the SelectedIndex mapping: index 0 is "度C", 1 is "kPa", 2 is
            // "%RH", and so on. Where the same text appears at two indices, both store the same
            // Unit string.
            this.comboBoxConNode07Sensor2Unit.Items.Clear();
            this.comboBoxConNode07Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[7].Sensor2.Kind);
            this.comboBoxConNode07Sensor2Unit.Items.Add("度C");
            this.comboBoxConNode07Sensor2Unit.Items.Add("kPa");
            this.comboBoxConNode07Sensor2Unit.Items.Add("%RH");
            this.comboBoxConNode07Sensor2Unit.Items.Add("l/m");
            this.comboBoxConNode07Sensor2Unit.Items.Add("mA");
            this.comboBoxConNode07Sensor2Unit.Items.Add("G");
            this.comboBoxConNode07Sensor2Unit.Items.Add("度");
            this.comboBoxConNode07Sensor2Unit.Items.Add("??");
            this.comboBoxConNode07Sensor2Unit.Items.Add("度C");
            this.comboBoxConNode07Sensor2Unit.Items.Add("kPa");
            this.comboBoxConNode07Sensor2Unit.Items.Add("%RH");
            this.comboBoxConNode07Sensor2Unit.Items.Add("l/m");
            this.comboBoxConNode07Sensor2Unit.Items.Add("PPM");
            this.comboBoxConNode07Sensor2Unit.Items.Add("PPM");
            this.comboBoxConNode07Sensor2Unit.Items.Add("  ");
        }
        /// <summary>
        /// Stores the chosen item's text as Unit; for example, picking index 1 stores "kPa". It
        /// then re-renders the unit label and all four range labels, because their format includes
        /// Unit.
        /// </summary>
        private void comboBoxConNode07Sensor2Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[7].Sensor2.Unit = this.comboBoxConNode07Sensor2Unit.Items[this.comboBoxConNode07Sensor2Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            this.labelConNode07Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            // These four labels must already exist here, since they are reformatted directly
            // without a null check.
            this.labelConNode07Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            this.labelConNode07Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
            // The label is shown again and the combo disposed, leaving the label as the resting
            // view until the next click.
            this.labelConNode07Sensor2Unit.Visible = true;
            this.comboBoxConNode07Sensor2Unit.Dispose();
        }

        /// <summary>
        /// Percent label at (70, 120), formatted with FormatlabelConNodeSensorPercent from the
        /// stored Percent.
        /// </summary>
        private void Creat_labelConNode07Sensor2Percent()
        {
            if (this.labelConNode07Sensor2Percent != null) this.labelConNode07Sensor2Percent.Dispose();
            this.labelConNode07Sensor2Percent = new Label();
            this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2Percent);
            this.labelConNode07Sensor2Percent.Location = new Point((int)(70.0 * this.MagnifXMainWindow), (int)(120.0 * this.MagnifYMainWindow));
            this.labelConNode07Sensor2Percent.Font = new System.Drawing.Font(BasicFontName, 8.0F * MagnifFontSize);
            this.labelConNode07Sensor2Percent.AutoSize = true;
            this.labelConNode07Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor2.Percent);
            this.labelConNode07Sensor2Percent.Click += new EventHandler(labelConNode07Sensor2Percent_Click);
        }
        /// <summary>
        /// Opens the percent editor, then swaps the label text to the caption
        /// NamelabelConNodeSensorPercent. Unlike the other value labels, this label is not hidden.
        /// </summary>
        void labelConNode07Sensor2Percent_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor2Percent();
            this.labelConNode07Sensor2Percent.Text = NamelabelConNodeSensorPercent;
        }
    }
}
