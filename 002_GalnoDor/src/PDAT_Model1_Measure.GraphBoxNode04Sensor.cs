/*
 * Builds, draws and handles the controls for entry 4 of PDAT_M1Parameter: a movable warning panel
 * on the form, a graph box, and three rows of sensor controls inside panelNode04, each row a small
 * info panel beside a line graph. Each Creat_ method disposes the control it built last time
 * before making a new one, and places and sizes it by multiplying fixed layout numbers by
 * MagnifXMainWindow, MagnifYMainWindow or MagnifFontSize. Sensor settings come from Remote[4],
 * plotted values from Data[4] and scale factors from Rect[4], and they are read again each time a
 * control is built or painted. Each sensor Paint handler draws the limit lines first and the data
 * line second, so the data line lies on top. The warning panel can be dragged and is hidden by a
 * double-click, and the graph box applies dragged buttons when the pointer hovers over it.
 */
using LPR2430ERAV2;
using PDAT_Common_Model1;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        // Node04
        private Panel panelLargeWarning04;
        /// <summary>
        /// Single caption listing the kinds of all three sensors of entry 4; it is built hidden by
        /// Creat_labelGraphBoxNode04Sensor.
        /// </summary>
        private Label labelGraphBoxNode04Sensor;
        /// <summary>
        /// Left-hand info panels, one per sensor row; index 0, 1 and 2 match Sensor0, Sensor1 and
        /// Sensor2 of Remote[4].
        /// </summary>
        private Panel panelGraphBoxNode04Sensor0;
        private Panel panelGraphBoxNode04Sensor1;
        private Panel panelGraphBoxNode04Sensor2;
        /// <summary>
        /// Labels inside the info panels that show NameNodebuttonSensor, greyed out when the
        /// matching sensor is inactive.
        /// </summary>
        private Label labelGraphBoxNode04Display0;
        private Label labelGraphBoxNode04Display1;
        private Label labelGraphBoxNode04Display2;
        /// <summary>
        /// Unit and location labels inside each info panel; their text is empty when the sensor is
        /// inactive.
        /// </summary>
        private Label labelGraphBoxNode04Unit0;
        private Label labelGraphBoxNode04Unit1;
        private Label labelGraphBoxNode04Unit2;
        private Label labelGraphBoxNode04Place0;
        private Label labelGraphBoxNode04Place1;
        private Label labelGraphBoxNode04Place2;
        /// <summary>
        /// Line-graph boxes to the right of the info panels; their Paint handlers draw limits and
        /// data only while the sensor is active and the box is visible.
        /// </summary>
        private PictureBox GraphBoxNode04Sensor0;
        private PictureBox GraphBoxNode04Sensor1;
        private PictureBox GraphBoxNode04Sensor2;


        /// <summary>
        /// Creates the large warning panel hidden and wires its events; VisibleChanged and Paint
        /// draw the warning text when it is shown.
        /// </summary>
        private void Creat_panelLargeWarning04()
        {
            // Disposing the old panel removes it from the form's Controls, so calling this again
            // replaces the panel instead of stacking a second one.
            if (panelLargeWarning04 != null)
            {
                panelLargeWarning04.Dispose();
            }

            panelLargeWarning04 = new Panel();
            // The panel belongs to the form itself, not to panelNode04, which lets it be dragged
            // anywhere over the form.
            Controls.Add(panelLargeWarning04);

            // The panel starts hidden; something else must set Visible to true, which raises
            // VisibleChanged and draws the text.
            panelLargeWarning04.Visible = false;
            panelLargeWarning04.Location = new Point((int)(51f * MagnifXMainWindow), (int)(51f * MagnifYMainWindow));
            panelLargeWarning04.Size = new Size((int)(483f * MagnifXMainWindow), (int)(268f * MagnifYMainWindow));
            panelLargeWarning04.Font = new Font("ＭＳ\u3000明朝", 18f * MagnifFontSize);
            panelLargeWarning04.BorderStyle = BorderStyle.Fixed3D;
            panelLargeWarning04.BackColor = Color.FromName("HotPink");
            // Brought to the front of the form's z-order so it covers the other controls when it
            // becomes visible.
            panelLargeWarning04.BringToFront();

            // Text drawn through CreateGraphics is not kept by the control; the Paint handler
            // draws it again whenever the panel is repainted.
            Graphics graphics = panelLargeWarning04.CreateGraphics();
            WarningContentDisplay04(graphics);
            graphics.Dispose();

            // Double-click hides the panel, and MouseDown, MouseMove and MouseUp together drag it.
            panelLargeWarning04.DoubleClick += new EventHandler(panelLargeWarning04_DoubleClick);
            panelLargeWarning04.Paint += new PaintEventHandler(panelLargeWarning04_Paint);
            panelLargeWarning04.VisibleChanged += new EventHandler(panelLargeWarning04_VisibleChanged);
            panelLargeWarning04.MouseUp += new MouseEventHandler(panelLargeWarning04_MouseUp);
            panelLargeWarning04.MouseMove += new MouseEventHandler(panelLargeWarning04_MouseMove);
            panelLargeWarning04.MouseDown += new MouseEventHandler(panelLargeWarning04_MouseDown);
        }

        /// <summary>
        /// Draws the warning text right away when the panel turns visible; nothing is drawn when it
        /// turns hidden.
        /// </summary>
        private void panelLargeWarning04_VisibleChanged(object sender, EventArgs e)
        {
            if (panelLargeWarning04.Visible)
            {
                Graphics graphics = panelLargeWarning04.CreateGraphics();
                WarningContentDisplay04(graphics);
                graphics.Dispose();
            }
        }

        /// <summary>
        /// Draws the text returned by Set_LargeAbnormalString(4) in bold white, with its top-left
        /// corner at (50, 50) scaled by the window factors, so on a 1.0 scale it starts at pixel
        /// (50, 50) of the panel.
        /// </summary>
        private void WarningContentDisplay04(Graphics g)
        {
            Brush brush = Brushes.White;

            Font fontSensor = new Font("ＭＳ\u3000明朝", 18f * MagnifFontSize, FontStyle.Bold);

            //文字表示位置　左上基準
            Point pt = new Point((int)(50f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));

            //文字表示
            g.DrawString(Set_LargeAbnormalString(4), fontSensor, brush, pt);
        }

        /// <summary>
        /// Redraws the warning text on every repaint using the Graphics supplied by the event,
        /// which needs no Dispose here.
        /// </summary>
        private void panelLargeWarning04_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            WarningContentDisplay04(graphics);
        }

        /// <summary>
        /// Starts a drag: it records where inside the panel the button was pressed, in the
        /// form-level fields HoldPosX and HoldPosY, and sets panelMoving.
        /// </summary>
        private void panelLargeWarning04_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// While dragging, the panel is shifted by how far the pointer has moved from the grab
        /// point, so that point stays under the pointer.
        /// </summary>
        private void panelLargeWarning04_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                // e.X and e.Y are relative to the panel, which has already moved; for example, a
                // grab at X 20 and a move to X 25 shifts Location.X by 5, after which the pointer
                // is again at X 20.
                panelLargeWarning04.Location = new Point(panelLargeWarning04.Location.X - HoldPosX + e.X, panelLargeWarning04.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag; later MouseMove events no longer move the panel.
        /// </summary>
        private void panelLargeWarning04_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }

        /// <summary>
        /// Hides the warning panel; it keeps existing and can be shown again without being rebuilt.
        /// </summary>
        private void panelLargeWarning04_DoubleClick(object sender, EventArgs e)
        {
            panelLargeWarning04.Visible = false;
        }

        /// <summary>
        /// Creates the graph box inside panelNode04 at (170, 25) scaled, replacing any earlier one,
        /// and hooks its Paint, Click and MouseHover handlers.
        /// </summary>
        private void Creat_GraphBoxNode04()
        {
            // Disposing first removes the old box from panelNode04 and drops its event hookups, so
            // the handlers are not attached twice.
            if (GraphBoxNode04 != null)
            {
                GraphBoxNode04.Dispose();
            }

            GraphBoxNode04 = new PictureBox();
            panelNode04.Controls.Add(GraphBoxNode04);
            GraphBoxNode04.Location = new Point((int)(170f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            GraphBoxNode04.Size = new Size((int)(460f * MagnifXMainWindow), (int)(270f * MagnifYMainWindow));
            GraphBoxNode04.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode04.BackColor = Color.FromName("LightGray");
            GraphBoxNode04.Paint += new PaintEventHandler(GraphBoxNode04_Paint);
            GraphBoxNode04.Click += new EventHandler(GraphBoxNode04_Click);
            GraphBoxNode04.MouseHover += new EventHandler(GraphBoxNode04_MouseHover);
            GraphBoxNode04.Visible = true;
        }

        /// <summary>
        /// A dragged product or lot button is applied when the pointer hovers over this graph box
        /// (a node button only on an open condition panel). Each flag is cleared after it is
        /// handled, so further hovers do not apply it again.
        /// </summary>
        private void GraphBoxNode04_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // DestinationRemote is set to 4 before the call so that both the argument and any
                // later reader of DestinationRemote refer to this node.
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                // Assign_RemoteNode takes no argument, so the target node is passed only through
                // DestinationRemote, which must be set first.
                PDAT_M1Parameter.DestinationRemote = 4;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After a node is assigned, the remote node selection and content panels are
                // disposed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // Lot drops use their own destination field, DestinationLot, rather than
                // DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 4;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // A dropped sensor button is cleared without any action, so it has no effect on this
            // graph box.
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Builds the hidden caption that names the kind of each sensor of entry 4, replacing any
        /// earlier caption.
        /// </summary>
        private void Creat_labelGraphBoxNode04Sensor()
        {
            if (labelGraphBoxNode04Sensor != null)
            {
                labelGraphBoxNode04Sensor.Dispose();
            }

            labelGraphBoxNode04Sensor = new Label();
            panelNode04.Controls.Add(labelGraphBoxNode04Sensor);
            labelGraphBoxNode04Sensor.Location = new Point((int)(130f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));

            labelGraphBoxNode04Sensor.Font = new Font("ＭＳ\u3000明朝", 9f * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode04Sensor.AutoSize = true;

            // Each slot starts as the inactive name and is replaced by the name of the sensor kind
            // only when that sensor is Active.
            string sensorActive = NamelabelGraphBoxNodeSensorNotActive;
            string sensorActive1 = NamelabelGraphBoxNodeSensorNotActive;
            string sensorActive2 = NamelabelGraphBoxNodeSensorNotActive;

            if (PDAT_M1Parameter.Remote[4].Sensor0.Active)
            {
                sensorActive = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
            }

            if (PDAT_M1Parameter.Remote[4].Sensor1.Active)
            {
                sensorActive1 = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
            }

            if (PDAT_M1Parameter.Remote[4].Sensor2.Active)
            {
                sensorActive2 = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            }

            // FormatlabelGraphBoxNodeSensor receives the three names in the order Sensor0,
            // Sensor1, Sensor2.
            labelGraphBoxNode04Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor, sensorActive, sensorActive1, sensorActive2);
            // The caption is created hidden; something else has to set Visible for it to show.
            labelGraphBoxNode04Sensor.Visible = false;
        }

        /// <summary>
        /// Builds three stacked sensor rows inside panelNode04 and replaces every control built by
        /// an earlier call. Each row is 99 units high, at y 20, 119 and 218, with a 79-wide info
        /// panel at x 1 and a 553-wide graph box at x 80. Every panel and graph box is left hidden.
        /// </summary>
        private void Creat_GraphBoxNode04Sensor()
        {
            // Each control is disposed before it is recreated, so repeated calls do not leave
            // duplicates in panelNode04 or in the info panels.
            if (panelGraphBoxNode04Sensor0 != null)
            {
                panelGraphBoxNode04Sensor0.Dispose();
            }

            panelGraphBoxNode04Sensor0 = new Panel();
            panelNode04.Controls.Add(panelGraphBoxNode04Sensor0);
            // Row 0 starts at y 20, and each later row sits 99 lower, which equals the row height,
            // so the rows touch without overlapping.
            panelGraphBoxNode04Sensor0.Location = new Point((int)(1f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            panelGraphBoxNode04Sensor0.Size = new Size((int)(79f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));

            // An active sensor's info panel takes the colour of its kind; an inactive one stays
            // light gray, like the graph box.
            if (PDAT_M1Parameter.Remote[4].Sensor0.Active)
            {
                panelGraphBoxNode04Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
            }
            else
            {
                panelGraphBoxNode04Sensor0.BackColor = Color.FromName("LightGray");
            }
            panelGraphBoxNode04Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // The row is built hidden, and its graph is drawn only after something makes it
            // visible.
            panelGraphBoxNode04Sensor0.Visible = false;

            if (labelGraphBoxNode04Display0 != null)
            {
                labelGraphBoxNode04Display0.Dispose();
            }

            labelGraphBoxNode04Display0 = new Label();
            // Display, unit and place labels belong to the info panel, so their locations are
            // relative to that panel and they hide with it.
            panelGraphBoxNode04Sensor0.Controls.Add(labelGraphBoxNode04Display0);
            labelGraphBoxNode04Display0.Location = new Point((int)(2f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
            labelGraphBoxNode04Display0.Font = new Font("ＭＳ\u3000明朝", 22f * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode04Display0.AutoSize = true;
            // Disabling the labels of an inactive sensor shows them greyed out.
            labelGraphBoxNode04Display0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
            labelGraphBoxNode04Display0.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode04Unit0 != null)
            {
                labelGraphBoxNode04Unit0.Dispose();
            }

            labelGraphBoxNode04Unit0 = new Label();
            panelGraphBoxNode04Sensor0.Controls.Add(labelGraphBoxNode04Unit0);
            labelGraphBoxNode04Unit0.Location = new Point((int)(50f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
            labelGraphBoxNode04Unit0.Font = new Font("ＭＳ\u3000明朝", 7f * MagnifFontSize);
            labelGraphBoxNode04Unit0.AutoSize = true;
            labelGraphBoxNode04Unit0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
            // Unit text is shown only for an active sensor; an inactive sensor gets an empty
            // string.
            labelGraphBoxNode04Unit0.Text = PDAT_M1Parameter.Remote[4].Sensor0.Active ? PDAT_M1Parameter.Remote[4].Sensor0.Unit : "";

            if (labelGraphBoxNode04Place0 != null)
            {
                labelGraphBoxNode04Place0.Dispose();
            }

            labelGraphBoxNode04Place0 = new Label();
            panelGraphBoxNode04Sensor0.Controls.Add(labelGraphBoxNode04Place0);
            labelGraphBoxNode04Place0.Location = new Point((int)(1f * MagnifXMainWindow), (int)(65f * MagnifYMainWindow));
            labelGraphBoxNode04Place0.Font = new Font("ＭＳ\u3000明朝", 7f * MagnifFontSize);
            labelGraphBoxNode04Place0.AutoSize = true;
            labelGraphBoxNode04Place0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
            labelGraphBoxNode04Place0.Text = PDAT_M1Parameter.Remote[4].Sensor0.Active ? PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation : "";

            // The graph box goes into panelNode04 and not into the info panel, so it is placed by
            // panelNode04 coordinates.
            if (GraphBoxNode04Sensor0 != null)
            {
                GraphBoxNode04Sensor0.Dispose();
            }

            GraphBoxNode04Sensor0 = new PictureBox();
            panelNode04.Controls.Add(GraphBoxNode04Sensor0);
            // The x of 80 places the graph directly to the right of the 79-wide info panel that
            // starts at x 1.
            GraphBoxNode04Sensor0.Location = new Point((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            GraphBoxNode04Sensor0.Size = new Size((int)(553f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
            GraphBoxNode04Sensor0.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode04Sensor0.BackColor = Color.FromName("LightGray");
            // Enabled follows Active, but painting is controlled by the Active and Visible check
            // in the Paint handler.
            GraphBoxNode04Sensor0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
            GraphBoxNode04Sensor0.Paint += new PaintEventHandler(GraphBoxNode04Sensor0_Paint);
            // Hidden at creation; GraphBoxNode04Sensor0_Paint draws nothing while Visible is
            // false.
            GraphBoxNode04Sensor0.Visible = false;

            if (panelGraphBoxNode04Sensor1 != null)
            {
                panelGraphBoxNode04Sensor1.Dispose();
            }

            panelGraphBoxNode04Sensor1 = new Panel();
            panelNode04.Controls.Add(panelGraphBoxNode04Sensor1);
            // Row 1 repeats row 0 with Sensor1 data at y 119.
            panelGraphBoxNode04Sensor1.Location = new Point((int)(1f * MagnifXMainWindow), (int)(119f * MagnifYMainWindow));
            panelGraphBoxNode04Sensor1.Size = new Size((int)(79f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));

            if (PDAT_M1Parameter.Remote[4].Sensor1.Active)
            {
                panelGraphBoxNode04Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind);
            }
            else
            {
                panelGraphBoxNode04Sensor1.BackColor = Color.FromName("LightGray");
            }
            panelGraphBoxNode04Sensor1.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode04Sensor1.Visible = false;

            if (labelGraphBoxNode04Display1 != null)
            {
                labelGraphBoxNode04Display1.Dispose();
            }

            labelGraphBoxNode04Display1 = new Label();
            panelGraphBoxNode04Sensor1.Controls.Add(labelGraphBoxNode04Display1);
            labelGraphBoxNode04Display1.Location = new Point((int)(2f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
            labelGraphBoxNode04Display1.Font = new Font("ＭＳ\u3000明朝", 22f * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode04Display1.AutoSize = true;
            labelGraphBoxNode04Display1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            labelGraphBoxNode04Display1.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode04Unit1 != null)
            {
                labelGraphBoxNode04Unit1.Dispose();
            }

            labelGraphBoxNode04Unit1 = new Label();
            panelGraphBoxNode04Sensor1.Controls.Add(labelGraphBoxNode04Unit1);
            labelGraphBoxNode04Unit1.Location = new Point((int)(50f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
            labelGraphBoxNode04Unit1.Font = new Font("ＭＳ\u3000明朝", 7f * MagnifFontSize);
            labelGraphBoxNode04Unit1.AutoSize = true;
            labelGraphBoxNode04Unit1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            labelGraphBoxNode04Unit1.Text = PDAT_M1Parameter.Remote[4].Sensor1.Active ? PDAT_M1Parameter.Remote[4].Sensor1.Unit : "";

            if (labelGraphBoxNode04Place1 != null)
            {
                labelGraphBoxNode04Place1.Dispose();
            }

            labelGraphBoxNode04Place1 = new Label();
            panelGraphBoxNode04Sensor1.Controls.Add(labelGraphBoxNode04Place1);
            labelGraphBoxNode04Place1.Location = new Point((int)(1f * MagnifXMainWindow), (int)(65f * MagnifYMainWindow));
            labelGraphBoxNode04Place1.Font = new Font("ＭＳ\u3000明朝", 7f * MagnifFontSize);
            labelGraphBoxNode04Place1.AutoSize = true;
            labelGraphBoxNode04Place1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            labelGraphBoxNode04Place1.Text = PDAT_M1Parameter.Remote[4].Sensor1.Active ? PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation : "";

            if (GraphBoxNode04Sensor1 != null)
            {
                GraphBoxNode04Sensor1.Dispose();
            }

            GraphBoxNode04Sensor1 = new PictureBox();
            panelNode04.Controls.Add(GraphBoxNode04Sensor1);
            GraphBoxNode04Sensor1.Location = new Point((int)(80f * MagnifXMainWindow), (int)(119f * MagnifYMainWindow));
            GraphBoxNode04Sensor1.Size = new Size((int)(553f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
            GraphBoxNode04Sensor1.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode04Sensor1.BackColor = Color.FromName("LightGray");
            GraphBoxNode04Sensor1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            GraphBoxNode04Sensor1.Paint += new PaintEventHandler(GraphBoxNode04Sensor1_Paint);
            GraphBoxNode04Sensor1.Visible = false;

            if (panelGraphBoxNode04Sensor2 != null)
            {
                panelGraphBoxNode04Sensor2.Dispose();
            }

            panelGraphBoxNode04Sensor2 = new Panel();
            panelNode04.Controls.Add(panelGraphBoxNode04Sensor2);
            // Row 2 repeats row 0 with Sensor2 data at y 218, so it ends at 317 scaled units.
            panelGraphBoxNode04Sensor2.Location = new Point((int)(1f * MagnifXMainWindow), (int)(218f * MagnifYMainWindow));
            panelGraphBoxNode04Sensor2.Size = new Size((int)(79f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));

            if (PDAT_M1Parameter.Remote[4].Sensor2.Active)
            {
                panelGraphBoxNode04Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            }
            else
            {
                panelGraphBoxNode04Sensor2.BackColor = Color.FromName("LightGray");
            }
            panelGraphBoxNode04Sensor2.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode04Sensor2.Visible = false;

            if (labelGraphBoxNode04Display2 != null)
            {
                labelGraphBoxNode04Display2.Dispose();
            }

            labelGraphBoxNode04Display2 = new Label();
            panelGraphBoxNode04Sensor2.Controls.Add(labelGraphBoxNode04Display2);
            labelGraphBoxNode04Display2.Location = new Point((int)(2f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
            labelGraphBoxNode04Display2.Font = new Font("ＭＳ\u3000明朝", 22f * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode04Display2.AutoSize = true;
            labelGraphBoxNode04Display2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;
            labelGraphBoxNode04Display2.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode04Unit2 != null)
            {
                labelGraphBoxNode04Unit2.Dispose();
            }

            labelGraphBoxNode04Unit2 = new Label();
            panelGraphBoxNode04Sensor2.Controls.Add(labelGraphBoxNode04Unit2);
            labelGraphBoxNode04Unit2.Location = new Point((int)(50f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
            labelGraphBoxNode04Unit2.Font = new Font("ＭＳ\u3000明朝", 7f * MagnifFontSize);
            labelGraphBoxNode04Unit2.AutoSize = true;
            labelGraphBoxNode04Unit2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;
            labelGraphBoxNode04Unit2.Text = PDAT_M1Parameter.Remote[4].Sensor2.Active ? PDAT_M1Parameter.Remote[4].Sensor2.Unit : "";

            if (labelGraphBoxNode04Place2 != null)
            {
                labelGraphBoxNode04Place2.Dispose();
            }

            labelGraphBoxNode04Place2 = new Label();
            panelGraphBoxNode04Sensor2.Controls.Add(labelGraphBoxNode04Place2);
            labelGraphBoxNode04Place2.Location = new Point((int)(1f * MagnifXMainWindow), (int)(65f * MagnifYMainWindow));
            labelGraphBoxNode04Place2.Font = new Font("ＭＳ\u3000明朝", 7f * MagnifFontSize);
            labelGraphBoxNode04Place2.AutoSize = true;
            labelGraphBoxNode04Place2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;
            labelGraphBoxNode04Place2.Text = PDAT_M1Parameter.Remote[4].Sensor2.Active ? PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation : "";

            if (GraphBoxNode04Sensor2 != null)
            {
                GraphBoxNode04Sensor2.Dispose();
            }

            GraphBoxNode04Sensor2 = new PictureBox();
            panelNode04.Controls.Add(GraphBoxNode04Sensor2);
            GraphBoxNode04Sensor2.Location = new Point((int)(80f * MagnifXMainWindow), (int)(218f * MagnifYMainWindow));
            GraphBoxNode04Sensor2.Size = new Size((int)(553f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
            GraphBoxNode04Sensor2.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode04Sensor2.BackColor = Color.FromName("LightGray");
            GraphBoxNode04Sensor2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;
            GraphBoxNode04Sensor2.Paint += new PaintEventHandler(GraphBoxNode04Sensor2_Paint);
            GraphBoxNode04Sensor2.Visible = false;
        }

        /// <summary>
        /// Paints row 0 only when Sensor0 is active and the box is visible, drawing the limit lines
        /// before the data line.
        /// </summary>
        private void GraphBoxNode04Sensor0_Paint(object sender, PaintEventArgs e)
        {
            // Checking Active here keeps an inactive sensor's graph empty even if the box is made
            // visible.
            if (PDAT_M1Parameter.Remote[4].Sensor0.Active && GraphBoxNode04Sensor0.Visible)
            {
                Graphics graphics = e.Graphics;
                Draw_LimitGraphBoxNode04Sensor(graphics, 0);
                Draw_GraphBoxNode04Sensor(graphics, 0);
            }
        }

        private void GraphBoxNode04Sensor1_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_M1Parameter.Remote[4].Sensor1.Active && GraphBoxNode04Sensor1.Visible)
            {
                Graphics graphics = e.Graphics;
                Draw_LimitGraphBoxNode04Sensor(graphics, 1);
                Draw_GraphBoxNode04Sensor(graphics, 1);
            }
        }

        private void GraphBoxNode04Sensor2_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_M1Parameter.Remote[4].Sensor2.Active && GraphBoxNode04Sensor2.Visible)
            {
                Graphics graphics = e.Graphics;
                Draw_LimitGraphBoxNode04Sensor(graphics, 2);
                Draw_GraphBoxNode04Sensor(graphics, 2);
            }
        }

        /// <summary>
        /// Draws two horizontal lines across the full 553-unit width of a graph: red at
        /// PermittedMax and orange at PermittedMin. Each limit is first offset by DisplayMin and
        /// then scaled by the row's Y factor from Rect[4].
        /// </summary>
        private void Draw_LimitGraphBoxNode04Sensor(Graphics g, int GraphNumber)
        {
            double double0 = 0.0;
            double double1 = 0.0;
            int num = 0;
            Pen pen;

            switch (GraphNumber)
            {
                // A GraphNumber other than 0, 1 or 2 draws nothing.
                default:
                    break;
                case 0:
                    // Limits are measured from DisplayMin, so DisplayMin sits on the bottom edge
                    // of the graph.
                    double0 = PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin;
                    double1 = PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin;

                    //データを折れ線グラフ上の縦座標位置に変換

                    //上下限値線
                    num = (int)(99f * MagnifYMainWindow) - (int)(double0 * PDAT_M1Parameter.Rect[4].S0Y);
                    pen = new Pen(Color.FromName("Red")); //色定義

                    // The Y is counted up from the bottom of the 99-unit-high box; with a scale of
                    // 1.0, PermittedMax 80, DisplayMin 0 and S0Y 1.0, num is 99 - 80 = 19.
                    g.DrawLine(pen, 0, num, (int)(553f * MagnifXMainWindow), num);

                    // The same conversion for PermittedMin; a limit below DisplayMin gives a Y
                    // past the bottom edge, where the line falls outside the box and is not seen.
                    num = (int)(99f * MagnifYMainWindow) - (int)(double1 * PDAT_M1Parameter.Rect[4].S0Y);
                    pen = new Pen(Color.FromName("Orange")); //色定義

                    g.DrawLine(pen, 0, num, (int)(553f * MagnifXMainWindow), num);
                    break;
                case 1:
                    double0 = PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin;
                    double1 = PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin;
                    num = (int)(99f * MagnifYMainWindow) - (int)(double0 * PDAT_M1Parameter.Rect[4].S1Y);
                    pen = new Pen(Color.FromName("Red"));

                    g.DrawLine(pen, 0, num, (int)(553f * MagnifXMainWindow), num);

                    num = (int)(99f * MagnifYMainWindow) - (int)(double1 * PDAT_M1Parameter.Rect[4].S1Y);
                    pen = new Pen(Color.FromName("Orange"));

                    g.DrawLine(pen, 0, num, (int)(553f * MagnifXMainWindow), num);
                    break;
                case 2:
                    double0 = PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin;
                    double1 = PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin;
                    num = (int)(99f * MagnifYMainWindow) - (int)(double0 * PDAT_M1Parameter.Rect[4].S2Y);
                    pen = new Pen(Color.FromName("Red")); //色定義

                    g.DrawLine(pen, 0, num, (int)(553f * MagnifXMainWindow), num);

                    num = (int)(99f * MagnifYMainWindow) - (int)(double1 * PDAT_M1Parameter.Rect[4].S2Y);
                    pen = new Pen(Color.FromName("Orange"));

                    g.DrawLine(pen, 0, num, (int)(553f * MagnifXMainWindow), num);
                    break;
            }
        }

        /// <summary>
        /// Draws the selected sensor's calculated values from index 0 through CurrentPosition as
        /// one connected line. Each point's X is its index times the row's X factor, and its Y is
        /// its value above DisplayMin times the Y factor, measured up from the bottom.
        /// </summary>
        private void Draw_GraphBoxNode04Sensor(Graphics g, int GraphNumber)
        {
            double double0 = 0.0;
            int num = 0;
            // CurrentPosition is raised to at least 1 so the point array always has two or more
            // entries, which DrawLines needs; for example, CurrentPosition 0 gives num2 1 and
            // plots indices 0 and 1.
            int num2 = PDAT_M1Parameter.Remote[4].CurrentPosition < 1 ? 1 : PDAT_M1Parameter.Remote[4].CurrentPosition;
            // num3 is the bottom edge of the 99-unit-high graph, the baseline the Y offsets are
            // subtracted from.
            int num3 = (int)(99f * MagnifYMainWindow);
            Pen pen;
            Point[] array;

            switch (GraphNumber)
            {
                default:
                    break;
                case 0:
                    pen = new Pen(Color.FromName("Black"));
                    // The array holds num2 + 1 points because num is 0 and both ends of the range
                    // are included; the data array must have at least that many entries.
                    array = new Point[num2 - num + 1];

                    // Every point from the first sample is recalculated on each paint, so the work
                    // grows as CurrentPosition grows.
                    for (int i = num; i <= num2; i++)
                    {
                        //データを折れ線グラフ上の横座標位置に変換
                        //データを折れ線グラフ上の縦座標位置に変換

                        //Rawデータから表示用計算
                        double0 = PDAT_M1Parameter.Data[4].CalculatedData0[i] - PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin;
                        // X scales with the sample index; for example, index 10 with S0X 2.5 gives
                        // X 25.
                        double double1 = (double)i * (double)PDAT_M1Parameter.Rect[4].S0X;
                        array[i - num].X = (int)double1;
                        double1 = PDAT_M1Parameter.Rect[4].S0Y * double0;
                        // Larger values give smaller Y, so the line rises upward; for example,
                        // with num3 99, a value 40 above DisplayMin and S0Y 1.5 gives Y 99 - 60 =
                        // 39.
                        array[i - num].Y = num3 - (int)double1;
                    }

                    // Sensor 0 is drawn in black; sensors 1 and 2 use green and blue, so the three
                    // rows can be told apart.
                    g.DrawLines(pen, array);
                    break;
                case 1:
                    // Row 1 uses CalculatedData1 with the Sensor1 DisplayMin and the S1X and S1Y
                    // factors, with the same mapping as row 0.
                    pen = new Pen(Color.FromName("Green"));
                    array = new Point[num2 - num + 1];

                    for (int j = num; j <= num2; j++)
                    {
                        double0 = PDAT_M1Parameter.Data[4].CalculatedData1[j] - PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin;
                        double double2 = (double)j * (double)PDAT_M1Parameter.Rect[4].S1X;
                        array[j - num].X = (int)double2;
                        double2 = PDAT_M1Parameter.Rect[4].S1Y * double0;
                        array[j - num].Y = num3 - (int)double2;
                    }

                    g.DrawLines(pen, array);
                    break;
                case 2:
                    // Row 2 uses CalculatedData2 with the Sensor2 DisplayMin and the S2X and S2Y
                    // factors.
                    pen = new Pen(Color.FromName("Blue"));
                    array = new Point[num2 - num + 1];

                    for (int k = num; k <= num2; k++)
                    {
                        double0 = PDAT_M1Parameter.Data[4].CalculatedData2[k] - PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin;
                        double double3 = (double)k * (double)PDAT_M1Parameter.Rect[4].S2X;
                        array[k - num].X = (int)double3;
                        double3 = PDAT_M1Parameter.Rect[4].S2Y * double0;
                        array[k - num].Y = num3 - (int)double3;
                    }

                    g.DrawLines(pen, array);
                    break;
            }
        }
    }
}
