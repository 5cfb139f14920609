/*
 * Disposes the monitored-sensor information area: the container panel first, then fifteen labels.
 * These cover sensor kind and info, display and permitted limits, unit, percent, the two ADC
 * values, two coefficients, last calibration and the voltage limits. Each field is null-checked,
 * so the method can run before any of these controls were created.
 */
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    /// <summary>
    /// 本クラスは、画面コントロールの配置と参照を行う関数群です。
    ///  (1)生産情報：監視センサ情報の表示
    /// </summary>
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// (1)生産情報：監視するセンサ情報の廃棄
        /// </summary>
        private void Dispose_panelProductSensorContent()
        {
            // (a)監視センサ情報の領域を破棄
            if (panelProductSensorContent != null) panelProductSensorContent.Dispose();

            // (b)ラベル
            if (labelProductSensorContent_SensorKind != null) labelProductSensorContent_SensorKind.Dispose();
            // Display range, permitted range and voltage each keep maximum and minimum in separate
            // labels, so each pair needs two Dispose lines.
            if (labelProductSensorContent_SensorInfo != null) labelProductSensorContent_SensorInfo.Dispose();
            if (labelProductSensorContent_SensorDisplayMax != null) labelProductSensorContent_SensorDisplayMax.Dispose();
            if (labelProductSensorContent_SensorDisplayMin != null) labelProductSensorContent_SensorDisplayMin.Dispose();
            if (labelProductSensorContent_SensorPermittedMax != null) labelProductSensorContent_SensorPermittedMax.Dispose();
            if (labelProductSensorContent_SensorPermittedMin != null) labelProductSensorContent_SensorPermittedMin.Dispose();
            if (labelProductSensorContent_SensorUnit != null) labelProductSensorContent_SensorUnit.Dispose();
            if (labelProductSensorContent_SensorPercent != null) labelProductSensorContent_SensorPercent.Dispose();
            // ADC values and coefficients come in A and B pairs, disposed next to each other.
            if (labelProductSensorContent_SensorADCA != null) labelProductSensorContent_SensorADCA.Dispose();
            if (labelProductSensorContent_SensorADCB != null) labelProductSensorContent_SensorADCB.Dispose();
            if (labelProductSensorContent_SensorCoefA != null) labelProductSensorContent_SensorCoefA.Dispose();
            if (labelProductSensorContent_SensorCoefB != null) labelProductSensorContent_SensorCoefB.Dispose();
            if (labelProductSensorContent_SensorLastCalibrated != null) labelProductSensorContent_SensorLastCalibrated.Dispose();
            if (labelProductSensorContent_SensorVoltageMax != null) labelProductSensorContent_SensorVoltageMax.Dispose();
            if (labelProductSensorContent_SensorVoltageMin != null) labelProductSensorContent_SensorVoltageMin.Dispose();
        }
    }
}
