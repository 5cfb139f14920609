/*
 * Builds and drives the on-screen panel for remote node index 2 on the main measurement tab. It
 * creates the node panel and its child buttons and labels, draws the chosen sensor's trace and two
 * limit lines into GraphBoxNode02, and shows small and large warning panels. Shared state lives in
 * PDAT_M1Parameter: Remote[2].DispSensor picks which of the three sensors is drawn and
 * highlighted, Rect[2] gives the scale factors and Data[2] holds the samples. Creat_panelNode02
 * must run before the child Creat_ methods, which add to panelNode02, and each sensor button must
 * exist before its unit label. Drag-and-drop flags set elsewhere are consumed when the mouse
 * hovers the node panel.
 */
using System;
using PDAT_Common_Model1;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        // テスト
        private void buttonTest02_Click(object sender, EventArgs e)
        {
            // The bar counts the ten blink steps below, from 0 to 10.
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = 10;
            toolStripProgressBarMain.Visible = true;
            // The button stays disabled while the loop runs and is enabled again after it,
            // together with hiding the bar.
            buttonTest02.Enabled = false;

            // Each of the ten passes blinks remote 2, sleeps 200 ms on the UI thread and advances
            // the bar by one, so the handler holds the form for about two seconds.
            for (int i = 0; i < 10; i++)
            {
                Blink_Remote(2);
                System.Threading.Thread.Sleep(200);
                toolStripProgressBarMain.Value = i + 1;
            }
            buttonTest02.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }


        // 境界線引き（テンプレート糊代代入）
        private void Draw_LimitLineMainRemote02(Graphics g)
        {
            // Both limits are taken as offsets above the displayed sensor's DisplayMin, so they
            // share the trace's zero. If DispSensor is not 0, 1 or 2 both stay 0 and both lines
            // fall on the baseline.
            double YLavel0 = 0d, YLavel1 = 0d;
            switch (PDAT_M1Parameter.Remote[2].DispSensor)
            {
                case 0:
                    // The upper limit line comes from PermittedMax and the lower one from
                    // PermittedMin.
                    YLavel0 = PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin;
                    YLavel1 = PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin;
                    break;
                case 1:
                    YLavel0 = PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin;
                    YLavel1 = PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin;
                    break;
                case 2:
                    YLavel0 = PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin;
                    YLavel1 = PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin;
                    break;

            }


            // Screen Y grows downward, so the offset scaled by SY is subtracted from a baseline of
            // 270 × MagnifYMainWindow. Example: magnification 1, PermittedMax 80, DisplayMin 0, SY
            // 2 gives 270 − 160 = 110. Each term is truncated to int on its own.
            int yCordinates0 = (int)(270f * MagnifYMainWindow) - (int)(YLavel0 * PDAT_M1Parameter.Rect[2].SY);
            // The upper limit is always red and spans x from 0 to 460 × MagnifXMainWindow.
            Pen namePen0 = new Pen(Color.FromName("Red"));
            g.DrawLine(namePen0, 0f, yCordinates0, 460f * MagnifXMainWindow, yCordinates0);

            // Same baseline formula as the upper line, so both lines and the trace share one
            // vertical scale.
            int yCordinates1 = (int)(270f * MagnifYMainWindow) - (int)(YLavel1 * PDAT_M1Parameter.Rect[2].SY);
            // The lower limit takes its colour from ColorNodeGraphBoxNodeLowLimit instead of the
            // fixed red.
            namePen0 = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
            g.DrawLine(namePen0, 0f, yCordinates1, 460f * MagnifXMainWindow, yCordinates1);


        }

        // 境界線表示
        private void Show_LimitLineMainRemote02(bool Clear)
        {
            // Draws straight onto the control outside a Paint event, so the result lasts only
            // until the next repaint. GraphBoxNode02_Paint then redraws everything.
            Graphics g = GraphBoxNode02.CreateGraphics();
            // With Clear false the lines are laid over what is already drawn; with true the box is
            // wiped to light gray first.
            if (Clear) g.Clear(Color.FromName("LightGray"));
            Draw_LimitLineMainRemote02(g);
            // The Graphics comes from CreateGraphics, so it is disposed here; the Paint handlers
            // below use the event's Graphics instead.
            g.Dispose();
        }

        // グラフ表示
        private void Show_GraphMainRemote02(int Start, int Stop)
        {
            // Full redraw order is clear, then limit lines, then trace, so the trace is painted
            // over the lines.
            Graphics g = GraphBoxNode02.CreateGraphics();
            g.Clear(Color.FromName("LightGray"));
            Draw_LimitLineMainRemote02(g);
            Draw_GraphMainRemote02(g, Start, Stop);

            g.Dispose();
        }
        private void Draw_GraphMainRemote02(Graphics g, int Start, int Stop)
        {
            // Only a range with Start in 0..2046 and Stop above Start is drawn. This also gives at
            // least two points, which DrawLines needs. With CurrentPosition 0 the paint handler
            // draws no trace.
            if (0 <= Start && Start < 2047 && Start < Stop)
            {

                double DataValue = 0d;
                // The guard already keeps Start below 2047, so the modulo can only change Stop,
                // bringing it into 0..2047.
                Start = Start % 2048;
                Stop = Stop % 2048;
                Pen namePen0;
                Point[] nameP;
                // The three branches differ only in pen colour, data array and the sensor whose
                // DisplayMin is subtracted. Any other DispSensor value draws no trace.
                switch (PDAT_M1Parameter.Remote[2].DispSensor)
                {
                    case 0:
                        namePen0 = new Pen(Color.FromName(ColorNodeGraph0));
                        // One point per sample from Start to Stop inclusive, stored at index i −
                        // Start.
                        nameP = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            // The sample is shifted by DisplayMin so the graph bottom stands for
                            // DisplayMin, matching the limit lines.
                            DataValue = PDAT_M1Parameter.Data[2].CalculatedData0[i] - PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin;
                            // X uses the absolute sample index, not i − Start, so a partial range
                            // lands where the same samples sit in a full redraw. Example: SX 0.5
                            // and i 100 give x 50.
                            double PositionValue = (double)i * PDAT_M1Parameter.Rect[2].SX;
                            nameP[i - Start].X = (int)PositionValue;
                            PositionValue = PDAT_M1Parameter.Rect[2].SY * DataValue;
                            // Example: value 30, DisplayMin 10, SY 2 and magnification 1 give 270
                            // − 40 = 230.
                            nameP[i - Start].Y = (int)(270f * MagnifYMainWindow) - (int)PositionValue;
                        }
                        g.DrawLines(namePen0, nameP);
                        break;
                    case 1:
                        // Sensor 1 always draws in green; sensors 0 and 2 take their colours from
                        // fields.
                        namePen0 = new Pen(Color.FromName("Green"));
                        nameP = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            DataValue = PDAT_M1Parameter.Data[2].CalculatedData1[i] - PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin;
                            double PositionValue = (double)i * PDAT_M1Parameter.Rect[2].SX;
                            nameP[i - Start].X = (int)PositionValue;
                            PositionValue = PDAT_M1Parameter.Rect[2].SY * DataValue;
                            nameP[i - Start].Y = (int)(270f * MagnifYMainWindow) - (int)PositionValue;
                        }
                        g.DrawLines(namePen0, nameP);
                        break;
                    case 2:
                        // Same steps as sensor 0, using the third data array and Sensor2's
                        // DisplayMin.
                        namePen0 = new Pen(Color.FromName(ColorNodeGraph2));
                        nameP = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            DataValue = PDAT_M1Parameter.Data[2].CalculatedData2[i] - PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin;
                            double PositionValue = (double)i * PDAT_M1Parameter.Rect[2].SX;
                            nameP[i - Start].X = (int)PositionValue;
                            PositionValue = PDAT_M1Parameter.Rect[2].SY * DataValue;
                            nameP[i - Start].Y = (int)(270f * MagnifYMainWindow) - (int)PositionValue;
                        }
                        g.DrawLines(namePen0, nameP);
                        break;
                }
            }
        }

        // 選択状態に対しての表示
        private void TurnOn_SensorButtonPanel02(int OnNumber)
        {
            // The button whose index matches turns light blue and the other two white. A value
            // outside 0..2 leaves all three white.
            if (OnNumber == 0) buttonR02S0.BackColor = Color.FromName("LightBlue");
            else buttonR02S0.BackColor = Color.FromName("White");
            if (OnNumber == 1) buttonR02S1.BackColor = Color.FromName("LightBlue");
            else buttonR02S1.BackColor = Color.FromName("White");
            if (OnNumber == 2) buttonR02S2.BackColor = Color.FromName("LightBlue");
            else buttonR02S2.BackColor = Color.FromName("White");
        }

        //第１センサー測定値ボタン
        private void buttonR02S0_MouseHover(object sender, EventArgs e)
        {
            // The tooltip appears only while the MessageTipDisp setting is on.
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
                toolTipMain.Show("第１センサー値", this.buttonR02S0);
        }
        // 1センサー選択ボタン
        private void buttonR02S0_Click(object sender, EventArgs e)
        {
            // Changing DispSensor first means the highlight, the label refresh and Calcul_Rect all
            // see the newly chosen sensor. Calcul_Rect gets SelectedRemote, which is 2 by then.
            PDAT_M1Parameter.Remote[2].DispSensor = 0;
            PDAT_M1Parameter.SelectedRemote = 2;
            TurnOn_SensorButtonPanel02(PDAT_M1Parameter.Remote[2].DispSensor);
            Display_Remote02SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }
        //第２センサー測定値ボタン
        private void buttonR02S1_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
                toolTipMain.Show("第２センサー値", this.buttonR02S1);
        }
        // 2センサー選択ボタン
        private void buttonR02S1_Click(object sender, EventArgs e)
        {
            // Same sequence as the first sensor button, choosing sensor 1.
            PDAT_M1Parameter.Remote[2].DispSensor = 1;
            PDAT_M1Parameter.SelectedRemote = 2;
            TurnOn_SensorButtonPanel02(PDAT_M1Parameter.Remote[2].DispSensor);
            Display_Remote02SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        //第３センサー測定値ボタン
        private void buttonR02S2_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
                toolTipMain.Show("第３センサー値", this.buttonR02S2);
        }
        // 3センサー選択ボタン
        private void buttonR02S2_Click(object sender, EventArgs e)
        {
            // Same sequence again, choosing sensor 2.
            PDAT_M1Parameter.Remote[2].DispSensor = 2;
            PDAT_M1Parameter.SelectedRemote = 2;
            TurnOn_SensorButtonPanel02(PDAT_M1Parameter.Remote[2].DispSensor);
            Display_Remote02SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        // 異常小パネル作成（当ファイルRemote01と同じ記述）
        private void Creat_panelSmallWarning02(int X, int Y)
        {
            // The small panel is rebuilt on every hover and disposed on MouseLeave. It is added to
            // the form itself, so its X and Y are form coordinates.
            if (panelSmallWarning02 != null) panelSmallWarning02.Dispose();
            panelSmallWarning02 = new Panel();
            this.Controls.Add(panelSmallWarning02);

            // 配置を描く
            panelSmallWarning02.Location = new Point(X, Y);
            // Size is 150 × 100 at magnification 1, scaled by the window factors.
            panelSmallWarning02.Size = new Size((int)(150f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));

            // フォントを決める
            panelSmallWarning02.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // 区切りData
            panelSmallWarning02.BorderStyle = BorderStyle.Fixed3D;

            // 背景の色
            panelSmallWarning02.BackColor = Color.FromName(BackColorpanelSmallWarning);

            // Brought to front so it shows above the other form controls.
            panelSmallWarning02.BringToFront();

            // Draws once at once; after that the Paint handler added below redraws the text
            // whenever the panel repaints.
            Graphics g = panelSmallWarning02.CreateGraphics();
            Draw_panelSmallWarningInfo02(g);
            g.Dispose();

            //イベントハンドラ
            panelSmallWarning02.Paint += new PaintEventHandler(panelSmallWarning02_Paint);
        }
        // 名称表示
        private void Draw_panelSmallWarningInfo02(Graphics g)
        {
            // The text comes from Set_SmallAbnormalString(2) and is placed 5 units in from the
            // top-left, scaled.
            g.DrawString(Set_SmallAbnormalString(2), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);

        }
        // 再描画は独立
        private void panelSmallWarning02_Paint(object sender, PaintEventArgs e)
        {
            // Uses the event's Graphics, which the framework owns, so it is not disposed here.
            Graphics g = e.Graphics;
            Draw_panelSmallWarningInfo02(g);
        }


        // 警告ボタン
        private void buttonWarning02_MouseHover(object sender, EventArgs e)
        {
            // Places the small panel at the right edge of the warning button, level with its top.
            // The button's position inside panelNode02 is offset by panelNode02's location.
            Creat_panelSmallWarning02(panelNode02.Location.X + buttonWarning02.Location.X + buttonWarning02.Width, panelNode02.Location.Y + buttonWarning02.Location.Y);
        }

        private void buttonWarning02_MouseLeave(object sender, EventArgs e)
        {
            // The field keeps pointing at the disposed panel; the next Creat_panelSmallWarning02
            // disposes it again before rebuilding.
            if (panelSmallWarning02 != null) panelSmallWarning02.Dispose();
        }

        private void buttonWarning02_Click(object sender, EventArgs e)
        {
            // Acknowledging the warning clears remote 2's alarm status and in-range flags and
            // marks a stop as received.
            PDAT_M1Parameter.AlarmStatus[2] = false;
            PDAT_M1Parameter.AlarmInRange[2] = false;
            PDAT_M1Parameter.AlarmStopReceived[2] = true;

            //ゲートを消して
            buttonWarning02.Visible = false;
        }

        // グラフボックス
        private void GraphBoxNode02_Click(object sender, EventArgs e)
        {
        }
        private void GraphBoxNode02_Paint(object sender, PaintEventArgs e)
        {
            // Skipped while the graph box is hidden. Otherwise Rect[2] is recalculated on each
            // paint, then the whole trace from sample 0 to CurrentPosition is redrawn.
            if (GraphBoxNode02.Visible)
            {
                // Recalculating first makes SX and SY fit the box's current state before any point
                // is placed.
                Calcul_Rect(2);
                Graphics g = e.Graphics;
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitLineMainRemote02(g);
                Draw_GraphMainRemote02(g, 0, PDAT_M1Parameter.Remote[2].CurrentPosition);
            }
        }
        // タブページでのノード選択・設定パネル作成
        private void Creat_panelNode02()
        {
            // The node panel sits on tabPageMainPage0 at x 635 with size 633 × 318, all scaled.
            // Every child Creat_ method adds to this panel, so it must exist first.
            if (panelNode02 != null) panelNode02.Dispose();
            panelNode02 = new Panel();
            tabPageMainPage0.Controls.Add(panelNode02);
            panelNode02.Location = new Point((int)(635f * MagnifXMainWindow), (int)(1f * MagnifYMainWindow));
            panelNode02.Size = new Size((int)(633f * MagnifXMainWindow), (int)(318f * MagnifYMainWindow));
            panelNode02.BorderStyle = BorderStyle.FixedSingle;
            // Double-click opens the settings, single click only selects, and hover finishes a
            // pending drop.
            panelNode02.DoubleClick += new EventHandler(panelNode02_DoubleClick);
            panelNode02.Click += new EventHandler(panelNode02_Click);
            panelNode02.MouseHover += new EventHandler(panelNode02_MouseHover);
        }

        //Dropしてくればそれぞれの変数に格納
        private void panelNode02_MouseHover(object sender, EventArgs e)
        {
            //選択した製品名をno02に割当
            if (ProductButtonDropped == true)
            {
                // A hover after a product button was dropped counts as dropping it here. The
                // destination is set before Assign_ProductCondition runs, and the flag is cleared
                // so one drop assigns once.
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }

            //選択したノードは条件パネルにのみ割当（ここでは割り当てない）
            if (NodeButtonDropped == true)
            {
                // Assign_RemoteNode takes no argument and relies on DestinationRemote set just
                // before. Once assigned, both left-hand selection panels are disposed.
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                //加入操作が終わったら左のパネルは消す
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            //選択したロット番号をno02に割当
            if (LotNumberButtonDropped == true)
            {
                // Lot numbers use DestinationLot, not DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 2;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }

            // A dropped sensor button is not assigned here; its flag is just cleared.
            SensorButtonDropped = false;
        }

        private void panelNode02_DoubleClick(object sender, EventArgs e)
        {
            // Settings open only when remote 2 is active and no measurement is running (Go_Measure
            // false).
            if (PDAT_M1Parameter.Remote[2].Active && PDAT_M1Parameter.Go_Measure == false)
            {
                PDAT_M1Parameter.SelectedRemote = 2;
                PDAT_M1Parameter.SelectProductforAll = false;
                // The status line shows the remote number counted from 1, so index 2 appears as 3.
                toolStripStatusLabelComment.Text = String.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);

                Init_PanelConNode02();
            }

        }

        private void panelNode02_Click(object sender, EventArgs e)
        {
            // Unlike the double-click, selecting needs no check of activity or measurement state.
            PDAT_M1Parameter.SelectedRemote = 2;
            PDAT_M1Parameter.SelectProductforAll = false;
            toolStripStatusLabelComment.Text = String.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);

        }
        // 選択ボタン作成
        private void Creat_buttonSelect02()
        {
            // Each Creat_ method disposes the old control before building a new one, so calling it
            // again rebuilds instead of stacking duplicates.
            if (buttonSelect02 != null) buttonSelect02.Dispose();
            buttonSelect02 = new Button();
            panelNode02.Controls.Add(buttonSelect02);
            // At magnification 1 the select button starts at x 48, right where the 46-wide test
            // button starting at x 2 ends.
            buttonSelect02.Location = new Point((int)(48f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            buttonSelect02.Size = new Size((int)(72f * MagnifXMainWindow), (int)(27f * MagnifYMainWindow));
            buttonSelect02.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonSelect02.FlatStyle = FlatStyle.Flat;
            buttonSelect02.Text = NameNodebuttonSelectMain;

            // Both handlers are attached to the new instance; the disposed one is not reused.
            buttonSelect02.Click += new EventHandler(buttonSelect02_Click);
            buttonSelect02.MouseHover += new EventHandler(buttonSelect02_MouseHover);
            buttonSelect02.Visible = true;

            buttonSelect02.FlatAppearance.BorderSize = 2;
            buttonSelect02.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonSelect02.BackColor = Color.FromName("LightGreen");

        }
        private void Creat_buttonTest02()
        {
            // The test button sits at the top-left of the node panel, just left of the select
            // button.
            if (buttonTest02 != null) buttonTest02.Dispose();
            buttonTest02 = new Button();
            panelNode02.Controls.Add(buttonTest02);
            buttonTest02.FlatStyle = FlatStyle.Flat;
            buttonTest02.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            buttonTest02.Location = new Point((int)(2f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            buttonTest02.Size = new Size((int)(46f * MagnifXMainWindow), (int)(27f * MagnifYMainWindow));

            buttonTest02.FlatAppearance.BorderSize = 2;
            buttonTest02.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonTest02.BackColor = Color.FromName("LightGreen");
            buttonTest02.Text = NameNodebuttonTest;
            // Clicking runs the blocking blink sequence at the top of this class.
            buttonTest02.Click += new EventHandler(buttonTest02_Click);
            buttonTest02.MouseHover += new EventHandler(buttonTest02_MouseHover);
            buttonTest02.Visible = true;
        }
        // 選択センサーボタン作成
        private void Creat_buttonR02S0()
        {
            // The three sensor buttons are stacked at y 110, 160 and 210. Each is 50 high, so they
            // touch at magnification 1.
            if (buttonR02S0 != null) buttonR02S0.Dispose();
            buttonR02S0 = new Button();
            panelNode02.Controls.Add(buttonR02S0);
            buttonR02S0.Location = new Point((int)(3f * MagnifXMainWindow), (int)(110f * MagnifYMainWindow));
            buttonR02S0.Size = new Size((int)(118f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonR02S0.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            // Initial highlight follows DispSensor with the same rule as
            // TurnOn_SensorButtonPanel02.
            buttonR02S0.BackColor = (PDAT_M1Parameter.Remote[2].DispSensor == 0) ? Color.FromName("LightBlue") : Color.FromName("White");
            buttonR02S0.Text = NameNodebuttonSensor;

            buttonR02S0.Click += new EventHandler(buttonR02S0_Click);
            buttonR02S0.MouseHover += new EventHandler(buttonR02S0_MouseHover);

            // The button can be clicked only when the sensor is active.
            buttonR02S0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
            buttonR02S0.Visible = true;
        }
        // センサー単位作成
        private void Creat_labelUnitR02S0()
        {
            // The unit label is a child of the sensor button, so the button must exist first.
            // Rebuilding the button also disposes this label, so it has to be created again
            // afterwards.
            if (labelUnitR02S0 != null) labelUnitR02S0.Dispose();
            labelUnitR02S0 = new Label();
            buttonR02S0.Controls.Add(labelUnitR02S0);
            // At 82, 33 inside a 118 × 50 button the unit sits near the lower-right corner.
            labelUnitR02S0.Location = new Point((int)(82f * MagnifXMainWindow), (int)(33f * MagnifYMainWindow));
            labelUnitR02S0.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR02S0.AutoSize = true;
            // The label shows the unit text stored for the first sensor.
            labelUnitR02S0.Text = PDAT_M1Parameter.Remote[2].Sensor0.Unit;
            labelUnitR02S0.Visible = true;
        }
        // 選択センサーボタン2作成
        private void Creat_buttonR02S1()
        {
            // Same layout as the first sensor button, 50 units lower.
            if (buttonR02S1 != null) buttonR02S1.Dispose();
            buttonR02S1 = new Button();
            panelNode02.Controls.Add(buttonR02S1);
            buttonR02S1.Location = new Point((int)(3f * MagnifXMainWindow), (int)(160f * MagnifYMainWindow));
            buttonR02S1.Size = new Size((int)(118f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonR02S1.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            buttonR02S1.BackColor = (PDAT_M1Parameter.Remote[2].DispSensor == 1) ? Color.FromName("LightBlue") : Color.FromName("White");
            buttonR02S1.Text = NameNodebuttonSensor;

            buttonR02S1.Click += new EventHandler(buttonR02S1_Click);
            buttonR02S1.MouseHover += new EventHandler(buttonR02S1_MouseHover);

            buttonR02S1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
            buttonR02S1.Visible = true;
        }
        // センサー単位作成
        private void Creat_labelUnitR02S1()
        {
            // Same as the first unit label, but inside the second sensor button.
            if (labelUnitR02S1 != null) labelUnitR02S1.Dispose();
            labelUnitR02S1 = new Label();
            buttonR02S1.Controls.Add(labelUnitR02S1);
            labelUnitR02S1.Location = new Point((int)(82f * MagnifXMainWindow), (int)(33f * MagnifYMainWindow));
            labelUnitR02S1.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR02S1.AutoSize = true;
            labelUnitR02S1.Text = PDAT_M1Parameter.Remote[2].Sensor1.Unit;
            labelUnitR02S1.Visible = true;
        }
        // 選択センサーボタン3作成
        private void Creat_buttonR02S2()
        {
            // Same layout again, one more 50-unit step down.
            if (buttonR02S2 != null) buttonR02S2.Dispose();
            buttonR02S2 = new Button();
            panelNode02.Controls.Add(buttonR02S2);
            buttonR02S2.Location = new Point((int)(3f * MagnifXMainWindow), (int)(210f * MagnifYMainWindow));
            buttonR02S2.Size = new Size((int)(118f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonR02S2.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            buttonR02S2.BackColor = (PDAT_M1Parameter.Remote[2].DispSensor == 2) ? Color.FromName("LightBlue") : Color.FromName("White");
            buttonR02S2.Text = NameNodebuttonSensor;

            buttonR02S2.Click += new EventHandler(buttonR02S2_Click);
            buttonR02S2.MouseHover += new EventHandler(buttonR02S2_MouseHover);

            buttonR02S2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;
            buttonR02S2.Visible = true;
        }
        // センサー単位作成
        private void Creat_labelUnitR02S2()
        {
            // Same as the first unit label, but inside the third sensor button.
            if (labelUnitR02S2 != null) labelUnitR02S2.Dispose();
            labelUnitR02S2 = new Label();
            buttonR02S2.Controls.Add(labelUnitR02S2);
            labelUnitR02S2.Location = new Point((int)(82f * MagnifXMainWindow), (int)(33f * MagnifYMainWindow));
            labelUnitR02S2.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR02S2.AutoSize = true;
            labelUnitR02S2.Text = PDAT_M1Parameter.Remote[2].Sensor2.Unit;
            labelUnitR02S2.Visible = true;
        }
        // Macアドレスいれる場所
        private void Creat_labelMAC02()
        {
            // Shows remote 2's MAC address formatted by PDAT_C1Constant.EnumName_MAC.
            if (labelMAC02 != null) labelMAC02.Dispose();
            labelMAC02 = new Label();
            panelNode02.Controls.Add(labelMAC02);
            labelMAC02.Location = new Point((int)(5f * MagnifXMainWindow), (int)(34f * MagnifYMainWindow));
            labelMAC02.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelMAC02.AutoSize = true;
            labelMAC02.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[2].MacAddress));
            labelMAC02.Visible = true;
        }
        // リモートノード名いれる場所
        private void Creat_labelNodeName02()
        {
            // The node name label is placed at y 50 in the node panel.
            if (labelNodeName02 != null) labelNodeName02.Dispose();
            labelNodeName02 = new Label();
            panelNode02.Controls.Add(labelNodeName02);
            labelNodeName02.Location = new Point((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            labelNodeName02.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeName02.AutoSize = true;
            labelNodeName02.Text = String.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[2].RemoteName);
            labelNodeName02.Visible = true;
        }
        // リモートノード設置場所をいれる場所
        private void Creat_labelNodeSite02()
        {
            // The installation site label goes at y 69.
            if (labelNodeSite02 != null) labelNodeSite02.Dispose();
            labelNodeSite02 = new Label();
            panelNode02.Controls.Add(labelNodeSite02);
            labelNodeSite02.Location = new Point((int)(5f * MagnifXMainWindow), (int)(69f * MagnifYMainWindow));
            labelNodeSite02.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelNodeSite02.AutoSize = true;
            labelNodeSite02.Text = String.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[2].RemoteSite);
            labelNodeSite02.Visible = true;
        }
        // ロット番号を入れる場所
        private void Creat_labelNodeLotNumber02()
        {
            // The lot number label is placed at y 50 in the node panel.
            if (labelNodeLotNumber02 != null) labelNodeLotNumber02.Dispose();
            labelNodeLotNumber02 = new Label();
            panelNode02.Controls.Add(labelNodeLotNumber02);
            labelNodeLotNumber02.Location = new Point((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            labelNodeLotNumber02.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeLotNumber02.AutoSize = true;
            labelNodeLotNumber02.Text = String.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[2].LotNumber);
            labelNodeLotNumber02.Visible = true;
        }

        // 製品名を入れる場所
        private void Creat_labelProductName02()
        {
            // The product name label goes at y 86, just above the first sensor button at y 110.
            if (labelProductName02 != null) labelProductName02.Dispose();
            labelProductName02 = new Label();
            panelNode02.Controls.Add(labelProductName02);
            labelProductName02.Location = new Point((int)(5f * MagnifXMainWindow), (int)(86f * MagnifYMainWindow));

            labelProductName02.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelProductName02.AutoSize = true;
            labelProductName02.Text = String.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[2].ProductName);
            labelProductName02.Visible = true;
        }

        // 異常変化点表示
        private void Creat_buttonWarning02()
        {
            // The warning button fills the bottom of the left column at y 262 with height 52.
            if (buttonWarning02 != null) buttonWarning02.Dispose();
            buttonWarning02 = new Button();
            panelNode02.Controls.Add(buttonWarning02);

            buttonWarning02.FlatStyle = FlatStyle.Flat;
            buttonWarning02.Location = new Point((int)(2f * MagnifXMainWindow), (int)(262f * MagnifYMainWindow));
            buttonWarning02.Size = new Size((int)(120f * MagnifXMainWindow), (int)(52f * MagnifYMainWindow));

            buttonWarning02.FlatAppearance.BorderSize = 2;
            buttonWarning02.FlatAppearance.BorderColor = ColorBordbuttonWarning;
            buttonWarning02.BackColor = ColorNodeWarningValue;

            //文字の場所とフォントーは固定
            buttonWarning02.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            buttonWarning02.Text = NameNodeWarningValue;
            // Click acknowledges the alarm; hover and leave show and remove the small warning
            // panel.
            buttonWarning02.Click += new EventHandler(buttonWarning02_Click);
            buttonWarning02.MouseHover += new EventHandler(buttonWarning02_MouseHover);
            buttonWarning02.MouseLeave += new EventHandler(buttonWarning02_MouseLeave);
            // Created hidden; the click handler above hides it again after an acknowledgement.
            buttonWarning02.Visible = false;
        }

        // 大パネル作成
        private void Creat_panelLargeWarning02()
        {
            // 元を削除して
            if (panelLargeWarning02 != null) panelLargeWarning02.Dispose();
            // 作り直し
            panelLargeWarning02 = new Panel();
            // The large panel is added to the form, not the tab page, at a fixed scaled position,
            // and starts hidden.
            this.Controls.Add(panelLargeWarning02);
            panelLargeWarning02.Visible = false;

            // 配置を描く
            panelLargeWarning02.Location = new Point((int)(685f * MagnifXMainWindow), (int)(51f * MagnifYMainWindow));
            panelLargeWarning02.Size = new Size((int)(483f * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));

            // フォントを決める
            panelLargeWarning02.Font = new Font(BasicFontName, 18 * MagnifFontSize);
            panelLargeWarning02.BackColor = Color.FromName(ColorBackpanelLargeWarning);

            // 区切りData
            panelLargeWarning02.BorderStyle = BorderStyle.Fixed3D;

            // Brought to front so that, once shown, it covers the node panels.
            panelLargeWarning02.BringToFront();

            // The VisibleChanged handler repeats this draw each time the panel becomes visible.
            Graphics g = panelLargeWarning02.CreateGraphics();
            WarningContentDisplay02(g);
            g.Dispose();

            // Double-click hides the panel, Paint redraws its text, and the mouse handlers let it
            // be dragged.
            panelLargeWarning02.DoubleClick += new EventHandler(panelLargeWarning02_DoubleClick);
            panelLargeWarning02.Paint += new PaintEventHandler(panelLargeWarning02_Paint);
            panelLargeWarning02.VisibleChanged += new EventHandler(panelLargeWarning02_VisibleChanged);

            // MouseEvensHandler
            panelLargeWarning02.MouseUp += new MouseEventHandler(panelLargeWarning02_MouseUp);
            panelLargeWarning02.MouseMove += new MouseEventHandler(panelLargeWarning02_MouseMove);
            panelLargeWarning02.MouseDown += new MouseEventHandler(panelLargeWarning02_MouseDown);
        }
        // 大異常パネル表示時に名称作成
        private void panelLargeWarning02_VisibleChanged(object sender, EventArgs e)
        {
            // Redraws only on the change to visible; becoming hidden draws nothing.
            if (panelLargeWarning02.Visible)
            {
                Graphics g = panelLargeWarning02.CreateGraphics();
                WarningContentDisplay02(g);
                g.Dispose();
            }
        }

        // 異常内容表示
        private void WarningContentDisplay02(Graphics g)
        {
            // White bold text at 18 points scaled, placed 50 units in from the top-left.
            Brush b = Brushes.White;

            Font f = new Font(BasicFontName, 18 * MagnifFontSize, FontStyle.Bold);
            //描画する文字列を作る

            Point p = new Point((int)(50f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));

            // The message comes from Set_LargeAbnormalString(2).
            g.DrawString(Set_LargeAbnormalString(2), f, b, p);
        }
        // 再描画
        private void panelLargeWarning02_Paint(object sender, PaintEventArgs e)
        {
            // Uses the event's Graphics, so nothing is disposed here.
            Graphics g = e.Graphics;
            WarningContentDisplay02(g);
        }


        // 大異常パネルにイベントハンドラを定義し　マウスで移動できるようにする
        private void panelLargeWarning02_MouseDown(object sender, MouseEventArgs e)
        {
            // Saves the grab point in panel coordinates. panelMoving and HoldPosX/Y are form
            // fields, not local to this panel.
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        // 移動途中
        private void panelLargeWarning02_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                // e.X and e.Y are relative to the panel, which moves with the mouse, so adding the
                // change since the grab keeps that point under the cursor. Example: grabbed at
                // (10, 10), mouse now at (15, 12), so the panel moves by (5, 2).
                panelLargeWarning02.Location = new Point(panelLargeWarning02.Location.X + e.X - HoldPosX, panelLargeWarning02.Location.Y + e.Y - HoldPosY);
            }
        }
        // 移動完了
        private void panelLargeWarning02_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag stops later mouse moves from dragging the panel.
            panelMoving = false;
        }


        // 非表示（ダブルクリックイベント付加）
        private void panelLargeWarning02_DoubleClick(object sender, EventArgs e)
        {
            // Hidden, not disposed, so it can be shown again and VisibleChanged redraws its text.
            panelLargeWarning02.Visible = false;
        }

    }
}
