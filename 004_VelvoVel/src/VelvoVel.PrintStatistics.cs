/*
 * Draws the printed statistics block for the measurement channels onto a Graphics surface, and
 * counts flagged readings for the out-of-limit summary. Each print method draws the same frame,
 * title, total-count line and four row labels, then fills one or three value columns. Before
 * reading a channel's entry in PDAT_A1Parameter.Statistics (or Statistics1), it calls
 * Calculate_Stat for that channel. Fonts, pen colour, label texts and the count row offset come
 * from form members, while each column's number format, unit and sensor name come from
 * PDAT_C1Constant lookups keyed by that sensor's Kind. Look_OutOfBound takes no part in drawing:
 * it scans the DispData status flags and writes counts and extreme values into
 * PDAT_A1Parameter.OutOfBound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Draws the statistics box for channel 1 alone: the frame and labels, then the sensor name
        /// and four values in the column at offset 180. The total-count line is read from
        /// Statistics[0] after Calculate_Stat(0), not from channel 1's entry, so both
        /// Calculate_Stat(0) and Calculate_Stat(1) run on each call. Every coordinate is relative
        /// to TopX and TopY, so the caller places the whole box by choosing those two values.
        /// </summary>
        private void Print_Statistics01(Graphics e, int TopX, int TopY)
        {
            // A new Font and Pen are built from the form's print settings on each call; the brush
            // is the stock black brush.
            Font fnt = new Font(FontNamePrintDocument, 9, FontStyle.Regular);
            Brush blackBrush = Brushes.Black;
            // Color.FromName takes a known colour name; for a name it does not know, it returns a
            // Color whose ARGB value is zero.
            Pen blackPen = new Pen(Color.FromName(PrintPenColor));

            // The frame starts 10 units left of and above the text origin (TopX + 5, TopY + 20),
            // so it sits at (TopX - 5, TopY + 10). At 380 by 130, it ends at TopX + 375 and TopY +
            // 140, below the sigma row at TopY + 122.
            e.DrawRectangle(blackPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            // The title is drawn at the text origin; every other row is measured down from this
            // point.
            e.DrawString(NamePrintTitleStat, fnt, blackBrush, TopX + 5, TopY + 20);
            e.DrawString(NamePrintTitleStat, fnt, blackBrush, TopX + 5, TopY + 20);
            // Calculate_Stat(0) runs before Statistics[0].Number is read, so the printed total is
            // the count it leaves in entry 0.
            Calculate_Stat(0);

            // Only the count line takes its vertical place from a form member, PrintStatOffsetY;
            // every other row uses a fixed offset.
            e.DrawString("総測定数: " + String.Format("{0} 点",
                                                    PDAT_A1Parameter.Statistics[0].Number),
                fnt, blackBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            // The row offsets are the same in every statistics method
            // (51, 68, 85, 102) so the labels line up with the
            // value columns. A change to one must be made in all four methods.
            e.DrawString("最大値", fnt, blackBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", fnt, blackBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", fnt, blackBrush, TopX + 5, TopY + 20 + 85);
            // The sigma label comes from NamePrintStatSigma, while the three labels above it are
            // literals.
            e.DrawString(NamePrintStatSigma, fnt, blackBrush, TopX + 5, TopY + 20 + 102);

            // The format, unit and sensor name all come from Sensor1's Kind, which ties this
            // method to channel 1. The values drawn below come from Statistics[1] to match.
            string strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            string strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            string strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);

            // The sensor name goes in the row at +34, above the value rows and in the same column.
            // If the lookup returns null, string.Format prints it as an empty string.
            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 34);
            // Calculate_Stat(1) runs before any Statistics[1] field is read below.
            Calculate_Stat(1);

            // strFormat is the format for argument 0 (the value), with "{1}" added for the unit,
            // so it may refer only to indexes 0 and 1; a higher index makes string.Format throw a
            // FormatException. Example: format "{0:0.00}", unit "mm" and maximum 1.234 print
            // "1.23mm" in a culture that uses a decimal point.
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[1].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[1].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 68);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[1].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 85);
            // Sigma uses a fixed five-decimal format with no unit, whatever the sensor kind:
            // 0.1234567 prints as 0.12346.
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics[1].Sigma),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 102);
        }

        /// <summary>
        /// Draws the statistics box for channel 2 only, in the column at offset
        /// 270, which is the same place channel 2 takes in the three-channel
        /// box.
        /// </summary>
        private void Print_Statistics02(Graphics e, int TopX, int TopY)
        {
            Font fnt = new Font(FontNamePrintDocument, 9, FontStyle.Regular);
            Brush blackBrush = Brushes.Black;
            Pen blackPen = new Pen(Color.FromName(PrintPenColor));

            e.DrawRectangle(blackPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString(NamePrintTitleStat, fnt, blackBrush, TopX + 5, TopY + 20);
            e.DrawString(NamePrintTitleStat, fnt, blackBrush, TopX + 5, TopY + 20);
            // As in Print_Statistics01, the count line reads entry 0 after Calculate_Stat(0),
            // while the value column below reads entry 2.
            Calculate_Stat(0);

            e.DrawString("総測定数: " + String.Format("{0} 点",
                                                    PDAT_A1Parameter.Statistics[0].Number),
                fnt, blackBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            e.DrawString("最大値", fnt, blackBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", fnt, blackBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", fnt, blackBrush, TopX + 5, TopY + 20 + 85);
            e.DrawString(NamePrintStatSigma, fnt, blackBrush, TopX + 5, TopY + 20 + 102);

            // These lookups use Sensor2's Kind, to match the Statistics[2] values drawn below.
            string strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            string strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            string strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);

            // The name row and all four values sit at +270, so this box leaves the +90 and +180
            // columns empty.
            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 34);
            // Calculate_Stat(2) refreshes entry 2 before its four fields are read.
            Calculate_Stat(2);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[2].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[2].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 68);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[2].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics[2].Sigma),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 102);
        }

        /// <summary>
        /// Draws one box with all three channels side by side. The value columns are at +90
        /// (channel 0), +180 (channel 1) and +270 (channel 2) from the label
        /// column. Each channel's format, unit and name are looked up again from its own Sensor
        /// kind before its column is drawn.
        /// </summary>
        private void Print_Statistics(Graphics e, int TopX, int TopY)
        {
            Font fnt = new Font(FontNamePrintDocument, 9, FontStyle.Regular);
            Brush blackBrush = Brushes.Black;
            Pen blackPen = new Pen(Color.FromName(PrintPenColor));

            e.DrawRectangle(blackPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString(NamePrintTitleStat, fnt, blackBrush, TopX + 5, TopY + 20);
            // This single Calculate_Stat(0) call serves both the count line and the channel-0
            // column at +90; entry 0 is not recalculated again before that column is filled.
            Calculate_Stat(0);

            e.DrawString("総測定数: " + String.Format("{0} 点",
                                                    PDAT_A1Parameter.Statistics[0].Number),
                fnt, blackBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            e.DrawString("最大値", fnt, blackBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", fnt, blackBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", fnt, blackBrush, TopX + 5, TopY + 20 + 85);
            e.DrawString(NamePrintStatSigma, fnt, blackBrush, TopX + 5, TopY + 20 + 102);

            // Channel 0's lookups come first. The three string variables are overwritten for
            // channels 1 and 2, so each column has to be drawn before the next channel's lookups
            // replace them.
            string strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            string strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            string strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);

            // Channel 0 takes the leftmost value column at +90, just right of the row labels.
            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 34);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[0].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[0].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 68);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[0].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics[0].Sigma),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 102);

            // The lookups are replaced with Sensor1's values before the +180 column is drawn.
            strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);

            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 34);
            // Channel 1 is recalculated here, after its name is drawn and before its values are
            // read.
            Calculate_Stat(1);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[1].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[1].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 68);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[1].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics[1].Sigma),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 102);

            // The lookups are replaced with Sensor2's values for the +270 column.
            strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);

            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 34);
            // Channel 2 is recalculated before its four Statistics[2] fields are read.
            Calculate_Stat(2);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[2].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[2].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 68);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics[2].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics[2].Sigma),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 102);
        }

        /// <summary>
        /// Draws the same three-column layout as Print_Statistics, but every count and value comes
        /// from PDAT_A1Parameter.Statistics1 instead of Statistics. The Calculate_Stat calls are
        /// made at the same points as in Print_Statistics, and the format, unit and name lookups
        /// still key on each sensor's Kind.
        /// </summary>
        private void Print_Statistics1(Graphics e, int TopX, int TopY)
        {
            Font fnt = new Font(FontNamePrintDocument, 9, FontStyle.Regular);
            Brush blackBrush = Brushes.Black;
            Pen blackPen = new Pen(Color.FromName(PrintPenColor));

            e.DrawRectangle(blackPen, TopX + 5 - 10, TopY + 20 - 10, 380, 130);
            e.DrawString(NamePrintTitleStat, fnt, blackBrush, TopX + 5, TopY + 20);
            Calculate_Stat(0);

            // The total count is read from Statistics1[0].Number, not from Statistics[0].
            e.DrawString("総測定数: " + String.Format("{0} 点",
                                                    PDAT_A1Parameter.Statistics1[0].Number),
                fnt, blackBrush, TopX + 5, TopY + 20 + PrintStatOffsetY);
            e.DrawString("最大値", fnt, blackBrush, TopX + 5, TopY + 20 + 51);
            e.DrawString("最小値", fnt, blackBrush, TopX + 5, TopY + 20 + 68);
            e.DrawString("平均値", fnt, blackBrush, TopX + 5, TopY + 20 + 85);
            e.DrawString(NamePrintStatSigma, fnt, blackBrush, TopX + 5, TopY + 20 + 102);

            string strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            string strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
            string strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind);

            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 34);

            // Channel 0's maximum, minimum, average and sigma come from Statistics1[0], placed in
            // the +90 column.
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[0].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[0].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 68);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[0].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics1[0].Sigma),
                fnt, blackBrush, TopX + 5 + 90, TopY + 20 + 102);

            // The strings are overwritten with Sensor1's lookups before the +180 column is drawn.
            strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
            strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind);

            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 34);
            // Calculate_Stat(1) is called before the Statistics1[1] fields are read.
            Calculate_Stat(1);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[1].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[1].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 68);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[1].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics1[1].Sigma),
                fnt, blackBrush, TopX + 5 + 180, TopY + 20 + 102);

            // The strings are overwritten with Sensor2's lookups before the +270 column is drawn.
            strFormat =
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            strUnit =
                PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
            strSensorKind =
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind);

            e.DrawString("" + string.Format("{0}", strSensorKind),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 34);
            // Calculate_Stat(2) is called before the Statistics1[2] fields are read.
            Calculate_Stat(2);

            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[2].Maximum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 51);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[2].Minimum,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 68);
            e.DrawString(string.Format(strFormat + "{1}",
                                                    PDAT_A1Parameter.Statistics1[2].Average,
                                                    strUnit),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 85);
            e.DrawString(string.Format("{0:0.00000}",
                    PDAT_A1Parameter.Statistics1[2].Sigma),
                fnt, blackBrush, TopX + 5 + 270, TopY + 20 + 102);
        }

        /// <summary>
        /// Counts and tracks the out-of-limit readings for one channel (Number 0 to 2), then
        /// recounts zero and communication-failure readings across all samples. Any other Number
        /// skips the per-channel part, but the shared counts below are still reset and recounted.
        /// MeasuredStatus and the channel's CalculatedData array must be at least as long as
        /// MeasuredTime. The channel's CalculatedData array must have at least one element, because
        /// element 0 is read before the loop.
        /// </summary>
        private void Look_OutOfBound(int Number)
        {
            // WK holds the running lowest value among the chosen channel's readings flagged as
            // below the lower limit; IC indexes the samples.
            double WK;
            int IC;

            // Each case tests its own pair of status bits. Lower-limit bits are 2, 8 and 32, and
            // upper-limit bits are 1, 4 and 16, for channels 0, 1 and 2.
            switch (Number)
            {
                case 0:
                    // WK starts at element 0 of the channel data whether or not sample 0 is
                    // flagged, so the stored lower value is the smaller of element 0 and the
                    // flagged readings. Example: data [1, 4] with status [0, 2] gives count 1 and
                    // value 1.
                    WK = PDAT_A1Parameter.DispData.CalculatedData0[0];
                    PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffNumber = 0;
                    // The upper value starts at DisplayMin and can only rise. With no
                    // upper-flagged readings, or only ones at or below DisplayMin, it stays
                    // DisplayMin. Example: DisplayMin 0 and flagged readings -2 and -1 leave it at
                    // 0.
                    PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffValue =
                        PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;
                    PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffNumber = 0;
                    // The lower value starts at DisplayMax and is replaced after the loop only if
                    // some reading was lower-flagged.
                    PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffValue =
                        PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax;
                    // The loop runs to MeasuredTime.Length, not to the data array's length, so
                    // each index below that length is read from both MeasuredStatus and
                    // CalculatedData0.
                    for (IC = 0; IC < PDAT_A1Parameter.DispData.MeasuredTime.Length; IC++)
                    {
                        // The two bits are tested separately, so a reading that carries both is
                        // counted in both tallies.
                        if ((2 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffNumber++;
                            // Trace: data [5, 3, 7] with status [2, 0, 2]. WK starts at 5. At IC 0
                            // the count becomes 1 and 5 is not below 5; at IC 2 the count becomes
                            // 2 and 7 is not below 5. The result is count 2 and value 5.
                            if (PDAT_A1Parameter.DispData.CalculatedData0[IC] < WK)
                            {
                                WK = PDAT_A1Parameter.DispData.CalculatedData0[IC];
                            }
                        }
                        if ((1 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffNumber++;
                            // The test is strict greater-than, so a reading equal to the current
                            // value leaves it unchanged.
                            if (PDAT_A1Parameter.DispData.CalculatedData0[IC] > PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffValue)
                            {
                                PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffValue =
                                    PDAT_A1Parameter.DispData.CalculatedData0[IC];
                            }
                        }
                    }
                    // WK replaces the DisplayMax start value only when at least one reading was
                    // lower-flagged; otherwise the count stays 0 and the value stays DisplayMax.
                    if (PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffNumber > 0)
                    {
                        PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffValue = WK;
                    }
                    break;
                case 1:
                    // Channel 1 repeats channel 0's steps with bit 8 for lower and bit 4 for
                    // upper, using CalculatedData1 and Sensor1's display range.
                    WK = PDAT_A1Parameter.DispData.CalculatedData1[0];
                    PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffValue =
                        PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;
                    PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffValue =
                        PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax;
                    for (IC = 0; IC < PDAT_A1Parameter.DispData.MeasuredTime.Length; IC++)
                    {
                        if ((8 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffNumber++;
                            if (PDAT_A1Parameter.DispData.CalculatedData1[IC] < WK)
                            {
                                WK = PDAT_A1Parameter.DispData.CalculatedData1[IC];
                            }
                        }
                        if ((4 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffNumber++;
                            if (PDAT_A1Parameter.DispData.CalculatedData1[IC] > PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffValue)
                            {
                                PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffValue =
                                    PDAT_A1Parameter.DispData.CalculatedData1[IC];
                            }
                        }
                    }
                    if (PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffNumber > 0)
                    {
                        PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffValue = WK;
                    }
                    break;
                case 2:
                    // Channel 2 repeats the same steps with bit 32 for lower and bit 16 for upper,
                    // using CalculatedData2 and Sensor2's display range.
                    WK = PDAT_A1Parameter.DispData.CalculatedData2[0];
                    PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffValue =
                        PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;
                    PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffValue =
                        PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax;
                    for (IC = 0; IC < PDAT_A1Parameter.DispData.MeasuredTime.Length; IC++)
                    {
                        if ((32 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffNumber++;
                            if (PDAT_A1Parameter.DispData.CalculatedData2[IC] < WK)
                            {
                                WK = PDAT_A1Parameter.DispData.CalculatedData2[IC];
                            }
                        }
                        if ((16 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffNumber++;
                            if (PDAT_A1Parameter.DispData.CalculatedData2[IC] > PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffValue)
                            {
                                PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffValue =
                                    PDAT_A1Parameter.DispData.CalculatedData2[IC];
                            }
                        }
                    }
                    if (PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffNumber > 0)
                    {
                        PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffValue = WK;
                    }
                    break;
                // Any other Number leaves every channel's counts and values as they were and
                // raises no error.
                default:
                    break;
            }

            // These two counts are reset and recounted on every call, whichever channel is asked
            // for. Calling this for each of the three channels repeats the same scan, with the
            // same result each time.
            PDAT_A1Parameter.OutOfBound.OutCommunicationNumber = 0;
            PDAT_A1Parameter.OutOfBound.ZeroValueNumber = 0;
            for (IC = 0; IC < PDAT_A1Parameter.DispData.MeasuredTime.Length; IC++)
            {
                // Bit 64 feeds ZeroValueNumber and bit 128 feeds OutCommunicationNumber. Each bit
                // is tested on its own, so one reading can count toward both.
                if ((64 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                {
                    PDAT_A1Parameter.OutOfBound.ZeroValueNumber++;
                }
                if ((128 & PDAT_A1Parameter.DispData.MeasuredStatus[IC]) > 0)
                {
                    PDAT_A1Parameter.OutOfBound.OutCommunicationNumber++;
                }

            }
        }
    }
}
