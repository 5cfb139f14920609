/*
 * Builds and edits the panel fields for sensor 2 of remote node 6 on a measurement form, reading
 * from and writing to PDAT_M1Parameter.Remote[6].Sensor2. Most editable values follow one cycle: a
 * label shows the formatted value, and clicking it swaps the label text for a caption and lays a
 * focused TextBox over the row. Double-clicking that box parses the text and stores it if parsing
 * succeeds, then rewrites the label, disposes the box and nulls its field. A HighElelimation
 * checkbox shows or hides the AverageCount and ADCPermit rows. Edits raise the shared ParamChanged
 * flag, which Init_PanelConNode06 clears before it builds node 6's panel, and
 * Dispose_panelCondNode06Sensor2 tears the sensor-2 controls down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        //
        //PanelConNode06Sensor2
        //
        private void Creat_textBoxConNode06Sensor2CoefB()
        {
            // Disposing an existing box first also removes it from the panel, so calling this
            // twice leaves one box on screen, and the handlers below are attached only to the
            // fresh instance, never doubled.
            if (textBoxConNode06Sensor2CoefB != null)
            {
                textBoxConNode06Sensor2CoefB.Dispose();
            }
            textBoxConNode06Sensor2CoefB = new TextBox();

            this.panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2CoefB);

            // Design coordinates are scaled by the magnification factors and then truncated: with
            // MagnifXMainWindow at 1.25, x becomes (int)(62 * 1.25) = (int)77.5 = 77 pixels.
            textBoxConNode06Sensor2CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            textBoxConNode06Sensor2CoefB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor2CoefB.BringToFront();
            // The box is focused as soon as it is placed, so typing goes straight into it; the
            // stored value is filled in afterwards.
            textBoxConNode06Sensor2CoefB.Focus();

            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode06Sensor2CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[6].Sensor2.CoefB);
            textBoxConNode06Sensor2CoefB.MouseClick += new MouseEventHandler(textBoxConNode06Sensor2CoefB_MouseClick);
            textBoxConNode06Sensor2CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor2CoefB_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels the CoefB edit. A left double-click parses with double.TryParse under
        /// the current culture; text that fails to parse, such as an empty box, leaves the stored
        /// coefficient unchanged, yet ParamChanged is still raised. A right double-click stores
        /// nothing, and any other button also skips the switch. In every case the label is
        /// refreshed and the box is disposed, which ends the edit.
        /// </summary>
        private void textBoxConNode06Sensor2CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Val = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor2CoefB.Text, out Val))
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.CoefB = Val;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }

            // The label is rebuilt from the stored value, not from the box text, so after a failed
            // parse or a right-click it still shows the value that was kept.
            labelConNode06Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor2.CoefB);
            textBoxConNode06Sensor2CoefB.Dispose();
            // Nulling the field marks the edit as closed, so the null checks in the Creat_ method
            // and elsewhere see no box left open.
            textBoxConNode06Sensor2CoefB = null;
        }
        /// <summary>
        /// A single left click inside the box already marks the parameters as changed, before any
        /// value is committed; a right click does nothing.
        /// </summary>
        private void textBoxConNode06Sensor2CoefB_MouseClick(object sender, MouseEventArgs e)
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
        /// Shows the calibration date; no click handler is attached, so this row gets no edit box.
        /// </summary>
        private void Creat_labelConNode06Sensor2LastCalibrated()
        {
            if (labelConNode06Sensor2LastCalibrated != null)
            {
                labelConNode06Sensor2LastCalibrated.Dispose();
            }
            labelConNode06Sensor2LastCalibrated = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2LastCalibrated);

            labelConNode06Sensor2LastCalibrated.Location = new Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
            labelConNode06Sensor2LastCalibrated.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2LastCalibrated.AutoSize = true;

            // Year, Month and Day are passed as three separate integers, so the format string
            // decides their order and padding.
            labelConNode06Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, 
                PDAT_M1Parameter.Remote[6].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor2.LastCalibrated.Day);
        }
        private void Creat_labelConNode06Sensor2VoltageMax()
        {
            if (labelConNode06Sensor2VoltageMax != null)
            {
                labelConNode06Sensor2VoltageMax.Dispose();
            }
            labelConNode06Sensor2VoltageMax = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2VoltageMax);

            labelConNode06Sensor2VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode06Sensor2VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2VoltageMax.AutoSize = true;

            // The label shows one decimal place: a stored 12 reads as "12.0 V", and 3.14 reads as
            // "3.1 V".
            labelConNode06Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor2.VoltageMax);
            labelConNode06Sensor2VoltageMax.Click += new EventHandler(labelConNode06Sensor2VoltageMax_Click);
        }
        /// <summary>
        /// Opens an edit box over the row and replaces the label text with a caption; the formatted
        /// value comes back to the label only when the box is double-clicked.
        /// </summary>
        private void labelConNode06Sensor2VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor2VoltageMax();
            labelConNode06Sensor2VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }
        private void Creat_textBoxConNode06Sensor2VoltageMax()
        {
            if (textBoxConNode06Sensor2VoltageMax != null)
            {
                textBoxConNode06Sensor2VoltageMax.Dispose();
            }
            textBoxConNode06Sensor2VoltageMax = new TextBox();

            this.panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2VoltageMax);

            // The box starts at x 40, over the value part of the label at x 2, and is brought to
            // the front so it covers that text.
            textBoxConNode06Sensor2VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode06Sensor2VoltageMax.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box is prefilled with one decimal place, so committing it unchanged stores the
            // rounded value: a stored 3.14 shows as "3.1" and is saved as 3.1.
            textBoxConNode06Sensor2VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[6].Sensor2.VoltageMax);
            textBoxConNode06Sensor2VoltageMax.BringToFront();
            textBoxConNode06Sensor2VoltageMax.Focus();

            textBoxConNode06Sensor2VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode06Sensor2VoltageMax_MouseClick);
            textBoxConNode06Sensor2VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor2VoltageMax_MouseDoubleClick);
        }
        /// <summary>
        /// Works like the CoefB commit but parses with float.TryParse; a failed parse keeps the old
        /// VoltageMax, while a left double-click still raises ParamChanged. Right and other buttons
        /// store nothing, and every button refreshes the label and disposes the box.
        /// </summary>
        private void textBoxConNode06Sensor2VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float Val = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode06Sensor2VoltageMax.Text, out Val))
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.VoltageMax = Val;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }

            // The refreshed label uses the same format as when the label was created, so a
            // committed 4.56 reads "4.6 V".
            labelConNode06Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor2.VoltageMax);
            textBoxConNode06Sensor2VoltageMax.Dispose();
            textBoxConNode06Sensor2VoltageMax = null;
        }
        /// <summary>
        /// Unlike the CoefB box, a click with any mouse button here marks the parameters as
        /// changed.
        /// </summary>
        private void textBoxConNode06Sensor2VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// VoltageMin shares the y 240 row with VoltageMax, with its label at x 80 instead of 2.
        /// </summary>
        private void Creat_labelConNode06Sensor2VoltageMin()
        {
            if (labelConNode06Sensor2VoltageMin != null)
            {
                labelConNode06Sensor2VoltageMin.Dispose();
            }
            labelConNode06Sensor2VoltageMin = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2VoltageMin);

            labelConNode06Sensor2VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode06Sensor2VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2VoltageMin.AutoSize = true;

            labelConNode06Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor2.VoltageMin);
            labelConNode06Sensor2VoltageMin.Click += new EventHandler(labelConNode06Sensor2VoltageMin_Click);
        }
        private void labelConNode06Sensor2VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor2VoltageMin();
            // As with VoltageMax, the box is created first and then the label shows its caption.
            labelConNode06Sensor2VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }
        private void Creat_textBoxConNode06Sensor2VoltageMin()
        {
            if (textBoxConNode06Sensor2VoltageMin != null)
            {
                textBoxConNode06Sensor2VoltageMin.Dispose();
            }
            textBoxConNode06Sensor2VoltageMin = new TextBox();

            this.panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2VoltageMin);

            // With the VoltageMax box at x 40 and this box at x 120, both 40 wide, the two edit
            // boxes sit side by side on the same row without overlapping.
            textBoxConNode06Sensor2VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode06Sensor2VoltageMin.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor2VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[6].Sensor2.VoltageMin);
            textBoxConNode06Sensor2VoltageMin.BringToFront();
            textBoxConNode06Sensor2VoltageMin.Focus();

            textBoxConNode06Sensor2VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode06Sensor2VoltageMin_MouseClick);
            textBoxConNode06Sensor2VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor2VoltageMin_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit and cancel rules as the VoltageMax box: float parse, old value kept on
        /// failure, and the box always closed.
        /// </summary>
        private void textBoxConNode06Sensor2VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float Val = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode06Sensor2VoltageMin.Text, out Val))
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.VoltageMin = Val;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }

            labelConNode06Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor2.VoltageMin);
            textBoxConNode06Sensor2VoltageMin.Dispose();
            textBoxConNode06Sensor2VoltageMin = null;
        }
        private void textBoxConNode06Sensor2VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// AveragePoint is always visible, unlike the AverageCount and ADCPermit rows below it,
        /// which depend on the checkbox.
        /// </summary>
        private void Creat_labelConNode06Sensor2AveragePoint()
        {
            if (labelConNode06Sensor2AveragePoint != null)
            {
                labelConNode06Sensor2AveragePoint.Dispose();
            }
            labelConNode06Sensor2AveragePoint = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2AveragePoint);

            labelConNode06Sensor2AveragePoint.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode06Sensor2AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2AveragePoint.AutoSize = true;

            labelConNode06Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[6].Sensor2.AveragePoint);
            labelConNode06Sensor2AveragePoint.Visible = true;
            labelConNode06Sensor2AveragePoint.Click += new EventHandler(labelConNode06Sensor2AveragePoint_Click);
        }
        /// <summary>
        /// The caption is set before the box is created; the order does not change the result,
        /// since creating the box does not touch the label.
        /// </summary>
        private void labelConNode06Sensor2AveragePoint_Click(object sender, EventArgs e)
        {
            labelConNode06Sensor2AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode06Sensor2AveragePoint();
        }
        private void Creat_textBoxConNode06Sensor2AveragePoint()
        {
            if (textBoxConNode06Sensor2AveragePoint != null)
            {
                textBoxConNode06Sensor2AveragePoint.Dispose();
            }
            textBoxConNode06Sensor2AveragePoint = new TextBox();

            this.panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2AveragePoint);

            textBoxConNode06Sensor2AveragePoint.Location = new Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            textBoxConNode06Sensor2AveragePoint.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor2AveragePoint.BringToFront();
            textBoxConNode06Sensor2AveragePoint.Focus();

            // "{0:0}" writes the integer with no group separators, so 1000 appears as "1000" and
            // int.TryParse reads it back unchanged.
            textBoxConNode06Sensor2AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[6].Sensor2.AveragePoint);
            textBoxConNode06Sensor2AveragePoint.DoubleClick += new EventHandler(textBoxConNode06Sensor2AveragePoint_DoubleClick);
        }
        /// <summary>
        /// Bound to DoubleClick rather than MouseDoubleClick, so a double-click with any button
        /// commits, and there is no cancel path. Text that fails to parse keeps the old
        /// AveragePoint, but ParamChanged is raised either way. The label is refreshed after the
        /// box is gone.
        /// </summary>
        private void textBoxConNode06Sensor2AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int Val = 0;
            if (int.TryParse(textBoxConNode06Sensor2AveragePoint.Text, out Val))
            {
                PDAT_M1Parameter.Remote[6].Sensor2.AveragePoint = Val;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode06Sensor2AveragePoint.Dispose();
            textBoxConNode06Sensor2AveragePoint = null;
            labelConNode06Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[6].Sensor2.AveragePoint);
        }
        /// <summary>
        /// Checked is assigned before CheckedChanged is attached, so building the checkbox does not
        /// fire the handler or raise ParamChanged. labelConNode06Sensor2AverageCount and
        /// labelConNode06Sensor2ADCPermit must already exist, because their Visible is set here.
        /// </summary>
        private void Creat_checkBoxConNode06Sensor2HighElelimation()
        {
            if (checkBoxConNode06Sensor2HighElelimation != null)
            {
                checkBoxConNode06Sensor2HighElelimation.Dispose();
            }
            checkBoxConNode06Sensor2HighElelimation = new CheckBox();
            panelConNode06Sensor2.Controls.Add(checkBoxConNode06Sensor2HighElelimation);

            checkBoxConNode06Sensor2HighElelimation.Location = new Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode06Sensor2HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode06Sensor2HighElelimation.AutoSize = true;

            checkBoxConNode06Sensor2HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            checkBoxConNode06Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[6].Sensor2.HighElelimation;

            // Those two labels are created hidden; this makes their visibility match the stored
            // flag, for example shown when HighElelimation is true.
            labelConNode06Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[6].Sensor2.HighElelimation;
            labelConNode06Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[6].Sensor2.HighElelimation;

            checkBoxConNode06Sensor2HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode06Sensor2HighElelimation_CheckedChanged);
        }
        /// <summary>
        /// Any open AverageCount or ADCPermit box is closed without saving its text, since its
        /// label may be about to be hidden. The handler then stores the new flag, raises
        /// ParamChanged and shows or hides both labels to match.
        /// </summary>
        private void checkBoxConNode06Sensor2HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            if (textBoxConNode06Sensor2AverageCount != null) { textBoxConNode06Sensor2AverageCount.Dispose(); textBoxConNode06Sensor2AverageCount = null; }
            if (textBoxConNode06Sensor2ADCPermit != null) { textBoxConNode06Sensor2ADCPermit.Dispose(); textBoxConNode06Sensor2ADCPermit = null; }

            PDAT_M1Parameter.Remote[6].Sensor2.HighElelimation = checkBoxConNode06Sensor2HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;

            labelConNode06Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[6].Sensor2.HighElelimation;
            labelConNode06Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[6].Sensor2.HighElelimation;
        }
        /// <summary>
        /// Starts hidden; the HighElelimation checkbox decides later whether this row shows.
        /// </summary>
        private void Creat_labelConNode06Sensor2AverageCount()
        {
            if (labelConNode06Sensor2AverageCount != null)
            {
                labelConNode06Sensor2AverageCount.Dispose();
            }
            labelConNode06Sensor2AverageCount = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2AverageCount);

            labelConNode06Sensor2AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode06Sensor2AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2AverageCount.AutoSize = true;

            labelConNode06Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[6].Sensor2.AverageCount);
            labelConNode06Sensor2AverageCount.Visible = false;

            labelConNode06Sensor2AverageCount.Click += new EventHandler(labelConNode06Sensor2AverageCount_Click);
        }
        /// <summary>
        /// Here ParamChanged is raised as soon as the edit opens, because the box's double-click
        /// handler does not raise it.
        /// </summary>
        private void labelConNode06Sensor2AverageCount_Click(object sender, EventArgs e)
        {
            labelConNode06Sensor2AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode06Sensor2AverageCount();
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_textBoxConNode06Sensor2AverageCount()
        {
            if (textBoxConNode06Sensor2AverageCount != null)
            {
                textBoxConNode06Sensor2AverageCount.Dispose();
            }
            textBoxConNode06Sensor2AverageCount = new TextBox();

            this.panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2AverageCount);

            textBoxConNode06Sensor2AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode06Sensor2AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor2AverageCount.BringToFront();
            textBoxConNode06Sensor2AverageCount.Focus();

            textBoxConNode06Sensor2AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[6].Sensor2.AverageCount);
            textBoxConNode06Sensor2AverageCount.DoubleClick += new EventHandler(textBoxConNode06Sensor2AverageCount_DoubleClick);
        }
        /// <summary>
        /// A double-click with any button commits; a failed parse keeps the old AverageCount. This
        /// handler does not touch ParamChanged; the label click that opened the box already set it.
        /// </summary>
        private void textBoxConNode06Sensor2AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int Val = 0;
            if (int.TryParse(textBoxConNode06Sensor2AverageCount.Text, out Val))
            {
                PDAT_M1Parameter.Remote[6].Sensor2.AverageCount = Val;
            }
            textBoxConNode06Sensor2AverageCount.Dispose();
            textBoxConNode06Sensor2AverageCount = null;
            labelConNode06Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[6].Sensor2.AverageCount);
        }
        /// <summary>
        /// Shares the y 300 row with AverageCount, with its label at x 70; its edit box opens
        /// further right at x 135.
        /// </summary>
        private void Creat_labelConNode06Sensor2ADCPermit()
        {
            if (labelConNode06Sensor2ADCPermit != null)
            {
                labelConNode06Sensor2ADCPermit.Dispose();
            }
            labelConNode06Sensor2ADCPermit = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2ADCPermit);

            labelConNode06Sensor2ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode06Sensor2ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2ADCPermit.AutoSize = true;

            labelConNode06Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[6].Sensor2.ADCPermit);
            labelConNode06Sensor2ADCPermit.Visible = false;

            labelConNode06Sensor2ADCPermit.Click += new EventHandler(labelConNode06Sensor2ADCPermit_Click);
        }
        /// <summary>
        /// Opening this edit does not raise ParamChanged; the double-click commit does.
        /// </summary>
        private void labelConNode06Sensor2ADCPermit_Click(object sender, EventArgs e)
        {
            labelConNode06Sensor2ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode06Sensor2ADCPermit();
        }
        private void Creat_textBoxConNode06Sensor2ADCPermit()
        {
            if (textBoxConNode06Sensor2ADCPermit != null)
            {
                textBoxConNode06Sensor2ADCPermit.Dispose();
            }
            textBoxConNode06Sensor2ADCPermit = new TextBox();

            this.panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2ADCPermit);

            textBoxConNode06Sensor2ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode06Sensor2ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor2ADCPermit.BringToFront();
            textBoxConNode06Sensor2ADCPermit.Focus();

            textBoxConNode06Sensor2ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[6].Sensor2.ADCPermit);
            textBoxConNode06Sensor2ADCPermit.DoubleClick += new EventHandler(textBoxConNode06Sensor2ADCPermit_DoubleClick);
        }
        /// <summary>
        /// Same as the AveragePoint commit: any button, old value kept on a failed parse,
        /// ParamChanged always raised, and the label refreshed after the box is disposed.
        /// </summary>
        private void textBoxConNode06Sensor2ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int Val = 0;
            if (int.TryParse(textBoxConNode06Sensor2ADCPermit.Text, out Val))
            {
                PDAT_M1Parameter.Remote[6].Sensor2.ADCPermit = Val;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode06Sensor2ADCPermit.Dispose();
            textBoxConNode06Sensor2ADCPermit = null;
            labelConNode06Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[6].Sensor2.ADCPermit);
        }

        /// <summary>
        /// Disposes each sensor-2 label, box, combo box and checkbox whose field is not null. The
        /// fields are not reset to null, so they keep references to disposed controls until the
        /// matching Creat_ method replaces them; those methods call Dispose again first, and
        /// Dispose may be called more than once on a Control.
        /// </summary>
        private void Dispose_panelCondNode06Sensor2()
        {
            if (labelConNode06Sensor2Kind != null) { labelConNode06Sensor2Kind.Dispose(); }
            if (conboBoxlabelConNode06Sensor2Kind != null) { conboBoxlabelConNode06Sensor2Kind.Dispose(); }

            if (labelConNode06Sensor2Info != null) { labelConNode06Sensor2Info.Dispose(); }
            if (textBoxConNode06Sensor2Info != null) { textBoxConNode06Sensor2Info.Dispose(); }

            if (labelConNode06Sensor2Location != null) { labelConNode06Sensor2Location.Dispose(); }
            if (textBoxConNode06Sensor2Location != null) { textBoxConNode06Sensor2Location.Dispose(); }

            if (labelConNode06Sensor2MaxMin != null) { labelConNode06Sensor2MaxMin.Dispose(); }
            if (labelConNode06Sensor2MaxValue != null) { labelConNode06Sensor2MaxValue.Dispose(); }
            if (labelConNode06Sensor2MinValue != null) { labelConNode06Sensor2MinValue.Dispose(); }

            if (labelConNode06Sensor2DisplayMax != null) { labelConNode06Sensor2DisplayMax.Dispose(); }
            if (textBoxConNode06Sensor2DisplayMax != null) { textBoxConNode06Sensor2DisplayMax.Dispose(); }

            if (labelConNode06Sensor2DisplayMin != null) { labelConNode06Sensor2DisplayMin.Dispose(); }
            if (textBoxConNode06Sensor2DisplayMin != null) { textBoxConNode06Sensor2DisplayMin.Dispose(); }

            if (labelConNode06Sensor2PermittedMax != null) { labelConNode06Sensor2PermittedMax.Dispose(); }
            if (textBoxConNode06Sensor2PermittedMax != null) { textBoxConNode06Sensor2PermittedMax.Dispose(); }

            if (labelConNode06Sensor2PermittedMin != null) { labelConNode06Sensor2PermittedMin.Dispose(); }
            if (textBoxConNode06Sensor2PermittedMin != null) { textBoxConNode06Sensor2PermittedMin.Dispose(); }

            if (labelConNode06Sensor2Unit != null) { labelConNode06Sensor2Unit.Dispose(); }
            if (comboBoxConNode06Sensor2Unit != null) { comboBoxConNode06Sensor2Unit.Dispose(); }

            if (labelConNode06Sensor2Percent != null) { labelConNode06Sensor2Percent.Dispose(); }
            if (textBoxConNode06Sensor2Percent != null) { textBoxConNode06Sensor2Percent.Dispose(); }

            if (labelConNode06Sensor2ADCA != null) { labelConNode06Sensor2ADCA.Dispose(); }
            if (textBoxConNode06Sensor2ADCA != null) { textBoxConNode06Sensor2ADCA.Dispose(); }

            if (labelConNode06Sensor2ADCB != null) { labelConNode06Sensor2ADCB.Dispose(); }
            if (textBoxConNode06Sensor2ADCB != null) { textBoxConNode06Sensor2ADCB.Dispose(); }

            if (labelConNode06Sensor2CoefA != null) { labelConNode06Sensor2CoefA.Dispose(); }
            if (textBoxConNode06Sensor2CoefA != null) { textBoxConNode06Sensor2CoefA.Dispose(); }

            if (labelConNode06Sensor2CoefB != null) { labelConNode06Sensor2CoefB.Dispose(); }
            if (textBoxConNode06Sensor2CoefB != null) { textBoxConNode06Sensor2CoefB.Dispose(); }

            if (labelConNode06Sensor2LastCalibrated != null) { labelConNode06Sensor2LastCalibrated.Dispose(); }

            if (labelConNode06Sensor2VoltageMax != null) { labelConNode06Sensor2VoltageMax.Dispose(); }
            if (textBoxConNode06Sensor2VoltageMax != null) { textBoxConNode06Sensor2VoltageMax.Dispose(); }

            if (labelConNode06Sensor2VoltageMin != null) { labelConNode06Sensor2VoltageMin.Dispose(); }
            if (textBoxConNode06Sensor2VoltageMin != null) { textBoxConNode06Sensor2VoltageMin.Dispose(); }

            if (labelConNode06Sensor2AveragePoint != null) { labelConNode06Sensor2AveragePoint.Dispose(); }
            if (textBoxConNode06Sensor2AveragePoint != null) { textBoxConNode06Sensor2AveragePoint.Dispose(); }

            if (checkBoxConNode06Sensor2HighElelimation != null) { checkBoxConNode06Sensor2HighElelimation.Dispose(); }
            if (labelConNode06Sensor2AverageCount != null) { labelConNode06Sensor2AverageCount.Dispose(); }
            if (textBoxConNode06Sensor2AverageCount != null) { textBoxConNode06Sensor2AverageCount.Dispose(); }

            if (labelConNode06Sensor2ADCPermit != null) { labelConNode06Sensor2ADCPermit.Dispose(); }
            if (textBoxConNode06Sensor2ADCPermit != null) { textBoxConNode06Sensor2ADCPermit.Dispose(); }
        }
        /// <summary>
        /// Builds node 6's panel from top to bottom: the panel, its status buttons, the node
        /// information labels, the sensor-assignment labels, then each sensor panel followed by its
        /// active checkbox and its initialisation.
        /// </summary>
        private void Init_PanelConNode06()
        {
            // Cleared first, so the flag reflects only edits made after the panel is built; the
            // checkbox created in this file attaches its handler after setting Checked, so
            // building it does not set the flag.
            PDAT_M1Parameter.ParamChanged = false;

            Creat_panelConNode06();

            Creat_buttonConNode06Active();
            Creat_buttonConNode06MesureStatus();

            Creat_labelConNode06NetworkAddress();
            Creat_labelConNode06MacAddress();
            Creat_labelConNode06RemoteName();
            Creat_labelConNode06RemoteSite();
            Creat_labelConNode06LotNumber();
            Creat_labelConNode06ProductName();

            Creat_labelConNode06Method();
            Creat_labelConNode06DataStatus();

            Creat_labelConNode06Sampling();
            Creat_labelConNode06InternalTemp();
            Creat_labelConNode06Voltage();
            Creat_labelConNode06Last_LQI();
            Creat_labelConNode06ADCBatt();

            Creat_labelConNode06AssignedSensor0();
            Creat_labelConNode06AssignedSensor1();
            Creat_labelConNode06AssignedSensor2();

            Creat_panelConNode06Sensor0();
            Creat_checkBoxNode06Sensor0Active();
            Init_panelConNode06Sensor0();

            Creat_panelConNode06Sensor1();
            Creat_checkBoxNode06Sensor1Active();
            Init_panelConNode06Sensor1();

            // panelConNode06Sensor2 must exist before any sensor-2 control is created, because
            // each Creat_ method in this file adds its control to that panel's Controls.
            Creat_panelConNode06Sensor2();

            Creat_checkBoxNode06Sensor2Active();

            Init_panelConNode06Sensor2();
        }

    }
}
