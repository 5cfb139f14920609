/*
 * Builds and edits the Sensor0 settings held in PDAT_M1Parameter.Remote[3] on
 * panelConNode03Sensor0. Each value is shown in a label, and clicking the label lays a TextBox
 * over its row, filled with the stored value. Committing the box parses the text back into
 * Remote[3].Sensor0, sets PDAT_M1Parameter.ParamChanged, rewrites the label from the stored value,
 * then disposes the box and nulls its field. Positions, sizes and fonts are scaled by
 * MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize. The HighElelimation check box shows or
 * hides the AverageCount and ADCPermit labels, so those labels must exist before it is built.
 * Dispose_panelCondNode03Sensor0 disposes every control field of the panel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
        /// <summary>
        /// A left click in the open CoefA box sets ParamChanged even before anything is typed, and
        /// a right click does nothing. In WinForms the first click of a double-click also raises
        /// MouseClick, so the flag is already set by the time a double-click arrives.
        /// </summary>
        private void textBoxConNode03Sensor0CoefA_MouseClick(object sender, MouseEventArgs e)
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
        /// Rebuilds the CoefB label, disposing any earlier one first so repeated calls leave one
        /// label with one Click subscription. Coordinates are design units times the magnification,
        /// truncated by the int cast. For example, y = 200 with MagnifYMainWindow 1.25 gives 250,
        /// and x = 2 with MagnifXMainWindow 1.3 gives 2.6, cast to 2.
        /// </summary>
        private void Creat_labelConNode03Sensor0CoefB()
        {
            if (labelConNode03Sensor0CoefB != null) { labelConNode03Sensor0CoefB.Dispose(); }
            labelConNode03Sensor0CoefB = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0CoefB);
            labelConNode03Sensor0CoefB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            labelConNode03Sensor0CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor0CoefB.AutoSize = true;
            labelConNode03Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,
            PDAT_M1Parameter.Remote[3].Sensor0.CoefB);
            // Clicking the label swaps its value text for the field's name and opens the edit box
            // beside it.
            labelConNode03Sensor0CoefB.Click += new EventHandler(labelConNode03Sensor0CoefB_Click);
        }

        /// <summary>
        /// The box now carries the value, so the label shows only the name until the box is
        /// committed or dismissed, when the double-click handler rewrites it.
        /// </summary>
        private void labelConNode03Sensor0CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0CoefB();
            labelConNode03Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
        }

        /// <summary>
        /// The box sits at x = 62 on the label's row, over the place where the value text stood.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0CoefB()
        {
            if (textBoxConNode03Sensor0CoefB != null) { textBoxConNode03Sensor0CoefB.Dispose(); }
            textBoxConNode03Sensor0CoefB = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0CoefB);
            textBoxConNode03Sensor0CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            textBoxConNode03Sensor0CoefB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor0CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // A control added later sits below earlier ones in the panel's z-order, so without
            // this the AutoSize label could draw over the box.
            textBoxConNode03Sensor0CoefB.BringToFront();
            // Focus lets the user type straight away without clicking into the box first.
            textBoxConNode03Sensor0CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode03Sensor0CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[3].Sensor0.CoefB);
            // Handlers go on the new box only, and a disposed box takes its own subscriptions with
            // it.
            textBoxConNode03Sensor0CoefB.MouseClick += new MouseEventHandler(textBoxConNode03Sensor0CoefB_MouseClick);
            textBoxConNode03Sensor0CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor0CoefB_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or drops the edit and always closes the box. A left double-click writes the
        /// parsed value and sets ParamChanged. A right double-click, or any other button, skips the
        /// write and the flag, but still refreshes the label and closes the box.
        /// </summary>
        private void textBoxConNode03Sensor0CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempD = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // double.TryParse uses the current culture, as did the R format that filled
                    // the box, so the decimal separator matches. Text that fails to parse, such as
                    // an empty box, leaves CoefB as it was, though ParamChanged is still set
                    // below.
                    if (double.TryParse(textBoxConNode03Sensor0CoefB.Text, out tempD))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.CoefB = tempD;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt from the stored coefficient, not from the box text, so after a
            // failed parse it shows the old value again.
            labelConNode03Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,
                PDAT_M1Parameter.Remote[3].Sensor0.CoefB);
            // Nulling the field after Dispose tells Creat_textBoxConNode03Sensor0CoefB and the
            // panel teardown that no box is open.
            textBoxConNode03Sensor0CoefB.Dispose();
            textBoxConNode03Sensor0CoefB = null;
        }

        /// <summary>
        /// Same rule as the CoefA box: a left click alone sets ParamChanged, and a right click does
        /// nothing.
        /// </summary>
        private void textBoxConNode03Sensor0CoefB_MouseClick(object sender, MouseEventArgs e)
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
        /// This row is read-only: no Click handler is attached, so the calibration date cannot be
        /// edited here. Year, Month and Day go into the format string as three separate values.
        /// </summary>
        private void Creat_labelConNode03Sensor0LastCalibrated()
        {
            if (labelConNode03Sensor0LastCalibrated != null) { labelConNode03Sensor0LastCalibrated.Dispose(); }
            labelConNode03Sensor0LastCalibrated = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0LastCalibrated);
            labelConNode03Sensor0LastCalibrated.Location = new Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
            labelConNode03Sensor0LastCalibrated.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor0LastCalibrated.AutoSize = true;
            labelConNode03Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Day);
        }

        private void Creat_labelConNode03Sensor0VoltageMax()
        {
            if (labelConNode03Sensor0VoltageMax != null) { labelConNode03Sensor0VoltageMax.Dispose(); }
            labelConNode03Sensor0VoltageMax = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0VoltageMax);
            labelConNode03Sensor0VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode03Sensor0VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor0VoltageMax.AutoSize = true;
            // The label shows VoltageMax with one decimal, so 4.96 is displayed as 5.0.
            labelConNode03Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMax);
            labelConNode03Sensor0VoltageMax.Click += new EventHandler(labelConNode03Sensor0VoltageMax_Click);
        }

        private void labelConNode03Sensor0VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0VoltageMax();
            labelConNode03Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        /// <summary>
        /// The box is filled with the same one-decimal text as the label, so committing it
        /// unchanged rounds the stored value. For example, 4.96 shows as "5.0" and is written back
        /// as 5.0.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0VoltageMax()
        {
            if (textBoxConNode03Sensor0VoltageMax != null) { textBoxConNode03Sensor0VoltageMax.Dispose(); }
            textBoxConNode03Sensor0VoltageMax = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0VoltageMax);
            textBoxConNode03Sensor0VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode03Sensor0VoltageMax.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor0VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor0VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMax);
            textBoxConNode03Sensor0VoltageMax.BringToFront();
            textBoxConNode03Sensor0VoltageMax.Focus();
            textBoxConNode03Sensor0VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode03Sensor0VoltageMax_MouseClick);
            textBoxConNode03Sensor0VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor0VoltageMax_MouseDoubleClick);
        }

        /// <summary>
        /// Uses the same commit rules as the CoefB box, but parses a float. A left double-click on
        /// text that is not a number keeps the old VoltageMax and still sets ParamChanged.
        /// </summary>
        private void textBoxConNode03Sensor0VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float tempF = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode03Sensor0VoltageMax.Text, out tempF))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.VoltageMax = tempF;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode03Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMax);
            textBoxConNode03Sensor0VoltageMax.Dispose();
            textBoxConNode03Sensor0VoltageMax = null;
        }

        /// <summary>
        /// Any button sets ParamChanged here, not only the left one as in the CoefB box.
        /// </summary>
        private void textBoxConNode03Sensor0VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// VoltageMin shares row y = 240 with VoltageMax and starts at x = 80, where the VoltageMax
        /// box (x = 40, width 40) ends. Its own box runs from x = 120 to 160.
        /// </summary>
        private void Creat_labelConNode03Sensor0VoltageMin()
        {
            if (labelConNode03Sensor0VoltageMin != null) { labelConNode03Sensor0VoltageMin.Dispose(); }
            labelConNode03Sensor0VoltageMin = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0VoltageMin);
            labelConNode03Sensor0VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode03Sensor0VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor0VoltageMin.AutoSize = true;
            labelConNode03Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMin);
            labelConNode03Sensor0VoltageMin.Click += new EventHandler(labelConNode03Sensor0VoltageMin_Click);
        }

        private void labelConNode03Sensor0VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0VoltageMin();
            labelConNode03Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        private void Creat_textBoxConNode03Sensor0VoltageMin()
        {
            if (textBoxConNode03Sensor0VoltageMin != null) { textBoxConNode03Sensor0VoltageMin.Dispose(); }
            textBoxConNode03Sensor0VoltageMin = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0VoltageMin);
            textBoxConNode03Sensor0VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode03Sensor0VoltageMin.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor0VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor0VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMin);
            textBoxConNode03Sensor0VoltageMin.BringToFront();
            textBoxConNode03Sensor0VoltageMin.Focus();
            textBoxConNode03Sensor0VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode03Sensor0VoltageMin_MouseClick);
            textBoxConNode03Sensor0VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor0VoltageMin_MouseDoubleClick);
        }

        /// <summary>
        /// Mirrors the VoltageMax commit but writes VoltageMin. Any float that parses is stored as
        /// typed, with no range check.
        /// </summary>
        private void textBoxConNode03Sensor0VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float tempF = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode03Sensor0VoltageMin.Text, out tempF))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.VoltageMin = tempF;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode03Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMin);
            textBoxConNode03Sensor0VoltageMin.Dispose();
            textBoxConNode03Sensor0VoltageMin = null;
        }

        private void textBoxConNode03Sensor0VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_labelConNode03Sensor0AveragePoint()
        {
            if (labelConNode03Sensor0AveragePoint != null) { labelConNode03Sensor0AveragePoint.Dispose(); }
            labelConNode03Sensor0AveragePoint = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0AveragePoint);
            labelConNode03Sensor0AveragePoint.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode03Sensor0AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor0AveragePoint.AutoSize = true;
            labelConNode03Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint,
                PDAT_M1Parameter.Remote[3].Sensor0.AveragePoint);
            // Visible is set to true explicitly here, unlike the AverageCount and ADCPermit
            // labels, which start hidden.
            labelConNode03Sensor0AveragePoint.Visible = true;
            labelConNode03Sensor0AveragePoint.Click += new EventHandler(labelConNode03Sensor0AveragePoint_Click);
        }

        /// <summary>
        /// The label text changes before the box is built; the order does not matter, since the two
        /// steps touch different controls.
        /// </summary>
        private void labelConNode03Sensor0AveragePoint_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode03Sensor0AveragePoint();
        }

        private void Creat_textBoxConNode03Sensor0AveragePoint()
        {
            if (textBoxConNode03Sensor0AveragePoint != null) { textBoxConNode03Sensor0AveragePoint.Dispose(); }
            textBoxConNode03Sensor0AveragePoint = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0AveragePoint);
            textBoxConNode03Sensor0AveragePoint.Location = new Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            textBoxConNode03Sensor0AveragePoint.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor0AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor0AveragePoint.BringToFront();
            textBoxConNode03Sensor0AveragePoint.Focus();
            textBoxConNode03Sensor0AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[3].Sensor0.AveragePoint);
            // This box listens for the plain DoubleClick event, which carries no button. A
            // double-click with any mouse button therefore commits, and there is no cancel path as
            // in the CoefB and voltage boxes.
            textBoxConNode03Sensor0AveragePoint.DoubleClick += new EventHandler(textBoxConNode03Sensor0AveragePoint_DoubleClick);
        }

        private void textBoxConNode03Sensor0AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int tempI = 0;
            // int.TryParse rejects decimals and blanks, so "12.5" or "" leaves AveragePoint
            // unchanged while "12" stores 12. ParamChanged is set either way.
            if (int.TryParse(textBoxConNode03Sensor0AveragePoint.Text, out tempI))
            {
                PDAT_M1Parameter.Remote[3].Sensor0.AveragePoint = tempI;
            }
            PDAT_M1Parameter.ParamChanged = true;
            // The box is disposed before the label is rewritten. The label reads the stored value
            // rather than the box, so the order is free.
            textBoxConNode03Sensor0AveragePoint.Dispose();
            textBoxConNode03Sensor0AveragePoint = null;
            labelConNode03Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint,
                PDAT_M1Parameter.Remote[3].Sensor0.AveragePoint);
        }

        /// <summary>
        /// The check box reads labelConNode03Sensor0AverageCount and labelConNode03Sensor0ADCPermit
        /// directly, so their Creat_ methods must run before this one. If those fields are null
        /// this throws, and if the labels are built afterwards, their own Visible = false hides
        /// them whatever the flag is.
        /// </summary>
        private void Creat_checkBoxConNode03Sensor0HighElelimation()
        {
            if (checkBoxConNode03Sensor0HighElelimation != null) { checkBoxConNode03Sensor0HighElelimation.Dispose(); }
            checkBoxConNode03Sensor0HighElelimation = new CheckBox();
            panelConNode03Sensor0.Controls.Add(checkBoxConNode03Sensor0HighElelimation);
            checkBoxConNode03Sensor0HighElelimation.Location = new Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode03Sensor0HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode03Sensor0HighElelimation.AutoSize = true;
            checkBoxConNode03Sensor0HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is set before CheckedChanged is subscribed, so loading the stored value
            // fires no handler and does not set ParamChanged.
            checkBoxConNode03Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[3].Sensor0.HighElelimation;

            labelConNode03Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[3].Sensor0.HighElelimation;
            labelConNode03Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[3].Sensor0.HighElelimation;
            checkBoxConNode03Sensor0HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode03Sensor0HighElelimation_CheckedChanged);
        }

        private void checkBoxConNode03Sensor0HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // An open AverageCount or ADCPermit box is disposed without being parsed, so any
            // half-typed value in it is dropped. The fields are nulled so later checks see that no
            // box is open.
            if (textBoxConNode03Sensor0AverageCount != null) { textBoxConNode03Sensor0AverageCount.Dispose(); textBoxConNode03Sensor0AverageCount = null; }
            if (textBoxConNode03Sensor0ADCPermit != null) { textBoxConNode03Sensor0ADCPermit.Dispose(); textBoxConNode03Sensor0ADCPermit = null; }

            // Toggling the box writes HighElelimation at once, and this handler sets
            // ParamChanged.
            PDAT_M1Parameter.Remote[3].Sensor0.HighElelimation = checkBoxConNode03Sensor0HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            // The two labels show only while HighElelimation is true; unchecking the box hides
            // both.
            labelConNode03Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[3].Sensor0.HighElelimation;
            labelConNode03Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[3].Sensor0.HighElelimation;
        }

        private void Creat_labelConNode03Sensor0AverageCount()
        {
            if (labelConNode03Sensor0AverageCount != null) { labelConNode03Sensor0AverageCount.Dispose(); }
            labelConNode03Sensor0AverageCount = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0AverageCount);
            labelConNode03Sensor0AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode03Sensor0AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor0AverageCount.AutoSize = true;
            labelConNode03Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount,
                PDAT_M1Parameter.Remote[3].Sensor0.AverageCount);
            // The label starts hidden; the check box's Creat_ method and its CheckedChanged
            // handler make it visible when HighElelimation is true.
            labelConNode03Sensor0AverageCount.Visible = false;
            labelConNode03Sensor0AverageCount.Click += new EventHandler(labelConNode03Sensor0AverageCount_Click);
        }

        private void labelConNode03Sensor0AverageCount_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode03Sensor0AverageCount();

            // ParamChanged is set here, when the box opens, rather than when it is committed. The
            // AverageCount double-click handler does not set the flag itself.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// The box spans x = 40 to 90 on row 300 and so reaches past x = 70, where the ADCPermit
        /// label begins; BringToFront keeps the box on top of it.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0AverageCount()
        {
            if (textBoxConNode03Sensor0AverageCount != null) { textBoxConNode03Sensor0AverageCount.Dispose(); }
            textBoxConNode03Sensor0AverageCount = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0AverageCount);
            textBoxConNode03Sensor0AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode03Sensor0AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor0AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor0AverageCount.BringToFront();
            textBoxConNode03Sensor0AverageCount.Focus();
            textBoxConNode03Sensor0AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[3].Sensor0.AverageCount);
            textBoxConNode03Sensor0AverageCount.DoubleClick += new EventHandler(textBoxConNode03Sensor0AverageCount_DoubleClick);
        }

        /// <summary>
        /// Commits on a double-click with any button. Text that does not parse as an integer keeps
        /// the old AverageCount, and the label is then rebuilt from the stored value.
        /// </summary>
        private void textBoxConNode03Sensor0AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int tempI = 0;
            if (int.TryParse(textBoxConNode03Sensor0AverageCount.Text, out tempI))
            {
                PDAT_M1Parameter.Remote[3].Sensor0.AverageCount = tempI;
            }
            textBoxConNode03Sensor0AverageCount.Dispose();
            textBoxConNode03Sensor0AverageCount = null;
            labelConNode03Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount,
                PDAT_M1Parameter.Remote[3].Sensor0.AverageCount);
        }

        /// <summary>
        /// The label shares row y = 300 with AverageCount and starts hidden for the same reason;
        /// its visibility follows HighElelimation.
        /// </summary>
        private void Creat_labelConNode03Sensor0ADCPermit()
        {
            if (labelConNode03Sensor0ADCPermit != null) { labelConNode03Sensor0ADCPermit.Dispose(); }
            labelConNode03Sensor0ADCPermit = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0ADCPermit);
            labelConNode03Sensor0ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode03Sensor0ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor0ADCPermit.AutoSize = true;
            labelConNode03Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit,
                PDAT_M1Parameter.Remote[3].Sensor0.ADCPermit);
            labelConNode03Sensor0ADCPermit.Visible = false;
            labelConNode03Sensor0ADCPermit.Click += new EventHandler(labelConNode03Sensor0ADCPermit_Click);
        }

        private void labelConNode03Sensor0ADCPermit_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode03Sensor0ADCPermit();
        }

        /// <summary>
        /// The box sits at x = 135 on row 300, to the right of the ADCPermit label.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0ADCPermit()
        {
            if (textBoxConNode03Sensor0ADCPermit != null) { textBoxConNode03Sensor0ADCPermit.Dispose(); }
            textBoxConNode03Sensor0ADCPermit = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0ADCPermit);
            textBoxConNode03Sensor0ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode03Sensor0ADCPermit.Size = new Size((int)(50 * MagnifYMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor0ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor0ADCPermit.BringToFront();
            textBoxConNode03Sensor0ADCPermit.Focus();
            textBoxConNode03Sensor0ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[3].Sensor0.ADCPermit);
            textBoxConNode03Sensor0ADCPermit.DoubleClick += new EventHandler(textBoxConNode03Sensor0ADCPermit_DoubleClick);
        }

        /// <summary>
        /// Uses the same integer commit as AveragePoint but writes ADCPermit. For example, "1023"
        /// stores 1023, while "1e3" fails int parsing and keeps the old value; ParamChanged is set
        /// in both cases.
        /// </summary>
        private void textBoxConNode03Sensor0ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int tempI = 0;
            if (int.TryParse(textBoxConNode03Sensor0ADCPermit.Text, out tempI))
            {
                PDAT_M1Parameter.Remote[3].Sensor0.ADCPermit = tempI;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode03Sensor0ADCPermit.Dispose();
            textBoxConNode03Sensor0ADCPermit = null;
            labelConNode03Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit,
                PDAT_M1Parameter.Remote[3].Sensor0.ADCPermit);
        }


        /// <summary>
        /// Disposes each control field of the Sensor0 panel that is not null. The fields keep the
        /// disposed objects, so a later Creat_ call sees them as non-null and calls Dispose on them
        /// again before building new controls.
        /// </summary>
        private void Dispose_panelCondNode03Sensor0()
        {
            if (labelConNode03Sensor0Kind != null) { labelConNode03Sensor0Kind.Dispose(); }
            if (conboBoxlabelConNode03Sensor0Kind != null) { conboBoxlabelConNode03Sensor0Kind.Dispose(); }
            if (labelConNode03Sensor0Info != null) { labelConNode03Sensor0Info.Dispose(); }
            if (textBoxConNode03Sensor0Info != null) { textBoxConNode03Sensor0Info.Dispose(); }
            if (labelConNode03Sensor0Location != null) { labelConNode03Sensor0Location.Dispose(); }
            if (textBoxConNode03Sensor0Location != null) { textBoxConNode03Sensor0Location.Dispose(); }
            if (labelConNode03Sensor0MaxMin != null) { labelConNode03Sensor0MaxMin.Dispose(); }
            if (labelConNode03Sensor0MaxValue != null) { labelConNode03Sensor0MaxValue.Dispose(); }
            if (labelConNode03Sensor0MinValue != null) { labelConNode03Sensor0MinValue.Dispose(); }
            if (labelConNode03Sensor0DisplayMax != null) { labelConNode03Sensor0DisplayMax.Dispose(); }
            if (textBoxConNode03Sensor0DisplayMax != null) { textBoxConNode03Sensor0DisplayMax.Dispose(); }
            if (labelConNode03Sensor0DisplayMin != null) { labelConNode03Sensor0DisplayMin.Dispose(); }
            if (textBoxConNode03Sensor0DisplayMin != null) { textBoxConNode03Sensor0DisplayMin.Dispose(); }
            if (labelConNode03Sensor0PermittedMax != null) { labelConNode03Sensor0PermittedMax.Dispose(); }
            if (textBoxConNode03Sensor0PermittedMax != null) { textBoxConNode03Sensor0PermittedMax.Dispose(); }
            if (labelConNode03Sensor0PermittedMin != null) { labelConNode03Sensor0PermittedMin.Dispose(); }
            if (textBoxConNode03Sensor0PermittedMin != null) { textBoxConNode03Sensor0PermittedMin.Dispose(); }
            if (labelConNode03Sensor0Unit != null) { labelConNode03Sensor0Unit.Dispose(); }
            if (comboBoxConNode03Sensor0Unit != null) { comboBoxConNode03Sensor0Unit.Dispose(); }
            if (labelConNode03Sensor0Percent != null) { labelConNode03Sensor0Percent.Dispose(); }
            if (textBoxConNode03Sensor0Percent != null) { textBoxConNode03Sensor0Percent.Dispose(); }
            if (labelConNode03Sensor0ADCA != null) { labelConNode03Sensor0ADCA.Dispose(); }
            if (textBoxConNode03Sensor0ADCA != null) { textBoxConNode03Sensor0ADCA.Dispose(); }
            if (labelConNode03Sensor0ADCB != null) { labelConNode03Sensor0ADCB.Dispose(); }
            if (textBoxConNode03Sensor0ADCB != null) { textBoxConNode03Sensor0ADCB.Dispose(); }
            if (labelConNode03Sensor0CoefA != null) { labelConNode03Sensor0CoefA.Dispose(); }
            if (textBoxConNode03Sensor0CoefA != null) { textBoxConNode03Sensor0CoefA.Dispose(); }
            if (labelConNode03Sensor0CoefB != null) { labelConNode03Sensor0CoefB.Dispose(); }
            // An edit box still open at teardown is disposed unread, so its uncommitted text is
            // lost and the stored value stays as it was.
            if (textBoxConNode03Sensor0CoefB != null) { textBoxConNode03Sensor0CoefB.Dispose(); }
            if (labelConNode03Sensor0LastCalibrated != null) { labelConNode03Sensor0LastCalibrated.Dispose(); }
            if (labelConNode03Sensor0VoltageMax != null) { labelConNode03Sensor0VoltageMax.Dispose(); }
            if (textBoxConNode03Sensor0VoltageMax != null) { textBoxConNode03Sensor0VoltageMax.Dispose(); }
            if (labelConNode03Sensor0VoltageMin != null) { labelConNode03Sensor0VoltageMin.Dispose(); }
            if (textBoxConNode03Sensor0VoltageMin != null) { textBoxConNode03Sensor0VoltageMin.Dispose(); }
            if (labelConNode03Sensor0AveragePoint != null) { labelConNode03Sensor0AveragePoint.Dispose(); }
            if (textBoxConNode03Sensor0AveragePoint != null) { textBoxConNode03Sensor0AveragePoint.Dispose(); }
            if (checkBoxConNode03Sensor0HighElelimation != null) { checkBoxConNode03Sensor0HighElelimation.Dispose(); }
            if (labelConNode03Sensor0AverageCount != null) { labelConNode03Sensor0AverageCount.Dispose(); }
            if (textBoxConNode03Sensor0AverageCount != null) { textBoxConNode03Sensor0AverageCount.Dispose(); }
            if (labelConNode03Sensor0ADCPermit != null) { labelConNode03Sensor0ADCPermit.Dispose(); }
            if (textBoxConNode03Sensor0ADCPermit != null) { textBoxConNode03Sensor0ADCPermit.Dispose(); }
        }

    }
}
