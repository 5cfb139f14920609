/*
 * Builds and draws the graph-screen display for remote node 7, which has three sensor rows
 * numbered 0, 1 and 2. Creat_GraphBoxNode07Sensor builds each row inside panelNode07 and hides it:
 * a colored side panel holding value, unit and location labels, plus a PictureBox for the
 * waveform. Show_GraphBoxNode07Sensor reveals the rows and draws them at once, the Paint handlers
 * redraw them on later repaints, and Erase_GraphBoxNode07Sensor hides them again. Both drawing
 * paths call the limit-line method before the waveform method and read their values, scales and
 * sample positions from PDAT_M1Parameter. The three Creat_label methods build caption labels for
 * whichever sensor Remote[7].DispSensor selects. The creation methods must run before Show or
 * Erase, because those two methods dereference the control fields directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
  public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
  {
    #region CONST & VARIABLE DEFINE

    //ボタンに表示されているセンサ名称
    private const string NameNodebuttonSensor = "---";
    //ノードグラフの許容下限値(Warning)表示の色
    //ノードグラフの波形表示の色
    private const string ColorNodeGraph0 = "Black";
    /// <summary>
    /// Pen colors are resolved by name through Color.FromName. Row 0 uses ColorNodeGraph0, row 1
    /// uses a literal "Green", and row 2 uses this value.
    /// </summary>
    private const string ColorNodeGraph2 = "Blue";
    //ノードグラフ　数値表示の文字サイズ
    private const float FontSizelabelGraphBoxNodeDisplay = 22f;

    //グラフ表示　0、1、2番目のセンサ　パネル
    private System.Windows.Forms.Panel panelNode07;
    //許容上限表示ラベル
    private Label labelPermitMax07;
    //許容下限表示ラベル
    private Label labelPermitMin07;
    //グラフ最大値表示ラベル
    private Label labelYDispMax07;

    //グラフ表示用ラベル
    private Label labelGraphBoxNode07Sensor;

    //グラフ表示用パネル
    private Panel panelGraphBoxNode07Sensor0;
    /// <summary>
    /// All three side panels share the same size and child layout and differ only in their vertical
    /// offset (20, 119 or 218 base units).
    /// </summary>
    private Panel panelGraphBoxNode07Sensor1;
    private Panel panelGraphBoxNode07Sensor2;

    //グラフ表示用ピクチャボックス
    private PictureBox GraphBoxNode07Sensor0;
    /// <summary>
    /// Each PictureBox is subscribed to its own Paint handler when it is created, and it holds the
    /// waveform and limit lines for its row.
    /// </summary>
    private PictureBox GraphBoxNode07Sensor1;
    private PictureBox GraphBoxNode07Sensor2;

    //ノードグラフ用ラベル
    private Label labelGraphBoxNode07Display0;
    private Label labelGraphBoxNode07Display1;
    private Label labelGraphBoxNode07Display2;

    /// <summary>
    /// Unit labels stay empty for inactive sensors, so an inactive row shows no unit.
    /// </summary>
    private Label labelGraphBoxNode07Unit0;
    private Label labelGraphBoxNode07Unit1;
    private Label labelGraphBoxNode07Unit2;

    /// <summary>
    /// Location labels show the sensor's SensorLocation when the sensor is active, and an empty
    /// string otherwise.
    /// </summary>
    private Label labelGraphBoxNode07Place0;
    private Label labelGraphBoxNode07Place1;
    private Label labelGraphBoxNode07Place2;
    #endregion

    #region グラフ/センサ表示（グラフ画面）
    //========================================
    //　関　数　名: Creat_GraphBoxNode07Sensor
    //
    //　機　　　能：グラフ表示するラベル、パネル、ピクチャボックスの作成
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Creat_GraphBoxNode07Sensor()
    {
      //ラベル、パネル、ピクチャボックスの作成
      if (panelGraphBoxNode07Sensor0 != null)
      {
        // Disposing the old panel also disposes its child labels and removes it from panelNode07.
        // Without this step, calling the method again would leave the earlier controls stacked
        // under the new ones.
        panelGraphBoxNode07Sensor0.Dispose();
      }
      this.panelGraphBoxNode07Sensor0 = new Panel();
      // Child coordinates are relative to panelNode07, so the whole block moves with that panel.
      this.panelNode07.Controls.Add(this.panelGraphBoxNode07Sensor0);
      // Base units are scaled by the window magnification and truncated. For example, with
      // MagnifXMainWindow 1.5 the x position becomes (int)1.5 = 1 and the width becomes (int)118.5
      // = 118. Each row is 99 units tall and the rows start at 20, 119 and 218, so they touch
      // without any gap.
      this.panelGraphBoxNode07Sensor0.Location = new Point((int)(1f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
      this.panelGraphBoxNode07Sensor0.Size = new Size((int)(79f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
      // An active sensor's panel takes the color chosen for its Kind, and an inactive one stays
      // LightGray, so the color also signals whether the sensor is in use.
      this.panelGraphBoxNode07Sensor0.BackColor = PDAT_M1Parameter.Remote[7].Sensor0.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind) : Color.FromName("LightGray");
      this.panelGraphBoxNode07Sensor0.BorderStyle = BorderStyle.FixedSingle;
      // The row is created hidden, and only Show_GraphBoxNode07Sensor makes it visible.
      this.panelGraphBoxNode07Sensor0.Visible = false;
      if (labelGraphBoxNode07Display0 != null)
      {
        labelGraphBoxNode07Display0.Dispose();
      }
      this.labelGraphBoxNode07Display0 = new Label();
      this.panelGraphBoxNode07Sensor0.Controls.Add(this.labelGraphBoxNode07Display0);
      this.labelGraphBoxNode07Display0.Location = new Point((int)(2f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
      // The value font scales with MagnifFontSize. For example, 22 × 1.5 gives a 33-point bold
      // font.
      this.labelGraphBoxNode07Display0.Font = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
      this.labelGraphBoxNode07Display0.AutoSize = true;
      this.labelGraphBoxNode07Display0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
      // The value label starts with the "---" placeholder until some other code writes a reading
      // into it.
      this.labelGraphBoxNode07Display0.Text = NameNodebuttonSensor;
      if (labelGraphBoxNode07Unit0 != null)
      {
        labelGraphBoxNode07Unit0.Dispose();
      }
      this.labelGraphBoxNode07Unit0 = new Label();
      this.panelGraphBoxNode07Sensor0.Controls.Add(this.labelGraphBoxNode07Unit0);
      this.labelGraphBoxNode07Unit0.Location = new Point((int)(50f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
      this.labelGraphBoxNode07Unit0.Font = new Font(BasicFontName, 7f * MagnifFontSize);
      this.labelGraphBoxNode07Unit0.AutoSize = true;
      this.labelGraphBoxNode07Unit0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
      // The unit text follows the sensor's active flag; an inactive sensor gets an empty string.
      this.labelGraphBoxNode07Unit0.Text = PDAT_M1Parameter.Remote[7].Sensor0.Active ? PDAT_M1Parameter.Remote[7].Sensor0.Unit : "";
      if (labelGraphBoxNode07Place0 != null)
      {
        labelGraphBoxNode07Place0.Dispose();
      }
      this.labelGraphBoxNode07Place0 = new Label();
      this.panelGraphBoxNode07Sensor0.Controls.Add(this.labelGraphBoxNode07Place0);
      this.labelGraphBoxNode07Place0.Location = new Point((int)(1f * MagnifXMainWindow), (int)(65f * MagnifYMainWindow));
      this.labelGraphBoxNode07Place0.Font = new Font(BasicFontName, 7f * MagnifFontSize);
      this.labelGraphBoxNode07Place0.AutoSize = true;
      this.labelGraphBoxNode07Place0.Text = PDAT_M1Parameter.Remote[7].Sensor0.Active ? PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation : "";

      // The old picture box is disposed for the same reason as the panel. Because the Paint
      // subscription was made on that old instance, it goes away with it.
      if (GraphBoxNode07Sensor0 != null)
      {
        GraphBoxNode07Sensor0.Dispose();
      }
      // The box starts at x 80, which is the panel's x of 1 plus its width of 79, so the box sits
      // flush against the panel's right edge.
      this.GraphBoxNode07Sensor0 = new PictureBox();
      this.panelNode07.Controls.Add(this.GraphBoxNode07Sensor0);
      this.GraphBoxNode07Sensor0.Location = new Point((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
      // The drawing methods use the same 553 × 99 base size as their plot width and baseline, so
      // changing the size here without changing it there misplaces the lines.
      this.GraphBoxNode07Sensor0.Size = new Size((int)(553f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
      this.GraphBoxNode07Sensor0.BorderStyle = BorderStyle.FixedSingle;
      this.GraphBoxNode07Sensor0.BackColor = Color.FromName("LightGray");
      this.GraphBoxNode07Sensor0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
      // Repaints of this box are routed to the row-0 handler, which redraws the limits and the
      // waveform.
      this.GraphBoxNode07Sensor0.Paint += new PaintEventHandler(GraphBoxNode07Sensor0_Paint);
      this.GraphBoxNode07Sensor0.Visible = false;

      // Row 1 repeats the row-0 construction against Sensor1, one row lower at y 119.
      if (panelGraphBoxNode07Sensor1 != null)
      {
        panelGraphBoxNode07Sensor1.Dispose();
      }
      this.panelGraphBoxNode07Sensor1 = new Panel();
      this.panelNode07.Controls.Add(this.panelGraphBoxNode07Sensor1);
      this.panelGraphBoxNode07Sensor1.Location = new Point((int)(1f * MagnifXMainWindow), (int)(119f * MagnifYMainWindow));
      this.panelGraphBoxNode07Sensor1.Size = new Size((int)(79f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
      this.panelGraphBoxNode07Sensor1.BackColor = PDAT_M1Parameter.Remote[7].Sensor1.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind) : Color.FromName("LightGray");
      this.panelGraphBoxNode07Sensor1.BorderStyle = BorderStyle.FixedSingle;
      this.panelGraphBoxNode07Sensor1.Visible = false;
      if (labelGraphBoxNode07Display1 != null)
      {
        labelGraphBoxNode07Display1.Dispose();
      }
      this.labelGraphBoxNode07Display1 = new Label();
      this.panelGraphBoxNode07Sensor1.Controls.Add(this.labelGraphBoxNode07Display1);
      this.labelGraphBoxNode07Display1.Location = new Point((int)(2f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
      this.labelGraphBoxNode07Display1.Font = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
      this.labelGraphBoxNode07Display1.AutoSize = true;
      this.labelGraphBoxNode07Display1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
      this.labelGraphBoxNode07Display1.Text = NameNodebuttonSensor;
      if (labelGraphBoxNode07Unit1 != null)
      {
        labelGraphBoxNode07Unit1.Dispose();
      }
      this.labelGraphBoxNode07Unit1 = new Label();
      this.panelGraphBoxNode07Sensor1.Controls.Add(this.labelGraphBoxNode07Unit1);
      this.labelGraphBoxNode07Unit1.Location = new Point((int)(50f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
      this.labelGraphBoxNode07Unit1.Font = new Font(BasicFontName, 7f * MagnifFontSize);
      this.labelGraphBoxNode07Unit1.AutoSize = true;
      this.labelGraphBoxNode07Unit1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
      this.labelGraphBoxNode07Unit1.Text = PDAT_M1Parameter.Remote[7].Sensor1.Active ? PDAT_M1Parameter.Remote[7].Sensor1.Unit : "";
      if (labelGraphBoxNode07Place1 != null)
      {
        labelGraphBoxNode07Place1.Dispose();
      }
      this.labelGraphBoxNode07Place1 = new Label();
      this.panelGraphBoxNode07Sensor1.Controls.Add(this.labelGraphBoxNode07Place1);
      this.labelGraphBoxNode07Place1.Location = new Point((int)(1f * MagnifXMainWindow), (int)(65f * MagnifYMainWindow));
      this.labelGraphBoxNode07Place1.Font = new Font(BasicFontName, 7f * MagnifFontSize);
      this.labelGraphBoxNode07Place1.AutoSize = true;
      this.labelGraphBoxNode07Place1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
      this.labelGraphBoxNode07Place1.Text = PDAT_M1Parameter.Remote[7].Sensor1.Active ? PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation : "";
      if (GraphBoxNode07Sensor1 != null)
      {
        GraphBoxNode07Sensor1.Dispose();
      }
      this.GraphBoxNode07Sensor1 = new PictureBox();
      this.panelNode07.Controls.Add(this.GraphBoxNode07Sensor1);
      this.GraphBoxNode07Sensor1.Location = new Point((int)(80f * MagnifXMainWindow), (int)(119f * MagnifYMainWindow));
      this.GraphBoxNode07Sensor1.Size = new Size((int)(553f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
      this.GraphBoxNode07Sensor1.BorderStyle = BorderStyle.FixedSingle;
      this.GraphBoxNode07Sensor1.BackColor = Color.FromName("LightGray");
      this.GraphBoxNode07Sensor1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
      this.GraphBoxNode07Sensor1.Paint += new PaintEventHandler(GraphBoxNode07Sensor1_Paint);
      this.GraphBoxNode07Sensor1.Visible = false;
      // Row 2 repeats the same construction against Sensor2 at y 218.
      if (panelGraphBoxNode07Sensor2 != null)
      {
        panelGraphBoxNode07Sensor2.Dispose();
      }
      this.panelGraphBoxNode07Sensor2 = new Panel();
      this.panelNode07.Controls.Add(this.panelGraphBoxNode07Sensor2);
      this.panelGraphBoxNode07Sensor2.Location = new Point((int)(1f * MagnifXMainWindow), (int)(218f * MagnifYMainWindow));
      this.panelGraphBoxNode07Sensor2.Size = new Size((int)(79f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
      this.panelGraphBoxNode07Sensor2.BackColor = PDAT_M1Parameter.Remote[7].Sensor2.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind) : Color.FromName("LightGray");
      this.panelGraphBoxNode07Sensor2.BorderStyle = BorderStyle.FixedSingle;
      this.panelGraphBoxNode07Sensor2.Visible = false;
      if (labelGraphBoxNode07Display2 != null)
      {
        labelGraphBoxNode07Display2.Dispose();
      }
      this.labelGraphBoxNode07Display2 = new Label();
      this.panelGraphBoxNode07Sensor2.Controls.Add(this.labelGraphBoxNode07Display2);
      this.labelGraphBoxNode07Display2.Location = new Point((int)(2f * MagnifXMainWindow), (int)(10f * MagnifYMainWindow));
      this.labelGraphBoxNode07Display2.Font = new Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, FontStyle.Bold);
      this.labelGraphBoxNode07Display2.AutoSize = true;
      this.labelGraphBoxNode07Display2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;
      this.labelGraphBoxNode07Display2.Text = NameNodebuttonSensor;
      if (labelGraphBoxNode07Unit2 != null)
      {
        labelGraphBoxNode07Unit2.Dispose();
      }
      this.labelGraphBoxNode07Unit2 = new Label();
      this.panelGraphBoxNode07Sensor2.Controls.Add(this.labelGraphBoxNode07Unit2);
      this.labelGraphBoxNode07Unit2.Location = new Point((int)(50f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
      this.labelGraphBoxNode07Unit2.Font = new Font(BasicFontName, 7f * MagnifFontSize);
      this.labelGraphBoxNode07Unit2.AutoSize = true;
      this.labelGraphBoxNode07Unit2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;
      this.labelGraphBoxNode07Unit2.Text = PDAT_M1Parameter.Remote[7].Sensor2.Active ? PDAT_M1Parameter.Remote[7].Sensor2.Unit : "";
      if (labelGraphBoxNode07Place2 != null)
      {
        labelGraphBoxNode07Place2.Dispose();
      }
      this.labelGraphBoxNode07Place2 = new Label();
      this.panelGraphBoxNode07Sensor2.Controls.Add(this.labelGraphBoxNode07Place2);
      this.labelGraphBoxNode07Place2.Location = new Point((int)(1f * MagnifXMainWindow), (int)(65f * MagnifYMainWindow));
      this.labelGraphBoxNode07Place2.Font = new Font(BasicFontName, 7f * MagnifFontSize);
      this.labelGraphBoxNode07Place2.AutoSize = true;
      this.labelGraphBoxNode07Place2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;
      this.labelGraphBoxNode07Place2.Text = PDAT_M1Parameter.Remote[7].Sensor2.Active ? PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation : "";
      if (GraphBoxNode07Sensor2 != null)
      {
        GraphBoxNode07Sensor2.Dispose();
      }
      this.GraphBoxNode07Sensor2 = new PictureBox();
      this.panelNode07.Controls.Add(this.GraphBoxNode07Sensor2);
      // The x position of 80 again places the box right after the side panel of width 79.
      this.GraphBoxNode07Sensor2.Location = new Point((int)(80f * MagnifXMainWindow), (int)(218f * MagnifYMainWindow));
      this.GraphBoxNode07Sensor2.Size = new Size((int)(553f * MagnifXMainWindow), (int)(99f * MagnifYMainWindow));
      this.GraphBoxNode07Sensor2.BorderStyle = BorderStyle.FixedSingle;
      this.GraphBoxNode07Sensor2.BackColor = Color.FromName("LightGray");
      this.GraphBoxNode07Sensor2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;
      this.GraphBoxNode07Sensor2.Paint += new PaintEventHandler(GraphBoxNode07Sensor2_Paint);
      this.GraphBoxNode07Sensor2.Visible = false;
    }

    //========================================
    //　関　数　名: GraphBoxNode07Sensor_Paint
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void GraphBoxNode07Sensor0_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
    {
      // The GraphNumber value selects the sensor branch inside both drawing methods.
      short GraphNumber = 0;

      // Nothing is drawn for an inactive sensor or a hidden box, so the box shows only its
      // LightGray background.
      if ((PDAT_M1Parameter.Remote[7].Sensor0.Active) && (GraphBoxNode07Sensor0.Visible == true))
      {
        Graphics g = e.Graphics;
        // The limit lines are drawn first so that the waveform is painted over them wherever the
        // two overlap.
        Draw_LimitGraphBoxNode07Sensor(g, GraphNumber);
        Draw_GraphBoxNode07Sensor(g, GraphNumber);
      }
    }

    //========================================
    //　関　数　名: GraphBoxNode07Sensor_Paint
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void GraphBoxNode07Sensor1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
    {
      // Same as the row-0 handler, but it selects sensor 1.
      short GraphNumber = 1;

      if ((PDAT_M1Parameter.Remote[7].Sensor1.Active) && (GraphBoxNode07Sensor1.Visible == true))
      {
        Graphics g = e.Graphics;
        Draw_LimitGraphBoxNode07Sensor(g, GraphNumber);
        Draw_GraphBoxNode07Sensor(g, GraphNumber);
      }
    }

    //========================================
    //　関　数　名: GraphBoxNode07Sensor_Paint
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void GraphBoxNode07Sensor2_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
    {
      // Same as the row-0 handler, but it selects sensor 2.
      short GraphNumber = 2;

      if ((PDAT_M1Parameter.Remote[7].Sensor2.Active) && (GraphBoxNode07Sensor2.Visible == true))
      {
        Graphics g = e.Graphics;
        Draw_LimitGraphBoxNode07Sensor(g, GraphNumber);
        Draw_GraphBoxNode07Sensor(g, GraphNumber);
      }
    }

    //========================================
    //　関　数　名: Draw_LimitGraphBoxNode07Sensor
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Draw_LimitGraphBoxNode07Sensor(Graphics g, int GraphNumber)
    {
      // V1 and V2 hold how far the permitted maximum and minimum lie above DisplayMin, in sensor
      // units.
      double V1 = 0;
      double V2 = 0;
      int i;
      Pen p;

      // A GraphNumber outside the range 0 to 2 matches no case, and nothing is drawn.
      switch (GraphNumber)
      {
        case 0:
          V1 = PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin;
          V2 = PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin;

          // The pixel row is the box bottom minus the offset times the vertical scale, because GDI
          // y grows downward. For example, with MagnifY 1, PermittedMax 80, DisplayMin 0 and S0Y
          // 1.0, i = 99 − 80 = 19. Limits outside the display range produce rows outside the box
          // and are not seen.
          i = (int)(99f * MagnifYMainWindow) - (int)(V1 * PDAT_M1Parameter.Rect[7].S0Y);
          // The upper limit is drawn in red.
          p = new Pen(Color.FromName("Red"));
          // The line spans the full scaled plot width from x 0 to 553 × MagnifX.
          g.DrawLine(p, 0, i, (int)(553f * MagnifXMainWindow), i);

          i = (int)(99f * MagnifYMainWindow) - (int)(V2 * PDAT_M1Parameter.Rect[7].S0Y);
          // The lower limit uses the separate low-limit color constant, so the two lines can be
          // told apart.
          p = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(p, 0, i, (int)(553f * MagnifXMainWindow), i);
          break;
        // This case is the same calculation using Sensor1's limits and the Rect[7].S1Y scale.
        case 1:
          V1 = PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin;
          V2 = PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin;

          i = (int)(99f * MagnifYMainWindow) - (int)(V1 * PDAT_M1Parameter.Rect[7].S1Y);
          p = new Pen(Color.FromName("Red"));
          g.DrawLine(p, 0, i, (int)(553f * MagnifXMainWindow), i);

          i = (int)(99f * MagnifYMainWindow) - (int)(V2 * PDAT_M1Parameter.Rect[7].S1Y);
          p = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(p, 0, i, (int)(553f * MagnifXMainWindow), i);
          break;
        // This case is the same calculation using Sensor2's limits and the Rect[7].S2Y scale.
        case 2:
          V1 = PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin;
          V2 = PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin;

          i = (int)(99f * MagnifYMainWindow) - (int)(V1 * PDAT_M1Parameter.Rect[7].S2Y);
          p = new Pen(Color.FromName("Red"));
          g.DrawLine(p, 0, i, (int)(553f * MagnifXMainWindow), i);

          i = (int)(99f * MagnifYMainWindow) - (int)(V2 * PDAT_M1Parameter.Rect[7].S2Y);
          p = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(p, 0, i, (int)(553f * MagnifXMainWindow), i);
          break;
      }
    }

    //========================================
    //　関　数　名: Draw_GraphBoxNode07Sensor
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Draw_GraphBoxNode07Sensor(Graphics g, int GraphNumber)
    {
      double V1 = 0;
      // The start index is always 0, so every sample from the first one to the current position is
      // plotted on each redraw.
      int S = 0;
      // CurrentPosition is clamped to at least 1 so the point array always has at least two
      // points, which DrawLines requires. A position of 0 therefore still plots samples 0 and 1.
      int E = PDAT_M1Parameter.Remote[7].CurrentPosition < 1 ? 1 : PDAT_M1Parameter.Remote[7].CurrentPosition;
      // y0 is the box bottom in pixels and corresponds to DisplayMin.
      int y0 = (int)(99f * MagnifYMainWindow);
      Pen p;
      Point[] ss;

      switch (GraphNumber)
      {
        case 0:
          p = new Pen(Color.FromName(ColorNodeGraph0));
          // The array holds E − S + 1 points. For example, E = 100 gives 101 points, indexes 0 to
          // 100.
          ss = new Point[E - S + 1];

          for (int i = S; i <= E; i++)
          {
            // Indexing reaches CalculatedData0[E], so that array must hold at least E + 1 values,
            // or the loop throws.
            V1 = PDAT_M1Parameter.Data[7].CalculatedData0[i] - PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin;
            // X is the sample index times the horizontal scale, truncated. For example, S0X 0.5
            // and i 7 give 3.5, which becomes x 3.
            double C = i * (double)PDAT_M1Parameter.Rect[7].S0X;
            ss[i - S].X = (int)C;
            double B = PDAT_M1Parameter.Rect[7].S0Y * V1;
            // Y is measured up from the bottom. For example, y0 99, S0Y 0.99 and V1 50 give B =
            // 49.5, which truncates to 49, so y = 50.
            ss[i - S].Y = y0 - (int)B;
          }
          // The points are joined in index order as one polyline.
          g.DrawLines(p, ss);
          break;
        case 1:
          // Row 1 uses a literal green pen instead of a named constant.
          p = new Pen(Color.FromName("Green"));
          ss = new Point[E - S + 1];

          for (int i = S; i <= E; i++)
          {
            V1 = PDAT_M1Parameter.Data[7].CalculatedData1[i] - PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin;
            double C = i * (double)PDAT_M1Parameter.Rect[7].S1X;
            ss[i - S].X = (int)C;
            double B = PDAT_M1Parameter.Rect[7].S1Y * V1;
            ss[i - S].Y = y0 - (int)B;
          }
          g.DrawLines(p, ss);
          break;
        case 2:
          // Row 2 uses the ColorNodeGraph2 constant.
          p = new Pen(Color.FromName(ColorNodeGraph2));
          ss = new Point[E - S + 1];

          for (int i = S; i <= E; i++)
          {
            V1 = PDAT_M1Parameter.Data[7].CalculatedData2[i] - PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin;
            double C = i * (double)PDAT_M1Parameter.Rect[7].S2X;
            ss[i - S].X = (int)C;
            double B = PDAT_M1Parameter.Rect[7].S2Y * V1;
            ss[i - S].Y = y0 - (int)B;
          }
          g.DrawLines(p, ss);
          break;
      }
    }

    //========================================
    //　関　数　名: Show_GraphBoxNode07Sensor
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Show_GraphBoxNode07Sensor()
    {
      // Shows the heading label for the node-7 graph area together with the rows.
      labelGraphBoxNode07Sensor.Visible = true;

      // The box is made visible before drawing, so later repaints pass the Visible check in the
      // Paint handler.
      GraphBoxNode07Sensor0.Visible = true;
      panelGraphBoxNode07Sensor0.Visible = true;
      if (PDAT_M1Parameter.Remote[7].Sensor0.Active)
      {
        // Draws immediately through CreateGraphics instead of waiting for a Paint event. The box
        // is cleared first so that an earlier waveform does not remain under the new one.
        Graphics g0 = GraphBoxNode07Sensor0.CreateGraphics();
        g0.Clear(Color.FromName("LightGray"));

        Draw_LimitGraphBoxNode07Sensor(g0, 0);
        Draw_GraphBoxNode07Sensor(g0, 0);
        // The Graphics object from CreateGraphics belongs to this call and is disposed here.
        // Anything drawn this way is not kept, so later repaints come only from the Paint handler.
        g0.Dispose();
      }

      // Row 1 is revealed even when inactive; only its drawing depends on the Active flag.
      GraphBoxNode07Sensor1.Visible = true;
      panelGraphBoxNode07Sensor1.Visible = true;

      if (PDAT_M1Parameter.Remote[7].Sensor1.Active)
      {
        Graphics g0 = GraphBoxNode07Sensor1.CreateGraphics();
        g0.Clear(Color.FromName("LightGray"));

        Draw_LimitGraphBoxNode07Sensor(g0, 1);
        Draw_GraphBoxNode07Sensor(g0, 1);
        g0.Dispose();
      }

      // Row 2 follows the same rule as row 1.
      GraphBoxNode07Sensor2.Visible = true;
      panelGraphBoxNode07Sensor2.Visible = true;
      if (PDAT_M1Parameter.Remote[7].Sensor2.Active)
      {
        Graphics g0 = GraphBoxNode07Sensor2.CreateGraphics();
        g0.Clear(Color.FromName("LightGray"));

        Draw_LimitGraphBoxNode07Sensor(g0, 2);
        Draw_GraphBoxNode07Sensor(g0, 2);
        g0.Dispose();
      }
    }

    //========================================
    //　関　数　名: Erase_GraphBoxNode07Sensor
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Erase_GraphBoxNode07Sensor()
    {
      // Hiding keeps the controls alive, so Show_GraphBoxNode07Sensor can reveal them again
      // without rebuilding them.
      labelGraphBoxNode07Sensor.Visible = false;

      // Once the box is hidden, its Paint handler also skips drawing, because the handler checks
      // Visible.
      GraphBoxNode07Sensor0.Visible = false;
      panelGraphBoxNode07Sensor0.Visible = false;

      GraphBoxNode07Sensor1.Visible = false;
      panelGraphBoxNode07Sensor1.Visible = false;

      GraphBoxNode07Sensor2.Visible = false;
      panelGraphBoxNode07Sensor2.Visible = false;
    }

    //========================================
    //　関　数　名: Creat_labelPermitMax07
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Creat_labelPermitMax07()
    {
      // Disposing the old label removes it from panelNode07 before the new one is added, so
      // repeated calls do not stack labels.
      if (labelPermitMax07 != null)
      {
        labelPermitMax07.Dispose();
      }

      this.labelPermitMax07 = new Label();
      this.panelNode07.Controls.Add(this.labelPermitMax07);
      // The label sits at y 6, above the first graph row at y 20. The lower-limit label shares
      // this line at x 420.
      labelPermitMax07.Location = new System.Drawing.Point((int)(220f * MagnifXMainWindow), (int)(6f * MagnifYMainWindow));
      this.labelPermitMax07.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
      this.labelPermitMax07.AutoSize = true;
      // DispSensor chooses which sensor's upper limit is shown. Any other value leaves the new
      // label with empty text but still visible.
      switch (PDAT_M1Parameter.Remote[7].DispSensor)
      {
        default:
          break;
        case 0:
          // The caption prefix is joined to the format returned for the sensor kind, with
          // PermittedMax passed as argument 0 and Unit as argument 1. Whatever placeholders that
          // format contains decide what appears.
          labelPermitMax07.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
          break;
        case 1:
          labelPermitMax07.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
          break;
        case 2:
          labelPermitMax07.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);

          break;
      }
      // Unlike the graph rows, this label is visible as soon as it is created.
      this.labelPermitMax07.Visible = true;
    }
    //========================================
    //　関　数　名: Creat_labelPermitMin07
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Creat_labelPermitMin07()
    {
      // The old label is disposed for the same reason as in Creat_labelPermitMax07.
      if (labelPermitMin07 != null)
      {
        labelPermitMin07.Dispose();
      }

      this.labelPermitMin07 = new Label();
      this.panelNode07.Controls.Add(this.labelPermitMin07);
      // The label is placed at x 420 on the same line as the upper-limit label at x 220.
      labelPermitMin07.Location = new System.Drawing.Point((int)(420f * MagnifXMainWindow), (int)(6f * MagnifYMainWindow));
      this.labelPermitMin07.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
      this.labelPermitMin07.AutoSize = true;
      // Selection by DispSensor works as in Creat_labelPermitMax07; an unmatched value leaves the
      // text empty.
      switch (PDAT_M1Parameter.Remote[7].DispSensor)
      {
        default:
          break;
        case 0:
          // The same format pattern is used here, with PermittedMin as argument 0 and a
          // lower-limit caption.
          labelPermitMin07.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
          break;
        case 1:
          labelPermitMin07.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
          break;
        case 2:
          labelPermitMin07.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);

          break;
      }
      // The label is shown immediately after it is created.
      this.labelPermitMin07.Visible = true;
    }
    //========================================
    //　関　数　名: Creat_labelYDispMax07
    //
    //　機　　　能：
    //
    //　引　　　数：なし
    //
    //　戻　り　値：なし
    //========================================
    private void Creat_labelYDispMax07()
    {
      // The old label is disposed before it is replaced, as in the other label builders.
      if (labelYDispMax07 != null)
      {
        labelYDispMax07.Dispose();
      }

      this.labelYDispMax07 = new Label();
      this.panelNode07.Controls.Add(this.labelYDispMax07);
      // The label is placed at x 120 and y 18, close to the top edge of the first graph row, where
      // the top of the display range is plotted.
      labelYDispMax07.Location = new System.Drawing.Point((int)(120f * MagnifXMainWindow), (int)(18f * MagnifYMainWindow));
      this.labelYDispMax07.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
      this.labelYDispMax07.AutoSize = true;
      // The label shows DisplayMax for the selected sensor, with the kind's format and no caption
      // prefix.
      switch (PDAT_M1Parameter.Remote[7].DispSensor)
      {
        default:
          break;
        case 0:
          // DisplayMax is passed as argument 0 and Unit as argument 1 to the format for the sensor
          // kind.
          labelYDispMax07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
          break;
        case 1:
          labelYDispMax07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
          break;
        case 2:
          labelYDispMax07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);

          break;
      }
      // The label is shown immediately after it is created.
      this.labelYDispMax07.Visible = true;
    }
    #endregion
  }
}
