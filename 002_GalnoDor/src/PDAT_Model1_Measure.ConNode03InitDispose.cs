/*
 * Builds and tears down the on-screen controls for remote node 03 on the measurement form. Each of
 * the three sensor init methods adds one sensor's display labels and a checkbox, but only if that
 * sensor's active checkbox is ticked when the method runs. The checkboxes must therefore exist and
 * hold their state before any init call. Teardown first calls the graph replacement routines and
 * recomputes the graph layout, and only then disposes the node's panels, main-portion controls and
 * checkboxes.
 */
using System.Windows.Forms;

using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        /*-------------------------------------------------------------------------
            メインポーションを作る
        -------------------------------------------------------------------------*/
        private void Init_panelConNode03Sensor0()
        {
            // The active checkbox is read once, at call time. If it is unchecked, none of the 23
            // Creat_ calls run (22 labels and one checkbox), so this sensor's controls are not
            // created here. Ticking the box later has no effect unless this method is called
            // again.
            if (this.checkBoxNode03Sensor0Active.Checked)
            {
                //----> 各表示の追加
                Creat_labelConNode03Sensor0Kind();
                Creat_labelConNode03Sensor0Info();
                Creat_labelConNode03Sensor0Location();
                Creat_labelConNode03Sensor0MaxMin();
                Creat_labelConNode03Sensor0MaxValue();
                Creat_labelConNode03Sensor0MinValue();
                Creat_labelConNode03Sensor0DisplayMax();
                Creat_labelConNode03Sensor0DisplayMin();
                Creat_labelConNode03Sensor0PermittedMax();
                Creat_labelConNode03Sensor0PermittedMin();
                Creat_labelConNode03Sensor0Unit();
                Creat_labelConNode03Sensor0Percent();
                Creat_labelConNode03Sensor0ADCA();
                Creat_labelConNode03Sensor0ADCB();
                Creat_labelConNode03Sensor0CoefA();
                Creat_labelConNode03Sensor0CoefB();
                Creat_labelConNode03Sensor0LastCalibrated();
                Creat_labelConNode03Sensor0VoltageMax();
                Creat_labelConNode03Sensor0VoltageMin();
                Creat_labelConNode03Sensor0AveragePoint();
                Creat_labelConNode03Sensor0AverageCount();
                Creat_labelConNode03Sensor0ADCPermit();
                Creat_checkBoxConNode03Sensor0HighElelimation();
            }
        }

        private void Init_panelConNode03Sensor1()
        {
            // Sensor 1 follows the same sequence as sensor 0, with the same 23 calls in the same
            // order. It is gated only by its own active checkbox, so each sensor on the node is
            // built independently of the others.
            if (this.checkBoxNode03Sensor1Active.Checked)
            {
                //----> 各表示の追加
                Creat_labelConNode03Sensor1Kind();
                Creat_labelConNode03Sensor1Info();
                Creat_labelConNode03Sensor1Location();
                Creat_labelConNode03Sensor1MaxMin();
                Creat_labelConNode03Sensor1MaxValue();
                Creat_labelConNode03Sensor1MinValue();
                Creat_labelConNode03Sensor1DisplayMax();
                Creat_labelConNode03Sensor1DisplayMin();
                Creat_labelConNode03Sensor1PermittedMax();
                Creat_labelConNode03Sensor1PermittedMin();
                Creat_labelConNode03Sensor1Unit();
                Creat_labelConNode03Sensor1Percent();
                Creat_labelConNode03Sensor1ADCA();
                Creat_labelConNode03Sensor1ADCB();
                Creat_labelConNode03Sensor1CoefA();
                Creat_labelConNode03Sensor1CoefB();
                Creat_labelConNode03Sensor1LastCalibrated();
                Creat_labelConNode03Sensor1VoltageMax();
                Creat_labelConNode03Sensor1VoltageMin();
                Creat_labelConNode03Sensor1AveragePoint();
                Creat_labelConNode03Sensor1AverageCount();
                Creat_labelConNode03Sensor1ADCPermit();
                Creat_checkBoxConNode03Sensor1HighElelimation();
            }
        }

        private void Init_panelConNode03Sensor2()
        {
            // Sensor 2 uses the same gate-then-create pattern. Changes to the set of displays must
            // be made to all three init methods so the sensors stay alike.
            if (this.checkBoxNode03Sensor2Active.Checked)
            {
                //----> 各表示の追加
                Creat_labelConNode03Sensor2Kind();
                Creat_labelConNode03Sensor2Info();
                Creat_labelConNode03Sensor2Location();
                Creat_labelConNode03Sensor2MaxMin();
                Creat_labelConNode03Sensor2MaxValue();
                Creat_labelConNode03Sensor2MinValue();
                Creat_labelConNode03Sensor2DisplayMax();
                Creat_labelConNode03Sensor2DisplayMin();
                Creat_labelConNode03Sensor2PermittedMax();
                Creat_labelConNode03Sensor2PermittedMin();
                Creat_labelConNode03Sensor2Unit();
                Creat_labelConNode03Sensor2Percent();
                Creat_labelConNode03Sensor2ADCA();
                Creat_labelConNode03Sensor2ADCB();
                Creat_labelConNode03Sensor2CoefA();
                Creat_labelConNode03Sensor2CoefB();
                Creat_labelConNode03Sensor2LastCalibrated();
                Creat_labelConNode03Sensor2VoltageMax();
                Creat_labelConNode03Sensor2VoltageMin();
                Creat_labelConNode03Sensor2AveragePoint();
                Creat_labelConNode03Sensor2AverageCount();
                Creat_labelConNode03Sensor2ADCPermit();
                Creat_checkBoxConNode03Sensor2HighElelimation();
            }
        }

        /*-------------------------------------------------------------------------
            メインポーションを消す
        -------------------------------------------------------------------------*/
        private void Dispose_panelConNode03Main()
        {
            // Each of these 22 lines checks its field for null before disposing it. A control that
            // was never created is skipped instead of raising a null reference error. The fields
            // keep their references after Dispose, so the check only catches controls that were
            // never assigned.
            if (labelConNode03NetworkAddress != null) { labelConNode03NetworkAddress.Dispose(); }
            if (labelConNode03MacAddress != null) { labelConNode03MacAddress.Dispose(); }
            if (labelConNode03RemoteName != null) { labelConNode03RemoteName.Dispose(); }
            if (labelConNode03RemoteSite != null) { labelConNode03RemoteSite.Dispose(); }
            if (textBoxConNode03RemoteSite != null) { textBoxConNode03RemoteSite.Dispose(); }
            if (labelConNode03LotNumber != null) { labelConNode03LotNumber.Dispose(); }
            if (textBoxConNode03LotNumber != null) { textBoxConNode03LotNumber.Dispose(); }
            if (labelConNode03ProductName != null) { labelConNode03ProductName.Dispose(); }
            if (labelConNode03Method != null) { labelConNode03Method.Dispose(); }
            if (labelConNode03DataStatus != null) { labelConNode03DataStatus.Dispose(); }
            if (labelConNode03Sampling != null) { labelConNode03Sampling.Dispose(); }
            // Both the combo box and the text box for sampling minute and second are disposed, so
            // whichever of the two input kinds was created for the sampling period is cleaned up.
            if (comboBoxBoxConNode03SamplingMinute != null) { comboBoxBoxConNode03SamplingMinute.Dispose(); }
            if (comboBoxBoxConNode03SamplingSecond != null) { comboBoxBoxConNode03SamplingSecond.Dispose(); }
            if (textBoxConNode03SamplingMinute != null) { textBoxConNode03SamplingMinute.Dispose(); }
            if (textBoxConNode03SamplingSecond != null) { textBoxConNode03SamplingSecond.Dispose(); }
            if (labelConNode03InternalTemp != null) { labelConNode03InternalTemp.Dispose(); }
            if (labelConNode03Voltage != null) { labelConNode03Voltage.Dispose(); }
            if (labelConNode03Last_LQI != null) { labelConNode03Last_LQI.Dispose(); }
            if (labelConNode03ADCBatt != null) { labelConNode03ADCBatt.Dispose(); }
            if (labelConNode03AssignedSensor0 != null) { labelConNode03AssignedSensor0.Dispose(); }
            if (labelConNode03AssignedSensor1 != null) { labelConNode03AssignedSensor1.Dispose(); }
            if (labelConNode03AssignedSensor2 != null) { labelConNode03AssignedSensor2.Dispose(); }
        }

        /// <summary>
        /// The graph calls and Calcul_Rect(3) run first, while all node 03 controls are still
        /// alive. Only after the graph and layout work is done are the panels and their controls
        /// disposed.
        /// </summary>
        private void Dispose_panelConNode03()
        {
            //----> グラフの消去
            Replace_Remote03Sensor0();
            Replace_Remote03Sensor1();
            Replace_Remote03Sensor2();
            // The main portion's graph is replaced after the three sensor graphs, and the layout
            // is recomputed only after all four replacements are done.
            Replace_Remote03MainPortion();
            //----> Graphの位置、サイズを計算
            Calcul_Rect(3);



            //---> 各パネルを消す
            if (panelConNode03 != null) { panelConNode03.Dispose(); }
            //----> メイン部分
            Dispose_panelConNode03Main();
            //----> センサー0
            Dispose_panelCondNode03Sensor0();
            // For sensor 0, Dispose_panelCondNode03Sensor0 runs first, then the active checkbox is
            // disposed, then the sensor panel. Sensor 0 is the only sensor whose per-panel dispose
            // routine is called from here.
            if (checkBoxNode03Sensor0Active != null)
            {
                checkBoxNode03Sensor0Active.Dispose();
            }
            // The sensor 0 panel is disposed after its checkbox. Disposing a WinForms control
            // removes it from its parent's Controls collection.
            if (panelConNode03Sensor0 != null)
            {
                panelConNode03Sensor0.Dispose();
            }
            //----> センサー1
            if (panelConNode03Sensor1 != null)
            {
                panelConNode03Sensor1.Dispose();
            }
            if (checkBoxNode03Sensor1Active != null)
            {
                checkBoxNode03Sensor1Active.Dispose();
            }
            // The sensor 1 panel field is checked and disposed both before and after the sensor 1
            // active checkbox is disposed.
            if (panelConNode03Sensor1 != null)
            {
                panelConNode03Sensor1.Dispose();
            }
            //----> センサー2
            if (panelConNode03Sensor2 != null)
            {
                panelConNode03Sensor2.Dispose();
            }
            if (checkBoxNode03Sensor2Active != null)
            {
                checkBoxNode03Sensor2Active.Dispose();
            }
            // Sensor 2 follows the same pattern as sensor 1: its panel is checked and disposed
            // both before and after its active checkbox.
            if (panelConNode03Sensor2 != null)
            {
                panelConNode03Sensor2.Dispose();
            }
        }
    }
}
