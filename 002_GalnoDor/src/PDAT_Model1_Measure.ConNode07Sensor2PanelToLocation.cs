/*
 * Shows and edits the settings of sensor 2 on remote node 7 inside a scaled Windows Forms panel,
 * and stores the edits in PDAT_M1Parameter.Remote[7].Sensor2. Each setting appears as a label.
 * Clicking the label hides it and puts an editor at the same spot. Clicking the panel background
 * runs Replace_Remote07Sensor2, which writes each open editor back, disposes it and refreshes the
 * labels. Choosing a sensor kind can reset the whole Sensor2 record to that kind's defaults, and
 * hovering over the panel completes any pending button drop that targets node 7.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// *******************************************************************
// *** メインフォーム　リモートノード 07 センサ2 ***
// *******************************************************************
namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary> 「リモートノード 07 センサ」を置き換える </summary>
		private void Replace_Remote07Sensor2()
		{
			// *** 種別 ***
			if (this.conboBoxlabelConNode07Sensor2Kind != null) this.conboBoxlabelConNode07Sensor2Kind.Dispose();
			// The kind combobox is disposed without reading it, so a kind choice that was never
			// committed is dropped. The label text is rebuilt from the stored Kind and shown
			// again, which undoes the hiding done in labelConNode07Sensor2Kind_Click.
			if (this.labelConNode07Sensor2Kind != null) { this.labelConNode07Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind); this.labelConNode07Sensor2Kind.Visible = true; }


			// *** センサ情報 ***
			if (this.textBoxConNode07Sensor2Info != null)
			{
				// An empty box leaves the stored SensorInfo unchanged, so clearing the text cannot
				// blank the field. Any non-empty text replaces it, including text made only of
				// spaces.
				if (this.textBoxConNode07Sensor2Info.Text != "") PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo = this.textBoxConNode07Sensor2Info.Text; // センサ情報をパラメータに書き込む
				else ; // なにもしない
				// ParamChanged is set whether or not the text was written, so opening and then
				// closing the editor marks the parameters as changed.
				PDAT_M1Parameter.ParamChanged = true;
				// The label is rebuilt from the parameter, not from the box. When the box was
				// empty, the label therefore shows the kept old value.
				this.labelConNode07Sensor2Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo); // センサ情報を表示してやる
				this.labelConNode07Sensor2Info.Visible = true; // 置き換え前を表示してやる
				// Disposing the box and nulling the field marks this edit as finished. On later
				// panel clicks the null check above skips this block until a label click creates a
				// new box.
				this.textBoxConNode07Sensor2Info.Dispose();
				this.textBoxConNode07Sensor2Info = null;
			}
			else ; // センサ情報の移動ボタンが下げられていなかったら、何もしない


			// *** 計測位置 ***
			if (this.textBoxConNode07Sensor2Location != null)
			{
				// The location follows the same rule as the info text: empty text keeps the old
				// SensorLocation, while any other text replaces it.
				if (this.textBoxConNode07Sensor2Location.Text != "") PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation = this.textBoxConNode07Sensor2Location.Text; // 計測個所をパラメータに書き込む
				else ; // なにもしない
				PDAT_M1Parameter.ParamChanged = true;
				this.labelConNode07Sensor2Location.Text = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation); // 計測個所を表示してやる
				this.labelConNode07Sensor2Location.Visible = true; // 置き換え前を表示してやる
				this.textBoxConNode07Sensor2Location.Dispose();
				this.textBoxConNode07Sensor2Location = null;
			}
			else ; // センサ情報の移動ボタンが下げられていなかったら、何もしない

			// This refresh runs whether or not an info editor was open. As long as the label
			// exists, every panel click redraws it from the parameter.
			if (this.labelConNode07Sensor2Info != null) this.labelConNode07Sensor2Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo); // センサ情報を表示してやる
			else ; // なにもしない


			// *** 表示最大値 ***
			if (this.textBoxConNode07Sensor2DisplayMax != null)
			{
				// TryParse uses the current culture, so the decimal separator follows system
				// settings. For example, "12.5" stores 12.5, while "abc" or "" leaves the old
				// DisplayMax in place.
				double DisplayMax = 0d;
				if (double.TryParse(this.textBoxConNode07Sensor2DisplayMax.Text, out DisplayMax)) PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax = DisplayMax;//表示最大値をパラメータに書き込む
				else ; // 書き込まない
				// As with the text fields, ParamChanged is set even when the parse failed and
				// nothing was stored.
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2DisplayMax.Dispose();
				this.textBoxConNode07Sensor2DisplayMax = null;
				// Only the label's visibility is restored here. Its text is refreshed by the
				// statement after this block, which also runs when no editor existed.
				this.labelConNode07Sensor2DisplayMax.Visible = true; // 置き換え前を表示してやる
			}
			else ; // 表示最大値の移動ボタンが下げられていなかったら、何もしない

			// The format string comes from EnumFormat_SensorKind for the current Kind with 0 as
			// its second argument. It receives the value and then Unit, so the wording and
			// decimals depend on the sensor kind. The minimum, permitted maximum and permitted
			// minimum labels below use the same call.
			if (this.labelConNode07Sensor2DisplayMax != null) this.labelConNode07Sensor2DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 表示最大値を表示してやる
			else ; // なにもしない


			// *** 表示最小値 ***
			if (this.textBoxConNode07Sensor2DisplayMin != null)
			{
				double DisplayMin = 0d;
				// DisplayMin follows the same parse-or-keep rule as the display maximum. Text that
				// is not a number leaves the stored DisplayMin untouched.
				if (double.TryParse(this.textBoxConNode07Sensor2DisplayMin.Text, out DisplayMin)) PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin = DisplayMin;//表示最小値をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2DisplayMin.Dispose();
				this.textBoxConNode07Sensor2DisplayMin = null;
				this.labelConNode07Sensor2DisplayMin.Visible = true; // 置き換え前を表示してやる
			}
			else ; // 表示最小値の移動ボタンが下げられていなかったら、何もしない

			if (this.labelConNode07Sensor2DisplayMin != null) this.labelConNode07Sensor2DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 表示最小値を表示してやる
			else ; // なにもしない


			// *** 管理上限値 ***
			if (this.textBoxConNode07Sensor2PermittedMax != null)
			{
				double PermittedMax = 0;
				// "100" stores 100. Empty or non-numeric text keeps the previous PermittedMax, but
				// ParamChanged is still set below.
				if (double.TryParse(this.textBoxConNode07Sensor2PermittedMax.Text, out PermittedMax)) PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax = PermittedMax; // 管理上限値をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2PermittedMax.Dispose();
				this.textBoxConNode07Sensor2PermittedMax = null;
				this.labelConNode07Sensor2PermittedMax.Visible = true; // 置き換え前を表示してやる
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない

			if (this.labelConNode07Sensor2PermittedMax != null) this.labelConNode07Sensor2PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 管理上限値を表示してやる
			else ; // なにもしない


			// *** 管理下限値 ***
			if (this.textBoxConNode07Sensor2PermittedMin != null)
			{
				double PermittedMin = 0;
				// PermittedMin uses the same parse-or-keep rule as PermittedMax.
				if (double.TryParse(this.textBoxConNode07Sensor2PermittedMin.Text, out PermittedMin)) PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin = PermittedMin; // 管理下限値をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2PermittedMin.Dispose();
				this.textBoxConNode07Sensor2PermittedMin = null;
				this.labelConNode07Sensor2PermittedMin.Visible = true; // 置き換え前を表示してやる
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない

			if (this.labelConNode07Sensor2PermittedMin != null) this.labelConNode07Sensor2PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind (PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 管理下限値を表示してやる
			else ; // なにもしない


			// *** 単位 ***
			if (this.comboBoxConNode07Sensor2Unit != null)
			{
				// The Unit value is not taken from the combobox here. The unit label below shows
				// whatever Unit the parameter already holds.
				this.comboBoxConNode07Sensor2Unit.Dispose();
				this.labelConNode07Sensor2Unit.Visible = true; // ラベル単位を表示してやる
			}
			else ; // センサ情報の移動ボタンが下げられていなかったら、何もしない

			// The unit text is appended after a fixed prefix; for a Unit of "V" the label reads
			// "単位 V".
			if (this.labelConNode07Sensor2Unit != null) this.labelConNode07Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 単位を表示してやる
			else ; // なにもしない


			// *** 百分率 ***
			if (this.textBoxConNode07Sensor2Percent != null)
			{
				float Percent = 0;
				// Percent is a float field, so float.TryParse is used. "50" stores 50f, and ""
				// keeps the old percentage.
				if (float.TryParse(this.textBoxConNode07Sensor2Percent.Text, out Percent)) PDAT_M1Parameter.Remote[7].Sensor2.Percent = Percent; // 百分率をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2Percent.Dispose();
				this.textBoxConNode07Sensor2Percent = null;
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない

			// The percentage label is refreshed here on every panel click, but its visibility is
			// not changed in this method.
			if (this.labelConNode07Sensor2Percent != null) this.labelConNode07Sensor2Percent.Text = string.Format(this.FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor2.Percent); // 百分率を表示してやる
			else ; // なにもしない


			// *** ADCA ***
			if (this.textBoxConNode07Sensor2ADCA != null)
			{
				double ADCA = 0d;
				// ADCA is a double and follows the parse-or-keep rule. Because the current culture
				// is used, a value typed with the other decimal separator may be rejected and
				// leave the old ADCA.
				if (double.TryParse(this.textBoxConNode07Sensor2ADCA.Text, out ADCA)) PDAT_M1Parameter.Remote[7].Sensor2.ADCA = ADCA; // ADCA
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2ADCA.Dispose();
				this.textBoxConNode07Sensor2ADCA = null;
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない

			// The fixed format always prints eight decimals. For example, an ADCA of 0.00123 shows
			// as "ADCA値     0.00123000", and very small values round to zero digits past the
			// eighth.
			if (this.labelConNode07Sensor2ADCA != null) this.labelConNode07Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCA); // ADCA値を表示してやる
			else ; // なにもしない


			// *** ADCB ***
			if (this.textBoxConNode07Sensor2ADCB != null)
			{
				double ADCB = 0d;
				if (double.TryParse(this.textBoxConNode07Sensor2ADCB.Text, out ADCB)) PDAT_M1Parameter.Remote[7].Sensor2.ADCB = ADCB; // ADCB
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2ADCB.Dispose();
				this.textBoxConNode07Sensor2ADCB = null;
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない

			// ADCB uses six decimals instead of eight, so 1.5 shows as "ADCB値     1.500000".
			if (this.labelConNode07Sensor2ADCB != null) this.labelConNode07Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCB); // ADCB値を表示してやる
			else ; // なにもしない


			// *** =A センサ校正の効果（傾きのみ変化） ***
			if (this.textBoxConNode07Sensor2CoefA != null)
			{
				double CoefA = 0d;
				// CoefA is parsed like the other doubles. A failed parse keeps the previous
				// coefficient.
				if (double.TryParse(this.textBoxConNode07Sensor2CoefA.Text, out CoefA)) PDAT_M1Parameter.Remote[7].Sensor2.CoefA = CoefA;//=A センサ校正の効果（傾きのみ変化）をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2CoefA.Dispose();
				this.textBoxConNode07Sensor2CoefA = null;
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない

			// The coefficient labels take their format from form fields rather than from the
			// sensor kind, so their layout does not change when Kind changes.
			if (this.labelConNode07Sensor2CoefA != null) this.labelConNode07Sensor2CoefA.Text = string.Format(this.FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor2.CoefA); // =A センサ校正の効果（傾きのみ変化）を表示してやる
			else ; // なにもしない


			// *** =B センサ校正の効果（切片のみ変化）】 ***
			if (this.textBoxConNode07Sensor2CoefB != null)
			{
				double CoefB = 0d;
				// CoefB uses the same parse-or-keep rule as CoefA.
				if (double.TryParse(this.textBoxConNode07Sensor2CoefB.Text, out CoefB)) PDAT_M1Parameter.Remote[7].Sensor2.CoefB = CoefB;//=B センサ校正の効果（切片のみ変化）をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2CoefB.Dispose();
				this.textBoxConNode07Sensor2CoefB = null;
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない

			if (this.labelConNode07Sensor2CoefB != null) this.labelConNode07Sensor2CoefB.Text = string.Format(this.FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor2.CoefB); // =B センサ校正の効果（切片のみ変化）を表示してやる
			else ; // なにもしない


			// *** 最終校正日 ***
			if (this.labelConNode07Sensor2LastCalibrated != null) this.labelConNode07Sensor2LastCalibrated.Text = string.Format(this.FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Day); // 最終校正日を表示してやる
			else ; // なにもしない


			// *** 電圧 ***
			if (this.textBoxConNode07Sensor2VoltageMax != null)
			{
				float VoltageMax = 0;
				// VoltageMax is a float. "4.5" stores 4.5f, and non-numeric text keeps the old
				// value.
				if (float.TryParse(this.textBoxConNode07Sensor2VoltageMax.Text, out VoltageMax)) PDAT_M1Parameter.Remote[7].Sensor2.VoltageMax = VoltageMax; // 電圧上限をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2VoltageMax.Dispose();
				this.textBoxConNode07Sensor2VoltageMax = null;
			}
			else ; // センサ情報の移動ボタンが下げられていなかったら、何もしない

			// The format rounds to one decimal: a VoltageMax of 4.96 shows as "電圧高  5.0 V", while
			// the stored value keeps its full precision.
			if (this.labelConNode07Sensor2VoltageMax != null) this.labelConNode07Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMax); // 電圧上限を表示してやる
			else ; // なにもしない

			// The low-voltage editor has no section header of its own but is handled exactly like
			// the high-voltage one.
			if (this.textBoxConNode07Sensor2VoltageMin != null)
			{
				float VoltageMin = 0;
				if (float.TryParse(this.textBoxConNode07Sensor2VoltageMin.Text, out VoltageMin)) PDAT_M1Parameter.Remote[7].Sensor2.VoltageMin = VoltageMin; // 電圧下限をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2VoltageMin.Dispose();
				this.textBoxConNode07Sensor2VoltageMin = null;
			}
			else ; // センサ情報の移動ボタンが下げられていなかったら、何もしない

			// For the same reason, a VoltageMin of 0.04 displays as "電圧低  0.0 V".
			if (this.labelConNode07Sensor2VoltageMin != null) this.labelConNode07Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMin); // 電圧下限を表示してやる
			else ; // なにもしない


			// *** 移動平均数 ***
			if (this.textBoxConNode07Sensor2AveragePoint != null)
			{
				int iData = 0;
				// int.TryParse rejects "3.5", "" and values beyond Int32, and each of these keeps
				// the previous AveragePoint. "8" stores 8.
				if (int.TryParse(this.textBoxConNode07Sensor2AveragePoint.Text, out iData)) PDAT_M1Parameter.Remote[7].Sensor2.AveragePoint = iData; // 移動平均数をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2AveragePoint.Dispose();
				this.textBoxConNode07Sensor2AveragePoint = null;
				// This label text is set only inside the editor branch, after the parameter has
				// been updated.
				this.labelConNode07Sensor2AveragePoint.Text = string.Format(this.FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor2.AveragePoint); // 移動平均数を表示してやる
			}
			else ; // なにもしない


			// *** 高さ修正 ***
			if (this.checkBoxConNode07Sensor2HighElelimation != null) PDAT_M1Parameter.Remote[7].Sensor2.HighElelimation = this.checkBoxConNode07Sensor2HighElelimation.Checked; // 高さ修正をパラメータに書き込む
			else ; // なにもしない


			// *** 移動平均 ***
			if (this.textBoxConNode07Sensor2AverageCount != null)
			{
				int iData = 0;
				// AverageCount uses the same integer rule as AveragePoint. Decimal text is
				// rejected rather than rounded.
				if (int.TryParse(this.textBoxConNode07Sensor2AverageCount.Text, out iData)) PDAT_M1Parameter.Remote[7].Sensor2.AverageCount = iData; // 移動平均をパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2AverageCount.Dispose();
				this.textBoxConNode07Sensor2AverageCount = null;
				// Like the average point, this label is refreshed only inside the editor branch.
				// It keeps its old text when no editor exists.
				this.labelConNode07Sensor2AverageCount.Text = string.Format(this.FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor2.AverageCount); // 移動平均を表示してやる
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない


			// *** ADC締めしろ ***
			if (this.textBoxConNode07Sensor2ADCPermit != null)
			{
				int iData = 0;
				// ADCPermit is also parsed as an integer, so "10" stores 10 and "10.0" leaves the
				// old value.
				if (int.TryParse(this.textBoxConNode07Sensor2ADCPermit.Text, out iData)) PDAT_M1Parameter.Remote[7].Sensor2.ADCPermit = iData; // ADC締めしろをパラメータに書き込む
				else ; // 書き込まない
				PDAT_M1Parameter.ParamChanged = true;
				this.textBoxConNode07Sensor2ADCPermit.Dispose();
				this.textBoxConNode07Sensor2ADCPermit = null;
				this.labelConNode07Sensor2ADCPermit.Text = string.Format(this.FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor2.ADCPermit); // ADC締めしろを表示してやる
			}
			else ; // 計測個所の移動ボタンが下げられていなかったら、何もしない
		}


		/// <summary> panelConNode07Sensor </summary>
		private void Creat_panelConNode07Sensor2()
		{
			// Disposing an existing panel first keeps repeated calls from stacking panels inside
			// panelConNode07. The other Creat_ methods add their controls to this field, so this
			// method has to run before them.
			if (this.panelConNode07Sensor2 != null) this.panelConNode07Sensor2.Dispose();
			this.panelConNode07Sensor2 = new System.Windows.Forms.Panel();
			this.panelConNode07.Controls.Add(this.panelConNode07Sensor2);
			// Design coordinates are multiplied by the magnification factors and truncated by the
			// int cast. With MagnifXMainWindow at 1.25 the X position becomes 587 (587.5
			// truncated), and at 1.0 it stays 470.
			this.panelConNode07Sensor2.Location = new System.Drawing.Point((int)(470 * this.MagnifXMainWindow), (int)(0 * this.MagnifYMainWindow));	// 470
			// At a factor of 1.25 on both axes, the size becomes 202 by 397, since 202.5 and 397.5
			// are truncated.
			this.panelConNode07Sensor2.Size = new System.Drawing.Size((int)(162 * this.MagnifXMainWindow), (int)(318 * this.MagnifYMainWindow));	// 162 * 318
			this.panelConNode07Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			// A double-click is routed to panelConNode07_DoubleClick, the handler shared with node
			// 7. A single click commits open editors, and hovering completes pending drops.
			this.panelConNode07Sensor2.DoubleClick += new System.EventHandler(this.panelConNode07_DoubleClick);
			this.panelConNode07Sensor2.Click += new System.EventHandler(this.panelConNode07Sensor2_Click);
			this.panelConNode07Sensor2.MouseHover += new System.EventHandler(this.panelConNode07Sensor2_MouseHover);
		}
		/// <summary> panelConNode07Sensor MouseHover</summary>
		private void panelConNode07Sensor2_MouseHover(object sender, System.EventArgs e)
		{
			// Each Dropped flag is cleared once it has been handled, so a single drop is applied
			// on only one hover. The four checks are independent, so several pending flags would
			// all be processed in this order during the same hover.
			if (this.ProductButtonDropped == true)
			{
				// DestinationRemote is stored in the shared parameters and also passed to
				// Assign_ProductCondition.
				PDAT_M1Parameter.DestinationRemote = 7;
				this.Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				this.ProductButtonDropped = false;
			}
			else ;

			// A dropped node is assigned to remote 7, and then the node selection and content
			// panels are disposed.
			if (this.NodeButtonDropped)
			{
				PDAT_M1Parameter.DestinationRemote = 7;
				this.Assign_RemoteNode();
				this.NodeButtonDropped = false;

				this.Dispose_panelRemoteNodeSelect();
				this.Dispose_panelRemoteNodeContent();
			}
			else ;

			if (this.LotNumberButtonDropped == true)
			{
				// A lot drop sets DestinationLot rather than DestinationRemote, using the same
				// number 7.
				PDAT_M1Parameter.DestinationLot = 7;
				this.Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				this.LotNumberButtonDropped = false;
			}
			else ;

			if (this.SensorButtonDropped == true)
			{
				// Both the remote and the sensor destination are set before Assign_RemoteSensor,
				// which is called without arguments.
				PDAT_M1Parameter.DestinationRemote = 7;
				PDAT_M1Parameter.DestinationSensor = 2;
				this.Assign_RemoteSensor();
				this.SensorButtonDropped = false;

				this.Dispose_panelRemoteSensorSelect();
				this.Dispose_panelRemoteSensorContent();
			}
			else ;

		}

		/// <summary> panelConNode07Sensor Click</summary>
		private void panelConNode07Sensor2_Click(object sender, System.EventArgs e)
		{
			// Clicking any bare part of the panel commits every open editor of this sensor in one
			// pass.
			this.Replace_Remote07Sensor2();
		}


		/// <summary> 使用/非使用 checkBoxConNodeSensor </summary>
		private void Creat_checkBoxNode07Sensor2Active()
		{
			// Any earlier checkbox is disposed before a new one is created and placed in the
			// sensor panel.
			if (this.checkBoxNode07Sensor2Active != null) this.checkBoxNode07Sensor2Active.Dispose();
			this.checkBoxNode07Sensor2Active = new System.Windows.Forms.CheckBox();
			this.panelConNode07Sensor2.Controls.Add(this.checkBoxNode07Sensor2Active);
			this.checkBoxNode07Sensor2Active.Location = new System.Drawing.Point((int)(4 * this.MagnifXMainWindow), (int)(2 * this.MagnifYMainWindow));	// 4,2
			this.checkBoxNode07Sensor2Active.Font = new System.Drawing.Font(BasicFontName, 9 * this.MagnifFontSize);
			this.checkBoxNode07Sensor2Active.AutoSize = true;
			this.checkBoxNode07Sensor2Active.Text = this.NameConNodeSensor2Active;	// "使用/非使用";
			// Checked is seeded from the stored Active flag before the Click handler is attached.
			this.checkBoxNode07Sensor2Active.Checked = PDAT_M1Parameter.Remote[7].Sensor2.Active;

			this.checkBoxNode07Sensor2Active.Click += new System.EventHandler(this.checkBoxNode07Sensor2Active_Click);
		}
		/// <summary> 使用/非使用 checkBoxConNodeSensor Click </summary>
		private void checkBoxNode07Sensor2Active_Click(object sender, System.EventArgs e)
		{
			// WinForms toggles a CheckBox before it raises Click, so Checked already holds the new
			// state here. Ticking it builds the panel contents, and unticking disposes them.
			if (this.checkBoxNode07Sensor2Active.Checked == true)	// 使用
			{
				this.Init_panelConNode07Sensor2();
			}
			else	// 非使用
			{
				this.Dispose_panelCondNode07Sensor2();
			}

			// The new state is written to the parameters after the panel update, in both branches.
			PDAT_M1Parameter.Remote[7].Sensor2.Active = this.checkBoxNode07Sensor2Active.Checked; // センサ使用具をパラメータに書き込む
			PDAT_M1Parameter.ParamChanged = true; // 変更有り
		}


		/// <summary> ラベル 種別 </summary>
		private void Creat_labelConNode07Sensor2Kind()
		{
			if (this.labelConNode07Sensor2Kind != null) this.labelConNode07Sensor2Kind.Dispose();
			this.labelConNode07Sensor2Kind = new System.Windows.Forms.Label();
			this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2Kind);
			this.labelConNode07Sensor2Kind.Location = new System.Drawing.Point((int)(80 * this.MagnifXMainWindow), (int)(3 * this.MagnifYMainWindow));			// 80,3
			this.labelConNode07Sensor2Kind.Font = new System.Drawing.Font(BasicFontName, 9 * this.MagnifFontSize);
			this.labelConNode07Sensor2Kind.AutoSize = true;

			// The background colour and the text are both derived from the stored Kind, so they
			// stay in step with each other.
			this.labelConNode07Sensor2Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind);
			this.labelConNode07Sensor2Kind.Text      = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind (PDAT_M1Parameter.Remote[7].Sensor2.Kind);

			// The label stays visible even for an unset kind, so it is always there to be clicked
			// and open the kind combobox.
			this.labelConNode07Sensor2Kind.Click += new System.EventHandler(this.labelConNode07Sensor2Kind_Click);
			// センサ種類は未設定があるので、表示しておく
			this.labelConNode07Sensor2Kind.Visible = true;
		}
		/// <summary> ラベル 種別　Click </summary>
		private void labelConNode07Sensor2Kind_Click(object sender, System.EventArgs e)
		{
			// The label is hidden before the combobox is built at the same position (80,3), so the
			// box takes its place.
			this.labelConNode07Sensor2Kind.Visible = false; // 表示を隠してやる

			this.Creat_conboBoxlabelConNode07Sensor2Kind();
		}

		/// <summary> コンボボックス - ラベル 種別</summary>
		private void Creat_conboBoxlabelConNode07Sensor2Kind()
		{
			// Any earlier combobox is disposed first, so clicking the label twice does not leave
			// two boxes on the panel.
			if (this.conboBoxlabelConNode07Sensor2Kind != null) this.conboBoxlabelConNode07Sensor2Kind.Dispose();
			this.conboBoxlabelConNode07Sensor2Kind = new System.Windows.Forms.ComboBox();
			this.panelConNode07Sensor2.Controls.Add(this.conboBoxlabelConNode07Sensor2Kind);
			this.conboBoxlabelConNode07Sensor2Kind.Location = new System.Drawing.Point((int)(80 * this.MagnifXMainWindow), (int)(3 * this.MagnifYMainWindow));	// 80 * 3
			this.conboBoxlabelConNode07Sensor2Kind.Size = new System.Drawing.Size((int)( 80*this.MagnifXMainWindow), (int)(20*this.MagnifYMainWindow));				// 80*20
			this.conboBoxlabelConNode07Sensor2Kind.Font = new System.Drawing.Font(BasicFontName, 9 * this.MagnifFontSize);

			// SelectionChangeCommittedイベント時、コンボボックスの選択が変更されたとき
			this.conboBoxlabelConNode07Sensor2Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode07Sensor2Kind_SelectionChangeCommitted);

			// comboBox1のアイテムを消去する
			this.conboBoxlabelConNode07Sensor2Kind.Items.Clear();

			// 最初に表示する文字注③
			this.conboBoxlabelConNode07Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind);

			// 選択肢を追加する
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("K型熱電対");
			// Together with the entry above, the list holds 16 choices. The handler turns the
			// selected item's text, not its index, into a kind through EnumType_SensorType.
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("圧力センサ");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("湿度センサ");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("流量センサ");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("電流センサ");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("加速度センサ");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("角度センサ");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("他のセンサ");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("温度制御機");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("圧力制御機");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("湿度制御機");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("流量制御機");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("酸素制御機");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("炭酸ガス制御機");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("他の制御機");
			this.conboBoxlabelConNode07Sensor2Kind.Items.Add("未設定");

			// BringToFront keeps the combobox above the hidden label and the other controls in the
			// panel.
			this.conboBoxlabelConNode07Sensor2Kind.BringToFront();
		}

		/// <summary> 変更が必要な項目を同時に変更する </summary>
		private void NeedToBeModifiedRemote07Sensor2()
		{
			// Every field of Sensor2 is replaced by what EnumData_SensorKind returns for the
			// current Kind, so Kind must already hold the new value. The labels below are used
			// without null checks, so they must already exist.
			PDAT_M1Parameter.Remote[7].Sensor2 = PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind (PDAT_M1Parameter.Remote[7].Sensor2.Kind);

			// Only the labels listed here are rebuilt. They show the values that came with the new
			// record.
			this.labelConNode07Sensor2Info.Text      = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo);
			this.labelConNode07Sensor2Location.Text  = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation);

			this.labelConNode07Sensor2DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 表示最大値
			this.labelConNode07Sensor2DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 表示最小値

			this.labelConNode07Sensor2PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 管理上限値
			this.labelConNode07Sensor2PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 管理下限値

			this.labelConNode07Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor2.Unit); // 単位

			this.labelConNode07Sensor2Percent.Text = string.Format(this.FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor2.Percent); // 百分率

			this.labelConNode07Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCA); // ADCA
			this.labelConNode07Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor2.ADCB); // ADCB

			this.labelConNode07Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor2.CoefA); // 効果（傾きのみ変化）
			this.labelConNode07Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor2.CoefB); // 効果（切片のみ変化）

			// The calibration date is passed to the form's format as three separate numbers: year,
			// month and day.
			this.labelConNode07Sensor2LastCalibrated.Text = string.Format(this.FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Day); // 最終校正

			this.labelConNode07Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMax); // 電圧高
			this.labelConNode07Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor2.VoltageMin); // 電圧低
		}
		/// <summary> コンボボックス　SelectionChangeCommittedイベント </summary>
		private void conboBoxlabelConNode07Sensor2Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// コンボボックスの値を文字列として取得注①
			string Str = this.conboBoxlabelConNode07Sensor2Kind.Items[this.conboBoxlabelConNode07Sensor2Kind.SelectedIndex].ToString();

			// 選択した項目を表示注⑤
			this.conboBoxlabelConNode07Sensor2Kind.Text = Str;

			// The chosen item's text is mapped back to a kind, and the result decides which of the
			// three paths below runs.
			PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type type_temp = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(Str);
			// Choosing a kind other than Remote[7].AssignedSensor.Sensor2 asks for confirmation
			// with a warning. For example, with assigned kind X and current kind X, picking Y asks
			// first, and answering No leaves Kind at X.
			if (type_temp != PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor2)
			{
				// 現在の並びがもともと対応した機器以外
				if (MessageBox.Show(string.Format(this.MessageConNodelabelConNodeSensorKind, Str), this.CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					// Kind is set before NeedToBeModifiedRemote07Sensor2 because that method picks
					// its defaults from Kind.
					PDAT_M1Parameter.Remote[7].Sensor2.Kind = type_temp;

					MessageBox.Show(this.MessageConNodelabelConNodeSensorKindDoChange, this.CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);

					// 変更が必要な項目を同時に変更する
					this.NeedToBeModifiedRemote07Sensor2();

					PDAT_M1Parameter.ParamChanged = true;
				}
				else ;
			}
			else
			// 現在の並びがもともと対応した機器
			{
				// If the assigned kind is picked while Kind currently holds another one, the
				// switch back happens without asking; only an information box is shown.
				if (PDAT_M1Parameter.Remote[7].Sensor2.Kind != type_temp)	// 対応機器を選んだのに実機違い
				{
					PDAT_M1Parameter.Remote[7].Sensor2.Kind = type_temp;

					MessageBox.Show(this.MessageConNodelabelConNodeSensorKindDoChange, this.CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);

					// 変更が必要な項目を同時に変更する
					this.NeedToBeModifiedRemote07Sensor2();

					PDAT_M1Parameter.ParamChanged = true;
				}
				else	// 対応機器を選んだのにもともと同一
				{
					// If the assigned kind is picked and Kind already matches it, the user is
					// asked whether to reload the defaults. Answering No changes nothing.
					if (MessageBox.Show(this.MessageConNodelabelConNodeSensorKindChange, this.CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
					{
						// 変更が必要な項目を同時に変更する
						this.NeedToBeModifiedRemote07Sensor2();

						PDAT_M1Parameter.ParamChanged = true;
					}
					else
					{
						;
					}
				}
			}




			// These steps run after every path, including declined ones. The label is recoloured
			// from the stored Kind, the combobox is disposed and the label is shown again.
			this.labelConNode07Sensor2Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind);
			this.labelConNode07Sensor2Kind.Text      = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind (PDAT_M1Parameter.Remote[7].Sensor2.Kind);
			this.conboBoxlabelConNode07Sensor2Kind.Dispose(); // コンボボックスを片付けてやる
			this.labelConNode07Sensor2Kind.Visible = true; // ラベルを表示してやる

			// ParamChanged is set here even when the user declined every change above.
			PDAT_M1Parameter.ParamChanged = true;
		}


		/// <summary> ラベル 計測対象機器名称</summary>
		private void Creat_labelConNode07Sensor2Info()
		{
			// Any earlier info label is disposed first, and the new one is added to the sensor
			// panel.
			if (this.labelConNode07Sensor2Info != null) this.labelConNode07Sensor2Info.Dispose();
			this.labelConNode07Sensor2Info = new System.Windows.Forms.Label();
			this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2Info);
			this.labelConNode07Sensor2Info.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(23 * this.MagnifYMainWindow));	// 2,23
			this.labelConNode07Sensor2Info.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
			this.labelConNode07Sensor2Info.AutoSize = true;
			// The label shows SensorInfo through the form's info format, the same format used in
			// every refresh in this file.
			this.labelConNode07Sensor2Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo);

			this.labelConNode07Sensor2Info.Click += new System.EventHandler(this.labelConNode07Sensor2Info_Click);
		}
		/// <summary> ラベル 計測対象機器名称 Click</summary>
		private void labelConNode07Sensor2Info_Click(object sender, System.EventArgs e)
		{
			// The editor is created before the label is hidden. It sits at the same point (2,23),
			// so the swap looks like in-place editing.
			this.Creat_textBoxConNode07Sensor2Info();

			this.labelConNode07Sensor2Info.Visible = false; // 表示を隠してやる
		}
		/// <summary> テキストボックス　計測対象機器名称</summary>
		private void Creat_textBoxConNode07Sensor2Info()
		{
			if (this.textBoxConNode07Sensor2Info != null) this.textBoxConNode07Sensor2Info.Dispose();
			this.textBoxConNode07Sensor2Info = new System.Windows.Forms.TextBox();
			this.panelConNode07Sensor2.Controls.Add(this.textBoxConNode07Sensor2Info);
			this.textBoxConNode07Sensor2Info.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(23 * this.MagnifYMainWindow));	// 2,23
			this.textBoxConNode07Sensor2Info.Size = new System.Drawing.Size((int)(150 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));			// 150,20
			this.textBoxConNode07Sensor2Info.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
			// The box starts with the stored text and takes focus, so typing continues from the
			// current value.
			this.textBoxConNode07Sensor2Info.Text = PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo;

			this.textBoxConNode07Sensor2Info.BringToFront();
			this.textBoxConNode07Sensor2Info.Focus();

			// Right click cancels. A left double-click commits, and Replace_Remote07Sensor2
			// commits through a panel click as well.
			this.textBoxConNode07Sensor2Info.MouseClick       += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor2Info_MouseClick);
			this.textBoxConNode07Sensor2Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor2Info_MouseDoubleClick);
		}

		/// <summary> テキストボックス　計測対象機器名称 MouseClick</summary>
		private void textBoxConNode07Sensor2Info_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
			// Cancelling restores the label from the parameter and discards the box, so nothing
			// typed is stored.
			case MouseButtons.Right: // 取消
				this.labelConNode07Sensor2Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo); // もとのセンサ情報を表示してやる
				this.labelConNode07Sensor2Info.Visible = true;
				this.textBoxConNode07Sensor2Info.Dispose();
				this.textBoxConNode07Sensor2Info = null;
				break;
			case MouseButtons.Left:
				// A left single click only marks the parameters as changed; the text is not
				// written until a commit.
				PDAT_M1Parameter.ParamChanged = true;
				break;
			default :
				break;
			}
		}

		/// <summary> テキストボックス　計測対象機器名称 MouseDoubleClick</summary>
		private void textBoxConNode07Sensor2Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
			// A right double-click discards the box without writing its text.
			case MouseButtons.Right:
				this.textBoxConNode07Sensor2Info.Dispose();
				this.textBoxConNode07Sensor2Info = null;
				break;
			case MouseButtons.Left:
				// A left double-click follows the same empty-text rule as Replace_Remote07Sensor2:
				// "" keeps the old SensorInfo.
				if (this.textBoxConNode07Sensor2Info.Text != "") PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo = this.textBoxConNode07Sensor2Info.Text; // センサ情報をパラメータに書き込む
				this.textBoxConNode07Sensor2Info.Dispose();
				this.textBoxConNode07Sensor2Info = null;
				PDAT_M1Parameter.ParamChanged = true;
				break;
			}

			// This refresh runs after both branches, so the label shows the stored info whether
			// the edit was kept or discarded.
			this.labelConNode07Sensor2Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor2.SensorInfo); // センサ情報を表示してやる
			this.labelConNode07Sensor2Info.Visible = true;
		}


		/// <summary> ラベル 計測個所 </summary>
		private void Creat_labelConNode07Sensor2Location()
		{
			// The location label sits at 2,42, one row below the info label at 2,23, and is
			// rebuilt the same way.
			if (this.labelConNode07Sensor2Location != null) this.labelConNode07Sensor2Location.Dispose();
			this.labelConNode07Sensor2Location = new System.Windows.Forms.Label();
			this.panelConNode07Sensor2.Controls.Add(this.labelConNode07Sensor2Location);
			this.labelConNode07Sensor2Location.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(42 * this.MagnifYMainWindow));	// 2,42
			this.labelConNode07Sensor2Location.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
			this.labelConNode07Sensor2Location.AutoSize = true;
			this.labelConNode07Sensor2Location.Text = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation);

			this.labelConNode07Sensor2Location.Click += new System.EventHandler(this.labelConNode07Sensor2Location_Click);
		}
		/// <summary> ラベル 計測個所 Click</summary>
		private void labelConNode07Sensor2Location_Click(object sender, System.EventArgs e)
		{
			// As with the info label, the editor is created first and then the label is hidden.
			this.Creat_textBoxConNode07Sensor2Location();

			this.labelConNode07Sensor2Location.Visible = false; // 表示を隠してやる
		}
	}
}
