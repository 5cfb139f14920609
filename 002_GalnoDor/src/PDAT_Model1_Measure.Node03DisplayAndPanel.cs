/*
 * Builds and drives the node 3 panel on the main tab of the measurement form. It creates the panel
 * and its buttons and labels at sizes scaled by the window magnification factors, fills them from
 * PDAT_M1Parameter.Remote[3], and steps the panel through four views with the select button. Graph
 * drawing reads the sensor chosen in Remote[3].DispSensor, the scale in Rect[3] that
 * Calcul_Rect(3) sets, and the samples in Data[3]. It maps each value to a pixel row measured up
 * from a baseline 270 scaled units down the graph box. The Creat_ methods need panelNode03 to
 * exist first, and each sensor button to exist before its unit label, because each later control
 * is added to an earlier one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Threading;

using LPR2430ERAV2;
using PDAT_Common_Model1;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        // Node 3 選択パネル操作
        private void Select_panelNode03()
        {
            // Each click moves MainDisplay[3] one step round a fixed cycle, Main, Graph, Data,
            // Param, then back to Main, and sets the button text and colour for the new state. A
            // value outside these four cases changes nothing but the z-order of the button.
            switch (PDAT_M1Parameter.MainDisplay[3])
            {
                // Main to Graph hides both halves of the main panel objects, then shows the
                // static-characteristic curve and redraws the live trace.
                case PDAT_M1Constant.MainDisplay_Type.Main:
                    PDAT_M1Parameter.MainDisplay[3] =
                             PDAT_M1Constant.MainDisplay_Type.Graph;
                    buttonSelect03.Text = NameNodebuttonSelectGraph;
                    buttonSelect03.BackColor = Color.FromName("Yellow");
                    // メインパネル才゜ブジ吒ト非表示
                    Show_panelNode03Main(false, false);
                    // 静特性デ-タ曲線をグラフボックスに表示
                    Show_GraphBoxNode03Sensor();
                    // Calcul_Rect(3) runs before the trace is drawn because the drawing uses the
                    // Rect[3].SX and SY scale it leaves behind.
                    Calcul_Rect(3);
                    // Draws samples 0 through CurrentPosition; the drawing method returns without
                    // drawing when CurrentPosition is 0 or less.
                    Show_GraphMainRemote03(0,
                      PDAT_M1Parameter.Remote[3].CurrentPosition);
                    break;
                // Graph to Data removes the curve, shows only the left half of the panel (identity
                // labels and sensor buttons), and overlays the text box with the identification
                // data.
                case PDAT_M1Constant.MainDisplay_Type.Graph:
                    PDAT_M1Parameter.MainDisplay[3] =
                       PDAT_M1Constant.MainDisplay_Type.Data;
                    buttonSelect03.Text = NameNodebuttonSelectData;
                    buttonSelect03.BackColor = Color.FromName("LightGray");
                    // 静特性デ-タグラフを非表示
                    Erase_GraphBoxNode03Sensor();
                    // メインパネル才゜ブジ吒ト表示
                    Show_panelNode03Main(true, false);
                    // リモ吒ト同定デ-タ表示
                    richTextBoxNode03.Text = String_Data(3);
                    // The text box is made visible and raised so it covers the panel controls
                    // shown just before it.
                    richTextBoxNode03.Visible = true;
                    richTextBoxNode03.BringToFront();
                    break;
                // Data to Param keeps the text box visible and only swaps its contents for the
                // statistics of the sensor now chosen in DispSensor.
                case PDAT_M1Constant.MainDisplay_Type.Data:
                    PDAT_M1Parameter.MainDisplay[3] =
                       PDAT_M1Constant.MainDisplay_Type.Param;
                    buttonSelect03.Text = NameNodebuttonSelectParam;
                    buttonSelect03.BackColor = Color.FromName(ColorDispParam);
                    // リモ吒ト同定パラメ吒タ表示
                    richTextBoxNode03.Text = String_Stat(3,
                      PDAT_M1Parameter.Remote[3].DispSensor);
                    break;
                // Param to Main hides the text box and shows both halves of the panel again, which
                // also restores the panel background colour.
                case PDAT_M1Constant.MainDisplay_Type.Param:
                    PDAT_M1Parameter.MainDisplay[3] =
                       PDAT_M1Constant.MainDisplay_Type.Main;
                    buttonSelect03.Text = NameNodebuttonSelectMain;
                    buttonSelect03.BackColor = Color.FromName("LightGreen");
                    // リモ吒ト表示・選択隋ネルを元に戻す
                    richTextBoxNode03.Visible = false;
                    Show_panelNode03Main(true, true);
                    break;
            }
            // The select button is raised after every state change so the text box or graph box
            // never covers it.
            buttonSelect03.BringToFront();
        }

        // Node 3 メインパネル表示／非表示
        private void Show_panelNode03Main(bool Left, bool Right)
        {
            // Left controls the identity labels, test button and sensor buttons. The unit labels
            // are children of the sensor buttons, so they only show while their button does.
            buttonTest03.Visible = Left;
            labelMAC03.Visible = Left;
            labelNodeSite03.Visible = Left;
            labelNodeLotNumber03.Visible = Left;
            labelProductName03.Visible = Left;
            this.buttonR03S0.Visible = Left;
            this.buttonR03S1.Visible = Left;
            this.buttonR03S2.Visible = Left;
            this.labelUnitR03S0.Visible = Left;
            this.labelUnitR03S1.Visible = Left;
            this.labelUnitR03S2.Visible = Left;
            // Right controls the limit and axis labels and the graph box, so passing false for
            // both hides every object listed here.
            labelPermitMax03.Visible = Right;
            labelPermitMin03.Visible = Right;
            labelYDispMax03.Visible = Right;
            labelYDispMin03.Visible = Right;
            labelXDispMax03.Visible = Right;
            labelXDispMin03.Visible = Right;
            GraphBoxNode03.Visible = Right;
            GraphBoxNode03.Visible = Right;
            // The background is only reset when the left half is shown, so hiding the panel
            // objects leaves whatever colour the panel had.
            if (Left)
            {
                panelNode03.BackColor =
                             PDAT_M1Parameter.Remote[3].PanelBackColor;
            }
        }

        // Node 3 リモ吒ト選択隋ネル表示
        private void Display_Remote03SensorLavel()
        {
            // Sensor0, Sensor1 and Sensor2 fill the four limit and axis labels in the same way. A
            // DispSensor value matching none of the three cases leaves the labels as they were.
            switch (PDAT_M1Parameter.Remote[3].DispSensor)
            {
                case (int)PDAT_M1Constant.RemoteSensors_Name.First:
                    // The string from EnumFormat_SensorKind is used as the format, so its
                    // placeholders receive the limit value and then the unit. The limit labels add
                    // a fixed prefix in front of it.
                    labelPermitMax03.Text = String.Format("許容上限  " +
                          PDAT_C1Constant.EnumFormat_SensorKind(
                           PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0),
                            PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax,
                            PDAT_M1Parameter.Remote[3].Sensor0.Unit);
                    labelPermitMin03.Text = String.Format("許容下限　 " +
                          PDAT_C1Constant.EnumFormat_SensorKind(
                            PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0),
                            PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin,
                            PDAT_M1Parameter.Remote[3].Sensor0.Unit);
                    // The axis labels use the same sensor-kind format with DisplayMax and
                    // DisplayMin, which are the values the graph maps to its top and bottom.
                    labelYDispMax03.Text = String.Format(
                          PDAT_C1Constant.EnumFormat_SensorKind(
                           PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0),
                           PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax,
                           PDAT_M1Parameter.Remote[3].Sensor0.Unit);
                    labelYDispMin03.Text = String.Format(
                           PDAT_C1Constant.EnumFormat_SensorKind(
                            PDAT_M1Parameter.Remote[3].Sensor0.Kind,0),
                            PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin,
                            PDAT_M1Parameter.Remote[3].Sensor0.Unit);
                    break;
                case (int)PDAT_M1Constant.RemoteSensors_Name.Second:
                    labelPermitMax03.Text = String.Format("許容上限  " +
                         PDAT_C1Constant.EnumFormat_SensorKind(
                          PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0),
                          PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax,
                          PDAT_M1Parameter.Remote[3].Sensor1.Unit);
                    labelPermitMin03.Text = String.Format("許容下限　 " +
                          PDAT_C1Constant.EnumFormat_SensorKind(
                          PDAT_M1Parameter.Remote[3].Sensor1.Kind,0),
                           PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin,
                           PDAT_M1Parameter.Remote[3].Sensor1.Unit);
                    labelYDispMax03.Text = String.Format(
                           PDAT_C1Constant.EnumFormat_SensorKind(
                            PDAT_M1Parameter.Remote[3].Sensor1.Kind,0),
                            PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax,
                            PDAT_M1Parameter.Remote[3].Sensor1.Unit);
                    labelYDispMin03.Text = String.Format(
                           PDAT_C1Constant.EnumFormat_SensorKind(
                            PDAT_M1Parameter.Remote[3].Sensor1.Kind,0),
                            PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin,
                            PDAT_M1Parameter.Remote[3].Sensor1.Unit);
                    break;
                case (int)PDAT_M1Constant.RemoteSensors_Name.Third:
                    labelPermitMax03.Text = String.Format("許容上限  " +
                          PDAT_C1Constant.EnumFormat_SensorKind(
                           PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),
                            PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax,
                            PDAT_M1Parameter.Remote[3].Sensor2.Unit);
                    labelPermitMin03.Text = String.Format("許容下限　 " +
                          PDAT_C1Constant.EnumFormat_SensorKind(
                           PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),
                            PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin,
                            PDAT_M1Parameter.Remote[3].Sensor2.Unit);
                    labelYDispMax03.Text = String.Format(
                          PDAT_C1Constant.EnumFormat_SensorKind(
                            PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0),
                           PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax,
                           PDAT_M1Parameter.Remote[3].Sensor2.Unit);
                    labelYDispMin03.Text = String.Format(
                          PDAT_C1Constant.EnumFormat_SensorKind(
                            PDAT_M1Parameter.Remote[3].Sensor2.Kind,0),
                           PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin,
                           PDAT_M1Parameter.Remote[3].Sensor2.Unit);
                    break;
            }
        }

        // Node 3 リモ吒トア日ストクス表示
        private void Display_Remote03()
        {
            // The MAC label text comes from EnumName_MAC applied to Remote[3].MacAddress.
            labelMAC03.Text = String.Format("MAC  {0}",
                  PDAT_C1Constant.EnumName_MAC(
                  PDAT_M1Parameter.Remote[3].MacAddress));
            // Name, site and product labels each fill a form-level format string with one field of
            // Remote[3].
            labelNodeName03.Text = String.Format(FormatlabelConNodeRemoteName,
                  PDAT_M1Parameter.Remote[3].RemoteName);
            labelNodeSite03.Text = String.Format(FormatlabelConNodeRemoteSite,
                  PDAT_M1Parameter.Remote[3].RemoteSite);
            labelProductName03.Text = String.Format(
                  FormatlabelConNodeProductName,
                  PDAT_M1Parameter.Remote[3].ProductName);
            // センサ - 値選択パネルを表示
            Display_Remote03SensorLavel();
            // Each sensor button gets the same caption and is enabled only when that sensor is
            // marked Active, so inactive sensors cannot be chosen for display.
            buttonR03S0.Text = NameNodebuttonSensor;
            buttonR03S0.Enabled = PDAT_M1Parameter.Remote[3].Sensor0.Active;
            buttonR03S1.Text = NameNodebuttonSensor;
            buttonR03S1.Enabled = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            buttonR03S2.Text = NameNodebuttonSensor;
            buttonR03S2.Enabled = PDAT_M1Parameter.Remote[3].Sensor2.Active;
            // Unit labels are refreshed here as well as at creation, so a changed remote shows its
            // own units.
            labelUnitR03S0.Text = PDAT_M1Parameter.Remote[3].Sensor0.Unit;
            labelUnitR03S1.Text = PDAT_M1Parameter.Remote[3].Sensor1.Unit;
            labelUnitR03S2.Text = PDAT_M1Parameter.Remote[3].Sensor2.Unit;
        }

        // － － － － － － － － － － － － － － － － － － － － －
        // マウス制御系
        // － － － － － － － － － － － － － － － － － － － － －

        //////////////////////////////////////////////
        // マウスが積まれたらヒ-トを表示し，機能説明を表示
        // メイン画面上のコント吒ル夕日プボタン
        private void buttonSelect03_MouseHover(object sender, System.EventArgs e)
        {
            // The tooltip appears only while the MessageTipDisp setting is on. The other hover
            // handlers in this file check the same setting.
            if (PDAT_M1Parameter.MeasureSetting .MessageTipDisp)
                toolTipMain.Show("機能選択",buttonSelect03);
        }

        // マウスクリック
        private void buttonSelect03_Click(object sender, System.EventArgs e)
        {
            Select_panelNode03();				// 選択隋ネル操作
        }

        // 照合試験ボタン：マウスが積まれたら，機能を表示
        private void buttonTest03_MouseHover(object sender, System.EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting .MessageTipDisp)
                toolTipMain.Show("照合試験", buttonTest03);
        }
        // 照合試験ボタン：クリック
        private void buttonTest03_Click(object sender, System.EventArgs e)
        {
            // The test blinks remote 3 ten times, advancing a ten-step progress bar once per
            // blink.
            int		i;

            // プログレスバ吒タイトル
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            // Maximum 10 matches the loop count, so the bar is full after the last blink.
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = 10;
            toolStripProgressBarMain.Visible = true;
            // 全センサの地据表示１０周期実施
            buttonTest03.Enabled = false;						// ボタンの使用不可
            // Each pass calls Blink_Remote(3) and then waits 200 ms, so the loop takes at least
            // two seconds.
            for (i = 0; i < 10; i++)
            {
                Blink_Remote(3);
                Thread.Sleep(200);
                // プログレスバ吒表示
                toolStripProgressBarMain.Value = i + 1;
            }
            // The button is disabled for the whole loop and enabled again only after the last
            // blink.
            buttonTest03.Enabled = true;						// ボタンの使用許可
            // プログレスバ吒非表示
            toolStripProgressBarMain.Visible = false;
        }

        // － － － － － － － － － － － － － － － － － － － － － －

        // センサの値を制限値のメインウィンドウ上のｙ値を取得し，
        // 警告ラインを引く
        void Draw_LimitLineMainRemote03(Graphics g)
        {
            // Both relative positions start at 0, so a DispSensor value outside the three cases
            // draws both lines on the baseline.
            double RelPositionPermitMax = 0;// 計測上限値の相対値
            double RelPositionPermitMin = 0;// 計測下限値の相対値
            int PositionPermitMaxY;			// 許容上限値のＹ座標
            int PositionPermitMinY;			// 許容下限値のＹ座標
            Pen pen;

            // y座標
            switch (PDAT_M1Parameter.Remote[3].DispSensor)
            {
                case (int)PDAT_M1Constant.RemoteSensors_Name.First:
                    RelPositionPermitMax =
                            PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin;
                    RelPositionPermitMin =
                            PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin;
                    break;
                case (int)PDAT_M1Constant.RemoteSensors_Name.Second:
                    RelPositionPermitMax =
                            PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin;
                    RelPositionPermitMin =
                            PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin;
                    break;
                case (int)PDAT_M1Constant.RemoteSensors_Name.Third:
                    RelPositionPermitMax =
                            PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin;
                    RelPositionPermitMin =
                            PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin;
                    break;
            }
            // Screen Y grows downward, so the limit's height above DisplayMin is subtracted from
            // the baseline row. Example: MagnifYMainWindow 1, SY 2.7, DisplayMin 0, PermittedMax
            // 80 gives 270 - 216 = row 54.
            PositionPermitMaxY = (int)(270f * MagnifYMainWindow)
                                      - (int)(RelPositionPermitMax *
                                              PDAT_M1Parameter.Rect[3].SY);
            // The upper limit is drawn in red across 460 scaled units of width, from x = 0.
            pen = new Pen(Color.FromName("Red"));
            g.DrawLine(pen, 0f, (float)PositionPermitMaxY,
                       460f * MagnifXMainWindow,
                       (float)PositionPermitMaxY);
            // The lower limit uses the same mapping. With DisplayMin 0 and PermittedMin 0 it falls
            // exactly on the baseline at row 270 times MagnifYMainWindow.
            PositionPermitMinY = (int)(270f * MagnifYMainWindow)
                                      - (int)(RelPositionPermitMin *
                                              PDAT_M1Parameter.Rect[3].SY);
            pen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
            g.DrawLine(pen, 0f, (float)PositionPermitMinY,
                       460f * MagnifXMainWindow,
                       (float)PositionPermitMinY);
        }

        // 必要に応じてクリアして警告ラインを引く
        void Show_LimitLineMainRemote03(bool Clear)
        {
            Graphics g;
            // Draws outside a Paint event through a Graphics created for the box, and disposes it
            // once both lines are drawn.
            g = GraphBoxNode03.CreateGraphics();
            if (Clear)
            {
                // Clearing is optional so the lines can be drawn over an existing trace without
                // erasing it.
                g.Clear(Color.FromName("LightGray"));
            }
            Draw_LimitLineMainRemote03(g);
            g.Dispose();
        }

        void Show_GraphMainRemote03(int Start, int Stop)
        {
            Graphics g;

            // Graphicsオブジェクトの作成
            g = GraphBoxNode03.CreateGraphics();
            // The order clear, limit lines, trace puts the trace on top of the red and low-limit
            // lines. GraphBoxNode03_Paint repeats the same order.
            g.Clear(Color.FromName("LightGray"));
            Draw_LimitLineMainRemote03(g);
            // Start and Stop are sample indices into the Data[3] buffers, not pixel positions.
            Draw_GraphMainRemote03(g, Start, Stop);
            g.Dispose();
        }

        ///////////////////////////////////////////////////////////
        // 受信デ-タをグラフボックスに描く
        void Draw_GraphMainRemote03(Graphics g, int Start, int Stop)
        {
            Pen					pen;
            Point[]				points;
            int					i;
            double				RelPosition;	// 測定値の相対値

            // パラメータのチェック
            if (Start < 0) return;
            // With Start below 2047 the modulo below never changes Start, so it only wraps Stop
            // values of 2048 or more.
            if (Start >= 2047) return;
            // Requiring Stop greater than Start makes at least two points for an unwrapped range,
            // which Graphics.DrawLines needs.
            if (Start >= Stop) return;

            // 2048での剰余をとってバッファの範囲に納める
            Start = Start % 2048;
            // Example: Stop 2050 becomes 2, while Stop 1000 is unchanged.
            Stop = Stop % 2048;

            // Each case reads its own buffer (CalculatedData0, 1 or 2), its own DisplayMin and its
            // own pen colour. Otherwise the three mappings are identical, and an unmatched
            // DispSensor draws nothing.
            switch (PDAT_M1Parameter.Remote[3].DispSensor)
            {
                case (int)PDAT_M1Constant.RemoteSensors_Name.First:			// SENSOR1 の表示
                    // ペンの作成
                    pen = new Pen(Color.FromName(ColorNodeGraph0));
                    // 測定値の格納用配列の確保
                    points = new Point[Stop - Start + 1];
                    // 各測定値を計算して配列に格納
                    for (i = Start; i <= Stop; i++)
                    {
                        // The sample is taken relative to DisplayMin so that DisplayMin lands on
                        // the baseline row.
                        RelPosition = PDAT_M1Parameter.Data[3].CalculatedData0[i]
                                        - PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin;
                        // X uses the absolute sample index times SX, so a redraw of any sub-range
                        // puts each sample at the same column. Example: SX 0.5 puts sample 100 at
                        // x = 50.
                        points[i - Start].X = (int)((double)i *
                                        PDAT_M1Parameter.Rect[3].SX);
                        // Same vertical mapping as the limit lines. Example: MagnifYMainWindow 1,
                        // SY 2.7, value 30, DisplayMin 10 gives 270 - 54 = row 216.
                        points[i - Start].Y = (int)(270f * MagnifYMainWindow) - (int)(
                                 PDAT_M1Parameter.Rect[3].SY * RelPosition);
                    }
                    // 配列に格納された値を用いて折れ線を形成
                    g.DrawLines(pen, points);
                    break;
                case (int)PDAT_M1Constant.RemoteSensors_Name.Second:			// SENSOR2 の表示
                    // ペンの作成
                    pen = new Pen(Color.FromName("Green"));
                    // 測定値の格納用配列の確保
                    points = new Point[Stop - Start + 1];
                    // 各測定値を計算して配列に格納
                    for (i = Start; i <= Stop; i++)
                    {
                        RelPosition = PDAT_M1Parameter.Data[3].CalculatedData1[i]
                                        - PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin;
                        points[i - Start].X = (int)((double)i *
                                        PDAT_M1Parameter.Rect[3].SX);
                        points[i - Start].Y = (int)(270f * MagnifYMainWindow) - (int)(
                                        PDAT_M1Parameter.Rect[3].SY * RelPosition);
                    }
                    // 配列に格納された値を用いて折れ線を形成
                    g.DrawLines(pen, points);
                    break;
                case (int)PDAT_M1Constant.RemoteSensors_Name.Third:			// SENSOR3 の表示
                    // ペンの作成
                    pen = new Pen(Color.FromName(ColorNodeGraph2));
                    // 測定値の格納用配列の確保
                    points = new Point[Stop - Start + 1];
                    // 各測定値を計算して配列に格納
                    for (i = Start; i <= Stop; i++)
                    {
                        RelPosition = PDAT_M1Parameter.Data[3].CalculatedData2[i]
                                        - PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin;
                        points[i - Start].X = (int)((double)i *
                                        PDAT_M1Parameter.Rect[3].SX);
                        points[i - Start].Y = (int)(270f * MagnifYMainWindow) - (int)(
                                        PDAT_M1Parameter.Rect[3].SY * RelPosition);
                    }
                    // 配列に格納された値を用いて折れ線を形成
                    g.DrawLines(pen, points);
                    break;
            }
        }

        // 選択されたセンサ値ボタンを点灯
        private void TurnOn_SensorButtonPanel03(int OnNumber)
        {
            // Compares against the raw indices 0, 1 and 2. Exactly one button is light blue when
            // OnNumber is one of these, and any other value turns all three white.
            if (OnNumber == 0)
                buttonR03S0.BackColor = Color.FromName("LightBlue");
            else
                buttonR03S0.BackColor = Color.FromName("White");
            if (OnNumber == 1)
                buttonR03S1.BackColor = Color.FromName("LightBlue");
            else
                buttonR03S1.BackColor = Color.FromName("White");
            if (OnNumber == 2)
                buttonR03S2.BackColor = Color.FromName("LightBlue");
            else
                buttonR03S2.BackColor = Color.FromName("White");
        }

        // マウスをクリック（MouseDown）したらセンサ値選択スイッチをオン
        // センサの値選択(メインウィンドウ上ボタン) - 第１センサ
        // マウスが積まれたら，機能を表示
        private void buttonR03S0_MouseHover(object sender, System.EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting .MessageTipDisp)
                toolTipMain.Show("第１センサー値", buttonR03S0);
        }
        // マウスクリック
        private void buttonR03S0_Click(object sender, System.EventArgs e)
        {
            // Each sensor button sets DispSensor, marks remote 3 as selected, highlights its
            // button and relabels the limit and axis labels for the new sensor.
            PDAT_M1Parameter.Remote[3].DispSensor =
                             (int)PDAT_M1Constant.RemoteSensors_Name.First;
            // SelectedRemote is shared state, so choosing a sensor here also makes node 3 the
            // selected remote for the rest of the form.
            PDAT_M1Parameter.SelectedRemote = 3;
            TurnOn_SensorButtonPanel03(PDAT_M1Parameter.Remote[3].DispSensor);
            // Recomputes the limit and axis labels for the newly chosen sensor before Calcul_Rect
            // rebuilds the scale for node 3.
            Display_Remote03SensorLavel();
            // 描画開始
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        // センサの値選択(メインウィンドウ上ボタン) - 第２センサ
        // マウスが積まれたら，機能を表示
        private void buttonR03S1_MouseHover(object sender, System.EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting .MessageTipDisp)
                toolTipMain.Show("第２センサー値", buttonR03S1);
        }
        // マウスクリック
        private void buttonR03S1_Click(object sender, System.EventArgs e)
        {
            PDAT_M1Parameter.Remote[3].DispSensor =
                       (int)PDAT_M1Constant.RemoteSensors_Name.Second;
            PDAT_M1Parameter.SelectedRemote = 3;
            TurnOn_SensorButtonPanel03(PDAT_M1Parameter.Remote[3].DispSensor);
            Display_Remote03SensorLavel();
            // 描画開始
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        // センサの値選択(メインウィンドウ上ボタン) - 第３センサ
        // マウスが積まれたら，機能を表示
        private void buttonR03S2_MouseHover(object sender, System.EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting .MessageTipDisp)
                toolTipMain.Show("第３センサー値", buttonR03S2);
        }
        // マウスクリック
        private void buttonR03S2_Click(object sender, System.EventArgs e)
        {
            PDAT_M1Parameter.Remote[3].DispSensor =
                       (int)PDAT_M1Constant.RemoteSensors_Name.Third;
            PDAT_M1Parameter.SelectedRemote = 3;
            TurnOn_SensorButtonPanel03(PDAT_M1Parameter.Remote[3].DispSensor);
            Display_Remote03SensorLavel();
            // 描画開始
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        private void Creat_panelSmallWarning03(int X, int Y)
        {
            // Any earlier warning panel is disposed first, so at most one is created at a time by
            // this method.
            if (panelSmallWarning03 != null)
            {
                panelSmallWarning03.Dispose();
            }

            panelSmallWarning03 = new Panel();
            // The panel is added to the form itself rather than to panelNode03, so X and Y are
            // taken as form coordinates.
            this.Controls.Add(panelSmallWarning03);
            panelSmallWarning03.Location = new Point(X, Y);
            // The panel is 150 by 100 units scaled by the window magnification factors.
            panelSmallWarning03.Size = new Size((int)(150f *
                                     MagnifXMainWindow),
                                     (int)(100f *
                                     MagnifYMainWindow));
            panelSmallWarning03.Font = new Font(BasicFontName,
                8f * MagnifFontSize);
            panelSmallWarning03.BorderStyle = BorderStyle.Fixed3D;
            panelSmallWarning03.BackColor = Color.FromName(BackColorpanelSmallWarning);
            panelSmallWarning03.BringToFront();
            // The text is drawn once right away, and the Paint handler attached below redraws it
            // whenever the panel is repainted.
            Graphics g = panelSmallWarning03.CreateGraphics();
            Draw_panelSmallWarningInfo03(g);
            g.Dispose();
            panelSmallWarning03.Paint += new PaintEventHandler(this.panelSmallWarning03_Paint);
        }


        // テストテ吒タＬｅｖｅｌを表示
        void Draw_panelSmallWarningInfo03(Graphics g)
        {

            // The text comes from Set_SmallAbnormalString(3), drawn in black with a 5-unit scaled
            // margin from the top-left corner.
            g.DrawString(Set_SmallAbnormalString(3),
              new Font(BasicFontName,
              8f * MagnifFontSize), Brushes.Black,
              5f * MagnifXMainWindow,
              5f * MagnifYMainWindow);
        }

        //////////////////////////////////////////////////////////
        // 警報表示の小さいパネル - ペイント処理
        private void panelSmallWarning03_Paint(object sender, PaintEventArgs e)
        {
            // Uses the Graphics supplied by the Paint event, so the warning text reappears after
            // the panel is repainted.
            Graphics g = e.Graphics;
            Draw_panelSmallWarningInfo03(g);
        }

        private void buttonWarning03_MouseHover(object sender, EventArgs e)
        {
            // Places the warning panel just to the right of the warning button, top-aligned with
            // it, by adding the button's offset to the node panel's location.
            Creat_panelSmallWarning03(panelNode03.Location.X + buttonWarning03.Location.X + buttonWarning03.Width, panelNode03.Location.Y + buttonWarning03.Location.Y);
        }


        private void buttonWarning03_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button removes the warning panel; the field keeps its reference, and the
            // next hover disposes it again before creating a new one.
            if (panelSmallWarning03 != null)
            {
                panelSmallWarning03.Dispose();
            }
        }
        private void buttonWarning03_Click(object sender, EventArgs e)
        {
            // アラームフラグのクリア
            PDAT_M1Parameter.AlarmStatus[3] = false;	// アラーム状態
            PDAT_M1Parameter.AlarmInRange[3] = false;	// 範囲外検出中
            PDAT_M1Parameter.AlarmStopReceived[3] = true;	// アラーム音停止受信
            // After clearing the alarm flags and setting the stop-received flag, the warning
            // button is hidden.
            buttonWarning03.Visible = false;
        }

        private void GraphBoxNode03_Click(object sender, EventArgs e)
        {
        }

        // グラフボックスの再描画要求
        private void GraphBoxNode03_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn while the graph box is hidden.
            if (GraphBoxNode03.Visible)
            {
                // グラフ
                Calcul_Rect(3);
                // The Rect[3] scale is recomputed just before drawing, so a repaint always uses
                // the current display limits and box size.
                Graphics g = e.Graphics;
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitLineMainRemote03(g);
                // A repaint always redraws the whole trace from sample 0 to CurrentPosition.
                Draw_GraphMainRemote03(g, 0, PDAT_M1Parameter.Remote[3].CurrentPosition);
            }
        }

        /// <summary>
        /// Node 03のパネルを作る
        /// </summary>
        private void Creat_panelNode03()
        {
            // Recreating the panel disposes the old one first.
            if (panelNode03 != null)
            {
                panelNode03.Dispose();
            }

            panelNode03 = new Panel();
            // The panel is placed on the first main tab page at 635, 320 and sized 633 by 318, all
            // scaled by the window magnification factors.
            tabPageMainPage0.Controls.Add(panelNode03);
            panelNode03.Location = new Point((int)(635f *
                                    MagnifXMainWindow),
                                    (int)(320f *
                                    MagnifYMainWindow));
            panelNode03.Size = new Size((int)(633f * MagnifXMainWindow),
                                            (int)(318f * MagnifYMainWindow));
            panelNode03.BorderStyle = BorderStyle.FixedSingle;
            // Double-click, click and hover are wired here. The hover handler is the one that
            // completes drops onto this panel.
            panelNode03.DoubleClick += new EventHandler(panelNode03_DoubleClick);
            panelNode03.Click += new EventHandler(panelNode03_Click);
            panelNode03.MouseHover += new EventHandler(panelNode03_MouseHover);
        }

        private void panelNode03_MouseHover(object sender, EventArgs e)
        {
            // Productボタンドロップ
            if (ProductButtonDropped == true)
            {
                // Each drop flag set elsewhere is acted on here when the pointer rests over the
                // panel, and is cleared afterwards so the same drop is only handled once.
                PDAT_M1Parameter.DestinationRemote = 3;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            // Nodeボタンドロップ
            if (NodeButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 3;
                // A node drop assigns the remote to slot 3 and then closes the remote selection
                // and detail panels.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // リモート情報表示の最初を示す
                Dispose_panelRemoteNodeSelect();
                // 詳細情報ｐａｎｅｌ
                Dispose_panelRemoteNodeContent();
            }
            // Lotボタンドロップ
            if (LotNumberButtonDropped)
            {
                PDAT_M1Parameter.DestinationLot = 3;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // The sensor drop flag is cleared on every hover whether or not it was set, so a
            // sensor drop onto this panel has no effect.
            SensorButtonDropped = false;
        }

        private void panelNode03_DoubleClick(object sender, EventArgs e)
        {
            // Opening the sensor view needs remote 3 to be active and no measurement to be
            // running.
            if (PDAT_M1Parameter.Remote[3].Active && !PDAT_M1Parameter.Go_Measure)
            {
                PDAT_M1Parameter.SelectedRemote = 3;
                PDAT_M1Parameter.SelectProductforAll = false;
                // The status bar shows the remote number one-based, so remote 3 is shown as 4.
                toolStripStatusLabelComment.Text = String.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);

                // センサ値系へ遷移する
                Init_PanelConNode03();
            }
        }

        private void panelNode03_Click(object sender, EventArgs e)
        {
            // A single click only selects remote 3 and clears the for-all product selection;
            // unlike the double-click it has no active or measuring condition.
            PDAT_M1Parameter.SelectedRemote = 3;
            PDAT_M1Parameter.SelectProductforAll = false;
            toolStripStatusLabelComment.Text = String.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
        }

        // 機能選択隋ネルのボタン
        void Creat_buttonSelect03()
        {
            // Each Creat_ method disposes an existing control before making a new one, so calling
            // it again replaces the control.
            if (buttonSelect03 != null)
            {
                buttonSelect03.Dispose();
            }

            buttonSelect03 = new Button();
            // The select button is a child of panelNode03, so panelNode03 must be created first.
            panelNode03.Controls.Add(buttonSelect03);
            buttonSelect03.Location = new Point((int)(48f *
                                         MagnifXMainWindow),
                                      (int)(5f *
                                         MagnifYMainWindow));
            buttonSelect03.Size = new Size((int)(72f *
                                      MagnifXMainWindow),
                                      (int)(27f *
                                      MagnifYMainWindow));
            buttonSelect03.Font = new Font(BasicFontName,
                     9f * MagnifFontSize);
            buttonSelect03.FlatStyle = FlatStyle.Flat;
            // The initial text and light green colour match the Main state of the cycle in
            // Select_panelNode03.
            buttonSelect03.Text = NameNodebuttonSelectMain;
            buttonSelect03.Click += new System.EventHandler(buttonSelect03_Click);
            buttonSelect03.MouseHover += new System.EventHandler(buttonSelect03_MouseHover);
            buttonSelect03.Visible = true;
            buttonSelect03.FlatAppearance.BorderSize = 2;
            buttonSelect03.FlatAppearance.BorderColor = Color.FromName("LightGray");
            // The LightGray border colour matches the border set on the test button.
            buttonSelect03.BackColor = Color.FromName("LightGreen");
        }

        // 照合試験ボタン
        private void Creat_buttonTest03()
        {
            if (buttonTest03 != null)
            {
                buttonTest03.Dispose();
            }

            buttonTest03 = new Button();
            this.panelNode03.Controls.Add(buttonTest03);
            buttonTest03.FlatStyle = FlatStyle.Flat;
            buttonTest03.Font = new Font(BasicFontName,
                8f * MagnifFontSize);
            // At x = 2 with width 46, the test button ends at 48, where the select button begins,
            // so the two sit side by side.
            buttonTest03.Location = new Point((int)(2f * MagnifXMainWindow),
                                    (int)(5f * MagnifYMainWindow));
            buttonTest03.Size = new Size((int)(46f * MagnifXMainWindow),
                                    (int)(27f * MagnifYMainWindow));
            buttonTest03.FlatAppearance.BorderSize = 2;
            buttonTest03.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonTest03.BackColor = Color.FromName("LightGreen");
            buttonTest03.Text = NameNodebuttonTest;
            buttonTest03.Click += new System.EventHandler(buttonTest03_Click);
            buttonTest03.MouseHover += new System.EventHandler(buttonTest03_MouseHover);
            buttonTest03.Visible = true;
        }

        // button00Sensor1
        private void Creat_buttonR03S0()
        {
            // The sensor buttons are children of panelNode03 and stack down its left edge.
            if (buttonR03S0 != null)
            {
                buttonR03S0.Dispose();
            }

            buttonR03S0 = new Button();
            panelNode03.Controls.Add(buttonR03S0);
            // Rows 110 and 160 with a height of 50 make the first two sensor buttons touch without
            // a gap.
            buttonR03S0.Location = new Point((int)(3f *
                            MagnifXMainWindow),
                            (int)(110f *
                            MagnifYMainWindow));
            buttonR03S0.Size = new Size((int)(118f *
                                  MagnifXMainWindow),
                                  (int)(50f *
                                  MagnifYMainWindow));
            buttonR03S0.Font = new Font(BasicFontName,
                                24f * MagnifFontSize);
            // The initial highlight follows DispSensor by raw index 0, the same rule
            // TurnOn_SensorButtonPanel03 uses.
            buttonR03S0.BackColor =
                  (PDAT_M1Parameter.Remote[3].DispSensor == 0)
                  ? Color.FromName("LightBlue")
                  : Color.FromName("White");
            buttonR03S0.Text = NameNodebuttonSensor;
            buttonR03S0.Click += new System.EventHandler(buttonR03S0_Click);
            buttonR03S0.MouseHover += new System.EventHandler(buttonR03S0_MouseHover);
            // Inactive sensors get a disabled button from the start.
            buttonR03S0.Enabled = PDAT_M1Parameter.Remote[3].Sensor0.Active;
            buttonR03S0.Visible = true;
        }

        // 単位
        private void Creat_labelUnitR03S0()
        {
            // The unit label must be created after its button, and again whenever the button is
            // recreated, because disposing a control also disposes its child controls.
            if (labelUnitR03S0 != null)
            {
                labelUnitR03S0.Dispose();
            }

            this.labelUnitR03S0 = new System.Windows.Forms.Label();
            // The label is placed inside the sensor button, at 82, 33 in the button's own
            // coordinates, so it moves and hides with the button.
            this.buttonR03S0.Controls.Add(this.labelUnitR03S0);
            this.labelUnitR03S0.Location = new Point((int)(82f *
                                      MagnifXMainWindow),
                                      (int)(33f *
                                      MagnifYMainWindow));
            this.labelUnitR03S0.Font = new Font(BasicFontName,
                9f * MagnifFontSize);
            this.labelUnitR03S0.AutoSize = true;
            this.labelUnitR03S0.Text = PDAT_M1Parameter.Remote[3].Sensor0.Unit;
            this.labelUnitR03S0.Visible = true;
        }

        // button00Sensor2
        private void Creat_buttonR03S1()
        {
            // Same construction as the first sensor button, one row lower, highlighted when
            // DispSensor is 1.
            if (buttonR03S1 != null)
            {
                buttonR03S1.Dispose();
            }

            buttonR03S1 = new Button();
            this.panelNode03.Controls.Add(buttonR03S1);
            // Placed at row 160, directly below the first sensor button.
            buttonR03S1.Location = new Point((int)(3f *
                           MagnifXMainWindow),
                           (int)(160f *
                           MagnifYMainWindow));
            buttonR03S1.Size = new Size((int)(118f *
                       MagnifXMainWindow),
                       (int)(50f *
                       MagnifYMainWindow));
            buttonR03S1.Font = new Font(BasicFontName,
          24f * MagnifFontSize);
            // Light blue only when DispSensor is 1, matching TurnOn_SensorButtonPanel03.
            buttonR03S1.BackColor =
                   (PDAT_M1Parameter.Remote[3].DispSensor == 1)
                   ? Color.FromName("LightBlue")
                   : Color.FromName("White");
            buttonR03S1.Text = NameNodebuttonSensor;
            buttonR03S1.Click += new System.EventHandler(buttonR03S1_Click);
            buttonR03S1.MouseHover += new System.EventHandler(buttonR03S1_MouseHover);
            buttonR03S1.Enabled = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            buttonR03S1.Visible = true;
        }

        // 単位
        private void Creat_labelUnitR03S1()
        {
            // As with the first unit label, this one belongs to buttonR03S1 and must be recreated
            // after that button.
            if (labelUnitR03S1 != null)
            {
                labelUnitR03S1.Dispose();
            }

            this.labelUnitR03S1 = new System.Windows.Forms.Label();
            // Added to the second sensor button's own controls at the same offset as the first
            // unit label.
            this.buttonR03S1.Controls.Add(this.labelUnitR03S1);
            this.labelUnitR03S1.Location = new Point((int)(82f *
                      MagnifXMainWindow),
                      (int)(33f *
                      MagnifYMainWindow));
            this.labelUnitR03S1.Font = new Font(BasicFontName,
                9f * MagnifFontSize);
            this.labelUnitR03S1.AutoSize = true;
            this.labelUnitR03S1.Text = PDAT_M1Parameter.Remote[3].Sensor1.Unit;
            this.labelUnitR03S1.Visible = true;
        }
    }
}
