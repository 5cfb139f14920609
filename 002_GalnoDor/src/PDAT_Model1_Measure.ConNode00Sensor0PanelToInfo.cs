/*
 * Runs the edit panel for sensor 0 of remote node 0, keeping the shared
 * PDAT_M1Parameter.Remote[0].Sensor0 record in step with its labels. Each value has a label that,
 * when clicked, is hidden and covered by an input control at the same spot. Clicking the panel
 * itself calls Replace_Remote00Sensor0, which parses whatever inputs are open, writes them into
 * the record, sets ParamChanged, disposes the inputs and shows the labels again. Changing the
 * sensor kind can reload the whole record from kind defaults. Double-clicking the panel offers to
 * save through PDAT_M1FileSystem when ParamChanged is set, then closes the node panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    partial class PDAT_Model1_Measure
    {
        /// <summary>
        /// 子機00の設定パネルをダブルクリックした時の処理です。<br />
        /// 設定が変更されていれば保存を確認してから、パネルを閉じて子機表示を描き直します。
        /// </summary>
        private void panelConNode00_DoubleClick(object sender, EventArgs e)
        {
            // The save prompt appears only when some edit has set ParamChanged. With no change,
            // the panels close without any dialog.
            if (PDAT_M1Parameter.ParamChanged)                                  // 設定が変更されていたら
            {
                // The three sensor buttons of node 00 are enabled from each sensor's Active flag,
                // so a sensor turned off with the check box here gets a disabled button once the
                // panel closes.
                buttonR00S0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
                buttonR00S1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
                buttonR00S2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;

                // Only Yes writes the node settings. No skips the write, but the panels below
                // still close in both cases.
                if (MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    PDAT_M1FileSystem.Remote_File(false);                       // 子機の設定を保存する
                }
            }

            // These steps run whatever the user answered. The product-select and node panels are
            // removed before ReDisp_panelRemote00 draws the node display again, using the record's
            // DispSensor value.
            Dispose_panelProductSelect();
            Dispose_panelConNode00();
            ReDisp_panelRemote00(PDAT_M1Parameter.Remote[0].DispSensor);
        }


        /// <summary>
        /// 子機00 センサ0の編集中の入力欄を確定し、ラベル表示に戻します。
        /// </summary>
        private void Replace_Remote00Sensor0()
        {
            // One variable is reused by every double field below. Each TryParse overwrites it, so
            // a value never carries over from one field to the next.
            double value = 0;

            // A kind combobox still open is thrown away without reading its selection. The kind
            // only changes through SelectionChangeCommitted, so here the label just shows the kind
            // already stored.
            if (conboBoxlabelConNode00Sensor0Kind != null)
            {
                conboBoxlabelConNode00Sensor0Kind.Dispose();
            }
            if (labelConNode00Sensor0Kind != null)
            {
                labelConNode00Sensor0Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);
                labelConNode00Sensor0Kind.Visible = true;
            }

            // --------------------センサ情報
            if (textBoxConNode00Sensor0Info != null)
            {
                // Empty input keeps the stored text. The box starts filled with the current
                // SensorInfo, so clearing it and clicking the panel cannot blank the info.
                if (textBoxConNode00Sensor0Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo = textBoxConNode00Sensor0Info.Text;
                }
                // ParamChanged is set whenever the box was open, even if its text was not edited,
                // so opening and closing a field is enough to bring up the save prompt on
                // double-click.
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode00Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo);
                labelConNode00Sensor0Info.Visible = true;
                // Setting the field to null after Dispose makes the null check above false on the
                // next call. A later panel click then leaves the label as it is.
                textBoxConNode00Sensor0Info.Dispose();
                textBoxConNode00Sensor0Info = null;
            }

            // --------------------設置場所
            if (textBoxConNode00Sensor0Location != null)
            {
                if (textBoxConNode00Sensor0Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation = textBoxConNode00Sensor0Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode00Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation);
                labelConNode00Sensor0Location.Visible = true;
                textBoxConNode00Sensor0Location.Dispose();
                textBoxConNode00Sensor0Location = null;
            }
            // The info label is rebuilt from the record whether or not a text box was open, so it
            // also shows values loaded by other paths.
            if (labelConNode00Sensor0Info != null)
            {
                labelConNode00Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo);
            }

            // --------------------表示上限
            if (textBoxConNode00Sensor0DisplayMax != null)
            {
                // If the text does not parse, the old value stays but the box still closes and
                // ParamChanged is still set. For example "12.5" stores 12.5, while "abc" keeps the
                // previous DisplayMax.
                if (double.TryParse(textBoxConNode00Sensor0DisplayMax.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0DisplayMax.Dispose();
                textBoxConNode00Sensor0DisplayMax = null;
                labelConNode00Sensor0DisplayMax.Visible = true;
            }
            if (labelConNode00Sensor0DisplayMax != null)
            {
                // EnumFormat_SensorKind supplies the format string for this kind. Argument 0 is
                // the value and argument 1 is Unit, so the digits shown depend on the kind.
                labelConNode00Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            }

            // --------------------表示下限
            if (textBoxConNode00Sensor0DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode00Sensor0DisplayMin.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0DisplayMin.Dispose();
                textBoxConNode00Sensor0DisplayMin = null;
                labelConNode00Sensor0DisplayMin.Visible = true;
            }
            if (labelConNode00Sensor0DisplayMin != null)
            {
                labelConNode00Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            }

            // --------------------許容上限
            if (textBoxConNode00Sensor0PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode00Sensor0PermittedMax.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0PermittedMax.Dispose();
                textBoxConNode00Sensor0PermittedMax = null;
                labelConNode00Sensor0PermittedMax.Visible = true;
            }
            if (labelConNode00Sensor0PermittedMax != null)
            {
                labelConNode00Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            }

            // --------------------許容下限
            if (textBoxConNode00Sensor0PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode00Sensor0PermittedMin.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0PermittedMin.Dispose();
                textBoxConNode00Sensor0PermittedMin = null;
                labelConNode00Sensor0PermittedMin.Visible = true;
            }
            if (labelConNode00Sensor0PermittedMin != null)
            {
                labelConNode00Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            }

            // --------------------単位
            if (comboBoxConNode00Sensor0Unit != null)
            {
                // The unit combobox is closed without reading it here. The label shows whatever
                // Unit the record already holds.
                comboBoxConNode00Sensor0Unit.Dispose();
                labelConNode00Sensor0Unit.Visible = true;
            }
            if (labelConNode00Sensor0Unit != null)
            {
                labelConNode00Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            }

            // --------------------割合
            if (textBoxConNode00Sensor0Percent != null)
            {
                // Percent is a float field, so it is parsed with float.TryParse. A failed parse
                // keeps the old percent.
                float percent = 0;
                if (float.TryParse(textBoxConNode00Sensor0Percent.Text, out percent))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.Percent = percent;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0Percent.Dispose();
                textBoxConNode00Sensor0Percent = null;
            }
            if (labelConNode00Sensor0Percent != null)
            {
                labelConNode00Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor0.Percent);
            }

            // --------------------AD変換係数A
            if (textBoxConNode00Sensor0ADCA != null)
            {
                if (double.TryParse(textBoxConNode00Sensor0ADCA.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.ADCA = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0ADCA.Dispose();
                textBoxConNode00Sensor0ADCA = null;
            }
            if (labelConNode00Sensor0ADCA != null)
            {
                // ADCA is shown with exactly eight decimals. For example 0.00012345 is shown as
                // "0.00012345" and 2 as "2.00000000".
                labelConNode00Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCA);
            }

            // --------------------AD変換係数B
            if (textBoxConNode00Sensor0ADCB != null)
            {
                if (double.TryParse(textBoxConNode00Sensor0ADCB.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.ADCB = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0ADCB.Dispose();
                textBoxConNode00Sensor0ADCB = null;
            }
            if (labelConNode00Sensor0ADCB != null)
            {
                // ADCB is shown with six decimals. For example 1.5 is shown as "1.500000".
                labelConNode00Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCB);
            }

            // --------------------校正係数A
            if (textBoxConNode00Sensor0CoefA != null)
            {
                if (double.TryParse(textBoxConNode00Sensor0CoefA.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.CoefA = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0CoefA.Dispose();
                textBoxConNode00Sensor0CoefA = null;
            }
            if (labelConNode00Sensor0CoefA != null)
            {
                labelConNode00Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor0.CoefA);
            }

            // --------------------校正係数B
            if (textBoxConNode00Sensor0CoefB != null)
            {
                if (double.TryParse(textBoxConNode00Sensor0CoefB.Text, out value))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.CoefB = value;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0CoefB.Dispose();
                textBoxConNode00Sensor0CoefB = null;
            }
            if (labelConNode00Sensor0CoefB != null)
            {
                labelConNode00Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor0.CoefB);
            }

            // --------------------最終校正日
            if (labelConNode00Sensor0LastCalibrated != null)
            {
                // Calibration date has no input box here. Year, month and day are passed as three
                // separate arguments to the format string.
                labelConNode00Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Day);
            }

            // --------------------電圧上限
            if (textBoxConNode00Sensor0VoltageMax != null)
            {
                float voltageMax = 0;
                if (float.TryParse(textBoxConNode00Sensor0VoltageMax.Text, out voltageMax))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.VoltageMax = voltageMax;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0VoltageMax.Dispose();
                textBoxConNode00Sensor0VoltageMax = null;
            }
            if (labelConNode00Sensor0VoltageMax != null)
            {
                // Voltage limits are floats shown with one decimal. For example 3.3 is shown as
                // "電圧高  3.3 V" and 12.04 as "電圧高  12.0 V".
                labelConNode00Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMax);
            }

            // --------------------電圧下限
            if (textBoxConNode00Sensor0VoltageMin != null)
            {
                float voltageMin = 0;
                if (float.TryParse(textBoxConNode00Sensor0VoltageMin.Text, out voltageMin))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.VoltageMin = voltageMin;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0VoltageMin.Dispose();
                textBoxConNode00Sensor0VoltageMin = null;
            }
            if (labelConNode00Sensor0VoltageMin != null)
            {
                labelConNode00Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMin);
            }

            // --------------------平均点数
            if (textBoxConNode00Sensor0AveragePoint != null)
            {
                int averagePoint = 0;
                // The averaging fields use int.TryParse, so "2.5" fails and leaves the old count
                // unchanged.
                if (int.TryParse(textBoxConNode00Sensor0AveragePoint.Text, out averagePoint))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.AveragePoint = averagePoint;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0AveragePoint.Dispose();
                textBoxConNode00Sensor0AveragePoint = null;
                // Unlike the fields above, this label is refreshed only inside the branch, that
                // is, only when a text box was open.
                labelConNode00Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor0.AveragePoint);
            }

            // --------------------高値除外
            if (checkBoxConNode00Sensor0HighElelimation != null)
            {
                // The check state is copied on every call while the check box exists. No parse
                // step applies.
                PDAT_M1Parameter.Remote[0].Sensor0.HighElelimation = checkBoxConNode00Sensor0HighElelimation.Checked;
            }

            // --------------------平均回数
            if (textBoxConNode00Sensor0AverageCount != null)
            {
                int averageCount = 0;
                if (int.TryParse(textBoxConNode00Sensor0AverageCount.Text, out averageCount))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.AverageCount = averageCount;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0AverageCount.Dispose();
                textBoxConNode00Sensor0AverageCount = null;
                labelConNode00Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[0].Sensor0.AverageCount);
            }

            // --------------------AD許容値
            if (textBoxConNode00Sensor0ADCPermit != null)
            {
                int adcPermit = 0;
                if (int.TryParse(textBoxConNode00Sensor0ADCPermit.Text, out adcPermit))
                {
                    PDAT_M1Parameter.Remote[0].Sensor0.ADCPermit = adcPermit;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode00Sensor0ADCPermit.Dispose();
                textBoxConNode00Sensor0ADCPermit = null;
                labelConNode00Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[0].Sensor0.ADCPermit);
            }
        }


        /// <summary>
        /// 子機00 センサ0のパネルを作成します。
        /// </summary>
        private void Creat_panelConNode00Sensor0()
        {
            // Disposing the previous panel before creating a new one keeps a single sensor-0 panel
            // inside panelConNode00 when this is called again.
            if (panelConNode00Sensor0 != null)
            {
                panelConNode00Sensor0.Dispose();
            }

            panelConNode00Sensor0 = new Panel();
            panelConNode00.Controls.Add(panelConNode00Sensor0);
            // Layout is in design units scaled by the window factors and truncated by the int
            // cast. With both factors 1.5 the panel sits at x 219 and is 243 by 477.
            panelConNode00Sensor0.Location = new Point((int)(146f * MagnifXMainWindow), (int)(0f * MagnifYMainWindow));
            panelConNode00Sensor0.Size = new Size((int)(162f * MagnifXMainWindow), (int)(318f * MagnifYMainWindow));
            panelConNode00Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // A double-click on this child panel goes to the same handler as the node panel, so
            // saving and closing can start from the sensor area. A single click commits open
            // edits.
            panelConNode00Sensor0.DoubleClick += new EventHandler(panelConNode00_DoubleClick);
            panelConNode00Sensor0.Click += new EventHandler(panelConNode00Sensor0_Click);
            panelConNode00Sensor0.MouseHover += new EventHandler(panelConNode00Sensor0_MouseHover);
        }


        /// <summary>
        /// ドラッグされたボタンがパネル上に来た時、子機00 センサ0へ割り当てます。
        /// </summary>
        private void panelConNode00Sensor0_MouseHover(object sender, EventArgs e)
        {
            // Each flag is set by a drag from another panel. Hovering here consumes it and resets
            // it, so one drop assigns only once even if the mouse hovers again.
            if (ProductButtonDropped)                                           // 製品条件
            {
                // The destination is set to node 0 before each Assign call. The Assign methods can
                // then target this node.
                PDAT_M1Parameter.DestinationRemote = 0;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }

            if (NodeButtonDropped)                                              // 子機
            {
                PDAT_M1Parameter.DestinationRemote = 0;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            if (LotNumberButtonDropped)                                         // ロット番号
            {
                PDAT_M1Parameter.DestinationLot = 0;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }

            if (SensorButtonDropped)                                            // センサ
            {
                // A sensor drop targets both node 0 and sensor slot 0. The selection and content
                // panels it came from are closed afterwards.
                PDAT_M1Parameter.DestinationRemote = 0;
                PDAT_M1Parameter.DestinationSensor = 0;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }


        /// <summary>
        /// Clicking empty space on the panel is how open input boxes are confirmed. See
        /// Replace_Remote00Sensor0.
        /// </summary>
        private void panelConNode00Sensor0_Click(object sender, EventArgs e)
        {
            Replace_Remote00Sensor0();
        }


        /// <summary>
        /// 子機00 センサ0の有効チェックボックスを作成します。
        /// </summary>
        private void Creat_checkBoxNode00Sensor0Active()
        {
            // A previous check box is disposed so that repeated creation leaves only one on the
            // panel.
            if (checkBoxNode00Sensor0Active != null)
            {
                checkBoxNode00Sensor0Active.Dispose();
            }

            checkBoxNode00Sensor0Active = new CheckBox();
            panelConNode00Sensor0.Controls.Add(checkBoxNode00Sensor0Active);
            checkBoxNode00Sensor0Active.Location = new Point((int)(4f * MagnifXMainWindow), (int)(2f * MagnifYMainWindow));
            checkBoxNode00Sensor0Active.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            checkBoxNode00Sensor0Active.AutoSize = true;
            checkBoxNode00Sensor0Active.Text = NameConNodeSensor0Active;
            // The initial state comes from the stored Active flag. Toggling it writes back through
            // the Click handler.
            checkBoxNode00Sensor0Active.Checked = PDAT_M1Parameter.Remote[0].Sensor0.Active;
            checkBoxNode00Sensor0Active.Click += new EventHandler(checkBoxNode00Sensor0Active_Click);
        }


        private void checkBoxNode00Sensor0Active_Click(object sender, EventArgs e)
        {
            // Checking rebuilds the sensor panel contents through Init_panelConNode00Sensor0.
            // Unchecking removes them through Dispose_panelCondNode00Sensor0.
            if (checkBoxNode00Sensor0Active.Checked)
            {
                Init_panelConNode00Sensor0();
            }
            else
            {
                Dispose_panelCondNode00Sensor0();
            }

            // Active is stored after the panel is rebuilt or removed, and ParamChanged is set in
            // either direction.
            PDAT_M1Parameter.Remote[0].Sensor0.Active = checkBoxNode00Sensor0Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }


        /// <summary>
        /// 子機00 センサ0の種類ラベルを作成します。
        /// </summary>
        private void Creat_labelConNode00Sensor0Kind()
        {
            // Disposing and recreating keeps one kind label on the panel.
            if (labelConNode00Sensor0Kind != null)
            {
                labelConNode00Sensor0Kind.Dispose();
            }

            labelConNode00Sensor0Kind = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0Kind);
            labelConNode00Sensor0Kind.Location = new Point((int)(80f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));
            labelConNode00Sensor0Kind.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelConNode00Sensor0Kind.AutoSize = true;
            // Both the back color and the text are looked up from the current Kind, so the label
            // reflects the kind stored in the record.
            labelConNode00Sensor0Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);
            labelConNode00Sensor0Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);
            labelConNode00Sensor0Kind.Click += new EventHandler(labelConNode00Sensor0Kind_Click);
            labelConNode00Sensor0Kind.Visible = true;
        }


        private void labelConNode00Sensor0Kind_Click(object sender, EventArgs e)
        {
            // The label is hidden and the combobox is placed at the same point, so it appears to
            // turn into a drop-down.
            labelConNode00Sensor0Kind.Visible = false;
            Creat_conboBoxlabelConNode00Sensor0Kind();
        }


        /// <summary>
        /// 子機00 センサ0の種類を選ぶコンボボックスを作成します。
        /// </summary>
        private void Creat_conboBoxlabelConNode00Sensor0Kind()
        {
            // A combobox left open from an earlier click is disposed first, so only one exists at
            // a time.
            if (conboBoxlabelConNode00Sensor0Kind != null)
            {
                conboBoxlabelConNode00Sensor0Kind.Dispose();
            }

            conboBoxlabelConNode00Sensor0Kind = new ComboBox();
            panelConNode00Sensor0.Controls.Add(conboBoxlabelConNode00Sensor0Kind);
            // The location matches the kind label at (80, 3) in design units, so the combobox
            // covers the hidden label.
            conboBoxlabelConNode00Sensor0Kind.Location = new Point((int)(80f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));
            conboBoxlabelConNode00Sensor0Kind.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            conboBoxlabelConNode00Sensor0Kind.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            conboBoxlabelConNode00Sensor0Kind.SelectionChangeCommitted += new EventHandler(conboBoxlabelConNode00Sensor0Kind_SelectionChangeCommitted);
            conboBoxlabelConNode00Sensor0Kind.Items.Clear();
            // Text is set to the current kind name before the list is filled, so the box shows the
            // stored kind until a new item is committed.
            conboBoxlabelConNode00Sensor0Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);
            conboBoxlabelConNode00Sensor0Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("流量センサ");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("電流センサ");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("角度センサ");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("温度制御機");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("流量制御機");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("他の制御機");
            conboBoxlabelConNode00Sensor0Kind.Items.Add("未設定");
            conboBoxlabelConNode00Sensor0Kind.BringToFront();
            // BringToFront and Focus put the combobox above the hidden label and ready for
            // selection.
            conboBoxlabelConNode00Sensor0Kind.Focus();
        }


        /// <summary>
        /// センサの種類が変わった時、その種類の既定値を読み込み、ラベル表示を更新します。
        /// </summary>
        private void NeedToBeModifiedRemote00Sensor0()
        {
            // The whole Sensor0 record is replaced with what EnumData_SensorKind returns for the
            // newly set Kind. Info, location, limits, coefficients and calibration date edited
            // earlier are overwritten by those defaults.
            PDAT_M1Parameter.Remote[0].Sensor0 = PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);

            // These labels are used without null checks, so this must run only while the sensor-0
            // labels exist, as they do when the kind combobox has been opened from its label.
            labelConNode00Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo);
            labelConNode00Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation);
            labelConNode00Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor0.Percent);
            labelConNode00Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCA);
            labelConNode00Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCB);
            labelConNode00Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor0.CoefA);
            labelConNode00Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor0.CoefB);
            labelConNode00Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Day);
            labelConNode00Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMax);
            labelConNode00Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMin);
        }


        /// <summary>
        /// センサの種類が選ばれた時の処理です。<br />
        /// 割り当てられた種類と違えば確認してから変更します。
        /// </summary>
        private void conboBoxlabelConNode00Sensor0Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected item's text is turned back into a kind through EnumType_SensorType, so
            // the item strings must match the names that lookup knows.
            string kindName = conboBoxlabelConNode00Sensor0Kind.Items[conboBoxlabelConNode00Sensor0Kind.SelectedIndex].ToString();
            conboBoxlabelConNode00Sensor0Kind.Text = kindName;
            PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type kind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(kindName);

            // The choice is compared with the kind assigned to node 0's sensor 0, not with the
            // current Kind. For example, if the assigned kind is 圧力センサ and K型熱電対 is picked, the
            // user is warned and must confirm.
            if (kind != PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor0)     // 割り当てられた種類と違う場合
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, kindName), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // On Yes the kind is stored before NeedToBeModifiedRemote00Sensor0 runs,
                    // because that method loads defaults for the kind already in the record. On No
                    // nothing changes.
                    PDAT_M1Parameter.Remote[0].Sensor0.Kind = kind;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote00Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_M1Parameter.Remote[0].Sensor0.Kind != kind)          // 割り当て通りの種類に戻す場合
            {
                // The choice equals the assigned kind but not the current Kind, so the record is
                // set back to the assigned kind and its defaults are loaded without asking.
                PDAT_M1Parameter.Remote[0].Sensor0.Kind = kind;
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                NeedToBeModifiedRemote00Sensor0();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // This is reached when the chosen kind equals both the assigned and the current
                // kind. Defaults are reloaded only if the user answers Yes.
                NeedToBeModifiedRemote00Sensor0();                              // 同じ種類の既定値を読み直す
                PDAT_M1Parameter.ParamChanged = true;
            }

            // On every path, including No, the label is refreshed from the stored Kind and the
            // combobox is disposed. A refused change therefore leaves the old kind visible.
            labelConNode00Sensor0Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);
            labelConNode00Sensor0Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind);
            conboBoxlabelConNode00Sensor0Kind.Dispose();
            labelConNode00Sensor0Kind.Visible = true;
        }


        /// <summary>
        /// 子機00 センサ0の情報ラベルを作成します。
        /// </summary>
        private void Creat_labelConNode00Sensor0Info()
        {
            // Repeated creation disposes the earlier label so that only one info label is on the
            // panel.
            if (labelConNode00Sensor0Info != null)
            {
                labelConNode00Sensor0Info.Dispose();
            }

            labelConNode00Sensor0Info = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0Info);
            labelConNode00Sensor0Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            labelConNode00Sensor0Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sensor0Info.AutoSize = true;
            // FormatlabelConNodeSensorInfo wraps the stored SensorInfo. The same format is reused
            // wherever this label is refreshed.
            labelConNode00Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo);
            labelConNode00Sensor0Info.Click += new EventHandler(labelConNode00Sensor0Info_Click);
        }


        private void labelConNode00Sensor0Info_Click(object sender, EventArgs e)
        {
            // The text box is created at the label's position (2, 23) and the label is hidden. A
            // panel click or a right-click later brings the label back.
            Creat_textBoxConNode00Sensor0Info();
            labelConNode00Sensor0Info.Visible = false;
        }


        /// <summary>
        /// 子機00 センサ0の情報を入力するテキストボックスを作成します。
        /// </summary>
        private void Creat_textBoxConNode00Sensor0Info()
        {
            // An earlier text box is disposed so that a second click on the label does not stack
            // boxes.
            if (textBoxConNode00Sensor0Info != null)
            {
                textBoxConNode00Sensor0Info.Dispose();
            }

            textBoxConNode00Sensor0Info = new TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0Info);
            textBoxConNode00Sensor0Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            textBoxConNode00Sensor0Info.Size = new Size((int)(150f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00Sensor0Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            // The box starts with the stored text. This is why an empty box, when committed,
            // leaves SensorInfo unchanged.
            textBoxConNode00Sensor0Info.Text = PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo;
            textBoxConNode00Sensor0Info.BringToFront();
            textBoxConNode00Sensor0Info.Focus();
            textBoxConNode00Sensor0Info.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0Info_MouseClick);
            textBoxConNode00Sensor0Info.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0Info_MouseDoubleClick);
        }


        /// <summary>
        /// 左クリックで変更ありとし、右クリックで入力を取り消してラベル表示に戻します。
        /// </summary>
        private void textBoxConNode00Sensor0Info_MouseClick(object sender, MouseEventArgs e)
        {
            // Left click only marks a change. Right click discards the typed text, because the
            // label is rebuilt from the record and the box is disposed without copying. Other
            // buttons do nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    return;

                case MouseButtons.Right:
                    labelConNode00Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo);
                    labelConNode00Sensor0Info.Visible = true;
                    textBoxConNode00Sensor0Info.Dispose();
                    textBoxConNode00Sensor0Info = null;
                    return;
            }
        }
    }
}
