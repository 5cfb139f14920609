/*
 * Builds and tears down the ADC coefficient setting panel, and runs the on-screen panel for node
 * 00, which is remote index 0. Init_PanelADCCoefSet records whether the ADC remote already matched
 * the selected remote, clamps the selection, creates the sub-panels and stops the timer;
 * Dispose_PanelADCCoefSet disposes those sub-panels and starts the timer again. For node 00 the
 * select button cycles MainDisplay[0] through Main, Graph, Data and Param, and each step swaps
 * which controls are visible. The graph maps samples from Data[0] onto GraphBoxNode00 using the
 * scale in Rect[0], drawing limit lines before the data line. All shared state lives in the static
 * PDAT_M1Parameter: Remote[0], MainDisplay[0], Data[0], Rect[0], SelectedRemote and
 * SelectedADCRemote.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// Disposes every control of the sensor 0 coefficient sub-panel, disposing the panel itself
		/// last. Each field is null-checked because the panel may never have been created. The
		/// fields are not set to null afterwards, so a second call disposes the same objects again;
		/// Control.Dispose tolerates repeated calls.
		/// </summary>
		private void Dispose_PanelADCCoefSetSensor0()
		{
			if (this.LabelADCCoefSetSensor0Title != null)
			{
				this.LabelADCCoefSetSensor0Title.Dispose();
			}
			if (this.LabelADCCoefSetSensor0NewADCCoefs != null)
			{
				this.LabelADCCoefSetSensor0NewADCCoefs.Dispose();
			}
			if (this.LabelADCCoefSetSensor0MeasureTitle != null)
			{
				this.LabelADCCoefSetSensor0MeasureTitle.Dispose();
			}
			if (this.ButtonADCCoefSensor0GoCalcul != null)
			{
				this.ButtonADCCoefSensor0GoCalcul.Dispose();
			}
			if (this.LabelADCCoefSensor0Times != null)
			{
				this.LabelADCCoefSensor0Times.Dispose();
			}
			if (this.ComboBoxADCCoefSensor0Times != null)
			{
				this.ComboBoxADCCoefSensor0Times.Dispose();
			}
			if (this.LabelADCCoefSensor0Measure0 != null)
			{
				this.LabelADCCoefSensor0Measure0.Dispose();
			}
			if (this.TextBoxADCCoefSensor0Measure0 != null)
			{
				this.TextBoxADCCoefSensor0Measure0.Dispose();
			}
			if (this.ComboBoxADCCoefSensor0Measure0 != null)
			{
				this.ComboBoxADCCoefSensor0Measure0.Dispose();
			}
			if (this.ButtonADCCoefSensor0Measure0 != null)
			{
				this.ButtonADCCoefSensor0Measure0.Dispose();
			}
			if (this.LabelADCCoefSensor0Measure1 != null)
			{
				this.LabelADCCoefSensor0Measure1.Dispose();
			}
			if (this.TextBoxADCCoefSensor0Measure1 != null)
			{
				this.TextBoxADCCoefSensor0Measure1.Dispose();
			}
			if (this.ComboBoxADCCoefSensor0Measure1 != null)
			{
				this.ComboBoxADCCoefSensor0Measure1.Dispose();
			}
			if (this.ButtonADCCoefSensor0Measure1 != null)
			{
				this.ButtonADCCoefSensor0Measure1.Dispose();
			}
			if (this.LabelADCCoefSensor0Measure2 != null)
			{
				this.LabelADCCoefSensor0Measure2.Dispose();
			}
			if (this.TextBoxADCCoefSensor0Measure2 != null)
			{
				this.TextBoxADCCoefSensor0Measure2.Dispose();
			}
			if (this.ComboBoxADCCoefSensor0Measure2 != null)
			{
				this.ComboBoxADCCoefSensor0Measure2.Dispose();
			}
			if (this.ButtonADCCoefSensor0Measure2 != null)
			{
				this.ButtonADCCoefSensor0Measure2.Dispose();
			}
			if (this.LabelADCCoefSensor0Measure3 != null)
			{
				this.LabelADCCoefSensor0Measure3.Dispose();
			}
			if (this.TextBoxADCCoefSensor0Measure3 != null)
			{
				this.TextBoxADCCoefSensor0Measure3.Dispose();
			}
			if (this.ComboBoxADCCoefSensor0Measure3 != null)
			{
				this.ComboBoxADCCoefSensor0Measure3.Dispose();
			}
			if (this.ButtonADCCoefSensor0Measure3 != null)
			{
				this.ButtonADCCoefSensor0Measure3.Dispose();
			}
			if (this.LabelADCCoefSensor0Measure4 != null)
			{
				this.LabelADCCoefSensor0Measure4.Dispose();
			}
			if (this.TextBoxADCCoefSensor0Measure4 != null)
			{
				this.TextBoxADCCoefSensor0Measure4.Dispose();
			}
			if (this.ComboBoxADCCoefSensor0Measure4 != null)
			{
				this.ComboBoxADCCoefSensor0Measure4.Dispose();
			}
			if (this.ButtonADCCoefSensor0Measure4 != null)
			{
				this.ButtonADCCoefSensor0Measure4.Dispose();
			}
			if (this.LabelADCCoefSensor0Measure5 != null)
			{
				this.LabelADCCoefSensor0Measure5.Dispose();
			}
			if (this.TextBoxADCCoefSensor0Measure5 != null)
			{
				this.TextBoxADCCoefSensor0Measure5.Dispose();
			}
			if (this.ComboBoxADCCoefSensor0Measure5 != null)
			{
				this.ComboBoxADCCoefSensor0Measure5.Dispose();
			}
			if (this.ButtonADCCoefSensor0Measure5 != null)
			{
				this.ButtonADCCoefSensor0Measure5.Dispose();
			}
			if (this.PanelADCCoefSetSensor0 != null)
			{
				this.PanelADCCoefSetSensor0.Dispose();
			}
		}

		/// <summary>
		/// Disposes the sensor 1 sub-panel. Here the panel is disposed first, which also disposes
		/// any controls it contains. The later calls may then act on controls that are already
		/// disposed, and Dispose allows this.
		/// </summary>
		private void Dispose_PanelADCCoefSetSensor1()
		{
			if (this.PanelADCCoefSetSensor1 != null)
			{
				this.PanelADCCoefSetSensor1.Dispose();
			}
			if (this.LabelADCCoefSetSensor1Title != null)
			{
				this.LabelADCCoefSetSensor1Title.Dispose();
			}
			if (this.LabelADCCoefSetSensor1NewADCCoefs != null)
			{
				this.LabelADCCoefSetSensor1NewADCCoefs.Dispose();
			}
			if (this.LabelADCCoefSetSensor1MeasureTitle != null)
			{
				this.LabelADCCoefSetSensor1MeasureTitle.Dispose();
			}
			if (this.ButtonADCCoefSensor1GoCalcul != null)
			{
				this.ButtonADCCoefSensor1GoCalcul.Dispose();
			}
			if (this.LabelADCCoefSensor1Times != null)
			{
				this.LabelADCCoefSensor1Times.Dispose();
			}
			if (this.ComboBoxADCCoefSensor1Times != null)
			{
				this.ComboBoxADCCoefSensor1Times.Dispose();
			}
			if (this.LabelADCCoefSensor1Measure0 != null)
			{
				this.LabelADCCoefSensor1Measure0.Dispose();
			}
			if (this.TextBoxADCCoefSensor1Measure0 != null)
			{
				this.TextBoxADCCoefSensor1Measure0.Dispose();
			}
			if (this.ComboBoxADCCoefSensor1Measure0 != null)
			{
				this.ComboBoxADCCoefSensor1Measure0.Dispose();
			}
			if (this.ButtonADCCoefSensor1Measure0 != null)
			{
				this.ButtonADCCoefSensor1Measure0.Dispose();
			}
			if (this.LabelADCCoefSensor1Measure1 != null)
			{
				this.LabelADCCoefSensor1Measure1.Dispose();
			}
			if (this.TextBoxADCCoefSensor1Measure1 != null)
			{
				this.TextBoxADCCoefSensor1Measure1.Dispose();
			}
			if (this.ComboBoxADCCoefSensor1Measure1 != null)
			{
				this.ComboBoxADCCoefSensor1Measure1.Dispose();
			}
			if (this.ButtonADCCoefSensor1Measure1 != null)
			{
				this.ButtonADCCoefSensor1Measure1.Dispose();
			}
			if (this.LabelADCCoefSensor1Measure2 != null)
			{
				this.LabelADCCoefSensor1Measure2.Dispose();
			}
			if (this.TextBoxADCCoefSensor1Measure2 != null)
			{
				this.TextBoxADCCoefSensor1Measure2.Dispose();
			}
			if (this.ComboBoxADCCoefSensor1Measure2 != null)
			{
				this.ComboBoxADCCoefSensor1Measure2.Dispose();
			}
			if (this.ButtonADCCoefSensor1Measure2 != null)
			{
				this.ButtonADCCoefSensor1Measure2.Dispose();
			}
			if (this.LabelADCCoefSensor1Measure3 != null)
			{
				this.LabelADCCoefSensor1Measure3.Dispose();
			}
			if (this.TextBoxADCCoefSensor1Measure3 != null)
			{
				this.TextBoxADCCoefSensor1Measure3.Dispose();
			}
			if (this.ComboBoxADCCoefSensor1Measure3 != null)
			{
				this.ComboBoxADCCoefSensor1Measure3.Dispose();
			}
			if (this.ButtonADCCoefSensor1Measure3 != null)
			{
				this.ButtonADCCoefSensor1Measure3.Dispose();
			}
			if (this.LabelADCCoefSensor1Measure4 != null)
			{
				this.LabelADCCoefSensor1Measure4.Dispose();
			}
			if (this.TextBoxADCCoefSensor1Measure4 != null)
			{
				this.TextBoxADCCoefSensor1Measure4.Dispose();
			}
			if (this.ComboBoxADCCoefSensor1Measure4 != null)
			{
				this.ComboBoxADCCoefSensor1Measure4.Dispose();
			}
			if (this.ButtonADCCoefSensor1Measure4 != null)
			{
				this.ButtonADCCoefSensor1Measure4.Dispose();
			}
			if (this.LabelADCCoefSensor1Measure5 != null)
			{
				this.LabelADCCoefSensor1Measure5.Dispose();
			}
			if (this.TextBoxADCCoefSensor1Measure5 != null)
			{
				this.TextBoxADCCoefSensor1Measure5.Dispose();
			}
			if (this.ComboBoxADCCoefSensor1Measure5 != null)
			{
				this.ComboBoxADCCoefSensor1Measure5.Dispose();
			}
			if (this.ButtonADCCoefSensor1Measure5 != null)
			{
				this.ButtonADCCoefSensor1Measure5.Dispose();
			}
		}

		/// <summary>
		/// Disposes the sensor 2 sub-panel in the same order as sensor 1: the panel first, then
		/// each control, each only if its field is not null.
		/// </summary>
		private void Dispose_PanelADCCoefSetSensor2()
		{
			if (this.PanelADCCoefSetSensor2 != null)
			{
				this.PanelADCCoefSetSensor2.Dispose();
			}
			if (this.LabelADCCoefSetSensor2Title != null)
			{
				this.LabelADCCoefSetSensor2Title.Dispose();
			}
			if (this.LabelADCCoefSetSensor2NewADCCoefs != null)
			{
				this.LabelADCCoefSetSensor2NewADCCoefs.Dispose();
			}
			if (this.LabelADCCoefSetSensor2MeasureTitle != null)
			{
				this.LabelADCCoefSetSensor2MeasureTitle.Dispose();
			}
			if (this.ButtonADCCoefSensor2GoCalcul != null)
			{
				this.ButtonADCCoefSensor2GoCalcul.Dispose();
			}
			if (this.LabelADCCoefSensor2Times != null)
			{
				this.LabelADCCoefSensor2Times.Dispose();
			}
			if (this.ComboBoxADCCoefSensor2Times != null)
			{
				this.ComboBoxADCCoefSensor2Times.Dispose();
			}
			if (this.LabelADCCoefSensor2Measure0 != null)
			{
				this.LabelADCCoefSensor2Measure0.Dispose();
			}
			if (this.TextBoxADCCoefSensor2Measure0 != null)
			{
				this.TextBoxADCCoefSensor2Measure0.Dispose();
			}
			if (this.ComboBoxADCCoefSensor2Measure0 != null)
			{
				this.ComboBoxADCCoefSensor2Measure0.Dispose();
			}
			if (this.ButtonADCCoefSensor2Measure0 != null)
			{
				this.ButtonADCCoefSensor2Measure0.Dispose();
			}
			if (this.LabelADCCoefSensor2Measure1 != null)
			{
				this.LabelADCCoefSensor2Measure1.Dispose();
			}
			if (this.TextBoxADCCoefSensor2Measure1 != null)
			{
				this.TextBoxADCCoefSensor2Measure1.Dispose();
			}
			if (this.ComboBoxADCCoefSensor2Measure1 != null)
			{
				this.ComboBoxADCCoefSensor2Measure1.Dispose();
			}
			if (this.ButtonADCCoefSensor2Measure1 != null)
			{
				this.ButtonADCCoefSensor2Measure1.Dispose();
			}
			if (this.LabelADCCoefSensor2Measure2 != null)
			{
				this.LabelADCCoefSensor2Measure2.Dispose();
			}
			if (this.TextBoxADCCoefSensor2Measure2 != null)
			{
				this.TextBoxADCCoefSensor2Measure2.Dispose();
			}
			if (this.ComboBoxADCCoefSensor2Measure2 != null)
			{
				this.ComboBoxADCCoefSensor2Measure2.Dispose();
			}
			if (this.ButtonADCCoefSensor2Measure2 != null)
			{
				this.ButtonADCCoefSensor2Measure2.Dispose();
			}
			if (this.LabelADCCoefSensor2Measure3 != null)
			{
				this.LabelADCCoefSensor2Measure3.Dispose();
			}
			if (this.TextBoxADCCoefSensor2Measure3 != null)
			{
				this.TextBoxADCCoefSensor2Measure3.Dispose();
			}
			if (this.ComboBoxADCCoefSensor2Measure3 != null)
			{
				this.ComboBoxADCCoefSensor2Measure3.Dispose();
			}
			if (this.ButtonADCCoefSensor2Measure3 != null)
			{
				this.ButtonADCCoefSensor2Measure3.Dispose();
			}
			if (this.LabelADCCoefSensor2Measure4 != null)
			{
				this.LabelADCCoefSensor2Measure4.Dispose();
			}
			if (this.TextBoxADCCoefSensor2Measure4 != null)
			{
				this.TextBoxADCCoefSensor2Measure4.Dispose();
			}
			if (this.ComboBoxADCCoefSensor2Measure4 != null)
			{
				this.ComboBoxADCCoefSensor2Measure4.Dispose();
			}
			if (this.ButtonADCCoefSensor2Measure4 != null)
			{
				this.ButtonADCCoefSensor2Measure4.Dispose();
			}
			if (this.LabelADCCoefSensor2Measure5 != null)
			{
				this.LabelADCCoefSensor2Measure5.Dispose();
			}
			if (this.TextBoxADCCoefSensor2Measure5 != null)
			{
				this.TextBoxADCCoefSensor2Measure5.Dispose();
			}
			if (this.ComboBoxADCCoefSensor2Measure5 != null)
			{
				this.ComboBoxADCCoefSensor2Measure5.Dispose();
			}
			if (this.ButtonADCCoefSensor2Measure5 != null)
			{
				this.ButtonADCCoefSensor2Measure5.Dispose();
			}
		}

		/// <summary>
		/// Tears down the whole ADC coefficient panel. The remote-info panel, the ongoing-measure
		/// controls and the three sensor sub-panels are disposed before their outer container.
		/// Restarting the timer at the end undoes the Stop in Init_PanelADCCoefSet, so the two
		/// methods are meant to be called as a pair.
		/// </summary>
		private void Dispose_PanelADCCoefSet()
		{
			this.Dispose_PanelADCCOefSetRemoteInfo();
			this.Dispose_ADCCoefMeasureOnGoing();
			this.Dispose_PanelADCCoefSetSensor0();
			this.Dispose_PanelADCCoefSetSensor1();
			this.Dispose_PanelADCCoefSetSensor2();
			if (this.PanelADCCoefSet != null)
			{
				this.PanelADCCoefSet.Dispose();
			}
			this.timer.Start();
		}

		private void Init_PanelADCCoefSet()
		{
			// Compared before SelectedADCRemote is overwritten, so flag is true only if the ADC
			// remote matched the selected remote before this call.
			bool flag = PDAT_M1Parameter.SelectedADCRemote == PDAT_M1Parameter.SelectedRemote;
			// A negative SelectedRemote is clamped to 0. Example: SelectedRemote -1 gives
			// SelectedADCRemote 0, and flag is true only if SelectedADCRemote was already -1.
			PDAT_M1Parameter.SelectedADCRemote = ((PDAT_M1Parameter.SelectedRemote < 0) ? 0 : PDAT_M1Parameter.SelectedRemote);
			// The panel is created before the sub-panel Init calls, which fill the controls it
			// holds.
			this.Creat_PanelADCCoefSet();
			this.Init_PanelADCCOefSetRemoteInfo();
			this.Init_PanelADCCoefSetSensor0();
			this.Init_PanelADCCoefSetSensor1();
			this.Init_PanelADCCoefSetSensor2();
			// The current-read button is shown only when the ADC remote was already the selected
			// remote, as computed in flag.
			this.ButtonADCCoefDispCurRead.Visible = flag;
			// The timer stays stopped while the panel is open; Dispose_PanelADCCoefSet starts it
			// again.
			this.timer.Stop();
		}

		/// <summary>
		/// Moves node 00 to its next display mode in the cycle Main → Graph → Data → Param → Main.
		/// It writes the new mode to MainDisplay[0], relabels and recolours buttonSelect00, and
		/// shows or hides the matching controls. A mode outside these four cases changes nothing
		/// except bringing the button to the front.
		/// </summary>
		private void Select_panelNode00()
		{
			PDAT_M1Constant.MainDisplay_Type mainDisplay_Type = PDAT_M1Parameter.MainDisplay[0];
			switch (mainDisplay_Type)
			{
			case PDAT_M1Constant.MainDisplay_Type.Main:
				PDAT_M1Parameter.MainDisplay[0] = PDAT_M1Constant.MainDisplay_Type.Graph;
				this.buttonSelect00.Text = NameNodebuttonSelectGraph;
				this.buttonSelect00.BackColor = Color.FromName("Yellow");
				// Both control groups are hidden, including GraphBoxNode00, before the sensor
				// graph box is shown.
				this.Show_panelNode00Main(false, false);
				this.Show_GraphBoxNode00Sensor();
				// The scale in Rect[0] is recalculated before drawing, because
				// Show_GraphMainRemote00 maps points with Rect[0].SX and SY.
				this.Calcul_Rect(0);
				// Draws samples from index 0 up to the remote's CurrentPosition.
				this.Show_GraphMainRemote00(0, (int)PDAT_M1Parameter.Remote[0].CurrentPosition);
				break;
			case PDAT_M1Constant.MainDisplay_Type.Graph:
				PDAT_M1Parameter.MainDisplay[0] = PDAT_M1Constant.MainDisplay_Type.Data;
				this.buttonSelect00.Text = NameNodebuttonSelectData;
				this.buttonSelect00.BackColor = Color.FromName("LightGray");
				this.Erase_GraphBoxNode00Sensor();
				// The left-side info controls come back. The right-side graph and axis labels stay
				// hidden, so the rich text box fills that area.
				this.Show_panelNode00Main(true, false);
				this.richTextBoxNode00.Text = this.String_Data(0);
				this.richTextBoxNode00.Visible = true;
				this.richTextBoxNode00.BringToFront();
				break;
			case PDAT_M1Constant.MainDisplay_Type.Data:
				PDAT_M1Parameter.MainDisplay[0] = PDAT_M1Constant.MainDisplay_Type.Param;
				this.buttonSelect00.Text = NameNodebuttonSelectParam;
				this.buttonSelect00.BackColor = Color.FromName(ColorDispParam);
				// The rich text box is still visible from Data mode, so only its text changes
				// here, to the statistics for the currently displayed sensor.
				this.richTextBoxNode00.Text = this.String_Stat(0, PDAT_M1Parameter.Remote[0].DispSensor);
				break;
			case PDAT_M1Constant.MainDisplay_Type.Param:
				PDAT_M1Parameter.MainDisplay[0] = PDAT_M1Constant.MainDisplay_Type.Main;
				this.buttonSelect00.Text = NameNodebuttonSelectMain;
				this.buttonSelect00.BackColor = Color.FromName("LightGreen");
				this.richTextBoxNode00.Visible = false;
				// Back to Main: the text box is hidden and both control groups are shown again.
				this.Show_panelNode00Main(true, true);
				break;
			}
			// Keeps the select button above the rich text box or graph that may have been brought
			// forward.
			this.buttonSelect00.BringToFront();
		}

		/// <summary>
		/// Left switches the node info labels, the test button and the three sensor buttons with
		/// their units. Right switches the limit and axis labels and the graph box. labelNodeName00
		/// is not touched, so it stays visible in every mode.
		/// </summary>
		private void Show_panelNode00Main(bool Left, bool Right)
		{
			this.buttonTest00.Visible = Left;
			this.labelMAC00.Visible = Left;
			this.labelNodeSite00.Visible = Left;
			this.labelNodeLotNumber00.Visible = Left;
			this.labelProductName00.Visible = Left;
			this.buttonR00S0.Visible = Left;
			this.buttonR00S1.Visible = Left;
			this.buttonR00S2.Visible = Left;
			this.labelUnitR00S0.Visible = Left;
			this.labelUnitR00S1.Visible = Left;
			this.labelUnitR00S2.Visible = Left;
			this.labelPermitMax00.Visible = Right;
			this.labelPermitMin00.Visible = Right;
			this.labelYDispMax00.Visible = Right;
			this.labelYDispMin00.Visible = Right;
			this.labelXDispMax00.Visible = Right;
			this.labelXDispMin00.Visible = Right;
			this.GraphBoxNode00.Visible = Right;
			this.GraphBoxNode00.Visible = Right;
			if (Left)
			{
				// The panel colour is refreshed only when the info side is shown. When Left is
				// false the colour is left as it was.
				this.panelNode00.BackColor = PDAT_M1Parameter.Remote[0].PanelBackColor;
			}
		}

		/// <summary>
		/// Fills the permitted-limit and Y-axis labels from whichever sensor Remote[0].DispSensor
		/// selects. The format string returned by EnumFormat_SensorKind for that sensor's Kind
		/// decides how the value and its unit appear. The limit labels put a fixed text prefix in
		/// front of that format. A DispSensor outside 0–2 leaves all four labels unchanged.
		/// </summary>
		private void Display_Remote00SensorLavel()
		{
			switch (PDAT_M1Parameter.Remote[0].DispSensor)
			{
			case 0:
				this.labelPermitMax00.Text = string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
				this.labelPermitMin00.Text = string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
				this.labelYDispMax00.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
				this.labelYDispMin00.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
				break;
			case 1:
				this.labelPermitMax00.Text = string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
				this.labelPermitMin00.Text = string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
				this.labelYDispMax00.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
				this.labelYDispMin00.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
				break;
			case 2:
				this.labelPermitMax00.Text = string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
				this.labelPermitMin00.Text = string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
				this.labelYDispMax00.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
				this.labelYDispMin00.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
				break;
			}
		}

		/// <summary>
		/// Refreshes the node 00 info labels and the sensor buttons from Remote[0]. A sensor button
		/// is enabled only when that sensor is Active, so inactive sensors cannot be chosen for
		/// display.
		/// </summary>
		private void Display_Remote00()
		{
			this.labelMAC00.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[0].MacAddress));
			this.labelNodeName00.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[0].RemoteName);
			this.labelNodeSite00.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[0].RemoteSite);
			this.labelProductName00.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[0].ProductName);
			// The limit and axis labels depend on DispSensor, so they are filled through the
			// shared helper that the sensor buttons also call.
			this.Display_Remote00SensorLavel();
			this.buttonR00S0.Text = NameNodebuttonSensor;
			this.buttonR00S0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
			this.buttonR00S1.Text = NameNodebuttonSensor;
			this.buttonR00S1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
			this.buttonR00S2.Text = NameNodebuttonSensor;
			this.buttonR00S2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
			this.labelUnitR00S0.Text = PDAT_M1Parameter.Remote[0].Sensor0.Unit;
			this.labelUnitR00S1.Text = PDAT_M1Parameter.Remote[0].Sensor1.Unit;
			this.labelUnitR00S2.Text = PDAT_M1Parameter.Remote[0].Sensor2.Unit;
		}

		private void buttonSelect00_MouseHover(object sender, EventArgs e)
		{
			// Tooltips appear only while the MessageTipDisp setting is on; the same check guards
			// every hover handler here.
			if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				this.toolTipMain.Show("機能選択", this.buttonSelect00);
			}
		}

		private void buttonSelect00_Click(object sender, EventArgs e)
		{
			this.Select_panelNode00();
		}

		private void buttonTest00_MouseHover(object sender, EventArgs e)
		{
			if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				this.toolTipMain.Show("照合試験", this.buttonTest00);
			}
		}

		/// <summary>
		/// Blinks remote 0 ten times, 200 ms apart, on the UI thread. The form is blocked for about
		/// two seconds, and the progress bar stands in as feedback during that time.
		/// </summary>
		private void buttonTest00_Click(object sender, EventArgs e)
		{
			this.toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
			this.toolStripProgressBarMain.Minimum = 0;
			this.toolStripProgressBarMain.Maximum = 10;
			this.toolStripProgressBarMain.Visible = true;
			// The test button is disabled for the whole run and re-enabled after the loop.
			this.buttonTest00.Enabled = false;
			for (int i = 0; i < 10; i++)
			{
				this.Blink_Remote(0);
				Thread.Sleep(200);
				// The progress bar counts 1 to 10, so the last pass reaches Maximum exactly.
				this.toolStripProgressBarMain.Value = i + 1;
			}
			this.buttonTest00.Enabled = true;
			this.toolStripProgressBarMain.Visible = false;
		}

		/// <summary>
		/// Draws horizontal lines for the permitted maximum and minimum of the displayed sensor.
		/// Each limit is measured from DisplayMin, scaled by Rect[0].SY, and subtracted from the
		/// baseline 270·MagnifYMainWindow, because screen Y grows downward.
		/// </summary>
		private void Draw_LimitLineMainRemote00(Graphics g)
		{
			double num = 0.0;
			double num2 = 0.0;
			// If DispSensor is outside 0–2, both offsets stay 0 and both lines are drawn on the
			// baseline.
			switch (PDAT_M1Parameter.Remote[0].DispSensor)
			{
			case 0:
				num = PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin;
				num2 = PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin;
				break;
			case 1:
				num = PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin;
				num2 = PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin;
				break;
			case 2:
				num = PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin;
				num2 = PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin;
				break;
			}
			// Example: PermittedMax 50, DisplayMin 0, SY 2 and MagnifYMainWindow 1 give y = 270 −
			// 100 = 170. Each term is truncated to int separately.
			int num3 = (int)(270f * MagnifYMainWindow) - (int)(num * PDAT_M1Parameter.Rect[0].SY);
			Pen pen = new Pen(Color.FromName("Red"));
			// Each line spans the full scaled width, from x 0 to 460·MagnifXMainWindow.
			g.DrawLine(pen, 0f, (float)num3, 460f * MagnifXMainWindow, (float)num3);
			num3 = (int)(270f * MagnifYMainWindow) - (int)(num2 * PDAT_M1Parameter.Rect[0].SY);
			// The lower limit line uses its own configured colour; the upper line is always red.
			pen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
			g.DrawLine(pen, 0f, (float)num3, 460f * MagnifXMainWindow, (float)num3);
		}

		/// <summary>
		/// Draws straight onto the control's surface rather than inside a Paint handler. When Clear
		/// is true the graph box is wiped to light grey first, otherwise the lines are drawn over
		/// whatever is there.
		/// </summary>
		private void Show_LimitLineMainRemote00(bool Clear)
		{
			Graphics graphics = this.GraphBoxNode00.CreateGraphics();
			if (Clear)
			{
				graphics.Clear(Color.FromName("LightGray"));
			}
			this.Draw_LimitLineMainRemote00(graphics);
			graphics.Dispose();
		}

		/// <summary>
		/// Redraws the node 00 graph in full. It clears the box, then draws the limit lines, then
		/// the data, so the data line ends up on top of the limits.
		/// </summary>
		private void Show_GraphMainRemote00(int Start, int Stop)
		{
			Graphics graphics = this.GraphBoxNode00.CreateGraphics();
			graphics.Clear(Color.FromName("LightGray"));
			this.Draw_LimitLineMainRemote00(graphics);
			this.Draw_GraphMainRemote00(graphics, Start, Stop);
			graphics.Dispose();
		}

		/// <summary>
		/// Plots samples Start..Stop of the displayed sensor's calculated data as one connected
		/// line. The guard needs at least two points, which DrawLines requires, and keeps Start
		/// between 0 and 2046.
		/// </summary>
		private void Draw_GraphMainRemote00(Graphics g, int Start, int Stop)
		{
			if (Start >= 0 && Start < 2047 && Start < Stop)
			{
				double num = 0.0;
				// The guard keeps Start below 2047, so this modulo leaves Start unchanged; only
				// Stop can be wrapped into the 0–2047 range.
				Start %= 2048;
				Stop %= 2048;
				switch (PDAT_M1Parameter.Remote[0].DispSensor)
				{
				case 0:
				{
					Pen pen = new Pen(Color.FromName(ColorNodeGraph0));
					// One point for each sample, Stop − Start + 1 in all, stored from index 0 so
					// that array slot i − Start holds sample i.
					Point[] array = new Point[Stop - Start + 1];
					for (int i = Start; i <= Stop; i++)
					{
						num = PDAT_M1Parameter.Data[0].CalculatedData0[i] - PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin;
						// X comes from the absolute sample index, not i − Start. Example: SX 0.25
						// and i 400 give X = 100, so a later Start does not shift the plot left.
						double num2 = (double)i * (double)PDAT_M1Parameter.Rect[0].SX;
						array[i - Start].X = (int)num2;
						num2 = (double)PDAT_M1Parameter.Rect[0].SY * num;
						// Y uses the same mapping as the limit lines. Example: value 30,
						// DisplayMin 10, SY 2 and MagnifYMainWindow 1 give Y = 270 − 40 = 230.
						array[i - Start].Y = (int)(270f * MagnifYMainWindow) - (int)num2;
					}
					g.DrawLines(pen, array);
					break;
				}
				case 1:
				{
					// Sensor 1 is always drawn green; sensors 0 and 2 take their colours from
					// settings.
					Pen pen2 = new Pen(Color.FromName("Green"));
					Point[] array2 = new Point[Stop - Start + 1];
					for (int j = Start; j <= Stop; j++)
					{
						num = PDAT_M1Parameter.Data[0].CalculatedData1[j] - PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin;
						double num2 = (double)j * (double)PDAT_M1Parameter.Rect[0].SX;
						array2[j - Start].X = (int)num2;
						num2 = (double)PDAT_M1Parameter.Rect[0].SY * num;
						array2[j - Start].Y = (int)(270f * MagnifYMainWindow) - (int)num2;
					}
					g.DrawLines(pen2, array2);
					break;
				}
				case 2:
				{
					Pen pen3 = new Pen(Color.FromName(ColorNodeGraph2));
					Point[] array3 = new Point[Stop - Start + 1];
					for (int k = Start; k <= Stop; k++)
					{
						num = PDAT_M1Parameter.Data[0].CalculatedData2[k] - PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin;
						double num2 = (double)k * (double)PDAT_M1Parameter.Rect[0].SX;
						array3[k - Start].X = (int)num2;
						num2 = (double)PDAT_M1Parameter.Rect[0].SY * num;
						array3[k - Start].Y = (int)(270f * MagnifYMainWindow) - (int)num2;
					}
					g.DrawLines(pen3, array3);
					break;
				}
				}
			}
		}

		/// <summary>
		/// Highlights the sensor button whose index equals OnNumber in light blue and resets the
		/// other two to white. Any value outside 0–2 leaves all three white.
		/// </summary>
		private void TurnOn_SensorButtonPanel00(int OnNumber)
		{
			if (0 == OnNumber)
			{
				this.buttonR00S0.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				this.buttonR00S0.BackColor = Color.FromName("White");
			}
			if (1 == OnNumber)
			{
				this.buttonR00S1.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				this.buttonR00S1.BackColor = Color.FromName("White");
			}
			if (2 == OnNumber)
			{
				this.buttonR00S2.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				this.buttonR00S2.BackColor = Color.FromName("White");
			}
		}

		private void buttonR00S0_MouseHover(object sender, EventArgs e)
		{
			if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				this.toolTipMain.Show("第１センサー値", this.buttonR00S0);
			}
		}

		/// <summary>
		/// Chooses sensor 0 for node 00 and makes remote 0 the selected remote. It then updates the
		/// button highlight and labels and recalculates Rect[0] for the new sensor's range. The
		/// graph itself is not redrawn here.
		/// </summary>
		private void buttonR00S0_Click(object sender, EventArgs e)
		{
			PDAT_M1Parameter.Remote[0].DispSensor = 0;
			PDAT_M1Parameter.SelectedRemote = 0;
			this.TurnOn_SensorButtonPanel00(PDAT_M1Parameter.Remote[0].DispSensor);
			this.Display_Remote00SensorLavel();
			this.Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
		}

		private void buttonR00S1_MouseHover(object sender, EventArgs e)
		{
			if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				this.toolTipMain.Show("第２センサー値", this.buttonR00S1);
			}
		}

		/// <summary>
		/// Same as the sensor 0 handler but for sensor 1. DispSensor is set first because the
		/// highlight, the labels and Calcul_Rect all read it.
		/// </summary>
		private void buttonR00S1_Click(object sender, EventArgs e)
		{
			PDAT_M1Parameter.Remote[0].DispSensor = 1;
			PDAT_M1Parameter.SelectedRemote = 0;
			this.TurnOn_SensorButtonPanel00(PDAT_M1Parameter.Remote[0].DispSensor);
			this.Display_Remote00SensorLavel();
			this.Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
		}
	}
}
