/*
 * Builds, and rebuilds on demand, the WinForms controls for the unit panel that shows remote index
 * 5, reading its name, MAC, site, lot, product and sensor data from PDAT_M1Parameter.Remote[5].
 * Each Creat_ method disposes whatever its field still holds, creates a fresh control, attaches it
 * to panelNode05 (unit labels go inside their sensor button, and the large warning panel goes on
 * the form itself) and scales design pixels by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize. The large warning panel draws the text from Set_LargeAbnormalString(5) and can
 * be dragged with the mouse through the shared panelMoving, HoldPosX and HoldPosY fields. Hovering
 * over the graph box completes drag-and-drop drops aimed at this unit.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        // 05Nodeのコントロールコード

        private Button buttonSelect05;             // ノード選択ボタン
        /// <summary>
        /// The test button sits at the panel's top-left corner, immediately left of buttonSelect05,
        /// and is rebuilt by Creat_buttonTest05.
        /// </summary>
        private Button buttonTest05;
        private Label labelMAC05;
        private Label labelNodeName05;
        private Label labelNodeSite05;                     // エリア内のみ
        private Label labelNodeLotNumber05;
        private Label labelProductName05;


        /// <summary>
        /// One button for each of the unit's three sensors, stacked vertically; the one whose index
        /// equals Remote[5].DispSensor is shown in LightBlue.
        /// </summary>
        private Button buttonR05S0;
        private Button buttonR05S1;
        private Button buttonR05S2;
        /// <summary>
        /// Each unit label is a child of its sensor button, not of panelNode05, so it moves and is
        /// disposed together with that button.
        /// </summary>
        private Label labelUnitR05S0;
        private Label labelUnitR05S1;
        private Label labelUnitR05S2;



        /// <summary>
        /// The warning button is created hidden; Creat_buttonWarning05 never shows it.
        /// </summary>
        private Button buttonWarning05;
        /// <summary>
        /// The large warning panel lives in the form's own Controls, so its location is in form
        /// coordinates.
        /// </summary>
        private Panel panelLargeWarning05;

        /// <summary>
        /// The graph box draws through GraphBoxNode05_Paint and also finishes drops in
        /// GraphBoxNode05_MouseHover.
        /// </summary>
        private PictureBox GraphBoxNode05;






        // 子機を選択した
        private void panelNode05_Click(object sender, EventArgs e)
        {
            // The remote index is zero-based, while the status text shows it plus one. With 5
            // stored here, the text reads "子機番号 6".
            PDAT_M1Parameter.SelectedRemote = 5;
            // Choosing this single unit also clears SelectProductforAll, so the two kinds of
            // selection are not left on together.
            PDAT_M1Parameter.SelectProductforAll = false;
            toolStripStatusLabelComment.Text =
                string.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
        }

        // 05Node用ノード選択ボタン
        private void Creat_buttonSelect05()
        {
            // Disposing the old button removes it from panelNode05 and drops the handlers attached
            // to it, so calling this creator again gives one button with one set of handlers, not
            // two.
            if (buttonSelect05 != null)
            {
                buttonSelect05.Dispose();
            }
            buttonSelect05 = new Button();
            panelNode05.Controls.Add(buttonSelect05);
            // Layout values are base pixels scaled and truncated by the int cast; with
            // MagnifXMainWindow = 1.25 the x of 48 becomes 60 and the width of 72 becomes 90.
            buttonSelect05.Location = new Point((int)(48 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            buttonSelect05.Size = new Size((int)(72 * MagnifXMainWindow), (int)(27 * MagnifYMainWindow));
            buttonSelect05.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonSelect05.FlatStyle = FlatStyle.Flat;
            buttonSelect05.Text = NameNodebuttonSelectMain;
            // Handlers are attached to the new instance only; the disposed one took its own
            // handlers with it.
            buttonSelect05.Click += new EventHandler(this.buttonSelect05_Click);
            buttonSelect05.MouseHover += new EventHandler(this.buttonSelect05_MouseHover);
            buttonSelect05.Visible = true;
            buttonSelect05.FlatAppearance.BorderSize = 2;
            buttonSelect05.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonSelect05.BackColor = Color.FromName("LightGreen");
        }

        // 05Node用ノード＜照合＞ボタン
        private void Creat_buttonTest05()
        {
            if (buttonTest05 != null)
            {
                buttonTest05.Dispose();
            }
            buttonTest05 = new Button();
            panelNode05.Controls.Add(buttonTest05);
            buttonTest05.FlatStyle = FlatStyle.Flat;
            buttonTest05.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // With x at 2 and width 46, this button's right edge is at 48, exactly where
            // buttonSelect05 begins, so the two sit side by side.
            buttonTest05.Location = new Point((int)(2 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            buttonTest05.Size = new Size((int)(46 * MagnifXMainWindow), (int)(27 * MagnifYMainWindow));
            buttonTest05.FlatAppearance.BorderSize = 2;
            buttonTest05.FlatAppearance.BorderColor = Color.FromName("LightGray");
            buttonTest05.BackColor = Color.FromName("LightGreen");
            buttonTest05.Text = NameNodebuttonTest;
            buttonTest05.Click += new EventHandler(this.buttonTest05_Click);
            buttonTest05.MouseHover += new EventHandler(this.buttonTest05_MouseHover);
            buttonTest05.Visible = true;
        }

        // 05Node用データ更新ボタンR05S0
        private void Creat_buttonR05S0()
        {

            // Recreating this button disposes any unit label inside it, so Creat_labelUnitR05S0
            // has to be run again afterwards.
            if (buttonR05S0 != null)
            {
                buttonR05S0.Dispose();
            }
            buttonR05S0 = new Button();
            panelNode05.Controls.Add(buttonR05S0);
            // The three sensor buttons start at y 110, 160 and 210 and are each 50 high, so they
            // touch with no gap; the warning button follows at 262.
            buttonR05S0.Location = new Point((int)(3 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            buttonR05S0.Size = new Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonR05S0.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            // The highlight follows DispSensor: with DispSensor = 0 this button is LightBlue and
            // the S1 and S2 buttons are White.
            buttonR05S0.BackColor =
                ((PDAT_M1Parameter.Remote[5].DispSensor == 0) ?
                    Color.FromName("LightBlue") : Color.FromName("White"));
            buttonR05S0.Text = NameNodebuttonSensor;
            buttonR05S0.Click += new EventHandler(this.buttonR05S0_Click);
            buttonR05S0.MouseHover += new EventHandler(this.buttonR05S0_MouseHover);
            // A sensor that is not Active keeps a visible button that cannot be clicked.
            buttonR05S0.Enabled = PDAT_M1Parameter.Remote[5].Sensor0.Active;
            buttonR05S0.Visible = true;
        }

        // 05Node用R05S0単位ラベル
        private void Creat_labelUnitR05S0()
        {

            if (labelUnitR05S0 != null)
            {
                labelUnitR05S0.Dispose();
            }
            labelUnitR05S0 = new Label();
            // The label is added to buttonR05S0, so Creat_buttonR05S0 must run first; if that
            // field is still null this line throws.
            buttonR05S0.Controls.Add(labelUnitR05S0);
            // The offset 82,33 inside a 118 by 50 button puts the unit text in the button's
            // lower-right area, under the large 24-point reading.
            labelUnitR05S0.Location = new Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            labelUnitR05S0.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR05S0.AutoSize = true;
            labelUnitR05S0.Text = PDAT_M1Parameter.Remote[5].Sensor0.Unit;
            labelUnitR05S0.Visible = true;
        }


        // 05Node用データ更新ボタンR05S1
        private void Creat_buttonR05S1()
        {
            if (buttonR05S1 != null)
            {
                buttonR05S1.Dispose();
            }
            buttonR05S1 = new Button();
            panelNode05.Controls.Add(buttonR05S1);
            buttonR05S1.Location = new Point((int)(3 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            buttonR05S1.Size = new Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonR05S1.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            // DispSensor == 1 selects this button for the LightBlue highlight; every other value
            // leaves it White.
            buttonR05S1.BackColor =
                ((PDAT_M1Parameter.Remote[5].DispSensor == 1) ?
                    Color.FromName("LightBlue") : Color.FromName("White"));
            buttonR05S1.Text = NameNodebuttonSensor;
            buttonR05S1.Click += new EventHandler(this.buttonR05S1_Click);
            buttonR05S1.MouseHover += new EventHandler(this.buttonR05S1_MouseHover);
            // The button is enabled only when Sensor1 is Active.
            buttonR05S1.Enabled = PDAT_M1Parameter.Remote[5].Sensor1.Active;
            buttonR05S1.Visible = true;
        }

        // 05Node用R05S1単位ラベル
        private void Creat_labelUnitR05S1()
        {
            if (labelUnitR05S1 != null)
            {
                labelUnitR05S1.Dispose();
            }
            labelUnitR05S1 = new Label();
            // This label lives inside buttonR05S1, so that button has to exist before this call.
            buttonR05S1.Controls.Add(labelUnitR05S1);
            labelUnitR05S1.Location = new Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            labelUnitR05S1.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR05S1.AutoSize = true;
            labelUnitR05S1.Text = PDAT_M1Parameter.Remote[5].Sensor1.Unit;
            labelUnitR05S1.Visible = true;
        }

        // 05Node用データ更新ボタンR05S2
        private void Creat_buttonR05S2()
        {
            if (buttonR05S2 != null)
            {
                buttonR05S2.Dispose();
            }
            buttonR05S2 = new Button();
            panelNode05.Controls.Add(buttonR05S2);
            buttonR05S2.Location = new Point((int)(3 * MagnifXMainWindow), (int)(210 * MagnifYMainWindow));
            buttonR05S2.Size = new Size((int)(118 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonR05S2.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            // DispSensor == 2 highlights this third button; for 0 or 1 it stays White.
            buttonR05S2.BackColor =
                ((PDAT_M1Parameter.Remote[5].DispSensor == 2) ?
                    Color.FromName("LightBlue") : Color.FromName("White"));
            buttonR05S2.Text = NameNodebuttonSensor;
            buttonR05S2.Click += new EventHandler(this.buttonR05S2_Click);
            buttonR05S2.MouseHover += new EventHandler(this.buttonR05S2_MouseHover);
            // The button is enabled only when Sensor2 is Active.
            buttonR05S2.Enabled = PDAT_M1Parameter.Remote[5].Sensor2.Active;
            buttonR05S2.Visible = true;
        }

        // 05Node用R05S2単位ラベル
        private void Creat_labelUnitR05S2()
        {
            if (labelUnitR05S2 != null)
            {
                labelUnitR05S2.Dispose();
            }
            labelUnitR05S2 = new Label();
            // This label lives inside buttonR05S2, so that button has to exist before this call.
            buttonR05S2.Controls.Add(labelUnitR05S2);
            labelUnitR05S2.Location = new Point((int)(82 * MagnifXMainWindow), (int)(33 * MagnifYMainWindow));
            labelUnitR05S2.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR05S2.AutoSize = true;
            labelUnitR05S2.Text = PDAT_M1Parameter.Remote[5].Sensor2.Unit;
            labelUnitR05S2.Visible = true;
        }

        // 05Node用MACアドレスラベル
        private void Creat_labelMAC05()
        {
            if (labelMAC05 != null)
            {
                labelMAC05.Dispose();
            }
            labelMAC05 = new Label();
            panelNode05.Controls.Add(labelMAC05);
            labelMAC05.Location = new Point((int)(5 * MagnifXMainWindow), (int)(34 * MagnifYMainWindow));
            labelMAC05.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelMAC05.AutoSize = true;
            // The MAC value is turned into text by PDAT_C1Constant.EnumName_MAC and prefixed with
            // "MAC" and two spaces.
            labelMAC05.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[5].MacAddress));
            labelMAC05.Visible = true;
        }

        // 05Node用ノードネームラベル（エリア外）
        private void Creat_labelNodeName05()
        {
            if (labelNodeName05 != null)
            {
                labelNodeName05.Dispose();
            }
            labelNodeName05 = new Label();
            panelNode05.Controls.Add(labelNodeName05);
            labelNodeName05.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            labelNodeName05.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeName05.AutoSize = true;
            // The remote name is placed through the shared FormatlabelConNodeRemoteName format
            // string.
            labelNodeName05.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[5].RemoteName);
            labelNodeName05.Visible = true;
        }


        // 05Node用設置現場ラベル（エリア内）
        private void Creat_labelNodeSite05()
        {
            if (labelNodeSite05 != null)
            {
                labelNodeSite05.Dispose();
            }
            labelNodeSite05 = new Label();
            panelNode05.Controls.Add(labelNodeSite05);
            labelNodeSite05.Location = new Point((int)(5 * MagnifXMainWindow), (int)(69 * MagnifYMainWindow));
            labelNodeSite05.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelNodeSite05.AutoSize = true;
            // The site line is drawn at y 69, between the lines at y 50 and the product line at y
            // 86.
            labelNodeSite05.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[5].RemoteSite);
            labelNodeSite05.Visible = true;
        }

        // 05Node用ロット番号ラベル
        private void Creat_labelNodeLotNumber05()
        {
            if (labelNodeLotNumber05 != null)
            {
                labelNodeLotNumber05.Dispose();
            }
            labelNodeLotNumber05 = new Label();
            panelNode05.Controls.Add(labelNodeLotNumber05);
            labelNodeLotNumber05.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            labelNodeLotNumber05.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelNodeLotNumber05.AutoSize = true;
            // The lot number goes through FormatlabelNodeLotNumber, at y 50 in 10.5-point type.
            labelNodeLotNumber05.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[5].LotNumber);
            labelNodeLotNumber05.Visible = true;
        }

        // 05Node用製品番号ラベル
        private void Creat_labelProductName05()
        {
            if (labelProductName05 != null)
            {
                labelProductName05.Dispose();
            }
            labelProductName05 = new Label();
            panelNode05.Controls.Add(labelProductName05);
            labelProductName05.Location = new Point((int)(5 * MagnifXMainWindow), (int)(86 * MagnifYMainWindow));
            labelProductName05.Font = new Font(BasicFontName, 10.5f * MagnifFontSize);
            labelProductName05.AutoSize = true;
            // The product name is filled in through FormatlabelConNodeProductName.
            labelProductName05.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[5].ProductName);
            labelProductName05.Visible = true;
        }


        // 05Node用警報ボタン
        private void Creat_buttonWarning05()
        {
            if (buttonWarning05 != null)
            {
                buttonWarning05.Dispose();
            }
            buttonWarning05 = new Button();
            panelNode05.Controls.Add(buttonWarning05);
            buttonWarning05.FlatStyle = FlatStyle.Flat;
            buttonWarning05.Location = new Point((int)(2 * MagnifXMainWindow), (int)(262 * MagnifYMainWindow));
            buttonWarning05.Size = new Size((int)(120 * MagnifXMainWindow), (int)(52 * MagnifYMainWindow));
            buttonWarning05.FlatAppearance.BorderSize = 2;
            // The border and back colors come from shared fields, so every node's warning button
            // can look the same.
            buttonWarning05.FlatAppearance.BorderColor = ColorBordbuttonWarning;
            buttonWarning05.BackColor = ColorNodeWarningValue;
            buttonWarning05.Font = new Font(BasicFontName, 24 * MagnifFontSize);
            buttonWarning05.Text = NameNodeWarningValue;
            buttonWarning05.Click += new EventHandler(this.buttonWarning05_Click);
            buttonWarning05.MouseHover += new EventHandler(this.buttonWarning05_MouseHover);
            buttonWarning05.MouseLeave += new EventHandler(this.buttonWarning05_MouseLeave);
            // The button is only built here and left hidden.
            buttonWarning05.Visible = false;
        }


        // 05Node用警告詳細画面ラベル
        private void Creat_panelLargeWarning05()
        {

            if (panelLargeWarning05 != null)
            {
                panelLargeWarning05.Dispose();
            }
            panelLargeWarning05 = new Panel();

            // Adding the panel to the form instead of panelNode05 lets it extend past the node
            // panel's bounds.
            Controls.Add(panelLargeWarning05);

            // The panel is hidden while it is laid out, and this method never makes it visible.
            panelLargeWarning05.Visible = false;

            panelLargeWarning05.Location = new Point(
                (int)(51 * MagnifXMainWindow), (int)(370 * MagnifYMainWindow));
            panelLargeWarning05.Size = new Size(
                (int)(483 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            panelLargeWarning05.Font = new Font(BasicFontName, 18 * MagnifFontSize);
            panelLargeWarning05.BackColor = Color.FromName(ColorBackpanelLargeWarning);
            panelLargeWarning05.BorderStyle = BorderStyle.Fixed3D;
            // BringToFront raises it above the form's other controls in z-order, so it covers them
            // once shown.
            panelLargeWarning05.BringToFront();

            // This drawing is done on a temporary Graphics and is not kept; later repaints come
            // from the Paint handler. The Graphics is disposed because CreateGraphics hands
            // ownership to the caller.
            Graphics graphics1 = panelLargeWarning05.CreateGraphics();
            WarningContentDisplay05(graphics1);
            graphics1.Dispose();

            // The handlers are attached after the first draw; the mouse handlers together make the
            // panel draggable.
            panelLargeWarning05.DoubleClick += new EventHandler(this.panelLargeWarning05_DoubleClick);
            panelLargeWarning05.Paint += new PaintEventHandler(this.panelLargeWarning05_Paint);
            panelLargeWarning05.VisibleChanged += new EventHandler(this.panelLargeWarning05_VisibleChanged);
            panelLargeWarning05.MouseUp += new MouseEventHandler(this.panelLargeWarning05_MouseUp);
            panelLargeWarning05.MouseMove += new MouseEventHandler(this.panelLargeWarning05_MouseMove);
            panelLargeWarning05.MouseDown += new MouseEventHandler(this.panelLargeWarning05_MouseDown);
        }

        // 画面を開くとき再表示する
        private void panelLargeWarning05_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires both when the panel is shown and when it is hidden; drawing
            // happens only on the change to visible.
            if (panelLargeWarning05.Visible)
            {
                Graphics graphics1 = panelLargeWarning05.CreateGraphics();
                WarningContentDisplay05(graphics1);
                graphics1.Dispose();
            }
        }

        // 05Node用詳細画面の表示
        private void WarningContentDisplay05(Graphics g)
        {
            // Brushes.White is a shared system brush, so it is not disposed here.
            Brush mBrush = Brushes.White;
            Font drawfont = new Font(BasicFontName, 18 * MagnifFontSize, FontStyle.Bold);
            // The text is drawn at 50,50 base pixels inside the panel, scaled like the other
            // layout values.
            Point p = new Point((int)(50 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));

            // The text comes from Set_LargeAbnormalString with this panel's unit index, 5.
            g.DrawString(Set_LargeAbnormalString(5), drawfont, mBrush, p);
        }

        /// <summary>
        /// Repaints use e.Graphics, which belongs to the event and is not disposed here.
        /// </summary>
        private void panelLargeWarning05_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics1 = e.Graphics;
            WarningContentDisplay05(graphics1);
        }

        /// <summary>
        /// Dragging starts here: the cursor position relative to the panel is stored in HoldPosX
        /// and HoldPosY, and panelMoving is set. These fields are shared, not specific to this
        /// node.
        /// </summary>
        private void panelLargeWarning05_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// The panel moves by the cursor's offset from the held point. With Location.X at 100,
        /// HoldPosX at 20 and e.X at 35, the new X is 115, which puts the cursor back at 20 inside
        /// the panel.
        /// </summary>
        private void panelLargeWarning05_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                panelLargeWarning05.Location = new System.Drawing.Point((panelLargeWarning05.Location.X + e.X - HoldPosX),
                                                                     (panelLargeWarning05.Location.Y + e.Y - HoldPosY));
            }
        }

        /// <summary>
        /// Releasing the button ends the drag, so later moves without a press do nothing.
        /// </summary>
        private void panelLargeWarning05_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }

        /// <summary>
        /// Double-clicking hides the panel; the VisibleChanged handler then runs but draws nothing.
        /// </summary>
        private void panelLargeWarning05_DoubleClick(object sender, EventArgs e)
        {
            panelLargeWarning05.Visible = false;
        }

        // 05Node用グラフボックス
        private void Creat_GraphBoxNode05()
        {

            if (GraphBoxNode05 != null)
            {
                GraphBoxNode05.Dispose();
            }
            GraphBoxNode05 = new PictureBox();
            panelNode05.Controls.Add(GraphBoxNode05);
            // The graph box starts at x 170, to the right of the sensor buttons, whose right edge
            // is at 121.
            GraphBoxNode05.Location = new System.Drawing.Point((int)(170 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            GraphBoxNode05.Size = new System.Drawing.Size((int)(460 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
            GraphBoxNode05.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode05.BackColor = Color.FromName("LightGray");
            GraphBoxNode05.Paint += new PaintEventHandler(this.GraphBoxNode05_Paint);
            GraphBoxNode05.Click += new EventHandler(this.GraphBoxNode05_Click);
            GraphBoxNode05.MouseHover += new EventHandler(this.GraphBoxNode05_MouseHover);
            GraphBoxNode05.Visible = true;
        }

        private void GraphBoxNode05_MouseHover(object sender, EventArgs e)
        {

            // Drag and drop is finished on hover: a product, node or lot button dropped elsewhere
            // sets its flag, and the next hover over this graph box applies a product or lot to
            // this unit (a node goes only to an open condition panel). Each flag is cleared after
            // use, so a drop is applied only once.
            if (ProductButtonDropped)
            {
                // DestinationRemote is set before the call so the assignment targets this unit.
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 5;
                // Assign_RemoteNode takes no argument, so it depends on DestinationRemote having
                // been set to 5 on the line before.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After a node drop is applied, the node-selection panel and the node-content
                // panel are disposed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // Lot drops use DestinationLot, a separate field from DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 5;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // The sensor flag is cleared on every hover without being applied, so a sensor button
            // dropped here has no effect on this unit.
            SensorButtonDropped = false;
        }


        // 05Node用センサ名ラベル（グラフ上）
        private void Creat_labelGraphBoxNode05Sensor()
        {
            // Like the other creators, this one disposes the previous label before building a new
            // one on panelNode05.
            if (labelGraphBoxNode05Sensor != null)
            {
                labelGraphBoxNode05Sensor.Dispose();
            }
            labelGraphBoxNode05Sensor = new Label();
            panelNode05.Controls.Add(labelGraphBoxNode05Sensor);
            // The label sits at x 130, above the graph box, in bold 9-point type.
            labelGraphBoxNode05Sensor.Location = new Point((int)(130 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelGraphBoxNode05Sensor.Font = new Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            labelGraphBoxNode05Sensor.AutoSize = true;
            // Each sensor contributes its kind name if Active, or the not-active text otherwise.
            // For example, if only Sensor0 is active, the format gets Sensor0's kind name followed
            // by the not-active text twice.
            string SensorKind0 =
                PDAT_M1Parameter.Remote[5].Sensor0.Active ?
                    PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            string SensorKind1 =
                PDAT_M1Parameter.Remote[5].Sensor1.Active ?
                    PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            string SensorKind2 =
                PDAT_M1Parameter.Remote[5].Sensor2.Active ?
                    PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            // The three sensor texts fill the three placeholders of FormatlabelGraphBoxNodeSensor,
            // in sensor order.
            labelGraphBoxNode05Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor,
                SensorKind0, SensorKind1, SensorKind2);
            // The label is built hidden; this method does not show it.
            labelGraphBoxNode05Sensor.Visible = false;
        }

    }
}
