/*
 * Draws printed blocks of remote-unit (子機) settings and sensor statistics onto a Graphics surface,
 * and computes those statistics. All data comes from shared state in PDAT_A1Parameter: the remote
 * descriptions DispRemote and DispRemote1, and the sample arrays DispData and DispData1.
 * PDAT_C1Constant turns sensor kinds, units and MAC values into text and format strings.
 * Print_Remote1 draws a fixed-size settings table, and the two Extract methods draw a four-line
 * summary whose position and font size are divided by caller-given factors. Calculate_Stat and
 * Calculate_Stat1 overwrite one Statistics or Statistics1 entry. Print_Statistics00 must call
 * Calculate_Stat(0) before it reads Statistics[0].
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Prints the settings of DispRemote1 as a boxed table at an unscaled 9-point size. Label
        /// text sits at TopX+5, and the three sensor columns start 90, 180 and 270 units to its
        /// right. Rows run every 15 units downward from TopY+40.
        /// </summary>
        private void Print_Remote1(Graphics e, int TopX, int TopY)
        {
            Font      DrawFont  = new Font(FontNamePrintDocument, 9, FontStyle.Regular);                            // 印刷フォント データ
            Pen       PenText   = new Pen(Color.FromName(PrintPenColor));   //ペン色 子機情報
            Brush     PenBrush  = System.Drawing.Brushes.Black;

            // The box starts 10 units above and left of the first text origin (TopX-5, TopY+30)
            // and is 380 by 250. It therefore ends at TopY+280, which still encloses the last row
            // at TopY+250.
            e.DrawRectangle(PenText, TopX + 5 - 10, TopY + 40 - 10, 380, 250);

            //子機情報
            e.DrawString(NamelabelRemoteGeneralTitle, DrawFont, PenBrush, TopX + 5, TopY + 40);
            // Rows are placed by adding multiples of 15 to TopY+40, so inserting a row means
            // shifting every later offset by 15 and possibly enlarging the box height.
            e.DrawString(String.Format("測定子機名 {0}", PDAT_A1Parameter.DispRemote1.RemoteName), DrawFont, PenBrush, TopX + 5, TopY + 40 + 15);
            e.DrawString(String.Format("子機設置場所 {0}", PDAT_A1Parameter.DispRemote1.RemoteSite), DrawFont, PenBrush, TopX + 5, TopY + 40 + 30);
            // The 製造番号 line shows the MAC address as rendered by PDAT_C1Constant.EnumName_MAC, not
            // the raw value.
            e.DrawString(String.Format("製造番号 {0}", PDAT_C1Constant.EnumName_MAC(PDAT_A1Parameter.DispRemote1.MacAddress)), DrawFont, PenBrush, TopX + 5, TopY + 40 + 45);
            // Sampling is split as milliseconds: minutes are Sampling/60000 and seconds are whole
            // seconds modulo 60. For an integer Sampling of 90000 this prints 1分 30秒.
            e.DrawString(String.Format("測定間隔 {0}分 {1}秒", (PDAT_A1Parameter.DispRemote1.Sampling / (1000 * 60)), (PDAT_A1Parameter.DispRemote1.Sampling / 1000) % 60), DrawFont, PenBrush, TopX + 5, TopY + 40 + 60);
            // LotNumber is printed through the FormatlabelRemoteGeneralMacAddress format string,
            // the same one the Extract methods use for their 製造番号 line.
            e.DrawString(String.Format(FormatlabelRemoteGeneralMacAddress, PDAT_A1Parameter.DispRemote1.LotNumber), DrawFont, PenBrush, TopX + 5, TopY + 40 + 75);

            // The row at +90 is the column header: each sensor's kind name, placed above the value
            // rows of that sensor's column.
            e.DrawString(String.Format("{0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind)), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 90);
            e.DrawString(String.Format("{0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind)), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 90);
            e.DrawString(String.Format("{0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind)), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 90);

            // One format string, derived from Sensor1's kind, is applied to the max, min and
            // permitted values of all three sensor columns below.
            string Format = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);
            // Unit names are taken per sensor, so each column gets its own unit even though the
            // number format is shared.
            string UnitNameSen0 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind);
            string UnitNameSen1 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind);
            string UnitNameSen2 = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind);
            {
                // Appending " {1}" to the kind-specific format makes argument 0 the value and
                // argument 1 that sensor's unit name. For example, with a format of "{0:0.0}" and
                // a unit of "℃", 25 prints as "25.0 ℃".
                e.DrawString(NamePrintgraphBoxAbsoluteMax, DrawFont, PenBrush, TopX + 5, TopY + 40 + 105);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax, UnitNameSen0), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 105);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax, UnitNameSen1), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 105);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax, UnitNameSen2), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 105);

                e.DrawString(NamePrintgraphBoxAbsoluteMin, DrawFont, PenBrush, TopX + 5, TopY + 40 + 120);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin, UnitNameSen0), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 120);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin, UnitNameSen1), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 120);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin, UnitNameSen2), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 120);

                e.DrawString(NamePrintgraphBoxPermittedMax, DrawFont, PenBrush, TopX + 5, TopY + 40 + 135);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMax, UnitNameSen0), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 135);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMax, UnitNameSen1), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 135);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMax, UnitNameSen2), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 135);

                e.DrawString(NamePrintgraphBoxPermittedMin, DrawFont, PenBrush, TopX + 5, TopY + 40 + 150);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMin, UnitNameSen0), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 150);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMin, UnitNameSen1), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 150);
                e.DrawString(string.Format(Format + " {1}", PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMin, UnitNameSen2), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 150);

                // The ADC and calibration rows ignore the sensor kind and use fixed decimal
                // counts: eight for ADCA, six for ADCB and CoefA, and four for CoefB.
                e.DrawString(NamePrintgraphBoxADCA, DrawFont, PenBrush, TopX + 5, TopY + 40 + 165);
                e.DrawString(string.Format("{0:0.00000000}", PDAT_A1Parameter.DispRemote1.Sensor0.ADCA), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 165);
                e.DrawString(string.Format("{0:0.00000000}", PDAT_A1Parameter.DispRemote1.Sensor1.ADCA), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 165);
                e.DrawString(string.Format("{0:0.00000000}", PDAT_A1Parameter.DispRemote1.Sensor2.ADCA), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 165);

                e.DrawString(NamePrintgraphBoxADCB, DrawFont, PenBrush, TopX + 5, TopY + 40 + 180);
                e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote1.Sensor0.ADCB), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 180);
                e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote1.Sensor1.ADCB), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 180);
                e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote1.Sensor2.ADCB), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 180);

                e.DrawString(NamePrintgraphBoxCalibA, DrawFont, PenBrush, TopX + 5, TopY + 40 + 195);
                e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote1.Sensor0.CoefA), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 195);
                e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote1.Sensor1.CoefA), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 195);
                e.DrawString(string.Format("{0:0.000000}", PDAT_A1Parameter.DispRemote1.Sensor2.CoefA), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 195);

                // This is the last row, at TopY+250. A row added after it would need the box
                // height of 250 increased.
                e.DrawString(NamePrintgraphBoxCalibB, DrawFont, PenBrush, TopX + 5, TopY + 40 + 210);
                e.DrawString(string.Format("{0:0.0000}", PDAT_A1Parameter.DispRemote1.Sensor0.CoefB), DrawFont, PenBrush, TopX + 5 + 90, TopY + 40 + 210);
                e.DrawString(string.Format("{0:0.0000}", PDAT_A1Parameter.DispRemote1.Sensor1.CoefB), DrawFont, PenBrush, TopX + 5 + 180, TopY + 40 + 210);
                e.DrawString(string.Format("{0:0.0000}", PDAT_A1Parameter.DispRemote1.Sensor2.CoefB), DrawFont, PenBrush, TopX + 5 + 270, TopY + 40 + 210);
            }
        }

        /// <summary>
        /// Prints four lines of DispRemote (name, site, lot number, product name) scaled down by
        /// FactorX and FactorY. Positions use integer division, so with FactorX 2 the text starts
        /// at TopX+50. With FactorY 3 the first row's offset 80 becomes 26. A zero factor makes the
        /// integer divisions throw DivideByZeroException.
        /// </summary>
        private void Print_RemoteExtract(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            int BottomMargin  = 10;     // 子機情報の１つの行の一番下からの空き
            // Unscaled rows are at 80, 110, 140 and 170, each 30 apart, before the division by
            // FactorY.
            int LineMargin    = 30;     // 子機情報のテキスト間隔

            // The font size uses float division, so FactorX 2 gives 7 points with no truncation,
            // while the coordinates below are truncated.
            Font DrawFont = new Font(FontNamePrintDocument, 14.0f / FactorX, FontStyle.Regular); //印刷フォント データ
            Pen  PenText  = new Pen(Color.FromName(PrintPenColor));   //ペン色 子機情報
            Brush PenBrush  = System.Drawing.Brushes.Black;

            //　測定子機名
            e.DrawString(String.Format(FormatlabelRemoteGeneralRemoteName, PDAT_A1Parameter.DispRemote.RemoteName), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (0 * LineMargin)) / FactorY + TopY);
            //　子機設置場所
            e.DrawString(String.Format(FormatlabelRemoteGeneralRemoteSite, PDAT_A1Parameter.DispRemote.RemoteSite), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (1 * LineMargin)) / FactorY + TopY);
            //製造番号
            e.DrawString(String.Format(FormatlabelRemoteGeneralMacAddress, PDAT_A1Parameter.DispRemote.LotNumber), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (2 * LineMargin)) / FactorY + TopY);
            //　製品名
            e.DrawString(String.Format(FormatlabelRemoteGeneralProductName, PDAT_A1Parameter.DispRemote.ProductName), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (3 * LineMargin)) / FactorY + TopY);
        }

        /// <summary>
        /// Same layout and scaling as Print_RemoteExtract, but it reads DispRemote1 instead of
        /// DispRemote.
        /// </summary>
        private void Print_Remote1Extract(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            int BottomMargin  = 10;     // 子機情報の１つの行の一番下からの空き
            int LineMargin    = 30;     // 子機情報のテキスト間隔

            // Any change to the font or spacing here has to be mirrored in Print_RemoteExtract to
            // keep the two printouts alike.
            Font DrawFont = new Font(FontNamePrintDocument, 14.0f / FactorX, FontStyle.Regular);    // 印刷フォント データ
            Pen  PenText  = new Pen(Color.FromName(PrintPenColor));   //ペン色 子機情報
            Brush PenBrush  = System.Drawing.Brushes.Black;

            //　測定子機名
            e.DrawString(String.Format(FormatlabelRemoteGeneralRemoteName, PDAT_A1Parameter.DispRemote1.RemoteName), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (0 * LineMargin)) / FactorY + TopY);
            //　子機設置場所
            e.DrawString(String.Format(FormatlabelRemoteGeneralRemoteSite, PDAT_A1Parameter.DispRemote1.RemoteSite), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (1 * LineMargin)) / FactorY + TopY);
            //製造番号
            e.DrawString(String.Format(FormatlabelRemoteGeneralMacAddress, PDAT_A1Parameter.DispRemote1.LotNumber), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (2 * LineMargin)) / FactorY + TopY);
            //　製品名
            e.DrawString(String.Format(FormatlabelRemoteGeneralProductName, PDAT_A1Parameter.DispRemote1.ProductName), DrawFont, PenBrush, 100 / FactorX + TopX, (80 + (3 * LineMargin)) / FactorY + TopY);
        }

        /// <summary>
        /// Recomputes count, maximum, minimum, average and population standard deviation for one
        /// sensor of DispData, chosen by SensorNum (0, 1 or 2). The result goes to
        /// Statistics[SensorNum]. Any other value that indexes Statistics validly leaves that entry
        /// freshly reset.
        /// </summary>
        private void Calculate_Stat(int SensorNum)
        {
            double Average = 0;
            // Replacing the entry first discards results from an earlier call. The loops below
            // build on whatever Maximum and Sigma Init_Statistics starts them at.
            PDAT_A1Parameter.Statistics[SensorNum] = PDAT_A1Parameter.Init_Statistics();
            switch (SensorNum)
            {
            case 0:
                // Minimum is seeded with the first sample, so an empty array throws
                // IndexOutOfRangeException here. For samples 3, 1, 2 the seed is 3 and the loop
                // lowers it to 1.
                PDAT_A1Parameter.Statistics[SensorNum].Minimum = PDAT_A1Parameter.DispData.CalculatedData0[0];
                // Number is the full array length, so every element counts, with no filtering of
                // any value.
                PDAT_A1Parameter.Statistics[SensorNum].Number = (UInt64)PDAT_A1Parameter.DispData.CalculatedData0.Length;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics[SensorNum].Number; i++)
                {
                    double Data = PDAT_A1Parameter.DispData.CalculatedData0[i];
                    Average += Data;
                    // Maximum is never seeded from the data. It grows from the value
                    // Init_Statistics set, so it only reflects samples above that starting value.
                    PDAT_A1Parameter.Statistics[SensorNum].Maximum = Data > PDAT_A1Parameter.Statistics[SensorNum].Maximum ? Data : PDAT_A1Parameter.Statistics[SensorNum].Maximum;
                    PDAT_A1Parameter.Statistics[SensorNum].Minimum = Data < PDAT_A1Parameter.Statistics[SensorNum].Minimum ? Data : PDAT_A1Parameter.Statistics[SensorNum].Minimum;
                }
                // Average is the running sum divided by Number (double by UInt64 gives a double),
                // e.g. samples 3, 1, 2 sum to 6 and give 2.
                PDAT_A1Parameter.Statistics[SensorNum].Average = Average / PDAT_A1Parameter.Statistics[SensorNum].Number;
                // A second pass over the data is needed because the deviations depend on the
                // finished average.
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics[SensorNum].Number; i++)
                {
                    double Error = PDAT_A1Parameter.DispData.CalculatedData0[i] - PDAT_A1Parameter.Statistics[SensorNum].Average;
                    // Squared deviations are added onto the Sigma left by Init_Statistics, then
                    // turned into the result below.
                    PDAT_A1Parameter.Statistics[SensorNum].Sigma += Error * Error;
                }
                // Sigma is the square root of the summed squared deviations over the count. For
                // example, samples 1 and 3 give average 2 and squared sum 2, so Sigma = sqrt(2 / 2)
                // = 1.
                PDAT_A1Parameter.Statistics[SensorNum].Sigma = PDAT_A1Parameter.Statistics[SensorNum].Sigma / PDAT_A1Parameter.Statistics[SensorNum].Number;
                PDAT_A1Parameter.Statistics[SensorNum].Sigma = Math.Sqrt(PDAT_A1Parameter.Statistics[SensorNum].Sigma);
                break;
            // Case 1 repeats the same two-pass steps on CalculatedData1. A change to the
            // statistics has to be made in all three cases and in Calculate_Stat1.
            case 1:
                PDAT_A1Parameter.Statistics[SensorNum].Minimum = PDAT_A1Parameter.DispData.CalculatedData1[0];
                PDAT_A1Parameter.Statistics[SensorNum].Number = (UInt64)PDAT_A1Parameter.DispData.CalculatedData1.Length;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics[SensorNum].Number; i++)
                {
                    double Data = PDAT_A1Parameter.DispData.CalculatedData1[i];
                    Average += Data;
                    PDAT_A1Parameter.Statistics[SensorNum].Maximum = Data > PDAT_A1Parameter.Statistics[SensorNum].Maximum ? Data : PDAT_A1Parameter.Statistics[SensorNum].Maximum;
                    PDAT_A1Parameter.Statistics[SensorNum].Minimum = Data < PDAT_A1Parameter.Statistics[SensorNum].Minimum ? Data : PDAT_A1Parameter.Statistics[SensorNum].Minimum;
                }
                PDAT_A1Parameter.Statistics[SensorNum].Average = Average / PDAT_A1Parameter.Statistics[SensorNum].Number;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics[SensorNum].Number; i++)
                {
                    double Error = PDAT_A1Parameter.DispData.CalculatedData1[i] - PDAT_A1Parameter.Statistics[SensorNum].Average;
                    PDAT_A1Parameter.Statistics[SensorNum].Sigma += Error * Error;
                }
                PDAT_A1Parameter.Statistics[SensorNum].Sigma = PDAT_A1Parameter.Statistics[SensorNum].Sigma / PDAT_A1Parameter.Statistics[SensorNum].Number;
                PDAT_A1Parameter.Statistics[SensorNum].Sigma = Math.Sqrt(PDAT_A1Parameter.Statistics[SensorNum].Sigma);
                break;
            // Case 2 repeats the same steps on CalculatedData2, with the same empty-array and
            // starting-value behaviour.
            case 2:
                PDAT_A1Parameter.Statistics[SensorNum].Minimum = PDAT_A1Parameter.DispData.CalculatedData2[0];
                PDAT_A1Parameter.Statistics[SensorNum].Number = (UInt64)PDAT_A1Parameter.DispData.CalculatedData2.Length;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics[SensorNum].Number; i++)
                {
                    double Data = PDAT_A1Parameter.DispData.CalculatedData2[i];
                    Average += Data;
                    PDAT_A1Parameter.Statistics[SensorNum].Maximum = Data > PDAT_A1Parameter.Statistics[SensorNum].Maximum ? Data : PDAT_A1Parameter.Statistics[SensorNum].Maximum;
                    PDAT_A1Parameter.Statistics[SensorNum].Minimum = Data < PDAT_A1Parameter.Statistics[SensorNum].Minimum ? Data : PDAT_A1Parameter.Statistics[SensorNum].Minimum;
                }
                PDAT_A1Parameter.Statistics[SensorNum].Average = Average / PDAT_A1Parameter.Statistics[SensorNum].Number;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics[SensorNum].Number; i++)
                {
                    double Error = PDAT_A1Parameter.DispData.CalculatedData2[i] - PDAT_A1Parameter.Statistics[SensorNum].Average;
                    PDAT_A1Parameter.Statistics[SensorNum].Sigma += Error * Error;
                }
                PDAT_A1Parameter.Statistics[SensorNum].Sigma = PDAT_A1Parameter.Statistics[SensorNum].Sigma / PDAT_A1Parameter.Statistics[SensorNum].Number;
                PDAT_A1Parameter.Statistics[SensorNum].Sigma = Math.Sqrt(PDAT_A1Parameter.Statistics[SensorNum].Sigma);
                break;
            }
        }

        /// <summary>
        /// Counterpart of Calculate_Stat for the second data set. It reads DispData1's arrays and
        /// writes Statistics1[SensorNum], with identical seeding, averaging and deviation steps.
        /// </summary>
        private void Calculate_Stat1(int SensorNum)
        {
            double Average = 0;
            // Resetting Statistics1 leaves the Statistics entries from Calculate_Stat untouched,
            // so the two sets of results are independent.
            PDAT_A1Parameter.Statistics1[SensorNum] = PDAT_A1Parameter.Init_Statistics();
            switch (SensorNum)
            {
            case 0:
                // As in Calculate_Stat, an empty CalculatedData0 throws here because element 0
                // seeds Minimum.
                PDAT_A1Parameter.Statistics1[SensorNum].Minimum = PDAT_A1Parameter.DispData1.CalculatedData0[0];
                PDAT_A1Parameter.Statistics1[SensorNum].Number = (UInt64)PDAT_A1Parameter.DispData1.CalculatedData0.Length;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics1[SensorNum].Number; i++)
                {
                    double Data = PDAT_A1Parameter.DispData1.CalculatedData0[i];
                    Average += Data;
                    PDAT_A1Parameter.Statistics1[SensorNum].Maximum = Data > PDAT_A1Parameter.Statistics1[SensorNum].Maximum ? Data : PDAT_A1Parameter.Statistics1[SensorNum].Maximum;
                    PDAT_A1Parameter.Statistics1[SensorNum].Minimum = Data < PDAT_A1Parameter.Statistics1[SensorNum].Minimum ? Data : PDAT_A1Parameter.Statistics1[SensorNum].Minimum;
                }
                PDAT_A1Parameter.Statistics1[SensorNum].Average = Average / PDAT_A1Parameter.Statistics1[SensorNum].Number;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics1[SensorNum].Number; i++)
                {
                    double Error = PDAT_A1Parameter.DispData1.CalculatedData0[i] - PDAT_A1Parameter.Statistics1[SensorNum].Average;
                    PDAT_A1Parameter.Statistics1[SensorNum].Sigma += Error * Error;
                }
                // Sigma is computed the same way as in Calculate_Stat: the squared-deviation sum
                // divided by the count, then its square root.
                PDAT_A1Parameter.Statistics1[SensorNum].Sigma = PDAT_A1Parameter.Statistics1[SensorNum].Sigma / PDAT_A1Parameter.Statistics1[SensorNum].Number;
                PDAT_A1Parameter.Statistics1[SensorNum].Sigma = Math.Sqrt(PDAT_A1Parameter.Statistics1[SensorNum].Sigma);
                break;
            // Case 1 works on DispData1.CalculatedData1 and carries the same edge cases.
            case 1:
                PDAT_A1Parameter.Statistics1[SensorNum].Minimum = PDAT_A1Parameter.DispData1.CalculatedData1[0];
                PDAT_A1Parameter.Statistics1[SensorNum].Number = (UInt64)PDAT_A1Parameter.DispData1.CalculatedData1.Length;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics1[SensorNum].Number; i++)
                {
                    double Data = PDAT_A1Parameter.DispData1.CalculatedData1[i];
                    Average += Data;
                    PDAT_A1Parameter.Statistics1[SensorNum].Maximum = Data > PDAT_A1Parameter.Statistics1[SensorNum].Maximum ? Data : PDAT_A1Parameter.Statistics1[SensorNum].Maximum;
                    PDAT_A1Parameter.Statistics1[SensorNum].Minimum = Data < PDAT_A1Parameter.Statistics1[SensorNum].Minimum ? Data : PDAT_A1Parameter.Statistics1[SensorNum].Minimum;
                }
                PDAT_A1Parameter.Statistics1[SensorNum].Average = Average / PDAT_A1Parameter.Statistics1[SensorNum].Number;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics1[SensorNum].Number; i++)
                {
                    double Error = PDAT_A1Parameter.DispData1.CalculatedData1[i] - PDAT_A1Parameter.Statistics1[SensorNum].Average;
                    PDAT_A1Parameter.Statistics1[SensorNum].Sigma += Error * Error;
                }
                PDAT_A1Parameter.Statistics1[SensorNum].Sigma = PDAT_A1Parameter.Statistics1[SensorNum].Sigma / PDAT_A1Parameter.Statistics1[SensorNum].Number;
                PDAT_A1Parameter.Statistics1[SensorNum].Sigma = Math.Sqrt(PDAT_A1Parameter.Statistics1[SensorNum].Sigma);
                break;
            // Case 2 works on DispData1.CalculatedData2 and carries the same edge cases.
            case 2:
                PDAT_A1Parameter.Statistics1[SensorNum].Minimum = PDAT_A1Parameter.DispData1.CalculatedData2[0];
                PDAT_A1Parameter.Statistics1[SensorNum].Number = (UInt64)PDAT_A1Parameter.DispData1.CalculatedData2.Length;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics1[SensorNum].Number; i++)
                {
                    double Data = PDAT_A1Parameter.DispData1.CalculatedData2[i];
                    Average += Data;
                    PDAT_A1Parameter.Statistics1[SensorNum].Maximum = Data > PDAT_A1Parameter.Statistics1[SensorNum].Maximum ? Data : PDAT_A1Parameter.Statistics1[SensorNum].Maximum;
                    PDAT_A1Parameter.Statistics1[SensorNum].Minimum = Data < PDAT_A1Parameter.Statistics1[SensorNum].Minimum ? Data : PDAT_A1Parameter.Statistics1[SensorNum].Minimum;
                }
                PDAT_A1Parameter.Statistics1[SensorNum].Average = Average / PDAT_A1Parameter.Statistics1[SensorNum].Number;
                for (UInt64 i = 0; i < PDAT_A1Parameter.Statistics1[SensorNum].Number; i++)
                {
                    double Error = PDAT_A1Parameter.DispData1.CalculatedData2[i] - PDAT_A1Parameter.Statistics1[SensorNum].Average;
                    PDAT_A1Parameter.Statistics1[SensorNum].Sigma += Error * Error;
                }
                PDAT_A1Parameter.Statistics1[SensorNum].Sigma = PDAT_A1Parameter.Statistics1[SensorNum].Sigma / PDAT_A1Parameter.Statistics1[SensorNum].Number;
                PDAT_A1Parameter.Statistics1[SensorNum].Sigma = Math.Sqrt(PDAT_A1Parameter.Statistics1[SensorNum].Sigma);
                break;
            }
        }

        /// <summary>
        /// Prints a boxed statistics block for sensor 0 of DispData. It recomputes Statistics[0] on
        /// every call, so the printout reflects the data at print time.
        /// </summary>
        private void Print_Statistics00(Graphics e, int TopX, int TopY)
        {
            Font DrawFont  = new Font(FontNamePrintDocument, 9.0f, FontStyle.Regular); //印刷フォント データ
            Brush PenBrush = System.Drawing.Brushes.Black;
            Pen  PenText   = new Pen(Color.FromName(PrintPenColor));   //ペン色 統計
            // The box is 380 by 130, starting at (TopX-5, TopY+10), and encloses the rows down to
            // the sigma row at TopY+122.
            e.DrawRectangle(PenText, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString(NamePrintTitleStat, DrawFont, PenBrush, TopX + 5, TopY + 20);

            /* 統計 */
            e.DrawString(NamePrintTitleStat, DrawFont, PenBrush, TopX + 5, TopY + 20);
            // This call must come before any read of Statistics[0] below. It also overwrites that
            // entry for other readers, and it throws if CalculatedData0 is empty.
            Calculate_Stat(0);
            // The vertical offset of the count row comes from PrintStatOffsetY, while the other
            // rows use fixed offsets.
            e.DrawString(String.Format("総測定数: {0} 点", PDAT_A1Parameter.Statistics[0].Number), DrawFont, PenBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            // The label rows are 17 units apart, at offsets 51, 68, 85 and 102 below TopY+20.
            e.DrawString("最大値", DrawFont, PenBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", DrawFont, PenBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", DrawFont, PenBrush, TopX + 5, TopY + 20 + 85);
            e.DrawString(NamePrintStatSigma, DrawFont, PenBrush, TopX + 5, TopY + 20 + 102);
            // The number format, unit and kind name come from DispRemote's Sensor0, while the
            // values come from DispData's CalculatedData0.
            string Format = PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            string UnitName = PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            String Kind = PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            // The sensor kind name sits at offset 34, above the value column at TopX+95.
            e.DrawString(String.Format("{0}", Kind), DrawFont, PenBrush, TopX + 5 + 90, TopY + 20 + 34);
            // Here Format is joined to "{1}" with no space, so the unit follows the number
            // directly, unlike the " {1}" used in Print_Remote1.
            e.DrawString(String.Format(Format + "{1}", PDAT_A1Parameter.Statistics[0].Maximum, UnitName), DrawFont, PenBrush, TopX + 5 + 90, TopY + 20 + 51);
            e.DrawString(String.Format(Format + "{1}", PDAT_A1Parameter.Statistics[0].Minimum, UnitName), DrawFont, PenBrush, TopX + 5 + 90, TopY + 20 + 68);
            e.DrawString(String.Format(Format + "{1}", PDAT_A1Parameter.Statistics[0].Average, UnitName), DrawFont, PenBrush, TopX + 5 + 90, TopY + 20 + 85);
            // Sigma ignores the kind-specific format. It always prints with five decimals and no
            // unit.
            e.DrawString(String.Format("{0:0.00000}", PDAT_A1Parameter.Statistics[0].Sigma), DrawFont, PenBrush, TopX + 5 + 90, TopY + 20 + 102);
        }
     }
}
