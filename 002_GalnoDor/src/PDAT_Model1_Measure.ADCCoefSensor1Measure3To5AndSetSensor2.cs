/*
 * Drives the ADC-coefficient calibration rows for measures 3 to 5 of sensor 1 and builds the top
 * of sensor 2's panel. Measure rows 4 and 5 are each a label, text box, combo box and button,
 * created in scaled coordinates. Clicking the text box enables the button, and the button runs a
 * timed series of readings into ADCCoefSetSensor1.SensorReadingBox[n], averages them and lists
 * them in the combo box. All state lives in PDAT_M1Parameter, shared with the rest of the partial
 * class: ProcessAvort ends a series, SelectedADCRemote picks the remote, and
 * ADCCoefSetSensor2.Validated decides whether sensor 2's coefficients may be replaced. Sensor 2's
 * panel has to exist before its title and coefficient labels are created, because they add
 * themselves to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes GeneralMeasureNum readings for sensor 1, measure 3, one every Sampling
        /// milliseconds of the selected remote. It then marks the row done unless the series was
        /// aborted, averages the readings and lists them. The wait loop pumps messages with
        /// Application.DoEvents, so the form keeps handling input during the whole series.
        /// </summary>
        private void ButtonADCCoefSensor1Measure3_Click(object sender, System.EventArgs e)
        {
            // Returns at once while a series is flagged as running. This guard matters because
            // DoEvents below lets further clicks reach this handler in the middle of a series.
            if (ADCCoefMeasureOnGoing) return;
            // Clears any abort left over from an earlier series; without this, the new series
            // would stop after its first reading.
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 3;
            Place_ADCCoefMeasureOnGoing(1, PDAT_M1Parameter.SelectedMeasureBox);

            // The first reading is due one Sampling period from now, not immediately.
            System.DateTime H = System.DateTime.Now;
            H = H.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            int m = PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum;
            // The count restarts at 0 and also serves as the slot index passed to
            // ADCCoef_Measurement, so a new series overwrites ReadingValue from slot 0 onward.
            PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            // A do-while takes at least one reading, even when GeneralMeasureNum is 0 or less.
            do
            {
                ProgressBarMeasureOnGoing.PerformStep();
                // Polls in 100 ms sleeps, so a reading can start up to about 100 ms after its due
                // time; DoEvents keeps the UI live between polls.
                while (H.CompareTo(System.DateTime.Now) > 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                // Arguments are the remote, sensor 1, measure 3 and the slot for this reading.
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 1, 3, PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
                // The next due time is built from the previous due time, not from now. For
                // example, with Sampling 500 and three readings, they fall due at 0.5, 1.0 and 1.5
                // s. If one reading overruns its period, the next wait is skipped and the schedule
                // catches up.
                H = H.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while (!(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber >= m | PDAT_M1Parameter.ProcessAvort == true));

            // The loop ends after m readings, or on an abort, which is checked only after each
            // reading. Only the first case counts as done. Either way, MeasuredNumber keeps how
            // many readings were actually taken.
            PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = (PDAT_M1Parameter.ProcessAvort ? false : true);

            // The button turns light green only for a completed series; an aborted one leaves it
            // transparent.
            ButtonADCCoefSensor1Measure3.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? System.Drawing.Color.FromName("LightGreen") : System.Drawing.Color.FromName("Transparent"));

            // Averaging runs first. The combo box is then cleared and refilled below, so its final
            // items are the reading strings, and its text is the freshly computed AverageValue.
            DoAverage_ADCCoefRemoteSensor1Measure3();
            ComboBoxADCCoefSensor1Measure3.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor1Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            ComboBoxADCCoefSensor1Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();

            Hide_ADCCoefMeasureOnGoing();
        }

        /// <summary>
        /// The rows in sensor 1's panel sit at y 230 (measure 4) and y 260 (measure 5). Their
        /// columns are at x 10, 80, 160 and 240, all scaled by MagnifXMainWindow/MagnifYMainWindow.
        /// The label is formatted with the box index plus one.
        /// </summary>
        private void Creat_LabelADCCoefSensor1Measure4()
        {
            // An existing label is disposed first, so calling this again replaces the control
            // instead of stacking a second one on the panel.
            if (LabelADCCoefSensor1Measure4 != null) { LabelADCCoefSensor1Measure4.Dispose(); }
            LabelADCCoefSensor1Measure4 = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSensor1Measure4);
            LabelADCCoefSensor1Measure4.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(230 * MagnifYMainWindow));
            LabelADCCoefSensor1Measure4.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor1Measure4.AutoSize = true;
            LabelADCCoefSensor1Measure4.Text = string.Format(FormatLabelADCCoefSeosorMeasure, 5);
            LabelADCCoefSensor1Measure4.MouseClick += LabelADCCoefSensor1Measure4_MouseClick;
            LabelADCCoefSensor1Measure4.MouseDoubleClick += LabelADCCoefSensor1Measure4_MouseDoubleClick;
        }

        /// <summary>
        /// A left click calls Validate_LabelADCCoefSensor1Measure(4, true); a right click does
        /// nothing. WinForms raises MouseClick for the first click of a double-click too, so a
        /// double-click runs the true call and then the false call below.
        /// </summary>
        private void LabelADCCoefSensor1Measure4_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Validate_LabelADCCoefSensor1Measure(4, true);
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        private void LabelADCCoefSensor1Measure4_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Validate_LabelADCCoefSensor1Measure(4, false);
                    // Marks box 4 done by hand, whether or not any readings were taken.
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        private void Creat_TextBoxADCCoefSensor1Measure4()
        {
            if (TextBoxADCCoefSensor1Measure4 != null) { TextBoxADCCoefSensor1Measure4.Dispose(); }
            TextBoxADCCoefSensor1Measure4 = new System.Windows.Forms.TextBox();
            PanelADCCoefSetSensor1.Controls.Add(TextBoxADCCoefSensor1Measure4);
            TextBoxADCCoefSensor1Measure4.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(230 * MagnifYMainWindow));
            TextBoxADCCoefSensor1Measure4.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxADCCoefSensor1Measure4.BorderStyle = BorderStyle.Fixed3D;
            TextBoxADCCoefSensor1Measure4.Click += TextBoxADCCoefSensor1Measure4_Click;
        }

        /// <summary>
        /// Enabling the measure button here is the step that lets a series for measure 4 be
        /// started.
        /// </summary>
        private void TextBoxADCCoefSensor1Measure4_Click(object sender, System.EventArgs e)
        {
            ButtonADCCoefSensor1Measure4.Enabled = true;
        }

        /// <summary>
        /// Averages box 4's readings with integer division, which truncates. For example, 100, 101
        /// and 103 give 304 / 3 = 101. The click handler calls this after it has already set Done.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor1Measure4()
        {
            uint sum;
            sum = 0;
            // The items added here are the raw int readings; the click handler clears them and
            // re-adds them as strings right afterwards.
            ComboBoxADCCoefSensor1Measure4.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].MeasuredNumber; i++)
            {
                sum += (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].ReadingValue[i];
                ComboBoxADCCoefSensor1Measure4.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].ReadingValue[i]);
            }
            // With no readings, this skips the division by zero, and AverageValue, Done and the
            // label stay as they were.
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].MeasuredNumber > 0)
            {
                sum /= (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].AverageValue = (int)sum;
                ComboBoxADCCoefSensor1Measure4.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].AverageValue);
                // Having an average counts as done only when the series was not aborted, as the
                // click handler, which calls this method afterwards, has already set.
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done = !PDAT_M1Parameter.ProcessAvort;
                // Passes false after a full series and true after an abort, the same arguments
                // that the label's double-click and single-click pass.
                Validate_LabelADCCoefSensor1Measure(4, PDAT_M1Parameter.ProcessAvort);
            }
        }

        private void Creat_ComboBoxADCCoefSensor1Measure4()
        {
            if (ComboBoxADCCoefSensor1Measure4 != null) { ComboBoxADCCoefSensor1Measure4.Dispose(); }
            ComboBoxADCCoefSensor1Measure4 = new System.Windows.Forms.ComboBox();
            PanelADCCoefSetSensor1.Controls.Add(ComboBoxADCCoefSensor1Measure4);
            ComboBoxADCCoefSensor1Measure4.Location = new System.Drawing.Point((int)(160 * MagnifXMainWindow), (int)(230 * MagnifYMainWindow));
            ComboBoxADCCoefSensor1Measure4.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxADCCoefSensor1Measure4.SelectedIndexChanged += ComboBoxADCCoefSensor1Measure4_SelectedIndexChanged;
        }

        /// <summary>
        /// Picking a listed reading makes that single reading the box's AverageValue, overriding
        /// the computed mean until the next series recomputes it. An item that does not parse as an
        /// int leaves the value unchanged.
        /// </summary>
        private void ComboBoxADCCoefSensor1Measure4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int x;
            if (int.TryParse(ComboBoxADCCoefSensor1Measure4.Items[ComboBoxADCCoefSensor1Measure4.SelectedIndex].ToString(), out x))
            {
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].AverageValue = x;
            }
        }

        /// <summary>
        /// The caption comes from NameButtonADCCoefSensorMeasure. A click starts a series only if
        /// no other series is running.
        /// </summary>
        private void Creat_ButtonADCCoefSensor1Measure4()
        {
            if (ButtonADCCoefSensor1Measure4 != null) { ButtonADCCoefSensor1Measure4.Dispose(); }
            ButtonADCCoefSensor1Measure4 = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor1.Controls.Add(ButtonADCCoefSensor1Measure4);
            ButtonADCCoefSensor1Measure4.Location = new System.Drawing.Point((int)(240 * MagnifXMainWindow), (int)(230 * MagnifYMainWindow));
            ButtonADCCoefSensor1Measure4.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonADCCoefSensor1Measure4.Text = NameButtonADCCoefSensorMeasure;
            ButtonADCCoefSensor1Measure4.Click += ButtonADCCoefSensor1Measure4_Click;
        }

        /// <summary>
        /// Same series as for measure 3, writing to box 4 and passing 4 as the measure to
        /// ADCCoef_Measurement.
        /// </summary>
        private void ButtonADCCoefSensor1Measure4_Click(object sender, System.EventArgs e)
        {
            if (ADCCoefMeasureOnGoing) return;
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 4;
            Place_ADCCoefMeasureOnGoing(1, PDAT_M1Parameter.SelectedMeasureBox);
            
            System.DateTime H = System.DateTime.Now;
            H = H.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            int m = PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum;
            PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            do
            {
                // Each reading advances the progress bar by one step before its wait.
                ProgressBarMeasureOnGoing.PerformStep();
                while (H.CompareTo(System.DateTime.Now) > 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 1, 4, PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
                H = H.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while (!(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber >= m | PDAT_M1Parameter.ProcessAvort == true));

            // Done is true only when the loop reached m readings without an abort.
            PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = (PDAT_M1Parameter.ProcessAvort ? false : true);

            ButtonADCCoefSensor1Measure4.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? System.Drawing.Color.FromName("LightGreen") : System.Drawing.Color.FromName("Transparent"));

            DoAverage_ADCCoefRemoteSensor1Measure4();
            ComboBoxADCCoefSensor1Measure4.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor1Measure4.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            ComboBoxADCCoefSensor1Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();

            Hide_ADCCoefMeasureOnGoing();
        }

        /// <summary>
        /// Measure 5's row is 30 scaled pixels below measure 4's, and its label is formatted with
        /// 6.
        /// </summary>
        private void Creat_LabelADCCoefSensor1Measure5()
        {
            if (LabelADCCoefSensor1Measure5 != null) { LabelADCCoefSensor1Measure5.Dispose(); }
            LabelADCCoefSensor1Measure5 = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSensor1Measure5);
            LabelADCCoefSensor1Measure5.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            LabelADCCoefSensor1Measure5.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor1Measure5.AutoSize = true;
            LabelADCCoefSensor1Measure5.Text = string.Format(FormatLabelADCCoefSeosorMeasure, 6);
            LabelADCCoefSensor1Measure5.MouseClick += LabelADCCoefSensor1Measure5_MouseClick;
            LabelADCCoefSensor1Measure5.MouseDoubleClick += LabelADCCoefSensor1Measure5_MouseDoubleClick;
        }

        private void LabelADCCoefSensor1Measure5_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Validate_LabelADCCoefSensor1Measure(5, true);
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// A double-click leaves box 5 done and its label validated with false, after the
        /// single-click call with true that precedes it.
        /// </summary>
        private void LabelADCCoefSensor1Measure5_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Validate_LabelADCCoefSensor1Measure(5, false);
                    // Done is forced true regardless of MeasuredNumber.
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        private void Creat_TextBoxADCCoefSensor1Measure5()
        {
            if (TextBoxADCCoefSensor1Measure5 != null) { TextBoxADCCoefSensor1Measure5.Dispose(); }
            TextBoxADCCoefSensor1Measure5 = new System.Windows.Forms.TextBox();
            PanelADCCoefSetSensor1.Controls.Add(TextBoxADCCoefSensor1Measure5);
            TextBoxADCCoefSensor1Measure5.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            TextBoxADCCoefSensor1Measure5.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxADCCoefSensor1Measure5.BorderStyle = BorderStyle.Fixed3D;
            TextBoxADCCoefSensor1Measure5.Click += TextBoxADCCoefSensor1Measure5_Click;
        }

        private void TextBoxADCCoefSensor1Measure5_Click(object sender, System.EventArgs e)
        {
            ButtonADCCoefSensor1Measure5.Enabled = true;
        }

        /// <summary>
        /// Same integer mean as for box 4. For example, 7 and 8 give 15 / 2 = 7.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor1Measure5()
        {
            uint sum;
            sum = 0;
            ComboBoxADCCoefSensor1Measure5.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].MeasuredNumber; i++)
            {
                sum += (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].ReadingValue[i];
                ComboBoxADCCoefSensor1Measure5.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].ReadingValue[i]);
            }
            // Zero readings leave the previous average and Done untouched.
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].MeasuredNumber > 0)
            {
                sum /= (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].AverageValue = (int)sum;
                ComboBoxADCCoefSensor1Measure5.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].AverageValue);
                // Repeats the Done value that the click handler set before calling this method.
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done = !PDAT_M1Parameter.ProcessAvort;
                Validate_LabelADCCoefSensor1Measure(5, PDAT_M1Parameter.ProcessAvort);
            }
        }

        private void Creat_ComboBoxADCCoefSensor1Measure5()
        {
            if (ComboBoxADCCoefSensor1Measure5 != null) { ComboBoxADCCoefSensor1Measure5.Dispose(); }
            ComboBoxADCCoefSensor1Measure5 = new System.Windows.Forms.ComboBox();
            PanelADCCoefSetSensor1.Controls.Add(ComboBoxADCCoefSensor1Measure5);
            ComboBoxADCCoefSensor1Measure5.Location = new System.Drawing.Point((int)(160 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            ComboBoxADCCoefSensor1Measure5.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxADCCoefSensor1Measure5.SelectedIndexChanged += ComboBoxADCCoefSensor1Measure5_SelectedIndexChanged;
        }

        /// <summary>
        /// A selected reading replaces box 5's AverageValue directly.
        /// </summary>
        private void ComboBoxADCCoefSensor1Measure5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int x;
            if (int.TryParse(ComboBoxADCCoefSensor1Measure5.Items[ComboBoxADCCoefSensor1Measure5.SelectedIndex].ToString(), out x))
            {
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].AverageValue = x;
            }
        }

        private void Creat_ButtonADCCoefSensor1Measure5()
        {
            if (ButtonADCCoefSensor1Measure5 != null) { ButtonADCCoefSensor1Measure5.Dispose(); }
            ButtonADCCoefSensor1Measure5 = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor1.Controls.Add(ButtonADCCoefSensor1Measure5);
            ButtonADCCoefSensor1Measure5.Location = new System.Drawing.Point((int)(240 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            ButtonADCCoefSensor1Measure5.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonADCCoefSensor1Measure5.Text = NameButtonADCCoefSensorMeasure;
            ButtonADCCoefSensor1Measure5.Click += ButtonADCCoefSensor1Measure5_Click;
        }

        /// <summary>
        /// Same series as for measures 3 and 4, for box 5 and measure 5.
        /// </summary>
        private void ButtonADCCoefSensor1Measure5_Click(object sender, System.EventArgs e)
        {
            if (ADCCoefMeasureOnGoing) return;
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 5;
            Place_ADCCoefMeasureOnGoing(1, PDAT_M1Parameter.SelectedMeasureBox);
            System.DateTime H = System.DateTime.Now;
            H = H.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            int m = PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum;
            PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            do
            {
                ProgressBarMeasureOnGoing.PerformStep();
                while (H.CompareTo(System.DateTime.Now) > 0)
                {
                    // Other form events, including anything that sets ProcessAvort, are handled
                    // here while the series waits.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 1, 5, PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
                H = H.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while (!(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber >= m | PDAT_M1Parameter.ProcessAvort == true));

            PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = (PDAT_M1Parameter.ProcessAvort ? false : true);

            ButtonADCCoefSensor1Measure5.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? System.Drawing.Color.FromName("LightGreen") : System.Drawing.Color.FromName("Transparent"));
            // The average is computed before the combo box is refilled with strings and given the
            // average as its text.
            DoAverage_ADCCoefRemoteSensor1Measure5();
            ComboBoxADCCoefSensor1Measure5.Items.Clear();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor1Measure5.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[i].ToString());
            }
            ComboBoxADCCoefSensor1Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();

            Hide_ADCCoefMeasureOnGoing();
        }

#region Top panel

        /// <summary>
        /// Sensor 2's panel sits inside PanelADCCoefSet at scaled x 666, 333 wide and 415 high. Its
        /// enabled state follows Sensor2.Active of the remote selected at creation time. While the
        /// panel is disabled, none of its child controls take input.
        /// </summary>
        private void Creat_PanelADCCoefSetSensor2()
        {
            if (PanelADCCoefSetSensor2 != null) { PanelADCCoefSetSensor2.Dispose(); }
            PanelADCCoefSetSensor2 = new System.Windows.Forms.Panel();
            PanelADCCoefSet.Controls.Add(PanelADCCoefSetSensor2);
            PanelADCCoefSetSensor2.Location = new System.Drawing.Point((int)(666 * MagnifXMainWindow), (int)(190 * MagnifYMainWindow));
            PanelADCCoefSetSensor2.Size = new System.Drawing.Size((int)(333 * MagnifXMainWindow), (int)(415 * MagnifYMainWindow));
            PanelADCCoefSetSensor2.BorderStyle = BorderStyle.Fixed3D;
            PanelADCCoefSetSensor2.BackColor = System.Drawing.Color.FromName("LightGreen");
            // Raises the panel above its siblings in PanelADCCoefSet.
            PanelADCCoefSetSensor2.BringToFront();
            PanelADCCoefSetSensor2.Enabled = PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.Active;
            PanelADCCoefSetSensor2.MouseClick += PanelADCCoefSetSensor2_MouseClick;
            PanelADCCoefSetSensor2.MouseDoubleClick += PanelADCCoefSetSensor2_MouseDoubleClick;
        }

        /// <summary>
        /// The labels are refreshed after Replace_ADCCoefSet(2), so they show the selected remote's
        /// Sensor2 ADCA and ADCB as they are after the replacement.
        /// </summary>
        private void Replace_ADCCoefsSensor2()
        {
            Replace_ADCCoefSet(2);
            LabelADCCoefRemote2ADCA.Text = string.Format(FormatLabelADCCoefRemoteADCA, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCA);
            LabelADCCoefRemote2ADCB.Text = string.Format(FormatLabelADCCoefRemoteADCB, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCB);
        }

        private void PanelADCCoefSetSensor2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch(e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// A left double-click offers to replace sensor 2's coefficients, but only for a validated
        /// set. The &amp;&amp; skips the confirmation box entirely when the set is not validated,
        /// and replacement needs a Yes.
        /// </summary>
        private void PanelADCCoefSetSensor2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if ((PDAT_M1Parameter.ADCCoefSetSensor2.Validated == true)
                    && (MessageBox.Show(string.Format(MessageDoublePanelADCCoefSetSensor, 3), CaptionDoublePanelADCCoefSetSensor, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes))
                    {
                        Replace_ADCCoefsSensor2();
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Re-enables the new-coefficients label and the calculation button, validates all six
        /// measure rows (0 to 5) with true, and redraws the panel text.
        /// </summary>
        private void PanelADCCoefSetSensor2_DoubleClick(object sender, System.EventArgs e)
        {
            LabelADCCoefSetSensor2NewADCCoefs.Enabled = true;
            ButtonADCCoefSensor2GoCalcul.Enabled = true;
            for (int i = 0; i < 6; i++)
            {
                Validate_LabelADCCoefSensor2Measure(i, true);
            }
            Display_PanelADCCoefSetSensor2();
        }

        /// <summary>
        /// Sits at the panel's top-left. It shows the sensor-kind name of Sensor2 for the selected
        /// remote, with 3 passed as the first format argument.
        /// </summary>
        private void Creat_LabelADCCoefSetSensor2Title()
        {
            if (LabelADCCoefSetSensor2Title != null) { LabelADCCoefSetSensor2Title.Dispose(); }
            LabelADCCoefSetSensor2Title = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSetSensor2Title);
            LabelADCCoefSetSensor2Title.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            LabelADCCoefSetSensor2Title.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor2Title.AutoSize = true;
            LabelADCCoefSetSensor2Title.Text = string.Format(FormatLabelADCCoefSetSensorTitle,3 , PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.Kind));
            LabelADCCoefSetSensor2Title.DoubleClick += LabelADCCoefSetSensor2Title_DoubleClick;
        }

        /// <summary>
        /// Discards sensor 2's coefficient set for a fresh one from Init_ADCCoefSetSensor, then
        /// validates and clears all six rows and redraws the panel.
        /// </summary>
        private void LabelADCCoefSetSensor2Title_DoubleClick(object sender, System.EventArgs e)
        {
            PDAT_M1Parameter.ADCCoefSetSensor2 = PDAT_M1Parameter.Init_ADCCoefSetSensor();
            for (int i = 0; i < 6; i++)
            {
                Validate_LabelADCCoefSensor2Measure(i, true);
                Clear_LabelADCCoefSensor2Measure(i);
            }
            Display_PanelADCCoefSetSensor2();
            // Validated is set false after the new set is made, whatever Init_ADCCoefSetSensor
            // returns. This blocks replacement from the panel double-click and the
            // coefficients-label click until the set is validated again.
            PDAT_M1Parameter.ADCCoefSetSensor2.Validated = false;
        }

        /// <summary>
        /// Rewrites both texts from the currently selected remote, so a change of remote or sensor
        /// kind shows up only when this runs.
        /// </summary>
        private void Display_PanelADCCoefSetSensor2()
        {
            LabelADCCoefSetSensor2NewADCCoefs.Text = string.Format(FormatLabelADCCoefSetSensorNewADCCoefs, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCA, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCB);
            LabelADCCoefSetSensor2Title.Text = string.Format(FormatLabelADCCoefSetSensorTitle, 3, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.Kind));
        }

        /// <summary>
        /// The label's text is not set here; Display_PanelADCCoefSetSensor2 fills it with Sensor2's
        /// ADCA and ADCB.
        /// </summary>
        private void Creat_LabelADCCoefSetSensor2NewADCCoefs()
        {
            if (LabelADCCoefSetSensor2NewADCCoefs != null) { LabelADCCoefSetSensor2NewADCCoefs.Dispose(); }
            LabelADCCoefSetSensor2NewADCCoefs = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSetSensor2NewADCCoefs);
            LabelADCCoefSetSensor2NewADCCoefs.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
            LabelADCCoefSetSensor2NewADCCoefs.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor2NewADCCoefs.AutoSize = true;
            LabelADCCoefSetSensor2NewADCCoefs.MouseClick += LabelADCCoefSetSensor2NewADCCoefs_MouseClick;
        }

        /// <summary>
        /// A left click asks the same replacement question as the panel's double-click; a right
        /// click does nothing.
        /// </summary>
        private void LabelADCCoefSetSensor2NewADCCoefs_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // As on the panel double-click, the confirmation box is shown only for a
                    // validated set.
                    if ((PDAT_M1Parameter.ADCCoefSetSensor2.Validated == true) && MessageBox.Show(string.Format(MessageDoublePanelADCCoefSetSensor, 3), CaptionDoublePanelADCCoefSetSensor, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Replace_ADCCoefsSensor2();
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
        }


#endregion
    }
}
