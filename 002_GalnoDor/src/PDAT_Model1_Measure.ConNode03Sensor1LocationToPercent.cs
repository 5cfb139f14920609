/*
 * Builds and edits the controls in panelConNode03Sensor1 that show and change the settings of
 * Sensor1 in PDAT_M1Parameter.Remote[3]: location text, display max and min, permitted max and
 * min, unit and percent. Each editable value shows as a label; clicking it creates an editor
 * (TextBox or ComboBox) at the same scaled position and hides or relabels the label. A left
 * double-click on a text editor writes the value back, and a committed unit choice writes the unit
 * back; ParamChanged is then set and the label is rebuilt from the stored parameter. All
 * positions, sizes and font sizes are multiplied by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize. Each Creat_ method disposes the control its field holds before creating a new
 * one, so calling it again does not stack duplicates in the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Creates the clickable label for the sensor's location text at design position (2, 42),
        /// scaled by the window factors. With MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 it
        /// lands at (3, 52), because the int cast truncates 52.5. Its text comes from
        /// FormatlabelConNodeSensorLocation filled with SensorLocation, so it always mirrors the
        /// stored parameter, not what an editor last showed.
        /// </summary>
        private void Creat_labelConNode03Sensor1Location()
        {
            // Disposing the old label removes it from the panel's Controls collection, and its
            // Click handler goes with it. This lets the method be called again without leaving an
            // orphan label behind the new one.
            if (labelConNode03Sensor1Location != null) { labelConNode03Sensor1Location.Dispose(); }

            labelConNode03Sensor1Location = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1Location);
            labelConNode03Sensor1Location.Location = new Point((int)(2.0f * this.MagnifXMainWindow), (int)(42.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1Location.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1Location.AutoSize = true;
            labelConNode03Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation);

            // The handler is attached to the new instance only, so each rebuild gets exactly one
            // Click subscription.
            this.labelConNode03Sensor1Location.Click += new EventHandler(this.labelConNode03Sensor1Location_Click);
        }

        /// <summary>
        /// Clicking the label swaps it for a TextBox at the same spot. The box is created before
        /// the label is hidden, so the area never shows empty.
        /// </summary>
        private void labelConNode03Sensor1Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor1Location();
            labelConNode03Sensor1Location.Visible = false;
        }

        /// <summary>
        /// Creates the TextBox editor over the location label, using the same scaled point (2, 42)
        /// with a 150 by 42 design size. It is prefilled with the stored SensorLocation, so an edit
        /// starts from the current value.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1Location()
        {
            // A box left over from an earlier edit is disposed first. Disposing also unhooks its
            // mouse handlers, so they cannot fire on a stale control.
            if (textBoxConNode03Sensor1Location != null) { textBoxConNode03Sensor1Location.Dispose(); }

            textBoxConNode03Sensor1Location = new TextBox();

            panelConNode03Sensor1.Controls.Add(this.textBoxConNode03Sensor1Location);
            textBoxConNode03Sensor1Location.Location = new Point((int)(2.0f * this.MagnifXMainWindow), (int)(42.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1Location.Size = new Size((int)(150.0f * this.MagnifXMainWindow), (int)(42.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1Location.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            textBoxConNode03Sensor1Location.Text = PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation;

            // BringToFront puts the box above the label, which is still visible at this point.
            // Focus lets typing start at once.
            this.textBoxConNode03Sensor1Location.BringToFront();
            this.textBoxConNode03Sensor1Location.Focus();
            
            this.textBoxConNode03Sensor1Location.MouseClick += new MouseEventHandler(textBoxConNode03Sensor1Location_MouseClick);
            this.textBoxConNode03Sensor1Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor1Location_MouseDoubleClick);
        }

        /// <summary>
        /// A single click on the editor only sets ParamChanged for the left button; the text is not
        /// stored yet. A right click cancels the edit. The label is refreshed from the unchanged
        /// SensorLocation and shown again, then the box is disposed.
        /// </summary>
        private void textBoxConNode03Sensor1Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    this.labelConNode03Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation);
                    labelConNode03Sensor1Location.Visible = true;
                    textBoxConNode03Sensor1Location.Dispose();
                    // Setting the field to null after Dispose marks that no editor is open.
                    // Creat_textBoxConNode03Sensor1Location then skips its own dispose next time.
                    textBoxConNode03Sensor1Location = null;
                    break;
            }
        }

        /// <summary>
        /// A left double-click commits the text to SensorLocation and a right double-click discards
        /// it. With either button the box is disposed and set to null. Afterwards the label is
        /// rebuilt from the stored value and shown, so after a discard it shows the old location.
        /// </summary>
        private void textBoxConNode03Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty box is not stored, so a cleared field keeps the previous location,
                    // yet ParamChanged is still set just below. For example, typing "Room A"
                    // stores "Room A"; deleting all text and double-clicking leaves the old value
                    // in place.
                    if (this.textBoxConNode03Sensor1Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation = this.textBoxConNode03Sensor1Location.Text;
                    }
                    this.textBoxConNode03Sensor1Location.Dispose();
                    this.textBoxConNode03Sensor1Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    this.textBoxConNode03Sensor1Location.Dispose();
                    this.textBoxConNode03Sensor1Location = null;
                    break;
            }
            // These two lines run after the switch for every button, including middle or extra
            // buttons. For those buttons the box is not disposed, and the label appears again
            // while the box is still open.
            this.labelConNode03Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation);
            labelConNode03Sensor1Location.Visible = true;
        }

        /// <summary>
        /// Static caption placed above the max and min rows at design position (50, 60). It has no
        /// click handler, so it cannot be edited.
        /// </summary>
        private void Creat_labelConNode03Sensor1MaxMin()
        {
            if (labelConNode03Sensor1MaxMin != null) { labelConNode03Sensor1MaxMin.Dispose(); }

            labelConNode03Sensor1MaxMin = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1MaxMin);
            labelConNode03Sensor1MaxMin.Location = new Point((int)(50.0f * this.MagnifXMainWindow), (int)(60.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1MaxMin.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1MaxMin.AutoSize = true;
            labelConNode03Sensor1MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }

        /// <summary>
        /// Static caption for the max row at y = 80, to the left of the DisplayMax (x 44) and
        /// PermittedMax (x 100) value labels.
        /// </summary>
        private void Creat_labelConNode03Sensor1MaxValue()
        {
            if (labelConNode03Sensor1MaxValue != null) { labelConNode03Sensor1MaxValue.Dispose(); }

            labelConNode03Sensor1MaxValue = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1MaxValue);
            labelConNode03Sensor1MaxValue.Location = new Point((int)(2.0f * this.MagnifXMainWindow), (int)(80.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1MaxValue.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1MaxValue.AutoSize = true;
            labelConNode03Sensor1MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }

        /// <summary>
        /// Static caption for the min row at y = 100, to the left of the DisplayMin and
        /// PermittedMin value labels.
        /// </summary>
        private void Creat_labelConNode03Sensor1MinValue()
        {
            if (labelConNode03Sensor1MinValue != null) { labelConNode03Sensor1MinValue.Dispose(); }

            labelConNode03Sensor1MinValue = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1MinValue);
            labelConNode03Sensor1MinValue.Location = new Point((int)(2.0f * this.MagnifXMainWindow), (int)(100.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1MinValue.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1MinValue.AutoSize = true;
            labelConNode03Sensor1MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        /// <summary>
        /// Creates the editable DisplayMax label. The format string comes from
        /// EnumFormat_SensorKind for the sensor's Kind with 0 as its second argument. It is filled
        /// with DisplayMax as {0} and Unit as {1}, so a change of unit or kind needs this text
        /// rebuilt, as comboBoxConNode03Sensor1Unit_SelectionChangeCommitted does.
        /// </summary>
        private void Creat_labelConNode03Sensor1DisplayMax()
        {
            if (labelConNode03Sensor1DisplayMax != null) { labelConNode03Sensor1DisplayMax.Dispose(); }

            labelConNode03Sensor1DisplayMax = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1DisplayMax);
            labelConNode03Sensor1DisplayMax.Location = new Point((int)(44.0f * this.MagnifXMainWindow), (int)(80.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1DisplayMax.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1DisplayMax.AutoSize = true;
            labelConNode03Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1DisplayMax.Click += new EventHandler(labelConNode03Sensor1DisplayMax_Click);
        }
        /// <summary>
        /// Opens the numeric editor over the label and hides the label. The editor is created
        /// before the label is hidden.
        /// </summary>
        private void labelConNode03Sensor1DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor1DisplayMax();
            labelConNode03Sensor1DisplayMax.Visible = false;
        }
        /// <summary>
        /// Creates a 90 by 20 (design units) TextBox at the DisplayMax label's position. It is
        /// filled with DisplayMax.ToString() in the current culture, so the decimal separator
        /// matches what double.TryParse expects on commit.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1DisplayMax()
        {
            if (textBoxConNode03Sensor1DisplayMax != null) { textBoxConNode03Sensor1DisplayMax.Dispose(); }

            textBoxConNode03Sensor1DisplayMax = new TextBox();

            panelConNode03Sensor1.Controls.Add(this.textBoxConNode03Sensor1DisplayMax);
            textBoxConNode03Sensor1DisplayMax.Location = new Point((int)(44.0f * this.MagnifXMainWindow), (int)(80.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1DisplayMax.Size = new Size((int)(90.0f * this.MagnifXMainWindow), (int)(20.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1DisplayMax.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            textBoxConNode03Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax.ToString();

            this.textBoxConNode03Sensor1DisplayMax.BringToFront();
            this.textBoxConNode03Sensor1DisplayMax.Focus();

            this.textBoxConNode03Sensor1DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode03Sensor1DisplayMax_MouseClick);
            this.textBoxConNode03Sensor1DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor1DisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// A left double-click parses the text and stores it only if parsing succeeds. ParamChanged
        /// is set either way. For example, "12.5" stores 12.5, while "abc" keeps the old
        /// DisplayMax. Any other button changes nothing, and then every path refreshes the label,
        /// shows it and disposes the box, so a right double-click cancels the edit.
        /// </summary>
        private void textBoxConNode03Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // f starts at 0 but is used only inside the TryParse branch. A failed parse therefore
            // never writes 0 into DisplayMax.
            double f = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode03Sensor1DisplayMax.Text, out f))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax = f;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelConNode03Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1DisplayMax.Visible = true;
            // The label is refreshed before the box is disposed. The field is then set to null so
            // the next label click builds a new editor.
            this.textBoxConNode03Sensor1DisplayMax.Dispose();
            this.textBoxConNode03Sensor1DisplayMax = null;
        }
        /// <summary>
        /// A single click does not close this editor. A left click only sets ParamChanged and a
        /// right click does nothing; closing happens on double-click.
        /// </summary>
        private void textBoxConNode03Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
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

        /// <summary>
        /// Editable DisplayMin label in the min row at design position (44, 100). It uses the same
        /// kind-based format and Unit as the DisplayMax label.
        /// </summary>
        private void Creat_labelConNode03Sensor1DisplayMin()
        {
            if (labelConNode03Sensor1DisplayMin != null) { labelConNode03Sensor1DisplayMin.Dispose(); }

            labelConNode03Sensor1DisplayMin = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1DisplayMin);
            labelConNode03Sensor1DisplayMin.Location = new Point((int)(44.0f * this.MagnifXMainWindow), (int)(100.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1DisplayMin.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1DisplayMin.AutoSize = true;
            labelConNode03Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);

            labelConNode03Sensor1DisplayMin.Click += new EventHandler(labelConNode03Sensor1DisplayMin_Click);
        }
        /// <summary>
        /// Swaps the DisplayMin label for its TextBox editor, creating the editor before hiding the
        /// label.
        /// </summary>
        private void labelConNode03Sensor1DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor1DisplayMin();
            labelConNode03Sensor1DisplayMin.Visible = false;
        }
        /// <summary>
        /// Same editor layout as DisplayMax, one row lower. The prefill text is set after Focus is
        /// called. Both happen inside this method, so the box still opens showing the current
        /// DisplayMin.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1DisplayMin()
        {
            if (textBoxConNode03Sensor1DisplayMin != null) { textBoxConNode03Sensor1DisplayMin.Dispose(); }

            textBoxConNode03Sensor1DisplayMin = new TextBox();

            panelConNode03Sensor1.Controls.Add(this.textBoxConNode03Sensor1DisplayMin);
            textBoxConNode03Sensor1DisplayMin.Location = new Point((int)(44.0f * this.MagnifXMainWindow), (int)(100.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1DisplayMin.Size = new Size((int)(90.0f * this.MagnifXMainWindow), (int)(20.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1DisplayMin.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            
            this.textBoxConNode03Sensor1DisplayMin.BringToFront();
            this.textBoxConNode03Sensor1DisplayMin.Focus();

            textBoxConNode03Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin.ToString();
            this.textBoxConNode03Sensor1DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode03Sensor1DisplayMin_MouseClick);
            this.textBoxConNode03Sensor1DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor1DisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commit and cancel behave as in the DisplayMax editor. A left double-click stores a
        /// parsed value, keeps the old value if parsing fails, and sets ParamChanged. Every button
        /// then refreshes the label and disposes and clears the box.
        /// </summary>
        private void textBoxConNode03Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double f = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode03Sensor1DisplayMin.Text, out f))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin = f;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelConNode03Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1DisplayMin.Visible = true;
            this.textBoxConNode03Sensor1DisplayMin.Dispose();
            this.textBoxConNode03Sensor1DisplayMin = null;
        }
        /// <summary>
        /// A single click on the DisplayMin editor never closes it. The left button only sets
        /// ParamChanged.
        /// </summary>
        private void textBoxConNode03Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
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

        /// <summary>
        /// Editable PermittedMax label at design position (100, 80), the right-hand column of the
        /// max row. It uses the same kind-based format string with PermittedMax and Unit.
        /// </summary>
        private void Creat_labelConNode03Sensor1PermittedMax()
        {
            if (labelConNode03Sensor1PermittedMax != null) { labelConNode03Sensor1PermittedMax.Dispose(); }

            labelConNode03Sensor1PermittedMax = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1PermittedMax);
            labelConNode03Sensor1PermittedMax.Location = new Point((int)(100.0f * this.MagnifXMainWindow), (int)(80.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1PermittedMax.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1PermittedMax.AutoSize = true;
            labelConNode03Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1PermittedMax.Click += new EventHandler(labelConNode03Sensor1PermittedMax_Click);
        }
        /// <summary>
        /// Opens the PermittedMax editor and then hides its label.
        /// </summary>
        private void labelConNode03Sensor1PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor1PermittedMax();
            labelConNode03Sensor1PermittedMax.Visible = false;
        }
        /// <summary>
        /// Creates the PermittedMax TextBox over its label, with the same 90 by 20 scaled size as
        /// the other numeric editors. The editor is prefilled with the current PermittedMax.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1PermittedMax()
        {
            if (textBoxConNode03Sensor1PermittedMax != null) { textBoxConNode03Sensor1PermittedMax.Dispose(); }

            textBoxConNode03Sensor1PermittedMax = new TextBox();

            panelConNode03Sensor1.Controls.Add(this.textBoxConNode03Sensor1PermittedMax);
            textBoxConNode03Sensor1PermittedMax.Location = new Point((int)(100.0f * this.MagnifXMainWindow), (int)(80.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1PermittedMax.Size = new Size((int)(90.0f * this.MagnifXMainWindow), (int)(20.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1PermittedMax.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            
            this.textBoxConNode03Sensor1PermittedMax.BringToFront();
            this.textBoxConNode03Sensor1PermittedMax.Focus();

            textBoxConNode03Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax.ToString();
            this.textBoxConNode03Sensor1PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode03Sensor1PermittedMax_MouseClick);
            this.textBoxConNode03Sensor1PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor1PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// A left double-click stores the parsed PermittedMax, or keeps the old value when the text
        /// is not a number, and sets ParamChanged. Every button then refreshes the label and closes
        /// the editor.
        /// </summary>
        private void textBoxConNode03Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double f = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode03Sensor1PermittedMax.Text, out f))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax = f;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelConNode03Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1PermittedMax.Visible = true;
            this.textBoxConNode03Sensor1PermittedMax.Dispose();
            this.textBoxConNode03Sensor1PermittedMax = null;
        }
        /// <summary>
        /// A single click on the PermittedMax editor only sets ParamChanged for the left button and
        /// leaves the editor open.
        /// </summary>
        private void textBoxConNode03Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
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

        /// <summary>
        /// Editable PermittedMin label at design position (100, 100), the right-hand column of the
        /// min row. It uses the same format rule as the other three limit labels.
        /// </summary>
        private void Creat_labelConNode03Sensor1PermittedMin()
        {
            if (labelConNode03Sensor1PermittedMin != null) { labelConNode03Sensor1PermittedMin.Dispose(); }

            labelConNode03Sensor1PermittedMin = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1PermittedMin);
            labelConNode03Sensor1PermittedMin.Location = new Point((int)(100.0f * this.MagnifXMainWindow), (int)(100.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1PermittedMin.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1PermittedMin.AutoSize = true;
            labelConNode03Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1PermittedMin.Click += new EventHandler(labelConNode03Sensor1PermittedMin_Click);
        }
        /// <summary>
        /// Opens the PermittedMin editor and then hides its label.
        /// </summary>
        private void labelConNode03Sensor1PermittedMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor1PermittedMin();
            labelConNode03Sensor1PermittedMin.Visible = false;
        }
        /// <summary>
        /// Creates the PermittedMin TextBox at the label's scaled position. Unlike the DisplayMin
        /// editor, it sets the prefill text before BringToFront and Focus.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1PermittedMin()
        {
            if (textBoxConNode03Sensor1PermittedMin != null) { textBoxConNode03Sensor1PermittedMin.Dispose(); }

            textBoxConNode03Sensor1PermittedMin = new TextBox();

            panelConNode03Sensor1.Controls.Add(this.textBoxConNode03Sensor1PermittedMin);
            textBoxConNode03Sensor1PermittedMin.Location = new Point((int)(100.0f * this.MagnifXMainWindow), (int)(100.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1PermittedMin.Size = new Size((int)(90.0f * this.MagnifXMainWindow), (int)(20.0f * this.MagnifYMainWindow));
            textBoxConNode03Sensor1PermittedMin.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            textBoxConNode03Sensor1PermittedMin.Text = PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin.ToString();

            this.textBoxConNode03Sensor1PermittedMin.BringToFront();
            this.textBoxConNode03Sensor1PermittedMin.Focus();

            this.textBoxConNode03Sensor1PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode03Sensor1PermittedMin_MouseClick);
            this.textBoxConNode03Sensor1PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor1PermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// A left double-click stores the parsed PermittedMin when parsing succeeds and always sets
        /// ParamChanged. Every button then refreshes the label from the stored value and disposes
        /// and clears the editor.
        /// </summary>
        private void textBoxConNode03Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double f = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode03Sensor1PermittedMin.Text, out f))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin = f;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelConNode03Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1PermittedMin.Visible = true;
            this.textBoxConNode03Sensor1PermittedMin.Dispose();
            this.textBoxConNode03Sensor1PermittedMin = null;
        }
        /// <summary>
        /// A single click on the PermittedMin editor does not commit or close it.
        /// </summary>
        private void textBoxConNode03Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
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

        /// <summary>
        /// Clickable unit label at design position (4, 120). It shows Unit through a fixed format
        /// string, not the kind-based one used by the limit labels.
        /// </summary>
        private void Creat_labelConNode03Sensor1Unit()
        {
            if (labelConNode03Sensor1Unit != null) { labelConNode03Sensor1Unit.Dispose(); }

            labelConNode03Sensor1Unit = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1Unit);
            labelConNode03Sensor1Unit.Location = new Point((int)(4.0f * this.MagnifXMainWindow), (int)(120.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1Unit.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1Unit.AutoSize = true;
            labelConNode03Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1Unit.Click += new EventHandler(labelConNode03Sensor1Unit_Click);
        }

        /// <summary>
        /// Unlike the text editors, the label is hidden first and then the ComboBox is created in
        /// its place.
        /// </summary>
        private void labelConNode03Sensor1Unit_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor1Unit.Visible = false;
            Creat_comboBoxConNode03Sensor1Unit();
        }

        /// <summary>
        /// Creates the unit ComboBox over the unit label, then fills its list with a fixed set of
        /// unit strings. Its text is first set to EnumName_Unit for the sensor's Kind. The list is
        /// added after that, so the box opens showing that name without selecting any item.
        /// </summary>
        private void Creat_comboBoxConNode03Sensor1Unit()
        {
            if (comboBoxConNode03Sensor1Unit != null) { comboBoxConNode03Sensor1Unit.Dispose(); }

            comboBoxConNode03Sensor1Unit = new ComboBox();

            panelConNode03Sensor1.Controls.Add(this.comboBoxConNode03Sensor1Unit);
            comboBoxConNode03Sensor1Unit.Location = new Point((int)(4.0f * this.MagnifXMainWindow), (int)(120.0f * this.MagnifYMainWindow));
            comboBoxConNode03Sensor1Unit.Size = new Size((int)(75.0f * this.MagnifXMainWindow), (int)(20.0f * this.MagnifYMainWindow));
            comboBoxConNode03Sensor1Unit.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            // The handler is tied to SelectionChangeCommitted, which fires only when the user
            // picks an item, so setting Text and filling Items here does not trigger a write.
            this.comboBoxConNode03Sensor1Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode03Sensor1Unit_SelectionChangeCommitted);
            this.comboBoxConNode03Sensor1Unit.BringToFront();

            // The Items collection of a new ComboBox starts empty, so Clear has no effect on a
            // first build.
            this.comboBoxConNode03Sensor1Unit.Items.Clear();
            this.comboBoxConNode03Sensor1Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            comboBoxConNode03Sensor1Unit.Items.Add("度C");
            comboBoxConNode03Sensor1Unit.Items.Add("kPa");
            comboBoxConNode03Sensor1Unit.Items.Add("%RH");
            comboBoxConNode03Sensor1Unit.Items.Add("l/m");
            comboBoxConNode03Sensor1Unit.Items.Add("mA");
            comboBoxConNode03Sensor1Unit.Items.Add("G");
            comboBoxConNode03Sensor1Unit.Items.Add("度");
            comboBoxConNode03Sensor1Unit.Items.Add("??");
            comboBoxConNode03Sensor1Unit.Items.Add("度C");
            comboBoxConNode03Sensor1Unit.Items.Add("kPa");
            comboBoxConNode03Sensor1Unit.Items.Add("%RH");
            comboBoxConNode03Sensor1Unit.Items.Add("l/m");
            comboBoxConNode03Sensor1Unit.Items.Add("PPM");
            comboBoxConNode03Sensor1Unit.Items.Add("PPM");
            comboBoxConNode03Sensor1Unit.Items.Add("  ");
        }

        /// <summary>
        /// Stores the chosen item's text as the sensor's Unit and sets ParamChanged. It then
        /// rebuilds the unit label and all four limit labels, because each of them formats Unit
        /// into its text. The ComboBox is then disposed and the unit label shown again; the field
        /// still refers to the disposed box until Creat_comboBoxConNode03Sensor1Unit disposes it
        /// again before building a new one.
        /// </summary>
        private void comboBoxConNode03Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex is valid here because the event fires after a pick from the list.
            // Items[SelectedIndex].ToString() is therefore one of the strings added in
            // Creat_comboBoxConNode03Sensor1Unit.
            PDAT_M1Parameter.Remote[3].Sensor1.Unit = comboBoxConNode03Sensor1Unit.Items[comboBoxConNode03Sensor1Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode03Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            labelConNode03Sensor1Unit.Visible = true;
            this.comboBoxConNode03Sensor1Unit.Dispose();
        }

        /// <summary>
        /// Clickable label at design position (70, 120), beside the unit label. It shows Percent
        /// through FormatlabelConNodeSensorPercent.
        /// </summary>
        private void Creat_labelConNode03Sensor1Percent()
        {
            if (labelConNode03Sensor1Percent != null) { labelConNode03Sensor1Percent.Dispose(); }

            labelConNode03Sensor1Percent = new Label();

            panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1Percent);
            labelConNode03Sensor1Percent.Location = new Point((int)(70.0f * this.MagnifXMainWindow), (int)(120.0f * this.MagnifYMainWindow));
            labelConNode03Sensor1Percent.Font = new Font(BasicFontName, 8.0f * this.MagnifFontSize);
            labelConNode03Sensor1Percent.AutoSize = true;
            labelConNode03Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[3].Sensor1.Percent);
            labelConNode03Sensor1Percent.Click += new EventHandler(labelConNode03Sensor1Percent_Click);
        }
        /// <summary>
        /// This handler does not hide the label; it replaces the label's text with the caption
        /// NamelabelConNodeSensorPercent. The label therefore shows the caption rather than the
        /// formatted Percent until its text is set from Percent again.
        /// </summary>
        private void labelConNode03Sensor1Percent_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor1Percent();
            labelConNode03Sensor1Percent.Text = NamelabelConNodeSensorPercent;
        }
    }
}
