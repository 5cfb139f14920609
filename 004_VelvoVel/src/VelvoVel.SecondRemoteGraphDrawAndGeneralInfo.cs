/*
 * Draws the limit lines and the measured-value curve for three sensors onto three graph controls.
 * Turns each sensor's samples into timestamped text lists of all samples, nonzero-status samples
 * or zero-status samples, and builds a draggable info panel with labels for the remote unit's
 * network address, MAC address, name, site and lot number. The drawing and text code reads shared
 * state from PDAT_A1Parameter: each sensor's display range and limits in DispRemote1, the pixel
 * scale factors in DispRect1, the samples, times and statuses in DispData1, and each sensor's
 * index window in StartDrawPoint1/EndDrawPoint1. GraphBoxNodeSensor1 does a full redraw by calling
 * Show_GraphAxis1, clearing the control, then drawing the limit lines and the curve in that order.
 * Creat_panelRemoteGeneral1Info has to run before the Creat_label methods, because every label is
 * added to the panel it creates.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;    // NIC情報収得のためインクルード
using System.Net;                       // IPアドレス取得のためインクルード
using System.Xml;	    // xmlファイル操作を行うためのインクルード  
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;  // 2024/09/21追加

using PDAT_Common_Model1;   


namespace VelvoVel

{
    public partial class VelvoVel : Form
    {

        // 目的値の表示   センサー１
        private void Draw_LimitLineSensor1(Graphics g, int DispSensor)      //
        {
            // Both line positions start at 1, so a DispSensor outside 0 to 2 matches no case and
            // the red and orange lines are both drawn at y = 1.
            double UpLimit = 0.0, LowLimit = 0.0;
            int UpLimitLine = 1;
            int LowLimitLine = 1;
            Pen p;
            switch (DispSensor)
            {
                // センサー１
                case 0:
                    // A limit is measured from the bottom of the display range, scaled by the
                    // sensor's Y factor and subtracted from the scaled baseline, because screen y
                    // grows downward. Example: with a factor of 1.0, DisplayMin 0, PermittedMax 10
                    // and S0Y 30, the offset is 10 × 30 = 300, so the red line sits at 350 − 300 =
                    // 50. Each term is truncated to int separately, so a factor of 1.25 gives a
                    // baseline of 437, not 437.5.
                    UpLimit = PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMax -
                        PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;
                    LowLimit = PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMin -
                        PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;
                    UpLimitLine = (int)(350.0 * this.MagnifYAnalysisWindow) -
                        (int)(UpLimit * PDAT_A1Parameter.DispRect1.S0Y);
                    LowLimitLine = (int)(350.0 * this.MagnifYAnalysisWindow) -
                        (int)(LowLimit * PDAT_A1Parameter.DispRect1.S0Y);
                    break;

                // センサー２
                case 1:
                    // Same calculation as sensor 0, using Sensor1's range and the S1Y factor.
                    UpLimit = PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMax -
                            PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;
                    LowLimit = PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMin -
                            PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;
                    UpLimitLine = (int)(350.0 * this.MagnifYAnalysisWindow) -
                            (int)(UpLimit * PDAT_A1Parameter.DispRect1.S1Y);
                    LowLimitLine = (int)(350.0 * this.MagnifYAnalysisWindow) -
                            (int)(LowLimit * PDAT_A1Parameter.DispRect1.S1Y);
                    break;

                // センサー３
                case 2:
                        // Same calculation as sensor 0, using Sensor2's range and the S2Y factor.
                        UpLimit = PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMax -
                            PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;
                        LowLimit = PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMin -
                            PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;
                        UpLimitLine = (int)(350.0 * this.MagnifYAnalysisWindow) -
                            (int)(UpLimit * PDAT_A1Parameter.DispRect1.S2Y);
                        LowLimitLine = (int)(350.0 * this.MagnifYAnalysisWindow) -
                            (int)(LowLimit * PDAT_A1Parameter.DispRect1.S2Y);
                    break;
            }

            // 上限値の表示
            p = new Pen(Color.FromName("Red"));
            // Both lines run from x = 0 to 348 scaled by MagnifXAnalysisWindow. A limit below
            // DisplayMin lands below the baseline, and one far enough above it gives a negative y,
            // so either line can fall outside the visible part of the control.
            g.DrawLine(p, 0f, UpLimitLine, 348.0f * this.MagnifXAnalysisWindow, UpLimitLine);

            // 下限値の表示
            p = new Pen(Color.FromName("Orange"));
            g.DrawLine(p, 0f, LowLimitLine, 348.0f * this.MagnifXAnalysisWindow, LowLimitLine);
        }

        // 目的値の表示  センサー１
        private void Show_LimitLineSensor1(bool Clear, int SensorNumber)        //
        {
            // Draws the limit lines of one sensor on that sensor's graph control. With Clear set,
            // the control is first filled LightGray, which also erases any curve already there;
            // without it the lines are drawn over whatever is shown. Drawing done through
            // CreateGraphics lasts only until the control next repaints itself, and a SensorNumber
            // outside 0 to 2 draws nothing.
            Graphics g;
            switch (SensorNumber)
            {
                case 0:
                    g = this.GraphSensor10.CreateGraphics();
                    if (Clear)
                    {
                        g.Clear(Color.FromName("LightGray"));
                    }
                    this.Draw_LimitLineSensor1(g, 0);
                    // The Graphics returned by CreateGraphics belongs to the caller, so it is
                    // disposed as soon as the lines are drawn.
                    g.Dispose();
                    break;

                // センサー２
                case 1:
                    g = this.GraphSensor11.CreateGraphics();
                    if (Clear)
                    {
                        g.Clear(Color.FromName("LightGray"));
                    }
                    this.Draw_LimitLineSensor1(g, 1);
                    g.Dispose();
                    break;

                // センサー３
                case 2:
                    g = this.GraphSensor12.CreateGraphics();
                    if (Clear)
                    {
                        g.Clear(Color.FromName("LightGray"));
                    }
                    this.Draw_LimitLineSensor1(g, 2);
                    g.Dispose();
                    break;


            }
        }

        /// <summary>
        /// Draws the polyline for sensor n's samples from StartDrawPoint1[n] up to but not
        /// including EndDrawPoint1[n]. Each sample's offset from the window start is scaled by the
        /// sensor's X factor, and its value minus DisplayMin is scaled by the Y factor and
        /// subtracted from the baseline. Example: with S0X 2.0 and a start of 100, sample 103 lands
        /// at x = 6; with S0Y 30, DisplayMin 0 and a value of 4.5, it lands at y = baseline − 135.
        /// Each cast truncates toward zero, so neighbouring samples can share a pixel column.
        /// </summary>
        private void Draw_GraphBoxNodeSensor1(Graphics g, int GraphNumber)
        {
            double Voltage = 0.0;
            // The bottom edge is 350 scaled by MagnifYAnalysisWindow for all three sensors, the
            // same baseline the limit lines use.
            int GraphHeight = (int)(350.0 * this.MagnifYAnalysisWindow);
            Pen p;
            Point[] points;
            double x;
            switch (GraphNumber)
            {
                // センサー１
                case 0:
                    p = new Pen(Color.FromName("Black"));
                    // The array holds exactly one point per sample in the window; if EndDrawPoint1
                    // is smaller than StartDrawPoint1, the size is negative and the allocation
                    // throws.
                    points = new Point[PDAT_A1Parameter.EndDrawPoint1[0] - PDAT_A1Parameter.StartDrawPoint1[0]];
                    for (int n = PDAT_A1Parameter.StartDrawPoint1[0]; n < PDAT_A1Parameter.EndDrawPoint1[0]; n++)
                    {
                        Voltage = PDAT_A1Parameter.DispData1.CalculatedData0[n] -
                            PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;
                        x = (n - PDAT_A1Parameter.StartDrawPoint1[0]) * PDAT_A1Parameter.DispRect1.S0X;
                        points[n - PDAT_A1Parameter.StartDrawPoint1[0]].X = (int)x;
                        x = PDAT_A1Parameter.DispRect1.S0Y * Voltage;
                        points[n - PDAT_A1Parameter.StartDrawPoint1[0]].Y = GraphHeight - (int)x;
                    }

                    // The black curve is drawn over whatever is already on g, so a caller that
                    // wants the limit lines underneath must draw them first.
                    g.DrawLines(p, points);
                    break;


                //センサー２
                case 1:
                    p = new Pen(Color.FromName("Black"));
                    // Same mapping as sensor 0, using CalculatedData1, Sensor1.DisplayMin and the
                    // S1X and S1Y factors.
                    points = new Point[PDAT_A1Parameter.EndDrawPoint1[1] - PDAT_A1Parameter.StartDrawPoint1[1]];
                    for (int n = PDAT_A1Parameter.StartDrawPoint1[1]; n < PDAT_A1Parameter.EndDrawPoint1[1]; n++)
                    {
                        Voltage = PDAT_A1Parameter.DispData1.CalculatedData1[n] -
                            PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;
                        x = (n - PDAT_A1Parameter.StartDrawPoint1[1]) * PDAT_A1Parameter.DispRect1.S1X;
                        points[n - PDAT_A1Parameter.StartDrawPoint1[1]].X = (int)x;
                        x = PDAT_A1Parameter.DispRect1.S1Y * Voltage;
                        points[n - PDAT_A1Parameter.StartDrawPoint1[1]].Y = GraphHeight - (int)x;
                    }
                    g.DrawLines(p, points);
                    break;

                // センサー３
                case 2:
                    p = new Pen(Color.FromName("Black"));
                    // Same mapping as sensor 0, using CalculatedData2, Sensor2.DisplayMin and the
                    // S2X and S2Y factors.
                    points = new Point[PDAT_A1Parameter.EndDrawPoint1[2] - PDAT_A1Parameter.StartDrawPoint1[2]];
                    for (int n = PDAT_A1Parameter.StartDrawPoint1[2]; n < PDAT_A1Parameter.EndDrawPoint1[2]; n++)
                    {
                        Voltage = PDAT_A1Parameter.DispData1.CalculatedData2[n] -
                            PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;
                        x = (n - PDAT_A1Parameter.StartDrawPoint1[2]) * PDAT_A1Parameter.DispRect1.S2X;
                        points[n - PDAT_A1Parameter.StartDrawPoint1[2]].X = (int)x;
                        x = PDAT_A1Parameter.DispRect1.S2Y * Voltage;
                        points[n - PDAT_A1Parameter.StartDrawPoint1[2]].Y = GraphHeight - (int)x;
                    }
                    g.DrawLines(p, points);
                    break;
            }
 
        }

        // 折れ線グラフの表示  
        private void GraphBoxNodeSensor1(int SensorNumber)      // 
        {
            // Redraws one sensor's graph completely in a fixed order: Show_GraphAxis1, a LightGray
            // clear, the limit lines, then the curve, so the curve ends up on top of the lines.
            // Because of the clear, the previous curve is not left underneath the new one.
            Graphics g;

            switch (SensorNumber)
            {
                //センサー１
                case 0:
                    // The Active flag is checked per sensor, so an inactive sensor's control keeps
                    // its old contents and is not cleared.
                    if (PDAT_A1Parameter.DispRemote1.Sensor0.Active)
                    {
                        this.Show_GraphAxis1(0);
                        g = GraphSensor10.CreateGraphics();
                        g.Clear(Color.FromName("LightGray"));
                        this.Draw_LimitLineSensor1(g, 0);
                        this.Draw_GraphBoxNodeSensor1(g, 0);
                        g.Dispose();
                    }
                    break;

                //センサー２
                case 1:
                    if (PDAT_A1Parameter.DispRemote1.Sensor1.Active)
                    {
                        this.Show_GraphAxis1(1);
                        g = GraphSensor11.CreateGraphics();
                        g.Clear(Color.FromName("LightGray"));
                        this.Draw_LimitLineSensor1(g, 1);
                        this.Draw_GraphBoxNodeSensor1(g, 1);
                        g.Dispose();
                    }
                    break;

                //センサー３
                case 2:
                    if (PDAT_A1Parameter.DispRemote1.Sensor2.Active)
                    {
                        this.Show_GraphAxis1(2);
                        g = GraphSensor12.CreateGraphics();
                        g.Clear(Color.FromName("LightGray"));
                        this.Draw_LimitLineSensor1(g, 2);
                        this.Draw_GraphBoxNodeSensor1(g, 2);
                        g.Dispose();
                    }
                    break;
            }

        }

        //グラフ用 データ表示文字  
        private string DispDataString1(int SensorNumber)
        {
            // Builds one text line per sample in sensor n's draw window, each ending in a newline;
            // an empty window or a SensorNumber outside 0 to 2 returns an empty string.
            // MeasuredTime is one array shared by all three sensors and is indexed by the same
            // sample number as the sensor's CalculatedData array.
            DateTime x = new DateTime();
            // Composite format for the timestamp: the year padded to four digits and the month,
            // day, hour, minute and second padded to two, each followed by its Japanese unit
            // character and the whole ending in a full-width space. Month 3 and second 9 come out
            // as 03 and 09.
            string HeadString = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";          
            string Comment = "";                                    
            string StringFormat;

            switch (SensorNumber)
            {
                
               //センサー１
                case 0:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);

                    // The kind-specific format text, a space and the unit name are joined once,
                    // before the loop, and that string serves as the format for every sample value
                    // of this sensor.
                    for (int i = PDAT_A1Parameter.StartDrawPoint1[0]; i < PDAT_A1Parameter.EndDrawPoint1[0]; i++)
                    {
                        x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                        Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                        // The sample value is the only format argument, so the kind-specific
                        // format text can show it only through placeholder {0}.
                        Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData0[i] );
                        // Each line is the timestamp, the formatted value and then the status text
                        // from String_ErrorStatus1 for sample i of sensor 0.
                        Comment = Comment + String_ErrorStatus1(i, 0) + "\n";

                    }

                    break;

                //センサー２
                case 1:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);

                    // Same loop as sensor 0, reading CalculatedData1 and passing sensor number 1
                    // for the status text.
                    for (int i = PDAT_A1Parameter.StartDrawPoint1[1]; i < PDAT_A1Parameter.EndDrawPoint1[1]; i++)
                    {
                        x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                        Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                        Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData1[i]);
                        Comment = Comment + String_ErrorStatus1(i, 1) + "\n";

                    }
                    break;

                // センサー３
                case 2:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);

                    // Same loop as sensor 0, reading CalculatedData2 and passing sensor number 2
                    // for the status text.
                    for (int i = PDAT_A1Parameter.StartDrawPoint1[2]; i < PDAT_A1Parameter.EndDrawPoint1[2]; i++)
                    {
                        x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                        Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                        Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData2[i]);
                        Comment = Comment + String_ErrorStatus1(i, 2) + "\n";

                    }
                    break;
            }
            return (Comment);

        }

        // グラフ表示データTEXT化（異常値のみ）
        private string DispAbnormalDataString1(int SensorNumber)
        {
            // Same layout as DispDataString1, but keeps only samples whose MeasuredStatus is
            // nonzero and takes the status text from String_ErrorStatus instead of
            // String_ErrorStatus1. MeasuredStatus is a single array indexed by sample, so where
            // two sensors' windows overlap, the same samples pass the filter for both. If no
            // sample in the window has a nonzero status, the result is an empty string.
            DateTime x = new DateTime();
            string HeadString = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　"; // 201190311修正(2ケタ⇒４ケタ) 
            string Comment = "";
            string StringFormat;

            switch (SensorNumber)
            {
                // センサー１
                case 0:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);

                    for (int i = PDAT_A1Parameter.StartDrawPoint1[0]; i < PDAT_A1Parameter.EndDrawPoint1[0]; i++)
                    {
                        // Any nonzero status selects the sample, while DispNormalDataString1 takes
                        // exactly the zero ones, so the two lists split the window with no sample
                        // in both.
                        if (PDAT_A1Parameter.DispData1.MeasuredStatus[i] != 0)
                        {
                            x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                            Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                            Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData0[i] );
                            Comment = Comment + String_ErrorStatus(i, 0) + "\n";
                        }

                    }

                    break;


                // センサー２
                case 1:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);

                    for (int i = PDAT_A1Parameter.StartDrawPoint1[1]; i < PDAT_A1Parameter.EndDrawPoint1[1]; i++)
                    {
                        // The same shared status array decides for sensor 1 as for sensor 0.
                        if (PDAT_A1Parameter.DispData1.MeasuredStatus[i] != 0)
                        {
                            x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                            Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                            Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData1[i]);
                            Comment = Comment + String_ErrorStatus(i, 1) + "\n";

                        }

                    }
                    break;


                //センサー３
                case 2:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);

                    for (int i = PDAT_A1Parameter.StartDrawPoint1[2]; i < PDAT_A1Parameter.EndDrawPoint1[2]; i++)
                    {
                        if (PDAT_A1Parameter.DispData1.MeasuredStatus[i] != 0)
                        {
                            x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                            Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                            Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData2[i]);
                            Comment = Comment + String_ErrorStatus(i, 2) + "\n";

                        }

                    }
                    break;
            }
            return (Comment);

        }      

        // グラフ表示データTEXT化（正常値のみ）
        private string DispNormalDataString1(int SensorNumber)
        {
            // Counterpart of DispAbnormalDataString1 that keeps only samples whose MeasuredStatus
            // equals zero, formatted like DispDataString1 and using String_ErrorStatus1 for the
            // status text.
            DateTime x = new DateTime();
            string HeadString = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　"; // 201190311修正(2ケタ⇒４ケタ) 
            string Comment = "";
            string StringFormat;

            switch (SensorNumber)
            {
                // センサー１
                case 0:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);

                    for (int i = PDAT_A1Parameter.StartDrawPoint1[0]; i < PDAT_A1Parameter.EndDrawPoint1[0]; i++)
                    {
                        if (PDAT_A1Parameter.DispData1.MeasuredStatus[i] == 0)
                        {
                            x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                            Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                            Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData0[i]);
                            Comment = Comment + String_ErrorStatus1(i, 0) + "\n";

                        }

                    }

                    break;

                // センサー２
                case 1:

                     // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);

                    for (int i = PDAT_A1Parameter.StartDrawPoint1[1]; i < PDAT_A1Parameter.EndDrawPoint1[1]; i++)
                    {
                        if (PDAT_A1Parameter.DispData1.MeasuredStatus[i] == 0)
                        {
                            x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                            Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                            Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData1[i]);
                            Comment = Comment + String_ErrorStatus1(i, 1) + "\n";

                        }

                    }
                    break;


                // センサー３
                case 2:

                    // 単位コメント
                    StringFormat = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + " " +
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);

                    for (int i = PDAT_A1Parameter.StartDrawPoint1[2]; i < PDAT_A1Parameter.EndDrawPoint1[2]; i++)
                    {
                        if (PDAT_A1Parameter.DispData1.MeasuredStatus[i] == 0)
                        {
                            x = PDAT_A1Parameter.DispData1.MeasuredTime[i];
                            Comment += String.Format(HeadString, x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second);
                            Comment += String.Format(StringFormat, PDAT_A1Parameter.DispData1.CalculatedData2[i]);
                            Comment = Comment + String_ErrorStatus1(i, 2) + "\n";

                        }

                    }
                    break;
            }
            return (Comment);

        }      

        // フォームが表示されている場合のグラフボタンの切り替え
        private void Valid_DataDispButtons1(int SensorNumber, bool Enable)     
        {
            // Enables or disables the three list buttons of one sensor's graph (all data, abnormal
            // list, normal list) together; a SensorNumber outside 0 to 2 changes nothing.
            switch (SensorNumber)
            {
                // センサー１
                case 0:
                    this.buttonGraph10AllData.Enabled = Enable;
                    this.buttonGraph10AbnormalList.Enabled = Enable;
                    this.buttonGraph10NormalList.Enabled = Enable;
                    break;

                // センサー２
                case 1:
                    this.buttonGraph11AllData.Enabled = Enable;
                    this.buttonGraph11AbnormalList.Enabled = Enable;
                    this.buttonGraph11NormalList.Enabled = Enable;
                    break;

            
                // センサー３
                case 2:
                    this.buttonGraph12AllData.Enabled = Enable;
                    this.buttonGraph12AbnormalList.Enabled = Enable;
                    this.buttonGraph12NormalList.Enabled = Enable;
                    break;

            }
        }

        // パネル； 項目のみ２（※収集終了時のステータス表示がなくなったので２を廃止する
        private void Creat_panelRemoteGeneral1Info()               
        {
            // Disposing the old panel also removes it from its parent's Controls and disposes the
            // labels inside it, so repeated calls leave only one info panel on panelSearchDate.
            // The label fields keep pointing at their disposed labels until each Creat_label
            // method replaces them.
            if (panelRemoteGeneral1Info != null)
            {
                panelRemoteGeneral1Info.Dispose();
            }

            panelRemoteGeneral1Info = new Panel();
            // The panel goes onto panelSearchDate at (0, 35) with a size of 1286 × 100 at a factor
            // of 1.0, both scaled like the rest of the window; the double-click handler returns it
            // to that same spot.
            panelSearchDate.Controls.Add(panelRemoteGeneral1Info);
            panelRemoteGeneral1Info.Location = new Point((int)(0.0f * this.MagnifXAnalysisWindow), (int)(35.0f * this.MagnifYAnalysisWindow));
            panelRemoteGeneral1Info.Size = new Size((int)(1286 * this.MagnifXAnalysisWindow), (int)(100 * this.MagnifYAnalysisWindow));
            panelRemoteGeneral1Info.BorderStyle = BorderStyle.Fixed3D;
            panelRemoteGeneral1Info.BackColor = Color.FromName("LightGray");

            // The handlers are attached to a freshly created panel each time, so they never stack
            // up on one object.
            panelRemoteGeneral1Info.MouseDoubleClick += new MouseEventHandler(this.panelRemoteGeneral1Info_MouseDoubleClick);
            panelRemoteGeneral1Info.MouseUp += new MouseEventHandler(this.panelRemoteGeneral1Info_MouseUp);
            panelRemoteGeneral1Info.MouseMove += new MouseEventHandler(this.panelRemoteGeneral1Info_MouseMove);
            panelRemoteGeneral1Info.MouseDown += new MouseEventHandler(this.panelRemoteGeneral1Info_MouseDown);
            panelRemoteGeneral1Info.MouseHover += new EventHandler(this.panelRemoteGeneral1Info_MouseHover);
        }

        // パネル；項目マウスホバー
        private void panelRemoteGeneral1Info_MouseHover(object sender, EventArgs e)
        {
        }
        
        // パネル；項目マウスダウン時
        private void panelRemoteGeneral1Info_MouseDown(object sender, MouseEventArgs e)
        {
            // panelMoving, HoldPosX and HoldPosY are form fields shared with MouseMove and
            // MouseUp. The grab point is stored in the panel's own client coordinates, the same
            // coordinates MouseMove receives.
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            switch (e.Button)
            {
                // マウス左ボタンの場合は一番上にしてから移動
                case MouseButtons.Left:
                    // A left press brings the info panel forward first and the three graph panels
                    // after it, so the graph panels end up above the info panel in the z-order.
                    panelRemoteGeneral1Info.BringToFront();
                    panelGraphSensor10.BringToFront();
                    panelGraphSensor11.BringToFront();
                    panelGraphSensor12.BringToFront();
                    break;

                // マウス右ボタンの場合は一番上にしてから移動
                case MouseButtons.Right:
                    // A right press brings only the info panel forward, matching the right drag,
                    // which moves the info panel alone.
                    panelRemoteGeneral1Info.BringToFront();
                    break;

            }
        }

        // パネル；項目マウスムーブ時
        private void panelRemoteGeneral1Info_MouseMove(object sender, MouseEventArgs e)
        {
            // Because e.X and e.Y are relative to the panel that is moving, e.X − HoldPosX is the
            // cursor's shift since the last event, and moving by that amount puts the grab point
            // back under the cursor. Example: grabbed at (10, 5), the next event at (14, 5) shifts
            // the panels 4 pixels right, after which the cursor is again at (10, 5) in the panel.
            switch (e.Button)
            {
                // パネルを移動させる
                case MouseButtons.Left:
                    if (panelMoving)
                        panelRemoteGeneral1Info.Location = new Point(panelRemoteGeneral1Info.Location.X + e.X - HoldPosX,
                        panelRemoteGeneral1Info.Location.Y + e.Y - HoldPosY);
                    // The graph panels get the same offset from the same event, so a left drag
                    // keeps them in place relative to the info panel.
                    if (panelMoving)
                        panelGraphSensor10.Location = new Point(panelGraphSensor10.Location.X + e.X - HoldPosX,
                        panelGraphSensor10.Location.Y + e.Y - HoldPosY);
                    if (panelMoving)
                        panelGraphSensor11.Location = new Point(panelGraphSensor11.Location.X + e.X - HoldPosX,
                        panelGraphSensor11.Location.Y + e.Y - HoldPosY);
                    if (panelMoving)
                        panelGraphSensor12.Location = new Point(panelGraphSensor12.Location.X + e.X - HoldPosX,
                        panelGraphSensor12.Location.Y + e.Y - HoldPosY);
                    break;

                // パネルを移動させる
                case MouseButtons.Right:
                    if (panelMoving)
                        panelRemoteGeneral1Info.Location = new Point(panelRemoteGeneral1Info.Location.X + e.X - HoldPosX,
                        panelRemoteGeneral1Info.Location.Y + e.Y - HoldPosY);
                    break;
            }
        }

        // パネル；項目マウスアップ時
        private void panelRemoteGeneral1Info_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button ends the drag, so later moves leave the panels where they are
            // until the next press on the info panel.
            panelMoving = false;
            switch (e.Button)
            {
                // Do Nothing
                case MouseButtons.Left:
                    break;
            }
        }

        // パネル；項目マウスダブルクリック時
        private void panelRemoteGeneral1Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click restores the default layout: the info panel at (0, 35) and the
            // three graph panels side by side at x = 0, 428 and 856 with y = 130, all scaled. It
            // also makes each graph panel visible again. Example: at a factor of 1.5, the third
            // graph panel goes to (1284, 195).
            switch (e.Button)
            {
                // パネルの位置を初期位置に
                case MouseButtons.Left:
                    panelRemoteGeneral1Info.Location = new Point((int)(0.0f * this.MagnifXAnalysisWindow),
                        (int)(35.0f * this.MagnifYAnalysisWindow));
                    panelGraphSensor10.Visible = true;
                    panelGraphSensor10.Location = new Point((int)(0.0f * this.MagnifXAnalysisWindow),
                        (int)(130.0f * this.MagnifYAnalysisWindow));

                    panelGraphSensor11.Visible = true;
                    panelGraphSensor11.Location = new Point((int)(428.0f * this.MagnifXAnalysisWindow),
                        (int)(130.0f * this.MagnifYAnalysisWindow));

                    panelGraphSensor12.Visible = true;
                    panelGraphSensor12.Location = new Point((int)(856.0f * this.MagnifXAnalysisWindow),
                        (int)(130.0f * this.MagnifYAnalysisWindow));
                    break;

                // パネルはアイコンドロップ
                case MouseButtons.Right:
                    // A right double-click hides the info panel. Only a new panel made by
                    // Creat_panelRemoteGeneral1Info brings it back, because a left double-click
                    // needs the panel to be visible.
                    panelRemoteGeneral1Info.Visible = false;
                    break;
            }
        }


        // ラベル；項目タイトル
        private void Creat_labelRemoteGeneral1Title()           
        {
            // Replaces the bold title label at the panel's top left, whose text is
            // NamelabelRemoteGeneralTitle. Its point size is 10 scaled by MagnifFontSize, which
            // must stay above zero for the Font constructor to accept it.
            if (labelRemoteGeneral1Title != null)
            {
                labelRemoteGeneral1Title.Dispose();
            }

            labelRemoteGeneral1Title = new Label();
            // The label goes into panelRemoteGeneral1Info, so Creat_panelRemoteGeneral1Info must
            // already have run; while that field is null, this line throws.
            panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1Title);

            labelRemoteGeneral1Title.Location = new Point((int)(5.0f * this.MagnifXAnalysisWindow),
                (int)(6.0f * this.MagnifYAnalysisWindow));
            labelRemoteGeneral1Title.Font = new Font(BasicFontName, 10.0f * this.MagnifFontSize, FontStyle.Bold);
            labelRemoteGeneral1Title.AutoSize = true;
            labelRemoteGeneral1Title.Text = NamelabelRemoteGeneralTitle;
        }


        //ラベル：ネットワークアドレス
        private void Creat_labelRemoteGeneral1NetworkAddress()      
        {
            // The information labels share one row at y = 10 with fixed x positions of 100, 220,
            // 390, 560 and 720, all scaled. AutoSize sets each width from its text, so only those
            // x positions set the spacing.
            if (labelRemoteGeneral1NetworkAddress != null)
            {
                labelRemoteGeneral1NetworkAddress.Dispose();
            }

            labelRemoteGeneral1NetworkAddress = new Label();
            panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1NetworkAddress);

            labelRemoteGeneral1NetworkAddress.Location = new Point((int)(100.0f * this.MagnifXAnalysisWindow),
                (int)(10.0f * this.MagnifYAnalysisWindow));
            labelRemoteGeneral1NetworkAddress.Font = new Font(BasicFontName, 9.0f * this.MagnifFontSize);
            labelRemoteGeneral1NetworkAddress.AutoSize = true;
            // NetworkAddress[1] is passed as the first format argument and NetworkAddress[0] as
            // the second, so FormatlabelRemoteGeneralNetworkAddress receives them in that order.
            labelRemoteGeneral1NetworkAddress.Text = String.Format(FormatlabelRemoteGeneralNetworkAddress,
                PDAT_A1Parameter.DispRemote1.NetworkAddress[1] ,
                PDAT_A1Parameter.DispRemote1.NetworkAddress[0]);
        }


        // ラベル：MACアドレス
        private void Creat_labelRemoteGeneral1MacAddress()      
        {
            // Like the other information labels, the previous label is disposed first, so repeated
            // calls don't leave extra labels on the panel.
            if (labelRemoteGeneral1MacAddress != null)
            {
                labelRemoteGeneral1MacAddress.Dispose();
            }

            labelRemoteGeneral1MacAddress = new Label();
            panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1MacAddress);

            labelRemoteGeneral1MacAddress.Location = new Point((int)(220.0f * this.MagnifXAnalysisWindow),
                (int)(10.0f * this.MagnifYAnalysisWindow));
            labelRemoteGeneral1MacAddress.Font = new Font(BasicFontName, 9.0f * this.MagnifFontSize);
            labelRemoteGeneral1MacAddress.AutoSize = true;
            // The MAC address is shown as the text that PDAT_C1Constant.EnumName_MAC produces from
            // DispRemote1.MacAddress, placed into FormatlabelRemoteGeneralMacAddress.
            labelRemoteGeneral1MacAddress.Text = String.Format(FormatlabelRemoteGeneralMacAddress,
               PDAT_C1Constant.EnumName_MAC(PDAT_A1Parameter.DispRemote1.MacAddress));    
        }

        //　　ラベル：遠隔装置名
        private void Creat_labelRemoteGeneral1RemoteName()      
        {
            if (labelRemoteGeneral1RemoteName != null)
            {
                labelRemoteGeneral1RemoteName.Dispose();
            }

            labelRemoteGeneral1RemoteName = new Label();
            panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1RemoteName);

            labelRemoteGeneral1RemoteName.Location = new Point((int)(390.0f * this.MagnifXAnalysisWindow),
                (int)(10.0f * this.MagnifYAnalysisWindow));
            labelRemoteGeneral1RemoteName.Font = new Font(BasicFontName, 9.0f * this.MagnifFontSize);
            labelRemoteGeneral1RemoteName.AutoSize = true;
            // The remote name is inserted unchanged into FormatlabelRemoteGeneralRemoteName.
            labelRemoteGeneral1RemoteName.Text = String.Format(FormatlabelRemoteGeneralRemoteName,
                PDAT_A1Parameter.DispRemote1.RemoteName);               
        }


        // ラベル：遠隔装置設置場所
        private void Creat_labelRemoteGeneral1RemoteSite()      
        {
            if (labelRemoteGeneral1RemoteSite != null)
            {
                labelRemoteGeneral1RemoteSite.Dispose();
            }

            labelRemoteGeneral1RemoteSite = new Label();
            panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1RemoteSite);

            labelRemoteGeneral1RemoteSite.Location = new Point((int)(560.0f * this.MagnifXAnalysisWindow),
                (int)(10.0f * this.MagnifYAnalysisWindow));
            labelRemoteGeneral1RemoteSite.Font = new Font(BasicFontName, 9.0f * this.MagnifFontSize);
            labelRemoteGeneral1RemoteSite.AutoSize = true;
            // The site text is inserted unchanged into FormatlabelRemoteGeneralRemoteSite, on the
            // same row as the other labels.
            labelRemoteGeneral1RemoteSite.Text = String.Format(FormatlabelRemoteGeneralRemoteSite,
                PDAT_A1Parameter.DispRemote1.RemoteSite);      
        }

        // ラベル： ロットNO
        private void Creat_labelRemoteGeneral1LotNumber()       
        {
            if (labelRemoteGeneral1LotNumber != null)
            {
                labelRemoteGeneral1LotNumber.Dispose();
            }

            labelRemoteGeneral1LotNumber = new Label();
            panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1LotNumber);

            labelRemoteGeneral1LotNumber.Location = new Point((int)(720.0f * this.MagnifXAnalysisWindow),
                (int)(10.0f * this.MagnifYAnalysisWindow));
            labelRemoteGeneral1LotNumber.Font = new Font(BasicFontName, 9.0f * this.MagnifFontSize);
            labelRemoteGeneral1LotNumber.AutoSize = true;
            // The lot number is inserted into FormatlabelRemoteGeneralLotNumber; at x = 720 this
            // is the rightmost label in the row.
            labelRemoteGeneral1LotNumber.Text = String.Format(FormatlabelRemoteGeneralLotNumber,
            PDAT_A1Parameter.DispRemote1.LotNumber); 
        }











    }
    }
