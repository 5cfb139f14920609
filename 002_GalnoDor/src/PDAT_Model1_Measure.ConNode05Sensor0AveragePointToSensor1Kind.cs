/*
 * Builds and edits, at run time, the controls on the measure tab that show and change sensor
 * settings for remote slot 5: the ADC detail controls of sensor 0 and the panel of sensor 1. Every
 * value lives in the shared PDAT_M1Parameter.Remote[5], and committing an edit sets
 * PDAT_M1Parameter.ParamChanged. Each Creat_ method disposes whatever control its field still
 * holds, creates a new one, adds it to its panel and scales its design coordinates by the
 * magnification factors. Editing goes label click, then a pre-filled text box, then a double-click
 * that parses, stores only on success, disposes the box, nulls its field and reformats the label.
 * A click on the sensor-1 panel commits all of that sensor's open editors at once, and a hover
 * over it completes a pending drag-and-drop.
 */
using System;
using System.Windows.Forms;

using PDAT_Common_Model1;
using GalnoDor;

namespace GalnoDor
{
    // 測定タブ
    public partial class PDAT_Model1_Measure : Form
    {
        #region (1) ADCを詳細設定するパネル

            #region (A1) ADC読取回数平均化

        /// <summary>
        /// センサー値を、指定回数測定して平均化
        /// </summary>
        private void textBoxConNode05Sensor0AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int wkValue = 0;
            // If the text is not an int (for example "" or "12.5"), AveragePoint keeps its old
            // value, but the box is still closed and ParamChanged is still set below.
            if (int.TryParse(textBoxConNode05Sensor0AveragePoint.Text, out wkValue))
            {
                PDAT_M1Parameter.Remote[5].Sensor0.AveragePoint = wkValue;
            }
            PDAT_M1Parameter.ParamChanged = true;
            // Disposing a control removes it from its parent panel. The field is then nulled so
            // the null checks in Dispose_panelCondNode05Sensor0 skip it.
            textBoxConNode05Sensor0AveragePoint.Dispose();
            textBoxConNode05Sensor0AveragePoint = null;
            // The label is rebuilt from the stored parameter, not from the box text, so a rejected
            // entry shows the previous value again.
            labelConNode05Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor0.AveragePoint);
        }
        #endregion

            #region (A2) 高周波ノイズ除去機能



        /// <summary>
        /// 高周波ノイズ除去機能
        /// </summary>
        private void Creat_checkBoxConNode05Sensor0HighElelimation()
        {
            // Disposing first keeps repeated calls from stacking a second checkbox on the panel.
            if (checkBoxConNode05Sensor0HighElelimation != null) { checkBoxConNode05Sensor0HighElelimation.Dispose(); }
            checkBoxConNode05Sensor0HighElelimation = new CheckBox();
            panelConNode05Sensor0.Controls.Add(checkBoxConNode05Sensor0HighElelimation);
            // Positions are design units times magnification, truncated by the int cast; with
            // MagnifYMainWindow = 1.5, y = 280 becomes 420.
            checkBoxConNode05Sensor0HighElelimation.Location = new System.Drawing.Point((int)(3.0 * MagnifXMainWindow), (int)(280.0 * MagnifYMainWindow));
            checkBoxConNode05Sensor0HighElelimation.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode05Sensor0HighElelimation.AutoSize = true;
            checkBoxConNode05Sensor0HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is set before the handler is attached below, so building the control raises
            // no CheckedChanged, closes no editors and does not mark the parameters changed.
            checkBoxConNode05Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[5].Sensor0.HighElelimation;
            // Both labels must already exist, so Creat_labelConNode05Sensor0AverageCount and
            // Creat_labelConNode05Sensor0ADCPermit have to run first. Those methods also force
            // Visible to false, so calling them after this one would hide the labels whatever the
            // flag says.
            labelConNode05Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[5].Sensor0.HighElelimation;
            labelConNode05Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[5].Sensor0.HighElelimation;
            checkBoxConNode05Sensor0HighElelimation.CheckedChanged += new System.EventHandler(checkBoxConNode05Sensor0HighElelimation_CheckedChanged);
        }


        /// <summary>
        /// 高周波ノイズ除去機能の 有効／無効 選択時の動作
        /// </summary>
        private void checkBoxConNode05Sensor0HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // Any open count or threshold editor is closed without reading its text, since the
            // labels it belongs to may be hidden by this toggle.
            if (textBoxConNode05Sensor0AverageCount != null) { textBoxConNode05Sensor0AverageCount.Dispose(); textBoxConNode05Sensor0AverageCount = null; }
            if (textBoxConNode05Sensor0ADCPermit != null) { textBoxConNode05Sensor0ADCPermit.Dispose(); textBoxConNode05Sensor0ADCPermit = null; }
            // The flag is taken from the checkbox after the editors are gone, and the two labels
            // follow it so they show only while the feature is on.
            PDAT_M1Parameter.Remote[5].Sensor0.HighElelimation = checkBoxConNode05Sensor0HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode05Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[5].Sensor0.HighElelimation;
            labelConNode05Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[5].Sensor0.HighElelimation;
        }
        #endregion

            #region (A3) 高周波ノイズ除去機能(最大回数)


        /// <summary>
        /// センサー値の測定で取り込み回数の表示
        /// </summary>
        private void Creat_labelConNode05Sensor0AverageCount()
        {
            if (labelConNode05Sensor0AverageCount != null) { labelConNode05Sensor0AverageCount.Dispose(); }
            labelConNode05Sensor0AverageCount = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0AverageCount);
            // The count label and the threshold label share the row at y = 300, at x = 2 and x =
            // 70.
            labelConNode05Sensor0AverageCount.Location = new System.Drawing.Point((int)(2.0 * MagnifXMainWindow), (int)(300.0 * MagnifYMainWindow));
            labelConNode05Sensor0AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode05Sensor0AverageCount.AutoSize = true;
            // The caption is built from AverageCount through FormatlabelConNodeSensorAverageCount.
            // It is replaced by a plain name while the editor is open and restored when the value
            // is committed.
            labelConNode05Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[5].Sensor0.AverageCount);
            // Starts hidden; the high-frequency checkbox decides visibility when it is built and
            // each time it is toggled.
            labelConNode05Sensor0AverageCount.Visible = false;
            labelConNode05Sensor0AverageCount.Click += new System.EventHandler(labelConNode05Sensor0AverageCount_Click);
        }


        private void labelConNode05Sensor0AverageCount_Click(object sender, EventArgs e)
        {
            // While editing, the label shows only its plain caption, so the current value appears
            // only in the text box.
            labelConNode05Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;
            // ParamChanged is set as soon as the editor opens, before any value is committed.
            Creat_textBoxConNode05Sensor0AverageCount();
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// センサー値の測定で取り込み回数の設定
        /// </summary>
        private void Creat_textBoxConNode05Sensor0AverageCount()
        {
            // An editor that is already open is disposed without reading it, so clicking the label
            // twice discards what was typed in the first box.
            if (textBoxConNode05Sensor0AverageCount != null) { textBoxConNode05Sensor0AverageCount.Dispose(); }
            textBoxConNode05Sensor0AverageCount = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0AverageCount);
            // The box sits at x = 40 on the same y = 300 row as its label.
            textBoxConNode05Sensor0AverageCount.Location = new System.Drawing.Point((int)(40.0 * MagnifXMainWindow), (int)(300.0 * MagnifYMainWindow));
            textBoxConNode05Sensor0AverageCount.Size = new System.Drawing.Size((int)(50.0 * MagnifXMainWindow), (int)(20.0 * MagnifYMainWindow));
            textBoxConNode05Sensor0AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // BringToFront draws the box above the sibling controls it overlaps on that row.
            textBoxConNode05Sensor0AverageCount.BringToFront();
            textBoxConNode05Sensor0AverageCount.Focus();
            // The "{0:0}" format writes the int as a plain whole number; 16 becomes "16".
            textBoxConNode05Sensor0AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[5].Sensor0.AverageCount);
            // A double-click on the box is what commits it; typing alone changes nothing stored.
            textBoxConNode05Sensor0AverageCount.DoubleClick += new System.EventHandler(textBoxConNode05Sensor0AverageCount_DoubleClick);
        }


        private void textBoxConNode05Sensor0AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int wkValue = 0;
            // Same parse rule as the other editors: unparsable text leaves AverageCount unchanged.
            if (int.TryParse(textBoxConNode05Sensor0AverageCount.Text, out wkValue))
            {
                PDAT_M1Parameter.Remote[5].Sensor0.AverageCount = wkValue;
            }
            // After Dispose the field is set to null, so a later panel click does not commit the
            // disposed box's text again.
            textBoxConNode05Sensor0AverageCount.Dispose();
            textBoxConNode05Sensor0AverageCount = null;
            // Puts the formatted caption back in place of the plain name set when the editor
            // opened.
            labelConNode05Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[5].Sensor0.AverageCount);
        }
        #endregion

            #region (A4) 高周波ノイズ除去機能(しきい値)


        /// <summary>
        ///  センサー値が指定の変化に乗ったら、それ以上計測しない
        /// </summary>
        private void Creat_labelConNode05Sensor0ADCPermit()
        {
            if (labelConNode05Sensor0ADCPermit != null) { labelConNode05Sensor0ADCPermit.Dispose(); }
            labelConNode05Sensor0ADCPermit = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0ADCPermit);
            // Placed on the y = 300 row to the right of the count label.
            labelConNode05Sensor0ADCPermit.Location = new System.Drawing.Point((int)(70.0 * MagnifXMainWindow), (int)(300.0 * MagnifYMainWindow));
            labelConNode05Sensor0ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode05Sensor0ADCPermit.AutoSize = true;
            // The caption is built from ADCPermit through FormatlabelConNodeSensorADCPermit and
            // starts hidden for the same reason as the count label.
            labelConNode05Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[5].Sensor0.ADCPermit);
            labelConNode05Sensor0ADCPermit.Visible = false;
            // Clicking the label swaps in the threshold editor.
            labelConNode05Sensor0ADCPermit.Click += new System.EventHandler(labelConNode05Sensor0ADCPermit_Click);
        }


        private void labelConNode05Sensor0ADCPermit_Click(object sender, EventArgs e)
        {
            // The label shows only its plain caption while the box holds the value.
            labelConNode05Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode05Sensor0ADCPermit();
        }


        /// <summary>
        ///  指定の変化に乗ったら、それ以上計測しないしきい値を設定
        /// </summary>
        private void Creat_textBoxConNode05Sensor0ADCPermit()
        {
            if (textBoxConNode05Sensor0ADCPermit != null) { textBoxConNode05Sensor0ADCPermit.Dispose(); }
            textBoxConNode05Sensor0ADCPermit = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0ADCPermit);
            // The threshold box goes at x = 135, right of its label at x = 70.
            textBoxConNode05Sensor0ADCPermit.Location = new System.Drawing.Point((int)(135.0 * MagnifXMainWindow), (int)(300.0 * MagnifYMainWindow));
            textBoxConNode05Sensor0ADCPermit.Size = new System.Drawing.Size((int)(50.0 * MagnifYMainWindow), (int)(20.0 * MagnifYMainWindow));
            textBoxConNode05Sensor0ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode05Sensor0ADCPermit.BringToFront();
            textBoxConNode05Sensor0ADCPermit.Focus();
            // Pre-filled with the stored threshold as a whole number, so a double-click with no
            // typing stores the same value back.
            textBoxConNode05Sensor0ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[5].Sensor0.ADCPermit);
            textBoxConNode05Sensor0ADCPermit.DoubleClick += new System.EventHandler(textBoxConNode05Sensor0ADCPermit_DoubleClick);
        }


        private void textBoxConNode05Sensor0ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int wkValue = 0;
            // Only an int that parses replaces ADCPermit. ParamChanged is set either way.
            if (int.TryParse(textBoxConNode05Sensor0ADCPermit.Text, out wkValue))
            {
                PDAT_M1Parameter.Remote[5].Sensor0.ADCPermit = wkValue;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode05Sensor0ADCPermit.Dispose();
            textBoxConNode05Sensor0ADCPermit = null;
            // The label is reformatted from the stored value, replacing the plain caption shown
            // during editing.
            labelConNode05Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[5].Sensor0.ADCPermit);
        }
        #endregion

        #endregion

        #region (B1) センサー０パネル

            #region (B1-1) センサー０講堂テキスト表示



        /// <summary>
        /// 選択したリモートノードのセンサー０情報をパネルから削除
        /// </summary>
        private void Dispose_panelCondNode05Sensor0()
        {
            // Each control is disposed only if its field is set, so this works whether or not the
            // optional editors were ever opened. Disposing removes each control from its panel,
            // and panelConNode05Sensor0 itself is left in place.
            if (labelConNode05Sensor0Kind != null) { labelConNode05Sensor0Kind.Dispose(); }
            if (conboBoxlabelConNode05Sensor0Kind != null) { conboBoxlabelConNode05Sensor0Kind.Dispose(); }
            if (labelConNode05Sensor0Info != null) { labelConNode05Sensor0Info.Dispose(); }
            if (textBoxConNode05Sensor0Info != null) { textBoxConNode05Sensor0Info.Dispose(); }
            if (labelConNode05Sensor0Location != null) { labelConNode05Sensor0Location.Dispose(); }
            if (textBoxConNode05Sensor0Location != null) { textBoxConNode05Sensor0Location.Dispose(); }
            if (labelConNode05Sensor0MaxMin != null) { labelConNode05Sensor0MaxMin.Dispose(); }
            if (labelConNode05Sensor0MaxValue != null) { labelConNode05Sensor0MaxValue.Dispose(); }
            if (labelConNode05Sensor0MinValue != null) { labelConNode05Sensor0MinValue.Dispose(); }
            if (labelConNode05Sensor0DisplayMax != null) { labelConNode05Sensor0DisplayMax.Dispose(); }
            if (textBoxConNode05Sensor0DisplayMax != null) { textBoxConNode05Sensor0DisplayMax.Dispose(); }
            if (labelConNode05Sensor0DisplayMin != null) { labelConNode05Sensor0DisplayMin.Dispose(); }
            if (textBoxConNode05Sensor0DisplayMin != null) { textBoxConNode05Sensor0DisplayMin.Dispose(); }
            if (labelConNode05Sensor0PermittedMax != null) { labelConNode05Sensor0PermittedMax.Dispose(); }
            if (textBoxConNode05Sensor0PermittedMax != null) { textBoxConNode05Sensor0PermittedMax.Dispose(); }
            if (labelConNode05Sensor0PermittedMin != null) { labelConNode05Sensor0PermittedMin.Dispose(); }
            if (textBoxConNode05Sensor0PermittedMin != null) { textBoxConNode05Sensor0PermittedMin.Dispose(); }
            if (labelConNode05Sensor0Unit != null) { labelConNode05Sensor0Unit.Dispose(); }
            if (comboBoxConNode05Sensor0Unit != null) { comboBoxConNode05Sensor0Unit.Dispose(); }
            if (labelConNode05Sensor0Percent != null) { labelConNode05Sensor0Percent.Dispose(); }
            if (textBoxConNode05Sensor0Percent != null) { textBoxConNode05Sensor0Percent.Dispose(); }
            if (labelConNode05Sensor0ADCA != null) { labelConNode05Sensor0ADCA.Dispose(); }
            if (textBoxConNode05Sensor0ADCA != null) { textBoxConNode05Sensor0ADCA.Dispose(); }
            if (labelConNode05Sensor0ADCB != null) { labelConNode05Sensor0ADCB.Dispose(); }
            if (textBoxConNode05Sensor0ADCB != null) { textBoxConNode05Sensor0ADCB.Dispose(); }
            if (labelConNode05Sensor0CoefA != null) { labelConNode05Sensor0CoefA.Dispose(); }
            if (textBoxConNode05Sensor0CoefA != null) { textBoxConNode05Sensor0CoefA.Dispose(); }
            if (labelConNode05Sensor0CoefB != null) { labelConNode05Sensor0CoefB.Dispose(); }
            if (textBoxConNode05Sensor0CoefB != null) { textBoxConNode05Sensor0CoefB.Dispose(); }
            if (labelConNode05Sensor0LastCalibrated != null) { labelConNode05Sensor0LastCalibrated.Dispose(); }
            if (labelConNode05Sensor0VoltageMax != null) { labelConNode05Sensor0VoltageMax.Dispose(); }
            if (textBoxConNode05Sensor0VoltageMax != null) { textBoxConNode05Sensor0VoltageMax.Dispose(); }
            if (labelConNode05Sensor0VoltageMin != null) { labelConNode05Sensor0VoltageMin.Dispose(); }
            if (textBoxConNode05Sensor0VoltageMin != null) { textBoxConNode05Sensor0VoltageMin.Dispose(); }
            if (labelConNode05Sensor0AveragePoint != null) { labelConNode05Sensor0AveragePoint.Dispose(); }
            if (textBoxConNode05Sensor0AveragePoint != null) { textBoxConNode05Sensor0AveragePoint.Dispose(); }
            if (checkBoxConNode05Sensor0HighElelimation != null) { checkBoxConNode05Sensor0HighElelimation.Dispose(); }
            if (labelConNode05Sensor0AverageCount != null) { labelConNode05Sensor0AverageCount.Dispose(); }
            if (textBoxConNode05Sensor0AverageCount != null) { textBoxConNode05Sensor0AverageCount.Dispose(); }
            if (labelConNode05Sensor0ADCPermit != null) { labelConNode05Sensor0ADCPermit.Dispose(); }
            if (textBoxConNode05Sensor0ADCPermit != null) { textBoxConNode05Sensor0ADCPermit.Dispose(); }
        }
        #endregion
        #endregion

        #region (B3) センサー２を挿入

        /// <summary>
        /// 退避してあったセンサー２を代入してから、画面を更新
        /// </summary>
        private void Replace_Remote05Sensor1()
        {
            // One work variable is reused for every double parse below; it is read only inside the
            // branch where TryParse succeeded.
            double wkValue = 0;
            // The kind combo is closed without reading its selection, and the kind label is
            // redrawn from the stored Kind and shown again.
            if (conboBoxlabelConNode05Sensor1Kind != null) { conboBoxlabelConNode05Sensor1Kind.Dispose(); }
            if (labelConNode05Sensor1Kind != null) { labelConNode05Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind); labelConNode05Sensor1Kind.Visible = true; }
            // An open info editor is committed only when non-empty. A blank box therefore keeps
            // the old SensorInfo instead of clearing it, but it still closes and sets
            // ParamChanged.
            if (textBoxConNode05Sensor1Info != null)
            {
                if (textBoxConNode05Sensor1Info.Text != "") { PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo = textBoxConNode05Sensor1Info.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode05Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo);
                labelConNode05Sensor1Info.Visible = true;
                textBoxConNode05Sensor1Info.Dispose();
                textBoxConNode05Sensor1Info = null;
            }
            // Location follows the same rule as info: empty text keeps the stored SensorLocation.
            if (textBoxConNode05Sensor1Location != null)
            {
                if (textBoxConNode05Sensor1Location.Text != "") { PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation = textBoxConNode05Sensor1Location.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode05Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation);
                labelConNode05Sensor1Location.Visible = true;
                textBoxConNode05Sensor1Location.Dispose();
                textBoxConNode05Sensor1Location = null;
            }
            // Refreshed even when no editor was open, so the label always matches the stored
            // SensorInfo after this call.
            if (labelConNode05Sensor1Info != null) { labelConNode05Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo); }
            // Each numeric field is handled as a pair: first commit and close its box if one is
            // open, then reformat its label from the stored value. That order makes the label show
            // the just-committed number. The format string comes from EnumFormat_SensorKind for
            // the sensor's Kind, and Unit is passed as the second argument.
            if (textBoxConNode05Sensor1DisplayMax != null) { if (double.TryParse(textBoxConNode05Sensor1DisplayMax.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1DisplayMax.Dispose(); textBoxConNode05Sensor1DisplayMax = null; labelConNode05Sensor1DisplayMax.Visible = true; }
            if (labelConNode05Sensor1DisplayMax != null) { labelConNode05Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit); }
            // Display minimum: same commit-then-reformat pair as the maximum.
            if (textBoxConNode05Sensor1DisplayMin != null) { if (double.TryParse(textBoxConNode05Sensor1DisplayMin.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1DisplayMin.Dispose(); textBoxConNode05Sensor1DisplayMin = null; labelConNode05Sensor1DisplayMin.Visible = true; }
            if (labelConNode05Sensor1DisplayMin != null) { labelConNode05Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit); }
            // The permitted range uses the same kind-based format; a box with unparsable text
            // closes and leaves the old bound.
            if (textBoxConNode05Sensor1PermittedMax != null) { if (double.TryParse(textBoxConNode05Sensor1PermittedMax.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1PermittedMax.Dispose(); textBoxConNode05Sensor1PermittedMax = null; labelConNode05Sensor1PermittedMax.Visible = true; }
            if (labelConNode05Sensor1PermittedMax != null) { labelConNode05Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit); }
            if (textBoxConNode05Sensor1PermittedMin != null) { if (double.TryParse(textBoxConNode05Sensor1PermittedMin.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1PermittedMin.Dispose(); textBoxConNode05Sensor1PermittedMin = null; labelConNode05Sensor1PermittedMin.Visible = true; }
            if (labelConNode05Sensor1PermittedMin != null) { labelConNode05Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit); }
            // The unit combo is closed without reading a selection, and the unit label is rebuilt
            // from the stored Unit.
            if (comboBoxConNode05Sensor1Unit != null) { comboBoxConNode05Sensor1Unit.Dispose(); labelConNode05Sensor1Unit.Visible = true; }
            if (labelConNode05Sensor1Unit != null) { labelConNode05Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor1.Unit); }
            // Percent and the two voltages parse as float, the ADC and coefficient values as
            // double, and the counts as int, each matching the type of its parameter field.
            if (textBoxConNode05Sensor1Percent != null) { float wkPercent = 0; if (float.TryParse(textBoxConNode05Sensor1Percent.Text, out wkPercent)) { PDAT_M1Parameter.Remote[5].Sensor1.Percent = wkPercent; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1Percent.Dispose(); textBoxConNode05Sensor1Percent = null; }
            if (labelConNode05Sensor1Percent != null) { labelConNode05Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor1.Percent); }
            if (textBoxConNode05Sensor1ADCA != null) { if (double.TryParse(textBoxConNode05Sensor1ADCA.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.ADCA = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1ADCA.Dispose(); textBoxConNode05Sensor1ADCA = null; }
            // ADCA is shown with eight decimals and ADCB with six; 0.5 becomes "0.50000000" and
            // "0.500000".
            if (labelConNode05Sensor1ADCA != null) { labelConNode05Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor1.ADCA); }
            if (textBoxConNode05Sensor1ADCB != null) { if (double.TryParse(textBoxConNode05Sensor1ADCB.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.ADCB = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1ADCB.Dispose(); textBoxConNode05Sensor1ADCB = null; }
            if (labelConNode05Sensor1ADCB != null) { labelConNode05Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor1.ADCB); }
            if (textBoxConNode05Sensor1CoefA != null) { if (double.TryParse(textBoxConNode05Sensor1CoefA.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.CoefA = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1CoefA.Dispose(); textBoxConNode05Sensor1CoefA = null; }
            if (labelConNode05Sensor1CoefA != null) { labelConNode05Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor1.CoefA); }
            if (textBoxConNode05Sensor1CoefB != null) { if (double.TryParse(textBoxConNode05Sensor1CoefB.Text, out wkValue)) { PDAT_M1Parameter.Remote[5].Sensor1.CoefB = wkValue; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1CoefB.Dispose(); textBoxConNode05Sensor1CoefB = null; }
            if (labelConNode05Sensor1CoefB != null) { labelConNode05Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor1.CoefB); }
            // LastCalibrated has no editor here; only its label is redrawn from the stored year,
            // month and day.
            if (labelConNode05Sensor1LastCalibrated != null) { labelConNode05Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Day); }
            // Voltage bounds are shown with one decimal and a V suffix; 3.25 appears as "3.3 V"
            // under the "0.0" format rounding.
            if (textBoxConNode05Sensor1VoltageMax != null) { float wkVoltage = 0;  if (float.TryParse(textBoxConNode05Sensor1VoltageMax.Text, out wkVoltage)) { PDAT_M1Parameter.Remote[5].Sensor1.VoltageMax = wkVoltage; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1VoltageMax.Dispose(); textBoxConNode05Sensor1VoltageMax = null; }
            if (labelConNode05Sensor1VoltageMax != null) { labelConNode05Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor1.VoltageMax); }
            if (textBoxConNode05Sensor1VoltageMin != null) { float wkVoltage = 0; if (float.TryParse(textBoxConNode05Sensor1VoltageMin.Text, out wkVoltage)) { PDAT_M1Parameter.Remote[5].Sensor1.VoltageMin = wkVoltage; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1VoltageMin.Dispose(); textBoxConNode05Sensor1VoltageMin = null; }
            if (labelConNode05Sensor1VoltageMin != null) { labelConNode05Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor1.VoltageMin); }
            // For AveragePoint, AverageCount and ADCPermit, the label is reformatted only inside
            // the branch, so it is refreshed only when that editor was open.
            if (textBoxConNode05Sensor1AveragePoint != null) { int wkCount = 0; if (int.TryParse(textBoxConNode05Sensor1AveragePoint.Text, out wkCount)) { PDAT_M1Parameter.Remote[5].Sensor1.AveragePoint = wkCount; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1AveragePoint.Dispose(); textBoxConNode05Sensor1AveragePoint = null; labelConNode05Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor1.AveragePoint); }
            // The high-frequency flag is copied straight from the checkbox whenever it exists;
            // label visibility is not touched here.
            if (checkBoxConNode05Sensor1HighElelimation != null) { PDAT_M1Parameter.Remote[5].Sensor1.HighElelimation = checkBoxConNode05Sensor1HighElelimation.Checked; }
            if (textBoxConNode05Sensor1AverageCount != null) { int wkCount = 0; if (int.TryParse(textBoxConNode05Sensor1AverageCount.Text, out wkCount)) { PDAT_M1Parameter.Remote[5].Sensor1.AverageCount = wkCount; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1AverageCount.Dispose(); textBoxConNode05Sensor1AverageCount = null; labelConNode05Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[5].Sensor1.AverageCount); }
            if (textBoxConNode05Sensor1ADCPermit != null) { int wkCount = 0; if (int.TryParse(textBoxConNode05Sensor1ADCPermit.Text, out wkCount)) { PDAT_M1Parameter.Remote[5].Sensor1.ADCPermit = wkCount; }; PDAT_M1Parameter.ParamChanged = true; textBoxConNode05Sensor1ADCPermit.Dispose(); textBoxConNode05Sensor1ADCPermit = null; labelConNode05Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[5].Sensor1.ADCPermit); }
        }
        #endregion

        #region (B4) センサー２パネル

            #region (B4-1) センサー２パネル


        /// <summary>
        /// RemoteSensor 画面表示更新
        /// </summary>
        private void Creat_panelConNode05Sensor1()
        {
            // Disposing the old panel also disposes the controls it holds, so the sensor-1 child
            // controls must be created again by their Creat_ methods after this call.
            if (panelConNode05Sensor1 != null) { panelConNode05Sensor1.Dispose(); }
            panelConNode05Sensor1 = new Panel();
            panelConNode05.Controls.Add(panelConNode05Sensor1);
            // Placed at x = 308 in design units inside the node panel, with a scaled size of 162
            // by 318.
            panelConNode05Sensor1.Location = new System.Drawing.Point((int)(308.0 * MagnifXMainWindow), (int)(0.0 * MagnifYMainWindow));
            panelConNode05Sensor1.Size = new System.Drawing.Size((int)(162.0 * MagnifXMainWindow), (int)(318.0 * MagnifYMainWindow));
            panelConNode05Sensor1.BorderStyle = BorderStyle.FixedSingle;
            // The double-click goes to the node-level handler shared with the node panel. A single
            // click commits this sensor's editors, and a hover completes drops.
            panelConNode05Sensor1.DoubleClick += new System.EventHandler(panelConNode05_DoubleClick);
            panelConNode05Sensor1.Click += new System.EventHandler(panelConNode05Sensor1_Click);
            panelConNode05Sensor1.MouseHover += new System.EventHandler(panelConNode05Sensor1_MouseHover);

        }
        #endregion

            #region (B4-2) センサー２パネル (マウスオーバーイベント)


        /// <summary>
        ///  ドロップされた条件をこのセンサーへ割り当て
        /// </summary>
        private void panelConNode05Sensor1_MouseHover(object sender, EventArgs e)
        {
            // Each drop flag is tested on its own. If several were set, all of them are applied on
            // the same hover in this order: product, node, lot, sensor.
            if (ProductButtonDropped)
            {
                // A hover over this panel is what completes a drop. Each flag is cleared after its
                // assignment so one drop is applied only once, even though MouseHover fires again
                // on later hovers. The destination indices are array positions, so 5 here means
                // Remote slot 5 and 1 Sensor slot 1, not displayed numbers.
                PDAT_M1Parameter.DestinationRemote = 5;   // RemoteNode番号は配列位置
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 5;   // RemoteNode番号は配列位置
                // After assigning the node, the select and content panels that the drag came from
                // are closed.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // A lot drop uses its own destination index, also 5 for this panel.
                PDAT_M1Parameter.DestinationLot = 5;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped)
            {
                // Both indices are set before Assign_RemoteSensor runs, since that call takes no
                // arguments and reads the destination from the shared parameters.
                PDAT_M1Parameter.DestinationRemote = 5;   // RemoteNode番号は配列位置
                PDAT_M1Parameter.DestinationSensor = 1;   // Sensor番号は配列位置
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }
        #endregion

            #region (B4-3) センサー２パネル (クリックイベント)

        private void panelConNode05Sensor1_Click(object sender, EventArgs e)
        {
            // Only clicks on the panel background reach this handler; clicks on its child controls
            // go to those controls.
            Replace_Remote05Sensor1();
        }
        #endregion

            #region (B4-4) センサー利用のチェックボックス 


        /// <summary>
        /// RemoteSensor 利用の表示
        /// </summary>
        private void Creat_checkBoxNode05Sensor1Active()
        {
            if (checkBoxNode05Sensor1Active != null) { checkBoxNode05Sensor1Active.Dispose(); }
            checkBoxNode05Sensor1Active = new CheckBox();
            panelConNode05Sensor1.Controls.Add(checkBoxNode05Sensor1Active);
            // The checkbox sits at the top-left of the sensor-1 panel, with the kind label beside
            // it at x = 80.
            checkBoxNode05Sensor1Active.Location = new System.Drawing.Point((int)(4.0 * MagnifXMainWindow), (int)(2.0 * MagnifYMainWindow));
            checkBoxNode05Sensor1Active.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode05Sensor1Active.AutoSize = true;
            checkBoxNode05Sensor1Active.Text = NameConNodeSensor1Active;
            // Checked is set before the Click handler is attached, and Click, unlike
            // CheckedChanged, fires only for user clicks, so building the control changes nothing
            // stored.
            checkBoxNode05Sensor1Active.Checked = PDAT_M1Parameter.Remote[5].Sensor1.Active;
            checkBoxNode05Sensor1Active.Click += new System.EventHandler(checkBoxNode05Sensor1Active_Click);
        }

        /// <summary>
        /// RemoteSensor が使用されていないときは、パネルに表示しない
        /// </summary>
        private void checkBoxNode05Sensor1Active_Click(object sender, EventArgs e)
        {
            // By the time Click fires, the checkbox has already toggled, so Checked holds the new
            // state.
            if (checkBoxNode05Sensor1Active.Checked)
            {
                // Turning the sensor on rebuilds its controls; turning it off removes them.
                Init_panelConNode05Sensor1();
            }
            else
            {
                Dispose_panelCondNode05Sensor1();
            }
            // The Active flag is stored after the panel has been rebuilt or cleared.
            PDAT_M1Parameter.Remote[5].Sensor1.Active = checkBoxNode05Sensor1Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion

            #region (B4-5)  センサー種別 クラス一覧から選択


        /// <summary>
        /// センサー種別の表示
        /// </summary>
        private void Creat_labelConNode05Sensor1Kind()
        {
            if (labelConNode05Sensor1Kind != null) { labelConNode05Sensor1Kind.Dispose(); }
            labelConNode05Sensor1Kind = new Label();
            panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1Kind);
            labelConNode05Sensor1Kind.Location = new System.Drawing.Point((int)(80.0 * MagnifXMainWindow), (int)(3.0 * MagnifYMainWindow));
            labelConNode05Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode05Sensor1Kind.AutoSize = true;
            // The background colour and the text both come from the stored Kind through the
            // PDAT_C1Constant lookups.
            labelConNode05Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);
            labelConNode05Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);
            // Clicking the kind label is wired to labelConNode05Sensor1Kind_Click;
            // Replace_Remote05Sensor1 later closes the combo and restores this label.
            labelConNode05Sensor1Kind.Click += new System.EventHandler(labelConNode05Sensor1Kind_Click);
            labelConNode05Sensor1Kind.Visible = true;
        }

        #endregion

        #endregion
    }
}
