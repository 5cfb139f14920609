/*
 * Builds and manages the editing controls for Sensor2 of Remote[3] on the measurement form, inside
 * panelConNode03Sensor2. Each Creat_ method disposes any earlier control held in its field,
 * creates a new one, scales its position, size and font by the magnification factors, and fills it
 * from PDAT_M1Parameter.Remote[3].Sensor2. Clicking a value label hides it and opens a TextBox
 * over the same spot. A left double-click writes the text back into the parameter record, and
 * closing the box shows the label again with freshly formatted text. The kind ComboBox follows the
 * same pattern, but after a confirmed change it rebuilds the whole sensor record and refreshes
 * every Sensor2 label. Edits set PDAT_M1Parameter.ParamChanged so the rest of the program knows
 * the parameters differ.
 */
using PDAT_Common_Model1;
using System;
using System.Windows.Forms;
using System.Drawing;

using LPR2430ERAV2;

namespace GalnoDor
{
    /// <summary>
    /// 計測表示画面クラスです。
    /// </summary>
    public partial class PDAT_Model1_Measure : Form
    {
        #region 03用コンボボックス、ラベル、テキストボックス作成
        #region コンボボックスConNode03Sensor2Kind作成
        /// <summary>
        /// コンボボックスlabelConNode03Sensor2Kind作成
        /// </summary>
        private void Creat_conboBoxlabelConNode03Sensor2Kind()
        {
            // Re-creating the combo replaces any earlier instance, and disposing a WinForms
            // control also takes it out of the panel's Controls collection, so repeated calls
            // never stack two combos on the panel.
            if(conboBoxlabelConNode03Sensor2Kind != null)
            {
                conboBoxlabelConNode03Sensor2Kind.Dispose();
            }

            // A fresh ComboBox is made on each call, so the SelectionChangeCommitted handler below
            // is attached once to each new instance and never twice to the same one.
            conboBoxlabelConNode03Sensor2Kind = new ComboBox();
            this.panelConNode03Sensor2.Controls.Add(conboBoxlabelConNode03Sensor2Kind);
            // Layout values are design-size pixels multiplied by the window magnification and
            // truncated by the int cast; for example, with MagnifXMainWindow = 1.5 the x position
            // 80.0f becomes 120.
            conboBoxlabelConNode03Sensor2Kind.Location = new System.Drawing.Point((int)(80.0f * MagnifXMainWindow), (int)(3.0f * MagnifYMainWindow));
            conboBoxlabelConNode03Sensor2Kind.Size = new System.Drawing.Size((int)(0080.0f * MagnifXMainWindow), (int)(0020.0f * MagnifYMainWindow));
            // The font size scales by MagnifFontSize in the same way, so 9 points at a factor of
            // 1.2 gives 10.8 points.
            conboBoxlabelConNode03Sensor2Kind.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);

            // SelectionChangeCommitted fires only for a selection the user commits, not for the
            // Text assignment below, so filling the combo does not start the change dialogs.
            this.conboBoxlabelConNode03Sensor2Kind.SelectionChangeCommitted += new System.EventHandler(conboBoxlabelConNode03Sensor2Kind_SelectionChangeCommitted);

            conboBoxlabelConNode03Sensor2Kind.Items.Clear();
            // The box first shows the name of the current kind as its text, even though the list
            // is still empty at this point.
            conboBoxlabelConNode03Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind);
            // There are sixteen fixed entries, sensors first and controllers after, ending with
            // the unset entry; the handler turns the chosen text back into a kind through
            // EnumType_SensorType, so these strings have to match the names that method
            // recognises.
            conboBoxlabelConNode03Sensor2Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("流量センサ");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("電流センサ");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("角度センサ");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("温度制御機");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("流量制御機");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("他の制御機");
            conboBoxlabelConNode03Sensor2Kind.Items.Add("未設定");

