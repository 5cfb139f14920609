using System;
using System.Drawing;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// These are the controls for sensor 0 calibration, built in code by the Creat_ methods.
        /// Row 0 here has a combo box and a button. Rows 1 to 3 also have a label and a text box.
        /// </summary>
        private System.Windows.Forms.Panel PanelADCCoefSetSensor0;
        private System.Windows.Forms.ComboBox ComboBoxADCCoefSensor0Measure0;
        private System.Windows.Forms.Button ButtonADCCoefSensor0Measure0;
        private System.Windows.Forms.Label LabelADCCoefSensor0Measure1;
        private System.Windows.Forms.TextBox TextBoxADCCoefSensor0Measure1;
        private System.Windows.Forms.ComboBox ComboBoxADCCoefSensor0Measure1;
        private System.Windows.Forms.Button ButtonADCCoefSensor0Measure1;
        private System.Windows.Forms.Label LabelADCCoefSensor0Measure2;
        private System.Windows.Forms.TextBox TextBoxADCCoefSensor0Measure2;
        private System.Windows.Forms.ComboBox ComboBoxADCCoefSensor0Measure2;
        private System.Windows.Forms.Button ButtonADCCoefSensor0Measure2;
        private System.Windows.Forms.Label LabelADCCoefSensor0Measure3;
        private System.Windows.Forms.TextBox TextBoxADCCoefSensor0Measure3;
        private System.Windows.Forms.ComboBox ComboBoxADCCoefSensor0Measure3;
        private System.Windows.Forms.Button ButtonADCCoefSensor0Measure3;
		#region ADCCoefSensor0Measure0
		private void Creat_ComboBoxADCCoefSensor0Measure0()
        {
            // Disposing the old control also removes it from the panel. Calling this again
            // therefore replaces the control instead of stacking a second one, and the old event
            // handler goes with it.
            if (ComboBoxADCCoefSensor0Measure0 != null)
            {
                ComboBoxADCCoefSensor0Measure0.Dispose();
            }
            ComboBoxADCCoefSensor0Measure0 = new System.Windows.Forms.ComboBox();
            this.PanelADCCoefSetSensor0.Controls.Add(ComboBoxADCCoefSensor0Measure0);
            // Layout units are scaled by the window magnification and truncated to whole pixels.
            // Example: at MagnifX 1.5, the width 75 becomes 112. Rows sit 30 units apart (110,
            // 140, 170, 200). Columns are at 10 for the label, 80 for the text box, 160 for the
            // combo box and 240 for the button.
            ComboBoxADCCoefSensor0Measure0.Location = new System.Drawing.Point((int)(160f * MagnifXMainWindow), (int)(110f * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure0.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure0.SelectedIndexChanged += new System.EventHandler(this.ComboBoxADCCoefSensor0Measure0_SelectedIndexChanged);
        }

        private void ComboBoxADCCoefSensor0Measure0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int number = 0;
            // Picking a single reading overrides the computed average with that one value. If the
            // item does not parse as an int, AverageValue keeps its previous value.
            bool toInt = Int32.TryParse(ComboBoxADCCoefSensor0Measure0.Items[ComboBoxADCCoefSensor0Measure0.SelectedIndex].ToString(), out number);
            if (toInt)
            {
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Zero].AverageValue = number;
            }
        }

        private void Creat_ButtonADCCoefSensor0Measure0()
        {
            if (ButtonADCCoefSensor0Measure0 != null)
            {
                ButtonADCCoefSensor0Measure0.Dispose();
            }
            ButtonADCCoefSensor0Measure0 = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor0.Controls.Add(ButtonADCCoefSensor0Measure0);
            ButtonADCCoefSensor0Measure0.Location = new System.Drawing.Point((int)(240f * MagnifXMainWindow), (int)(110f * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure0.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure0.Text = NameButtonADCCoefSensorMeasure;
            ButtonADCCoefSensor0Measure0.Click += new System.EventHandler(this.ButtonADCCoefSensor0Measure0_Click);
        }

        /// <summary>
        /// This takes GeneralMeasureNum readings for the Zero point, one per Sampling interval of
        /// the selected remote. It then stores the result, colours the button and refills the combo
        /// box.
        /// </summary>
        private void ButtonADCCoefSensor0Measure0_Click(object sender, System.EventArgs e)
        {
            // DoEvents in the loop below lets this and the other measure buttons fire again during
            // a run. This early return is what stops a second run from starting while
            // ADCCoefMeasureOnGoing is set.
            if (ADCCoefMeasureOnGoing) return;
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = (int)MeasuredPoint_enum.Zero;
            Place_ADCCoefMeasureOnGoing(0, PDAT_M1Parameter.SelectedMeasureBox);
            DateTime MeasuredTimeNext = DateTime.Now;
            // The first reading is due one Sampling interval after the click, not immediately.
            MeasuredTimeNext = MeasuredTimeNext.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            int MeasureNum = PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum;
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            // A do-while always takes at least one reading, even when GeneralMeasureNum is zero or
            // negative. An abort is only seen after the reading in progress finishes.
            do
            {
                // The progress bar steps once per reading, before waiting for that reading's time.
                ProgressBarMeasureOnGoing.PerformStep();
                // This waits for the target time while pumping messages, so the form stays
                // responsive and an abort can set ProcessAvort. Each pass also blocks for 100 ms,
                // so a reading can start up to about 100 ms after its target.
                while (MeasuredTimeNext.CompareTo(DateTime.Now) > 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                // The current count is passed as the slot index and incremented only after the
                // call, so readings fill ReadingValue[0] to ReadingValue[MeasureNum-1].
                // ReadingValue must hold at least GeneralMeasureNum entries.
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 0, (int)PDAT_M1Parameter.SelectedMeasureBox, PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
                // The next target is advanced from the previous target, not from now, so the
                // spacing does not drift with measurement time. Example: with Sampling 200 ms and
                // a start at t=0, the targets are 200, 400 and 600. If one measurement ends at
                // 450, the wait for 400 is skipped and the next reading starts at once.
                MeasuredTimeNext = MeasuredTimeNext.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            } while (((PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < MeasureNum) && !PDAT_M1Parameter.ProcessAvort));
            // An aborted run keeps its partial readings and MeasuredNumber but is marked not done.
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].Done = (PDAT_M1Parameter.ProcessAvort ? false : true);
            // Green marks a completed run. An aborted run resets the button to Transparent.
            ButtonADCCoefSensor0Measure0.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].Done) ? Color.FromName("LightGreen") : Color.FromName("Transparent");
            DoAverage_ADCCoefRemoteSensor0Measure0();
            ComboBoxADCCoefSensor0Measure0.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor0Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            ComboBoxADCCoefSensor0Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
            Hide_ADCCoefMeasureOnGoing();
		}
		#endregion
		#region ADCCoefSensor0Measure1
		private void Creat_LabelADCCoefSensor0Measure1()
        {
            if (LabelADCCoefSensor0Measure1 != null)
            {
                LabelADCCoefSensor0Measure1.Dispose();
            }
            LabelADCCoefSensor0Measure1 = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSensor0Measure1);
            LabelADCCoefSensor0Measure1.Location = new System.Drawing.Point((int)(10f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow));
            LabelADCCoefSensor0Measure1.Font = new System.Drawing.Font(BasicFontName, 11f * MagnifFontSize);
            // AutoSize lets the label width follow the scaled font, so only its position is set.
            LabelADCCoefSensor0Measure1.AutoSize = true;
            // The enum value is shown plus one, so the label numbering starts at 1.
            LabelADCCoefSensor0Measure1.Text = string.Format(FormatLabelADCCoefSeosorMeasure, (int)MeasuredPoint_enum.Positive500gf + 1);
            LabelADCCoefSensor0Measure1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelADCCoefSensor0Measure1_MouseClick);
            LabelADCCoefSensor0Measure1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LabelADCCoefSensor0Measure1_MouseDoubleClick);
        }

        private void LabelADCCoefSensor0Measure1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A single left click passes true and leaves Done unchanged. Only a double
                    // click marks the point done without measuring.
                    Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.Positive500gf, true);
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void LabelADCCoefSensor0Measure1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Passing false pairs with setting Done, the same pairing used after a
                    // completed run.
                    Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.Positive500gf, false);
                    // This marks the point done by hand, whether or not any readings were taken.
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].Done = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void Creat_TextBoxADCCoefSensor0Measure1()
        {
            if (TextBoxADCCoefSensor0Measure1 != null)
            {
                TextBoxADCCoefSensor0Measure1.Dispose();
            }
            TextBoxADCCoefSensor0Measure1 = new System.Windows.Forms.TextBox();
            PanelADCCoefSetSensor0.Controls.Add(TextBoxADCCoefSensor0Measure1);
            TextBoxADCCoefSensor0Measure1.Location = new System.Drawing.Point((int)(80f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure1.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TextBoxADCCoefSensor0Measure1.Click += new System.EventHandler(TextBoxADCCoefSensor0Measure1_Click);
        }

        private void TextBoxADCCoefSensor0Measure1_Click(object sender, System.EventArgs e)
        {
            // This re-enables the matching measure button. The button must already have been
            // created, or the field is still null.
            ButtonADCCoefSensor0Measure1.Enabled = true;
        }
        /// <summary>
        /// This averages the Positive500gf readings into AverageValue and lists the raw readings in
        /// the combo box. It marks the point done unless the run was aborted.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor0Measure1()
        {
            uint sum = 0;
            ComboBoxADCCoefSensor0Measure1.Items.Clear();
            for (int i = 0; i < (int)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].MeasuredNumber; i++)
            {
                // Readings are summed as uint, so the total wraps past 4,294,967,295. With n
                // readings, each reading must stay below that limit divided by n. A negative
                // reading would be added as a very large value.
                sum = sum + (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].ReadingValue[i];
                ComboBoxADCCoefSensor0Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].ReadingValue[i]);
            }
            // With no readings, AverageValue, Done and the label keep their old values, and only
            // the combo box changes (it is left empty).
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].MeasuredNumber > 0)
            {
                // Integer division truncates. Example: readings 100, 101 and 103 sum to 304, and
                // 304 / 3 gives 101.
                sum /= (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].AverageValue = (int)sum;
                ComboBoxADCCoefSensor0Measure1.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].AverageValue);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].Done = !PDAT_M1Parameter.ProcessAvort;
                // The second argument is always the opposite of Done. This matches the
                // double-click handler, which passes false and sets Done to true.
                Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.Positive500gf, PDAT_M1Parameter.ProcessAvort);
            }
        }

        private void Creat_ComboBoxADCCoefSensor0Measure1()
        {
            if (ComboBoxADCCoefSensor0Measure1 != null)
            {
                ComboBoxADCCoefSensor0Measure1.Dispose();
            }
            ComboBoxADCCoefSensor0Measure1 = new System.Windows.Forms.ComboBox();
            this.PanelADCCoefSetSensor0.Controls.Add(ComboBoxADCCoefSensor0Measure1);
            ComboBoxADCCoefSensor0Measure1.Location = new System.Drawing.Point((int)(160f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure1.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure1.SelectedIndexChanged += new System.EventHandler(this.ComboBoxADCCoefSensor0Measure1_SelectedIndexChanged);
        }

        private void ComboBoxADCCoefSensor0Measure1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int number = 0;
            // As for the Zero point, choosing a reading replaces the average for Positive500gf. A
            // value that fails to parse changes nothing.
            bool toInt = Int32.TryParse(ComboBoxADCCoefSensor0Measure1.Items[ComboBoxADCCoefSensor0Measure1.SelectedIndex].ToString(), out number);
            if (toInt)
            {
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive500gf].AverageValue = number;
            }
        }

        private void Creat_ButtonADCCoefSensor0Measure1()
        {
            if (ButtonADCCoefSensor0Measure1 != null)
            {
                ButtonADCCoefSensor0Measure1.Dispose();
            }
            ButtonADCCoefSensor0Measure1 = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor0.Controls.Add(ButtonADCCoefSensor0Measure1);
            ButtonADCCoefSensor0Measure1.Location = new System.Drawing.Point((int)(240f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure1.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure1.Text = NameButtonADCCoefSensorMeasure;
            ButtonADCCoefSensor0Measure1.Click += new System.EventHandler(this.ButtonADCCoefSensor0Measure1_Click);
        }

        /// <summary>
        /// This runs the same sequence as the Zero point, for Positive500gf. Here the average is
        /// computed before the button colour is set.
        /// </summary>
        private void ButtonADCCoefSensor0Measure1_Click(object sender, System.EventArgs e)
        {
            if (ADCCoefMeasureOnGoing) return;
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = (int)MeasuredPoint_enum.Positive500gf;
            Place_ADCCoefMeasureOnGoing(0, PDAT_M1Parameter.SelectedMeasureBox);
            DateTime MeasuredTimeNext = DateTime.Now;
            MeasuredTimeNext = MeasuredTimeNext.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            int MeasureNum = PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum;
            // Resetting the count before the loop discards the readings of any earlier run for
            // this point.
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            do
            {
                ProgressBarMeasureOnGoing.PerformStep();
                while (MeasuredTimeNext.CompareTo(DateTime.Now) > 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 0, (int)MeasuredPoint_enum.Positive500gf, PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
                MeasuredTimeNext = MeasuredTimeNext.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            } while (((PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < MeasureNum) && !PDAT_M1Parameter.ProcessAvort));
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].Done = (PDAT_M1Parameter.ProcessAvort ? false : true);
            DoAverage_ADCCoefRemoteSensor0Measure1();
            // The items DoAverage added as numbers are replaced here by their string forms. Both
            // kinds parse in SelectedIndexChanged, which calls ToString on the item.
            ComboBoxADCCoefSensor0Measure1.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor0Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            ComboBoxADCCoefSensor0Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
            ButtonADCCoefSensor0Measure1.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].Done) ? Color.FromName("LightGreen") : Color.FromName("Transparent");
            Hide_ADCCoefMeasureOnGoing();
		}
		#endregion
		#region ADCCoefSensor0Measure2
		private void Creat_LabelADCCoefSensor0Measure2()
        {
            if (LabelADCCoefSensor0Measure2 != null)
            {
                LabelADCCoefSensor0Measure2.Dispose();
            }
            LabelADCCoefSensor0Measure2 = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSensor0Measure2);
            LabelADCCoefSensor0Measure2.Location = new System.Drawing.Point((int)(10f * MagnifXMainWindow), (int)(170f * MagnifYMainWindow));
            LabelADCCoefSensor0Measure2.Font = new System.Drawing.Font(BasicFontName, 11f * MagnifFontSize);
            LabelADCCoefSensor0Measure2.AutoSize = true;
            // The label shows the Positive1000gf index plus one.
            LabelADCCoefSensor0Measure2.Text = string.Format(FormatLabelADCCoefSeosorMeasure, (int)MeasuredPoint_enum.Positive1000gf + 1);
            LabelADCCoefSensor0Measure2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelADCCoefSensor0Measure2_MouseClick);
            LabelADCCoefSensor0Measure2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LabelADCCoefSensor0Measure2_MouseDoubleClick);
        }

        private void LabelADCCoefSensor0Measure2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.Positive1000gf, true);
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void LabelADCCoefSensor0Measure2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.Positive1000gf, false);
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].Done = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void Creat_TextBoxADCCoefSensor0Measure2()
        {
            if (TextBoxADCCoefSensor0Measure2 != null)
            {
                TextBoxADCCoefSensor0Measure2.Dispose();
            }
            TextBoxADCCoefSensor0Measure2 = new System.Windows.Forms.TextBox();
            PanelADCCoefSetSensor0.Controls.Add(TextBoxADCCoefSensor0Measure2);
            TextBoxADCCoefSensor0Measure2.Location = new System.Drawing.Point((int)(80f * MagnifXMainWindow), (int)(170f * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure2.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TextBoxADCCoefSensor0Measure2.Click += new System.EventHandler(TextBoxADCCoefSensor0Measure2_Click);
        }

        private void TextBoxADCCoefSensor0Measure2_Click(object sender, System.EventArgs e)
        {
            ButtonADCCoefSensor0Measure2.Enabled = true;
        }
        /// <summary>
        /// This averages the Positive1000gf readings in the same way as for Positive500gf.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor0Measure2()
        {
            uint sum = 0;
            ComboBoxADCCoefSensor0Measure2.Items.Clear();
            for (int i = 0; i < (int)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].MeasuredNumber; i++)
            {
                sum = sum + (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].ReadingValue[i];
                ComboBoxADCCoefSensor0Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].ReadingValue[i]);
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].MeasuredNumber > 0)
            {
                sum /= (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].AverageValue = (int)sum;
                ComboBoxADCCoefSensor0Measure2.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].AverageValue);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].Done = !PDAT_M1Parameter.ProcessAvort;
                Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.Positive1000gf, PDAT_M1Parameter.ProcessAvort);
            }
        }

        private void Creat_ComboBoxADCCoefSensor0Measure2()
        {
            if (ComboBoxADCCoefSensor0Measure2 != null)
            {
                ComboBoxADCCoefSensor0Measure2.Dispose();
            }
            ComboBoxADCCoefSensor0Measure2 = new System.Windows.Forms.ComboBox();
            this.PanelADCCoefSetSensor0.Controls.Add(ComboBoxADCCoefSensor0Measure2);
            ComboBoxADCCoefSensor0Measure2.Location = new System.Drawing.Point((int)(160f * MagnifXMainWindow), (int)(170f * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure2.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxADCCoefSensor0Measure2_SelectedIndexChanged);
        }

        private void ComboBoxADCCoefSensor0Measure2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int number = 0;
            bool toInt = Int32.TryParse(ComboBoxADCCoefSensor0Measure2.Items[ComboBoxADCCoefSensor0Measure2.SelectedIndex].ToString(), out number);
            if (toInt)
            {
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.Positive1000gf].AverageValue = number;
            }
        }

        private void Creat_ButtonADCCoefSensor0Measure2()
        {
            if (ButtonADCCoefSensor0Measure2 != null)
            {
                ButtonADCCoefSensor0Measure2.Dispose();
            }
            ButtonADCCoefSensor0Measure2 = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor0.Controls.Add(ButtonADCCoefSensor0Measure2);
            ButtonADCCoefSensor0Measure2.Location = new System.Drawing.Point((int)(240f * MagnifXMainWindow), (int)(170f * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure2.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure2.Text = NameButtonADCCoefSensorMeasure;
            ButtonADCCoefSensor0Measure2.Click += new System.EventHandler(this.ButtonADCCoefSensor0Measure2_Click);
        }

        /// <summary>
        /// This runs the same sequence as the Zero point, for Positive1000gf.
        /// </summary>
        private void ButtonADCCoefSensor0Measure2_Click(object sender, System.EventArgs e)
        {
            if (ADCCoefMeasureOnGoing) return;
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = (int)MeasuredPoint_enum.Positive1000gf;
            Place_ADCCoefMeasureOnGoing(0, PDAT_M1Parameter.SelectedMeasureBox);
            DateTime MeasuredTimeNext = DateTime.Now;
            MeasuredTimeNext = MeasuredTimeNext.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            int MeasureNum = PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum;
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            do
            {
                ProgressBarMeasureOnGoing.PerformStep();
                while (MeasuredTimeNext.CompareTo(DateTime.Now) > 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 0, (int)MeasuredPoint_enum.Positive1000gf, PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
                MeasuredTimeNext = MeasuredTimeNext.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            } while (((PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < MeasureNum) && !PDAT_M1Parameter.ProcessAvort));
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].Done = (PDAT_M1Parameter.ProcessAvort ? false : true);
            DoAverage_ADCCoefRemoteSensor0Measure2();
            ComboBoxADCCoefSensor0Measure2.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor0Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            ComboBoxADCCoefSensor0Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
            ButtonADCCoefSensor0Measure2.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)PDAT_M1Parameter.SelectedMeasureBox].Done) ? Color.FromName("LightGreen") : Color.FromName("Transparent");
            Hide_ADCCoefMeasureOnGoing();
		}
		#endregion
		#region ADCCoefSensor0Measure3
		private void Creat_LabelADCCoefSensor0Measure3()
        {
            if (LabelADCCoefSensor0Measure3 != null)
            {
                LabelADCCoefSensor0Measure3.Dispose();
            }
            LabelADCCoefSensor0Measure3 = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSensor0Measure3);
            LabelADCCoefSensor0Measure3.Location = new System.Drawing.Point((int)(10f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow));
            LabelADCCoefSensor0Measure3.Font = new System.Drawing.Font(BasicFontName, 11f * MagnifFontSize);
            LabelADCCoefSensor0Measure3.AutoSize = true;
            // The label shows the DownOver index plus one.
            LabelADCCoefSensor0Measure3.Text = string.Format(FormatLabelADCCoefSeosorMeasure, (int)MeasuredPoint_enum.DownOver + 1);
            LabelADCCoefSensor0Measure3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LabelADCCoefSensor0Measure3_MouseClick);
            LabelADCCoefSensor0Measure3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LabelADCCoefSensor0Measure3_MouseDoubleClick);
        }

        private void LabelADCCoefSensor0Measure3_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.DownOver, true);
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void LabelADCCoefSensor0Measure3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.DownOver, false);
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].Done = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void Creat_TextBoxADCCoefSensor0Measure3()
        {
            if (TextBoxADCCoefSensor0Measure3 != null)
            {
                TextBoxADCCoefSensor0Measure3.Dispose();
            }
            TextBoxADCCoefSensor0Measure3 = new System.Windows.Forms.TextBox();
            PanelADCCoefSetSensor0.Controls.Add(TextBoxADCCoefSensor0Measure3);
            TextBoxADCCoefSensor0Measure3.Location = new System.Drawing.Point((int)(80f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure3.Size = new System.Drawing.Size((int)(75f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TextBoxADCCoefSensor0Measure3.Click += new System.EventHandler(TextBoxADCCoefSensor0Measure3_Click);
        }

        private void TextBoxADCCoefSensor0Measure3_Click(object sender, System.EventArgs e)
        {
            ButtonADCCoefSensor0Measure3.Enabled = true;
        }
        /// <summary>
        /// This averages the DownOver readings in the same way. No measure button for this point is
        /// shown here, so this only runs when called from elsewhere.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor0Measure3()
        {
            uint sum = 0;
            ComboBoxADCCoefSensor0Measure3.Items.Clear();
            for (int i = 0; i < (int)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].MeasuredNumber; i++)
            {
                sum = sum + (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].ReadingValue[i];
                ComboBoxADCCoefSensor0Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].ReadingValue[i]);
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].MeasuredNumber > 0)
            {
                sum /= (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].AverageValue = (int)sum;
                ComboBoxADCCoefSensor0Measure3.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].AverageValue);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[(int)MeasuredPoint_enum.DownOver].Done = !PDAT_M1Parameter.ProcessAvort;
                Validate_LabelADCCoefSensor0Measure((int)MeasuredPoint_enum.DownOver, PDAT_M1Parameter.ProcessAvort);
            }
        }
		#endregion
	}
}
