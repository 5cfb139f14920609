using System;
using System.Drawing;
using System.Windows.Forms;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region システム メソッド


        // colors of the controlers
        private const string BackColorpanelRemoteNodeContent = "Tan";
        
        /// <summary>
        /// Each {0} takes the name returned for the hardware or sensor kind. Sensor0 to Sensor2 are
        /// shown as 1 to 3.
        /// </summary>
        private const string FormatlabelRemoteNodeContentNodeType = "子機タイプ {0}";
        private const string FormatlabelRemoteNodeContentSensor0 = "設定センサー１ {0}";
        private const string FormatlabelRemoteNodeContentSensor1 = "設定センサー２ {0}";
        private const string FormatlabelRemoteNodeContentSensor2 = "設定センサー３ {0}";

        // ユーザが操作しているフラグを保持する

        // remote node select

        //タイトル
        private Label labelRemoteNodeSelectTitle;

        //子機選択ボタン
        private Button buttonRemoteNodeSelect00;
        private Button buttonRemoteNodeSelect09;
        private Button buttonRemoteNodeSelect10;
        private Button buttonRemoteNodeSelect11;
        private Button buttonRemoteNodeSelect12;
        private Button buttonRemoteNodeSelect13;
        private Button buttonRemoteNodeSelect14;
        private Button buttonRemoteNodeSelect15;
        private Button buttonRemoteNodeSelect16;
        private Button buttonRemoteNodeSelect17;
        private Button buttonRemoteNodeSelect18;
        private Button buttonRemoteNodeSelect19;

        // each node content
        private Panel panelRemoteNodeContent;
        private Label labelRemoteNodeContentAddress;
        private Label labelRemoteNodeContentMAC;
        private Label labelRemoteNodeContentNodeType;
        private Label labelRemoteNodeContentName;
        private Label labelRemoteNodeContentSensor0;
        private Label labelRemoteNodeContentSensor1;
        private Label labelRemoteNodeContentSensor2;

        #endregion

        /// <summary>
        /// 子機選択ボタン 15 InMouseHover
        /// </summary>
        private void buttonRemoteNodeSelect15_MouseHover(object sender, EventArgs e)
        {
            if (!buttonNodeMoving)
            {
                // SelectedNode must be set before building the info box, because the labels read
                // the node through it.
                PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote15;
                Init_panelRemoteNodeContent();
            }
        }

        /// <summary>
        /// 子機選択ボタン 15 InMouseLeave
        /// </summary>
        private void buttonRemoteNodeSelect15_MouseLeave(object sender, EventArgs e)
        {
            // This removes the info box that the MouseHover handler built for this node.
            Dispose_panelRemoteNodeContent();
        }

        /// <summary>
        /// 子機選択ボタン 15 クリック
        /// </summary>
        private void buttonRemoteNodeSelect15_Click(object sender, EventArgs e)
        {
            // Assign_RemoteNode uses SelectedNode. The panel is closed afterwards because closing
            // resets DestinationRemote.
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote15;

            Assign_RemoteNode(); // ノード名称、ノードスロット割付、通信キャラ設定、測定送信先アドレス設定

            // Panel 開放
            Dispose_panelRemoteNodeSelect();
        }

        /// <summary>
        /// 子機選択ボタン 16 コントロール
        /// </summary>
        private void Creat_buttonRemoteNodeSelect16()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (buttonRemoteNodeSelect16 != null)
            {
                // Dispose also detaches the old button from its parent, so the panel never holds
                // two buttons for the same node.
                buttonRemoteNodeSelect16.Dispose();
            }

            // Controls are created at each time
            buttonRemoteNodeSelect16 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect16);
            // location in panel
            buttonRemoteNodeSelect16.Location = new Point((int)(5 * MagnifXMainWindow), (int)(476 * MagnifYMainWindow));

            // get the size
            buttonRemoteNodeSelect16.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));

            // ノードが割り当て済みなら１行目にノード名、２行目に通信キャラクタの製品名称
            buttonRemoteNodeSelect16.Text = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote16)].Exist ?
                                  string.Format("{0}\n{1}", PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote16)].Name, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote16)].NodeHardWare)) : "未設定";
            // set the font
            buttonRemoteNodeSelect16.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get the availability
            buttonRemoteNodeSelect16.Enabled = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote16)].Exist;

            // respond to MouseDown-event at remote node structural box
            buttonRemoteNodeSelect16.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect16_MouseDown);

            // respond to MouseMove-event at remote node structural box
            buttonRemoteNodeSelect16.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect16_MouseMove);

            // respond to MouseUp-event at remote node structural box
            buttonRemoteNodeSelect16.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect16_MouseUp);

            // respond to mouse click at remote node structural box
            buttonRemoteNodeSelect16.Click += new EventHandler(buttonRemoteNodeSelect16_Click);

            // respond to mouse-leave event at remote node structural box
            buttonRemoteNodeSelect16.MouseLeave += new EventHandler(buttonRemoteNodeSelect16_MouseLeave);

            // respond to mouse-hover event at remote node structural box
            buttonRemoteNodeSelect16.MouseHover += new EventHandler(buttonRemoteNodeSelect16_MouseHover);
        }

        private void buttonRemoteNodeSelect16_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote16;

            // ボタン移動開始なのでバネを設定直後に消すための位置情報を保持する
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            // HoldPosX and HoldPosY hold the grab point in the button's own coordinates. MouseMove
            // measures each step from this point.
            HoldPosX = e.X;
            HoldPosY = e.Y;

            // フォームに設定後、Panelの位置とボタンの座標位置加算値を入力値として設定
            this.Controls.Add(buttonRemoteNodeSelect16);

            // Convert the panel-relative position into form coordinates so the button stays on
            // screen where it was. For example, a panel at (600, 40) and a button at (5, 476) give
            // (605, 516) on the form.
            buttonRemoteNodeSelect16.Location =
                new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect16.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect16.Location.Y);

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect16.BringToFront();
        }

        private void buttonRemoteNodeSelect16_MouseMove(object sender, MouseEventArgs e)
        {
            // ボタン移動中はマウスの移動量だけボタンを動かす
            if (buttonNodeMoving)
            {
                // e.X and e.Y are relative to the button, which moves with the cursor, so their
                // distance from the grab point is how far the mouse moved. For example, a grab at
                // (10, 10) and an event at (14, 12) move the button by (+4, +2).
                buttonRemoteNodeSelect16.Location =
                    new Point(buttonRemoteNodeSelect16.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect16.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonRemoteNodeSelect16_MouseUp(object sender, MouseEventArgs e)
        {
            // ボタン移動終了
            buttonNodeMoving = false;

            // パネルへ戻す
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect16);

            // もとに戻しておかないとパネルへ設定を行う際に拡張倍率が２乗になるため
            buttonRemoteNodeSelect16.Location = new Point((int)(5 * MagnifXMainWindow), (int)(476 * MagnifYMainWindow));

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect16.BringToFront();

            // This is set only at the end of a drag. MouseDown and Dispose_panelRemoteNodeSelect
            // clear it again.
            NodeButtonDropped = true;
        }

        private void buttonRemoteNodeSelect16_MouseHover(object sender, EventArgs e)
        {
            // No info box appears while a button is being dragged. buttonNodeMoving is shared by
            // all the buttons and is cleared only in MouseUp.
            if (!buttonNodeMoving)
            {
                // SelectedNode must be set before building the info box, because every label reads
                // the node through SelectedNode.
                PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote16;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect16_MouseLeave(object sender, EventArgs e)
        {
            // The info box exists only while the pointer is over a button. It is rebuilt on each
            // hover and removed on leave.
            Dispose_panelRemoteNodeContent(); // Panel 開放
        }

        private void buttonRemoteNodeSelect16_Click(object sender, EventArgs e)
        {
            // Assign_RemoteNode works on SelectedNode, so SelectedNode must be set first.
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote16;

            Assign_RemoteNode(); // ノード名称、ノードスロット割付、通信キャラ設定、測定送信先アドレス設定

            // Dispose_panelRemoteNodeSelect resets DestinationRemote to -1. It therefore has to
            // run after Assign_RemoteNode, not before.
            Dispose_panelRemoteNodeSelect(); // Panel 開放
        }

        private void Creat_buttonRemoteNodeSelect17()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (buttonRemoteNodeSelect17 != null)
            {
                buttonRemoteNodeSelect17.Dispose();
            }

            // Controls are created at each time
            buttonRemoteNodeSelect17 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect17);
            // location in panel
            buttonRemoteNodeSelect17.Location = new Point((int)(97 * MagnifXMainWindow), (int)(476 * MagnifYMainWindow));

            // get the size
            buttonRemoteNodeSelect17.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));

            // ノードが割り当て済みなら１行目にノード名、２行目に通信キャラクタの製品名称
            buttonRemoteNodeSelect17.Text = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote17)].Exist ?
                                  string.Format("{0}\n{1}", PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote17)].Name, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote17)].NodeHardWare)) : "未設定";
            // set the font
            buttonRemoteNodeSelect17.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get the availability
            buttonRemoteNodeSelect17.Enabled = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote17)].Exist;

            // respond to MouseDown-event at remote node structural box
            buttonRemoteNodeSelect17.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect17_MouseDown);

            // respond to MouseMove-event at remote node structural box
            buttonRemoteNodeSelect17.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect17_MouseMove);

            // respond to MouseUp-event at remote node structural box
            buttonRemoteNodeSelect17.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect17_MouseUp);

            // respond to mouse click at remote node structural box
            buttonRemoteNodeSelect17.Click += new EventHandler(buttonRemoteNodeSelect17_Click);

            // respond to mouse-leave event at remote node structural box
            buttonRemoteNodeSelect17.MouseLeave += new EventHandler(buttonRemoteNodeSelect17_MouseLeave);

            // respond to mouse-hover event at remote node structural box
            buttonRemoteNodeSelect17.MouseHover += new EventHandler(buttonRemoteNodeSelect17_MouseHover);
        }

        private void buttonRemoteNodeSelect17_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote17;

            // ボタン移動開始なのでバネを設定直後に消すための位置情報を保持する
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            // フォームに設定後、Panelの位置とボタンの座標位置加算値を入力値として設定
            this.Controls.Add(buttonRemoteNodeSelect17);

            // This performs the same panel-to-form coordinate conversion as for node 16.
            buttonRemoteNodeSelect17.Location =
                new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect17.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect17.Location.Y);

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect17.BringToFront();
        }

        private void buttonRemoteNodeSelect17_MouseMove(object sender, MouseEventArgs e)
        {
            // ボタン移動中はマウスの移動量だけボタンを動かす
            if (buttonNodeMoving)
            {
                // The button moves by the cursor's offset from the grab point, as for node 16.
                buttonRemoteNodeSelect17.Location =
                    new Point(buttonRemoteNodeSelect17.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect17.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonRemoteNodeSelect17_MouseUp(object sender, MouseEventArgs e)
        {
            // ボタン移動終了
            buttonNodeMoving = false;

            // パネルへ戻す
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect17);

            // もとに戻しておかないとパネルへ設定を行う際に拡張倍率が２乗になるため
            buttonRemoteNodeSelect17.Location = new Point((int)(97 * MagnifXMainWindow), (int)(476 * MagnifYMainWindow));

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect17.BringToFront();

            NodeButtonDropped = true;
        }

        private void buttonRemoteNodeSelect17_MouseHover(object sender, EventArgs e)
        {
            // The info box is suppressed while any button is being dragged.
            if (!buttonNodeMoving)
            {
                PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote17;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect17_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent(); // Panel 開放
        }

        private void buttonRemoteNodeSelect17_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote17;

            // The same ordering applies here: select the node, assign it, then close the panel,
            // since closing resets DestinationRemote.
            Assign_RemoteNode(); // ノード名称、ノードスロット割付、通信キャラ設定

            Dispose_panelRemoteNodeSelect(); // Panel 開放
        }

        private void Creat_buttonRemoteNodeSelect18()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (buttonRemoteNodeSelect18 != null)
            {
                buttonRemoteNodeSelect18.Dispose();
            }

            // Controls are created at each time
            buttonRemoteNodeSelect18 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect18);
            // location in panel
            buttonRemoteNodeSelect18.Location = new Point((int)(5 * MagnifXMainWindow), (int)(528 * MagnifYMainWindow));

            // get the size
            buttonRemoteNodeSelect18.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));

            // ノードが割り当て済みなら１行目にノード名、２行目に通信キャラクタの製品名称
            buttonRemoteNodeSelect18.Text = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote18)].Exist ?
                                  string.Format("{0}\n{1}", PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote18)].Name, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote18)].NodeHardWare)) : "未設定";
            // set the font
            buttonRemoteNodeSelect18.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get the availability
            buttonRemoteNodeSelect18.Enabled = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote18)].Exist;

            // respond to MouseDown-event at remote node structural box
            buttonRemoteNodeSelect18.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect18_MouseDown);

            // respond to MouseMove-event at remote node structural box
            buttonRemoteNodeSelect18.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect18_MouseMove);

            // respond to MouseUp-event at remote node structural box
            buttonRemoteNodeSelect18.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect18_MouseUp);

            // respond to mouse click at remote node structural box
            buttonRemoteNodeSelect18.Click += new EventHandler(buttonRemoteNodeSelect18_Click);

            // respond to mouse-leave event at remote node structural box
            buttonRemoteNodeSelect18.MouseLeave += new EventHandler(buttonRemoteNodeSelect18_MouseLeave);

            // respond to mouse-hover event at remote node structural box
            buttonRemoteNodeSelect18.MouseHover += new EventHandler(buttonRemoteNodeSelect18_MouseHover);
        }

        private void buttonRemoteNodeSelect18_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote18;

            // ボタン移動開始なのでバネを設定直後に消すための位置情報を保持する
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            // フォームに設定後、Panelの位置とボタンの座標位置加算値を入力値として設定
            this.Controls.Add(buttonRemoteNodeSelect18);

            buttonRemoteNodeSelect18.Location =
                new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect18.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect18.Location.Y);

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect18.BringToFront();
        }

        private void buttonRemoteNodeSelect18_MouseMove(object sender, MouseEventArgs e)
        {
            // ボタン移動中はマウスの移動量だけボタンを動かす
            if (buttonNodeMoving)
            {
                buttonRemoteNodeSelect18.Location =
                    new Point(buttonRemoteNodeSelect18.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect18.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonRemoteNodeSelect18_MouseUp(object sender, MouseEventArgs e)
        {
            // ボタン移動終了
            buttonNodeMoving = false;

            // パネルへ戻す
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect18);

            // もとに戻しておかないとパネルへ設定を行う際に拡張倍率が２乗になるため
            buttonRemoteNodeSelect18.Location = new Point((int)(5 * MagnifXMainWindow), (int)(528 * MagnifYMainWindow));

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect18.BringToFront();

            NodeButtonDropped = true;
        }

        private void buttonRemoteNodeSelect18_MouseHover(object sender, EventArgs e)
        {
            // The info box is suppressed while any button is being dragged.
            if (!buttonNodeMoving)
            {
                PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote18;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect18_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent(); // Panel 開放
        }

        private void buttonRemoteNodeSelect18_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote18;

            Assign_RemoteNode(); // ノード名称、ノードスロット割付、通信キャラ設定

            // This must come after Assign_RemoteNode, because closing resets DestinationRemote.
            Dispose_panelRemoteNodeSelect(); // Panel 開放
        }

        private void Creat_buttonRemoteNodeSelect19()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (buttonRemoteNodeSelect19 != null)
            {
                buttonRemoteNodeSelect19.Dispose();
            }

            // Controls are created at each time
            buttonRemoteNodeSelect19 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect19);
            // location in panel
            buttonRemoteNodeSelect19.Location = new Point((int)(97 * MagnifXMainWindow), (int)(528 * MagnifYMainWindow));

            // get the size
            buttonRemoteNodeSelect19.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));

            // ノードが割り当て済みなら１行目にノード名、２行目に通信キャラクタの製品名称
            buttonRemoteNodeSelect19.Text = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote19)].Exist ?
                                  string.Format("{0}\n{1}", PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote19)].Name, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote19)].NodeHardWare)) : "未設定";
            // set the font
            buttonRemoteNodeSelect19.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get the availability
            buttonRemoteNodeSelect19.Enabled = PDAT_M1Parameter.Node[(int)(EnumNetNode.Remote19)].Exist;

            // respond to MouseDown-event at remote node structural box
            buttonRemoteNodeSelect19.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect19_MouseDown);

            // respond to MouseMove-event at remote node structural box
            buttonRemoteNodeSelect19.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect19_MouseMove);

            // respond to MouseUp-event at remote node structural box
            buttonRemoteNodeSelect19.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect19_MouseUp);

            // respond to mouse click at remote node structural box
            buttonRemoteNodeSelect19.Click += new EventHandler(buttonRemoteNodeSelect19_Click);

            // respond to mouse-leave event at remote node structural box
            buttonRemoteNodeSelect19.MouseLeave += new EventHandler(buttonRemoteNodeSelect19_MouseLeave);

            // respond to mouse-hover event at remote node structural box
            buttonRemoteNodeSelect19.MouseHover += new EventHandler(buttonRemoteNodeSelect19_MouseHover);
        }

        private void buttonRemoteNodeSelect19_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote19;

            // ボタン移動開始なのでバネを設定直後に消すための位置情報を保持する
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            // フォームに設定後、Panelの位置とボタンの座標位置加算値を入力値として設定
            this.Controls.Add(buttonRemoteNodeSelect19);

            buttonRemoteNodeSelect19.Location =
                new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect19.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect19.Location.Y);

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect19.BringToFront();
        }

        private void buttonRemoteNodeSelect19_MouseMove(object sender, MouseEventArgs e)
        {
            // ボタン移動中はマウスの移動量だけボタンを動かす
            if (buttonNodeMoving)
            {
                buttonRemoteNodeSelect19.Location =
                    new Point(buttonRemoteNodeSelect19.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect19.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonRemoteNodeSelect19_MouseUp(object sender, MouseEventArgs e)
        {
            // ボタン移動終了
            buttonNodeMoving = false;

            // パネルへ戻す
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect19);

            // もとに戻しておかないとパネルへ設定を行う際に拡張倍率が２乗になるため
            buttonRemoteNodeSelect19.Location = new Point((int)(97 * MagnifXMainWindow), (int)(528 * MagnifYMainWindow));

            //n配置を変更する。場合に使用する
            buttonRemoteNodeSelect19.BringToFront();

            NodeButtonDropped = true;
        }

        private void buttonRemoteNodeSelect19_MouseHover(object sender, EventArgs e)
        {
            // The info box is suppressed while any button is being dragged.
            if (!buttonNodeMoving)
            {
                PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote19;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect19_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent(); // Panel 開放
        }

        private void buttonRemoteNodeSelect19_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = (int)EnumNetNode.Remote19;

            Assign_RemoteNode(); // ノード名称、ノードスロット割付、通信キャラ設定

            // This must come after Assign_RemoteNode, because closing resets DestinationRemote.
            Dispose_panelRemoteNodeSelect(); // Panel 開放
        }

        private void Creat_panelRemoteNodeContent()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (panelRemoteNodeContent != null)
            {
                panelRemoteNodeContent.Dispose();
            }

            // A new panel is built on every hover, so the box always shows the node that is
            // currently selected.
            panelRemoteNodeContent = new Panel();
            // The box is added to the form rather than the selection panel, so it can sit outside
            // the panel to its left.
            this.Controls.Add(panelRemoteNodeContent);
            // The box sits just left of the selection panel: it is 200 wide and offset by 201,
            // leaving a 1-pixel gap. For example, with a scale of 1.0 and a panel Left of 600, the
            // box starts at x = 399.
            panelRemoteNodeContent.Location = new Point((int)(panelRemoteNodeSelect.Left - 201 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            panelRemoteNodeContent.Size = new Size((int)(200 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            panelRemoteNodeContent.BorderStyle = BorderStyle.Fixed3D;
            panelRemoteNodeContent.BackColor = Color.FromName(BackColorpanelRemoteNodeContent);

            // Bringing the box to the front keeps it on top of the other form controls while it is
            // shown.
            panelRemoteNodeContent.BringToFront();
        }

        private void Creat_labelRemoteNodeContentAddress()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (labelRemoteNodeContentAddress != null)
            {
                labelRemoteNodeContentAddress.Dispose();
            }

            // Controls are created at each time
            labelRemoteNodeContentAddress = new Label();
            // The label belongs to the info panel, so Creat_panelRemoteNodeContent must already
            // have run.
            panelRemoteNodeContent.Controls.Add(labelRemoteNodeContentAddress);

            // location in panel
            labelRemoteNodeContentAddress.Location = new Point((int)(5 * MagnifXMainWindow), (int)(15 * MagnifYMainWindow));

            // set the font
            labelRemoteNodeContentAddress.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get autosize
            labelRemoteNodeContentAddress.AutoSize = true;

            //network address
            labelRemoteNodeContentAddress.Text = string.Format("アドレス {0:X2}-{1:X2}",
                PDAT_M1Parameter.Node[(int)(PDAT_M1Parameter.SelectedNode)].NetAddress[1], PDAT_M1Parameter.Node[(int)(PDAT_M1Parameter.SelectedNode)].NetAddress[0]);
        }

        private void Creat_labelRemoteNodeContentMAC()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (labelRemoteNodeContentMAC != null)
            {
                labelRemoteNodeContentMAC.Dispose();
            }

            // Controls are created at each time
            labelRemoteNodeContentMAC = new Label();
            panelRemoteNodeContent.Controls.Add(labelRemoteNodeContentMAC);

            // location in panel
            labelRemoteNodeContentMAC.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));

            // set the font
            labelRemoteNodeContentMAC.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get autosize
            labelRemoteNodeContentMAC.AutoSize = true;

            // Equipment MAC Address
            labelRemoteNodeContentMAC.Text = string.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[(int)(PDAT_M1Parameter.SelectedNode)].MAC));
        }

        private void Creat_labelRemoteNodeContentNodeType()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (labelRemoteNodeContentNodeType != null)
            {
                labelRemoteNodeContentNodeType.Dispose();
            }

            // Controls are created at each time
            labelRemoteNodeContentNodeType = new Label();
            panelRemoteNodeContent.Controls.Add(labelRemoteNodeContentNodeType);

            // location in panel
            labelRemoteNodeContentNodeType.Location = new Point((int)(5 * MagnifXMainWindow), (int)(55 * MagnifYMainWindow));

            // set the font
            labelRemoteNodeContentNodeType.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get autosize
            labelRemoteNodeContentNodeType.AutoSize = true;

            // Node is indexed by SelectedNode here. That value is only meaningful after a hover or
            // MouseDown has set it.
            labelRemoteNodeContentNodeType.Text = string.Format(FormatlabelRemoteNodeContentNodeType, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].NodeHardWare));
        }

        private void Creat_labelRemoteNodeContentName()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (labelRemoteNodeContentName != null)
            {
                labelRemoteNodeContentName.Dispose();
            }

            // Controls are created at each time
            labelRemoteNodeContentName = new Label();
            panelRemoteNodeContent.Controls.Add(labelRemoteNodeContentName);

            // location in panel
            labelRemoteNodeContentName.Location = new Point((int)(5 * MagnifXMainWindow), (int)(75 * MagnifYMainWindow));

            // set the font
            labelRemoteNodeContentName.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get autosize
            labelRemoteNodeContentName.AutoSize = true;

            labelRemoteNodeContentName.Text = string.Format("名称 {0}", PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Name);
        }

        private void Creat_labelRemoteNodeContentSensor0()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (labelRemoteNodeContentSensor0 != null)
            {
                labelRemoteNodeContentSensor0.Dispose();
            }

            // Controls are created at each time
            labelRemoteNodeContentSensor0 = new Label();
            panelRemoteNodeContent.Controls.Add(labelRemoteNodeContentSensor0);

            // location in panel
            labelRemoteNodeContentSensor0.Location = new Point((int)(5 * MagnifXMainWindow), (int)(95 * MagnifYMainWindow));

            // set the font
            labelRemoteNodeContentSensor0.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get autosize
            labelRemoteNodeContentSensor0.AutoSize = true;

            // Sensor0 is shown as "設定センサー１", so the on-screen numbering is one higher than the
            // field index.
            labelRemoteNodeContentSensor0.Text = string.Format(FormatlabelRemoteNodeContentSensor0, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Sensor0.Kind));
        }

        private void Creat_labelRemoteNodeContentSensor1()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (labelRemoteNodeContentSensor1 != null)
            {
                labelRemoteNodeContentSensor1.Dispose();
            }

            // Controls are created at each time
            labelRemoteNodeContentSensor1 = new Label();
            panelRemoteNodeContent.Controls.Add(labelRemoteNodeContentSensor1);

            // location in panel
            labelRemoteNodeContentSensor1.Location = new Point((int)(5 * MagnifXMainWindow), (int)(115 * MagnifYMainWindow));

            // set the font
            labelRemoteNodeContentSensor1.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get autosize
            labelRemoteNodeContentSensor1.AutoSize = true;

            labelRemoteNodeContentSensor1.Text = string.Format(FormatlabelRemoteNodeContentSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Sensor1.Kind));
        }

        private void Creat_labelRemoteNodeContentSensor2()
        {
            // This must be discarded in order to reinitialize the labels
            // This is because the label depends on Remote Node number and Destination Remote number
            if (labelRemoteNodeContentSensor2 != null)
            {
                labelRemoteNodeContentSensor2.Dispose();
            }

            // Controls are created at each time
            labelRemoteNodeContentSensor2 = new Label();
            panelRemoteNodeContent.Controls.Add(labelRemoteNodeContentSensor2);

            // location in panel
            labelRemoteNodeContentSensor2.Location = new Point((int)(5 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));

            // set the font
            labelRemoteNodeContentSensor2.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // get autosize
            labelRemoteNodeContentSensor2.AutoSize = true;

            labelRemoteNodeContentSensor2.Text = string.Format(FormatlabelRemoteNodeContentSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Sensor2.Kind));
        }

        private void Init_panelRemoteNodeSelect()
        {
            // DestinationRemote is reset before the buttons are built, because their labels depend
            // on the destination remote number.
            PDAT_M1Parameter.DestinationRemote = -1;
            // The selection panel must exist before the title and buttons are created, because
            // each of them adds itself to panelRemoteNodeSelect.
            Creat_panelRemoteNodeSelect(); // 子機選択 Panel の生成
            Creat_labelRemoteNodeSelectTitle(); // 子機選択 Panel のタイトルラベルの生成
            Creat_buttonRemoteNodeSelect00(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect01(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect02(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect03(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect04(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect05(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect06(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect07(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect08(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect09(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect10(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect11(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect12(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect13(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect14(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect15(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect16(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect17(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect18(); // 子機選択ボタンの生成
            Creat_buttonRemoteNodeSelect19(); // 子機選択ボタンの生成
        }

        /// <summary>
        /// The panel must be created first, because each label adds itself to
        /// panelRemoteNodeContent. Every label reads SelectedNode, so the caller sets it
        /// beforehand.
        /// </summary>
        private void Init_panelRemoteNodeContent()
        {
            Creat_panelRemoteNodeContent(); // メインウインドウに機器情報提示 Panel が生成
            Creat_labelRemoteNodeContentAddress();
            Creat_labelRemoteNodeContentMAC();
            Creat_labelRemoteNodeContentNodeType();
            Creat_labelRemoteNodeContentName();
            Creat_labelRemoteNodeContentSensor0();
            Creat_labelRemoteNodeContentSensor1();
            Creat_labelRemoteNodeContentSensor2();
        }

        /// <summary>
        /// The buttons are disposed one by one rather than only through the panel. During a drag a
        /// button's parent is the form, and disposing the panel would not reach it. This requires
        /// every button field to be non-null whenever the panel exists, as
        /// Init_panelRemoteNodeSelect ensures.
        /// </summary>
        private void Dispose_panelRemoteNodeSelect()
        {
            if (panelRemoteNodeSelect != null)
            {
                // Remove All the controls
                labelRemoteNodeSelectTitle.Dispose();
                buttonRemoteNodeSelect00.Dispose();
                buttonRemoteNodeSelect01.Dispose();
                buttonRemoteNodeSelect02.Dispose();
                buttonRemoteNodeSelect03.Dispose();
                buttonRemoteNodeSelect04.Dispose();
                buttonRemoteNodeSelect05.Dispose();
                buttonRemoteNodeSelect06.Dispose();
                buttonRemoteNodeSelect07.Dispose();
                buttonRemoteNodeSelect08.Dispose();
                buttonRemoteNodeSelect09.Dispose();
                buttonRemoteNodeSelect10.Dispose();
                buttonRemoteNodeSelect11.Dispose();
                buttonRemoteNodeSelect12.Dispose();
                buttonRemoteNodeSelect13.Dispose();
                buttonRemoteNodeSelect14.Dispose();
                buttonRemoteNodeSelect15.Dispose();
                buttonRemoteNodeSelect16.Dispose();
                buttonRemoteNodeSelect17.Dispose();
                buttonRemoteNodeSelect18.Dispose();
                buttonRemoteNodeSelect19.Dispose();

                panelRemoteNodeSelect.Dispose();
            }

            NodeButtonDropped = false;

            // DestinationRemote returns to -1 on both opening and closing the panel, so no
            // destination survives from one selection to the next.
            PDAT_M1Parameter.DestinationRemote = -1;
        }

        /// <summary>
        /// Disposing the panel also disposes the labels it contains. The label Dispose calls that
        /// follow repeat on controls that are already disposed, and a second Dispose on a control
        /// has no further effect. The fields keep their references, so the null checks only skip
        /// labels that were never created.
        /// </summary>
        private void Dispose_panelRemoteNodeContent()
        {
            if (panelRemoteNodeContent != null)
            {
                panelRemoteNodeContent.Dispose();
            }

            if (labelRemoteNodeContentAddress != null)
            {
                labelRemoteNodeContentAddress.Dispose();
            }

            if (labelRemoteNodeContentMAC != null)
            {
                labelRemoteNodeContentMAC.Dispose();
            }

            if (labelRemoteNodeContentNodeType != null)
            {
                labelRemoteNodeContentNodeType.Dispose();
            }

            if (labelRemoteNodeContentName != null)
            {
                labelRemoteNodeContentName.Dispose();
            }

            if (labelRemoteNodeContentSensor0 != null)
            {
                labelRemoteNodeContentSensor0.Dispose();
            }

            if (labelRemoteNodeContentSensor1 != null)
            {
                labelRemoteNodeContentSensor1.Dispose();
            }

            if (labelRemoteNodeContentSensor2 != null)
            {
                labelRemoteNodeContentSensor2.Dispose();
            }
        }
    }
}
