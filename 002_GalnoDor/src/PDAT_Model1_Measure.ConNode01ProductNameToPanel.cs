/*
 * Builds and edits a bordered panel on the first main tab page that shows the settings and
 * readings of remote node 1, which are held in PDAT_M1Parameter.Remote[1]. Each Creat_ method
 * disposes any earlier instance of its control, creates a new one, adds it to panelConNode01, and
 * scales its position by MagnifXMainWindow/MagnifYMainWindow and its font by MagnifFontSize. To
 * edit a value, the user clicks a label, which opens a temporary text box or combo box. Committing
 * that editor writes the value back to Remote[1], sets ParamChanged, rebuilds the label text and
 * disposes the editor. The sampling time is one count in which a minute is 60000 units and a
 * second is 1000, and it can be edited through text boxes or combo lists. Hovering over the panel
 * finishes any pending product, node or lot assignment that targets remote 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// Label templates filled by string.Format. Each {0} receives the value read from Remote[1]
		/// when the label is built or refreshed.
		/// </summary>
		private readonly string FormatlabelConNodeProductName     = "製品  {0}";
		private readonly string FormatlabelConNodeMethod          = "測定方法  {0}";
		private readonly string FormatlabelConNodeDataStatus      = "稼働状況  {0}";
		/// <summary>
		/// Takes two arguments, minutes then seconds. Callers pass nn[1] as the first and nn[0] as
		/// the second, taken from Convert_SamplingTime. The "0" format prints each one as a whole
		/// number.
		/// </summary>
		private readonly string FormatlabelConNodeSampling        = "測定時間  {0:0} 分 {1:0} 秒";
		private const string FormatlabelConNodeInternalTemp    = "内温度 {0} 度C";
		/// <summary>
		/// The "0.0" format prints the voltage with one decimal place, so 3.14 shows as "3.1".
		/// </summary>
		private const string FormatlabelConNodeVoltage         = "内電圧 {0:0.0} V";
		private const string FormatlabelConNodeLast_LQI        = "LQI値  {0}";
		private const string FormatlabelConNodeADCBatt         = "ADC電圧  {0} V";
		private const string FormatlabelConNodeAssignedSensor0 = "規定第１センサ  {0}";
		private const string FormatlabelConNodeAssignedSensor1 = "規定第２センサ  {0}";
		private const string FormatlabelConNodeAssignedSensor2 = "規定第３センサ  {0}";
		//---------------------------------------
		private bool ProductButtonDropped = false;
		/// <summary>
		/// Checked and reset in panelConNode01_MouseHover. When it is true, hovering assigns the
		/// remote node to destination 1 and closes the node selection panels.
		/// </summary>
		private bool NodeButtonDropped = false;
		/// <summary>
		/// In this file it is only reset to false, on every hover over the panel.
		/// </summary>
		private bool SensorButtonDropped = false;
		// For tabPageMainPage0 -------------------------------
		private System.Windows.Forms.TabPage tabPageMainPage0;
		//
		//      panelConNode01
		//          labelConNode01ProductName
		//          textBoxConNode01ProductName
		//          labelConNode01Method
		//          comboBoxConNode01Method
		//          labelConNode01DataStatus
		//          labelConNode01Sampling
		//          textBoxConNode01SamplingMinute
		//          textBoxConNode01SamplingSecond
		//          comboBoxBoxConNode01SamplingMinute
		//          comboBoxBoxConNode01SamplingSecond
		//          labelConNode01InternalTemp
		//          labelConNode01Voltage
		//          labelConNode01Last_LQI
		//          labelConNode01ADCBatt
		//          labelConNode01AssignedSensor0
		//          labelConNode01AssignedSensor1
		//          labelConNode01AssignedSensor2
		//
		private System.Windows.Forms.Panel panelConNode01;
		/// <summary>
		/// These fields always point to the most recently created control. Creating a control again
		/// disposes the earlier one, so any old reference held elsewhere becomes a disposed object.
		/// </summary>
		private System.Windows.Forms.Label labelConNode01ProductName;
		private System.Windows.Forms.TextBox textBoxConNode01ProductName;
		private System.Windows.Forms.Label labelConNode01Method;
		private System.Windows.Forms.ComboBox comboBoxConNode01Method;
		private System.Windows.Forms.Label labelConNode01DataStatus;
		private System.Windows.Forms.Label labelConNode01Sampling;
		/// <summary>
		/// The sampling text boxes and combo boxes share the same spots, (52,192) for minutes and
		/// (95,192) for seconds, so only one kind of editor should be open at a time.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxConNode01SamplingMinute;
		private System.Windows.Forms.TextBox textBoxConNode01SamplingSecond;
		private System.Windows.Forms.ComboBox comboBoxBoxConNode01SamplingMinute;
		private System.Windows.Forms.ComboBox comboBoxBoxConNode01SamplingSecond;
		private System.Windows.Forms.Label labelConNode01InternalTemp;
		private System.Windows.Forms.Label labelConNode01Voltage;
		private System.Windows.Forms.Label labelConNode01Last_LQI;
		private System.Windows.Forms.Label labelConNode01ADCBatt;
		private System.Windows.Forms.Label labelConNode01AssignedSensor0;
		private System.Windows.Forms.Label labelConNode01AssignedSensor1;
		private System.Windows.Forms.Label labelConNode01AssignedSensor2;


		/// <summary>
		/// Opens a name editor at scaled (30,132), filled with the current product name and given
		/// focus. Each call attaches the DoubleClick handler to a brand-new box, so handlers never
		/// stack up on one control.
		/// </summary>
		private void Creat_textBoxConNode01ProductName()
		{
			// Disposing the earlier box first keeps repeated calls from leaving several text boxes
			// on the panel.
			if(textBoxConNode01ProductName != null) textBoxConNode01ProductName.Dispose();
			textBoxConNode01ProductName = new TextBox();
			// panelConNode01 must already exist, which means Creat_panelConNode01 has run;
			// otherwise this line throws.
			panelConNode01.Controls.Add(textBoxConNode01ProductName);
			
			// Coordinates are design values multiplied by the magnification factors and then
			// truncated to int. For example, 132 with MagnifYMainWindow 1.25 gives 165.
			textBoxConNode01ProductName.Location  = new System.Drawing.Point((int)(30 * MagnifXMainWindow) , (int)(132 * MagnifYMainWindow));
			textBoxConNode01ProductName.Size      = new System.Drawing.Size((int)(95 * MagnifXMainWindow) , (int)(20 * MagnifYMainWindow));
			textBoxConNode01ProductName.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			textBoxConNode01ProductName.Text      = PDAT_M1Parameter.Remote[1].ProductName;
			textBoxConNode01ProductName.BringToFront();
			textBoxConNode01ProductName.Focus();
			textBoxConNode01ProductName.DoubleClick += new EventHandler(textBoxConNode01ProductName_DoubleClick);
		}
		
		/// <summary>
		/// A double-click commits the edit. Typed text replaces the stored name, but an empty box
		/// keeps the old name and leaves ParamChanged untouched.
		/// </summary>
		private void textBoxConNode01ProductName_DoubleClick (Object sender, EventArgs e)
		{
			//Containter = panelConNode01  num:1
			if(textBoxConNode01ProductName.Text != "")	// any changes applied
			{
				PDAT_M1Parameter.Remote[1].ProductName = textBoxConNode01ProductName.Text;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// The label is rebuilt from the stored value, not from the box. So after an empty
			// entry it still shows the previous name.
			labelConNode01ProductName.Text = string.Format(FormatlabelConNodeProductName , PDAT_M1Parameter.Remote[1].ProductName);
			// Disposing the editor also removes it from the panel, leaving only the label.
			textBoxConNode01ProductName.Dispose();
		}
		//----------------------------------------------------------------------
		private void Creat_labelConNode01Method()
		{
			if(labelConNode01Method != null) labelConNode01Method.Dispose();
			labelConNode01Method = new Label();
			panelConNode01.Controls.Add(labelConNode01Method);
			
			// The label sits at scaled (2,152). While editing, the method combo box appears at x
			// 60 on the same row.
			labelConNode01Method.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(152 * MagnifYMainWindow));
			labelConNode01Method.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01Method.AutoSize  = true;
			// EnumName_Method turns the stored method into the display text that fills the
			// template.
			labelConNode01Method.Text = string.Format(FormatlabelConNodeMethod , PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[1].Method));
			labelConNode01Method.Click += new EventHandler(labelConNode01Method_Click);
		}
		/// <summary>
		/// A click swaps in a method combo box. It also cuts the label down to its bare caption so
		/// the combo's text can sit next to it.
		/// </summary>
		private void labelConNode01Method_Click(Object sender, EventArgs e)
		{
			Creat_comboBoxConNode01Method();
			labelConNode01Method.Text = "測定方法";
		}
		/// <summary>
		/// The combo offers five fixed method names and starts out showing the name of the current
		/// method.
		/// </summary>
		private void Creat_comboBoxConNode01Method()
		{
			if(comboBoxConNode01Method != null) comboBoxConNode01Method.Dispose();
			comboBoxConNode01Method = new ComboBox();
			panelConNode01.Controls.Add(comboBoxConNode01Method);

			comboBoxConNode01Method.Location  = new System.Drawing.Point((int)(60 * MagnifXMainWindow) , (int)(152 * MagnifYMainWindow));
			comboBoxConNode01Method.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			comboBoxConNode01Method.Items.Clear();
			comboBoxConNode01Method.Items.Add("時間指定");
			comboBoxConNode01Method.Items.Add("上限割込");
			comboBoxConNode01Method.Items.Add("時間割込");
			comboBoxConNode01Method.Items.Add("外線割込");
			comboBoxConNode01Method.Items.Add("最短時間");
			comboBoxConNode01Method.Text = PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[1].Method);
			comboBoxConNode01Method.SelectionChangeCommitted += new EventHandler(comboBoxConNode01Method_SelectionChangeCommitted);
		}
		private void comboBoxConNode01Method_SelectionChangeCommitted(Object sender, EventArgs e)
		{
			// The committed item's text is turned back into a method value by EnumType_Method. So
			// the item strings above are what get written to Remote[1].Method.
			PDAT_M1Parameter.Remote[1].Method = PDAT_C1Constant.EnumType_Method(comboBoxConNode01Method.Items[comboBoxConNode01Method.SelectedIndex].ToString());
			PDAT_M1Parameter.ParamChanged = true;
			// The combo is disposed before the label is rewritten. The label then shows the stored
			// value as converted back by EnumName_Method.
			comboBoxConNode01Method.Dispose();
			labelConNode01Method.Text = string.Format(FormatlabelConNodeMethod , PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[1].Method));
		}
		//------------------------
		private void Creat_labelConNode01DataStatus()
		{
			if(labelConNode01DataStatus != null) labelConNode01DataStatus.Dispose();
			labelConNode01DataStatus = new Label();
			panelConNode01.Controls.Add(labelConNode01DataStatus);
			
			labelConNode01DataStatus.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(172 * MagnifYMainWindow));
			labelConNode01DataStatus.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01DataStatus.AutoSize  = true;
			// Shows the fixed text "TOD" rather than any value read from Remote[1].
			labelConNode01DataStatus.Text = string.Format(FormatlabelConNodeDataStatus , "TOD");
		}
		//------------------
		private void Creat_labelConNode01Sampling()
		{
			if(labelConNode01Sampling != null) labelConNode01Sampling.Dispose();
			labelConNode01Sampling = new Label();
			panelConNode01.Controls.Add(labelConNode01Sampling);

			labelConNode01Sampling.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(192 * MagnifYMainWindow));
			labelConNode01Sampling.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01Sampling.AutoSize  = true;
			// nn[1] fills the minutes slot and nn[0] the seconds slot, matching the order of
			// FormatlabelConNodeSampling.
			int[] nn = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
			labelConNode01Sampling.Text      = string.Format(FormatlabelConNodeSampling, nn[1] , nn[0]);
			// A single click opens free-entry text boxes, while a double-click opens combo lists
			// built from the allowed values.
			labelConNode01Sampling.Click     += new EventHandler(labelConNode01Sampling_Click);
			labelConNode01Sampling.DoubleClick += new EventHandler(labelConNode01Sampling_DoubleClick);

		}
		/// <summary>
		/// Opens the minute and second text boxes together. The label is cut to its caption until
		/// both boxes are committed.
		/// </summary>
		private void labelConNode01Sampling_Click(Object sender, EventArgs e)
		{
			Creat_textBoxConNode01SamplingMinute();
			Creat_textBoxConNode01SamplingSecond();
			labelConNode01Sampling.Text = "測定時間";
			// Fills both boxes again with the split of the current sampling time, which is the
			// same split their Creat_ methods already used.
			int[] nn = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
			textBoxConNode01SamplingMinute.Text = nn[1].ToString();
			textBoxConNode01SamplingSecond.Text = nn[0].ToString();
		}
		private void Creat_textBoxConNode01SamplingMinute()
		{
			if(textBoxConNode01SamplingMinute != null) textBoxConNode01SamplingMinute.Dispose();
			textBoxConNode01SamplingMinute = new TextBox();
			panelConNode01.Controls.Add(textBoxConNode01SamplingMinute);
			
			textBoxConNode01SamplingMinute.BringToFront();
			textBoxConNode01SamplingMinute.Focus();
			textBoxConNode01SamplingMinute.Location  = new System.Drawing.Point((int)(52 * MagnifXMainWindow) , (int)(192 * MagnifYMainWindow));
			textBoxConNode01SamplingMinute.Size      = new System.Drawing.Size((int)(40 * MagnifXMainWindow) , (int)(20 * MagnifYMainWindow));
			textBoxConNode01SamplingMinute.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			int[] nn =PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
			textBoxConNode01SamplingMinute.Text = String.Format("{0}" , nn[1]);
			textBoxConNode01SamplingMinute.DoubleClick += new EventHandler(textBoxConNode01SamplingMinute_DoubleClick);
		}
		/// <summary>
		/// Replaces only the minute part and keeps the sub-minute remainder. If the text does not
		/// parse as an unsigned number, Sampling is left unchanged.
		/// </summary>
		private void textBoxConNode01SamplingMinute_DoubleClick(Object sender, EventArgs e)
		{
			//New data are entered in this Form
			UInt64 tempSampling = 0;
			UInt64 momentSampling = 0;
			if(UInt64.TryParse(textBoxConNode01SamplingMinute.Text , out tempSampling))
			{
				// Example: with Sampling 125000 (2 min 5 s) and an entry of 3, momentSampling is
				// 180000 and the kept remainder is 125000 % 60000 = 5000, giving 185000.
				momentSampling = tempSampling * 60000;
				tempSampling = PDAT_M1Parameter.Remote[1].Sampling % 60000;
				PDAT_M1Parameter.Remote[1].Sampling = momentSampling + tempSampling;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// The full label comes back only if the second box was committed first. Otherwise the
			// label keeps its caption until the second box's handler refreshes it.
			if(textBoxConNode01SamplingSecond.IsDisposed == true)
			{// secondの設定は終了した
				int[] nn =PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
				labelConNode01Sampling.Text = string.Format(FormatlabelConNodeSampling, nn[1] , nn[0]);
			}
			textBoxConNode01SamplingMinute.Dispose();
		}
		private void Creat_textBoxConNode01SamplingSecond()
		{
			if(textBoxConNode01SamplingSecond != null) textBoxConNode01SamplingSecond.Dispose();
			textBoxConNode01SamplingSecond = new TextBox();
			panelConNode01.Controls.Add(textBoxConNode01SamplingSecond);
			
			textBoxConNode01SamplingSecond.BringToFront();
			textBoxConNode01SamplingSecond.Focus();
			textBoxConNode01SamplingSecond.Location  = new System.Drawing.Point((int)(95 * MagnifXMainWindow) , (int)(192 * MagnifYMainWindow));
			textBoxConNode01SamplingSecond.Size      = new System.Drawing.Size((int)(40 * MagnifXMainWindow) , (int)(20 * MagnifYMainWindow));
			textBoxConNode01SamplingSecond.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			int[] nn = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
			textBoxConNode01SamplingSecond.Text = String.Format("{0}" , nn[0]);
			textBoxConNode01SamplingSecond.DoubleClick += new EventHandler(textBoxConNode01SamplingSecond_DoubleClick);
		}		
		/// <summary>
		/// Replaces the seconds while keeping the whole minutes. The seconds value is not capped at
		/// 59, so larger entries carry into extra minutes of stored time.
		/// </summary>
		private void textBoxConNode01SamplingSecond_DoubleClick(Object sender, EventArgs e)
		{
			//Containter = panelConNode01  num:1
			//New data are entered in this Form
			UInt64 tempSampling = 0;
			UInt64 momentSampling = 0;
			if(UInt64.TryParse(textBoxConNode01SamplingSecond.Text , out tempSampling))
			{
				// Example: with Sampling 185000 and an entry of 30, the whole minutes give 180000
				// and the seconds add 30000, for a total of 210000.
				tempSampling = tempSampling * 1000;
				momentSampling = (PDAT_M1Parameter.Remote[1].Sampling / 60000) * 60000;
				PDAT_M1Parameter.Remote[1].Sampling = momentSampling + tempSampling;
				// Raises any result below PDAT_M1Constant.Minimun_Sampling up to that minimum. For
				// example, 0 minutes with 0 seconds entered becomes the minimum.
				if(PDAT_M1Parameter.Remote[1].Sampling < PDAT_M1Constant.Minimun_Sampling) PDAT_M1Parameter.Remote[1].Sampling = PDAT_M1Constant.Minimun_Sampling;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// Mirrors the check in the minute handler. Whichever of the two boxes is committed
			// last restores the full label.
			if(textBoxConNode01SamplingMinute.IsDisposed == true)
			{// Minute の設定は終了した
				int[] nn = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
				labelConNode01Sampling.Text = string.Format(FormatlabelConNodeSampling, nn[1] , nn[0]);
			}
			textBoxConNode01SamplingSecond.Dispose();
		}
		/// <summary>
		/// A double-click opens combo lists instead of text boxes, placed at the same positions, so
		/// the chosen values come only from PDAT_C1Parameter.MeasureMinute and MeasureSecond.
		/// </summary>
		private void labelConNode01Sampling_DoubleClick(Object sender, EventArgs e)
		{
			Creat_comboBoxBoxConNode01SamplingMinute();
			Creat_comboBoxBoxConNode01SamplingSecond();
			labelConNode01Sampling.Text = "測定時間";
		}
		// for comboBoxConSampling
		private void Creat_comboBoxBoxConNode01SamplingMinute()
		{
			if(comboBoxBoxConNode01SamplingMinute != null) comboBoxBoxConNode01SamplingMinute.Dispose();
			comboBoxBoxConNode01SamplingMinute = new ComboBox();
			panelConNode01.Controls.Add(comboBoxBoxConNode01SamplingMinute);

			comboBoxBoxConNode01SamplingMinute.Focus();
			comboBoxBoxConNode01SamplingMinute.BringToFront();
			comboBoxBoxConNode01SamplingMinute.Location  = new System.Drawing.Point((int)(52 * MagnifXMainWindow) , (int)(192 * MagnifYMainWindow));
			comboBoxBoxConNode01SamplingMinute.Size      = new System.Drawing.Size((int)(40 * MagnifXMainWindow) , (int)(20 * MagnifYMainWindow));
			comboBoxBoxConNode01SamplingMinute.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			comboBoxBoxConNode01SamplingMinute.Items.Clear();
			// Each allowed minute value is added as a string. The commit handler parses it back
			// with UInt64.TryParse.
			for(int i = 0 ; i < PDAT_C1Parameter.MeasureMinute.Length ; i++)
			{
				comboBoxBoxConNode01SamplingMinute.Items.Add(PDAT_C1Parameter.MeasureMinute[i].ToString());
			}
			// Shows the current whole minutes. For example, 185000 / 60000 gives 3.
			comboBoxBoxConNode01SamplingMinute.Text = (PDAT_M1Parameter.Remote[1].Sampling / 60000).ToString();
			comboBoxBoxConNode01SamplingMinute.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode01SamplingMinute_SelectionChangeCommitted);
		}
		private void comboBoxBoxConNode01SamplingMinute_SelectionChangeCommitted(Object sender, EventArgs e)
		{
			UInt64 tempSampling = 0;
			UInt64 momentSampling = 0;

			// SelectedIndex points to the committed item. Its text is parsed back into a number of
			// minutes.
			if(UInt64.TryParse(comboBoxBoxConNode01SamplingMinute.Items[comboBoxBoxConNode01SamplingMinute.SelectedIndex].ToString() , out tempSampling))
			{
				// Copies the choice into the minute text box so both editors agree.
				textBoxConNode01SamplingMinute.Text = tempSampling.ToString();
				// Uses the same arithmetic as the minute text box: new minutes times 60000, plus
				// the remainder Sampling % 60000.
				momentSampling = tempSampling * 60000;
				tempSampling = PDAT_M1Parameter.Remote[1].Sampling % 60000;
				PDAT_M1Parameter.Remote[1].Sampling = momentSampling + tempSampling;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// Unlike the second combo, this handler always refreshes the label, whatever state the
			// second combo is in.
			int[] nn = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
			labelConNode01Sampling.Text = string.Format(FormatlabelConNodeSampling, nn[1] , nn[0]);
			comboBoxBoxConNode01SamplingMinute.Dispose();
		}
		private void Creat_comboBoxBoxConNode01SamplingSecond()
		{
			if(comboBoxBoxConNode01SamplingSecond != null) comboBoxBoxConNode01SamplingSecond.Dispose();
			comboBoxBoxConNode01SamplingSecond = new ComboBox();
			panelConNode01.Controls.Add(comboBoxBoxConNode01SamplingSecond);

			comboBoxBoxConNode01SamplingSecond.BringToFront();
			comboBoxBoxConNode01SamplingSecond.Location  = new System.Drawing.Point((int)(95 * MagnifXMainWindow) , (int)(192 * MagnifYMainWindow));
			comboBoxBoxConNode01SamplingSecond.Size      = new System.Drawing.Size((int)(40 * MagnifXMainWindow) , (int)(20 * MagnifYMainWindow));
			comboBoxBoxConNode01SamplingSecond.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			comboBoxBoxConNode01SamplingSecond.Items.Clear();
			// Fills the list from PDAT_C1Parameter.MeasureSecond, one string per allowed value.
			for(int i = 0 ; i < PDAT_C1Parameter.MeasureSecond.Length ; i++)
			{
				comboBoxBoxConNode01SamplingSecond.Items.Add(PDAT_C1Parameter.MeasureSecond[i].ToString());
			}
			comboBoxBoxConNode01SamplingSecond.Text = (PDAT_M1Parameter.Remote[1].Sampling / 60000).ToString();
			// The second combo's text ends up as "0", whatever the current seconds are.
			comboBoxBoxConNode01SamplingSecond.Text = "0";
			comboBoxBoxConNode01SamplingSecond.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode01SamplingSecond_SelectionChangeCommitted);
		}
		private void comboBoxBoxConNode01SamplingSecond_SelectionChangeCommitted(Object sender, EventArgs e)
		{
			UInt64 tempSampling = 0;
			UInt64 momentSampling = 0;

			// The chosen seconds are parsed, copied into the second text box, and then scaled by
			// 1000.
			if(UInt64.TryParse(comboBoxBoxConNode01SamplingSecond.Items[comboBoxBoxConNode01SamplingSecond.SelectedIndex].ToString() , out tempSampling))
			{
				textBoxConNode01SamplingSecond.Text = tempSampling.ToString();
				tempSampling = tempSampling * 1000;
				// Integer division drops the old seconds. For example, 210000 gives 3 whole
				// minutes, so 180000; choosing 15 then yields 195000.
				momentSampling = (PDAT_M1Parameter.Remote[1].Sampling / 60000) * 60000;
				PDAT_M1Parameter.Remote[1].Sampling = momentSampling + tempSampling;
				PDAT_M1Parameter.ParamChanged = true;
			}
			// The combo is disposed before the check below. The label is refreshed here only if
			// the minute combo was never created or has already been disposed.
			comboBoxBoxConNode01SamplingSecond.Dispose();
			if(comboBoxBoxConNode01SamplingMinute == null || comboBoxBoxConNode01SamplingMinute.IsDisposed)
			{// 時間がさ示完了した
				int[] nn = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[1].Sampling);
				labelConNode01Sampling.Text = string.Format(FormatlabelConNodeSampling, nn[1] , nn[0]);
			}
		}
		//  -----------------------------------------------------------------
		private void Creat_labelConNode01InternalTemp()
		{
			if(labelConNode01InternalTemp != null) labelConNode01InternalTemp.Dispose();
			labelConNode01InternalTemp = new Label();
			panelConNode01.Controls.Add(labelConNode01InternalTemp);

			labelConNode01InternalTemp.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(219 * MagnifYMainWindow));
			labelConNode01InternalTemp.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01InternalTemp.AutoSize  = true;
			// InternalTemp is inserted as it is, with no scaling, ahead of the degree suffix in
			// the template.
			labelConNode01InternalTemp.Text      = string.Format(FormatlabelConNodeInternalTemp , PDAT_M1Parameter.Remote[1].InternalTemp);
		}
		//  -----------------------------------------------------------------
		private void Creat_labelConNode01Voltage()
		{
			if(labelConNode01Voltage != null) labelConNode01Voltage.Dispose();
			labelConNode01Voltage= new Label();
			panelConNode01.Controls.Add(labelConNode01Voltage);

			// The voltage label shares row 219 with the temperature label and is placed at scaled
			// x 80.
			labelConNode01Voltage.Location  = new System.Drawing.Point((int)(80 * MagnifXMainWindow) , (int)(219 * MagnifYMainWindow));
			labelConNode01Voltage.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01Voltage.AutoSize  = true;
			labelConNode01Voltage.Text = string.Format(FormatlabelConNodeVoltage , PDAT_M1Parameter.Remote[1].Voltage);
		}
		//  -----------------------------------------------------------------
		private void Creat_labelConNode01Last_LQI()
		{
			if(labelConNode01Last_LQI != null) labelConNode01Last_LQI.Dispose();
			labelConNode01Last_LQI= new Label();
			panelConNode01.Controls.Add(labelConNode01Last_LQI);

			labelConNode01Last_LQI.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(235 * MagnifYMainWindow));
			labelConNode01Last_LQI.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01Last_LQI.AutoSize  = true;
			labelConNode01Last_LQI.Text      = string.Format(FormatlabelConNodeLast_LQI , PDAT_M1Parameter.Remote[1].Last_LQI);
		}
		//  -----------------------------------------------------------------
		private void Creat_labelConNode01ADCBatt()
		{
			if(labelConNode01ADCBatt != null) labelConNode01ADCBatt.Dispose();
			labelConNode01ADCBatt= new Label();
			panelConNode01.Controls.Add(labelConNode01ADCBatt);

			labelConNode01ADCBatt.Location  = new System.Drawing.Point((int)(62 * MagnifXMainWindow) , (int)(235 * MagnifYMainWindow));
			labelConNode01ADCBatt.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01ADCBatt.AutoSize  = true;
			// Combines the two ADCBatt entries as ADCBatt[1] * 128 + ADCBatt[0]. For example,
			// entries 20 and 3 give 3 * 128 + 20 = 404, which is shown as it is.
			int nn = PDAT_M1Parameter.Remote[1].ADCBatt[1] * 128 + PDAT_M1Parameter.Remote[1].ADCBatt[0];
			labelConNode01ADCBatt.Text      = string.Format(FormatlabelConNodeADCBatt , nn);
		}
		//  -----------------------------------------------------------------
		private void Creat_labelConNode01AssignedSensor0()
		{
			if(labelConNode01AssignedSensor0 != null) labelConNode01AssignedSensor0.Dispose();
			labelConNode01AssignedSensor0= new Label();
			panelConNode01.Controls.Add(labelConNode01AssignedSensor0);

			labelConNode01AssignedSensor0.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(260 * MagnifYMainWindow));
			labelConNode01AssignedSensor0.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01AssignedSensor0.AutoSize  = true;
			// The three assigned-sensor labels stack at scaled y 260, 277 and 294. Each gets its
			// text from EnumName_SensorKind applied to Sensor0, Sensor1 or Sensor2.
			labelConNode01AssignedSensor0.Text = string.Format(FormatlabelConNodeAssignedSensor0  , PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].AssignedSensor.Sensor0));
		}
		//  -----------------------------------------------------------------
		private void Creat_labelConNode01AssignedSensor1()
		{
			if(labelConNode01AssignedSensor1 != null) labelConNode01AssignedSensor1.Dispose();
			labelConNode01AssignedSensor1 = new Label();
			panelConNode01.Controls.Add(labelConNode01AssignedSensor1);

			labelConNode01AssignedSensor1.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(277 * MagnifYMainWindow));
			labelConNode01AssignedSensor1.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01AssignedSensor1.AutoSize  = true;
			labelConNode01AssignedSensor1.Text = string.Format(FormatlabelConNodeAssignedSensor1  , PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].AssignedSensor.Sensor1));
		}
		//  -----------------------------------------------------------------
		private void Creat_labelConNode01AssignedSensor2()
		{
			if(labelConNode01AssignedSensor2 != null) labelConNode01AssignedSensor2.Dispose();
			labelConNode01AssignedSensor2= new Label();
			panelConNode01.Controls.Add(labelConNode01AssignedSensor2);

			labelConNode01AssignedSensor2.Location  = new System.Drawing.Point((int)(2 * MagnifXMainWindow) , (int)(294 * MagnifYMainWindow));
			labelConNode01AssignedSensor2.Font      = new System.Drawing.Font(BasicFontName , (8 * MagnifFontSize));
			labelConNode01AssignedSensor2.AutoSize  = true;
			labelConNode01AssignedSensor2.Text = string.Format(FormatlabelConNodeAssignedSensor2   , PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].AssignedSensor.Sensor2));
		}
		//  -----------------------------------------------------------------
		private void Creat_panelConNode01()
		{
			if(panelConNode01 != null) panelConNode01.Dispose();
			panelConNode01 = new Panel();
			// tabPageMainPage0 must exist before this call, because the panel is added to its
			// Controls collection.
			tabPageMainPage0.Controls.Add(panelConNode01);

			// Placed at scaled (1,320) with a size of 633 by 318 design units.
			panelConNode01.Location  = new System.Drawing.Point((int)( 1 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
			panelConNode01.Size      = new System.Drawing.Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
			panelConNode01.BorderStyle = BorderStyle.FixedSingle;
			panelConNode01.BringToFront();

			panelConNode01.DoubleClick += new EventHandler(panelConNode01_DoubleClick);
			panelConNode01.Click       += new EventHandler(panelConNode01_Click);
			panelConNode01.MouseHover  += new EventHandler(panelConNode01_MouseHover);
		}
		/// <summary>
		/// Hovering over the panel completes a pending assignment. For each flag that is set, it
		/// sets the destination to 1, runs the assignment, and clears the flag so the action
		/// happens only once.
		/// </summary>
		private void panelConNode01_MouseHover(Object sender, EventArgs e)
		{
			if(ProductButtonDropped == true)
			{// （製品）ボタンをダブルクリック（MouseHoverまで）で製品名を指定状態にする
				// DestinationRemote is set before Assign_ProductCondition runs, and the same value
				// is passed to it as the target remote.
				PDAT_M1Parameter.DestinationRemote = 1;
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}
			if(NodeButtonDropped == true)
			{
				// Assign_RemoteNode takes no argument, so DestinationRemote has to be set
				// beforehand. Afterwards the node selection and content panels are disposed.
				PDAT_M1Parameter.DestinationRemote = 1;
				Assign_RemoteNode();
				NodeButtonDropped = false;
				Dispose_panelRemoteNodeSelect();
				Dispose_panelRemoteNodeContent();
			}
            if (LotNumberButtonDropped == true)
            {
				// Lot assignments use DestinationLot, which is separate from DestinationRemote.
				PDAT_M1Parameter.DestinationLot = 1;
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
            }
			// Reset on every hover, whether or not a sensor assignment was pending.
			SensorButtonDropped = false;
		}
	}
}
