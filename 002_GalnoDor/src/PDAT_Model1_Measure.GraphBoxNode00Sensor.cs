/*
 * Builds and draws the node-0 sensor graph area of the measurement form: three stacked rows, each
 * a coloured legend panel with name, unit and location labels beside a picture box where a trend
 * line is plotted. Creat_GraphBoxNode00Sensor builds the rows hidden and hooks one Paint handler
 * per box. Show_GraphBoxNode00Sensor makes them visible and draws at once, and
 * Erase_GraphBoxNode00Sensor hides them again, after which the Paint handlers draw nothing. Each
 * plot maps a sample to pixels from PDAT_M1Parameter: X is the sample index times a per-sensor X
 * scale, and Y is the value above DisplayMin times a Y scale, measured up from the bottom of the
 * box. The label creators pick the sensor given by Remote[0].DispSensor to fill in their text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;//アセンブリ
using System.Diagnostics;//EventLog
using System.Net.NetworkInformation;//Ping
using System.Runtime.InteropServices;//DLL

//************************************************************************60
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {




        /// <summary>
        /// Text labels placed directly on panelNode00 above the graphs. Each is rebuilt by its own
        /// Creat_ method, which disposes the old instance first so that repeated calls do not pile
        /// up controls.
        /// </summary>
        private Label labelPermitMax00;
        private Label labelPermitMin00;
        private Label labelYDispMax00;

        /// <summary>
        /// Left-hand legend panels, one per sensor row, each holding a Display, Unit and Place
        /// label. The trailing digit 0, 1 or 2 picks the sensor, and the same digit is used for the
        /// matching label and picture box fields.
        /// </summary>
        private Panel panelGraphBoxNode00Sensor0;
        private Panel panelGraphBoxNode00Sensor1;
        private Panel panelGraphBoxNode00Sensor2;
        private Label labelGraphBoxNode00Display0;
        private Label labelGraphBoxNode00Display1;
        private Label labelGraphBoxNode00Display2;
        private Label labelGraphBoxNode00Unit0;
        private Label labelGraphBoxNode00Unit1;
        private Label labelGraphBoxNode00Unit2;
        private Label labelGraphBoxNode00Place0;
        private Label labelGraphBoxNode00Place1;
        private Label labelGraphBoxNode00Place2;
        /// <summary>
        /// Plot areas for sensors 0 to 2 of node 0, sitting to the right of the legend panels in
        /// the same row. Their drawing happens in the Paint handlers below and in
        /// Show_GraphBoxNode00Sensor.
        /// </summary>
        private PictureBox GraphBoxNode00Sensor0;
        private PictureBox GraphBoxNode00Sensor1;
        private PictureBox GraphBoxNode00Sensor2;

        #region センサーグラフ
        //---------------------------------------------
        private void Creat_GraphBoxNode00Sensor()
        {
            //節点0:センサー0色と決定値
            //------------------------
            if (panelGraphBoxNode00Sensor0 != null)
                panelGraphBoxNode00Sensor0.Dispose();
            // The old panel is disposed above and a new one is built here. Disposing a control
            // also disposes its child labels. The label fields below are still disposed one by
            // one, so each field ends up pointing only at a freshly created control.
            panelGraphBoxNode00Sensor0 = new Panel();
            panelNode00.Controls.Add(panelGraphBoxNode00Sensor0);
            // All positions and sizes are design units scaled by the main-window magnification and
            // truncated to int. For example, with MagnifXMainWindow = 1.25, the width of 79
            // becomes (int)98.75 = 98 pixels.
            panelGraphBoxNode00Sensor0.Location = new System.Drawing.Point((int)(1.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            panelGraphBoxNode00Sensor0.Size = new Size((int)(79.0f * MagnifXMainWindow), (int)(99.0f * MagnifYMainWindow));
            // Active sensors get the colour tied to their sensor kind, and inactive sensors stay
            // LightGray, the same grey used as the plot background.
            panelGraphBoxNode00Sensor0.BackColor = PDAT_M1Parameter.Remote[0].Sensor0.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind) : Color.FromName("LightGray");
            panelGraphBoxNode00Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // Every row control is created hidden. Nothing appears until Show_GraphBoxNode00Sensor
            // sets Visible to true.
            panelGraphBoxNode00Sensor0.Visible = false;

            if (labelGraphBoxNode00Display0 != null)
                labelGraphBoxNode00Display0.Dispose();
            labelGraphBoxNode00Display0 = new Label();
            // The label is a child of the legend panel, so its Location is relative to that panel
            // rather than to panelNode00.
            panelGraphBoxNode00Sensor0.Controls.Add(labelGraphBoxNode00Display0);
            labelGraphBoxNode00Display0.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(10.0f * MagnifYMainWindow));
            labelGraphBoxNode00Display0.Font = new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode00Display0.AutoSize = true;
            labelGraphBoxNode00Display0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
            labelGraphBoxNode00Display0.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode00Unit0 != null)
                labelGraphBoxNode00Unit0.Dispose();
            labelGraphBoxNode00Unit0 = new Label();
            panelGraphBoxNode00Sensor0.Controls.Add(labelGraphBoxNode00Unit0);
            labelGraphBoxNode00Unit0.Location = new System.Drawing.Point((int)(50.0f * MagnifXMainWindow), (int)(45.0f * MagnifYMainWindow));
            labelGraphBoxNode00Unit0.Font = new System.Drawing.Font(BasicFontName, 7.0f * MagnifFontSize);
            labelGraphBoxNode00Unit0.AutoSize = true;
            labelGraphBoxNode00Unit0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
            // For an inactive sensor the unit and location labels are blanked and disabled, so
            // only the shared sensor name shows, in greyed-out form.
            labelGraphBoxNode00Unit0.Text = PDAT_M1Parameter.Remote[0].Sensor0.Active ? PDAT_M1Parameter.Remote[0].Sensor0.Unit : "";

            if (labelGraphBoxNode00Place0 != null)
                labelGraphBoxNode00Place0.Dispose();
            labelGraphBoxNode00Place0 = new Label();
            panelGraphBoxNode00Sensor0.Controls.Add(labelGraphBoxNode00Place0);
            labelGraphBoxNode00Place0.Location = new System.Drawing.Point((int)(1.0f * MagnifXMainWindow), (int)(65.0f * MagnifYMainWindow));
            labelGraphBoxNode00Place0.Font = new System.Drawing.Font(BasicFontName, 7.0f * MagnifFontSize);
            labelGraphBoxNode00Place0.AutoSize = true;
            labelGraphBoxNode00Place0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
            labelGraphBoxNode00Place0.Text = PDAT_M1Parameter.Remote[0].Sensor0.Active ? PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation : "";

            if (GraphBoxNode00Sensor0 != null)
                GraphBoxNode00Sensor0.Dispose();
            GraphBoxNode00Sensor0 = new PictureBox();
            // The picture box is added to panelNode00, not to the legend panel, so it sits beside
            // the legend. It starts at X = 80, right after the legend's 1 + 79 units.
            panelNode00.Controls.Add(GraphBoxNode00Sensor0);
            // The plot box is 553 by 99 design units. Draw_LimitGraphBoxNode00Sensor and
            // Draw_GraphBoxNode00Sensor use these same 553 and 99 figures as the drawing width and
            // baseline.
            GraphBoxNode00Sensor0.Location = new System.Drawing.Point((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            GraphBoxNode00Sensor0.Size = new Size((int)(553.0f * MagnifXMainWindow), (int)(99.0f * MagnifYMainWindow));
            GraphBoxNode00Sensor0.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode00Sensor0.BackColor = Color.FromName("LightGray");
            GraphBoxNode00Sensor0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
            // The handler is attached to a newly created box, so each rebuild wires exactly one
            // Paint handler to the current instance.
            GraphBoxNode00Sensor0.Paint += new PaintEventHandler(GraphBoxNode00Sensor0_Paint);
            GraphBoxNode00Sensor0.Visible = false;            

            //節点0:センサー1色と決定値
            //------------------------
            if (panelGraphBoxNode00Sensor1 != null)
                panelGraphBoxNode00Sensor1.Dispose();
            panelGraphBoxNode00Sensor1 = new Panel();
            panelNode00.Controls.Add(panelGraphBoxNode00Sensor1);
            // The sensor 1 row repeats the sensor 0 layout 99 units lower (20 + 99 = 119), so the
            // rows touch without overlapping.
            panelGraphBoxNode00Sensor1.Location = new System.Drawing.Point((int)(1.0f * MagnifXMainWindow), (int)(119.0f * MagnifYMainWindow));
            panelGraphBoxNode00Sensor1.Size = new Size((int)(79.0f * MagnifXMainWindow), (int)(99.0f * MagnifYMainWindow));
            panelGraphBoxNode00Sensor1.BackColor = PDAT_M1Parameter.Remote[0].Sensor1.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind) : Color.FromName("LightGray");
            panelGraphBoxNode00Sensor1.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode00Sensor1.Visible = false;

            if (labelGraphBoxNode00Display1 != null)
                labelGraphBoxNode00Display1.Dispose();
            labelGraphBoxNode00Display1 = new Label();
            panelGraphBoxNode00Sensor1.Controls.Add(labelGraphBoxNode00Display1);
            labelGraphBoxNode00Display1.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(10.0f * MagnifYMainWindow));
            labelGraphBoxNode00Display1.Font = new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode00Display1.AutoSize = true;
            labelGraphBoxNode00Display1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
            labelGraphBoxNode00Display1.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode00Unit1 != null)
                labelGraphBoxNode00Unit1.Dispose();
            labelGraphBoxNode00Unit1 = new Label();
            panelGraphBoxNode00Sensor1.Controls.Add(labelGraphBoxNode00Unit1);
            labelGraphBoxNode00Unit1.Location = new System.Drawing.Point((int)(50.0f * MagnifXMainWindow), (int)(45.0f * MagnifYMainWindow));
            labelGraphBoxNode00Unit1.Font = new System.Drawing.Font(BasicFontName, 7.0f * MagnifFontSize);
            labelGraphBoxNode00Unit1.AutoSize = true;
            labelGraphBoxNode00Unit1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
            labelGraphBoxNode00Unit1.Text = PDAT_M1Parameter.Remote[0].Sensor1.Active ? PDAT_M1Parameter.Remote[0].Sensor1.Unit : "";

            if (labelGraphBoxNode00Place1 != null)
                labelGraphBoxNode00Place1.Dispose();
            labelGraphBoxNode00Place1 = new Label();
            panelGraphBoxNode00Sensor1.Controls.Add(labelGraphBoxNode00Place1);
            labelGraphBoxNode00Place1.Location = new System.Drawing.Point((int)(1.0f * MagnifXMainWindow), (int)(65.0f * MagnifYMainWindow));
            labelGraphBoxNode00Place1.Font = new System.Drawing.Font(BasicFontName, 7.0f * MagnifFontSize);
            labelGraphBoxNode00Place1.AutoSize = true;
            labelGraphBoxNode00Place1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
            labelGraphBoxNode00Place1.Text = PDAT_M1Parameter.Remote[0].Sensor1.Active ? PDAT_M1Parameter.Remote[0].Sensor1.SensorLocation : "";

            if (GraphBoxNode00Sensor1 != null)
                GraphBoxNode00Sensor1.Dispose();
            GraphBoxNode00Sensor1 = new PictureBox();
            panelNode00.Controls.Add(GraphBoxNode00Sensor1);
            GraphBoxNode00Sensor1.Location = new System.Drawing.Point((int)(80.0f * MagnifXMainWindow), (int)(119.0f * MagnifYMainWindow));
            GraphBoxNode00Sensor1.Size = new Size((int)(553.0f * MagnifXMainWindow), (int)(99.0f * MagnifYMainWindow));
            GraphBoxNode00Sensor1.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode00Sensor1.BackColor = Color.FromName("LightGray");
            GraphBoxNode00Sensor1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
            GraphBoxNode00Sensor1.Paint += new PaintEventHandler(GraphBoxNode00Sensor1_Paint);
            GraphBoxNode00Sensor1.Visible = false;

            //節点0:センサー2色と決定値
            //------------------------
            if (panelGraphBoxNode00Sensor2 != null)
                panelGraphBoxNode00Sensor2.Dispose();
            panelGraphBoxNode00Sensor2 = new Panel();
            panelNode00.Controls.Add(panelGraphBoxNode00Sensor2);
            // The sensor 2 row sits a further 99 units down (119 + 99 = 218). The three rows
            // together span Y from 20 to 317 design units.
            panelGraphBoxNode00Sensor2.Location = new System.Drawing.Point((int)(1.0f * MagnifXMainWindow), (int)(218.0f * MagnifYMainWindow));
            panelGraphBoxNode00Sensor2.Size = new Size((int)(79.0f * MagnifXMainWindow), (int)(99.0f * MagnifYMainWindow));
            panelGraphBoxNode00Sensor2.BackColor = PDAT_M1Parameter.Remote[0].Sensor2.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind) : Color.FromName("LightGray");
            panelGraphBoxNode00Sensor2.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxNode00Sensor2.Visible = false;

            if (labelGraphBoxNode00Display2 != null)
                labelGraphBoxNode00Display2.Dispose();
            labelGraphBoxNode00Display2 = new Label();
            panelGraphBoxNode00Sensor2.Controls.Add(labelGraphBoxNode00Display2);
            labelGraphBoxNode00Display2.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(10.0f * MagnifYMainWindow));
            labelGraphBoxNode00Display2.Font = new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode00Display2.AutoSize = true;
            labelGraphBoxNode00Display2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
            labelGraphBoxNode00Display2.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode00Unit2 != null)
                labelGraphBoxNode00Unit2.Dispose();
            labelGraphBoxNode00Unit2 = new Label();
            panelGraphBoxNode00Sensor2.Controls.Add(labelGraphBoxNode00Unit2);
            labelGraphBoxNode00Unit2.Location = new System.Drawing.Point((int)(50.0f * MagnifXMainWindow), (int)(45.0f * MagnifYMainWindow));
            labelGraphBoxNode00Unit2.Font = new System.Drawing.Font(BasicFontName, 7.0f * MagnifFontSize);
            labelGraphBoxNode00Unit2.AutoSize = true;
            labelGraphBoxNode00Unit2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
            labelGraphBoxNode00Unit2.Text = PDAT_M1Parameter.Remote[0].Sensor2.Active ? PDAT_M1Parameter.Remote[0].Sensor2.Unit : "";

            if (labelGraphBoxNode00Place2 != null)
                labelGraphBoxNode00Place2.Dispose();
            labelGraphBoxNode00Place2 = new Label();
            panelGraphBoxNode00Sensor2.Controls.Add(labelGraphBoxNode00Place2);
            labelGraphBoxNode00Place2.Location = new System.Drawing.Point((int)(1.0f * MagnifXMainWindow), (int)(65.0f * MagnifYMainWindow));
            labelGraphBoxNode00Place2.Font = new System.Drawing.Font(BasicFontName, 7.0f * MagnifFontSize);
            labelGraphBoxNode00Place2.AutoSize = true;
            labelGraphBoxNode00Place2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
            labelGraphBoxNode00Place2.Text = PDAT_M1Parameter.Remote[0].Sensor2.Active ? PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation : "";

            if (GraphBoxNode00Sensor2 != null)
                GraphBoxNode00Sensor2.Dispose();
            GraphBoxNode00Sensor2 = new PictureBox();
            panelNode00.Controls.Add(GraphBoxNode00Sensor2);
            GraphBoxNode00Sensor2.Location = new System.Drawing.Point((int)(80.0f * MagnifXMainWindow), (int)(218.0f * MagnifYMainWindow));
            GraphBoxNode00Sensor2.Size = new Size((int)(553.0f * MagnifXMainWindow), (int)(99.0f * MagnifYMainWindow));
            GraphBoxNode00Sensor2.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode00Sensor2.BackColor = Color.FromName("LightGray");
            GraphBoxNode00Sensor2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
            GraphBoxNode00Sensor2.Paint += new PaintEventHandler(GraphBoxNode00Sensor2_Paint);
            GraphBoxNode00Sensor2.Visible = false;
        }
        //---------------------------------------------
        private void GraphBoxNode00Sensor0_Paint(System.Object sender, PaintEventArgs e)
        {
            // This handler draws only while the sensor is active and its box is shown. After
            // Erase_GraphBoxNode00Sensor hides the box, or for an inactive sensor, the box keeps
            // just its LightGray background. The limit lines are drawn before the data, so the
            // trend line is painted over them where they cross.
            if (PDAT_M1Parameter.Remote[0].Sensor0.Active && GraphBoxNode00Sensor0.Visible)
            {
                Graphics g = e.Graphics;
                //グラフ表示
                Draw_LimitGraphBoxNode00Sensor(g, 0);
                Draw_GraphBoxNode00Sensor(g, 0);
            }
        }
        //---------------------------------------------
        private void GraphBoxNode00Sensor1_Paint(System.Object sender, PaintEventArgs e)
        {
            // This is the same guard and drawing order as for sensor 0, applied to sensor 1 with
            // graph number 1.
            if (PDAT_M1Parameter.Remote[0].Sensor1.Active && GraphBoxNode00Sensor1.Visible)
            {
                Graphics g = e.Graphics;
                //グラフ表示
                Draw_LimitGraphBoxNode00Sensor(g, 1);
                Draw_GraphBoxNode00Sensor(g, 1);
            }
        }
        //---------------------------------------------
        private void GraphBoxNode00Sensor2_Paint(System.Object sender, PaintEventArgs e)
        {
            // This is the same guard and drawing order as for sensor 0, applied to sensor 2 with
            // graph number 2.
            if (PDAT_M1Parameter.Remote[0].Sensor2.Active && GraphBoxNode00Sensor2.Visible)
            {
                Graphics g = e.Graphics;
                //グラフ表示
                Draw_LimitGraphBoxNode00Sensor(g, 2);
                Draw_GraphBoxNode00Sensor(g, 2);
            }
        }
        //---------------------------------------------
        private void Draw_LimitGraphBoxNode00Sensor(Graphics g, int GraphNumber)
        {
            //許容上限及び下限制限ライン描画
            double inDouble = 0.0;
            double InDouble = 0.0;
            int Y = 0;
            Pen myPen;
            // GraphNumber picks which sensor's limits and which Rect[0] Y scale to use. Any value
            // other than 0, 1 or 2 draws nothing.
            switch (GraphNumber)
            {
                case 0:
                    inDouble = PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin;
                    InDouble = PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin;
                    // A value becomes a pixel row by taking its offset above DisplayMin,
                    // multiplying by the Y scale, truncating, and subtracting from the box height,
                    // because screen Y grows downward. For example, with MagnifYMainWindow = 1,
                    // DisplayMin 0, PermittedMax 80 and S0Y = 1.0, Y = 99 - 80 = 19. A limit below
                    // DisplayMin gives a Y past the bottom edge, so that line falls outside the
                    // box.
                    Y = (int)(99.0f * MagnifYMainWindow) - (int)(inDouble * PDAT_M1Parameter.Rect[0].S0Y);
                    //許容上限
                    myPen = new Pen(Color.FromName("Red"));
                    // The upper-limit line is red and spans the full scaled width of the box, from
                    // X = 0 to 553 design units.
                    g.DrawLine(myPen, 0, Y, (int)(553.0f * MagnifXMainWindow), Y);
                    Y = (int)(99.0f * MagnifYMainWindow) - (int)(InDouble * PDAT_M1Parameter.Rect[0].S0Y);
                    //許容下限
                    myPen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(myPen, 0, Y, (int)(553.0f * MagnifXMainWindow), Y);
                    break;

                case 1:
                    // This case uses the same mapping as sensor 0, applied to sensor 1's limits
                    // with the Rect[0].S1Y scale.
                    inDouble = PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin;
                    InDouble = PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin;
                    Y = (int)(99.0f * MagnifYMainWindow) - (int)(inDouble * PDAT_M1Parameter.Rect[0].S1Y);
                    //許容上限
                    myPen = new Pen(Color.FromName("Red"));
                    g.DrawLine(myPen, 0, Y, (int)(553.0f * MagnifXMainWindow), Y);
                    Y = (int)(99.0f * MagnifYMainWindow) - (int)(InDouble * PDAT_M1Parameter.Rect[0].S1Y);
                    //許容下限
                    myPen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(myPen, 0, Y, (int)(553.0f * MagnifXMainWindow), Y);
                    break;

                case 2:
                    // This case uses the same mapping as sensor 0, applied to sensor 2's limits
                    // with the Rect[0].S2Y scale.
                    inDouble = PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin;
                    InDouble = PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin;
                    Y = (int)(99.0f * MagnifYMainWindow) - (int)(inDouble * PDAT_M1Parameter.Rect[0].S2Y);
                    //許容上限
                    myPen = new Pen(Color.FromName("Red"));
                    g.DrawLine(myPen, 0, Y, (int)(553.0f * MagnifXMainWindow), Y);
                    Y = (int)(99.0f * MagnifYMainWindow) - (int)(InDouble * PDAT_M1Parameter.Rect[0].S2Y);
                    //許容下限
                    myPen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(myPen, 0, Y, (int)(553.0f * MagnifXMainWindow), Y);
                    break;
            }
        }
        //---------------------------------------------
        private void Draw_GraphBoxNode00Sensor(Graphics g, int GraphNumber)
        {
            //データ表示
            double dDu = 0;
            int start = 0;
            // The plot always runs from sample 0 to CurrentPosition. A position below 1 is raised
            // to 1, so the point array holds at least two points, which DrawLines needs. As a
            // result, samples 0 and 1 are read even before any position has advanced.
            int end = PDAT_M1Parameter.Remote[0].CurrentPosition < 1 ? 1 : PDAT_M1Parameter.Remote[0].CurrentPosition;
            // This is the baseline row in pixels, the scaled box height. A value equal to
            // DisplayMin lands here.
            int yy = (int)(MagnifYMainWindow * 99);

            // The Pen and Point[] variables declared in case 0 are in scope for the whole switch
            // block in C#, so cases 1 and 2 reuse them by assigning new values rather than
            // declaring their own.
            switch (GraphNumber)
            {
                case 0:
                    Pen inColor = new Pen(Color.FromName(ColorNodeGraph0));
                    // The array has one slot per sample from start to end inclusive. For example,
                    // with end = 5 it holds 6 points, and each sample i is stored at index i -
                    // start.
                    Point[] inPoints = new Point[end - start + 1];
                    for (int i = start; i <= end; i++)
                    {
                        // The sample is read from the computed data for sensor 0. The array must
                        // hold at least end + 1 entries for the loop to stay in bounds.
                        dDu = PDAT_M1Parameter.Data[0].CalculatedData0[i] - PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin;
                        // X is the sample index times the X scale, truncated. For example, with i
                        // = 10 and S0X = 0.5, X = 5.
                        double in0Double = (int)i * (double)PDAT_M1Parameter.Rect[0].S0X;
                        inPoints[i - start].X = (int)in0Double;
                        // Y uses the same inverted mapping as the limit lines. For example, a
                        // value of 30 with DisplayMin 10 and S0Y = 2 gives (int)40, so Y = 99 - 40
                        // = 59 when the magnification is 1.
                        in0Double = PDAT_M1Parameter.Rect[0].S0Y * (double)dDu;
                        inPoints[i - start].Y = yy - (int)in0Double;
                    }
                    // The samples are joined into one connected polyline. Values outside the
                    // display range are still drawn, but they are clipped at the box edges.
                    g.DrawLines(inColor, inPoints);
                    break;

                case 1:
                    // Sensor 1 is always drawn in fixed Green, while sensors 0 and 2 take their
                    // colours from the configured names ColorNodeGraph0 and ColorNodeGraph2.
                    inColor = new Pen(Color.FromName("Green"));
                    inPoints = new Point[end - start + 1];
                    for (int i = start; i <= end; i++)
                    {
                        dDu = PDAT_M1Parameter.Data[0].CalculatedData1[i] - PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin;
                        double in1Double = (int)i * (double)PDAT_M1Parameter.Rect[0].S1X;
                        inPoints[i - start].X = (int)in1Double;
                        in1Double = PDAT_M1Parameter.Rect[0].S1Y * (double)dDu;
                        inPoints[i - start].Y = yy - (int)in1Double;
                    }
                    g.DrawLines(inColor, inPoints);
                    break;

                case 2:
                    // This case uses the same loop as sensor 0, applied to CalculatedData2 with
                    // the S2X and S2Y scales.
                    inColor = new Pen(Color.FromName(ColorNodeGraph2));
                    inPoints = new Point[end - start + 1];
                    for (int i = start; i <= end; i++)
                    {
                        dDu = PDAT_M1Parameter.Data[0].CalculatedData2[i] - PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin;
                        double in2Double = (int)i * (double)PDAT_M1Parameter.Rect[0].S2X;
                        inPoints[i - start].X = (int)in2Double;
                        in2Double = PDAT_M1Parameter.Rect[0].S2Y * (double)dDu;
                        inPoints[i - start].Y = yy - (int)in2Double;
                    }
                    g.DrawLines(inColor, inPoints);
                    break;
            }
        }
        //---------------------------------------------
        //消去
        private void Clear_GraphBoxNode00Sensor(Graphics g)
        {
        }
        //---------------------------------------------
        //大文字グラフズームイン
        private void Show_GraphBoxNode00Sensor()
        {
            // Each box is made visible before it is drawn. Becoming visible also triggers a later
            // Paint, which redraws the same picture through the handlers above, so the immediate
            // drawing here is not the only one that happens.
            labelGraphBoxNode00Sensor.Visible = true;

            //センサー0
            //---------
            GraphBoxNode00Sensor0.Visible = true;
            panelGraphBoxNode00Sensor0.Visible = true;
            if (PDAT_M1Parameter.Remote[0].Sensor0.Active)
            {
                // The box is drawn right away through CreateGraphics instead of waiting for Paint.
                // Anything drawn this way is not kept, so it is the Paint handler that restores
                // the graph after the box is covered or resized.
                Graphics g = GraphBoxNode00Sensor0.CreateGraphics();
                // Clearing to LightGray, the box's BackColor, wipes any earlier trace before the
                // limits and data are drawn again.
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode00Sensor(g, 0);
                Draw_GraphBoxNode00Sensor(g, 0);
                // The Graphics object returned by CreateGraphics is released here, once all
                // drawing for this box is finished.
                g.Dispose();
            }
            //センサー1
            //---------
            GraphBoxNode00Sensor1.Visible = true;
            panelGraphBoxNode00Sensor1.Visible = true;
            if (PDAT_M1Parameter.Remote[0].Sensor1.Active)
            {
                Graphics g = GraphBoxNode00Sensor1.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode00Sensor(g, 1);
                Draw_GraphBoxNode00Sensor(g, 1);
                g.Dispose();
            }
            //センサー2
            //---------
            GraphBoxNode00Sensor2.Visible = true;
            panelGraphBoxNode00Sensor2.Visible = true;
            if (PDAT_M1Parameter.Remote[0].Sensor2.Active)
            {
                Graphics g = GraphBoxNode00Sensor2.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode00Sensor(g, 2);
                Draw_GraphBoxNode00Sensor(g, 2);
                g.Dispose();
            }
        }
        //---------------------------------------------
        //大文字グラフズームアウト
        private void Erase_GraphBoxNode00Sensor()
        {
            // Hiding the boxes is enough to stop the plots. Each Paint handler checks Visible and
            // skips drawing, and the controls themselves stay alive for the next
            // Show_GraphBoxNode00Sensor call.
            labelGraphBoxNode00Sensor.Visible = false;

            GraphBoxNode00Sensor0.Visible = false;
            panelGraphBoxNode00Sensor0.Visible = false;
            //センサー1
            //---------
            GraphBoxNode00Sensor1.Visible = false;
            panelGraphBoxNode00Sensor1.Visible = false;
            //センサー2
            //---------
            GraphBoxNode00Sensor2.Visible = false;
            panelGraphBoxNode00Sensor2.Visible = false;
        }
        #endregion

        #region 許容上限下限
        //----------------------------------//
        //許容上限節点ラベル表示           // 
        //----------------------------------//
        private void Creat_labelPermitMax00()
        {
            // The permitted upper limit label is rebuilt on each call. Its text comes from
            // whichever sensor Remote[0].DispSensor selects.
            if (labelPermitMax00 != null)
                labelPermitMax00.Dispose();
            labelPermitMax00 = new Label();
            panelNode00.Controls.Add(labelPermitMax00);
            // The label sits at X = 220 in the header strip above the plots, left of the
            // lower-limit label at X = 420.
            labelPermitMax00.Location = new System.Drawing.Point((int)(220.0f * MagnifXMainWindow), (int)(6.0f * MagnifYMainWindow));
            labelPermitMax00.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            labelPermitMax00.AutoSize = true;
            // If DispSensor is not 0, 1 or 2, no case matches and the new label keeps its default
            // empty text, yet it is still made visible below.
            switch (PDAT_M1Parameter.Remote[0].DispSensor)
            {
                case 0:
                    // EnumFormat_SensorKind supplies the format string for the sensor kind, and
                    // the fixed Japanese prefix is prepended to it. string.Format then fills that
                    // format with PermittedMax and Unit, in that order.
                    labelPermitMax00.Text =
                        string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax,
                        PDAT_M1Parameter.Remote[0].Sensor0.Unit);

                    break;
                case 1:
                    labelPermitMax00.Text =
                        string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor1.PermittedMax,
                        PDAT_M1Parameter.Remote[0].Sensor1.Unit);
                    break;
                case 2:
                    labelPermitMax00.Text =
                        string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax,
                        PDAT_M1Parameter.Remote[0].Sensor2.Unit);
                    break;
            }
            // Unlike the graph rows, this label is shown as soon as it is created.
            labelPermitMax00.Visible = true;
        }
        //----------------------------------//
        //許容下限節点ラベル表示           // 
        //----------------------------------//
        private void Creat_labelPermitMin00()
        {
            if (labelPermitMin00 != null)
                labelPermitMin00.Dispose();
            labelPermitMin00 = new Label();
            panelNode00.Controls.Add(labelPermitMin00);
            // The lower-limit label shares the header row (Y = 6) with the upper-limit label and
            // sits to its right at X = 420.
            labelPermitMin00.Location = new System.Drawing.Point((int)(420.0f * MagnifXMainWindow), (int)(6.0f * MagnifYMainWindow));
            labelPermitMin00.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            labelPermitMin00.AutoSize = true;
            // The selection works as in Creat_labelPermitMax00, but fills the format with
            // PermittedMin and the sensor's unit.
            switch (PDAT_M1Parameter.Remote[0].DispSensor)
            {
                case 0:
                    labelPermitMin00.Text =
                        string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin,
                        PDAT_M1Parameter.Remote[0].Sensor0.Unit);
                    break;
                case 1:
                    labelPermitMin00.Text =
                        string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor1.PermittedMin,
                        PDAT_M1Parameter.Remote[0].Sensor1.Unit);
                    break;
                case 2:
                    labelPermitMin00.Text =
                        string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin,
                        PDAT_M1Parameter.Remote[0].Sensor2.Unit);
                    break;
            }
            // The label is shown immediately. An unmatched DispSensor leaves it visible with empty
            // text.
            labelPermitMin00.Visible = true;
        }
        #endregion

        #region Y座標表示設定
        //------------------------//
        //Y自動表示値上限ラベル表示 // 
        //------------------------//
        private void Creat_labelYDispMax00()
        {
            // The label showing the top of the Y display range is rebuilt from the sensor selected
            // by DispSensor.
            if (labelYDispMax00 != null)
                labelYDispMax00.Dispose();
            labelYDispMax00 = new Label();
            panelNode00.Controls.Add(labelYDispMax00);
            // The label is placed at (120, 18), near the top of the plot area, which begins at Y =
            // 20.
            labelYDispMax00.Location = new System.Drawing.Point((int)(120.0f * MagnifXMainWindow), (int)(18.0f * MagnifYMainWindow));
            labelYDispMax00.Font = new System.Drawing.Font(BasicFontName, 9.0f * MagnifFontSize);
            labelYDispMax00.AutoSize = true;

            switch (PDAT_M1Parameter.Remote[0].DispSensor)
            {
                case 0:
                    // The kind-specific format is used without a prefix, and string.Format fills
                    // it with DisplayMax and the unit, in that order.
                    labelYDispMax00.Text =
                        string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax,
                        PDAT_M1Parameter.Remote[0].Sensor0.Unit);
                    break;
                case 1:
                    labelYDispMax00.Text =
                        string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor1.DisplayMax,
                        PDAT_M1Parameter.Remote[0].Sensor1.Unit);
                    break;
                case 2:
                    labelYDispMax00.Text =
                        string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax,
                        PDAT_M1Parameter.Remote[0].Sensor2.Unit);
                    break;
            }
            // The label is made visible whether or not a case matched DispSensor.
            labelYDispMax00.Visible = true;
        }
        #endregion
    }
}
