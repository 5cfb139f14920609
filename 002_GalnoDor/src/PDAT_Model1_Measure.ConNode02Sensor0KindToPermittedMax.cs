/*
 * Shows and edits the settings of sensor 0 on remote node 2 inside panelConNode02Sensor0, reading
 * and writing PDAT_M1Parameter.Remote[2].Sensor0. Each editable value has a label built by a
 * Creat_label method. Clicking the label swaps in a text box built by the matching Creat_textBox
 * method. A left double-click writes the text back to the record; a right click or right
 * double-click drops the edit. The label is then redrawn from the record. A combo box handler
 * changes the sensor kind and calls NeedToBeModifiedRemote02Sensor0, which reloads the record and
 * refreshes the labels. Edits, kind changes and re-applied kinds set
 * PDAT_M1Parameter.ParamChanged.
 */
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// 端末センサー情報を表示更新
        /// </summary>
        void NeedToBeModifiedRemote02Sensor0()
        {
            // Replaces the whole Sensor0 record with what EnumData_SensorKind returns for the
            // current Kind, which is its only input. This step must come first because every label
            // below reads the replaced record. Kind must already hold the wanted value before this
            // method runs, and the kind handler assigns it just before calling here.
            PDAT_M1Parameter.Remote[2].Sensor0 =
                PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);

            // Precondition: each label written in this method must already exist, because setting
            // Text through a null field throws a NullReferenceException. The Creat_label methods
            // below build several of them.
            labelConNode02Sensor0Info.Text =
                string.Format(
                    FormatlabelConNodeSensorInfo,
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo
                );

            labelConNode02Sensor0Location.Text =
                string.Format(
                    FormatlabelConNodeSensorLocation,
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation
                );

            // EnumFormat_SensorKind(Kind, 0) supplies the format string for the current kind. The
            // value goes in as argument 0 and Unit as argument 1. The display and permitted limits
            // that follow use the same call, so all four read alike.
            labelConNode02Sensor0DisplayMax.Text =
                string.Format(
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax,
                    PDAT_M1Parameter.Remote[2].Sensor0.Unit
                );

            labelConNode02Sensor0DisplayMin.Text =
                string.Format(
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin,
                    PDAT_M1Parameter.Remote[2].Sensor0.Unit
                );

            labelConNode02Sensor0PermittedMax.Text =
                string.Format(
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax,
                    PDAT_M1Parameter.Remote[2].Sensor0.Unit
                );

            labelConNode02Sensor0PermittedMin.Text =
                string.Format(
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin,
                    PDAT_M1Parameter.Remote[2].Sensor0.Unit
                );

            labelConNode02Sensor0Unit.Text =
                string.Format(
                    "単位 {0}",
                    PDAT_M1Parameter.Remote[2].Sensor0.Unit
                );

            labelConNode02Sensor0Percent.Text =
                string.Format(
                    FormatlabelConNodeSensorPercent,
                    PDAT_M1Parameter.Remote[2].Sensor0.Percent
                );

            // The custom format 0.00000000 always prints eight decimals and rounds anything beyond
            // that, so 0.123456789 shows as 0.12345679. The ADCB label below uses six decimals
            // instead.
            labelConNode02Sensor0ADCA.Text =
                string.Format(
                    "ADCA値     {0:0.00000000}",
                    PDAT_M1Parameter.Remote[2].Sensor0.ADCA
                );

            labelConNode02Sensor0ADCB.Text =
                string.Format(
                    "ADCB値     {0:0.000000}",
                    PDAT_M1Parameter.Remote[2].Sensor0.ADCB
                );

            labelConNode02Sensor0CoefA.Text =
                string.Format(
                    FormatlabelRemoteSensorContent_SensorCoefA,
                    PDAT_M1Parameter.Remote[2].Sensor0.CoefA
                );

            labelConNode02Sensor0CoefB.Text =
                string.Format(
                    FormatlabelRemoteSensorContent_SensorCoefB,
                    PDAT_M1Parameter.Remote[2].Sensor0.CoefB
                );

            // Year, Month and Day are passed as three separate integers, so the format string
            // alone decides their order and any zero padding; a month of 4 arrives as the plain
            // number 4.
            labelConNode02Sensor0LastCalibrated.Text =
                string.Format(
                    FormatlabelConNodeSensorLastCalibrated,
                    PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Year,
                    PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Month,
                    PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Day
                );

            // The 0.0 format rounds to one decimal: a VoltageMax of 4.96 shows as 5.0 V, and the
            // VoltageMin label below behaves the same way.
            labelConNode02Sensor0VoltageMax.Text =
                string.Format(
                    "電圧高  {0:0.0} V",
                    PDAT_M1Parameter.Remote[2].Sensor0.VoltageMax
                );

            labelConNode02Sensor0VoltageMin.Text =
                string.Format(
                    "電圧低  {0:0.0} V",
                    PDAT_M1Parameter.Remote[2].Sensor0.VoltageMin
                );

            labelConNode02Sensor0AveragePoint.Text =
                string.Format(
                    FormatlabelConNodeSensorAveragePoint,
                    PDAT_M1Parameter.Remote[2].Sensor0.AveragePoint
                );
        }

        /// <summary>
        /// 端末センサー種類の変更
        /// </summary>
        void conboBoxlabelConNode02Sensor0Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Reads the chosen entry through SelectedIndex, so a valid selection is required:
            // indexing Items with -1 throws an ArgumentOutOfRangeException.
            string labelContentString =
                conboBoxlabelConNode02Sensor0Kind.Items[
                    conboBoxlabelConNode02Sensor0Kind.SelectedIndex].ToString();

            // Copies the chosen item's text into the combo box's own Text so its edit area shows
            // the committed choice.
            conboBoxlabelConNode02Sensor0Kind.Text = labelContentString;

            // Maps the item text back to a kind value, so the combo box's item texts must be names
            // that EnumType_SensorType recognises.
            PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type kindType =
                PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(labelContentString);

            // Three cases follow. A kind different from the node's assigned kind
            // (AssignedSensor.Sensor0) needs confirmation first. Choosing the assigned kind while
            // the current Kind differs switches back without asking. Choosing the kind that is
            // already both assigned and current only offers to apply it again.
            if(kindType != PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor0)
            {
                string message =
                    string.Format(
                        MessageConNodelabelConNodeSensorKind, labelContentString);

                // If the user answers No, nothing in the record changes. Control falls through to
                // the repaint at the end, which redraws the kind label from the unchanged Kind.
                if (System.Windows.Forms.MessageBox.Show(
                        message,
                        CaptionConNodelabelConNodeSensorKind,
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Exclamation)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    // Kind is assigned before the refresh because NeedToBeModifiedRemote02Sensor0
                    // rebuilds the record from Kind; calling the refresh first would rebuild it
                    // for the previous kind.
                    PDAT_M1Parameter.Remote[2].Sensor0.Kind = kindType;

                    System.Windows.Forms.MessageBox.Show(
                        MessageConNodelabelConNodeSensorKindDoChange,
                        CaptionConNodelabelConNodeSensorKindChange,
                        System.Windows.Forms.MessageBoxButtons.OK);

                    // The refresh runs before the flag is set. The labels show the rebuilt record,
                    // and ParamChanged marks the parameters as edited.
                    NeedToBeModifiedRemote02Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else
            {
                // In this branch the chosen kind equals the assigned kind. If the current Kind
                // differs, the record goes back to the assigned kind with only an informational OK
                // message, without a Yes/No question.
                if (PDAT_M1Parameter.Remote[2].Sensor0.Kind != kindType)
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.Kind = kindType;

                    System.Windows.Forms.MessageBox.Show(
                        MessageConNodelabelConNodeSensorKindDoChange,
                        CaptionConNodelabelConNodeSensorKindChange,
                        System.Windows.Forms.MessageBoxButtons.OK);

                    NeedToBeModifiedRemote02Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {
                    // The chosen kind equals both the assigned and the current kind. Yes reruns
                    // the refresh, which replaces the record with EnumData_SensorKind's result
                    // again, and sets ParamChanged. No leaves the record and the flag untouched.
                    if (System.Windows.Forms.MessageBox.Show(
                            MessageConNodelabelConNodeSensorKindChange,
                            CaptionConNodelabelConNodeSensorKindChange,
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Asterisk)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        NeedToBeModifiedRemote02Sensor0();
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }
            // Runs on every path, including a declined change, so the kind label's color and name
            // always come from the stored Kind.
            labelConNode02Sensor0Kind.BackColor =
                PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);
            labelConNode02Sensor0Kind.Text =
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);

            // The combo box is disposed after a single use and the kind label is shown again in
            // its place. Its field must therefore point at a new combo box before it can be used
            // again.
            conboBoxlabelConNode02Sensor0Kind.Dispose();
            labelConNode02Sensor0Kind.Visible = true;
        }

        /// <summary>
        /// 端末センサー情報をラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0Info()
        {
            // Disposing any earlier label first means repeated calls replace the label instead of
            // leaving an old one behind in the panel.
            if (labelConNode02Sensor0Info != null) { labelConNode02Sensor0Info.Dispose(); }
            labelConNode02Sensor0Info = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0Info);
            // Positions are design coordinates scaled by the window magnification and truncated by
            // the int cast. With MagnifXMainWindow and MagnifYMainWindow both 1.5, x = (int)3.0 =
            // 3 and y = (int)34.5 = 34.
            labelConNode02Sensor0Info.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            labelConNode02Sensor0Info.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize); 
            labelConNode02Sensor0Info.AutoSize = true;
            labelConNode02Sensor0Info.Text =
                string.Format(
                    FormatlabelConNodeSensorInfo,
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo
                );
            // The click handler is attached to each new label instance, so editing still works
            // after the label has been rebuilt.
            labelConNode02Sensor0Info.Click += labelConNode02Sensor0Info_Click;
        }

        /// <summary>
        /// 端末センサー情報クリック
        /// </summary>
        void labelConNode02Sensor0Info_Click(object sender, System.EventArgs e)
        {
            // The text box is created at the label's position before the label is hidden, so the
            // slot is never left empty.
            Creat_textBoxConNode02Sensor0Info();
            labelConNode02Sensor0Info.Visible = false;
        }

        /// <summary>
        /// 端末センサー情報をテキスト表示
        /// </summary>
        void Creat_textBoxConNode02Sensor0Info()
        {
            // Any editor already open for this field is disposed first, so at most one text box
            // per field is referenced at a time.
            if (textBoxConNode02Sensor0Info != null) { textBoxConNode02Sensor0Info.Dispose(); }
            textBoxConNode02Sensor0Info = new System.Windows.Forms.TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0Info);
            textBoxConNode02Sensor0Info.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            textBoxConNode02Sensor0Info.Size = new System.Drawing.Size((int)(150f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode02Sensor0Info.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box starts with the stored text, so committing without typing writes back the
            // same value.
            textBoxConNode02Sensor0Info.Text = PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo;
            // BringToFront and Focus put the editor above the label's slot and ready for typing.
            textBoxConNode02Sensor0Info.BringToFront();
            textBoxConNode02Sensor0Info.Focus();
            textBoxConNode02Sensor0Info.MouseClick += textBoxConNode02Sensor0Info_MouseClick;
            textBoxConNode02Sensor0Info.MouseDoubleClick += textBoxConNode02Sensor0Info_MouseDoubleClick;
        }

        /// <summary>
        /// 端末センサー情報テキストでクリック
        /// </summary>
        void textBoxConNode02Sensor0Info_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A single left click only sets ParamChanged; the text reaches the record only through
            // a left double-click. A single right click cancels: the label is shown again with the
            // stored text and the editor is disposed.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    labelConNode02Sensor0Info.Text =
                        string.Format(
                            FormatlabelConNodeSensorInfo,
                            PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo
                        );
                    labelConNode02Sensor0Info.Visible = true;
                    textBoxConNode02Sensor0Info.Dispose();
                    // Nulling the field records that no editor is open, so the next Creat_textBox
                    // call skips its Dispose step.
                    textBoxConNode02Sensor0Info = null;
                    break;
            }
        }

        /// <summary>
        /// 端末センサー情報テキストでダブルクリック
        /// </summary>
        void textBoxConNode02Sensor0Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // An empty box is ignored, so SensorInfo cannot be blanked from here. Clearing
                    // the text and double-clicking keeps the old value, while ParamChanged is
                    // still set.
                    if (textBoxConNode02Sensor0Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo =
                            textBoxConNode02Sensor0Info.Text;
                    }
                    textBoxConNode02Sensor0Info.Dispose();
                    textBoxConNode02Sensor0Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // A right double-click discards the typed text without touching the record.
                case System.Windows.Forms.MouseButtons.Right:
                    textBoxConNode02Sensor0Info.Dispose();
                    textBoxConNode02Sensor0Info = null;
                    break;
            }
            // After a left or right double-click the label is redrawn from the stored SensorInfo.
            // It therefore shows what was saved, not what was typed.
            labelConNode02Sensor0Info.Text =
                string.Format(
                    FormatlabelConNodeSensorInfo,
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo
                );
            labelConNode02Sensor0Info.Visible = true;
        }

        /// <summary>
        /// 端末センサー配置情報をラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0Location()
        {
            // Follows the same lifecycle as the info label. It is rebuilt from scratch and placed
            // one row lower, at design y 42.
            if (labelConNode02Sensor0Location != null) { labelConNode02Sensor0Location.Dispose(); }
            labelConNode02Sensor0Location = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0Location);
            labelConNode02Sensor0Location.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            labelConNode02Sensor0Location.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor0Location.AutoSize = true;
            labelConNode02Sensor0Location.Text =
                string.Format(
                    FormatlabelConNodeSensorLocation,
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation
                );
            // Clicking calls Creat_textBoxConNode02Sensor0Location, which places its editor at the
            // same scaled point as this label.
            labelConNode02Sensor0Location.Click += labelConNode02Sensor0Location_Click;
        }

        /// <summary>
        /// 端末センサー配置情報クリック
        /// </summary>
        void labelConNode02Sensor0Location_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode02Sensor0Location();
            labelConNode02Sensor0Location.Visible = false;
        }

        /// <summary>
        /// 端末センサー配置情報をテキスト表示
        /// </summary>
        void Creat_textBoxConNode02Sensor0Location()
        {
            if (textBoxConNode02Sensor0Location != null) { textBoxConNode02Sensor0Location.Dispose(); }
            textBoxConNode02Sensor0Location = new System.Windows.Forms.TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0Location);
            textBoxConNode02Sensor0Location.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            // The editor is 150 by 42 design units, scaled like its position; with a magnification
            // of 1 it is 150 by 42 pixels.
            textBoxConNode02Sensor0Location.Size = new System.Drawing.Size((int)(150f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            textBoxConNode02Sensor0Location.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor0Location.Text = PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation;
            textBoxConNode02Sensor0Location.BringToFront();
            textBoxConNode02Sensor0Location.Focus();
            textBoxConNode02Sensor0Location.MouseClick += textBoxConNode02Sensor0Location_MouseClick;
            textBoxConNode02Sensor0Location.MouseDoubleClick += textBoxConNode02Sensor0Location_MouseDoubleClick;
        }

        /// <summary>
        /// 端末センサー配置情報テキストでクリック
        /// </summary>
        void textBoxConNode02Sensor0Location_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A left click only sets ParamChanged. A right click restores the label from the
            // stored location, disposes the editor and nulls its field.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    labelConNode02Sensor0Location.Text =
                        string.Format(
                            FormatlabelConNodeSensorLocation,
                            PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation
                        );
                    labelConNode02Sensor0Location.Visible = true;
                    textBoxConNode02Sensor0Location.Dispose();
                    textBoxConNode02Sensor0Location = null;
                    break;
            }
        }

        /// <summary>
        /// 端末センサー配置情報テキストでダブルクリック
        /// </summary>
        void textBoxConNode02Sensor0Location_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // As with the info text, an empty box keeps the old SensorLocation. Any other
                    // text replaces it, including text made only of spaces, since only the exact
                    // empty string is skipped.
                    if (textBoxConNode02Sensor0Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation =
                            textBoxConNode02Sensor0Location.Text;
                    }
                    textBoxConNode02Sensor0Location.Dispose();
                    textBoxConNode02Sensor0Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    textBoxConNode02Sensor0Location.Dispose();
                    textBoxConNode02Sensor0Location = null;
                    break;
            }

            // The label is redrawn from the stored SensorLocation after either double-click, so a
            // cancelled edit shows the earlier value again.
            labelConNode02Sensor0Location.Text =
                string.Format(
                    FormatlabelConNodeSensorLocation,
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation
                );
            labelConNode02Sensor0Location.Visible = true;
        }

        /// <summary>
        /// 端末センサー最大最小説明ラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0MaxMin()
        {
            // A fixed caption at design x 50 above the value columns. Its text comes from
            // NamelabelConNodeSensorMaxMin, and it has no click handler, so it cannot be edited.
            if (labelConNode02Sensor0MaxMin != null) { labelConNode02Sensor0MaxMin.Dispose(); }
            labelConNode02Sensor0MaxMin = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0MaxMin);
            labelConNode02Sensor0MaxMin.Location = new System.Drawing.Point((int)(50f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
            labelConNode02Sensor0MaxMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor0MaxMin.AutoSize = true;
            labelConNode02Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }

        /// <summary>
        /// 端末センサー最大説明ラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0MaxValue()
        {
            if (labelConNode02Sensor0MaxValue != null) { labelConNode02Sensor0MaxValue.Dispose(); }
            labelConNode02Sensor0MaxValue = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0MaxValue);
            // Row captions sit at x 2: the maximum row at design y 80 and the minimum row below at
            // y 100. They line up with the display and permitted value labels at x 44 and x 100.
            labelConNode02Sensor0MaxValue.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode02Sensor0MaxValue.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor0MaxValue.AutoSize = true;
            labelConNode02Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }

        /// <summary>
        /// 端末センサー最小説明ラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0MinValue()
        {
            if (labelConNode02Sensor0MinValue != null) { labelConNode02Sensor0MinValue.Dispose(); }
            labelConNode02Sensor0MinValue = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0MinValue);
            labelConNode02Sensor0MinValue.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode02Sensor0MinValue.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor0MinValue.AutoSize = true;
            labelConNode02Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        /// <summary>
        /// 端末センサー指示上限値をラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0DisplayMax()
        {
            if (labelConNode02Sensor0DisplayMax != null) { labelConNode02Sensor0DisplayMax.Dispose(); }
            labelConNode02Sensor0DisplayMax = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0DisplayMax);
            // Sits in the maximum row at design x 44. The editor built on click uses the same
            // point with a width of 90 design units.
            labelConNode02Sensor0DisplayMax.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode02Sensor0DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor0DisplayMax.AutoSize = true;
            // Uses the same kind format and arguments as NeedToBeModifiedRemote02Sensor0, so the
            // first draw and later refreshes look alike.
            labelConNode02Sensor0DisplayMax.Text =
                string.Format(
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax,
                    PDAT_M1Parameter.Remote[2].Sensor0.Unit
                );
            labelConNode02Sensor0DisplayMax.Click += labelConNode02Sensor0DisplayMax_Click;
        }

        /// <summary>
        /// 端末センサー指示上限値クリック
        /// </summary>
        void labelConNode02Sensor0DisplayMax_Click(object sender, System.EventArgs e)
        {
            // The editor is created and focused before the label is hidden; the label returns only
            // when a double-click closes the editor.
            Creat_textBoxConNode02Sensor0DisplayMax();
            labelConNode02Sensor0DisplayMax.Visible = false;
        }

        /// <summary>
        /// 端末センサー指示上限値をテキスト表示
        /// </summary>
        void Creat_textBoxConNode02Sensor0DisplayMax()
        {
            if (textBoxConNode02Sensor0DisplayMax != null) { textBoxConNode02Sensor0DisplayMax.Dispose(); }
            textBoxConNode02Sensor0DisplayMax = new System.Windows.Forms.TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0DisplayMax);
            textBoxConNode02Sensor0DisplayMax.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            textBoxConNode02Sensor0DisplayMax.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode02Sensor0DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor0DisplayMax.BringToFront();
            textBoxConNode02Sensor0DisplayMax.Focus();
            // The text comes from the double's ToString under the current culture. double.TryParse
            // below reads it back under that same culture.
            textBoxConNode02Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax.ToString();
            textBoxConNode02Sensor0DisplayMax.MouseClick += textBoxConNode02Sensor0DisplayMax_MouseClick;
            textBoxConNode02Sensor0DisplayMax.MouseDoubleClick += textBoxConNode02Sensor0DisplayMax_MouseDoubleClick;
        }

        /// <summary>
        /// 端末センサー指示上限値ダブルクリック
        /// </summary>
        void textBoxConNode02Sensor0DisplayMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // tmpDbl is used only when TryParse succeeds. The text 12.5 stores 12.5, while abc or
            // an empty box keeps the old DisplayMax. ParamChanged is set in both cases.
            double tmpDbl = 0.0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (double.TryParse(textBoxConNode02Sensor0DisplayMax.Text, out tmpDbl))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax = tmpDbl;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // A right double-click changes nothing in the record. The code after the switch
                // still restores the label and disposes the editor.
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // The label is redrawn from the stored value before the editor is disposed. The editor
            // is disposed for both buttons, so after a left or right double-click only the label
            // remains.
            labelConNode02Sensor0DisplayMax.Text = string.Format(
                PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax,
                PDAT_M1Parameter.Remote[2].Sensor0.Unit
            );
            labelConNode02Sensor0DisplayMax.Visible = true;

            textBoxConNode02Sensor0DisplayMax.Dispose();
            textBoxConNode02Sensor0DisplayMax = null;
        }

        /// <summary>
        /// 端末センサー指示上限値クリック
        /// </summary>
        void textBoxConNode02Sensor0DisplayMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // A single left click sets ParamChanged without parsing anything. A single right click
            // does nothing here, unlike in the text fields, so cancelling this value takes a right
            // double-click.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// 端末センサー指示下限値をラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0DisplayMin()
        {
            if (labelConNode02Sensor0DisplayMin != null) { labelConNode02Sensor0DisplayMin.Dispose(); }
            labelConNode02Sensor0DisplayMin = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0DisplayMin);
            // Sits in the minimum row at design y 100, directly below the display maximum and at
            // the same x.
            labelConNode02Sensor0DisplayMin.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode02Sensor0DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor0DisplayMin.AutoSize = true;
            labelConNode02Sensor0DisplayMin.Text = string.Format(
                PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                 PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin,
                 PDAT_M1Parameter.Remote[2].Sensor0.Unit
             );
            labelConNode02Sensor0DisplayMin.Click += labelConNode02Sensor0DisplayMin_Click;
        }

        /// <summary>
        /// 端末センサー指示下限値クリック
        /// </summary>
        void labelConNode02Sensor0DisplayMin_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode02Sensor0DisplayMin();
            labelConNode02Sensor0DisplayMin.Visible = false;
        }

        /// <summary>
        /// 端末センサー指示下限値をテキスト表示
        /// </summary>
        void Creat_textBoxConNode02Sensor0DisplayMin()
        {
            if (textBoxConNode02Sensor0DisplayMin != null) { textBoxConNode02Sensor0DisplayMin.Dispose(); }
            textBoxConNode02Sensor0DisplayMin = new System.Windows.Forms.TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0DisplayMin);
            textBoxConNode02Sensor0DisplayMin.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            textBoxConNode02Sensor0DisplayMin.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode02Sensor0DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor0DisplayMin.BringToFront();
            textBoxConNode02Sensor0DisplayMin.Focus();
            // The editor opens with the current DisplayMin rendered by ToString, for example -5
            // for a stored -5.0.
            textBoxConNode02Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin.ToString();
            textBoxConNode02Sensor0DisplayMin.MouseClick += textBoxConNode02Sensor0DisplayMin_MouseClick;
            textBoxConNode02Sensor0DisplayMin.MouseDoubleClick += textBoxConNode02Sensor0DisplayMin_MouseDoubleClick;
        }

        /// <summary>
        /// 端末センサー指示下限値ダブルクリック
        /// </summary>
        void textBoxConNode02Sensor0DisplayMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Uses the same parsing rule as the maximum. The text -5 stores -5.0, while unparsable
            // text keeps the previous DisplayMin and still sets ParamChanged.
            double tmpDbl = 0.0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (double.TryParse(textBoxConNode02Sensor0DisplayMin.Text, out tmpDbl))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin = tmpDbl;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Redrawn from the stored DisplayMin with the kind's format. After a failed parse, the
            // label therefore shows the old value rather than the typed text.
            labelConNode02Sensor0DisplayMin.Text = string.Format(
                PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin,
                PDAT_M1Parameter.Remote[2].Sensor0.Unit
            );
            labelConNode02Sensor0DisplayMin.Visible = true;

            textBoxConNode02Sensor0DisplayMin.Dispose();
            textBoxConNode02Sensor0DisplayMin = null;
        }

        /// <summary>
        /// 端末センサー指示下限値クリック
        /// </summary>
        void textBoxConNode02Sensor0DisplayMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // A single left click only sets ParamChanged. A single right click has no effect until
            // a double-click closes the editor.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// 端末センサー許容上限値をラベル表示
        /// </summary>
        void Creat_labelConNode02Sensor0PermittedMax()
        {
            if (labelConNode02Sensor0PermittedMax != null) { labelConNode02Sensor0PermittedMax.Dispose(); }
            labelConNode02Sensor0PermittedMax = new System.Windows.Forms.Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0PermittedMax);
            // Sits in the maximum row at design x 100, the third column after the row caption and
            // the display maximum.
            labelConNode02Sensor0PermittedMax.Location = new System.Drawing.Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode02Sensor0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode02Sensor0PermittedMax.AutoSize = true;
            labelConNode02Sensor0PermittedMax.Text =
                string.Format(
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax,
                    PDAT_M1Parameter.Remote[2].Sensor0.Unit
                );
            labelConNode02Sensor0PermittedMax.Click += labelConNode02Sensor0PermittedMax_Click;
        }

        /// <summary>
        /// 端末センサー許容上限値クリック
        /// </summary>
        void labelConNode02Sensor0PermittedMax_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode02Sensor0PermittedMax();
            labelConNode02Sensor0PermittedMax.Visible = false;
        }

        /// <summary>
        /// 端末センサー許容上限値をテキスト表示
        /// </summary>
        void Creat_textBoxConNode02Sensor0PermittedMax()
        {
            if (textBoxConNode02Sensor0PermittedMax != null) { textBoxConNode02Sensor0PermittedMax.Dispose(); }
            textBoxConNode02Sensor0PermittedMax = new System.Windows.Forms.TextBox();
            panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0PermittedMax);
            textBoxConNode02Sensor0PermittedMax.Location = new System.Drawing.Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            textBoxConNode02Sensor0PermittedMax.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode02Sensor0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode02Sensor0PermittedMax.BringToFront();
            textBoxConNode02Sensor0PermittedMax.Focus();
            // The editor opens with the current PermittedMax, and it is committed or dropped only
            // through the double-click handler below.
            textBoxConNode02Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax.ToString();
            textBoxConNode02Sensor0PermittedMax.MouseClick += textBoxConNode02Sensor0PermittedMax_MouseClick;
            textBoxConNode02Sensor0PermittedMax.MouseDoubleClick += textBoxConNode02Sensor0PermittedMax_MouseDoubleClick;
        }

        /// <summary>
        /// 端末センサー許容上限値ダブルクリック
        /// </summary>
        void textBoxConNode02Sensor0PermittedMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Uses the same parsing rule as the display limits. The text 80 stores 80.0 in
            // PermittedMax, while unparsable text keeps the previous value and still sets
            // ParamChanged.
            double tmpDbl = 0.0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (double.TryParse(textBoxConNode02Sensor0PermittedMax.Text, out tmpDbl))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax = tmpDbl;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Uses the same EnumFormat_SensorKind(Kind, 0) format as the display limits, so
            // permitted and display values are printed with the same format.
            labelConNode02Sensor0PermittedMax.Text = string.Format(
                PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax,
                PDAT_M1Parameter.Remote[2].Sensor0.Unit
            );
            labelConNode02Sensor0PermittedMax.Visible = true;

            // The editor is disposed and its field nulled after the label is restored. A later
            // click on the label therefore creates a fresh text box.
            textBoxConNode02Sensor0PermittedMax.Dispose();
            textBoxConNode02Sensor0PermittedMax = null;
        }

        /// <summary>
        /// 端末センサー許容上限値クリック
        /// </summary>
        void textBoxConNode02Sensor0PermittedMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // A single left click only sets ParamChanged. A right click is ignored, so leaving the
            // editor requires a double-click.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }
    }
}
