/*
 * Refreshes the product-content panels for three control sensors under Node3 of the currently
 * selected product. Each method tints its sensor's panel by whether the sensor is assigned, then
 * rewrites the kind, unit, allowed-limit and display-limit labels from that sensor's stored
 * settings. The methods share only the form's controls and the static parameter data. Each writes
 * only its own controls, so they can run in any order. Every value is read through
 * Product[Selected_Product] at call time, so the labels follow whichever product is selected when
 * a method runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter {
	public partial class PDAT_Model1_Enter : Form {

		/// <summary>
		/// Shows ControlSensor0. Calling it again after the sensor's data changes simply redraws
		/// the same panel and labels from the current values.
		/// </summary>
		private void Revise_ProductContentNode3ControlSensor0() {

			// An assigned sensor gets the LemonChiffon tint and an unassigned one turns
			// Transparent, so the panel colour alone tells whether this sensor slot is in use.
			panelProductContentNode3ControlSensor0.BackColor =(
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned
					? Color.FromName("LemonChiffon")
					: Color.FromName("Transparent")
				);
			// The kind label puts the display name that EnumName_SensorKind gives for the stored
			// Kind into the kind format that all three sensors share.
			labelProductContentNode3ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind));
			labelProductContentNode3ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);

			// The format string is built at run time from the fixed prefix plus the text
			// EnumFormat_SensorKind returns for this Kind. So the Kind decides how argument {0}
			// (the limit) and argument {1} (the Unit) are laid out. If that text uses an index
			// above {1}, string.Format throws a FormatException.
			labelProductContentNode3ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			// The minimum uses the same Kind-dependent layout as the maximum above, so the two
			// allowed limits always read alike.
			labelProductContentNode3ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);

			// The display limits reuse the allowed limits' format with their own prefix. All four
			// limit labels therefore show numbers in the same shape for a given Kind.
			labelProductContentNode3ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			labelProductContentNode3ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
		}
		/// <summary>
		/// Does the same steps as the sensor 0 method, but for ControlSensor1 and its own controls.
		/// </summary>
		private void Revise_ProductContentNode3ControlSensor1() {

			// Unlike the other two sensors, this tint name comes from the field
			// BackColorpanelProductContentNodeControlSensor1. Color.FromName turns a name that is
			// not a known colour into a colour whose ARGB value is zero, which draws fully
			// transparent.
			panelProductContentNode3ControlSensor1.BackColor =(
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned
					? Color.FromName(BackColorpanelProductContentNodeControlSensor1)
					: Color.FromName("Transparent")
				);
			// If Kind changes, EnumName_SensorKind and the limit formats below both follow it on
			// the next call.
			labelProductContentNode3ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind));
			labelProductContentNode3ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);

			// Limit and Unit are passed as separate arguments, so changing the unit alone changes
			// these labels without touching the stored limit values.
			labelProductContentNode3ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
			labelProductContentNode3ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);

			labelProductContentNode3ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
			labelProductContentNode3ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
		}
		/// <summary>
		/// Does the same steps for ControlSensor2 of Node3.
		/// </summary>
		private void Revise_ProductContentNode3ControlSensor2() {

			// LightCyan marks this sensor as assigned, which sets it apart from the sensor 0 tint.
			panelProductContentNode3ControlSensor2.BackColor =(
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned
					? Color.FromName("LightCyan")
					: Color.FromName("Transparent")
				);
			labelProductContentNode3ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind));
			labelProductContentNode3ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);

			// Like the other sensors, each limit label here is rebuilt from the current Kind,
			// value and Unit on every call.
			labelProductContentNode3ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
			labelProductContentNode3ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);

			labelProductContentNode3ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
			// This label keeps the prefix "表示最少" exactly as the other two sensors write it, so the
			// display-minimum labels match across all three panels.
			labelProductContentNode3ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
		}
	}
}
