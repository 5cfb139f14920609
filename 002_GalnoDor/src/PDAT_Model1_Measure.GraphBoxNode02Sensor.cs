/*
 * Builds and draws node 2's sensor display on the form: a graph box with hover, paint and click
 * handlers, a header label naming the three sensors, and for each of sensors 0, 1 and 2 a coloured
 * info panel with value, unit and location labels beside a strip-chart picture box. All values
 * come from the shared PDAT_M1Parameter state at index 2 (Remote[2] for settings, Data[2] for
 * samples, Rect[2] for scale factors). The Creat_ methods dispose any earlier control before
 * building a new one, and they create the sensor controls hidden. Show_GraphBoxNode02Sensor and
 * Erase_GraphBoxNode02Sensor then toggle them, so the Creat_ methods must run first. Drawing goes
 * through two helpers that map a value v to y = 99*MagnifY - (v - DisplayMin) * scale: one draws
 * the permitted-limit lines, the other the sample trace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace GalnoDor
{
  public partial class PDAT_Model1_Measure : Form
  {
    /// <summary>
    /// Colour name for the lower permitted-limit line; the upper limit line is drawn in red.
    /// </summary>
    private const string ColorNodeGraphBoxNodeLowLimit = "Orange";
    /// <summary>
    /// Filled by Creat_labelGraphBoxNode02Sensor with one text per sensor, in order sensor 0, 1, 2.
    /// </summary>
    private const string FormatlabelGraphBoxNodeSensor = "第１センサ: {0} 　第２センサ: {1}  第３センサ: {2}";
    /// <summary>
    /// Shown in the header label in place of the kind name for a sensor whose Active flag is false.
    /// </summary>
    private const string NamelabelGraphBoxNodeSensorNotActive = "未稼働";
    //--------------------------------------------
    private void Creat_GraphBoxNode02()
    { //PictureBox
      // Disposing the previous box first lets this method be called again without leaving an old
      // box and its handlers on panelNode02.
      if (this.GraphBoxNode02 != null) GraphBoxNode02.Dispose();
      GraphBoxNode02 = new PictureBox();
      panelNode02.Controls.Add(GraphBoxNode02);
      // Layout is in design units scaled per axis and truncated by the int cast; with
      // MagnifXMainWindow 1.5 the x position is 170 * 1.5 = 255 px.
      GraphBoxNode02.Location = new Point((int)(170 * MagnifXMainWindow), (int)(025 * MagnifYMainWindow));
      GraphBoxNode02.Size     = new System.Drawing.Size( (int)(460 * MagnifXMainWindow), (int)(270 * MagnifYMainWindow));
      GraphBoxNode02.BorderStyle = BorderStyle.FixedSingle;
      GraphBoxNode02.BackColor = Color.FromName("LightGray");
      // Handlers are attached only to the freshly created box, so repeated creation does not stack
      // handlers on one control.
      GraphBoxNode02.MouseHover += new EventHandler(GraphBoxNode02_MouseHover);
      GraphBoxNode02.Paint  += new PaintEventHandler(GraphBoxNode02_Paint);
      GraphBoxNode02.Click  += new EventHandler(GraphBoxNode02_Click);
      GraphBoxNode02.Visible = true;
    }
//------------------------------------------------
    private void GraphBoxNode02_MouseHover(object sender, EventArgs e)
    {
      // Hovering over this node's graph closes any open product, node or lot dropdown and applies
      // a product or lot to node 2 (a node goes only to an open condition panel). Each flag is
      // cleared after use, so a second hover does nothing.
      if (ProductButtonDropped == true)
      {
        // The destination node number is stored in the shared parameter and also passed to
        // Assign_ProductCondition.
        PDAT_M1Parameter.DestinationRemote = 2;
        Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
        ProductButtonDropped = false;
      }
      if (NodeButtonDropped == true)
      {
        // Assign_RemoteNode is called with no argument, after DestinationRemote has been set to 2.
        PDAT_M1Parameter.DestinationRemote = 2;
        Assign_RemoteNode();
        NodeButtonDropped = false;
        // Only the node branch disposes the remote-node selection and content panels; the product
        // and lot branches leave their panels alone.
        Dispose_panelRemoteNodeSelect();
        Dispose_panelRemoteNodeContent();
      }
      if (LotNumberButtonDropped == true)
      {
        // Lot assignments use their own DestinationLot field, not DestinationRemote.
        PDAT_M1Parameter.DestinationLot = 2;
        Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
        LotNumberButtonDropped = false;
      }
      // SensorButtonDropped is cleared on every hover, whether or not any other flag was set.
      SensorButtonDropped = false;
    }
//------------------------------------------------
    private void Creat_labelGraphBoxNode02Sensor()
    { //Label
      // Same dispose-then-recreate pattern as the graph box, so the label can be rebuilt after the
      // sensor settings change.
      if (labelGraphBoxNode02Sensor != null) labelGraphBoxNode02Sensor.Dispose();
      labelGraphBoxNode02Sensor = new Label();
      panelNode02.Controls.Add(labelGraphBoxNode02Sensor);
      labelGraphBoxNode02Sensor.Location = new Point((int)(130 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
      labelGraphBoxNode02Sensor.Font = new System.Drawing.Font(BasicFontName, (float)9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
      labelGraphBoxNode02Sensor.AutoSize = true;
      // Each sensor gets its kind name from EnumName_SensorKind when Active, otherwise the
      // not-active text.
      string sen0 = PDAT_M1Parameter.Remote[2].Sensor0.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
      string sen1 = PDAT_M1Parameter.Remote[2].Sensor1.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
      string sen2 = PDAT_M1Parameter.Remote[2].Sensor2.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
      // The text is fixed at creation, so a later change to Active or Kind shows only after this
      // method runs again.
      labelGraphBoxNode02Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor, sen0, sen1, sen2);
      // Starts hidden; Show_GraphBoxNode02Sensor makes it visible and Erase_GraphBoxNode02Sensor
      // hides it again.
      labelGraphBoxNode02Sensor.Visible = false;
    }
//----------------------------------------------.
    private void Creat_GraphBoxNode02Sensor()
    { //Sensor0
      //-----------------
      //  Panel
      if( panelGraphBoxNode02Sensor0 != null ) panelGraphBoxNode02Sensor0.Dispose();
      // Three sensor rows, each 99 units high, at y = 20, 119 and 218 (20 + 99 = 119, 119 + 99 =
      // 218). Each row is a 79-wide info panel at x 1 with a 553-wide chart at x 80 to its right.
      panelGraphBoxNode02Sensor0 = new Panel();
      panelNode02.Controls.Add(panelGraphBoxNode02Sensor0); //GraphBoxNode02Sensor0
      //-----------------------------
      panelGraphBoxNode02Sensor0.Location = new Point((int)(  1 * MagnifXMainWindow), (int)( 20 * MagnifYMainWindow));
      panelGraphBoxNode02Sensor0.Size = new System.Drawing.Size((int)( 79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
      // An active sensor's panel takes the colour of its sensor kind; an inactive one stays
      // LightGray like the chart background.
      panelGraphBoxNode02Sensor0.BackColor = PDAT_M1Parameter.Remote[2].Sensor0.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind) : Color.FromName("LightGray");
      panelGraphBoxNode02Sensor0.BorderStyle = BorderStyle.FixedSingle;
      // Hidden until Show_GraphBoxNode02Sensor runs.
      panelGraphBoxNode02Sensor0.Visible = false;
      //---------------------------------------------------------
      //Display0
      if( labelGraphBoxNode02Display0 != null ) labelGraphBoxNode02Display0.Dispose();
      labelGraphBoxNode02Display0 = new Label();
      // The display, unit and place labels are children of the sensor panel, so their locations
      // are relative to the panel, not to panelNode02.
      panelGraphBoxNode02Sensor0.Controls.Add(labelGraphBoxNode02Display0);  //GraphBoxNode02Display0

      labelGraphBoxNode02Display0.Location = new Point((int)(2 *MagnifXMainWindow), (int)(10 *MagnifYMainWindow));
      // Sensor 0 uses a fixed 22-point base size, while sensors 1 and 2 use
      // FontSizelabelGraphBoxNodeDisplay; both are multiplied by MagnifFontSize.
      labelGraphBoxNode02Display0.Font = new System.Drawing.Font(BasicFontName, (float)22 * MagnifFontSize, System.Drawing.FontStyle.Bold);
      labelGraphBoxNode02Display0.AutoSize = true;
      // Enabled follows Active, so an inactive sensor's labels are drawn in the disabled style.
      labelGraphBoxNode02Display0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
      // Starts as NameNodebuttonSensor rather than a measured value.
      labelGraphBoxNode02Display0.Text = NameNodebuttonSensor;
      //=================
      //Unit0
      if( labelGraphBoxNode02Unit0 != null ) labelGraphBoxNode02Unit0.Dispose();
      labelGraphBoxNode02Unit0 = new Label();
      panelGraphBoxNode02Sensor0.Controls.Add(labelGraphBoxNode02Unit0);  //GraphBoxNode02Unit0

      labelGraphBoxNode02Unit0.Location = new Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
      labelGraphBoxNode02Unit0.Font = new System.Drawing.Font(BasicFontName, (float)7 * MagnifFontSize);
      labelGraphBoxNode02Unit0.AutoSize = true;
      labelGraphBoxNode02Unit0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
      // Unit text is blank for an inactive sensor, as is the location text below.
      labelGraphBoxNode02Unit0.Text = PDAT_M1Parameter.Remote[2].Sensor0.Active ? PDAT_M1Parameter.Remote[2].Sensor0.Unit : "";
      //========================================================================
      //Place
      if (labelGraphBoxNode02Place0 != null) labelGraphBoxNode02Place0.Dispose();
      labelGraphBoxNode02Place0 = new Label();
      panelGraphBoxNode02Sensor0.Controls.Add(labelGraphBoxNode02Place0);  //GraphBoxNode02Place0

      labelGraphBoxNode02Place0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
      labelGraphBoxNode02Place0.Font = new System.Drawing.Font(BasicFontName, (float)7 * MagnifFontSize);
      labelGraphBoxNode02Place0.AutoSize = true;
      labelGraphBoxNode02Place0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
      labelGraphBoxNode02Place0.Text = PDAT_M1Parameter.Remote[2].Sensor0.Active ? PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation : "";
      //----------------------------------------------
      //PictureBox
      if (this.GraphBoxNode02Sensor0 != null) GraphBoxNode02Sensor0.Dispose();
      // The chart box is added to panelNode02 beside the info panel, not inside it, so its
      // location is in panelNode02 coordinates.
      GraphBoxNode02Sensor0 = new PictureBox();
      panelNode02.Controls.Add(GraphBoxNode02Sensor0);

      GraphBoxNode02Sensor0.Location = new Point((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
      // Width 553 matches the x extent used for the limit lines in Draw_LimitGraphBoxNode02Sensor;
      // height 99 matches the baseline y in both draw helpers.
      GraphBoxNode02Sensor0.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
      GraphBoxNode02Sensor0.BorderStyle = BorderStyle.FixedSingle;
      GraphBoxNode02Sensor0.BackColor = Color.FromName("LightGray");
      // Disabling the box does not stop Paint; the Paint handler checks Active itself before
      // drawing.
      GraphBoxNode02Sensor0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
      GraphBoxNode02Sensor0.Paint += new PaintEventHandler(GraphBoxNode02Sensor0_Paint);
      // Hidden at creation, so the Paint handler's Visible check skips drawing until
      // Show_GraphBoxNode02Sensor runs.
      GraphBoxNode02Sensor0.Visible = false;
      //========================================================
      //Sensor1---------------------------------------------------
      //  Panel
      if (panelGraphBoxNode02Sensor1 != null) panelGraphBoxNode02Sensor1.Dispose();
      // Sensor 1 repeats the sensor 0 layout one row lower, at y 119, reading Remote[2].Sensor1.
      panelGraphBoxNode02Sensor1 = new Panel();
      panelNode02.Controls.Add(panelGraphBoxNode02Sensor1); //GraphBoxNode02Sensor1
      //====================
      panelGraphBoxNode02Sensor1.Location = new Point((int)(1 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
      panelGraphBoxNode02Sensor1.Size = new System.Drawing.Size((int)(79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
      panelGraphBoxNode02Sensor1.BackColor = PDAT_M1Parameter.Remote[2].Sensor1.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind) : Color.FromName("LightGray");
      panelGraphBoxNode02Sensor1.BorderStyle = BorderStyle.FixedSingle;
      panelGraphBoxNode02Sensor1.Visible = false;
      //---------------------------------------------------------
      //Display1
      if (labelGraphBoxNode02Display1 != null) labelGraphBoxNode02Display1.Dispose();
      labelGraphBoxNode02Display1 = new Label();
      panelGraphBoxNode02Sensor1.Controls.Add(labelGraphBoxNode02Display1);  //GraphBoxNode02Display1

      labelGraphBoxNode02Display1.Location = new Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
      // Base size comes from FontSizelabelGraphBoxNodeDisplay, scaled by MagnifFontSize.
      labelGraphBoxNode02Display1.Font = new System.Drawing.Font(BasicFontName,
                               (float)FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
      labelGraphBoxNode02Display1.AutoSize = true;
      labelGraphBoxNode02Display1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
      labelGraphBoxNode02Display1.Text = NameNodebuttonSensor;
      //=================
      //Unit1
      if (labelGraphBoxNode02Unit1 != null) labelGraphBoxNode02Unit1.Dispose();
      labelGraphBoxNode02Unit1 = new Label();
      panelGraphBoxNode02Sensor1.Controls.Add(labelGraphBoxNode02Unit1);  //GraphBoxNode02Unit1

      labelGraphBoxNode02Unit1.Location = new Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
      labelGraphBoxNode02Unit1.Font = new System.Drawing.Font(BasicFontName, (float)7 * MagnifFontSize);
      labelGraphBoxNode02Unit1.AutoSize = true;
      labelGraphBoxNode02Unit1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
      labelGraphBoxNode02Unit1.Text = PDAT_M1Parameter.Remote[2].Sensor1.Active ? PDAT_M1Parameter.Remote[2].Sensor1.Unit : "";
      //========================================================================
      //Place
      if (labelGraphBoxNode02Place1 != null) labelGraphBoxNode02Place1.Dispose();
      labelGraphBoxNode02Place1 = new Label();
      panelGraphBoxNode02Sensor1.Controls.Add(labelGraphBoxNode02Place1);  //GraphBoxNode02Place1

      labelGraphBoxNode02Place1.Location = new Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
      labelGraphBoxNode02Place1.Font = new System.Drawing.Font(BasicFontName, (float)7 * MagnifFontSize);
      labelGraphBoxNode02Place1.AutoSize = true;
      labelGraphBoxNode02Place1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
      labelGraphBoxNode02Place1.Text = PDAT_M1Parameter.Remote[2].Sensor1.Active ? PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation : ""; 
      //=========================================
      //PictureBox
      if (this.GraphBoxNode02Sensor1 != null) GraphBoxNode02Sensor1.Dispose();
      // Chart for sensor 1; its Paint handler draws with graph number 1.
      GraphBoxNode02Sensor1 = new PictureBox();
      panelNode02.Controls.Add(GraphBoxNode02Sensor1);

      GraphBoxNode02Sensor1.Location = new Point((int)(80 * MagnifXMainWindow), (int)(119 * MagnifYMainWindow));
      GraphBoxNode02Sensor1.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
      GraphBoxNode02Sensor1.BorderStyle = BorderStyle.FixedSingle;
      GraphBoxNode02Sensor1.BackColor = Color.FromName("LightGray");
      GraphBoxNode02Sensor1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
      GraphBoxNode02Sensor1.Paint += new PaintEventHandler(GraphBoxNode02Sensor1_Paint);
      GraphBoxNode02Sensor1.Visible = false;
      //========================================================
      //Sensor2---------------------------------------------------
      //  Panel
      if (panelGraphBoxNode02Sensor2 != null) panelGraphBoxNode02Sensor2.Dispose();
      // Sensor 2 uses the same layout in the third row, at y 218, reading Remote[2].Sensor2.
      panelGraphBoxNode02Sensor2 = new Panel();
      panelNode02.Controls.Add(panelGraphBoxNode02Sensor2); //GraphBoxNode02Sensor2
      //====================
      panelGraphBoxNode02Sensor2.Location = new Point((int)(  1 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
      panelGraphBoxNode02Sensor2.Size = new System.Drawing.Size((int)( 79 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
      panelGraphBoxNode02Sensor2.BackColor = PDAT_M1Parameter.Remote[2].Sensor2.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind) : Color.FromName("LightGray");
      panelGraphBoxNode02Sensor2.BorderStyle = BorderStyle.FixedSingle;
      panelGraphBoxNode02Sensor2.Visible = false;
      //---------------------------------------------------------
      //Display2
      if (labelGraphBoxNode02Display2 != null) labelGraphBoxNode02Display2.Dispose();
      labelGraphBoxNode02Display2 = new Label();
      panelGraphBoxNode02Sensor2.Controls.Add(labelGraphBoxNode02Display2);  //GraphBoxNode02Display2

      labelGraphBoxNode02Display2.Location = new Point((int)(2 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
      labelGraphBoxNode02Display2.Font = new System.Drawing.Font(BasicFontName,
                               (float)FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
      labelGraphBoxNode02Display2.AutoSize = true;
      labelGraphBoxNode02Display2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;
      labelGraphBoxNode02Display2.Text = NameNodebuttonSensor;
      //=================
      //Unit2
      if (labelGraphBoxNode02Unit2 != null) labelGraphBoxNode02Unit2.Dispose();
      labelGraphBoxNode02Unit2 = new Label();
      panelGraphBoxNode02Sensor2.Controls.Add(labelGraphBoxNode02Unit2);  //GraphBoxNode02Unit2

      labelGraphBoxNode02Unit2.Location = new Point((int)(50 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
      labelGraphBoxNode02Unit2.Font = new System.Drawing.Font(BasicFontName, (float)7 * MagnifFontSize);
      labelGraphBoxNode02Unit2.AutoSize = true;
      labelGraphBoxNode02Unit2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;
      labelGraphBoxNode02Unit2.Text = PDAT_M1Parameter.Remote[2].Sensor2.Active ? PDAT_M1Parameter.Remote[2].Sensor2.Unit : "";
      //========================================================================
      //Place
      if (labelGraphBoxNode02Place2 != null) labelGraphBoxNode02Place2.Dispose();
      labelGraphBoxNode02Place2 = new Label();
      panelGraphBoxNode02Sensor2.Controls.Add(labelGraphBoxNode02Place2);  //GraphBoxNode02Place2

      labelGraphBoxNode02Place2.Location = new Point((int)(1 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
      labelGraphBoxNode02Place2.Font = new System.Drawing.Font(BasicFontName, (float)7 * MagnifFontSize);
      labelGraphBoxNode02Place2.AutoSize = true;
      labelGraphBoxNode02Place2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;
      labelGraphBoxNode02Place2.Text = PDAT_M1Parameter.Remote[2].Sensor2.Active ? PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation : "";
      //------------------------------------------
      //PictureBox
      if (this.GraphBoxNode02Sensor2 != null) GraphBoxNode02Sensor2.Dispose();
      // Chart for sensor 2; its Paint handler draws with graph number 2.
      GraphBoxNode02Sensor2 = new PictureBox();
      panelNode02.Controls.Add(GraphBoxNode02Sensor2);

      GraphBoxNode02Sensor2.Location = new Point((int)( 80 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
      GraphBoxNode02Sensor2.Size = new System.Drawing.Size((int)(553 * MagnifXMainWindow), (int)(99 * MagnifYMainWindow));
      GraphBoxNode02Sensor2.BorderStyle = BorderStyle.FixedSingle;
      GraphBoxNode02Sensor2.BackColor = Color.FromName("LightGray");
      GraphBoxNode02Sensor2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;
      GraphBoxNode02Sensor2.Paint += new PaintEventHandler(GraphBoxNode02Sensor2_Paint);
      GraphBoxNode02Sensor2.Visible = false;
      //================================================
    }
//****************************************************
    private void GraphBoxNode02Sensor0_Paint(object sender, PaintEventArgs e)
    {
      //線描画をするには, PaintイベントのPaintEventHandlerメソッドの引数eに渡される
      //PaintEventArgsオブジェクトのGraphicsプロパティにアクセスし、
      //Graphicsオブジェクトを得
      if (!(PDAT_M1Parameter.Remote[2].Sensor0.Active && GraphBoxNode02Sensor0.Visible)) return;
      // Get graph object
      Graphics g = e.Graphics;
      // The limit lines are drawn before the trace, so the trace is painted over them where they
      // cross. Inactive sensors and hidden boxes get nothing drawn.
      Draw_LimitGraphBoxNode02Sensor(g, 0);
      Draw_GraphBoxNode02Sensor(g, 0);
    }

    private void GraphBoxNode02Sensor1_Paint(object sender, PaintEventArgs e)
    {
      // Same guard as sensor 0: both Active and the box's own Visible flag must be true.
      if (!(PDAT_M1Parameter.Remote[2].Sensor1.Active && GraphBoxNode02Sensor1.Visible)) return;
      Graphics g = e.Graphics;
      Draw_LimitGraphBoxNode02Sensor(g, 1);
      Draw_GraphBoxNode02Sensor(g, 1);
    }

    private void GraphBoxNode02Sensor2_Paint(object sender, PaintEventArgs e)
    {
      // Same guard for sensor 2 before drawing the limits and then the trace.
      if (!(PDAT_M1Parameter.Remote[2].Sensor2.Active && GraphBoxNode02Sensor2.Visible)) return;
      Graphics g = e.Graphics;
      Draw_LimitGraphBoxNode02Sensor(g, 2);
      Draw_GraphBoxNode02Sensor(g, 2);
    }
//**********************************************************
    private void Draw_LimitGraphBoxNode02Sensor(Graphics g, int GraphNumber)
    {
      // Distances of the permitted maximum and minimum above DisplayMin, in sensor units, before
      // scaling to pixels.
      double dpermitplus = 0, dpermitminus = 0;
      int  sy;
     
      Pen pen;
			switch (GraphNumber)
			{
			case 0:
          // Example: PermittedMax 80, DisplayMin 20, S0Y 1.5, MagnifY 1 gives dpermitplus 60 and
          // sy = 99 - (int)90 = 9, near the top.
          dpermitplus = (PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin);
          dpermitminus = (PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin);
          // Subtracting from the box height flips the axis, because GDI+ y grows downward; a value
          // equal to DisplayMin lands on the bottom edge.
          sy = (int)(99 *MagnifYMainWindow) - (int)(dpermitplus * PDAT_M1Parameter.Rect[2].S0Y);
          pen = new Pen(Color.FromName("Red"));
          // Each limit is a horizontal line across the full scaled chart width.
          g.DrawLine(pen, 0, sy, (int)(553 * MagnifXMainWindow), sy);
          sy = (int)(99 *MagnifYMainWindow) - (int)(dpermitminus * PDAT_M1Parameter.Rect[2].S0Y);
          pen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(pen, 0, sy, (int)(553 * MagnifXMainWindow), sy);
          // Each case returns after drawing its two lines; a GraphNumber outside 0–2 draws
          // nothing.
          return;
			case 1:
          // Sensor 1 uses its own limits and DisplayMin with the S1Y scale.
          dpermitplus = (PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin);
          dpermitminus = (PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin);
          sy = (int)(99 *MagnifYMainWindow) - (int)(dpermitplus * PDAT_M1Parameter.Rect[2].S1Y);
          pen = new Pen(Color.FromName("Red"));
          g.DrawLine(pen, 0, sy, (int)(553 * MagnifXMainWindow), sy);
          sy = (int)(99 * MagnifYMainWindow) - (int)(dpermitminus * PDAT_M1Parameter.Rect[2].S1Y);
          pen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(pen, 0, sy, (int)(553 * MagnifXMainWindow), sy);
          return;
			case 2:
          // Sensor 2 uses its own limits and DisplayMin with the S2Y scale.
          dpermitplus = (PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin);
          dpermitminus = (PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin);
          sy = (int)(99 * MagnifYMainWindow) - (int)(dpermitplus * PDAT_M1Parameter.Rect[2].S2Y);
          pen = new Pen(Color.FromName("Red"));
          g.DrawLine(pen, 0, sy, (int)(553 * MagnifXMainWindow), sy);
          sy = (int)(99 * MagnifYMainWindow) - (int)(dpermitminus * PDAT_M1Parameter.Rect[2].S2Y);
          pen = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(pen, 0, sy, (int)(553 * MagnifXMainWindow), sy);
          return;
      }
    }
//*********************************
    private void Draw_GraphBoxNode02Sensor(Graphics g, int GraphNumber)
    {
      double d;
      int  i;
     
      int indexstart = 0;
      // Samples are plotted from index 0 through CurrentPosition inclusive.
      int indexend =  PDAT_M1Parameter.Remote[2].CurrentPosition;
      // Raising indexend to at least 1 always gives at least two points, which Graphics.DrawLines
      // needs. For example, CurrentPosition 0 plots indices 0 and 1.
      if( indexend < 1 ) indexend = 1;

			// The bottom edge of the chart is the baseline for a value equal to DisplayMin, the
			// same baseline the limit lines use.
			int sy = (int)(99 * MagnifYMainWindow); //バーx軸位置
      Pen pen;
			switch (GraphNumber)
			{
			  case 0:
          // Trace colours are ColorNodeGraph0 for sensor 0, Green for sensor 1 and ColorNodeGraph2
          // for sensor 2.
          pen = new Pen(Color.FromName(ColorNodeGraph0));
          // One point per plotted sample; CurrentPosition 5 gives 5 - 0 + 1 = 6 points.
          Point [] pt0 = new Point[indexend - indexstart + 1];
          for (i = indexstart; i <= indexend; i++)
          {
            d = PDAT_M1Parameter.Data[2].CalculatedData0[i] - PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin;
            // x grows linearly with the sample index; with S0X 2.0, sample 5 is drawn at x 10.
            pt0[i - indexstart].X = (int)((double)i * PDAT_M1Parameter.Rect[2].S0X);
            // Same mapping as the limit lines. A sample of 50 with DisplayMin 20, S0Y 1.5 and
            // MagnifY 1 gives d 30 and y = 99 - 45 = 54.
            pt0[i - indexstart].Y = sy - (int)(PDAT_M1Parameter.Rect[2].S0Y * d);
          }
          g.DrawLines(pen, pt0);
          // Each case returns after DrawLines; any other GraphNumber draws nothing.
          return;
			  case 1:
          pen = new Pen(Color.FromName("Green"));
          Point [] pt1 = new Point[indexend - indexstart + 1];
          for (i = indexstart; i <= indexend; i++)
          {
            // Sensor 1 reads CalculatedData1 and scales it with S1X and S1Y.
            d = PDAT_M1Parameter.Data[2].CalculatedData1[i] - PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin;
            pt1[i - indexstart].X = (int)((double)i * PDAT_M1Parameter.Rect[2].S1X);
            pt1[i - indexstart].Y = sy - (int)(PDAT_M1Parameter.Rect[2].S1Y * d);
          }
          g.DrawLines(pen, pt1);
          return;
			  case 2:
          pen = new Pen(Color.FromName(ColorNodeGraph2));
          Point [] pt2 = new Point[indexend - indexstart + 1];
          for (i = indexstart; i <= indexend; i++)
          {
            // Sensor 2 reads CalculatedData2 and scales it with S2X and S2Y.
            d = PDAT_M1Parameter.Data[2].CalculatedData2[i] - PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin;
            pt2[i - indexstart].X = (int)((double)i * PDAT_M1Parameter.Rect[2].S2X);
            pt2[i - indexstart].Y = sy - (int)(PDAT_M1Parameter.Rect[2].S2Y * d);
          }
          g.DrawLines(pen, pt2);
          return;
      }
    }
//**********************************************
    private void Show_GraphBoxNode02Sensor()
    {
      // Requires the Creat_ methods to have run, since every control is used without a null check.
      labelGraphBoxNode02Sensor.Visible = true;
      //------------
      GraphBoxNode02Sensor0.Visible = true;
      // Panel and chart are made visible even for an inactive sensor; only the drawing below
      // depends on Active.
      panelGraphBoxNode02Sensor0.Visible = true;
      if (PDAT_M1Parameter.Remote[2].Sensor0.Active)
      {
        // Draws at once through CreateGraphics instead of waiting for a Paint event. Clearing to
        // the LightGray background first removes any earlier trace, and the Graphics object is
        // disposed afterwards.
        Graphics gb0 = GraphBoxNode02Sensor0.CreateGraphics();
        gb0.Clear(Color.FromName("LightGray"));
        Draw_LimitGraphBoxNode02Sensor(gb0, 0);
        Draw_GraphBoxNode02Sensor(gb0, 0);
        gb0.Dispose();
      }
      //-----------
      GraphBoxNode02Sensor1.Visible = true;
      panelGraphBoxNode02Sensor1.Visible = true;
      // Same immediate redraw for sensor 1 when it is active.
      if (PDAT_M1Parameter.Remote[2].Sensor1.Active)
      {
        Graphics gb1 = GraphBoxNode02Sensor1.CreateGraphics();
        gb1.Clear(Color.FromName("LightGray"));
        Draw_LimitGraphBoxNode02Sensor(gb1, 1);
        Draw_GraphBoxNode02Sensor(gb1, 1);
        gb1.Dispose();
      }
      //------------
      GraphBoxNode02Sensor2.Visible = true;
      panelGraphBoxNode02Sensor2.Visible = true;
      // Same immediate redraw for sensor 2 when it is active.
      if (PDAT_M1Parameter.Remote[2].Sensor2.Active)
      {
        Graphics gb2 = GraphBoxNode02Sensor2.CreateGraphics();
        gb2.Clear(Color.FromName("LightGray"));
        Draw_LimitGraphBoxNode02Sensor(gb2, 2);
        Draw_GraphBoxNode02Sensor(gb2, 2);
        gb2.Dispose();
      }
    }
//---------------------------------
    private void Erase_GraphBoxNode02Sensor()
    {
      // Only hides the controls; they and their handlers stay in place, so
      // Show_GraphBoxNode02Sensor can display them again without recreating them.
      labelGraphBoxNode02Sensor.Visible = false;
      //-------------
      GraphBoxNode02Sensor0.Visible = false;
      panelGraphBoxNode02Sensor0.Visible = false;
      //-----------------
      GraphBoxNode02Sensor1.Visible = false;
      panelGraphBoxNode02Sensor1.Visible = false;
      //-------------------
      GraphBoxNode02Sensor2.Visible = false;
      panelGraphBoxNode02Sensor2.Visible = false;
    }
//***********************************************************
    private void Creat_labelPermitMax02()
    { //Label permitmax
      // Same dispose-then-recreate pattern, so calling this again replaces the label.
      if (labelPermitMax02 != null) labelPermitMax02.Dispose();
      labelPermitMax02 = new Label();
      //---------------------
      panelNode02.Controls.Add(labelPermitMax02);
      labelPermitMax02.Location = new Point((int)(220 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
      labelPermitMax02.Font = new System.Drawing.Font(BasicFontName, (float)9 * MagnifFontSize);
      labelPermitMax02.AutoSize = true;
      // DispSensor selects whose upper limit is shown; any value other than 0–2 leaves the new
      // label's text empty.
      switch (PDAT_M1Parameter.Remote[2].DispSensor)
      {
        case 0:
          // The format returned by EnumFormat_SensorKind for the sensor's kind is appended to the
          // prefix, then filled with PermittedMax and Unit as its arguments.
          labelPermitMax02.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                          PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
          break;
        case 1:
          labelPermitMax02.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0),
                          PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
          break;
        case 2:
          labelPermitMax02.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                          PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
          break;
        default:
          break;
      }
      // Unlike the sensor controls, this label is visible as soon as it is created.
      labelPermitMax02.Visible = true;
    }
  }
}
