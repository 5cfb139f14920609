/*
 * Builds the controls for the node panel of remote index 7 on the measurement form and handles
 * their events: sensor switch buttons with unit labels, info labels, a warning button with small
 * and large warning panels, and a graph box. Every Creat_ method disposes the control its field
 * holds, if any, then builds and stores a new one, so each can be called again to rebuild. Most
 * children are added to panelNode07, so Creat_panelNode07 must run first, and each unit label sits
 * inside its sensor button, so that button must be created before its label. All positions and
 * sizes are scaled by MagnifXMainWindow and MagnifYMainWindow and fonts by MagnifFontSize. The
 * handlers share state through PDAT_M1Parameter (SelectedRemote, Remote[7], the alarm arrays) and
 * through form-level drag-and-drop and panel-dragging fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        /// <summary>
        /// Controls of the node panel for remote index 7; each is owned by one Creat_ method that
        /// disposes the current instance and stores a freshly built one here, so the field always
        /// points at the latest control.
        /// </summary>
        private Button buttonSelect07;
        private Button buttonTest07;
        private Label labelMAC07;
        private Label labelNodeName07;
        private Label labelNodeSite07;
        private Label labelNodeLotNumber07;
        private Label labelProductName07;
        private Button buttonR07S0;
        private Button buttonR07S1;
        private Button buttonR07S2;
        private Label labelUnitR07S0;
        private Label labelUnitR07S1;
        private Label labelUnitR07S2;
        private Panel panelSmallWarning07;
        /// <summary>
        /// Declared without an access modifier, so it is private like the fields above;
        /// Creat_GraphBoxNode07 fills it and GraphBoxNode07_Paint checks its Visible flag.
        /// </summary>
        PictureBox GraphBoxNode07;



        /// <summary>
        /// Switches remote 7 to display sensor 2. DispSensor is written first because
        /// TurnOn_SensorButtonPanel07 receives it as the sensor to light, and SelectedRemote is set
        /// before Calcul_Rect because that call takes it as its argument, here always 7.
        /// </summary>
        private void buttonR07S2_Click(object sender, EventArgs e)
        {
          // 子機総合画面に映し出している計測位置の変更
            PDAT_M1Parameter.Remote[7].DispSensor = 2;

          // 画面に子機ＮＯ表示
            PDAT_M1Parameter.SelectedRemote = 7;

          // 計測位置ボタンを点灯する
            TurnOn_SensorButtonPanel07(PDAT_M1Parameter.Remote[7].DispSensor);

          // 計測データラベルに表示するデータを表示
            Display_Remote07SensorLavel();
          
          // 矩形を描く
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        /// <summary>
        /// Shows the small warning panel at (X, Y). It is added to the form's own Controls rather
        /// than to panelNode07, so it can extend past the node panel's edges; at magnification 1 it
        /// is 150 by 100.
        /// </summary>
        private void Creat_panelSmallWarning07(int X, int Y)
        {
            // Only one small panel exists at a time: the previous one, whether still shown or
            // already closed by MouseLeave, is disposed before the new one replaces it.
            if (panelSmallWarning07 != null)
            {
                panelSmallWarning07.Dispose();
            }
            panelSmallWarning07 = new Panel();
            Controls.Add(panelSmallWarning07);
            panelSmallWarning07.Location = new Point(X, Y);
            panelSmallWarning07.Size = new Size((int)(150 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            panelSmallWarning07.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelSmallWarning07.BorderStyle = BorderStyle.Fixed3D;
            panelSmallWarning07.BackColor = Color.FromName(BackColorpanelSmallWarning);
            // Raises the new panel above the other controls already on the form so it is not drawn
            // underneath them.
            panelSmallWarning07.BringToFront();
            Graphics g;
            // Draws the text once right away through a temporary Graphics that is disposed after
            // use; that drawing is not kept, so the Paint handler registered next redraws the same
            // text each time the panel is repainted.
            g = panelSmallWarning07.CreateGraphics();
            Draw_panelSmallWarningInfo07(g);
            g.Dispose();
            panelSmallWarning07.Paint += new PaintEventHandler(panelSmallWarning07_Paint);
        }

        /// <summary>
        /// Writes the text from Set_SmallAbnormalString(7) in black, offset 5 scaled units from the
        /// panel's top left; the immediate draw and the Paint handler both go through here, so they
        /// always show the same text.
        /// </summary>
        private void Draw_panelSmallWarningInfo07(Graphics g)
        {
            // 文字列表示
            g.DrawString(Set_SmallAbnormalString(7),
                         new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
        }

        private void panelSmallWarning07_Paint(object sender, PaintEventArgs e)
        {
            Graphics g;
            g = e.Graphics;
            Draw_panelSmallWarningInfo07(g);
        }

        /// <summary>
        /// Opens the small warning panel beside the warning button. X is the button's right edge
        /// inside panelNode07 and Y adds the node panel's top to the button's top; at magnification
        /// 1, with the button at (2, 262) and 120 wide and the panel at Y 320, the point is (122,
        /// 582).
        /// </summary>
        private void buttonWarning07_MouseHover(object sender, EventArgs e)
        {
            Creat_panelSmallWarning07(buttonWarning07.Location.X + buttonWarning07.Width,
                                      panelNode07.Location.Y + buttonWarning07.Location.Y);
        }

        /// <summary>
        /// Closes the small panel when the pointer leaves the warning button, pairing with the
        /// MouseHover handler above.
        /// </summary>
        private void buttonWarning07_MouseLeave(object sender, EventArgs e)
        {
            if (panelSmallWarning07 != null)
            {
                panelSmallWarning07.Dispose();
            }
        }

        /// <summary>
        /// Acknowledges the alarm of remote 7: both alarm flags at index 7 are cleared,
        /// AlarmStopReceived[7] is raised, and the button is hidden again, as Creat_buttonWarning07
        /// first leaves it.
        /// </summary>
        private void buttonWarning07_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.AlarmStatus[7] = false;
            PDAT_M1Parameter.AlarmInRange[7] = false;
            PDAT_M1Parameter.AlarmStopReceived[7] = true;
            buttonWarning07.Visible = false;
        }

        private void GraphBoxNode07_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repaints the graph of remote 7, only while the box is visible. Calcul_Rect(7) runs
        /// before any drawing; the background is cleared to LightGray, the same color
        /// Creat_GraphBoxNode07 gives the box, then limit lines are drawn and the graph over them,
        /// using sensor number 0 and the remote's CurrentPosition.
        /// </summary>
        private void GraphBoxNode07_Paint(object sender, PaintEventArgs e)
        {
            if (this.GraphBoxNode07.Visible)
            {
              // 計測器１だけ
                const int NodeSensorNumber = 0;

              // 矩形を描く
                Calcul_Rect(7);

                Graphics g;
                g = e.Graphics;
                g.Clear(Color.FromName("LightGray"));
              // 制限線を描く
                Draw_LimitLineMainRemote07(g);
              // グラフを描く
                Draw_GraphMainRemote07(g, NodeSensorNumber, PDAT_M1Parameter.Remote[7].CurrentPosition);
            }
        }

        //=================================
        // パネルノード 設定 作成変更部分 07  ８センサーのうち各センサー毎に作成する部分
        //=================================
        private void Creat_panelNode07()
        {
          // あらかじめあったら消す
            if (panelNode07 != null)
            {
                panelNode07.Dispose();
            }
          // 子機（センサー）毎の設定画面を１つ作る
            panelNode07 = new Panel();
          // 設定タブの画面に入れる
            tabPageMainPage1.Controls.Add(panelNode07);
          // パネルを置く位置と大きさを指定
            panelNode07.Location = new Point((int)(635 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            // At magnification 1 the panel spans 633 by 318 from (635, 320) in the tab page; the
            // child controls below are laid out to fit inside these bounds.
            panelNode07.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
          // 枠線付け
            panelNode07.BorderStyle = BorderStyle.FixedSingle;
          // イベント持つ
            panelNode07.DoubleClick += new EventHandler(panelNode07_DoubleClick);
            // Click and DoubleClick both make remote 7 the selected one; only DoubleClick also
            // opens the node settings, and only under extra conditions.
            panelNode07.Click += new EventHandler(panelNode07_Click);
            // Hovering is how a dragged product, node or lot button gets applied to this node; see
            // panelNode07_MouseHover.
            panelNode07.MouseHover += new EventHandler(panelNode07_MouseHover);
        }

        /// <summary>
        /// Completes a pending drop onto remote 7. Each Dropped flag is checked on its own, so more
        /// than one assignment can happen in one hover, and each handled flag is cleared so the
        /// same drop is applied only once. Products and nodes target DestinationRemote, lots target
        /// DestinationLot.
        /// </summary>
        private void panelNode07_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 7;

                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);

                ProductButtonDropped = false;
            }

            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 7;

                Assign_RemoteNode();

                NodeButtonDropped = false;

                // After a node is assigned, the node selection and node content panels are
                // disposed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            if (LotNumberButtonDropped)
            {
                PDAT_M1Parameter.DestinationLot = 7;

                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);

                LotNumberButtonDropped = false;
            }

            // Cleared on every hover whether or not any drop was handled, so a dropped sensor
            // button is never assigned to this node.
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Opens the node settings for remote 7 only when that remote is Active and Go_Measure is
        /// false; otherwise the double click does nothing, not even selecting the remote.
        /// </summary>
        private void panelNode07_DoubleClick(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.Remote[7].Active && (!PDAT_M1Parameter.Go_Measure))
            {
                PDAT_M1Parameter.SelectedRemote = 7;

                PDAT_M1Parameter.SelectProductforAll = false;

                // The status bar shows the remote number counted from one, so index 7 appears as
                // 8.
                toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, (PDAT_M1Parameter.SelectedRemote + 1));

                // Runs after SelectedRemote is set and SelectProductforAll is cleared, so the
                // settings panel opens with this remote selected.
                Init_PanelConNode07();
            }
        }

        /// <summary>
        /// Selects remote 7 and updates the status bar without the Active or Go_Measure check the
        /// double click applies.
        /// </summary>
        private void panelNode07_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedRemote = 7;

            PDAT_M1Parameter.SelectProductforAll = false;

            toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, (PDAT_M1Parameter.SelectedRemote + 1));
        }

        //=================================
        // ノード選択ボタン 設定 作成変更部分 07
        //=================================
        private void Creat_buttonSelect07()
        {
          // あらかじめあったら消す
            if (buttonSelect07 != null)
            {
                buttonSelect07.Dispose();
            }
          // 送信機（親機）ＮＯのボタンを作ってパネルに貼り付け
            buttonSelect07 = new Button();
            // panelNode07 must already exist, since the button is added to its Controls.
            panelNode07.Controls.Add(buttonSelect07);
          // 送信機（親機）ＮＯのボタンの位置とサイズ
            buttonSelect07.Location = new Point((int)(48 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            // The Select button starts at X 48, where the Test button, 46 wide from X 2, ends; at
            // magnification 1 the two sit side by side from 2 to 120.
            buttonSelect07.Size = new Size((int)(72 * MagnifXMainWindow), (int)(27 * MagnifYMainWindow));
          // 文字大きさ
            buttonSelect07.Font = new Font(BasicFontName, 9 * MagnifFontSize);
          // ボタン絵
            buttonSelect07.FlatStyle = FlatStyle.Flat;
            buttonSelect07.Text = NameNodebuttonSelectMain;
          // イベント登録
            buttonSelect07.Click += new EventHandler(buttonSelect07_Click);
            buttonSelect07.MouseHover += new EventHandler(buttonSelect07_MouseHover);
            buttonSelect07.Visible = true;
          // 枠付け
            buttonSelect07.FlatAppearance.BorderSize = 2;
            // Test and Select buttons share this look: a LightGray border 2 wide on a LightGreen
            // background.
            buttonSelect07.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonSelect07.BackColor = Color.FromName("LightGreen");
        }

        //=================================
        // パネル更新 設定 作成変更部分 ６
        //=================================
        private void Creat_buttonTest07()
        {
            if (buttonTest07 != null)
            {
                buttonTest07.Dispose();
            }
            buttonTest07 = new Button();
            panelNode07.Controls.Add(buttonTest07);
            buttonTest07.FlatStyle = FlatStyle.Flat;
            buttonTest07.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            buttonTest07.Location = new Point((int)(2 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            buttonTest07.Size = new Size((int)(46 * MagnifXMainWindow), (int)(27 * MagnifYMainWindow));
            buttonTest07.FlatAppearance.BorderSize = 2;
            buttonTest07.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonTest07.BackColor = Color.FromName("LightGreen");
            buttonTest07.Text = NameNodebuttonTest;
            buttonTest07.Click += new EventHandler(buttonTest07_Click);
            // Like the Select button, the Test button has Click and MouseHover handlers and no
            // MouseLeave.
            buttonTest07.MouseHover += new EventHandler(buttonTest07_MouseHover);
            buttonTest07.Visible = true;
        }

        //==========================================
        // ボタンＰ１Ｒ００Ｓ０  設定　作成・変更部分
        //==========================================
        private void Creat_buttonR07S0()
        {
            // あらかじめあったら消す
            if (buttonR07S0 != null)
            {
                buttonR07S0.Dispose();
            }
            // 計測位置切り替えボタン
            // sensor 0のボタンを作る
            buttonR07S0 = new Button();
            // パネルに貼り付ける
            panelNode07.Controls.Add(buttonR07S0);
            // ボタンを置く位置と大きさを指定
            buttonR07S0.Location = new Point((int)(3 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            // The three sensor buttons are 50 high at Y 110, 160 and 210, so at magnification 1
            // they stack with no gap from 110 to 260, just above the warning button at 262.
            buttonR07S0.Size = new Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // ボタンの文字の書体とポイントを指定
            buttonR07S0.Font = new Font(BasicFontName, 24 * MagnifFontSize);

            // The button whose index matches Remote[7].DispSensor is drawn LightBlue and the
            // others White, so at most one is highlighted when the buttons are built; with
            // DispSensor 2 only buttonR07S2 is blue.
            buttonR07S0.BackColor = (PDAT_M1Parameter.Remote[7].DispSensor == 0) ? Color.FromName("LightBlue") : Color.FromName("White");
            // ボタンに表示する内容を指定
            buttonR07S0.Text = NameNodebuttonSensor;

            // ボタンを押したときに呼ばれるメソッドを指定
            buttonR07S0.Click += new EventHandler(buttonR07S0_Click);
            // A button for an inactive sensor is still shown but disabled, so it cannot switch the
            // display to that sensor.
            buttonR07S0.MouseHover += new EventHandler(buttonR07S0_MouseHover);
            // ボタンをアクティブにする
            buttonR07S0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
            // ボタンを表示する
            buttonR07S0.Visible = true;
        }

        //=================================
        // 単位ラベルＰ１Ｒ００Ｓ０
        //=================================
        private void Creat_labelUnitR07S0()
        {
            if (labelUnitR07S0 != null)
            {
                labelUnitR07S0.Dispose();
            }
            labelUnitR07S0 = new Label();
            // The unit label is a child of buttonR07S0, not of the panel, so buttonR07S0 must be
            // created first; recreating that button disposes this label along with it, and this
            // method must then run again to restore the unit.
            buttonR07S0.Controls.Add(labelUnitR07S0);
            // At (82, 33) inside a 118 by 50 button, the unit text sits in the button's lower
            // right corner.
            labelUnitR07S0.Location = new Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            labelUnitR07S0.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR07S0.AutoSize = true;
            labelUnitR07S0.Text = PDAT_M1Parameter.Remote[7].Sensor0.Unit;
            labelUnitR07S0.Visible = true;
        }

        //==========================================
        // ボタンＰ１Ｒ００Ｓ１  設定　作成・変更部分
        //==========================================
        private void Creat_buttonR07S1()
        {
            if (buttonR07S1 != null)
            {
                buttonR07S1.Dispose();
            }
            buttonR07S1 = new Button();
            panelNode07.Controls.Add(buttonR07S1);
            buttonR07S1.Location = new Point((int)(3 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            buttonR07S1.Size = new Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonR07S1.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            // Same highlighting rule as buttonR07S0, checking for index 1.
            buttonR07S1.BackColor = (PDAT_M1Parameter.Remote[7].DispSensor == 1) ? Color.FromName("LightBlue") : Color.FromName("White");
            buttonR07S1.Text = NameNodebuttonSensor;
            buttonR07S1.Click += new EventHandler(buttonR07S1_Click);
            buttonR07S1.MouseHover += new EventHandler(buttonR07S1_MouseHover);
            buttonR07S1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
            buttonR07S1.Visible = true;
        }

        //=================================
        // 単位ラベルＰ１Ｒ００Ｓ１  作成タイトル
        //=================================
        private void Creat_labelUnitR07S1()
        {
            if (labelUnitR07S1 != null)
            {
                labelUnitR07S1.Dispose();
            }
            labelUnitR07S1 = new Label();
            // Like the sensor 0 label, this one lives inside its sensor button at the same
            // position within it.
            buttonR07S1.Controls.Add(labelUnitR07S1);
            labelUnitR07S1.Location = new Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            labelUnitR07S1.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR07S1.AutoSize = true;
            labelUnitR07S1.Text = PDAT_M1Parameter.Remote[7].Sensor1.Unit;
            labelUnitR07S1.Visible = true;
        }

        //==========================================
        // ボタンＰ１Ｒ００Ｓ２  設定　作成・変更部分
        //==========================================
        private void Creat_buttonR07S2()
        {
            if (buttonR07S2 != null)
            {
                buttonR07S2.Dispose();
            }
            buttonR07S2 = new Button();
            panelNode07.Controls.Add(buttonR07S2);
            buttonR07S2.Location = new Point((int)(3 * MagnifXMainWindow), (int)(210 * MagnifYMainWindow));
            buttonR07S2.Size = new Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonR07S2.Font = new Font(BasicFontName, 24 * MagnifFontSize);

            // Highlighted when index 2 is displayed, which buttonR07S2_Click sets.
            buttonR07S2.BackColor = (PDAT_M1Parameter.Remote[7].DispSensor == 2) ? Color.FromName("LightBlue") : Color.FromName("White");

            buttonR07S2.Text = NameNodebuttonSensor;
            buttonR07S2.Click += new EventHandler(buttonR07S2_Click);
            buttonR07S2.MouseHover += new EventHandler(buttonR07S2_MouseHover);
            buttonR07S2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;
            buttonR07S2.Visible = true;
        }

        //=================================
        // 単位ラベルＰ１Ｒ００Ｓ２  作成タイトル
        //=================================
        private void Creat_labelUnitR07S2()
        {
            if (labelUnitR07S2 != null)
            {
                labelUnitR07S2.Dispose();
            }
            labelUnitR07S2 = new Label();
            // Placed inside buttonR07S2, so that button must already exist.
            buttonR07S2.Controls.Add(labelUnitR07S2);
            labelUnitR07S2.Location = new Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            labelUnitR07S2.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR07S2.AutoSize = true;
            labelUnitR07S2.Text = PDAT_M1Parameter.Remote[7].Sensor2.Unit;
            labelUnitR07S2.Visible = true;
        }

        //=================================
        // ラベルＰ１Ｒ００ＭＡＣアドレス 設定 作成変更部分 02
        //=================================
        private void Creat_labelMAC07()
        {
            // あらかじめあったら消す
            if (labelMAC07 != null)
            {
                labelMAC07.Dispose();
            }
            // The MAC label sits at Y 34, just below the Test and Select buttons, which end at 5 +
            // 27 = 32; its text is the MAC address of remote 7 after conversion by EnumName_MAC.
            labelMAC07 = new Label();
            // パネルに張り付ける
            panelNode07.Controls.Add(labelMAC07);
            // ラベルを置く位置を指定
            labelMAC07.Location = new Point((int)(5 * MagnifXMainWindow), (int)(34 * MagnifYMainWindow));
            // フォント指定
            labelMAC07.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            // ラベルの大きさは字数
            labelMAC07.AutoSize = true;
            // 表示する文言
            labelMAC07.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[7].MacAddress));
            // ラベルを表示する
            labelMAC07.Visible = true;
        }

        //=================================
        // ラベルＰ１Ｒ００子機番号 作成　変更部分 03
        //=================================
        private void Creat_labelNodeName07()
        {
            // あらかじめあったら消す
            if (labelNodeName07 != null)
            {
                labelNodeName07.Dispose();
            }
            labelNodeName07 = new Label();
            panelNode07.Controls.Add(labelNodeName07);
            labelNodeName07.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            labelNodeName07.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeName07.AutoSize = true;
            // Each info label takes its text from one format string and one field of Remote[7] and
            // sizes itself to that text.
            labelNodeName07.Text = string.Format(FormatlabelConNodeRemoteName,
                                                        PDAT_M1Parameter.Remote[7].RemoteName);
            labelNodeName07.Visible = true;
        }

        //=================================
        // ラベルＰ１Ｒ００設置現場 作成　変更部分 04
        //=================================
        private void Creat_labelNodeSite07()
        {
            // あらかじめあったら消す
            if (labelNodeSite07 != null)
            {
                labelNodeSite07.Dispose();
            }
            labelNodeSite07 = new Label();
            panelNode07.Controls.Add(labelNodeSite07);
            // The site line sits at Y 69, below the name line at 50.
            labelNodeSite07.Location = new Point((int)(5 * MagnifXMainWindow), (int)(69 * MagnifYMainWindow));
            labelNodeSite07.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelNodeSite07.AutoSize = true;
            labelNodeSite07.Text = string.Format(FormatNodelabelNodeSite,
                                                        PDAT_M1Parameter.Remote[7].RemoteSite);
            labelNodeSite07.Visible = true;
        }

        //=================================
        // ラベルＰ１Ｒ００ロット番号 作成　変更部分 05
        //=================================
        private void Creat_labelNodeLotNumber07()
        {
            // あらかじめあったら消す
            if (labelNodeLotNumber07!= null)
            {
                labelNodeLotNumber07.Dispose();
            }
            labelNodeLotNumber07 = new Label();
            panelNode07.Controls.Add(labelNodeLotNumber07);
            labelNodeLotNumber07.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            labelNodeLotNumber07.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeLotNumber07.AutoSize = true;
            labelNodeLotNumber07.Text = string.Format(FormatlabelNodeLotNumber,
                                                        PDAT_M1Parameter.Remote[7].LotNumber);
            labelNodeLotNumber07.Visible = true;
        }

        //=================================
        // ラベルＰ１Ｒ００製品型? 作成　変更部分 06
        //=================================
        private void Creat_labelProductName07()
        {
            // あらかじめあったら消す
            if (labelProductName07 != null)
            {
                labelProductName07.Dispose();
            }
            labelProductName07 = new Label();
            panelNode07.Controls.Add(labelProductName07);
            // The product line at Y 86 is the lowest text line, above the sensor buttons that
            // start at 110.
            labelProductName07.Location = new Point((int)(5 * MagnifXMainWindow), (int)(86 * MagnifYMainWindow));
            labelProductName07.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelProductName07.AutoSize = true;
            labelProductName07.Text = string.Format(FormatlabelConNodeProductName,
                                                        PDAT_M1Parameter.Remote[7].ProductName);
            labelProductName07.Visible = true;
        }

        //=================================
        // 警報が発生されたノードのボタン表示 設定 作成変更部分
        // Buttonの位置十分ゆとりもって決めてある
        //=================================
        private void Creat_buttonWarning07()
        {
            if (buttonWarning07 != null)
            {
                buttonWarning07.Dispose();
            }
            buttonWarning07 = new Button();
            panelNode07.Controls.Add(buttonWarning07);
            buttonWarning07.FlatStyle = FlatStyle.Flat;
            buttonWarning07.Location = new Point((int)(2 * MagnifXMainWindow), (int)(262 * MagnifYMainWindow));
            // At magnification 1 it spans Y 262 to 314, inside the 318-high node panel.
            buttonWarning07.Size = new Size((int)(120 * MagnifXMainWindow), (int)(52 * MagnifYMainWindow));
            buttonWarning07.FlatAppearance.BorderSize = 2;
            buttonWarning07.FlatAppearance.BorderColor = ColorBordbuttonWarning;
            buttonWarning07.BackColor = ColorNodeWarningValue;
            buttonWarning07.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            buttonWarning07.Text = NameNodeWarningValue;
            buttonWarning07.Click += new EventHandler(buttonWarning07_Click);
            buttonWarning07.MouseHover += new EventHandler(buttonWarning07_MouseHover);
            // MouseHover opens and MouseLeave closes the small warning panel for this button.
            buttonWarning07.MouseLeave += new EventHandler(buttonWarning07_MouseLeave);
            buttonWarning07.Visible = false;
        }

        //=================================
        // 警報出力 設定 作成変更部分 大きいウィンドウ
        // マウスでドラッグすると動くけど、最初Form部分に小さく出てくるから．．．
        //=================================
        private void Creat_panelLargeWarning07()
        {
            if (panelLargeWarning07 != null)
            {
                panelLargeWarning07.Dispose();
            }
            panelLargeWarning07 = new Panel();
            // Added to the form itself like the small panel, and created hidden, so it appears
            // only once Visible is set.
            Controls.Add(panelLargeWarning07);
            panelLargeWarning07.Visible = false;
          // さすがに製品情報から離す               
            panelLargeWarning07.Location =
               new Point((int)(685 * MagnifXMainWindow), (int)(370 * MagnifYMainWindow));
            // At magnification 1 it is 483 by 268 at (685, 370), 50 units right of and below the
            // node panel's own location of (635, 320).
            panelLargeWarning07.Size = new Size((int)(483 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            panelLargeWarning07.Font = new Font(BasicFontName, 18 * MagnifFontSize);
            panelLargeWarning07.BackColor = Color.FromName(ColorBackpanelLargeWarning);
            panelLargeWarning07.BorderStyle = BorderStyle.Fixed3D;
            // location of parent Form
            panelLargeWarning07.BringToFront();
            Graphics g;
            // Drawn once at creation; VisibleChanged and Paint redraw it later.
            g = panelLargeWarning07.CreateGraphics();
            WarningContentDisplay07(g);
            g.Dispose();
            // パネルに対するイベント指定
            panelLargeWarning07.DoubleClick += new EventHandler(panelLargeWarning07_DoubleClick);
            panelLargeWarning07.Paint += new PaintEventHandler(panelLargeWarning07_Paint);
            // VisibleChanged draws the content at the moment the panel is shown; MouseDown,
            // MouseMove and MouseUp together let the user drag it.
            panelLargeWarning07.VisibleChanged += new EventHandler(panelLargeWarning07_VisibleChanged);
            panelLargeWarning07.MouseUp += new MouseEventHandler(panelLargeWarning07_MouseUp);
            panelLargeWarning07.MouseMove += new MouseEventHandler(panelLargeWarning07_MouseMove);
            panelLargeWarning07.MouseDown += new MouseEventHandler(panelLargeWarning07_MouseDown);
        }

        /// <summary>
        /// Draws the warning text whenever the panel turns visible; turning hidden draws nothing.
        /// </summary>
        private void panelLargeWarning07_VisibleChanged(object sender, EventArgs e)
        {
            if (panelLargeWarning07.Visible)
            {
                Graphics g;
                g = panelLargeWarning07.CreateGraphics();

                WarningContentDisplay07(g);

                g.Dispose();
            }
        }

        /// <summary>
        /// Draws the text from Set_LargeAbnormalString(7) with a Font of its own that is disposed
        /// after drawing; Brushes.White is a shared stock brush and is not disposed.
        /// </summary>
        private void WarningContentDisplay07(Graphics g)
        {
            Brush aBrush = Brushes.White;
            Font WarningFont = new Font(BasicFontName, 18 * MagnifFontSize, FontStyle.Bold);

            // 文字列表示出力
            Point point = new Point((int)(50 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // The text is drawn in bold white at (50,50) scaled by the window magnification.
            g.DrawString(Set_LargeAbnormalString(7), WarningFont, aBrush, point);
            
            WarningFont.Dispose();
        }

        private void panelLargeWarning07_Paint(object sender, PaintEventArgs e)
        {
            Graphics g;
            g = e.Graphics;
            WarningContentDisplay07(g);
        }

        /// <summary>
        /// Starts a drag and records where in the panel the button was pressed; panelMoving,
        /// HoldPosX and HoldPosY are fields of the form.
        /// </summary>
        private void panelLargeWarning07_MouseDown(object sender, MouseEventArgs e)
        {
          // マウスで警報モニタ動かす
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// While dragging, moves the panel by how far the pointer has moved from the recorded
        /// point. Pressed at (10, 10) and moved to (15, 12), the panel shifts 5 right and 2 down;
        /// since the panel follows the pointer, the pointer ends up near (10, 10) inside it again.
        /// </summary>
        private void panelLargeWarning07_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                panelLargeWarning07.Location = 
                        new Point(panelLargeWarning07.Location.X + e.X - HoldPosX, panelLargeWarning07.Location.Y + e.Y - HoldPosY);
            }
        }

        private void panelLargeWarning07_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later mouse moves no longer shift the panel.
            panelMoving = false;
        }

        /// <summary>
        /// Hides the panel without disposing it, so setting Visible again shows it at its current
        /// position.
        /// </summary>
        private void panelLargeWarning07_DoubleClick(object sender, EventArgs e)
        {
            panelLargeWarning07.Visible = false;
        }

        //=================================
        // ボックスＰ１Ｒ００計測データ供給 設定 作成変更部分 
        //=================================
        private void Creat_GraphBoxNode07()
        {
            if (GraphBoxNode07 != null)
            {
                GraphBoxNode07.Dispose();
            }
            GraphBoxNode07 = new PictureBox();
            panelNode07.Controls.Add(GraphBoxNode07);
            GraphBoxNode07.Location = new Point((int)(170 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            // At magnification 1 it covers X 170 to 630 and Y 25 to 295 inside the 633 by 318 node
            // panel, most of the panel's area.
            GraphBoxNode07.Size = new Size((int)(460 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
            GraphBoxNode07.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode07.BackColor = Color.FromName("LightGray");
            // The LightGray background matches the Clear in GraphBoxNode07_Paint, which draws the
            // whole graph on each repaint.
            GraphBoxNode07.Paint += new PaintEventHandler(GraphBoxNode07_Paint);
            GraphBoxNode07.Click += new EventHandler(GraphBoxNode07_Click);
            GraphBoxNode07.MouseHover += new EventHandler(GraphBoxNode07_MouseHover);
            GraphBoxNode07.Visible = true;
        }

        /// <summary>
        /// Same drop handling as panelNode07_MouseHover. A child control receives mouse events
        /// itself, so the panel's own MouseHover does not fire over the graph box; repeating the
        /// logic here lets a drop land anywhere on the node, and both handlers must be changed
        /// together.
        /// </summary>
        private void GraphBoxNode07_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 7;

                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);

                ProductButtonDropped = false;
            }

            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 7;

                Assign_RemoteNode();

                NodeButtonDropped = false;

                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            if (LotNumberButtonDropped)
            {
                PDAT_M1Parameter.DestinationLot = 7;

                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);

                LotNumberButtonDropped = false;
            }

            SensorButtonDropped = false;
        }

        private void Creat_labelGraphBoxNode07Sensor()
        {
            if (labelGraphBoxNode07Sensor != null)
            {
                labelGraphBoxNode07Sensor.Dispose();
            }
            labelGraphBoxNode07Sensor = new Label();
            panelNode07.Controls.Add(labelGraphBoxNode07Sensor);
            // Placed at X 130 on the panel, in the strip above the graph box, which starts at Y
            // 25.
            labelGraphBoxNode07Sensor.Location = new Point((int)(130 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelGraphBoxNode07Sensor.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
            // An active sensor shows its kind from EnumName_SensorKind and an inactive one shows
            // NamelabelGraphBoxNodeSensorNotActive, so the format always receives three strings,
            // in sensor order 0, 1, 2.
            labelGraphBoxNode07Sensor.AutoSize = true;

            // テストのためもあるんだろうけど、センサー種別を読み直して動的に更新
            String nowSensor0 = PDAT_M1Parameter.Remote[7].Sensor0.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            String nowSensor1 = PDAT_M1Parameter.Remote[7].Sensor1.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            String nowSensor2 = PDAT_M1Parameter.Remote[7].Sensor2.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            
            // 表示する文言
            labelGraphBoxNode07Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor, 
                                             nowSensor0, 
                                             nowSensor1, 
                                             nowSensor2);

            // The label is fully built but left hidden.
            labelGraphBoxNode07Sensor.Visible = false;
        }
    }
}
