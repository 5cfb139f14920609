/*
 * Builds and drives the second sensor's ADC-coefficient calibration panel on
 * PanelADCCoefSetSensor2. The panel has reading rows, each with a reference-value text box, a
 * combo box of raw readings and their average, and a measure button, plus a selector for the
 * readings count and a calculate button. A measure button takes a timed series of readings through
 * ADCCoef_Measurement, averages them into the row's SensorReadingBox and locks the row by setting
 * Done. The calculate button re-reads every Done row from its text box and combo box. When at
 * least two rows parse, it fits ADCA and ADCB by least squares and shows them. All state is shared
 * through PDAT_M1Parameter.ADCCoefSetSensor2, and the handlers reach controls through their
 * fields, so a row's label, text box, combo box and button must all exist before any of that row's
 * events fire.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Places the heading label above the reading rows; its text comes from
        /// NameLabelADCCoefSetSensorMeasureTitle and its font size scales with MagnifFontSize.
        /// </summary>
        private void Creat_LabelADCCoefSetSensor2MeasureTitle()
        {
            // Disposing the previous instance takes it off the panel, so calling this method again
            // replaces the label instead of stacking a second one; every Creat_ method here
            // follows the same pattern.
            if (LabelADCCoefSetSensor2MeasureTitle != null) LabelADCCoefSetSensor2MeasureTitle.Dispose();

            LabelADCCoefSetSensor2MeasureTitle = new Label();
            PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSetSensor2MeasureTitle);
            // Coordinates are scaled by MagnifXMainWindow and MagnifYMainWindow, then truncated to
            // int: with both factors at 1.25, x = (int)(90 * 1.25) = 112 and y = (int)(85 * 1.25)
            // = 106.
            LabelADCCoefSetSensor2MeasureTitle.Location = new Point((int)(90 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
            LabelADCCoefSetSensor2MeasureTitle.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor2MeasureTitle.AutoSize = true;
            LabelADCCoefSetSensor2MeasureTitle.Text = NameLabelADCCoefSetSensorMeasureTitle;
        }
        /// <summary>
        /// Copies the entered values of every row already marked Done into SensorReadingBox before
        /// a fit: the text box gives DispValue and the combo box text gives AverageValue. A row
        /// whose text box or combo box fails float.TryParse loses its Done flag, so it is left out
        /// of this fit and of later ones until it is measured or locked again. Rows not marked Done
        /// are not read at all. Returns true only when at least two rows survive, the fewest points
        /// that define a line.
        /// </summary>
        private bool Assign_BasicDataSensor2()
        {
            float BoxValue = 0;
            int ValidTest = 0;

            // ValidBoxNumber is zeroed here but recounted only by LeastSquareMethodSensor2, so it
            // stays 0 unless that method runs afterwards.
            PDAT_M1Parameter.ADCCoefSetSensor2.ValidBoxNumber = 0;

            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done)
            {
                // A failed parse leaves any earlier DispValue in place and only clears Done. The
                // combo box is still parsed afterwards, so AverageValue can change on a row that
                // ends up excluded.
                if (float.TryParse(TextBoxADCCoefSensor2Measure0.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].DispValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done = false;
                if (float.TryParse(ComboBoxADCCoefSensor2Measure0.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].AverageValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done = false;
                // Done is tested after both parses, so a row counts only when both of its values
                // parsed.
                if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done)
                    ValidTest++;
            }
            // Rows 1 to 5 repeat the same three steps with their own text box, combo box and box
            // index.
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor2Measure1.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].DispValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done = false;
                if (float.TryParse(ComboBoxADCCoefSensor2Measure1.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].AverageValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done = false;
                if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done)
                    ValidTest++;
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor2Measure2.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].DispValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done = false;
                if (float.TryParse(ComboBoxADCCoefSensor2Measure2.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].AverageValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done = false;
                if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done)
                    ValidTest++;
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor2Measure3.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].DispValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done = false;
                if (float.TryParse(ComboBoxADCCoefSensor2Measure3.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].AverageValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done = false;
                if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done)
                    ValidTest++;
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor2Measure4.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].DispValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done = false;
                if (float.TryParse(ComboBoxADCCoefSensor2Measure4.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].AverageValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done = false;
                if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done)
                    ValidTest++;
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor2Measure5.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].DispValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done = false;
                if (float.TryParse(ComboBoxADCCoefSensor2Measure5.Text, out BoxValue))
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].AverageValue = BoxValue;
                else
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done = false;
                if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done)
                    ValidTest++;
            }
            // Example: rows 0 and 2 are Done, but row 2's text box is empty. Row 2 loses Done,
            // ValidTest ends at 1 and this returns false, so the caller shows its message instead
            // of fitting.
            return (ValidTest > 1);
        }
        /// <summary>
        /// Fits DispValue = ADCA * AverageValue + ADCB by least squares over every box whose Done
        /// flag is set, with AverageValue as x and the entered reference DispValue as y. Each term
        /// is summed as a double, so fractional parts are kept.
        /// </summary>
        private void LeastSquareMethodSensor2() //Do the least square method
        {
            // SumGainX collects Σx (AverageValue), SumtotX Σy (DispValue), SumXY Σxy and SumGainX2
            // Σx².
            double SumtotX = 0, SumXY = 0, SumGainX = 0, SumGainX2 = 0;
            double Det = 0;

            // n is recounted from the same Done flags that Assign_BasicDataSensor2 has just
            // pruned, so it equals the number of rows that parsed.
            PDAT_M1Parameter.ADCCoefSetSensor2.ValidBoxNumber = 0;

            // Exactly six boxes are scanned, so SensorReadingBox must hold at least six entries.
            for (int SensorReadingIndex = 0; SensorReadingIndex < 6; SensorReadingIndex++)
            {
                if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[SensorReadingIndex].Done)
                {
                    PDAT_M1Parameter.ADCCoefSetSensor2.ValidBoxNumber++;

                    SumGainX += (double)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[SensorReadingIndex].AverageValue;
                    SumtotX += (double)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[SensorReadingIndex].DispValue;
                    SumXY += (double)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[SensorReadingIndex].AverageValue * (double)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[SensorReadingIndex].DispValue;
                    SumGainX2 += (double)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[SensorReadingIndex].AverageValue * (double)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[SensorReadingIndex].AverageValue;
                }
            }
            // Det = n·Σx² − (Σx)². It is 0 when no row is Done, when only one row is Done (1·x² −
            // x² = 0), or when every Done row has the same AverageValue, because no single line is
            // then defined.
            Det = PDAT_M1Parameter.ADCCoefSetSensor2.ValidBoxNumber * SumGainX2 - SumGainX * SumGainX;
            // Worked example: the points (100, 10) and (200, 20) give n = 2, Σx = 300, Σy = 30,
            // Σxy = 5000 and Σx² = 50000, so Det = 10000 and ADCA = (10000 - 9000) / 10000 = 0.1.
            // The numerator is double arithmetic, and dividing it by the double Det gives a
            // fractional result.
            PDAT_M1Parameter.ADCCoefSetSensor2.ADCA = Det != 0 ? (PDAT_M1Parameter.ADCCoefSetSensor2.ValidBoxNumber * SumXY - SumGainX * SumtotX) / Det : PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCA;
            // ADCB = (Σx²·Σy − Σxy·Σx) / Det. In the worked example above that is (50000·30 −
            // 5000·300) / 10000 = 0, giving the line y = 0.1x. When Det is 0, ADCA and ADCB are
            // both copied from the Sensor2 coefficients of the remote at SelectedADCRemote instead
            // of being divided.
            PDAT_M1Parameter.ADCCoefSetSensor2.ADCB = Det != 0 ? (SumGainX2 * SumtotX - SumXY * SumGainX) / Det : PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor2.ADCB;
            // The format string receives ADCA as argument 0 and ADCB as argument 1.
            LabelADCCoefSetSensor2NewADCCoefs.Text = string.Format(FormatLabelADCCoefSetSensorNewADCCoefs, PDAT_M1Parameter.ADCCoefSetSensor2.ADCA, PDAT_M1Parameter.ADCCoefSetSensor2.ADCB);

            // Validated is set on every run, including the case where the coefficients were copied
            // rather than fitted.
            PDAT_M1Parameter.ADCCoefSetSensor2.Validated = true;
        }
        /// <summary>
        /// The Click handler is attached only to the newly created button, so a rebuild does not
        /// make one click run the calculation twice.
        /// </summary>
        private void Creat_ButtonADCCoefSensor2GoCalcul()
        {
            if (ButtonADCCoefSensor2GoCalcul != null) ButtonADCCoefSensor2GoCalcul.Dispose();

            ButtonADCCoefSensor2GoCalcul = new Button();
            PanelADCCoefSetSensor2.Controls.Add(ButtonADCCoefSensor2GoCalcul);
            ButtonADCCoefSensor2GoCalcul.Location = new Point((int)(140 * MagnifXMainWindow), (int)(340 * MagnifYMainWindow));
            ButtonADCCoefSensor2GoCalcul.Size = new Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonADCCoefSensor2GoCalcul.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            ButtonADCCoefSensor2GoCalcul.Text = "計算";
            ButtonADCCoefSensor2GoCalcul.Click += new EventHandler(ButtonADCCoefSensor2GoCalcul_Click);
        }
        /// <summary>
        /// The fit runs only when at least two rows parse. Otherwise an information message box is
        /// shown, and ADCA, ADCB and Validated keep their previous values, although Done flags
        /// pruned during parsing stay cleared.
        /// </summary>
        private void ButtonADCCoefSensor2GoCalcul_Click(object sender, EventArgs e)
        {
            if (Assign_BasicDataSensor2())
                LeastSquareMethodSensor2();
            else
                MessageBox.Show(MessageButtonADCCoefSensorGoCalcul, CaptionButtonADCCoefSensorGoCalcul, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Shows the current GeneralMeasureNum through FormatLabelADCCoefSensorTimes. Clicking it
        /// opens the count selector, and committing a choice writes this text back, so the label
        /// alternates between this text and NameLabelADCCoefSensorTimes.
        /// </summary>
        private void Creat_LabelADCCoefSensor2Times()
        {
            if (LabelADCCoefSensor2Times != null) LabelADCCoefSensor2Times.Dispose();

            LabelADCCoefSensor2Times = new Label();
            PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSensor2Times);
            LabelADCCoefSensor2Times.Location = new Point((int)(10 * MagnifXMainWindow), (int)(295 * MagnifYMainWindow));
            LabelADCCoefSensor2Times.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor2Times.AutoSize = true;
            LabelADCCoefSensor2Times.Click += new EventHandler(LabelADCCoefSensor2Times_Click);
            LabelADCCoefSensor2Times.Text = string.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum);
        }
        /// <summary>
        /// Only reveals the selector and swaps the label text; GeneralMeasureNum changes only when
        /// a choice is committed.
        /// </summary>
        private void LabelADCCoefSensor2Times_Click(object sender, EventArgs e)
        {
            ComboBoxADCCoefSensor2Times.Visible = true;
            LabelADCCoefSensor2Times.Text = NameLabelADCCoefSensorTimes;
        }
        /// <summary>
        /// Fills the selector with eleven counts, 0 to 100 in steps of ten. Index * 100 / 10 is
        /// integer arithmetic, so Index 3 gives 300 / 10 = 30.
        /// </summary>
        private void Load_ComboBoxADCCoefSensor2Times()
        {
            ComboBoxADCCoefSensor2Times.Items.Clear();
            for (int Index = 0; Index <= 10; Index++)
            {
                ComboBoxADCCoefSensor2Times.Items.Add(Index * 100 / 10);
            }
            // The text shows the current count even when it is not one of the items, for example
            // 25.
            ComboBoxADCCoefSensor2Times.Text = PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum.ToString();
        }
        private void Creat_ComboBoxADCCoefSensor2Times()
        {
            if (ComboBoxADCCoefSensor2Times != null) ComboBoxADCCoefSensor2Times.Dispose();

            ComboBoxADCCoefSensor2Times = new ComboBox();
            PanelADCCoefSetSensor2.Controls.Add(ComboBoxADCCoefSensor2Times);
            ComboBoxADCCoefSensor2Times.Location = new Point((int)(80 * MagnifXMainWindow), (int)(295 * MagnifYMainWindow));
            ComboBoxADCCoefSensor2Times.Size = new Size((int)(60 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            Load_ComboBoxADCCoefSensor2Times();
            ComboBoxADCCoefSensor2Times.Visible = false;
            // SelectionChangeCommitted fires only on a user choice, not when
            // Load_ComboBoxADCCoefSensor2Times sets Text, so loading the list never changes
            // GeneralMeasureNum.
            ComboBoxADCCoefSensor2Times.SelectionChangeCommitted += new EventHandler(ComboBoxADCCoefSensor2Times_SelectionChangeCommitted);
        }
        private void ComboBoxADCCoefSensor2Times_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int TmpValue = 0;
            // Each item is an int added to the list, so ToString followed by int.TryParse returns
            // the same number.
            if (int.TryParse(ComboBoxADCCoefSensor2Times.Items[ComboBoxADCCoefSensor2Times.SelectedIndex].ToString(), out TmpValue))
                PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum = TmpValue;

            // The selector is hidden and the count text restored whether or not the parse
            // succeeded.
            ComboBoxADCCoefSensor2Times.Visible = false;
            LabelADCCoefSensor2Times.Text = string.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum);
        }
        /// <summary>
        /// Sets one row's editing state. On = true enables the row's text box, combo box and
        /// measure button and clears Done. On = false disables them and sets Done. The button turns
        /// LightGreen when Done and Transparent otherwise. A Number outside 0 to 5 changes nothing.
        /// </summary>
        private void Validate_LabelADCCoefSensor2Measure(int Number, bool On)
        {
            switch (Number)
            {
                case 0:
                    TextBoxADCCoefSensor2Measure0.Enabled = On;
                    ComboBoxADCCoefSensor2Measure0.Enabled = On;
                    ButtonADCCoefSensor2Measure0.Enabled = On;
                    // Done is always the inverse of On, so a locked row is exactly one that takes
                    // part in the next fit.
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done = !On;
                    ButtonADCCoefSensor2Measure0.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                // Cases 1 to 5 repeat case 0 for their own controls and box.
                case 1:
                    TextBoxADCCoefSensor2Measure1.Enabled = On;
                    ComboBoxADCCoefSensor2Measure1.Enabled = On;
                    ButtonADCCoefSensor2Measure1.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done = !On;
                    ButtonADCCoefSensor2Measure1.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 2:
                    TextBoxADCCoefSensor2Measure2.Enabled = On;
                    ComboBoxADCCoefSensor2Measure2.Enabled = On;
                    ButtonADCCoefSensor2Measure2.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done = !On;
                    ButtonADCCoefSensor2Measure2.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 3:
                    TextBoxADCCoefSensor2Measure3.Enabled = On;
                    ComboBoxADCCoefSensor2Measure3.Enabled = On;
                    ButtonADCCoefSensor2Measure3.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done = !On;
                    ButtonADCCoefSensor2Measure3.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 4:
                    TextBoxADCCoefSensor2Measure4.Enabled = On;
                    ComboBoxADCCoefSensor2Measure4.Enabled = On;
                    ButtonADCCoefSensor2Measure4.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done = !On;
                    ButtonADCCoefSensor2Measure4.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 5:
                    TextBoxADCCoefSensor2Measure5.Enabled = On;
                    ComboBoxADCCoefSensor2Measure5.Enabled = On;
                    ButtonADCCoefSensor2Measure5.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done = !On;
                    ButtonADCCoefSensor2Measure5.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
            }
        }
        /// <summary>
        /// Empties one row's two inputs and clears Done. The enabled state and the button colour
        /// are left untouched; those change only through Validate_LabelADCCoefSensor2Measure or a
        /// measurement.
        /// </summary>
        private void Clear_LabelADCCoefSensor2Measure(int Number)
        {
            switch (Number)
            {
                case 0:
                    TextBoxADCCoefSensor2Measure0.Text = "";
                    ComboBoxADCCoefSensor2Measure0.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done = false;
                    break;
                case 1:
                    TextBoxADCCoefSensor2Measure1.Text = "";
                    ComboBoxADCCoefSensor2Measure1.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done = false;
                    break;
                case 2:
                    TextBoxADCCoefSensor2Measure2.Text = "";
                    ComboBoxADCCoefSensor2Measure2.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[2].Done = false;
                    break;
                case 3:
                    TextBoxADCCoefSensor2Measure3.Text = "";
                    ComboBoxADCCoefSensor2Measure3.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[3].Done = false;
                    break;
                case 4:
                    TextBoxADCCoefSensor2Measure4.Text = "";
                    ComboBoxADCCoefSensor2Measure4.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[4].Done = false;
                    break;
                case 5:
                    TextBoxADCCoefSensor2Measure5.Text = "";
                    ComboBoxADCCoefSensor2Measure5.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[5].Done = false;
                    break;
            }
        }
        /// <summary>
        /// Label for box 0, shown with the one-based number 1. A left click unlocks the row, and a
        /// left double-click locks it without measuring.
        /// </summary>
        private void Creat_LabelADCCoefSensor2Measure0()
        {
            if (LabelADCCoefSensor2Measure0 != null) LabelADCCoefSensor2Measure0.Dispose();

            LabelADCCoefSensor2Measure0 = new Label();
            PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSensor2Measure0);
            LabelADCCoefSensor2Measure0.Location = new Point((int)(10 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            LabelADCCoefSensor2Measure0.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor2Measure0.AutoSize = true;
            LabelADCCoefSensor2Measure0.Text = string.Format(FormatLabelADCCoefSeosorMeasure, 1);
            LabelADCCoefSensor2Measure0.MouseClick += new MouseEventHandler(LabelADCCoefSensor2Measure0_MouseClick);
            LabelADCCoefSensor2Measure0.MouseDoubleClick += new MouseEventHandler(LabelADCCoefSensor2Measure0_MouseDoubleClick);
        }
        /// <summary>
        /// The right-button case is accepted but does nothing.
        /// </summary>
        private void LabelADCCoefSensor2Measure0_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Validate_LabelADCCoefSensor2Measure(0, true);
                    break;
                case MouseButtons.Right:
                    {
                    }
                    break;
            }
        }
        private void LabelADCCoefSensor2Measure0_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // WinForms raises MouseClick for the first click of a double-click, so the row
                    // is unlocked by that click and then locked again here.
                    Validate_LabelADCCoefSensor2Measure(0, false);
                    // Locking by double-click marks the row Done without any measurement, so the
                    // next fit uses the values typed into the row as they are.
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done = true;
                    break;
                case MouseButtons.Right:
                    {
                    }
                    break;
            }
        }
        /// <summary>
        /// Text box for the row's reference value, which is parsed into DispValue at calculation
        /// time. Clicking it re-enables the row's measure button.
        /// </summary>
        private void Creat_TextBoxADCCoefSensor2Measure0()
        {
            if (TextBoxADCCoefSensor2Measure0 != null) TextBoxADCCoefSensor2Measure0.Dispose();

            TextBoxADCCoefSensor2Measure0 = new TextBox();
            PanelADCCoefSetSensor2.Controls.Add(TextBoxADCCoefSensor2Measure0);
            TextBoxADCCoefSensor2Measure0.Location = new Point((int)(80 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            TextBoxADCCoefSensor2Measure0.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxADCCoefSensor2Measure0.BorderStyle = BorderStyle.Fixed3D;
            TextBoxADCCoefSensor2Measure0.Click += new EventHandler(TextBoxADCCoefSensor2Measure0_Click);
        }
        private void TextBoxADCCoefSensor2Measure0_Click(object sender, EventArgs e)
        {
            ButtonADCCoefSensor2Measure0.Enabled = true;
        }
        /// <summary>
        /// Rebuilds the row's combo box from ReadingValue[0 .. MeasuredNumber − 1] and stores their
        /// integer average in AverageValue. The sum is a uint and the division is integer, so the
        /// fraction is dropped: readings 10 and 11 give 21 / 2 = 10. With MeasuredNumber 0, the
        /// list is only emptied, and AverageValue, Done and the row state stay as they were.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor2Measure0()
        {
            uint TmpValue = 0;

            ComboBoxADCCoefSensor2Measure0.Items.Clear();

            for (int Index = 0; Index < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].MeasuredNumber; Index++)
            {
                TmpValue += (uint)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].ReadingValue[Index];
                ComboBoxADCCoefSensor2Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].ReadingValue[Index]);
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].MeasuredNumber > 0)
            {
                TmpValue /= (uint)PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].AverageValue = (int)TmpValue;
                ComboBoxADCCoefSensor2Measure0.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].AverageValue);
                // An aborted run still stores and shows the average of the readings taken so far,
                // but leaves the row unlocked and not Done. A completed run locks the row and sets
                // Done.
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].Done = !PDAT_M1Parameter.ProcessAvort;
                Validate_LabelADCCoefSensor2Measure(0, PDAT_M1Parameter.ProcessAvort);
            }
        }
        /// <summary>
        /// Combo box that lists the row's raw readings, with the average as its text.
        /// </summary>
        private void Creat_ComboBoxADCCoefSensor2Measure0()
        {
            if (ComboBoxADCCoefSensor2Measure0 != null) ComboBoxADCCoefSensor2Measure0.Dispose();

            ComboBoxADCCoefSensor2Measure0 = new ComboBox();
            PanelADCCoefSetSensor2.Controls.Add(ComboBoxADCCoefSensor2Measure0);
            ComboBoxADCCoefSensor2Measure0.Location = new Point((int)(160 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            ComboBoxADCCoefSensor2Measure0.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ComboBoxADCCoefSensor2Measure0.SelectedIndexChanged += new EventHandler(ComboBoxADCCoefSensor2Measure0_SelectedIndexChanged);
        }
        /// <summary>
        /// Choosing a reading makes it the row's AverageValue. At calculation time the combo box
        /// text is parsed into AverageValue again.
        /// </summary>
        private void ComboBoxADCCoefSensor2Measure0_SelectedIndexChanged(object sender, EventArgs e)
        {
            int TmpValue = 0;
            if (int.TryParse(ComboBoxADCCoefSensor2Measure0.Items[ComboBoxADCCoefSensor2Measure0.SelectedIndex].ToString(), out TmpValue))
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[0].AverageValue = TmpValue;
        }
        /// <summary>
        /// Button that runs a measurement series for box 0. Its colour switches between LightGreen
        /// and Transparent as Done changes.
        /// </summary>
        private void Creat_ButtonADCCoefSensor2Measure0()
        {
            if (ButtonADCCoefSensor2Measure0 != null) ButtonADCCoefSensor2Measure0.Dispose();

            ButtonADCCoefSensor2Measure0 = new Button();
            PanelADCCoefSetSensor2.Controls.Add(ButtonADCCoefSensor2Measure0);
            ButtonADCCoefSensor2Measure0.Location = new Point((int)(240 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            ButtonADCCoefSensor2Measure0.Size = new Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            ButtonADCCoefSensor2Measure0.Text = NameButtonADCCoefSensorMeasure;

            ButtonADCCoefSensor2Measure0.Click += new EventHandler(ButtonADCCoefSensor2Measure0_Click);
        }
        private void ButtonADCCoefSensor2Measure0_Click(object sender, EventArgs e)
        {
            // The wait loop below calls Application.DoEvents, so clicks on this and other buttons
            // are handled in the middle of a run. This check returns at once while
            // ADCCoefMeasureOnGoing is true.
            if (ADCCoefMeasureOnGoing) return;
            // ProcessAvort is cleared first so that an earlier abort does not stop this run. The
            // loop ends early once the flag becomes true.
            PDAT_M1Parameter.ProcessAvort = false;
            PDAT_M1Parameter.SelectedMeasureBox = 0;
            // Place_ADCCoefMeasureOnGoing runs before the loop and Hide_ADCCoefMeasureOnGoing
            // after it, so each click that gets past the guard calls both.
            Place_ADCCoefMeasureOnGoing(2, PDAT_M1Parameter.SelectedMeasureBox);

            DateTime LoopTimeCalc = DateTime.Now;
            // The first reading is due one Sampling period after the click. Each later deadline is
            // added to the previous deadline, not to the time a reading ended, so delays do not
            // accumulate. With Sampling 500 and three readings, the readings fall due at 500, 1000
            // and 1500 ms.
            LoopTimeCalc = LoopTimeCalc.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);

            // The count is copied once, so changing GeneralMeasureNum through the selector during
            // the run does not alter this series.
            int GeneralMeasuredNum = PDAT_M1Parameter.ADCCoefSetSensor2.GeneralMeasureNum;
            // MeasuredNumber is reset, then passed to ADCCoef_Measurement as the slot index before
            // it is incremented, so the readings fill slots 0 to n − 1 in order.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber = 0;
            do
            {
                // The progress bar advances one step per reading.
                ProgressBarMeasureOnGoing.PerformStep();
                // Waits in 100 ms sleeps, so a reading can start up to about 100 ms after its due
                // time. The window keeps handling its messages while this runs.
                while (LoopTimeCalc.CompareTo(DateTime.Now) > 0)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                ADCCoef_Measurement(PDAT_M1Parameter.SelectedADCRemote, 2, 0, PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber);
                PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber++;
                // If a reading overran its slot, the new deadline has already passed, and the next
                // reading starts without waiting.
                LoopTimeCalc = LoopTimeCalc.AddMilliseconds(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sampling);
            } while (PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber < GeneralMeasuredNum && !PDAT_M1Parameter.ProcessAvort);
            // An aborted run ends not Done with a Transparent button; a completed run ends Done
            // with a LightGreen button.
            PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done = (PDAT_M1Parameter.ProcessAvort) ? false : true;
            ButtonADCCoefSensor2Measure0.BackColor = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
            // The averaging step runs after the colour is set. It sets the same Done again and
            // locks the row only when the run was not aborted.
            DoAverage_ADCCoefRemoteSensor2Measure0();

            // The list filled by the averaging step is cleared and refilled with the readings as
            // strings, and its text is reset to the average.
            ComboBoxADCCoefSensor2Measure0.Items.Clear();
            for (int Index = 0; Index < PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].MeasuredNumber; Index++)
            {
                ComboBoxADCCoefSensor2Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].ReadingValue[Index].ToString());
            }
            ComboBoxADCCoefSensor2Measure0.Text = PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[PDAT_M1Parameter.SelectedMeasureBox].AverageValue.ToString();
            Hide_ADCCoefMeasureOnGoing();
        }
        /// <summary>
        /// Label for box 1, 30 scaled units below row 0, showing the number 2. Its handlers do for
        /// box 1 what row 0's handlers do for box 0.
        /// </summary>
        private void Creat_LabelADCCoefSensor2Measure1()
        {
            if (LabelADCCoefSensor2Measure1 != null) LabelADCCoefSensor2Measure1.Dispose();

            LabelADCCoefSensor2Measure1 = new Label();
            PanelADCCoefSetSensor2.Controls.Add(LabelADCCoefSensor2Measure1);
            LabelADCCoefSensor2Measure1.Location = new Point((int)(10 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            LabelADCCoefSensor2Measure1.Font = new Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor2Measure1.AutoSize = true;
            LabelADCCoefSensor2Measure1.Text = string.Format(FormatLabelADCCoefSeosorMeasure, 2);
            LabelADCCoefSensor2Measure1.MouseClick += new MouseEventHandler(LabelADCCoefSensor2Measure1_MouseClick);
            LabelADCCoefSensor2Measure1.MouseDoubleClick += new MouseEventHandler(LabelADCCoefSensor2Measure1_MouseDoubleClick);
        }
        private void LabelADCCoefSensor2Measure1_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Validate_LabelADCCoefSensor2Measure(1, true);
                    break;
                case MouseButtons.Right:
                    {
                    }
                    break;
            }
        }
        private void LabelADCCoefSensor2Measure1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // As with row 0, the first click of the double-click unlocks the row and this
                    // call locks it again. The row is marked Done without measuring.
                    Validate_LabelADCCoefSensor2Measure(1, false);
                    PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[1].Done = true;
                    break;
                case MouseButtons.Right:
                    {
                    }
                    break;
            }
        }
    }
}
