// <summary>図化処理</summary>

using System;
using System.Drawing;
using System.Windows.Forms;
using static PDAT_Common_Model1.PDAT_C1Constant;
using PDAT_Common_Model1;

namespace VelvoVel
{
public partial class VelvoVel : Form
{
    /// <summary>
    /// 傾斜・風速・積雪データ管理システム【解析ウィンドウ】
    /// 制限線を表示する
    /// </summary>
    /// <param name="Clear">リミット線消しフラグ</param>
    /// <param name="SensorNumber">センサー番号</param>
    private void Show_LimitLineSensor(bool Clear, int SensorNumber)
    {
        // Only sensor numbers 0, 1 and 2 reach a graph control; any other number falls into the
        // empty default and draws nothing. Each case repeats the same steps against its own
        // GraphSensor control, so a change to one case usually needs the same change in the other
        // two.
        switch (SensorNumber)
        {
            default:
                break;
            case 0:
                // CreateGraphics draws straight onto the control's surface without going through
                // its Paint event, so whatever is drawn here is not kept and a later repaint of
                // the control (resize, overlap by another window) can wipe it until this method or
                // GraphBoxNodeSensor runs again.
                Graphics g0 = this.GraphSensor0.CreateGraphics();
                // With Clear false the limit lines are drawn over whatever is already on the
                // surface, such as an existing data line; with Clear true the surface is reset to
                // LightGray first, the same colour GraphBoxNodeSensor clears to, so only the limit
                // lines remain.
                if (Clear == true)
                    g0.Clear(Color.FromName("LightGray"));
                Draw_LimitLineSensor(g0, 0);
                // The Graphics object holds a native device context, so it is released as soon as
                // drawing ends; it is not stored or reused between calls.
                g0.Dispose();
                break;
            case 1:
                Graphics g1 = this.GraphSensor1.CreateGraphics();
                if (Clear == true)
                    g1.Clear(Color.FromName("LightGray"));
                Draw_LimitLineSensor(g1, 1);
                g1.Dispose();
                break;
            case 2:
                Graphics g2 = this.GraphSensor2.CreateGraphics();
                if (Clear == true)
                    g2.Clear(Color.FromName("LightGray"));
                Draw_LimitLineSensor(g2, 2);
                g2.Dispose();
                break;
        }
    }

