/*
 * Builds the on-panel editors for one sensor record, PDAT_M1Parameter.Remote[6].Sensor1: its
 * location text, display and permitted upper and lower limits, unit and percent output. Each value
 * is shown as a Label on panelConNode06Sensor1. Clicking a Label creates an editor control at the
 * same spot and hides the Label, or for the percent value changes its caption. For the numeric
 * limits, a left double-click parses the text, writes it into the shared record, sets
 * PDAT_M1Parameter.ParamChanged, reformats the Label and disposes the editor; a right double-click
 * restores the Label without storing anything. Positions, sizes and font sizes are base values
 * scaled by MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize, and panelConNode06Sensor1
 * must exist before any Creat_ method runs.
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
        #region フォント
        #endregion

        #region Label
        #endregion

        #region 子ノード１
        /// <summary>
        /// Holds every control in this section, because each Creat_ method adds its control to
        /// panelConNode06Sensor1.Controls. The panel must be created before those methods run, or
        /// the Add call throws NullReferenceException.
        /// </summary>
        private Panel panelConNode06Sensor1;
        private Label labelConNode06Sensor1Location;
        /// <summary>
        /// The editing TextBoxes in this group are null whenever no edit is open. Their handlers
        /// dispose them and set the field back to null when an edit ends, so the null check in the
        /// matching Creat_ method sees no open editor.
        /// </summary>
        private TextBox textBoxConNode06Sensor1Location;
        private Label labelConNode06Sensor1MaxMin;
        private Label labelConNode06Sensor1MaxValue;
        private Label labelConNode06Sensor1MinValue;
        /// <summary>
        /// Each value Label and its TextBox are placed at the same scaled point, so while an edit
        /// is open the TextBox sits where the Label was.
        /// </summary>
        private Label labelConNode06Sensor1DisplayMax;
        private TextBox textBoxConNode06Sensor1DisplayMax;
        private Label labelConNode06Sensor1DisplayMin;
        private TextBox textBoxConNode06Sensor1DisplayMin;
        private Label labelConNode06Sensor1PermittedMax;
        private TextBox textBoxConNode06Sensor1PermittedMax;
        private Label labelConNode06Sensor1PermittedMin;
        private TextBox textBoxConNode06Sensor1PermittedMin;
        private Label labelConNode06Sensor1Unit;
        /// <summary>
        /// The unit picker is created only when labelConNode06Sensor1Unit is clicked, and it is
        /// disposed as soon as a selection is committed.
        /// </summary>
        private ComboBox comboBoxConNode06Sensor1Unit;
        /// <summary>
        /// Shows the sensor's Percent value. Clicking it changes its caption instead of hiding it.
        /// </summary>
        private Label labelConNode06Sensor1Percent;
        #endregion


        #region 子ノード06 センサ01

       

        #region センサ位置

        /// <summary>
        /// Opens the location editor. Any earlier TextBox is disposed first, so repeated calls do
        /// not leave two boxes with two sets of handlers on the panel. Unlike the limit editors,
        /// this method does not hide labelConNode06Sensor1Location itself.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1Location()
        {
            if (this.textBoxConNode06Sensor1Location != null) { this.textBoxConNode06Sensor1Location.Dispose(); }
            this.textBoxConNode06Sensor1Location = new TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1Location);
            // Base layout units are scaled and then truncated to int. With MagnifXMainWindow =
            // 1.25, the width 150 becomes 187.5 and then 187 pixels, and the x offset 2 becomes
            // 2.5 and then 2.
            this.textBoxConNode06Sensor1Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1Location.Size = new Size((int)(150f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1Location.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // The box starts with the stored location, so confirming without typing leaves the
            // value as it was.
            this.textBoxConNode06Sensor1Location.Text = PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation;
            this.textBoxConNode06Sensor1Location.BringToFront();
            // Focus puts the caret in the new box, so the user can type at once without clicking
            // into it.
            this.textBoxConNode06Sensor1Location.Focus();
            // Two handlers split the mouse gestures. Single clicks either mark a change or cancel.
            // Double-clicks either commit or discard.
            this.textBoxConNode06Sensor1Location.MouseClick += new MouseEventHandler(textBoxConNode06Sensor1Location_MouseClick);
            this.textBoxConNode06Sensor1Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor1Location_MouseDoubleClick);
        }   // Creat_textBoxConNode06Sensor1Location

        private void textBoxConNode06Sensor1Location_MouseClick(object sender, MouseEventArgs e)
        {
            // A left single click only raises ParamChanged and stores nothing yet. A right single
            // click cancels the edit: it rebuilds the label from the stored location, not from the
            // box text, and disposes the box, so any typed text is lost.
            switch (e.Button)
            {
                case MouseButtons.Left :
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    // The label text comes from the record through
                    // FormatlabelConNodeSensorLocation, so the label shows the last saved
                    // location.
                    this.labelConNode06Sensor1Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation);
                    this.labelConNode06Sensor1Location.Visible = true;
                    this.textBoxConNode06Sensor1Location.Dispose();
                    // Clearing the field means the next call to
                    // Creat_textBoxConNode06Sensor1Location skips its Dispose guard, because the
                    // box is already gone.
                    this.textBoxConNode06Sensor1Location = null;
                    break;;
            }
        }    // textBoxConNode06Sensor1Location_MouseClick

        private void textBoxConNode06Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click commits the box text. A right double-click discards it. In both
            // cases the label is refreshed from the record afterwards.
            switch (e.Button)
            {
                case MouseButtons.Left :
                    // An empty box is not saved, so the location cannot be blanked from here. For
                    // example, clearing the text and double-clicking keeps the old location, while
                    // ParamChanged is still set below.
                    if (this.textBoxConNode06Sensor1Location.Text != "") { PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation = this.textBoxConNode06Sensor1Location.Text;}
                    this.textBoxConNode06Sensor1Location.Dispose();
                    this.textBoxConNode06Sensor1Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    this.textBoxConNode06Sensor1Location.Dispose();
                    this.textBoxConNode06Sensor1Location = null;
                    break;;
            }
            // The label is rebuilt from the record rather than from the box. After a commit it
            // shows the new location, and after a discard it shows the unchanged one.
            this.labelConNode06Sensor1Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation);
            this.labelConNode06Sensor1Location.Visible = true;
        }    // textBoxConNode06Sensor1Location_MouseDoubleClick

        #endregion センサ位置

        #region 表示限界値 許容限界値

        #region 表示限界値 許容限界値 Label

        /// <summary>
        /// Draws the fixed column caption from NamelabelConNodeSensorMaxMin. It has no Click
        /// handler and reads nothing from the sensor record, so it cannot be edited.
        /// </summary>
        private void Creat_labelConNode06Sensor1MaxMin()
        {
            if (this.labelConNode06Sensor1MaxMin != null) { this.labelConNode06Sensor1MaxMin.Dispose(); }
            this.labelConNode06Sensor1MaxMin = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1MaxMin);
            // Only the location is scaled here. AutoSize lets the label's width follow its text
            // and font.
            this.labelConNode06Sensor1MaxMin.Location = new Point((int)(50f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
            this.labelConNode06Sensor1MaxMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1MaxMin.AutoSize = true;
            this.labelConNode06Sensor1MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }    // Creat_labelConNode06Sensor1MaxMin

        #endregion 表示限界値 許容限界値 Label

        #region 上限値　Label

        /// <summary>
        /// This caption for the upper-limit row sits at scaled y = 80, the same row as the
        /// DisplayMax and PermittedMax values.
        /// </summary>
        private void Creat_labelConNode06Sensor1MaxValue()
        {
            if (this.labelConNode06Sensor1MaxValue != null) { this.labelConNode06Sensor1MaxValue.Dispose(); }
            this.labelConNode06Sensor1MaxValue = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1MaxValue);
            this.labelConNode06Sensor1MaxValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            this.labelConNode06Sensor1MaxValue.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1MaxValue.AutoSize = true;
            this.labelConNode06Sensor1MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }    // Creat_labelConNode06Sensor1MaxValue

        #endregion 上限値　Label

        #region 下限値　Label

        /// <summary>
        /// This caption for the lower-limit row sits at scaled y = 100, the same row as the
        /// DisplayMin and PermittedMin values.
        /// </summary>
        private void Creat_labelConNode06Sensor1MinValue()
        {
            if (this.labelConNode06Sensor1MinValue != null) { this.labelConNode06Sensor1MinValue.Dispose(); }
            this.labelConNode06Sensor1MinValue = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1MinValue);
            this.labelConNode06Sensor1MinValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            this.labelConNode06Sensor1MinValue.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1MinValue.AutoSize = true;
            this.labelConNode06Sensor1MinValue.Text = NamelabelConNodeSensorMinValue;
        }    // Creat_labelConNode06Sensor1MinValue

        #endregion 下限値　Label

        #region DispplayMax value

        #region 値　Label

        /// <summary>
        /// Shows DisplayMax using the format string that PDAT_C1Constant.EnumFormat_SensorKind
        /// returns for the sensor Kind, with the value as the first argument and Unit as the
        /// second. The same expression is repeated in the commit handler and in the unit handler,
        /// so a change to the format here must be made there too.
        /// </summary>
        private void Creat_labelConNode06Sensor1DisplayMax()
        {
            if (this.labelConNode06Sensor1DisplayMax != null) { this.labelConNode06Sensor1DisplayMax.Dispose(); }
            this.labelConNode06Sensor1DisplayMax = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1DisplayMax);
            this.labelConNode06Sensor1DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            this.labelConNode06Sensor1DisplayMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1DisplayMax.AutoSize = true;
            this.labelConNode06Sensor1DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            // The Click handler turns this read-only label into an editor. Each call to this
            // method attaches it to a new Label, so the handler is not attached twice to one
            // control.
            this.labelConNode06Sensor1DisplayMax.Click += new EventHandler(labelConNode06Sensor1DisplayMax_Click);
        }    // Creat_labelConNode06Sensor1DisplayMax

        /// <summary>
        /// Creates the editing box first and then hides the label. The box uses the same scaled
        /// point (44, 80), so it takes the label's place.
        /// </summary>
        private void labelConNode06Sensor1DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1DisplayMax();
            this.labelConNode06Sensor1DisplayMax.Visible = false;
        }
        #endregion 値　Label

        #region 値　TextBox

        /// <summary>
        /// Opens the DisplayMax editor, disposing any box left from an earlier call so that only
        /// one box and one pair of handlers exist.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1DisplayMax()
        {
            if (this.textBoxConNode06Sensor1DisplayMax != null) { this.textBoxConNode06Sensor1DisplayMax.Dispose(); }
            this.textBoxConNode06Sensor1DisplayMax = new TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1DisplayMax);
            this.textBoxConNode06Sensor1DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            // Unlike the AutoSize label, the box has a fixed 90 by 20 base size, which is scaled
            // the same way as its position.
            this.textBoxConNode06Sensor1DisplayMax.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1DisplayMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // The box starts at x = 44 and is 90 units wide, so it reaches x = 134, past the
            // PermittedMax label at x = 100. BringToFront keeps the box drawn above that label.
            this.textBoxConNode06Sensor1DisplayMax.BringToFront();
            this.textBoxConNode06Sensor1DisplayMax.Focus();
            // The box is seeded with DisplayMax.ToString(), which uses the current culture.
            // Double.TryParse uses the current culture on commit too, so an untouched value parses
            // back under the same rules.
            this.textBoxConNode06Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax.ToString();
            this.textBoxConNode06Sensor1DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode06Sensor1DisplayMax_MouseClick);
            this.textBoxConNode06Sensor1DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor1DisplayMax_MouseDoubleClick);
        }    // Creat_textBoxConNode06Sensor1DisplayMax

        /// <summary>
        /// Ends a DisplayMax edit. A left double-click stores the parsed text and a right
        /// double-click discards it. Then the label is reformatted and shown again, and the box is
        /// removed.
        /// </summary>
        private void textBoxConNode06Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // DataOut is only a target for TryParse. It is copied into the record only when
            // parsing succeeds.
            double DataOut = 0d;

            switch (e.Button)
            {
                case MouseButtons.Left :
                    // For "12.5", DisplayMax becomes 12.5. For "abc" or an empty box, TryParse
                    // returns false and DisplayMax keeps its old value, but ParamChanged is still
                    // set on the next line.
                    if (Double.TryParse(textBoxConNode06Sensor1DisplayMax.Text, out DataOut)) { PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax = DataOut; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                // A right double-click stores nothing. Execution still falls through to the label
                // refresh and box disposal below.
                case MouseButtons.Right :
                    break;;
            }
            // The label is rebuilt from the record, not from the box, so after a failed parse or a
            // discard it shows the previous value.
            this.labelConNode06Sensor1DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1DisplayMax.Visible = true;
            // Disposing removes the box from the panel. Setting the field to null lets the next
            // label click go through Creat_textBoxConNode06Sensor1DisplayMax with no stale box.
            this.textBoxConNode06Sensor1DisplayMax.Dispose();
            this.textBoxConNode06Sensor1DisplayMax = null;
        }    // textBoxConNode06Sensor1DisplayMax_MouseDoubleClick

        /// <summary>
        /// A left single click inside the box raises ParamChanged before anything is stored. A
        /// right single click does nothing here, unlike the location box, where it cancels the
        /// edit.
        /// </summary>
        private void textBoxConNode06Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    break;;
            }
        }    // textBoxConNode06Sensor1DisplayMax_MouseClick

        #endregion 値　TextBox

        #endregion DispplayMax value

        #region DispplayMin value

        #region 値　Label

        /// <summary>
        /// DisplayMin is shown the same way as DisplayMax, one row lower at scaled y = 100, using
        /// the same kind-specific format string with the value first and Unit second.
        /// </summary>
        private void Creat_labelConNode06Sensor1DisplayMin()
        {
            if (this.labelConNode06Sensor1DisplayMin != null) { this.labelConNode06Sensor1DisplayMin.Dispose(); }
            this.labelConNode06Sensor1DisplayMin = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1DisplayMin);
            this.labelConNode06Sensor1DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            this.labelConNode06Sensor1DisplayMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1DisplayMin.AutoSize = true;
            this.labelConNode06Sensor1DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1DisplayMin.Click += new EventHandler(labelConNode06Sensor1DisplayMin_Click);
        }    // Creat_labelConNode06Sensor1DisplayMin

        /// <summary>
        /// Creates the box at the label's position (44, 100) and then hides the label, so the box
        /// takes its place.
        /// </summary>
        private void labelConNode06Sensor1DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1DisplayMin();
            this.labelConNode06Sensor1DisplayMin.Visible = false;
        }
        #endregion 値　Label

        #region 値　TextBox

        /// <summary>
        /// Opens the DisplayMin editor. Any earlier box is disposed first, and the new one is
        /// seeded with the stored value.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1DisplayMin()
        {
            if (this.textBoxConNode06Sensor1DisplayMin != null) { this.textBoxConNode06Sensor1DisplayMin.Dispose(); }
            this.textBoxConNode06Sensor1DisplayMin = new TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1DisplayMin);
            this.textBoxConNode06Sensor1DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1DisplayMin.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1DisplayMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.textBoxConNode06Sensor1DisplayMin.BringToFront();
            this.textBoxConNode06Sensor1DisplayMin.Focus();
            this.textBoxConNode06Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin.ToString();
            this.textBoxConNode06Sensor1DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode06Sensor1DisplayMin_MouseClick);
            this.textBoxConNode06Sensor1DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor1DisplayMin_MouseDoubleClick);
        }    // Creat_textBoxConNode06Sensor1DisplayMin

        /// <summary>
        /// Commits the DisplayMin text on a left double-click and discards it on a right
        /// double-click. Then it restores the label and removes the box.
        /// </summary>
        private void textBoxConNode06Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double DataOut = 0d;

            switch (e.Button)
            {
                case MouseButtons.Left :
                    // Text that does not parse leaves DisplayMin unchanged. For example, "-5"
                    // stores -5.0 and "five" stores nothing, while ParamChanged is set either way.
                    if (Double.TryParse(textBoxConNode06Sensor1DisplayMin.Text, out DataOut)) { PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin = DataOut; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    break;;
            }
            // Reformatting from the record shows the saved value after a commit and the old value
            // after a discard or a failed parse.
            this.labelConNode06Sensor1DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1DisplayMin.Visible = true;
            this.textBoxConNode06Sensor1DisplayMin.Dispose();
            this.textBoxConNode06Sensor1DisplayMin = null;
        }    // textBoxConNode06Sensor1DisplayMin_MouseDoubleClick

        /// <summary>
        /// A left single click marks the parameters as changed. A right single click has no effect.
        /// </summary>
        private void textBoxConNode06Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    break;;
            }
        }    // textBoxConNode06Sensor1DisplayMin_MouseClick

        #endregion 値　TextBox

        #endregion DispplayMin value

        #region 許容限界値 上限

        #region 値　Label

        /// <summary>
        /// Shows PermittedMax at scaled point (100, 80) with the same kind-specific format string,
        /// the value as the first argument and Unit as the second.
        /// </summary>
        private void Creat_labelConNode06Sensor1PermittedMax()
        {
            if (this.labelConNode06Sensor1PermittedMax != null) { this.labelConNode06Sensor1PermittedMax.Dispose(); }
            this.labelConNode06Sensor1PermittedMax = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1PermittedMax);
            this.labelConNode06Sensor1PermittedMax.Location = new Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            this.labelConNode06Sensor1PermittedMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1PermittedMax.AutoSize = true;
            this.labelConNode06Sensor1PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1PermittedMax.Click += new EventHandler(labelConNode06Sensor1PermittedMax_Click);
        }    // Creat_labelConNode06Sensor1PermittedMax

        /// <summary>
        /// Swaps the label for an editing box at the same position. The box is created before the
        /// label is hidden.
        /// </summary>
        private void labelConNode06Sensor1PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1PermittedMax();
            this.labelConNode06Sensor1PermittedMax.Visible = false;
        }
        #endregion 値　Label

        #region 値　TextBox

        /// <summary>
        /// Opens the PermittedMax editor. Any earlier box is disposed first, so there is at most
        /// one box for this value.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1PermittedMax()
        {
            if (this.textBoxConNode06Sensor1PermittedMax != null) { this.textBoxConNode06Sensor1PermittedMax.Dispose(); }
            this.textBoxConNode06Sensor1PermittedMax = new TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1PermittedMax);
            this.textBoxConNode06Sensor1PermittedMax.Location = new Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1PermittedMax.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1PermittedMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.textBoxConNode06Sensor1PermittedMax.BringToFront();
            this.textBoxConNode06Sensor1PermittedMax.Focus();
            this.textBoxConNode06Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax.ToString();
            this.textBoxConNode06Sensor1PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode06Sensor1PermittedMax_MouseClick);
            this.textBoxConNode06Sensor1PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor1PermittedMax_MouseDoubleClick);
        }    // Creat_textBoxConNode06Sensor1PermittedMax

        /// <summary>
        /// Ends a PermittedMax edit. The label is shown again and the box is disposed and cleared
        /// for both the left and the right button.
        /// </summary>
        private void textBoxConNode06Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double DataOut = 0d;

            switch (e.Button)
            {
                case MouseButtons.Left :
                    // Only text that parses as a double replaces PermittedMax. For example, "100"
                    // stores 100.0 and an empty box keeps the old limit.
                    if (Double.TryParse(textBoxConNode06Sensor1PermittedMax.Text, out DataOut)) { PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax = DataOut; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    break;;
            }
            // The label is rebuilt from the stored value, so it matches what was actually saved
            // rather than what was typed.
            this.labelConNode06Sensor1PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1PermittedMax.Visible = true;
            this.textBoxConNode06Sensor1PermittedMax.Dispose();
            this.textBoxConNode06Sensor1PermittedMax = null;
        }    // textBoxConNode06Sensor1PermittedMax_MouseDoubleClick

        /// <summary>
        /// A left single click raises ParamChanged. A right single click is ignored.
        /// </summary>
        private void textBoxConNode06Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    break;;
            }
        }    // textBoxConNode06Sensor1PermittedMax_MouseClick

        #endregion 値　TextBox

        #endregion 許容限界値 上限

        #region 許容限界値 下限

        #region 値　Label

        /// <summary>
        /// Shows PermittedMin at scaled point (100, 100), below PermittedMax, using the same format
        /// string and arguments as the other limit labels.
        /// </summary>
        private void Creat_labelConNode06Sensor1PermittedMin()
        {
            if (this.labelConNode06Sensor1PermittedMin != null) { this.labelConNode06Sensor1PermittedMin.Dispose(); }
            this.labelConNode06Sensor1PermittedMin = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1PermittedMin);
            this.labelConNode06Sensor1PermittedMin.Location = new Point((int)(100f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            this.labelConNode06Sensor1PermittedMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1PermittedMin.AutoSize = true;
            this.labelConNode06Sensor1PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1PermittedMin.Click += new EventHandler(labelConNode06Sensor1PermittedMin_Click);
        }    // Creat_labelConNode06Sensor1PermittedMin

        private void labelConNode06Sensor1PermittedMin_Click(object sender, EventArgs e)
        {
            // Creates the box at (100, 100) over the label and then hides the label.
            Creat_textBoxConNode06Sensor1PermittedMin();
            this.labelConNode06Sensor1PermittedMin.Visible = false;
        }
        #endregion 値　Label

        #region 値　TextBox

        /// <summary>
        /// Opens the PermittedMin editor. Here the text is set before BringToFront and Focus, while
        /// the other editors set it after, but the box still opens with the stored value.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1PermittedMin()
        {
            if (this.textBoxConNode06Sensor1PermittedMin != null) { this.textBoxConNode06Sensor1PermittedMin.Dispose(); }
            this.textBoxConNode06Sensor1PermittedMin = new TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1PermittedMin);
            this.textBoxConNode06Sensor1PermittedMin.Location = new Point((int)(100f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1PermittedMin.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode06Sensor1PermittedMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.textBoxConNode06Sensor1PermittedMin.Text = PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin.ToString();
            this.textBoxConNode06Sensor1PermittedMin.BringToFront();
            this.textBoxConNode06Sensor1PermittedMin.Focus();
            this.textBoxConNode06Sensor1PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode06Sensor1PermittedMin_MouseClick);
            this.textBoxConNode06Sensor1PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor1PermittedMin_MouseDoubleClick);
        }    // Creat_textBoxConNode06Sensor1PermittedMin

        /// <summary>
        /// Ends a PermittedMin edit by committing on a left double-click or discarding on a right
        /// double-click, then restores the label and removes the box.
        /// </summary>
        private void textBoxConNode06Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double DataOut = 0d;

            switch (e.Button)
            {
                case MouseButtons.Left :
                    // A failed parse keeps the previous PermittedMin, while ParamChanged is still
                    // raised.
                    if (Double.TryParse(textBoxConNode06Sensor1PermittedMin.Text, out DataOut)) { PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin = DataOut; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    break;;
            }
            // The label is refreshed from the record so that it shows the stored limit.
            this.labelConNode06Sensor1PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1PermittedMin.Visible = true;
            this.textBoxConNode06Sensor1PermittedMin.Dispose();
            this.textBoxConNode06Sensor1PermittedMin = null;
        }    // textBoxConNode06Sensor1PermittedMin_MouseDoubleClick

        /// <summary>
        /// A left single click marks the parameters as changed. A right single click does nothing.
        /// </summary>
        private void textBoxConNode06Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left :
                    PDAT_M1Parameter.ParamChanged = true;
                    break;;
                case MouseButtons.Right :
                    break;;
            }
        }    // textBoxConNode06Sensor1PermittedMin_MouseClick

        #endregion 値　TextBox

        #endregion 許容限界値 下限

        #endregion 表示限界値 許容限界値

        #region 単位

        #region 変更　Label

        /// <summary>
        /// Shows the stored Unit string after a fixed prefix. Clicking the label replaces it with
        /// the unit picker.
        /// </summary>
        private void Creat_labelConNode06Sensor1Unit()
        {
            if (this.labelConNode06Sensor1Unit != null) { this.labelConNode06Sensor1Unit.Dispose(); }
            this.labelConNode06Sensor1Unit = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1Unit);
            this.labelConNode06Sensor1Unit.Location = new Point((int)(4f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
            this.labelConNode06Sensor1Unit.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1Unit.AutoSize = true;
            this.labelConNode06Sensor1Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1Unit.Click += new EventHandler(labelConNode06Sensor1Unit_Click);
        }    // Creat_labelConNode06Sensor1Unit

        /// <summary>
        /// Hides the label first and then builds the combo box at the same scaled point (4, 120).
        /// </summary>
        private void labelConNode06Sensor1Unit_Click(object sender, EventArgs e)
        {
            this.labelConNode06Sensor1Unit.Visible = false;
            Creat_comboBoxConNode06Sensor1Unit();
        }
        #endregion 変更　Label

        #region 変更　ComboBox

        /// <summary>
        /// Builds the unit picker. Any earlier combo box is disposed first, so repeated label
        /// clicks do not stack pickers or handlers.
        /// </summary>
        private void Creat_comboBoxConNode06Sensor1Unit()
        {
            if (this.comboBoxConNode06Sensor1Unit != null) { this.comboBoxConNode06Sensor1Unit.Dispose(); }
            this.comboBoxConNode06Sensor1Unit = new ComboBox();
            this.panelConNode06Sensor1.Controls.Add(this.comboBoxConNode06Sensor1Unit);
            this.comboBoxConNode06Sensor1Unit.Location = new Point((int)(4f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
            this.comboBoxConNode06Sensor1Unit.Size = new Size((int)(75f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.comboBoxConNode06Sensor1Unit.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // SelectionChangeCommitted is raised only when the user commits a choice, not when
            // Text or Items are set below, so filling the list does not write to the record.
            this.comboBoxConNode06Sensor1Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode06Sensor1Unit_SelectionChangeCommitted);
            this.comboBoxConNode06Sensor1Unit.BringToFront();
            this.comboBoxConNode06Sensor1Unit.Items.Clear();
            // The initial text is the name that PDAT_C1Constant.EnumName_Unit returns for the
            // sensor Kind, not the stored Unit string. Setting Text selects no item.
            this.comboBoxConNode06Sensor1Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
            // The handler stores the text of the chosen item, not its index, so repeated entries
            // in this list write identical Unit strings.
            this.comboBoxConNode06Sensor1Unit.Items.Add("度C");
            this.comboBoxConNode06Sensor1Unit.Items.Add("kPa");
            this.comboBoxConNode06Sensor1Unit.Items.Add("%RH");
            this.comboBoxConNode06Sensor1Unit.Items.Add("l/m");
            this.comboBoxConNode06Sensor1Unit.Items.Add("mA");
            this.comboBoxConNode06Sensor1Unit.Items.Add("G");
            this.comboBoxConNode06Sensor1Unit.Items.Add("度");
            this.comboBoxConNode06Sensor1Unit.Items.Add("??");
            this.comboBoxConNode06Sensor1Unit.Items.Add("度C");
            this.comboBoxConNode06Sensor1Unit.Items.Add("kPa");
            this.comboBoxConNode06Sensor1Unit.Items.Add("%RH");
            this.comboBoxConNode06Sensor1Unit.Items.Add("l/m");
            this.comboBoxConNode06Sensor1Unit.Items.Add("PPM");
            this.comboBoxConNode06Sensor1Unit.Items.Add("PPM");
            this.comboBoxConNode06Sensor1Unit.Items.Add("  ");
        }    // Creat_comboBoxConNode06Sensor1Unit

        /// <summary>
        /// Stores the chosen unit text, raises ParamChanged, and refreshes every label that
        /// includes the unit. Then it shows the unit label again and disposes the picker.
        /// </summary>
        private void comboBoxConNode06Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex points to the item the user just committed, and that item's text
            // becomes the new Unit string.
            PDAT_M1Parameter.Remote[6].Sensor1.Unit = this.comboBoxConNode06Sensor1Unit.Items[this.comboBoxConNode06Sensor1Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            this.labelConNode06Sensor1Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            // All four limit labels pass Unit to String.Format, so they are reformatted here.
            // Without this step they would keep the old text until their next edit.
            this.labelConNode06Sensor1DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            this.labelConNode06Sensor1PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            // Showing the label before disposing the picker returns this row to its read-only
            // look.
            this.labelConNode06Sensor1Unit.Visible = true;
            this.comboBoxConNode06Sensor1Unit.Dispose();
        }    // comboBoxConNode06Sensor1Unit_SelectionChangeCommitted

        #endregion 変更　ComboBox

        #endregion 単位

        #region 出力値

        #region Label

        /// <summary>
        /// Shows the sensor's Percent value at scaled point (70, 120), on the same row as the unit
        /// controls, using FormatlabelConNodeSensorPercent.
        /// </summary>
        private void Creat_labelConNode06Sensor1Percent()
        {
            if (this.labelConNode06Sensor1Percent != null) { this.labelConNode06Sensor1Percent.Dispose(); }
            this.labelConNode06Sensor1Percent = new Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1Percent);
            this.labelConNode06Sensor1Percent.Location = new Point((int)(70f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
            this.labelConNode06Sensor1Percent.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode06Sensor1Percent.AutoSize = true;
            this.labelConNode06Sensor1Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor1.Percent);
            // The Click handler starts the percent edit. Because each call creates a new Label,
            // the handler is attached once per label.
            this.labelConNode06Sensor1Percent.Click += new EventHandler(labelConNode06Sensor1Percent_Click);
        }    // Creat_labelConNode06Sensor1Percent

        /// <summary>
        /// Unlike the other value labels, this label stays visible. After
        /// Creat_textBoxConNode06Sensor1Percent is called, its text switches from the formatted
        /// value to the caption NamelabelConNodeSensorPercent.
        /// </summary>
        private void labelConNode06Sensor1Percent_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1Percent();
            this.labelConNode06Sensor1Percent.Text = NamelabelConNodeSensorPercent;
        }


        #endregion Label

        #endregion 出力値

        #endregion 子ノード06 センサ01

    }

}
