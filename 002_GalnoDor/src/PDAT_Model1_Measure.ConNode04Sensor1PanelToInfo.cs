/*
 * Builds the sensor-1 panel of remote node 4 inside panelConNode04 and handles its edits: an
 * outlined panel, an activation check box, a kind label that turns into a combo box, and an info
 * label that turns into a text box. Each Creat_ method disposes whatever control its field already
 * holds before making a new one, so it can be called again to rebuild. The panel must be created
 * first, because the other controls are added to panelConNode04Sensor1. Edits are written directly
 * into PDAT_M1Parameter.Remote[4].Sensor1 and raise PDAT_M1Parameter.ParamChanged. Hovering over
 * the panel while a drop-down flag is set points the pending selection at node 4, and clicking the
 * panel commits open editors through Replace_Remote04Sensor1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;           // フォントの変更に用いる（21 June 2016）．

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure
    {
        #region パネルの生成
        /// <summary>
        /// Position and size are design values scaled by the window magnification and truncated by
        /// the int cast. For example, with MagnifXMainWindow at 1.5 the x position is
        /// (int)(308*1.5)=462 and the width is (int)(162*1.5)=243.
        /// </summary>
        private void Creat_panelConNode04Sensor1()
        {
            // Disposing a WinForms control also removes it from its parent's Controls. A rebuild
            // therefore leaves one sensor-1 panel in panelConNode04, not two.
            if (this.panelConNode04Sensor1 != null) this.panelConNode04Sensor1.Dispose();
            this.panelConNode04Sensor1 = new Panel();
            this.panelConNode04.Controls.Add(this.panelConNode04Sensor1);
            this.panelConNode04Sensor1.Location = new Point((int)(308 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            this.panelConNode04Sensor1.Size = new System.Drawing.Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            this.panelConNode04Sensor1.BorderStyle = BorderStyle.FixedSingle;
            // Double-click is routed to the node-level handler panelConNode04_DoubleClick, so this
            // panel behaves like its parent for that gesture.
            this.panelConNode04Sensor1.DoubleClick += new System.EventHandler(this.panelConNode04_DoubleClick);
            this.panelConNode04Sensor1.Click += new System.EventHandler(this.panelConNode04Sensor1_Click);
            this.panelConNode04Sensor1.MouseHover += new System.EventHandler(this.panelConNode04Sensor1_MouseHover);
        }

        /// <summary>
        /// The four drop-down flags are tested independently, so one hover can serve more than one
        /// raised flag. Each branch clears its own flag, so later hovers do nothing until a menu is
        /// dropped again.
        /// </summary>
        private void panelConNode04Sensor1_MouseHover(object sender, EventArgs e)
        {
            //商品機器のセレクトメニューが開いていて, 別の商品機器選択メニューを選択したとき
            if (this.ProductButtonDropped)
            {
                // The destination is set to node 4 before Assign_ProductCondition receives it as
                // its argument.
                PDAT_M1Parameter.DestinationRemote = 4;
                this.Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                this.ProductButtonDropped = false;
            }

            //ノード型のセレクトメニューが開いていて, 別のノード型選択メニューを選択したとき
            if (this.NodeButtonDropped)
            {
                // Assign_RemoteNode takes no argument, so DestinationRemote has to be set before
                // the call.
                PDAT_M1Parameter.DestinationRemote = 4;
                this.Assign_RemoteNode();
                this.NodeButtonDropped = false;

                //リモート探査ノードの選択欄を消去する．
                this.Dispose_panelRemoteNodeSelect();

                //リモート探査ノードセレクトパネルを消去する．
                this.Dispose_panelRemoteNodeContent();
            }

            //ロット番号のセレクトメニューが開いていて， 別のロット番号を選択したとき．
            if (this.LotNumberButtonDropped)
            {
                // The lot branch writes DestinationLot instead of DestinationRemote, and passes it
                // on to Assign_LotNumberCondition.
                PDAT_M1Parameter.DestinationLot = 4;
                this.Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                this.LotNumberButtonDropped = false;
            }

            //センサーのセレクトメニューが開いていて, 別のセンサー様構造選択メニューを選択したとき．
            if (this.SensorButtonDropped)
            {
                // Both the node and the sensor destinations are written before
                // Assign_RemoteSensor, which takes no arguments.
                PDAT_M1Parameter.DestinationRemote = 4;
                // The sensor destination is set to 1, this panel's sensor.
                PDAT_M1Parameter.DestinationSensor = 1;
                this.Assign_RemoteSensor();
                this.SensorButtonDropped = false;

                //リモート探査センサー様構造の選択欄を消去する．
                this.Dispose_panelRemoteSensorSelect();

                //リモート探査センサーパネルを消去する．
                this.Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// A click on the panel body commits and closes every editor that is open for this sensor.
        /// </summary>
        private void panelConNode04Sensor1_Click(object sender, System.EventArgs e)
        {
            //リモート機器のラベルを置き換えるプログラム
            this.Replace_Remote04Sensor1();
        }

        #endregion

        #region パネル内トピックスの生成
        /// <summary>
        /// The initial tick mirrors the stored Active flag of Remote[4].Sensor1, and the font is 9
        /// points scaled by MagnifFontSize.
        /// </summary>
        private void Creat_checkBoxNode04Sensor1Active()
        {
            if (this.checkBoxNode04Sensor1Active != null) this.checkBoxNode04Sensor1Active.Dispose();
            this.checkBoxNode04Sensor1Active = new CheckBox();
            this.panelConNode04Sensor1.Controls.Add(this.checkBoxNode04Sensor1Active);
            this.checkBoxNode04Sensor1Active.Location = new Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            this.checkBoxNode04Sensor1Active.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            this.checkBoxNode04Sensor1Active.AutoSize = true;
            this.checkBoxNode04Sensor1Active.Text = NameConNodeSensor1Active;
            this.checkBoxNode04Sensor1Active.Checked = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            this.checkBoxNode04Sensor1Active.Click += new System.EventHandler(this.checkBoxNode04Sensor1Active_Click);
        }

        /// <summary>
        /// A WinForms CheckBox toggles Checked before it raises Click, so Checked here is already
        /// the new state. Ticking rebuilds the sensor's contents and unticking disposes them, and
        /// the new state is then stored and marked as changed.
        /// </summary>
        private void checkBoxNode04Sensor1Active_Click(object sender, System.EventArgs e)
        {
            if (this.checkBoxNode04Sensor1Active.Checked)
            {
                this.Init_panelConNode04Sensor1();
            }
            else
            {
                this.Dispose_panelCondNode04Sensor1();
            }

            PDAT_M1Parameter.Remote[4].Sensor1.Active = this.checkBoxNode04Sensor1Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion

        #region パネル内Kindの生成
        /// <summary>
        /// The label's colour and text both come from PDAT_C1Constant lookups on the stored Kind,
        /// so they always match the parameter and not the last combo choice.
        /// </summary>
        private void Creat_labelConNode04Sensor1Kind()
        {
            if (this.labelConNode04Sensor1Kind != null) this.labelConNode04Sensor1Kind.Dispose();
            this.labelConNode04Sensor1Kind = new Label();
            this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1Kind);
            this.labelConNode04Sensor1Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            this.labelConNode04Sensor1Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.labelConNode04Sensor1Kind.AutoSize = true;
            this.labelConNode04Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
            this.labelConNode04Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
            this.labelConNode04Sensor1Kind.Click += new System.EventHandler(this.labelConNode04Sensor1Kind_Click);
            this.labelConNode04Sensor1Kind.Visible = true;
        }

        /// <summary>
        /// The label is hidden and a combo box is placed at the same scaled point (80, 3), so the
        /// editor appears in the label's place.
        /// </summary>
        private void labelConNode04Sensor1Kind_Click(object sender, EventArgs e)
        {
            this.labelConNode04Sensor1Kind.Visible = false;
            this.Creat_conboBoxlabelConNode04Sensor1Kind();
        }
        
        /// <summary>
        /// The combo box shows the current kind name as its text and offers 16 fixed entries. The
        /// commit handler passes the chosen entry's text to PDAT_C1Constant.EnumType_SensorType to
        /// get the kind.
        /// </summary>
        private void Creat_conboBoxlabelConNode04Sensor1Kind()
        {
            if (this.conboBoxlabelConNode04Sensor1Kind != null) this.conboBoxlabelConNode04Sensor1Kind.Dispose();
            this.conboBoxlabelConNode04Sensor1Kind = new ComboBox();
            this.panelConNode04Sensor1.Controls.Add(this.conboBoxlabelConNode04Sensor1Kind);
            this.conboBoxlabelConNode04Sensor1Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            this.conboBoxlabelConNode04Sensor1Kind.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.conboBoxlabelConNode04Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            // SelectionChangeCommitted fires only on a user choice, not when Text is set in code
            // just below, so filling the box does not trigger a commit.
            conboBoxlabelConNode04Sensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode04Sensor1Kind_SelectionChangeCommitted);
            this.conboBoxlabelConNode04Sensor1Kind.Items.Clear();
            this.conboBoxlabelConNode04Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("K型熱電対");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("圧力センサ");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("湿度センサ");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("流量センサ");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("電流センサ");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("加速度センサ");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("角度センサ");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("他のセンサ");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("温度制御機");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("圧力制御機");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("湿度制御機");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("流量制御機");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("酸素制御機");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("炭酸ガス制御機");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("他の制御機");
            this.conboBoxlabelConNode04Sensor1Kind.Items.Add("未設定");
            this.conboBoxlabelConNode04Sensor1Kind.BringToFront();
        }

        /// <summary>
        /// Resets the sensor to the defaults for its current Kind and refreshes every content label
        /// from the new record, so Kind must be set before the call. The calibration label gets
        /// year, month and day as three separate format arguments.
        /// </summary>
        private void NeedToBeModifiedRemote04Sensor1()
        {
            // The whole Sensor1 record is replaced by what EnumData_SensorKind returns. Any info,
            // location, limits or coefficients that were entered are replaced along with it.
            PDAT_M1Parameter.Remote[4].Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);

            this.labelConNode04Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo);
            this.labelConNode04Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation);
            // The range labels use a kind-dependent format from EnumFormat_SensorKind(kind, 0),
            // with the value and Unit as arguments.
            this.labelConNode04Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            this.labelConNode04Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            this.labelConNode04Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            this.labelConNode04Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            this.labelConNode04Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor1.Unit);
            this.labelConNode04Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor1.Percent);
            this.labelConNode04Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCA);
            this.labelConNode04Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCB);
            this.labelConNode04Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor1.CoefA);
            this.labelConNode04Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor1.CoefB);
            this.labelConNode04Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Day);
            this.labelConNode04Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMax);
            this.labelConNode04Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMin);
        }

        /// <summary>
        /// Handles three cases. If the choice differs from the kind assigned to node 4's sensor 1,
        /// it asks for confirmation and, on Yes, sets Kind and resets to defaults. If the choice
        /// equals the assigned kind but not the current Kind, it switches without asking. If it
        /// equals both, it only offers a reset to defaults.
        /// </summary>
        private void conboBoxlabelConNode04Sensor1Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            string WorkStr = this.conboBoxlabelConNode04Sensor1Kind.Items[this.conboBoxlabelConNode04Sensor1Kind.SelectedIndex].ToString();
            this.conboBoxlabelConNode04Sensor1Kind.Text = WorkStr;
            PDAT_C1Constant.SensorKind_Type WorkKind = PDAT_C1Constant.EnumType_SensorType(WorkStr);

            // Example: the assigned kind is the K thermocouple and the user picks the pressure
            // sensor. The kinds differ, so the warning dialog runs and nothing changes unless Yes
            // is pressed.
            if (WorkKind != PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor1)
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, WorkStr), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    PDAT_M1Parameter.Remote[4].Sensor1.Kind = WorkKind;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote04Sensor1();

                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else
            {
                // Here the choice is the assigned kind, so moving back to it needs no
                // confirmation.
                if (PDAT_M1Parameter.Remote[4].Sensor1.Kind != WorkKind)
                {
                    PDAT_M1Parameter.Remote[4].Sensor1.Kind = WorkKind;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote04Sensor1();

                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {
                    //センサーの構成は変更しなくても，デフォルトに変更することはしても良い．
                    if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        NeedToBeModifiedRemote04Sensor1();
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }
            // The label is refreshed on every path, including a No answer, so it shows the stored
            // Kind and not the rejected choice.
            this.labelConNode04Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
            this.labelConNode04Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
            // The combo box is disposed and the label shown again, which ends the edit whatever
            // the outcome.
            this.conboBoxlabelConNode04Sensor1Kind.Dispose();
            this.labelConNode04Sensor1Kind.Visible = true;
            // ParamChanged is raised unconditionally at the end, even when the user declined every
            // change.
            PDAT_M1Parameter.ParamChanged = true;
        }

        #endregion

        #region パネル内Infoの生成
        /// <summary>
        /// The info label sits at scaled point (2, 23) in an 8-point font and shows SensorInfo
        /// through FormatlabelConNodeSensorInfo.
        /// </summary>
        private void Creat_labelConNode04Sensor1Info()
        {
            if (this.labelConNode04Sensor1Info != null) this.labelConNode04Sensor1Info.Dispose();
            this.labelConNode04Sensor1Info = new Label();
            this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1Info);
            this.labelConNode04Sensor1Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            this.labelConNode04Sensor1Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode04Sensor1Info.AutoSize = true;
            this.labelConNode04Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo);
            this.labelConNode04Sensor1Info.Click += new System.EventHandler(this.labelConNode04Sensor1Info_Click);
        }

        /// <summary>
        /// The text box is built at the label's position before the label is hidden, so the area is
        /// never left empty.
        /// </summary>
        private void labelConNode04Sensor1Info_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode04Sensor1Info();
            this.labelConNode04Sensor1Info.Visible = false;
        }
        /// <summary>
        /// The text box is 150 by 20 design units and is prefilled with the raw SensorInfo, not the
        /// formatted label text. BringToFront keeps it above the hidden label.
        /// </summary>
        private void Creat_textBoxConNode04Sensor1Info()
        {
            if (this.textBoxConNode04Sensor1Info != null) this.textBoxConNode04Sensor1Info.Dispose();
            this.textBoxConNode04Sensor1Info = new TextBox();
            this.panelConNode04Sensor1.Controls.Add(this.textBoxConNode04Sensor1Info);
            this.textBoxConNode04Sensor1Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            this.textBoxConNode04Sensor1Info.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode04Sensor1Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode04Sensor1Info.Text = PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo;
            this.textBoxConNode04Sensor1Info.BringToFront();
            this.textBoxConNode04Sensor1Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor1Info_MouseClick);
            this.textBoxConNode04Sensor1Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor1Info_MouseDoubleClick);
        }
        /// <summary>
        /// A left click only marks the parameters as changed. A right click abandons the edit: the
        /// label is rebuilt from the stored value, and the text box is disposed and its field
        /// nulled so that Replace_Remote04Sensor1 will not commit its text.
        /// </summary>
        private void textBoxConNode04Sensor1Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    this.labelConNode04Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo);
                    this.labelConNode04Sensor1Info.Visible = true;
                    this.textBoxConNode04Sensor1Info.Dispose();
                    this.textBoxConNode04Sensor1Info = null;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A left double-click commits the text and a right double-click discards it. In both cases
        /// the label is then rewritten from SensorInfo and shown.
        /// </summary>
        private void textBoxConNode04Sensor1Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty text box leaves the previous SensorInfo in place, so information
                    // cannot be cleared to an empty string this way.
                    if (this.textBoxConNode04Sensor1Info.Text != "") PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo = this.textBoxConNode04Sensor1Info.Text;
                    this.textBoxConNode04Sensor1Info.Dispose();
                    this.textBoxConNode04Sensor1Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    this.textBoxConNode04Sensor1Info.Dispose();
                    this.textBoxConNode04Sensor1Info = null;
                    break;
                default:
                    break;
            }
            this.labelConNode04Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor1.SensorInfo);
            this.labelConNode04Sensor1Info.Visible = true;
        }
        #endregion

    }
}