    /// <summary>
    /// 傾斜・風速・積雪データ管理システム【解析ウィンドウ】
    /// 図化範囲にデータの折れ線を描く
    /// </summary>
    /// <param name="g">センサごとのグラフ</param>
    /// <param name="GraphNumber">グラフ番号</param>
    private void Draw_GraphBoxNodeSensor(Graphics g, int GraphNumber)
    {
        // pt holds a sample's offset above the display minimum, in data units, before it is scaled
        // to pixels.
        double pt = 0.0;
        int Height = 0;
        // All three graphs use the 350-unit height scaled by MagnifYAnalysisWindow, the same
        // baseline the limit lines use.
        Height = (int)(350f * this.MagnifYAnalysisWindow);
        
        // As in Show_LimitLineSensor, only graph numbers 0 to 2 draw anything. Each case reads its
        // own CalculatedData array, DisplayMin, S?X/S?Y scale factors and Start/End draw points,
        // while MeasuredTime and the draw-point arrays are shared objects held in
        // PDAT_A1Parameter.
        switch (GraphNumber)
        {
            default:
                break;
            case 0:
                Pen p0 = new Pen(Color.FromName("Black"));
                // One point per sample in the half-open range [StartDrawPoint, EndDrawPoint), so
                // EndDrawPoint must not be below StartDrawPoint; the first sample drawn always
                // lands at X = 0 regardless of where it sits in the full data set.
                Point[] pnt0 = new Point[PDAT_A1Parameter.EndDrawPoint[0] - PDAT_A1Parameter.StartDrawPoint[0]];
                for (int i = PDAT_A1Parameter.StartDrawPoint[0]; i < PDAT_A1Parameter.EndDrawPoint[0]; i++)
                {
                    // Subtracting DisplayMin makes a sample equal to DisplayMin map to offset 0,
                    // which becomes the bottom of the plot; samples below DisplayMin give a
                    // negative offset and end up below that bottom line.
                    pt = PDAT_A1Parameter.DispData.CalculatedData0[i] - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;
                    // X is the sample's position inside the drawn window times S0X pixels per
                    // sample, truncated by the int cast. For example with StartDrawPoint 10 and
                    // S0X 2.5, sample 11 gets X = (int)2.5 = 2 and sample 12 gets X = 5.
                    double tmp = (double)(i - PDAT_A1Parameter.StartDrawPoint[0]) * PDAT_A1Parameter.DispRect.S0X;
                    pnt0[i - PDAT_A1Parameter.StartDrawPoint[0]].X = (int)tmp;
                    tmp = PDAT_A1Parameter.DispRect.S0Y * pt;
                    // Screen Y grows downward, so the scaled offset is subtracted from Height to
                    // make larger values rise. Worked example with MagnifYAnalysisWindow 1, S0Y 3,
                    // DisplayMin -5 and a sample of 15: pt = 20, tmp = 60, Y = 350 - 60 = 290.
                    pnt0[i - PDAT_A1Parameter.StartDrawPoint[0]].Y = Height - (int)tmp;
                }
                // DrawLines joins consecutive points in array order, so the polyline follows
                // sample order, not X order; it is drawn after any limit lines the caller has
                // already put on g.
                g.DrawLines(p0, pnt0);
                break;
            case 1:
                Pen p1 = new Pen(Color.FromName("Black"));
                // Same construction as graph 0, but with sensor 1's draw range, data array and
                // S1X/S1Y scale factors.
                Point[] pnt1 = new Point[PDAT_A1Parameter.EndDrawPoint[1] - PDAT_A1Parameter.StartDrawPoint[1]];
                for (int i = PDAT_A1Parameter.StartDrawPoint[1]; i < PDAT_A1Parameter.EndDrawPoint[1]; i++)
                {
                    // Offset from sensor 1's own DisplayMin, so each graph has an independent
                    // vertical origin.
                    pt = PDAT_A1Parameter.DispData.CalculatedData1[i] - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;
                    double tmp = (double)(i - PDAT_A1Parameter.StartDrawPoint[1]) * PDAT_A1Parameter.DispRect.S1X;
                    pnt1[i - PDAT_A1Parameter.StartDrawPoint[1]].X = (int)tmp;
                    tmp = PDAT_A1Parameter.DispRect.S1Y * pt;
                    pnt1[i - PDAT_A1Parameter.StartDrawPoint[1]].Y = Height - (int)tmp;
                }
                g.DrawLines(p1, pnt1);
                break;
            case 2:
                Pen p2 = new Pen(Color.FromName("Black"));
                // Same construction for graph 2, using sensor 2's draw range and S2X/S2Y scale
                // factors.
                Point[] pnt2 = new Point[PDAT_A1Parameter.EndDrawPoint[2] - PDAT_A1Parameter.StartDrawPoint[2]];
                for (int i = PDAT_A1Parameter.StartDrawPoint[2]; i < PDAT_A1Parameter.EndDrawPoint[2]; i++)
                {
                    // Offset from sensor 2's DisplayMin before scaling by S2Y.
                    pt = PDAT_A1Parameter.DispData.CalculatedData2[i] - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;
                    double tmp = (double)(i - PDAT_A1Parameter.StartDrawPoint[2]) * PDAT_A1Parameter.DispRect.S2X;
                    pnt2[i - PDAT_A1Parameter.StartDrawPoint[2]].X = (int)tmp;
                    tmp = PDAT_A1Parameter.DispRect.S2Y * pt;
                    pnt2[i - PDAT_A1Parameter.StartDrawPoint[2]].Y = Height - (int)tmp;
                }
                g.DrawLines(p2, pnt2);
                break;
        }
    }

