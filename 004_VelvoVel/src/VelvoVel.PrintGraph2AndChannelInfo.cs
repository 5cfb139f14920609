/*
 * Draws print-page sections for a monitoring form: a line graph of sensor slot Sensor2 for each of
 * two parameter sets, and boxed channel-information panels for several sensor slots. Every method
 * takes a Graphics, offsets TopX and TopY, and integer divisors FactorX and FactorY. Each drawing
 * position is a fixed layout value integer-divided by the factor and then shifted by the offset.
 * The graph methods read their sample window from StartDrawPoint or EndDrawPoint, call the
 * matching Calcul_PrintRect routine, and then read the PrintRect scale factors to place the limit
 * lines and the curve. All data is read from the shared PDAT_A1Parameter state. A panel method
 * draws nothing for an inactive sensor, while a graph method prints its title and a not-configured
 * notice instead.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Every print font is built from this face, at 11 points for normal text and 12 points
        /// bold for titles, each divided by FactorX.
        /// </summary>
        /// <summary>
        /// This is resolved through Color.FromName for the box outlines. The limit lines and curve
        /// use their own red, orange and black pens.
        /// </summary>
        /// <summary>
        /// This is the graph box width at factor 1. The box starts at x 120, so its right edge is
        /// 760, the end point used for the limit lines.
        /// </summary>




        #region "Print_Graph"
        /// <summary>
        /// 第３チャンネルのグラフを描画する関数
        /// </summary>
        /// <param name="e">描画するためのGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_Graph2(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // Holds the clamped height of the current sample above DisplayMin. Both branches of
            // the curve loop assign it for every point, so its starting zero is never plotted.
            double DoubleTemp = 0;

            //描画に使うフォントとペンを設定
            Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
            // This is the outline pen for the frame. The variable is later reassigned to the red,
            // orange and black pens, so the frame must be drawn before those reassignments.
            Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
            // The shared black system brush is used for every string in this method.
            System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

            // Only an active Sensor2 gets the framed graph. Otherwise the else branch prints the
            // title with a not-configured notice, so the area is never left blank.
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                #region "--- 単位や表示範囲の整理 ---"
                //単位
                string strUnit = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
                // This holds the same unit name as strUnit. The permitted-limit labels use this
                // variable and the axis labels use strUnit.
                string PrintchannelInfoUnit1 = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
                // This format fragment is chosen by sensor kind and spliced into the label format
                // strings below. In those strings the numeric value is argument 0 and the unit is
                // argument 1.
                string FormatPrintchannelInfoKind1 = PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);

                //描画範囲、及びタイトル
                int Start = PDAT_A1Parameter.StartDrawPoint[2];
                // End is the last index to plot, one below EndDrawPoint[2], floored at 0. For
                // example, EndDrawPoint[2] = 50 gives End = 49, while 0 or a negative value gives
                // End = 0.
                int End = (PDAT_A1Parameter.EndDrawPoint[2] < 1) ? 0 : (PDAT_A1Parameter.EndDrawPoint[2] - 1);
                #endregion "--- 単位や表示範囲の整理 ---"

                #region "--- 外枠、各文字の描画 ---"
                // With FactorX = 2, 5 / FactorX is 2 and 120 / FactorX is 60. Integer division
                // drops the fraction before TopX is added, while the font size 11f / FactorX keeps
                // its fraction.
                e.DrawString(NamePrintgraphBox2Title, printFont, printBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);
                // At factor 1 the frame spans x 120 to 120 + SizeXgraphBoxSensor and y 32 to 432.
                // The limit lines and the curve below are placed against this same 32-to-432 band.
                e.DrawRectangle(printPen, 120 / FactorX + TopX, 32 / FactorY + TopY, SizeXgraphBoxSensor / FactorX, 400 / FactorY);

                // The magnification note is printed only when PointRange[2].Magnification is above
                // 1, so a range at 1 or below shows no note.
                if (PDAT_A1Parameter.PointRange[2].Magnification > 1)
                { e.DrawString(String.Format(NamebuttonGraphOnePointMag, PDAT_A1Parameter.PointRange[2].Magnification), printFont, printBrush, 25 / FactorX + TopX, 62 / FactorY + TopY); }

                // The minimum-limit label sits at x 520 and the maximum-limit label at x 220, on
                // the same row above the frame.
                e.DrawString(String.Format(NamePrintgraphBoxPermittedMin + FormatPrintchannelInfoKind1 + " {1}", PDAT_A1Parameter.DispRemote.Sensor2.PermittedMin, PrintchannelInfoUnit1), printFont, printBrush, 520 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(String.Format(NamePrintgraphBoxPermittedMax + FormatPrintchannelInfoKind1 + " {1}", PDAT_A1Parameter.DispRemote.Sensor2.PermittedMax, PrintchannelInfoUnit1), printFont, printBrush, 220 / FactorX + TopX, 10 / FactorY + TopY);
                // DisplayMin is printed near the frame bottom (y 422) and DisplayMax near its top
                // (y 27). These are the two values the curve is scaled between.
                e.DrawString(String.Format(FormatPrintchannelInfoKind1 + "{1}", PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin, strUnit), printFont, printBrush, 45 / FactorX + TopX, 422 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoKind1 + "{1}", PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax, strUnit), printFont, printBrush, 45 / FactorX + TopX, 27 / FactorY + TopY);

                // Month, day, hour and minute are inserted without zero padding, so 5 March at
                // 14:07 prints as 3月5日14時7分.
                string xDateFormat = "{0}月{1}日{2}時{3}分";
                // MeasuredTime must hold index Start. This is the first sample of the plotted
                // range.
                string text = string.Format(xDateFormat,
                                            PDAT_A1Parameter.DispData.MeasuredTime[Start].Month,     //2015/1/9 Manual 2013の追加修正分適応
                                            PDAT_A1Parameter.DispData.MeasuredTime[Start].Day,
                                            PDAT_A1Parameter.DispData.MeasuredTime[Start].Hour,
                                            PDAT_A1Parameter.DispData.MeasuredTime[Start].Minute);

                // The start time is printed at y 437, just below the frame, beginning near its
                // left edge.
                e.DrawString(text, printFont, printBrush, 110 / FactorX + TopX, 437 / FactorY + TopY);

                // End was floored at 0 above, but MeasuredTime must still reach index End for this
                // lookup to succeed.
                text = string.Format(xDateFormat,
                                        PDAT_A1Parameter.DispData.MeasuredTime[End].Month,       //2015/1/9 Manual 2013の追加修正分適応
                                        PDAT_A1Parameter.DispData.MeasuredTime[End].Day,
                                        PDAT_A1Parameter.DispData.MeasuredTime[End].Hour,
                                        PDAT_A1Parameter.DispData.MeasuredTime[End].Minute);
                // The end time shares the start time's row and is placed at x SizeXgraphBoxSensor,
                // toward the frame's right side.
                e.DrawString(text, printFont, printBrush, SizeXgraphBoxSensor / FactorX + TopX, 437 / FactorY + TopY);
                #endregion "--- 外枠、各文字の描画 ---"

                #region "--- カスだと思われてた処理の整理 ---"
                //グラフ描画範囲の幅を更新します
                Calcul_PrintRect(Start, End, FactorX, FactorY);

                //二次警報線の描画を行います
                double doubleTempMax, doubleTempMin;
                // Receives the y pixel row of each limit line in turn, first red, then orange.
                int IntTemp;

                // Each limit becomes a height above DisplayMin, the value at the frame bottom, so
                // the same S2Y scale as the curve places it. S2Y is read only after the
                // Calcul_PrintRect call above, which receives the same Start, End and factors, so
                // keep that call ahead of this block.
                doubleTempMax = PDAT_A1Parameter.DispRemote.Sensor2.PermittedMax - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                // The minimum limit gets the same offset from DisplayMin. A limit below DisplayMin
                // gives a negative height.
                doubleTempMin = PDAT_A1Parameter.DispRemote.Sensor2.PermittedMin - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                // 432 / FactorY is the frame bottom (32 + 400 at factor 1). With S2Y = 4 and
                // PermittedMax - DisplayMin = 25, the red line lands at row 432 - 100 = 332 before
                // TopY is added. The height is not clamped, so a limit outside the display range
                // is drawn outside the frame.
                IntTemp = 432 / FactorY - (int)(doubleTempMax * PDAT_A1Parameter.PrintRect.S2Y);
                // A new 1.5-wide red pen replaces the outline pen for the maximum-limit line.
                printPen = new System.Drawing.Pen(Color.FromName("Red"), 1.5f);
                // Each limit line runs from the frame's left edge at x 120 to x 760 at factor 1.
                // The 760 is fixed and does not follow SizeXgraphBoxSensor.
                e.DrawLine(printPen, 120 / FactorX + TopX, IntTemp + TopY, 760 / FactorX + TopX, IntTemp + TopY);
                // The minimum limit uses the same mapping, so a lower limit gives a smaller height
                // and a row nearer the frame bottom.
                IntTemp = 432 / FactorY - (int)(doubleTempMin * PDAT_A1Parameter.PrintRect.S2Y);
                // An orange pen of the same width distinguishes the minimum line from the red
                // maximum line.
                printPen = new System.Drawing.Pen(Color.FromName("Orange"), 1.5f);
                // Drawn after the red line, the orange line is painted on top wherever the two
                // rows coincide.
                e.DrawLine(printPen, 120 / FactorX + TopX, IntTemp + TopY, 760 / FactorX + TopX, IntTemp + TopY);

                //折れ線グラフの描画を行います
                printPen = new System.Drawing.Pen(Color.FromName("Black"), 2.0f);
                // The array holds one point per sample from Start to End inclusive, so Start = 0
                // and End = 49 gives 50 points. If Start exceeds End + 1 the length is negative,
                // and the allocation throws.
                Point[] TempPoint = new Point[(End - Start + 1)];
                // Index i walks the shared sample arrays, while i - Start indexes the local point
                // array. CalculatedData2 must therefore hold every index up to End.
                for (int i = Start; i <= End; i++)      //2013/09/05 修正
                {
                    {
                        // With DisplayMin 0 and DisplayMax 100, a sample of 150 plots as 100 and a
                        // sample of -5 plots as 0. The curve therefore stays between the frame's
                        // top and bottom.
                        if (PDAT_A1Parameter.DispData.CalculatedData2[i] > PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax)
                        {
                            // Values above DisplayMax are pinned to the full display height.
                            DoubleTemp = PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                        }
                        else
                        {
                            // Otherwise the height is the value above DisplayMin, and the next
                            // line raises negative heights to zero.
                            DoubleTemp = PDAT_A1Parameter.DispData.CalculatedData2[i] - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                            if (DoubleTemp < 0) { DoubleTemp = 0; }                                                                      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                        }
                    }
                    // x advances by S2X per sample from the frame's left edge. With S2X = 12.8,
                    // the tenth step past Start is (int)128.0 + 120 = 248 at factor 1 with TopX 0.
                    doubleTempMax = (double)(i - Start) * PDAT_A1Parameter.PrintRect.S2X;
                    // The fractional x is truncated only after multiplying, so the rounding error
                    // does not grow along the curve.
                    TempPoint[i - Start].X = (int)doubleTempMax + 120 / FactorX + TopX;
                    // doubleTempMax is reused here to hold the point's pixel height; its
                    // limit-line value is no longer needed.
                    doubleTempMax = (PDAT_A1Parameter.PrintRect.S2Y * DoubleTemp);
                    // y counts up from the frame bottom. With S2Y = 4 and a height of 25, the
                    // point lands at 400 - 100 + 32 = 332, the same row a limit of that height
                    // gets.
                    TempPoint[i - Start].Y = 400 / FactorY - (int)doubleTempMax + 32 / FactorY + TopY;
                }
                // DrawLines needs at least two points, so a one-sample range shows the frame and
                // labels but no curve.
                if (TempPoint.Length > 1)
                {
                    // The points are joined in sample order with the 2.0-wide black pen.
                    e.DrawLines(printPen, TempPoint);
                }
                #endregion "--- カスだと思われてた処理の整理 ---"
            }
            else
            {
                // For an inactive channel, only the title and a message saying the channel is not
                // configured are printed. There is no frame, label or curve.
                e.DrawString(NamePrintgraphBox2Title, printFont, printBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);
                e.DrawString("このチャンネルは未設定です", printFont, printBrush, 20 / FactorX + TopX, 40 / FactorY + TopY);
            }
        }

        /// <summary>
        /// 第３チャンネルのグラフを描画する関数
        /// </summary>
        /// <param name="e">描画するためのGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_Graph12(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This plays the same role as DoubleTemp in Print_Graph2, holding each sample's
            // clamped height above DisplayMin.
            double DoubleTemp = 0;
            //描画に使うフォントとペンを設定
            Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
            // This outline pen is replaced by the limit and curve pens later, so the frame is
            // drawn first.
            Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
            System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

            // The layout is the same as Print_Graph2, but the data comes from the second parameter
            // set: DispRemote1, DispData1, StartDrawPoint1, EndDrawPoint1, PointRange1 and
            // PrintRect1, still at slot 2 of each.
            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active)
            {
                #region "--- 単位や表示範囲の整理 ---"
                //単位
                string strUnit = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);
                // This holds the same unit as strUnit. The limit labels use this variable and the
                // axis labels use strUnit.
                string PrintchannelInfoUnit1 = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);
                // The kind-specific format fragment is shared by all four value labels. The value
                // is argument 0 and the unit is argument 1.
                string FormatPrintchannelInfoKind1 = PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);

                //描画範囲、及びタイトル
                int Start = PDAT_A1Parameter.StartDrawPoint1[2];
                // End is one below EndDrawPoint1[2], floored at 0. For example, 50 gives 49, and 0
                // gives 0.
                int End = (PDAT_A1Parameter.EndDrawPoint1[2] < 1) ? 0 : (PDAT_A1Parameter.EndDrawPoint1[2] - 1);
                #endregion "--- 単位や表示範囲の整理 ---"

                #region "--- 外枠、各文字の描画 ---"
                // The title and frame use the same layout values as Print_Graph2, so both graphs
                // print identically placed.
                e.DrawString(NamePrintgraphBox2Title, printFont, printBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);
                e.DrawRectangle(printPen, 120 / FactorX + TopX, 32 / FactorY + TopY, SizeXgraphBoxSensor / FactorX, 400 / FactorY);

                // The magnification note appears only when PointRange1[2].Magnification is above
                // 1.
                if (PDAT_A1Parameter.PointRange1[2].Magnification > 1)
                { e.DrawString(String.Format(NamebuttonGraphOnePointMag, PDAT_A1Parameter.PointRange1[2].Magnification), printFont, printBrush, 25 + TopX, 62 + TopY); }

                // The limit labels take their values from DispRemote1.Sensor2: the minimum at x
                // 520 and the maximum at x 220.
                e.DrawString(String.Format(NamePrintgraphBoxPermittedMin + FormatPrintchannelInfoKind1 + " {1}", PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMin, PrintchannelInfoUnit1), printFont, printBrush, 520 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(String.Format(NamePrintgraphBoxPermittedMax + FormatPrintchannelInfoKind1 + " {1}", PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMax, PrintchannelInfoUnit1), printFont, printBrush, 220 / FactorX + TopX, 10 / FactorY + TopY);
                // DisplayMin is printed near the frame bottom and DisplayMax near its top,
                // bounding the curve's value range.
                e.DrawString(String.Format(FormatPrintchannelInfoKind1 + "{1}", PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin, strUnit), printFont, printBrush, 45 / FactorX + TopX, 422 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoKind1 + "{1}", PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax, strUnit), printFont, printBrush, 45 / FactorX + TopX, 27 / FactorY + TopY);

                // Fields are printed without padding, for example 3月5日14時7分, for the first and
                // last plotted samples.
                string xDateFormat = "{0}月{1}日{2}時{3}分";
                // DispData1.MeasuredTime must hold both Start and End for these lookups.
                string text = string.Format(xDateFormat,
                                        PDAT_A1Parameter.DispData1.MeasuredTime[Start].Month,    //2015/1/9 Manual 2013の追加修正分適応
                                        PDAT_A1Parameter.DispData1.MeasuredTime[Start].Day,
                                        PDAT_A1Parameter.DispData1.MeasuredTime[Start].Hour,
                                        PDAT_A1Parameter.DispData1.MeasuredTime[Start].Minute);
                e.DrawString(text, printFont, printBrush, 110 / FactorX + TopX, 437 / FactorY + TopY);

                text = string.Format(xDateFormat,
                                        PDAT_A1Parameter.DispData1.MeasuredTime[End].Month,      //2015/1/9 Manual 2013の追加修正分適応
                                        PDAT_A1Parameter.DispData1.MeasuredTime[End].Day,
                                        PDAT_A1Parameter.DispData1.MeasuredTime[End].Hour,
                                        PDAT_A1Parameter.DispData1.MeasuredTime[End].Minute);
                // The end time goes on the same row as the start time, at x SizeXgraphBoxSensor.
                e.DrawString(text, printFont, printBrush, SizeXgraphBoxSensor / FactorX + TopX, 437 / FactorY + TopY);
                #endregion "--- 外枠、各文字の描画 ---"

                #region "--- カスだと思われてた処理の整理 ---"
                //グラフ描画範囲の幅を更新します
                Calcul_PrintRect1(Start, End, FactorX, FactorY);

                //二次警報線の描画を行います
                double doubleTempMax, doubleTempMin;
                // Holds the pixel row of the red line, then of the orange line.
                int IntTemp;

                // The limits are offset by DisplayMin so they share the curve's zero at the frame
                // bottom. S2Y comes from PrintRect1, which is read only after the
                // Calcul_PrintRect1 call above.
                doubleTempMax = PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMax - PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                doubleTempMin = PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMin - PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ

                //高いのを先に
                IntTemp = 432 / FactorY - (int)(doubleTempMax * PDAT_A1Parameter.PrintRect1.S2Y);
                // The maximum limit, at 432 - height × S2Y, is drawn in red. As in Print_Graph2,
                // it is not clamped to the frame.
                printPen = new System.Drawing.Pen(Color.FromName("Red"), 1.5f);
                e.DrawLine(printPen, 120 / FactorX + TopX, IntTemp + TopY, 760 / FactorX + TopX, IntTemp + TopY);
                // The minimum limit is mapped the same way and drawn in orange. Both lines span x
                // 120 to 760 at factor 1.
                IntTemp = 432 / FactorY - (int)(doubleTempMin * PDAT_A1Parameter.PrintRect1.S2Y);
                printPen = new System.Drawing.Pen(Color.FromName("Orange"), 1.5f);
                e.DrawLine(printPen, 120 / FactorX + TopX, IntTemp + TopY, 760 / FactorX + TopX, IntTemp + TopY);

                //折れ線グラフの描画を行います
                printPen = new System.Drawing.Pen(Color.FromName("Black"), 2.0f);
                // The array holds one point per sample from Start through End. A Start above End +
                // 1 gives a negative length and throws.
                Point[] TempPoint = new Point[(End - Start + 1)];
                // CalculatedData2 in DispData1 must cover every index from Start to End.
                for (int i = Start; i <= End; i++)      //2013/09/05 修正
                {
                    {
                        // Values are clamped into the DisplayMin to DisplayMax band exactly as in
                        // Print_Graph2. For example, 150 becomes 100 and -5 becomes 0 for a 0–100
                        // display.
                        if (PDAT_A1Parameter.DispData1.CalculatedData2[i] > PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax)
                        {
                            DoubleTemp = PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax - PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                        }
                        else
                        {
                            DoubleTemp = PDAT_A1Parameter.DispData1.CalculatedData2[i] - PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                            if (DoubleTemp < 0) { DoubleTemp = 0; }                                                                      //2011/07/12 Y軸の折れ線等の描画の軸合わせ
                        }
                    }
                    // x = (int)((i - Start) × S2X) + 120 / FactorX + TopX, so S2X = 12.8 puts
                    // sample Start + 10 at 248 at factor 1.
                    doubleTempMax = (double)(i - Start) * PDAT_A1Parameter.PrintRect1.S2X;
                    TempPoint[i - Start].X = (int)doubleTempMax + 120 / FactorX + TopX;
                    doubleTempMax = (PDAT_A1Parameter.PrintRect1.S2Y * DoubleTemp);
                    // y = 400 / FactorY - (int)(S2Y × height) + 32 / FactorY + TopY, so a height
                    // of 25 at S2Y = 4 lands at 332.
                    TempPoint[i - Start].Y = 400 / FactorY - (int)doubleTempMax + 32 / FactorY + TopY;
                }
                // Ranges of a single sample skip the curve, because DrawLines requires at least
                // two points.
                if (TempPoint.Length > 1)
                {
                    e.DrawLines(printPen, TempPoint);
                }
                #endregion "--- カスだと思われてた処理の整理 ---"
            }
            else
            {
                // The inactive-channel fallback prints the title and the not-configured message.
                e.DrawString(NamePrintgraphBox2Title, printFont, printBrush, 5 / FactorX + TopX, 5 / FactorY + TopY);
                e.DrawString("このチャンネルは未設定です", printFont, printBrush, 20 / FactorX + TopX, 40 / FactorY + TopY);
            }
        }
        #endregion "Print_Graph"

        #region "Print_ChannelInfo"
        /// <summary>
        /// 1chのチャンネル情報を描画する関数
        /// </summary>
        /// <param name="e">描画に使うGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_ChannelInfo0(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // An inactive Sensor0 leaves the panel entirely undrawn, with no frame and no text.
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                //描画に使うフォントとペンを設定
                Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
                // The bold 12-point title font pairs with the regular 11-point body font, both
                // scaled by FactorX.
                Font printFontT = new Font(FontNamePrintDocument, 12f / FactorX, System.Drawing.FontStyle.Bold);
                Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
                System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

                // The panel frame is 700 by 130 at factor 1, starting at x 10 and the top offset.
                // Every row below falls inside that height.
                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, printFontT, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                // The sensor kind enum is turned into a display name before being inserted into
                // the kind format.
                e.DrawString(String.Format(FormatPrintchannelInfoKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind)), printFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote.Sensor0.SensorInfo), printFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                // The installation-location label (設置場所) is a fixed literal here, unlike the other
                // labels, which come from format fields.
                e.DrawString(String.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor0.SensorLocation), printFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);   //2014/12/18 A-Mappingの書式
                // The unit goes at x 400 on the location row, the same column as the sensor info
                // above it.
                e.DrawString(String.Format(FormatPrintchannelInfoUnit, PDAT_A1Parameter.DispRemote.Sensor0.Unit), printFont, printBrush, 400 / FactorX + TopX, 75 / FactorY + TopY);     //2011/07/08 チャンネル情報に単位表示を追加

                // The bottom row shows either the elimination notice with the average count and
                // the ADC permit, or a single not-enabled notice.
                if (PDAT_A1Parameter.DispRemote.Sensor0.HighElelimation)
                {
                    // This notice's y is 105 + TopY, without the FactorY division used by the two
                    // labels beside it.
                    e.DrawString(NamePrintchannelInfoHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 + TopY);
                    // The average count is printed at x 200 and the ADC permit at x 450 on the
                    // same row.
                    e.DrawString(String.Format(FormatPrintchannelInfoAverageCount, PDAT_A1Parameter.DispRemote.Sensor0.AverageCount), printFont, printBrush, 200 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(String.Format(FormatPrintchannelInfoADCPermit, PDAT_A1Parameter.DispRemote.Sensor0.ADCPermit), printFont, printBrush, 450 / FactorX + TopX, 105 / FactorY + TopY);
                }
                else
                { e.DrawString(NamePrintchannelInfoNotHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY); }
            }
        }

        /// <summary>
        /// Ver_6用の1chのチャンネル情報を描画する関数
        /// </summary>
        /// <param name="e">描画に使うGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_ChannelInfo6_0(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This is the shorter panel for Sensor0: the same frame and first three rows as
            // Print_ChannelInfo0, but without the unit or the elimination row. It draws nothing
            // when Sensor0 is inactive.
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                //描画に使うフォントとペンを設定
                Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
                Font printFontT = new Font(FontNamePrintDocument, 12f / FactorX, System.Drawing.FontStyle.Bold);
                Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
                System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

                // The frame keeps the full 130 height even though the last text row sits at y 75.
                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, printFontT, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind)), printFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote.Sensor0.SensorInfo), printFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                // The location row is the last line drawn in this variant.
                e.DrawString(String.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor0.SensorLocation), printFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);   //2014/12/18 A-Mappingの書式
            }
        }

        /// <summary>
        /// 第２チャンネルのチャンネル情報を印刷する関数
        /// </summary>
        /// <param name="e">描画に使うGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_ChannelInfo1(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This is the Sensor1 panel with the same layout as Print_ChannelInfo0. It is skipped
            // entirely when Sensor1 is inactive.
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active)
            {
                //描画に使うフォントとペンを設定
                Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
                Font printFontT = new Font(FontNamePrintDocument, 12f / FactorX, System.Drawing.FontStyle.Bold);
                Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
                System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, printFontT, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                // The kind, info, location and unit rows read from Sensor1 at the same positions
                // as the Sensor0 panel.
                e.DrawString(String.Format(FormatPrintchannelInfoKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind)), printFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote.Sensor1.SensorInfo), printFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor1.SensorLocation), printFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);   //2014/12/18 A-Mappingの書式
                e.DrawString(String.Format(FormatPrintchannelInfoUnit, PDAT_A1Parameter.DispRemote.Sensor1.Unit), printFont, printBrush, 400 / FactorX + TopX, 75 / FactorY + TopY);     //2011/07/08 チャンネル情報に単位表示を追加

                // The bottom row depends on Sensor1.HighElelimation. The elimination details
                // include AverageCount and ADCPermit.
                if (PDAT_A1Parameter.DispRemote.Sensor1.HighElelimation)
                {
                    // As in the Sensor0 panel, this notice's y is not divided by FactorY.
                    e.DrawString(NamePrintchannelInfoHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 + TopY);
                    e.DrawString(String.Format(FormatPrintchannelInfoAverageCount, PDAT_A1Parameter.DispRemote.Sensor1.AverageCount), printFont, printBrush, 200 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(String.Format(FormatPrintchannelInfoADCPermit, PDAT_A1Parameter.DispRemote.Sensor1.ADCPermit), printFont, printBrush, 450 / FactorX + TopX, 105 / FactorY + TopY);
                }
                else
                { e.DrawString(NamePrintchannelInfoNotHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY); }
            }
        }

        /// <summary>
        /// Ver_6用の第２チャンネルのチャンネル情報を印刷する関数
        /// </summary>
        /// <param name="e">描画に使うGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_ChannelInfo6_1(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This is the shorter Sensor1 panel, with no unit or elimination row. It draws nothing
            // when Sensor1 is inactive.
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active)
            {
                //描画に使うフォントとペンを設定
                Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
                Font printFontT = new Font(FontNamePrintDocument, 12f / FactorX, System.Drawing.FontStyle.Bold);
                Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
                System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

                // The frame, title and three rows match Print_ChannelInfo6_0, with Sensor1 data.
                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, printFontT, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind)), printFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote.Sensor1.SensorInfo), printFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor1.SensorLocation), printFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);   //2014/12/18 A-Mappingの書式
            }
        }

        /// <summary>
        /// 第３チャンネルのチャンネル情報を印刷する関数
        /// </summary>
        /// <param name="e">描画に使うGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_ChannelInfo2(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This is the Sensor2 panel with the full layout, including the unit and elimination
            // rows. It is skipped when Sensor2 is inactive.
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                //描画に使うフォントとペンを設定
                Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
                Font printFontT = new Font(FontNamePrintDocument, 12f / FactorX, System.Drawing.FontStyle.Bold);
                Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
                System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, printFontT, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                // The kind name comes from EnumName_SensorKind, while the graph labels use
                // EnumFormat_SensorKind for the same kind.
                e.DrawString(String.Format(FormatPrintchannelInfoKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind)), printFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote.Sensor2.SensorInfo), printFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor2.SensorLocation), printFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);   //2014/12/18 A-Mappingの書式
                e.DrawString(String.Format(FormatPrintchannelInfoUnit, PDAT_A1Parameter.DispRemote.Sensor2.Unit), printFont, printBrush, 400 / FactorX + TopX, 75 / FactorY + TopY);     //2011/07/08 チャンネル情報に単位表示を追加

                // If HighElelimation is set, the row shows the notice, AverageCount and ADCPermit.
                // Otherwise it shows only the not-enabled notice.
                if (PDAT_A1Parameter.DispRemote.Sensor2.HighElelimation)
                {
                    // This notice's y is 105 + TopY, without division by FactorY.
                    e.DrawString(NamePrintchannelInfoHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 + TopY);
                    e.DrawString(String.Format(FormatPrintchannelInfoAverageCount, PDAT_A1Parameter.DispRemote.Sensor2.AverageCount), printFont, printBrush, 200 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(String.Format(FormatPrintchannelInfoADCPermit, PDAT_A1Parameter.DispRemote.Sensor2.ADCPermit), printFont, printBrush, 450 / FactorX + TopX, 105 / FactorY + TopY);
                }
                else
                { e.DrawString(NamePrintchannelInfoNotHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY); }
            }
        }

        /// <summary>
        /// Ver_6用の第３チャンネルのチャンネル情報を印刷する関数
        /// </summary>
        /// <param name="e">描画に使うGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_ChannelInfo6_2(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This is the shorter Sensor2 panel: frame, title, kind, info and location only. It is
            // skipped when Sensor2 is inactive.
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                //描画に使うフォントとペンを設定
                Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
                Font printFontT = new Font(FontNamePrintDocument, 12f / FactorX, System.Drawing.FontStyle.Bold);
                Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
                System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

                // The 700-by-130 frame matches the other panels, so the variants can share one
                // slot on the page.
                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, printFontT, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind)), printFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote.Sensor2.SensorInfo), printFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor2.SensorLocation), printFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);   //2014/12/18 A-Mappingの書式
            }
        }
          
        /// <summary>
        /// Ver_6用の図１２（第１チャンネル）のチャンネル情報を描画する関数
        /// </summary>
        /// <param name="e">描画に使うGraphicsオブジェクト</param>
        /// <param name="TopX">X方向の描画オフセット</param>
        /// <param name="TopY">Y方向の描画オフセット</param>
        /// <param name="FactorX">X方向の描画比率</param>
        /// <param name="FactorY">Y方向の描画比率</param>
        private void Print_ChannelInfo10(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            // This is the full panel fed from the second parameter set, DispRemote1.Sensor0. It is
            // skipped when that sensor is inactive.
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active)
            {
                //描画に使うフォントとペンを設定
                Font printFont = new Font(FontNamePrintDocument, 11f / FactorX, System.Drawing.FontStyle.Regular);
                Font printFontT = new Font(FontNamePrintDocument, 12f / FactorX, System.Drawing.FontStyle.Bold);
                Pen printPen = new System.Drawing.Pen(Color.FromName(PrintPenColor));
                System.Drawing.Brush printBrush = System.Drawing.Brushes.Black;

                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, printFontT, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                // Each row reads DispRemote1.Sensor0, at the same positions as Print_ChannelInfo0.
                e.DrawString(String.Format(FormatPrintchannelInfoKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind)), printFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote1.Sensor0.SensorInfo), printFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(String.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor0.SensorLocation), printFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);   //2014/12/18 A-Mappingの書式
                e.DrawString(String.Format(FormatPrintchannelInfoUnit, PDAT_A1Parameter.DispRemote1.Sensor0.Unit), printFont, printBrush, 400 / FactorX + TopX, 75 / FactorY + TopY);     //2011/07/08 チャンネル情報に単位表示を追加

                // The bottom row follows DispRemote1.Sensor0.HighElelimation, showing either the
                // elimination details or the not-enabled notice.
                if (PDAT_A1Parameter.DispRemote1.Sensor0.HighElelimation)
                {
                    // As in the other full panels, this notice's y is 105 + TopY, without the
                    // FactorY division.
                    e.DrawString(NamePrintchannelInfoHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 + TopY);
                    e.DrawString(String.Format(FormatPrintchannelInfoAverageCount, PDAT_A1Parameter.DispRemote1.Sensor0.AverageCount), printFont, printBrush, 200 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(String.Format(FormatPrintchannelInfoADCPermit, PDAT_A1Parameter.DispRemote1.Sensor0.ADCPermit), printFont, printBrush, 450 / FactorX + TopX, 105 / FactorY + TopY);
                }
                else
                { e.DrawString(NamePrintchannelInfoNotHighElim, printFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY); }
            }
        }
        #endregion "Print_ChannelInfo"
    }
}
