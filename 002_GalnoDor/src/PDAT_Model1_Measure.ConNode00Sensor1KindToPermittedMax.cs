/*
 * Lets the user edit the sensor-1 settings of remote entry 0 in place on a panel. Each value is
 * shown by a label; clicking a label hides it and lays a ComboBox or TextBox over the same spot.
 * The editor's handlers write the chosen or typed value into PDAT_M1Parameter.Remote[0].Sensor1,
 * set PDAT_M1Parameter.ParamChanged, rebuild the label text, and dispose the editor so the label
 * shows again. The Creat_label methods build the labels and must run before the click handlers or
 * NeedToBeModifiedRemote00Sensor1, which read and write those label fields. Every position, size
 * and font is a base value scaled by MagnifXMainWindow, MagnifYMainWindow or MagnifFontSize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;// この3つの行はオリジナルのコード作成
using PDAT_Common_Model1;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form //FormMain
    {

        #region タブページConNodeSerialEthernetNode0の測定値ラベルタブページイベントハンドラ
        #region センサ種類設定
        /// <summary>
        /// Hides the kind label first so the combo box built next takes its place. The label comes
        /// back only in the combo box's SelectionChangeCommitted handler.
        /// </summary>
        private void labelConNode00Sensor1Kind_Click(object sender, EventArgs e)
        {
            // ラベルを隠して，プルダウンメニューを作る
            labelConNode00Sensor1Kind.Visible = false;
            Creat_conboBoxlabelConNode00Sensor1Kind();
        }
        /// <summary>
        /// Builds the sensor-kind drop-down. Base coordinates are scaled and cast to int, which
        /// truncates. With MagnifXMainWindow at 1.5 the left edge is (int)(80 × 1.5) = 120 px. With
        /// MagnifYMainWindow at 1.25 the 3-unit top becomes (int)3.75 = 3.
        /// </summary>
        private void Creat_conboBoxlabelConNode00Sensor1Kind()
        {
            // Any earlier combo box is disposed first, which also takes it off the panel, so
            // repeated clicks do not stack controls.
            if (conboBoxlabelConNode00Sensor1Kind != null) { conboBoxlabelConNode00Sensor1Kind.Dispose(); }
            conboBoxlabelConNode00Sensor1Kind = new ComboBox();
            panelConNode00Sensor1.Controls.Add(conboBoxlabelConNode00Sensor1Kind);
            conboBoxlabelConNode00Sensor1Kind.Location = new Point((int)(80f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));
            conboBoxlabelConNode00Sensor1Kind.Size = new System.Drawing.Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            conboBoxlabelConNode00Sensor1Kind.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            // SelectionChangeCommitted fires only when the user commits a pick, so setting Text
            // below does not run the handler.
            this.conboBoxlabelConNode00Sensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode00Sensor1Kind_SelectionChangeCommitted);
            conboBoxlabelConNode00Sensor1Kind.Items.Clear();
            // Text shows the current kind's display name before the list is filled. The sixteen
            // names added below are the strings later handed to EnumType_SensorType, so they must
            // match the names it recognises.
            conboBoxlabelConNode00Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
            conboBoxlabelConNode00Sensor1Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("流量センサ");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("電流センサ");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("角度センサ");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("温度制御機");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("流量制御機");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("他の制御機");
            conboBoxlabelConNode00Sensor1Kind.Items.Add("未設定");
            // Raises the combo box above the panel's other controls so it is drawn where the
            // hidden label sits.
            conboBoxlabelConNode00Sensor1Kind.BringToFront();
        }
        /// <summary>
        /// Replaces the whole Sensor1 record with the one EnumData_SensorKind builds for the
        /// current Kind. Info, location, ranges, unit, coefficients, calibration date and voltages
        /// are all reset from the kind, then every label is rewritten from the new record. All
        /// these label fields must already hold controls; a null one throws here.
        /// </summary>
        private void NeedToBeModifiedRemote00Sensor1()
        {
            // Kind is read from the old record before it is replaced; it is the only value that
            // carries over.
            PDAT_M1Parameter.Remote[0].Sensor1 = PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
            labelConNode00Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo);
            labelConNode00Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation);
            // The numeric format comes from EnumFormat_SensorKind for the kind, with second
            // argument 0. The value and Unit are passed as the two format arguments, so that
            // format decides how number and unit appear. The three range labels below follow the
            // same pattern.
            labelConNode00Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor1.Percent);
            // ADCA is shown with eight decimals and ADCB with six; an ADCA of 0.000123 shows as
            // 0.00012300.
            labelConNode00Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCA);
            labelConNode00Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor1.ADCB);
            labelConNode00Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor1.CoefA);
            labelConNode00Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor1.CoefB);
            // The date is passed as three separate integers (year, month, day) for
            // FormatlabelConNodeSensorLastCalibrated to place.
            labelConNode00Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Day);
            // Both voltage limits are shown with one decimal; 4.96 shows as 5.0 V.
            labelConNode00Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMax);
            labelConNode00Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMin);
        }
        /// <summary>
        /// Applies a kind picked in the combo box by comparing it first with the kind assigned to
        /// this remote's sensor 1, then with the current kind. A kind other than the assigned one
        /// needs a Yes to a warning. Returning to the assigned kind from another kind changes it
        /// without asking. Picking the kind already in use asks whether to reload its defaults. A
        /// changed kind, or a Yes to the reload, calls NeedToBeModifiedRemote00Sensor1, which
        /// resets the whole record from the kind.
        /// </summary>
        private void conboBoxlabelConNode00Sensor1Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // センサ種類データPDAT_M1Parameter.Remote[0].Sensor1.Kindを書き換えて，画面表示を変更する
            string SensorKindname = conboBoxlabelConNode00Sensor1Kind.Items[conboBoxlabelConNode00Sensor1Kind.SelectedIndex].ToString();
            conboBoxlabelConNode00Sensor1Kind.Text = SensorKindname;
            PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type SensorKindtype = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(SensorKindname);
            // AssignedSensor.Sensor1 holds the kind this remote's sensor 1 is set up for; any
            // other pick goes through the warning.
            if (SensorKindtype != PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor1)
            {
                if (MessageBox.Show(
                    string.Format(MessageConNodelabelConNodeSensorKind, SensorKindname),
                    CaptionConNodelabelConNodeSensorKind,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes
                    )
                {
                    // Kind is set before NeedToBeModifiedRemote00Sensor1 runs because that method
                    // builds the new record from Kind. Answering No leaves Kind as it was, and the
                    // label reverts to it below.
                    PDAT_M1Parameter.Remote[0].Sensor1.Kind = SensorKindtype;//センサ種類の変更

                    MessageBox.Show(
                        MessageConNodelabelConNodeSensorKindDoChange,
                        CaptionConNodelabelConNodeSensorKindChange,
                        MessageBoxButtons.OK);

                    NeedToBeModifiedRemote00Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else
            {
                // Reached when the pick equals the assigned kind. If the current kind had drifted
                // from it, the switch back happens without a confirmation.
                if (PDAT_M1Parameter.Remote[0].Sensor1.Kind != SensorKindtype)
                {
                    PDAT_M1Parameter.Remote[0].Sensor1.Kind = SensorKindtype;//センサ種類の変更

                    MessageBox.Show(
                        MessageConNodelabelConNodeSensorKindDoChange,
                        CaptionConNodelabelConNodeSensorKindChange,
                        MessageBoxButtons.OK);

                    NeedToBeModifiedRemote00Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {
                    // Same kind as now. Yes reloads the record for that kind, overwriting any
                    // edited info, ranges or coefficients; No leaves everything as it is.
                    if (MessageBox.Show(
                        MessageConNodelabelConNodeSensorKindChange,
                        CaptionConNodelabelConNodeSensorKindChange,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        NeedToBeModifiedRemote00Sensor1();
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }
            // Colour and name are rebuilt from the stored Kind, not from the pick, so the label
            // shows what was actually kept whichever answer was given.
            labelConNode00Sensor1Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
            labelConNode00Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind);
            // Disposing the combo box and showing the label again ends the edit.
            conboBoxlabelConNode00Sensor1Kind.Dispose();
            labelConNode00Sensor1Kind.Visible = true;
            // Runs on every path, so the parameters are flagged changed even when the user
            // declined or nothing changed.
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion
        #region センサ情報設定
        /// <summary>
        /// Builds the sensor info label at scaled (2, 23) and wires its click to open the text
        /// editor. AutoSize lets the label grow to fit the formatted text.
        /// </summary>
        private void Creat_labelConNode00Sensor1Info()
        {
            if (labelConNode00Sensor1Info != null) { labelConNode00Sensor1Info.Dispose(); }
            labelConNode00Sensor1Info = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1Info);
            labelConNode00Sensor1Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            labelConNode00Sensor1Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1Info.AutoSize = true;
            labelConNode00Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo);
            labelConNode00Sensor1Info.Click += new EventHandler(labelConNode00Sensor1Info_Click);
        }
        /// <summary>
        /// The text box is created at the label's scaled spot before the label is hidden, so the
        /// editor replaces it in place.
        /// </summary>
        private void labelConNode00Sensor1Info_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1Info();
            labelConNode00Sensor1Info.Visible = false;
        }
        /// <summary>
        /// Builds the info editor, prefilled with the raw SensorInfo rather than the formatted
        /// label text. It is brought to front and focused so typing goes straight to it, and any
        /// previous editor is disposed first. Editing ends by mouse: a left double-click saves; a
        /// right click or right double-click closes without saving.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1Info()
        {
            if (textBoxConNode00Sensor1Info != null) { textBoxConNode00Sensor1Info.Dispose(); }
            textBoxConNode00Sensor1Info = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1Info);
            textBoxConNode00Sensor1Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            textBoxConNode00Sensor1Info.Size = new System.Drawing.Size((int)(150f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00Sensor1Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode00Sensor1Info.Text = PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo;
            textBoxConNode00Sensor1Info.BringToFront();
            textBoxConNode00Sensor1Info.Focus();
            textBoxConNode00Sensor1Info.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1Info_MouseClick);
            textBoxConNode00Sensor1Info.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1Info_MouseDoubleClick);
        }
        /// <summary>
        /// A single left click only marks the parameters changed. A right click cancels: the label
        /// is restored from the stored value and the editor disposed. The field is set to null so
        /// the next Creat call finds nothing to dispose.
        /// </summary>
        private void textBoxConNode00Sensor1Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    labelConNode00Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo);
                    labelConNode00Sensor1Info.Visible = true;
                    textBoxConNode00Sensor1Info.Dispose();
                    textBoxConNode00Sensor1Info = null;
                    break;
            }
        }
        /// <summary>
        /// Left double-click saves the text and right double-click discards it. Both dispose the
        /// editor and null the field, then the label is rebuilt from the stored value and shown.
        /// </summary>
        private void textBoxConNode00Sensor1Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty text is ignored, so SensorInfo keeps its old value and a blank cannot
                    // be saved this way, though ParamChanged is still set.
                    if (textBoxConNode00Sensor1Info.Text != "") { PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo = textBoxConNode00Sensor1Info.Text; }
                    textBoxConNode00Sensor1Info.Dispose();
                    textBoxConNode00Sensor1Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode00Sensor1Info.Dispose();
                    textBoxConNode00Sensor1Info = null;
                    break;
            }
            labelConNode00Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor1.SensorInfo);
            labelConNode00Sensor1Info.Visible = true;
        }
        #endregion
        #region センサ設置場所情報
        /// <summary>
        /// Builds the location label one row below the info label, at scaled (2, 42), with the same
        /// click-to-edit behaviour as the info label.
        /// </summary>
        private void Creat_labelConNode00Sensor1Location()
        {
            if (labelConNode00Sensor1Location != null) { labelConNode00Sensor1Location.Dispose(); }
            labelConNode00Sensor1Location = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1Location);
            labelConNode00Sensor1Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            labelConNode00Sensor1Location.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1Location.AutoSize = true;
            labelConNode00Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation);
            labelConNode00Sensor1Location.Click += new EventHandler(labelConNode00Sensor1Location_Click);
        }
        private void labelConNode00Sensor1Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1Location();
            labelConNode00Sensor1Location.Visible = false;
        }
        /// <summary>
        /// Builds the location editor the same way as the info editor, prefilled with the raw
        /// SensorLocation and focused for typing.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1Location()
        {
            if (textBoxConNode00Sensor1Location != null) { textBoxConNode00Sensor1Location.Dispose(); }
            textBoxConNode00Sensor1Location = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1Location);
            textBoxConNode00Sensor1Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            textBoxConNode00Sensor1Location.Size = new System.Drawing.Size((int)(150f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            textBoxConNode00Sensor1Location.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode00Sensor1Location.Text = PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation;
            textBoxConNode00Sensor1Location.BringToFront();
            textBoxConNode00Sensor1Location.Focus();
            textBoxConNode00Sensor1Location.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1Location_MouseClick);
            textBoxConNode00Sensor1Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1Location_MouseDoubleClick);
        }
        /// <summary>
        /// Left click marks the parameters changed. Right click restores the label from the stored
        /// location and drops the editor without saving.
        /// </summary>
        private void textBoxConNode00Sensor1Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    labelConNode00Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation);
                    labelConNode00Sensor1Location.Visible = true;
                    textBoxConNode00Sensor1Location.Dispose();
                    textBoxConNode00Sensor1Location = null;
                    break;
            }
        }
        /// <summary>
        /// Left double-click saves any non-empty text into SensorLocation; an empty box keeps the
        /// old location. Right double-click discards. Either way the label is rebuilt from the
        /// stored value.
        /// </summary>
        private void textBoxConNode00Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (textBoxConNode00Sensor1Location.Text != "") { PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation = textBoxConNode00Sensor1Location.Text; }
                    textBoxConNode00Sensor1Location.Dispose();
                    textBoxConNode00Sensor1Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode00Sensor1Location.Dispose();
                    textBoxConNode00Sensor1Location = null;
                    break;
            }
            labelConNode00Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation);
            labelConNode00Sensor1Location.Visible = true;
        }
        #endregion
        #region センサ表示範囲，許容範囲の設定
        /// <summary>
        /// Builds a fixed caption label above the range grid. It has no click handler, so it cannot
        /// be edited.
        /// </summary>
        private void Creat_labelConNode00Sensor1MaxMin()
        {
            if (labelConNode00Sensor1MaxMin != null) { labelConNode00Sensor1MaxMin.Dispose(); }
            labelConNode00Sensor1MaxMin = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1MaxMin);
            labelConNode00Sensor1MaxMin.Location = new Point((int)(50f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
            labelConNode00Sensor1MaxMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1MaxMin.AutoSize = true;
            labelConNode00Sensor1MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }
        /// <summary>
        /// Row caption for the maximum row at y 80; the minimum caption sits at y 100. With value
        /// labels at x 44 (display range) and x 100 (permitted range), these form a two-by-two
        /// grid.
        /// </summary>
        private void Creat_labelConNode00Sensor1MaxValue()
        {
            if (labelConNode00Sensor1MaxValue != null) { labelConNode00Sensor1MaxValue.Dispose(); }
            labelConNode00Sensor1MaxValue = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1MaxValue);
            labelConNode00Sensor1MaxValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode00Sensor1MaxValue.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1MaxValue.AutoSize = true;
            labelConNode00Sensor1MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        private void Creat_labelConNode00Sensor1MinValue()
        {
            if (labelConNode00Sensor1MinValue != null) { labelConNode00Sensor1MinValue.Dispose(); }
            labelConNode00Sensor1MinValue = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1MinValue);
            labelConNode00Sensor1MinValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode00Sensor1MinValue.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1MinValue.AutoSize = true;
            labelConNode00Sensor1MinValue.Text = NamelabelConNodeSensorMinValue;
        }
        /// <summary>
        /// Display maximum at scaled (44, 80), formatted with the kind's format and unit. Clicking
        /// it opens a numeric editor.
        /// </summary>
        private void Creat_labelConNode00Sensor1DisplayMax()
        {
            if (labelConNode00Sensor1DisplayMax != null) { labelConNode00Sensor1DisplayMax.Dispose(); }
            labelConNode00Sensor1DisplayMax = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1DisplayMax);
            labelConNode00Sensor1DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode00Sensor1DisplayMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1DisplayMax.AutoSize = true;
            labelConNode00Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1DisplayMax.Click += new EventHandler(labelConNode00Sensor1DisplayMax_Click);
        }
        private void labelConNode00Sensor1DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1DisplayMax();
            labelConNode00Sensor1DisplayMax.Visible = false;
        }
        /// <summary>
        /// The editor is prefilled with DisplayMax.ToString(), which uses the current culture, the
        /// same culture double.TryParse reads it back with.
        /// </summary>
        private void Creat_textBoxConNode00Sensor1DisplayMax()
        {
            if (textBoxConNode00Sensor1DisplayMax != null) { textBoxConNode00Sensor1DisplayMax.Dispose(); }
            textBoxConNode00Sensor1DisplayMax = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1DisplayMax);
            textBoxConNode00Sensor1DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            textBoxConNode00Sensor1DisplayMax.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00Sensor1DisplayMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode00Sensor1DisplayMax.BringToFront();
            textBoxConNode00Sensor1DisplayMax.Focus();
            textBoxConNode00Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax.ToString();
            textBoxConNode00Sensor1DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1DisplayMax_MouseClick);
            textBoxConNode00Sensor1DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1DisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// Left double-click parses the text as a double and stores it only on success. "12.5" sets
        /// DisplayMax to 12.5; "abc" or an empty box leaves it unchanged but still sets
        /// ParamChanged. Right double-click changes nothing. In both cases the label is rebuilt and
        /// shown, and the editor disposed and nulled.
        /// </summary>
        private void textBoxConNode00Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    double d = 0f;
                    if (double.TryParse(textBoxConNode00Sensor1DisplayMax.Text, out d)) { PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax = d; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt from the stored value, so after a failed parse it shows the old
            // number again.
            labelConNode00Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1DisplayMax.Visible = true;
            textBoxConNode00Sensor1DisplayMax.Dispose();
            textBoxConNode00Sensor1DisplayMax = null;
        }
        /// <summary>
        /// Unlike the info and location editors, a right single click here does nothing; the edit
        /// ends only on a double-click.
        /// </summary>
        private void textBoxConNode00Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Display minimum at scaled (44, 100), directly under the display maximum, with the same
        /// format and editing flow.
        /// </summary>
        private void Creat_labelConNode00Sensor1DisplayMin()
        {
            if (labelConNode00Sensor1DisplayMin != null) { labelConNode00Sensor1DisplayMin.Dispose(); }
            labelConNode00Sensor1DisplayMin = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1DisplayMin);
            labelConNode00Sensor1DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode00Sensor1DisplayMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1DisplayMin.AutoSize = true;
            labelConNode00Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1DisplayMin.Click += new EventHandler(labelConNode00Sensor1DisplayMin_Click);
        }
        private void labelConNode00Sensor1DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1DisplayMin();
            labelConNode00Sensor1DisplayMin.Visible = false;
        }
        private void Creat_textBoxConNode00Sensor1DisplayMin()
        {
            if (textBoxConNode00Sensor1DisplayMin != null) { textBoxConNode00Sensor1DisplayMin.Dispose(); }
            textBoxConNode00Sensor1DisplayMin = new TextBox();
            panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1DisplayMin);
            textBoxConNode00Sensor1DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            textBoxConNode00Sensor1DisplayMin.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00Sensor1DisplayMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode00Sensor1DisplayMin.BringToFront();
            textBoxConNode00Sensor1DisplayMin.Focus();
            textBoxConNode00Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin.ToString();
            textBoxConNode00Sensor1DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1DisplayMin_MouseClick);
            textBoxConNode00Sensor1DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1DisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// Same parse-and-store rule as for the maximum: a failed parse keeps the old DisplayMin,
        /// and a successful one is stored as typed.
        /// </summary>
        private void textBoxConNode00Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    double d = 0f;
                    if (double.TryParse(textBoxConNode00Sensor1DisplayMin.Text, out d)) { PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin = d; }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode00Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1DisplayMin.Visible = true;
            textBoxConNode00Sensor1DisplayMin.Dispose();
            textBoxConNode00Sensor1DisplayMin = null;
        }
        /// <summary>
        /// Left click marks the parameters changed; right click does nothing, leaving the editor
        /// open.
        /// </summary>
        private void textBoxConNode00Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Permitted maximum at scaled (100, 80), in the second column of the maximum row,
        /// formatted with the same kind format and unit as the display values.
        /// </summary>
        private void Creat_labelConNode00Sensor1PermittedMax()
        {
            if (labelConNode00Sensor1PermittedMax != null) { labelConNode00Sensor1PermittedMax.Dispose(); }
            labelConNode00Sensor1PermittedMax = new Label();
            panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1PermittedMax);
            labelConNode00Sensor1PermittedMax.Location = new Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode00Sensor1PermittedMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor1PermittedMax.AutoSize = true;
            labelConNode00Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
            labelConNode00Sensor1PermittedMax.Click += new EventHandler(labelConNode00Sensor1PermittedMax_Click);
        }
        /// <summary>
        /// Opens the permitted-maximum editor through Creat_textBoxConNode00Sensor1PermittedMax,
        /// then hides the label, in the same order as the other value labels.
        /// </summary>
        private void labelConNode00Sensor1PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor1PermittedMax();
            labelConNode00Sensor1PermittedMax.Visible = false;
        }
        #endregion

        #endregion
    }
}