    /// <summary>
    /// 傾斜・風速・積雪データ管理システム【解析ウィンドウ】
    /// センサグラフ描画処理
    /// </summary>
    private void GraphBoxNodeSensor(int SensorNumber)
    {

        // Full redraw of one sensor's graph: axis, background, limit lines, then data line.
        // Numbers outside 0 to 2 do nothing.
        switch (SensorNumber)
        {
            default:
                break;
            case 0:
                // An inactive sensor is skipped entirely, so its graph keeps whatever was last
                // drawn on it rather than being cleared.
                if (PDAT_A1Parameter.DispRemote.Sensor0.Active == true)
                {
                    // The axis is handled by Show_GraphAxis before this method's own Graphics is
                    // opened, so the two do not share a drawing object.
                    this.Show_GraphAxis(0);
                    Graphics g0 = this.GraphSensor0.CreateGraphics();
                    // Clearing first removes the previous data line; without it, redraws after a
                    // range change would leave old lines visible underneath the new one.
                    g0.Clear(Color.FromName("LightGray"));
                    // Limit lines go down before the data line so the data polyline is painted on
                    // top of them where they cross.
                    this.Draw_LimitLineSensor(g0, 0);           // 制限線描画関数（自作関数）
                    this.Draw_GraphBoxNodeSensor(g0, 0);
                    g0.Dispose();
                }
                break;
            case 1:
                if (PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
                {
                    this.Show_GraphAxis(1);
                    Graphics g1 = this.GraphSensor1.CreateGraphics();
                    g1.Clear(Color.FromName("LightGray"));
                    this.Draw_LimitLineSensor(g1, 1);
                    this.Draw_GraphBoxNodeSensor(g1, 1);
                    g1.Dispose();
                }
                break;
            case 2:
                if (PDAT_A1Parameter.DispRemote.Sensor2.Active == true)
                {
                    this.Show_GraphAxis(2);
                    Graphics g2 = this.GraphSensor2.CreateGraphics();
                    g2.Clear(Color.FromName("LightGray"));
                    this.Draw_LimitLineSensor(g2, 2);
                    this.Draw_GraphBoxNodeSensor(g2, 2);
                    g2.Dispose();
                }
                break;
        }
    }

    /// <summary>
    /// 傾斜・風速・積雪データ管理システム【解析ウィンドウ】
    /// センサごとの、表示用文字列作成
    /// </summary>
    /// <param name="SensorNumber">センサー番号</param>
    /// <returns>表示用文字列</returns>
    private string DispDataString(int SensorNumber)
    {
        // The result is empty when SensorNumber is not 0 to 2 (there is no default case) or when
        // the draw range holds no samples.
        string buff = "";
        DateTime dt = new DateTime();
        // Composite format for the timestamp: a four-digit year and two-digit month, day, hour,
        // minute and second, zero-padded (a month of 3 prints as 03), followed by a full-width
        // space that separates it from the value.
        string MesTime = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";

        switch (SensorNumber)
        {
            case 0:
                // The sensor kind's format text and the unit name are joined with a space and then
                // used as the composite format for the value, so the value's placeholder and
                // number format come from EnumFormat_SensorKind and the unit text follows it.
                string UnitName0 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
                for (int i = PDAT_A1Parameter.StartDrawPoint[0]; i < PDAT_A1Parameter.EndDrawPoint[0]; i++)
                {
                    // MeasuredTime is indexed with the same i as the sensor's CalculatedData0, so
                    // the time and data arrays must be aligned sample for sample and at least as
                    // long as EndDrawPoint.
                    dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                    buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                    // Only the value is passed as a format argument, so the kind format must refer
                    // to argument 0 only.
                    buff += string.Format(UnitName0, PDAT_A1Parameter.DispData.CalculatedData0[i]);
                    // Each listed sample ends with the text from String_ErrorStatus for that
                    // sample index and sensor, then a newline, giving one line per sample.
                    buff += String_ErrorStatus(i, 0) + "\n";
                }
                break;
            case 1:
                string UnitName1 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
                for (int i = PDAT_A1Parameter.StartDrawPoint[1]; i < PDAT_A1Parameter.EndDrawPoint[1]; i++)
                {
                    dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                    // Sensor 1 uses the same shared timestamp array as sensor 0; only the value
                    // array and format differ.
                    buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                    buff += string.Format(UnitName1, PDAT_A1Parameter.DispData.CalculatedData1[i]);
                    buff += String_ErrorStatus(i, 1) + "\n";
                }
                break;
            case 2:
                string UnitName2 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
                for (int i = PDAT_A1Parameter.StartDrawPoint[2]; i < PDAT_A1Parameter.EndDrawPoint[2]; i++)
                {
                    dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                    // Sensor 2 likewise shares MeasuredTime and differs only in CalculatedData2
                    // and its format.
                    buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                    buff += string.Format(UnitName2, PDAT_A1Parameter.DispData.CalculatedData2[i]);
                    buff += String_ErrorStatus(i, 2) + "\n";
                }
                break;
        }
        // Callers place this text straight into a rich text box, as the button handlers below do.
        return buff;
    }

    /// <summary>
    /// 傾斜・風速・積雪データ管理システム【解析ウィンドウ】
    /// センサごとの、異常データ表示用文字列作成
    /// </summary>
    /// <param name="SensorNumber">センサー番号</param>
    /// <returns>表示用文字列</returns>
    private string DispAbnormalDataString(int SensorNumber)
    {
        string buff = "";
        DateTime dt = new DateTime();
        string MesTime = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";

        switch (SensorNumber)
        {
            case 0: // センサ0
                string UnitName0 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
                // Same loop and line layout as DispDataString, but a sample is listed only when
                // its MeasuredStatus is non-zero; any non-zero code counts, whatever its value.
                for (int i = PDAT_A1Parameter.StartDrawPoint[0]; i < PDAT_A1Parameter.EndDrawPoint[0]; i++)
                {
                    // 正常ならcontinue
                    // 異常・欠損なら、文字列を足す
                    if (PDAT_A1Parameter.DispData.MeasuredStatus[i] != 0 )
                    {
                        // The line written for an abnormal sample has the same layout as the full
                        // list, including the String_ErrorStatus text.
                        dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                        buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        buff += string.Format(UnitName0, PDAT_A1Parameter.DispData.CalculatedData0[i]);
                        buff += String_ErrorStatus(i, 0) + "\n";
                    }
                }
                break;
            case 1: // センサ1
                string UnitName1 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
                // The status test reads the shared MeasuredStatus array, not a sensor-specific
                // one, so the same indices are filtered out for all three sensors.
                for (int i = PDAT_A1Parameter.StartDrawPoint[1]; i < PDAT_A1Parameter.EndDrawPoint[1]; i++)
                {
                    // 正常ならcontinue
                    // 異常・欠損なら、文字列を足す
                    if (PDAT_A1Parameter.DispData.MeasuredStatus[i] != 0)
                    {
                        dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                        buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        buff += string.Format(UnitName1, PDAT_A1Parameter.DispData.CalculatedData1[i]);
                        buff += String_ErrorStatus(i, 1) + "\n";
                    }
                }
                break;
            case 2: // センサ2
                string UnitName2 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
                // Sensor 2 is filtered the same way, through the shared status array and its own
                // draw range.
                for (int i = PDAT_A1Parameter.StartDrawPoint[2]; i < PDAT_A1Parameter.EndDrawPoint[2]; i++)
                {
                    // 正常ならcontinue
                    // 異常・欠損なら、文字列を足す
                    if (PDAT_A1Parameter.DispData.MeasuredStatus[i] != 0)
                    {
                        dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                        buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        buff += string.Format(UnitName2, PDAT_A1Parameter.DispData.CalculatedData2[i]);
                        buff += String_ErrorStatus(i, 2) + "\n";
                    }
                }
                break;
        }
        return buff;
    }

    /// <summary>
    /// 傾斜・風速・積雪データ管理システム【解析ウィンドウ】
    /// センサごとの、正常データ表示用文字列作成
    /// </summary>
    /// <param name="SensorNumber">センサー番号</param>
    /// <returns>表示用文字列</returns>
    private string DispNormalDataString(int SensorNumber)
    {
        string buff = "";
        DateTime dt = new DateTime();
        string MesTime = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";

        switch (SensorNumber)
        {
            case 0: // センサ0
                string UnitName0 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
                // Exact complement of DispAbnormalDataString: a sample is listed only when
                // MeasuredStatus is exactly 0, so the two lists together cover every sample in the
                // range once.
                for (int i = PDAT_A1Parameter.StartDrawPoint[0]; i < PDAT_A1Parameter.EndDrawPoint[0]; i++)
                {
                    // 異常・欠損ならcontinue
                    // 正常なら、文字列を足す
                    if (PDAT_A1Parameter.DispData.MeasuredStatus[i] == 0)
                    {
                        // The timestamp, value and status text use the same layout as the other
                        // two string builders.
                        dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                        buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        buff += string.Format(UnitName0, PDAT_A1Parameter.DispData.CalculatedData0[i]);
                        buff += String_ErrorStatus(i, 0) + "\n";
                    }
                }
                break;
            case 1: // センサ1
                string UnitName1 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
                for (int i = PDAT_A1Parameter.StartDrawPoint[1]; i < PDAT_A1Parameter.EndDrawPoint[1]; i++)
                {
                    // 異常・欠損ならcontinue
                    // 正常なら、文字列を足す
                    if (PDAT_A1Parameter.DispData.MeasuredStatus[i] == 0)
                    {
                        // Sensor 1's normal list, built with the same shared status test.
                        dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                        buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        buff += string.Format(UnitName1, PDAT_A1Parameter.DispData.CalculatedData1[i]);
                        buff += String_ErrorStatus(i, 1) + "\n";
                    }
                }
                break;
            case 2: // センサ2
                string UnitName2 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " " + PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
                for (int i = PDAT_A1Parameter.StartDrawPoint[2]; i < PDAT_A1Parameter.EndDrawPoint[2]; i++)
                {
                    // 異常・欠損ならcontinue
                    // 正常なら、文字列を足す
                    if (PDAT_A1Parameter.DispData.MeasuredStatus[i] == 0)
                    {
                        // Sensor 2's normal list, built with the same shared status test.
                        dt = PDAT_A1Parameter.DispData.MeasuredTime[i];
                        buff += string.Format(MesTime, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
                        buff += string.Format(UnitName2, PDAT_A1Parameter.DispData.CalculatedData2[i]);
                        buff += String_ErrorStatus(i, 2) + "\n";
                    }
                }
                break;
        }
        return buff;
    }


    /// <summary>
    /// 傾斜・風速・積雪データ管理システム【解析ウィンドウ】
    /// センサごとの、全データ表示ボタンなどの、可不可を制御する関数
    /// </summary>
    /// <param name="SensorNumber">センサー番号</param>
    /// <param name="Enable">可．不可</param>
    private void Valid_DataDispButtons(int SensorNumber, bool Enable)
    {//センサーごとの、全データ表示ボタンなどの、可不可を制御する関数

        // The three buttons named here must already exist; calling this before they are created
        // would dereference null. Numbers other than 0 to 2 are ignored.
        switch (SensorNumber)
        {
            default:
                break;
            case 0:
                this.buttonGraph0AllData.Enabled = Enable;
                this.buttonGraph0AbnormalList.Enabled = Enable;
                this.buttonGraph0NormalList.Enabled = Enable;
                break;
            case 1:
                this.buttonGraph1AllData.Enabled = Enable;
                this.buttonGraph1AbnormalList.Enabled = Enable;
                this.buttonGraph1NormalList.Enabled = Enable;
                break;
            case 2:
                this.buttonGraph2AllData.Enabled = Enable;
                this.buttonGraph2AbnormalList.Enabled = Enable;
                this.buttonGraph2NormalList.Enabled = Enable;
                break;
        }
    }    

    /// <summary>
    /// センサーごとの、設置情報を表示する、大枠を作る
    /// </summary>
    private void Creat_panelSensorCondition0()
    {
        // Disposing a control also removes it from its parent's Controls collection, so calling
        // this again replaces the panel instead of stacking a second one. Disposing it also
        // disposes the labels it contains, so they must be recreated afterwards.
        if (this.panelSensorCondition0 != null)
            this.panelSensorCondition0.Dispose();
        // A fresh panel is built on every call, which is why the label creators below must run
        // after this method: they add their labels to this exact instance.
        this.panelSensorCondition0 = new System.Windows.Forms.Panel();
        this.panelGraphSensor0.Controls.Add(this.panelSensorCondition0);
        // Every position and size is a base layout value scaled by the window's magnification
        // factors; for example with MagnifXAnalysisWindow 1.5 the x of 5 becomes 7 after
        // truncation and the width of 400 becomes 600.
        this.panelSensorCondition0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(435.0 * this.MagnifYAnalysisWindow));
        this.panelSensorCondition0.Size = new System.Drawing.Size((int)(400.0 * this.MagnifXAnalysisWindow), (int)(50.0 * this.MagnifYAnalysisWindow));
        this.panelSensorCondition0.BackColor = Color.FromName("AliceBlue");
        this.panelSensorCondition0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    }

    /// <summary>
    /// センサー種類を1枠目に入れる
    /// </summary>
    private void Creat_labelSensorKind0()
    {
        if (this.labelSensorKind0 != null)
            this.labelSensorKind0.Dispose();
        this.labelSensorKind0 = new System.Windows.Forms.Label();

        // Depends on panelSensorCondition0 having been created by Creat_panelSensorCondition0;
        // otherwise this line dereferences null.
        this.panelSensorCondition0.Controls.Add(this.labelSensorKind0);
        this.labelSensorKind0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(5.0 * this.MagnifYAnalysisWindow));
        // Font size scales with MagnifFontSize, separately from the X/Y layout factors, so text
        // and boxes can grow at different rates.
        this.labelSensorKind0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorKind0.AutoSize = true;
        this.labelSensorKind0.BringToFront();
        // The kind name comes from sensor 0's Kind through EnumName_SensorKind and is inserted
        // into the shared FormatlabelSensorKind pattern.
        this.labelSensorKind0.Text = string.Format(FormatlabelSensorKind,
                                                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
    }

    /// <summary>
    /// 2枠目に設置情報を入れる
    /// </summary>
    private void Creat_labelSensorInfo0()
    {
        if (this.labelSensorInfo0 != null)
            this.labelSensorInfo0.Dispose();
        this.labelSensorInfo0 = new System.Windows.Forms.Label();

        this.panelSensorCondition0.Controls.Add(this.labelSensorInfo0);
        // Same top row as the kind label (y 5) but shifted right to x 160, so the two share the
        // first line of the 50-unit-high panel.
        this.labelSensorInfo0.Location = new System.Drawing.Point((int)(160.0 * this.MagnifXAnalysisWindow), (int)(5.0 * this.MagnifYAnalysisWindow));
        this.labelSensorInfo0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorInfo0.AutoSize = true;
        this.labelSensorInfo0.BringToFront();
        this.labelSensorInfo0.Text = string.Format(FormatlabelSensorInfo,
                                                PDAT_A1Parameter.DispRemote.Sensor0.SensorInfo);
    }
    
    /// <summary>
    /// 3枠目に設置場所を入れる
    /// </summary>
    private void Creat_labelSensorLocation0()
    {
        if (this.labelSensorLocation0 != null)
            this.labelSensorLocation0.Dispose();
        this.labelSensorLocation0 = new System.Windows.Forms.Label();
        this.panelSensorCondition0.Controls.Add(this.labelSensorLocation0);
        // Second row of the panel at y 25, below the kind and info labels.
        this.labelSensorLocation0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(25.0 * this.MagnifYAnalysisWindow));
        this.labelSensorLocation0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorLocation0.AutoSize = true;
        this.labelSensorLocation0.BringToFront();
        this.labelSensorLocation0.Text = string.Format("設置場所: {0}",
                                                PDAT_A1Parameter.DispRemote.Sensor0.SensorLocation);
    }

