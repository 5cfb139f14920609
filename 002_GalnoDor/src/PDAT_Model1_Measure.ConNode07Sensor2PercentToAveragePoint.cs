using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;
using GalnoDor.Properties;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region 子機07_Sensor2_Percent


        /// <summary>
        /// The edit box is placed over the label row at a fixed spot scaled by the window
        /// magnification. For example, with MagnifXMainWindow at 1.5, the x position 120 becomes
        /// 180 pixels.
        /// </summary>
        private void Creat_textBoxConNode07Sensor2Percent()
        {
            // A box left from an earlier edit is disposed first, so each row has only one editor
            // on the panel.
            if (this.textBoxConNode07Sensor2Percent != null)
            {
                this.textBoxConNode07Sensor2Percent.Dispose();
            }
            this.textBoxConNode07Sensor2Percent = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2Percent);

            this.textBoxConNode07Sensor2Percent.Location = new Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2Percent.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode07Sensor2Percent.Text = PDAT_M1Parameter.Remote[7].Sensor2.Percent.ToString();
            this.textBoxConNode07Sensor2Percent.BringToFront();
            // Focus is given right away so the user can type without clicking the box first.
            this.textBoxConNode07Sensor2Percent.Focus();
            this.textBoxConNode07Sensor2Percent.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2Percent_MouseClick);
            this.textBoxConNode07Sensor2Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2Percent_MouseDoubleClick);
        }


        /// <summary>
        /// Only a left double-click stores a new value. A right double-click still refreshes the
        /// label and closes the edit box, which discards what was typed.
        /// </summary>
        void textBoxConNode07Sensor2Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float OutValue = 0.0f;
            switch (e.Button)
            {

                case MouseButtons.Left:
                    //値変更
                    if (float.TryParse(textBoxConNode07Sensor2Percent.Text, out OutValue))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor2.Percent = OutValue;
                    }
                    // The change flag is set on every left double-click, including one whose text
                    // failed to parse and left the value as it was.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            // The label is rebuilt from the stored value rather than from the text box, so a
            // failed parse or a right double-click leaves it showing the previous value.
            this.labelConNode07Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor2.Percent);
            this.labelConNode07Sensor2Percent.Visible = true;

            // The text box is disposed after the label is refreshed, and its field is cleared, so
            // a later panel click does not read the closed box.
            this.textBoxConNode07Sensor2Percent.Dispose();
            this.textBoxConNode07Sensor2Percent = null;

        }

        void textBoxConNode07Sensor2Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click inside the edit box already sets the change flag, before
                    // any value is stored.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;


                case MouseButtons.Right:
                    break;
            }
        }



        #endregion

        #region 子機07_Sensor2_ADCA


        private void Creat_labelConNode07Sensor2ADCA()
        {
            if (this.labelConNode07Sensor2ADCA != null)
            {
                this.labelConNode07Sensor2ADCA.Dispose();
            }
            this.labelConNode07Sensor2ADCA = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2ADCA);

            this.labelConNode07Sensor2ADCA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            this.labelConNode07Sensor2ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2ADCA.AutoSize = true;
            this.labelConNode07Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCA);
            this.labelConNode07Sensor2ADCA.Click += new EventHandler(labelConNode07Sensor2ADCA_Click);
        }


        void labelConNode07Sensor2ADCA_Click(object sender, EventArgs e)
        {
            // The box is created before the label text is switched to its name, so the label acts
            // as a caption beside the editor while the edit is open.
            Creat_textBoxConNode07Sensor2ADCA();
            this.labelConNode07Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
        }

        private void Creat_textBoxConNode07Sensor2ADCA()
        {
            if (this.textBoxConNode07Sensor2ADCA != null)
            {
                this.textBoxConNode07Sensor2ADCA.Dispose();
            }
            this.textBoxConNode07Sensor2ADCA = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2ADCA);

            this.textBoxConNode07Sensor2ADCA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2ADCA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box is filled with the same eight decimal places as the label, so opening and
            // then confirming without typing stores the value rounded to eight places.
            this.textBoxConNode07Sensor2ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCA);
            this.textBoxConNode07Sensor2ADCA.BringToFront();
            this.textBoxConNode07Sensor2ADCA.Focus();
            this.textBoxConNode07Sensor2ADCA.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2ADCA_MouseClick);
            this.textBoxConNode07Sensor2ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2ADCA_MouseDoubleClick);
        }

        void textBoxConNode07Sensor2ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // OutValue is a double, and float.TryParse would lose digits of the eight-place ADCA
            // value. For example, 0.12345678 round-trips as a double but not as a float.
            double OutValue = 0.0f;
            switch (e.Button)
            {

                case MouseButtons.Left:
                    //値変更
                    if (double.TryParse(textBoxConNode07Sensor2ADCA.Text, out OutValue))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor2.ADCA = OutValue;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }
            // The label format here must match the one in Creat_labelConNode07Sensor2ADCA, or the
            // row would change its look after an edit.
            this.labelConNode07Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCA);
            this.textBoxConNode07Sensor2ADCA.Dispose();
            this.textBoxConNode07Sensor2ADCA = null;
        }

        void textBoxConNode07Sensor2ADCA_MouseClick(object sender, MouseEventArgs e)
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

        #region 子機07_Sensor2_ADCB


        private void Creat_labelConNode07Sensor2ADCB()
        {
            if (this.labelConNode07Sensor2ADCB != null)
            {
                this.labelConNode07Sensor2ADCB.Dispose();
            }
            this.labelConNode07Sensor2ADCB = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2ADCB);

            this.labelConNode07Sensor2ADCB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            this.labelConNode07Sensor2ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2ADCB.AutoSize = true;
            this.labelConNode07Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCB);
            this.labelConNode07Sensor2ADCB.Click += new EventHandler(labelConNode07Sensor2ADCB_Click);
        }


        void labelConNode07Sensor2ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor2ADCB();
            this.labelConNode07Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
        }

        private void Creat_textBoxConNode07Sensor2ADCB()
        {
            if (this.textBoxConNode07Sensor2ADCB != null)
            {
                this.textBoxConNode07Sensor2ADCB.Dispose();
            }
            this.textBoxConNode07Sensor2ADCB = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2ADCB);

            this.textBoxConNode07Sensor2ADCB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2ADCB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box uses a shared format while the label uses six decimals, so the stored value
            // after confirming depends on FormattextBoxCalibrationSimpleNewValue.
            this.textBoxConNode07Sensor2ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[7].Sensor2.ADCB);
            this.textBoxConNode07Sensor2ADCB.BringToFront();
            this.textBoxConNode07Sensor2ADCB.Focus();
            this.textBoxConNode07Sensor2ADCB.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2ADCB_MouseClick);
            this.textBoxConNode07Sensor2ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2ADCB_MouseDoubleClick);
        }

        void textBoxConNode07Sensor2ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double OutValue = 0.0f;
            switch (e.Button)
            {

                case MouseButtons.Left:
                    //値変更
                    if (double.TryParse(textBoxConNode07Sensor2ADCB.Text, out OutValue))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor2.ADCB = OutValue;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelConNode07Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCB);
            this.textBoxConNode07Sensor2ADCB.Dispose();
            this.textBoxConNode07Sensor2ADCB = null;
        }

        void textBoxConNode07Sensor2ADCB_MouseClick(object sender, MouseEventArgs e)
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

        #region 子機07_Sensor2_CoefA


        private void Creat_labelConNode07Sensor2CoefA()
        {
            if (this.labelConNode07Sensor2CoefA != null)
            {
                this.labelConNode07Sensor2CoefA.Dispose();
            }
            this.labelConNode07Sensor2CoefA = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2CoefA);

            this.labelConNode07Sensor2CoefA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            this.labelConNode07Sensor2CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2CoefA.AutoSize = true;
            this.labelConNode07Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor2.CoefA);
            this.labelConNode07Sensor2CoefA.Click += new EventHandler(labelConNode07Sensor2CoefA_Click);
        }


        void labelConNode07Sensor2CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor2CoefA();
            this.labelConNode07Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        private void Creat_textBoxConNode07Sensor2CoefA()
        {
            if (this.textBoxConNode07Sensor2CoefA != null)
            {
                this.textBoxConNode07Sensor2CoefA.Dispose();
            }
            this.textBoxConNode07Sensor2CoefA = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2CoefA);

            this.textBoxConNode07Sensor2CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2CoefA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode07Sensor2CoefA.BringToFront();
            this.textBoxConNode07Sensor2CoefA.Focus();
            // The text is set after Focus, so any text selection made on focus does not cover the
            // filled-in value.
            this.textBoxConNode07Sensor2CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[7].Sensor2.CoefA);
            this.textBoxConNode07Sensor2CoefA.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2CoefA_MouseClick);
            this.textBoxConNode07Sensor2CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2CoefA_MouseDoubleClick);
        }

        void textBoxConNode07Sensor2CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double OutValue = 0.0f;
            switch (e.Button)
            {

                case MouseButtons.Left:
                    //値変更
                    if (double.TryParse(textBoxConNode07Sensor2CoefA.Text, out OutValue))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor2.CoefA = OutValue;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelConNode07Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor2.CoefA);
            this.textBoxConNode07Sensor2CoefA.Dispose();
            this.textBoxConNode07Sensor2CoefA = null;
        }

        void textBoxConNode07Sensor2CoefA_MouseClick(object sender, MouseEventArgs e)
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

        #region 子機07_Sensor2_CoefB


        private void Creat_labelConNode07Sensor2CoefB()
        {
            if (this.labelConNode07Sensor2CoefB != null)
            {
                this.labelConNode07Sensor2CoefB.Dispose();
            }
            this.labelConNode07Sensor2CoefB = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2CoefB);

            this.labelConNode07Sensor2CoefB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            this.labelConNode07Sensor2CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2CoefB.AutoSize = true;
            this.labelConNode07Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor2.CoefB);
            this.labelConNode07Sensor2CoefB.Click += new EventHandler(labelConNode07Sensor2CoefB_Click);
        }


        void labelConNode07Sensor2CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor2CoefB();
            this.labelConNode07Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
        }

        private void Creat_textBoxConNode07Sensor2CoefB()
        {
            if (this.textBoxConNode07Sensor2CoefB != null)
            {
                this.textBoxConNode07Sensor2CoefB.Dispose();
            }
            this.textBoxConNode07Sensor2CoefB = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2CoefB);

            this.textBoxConNode07Sensor2CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2CoefB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode07Sensor2CoefB.BringToFront();
            this.textBoxConNode07Sensor2CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            this.textBoxConNode07Sensor2CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[7].Sensor2.CoefB);
            this.textBoxConNode07Sensor2CoefB.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2CoefB_MouseClick);
            this.textBoxConNode07Sensor2CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2CoefB_MouseDoubleClick);
        }

        void textBoxConNode07Sensor2CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double OutValue = 0.0f;
            switch (e.Button)
            {

                case MouseButtons.Left:
                    //値変更
                    if (double.TryParse(textBoxConNode07Sensor2CoefB.Text, out OutValue))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor2.CoefB = OutValue;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelConNode07Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor2.CoefB);
            this.textBoxConNode07Sensor2CoefB.Dispose();
            this.textBoxConNode07Sensor2CoefB = null;
        }

        void textBoxConNode07Sensor2CoefB_MouseClick(object sender, MouseEventArgs e)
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

        #region 子機07_Sensor2_LastCalibrated


        private void Creat_labelConNode07Sensor2LastCalibrated()
        {
            if (this.labelConNode07Sensor2LastCalibrated != null)
            {
                this.labelConNode07Sensor2LastCalibrated.Dispose();
            }
            this.labelConNode07Sensor2LastCalibrated = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2LastCalibrated);

            this.labelConNode07Sensor2LastCalibrated.Location = new Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
            this.labelConNode07Sensor2LastCalibrated.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2LastCalibrated.AutoSize = true;
            // This row has no click handler, so the last-calibration date is shown only and cannot
            // be edited here.
            this.labelConNode07Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Day);
        }





        #endregion

        #region 子機07_Sensor2_VoltageMax


        private void Creat_labelConNode07Sensor2VoltageMax()
        {
            if (this.labelConNode07Sensor2VoltageMax != null)
            {
                this.labelConNode07Sensor2VoltageMax.Dispose();
            }
            this.labelConNode07Sensor2VoltageMax = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2VoltageMax);

            this.labelConNode07Sensor2VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            this.labelConNode07Sensor2VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2VoltageMax.AutoSize = true;
            this.labelConNode07Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMax);
            this.labelConNode07Sensor2VoltageMax.Click += new EventHandler(labelConNode07Sensor2VoltageMax_Click);
        }

        void labelConNode07Sensor2VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor2VoltageMax();
            this.labelConNode07Sensor2VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        private void Creat_textBoxConNode07Sensor2VoltageMax()
        {
            if (this.textBoxConNode07Sensor2VoltageMax != null)
            {
                this.textBoxConNode07Sensor2VoltageMax.Dispose();
            }
            this.textBoxConNode07Sensor2VoltageMax = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2VoltageMax);

            // The box starts at x 40, inside the label row, and is 40 wide. That ends at 80, where
            // the VoltageMin label begins, so the two editors share one line without overlapping.
            this.textBoxConNode07Sensor2VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2VoltageMax.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // One decimal place is shown, so confirming unchanged input stores VoltageMax rounded
            // to 0.1 V.
            this.textBoxConNode07Sensor2VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMax);
            this.textBoxConNode07Sensor2VoltageMax.BringToFront();
            this.textBoxConNode07Sensor2VoltageMax.Focus();
            this.textBoxConNode07Sensor2VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2VoltageMax_MouseClick);
            this.textBoxConNode07Sensor2VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2VoltageMax_MouseDoubleClick);
        }

        void textBoxConNode07Sensor2VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float OutValue = 0.0f;
            switch (e.Button)
            {

                case MouseButtons.Left:
                    //値変更
                    if (float.TryParse(textBoxConNode07Sensor2VoltageMax.Text, out OutValue))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor2.VoltageMax = OutValue;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            this.labelConNode07Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMax);
            this.textBoxConNode07Sensor2VoltageMax.Dispose();
            this.textBoxConNode07Sensor2VoltageMax = null;
        }

        void textBoxConNode07Sensor2VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the other rows, any mouse button sets the change flag here, because the
            // button is not checked.
            PDAT_M1Parameter.ParamChanged = true;
        }



        #endregion

        #region 子機07_Sensor2_VoltageMin


        private void Creat_labelConNode07Sensor2VoltageMin()
        {
            if (this.labelConNode07Sensor2VoltageMin != null)
            {
                this.labelConNode07Sensor2VoltageMin.Dispose();
            }
            this.labelConNode07Sensor2VoltageMin = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2VoltageMin);

            this.labelConNode07Sensor2VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            this.labelConNode07Sensor2VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2VoltageMin.AutoSize = true;
            this.labelConNode07Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMin);
            this.labelConNode07Sensor2VoltageMin.Click += new EventHandler(labelConNode07Sensor2VoltageMin_Click);
        }

        void labelConNode07Sensor2VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor2VoltageMin();
            this.labelConNode07Sensor2VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        private void Creat_textBoxConNode07Sensor2VoltageMin()
        {
            if (this.textBoxConNode07Sensor2VoltageMin != null)
            {
                this.textBoxConNode07Sensor2VoltageMin.Dispose();
            }
            this.textBoxConNode07Sensor2VoltageMin = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2VoltageMin);

            // The box sits at x 120, to the right of the VoltageMin label at x 80, so it does not
            // cover the VoltageMax editor.
            this.textBoxConNode07Sensor2VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2VoltageMin.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode07Sensor2VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMin);
            this.textBoxConNode07Sensor2VoltageMin.BringToFront();
            this.textBoxConNode07Sensor2VoltageMin.Focus();
            this.textBoxConNode07Sensor2VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode07Sensor2VoltageMin_MouseClick);
            this.textBoxConNode07Sensor2VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor2VoltageMin_MouseDoubleClick);
        }

        void textBoxConNode07Sensor2VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float OutValue = 0.0f;
            switch (e.Button)
            {

                case MouseButtons.Left:
                    //値変更
                    if (float.TryParse(textBoxConNode07Sensor2VoltageMin.Text, out OutValue))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor2.VoltageMin = OutValue;
                    }
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            this.labelConNode07Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMin);
            this.textBoxConNode07Sensor2VoltageMin.Dispose();
            this.textBoxConNode07Sensor2VoltageMin = null;
        }

        void textBoxConNode07Sensor2VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse button sets the change flag here, as for VoltageMax.
            PDAT_M1Parameter.ParamChanged = true;
        }



        #endregion

        #region 子機07_Sensor_AveragePoint


        private void Creat_labelConNode07Sensor2AveragePoint()
        {
            if (this.labelConNode07Sensor2AveragePoint != null)
            {
                this.labelConNode07Sensor2AveragePoint.Dispose();
            }
            this.labelConNode07Sensor2AveragePoint = new Label();
            panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2AveragePoint);

            this.labelConNode07Sensor2AveragePoint.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            this.labelConNode07Sensor2AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sensor2AveragePoint.AutoSize = true;
            this.labelConNode07Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor2.AveragePoint);
            this.labelConNode07Sensor2AveragePoint.Visible = true;
            this.labelConNode07Sensor2AveragePoint.Click += new EventHandler(labelConNode07Sensor2AveragePoint_Click);
        }


        void labelConNode07Sensor2AveragePoint_Click(object sender, EventArgs e)
        {
            // The label text is switched before the box is created. This is the reverse of the
            // other rows, but since the box is added on top either way, the result looks the same.
            this.labelConNode07Sensor2AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode07Sensor2AveragePoint();
        }

        private void Creat_textBoxConNode07Sensor2AveragePoint()
        {
            if (this.textBoxConNode07Sensor2AveragePoint != null)
            {
                this.textBoxConNode07Sensor2AveragePoint.Dispose();
            }
            this.textBoxConNode07Sensor2AveragePoint = new TextBox();
            panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2AveragePoint);

            this.textBoxConNode07Sensor2AveragePoint.Location = new Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2AveragePoint.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor2AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode07Sensor2AveragePoint.BringToFront();
            this.textBoxConNode07Sensor2AveragePoint.Focus();
            // The format {0:0} writes the average count with no decimal part, so it parses back as
            // an int.
            this.textBoxConNode07Sensor2AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor2.AveragePoint);
            // Only DoubleClick is wired here, so any mouse button confirms, and the change flag is
            // set only when the edit is confirmed.
            this.textBoxConNode07Sensor2AveragePoint.DoubleClick += new EventHandler(textBoxConNode07Sensor2AveragePoint_DoubleClick);
        }


        void textBoxConNode07Sensor2AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int OutValue = 0;
            // int.TryParse rejects decimals and values outside the int range, and in that case the
            // stored AveragePoint is left unchanged.
            if (int.TryParse(textBoxConNode07Sensor2AveragePoint.Text, out OutValue))
            {
                PDAT_M1Parameter.Remote[7].Sensor2.AveragePoint = OutValue;
            }
            PDAT_M1Parameter.ParamChanged = true;
            // The box is disposed before the label is refreshed. The label reads only the stored
            // value, so this order does not affect what it shows.
            this.textBoxConNode07Sensor2AveragePoint.Dispose();
            this.textBoxConNode07Sensor2AveragePoint = null;

            this.labelConNode07Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor2.AveragePoint);
        }



        #endregion



    }
}
