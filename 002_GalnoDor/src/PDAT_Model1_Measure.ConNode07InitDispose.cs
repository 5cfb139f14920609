/*
 * Builds and tears down the controls that show remote node 7 on the measurement form.
 * Init_PanelConNode07 clears the shared parameter-changed flag and creates the node panel, its
 * buttons and status labels. It then handles the three sensor slots in turn: each gets a panel and
 * an active check box, and only when that box is checked, the full set of detail controls.
 * Dispose_panelConNode07 first calls the node's Replace steps and Calcul_Rect(7) while the
 * controls still exist, then disposes the node panel, the main-portion controls and the sensor
 * panels. Every Dispose call is null-guarded, so controls that were never created, or were nulled
 * after an edit, are skipped.
 */
using System.Windows.Forms;
using GalnoDor;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {

        /// <summary>
        /// Releases each control that Init_panelConNode07Sensor2 and its edit handlers can create
        /// for sensor 2: the labels together with their text boxes and combo boxes. Every field is
        /// null-checked because detail controls exist only if the sensor was active when the panel
        /// was built. The fields are not reset to null here, so afterwards they still reference
        /// disposed controls.
        /// </summary>
        private void Dispose_panelCondNode07Sensor2()
        {
            if (labelConNode07Sensor2Kind != null)
                labelConNode07Sensor2Kind.Dispose();
            if (conboBoxlabelConNode07Sensor2Kind != null)
                conboBoxlabelConNode07Sensor2Kind.Dispose();
            if (labelConNode07Sensor2Info != null)
                labelConNode07Sensor2Info.Dispose();
            if (textBoxConNode07Sensor2Info != null)
                textBoxConNode07Sensor2Info.Dispose();
            if (labelConNode07Sensor2Location != null)
                labelConNode07Sensor2Location.Dispose();
            if (textBoxConNode07Sensor2Location != null)
                textBoxConNode07Sensor2Location.Dispose();
            if (labelConNode07Sensor2MaxMin != null)
                labelConNode07Sensor2MaxMin.Dispose();
            if (labelConNode07Sensor2MaxValue != null)
                labelConNode07Sensor2MaxValue.Dispose();
            if (labelConNode07Sensor2MinValue != null)
                labelConNode07Sensor2MinValue.Dispose();
            if (labelConNode07Sensor2DisplayMax != null)
                labelConNode07Sensor2DisplayMax.Dispose();
            if (textBoxConNode07Sensor2DisplayMax != null)
                textBoxConNode07Sensor2DisplayMax.Dispose();
            if (labelConNode07Sensor2DisplayMin != null)
                labelConNode07Sensor2DisplayMin.Dispose();
            if (textBoxConNode07Sensor2DisplayMin != null)
                textBoxConNode07Sensor2DisplayMin.Dispose();
            if (labelConNode07Sensor2PermittedMax != null)
                labelConNode07Sensor2PermittedMax.Dispose();
            if (textBoxConNode07Sensor2PermittedMax != null)
                textBoxConNode07Sensor2PermittedMax.Dispose();
            if (labelConNode07Sensor2PermittedMin != null)
                labelConNode07Sensor2PermittedMin.Dispose();
            if (textBoxConNode07Sensor2PermittedMin != null)
                textBoxConNode07Sensor2PermittedMin.Dispose();
            if (labelConNode07Sensor2Unit != null)
                labelConNode07Sensor2Unit.Dispose();
            if (comboBoxConNode07Sensor2Unit != null)
                comboBoxConNode07Sensor2Unit.Dispose();
            if (labelConNode07Sensor2Percent != null)
                labelConNode07Sensor2Percent.Dispose();
            if (textBoxConNode07Sensor2Percent != null)
                textBoxConNode07Sensor2Percent.Dispose();
            // Sensor 2's ADC, coefficient and voltage values are each shown as a label paired with
            // an editing text box, and each half of a pair is guarded on its own.
            if (labelConNode07Sensor2ADCA != null)
                labelConNode07Sensor2ADCA.Dispose();
            if (textBoxConNode07Sensor2ADCA != null)
                textBoxConNode07Sensor2ADCA.Dispose();
            if (labelConNode07Sensor2ADCB != null)
                labelConNode07Sensor2ADCB.Dispose();
            if (textBoxConNode07Sensor2ADCB != null)
                textBoxConNode07Sensor2ADCB.Dispose();
            if (labelConNode07Sensor2CoefA != null)
                labelConNode07Sensor2CoefA.Dispose();
            if (textBoxConNode07Sensor2CoefA != null)
                textBoxConNode07Sensor2CoefA.Dispose();
            if (labelConNode07Sensor2CoefB != null)
                labelConNode07Sensor2CoefB.Dispose();
            if (textBoxConNode07Sensor2CoefB != null)
                textBoxConNode07Sensor2CoefB.Dispose();
            if (labelConNode07Sensor2LastCalibrated != null)
                labelConNode07Sensor2LastCalibrated.Dispose();
            if (labelConNode07Sensor2VoltageMax != null)
                labelConNode07Sensor2VoltageMax.Dispose();
            if (textBoxConNode07Sensor2VoltageMax != null)
                textBoxConNode07Sensor2VoltageMax.Dispose();
            if (labelConNode07Sensor2VoltageMin != null)
                labelConNode07Sensor2VoltageMin.Dispose();
            if (textBoxConNode07Sensor2VoltageMin != null)
                textBoxConNode07Sensor2VoltageMin.Dispose();
            if (labelConNode07Sensor2AveragePoint != null)
                labelConNode07Sensor2AveragePoint.Dispose();
            if (textBoxConNode07Sensor2AveragePoint != null)
                textBoxConNode07Sensor2AveragePoint.Dispose();
            // The high-elimination check box governs the visibility of the average-count and
            // ADC-permit labels below.
            if (checkBoxConNode07Sensor2HighElelimation != null)
                checkBoxConNode07Sensor2HighElelimation.Dispose();
            // The average-count and ADC-permit text boxes exist only while an edit is open. Their
            // commit handlers and the high-elimination handler dispose them and null the fields,
            // so these guards often skip them.
            if (labelConNode07Sensor2AverageCount != null)
                labelConNode07Sensor2AverageCount.Dispose();
            if (textBoxConNode07Sensor2AverageCount != null)
                textBoxConNode07Sensor2AverageCount.Dispose();
            if (labelConNode07Sensor2ADCPermit != null)
                labelConNode07Sensor2ADCPermit.Dispose();
            if (textBoxConNode07Sensor2ADCPermit != null)
                textBoxConNode07Sensor2ADCPermit.Dispose();
        }

        /// <summary>
        /// Builds the node 7 view in a fixed order: node panel, then the buttons, then the status
        /// and assigned-sensor labels, then the three sensor sections.
        /// </summary>
        private void Init_PanelConNode07()
        {
            // Cleared before the rebuild so that the view starts with no pending change. The edit
            // handlers set it back to true once the user starts an edit.
            PDAT_M1Parameter.ParamChanged = false;
            Creat_panelConNode07();
            Creat_buttonConNode07Active();
            Creat_buttonConNode07MesureStatus();
            Creat_labelConNode07NetworkAddress();
            Creat_labelConNode07MacAddress();
            Creat_labelConNode07RemoteName();
            Creat_labelConNode07RemoteSite();
            Creat_labelConNode07LotNumber();
            Creat_labelConNode07ProductName();
            Creat_labelConNode07Method();
            Creat_labelConNode07DataStatus();
            Creat_labelConNode07Sampling();
            Creat_labelConNode07InternalTemp();
            Creat_labelConNode07Voltage();
            Creat_labelConNode07Last_LQI();
            Creat_labelConNode07ADCBatt();
            Creat_labelConNode07AssignedSensor0();
            Creat_labelConNode07AssignedSensor1();
            Creat_labelConNode07AssignedSensor2();

            // For each sensor, the panel is created before the active check box and the Init call.
            // Init_panelConNode07SensorN reads that check box's Checked state, and the sensor 2
            // detail controls add themselves to panelConNode07Sensor2, so neither may be null at
            // that point.
            Creat_panelConNode07Sensor0();
            Creat_checkBoxNode07Sensor0Active();
            Init_panelConNode07Sensor0();

            Creat_panelConNode07Sensor1();
            Creat_checkBoxNode07Sensor1Active();
            Init_panelConNode07Sensor1();

            Creat_panelConNode07Sensor2();
            Creat_checkBoxNode07Sensor2Active();
            Init_panelConNode07Sensor2();
        }

        /// <summary>
        /// Creates the sensor 0 detail controls only when checkBoxNode07Sensor0Active is checked;
        /// otherwise the slot keeps just its panel and check box. If the check box has not been
        /// created yet, reading Checked throws a NullReferenceException.
        /// </summary>
        private void Init_panelConNode07Sensor0()
        {
            if (checkBoxNode07Sensor0Active.Checked)
            {
                Creat_labelConNode07Sensor0Kind();
                Creat_labelConNode07Sensor0Info();
                Creat_labelConNode07Sensor0Location();
                Creat_labelConNode07Sensor0MaxMin();
                Creat_labelConNode07Sensor0MaxValue();
                Creat_labelConNode07Sensor0MinValue();
                Creat_labelConNode07Sensor0DisplayMax();
                Creat_labelConNode07Sensor0DisplayMin();
                Creat_labelConNode07Sensor0PermittedMax();
                Creat_labelConNode07Sensor0PermittedMin();
                Creat_labelConNode07Sensor0Unit();
                Creat_labelConNode07Sensor0Percent();
                Creat_labelConNode07Sensor0ADCA();
                Creat_labelConNode07Sensor0ADCB();
                Creat_labelConNode07Sensor0CoefA();
                Creat_labelConNode07Sensor0CoefB();
                Creat_labelConNode07Sensor0LastCalibrated();
                Creat_labelConNode07Sensor0VoltageMax();
                Creat_labelConNode07Sensor0VoltageMin();
                Creat_labelConNode07Sensor0AveragePoint();
                Creat_labelConNode07Sensor0AverageCount();
                Creat_labelConNode07Sensor0ADCPermit();
                // Created last because it sets the Visible state of the average-count and
                // ADC-permit labels made just above. Called earlier, it would find those fields
                // null or still pointing at older labels.
                Creat_checkBoxConNode07Sensor0HighElelimation();
            }
        }
        /// <summary>
        /// Same pattern for slot 1, gated on checkBoxNode07Sensor1Active.
        /// </summary>
        private void Init_panelConNode07Sensor1()
        {
            if (checkBoxNode07Sensor1Active.Checked)
            {
                Creat_labelConNode07Sensor1Kind();
                Creat_labelConNode07Sensor1Info();
                Creat_labelConNode07Sensor1Location();
                Creat_labelConNode07Sensor1MaxMin();
                Creat_labelConNode07Sensor1MaxValue();
                Creat_labelConNode07Sensor1MinValue();
                Creat_labelConNode07Sensor1DisplayMax();
                Creat_labelConNode07Sensor1DisplayMin();
                Creat_labelConNode07Sensor1PermittedMax();
                Creat_labelConNode07Sensor1PermittedMin();
                Creat_labelConNode07Sensor1Unit();
                Creat_labelConNode07Sensor1Percent();
                Creat_labelConNode07Sensor1ADCA();
                Creat_labelConNode07Sensor1ADCB();
                Creat_labelConNode07Sensor1CoefA();
                Creat_labelConNode07Sensor1CoefB();
                Creat_labelConNode07Sensor1LastCalibrated();
                Creat_labelConNode07Sensor1VoltageMax();
                Creat_labelConNode07Sensor1VoltageMin();
                Creat_labelConNode07Sensor1AveragePoint();
                Creat_labelConNode07Sensor1AverageCount();
                Creat_labelConNode07Sensor1ADCPermit();
                Creat_checkBoxConNode07Sensor1HighElelimation();
            }
        }
        /// <summary>
        /// Same pattern for slot 2. The controls created here are the ones
        /// Dispose_panelCondNode07Sensor2 releases.
        /// </summary>
        private void Init_panelConNode07Sensor2()
        {
            if (checkBoxNode07Sensor2Active.Checked)
            {
                Creat_labelConNode07Sensor2Kind();
                Creat_labelConNode07Sensor2Info();
                Creat_labelConNode07Sensor2Location();
                Creat_labelConNode07Sensor2MaxMin();
                Creat_labelConNode07Sensor2MaxValue();
                Creat_labelConNode07Sensor2MinValue();
                Creat_labelConNode07Sensor2DisplayMax();
                Creat_labelConNode07Sensor2DisplayMin();
                Creat_labelConNode07Sensor2PermittedMax();
                Creat_labelConNode07Sensor2PermittedMin();
                Creat_labelConNode07Sensor2Unit();
                Creat_labelConNode07Sensor2Percent();
                Creat_labelConNode07Sensor2ADCA();
                Creat_labelConNode07Sensor2ADCB();
                Creat_labelConNode07Sensor2CoefA();
                Creat_labelConNode07Sensor2CoefB();
                Creat_labelConNode07Sensor2LastCalibrated();
                Creat_labelConNode07Sensor2VoltageMax();
                Creat_labelConNode07Sensor2VoltageMin();
                Creat_labelConNode07Sensor2AveragePoint();
                Creat_labelConNode07Sensor2AverageCount();
                Creat_labelConNode07Sensor2ADCPermit();
                // Must stay after the AverageCount and ADCPermit label creators, because it reads
                // both of those labels immediately.
                Creat_checkBoxConNode07Sensor2HighElelimation();
            }
        }

        /// <summary>
        /// Disposes the node 7 main-portion controls. These are the status labels plus the text
        /// boxes and combo boxes for remote site, lot number and sampling time. Each is disposed
        /// only if its field is non-null.
        /// </summary>
        private void Dispose_panelConNode07Main()
        {
            if (labelConNode07NetworkAddress != null)
                labelConNode07NetworkAddress.Dispose();
            if (labelConNode07MacAddress != null)
                labelConNode07MacAddress.Dispose();
            if (labelConNode07RemoteName != null)
                labelConNode07RemoteName.Dispose();
            if (labelConNode07RemoteSite != null)
                labelConNode07RemoteSite.Dispose();
            if (textBoxConNode07RemoteSite != null)
                textBoxConNode07RemoteSite.Dispose();
            if (labelConNode07LotNumber != null)
                labelConNode07LotNumber.Dispose();
            if (textBoxConNode07LotNumber != null)
                textBoxConNode07LotNumber.Dispose();
            if (labelConNode07ProductName != null)
                labelConNode07ProductName.Dispose();
            if (labelConNode07Method != null)
                labelConNode07Method.Dispose();
            if (labelConNode07DataStatus != null)
                labelConNode07DataStatus.Dispose();
            if (labelConNode07Sampling != null)
                labelConNode07Sampling.Dispose();
            // The sampling minute and second each have a combo box and a text box field. All four
            // are guarded separately, since any of them may not exist.
            if (comboBoxBoxConNode07SamplingMinute != null) comboBoxBoxConNode07SamplingMinute.Dispose();
            if (comboBoxBoxConNode07SamplingSecond != null) comboBoxBoxConNode07SamplingSecond.Dispose();
            if (textBoxConNode07SamplingMinute != null) textBoxConNode07SamplingMinute.Dispose();
            if (textBoxConNode07SamplingSecond != null) textBoxConNode07SamplingSecond.Dispose();
            if (labelConNode07InternalTemp != null)
                labelConNode07InternalTemp.Dispose();
            if (labelConNode07Voltage != null)
                labelConNode07Voltage.Dispose();
            if (labelConNode07Last_LQI != null)
                labelConNode07Last_LQI.Dispose();
            if (labelConNode07ADCBatt != null)
                labelConNode07ADCBatt.Dispose();
            if (labelConNode07AssignedSensor0 != null)
                labelConNode07AssignedSensor0.Dispose();
            if (labelConNode07AssignedSensor1 != null)
                labelConNode07AssignedSensor1.Dispose();
            if (labelConNode07AssignedSensor2 != null)
                labelConNode07AssignedSensor2.Dispose();
        }


        /// <summary>
        /// Tears down node 7. The Replace_Remote07 calls for the three sensors and the main
        /// portion, and Calcul_Rect(7), are made before anything is disposed, so they run while all
        /// of the node's controls still exist.
        /// </summary>
        private void Dispose_panelConNode07()
        {
            Replace_Remote07Sensor0();
            Replace_Remote07Sensor1();
            Replace_Remote07Sensor2();
            Replace_Remote07MainPortion();
            Calcul_Rect(7);
            // In Windows Forms, disposing a container also disposes the controls in its Controls
            // collection. Some of the individual Dispose calls below may therefore reach controls
            // that are already disposed.
            if (panelConNode07 != null)
                panelConNode07.Dispose();

            Dispose_panelConNode07Main();

            // Sensor 0's detail controls are released through Dispose_panelCondNode07Sensor0
            // before its check box and panel.
            Dispose_panelCondNode07Sensor0();
            if (checkBoxNode07Sensor0Active != null)
                checkBoxNode07Sensor0Active.Dispose();
            if (panelConNode07Sensor0 != null)
                panelConNode07Sensor0.Dispose();

            if (panelConNode07Sensor1 != null)
                panelConNode07Sensor1.Dispose();
            if (checkBoxNode07Sensor1Active != null)
                checkBoxNode07Sensor1Active.Dispose();
            if (panelConNode07Sensor1 != null)
                panelConNode07Sensor1.Dispose();

            // The sensor 2 detail controls were added to panelConNode07Sensor2, so disposing that
            // panel also disposes them as its children.
            if (panelConNode07Sensor2 != null)
                panelConNode07Sensor2.Dispose();
            if (checkBoxNode07Sensor2Active != null)
                checkBoxNode07Sensor2Active.Dispose();
            if (panelConNode07Sensor2 != null)
                panelConNode07Sensor2.Dispose();
        }
    }
}
