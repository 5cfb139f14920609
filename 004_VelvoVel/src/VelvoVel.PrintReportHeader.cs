/*
 * Computes plot scale factors and draws the report's header and remote-unit summary on a GDI+
 * Graphics surface, taking every value from the shared PDAT_A1Parameter state. The two scale
 * methods write per-sensor X and Y factors into PrintRect and PrintRect1. They map a sample range
 * onto a 640-by-400 plot area, with DispRemote feeding PrintRect and DispRemote1 feeding
 * PrintRect1. The two print methods place text at fixed offsets from a caller-supplied top-left
 * point, so several blocks can be placed on one page by passing different origins. All text is
 * drawn in black with the font named by FontNamePrintDocument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;
using System.Drawing.Printing;

namespace VelvoVel
{
    public partial class VelvoVel : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sets X and Y scale factors for each active sensor of DispRemote. X spreads the
        /// Start..Stop sample range over 640 units, and Y spreads DisplayMin..DisplayMax over 400
        /// units. Each result is then divided by its factor argument. Example: Start 0, Stop 320
        /// and FactorX 1 give S0X = 640/320/1 = 2. DisplayMax 50, DisplayMin -10 and FactorY 2 give
        /// S0Y = 400/60/2 ≈ 3.33.
        /// </summary>
        private void Calcul_PrintRect(int Start, int Stop, int FactorX, int FactorY)
        {
            // An inactive sensor is skipped, so its PrintRect factors keep whatever values they
            // held before.
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active) 
            {
                // The cast to float makes the whole expression float division. If Stop equals
                // Start, or FactorX is 0, the result is infinity rather than an exception.
                PDAT_A1Parameter.PrintRect.S0X = (float)640 / (Stop - Start) / FactorX;
                // If DisplayMax equals DisplayMin, the float division by zero gives infinity in
                // S0Y rather than throwing.
                PDAT_A1Parameter.PrintRect.S0Y = (float)400 / (float)(PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin) / FactorY;
            }
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active) 
            {
                PDAT_A1Parameter.PrintRect.S1X = (float)640 / (Stop - Start) / FactorX;
                PDAT_A1Parameter.PrintRect.S1Y = (float)400 / (float)(PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin) / FactorY;
            }
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active) 
            {
                PDAT_A1Parameter.PrintRect.S2X = (float)640 / (Stop - Start) / FactorX;
                PDAT_A1Parameter.PrintRect.S2Y = (float)400 / (float)(PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin) / FactorY;
            }
        }

        /// <summary>
        /// Does the same scale calculation as Calcul_PrintRect, but reads from DispRemote1 and
        /// writes to PrintRect1. The plot size and the zero-division behaviour are the same.
        /// </summary>
        private void Calcul_PrintRect1(int Start, int Stop, int FactorX, int FactorY)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active) 
            {
                PDAT_A1Parameter.PrintRect1.S0X = (float)640 / (Stop - Start) / FactorX;
                PDAT_A1Parameter.PrintRect1.S0Y = (float)400 / (float)(PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax - PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin) / FactorY;
            }
            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active) 
            {
                PDAT_A1Parameter.PrintRect1.S1X = (float)640 / (Stop - Start) / FactorX;
                PDAT_A1Parameter.PrintRect1.S1Y = (float)400 / (float)(PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax - PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin) / FactorY;
            }
            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active) 
            {
                PDAT_A1Parameter.PrintRect1.S2X = (float)640 / (Stop - Start) / FactorX;
                PDAT_A1Parameter.PrintRect1.S2Y = (float)400 / (float)(PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax - PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin) / FactorY;
            }
        }


        /// <summary>
        /// Draws the report title in 14-point type, and to its right the current date in 11-point
        /// type. Both are placed relative to the TopX, TopY origin.
        /// </summary>
        private void Print_ReportHeader(System.Drawing.Graphics e, int TopX, int TopY)
        {
            Font font1 = new Font(FontNamePrintDocument, 14, System.Drawing.FontStyle.Regular);
            Pen anyPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
            System.Drawing.Brush aBrush = System.Drawing.Brushes.Black ;

            // The title starts 100 units right of the origin and 10 units down.
            e.DrawString(NamePrintReportTitle, font1, aBrush, TopX + 100, TopY + 10);
            font1 = new Font(FontNamePrintDocument, 11, System.Drawing.FontStyle.Regular);
            // NamePrintDayReported is used as a composite format: {0} takes the year, {1} the
            // month and {2} the day. The date text starts 300 units to the right of the title's
            // start.
            e.DrawString(string.Format(NamePrintDayReported, System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day), font1, aBrush, TopX + 100 + 300, TopY + 10);
        }
        /// <summary>
        /// Draws the remote-unit summary block for DispRemote in a 9-point font. Rows are 15 units
        /// apart, starting 40 units below TopY. The label column is at TopX+5, and sensors 0, 1 and
        /// 2 take columns 90, 180 and 270 units further right.
        /// </summary>
        private void Print_Remote(System.Drawing.Graphics e, int TopX, int TopY)
        {
            Font font1 = new Font(FontNamePrintDocument, 9, System.Drawing.FontStyle.Regular);
            Pen anyPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
            System.Drawing.Brush aBrush = System.Drawing.Brushes.Black ;

            // The frame starts 10 units left of and above the first text row, so it surrounds the
            // block with a margin. Its 380-by-250 size is fixed and does not grow with the text.
            e.DrawRectangle(anyPen, TopX + 5 - 10, TopY + 40 - 10, 380, 250);
            e.DrawString(NamelabelRemoteGeneralTitle, font1, aBrush, TopX + 5, TopY + 40 + 00);
            // Rows 1 to 5 list the remote's name, site, MAC-derived serial text, sampling interval
            // and lot number, each on its own 15-unit row.
            e.DrawString(string.Format("測定子機名 {0}", PDAT_A1Parameter.DispRemote.RemoteName), font1, aBrush, TopX + 5, TopY + 40 + 15 * 1);
            e.DrawString(string.Format("子機設置場所 {0}", PDAT_A1Parameter.DispRemote.RemoteSite), font1, aBrush, TopX + 5, TopY + 40 + 15 * 2);
            e.DrawString(string.Format("製造番号 {0}", PDAT_C1Constant.EnumName_MAC(PDAT_A1Parameter.DispRemote.MacAddress)), font1, aBrush, TopX + 5, TopY + 40 + 15 * 3);
            // Sampling is read as milliseconds: the minutes are Sampling/60000 and the seconds are
            // whole seconds modulo 60. With integer values, 90000 prints 1 and 30.
            e.DrawString(string.Format("測定間隔 {0}分 {1}秒", PDAT_A1Parameter.DispRemote.Sampling / (60 * 1000), PDAT_A1Parameter.DispRemote.Sampling / 1000 % 60), font1, aBrush, TopX + 5, TopY + 40 + 15 * 4);
            // The lot number is formatted with FormatlabelRemoteGeneralMacAddress, so that string
            // must contain a {0} placeholder.
            e.DrawString(string.Format(FormatlabelRemoteGeneralMacAddress, PDAT_A1Parameter.DispRemote.LotNumber), font1, aBrush, TopX + 5, TopY + 40 + 15 * 5);

            // The sensor-kind header row sits 90 units below the block's first row and gives each
            // of the three columns its name.
            e.DrawString(string.Format("{0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind)), font1, aBrush, TopX + 5 + 90 * 1, TopY + 40 + 90);
            e.DrawString(string.Format("{0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind)), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 90);
            e.DrawString(string.Format("{0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind)), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 90);

            String format;
            // Each sensor's limit values use a composite format built from its own kind. Its
            // placeholder {0} takes the value, and " {1}" is appended for the
            // unit.
            format = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            String format0 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            String format2 = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            String unit0;
            String unit1;
            String unit2;
            unit0 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            unit1 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            unit2 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            // The limit rows run from offset 105 to 150 in steps of 15: display maximum, display
            // minimum, permitted maximum and permitted minimum. Each value is shown with its
            // sensor's format and unit.
            e.DrawString(NamePrintgraphBoxAbsoluteMax, font1, aBrush, TopX + 5, TopY + 40 + 105);
            e.DrawString(string.Format(format0 + " {1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax, unit0), font1, aBrush, TopX + 5 + 90, TopY + 40 + 105);
            e.DrawString(string.Format(format + " {1}", PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax, unit1), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 105);
            e.DrawString(string.Format(format2 + " {1}", PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax, unit2), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 105);

            e.DrawString(NamePrintgraphBoxAbsoluteMin, font1, aBrush, TopX + 5, TopY + 40 + 120);
            e.DrawString(string.Format(format0 + " {1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin, unit0), font1, aBrush, TopX + 5 + 90, TopY + 40 + 120);
            e.DrawString(string.Format(format + " {1}", PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin, unit1), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 120);
            e.DrawString(string.Format(format2 + " {1}", PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin, unit2), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 120);
      
            e.DrawString(NamePrintgraphBoxPermittedMax, font1, aBrush, TopX + 5, TopY + 40 + 135);
            e.DrawString(string.Format(format0 + " {1}", PDAT_A1Parameter.DispRemote.Sensor0.PermittedMax, unit0), font1, aBrush, TopX + 5 + 90, TopY + 40 + 135);
            e.DrawString(string.Format(format + " {1}", PDAT_A1Parameter.DispRemote.Sensor1.PermittedMax, unit1), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 135);
            e.DrawString(string.Format(format2 + " {1}", PDAT_A1Parameter.DispRemote.Sensor2.PermittedMax, unit2), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 135);

            e.DrawString(NamePrintgraphBoxPermittedMin, font1, aBrush, TopX + 5, TopY + 40 + 150);
            e.DrawString(string.Format(format0 + " {1}", PDAT_A1Parameter.DispRemote.Sensor0.PermittedMin, unit0), font1, aBrush, TopX + 5 + 90, TopY + 40 + 150);
            e.DrawString(string.Format(format + " {1}", PDAT_A1Parameter.DispRemote.Sensor1.PermittedMin, unit1), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 150);
            e.DrawString(string.Format(format2 + " {1}", PDAT_A1Parameter.DispRemote.Sensor2.PermittedMin, unit2), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 150);

            e.DrawString(NamePrintgraphBoxADCA, font1, aBrush, TopX + 5, TopY + 40 + 165);
            // ADC coefficient A is printed with a fixed eight decimals, whatever the sensor kind.
            e.DrawString(string.Format("{0:0.00000000}", PDAT_A1Parameter.DispRemote.Sensor0.ADCA), font1, aBrush, TopX + 5 + 90, TopY + 40 + 165);
            e.DrawString(string.Format("{0:0.00000000}", PDAT_A1Parameter.DispRemote.Sensor1.ADCA), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 165);
            e.DrawString(string.Format("{0:0.00000000}", PDAT_A1Parameter.DispRemote.Sensor2.ADCA), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 165);

            e.DrawString(NamePrintgraphBoxADCB, font1, aBrush, TopX + 5, TopY + 40 + 180);
            // ADC coefficient B is printed with six decimals.
            e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote.Sensor0.ADCB), font1, aBrush, TopX + 5 + 90, TopY + 40 + 180);
            e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote.Sensor1.ADCB), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 180);
            e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote.Sensor2.ADCB), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 180);

            e.DrawString(NamePrintgraphBoxCalibA, font1, aBrush, TopX + 5, TopY + 40 + 195);
            // Calibration coefficient A is printed with six decimals.
            e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote.Sensor0.CoefA), font1, aBrush, TopX + 5 + 90, TopY + 40 + 195);
            e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote.Sensor1.CoefA), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 195);
            e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote.Sensor2.CoefA), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 195);

            e.DrawString(NamePrintgraphBoxCalibB, font1, aBrush, TopX + 5, TopY + 40 + 210);
            // Calibration coefficient B is printed with four decimals, on the last row at offset
            // 210. That row is still inside the 250-unit frame.
            e.DrawString(string.Format("{0:0.0000}", PDAT_A1Parameter.DispRemote.Sensor0.CoefB), font1, aBrush, TopX + 5 + 90, TopY + 40 + 210);
            e.DrawString(string.Format("{0:0.0000}", PDAT_A1Parameter.DispRemote.Sensor1.CoefB), font1, aBrush, TopX + 5 + 90 * 2, TopY + 40 + 210);
            e.DrawString(string.Format("{0:0.0000}", PDAT_A1Parameter.DispRemote.Sensor2.CoefB), font1, aBrush, TopX + 5 + 90 * 3, TopY + 40 + 210);
        }
    }
}