    /// <summary>
    /// センサーごとの、数値の統計表示の枠を作る
    /// </summary>
    private void Creat_panelSensorStatistics0()
    {
        // Same dispose-then-recreate pattern as the condition panel; the statistics labels below
        // must be created after this call.
        if (this.panelSensorStatistics0 != null)
            this.panelSensorStatistics0.Dispose();
        this.panelSensorStatistics0 = new System.Windows.Forms.Panel();

        this.panelGraphSensor0.Controls.Add(this.panelSensorStatistics0);
        // The statistics box sits to the right of the buttons column and lower, at base position
        // (250, 625) with a base size of 170 by 150.
        this.panelSensorStatistics0.Location = new System.Drawing.Point((int)(250.0 * this.MagnifXAnalysisWindow), (int)(625.0 * this.MagnifYAnalysisWindow));
        this.panelSensorStatistics0.Size = new System.Drawing.Size((int)(170.0 * this.MagnifXAnalysisWindow), (int)(150.0 * this.MagnifYAnalysisWindow));
        this.panelSensorStatistics0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panelSensorStatistics0.BackColor = Color.FromName(BackColorpanelSensorStatistics);
        // The handler is attached to the new panel only; the disposed one no longer raises events,
        // so handlers do not pile up across recreations.
        this.panelSensorStatistics0.MouseClick += new MouseEventHandler(panelSensorStatistics0_MouseClick);
    }

