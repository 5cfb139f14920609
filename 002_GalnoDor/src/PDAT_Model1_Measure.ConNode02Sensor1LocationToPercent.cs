/*
 * Edits the settings of Sensor1 on remote node 2 in place. Each value is shown as a Label on
 * panelConNode02Sensor1, and clicking one makes a TextBox or ComboBox at the same scaled point,
 * filled from PDAT_M1Parameter.Remote[2].Sensor1. A left double-click (or a picked list item)
 * writes the input back to that shared object and sets PDAT_M1Parameter.ParamChanged. The label is
 * then rebuilt from the stored value and shown again, and the editor is disposed. The Creat_label
 * methods must run before any click handler, because the handlers read and change those label
 * fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        //------------------------------------------------------------------------

        private void Creat_labelConNode02Sensor1Location()
        {
            // Building the label again first disposes the old instance, which also takes it out of
            // the panel's Controls. Repeated calls therefore leave one label, not a stack of them.
            if (labelConNode02Sensor1Location != null)
            {
                labelConNode02Sensor1Location.Dispose();
            }
            labelConNode02Sensor1Location = new Label();
            // The label goes into the panel, so its Location is measured from the panel's corner.
            // With MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 the point is (3, 52), because
            // 42 × 1.25 = 52.5 is cut to 52 by the int cast.
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1Location);
            labelConNode02Sensor1Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            labelConNode02Sensor1Location.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1Location.AutoSize = true;
            // The same format call is repeated in both mouse handlers below. Keep all three in
            // step, or the label will change look after an edit.
            labelConNode02Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                                                               PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation);
            // The handler is hooked onto each new Label, so a label built again gets exactly one
            // subscription.
            labelConNode02Sensor1Location.Click += new EventHandler(labelConNode02Sensor1Location_Click);
        }

        /// <summary>
        /// Switches the display to edit mode. The text box is made before the label is hidden, so
        /// the box is already on the panel at the label's spot when the label goes away.
        /// </summary>
        private void labelConNode02Sensor1Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor1Location();
            labelConNode02Sensor1Location.Visible = false;
        }

        /// <summary>
        /// The box sits on the label's exact point and is 150 × 42 scaled units in size. It starts
        /// with the stored location text, not the formatted label text.
        /// </summary>
        private void Creat_textBoxConNode02Sensor1Location()
        {
            // A non-null field means an earlier editor still exists. It is disposed so that only
            // one text box for this value is on the panel.
            if (textBoxConNode02Sensor1Location != null)
            {
                textBoxConNode02Sensor1Location.Dispose();
            }
            textBoxConNode02Sensor1Location = new TextBox();
            panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1Location);
            textBoxConNode02Sensor1Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            textBoxConNode02Sensor1Location.Size = new Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            textBoxConNode02Sensor1Location.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor1Location.Text = PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation;
            // The label is hidden only after this method returns. BringToFront keeps the box drawn
            // on top meanwhile.
            textBoxConNode02Sensor1Location.BringToFront();
            textBoxConNode02Sensor1Location.Focus();
            // The edit is committed or cancelled only through these two mouse handlers. The typed
            // text reaches the parameter object only through the left double-click.
            textBoxConNode02Sensor1Location.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1Location_MouseClick);
            textBoxConNode02Sensor1Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1Location_MouseDoubleClick);
        }

        /// <summary>
        /// A left single click only raises the ParamChanged flag and leaves the stored location as
        /// it was. A right single click cancels: the label shows the stored value again and the box
        /// is removed.
        /// </summary>
        private void textBoxConNode02Sensor1Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    // The label is rebuilt from the parameter, not from the box, so any text typed
                    // since the box opened is thrown away.
                    labelConNode02Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                                                                       PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation);
                    labelConNode02Sensor1Location.Visible = true;
                    textBoxConNode02Sensor1Location.Dispose();
                    // Setting the field to null records that no editor is open. The next
                    // Creat_textBox call then has nothing to dispose.
                    textBoxConNode02Sensor1Location = null;
                    break;
            }
        }

        /// <summary>
        /// A left double-click commits and a right double-click discards. In both cases the box is
        /// disposed and nulled inside the case, and then the label is refreshed after the switch.
        /// </summary>
        private void textBoxConNode02Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    // Empty text is not stored, so a cleared box keeps the previous location.
                    // ParamChanged is still set below. For example, clearing "Tank A" and
                    // double-clicking leaves "Tank A" in place.
                    if (textBoxConNode02Sensor1Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation = textBoxConNode02Sensor1Location.Text;
                    }
                    textBoxConNode02Sensor1Location.Dispose();
                    textBoxConNode02Sensor1Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    textBoxConNode02Sensor1Location.Dispose();
                    textBoxConNode02Sensor1Location = null;
                    break;
            }
            // The label is rebuilt from whatever the parameter holds after the switch. This shows
            // the new text after a commit and the old text after a discard.
            labelConNode02Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                                                               PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation);
            labelConNode02Sensor1Location.Visible = true;
        }

        /// <summary>
        /// The label holds the fixed caption NamelabelConNodeSensorMaxMin at (50, 60) scaled. It
        /// has no click handler, so it cannot be edited.
        /// </summary>
        private void Creat_labelConNode02Sensor1MaxMin()
        {
            if (labelConNode02Sensor1MaxMin != null)
            {
                labelConNode02Sensor1MaxMin.Dispose();
            }
            labelConNode02Sensor1MaxMin = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1MaxMin);
            labelConNode02Sensor1MaxMin.Location = new Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            labelConNode02Sensor1MaxMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1MaxMin.AutoSize = true;
            labelConNode02Sensor1MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }

        /// <summary>
        /// The max row's caption is at y 80. On the same row the display value sits at x 44 and the
        /// permitted value at x 100.
        /// </summary>
        private void Creat_labelConNode02Sensor1MaxValue()
        {
            if (labelConNode02Sensor1MaxValue != null)
            {
                labelConNode02Sensor1MaxValue.Dispose();
            }
            labelConNode02Sensor1MaxValue = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1MaxValue);
            labelConNode02Sensor1MaxValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode02Sensor1MaxValue.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1MaxValue.AutoSize = true;
            labelConNode02Sensor1MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }

        /// <summary>
        /// The min row's caption is at y 100, lined up under the max row. The DisplayMin and
        /// PermittedMin value labels share this y.
        /// </summary>
        private void Creat_labelConNode02Sensor1MinValue()
        {
            if (labelConNode02Sensor1MinValue != null)
            {
                labelConNode02Sensor1MinValue.Dispose();
            }
            labelConNode02Sensor1MinValue = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1MinValue);
            labelConNode02Sensor1MinValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode02Sensor1MinValue.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1MinValue.AutoSize = true;
            labelConNode02Sensor1MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        /// <summary>
        /// DisplayMax is shown with a format string picked from the sensor Kind.
        /// </summary>
        private void Creat_labelConNode02Sensor1DisplayMax()
        {
            if (labelConNode02Sensor1DisplayMax != null)
            {
                labelConNode02Sensor1DisplayMax.Dispose();
            }
            labelConNode02Sensor1DisplayMax = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1DisplayMax);
            labelConNode02Sensor1DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode02Sensor1DisplayMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1DisplayMax.AutoSize = true;
            // EnumFormat_SensorKind gets Kind and 0 and returns the format string. Argument {0} is
            // the value and {1} is Unit. If Kind changes, all four limit labels render differently
            // the next time they are rebuilt.
            labelConNode02Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax,
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1DisplayMax.Click += new EventHandler(labelConNode02Sensor1DisplayMax_Click);
        }

        /// <summary>
        /// Swaps the DisplayMax label for a numeric text box, the same way the location field does.
        /// </summary>
        private void labelConNode02Sensor1DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor1DisplayMax();
            labelConNode02Sensor1DisplayMax.Visible = false;
        }

        /// <summary>
        /// The editor is 90 × 20 scaled units at the label's point. Its text comes from
        /// double.ToString, so it uses the current culture's number format.
        /// </summary>
        private void Creat_textBoxConNode02Sensor1DisplayMax()
        {
            if (textBoxConNode02Sensor1DisplayMax != null)
            {
                textBoxConNode02Sensor1DisplayMax.Dispose();
            }
            textBoxConNode02Sensor1DisplayMax = new TextBox();
            panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1DisplayMax);
            textBoxConNode02Sensor1DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode02Sensor1DisplayMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor1DisplayMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor1DisplayMax.BringToFront();
            textBoxConNode02Sensor1DisplayMax.Focus();
            textBoxConNode02Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax.ToString();
            textBoxConNode02Sensor1DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1DisplayMax_MouseClick);
            textBoxConNode02Sensor1DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1DisplayMax_MouseDoubleClick);
        }

        /// <summary>
        /// Number starts at 0.0, but it is only stored when TryParse succeeds, so the 0.0 never
        /// reaches the parameter.
        /// </summary>
        private void textBoxConNode02Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Number = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    // TryParse uses the current culture. "12.5" stores 12.5, while "abc" or an
                    // empty box leaves DisplayMax as it was. ParamChanged is set in both cases.
                    if (double.TryParse(textBoxConNode02Sensor1DisplayMax.Text, out Number))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax = Number;
                    }
                    // Each limit is stored on its own. No handler in this class compares
                    // DisplayMax with DisplayMin.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
            // The label is rebuilt after either button. After a right double-click it simply shows
            // the unchanged stored value again.
            labelConNode02Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax,
                                                                    PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1DisplayMax.Visible = true;
            // The box is disposed only after the label is shown again, and the field is nulled so
            // the next label click starts from an empty slot.
            textBoxConNode02Sensor1DisplayMax.Dispose();
            textBoxConNode02Sensor1DisplayMax = null;
        }

        /// <summary>
        /// A single click does not commit. A left click only sets ParamChanged, and a right click
        /// does nothing, so the box stays open until a double-click.
        /// </summary>
        private void textBoxConNode02Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
        }

        /// <summary>
        /// This builds the min counterpart of the DisplayMax label at (44, 100) scaled, with the
        /// same Kind-based format and Unit argument.
        /// </summary>
        private void Creat_labelConNode02Sensor1DisplayMin()
        {
            if (labelConNode02Sensor1DisplayMin != null)
            {
                labelConNode02Sensor1DisplayMin.Dispose();
            }
            labelConNode02Sensor1DisplayMin = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1DisplayMin);
            labelConNode02Sensor1DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode02Sensor1DisplayMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1DisplayMin.AutoSize = true;
            labelConNode02Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin,
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1DisplayMin.Click += new EventHandler(labelConNode02Sensor1DisplayMin_Click);
        }

        /// <summary>
        /// Opens the DisplayMin editor over its label, then hides the label.
        /// </summary>
        private void labelConNode02Sensor1DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor1DisplayMin();
            labelConNode02Sensor1DisplayMin.Visible = false;
        }

        /// <summary>
        /// The editor matches the DisplayMax one in size and font. It is placed one row lower and
        /// starts with DisplayMin.ToString().
        /// </summary>
        private void Creat_textBoxConNode02Sensor1DisplayMin()
        {
            if (textBoxConNode02Sensor1DisplayMin != null)
            {
                textBoxConNode02Sensor1DisplayMin.Dispose();
            }
            textBoxConNode02Sensor1DisplayMin = new TextBox();
            panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1DisplayMin);
            textBoxConNode02Sensor1DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode02Sensor1DisplayMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor1DisplayMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor1DisplayMin.BringToFront();
            textBoxConNode02Sensor1DisplayMin.Focus();
            textBoxConNode02Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin.ToString();
            textBoxConNode02Sensor1DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1DisplayMin_MouseClick);
            textBoxConNode02Sensor1DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1DisplayMin_MouseDoubleClick);
        }

        /// <summary>
        /// A left double-click parses the text and stores it only when it parses. A right
        /// double-click keeps the stored DisplayMin. Either way the label is refreshed and the box
        /// removed.
        /// </summary>
        private void textBoxConNode02Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Number = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    // Text that cannot be parsed is ignored without a message. For example, "1,5"
                    // under a culture that uses "." for decimals fails to parse, so DisplayMin
                    // keeps its old value.
                    if (double.TryParse(textBoxConNode02Sensor1DisplayMin.Text, out Number))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin = Number;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
            // The label is rebuilt from the stored value with the current Kind format and Unit, so
            // a failed parse shows the old number.
            labelConNode02Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin,
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1DisplayMin.Visible = true;
            textBoxConNode02Sensor1DisplayMin.Dispose();
            textBoxConNode02Sensor1DisplayMin = null;
        }

        /// <summary>
        /// A single click only sets the changed flag on a left press. It neither stores the text
        /// nor closes the box.
        /// </summary>
        private void textBoxConNode02Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
        }

        /// <summary>
        /// The PermittedMax label is at (100, 80) scaled, to the right of DisplayMax on the max
        /// row, with the same Kind-based format.
        /// </summary>
        private void Creat_labelConNode02Sensor1PermittedMax()
        {
            if (labelConNode02Sensor1PermittedMax != null)
            {
                labelConNode02Sensor1PermittedMax.Dispose();
            }
            labelConNode02Sensor1PermittedMax = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1PermittedMax);
            labelConNode02Sensor1PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode02Sensor1PermittedMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1PermittedMax.AutoSize = true;
            labelConNode02Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax,
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMax.Click += new EventHandler(labelConNode02Sensor1PermittedMax_Click);
        }

        /// <summary>
        /// Opens the PermittedMax editor and hides its label, following the same steps as the
        /// display limits.
        /// </summary>
        private void labelConNode02Sensor1PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor1PermittedMax();
            labelConNode02Sensor1PermittedMax.Visible = false;
        }

        /// <summary>
        /// Any earlier PermittedMax editor is disposed first, so only one box for this value is on
        /// the panel.
        /// </summary>
        private void Creat_textBoxConNode02Sensor1PermittedMax()
        {
            if (textBoxConNode02Sensor1PermittedMax != null)
            {
                textBoxConNode02Sensor1PermittedMax.Dispose();
            }
            textBoxConNode02Sensor1PermittedMax = new TextBox();
            panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1PermittedMax);
            textBoxConNode02Sensor1PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode02Sensor1PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor1PermittedMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor1PermittedMax.BringToFront();
            textBoxConNode02Sensor1PermittedMax.Focus();
            textBoxConNode02Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax.ToString();
            textBoxConNode02Sensor1PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1PermittedMax_MouseClick);
            textBoxConNode02Sensor1PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1PermittedMax_MouseDoubleClick);
        }

        /// <summary>
        /// Commits only on a left double-click with text that parses as a double. The box is closed
        /// after either button.
        /// </summary>
        private void textBoxConNode02Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Number = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    if (double.TryParse(textBoxConNode02Sensor1PermittedMax.Text, out Number))
                    {
                        // Only a parsed number is stored. The PermittedMin, DisplayMax and
                        // DisplayMin values stay as they are.
                        PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax = Number;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
            // The label is rebuilt after the switch and shows what PermittedMax now holds.
            labelConNode02Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax,
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMax.Visible = true;
            textBoxConNode02Sensor1PermittedMax.Dispose();
            textBoxConNode02Sensor1PermittedMax = null;
        }

        /// <summary>
        /// A left single click only flags a change. The value stays in the box until a
        /// double-click.
        /// </summary>
        private void textBoxConNode02Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
        }

        /// <summary>
        /// The PermittedMin label is at (100, 100) scaled, under PermittedMax, with the same format
        /// call.
        /// </summary>
        private void Creat_labelConNode02Sensor1PermittedMin()
        {
            if (labelConNode02Sensor1PermittedMin != null)
            {
                labelConNode02Sensor1PermittedMin.Dispose();
            }
            labelConNode02Sensor1PermittedMin = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1PermittedMin);
            labelConNode02Sensor1PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode02Sensor1PermittedMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1PermittedMin.AutoSize = true;
            labelConNode02Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin,
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMin.Click += new EventHandler(labelConNode02Sensor1PermittedMin_Click);
        }

        /// <summary>
        /// Opens the PermittedMin editor over its label and hides the label.
        /// </summary>
        private void labelConNode02Sensor1PermittedMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor1PermittedMin();
            labelConNode02Sensor1PermittedMin.Visible = false;
        }

        /// <summary>
        /// The text is set before BringToFront and Focus here, unlike the other three limit
        /// editors. The result is the same: a focused box with the stored value.
        /// </summary>
        private void Creat_textBoxConNode02Sensor1PermittedMin()
        {
            if (textBoxConNode02Sensor1PermittedMin != null)
            {
                textBoxConNode02Sensor1PermittedMin.Dispose();
            }
            textBoxConNode02Sensor1PermittedMin = new TextBox();
            panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1PermittedMin);
            textBoxConNode02Sensor1PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode02Sensor1PermittedMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor1PermittedMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor1PermittedMin.Text = PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin.ToString();
            textBoxConNode02Sensor1PermittedMin.BringToFront();
            textBoxConNode02Sensor1PermittedMin.Focus();
            textBoxConNode02Sensor1PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1PermittedMin_MouseClick);
            textBoxConNode02Sensor1PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1PermittedMin_MouseDoubleClick);
        }

        /// <summary>
        /// Parses and stores on a left double-click and discards on a right one. The box is always
        /// disposed and its field nulled.
        /// </summary>
        private void textBoxConNode02Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Number = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    // When parsing fails, PermittedMin keeps its value but ParamChanged is still
                    // set below.
                    if (double.TryParse(textBoxConNode02Sensor1PermittedMin.Text, out Number))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin = Number;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
            // The label shows the stored PermittedMin, in the format chosen from Kind, followed by
            // Unit.
            labelConNode02Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin,
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMin.Visible = true;
            textBoxConNode02Sensor1PermittedMin.Dispose();
            textBoxConNode02Sensor1PermittedMin = null;
        }

        /// <summary>
        /// A single click does not close the editor. Only a left press sets the flag.
        /// </summary>
        private void textBoxConNode02Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:                         // 左ボタン
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:                        // 右ボタン
                    break;
            }
        }

        /// <summary>
        /// The unit label is at (4, 120) scaled and shows the stored Unit string after a fixed
        /// caption.
        /// </summary>
        private void Creat_labelConNode02Sensor1Unit()
        {
            if (labelConNode02Sensor1Unit != null)
            {
                labelConNode02Sensor1Unit.Dispose();
            }
            labelConNode02Sensor1Unit = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1Unit);
            labelConNode02Sensor1Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode02Sensor1Unit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1Unit.AutoSize = true;
            labelConNode02Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1Unit.Click += new EventHandler(labelConNode02Sensor1Unit_Click);
        }

        /// <summary>
        /// The label is hidden before the combo box is made. This is the reverse of the order used
        /// by the other fields, but the result on screen is the same.
        /// </summary>
        private void labelConNode02Sensor1Unit_Click(object sender, EventArgs e)
        {
            labelConNode02Sensor1Unit.Visible = false;
            Creat_comboBoxConNode02Sensor1Unit();
        }

        /// <summary>
        /// The combo box sits on the unit label's point and is 75 × 20 scaled units in size.
        /// </summary>
        private void Creat_comboBoxConNode02Sensor1Unit()
        {
            if (comboBoxConNode02Sensor1Unit != null)
            {
                comboBoxConNode02Sensor1Unit.Dispose();
            }
            comboBoxConNode02Sensor1Unit = new ComboBox();
            panelConNode02Sensor1.Controls.Add(comboBoxConNode02Sensor1Unit);
            comboBoxConNode02Sensor1Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            comboBoxConNode02Sensor1Unit.Size = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxConNode02Sensor1Unit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // SelectionChangeCommitted fires only when the user picks an item. Setting Text in
            // code below does not save anything.
            comboBoxConNode02Sensor1Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode02Sensor1Unit_SelectionChangeCommitted);
            comboBoxConNode02Sensor1Unit.BringToFront();
            comboBoxConNode02Sensor1Unit.Items.Clear();
            // The starting text comes from EnumName_Unit(Kind), which is derived from the sensor
            // Kind, not from the stored Unit. The two can differ until the user picks an entry.
            comboBoxConNode02Sensor1Unit.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            // Several entries appear twice ("度C", "kPa", "%RH", "l/m", "PPM"). The handler stores
            // the item's text, so both copies of an entry store the same Unit.
            comboBoxConNode02Sensor1Unit.Items.Add("度C");
            comboBoxConNode02Sensor1Unit.Items.Add("kPa");
            comboBoxConNode02Sensor1Unit.Items.Add("%RH");
            comboBoxConNode02Sensor1Unit.Items.Add("l/m");
            comboBoxConNode02Sensor1Unit.Items.Add("mA");
            comboBoxConNode02Sensor1Unit.Items.Add("G");
            comboBoxConNode02Sensor1Unit.Items.Add("度");
            comboBoxConNode02Sensor1Unit.Items.Add("??");
            comboBoxConNode02Sensor1Unit.Items.Add("度C");
            comboBoxConNode02Sensor1Unit.Items.Add("kPa");
            comboBoxConNode02Sensor1Unit.Items.Add("%RH");
            comboBoxConNode02Sensor1Unit.Items.Add("l/m");
            comboBoxConNode02Sensor1Unit.Items.Add("PPM");
            comboBoxConNode02Sensor1Unit.Items.Add("PPM");
            comboBoxConNode02Sensor1Unit.Items.Add("  ");
        }

        /// <summary>
        /// Stores the chosen item's text as Unit and marks parameters changed. It then refreshes
        /// the unit label and every limit label, because each of them embeds Unit.
        /// </summary>
        private void comboBoxConNode02Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex is read from the committed pick, so it indexes a real item in the
            // list. For example, choosing the fifth entry stores "mA".
            PDAT_M1Parameter.Remote[2].Sensor1.Unit = comboBoxConNode02Sensor1Unit.Items[comboBoxConNode02Sensor1Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode02Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            // The four limit labels are rebuilt here because they each take Unit as their {1}
            // argument. Without this step they would keep showing the old unit after the change.
            labelConNode02Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax,
                                                                 PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                  PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin,
                                                                  PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax,
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin,
                                                                   PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1Unit.Visible = true;
            // The combo box is disposed, but the field still points to it. The next Creat_comboBox
            // call disposes it again before making a new one.
            comboBoxConNode02Sensor1Unit.Dispose();
        }

        /// <summary>
        /// The percent label is at (70, 120) scaled, on the unit row. Its text is the stored
        /// Percent put into FormatlabelConNodeSensorPercent.
        /// </summary>
        private void Creat_labelConNode02Sensor1Percent()
        {
            if (labelConNode02Sensor1Percent != null)
            {
                labelConNode02Sensor1Percent.Dispose();
            }
            labelConNode02Sensor1Percent = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1Percent);
            labelConNode02Sensor1Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode02Sensor1Percent.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor1Percent.AutoSize = true;
            // FormatlabelConNodeSensorPercent receives Percent as its only argument.
            labelConNode02Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor1.Percent);
            labelConNode02Sensor1Percent.Click += new EventHandler(labelConNode02Sensor1Percent_Click);
        }

        /// <summary>
        /// Unlike the other labels, this one is not hidden. It keeps showing, with its text
        /// replaced by the caption NamelabelConNodeSensorPercent while the editor made by
        /// Creat_textBoxConNode02Sensor1Percent is in use.
        /// </summary>
        private void labelConNode02Sensor1Percent_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor1Percent();
            labelConNode02Sensor1Percent.Text = NamelabelConNodeSensorPercent;
        }
    //------------------------------------------------------------------------    
    }
}
