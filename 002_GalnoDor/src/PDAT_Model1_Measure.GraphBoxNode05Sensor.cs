#region 宣言 ******************************************************************************
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;
#endregion ******************************************************************************


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region ● *** CONST変数定義 ***







        #endregion


        #region ● *** フィールド定義 ***


        #region ○　コントロール

        private System.Windows.Forms.Panel panelNode05;


        private System.Windows.Forms.Label labelPermitMax05;
        private System.Windows.Forms.Label labelPermitMin05;
        private System.Windows.Forms.Label labelYDispMax05;

        private System.Windows.Forms.Label labelGraphBoxNode05Sensor;

        private System.Windows.Forms.Panel panelGraphBoxNode05Sensor0;
        private System.Windows.Forms.Panel panelGraphBoxNode05Sensor1;
        private System.Windows.Forms.Panel panelGraphBoxNode05Sensor2;
        private System.Windows.Forms.Label labelGraphBoxNode05Display0;
        private System.Windows.Forms.Label labelGraphBoxNode05Display1;
        private System.Windows.Forms.Label labelGraphBoxNode05Display2;
        private System.Windows.Forms.Label labelGraphBoxNode05Unit0;
        private System.Windows.Forms.Label labelGraphBoxNode05Unit1;
        private System.Windows.Forms.Label labelGraphBoxNode05Unit2;
        private System.Windows.Forms.Label labelGraphBoxNode05Place0;
        private System.Windows.Forms.Label labelGraphBoxNode05Place1;
        private System.Windows.Forms.Label labelGraphBoxNode05Place2;
        private System.Windows.Forms.PictureBox GraphBoxNode05Sensor0;
        private System.Windows.Forms.PictureBox GraphBoxNode05Sensor1;
        private System.Windows.Forms.PictureBox GraphBoxNode05Sensor2;


        #endregion

        #endregion



        /// <summary>
        /// フィールドグラフボックスノード5の生成
        /// </summary>
        private void Creat_GraphBoxNode05Sensor()
        {

            // Rebuilds the three sensor rows of node 5 from scratch, so it can run again, for
            // example after a magnification change. Each old control is disposed before its field
            // is replaced; the null check only matters on the first build, when the fields are
            // still empty. Every lookup in this file uses index 5 of Remote, Data and Rect, so a
            // copy for another node must change all of them.
            if (panelGraphBoxNode05Sensor0 != null) panelGraphBoxNode05Sensor0.Dispose();
            this.panelGraphBoxNode05Sensor0 = new System.Windows.Forms.Panel();
            this.panelNode05.Controls.Add(this.panelGraphBoxNode05Sensor0);
            // Design coordinates are multiplied by the window magnification and truncated to int.
            // Rows sit at design Y 20, 119 and 218 and are each 99 high, so they touch. With
            // MagnifYMainWindow 1.5 this row starts at 30 and is 148 high.
            this.panelGraphBoxNode05Sensor0.Location = new System.Drawing.Point((int)(1f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.panelGraphBoxNode05Sensor0.Size = new System.Drawing.Size((int)(79f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
            // An active sensor gets the color of its kind. An inactive one stays LightGray, the
            // same color the graph box uses.
            if (PDAT_M1Parameter.Remote[5].Sensor0.Active == true)
            {
                this.panelGraphBoxNode05Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            }
            else
            {
                this.panelGraphBoxNode05Sensor0.BackColor = Color.FromName("LightGray");
            }
            this.panelGraphBoxNode05Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Rows start hidden; Show_GraphBoxNode05Sensor makes them visible and
            // Erase_GraphBoxNode05Sensor hides them again.
            this.panelGraphBoxNode05Sensor0.Visible = false;

            if (labelGraphBoxNode05Display0 != null) labelGraphBoxNode05Display0.Dispose();
            this.labelGraphBoxNode05Display0 = new System.Windows.Forms.Label();
            // Labels go into the side panel, so their locations are relative to that panel, not to
            // panelNode05.
            this.panelGraphBoxNode05Sensor0.Controls.Add(this.labelGraphBoxNode05Display0);
            this.labelGraphBoxNode05Display0.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
            this.labelGraphBoxNode05Display0.Font = new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
            this.labelGraphBoxNode05Display0.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor0.Active == true)
            {
                this.labelGraphBoxNode05Display0.Enabled = true;
            }
            else
            {
                this.labelGraphBoxNode05Display0.Enabled = false;
            }
            this.labelGraphBoxNode05Display0.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode05Unit0 != null) labelGraphBoxNode05Unit0.Dispose();
            this.labelGraphBoxNode05Unit0 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor0.Controls.Add(this.labelGraphBoxNode05Unit0);
            this.labelGraphBoxNode05Unit0.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            this.labelGraphBoxNode05Unit0.Font = new System.Drawing.Font(BasicFontName, 7 * MagnifFontSize);
            this.labelGraphBoxNode05Unit0.AutoSize = true;

            // An inactive sensor shows no unit or location text, only a disabled, empty label.
            if (PDAT_M1Parameter.Remote[5].Sensor0.Active == true)
            {
                this.labelGraphBoxNode05Unit0.Enabled = true;
                this.labelGraphBoxNode05Unit0.Text = PDAT_M1Parameter.Remote[5].Sensor0.Unit;
            }
            else
            {
                this.labelGraphBoxNode05Unit0.Enabled = false;
                this.labelGraphBoxNode05Unit0.Text = "";
            }

            if (labelGraphBoxNode05Place0 != null) labelGraphBoxNode05Place0.Dispose();
            this.labelGraphBoxNode05Place0 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor0.Controls.Add(this.labelGraphBoxNode05Place0);
            this.labelGraphBoxNode05Place0.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            this.labelGraphBoxNode05Place0.Font = new System.Drawing.Font(BasicFontName, 7 * MagnifFontSize);
            this.labelGraphBoxNode05Place0.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor0.Active == true)
            {
                this.labelGraphBoxNode05Place0.Enabled = true;
                this.labelGraphBoxNode05Place0.Text = PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation;
            }
            else
            {
                this.labelGraphBoxNode05Place0.Enabled = false;
                this.labelGraphBoxNode05Place0.Text = "";
            }

            if (GraphBoxNode05Sensor0 != null) GraphBoxNode05Sensor0.Dispose();
            this.GraphBoxNode05Sensor0 = new System.Windows.Forms.PictureBox();
            // The graph box is added to panelNode05 beside the side panel, at design X 80,
            // directly after the panel's 1 + 79.
            this.panelNode05.Controls.Add(this.GraphBoxNode05Sensor0);
            this.GraphBoxNode05Sensor0.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.GraphBoxNode05Sensor0.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            this.GraphBoxNode05Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GraphBoxNode05Sensor0.BackColor = Color.FromName("LightGray");

            // Enabled follows Active, the same as the labels above.
            this.GraphBoxNode05Sensor0.Enabled = PDAT_M1Parameter.Remote[5].Sensor0.Active;

            // The handler is attached only to the newly created box, so repeated builds never
            // stack handlers on one instance.
            this.GraphBoxNode05Sensor0.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxNode05Sensor0_Paint);

            this.GraphBoxNode05Sensor0.Visible = false;





            // Same layout as sensor 0, one row (99 design units) lower.
            if (panelGraphBoxNode05Sensor1 != null) panelGraphBoxNode05Sensor1.Dispose();
            this.panelGraphBoxNode05Sensor1 = new System.Windows.Forms.Panel();
            this.panelNode05.Controls.Add(this.panelGraphBoxNode05Sensor1);
            this.panelGraphBoxNode05Sensor1.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
            this.panelGraphBoxNode05Sensor1.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            if (PDAT_M1Parameter.Remote[5].Sensor1.Active == true)
            {
                this.panelGraphBoxNode05Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);
            }
            else
            {
                this.panelGraphBoxNode05Sensor1.BackColor = Color.FromName("LightGray");
            }
            this.panelGraphBoxNode05Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraphBoxNode05Sensor1.Visible = false;

            if (labelGraphBoxNode05Display1 != null) labelGraphBoxNode05Display1.Dispose();
            this.labelGraphBoxNode05Display1 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor1.Controls.Add(this.labelGraphBoxNode05Display1);
            this.labelGraphBoxNode05Display1.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            this.labelGraphBoxNode05Display1.Font = new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
            this.labelGraphBoxNode05Display1.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor1.Active == true)
            {
                this.labelGraphBoxNode05Display1.Enabled = true;
            }
            else
            {
                this.labelGraphBoxNode05Display1.Enabled = false;
            }
            this.labelGraphBoxNode05Display1.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode05Unit1 != null) labelGraphBoxNode05Unit1.Dispose();
            this.labelGraphBoxNode05Unit1 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor1.Controls.Add(this.labelGraphBoxNode05Unit1);
            this.labelGraphBoxNode05Unit1.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            this.labelGraphBoxNode05Unit1.Font = new System.Drawing.Font(BasicFontName, 7 * MagnifFontSize);
            this.labelGraphBoxNode05Unit1.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor1.Active == true)
            {
                this.labelGraphBoxNode05Unit1.Enabled = true;
                this.labelGraphBoxNode05Unit1.Text = PDAT_M1Parameter.Remote[5].Sensor1.Unit;
            }
            else
            {
                this.labelGraphBoxNode05Unit1.Enabled = false;
                this.labelGraphBoxNode05Unit1.Text = "";
            }

            if (labelGraphBoxNode05Place1 != null) labelGraphBoxNode05Place1.Dispose();
            this.labelGraphBoxNode05Place1 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor1.Controls.Add(this.labelGraphBoxNode05Place1);
            this.labelGraphBoxNode05Place1.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            this.labelGraphBoxNode05Place1.Font = new System.Drawing.Font(BasicFontName, 7 * MagnifFontSize);
            this.labelGraphBoxNode05Place1.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor1.Active == true)
            {
                this.labelGraphBoxNode05Place1.Enabled = true;
                this.labelGraphBoxNode05Place1.Text = PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation;
            }
            else
            {
                this.labelGraphBoxNode05Place1.Enabled = false;
                this.labelGraphBoxNode05Place1.Text = "";
            }

            if (GraphBoxNode05Sensor1 != null) GraphBoxNode05Sensor1.Dispose();
            this.GraphBoxNode05Sensor1 = new System.Windows.Forms.PictureBox();
            this.panelNode05.Controls.Add(this.GraphBoxNode05Sensor1);
            this.GraphBoxNode05Sensor1.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
            this.GraphBoxNode05Sensor1.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            this.GraphBoxNode05Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GraphBoxNode05Sensor1.BackColor = Color.FromName("LightGray");

            this.GraphBoxNode05Sensor1.Enabled = PDAT_M1Parameter.Remote[5].Sensor1.Active;

            this.GraphBoxNode05Sensor1.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxNode05Sensor1_Paint);

            this.GraphBoxNode05Sensor1.Visible = false;




            // Third row, two rows below sensor 0.
            if (panelGraphBoxNode05Sensor2 != null) panelGraphBoxNode05Sensor2.Dispose();
            this.panelGraphBoxNode05Sensor2 = new System.Windows.Forms.Panel();
            this.panelNode05.Controls.Add(this.panelGraphBoxNode05Sensor2);
            this.panelGraphBoxNode05Sensor2.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
            this.panelGraphBoxNode05Sensor2.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            if (PDAT_M1Parameter.Remote[5].Sensor2.Active == true)
            {
                this.panelGraphBoxNode05Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
            }
            else
            {
                this.panelGraphBoxNode05Sensor2.BackColor = Color.FromName("LightGray");
            }
            this.panelGraphBoxNode05Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraphBoxNode05Sensor2.Visible = false;

            if (labelGraphBoxNode05Display2 != null) labelGraphBoxNode05Display2.Dispose();
            this.labelGraphBoxNode05Display2 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor2.Controls.Add(this.labelGraphBoxNode05Display2);
            this.labelGraphBoxNode05Display2.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            this.labelGraphBoxNode05Display2.Font = new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
            this.labelGraphBoxNode05Display2.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor2.Active == true)
            {
                this.labelGraphBoxNode05Display2.Enabled = true;
            }
            else
            {
                this.labelGraphBoxNode05Display2.Enabled = false;
            }
            this.labelGraphBoxNode05Display2.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode05Unit2 != null) labelGraphBoxNode05Unit2.Dispose();
            this.labelGraphBoxNode05Unit2 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor2.Controls.Add(this.labelGraphBoxNode05Unit2);
            this.labelGraphBoxNode05Unit2.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            this.labelGraphBoxNode05Unit2.Font = new System.Drawing.Font(BasicFontName, 7 * MagnifFontSize);
            this.labelGraphBoxNode05Unit2.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor2.Active == true)
            {
                this.labelGraphBoxNode05Unit2.Enabled = true;
                this.labelGraphBoxNode05Unit2.Text = PDAT_M1Parameter.Remote[5].Sensor2.Unit;
            }
            else
            {
                this.labelGraphBoxNode05Unit2.Enabled = false;
                this.labelGraphBoxNode05Unit2.Text = "";
            }

            if (labelGraphBoxNode05Place2 != null) labelGraphBoxNode05Place2.Dispose();
            this.labelGraphBoxNode05Place2 = new System.Windows.Forms.Label();
            this.panelGraphBoxNode05Sensor2.Controls.Add(this.labelGraphBoxNode05Place2);
            this.labelGraphBoxNode05Place2.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
            this.labelGraphBoxNode05Place2.Font = new System.Drawing.Font(BasicFontName, 7 * MagnifFontSize);
            this.labelGraphBoxNode05Place2.AutoSize = true;

            if (PDAT_M1Parameter.Remote[5].Sensor2.Active == true)
            {
                this.labelGraphBoxNode05Place2.Enabled = true;
                this.labelGraphBoxNode05Place2.Text = PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation;
            }
            else
            {
                this.labelGraphBoxNode05Place2.Enabled = false;
                this.labelGraphBoxNode05Place2.Text = "";
            }

            if (GraphBoxNode05Sensor2 != null) GraphBoxNode05Sensor2.Dispose();
            this.GraphBoxNode05Sensor2 = new System.Windows.Forms.PictureBox();
            this.panelNode05.Controls.Add(this.GraphBoxNode05Sensor2);
            this.GraphBoxNode05Sensor2.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
            this.GraphBoxNode05Sensor2.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
            this.GraphBoxNode05Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GraphBoxNode05Sensor2.BackColor = Color.FromName("LightGray");

            this.GraphBoxNode05Sensor2.Enabled = PDAT_M1Parameter.Remote[5].Sensor2.Active;

            this.GraphBoxNode05Sensor2.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxNode05Sensor2_Paint);

            this.GraphBoxNode05Sensor2.Visible = false;

        }


        /// <summary>
        /// GraphBoxNode5_Paintイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GraphBoxNode05Sensor0_Paint(object sender, PaintEventArgs e)
        {
            // GraphBoxNode5の描画
            if ((PDAT_M1Parameter.Remote[5].Sensor0.Active == true) && (GraphBoxNode05Sensor0.Visible == true))
            {
                // Limits are drawn before the data, so the trace lies on top of the limit lines.
                // While the sensor is inactive or the box is hidden, nothing is drawn and only the
                // LightGray background shows.
                Graphics g = e.Graphics;
                Draw_LimitGraphBoxNode05Sensor(g, 0);
                Draw_GraphBoxNode05Sensor(g, 0);
            }
        }


        /// <summary>
        /// Repeats the sensor 0 handler with the sensor 1 fields and graph number 1.
        /// </summary>
        private void GraphBoxNode05Sensor1_Paint(object sender, PaintEventArgs e)
        {
            // GraphBoxNode5の描画
            if ((PDAT_M1Parameter.Remote[5].Sensor1.Active == true) && (GraphBoxNode05Sensor1.Visible == true))
            {
                Graphics g = e.Graphics;
                Draw_LimitGraphBoxNode05Sensor(g, 1);
                Draw_GraphBoxNode05Sensor(g, 1);
            }
        }

        /// <summary>
        /// Repeats the sensor 0 handler with the sensor 2 fields and graph number 2.
        /// </summary>
        private void GraphBoxNode05Sensor2_Paint(object sender, PaintEventArgs e)
        {
            // GraphBoxNode5の描画
            if ((PDAT_M1Parameter.Remote[5].Sensor2.Active == true) && (GraphBoxNode05Sensor2.Visible == true))
            {
                Graphics g = e.Graphics;
                Draw_LimitGraphBoxNode05Sensor(g, 2);
                Draw_GraphBoxNode05Sensor(g, 2);
            }
        }


        /// <summary>
        /// フィールドグラフボックスノード5リミット値の描画
        /// </summary>
        /// <param name="g"></param>
        private void Draw_LimitGraphBoxNode05Sensor(Graphics g, int GraphNumber)
        {
            double Dif;
            double DifLow;
            int Y;
            Pen dp;

            // GraphNumber selects sensor 0, 1 or 2 together with its own S0Y, S1Y or S2Y scale;
            // any other value draws nothing.
            switch (GraphNumber)
            {

                case 0:
                    Dif = (PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin);       // float -> double

                    DifLow = (PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin);
                    // Y counts up from the box bottom: the bottom edge is DisplayMin, and each
                    // unit above it rises by the sensor's Y scale. With MagnifYMainWindow 1,
                    // DisplayMin 0, PermittedMax 80 and S0Y 1.0, the line lands at 99 - 80 = 19. A
                    // limit below DisplayMin falls under the bottom edge and is not seen.
                    Y = (int)(99 * MagnifYMainWindow) - (int)(Dif * PDAT_M1Parameter.Rect[5].S0Y);
                    dp = new Pen(Color.FromName("Red"));
                    // The line spans the full design width of 553, the same width as the graph
                    // box.
                    g.DrawLine(dp, 0, Y, (int)(553 * MagnifXMainWindow), Y);          //上限（High）
                    Y = (int)(99 * MagnifYMainWindow) - (int)(DifLow * PDAT_M1Parameter.Rect[5].S0Y);
                    // The low limit color comes from ColorNodeGraphBoxNodeLowLimit, while the high
                    // limit is always red.
                    dp = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(dp, 0, Y, (int)(553 * MagnifXMainWindow), Y);          //下限（Low）
                    break;

                case 1:
                    Dif = (PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin);// float -> double
                    DifLow = (PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin);
                    Y = (int)(99 * MagnifYMainWindow) - (int)(Dif * PDAT_M1Parameter.Rect[5].S1Y);
                    dp = new Pen(Color.FromName("Red"));
                    g.DrawLine(dp, 0, Y, (int)(553 * MagnifXMainWindow), Y);          //上限（High）
                    Y = (int)(99 * MagnifYMainWindow) - (int)(DifLow * PDAT_M1Parameter.Rect[5].S1Y);
                    dp = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(dp, 0, Y, (int)(553 * MagnifXMainWindow), Y);          //下限（Low）
                    break;

                case 2:
                    Dif = (PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin);// float -> double
                    DifLow = (PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin);
                    Y = (int)(99 * MagnifYMainWindow) - (int)(Dif * PDAT_M1Parameter.Rect[5].S2Y);
                    dp = new Pen(Color.FromName("Red"));
                    g.DrawLine(dp, 0, Y, (int)(553 * MagnifXMainWindow), Y);          //上限（High）
                    Y = (int)(99 * MagnifYMainWindow) - (int)(DifLow * PDAT_M1Parameter.Rect[5].S2Y);
                    dp = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(dp, 0, Y, (int)(553 * MagnifXMainWindow), Y);          //下限（Low）
                    break;
            }
        }


        /// <summary>
        /// フィールドグラフボックスノード5のデータの描画
        /// </summary>
        /// <param name="g"></param>
        private void Draw_GraphBoxNode05Sensor(Graphics g, int GraphNumber)
        {
            double Dif = 0;
            int n = 0;

            int src;

            // src is clamped to at least 1, so DrawLines always gets at least two points; it
            // throws with fewer than two.
            if (PDAT_M1Parameter.Remote[5].CurrentPosition < 1) src = 1;
            else src = PDAT_M1Parameter.Remote[5].CurrentPosition;

            // This is the bottom of the box in pixels; plotted values rise from here.
            int GraphBoxY = (int)(99 * MagnifYMainWindow);

            Pen dp;
            Point[] Point;
            switch (GraphNumber)
            {

                case 0:
                    dp = new Pen(Color.FromName(ColorNodeGraph0));
                    // Points cover indices n..src inclusive, so CalculatedData0 must hold at least
                    // src + 1 entries or the loop throws.
                    Point = new Point[src - n + 1];
                    for (int i = n; i <= src; i++)
                    {
                        Dif = PDAT_M1Parameter.Data[5].CalculatedData0[i] - PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin;        // float -> double

                        // X is the sample index times S0X. With S0X 0.5, sample 200 lands at x
                        // 100.
                        double Da = (double)i * PDAT_M1Parameter.Rect[5].S0X;

                        Point[i - n].X = (int)(Da);
                        // Y uses the same bottom-up mapping as the limit lines, so the trace and
                        // the limits share one scale.
                        Da = PDAT_M1Parameter.Rect[5].S0Y * Dif;
                        Point[i - n].Y = GraphBoxY - (int)(Da);
                    }
                    g.DrawLines(dp, Point);
                    break;

                case 1:
                    // Sensor 1 uses a fixed green pen; sensors 0 and 2 take their color from the
                    // ColorNodeGraph fields.
                    dp = new Pen(Color.FromName("Green"));
                    Point = new Point[src - n + 1];
                    for (int i = n; i <= src; i++)
                    {
                        Dif = PDAT_M1Parameter.Data[5].CalculatedData1[i] - PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin;

                        double Da = (double)i * PDAT_M1Parameter.Rect[5].S1X;

                        Point[i - n].X = (int)(Da);
                        Da = PDAT_M1Parameter.Rect[5].S1Y * Dif;
                        Point[i - n].Y = GraphBoxY - (int)(Da);
                    }
                    g.DrawLines(dp, Point);
                    break;

                case 2:
                    dp = new Pen(Color.FromName(ColorNodeGraph2));
                    Point = new Point[src - n + 1];
                    for (int i = n; i <= src; i++)
                    {
                        Dif = PDAT_M1Parameter.Data[5].CalculatedData2[i] - PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin;

                        double Da = (double)i * PDAT_M1Parameter.Rect[5].S2X;

                        Point[i - n].X = (int)(Da);
                        Da = PDAT_M1Parameter.Rect[5].S2Y * Dif;
                        Point[i - n].Y = GraphBoxY - (int)(Da);
                    }
                    g.DrawLines(dp, Point);
                    break;
            }
        }


        /// <summary>
        /// フィールドグラフボックスノード5のデータ表示
        /// </summary>
        private void Show_GraphBoxNode05Sensor()
        {
            // Visible is set before drawing so the Visible check in the paint handlers passes on
            // later repaints.
            labelGraphBoxNode05Sensor.Visible = true;

            GraphBoxNode05Sensor0.Visible = true;
            panelGraphBoxNode05Sensor0.Visible = true;
            if (PDAT_M1Parameter.Remote[5].Sensor0.Active == true)
            {
                // This draws once, immediately, through CreateGraphics. That drawing is not kept,
                // so later repaints come from the Paint handlers. Clearing to LightGray matches
                // the box BackColor and wipes the previous trace.
                Graphics g = GraphBoxNode05Sensor0.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode05Sensor(g, 0);
                Draw_GraphBoxNode05Sensor(g, 0);
                g.Dispose();
            }

            // Same sequence for sensor 1; an inactive sensor is made visible but left undrawn.
            GraphBoxNode05Sensor1.Visible = true;
            panelGraphBoxNode05Sensor1.Visible = true;
            if (PDAT_M1Parameter.Remote[5].Sensor1.Active == true)
            {
                Graphics g = GraphBoxNode05Sensor1.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode05Sensor(g, 1);
                Draw_GraphBoxNode05Sensor(g, 1);
                g.Dispose();
            }

            GraphBoxNode05Sensor2.Visible = true;
            panelGraphBoxNode05Sensor2.Visible = true;
            if (PDAT_M1Parameter.Remote[5].Sensor2.Active == true)
            {
                Graphics g = GraphBoxNode05Sensor2.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode05Sensor(g, 2);
                Draw_GraphBoxNode05Sensor(g, 2);
                g.Dispose();
            }
        }


        /// <summary>
        /// フィールドグラフボックスノード5の非表示
        /// </summary>
        private void Erase_GraphBoxNode05Sensor()
        {
            // This only hides the controls; they remain, and Show_GraphBoxNode05Sensor can display
            // them again without a rebuild.
            labelGraphBoxNode05Sensor.Visible = false;
            GraphBoxNode05Sensor0.Visible = false;
            panelGraphBoxNode05Sensor0.Visible = false;
            GraphBoxNode05Sensor1.Visible = false;
            panelGraphBoxNode05Sensor1.Visible = false;
            GraphBoxNode05Sensor2.Visible = false;
            panelGraphBoxNode05Sensor2.Visible = false;
        }


        /// <summary>
        /// フィールドグラフボックスノード5の上限値の表示
        /// </summary>
        private void Creat_labelPermitMax05()
        {
            // Same dispose-and-replace pattern as the graph rows. The label shows the upper limit
            // of whichever sensor DispSensor selects.
            if (labelPermitMax05 != null) labelPermitMax05.Dispose();
            this.labelPermitMax05 = new System.Windows.Forms.Label();
            this.panelNode05.Controls.Add(this.labelPermitMax05);
            this.labelPermitMax05.Location = new System.Drawing.Point((int)(220 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
            this.labelPermitMax05.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            this.labelPermitMax05.AutoSize = true;
            // A DispSensor value outside 0 to 2 leaves the text empty.
            switch (PDAT_M1Parameter.Remote[5].DispSensor)
            {
                case 0:
                    // The kind-specific format receives the limit as argument 0 and the unit as
                    // argument 1. The prefix is joined in front of the format string, so it must
                    // not contain braces.
                    labelPermitMax05.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                    break;
                case 1:
                    labelPermitMax05.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
                    break;
                case 2:
                    labelPermitMax05.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
                    break;
            }
            this.labelPermitMax05.Visible = true;
        }


        /// <summary>
        /// フィールドグラフボックスノード5の下限値の表示
        /// </summary>
        private void Creat_labelPermitMin05()
        {
            if (labelPermitMin05 != null) labelPermitMin05.Dispose();
            this.labelPermitMin05 = new System.Windows.Forms.Label();
            this.panelNode05.Controls.Add(this.labelPermitMin05);
            this.labelPermitMin05.Location = new System.Drawing.Point((int)(420 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
            this.labelPermitMin05.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            this.labelPermitMin05.AutoSize = true;
            // Same selection by DispSensor as the upper limit label; other values leave the text
            // empty.
            switch (PDAT_M1Parameter.Remote[5].DispSensor)
            {
                case 0:
                    // The lower limit uses the same kind-specific format, with PermittedMin as
                    // argument 0.
                    labelPermitMin05.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                    break;
                case 1:
                    labelPermitMin05.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
                    break;
                case 2:
                    labelPermitMin05.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
                    break;
            }
            this.labelPermitMin05.Visible = true;
        }


        /// <summary>
        /// フィールドグラフボックスノード5のスケールの最大値
        /// </summary>
        private void Creat_labelYDispMax05()
        {
            // Shows DisplayMax of the sensor chosen by DispSensor, placed just above the top edge
            // of the first graph row.
            if (labelYDispMax05 != null) labelYDispMax05.Dispose();
            this.labelYDispMax05 = new System.Windows.Forms.Label();
            this.panelNode05.Controls.Add(this.labelYDispMax05);
            this.labelYDispMax05.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(18 * MagnifYMainWindow));
            this.labelYDispMax05.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            this.labelYDispMax05.AutoSize = true;
            switch (PDAT_M1Parameter.Remote[5].DispSensor)
            {
                case 0:
                    labelYDispMax05.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                    break;
                case 1:
                    labelYDispMax05.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
                    break;
                case 2:
                    labelYDispMax05.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
                    break;
            }

            this.labelYDispMax05.Visible = true;
        }

    }
}
