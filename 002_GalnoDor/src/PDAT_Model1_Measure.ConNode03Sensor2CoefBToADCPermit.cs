/*
 * Builds and edits the lower rows of the node 3, sensor 2 panel: coefficient B, last calibration
 * date, voltage limits, averaging points, the high-value elimination switch with its average count
 * and ADC permit, plus disposal of that panel's controls and the setup of node 3's panel. All
 * values are read from and written to PDAT_M1Parameter.Remote[3].Sensor2. Most editable rows
 * follow one cycle: a label shows the stored value, and a click on the label swaps its text for
 * the field name and opens a text box. A double-click on the box then parses the text, writes it
 * back, rewrites the label from the stored value and disposes the box. Every position and size is
 * a base coordinate times MagnifXMainWindow or MagnifYMainWindow, truncated to int. Most edit
 * paths raise PDAT_M1Parameter.ParamChanged, which Init_PanelConNode03 clears before building the
 * panel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
        ////
        ////  Node3 センサー2
        ////
        //-------------------------------------------------------------------------
        //          CoefB
        //-------------------------------------------------------------------------
        //　CoefB
        private void Creat_textBoxConNode03Sensor2CoefB()
        {
            // Any previous box is disposed first, so opening the editor again never leaves two
            // boxes for this field on the panel; the field then refers only to the new one.
            if (textBoxConNode03Sensor2CoefB != null)
                textBoxConNode03Sensor2CoefB.Dispose();

            textBoxConNode03Sensor2CoefB = new TextBox();

            // The box is added to the sensor-2 panel, so its Location is relative to that panel;
            // panelConNode03Sensor2 must already exist or this line throws.
            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2CoefB);
            // Base coordinates are scaled and truncated: with MagnifXMainWindow at 1.25 the x of
            // 62 gives 77.5, cast to 77 pixels; with MagnifYMainWindow at 1.5 the y of 200 gives
            // 300.
            textBoxConNode03Sensor2CoefB.Location = new System.Drawing.Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            textBoxConNode03Sensor2CoefB.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // Font size is in points, 8 times MagnifFontSize, so a factor of 1.25 gives 10 pt.
            textBoxConNode03Sensor2CoefB.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // BringToFront keeps the box above any sibling drawn at the same spot; Focus lets
            // typing start at once.
            textBoxConNode03Sensor2CoefB.BringToFront();
            textBoxConNode03Sensor2CoefB.Focus();

            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode03Sensor2CoefB.Text = String.Format("{0:R}", PDAT_M1Parameter.Remote[3].Sensor2.CoefB);

            // A single left click only marks the parameters as changed; the double-click is what
            // commits the text.
            textBoxConNode03Sensor2CoefB.MouseClick += new MouseEventHandler(textBoxConNode03Sensor2CoefB_MouseClick);
            textBoxConNode03Sensor2CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor2CoefB_MouseDoubleClick);
        }
        /// <summary>
        /// Commits the CoefB box. Only a left double-click parses and stores. Any other button
        /// skips to the shared tail after the switch, which still rewrites the label from the
        /// stored value and closes the box, so a right double-click acts as a cancel.
        /// </summary>
        private void textBoxConNode03Sensor2CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double i = 0;

            switch (e.Button)
            {
                case MouseButtons.Left: //左クリック

                    // TryParse uses the current culture. Text that fails, such as an empty box,
                    // leaves the stored coefficient as it was, yet ParamChanged is still set
                    // below.
                    if (double.TryParse(textBoxConNode03Sensor2CoefB.Text, out i))
                    {
                        // The parsed double overwrites the record in place; index 3 is fixed for
                        // node 3 throughout this file, so Remote needs at least four entries.
                        PDAT_M1Parameter.Remote[3].Sensor2.CoefB = i;
                    }

                    // Set on every left double-click, even when parsing failed and nothing
                    // changed.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right://右クリック
                    break;
            }
            // The label is built from the stored value, not from the box text, so after a failed
            // parse it shows the old coefficient again.
            labelConNode03Sensor2CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[3].Sensor2.CoefB);        
            // Disposing the box ends the edit. The field is cleared, so a later panel click does
            // not read the closed box.
            textBoxConNode03Sensor2CoefB.Dispose();
            textBoxConNode03Sensor2CoefB = null;
        }
        /// <summary>
        /// A left single click in the box marks the parameters as changed even if nothing is
        /// committed later; the right button does nothing.
        /// </summary>
        private void textBoxConNode03Sensor2CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left: //左クリック
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right://右クリック
                    break;
            }
        }

        //-------------------------------------------------------------------------
        //          LastCalibrated
        //-------------------------------------------------------------------------
        // labelLastCalibrated
        private void Creat_labelConNode03Sensor2LastCalibrated()
        {
            if (labelConNode03Sensor2LastCalibrated != null)
                labelConNode03Sensor2LastCalibrated.Dispose();

            labelConNode03Sensor2LastCalibrated = new Label();
            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2LastCalibrated);
            labelConNode03Sensor2LastCalibrated.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
            labelConNode03Sensor2LastCalibrated.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor2LastCalibrated.AutoSize = true;
            // Year, month and day are passed as separate arguments, so
            // FormatlabelConNodeSensorLastCalibrated decides their order and padding; no click
            // handler is attached, so this row is display only.
            labelConNode03Sensor2LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Day);
        }
        //-------------------------------------------------------------------------
        //          VoltageMax
        //-------------------------------------------------------------------------
        //　labelVoltageMax
        private void Creat_labelConNode03Sensor2VoltageMax()
        {
            if (labelConNode03Sensor2VoltageMax != null)
                labelConNode03Sensor2VoltageMax.Dispose();

            labelConNode03Sensor2VoltageMax = new Label();
            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2VoltageMax);
            labelConNode03Sensor2VoltageMax.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode03Sensor2VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor2VoltageMax.AutoSize = true;
            // One decimal place: a stored 3.27 shows as 3.3 V.
            labelConNode03Sensor2VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor2.VoltageMax);

            // Clicking the label opens the edit box; while the box is open the label shows the
            // plain field name instead of the value.
            labelConNode03Sensor2VoltageMax.Click += new EventHandler(labelConNode03Sensor2VoltageMax_Click);
        }
        private void labelConNode03Sensor2VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor2VoltageMax();
            labelConNode03Sensor2VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }
        // textBoxVoltageMax
        private void Creat_textBoxConNode03Sensor2VoltageMax()
        {
            if (textBoxConNode03Sensor2VoltageMax != null)
                textBoxConNode03Sensor2VoltageMax.Dispose();

            textBoxConNode03Sensor2VoltageMax = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2VoltageMax);
            // The box spans x 40 to 80 in base units and ends where the VoltageMin label begins at
            // x 80, so both voltage limits share the row at y 240.
            textBoxConNode03Sensor2VoltageMax.Location = new System.Drawing.Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode03Sensor2VoltageMax.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor2VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The box starts with the one-decimal text, so committing it unchanged stores the
            // rounded value: a stored 3.27 comes back as 3.3.
            textBoxConNode03Sensor2VoltageMax.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[3].Sensor2.VoltageMax);
            textBoxConNode03Sensor2VoltageMax.BringToFront();
            textBoxConNode03Sensor2VoltageMax.Focus();

            textBoxConNode03Sensor2VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode03Sensor2VoltageMax_MouseClick);
            textBoxConNode03Sensor2VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor2VoltageMax_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit cycle as CoefB, but the text is parsed as a float. A right or middle
        /// double-click restores the label and closes the box without storing anything or raising
        /// the flag.
        /// </summary>
        private void textBoxConNode03Sensor2VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float i = 0;

            switch (e.Button)
            {
                case MouseButtons.Left: //左クリック
                    // On a parse failure VoltageMax keeps its old value; no comparison with
                    // VoltageMin is made here, so any float that parses is stored.
                    if (float.TryParse(textBoxConNode03Sensor2VoltageMax.Text, out i))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.VoltageMax = i;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right://右クリック
                    break;
            }
            labelConNode03Sensor2VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor2.VoltageMax);
            // The field is nulled after disposal, so Creat_textBoxConNode03Sensor2VoltageMax and
            // Dispose_panelCondNode03Sensor2 skip this box the next time they run.
            textBoxConNode03Sensor2VoltageMax.Dispose();
            textBoxConNode03Sensor2VoltageMax = null;
        }
        /// <summary>
        /// Unlike the CoefB box, a single click with any mouse button sets the flag here.
        /// </summary>
        private void textBoxConNode03Sensor2VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        //-------------------------------------------------------------------------
        //          VoltageMin
        //-------------------------------------------------------------------------
        // labelVoltageMin
        private void Creat_labelConNode03Sensor2VoltageMin()
        {
            if (labelConNode03Sensor2VoltageMin != null)
                labelConNode03Sensor2VoltageMin.Dispose();

            labelConNode03Sensor2VoltageMin = new Label();
            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2VoltageMin);
            // Same row as VoltageMax at y 240, starting at x 80; its edit box opens further right,
            // from x 120 to 160.
            labelConNode03Sensor2VoltageMin.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode03Sensor2VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor2VoltageMin.AutoSize = true;
            labelConNode03Sensor2VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor2.VoltageMin);

            labelConNode03Sensor2VoltageMin.Click += new EventHandler(labelConNode03Sensor2VoltageMin_Click);
        }
        /// <summary>
        /// Opens the VoltageMin box, then shows the field name in the label until the box is
        /// committed.
        /// </summary>
        private void labelConNode03Sensor2VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor2VoltageMin();
            labelConNode03Sensor2VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }
        // textBoxVoltageMin
        private void Creat_textBoxConNode03Sensor2VoltageMin()
        {
            if (textBoxConNode03Sensor2VoltageMin != null)
                textBoxConNode03Sensor2VoltageMin.Dispose();

            textBoxConNode03Sensor2VoltageMin = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2VoltageMin);
            textBoxConNode03Sensor2VoltageMin.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode03Sensor2VoltageMin.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor2VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor2VoltageMin.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[3].Sensor2.VoltageMin);
            textBoxConNode03Sensor2VoltageMin.BringToFront();
            textBoxConNode03Sensor2VoltageMin.Focus();

            textBoxConNode03Sensor2VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode03Sensor2VoltageMin_MouseClick);
            textBoxConNode03Sensor2VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor2VoltageMin_MouseDoubleClick);
        }
        private void textBoxConNode03Sensor2VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float i = 0;

            switch (e.Button)
            {
                case MouseButtons.Left: //左クリック

                    // A failed parse keeps the old VoltageMin, and because the label is rebuilt
                    // from the stored value, the user sees the unchanged limit once the box
                    // closes.
                    if (float.TryParse(textBoxConNode03Sensor2VoltageMin.Text, out i))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.VoltageMin = i;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right://右クリック
                    break;
            }
            labelConNode03Sensor2VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor2.VoltageMin);
            textBoxConNode03Sensor2VoltageMin.Dispose();
            textBoxConNode03Sensor2VoltageMin = null;
        }
        private void textBoxConNode03Sensor2VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        //-------------------------------------------------------------------------
        //          AveragePoint
        //-------------------------------------------------------------------------
        // labelAveragePoint
        private void Creat_labelConNode03Sensor2AveragePoint()
        {
            if (labelConNode03Sensor2AveragePoint != null)
                labelConNode03Sensor2AveragePoint.Dispose();

            labelConNode03Sensor2AveragePoint = new Label();
            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2AveragePoint);
            labelConNode03Sensor2AveragePoint.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode03Sensor2AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor2AveragePoint.AutoSize = true;
            labelConNode03Sensor2AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[3].Sensor2.AveragePoint);
            // Visible is set to true here, unlike AverageCount and ADCPermit, which start hidden
            // until the elimination check box shows them.
            labelConNode03Sensor2AveragePoint.Visible = true;

            labelConNode03Sensor2AveragePoint.Click += new EventHandler(labelConNode03Sensor2AveragePoint_Click);
        }
        private void labelConNode03Sensor2AveragePoint_Click(object sender, EventArgs e)
        {
            // Here the label text changes before the box is built; the voltage rows do it after,
            // with the same visible result.
            labelConNode03Sensor2AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode03Sensor2AveragePoint();
        }
        private void Creat_textBoxConNode03Sensor2AveragePoint()
        {
            if (textBoxConNode03Sensor2AveragePoint != null)
                textBoxConNode03Sensor2AveragePoint.Dispose();

            textBoxConNode03Sensor2AveragePoint = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2AveragePoint);
            textBoxConNode03Sensor2AveragePoint.Location = new System.Drawing.Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            textBoxConNode03Sensor2AveragePoint.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor2AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor2AveragePoint.BringToFront();
            textBoxConNode03Sensor2AveragePoint.Focus();

            // Format "0" prints the integer without group separators, so a stored 1000 shows as
            // "1000", which int.TryParse reads back.
            textBoxConNode03Sensor2AveragePoint.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[3].Sensor2.AveragePoint);

            // Only DoubleClick is hooked and no MouseClick, so a single click in this box does not
            // set ParamChanged.
            textBoxConNode03Sensor2AveragePoint.DoubleClick += new EventHandler(textBoxConNode03Sensor2AveragePoint_DoubleClick);
        }
        /// <summary>
        /// A plain DoubleClick with any button commits here. ParamChanged is set, so the change
        /// is flagged as an edit.
        /// </summary>
        private void textBoxConNode03Sensor2AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int i = 0;
            // Text with a decimal point or beyond int range fails, for example "2.5" or
            // "3000000000", and the old AveragePoint stays.
            if (int.TryParse(textBoxConNode03Sensor2AveragePoint.Text, out i))
            {
                PDAT_M1Parameter.Remote[3].Sensor2.AveragePoint = i;
            }
            PDAT_M1Parameter.ParamChanged = true;
            // The box is closed before the label is rewritten; the label reads only the stored
            // value, so this order does not change the result.
            textBoxConNode03Sensor2AveragePoint.Dispose();
            textBoxConNode03Sensor2AveragePoint = null;
            labelConNode03Sensor2AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[3].Sensor2.AveragePoint);
        }

        //-------------------------------------------------------------------------
        //          HighElelimination
        //-------------------------------------------------------------------------
        // checkBoxHighElelimination
        private void Creat_checkBoxConNode03Sensor2HighElelimation()
        {
            if (checkBoxConNode03Sensor2HighElelimation != null)
                checkBoxConNode03Sensor2HighElelimation.Dispose();

            checkBoxConNode03Sensor2HighElelimation = new CheckBox();
            panelConNode03Sensor2.Controls.Add(checkBoxConNode03Sensor2HighElelimation);
            checkBoxConNode03Sensor2HighElelimation.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode03Sensor2HighElelimation.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode03Sensor2HighElelimation.AutoSize = true;
            checkBoxConNode03Sensor2HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before CheckedChanged is subscribed below, so building the check
            // box does not run the handler and does not set ParamChanged.
            checkBoxConNode03Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[3].Sensor2.HighElelimation;
            // Both dependent labels must already exist when this runs, or these lines throw. If
            // either label is created afterwards, its creator hides it whatever the stored flag
            // says.
            labelConNode03Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[3].Sensor2.HighElelimation;
            labelConNode03Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[3].Sensor2.HighElelimation;

            checkBoxConNode03Sensor2HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode03Sensor2HighElelimation_CheckedChanged);
        }
        /// <summary>
        /// Runs on every change of Checked. Any open AverageCount or ADCPermit box is disposed and
        /// its field cleared first, so text typed there but not committed is dropped and no later
        /// double-click can reach a closed box.
        /// </summary>
        private void checkBoxConNode03Sensor2HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            if (textBoxConNode03Sensor2AverageCount != null)
                textBoxConNode03Sensor2AverageCount.Dispose();
            // The field is nulled outside the if, so it ends up cleared whether or not a box was
            // open.
            textBoxConNode03Sensor2AverageCount = null;

            if (textBoxConNode03Sensor2ADCPermit != null)
                textBoxConNode03Sensor2ADCPermit.Dispose();
            textBoxConNode03Sensor2ADCPermit = null;

            // The stored flag takes effect as soon as the box is ticked. ParamChanged is set
            // here.
            PDAT_M1Parameter.Remote[3].Sensor2.HighElelimation = checkBoxConNode03Sensor2HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            // The dependent labels follow the flag: ticking the box shows both, unticking hides
            // both.
            labelConNode03Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[3].Sensor2.HighElelimation;
            labelConNode03Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[3].Sensor2.HighElelimation;
        }
        //-------------------------------------------------------------------------
        //          AverageCount
        //-------------------------------------------------------------------------
        // labelAverageCount
        private void Creat_labelConNode03Sensor2AverageCount()
        {
            // Remaking this label leaves the new one hidden, even when elimination is on, until
            // the check box's creator or handler sets Visible again.
            if (labelConNode03Sensor2AverageCount != null)
                labelConNode03Sensor2AverageCount.Dispose();

            labelConNode03Sensor2AverageCount = new Label();
            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2AverageCount);
            labelConNode03Sensor2AverageCount.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode03Sensor2AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor2AverageCount.AutoSize = true;
            labelConNode03Sensor2AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[3].Sensor2.AverageCount);
            labelConNode03Sensor2AverageCount.Visible = false;

            labelConNode03Sensor2AverageCount.Click += new EventHandler(labelConNode03Sensor2AverageCount_Click);
        }
        private void labelConNode03Sensor2AverageCount_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor2AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode03Sensor2AverageCount();

            // ParamChanged is raised when the box is opened, because the commit handler for this
            // field does not raise it.
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_textBoxConNode03Sensor2AverageCount()
        {
            if (textBoxConNode03Sensor2AverageCount != null)
                textBoxConNode03Sensor2AverageCount.Dispose();

            textBoxConNode03Sensor2AverageCount = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2AverageCount);
            // The box covers x 40 to 90 in base units, which overlaps the ADCPermit label starting
            // at x 70 on the same row; BringToFront keeps the box on top while it is open.
            textBoxConNode03Sensor2AverageCount.Location = new System.Drawing.Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode03Sensor2AverageCount.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor2AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor2AverageCount.BringToFront();
            textBoxConNode03Sensor2AverageCount.Focus();

            textBoxConNode03Sensor2AverageCount.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[3].Sensor2.AverageCount);

            textBoxConNode03Sensor2AverageCount.DoubleClick += new EventHandler(textBoxConNode03Sensor2AverageCount_DoubleClick);
        }
        /// <summary>
        /// Stores the count on a successful parse and closes the box, whatever button was used; the
        /// change flag was already raised when the label was clicked.
        /// </summary>
        private void textBoxConNode03Sensor2AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int i = 0;
            if (int.TryParse(textBoxConNode03Sensor2AverageCount.Text, out i))
            {
                PDAT_M1Parameter.Remote[3].Sensor2.AverageCount = i;
            }
            textBoxConNode03Sensor2AverageCount.Dispose();
            textBoxConNode03Sensor2AverageCount = null;
            labelConNode03Sensor2AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[3].Sensor2.AverageCount);
        }
        //-------------------------------------------------------------------------
        //          ADCPermit
        //-------------------------------------------------------------------------
        // labelADCPermit
        private void Creat_labelConNode03Sensor2ADCPermit()
        {
            if (labelConNode03Sensor2ADCPermit != null)
                labelConNode03Sensor2ADCPermit.Dispose();

            labelConNode03Sensor2ADCPermit = new Label();
            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2ADCPermit);
            // Same row as AverageCount at y 300, starting at x 70; its box opens further right,
            // from x 135 to 185.
            labelConNode03Sensor2ADCPermit.Location = new System.Drawing.Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode03Sensor2ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor2ADCPermit.AutoSize = true;
            labelConNode03Sensor2ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[3].Sensor2.ADCPermit);
            // Hidden at creation like AverageCount; only the elimination check box shows it.
            labelConNode03Sensor2ADCPermit.Visible = false;

            labelConNode03Sensor2ADCPermit.Click += new EventHandler(labelConNode03Sensor2ADCPermit_Click);
        }
        private void labelConNode03Sensor2ADCPermit_Click(object sender, EventArgs e)
        {
            // Opening this box does not set ParamChanged; its commit handler does.
            labelConNode03Sensor2ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode03Sensor2ADCPermit();
        }
        private void Creat_textBoxConNode03Sensor2ADCPermit()
        {
            if (textBoxConNode03Sensor2ADCPermit != null)
                textBoxConNode03Sensor2ADCPermit.Dispose();

            textBoxConNode03Sensor2ADCPermit = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2ADCPermit);
            textBoxConNode03Sensor2ADCPermit.Location = new System.Drawing.Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode03Sensor2ADCPermit.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor2ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor2ADCPermit.BringToFront();
            textBoxConNode03Sensor2ADCPermit.Focus();

            textBoxConNode03Sensor2ADCPermit.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[3].Sensor2.ADCPermit);

            textBoxConNode03Sensor2ADCPermit.DoubleClick += new EventHandler(textBoxConNode03Sensor2ADCPermit_DoubleClick);
        }
        /// <summary>
        /// Commits ADCPermit on a double-click with any button and raises the flag even if the
        /// parse fails, then closes the box and shows the stored value.
        /// </summary>
        private void textBoxConNode03Sensor2ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int i = 0;
            if (int.TryParse(textBoxConNode03Sensor2ADCPermit.Text, out i))
            {
                PDAT_M1Parameter.Remote[3].Sensor2.ADCPermit = i;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode03Sensor2ADCPermit.Dispose();
            textBoxConNode03Sensor2ADCPermit = null;
            // The label is refreshed from the stored ADCPermit whether or not the parse succeeded.
            labelConNode03Sensor2ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[3].Sensor2.ADCPermit);

        }


        //-------------------------------------------------------------------------
        //          dispose all
        //-------------------------------------------------------------------------
        private void Dispose_panelCondNode03Sensor2()
        {
            // Disposes the sensor-2 controls listed below, each behind a null check, since edit
            // boxes are null while closed. The fields are not reset here, so afterwards they still
            // refer to the disposed controls. panelConNode03Sensor2 itself and the sensor's active
            // check box are not disposed by this method.
            if (labelConNode03Sensor2Kind != null)
                labelConNode03Sensor2Kind.Dispose();

            if (conboBoxlabelConNode03Sensor2Kind != null)
                conboBoxlabelConNode03Sensor2Kind.Dispose();

            if (labelConNode03Sensor2Info != null)
                labelConNode03Sensor2Info.Dispose();

            if (textBoxConNode03Sensor2Info != null)
                textBoxConNode03Sensor2Info.Dispose();

            if (labelConNode03Sensor2Location != null)
                labelConNode03Sensor2Location.Dispose();

            if (textBoxConNode03Sensor2Location != null)
                textBoxConNode03Sensor2Location.Dispose();

            if (labelConNode03Sensor2MaxMin != null)
                labelConNode03Sensor2MaxMin.Dispose();

            if (labelConNode03Sensor2MaxValue != null)
                labelConNode03Sensor2MaxValue.Dispose();

            if (labelConNode03Sensor2MinValue != null)
                labelConNode03Sensor2MinValue.Dispose();

            if (labelConNode03Sensor2DisplayMax != null)
                labelConNode03Sensor2DisplayMax.Dispose();

            if (textBoxConNode03Sensor2DisplayMax != null)
                textBoxConNode03Sensor2DisplayMax.Dispose();

            if (labelConNode03Sensor2DisplayMin != null)
                labelConNode03Sensor2DisplayMin.Dispose();

            if (textBoxConNode03Sensor2DisplayMin != null)
                textBoxConNode03Sensor2DisplayMin.Dispose();

            if (labelConNode03Sensor2PermittedMax != null)
                labelConNode03Sensor2PermittedMax.Dispose();

            if (textBoxConNode03Sensor2PermittedMax != null)
                textBoxConNode03Sensor2PermittedMax.Dispose();

            if (labelConNode03Sensor2PermittedMin != null)
                labelConNode03Sensor2PermittedMin.Dispose();

            if (textBoxConNode03Sensor2PermittedMin != null)
                textBoxConNode03Sensor2PermittedMin.Dispose();

            if (labelConNode03Sensor2Unit != null)
                labelConNode03Sensor2Unit.Dispose();

            if (comboBoxConNode03Sensor2Unit != null)
                comboBoxConNode03Sensor2Unit.Dispose();

            if (labelConNode03Sensor2Percent != null)
                labelConNode03Sensor2Percent.Dispose();

            if (textBoxConNode03Sensor2Percent != null)
                textBoxConNode03Sensor2Percent.Dispose();

            if (labelConNode03Sensor2ADCA != null)
                labelConNode03Sensor2ADCA.Dispose();

            if (textBoxConNode03Sensor2ADCA != null)
                textBoxConNode03Sensor2ADCA.Dispose();

            if (labelConNode03Sensor2ADCB != null)
                labelConNode03Sensor2ADCB.Dispose();

            if (textBoxConNode03Sensor2ADCB != null)
                textBoxConNode03Sensor2ADCB.Dispose();

            if (labelConNode03Sensor2CoefA != null)
                labelConNode03Sensor2CoefA.Dispose();

            if (textBoxConNode03Sensor2CoefA != null)
                textBoxConNode03Sensor2CoefA.Dispose();

            if (labelConNode03Sensor2CoefB != null)
                labelConNode03Sensor2CoefB.Dispose();

            if (textBoxConNode03Sensor2CoefB != null)
                textBoxConNode03Sensor2CoefB.Dispose();

            if (labelConNode03Sensor2LastCalibrated != null)
                labelConNode03Sensor2LastCalibrated.Dispose();

            if (labelConNode03Sensor2VoltageMax != null)
                labelConNode03Sensor2VoltageMax.Dispose();

            if (textBoxConNode03Sensor2VoltageMax != null)
                textBoxConNode03Sensor2VoltageMax.Dispose();

            if (labelConNode03Sensor2VoltageMin != null)
                labelConNode03Sensor2VoltageMin.Dispose();

            if (textBoxConNode03Sensor2VoltageMin != null)
                textBoxConNode03Sensor2VoltageMin.Dispose();

            if (labelConNode03Sensor2AveragePoint != null)
                labelConNode03Sensor2AveragePoint.Dispose();

            if (textBoxConNode03Sensor2AveragePoint != null)
                textBoxConNode03Sensor2AveragePoint.Dispose();

            if (checkBoxConNode03Sensor2HighElelimation != null)
                checkBoxConNode03Sensor2HighElelimation.Dispose();

            if (labelConNode03Sensor2AverageCount != null)
                labelConNode03Sensor2AverageCount.Dispose();

            if (textBoxConNode03Sensor2AverageCount != null)
                textBoxConNode03Sensor2AverageCount.Dispose();

            if (labelConNode03Sensor2ADCPermit != null)
                labelConNode03Sensor2ADCPermit.Dispose();

            if (textBoxConNode03Sensor2ADCPermit != null)
                textBoxConNode03Sensor2ADCPermit.Dispose();

        }
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        // PanelConNode03 Init
        //-------------------------------------------------------------------------
        private void Init_PanelConNode03()
        {
            // Cleared before anything is built, so the flag afterwards reflects only edits made
            // after this point; any setup below that raised it would leave it set.
            PDAT_M1Parameter.ParamChanged = false;

            Creat_panelConNode03();

            Creat_buttonConNode03Active();
            Creat_buttonConNode03MesureStatus();

            Creat_labelConNode03NetworkAddress();
            Creat_labelConNode03MacAddress();
            Creat_labelConNode03RemoteName();
            Creat_labelConNode03RemoteSite();
            Creat_labelConNode03LotNumber();
            Creat_labelConNode03ProductName();
            Creat_labelConNode03Method();

            Creat_labelConNode03DataStatus();
            Creat_labelConNode03Sampling();

            Creat_labelConNode03InternalTemp();
            
            Creat_labelConNode03Voltage();

            Creat_labelConNode03Last_LQI();

            Creat_labelConNode03ADCBatt();

            // The three assigned-sensor labels are made before the three sensor panels; each panel
            // is then created, given its active check box and initialised, in that order.
            Creat_labelConNode03AssignedSensor0();
            Creat_labelConNode03AssignedSensor1();
            Creat_labelConNode03AssignedSensor2();

            Creat_panelConNode03Sensor0();
            Creat_checkBoxNode03Sensor0Active();
            Init_panelConNode03Sensor0();

            Creat_panelConNode03Sensor1();
            Creat_checkBoxNode03Sensor1Active();
            Init_panelConNode03Sensor1();

            // panelConNode03Sensor2 is made before Init_panelConNode03Sensor2 runs, and the Creat_
            // methods in this file add their controls to it, so it must be in place before any of
            // them are called.
            Creat_panelConNode03Sensor2();
            Creat_checkBoxNode03Sensor2Active();
            Init_panelConNode03Sensor2();
        }
    }
}
