/*
 * Measurement window for up to eight remote units, numbered 0 to 7; it is a partial WinForms Form
 * whose controls come from InitializeComponent. The constructor first initializes the shared
 * parameter tables, then lays out the window and one panel per remote. Set_PortName updates the
 * COM-port menu after a connection attempt, and on success selects the LPR protocol and resets the
 * base unit. Disp_MeasuredResult copies the newest calculated value of each active sensor of one
 * remote into that remote's button and label, redraws any visible graph, and advances the remote's
 * LastDisplayed position. String_Look builds a one-line status text for the remote in
 * PDAT_M1Parameter.SelectedRemote. Per-remote state lives in PDAT_M1Parameter.Remote and
 * PDAT_M1Parameter.Data, indexed by the same remote number.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using LPR2430ERAV2;
using static LPR2430ERAV2.Constant;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /*------------------------------------------------------------------------
            設定値
        ------------------------------------------------------------------------*/
        private LPR2430ERAV2.Constant.CurrentChannel_Type
            SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.Neutral;
        /// <summary>
        /// Single-sensor record built by Init_SingleSensor when the field is initialized. Field
        /// initializers run before the constructor body, so it exists before InitializeComponent is
        /// called.
        /// </summary>
        private PDAT_Common_Model1.PDAT_C1Parameter.Sensor_Type DummySensor
            = PDAT_Common_Model1.PDAT_C1Parameter.Init_SingleSensor();

        /// <summary>
        /// The window size fields and the full-screen size fields all start at 1286 by 738, so the
        /// current size begins equal to the full-screen size.
        /// </summary>
        private int SizeXCurrentMainWindow = 1286;
        private int SizeYCurrentMainWindow = 738;
        private int SizeXFullScreen = 1286;
        private int SizeYFullScreen = 738;
        /// <summary>
        /// Magnification factors for width, height and font size. They start at 1.0, which means no
        /// scaling.
        /// </summary>
        private float MagnifXMainWindow = 1.0f;
        private float MagnifYMainWindow = 1.0f;
        private float MagnifFontSize = 1.0f;
        /// <summary>
        /// Starts true for every new instance of the form.
        /// </summary>
        private bool FirstTime = true;

        /// <summary>
        /// Colors for on, found and off states. ColorOffColor is Transparent, so a control set to
        /// it shows its parent's background.
        /// </summary>
        private System.Drawing.Color ColorOnColor = System.Drawing.Color.LightCyan;
        private System.Drawing.Color ColorFound = System.Drawing.Color.PaleTurquoise ;
        private System.Drawing.Color ColorOffColor = System.Drawing.Color.Transparent;
        /// <summary>
        /// Warning colors: red for a button border, pink for a node's value warning and red for a
        /// node's communication warning.
        /// </summary>
        private System.Drawing.Color ColorBordbuttonWarning = System.Drawing.Color.Red;
        private System.Drawing.Color ColorNodeWarningValue = System.Drawing.Color.Pink;
        private System.Drawing.Color ColorNodeWarningCom   = System.Drawing.Color.Red;

        /*------------------------------------------------------------------------
            フォームの初期化
        ------------------------------------------------------------------------*/
        public PDAT_Model1_Measure()
        {
            //----------> 初期化
            InitializeComponent();
            // The two parameter tables are initialized after InitializeComponent and before
            // Set_MainWindow and the panel builders. That way, code run later in the constructor
            // sees freshly initialized Remote and Data entries. Init_Parameter runs before
            // Init_ParameterM1.
            LPR2430ERAV2.Parameter.Init_Parameter();
            PDAT_M1Parameter.Init_ParameterM1();

            //----> このフォームの準備
            Set_MainWindow();

            //----> 表示フレームの作成
            Creat_MainFrame();
            // One panel builder for each remote from 00 to 07. This matches the eight cases 0 to 7
            // in Disp_MeasuredResult, which write to controls named with the same two-digit
            // number.
            Creat_panelNode00();
            Creat_panelNode01();
            Creat_panelNode02();
            Creat_panelNode03();
            Creat_panelNode04();
            Creat_panelNode05();
            Creat_panelNode06();
            Creat_panelNode07();
        }

        /*------------------------------------------------------------------------
            COMポートをMENUにセットする
        ------------------------------------------------------------------------*/
        private void Set_PortName(bool connected)
        {
            // connected is true when the connection attempt found a base unit. In that case the
            // protocol is switched to LPR, the menu shows the connected port, and the base is
            // reset.
            if (connected)
            {
                // The protocol is set to LPR before Set_Base_Reset runs, so the reset is issued
                // after the protocol choice.
                BaseCommand.Set_Protocol(ProtocolMode.LPR);
                // Both the combo box and the menu item show Parameter.comPortName, so the
                // selection the user sees matches the port in use.
                toolStripComboBoxComPortSelect.Text = Parameter.comPortName;
                toolStripMenuItemComPortName.Text   = "接続中 " + Parameter.comPortName.ToString();
                // Color.FromName looks up a known color by name, here LightGreen, which marks the
                // connected state in the menu.
                toolStripMenuItemComPortName.BackColor = Color.FromName("LightGreen");
                // The port selector is hidden while connected, so the user cannot pick another
                // port. Only the true branch changes its visibility.
                toolStripComboBoxComPortSelect.Visible = false ;
                //----> 接続時の初期設定を行います。
                BaseCommand.Set_Base_Reset();
           }
            else
            {
                // The message box is modal, so this branch stops here until the user presses OK.
                // After that the menu is set to the unconnected text.
                MessageBox.Show("接続された親機が見つかりません", 
                                "製造データ自動転送無線ネットワーク無線ネットワークにようこそ",
                                MessageBoxButtons.OK);
                // The menu text is set to the not-connected label. The combo box's visibility is
                // left as it was, so it stays usable if it was already shown.
                toolStripMenuItemComPortName.Text = "未接続";
                // LightPink marks the unconnected state, in contrast to LightGreen when connected.
                toolStripMenuItemComPortName.BackColor = Color.FromName("LightPink");
            }
        }
        /*------------------------------------------------------------------------
            計測値表示
        ------------------------------------------------------------------------*/
        private void Disp_MeasuredResult(int RemoteNumber)
        {
            // One buffer is reused for all three sensors. Each active sensor overwrites it before
            // it is assigned, so no text carries over from one sensor to the next.
            string strBuf = "";

            // Nothing is shown unless the remote is both Active and MeasureStatus is set.
            // RemoteNumber must be a valid index into PDAT_M1Parameter.Remote, because that is
            // read before the switch. A valid index outside 0 to 7 passes the check but matches no
            // case, so it has no effect.
            if (PDAT_M1Parameter.Remote[RemoteNumber].Active
                && PDAT_M1Parameter.Remote[RemoteNumber].MeasureStatus)
            {
                // All eight cases run the same steps and differ only in the controls they write. A
                // change to one case must be repeated in the other seven.
                switch (RemoteNumber)
                {
                    // Remote 0 uses buttons R00S0 to R00S2, labels Node00Display0 to
                    // Node00Display2, and the Node00 graph boxes.
                    case 0:
                        // Inactive sensors are skipped, so their button and label keep whatever
                        // text they had before.
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                           // EnumFormat_SensorKind returns the format string for the sensor's
                           // Kind, and string.Format applies it to element 0 of CalculatedData0,
                           // the value shown as current. Sensor 0 uses CalculatedData0, sensor 1
                           // uses CalculatedData1 and sensor 2 uses CalculatedData2.
                           strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                           // The same formatted text goes to the panel button and to the graph box
                           // label, so the two always agree.
                           buttonR00S0.Text = strBuf;
                           labelGraphBoxNode00Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR00S1.Text = strBuf;
                            labelGraphBoxNode00Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR00S2.Text = strBuf;
                            labelGraphBoxNode00Display2.Text = strBuf;
                        }
                        // The main graph is redrawn only while it is visible. It receives start 0
                        // and the current LastDisplayed, read before the position is advanced
                        // below.
                        if (GraphBoxNode00.Visible)
                        {
                            Show_GraphMainRemote00(0, 
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        // The per-sensor graph is refreshed only when its first sensor box,
                        // GraphBoxNode00Sensor0, is visible.
                        if (GraphBoxNode00Sensor0.Visible)
                        {
                            Show_GraphBoxNode00Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            // LastDisplayed goes up by one per call and stops at 2047. For
                            // example, 2046 becomes 2047, and a later call leaves it at 2047.
                            // Every case applies the same cap.
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    // Remote 1: same steps as remote 0, using the R01 buttons and the Node01
                    // labels and graph boxes.
                    case 1:
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                            buttonR01S0.Text = strBuf;
                            labelGraphBoxNode01Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR01S1.Text = strBuf;
                            labelGraphBoxNode01Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR01S2.Text = strBuf;
                            labelGraphBoxNode01Display2.Text = strBuf;
                        }
                        // The main graph for remote 1 is redrawn only while visible, with
                        // LastDisplayed taken before the increment.
                        if (GraphBoxNode01.Visible)
                        {
                            Show_GraphMainRemote01(0,
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        if (GraphBoxNode01Sensor0.Visible)
                        {
                            Show_GraphBoxNode01Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    // Remote 2: same steps, using the R02 buttons and the Node02 labels and graph
                    // boxes.
                    case 2:
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                            buttonR02S0.Text = strBuf;
                            labelGraphBoxNode02Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR02S1.Text = strBuf;
                            labelGraphBoxNode02Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR02S2.Text = strBuf;
                            labelGraphBoxNode02Display2.Text = strBuf;
                        }
                        // The graph for remote 2 receives range 0 to the current LastDisplayed,
                        // before it is advanced.
                        if (GraphBoxNode02.Visible)
                        {
                            Show_GraphMainRemote02(0, 
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        if (GraphBoxNode02Sensor0.Visible)
                        {
                            Show_GraphBoxNode02Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    // Remote 3: same steps, using the R03 buttons and the Node03 labels and graph
                    // boxes.
                    case 3:
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                            buttonR03S0.Text = strBuf;
                            labelGraphBoxNode03Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR03S1.Text = strBuf;
                            labelGraphBoxNode03Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR03S2.Text = strBuf;
                            labelGraphBoxNode03Display2.Text = strBuf;
                        }
                        if (GraphBoxNode03.Visible)
                        {
                            Show_GraphMainRemote03(0, 
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        if (GraphBoxNode03Sensor0.Visible)
                        {
                            Show_GraphBoxNode03Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed ++;
                        }
                        break;
                    // Remote 4: same steps, using the R04 buttons and the Node04 labels and graph
                    // boxes.
                    case 4:
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                            buttonR04S0.Text = strBuf;
                            labelGraphBoxNode04Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR04S1.Text = strBuf;
                            labelGraphBoxNode04Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR04S2.Text = strBuf;
                            labelGraphBoxNode04Display2.Text = strBuf;
                        }
                        if (GraphBoxNode04.Visible)
                        {
                            Show_GraphMainRemote04(0, 
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        if (GraphBoxNode04Sensor0.Visible)
                        {
                            Show_GraphBoxNode04Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    // Remote 5: same steps, using the R05 buttons and the Node05 labels and graph
                    // boxes.
                    case 5:
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                            buttonR05S0.Text = strBuf;
                            labelGraphBoxNode05Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR05S1.Text = strBuf;
                            labelGraphBoxNode05Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR05S2.Text = strBuf;
                            labelGraphBoxNode05Display2.Text = strBuf;
                        }
                        if (GraphBoxNode05.Visible)
                        {
                            Show_GraphMainRemote05(0, 
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        if (GraphBoxNode05Sensor0.Visible)
                        {
                            Show_GraphBoxNode05Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed ++;
                        }
                        break;
                    // Remote 6: same steps, using the R06 buttons and the Node06 labels and graph
                    // boxes.
                    case 6:
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                            buttonR06S0.Text = strBuf;
                            labelGraphBoxNode06Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR06S1.Text = strBuf;
                            labelGraphBoxNode06Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR06S2.Text = strBuf;
                            labelGraphBoxNode06Display2.Text = strBuf;
                        }
                        if (GraphBoxNode06.Visible)
                        {
                            Show_GraphMainRemote06(0, 
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        if (GraphBoxNode06Sensor0.Visible)
                        {
                            Show_GraphBoxNode06Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed ++;
                        }
                        break;
                    // Remote 7, the last one handled: same steps, using the R07 buttons and the
                    // Node07 labels and graph boxes.
                    case 7:
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind),
                                        PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[0]);
                            buttonR07S0.Text = strBuf;
                            labelGraphBoxNode07Display0.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[0]);
                            buttonR07S1.Text = strBuf;
                            labelGraphBoxNode07Display1.Text = strBuf;
                        }
                        if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            strBuf = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind),
                                            PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[0]);
                            buttonR07S2.Text = strBuf;
                            labelGraphBoxNode07Display2.Text = strBuf;
                        }
                        if (GraphBoxNode07.Visible)
                        {
                            Show_GraphMainRemote07(0, 
                                                   PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed);
                        }
                        if (GraphBoxNode07Sensor0.Visible)
                        {
                            Show_GraphBoxNode07Sensor();
                        }
                        //----> 場所を進める
                        if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            // Once every case reaches the 2047 cap, the graphs keep receiving the
                            // same end index on each call.
                            PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed ++;
                        }
                        break;
                }
            }
        }


        /*------------------------------------------------------------------------
            Lookコマンドの表示
        ------------------------------------------------------------------------*/
        private string String_Look(bool Read)
        {
            // The text has three parts: a header, a body that depends on the displayed sensor, and
            // a footer saying measurement is in progress. Read chooses whether the body shows data
            // values or ADC values.
            string StrDisp = "";

            //----> ヘッダー
            StrDisp = string.Format("測定子機番号: {0}  センサー番号: {1}  既測定数: {2}  ",
                                     PDAT_M1Parameter.SelectedRemote + 1,
                                     PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].DispSensor + 1,
                                     PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].CurrentPosition + 1);

            // DispSensor picks which sensor's data is shown. Values other than 0, 1 or 2 match no
            // case, so the header is followed directly by the footer.
            switch (PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].DispSensor)
            {
                case 0:
                    // With Read true, the body shows the raw reading element 0 with default
                    // formatting, then the per-point value and the calculated value, each with two
                    // decimals.
                    if (Read)
                    {
                        // Each sensor reads its own numbered arrays: MeasuredData0, EachPointData0
                        // and CalculatedData0 for sensor 0, and likewise 1 and 2 for the other
                        // sensors.
                        StrDisp += string.Format("読み値: {0}   直近値: {1:0.00}   最終値: {2:0.00} ",
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].MeasuredData0[0],
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].EachPointData0[0],
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].CalculatedData0[0]);
                    }
                    else
                    {
                        // With Read false, the sensor's ADCA and ADCB values are shown. ADCA uses
                        // five decimals and ADCB four, so ADCA 1.5 shows as 1.50000 and ADCB 1.5
                        // as 1.5000.
                        StrDisp += string.Format("ADCA値: {0:0.00000}  ADCB値: {1:0.0000} ",
                                                  PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].Sensor0.ADCA,
                                                  PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].Sensor0.ADCB);
                    }
                    break;
                // Sensor 1: the same layout, using the arrays and ADC fields numbered 1.
                case 1:
                    if (Read)
                    {
                        StrDisp += string.Format("読み値: {0}   直近値: {1:0.00}   最終値: {2:0.00} ",
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].MeasuredData1[0],
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].EachPointData1[0],
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].CalculatedData1[0]);
                    }
                    else
                    {
                        StrDisp += string.Format("ADCA値: {0:0.00000}  ADCB値: {1:0.0000} ",
                                                  PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].Sensor1.ADCA,
                                                  PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].Sensor1.ADCB);
                    }
                    break;
                // Sensor 2: the same layout, using the arrays and ADC fields numbered 2.
                case 2:
                    if (Read)
                    {
                        StrDisp += string.Format("読み値: {0}   直近値: {1:0.00}   最終値: {2:0.00} ",
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].MeasuredData2[0],
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].EachPointData2[0],
                                                  PDAT_M1Parameter.Data[PDAT_M1Parameter.SelectedRemote].CalculatedData2[0]);
                    }
                    else
                    {
                        StrDisp += string.Format("ADCA値: {0:0.00000}  ADCB値: {1:0.0000} ",
                                                  PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].Sensor2.ADCA,
                                                  PDAT_M1Parameter.Remote[PDAT_M1Parameter.SelectedRemote].Sensor2.ADCB);
                    }
                    break;
            }

            //----> フッター
            StrDisp += " を測定中";

            // The footer is appended for every DispSensor value, so the text always ends with the
            // in-progress marker, even when the body is empty.
            return StrDisp;
        }
    }
}
