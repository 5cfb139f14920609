/*
 * Builds the WinForms controls inside panelConNode03Sensor0 that show and edit the settings of
 * Sensor0 on PDAT_M1Parameter.Remote[3]. Positions and widths are multiplied by MagnifXMainWindow
 * and MagnifYMainWindow, and font sizes by MagnifFontSize. Each editable value is shown as a
 * label. Clicking the label hides it and places a ComboBox or TextBox over the same spot. That
 * editor's handlers write the result back to Remote[3].Sensor0, redraw the label, dispose the
 * editor and show the label again. Every Creat_ method disposes the control already held in its
 * field before making a new one, so calling it again replaces the control rather than stacking a
 * second one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
	
	public partial class PDAT_Model1_Measure
	{
		#region "e[hO03 ZT[0 `FbNClbN"
		// e[hO03 ZT[0 `FbNClbN
		private void Creat_checkBoxNode03Sensor0Active()
		{
			// Disposing the old checkbox also removes it from the panel's Controls, so a rebuild
			// leaves only the new one in the panel.
			if (checkBoxNode03Sensor0Active != null) {
				checkBoxNode03Sensor0Active.Dispose();
			}
			checkBoxNode03Sensor0Active = new CheckBox();
			panelConNode03Sensor0.Controls.Add(checkBoxNode03Sensor0Active);
			// Coordinates are design units scaled to the window; for example, with
			// MagnifXMainWindow at 1.5 the x position is (int)(4 * 1.5) = 6.
			checkBoxNode03Sensor0Active.Location = new Point((int)(4f * MagnifXMainWindow), (int)(2f * MagnifYMainWindow));
			checkBoxNode03Sensor0Active.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			checkBoxNode03Sensor0Active.AutoSize = true;
			checkBoxNode03Sensor0Active.Text = NameConNodeSensor0Active;
			// The handler is attached after Checked is set, and Click is raised only by user
			// interaction, so loading the stored Active flag does not run the handler.
			checkBoxNode03Sensor0Active.Checked = PDAT_M1Parameter.Remote[3].Sensor0.Active;
			checkBoxNode03Sensor0Active.Click += checkBoxNode03Sensor0Active_Click;
		}
		/// <summary>
		/// When Click fires, the checkbox has already toggled, so Checked holds the new state.
		/// Checking it builds the sensor panel's contents through Init_panelConNode03Sensor0, and
		/// unchecking it tears them down.
		/// </summary>
		private void checkBoxNode03Sensor0Active_Click(System.Object sender, System.EventArgs e)
		{
			if (checkBoxNode03Sensor0Active.Checked) {
				Init_panelConNode03Sensor0();
			} else {
				Dispose_panelCondNode03Sensor0();
			}
			// The flag is stored after the panel is rebuilt or cleared, and ParamChanged marks the
			// parameters as edited.
			PDAT_M1Parameter.Remote[3].Sensor0.Active = checkBoxNode03Sensor0Active.Checked;
			PDAT_M1Parameter.ParamChanged = true;
		}
		#endregion
		
		#region "e[hO03 ZT[0 This_Sensor.Kind"
		// e[hO03 ZT[0 This_Sensor.Kind
		private void Creat_labelConNode03Sensor0Kind()
		{
			if (labelConNode03Sensor0Kind != null) {
				labelConNode03Sensor0Kind.Dispose();
			}
			labelConNode03Sensor0Kind = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0Kind);
			labelConNode03Sensor0Kind.Location = new Point((int)(80f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));
			labelConNode03Sensor0Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			labelConNode03Sensor0Kind.AutoSize = true;
			// The colour and the text both come from the current Kind, so the label always matches
			// the stored kind.
			labelConNode03Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind);
			labelConNode03Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind);
			labelConNode03Sensor0Kind.Click += labelConNode03Sensor0Kind_Click;
			labelConNode03Sensor0Kind.Visible = true;
		}
		
		/// <summary>
		/// Hides the label and puts a kind selector at the same location in its place.
		/// </summary>
		private void labelConNode03Sensor0Kind_Click(System.Object sender, System.EventArgs e)
		{
			labelConNode03Sensor0Kind.Visible = false;
			Creat_conboBoxlabelConNode03Sensor0Kind();
		}
		
		private void Creat_conboBoxlabelConNode03Sensor0Kind()
		{
			if (conboBoxlabelConNode03Sensor0Kind != null) {
				conboBoxlabelConNode03Sensor0Kind.Dispose();
			}
			conboBoxlabelConNode03Sensor0Kind = new ComboBox();
			panelConNode03Sensor0.Controls.Add(conboBoxlabelConNode03Sensor0Kind);
			conboBoxlabelConNode03Sensor0Kind.Location = new Point((int)(80f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));
			conboBoxlabelConNode03Sensor0Kind.Size = new System.Drawing.Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			conboBoxlabelConNode03Sensor0Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			// SelectionChangeCommitted fires only when the user commits a choice, so setting Text
			// on the next lines does not trigger the handler.
			conboBoxlabelConNode03Sensor0Kind.SelectionChangeCommitted += conboBoxlabelConNode03Sensor0Kind_SelectionChangeCommitted;
			conboBoxlabelConNode03Sensor0Kind.Items.Clear();
			// Text is set before the items are added so the edit area shows the current kind name.
			conboBoxlabelConNode03Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind);
			// The sixteen names below must be names that EnumType_SensorType can map back to a
			// kind, because the handler converts the chosen text, not the index.
			conboBoxlabelConNode03Sensor0Kind.Items.Add("K型熱電対");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("圧力センサ");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("湿度センサ");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("流量センサ");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("電流センサ");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("加速度センサ");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("角度センサ");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("他のセンサ");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("温度制御機");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("圧力制御機");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("湿度制御機");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("流量制御機");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("酸素制御機");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("炭酸ガス制御機");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("他の制御機");
			conboBoxlabelConNode03Sensor0Kind.Items.Add("未設定");
			// Keeps the selector above any other panel control that overlaps its area.
			conboBoxlabelConNode03Sensor0Kind.BringToFront();
		}
		
		/// <summary>
		/// Replaces the whole Sensor0 record with the data EnumData_SensorKind returns for its
		/// current Kind. This overwrites earlier edits to info, location, ranges, coefficients and
		/// calibration. It then rewrites every detail label from the new record, so all of these
		/// labels must exist before a kind change is committed.
		/// </summary>
		private void NeedToBeModifiedRemote03Sensor0()
		{
			PDAT_M1Parameter.Remote[3].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind);
			labelConNode03Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor0.SensorInfo);
			labelConNode03Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor0.SensorLocation);
			// The four range labels share the per-kind format string from EnumFormat_SensorKind
			// with selector 0, each filled with its value and the Unit.
			labelConNode03Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[3].Sensor0.Percent);
			// ADCA is shown with eight decimals and ADCB with six; for example, 0.5 becomes
			// "0.50000000" and "0.500000".
			labelConNode03Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor0.ADCA);
			labelConNode03Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[3].Sensor0.ADCB);
			labelConNode03Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[3].Sensor0.CoefA);
			labelConNode03Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[3].Sensor0.CoefB);
			// The calibration date is passed as separate year, month and day numbers, and the
			// format string decides their order.
			labelConNode03Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Day);
			labelConNode03Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMax);
			labelConNode03Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor0.VoltageMin);
			labelConNode03Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[3].Sensor0.AveragePoint);
			labelConNode03Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[3].Sensor0.AverageCount);
			labelConNode03Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[3].Sensor0.ADCPermit);
		}
		
		/// <summary>
		/// Has three outcomes. If the chosen kind differs from AssignedSensor.Sensor0, a warning
		/// asks for confirmation before Kind changes and the record reloads. If it equals the
		/// assigned kind but differs from the current Kind, the change applies without asking. If
		/// it equals both, the user is only asked whether to reload the record for that kind. In
		/// every case the label is redrawn and the selector removed.
		/// </summary>
		private void conboBoxlabelConNode03Sensor0Kind_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
		{
			// The chosen name is read from Items by SelectedIndex, and Text is then set to it
			// explicitly, so Text matches the new selection.
			var selectedKindName = conboBoxlabelConNode03Sensor0Kind.Items[conboBoxlabelConNode03Sensor0Kind.SelectedIndex].ToString();
			conboBoxlabelConNode03Sensor0Kind.Text = selectedKindName;
			// Maps the displayed name back to a kind value for comparison and storage.
			var Type = PDAT_C1Constant.EnumType_SensorType(selectedKindName);
			if (Type != PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor0) {
				// If the user answers No, Kind stays as it was, and the label redrawn below still
				// shows the old kind.
				if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, selectedKindName), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
					PDAT_M1Parameter.Remote[3].Sensor0.Kind = Type;
					MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
					NeedToBeModifiedRemote03Sensor0();
					PDAT_M1Parameter.ParamChanged = true;
				}
			} else {
				if (PDAT_M1Parameter.Remote[3].Sensor0.Kind != Type) {
					PDAT_M1Parameter.Remote[3].Sensor0.Kind = Type;
					MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
					NeedToBeModifiedRemote03Sensor0();
					PDAT_M1Parameter.ParamChanged = true;
				} else {
					if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
						NeedToBeModifiedRemote03Sensor0();
						PDAT_M1Parameter.ParamChanged = true;
					}
				}
			}
			// Redraws from the stored Kind rather than the selector text, so a refused change
			// shows the previous kind again.
			labelConNode03Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind);
			labelConNode03Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind);
			// The selector is disposed after each use, so the next label click builds a fresh one.
			conboBoxlabelConNode03Sensor0Kind.Dispose();
			labelConNode03Sensor0Kind.Visible = true;
		}
		#endregion
		
		#region "e[hO03 ZT[0 This_Sensor.SensorInfo"
		// e[hO03 ZT[0 This_Sensor.SensorInfo
		private void Creat_labelConNode03Sensor0Info()
		{
			if (labelConNode03Sensor0Info != null) {
				labelConNode03Sensor0Info.Dispose();
			}
			labelConNode03Sensor0Info = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0Info);
			labelConNode03Sensor0Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
			labelConNode03Sensor0Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode03Sensor0Info.AutoSize = true;
			// The label shows the stored SensorInfo through a shared format string, while the
			// TextBox edits the raw text.
			labelConNode03Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor0.SensorInfo);
			labelConNode03Sensor0Info.Click += labelConNode03Sensor0Info_Click;
		}
		
		/// <summary>
		/// The TextBox is created before the label is hidden, so the spot is never left empty.
		/// </summary>
		private void labelConNode03Sensor0Info_Click(System.Object sender, System.EventArgs e)
		{
			Creat_textBoxConNode03Sensor0Info();
			labelConNode03Sensor0Info.Visible = false;
		}
		
		private void Creat_textBoxConNode03Sensor0Info()
		{
			if (textBoxConNode03Sensor0Info != null) {
				textBoxConNode03Sensor0Info.Dispose();
			}
			textBoxConNode03Sensor0Info = new TextBox();
			panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0Info);
			textBoxConNode03Sensor0Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
			textBoxConNode03Sensor0Info.Size = new System.Drawing.Size((int)(150f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode03Sensor0Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// The editor starts with the stored text, not the formatted label text.
			textBoxConNode03Sensor0Info.Text = PDAT_M1Parameter.Remote[3].Sensor0.SensorInfo;
			textBoxConNode03Sensor0Info.BringToFront();
			// Focus lets the user type immediately without clicking into the box.
			textBoxConNode03Sensor0Info.Focus();
			textBoxConNode03Sensor0Info.MouseClick += textBoxConNode03Sensor0Info_MouseClick;
			textBoxConNode03Sensor0Info.MouseDoubleClick += textBoxConNode03Sensor0Info_MouseDoubleClick;
		}
		
		/// <summary>
		/// A single left click only marks the parameters as changed and commits nothing. A right
		/// click cancels: it restores the label from the stored value and removes the editor.
		/// </summary>
		private void textBoxConNode03Sensor0Info_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					labelConNode03Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor0.SensorInfo);
					labelConNode03Sensor0Info.Visible = true;
					textBoxConNode03Sensor0Info.Dispose();
					// The field is cleared so the next Creat_textBoxConNode03Sensor0Info call does
					// not dispose this already-disposed box.
					textBoxConNode03Sensor0Info = null;
					break;
			}
		}
		
		/// <summary>
		/// A left double-click commits the text and a right double-click discards it. Either way
		/// the editor is removed and the label reappears.
		/// </summary>
		private void textBoxConNode03Sensor0Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left:
					// An empty box keeps the previous SensorInfo; only non-empty text replaces it.
					if (textBoxConNode03Sensor0Info.Text != "") {
						PDAT_M1Parameter.Remote[3].Sensor0.SensorInfo = textBoxConNode03Sensor0Info.Text;
					}
					textBoxConNode03Sensor0Info.Dispose();
					textBoxConNode03Sensor0Info = null;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					textBoxConNode03Sensor0Info.Dispose();
					textBoxConNode03Sensor0Info = null;
					break;
			}
			// The label is rebuilt from the stored value after either branch, so it shows the
			// committed text or the unchanged one.
			labelConNode03Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor0.SensorInfo);
			labelConNode03Sensor0Info.Visible = true;
		}
		#endregion
		
		#region "e[hO03 ZT[0 This_Sensor.SensorLocation"
		// e[hO03 ZT[0 This_Sensor.SensorLocation
		private void Creat_labelConNode03Sensor0Location()
		{
			if (labelConNode03Sensor0Location != null) {
				labelConNode03Sensor0Location.Dispose();
			}
			labelConNode03Sensor0Location = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0Location);
			labelConNode03Sensor0Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
			labelConNode03Sensor0Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode03Sensor0Location.AutoSize = true;
			labelConNode03Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor0.SensorLocation);
			labelConNode03Sensor0Location.Click += labelConNode03Sensor0Location_Click;
		}
		
		private void labelConNode03Sensor0Location_Click(System.Object sender, System.EventArgs e)
		{
			Creat_textBoxConNode03Sensor0Location();
			labelConNode03Sensor0Location.Visible = false;
		}
		
		private void Creat_textBoxConNode03Sensor0Location()
		{
			if (textBoxConNode03Sensor0Location != null) {
				textBoxConNode03Sensor0Location.Dispose();
			}
			textBoxConNode03Sensor0Location = new TextBox();
			panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0Location);
			textBoxConNode03Sensor0Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
			// The box is 150 units wide and 42 units high, placed at the label's position.
			textBoxConNode03Sensor0Location.Size = new System.Drawing.Size((int)(150f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
			textBoxConNode03Sensor0Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			textBoxConNode03Sensor0Location.Text = PDAT_M1Parameter.Remote[3].Sensor0.SensorLocation;
			textBoxConNode03Sensor0Location.BringToFront();
			textBoxConNode03Sensor0Location.Focus();
			textBoxConNode03Sensor0Location.MouseClick += textBoxConNode03Sensor0Location_MouseClick;
			textBoxConNode03Sensor0Location.MouseDoubleClick += textBoxConNode03Sensor0Location_MouseDoubleClick;
		}
		
		/// <summary>
		/// A left click marks the parameters as changed. A right click cancels, restores the label
		/// from the stored SensorLocation and drops the editor.
		/// </summary>
		private void textBoxConNode03Sensor0Location_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					labelConNode03Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor0.SensorLocation);
					labelConNode03Sensor0Location.Visible = true;
					textBoxConNode03Sensor0Location.Dispose();
					textBoxConNode03Sensor0Location = null;
					break;
			}
		}
		
		/// <summary>
		/// A left double-click commits non-empty text to SensorLocation and a right double-click
		/// discards the edit. Both end by redrawing and showing the label.
		/// </summary>
		private void textBoxConNode03Sensor0Location_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left:
					// An empty string leaves the stored location unchanged.
					if (textBoxConNode03Sensor0Location.Text != "") {
						PDAT_M1Parameter.Remote[3].Sensor0.SensorLocation = textBoxConNode03Sensor0Location.Text;
					}
					textBoxConNode03Sensor0Location.Dispose();
					textBoxConNode03Sensor0Location = null;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					textBoxConNode03Sensor0Location.Dispose();
					textBoxConNode03Sensor0Location = null;
					break;
			}
			labelConNode03Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor0.SensorLocation);
			labelConNode03Sensor0Location.Visible = true;
		}
		#endregion
		
		#region "e[hO03 ZT[0 This_Sensor.DisplayMax, This_Sensor.DisplayMin"
		// eCgO03 ZT[0 This_Sensor.DisplayMax
		private void Creat_labelConNode03Sensor0MaxMin()
		{
			if (labelConNode03Sensor0MaxMin != null) {
				labelConNode03Sensor0MaxMin.Dispose();
			}
			labelConNode03Sensor0MaxMin = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0MaxMin);
			labelConNode03Sensor0MaxMin.Location = new Point((int)(50f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
			labelConNode03Sensor0MaxMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode03Sensor0MaxMin.AutoSize = true;
			labelConNode03Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
		}
		
		/// <summary>
		/// The caption for the maximum row sits at x = 2 and y = 80, and the value label at x = 44
		/// on the same row.
		/// </summary>
		private void Creat_labelConNode03Sensor0MaxValue()
		{
			if (labelConNode03Sensor0MaxValue != null) {
				labelConNode03Sensor0MaxValue.Dispose();
			}
			labelConNode03Sensor0MaxValue = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0MaxValue);
			labelConNode03Sensor0MaxValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			labelConNode03Sensor0MaxValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode03Sensor0MaxValue.AutoSize = true;
			labelConNode03Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
		}
		
		// eCgO03 ZT[0 This_Sensor.DisplayMin
		private void Creat_labelConNode03Sensor0MinValue()
		{
			if (labelConNode03Sensor0MinValue != null) {
				labelConNode03Sensor0MinValue.Dispose();
			}
			labelConNode03Sensor0MinValue = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0MinValue);
			labelConNode03Sensor0MinValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			labelConNode03Sensor0MinValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode03Sensor0MinValue.AutoSize = true;
			labelConNode03Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
		}
		
		private void Creat_labelConNode03Sensor0DisplayMax()
		{
			if (labelConNode03Sensor0DisplayMax != null) {
				labelConNode03Sensor0DisplayMax.Dispose();
			}
			labelConNode03Sensor0DisplayMax = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0DisplayMax);
			labelConNode03Sensor0DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			labelConNode03Sensor0DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode03Sensor0DisplayMax.AutoSize = true;
			// Uses the same format call as NeedToBeModifiedRemote03Sensor0, so the value looks the
			// same after a kind change and after a direct edit.
			labelConNode03Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0DisplayMax.Click += labelConNode03Sensor0DisplayMax_Click;
		}
		
		private void labelConNode03Sensor0DisplayMax_Click(System.Object sender, System.EventArgs e)
		{
			Creat_textBoxConNode03Sensor0DisplayMax();
			labelConNode03Sensor0DisplayMax.Visible = false;
		}
		
		/// <summary>
		/// The TextBox covers the value label's position with a width of 90 units, leaving the
		/// caption at x = 2 visible.
		/// </summary>
		private void Creat_textBoxConNode03Sensor0DisplayMax()
		{
			if (textBoxConNode03Sensor0DisplayMax != null) {
				textBoxConNode03Sensor0DisplayMax.Dispose();
			}
			textBoxConNode03Sensor0DisplayMax = new TextBox();
			panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0DisplayMax);
			textBoxConNode03Sensor0DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			textBoxConNode03Sensor0DisplayMax.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode03Sensor0DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			textBoxConNode03Sensor0DisplayMax.BringToFront();
			textBoxConNode03Sensor0DisplayMax.Focus();
			// ToString and the later double.TryParse both use the current culture, so the shown
			// text parses back to the same number.
			textBoxConNode03Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax.ToString();
			textBoxConNode03Sensor0DisplayMax.MouseClick += textBoxConNode03Sensor0DisplayMax_MouseClick;
			textBoxConNode03Sensor0DisplayMax.MouseDoubleClick += textBoxConNode03Sensor0DisplayMax_MouseDoubleClick;
		}
		
		/// <summary>
		/// A left double-click tries to parse the text. For example, "12.5" sets DisplayMax to
		/// 12.5, while "abc" leaves it unchanged. A right double-click cancels. After either, the
		/// label is redrawn from the stored value and the editor is removed.
		/// </summary>
		private void textBoxConNode03Sensor0DisplayMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			double WorkValue = 0;
			switch (e.Button) {
				case MouseButtons.Left:
					// Only a successful parse writes DisplayMax; ParamChanged is set even when the
					// parse fails.
					if (double.TryParse(textBoxConNode03Sensor0DisplayMax.Text, out WorkValue)) { PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax = WorkValue; }
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode03Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0DisplayMax.Visible = true;
			textBoxConNode03Sensor0DisplayMax.Dispose();
			textBoxConNode03Sensor0DisplayMax = null;
		}
		
		/// <summary>
		/// A left click marks the parameters as changed. A right click does nothing here, unlike
		/// the text fields, where a right click cancels the edit.
		/// </summary>
		private void textBoxConNode03Sensor0DisplayMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button) {
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}
		
		/// <summary>
		/// Mirrors the maximum value label, but on the y = 100 row and showing DisplayMin.
		/// </summary>
		private void Creat_labelConNode03Sensor0DisplayMin()
		{
			if (labelConNode03Sensor0DisplayMin != null) {
				labelConNode03Sensor0DisplayMin.Dispose();
			}
			labelConNode03Sensor0DisplayMin = new Label();
			panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0DisplayMin);
			labelConNode03Sensor0DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			labelConNode03Sensor0DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode03Sensor0DisplayMin.AutoSize = true;
			labelConNode03Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
			labelConNode03Sensor0DisplayMin.Click += labelConNode03Sensor0DisplayMin_Click;
		}
		
		/// <summary>
		/// Shows the editor over the minimum value and hides the label.
		/// </summary>
		private void labelConNode03Sensor0DisplayMin_Click(System.Object sender, System.EventArgs e)
		{
			Creat_textBoxConNode03Sensor0DisplayMin();
			labelConNode03Sensor0DisplayMin.Visible = false;
		}
		
		private void Creat_textBoxConNode03Sensor0DisplayMin()
		{
			if (textBoxConNode03Sensor0DisplayMin != null) {
				textBoxConNode03Sensor0DisplayMin.Dispose();
			}
			textBoxConNode03Sensor0DisplayMin = new TextBox();
			panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0DisplayMin);
			textBoxConNode03Sensor0DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			textBoxConNode03Sensor0DisplayMin.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode03Sensor0DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			textBoxConNode03Sensor0DisplayMin.BringToFront();
			textBoxConNode03Sensor0DisplayMin.Focus();
			// The editor starts with the stored DisplayMin as text in the current culture.
			textBoxConNode03Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin.ToString();
			// The click handlers decide whether the typed minimum is committed or discarded.
			textBoxConNode03Sensor0DisplayMin.MouseClick += textBoxConNode03Sensor0DisplayMin_MouseClick;
			textBoxConNode03Sensor0DisplayMin.MouseDoubleClick += textBoxConNode03Sensor0DisplayMin_MouseDoubleClick;
		}
		#endregion
	}
	
}
