/*
 * Builds and drives the on-screen panel for remote slot 4 on the measurement form. The Creat_
 * methods build the panel and its buttons and labels at positions scaled by MagnifXMainWindow and
 * MagnifYMainWindow, and wire them to the handlers here. Display_Remote04, the sensor buttons, the
 * graph code and the warning button all read or write the shared PDAT_M1Parameter entries at index
 * 4 (Remote, Data, Rect and the alarm arrays). The graph turns calculated samples and permitted
 * limits into pixel rows: it subtracts the sensor's DisplayMin, scales by Rect[4].SY and measures
 * up from a baseline 270 scaled units down the box. panelNode04 must exist before its child
 * controls, and each sensor button before its unit label, because the children are added to those
 * parents.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure
    {
        //子機４


        //ユーザー定義変数
        private Panel panelNode04;
        /// <summary>
        /// Each control field is replaced by its matching Creat_ method, which disposes the
        /// previous instance first so that re-creation does not leave duplicate controls or
        /// duplicate event handlers behind.
        /// </summary>
        private Button buttonSelect04;
        private Button buttonTest04;
        private Label labelMAC04;
        private Label labelNodeName04;
        private Label labelNodeSite04;
        private Label labelNodeLotNumber04;
        private Label labelProductName04;
        /// <summary>
        /// These are the three sensor-selection buttons. The one whose index equals
        /// Remote[4].DispSensor is painted LightBlue and the others White, and each button is
        /// enabled only while its sensor's Active flag is set.
        /// </summary>
        private Button buttonR04S0;
        private Button buttonR04S1;
        private Button buttonR04S2;
        /// <summary>
        /// The unit labels are children of the matching sensor button, not of panelNode04.
        /// Disposing and re-creating a sensor button therefore also disposes its label, so the
        /// label must be created again afterwards.
        /// </summary>
        private Label labelUnitR04S0;
        private Label labelUnitR04S1;
        private Label labelUnitR04S2;
        private Button buttonWarning04;
        /// <summary>
        /// This floating panel is added to the form itself. It is created on warning-button hover
        /// and disposed on mouse leave, and the field still holds the disposed object until the
        /// next creation replaces it.
        /// </summary>
        private Panel panelSmallWarning04;
        /// <summary>
        /// This is the graph surface. Its Paint handler redraws the limits and the trace, while the
        /// Show_ methods draw through CreateGraphics, so their marks last only until the control
        /// next repaints.
        /// </summary>
        private PictureBox GraphBoxNode04;
        /// <summary>
        /// This status-strip progress bar is shown only while the collation test in
        /// buttonTest04_Click is running.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBarMain;
        private TabPage tabPageMainPage1;
        /// <summary>
        /// 子機４表示
        /// </summary>
        private void Display_Remote04()
        {
            // Refreshes every text and enabled state from Remote[4] without re-creating any
            // control. It is useful after slot 4's settings change, whereas the Creat_ methods
            // build the controls from the same data the first time.
            labelMAC04.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[4].MacAddress));
            labelNodeName04.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[4].RemoteName);
            labelNodeSite04.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[4].RemoteSite);
            labelProductName04.Text =string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[4].ProductName);
            // Refreshes the sensor labels here, in the same place where the sensor buttons handle
            // a change of selection.
            Display_Remote04SensorLavel();
            
            // Every sensor button gets the shared caption, and Enabled is re-read from each
            // sensor's Active flag. A sensor that has been switched off therefore greys out even
            // when it is the one selected in DispSensor.
            buttonR04S0.Text = NameNodebuttonSensor;
            buttonR04S0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
            buttonR04S1.Text = NameNodebuttonSensor;
            buttonR04S1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            buttonR04S2.Text = NameNodebuttonSensor;
            buttonR04S2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;

            // Unit texts are copied as they stand, so an empty Unit simply leaves the label blank.
            labelUnitR04S0.Text = PDAT_M1Parameter.Remote[4].Sensor0.Unit;
            labelUnitR04S1.Text = PDAT_M1Parameter.Remote[4].Sensor1.Unit;
            labelUnitR04S2.Text = PDAT_M1Parameter.Remote[4].Sensor2.Unit;
        }
        /// <summary>
        /// 子機４【選択】ボタン（左サイド）の実装
        /// </summary>
        private void buttonSelect04_MouseHover(object sender, EventArgs e)
        {
            // The tooltip appears only while the MessageTipDisp setting is on. Every hover handler
            // in this class follows the same pattern except the warning button, which shows its
            // own panel instead.
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
            {
                toolTipMain.Show("機能選択", buttonSelect04);
            }
        }
        private void buttonSelect04_Click(object sender, EventArgs e)
        { 
            Select_panelNode04();
        }
        /// <summary>
        /// 子機４【照合】ボタン（左サイド）の実装
        /// </summary>
        private void buttonTest04_MouseHover(object sender, EventArgs e)
        { 
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp) 
            { 
                toolTipMain.Show("照合試験", buttonTest04);
            }
        }
        private void buttonTest04_Click(object sender, EventArgs e)
        {
            // The bar is set to Blocks style with a 0–10 range so that each of the ten blink steps
            // below advances it by one block.
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = 10;
            toolStripProgressBarMain.Visible = true;
            // The button is disabled while the test runs and enabled again at the end.
            buttonTest04.Enabled = false;
            // Ten Blink_Remote(4) calls are made 200 ms apart, about two seconds in all.
            // Thread.Sleep runs on the UI thread, so the form handles no other messages until the
            // loop ends. Value goes 1, 2, … 10, which matches Maximum.
            for (int MM = 0; MM < 10; MM++)
            {
                Blink_Remote(4);
                System.Threading.Thread.Sleep(200);
                toolStripProgressBarMain.Value = (MM + 1);
            }
            buttonTest04.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }
        /// <summary>
        /// 子機４限界線の描画
        /// </summary>
        /// <param name="g"></param>
        private void Draw_LimitLineMainRemote04(Graphics g)
        {
            // Both limits start at zero. If DispSensor is not 0, 1 or 2, the switch below leaves
            // them at zero and both lines are drawn on the baseline.
            double ValueUpperLimit = 0;
            double ValueLowerLimit = 0;
            // Each limit is measured from the selected sensor's DisplayMin, the same origin the
            // trace in Draw_GraphMainRemote04 uses, so limits and samples share one vertical
            // scale.
            switch (PDAT_M1Parameter.Remote[4].DispSensor)
            {
                case 0:
                    ValueUpperLimit = (PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin);
                    ValueLowerLimit = (PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin);
                    break;
                case 1:
                    ValueUpperLimit = (PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin);
                    ValueLowerLimit = (PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin);
                    break;
                case 2:
                    ValueUpperLimit = (PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin);
                    ValueLowerLimit = (PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin);
                    break;
            }
            //数値をy座標に変換
            double ypos = (int)(270f *MagnifYMainWindow) - (int)(ValueUpperLimit * PDAT_M1Parameter.Rect[4].SY);
            //Y軸上限値用の線を引く
            Pen myPen = new Pen(Color.FromName("Red"));
            //左端の座標
            PointF firstPoint = new PointF(0f, (float)ypos);
            //右端の座標
            PointF secondPoint = new PointF(460f *MagnifXMainWindow, (float)ypos);
            //線を引く
            g.DrawLine(myPen, firstPoint, secondPoint);
            //数値をy座標に変換
            ypos = (int)(270f *MagnifYMainWindow) - (int)(ValueLowerLimit * PDAT_M1Parameter.Rect[4].SY);
            //次に、Y軸下限値用の線を引く
            myPen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
            //左端の座標
            firstPoint = new PointF(0f, (float)ypos);
            //右端の座標
            secondPoint = new PointF(460f *MagnifXMainWindow, (float)ypos);
            //線を引く
            g.DrawLine(myPen, firstPoint, secondPoint);

        }
        private void Show_LimitLineMainRemote04(bool Clear)
        {
            // Draws straight onto the control outside of Paint, so nothing drawn here survives the
            // next repaint of GraphBoxNode04.
            Graphics g = GraphBoxNode04.CreateGraphics();
            if (Clear)
            {
                // When Clear is false, the limit lines are drawn over whatever is already on the
                // box, for example an existing trace.
                g.Clear(Color.FromName("LightGray"));
            }
            Draw_LimitLineMainRemote04(g);
            g.Dispose();
        }
        /// <summary>
        /// 子機４計測値表示
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="Stop"></param>
        private void Show_GraphMainRemote04(int Start, int Stop)
        {
            // The steps run in order: clear, then limits, then trace, so the measured line is
            // drawn on top of the limit lines.
            using (Graphics g = GraphBoxNode04.CreateGraphics())
            {
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitLineMainRemote04(g);
                Draw_GraphMainRemote04(g, Start, Stop);
            }
        }
        /// <summary>
        /// 子機４計測値の描画
        /// </summary>
        /// <param name="g"></param>
        /// <param name="Start"></param>
        /// <param name="Stop"></param>
        private void Draw_GraphMainRemote04(Graphics g, int Start, int Stop)
        {
            // Rejects a start index outside 0–2046 or one not below Stop. Because Start < Stop,
            // any accepted range whose Stop is below 2048 yields at least two points, which
            // DrawLines needs.
            if (Start < 0 || Start >= 2047 || Start >= Stop) return;  // 計測グラフ描画パラメータの異常対策
            double dTmp = 0.0;
            // Start is already below 2047 at this point, so the modulo changes only Stop. A Stop
            // of 2048 or more wraps into the 2048-entry sample range.
            Start = Start % 2048;
            Stop = Stop % 2048;
            // The range is inclusive at both ends, so Start 0 and Stop 9 give 10 points.
            int iPoints = Stop - Start + 1;
            Pen myPen;
            Point[] Dataplot;
            switch (PDAT_M1Parameter.Remote[4].DispSensor)
            {
                case 0:
                    myPen = new Pen(Color.FromName(ColorNodeGraph0));
                    Dataplot = new Point[iPoints];
                    for (int i = Start; i <= Stop; i++)
                    {
                        dTmp = PDAT_M1Parameter.Data[4].CalculatedData0[i] - PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin;
                        // X is taken from the absolute sample index, not from i − Start, so each
                        // sample keeps its horizontal position whatever range is drawn. With SX
                        // 0.5, sample 9 maps to x 4 because 4.5 is truncated by the int cast.
                        double tx = (double)i * PDAT_M1Parameter.Rect[4].SX;
                        Dataplot[i - Start].X = (int)tx;
                        double ty = PDAT_M1Parameter.Rect[4].SY * dTmp;
                        // Y uses the same baseline conversion as the limit lines. The value minus
                        // DisplayMin is scaled by SY and subtracted from the int-cast baseline of
                        // 270 × MagnifYMainWindow.
                        Dataplot[i - Start].Y = (int)(270f *MagnifYMainWindow) - (int)ty;  
                    }
                    g.DrawLines(myPen, Dataplot);
                    break;
                case 1:
                    // Sensor 1 is drawn in green, while sensors 0 and 2 take their colours from
                    // ColorNodeGraph0 and ColorNodeGraph2.
                    myPen = new Pen(Color.FromName("Green"));
                    Dataplot = new Point[iPoints];
                    for (int i = Start; i <= Stop; i++)
                    {
                        dTmp = PDAT_M1Parameter.Data[4].CalculatedData1[i] - PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin;
                        double tx = (double)i * PDAT_M1Parameter.Rect[4].SX;
                        Dataplot[i - Start].X = (int)tx;
                        double ty = PDAT_M1Parameter.Rect[4].SY * dTmp;
                        Dataplot[i - Start].Y = (int)(270f *MagnifYMainWindow) - (int)ty;
                    }
                    g.DrawLines(myPen, Dataplot);
                    break;
                case 2:
                    myPen = new Pen(Color.FromName(ColorNodeGraph2));
                    Dataplot = new Point[iPoints];
                    for (int i = Start; i <= Stop; i++)
                    {
                        dTmp = PDAT_M1Parameter.Data[4].CalculatedData2[i] - PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin;
                        double tx = (double)i * PDAT_M1Parameter.Rect[4].SX;
                        Dataplot[i - Start].X = (int)tx;
                        double ty = PDAT_M1Parameter.Rect[4].SY * dTmp;
                        Dataplot[i - Start].Y = (int)(270f *MagnifYMainWindow) - (int)ty;
                    }
                    g.DrawLines(myPen, Dataplot);
                    break;
            }
        }
        private void TurnOn_SensorButtonPanel04(int OnNumber)
        {
            // Exactly the button whose index equals OnNumber becomes LightBlue and every other
            // button becomes White. A value outside 0–2 leaves all three White.
            if (OnNumber == 0)
            {
                buttonR04S0.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonR04S0.BackColor = Color.FromName("White");
            }
            if (OnNumber == 1)
            {
                buttonR04S1.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonR04S1.BackColor = Color.FromName("White");
            }
            if (OnNumber == 2)
            {
                buttonR04S2.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonR04S2.BackColor = Color.FromName("White");
            }
        }
        /// <summary>
        /// 子機４センサー入力選択ボタン（左側）実装
        /// </summary>
        private void buttonR04S0_MouseHover(object sender, EventArgs e)
        { 
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
            { 
                toolTipMain.Show("第１センサー値", buttonR04S0);
            }
        }
        private void buttonR04S0_Click(object sender, EventArgs e)
        {
            // DispSensor and SelectedRemote are set before the other calls so that the highlight,
            // the labels and Calcul_Rect all see the new selection.
            PDAT_M1Parameter.Remote[4].DispSensor = 0;
            PDAT_M1Parameter.SelectedRemote = 4;
            TurnOn_SensorButtonPanel04(PDAT_M1Parameter.Remote[4].DispSensor);
            Display_Remote04SensorLavel();
            // Calcul_Rect runs after the selection changes, and GraphBoxNode04_Paint also calls it
            // for slot 4 before drawing with Rect[4].SX and SY.
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }
        private void buttonR04S1_MouseHover(object sender, EventArgs e)
        { 
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp) 
            {
                toolTipMain.Show("第２センサー値", buttonR04S1);
            }
        }
        private void buttonR04S1_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[4].DispSensor = 1;
            PDAT_M1Parameter.SelectedRemote = 4;
            TurnOn_SensorButtonPanel04(PDAT_M1Parameter.Remote[4].DispSensor);
            Display_Remote04SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }
        private void buttonR04S2_MouseHover(object sender, EventArgs e)
        { 
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp) 
            { 
                toolTipMain.Show("第３センサー値", buttonR04S2);
            }
        }
        private void buttonR04S2_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[4].DispSensor = 2;
            PDAT_M1Parameter.SelectedRemote = 4;
            TurnOn_SensorButtonPanel04(PDAT_M1Parameter.Remote[4].DispSensor);
            Display_Remote04SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }
        /// <summary>
        /// 子機４パネル小警報の生成
        /// </summary>
        private void Creat_panelSmallWarning04(int X, int Y)
        {
            // Any earlier panel is disposed so that repeated hovers leave only one warning panel
            // on the form.
            if (panelSmallWarning04 != null) { panelSmallWarning04.Dispose(); }
            panelSmallWarning04 = new Panel();
            // The panel is added to the form rather than to panelNode04. X and Y are therefore
            // used directly as form client coordinates.
            this.Controls.Add(panelSmallWarning04);
            panelSmallWarning04.Location = new Point(X, Y);
            // The panel size is 150 × 100 units, scaled by the window factors like every other
            // control here.
            panelSmallWarning04.Size = new Size((int)( 150f *MagnifXMainWindow), (int)( 100f *MagnifYMainWindow));
            panelSmallWarning04.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelSmallWarning04.BorderStyle = BorderStyle.Fixed3D;
            panelSmallWarning04.BackColor = Color.FromName(BackColorpanelSmallWarning);
            // Brings the panel in front of the form's other controls so it is not hidden behind
            // the node panel.
            panelSmallWarning04.BringToFront();
            // Draws the warning text once at creation. The Paint handler attached below redraws it
            // whenever the panel repaints.
            Graphics g = panelSmallWarning04.CreateGraphics();
            Draw_panelSmallWarningInfo04(g);
            g.Dispose();
            panelSmallWarning04.Paint += new PaintEventHandler(panelSmallWarning04_Paint);
        }
        private void Draw_panelSmallWarningInfo04(Graphics g)
        {
            // The text comes from Set_SmallAbnormalString(4) and is drawn in black, inset 5 scaled
            // units from the top-left corner.
            g.DrawString(Set_SmallAbnormalString(4), new Font(BasicFontName, 8f *MagnifFontSize), Brushes.Black, 5f *MagnifXMainWindow, 5f *MagnifYMainWindow);
        }
        private void panelSmallWarning04_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelSmallWarningInfo04(g);
        }
        private void buttonWarning04_MouseHover(object sender, EventArgs e)
        {
            // Places the panel level with the warning button's top edge and just past its right
            // edge.
            Creat_panelSmallWarning04(buttonWarning04.Location.X + buttonWarning04.Width, buttonWarning04.Location.Y);
        }
        private void buttonWarning04_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button removes the panel again, so it shows only while the pointer stays
            // on the button.
            if (panelSmallWarning04 != null) { panelSmallWarning04.Dispose(); }
        }
        private void buttonWarning04_Click(object sender, EventArgs e)
        {
            // Acknowledges slot 4's alarm. It clears the status and in-range flags, sets
            // AlarmStopReceived, and hides the button until something else makes it visible again.
            PDAT_M1Parameter.AlarmStatus[4] = false;
            PDAT_M1Parameter.AlarmInRange[4] = false;
            PDAT_M1Parameter.AlarmStopReceived[4] = true;
            buttonWarning04.Visible = false;
        }
        private void GraphBoxNode04_Click(object sender, EventArgs e)
        {
        }
        private void GraphBoxNode04_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn while the box is hidden.
            if (GraphBoxNode04.Visible)
            {
                // The scale is recalculated before drawing so that the limit lines and the trace
                // use the current Rect[4] values.
                Calcul_Rect(4);
                Graphics g = e.Graphics;
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitLineMainRemote04(g);
                // Draws samples 0 through CurrentPosition. When CurrentPosition is 0, the guard in
                // Draw_GraphMainRemote04 returns and only the limit lines appear.
                Draw_GraphMainRemote04(g, 0, PDAT_M1Parameter.Remote[4].CurrentPosition);
            }
        }
        private void Creat_panelNode04()
        {
            // An existing node panel is disposed before a new one is built; that also disposes its
            // child controls, so those must be created again on the new panel.
            if (panelNode04 != null) { panelNode04.Dispose(); }
            panelNode04 = new Panel();
            // The node panel sits on tabPageMainPage1 near the top-left corner and is 633 × 318
            // scaled units.
            tabPageMainPage1.Controls.Add(panelNode04);
            panelNode04.Location = new Point((int)( 1f *MagnifXMainWindow), (int)( 1f *MagnifYMainWindow));
            panelNode04.Size = new Size((int)( 633f *MagnifXMainWindow), (int)( 318f *MagnifYMainWindow));
            panelNode04.BorderStyle = BorderStyle.FixedSingle;
            panelNode04.DoubleClick += new EventHandler(panelNode04_DoubleClick);
            panelNode04.Click += new EventHandler(panelNode04_Click);
            panelNode04.MouseHover += new EventHandler(panelNode04_MouseHover);
        }
        private void panelNode04_MouseHover(object sender, EventArgs e)
        {
            // Hovering over the panel completes any pending drop that was flagged elsewhere and
            // targets slot 4. Each flag is handled on its own and cleared after its assignment, so
            // one hover can complete more than one drop.
            if (ProductButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                // A node drop also closes the node selection and node content panels after
                // assigning the remote.
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // A lot drop sets DestinationLot, not DestinationRemote, to slot 4.
                PDAT_M1Parameter.DestinationLot = 4;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // SensorButtonDropped is cleared on every hover here without taking any action for it.
            SensorButtonDropped = false;
        }
        private void panelNode04_DoubleClick(object sender, EventArgs e)
        {
            // Opening the configuration panel needs an active remote and no measurement in
            // progress. Otherwise the double-click does nothing, not even select the slot.
            if (PDAT_M1Parameter.Remote[4].Active && !PDAT_M1Parameter.Go_Measure)
            {
                PDAT_M1Parameter.SelectedRemote = 4;
                PDAT_M1Parameter.SelectProductforAll = false;
                // The status text shows SelectedRemote + 1, so slot 4 appears as number 5.
                toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, (PDAT_M1Parameter.SelectedRemote + 1));
                Init_PanelConNode04();
            }
        }
        private void panelNode04_Click(object sender, EventArgs e)
        {
            // A single click selects slot 4 and turns off SelectProductforAll with no active or
            // measuring check, but does not open the configuration panel.
            PDAT_M1Parameter.SelectedRemote = 4;
            PDAT_M1Parameter.SelectProductforAll = false;
            toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, (PDAT_M1Parameter.SelectedRemote + 1));
        }
        /// <summary>
        /// 子機４【選択】ボタン
        /// </summary>
        private void Creat_buttonSelect04()
        {
            // The select button is added to panelNode04, so Creat_panelNode04 must have run first.
            if (buttonSelect04 != null) { buttonSelect04.Dispose(); }
            buttonSelect04 = new Button();
            // The button sits at the top of the panel, to the right of the 46-unit-wide test
            // button.
            panelNode04.Controls.Add(buttonSelect04);
            buttonSelect04.Location = new Point((int)( 48f *MagnifXMainWindow), (int)( 5f *MagnifYMainWindow));
            buttonSelect04.Size = new Size((int)( 72f *MagnifXMainWindow), (int)( 27f *MagnifYMainWindow));
            buttonSelect04.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            buttonSelect04.FlatStyle = FlatStyle.Flat;
            buttonSelect04.Text = NameNodebuttonSelectMain;
            buttonSelect04.Click += new EventHandler(buttonSelect04_Click);
            buttonSelect04.MouseHover += new EventHandler(buttonSelect04_MouseHover);
            buttonSelect04.Visible = true;
            buttonSelect04.FlatAppearance.BorderSize = 2;
            buttonSelect04.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonSelect04.BackColor = Color.LightGreen;
        }
        /// <summary>
        /// 子機４【照合】ボタン
        /// </summary>
        private void Creat_buttonTest04()
        {
            if (buttonTest04 != null) { buttonTest04.Dispose(); }
            buttonTest04 = new Button();
            panelNode04.Controls.Add(buttonTest04);
            buttonTest04.FlatStyle = FlatStyle.Flat;
            buttonTest04.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            buttonTest04.Location = new Point((int)( 2f *MagnifXMainWindow), (int)( 5f *MagnifYMainWindow));
            buttonTest04.Size = new Size((int)( 46f *MagnifXMainWindow), (int)( 27f *MagnifYMainWindow));
            buttonTest04.FlatAppearance.BorderSize = 2;
            buttonTest04.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonTest04.BackColor = Color.LightGreen;
            buttonTest04.Text = NameNodebuttonTest;
            buttonTest04.Click += new EventHandler(buttonTest04_Click);
            buttonTest04.MouseHover += new EventHandler(buttonTest04_MouseHover);
            buttonTest04.Visible = true;
        }
        /// <summary>
        /// 子機４センサー入力０ボタン
        /// </summary>
        private void Creat_buttonR04S0()
        {
            if (buttonR04S0 != null) { buttonR04S0.Dispose(); }
            buttonR04S0 = new Button();
            panelNode04.Controls.Add(buttonR04S0);
            buttonR04S0.Location = new Point((int)( 3f *MagnifXMainWindow), (int)( 110f *MagnifYMainWindow));
            buttonR04S0.Size = new Size((int)( 118f *MagnifXMainWindow),  (int)( 50f *MagnifYMainWindow));
            buttonR04S0.Font = new Font(BasicFontName, 24f * MagnifFontSize);
            // The initial highlight follows DispSensor in the same way TurnOn_SensorButtonPanel04
            // sets it later.
            buttonR04S0.BackColor = (PDAT_M1Parameter.Remote[4].DispSensor == 0) ? Color.FromName("LightBlue") : Color.FromName("White");

            buttonR04S0.Text = NameNodebuttonSensor;
            buttonR04S0.Click += new EventHandler(buttonR04S0_Click);
            buttonR04S0.MouseHover += new EventHandler(buttonR04S0_MouseHover);
            // The button is disabled when sensor 0 is not active, which also blocks its click
            // handler from selecting it.
            buttonR04S0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
            buttonR04S0.Visible = true;
        }
        /// <summary>
        /// 子機４センサー入力０単位ラベル
        /// </summary>
        private void Creat_labelUnitR04S0()
        {
            if (labelUnitR04S0 != null) { labelUnitR04S0.Dispose(); }
            labelUnitR04S0 = new Label();
            // The unit label is placed inside the sensor button at a 82, 33 offset, so buttonR04S0
            // must already exist.
            buttonR04S0.Controls.Add(labelUnitR04S0);
            labelUnitR04S0.Location = new Point((int)( 82f *MagnifXMainWindow), (int)( 33f *MagnifYMainWindow));
            labelUnitR04S0.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelUnitR04S0.AutoSize = true;
            labelUnitR04S0.Text = PDAT_M1Parameter.Remote[4].Sensor0.Unit;
            labelUnitR04S0.Visible = true;
        }
        /// <summary>
        /// 子機４センサー入力１ボタン
        /// </summary>
        private void Creat_buttonR04S1()
        {
            if (buttonR04S1 != null) { buttonR04S1.Dispose(); }
            buttonR04S1 = new Button();
            panelNode04.Controls.Add(buttonR04S1);
            // The sensor buttons stack 50 units apart at y 110, 160 and 210.
            buttonR04S1.Location = new Point((int)( 3f *MagnifXMainWindow), (int)( 160f *MagnifYMainWindow));
            buttonR04S1.Size = new Size((int)( 118f *MagnifXMainWindow),  (int)( 50f *MagnifYMainWindow));
            buttonR04S1.Font = new Font(BasicFontName, 24f * MagnifFontSize);
            buttonR04S1.BackColor = (PDAT_M1Parameter.Remote[4].DispSensor == 1) ? Color.FromName("LightBlue") : Color.FromName("White");

            buttonR04S1.Text = NameNodebuttonSensor;
            buttonR04S1.Click += new EventHandler(buttonR04S1_Click);
            buttonR04S1.MouseHover += new EventHandler(buttonR04S1_MouseHover);
            buttonR04S1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            buttonR04S1.Visible = true;
        }
        /// <summary>
        /// 子機４センサー入力１単位ラベル
        /// </summary>
        private void Creat_labelUnitR04S1()
        {
            if (labelUnitR04S1 != null) { labelUnitR04S1.Dispose(); }
            labelUnitR04S1 = new Label();
            // The unit label is placed inside buttonR04S1, so that button must be created first.
            buttonR04S1.Controls.Add(labelUnitR04S1);
            labelUnitR04S1.Location = new Point((int)( 82f *MagnifXMainWindow), (int)( 33f *MagnifYMainWindow));
            labelUnitR04S1.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelUnitR04S1.AutoSize = true;
            labelUnitR04S1.Text = PDAT_M1Parameter.Remote[4].Sensor1.Unit;
            labelUnitR04S1.Visible = true;
        }
        /// <summary>
        /// 子機４センサー入力２ボタン
        /// </summary>
        private void Creat_buttonR04S2()
        {
            if (buttonR04S2 != null) { buttonR04S2.Dispose(); }
            buttonR04S2 = new Button();
            panelNode04.Controls.Add(buttonR04S2);
            buttonR04S2.Location = new Point((int)( 3f *MagnifXMainWindow), (int)( 210f *MagnifYMainWindow));
            buttonR04S2.Size = new Size((int)( 118f *MagnifXMainWindow),  (int)( 50f *MagnifYMainWindow));
            buttonR04S2.Font = new Font(BasicFontName, 24f * MagnifFontSize);
            buttonR04S2.BackColor = (PDAT_M1Parameter.Remote[4].DispSensor == 2) ? Color.FromName("LightBlue") : Color.FromName("White");

            buttonR04S2.Text = NameNodebuttonSensor;
            buttonR04S2.Click += new EventHandler(buttonR04S2_Click);
            buttonR04S2.MouseHover += new EventHandler(buttonR04S2_MouseHover);
            buttonR04S2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;
            buttonR04S2.Visible = true;
        }
        /// <summary>
        /// 子機４センサー入力２単位ラベル
        /// </summary>
        private void Creat_labelUnitR04S2()
        {
            if (labelUnitR04S2 != null) { labelUnitR04S2.Dispose(); }
            labelUnitR04S2 = new Label();
            // The unit label is placed inside buttonR04S2, so that button must be created first.
            buttonR04S2.Controls.Add(labelUnitR04S2);
            labelUnitR04S2.Location = new Point((int)( 82f *MagnifXMainWindow), (int)( 33f *MagnifYMainWindow));
            labelUnitR04S2.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelUnitR04S2.AutoSize = true;
            labelUnitR04S2.Text = PDAT_M1Parameter.Remote[4].Sensor2.Unit;
            labelUnitR04S2.Visible = true;
        }
        /// <summary>
        /// 子機４MACアドレスラベル
        /// </summary>
        private void Creat_labelMAC04()
        {
            if (labelMAC04 != null) { labelMAC04.Dispose(); }
            labelMAC04 = new Label();
            panelNode04.Controls.Add(labelMAC04);
            labelMAC04.Location = new Point((int)( 5f *MagnifXMainWindow), (int)( 34f *MagnifYMainWindow));
            labelMAC04.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelMAC04.AutoSize = true;
            // The label uses the same MAC text format as Display_Remote04, so a later refresh
            // produces the same text.
            labelMAC04.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[4].MacAddress));
            labelMAC04.Visible = true;
        }
        /// <summary>
        /// 子機ラベル
        /// </summary>
        private void Creat_labelNodeName04()
        {
            if (labelNodeName04 != null) { labelNodeName04.Dispose(); }
            labelNodeName04 = new Label();
            panelNode04.Controls.Add(labelNodeName04);
            labelNodeName04.Location = new Point((int)( 5f *MagnifXMainWindow), (int)( 50f *MagnifYMainWindow));
            labelNodeName04.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeName04.AutoSize = true;
            labelNodeName04.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[4].RemoteName);
            labelNodeName04.Visible = true;
        }
        /// <summary>
        /// 設置場所ラベル
        /// </summary>
        private void Creat_labelNodeSite04()
        {
            if (labelNodeSite04 != null) { labelNodeSite04.Dispose(); }
            labelNodeSite04 = new Label();
            panelNode04.Controls.Add(labelNodeSite04);
            labelNodeSite04.Location = new Point((int)( 5f *MagnifXMainWindow), (int)( 69f *MagnifYMainWindow));
            labelNodeSite04.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelNodeSite04.AutoSize = true;
            // The site text here is formatted with FormatNodelabelNodeSite, while Display_Remote04
            // formats it with FormatlabelConNodeRemoteSite.
            labelNodeSite04.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[4].RemoteSite);
            labelNodeSite04.Visible = true;
        }
        /// <summary>
        /// ロット番号
        /// </summary>
        private void Creat_labelNodeLotNumber04()
        {
            if (labelNodeLotNumber04 != null) { labelNodeLotNumber04.Dispose(); }
            labelNodeLotNumber04 = new Label();
            panelNode04.Controls.Add(labelNodeLotNumber04);
            labelNodeLotNumber04.Location = new Point((int)( 5f *MagnifXMainWindow), (int)( 50f *MagnifYMainWindow));
            labelNodeLotNumber04.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeLotNumber04.AutoSize = true;
            // The lot number label reads Remote[4].LotNumber when it is created, and
            // Display_Remote04 does not refresh it.
            labelNodeLotNumber04.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[4].LotNumber);
            labelNodeLotNumber04.Visible = true;
        }
        /// <summary>
        /// 製品名ラベル
        /// </summary>
        private void Creat_labelProductName04()
        {
            if (labelProductName04 != null) { labelProductName04.Dispose(); }
            labelProductName04 = new Label();
            panelNode04.Controls.Add(labelProductName04);
            labelProductName04.Location = new Point((int)( 5f *MagnifXMainWindow), (int)( 86f *MagnifYMainWindow));
            labelProductName04.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelProductName04.AutoSize = true;
            labelProductName04.Text =string.Format(FormatlabelConNodeProductName,  PDAT_M1Parameter.Remote[4].ProductName);
            labelProductName04.Visible = true;
        }
        private void Creat_buttonWarning04()
        {
            // The warning button sits at the bottom of the node panel, below the three sensor
            // buttons.
            if (buttonWarning04 != null) { buttonWarning04.Dispose(); }
            buttonWarning04 = new Button();
            panelNode04.Controls.Add(buttonWarning04);
            buttonWarning04.FlatStyle = FlatStyle.Flat;
            buttonWarning04.Location = new Point((int)( 2f *MagnifXMainWindow), (int)( 262f *MagnifYMainWindow));
            buttonWarning04.Size = new Size((int)( 120f *MagnifXMainWindow), (int)( 52f *MagnifYMainWindow));
            buttonWarning04.FlatAppearance.BorderSize = 2;
            buttonWarning04.FlatAppearance.BorderColor = ColorBordbuttonWarning;
            buttonWarning04.BackColor = ColorNodeWarningValue;
            buttonWarning04.Font = new Font(BasicFontName, 24f * MagnifFontSize);
            buttonWarning04.Text = NameNodeWarningValue;
            // Click acknowledges the alarm, while hover and leave open and close the small warning
            // panel.
            buttonWarning04.Click += new EventHandler(buttonWarning04_Click);
            buttonWarning04.MouseHover += new EventHandler(buttonWarning04_MouseHover);
            buttonWarning04.MouseLeave += new EventHandler(buttonWarning04_MouseLeave);
            // The button is created hidden. buttonWarning04_Click hides it again after an
            // acknowledgement.
            buttonWarning04.Visible = false;
        }
    }
}