    /// <summary>
    /// null参照を消すため、空のイベントハンドラ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void panelSensorStatistics0_MouseClick(object sender, MouseEventArgs e)
    {
    }

    /// <summary>
    /// センサーごとの、全データの総数を入れる
    /// </summary>
    private void Creat_labelSensorTotal0()
    {
        // Each statistics label follows the same pattern: dispose any old label, create a new one
        // inside panelSensorStatistics0, place it and set its text.
        if (this.labelSensorTotal0 != null)
            this.labelSensorTotal0.Dispose();
        this.labelSensorTotal0 = new System.Windows.Forms.Label();
        this.panelSensorStatistics0.Controls.Add(this.labelSensorTotal0);
        // The five statistics labels are stacked at base y 5, 30, 55, 80 and 105, one 25-unit step
        // apart, all at base x 5.
        this.labelSensorTotal0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(5.0 * this.MagnifYAnalysisWindow));
        this.labelSensorTotal0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorTotal0.AutoSize = true;
        // Statistics[0] holds sensor 0's figures; the text is fixed at creation, so a later change
        // in Statistics[0] shows only after this method runs again.
        this.labelSensorTotal0.Text = string.Format(FormatlabelSensorTotal,
                                                PDAT_A1Parameter.Statistics[0].Number);
        
    }

