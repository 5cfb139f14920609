/*
 * Builds and drives the Remote[2] controls on the measurement form. These are the Sensor1
 * HighElelimation check box with its two extra parameters (average count and ADC permit), the
 * Sensor2 sub-panel with its drop and click handlers, the Sensor2 active check box and the Sensor2
 * kind label. Each Creat_ method disposes any control already in its field, creates a new one,
 * adds it to its parent panel, and scales position, size and font by MagnifXMainWindow,
 * MagnifYMainWindow and MagnifFontSize. Values are edited in place: clicking a label swaps in an
 * input box, and double-clicking that box parses the text back into PDAT_M1Parameter.Remote[2] and
 * restores the label.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.Sockets;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region Sensor1ノード表示

        #region Sensor1ノード表示 - HighElelimation
        /// <summary>
        /// CheckBox 初期化：ノード表示Sensor1 Create
        /// </summary>
        private void Creat_checkBoxConNode02Sensor1HighElelimation()
        {
            // 生成
            if (checkBoxConNode02Sensor1HighElelimation != null) checkBoxConNode02Sensor1HighElelimation.Dispose();
            // Any previous check box was disposed just above, which also detaches its handler, so
            // re-creating does not stack duplicate CheckedChanged subscriptions.
            checkBoxConNode02Sensor1HighElelimation = new CheckBox();
            panelConNode02Sensor1.Controls.Add(checkBoxConNode02Sensor1HighElelimation);
            // Coordinates are design units times the window magnification; for example, with
            // MagnifYMainWindow at 1.5 the y position is (int)(280 * 1.5) = 420 pixels.
            checkBoxConNode02Sensor1HighElelimation.Location = new Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode02Sensor1HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode02Sensor1HighElelimation.AutoSize = true;
            checkBoxConNode02Sensor1HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before the CheckedChanged handler is attached, so loading the
            // stored value does not run the handler or set ParamChanged.
            checkBoxConNode02Sensor1HighElelimation.Checked = PDAT_M1Parameter.Remote[2].Sensor1.HighElelimation;
            // 追加パラメータの表示について
            labelConNode02Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[2].Sensor1.HighElelimation;
            labelConNode02Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[2].Sensor1.HighElelimation;
            // 変更時の動作をセットする
            checkBoxConNode02Sensor1HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode02Sensor1HighElelimation_CheckedChanged);
        }

        /// <summary>
        /// CheckBoxChange:
        /// (ノード表示Sensor1)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxConNode02Sensor1HighElelimation_CheckedChanged(object sender, System.EventArgs e)
        {
            // 数値表示欄を消す
            if (textBoxConNode02Sensor1AverageCount != null) textBoxConNode02Sensor1AverageCount.Dispose();
            textBoxConNode02Sensor1AverageCount = null;
            if (textBoxConNode02Sensor1ADCPermit != null) textBoxConNode02Sensor1ADCPermit.Dispose();
            textBoxConNode02Sensor1ADCPermit = null;
            // 変更結果をセット  
            PDAT_M1Parameter.Remote[2].Sensor1.HighElelimation = checkBoxConNode02Sensor1HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            // 追加パラメータの表示について
            labelConNode02Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[2].Sensor1.HighElelimation;
            labelConNode02Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[2].Sensor1.HighElelimation;
        }

        /// <summary>
        /// Label: ノード表示Sensor1AverageCount
        /// </summary>
        private void Creat_labelConNode02Sensor1AverageCount()
        {
            // 生成
            if (labelConNode02Sensor1AverageCount != null) labelConNode02Sensor1AverageCount.Dispose();
            labelConNode02Sensor1AverageCount = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1AverageCount);
            // サイズ、場所等
            labelConNode02Sensor1AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode02Sensor1AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor1AverageCount.AutoSize = true;
            labelConNode02Sensor1AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor1.AverageCount);
            // Starts hidden; Creat_checkBoxConNode02Sensor1HighElelimation sets its visibility
            // from the stored HighElelimation flag.
            labelConNode02Sensor1AverageCount.Visible = false;
            // 表示の変更
            labelConNode02Sensor1AverageCount.Click += new EventHandler(labelConNode02Sensor1AverageCount_Click);
        }

        /// <summary>
        /// Label: ノード表示Sensor1_HighElelimation_AverageCount -クリック時号動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelConNode02Sensor1AverageCount_Click(object sender, EventArgs e)
        {
            // 平均値を保持する数の表示変更
            labelConNode02Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;
            // データ入力欄
            Creat_textBoxConNode02Sensor1AverageCount();
            // 注記：　Remote[#].Sensor[x].AverageCount　値の変更
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// TextBox: ノード表示Sensor1AverageCount_Input
        /// </summary>
        private void Creat_textBoxConNode02Sensor1AverageCount()
        {
            // 生成
            if (textBoxConNode02Sensor1AverageCount != null) textBoxConNode02Sensor1AverageCount.Dispose();
            textBoxConNode02Sensor1AverageCount = new TextBox();
            panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1AverageCount);
            // サイズ、場所等
            textBoxConNode02Sensor1AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode02Sensor1AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor1AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode02Sensor1AverageCount.BringToFront();
            textBoxConNode02Sensor1AverageCount.Focus();
            // 表示
            textBoxConNode02Sensor1AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor1.AverageCount);
            // 表示の変更
            textBoxConNode02Sensor1AverageCount.DoubleClick += new EventHandler(textBoxConNode02Sensor1AverageCount_DoubleClick);
        }

        /// <summary>
        /// TextBox: ノードSensor1AverageCount_Input - ダブルクリック時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxConNode02Sensor1AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int Value = 0;
            // TryParse accepts only whole numbers, so "16" stores 16 while "", "abc" or "1.5"
            // leave the stored AverageCount unchanged.
            if (Int32.TryParse(textBoxConNode02Sensor1AverageCount.Text, out Value))
            {
                PDAT_M1Parameter.Remote[2].Sensor1.AverageCount = Value;
            }
            // The box is disposed and its field nulled, so the next label click creates a fresh
            // one and the dispose code's null checks skip it.
            textBoxConNode02Sensor1AverageCount.Dispose();
            textBoxConNode02Sensor1AverageCount = null;
            labelConNode02Sensor1AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor1.AverageCount);
        }
        #endregion

        #region Sensor1ノード表示 - ADCPermit
        /// <summary>
        /// Label: ノード表示Sensor1ADCPermit
        /// </summary>
        private void Creat_labelConNode02Sensor1ADCPermit()
        {
            // 生成
            if (labelConNode02Sensor1ADCPermit != null) labelConNode02Sensor1ADCPermit.Dispose();
            labelConNode02Sensor1ADCPermit = new Label();
            panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1ADCPermit);
            // サイズ、場所等
            labelConNode02Sensor1ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode02Sensor1ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor1ADCPermit.AutoSize = true;
            labelConNode02Sensor1ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor1.ADCPermit);
            labelConNode02Sensor1ADCPermit.Visible = false;
            // 表示の変更
            labelConNode02Sensor1ADCPermit.Click += new EventHandler(labelConNode02Sensor1ADCPermit_Click);
        }

        /// <summary>
        /// Label: ノード表示Sensor1ADCPermit -クリック時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelConNode02Sensor1ADCPermit_Click(object sender, EventArgs e)
        {
            // ADCPermitの表示変更
            labelConNode02Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            // データ入力欄
            Creat_textBoxConNode02Sensor1ADCPermit();
        }

        /// <summary>
        /// TextBox: ノード表示Sensor1ADCPermit_Input
        /// </summary>
        private void Creat_textBoxConNode02Sensor1ADCPermit()
        {
            // 生成
            if (textBoxConNode02Sensor1ADCPermit != null) textBoxConNode02Sensor1ADCPermit.Dispose();
            textBoxConNode02Sensor1ADCPermit = new TextBox();
            panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1ADCPermit);
            // サイズ、場所等
            textBoxConNode02Sensor1ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode02Sensor1ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor1ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode02Sensor1ADCPermit.BringToFront();
            textBoxConNode02Sensor1ADCPermit.Focus();
            // 表示
            textBoxConNode02Sensor1ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor1.ADCPermit);
            // 表示の変更
            textBoxConNode02Sensor1ADCPermit.DoubleClick += new EventHandler(textBoxConNode02Sensor1ADCPermit_DoubleClick);
        }

        /// <summary>
        /// TextBox: ノード表示Sensor1ADCPermit_Input - ダブルクリック時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxConNode02Sensor1ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int Value = 0;
            // A failed parse keeps the previous ADCPermit, yet ParamChanged is still set below
            // whether or not parsing succeeded.
            if (Int32.TryParse(textBoxConNode02Sensor1ADCPermit.Text, out Value))
            {
                PDAT_M1Parameter.Remote[2].Sensor1.ADCPermit = Value;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode02Sensor1ADCPermit.Dispose();
            textBoxConNode02Sensor1ADCPermit = null;
            labelConNode02Sensor1ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor1.ADCPermit);
        }
        #endregion

        #endregion

        #region Sensor2ノード表示パネル
        /// <summary>
        /// Creates the Sensor2 sub-panel inside panelConNode02 at x 470 with a design size of 162
        /// by 318; with MagnifXMainWindow at 1.5 the x becomes 705 and the width (int)(162 * 1.5) =
        /// 243.
        /// </summary>
        private void Creat_panelConNode02Sensor2()
        {
            // 生成
            if (panelConNode02Sensor2 != null) panelConNode02Sensor2.Dispose();
            panelConNode02Sensor2 = new Panel();
            panelConNode02.Controls.Add(panelConNode02Sensor2);
            // サイズ、場所等
            panelConNode02Sensor2.Location = new Point((int)(470 * MagnifXMainWindow), (int)(000 * MagnifYMainWindow));
            panelConNode02Sensor2.Size = new Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode02Sensor2.BorderStyle = BorderStyle.FixedSingle;
            // Double-click is routed to panelConNode02_DoubleClick, the handler of the parent node
            // panel, so the sub-panel answers a double-click the same way as its parent.
            panelConNode02Sensor2.DoubleClick += new EventHandler(panelConNode02_DoubleClick);
            // 表示の変更
            panelConNode02Sensor2.Click += new EventHandler(panelConNode02Sensor2_Click);
            // パネルの上にマウスが来た時　製品、Node、ロット、Sensorのドラップボタンが BreakとなっていたらError表示
            panelConNode02Sensor2.MouseHover += new EventHandler(panelConNode02Sensor2_MouseHover);
        }

        // ハンドオーバー判定
        /// <summary>
        /// Label: Sensor表示2のマウスHover判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelConNode02Sensor2_MouseHover(object sender, EventArgs e)
        {
            // 製品情報ドロップされているか！
            if (ProductButtonDropped)
            {
                // 製品の属性判定
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            // Node情報ドロップされているか！
            if (NodeButtonDropped)
            {   // NodeのID
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // 画面の整理
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            // Lot番号情報がドロップされているか
            if (LotNumberButtonDropped)
            {   // LotNumberのID
                // Lot drops set DestinationLot rather than DestinationRemote, with the value 2
                // passed on to Assign_LotNumberCondition.
                PDAT_M1Parameter.DestinationLot = 2;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // Sensor情報ドロップされているか！
            if (SensorButtonDropped)
            {   // Sensorの判定
                // Both DestinationRemote and DestinationSensor are set to 2 before
                // Assign_RemoteSensor, and the sensor selection panels are disposed once the
                // assignment is done.
                PDAT_M1Parameter.DestinationRemote = 2;
                PDAT_M1Parameter.DestinationSensor = 2;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                // 画面の整理
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }
        // 表示の変更
        /// <summary>
        /// Label: ノードSensor2パネル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelConNode02Sensor2_Click(object sender, EventArgs e)
        {
            // 表示変更後の表示を置き換えるため、Positionなどの、基本パネルはそのまま使用する
            //　表示を変えることとする
            Replace_Remote02Sensor2();
        }
        #endregion

        #region sensor2Active
        // Sensor2が有効にしているかどうか
        /// <summary>
        /// CheckBox 初期化：ノードSensor2Active Create
        /// </summary>
        private void Creat_checkBoxNode02Sensor2Active()
        {
            // 生成
            if (checkBoxNode02Sensor2Active != null) checkBoxNode02Sensor2Active.Dispose();
            checkBoxNode02Sensor2Active = new CheckBox();
            panelConNode02Sensor2.Controls.Add(checkBoxNode02Sensor2Active);
            checkBoxNode02Sensor2Active.Location = new Point((int)(04 * MagnifXMainWindow), (int)(02 * MagnifYMainWindow));
            checkBoxNode02Sensor2Active.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode02Sensor2Active.AutoSize = true;
            checkBoxNode02Sensor2Active.Text = NameConNodeSensor2Active;
            // The stored Active value is loaded before the Click handler is attached, and
            // assigning Checked from code raises no Click event anyway.
            checkBoxNode02Sensor2Active.Checked = PDAT_M1Parameter.Remote[2].Sensor2.Active;
            // 変更時の動作をセットする
            checkBoxNode02Sensor2Active.Click += new EventHandler(checkBoxNode02Sensor2Active_Click);
        }

        /// <summary>
        /// CheckBoxChange:ノードSensor2通電
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxNode02Sensor2Active_Click(object sender, System.EventArgs e)
        {
            // The panel contents are built or torn down first, and only afterwards is
            // Remote[2].Sensor2.Active updated to the new checked state.
            if (checkBoxNode02Sensor2Active.Checked)
            {
                // チェックが入ればSensor2表示
                Init_panelConNode02Sensor2();
            }
            else
            {
                // チェックが消えれば表示消去
                Dispose_panelCondNode02Sensor2();
            }
            // PDAT_M1Parameter.Remote[2].Sensor2.Active　to　チェックが入ってるか
            PDAT_M1Parameter.Remote[2].Sensor2.Active = checkBoxNode02Sensor2Active.Checked;
            // パラメータの変更
            PDAT_M1Parameter.ParamChanged = true;
        }

        #endregion

        #region Sensor2ノード表示
        #region Sensor2ノード表示 - Kind
        /// <summary>
        /// Label: ノード表示Sensor2Kind
        /// </summary>
        private void Creat_labelConNode02Sensor2Kind()
        {
            // 生成
            if (labelConNode02Sensor2Kind != null) labelConNode02Sensor2Kind.Dispose();
            labelConNode02Sensor2Kind = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2Kind);
            // サイズ、場所等
            labelConNode02Sensor2Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(03 * MagnifYMainWindow));
            labelConNode02Sensor2Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode02Sensor2Kind.AutoSize = true;
            // The label's back colour and text both come from the stored Sensor2 Kind through
            // PDAT_C1Constant's EnumColor_SensorKind and EnumName_SensorKind lookups.
            labelConNode02Sensor2Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind);
            labelConNode02Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind);
            // 表示の変更
            labelConNode02Sensor2Kind.Click += new EventHandler(labelConNode02Sensor2Kind_Click);
            labelConNode02Sensor2Kind.Visible = true;
        }

        /// <summary>
        /// Label:ノード表示Sensor2Kind -クリック時の動作
        /// SensorKind入力に移行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelConNode02Sensor2Kind_Click(object sender, EventArgs e)
        {
            // The label is hidden rather than disposed, so it stays in place for the kind selector
            // created next to replace it visually.
            labelConNode02Sensor2Kind.Visible = false;
            Creat_conboBoxlabelConNode02Sensor2Kind();
        }
        #endregion
        #endregion
    }
}
