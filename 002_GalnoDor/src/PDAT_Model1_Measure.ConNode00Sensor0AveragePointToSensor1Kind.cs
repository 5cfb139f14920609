/*
 * Lets the user edit the sensor 0 and sensor 1 settings of remote node 0 on the measurement form,
 * working directly on PDAT_M1Parameter.Remote[0] and raising PDAT_M1Parameter.ParamChanged when a
 * value is touched. For sensor 0, clicking a label swaps in a small TextBox, and double-clicking
 * that box parses the text, stores it, disposes the box and rewrites the label. For sensor 1, a
 * click on its panel commits every edit box still open in one pass. Each control field is tested
 * for null before use, so which controls exist at a given moment decides what each method touches.
 * Panels must be created before the Creat_ methods add controls to them.
 */
using System;
using System.Drawing;     //Colorクラスの為
using System.Collections;   //ArrayListを使うため追加
using System.Runtime.InteropServices;   //DLL関数を使うため追加
using System.Windows.Forms;
using PDAT_Common_Model1;
using GalnoDor;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		//--------------------------------------------------------------------------
		void textBoxConNode00Sensor0AveragePoint_DoubleClick(object sender, System.EventArgs e)
		{
			// iValue stays 0 when parsing fails, but it is only stored on success, so text such as
			// "abc" or "" leaves AveragePoint at its previous value.
			int iValue = 0;
			if(Int32.TryParse(textBoxConNode00Sensor0AveragePoint.Text, out iValue))
			{
				PDAT_M1Parameter.Remote[0].Sensor0.AveragePoint = iValue;
			}
			// The flag is raised even when parsing failed and nothing was stored.
			PDAT_M1Parameter.ParamChanged = true;
			textBoxConNode00Sensor0AveragePoint.Dispose();
			// Nulling the field after Dispose lets the null checks in the Creat_ and Dispose_
			// methods treat the edit as closed.
			textBoxConNode00Sensor0AveragePoint = null;
			// The label is rebuilt from the stored value rather than the typed text, so after an
			// invalid entry it shows the old value again.
			labelConNode00Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor0.AveragePoint);
		}
		//--------------------------------------------------------------------------
		void Creat_checkBoxConNode00Sensor0HighElelimation()
		{			
			// Calling this again replaces the checkbox; the old one is disposed first so two
			// stacked checkboxes do not remain in the panel.
			if(checkBoxConNode00Sensor0HighElelimation != null)
			{
				checkBoxConNode00Sensor0HighElelimation.Dispose();
			}
			checkBoxConNode00Sensor0HighElelimation = new CheckBox();
			panelConNode00Sensor0.Controls.Add(checkBoxConNode00Sensor0HighElelimation);
			// Design coordinates are multiplied by the window scale factors; with
			// MagnifYMainWindow at 1.5, the y value 280 becomes 420.
			checkBoxConNode00Sensor0HighElelimation.Location = new Point((int)(03 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
			checkBoxConNode00Sensor0HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			checkBoxConNode00Sensor0HighElelimation.AutoSize = true;
			checkBoxConNode00Sensor0HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
			checkBoxConNode00Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[0].Sensor0.HighElelimation;
			// These two lines dereference the AverageCount and ADCPermit labels without a null
			// check, so Creat_labelConNode00Sensor0AverageCount and
			// Creat_labelConNode00Sensor0ADCPermit must already have run. Those creators also set
			// Visible to false, so running them after this method would hide the labels whatever
			// the flag says.
			labelConNode00Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[0].Sensor0.HighElelimation;
			labelConNode00Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[0].Sensor0.HighElelimation;
			// The handler is attached only after Checked has been set from the stored value, so
			// the initial assignment does not run the handler and does not raise ParamChanged.
			checkBoxConNode00Sensor0HighElelimation.CheckedChanged += new System.EventHandler(checkBoxConNode00Sensor0HighElelimation_CheckedChanged);
		}
		//--------------------------------------------------------------------------
		void checkBoxConNode00Sensor0HighElelimation_CheckedChanged(object sender, System.EventArgs e)
		{
			// Any AverageCount or ADCPermit edit box still open is disposed without its text being
			// parsed, so a pending edit is dropped when the checkbox is toggled.
			if(textBoxConNode00Sensor0AverageCount != null)
			{
				textBoxConNode00Sensor0AverageCount.Dispose();
				textBoxConNode00Sensor0AverageCount = null;
			}
			if(textBoxConNode00Sensor0ADCPermit != null)
			{
				textBoxConNode00Sensor0ADCPermit.Dispose();
				textBoxConNode00Sensor0ADCPermit = null;
			}
			// The stored flag follows the checkbox, and the two dependent labels are shown only
			// while it is true.
			PDAT_M1Parameter.Remote[0].Sensor0.HighElelimation = checkBoxConNode00Sensor0HighElelimation.Checked;
			PDAT_M1Parameter.ParamChanged = true;
			labelConNode00Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[0].Sensor0.HighElelimation;
			labelConNode00Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[0].Sensor0.HighElelimation;
		}
		//--------------------------------------------------------------------------
		void Creat_labelConNode00Sensor0AverageCount()
		{
			// The label is recreated hidden. Only the HighElelimation checkbox code later makes it
			// visible.
			if(labelConNode00Sensor0AverageCount != null)
			{
				labelConNode00Sensor0AverageCount.Dispose();
			}
			labelConNode00Sensor0AverageCount = new Label();
			panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0AverageCount);
			labelConNode00Sensor0AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			labelConNode00Sensor0AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode00Sensor0AverageCount.AutoSize = true;
			// FormatlabelConNodeSensorAverageCount receives the stored AverageCount as its only
			// argument.
			labelConNode00Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[0].Sensor0.AverageCount);
			labelConNode00Sensor0AverageCount.Visible = false;
			labelConNode00Sensor0AverageCount.Click += new System.EventHandler(labelConNode00Sensor0AverageCount_Click);
		}
		//--------------------------------------------------------------------------
		void labelConNode00Sensor0AverageCount_Click(object sender, System.EventArgs e)
		{
			// While the edit box is open, the label shows only its name without the value, and the
			// value moves into the box.
			labelConNode00Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;
			Creat_textBoxConNode00Sensor0AverageCount();
			// Here ParamChanged is raised when editing opens, before any value is typed. The
			// matching double-click handler does not raise it.
			PDAT_M1Parameter.ParamChanged = true;
		}
		//--------------------------------------------------------------------------
		void Creat_textBoxConNode00Sensor0AverageCount()
		{
			// Opening the editor twice disposes the earlier box, so only one AverageCount box
			// exists at a time.
			if(textBoxConNode00Sensor0AverageCount != null)
			{
				textBoxConNode00Sensor0AverageCount.Dispose();
			}
			textBoxConNode00Sensor0AverageCount = new TextBox();
			panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0AverageCount);
			// The box sits at x 40 on the same row as the label at x 2, and BringToFront keeps it
			// drawn over the label.
			textBoxConNode00Sensor0AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			textBoxConNode00Sensor0AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode00Sensor0AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			textBoxConNode00Sensor0AverageCount.BringToFront();
			// Focus is requested before the text is filled in, so the box already has the caret
			// when the value appears.
			textBoxConNode00Sensor0AverageCount.Focus();
			// "{0:0}" prints the value with no decimals, for example 8 becomes "8".
			textBoxConNode00Sensor0AverageCount.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[0].Sensor0.AverageCount);
			textBoxConNode00Sensor0AverageCount.DoubleClick += new System.EventHandler(textBoxConNode00Sensor0AverageCount_DoubleClick);
		}
		//--------------------------------------------------------------------------
		void textBoxConNode00Sensor0AverageCount_DoubleClick(object sender, System.EventArgs e)
		{
			// Same commit pattern as AveragePoint: a failed parse keeps the previous AverageCount,
			// and the box is removed either way.
			int iValue = 0;
			if(Int32.TryParse(textBoxConNode00Sensor0AverageCount.Text, out iValue))
			{
				PDAT_M1Parameter.Remote[0].Sensor0.AverageCount = iValue;
			}
			// The flag is not raised on this path because the label click already raised it.
			textBoxConNode00Sensor0AverageCount.Dispose();
			textBoxConNode00Sensor0AverageCount = null;
			labelConNode00Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[0].Sensor0.AverageCount);
		}
		//--------------------------------------------------------------------------
		void Creat_labelConNode00Sensor0ADCPermit()
		{
			if(labelConNode00Sensor0ADCPermit != null)
			{
				labelConNode00Sensor0ADCPermit.Dispose();
			}
			labelConNode00Sensor0ADCPermit = new Label();
			panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0ADCPermit);
			// The ADCPermit label starts at x 70, and its edit box appears further right at x 135
			// on the same y of 300.
			labelConNode00Sensor0ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			labelConNode00Sensor0ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode00Sensor0ADCPermit.AutoSize = true;
			// FormatlabelConNodeSensorADCPermit receives the stored ADCPermit as its only
			// argument.
			labelConNode00Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[0].Sensor0.ADCPermit);
			labelConNode00Sensor0ADCPermit.Visible = false;
			labelConNode00Sensor0ADCPermit.Click += new System.EventHandler(labelConNode00Sensor0ADCPermit_Click);
		}
		//--------------------------------------------------------------------------
		void labelConNode00Sensor0ADCPermit_Click(object sender, System.EventArgs e)
		{
			// Unlike the AverageCount label, opening this editor does not raise ParamChanged; the
			// double-click commit raises it instead.
			labelConNode00Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;
			Creat_textBoxConNode00Sensor0ADCPermit();
			
		}
		//--------------------------------------------------------------------------
		void Creat_textBoxConNode00Sensor0ADCPermit()
		{
			if(textBoxConNode00Sensor0ADCPermit != null)
			{
				textBoxConNode00Sensor0ADCPermit.Dispose();
			}
			textBoxConNode00Sensor0ADCPermit = new TextBox();
			panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0ADCPermit);
			textBoxConNode00Sensor0ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
			textBoxConNode00Sensor0ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode00Sensor0ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			textBoxConNode00Sensor0ADCPermit.BringToFront();
			textBoxConNode00Sensor0ADCPermit.Focus();
			// The stored ADCPermit is shown with no decimals as the starting text.
			textBoxConNode00Sensor0ADCPermit.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[0].Sensor0.ADCPermit);
			textBoxConNode00Sensor0ADCPermit.DoubleClick += new System.EventHandler(textBoxConNode00Sensor0ADCPermit_DoubleClick);
		}
		//--------------------------------------------------------------------------
		void textBoxConNode00Sensor0ADCPermit_DoubleClick(object sender, System.EventArgs e)
		{
			// A failed parse leaves ADCPermit unchanged, yet ParamChanged is still raised and the
			// box is still closed.
			int iValue = 0;
			if(Int32.TryParse(textBoxConNode00Sensor0ADCPermit.Text, out iValue))
			{
				PDAT_M1Parameter.Remote[0].Sensor0.ADCPermit = iValue;
			}
			PDAT_M1Parameter.ParamChanged = true;
			textBoxConNode00Sensor0ADCPermit.Dispose();
			textBoxConNode00Sensor0ADCPermit = null;
			// The label is rebuilt from the stored value, so it shows the value actually kept.
			labelConNode00Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[0].Sensor0.ADCPermit);
		}
		//--------------------------------------------------------------------------
		void Dispose_panelCondNode00Sensor0()
		{
		  // Tears down every sensor 0 control that exists, one null test per field, label before
		  // its editor. The fields keep their references after Dispose, so the Creat_ methods will
		  // call Dispose on them again before making new ones.
		  if(labelConNode00Sensor0Kind != null)
		  {
		    labelConNode00Sensor0Kind.Dispose();
		  }
		  // The field name conboBoxlabelConNode00Sensor0Kind is used as it stands and is the combo
		  // box paired with the kind label.
		  if(conboBoxlabelConNode00Sensor0Kind != null)
		  {
		    conboBoxlabelConNode00Sensor0Kind.Dispose();
		  }
		  if(labelConNode00Sensor0Info != null)
		  {
		    labelConNode00Sensor0Info.Dispose();
		  }
		  if(textBoxConNode00Sensor0Info != null)
		  {
		    textBoxConNode00Sensor0Info.Dispose();
		  }
		  if(labelConNode00Sensor0Location != null)
		  {
		    labelConNode00Sensor0Location.Dispose();
		  }
		  if(textBoxConNode00Sensor0Location != null)
		  {
		    textBoxConNode00Sensor0Location.Dispose();
		  }
		  if(labelConNode00Sensor0MaxMin != null)
		  {
		    labelConNode00Sensor0MaxMin.Dispose();
		  }
		  if(labelConNode00Sensor0MaxValue != null)
		  {
		    labelConNode00Sensor0MaxValue.Dispose();
		  }
		  if(labelConNode00Sensor0MinValue != null)
		  {
		    labelConNode00Sensor0MinValue.Dispose();
		  }
		  if(labelConNode00Sensor0DisplayMax != null)
		  {
		    labelConNode00Sensor0DisplayMax.Dispose();
		  }
		  if(textBoxConNode00Sensor0DisplayMax != null)
		  {
		    textBoxConNode00Sensor0DisplayMax.Dispose();
		  }
		  if(labelConNode00Sensor0DisplayMin != null)
		  {
		    labelConNode00Sensor0DisplayMin.Dispose();
		  }
		  if(textBoxConNode00Sensor0DisplayMin != null)
		  {
		    textBoxConNode00Sensor0DisplayMin.Dispose();
		  }
		  if(labelConNode00Sensor0PermittedMax != null)
		  {
		    labelConNode00Sensor0PermittedMax.Dispose();
		  }
		  if(textBoxConNode00Sensor0PermittedMax != null)
		  {
		    textBoxConNode00Sensor0PermittedMax.Dispose();
		  }
		  if(labelConNode00Sensor0PermittedMin != null)
		  {
		    labelConNode00Sensor0PermittedMin.Dispose();
		  }
		  if(textBoxConNode00Sensor0PermittedMin != null)
		  {
		    textBoxConNode00Sensor0PermittedMin.Dispose();
		  }
		  if(labelConNode00Sensor0Unit != null)
		  {
		    labelConNode00Sensor0Unit.Dispose();
		  }
		  if(comboBoxConNode00Sensor0Unit != null)
		  {
		    comboBoxConNode00Sensor0Unit.Dispose();
		  }
		  if(labelConNode00Sensor0Percent != null)
		  {
		    labelConNode00Sensor0Percent.Dispose();
		  }
		  if(textBoxConNode00Sensor0Percent != null)
		  {
		    textBoxConNode00Sensor0Percent.Dispose();
		  }
		  if(labelConNode00Sensor0ADCA != null)
		  {
		    labelConNode00Sensor0ADCA.Dispose();
		  }
		  if(textBoxConNode00Sensor0ADCA != null)
		  {
		    textBoxConNode00Sensor0ADCA.Dispose();
		  }
		  if(labelConNode00Sensor0ADCB != null)
		  {
		    labelConNode00Sensor0ADCB.Dispose();
		  }
		  if(textBoxConNode00Sensor0ADCB != null)
		  {
		    textBoxConNode00Sensor0ADCB.Dispose();
		  }
		  if(labelConNode00Sensor0CoefA != null)
		  {
		    labelConNode00Sensor0CoefA.Dispose();
		  }
		  if(textBoxConNode00Sensor0CoefA != null)
		  {
		    textBoxConNode00Sensor0CoefA.Dispose();
		  }
		  if(labelConNode00Sensor0CoefB != null)
		  {
		    labelConNode00Sensor0CoefB.Dispose();
		  }
		  if(textBoxConNode00Sensor0CoefB != null)
		  {
		    textBoxConNode00Sensor0CoefB.Dispose();
		  }
		  if(labelConNode00Sensor0LastCalibrated != null)
		  {
		    labelConNode00Sensor0LastCalibrated.Dispose();
		  }
		  if(labelConNode00Sensor0VoltageMax != null)
		  {
		    labelConNode00Sensor0VoltageMax.Dispose();
		  }
		  if(textBoxConNode00Sensor0VoltageMax != null)
		  {
		    textBoxConNode00Sensor0VoltageMax.Dispose();
		  }
		  if(labelConNode00Sensor0VoltageMin != null)
		  {
		    labelConNode00Sensor0VoltageMin.Dispose();
		  }
		  if(textBoxConNode00Sensor0VoltageMin != null)
		  {
		    textBoxConNode00Sensor0VoltageMin.Dispose();
		  }
		  if(labelConNode00Sensor0AveragePoint != null)
		  {
		    labelConNode00Sensor0AveragePoint.Dispose();
		  }
		  if(textBoxConNode00Sensor0AveragePoint != null)
		  {
		    textBoxConNode00Sensor0AveragePoint.Dispose();
		  }
		  // The HighElelimation checkbox is disposed before the labels whose visibility it
		  // controls.
		  if(checkBoxConNode00Sensor0HighElelimation != null)
		  {
		    checkBoxConNode00Sensor0HighElelimation.Dispose();
		  }
		  if(labelConNode00Sensor0AverageCount != null)
		  {
		    labelConNode00Sensor0AverageCount.Dispose();
		  }
		  if(textBoxConNode00Sensor0AverageCount != null)
		  {
		    textBoxConNode00Sensor0AverageCount.Dispose();
		  }
		  if(labelConNode00Sensor0ADCPermit != null)
		  {
		    labelConNode00Sensor0ADCPermit.Dispose();
		  }
		  if(textBoxConNode00Sensor0ADCPermit != null)
		  {
		    textBoxConNode00Sensor0ADCPermit.Dispose();
		  }
		}

		//--------------------------------------------------------------------------
		void Replace_Remote00Sensor1()
		{
			// One double is reused by every double parse below; the float and int fields each
			// declare their own iValue2 inside their block.
			double iValue = 0.0;
			
			// The kind combo box is disposed but its field is not nulled, and the kind label is
			// shown again with the name of the stored Kind.
			if(conboBoxlabelConNode00Sensor1Kind != null)
			{
				conboBoxlabelConNode00Sensor1Kind.Dispose();
			}
			if(labelConNode00Sensor1Kind != null)
			{
				labelConNode00Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);		
				labelConNode00Sensor1Kind.Visible = true;
			}
			if(textBoxConNode00Sensor1Info != null)
			{
				// An empty box keeps the previous SensorInfo, but ParamChanged is still raised and
				// the box is closed.
				if(textBoxConNode00Sensor1Info.Text != "")
				{
					PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo = textBoxConNode00Sensor1Info.Text;
				}
				PDAT_M1Parameter.ParamChanged = true;
				labelConNode00Sensor1Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo);
				labelConNode00Sensor1Info.Visible = true;
				textBoxConNode00Sensor1Info.Dispose();
				textBoxConNode00Sensor1Info = null;
			}
			// The location edit is committed the same way as the info edit: empty text keeps the
			// old value.
			if(textBoxConNode00Sensor1Location != null)
			{
				if(textBoxConNode00Sensor1Location.Text != "")
				{
					PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation = textBoxConNode00Sensor1Location.Text;
				}
				PDAT_M1Parameter.ParamChanged = true;
				labelConNode00Sensor1Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation);
				labelConNode00Sensor1Location.Visible = true;
				textBoxConNode00Sensor1Location.Dispose();
				textBoxConNode00Sensor1Location = null;
			}
			// The info label is refreshed whether or not an info edit was open.
			if(labelConNode00Sensor1Info != null)
			{
				labelConNode00Sensor1Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo);
			}
			if(textBoxConNode00Sensor1DisplayMax != null)
			{
				// Double.TryParse uses the current culture, so the decimal separator must match
				// the system settings.
				if(Double.TryParse(textBoxConNode00Sensor1DisplayMax.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1DisplayMax.Dispose();
				textBoxConNode00Sensor1DisplayMax = null;
				// This line dereferences the DisplayMax label without a null check, so the label
				// must exist whenever its edit box does.
				labelConNode00Sensor1DisplayMax.Visible = true;
			}
			if(labelConNode00Sensor1DisplayMax != null)
			{
				// The format string is chosen by EnumFormat_SensorKind from the sensor Kind with 0
				// as the second argument, and it receives the value and the Unit, so decimals and
				// layout vary with the kind.
				labelConNode00Sensor1DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
			}
			if(textBoxConNode00Sensor1DisplayMin != null)
			{
				if(Double.TryParse(textBoxConNode00Sensor1DisplayMin.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1DisplayMin.Dispose();
				textBoxConNode00Sensor1DisplayMin = null;
				labelConNode00Sensor1DisplayMin.Visible = true;
			}
			if(labelConNode00Sensor1DisplayMin != null)
			{
				labelConNode00Sensor1DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
			}
			// PermittedMax and PermittedMin follow the same parse, close and refresh steps as
			// DisplayMax and DisplayMin.
			if(textBoxConNode00Sensor1PermittedMax != null)
			{
				if(Double.TryParse(textBoxConNode00Sensor1PermittedMax.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1PermittedMax.Dispose();
				textBoxConNode00Sensor1PermittedMax = null;
				labelConNode00Sensor1PermittedMax.Visible = true;
			}
			if(labelConNode00Sensor1PermittedMax != null)
			{
				labelConNode00Sensor1PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
			}
			if(textBoxConNode00Sensor1PermittedMin != null)
			{
				if(Double.TryParse(textBoxConNode00Sensor1PermittedMin.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1PermittedMin.Dispose();
				textBoxConNode00Sensor1PermittedMin = null;
				labelConNode00Sensor1PermittedMin.Visible = true;
			}
			if(labelConNode00Sensor1PermittedMin != null)
			{
				labelConNode00Sensor1PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
			}
			// The unit combo box's selection is not read here; it is disposed without nulling its
			// field, and the label then shows whatever Unit already holds.
			if(comboBoxConNode00Sensor1Unit != null)
			{
				comboBoxConNode00Sensor1Unit.Dispose();
				labelConNode00Sensor1Unit.Visible = true;
			}
			if(labelConNode00Sensor1Unit != null)
			{
				// The label is the fixed text "単位 " followed by the Unit string.
				labelConNode00Sensor1Unit.Text = String.Format("単位 " + "{0}", PDAT_M1Parameter.Remote[0].Sensor1.Unit);
			}
			if(textBoxConNode00Sensor1Percent != null)
			{
				// Percent is parsed as float, not double, and a failed parse keeps the previous
				// value.
				float iValue2 = 0.0f;
				if(float.TryParse(textBoxConNode00Sensor1Percent.Text, out iValue2))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.Percent = iValue2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1Percent.Dispose();
				textBoxConNode00Sensor1Percent = null;
			}
			if(labelConNode00Sensor1Percent != null)
			{
				labelConNode00Sensor1Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor1.Percent);
			}
			// ADCA and ADCB are parsed as double into the shared iValue.
			if(textBoxConNode00Sensor1ADCA != null)
			{
				if(Double.TryParse(textBoxConNode00Sensor1ADCA.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.ADCA = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1ADCA.Dispose();
				textBoxConNode00Sensor1ADCA = null;
			}
			if(labelConNode00Sensor1ADCA != null)
			{
				// ADCA is shown with eight decimals and ADCB with six; for example, 0.0012345
				// shows as "0.00123450" for ADCA.
				labelConNode00Sensor1ADCA.Text = String.Format("ADCA値" + "     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCA);
			}
			if(textBoxConNode00Sensor1ADCB != null)
			{
				if(Double.TryParse(textBoxConNode00Sensor1ADCB.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.ADCB = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1ADCB.Dispose();
				textBoxConNode00Sensor1ADCB = null;
			}
			if(labelConNode00Sensor1ADCB != null)
			{
				labelConNode00Sensor1ADCB.Text = String.Format("ADCB値" + "     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCB);
			}
			// CoefA and CoefB are committed like the ADC values and formatted with their own
			// format fields.
			if(textBoxConNode00Sensor1CoefA != null)
			{
				if(Double.TryParse(textBoxConNode00Sensor1CoefA.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.CoefA = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1CoefA.Dispose();
				textBoxConNode00Sensor1CoefA = null;
			}
			if(labelConNode00Sensor1CoefA != null)
			{
				labelConNode00Sensor1CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor1.CoefA);
			}
			if(textBoxConNode00Sensor1CoefB != null)
			{
				if(Double.TryParse(textBoxConNode00Sensor1CoefB.Text, out iValue))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.CoefB = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1CoefB.Dispose();
				textBoxConNode00Sensor1CoefB = null;
			}
			if(labelConNode00Sensor1CoefB != null)
			{
				labelConNode00Sensor1CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor1.CoefB);
			}
			// LastCalibrated has no edit box here; its label is only refreshed, with year, month
			// and day passed as three separate arguments.
			if(labelConNode00Sensor1LastCalibrated != null)
			{
				labelConNode00Sensor1LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Year,PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Month,PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Day);
			}
			if(textBoxConNode00Sensor1VoltageMax != null)
			{
				// VoltageMax and VoltageMin are parsed as float.
				float iValue2 = 0.0f;
				if(float.TryParse(textBoxConNode00Sensor1VoltageMax.Text, out iValue2))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.VoltageMax = iValue2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1VoltageMax.Dispose();
				textBoxConNode00Sensor1VoltageMax = null;
			}
			if(labelConNode00Sensor1VoltageMax != null)
			{
				// One decimal is shown, so 4.96 displays as "5.0 V".
				labelConNode00Sensor1VoltageMax.Text = String.Format("電圧高" + "  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMax);
			}
			if(textBoxConNode00Sensor1VoltageMin != null)
			{
				float iValue2 = 0.0f;
				if(float.TryParse(textBoxConNode00Sensor1VoltageMin.Text, out iValue2))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.VoltageMin = iValue2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1VoltageMin.Dispose();
				textBoxConNode00Sensor1VoltageMin = null;
			}
			if(labelConNode00Sensor1VoltageMin != null)
			{
				labelConNode00Sensor1VoltageMin.Text = String.Format("電圧低" + "  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMin);
			}
			// AveragePoint, AverageCount and ADCPermit labels are refreshed only inside their
			// blocks, so they change only when an edit box was open, and those lines assume the
			// label exists.
			if(textBoxConNode00Sensor1AveragePoint != null)
			{
				int iValue2 = 0;
				if(Int32.TryParse(textBoxConNode00Sensor1AveragePoint.Text, out iValue2))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.AveragePoint = iValue2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1AveragePoint.Dispose();
				textBoxConNode00Sensor1AveragePoint = null;
				labelConNode00Sensor1AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor1.AveragePoint);
			}
			// The HighElelimation checkbox state is copied into the parameters without raising
			// ParamChanged and without touching the dependent labels.
			if(checkBoxConNode00Sensor1HighElelimation != null)
			{
				PDAT_M1Parameter.Remote[0].Sensor1.HighElelimation = checkBoxConNode00Sensor1HighElelimation.Checked;
			}
			if(textBoxConNode00Sensor1AverageCount != null)
			{
				int iValue2 = 0;
				if(Int32.TryParse(textBoxConNode00Sensor1AverageCount.Text, out iValue2))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.AverageCount = iValue2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1AverageCount.Dispose();
				textBoxConNode00Sensor1AverageCount = null;
				labelConNode00Sensor1AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[0].Sensor1.AverageCount);
			}
			if(textBoxConNode00Sensor1ADCPermit != null)
			{
				int iValue2 = 0;
				if(Int32.TryParse(textBoxConNode00Sensor1ADCPermit.Text, out iValue2))
				{
					PDAT_M1Parameter.Remote[0].Sensor1.ADCPermit = iValue2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode00Sensor1ADCPermit.Dispose();
				textBoxConNode00Sensor1ADCPermit = null;
				labelConNode00Sensor1ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[0].Sensor1.ADCPermit);
			}	
		}
		//--------------------------------------------------------------------------
		void Creat_panelConNode00Sensor1()
		{			
			// The sensor 1 panel is placed at x 308 inside panelConNode00, at 162 by 318 design
			// units scaled by the window factors.
			if(panelConNode00Sensor1 != null)
			{
				panelConNode00Sensor1.Dispose();
			}
			panelConNode00Sensor1 = new Panel();
			panelConNode00.Controls.Add(panelConNode00Sensor1);
			panelConNode00Sensor1.Location =	new Point( (int)(308 * MagnifXMainWindow),  (int)(0 * MagnifYMainWindow));
			panelConNode00Sensor1.Size =		new Size( (int)(162 * MagnifXMainWindow),  (int)(318 * MagnifYMainWindow));
			panelConNode00Sensor1.BorderStyle = BorderStyle.FixedSingle;
			// Double-clicking the sensor panel runs the same handler as the parent node panel, and
			// a single click commits any open sensor 1 edits.
			panelConNode00Sensor1.DoubleClick += new System.EventHandler(panelConNode00_DoubleClick);
			panelConNode00Sensor1.Click += new System.EventHandler(panelConNode00Sensor1_Click);
			panelConNode00Sensor1.MouseHover += new System.EventHandler(panelConNode00Sensor1_MouseHover);
		}
		//--------------------------------------------------------------------------
		void panelConNode00Sensor1_MouseHover(object sender, System.EventArgs e)
		{
			// Hovering over this panel acts as the drop point for dragged buttons: each raised
			// flag is handled once and then cleared, so later hovers do nothing until another drop
			// raises a flag. Several flags raised together are all handled in one hover.
			if(ProductButtonDropped == true)
			{
				// The destination remote is always 0 here, since this panel belongs to node 00.
				PDAT_M1Parameter.DestinationRemote = 0;
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}
			if(NodeButtonDropped == true)
			{
				PDAT_M1Parameter.DestinationRemote = 0;
				// After the node is assigned, the node select and content panels are disposed.
				Assign_RemoteNode();
				NodeButtonDropped = false;				
				Dispose_panelRemoteNodeSelect();				
				Dispose_panelRemoteNodeContent();
			}
			if(LotNumberButtonDropped == true)
			{
				// A dropped lot number button is always assigned to lot 0.
				PDAT_M1Parameter.DestinationLot = 0;
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
			}
			if(SensorButtonDropped == true)			
			{
				PDAT_M1Parameter.DestinationRemote = 0;
				// The sensor destination is index 1, which matches this panel's sensor.
				PDAT_M1Parameter.DestinationSensor = 1;
				Assign_RemoteSensor();
				SensorButtonDropped = false;				
				Dispose_panelRemoteSensorSelect();				
				Dispose_panelRemoteSensorContent();
			}
		}
		//--------------------------------------------------------------------------
		void panelConNode00Sensor1_Click(object sender, System.EventArgs e)
		{
			// Committing on click means any sensor 1 edit box left open is saved as soon as the
			// user clicks the empty area of the panel.
			Replace_Remote00Sensor1();
		}
		//--------------------------------------------------------------------------
		void Creat_checkBoxNode00Sensor1Active()
		{
			// Recreating disposes the earlier Active checkbox so only one sits at the top-left of
			// the panel.
			if(checkBoxNode00Sensor1Active != null)
			{
				checkBoxNode00Sensor1Active.Dispose();
			}
			checkBoxNode00Sensor1Active = new CheckBox();
			panelConNode00Sensor1.Controls.Add(checkBoxNode00Sensor1Active);
			checkBoxNode00Sensor1Active.Location = new Point((int)(04 * MagnifXMainWindow), (int)(02 * MagnifYMainWindow));
			checkBoxNode00Sensor1Active.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			checkBoxNode00Sensor1Active.AutoSize = true;
			checkBoxNode00Sensor1Active.Text = NameConNodeSensor1Active;			
			// Checked is set from the stored Active value; the handler below listens to Click, so
			// this assignment does not run it.
			checkBoxNode00Sensor1Active.Checked = PDAT_M1Parameter.Remote[0].Sensor1.Active;
			checkBoxNode00Sensor1Active.Click += new System.EventHandler(checkBoxNode00Sensor1Active_Click);
		}
		//--------------------------------------------------------------------------
		void checkBoxNode00Sensor1Active_Click(object sender, System.EventArgs e)
		{
			// A checked box builds the sensor 1 controls and an unchecked box disposes them; the
			// stored Active value and ParamChanged are updated afterwards, whichever way the box
			// was set.
			if(checkBoxNode00Sensor1Active.Checked == true)
			{	
				Init_panelConNode00Sensor1();
			}
			else
			{
				Dispose_panelCondNode00Sensor1();
			}
			PDAT_M1Parameter.Remote[0].Sensor1.Active = checkBoxNode00Sensor1Active.Checked;
			PDAT_M1Parameter.ParamChanged = true;
		}
		//--------------------------------------------------------------------------
		void Creat_labelConNode00Sensor1Kind()
		{
			// The kind label is recreated from the stored Kind, with its background colour and
			// text both looked up from that Kind, and a click handler attached.
			if(labelConNode00Sensor1Kind != null)
			{
				labelConNode00Sensor1Kind.Dispose();
			}
			labelConNode00Sensor1Kind = new Label();
			panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1Kind);
			labelConNode00Sensor1Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
			labelConNode00Sensor1Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			labelConNode00Sensor1Kind.AutoSize = true;
			labelConNode00Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
			labelConNode00Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
			labelConNode00Sensor1Kind.Click += new System.EventHandler(labelConNode00Sensor1Kind_Click);
			// Visible is set explicitly so the label reappears even if it was hidden.
			labelConNode00Sensor1Kind.Visible = true;
		}
	}
}
