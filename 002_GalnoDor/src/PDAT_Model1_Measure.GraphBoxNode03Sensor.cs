/*
 * Draws and labels the three per-sensor graph boxes of node 03, and handles the drop target that
 * applies dragged product, node and lot-number buttons to node 03. Show_GraphBoxNode03Sensor makes
 * the boxes visible and, for each active sensor, clears its box. It then draws the permitted-limit
 * lines and the data trace straight onto the control with CreateGraphics. Both drawing helpers
 * share one mapping: a value's y is 99 scaled units minus (value − DisplayMin) times the Rect[3] Y
 * scale. Larger values therefore sit higher, and DisplayMin lands on the baseline. The axis and
 * limit labels take their text from whichever sensor Remote[3].DispSensor selects. The hidden rich
 * text box reacts to MouseHover by using the drop flags set elsewhere on the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;
using GalnoDor.Properties;

namespace GalnoDor
{
  /// <summary>
  /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面と表示項目の制御。
  /// </summary>
  public partial class PDAT_Model1_Measure
  {
    /// <summary>
    /// Draws two horizontal lines across the box, from x 0 to 553 scaled units, one at PermittedMax
    /// and one at PermittedMin of the chosen sensor. GraphNumber picks the sensor and its Rect[3] Y
    /// scale; any value other than 0, 1 or 2 draws nothing.
    /// </summary>
    private void Draw_LimitGraphBoxNode03Sensor(System.Drawing.Graphics g, int GraphNumber)
    {
      double dbtemp = 0;
      double dbtemp2 = 0;
      int inttemp;
      Pen DrawPen;
      switch (GraphNumber)
      {
        case 0:
          // Both limits are taken as offsets above DisplayMin, the value that maps onto the
          // baseline row.
          dbtemp = PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin;
          dbtemp2 = PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin;
          // Worked example: with MagnifYMainWindow 1, PermittedMax 50, DisplayMin 10 and S0Y 2,
          // the line falls at 99 − 40 = 59. A limit below DisplayMin gives a y below the baseline.
          inttemp = (int)(99 * MagnifYMainWindow) - (int)(dbtemp * PDAT_M1Parameter.Rect[3].S0Y);
          // The upper limit is always red. The lower limit uses the colour named in
          // ColorNodeGraphBoxNodeLowLimit.
          DrawPen = new System.Drawing.Pen(System.Drawing.Color.FromName("Red"));
          g.DrawLine(DrawPen, 0, inttemp, (int)(553 * MagnifXMainWindow), inttemp);

          inttemp = (int)(99 * MagnifYMainWindow) - (int)(dbtemp2 * PDAT_M1Parameter.Rect[3].S0Y);
          DrawPen = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(DrawPen, 0, inttemp, (int)(553 * MagnifXMainWindow), inttemp);
          break;
        case 1:
          dbtemp = PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin;
          dbtemp2 = PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin;
          inttemp = (int)(99 * MagnifYMainWindow) - (int)(dbtemp * PDAT_M1Parameter.Rect[3].S1Y);
          DrawPen = new System.Drawing.Pen(System.Drawing.Color.FromName("Red"));
          g.DrawLine(DrawPen, 0, inttemp, (int)(553 * MagnifXMainWindow), inttemp);

          inttemp = (int)(99 * MagnifYMainWindow) - (int)(dbtemp2 * PDAT_M1Parameter.Rect[3].S1Y);
          DrawPen = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(DrawPen, 0, inttemp, (int)(553 * MagnifXMainWindow), inttemp);
          break;
        case 2:
          dbtemp = PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin;
          dbtemp2 = PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin;
          inttemp = (int)(99 * MagnifYMainWindow) - (int)(dbtemp * PDAT_M1Parameter.Rect[3].S2Y);
          DrawPen = new System.Drawing.Pen(System.Drawing.Color.FromName("Red"));
          g.DrawLine(DrawPen, 0, inttemp, (int)(553 * MagnifXMainWindow), inttemp);

          inttemp = (int)(99 * MagnifYMainWindow) - (int)(dbtemp2 * PDAT_M1Parameter.Rect[3].S2Y);
          DrawPen = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraphBoxNodeLowLimit));
          g.DrawLine(DrawPen, 0, inttemp, (int)(553 * MagnifXMainWindow), inttemp);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Draws the stored CalculatedData samples of the chosen sensor as one polyline, from index 0
    /// up to CurrentPosition. X is the sample index times the sensor's Rect[3] X scale.
    /// </summary>
    private void Draw_GraphBoxNode03Sensor(System.Drawing.Graphics g, int GraphNumber)
    {
      double dbtemp = 0;
      int inti = 0;
      // CurrentPosition is raised to at least 1, so the polyline always has two or more points;
      // Graphics.DrawLines needs at least two. A position of 0 or below plots samples 0 and 1.
      int intk = (PDAT_M1Parameter.Remote[3].CurrentPosition < 1) ? 1 : PDAT_M1Parameter.Remote[3].CurrentPosition;

      int intZeroAxis = (int)(99 * MagnifYMainWindow);
      Pen pen1;
      System.Drawing.Point[] Point;

      switch (GraphNumber)
      {
        case 0:
          pen1 = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraph0));
          // With inti at 0, the array holds intk + 1 points. For a CurrentPosition of 5, that is
          // indices 0 to 5, six points.
          Point = new System.Drawing.Point[intk - inti + 1];
          for (int intj = inti; intj <= intk; ++intj)
          {
            // Worked example: value 30, DisplayMin 10, S0Y 2 and MagnifYMainWindow 1 give Y = 99 −
            // 40 = 59. At sample index 5 with S0X 1.5, X is 7.
            dbtemp = PDAT_M1Parameter.Data[3].CalculatedData0[intj] - PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin;
            Point[intj - inti].X = (int)((double)intj * PDAT_M1Parameter.Rect[3].S0X);
            Point[intj - inti].Y = intZeroAxis - (int)(PDAT_M1Parameter.Rect[3].S0Y * dbtemp);
          }
          g.DrawLines(pen1, Point);
          break;
        case 1:
          // Sensor 1 always draws in green, while sensors 0 and 2 take their colours from
          // ColorNodeGraph0 and ColorNodeGraph2.
          pen1 = new System.Drawing.Pen(System.Drawing.Color.FromName("Green"));
          Point = new System.Drawing.Point[intk - inti + 1];
          for (int intj = inti; intj <= intk; ++intj)
          {
            dbtemp = PDAT_M1Parameter.Data[3].CalculatedData1[intj] - PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin;
            Point[intj - inti].X = (int)((double)intj * PDAT_M1Parameter.Rect[3].S1X);
            Point[intj - inti].Y = intZeroAxis - (int)(PDAT_M1Parameter.Rect[3].S1Y * dbtemp);
          }
          g.DrawLines(pen1, Point);
          break;
        case 2:
          pen1 = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraph2));
          Point = new System.Drawing.Point[intk - inti + 1];
          for (int intj = inti; intj <= intk; ++intj)
          {
            dbtemp = PDAT_M1Parameter.Data[3].CalculatedData2[intj] - PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin;
            Point[intj - inti].X = (int)((double)intj * PDAT_M1Parameter.Rect[3].S2X);
            Point[intj - inti].Y = intZeroAxis - (int)(PDAT_M1Parameter.Rect[3].S2Y * dbtemp);
          }
          g.DrawLines(pen1, Point);
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Makes the caption and all three boxes visible, together with their panels, then redraws only
    /// the sensors whose Active flag is set. A box whose sensor is inactive becomes visible, but
    /// this pass neither clears nor draws it.
    /// </summary>
    private void Show_GraphBoxNode03Sensor()
    {
      labelGraphBoxNode03Sensor.Visible = true;

      GraphBoxNode03Sensor0.Visible = true;
      panelGraphBoxNode03Sensor0.Visible = true;
      if(PDAT_M1Parameter.Remote[3].Sensor0.Active == true)
      {
        Graphics g = GraphBoxNode03Sensor0.CreateGraphics();
        // Clearing to light grey first removes the previous trace, so each call shows only the
        // current data.
        g.Clear(System.Drawing.Color.FromName("LightGray"));
        // Limits are drawn before the data, so the trace lies on top wherever it crosses a limit
        // line.
        Draw_LimitGraphBoxNode03Sensor(g, 0);
        Draw_GraphBoxNode03Sensor(g, 0);
        // The Graphics from CreateGraphics belongs to this method and is released once the lines
        // are drawn.
        g.Dispose();
      }

      GraphBoxNode03Sensor1.Visible = true;
      panelGraphBoxNode03Sensor1.Visible = true;
      if(PDAT_M1Parameter.Remote[3].Sensor1.Active == true)
      {
        Graphics g = GraphBoxNode03Sensor1.CreateGraphics();
        g.Clear(System.Drawing.Color.FromName("LightGray"));
        Draw_LimitGraphBoxNode03Sensor(g, 1);
        Draw_GraphBoxNode03Sensor(g, 1);
        g.Dispose();
      }

      GraphBoxNode03Sensor2.Visible = true;
      panelGraphBoxNode03Sensor2.Visible = true;
      if (PDAT_M1Parameter.Remote[3].Sensor2.Active == true)
      {
        Graphics g = GraphBoxNode03Sensor2.CreateGraphics();
        g.Clear(System.Drawing.Color.FromName("LightGray"));
        Draw_LimitGraphBoxNode03Sensor(g, 2);
        Draw_GraphBoxNode03Sensor(g, 2);
        g.Dispose();
      }
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面を消去する。
    /// </summary>
    private void Erase_GraphBoxNode03Sensor()
    {
      // The controls are only hidden, not disposed, so Show_GraphBoxNode03Sensor can make them
      // visible again without rebuilding them.
      labelGraphBoxNode03Sensor.Visible = false;

      GraphBoxNode03Sensor0.Visible = false;
      panelGraphBoxNode03Sensor0.Visible = false;

      GraphBoxNode03Sensor1.Visible = false;
      panelGraphBoxNode03Sensor1.Visible = false;

      GraphBoxNode03Sensor2.Visible = false;
      panelGraphBoxNode03Sensor2.Visible = false;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面の許容上限項目を作成する。
    /// </summary>
    private void Creat_labelPermitMax03()
    {
      if (labelPermitMax03 != null) labelPermitMax03.Dispose();
      labelPermitMax03 = new System.Windows.Forms.Label();
      panelNode03.Controls.Add(labelPermitMax03);
      labelPermitMax03.Location = new System.Drawing.Point((int)(220 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
      labelPermitMax03.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
      labelPermitMax03.AutoSize = true;
      // DispSensor chooses the sensor whose permitted maximum and unit are shown. A value other
      // than 0, 1 or 2 leaves the new label with empty text.
      switch (PDAT_M1Parameter.Remote[3].DispSensor)
      {
        case 0:
          // The format string is the fixed prefix plus the pattern that EnumFormat_SensorKind
          // returns for the sensor kind. PermittedMax and Unit are passed as its two arguments.
          labelPermitMax03.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
          break;
        case 1:
          labelPermitMax03.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
          break;
        case 2:
          labelPermitMax03.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
          break;
        default:
          break;
      }
      labelPermitMax03.Visible = true;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面の許容下限項目を作成する。
    /// </summary>
    private void Creat_labelPermitMin03()
    {
      if (labelPermitMin03 != null) labelPermitMin03.Dispose();
      labelPermitMin03 = new System.Windows.Forms.Label();
      panelNode03.Controls.Add(labelPermitMin03);
      // This label shares the y 6 row with the upper-limit label, which sits at x 220, and is
      // offset 200 design units to the right.
      labelPermitMin03.Location = new System.Drawing.Point((int)(420 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
      labelPermitMin03.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
      labelPermitMin03.AutoSize = true;
      switch (PDAT_M1Parameter.Remote[3].DispSensor)
      {
        case 0:
          labelPermitMin03.Text = String.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
          break;
        case 1:
          labelPermitMin03.Text = String.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
          break;
        case 2:
          labelPermitMin03.Text = String.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
          break;
        default:
          break;
      }
      labelPermitMin03.Visible = true;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面のＹ軸表示上限項目を作成する。
    /// </summary>
    private void Creat_labelYDispMax03()
    {
      if (labelYDispMax03 != null) labelYDispMax03.Dispose();
      labelYDispMax03 = new System.Windows.Forms.Label();
      panelNode03.Controls.Add(labelYDispMax03);
      labelYDispMax03.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(18 * MagnifYMainWindow));
      labelYDispMax03.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
      labelYDispMax03.AutoSize = true;
      // This switch has no default branch. A DispSensor outside 0 to 2 leaves the text empty, as
      // with the limit labels.
      switch (PDAT_M1Parameter.Remote[3].DispSensor)
      {
        case 0:
          labelYDispMax03.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
          break;
        case 1:
          labelYDispMax03.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
          break;
        case 2:
          labelYDispMax03.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
          break;
      }
      labelYDispMax03.Visible = true;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面のＹ軸表示下限項目を作成する。
    /// </summary>
    private void Creat_labelYDispMin03()
    {
      if (labelYDispMin03 != null) labelYDispMin03.Dispose();
      labelYDispMin03 = new System.Windows.Forms.Label();
      panelNode03.Controls.Add(labelYDispMin03);
      // The Y minimum label sits at y 285 and the maximum at y 18, placing them at the bottom and
      // top of the graph area.
      labelYDispMin03.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(285 * MagnifYMainWindow));
      labelYDispMin03.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
      labelYDispMin03.AutoSize = true;
      switch (PDAT_M1Parameter.Remote[3].DispSensor)
      {
        case 0:
          labelYDispMin03.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor0.Unit);
          break;
        case 1:
          labelYDispMin03.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
          break;
        case 2:
          labelYDispMin03.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
          break;
      }
      labelYDispMin03.Visible = true;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面のＸ軸表示上限項目を作成する。
    /// </summary>
    private void Creat_labelXDispMax03()
    {
      if (labelXDispMax03 != null) labelXDispMax03.Dispose();
      labelXDispMax03 = new System.Windows.Forms.Label();
      panelNode03.Controls.Add(labelXDispMax03);
      labelXDispMax03.Location = new System.Drawing.Point((int)(490 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
      labelXDispMax03.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
      labelXDispMax03.AutoSize = true;

      DateTime dtempmax = new DateTime();
      // The product 2048 × Sampling is divided by 1000 in unsigned integer arithmetic, so the
      // fraction is dropped before AddSeconds. For Sampling 1000 the result is 2048 s, giving 0
      // days, 0 hours and 34 minutes; the 8 leftover seconds are not shown. A total beyond
      // DateTime's range makes AddSeconds throw.
      dtempmax = dtempmax.AddSeconds(2048UL * PDAT_M1Parameter.Remote[3].Sampling / 1000);
      // The ticks from DateTime's zero value give the elapsed day count.
      labelXDispMax03.Text = String.Format(FormatNodelabelXDispMax, new TimeSpan(dtempmax.Ticks).Days, dtempmax.Hour, dtempmax.Minute);

      labelXDispMax03.Visible = true;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３グラフボックス面のＸ軸表示下限項目を作成する。
    /// </summary>
    private void Creat_labelXDispMin03()
    {
      if (labelXDispMin03 != null) labelXDispMin03.Dispose();
      labelXDispMin03 = new System.Windows.Forms.Label();
      panelNode03.Controls.Add(labelXDispMin03);
      labelXDispMin03.Location = new System.Drawing.Point((int)(175 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
      labelXDispMin03.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
      labelXDispMin03.AutoSize = true;
      // The X-axis minimum always shows the fixed caption NameNodelabelXDispMin; it does not
      // depend on any sensor value.
      labelXDispMin03.Text = NameNodelabelXDispMin;
      labelXDispMin03.Visible = true;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３テキストボックス面を作成する。
    /// </summary>
    private void Creat_richTextBoxNode03()
    {
      // The box is created hidden. Its MouseHover handler is what lets it act as the drop target
      // for node 03.
      if (richTextBoxNode03 != null) richTextBoxNode03.Dispose();
      richTextBoxNode03 = new System.Windows.Forms.RichTextBox();
      panelNode03.Controls.Add(richTextBoxNode03);
      richTextBoxNode03.Location = new System.Drawing.Point((int)(124 * MagnifXMainWindow), (int)(4 * MagnifYMainWindow));
      richTextBoxNode03.Size = new System.Drawing.Size((int)(505 * MagnifXMainWindow), (int)(305 * MagnifYMainWindow));
      richTextBoxNode03.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      richTextBoxNode03.MouseHover += new System.EventHandler(richTextBoxNode03_MouseHover);
      richTextBoxNode03.Visible = false;
    }

    /// <summary>
    /// テキストボックス面にマウスポインターが重なると実行される。
    /// 製品、ロット番号の各指示ボタンがドロップされていれば、その内容をノードリモート０３へ反映する（現場ノードは条件パネルにのみ反映）。
    /// </summary>
    private void richTextBoxNode03_MouseHover(object sender, EventArgs e)
    {
      // Each drop flag is raised elsewhere when a button is dropped. A hover over this box applies
      // the pending drop to node 03 and clears the flag, so each drop is applied only once.
      if (ProductButtonDropped == true)
      {
        // DestinationRemote is set to 3 before the assign call. Assign_RemoteNode takes no
        // argument, so for the node branch this field is the only way the target reaches it.
        PDAT_M1Parameter.DestinationRemote = 3;
        Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
        ProductButtonDropped = false;
      }
      if (NodeButtonDropped == true)
      {
        PDAT_M1Parameter.DestinationRemote = 3;
        Assign_RemoteNode();
        NodeButtonDropped = false;
        // After a node drop, the node selection and node content panels are disposed as well.
        Dispose_panelRemoteNodeSelect();
        Dispose_panelRemoteNodeContent();
      }
      if (LotNumberButtonDropped == true)
      {
        // The lot-number branch writes DestinationLot, not DestinationRemote.
        PDAT_M1Parameter.DestinationLot = 3;
        Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
        LotNumberButtonDropped = false;
      }
      // SensorButtonDropped is cleared on every hover without being applied, so a pending sensor
      // drop is discarded here.
      SensorButtonDropped = false;
    }
  }
}
