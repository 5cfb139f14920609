/*
 * Tears down the controls that show and edit the Remote[2] Sensor1 settings. These cover kind,
 * info, location, display and permitted limits, unit, ratio, linear correction, calibration date,
 * voltage limits, averaging points and the HighElelimation extras. Each control is disposed only
 * when its field is not null, so the method can run whatever subset of controls currently exists.
 * The fields are not reset to null, so they keep referring to disposed controls until a Creat_
 * method replaces them.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.Sockets;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region PanelConNode02 - 表示DisPose
        /// <summary>
        /// Remoteのセンサ表示を消去する
        /// </summary>
        private void Dispose_panelCondNode02Sensor1()
        {
            // Disposing a WinForms control also removes it from its parent's Controls collection,
            // so panelConNode02Sensor1 itself stays in place and only its child controls
            // disappear.
            if (labelConNode02Sensor1Kind != null) labelConNode02Sensor1Kind.Dispose();
            if (conboBoxlabelConNode02Sensor1Kind != null) conboBoxlabelConNode02Sensor1Kind.Dispose();
            if (labelConNode02Sensor1Info != null) labelConNode02Sensor1Info.Dispose();
            if (textBoxConNode02Sensor1Info != null) textBoxConNode02Sensor1Info.Dispose();
            // センサの位置
            if (labelConNode02Sensor1Location != null) labelConNode02Sensor1Location.Dispose();
            if (textBoxConNode02Sensor1Location != null) textBoxConNode02Sensor1Location.Dispose();
            // 表示値の入力と表示
            if (labelConNode02Sensor1MaxMin != null) labelConNode02Sensor1MaxMin.Dispose();

            // The max and min value labels are released here with no paired text box, unlike the
            // display, permitted and voltage limits below, which each dispose a label and its
            // input box together.
            if (labelConNode02Sensor1MaxValue != null) labelConNode02Sensor1MaxValue.Dispose();
            if (labelConNode02Sensor1MinValue != null) labelConNode02Sensor1MinValue.Dispose();

            if (labelConNode02Sensor1DisplayMax != null) labelConNode02Sensor1DisplayMax.Dispose();
            if (textBoxConNode02Sensor1DisplayMax != null) textBoxConNode02Sensor1DisplayMax.Dispose();
            if (labelConNode02Sensor1DisplayMin != null) labelConNode02Sensor1DisplayMin.Dispose();
            if (textBoxConNode02Sensor1DisplayMin != null) textBoxConNode02Sensor1DisplayMin.Dispose();
            // 許容値の入力と表示
            if (labelConNode02Sensor1PermittedMax != null) labelConNode02Sensor1PermittedMax.Dispose();
            if (textBoxConNode02Sensor1PermittedMax != null) textBoxConNode02Sensor1PermittedMax.Dispose();
            if (labelConNode02Sensor1PermittedMin != null) labelConNode02Sensor1PermittedMin.Dispose();
            if (textBoxConNode02Sensor1PermittedMin != null) textBoxConNode02Sensor1PermittedMin.Dispose();
            // 単位の入力と表示
            if (labelConNode02Sensor1Unit != null) labelConNode02Sensor1Unit.Dispose();
            if (comboBoxConNode02Sensor1Unit != null) comboBoxConNode02Sensor1Unit.Dispose();
            // 身合比
            if (labelConNode02Sensor1Percent != null) labelConNode02Sensor1Percent.Dispose();
            if (textBoxConNode02Sensor1Percent != null) textBoxConNode02Sensor1Percent.Dispose();
            // 線形補正
            if (labelConNode02Sensor1ADCA != null) labelConNode02Sensor1ADCA.Dispose();
            if (textBoxConNode02Sensor1ADCA != null) textBoxConNode02Sensor1ADCA.Dispose();
            if (labelConNode02Sensor1ADCB != null) labelConNode02Sensor1ADCB.Dispose();
            if (textBoxConNode02Sensor1ADCB != null) textBoxConNode02Sensor1ADCB.Dispose();
            if (labelConNode02Sensor1CoefA != null) labelConNode02Sensor1CoefA.Dispose();
            if (textBoxConNode02Sensor1CoefA != null) textBoxConNode02Sensor1CoefA.Dispose();
            if (labelConNode02Sensor1CoefB != null) labelConNode02Sensor1CoefB.Dispose();
            if (textBoxConNode02Sensor1CoefB != null) textBoxConNode02Sensor1CoefB.Dispose();
            // 調整日
            if (labelConNode02Sensor1LastCalibrated != null) labelConNode02Sensor1LastCalibrated.Dispose();
            // 電圧高低
            if (labelConNode02Sensor1VoltageMax != null) labelConNode02Sensor1VoltageMax.Dispose();
            if (textBoxConNode02Sensor1VoltageMax != null) textBoxConNode02Sensor1VoltageMax.Dispose();
            if (labelConNode02Sensor1VoltageMin != null) labelConNode02Sensor1VoltageMin.Dispose();
            if (textBoxConNode02Sensor1VoltageMin != null) textBoxConNode02Sensor1VoltageMin.Dispose();
            // 処理点数
            if (labelConNode02Sensor1AveragePoint != null) labelConNode02Sensor1AveragePoint.Dispose();
            if (textBoxConNode02Sensor1AveragePoint != null) textBoxConNode02Sensor1AveragePoint.Dispose();
            // 詳細設定 - HighElelimation
            if (checkBoxConNode02Sensor1HighElelimation != null) checkBoxConNode02Sensor1HighElelimation.Dispose();
            if (labelConNode02Sensor1AverageCount != null) labelConNode02Sensor1AverageCount.Dispose();
            // These two text boxes exist only between a click on their label and a double-click or
            // check change that disposes and nulls them, so they are often null at this point and
            // depend on the guard.
            if (textBoxConNode02Sensor1AverageCount != null) textBoxConNode02Sensor1AverageCount.Dispose();
            if (labelConNode02Sensor1ADCPermit != null) labelConNode02Sensor1ADCPermit.Dispose();
            if (textBoxConNode02Sensor1ADCPermit != null) textBoxConNode02Sensor1ADCPermit.Dispose();
        }
        #endregion
    }
}
