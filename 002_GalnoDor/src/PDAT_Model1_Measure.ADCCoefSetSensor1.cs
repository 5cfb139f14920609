/*
 * Builds and drives the first calibration panel for Sensor1 of the selected remote, which fits new
 * ADC conversion coefficients from up to six points. Each point is a row holding a typed display
 * value, a combo box of raw readings with their average, and a measure button. Row state lives in
 * the shared PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox entries, whose Done flag marks a
 * row as locked and counted. The calculate button first parses every Done row into DispValue and
 * AverageValue, then runs a least-squares fit that writes ADCA and ADCB and sets Validated. A left
 * click on the coefficient label then asks whether the stored coefficients should be replaced with
 * the fitted ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    /// <summary>
    /// ADC変換係数補正用　測定クラス
    /// </summary>
    public partial class PDAT_Model1_Measure : Form
    {
        //
        //--------全パネル共通--------
        //

        //
        //--------第1パネル--------
        //
        private const string CaptionDoublePanelADCCoefSetSensor = "変換係数の置き換え";
        /// <summary>
        /// Confirmation text for replacing coefficients; {0} is the channel number, and this panel
        /// passes 2.
        /// </summary>
        private const string MessageDoublePanelADCCoefSetSensor = "第{0}チャンネルの変換係数を新しい値で置き換えますか？";

        /// <summary>
        /// Shows ADCA to seven decimals and ADCB to five. It is used for both the current stored
        /// coefficients and the newly fitted ones.
        /// </summary>
        private const string FormatLabelADCCoefSetSensorNewADCCoefs = "新しいADCA値 : {0:0.0000000}\n新しいADCB値 : {1:0.00000}";
        /// <summary>
        /// Column heading placed above the display-value and reading columns of the measurement
        /// rows.
        /// </summary>
        private const string NameLabelADCCoefSetSensorMeasureTitle = "表示値       読み値";

        /// <summary>
        /// Caption and text of the error box shown when fewer than two rows parse into valid
        /// points.
        /// </summary>
        private const string CaptionButtonADCCoefSensorGoCalcul = "測定数エラー";
        private const string MessageButtonADCCoefSensorGoCalcul = "測定数を２以上にしてください";

        /// <summary>
        /// The plain caption is shown while the count combo box is open. The formatted caption is
        /// shown once a count has been chosen.
        /// </summary>
        private const string NameLabelADCCoefSensorTimes = "測定回数";
        private const string FormatLabelADCCoefSensorTimes = "測定回数 {0} 回";


        // PanelADCCoefSetSensor1
        private Panel PanelADCCoefSetSensor1;

        /// <summary>
        /// Shows either the stored coefficients or the fitted ones. A left click asks to apply the
        /// fitted pair, and a right click reloads the stored pair.
        /// </summary>
        private Label LabelADCCoefSetSensor1NewADCCoefs;

        private Label LabelADCCoefSetSensor1MeasureTitle;


        /// <summary>
        /// Runs the parse step and then the least-squares fit.
        /// </summary>
        private Button ButtonADCCoefSensor1GoCalcul;

        private Label LabelADCCoefSensor1Times;
        /// <summary>
        /// Starts hidden. Clicking the count label shows it, and it hides again after a selection
        /// is committed.
        /// </summary>
        private ComboBox ComboBoxADCCoefSensor1Times;

        // 表示値／読み値
        private Label LabelADCCoefSensor1Measure0;
        /// <summary>
        /// Row 0 has a caption label. Rows 1 to 5 have only a text box for the display value, a
        /// combo box for readings and their average, and a measure button.
        /// </summary>
        private TextBox TextBoxADCCoefSensor1Measure0;
        private ComboBox ComboBoxADCCoefSensor1Measure0;
        private Button ButtonADCCoefSensor1Measure0;
        private TextBox TextBoxADCCoefSensor1Measure1;
        private ComboBox ComboBoxADCCoefSensor1Measure1;
        private Button ButtonADCCoefSensor1Measure1;
        private TextBox TextBoxADCCoefSensor1Measure2;
        private ComboBox ComboBoxADCCoefSensor1Measure2;
        private Button ButtonADCCoefSensor1Measure2;
        private TextBox TextBoxADCCoefSensor1Measure3;
        private ComboBox ComboBoxADCCoefSensor1Measure3;
        private Button ButtonADCCoefSensor1Measure3;
        private TextBox TextBoxADCCoefSensor1Measure4;
        private ComboBox ComboBoxADCCoefSensor1Measure4;
        private Button ButtonADCCoefSensor1Measure4;
        private TextBox TextBoxADCCoefSensor1Measure5;
        private ComboBox ComboBoxADCCoefSensor1Measure5;
        private Button ButtonADCCoefSensor1Measure5;

        //
        //  第１パネル　（始部入力際に使用）
        //
        #region <<  PanelADCCoefSetSensor1  >>
        /// <summary>
        ///  ADC変換係数補正（始部側）　パネル表示
        /// </summary>
        private void Display_PanelADCCoefSetSensor1()
        {
            // Reads the stored coefficients of Sensor1 on the remote chosen by SelectedADCRemote.
            // This also replaces any fitted values the label was showing.
            LabelADCCoefSetSensor1NewADCCoefs.Text = String.Format(
                FormatLabelADCCoefSetSensorNewADCCoefs,
                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCA,
                PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCB);
            // The title is formatted with channel 2 and the readable name of the sensor kind.
            LabelADCCoefSetSensor1Title.Text = String.Format(FormatLabelADCCoefSetSensorTitle, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.Kind));
        }

        #region <<  LabelADCCoefSetSensor1NewADCCoefs  >>
        /// <summary>
        ///  LabelADCCoefSetSensor1NewADCCoefs　の作成
        /// </summary>
        private void Creat_LabelADCCoefSetSensor1NewADCCoefs()
        {
            // Disposing the previous label first stops a repeated call from leaving a stale
            // control in the panel.
            if (LabelADCCoefSetSensor1NewADCCoefs != null) LabelADCCoefSetSensor1NewADCCoefs.Dispose();

            LabelADCCoefSetSensor1NewADCCoefs = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSetSensor1NewADCCoefs);

            // Positions are given in base units scaled by the window magnification. For example,
            // with MagnifXMainWindow at 1.5, x = 10 gives 15 pixels.
            LabelADCCoefSetSensor1NewADCCoefs.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
            LabelADCCoefSetSensor1NewADCCoefs.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor1NewADCCoefs.AutoSize = true;

            // This label is clickable and acts as the apply and reset control for the
            // coefficients.
            LabelADCCoefSetSensor1NewADCCoefs.MouseClick +=
                new System.Windows.Forms.MouseEventHandler(this.LabelADCCoefSetSensor1NewADCCoefs_MouseClick);
        }
        /// <summary>
        ///  LabelADCCoefSetSensor1NewADCCoefs　クリック
        /// </summary>
        private void LabelADCCoefSetSensor1NewADCCoefs_MouseClick(
            object sender, MouseEventArgs e)
        {
            // Only the left and right buttons have an effect. Any other mouse button is ignored.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The dialog opens only after a fit has set Validated. Before that, a left
                    // click does nothing. The operator must answer Yes before
                    // Replace_ADCCoefsSensor1 is called.
                    if (PDAT_M1Parameter.ADCCoefSetSensor1.Validated &&
                        MessageBox.Show(
                            String.Format(MessageDoublePanelADCCoefSetSensor, 2),
                            CaptionDoublePanelADCCoefSetSensor,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Replace_ADCCoefsSensor1();
                    }
                    break;
                // A right click shows the stored coefficients again. It does not clear the fitted
                // ADCA, ADCB or the Validated flag.
                case MouseButtons.Right:
                    Display_PanelADCCoefSetSensor1();
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region <<  LabelADCCoefSetSensor1MeasureTitle  >>
        /// <summary>
        ///  LabelADCCoefSetSensor1MeasureTitle　の作成
        /// </summary>
        private void Creat_LabelADCCoefSetSensor1MeasureTitle()
        {
            // The label is recreated in the same way as the other controls, by disposing the old
            // one before adding a new one to the panel.
            if (LabelADCCoefSetSensor1MeasureTitle != null) LabelADCCoefSetSensor1MeasureTitle.Dispose();

            LabelADCCoefSetSensor1MeasureTitle = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSetSensor1MeasureTitle);

            LabelADCCoefSetSensor1MeasureTitle.Location = new System.Drawing.Point((int)(90 * MagnifXMainWindow), (int)(85 * MagnifYMainWindow));
            LabelADCCoefSetSensor1MeasureTitle.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSetSensor1MeasureTitle.AutoSize = true;

            // The heading text is fixed and is set once, when the label is created.
            LabelADCCoefSetSensor1MeasureTitle.Text = NameLabelADCCoefSetSensorMeasureTitle;
        }
        #endregion
        #region <<  ButtonADCCoefSensor1GoCalcul  >>
        /// <summary>
        ///  基本データをアサインする。
        /// </summary>
        private bool Assign_BasicDataSensor1()
        {
            // One buffer is reused for every parse. A failed TryParse sets it to 0, but a failed
            // value is never stored.
            float Value = 0;
            int Counter = 0;

            // Reset here, but the value that counts is the recount done in
            // LeastSquareMethodSensor1.
            PDAT_M1Parameter.ADCCoefSetSensor1.ValidBoxNumber = 0;

            // Only rows already marked Done are read. Rows still open for editing are skipped and
            // are never counted.
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done)
            {
                // If the display text does not parse, Done is cleared, so the row is dropped from
                // the fit as well as from this count.
                if (float.TryParse(this.TextBoxADCCoefSensor1Measure0.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].DispValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done = false;
                }
                // The average is taken from the combo box text, so an edited text or a chosen
                // single reading overrides the computed average.
                if (float.TryParse(this.ComboBoxADCCoefSensor1Measure0.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].AverageValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done = false;
                }
                // A row counts only if both of its parses succeeded. For example, a row with "1.5"
                // and "abc" keeps its new DispValue but loses Done and is not counted.
                if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done)
                {
                    Counter++;
                }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done)
            {
                if (float.TryParse(this.TextBoxADCCoefSensor1Measure1.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].DispValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done = false;
                }
                if (float.TryParse(this.ComboBoxADCCoefSensor1Measure1.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].AverageValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done = false;
                }
                if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done)
                {
                    Counter++;
                }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done)
            {
                if (float.TryParse(this.TextBoxADCCoefSensor1Measure2.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].DispValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done = false;
                }
                if (float.TryParse(this.ComboBoxADCCoefSensor1Measure2.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].AverageValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done = false;
                }
                if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done)
                {
                    Counter++;
                }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done)
            {
                if (float.TryParse(this.TextBoxADCCoefSensor1Measure3.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].DispValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done = false;
                }
                if (float.TryParse(this.ComboBoxADCCoefSensor1Measure3.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].AverageValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done = false;
                }
                if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done)
                {
                    Counter++;
                }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done)
            {
                if (float.TryParse(this.TextBoxADCCoefSensor1Measure4.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].DispValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done = false;
                }
                if (float.TryParse(this.ComboBoxADCCoefSensor1Measure4.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].AverageValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done = false;
                }
                if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done)
                {
                    Counter++;
                }
            }
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done)
            {
                if (float.TryParse(this.TextBoxADCCoefSensor1Measure5.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].DispValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done = false;
                }
                if (float.TryParse(this.ComboBoxADCCoefSensor1Measure5.Text, out Value))
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].AverageValue = Value;
                }
                else
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done = false;
                }
                if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done)
                {
                    Counter++;
                }
            }

            // At least two valid points are needed for a line fit. With rows 0 and 3 Done but row
            // 3 failing to parse, Counter is 1, so the method returns false and the caller shows
            // the error box.
            return (Counter > 1) ? true : false;
        }
        /// <summary>
        ///  基本データから最小自乗法で、ＡＤＣの補正値を算出します。
        /// </summary>
        private void LeastSquareMethodSensor1()
        {
            // Four running sums are kept: Σx over the averages, Σy over the display values, Σxy
            // and Σx², each over the Done rows only.
            double Sum_AD = 0;
            double Sum_Disp = 0;
            double Sum_ADxDisp = 0;
            double Sum_ADxAD = 0;
            double DenominatorValueSensor1 = 0;
            // The number of rows used, n, is recounted from the Done flags. After the parse step
            // these flags match the rows that parsed.
            PDAT_M1Parameter.ADCCoefSetSensor1.ValidBoxNumber = 0;

            // All six rows are scanned, so the SensorReadingBox array is expected to hold at least
            // six entries.
            for (int i = 0; i < 6; i++)
            {
                if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[i].Done)
                {
                    PDAT_M1Parameter.ADCCoefSetSensor1.ValidBoxNumber++;
                    // Each term is added as a double, so the fractional part of each point is
                    // kept. For example, an average of 123.9 adds 123.9.
                    Sum_AD += (double)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[i].AverageValue;
                    Sum_Disp += (double)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[i].DispValue;
                    // The product is formed in double, so it keeps its fractional part. For
                    // example, 2.5 × 2.5 adds 6.25.
                    Sum_ADxDisp += (double)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[i].AverageValue * PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[i].DispValue;
                    Sum_ADxAD += (double)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[i].AverageValue * PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[i].AverageValue;
                }
            }
            // D = n·Σx² − (Σx)². This is zero when every used average is equal, and then no slope
            // can be found.
            DenominatorValueSensor1 = PDAT_M1Parameter.ADCCoefSetSensor1.ValidBoxNumber * Sum_ADxAD - Sum_AD * Sum_AD;
            // Slope ADCA = (n·Σxy − Σx·Σy) / D. Example: points (100, 1.0) and (200, 2.0) give n =
            // 2, Σx = 300, Σy = 3, Σxy = 500 and Σx² = 50000. Then D = 10000 and ADCA = (1000 −
            // 900) / 10000 = 0.01.
            PDAT_M1Parameter.ADCCoefSetSensor1.ADCA = (DenominatorValueSensor1 != 0) ?
                (double)((PDAT_M1Parameter.ADCCoefSetSensor1.ValidBoxNumber * Sum_ADxDisp - Sum_AD * Sum_Disp) / DenominatorValueSensor1)
                : PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCA;
            // Intercept ADCB = (Σx²·Σy − Σxy·Σx) / D. For the same two points this is (150000 −
            // 150000) / 10000 = 0. When D is 0, both coefficients fall back to the values already
            // stored for the remote.
            PDAT_M1Parameter.ADCCoefSetSensor1.ADCB = (DenominatorValueSensor1 != 0) ?
                (double)((Sum_ADxAD * Sum_Disp - Sum_ADxDisp * Sum_AD) / DenominatorValueSensor1)
                : PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedADCRemote].Sensor1.ADCB;
            // The label now shows the fitted pair, for example "0.0100000" and "0.00000". The
            // stored remote coefficients are not changed here.
            LabelADCCoefSetSensor1NewADCCoefs.Text = String.Format(
                FormatLabelADCCoefSetSensorNewADCCoefs,
                PDAT_M1Parameter.ADCCoefSetSensor1.ADCA,
                PDAT_M1Parameter.ADCCoefSetSensor1.ADCB);

            // Set even when D was 0 and the stored values were copied. This enables the apply
            // dialog on the coefficient label.
            PDAT_M1Parameter.ADCCoefSetSensor1.Validated = true;
        }

        /// <summary>
        ///  ADC変換係数補正（始部側）　「算出」ボタンの作成
        /// </summary>
        private void Creat_ButtonADCCoefSensor1GoCalcul()
        {
            // The button is recreated in the same way, so a repeated call replaces it rather than
            // adding a second one.
            if (ButtonADCCoefSensor1GoCalcul != null) ButtonADCCoefSensor1GoCalcul.Dispose();

            ButtonADCCoefSensor1GoCalcul = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor1.Controls.Add(ButtonADCCoefSensor1GoCalcul);

            // It sits below the six measurement rows, which start at y = 110.
            ButtonADCCoefSensor1GoCalcul.Location
                = new System.Drawing.Point((int)(140 * MagnifXMainWindow), (int)(340 * MagnifYMainWindow));
            ButtonADCCoefSensor1GoCalcul.Size
                = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            ButtonADCCoefSensor1GoCalcul.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            ButtonADCCoefSensor1GoCalcul.Text = "計算";

            // Each new button gets one handler. The old handler is removed along with the disposed
            // button.
            ButtonADCCoefSensor1GoCalcul.Click += new System.EventHandler(ButtonADCCoefSensor1GoCalcul_Click);
        }
        /// <summary>
        ///  ADC変換係数補正（始部側）　「算出」ボタンクリック
        /// </summary>
        private void ButtonADCCoefSensor1GoCalcul_Click(
            object sender, EventArgs e)
        {
            // The parse step must run first. It fills DispValue and AverageValue and drops bad
            // rows before the fit reads them.
            if (Assign_BasicDataSensor1())
            {
                LeastSquareMethodSensor1();
            }
            else
            {
                // Shown when fewer than two rows remain valid. In that case ADCA, ADCB and
                // Validated are left as they were.
                MessageBox.Show(
                    MessageButtonADCCoefSensorGoCalcul,
                    CaptionButtonADCCoefSensorGoCalcul,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region <<  LabelADCCoefSensor1Times  >>
        /// <summary>
        ///  LabelADCCoefSensor1Times　の作成
        /// </summary>
        private void Creat_LabelADCCoefSensor1Times()
        {
            // The count label is recreated the same way. It shares its y position with the count
            // combo box, which stays hidden until needed.
            if (LabelADCCoefSensor1Times != null) LabelADCCoefSensor1Times.Dispose();

            LabelADCCoefSensor1Times = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSensor1Times);

            LabelADCCoefSensor1Times.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(295 * MagnifYMainWindow));
            LabelADCCoefSensor1Times.Font = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor1Times.AutoSize = true;

            LabelADCCoefSensor1Times.Click +=
                new System.EventHandler(this.LabelADCCoefSensor1Times_Click);
            // Starts by showing the current GeneralMeasureNum, for example "測定回数 50 回".
            LabelADCCoefSensor1Times.Text = String.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum);
        }
        /// <summary>
        ///  LabelADCCoefSensor1Times　クリック
        /// </summary>
        private void LabelADCCoefSensor1Times_Click(
            object sender, EventArgs e)
        {
            // The label and the combo box share a row. Showing the combo box and switching to the
            // plain caption lets the operator pick a new count.
            ComboBoxADCCoefSensor1Times.Visible = true;
            LabelADCCoefSensor1Times.Text = NameLabelADCCoefSensorTimes;

        }
        /// <summary>
        ///  ADC変換係数補正（始部側）　真デフォルト計測回数を作成する
        /// </summary>
        private void Load_ComboBoxADCCoefSensor1Times()
        {
            // Measure Number
            ComboBoxADCCoefSensor1Times.Items.Clear();
            // Eleven entries are added. i * 100 / 10 uses integer arithmetic and gives 0, 10, 20,
            // and so on up to 100.
            for (int i = 0; i <= 10; i++)
            {
                ComboBoxADCCoefSensor1Times.Items.Add((i * 100 / 10));
            }
            // The text is set to the current count even if that value is not one of the listed
            // items.
            ComboBoxADCCoefSensor1Times.Text = PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum.ToString();
        }
        /// <summary>
        ///  ComboBoxADCCoefSensor1Times　の作成
        /// </summary>
        private void Creat_ComboBoxADCCoefSensor1Times()
        {
            if (ComboBoxADCCoefSensor1Times != null) ComboBoxADCCoefSensor1Times.Dispose();

            ComboBoxADCCoefSensor1Times = new ComboBox();
            PanelADCCoefSetSensor1.Controls.Add(ComboBoxADCCoefSensor1Times);

            ComboBoxADCCoefSensor1Times.Location
                = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(295 * MagnifYMainWindow));
            ComboBoxADCCoefSensor1Times.Size
                = new System.Drawing.Size((int)(60 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));

            // Filled right after creation so the list is ready before the first click on the count
            // label.
            Load_ComboBoxADCCoefSensor1Times();
            // Hidden until the count label is clicked.
            ComboBoxADCCoefSensor1Times.Visible = false;

            ComboBoxADCCoefSensor1Times.SelectionChangeCommitted +=
                new EventHandler(ComboBoxADCCoefSensor1Times_SelectionChangeCommitted);

        }
        /// <summary>
        ///  ADC変換係数補正（始部側）　コンボボックスクリック
        /// </summary>
        private void ComboBoxADCCoefSensor1Times_SelectionChangeCommitted(
            object sender, EventArgs e)
        {
            int intValue = 0;

            // The selected item is read back as text and parsed. If parsing fails,
            // GeneralMeasureNum stays unchanged.
            if (int.TryParse(
                    ComboBoxADCCoefSensor1Times.Items[ComboBoxADCCoefSensor1Times.SelectedIndex].ToString(),
                    out intValue))
            {
                PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum = intValue;
            }
            // Hides the combo box and restores the formatted caption, so the label again shows the
            // count in use.
            ComboBoxADCCoefSensor1Times.Visible = false;
            LabelADCCoefSensor1Times.Text = String.Format(FormatLabelADCCoefSensorTimes, PDAT_M1Parameter.ADCCoefSetSensor1.GeneralMeasureNum);
        }
        #endregion
        #region <<  LabelADCCoefSensor1Measure  >>
        /// <summary>
        ///  測定記入欄の状態（記入可能、不可能）を切り替える
        /// </summary>
        private void Validate_LabelADCCoefSensor1Measure(int Number, bool On)
        {
            // On = true unlocks a row for editing and clears Done. On = false locks the row and
            // marks it Done. Numbers outside 0 to 5 do nothing.
            switch (Number)
            {
                case 0:
                    // All three controls of a row are switched together, so a locked row can be
                    // neither edited nor measured again.
                    this.TextBoxADCCoefSensor1Measure0.Enabled = On;
                    this.ComboBoxADCCoefSensor1Measure0.Enabled = On;
                    this.ButtonADCCoefSensor1Measure0.Enabled = On;
                    // Done is always the opposite of On. A row is therefore counted by the parse
                    // step only while it is locked.
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done = !On;
                    // A light green button marks a locked, counted row. An unlocked row returns to
                    // a transparent background.
                    ButtonADCCoefSensor1Measure0.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 1:
                    this.TextBoxADCCoefSensor1Measure1.Enabled = On;
                    this.ComboBoxADCCoefSensor1Measure1.Enabled = On;
                    this.ButtonADCCoefSensor1Measure1.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done = !On;
                    ButtonADCCoefSensor1Measure1.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 2:
                    this.TextBoxADCCoefSensor1Measure2.Enabled = On;
                    this.ComboBoxADCCoefSensor1Measure2.Enabled = On;
                    this.ButtonADCCoefSensor1Measure2.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done = !On;
                    ButtonADCCoefSensor1Measure2.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 3:
                    this.TextBoxADCCoefSensor1Measure3.Enabled = On;
                    this.ComboBoxADCCoefSensor1Measure3.Enabled = On;
                    this.ButtonADCCoefSensor1Measure3.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done = !On;
                    ButtonADCCoefSensor1Measure3.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 4:
                    this.TextBoxADCCoefSensor1Measure4.Enabled = On;
                    this.ComboBoxADCCoefSensor1Measure4.Enabled = On;
                    this.ButtonADCCoefSensor1Measure4.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done = !On;
                    ButtonADCCoefSensor1Measure4.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                case 5:
                    this.TextBoxADCCoefSensor1Measure5.Enabled = On;
                    this.ComboBoxADCCoefSensor1Measure5.Enabled = On;
                    this.ButtonADCCoefSensor1Measure5.Enabled = On;
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done = !On;
                    ButtonADCCoefSensor1Measure5.BackColor = PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done ? Color.FromName("LightGreen") : Color.FromName("Transparent");
                    break;
                // Any other row number is ignored without an error.
                default:
                    break;
            }
        }
        /// <summary>
        ///  表示値／読み値欄のクリア
        /// </summary>
        private void Clear_LabelADCCoefSensor1Measure(int Number)
        {
            // Empties the row fields and drops the row from the fit. The enabled state and button
            // colour are left unchanged.
            switch (Number)
            {
                case 0:
                    TextBoxADCCoefSensor1Measure0.Text = "";
                    ComboBoxADCCoefSensor1Measure0.Text = "";
                    // Clearing Done means that a later calculation skips this row even if it is
                    // still locked.
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done = false;
                    break;
                case 1:
                    TextBoxADCCoefSensor1Measure1.Text = "";
                    ComboBoxADCCoefSensor1Measure1.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[1].Done = false;
                    break;
                case 2:
                    TextBoxADCCoefSensor1Measure2.Text = "";
                    ComboBoxADCCoefSensor1Measure2.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[2].Done = false;
                    break;
                case 3:
                    TextBoxADCCoefSensor1Measure3.Text = "";
                    ComboBoxADCCoefSensor1Measure3.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[3].Done = false;
                    break;
                case 4:
                    TextBoxADCCoefSensor1Measure4.Text = "";
                    ComboBoxADCCoefSensor1Measure4.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[4].Done = false;
                    break;
                case 5:
                    TextBoxADCCoefSensor1Measure5.Text = "";
                    ComboBoxADCCoefSensor1Measure5.Text = "";
                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[5].Done = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        ///  LabelADCCoefSensor1Measure0　の作成
        /// </summary>
        private void Creat_LabelADCCoefSensor1Measure0()
        {
            // The row 0 caption label is recreated in the same way as the other controls.
            if (LabelADCCoefSensor1Measure0 != null) LabelADCCoefSensor1Measure0.Dispose();

            LabelADCCoefSensor1Measure0 = new System.Windows.Forms.Label();
            PanelADCCoefSetSensor1.Controls.Add(LabelADCCoefSensor1Measure0);

            LabelADCCoefSensor1Measure0.Location
                = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            LabelADCCoefSensor1Measure0.Font
                = new System.Drawing.Font(BasicFontName, 11 * MagnifFontSize);
            LabelADCCoefSensor1Measure0.AutoSize = true;

            // Rows are numbered from 1 in the caption, so row 0 is shown as 1.
            LabelADCCoefSensor1Measure0.Text = String.Format(FormatLabelADCCoefSeosorMeasure, 1);

            LabelADCCoefSensor1Measure0.MouseClick +=
                new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure0_MouseClick);
            LabelADCCoefSensor1Measure0.MouseDoubleClick +=
                new System.Windows.Forms.MouseEventHandler(LabelADCCoefSensor1Measure0_MouseDoubleClick);
        }
        /// <summary>
        ///  LabelADCCoefSensor1Measure0　クリック
        /// </summary>
        private void LabelADCCoefSensor1Measure0_MouseClick(
            object sender, MouseEventArgs e)
        {
            // A single left click unlocks row 0 so its values can be edited or measured again.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Done is cleared here, so the row drops out of the next calculation until it
                    // is locked again.
                    Validate_LabelADCCoefSensor1Measure(0, true);
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// LabelADCCoefSensor1Measure0　ダブルクリック
        /// </summary>
        private void LabelADCCoefSensor1Measure0_MouseDoubleClick(
            object sender, MouseEventArgs e)
        {
            // A double click raises MouseClick first, which unlocks the row. The left double click
            // then locks it, so the row ends up locked and counted.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Locking sets Done to true through Validate_LabelADCCoefSensor1Measure. The
                    // next line sets it to true again.
                    Validate_LabelADCCoefSensor1Measure(0, false);

                    PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done = true;

                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        ///  TextBoxADCCoefSensor1Measure0　測定記入欄の作成
        /// </summary>
        private void Creat_TextBoxADCCoefSensor1Measure0()
        {
            // The display-value text box for row 0 is recreated in the same way.
            if (TextBoxADCCoefSensor1Measure0 != null) TextBoxADCCoefSensor1Measure0.Dispose();

            TextBoxADCCoefSensor1Measure0 = new System.Windows.Forms.TextBox();
            PanelADCCoefSetSensor1.Controls.Add(TextBoxADCCoefSensor1Measure0);

            TextBoxADCCoefSensor1Measure0.Location
                = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            TextBoxADCCoefSensor1Measure0.Size
                = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            TextBoxADCCoefSensor1Measure0.BorderStyle
                = System.Windows.Forms.BorderStyle.Fixed3D;

            TextBoxADCCoefSensor1Measure0.Click +=
                new System.EventHandler(TextBoxADCCoefSensor1Measure0_Click);

        }
        /// <summary>
        ///  TextBoxADCCoefSensor1Measure0　クリック
        /// </summary>
        private void TextBoxADCCoefSensor1Measure0_Click(
            object sender, EventArgs e)
        {
            // Clicking the text box enables the row 0 measure button even while the text box
            // itself is enabled.
            ButtonADCCoefSensor1Measure0.Enabled = true;
        }
        #region "Average"
        /// <summary>
        ///  ComboBoxADCCoefSensor1Measure0　の測定値を平均してコンボボックスに書き込む。
        /// </summary>
        private void DoAverage_ADCCoefRemoteSensor1Measure0()
        {
            // The sum is kept in an unsigned integer and divided with integer division. For
            // example, readings 100, 101 and 101 give 302 / 3 = 100.
            uint reading = 0;

            ComboBoxADCCoefSensor1Measure0.Items.Clear();

            // Each reading is added to the sum and also listed in the combo box, so the operator
            // can pick a single reading in place of the average.
            for (int i = 0; i < PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].MeasuredNumber; i++)
            {
                reading += (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].ReadingValue[i];
                ComboBoxADCCoefSensor1Measure0.Items.Add(PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].ReadingValue[i]);
            }

            // When no readings were taken, the combo box is left empty and the row state is not
            // changed.
            if (PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].MeasuredNumber > 0)
            {
                // The division truncates, so fractions are lost. An average of 100.67 is stored as
                // 100.
                reading /= (uint)PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].MeasuredNumber;
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].AverageValue = (int)reading;
                ComboBoxADCCoefSensor1Measure0.Text = String.Format("{0}", PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].AverageValue);

                // An average of a run that was not aborted locks the point and counts it as measured.
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].Done = !PDAT_M1Parameter.ProcessAvort;
                // If ProcessAvort is set, the row is unlocked and left uncounted. Otherwise the
                // row is locked, marked Done and turned green.
                Validate_LabelADCCoefSensor1Measure(0, PDAT_M1Parameter.ProcessAvort);

            }
        }
        #endregion
        /// <summary>
        ///  ComboBoxADCCoefSensor1Measure0　の作成
        /// </summary>
        private void Creat_ComboBoxADCCoefSensor1Measure0()
        {
            // The combo box for readings is recreated in the same way. Its items are filled later
            // by DoAverage_ADCCoefRemoteSensor1Measure0.
            if (ComboBoxADCCoefSensor1Measure0 != null) ComboBoxADCCoefSensor1Measure0.Dispose();

            ComboBoxADCCoefSensor1Measure0 = new System.Windows.Forms.ComboBox();
            PanelADCCoefSetSensor1.Controls.Add(ComboBoxADCCoefSensor1Measure0);

            ComboBoxADCCoefSensor1Measure0.Location
                = new System.Drawing.Point((int)(160 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            ComboBoxADCCoefSensor1Measure0.Size
                = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));

            // Choosing an item sends that single reading into AverageValue.
            ComboBoxADCCoefSensor1Measure0.SelectedIndexChanged +=
                new System.EventHandler(ComboBoxADCCoefSensor1Measure0_SelectedIndexChanged);


        }
        /// <summary>
        ///  ComboBoxADCCoefSensor1Measure0　コンボボックスのインデックスが変わった時
        /// </summary>
        private void ComboBoxADCCoefSensor1Measure0_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            int intValue = 0;

            // The chosen reading replaces AverageValue. The parse step still rereads the combo box
            // text, so the text has the final say.
            if (int.TryParse(
                    ComboBoxADCCoefSensor1Measure0.Items[ComboBoxADCCoefSensor1Measure0.SelectedIndex].ToString(),
                    out intValue))
            {
                PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[0].AverageValue = intValue;
            }
        }
        /// <summary>
        ///  ButtonADCCoefSensor1Measure0　の作成
        /// </summary>
        private void Creat_ButtonADCCoefSensor1Measure0()
        {
            // The measure button is recreated in the same way as the other row controls.
            if (ButtonADCCoefSensor1Measure0 != null) ButtonADCCoefSensor1Measure0.Dispose();

            ButtonADCCoefSensor1Measure0 = new System.Windows.Forms.Button();
            PanelADCCoefSetSensor1.Controls.Add(ButtonADCCoefSensor1Measure0);

            ButtonADCCoefSensor1Measure0.Location
                = new System.Drawing.Point((int)(240 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            ButtonADCCoefSensor1Measure0.Size
                = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));

            // The caption comes from a shared constant, so all row buttons show the same text.
            ButtonADCCoefSensor1Measure0.Text = NameButtonADCCoefSensorMeasure;

            // The click handler for this button is wired once, each time the button is created.
            ButtonADCCoefSensor1Measure0.Click += new System.EventHandler(ButtonADCCoefSensor1Measure0_Click);
        }

        #endregion

    }
}
#endregion
