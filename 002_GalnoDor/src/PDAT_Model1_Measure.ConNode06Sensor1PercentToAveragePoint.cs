/*
 * Builds and handles the in-place editors for Sensor1 of remote node 6 inside
 * panelConNode06Sensor1, reading and writing PDAT_M1Parameter.Remote[6].Sensor1. Most settings
 * follow one cycle: a label shows the stored value, and a click on it creates a text box beside it
 * and shortens the label to a field name. A double-click on the box then parses the text into the
 * sensor, redraws the label from the stored value, disposes the box and sets its field back to
 * null. Positions and sizes are scaled by MagnifXMainWindow and MagnifYMainWindow, and fonts by
 * MagnifFontSize. PDAT_M1Parameter.ParamChanged is set to true on many edit actions, sometimes
 * even when nothing is stored. LastCalibrated is display-only, and AveragePoint uses a plain
 * DoubleClick event and an integer parse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    //=====================================================================================================================
    // FormPDAT_Measure
    //=====================================================================================================================

    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Creates the Percent box at scaled (120, 120) in the sensor panel, 40 by 20 units. With
        /// MagnifXMainWindow 1.25 the x becomes (int)(120*1.25)=150, and the int cast truncates, so
        /// 62*1.25=77.5 gives 77. Only the box is built here, and its label is redrawn by the
        /// double-click handler.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1Percent()
        {
            // Disposing an earlier box first means a repeated call replaces it instead of stacking
            // a second box in the panel.
            if (textBoxConNode06Sensor1Percent != null) textBoxConNode06Sensor1Percent.Dispose();

            this.textBoxConNode06Sensor1Percent = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1Percent);
            this.textBoxConNode06Sensor1Percent.Location = new System.Drawing.Point((int)(120 * this.MagnifXMainWindow), (int)(120 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1Percent.Size = new System.Drawing.Size((int)(40 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The plain ToString text is what the double-click handler later reads back with
            // float.TryParse.
            this.textBoxConNode06Sensor1Percent.Text = PDAT_M1Parameter.Remote[6].Sensor1.Percent.ToString();
            // BringToFront keeps the box above other controls in the same panel, such as the
            // labels it sits beside.
            this.textBoxConNode06Sensor1Percent.BringToFront();
            this.textBoxConNode06Sensor1Percent.Focus();
            // Handlers go on each new box, and old boxes are disposed rather than reused, so
            // handlers never pile up on one control.
            this.textBoxConNode06Sensor1Percent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1Percent_MouseClick);
            this.textBoxConNode06Sensor1Percent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1Percent_MouseDoubleClick);

        }

        /// <summary>
        /// A left double-click parses the text as float and stores it in Percent on success.
        /// ParamChanged is set to true even if parsing fails, so text "abc" leaves Percent
        /// unchanged yet marks the parameters changed. Any other button skips both steps. In every
        /// case the label is redrawn, made visible and the box removed, so a right double-click
        /// acts as a cancel.
        /// </summary>
        private void textBoxConNode06Sensor1Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float Work1 = 0.0f;
            // Buttons other than left and right match no case and fall through to the same redraw
            // and dispose as the right button.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode06Sensor1Percent.Text, out Work1)) PDAT_M1Parameter.Remote[06].Sensor1.Percent = Work1;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right: break;
            }
            // The label is built from the stored value, not the box text, so after a failed parse
            // it shows the value that was kept.
            this.labelConNode06Sensor1Percent.Text = String.Format(this.FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[06].Sensor1.Percent);
            // The label is made visible on every exit from the box, whatever its state before.
            this.labelConNode06Sensor1Percent.Visible = true;
            // Disposing also removes the box from the panel. The field is cleared, so a later
            // panel click does not read the closed box.
            this.textBoxConNode06Sensor1Percent.Dispose();
            this.textBoxConNode06Sensor1Percent = null;

        }

        /// <summary>
        /// A left single click in the box sets ParamChanged before any value is committed, and
        /// other buttons do nothing. The ADCA, ADCB, CoefA and CoefB boxes repeat this handler.
        /// </summary>
        private void textBoxConNode06Sensor1Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;
                case MouseButtons.Right: break;
            }
        }

        //-------------------------------------------------------------------------------------------------------------------

        private void Creat_labelConNode06Sensor1ADCA()
        {

            // Builds the ADCA label at scaled (2, 140), auto-sized, showing ADCA with eight
            // decimals, so 0.000123456789 shows as 0.00012346. Any existing label is disposed
            // first, so the panel holds one. Clicking the label opens the ADCA editor.
            if (labelConNode06Sensor1ADCA != null) labelConNode06Sensor1ADCA.Dispose();

            this.labelConNode06Sensor1ADCA = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1ADCA);
            this.labelConNode06Sensor1ADCA.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(140 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1ADCA.AutoSize = true;
            this.labelConNode06Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCA);
            this.labelConNode06Sensor1ADCA.Click += new System.EventHandler(this.labelConNode06Sensor1ADCA_Click);

        }

        /// <summary>
        /// Opens the ADCA box, then shortens the label to NamelabelConNodeSensorADCA, so the value
        /// shows only in the box at x 62. Clicking the label again while the box is open replaces
        /// the box with a fresh one holding the stored value, and any unsaved text is lost.
        /// </summary>
        private void labelConNode06Sensor1ADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1ADCA();
            this.labelConNode06Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
        }

        /// <summary>
        /// Places the ADCA box at scaled (62, 140), 80 by 20 units, prefilled with the same
        /// eight-decimal text as the label. Committing it unchanged stores ADCA rounded to eight
        /// places.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1ADCA()
        {
            if (textBoxConNode06Sensor1ADCA != null) textBoxConNode06Sensor1ADCA.Dispose();
            this.textBoxConNode06Sensor1ADCA = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1ADCA);
            this.textBoxConNode06Sensor1ADCA.Location = new System.Drawing.Point((int)(62 * this.MagnifXMainWindow), (int)(140 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1ADCA.Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode06Sensor1ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCA);
            this.textBoxConNode06Sensor1ADCA.BringToFront();
            this.textBoxConNode06Sensor1ADCA.Focus();
            this.textBoxConNode06Sensor1ADCA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1ADCA_MouseClick);
            this.textBoxConNode06Sensor1ADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1ADCA_MouseDoubleClick);
 

        }

        /// <summary>
        /// A left double-click parses the text as double into ADCA and sets ParamChanged even when
        /// parsing fails, while other buttons leave ADCA alone. The label is then rebuilt with
        /// eight decimals, and the box is disposed and its field cleared, so
        /// Creat_textBoxConNode06Sensor1ADCA starts fresh next time.
        /// </summary>
        private void textBoxConNode06Sensor1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Work1 = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor1ADCA.Text, out Work1)) PDAT_M1Parameter.Remote[06].Sensor1.ADCA = Work1;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right: break;
            }
            this.labelConNode06Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCA);
            this.textBoxConNode06Sensor1ADCA.Dispose();
            this.textBoxConNode06Sensor1ADCA = null;

        }

        private void textBoxConNode06Sensor1ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;
                case MouseButtons.Right: break;
            }
        }

        //-------------------------------------------------------------------------------------------------------------------

        private void Creat_labelConNode06Sensor1ADCB()
        {

            // The ADCB label sits at scaled (2, 160), one 20-unit row below ADCA, and uses six
            // decimals, so 1.23456789 shows as 1.234568.
            if (labelConNode06Sensor1ADCB != null) labelConNode06Sensor1ADCB.Dispose();

            this.labelConNode06Sensor1ADCB = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1ADCB);
            this.labelConNode06Sensor1ADCB.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(160 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1ADCB.AutoSize = true;
            this.labelConNode06Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCB);
            this.labelConNode06Sensor1ADCB.Click += new System.EventHandler(this.labelConNode06Sensor1ADCB_Click);

        }
        /// <summary>
        /// The open step matches ADCA: the box is created first, then the label is cut to
        /// NamelabelConNodeSensorADCB.
        /// </summary>
        private void labelConNode06Sensor1ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1ADCB();
            this.labelConNode06Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
        }

        /// <summary>
        /// The ADCB box sits at scaled (62, 160). Its text uses
        /// FormattextBoxCalibrationSimpleNewValue rather than the label's six-decimal format, so
        /// the box and the label may show different digit counts for one value.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1ADCB()
        {
            if (textBoxConNode06Sensor1ADCB != null) textBoxConNode06Sensor1ADCB.Dispose();
            this.textBoxConNode06Sensor1ADCB = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1ADCB);
            this.textBoxConNode06Sensor1ADCB.Location = new System.Drawing.Point((int)(62 * this.MagnifXMainWindow), (int)(160 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1ADCB.Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode06Sensor1ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[6].Sensor1.ADCB);
            this.textBoxConNode06Sensor1ADCB.BringToFront();
            this.textBoxConNode06Sensor1ADCB.Focus();
            this.textBoxConNode06Sensor1ADCB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1ADCB_MouseClick);
            this.textBoxConNode06Sensor1ADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1ADCB_MouseDoubleClick);


        }

        /// <summary>
        /// A left double-click commits the parsed double to ADCB and sets ParamChanged whatever the
        /// parse result, and a failed parse keeps the old ADCB. The label is then redrawn with six
        /// decimals, and the box is disposed and nulled.
        /// </summary>
        private void textBoxConNode06Sensor1ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Work1 = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor1ADCB.Text, out Work1)) PDAT_M1Parameter.Remote[06].Sensor1.ADCB = Work1;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right: break;
            }
            this.labelConNode06Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCB);
            this.textBoxConNode06Sensor1ADCB.Dispose();
            this.textBoxConNode06Sensor1ADCB = null;

        }

        private void textBoxConNode06Sensor1ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;
                case MouseButtons.Right: break;
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        private void Creat_labelConNode06Sensor1CoefA()
        {

            // The CoefA label sits at scaled (2, 180), with text from
            // FormatlabelRemoteSensorContent_SensorCoefA, and clicking it opens the CoefA box.
            if (labelConNode06Sensor1CoefA != null) labelConNode06Sensor1CoefA.Dispose();

            this.labelConNode06Sensor1CoefA = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1CoefA);
            this.labelConNode06Sensor1CoefA.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(180 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1CoefA.AutoSize = true;
            this.labelConNode06Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor1.CoefA);
            this.labelConNode06Sensor1CoefA.Click += new System.EventHandler(this.labelConNode06Sensor1CoefA_Click);

        }

        /// <summary>
        /// The box is built first, then the label text is replaced by NamelabelConNodeSensorCoefA.
        /// </summary>
        private void labelConNode06Sensor1CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1CoefA();
            this.labelConNode06Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        /// <summary>
        /// The CoefA box sits at scaled (62, 180) with a requested size of 80 by 80 units. Its text
        /// is set after Focus and uses FormattextBoxCalibrationSimpleNewValue, the same format as
        /// the ADCB box.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1CoefA()
        {
            if (textBoxConNode06Sensor1CoefA != null) textBoxConNode06Sensor1CoefA.Dispose();
            this.textBoxConNode06Sensor1CoefA = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1CoefA);
            this.textBoxConNode06Sensor1CoefA.Location = new System.Drawing.Point((int)(62 * this.MagnifXMainWindow), (int)(180 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1CoefA.Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode06Sensor1CoefA.BringToFront();
            this.textBoxConNode06Sensor1CoefA.Focus();
            this.textBoxConNode06Sensor1CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[6].Sensor1.CoefA);
            this.textBoxConNode06Sensor1CoefA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1CoefA_MouseClick);
            this.textBoxConNode06Sensor1CoefA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1CoefA_MouseDoubleClick);

        }

        /// <summary>
        /// A left double-click parses the text as double into CoefA and sets ParamChanged
        /// regardless of the parse result. The label is then refreshed with its own format, and the
        /// box is disposed and its field nulled.
        /// </summary>
        private void textBoxConNode06Sensor1CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Work1 = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor1CoefA.Text, out Work1)) PDAT_M1Parameter.Remote[06].Sensor1.CoefA = Work1;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right: break;
            }
            this.labelConNode06Sensor1CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor1.CoefA);
            this.textBoxConNode06Sensor1CoefA.Dispose();
            this.textBoxConNode06Sensor1CoefA = null;

        }

        private void textBoxConNode06Sensor1CoefA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;
                case MouseButtons.Right: break;
            }
        }

        //-------------------------------------------------------------------------------------------------------------------

        private void Creat_labelConNode06Sensor1CoefB()
        {

            // The CoefB label sits at scaled (2, 200), with text from
            // FormatlabelRemoteSensorContent_SensorCoefB.
            if (labelConNode06Sensor1CoefB != null) labelConNode06Sensor1CoefB.Dispose();

            this.labelConNode06Sensor1CoefB = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1CoefB);
            this.labelConNode06Sensor1CoefB.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(200 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1CoefB.AutoSize = true;
            this.labelConNode06Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor1.CoefB);
            this.labelConNode06Sensor1CoefB.Click += new System.EventHandler(this.labelConNode06Sensor1CoefB_Click);

        }

        /// <summary>
        /// The open sequence matches the others: the box first, then the label text
        /// NamelabelConNodeSensorCoefB.
        /// </summary>
        private void labelConNode06Sensor1CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1CoefB();
            this.labelConNode06Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
        }

        /// <summary>
        /// The CoefB box sits at scaled (62, 200), 80 by 20 units, on the same column as the ADCA,
        /// ADCB and CoefA boxes.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1CoefB()
        {
            if (textBoxConNode06Sensor1CoefB != null) textBoxConNode06Sensor1CoefB.Dispose();
            this.textBoxConNode06Sensor1CoefB = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1CoefB);
            this.textBoxConNode06Sensor1CoefB.Location = new System.Drawing.Point((int)(62 * this.MagnifXMainWindow), (int)(200 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1CoefB.Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode06Sensor1CoefB.BringToFront();
            this.textBoxConNode06Sensor1CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            this.textBoxConNode06Sensor1CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[6].Sensor1.CoefB);
            this.textBoxConNode06Sensor1CoefB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1CoefB_MouseClick);
            this.textBoxConNode06Sensor1CoefB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1CoefB_MouseDoubleClick);


        }

        /// <summary>
        /// A left double-click parses the box text back into CoefB, and ParamChanged is set even
        /// when the parse fails. The label is then redrawn with
        /// FormatlabelRemoteSensorContent_SensorCoefB, and the box is disposed and nulled.
        /// </summary>
        private void textBoxConNode06Sensor1CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double Work1 = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor1CoefB.Text, out Work1)) PDAT_M1Parameter.Remote[06].Sensor1.CoefB = Work1;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right: break;
            }
            this.labelConNode06Sensor1CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor1.CoefB);
            this.textBoxConNode06Sensor1CoefB.Dispose();
            this.textBoxConNode06Sensor1CoefB = null;

        }

        private void textBoxConNode06Sensor1CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;
                case MouseButtons.Right: break;
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        private void Creat_labelConNode06Sensor1LastCalibrated()
        {

            // A read-only label at scaled (2, 220) passes the year, month and day of
            // LastCalibrated as three separate arguments to
            // FormatlabelConNodeSensorLastCalibrated. No Click handler is attached, so this value
            // has no editor here.
            if (labelConNode06Sensor1LastCalibrated != null) labelConNode06Sensor1LastCalibrated.Dispose();

            this.labelConNode06Sensor1LastCalibrated = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1LastCalibrated);
            this.labelConNode06Sensor1LastCalibrated.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(220 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1LastCalibrated.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1LastCalibrated.AutoSize = true;
            this.labelConNode06Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Day);

        }

        //-------------------------------------------------------------------------------------------------------------------
        private void Creat_labelConNode06Sensor1VoltageMax()
        {

            // The VoltageMax label sits at scaled (2, 240) with one decimal and a V unit, so 12.34
            // shows as 12.3 V. The VoltageMin label shares this row at x 80.
            if (labelConNode06Sensor1VoltageMax != null) labelConNode06Sensor1VoltageMax.Dispose();

            this.labelConNode06Sensor1VoltageMax = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1VoltageMax);
            this.labelConNode06Sensor1VoltageMax.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(240 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1VoltageMax.AutoSize = true;
            this.labelConNode06Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMax);
            this.labelConNode06Sensor1VoltageMax.Click += new System.EventHandler(this.labelConNode06Sensor1VoltageMax_Click);

        }

        /// <summary>
        /// Opens the VoltageMax box at x 40, between this label's start and the VoltageMin label at
        /// x 80, then cuts the label to NamelabelConNodeSensorVoltageMax.
        /// </summary>
        private void labelConNode06Sensor1VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1VoltageMax();
            this.labelConNode06Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        /// <summary>
        /// The box is 40 by 20 units and prefilled with one decimal, so committing it unchanged
        /// stores the rounded text: 12.34 becomes 12.3.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1VoltageMax() 
        {
            if (textBoxConNode06Sensor1VoltageMax != null) textBoxConNode06Sensor1VoltageMax.Dispose();
            this.textBoxConNode06Sensor1VoltageMax = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1VoltageMax);
            this.textBoxConNode06Sensor1VoltageMax.Location = new System.Drawing.Point((int)(40 * this.MagnifXMainWindow), (int)(240 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1VoltageMax.Size = new System.Drawing.Size((int)(40 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode06Sensor1VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMax);
            this.textBoxConNode06Sensor1VoltageMax.BringToFront();
            this.textBoxConNode06Sensor1VoltageMax.Focus();
            this.textBoxConNode06Sensor1VoltageMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1VoltageMax_MouseClick);
            this.textBoxConNode06Sensor1VoltageMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1VoltageMax_MouseDoubleClick);
        }

        /// <summary>
        /// A left double-click parses the text as float into VoltageMax and sets ParamChanged even
        /// on a failed parse. The label is redrawn with one decimal, and the box is disposed and
        /// nulled.
        /// </summary>
        private void textBoxConNode06Sensor1VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float Work1 = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode06Sensor1VoltageMax.Text, out Work1)) PDAT_M1Parameter.Remote[06].Sensor1.VoltageMax = Work1;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right: break;
            }
            this.labelConNode06Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMax);
            this.textBoxConNode06Sensor1VoltageMax.Dispose();
            this.textBoxConNode06Sensor1VoltageMax = null;

        }

        /// <summary>
        /// Unlike the ADCA to CoefB boxes, this handler has no button check, so a click with any
        /// button sets ParamChanged.
        /// </summary>
        private void textBoxConNode06Sensor1VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        //-------------------------------------------------------------------------------------------------------------------

        private void Creat_labelConNode06Sensor1VoltageMin()
        {

            // The VoltageMin label sits at scaled (80, 240), to the right of the VoltageMax label
            // on the same row.
            if (labelConNode06Sensor1VoltageMin != null) labelConNode06Sensor1VoltageMin.Dispose();

            this.labelConNode06Sensor1VoltageMin = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1VoltageMin);
            this.labelConNode06Sensor1VoltageMin.Location = new System.Drawing.Point((int)(80 * this.MagnifXMainWindow), (int)(240 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1VoltageMin.AutoSize = true;
            this.labelConNode06Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMin);
            this.labelConNode06Sensor1VoltageMin.Click += new System.EventHandler(this.labelConNode06Sensor1VoltageMin_Click);

        }

        /// <summary>
        /// Opens the VoltageMin box at x 120 and replaces the label text with
        /// NamelabelConNodeSensorVoltageMin.
        /// </summary>
        private void labelConNode06Sensor1VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor1VoltageMin();
            this.labelConNode06Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        /// <summary>
        /// The box is 40 by 20 units and prefilled with one decimal, so 4.96 shows as 5.0 and is
        /// stored as 5.0 if committed unchanged.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1VoltageMin()
        {
            if (textBoxConNode06Sensor1VoltageMin != null) textBoxConNode06Sensor1VoltageMin.Dispose();
            this.textBoxConNode06Sensor1VoltageMin = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1VoltageMin);
            this.textBoxConNode06Sensor1VoltageMin.Location = new System.Drawing.Point((int)(120 * this.MagnifXMainWindow), (int)(240 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1VoltageMin.Size = new System.Drawing.Size((int)(40 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode06Sensor1VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMin);
            this.textBoxConNode06Sensor1VoltageMin.BringToFront();
            this.textBoxConNode06Sensor1VoltageMin.Focus();
            this.textBoxConNode06Sensor1VoltageMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1VoltageMin_MouseClick);
            this.textBoxConNode06Sensor1VoltageMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1VoltageMin_MouseDoubleClick);

        }

        /// <summary>
        /// The commit rules match VoltageMax: a float parse on left double-click, ParamChanged set
        /// regardless of the result, the label redrawn with one decimal, and the box disposed and
        /// nulled.
        /// </summary>
        private void textBoxConNode06Sensor1VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float Work1 = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode06Sensor1VoltageMin.Text, out Work1)) PDAT_M1Parameter.Remote[06].Sensor1.VoltageMin = Work1;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right: break;
            }
            this.labelConNode06Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMin);
            this.textBoxConNode06Sensor1VoltageMin.Dispose();
            this.textBoxConNode06Sensor1VoltageMin = null;

        }

        /// <summary>
        /// As with VoltageMax, there is no button check, so any click in the box sets ParamChanged.
        /// </summary>
        private void textBoxConNode06Sensor1VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        //-------------------------------------------------------------------------------------------------------------------



        private void Creat_labelConNode06Sensor1AveragePoint()
        {

            // The AveragePoint label sits at scaled (2, 260), is made visible explicitly, and
            // takes its text from FormatlabelConNodeSensorAveragePoint.
            if (labelConNode06Sensor1AveragePoint != null) labelConNode06Sensor1AveragePoint.Dispose();

            this.labelConNode06Sensor1AveragePoint = new System.Windows.Forms.Label();
            this.panelConNode06Sensor1.Controls.Add(this.labelConNode06Sensor1AveragePoint);
            this.labelConNode06Sensor1AveragePoint.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(260 * this.MagnifYMainWindow));
            this.labelConNode06Sensor1AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode06Sensor1AveragePoint.AutoSize = true;
            this.labelConNode06Sensor1AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[6].Sensor1.AveragePoint);
            this.labelConNode06Sensor1AveragePoint.Visible = true;
            this.labelConNode06Sensor1AveragePoint.Click += new System.EventHandler(this.labelConNode06Sensor1AveragePoint_Click);
        }

        /// <summary>
        /// Here the label text changes before the box is built, the reverse of the other editors.
        /// The result is the same, since neither step reads what the other sets.
        /// </summary>
        private void labelConNode06Sensor1AveragePoint_Click(object sender, EventArgs e)
        {
            this.labelConNode06Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode06Sensor1AveragePoint();


        }

        /// <summary>
        /// The AveragePoint box sits at scaled (65, 260), 50 by 20 units, and shows AveragePoint
        /// with "{0:0}", so 16 shows as 16. Only a DoubleClick handler is attached, with no
        /// single-click handler.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1AveragePoint()
        {
            if (textBoxConNode06Sensor1AveragePoint != null) textBoxConNode06Sensor1AveragePoint.Dispose();
            this.textBoxConNode06Sensor1AveragePoint = new System.Windows.Forms.TextBox();
            this.panelConNode06Sensor1.Controls.Add(this.textBoxConNode06Sensor1AveragePoint);
            this.textBoxConNode06Sensor1AveragePoint.Location = new System.Drawing.Point((int)(65 * this.MagnifXMainWindow), (int)(260 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1AveragePoint.Size = new System.Drawing.Size((int)(50 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode06Sensor1AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode06Sensor1AveragePoint.BringToFront();
            this.textBoxConNode06Sensor1AveragePoint.Focus();
            this.textBoxConNode06Sensor1AveragePoint.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[6].Sensor1.AveragePoint);
            // DoubleClick passes plain EventArgs, so this commit path has no button check, unlike
            // the MouseDoubleClick handlers above.
            this.textBoxConNode06Sensor1AveragePoint.DoubleClick += new System.EventHandler(this.textBoxConNode06Sensor1AveragePoint_DoubleClick);
        }

        /// <summary>
        /// Parses the text as int, so "16" stores 16 and sets ParamChanged, while "16.5" or an
        /// empty box fails and leaves both AveragePoint and ParamChanged as they were. The box is
        /// disposed and nulled before the label is redrawn from the stored value.
        /// </summary>
        private void textBoxConNode06Sensor1AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int Work1 = 0;
            if (int.TryParse(textBoxConNode06Sensor1AveragePoint.Text, out Work1)) { PDAT_M1Parameter.Remote[06].Sensor1.AveragePoint = Work1; PDAT_M1Parameter.ParamChanged = true; }
            this.textBoxConNode06Sensor1AveragePoint.Dispose();
            this.textBoxConNode06Sensor1AveragePoint = null;
            this.labelConNode06Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[6].Sensor1.AveragePoint);
        }


        //-------------------------------------------------------------------------------------------------------------------

    }
}
