/*
 * Scans the records in PDAT_A1Parameter.DispData1 for limit deviations flagged in their status and
 * prints a summary for each channel onto a Graphics surface. Look_OutOfBound1 handles one channel
 * per call. It counts records carrying that channel's upper or lower deviation bit, keeps the
 * highest upper and lowest lower deviating value, and recounts two flags that belong to no
 * channel, storing all of it in PDAT_A1Parameter.OutOfBound1. Two print paths share one layout:
 * Print_AbnormalData draws from OutOfBound through Print_AbnormalData00–02, and
 * Print_AbnormalData1 draws from OutOfBound1 through Print_AbnormalData10–12. For the OutOfBound1
 * printout to reflect DispData1, Look_OutOfBound1 has to run for each active channel before
 * Print_AbnormalData1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : System.Windows.Forms.Form
    {

        /// <summary>
        /// Number 0, 1 or 2 picks the channel, its CalculatedData array, its Sensor settings in
        /// DispRemote1 and its pair of status bits. Any other value skips the channel block, but
        /// the two shared counters below are still recomputed.
        /// </summary>
        private void Look_OutOfBound1(int Number)
        // 異常値データをチェックする
        {
            // Running minimum of the lower-deviating values. It is copied into LowerLimitOffValue
            // only once at least one lower deviation has been seen.
            Double CountData;
            int Index;

            switch (Number)
            {
                case 0:
                    CountData = PDAT_A1Parameter.DispData1.CalculatedData0[0]; // 下限逸脱値を捜す用の初期値
                    // Both counts are zeroed before the scan, so calling the method again for the
                    // same channel replaces the earlier results instead of adding to them.
                    PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffNumber = 0;
                    // The upper value is seeded with the display minimum, so any flagged value
                    // above DisplayMin replaces it. Example: DisplayMin 0 with flagged values 105
                    // and 120 gives 120. If every flagged value is at or below DisplayMin, the
                    // seed stays.
                    PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffValue = (Double)PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;
                    PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffNumber = 0;
                    // The lower value is seeded with the display maximum and is overwritten after
                    // the loop only when LowerLimitOffNumber ends above zero. With no lower
                    // deviations it therefore still holds DisplayMax.
                    PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffValue = (Double)PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax;

                    // MeasuredTime.Length sets the record count, so MeasuredStatus and
                    // CalculatedData0 must each hold at least that many entries. With no records,
                    // both counts stay 0 and the limit values keep their seeds.
                    for (Index = 0; Index < PDAT_A1Parameter.DispData1.MeasuredTime.Length; Index++)
                    {
                        // 下限逸脱
                        if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x02) > 0)
                        {
                            // The count rises for every record carrying the bit, whether or not
                            // its value changes the running minimum.
                            PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffNumber++;

                            // Trace: values [50, 12, 8] with records 1 and 2 flagged lower.
                            // CountData starts at 50, drops to 12, then to 8, so the count is 2
                            // and the stored value is 8.
                            if (PDAT_A1Parameter.DispData1.CalculatedData0[Index] < CountData)
                            {
                                CountData = PDAT_A1Parameter.DispData1.CalculatedData0[Index];
                            }
                        }
                        // 上限逸脱
                        if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x01) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffNumber++;
                            // Compared against the stored upper value directly, so the field holds
                            // the running maximum while the loop runs.
                            if (PDAT_A1Parameter.DispData1.CalculatedData0[Index] > PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffValue)
                            {
                                PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffValue = PDAT_A1Parameter.DispData1.CalculatedData0[Index];
                            }
                        }
                    }
                    // This guard keeps the DisplayMax seed when nothing deviated low, so the
                    // stored lower value is never taken from an unflagged record alone.
                    if (PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffNumber > 0)
                    {
                        PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffValue = CountData;
                    }
                    break;

                // Channel 1 repeats the channel 0 logic with its own arrays and bits: 0x08 marks a
                // lower deviation and 0x04 an upper one.
                case 1:
                    CountData = PDAT_A1Parameter.DispData1.CalculatedData1[0]; // 下限逸脱値を捜す用の初期値
                    PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffValue = (Double)PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMin;
                    PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffValue = (Double)PDAT_A1Parameter.DispRemote1.Sensor1.DisplayMax;

                    for (Index = 0; Index < PDAT_A1Parameter.DispData1.MeasuredTime.Length; Index++)
                    {
                        // 下限逸脱
                        if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x08) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffNumber++;

                            if (PDAT_A1Parameter.DispData1.CalculatedData1[Index] < CountData)
                            {
                                CountData = PDAT_A1Parameter.DispData1.CalculatedData1[Index];
                            }
                        }

                        // 上限逸脱
                        if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x04) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffNumber++;

                            if (PDAT_A1Parameter.DispData1.CalculatedData1[Index] > PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffValue)
                            {
                                PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffValue = PDAT_A1Parameter.DispData1.CalculatedData1[Index];
                            }
                        }
                    }
                    if (PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffNumber > 0)
                    {
                        PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffValue = CountData;
                    }
                    break;

                // Channel 2 repeats the same logic with bit 0x20 for a lower deviation and 0x10
                // for an upper one.
                case 2:
                    CountData = PDAT_A1Parameter.DispData1.CalculatedData2[0]; // 下限逸脱値を捜す用の初期値
                    PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffValue = (Double)PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMin;
                    PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffNumber = 0;
                    PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffValue = (Double)PDAT_A1Parameter.DispRemote1.Sensor2.DisplayMax;

                    for (Index = 0; Index < PDAT_A1Parameter.DispData1.MeasuredTime.Length; Index++)
                    {
                        // 下限逸脱
                        if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x20) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffNumber++;

                            if (PDAT_A1Parameter.DispData1.CalculatedData2[Index] < CountData)
                            {
                                CountData = PDAT_A1Parameter.DispData1.CalculatedData2[Index];
                            }
                        }

                        // 上限逸脱
                        if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x10) > 0)
                        {
                            PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffNumber++;

                            if (PDAT_A1Parameter.DispData1.CalculatedData2[Index] > PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffValue)
                            {
                                PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffValue = PDAT_A1Parameter.DispData1.CalculatedData2[Index];
                            }
                        }
                    }
                    if (PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffNumber > 0)
                    {
                        PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffValue = CountData;
                    }
                    break;
            }


            // These two counters belong to no channel. They are reset and recounted over every
            // record on each call, whatever Number is, so they always reflect the most recent
            // call.
            PDAT_A1Parameter.OutOfBound1.OutCommunicationNumber = 0;
            PDAT_A1Parameter.OutOfBound1.ZeroValueNumber = 0;

            for (Index = 0; Index < PDAT_A1Parameter.DispData1.MeasuredTime.Length; Index++)
            {
                // The checks are independent, so a record with both 0x40 and 0x80 set adds to both
                // counters.
                if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x40) > 0)
                {
                    PDAT_A1Parameter.OutOfBound1.ZeroValueNumber++;
                }
                if ((PDAT_A1Parameter.DispData1.MeasuredStatus[Index] & 0x80) > 0)
                {
                    PDAT_A1Parameter.OutOfBound1.OutCommunicationNumber++;
                }
            }
        }







        /// <summary>
        /// Draws the channel 0 panel from PDAT_A1Parameter.OutOfBound. All positions are offsets
        /// from (TopX, TopY): box at +25, title at +30, upper count and value at +50 and +70, lower
        /// count and value at +90 and +110.
        /// </summary>
        private void Print_AbnormalData00(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            // The 250×110 box spans TopY+25 to TopY+135. This leaves a 20-unit gap before the next
            // panel, which the caller starts 130 lower.
            e.DrawRectangle(penb, TopX, TopY + 25, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH0, fontb, brushb, TopX + 10, TopY + 30);

            // A count of zero swaps the two upper rows for a single message, so the stored value
            // is printed only when at least one upper deviation was counted.
            if (PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffNumber), fontb, brushb, TopX + 10, TopY + 50);
                // The format string is built by joining the label, the sensor-kind fragment and "
                // {1}". The value is argument 0 and the unit name argument 1, so the value appears
                // only if the label or the fragment supplies a {0} item. string.Format throws a
                // FormatException if the joined text holds a malformed brace item.
                e.DrawString(string.Format(NameOutOfBoundUpperLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) +
                    " {1}", PDAT_A1Parameter.OutOfBound.Channel0.UpperLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind)),
                    fontb, brushb, TopX + 10, TopY + 70);
            }
            else
            {
                // Placed at +60, midway between the +50 and +70 rows it replaces.
                e.DrawString(NamePrintNoUpAbnormalData, fontb, brushb, TopX + 10, TopY + 50 + 10);
            }

            // The lower block is decided separately from the upper one, so a panel can show upper
            // details together with a no-lower message, or the reverse.
            if (PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffNumber), fontb, brushb, TopX + 10, TopY + 90);
                e.DrawString(string.Format(NameOutOfBoundLowerLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + 
                    " {1}", 
                    PDAT_A1Parameter.OutOfBound.Channel0.LowerLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind)),
                    fontb, brushb, TopX + 10, TopY + 110);
            }
            else
            {
                // Placed at +100, midway between the +90 and +110 rows it replaces.
                e.DrawString(NamePrintNoLowAbnormalData, fontb, brushb, TopX + 10, TopY + 90 + 10);
            }

        }

        /// <summary>
        /// Same layout as Print_AbnormalData00, for channel 1, reading OutOfBound.Channel1 and the
        /// kind of DispRemote.Sensor1.
        /// </summary>
        private void Print_AbnormalData01(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            e.DrawRectangle(penb, TopX, TopY + 25, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH1, fontb, brushb, TopX + 10, TopY + 30);

            if (PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffNumber), fontb, brushb, TopX + 10, TopY + 50);
                e.DrawString(string.Format(NameOutOfBoundUpperLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) +
                    " {1}", PDAT_A1Parameter.OutOfBound.Channel1.UpperLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind)),
                    fontb, brushb, TopX + 10, TopY + 70);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fontb, brushb, TopX + 10, TopY + 50 + 10);
            }

            if (PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffNumber), fontb, brushb, TopX + 10, TopY + 90);
                e.DrawString(string.Format(NameOutOfBoundLowerLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) +
                    " {1}",
                    PDAT_A1Parameter.OutOfBound.Channel1.LowerLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind)),
                    fontb, brushb, TopX + 10, TopY + 110);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fontb, brushb, TopX + 10, TopY + 90 + 10);
            }

        }

        /// <summary>
        /// Same layout as Print_AbnormalData00, for channel 2, reading OutOfBound.Channel2 and the
        /// kind of DispRemote.Sensor2.
        /// </summary>
        private void Print_AbnormalData02(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            e.DrawRectangle(penb, TopX, TopY + 25, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH2, fontb, brushb, TopX + 10, TopY + 30);

            if (PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffNumber), fontb, brushb, TopX + 10, TopY + 50);
                e.DrawString(string.Format(NameOutOfBoundUpperLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) +
                    " {1}", PDAT_A1Parameter.OutOfBound.Channel2.UpperLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind)),
                    fontb, brushb, TopX + 10, TopY + 70);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fontb, brushb, TopX + 10, TopY + 50 + 10);
            }

            if (PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffNumber), fontb, brushb, TopX + 10, TopY + 90);
                e.DrawString(string.Format(NameOutOfBoundLowerLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) +
                    " {1}", 
                    PDAT_A1Parameter.OutOfBound.Channel2.LowerLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind)),
                    fontb, brushb, TopX + 10, TopY + 110);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fontb, brushb, TopX + 10, TopY + 90 + 10);
            }

        }

        /// <summary>
        /// Prints the title, one panel for each active sensor and two footer counts, all read from
        /// PDAT_A1Parameter.OutOfBound.
        /// </summary>
        private void Print_AbnormalData(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            e.DrawString(NamePrintAbnormaldataTitle, fontb, brushb, 0 + TopX, 0 + TopY);

            // An inactive sensor leaves its slot empty. The other panels keep their fixed offsets
            // of 0, 130 and 260, so panels never move up to fill a gap.
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active == true)
            {
                Print_AbnormalData00(e, TopX, TopY, FactorX, FactorY);
            }

            if (PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
            {
                Print_AbnormalData01(e, TopX, TopY + 130, FactorX, FactorY);
            }

            if (PDAT_A1Parameter.DispRemote.Sensor2.Active == true)
            {
                // Channel 2 starts at TopY+260, so its box ends at TopY+395, just above the
                // footer.
                Print_AbnormalData02(e, TopX, TopY + 130 * 2, FactorX, FactorY);
            }

            // The footer sits at a fixed TopY+410 and TopY+430, whichever sensors are active.
            // Example: with TopY 100, the channel 2 box ends at 495 and the footer lines are at
            // 510 and 530.
            e.DrawString(string.Format(FormatOutOfBoundZeroValueNumber, PDAT_A1Parameter.OutOfBound.ZeroValueNumber), fontb, brushb, 0 + TopX, 390 + TopY + 20);
            e.DrawString(string.Format(FormatOutOfBoundOutCommunicationNumber, PDAT_A1Parameter.OutOfBound.OutCommunicationNumber), fontb, brushb, 0 + TopX, 390 + TopY + 20 + 20);

        }


        /// <summary>
        /// Same layout as Print_AbnormalData00, but it reads PDAT_A1Parameter.OutOfBound1, which
        /// Look_OutOfBound1 fills for channel 0.
        /// </summary>
        private void Print_AbnormalData10(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            e.DrawRectangle(penb, TopX, TopY + 25, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH0, fontb, brushb, TopX + 10, TopY + 30);

            // With Look_OutOfBound1 as the source, a nonzero count here means at least one record
            // carried status bit 0x01.
            if (PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffNumber), fontb, brushb, TopX + 10, TopY + 50);
                // The value shown is the highest flagged CalculatedData0 value or, if none
                // exceeded it, the DisplayMin seed.
                e.DrawString(string.Format(NameOutOfBoundUpperLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) +
                    " {1}", PDAT_A1Parameter.OutOfBound1.Channel0.UpperLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind)),
                    fontb, brushb, TopX + 10, TopY + 70);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fontb, brushb, TopX + 10, TopY + 50 + 10);
            }

            // A nonzero count means at least one record carried status bit 0x02. The value shown
            // is then the running minimum Look_OutOfBound1 stored.
            if (PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffNumber), fontb, brushb, TopX + 10, TopY + 90);
                e.DrawString(string.Format(NameOutOfBoundLowerLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) +
                    " {1}",
                     PDAT_A1Parameter.OutOfBound1.Channel0.LowerLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind)),
                    fontb, brushb, TopX + 10, TopY + 110);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fontb, brushb, TopX + 10, TopY + 90 + 10);
            }

        }

        /// <summary>
        /// Channel 1 panel drawn from OutOfBound1.Channel1, which Look_OutOfBound1(1) fills from
        /// status bits 0x04 and 0x08.
        /// </summary>
        private void Print_AbnormalData11(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            e.DrawRectangle(penb, TopX, TopY + 25, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH1, fontb, brushb, TopX + 10, TopY + 30);

            if (PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffNumber), fontb, brushb, TopX + 10, TopY + 50);
                e.DrawString(string.Format(NameOutOfBoundUpperLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) +
                    " {1}", PDAT_A1Parameter.OutOfBound1.Channel1.UpperLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind)),
                    fontb, brushb, TopX + 10, TopY + 70);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fontb, brushb, TopX + 10, TopY + 50 + 10);
            }

            if (PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffNumber), fontb, brushb, TopX + 10, TopY + 90);
                e.DrawString(string.Format(NameOutOfBoundLowerLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) +
                    " {1}",
                    PDAT_A1Parameter.OutOfBound1.Channel1.LowerLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind)),
                    fontb, brushb, TopX + 10, TopY + 110);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fontb, brushb, TopX + 10, TopY + 90 + 10);
            }
        }

        /// <summary>
        /// Channel 2 panel drawn from OutOfBound1.Channel2, which Look_OutOfBound1(2) fills from
        /// status bits 0x10 and 0x20.
        /// </summary>
        private void Print_AbnormalData12(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            e.DrawRectangle(penb, TopX, TopY + 25, 250, 110);
            e.DrawString(NamePrintAbnormaldataCH2, fontb, brushb, TopX + 10, TopY + 30);

            if (PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundUpperLimitOffNumber, PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffNumber), fontb, brushb, TopX + 10, TopY + 50);
                e.DrawString(string.Format(NameOutOfBoundUpperLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) +
                    " {1}", PDAT_A1Parameter.OutOfBound1.Channel2.UpperLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind)),
                    fontb, brushb, TopX + 10, TopY + 70);
            }
            else
            {
                e.DrawString(NamePrintNoUpAbnormalData, fontb, brushb, TopX + 10, TopY + 50 + 10);
            }

            if (PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffNumber != 0)
            {
                e.DrawString(string.Format(FormatOutOfBoundLowerLimitOffNumber, PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffNumber), fontb, brushb, TopX + 10, TopY + 90);
                e.DrawString(string.Format(NameOutOfBoundLowerLimitOffValue +
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) +
                    " {1}",
                    PDAT_A1Parameter.OutOfBound1.Channel2.LowerLimitOffValue, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind)),
                    fontb, brushb, TopX + 10, TopY + 110);
            }
            else
            {
                e.DrawString(NamePrintNoLowAbnormalData, fontb, brushb, TopX + 10, TopY + 90 + 10);
            }
        }

        /// <summary>
        /// Mirrors Print_AbnormalData with identical positions but reads OutOfBound1. In both print
        /// paths the Active flags and sensor kinds come from DispRemote, while Look_OutOfBound1
        /// seeds its limit values from DispRemote1.
        /// </summary>
        private void Print_AbnormalData1(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            Font fontb = new Font(FontNamePrintDocument, 11F, FontStyle.Regular);
            Pen penb = new Pen(Color.FromName(PrintPenColor));
            Brush brushb = Brushes.Black;

            e.DrawString(NamePrintAbnormaldataTitle, fontb, brushb, 0 + TopX, 0 + TopY);

            // A panel is drawn only for an active sensor, so Look_OutOfBound1 is needed only for
            // those channels for the printout to be current.
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active == true)
            {
                Print_AbnormalData10(e, TopX, TopY, FactorX, FactorY);
            }

            if (PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
            {
                Print_AbnormalData11(e, TopX, TopY + 130, FactorX, FactorY);
            }

            if (PDAT_A1Parameter.DispRemote.Sensor2.Active == true)
            {
                Print_AbnormalData12(e, TopX, TopY + 130 * 2, FactorX, FactorY);
            }

            // The zero and communication counts come from the latest Look_OutOfBound1 call. Each
            // call recounts them over all records, so any one call for any channel is enough to
            // refresh them.
            e.DrawString(string.Format(FormatOutOfBoundZeroValueNumber, PDAT_A1Parameter.OutOfBound1.ZeroValueNumber), fontb, brushb, 0 + TopX, 390 + TopY + 20);
            e.DrawString(string.Format(FormatOutOfBoundOutCommunicationNumber, PDAT_A1Parameter.OutOfBound1.OutCommunicationNumber), fontb, brushb, 0 + TopX, 390 + TopY + 20 + 20);

        }
    }
}