            // Brought in front of the kind label it shares the panel with, so the user can pick
            // from the list.
            conboBoxlabelConNode03Sensor2Kind.BringToFront();
        }
        /// <summary>
        /// 文字色、背景色等を更新します。
        /// </summary>
        private void NeedToBeModifiedRemote03Sensor2()
        {
            // The whole Sensor2 record is replaced with the record that EnumData_SensorKind builds
            // for the current Kind, so the info, location, limits, calibration and ADC values
            // entered before are overwritten by that record's values.
            PDAT_M1Parameter.Remote[3].Sensor2
                = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind);

            // Every Sensor2 label is then re-rendered from the new record, so each label
            // referenced here must already exist or the assignment throws.
            this.labelConNode03Sensor2Info.Text
                = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor2.SensorInfo);
            this.labelConNode03Sensor2Location.Text
                = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor2.SensorLocation);
            // The format string comes from the kind; it receives the value as argument 0 and the
            // unit as argument 1, and the same pattern is used for the display and permitted
            // limits below.
            this.labelConNode03Sensor2DisplayMax.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            this.labelConNode03Sensor2DisplayMin.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            this.labelConNode03Sensor2PermittedMax.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            this.labelConNode03Sensor2PermittedMin.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            this.labelConNode03Sensor2Unit.Text
                = string.Format("単位 {0}",  PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            this.labelConNode03Sensor2Percent.Text
                = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[3].Sensor2.Percent);
            // ADCA is shown with eight decimals, so 0.000123456789 displays as 0.00012346.
            this.labelConNode03Sensor2ADCA.Text
                = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor2.ADCA);
            // ADCB is shown with six decimals, so 1.23456789 displays as 1.234568.
            this.labelConNode03Sensor2ADCB.Text
                = string.Format("ADCB値     {0:0.000000}",  PDAT_M1Parameter.Remote[3].Sensor2.ADCB);
            this.labelConNode03Sensor2CoefA.Text
                = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[3].Sensor2.CoefA);
            this.labelConNode03Sensor2CoefB.Text
                = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[3].Sensor2.CoefB);
            // The calibration date is passed as three separate numbers for year, month and day, so
            // the shared format string must use indexes 0 to 2.
            this.labelConNode03Sensor2LastCalibrated.Text
                = string.Format(FormatlabelConNodeSensorLastCalibrated,  PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Year,  PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Month,  PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Day);
            // Voltages are rounded to one decimal, so 4.96 displays as 5.0 V.
            this.labelConNode03Sensor2VoltageMax.Text
                = string.Format("電圧高  {0:0.0} V",  PDAT_M1Parameter.Remote[3].Sensor2.VoltageMax);
            this.labelConNode03Sensor2VoltageMin.Text
                = string.Format("電圧低  {0:0.0} V",  PDAT_M1Parameter.Remote[3].Sensor2.VoltageMin);
            this.labelConNode03Sensor2AveragePoint.Text
                = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[3].Sensor2.AveragePoint);
        }
        /// <summary>
        /// コンボボックス内容選択時のイベントです。
        /// </summary>
        private void conboBoxlabelConNode03Sensor2Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The item text, not the index, is what gets mapped to a kind, which ties the mapping
            // to the strings added in Creat_conboBoxlabelConNode03Sensor2Kind.
            string strPSensorKind = conboBoxlabelConNode03Sensor2Kind.Items[conboBoxlabelConNode03Sensor2Kind.SelectedIndex].ToString();

            conboBoxlabelConNode03Sensor2Kind.Text = strPSensorKind;

            // The chosen name is turned back into a SensorKind_Type, which is compared against the
            // assigned sensor and against the current kind.
            PDAT_C1Constant.SensorKind_Type ID = PDAT_C1Constant.EnumType_SensorType(strPSensorKind);

            // There are three cases: a kind other than the assigned one asks for confirmation
            // before it is applied; the assigned kind differing from the current kind is applied
            // with no question; and picking the kind already in use offers to reset the record to
            // that kind's defaults.
            if (ID != PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor2)
            {
                // The warning message includes the chosen name; answering No leaves Kind
                // unchanged, and the label below then shows the old kind again.
                DialogResult r = MessageBox.Show(
                    string.Format(MessageConNodelabelConNodeSensorKind, strPSensorKind),
                    CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                // Kind must be set before NeedToBeModifiedRemote03Sensor2 runs, because that
                // method builds the new record from Kind.
                if (r == DialogResult.Yes)
                {
                    // 変更する
                    PDAT_M1Parameter.Remote[3].Sensor2.Kind = ID;
                    MessageBox.Show(
                        MessageConNodelabelConNodeSensorKindDoChange,
                        CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote03Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if(PDAT_M1Parameter.Remote[3].Sensor2.Kind != ID)
            {
                // 変更する(決定)
                PDAT_M1Parameter.Remote[3].Sensor2.Kind = ID;
                // This branch is reached when the choice equals the assigned sensor but the
                // current kind differs, so the record goes back to the assigned kind without a
                // warning.
                MessageBox.Show(
                        MessageConNodelabelConNodeSensorKindDoChange,
                        CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                NeedToBeModifiedRemote03Sensor2();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else
            {
                // 初期化
                if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Re-running the rebuild with an unchanged Kind restores that kind's default
                    // record, dropping any values the user has edited.
                    NeedToBeModifiedRemote03Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }

            // The label colour and name come from Kind after the dialogs, so they show the new
            // kind only if a change was applied.
            this.labelConNode03Sensor2Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind);
            this.labelConNode03Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind);
            // The combo is disposed on every path and the kind label shown again, so each choice
            // ends the kind edit; the field still refers to the disposed combo until
            // Creat_conboBoxlabelConNode03Sensor2Kind replaces it.
            this.conboBoxlabelConNode03Sensor2Kind.Dispose();
            this.labelConNode03Sensor2Kind.Visible = true;
            // ParamChanged is set on every path here, including when the user answered No.
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion

        #region labelConNode03Sensor2Info
        /// <summary>
        /// ラベルlabelConNode03Sensor2Info作成
        /// </summary>
        private void Creat_labelConNode03Sensor2Info()
        {
            // The same dispose-and-recreate step as for the combo, so the label is never added
            // twice to the panel.
            if (labelConNode03Sensor2Info != null)
            {
                labelConNode03Sensor2Info.Dispose();
            }

            labelConNode03Sensor2Info = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2Info);
            // At (2, 23) in design pixels, the same spot the info TextBox later uses, so the
            // editor covers the label exactly.
            labelConNode03Sensor2Info.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(23.0f * MagnifYMainWindow));
            labelConNode03Sensor2Info.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2Info.AutoSize = true;
            // The label shows SensorInfo through a shared format string, while the editor shows
            // the raw SensorInfo text.
            labelConNode03Sensor2Info.Text
                = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor2.SensorInfo);

            // A click on the label is the only way to start editing the info text.
            this.labelConNode03Sensor2Info.Click += new System.EventHandler(labelConNode03Sensor2Info_Click);
        }
        /// <summary>
        /// ラベルlabelConNode03Sensor2Infoクリック時イベントです。
        /// </summary>
        private void labelConNode03Sensor2Info_Click(object sender, System.EventArgs e)
        {
            // The TextBox is created first and the label hidden after; the box sits at the label's
            // position, so the display swaps in place.
            Creat_textBoxConNode03Sensor2Info();

            this.labelConNode03Sensor2Info.Visible = false;
        }
        #endregion

        #region textBoxConNode03Sensor2Info
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2Info作成
        /// </summary>
        private void Creat_textBoxConNode03Sensor2Info()
        {
            // Any earlier editor is disposed, so clicking the label again while an editor is open
            // leaves only one box on the panel.
            if (textBoxConNode03Sensor2Info != null)
            {
                textBoxConNode03Sensor2Info.Dispose();
            }

            textBoxConNode03Sensor2Info = new TextBox();
            this.panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2Info);
            textBoxConNode03Sensor2Info.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(23.0f * MagnifYMainWindow));
            // The box is a fixed 150 by 20 design pixels wide and tall, while the label sizes
            // itself to its text.
            textBoxConNode03Sensor2Info.Size = new System.Drawing.Size((int)(0150.0f * MagnifXMainWindow), (int)(0020.0f * MagnifYMainWindow));
            textBoxConNode03Sensor2Info.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box starts with the stored SensorInfo, so a commit without typing keeps the
            // value as it was.
            textBoxConNode03Sensor2Info.Text = PDAT_M1Parameter.Remote[3].Sensor2.SensorInfo;

            this.textBoxConNode03Sensor2Info.BringToFront();
            // Focus goes to the new box so typing starts at once without another click.
            this.textBoxConNode03Sensor2Info.Focus();

            // A single click and a double-click are handled separately: a right single click
            // cancels, and a left double-click commits.
            this.textBoxConNode03Sensor2Info.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode03Sensor2Info_MouseClick);
            this.textBoxConNode03Sensor2Info.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor2Info_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2Infoボタンクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2Info_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left and right buttons are handled; other buttons do nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click only marks the parameters as changed; the text is not copied
                    // into SensorInfo until a left double-click.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    // A right click cancels the edit: the label is re-rendered from the stored
                    // SensorInfo, so typed text is dropped, and then the box is disposed.
                    this.labelConNode03Sensor2Info.Text
                        = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor2.SensorInfo);
                    this.labelConNode03Sensor2Info.Visible = true;
                    this.textBoxConNode03Sensor2Info.Dispose();
                    // The field is cleared so the next Creat_textBoxConNode03Sensor2Info call has
                    // nothing to dispose.
                    this.textBoxConNode03Sensor2Info = null;
                    break;
            }
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2Infoダブルクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // An empty box is not written back, so clearing all the text and committing
                    // keeps the previous SensorInfo.
                    if (this.textBoxConNode03Sensor2Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.SensorInfo = this.textBoxConNode03Sensor2Info.Text;
                    }
                    // The box is closed after a commit whether or not the text was stored, and
                    // ParamChanged is set in both cases.
                    this.textBoxConNode03Sensor2Info.Dispose();
                    this.textBoxConNode03Sensor2Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right double-click closes the box without storing anything.
                case System.Windows.Forms.MouseButtons.Right:
                    this.textBoxConNode03Sensor2Info.Dispose();
                    this.textBoxConNode03Sensor2Info = null;
                    break;
            }
            // The label is rebuilt from the stored value after either button, so it shows the
            // committed text, or the old text if nothing was stored.
            this.labelConNode03Sensor2Info.Text
                = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor2.SensorInfo);
            this.labelConNode03Sensor2Info.Visible = true;
        }
        #endregion

        #region labelConNode03Sensor2Location
        /// <summary>
        /// ラベルlabelConNode03Sensor2Location作成
        /// </summary>
        private void Creat_labelConNode03Sensor2Location()
        {
            // The location label follows the same dispose, create and format steps as the info
            // label, one row lower at y = 42.
            if (labelConNode03Sensor2Location != null)
            {
                labelConNode03Sensor2Location.Dispose();
            }

            // The new label gets its own click handler; each call wires up the new instance only.
            labelConNode03Sensor2Location = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2Location);
            labelConNode03Sensor2Location.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(42.0f * MagnifYMainWindow));
            labelConNode03Sensor2Location.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2Location.AutoSize = true;
            labelConNode03Sensor2Location.Text
                = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor2.SensorLocation);

            this.labelConNode03Sensor2Location.Click += new System.EventHandler(labelConNode03Sensor2Location_Click);
        }
        /// <summary>
        /// ラベルlabelConNode03Sensor2Locationクリック時イベントです。
        /// </summary>
        private void labelConNode03Sensor2Location_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode03Sensor2Location();

            this.labelConNode03Sensor2Location.Visible = false;
        }
        #endregion

        #region textBoxConNode03Sensor2Location
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2Location作成
        /// </summary>
        private void Creat_textBoxConNode03Sensor2Location()
        {
            if (textBoxConNode03Sensor2Location != null)
            {
                textBoxConNode03Sensor2Location.Dispose();
            }

            textBoxConNode03Sensor2Location = new TextBox();
            this.panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2Location);
            textBoxConNode03Sensor2Location.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(42.0f * MagnifYMainWindow));
            // The location editor is 42 design pixels tall against 20 for the info editor, so it
            // covers more than one label row.
            textBoxConNode03Sensor2Location.Size = new System.Drawing.Size((int)(0150.0f * MagnifXMainWindow), (int)(0042.0f * MagnifYMainWindow));
            textBoxConNode03Sensor2Location.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box is filled with the raw SensorLocation, without the label's format string.
            textBoxConNode03Sensor2Location.Text = PDAT_M1Parameter.Remote[3].Sensor2.SensorLocation;
            this.textBoxConNode03Sensor2Location.BringToFront();
            this.textBoxConNode03Sensor2Location.Focus();

            this.textBoxConNode03Sensor2Location.MouseClick+=new MouseEventHandler(textBoxConNode03Sensor2Location_MouseClick);
            this.textBoxConNode03Sensor2Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor2Location_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2Locationボタンクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2Location_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // As for the info box, a left click only sets ParamChanged and a right click cancels.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // Cancelling re-renders from the stored SensorLocation, so unsaved typing is lost
                // before the box is disposed and its field cleared.
                case System.Windows.Forms.MouseButtons.Right:
                    this.labelConNode03Sensor2Location.Text
                        = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor2.SensorLocation);
                    this.labelConNode03Sensor2Location.Visible = true;
                    this.textBoxConNode03Sensor2Location.Dispose();
                    this.textBoxConNode03Sensor2Location = null;
                    break;
            }
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2Locationダブルクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2Location_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Empty text is ignored on commit, so the location can't be cleared to an
                    // empty string through this box.
                    if (this.textBoxConNode03Sensor2Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.SensorLocation = this.textBoxConNode03Sensor2Location.Text;
                    }
                    this.textBoxConNode03Sensor2Location.Dispose();
                    this.textBoxConNode03Sensor2Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    this.textBoxConNode03Sensor2Location.Dispose();
                    this.textBoxConNode03Sensor2Location = null;
                    break;
            }
            // The label is refreshed and shown after either button, matching the info handler.
            this.labelConNode03Sensor2Location.Text
                = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor2.SensorLocation);
            this.labelConNode03Sensor2Location.Visible = true;
        }
        #endregion

        #region labelConNode03Sensor2MaxMin
        /// <summary>
        /// ラベルlabelConNode03Sensor2MaxMin作成
        /// </summary>
        private void Creat_labelConNode03Sensor2MaxMin()
        {
            // These next three labels are fixed captions, with no click handler and no editor.
            if (labelConNode03Sensor2MaxMin != null)
            {
                labelConNode03Sensor2MaxMin.Dispose();
            }

            labelConNode03Sensor2MaxMin = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2MaxMin);
            // The caption sits at (50, 60), above the value rows: the maximum row is at y = 80 and
            // the minimum row at y = 100.
            labelConNode03Sensor2MaxMin.Location
                = new System.Drawing.Point((int)(50.0f * MagnifXMainWindow), (int)(60.0f * MagnifYMainWindow));
            labelConNode03Sensor2MaxMin.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2MaxMin.AutoSize = true;
            // The caption text comes from a shared name field, not from the sensor record.
            labelConNode03Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }
        #endregion

        #region labelConNode03Sensor2MaxValue
        /// <summary>
        /// ラベルlabelConNode03Sensor2MaxValue作成
        /// </summary>
        private void Creat_labelConNode03Sensor2MaxValue()
        {
            // The row caption for the maximums sits at x = 2, to the left of the display maximum
            // at x = 44 and the permitted maximum at x = 100.
            if (labelConNode03Sensor2MaxValue != null)
            {
                labelConNode03Sensor2MaxValue.Dispose();
            }

            labelConNode03Sensor2MaxValue = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2MaxValue);
            labelConNode03Sensor2MaxValue.Location
                = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(80.0f * MagnifYMainWindow));
            labelConNode03Sensor2MaxValue.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2MaxValue.AutoSize = true;
            // Shared caption text, the same for every node and sensor.
            labelConNode03Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        #endregion

        #region labelConNode03Sensor2MinValue
        /// <summary>
        /// ラベルlabelConNode03Sensor2MinValue作成
        /// </summary>
        private void Creat_labelConNode03Sensor2MinValue()
        {
            // The row caption for the minimums, 20 design pixels below the maximum row.
            if (labelConNode03Sensor2MinValue != null)
            {
                labelConNode03Sensor2MinValue.Dispose();
            }

            labelConNode03Sensor2MinValue = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2MinValue);
            // The same x = 2 as the maximum caption keeps the two rows lined up.
            labelConNode03Sensor2MinValue.Location
                = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(100.0f * MagnifYMainWindow));
            labelConNode03Sensor2MinValue.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2MinValue.AutoSize = true;
            labelConNode03Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
        }
        #endregion

        #region labelConNode03Sensor2DisplayMax
        /// <summary>
        /// ラベルlabelConNode03Sensor2DisplayMax作成
        /// </summary>
        private void Creat_labelConNode03Sensor2DisplayMax()
        {
            if (labelConNode03Sensor2DisplayMax != null)
            {
                labelConNode03Sensor2DisplayMax.Dispose();
            }

            labelConNode03Sensor2DisplayMax = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2DisplayMax);
            // At (44, 80), the position the DisplayMax editor later takes, so the edit happens in
            // place.
            labelConNode03Sensor2DisplayMax.Location
                = new System.Drawing.Point((int)(44.0f * MagnifXMainWindow), (int)(80.0f * MagnifYMainWindow));
            labelConNode03Sensor2DisplayMax.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2DisplayMax.AutoSize = true;
            // The text uses the kind's format string with DisplayMax as argument 0 and Unit as
            // argument 1, the same call NeedToBeModifiedRemote03Sensor2 uses.
            labelConNode03Sensor2DisplayMax.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);

            // Clicking the value is the way to edit DisplayMax.
            this.labelConNode03Sensor2DisplayMax.Click += new System.EventHandler(labelConNode03Sensor2DisplayMax_Click);
        }
        /// <summary>
        /// ラベルlabelConNode03Sensor2DisplayMaxクリック時イベントです。
        /// </summary>
        private void labelConNode03Sensor2DisplayMax_Click(object sender, System.EventArgs e)
        {
            // The editor is created before the label is hidden, so the panel always shows one of
            // the two.
            Creat_textBoxConNode03Sensor2DisplayMax();

            this.labelConNode03Sensor2DisplayMax.Visible = false;
        }
        #endregion

        #region textBoxConNode03Sensor2DisplayMax
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2DisplayMax作成
        /// </summary>
        private void Creat_textBoxConNode03Sensor2DisplayMax()
        {
            if (textBoxConNode03Sensor2DisplayMax != null)
            {
                textBoxConNode03Sensor2DisplayMax.Dispose();
            }

            // Any earlier editor is disposed first, so a second click on the label leaves a single
            // box.
            textBoxConNode03Sensor2DisplayMax = new TextBox();
            this.panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2DisplayMax);
            // The box takes the label's design position and is 90 by 20 design pixels.
            textBoxConNode03Sensor2DisplayMax.Location
                = new System.Drawing.Point((int)(44.0f * MagnifXMainWindow), (int)(80.0f * MagnifYMainWindow));
            textBoxConNode03Sensor2DisplayMax.Size
                = new System.Drawing.Size((int)(0090.0f * MagnifXMainWindow), (int)(0020.0f * MagnifYMainWindow));
            textBoxConNode03Sensor2DisplayMax.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);

            this.textBoxConNode03Sensor2DisplayMax.BringToFront();
            this.textBoxConNode03Sensor2DisplayMax.Focus();
            // The number is turned into text with the current culture, which is also what
            // double.TryParse reads below, so the round trip stays consistent, for example 12.5 in
            // and 12.5 out.
            this.textBoxConNode03Sensor2DisplayMax.Text
                = PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax.ToString();

            // Unlike the text fields, a right single click does nothing here; the box closes only
            // on a double-click.
            this.textBoxConNode03Sensor2DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode03Sensor2DisplayMax_MouseClick);
            this.textBoxConNode03Sensor2DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor2DisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2DisplayMaxダブルクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This starts at 0.0 only because TryParse needs an out variable; the value is used
            // only when parsing succeeds.
            double dblTemp = 0.0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that does not parse leaves DisplayMax unchanged; for example, "abc"
                    // keeps the old value, while "150" stores 150.0.
                    if (double.TryParse(this.textBoxConNode03Sensor2DisplayMax.Text, out dblTemp))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax = dblTemp;
                    }
                    // ParamChanged is set after any left double-click, even when the text did not
                    // parse.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right double-click stores nothing, but it still falls through to the steps
                // below that close the box.
                case MouseButtons.Right:
                    break;
            }
            // The label is refreshed, shown and the box disposed after any double-click, whatever
            // the button, so this handler always ends the edit.
            this.labelConNode03Sensor2DisplayMax.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            this.labelConNode03Sensor2DisplayMax.Visible = true;
            // The field is cleared so a later Creat_textBoxConNode03Sensor2DisplayMax does not
            // dispose an already disposed box.
            this.textBoxConNode03Sensor2DisplayMax.Dispose();
            this.textBoxConNode03Sensor2DisplayMax = null;
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2DisplayMaxボタンクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            // A single left click only marks the parameters as changed; DisplayMax is not read
            // until a double-click.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right click is handled and ignored, so it neither cancels nor commits.
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode03Sensor2DisplayMin
        /// <summary>
        /// ラベルlabelConNode03Sensor2DisplayMin作成
        /// </summary>
        private void Creat_labelConNode03Sensor2DisplayMin()
        {
            if (labelConNode03Sensor2DisplayMin != null)
            {
                labelConNode03Sensor2DisplayMin.Dispose();
            }

            labelConNode03Sensor2DisplayMin = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2DisplayMin);
            // The display minimum is at (44, 100), directly below the display maximum and under
            // the minimum caption row.
            labelConNode03Sensor2DisplayMin.Location
                = new System.Drawing.Point((int)(44.0f * MagnifXMainWindow), (int)(100.0f * MagnifYMainWindow));
            labelConNode03Sensor2DisplayMin.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2DisplayMin.AutoSize = true;
            // This is the same kind-based format as for DisplayMax, with DisplayMin as argument 0
            // and Unit as argument 1.
            labelConNode03Sensor2DisplayMin.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);

            this.labelConNode03Sensor2DisplayMin.Click += new System.EventHandler(labelConNode03Sensor2DisplayMin_Click);
        }
        /// <summary>
        /// ラベルlabelConNode03Sensor2DisplayMinクリック時イベントです。
        /// </summary>
        private void labelConNode03Sensor2DisplayMin_Click(object sender, System.EventArgs e)
        {
            // The editor opens over the label's spot and the label is hidden, as for DisplayMax.
            Creat_textBoxConNode03Sensor2DisplayMin();

            this.labelConNode03Sensor2DisplayMin.Visible = false;
        }
        #endregion

        #region textBoxConNode03Sensor2DisplayMin
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2DisplayMin作成
        /// </summary>
        private void Creat_textBoxConNode03Sensor2DisplayMin()
        {
            // The dispose-and-recreate step keeps a single DisplayMin editor on the panel.
            if (textBoxConNode03Sensor2DisplayMin != null)
            {
                textBoxConNode03Sensor2DisplayMin.Dispose();
            }

            textBoxConNode03Sensor2DisplayMin = new TextBox();
            this.panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2DisplayMin);
            textBoxConNode03Sensor2DisplayMin.Location
                = new System.Drawing.Point((int)(44.0f * MagnifXMainWindow), (int)(100.0f * MagnifYMainWindow));
            textBoxConNode03Sensor2DisplayMin.Size
                = new System.Drawing.Size((int)(0090.0f * MagnifXMainWindow), (int)(0020.0f * MagnifYMainWindow));
            textBoxConNode03Sensor2DisplayMin.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);

            this.textBoxConNode03Sensor2DisplayMin.BringToFront();
            this.textBoxConNode03Sensor2DisplayMin.Focus();
            // The current value goes in as text in the current culture, so a commit with no typing
            // stores the same number again.
            this.textBoxConNode03Sensor2DisplayMin.Text
                = PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin.ToString();

            this.textBoxConNode03Sensor2DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode03Sensor2DisplayMin_MouseClick);
            this.textBoxConNode03Sensor2DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode03Sensor2DisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2DisplayMinダブルクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double dblTemp = 0.0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Parse failure keeps the previous DisplayMin, but the left branch still sets
                    // ParamChanged.
                    if (double.TryParse(this.textBoxConNode03Sensor2DisplayMin.Text, out dblTemp))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin = dblTemp;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is re-rendered and shown, and the box disposed and its field cleared,
            // after any double-click.
            this.labelConNode03Sensor2DisplayMin.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            this.labelConNode03Sensor2DisplayMin.Visible = true;
            this.textBoxConNode03Sensor2DisplayMin.Dispose();
            this.textBoxConNode03Sensor2DisplayMin = null;
        }
        /// <summary>
        /// テキストボックスtextBoxConNode03Sensor2DisplayMinボタンクリック時イベントです。
        /// </summary>
        private void textBoxConNode03Sensor2DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            // A left single click marks the parameters as changed; a right click does nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode03Sensor2PermittedMax
        /// <summary>
        /// ラベルlabelConNode03Sensor2PermittedMax作成
        /// </summary>
        private void Creat_labelConNode03Sensor2PermittedMax()
        {
            // The permitted-maximum label follows the same dispose-and-recreate step as the
            // display labels.
            if (labelConNode03Sensor2PermittedMax != null)
            {
                labelConNode03Sensor2PermittedMax.Dispose();
            }

            labelConNode03Sensor2PermittedMax = new Label();
            this.panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2PermittedMax);
            // At (100, 80) it sits to the right of the display maximum in the maximum row.
            labelConNode03Sensor2PermittedMax.Location
                = new System.Drawing.Point((int)(100.0f * MagnifXMainWindow), (int)(80.0f * MagnifYMainWindow));
            labelConNode03Sensor2PermittedMax.Font
                = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode03Sensor2PermittedMax.AutoSize = true;
            // The kind's format string receives PermittedMax as argument 0 and Unit as argument 1.
            labelConNode03Sensor2PermittedMax.Text
                = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),  PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax,  PDAT_M1Parameter.Remote[3].Sensor2.Unit);

            // Clicking the label starts editing of PermittedMax.
            this.labelConNode03Sensor2PermittedMax.Click += new System.EventHandler(labelConNode03Sensor2PermittedMax_Click);
        }
        /// <summary>
        /// ラベルlabelConNode03Sensor2PermittedMaxクリック時イベントです。
        /// </summary>
        private void labelConNode03Sensor2PermittedMax_Click(object sender, System.EventArgs e)
        {
            // The editor is created first and takes the label's place on the panel.
            Creat_textBoxConNode03Sensor2PermittedMax();

            // The label is hidden, leaving only the editor visible at this spot.
            this.labelConNode03Sensor2PermittedMax.Visible = false;
        }
        #endregion
        #endregion
    }
}
