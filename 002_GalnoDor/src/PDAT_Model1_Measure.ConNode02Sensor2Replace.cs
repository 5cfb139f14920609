using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.Sockets;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        #region Sensor2ノード表示
        /// <summary>
        /// Commits every open input box for sensor 2 of remote 2 into the parameters, disposes the
        /// box and rewrites its label from the stored value. Each step checks for null, because
        /// only the fields the operator opened have a box.
        /// </summary>
        private void Replace_Remote02Sensor2()
        {
            #region 表示値の受付
            // wData is shared by all double fields; each TryParse overwrites it, so a failed parse
            // never stores a value left from an earlier field.
            double wData = 0.0;
            #region Kind
            if (conboBoxlabelConNode02Sensor2Kind != null) conboBoxlabelConNode02Sensor2Kind.Dispose();
            // The combo box is disposed without reading it, so the kind shown is whatever its own
            // handler has already stored.
            if (labelConNode02Sensor2Kind != null) { labelConNode02Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind); labelConNode02Sensor2Kind.Visible = true; }
            #endregion
            #region センサ情報
            // label表示時はtextBox 情報を読み込み、再表示する
            if (textBoxConNode02Sensor2Info != null)
            {
                // Empty text is ignored, so an empty box cannot clear SensorInfo; whitespace text
                // is still stored.
                if (textBoxConNode02Sensor2Info.Text != "") PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo = textBoxConNode02Sensor2Info.Text;
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode02Sensor2Info.Visible = true;
                textBoxConNode02Sensor2Info.Dispose();
                textBoxConNode02Sensor2Info = null;
            }
            if (labelConNode02Sensor2Info  != null) labelConNode02Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo,  PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo);
            #endregion
            #region 設置場所
            if (textBoxConNode02Sensor2Location != null)
            {
                if (textBoxConNode02Sensor2Location.Text != "") PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation = textBoxConNode02Sensor2Location.Text;
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode02Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation);
                labelConNode02Sensor2Location.Visible = true;
                textBoxConNode02Sensor2Location.Dispose();
                textBoxConNode02Sensor2Location = null;
            }
            #endregion
            #region 表示値 最大&最小
            if (textBoxConNode02Sensor2DisplayMax != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2DisplayMax.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2DisplayMax.Dispose();
                textBoxConNode02Sensor2DisplayMax = null;
                // The label hidden while editing is shown again; it must exist whenever its text
                // box exists, since it is used without a null check.
                labelConNode02Sensor2DisplayMax.Visible = true;
            }
            // The display format depends on Kind, so a Kind change committed above also changes
            // how these limits are shown.
            if (labelConNode02Sensor2DisplayMax != null) labelConNode02Sensor2DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            if (textBoxConNode02Sensor2DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2DisplayMin.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2DisplayMin.Dispose();
                textBoxConNode02Sensor2DisplayMin = null;
                labelConNode02Sensor2DisplayMin.Visible = true;
            }
            if (labelConNode02Sensor2DisplayMin != null) labelConNode02Sensor2DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            #endregion
            #region 許容値 最大&最小
            if (textBoxConNode02Sensor2PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2PermittedMax.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2PermittedMax.Dispose();
                textBoxConNode02Sensor2PermittedMax = null;
                labelConNode02Sensor2PermittedMax.Visible = true;
            }
            if (labelConNode02Sensor2PermittedMax != null) labelConNode02Sensor2PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            if (textBoxConNode02Sensor2PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2PermittedMin.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2PermittedMin.Dispose();
                textBoxConNode02Sensor2PermittedMin = null;
                labelConNode02Sensor2PermittedMin.Visible = true;
            }
            if (labelConNode02Sensor2PermittedMin != null) labelConNode02Sensor2PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            #endregion
            #region Unit
            if (comboBoxConNode02Sensor2Unit != null)
            {
                // The unit combo box is disposed without being read, so the unit shown comes only
                // from what is already stored.
                comboBoxConNode02Sensor2Unit.Dispose();
                labelConNode02Sensor2Unit.Visible = true;
            }
            if (labelConNode02Sensor2Unit != null) labelConNode02Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            #endregion
            #region 見合比率
            if (textBoxConNode02Sensor2Percent != null)
            {
                float wFData = 0;
                // Values that do not parse leave Percent unchanged; no range check is applied.
                if (float.TryParse(textBoxConNode02Sensor2Percent.Text, out wFData)) PDAT_M1Parameter.Remote[2].Sensor2.Percent = wFData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2Percent.Dispose();
                textBoxConNode02Sensor2Percent = null;
            }
            if (labelConNode02Sensor2Percent != null) labelConNode02Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor2.Percent);
            #endregion
            #region ADCA
            if (textBoxConNode02Sensor2ADCA != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2ADCA.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.ADCA = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2ADCA.Dispose();
                textBoxConNode02Sensor2ADCA = null;
            }
            // ADCA is shown with 8 decimals and ADCB with 6, so for example 0.000012345 is shown
            // as 0.00001235.
            if (labelConNode02Sensor2ADCA != null) labelConNode02Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCA);
            #endregion
            #region ADCB
            if (textBoxConNode02Sensor2ADCB != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2ADCB.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.ADCB = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2ADCB.Dispose();
                textBoxConNode02Sensor2ADCB = null;
            }
            if (labelConNode02Sensor2ADCB != null) labelConNode02Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCB);
            #endregion
            #region SensorCoefA
            if (textBoxConNode02Sensor2CoefA != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2CoefA.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.CoefA = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2CoefA.Dispose();
                textBoxConNode02Sensor2CoefA = null;
            }
            if (labelConNode02Sensor2CoefA != null) labelConNode02Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor2.CoefA);
            #endregion
            #region SensorCoefB
            if (textBoxConNode02Sensor2CoefB != null)
            {
                if (double.TryParse(textBoxConNode02Sensor2CoefB.Text, out wData)) PDAT_M1Parameter.Remote[2].Sensor2.CoefB = wData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2CoefB.Dispose();
                textBoxConNode02Sensor2CoefB = null;
            }
            if (labelConNode02Sensor2CoefB != null) labelConNode02Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor2.CoefB);
            #endregion
            #region LastCalibrated
            // The date is shown only; no box for it is read here.
            if (labelConNode02Sensor2LastCalibrated != null) labelConNode02Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Day);
            #endregion
            #region 最大・最小電圧
            if (textBoxConNode02Sensor2VoltageMax != null)
            {
                float wFData = 0;
                if (float.TryParse (textBoxConNode02Sensor2VoltageMax.Text, out wFData)) PDAT_M1Parameter.Remote[2].Sensor2.VoltageMax = wFData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2VoltageMax.Dispose();
                textBoxConNode02Sensor2VoltageMax = null;
            }
            if (labelConNode02Sensor2VoltageMax != null) labelConNode02Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMax);
            if (textBoxConNode02Sensor2VoltageMin != null)
            {
                float wFData = 0;
                if (float.TryParse(textBoxConNode02Sensor2VoltageMin.Text, out wFData)) PDAT_M1Parameter.Remote[2].Sensor2.VoltageMin = wFData;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2VoltageMin.Dispose();
                textBoxConNode02Sensor2VoltageMin = null;
            }
            if (labelConNode02Sensor2VoltageMin != null) labelConNode02Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMin);
            #endregion
            #region 平均化処理
            // 平均化回数
            if (textBoxConNode02Sensor2AveragePoint != null)
            {
                int wData2 = 0;
                if (int.TryParse(textBoxConNode02Sensor2AveragePoint.Text, out wData2)) PDAT_M1Parameter.Remote[2].Sensor2.AveragePoint = wData2;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2AveragePoint.Dispose();
                textBoxConNode02Sensor2AveragePoint = null;
                // Unlike the other fields, this label is rewritten only when a box was open.
                labelConNode02Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor2.AveragePoint);
            }
            // 生データ追記_HighElelimation - 条件付きの処理
            if (checkBoxConNode02Sensor2HighElelimation != null) PDAT_M1Parameter.Remote[2].Sensor2.HighElelimation = checkBoxConNode02Sensor2HighElelimation.Checked;
            // 生データ追記_HighElelimation - 条件付きの処理 - 平均化の回数と間隔
             // 平均化回数
            if (textBoxConNode02Sensor2AverageCount != null)
            {
                int wData2 = 0;
                if (int.TryParse(textBoxConNode02Sensor2AverageCount.Text, out wData2)) PDAT_M1Parameter.Remote[2].Sensor2.AverageCount = wData2;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2AverageCount.Dispose();
                textBoxConNode02Sensor2AverageCount = null;
                labelConNode02Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor2.AverageCount);
            }
                 // A label is written without a null check, so it must exist whenever its box
                 // exists.
                 if (textBoxConNode02Sensor2ADCPermit != null)
            {
                int wData3 = 0;
                if (int.TryParse(textBoxConNode02Sensor2ADCPermit.Text, out wData3)) PDAT_M1Parameter.Remote[2].Sensor2.ADCPermit = wData3;
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor2ADCPermit.Dispose();
                textBoxConNode02Sensor2ADCPermit = null;
                labelConNode02Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor2.ADCPermit);
            }
            #endregion
            #endregion

        }
        #endregion
    }
}
