/*
 * Builds and wires the WinForms controls for node 1 on the measurement form: lot number and
 * product name labels, a hidden warning button, a movable large warning panel, a main graph box,
 * and three sensor rows that each pair a coloured side panel of labels with a chart picture box.
 * Each Creat_ method disposes whatever control its field still holds, creates a new one, adds it
 * to its parent, and scales position, size and font by the form's magnification factors, so a call
 * can rebuild that part of the layout. Contents come from PDAT_M1Parameter.Remote[1], and sensor
 * controls follow each sensor's Active flag. The sensor picture boxes draw their limit lines and
 * data from Paint handlers. Dragging the warning panel relies on panelMoving and
 * HoldPosX/HoldPosY, which MouseDown sets and MouseUp clears.
 */
#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;
#endregion

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure:Form
    {


        #region  常数
        #endregion

        #region  作成
        #endregion
        #region  定義

        /// <summary>
        /// Single label summarising the kinds of the three sensors of node 1; it is created hidden
        /// by Creat_labelGraphBoxNode01Sensor.
        /// </summary>
        private Label      labelGraphBoxNode01Sensor;
        /// <summary>
        /// Left-hand coloured panels, one per sensor row (index 0, 1, 2), each holding that row's
        /// Display, Unit and Place labels.
        /// </summary>
        private Panel      panelGraphBoxNode01Sensor0;
        private Panel      panelGraphBoxNode01Sensor1;
        private Panel      panelGraphBoxNode01Sensor2;
        /// <summary>
        /// Labels at the top of each sensor panel; they start with the text NameNodebuttonSensor.
        /// </summary>
        private Label      labelGraphBoxNode01Display0;
        private Label      labelGraphBoxNode01Display1;
        private Label      labelGraphBoxNode01Display2;
        /// <summary>
        /// Unit labels in the middle of each sensor panel, empty when the sensor is inactive.
        /// </summary>
        private Label      labelGraphBoxNode01Unit0;
        private Label      labelGraphBoxNode01Unit1;
        private Label      labelGraphBoxNode01Unit2;
        /// <summary>
        /// Sensor location labels at the bottom of each sensor panel, empty when the sensor is
        /// inactive.
        /// </summary>
        private Label      labelGraphBoxNode01Place0;
        private Label      labelGraphBoxNode01Place1;
        private Label      labelGraphBoxNode01Place2;
        /// <summary>
        /// Chart boxes to the right of each sensor panel; their Paint handlers draw the limit lines
        /// and the sensor graph.
        /// </summary>
        private PictureBox GraphBoxNode01Sensor2;
        private PictureBox GraphBoxNode01Sensor0;
        private PictureBox GraphBoxNode01Sensor1;
        #endregion
        #region  作成
        /// <summary>
        /// Rebuilds the lot number label of node 1 inside panelNode01 from Remote[1].LotNumber,
        /// placed at scaled (5, 50).
        /// </summary>
        private void Creat_labelNodeLotNumber01()
        {
            // Magnification factors are read once into locals so every coordinate in this call
            // uses the same scale.
            var MagnifX= MagnifXMainWindow;
            var MagnifY = MagnifYMainWindow;
            var MagnifFont = MagnifFontSize;

            //--- labelNodeLotNumber01 ---
            if (labelNodeLotNumber01 != null)
            {
                // Disposing the old label also takes it out of panelNode01's Controls, so repeated
                // calls do not pile up stale labels.
                labelNodeLotNumber01.Dispose();
            }
            labelNodeLotNumber01 = new Label();
            panelNode01.Controls.Add(labelNodeLotNumber01);
            // The float product is truncated by the int cast; with MagnifX 1.5 the X offset
            // becomes (int)7.5 = 7.
            labelNodeLotNumber01.Location  = new Point((int)( 5.0F * MagnifX), (int)(50.0F * MagnifY));
            labelNodeLotNumber01.Font      = new Font(BasicFontName, 10.5F * MagnifFont);
            labelNodeLotNumber01.AutoSize  = true;
            // Index 1 of Remote is the node this panel shows; FormatlabelNodeLotNumber supplies
            // the surrounding text.
            labelNodeLotNumber01.Text      = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[1].LotNumber);
            labelNodeLotNumber01.Visible   = true;
        }

        /// <summary>
        /// Rebuilds the product name label of node 1 just below the lot number, at scaled (5, 86),
        /// from Remote[1].ProductName.
        /// </summary>
        private void Creat_labelProductName01()
        {
            var MagnifX= MagnifXMainWindow;
            var MagnifY = MagnifYMainWindow;
            var MagnifFont = MagnifFontSize;

            //--- labelProductName01 ---
            if (labelProductName01 != null)
            {
                labelProductName01.Dispose();
            }
            labelProductName01 = new Label();
            panelNode01.Controls.Add(labelProductName01);
            labelProductName01.Location  = new Point((int)(5.0F  * MagnifX), (int)(86.0F * MagnifY));
            labelProductName01.Font      = new Font(BasicFontName, 10.5F * MagnifFont);
            labelProductName01.AutoSize  = true;
            labelProductName01.Text      = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[1].ProductName);
            labelProductName01.Visible   = true;
        }

        /// <summary>
        /// Rebuilds the flat warning button at the bottom left of panelNode01 and attaches its
        /// click and hover handlers.
        /// </summary>
        private void Creat_buttonWarning01()
        {
            var MagnifX = MagnifXMainWindow;
            var MagnifY = MagnifYMainWindow;
            var MagnifFont = MagnifFontSize;
            string NodeText;

            //--- buttonWarning01 ---
            if (buttonWarning01 != null)
            {
                // Because the old button is disposed and a new one created, the handlers below are
                // attached to a fresh control each call and are not subscribed twice on the same
                // button.
                buttonWarning01.Dispose();
            }
            buttonWarning01 = new Button();
            panelNode01.Controls.Add(buttonWarning01);
            buttonWarning01.FlatStyle = FlatStyle.Flat;
            buttonWarning01.Location  = new Point((int)( 2.0F * MagnifX), (int)(262.0F * MagnifY));
            // Size is scaled like position; with MagnifX 1.5 and MagnifY 1.0 the button is 180 by
            // 52 pixels.
            buttonWarning01.Size  = new Size((int)(120.0F * MagnifX), (int)(52.0F * MagnifY));
            buttonWarning01.FlatAppearance.BorderSize = 2;
            buttonWarning01.FlatAppearance.BorderColor = ColorBordbuttonWarning;
            buttonWarning01.BackColor = ColorNodeWarningValue;
            buttonWarning01.Font      = new Font(BasicFontName, 24.0F * MagnifFont);
            // The caption and back colour are fixed values of the form, not taken from the node's
            // data.
            NodeText                  = NameNodeWarningValue;
            buttonWarning01.Text= NodeText;
            buttonWarning01.Click     += new EventHandler(this.buttonWarning01_Click);// クリックした時のイベント登録
            buttonWarning01.MouseHover+= new EventHandler(this.buttonWarning01_MouseHover);
            buttonWarning01.MouseLeave+= new EventHandler(this.buttonWarning01_MouseLeave);
            // The button is created hidden.
            buttonWarning01.Visible   = false;
        }

         /// <summary>
         /// Rebuilds the large warning panel for node 1 and attaches its paint, visibility and drag
         /// handlers.
         /// </summary>
         private void Creat_panelLargeWarning01()
        {
            var MagnifX= MagnifXMainWindow;
            var MagnifY = MagnifYMainWindow;
            var MagnifFont = MagnifFontSize;

            //--- panelLargeWarning01 ---
            if (panelLargeWarning01 != null)
            {
                panelLargeWarning01.Dispose();
            }
            panelLargeWarning01 = new Panel();
            // Added to the form itself rather than panelNode01, so the panel is positioned in form
            // coordinates and can lie over the node panels.
            this.Controls.Add(panelLargeWarning01);
            // Created hidden; its content is drawn again by VisibleChanged when it is shown.
            panelLargeWarning01.Visible     = false;
            panelLargeWarning01.Location    = new Point((int)( 51.0F * MagnifX), (int)(370.0F * MagnifY));
            panelLargeWarning01.Size        = new Size((int)(483.0F  * MagnifX), (int)(268.0F * MagnifY));
            panelLargeWarning01.Font        = new Font(BasicFontName, 18.0F * MagnifFont);
            // Colour is looked up by name, so ColorBackpanelLargeWarning must hold a known colour
            // name.
            panelLargeWarning01.BackColor   = Color.FromName(ColorBackpanelLargeWarning);
            panelLargeWarning01.BorderStyle = BorderStyle.Fixed3D;
            // Puts the panel at the top of the form's z-order so it covers the controls it
            // overlaps.
            panelLargeWarning01.BringToFront();
            // Draws the warning text once through a temporary Graphics; this drawing is not kept,
            // and later repaints go through the Paint handler.
            Graphics w01 = panelLargeWarning01.CreateGraphics();
            WarningContentDisplay01(w01);
            w01.Dispose();
            // A double click hides the panel again.
            panelLargeWarning01.DoubleClick+= new EventHandler(this.panelLargeWarning01_DoubleClick);
            panelLargeWarning01.Paint      += new PaintEventHandler(this.panelLargeWarning01_Paint);
            panelLargeWarning01.VisibleChanged += new EventHandler(this.panelLargeWarning01_VisibleChanged);
            // MouseDown, MouseMove and MouseUp together implement dragging the panel with the
            // mouse.
            panelLargeWarning01.MouseUp    +=new MouseEventHandler( this.panelLargeWarning01_MouseUp);//マウスボタン上げたとき
            panelLargeWarning01.MouseMove  +=new MouseEventHandler( this.panelLargeWarning01_MouseMove);//マウスを動かしたとき
            panelLargeWarning01.MouseDown  +=new MouseEventHandler( this.panelLargeWarning01_MouseDown);//マウスボタン押したとき
        }
        
        /// <summary>
        /// Redraws the warning text as soon as the panel becomes visible; hiding it draws nothing.
        /// </summary>
        private void panelLargeWarning01_VisibleChanged(object sender, EventArgs e)
        {
            if (panelLargeWarning01.Visible)
            {
                // CreateGraphics returns a new Graphics that this method owns, so it is disposed
                // after drawing.
                Graphics g = panelLargeWarning01.CreateGraphics();
                WarningContentDisplay01(g);
                g.Dispose();
            }
        }

        /// <summary>
        /// Draws the node 1 warning text from Set_LargeAbnormalString(1) in bold white at scaled
        /// (50, 50) on the given Graphics.
        /// </summary>
        private void WarningContentDisplay01(Graphics g)
        {
            var MagnifX  = MagnifXMainWindow;
            var MagnifY  = MagnifYMainWindow;
            var MagnifFont = MagnifFontSize;
            // Brushes.White is a shared stock brush, so it is not disposed here; only the font
            // made in this call is.
            Brush brush1 = Brushes.White; // 配色を指定します
            // Font size scales with MagnifFontSize; at factor 1.2 the text is drawn at 21.6
            // points.
            Font font1   = new Font(BasicFontName, 18.0F * MagnifFont, FontStyle.Bold);
            Point p1     = new Point((int)(50.0F * MagnifX), (int)(50.0F * MagnifY));

            g.DrawString(Set_LargeAbnormalString(1), font1, brush1, p1);
            font1.Dispose();
        }

        /// <summary>
        /// Standard repaint path for the warning panel; e.Graphics belongs to the paint event and
        /// is not disposed here.
        /// </summary>
        private void panelLargeWarning01_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            WarningContentDisplay01(g);
        }

        /// <summary>
        /// Starts a drag and remembers where inside the panel the mouse was pressed.
        /// </summary>
        private void panelLargeWarning01_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            // e.X and e.Y are relative to the panel, so HoldPosX/HoldPosY are the grab point in
            // panel coordinates.
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// While dragging, moves the panel so the grab point stays under the cursor.
        /// </summary>
        private void panelLargeWarning01_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving == true)// マウスを移動させたとき
            {
                // Example: grabbed at (10, 20) in the panel, mouse now at (15, 18) in the panel,
                // so the panel moves by (+5, -2) and the cursor is back over (10, 20).
                panelLargeWarning01.Location = new Point(panelLargeWarning01.Location.X + e.X - HoldPosX, panelLargeWarning01.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag; MouseMove stops moving the panel until the next MouseDown.
        /// </summary>
        private void panelLargeWarning01_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;//falseで固定する
        }
        
        /// <summary>
        /// Hides the panel; VisibleChanged then fires but draws nothing because Visible is false.
        /// </summary>
        private void panelLargeWarning01_DoubleClick(object sender, EventArgs e)
        {
            panelLargeWarning01.Visible = false;
        }

        /// <summary>
        /// Rebuilds the main graph box of node 1 inside panelNode01, 460 by 270 at (170, 25)
        /// scaled, and attaches its Paint, Click and MouseHover handlers.
        /// </summary>
        private void Creat_GraphBoxNode01()
        {
            var MagnifX= MagnifXMainWindow;
            var MagnifY = MagnifYMainWindow;

            //--- GraphBoxNode01 ---
            if (GraphBoxNode01 != null)
            {
                GraphBoxNode01.Dispose();
            }
            GraphBoxNode01 = new PictureBox();
            panelNode01.Controls.Add(GraphBoxNode01);
            GraphBoxNode01.Location    = new Point((int)(170.0F * MagnifX), (int)(25.0F  * MagnifY));
            GraphBoxNode01.Size        = new Size((int)(460.0F  * MagnifX), (int)(270.0F * MagnifY));
            GraphBoxNode01.BorderStyle = BorderStyle.FixedSingle;
            // Colour is set by name; "LightGray" is a known colour.
            GraphBoxNode01.BackColor   = Color.FromName("LightGray");
            GraphBoxNode01.Paint      += new PaintEventHandler(this.GraphBoxNode01_Paint);
            GraphBoxNode01.Click      += new EventHandler(this.GraphBoxNode01_Click);
            GraphBoxNode01.MouseHover += new EventHandler(this.GraphBoxNode01_MouseHover);
            GraphBoxNode01.Visible     = true;
        }

         /// <summary>
         /// Acts as the drop target for node 1: when a drag elsewhere has left one of the Dropped
         /// flags set, hovering here assigns that item to node 1 and clears the flag.
         /// </summary>
         private void GraphBoxNode01_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // DestinationRemote must be set before Assign_ProductCondition, which receives it
                // as its argument.
                PDAT_M1Parameter.DestinationRemote = 1;

                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                // Clearing the flag makes the assignment happen once per drop, not on every later
                // hover.
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                // Assign_RemoteNode takes no argument, so it depends on DestinationRemote being
                // set to 1 first.
                PDAT_M1Parameter.DestinationRemote = 1;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After assigning the node, the node selection and node content panels are
                // disposed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // Lot assignments use DestinationLot instead of DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 1;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // A dropped sensor button gets no assignment here; its flag is simply cleared on any
            // hover.
            SensorButtonDropped = false;
        }

        //### Create 2017-03-08
        private void Creat_labelGraphBoxNode01Sensor()
        {
            // Rebuilds the hidden sensor summary label near the top of panelNode01, listing one
            // name per sensor slot 0 to 2.
            var MagnifX= MagnifXMainWindow;
            var MagnifY = MagnifYMainWindow;
            var MagnifFont = MagnifFontSize;
            string SensorName0_0;
            string SensorName1_0;
            string SensorName2_0;

            //--- labelGraphBoxNode01Sensor ---
            if (labelGraphBoxNode01Sensor != null)
            {
                labelGraphBoxNode01Sensor.Dispose();
            }
            labelGraphBoxNode01Sensor = new Label();
            panelNode01.Controls.Add(labelGraphBoxNode01Sensor);
            labelGraphBoxNode01Sensor.Location  = new Point((int)(130.0F * MagnifX), (int)( 3.0F * MagnifY));
            labelGraphBoxNode01Sensor.Font      = new Font(BasicFontName, 9.0F * MagnifFont, FontStyle.Bold);
            labelGraphBoxNode01Sensor.AutoSize  = true;
            // An active sensor shows the name of its Kind; an inactive one shows
            // NamelabelGraphBoxNodeSensorNotActive, so the format always gets three strings.
            SensorName0_0 = PDAT_M1Parameter.Remote[1].Sensor0.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            SensorName1_0 = PDAT_M1Parameter.Remote[1].Sensor1.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            SensorName2_0 = PDAT_M1Parameter.Remote[1].Sensor2.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            // FormatlabelGraphBoxNodeSensor is filled with the names for slots 0, 1 and 2 in that
            // order.
            labelGraphBoxNode01Sensor.Text      = string.Format(FormatlabelGraphBoxNodeSensor, SensorName0_0, SensorName1_0, SensorName2_0);
            labelGraphBoxNode01Sensor.Visible   = false;
        }

        //### Create 2017-11-07
        //[0] ラインチャート１ボタン
        //[0] センサー内挿ボックスに加えて、位置を決めるPanel、最大値最小値単位の３つのLabelを作る。
        private void Creat_GraphBoxNode01Sensor()
        {
            // Rebuilds the three sensor rows. Each row is a 79-wide panel at X 1 and a 553-wide
            // chart at X 80, both 99 high, at Y 20, 119 and 218, so the rows stack with no gap (20
            // + 99 = 119, 119 + 99 = 218) and end at 317, all before scaling.
            var MagnifX= MagnifXMainWindow;
            var MagnifY = MagnifYMainWindow;
            var MagnifFont = MagnifFontSize;

            //--- panelGraphBoxNode01Sensor0 ---
            if (panelGraphBoxNode01Sensor0 != null)
            {
                panelGraphBoxNode01Sensor0.Dispose();
            }
            // The panel is made before its labels because the labels are added to its Controls.
            panelGraphBoxNode01Sensor0 = new Panel();
            panelNode01.Controls.Add(panelGraphBoxNode01Sensor0);
            panelGraphBoxNode01Sensor0.Location    = new Point((int)(  1.0F * MagnifX), (int)( 20.0F   * MagnifY));
            panelGraphBoxNode01Sensor0.Size        = new Size((int)(  79.0F * MagnifX), (int)(99.0F  * MagnifY));
            // An active sensor tints its panel with the colour of its Kind; an inactive one uses
            // LightGray.
            panelGraphBoxNode01Sensor0.BackColor   = PDAT_M1Parameter.Remote[1].Sensor0.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind) : Color.FromName("LightGray");
            panelGraphBoxNode01Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // Every row control is created hidden.
            panelGraphBoxNode01Sensor0.Visible     = false;
            // 右上の最大値ラベル
            if (labelGraphBoxNode01Display0 != null)
            {
                labelGraphBoxNode01Display0.Dispose();
            }
            labelGraphBoxNode01Display0 = new Label();
            panelGraphBoxNode01Sensor0.Controls.Add(labelGraphBoxNode01Display0);
            labelGraphBoxNode01Display0.Location = new Point((int)(2.0F  * MagnifX), (int)(10.0F * MagnifY));
            // Display labels use FontSizelabelGraphBoxNodeDisplay, scaled like the other fonts.
            labelGraphBoxNode01Display0.Font     = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFont, FontStyle.Bold);
            labelGraphBoxNode01Display0.AutoSize = true;
            // Enabled follows Active, so an inactive sensor's labels are shown disabled.
            labelGraphBoxNode01Display0.Enabled  = PDAT_M1Parameter.Remote[1].Sensor0.Active;
            labelGraphBoxNode01Display0.Text     = NameNodebuttonSensor;
            // 右中の単位ラベル
            if (labelGraphBoxNode01Unit0 != null)
            {
                labelGraphBoxNode01Unit0.Dispose();
            }
            labelGraphBoxNode01Unit0 = new Label();
            panelGraphBoxNode01Sensor0.Controls.Add(labelGraphBoxNode01Unit0);
            labelGraphBoxNode01Unit0.Location = new Point((int)(50.0F  * MagnifX), (int)(45.0F * MagnifY));
            labelGraphBoxNode01Unit0.Font     = new Font(BasicFontName, 7.0F * MagnifFont);
            labelGraphBoxNode01Unit0.AutoSize = true;
            labelGraphBoxNode01Unit0.Enabled  = PDAT_M1Parameter.Remote[1].Sensor0.Active;
            // An inactive sensor's unit label gets an empty text instead of a placeholder.
            labelGraphBoxNode01Unit0.Text     = PDAT_M1Parameter.Remote[1].Sensor0.Active ? PDAT_M1Parameter.Remote[1].Sensor0.Unit : "";//###ロット番号不明の場合のデフォルト「-」削除2017-6-3
            // 右下の部材部位ラベル
            if (labelGraphBoxNode01Place0 != null)
            {
                labelGraphBoxNode01Place0.Dispose();
            }
            labelGraphBoxNode01Place0 = new Label();
            panelGraphBoxNode01Sensor0.Controls.Add(labelGraphBoxNode01Place0);
            labelGraphBoxNode01Place0.Location = new Point((int)(1.0F  * MagnifX), (int)(65.0F * MagnifY));
            labelGraphBoxNode01Place0.Font     = new Font(BasicFontName, 7.0F * MagnifFont);
            labelGraphBoxNode01Place0.AutoSize = true;
            labelGraphBoxNode01Place0.Enabled  = PDAT_M1Parameter.Remote[1].Sensor0.Active;
            // Sensor location text is shown only for an active sensor.
            labelGraphBoxNode01Place0.Text     = PDAT_M1Parameter.Remote[1].Sensor0.Active ? PDAT_M1Parameter.Remote[1].Sensor0.SensorLocation : "";

            //--- GraphBoxNode01Sensor0 ---
            if (GraphBoxNode01Sensor0 != null)
            {
                GraphBoxNode01Sensor0.Dispose();
            }
            GraphBoxNode01Sensor0 = new PictureBox();
            // The chart box goes into panelNode01, not the sensor panel, so its location is in
            // panelNode01 coordinates.
            panelNode01.Controls.Add(GraphBoxNode01Sensor0);
            GraphBoxNode01Sensor0.Location    = new Point((int)( 80.0F * MagnifX), (int)( 20.0F * MagnifY));
            GraphBoxNode01Sensor0.Size        = new Size((int)(553.0F * MagnifX), (int)( 99.0F * MagnifY));
            GraphBoxNode01Sensor0.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01Sensor0.BackColor   = Color.FromName("LightGray");
            // Enabled follows Active, and the Paint handler also checks Active before drawing
            // anything.
            GraphBoxNode01Sensor0.Enabled     = PDAT_M1Parameter.Remote[1].Sensor0.Active;
            GraphBoxNode01Sensor0.Paint      += new PaintEventHandler(this.GraphBoxNode01Sensor0_Paint);
            GraphBoxNode01Sensor0.Visible     = false;
            //[1] ラインチャート２ボタン
            // センサー内挿ボックスに加えて、位置を決めるPanel、最大値最小値単位の３つのLabelを作る。
            //--- panelGraphBoxNode01Sensor1 ---
            if (panelGraphBoxNode01Sensor1 != null)
            {
                panelGraphBoxNode01Sensor1.Dispose();
            }
            // Row 1 repeats row 0 for Sensor1 at Y 119.
            panelGraphBoxNode01Sensor1 = new Panel();
            panelNode01.Controls.Add(panelGraphBoxNode01Sensor1);
            panelGraphBoxNode01Sensor1.Location    = new Point((int)(  1.0F  * MagnifX), (int)(119.0F * MagnifY));
            panelGraphBoxNode01Sensor1.Size        = new Size((int)(  79.0F  * MagnifX), (int)( 99.0F * MagnifY));
            // Same colour rule as row 0, using Sensor1's Active and Kind.
            panelGraphBoxNode01Sensor1.BackColor   = PDAT_M1Parameter.Remote[1].Sensor1.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind) : Color.FromName("LightGray");
            panelGraphBoxNode01Sensor1.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode01Sensor1.Visible     = false;
            // 右上の最大値ラベル
            if (labelGraphBoxNode01Display1 != null)
            {
                labelGraphBoxNode01Display1.Dispose();
            }
            labelGraphBoxNode01Display1 = new Label();
            panelGraphBoxNode01Sensor1.Controls.Add(labelGraphBoxNode01Display1);
            labelGraphBoxNode01Display1.Location = new Point((int)(2.0F  * MagnifX), (int)(10.0F * MagnifY));
            labelGraphBoxNode01Display1.Font     = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFont, FontStyle.Bold);
            labelGraphBoxNode01Display1.AutoSize = true;
            labelGraphBoxNode01Display1.Enabled  = PDAT_M1Parameter.Remote[1].Sensor1.Active;
            labelGraphBoxNode01Display1.Text     = NameNodebuttonSensor;
            // 右中の単位ラベル
            if (labelGraphBoxNode01Unit1 != null)
            {
                labelGraphBoxNode01Unit1.Dispose();
            }
            labelGraphBoxNode01Unit1 = new Label();
            panelGraphBoxNode01Sensor1.Controls.Add(labelGraphBoxNode01Unit1);
            labelGraphBoxNode01Unit1.Location = new Point((int)(50.0F  * MagnifX), (int)(45.0F * MagnifY));
            labelGraphBoxNode01Unit1.Font     = new Font(BasicFontName, 7.0F * MagnifFont);
            labelGraphBoxNode01Unit1.AutoSize = true;
            labelGraphBoxNode01Unit1.Enabled  = PDAT_M1Parameter.Remote[1].Sensor1.Active;
            labelGraphBoxNode01Unit1.Text     = PDAT_M1Parameter.Remote[1].Sensor1.Active ? PDAT_M1Parameter.Remote[1].Sensor1.Unit : "";//###ロット番号不明の場合のデフォルト「-」削除2017-6-3
            // 右下の部材部位ラベル
            if (labelGraphBoxNode01Place1 != null)
            {
                labelGraphBoxNode01Place1.Dispose();
            }
            labelGraphBoxNode01Place1 = new Label();
            panelGraphBoxNode01Sensor1.Controls.Add(labelGraphBoxNode01Place1);
            labelGraphBoxNode01Place1.Location = new Point((int)(1.0F  * MagnifX), (int)(65.0F * MagnifY));
            labelGraphBoxNode01Place1.Font     = new Font(BasicFontName, 7.0F * MagnifFont);
            labelGraphBoxNode01Place1.AutoSize = true;
            labelGraphBoxNode01Place1.Enabled  = PDAT_M1Parameter.Remote[1].Sensor1.Active;
            labelGraphBoxNode01Place1.Text     = PDAT_M1Parameter.Remote[1].Sensor1.Active ? PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation : "";

            //--- GraphBoxNode01Sensor1 ---
            if (GraphBoxNode01Sensor1 != null)
            {
                GraphBoxNode01Sensor1.Dispose();
            }
            // Row 1 chart box, drawn by GraphBoxNode01Sensor1_Paint.
            GraphBoxNode01Sensor1 = new PictureBox();
            panelNode01.Controls.Add(GraphBoxNode01Sensor1);
            GraphBoxNode01Sensor1.Location    = new Point((int)( 80.0F  * MagnifX), (int)(119.0F * MagnifY));
            GraphBoxNode01Sensor1.Size        = new Size((int)(553.0F * MagnifX), (int)( 99.0F * MagnifY));
            GraphBoxNode01Sensor1.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01Sensor1.BackColor   = Color.FromName("LightGray");
            GraphBoxNode01Sensor1.Enabled     = PDAT_M1Parameter.Remote[1].Sensor1.Active;
            GraphBoxNode01Sensor1.Paint      += new PaintEventHandler(this.GraphBoxNode01Sensor1_Paint);
            GraphBoxNode01Sensor1.Visible     = false;
            //[2] ラインチャート３ボタン
            // センサー内挿ボックスに加えて、位置を決めるPanel、最大値最小値単位の３つのLabelを作る。
            //--- panelGraphBoxNode01Sensor2 ---
            if (panelGraphBoxNode01Sensor2 != null)
            {
                panelGraphBoxNode01Sensor2.Dispose();
            }
            // Row 2 repeats row 0 for Sensor2 at Y 218.
            panelGraphBoxNode01Sensor2 = new Panel();
            panelNode01.Controls.Add(panelGraphBoxNode01Sensor2);
            panelGraphBoxNode01Sensor2.Location    = new Point((int)(  1.0F  * MagnifX), (int)(218.0F * MagnifY));
            panelGraphBoxNode01Sensor2.Size        = new Size((int)(  79.0F  * MagnifX), (int)( 99.0F * MagnifY));
            // Same colour rule as row 0, using Sensor2's Active and Kind.
            panelGraphBoxNode01Sensor2.BackColor   = PDAT_M1Parameter.Remote[1].Sensor2.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind) : Color.FromName("LightGray");
            panelGraphBoxNode01Sensor2.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode01Sensor2.Visible     = false;
            // 右上の最大値ラベル
            if (labelGraphBoxNode01Display2 != null)
            {
                labelGraphBoxNode01Display2.Dispose();
            }
            labelGraphBoxNode01Display2 = new Label();
            panelGraphBoxNode01Sensor2.Controls.Add(labelGraphBoxNode01Display2);
            labelGraphBoxNode01Display2.Location = new Point((int)(2.0F  * MagnifX), (int)( 10.0F * MagnifY));
            labelGraphBoxNode01Display2.Font     = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFont, FontStyle.Bold);
            labelGraphBoxNode01Display2.AutoSize = true;
            labelGraphBoxNode01Display2.Enabled  = PDAT_M1Parameter.Remote[1].Sensor2.Active;
            labelGraphBoxNode01Display2.Text     = NameNodebuttonSensor;
            // 右中の単位ラベル
            if (labelGraphBoxNode01Unit2 != null)
            {
                labelGraphBoxNode01Unit2.Dispose();
            }
            labelGraphBoxNode01Unit2 = new Label();
            panelGraphBoxNode01Sensor2.Controls.Add(labelGraphBoxNode01Unit2);
            labelGraphBoxNode01Unit2.Location = new Point((int)(50.0F * MagnifX), (int)(45.0F * MagnifY));
            labelGraphBoxNode01Unit2.Font     = new Font(BasicFontName, 7.0F * MagnifFont);
            labelGraphBoxNode01Unit2.AutoSize = true;
            labelGraphBoxNode01Unit2.Enabled  = PDAT_M1Parameter.Remote[1].Sensor2.Active;
            labelGraphBoxNode01Unit2.Text     = PDAT_M1Parameter.Remote[1].Sensor2.Active ? PDAT_M1Parameter.Remote[1].Sensor2.Unit : "";//###ロット番号不明の場合のデフォルト「-」削除2017-6-3
            // 右下の部材部位ラベル
            if (labelGraphBoxNode01Place2 != null)
            {
                labelGraphBoxNode01Place2.Dispose();
            }
            labelGraphBoxNode01Place2 = new Label();
            panelGraphBoxNode01Sensor2.Controls.Add(labelGraphBoxNode01Place2);
            labelGraphBoxNode01Place2.Location = new Point((int)(1.0F  * MagnifX), (int)( 65.0F * MagnifY));
            labelGraphBoxNode01Place2.Font     = new Font(BasicFontName, 7.0F * MagnifFont);
            labelGraphBoxNode01Place2.AutoSize = true;
            labelGraphBoxNode01Place2.Enabled  = PDAT_M1Parameter.Remote[1].Sensor2.Active;
            labelGraphBoxNode01Place2.Text     = PDAT_M1Parameter.Remote[1].Sensor2.Active ? PDAT_M1Parameter.Remote[1].Sensor2.SensorLocation : "";

            //--- GraphBoxNode01Sensor2 ---
            if (GraphBoxNode01Sensor2 != null)
            {
                GraphBoxNode01Sensor2.Dispose();
            }
            // Row 2 chart box, drawn by GraphBoxNode01Sensor2_Paint.
            GraphBoxNode01Sensor2 = new PictureBox();
            panelNode01.Controls.Add(GraphBoxNode01Sensor2);
            GraphBoxNode01Sensor2.Location    = new Point((int)( 80.0F  * MagnifX), (int)(218.0F * MagnifY));
            GraphBoxNode01Sensor2.Size        = new Size((int)(553.0F * MagnifX), (int)( 99.0F * MagnifY));
            GraphBoxNode01Sensor2.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode01Sensor2.BackColor   = Color.FromName("LightGray");
            GraphBoxNode01Sensor2.Enabled     = PDAT_M1Parameter.Remote[1].Sensor2.Active;
            GraphBoxNode01Sensor2.Paint      += new PaintEventHandler(this.GraphBoxNode01Sensor2_Paint);
            GraphBoxNode01Sensor2.Visible     = false;
        }
        #endregion
        #region  GraphBoxNodeSensor_Paint
        /// <summary>
        /// Draws sensor 0's chart only when the sensor is active and its box is visible; otherwise
        /// the box shows just its background.
        /// </summary>
        private void GraphBoxNode01Sensor0_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_M1Parameter.Remote[1].Sensor0.Active  && GraphBoxNode01Sensor0.Visible)
            {
                Graphics g1 = e.Graphics;
                // Limit lines are drawn before the graph, so the graph lines lie on top of them.
                Draw_LimitGraphBoxNode01Sensor(g1, 0);
                Draw_GraphBoxNode01Sensor(     g1, 0);
            }
        }
        /// <summary>
        /// Same as sensor 0, for Sensor1 and chart index 1.
        /// </summary>
        private void GraphBoxNode01Sensor1_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_M1Parameter.Remote[1].Sensor1.Active  && GraphBoxNode01Sensor1.Visible)
            {
                Graphics g1 = e.Graphics;
                Draw_LimitGraphBoxNode01Sensor(g1, 1);
                Draw_GraphBoxNode01Sensor(     g1, 1);
            }
        }
        /// <summary>
        /// Same as sensor 0, for Sensor2 and chart index 2.
        /// </summary>
        private void GraphBoxNode01Sensor2_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_M1Parameter.Remote[1].Sensor2.Active  && GraphBoxNode01Sensor2.Visible)
            {
                Graphics g1 = e.Graphics;
                Draw_LimitGraphBoxNode01Sensor(g1, 2);
                Draw_GraphBoxNode01Sensor(     g1, 2);
            }
        }
        //---------* 下限ライン　赤線限界値、オレンジ色下限 
        private void Draw_LimitGraphBoxNode01Sensor (Graphics g,int GraphNumber)
        {
            // Draws the red upper and the low-limit horizontal lines for chart 0, 1 or 2; any
            // other number draws nothing. Each limit is taken relative to DisplayMin, multiplied
            // by that sensor's pixels-per-unit factor Rect[1].SnY, and measured up from the bottom
            // of the scaled 99-pixel box.
            double RedMaxLine=0;
            double OrangeMinLine=0;
            int    ym, LineWidth;
            Pen    LinePenXM;
            var    MagnifX = MagnifXMainWindow;
            var    MagnifY = MagnifYMainWindow;
            switch (GraphNumber)
            {
                case 0:
                    // The offset from DisplayMin puts DisplayMin at the bottom edge of the chart.
                    RedMaxLine    = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin;
                    OrangeMinLine = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin;

                    //-- RedMax of Sensor0
                    ym = (int)(99.0F*MagnifY) - (int)( RedMaxLine * PDAT_M1Parameter.Rect[1].S0Y);// 20130823
                    // 553 is the unscaled width of the chart box, so the line spans the full box
                    // after scaling by MagnifX.
                    LineWidth = 553;
                    LinePenXM = new Pen(Color.FromName("Red"));
                    // The line runs from x 0 to the scaled width at the single row ym.
                    g.DrawLine(LinePenXM, 0, ym, (int)(LineWidth * MagnifX), ym);
                    //-- OrangeMin of Sensor0
                    ym = (int)(99.0F*MagnifY) - (int)( OrangeMinLine * PDAT_M1Parameter.Rect[1].S0Y);// 20130823
                    LineWidth = 553;
                    // The low-limit colour is looked up by the name held in
                    // ColorNodeGraphBoxNodeLowLimit.
                    LinePenXM = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(LinePenXM, 0, ym, (int)(LineWidth * MagnifX), ym);
                    // Each case returns once both of its lines are drawn.
                    return;
                case 1:
                    // Case 1 repeats case 0 for Sensor1, using the factor S1Y.
                    RedMaxLine    = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin;
                    OrangeMinLine = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin;

                    //-- RedMax of Sensor1
                    ym = (int)(99.0F*MagnifY) - (int)( RedMaxLine * PDAT_M1Parameter.Rect[1].S1Y);// 20130823
                    LineWidth = 553;
                    LinePenXM = new Pen(Color.FromName("Red"));
                    g.DrawLine(LinePenXM, 0, ym, (int)(LineWidth * MagnifX), ym);
                    //-- OrangeMin of Sensor1
                    ym = (int)(99.0F*MagnifY) - (int)( OrangeMinLine * PDAT_M1Parameter.Rect[1].S1Y);// 20130823
                    LineWidth = 553;
                    LinePenXM = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(LinePenXM, 0, ym, (int)(LineWidth * MagnifX), ym);
                    return;
                case 2:
                    // Case 2 repeats case 0 for Sensor2, using the factor S2Y.
                    RedMaxLine    = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin;
                    OrangeMinLine = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin;

                    //-- RedMax of Sensor2
                    ym = (int)(99.0F*MagnifY) - (int)( RedMaxLine * PDAT_M1Parameter.Rect[1].S2Y);// 20130823
                    LineWidth = 553;
                    LinePenXM = new Pen(Color.FromName("Red"));
                    g.DrawLine(LinePenXM, 0, ym, (int)(LineWidth * MagnifX), ym);
                    //-- OrangeMin of Sensor2
                    ym = (int)(99.0F*MagnifY) - (int)(OrangeMinLine * PDAT_M1Parameter.Rect[1].S2Y);// 20130823
                    LineWidth = 553;
                    LinePenXM = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    // The last line drawn is the low limit of Sensor2, followed by the return that
                    // ends the method.
                    g.DrawLine(LinePenXM, 0, ym, (int)(LineWidth * MagnifX), ym);
                    return;
            }
        }
        #endregion
    }
}
