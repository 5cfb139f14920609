/*
 * Commits every open editor of remote node 4's sensor 1 into PDAT_M1Parameter.Remote[4].Sensor1
 * and rewrites the matching labels from the stored values. For each field, an editor that exists
 * is parsed, its value is stored only when parsing succeeds, ParamChanged is raised, and the
 * editor is disposed. The label, if it exists, is then rewritten so it shows the stored value. A
 * failed parse keeps the old value but still marks the parameters as changed.
 */
using System.Windows.Forms;
using System.Drawing;           // フォントの変更に用いる（21 June 2016）．

using PDAT_Common_Model1;

namespace GalnoDor
{
    //partial宣言されているPDAT_Model1_MeasureのWindow部分
    public partial class PDAT_Model1_Measure
    {
        /// <summary>
        /// Works through the fields in a fixed order: kind, text fields, display and permitted
        /// ranges, unit, percent, ADC values, coefficients, calibration date, voltages, and then
        /// averaging settings.
        /// </summary>
        private void Replace_Remote04Sensor1()
        {
            // WorkD is shared by every double parse. TryParse writes 0 to it on failure, but it is
            // only copied into the sensor when TryParse returns true.
            double WorkD = 0;

            //KindがLabelの場合
            if (this.conboBoxlabelConNode04Sensor1Kind != null) this.conboBoxlabelConNode04Sensor1Kind.Dispose();
            // The kind combo box is discarded without reading its text, so an uncommitted pick
            // there is dropped and the label is restored from the stored Kind.
            if (this.labelConNode04Sensor1Kind != null) { this.labelConNode04Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind); this.labelConNode04Sensor1Kind.Visible = true; }
            // Each editor is checked for null before it is used, because it only exists after its
            // label was clicked. Disposing a control does not null the field, so each field is set
            // to null after its Dispose; otherwise a disposed editor would pass this check and its
            // last Text would be committed again.
            if (this.textBoxConNode04Sensor1Info != null)
            {
                // Empty text keeps the previous SensorInfo, yet ParamChanged is still raised.
                if (this.textBoxConNode04Sensor1Info.Text != "") PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo = this.textBoxConNode04Sensor1Info.Text;
                PDAT_M1Parameter.ParamChanged = true;
                this.labelConNode04Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo);
                this.labelConNode04Sensor1Info.Visible = true;
                this.textBoxConNode04Sensor1Info.Dispose();
                this.textBoxConNode04Sensor1Info = null;
            }
            if (this.textBoxConNode04Sensor1Location != null)
            {
                // Location follows the same rule as info: non-empty text replaces SensorLocation,
                // and empty text keeps the old value.
                if (this.textBoxConNode04Sensor1Location.Text != "") PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation = this.textBoxConNode04Sensor1Location.Text;
                PDAT_M1Parameter.ParamChanged = true;
                this.labelConNode04Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation);
                this.labelConNode04Sensor1Location.Visible = true;
                this.textBoxConNode04Sensor1Location.Dispose();
                this.textBoxConNode04Sensor1Location = null;
            }
            // The info label is rewritten even when no editor was open, so it also picks up
            // SensorInfo changes made elsewhere.
            if (this.labelConNode04Sensor1Info != null) this.labelConNode04Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo);
            if (this.textBoxConNode04Sensor1DisplayMax != null)
            {
                // TryParse uses the current culture. For example, "12.5" stores 12.5 in
                // DisplayMax, while "abc" fails and leaves DisplayMax unchanged.
                if (double.TryParse(this.textBoxConNode04Sensor1DisplayMax.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1DisplayMax.Dispose();
                this.textBoxConNode04Sensor1DisplayMax = null;
                this.labelConNode04Sensor1DisplayMax.Visible = true;
            }
            //表示最大値
            if (this.labelConNode04Sensor1DisplayMax != null) this.labelConNode04Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            if (this.textBoxConNode04Sensor1DisplayMin != null)
            {
                // The display minimum is stored independently of the maximum, and nothing here
                // checks that it is below DisplayMax.
                if (double.TryParse(this.textBoxConNode04Sensor1DisplayMin.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1DisplayMin.Dispose();
                this.textBoxConNode04Sensor1DisplayMin = null;
                this.labelConNode04Sensor1DisplayMin.Visible = true;
            }
            //表示最小値
            if (this.labelConNode04Sensor1DisplayMin != null) this.labelConNode04Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            if (this.textBoxConNode04Sensor1PermittedMax != null)
            {
                // The permitted limits follow the same parse, store and dispose pattern as the
                // display limits.
                if (double.TryParse(this.textBoxConNode04Sensor1PermittedMax.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1PermittedMax.Dispose();
                this.textBoxConNode04Sensor1PermittedMax = null;
                this.labelConNode04Sensor1PermittedMax.Visible = true;
            }
            //許可最大値
            if (this.labelConNode04Sensor1PermittedMax != null) this.labelConNode04Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            if (this.textBoxConNode04Sensor1PermittedMin != null)
            {
                if (double.TryParse(this.textBoxConNode04Sensor1PermittedMin.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1PermittedMin.Dispose();
                this.textBoxConNode04Sensor1PermittedMin = null;
                this.labelConNode04Sensor1PermittedMin.Visible = true;
            }
            //許可最小値
            if (this.labelConNode04Sensor1PermittedMin != null) this.labelConNode04Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            //単位
            if (this.comboBoxConNode04Sensor1Unit != null)
            {
                // The unit combo box is only disposed and its label shown again; no unit value is
                // read from it here.
                this.comboBoxConNode04Sensor1Unit.Dispose();
                this.labelConNode04Sensor1Unit.Visible = true;
            }
            // The unit label shows Unit directly after the fixed prefix.
            if (this.labelConNode04Sensor1Unit != null) this.labelConNode04Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            if (this.textBoxConNode04Sensor1Percent != null)
            {
                // Percent is parsed as a float, so "45.5" stores 45.5f and an unparsable entry
                // keeps the old percent.
                float f = 0;
                if (float.TryParse(this.textBoxConNode04Sensor1Percent.Text, out f)) PDAT_M1Parameter.Remote[4].Sensor1.Percent = f;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1Percent.Dispose();
                this.textBoxConNode04Sensor1Percent = null;
            }
            if (this.labelConNode04Sensor1Percent != null) this.labelConNode04Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor1.Percent);
            //ADCA・ADCB
            if (this.textBoxConNode04Sensor1ADCA != null)
            {
                if (double.TryParse(this.textBoxConNode04Sensor1ADCA.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.ADCA = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1ADCA.Dispose();
                this.textBoxConNode04Sensor1ADCA = null;
            }
            // ADCA is shown with eight decimals and ADCB with six, so an ADCA of 0.000123456
            // appears as 0.00012346.
            if (this.labelConNode04Sensor1ADCA != null) this.labelConNode04Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCA);
            if (this.textBoxConNode04Sensor1ADCB != null)
            {
                if (double.TryParse(this.textBoxConNode04Sensor1ADCB.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.ADCB = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1ADCB.Dispose();
                this.textBoxConNode04Sensor1ADCB = null;
            }
            if (this.labelConNode04Sensor1ADCB != null) this.labelConNode04Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCB);
            //センサ係数
            if (this.textBoxConNode04Sensor1CoefA != null)
            {
                // Coefficients A and B are parsed as doubles and shown through their own format
                // strings.
                if (double.TryParse(this.textBoxConNode04Sensor1CoefA.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.CoefA = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1CoefA.Dispose();
                this.textBoxConNode04Sensor1CoefA = null;
            }
            if (this.labelConNode04Sensor1CoefA != null) this.labelConNode04Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor1.CoefA);

            if (this.textBoxConNode04Sensor1CoefB != null)
            {
                if (double.TryParse(this.textBoxConNode04Sensor1CoefB.Text, out WorkD)) PDAT_M1Parameter.Remote[4].Sensor1.CoefB = WorkD;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1CoefB.Dispose();
                this.textBoxConNode04Sensor1CoefB = null;
            }
            if (this.labelConNode04Sensor1CoefB != null) this.labelConNode04Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor1.CoefB);

            // LastCalibrated has no editor in this method; only its label is refreshed, with year,
            // month and day passed as separate arguments.
            if (this.labelConNode04Sensor1LastCalibrated != null) this.labelConNode04Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Day);
            //Sensor
            if (this.textBoxConNode04Sensor1VoltageMax != null)
            {
                float f = 0;
                // The voltage limits are parsed as floats and shown with one decimal followed by
                // V, so 4.96 appears as 5.0 V.
                if (float.TryParse(this.textBoxConNode04Sensor1VoltageMax.Text, out f)) PDAT_M1Parameter.Remote[4].Sensor1.VoltageMax = f;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1VoltageMax.Dispose();
                this.textBoxConNode04Sensor1VoltageMax = null;
            }
            if (this.labelConNode04Sensor1VoltageMax != null) this.labelConNode04Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMax);
            if (this.textBoxConNode04Sensor1VoltageMin != null)
            {
                float f = 0;
                if (float.TryParse(this.textBoxConNode04Sensor1VoltageMin.Text, out f)) PDAT_M1Parameter.Remote[4].Sensor1.VoltageMin = f;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1VoltageMin.Dispose();
                this.textBoxConNode04Sensor1VoltageMin = null;
            }
            if (this.labelConNode04Sensor1VoltageMin != null) this.labelConNode04Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMin);
            //平均処理
            if (this.textBoxConNode04Sensor1AveragePoint != null)
            {
                int i = 0;
                // AveragePoint, AverageCount and ADCPermit are parsed as integers. Text such as
                // "2.5" fails int.TryParse and keeps the old count.
                if (int.TryParse(this.textBoxConNode04Sensor1AveragePoint.Text, out i)) PDAT_M1Parameter.Remote[4].Sensor1.AveragePoint = i;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1AveragePoint.Dispose();
                this.textBoxConNode04Sensor1AveragePoint = null;
                // For the integer settings, the label is rewritten only inside the branch, that
                // is, only when an editor was open.
                this.labelConNode04Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor1.AveragePoint);
            }
            // The check box state is copied into HighElelimation on every call while the check box
            // exists, without raising ParamChanged.
            if (this.checkBoxConNode04Sensor1HighElelimation != null) PDAT_M1Parameter.Remote[4].Sensor1.HighElelimation = this.checkBoxConNode04Sensor1HighElelimation.Checked;
            if (this.textBoxConNode04Sensor1AverageCount != null)
            {
                int i = 0;
                if (int.TryParse(this.textBoxConNode04Sensor1AverageCount.Text, out i)) PDAT_M1Parameter.Remote[4].Sensor1.AverageCount = i;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1AverageCount.Dispose();
                this.textBoxConNode04Sensor1AverageCount = null;
                this.labelConNode04Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[4].Sensor1.AverageCount);
            }
            if (this.textBoxConNode04Sensor1ADCPermit != null)
            {
                int i = 0;
                if (int.TryParse(this.textBoxConNode04Sensor1ADCPermit.Text, out i)) PDAT_M1Parameter.Remote[4].Sensor1.ADCPermit = i;
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode04Sensor1ADCPermit.Dispose();
                this.textBoxConNode04Sensor1ADCPermit = null;
                this.labelConNode04Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[4].Sensor1.ADCPermit);
            }
        }
    }
}
