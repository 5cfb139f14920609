/*
 * Builds and commits the settings panel for the remote node at index 2 of PDAT_M1Parameter.Remote.
 * Every Creat_ method here disposes any previous instance of its control, then makes a new one at
 * design coordinates scaled by MagnifXMainWindow/MagnifYMainWindow, with the font scaled by
 * MagnifFontSize. The sampling interval is held in milliseconds and edited as minutes and seconds,
 * either through text boxes committed by double-click or through combo boxes committed on
 * selection. Each commit keeps the part that was not edited and sets ParamChanged. A click on the
 * panel runs the three sensor commits and then Replace_Remote02MainPortion, which writes pending
 * edits and refreshes the node's summary and graph labels. panelConNode02 must exist before any
 * child creator runs, because each one adds its control to that panel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalnoDor
{
	/// <summary>
	/// PDA上で動作するMeasureアプリのデータ設定ファイルのメインページです。
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{




















		/// <summary>
		/// These node-summary and graph-box controls sit outside panelConNode02.
		/// Replace_Remote02MainPortion rewrites them after a commit. When Remote[2].Active is true,
		/// the graph-box ones must already exist, since that branch uses them directly.
		/// </summary>
		private System.Windows.Forms.Label	labelNodeSite02;
		private System.Windows.Forms.Label	labelNodeLotNumber02;
		private System.Windows.Forms.Label	labelProductName02;
		private System.Windows.Forms.Label	labelXDispMax02;
		private System.Windows.Forms.Label	labelGraphBoxNode02Sensor;
		private System.Windows.Forms.Panel	panelGraphBoxNode02Sensor0;
		private System.Windows.Forms.Panel	panelGraphBoxNode02Sensor1;
		private System.Windows.Forms.Panel	panelGraphBoxNode02Sensor2;
		private System.Windows.Forms.Label	labelGraphBoxNode02Unit0;
		private System.Windows.Forms.Label	labelGraphBoxNode02Unit1;
		private System.Windows.Forms.Label	labelGraphBoxNode02Unit2;
		private System.Windows.Forms.Label	labelGraphBoxNode02Place0;
		private System.Windows.Forms.Label	labelGraphBoxNode02Place1;
		private System.Windows.Forms.Label	labelGraphBoxNode02Place2;
		private System.Windows.Forms.PictureBox	GraphBoxNode02Sensor0;
		private System.Windows.Forms.PictureBox	GraphBoxNode02Sensor1;
		private System.Windows.Forms.PictureBox	GraphBoxNode02Sensor2;
		/// <summary>
		/// Parent of every ConNode02 control created in this file; Creat_panelConNode02 places it
		/// on tabPageMainPage0.
		/// </summary>
		private System.Windows.Forms.Panel	panelConNode02;
		/// <summary>
		/// Editors inside panelConNode02 are created on demand and disposed on commit. A field may
		/// therefore be null, hold a live control or hold a disposed one, which is why the handlers
		/// test both null and IsDisposed.
		/// </summary>
		private System.Windows.Forms.Label	labelConNode02RemoteSite;
		private System.Windows.Forms.TextBox	textBoxConNode02RemoteSite;
		private System.Windows.Forms.Label	labelConNode02LotNumber;
		private System.Windows.Forms.TextBox	textBoxConNode02LotNumber;
		private System.Windows.Forms.Label	labelConNode02ProductName;
		private System.Windows.Forms.TextBox	textBoxConNode02ProductName;
		private System.Windows.Forms.Label	labelConNode02Method;
		private System.Windows.Forms.ComboBox	comboBoxConNode02Method;
		private System.Windows.Forms.Label	labelConNode02Sampling;
		/// <summary>
		/// The minute text box and minute combo share the same scaled spot (x 52, y 192), as do the
		/// second pair (x 95). BringToFront decides which one is visible.
		/// </summary>
		private System.Windows.Forms.TextBox	textBoxConNode02SamplingMinute;
		private System.Windows.Forms.TextBox	textBoxConNode02SamplingSecond;
		private System.Windows.Forms.ComboBox	comboBoxBoxConNode02SamplingMinute;
		private System.Windows.Forms.ComboBox	comboBoxBoxConNode02SamplingSecond;
		private System.Windows.Forms.Label	labelConNode02InternalTemp;
		private System.Windows.Forms.Label	labelConNode02Voltage;
		private System.Windows.Forms.Label	labelConNode02Last_LQI;
		private System.Windows.Forms.Label	labelConNode02ADCBatt;
		private System.Windows.Forms.Label	labelConNode02AssignedSensor0;
		private System.Windows.Forms.Label	labelConNode02AssignedSensor1;
		private System.Windows.Forms.Label	labelConNode02AssignedSensor2;

		/// <summary>
		/// Opens a text box over the minute part of the sampling interval, prefilled with the
		/// current whole minutes. Double-clicking it commits the value.
		/// </summary>
		private void	Creat_textBoxConNode02SamplingMinute()
		{
			if(textBoxConNode02SamplingMinute != null)
				textBoxConNode02SamplingMinute.Dispose();
			textBoxConNode02SamplingMinute = new System.Windows.Forms.TextBox();
			panelConNode02.Controls.Add(textBoxConNode02SamplingMinute);
			textBoxConNode02SamplingMinute.BringToFront();
			textBoxConNode02SamplingMinute.Focus();
			textBoxConNode02SamplingMinute.Location = new System.Drawing.Point((int)(52 * MagnifXMainWindow),(int)(192 * MagnifYMainWindow));
			textBoxConNode02SamplingMinute.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			textBoxConNode02SamplingMinute.Font = new Font(BasicFontName,8 * MagnifFontSize);
			// Convert_SamplingTime returns seconds in T[0] and minutes in T[1]; every caller in
			// this file reads them in that order.
			int[] T = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);
			textBoxConNode02SamplingMinute.Text = string.Format("{0}",T[1]);
			textBoxConNode02SamplingMinute.DoubleClick += new EventHandler(textBoxConNode02SamplingMinute_DoubleClick);
		}

		/// <summary>
		/// Commits the typed minutes while keeping the sub-minute remainder. Text that does not
		/// parse as a non-negative integer leaves Sampling and ParamChanged untouched, but the box
		/// is still closed.
		/// </summary>
		private void	textBoxConNode02SamplingMinute_DoubleClick(object sender, EventArgs e)
		{
			ulong	wMinute = 0;
			ulong	wSecond = 0;
			if(ulong.TryParse(textBoxConNode02SamplingMinute.Text,out wMinute) == true)
			{
				// Example: with Sampling 150000 (2 min 30 s) and "5" typed, the minutes give
				// 300000 and 150000 % 60000 keeps 30000, so Sampling becomes 330000 (5 min 30 s).
				wSecond = wMinute * 60000;
				wMinute = PDAT_M1Parameter.Remote[2].Sampling % 60000;
				PDAT_M1Parameter.Remote[2].Sampling = wSecond + wMinute;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// The caption is rebuilt only once the seconds box is gone, so it is not redrawn while
			// the other half is still being edited.
			if(textBoxConNode02SamplingSecond.IsDisposed == true)
			{
				int[] T = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);
				labelConNode02Sampling.Text = string.Format(FormatlabelConNodeSampling,
					T[1],T[0]);			
			}
			// The box exists only for one edit; Creat_textBoxConNode02SamplingMinute makes a fresh
			// one next time.
			textBoxConNode02SamplingMinute.Dispose();
		}

		/// <summary>
		/// Same as the minute box, but for the seconds part (T[0]), placed to its right at scaled x
		/// 95.
		/// </summary>
		private void	Creat_textBoxConNode02SamplingSecond()
		{
			if(textBoxConNode02SamplingSecond != null)
				textBoxConNode02SamplingSecond.Dispose();
			textBoxConNode02SamplingSecond = new System.Windows.Forms.TextBox();
			panelConNode02.Controls.Add(textBoxConNode02SamplingSecond);
			textBoxConNode02SamplingSecond.BringToFront();
			textBoxConNode02SamplingSecond.Focus();
			textBoxConNode02SamplingSecond.Location = new System.Drawing.Point((int)(95 * MagnifXMainWindow),(int)(192 * MagnifYMainWindow));
			textBoxConNode02SamplingSecond.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			textBoxConNode02SamplingSecond.Font = new Font(BasicFontName,8 * MagnifFontSize);
			int[] T = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);
			textBoxConNode02SamplingSecond.Text = string.Format("{0}",T[0]);
			textBoxConNode02SamplingSecond.DoubleClick += new EventHandler(textBoxConNode02SamplingSecond_DoubleClick);
		}

		/// <summary>
		/// Commits the typed seconds. Example: Sampling 150000 with "10" typed gives 150000 / 60000
		/// * 60000 = 120000 plus 10000, so Sampling becomes 130000 (2 min 10 s).
		/// </summary>
		private void	textBoxConNode02SamplingSecond_DoubleClick(object sender, EventArgs e)
		{
			ulong	wSecond = 0;
			ulong	wMinute = 0;
			if(ulong.TryParse(textBoxConNode02SamplingSecond.Text,out wSecond) == true)
			{
				wSecond *= 1000;
				wMinute = PDAT_M1Parameter.Remote[2].Sampling / 60000 * 60000;
				PDAT_M1Parameter.Remote[2].Sampling = wMinute + wSecond;
				// A result below Minimun_Sampling, for example 0 min 0 s, is raised to that
				// minimum.
				if(PDAT_M1Parameter.Remote[2].Sampling < PDAT_M1Constant.Minimun_Sampling)
					PDAT_M1Parameter.Remote[2].Sampling = PDAT_M1Constant.Minimun_Sampling;
				PDAT_M1Parameter.ParamChanged = true;
			}
			if(textBoxConNode02SamplingMinute.IsDisposed == true)
			{
				int[] T = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);
				labelConNode02Sampling.Text = string.Format(FormatlabelConNodeSampling,
					T[1],T[0]);			
			}
			textBoxConNode02SamplingSecond.Dispose();
		}


		/// <summary>
		/// Double-clicking the sampling caption opens both picker combos over it.
		/// </summary>
		private void	labelConNode02Sampling_DoubleClick(object sender, System.EventArgs e)
		{
			Creat_comboBoxBoxConNode02SamplingMinute();
			Creat_comboBoxBoxConNode02SamplingSecond();
			// While the pickers are open, the caption shows this fixed text instead of the
			// formatted interval; a commit restores the formatted form.
			labelConNode02Sampling.Text = "測定時間";
		}

		/// <summary>
		/// Builds the minute picker from the fixed list PDAT_C1Parameter.MeasureMinute. Choosing an
		/// entry commits it through SelectionChangeCommitted.
		/// </summary>
		private void	Creat_comboBoxBoxConNode02SamplingMinute()
		{
			if(comboBoxBoxConNode02SamplingMinute != null)
				comboBoxBoxConNode02SamplingMinute.Dispose();
			comboBoxBoxConNode02SamplingMinute = new System.Windows.Forms.ComboBox();
			panelConNode02.Controls.Add(comboBoxBoxConNode02SamplingMinute);
			comboBoxBoxConNode02SamplingMinute.Focus();
			comboBoxBoxConNode02SamplingMinute.BringToFront();
			comboBoxBoxConNode02SamplingMinute.Location = new System.Drawing.Point((int)(52 * MagnifXMainWindow),(int)(192 * MagnifYMainWindow));
			comboBoxBoxConNode02SamplingMinute.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			comboBoxBoxConNode02SamplingMinute.Font = new Font(BasicFontName,8 * MagnifFontSize);
			comboBoxBoxConNode02SamplingMinute.Items.Clear();
			for(int i = 0;i < PDAT_Common_Model1.PDAT_C1Parameter.MeasureMinute.Length;i ++)
				comboBoxBoxConNode02SamplingMinute.Items.Add(PDAT_Common_Model1.PDAT_C1Parameter.MeasureMinute[i].ToString());
			// Integer division shows whole minutes; for example, Sampling 150000 shows "2" even if
			// that value is not among the list items.
			comboBoxBoxConNode02SamplingMinute.Text = (PDAT_M1Parameter.Remote[2].Sampling / 60000).ToString();
			comboBoxBoxConNode02SamplingMinute.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode02SamplingMinute_SelectionChangeCommitted);
		}

		/// <summary>
		/// Commits the chosen minutes with the same remainder arithmetic as the text-box handler,
		/// then closes the picker.
		/// </summary>
		private void	comboBoxBoxConNode02SamplingMinute_SelectionChangeCommitted(object sender, EventArgs e)
		{
			ulong	wMinute = 0;
			ulong	wSecond = 0;
			// The selected item's text is parsed rather than the combo's Text, so only list
			// entries can be committed here.
			if(ulong.TryParse
				(comboBoxBoxConNode02SamplingMinute.Items[comboBoxBoxConNode02SamplingMinute.SelectedIndex].ToString()
				,out wMinute) == true)
			{
				// The chosen value is mirrored into the minute text box so
				// Replace_Remote02MainPortion sees it. That box must therefore have been created
				// before a selection is made.
				textBoxConNode02SamplingMinute.Text = wMinute.ToString();
				wSecond = wMinute * 60000;
				wMinute = PDAT_M1Parameter.Remote[2].Sampling % 60000;
				PDAT_M1Parameter.Remote[2].Sampling = wSecond + wMinute;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// Unlike the seconds picker, this handler always rebuilds the caption, whether or not
			// the seconds picker is still open.
			int[] T = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);
			labelConNode02Sampling.Text = string.Format(FormatlabelConNodeSampling,
				T[1],T[0]);			
			comboBoxBoxConNode02SamplingMinute.Dispose();
		}

		/// <summary>
		/// Builds the seconds picker from PDAT_C1Parameter.MeasureSecond at the seconds position.
		/// </summary>
		private void	Creat_comboBoxBoxConNode02SamplingSecond()
		{
			if(comboBoxBoxConNode02SamplingSecond != null)
				comboBoxBoxConNode02SamplingSecond.Dispose();
			comboBoxBoxConNode02SamplingSecond = new System.Windows.Forms.ComboBox();
			panelConNode02.Controls.Add(comboBoxBoxConNode02SamplingSecond);
			comboBoxBoxConNode02SamplingSecond.BringToFront();
			comboBoxBoxConNode02SamplingSecond.Location = new System.Drawing.Point((int)(95 * MagnifXMainWindow),(int)(192 * MagnifYMainWindow));
			comboBoxBoxConNode02SamplingSecond.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow),(int)(20 * MagnifYMainWindow));
			comboBoxBoxConNode02SamplingSecond.Font = new Font(BasicFontName,8 * MagnifFontSize);
			comboBoxBoxConNode02SamplingSecond.Items.Clear();
			for(int i = 0;i < PDAT_Common_Model1.PDAT_C1Parameter.MeasureSecond.Length;i ++)
				comboBoxBoxConNode02SamplingSecond.Items.Add(PDAT_Common_Model1.PDAT_C1Parameter.MeasureSecond[i].ToString());
			comboBoxBoxConNode02SamplingSecond.Text = (PDAT_M1Parameter.Remote[2].Sampling / 60000).ToString();
			// The text shown when the picker opens ends up as "0", whatever Sampling holds.
			comboBoxBoxConNode02SamplingSecond.Text = "0";
			comboBoxBoxConNode02SamplingSecond.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode02SamplingSecond_SelectionChangeCommitted);
		}

		/// <summary>
		/// Commits the chosen seconds: whole minutes of Sampling are kept and seconds × 1000 are
		/// added. Example: 150000 with 45 chosen gives 120000 + 45000 = 165000. No minimum is
		/// applied here; Replace_Remote02MainPortion applies it later.
		/// </summary>
		private void	comboBoxBoxConNode02SamplingSecond_SelectionChangeCommitted(object sender, EventArgs e)
		{
			ulong	wSecond = 0, wMinute = 0;
			if(ulong.TryParse
				(comboBoxBoxConNode02SamplingSecond.Items[comboBoxBoxConNode02SamplingSecond.SelectedIndex].ToString()
				,out wSecond) == true)
			{
				textBoxConNode02SamplingSecond.Text = wSecond.ToString();
				wMinute = PDAT_M1Parameter.Remote[2].Sampling / 60000 * 60000;
				PDAT_M1Parameter.Remote[2].Sampling = wMinute + wSecond * 1000;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// The picker is disposed first. The caption is then rebuilt only if the minute picker
			// was never made or is already closed, so the caption settles after the last open
			// picker.
			comboBoxBoxConNode02SamplingSecond.Dispose();
			if(comboBoxBoxConNode02SamplingMinute == null || comboBoxBoxConNode02SamplingMinute.IsDisposed == true)
			{
				int[] T = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);
				labelConNode02Sampling.Text = string.Format(FormatlabelConNodeSampling,
					T[1],T[0]);			
			}
		}






		/// <summary>
		/// Read-only status line showing the stored InternalTemp through
		/// FormatlabelConNodeInternalTemp; like the other status labels it auto-sizes, so long text
		/// is not clipped.
		/// </summary>
		private void	Creat_labelConNode02InternalTemp()
		{
			if(labelConNode02InternalTemp != null)
				labelConNode02InternalTemp.Dispose();
			labelConNode02InternalTemp = new System.Windows.Forms.Label();
			panelConNode02.Controls.Add(labelConNode02InternalTemp);
			labelConNode02InternalTemp.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow),(int)(219 * MagnifYMainWindow));
			labelConNode02InternalTemp.Font = new Font(BasicFontName,8 * MagnifFontSize);
			labelConNode02InternalTemp.AutoSize = true;
			labelConNode02InternalTemp.Text = string.Format
				(FormatlabelConNodeInternalTemp,PDAT_M1Parameter.Remote[2].InternalTemp);
		}

		/// <summary>
		/// Voltage status, on the same row as the temperature label (scaled y 219), starting at x
		/// 80.
		/// </summary>
		private void	Creat_labelConNode02Voltage()
		{
			if(labelConNode02Voltage != null)
				labelConNode02Voltage.Dispose();
			labelConNode02Voltage = new System.Windows.Forms.Label();
			panelConNode02.Controls.Add(labelConNode02Voltage);
			labelConNode02Voltage.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow),(int)(219 * MagnifYMainWindow));
			labelConNode02Voltage.Font = new Font(BasicFontName,8 * MagnifFontSize);
			labelConNode02Voltage.AutoSize = true;
			labelConNode02Voltage.Text = string.Format
				(FormatlabelConNodeVoltage,PDAT_M1Parameter.Remote[2].Voltage );
		}

		/// <summary>
		/// Last_LQI status, on the next row (scaled y 235) at the left edge.
		/// </summary>
		private void	Creat_labelConNode02Last_LQI()
		{
			if(labelConNode02Last_LQI != null)
				labelConNode02Last_LQI.Dispose();
			labelConNode02Last_LQI = new System.Windows.Forms.Label();
			panelConNode02.Controls.Add(labelConNode02Last_LQI);
			labelConNode02Last_LQI.Location = new System.Drawing.Point((int)(2*MagnifXMainWindow),(int)(235 * MagnifYMainWindow));
			labelConNode02Last_LQI.Font = new Font(BasicFontName,8 * MagnifFontSize);
			labelConNode02Last_LQI.AutoSize = true;
			labelConNode02Last_LQI.Text = string.Format(FormatlabelConNodeLast_LQI,PDAT_M1Parameter.Remote[2].Last_LQI);
		}

		/// <summary>
		/// ADCBatt status, on the LQI row at x 62. The two stored elements are combined into one
		/// integer before formatting.
		/// </summary>
		private void	Creat_labelConNode02ADCBatt()
		{
			if(labelConNode02ADCBatt != null)
				labelConNode02ADCBatt.Dispose();
			labelConNode02ADCBatt = new System.Windows.Forms.Label();
			panelConNode02.Controls.Add(labelConNode02ADCBatt);
			labelConNode02ADCBatt.Location = new System.Drawing.Point((int)(62 * MagnifXMainWindow),(int)(235 * MagnifYMainWindow));
			labelConNode02ADCBatt.Font = new Font(BasicFontName,8 * MagnifFontSize);
			labelConNode02ADCBatt.AutoSize = true;
			// ADCBatt[1] is weighted by 128 and ADCBatt[0] is added; for example, [0] = 5 and [1]
			// = 3 give 3 × 128 + 5 = 389.
			int iADCBatt = PDAT_M1Parameter.Remote[2].ADCBatt[1] * 128 + PDAT_M1Parameter.Remote[2].ADCBatt[0];
			labelConNode02ADCBatt.Text = string.Format(FormatlabelConNodeADCBatt,iADCBatt);
		}

		/// <summary>
		/// The three assigned-sensor labels stack at scaled y 260, 277 and 294. Each shows
		/// EnumName_SensorKind of the matching AssignedSensor slot.
		/// </summary>
		private void	Creat_labelConNode02AssignedSensor0()
		{
			if(labelConNode02AssignedSensor0 != null)
				labelConNode02AssignedSensor0.Dispose();
			labelConNode02AssignedSensor0 = new System.Windows.Forms.Label();
			panelConNode02.Controls.Add(labelConNode02AssignedSensor0);
			labelConNode02AssignedSensor0.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow),(int)(260 * MagnifYMainWindow));
			labelConNode02AssignedSensor0.Font = new Font(BasicFontName,8 * MagnifFontSize);
			labelConNode02AssignedSensor0.AutoSize = true;
			labelConNode02AssignedSensor0.Text = string.Format(FormatlabelConNodeAssignedSensor0,
				PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor0));
		}

		private void	Creat_labelConNode02AssignedSensor1()
		{
			if(labelConNode02AssignedSensor1 != null)
				labelConNode02AssignedSensor1.Dispose();
			labelConNode02AssignedSensor1 = new System.Windows.Forms.Label();
			panelConNode02.Controls.Add(labelConNode02AssignedSensor1);
			labelConNode02AssignedSensor1.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow),(int)(277 * MagnifYMainWindow));
			labelConNode02AssignedSensor1.Font = new Font(BasicFontName,8 * MagnifFontSize);
			labelConNode02AssignedSensor1.AutoSize = true;
			labelConNode02AssignedSensor1.Text = string.Format(FormatlabelConNodeAssignedSensor1,
				PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor1));
		}

		private void	Creat_labelConNode02AssignedSensor2()
		{
			if(labelConNode02AssignedSensor2 != null)
				labelConNode02AssignedSensor2.Dispose();
			labelConNode02AssignedSensor2 = new System.Windows.Forms.Label();
			panelConNode02.Controls.Add(labelConNode02AssignedSensor2);
			labelConNode02AssignedSensor2.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow),(int)(294 * MagnifYMainWindow));
			labelConNode02AssignedSensor2.Font = new Font(BasicFontName,8 * MagnifFontSize);
			labelConNode02AssignedSensor2.AutoSize = true;
			labelConNode02AssignedSensor2.Text = string.Format(FormatlabelConNodeAssignedSensor2,
				PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor2));
		}

		/// <summary>
		/// Recreates the node panel on tabPageMainPage0, 633 × 318 scaled units at x 635. It wires
		/// the double-click, click (commit) and hover (drop target) handlers. Disposing an old
		/// panel also disposes the child controls it contains.
		/// </summary>
		private void	Creat_panelConNode02()
		{
			if(panelConNode02 != null)
				panelConNode02.Dispose();
			panelConNode02 = new System.Windows.Forms.Panel();
			tabPageMainPage0.Controls.Add(panelConNode02);
			panelConNode02.Location = new System.Drawing.Point((int)(635 * MagnifXMainWindow),(int)(1 * MagnifYMainWindow));
			panelConNode02.Size = new System.Drawing.Size((int)(633 * MagnifXMainWindow),(int)(318 * MagnifYMainWindow));
			panelConNode02.BorderStyle = BorderStyle.FixedSingle;
			panelConNode02.BringToFront();
			panelConNode02.DoubleClick += new EventHandler(panelConNode02_DoubleClick);
			panelConNode02.Click += new EventHandler(panelConNode02_Click);
			panelConNode02.MouseHover +=new EventHandler(panelConNode02_MouseHover);
		}
		
		/// <summary>
		/// Hover completes a pending drag from elsewhere on the form. A raised drop flag makes this
		/// panel the destination (index 2), runs the matching assignment and clears the flag, so
		/// each drop is applied once.
		/// </summary>
		private void	panelConNode02_MouseHover(object sender, EventArgs e)
		{
			if(ProductButtonDropped == true)
			{
				PDAT_M1Parameter.DestinationRemote = 2;
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}
			if(NodeButtonDropped == true)
			{
				PDAT_M1Parameter.DestinationRemote = 2;
				// After a node drop, the selection and content panels are closed as well, once the
				// assignment has used DestinationRemote.
				Assign_RemoteNode();
				NodeButtonDropped = false;
				Dispose_panelRemoteNodeSelect();
				Dispose_panelRemoteNodeContent();
			}
			if(LotNumberButtonDropped == true)
			{
				PDAT_M1Parameter.DestinationLot = 2;
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
			}
			// A pending sensor drop is cleared without being applied, so sensors cannot be dropped
			// on this panel.
			SensorButtonDropped = false;
		}



		/// <summary>
		/// Commits every open editor on the panel into Remote[2], closes the editors and refreshes
		/// the labels that show those values. An editor field that is null is skipped.
		/// </summary>
		private void	Replace_Remote02MainPortion()
		{
			ulong	wMinute, wSecond;

			if(this.textBoxConNode02RemoteSite != null)
			{
				//設置現場設定
				if(this.textBoxConNode02RemoteSite.Text != "")
				{
					PDAT_M1Parameter.Remote[2].RemoteSite = this.textBoxConNode02RemoteSite.Text;
					this.labelNodeSite02.Text = string.Format
						(FormatNodelabelNodeSite,
						PDAT_M1Parameter.Remote[2].RemoteSite);
					this.labelConNode02RemoteSite.Text = string.Format
						(FormatlabelConNodeRemoteSite,
						PDAT_M1Parameter.Remote[2].RemoteSite);
					PDAT_M1Parameter.ParamChanged = true;
				}

				this.textBoxConNode02RemoteSite.Dispose();
			}

			if(this.textBoxConNode02LotNumber != null)
			{
				//ロット番号設定
				if(this.textBoxConNode02LotNumber.Text != "")
				{
					PDAT_M1Parameter.Remote[2].LotNumber = this.textBoxConNode02LotNumber.Text;
					this.labelNodeLotNumber02.Text = string.Format
						(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[2].LotNumber);
					this.labelConNode02LotNumber.Text = string.Format
						(FormatlabelConNodeLotNumber,
						PDAT_M1Parameter.Remote[2].LotNumber);
					PDAT_M1Parameter.ParamChanged = true;
				}
				this.textBoxConNode02LotNumber.Dispose();
			}

			if(this.textBoxConNode02ProductName != null)
			{
				//製品名設定
				if(this.textBoxConNode02ProductName.Text != "")
				{
					PDAT_M1Parameter.Remote[2].ProductName = this.textBoxConNode02ProductName.Text;
					this.labelConNode02ProductName.Text = string.Format
						(FormatlabelConNodeProductName,
						PDAT_M1Parameter.Remote[2].ProductName);
					this.labelProductName02.Text = string.Format
						(FormatlabelConNodeProductName,
						PDAT_M1Parameter.Remote[2].ProductName);
					PDAT_M1Parameter.ParamChanged = true;
				}
				this.textBoxConNode02ProductName.Dispose();
			}
			// The combo's selection is not read here. The label shows whatever Remote[2].Method
			// already holds, and the combo is simply closed.
			if(this.comboBoxConNode02Method != null)
			{
				//測定方法
				this.labelConNode02Method.Text = string.Format
					(FormatlabelConNodeMethod,
					PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[2].Method));
				this.comboBoxConNode02Method.Dispose();
			}
			// Minutes from an open text box go through Replace_Minute. The matching picker is
			// closed too, since the text box carries its last choice.
			if(this.textBoxConNode02SamplingMinute != null)
			{
				//計測時間(分)
				if(ulong.TryParse(this.textBoxConNode02SamplingMinute.Text,out wMinute) == true)
				{
					PDAT_M1Parameter.Remote[2].Sampling =
						PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[2].Sampling,wMinute);
					PDAT_M1Parameter.ParamChanged = true;
				}
				this.textBoxConNode02SamplingMinute.Dispose();
				if(this.comboBoxBoxConNode02SamplingMinute != null)
					this.comboBoxBoxConNode02SamplingMinute.Dispose();
			}

			// Seconds from an open text box go through Replace_Second, and the seconds picker is
			// closed along with it.
			if(this.textBoxConNode02SamplingSecond != null)
			{
				//計測時間(秒)
				if(ulong.TryParse(this.textBoxConNode02SamplingSecond.Text,out wSecond) == true)
				{
					PDAT_M1Parameter.Remote[2].Sampling
						= PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[2].Sampling,wSecond);
					PDAT_M1Parameter.ParamChanged = true;
				}
				this.textBoxConNode02SamplingSecond.Dispose();
				if(this.comboBoxBoxConNode02SamplingSecond != null)
					this.comboBoxBoxConNode02SamplingSecond.Dispose();
			}
				// The minimum is applied after both parts are written, whichever editors were
				// open, so a combination such as 0 min 0 s from the pickers is raised here.
				if(PDAT_M1Parameter.Remote[2].Sampling < PDAT_M1Constant.Minimun_Sampling)
					PDAT_M1Parameter.Remote[2].Sampling = PDAT_M1Constant.Minimun_Sampling;
			// The caption is rebuilt from the final, possibly clamped, value.
			int[] T = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);
			if(this.labelConNode02Sampling != null)
				this.labelConNode02Sampling.Text = string.Format(FormatlabelConNodeSampling,
					T[1],T[0]);

			//比較基準値XMax設定
			if(PDAT_M1Parameter.ParamChanged == true)
				if(this.labelXDispMax02 != null)
				{
					// The span covers 2048 samples: 2048 × Sampling ms / 1000 seconds, added to
					// DateTime's zero value. Whole days are counted from the elapsed ticks. For example, 60000 ms
					// gives 122880 s, which is 1 day 10 h 8 min.
					DateTime XDispMin = new System.DateTime();
					XDispMin = XDispMin.AddSeconds
						((2048
						* PDAT_M1Parameter.Remote[2].Sampling) / 1000);
					// Hour and Minute are time-of-day parts, so they stay below 24 and 60, while
					// the day count can exceed a month.
					this.labelXDispMax02.Text = string.Format
						(FormatNodelabelXDispMax,
						new TimeSpan(XDispMin.Ticks).Days,
						XDispMin.Hour,
						XDispMin.Minute);
				}
			// Graph captions and sensor colours are refreshed only for an active node; for an
			// inactive node these controls keep their previous content.
			if(PDAT_M1Parameter.Remote[2].Active == true)
			{
				// Each inactive sensor shows NamelabelGraphBoxNodeSensorNotActive in place of its
				// kind name in the combined caption.
				string	wS0 = 
					PDAT_M1Parameter.Remote[2].Sensor0.Active == true  ? 
					PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
				string	wS1 = 
					PDAT_M1Parameter.Remote[2].Sensor1.Active == true  ? 
					PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
				string	wS2 = 
					PDAT_M1Parameter.Remote[2].Sensor2.Active == true  ? 
					PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
				labelGraphBoxNode02Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor,
					wS0,wS1,wS2);
				//panelGraphBoxNode02Sensor
				this.panelGraphBoxNode02Sensor0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
				this.panelGraphBoxNode02Sensor1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
				this.panelGraphBoxNode02Sensor2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;
				this.panelGraphBoxNode02Sensor0.BackColor = (PDAT_M1Parameter.Remote[2].Sensor0.Active == true) ?
					PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind) : Color.FromName("LightGray");
				this.panelGraphBoxNode02Sensor1.BackColor = (PDAT_M1Parameter.Remote[2].Sensor1.Active == true) ?
					PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind) : Color.FromName("LightGray");
				this.panelGraphBoxNode02Sensor2.BackColor = (PDAT_M1Parameter.Remote[2].Sensor2.Active == true) ?
					PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind) : Color.FromName("LightGray");
				//PictureBoxNodeSensor
				this.GraphBoxNode02Sensor0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
				this.GraphBoxNode02Sensor1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
				this.GraphBoxNode02Sensor2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;
				//labelNode0Sensor_Unit
				labelGraphBoxNode02Unit0.Text = (PDAT_M1Parameter.Remote[2].Sensor0.Active == true) ? PDAT_M1Parameter.Remote[2].Sensor0.Unit : "";
				labelGraphBoxNode02Unit1.Text = (PDAT_M1Parameter.Remote[2].Sensor1.Active == true) ? PDAT_M1Parameter.Remote[2].Sensor1.Unit : "";
				labelGraphBoxNode02Unit2.Text = (PDAT_M1Parameter.Remote[2].Sensor2.Active == true) ? PDAT_M1Parameter.Remote[2].Sensor2.Unit : "";
				//labelNode0Sensor_Syosai
				labelGraphBoxNode02Place0.Text = (PDAT_M1Parameter.Remote[2].Sensor0.Active == true) ? PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation : "";
				labelGraphBoxNode02Place1.Text = (PDAT_M1Parameter.Remote[2].Sensor1.Active == true) ? PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation : "";
				labelGraphBoxNode02Place2.Text = (PDAT_M1Parameter.Remote[2].Sensor2.Active == true) ? PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation : "";
			}
		}

		/// <summary>
		/// The three sensor commits run before the main portion, so the graph captions and colours
		/// it sets read Remote[2] after those calls.
		/// </summary>
		private void panelConNode02_Click(object sender, EventArgs e)
		{
			this.Replace_Remote02Sensor0();
			this.Replace_Remote02Sensor1();
			this.Replace_Remote02Sensor2();
			this.Replace_Remote02MainPortion();
		}
	}
}
