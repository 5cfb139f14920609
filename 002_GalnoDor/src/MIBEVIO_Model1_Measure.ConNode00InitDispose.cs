/*
 * Builds and tears down the WinForms controls for connected node 00 in the measure view, with
 * their values kept in PDAT_M1Parameter. Init_PanelConNode00 first clears ParamChanged. It then
 * creates the main panel and its status labels. For each of the three sensors it creates a
 * sub-panel and an active check box, and creates the sensor's detail controls only when that box
 * is checked. Dispose_panelConNode00 reverses this: it runs the Replace_ calls and Calcul_Rect(0),
 * then disposes the main panel, the main-portion controls and the sensor panels and check boxes.
 */
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure
	{
		
		private void Init_PanelConNode00()
		{
			// ParamChanged is reset before any control exists, so it reflects only edits made
			// after this panel was built; the sensor editing handlers set it back to true.
			PDAT_M1Parameter.ParamChanged = false;
			
			// The main panel is created first, ahead of the labels that make up its content.
			Creat_panelConNode00();
			Creat_buttonConNode00Active();
			Creat_buttonConNode00MesureStatus();
			Creat_labelConNode00NetworkAddress();
			Creat_labelConNode00MacAddress();
			Creat_labelConNode00RemoteName();
			Creat_labelConNode00RemoteSite();
			Creat_labelConNode00LotNumber();
			Creat_labelConNode00ProductName();
			Creat_labelConNode00Method();
			Creat_labelConNode00DataStatus();
			Creat_labelConNode00Sampling();
			Creat_labelConNode00InternalTemp();
			Creat_labelConNode00Voltage();
			Creat_labelConNode00Last_LQI();
			Creat_labelConNode00ADCBatt();
			Creat_labelConNode00AssignedSensor0();
			Creat_labelConNode00AssignedSensor1();
			Creat_labelConNode00AssignedSensor2();

			// Each sensor follows the same order: panel, then active check box, then Init_.
			// Init_panelConNode00SensorN reads the check box's Checked state, and the sensor
			// creators add their controls to the sensor panel (panelConNode00Sensor2.Controls.Add
			// in the sensor 2 code), so reordering these calls would hit null fields.
			Creat_panelConNode00Sensor0();//Aenderung fuer 3 Sensoren
			Creat_checkBoxNode00Sensor0Active();//Aenderung fuer 3 Sensoren
			Init_panelConNode00Sensor0();//Aenderung fuer 3 Sensoren
			
			Creat_panelConNode00Sensor1();//Aenderung fuer 3 Sensoren
			Creat_checkBoxNode00Sensor1Active();//Aenderung fuer 3 Sensoren
			Init_panelConNode00Sensor1();//Aenderung fuer 3 Sensoren
			
			Creat_panelConNode00Sensor2();//Aenderung fuer 3 Sensoren
			Creat_checkBoxNode00Sensor2Active();//Aenderung fuer 3 Sensoren
			Init_panelConNode00Sensor2();//Aenderung fuer 3 Sensoren
			
		}
		/// <summary>
		/// Sensor 0's detail controls are created only when its active box is checked; when it is
		/// unchecked nothing is created and the detail fields keep whatever they held before.
		/// </summary>
		private void Init_panelConNode00Sensor0()
		{
			if (checkBoxNode00Sensor0Active.Checked)
			{
				Creat_labelConNode00Sensor0Kind();
				Creat_labelConNode00Sensor0Info();
				Creat_labelConNode00Sensor0Location();
				Creat_labelConNode00Sensor0MaxMin();
				Creat_labelConNode00Sensor0MaxValue();
				Creat_labelConNode00Sensor0MinValue();
				Creat_labelConNode00Sensor0DisplayMax();
				Creat_labelConNode00Sensor0DisplayMin();
				Creat_labelConNode00Sensor0PermittedMax();
				Creat_labelConNode00Sensor0PermittedMin();
				Creat_labelConNode00Sensor0Unit();
				Creat_labelConNode00Sensor0Percent();
				Creat_labelConNode00Sensor0ADCA();
				Creat_labelConNode00Sensor0ADCB();
				Creat_labelConNode00Sensor0CoefA();
				Creat_labelConNode00Sensor0CoefB();
				Creat_labelConNode00Sensor0LastCalibrated();
				Creat_labelConNode00Sensor0VoltageMax();
				Creat_labelConNode00Sensor0VoltageMin();
				Creat_labelConNode00Sensor0AveragePoint();
				
						// The average-count and ADC-permit labels must be created before the
						// HighElelimation check box. That check box's creator sets both labels'
						// Visible, and would throw a NullReferenceException on a first build if
						// they were still null.
						Creat_labelConNode00Sensor0AverageCount();
						Creat_labelConNode00Sensor0ADCPermit();
						Creat_checkBoxConNode00Sensor0HighElelimation();
			}
		}
		private void Init_panelConNode00Sensor1() //Aenderung fuer 3 sensor
		{
			if (checkBoxNode00Sensor1Active.Checked)
			{
				Creat_labelConNode00Sensor1Kind();
				Creat_labelConNode00Sensor1Info();
				Creat_labelConNode00Sensor1Location();
				Creat_labelConNode00Sensor1MaxMin();
				Creat_labelConNode00Sensor1MaxValue();
				Creat_labelConNode00Sensor1MinValue();
				Creat_labelConNode00Sensor1DisplayMax();
				Creat_labelConNode00Sensor1DisplayMin();
				Creat_labelConNode00Sensor1PermittedMax();
				Creat_labelConNode00Sensor1PermittedMin();
				Creat_labelConNode00Sensor1Unit();
				Creat_labelConNode00Sensor1Percent();
				Creat_labelConNode00Sensor1ADCA();
				Creat_labelConNode00Sensor1ADCB();
				Creat_labelConNode00Sensor1CoefA();
				Creat_labelConNode00Sensor1CoefB();
				Creat_labelConNode00Sensor1LastCalibrated();
				Creat_labelConNode00Sensor1VoltageMax();
				Creat_labelConNode00Sensor1VoltageMin();
				Creat_labelConNode00Sensor1AveragePoint();
		
						// The same order rule holds for sensor 1: both labels before the check box
						// that sets their visibility.
						Creat_labelConNode00Sensor1AverageCount();
						Creat_labelConNode00Sensor1ADCPermit();
						Creat_checkBoxConNode00Sensor1HighElelimation();
			}
		}
		private void Init_panelConNode00Sensor2() //Aenderung fuer 3 sensor
		{
			if (checkBoxNode00Sensor2Active.Checked)
			{
				Creat_labelConNode00Sensor2Kind();
				Creat_labelConNode00Sensor2Info();
				Creat_labelConNode00Sensor2Location();
				Creat_labelConNode00Sensor2MaxMin();
				Creat_labelConNode00Sensor2MaxValue();
				Creat_labelConNode00Sensor2MinValue();
				Creat_labelConNode00Sensor2DisplayMax();
				Creat_labelConNode00Sensor2DisplayMin();
				Creat_labelConNode00Sensor2PermittedMax();
				Creat_labelConNode00Sensor2PermittedMin();
				Creat_labelConNode00Sensor2Unit();
				Creat_labelConNode00Sensor2Percent();
				Creat_labelConNode00Sensor2ADCA();
				Creat_labelConNode00Sensor2ADCB();
				Creat_labelConNode00Sensor2CoefA();
				Creat_labelConNode00Sensor2CoefB();
				Creat_labelConNode00Sensor2LastCalibrated();
				Creat_labelConNode00Sensor2VoltageMax();
				Creat_labelConNode00Sensor2VoltageMin();
				Creat_labelConNode00Sensor2AveragePoint();
				
						// The same order rule holds for sensor 2, whose check box creator reads
						// these two label fields directly.
						Creat_labelConNode00Sensor2AverageCount();
						Creat_labelConNode00Sensor2ADCPermit();
						Creat_checkBoxConNode00Sensor2HighElelimation();
			}
		}		
		/// <summary>
		/// Disposes the main-portion labels and the text boxes and combo boxes that may have been
		/// opened for them. Each field is null-checked because some may never have been created.
		/// The fields are not reset to null, so a later call sees the old, disposed references.
		/// </summary>
		private void Dispose_panelConNode00Main()
		{
			if (labelConNode00NetworkAddress != null) {labelConNode00NetworkAddress.Dispose();}
			if (labelConNode00MacAddress != null) {labelConNode00MacAddress.Dispose();}
			if (labelConNode00RemoteName != null) {labelConNode00RemoteName.Dispose();}
			if (labelConNode00RemoteSite != null) {labelConNode00RemoteSite.Dispose();}
			if (textBoxConNode00RemoteSite != null) {textBoxConNode00RemoteSite.Dispose();}
			if (labelConNode00LotNumber != null) {labelConNode00LotNumber.Dispose();}
			if (textBoxConNode00LotNumber != null) {textBoxConNode00LotNumber.Dispose();}
			if (labelConNode00ProductName != null) {labelConNode00ProductName.Dispose();}
			if (labelConNode00Method != null) {labelConNode00Method.Dispose();}
			if (labelConNode00DataStatus != null) {labelConNode00DataStatus.Dispose();}
			if (labelConNode00Sampling != null) {labelConNode00Sampling.Dispose();}
			if (comboBoxBoxConNode00SamplingMinute != null) {comboBoxBoxConNode00SamplingMinute.Dispose();}
			if (comboBoxBoxConNode00SamplingSecond != null) {comboBoxBoxConNode00SamplingSecond.Dispose();}
			if (textBoxConNode00SamplingMinute != null) {textBoxConNode00SamplingMinute.Dispose();}
			if (textBoxConNode00SamplingSecond != null) {textBoxConNode00SamplingSecond.Dispose();}
			if (labelConNode00InternalTemp != null) {labelConNode00InternalTemp.Dispose();}
			if (labelConNode00Voltage != null) {labelConNode00Voltage.Dispose();}
			if (labelConNode00Last_LQI != null) {labelConNode00Last_LQI.Dispose();}
			if (labelConNode00ADCBatt != null) {labelConNode00ADCBatt.Dispose();}
			if (labelConNode00AssignedSensor0 != null) {labelConNode00AssignedSensor0.Dispose();}
			if (labelConNode00AssignedSensor1 != null) {labelConNode00AssignedSensor1.Dispose();}
			if (labelConNode00AssignedSensor2 != null) {labelConNode00AssignedSensor2.Dispose();}
		}
		/// <summary>
		/// Tears down the whole node 00 view. The Replace_ calls and Calcul_Rect(0) run first,
		/// while every control still exists, and only after them does any Dispose happen.
		/// </summary>
		private void Dispose_panelConNode00() //Aenderung fuer 3 sensor
		{
			Replace_Remote00Sensor0();
			Replace_Remote00Sensor1();
			Replace_Remote00Sensor2();
			Replace_Remote00MainPortion();
			Calcul_Rect(0);
				
			// Disposing a WinForms parent control also disposes the controls in its Controls
			// collection, so children of panelConNode00 are already disposed when the following
			// calls reach them.
			if (panelConNode00 != null) {panelConNode00.Dispose();}
			Dispose_panelConNode00Main();

			// Sensor 0's detail controls are disposed one by one before its check box and panel.
			Dispose_panelCondNode00Sensor0();
			if (checkBoxNode00Sensor0Active != null) {checkBoxNode00Sensor0Active.Dispose();}
			if (panelConNode00Sensor0 != null) {panelConNode00Sensor0.Dispose();} //Aenderung fuer 3 Sensoren
			
			if (panelConNode00Sensor1 != null) {panelConNode00Sensor1.Dispose();}//Aenderung fuer 3 Sensoren
			if (checkBoxNode00Sensor1Active != null) {checkBoxNode00Sensor1Active.Dispose();}
			if (panelConNode00Sensor1 != null) {panelConNode00Sensor1.Dispose();}//Aenderung fuer 3 Sensoren
			
			if (panelConNode00Sensor2 != null) {panelConNode00Sensor2.Dispose();}//Aenderung fuer 3 Sensoren
			if (checkBoxNode00Sensor2Active != null) {checkBoxNode00Sensor2Active.Dispose();}//Aenderung fuer 3 Sensoren
			if (panelConNode00Sensor2 != null) {panelConNode00Sensor2.Dispose();}//Aenderung fuer 3 Sensoren
							
		}
		

		
	}
}
