/*
 * Prints trend graphs for sensors 0 and 1 onto a Graphics surface. There are two parallel sets.
 * Print_Graph0 and Print_Graph1 read DispRemote, DispData, PointRange, StartDrawPoint,
 * EndDrawPoint and PrintRect. Print_Graph10 and Print_Graph11 read DispRemote1, DispData1,
 * PointRange1, StartDrawPoint1, EndDrawPoint1 and PrintRect1. Each method places a frame relative
 * to TopX and TopY, dividing its layout offsets by the integer FactorX or FactorY. For an active
 * sensor it prints the limits, the display range and the first and last sample times, then calls
 * Calcul_PrintRect or Calcul_PrintRect1 before reading the PrintRect scale used to draw the red
 * and orange limit lines and the sample polyline.
 */
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Draws sensor 0 of the DispRemote set. The frame is 400 units high, with its left edge
        /// 120 units right of TopX and its top 32 units below TopY. FactorX and FactorY divide
        /// those offsets with integer division, so 120 / 2 gives 60 and 120 / 3 gives 40. Both
        /// branches divide by the factors, so neither factor may be zero, or the integer divisions
        /// throw DivideByZeroException.
        /// </summary>
        private void Print_Graph0(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Holds each sample's height above DisplayMin after clamping, in sensor units, before
            // PrintRect.S0Y turns it into print units.
            double C0;
            //Printer用フォント
            Font font = new Font(FontNamePrintDocument, ((float)11 / FactorX), FontStyle.Regular);
            // Color.FromName resolves PrintPenColor as a known color name; this pen is used only
            // for the frame rectangle.
            Pen PenPrint = new Pen(Color.FromName(PrintPenColor));
            // One black brush serves every text item on both branches.
            Brush BrushPrint = Brushes.Black;

            // Only an active sensor gets a frame, labels and a trace; the else branch prints just
            // the title and a notice and reads no sample data.
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active == true)
            {
                // The unit text is passed as argument 1 of each limit and range label below.
                string GraphUnit0 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
                string GraphUnit1 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
                // Format is concatenated into the label format strings, so it is what positions
                // the sensor value, which is always passed as argument 0.
                string Format = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
                int StartDrawPoint;
                int EndDrawPoint;
                //サンプル開始位置
                StartDrawPoint = PDAT_A1Parameter.StartDrawPoint[0];
                // The stored end point is one past the last sample, so one is subtracted: a stored
                // 50 makes 49 the last index drawn, and a stored 0 or less maps to index 0 instead
                // of -1.
                EndDrawPoint = PDAT_A1Parameter.EndDrawPoint[0] < 1 ? 0 : PDAT_A1Parameter.EndDrawPoint[0] - 1;

                //グラフの枠の表示
                e.DrawString(NamePrintgraphBox0Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                // The frame spans x 120 to 120 + SizeXgraphBoxSensor and y 32 to 432 before
                // division, and y 432 is the bottom edge from which the limit lines and trace are
                // measured upward.
                e.DrawRectangle(PenPrint, (120 / FactorX) + TopX
                                                                       , (32 / FactorY) + TopY
                                                                       , SizeXgraphBoxSensor / FactorX
                                                                       , (400 / FactorY));//サンプル１
                // The magnification note appears only when the range is zoomed beyond 1; here its
                // offsets 25 and 62 are added to TopX and TopY without division by the factors.
                if (PDAT_A1Parameter.PointRange[0].Magnification > 1)
                {
                    // NamebuttonGraphOnePointMag acts as a format string with the magnification as
                    // argument 0.
                    e.DrawString(string.Format(NamebuttonGraphOnePointMag, PDAT_A1Parameter.PointRange[0].Magnification)
                        , font, BrushPrint, (25 + TopX), (62 + TopY));
               }
                // These positions are built as sums of the layout constants. With both factors at
                // 1 they come to (520, 10) for the minimum limit and (220, 10) for the maximum,
                // and to x 45 with y 422 and 27 for DisplayMin and DisplayMax, the points the
                // other three methods write as single constants.
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMin + Format + " {1}", PDAT_A1Parameter.DispRemote.Sensor0.PermittedMin, GraphUnit0), font, BrushPrint, ((400 / FactorX) + (120 / FactorX) + TopX),((20 / FactorY) - (10 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMax + Format + " {1}", PDAT_A1Parameter.DispRemote.Sensor0.PermittedMax, GraphUnit0), font, BrushPrint, ((100 / FactorX) + (120 / FactorY) + TopX), ((20 / FactorY) - (10 / FactorY) + TopY));//サンプル１
                // DisplayMin is labelled beside the frame bottom and DisplayMax beside its top,
                // marking the range every sample is pinned into below.
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin, GraphUnit0), font, BrushPrint, ((120 / FactorX) - (65 / FactorX) - (10 / FactorX) + TopX), ((32 / FactorX) + (400 / FactorY) - (10 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax, GraphUnit0), font, BrushPrint, ((120 / FactorX) - (65 / FactorX) - (10 / FactorX) + TopX), ((32 / FactorX) - (10 / FactorY) + (5 / FactorY) + TopY));  //サンプル１
                // The format gives month, day, hour and minute without padding, so 5 March at
                // 09:07 prints as 3月5日9時7分; year and seconds are not shown.
                string StrStartMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime;
                // MeasuredTime is indexed by StartDrawPoint directly, so that index must be valid
                // even when the trace loop later runs zero times.
                StrPrintMeasureTime = string.Format(StrStartMeasureTime, PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Month,
                                                        PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Day,
                                                        PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Minute);

                // At factor 1 the sum comes to (110, 437), just below the left end of the frame
                // bottom.
                e.DrawString(StrPrintMeasureTime, font, BrushPrint, ((120 / FactorX) - (120 / FactorX) + (110 / FactorX) + TopX), ((32 / FactorY) + 400 / FactorY + (5 / FactorY) + TopY));    //サンプル１

                string StrEndMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime1;
                // The end label uses the adjusted EndDrawPoint, so a stored end of 0 prints the
                // time of sample 0.
                StrPrintMeasureTime1 = string.Format(StrEndMeasureTime, PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Month,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Day,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Minute);
                
                // At factor 1 the x offset reduces to SizeXgraphBoxSensor, which puts the end time
                // 120 units left of the frame's right edge.
                e.DrawString(StrPrintMeasureTime1, font, BrushPrint, ((120 / FactorX) + (SizeXgraphBoxSensor / FactorX) - (120 / FactorX) + TopX), ((32 / FactorY) + (400 / FactorY) + (5 / FactorY) + TopY));    //サンプル１

                //折れ線グラフの描画
                Calcul_PrintRect(StartDrawPoint, EndDrawPoint, FactorX, FactorY);

                //レッドライン、オレンジラインの計算・描画
                double Red = PDAT_A1Parameter.DispRemote.Sensor0.PermittedMax - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;
                // Red and Orange are the upper and lower permitted limits measured from
                // DisplayMin, the same base as C0, so they share the trace's scale. PrintRect.S0Y
                // is read only after the Calcul_PrintRect call above, which receives this method's
                // start, end and factors.
                double Orange = PDAT_A1Parameter.DispRemote.Sensor0.PermittedMin - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;
                // The line's y is the frame bottom minus the scaled limit. With DisplayMin 0,
                // PermittedMax 80 and an S0Y of 4, factor 1 gives 432 - 320 = 112. Unlike the
                // samples, the limit is not pinned to the display range.
                int Yline = (32 / FactorY) + (400 / FactorY) - (int)(Red * PDAT_A1Parameter.PrintRect.S0Y); //サンプル１
                Pen HorizonRed = new Pen(Color.FromName("Red"), 1.5f);
                // Both limit lines run from the frame's left edge to its computed right edge, 120
                // + SizeXgraphBoxSensor, with a 1.5 pen that is thinner than the 2.0 trace.
                e.DrawLine(HorizonRed, (120 / FactorX) + TopX, Yline + TopY,
                    (SizeXgraphBoxSensor / FactorX) + (120 / FactorX) + TopX, Yline + TopY); //サンプル１
                // Same calculation as the red line, using PermittedMin.
                Yline = (32 / FactorY) + (400 / FactorY) - (int)(Orange * PDAT_A1Parameter.PrintRect.S0Y); //サンプル１
                Pen HorizonOrange = new Pen(Color.FromName("Orange"), 1.5f);
                e.DrawLine(HorizonOrange, (120 / FactorX) + TopX, Yline + TopY,
                    (SizeXgraphBoxSensor / FactorX) + (120 / FactorX) + TopX, Yline + TopY); //サンプル１

                //折れ線の描画
                Pen PenHistory = new Pen(Color.FromName("Black"), 2.0f);
                // One point per sample from StartDrawPoint through EndDrawPoint inclusive. An end
                // one below the start gives an empty array, and any lower end makes the length
                // negative, which throws OverflowException.
                Point[] A = new Point[EndDrawPoint - StartDrawPoint + 1];
                // The array is indexed by i - StartDrawPoint, so point 0 is always the start
                // sample.
                for (int i = StartDrawPoint; i <= EndDrawPoint; i++)
                {
                    // Samples are pinned to the display range: with DisplayMin 0 and DisplayMax
                    // 100, a value of 150 becomes 100, -5 becomes 0 and 25 stays 25. A value equal
                    // to DisplayMax takes the else branch but gives the same height.
                    if (PDAT_A1Parameter.DispData.CalculatedData0[i] > PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax)               //サンプル１
                    {
                        C0 = PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;       //サンプル１
                    }
                    else
                    {
                        C0 = PDAT_A1Parameter.DispData.CalculatedData0[i] - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;         //サンプル１
                        if (C0 < 0)
                        {
                            C0 = 0;
                        }
                    }
                        // X advances by S0X per sample from the frame's left edge, and the product
                        // is truncated before the offsets are added. With S0X 2.5, offset 3 gives
                        // 7, plus 120 and TopX at factor 1.
                        A[i - StartDrawPoint].X = ((int)((double)(i - StartDrawPoint) * (double)PDAT_A1Parameter.PrintRect.S0X) + (120 / FactorX)) + TopX;  //サンプル１
                        // Y counts up from the frame bottom. With S0Y 4 and C0 25, 432 - 100 = 332
                        // plus TopY, and a sample pinned at a range of 100 reaches 32, the frame
                        // top.
                        A[i - StartDrawPoint].Y = ((32 / FactorY) + (400 / FactorY)) - ((int)((PDAT_A1Parameter.PrintRect.S0Y) * C0)) + TopY;  //サンプル１
                    
                }
                // A one-sample window yields a single point and no trace, while its start and end
                // labels above are still printed.
                if (A.Length > 1)
                {
                    e.DrawLines(PenHistory, A);
                }
            }
            else
            {
                // The inactive branch prints the same title at the same position, followed by a
                // not-configured notice in place of the frame, labels and trace.
                e.DrawString(NamePrintgraphBox0Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                e.DrawString("このチャンネルは未設定です", font, BrushPrint, (20 / FactorX) + TopX, (40 / FactorY) + TopY);      //サンプル１
            }

        }
        /// <summary>
        /// グラフの印刷
        /// </summary>
        /// <param name="Graphics e"></param>
        /// <param name="int TopX"></param>
        /// <param name="int TopY"></param>
        /// <param name="int FactorX"></param>
        /// <param name="int FactorY"></param>
        /// <returns>無し</returns>
        private void Print_Graph10(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Print_Graph10 prints the same graph as Print_Graph0 for sensor 0 of the DispRemote1
            // set. It reads DispData1, PointRange1, StartDrawPoint1 and EndDrawPoint1 and scales
            // with Calcul_PrintRect1 and PrintRect1. C0 again holds each pinned sample's height
            // above DisplayMin.
            double C0;
            //Printer用フォント
            Font font = new Font(FontNamePrintDocument, ((float)11 / FactorX), FontStyle.Regular);
            Pen PenPrint = new Pen(Color.FromName(PrintPenColor));
            Brush BrushPrint = Brushes.Black;

            // DispRemote1 is tested independently of DispRemote, so this graph can be active while
            // the Print_Graph0 one is not.
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active == true)
            {
                string GraphUnit0 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);
                string GraphUnit1 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);
                string Format = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);
                int StartDrawPoint;
                int EndDrawPoint;
                //サンプル開始位置
                StartDrawPoint = PDAT_A1Parameter.StartDrawPoint1[0];
                // Same one-past-the-end adjustment as in Print_Graph0, applied to EndDrawPoint1.
                EndDrawPoint = PDAT_A1Parameter.EndDrawPoint1[0] < 1 ? 0 : PDAT_A1Parameter.EndDrawPoint1[0] - 1;

                //グラフの枠の表示
                e.DrawString(NamePrintgraphBox0Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                // The frame geometry matches Print_Graph0, and the title drawn just before it is
                // NamePrintgraphBox0Title, the same text as that graph's.
                e.DrawRectangle(PenPrint, (120 / FactorX) + TopX
                                                                       , (32 / FactorY) + TopY
                                                                       , SizeXgraphBoxSensor / FactorX
                                                                       , (400 / FactorY));//サンプル１
                // The zoom note depends on PointRange1, and like Print_Graph0 it adds 25 and 62
                // without dividing by the factors.
                if (PDAT_A1Parameter.PointRange1[0].Magnification > 1)
                {
                    e.DrawString(string.Format(NamebuttonGraphOnePointMag, PDAT_A1Parameter.PointRange1[0].Magnification)
                        , font, BrushPrint, (25 + TopX), (62 + TopY));
                }
                // Each label offset is a single constant divided once by its own factor, so 520 at
                // FactorX 2 gives 260.
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMin + Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMin, GraphUnit0), font, BrushPrint, ((520 / FactorX) + TopX), ((10 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMax + Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMax, GraphUnit0), font, BrushPrint, ((220 / FactorX) + TopX), ((10 / FactorY) + TopY));//サンプル１
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin, GraphUnit0), font, BrushPrint, ((45 / FactorX) + TopX), ((422 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax, GraphUnit0), font, BrushPrint, ((45 / FactorX) + TopX), ((27 / FactorY) + TopY));  //サンプル１
                string StrStartMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime;
                // Times come from DispData1.MeasuredTime, the same record set whose
                // CalculatedData0 is traced below.
                StrPrintMeasureTime = string.Format(StrStartMeasureTime, PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Month,
                                                        PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Day,
                                                        PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Minute);

                // (110, 437) lies just under the left end of the frame bottom at factor 1.
                e.DrawString(StrPrintMeasureTime, font, BrushPrint, ((110 / FactorX) + TopX), ((437 / FactorY) + TopY));    //サンプル１

                string StrEndMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime1;
                StrPrintMeasureTime1 = string.Format(StrEndMeasureTime, PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Month,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Day,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Minute);

                // The end time sits at x SizeXgraphBoxSensor, 120 units left of the frame's right
                // edge at factor 1.
                e.DrawString(StrPrintMeasureTime1, font, BrushPrint, ((SizeXgraphBoxSensor / FactorX) + TopX), ((437 / FactorY) + TopY));    //サンプル１

                //折れ線グラフの描画

                Calcul_PrintRect1(StartDrawPoint, EndDrawPoint, FactorX, FactorY);

                //レッドライン、オレンジラインの計算・描画
                double Red = PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMax - PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;
                // The limits come from DispRemote1 and are scaled with PrintRect1.S0Y, which is
                // read only after the Calcul_PrintRect1 call above.
                double Orange = PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMin - PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;
                // Here 432 / FactorY is the frame bottom, written as one constant instead of 32 +
                // 400.
                int Yline = (432 / FactorY) - (int)(Red * PDAT_A1Parameter.PrintRect1.S0Y); //サンプル１
                Pen HorizonRed = new Pen(Color.FromName("Red"), 1.5f);
                // The limit line ends at the fixed x 760 rather than at the frame's computed right
                // edge; the two match when SizeXgraphBoxSensor is 640 at factor 1.
                e.DrawLine(HorizonRed, (120 / FactorX) + TopX, Yline + TopY, (760 / FactorX) + TopX, Yline + TopY); //サンプル１
                Yline = (432 / FactorY) - (int)(Orange * PDAT_A1Parameter.PrintRect1.S0Y); //サンプル１
                Pen HorizonOrange = new Pen(Color.FromName("Orange"), 1.5f);
                e.DrawLine(HorizonOrange, (120 / FactorX) + TopX, Yline + TopY, (760 / FactorX) + TopX, Yline + TopY); //サンプル１

                //折れ線の描画
                Pen PenHistory = new Pen(Color.FromName("Black"), 2.0f);
                // Length End - Start + 1, with the same empty and negative-length outcomes as in
                // Print_Graph0.
                Point[] A = new Point[EndDrawPoint - StartDrawPoint + 1];
                for (int i = StartDrawPoint; i <= EndDrawPoint; i++)
                {
                    // Samples above DisplayMax are pinned to the top of the range and samples
                    // below DisplayMin to 0, as in Print_Graph0.
                    if (PDAT_A1Parameter.DispData1.CalculatedData0[i] > PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax)               //サンプル１
                    {
                        C0 = PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax - PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;       //サンプル１
                    }
                    else
                    {
                        C0 = PDAT_A1Parameter.DispData1.CalculatedData0[i] - PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;         //サンプル１
                        if (C0 < 0)
                        {
                            C0 = 0;
                        }
                    }
                    // X is the truncated product of sample offset and PrintRect1.S0X, measured
                    // from the frame's left edge.
                    A[i - StartDrawPoint].X = ((int)((double)(i - StartDrawPoint) * (double)PDAT_A1Parameter.PrintRect1.S0X) + (120 / FactorX)) + TopX;  //サンプル１
                    // The terms are grouped differently from Print_Graph0, but this is the same
                    // bottom-up measurement: 400 minus the scaled height, plus 32.
                    A[i - StartDrawPoint].Y = ((400 / FactorY) - ((int)((PDAT_A1Parameter.PrintRect1.S0Y) * C0)) + (32 / FactorY)) + TopY;  //サンプル１

                }
                // A single point is skipped here as well.
                if (A.Length > 1)
                {
                    e.DrawLines(PenHistory, A);
                }
            }
            else
            {
                // The inactive DispRemote1 sensor gets the title and the not-configured notice
                // only.
                e.DrawString(NamePrintgraphBox0Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                e.DrawString("このチャンネルは未設定です", font, BrushPrint, (20 / FactorX) + TopX, (40 / FactorY) + TopY);      //サンプル１
            }
        }

        /// <summary>
        /// グラフの印刷
        /// </summary>
        /// <param name="Graphics e"></param>
        /// <param name="int TopX"></param>
        /// <param name="int TopY"></param>
        /// <param name="int FactorX"></param>
        /// <param name="int FactorY"></param>
        /// <returns>無し</returns>
        private void Print_Graph1(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Print_Graph1 prints sensor 1 of the DispRemote set. It uses index 1 of
            // StartDrawPoint, EndDrawPoint and PointRange, DispData.MeasuredTime with
            // CalculatedData1, and the S1X and S1Y scales from PrintRect.
            double C0;
            //Printer用フォント
            Font font = new Font(FontNamePrintDocument, ((float)11 / FactorX), FontStyle.Regular);
            Pen PenPrint = new Pen(Color.FromName(PrintPenColor));
            Brush BrushPrint = Brushes.Black;

            // Activity is tested on Sensor1 only; sensor 0's state has no effect on this graph.
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
            {
                string GraphUnit0 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
                string GraphUnit1 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
                string Format = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
                int StartDrawPoint;
                int EndDrawPoint;
                //サンプル開始位置
                StartDrawPoint = PDAT_A1Parameter.StartDrawPoint[1];
                // Index 1 of EndDrawPoint holds sensor 1's one-past-the-end point, adjusted the
                // same way as for sensor 0.
                EndDrawPoint = PDAT_A1Parameter.EndDrawPoint[1] < 1 ? 0 : PDAT_A1Parameter.EndDrawPoint[1] - 1;

                //グラフの枠の表示
                e.DrawString(NamePrintgraphBox1Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                // This graph's title is NamePrintgraphBox1Title; the frame geometry is unchanged
                // from sensor 0.
                e.DrawRectangle(PenPrint, (120 / FactorX) + TopX
                                                                       , (32 / FactorY) + TopY
                                                                       , SizeXgraphBoxSensor / FactorX
                                                                       , (400 / FactorY));//サンプル１
                // Unlike Print_Graph0, this magnification note divides its offsets 25 and 62 by
                // the factors before adding TopX and TopY.
                if (PDAT_A1Parameter.PointRange[1].Magnification > 1)
                {
                    e.DrawString(string.Format(NamebuttonGraphOnePointMag, PDAT_A1Parameter.PointRange[1].Magnification)
                        , font, BrushPrint, ((25 / FactorX)+TopX), ((62 / FactorY)+TopY));
                }
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMin + Format + " {1}", PDAT_A1Parameter.DispRemote.Sensor1.PermittedMin, GraphUnit0), font, BrushPrint, ((520 / FactorX) + TopX), ((10 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMax + Format + " {1}", PDAT_A1Parameter.DispRemote.Sensor1.PermittedMax, GraphUnit0), font, BrushPrint, ((220 / FactorX) + TopX), ((10 / FactorY) + TopY));//サンプル１
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin, GraphUnit0), font, BrushPrint, ((45 / FactorX) + TopX), ((422 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax, GraphUnit0), font, BrushPrint, ((45 / FactorX) + TopX), ((27 / FactorY) + TopY));  //サンプル１
                string StrStartMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime;
                // MeasuredTime is the same array that sensor 0's graph reads; only the start and
                // end indices are specific to sensor 1.
                StrPrintMeasureTime = string.Format(StrStartMeasureTime, PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Month,
                                                        PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Day,
                                                        PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[StartDrawPoint].Minute);

                // Same start-time position as in Print_Graph10.
                e.DrawString(StrPrintMeasureTime, font, BrushPrint, ((110 / FactorX) + TopX), ((437 / FactorY) + TopY));    //サンプル１

                string StrEndMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime1;
                StrPrintMeasureTime1 = string.Format(StrEndMeasureTime, PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Month,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Day,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData.MeasuredTime[EndDrawPoint].Minute);

                e.DrawString(StrPrintMeasureTime1, font, BrushPrint, ((SizeXgraphBoxSensor / FactorX) + TopX), ((437 / FactorY) + TopY));    //サンプル１

                //折れ線グラフの描画
                Calcul_PrintRect(StartDrawPoint, EndDrawPoint, FactorX, FactorY);

                //レッドライン、オレンジラインの計算・描画
                double Red = PDAT_A1Parameter.DispRemote.Sensor1.PermittedMax - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;
                // Calcul_PrintRect, the routine Print_Graph0 also calls, ran above with sensor 1's
                // start and end points. S1Y is the scale read after it.
                double Orange = PDAT_A1Parameter.DispRemote.Sensor1.PermittedMin - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;
                // Measured up from the bottom edge at 432 / FactorY, like the trace points.
                int Yline = (432 / FactorY) - (int)(Red * PDAT_A1Parameter.PrintRect.S1Y); //サンプル１
                Pen HorizonRed = new Pen(Color.FromName("Red"), 1.5f);
                // The red and orange lines span x 120 to the fixed 760.
                e.DrawLine(HorizonRed, (120 / FactorX) + TopX, Yline + TopY, (760 / FactorX) + TopX, Yline + TopY); //サンプル１
                Yline = (432 / FactorY) - (int)(Orange * PDAT_A1Parameter.PrintRect.S1Y); //サンプル１
                Pen HorizonOrange = new Pen(Color.FromName("Orange"), 1.5f);
                e.DrawLine(HorizonOrange, (120 / FactorX) + TopX, Yline + TopY, (760 / FactorX) + TopX, Yline + TopY); //サンプル１

                //折れ線の描画
                Pen PenHistory = new Pen(Color.FromName("Black"), 2.0f);
                // One point per sample of sensor 1's window, inclusive at both ends.
                Point[] A = new Point[EndDrawPoint - StartDrawPoint + 1];
                for (int i = StartDrawPoint; i <= EndDrawPoint; i++)
                {
                    // CalculatedData1 is pinned into sensor 1's DisplayMin and DisplayMax range.
                    if (PDAT_A1Parameter.DispData.CalculatedData1[i] > PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax)               //サンプル１
                    {
                        C0 = PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;       //サンプル１
                    }
                    else
                    {
                        C0 = PDAT_A1Parameter.DispData.CalculatedData1[i] - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;         //サンプル１
                        if (C0 < 0)
                        {
                            C0 = 0;
                        }
                    }
                    // Horizontal spacing uses PrintRect.S1X, so sensor 1 can be spaced differently
                    // from sensor 0.
                    A[i - StartDrawPoint].X = ((int)((double)(i - StartDrawPoint) * (double)PDAT_A1Parameter.PrintRect.S1X) + (120 / FactorX)) + TopX;  //サンプル１
                    // Vertical scale uses PrintRect.S1Y, consistent with the limit lines above.
                    A[i - StartDrawPoint].Y = ((400 / FactorY) - ((int)((PDAT_A1Parameter.PrintRect.S1Y) * C0)) + (32 / FactorY)) + TopY;  //サンプル１

                }
                // Only windows of two or more samples produce a line.
                if (A.Length > 1)
                {
                    e.DrawLines(PenHistory, A);
                }
            }
            else
            {
                // Without an active sensor 1, only NamePrintgraphBox1Title and the notice are
                // printed.
                e.DrawString(NamePrintgraphBox1Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                e.DrawString("このチャンネルは未設定です", font, BrushPrint, (20 / FactorX) + TopX, (40 / FactorY) + TopY);      //サンプル１
            }
        }

        /// <summary>
        /// グラフの印刷
        /// </summary>
        /// <param name="Graphics e"></param>
        /// <param name="int TopX"></param>
        /// <param name="int TopY"></param>
        /// <param name="int FactorX"></param>
        /// <param name="int FactorY"></param>
        /// <returns>無し</returns>
        private void Print_Graph11(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Print_Graph11 prints sensor 1 of the DispRemote1 set. It uses index 1 of
            // StartDrawPoint1, EndDrawPoint1 and PointRange1, DispData1.MeasuredTime with
            // CalculatedData1, and the S1X and S1Y scales from PrintRect1 after Calcul_PrintRect1.
            double C0;
            //Printer用フォント
            Font font = new Font(FontNamePrintDocument, ((float)11 / FactorX), FontStyle.Regular);
            Pen PenPrint = new Pen(Color.FromName(PrintPenColor));
            Brush BrushPrint = Brushes.Black;

            // DispRemote1.Sensor1 alone decides whether this graph gets a trace.
            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active == true)
            {
                string GraphUnit0 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);
                string GraphUnit1 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);
                string Format = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);
                int StartDrawPoint;
                int EndDrawPoint;
                //サンプル開始位置
                StartDrawPoint = PDAT_A1Parameter.StartDrawPoint1[1];
                // Same one-past-the-end adjustment, on EndDrawPoint1[1].
                EndDrawPoint = PDAT_A1Parameter.EndDrawPoint1[1] < 1 ? 0 : PDAT_A1Parameter.EndDrawPoint1[1] - 1;

                //グラフの枠の表示
                e.DrawString(NamePrintgraphBox1Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                // The frame is identical to the other three graphs, so the four can be placed by
                // TopX and TopY alone.
                e.DrawRectangle(PenPrint, (120 / FactorX) + TopX
                                                                       , (32 / FactorY) + TopY
                                                                       , SizeXgraphBoxSensor / FactorX
                                                                       , (400 / FactorY));//サンプル１
                // PointRange1[1] controls the zoom note, whose offsets again go undivided.
                if (PDAT_A1Parameter.PointRange1[1].Magnification > 1)
                {
                    e.DrawString(string.Format(NamebuttonGraphOnePointMag, PDAT_A1Parameter.PointRange1[1].Magnification)
                        , font, BrushPrint, (25 + TopX), (62 + TopY));
                }
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMin + Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMin, GraphUnit0), font, BrushPrint, ((520 / FactorX) + TopX), ((10 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(NamePrintgraphBoxPermittedMax + Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMax, GraphUnit0), font, BrushPrint, ((220 / FactorX) + TopX), ((10 / FactorY) + TopY));//サンプル１
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin, GraphUnit0), font, BrushPrint, ((45 / FactorX) + TopX), ((422 / FactorY) + TopY));  //サンプル１
                e.DrawString(string.Format(Format + "{1}", PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax, GraphUnit0), font, BrushPrint, ((45 / FactorX) + TopX), ((27 / FactorY) + TopY));  //サンプル１
                string StrStartMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime;
                // The start time comes from DispData1 at sensor 1's start index.
                StrPrintMeasureTime = string.Format(StrStartMeasureTime, PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Month,
                                                        PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Day,
                                                        PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[StartDrawPoint].Minute);

                e.DrawString(StrPrintMeasureTime, font, BrushPrint, ((110 / FactorX) + TopX), ((437 / FactorY) + TopY));    //サンプル１

                string StrEndMeasureTime = "{0}月{1}日{2}時{3}分";
                string StrPrintMeasureTime1;
                StrPrintMeasureTime1 = string.Format(StrEndMeasureTime, PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Month,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Day,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Hour,
                                                       PDAT_A1Parameter.DispData1.MeasuredTime[EndDrawPoint].Minute);

                // The end time is printed at the same position used by Print_Graph10 and
                // Print_Graph1.
                e.DrawString(StrPrintMeasureTime1, font, BrushPrint, ((SizeXgraphBoxSensor / FactorX) + TopX), ((437 / FactorY) + TopY));    //サンプル１

                //折れ線グラフの描画
                Calcul_PrintRect1(StartDrawPoint, EndDrawPoint, FactorX, FactorY);

                //レッドライン、オレンジラインの計算・描画
                double Red = PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMax - PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;
                // The limits use DispRemote1.Sensor1's values relative to its DisplayMin.
                double Orange = PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMin - PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;
                // PrintRect1.S1Y is read after the Calcul_PrintRect1 call above and converts
                // sensor units to print units.
                int Yline = (432 / FactorY) - (int)(Red * PDAT_A1Parameter.PrintRect1.S1Y); //サンプル１
                Pen HorizonRed = new Pen(Color.FromName("Red"), 1.5f);
                e.DrawLine(HorizonRed, (120 / FactorX) + TopX, Yline + TopY, (760 / FactorX) + TopX, Yline + TopY); //サンプル１
                Yline = (432 / FactorY) - (int)(Orange * PDAT_A1Parameter.PrintRect1.S1Y); //サンプル１
                Pen HorizonOrange = new Pen(Color.FromName("Orange"), 1.5f);
                // The orange line also spans x 120 to 760 at factor 1.
                e.DrawLine(HorizonOrange, (120 / FactorX) + TopX, Yline + TopY, (760 / FactorX) + TopX, Yline + TopY); //サンプル１

                //折れ線の描画
                Pen PenHistory = new Pen(Color.FromName("Black"), 2.0f);
                // Sized from sensor 1's window in the DispRemote1 set.
                Point[] A = new Point[EndDrawPoint - StartDrawPoint + 1];
                for (int i = StartDrawPoint; i <= EndDrawPoint; i++)
                {
                    // DispData1.CalculatedData1 is pinned to DispRemote1.Sensor1's display range
                    // before scaling.
                    if (PDAT_A1Parameter.DispData1.CalculatedData1[i] > PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax)               //サンプル１
                    {
                        C0 = PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax - PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;       //サンプル１
                    }
                    else
                    {
                        C0 = PDAT_A1Parameter.DispData1.CalculatedData1[i] - PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;         //サンプル１
                        if (C0 < 0)
                        {
                            C0 = 0;
                        }
                    }
                    // Spacing follows PrintRect1.S1X, measured from the frame's left edge.
                    A[i - StartDrawPoint].X = ((int)((double)(i - StartDrawPoint) * (double)PDAT_A1Parameter.PrintRect1.S1X) + (120 / FactorX)) + TopX;  //サンプル１
                    // Height above the bottom edge follows PrintRect1.S1Y.
                    A[i - StartDrawPoint].Y = ((400 / FactorY) - ((int)((PDAT_A1Parameter.PrintRect1.S1Y) * C0)) + (32 / FactorY)) + TopY;  //サンプル１

                }
                // As in the other graphs, DrawLines needs at least two points, so a single
                // sample is not drawn.
                if (A.Length > 1)
                {
                    e.DrawLines(PenHistory, A);
                }
            }
            else
            {
                // The not-configured output matches Print_Graph1's, placed relative to this
                // graph's TopX and TopY.
                e.DrawString(NamePrintgraphBox1Title, font, BrushPrint, (5 / FactorX) + TopX, (5 / FactorY) + TopY);      //サンプル１
                e.DrawString("このチャンネルは未設定です", font, BrushPrint, (20 / FactorX) + TopX, (40 / FactorY) + TopY);      //サンプル１
            }
        }
    }
}
