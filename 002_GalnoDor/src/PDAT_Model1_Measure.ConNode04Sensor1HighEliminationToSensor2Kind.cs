/**
 *  @file
 *  @brief ParameterDownloadAndTool Model1 RFEM2400実装 メインビュー計測条件作成処理
 */

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;




namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Runs whenever the high-elimination checkbox changes. It first closes any open
        /// average-count or ADC-permit text box without parsing it, so a value typed but not yet
        /// confirmed by double-click is dropped. It then stores the new state and shows or hides
        /// the two related labels to match it.
        /// </summary>
        private void checkBoxConNode04Sensor1HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // Disposing and then nulling the field marks the editor as closed. The null check in
            // the double-click handler's counterpart path and in the create method relies on this.
            if (textBoxConNode04Sensor1AverageCount != null)
            {
                textBoxConNode04Sensor1AverageCount.Dispose();
                textBoxConNode04Sensor1AverageCount = null;
            }

            if (textBoxConNode04Sensor1ADCPermit != null)
            {
                textBoxConNode04Sensor1ADCPermit.Dispose();
                textBoxConNode04Sensor1ADCPermit = null;
            }

            // The parameter model, not the checkbox, is what the label visibility below is read
            // from, so the store has to happen first.
            PDAT_M1Parameter.Remote[4].Sensor1.HighElelimation =
                checkBoxConNode04Sensor1HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;

            // Both labels start hidden when they are created, so they appear only while high
            // elimination is on. Example: checked gives Visible = true on both; unchecked hides
            // both.
            labelConNode04Sensor1AverageCount.Visible =
                PDAT_M1Parameter.Remote[4].Sensor1.HighElelimation;
            labelConNode04Sensor1ADCPermit.Visible =
                PDAT_M1Parameter.Remote[4].Sensor1.HighElelimation;
        }

        /// <summary>
        /// 移動平均処理回数ラベル作成
        /// </summary>
        private void Creat_labelConNode04Sensor1AverageCount()
        {
            // Any earlier label is disposed before a new one is built, so calling this again
            // rebuilds the label rather than stacking a second one in the panel.
            if (labelConNode04Sensor1AverageCount != null)
            {
                labelConNode04Sensor1AverageCount.Dispose();
            }

            labelConNode04Sensor1AverageCount = new Label();
            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1AverageCount);
            // Layout units are multiplied by the window scale factors and truncated to int.
            // Example: with MagnifXMainWindow = 1.25 and MagnifYMainWindow = 1.25, x = (int)2.5 =
            // 2 and y = 375.
            labelConNode04Sensor1AverageCount.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode04Sensor1AverageCount.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor1AverageCount.AutoSize = true;
            // The caption shows the current average count through the shared format string.
            // Clicking the label swaps it for an editable text box.
            labelConNode04Sensor1AverageCount.Text =
                String.Format(FormatlabelConNodeSensorAverageCount,
                    PDAT_M1Parameter.Remote[4].Sensor1.AverageCount);
            // The label is hidden on creation and only becomes visible through the
            // high-elimination checkbox handler.
            labelConNode04Sensor1AverageCount.Visible = false;
            labelConNode04Sensor1AverageCount.Click +=
                new EventHandler(labelConNode04Sensor1AverageCount_Click);
        }

        /// <summary>
        /// 移動平均処理回数ラベルクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelConNode04Sensor1AverageCount_Click(object sender, EventArgs e)
        {
            // While editing, the label shows only the plain caption instead of the formatted
            // value. The value itself is moved into the text box placed to its right at x = 40.
            labelConNode04Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;

            Creat_textBoxConNode04Sensor1AverageCount();
            // The change flag is raised as soon as the editor opens, even if the value is later
            // left unchanged.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// 移動平均処理回数テキスト作成
        /// </summary>
        private void Creat_textBoxConNode04Sensor1AverageCount()
        {
            // A second click on the label replaces the open text box with a fresh one. This drops
            // any text that has not yet been confirmed.
            if (textBoxConNode04Sensor1AverageCount != null)
            {
                textBoxConNode04Sensor1AverageCount.Dispose();
            }
            textBoxConNode04Sensor1AverageCount = new TextBox();
            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1AverageCount);
            textBoxConNode04Sensor1AverageCount.Location =
                new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode04Sensor1AverageCount.Size =
                new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor1AverageCount.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            // The "{0:0}" format writes the count as a whole number. For example, 16 becomes "16".
            textBoxConNode04Sensor1AverageCount.Text =
                String.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor1.AverageCount);
            // Double-clicking the text box is the only way it commits and closes. A plain focus
            // change leaves it open.
            textBoxConNode04Sensor1AverageCount.DoubleClick +=
                new EventHandler(textBoxConNode04Sensor1AverageCount_DoubleClick);
        }

        /// <summary>
        /// 移動平均処理回数テキストダブルクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxConNode04Sensor1AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int numInt;
            // int.TryParse follows the current culture and tolerates surrounding whitespace and a
            // sign. For example, " 8 " stores 8, while "abc" or "" leaves the previous count
            // untouched.
            if (int.TryParse(textBoxConNode04Sensor1AverageCount.Text, out numInt))
            {
                PDAT_M1Parameter.Remote[4].Sensor1.AverageCount = numInt;
            }
            // The editor is closed whether or not parsing succeeded. The label is then rewritten
            // from the model, so after a bad entry it shows the old value again.
            textBoxConNode04Sensor1AverageCount.Dispose();
            textBoxConNode04Sensor1AverageCount = null;
            labelConNode04Sensor1AverageCount.Text =
                String.Format(FormatlabelConNodeSensorAverageCount,
                    PDAT_M1Parameter.Remote[4].Sensor1.AverageCount);
        }

        /// <summary>
        /// ADC許容度ラベル作成
        /// </summary>
        private void Creat_labelConNode04Sensor1ADCPermit()
        {
            // This mirrors the average-count label: any earlier instance is disposed first, and
            // the label is placed on the same row at x = 70.
            if (labelConNode04Sensor1ADCPermit != null)
            {
                labelConNode04Sensor1ADCPermit.Dispose();
            }
            labelConNode04Sensor1ADCPermit = new Label();
            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1ADCPermit);
            labelConNode04Sensor1ADCPermit.Location =
                new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode04Sensor1ADCPermit.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor1ADCPermit.AutoSize = true;
            labelConNode04Sensor1ADCPermit.Text =
                String.Format(FormatlabelConNodeSensorADCPermit,
                    PDAT_M1Parameter.Remote[4].Sensor1.ADCPermit);
            // Like the average-count label, it starts hidden. Only the high-elimination checkbox
            // handler makes it visible.
            labelConNode04Sensor1ADCPermit.Visible = false;
            labelConNode04Sensor1ADCPermit.Click +=
                new EventHandler(labelConNode04Sensor1ADCPermit_Click);
        }

        /// <summary>
        ///  ADC許容度ラベルクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelConNode04Sensor1ADCPermit_Click(object sender, EventArgs e)
        {
            // The formatted value is replaced by the plain caption while the text box below is
            // open. The text box sits at x = 135 on the same row.
            labelConNode04Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode04Sensor1ADCPermit();
        }

        /// <summary>
        /// ADC許容度テキスト作成
        /// </summary>
        private void Creat_textBoxConNode04Sensor1ADCPermit()
        {
            // Any text box already open is disposed, so a repeated label click restarts the edit
            // from the stored value.
            if (textBoxConNode04Sensor1ADCPermit != null)
            {
                textBoxConNode04Sensor1ADCPermit.Dispose();
            }
            textBoxConNode04Sensor1ADCPermit = new TextBox();
            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1ADCPermit);
            textBoxConNode04Sensor1ADCPermit.Location =
                new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode04Sensor1ADCPermit.Size =
                new Size((int)(50 * MagnifYMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor1ADCPermit.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            // The stored ADC permit is written as a whole number, which is the starting text the
            // user edits.
            textBoxConNode04Sensor1ADCPermit.Text =
                String.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor1.ADCPermit);
            textBoxConNode04Sensor1ADCPermit.DoubleClick +=
                new EventHandler(textBoxConNode04Sensor1ADCPermit_DoubleClick);
        }

        /// <summary>
        /// ADC許容度テキストダブルクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxConNode04Sensor1ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int numInt;
            // A failed parse, such as an empty box, keeps the previous ADC permit. The change flag
            // below is still set either way.
            if (int.TryParse(textBoxConNode04Sensor1ADCPermit.Text, out numInt))
            {
                PDAT_M1Parameter.Remote[4].Sensor1.ADCPermit = numInt;
            }
            PDAT_M1Parameter.ParamChanged = true;
            // The field is nulled after disposal so later checks treat the editor as closed. The
            // label then shows the value now held by the model.
            textBoxConNode04Sensor1ADCPermit.Dispose();
            textBoxConNode04Sensor1ADCPermit = null;
            labelConNode04Sensor1ADCPermit.Text =
                String.Format(FormatlabelConNodeSensorADCPermit,
                    PDAT_M1Parameter.Remote[4].Sensor1.ADCPermit);
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ1Dispose
        /// </summary>
        private void Dispose_panelCondNode04Sensor1()
        {
            // Tears down the sensor-1 controls of node area 4, one null-guarded Dispose per field.
            // Controls that were never created are skipped.
            if (labelConNode04Sensor1Kind != null)
            {
                labelConNode04Sensor1Kind.Dispose();
            }
            if (conboBoxlabelConNode04Sensor1Kind != null)
            {
                conboBoxlabelConNode04Sensor1Kind.Dispose();
            }
            if (labelConNode04Sensor1Info != null)
            {
                labelConNode04Sensor1Info.Dispose();
            }
            if (textBoxConNode04Sensor1Info != null)
            {
                textBoxConNode04Sensor1Info.Dispose();
            }
            if (labelConNode04Sensor1Location != null)
            {
                labelConNode04Sensor1Location.Dispose();
            }
            if (textBoxConNode04Sensor1Location != null)
            {
                textBoxConNode04Sensor1Location.Dispose();
            }
            if (labelConNode04Sensor1MaxMin != null)
            {
                labelConNode04Sensor1MaxMin.Dispose();
            }
            if (labelConNode04Sensor1MaxValue != null)
            {
                labelConNode04Sensor1MaxValue.Dispose();
            }
            if (labelConNode04Sensor1MinValue != null)
            {
                labelConNode04Sensor1MinValue.Dispose();
            }
            if (labelConNode04Sensor1DisplayMax != null)
            {
                labelConNode04Sensor1DisplayMax.Dispose();
            }
            if (textBoxConNode04Sensor1DisplayMax != null)
            {
                textBoxConNode04Sensor1DisplayMax.Dispose();
            }
            if (labelConNode04Sensor1DisplayMin != null)
            {
                labelConNode04Sensor1DisplayMin.Dispose();
            }
            if (textBoxConNode04Sensor1DisplayMin != null)
            {
                textBoxConNode04Sensor1DisplayMin.Dispose();
            }
            if (labelConNode04Sensor1PermittedMax != null)
            {
                labelConNode04Sensor1PermittedMax.Dispose();
            }
            if (textBoxConNode04Sensor1PermittedMax != null)
            {
                textBoxConNode04Sensor1PermittedMax.Dispose();
            }
            if (labelConNode04Sensor1PermittedMin != null)
            {
                labelConNode04Sensor1PermittedMin.Dispose();
            }
            if (textBoxConNode04Sensor1PermittedMin != null)
            {
                textBoxConNode04Sensor1PermittedMin.Dispose();
            }
            if (labelConNode04Sensor1Unit != null)
            {
                labelConNode04Sensor1Unit.Dispose();
            }
            if (comboBoxConNode04Sensor1Unit != null)
            {
                comboBoxConNode04Sensor1Unit.Dispose();
            }
            if (labelConNode04Sensor1Percent != null)
            {
                labelConNode04Sensor1Percent.Dispose();
            }
            if (textBoxConNode04Sensor1Percent != null)
            {
                textBoxConNode04Sensor1Percent.Dispose();
            }
            if (labelConNode04Sensor1ADCA != null)
            {
                labelConNode04Sensor1ADCA.Dispose();
            }
            if (textBoxConNode04Sensor1ADCA != null)
            {
                textBoxConNode04Sensor1ADCA.Dispose();
            }
            if (labelConNode04Sensor1ADCB != null)
            {
                labelConNode04Sensor1ADCB.Dispose();
            }
            if (textBoxConNode04Sensor1ADCB != null)
            {
                textBoxConNode04Sensor1ADCB.Dispose();
            }
            if (labelConNode04Sensor1CoefA != null)
            {
                labelConNode04Sensor1CoefA.Dispose();
            }
            if (textBoxConNode04Sensor1CoefA != null)
            {
                textBoxConNode04Sensor1CoefA.Dispose();
            }
            if (labelConNode04Sensor1CoefB != null)
            {
                labelConNode04Sensor1CoefB.Dispose();
            }
            if (textBoxConNode04Sensor1CoefB != null)
            {
                textBoxConNode04Sensor1CoefB.Dispose();
            }
            if (labelConNode04Sensor1LastCalibrated != null)
            {
                labelConNode04Sensor1LastCalibrated.Dispose();
            }
            if (labelConNode04Sensor1VoltageMax != null)
            {
                labelConNode04Sensor1VoltageMax.Dispose();
            }
            if (textBoxConNode04Sensor1VoltageMax != null)
            {
                textBoxConNode04Sensor1VoltageMax.Dispose();
            }
            if (labelConNode04Sensor1VoltageMin != null)
            {
                labelConNode04Sensor1VoltageMin.Dispose();
            }
            if (textBoxConNode04Sensor1VoltageMin != null)
            {
                textBoxConNode04Sensor1VoltageMin.Dispose();
            }
            if (labelConNode04Sensor1AveragePoint != null)
            {
                labelConNode04Sensor1AveragePoint.Dispose();
            }
            if (textBoxConNode04Sensor1AveragePoint != null)
            {
                textBoxConNode04Sensor1AveragePoint.Dispose();
            }
            // The checkbox is disposed before the labels and text boxes it controls. Its change
            // handler is not called from here.
            if (checkBoxConNode04Sensor1HighElelimation != null)
            {
                checkBoxConNode04Sensor1HighElelimation.Dispose();
            }
            if (labelConNode04Sensor1AverageCount != null)
            {
                labelConNode04Sensor1AverageCount.Dispose();
            }
            if (textBoxConNode04Sensor1AverageCount != null)
            {
                textBoxConNode04Sensor1AverageCount.Dispose();
            }
            if (labelConNode04Sensor1ADCPermit != null)
            {
                labelConNode04Sensor1ADCPermit.Dispose();
            }
            if (textBoxConNode04Sensor1ADCPermit != null)
            {
                textBoxConNode04Sensor1ADCPermit.Dispose();
            }
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2
        /// </summary>
        private void Replace_Remote04Sensor2()
        {
            // Commits every open sensor-2 editor of node area 4 back into
            // PDAT_M1Parameter.Remote[4].Sensor2 and closes it. It then rewrites each label from
            // the model, so the panel reads back the stored values. It is run by the panel click
            // handler. valDouble is reused as the parse target for each double field in turn.
            double valDouble;

            // Closing the kind combo box and making the label visible again ends a kind edit. The
            // label text is taken from the stored Kind, so whatever the combo box last wrote is
            // what is shown.
            if (conboBoxlabelConNode04Sensor2Kind != null)
            {
                conboBoxlabelConNode04Sensor2Kind.Dispose();
            }
            if (labelConNode04Sensor2Kind != null)
            {
                labelConNode04Sensor2Kind.Text =
                    PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(
                        PDAT_M1Parameter.Remote[4].Sensor2.Kind);
                labelConNode04Sensor2Kind.Visible = true;
            }

            if (textBoxConNode04Sensor2Info != null)
            {
                // An empty text box does not overwrite the stored sensor info. The change flag is
                // still raised and the editor is still closed.
                if (textBoxConNode04Sensor2Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo =
                        textBoxConNode04Sensor2Info.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode04Sensor2Info.Text =
                    String.Format(FormatlabelConNodeSensorInfo,
                        PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo);
                labelConNode04Sensor2Info.Visible = true;
                textBoxConNode04Sensor2Info.Dispose();
                textBoxConNode04Sensor2Info = null;
            }

            // Location follows the same rule as info: empty text keeps the old value, and
            // otherwise the text is stored as typed.
            if (textBoxConNode04Sensor2Location != null)
            {
                if (textBoxConNode04Sensor2Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation =
                        textBoxConNode04Sensor2Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode04Sensor2Location.Text =
                    String.Format(FormatlabelConNodeSensorLocation,
                        PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation);
                labelConNode04Sensor2Location.Visible = true;
                textBoxConNode04Sensor2Location.Dispose();
                textBoxConNode04Sensor2Location = null;
            }

            // The info label is refreshed whenever it exists, not only when an editor was open. A
            // repeated click therefore always resyncs it with the model.
            if (labelConNode04Sensor2Info != null)
            {
                labelConNode04Sensor2Info.Text =
                    String.Format(FormatlabelConNodeSensorInfo,
                        PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo);
            }

            // If DisplayMax does not parse as a double, the previous value is kept. The editor is
            // closed regardless and the label is made visible again.
            if (textBoxConNode04Sensor2DisplayMax != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2DisplayMax.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2DisplayMax.Dispose();
                textBoxConNode04Sensor2DisplayMax = null;
                labelConNode04Sensor2DisplayMax.Visible = true;
            }
            if (labelConNode04Sensor2DisplayMax != null)
            {
                // The format string comes from the sensor kind with index 0. It is applied to the
                // value as {0} and the unit as {1}, so the number's precision follows the kind.
                labelConNode04Sensor2DisplayMax.Text =
                    String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax,
                        PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            }

            // DisplayMin, PermittedMax and PermittedMin below follow the DisplayMax pattern:
            // parse, store on success, flag the change, close the editor, then reformat the label
            // with the kind-specific format.
            if (textBoxConNode04Sensor2DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2DisplayMin.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2DisplayMin.Dispose();
                textBoxConNode04Sensor2DisplayMin = null;
                labelConNode04Sensor2DisplayMin.Visible = true;
            }
            if (labelConNode04Sensor2DisplayMin != null)
            {
                labelConNode04Sensor2DisplayMin.Text =
                    String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin,
                        PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            }

            if (textBoxConNode04Sensor2PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2PermittedMax.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2PermittedMax.Dispose();
                textBoxConNode04Sensor2PermittedMax = null;
                labelConNode04Sensor2PermittedMax.Visible = true;
            }
            if (labelConNode04Sensor2PermittedMax != null)
            {
                labelConNode04Sensor2PermittedMax.Text =
                    String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax,
                        PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            }

            if (textBoxConNode04Sensor2PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2PermittedMin.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2PermittedMin.Dispose();
                textBoxConNode04Sensor2PermittedMin = null;
                labelConNode04Sensor2PermittedMin.Visible = true;
            }
            if (labelConNode04Sensor2PermittedMin != null)
            {
                labelConNode04Sensor2PermittedMin.Text =
                    String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin,
                        PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            }

            // Closing the unit combo box ends a unit edit. The unit label that follows is rebuilt
            // from the stored Unit string.
            if (comboBoxConNode04Sensor2Unit != null)
            {
                comboBoxConNode04Sensor2Unit.Dispose();
                labelConNode04Sensor2Unit.Visible = true;
            }
            if (labelConNode04Sensor2Unit != null)
            {
                // The unit label is rebuilt from the stored Unit string on every call.
                labelConNode04Sensor2Unit.Text =
                    String.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            }

            // Percent, VoltageMax and VoltageMin are parsed as float rather than double. valFloat
            // starts at 0, but that 0 is written only when the parse succeeds.
            if (textBoxConNode04Sensor2Percent != null)
            {
                float valFloat = 0;
                if (float.TryParse(textBoxConNode04Sensor2Percent.Text, out valFloat))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.Percent = valFloat;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2Percent.Dispose();
                textBoxConNode04Sensor2Percent = null;
            }
            if (labelConNode04Sensor2Percent != null)
            {
                labelConNode04Sensor2Percent.Text =
                    String.Format(FormatlabelConNodeSensorPercent,
                        PDAT_M1Parameter.Remote[4].Sensor2.Percent);
            }

            if (textBoxConNode04Sensor2ADCA != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2ADCA.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.ADCA = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2ADCA.Dispose();
                textBoxConNode04Sensor2ADCA = null;
            }
            if (labelConNode04Sensor2ADCA != null)
            {
                // ADCA is shown with eight decimals. For example, 0.123456789 is displayed as
                // 0.12345679.
                labelConNode04Sensor2ADCA.Text =
                    String.Format("ADCA値     {0:0.00000000}",
                        PDAT_M1Parameter.Remote[4].Sensor2.ADCA);
            }

            if (textBoxConNode04Sensor2ADCB != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2ADCB.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.ADCB = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2ADCB.Dispose();
                textBoxConNode04Sensor2ADCB = null;
            }
            if (labelConNode04Sensor2ADCB != null)
            {
                // ADCB uses six decimals. For example, 1.5 is displayed as 1.500000.
                labelConNode04Sensor2ADCB.Text =
                    String.Format("ADCB値     {0:0.000000}",
                        PDAT_M1Parameter.Remote[4].Sensor2.ADCB);
            }

            if (textBoxConNode04Sensor2CoefA != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2CoefA.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.CoefA = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2CoefA.Dispose();
                textBoxConNode04Sensor2CoefA = null;
            }
            if (labelConNode04Sensor2CoefA != null)
            {
                // CoefA and CoefB are displayed through shared format strings rather than the
                // inline ones used for ADCA and ADCB.
                labelConNode04Sensor2CoefA.Text =
                    String.Format(FormatlabelRemoteSensorContent_SensorCoefA,
                        PDAT_M1Parameter.Remote[4].Sensor2.CoefA);
            }

            if (textBoxConNode04Sensor2CoefB != null)
            {
                if (double.TryParse(textBoxConNode04Sensor2CoefB.Text, out valDouble))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.CoefB = valDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2CoefB.Dispose();
                textBoxConNode04Sensor2CoefB = null;
            }
            if (labelConNode04Sensor2CoefB != null)
            {
                labelConNode04Sensor2CoefB.Text =
                    String.Format(FormatlabelRemoteSensorContent_SensorCoefB,
                        PDAT_M1Parameter.Remote[4].Sensor2.CoefB);
            }

            // The last calibration is not editable here. Its year, month and day are passed as
            // three separate format arguments, so the format string must reference {0}, {1} and
            // {2}.
            if (labelConNode04Sensor2LastCalibrated != null)
            {
                labelConNode04Sensor2LastCalibrated.Text =
                    String.Format(FormatlabelConNodeSensorLastCalibrated,
                        PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Year,
                        PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Month,
                        PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Day);
            }

            if (textBoxConNode04Sensor2VoltageMax != null)
            {
                float valFloat = 0;
                if (float.TryParse(textBoxConNode04Sensor2VoltageMax.Text, out valFloat))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.VoltageMax = valFloat;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2VoltageMax.Dispose();
                textBoxConNode04Sensor2VoltageMax = null;
            }
            if (labelConNode04Sensor2VoltageMax != null)
            {
                // One decimal place is shown. For example, a stored 12.34 is displayed as "電圧高
                // 12.3 V".
                labelConNode04Sensor2VoltageMax.Text =
                    String.Format("電圧高  {0:0.0} V",
                        PDAT_M1Parameter.Remote[4].Sensor2.VoltageMax);
            }

            if (textBoxConNode04Sensor2VoltageMin != null)
            {
                float valFloat = 0;
                if (float.TryParse(textBoxConNode04Sensor2VoltageMin.Text, out valFloat))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.VoltageMin = valFloat;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2VoltageMin.Dispose();
                textBoxConNode04Sensor2VoltageMin = null;
            }
            if (labelConNode04Sensor2VoltageMin != null)
            {
                labelConNode04Sensor2VoltageMin.Text =
                    String.Format("電圧低  {0:0.0} V",
                        PDAT_M1Parameter.Remote[4].Sensor2.VoltageMin);
            }

            // For AveragePoint, AverageCount and ADCPermit, the label is rewritten only inside the
            // open-editor branch. When no editor is open, their text is left as it was.
            if (textBoxConNode04Sensor2AveragePoint != null)
            {
                int valInt;
                if (int.TryParse(textBoxConNode04Sensor2AveragePoint.Text, out valInt))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.AveragePoint = valInt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2AveragePoint.Dispose();
                textBoxConNode04Sensor2AveragePoint = null;
                labelConNode04Sensor2AveragePoint.Text =
                    String.Format(FormatlabelConNodeSensorAveragePoint,
                        PDAT_M1Parameter.Remote[4].Sensor2.AveragePoint);
            }

            // The checkbox state is copied into the model on every call without setting the change
            // flag here.
            if (checkBoxConNode04Sensor2HighElelimation != null)
            {
                PDAT_M1Parameter.Remote[4].Sensor2.HighElelimation =
                    checkBoxConNode04Sensor2HighElelimation.Checked;
            }

            if (textBoxConNode04Sensor2AverageCount != null)
            {
                int valInt;
                if (int.TryParse(textBoxConNode04Sensor2AverageCount.Text, out valInt))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.AverageCount = valInt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2AverageCount.Dispose();
                textBoxConNode04Sensor2AverageCount = null;
                labelConNode04Sensor2AverageCount.Text =
                    String.Format(FormatlabelConNodeSensorAverageCount,
                        PDAT_M1Parameter.Remote[4].Sensor2.AverageCount);
            }

            if (textBoxConNode04Sensor2ADCPermit != null)
            {
                int valInt;
                if (int.TryParse(textBoxConNode04Sensor2ADCPermit.Text, out valInt))
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.ADCPermit = valInt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode04Sensor2ADCPermit.Dispose();
                textBoxConNode04Sensor2ADCPermit = null;
                labelConNode04Sensor2ADCPermit.Text =
                    String.Format(FormatlabelConNodeSensorADCPermit,
                        PDAT_M1Parameter.Remote[4].Sensor2.ADCPermit);
            }
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2
        /// </summary>
        private void Creat_panelConNode04Sensor2()
        {
            // Rebuilding the panel disposes the old one first. The new panel is attached to
            // panelConNode04 at x = 470. Example: with both factors at 1.5 it lands at x = 705
            // with size 243 × 477.
            if (panelConNode04Sensor2 != null)
            {
                panelConNode04Sensor2.Dispose();
            }

            panelConNode04Sensor2 = new Panel();
            panelConNode04.Controls.Add(panelConNode04Sensor2);
            panelConNode04Sensor2.Location =
                new Point((int)(470 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            panelConNode04Sensor2.Size =
                new Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));

            panelConNode04Sensor2.BorderStyle = BorderStyle.FixedSingle;
            // A double-click on this sensor panel goes to the same handler used by the area-4
            // panel.
            panelConNode04Sensor2.DoubleClick +=
                new EventHandler(panelConNode04_DoubleClick);
            // A single click commits and closes any open sensor-2 editors through
            // Replace_Remote04Sensor2.
            panelConNode04Sensor2.Click +=
                new EventHandler(panelConNode04Sensor2_Click);
            // Hovering is where pending drops land. Whichever drop flags are set when the pointer
            // rests on this panel target remote 4 and, for sensors, sensor 2.
            panelConNode04Sensor2.MouseHover +=
                new EventHandler(panelConNode04Sensor2_MouseHover);
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2マウスホバー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelConNode04Sensor2_MouseHover(object sender, EventArgs e)
        {
            // Each block is independent, so if several flags are set they all run, in the order
            // product, node, lot, sensor. Clearing a flag right after its assignment makes a drop
            // apply only once, even though the hover event can fire again.
            if (ProductButtonDropped)
            {
                // The destination remote is set to 4 before the assignment call, and that call
                // reads it as its argument.
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);

                ProductButtonDropped = false;
            }

            if (NodeButtonDropped)
            {
                // The remote node assignment takes no argument. DestinationRemote is set
                // immediately before the call.
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_RemoteNode();

                NodeButtonDropped = false;

                // After a node drop, the node selection and content panels are disposed as part of
                // finishing the drop.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            // Lot drops use DestinationLot rather than DestinationRemote. Area 4 is passed as lot
            // 4.
            if (LotNumberButtonDropped)
            {
                PDAT_M1Parameter.DestinationLot = 4;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);

                LotNumberButtonDropped = false;
            }

            // A sensor drop needs both coordinates, remote 4 and sensor 2, set before
            // Assign_RemoteSensor. The sensor selection and content panels are then disposed.
            if (SensorButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 4;
                PDAT_M1Parameter.DestinationSensor = 2;
                Assign_RemoteSensor();

                SensorButtonDropped = false;

                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelConNode04Sensor2_Click(object sender, EventArgs e)
        {
            // A click on empty panel space is what commits the open edits for sensor 2.
            Replace_Remote04Sensor2();
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2有効チェックボックス作成
        /// </summary>
        private void Creat_checkBoxNode04Sensor2Active()
        {
            // Any earlier checkbox is disposed first. The new one is seeded from the stored Active
            // flag, so it reflects the model when it appears.
            if (checkBoxNode04Sensor2Active != null)
            {
                checkBoxNode04Sensor2Active.Dispose();
            }

            checkBoxNode04Sensor2Active = new CheckBox();
            panelConNode04Sensor2.Controls.Add(checkBoxNode04Sensor2Active);
            checkBoxNode04Sensor2Active.Location =
                new Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode04Sensor2Active.Font =
                new Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode04Sensor2Active.AutoSize = true;

            checkBoxNode04Sensor2Active.Text = NameConNodeSensor2Active;
            // Only Click is wired, not CheckedChanged, so setting Checked here does not run the
            // build or teardown handler.
            checkBoxNode04Sensor2Active.Checked = PDAT_M1Parameter.Remote[4].Sensor2.Active;
            checkBoxNode04Sensor2Active.Click +=
                new EventHandler(checkBoxNode04Sensor2Active_Click);
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2有効チェックボックスクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxNode04Sensor2Active_Click(object sender, EventArgs e)
        {
            // The panel is built or torn down before Active is updated. While
            // Init_panelConNode04Sensor2 runs, the model still holds the previous Active value.
            if (checkBoxNode04Sensor2Active.Checked)
            {
                Init_panelConNode04Sensor2();
            }
            else
            {
                Dispose_panelCondNode04Sensor2();
            }
            // The change flag is raised on every click, including one that turns the sensor off
            // and disposes its controls.
            PDAT_M1Parameter.Remote[4].Sensor2.Active =
                checkBoxNode04Sensor2Active.Checked;

            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2種類表示ラベル作成
        /// </summary>
        private void Creat_labelConNode04Sensor2Kind()
        {
            // Any earlier kind label is disposed first. Its colour and text are both taken from
            // the stored Kind, so they always match the model when the label is built.
            if (labelConNode04Sensor2Kind != null)
            {
                labelConNode04Sensor2Kind.Dispose();
            }
            labelConNode04Sensor2Kind = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2Kind);
            labelConNode04Sensor2Kind.Location =
                new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode04Sensor2Kind.Font =
                new Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode04Sensor2Kind.AutoSize = true;

            labelConNode04Sensor2Kind.BackColor =
                PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(
                    PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            labelConNode04Sensor2Kind.Text =
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(
                    PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            labelConNode04Sensor2Kind.Click +=
                new EventHandler(labelConNode04Sensor2Kind_Click);
            labelConNode04Sensor2Kind.Visible = true;
        }

        /// <summary>
        /// 中継器チェックエリア4 センサ2種類表示ラベルクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelConNode04Sensor2Kind_Click(object sender, EventArgs e)
        {
            // Clicking the kind label hides it and opens a combo box in its place.
            // Replace_Remote04Sensor2 later disposes that combo box and shows the label again with
            // the stored kind.
            labelConNode04Sensor2Kind.Visible = false;
            Creat_conboBoxlabelConNode04Sensor2Kind();
        }
    }
}
