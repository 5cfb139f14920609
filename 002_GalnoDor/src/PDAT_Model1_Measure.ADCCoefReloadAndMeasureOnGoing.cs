/*
 * Keeps the calibration measurement screen for three sensors in step with the shared
 * PDAT_M1Parameter state. Three reload methods copy each sensor's six reading boxes into text
 * boxes, drop-down lists and a count label. The load handler calls all three after a successful
 * ADCReadCount_File call for the selected remote's MAC address, and the save handler calls the
 * same routine with the opposite flag. The other methods build an on-going overlay (a hidden
 * panel, then a progress bar and an abort button inside it), which must be created in that order.
 * Place_ADCCoefMeasureOnGoing moves the overlay onto one sensor's panel and shows it, and both
 * abort controls only set PDAT_M1Parameter.ProcessAvort.
 */
namespace GalnoDor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using LPR2430ERAV2;
    using PDAT_Common_Model1;

    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Rebuilds sensor 0's six reading rows from ADCCoefSetSensor0, one block per
        /// SensorReadingBox index 0 to 5, then its count label. Each row follows one rule. A box
        /// whose Done is false shows empty text and an empty drop-down. A finished box shows
        /// DispValue in the text box, AverageValue as the drop-down text and each single reading as
        /// a drop-down item. It only reads PDAT_M1Parameter, so it can be called again at any time
        /// to refresh.
        /// </summary>
        private void Reload_ADCCoefSensor0()
        {
            // Both ternaries test the same Done flag, so the text box and the drop-down text are
            // filled together or blanked together.
            TextBoxADCCoefSensor0Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].DispValue.ToString() : "";
            ComboBoxADCCoefSensor0Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].AverageValue.ToString() : "";

            // The item list is cleared on every call, also when the box is not done, so readings
            // from an earlier reload never stay under a row that now has no result.
            ComboBoxADCCoefSensor0Measure0.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done == true)
            {
                // MeasuredNumber sets how many ReadingValue entries are listed, and ReadingValue
                // must hold at least that many or the indexer throws. For example, MeasuredNumber
                // 3 adds ReadingValue[0], [1] and [2] as three items in that order. A
                // MeasuredNumber of 0 leaves the list empty even though the row is marked done.
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor0Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].ReadingValue[Measure].ToString());
                }
            }

            // The second argument is the negation of Done, so it is true exactly when row 0 has no
            // finished reading and false once it has.
            this.Validate_LabelADCCoefSensor0Measure(0, !PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done);

            // Row 1 repeats row 0's steps against SensorReadingBox[1] and the Measure1 controls;
            // only the index and control names differ between the six rows.
            TextBoxADCCoefSensor0Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].DispValue.ToString() : "";
            ComboBoxADCCoefSensor0Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor0Measure1.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor0Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor0Measure(1, !PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done);

            TextBoxADCCoefSensor0Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].DispValue.ToString() : "";
            ComboBoxADCCoefSensor0Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor0Measure2.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor0Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor0Measure(2, !PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done);

            TextBoxADCCoefSensor0Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].DispValue.ToString() : "";
            ComboBoxADCCoefSensor0Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor0Measure3.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor0Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor0Measure(3, !PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done);

            // Rows 4 and 5 complete the fixed set of six. Index 5 is the highest box any reload
            // reads, so each SensorReadingBox must have at least six entries.
            TextBoxADCCoefSensor0Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].DispValue.ToString() : "";
            ComboBoxADCCoefSensor0Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor0Measure4.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor0Measure4.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor0Measure(4, !PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done);

            TextBoxADCCoefSensor0Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].DispValue.ToString() : "";
            ComboBoxADCCoefSensor0Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor0Measure5.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor0Measure5.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor0Measure(5, !PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done);

            // The count label is refreshed whether or not any row is done. GeneralMeasureNum is
            // the single format argument, so a format string that refers to a placeholder past {0}
            // would throw a FormatException.
            LabelADCCoefSensor0Times.Text = string.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum);
        }

        /// <summary>
        /// Sensor 1 counterpart of Reload_ADCCoefSensor0, with the same six rows and count label,
        /// fed from ADCCoefSetSensor1 into the Sensor1 controls. A change to the row rules has to
        /// be made in all three reload methods to keep the sensors consistent.
        /// </summary>
        private void Reload_ADCCoefSensor1()
        {
            TextBoxADCCoefSensor1Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].DispValue.ToString() : "";
            ComboBoxADCCoefSensor1Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor1Measure0.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor1Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].ReadingValue[Measure].ToString());
                }
            }

            // As for sensor 0, true is passed while this row has no finished reading.
            this.Validate_LabelADCCoefSensor1Measure(0, !PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done);

            TextBoxADCCoefSensor1Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].DispValue.ToString() : "";
            ComboBoxADCCoefSensor1Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor1Measure1.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor1Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor1Measure(1, !PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done);

            TextBoxADCCoefSensor1Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].DispValue.ToString() : "";
            ComboBoxADCCoefSensor1Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor1Measure2.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor1Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor1Measure(2, !PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done);

            TextBoxADCCoefSensor1Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].DispValue.ToString() : "";
            ComboBoxADCCoefSensor1Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor1Measure3.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor1Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor1Measure(3, !PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done);

            TextBoxADCCoefSensor1Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].DispValue.ToString() : "";
            ComboBoxADCCoefSensor1Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor1Measure4.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor1Measure4.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor1Measure(4, !PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done);

            TextBoxADCCoefSensor1Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].DispValue.ToString() : "";
            ComboBoxADCCoefSensor1Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor1Measure5.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor1Measure5.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor1Measure(5, !PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done);

            // Sensor 1's own GeneralMeasureNum goes through the same format string the other two
            // sensors use.
            LabelADCCoefSensor1Times.Text = string.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum);
        }

        /// <summary>
        /// Sensor 2 counterpart, reading ADCCoefSetSensor2. It has the same preconditions: six
        /// boxes, and a ReadingValue at least MeasuredNumber long for each done box.
        /// </summary>
        private void Reload_ADCCoefSensor2()
        {
            TextBoxADCCoefSensor2Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].DispValue.ToString() : "";
            ComboBoxADCCoefSensor2Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor2Measure0.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor2Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor2Measure(0, !PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done);

            TextBoxADCCoefSensor2Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].DispValue.ToString() : "";
            ComboBoxADCCoefSensor2Measure1.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor2Measure1.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor2Measure1.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor2Measure(1, !PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done);

            TextBoxADCCoefSensor2Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].DispValue.ToString() : "";
            ComboBoxADCCoefSensor2Measure2.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor2Measure2.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor2Measure2.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor2Measure(2, !PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done);

            TextBoxADCCoefSensor2Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].DispValue.ToString() : "";
            ComboBoxADCCoefSensor2Measure3.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor2Measure3.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor2Measure3.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor2Measure(3, !PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done);

            TextBoxADCCoefSensor2Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].DispValue.ToString() : "";
            ComboBoxADCCoefSensor2Measure4.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor2Measure4.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor2Measure4.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor2Measure(4, !PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done);

            TextBoxADCCoefSensor2Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].DispValue.ToString() : "";
            ComboBoxADCCoefSensor2Measure5.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done == true ? PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].AverageValue.ToString() : "";

            ComboBoxADCCoefSensor2Measure5.Items.Clear();
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done == true)
            {
                for (int Measure = 0; Measure < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].MeasuredNumber; Measure++)
                {
                    ComboBoxADCCoefSensor2Measure5.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].ReadingValue[Measure].ToString());
                }
            }

            this.Validate_LabelADCCoefSensor2Measure(5, !PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done);

            // This is the last step for sensor 2, and the load handler calls this method last of
            // the three, just before the remote info panel is redrawn.
            LabelADCCoefSensor2Times.Text = string.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum);
        }

        /// <summary>
        /// Asks for confirmation with a Yes/No box, then calls ADCReadCount_File with true and the
        /// MAC address of the remote at SelectedADCRemote. A true result refreshes all three sensor
        /// views and the remote info panel from PDAT_M1Parameter. A false result shows a not-found
        /// message and leaves the screen unchanged. Answering No does nothing.
        /// </summary>
        private void ButtonADCCoefLoadOldRead_Click(object sender, EventArgs e)
        {
            DialogResult MessageResult = MessageBox.Show(MesButtonADCCoefLoadOldRead, CapButtonADCCoefLoadOldRead, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (MessageResult == DialogResult.Yes)
            {
                // SelectedADCRemote must be a valid index into Remote. The lookup is evaluated as
                // an argument before the file call, so an out-of-range selection throws here.
                if (PDAT_M1FileSystem.ADCReadCount_File(true, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].MacAddress))
                {
                    // The redraw runs only after a true result, so the reload methods show
                    // whatever PDAT_M1Parameter holds once the file call has returned.
                    Reload_ADCCoefSensor0();
                    Reload_ADCCoefSensor1();
                    Reload_ADCCoefSensor2();
                    Display_PanelADCCOefSetRemoteInfo();
                }
                else
                {
                    // Nothing is redrawn on this path, so readings already on screen stay in
                    // place.
                    MessageBox.Show(MesADCCoefLoadOldReadNotFound, CapADCCoefLoadOldReadNotFound, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Replaces the save button inside PanelADCCOefSetRemoteInfo. Disposing an earlier instance
        /// removes it from its parent, so calling this again leaves one button with one Click
        /// subscription rather than stacked copies. Position, size and font are design values
        /// multiplied by the magnification factors, and the (int) casts truncate. With
        /// MagnifXMainWindow at 1.25, x 870 becomes 1087 and width 75 becomes 93.
        /// </summary>
        private void Creat_ButtonADCCoefSaveNewRead()
        {
            if (ButtonADCCoefSaveNewRead != null) ButtonADCCoefSaveNewRead.Dispose();
            ButtonADCCoefSaveNewRead = new Button();
            // PanelADCCOefSetRemoteInfo must already exist, because the button is added to it
            // before any property is set.
            PanelADCCOefSetRemoteInfo.Controls.Add(ButtonADCCoefSaveNewRead);
            ButtonADCCoefSaveNewRead.Location = new Point((int)(870f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
            ButtonADCCoefSaveNewRead.Size = new Size((int)(75f * MagnifXMainWindow), (int)(30f * MagnifYMainWindow));
            ButtonADCCoefSaveNewRead.Font = new Font(BasicFontName, 11f * MagnifFontSize);
            // Brought to the front so it is drawn above the other controls in the remote info
            // panel.
            ButtonADCCoefSaveNewRead.BringToFront();
            ButtonADCCoefSaveNewRead.Text = NameButtonADCCoefSaveNewRead;
            ButtonADCCoefSaveNewRead.Click += new EventHandler(ButtonADCCoefSaveNewRead_Click);
        }

        /// <summary>
        /// After a Yes, calls ADCReadCount_File with false for the selected remote's MAC address,
        /// the opposite flag to the load handler. The returned value is not checked, so no message
        /// follows either result, and No does nothing.
        /// </summary>
        private void ButtonADCCoefSaveNewRead_Click(object sender, EventArgs e)
        {
            DialogResult MessageResult = MessageBox.Show(MesButtonADCCoefSaveNewRead, CapButtonADCCoefSaveNewRead, MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (MessageResult == DialogResult.Yes)
            {
                PDAT_M1FileSystem.ADCReadCount_File(false, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].MacAddress);
            }
        }

        /// <summary>
        /// Builds the overlay panel that covers a sensor area while readings run. It is created
        /// hidden and without a parent; Place_ADCCoefMeasureOnGoing adds it to a sensor panel
        /// later. It must exist before the progress bar and abort button, which add themselves to
        /// it. Disposing a panel also disposes its child controls, so recreating it means those two
        /// must be recreated too.
        /// </summary>
        private void Creat_PanelADCCoefMeasureOnGoing()
        {
            if (PanelADCCoefMeasureOnGoing != null) PanelADCCoefMeasureOnGoing.Dispose();
            PanelADCCoefMeasureOnGoing = new Panel();
            PanelADCCoefMeasureOnGoing.Location = new Point((int)(75f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            PanelADCCoefMeasureOnGoing.Size = new Size((int)(200f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
            PanelADCCoefMeasureOnGoing.BackColor = Color.FromName(BackColorPanelADCCoefMeasureOnGoing);
            PanelADCCoefMeasureOnGoing.BorderStyle = BorderStyle.Fixed3D;
            PanelADCCoefMeasureOnGoing.BringToFront();
            // It stays hidden until Place_ADCCoefMeasureOnGoing sets Visible.
            PanelADCCoefMeasureOnGoing.Visible = false;
            // Double-clicking the overlay is a second way to abort, next to its button.
            PanelADCCoefMeasureOnGoing.DoubleClick += new EventHandler(PanelADCCoefMeasureOnGoing_DoubleClick);
        }

        /// <summary>
        /// Only raises the shared ProcessAvort flag. It does not hide the overlay, clear
        /// ADCCoefMeasureOnGoing or stop anything itself.
        /// </summary>
        private void PanelADCCoefMeasureOnGoing_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ProcessAvort = true;
        }

        /// <summary>
        /// Creates the progress bar inside the overlay panel, so Creat_PanelADCCoefMeasureOnGoing
        /// must run first or the Add call hits a null panel. Minimum is fixed at 0 and Step at 1
        /// here, while Place_ADCCoefMeasureOnGoing sets Maximum for each measurement. With Step 1,
        /// each PerformStep moves the bar by one, so a Maximum of 10 fills after ten steps.
        /// </summary>
        private void Creat_ProgressBarMeasureOnGoing()
        {
            if (ProgressBarMeasureOnGoing != null) ProgressBarMeasureOnGoing.Dispose();
            ProgressBarMeasureOnGoing = new ProgressBar();
            PanelADCCoefMeasureOnGoing.Controls.Add(ProgressBarMeasureOnGoing);
            ProgressBarMeasureOnGoing.Location = new Point((int)(20f * MagnifXMainWindow), (int)(40f * MagnifYMainWindow));
            ProgressBarMeasureOnGoing.Size = new Size((int)(160f * MagnifXMainWindow), (int)(40f * MagnifYMainWindow));
            ProgressBarMeasureOnGoing.Style = ProgressBarStyle.Blocks;
            ProgressBarMeasureOnGoing.Visible = false;
            ProgressBarMeasureOnGoing.Minimum = 0;
            ProgressBarMeasureOnGoing.Step = 1;
        }

        /// <summary>
        /// Creates the abort button inside the overlay, which also requires the panel to exist. Its
        /// design y of 90 puts it below the progress bar, which spans 40 to 80 vertically before
        /// scaling.
        /// </summary>
        private void Creat_ButtonADCCoefMeasureOnGoing()
        {
            if (ButtonADCCoefMeasureOnGoing != null) ButtonADCCoefMeasureOnGoing.Dispose();
            ButtonADCCoefMeasureOnGoing = new Button();
            PanelADCCoefMeasureOnGoing.Controls.Add(ButtonADCCoefMeasureOnGoing);
            ButtonADCCoefMeasureOnGoing.Location = new Point((int)(90f * MagnifXMainWindow), (int)(90f * MagnifYMainWindow));
            ButtonADCCoefMeasureOnGoing.Size = new Size((int)(80f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            ButtonADCCoefMeasureOnGoing.Font = new Font(BasicFontName, 10f * MagnifFontSize);
            // The caption is a literal, unlike the save button, whose text comes from a named
            // field.
            ButtonADCCoefMeasureOnGoing.Text = "中止";
            ButtonADCCoefMeasureOnGoing.Visible = false;
            ButtonADCCoefMeasureOnGoing.Click += new EventHandler(ButtonADCCoefMeasureOnGoing_Click);
        }

        /// <summary>
        /// Same effect as double-clicking the overlay: it sets ProcessAvort and nothing more.
        /// </summary>
        private void ButtonADCCoefMeasureOnGoing_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ProcessAvort = true;
        }

        /// <summary>
        /// Shows the overlay over one sensor's panel before a run. Sensor 0, 1 or 2 picks the
        /// parent panel and the reading box set, and Measure must be a valid index into that
        /// sensor's SensorReadingBox. Adding the overlay to a new parent moves it out of any
        /// earlier one, so one overlay serves all three sensors. Any other Sensor value matches no
        /// case: the overlay keeps its previous parent and the bar its previous Maximum, yet it is
        /// still shown.
        /// </summary>
        private void Place_ADCCoefMeasureOnGoing(int Sensor, int Measure)
        {
            switch (Sensor)
            {
                case 0:
                    PanelADCCoefSetSensor0.Controls.Add(PanelADCCoefMeasureOnGoing);
                    // The bar's range equals the box's MeasuredNumber, so a MeasuredNumber of 20
                    // gives Maximum 20 and the bar is full after twenty steps of 1.
                    ProgressBarMeasureOnGoing.Maximum = PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[Measure].MeasuredNumber;
                    break;
                case 1:
                    PanelADCCoefSetSensor1.Controls.Add(PanelADCCoefMeasureOnGoing);
                    ProgressBarMeasureOnGoing.Maximum = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[Measure].MeasuredNumber;
                    break;
                case 2:
                    PanelADCCoefSetSensor2.Controls.Add(PanelADCCoefMeasureOnGoing);
                    ProgressBarMeasureOnGoing.Maximum = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[Measure].MeasuredNumber;
                    break;
            }

            // These steps run after the parent is chosen, so BringToFront orders the overlay among
            // that sensor panel's controls.
            PanelADCCoefMeasureOnGoing.Visible = true;
            PanelADCCoefMeasureOnGoing.BringToFront();
            // Value is reset to 0 after Maximum is set, so each run starts from an empty bar
            // whatever a previous run left.
            ProgressBarMeasureOnGoing.Value = 0;
            ProgressBarMeasureOnGoing.Visible = true;
            ProgressBarMeasureOnGoing.BringToFront();
            ButtonADCCoefMeasureOnGoing.Visible = true;
            // Set last, once the overlay, bar and abort button are all visible.
            ADCCoefMeasureOnGoing = true;
        }
    }
}
