/*
 * Builds and drives part of the ADC coefficient panels of the measuring form: the label, text box,
 * combo box and measure button of reading boxes 3 to 5 of sensor 0, then the panel and title label
 * of sensor 1. Each Creat_ method disposes any previous control, creates a new one in its parent
 * panel and scales its position and size by the form's magnification factors. A measure button
 * fills one SensorReadingBox of PDAT_M1Parameter.ADCCoefSetSensor0 with a timed series of samples,
 * averages it, lists the readings in the combo box and colours the button from the Done flag. The
 * handlers share state through PDAT_M1Parameter: SelectedADCRemote picks the remote,
 * SelectedMeasureBox the box being filled and ProcessAvort whether a series stops early. For
 * sensor 1, double-clicks either call Replace_ADCCoefSet after a Yes answer or reset the whole
 * sensor 1 set.
 */
#region Using directives

using System;
using LPR2430ERAV2;

using PDAT_Common_Model1;

using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

#endregion



namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        // **************************


        private void Creat_ComboBoxADCCoefSensor0Measure3 ()
        {
            // Disposing the previous combo box also removes it from PanelADCCoefSetSensor0's
            // control list, so a repeated call leaves one combo box with one attached handler.
            if (ComboBoxADCCoefSensor0Measure3 != null)
            {
                ComboBoxADCCoefSensor0Measure3.Dispose ();
            }

            ComboBoxADCCoefSensor0Measure3 = new ComboBox ();
            PanelADCCoefSetSensor0.Controls.Add (ComboBoxADCCoefSensor0Measure3);

            // Design coordinates are multiplied by the window magnification and truncated by the
            // int cast; with MagnifXMainWindow at 1.5, X 160 becomes 240 and the width of 75
            // becomes 112 rather than 112.5.
            ComboBoxADCCoefSensor0Measure3.Location = new Point ((int)(160.0F * MagnifXMainWindow),
                                                                 (int)(200.0F * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure3.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                            (int)(25.0F * MagnifYMainWindow));

            ComboBoxADCCoefSensor0Measure3.SelectedIndexChanged += ComboBoxADCCoefSensor0Measure3_SelectedIndexChanged;
        }

        /// <summary>
        /// Lets the user replace the computed average with one single reading. The selected item's
        /// text is parsed and written to box 3's AverageValue only if it is a whole number; text
        /// that does not parse leaves the average as it was.
        /// </summary>
        private void ComboBoxADCCoefSensor0Measure3_SelectedIndexChanged ( System.Object Sender,
                                                                           System.EventArgs e )
        {
            int TheValue = 0;

            if (Int32.TryParse (ComboBoxADCCoefSensor0Measure3.Items [ComboBoxADCCoefSensor0Measure3.SelectedIndex].ToString (), out TheValue))
            {
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [3].AverageValue = TheValue;
            }
        }

        private void Creat_ButtonADCCoefSensor0Measure3 ()
        {
            if (ButtonADCCoefSensor0Measure3 != null)
            {
                ButtonADCCoefSensor0Measure3.Dispose ();
            }

            ButtonADCCoefSensor0Measure3 = new Button ();
            PanelADCCoefSetSensor0.Controls.Add (ButtonADCCoefSensor0Measure3);

            // The button shares row Y 200 with box 3's combo box and sits 80 design units to its
            // right.
            ButtonADCCoefSensor0Measure3.Location = new Point ((int)(240.0F * MagnifXMainWindow),
                                                               (int)(200.0F * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure3.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                          (int)(25.0F * MagnifYMainWindow));

            // All measure buttons share the caption NameButtonADCCoefSensorMeasure, so only
            // position and attached handler tell them apart.
            ButtonADCCoefSensor0Measure3.Text = NameButtonADCCoefSensorMeasure;

            ButtonADCCoefSensor0Measure3.Click += ButtonADCCoefSensor0Measure3_Click;
        }

        /// <summary>
        /// Runs a measurement series for box 3 of sensor 0 on the UI thread and keeps the form
        /// responsive with Application.DoEvents rather than a worker thread. If
        /// ADCCoefMeasureOnGoing is already true, the click returns before any shared state is
        /// touched.
        /// </summary>
        private void ButtonADCCoefSensor0Measure3_Click ( System.Object Sender,
                                                          System.EventArgs e )
        {
            if (ADCCoefMeasureOnGoing) return;
            DateTime end;
            int NumRecords;

            // The abort flag is cleared first so that an abort left from an earlier run does not
            // end this series after one sample; it is read again only at the end of each loop
            // pass.
            PDAT_M1Parameter.ProcessAvort = false;
            // SelectedMeasureBox must be set before Place_ADCCoefMeasureOnGoing and the loop,
            // because the rest of this handler indexes SensorReadingBox through it.
            PDAT_M1Parameter.SelectedMeasureBox = 3;

            Place_ADCCoefMeasureOnGoing (0,
                                         PDAT_M1Parameter.SelectedMeasureBox);
            // The first sample is due one Sampling period, in milliseconds, after the click; with
            // Sampling 500 the first measurement waits about half a second.
            end = DateTime.Now;
            end = end.AddMilliseconds (PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sampling);

            // NumRecords is read once, so a change to GeneralMeasureNum during the series does not
            // change its length.
            NumRecords = PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum;

            // The count doubles as the reading index handed to ADCCoef_Measurement, so each series
            // starts again at index 0.
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;

            // As a do-while, the body runs before the condition is tested, so at least one
            // measurement is taken even when NumRecords is zero or negative, and MeasuredNumber
            // ends at one or more.
            do
            {
                // The progress bar steps once per sample, before the wait for that sample's slot.
                ProgressBarMeasureOnGoing.PerformStep ();

                // Wait until the next sample slot is due, handling the window's messages and
                // polling every 100 ms, so a slot can run up to about 100 ms late.
                while (end.CompareTo (DateTime.Now) > 0)
                {
                    Application.DoEvents ();
                    Thread.Sleep (100);
                }

                // ADCCoef_Measurement gets the selected remote, the constants 0 and 3 for this set
                // and box, and the current count as the reading index; the count is raised only
                // after the call returns.
                ADCCoef_Measurement (PDAT_M1Parameter.SelectedADCRemote, 0, 3, PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                // The loop condition follows this increment. With NumRecords 10 and ProcessAvort
                // set by a handler run through DoEvents during the fourth wait, the fourth
                // measurement still happens and the series stops with MeasuredNumber 4.
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;

                // The next deadline is advanced from the previous deadline, not from the current
                // time, so samples stay on a fixed grid. With Sampling 500 and a click at t=0,
                // slots fall at 0.5, 1.0 and 1.5 s, and a slow measurement shortens the next wait
                // instead of shifting every later slot.
                end = end.AddMilliseconds (PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while ((PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < NumRecords) && !PDAT_M1Parameter.ProcessAvort);

            // Done is set from the abort flag here, and DoAverage keeps it, so an aborted run is
            // not marked done.
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;
            DoAverage_ADCCoefRemoteSensor0Measure3 ();

            // The list is rebuilt from ReadingValue as strings, one item per completed sample,
            // which is the text that SelectedIndexChanged parses.
            ComboBoxADCCoefSensor0Measure3.Items.Clear ();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor0Measure3.Items.Add (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].ReadingValue [i].ToString ());
            }

            ComboBoxADCCoefSensor0Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString ();

            // Green marks a completed series; an aborted one sets the colour back to Transparent
            // even if an earlier run had turned it green.
            ButtonADCCoefSensor0Measure3.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].Done) ? Color.FromName ("LightGreen") : Color.FromName ("Transparent");

            // Hide_ADCCoefMeasureOnGoing pairs with the Place_ call at the start and runs after
            // both finished and aborted series.
            Hide_ADCCoefMeasureOnGoing ();
        }

        private void Creat_LabelADCCoefSensor0Measure4 ()
        {
            if (LabelADCCoefSensor0Measure4 != null)
            {
                LabelADCCoefSensor0Measure4.Dispose ();
            }

            LabelADCCoefSensor0Measure4 = new Label ();
            PanelADCCoefSetSensor0.Controls.Add (LabelADCCoefSensor0Measure4);

            LabelADCCoefSensor0Measure4.Location = new Point ((int)(10.0F * MagnifXMainWindow),
                                                              (int)(230.0F * MagnifYMainWindow));
            // The font size of 11 is scaled by MagnifFontSize, a factor separate from the X and Y
            // factors used for positions.
            LabelADCCoefSensor0Measure4.Font = new Font (BasicFontName,
                                                         11.0F * MagnifFontSize);
            LabelADCCoefSensor0Measure4.AutoSize = true;

            // The number shown is one above the box index: 5 for box 4, as 6 is shown for box 5.
            LabelADCCoefSensor0Measure4.Text = String.Format (FormatLabelADCCoefSeosorMeasure, 5);

            // Both mouse events are wired: a left click and a left double-click call
            // Validate_LabelADCCoefSensor0Measure with opposite flags.
            LabelADCCoefSensor0Measure4.MouseClick += LabelADCCoefSensor0Measure4_MouseClick;
            LabelADCCoefSensor0Measure4.MouseDoubleClick += LabelADCCoefSensor0Measure4_MouseDoubleClick;
        }

        /// <summary>
        /// A left click validates box 4's label with true; right and other buttons do nothing.
        /// </summary>
        private void LabelADCCoefSensor0Measure4_MouseClick ( System.Object Sender,
                                                              System.Windows.Forms.MouseEventArgs e )
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure (4, true);
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// In Windows Forms the first press of a double-click also raises MouseClick, so the true
        /// call of the single-click handler has already run when this handler calls with false. It
        /// then marks box 4 done without any measurement.
        /// </summary>
        private void LabelADCCoefSensor0Measure4_MouseDoubleClick ( System.Object Sender,
                                                                    System.Windows.Forms.MouseEventArgs e )
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure (4, false);
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].Done = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void Creat_TextBoxADCCoefSensor0Measure4 ()
        {
            if (TextBoxADCCoefSensor0Measure4 != null)
            {
                TextBoxADCCoefSensor0Measure4.Dispose ();
            }

            TextBoxADCCoefSensor0Measure4 = new TextBox ();
            PanelADCCoefSetSensor0.Controls.Add (TextBoxADCCoefSensor0Measure4);

            TextBoxADCCoefSensor0Measure4.Location = new Point ((int)(80.0F * MagnifXMainWindow),
                                                                (int)(230.0F * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure4.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                           (int)(25.0F * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure4.BorderStyle = BorderStyle.Fixed3D;

            // The text box is wired only to enable the measure button of its row.
            TextBoxADCCoefSensor0Measure4.Click += TextBoxADCCoefSensor0Measure4_Click;
        }

        /// <summary>
        /// Sets the box 4 measure button's Enabled to true.
        /// </summary>
        private void TextBoxADCCoefSensor0Measure4_Click ( System.Object Sender,
                                                           System.EventArgs e )
        {
            ButtonADCCoefSensor0Measure4.Enabled = true;
        }


        /// <summary>
        /// Averages box 4's readings in unsigned whole-number arithmetic and lists each reading in
        /// the combo box. If at least one reading exists, it stores the average, sets Done from the
        /// abort flag and revalidates the label. Example: readings 100, 101 and 103 give a sum of
        /// 304 and an average of 304 / 3 = 101, with the remainder dropped.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor0Measure4 ()
        {
            UInt32 sum = 0;

            // Clearing first keeps the list equal to the current readings. Items are added as the
            // raw values; when this runs from the measure button, that handler clears them right
            // after and refills them as strings.
            ComboBoxADCCoefSensor0Measure4.Items.Clear ();

            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].MeasuredNumber; i++)
            {
                sum += (UInt32)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].ReadingValue [i];
                ComboBoxADCCoefSensor0Measure4.Items.Add (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].ReadingValue [i]);
            }

            // With zero readings the division is skipped, so AverageValue, Done, the combo text
            // and the label keep their previous state. After a measure button series the count is
            // at least one, so this branch always runs there.
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].MeasuredNumber > 0)
            {
                sum /= (UInt32)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].AverageValue = (int)sum;

                ComboBoxADCCoefSensor0Measure4.Text = String.Format ("{0}", PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].AverageValue);

                // Done follows the abort flag as it stands: true after a complete series, false
                // after an aborted one, although the partial readings are still averaged.
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].Done = !PDAT_M1Parameter.ProcessAvort;
                // After a run that was not aborted, the label is validated with false, which matches
                // the manual double-click acceptance.
                Validate_LabelADCCoefSensor0Measure (4, PDAT_M1Parameter.ProcessAvort);
            }
        }

        private void Creat_ComboBoxADCCoefSensor0Measure4 ()
        {
            if (ComboBoxADCCoefSensor0Measure4 != null)
            {
                ComboBoxADCCoefSensor0Measure4.Dispose ();
            }

            ComboBoxADCCoefSensor0Measure4 = new ComboBox ();
            PanelADCCoefSetSensor0.Controls.Add (ComboBoxADCCoefSensor0Measure4);

            // Box 4's row sits at Y 230, 30 design units below box 3 and 30 above box 5. Label,
            // text box, combo box and button sit in columns at X 10, 80, 160 and 240.
            ComboBoxADCCoefSensor0Measure4.Location = new Point ((int)(160.0F * MagnifXMainWindow),
                                                                 (int)(230.0F * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure4.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                            (int)(25.0F * MagnifYMainWindow));

            ComboBoxADCCoefSensor0Measure4.SelectedIndexChanged += ComboBoxADCCoefSensor0Measure4_SelectedIndexChanged;
        }

        /// <summary>
        /// As for box 3: a selected reading that parses as an integer replaces box 4's
        /// AverageValue. Items added by DoAverage are raw values, and ToString gives their text for
        /// the parse.
        /// </summary>
        private void ComboBoxADCCoefSensor0Measure4_SelectedIndexChanged ( System.Object Sender,
                                                                           System.EventArgs e )
        {
            int TheValue = 0;

            if (Int32.TryParse (ComboBoxADCCoefSensor0Measure4.Items [ComboBoxADCCoefSensor0Measure4.SelectedIndex].ToString (), out TheValue))
            {
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [4].AverageValue = TheValue;
            }
        }

        private void Creat_ButtonADCCoefSensor0Measure4 ()
        {
            if (ButtonADCCoefSensor0Measure4 != null)
            {
                ButtonADCCoefSensor0Measure4.Dispose ();
            }

            ButtonADCCoefSensor0Measure4 = new Button ();
            PanelADCCoefSetSensor0.Controls.Add (ButtonADCCoefSensor0Measure4);

            ButtonADCCoefSensor0Measure4.Location = new Point ((int)(240.0F * MagnifXMainWindow),
                                                               (int)(230.0F * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure4.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                          (int)(25.0F * MagnifYMainWindow));

            ButtonADCCoefSensor0Measure4.Text = NameButtonADCCoefSensorMeasure;

            ButtonADCCoefSensor0Measure4.Click += ButtonADCCoefSensor0Measure4_Click;
        }

        /// <summary>
        /// Same timed series as the box 3 handler, filling box 4, with 4 set as SelectedMeasureBox
        /// and passed as a constant to ADCCoef_Measurement.
        /// </summary>
        private void ButtonADCCoefSensor0Measure4_Click ( System.Object Sender,
                                                          System.EventArgs e )
        {
            if (ADCCoefMeasureOnGoing) return;
            DateTime end;
            int NumRecords;

            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 4;

            Place_ADCCoefMeasureOnGoing (0,
                                         PDAT_M1Parameter.SelectedMeasureBox);
            end = DateTime.Now;
            end = end.AddMilliseconds (PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sampling);

            NumRecords = PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum;

            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;

            do
            {
                ProgressBarMeasureOnGoing.PerformStep ();

                while (end.CompareTo (DateTime.Now) > 0)
                {
                    Application.DoEvents ();
                    Thread.Sleep (100);
                }

                // The constant 4 must match the SelectedMeasureBox set above, or readings would be
                // measured for one box while being counted in another.
                ADCCoef_Measurement (PDAT_M1Parameter.SelectedADCRemote, 0, 4, PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;

                end = end.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while ((PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < NumRecords) && !PDAT_M1Parameter.ProcessAvort);

            // Done is set here and again inside DoAverage_ADCCoefRemoteSensor0Measure4 from the
            // same flag, so both assignments agree.
            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;
            DoAverage_ADCCoefRemoteSensor0Measure4 ();

            // DoAverage_ADCCoefRemoteSensor0Measure4 has just filled this combo box; rebuilding it
            // here swaps the raw values for their string forms and then rewrites the same average
            // text.
            ComboBoxADCCoefSensor0Measure4.Items.Clear ();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor0Measure4.Items.Add (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].ReadingValue [i].ToString ());
            }

            ComboBoxADCCoefSensor0Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString ();

            ButtonADCCoefSensor0Measure4.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].Done) ? Color.FromName ("LightGreen") : Color.FromName ("Transparent");

            Hide_ADCCoefMeasureOnGoing ();
        }

        private void Creat_LabelADCCoefSensor0Measure5 ()
        {
            if (LabelADCCoefSensor0Measure5 != null)
            {
                LabelADCCoefSensor0Measure5.Dispose ();
            }

            LabelADCCoefSensor0Measure5 = new Label ();
            PanelADCCoefSetSensor0.Controls.Add (LabelADCCoefSensor0Measure5);

            LabelADCCoefSensor0Measure5.Location = new Point ((int)(10.0F * MagnifXMainWindow),
                                                              (int)(260.0F * MagnifYMainWindow));
            LabelADCCoefSensor0Measure5.Font = new Font (BasicFontName,
                                                         11.0F * MagnifFontSize);
            LabelADCCoefSensor0Measure5.AutoSize = true;

            LabelADCCoefSensor0Measure5.Text = String.Format (FormatLabelADCCoefSeosorMeasure, 6);

            LabelADCCoefSensor0Measure5.MouseClick += LabelADCCoefSensor0Measure5_MouseClick;
            LabelADCCoefSensor0Measure5.MouseDoubleClick += LabelADCCoefSensor0Measure5_MouseDoubleClick;
        }

        /// <summary>
        /// A left click validates box 5's label with true; other buttons do nothing.
        /// </summary>
        private void LabelADCCoefSensor0Measure5_MouseClick ( System.Object Sender,
                                                              System.Windows.Forms.MouseEventArgs e )
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure (5, true);
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// As for box 4, the single-click true call runs first; this handler then calls with false
        /// and marks box 5 done by hand.
        /// </summary>
        private void LabelADCCoefSensor0Measure5_MouseDoubleClick ( System.Object Sender,
                                                                    System.Windows.Forms.MouseEventArgs e )
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure (5, false);
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].Done = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        private void Creat_TextBoxADCCoefSensor0Measure5 ()
        {
            if (TextBoxADCCoefSensor0Measure5 != null)
            {
                TextBoxADCCoefSensor0Measure5.Dispose ();
            }

            TextBoxADCCoefSensor0Measure5 = new TextBox ();
            PanelADCCoefSetSensor0.Controls.Add (TextBoxADCCoefSensor0Measure5);

            TextBoxADCCoefSensor0Measure5.Location = new Point ((int)(80.0F * MagnifXMainWindow),
                                                                (int)(260.0F * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure5.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                           (int)(25.0F * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure5.BorderStyle = BorderStyle.Fixed3D;

            TextBoxADCCoefSensor0Measure5.Click += TextBoxADCCoefSensor0Measure5_Click;
        }

        /// <summary>
        /// Sets the box 5 measure button's Enabled to true.
        /// </summary>
        private void TextBoxADCCoefSensor0Measure5_Click ( System.Object Sender,
                                                           System.EventArgs e )
        {
            ButtonADCCoefSensor0Measure5.Enabled = true;
        }


        /// <summary>
        /// Same computation as for box 4, on SensorReadingBox[5]. Each reading is cast to UInt32
        /// before it is added, and the truncated average is cast back to int.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor0Measure5 ()
        {
            UInt32 sum = 0;

            ComboBoxADCCoefSensor0Measure5.Items.Clear ();

            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].MeasuredNumber; i++)
            {
                sum += (UInt32)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].ReadingValue [i];
                ComboBoxADCCoefSensor0Measure5.Items.Add (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].ReadingValue [i]);
            }

            // Zero readings skip the division and leave the box's average, Done flag and label
            // unchanged.
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].MeasuredNumber > 0)
            {
                sum /= (UInt32)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].AverageValue = (int)sum;

                ComboBoxADCCoefSensor0Measure5.Text = String.Format ("{0}", PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].AverageValue);

                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].Done = !PDAT_M1Parameter.ProcessAvort;
                // Passing ProcessAvort gives false after a complete series and true after an
                // aborted one, the same flags that the double-click and single-click handlers use.
                Validate_LabelADCCoefSensor0Measure (5, PDAT_M1Parameter.ProcessAvort);
            }
        }

        private void Creat_ComboBoxADCCoefSensor0Measure5 ()
        {
            if (ComboBoxADCCoefSensor0Measure5 != null)
            {
                ComboBoxADCCoefSensor0Measure5.Dispose ();
            }

            ComboBoxADCCoefSensor0Measure5 = new ComboBox ();
            PanelADCCoefSetSensor0.Controls.Add (ComboBoxADCCoefSensor0Measure5);

            ComboBoxADCCoefSensor0Measure5.Location = new Point ((int)(160.0F * MagnifXMainWindow),
                                                                 (int)(260.0F * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Measure5.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                            (int)(25.0F * MagnifYMainWindow));

            ComboBoxADCCoefSensor0Measure5.SelectedIndexChanged += ComboBoxADCCoefSensor0Measure5_SelectedIndexChanged;
        }

        /// <summary>
        /// Replaces box 5's AverageValue with the selected reading when its text parses as an
        /// integer.
        /// </summary>
        private void ComboBoxADCCoefSensor0Measure5_SelectedIndexChanged ( System.Object Sender,
                                                                           System.EventArgs e )
        {
            int TheValue = 0;

            if (Int32.TryParse (ComboBoxADCCoefSensor0Measure5.Items [ComboBoxADCCoefSensor0Measure5.SelectedIndex].ToString (), out TheValue))
            {
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [5].AverageValue = TheValue;
            }
        }

        private void Creat_ButtonADCCoefSensor0Measure5 ()
        {
            if (ButtonADCCoefSensor0Measure5 != null)
            {
                ButtonADCCoefSensor0Measure5.Dispose ();
            }

            ButtonADCCoefSensor0Measure5 = new Button ();
            PanelADCCoefSetSensor0.Controls.Add (ButtonADCCoefSensor0Measure5);

            ButtonADCCoefSensor0Measure5.Location = new Point ((int)(240.0F * MagnifXMainWindow),
                                                               (int)(260.0F * MagnifYMainWindow));
            ButtonADCCoefSensor0Measure5.Size = new Size ((int)(75.0F * MagnifXMainWindow),
                                                          (int)(25.0F * MagnifYMainWindow));

            ButtonADCCoefSensor0Measure5.Text = NameButtonADCCoefSensorMeasure;

            ButtonADCCoefSensor0Measure5.Click += ButtonADCCoefSensor0Measure5_Click;
        }

        /// <summary>
        /// Same timed series as the box 3 handler, filling box 5, with 5 set as SelectedMeasureBox
        /// and passed to ADCCoef_Measurement.
        /// </summary>
        private void ButtonADCCoefSensor0Measure5_Click ( System.Object Sender,
                                                          System.EventArgs e )
        {
            if (ADCCoefMeasureOnGoing) return;
            DateTime end;
            int NumRecords;

            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 5;

            Place_ADCCoefMeasureOnGoing (0,
                                         PDAT_M1Parameter.SelectedMeasureBox);
            end = DateTime.Now;
            end = end.AddMilliseconds (PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sampling);

            NumRecords = PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum;

            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;

            do
            {
                ProgressBarMeasureOnGoing.PerformStep ();

                while (end.CompareTo (DateTime.Now) > 0)
                {
                    Application.DoEvents ();
                    Thread.Sleep (100);
                }

                // The constant 5 must match the SelectedMeasureBox set above.
                ADCCoef_Measurement (PDAT_M1Parameter.SelectedADCRemote, 0, 5, PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;

                end = end.AddMilliseconds (PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sampling);
            }
            while ((PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < NumRecords) && !PDAT_M1Parameter.ProcessAvort);

            PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].Done = !PDAT_M1Parameter.ProcessAvort;
            DoAverage_ADCCoefRemoteSensor0Measure5 ();

            ComboBoxADCCoefSensor0Measure5.Items.Clear ();
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; i++)
            {
                ComboBoxADCCoefSensor0Measure5.Items.Add (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].ReadingValue [i].ToString ());
            }

            ComboBoxADCCoefSensor0Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString ();

            ButtonADCCoefSensor0Measure5.BackColor = (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox [PDAT_M1Parameter.SelectedMeasureBox].Done) ? Color.FromName ("LightGreen") : Color.FromName ("Transparent");

            Hide_ADCCoefMeasureOnGoing ();
        }


        // **************************



        private void Creat_PanelADCCoefSetSensor1 ()
        {
            // Builds the sensor 1 panel in the shared PanelADCCoefSet, at X 333 design units with
            // a size of 333 by 415, disposing any earlier instance first.
            if (PanelADCCoefSetSensor1 != null)
            {
                PanelADCCoefSetSensor1.Dispose ();
            }

            PanelADCCoefSetSensor1 = new Panel ();
            PanelADCCoefSet.Controls.Add (PanelADCCoefSetSensor1);

            PanelADCCoefSetSensor1.Location = new Point ((int)(333.0F * MagnifXMainWindow),
                                                         (int)(190.0F * MagnifYMainWindow));
            PanelADCCoefSetSensor1.Size = new Size ((int)(333.0F * MagnifXMainWindow),
                                                    (int)(415.0F * MagnifYMainWindow));
            PanelADCCoefSetSensor1.BorderStyle = BorderStyle.Fixed3D;
            PanelADCCoefSetSensor1.BackColor = Color.FromName (BackColorPanelADCCoefSetSensor1);

            // BringToFront places the panel above overlapping siblings in PanelADCCoefSet's
            // z-order.
            PanelADCCoefSetSensor1.BringToFront ();

            // The panel starts disabled and is enabled only when the selected remote's Sensor1 is
            // active. A disabled panel disables its child controls and takes no mouse input, so
            // the handlers attached below act only for an active sensor.
            PanelADCCoefSetSensor1.Enabled = false;
            if (PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sensor1.Active)
            {
                PanelADCCoefSetSensor1.Enabled = true;
            }

            PanelADCCoefSetSensor1.MouseClick += PanelADCCoefSetSensor1_MouseClick;
            PanelADCCoefSetSensor1.MouseDoubleClick += PanelADCCoefSetSensor1_MouseDoubleClick;
        }

        /// <summary>
        /// Calls Replace_ADCCoefSet with 1 for this sensor, then reads the selected remote's
        /// Sensor1 ADCA and ADCB into the two labels. They are read after the call, so the labels
        /// show any values it wrote.
        /// </summary>
        private void Replace_ADCCoefsSensor1 ()
        {
            Replace_ADCCoefSet (1);

            LabelADCCoefRemote1ADCA.Text = String.Format (FormatLabelADCCoefRemoteADCA, PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCA);
            LabelADCCoefRemote1ADCB.Text = String.Format (FormatLabelADCCoefRemoteADCB, PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCB);
        }

        /// <summary>
        /// Both cases are empty, so a single click on the panel has no effect.
        /// </summary>
        private void PanelADCCoefSetSensor1_MouseClick ( System.Object Sender,
                                                         System.Windows.Forms.MouseEventArgs e )
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    break;


                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Asks for confirmation before replacing. The message is formatted with 2, the one-based
        /// number of sensor 1, and only a Yes answer from the modal box reaches
        /// Replace_ADCCoefsSensor1.
        /// </summary>
        private void PanelADCCoefSetSensor1_MouseDoubleClick ( System.Object Sender,
                                                               System.Windows.Forms.MouseEventArgs e )
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (MessageBox.Show (String.Format(MessageDoublePanelADCCoefSetSensor,2),
                                         CaptionDoublePanelADCCoefSetSensor,
                                         MessageBoxButtons.YesNo, 
                                         MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Replace_ADCCoefsSensor1 ();
                    }
                    break;


                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }


        /// <summary>
        /// Reopens sensor 1 for a new calculation: it enables the new-coefficients label and the
        /// calculate button, validates all six measure labels, indexes 0 to 5, with true, and
        /// redraws the panel.
        /// </summary>
        private void PanelADCCoefSetSensor1_DoubleClick ( System.Object Sender,
                                                          System.EventArgs e )
        {
            LabelADCCoefSetSensor1NewADCCoefs.Enabled = true;
            ButtonADCCoefSensor1GoCalcul.Enabled = true;

            for (int i = 0; i < 6; i++)
            {
                Validate_LabelADCCoefSensor1Measure (i, true);
            }

            Display_PanelADCCoefSetSensor1 ();
        }



        private void Creat_LabelADCCoefSetSensor1Title ()
        {
            if (LabelADCCoefSetSensor1Title != null)
            {
                LabelADCCoefSetSensor1Title.Dispose ();
            }

            LabelADCCoefSetSensor1Title = new Label ();
            PanelADCCoefSetSensor1.Controls.Add (LabelADCCoefSetSensor1Title);

            LabelADCCoefSetSensor1Title.Location = new Point ((int)(10.0F * MagnifXMainWindow),
                                                              (int)(10.0F * MagnifYMainWindow));
            LabelADCCoefSetSensor1Title.Font = new Font (BasicFontName,
                                                         11.0F * MagnifFontSize);
            LabelADCCoefSetSensor1Title.AutoSize = true;

            LabelADCCoefSetSensor1Title.BringToFront ();
            // The title carries the one-based sensor number 2 and the name of Sensor1's kind for
            // the remote selected when the label is built.
            LabelADCCoefSetSensor1Title.Text = String.Format (FormatLabelADCCoefSetSensorTitle,
                                                              2,
                                                              PDAT_C1Constant.EnumName_SensorKind (PDAT_M1Parameter.Remote [PDAT_M1Parameter.SelectedADCRemote].Sensor1.Kind));

            // A double-click on the title resets all of sensor 1's measurements.
            LabelADCCoefSetSensor1Title.DoubleClick += LabelADCCoefSetSensor1Title_DoubleClick;
        }

        /// <summary>
        /// Replaces PDAT_M1Parameter.ADCCoefSetSensor1 with what Init_ADCCoefSetSensor returns, so
        /// every later access in the form goes to that set instead of the old one.
        /// </summary>
        private void LabelADCCoefSetSensor1Title_DoubleClick ( System.Object Sender,
                                                               System.EventArgs e )
        {
            PDAT_M1Parameter.ADCCoefSetSensor1 = PDAT_M1Parameter.Init_ADCCoefSetSensor ();
            
            // Each of the six labels, indexes 0 to 5, is validated with true and then cleared
            // before the panel is redrawn.
            for (int i = 0; i < 6; i++)
            {
                Validate_LabelADCCoefSensor1Measure (i, true);
                Clear_LabelADCCoefSensor1Measure (i);
            }
            
            Display_PanelADCCoefSetSensor1 ();
            // Validated is cleared on the new set only after Display_PanelADCCoefSetSensor1 has
            // run, so the display sees the value that Init_ADCCoefSetSensor gave it.
            PDAT_M1Parameter.ADCCoefSetSensor1.Validated = false;
        }

    }
}
