/*
 * Builds the Windows Forms controls that show remote node 3 on the measurement screen, and wires
 * up their drawing, dragging and drop handling. Each Creat_ method first disposes the control its
 * field already holds, then makes a new one, adds it to a parent and reads its text, colours and
 * enabled state from PDAT_M1Parameter.Remote[3]. Because of this, the methods can be called again
 * to rebuild the view after node settings change. Positions and sizes are design values multiplied
 * by MagnifXMainWindow and MagnifYMainWindow, fonts are scaled by MagnifFontSize, and the results
 * are truncated to int. Most controls go into panelNode03, which must exist first; the unit label
 * goes inside buttonR03S2 and the large warning panel goes onto the form itself. The large warning
 * text and the three per-sensor graphs are drawn from Paint handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace GalnoDor {

    /// <summary>
    /// グラフモードであるノード3に関するCreateメソッド郡
    /// </summary>
    public partial class PDAT_Model1_Measure {

        /// <summary>
        /// buttonR03S2生成メソッド
        /// </summary>
        private void Creat_buttonR03S2() {
            //----------------------------------------クラスnullチェック
            if (buttonR03S2 != null) {
                // Disposing the old button also removes it from panelNode03's Controls and
                // disposes its child controls, including labelUnitR03S2. Creat_labelUnitR03S2
                // therefore has to run after this method to put a unit label back on the new
                // button.
                buttonR03S2.Dispose();
            }
            buttonR03S2 = new Button();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(buttonR03S2);
            // Design coordinates are scaled to the window. For example, with MagnifXMainWindow 1.5
            // and MagnifYMainWindow 1.2 the location becomes (4, 252), because 3 × 1.5 = 4.5
            // truncates to 4 and 210 × 1.2 = 252.
            buttonR03S2.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(210 * MagnifYMainWindow));
            buttonR03S2.Size = new System.Drawing.Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // The 24-point design size is multiplied by MagnifFontSize, so a factor of 0.75 gives
            // an 18-point font.
            buttonR03S2.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            // The button is light blue only while the node's DispSensor value equals 2; any other
            // value, including 0 and 1, leaves it white.
            buttonR03S2.BackColor = PDAT_M1Parameter.Remote[3].DispSensor == 2 ?
                Color.FromName("LightBlue") :
                Color.FromName("White");
            buttonR03S2.Text = NameNodebuttonSensor;
            //----------------------------------------イベント登録
            buttonR03S2.Click += new EventHandler(buttonR03S2_Click);
            // Handlers are attached to the newly created button only, so a rebuild never adds a
            // second Click handler to the same control.
            buttonR03S2.MouseHover += new EventHandler(buttonR03S2_MouseHover);
            //----------------------------------------アクセス許可
            // センサの設定を行っておりその場合は有効設定を行う。
            buttonR03S2.Enabled = PDAT_M1Parameter.Remote[3].Sensor2.Active;
            // The button stays visible even when Sensor2 is inactive and the button is disabled,
            // so it appears greyed out rather than disappearing.
            buttonR03S2.Visible = true;
        }

        /// <summary>
        /// labelUnitR03S2生成メソッド
        /// </summary>
        private void Creat_labelUnitR03S2() {
            //----------------------------------------クラスnullチェック
            if (labelUnitR03S2 != null) {
                // Disposing removes the old label from the button that held it, if that button has
                // not already disposed it.
                labelUnitR03S2.Dispose();
            }
            labelUnitR03S2 = new Label();
            //----------------------------------------プロパティ設定
            buttonR03S2.Controls.Add(labelUnitR03S2);
            // These coordinates are relative to buttonR03S2 because the label is the button's
            // child. (82, 33) places the unit near the lower right of the 118 × 50 design-size
            // button.
            labelUnitR03S2.Location = new Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            labelUnitR03S2.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR03S2.AutoSize = true;
            // The unit of Sensor2 is shown whether or not the sensor is active, unlike the
            // per-sensor unit labels further down, which blank it for inactive sensors.
            labelUnitR03S2.Text = PDAT_M1Parameter.Remote[3].Sensor2.Unit;
            labelUnitR03S2.Visible = true;
        }

        /// <summary>
        /// labelMAC03生成メソッド
        /// </summary>
        private void Creat_labelMAC03() {
            //----------------------------------------クラスnullチェック
            if (labelMAC03 != null) {
                labelMAC03.Dispose();
            }
            labelMAC03 = new Label();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(labelMAC03);
            labelMAC03.Location = new Point((int)(5 * MagnifXMainWindow), (int)(34 * MagnifYMainWindow));
            labelMAC03.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelMAC03.AutoSize = true;
            // The address text comes from PDAT_C1Constant.EnumName_MAC applied to the stored
            // MacAddress, written after the "MAC" prefix and two spaces.
            labelMAC03.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(
                PDAT_M1Parameter.Remote[3].MacAddress));
            labelMAC03.Visible = true;
        }

        /// <summary>
        /// labelNodeName03生成メソッド
        /// </summary>
        private void Creat_labelNodeName03() {
            //----------------------------------------クラスnullチェック
            if (labelNodeName03 != null) {
                labelNodeName03.Dispose();
            }
            labelNodeName03 = new Label();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(labelNodeName03);
            labelNodeName03.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            labelNodeName03.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeName03.AutoSize = true;
            // The layout of the name line is set by the FormatlabelConNodeRemoteName pattern;
            // RemoteName is the only argument passed, so any placeholders in the pattern are
            // filled from it.
            labelNodeName03.Text = string.Format(FormatlabelConNodeRemoteName,
                PDAT_M1Parameter.Remote[3].RemoteName);
            labelNodeName03.Visible = true;
        }

        /// <summary>
        /// labelNodeSite03生成メソッド
        /// </summary>
        private void Creat_labelNodeSite03() {
            //----------------------------------------クラスnullチェック
            if (labelNodeSite03 != null) {
                labelNodeSite03.Dispose();
            }
            labelNodeSite03 = new Label();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(labelNodeSite03);
            labelNodeSite03.Location = new Point((int)(5 * MagnifXMainWindow), (int)(69 * MagnifYMainWindow));
            labelNodeSite03.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelNodeSite03.AutoSize = true;
            // The site line uses FormatNodelabelNodeSite with RemoteSite as its only argument.
            labelNodeSite03.Text = string.Format(FormatNodelabelNodeSite,
                PDAT_M1Parameter.Remote[3].RemoteSite);
            labelNodeSite03.Visible = true;
        }

        /// <summary>
        /// labelNodeLotNumber03生成メソッド
        /// </summary>
        private void Creat_labelNodeLotNumber03() {
            //----------------------------------------クラスnullチェック
            if (labelNodeLotNumber03 != null) {
                labelNodeLotNumber03.Dispose();
            }
            labelNodeLotNumber03 = new Label();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(labelNodeLotNumber03);
            labelNodeLotNumber03.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            labelNodeLotNumber03.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeLotNumber03.AutoSize = true;
            // The lot line is built from Remote[3].LotNumber through the FormatlabelNodeLotNumber
            // pattern.
            labelNodeLotNumber03.Text = string.Format(FormatlabelNodeLotNumber,
                PDAT_M1Parameter.Remote[3].LotNumber);
            labelNodeLotNumber03.Visible = true;
        }

        /// <summary>
        /// labelProductName03生成メソッド
        /// </summary>
        private void Creat_labelProductName03() {
            //----------------------------------------クラスnullチェック
            if (labelProductName03 != null) {
                labelProductName03.Dispose();
            }
            labelProductName03 = new Label();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(labelProductName03);
            labelProductName03.Location = new Point((int)(5 * MagnifXMainWindow), (int)(86 * MagnifYMainWindow));
            labelProductName03.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelProductName03.AutoSize = true;
            // The product line is built from Remote[3].ProductName through
            // FormatlabelConNodeProductName; at design y 86 it is the lowest of the text labels,
            // well above the sensor button at y 210.
            labelProductName03.Text = string.Format(FormatlabelConNodeProductName,
                PDAT_M1Parameter.Remote[3].ProductName);
            labelProductName03.Visible = true;
        }

        /// <summary>
        /// buttonWarning03生成メソッド
        /// </summary>
        private void Creat_buttonWarning03() {
            //----------------------------------------クラスnullチェック
            if (buttonWarning03 != null) {
                buttonWarning03.Dispose();
            }
            buttonWarning03 = new Button();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(buttonWarning03);
            // The border width and colour set through FlatAppearance a few lines below only take
            // effect with FlatStyle.Flat, so this setting has to stay with them.
            buttonWarning03.FlatStyle = FlatStyle.Flat;                 // フラットスタイルの設定
            // The warning button sits directly under buttonR03S2: that button ends at design y 260
            // (210 + 50), and this one starts at 262. At 120 wide from x 2, it reaches one unit
            // past the sensor button on each side.
            buttonWarning03.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(262 * MagnifYMainWindow));
            buttonWarning03.Size = new Size((int)(120 * MagnifXMainWindow), (int)(52 * MagnifYMainWindow));
            buttonWarning03.FlatAppearance.BorderSize = 2;              // 枠線幅の設定
            buttonWarning03.FlatAppearance.BorderColor = ColorBordbuttonWarning;    // 枠線の色
            buttonWarning03.BackColor = ColorNodeWarningValue;
            buttonWarning03.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            buttonWarning03.Text = NameNodeWarningValue;
            //----------------------------------------イベント登録
            buttonWarning03.Click += new EventHandler(buttonWarning03_Click);
            buttonWarning03.MouseHover += new EventHandler(buttonWarning03_MouseHover);
            buttonWarning03.MouseLeave += new EventHandler(buttonWarning03_MouseLeave);

            // The warning button is created hidden, so it appears only once other code sets
            // Visible to true.
            buttonWarning03.Visible = false;
        }

        /// <summary>
        /// panelLargeWarning03生成メソッド
        /// </summary>
        private void Creat_panelLargeWarning03() {
            //----------------------------------------クラスnullチェック
            if (panelLargeWarning03 != null) {
                panelLargeWarning03.Dispose();
            }
            panelLargeWarning03 = new Panel();
            //----------------------------------------プロパティ設定
            this.Controls.Add(panelLargeWarning03);
            // The panel is hidden at creation, and its VisibleChanged handler is not registered
            // yet, so this assignment triggers no drawing.
            panelLargeWarning03.Visible = false;
            // The panel is a child of the form rather than of panelNode03, so these coordinates
            // are form coordinates. This also lets the panel be dragged anywhere over the window.
            panelLargeWarning03.Location = new System.Drawing.Point((int)(685 * MagnifXMainWindow), (int)(370 * MagnifYMainWindow));
            panelLargeWarning03.Size = new Size((int)(483 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            panelLargeWarning03.Font = new Font(BasicFontName, 18 * MagnifFontSize);
            panelLargeWarning03.BackColor = Color.FromName(ColorBackpanelLargeWarning);
            panelLargeWarning03.BorderStyle = BorderStyle.Fixed3D;
            // BringToFront raises the panel above the form's other child controls so that, when
            // shown, it overlays the node panels.
            panelLargeWarning03.BringToFront();                         // 最も先頭側に表示
            //--------------------------------------描画
            Graphics g = panelLargeWarning03.CreateGraphics();
            // Text drawn through CreateGraphics is not kept by the panel, and the panel is still
            // hidden here. The Paint handler registered below redraws the text whenever the panel
            // is repainted.
            WarningContentDisplay03(g);
            // The Graphics returned by CreateGraphics belongs to the caller and holds a device
            // context, so it is disposed right after drawing.
            g.Dispose();
            //----------------------------------------イベント登録
            panelLargeWarning03.DoubleClick += new EventHandler(panelLargeWarning03_DoubleClick);
            panelLargeWarning03.Paint += new PaintEventHandler(panelLargeWarning03_Paint);
            panelLargeWarning03.VisibleChanged += new EventHandler(panelLargeWarning03_VisibleChanged);
            panelLargeWarning03.MouseUp += new MouseEventHandler(panelLargeWarning03_MouseUp);
            panelLargeWarning03.MouseMove += new MouseEventHandler(panelLargeWarning03_MouseMove);
            // MouseDown, MouseMove and MouseUp together let the user drag the panel by its body,
            // while DoubleClick hides it.
            panelLargeWarning03.MouseDown += new MouseEventHandler(panelLargeWarning03_MouseDown);

        }

        /// <summary>
        /// panelLargeWarning03VisibleChangedイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void panelLargeWarning03_VisibleChanged(object sender, EventArgs e) {
            // VisibleChanged fires both when the panel is hidden and when it is shown. Drawing
            // happens only in the second case, since nothing can be drawn on a hidden panel.
            if (panelLargeWarning03.Visible) {
                // Drawing through CreateGraphics puts the text up at once instead of waiting for
                // the next paint. The Graphics is disposed afterwards because the caller owns it.
                Graphics g = panelLargeWarning03.CreateGraphics();
                WarningContentDisplay03(g);
                g.Dispose();
            }
        }

        /// <summary>
        /// Show warning content
        /// </summary>
        /// <param name="g">Graphics handle</param>
        private void WarningContentDisplay03(Graphics g) {
            //----------------------------------------描画先設定
            Brush brushWarn = Brushes.White;
            // A new bold font scaled by MagnifFontSize is made on each call and disposed at the
            // end. The brush comes from the shared Brushes set, which owns it, so it is not
            // disposed.
            Font fontWarn = new Font(BasicFontName, 18 * MagnifFontSize, FontStyle.Bold);
            // The text origin is 50 × 50 design units from the panel's top-left corner, for
            // example (75, 60) at magnifications 1.5 and 1.2.
            Point pointWarn = new Point((int)(50 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            //----------------------------------------文字・記号の描画処理
            g.DrawString(Set_LargeAbnormalString(3), fontWarn, brushWarn, pointWarn);

            // Only the font is disposed here. The Graphics is left to the caller, which disposes
            // it when it came from CreateGraphics and leaves it alone when it came from a Paint
            // event.
            fontWarn.Dispose();
        }

        /// <summary>
        /// panelLargeWarning03_Paintイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void panelLargeWarning03_Paint(object sender, PaintEventArgs e) {
            // e.Graphics belongs to the Paint event and must not be disposed here, unlike the
            // CreateGraphics objects used in the other two drawing paths.
            Graphics g = e.Graphics;
            WarningContentDisplay03(g);
        }

        /// <summary>
        /// panelLargeWarning03_MouseDownイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void panelLargeWarning03_MouseDown(object sender, MouseEventArgs e) {
            // 移動処理開始
            panelMoving = true;
            // e.X and e.Y are relative to the panel, so HoldPosX and HoldPosY record where on the
            // panel the mouse grabbed it. panelMoving, HoldPosX and HoldPosY are class fields
            // shared by this handler set, not per-panel values.
            HoldPosX = e.X;                                             // 押されたイベントを保管
            HoldPosY = e.Y;

        }

        /// <summary>
        /// panelLargeWarning03_MouseMoveイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void panelLargeWarning03_MouseMove(object sender, MouseEventArgs e) {
            // The panel moves only between MouseDown and MouseUp; without this flag, a plain mouse
            // pass over the panel would move it.
            if (panelMoving == true) {
                // Adding the mouse's offset from the grab point keeps that point under the cursor.
                // Example: the panel is grabbed at (10, 20) while located at (685, 370); a move
                // event at (15, 22) in panel coordinates sets the location to (690, 372). After
                // that, the cursor is again at (10, 20) on the panel, so the next event moves it
                // only by the new motion.
                panelLargeWarning03.Location = new Point(
                  panelLargeWarning03.Location.X + e.X - HoldPosX,
                  panelLargeWarning03.Location.Y + e.Y - HoldPosY);
            }

        }

        /// <summary>
        /// panelLargeWarning03_MouseUpイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void panelLargeWarning03_MouseUp(object sender, MouseEventArgs e) {
            // 移動処理を終了
            panelMoving = false;
        }


        /// <summary>
        /// panelLargeWarning03_DoubleClickイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void panelLargeWarning03_DoubleClick(object sender, EventArgs e) {
            // Hiding the panel fires VisibleChanged, which draws nothing because the panel is no
            // longer visible. The panel stays allocated and can be shown again without a rebuild.
            panelLargeWarning03.Visible = false;
        }


        /// <summary>
        /// GraphBoxNode03生成メソッド
        /// </summary>
        private void Creat_GraphBoxNode03() {
            //----------------------------------------クラスnullチェック
            if (GraphBoxNode03 != null) {
                // As with the other controls, disposing removes the old graph box from
                // panelNode03, together with its handlers.
                GraphBoxNode03.Dispose();
            }
            GraphBoxNode03 = new PictureBox();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(GraphBoxNode03);
            // The box covers design area x 170 to 630 and y 25 to 295. The three per-sensor rows
            // built by Creat_GraphBoxNode03Sensor occupy much of the same area, but they are
            // created hidden while this box is created visible.
            GraphBoxNode03.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            GraphBoxNode03.Size = new System.Drawing.Size((int)(460 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
            GraphBoxNode03.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode03.BackColor = Color.FromName("LightGray");
            //----------------------------------------イベント登録
            GraphBoxNode03.Paint += new PaintEventHandler(GraphBoxNode03_Paint);
            GraphBoxNode03.Click += new EventHandler(GraphBoxNode03_Click);
            // Hovering over this box is also how a dragged button gets dropped onto node 3; see
            // GraphBoxNode03_MouseHover.
            GraphBoxNode03.MouseHover += new EventHandler(GraphBoxNode03_MouseHover);

            GraphBoxNode03.Visible = true;
        }

        /// <summary>
        /// GraphBoxNode03_MouseHoverイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void GraphBoxNode03_MouseHover(object sender, EventArgs e) {
            // Drops are completed on hover. Other code sets the Dropped flags while a button is
            // dragged, and the first hover over this box afterwards applies the pending item to
            // node 3. The three checks are independent, so if several flags are set they are
            // applied in the order product, node, lot, and each flag is cleared after use so a
            // later hover does not apply it again.
            if (ProductButtonDropped)  {
                // DestinationRemote is set to 3 before the call, and that same value is passed on
                // as the target for Assign_ProductCondition.
                PDAT_M1Parameter.DestinationRemote = 3;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)     {
                PDAT_M1Parameter.DestinationRemote = 3;
                // Assign_RemoteNode takes no argument, so DestinationRemote, set just above, is
                // the only target information it has here.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // The remote node selection and content panels are disposed only after the
                // assignment, so Assign_RemoteNode runs while they still exist.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped){
                // Lot drops set DestinationLot rather than DestinationRemote and pass that value
                // to Assign_LotNumberCondition.
                PDAT_M1Parameter.DestinationLot = 3;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }

            // SensorButtonDropped is cleared on every hover without any assignment, so a sensor
            // button dropped on this box has no effect.
            SensorButtonDropped = false;
        }


        /// <summary>
        /// labelGraphBoxNode03Sensor生成メソッド
        /// </summary>
        private void Creat_labelGraphBoxNode03Sensor() {
            //----------------------------------------クラスnullチェック
            if (labelGraphBoxNode03Sensor != null) {
                labelGraphBoxNode03Sensor.Dispose();
            }
            labelGraphBoxNode03Sensor = new Label();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(labelGraphBoxNode03Sensor);
            // The header sits at design y 3 at the top of panelNode03, just above the first sensor
            // row, which starts at y 20.
            labelGraphBoxNode03Sensor.Location = new Point((int)(130 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelGraphBoxNode03Sensor.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode03Sensor.AutoSize = true;
            //--------------------------------------------決める
            string SensorName0 = PDAT_M1Parameter.Remote[3].Sensor0.Active ?
                PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind) :
                NamelabelGraphBoxNodeSensorNotActive;
            // Each slot shows the sensor's kind name from EnumName_SensorKind when that sensor is
            // Active, and the NamelabelGraphBoxNodeSensorNotActive text otherwise.
            string SensorName1 = PDAT_M1Parameter.Remote[3].Sensor1.Active ?
                PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind) :
                NamelabelGraphBoxNodeSensorNotActive;
            string SensorName2 = PDAT_M1Parameter.Remote[3].Sensor2.Active ?
                PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind) :
                NamelabelGraphBoxNodeSensorNotActive;
            // The three names fill arguments 0, 1 and 2 of FormatlabelGraphBoxNodeSensor in sensor
            // order. For example, with only Sensor0 and Sensor2 active, the middle name is the
            // not-active text.
            labelGraphBoxNode03Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor,
                SensorName0, SensorName1, SensorName2);
            // The header is created hidden, like the sensor rows built by
            // Creat_GraphBoxNode03Sensor.
            labelGraphBoxNode03Sensor.Visible = false;
        }

        /// <summary>
        /// GraphBoxNode03Sensor生成メソッド
        /// </summary>
        private void Creat_GraphBoxNode03Sensor() {
            //----------------------------------------クラスnullチェック
            if (panelGraphBoxNode03Sensor0 != null) {
                // Three rows are built for sensors 0, 1 and 2, each with a colour panel holding
                // display, unit and place labels, plus a graph box to its right. Disposing the old
                // panel also disposes the labels it contains.
                panelGraphBoxNode03Sensor0.Dispose();
            }
            panelGraphBoxNode03Sensor0 = new Panel();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(panelGraphBoxNode03Sensor0);
            // Each row is 99 design units high, at y 20, 119 and 218, so the rows touch (20 + 99 =
            // 119, 119 + 99 = 218) and together end at 317. The 79-wide colour panel starts at x
            // 1, so the graph begins at x 80.
            panelGraphBoxNode03Sensor0.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            panelGraphBoxNode03Sensor0.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            // When a sensor is active, the panel colour comes from EnumColor_SensorKind for its
            // kind; an inactive sensor shows LightGray.
            panelGraphBoxNode03Sensor0.BackColor = (PDAT_M1Parameter.Remote[3].Sensor0.Active) ?
                PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind) :
                Color.FromName("LightGray");
            panelGraphBoxNode03Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // The row panel starts hidden. Its labels keep the default Visible setting but are not
            // shown while their parent is hidden.
            panelGraphBoxNode03Sensor0.Visible = false;

            //--------もう1つの描画
            if (labelGraphBoxNode03Display0 != null) {
                labelGraphBoxNode03Display0.Dispose();
            }
            labelGraphBoxNode03Display0 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor0.Controls.Add(labelGraphBoxNode03Display0);
            // Label coordinates are relative to the colour panel, not to panelNode03.
            labelGraphBoxNode03Display0.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            labelGraphBoxNode03Display0.Font = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize,
                FontStyle.Bold);
            labelGraphBoxNode03Display0.AutoSize = true;
            // A disabled label is drawn greyed, which marks an inactive sensor even though the
            // label text is still shown.
            labelGraphBoxNode03Display0.Enabled = PDAT_M1Parameter.Remote[3].Sensor0.Active;
            // The display label carries the fixed NameNodebuttonSensor text, the same text used on
            // buttonR03S2.
            labelGraphBoxNode03Display0.Text = NameNodebuttonSensor;
            //--------もう2つの描画
            if (labelGraphBoxNode03Unit0 != null) {
                labelGraphBoxNode03Unit0.Dispose();
            }
            labelGraphBoxNode03Unit0 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor0.Controls.Add(labelGraphBoxNode03Unit0);
            labelGraphBoxNode03Unit0.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            labelGraphBoxNode03Unit0.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            labelGraphBoxNode03Unit0.AutoSize = true;
            labelGraphBoxNode03Unit0.Enabled = PDAT_M1Parameter.Remote[3].Sensor0.Active;
            // For an inactive sensor, the unit and place labels are given empty text so they show
            // nothing.
            labelGraphBoxNode03Unit0.Text = PDAT_M1Parameter.Remote[3].Sensor0.Active ?
                PDAT_M1Parameter.Remote[3].Sensor0.Unit : "";
            //--------もう3つの描画
            if (labelGraphBoxNode03Place0 != null) {
                labelGraphBoxNode03Place0.Dispose();
            }
            labelGraphBoxNode03Place0 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor0.Controls.Add(labelGraphBoxNode03Place0);
            labelGraphBoxNode03Place0.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            labelGraphBoxNode03Place0.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            labelGraphBoxNode03Place0.AutoSize = true;
            labelGraphBoxNode03Place0.Enabled = PDAT_M1Parameter.Remote[3].Sensor0.Active;
            labelGraphBoxNode03Place0.Text = PDAT_M1Parameter.Remote[3].Sensor0.Active ?
                PDAT_M1Parameter.Remote[3].Sensor0.SensorLocation : "";

            //----------------------------------------クラスnullチェック
            if (GraphBoxNode03Sensor0 != null) {
                GraphBoxNode03Sensor0.Dispose();
            }
            GraphBoxNode03Sensor0 = new PictureBox();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(GraphBoxNode03Sensor0);
            // The graph box starts at x 80, where the colour panel ends, and at 553 wide it
            // reaches x 633.
            GraphBoxNode03Sensor0.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            GraphBoxNode03Sensor0.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            GraphBoxNode03Sensor0.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode03Sensor0.BackColor = Color.FromName("LightGray");
            // Disabling the picture box stops mouse input to it but not painting, which is why the
            // Paint handler checks Active again.
            GraphBoxNode03Sensor0.Enabled = PDAT_M1Parameter.Remote[3].Sensor0.Active;
            //----------------------------------------イベント登録
            GraphBoxNode03Sensor0.Paint += new PaintEventHandler(GraphBoxNode03Sensor0_Paint);

            // The graph box starts hidden; its Paint handler draws only after other code makes it
            // visible.
            GraphBoxNode03Sensor0.Visible = false;


            //-----------------------------------------------GraphBoxNode03Sensor1

            //----------------------------------------クラスnullチェック
            if (panelGraphBoxNode03Sensor1 != null) {
                panelGraphBoxNode03Sensor1.Dispose();
            }
            panelGraphBoxNode03Sensor1 = new Panel();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(panelGraphBoxNode03Sensor1);
            // The second row repeats the first one's layout 99 design units lower, for Sensor1.
            panelGraphBoxNode03Sensor1.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
            panelGraphBoxNode03Sensor1.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            panelGraphBoxNode03Sensor1.BackColor = (PDAT_M1Parameter.Remote[3].Sensor1.Active) ?
                PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind) :
                Color.FromName("LightGray");
            panelGraphBoxNode03Sensor1.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode03Sensor1.Visible = false;

            //--------もう1つの描画
            if (labelGraphBoxNode03Display1 != null) {
                labelGraphBoxNode03Display1.Dispose();
            }
            labelGraphBoxNode03Display1 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor1.Controls.Add(labelGraphBoxNode03Display1);
            labelGraphBoxNode03Display1.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            labelGraphBoxNode03Display1.Font = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize,
                FontStyle.Bold);
            labelGraphBoxNode03Display1.AutoSize = true;
            labelGraphBoxNode03Display1.Enabled = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            labelGraphBoxNode03Display1.Text = NameNodebuttonSensor;
            //--------もう2つの描画
            if (labelGraphBoxNode03Unit1 != null) {
                labelGraphBoxNode03Unit1.Dispose();
            }
            labelGraphBoxNode03Unit1 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor1.Controls.Add(labelGraphBoxNode03Unit1);
            labelGraphBoxNode03Unit1.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            labelGraphBoxNode03Unit1.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            labelGraphBoxNode03Unit1.AutoSize = true;
            labelGraphBoxNode03Unit1.Enabled = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            // As for sensor 0, the unit is blanked when Sensor1 is inactive.
            labelGraphBoxNode03Unit1.Text = PDAT_M1Parameter.Remote[3].Sensor1.Active ?
                PDAT_M1Parameter.Remote[3].Sensor1.Unit : "";
            //--------もう3つの描画
            if (labelGraphBoxNode03Place1 != null) {
                labelGraphBoxNode03Place1.Dispose();
            }
            labelGraphBoxNode03Place1 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor1.Controls.Add(labelGraphBoxNode03Place1);
            labelGraphBoxNode03Place1.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            labelGraphBoxNode03Place1.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            labelGraphBoxNode03Place1.AutoSize = true;
            labelGraphBoxNode03Place1.Enabled = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            labelGraphBoxNode03Place1.Text = PDAT_M1Parameter.Remote[3].Sensor1.Active ?
                PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation : "";

            //----------------------------------------クラスnullチェック
            if (GraphBoxNode03Sensor1 != null) {
                GraphBoxNode03Sensor1.Dispose();
            }
            GraphBoxNode03Sensor1 = new PictureBox();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(GraphBoxNode03Sensor1);
            GraphBoxNode03Sensor1.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
            GraphBoxNode03Sensor1.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            GraphBoxNode03Sensor1.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode03Sensor1.BackColor = Color.FromName("LightGray");
            // Enabled follows Sensor1.Active, matching the labels in the same row.
            GraphBoxNode03Sensor1.Enabled = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            //----------------------------------------イベント登録
            GraphBoxNode03Sensor1.Paint += new PaintEventHandler(GraphBoxNode03Sensor1_Paint);

            GraphBoxNode03Sensor1.Visible = false;


            //-----------------------------------------------GraphBoxNode03Sensor2

            //----------------------------------------クラスnullチェック
            if (panelGraphBoxNode03Sensor2 != null) {
                panelGraphBoxNode03Sensor2.Dispose();
            }
            panelGraphBoxNode03Sensor2 = new Panel();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(panelGraphBoxNode03Sensor2);
            // The third row, for Sensor2, starts at y 218 and ends at 317, the bottom of the
            // stack.
            panelGraphBoxNode03Sensor2.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
            panelGraphBoxNode03Sensor2.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            panelGraphBoxNode03Sensor2.BackColor = (PDAT_M1Parameter.Remote[3].Sensor2.Active) ?
                PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind) :
                Color.FromName("LightGray");
            panelGraphBoxNode03Sensor2.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode03Sensor2.Visible = false;

            //--------もう1つの描画
            if (labelGraphBoxNode03Display2 != null) {
                labelGraphBoxNode03Display2.Dispose();
            }
            labelGraphBoxNode03Display2 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor2.Controls.Add(labelGraphBoxNode03Display2);
            labelGraphBoxNode03Display2.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            labelGraphBoxNode03Display2.Font = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize,
                FontStyle.Bold);
            labelGraphBoxNode03Display2.AutoSize = true;
            labelGraphBoxNode03Display2.Enabled = PDAT_M1Parameter.Remote[3].Sensor2.Active;
            labelGraphBoxNode03Display2.Text = NameNodebuttonSensor;
            //--------もう2つの描画
            if (labelGraphBoxNode03Unit2 != null) {
                labelGraphBoxNode03Unit2.Dispose();
            }
            labelGraphBoxNode03Unit2 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor2.Controls.Add(labelGraphBoxNode03Unit2);
            labelGraphBoxNode03Unit2.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            labelGraphBoxNode03Unit2.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            labelGraphBoxNode03Unit2.AutoSize = true;
            labelGraphBoxNode03Unit2.Enabled = PDAT_M1Parameter.Remote[3].Sensor2.Active;
            labelGraphBoxNode03Unit2.Text = PDAT_M1Parameter.Remote[3].Sensor2.Active ?
                PDAT_M1Parameter.Remote[3].Sensor2.Unit : "";
            //--------もう3つの描画
            if (labelGraphBoxNode03Place2 != null) {
                labelGraphBoxNode03Place2.Dispose();
            }
            labelGraphBoxNode03Place2 = new Label();
            //--------プロパティ設定
            panelGraphBoxNode03Sensor2.Controls.Add(labelGraphBoxNode03Place2);
            labelGraphBoxNode03Place2.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            labelGraphBoxNode03Place2.Font = new Font(BasicFontName, 7 * MagnifFontSize);
            labelGraphBoxNode03Place2.AutoSize = true;
            labelGraphBoxNode03Place2.Enabled = PDAT_M1Parameter.Remote[3].Sensor2.Active;
            // As for the other rows, the place text is blanked when Sensor2 is inactive.
            labelGraphBoxNode03Place2.Text = PDAT_M1Parameter.Remote[3].Sensor2.Active ?
                PDAT_M1Parameter.Remote[3].Sensor2.SensorLocation : "";

            //----------------------------------------クラスnullチェック
            if (GraphBoxNode03Sensor2 != null) {
                GraphBoxNode03Sensor2.Dispose();
            }
            GraphBoxNode03Sensor2 = new PictureBox();
            //----------------------------------------プロパティ設定
            panelNode03.Controls.Add(GraphBoxNode03Sensor2);
            GraphBoxNode03Sensor2.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
            GraphBoxNode03Sensor2.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            GraphBoxNode03Sensor2.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode03Sensor2.BackColor = Color.FromName("LightGray");
            GraphBoxNode03Sensor2.Enabled = PDAT_M1Parameter.Remote[3].Sensor2.Active;
            //----------------------------------------イベント登録
            GraphBoxNode03Sensor2.Paint += new PaintEventHandler(GraphBoxNode03Sensor2_Paint);

            // All three graph boxes end up hidden, so none of them paints anything until shown.
            GraphBoxNode03Sensor2.Visible = false;

        }


        /// <summary>
        /// GraphBoxNode03Sensor0_Paintイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void GraphBoxNode03Sensor0_Paint(object sender, PaintEventArgs e) {
            // Paint runs on every repaint. Nothing is drawn unless sensor 0 is active and the box
            // is visible, so otherwise only the LightGray background appears.
            if (PDAT_M1Parameter.Remote[3].Sensor0.Active && GraphBoxNode03Sensor0.Visible) {
                Graphics g = e.Graphics;
                // The limit lines are drawn before the data, so the data drawing lies on top of
                // them; index 0 selects Sensor0 in both calls.
                Draw_LimitGraphBoxNode03Sensor(g, 0);
                Draw_GraphBoxNode03Sensor(g, 0);
            }
        }

        /// <summary>
        /// GraphBoxNode03Sensor1_Paintイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void GraphBoxNode03Sensor1_Paint(object sender, PaintEventArgs e) {
            if (PDAT_M1Parameter.Remote[3].Sensor1.Active && GraphBoxNode03Sensor1.Visible) {
                Graphics g = e.Graphics;
                // Same order as for sensor 0, with index 1 selecting Sensor1.
                Draw_LimitGraphBoxNode03Sensor(g, 1);
                Draw_GraphBoxNode03Sensor(g, 1);
            }
        }

        /// <summary>
        /// GraphBoxNode03Sensor2_Paintイベント
        /// </summary>
        /// <param name="sender">対象オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void GraphBoxNode03Sensor2_Paint(object sender, PaintEventArgs e) {
            if (PDAT_M1Parameter.Remote[3].Sensor2.Active && GraphBoxNode03Sensor2.Visible) {
                Graphics g = e.Graphics;
                // Same order again, with index 2 selecting Sensor2.
                Draw_LimitGraphBoxNode03Sensor(g, 2);
                Draw_GraphBoxNode03Sensor(g, 2);
            }
        }



    }
}
