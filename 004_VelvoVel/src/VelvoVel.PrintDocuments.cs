/*
 * Draws the program's printed output with System.Drawing: single-channel graph pages, a report
 * page for each of the two remote parameter sets (DispRemote and DispRemote1), a six-graph page
 * and a general document. Each parameterless Print_* method opens a PrintDialog on a shared
 * PrintDocument field and, only when the user confirms, subscribes one PrintPage handler and calls
 * Print. Each handler lays out graphs, channel information boxes, statistics and abnormal-data
 * sections by calling drawing helpers with an origin and a pair of integer scale divisors. Whether
 * a sensor is printed is read from the Active flags in PDAT_A1Parameter. Extract_OutOfRange turns
 * status bits into the out-of-range counters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        #region 印刷_情報パネル

        /// <summary>
        /// Draws the information box for DispRemote1 sensor 0 on the six-graph page, and draws
        /// nothing when that sensor is inactive. Each coordinate is a layout value integer-divided
        /// by FactorX or FactorY and added to the origin. For example, with TopX 435 and FactorX 2
        /// the box starts at 10/2+435 = 440 and is 700/2 = 350 wide. Only type, information and
        /// location are printed, unlike Print_ChannelInfo11 and Print_ChannelInfo12.
        /// </summary>
        private void Print_ChannelInfo6_10(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active)
            {
                // Font sizes use float division, so FactorX 2 gives 5.5 and 6 points. Positions
                // below use integer division and drop fractions, so 45/2 becomes 22.
                Font NormalPrintFont = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
                Font TitlePrintFont = new Font(FontNamePrintDocument, 12f / FactorX, FontStyle.Bold);

                // Color.FromName does not throw on a name it does not know; it returns a color
                // whose ARGB components are all zero.
                Pen printPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
                Brush printBrush = Brushes.Black;

                // Before scaling, the box is 700 by 130 layout units, and the text rows sit at 10,
                // 45 and 75 units below the origin.
                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, TitlePrintFont, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(string.Format(FormatPrintchannelInfoKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind)), NormalPrintFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);
                // The second column starts at 400 units, so on a half-scale page it lands 200
                // units to the right of the origin.
                e.DrawString(string.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote1.Sensor0.SensorInfo), NormalPrintFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);

                e.DrawString(string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor0.SensorLocation), NormalPrintFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);
            }
        }
        /// <summary>
        /// Draws the full information box for DispRemote1 sensor 1, used by its single-graph page
        /// and by the DispRemote1 report. Beyond the fields of the six-graph variant, it prints the
        /// unit and a fourth row at 105 units whose content depends on HighElelimation.
        /// </summary>
        private void Print_ChannelInfo11(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active)
            {
                Font NormalPrintFont = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
                Font TitlePrintFont = new Font(FontNamePrintDocument, 12f / FactorX, FontStyle.Bold);

                Pen printPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
                Brush printBrush = Brushes.Black;

                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, TitlePrintFont, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(string.Format(FormatPrintchannelInfoKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind)), NormalPrintFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);

                e.DrawString(string.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote1.Sensor1.SensorInfo), NormalPrintFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor1.SensorLocation), NormalPrintFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);
                e.DrawString(string.Format(FormatPrintchannelInfoUnit, PDAT_A1Parameter.DispRemote1.Sensor1.Unit), NormalPrintFont, printBrush, 400 / FactorX + TopX, 75 / FactorY + TopY);

                // When HighElelimation is set, the fourth row shows its label, AverageCount at 200
                // units and ADCPermit at 450 units. Otherwise only the alternative label is
                // printed at the start of the row.
                if (PDAT_A1Parameter.DispRemote1.Sensor1.HighElelimation)
                {
                    e.DrawString(NamePrintchannelInfoHighElim, NormalPrintFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(string.Format(FormatPrintchannelInfoAverageCount, PDAT_A1Parameter.DispRemote1.Sensor1.AverageCount), NormalPrintFont, printBrush, 200 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(string.Format(FormatPrintchannelInfoADCPermit, PDAT_A1Parameter.DispRemote1.Sensor1.ADCPermit), NormalPrintFont, printBrush, 450 / FactorX + TopX, 105 / FactorY + TopY);
                }
                else e.DrawString(NamePrintchannelInfoNotHighElim, NormalPrintFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY);
            }
        }
        /// <summary>
        /// Same layout as Print_ChannelInfo6_10, but for DispRemote1 sensor 1. Nothing is drawn
        /// when that sensor is inactive.
        /// </summary>
        private void Print_ChannelInfo6_11(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active)
            {
                Font NormalPrintFont = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
                Font TitlePrintFont = new Font(FontNamePrintDocument, 12f / FactorX, FontStyle.Bold);

                Pen printPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
                Brush printBrush = Brushes.Black;

                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, TitlePrintFont, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(string.Format(FormatPrintchannelInfoKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind)), NormalPrintFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);

                e.DrawString(string.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote1.Sensor1.SensorInfo), NormalPrintFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor1.SensorLocation), NormalPrintFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);
            }
        }
        /// <summary>
        /// Full information box for DispRemote1 sensor 2, matching Print_ChannelInfo11 line for
        /// line but reading Sensor2.
        /// </summary>
        private void Print_ChannelInfo12(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active)
            {
                Font NormalPrintFont = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
                Font TitlePrintFont = new Font(FontNamePrintDocument, 12f / FactorX, FontStyle.Bold);

                Pen printPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
                Brush printBrush = Brushes.Black;

                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, TitlePrintFont, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(string.Format(FormatPrintchannelInfoKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind)), NormalPrintFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);

                e.DrawString(string.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote1.Sensor2.SensorInfo), NormalPrintFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor2.SensorLocation), NormalPrintFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);
                e.DrawString(string.Format(FormatPrintchannelInfoUnit, PDAT_A1Parameter.DispRemote1.Sensor2.Unit), NormalPrintFont, printBrush, 400 / FactorX + TopX, 75 / FactorY + TopY);

                if (PDAT_A1Parameter.DispRemote1.Sensor2.HighElelimation)
                {
                    e.DrawString(NamePrintchannelInfoHighElim, NormalPrintFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(string.Format(FormatPrintchannelInfoAverageCount, PDAT_A1Parameter.DispRemote1.Sensor2.AverageCount), NormalPrintFont, printBrush, 200 / FactorX + TopX, 105 / FactorY + TopY);
                    e.DrawString(string.Format(FormatPrintchannelInfoADCPermit, PDAT_A1Parameter.DispRemote1.Sensor2.ADCPermit), NormalPrintFont, printBrush, 450 / FactorX + TopX, 105 / FactorY + TopY);
                }
                else e.DrawString(NamePrintchannelInfoNotHighElim, NormalPrintFont, printBrush, 30 / FactorX + TopX, 105 / FactorY + TopY);
            }
        }
        /// <summary>
        /// Six-graph-page box for DispRemote1 sensor 2, drawing only type, information and
        /// location.
        /// </summary>
        private void Print_ChannelInfo6_12(Graphics e, int TopX, int TopY, int FactorX, int FactorY)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active)
            {
                Font NormalPrintFont = new Font(FontNamePrintDocument, 11f / FactorX, FontStyle.Regular);
                Font TitlePrintFont = new Font(FontNamePrintDocument, 12f / FactorX, FontStyle.Bold);

                Pen printPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
                Brush printBrush = Brushes.Black;

                e.DrawRectangle(printPen, 10 / FactorX + TopX, 0 / FactorY + TopY, 700 / FactorX, 130 / FactorY);
                e.DrawString(NamePrintchannelInfoTitle, TitlePrintFont, printBrush, 30 / FactorX + TopX, 10 / FactorY + TopY);
                e.DrawString(string.Format(FormatPrintchannelInfoKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind)), NormalPrintFont, printBrush, 30 / FactorX + TopX, 45 / FactorY + TopY);

                e.DrawString(string.Format(FormatPrintchannelInfoInfo, PDAT_A1Parameter.DispRemote1.Sensor2.SensorInfo), NormalPrintFont, printBrush, 400 / FactorX + TopX, 45 / FactorY + TopY);
                e.DrawString(string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor2.SensorLocation), NormalPrintFont, printBrush, 30 / FactorX + TopX, 75 / FactorY + TopY);
            }
        }
        #endregion

        #region 印刷ドキュメント_ｸﾞﾗﾌ
        /// <summary>
        /// PrintPage handler for one full-scale page (divisors 1) for DispRemote sensor 0. It
        /// prints the graph, its information box, the statistics and the abnormal-data list. If the
        /// sensor is inactive, the page comes out blank.
        /// </summary>
        private void graphToPrint_PrintPage00(object sender, PrintPageEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                Print_Graph0(e.Graphics, 10, 50, 1, 1);
                Print_ChannelInfo0(e.Graphics, 50, PrintOffsetYSensorInfo, 1, 1);
                Print_Statistics00(e.Graphics, 65, 700);
                Look_OutOfBound(0);
                Print_AbnormalData00(e.Graphics, PrintOffsetXAbnormalData, PrintOffsetYAbnormalData, 1, 1);
            }
        }
        /// <summary>
        /// Same page as graphToPrint_PrintPage00 for DispRemote sensor 1, passing channel 1 to
        /// Look_OutOfBound.
        /// </summary>
        private void graphToPrint_PrintPage01(object sender, PrintPageEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active)
            {
                Print_Graph1(e.Graphics, 10, 50, 1, 1);
                Print_ChannelInfo1(e.Graphics, 50, PrintOffsetYSensorInfo, 1, 1);
                Print_Statistics01(e.Graphics, 65, 700);
                Look_OutOfBound(1);
                Print_AbnormalData01(e.Graphics, PrintOffsetXAbnormalData, PrintOffsetYAbnormalData, 1, 1);
            }
        }
        /// <summary>
        /// Same page as graphToPrint_PrintPage00 for DispRemote sensor 2, passing channel 2 to
        /// Look_OutOfBound.
        /// </summary>
        private void graphToPrint_PrintPage02(object sender, PrintPageEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                Print_Graph2(e.Graphics, 10, 50, 1, 1);
                Print_ChannelInfo2(e.Graphics, 50, PrintOffsetYSensorInfo, 1, 1);
                Print_Statistics02(e.Graphics, 65, 700);
                Look_OutOfBound(2);        
                Print_AbnormalData02(e.Graphics, PrintOffsetXAbnormalData, PrintOffsetYAbnormalData, 1, 1);
            }
        }
        /// <summary>
        /// Single page for DispRemote1 sensor 0. Unlike the DispRemote pages, it prints no
        /// statistics section, and it uses Look_OutOfBound1 with channel index 0.
        /// </summary>
        private void graphToPrint_PrintPage10(object sender, PrintPageEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active)
            {
                Print_Graph10(e.Graphics, 10, 50, 1, 1);
                Print_ChannelInfo10(e.Graphics, 50, PrintOffsetYSensorInfo, 1, 1);
                Look_OutOfBound1(0);
                Print_AbnormalData10(e.Graphics, PrintOffsetXAbnormalData, PrintOffsetYAbnormalData, 1, 1);
            }
        }
        /// <summary>
        /// Same page as graphToPrint_PrintPage10 for DispRemote1 sensor 1.
        /// </summary>
        private void graphToPrint_PrintPage11(object sender, PrintPageEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active)
            {
                Print_Graph11(e.Graphics, 10, 50, 1, 1);
                Print_ChannelInfo11(e.Graphics, 50, PrintOffsetYSensorInfo, 1, 1);
                Look_OutOfBound1(1);
                Print_AbnormalData11(e.Graphics, PrintOffsetXAbnormalData, PrintOffsetYAbnormalData, 1, 1);
            }
        }
        /// <summary>
        /// Same page as graphToPrint_PrintPage10 for DispRemote1 sensor 2.
        /// </summary>
        private void graphToPrint_PrintPage12(object sender, PrintPageEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active)
            {
                Print_Graph12(e.Graphics, 10, 50, 1, 1);
                Print_ChannelInfo12(e.Graphics, 50, PrintOffsetYSensorInfo, 1, 1);
                Look_OutOfBound1(2);
                Print_AbnormalData12(e.Graphics, PrintOffsetXAbnormalData, PrintOffsetYAbnormalData, 1, 1);
            }
        }

        #endregion

        #region 印刷ドキュメント_ﾚﾎﾟｰﾄ

        /// <summary>
        /// Report page for DispRemote. It draws the header, the remote information, the statistics
        /// and the abnormal data, then a half-scale graph and information box for each active
        /// sensor.
        /// </summary>
        private void graphToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            Print_ReportHeader(e.Graphics, 50, 20);
            Print_Remote(e.Graphics, 40, 40);

            // Statistics are computed for all three channels before Print_Statistics, whether or
            // not each sensor is active.
            for (int Channel = 0; Channel < 3; Channel++)
                Calculate_Stat(Channel);
            Print_Statistics(e.Graphics, 40, 330);

            // Look_OutOfBound likewise runs for channels 0 to 2 before the combined abnormal-data
            // section is drawn.
            for (int Channel = 0; Channel < 3; Channel++)
                Look_OutOfBound(Channel);
            Print_AbnormalData(e.Graphics, 40, PrintReportYAbnormalData, 2, 2);
            
            // Each sensor has a fixed slot. Graphs sit at y 60, 400 and 740 (340 apart), and
            // information boxes at PrintOffsetYChannelInfo, 650 and 990. An inactive sensor leaves
            // its slot empty; the later sensors do not move up.
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                Print_Graph0(e.Graphics, PrintOffsetReportXGraph, 60, 2, 2);
                Print_ChannelInfo0(e.Graphics, PrintOffsetXChannelInfo, PrintOffsetYChannelInfo, 2, 2);
            }
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active)
            {
                Print_Graph1(e.Graphics, PrintOffsetReportXGraph, 400, 2, 2);
                Print_ChannelInfo1(e.Graphics, PrintOffsetXChannelInfo, 650, 2, 2);
            }
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                Print_Graph2(e.Graphics, PrintOffsetReportXGraph, 740, 2, 2);
                Print_ChannelInfo2(e.Graphics, PrintOffsetXChannelInfo, 990, 2, 2);
            }
        }

        #endregion

        #region 印刷_ｸﾞﾗﾌ

        /// <summary>
        /// Opens a print dialog for the DispRemote sensor 0 page. The dialog is stored in
        /// GraphDialog and bound to the shared graphToPrint document, so the printer chosen there
        /// applies to it. Only on OK is graphToPrint_PrintPage00 subscribed and printing started;
        /// Cancel prints nothing. This overload is separate from the five-argument Print_Graph0
        /// that the page handlers call to draw.
        /// </summary>
        private void Print_Graph0()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                // The handler is added with += to graphToPrint, the same document that every
                // graph, report and six-graph dialog here prints through.
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage00);
                graphToPrint.Print();
            }
        }
        /// <summary>
        /// Same dialog flow as the parameterless Print_Graph0, printing through
        /// graphToPrint_PrintPage01.
        /// </summary>
        private void Print_Graph1()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage01);
                graphToPrint.Print();
            }
        }
        /// <summary>
        /// Same dialog flow as the parameterless Print_Graph0, printing through
        /// graphToPrint_PrintPage02.
        /// </summary>
        private void Print_Graph2()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage02);
                graphToPrint.Print();
            }
        }
        /// <summary>
        /// Same dialog flow as the parameterless Print_Graph0, printing through
        /// graphToPrint_PrintPage10.
        /// </summary>
        private void Print_Graph10()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage10);
                graphToPrint.Print();
            }
        }
        /// <summary>
        /// Same dialog flow as the parameterless Print_Graph0, printing through
        /// graphToPrint_PrintPage11.
        /// </summary>
        private void Print_Graph11()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage11);
                graphToPrint.Print();
            }
        }
        /// <summary>
        /// Same dialog flow as the parameterless Print_Graph0, printing through
        /// graphToPrint_PrintPage12.
        /// </summary>
        private void Print_Graph12()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage12);
                graphToPrint.Print();
            }
        }

        #endregion

        #region 印刷_ﾚﾎﾟｰﾄ

        /// <summary>
        /// Report page for DispRemote1, with the same slots as graphToPrint_PrintPage but using the
        /// DispRemote1 helpers: Print_Remote1, Calculate_Stat1, Print_Statistics1, Look_OutOfBound1
        /// and Print_AbnormalData1.
        /// </summary>
        private void graphToPrint_PrintPage1(object sender, PrintPageEventArgs e)
        {
            Print_ReportHeader(e.Graphics, 50, 20);
            Print_Remote1(e.Graphics, 40, 40);

            // As in the DispRemote report, all three channels are processed before their section
            // is drawn, regardless of Active.
            for (int Channel = 0; Channel < 3; Channel++) Calculate_Stat1(Channel);
            Print_Statistics1(e.Graphics, 40, 330);

            for (int Channel = 0; Channel < 3; Channel++) Look_OutOfBound1(Channel);
            Print_AbnormalData1(e.Graphics, 40, PrintReportYAbnormalData, 2, 2);

            if (PDAT_A1Parameter.DispRemote1.Sensor0.Active)
            {
                Print_Graph10(e.Graphics, PrintOffsetReportXGraph, 60, 2, 2);
                Print_ChannelInfo10(e.Graphics, PrintOffsetXChannelInfo, PrintOffsetYChannelInfo, 2, 2);
            }
            if (PDAT_A1Parameter.DispRemote1.Sensor1.Active)
            {
                Print_Graph11(e.Graphics, PrintOffsetReportXGraph, 400, 2, 2);
                Print_ChannelInfo11(e.Graphics, PrintOffsetXChannelInfo, 650, 2, 2);
            }
            if (PDAT_A1Parameter.DispRemote1.Sensor2.Active)
            {
                Print_Graph12(e.Graphics, PrintOffsetReportXGraph, 740, 2, 2);
                Print_ChannelInfo12(e.Graphics, PrintOffsetXChannelInfo, 990, 2, 2);
            }
        }

        #endregion

        #region 印刷ドキュメント_ﾚﾎﾟｰﾄ

        /// <summary>
        /// Dialog flow for the DispRemote report page, the same as Print_Graph0 but subscribing
        /// graphToPrint_PrintPage.
        /// </summary>
        private void Print_Report()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage);
                graphToPrint.Print();
            }
        }
        /// <summary>
        /// Dialog flow for the DispRemote1 report page, subscribing graphToPrint_PrintPage1.
        /// </summary>
        private void Print_Report1()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_PrintPage1);
                graphToPrint.Print();
            }
        }

        #endregion

        #region 印刷ドキュメント_6ｸﾞﾗﾌ

        /// <summary>
        /// Prints both remote parameter sets on one page: a header, the two extracts side by side
        /// at x 0 and 400, then a grid of six half-scale graphs. The left column at x 10 holds
        /// DispRemote graphs 0 to 2, and the right column at x 410 holds DispRemote1 graphs 0 to 2.
        /// Rows start at y 150, 480 and 810 (330 apart), and each information box sits 240 below
        /// its graph and 25 to its right.
        /// </summary>
        void graphToPrint_Print6Graphs(object sender, PrintPageEventArgs e)
        {
            Print_ReportHeader(e.Graphics, 50, 20);

            Print_RemoteExtract(e.Graphics, 0, 30, 2, 2);
            Print_Remote1Extract(e.Graphics, 400, 30, 2, 2);

            // The PrintDocument reads HasMorePages after the handler returns. It is left false
            // below, so this handler produces a single page.
            e.HasMorePages = true;

            // The graphs are drawn here without an Active check; the Print_ChannelInfo6_1x boxes
            // make that check themselves.
            Print_Graph0(e.Graphics, 10, 150, 2, 2);
            Print_ChannelInfo6_0(e.Graphics, 35, 390, 2, 2);

            Print_Graph1(e.Graphics, 10, 480, 2, 2);
            Print_ChannelInfo6_1(e.Graphics, 35, 720, 2, 2);

            Print_Graph2(e.Graphics, 10, 810, 2, 2);
            Print_ChannelInfo6_2(e.Graphics, 35, 1050, 2, 2);

            Print_Graph10(e.Graphics, 410, 150, 2, 2);
            Print_ChannelInfo6_10(e.Graphics, 435, 390, 2, 2);

            Print_Graph11(e.Graphics, 410, 480, 2, 2);
            Print_ChannelInfo6_11(e.Graphics, 435, 720, 2, 2);

            Print_Graph12(e.Graphics, 410, 810, 2, 2);
            Print_ChannelInfo6_12(e.Graphics, 435, 1050, 2, 2);

            e.HasMorePages = false;
        }
        #endregion

        #region 印刷_6ｸﾞﾗﾌ

        /// <summary>
        /// Dialog flow for the six-graph page, subscribing graphToPrint_Print6Graphs to the shared
        /// graphToPrint document.
        /// </summary>
        private void Print_6Graphs()
        {
            GraphDialog = new PrintDialog();

            GraphDialog.AllowSomePages = true;
            GraphDialog.ShowHelp = true;    // Show the help button.
            GraphDialog.Document = graphToPrint;

            if (GraphDialog.ShowDialog() == DialogResult.OK)
            {
                graphToPrint.PrintPage += new PrintPageEventHandler(graphToPrint_Print6Graphs);
                graphToPrint.Print();
            }
        }

        #endregion

        #region 印刷ドキュメント

        /// <summary>
        /// Draws the general document: the title and the analysis date on one line, then the remote
        /// information, the statistics, and the sensor 0 graph at full scale,
        /// PrintOffsetYChannelInfo below the origin.
        /// </summary>
        private void Print_Document0(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
        {
            e.DrawString(NamePrintReportTitle, printFont, printBrush, TopX + 10, TopY);
            // The date is taken from the clock at print time. The {0:0000} format pads the year to
            // four digits, while month and day print without leading zeros.
            e.DrawString(string.Format("分析日: {0:0000}年 {1}月 {2}日実施",DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day), printFont, printBrush, TopX+570, TopY); 

            Print_Remote(e, TopX, TopY);
            Print_Statistics(e, TopX, TopY);
            Print_Graph0(e, TopX, TopY+PrintOffsetYChannelInfo,1,1);
        }
        private void Print_Document1(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
        { }
        private void Print_Document2(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
        { }
        /// <summary>
        /// Counts the out-of-range flags in DispData.MeasuredStatus over the half-open index range
        /// from Start up to End, storing them in PDAT_A1Parameter.OutOfRange. For example, Start 10
        /// and End 13 inspect indices 10, 11 and 12. If Start is equal to or above End, the loop
        /// body never runs and the counters keep the values set just before.
        /// </summary>
        private void Extract_OutOfRange(ulong Start, ulong End)
        {
            // The OutOfRange object is replaced through Init_OutOfRange before counting, not
            // updated in place.
            PDAT_A1Parameter.OutOfRange = PDAT_A1Parameter.Init_OutOfRange();

            for (ulong I = Start; I < End; I++)
            {
                // A zero status is skipped. A non-zero status can raise several counters at once.
                // For example, status 5 (bits 1 and 4) adds 1 each to OverUpperLimit[0] and
                // OverUpperLimit[1], and status 192 adds 1 each to ZeroValue and NoReplay.
                if (PDAT_A1Parameter.DispData.MeasuredStatus[I] != 0)
                {
                    // Bits 1, 4 and 16 are counted as over the upper limit, and bits 2, 8 and 32
                    // as below the lower limit, of channels 0, 1 and 2 in that order.
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 1) != 0)
                        PDAT_A1Parameter.OutOfRange.OverUpperLimit[0]++;
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 2) != 0)
                        PDAT_A1Parameter.OutOfRange.BelowLowerLimit[0]++;
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 4) != 0)
                        PDAT_A1Parameter.OutOfRange.OverUpperLimit[1]++;
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 8) != 0)
                        PDAT_A1Parameter.OutOfRange.BelowLowerLimit[1]++;
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 16) != 0)
                        PDAT_A1Parameter.OutOfRange.OverUpperLimit[2]++;
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 32) != 0)
                        PDAT_A1Parameter.OutOfRange.BelowLowerLimit[2]++;
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 64) != 0)
                        PDAT_A1Parameter.OutOfRange.ZeroValue++;
                    // Only the eight bits 1 to 128 are tested; any other set bit adds to no
                    // counter.
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[I] & 128) != 0)
                        PDAT_A1Parameter.OutOfRange.NoReplay++;

                }

            }
        }
        /// <summary>
        /// PrintPage handler for docToPrint. It copies the printer settings of PDATDialog, which
        /// Print_Document assigns before printing, into the page settings. It then draws the three
        /// document sections from the same origin (10, 20) with one unscaled 11-point font.
        /// </summary>
        private void docToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font printFont = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
            Pen printPen = new Pen(System.Drawing.Color.FromName(PrintPenColor));
            Brush printBrush = Brushes.Black;

            e.PageSettings.PrinterSettings = PDATDialog.PrinterSettings;

            Print_Document0(e.Graphics, printFont, printBrush, printPen, 10, 20);
            Print_Document1(e.Graphics, printFont, printBrush, printPen, 10, 20);
            Print_Document2(e.Graphics, printFont, printBrush, printPen, 10, 20);
        }
        /// <summary>
        /// Dialog flow like Print_Graph0, but for docToPrint. The dialog is stored in PDATDialog,
        /// which docToPrint_PrintPage reads during printing.
        /// </summary>
        private void Print_Document()
        {
            PDATDialog = new PrintDialog();

            PDATDialog.AllowSomePages = true;
            PDATDialog.ShowHelp = true;    // Show the help button.
            PDATDialog.Document = docToPrint;

            if (PDATDialog.ShowDialog() == DialogResult.OK)
            {
                docToPrint.PrintPage += new PrintPageEventHandler(docToPrint_PrintPage);
                docToPrint.Print();
            }
        }
        /// <summary>
        /// Releases the two dialogs and the two print documents that the print methods above share.
        /// </summary>
        private void Dispose_PrintResource()
        {
            PDATDialog.Dispose();
            GraphDialog.Dispose();
            docToPrint.Dispose();
            this.graphToPrint.Dispose();

        }

        #endregion

    }
}
