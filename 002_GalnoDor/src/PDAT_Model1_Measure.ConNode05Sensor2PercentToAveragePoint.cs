namespace GalnoDor
{
    partial class PDAT_Model1_Measure
    {
        private void Creat_textBoxConNode05Sensor2Percent()
        {
            // Each click on the label builds a new edit box, so any box still open is disposed
            // first. Disposing it also removes it from panelConNode05Sensor2, which keeps a second
            // box from stacking over the first.
            if (textBoxConNode05Sensor2Percent != null)
            {
                textBoxConNode05Sensor2Percent.Dispose();
            }
            textBoxConNode05Sensor2Percent = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2Percent);
            // Positions and sizes are design pixels multiplied by the window magnification and
            // truncated by the int cast. With MagnifXMainWindow at 1.5, x = 120 * 1.5 = 180 px; at
            // 1.33, 120 * 1.33 = 159.6 becomes 159.
            textBoxConNode05Sensor2Percent.Location = new System.Drawing.Point((int)(120.0F * MagnifXMainWindow), (int)(120.0F * MagnifYMainWindow));
            textBoxConNode05Sensor2Percent.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2Percent.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode05Sensor2Percent.Text = PDAT_M1Parameter.Remote[5].Sensor2.Percent.ToString();
            textBoxConNode05Sensor2Percent.BringToFront();
            textBoxConNode05Sensor2Percent.Focus();
            textBoxConNode05Sensor2Percent.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2Percent_MouseClick);
            textBoxConNode05Sensor2Percent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2Percent_MouseDoubleClick);
        }

        /// <summary>
        /// Any double-click ends the edit. The box is disposed and the label is written back from
        /// the stored parameter, whichever button was used.
        /// </summary>
        private void textBoxConNode05Sensor2Percent_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float NumInput = 0.0F;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    if (float.TryParse(textBoxConNode05Sensor2Percent.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.Percent = NumInput; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }

            // The label is rebuilt from the stored value, not from the typed text. After a failed
            // parse it therefore shows the old value again.
            labelConNode05Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor2.Percent);

            // The label is made visible again here because the shown code does not hide it while
            // the box is open. It may be hidden elsewhere.
            labelConNode05Sensor2Percent.Visible = true;

            // Disposing the box also removes it from the panel. The field is cleared, so a later
            // panel click does not read the closed box.
            textBoxConNode05Sensor2Percent.Dispose();
            textBoxConNode05Sensor2Percent = null;
        }

        /// <summary>
        /// A single left click only sets ParamChanged. Nothing is stored until the double-click.
        /// </summary>
        private void textBoxConNode05Sensor2Percent_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }
        }

        private void Creat_labelConNode05Sensor2ADCA()
        {
            if (labelConNode05Sensor2ADCA != null)
            {
                labelConNode05Sensor2ADCA.Dispose();
            }
            labelConNode05Sensor2ADCA = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2ADCA);
            labelConNode05Sensor2ADCA.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(140.0F * MagnifYMainWindow));
            labelConNode05Sensor2ADCA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2ADCA.AutoSize = true;
            labelConNode05Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCA);
            labelConNode05Sensor2ADCA.Click += new System.EventHandler(labelConNode05Sensor2ADCA_Click);
        }

        /// <summary>
        /// While the box is open, the label shows only the field name, so the old value appears
        /// once, in the box.
        /// </summary>
        private void labelConNode05Sensor2ADCA_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor2ADCA();
            labelConNode05Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
        }

        private void Creat_textBoxConNode05Sensor2ADCA()
        {
            if (textBoxConNode05Sensor2ADCA != null)
            {
                textBoxConNode05Sensor2ADCA.Dispose();
            }
            textBoxConNode05Sensor2ADCA = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2ADCA);
            textBoxConNode05Sensor2ADCA.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(140.0F * MagnifYMainWindow));
            textBoxConNode05Sensor2ADCA.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2ADCA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // The box shows eight decimals, so a value is rounded when it is committed unchanged.
            // For example, 0.123456789 is shown as 0.12345679 and stored that way after a
            // double-click.
            textBoxConNode05Sensor2ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCA);
            textBoxConNode05Sensor2ADCA.BringToFront();
            textBoxConNode05Sensor2ADCA.Focus();
            textBoxConNode05Sensor2ADCA.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2ADCA_MouseClick);
            textBoxConNode05Sensor2ADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2ADCA_MouseDoubleClick);
        }

        private void textBoxConNode05Sensor2ADCA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double NumInput = 0.0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    if (double.TryParse(textBoxConNode05Sensor2ADCA.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.ADCA = NumInput; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }

            // This format string has to match the one in Creat_labelConNode05Sensor2ADCA, so that
            // the label looks the same after an edit as it did when first built.
            labelConNode05Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCA);

            textBoxConNode05Sensor2ADCA.Dispose();
            textBoxConNode05Sensor2ADCA = null;
        }

        private void textBoxConNode05Sensor2ADCA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }
        }

        private void Creat_labelConNode05Sensor2ADCB()
        {
            if (labelConNode05Sensor2ADCB != null)
            {
                labelConNode05Sensor2ADCB.Dispose();
            }
            labelConNode05Sensor2ADCB = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2ADCB);
            labelConNode05Sensor2ADCB.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(160.0F * MagnifYMainWindow));
            labelConNode05Sensor2ADCB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2ADCB.AutoSize = true;
            // The label shows six decimals. The box gets its text from
            // FormattextBoxCalibrationSimpleNewValue, which may use a different precision.
            labelConNode05Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCB);
            labelConNode05Sensor2ADCB.Click += new System.EventHandler(labelConNode05Sensor2ADCB_Click);
        }

        private void labelConNode05Sensor2ADCB_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor2ADCB();
            labelConNode05Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
        }

        private void Creat_textBoxConNode05Sensor2ADCB()
        {
            if (textBoxConNode05Sensor2ADCB != null)
            {
                textBoxConNode05Sensor2ADCB.Dispose();
            }
            textBoxConNode05Sensor2ADCB = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2ADCB);
            textBoxConNode05Sensor2ADCB.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(160.0F * MagnifYMainWindow));
            textBoxConNode05Sensor2ADCB.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2ADCB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode05Sensor2ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[5].Sensor2.ADCB);
            textBoxConNode05Sensor2ADCB.BringToFront();
            textBoxConNode05Sensor2ADCB.Focus();
            textBoxConNode05Sensor2ADCB.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2ADCB_MouseClick);
            textBoxConNode05Sensor2ADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2ADCB_MouseDoubleClick);
        }

        private void textBoxConNode05Sensor2ADCB_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double NumInput = 0.0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    if (double.TryParse(textBoxConNode05Sensor2ADCB.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.ADCB = NumInput; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }

            // This must stay the same as the format in Creat_labelConNode05Sensor2ADCB.
            labelConNode05Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCB);

            textBoxConNode05Sensor2ADCB.Dispose();
            textBoxConNode05Sensor2ADCB = null;
        }

        private void textBoxConNode05Sensor2ADCB_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }
        }

        private void Creat_labelConNode05Sensor2CoefA()
        {
            if (labelConNode05Sensor2CoefA != null)
            {
                labelConNode05Sensor2CoefA.Dispose();
            }
            labelConNode05Sensor2CoefA = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2CoefA);
            labelConNode05Sensor2CoefA.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(180.0F * MagnifYMainWindow));
            labelConNode05Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2CoefA.AutoSize = true;
            labelConNode05Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor2.CoefA);
            labelConNode05Sensor2CoefA.Click += new System.EventHandler(labelConNode05Sensor2CoefA_Click);
        }

        private void labelConNode05Sensor2CoefA_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor2CoefA();
            labelConNode05Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        private void Creat_textBoxConNode05Sensor2CoefA()
        {
            if (textBoxConNode05Sensor2CoefA != null)
            {
                textBoxConNode05Sensor2CoefA.Dispose();
            }
            textBoxConNode05Sensor2CoefA = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2CoefA);
            textBoxConNode05Sensor2CoefA.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(180.0F * MagnifYMainWindow));
            // This box is 80 design units tall, not the 20 used by the other boxes.
            textBoxConNode05Sensor2CoefA.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode05Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // Focus and BringToFront are called before Text is set here, while the Percent, ADCA,
            // ADCB and voltage boxes set Text first. Either order leaves the same value in the
            // box.
            textBoxConNode05Sensor2CoefA.BringToFront();
            textBoxConNode05Sensor2CoefA.Focus();
            textBoxConNode05Sensor2CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[5].Sensor2.CoefA);
            textBoxConNode05Sensor2CoefA.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2CoefA_MouseClick);
            textBoxConNode05Sensor2CoefA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2CoefA_MouseDoubleClick);
        }

        private void textBoxConNode05Sensor2CoefA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double NumInput = 0.0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    if (double.TryParse(textBoxConNode05Sensor2CoefA.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.CoefA = NumInput; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }

            // The label is rebuilt with FormatlabelRemoteSensorContent_SensorCoefA, the same
            // format the label was created with.
            labelConNode05Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor2.CoefA);

            textBoxConNode05Sensor2CoefA.Dispose();
            textBoxConNode05Sensor2CoefA = null;
        }

        private void textBoxConNode05Sensor2CoefA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }
        }

        private void Creat_labelConNode05Sensor2CoefB()
        {
            if (labelConNode05Sensor2CoefB != null)
            {
                labelConNode05Sensor2CoefB.Dispose();
            }
            labelConNode05Sensor2CoefB = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2CoefB);
            labelConNode05Sensor2CoefB.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(200.0F * MagnifYMainWindow));
            labelConNode05Sensor2CoefB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2CoefB.AutoSize = true;
            labelConNode05Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor2.CoefB);
            labelConNode05Sensor2CoefB.Click += new System.EventHandler(labelConNode05Sensor2CoefB_Click);
        }

        private void labelConNode05Sensor2CoefB_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor2CoefB();
            labelConNode05Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
        }

        private void Creat_textBoxConNode05Sensor2CoefB()
        {
            if (textBoxConNode05Sensor2CoefB != null)
            {
                textBoxConNode05Sensor2CoefB.Dispose();
            }
            textBoxConNode05Sensor2CoefB = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2CoefB);
            textBoxConNode05Sensor2CoefB.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(200.0F * MagnifYMainWindow));
            textBoxConNode05Sensor2CoefB.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2CoefB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode05Sensor2CoefB.BringToFront();
            textBoxConNode05Sensor2CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode05Sensor2CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[5].Sensor2.CoefB);
            textBoxConNode05Sensor2CoefB.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2CoefB_MouseClick);
            textBoxConNode05Sensor2CoefB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2CoefB_MouseDoubleClick);
        }

        private void textBoxConNode05Sensor2CoefB_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double NumInput = 0.0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    if (double.TryParse(textBoxConNode05Sensor2CoefB.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.CoefB = NumInput; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }

            labelConNode05Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor2.CoefB);

            textBoxConNode05Sensor2CoefB.Dispose();
            textBoxConNode05Sensor2CoefB = null;
        }

        private void textBoxConNode05Sensor2CoefB_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }
        }

        /// <summary>
        /// The last calibration date is display only. No click handler is attached, so it cannot be
        /// edited here.
        /// </summary>
        private void Creat_labelConNode05Sensor2LastCalibrated()
        {
            if (labelConNode05Sensor2LastCalibrated != null)
            {
                labelConNode05Sensor2LastCalibrated.Dispose();
            }
            labelConNode05Sensor2LastCalibrated = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2LastCalibrated);
            labelConNode05Sensor2LastCalibrated.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(220.0F * MagnifYMainWindow));
            labelConNode05Sensor2LastCalibrated.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2LastCalibrated.AutoSize = true;
            // Year, month and day are passed as separate arguments, so
            // FormatlabelConNodeSensorLastCalibrated has to use placeholders {0}, {1} and {2}.
            labelConNode05Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Day);
        }

        private void Creat_labelConNode05Sensor2VoltageMax()
        {
            if (labelConNode05Sensor2VoltageMax != null)
            {
                labelConNode05Sensor2VoltageMax.Dispose();
            }
            labelConNode05Sensor2VoltageMax = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2VoltageMax);
            // VoltageMax and VoltageMin share the row at y = 240. The max box at x = 40, 40 units
            // wide, ends at x = 80, where the min label starts.
            labelConNode05Sensor2VoltageMax.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(240.0F * MagnifYMainWindow));
            labelConNode05Sensor2VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2VoltageMax.AutoSize = true;
            labelConNode05Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMax);
            labelConNode05Sensor2VoltageMax.Click += new System.EventHandler(labelConNode05Sensor2VoltageMax_Click);
        }

        private void labelConNode05Sensor2VoltageMax_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor2VoltageMax();
            labelConNode05Sensor2VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        private void Creat_textBoxConNode05Sensor2VoltageMax()
        {
            if (textBoxConNode05Sensor2VoltageMax != null)
            {
                textBoxConNode05Sensor2VoltageMax.Dispose();
            }
            textBoxConNode05Sensor2VoltageMax = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2VoltageMax);
            // The box covers the number in the max label on the same row. The label itself now
            // shows only the field name.
            textBoxConNode05Sensor2VoltageMax.Location = new System.Drawing.Point((int)(40F * MagnifXMainWindow), (int)(240.0F * MagnifYMainWindow));
            textBoxConNode05Sensor2VoltageMax.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode05Sensor2VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMax);
            textBoxConNode05Sensor2VoltageMax.BringToFront();
            textBoxConNode05Sensor2VoltageMax.Focus();
            textBoxConNode05Sensor2VoltageMax.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2VoltageMax_MouseClick);
            textBoxConNode05Sensor2VoltageMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2VoltageMax_MouseDoubleClick);
        }

        private void textBoxConNode05Sensor2VoltageMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float NumInput = 0.0f;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    if (float.TryParse(textBoxConNode05Sensor2VoltageMax.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.VoltageMax = NumInput; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }

            labelConNode05Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMax);

            textBoxConNode05Sensor2VoltageMax.Dispose();
            textBoxConNode05Sensor2VoltageMax = null;
        }

        /// <summary>
        /// Unlike the other boxes, any mouse button here sets ParamChanged, not only the left one.
        /// </summary>
        private void textBoxConNode05Sensor2VoltageMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_labelConNode05Sensor2VoltageMin()
        {
            if (labelConNode05Sensor2VoltageMin != null)
            {
                labelConNode05Sensor2VoltageMin.Dispose();
            }
            labelConNode05Sensor2VoltageMin = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2VoltageMin);
            // This label sits at x = 80 on the VoltageMax row. Moving either item means checking
            // the other.
            labelConNode05Sensor2VoltageMin.Location = new System.Drawing.Point((int)(80F * MagnifXMainWindow), (int)(240.0F * MagnifYMainWindow));
            labelConNode05Sensor2VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2VoltageMin.AutoSize = true;
            labelConNode05Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMin);
            labelConNode05Sensor2VoltageMin.Click += new System.EventHandler(labelConNode05Sensor2VoltageMin_Click);
        }

        private void labelConNode05Sensor2VoltageMin_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor2VoltageMin();
            labelConNode05Sensor2VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        private void Creat_textBoxConNode05Sensor2VoltageMin()
        {
            if (textBoxConNode05Sensor2VoltageMin != null)
            {
                textBoxConNode05Sensor2VoltageMin.Dispose();
            }
            textBoxConNode05Sensor2VoltageMin = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2VoltageMin);
            // The min box at x = 120, 40 units wide, reaches x = 160.
            textBoxConNode05Sensor2VoltageMin.Location = new System.Drawing.Point((int)(120F * MagnifXMainWindow), (int)(240.0F * MagnifYMainWindow));
            textBoxConNode05Sensor2VoltageMin.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode05Sensor2VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMin);
            textBoxConNode05Sensor2VoltageMin.BringToFront();
            textBoxConNode05Sensor2VoltageMin.Focus();
            textBoxConNode05Sensor2VoltageMin.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2VoltageMin_MouseClick);
            textBoxConNode05Sensor2VoltageMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2VoltageMin_MouseDoubleClick);
        }

        private void textBoxConNode05Sensor2VoltageMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float NumInput = 0.0f;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 左ボタンクリック
                    if (float.TryParse(textBoxConNode05Sensor2VoltageMin.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.VoltageMin = NumInput; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 右ボタンクリック
                    break;
            }

            labelConNode05Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMin);

            textBoxConNode05Sensor2VoltageMin.Dispose();
            textBoxConNode05Sensor2VoltageMin = null;
        }

        /// <summary>
        /// Any mouse button sets ParamChanged here as well.
        /// </summary>
        private void textBoxConNode05Sensor2VoltageMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_labelConNode05Sensor2AveragePoint()
        {
            if (labelConNode05Sensor2AveragePoint != null)
            {
                labelConNode05Sensor2AveragePoint.Dispose();
            }
            labelConNode05Sensor2AveragePoint = new System.Windows.Forms.Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2AveragePoint);
            labelConNode05Sensor2AveragePoint.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(260.0F * MagnifYMainWindow));
            labelConNode05Sensor2AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode05Sensor2AveragePoint.AutoSize = true;
            labelConNode05Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor2.AveragePoint);
            // Visible is set explicitly only for this label.
            labelConNode05Sensor2AveragePoint.Visible = true;

            labelConNode05Sensor2AveragePoint.Click += new System.EventHandler(labelConNode05Sensor2AveragePoint_Click);
        }

        private void labelConNode05Sensor2AveragePoint_Click(object sender, System.EventArgs e)
        {
            // Here the label text is replaced before the box is created. The other fields create
            // the box first, and the result on screen is the same.
            labelConNode05Sensor2AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode05Sensor2AveragePoint();
        }

        private void Creat_textBoxConNode05Sensor2AveragePoint()
        {
            if (textBoxConNode05Sensor2AveragePoint != null)
            {
                textBoxConNode05Sensor2AveragePoint.Dispose();
            }
            textBoxConNode05Sensor2AveragePoint = new System.Windows.Forms.TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2AveragePoint);
            textBoxConNode05Sensor2AveragePoint.Location = new System.Drawing.Point((int)(65F * MagnifXMainWindow), (int)(260.0F * MagnifYMainWindow));
            textBoxConNode05Sensor2AveragePoint.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode05Sensor2AveragePoint.BringToFront();
            textBoxConNode05Sensor2AveragePoint.Focus();
            textBoxConNode05Sensor2AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[5].Sensor2.AveragePoint);
            // This box uses DoubleClick instead of MouseDoubleClick, so a double-click with any
            // button commits. No single-click handler is attached.
            textBoxConNode05Sensor2AveragePoint.DoubleClick += new System.EventHandler(textBoxConNode05Sensor2AveragePoint_DoubleClick);
        }

        private void textBoxConNode05Sensor2AveragePoint_DoubleClick(object sender, System.EventArgs e)
        {
            int NumInput = 0;
            
            // int.TryParse rejects decimals such as "12.5" and values outside the int range. In
            // that case AveragePoint stays as it was. ParamChanged is set either way.
            if (int.TryParse(textBoxConNode05Sensor2AveragePoint.Text, out NumInput)) { PDAT_M1Parameter.Remote[5].Sensor2.AveragePoint = NumInput; }
            PDAT_M1Parameter.ParamChanged = true;

            // The box is disposed before the label is refreshed, the reverse of the other fields.
            // The label reads the stored value, so the order does not change what it shows.
            textBoxConNode05Sensor2AveragePoint.Dispose();
            textBoxConNode05Sensor2AveragePoint = null;

            labelConNode05Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor2.AveragePoint);
        }

    }

}