    /// <summary>
    /// センサーごとの、計測最高値を入れる
    /// </summary>
    private void Creat_labelSensorRecordedMax0()
    {
        if (this.labelSensorRecordedMax0 != null)
            this.labelSensorRecordedMax0.Dispose();
        this.labelSensorRecordedMax0 = new System.Windows.Forms.Label();
       
        this.panelSensorStatistics0.Controls.Add(this.labelSensorRecordedMax0);
        // Second row of the statistics box, 25 base units below the total.
        this.labelSensorRecordedMax0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(30.0 * this.MagnifYAnalysisWindow));
        this.labelSensorRecordedMax0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorRecordedMax0.AutoSize = true;
        this.labelSensorRecordedMax0.Text = string.Format(FormatlabelSensorRecordedMax,
                                                PDAT_A1Parameter.Statistics[0].Maximum);
    }

    /// <summary>
    /// センサーごとの、計測最低値を入れる
    /// </summary>
    private void Creat_labelSensorRecordedMin0()
    {
        if (this.labelSensorRecordedMin0 != null)
            this.labelSensorRecordedMin0.Dispose();
        this.labelSensorRecordedMin0 = new System.Windows.Forms.Label();

        this.panelSensorStatistics0.Controls.Add(this.labelSensorRecordedMin0);
        // Third row, holding sensor 0's recorded minimum.
        this.labelSensorRecordedMin0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(55.0 * this.MagnifYAnalysisWindow));
        this.labelSensorRecordedMin0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorRecordedMin0.AutoSize = true;
        this.labelSensorRecordedMin0.Text = string.Format(FormatlabelSensorRecordedMin,
                                                PDAT_A1Parameter.Statistics[0].Minimum);
    }

    /// <summary>
    /// センサーごとの、平均値を入れる
    /// </summary>
    private void Creat_labelSensorAverage0()
    {
        if (this.labelSensorAverage0 != null)
            this.labelSensorAverage0.Dispose();
        this.labelSensorAverage0 = new System.Windows.Forms.Label();

        this.panelSensorStatistics0.Controls.Add(this.labelSensorAverage0);
        // Fourth row, holding the average.
        this.labelSensorAverage0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(80.0 * this.MagnifYAnalysisWindow));
        this.labelSensorAverage0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorAverage0.AutoSize = true;
        this.labelSensorAverage0.Text = string.Format(FormatlabelSensorAverage,
                                                PDAT_A1Parameter.Statistics[0].Average);
    }

    /// <summary>
    /// センサーごとの、標準偏差を入れる
    /// </summary>
    private void Creat_labelSensorSigma0()
    {
        if (this.labelSensorSigma0 != null)
            this.labelSensorSigma0.Dispose();
        this.labelSensorSigma0 = new System.Windows.Forms.Label();

        this.panelSensorStatistics0.Controls.Add(this.labelSensorSigma0);
        // Fifth row, holding Sigma, at base y 105, inside the box's 150-unit base height.
        this.labelSensorSigma0.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(105.0 * this.MagnifYAnalysisWindow));
        this.labelSensorSigma0.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorSigma0.AutoSize = true;
        this.labelSensorSigma0.Text = string.Format(FormatlabelSensorSigma,
                                                PDAT_A1Parameter.Statistics[0].Sigma);
    }

    /// <summary>
    /// センサーごとの、全データ表示ボタンを作る
    /// </summary>
    private void Creat_buttonGraph0AllData()
    {
        // Replacing the button through Dispose also drops its old Click subscription, so the
        // handler wired below is attached to one button only.
        if (this.buttonGraph0AllData != null)
            this.buttonGraph0AllData.Dispose();
        this.buttonGraph0AllData = new System.Windows.Forms.Button();

        this.panelGraphSensor0.Controls.Add(this.buttonGraph0AllData);
        // The three data buttons form a column at base x 250, starting at y 490 and stepping 45
        // units (490, 535, 580).
        this.buttonGraph0AllData.Location = new System.Drawing.Point((int)(250.0 * this.MagnifXAnalysisWindow), (int)(490.0 * this.MagnifYAnalysisWindow));
        this.buttonGraph0AllData.Size = new System.Drawing.Size((int)(75.0 * this.MagnifXAnalysisWindow), (int)(40.0 * this.MagnifYAnalysisWindow));
        this.buttonGraph0AllData.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize, FontStyle.Bold);
        this.buttonGraph0AllData.Text = NamebuttonGraphAllData;
        // Valid_DataDispButtons later toggles this same instance, so it must be created before
        // that is called.
        this.buttonGraph0AllData.Click += new EventHandler(buttonGraph0AllData_Click);
    }

    /// <summary>
    /// 全データ表示ボタンクリック時の処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonGraph0AllData_Click(object sender, EventArgs e)
    {
        // These handlers overwrite the shared draw range for sensor 0, so a later
        // Draw_GraphBoxNodeSensor(g, 0) or GraphBoxNodeSensor(0) will plot the whole data set
        // rather than the range set before.
        PDAT_A1Parameter.StartDrawPoint[0] = 0;
        // The string builders stop before EndDrawPoint, so Length lists the last sample too.
        PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.DispData.MeasuredTime.Length;
        // The full list replaces the text box contents rather than appending to them.
        this.richTextGraph0DataBox.Text = this.DispDataString(0);
    }

    /// <summary>
    /// センサーごとの、異常データ表示ボタンを作る
    /// </summary>
    private void Creat_buttonGraph0AbnormalList()
    {
        if (this.buttonGraph0AbnormalList != null)
            this.buttonGraph0AbnormalList.Dispose();
        this.buttonGraph0AbnormalList = new System.Windows.Forms.Button();

        this.panelGraphSensor0.Controls.Add(this.buttonGraph0AbnormalList);
        // Middle button of the column, 45 base units below the all-data button.
        this.buttonGraph0AbnormalList.Location = new System.Drawing.Point((int)(250.0 * this.MagnifXAnalysisWindow), (int)(535.0 * this.MagnifYAnalysisWindow));
        this.buttonGraph0AbnormalList.Size = new System.Drawing.Size((int)(75.0 * this.MagnifXAnalysisWindow), (int)(40.0 * this.MagnifYAnalysisWindow));
        this.buttonGraph0AbnormalList.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize, FontStyle.Bold);
        this.buttonGraph0AbnormalList.Text = NamebuttonGraphAbnormalList;
        // Wired to the abnormal-list handler below.
        this.buttonGraph0AbnormalList.Click += new EventHandler(buttonGraph0AbnormalList_Click);
    }

    /// <summary>
    /// 異常データ表示ボタンクリック時の処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonGraph0AbnormalList_Click(object sender, EventArgs e)
    {
        // Same full-range reset as the all-data button; only the filter applied by the string
        // builder differs.
        PDAT_A1Parameter.StartDrawPoint[0] = 0;
        PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.DispData.MeasuredTime.Length;
        // Shows only samples whose MeasuredStatus is non-zero; the box becomes empty when none are
        // abnormal.
        this.richTextGraph0DataBox.Text = this.DispAbnormalDataString(0);
    }

    /// <summary>
    /// センサーごとの、正常データ表示ボタンを作る
    /// </summary>
    private void Creat_buttonGraph0NormalList()
    {
        if (this.buttonGraph0NormalList != null)
            this.buttonGraph0NormalList.Dispose();
        this.buttonGraph0NormalList = new System.Windows.Forms.Button();

        this.panelGraphSensor0.Controls.Add(this.buttonGraph0NormalList);
        // Bottom button of the column; its base height is 35 instead of 40 and its font is not
        // bold, unlike the two above.
        this.buttonGraph0NormalList.Location = new System.Drawing.Point((int)(250.0 * this.MagnifXAnalysisWindow), (int)(580.0 * this.MagnifYAnalysisWindow));
        this.buttonGraph0NormalList.Size = new System.Drawing.Size((int)(75.0 * this.MagnifXAnalysisWindow), (int)(35.0 * this.MagnifYAnalysisWindow));
        this.buttonGraph0NormalList.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.buttonGraph0NormalList.Text = NamebuttonGraphNormalList;
        this.buttonGraph0NormalList.Click += new EventHandler(buttonGraph0NormalList_Click);
    }

    /// <summary>
    /// 正常データ表示ボタンクリック時の処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonGraph0NormalList_Click(object sender, EventArgs e)
    {
        // The full-range reset again, so all three buttons list against the same complete range.
        PDAT_A1Parameter.StartDrawPoint[0] = 0;
        PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.DispData.MeasuredTime.Length;
        // Shows only samples with MeasuredStatus 0, the complement of the abnormal list.
        this.richTextGraph0DataBox.Text = this.DispNormalDataString(0);
    }


    /// <summary>
    /// センサーごとの、設置情報を表示する、大枠を作る
    /// </summary>
    private void Creat_panelSensorCondition1()
    {
        // Sensor 1's condition panel repeats sensor 0's layout inside panelGraphSensor1, so the
        // two can be kept in step by editing both.
        if (this.panelSensorCondition1 != null)
            this.panelSensorCondition1.Dispose();
        this.panelSensorCondition1 = new System.Windows.Forms.Panel();
        this.panelGraphSensor1.Controls.Add(this.panelSensorCondition1);
        // Same base position and size as sensor 0's panel; each sits in its own parent, so the
        // coordinates do not collide.
        this.panelSensorCondition1.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(435.0 * this.MagnifYAnalysisWindow));
        this.panelSensorCondition1.Size = new System.Drawing.Size((int)(400.0 * this.MagnifXAnalysisWindow), (int)(50.0 * this.MagnifYAnalysisWindow));
        this.panelSensorCondition1.BackColor = Color.FromName("AliceBlue");
        this.panelSensorCondition1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    }

    /// <summary>
    /// センサー種類を1枠目に入れる
    /// </summary>
    private void Creat_labelSensorKind1()
    {
        // Must run after Creat_panelSensorCondition1, for the same ordering reason as sensor 0's
        // label.
        if (this.labelSensorKind1 != null)
            this.labelSensorKind1.Dispose();
        this.labelSensorKind1 = new System.Windows.Forms.Label();

        // Added to sensor 1's panel, not sensor 0's.
        this.panelSensorCondition1.Controls.Add(this.labelSensorKind1);
        this.labelSensorKind1.Location = new System.Drawing.Point((int)(5.0 * this.MagnifXAnalysisWindow), (int)(5.0 * this.MagnifYAnalysisWindow));
        this.labelSensorKind1.Font = new System.Drawing.Font(BasicFontName, 9.0f * this.MagnifFontSize);
        this.labelSensorKind1.AutoSize = true;
        this.labelSensorKind1.BringToFront();
        // Reads sensor 1's Kind, so this label can differ from sensor 0's even though the format
        // pattern is shared.
        this.labelSensorKind1.Text = string.Format(FormatlabelSensorKind,
                                                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind));
    }

}
}
