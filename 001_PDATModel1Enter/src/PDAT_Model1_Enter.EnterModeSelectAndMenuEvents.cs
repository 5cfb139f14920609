/*
 * Builds the Enter window's mode-select screen and switches between its work screens. On load the
 * form tries to read each settings file; when a read fails, it calls the same routine with false,
 * the call used for saving at close. For the sensor file it first substitutes preset sensors. It
 * then builds the frame and the select panel. Select-panel buttons and menu items each store a
 * DisplayMenu value in PDAT_E1Parameter and call Select_DisplayNemu, which disposes the other
 * screens and builds the chosen one. On closing, the sensor, node, product, radio, alarm,
 * measurement and lot files are saved and the USB connection is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        #region Define
        // Display

        // Button
        #endregion

        #region Main
        private void Creat_buttonEnterModeNode()
        {
            // A button left from an earlier build is disposed before a new one is made, which also
            // takes it off its parent panel. Its Click handler goes with it, so repeated builds do
            // not stack handlers on one button.
            if (buttonEnterModeNode != null)
            {
                buttonEnterModeNode.Dispose();
            }
            buttonEnterModeNode = new Button();
            // As a child of panelEnterModeSelect, this button is also disposed when
            // Dispose_EnterSelect disposes that panel.
            this.panelEnterModeSelect.Controls.Add(buttonEnterModeNode);

            // Layout uses unscaled design units multiplied by the window factors. With
            // MagnifXEnterWindow and MagnifYEnterWindow both 1.5, this button sits at (150, 390)
            // and measures 285 by 105. The three buttons built here start at y 260, 340 and 420
            // with height 70, which leaves a 10-unit gap before scaling.
            buttonEnterModeNode.Location = new Point((int)(100 * MagnifXEnterWindow), (int)(260 * MagnifYEnterWindow));
            buttonEnterModeNode.Size = new Size((int)(190 * MagnifXEnterWindow), (int)(70 * MagnifYEnterWindow));
            buttonEnterModeNode.Font = new Font(BasicFontName, 14 * MagnifFontSize);
            buttonEnterModeNode.BackColor = Color.FromName("White");
            buttonEnterModeNode.Text = NamebuttonEnterModeNode;

            buttonEnterModeNode.Click += new EventHandler(this.buttonEnterModeNode_Click);
        }
        private void buttonEnterModeNode_Click(object sender, EventArgs e)
        {
            // The chosen menu is stored in the shared DisplayMenu field before the switch, so the
            // field always names the screen being built.
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Node;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }
        private void Creat_buttonEnterModeProduct()
        {
            if (buttonEnterModeProduct != null)
            {
                buttonEnterModeProduct.Dispose();
            }
            buttonEnterModeProduct = new Button();
            this.panelEnterModeSelect.Controls.Add(buttonEnterModeProduct);

            buttonEnterModeProduct.Location = new Point((int)(100 * MagnifXEnterWindow), (int)(340 * MagnifYEnterWindow));
            buttonEnterModeProduct.Size = new Size((int)(190 * MagnifXEnterWindow), (int)(70 * MagnifYEnterWindow));
            buttonEnterModeProduct.Font = new Font(BasicFontName, 14 * MagnifFontSize);
            buttonEnterModeProduct.BackColor = Color.FromName("White");
            buttonEnterModeProduct.Text = NamebuttonEnterModeProduct;

            buttonEnterModeProduct.Click += new EventHandler(this.buttonEnterModeProduct_Click);
        }
        private void buttonEnterModeProduct_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Product;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }
        private void Creat_buttonEnterModeVoiceRegister()
        {
            if (buttonEnterModeVoiceRegister != null)
            {
                buttonEnterModeVoiceRegister.Dispose();
            }
            buttonEnterModeVoiceRegister = new Button();
            this.panelEnterModeSelect.Controls.Add(buttonEnterModeVoiceRegister);

            buttonEnterModeVoiceRegister.Location = new Point((int)(100 * MagnifXEnterWindow), (int)(420 * MagnifYEnterWindow));
            buttonEnterModeVoiceRegister.Size = new Size((int)(190 * MagnifXEnterWindow), (int)(70 * MagnifYEnterWindow));
            buttonEnterModeVoiceRegister.Font = new Font(BasicFontName, 14 * MagnifFontSize);
            // LightYellow sets the voice button apart from the white mode buttons built in this
            // file.
            buttonEnterModeVoiceRegister.BackColor = Color.FromName("LightYellow");
            buttonEnterModeVoiceRegister.Text = NamebuttonEnterModeVoiceRegister;

            buttonEnterModeVoiceRegister.Click += new EventHandler(this.buttonEnterModeVoiceRegister_Click);
        }
        private void buttonEnterModeVoiceRegister_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.VoiceRegister;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }
        /// <summary>
        /// The panel is created first because the button creators shown here add their controls to
        /// panelEnterModeSelect.
        /// </summary>
        private void Init_EnterSelect()
        {
            Creat_panelEnterModeSelect();
            Creat_labelEnterModeTitle();
            Creat_labelEnterModeSelect();
            Creat_buttonEnterModeSensor();
            Creat_buttonEnterModeParameter();
            Creat_buttonEnterModeNode();
            Creat_buttonEnterModeProduct();
            Creat_buttonEnterModeVoiceRegister();
        }
        /// <summary>
        /// Each case disposes the other screens, including the select panel, and only then builds
        /// its own. Any DisplayMenu_Type value without a case falls to default and leaves the
        /// current screen unchanged.
        /// </summary>
        private void Select_DisplayNemu(PDAT_E1Constant.DisplayMenu_Type DisplayMenu)
        {
            switch (DisplayMenu)
            {
                case PDAT_E1Constant.DisplayMenu_Type.Product:
                    Dispose_panelNetworkNodeCreation();
                    Dispose_panelSensor();
                    Dispose_panelParameter();
                    Dispose_EnterSelect();
                    Dispose_panelVoiceRegister();
                    Dispose_panelExternalAlarm();
                    Init_panelProductCreation();
                    break;
                case PDAT_E1Constant.DisplayMenu_Type.Node:
                    Dispose_panelProductCreation();
                    Dispose_panelSensor();
                    Dispose_panelParameter();
                    Dispose_EnterSelect();
                    Dispose_panelVoiceRegister();
                    Dispose_panelExternalAlarm();
                    // NetworkNodeDone is set before the header and the nodes are built. The loop
                    // then shows nodes 0 through 2047, one Show_panelNetworkNodeNode call each, so
                    // choosing this screen makes 2048 calls in a row inside the click handler.
                    PDAT_E1Parameter.NetworkNodeDone = true; 
                    Init_panelNetworkNodeHeader();
                    for (int i = 0; i < 2048; i++)
                    {
                        Show_panelNetworkNodeNode(i, true);
                    }
                    break;
                case PDAT_E1Constant.DisplayMenu_Type.Sensor:
                    Dispose_panelProductCreation();
                    // The Sensor case is the only one that clears NetworkNodeDone, and it does so
                    // before the network-node panel is disposed.
                    PDAT_E1Parameter.NetworkNodeDone = false;
                    Dispose_panelNetworkNodeCreation();
                    Dispose_panelParameter();
                    Dispose_EnterSelect();
                    Dispose_panelVoiceRegister();
                    Dispose_panelExternalAlarm();
                    Init_panelSensor();
                    break;
                case PDAT_E1Constant.DisplayMenu_Type.Parameter:
                    Dispose_panelProductCreation();
                    Dispose_panelNetworkNodeCreation();
                    Dispose_panelSensor();
                    Dispose_EnterSelect();
                    Dispose_panelVoiceRegister();
                    Dispose_panelExternalAlarm();
                    Init_panelParameter();
                    break;
                // The voice screen builds two panels together, the voice register and the
                // external alarm.
                case PDAT_E1Constant.DisplayMenu_Type.VoiceRegister:
                    Dispose_panelProductCreation();
                    Dispose_panelNetworkNodeCreation();
                    Dispose_panelSensor();
                    Dispose_panelParameter();
                    Dispose_EnterSelect();
                    Init_panelVoiceRegister();
                    Init_panelExternalAlarm();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Each settings file gets one read attempt with true. On failure the same routine runs
        /// again with false, the save call FormClosing uses, so whatever is in memory at that
        /// moment is passed to it.
        /// </summary>
        private void PDAT_Model1_Enter_Load(object sender, EventArgs e)
        {
            // センサ情報の読み取り
            if (PDAT_E1FileSystem.Sensor_File(true) != true)
            {
                // Preset set 1 replaces the sensor array before the save call, so the saved sensor
                // data comes from the presets instead of the array set up by Init_Sensor.
                PDAT_E1Parameter.Sensor = PDAT_C1Parameter.Set_PresetSensor(1); //センサーの読み込みに失敗 → プリセットのセンサを使用
                PDAT_E1FileSystem.Sensor_File(false);
            }
            // ネットワーク・ノード情報の読み取り
            if (PDAT_E1FileSystem.Node_File(true) != true)
            {
                PDAT_E1FileSystem.Node_File(false);
            }
            // 製品情報の読み取り
            if (PDAT_E1FileSystem.Product_File(true) != true)
            {
                PDAT_E1FileSystem.Product_File(false);
            }
            // 無線通信パラメータの読み取り
            if (PDAT_E1FileSystem.RadioSetting_File(true) != true)
            {
                PDAT_E1FileSystem.RadioSetting_File(false);
            }
            // 測定パラメータの読み取り
            if (PDAT_E1FileSystem.MeasureSetting_File(true) != true)
            {
                PDAT_E1FileSystem.MeasureSetting_File(false);
            }
            // アラームパラメータの読み取り
            if (PDAT_E1FileSystem.AlarmSetting_File(true) != true)
            {
                PDAT_E1FileSystem.AlarmSetting_File(false);
            }
            // LOT番号情報の読み取り
            if (PDAT_E1FileSystem.LotNumber_File(true) != true)
            {
                PDAT_E1FileSystem.LotNumber_File(false);
            }
            // 音声通知パラメータの読み取り
            if (PDAT_E1FileSystem.VoiceMessage_File(true) != true)
            {
                PDAT_E1FileSystem.VoiceMessage_File(false);
            }
            // enter画面の作成
            Creat_EnterFrame();
            // enter画面の選択ボタンの作成
            Init_EnterSelect();
        }
        /// <summary>
        /// The settings files are saved first, and the USB connection is closed last.
        /// </summary>
        private void PDAT_Model1_Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // センサ情報の書き込み
            PDAT_E1FileSystem.Sensor_File(false);
            // ネットワーク・ノード情報の書き込み
            PDAT_E1FileSystem.Node_File(false);
            // 製品情報の書き込み
            PDAT_E1FileSystem.Product_File(false);
            // 無線通信パラメータの書き込み
            PDAT_E1FileSystem.RadioSetting_File(false);
            // アラームパラメータの書き込み
            PDAT_E1FileSystem.AlarmSetting_File(false);
            // 測定パラメータの書き込み
            PDAT_E1FileSystem.MeasureSetting_File(false);
            // LOT番号情報の書き込み
            PDAT_E1FileSystem.LotNumber_File(false);



            // USB接続を切断する
            Close_USBConnection();
        }
        #endregion
        #region Set Menu
        /// <summary>
        /// The selected item's text becomes the port name. The close call is wrapped in try, so an
        /// exception while closing leaves connected false instead of ending the handler. The open
        /// that follows decides the final connected state, and Set_PortName relabels the menu from
        /// it.
        /// </summary>
        private void toolStripComboBoxComPortSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            //イベントを発生させるとき選択されている COMポートを選択する
            Parameter.comPortName = toolStripComboBoxComPortSelect.Items[toolStripComboBoxComPortSelect.SelectedIndex].ToString();
            //一度　COMポートを閉じる
            try
            {
                Parameter.connected = Transmitter.ComPort_Close();
            }
            catch
            {
                Parameter.connected = false;
            }
            //再度　COMポートを開いて通信状態を確定する
            Parameter.connected = Transmitter.ComPort_Open();
            //COMに何かがつながってるかどうかで表記を変更する
            Set_PortName(Parameter.connected);

            // Once a port is chosen, the combo box is hidden and disabled and the port-name menu
            // item is shown in its place.
            toolStripComboBoxComPortSelect.Visible = false;
            toolStripComboBoxComPortSelect.Enabled = false;
            toolStripComboBoxComPortSelect.Visible = false;
            toolStripMenuItemComPortName.Visible = true;
        }
        private void toolStripMenuItemNode_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Node;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }
        private void toolStripMenuItemSensor_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Sensor;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }
        private void toolStripMenuItemProduct_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Product;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);

        }
        private void toolStripMenuItemParameter_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Parameter;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }
        private void toolStripMenuItemVoiceRegister_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Parameter;
            Select_DisplayNemu(PDAT_E1Constant.DisplayMenu_Type.VoiceRegister);
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the select panel and every control created on it. Each field is checked for
        /// null, so this runs even before the screen was ever built. The fields keep their
        /// references afterwards, and each Creat_ method disposes any existing control before it
        /// builds a new one.
        /// </summary>
        private void Dispose_EnterSelect()
        {
            if (panelEnterModeSelect != null)
            {
                panelEnterModeSelect.Dispose();
            }
            if (labelEnterModeTitle != null)
            {
                labelEnterModeTitle.Dispose();
            }
            if (labelEnterModeSelect != null)
            {
                labelEnterModeSelect.Dispose();
            }

            if (buttonEnterModeSensor != null)
            {
                buttonEnterModeSensor.Dispose();
            }
            if (buttonEnterModeParameter != null)
            {
                buttonEnterModeParameter.Dispose();
            }
            if (buttonEnterModeNode != null)
            {
                buttonEnterModeNode.Dispose();
            }
            if (buttonEnterModeProduct != null)
            {
                buttonEnterModeProduct.Dispose();
            }
            if (buttonEnterModeVoiceRegister != null)
            {
                buttonEnterModeVoiceRegister.Dispose();
            }
        }
        #endregion
    }
}
