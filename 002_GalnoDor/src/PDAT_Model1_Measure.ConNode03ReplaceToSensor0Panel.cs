/*
 * Manages the third remote node's settings panel on the measurement form. Edits typed into
 * temporary editor controls are written back into PDAT_M1Parameter.Remote[NodeNumber3], and the
 * node's summary labels, sensor panels and graph limits are then redrawn. A click on the node
 * panel commits each sensor's editors first and then the node-level fields, which read the sensor
 * state those commits leave behind. A double-click may save to file, closes the panels and calls
 * ReDisp_panelRemote03 for the node's selected sensor. The methods share the ParamChanged flag,
 * which this code only ever sets to true. Hovering over the sensor 0 sub-panel completes pending
 * drag-and-drop assignments.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// 第3のノードの主要部分を再設置する。
		/// </summary>
		private void Replace_Remote03MainPortion()
		{
			// Shared by the minute and second parses. TryParse resets it to 0 on failure, but the
			// value is only used when the parse succeeds.
			ulong temp_Sampling = 0;

			// Each editor is handled only if it exists. Non-empty text replaces the stored value
			// and refreshes both the node summary label and the panel label. An empty box keeps
			// the stored value and does not set ParamChanged. The editor is disposed in both
			// cases.
			if (textBoxConNode03RemoteSite != null)
			{
				if (textBoxConNode03RemoteSite.Text != "")
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].RemoteSite = textBoxConNode03RemoteSite.Text;

					// The same stored value feeds two labels with different format strings, one on
					// the node summary and one on the settings panel.
					labelNodeSite03.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].RemoteSite);
					labelConNode03RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].RemoteSite);

					PDAT_M1Parameter.ParamChanged = true;
				}
				textBoxConNode03RemoteSite.Dispose();

			}
			if (textBoxConNode03LotNumber != null)
			{
				if (textBoxConNode03LotNumber.Text != "")
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].LotNumber = textBoxConNode03LotNumber.Text;

					labelNodeLotNumber03.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].LotNumber);
					labelConNode03LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].LotNumber);

					PDAT_M1Parameter.ParamChanged = true;
				}
				textBoxConNode03LotNumber.Dispose();

			}
			if (textBoxConNode03ProductName != null)
			{
				if (textBoxConNode03ProductName.Text != "")
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].ProductName = textBoxConNode03ProductName.Text;

                    labelConNode03ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].ProductName);
                    labelProductName03.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].ProductName);

					PDAT_M1Parameter.ParamChanged = true;
				}
				textBoxConNode03ProductName.Dispose();

			}
			// The method combo box is closed without reading its selection, so this label is
			// rebuilt from the Method already stored on the node.
			if (comboBoxConNode03Method != null)
			{
				labelConNode03Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Method));

				comboBoxConNode03Method.Dispose();
			}
			// Minutes are applied before seconds, so Replace_Second receives the value that
			// Replace_Minute returned. A failed parse, including an empty box, leaves Sampling
			// unchanged and does not mark parameters as changed.
			if (textBoxConNode03SamplingMinute != null)
			{
				if (UInt64.TryParse(textBoxConNode03SamplingMinute.Text, out temp_Sampling))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling = PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling, temp_Sampling);

					PDAT_M1Parameter.ParamChanged = true;
				}

				textBoxConNode03SamplingMinute.Dispose();
				// The companion combo box is disposed only together with its text box.
				if (comboBoxBoxConNode03SamplingMinute != null) comboBoxBoxConNode03SamplingMinute.Dispose();
			}
			if (textBoxConNode03SamplingSecond != null)
			{
				if (UInt64.TryParse(textBoxConNode03SamplingSecond.Text, out temp_Sampling))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling = PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling, temp_Sampling);

					PDAT_M1Parameter.ParamChanged = true;
				}

				textBoxConNode03SamplingSecond.Dispose();
				if (comboBoxBoxConNode03SamplingSecond != null) comboBoxBoxConNode03SamplingSecond.Dispose();
			}

			/*---------------------------------------------------------------------------------------*/
			//2000未満はすべて2000mSに切り上げ
			if (PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling < PDAT_M1Constant.Minimun_Sampling)
				PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling = PDAT_M1Constant.Minimun_Sampling;

			int[] temp_SamplingTime;

			// Sampling is in milliseconds; it is divided by 1000 below to get seconds. Element 1
			// of the converted array is passed as the first format argument and element 0 as the
			// second.
			temp_SamplingTime = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling);

			// The clamp above runs first, so this label never shows a sampling value below
			// Minimun_Sampling.
			if (labelConNode03Sampling != null)
			{
				labelConNode03Sampling.Text = string.Format(FormatlabelConNodeSampling, temp_SamplingTime[1], temp_SamplingTime[0]);
			}
			// ParamChanged may have been set here or by the sensor commits the click handler runs
			// just before. Any edit therefore refreshes the time-span label.
			if (PDAT_M1Parameter.ParamChanged)
			{
				if (labelXDispMax03 != null)
				{
					DateTime TimeSpanDisp = new DateTime();

					// The span covers 2048 samples. The product and division are integer
					// arithmetic done before AddSeconds, so fractions are dropped: at 2001 ms,
					// 4098048 / 1000 gives 4098 s. At 60000 ms the result is 122880 s, shown as 1
					// day, 10 hours, 8 minutes.
					TimeSpanDisp = TimeSpanDisp.AddSeconds(2048 * PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sampling / 1000);

					// The ticks give the elapsed whole days. At 4096 s this shows 0 days, 1 hour,
					// 8 minutes, and the seconds are not shown.
					labelXDispMax03.Text = string.Format(FormatNodelabelXDispMax, new TimeSpan(TimeSpanDisp.Ticks).Days, TimeSpanDisp.Hour, TimeSpanDisp.Minute);
				}

			}
			// The graph box labels and panels are refreshed only for an active node. For an
			// inactive node they keep their previous state.
			if (PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Active)
			{
				string temp_Sensor0Kind_Old, temp_Sensor1Kind_Old, temp_Sensor2Kind_Old;

				// An inactive sensor appears in the combined label under the
				// NamelabelGraphBoxNodeSensorNotActive text instead of its kind name.
				temp_Sensor0Kind_Old = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
				temp_Sensor1Kind_Old = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
				temp_Sensor2Kind_Old = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;

				labelGraphBoxNode03Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor, temp_Sensor0Kind_Old, temp_Sensor1Kind_Old, temp_Sensor2Kind_Old);

				// Each sensor's panel and graph box are enabled to match its Active flag.
				panelGraphBoxNode03Sensor0.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active;
				panelGraphBoxNode03Sensor1.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active;
				panelGraphBoxNode03Sensor2.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active;

				// Active sensors take the colour of their kind. Inactive ones get LightGray here,
				// whereas ReDisp_panelRemote03 uses White.
				panelGraphBoxNode03Sensor0.BackColor = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind) : Color.FromName("LightGray");
				panelGraphBoxNode03Sensor1.BackColor = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Kind) : Color.FromName("LightGray");
				panelGraphBoxNode03Sensor2.BackColor = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Kind) : Color.FromName("LightGray");

				GraphBoxNode03Sensor0.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active;
				GraphBoxNode03Sensor1.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active;
				GraphBoxNode03Sensor2.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active;

				// Unit and location labels are blanked for inactive sensors, so stale text from an
				// earlier assignment is not shown.
				labelGraphBoxNode03Unit0.Text = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active ? PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit : "";
				labelGraphBoxNode03Unit1.Text = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active ? PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Unit : "";
				labelGraphBoxNode03Unit2.Text = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active ? PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Unit : "";

				labelGraphBoxNode03Place0.Text = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active ? PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.SensorLocation : "";
				labelGraphBoxNode03Place1.Text = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active ? PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.SensorLocation : "";
				labelGraphBoxNode03Place2.Text = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active ? PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.SensorLocation : "";
			}
		}
		/// <summary>
		/// 第3のノードパネル内のクリックイベント
		/// </summary>
		private void  panelConNode03_Click(Object sender, EventArgs e)
		{
			// The sensor commits run first because Replace_Remote03MainPortion reads each sensor's
			// Active, Kind, Unit and SensorLocation. Any sensor editor that existed also sets
			// ParamChanged, which triggers the time-span refresh.
			Replace_Remote03Sensor0();
			Replace_Remote03Sensor1();
			Replace_Remote03Sensor2();

			Replace_Remote03MainPortion();
		}
		/// <summary>
		/// 第3のノードのパネルを再表示する。
		/// </summary>
		/// <param name="DispSensor">表示するセンサー。</param>
		private void ReDisp_panelRemote03(int DispSensor)
		{
			string temp_Unit, temp_SensorPlace;
			Graphics tempGraphicsHundle;

			// The permitted and display limit labels are shared by the three sensors, so only the
			// sensor chosen by DispSensor is shown. A value that matches none of the cases leaves
			// these labels as they were.
			switch (DispSensor)
			{
				case PDAT_C1Constant.SensorNumber0:
					// EnumFormat_SensorKind supplies a format string for the sensor's kind. The
					// limit value is passed as the first argument and the unit as the second, and
					// a fixed caption is prepended for the permitted limits.
					labelPermitMax03.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
					labelPermitMin03.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);

					// Display limits use the same kind-specific format without a caption, as the
					// sensor commit method does.
					labelYDispMax03.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
					labelYDispMin03.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
					break;

				case PDAT_C1Constant.SensorNumber1:
					labelPermitMax03.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Unit);
					labelPermitMin03.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Unit);

					labelYDispMax03.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Unit);
					labelYDispMin03.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Unit);
					break;

				case PDAT_C1Constant.SensorNumber2:
					labelPermitMax03.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Unit);
					labelPermitMin03.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Unit);

					labelYDispMax03.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Unit);
					labelYDispMin03.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Unit);
					break;
			}

			/*--------------------------------------------------------------------------------------*/
			temp_Unit = "";
			temp_SensorPlace = "";

			// The node site and product name labels are rewritten from the stored values on every
			// redisplay.
			labelNodeSite03.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].RemoteSite);
            labelProductName03.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].ProductName);


            // A Graphics object is created for each sensor panel and disposed after use. For an
            // active sensor the background is set from its kind before the limit marks are drawn
            // on that panel.
            tempGraphicsHundle = panelGraphBoxNode03Sensor0.CreateGraphics();

			if (PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active)
			{
				temp_Unit = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit;
				temp_SensorPlace = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.SensorLocation;
				panelGraphBoxNode03Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind);

				Draw_LimitGraphBoxNode03Sensor(tempGraphicsHundle, 0);
			}
			else
			{
				// An inactive sensor gets empty unit and location text in all three labels and a
				// White background.
				temp_Unit = "";
				temp_SensorPlace = "";

				panelGraphBoxNode03Sensor0.BackColor = Color.FromName("White");
			}

			labelUnitR03S0.Text = temp_Unit;
			labelGraphBoxNode03Unit0.Text = temp_Unit;
			labelGraphBoxNode03Place0.Text = temp_SensorPlace;

			// The handle is disposed before the next CreateGraphics replaces the variable, so each
			// one is released.
			tempGraphicsHundle.Dispose();

			// Sensor 1 repeats the same steps as sensor 0 on its own panel and labels.
			tempGraphicsHundle = panelGraphBoxNode03Sensor1.CreateGraphics();

			if (PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active)
			{
				temp_Unit = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Unit;
				temp_SensorPlace = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.SensorLocation;
				panelGraphBoxNode03Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Kind);

				Draw_LimitGraphBoxNode03Sensor(tempGraphicsHundle, 1);
			}
			else
			{
				temp_Unit = "";
				temp_SensorPlace = "";

				panelGraphBoxNode03Sensor1.BackColor = Color.FromName("White");
			}

			labelUnitR03S1.Text = temp_Unit;
			labelGraphBoxNode03Unit1.Text = temp_Unit;
			labelGraphBoxNode03Place1.Text = temp_SensorPlace;

			tempGraphicsHundle.Dispose();

			// Sensor 2 follows the same pattern.
			tempGraphicsHundle = panelGraphBoxNode03Sensor2.CreateGraphics();

			if (PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active)
			{
				temp_Unit = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Unit;
				temp_SensorPlace = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.SensorLocation;
				panelGraphBoxNode03Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Kind);

				Draw_LimitGraphBoxNode03Sensor(tempGraphicsHundle, 2);
			}
			else
			{
				temp_Unit = "";
				temp_SensorPlace = "";

				panelGraphBoxNode03Sensor2.BackColor = Color.FromName("White");
			}

			labelUnitR03S2.Text = temp_Unit;
			labelGraphBoxNode03Unit2.Text = temp_Unit;
			labelGraphBoxNode03Place2.Text = temp_SensorPlace;

			tempGraphicsHundle.Dispose();

			// The limit lines of the main graph box are drawn last, after all three sensor panels.
			tempGraphicsHundle = GraphBoxNode03.CreateGraphics();

			Draw_LimitLineMainRemote03(tempGraphicsHundle);

			tempGraphicsHundle.Dispose();
		}
		/// <summary>
		/// 第3のノードパネル内のダブルクリックイベント
		/// </summary>
		private void  panelConNode03_DoubleClick(Object sender, EventArgs e)
		{
			// The save prompt and the sensor button refresh happen only when something was edited.
			// The buttons are enabled only for active sensors.
			if (PDAT_M1Parameter.ParamChanged)
			{
				buttonR03S0.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Active;
				buttonR03S1.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor1.Active;
				buttonR03S2.Enabled = PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor2.Active;

				if (MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					// Answering No leaves the edits in memory without writing them to file.
					PDAT_M1FileSystem.Remote_File(false);
				}
			}
			// The selection and node panels are closed before redisplay, so ReDisp_panelRemote03
			// draws on the main view.
			Dispose_panelProductSelect();
			Dispose_panelConNode03();

			// The node's stored DispSensor chooses which sensor's limits fill the shared labels.
			ReDisp_panelRemote03(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].DispSensor);
		}
		/// <summary>
		/// 現在の画面情報からセンサー０のパラメータを再設定する。
		/// </summary>
		private void Replace_Remote03Sensor0()
		{
			// Shared scratch value for the double fields. A failed parse leaves the stored field
			// untouched.
			double temp_Sensor = 0;

			// The kind combo box is closed without reading its selection. The label then shows the
			// Kind already stored on Sensor0.
			if (conboBoxlabelConNode03Sensor0Kind != null)
			{
				conboBoxlabelConNode03Sensor0Kind.Dispose();
			}
			if (labelConNode03Sensor0Kind != null)
			{
				labelConNode03Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind);
				labelConNode03Sensor0Kind.Visible = true;
			}
			// Each open editor is read once and sets ParamChanged even when its text is empty or
			// fails to parse. It is then disposed and set to null, and its label is made visible.
			// Nulling the field makes later calls skip the block, while the label is still
			// refreshed from the stored value.
			if (textBoxConNode03Sensor0Info != null)
			{
				if (textBoxConNode03Sensor0Info.Text != "")
				{
					// Empty text keeps the previous SensorInfo.
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.SensorInfo = textBoxConNode03Sensor0Info.Text;
				}
				PDAT_M1Parameter.ParamChanged = true;
				labelConNode03Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.SensorInfo);
				labelConNode03Sensor0Info.Visible = true;

				textBoxConNode03Sensor0Info.Dispose();
				textBoxConNode03Sensor0Info = null;
			}
			if (textBoxConNode03Sensor0Location != null)
			{
				if (textBoxConNode03Sensor0Location.Text != "")
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.SensorLocation = textBoxConNode03Sensor0Location.Text;
				}
				PDAT_M1Parameter.ParamChanged = true;
				labelConNode03Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.SensorLocation);
				labelConNode03Sensor0Location.Visible = true;

				textBoxConNode03Sensor0Location.Dispose();
				textBoxConNode03Sensor0Location = null;
			}
			// This refresh runs even when no info editor was open, so the label always matches the
			// stored SensorInfo.
			if (labelConNode03Sensor0Info != null)
			{
				labelConNode03Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.SensorInfo);
			}
			// For example, "12.5" stores 12.5 in DisplayMax. "abc" keeps the previous DisplayMax
			// but still sets ParamChanged.
			if (textBoxConNode03Sensor0DisplayMax != null)
			{
				if (double.TryParse(textBoxConNode03Sensor0DisplayMax.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.DisplayMax = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0DisplayMax.Dispose();
				textBoxConNode03Sensor0DisplayMax = null;
				labelConNode03Sensor0DisplayMax.Visible = true;
			}
			// The value is formatted with the kind-specific format plus the unit. If Kind changes,
			// every limit label picks up the new format on the next call.
			if (labelConNode03Sensor0DisplayMax != null)
			{
				labelConNode03Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
			}
			if (textBoxConNode03Sensor0DisplayMin != null)
			{
				if (double.TryParse(textBoxConNode03Sensor0DisplayMin.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.DisplayMin = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0DisplayMin.Dispose();
				textBoxConNode03Sensor0DisplayMin = null;
				labelConNode03Sensor0DisplayMin.Visible = true;
			}
			if (labelConNode03Sensor0DisplayMin != null)
			{
				labelConNode03Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
			}
			if (textBoxConNode03Sensor0PermittedMax != null)
			{
				if (double.TryParse(textBoxConNode03Sensor0PermittedMax.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.PermittedMax = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0PermittedMax.Dispose();
				textBoxConNode03Sensor0PermittedMax = null;
				labelConNode03Sensor0PermittedMax.Visible = true;
			}
			if (labelConNode03Sensor0PermittedMax != null)
			{
				labelConNode03Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
			}

			if (textBoxConNode03Sensor0PermittedMin != null)
			{
				if (double.TryParse(textBoxConNode03Sensor0PermittedMin.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.PermittedMin = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0PermittedMin.Dispose();
				textBoxConNode03Sensor0PermittedMin = null;
				labelConNode03Sensor0PermittedMin.Visible = true;
			}
			if (labelConNode03Sensor0PermittedMin != null)
			{
				labelConNode03Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
			}
			// The unit combo box is also closed without reading its selection. The text shown
			// comes from Sensor0.Unit.
			if (comboBoxConNode03Sensor0Unit != null)
			{
				comboBoxConNode03Sensor0Unit.Dispose();
				labelConNode03Sensor0Unit.Visible = true;
			}
			if (labelConNode03Sensor0Unit != null)
			{
				labelConNode03Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Unit);
			}
			// Percent is parsed as a float, unlike the double fields above.
			if (textBoxConNode03Sensor0Percent != null)
			{
				float temp_PercentFloat = new float();
				if (float.TryParse(textBoxConNode03Sensor0Percent.Text, out temp_PercentFloat))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Percent = temp_PercentFloat;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0Percent.Dispose();
				textBoxConNode03Sensor0Percent = null;
			}
			if (labelConNode03Sensor0Percent != null)
			{
				labelConNode03Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.Percent);
			}
			if (textBoxConNode03Sensor0ADCA != null)
			{
				// The ADCA and ADCB labels use fixed formats, with eight decimals for ADCA and six
				// for ADCB.
				if (double.TryParse(textBoxConNode03Sensor0ADCA.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.ADCA = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0ADCA.Dispose();
				textBoxConNode03Sensor0ADCA = null;
			}
			if (labelConNode03Sensor0ADCA != null)
			{
				labelConNode03Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.ADCA);
			}
			if (textBoxConNode03Sensor0ADCB != null)
			{
				if (double.TryParse(textBoxConNode03Sensor0ADCB.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.ADCB = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0ADCB.Dispose();
				textBoxConNode03Sensor0ADCB = null;
			}
			if (labelConNode03Sensor0ADCB != null)
			{
				labelConNode03Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.ADCB);
			}
			if (textBoxConNode03Sensor0CoefA != null)
			{
				if (double.TryParse(textBoxConNode03Sensor0CoefA.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.CoefA = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0CoefA.Dispose();
				textBoxConNode03Sensor0CoefA = null;
			}
			if (labelConNode03Sensor0CoefA != null)
			{
				labelConNode03Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.CoefA);
			}
			if (textBoxConNode03Sensor0CoefB != null)
			{
				if (double.TryParse(textBoxConNode03Sensor0CoefB.Text, out temp_Sensor))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.CoefB = temp_Sensor;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode03Sensor0CoefB.Dispose();
				textBoxConNode03Sensor0CoefB = null;
			}
			if (labelConNode03Sensor0CoefB != null)
			{
				labelConNode03Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.CoefB);
			}

			// LastCalibrated is display-only here. Year, month and day are passed as separate
			// format arguments.
			if (labelConNode03Sensor0LastCalibrated != null)
			{
				labelConNode03Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.LastCalibrated.Day);
			}
			// The voltage limits are floats, shown with one decimal and a volt suffix.
			if (textBoxConNode03Sensor0VoltageMax != null)
			{
				float temp_Sensor2 = 0;
				if (float.TryParse(textBoxConNode03Sensor0VoltageMax.Text, out temp_Sensor2))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.VoltageMax = temp_Sensor2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0VoltageMax.Dispose();
				textBoxConNode03Sensor0VoltageMax = null;
			}
			if (labelConNode03Sensor0VoltageMax != null)
			{
				labelConNode03Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.VoltageMax);
			}
			if (textBoxConNode03Sensor0VoltageMin != null)
			{
				float temp_Sensor2 = 0;
				if (float.TryParse(textBoxConNode03Sensor0VoltageMin.Text, out temp_Sensor2))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.VoltageMin = temp_Sensor2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0VoltageMin.Dispose();
				textBoxConNode03Sensor0VoltageMin = null;
			}
			if (labelConNode03Sensor0VoltageMin != null)
			{
				labelConNode03Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.VoltageMin);
			}
			// For the averaging and ADCPermit fields, the label is refreshed only inside the
			// editor block. With no editor open, the label keeps its earlier text.
			if (textBoxConNode03Sensor0AveragePoint != null)
			{
				int temp_Sensor2 = 0;
				if (int.TryParse(textBoxConNode03Sensor0AveragePoint.Text, out temp_Sensor2))
				{
					// A non-integer entry, such as "2.5", fails int.TryParse and keeps the
					// previous AveragePoint.
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.AveragePoint = temp_Sensor2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0AveragePoint.Dispose();
				textBoxConNode03Sensor0AveragePoint = null;
				labelConNode03Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.AveragePoint);
			}
			// The checkbox is read on every call while it exists. It is not disposed here and does
			// not set ParamChanged.
			if (checkBoxConNode03Sensor0HighElelimation != null)
			{
				PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.HighElelimation = checkBoxConNode03Sensor0HighElelimation.Checked;
			}
			if (textBoxConNode03Sensor0AverageCount != null)
			{
				int temp_Sensor2 = 0;
				if (int.TryParse(textBoxConNode03Sensor0AverageCount.Text, out temp_Sensor2))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.AverageCount = temp_Sensor2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0AverageCount.Dispose();
				textBoxConNode03Sensor0AverageCount = null;
				labelConNode03Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.AverageCount);
			}
			if (textBoxConNode03Sensor0ADCPermit != null)
			{
				int temp_Sensor2 = 0;
				if (int.TryParse(textBoxConNode03Sensor0ADCPermit.Text, out temp_Sensor2))
				{
					PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.ADCPermit = temp_Sensor2;
				}
				PDAT_M1Parameter.ParamChanged = true;
				textBoxConNode03Sensor0ADCPermit.Dispose();
				textBoxConNode03Sensor0ADCPermit = null;
				labelConNode03Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[PDAT_C1Constant.NodeNumber3].Sensor0.ADCPermit);
			}
		}
		/// <summary>
		/// 第3のノードのセンサー0表示用のパネルを生成する。
		/// </summary>
		private void Creat_panelConNode03Sensor0()
		{
			// Any earlier sub-panel is disposed first, so repeated creation does not stack panels
			// inside panelConNode03.
			if (panelConNode03Sensor0 != null) panelConNode03Sensor0.Dispose();
			panelConNode03Sensor0 = new Panel();

			panelConNode03.Controls.Add(panelConNode03Sensor0);
			// Design coordinates are scaled by the window magnification and truncated to int. With
			// MagnifXMainWindow at 1.5, the left edge is 219 and the width 243.
			panelConNode03Sensor0.Location = new System.Drawing.Point((int)(146f * MagnifXMainWindow), (int)(0f * MagnifYMainWindow));
			panelConNode03Sensor0.Size = new System.Drawing.Size((int)(162f * MagnifXMainWindow), (int)(318f * MagnifYMainWindow));
			panelConNode03Sensor0.BorderStyle = BorderStyle.FixedSingle;

			// Both handlers are attached, so a double-click first raises Click, which commits
			// sensor 0's editors. The shared double-click handler then saves and closes.
			panelConNode03Sensor0.DoubleClick += new EventHandler(panelConNode03_DoubleClick);
			panelConNode03Sensor0.Click += new EventHandler(panelConNode03Sensor0_Click);
			panelConNode03Sensor0.MouseHover += new EventHandler(panelConNode03Sensor0_MouseHover);
		}
		/// <summary>
		/// 第3のノードのセンサー0表示用のパネル内でマウスがホバーした際のイベント。
		/// </summary>
		private void panelConNode03Sensor0_MouseHover(Object sender, EventArgs e)
		{
			// Hovering over this panel completes a pending drop. Each flag is checked on its own,
			// so several can be handled in one hover. Each flag is cleared so the next hover does
			// nothing.
			if (ProductButtonDropped)		//製品ボタンがドロップされた際の処理
			{
				PDAT_M1Parameter.DestinationRemote = PDAT_C1Constant.NodeNumber3;
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}
			if (NodeButtonDropped)		//ノードボタンがドロップされた際の処理
			{
				// Assign_RemoteNode takes no argument. DestinationRemote is set just before the
				// call.
				PDAT_M1Parameter.DestinationRemote = PDAT_C1Constant.NodeNumber3;
				Assign_RemoteNode();
				NodeButtonDropped = false;

				// After a node drop, the selection and content panels used for that drag are
				// closed.
				Dispose_panelRemoteNodeSelect();
				Dispose_panelRemoteNodeContent();
			}
			if (LotNumberButtonDropped)	//LotNumber編集ボタンがドロップされた際の処理
			{
				PDAT_M1Parameter.DestinationLot = PDAT_C1Constant.NodeNumber3;
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
			}
			if (SensorButtonDropped)		//リモートノードのセンサーボタンがドロップされた際の処理
			{
				// A sensor drop on this panel always targets sensor 0 of the third node.
				PDAT_M1Parameter.DestinationRemote = PDAT_C1Constant.NodeNumber3;
				PDAT_M1Parameter.DestinationSensor = PDAT_C1Constant.SensorNumber0;
				Assign_RemoteSensor();
				SensorButtonDropped = false;

				Dispose_panelRemoteSensorSelect();
				Dispose_panelRemoteSensorContent();
			}
		}
		/// <summary>
		/// 第3のノードのセンサー0表示用のパネルクリックイベント。
		/// </summary>
		private void panelConNode03Sensor0_Click(Object sender, EventArgs e)
		{
			// A single click here commits only sensor 0's editors. The node-level fields are
			// committed by panelConNode03_Click.
			Replace_Remote03Sensor0();
		}
	}
}
