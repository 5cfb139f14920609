/*
 * Lets the user view and edit the settings of sensor 1 on remote node 2 inside a panel created at
 * run time in the measurement form. Labels show values read from
 * PDAT_M1Parameter.Remote[2].Sensor1. Clicking a label swaps in a text box or combo box in its
 * place, and clicking the panel background calls Replace_Remote02Sensor1, which writes every open
 * editor back into that record, disposes it and refreshes the labels. A kind change passes through
 * confirmation dialogs and then reloads the whole sensor record for the new kind. Hovering the
 * panel also completes drops flagged elsewhere in the form, targeting this node and sensor.
 */
using System;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        /// <summary>
        /// Commits and closes every editor that is open on this panel, then refreshes each label
        /// from the stored sensor record. Each field follows the same pattern: if its text box
        /// field is non-null, parse and store, set ParamChanged, dispose it and null the field,
        /// then rewrite the matching label from the stored value whether or not an editor was open.
        /// Because it only checks for null, it is safe to call when no editor is open, as the panel
        /// Click handler does.
        /// </summary>
        private void Replace_Remote02Sensor1()
        {
            // Shared out target for every double parse below. TryParse overwrites it on each call,
            // so its starting value is never stored.
            double dbl = 0.0f;

            // The kind combo box is disposed but its field is not cleared, so this check stays
            // true on later calls and the kind label is shown again each time.
            if (conboBoxlabelConNode02Sensor1Kind != null)
            {
                conboBoxlabelConNode02Sensor1Kind.Dispose();
                labelConNode02Sensor1Kind.Visible = true;
            }
            // The kind name is refreshed even when no combo box was open, so a kind stored
            // elsewhere still shows here.
            if (labelConNode02Sensor1Kind != null)
            {
                labelConNode02Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            }
            // センサの見出し
            if (textBoxConNode02Sensor1Info != null)
            {
                // An empty box leaves the stored text as it was, so clearing the box cannot blank
                // the heading. Any non-empty text, even spaces only, replaces it.
                if (textBoxConNode02Sensor1Info.Text != "") PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo = textBoxConNode02Sensor1Info.Text;
                // Set whenever an editor was open, even if the stored value ended up the same.
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode02Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo);
                labelConNode02Sensor1Info.Visible = true;
                // The field is set to null after Dispose so the next call treats this editor as
                // closed and does not read a disposed box again.
                textBoxConNode02Sensor1Info.Dispose();
                textBoxConNode02Sensor1Info = null;
            }
            // センサの位置
            if (textBoxConNode02Sensor1Location != null)
            {
                if (textBoxConNode02Sensor1Location.Text != "") PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation = textBoxConNode02Sensor1Location.Text;
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode02Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation);
                labelConNode02Sensor1Location.Visible = true;
                textBoxConNode02Sensor1Location.Dispose();
                textBoxConNode02Sensor1Location = null;
            }
            // Refreshes the heading label a second time so it is updated even on calls where no
            // heading editor was open.
            if (labelConNode02Sensor1Info != null)
            {
                labelConNode02Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo);
            }
            // ディスプレイ最大値
            if (textBoxConNode02Sensor1DisplayMax != null)
            {
                // Unparsable or empty text makes TryParse return false, so the stored DisplayMax
                // keeps its old value. The box is still closed and ParamChanged is still set
                // below.
                if (double.TryParse(textBoxConNode02Sensor1DisplayMax.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1DisplayMax.Dispose();
                textBoxConNode02Sensor1DisplayMax = null;
                labelConNode02Sensor1DisplayMax.Visible = true;
            }
            if (labelConNode02Sensor1DisplayMax != null)
            {
                // The format string is chosen by the sensor's kind with a second argument of 0,
                // and it receives the value and the unit as its two arguments, so two kinds can
                // show the same number differently.
                labelConNode02Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            }
            // ディスプレイ最小値
            if (textBoxConNode02Sensor1DisplayMin != null)
            {
                // Same commit pattern as DisplayMax. There is no check against DisplayMax, so a
                // minimum above the maximum is stored as typed.
                if (double.TryParse(textBoxConNode02Sensor1DisplayMin.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1DisplayMin.Dispose();
                textBoxConNode02Sensor1DisplayMin = null;
                labelConNode02Sensor1DisplayMin.Visible = true;
            }
            if (labelConNode02Sensor1DisplayMin != null)
            {
                labelConNode02Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            }
            // 許容上限値
            if (textBoxConNode02Sensor1PermittedMax != null)
            {
                // Parsed and stored like the display range. Nothing here compares PermittedMax
                // with PermittedMin.
                if (double.TryParse(textBoxConNode02Sensor1PermittedMax.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1PermittedMax.Dispose();
                textBoxConNode02Sensor1PermittedMax = null;
                labelConNode02Sensor1PermittedMax.Visible = true;
            }
            if (labelConNode02Sensor1PermittedMax != null)
            {
                labelConNode02Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            }
            // 許容下限値
            if (textBoxConNode02Sensor1PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode02Sensor1PermittedMin.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1PermittedMin.Dispose();
                textBoxConNode02Sensor1PermittedMin = null;
                labelConNode02Sensor1PermittedMin.Visible = true;
            }
            if (labelConNode02Sensor1PermittedMin != null)
            {
                labelConNode02Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            }
            // 測定単位
            if (comboBoxConNode02Sensor1Unit != null)
            {
                // Unit editing uses a combo box that only gets disposed here. Its value is not
                // read in this method, so the unit label is rebuilt only from what is already
                // stored in Unit.
                comboBoxConNode02Sensor1Unit.Dispose();
                labelConNode02Sensor1Unit.Visible = true;
            }
            if (labelConNode02Sensor1Unit != null)
            {
                labelConNode02Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            }
            // 割合
            if (textBoxConNode02Sensor1Percent != null)
            {
                // Percent is a float field, so it is parsed with float.TryParse. For example,
                // "12.5" stores 12.5f, while "abc" leaves the stored value as it was.
                float flt = 0.0f;
                if (float.TryParse(textBoxConNode02Sensor1Percent.Text, out flt))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.Percent = flt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1Percent.Dispose();
                textBoxConNode02Sensor1Percent = null;
            }
            if (labelConNode02Sensor1Percent != null)
            {
                labelConNode02Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor1.Percent);
            }
            // ADCA値
            if (textBoxConNode02Sensor1ADCA != null)
            {
                // ADCA is parsed as a double, so text such as "1.2e-4" is accepted as well as
                // plain decimals.
                if (double.TryParse(textBoxConNode02Sensor1ADCA.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.ADCA = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1ADCA.Dispose();
                textBoxConNode02Sensor1ADCA = null;
            }
            if (labelConNode02Sensor1ADCA != null)
            {
                // Shown with eight fixed decimals. For example, 0.000123456789 is shown as
                // "0.00012346" after rounding.
                labelConNode02Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCA);
            }
            // ADCB値
            if (textBoxConNode02Sensor1ADCB != null)
            {
                if (double.TryParse(textBoxConNode02Sensor1ADCB.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.ADCB = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1ADCB.Dispose();
                textBoxConNode02Sensor1ADCB = null;
            }
            if (labelConNode02Sensor1ADCB != null)
            {
                // Shown with six fixed decimals. For example, 1.5 is shown as "1.500000".
                labelConNode02Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCB);
            }
            // 計算係数Ａ
            if (textBoxConNode02Sensor1CoefA != null)
            {
                if (double.TryParse(textBoxConNode02Sensor1CoefA.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.CoefA = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1CoefA.Dispose();
                textBoxConNode02Sensor1CoefA = null;
            }
            if (labelConNode02Sensor1CoefA != null)
            {
                labelConNode02Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor1.CoefA);
            }
            // 計算係数Ｂ
            if (textBoxConNode02Sensor1CoefB != null)
            {
                if (double.TryParse(textBoxConNode02Sensor1CoefB.Text, out dbl))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.CoefB = dbl;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1CoefB.Dispose();
                textBoxConNode02Sensor1CoefB = null;
            }
            if (labelConNode02Sensor1CoefB != null)
            {
                labelConNode02Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor1.CoefB);
            }
            // 前回校正日
            if (labelConNode02Sensor1LastCalibrated != null)
            {
                // Year, month and day are passed as three separate arguments, so the format string
                // decides their order and padding.
                labelConNode02Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                    PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Day);
            }
            // センサの確認用電圧高
            if (textBoxConNode02Sensor1VoltageMax != null)
            {
                // The flt declared here is scoped to this block. VoltageMin below declares its
                // own, so the two never share a parse result.
                float flt = 0.0f;
                if (float.TryParse(textBoxConNode02Sensor1VoltageMax.Text, out flt))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.VoltageMax = flt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1VoltageMax.Dispose();
                textBoxConNode02Sensor1VoltageMax = null;
            }
            if (labelConNode02Sensor1VoltageMax != null)
            {
                // The one-decimal format rounds the display. For example, 4.96 is shown as "5.0 V"
                // while the stored float keeps 4.96.
                labelConNode02Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMax);
            }
            // センサの確認用電圧低
            if (textBoxConNode02Sensor1VoltageMin != null)
            {
                float flt = 0.0f;

                if (float.TryParse(textBoxConNode02Sensor1VoltageMin.Text, out flt))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.VoltageMin = flt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1VoltageMin.Dispose();
                textBoxConNode02Sensor1VoltageMin = null;
            }
            if (labelConNode02Sensor1VoltageMin != null)
            {
                labelConNode02Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMin);
            }
            // 測定平均サンプルポイント数
            if (textBoxConNode02Sensor1AveragePoint != null)
            {
                // Integer fields use int.TryParse. Text such as "3.5" or "" fails, so AveragePoint
                // keeps its old value.
                int i = 0;

                if (int.TryParse(textBoxConNode02Sensor1AveragePoint.Text, out i))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.AveragePoint = i;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1AveragePoint.Dispose();
                textBoxConNode02Sensor1AveragePoint = null;
                // Unlike the fields above, this label is rewritten only inside the block, so it is
                // refreshed only when its text box was open.
                labelConNode02Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor1.AveragePoint);
            }
            // 測定平均回数
            if (textBoxConNode02Sensor1AverageCount != null)
            {
                int i = 0;

                if (int.TryParse(textBoxConNode02Sensor1AverageCount.Text, out i))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.AverageCount = i;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1AverageCount.Dispose();
                textBoxConNode02Sensor1AverageCount = null;
                // Same integer pattern as AveragePoint. The label is refreshed only when the
                // editor was open.
                labelConNode02Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor1.AverageCount);
            }
            // ADC値許容値
            if (textBoxConNode02Sensor1ADCPermit != null)
            {
                int i = 0;

                if (int.TryParse(textBoxConNode02Sensor1ADCPermit.Text, out i))
                {
                    PDAT_M1Parameter.Remote[2].Sensor1.ADCPermit = i;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor1ADCPermit.Dispose();
                textBoxConNode02Sensor1ADCPermit = null;
                // ADCPermit follows the same integer pattern. This is the last editor handled
                // here, and the method ends after it.
                labelConNode02Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor1.ADCPermit);
            }
        }

        /// <summary>
        /// パネルのダイナミック生成
        /// </summary>
        private void Creat_panelConNode02Sensor1()
        {
            // Re-creating the panel disposes the old one first, together with any child controls
            // already added to it. Every Creat_ method for this sensor adds its control to this
            // field, so the panel must be created before they run.
            if (panelConNode02Sensor1 != null) panelConNode02Sensor1.Dispose();
            panelConNode02Sensor1 = new Panel();
            panelConNode02.Controls.Add(panelConNode02Sensor1);
            // Design-time coordinates are scaled by the window magnification and truncated by the
            // int cast. For example, with MagnifXMainWindow = 1.25, x = (int)385.0 = 385.
            panelConNode02Sensor1.Location = new System.Drawing.Point((int)(308 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            // For example, with both magnifications at 1.5, the panel becomes 243 by 477 pixels.
            panelConNode02Sensor1.Size = new System.Drawing.Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode02Sensor1.BorderStyle = BorderStyle.FixedSingle;
            // A double-click on this sensor panel is routed to the parent node panel's handler,
            // while a single click commits this sensor's editors.
            panelConNode02Sensor1.DoubleClick += new System.EventHandler(this.panelConNode02_DoubleClick);
            panelConNode02Sensor1.Click += new System.EventHandler(this.panelConNode02Sensor1_Click);
            panelConNode02Sensor1.MouseHover += new System.EventHandler(this.panelConNode02Sensor1_MouseHover);
        }

        /// <summary>
        /// Hover is how drops started elsewhere in the form are completed on this panel. Each flag
        /// is checked independently, so several pending drops would all be applied in one hover, in
        /// the order product, node, lot, sensor.
        /// </summary>
        private void panelConNode02Sensor1_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                // Clearing the flag makes the assignment happen once, so later hovers over the
                // panel do nothing.
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                // リモートノードの代入
                PDAT_M1Parameter.DestinationRemote = 2;
                // DestinationRemote is set before the call, so the chosen node index is already in
                // the shared parameters when Assign_RemoteNode runs. The select and content panels
                // are disposed afterwards.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // A lot drop sets DestinationLot, not DestinationRemote, to 2, and passes that
                // value to Assign_LotNumberCondition.
                PDAT_M1Parameter.DestinationLot = 2;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // リモートのセンサ
            if (SensorButtonDropped)
            {
                // リモート選択の代入
                PDAT_M1Parameter.DestinationRemote = 2;
                // センサ選択の代入
                PDAT_M1Parameter.DestinationSensor = 1;
                // Both the remote index 2 and the sensor index 1 are written first, so this drop
                // always targets the sensor this panel shows.
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// panelConNode02Sensor1のクリックイベントです
        /// 1999/11/24Ver1.02A
        /// </summary>
        private void panelConNode02Sensor1_Click(object sender, EventArgs e)
        {
            // デフォルトのセンシングパラメータを表示(センシングパラメータ１専用)
            Replace_Remote02Sensor1();
        }
        /// <summary>
        /// checkBoxNode02Sensor1Activeのパラメータ
        /// 1999/11/24Ver1.02A
        /// </summary>
        private void Creat_checkBoxNode02Sensor1Active()
        {
            // The check box is placed at the top-left of the sensor panel and starts in the stored
            // Active state.
            if (checkBoxNode02Sensor1Active != null) checkBoxNode02Sensor1Active.Dispose();
            checkBoxNode02Sensor1Active = new CheckBox();
            panelConNode02Sensor1.Controls.Add(checkBoxNode02Sensor1Active);
            checkBoxNode02Sensor1Active.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode02Sensor1Active.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode02Sensor1Active.AutoSize = true;
            checkBoxNode02Sensor1Active.Text = NameConNodeSensor1Active;
            checkBoxNode02Sensor1Active.Checked = PDAT_M1Parameter.Remote[2].Sensor1.Active;
            checkBoxNode02Sensor1Active.Click += new System.EventHandler(this.checkBoxNode02Sensor1Active_Click);
        }

        /// <summary>
        /// checkBoxNode02Sensor1Activeのクリックイベントです
        /// 1999/11/24Ver1.02A
        /// </summary>
        private void checkBoxNode02Sensor1Active_Click(object sender, EventArgs e)
        {
            // With AutoCheck on, a WinForms CheckBox toggles Checked before it raises Click, so
            // this reads the new state. Checking rebuilds the panel contents and unchecking
            // disposes them.
            if (checkBoxNode02Sensor1Active.Checked)
            {
                Init_panelConNode02Sensor1();
            }
            else
            {
                Dispose_panelCondNode02Sensor1();
            }
            // センサ１の使用・未使用代入
            PDAT_M1Parameter.Remote[2].Sensor1.Active = checkBoxNode02Sensor1Active.Checked;
            // The Active flag is stored after the panel is rebuilt or torn down, and ParamChanged
            // is set on every click.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// センサ１のタイトル表示
        /// 1999/11/24Ver1.02A
        /// </summary>
        private void Creat_labelConNode02Sensor1Kind()
        {
            // The kind label's background colour and text both come from the stored Kind, so the
            // colour marks the sensor type at a glance.
            if (labelConNode02Sensor1Kind != null) labelConNode02Sensor1Kind.Dispose();
            labelConNode02Sensor1Kind = new Label();
            panelConNode02Sensor1.Controls.Add((Control)labelConNode02Sensor1Kind);
            labelConNode02Sensor1Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode02Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode02Sensor1Kind.AutoSize = true;
            labelConNode02Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            labelConNode02Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            labelConNode02Sensor1Kind.Click += new System.EventHandler(this.labelConNode02Sensor1Kind_Click);
            labelConNode02Sensor1Kind.Visible = true;
        }
        private void labelConNode02Sensor1Kind_Click(object sender, EventArgs e)
        {
            // The label is hidden and a combo box is placed at the same scaled point (80, 3), so
            // the editor appears in its place.
            labelConNode02Sensor1Kind.Visible = false;
            Creat_conboBoxlabelConNode02Sensor1Kind();
        }

        /// <summary>
        /// センサの設定(センサの個数分の見出し)
        /// 1999/11/24Ver1.02A
        /// </summary>
        private void Creat_conboBoxlabelConNode02Sensor1Kind()
        {
            // Any earlier combo box is disposed first, so repeated clicks on the label never stack
            // editors.
            if (conboBoxlabelConNode02Sensor1Kind != null) conboBoxlabelConNode02Sensor1Kind.Dispose();
            conboBoxlabelConNode02Sensor1Kind = new ComboBox();
            panelConNode02Sensor1.Controls.Add((Control)conboBoxlabelConNode02Sensor1Kind);
            conboBoxlabelConNode02Sensor1Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode02Sensor1Kind.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode02Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            conboBoxlabelConNode02Sensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode02Sensor1Kind_SelectionChangeCommitted);
            // Text is set to the current kind name before the items are added, so the box opens
            // showing the stored kind even if no item is selected.
            conboBoxlabelConNode02Sensor1Kind.Items.Clear();
            conboBoxlabelConNode02Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            // The commit handler passes the chosen item's text to EnumType_SensorType, so changing
            // any of these sixteen strings changes the value it receives.
            conboBoxlabelConNode02Sensor1Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("流量センサ");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("電流センサ");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("角度センサ");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("温度制御機");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("流量制御機");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("他の制御機");
            conboBoxlabelConNode02Sensor1Kind.Items.Add("未設定");
            // Brings the combo box above sibling controls in the panel so nothing covers it while
            // the user picks.
            conboBoxlabelConNode02Sensor1Kind.BringToFront();
        }

        /// <summary>
        /// 設定センサが変わったことに対する修正
        /// 1999/11/24Ver1.02A
        /// </summary>
        private void NeedToBeModifiedRemote02Sensor1()
        {
            // Replaces the whole Sensor1 record with what EnumData_SensorKind returns for the
            // current Kind. Values entered earlier, such as the heading, location or coefficients,
            // are overwritten. Every label is then rewritten without null checks, so all of these
            // labels must already exist when this runs.
            PDAT_M1Parameter.Remote[2].Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            labelConNode02Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo);
            labelConNode02Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation);
            labelConNode02Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor1.Unit);
            labelConNode02Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor1.Percent);
            labelConNode02Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCA);
            labelConNode02Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCB);
            labelConNode02Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor1.CoefA);
            labelConNode02Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor1.CoefB);
            labelConNode02Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Day);
            labelConNode02Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMax);
            labelConNode02Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMin);
            labelConNode02Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor1.AveragePoint);
            labelConNode02Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor1.AverageCount);
            labelConNode02Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor1.ADCPermit);
        }
        /// <summary>
        /// センサの設定が変わったときのイベント
        /// 1999/11/24Ver1.02A
        /// </summary>
        private void conboBoxlabelConNode02Sensor1Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string str;
            PDAT_C1Constant.SensorKind_Type p;

            // SelectionChangeCommitted fires after the user picks an item, so SelectedIndex points
            // at that item. Its text is mapped back to a kind value.
            str = conboBoxlabelConNode02Sensor1Kind.Items[conboBoxlabelConNode02Sensor1Kind.SelectedIndex].ToString();
            conboBoxlabelConNode02Sensor1Kind.Text = str;
            p = PDAT_C1Constant.EnumType_SensorType(str);
            // There are three cases. If the picked kind differs from the kind assigned to this
            // slot, a warning asks first and nothing changes on No. If it matches the assigned
            // kind but differs from the current kind, it is applied without a question. If it
            // equals both, the user is asked whether to reload the defaults. For example, with a
            // pressure sensor assigned and stored, picking the humidity sensor takes the warning
            // path.
            if (p != (PDAT_C1Constant.SensorKind_Type)PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor1)
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, str), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // センサ種別の代入
                    PDAT_M1Parameter.Remote[2].Sensor1.Kind = p;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote02Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_M1Parameter.Remote[2].Sensor1.Kind != p)
            {
                // センサ種別の代入
                PDAT_M1Parameter.Remote[2].Sensor1.Kind = p;
                // Matching the assigned kind needs no confirmation. The notice is shown and the
                // record is reset for the new kind.
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                NeedToBeModifiedRemote02Sensor1();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else
            {
                // The same kind was re-picked, so Yes only reloads that kind's defaults and No
                // leaves the record untouched.
                if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    NeedToBeModifiedRemote02Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            // The label is refreshed from the stored Kind, so if the user declined, it still shows
            // the old kind.
            labelConNode02Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            labelConNode02Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
            // The combo box is closed in every case, so each kind edit lasts for one selection.
            conboBoxlabelConNode02Sensor1Kind.Dispose();
            labelConNode02Sensor1Kind.Visible = true;
            // Set even when every dialog was declined, so reopening and closing the combo box
            // alone marks the parameters as changed.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// センサ情報
        /// 1999/11/25Ver1.02A
        /// </summary>
        private void Creat_labelConNode02Sensor1Info()
        {
            // ノードの見出し
            if (labelConNode02Sensor1Info != null) labelConNode02Sensor1Info.Dispose();
            labelConNode02Sensor1Info = new Label();
            panelConNode02Sensor1.Controls.Add((Control)labelConNode02Sensor1Info);
            // The heading label sits at scaled point (2, 23). Its text box is created at the same
            // point, so it covers the label while editing.
            labelConNode02Sensor1Info.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            labelConNode02Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor1Info.AutoSize = true;
            labelConNode02Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo);
            labelConNode02Sensor1Info.Click += new System.EventHandler(this.labelConNode02Sensor1Info_Click);
        }
        private void labelConNode02Sensor1Info_Click(object sender, EventArgs e)
        {
            // ノードの文字テキストの生成
            Creat_textBoxConNode02Sensor1Info();
            // The text box is created before the label is hidden, so the area is never left
            // without a control.
            labelConNode02Sensor1Info.Visible = false;
        }
        private void Creat_textBoxConNode02Sensor1Info()
        {
            // Any earlier heading text box is disposed before a new one is made, so only one can
            // exist at a time.
            if (textBoxConNode02Sensor1Info != null) textBoxConNode02Sensor1Info.Dispose();
            textBoxConNode02Sensor1Info = new TextBox();
            panelConNode02Sensor1.Controls.Add((Control)textBoxConNode02Sensor1Info);
            textBoxConNode02Sensor1Info.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            textBoxConNode02Sensor1Info.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The box starts with the stored heading, so committing it unchanged stores the same
            // text again.
            textBoxConNode02Sensor1Info.Text = PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo;
            textBoxConNode02Sensor1Info.BringToFront();
            // Focus is given right away so the user can type without clicking into the box.
            textBoxConNode02Sensor1Info.Focus();
            textBoxConNode02Sensor1Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode02Sensor1Info_MouseClick);
            textBoxConNode02Sensor1Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode02Sensor1Info_MouseDoubleClick);
        }
        /// <summary>
        /// ノードの見出し
        /// 1999/11/25Ver1.02A
        /// </summary>
        private void textBoxConNode02Sensor1Info_MouseClick(object sender, MouseEventArgs e)
        {
            // A single click never stores the text. A left click only sets ParamChanged, a right
            // click cancels, and other buttons do nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // Cancels the edit: the label is rebuilt from the stored heading, so the typed
                // text is discarded. The field is set to null so Replace_Remote02Sensor1 will not
                // try to commit it later.
                case MouseButtons.Right:
                    labelConNode02Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo);
                    labelConNode02Sensor1Info.Visible = true;
                    textBoxConNode02Sensor1Info.Dispose();
                    textBoxConNode02Sensor1Info = null;
                    break;
            }

        }

        /// <summary>
        /// ノードのマウスダブルクリック
        /// 1999/11/25Ver1.02A
        /// </summary>
        private void textBoxConNode02Sensor1Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click commits and a right double-click discards. Both close the box
            // and null the field.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // As in Replace_Remote02Sensor1, empty text is ignored, so the stored heading
                    // can never become an empty string through this box.
                    if (textBoxConNode02Sensor1Info.Text != "") PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo = textBoxConNode02Sensor1Info.Text;
                    textBoxConNode02Sensor1Info.Dispose();
                    textBoxConNode02Sensor1Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    // The right-button path drops the text without storing it or setting
                    // ParamChanged.
                    textBoxConNode02Sensor1Info.Dispose();
                    textBoxConNode02Sensor1Info = null;
                    break;
            }
            // Runs for every button, so the label is rebuilt from the stored heading. After a
            // right double-click it shows the text from before the edit.
            labelConNode02Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor1.SensorInfo);
            labelConNode02Sensor1Info.Visible = true;
        }

    }
}
