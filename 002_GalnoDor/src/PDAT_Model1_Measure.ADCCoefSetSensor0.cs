using System;
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the sensor-0 coefficient panel inside PanelADCCoefSet. Every other Creat_ method
        /// here adds its control to PanelADCCoefSetSensor0, so this one must run first. An existing
        /// panel is disposed before it is replaced, which WinForms also removes from its parent's
        /// Controls, so a repeat call does not leave an old panel stacked under the new one.
        /// </summary>
        private void Creat_PanelADCCoefSetSensor0()
        {
            if (PanelADCCoefSetSensor0 != null) { PanelADCCoefSetSensor0.Dispose(); }
            PanelADCCoefSetSensor0 = new System.Windows.Forms.Panel();
            PanelADCCoefSet.Controls.Add(PanelADCCoefSetSensor0);
            // Design coordinates are multiplied by the window scale factors and truncated by the
            // int cast. For example, a Y factor of 1.25 gives 190 × 1.25 = 237.5, so the panel's
            // top is placed at 237.
            PanelADCCoefSetSensor0.Location = new System.Drawing.Point((int)(0 * MagnifXMainWindow), (int)(190 * MagnifYMainWindow));
            PanelADCCoefSetSensor0.Size = new System.Drawing.Size((int)(333 * MagnifXMainWindow), (int)(415 * MagnifYMainWindow));
            PanelADCCoefSetSensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelADCCoefSetSensor0.BackColor = System.Drawing.Color.FromName(BackColorPanelADCCoefSetSensor0);
            PanelADCCoefSetSensor0.BringToFront();
            // When the selected remote's sensor 0 is not active, the panel is disabled, and so is
            // every child control added to it later.
            PanelADCCoefSetSensor0.Enabled = PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.Active;
            PanelADCCoefSetSensor0.MouseClick += new System.Windows.Forms.MouseEventHandler(PanelADCCoefSetSensor0_MouseClick);
            PanelADCCoefSetSensor0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(PanelADCCoefSetSensor0_MouseDoubleClick);
        }
        //*************************************************************************
        //機能説明 センサー０で使用するADCCoefの入力画面のダブルクリックイベント
        //引数　　sender  :イベント発生オブジェクト
        //      　e       :イベント発生デバイス
        //戻り値　なし
        //*************************************************************************
        private void PanelADCCoefSetSensor0_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Validated is set only by LeastSquareMethodSensor0 and cleared by the title
                    // double-click, so the confirmation box appears only once a fit has been
                    // computed. The && short-circuits, so no box is shown otherwise. The 1 passed
                    // to the format is the sensor number shown to the user, which is the index
                    // plus one.
                    if ((PDAT_M1Parameter.ADCCoefSetSensor0.Validated) &&
                        (System.Windows.Forms.MessageBox.Show(string.Format(MessageDoublePanelADCCoefSetSensor, 1), CaptionDoublePanelADCCoefSetSensor,
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes))
                    { Replace_ADCCoefsSensor0(); }
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Passes index 0 to the shared Replace_ADCCoefSet, then reads ADCA and ADCB back from the
        /// selected remote's Sensor0. The two remote labels therefore show whatever values that
        /// call left there.
        /// </summary>
        private void Replace_ADCCoefsSensor0()
        {
            Replace_ADCCoefSet(0);
            LabelADCCoefRemote0ADCA.Text = string.Format(FormatLabelADCCoefRemoteADCA, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCA);
            LabelADCCoefRemote0ADCB.Text = string.Format(FormatLabelADCCoefRemoteADCB, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCB);
        }
        private void PanelADCCoefSetSensor0_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    break;
                default:
                    break;
            }
        }
        //*************************************************************************
        //機能説明 センサー０で使用するADCCoef入力画面のタイトル作成
        //引数　　なし
        //戻り値　なし
        //*************************************************************************
        private void Creat_LabelADCCoefSetSensor0Title()
        {
            // Uses the same dispose-and-recreate pattern as the panel; PanelADCCoefSetSensor0 must
            // already exist, because the label is added to it.
            if (LabelADCCoefSetSensor0Title != null) { LabelADCCoefSetSensor0Title.Dispose(); }
            LabelADCCoefSetSensor0Title = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSetSensor0Title);
            LabelADCCoefSetSensor0Title.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            LabelADCCoefSetSensor0Title.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor0Title.AutoSize = true;
            // The title shows sensor number 1 and the name of the sensor kind.
            // Display_PanelADCCoefSetSensor0 rebuilds the same text, so the two must be kept in
            // step if the format or arguments change.
            LabelADCCoefSetSensor0Title.Text = string.Format(FormatLabelADCCoefSetSensorTitle, 1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.Kind));
            LabelADCCoefSetSensor0Title.DoubleClick += new System.EventHandler(LabelADCCoefSetSensor0Title_DoubleClick);
        }
        //*************************************************************************
        //機能説明 センサー０で使用するADCCoef入力画面タイトルのダブルクリックイベント
        //引数　　sender  :イベント発生オブジェクト
        //      　e       :イベント発生デバイス
        //戻り値　なし
        //*************************************************************************
        private void LabelADCCoefSetSensor0Title_DoubleClick(object sender, System.EventArgs e)
        {
            // Resets the whole sensor-0 calculation state by replacing the object with the one
            // Init_ADCCoefSetSensor returns, discarding readings, averages and any computed fit
            // held in the old one.
            PDAT_M1Parameter.ADCCoefSetSensor0 = PDAT_M1Parameter.Init_ADCCoefSetSensor();
            // Six rows, indices 0 to 5, match the six SensorReadingBox entries and the six text
            // box, combo and button sets. Validate with On true re-enables each row's controls and
            // marks it not Done; Clear then empties its text and combo.
            for (int MyCnt = 0; MyCnt < 6; MyCnt++)
            {
                Validate_LabelADCCoefSensor0Measure(MyCnt, true);
                Clear_LabelADCCoefSensor0Measure(MyCnt);
            }
            Display_PanelADCCoefSetSensor0();
            // Validated is cleared after the redisplay, so neither the panel double-click nor the
            // coefficient label click offers a replace until the calculate button has produced a
            // new fit.
            PDAT_M1Parameter.ADCCoefSetSensor0.Validated = false;
        }
        //*************************************************************************
        //機能説明 センサー０で使用するADCCoef入力画面の現在のADC係数を表示する
        //引数　　なし
        //戻り値　なし
        //*************************************************************************
        private void Display_PanelADCCoefSetSensor0()
        {
            // Shows the coefficients the selected remote currently holds, not calculated ones.
            // LeastSquareMethodSensor0 later writes its fitted pair into this same label with the
            // same format.
            LabelADCCoefSetSensor0NewADCCoefs.Text = string.Format(FormatLabelADCCoefSetSensorNewADCCoefs, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCA, PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCB);
            LabelADCCoefSetSensor0Title.Text = string.Format(FormatLabelADCCoefSetSensorTitle, 1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.Kind));
        }
        /// <summary>
        /// The label first shows the remote's coefficients and, after a calculation, the fitted
        /// pair. A left click on it is the second way, besides the panel double-click, to apply the
        /// fit.
        /// </summary>
        private void Creat_LabelADCCoefSetSensor0NewADCCoefs()
        {
            if (LabelADCCoefSetSensor0NewADCCoefs != null) { LabelADCCoefSetSensor0NewADCCoefs.Dispose(); }
            LabelADCCoefSetSensor0NewADCCoefs = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSetSensor0NewADCCoefs);
            LabelADCCoefSetSensor0NewADCCoefs.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
            LabelADCCoefSetSensor0NewADCCoefs.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor0NewADCCoefs.AutoSize = true;
            LabelADCCoefSetSensor0NewADCCoefs.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSetSensor0NewADCCoefs_MouseClick);
        }
        private void LabelADCCoefSetSensor0NewADCCoefs_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // As on the panel double-click, the replace is offered only after a
                    // calculation has set Validated.
                    if ((PDAT_M1Parameter.ADCCoefSetSensor0.Validated) && System.Windows.Forms.MessageBox.Show(string.Format(MessageDoublePanelADCCoefSetSensor, 1), CaptionDoublePanelADCCoefSetSensor,
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    { Replace_ADCCoefsSensor0(); }
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        private void Creat_LabelADCCoefSetSensor0MeasureTitle()
        {
            if (LabelADCCoefSetSensor0MeasureTitle != null) { LabelADCCoefSetSensor0MeasureTitle.Dispose(); }
            LabelADCCoefSetSensor0MeasureTitle = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSetSensor0MeasureTitle);
            // The heading sits at y 85, just above the first measurement row at y 110.
            LabelADCCoefSetSensor0MeasureTitle.Location = new System.Drawing.Point((int)(90 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
            LabelADCCoefSetSensor0MeasureTitle.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor0MeasureTitle.AutoSize = true;
            LabelADCCoefSetSensor0MeasureTitle.Text = NameLabelADCCoefSetSensorMeasureTitle;
        }
        /// <summary>
        /// Reads back every row marked Done. The text box gives DispValue, the y of the fit, and
        /// the combo text gives AverageValue, the x. If either field fails to parse as a float, the
        /// row's Done is cleared. That drops the row from this count and from
        /// LeastSquareMethodSensor0, and the flag stays cleared afterwards. Returns true only when
        /// at least two rows survive, the fewest points that define a line.
        /// </summary>
        private bool Assign_BasicDataSensor0()
        {
            bool Result = false;
            float TempValue = 0;
            int N = 0;
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done)
            {
                // Both parses run even when the first fails, so one field can be stored for a row
                // that is then dropped.
                if (float.TryParse(TextBoxADCCoefSensor0Measure0.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].DispValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done = false; }
                // The combo text may be the computed average or any single reading the user picked
                // from its list. Whichever is showing becomes the x value.
                if (float.TryParse(ComboBoxADCCoefSensor0Measure0.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].AverageValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done = false; }
                if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done) { N++; }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor0Measure1.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].DispValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done = false; }
                if (float.TryParse(ComboBoxADCCoefSensor0Measure1.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].AverageValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done = false; }
                if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done) { N++; }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor0Measure2.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].DispValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done = false; }
                if (float.TryParse(ComboBoxADCCoefSensor0Measure2.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].AverageValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done = false; }
                if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done) { N++; }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor0Measure3.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].DispValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done = false; }
                if (float.TryParse(ComboBoxADCCoefSensor0Measure3.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].AverageValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done = false; }
                if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done) { N++; }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor0Measure4.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].DispValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done = false; }
                if (float.TryParse(ComboBoxADCCoefSensor0Measure4.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].AverageValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done = false; }
                if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done) { N++; }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done)
            {
                if (float.TryParse(TextBoxADCCoefSensor0Measure5.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].DispValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done = false; }
                if (float.TryParse(ComboBoxADCCoefSensor0Measure5.Text, out TempValue))
                { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].AverageValue = TempValue; }
                else { PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done = false; }
                if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done) { N++; }
            }
            // Example: rows 0, 2 and 3 are Done, but row 2's text box is empty, so N is 2 and the
            // result is true. With only one usable row the result is false, and the calculation is
            // refused.
            if (N > 1) { Result = true; }
            return (Result);
        }
        /// <summary>
        /// Ordinary least-squares fit of DispValue (y) against AverageValue (x) over the Done rows.
        /// ADCA is the slope and ADCB the intercept of y = ADCA·x + ADCB. ValidBoxNumber is
        /// recounted from zero here, so it is n for this fit only.
        /// </summary>
        private void LeastSquareMethodSensor0()
        {
            double SsumX = 0;
            double SsumY = 0;
            double SsumXY = 0;
            double SsumXX = 0;
            double Denominator = 0;
            PDAT_M1Parameter.ADCCoefSetSensor0.ValidBoxNumber = 0;
            for (int i = 0; i < 6; i++)
            {
                if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[i].Done)
                {
                    PDAT_M1Parameter.ADCCoefSetSensor0.ValidBoxNumber++;
                    // Each term is added as a double, so any fractional part of a reference
                    // value, and of each product, is kept in the sums.
                    SsumX += (double)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[i].AverageValue;
                    SsumY += (double)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[i].DispValue;
                    SsumXY += (double)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[i].AverageValue * (double)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[i].DispValue;
                    SsumXX += (double)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[i].AverageValue * (double)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[i].AverageValue;
                }
            }
            // n·Σxx − (Σx)² is zero when every x used is equal, and when no row is Done. For
            // example, two rows both averaging 100 give 2·20000 − 200² = 0.
            Denominator = PDAT_M1Parameter.ADCCoefSetSensor0.ValidBoxNumber * SsumXX - SsumX * SsumX;
            if (Denominator != 0)
            {
                // Worked example: points (100, 10) and (200, 20) give n = 2, Σx = 300, Σy = 30,
                // Σxy = 5000 and Σxx = 50000. The denominator is 2·50000 − 300² = 10000, so ADCA =
                // (2·5000 − 300·30)/10000 = 0.1.
                PDAT_M1Parameter.ADCCoefSetSensor0.ADCA = (PDAT_M1Parameter.ADCCoefSetSensor0.ValidBoxNumber * SsumXY - SsumX * SsumY) / Denominator;
                // Same example: ADCB = (50000·30 − 5000·300)/10000 = 0, so the fitted line is y =
                // 0.1x.
                PDAT_M1Parameter.ADCCoefSetSensor0.ADCB = (SsumXX * SsumY - SsumXY * SsumX) / Denominator;
            }
            else
            {
                // With no slope to compute, the proposed pair falls back to the coefficients the
                // selected remote already holds.
                PDAT_M1Parameter.ADCCoefSetSensor0.ADCA = PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCA;
                PDAT_M1Parameter.ADCCoefSetSensor0.ADCB = PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor0.ADCB;
            }
            // Both branches reach this point, so Validated is set even on the fallback, and the
            // replace prompts are then offered for the unchanged pair.
            LabelADCCoefSetSensor0NewADCCoefs.Text = string.Format(FormatLabelADCCoefSetSensorNewADCCoefs, PDAT_M1Parameter.ADCCoefSetSensor0.ADCA, PDAT_M1Parameter.ADCCoefSetSensor0.ADCB);
            PDAT_M1Parameter.ADCCoefSetSensor0.Validated = true;
        }
        private void Creat_ButtonADCCoefSensor0GoCalcul()
        {
            if (ButtonADCCoefSensor0GoCalcul != null) { ButtonADCCoefSensor0GoCalcul.Dispose(); }
            ButtonADCCoefSensor0GoCalcul = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor0.Controls.Add(ButtonADCCoefSensor0GoCalcul);
            ButtonADCCoefSensor0GoCalcul.Location = new System.Drawing.Point((int)(140 * MagnifXMainWindow), (int)(340 * MagnifYMainWindow));
            ButtonADCCoefSensor0GoCalcul.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonADCCoefSensor0GoCalcul.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            ButtonADCCoefSensor0GoCalcul.Text = "計算";
            ButtonADCCoefSensor0GoCalcul.Click += new System.EventHandler(ButtonADCCoefSensor0GoCalcul_Click);
        }
        /// <summary>
        /// The fit runs only when Assign_BasicDataSensor0 reports at least two usable rows.
        /// Otherwise only the message box is shown, leaving the previous coefficients and Validated
        /// as they were. The Done flags that Assign cleared stay cleared either way.
        /// </summary>
        private void ButtonADCCoefSensor0GoCalcul_Click(object sender, System.EventArgs e)
        {
            if (Assign_BasicDataSensor0()) { LeastSquareMethodSensor0(); }
            else
            {
                System.Windows.Forms.MessageBox.Show(MessageButtonADCCoefSensorGoCalcul, CaptionButtonADCCoefSensorGoCalcul,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Shows GeneralMeasureNum. Clicking the label brings up the combo box placed beside it so
        /// a new count can be picked.
        /// </summary>
        private void Creat_LabelADCCoefSensor0Times()
        {
            if (LabelADCCoefSensor0Times != null) { LabelADCCoefSensor0Times.Dispose(); }
            LabelADCCoefSensor0Times = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSensor0Times);
            LabelADCCoefSensor0Times.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(295 * MagnifYMainWindow));
            LabelADCCoefSensor0Times.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor0Times.AutoSize = true;
            LabelADCCoefSensor0Times.Click += new System.EventHandler(LabelADCCoefSensor0Times_Click);
            LabelADCCoefSensor0Times.Text = string.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum);
        }
        private void LabelADCCoefSensor0Times_Click(object sender, System.EventArgs e)
        {
            // The label switches to its plain name while the combo is shown. The number is then
            // read from the combo until a choice is committed.
            ComboBoxADCCoefSensor0Times.Visible = true;
            LabelADCCoefSensor0Times.Text = NameLabelADCCoefSensorTimes;
        }
        private void Load_ComboBoxADCCoefSensor0Times()
        {
            ComboBoxADCCoefSensor0Times.Items.Clear();
            // Integer arithmetic gives 11 items: 0, 10, 20, … 100. For example, MyCnt 3 gives 300
            // / 10 = 30.
            for (int MyCnt = 0; MyCnt <= 10; MyCnt++) { ComboBoxADCCoefSensor0Times.Items.Add(MyCnt * 100 / 10); }
            // The text is set to the stored count even when that value is not one of the listed
            // steps, so the box still shows the actual setting.
            ComboBoxADCCoefSensor0Times.Text = PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum.ToString();
        }
        private void Creat_ComboBoxADCCoefSensor0Times()
        {
            if (ComboBoxADCCoefSensor0Times != null) { ComboBoxADCCoefSensor0Times.Dispose(); }
            ComboBoxADCCoefSensor0Times = new System.Windows.Forms.ComboBox();
            PanelADCCoefSetSensor0.Controls.Add(ComboBoxADCCoefSensor0Times);
            ComboBoxADCCoefSensor0Times.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(295 * MagnifYMainWindow));
            ComboBoxADCCoefSensor0Times.Size = new System.Drawing.Size((int)(60 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            Load_ComboBoxADCCoefSensor0Times();
            // The combo starts hidden; only a click on the times label makes it visible.
            ComboBoxADCCoefSensor0Times.Visible = false;
            ComboBoxADCCoefSensor0Times.SelectionChangeCommitted += new System.EventHandler(ComboBoxADCCoefSensor0Times_SelectionChangeCommitted);
        }
        private void ComboBoxADCCoefSensor0Times_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            int TempNumber = 0;
            // The items are ints, so their string form parses back. The count is stored only when
            // a list choice is committed, not from text typed into the box.
            if (int.TryParse(ComboBoxADCCoefSensor0Times.Items[ComboBoxADCCoefSensor0Times.SelectedIndex].ToString(), out TempNumber)) { PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum = TempNumber; }
            // Hiding the combo and reformatting the label restores the display it had before it
            // was clicked, now with the chosen count.
            ComboBoxADCCoefSensor0Times.Visible = false;
            LabelADCCoefSensor0Times.Text = string.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor0.GeneralMeasureNum);
        }
        /// <summary>
        /// Locks or unlocks one row. With On true, the row's text box, combo and measure button are
        /// enabled, and the row is marked not Done with a transparent button. With On false, they
        /// are disabled, the row is marked Done and the button is painted light green. After the
        /// call, Done is always the inverse of the row's enabled state. Numbers outside 0–5 change
        /// nothing.
        /// </summary>
        private void Validate_LabelADCCoefSensor0Measure(int Number, bool On)
        {
            switch (Number)
            {
                case 0:
                    TextBoxADCCoefSensor0Measure0.Enabled = On;
                    ComboBoxADCCoefSensor0Measure0.Enabled = On;
                    ButtonADCCoefSensor0Measure0.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done = !On;
                    if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done) { ButtonADCCoefSensor0Measure0.BackColor = System.Drawing.Color.FromName("LightGreen"); }
                    else { ButtonADCCoefSensor0Measure0.BackColor = System.Drawing.Color.FromName("Transparent"); }
                    break;
                case 1:
                    TextBoxADCCoefSensor0Measure1.Enabled = On;
                    ComboBoxADCCoefSensor0Measure1.Enabled = On;
                    ButtonADCCoefSensor0Measure1.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done = !On;
                    if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done) { ButtonADCCoefSensor0Measure1.BackColor = System.Drawing.Color.FromName("LightGreen"); }
                    else { ButtonADCCoefSensor0Measure1.BackColor = System.Drawing.Color.FromName("Transparent"); }
                    break;
                case 2:
                    TextBoxADCCoefSensor0Measure2.Enabled = On;
                    ComboBoxADCCoefSensor0Measure2.Enabled = On;
                    ButtonADCCoefSensor0Measure2.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done = !On;
                    if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done) { ButtonADCCoefSensor0Measure2.BackColor = System.Drawing.Color.FromName("LightGreen"); }
                    else { ButtonADCCoefSensor0Measure2.BackColor = System.Drawing.Color.FromName("Transparent"); }
                    break;
                case 3:
                    TextBoxADCCoefSensor0Measure3.Enabled = On;
                    ComboBoxADCCoefSensor0Measure3.Enabled = On;
                    ButtonADCCoefSensor0Measure3.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done = !On;
                    if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done) { ButtonADCCoefSensor0Measure3.BackColor = System.Drawing.Color.FromName("LightGreen"); }
                    else { ButtonADCCoefSensor0Measure3.BackColor = System.Drawing.Color.FromName("Transparent"); }
                    break;
                case 4:
                    TextBoxADCCoefSensor0Measure4.Enabled = On;
                    ComboBoxADCCoefSensor0Measure4.Enabled = On;
                    ButtonADCCoefSensor0Measure4.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done = !On;
                    if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done) { ButtonADCCoefSensor0Measure4.BackColor = System.Drawing.Color.FromName("LightGreen"); }
                    else { ButtonADCCoefSensor0Measure4.BackColor = System.Drawing.Color.FromName("Transparent"); }
                    break;
                case 5:
                    TextBoxADCCoefSensor0Measure5.Enabled = On;
                    ComboBoxADCCoefSensor0Measure5.Enabled = On;
                    ButtonADCCoefSensor0Measure5.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done = !On;
                    if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done) { ButtonADCCoefSensor0Measure5.BackColor = System.Drawing.Color.FromName("LightGreen"); }
                    else { ButtonADCCoefSensor0Measure5.BackColor = System.Drawing.Color.FromName("Transparent"); }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Empties one row's text box and combo and clears Done, but leaves the Enabled state and
        /// button colour as they were. The title double-click therefore calls
        /// Validate_LabelADCCoefSensor0Measure for the row first.
        /// </summary>
        private void Clear_LabelADCCoefSensor0Measure(int Number)
        {
            switch (Number)
            {
                case 0:
                    TextBoxADCCoefSensor0Measure0.Text = "";
                    ComboBoxADCCoefSensor0Measure0.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done = false;
                    break;
                case 1:
                    TextBoxADCCoefSensor0Measure1.Text = "";
                    ComboBoxADCCoefSensor0Measure1.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[1].Done = false;
                    break;
                case 2:
                    TextBoxADCCoefSensor0Measure2.Text = "";
                    ComboBoxADCCoefSensor0Measure2.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[2].Done = false;
                    break;
                case 3:
                    TextBoxADCCoefSensor0Measure3.Text = "";
                    ComboBoxADCCoefSensor0Measure3.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[3].Done = false;
                    break;
                case 4:
                    TextBoxADCCoefSensor0Measure4.Text = "";
                    ComboBoxADCCoefSensor0Measure4.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[4].Done = false;
                    break;
                case 5:
                    TextBoxADCCoefSensor0Measure5.Text = "";
                    ComboBoxADCCoefSensor0Measure5.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[5].Done = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Label for the first measurement row, index 0. A left click unlocks the row for editing,
        /// and a left double-click locks it as Done.
        /// </summary>
        private void Creat_LabelADCCoefSensor0Measure0()
        {
            if (LabelADCCoefSensor0Measure0 != null) { LabelADCCoefSensor0Measure0.Dispose(); }
            LabelADCCoefSensor0Measure0 = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor0.Controls.Add(LabelADCCoefSensor0Measure0);
            LabelADCCoefSensor0Measure0.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            LabelADCCoefSensor0Measure0.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor0Measure0.AutoSize = true;
            // Index 0 is shown to the user as row 1.
            LabelADCCoefSensor0Measure0.Text = string.Format(FormatLabelADCCoefSeosorMeasure, 1);
            LabelADCCoefSensor0Measure0.MouseClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor0Measure0_MouseClick);
            LabelADCCoefSensor0Measure0.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor0Measure0_MouseDoubleClick);
        }
        private void LabelADCCoefSensor0Measure0_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure(0, true);
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// WinForms raises MouseClick before MouseDoubleClick, so a double-click first unlocks the
        /// row through the click handler and then locks it here.
        /// </summary>
        private void LabelADCCoefSensor0Measure0_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Validate_LabelADCCoefSensor0Measure(0, false);
                    // The row counts as Done whatever its fields hold; Assign_BasicDataSensor0
                    // later drops it if either field fails to parse.
                    PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        private void Creat_TextBoxADCCoefSensor0Measure0()
        {
            if (TextBoxADCCoefSensor0Measure0 != null) { TextBoxADCCoefSensor0Measure0.Dispose(); }
            TextBoxADCCoefSensor0Measure0 = new System.Windows.Forms.TextBox();
            PanelADCCoefSetSensor0.Controls.Add(TextBoxADCCoefSensor0Measure0);
            // The text box sits to the right of the row label. The number typed here is parsed by
            // Assign_BasicDataSensor0 as the row's DispValue.
            TextBoxADCCoefSensor0Measure0.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure0.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxADCCoefSensor0Measure0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TextBoxADCCoefSensor0Measure0.Click += new System.EventHandler(TextBoxADCCoefSensor0Measure0_Click);
        }
        private void TextBoxADCCoefSensor0Measure0_Click(object sender, System.EventArgs e) { ButtonADCCoefSensor0Measure0.Enabled = true; }

        /// <summary>
        /// Averages the raw readings collected for row 1, lists each reading in the combo box, and
        /// locks the row as Done unless the run was aborted.
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor0Measure0()
        {
            // SumValue is a uint, so each reading is cast to uint before it is added.
            uint SumValue = 0;
            ComboBoxADCCoefSensor0Measure0.Items.Clear();
            // Each reading is also listed in the combo so the user can choose a single reading
            // instead of the average. Assign_BasicDataSensor0 parses whatever text the combo
            // shows.
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].MeasuredNumber; i++)
            {
                SumValue += (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].ReadingValue[i];
                ComboBoxADCCoefSensor0Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].ReadingValue[i]);
            }
            // With no readings, the combo is left empty, no average is written, and Done and the
            // row's controls are left unchanged.
            if (PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].MeasuredNumber > 0)
            {
                // Integer division truncates: readings 100, 101 and 103 sum to 304, and 304 / 3
                // gives 101, not 101.33.
                SumValue /= (uint)PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].AverageValue = (int)SumValue;
                ComboBoxADCCoefSensor0Measure0.Text = string.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].AverageValue);
                PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[0].Done = !PDAT_M1Parameter.ProcessAvort;
                // The abort flag is passed as On. An aborted run re-enables the row's controls and
                // leaves Done false with a transparent button. A completed run disables them and
                // paints the button light green.
                Validate_LabelADCCoefSensor0Measure(0, PDAT_M1Parameter.ProcessAvort);
            }
        }
    }
}
