/*
 * Compile-time constants for printed output: font names and sizes, pen and graph colors, captions,
 * format strings and coordinates. They are grouped by the print routine each set serves, covering
 * the document page, the graph report, channel information, the remote extract, the graph boxes
 * and abnormal-data blocks. The last region holds back color and text-box and combo sizes for a
 * network-node panel. There is no logic here, and the constants are private to VelvoVel.
 */
using System.Windows.Forms;
using Rectangle = System.Drawing.Rectangle;
using System.Drawing;
using System.Drawing.Imaging;

namespace VelvoVel
{
    //*****************************************************************
    // ◇◇　PDAT-Model1専用　◇◇
    //-----------------------------------------------------------------
    //　プリント用の色、フォント、　座標　等の識別
    //◇PDAT_Analysis1.csからの分割を可能するためのモジュール◇
    //　　識別のModel化
    //
    //
    //  ☆★☆　識別つけるのが大変なので　まとめて入れた　ものです　☆★☆
    //
    //*****************************************************************

    public partial class VelvoVel : Form
    {
        #region itentification

        #region  const string FontName

        /// <summary>
        /// The letters and spaces in this name are full-width characters. The string must stay
        /// exactly as written to name the same font.
        /// </summary>
        const string FontNamePrintDocument = "ＭＳ Ｐ 明朝";
        const float FontSizePrintDocument = 11.0f;
        const float FontSizePrintTitle = 12.0f;
        const float FontSizePrintGraph = 11.0f;

        #endregion

        #region    const PrintDocument 座標

        const string PrintPenColor = "black";
        /// <summary>
        /// Graphs start 10 to the right and 50 down from the print origin. The sensor information
        /// block starts at (50,550).
        /// </summary>
        const int PrintOffsetXGraph = 10;
        const int PrintOffsetYGraph = 50;

        const int PrintOffsetXSensorInfo = 50;
        const int PrintOffsetYSensorInfo = 550;

        /// <summary>
        /// The abnormal-data block sits at (460,685), to the right of the single-graph statistics
        /// block at (65,700).
        /// </summary>
        const int PrintOffsetXAbnormalData = 460;
        const int PrintOffsetYAbnormalData = 685;

        const int PrintSingleXStatData = 65;
        const int PrintSingleYStatData = 700;

        /// <summary>
        /// This X offset is negative, so adding it moves the statistics 300 units left of the graph
        /// origin, while the Y offset moves them 400 down.
        /// </summary>
        const int PrintOffsetXGraphStat = -300;
        const int PrintOffsetYGraphStat = 400;

        const int PrintOffsetXDocument = 10;
        const int PrintOffsetYDocument = 20;

        #endregion

        #region const graphToPrint

        /// <summary>
        /// In the graph report, graphs start at (420,60) and are 340 apart vertically, so the
        /// second graph starts at Y 400 and the third at Y 740.
        /// </summary>
        const int PrintOffsetReportXGraph = 420;
        const int PrintOffsetReportYGraph = 60;
        const int PrintOffsetGraphYInterval = 340;

        #endregion

        #region const PrintChannelInfo

        const int PrintOffsetXChannelInfo = 445;
        const int PrintOffsetYChannelInfo = 310;

        /// <summary>
        /// Abnormal-data blocks start at (40,500) and are 130 apart, giving Y 500, 630 and 760 for
        /// the three channels.
        /// </summary>
        const int PrintReportXAbnormalData = 40;
        const int PrintReportYAbnormalData = 500;
        const int PrintIntervalYAbnormalData = 130;

        const string NamePrintReportTitle = "製造データ解析報告書";
        const float FontSizePrintReportTitle = 14;
        const string NamePrintDayAnalysed = "分析日";
        /// <summary>
        /// This format takes three arguments: year, month and day.
        /// </summary>
        const string NamePrintDayReported = "報告日：　{0}年{1}月{2}日報告";


        //概要　子機番号写真

        const int PrintRemotePosX = 5;
        /// <summary>
        /// The remote summary box is 380 by 250 at (5,40). Its text uses steps of 90 across and 15
        /// down.
        /// </summary>
        const int PrintRemotePosY = 40;
        const int PrintRemoteSizeX = 380;
        const int PrintRemoteSizeY = 250;
        const int PrintRemoteOffsetX = 90;
        const int PrintRemoteOffsetY = 15;
        const float FontSizePrintRemote = 9;

        /// <summary>
        /// The statistics box is 380 by 130 at (5,20). Its lines are 17 apart, two more than in the
        /// remote box.
        /// </summary>
        const int PrintStatPosX = 5;
        const int PrintStatPosY = 20;
        const int PrintStatSizeX = 380;
        const int PrintStatSizeY = 130;
        const int PrintStatOffsetX = 90;
        const int PrintStatOffsetY = 17;
        const float FontSizePrintStat = 9;

        #endregion

        #region const printRemoteExtract


        /// <summary>
        /// The remote extract starts at (100,80). Its columns are 400 apart and its rows 30 apart,
        /// in a 14-point font.
        /// </summary>
        const int TopXPrintRemoteExtract = 100;
        const int TopYPrintRemoteExtract = 80;
        const int OffsetXprintRemoteExtract = 400;
        const int OffsetYRemoteExtract = 30;

        const float FontSizePrintRemoteExtract = 14;

        #endregion

        #region const PrintGraphSensor

        //グラフBOXの印刷用寸法

        const int TopXgraphBoxSensor = 120;
        const int TopYgraphBoxSensor = 32;
        const int SizeXgraphBoxSensor = 640;
        const int SizeYgraphBoxSensor = 400;
        /// <summary>
        /// The spacing is the box size plus 5 (640+5 and 400+5), so the second box across starts at
        /// 120+645=765 with a 5-unit gap.
        /// </summary>
        const int SpaceXgraphBoxSensor = 645;
        const int SpaceYgraphBoxSensor = 405;

        const float FontSizegraphBoxSensor = 11;

        /// <summary>
        /// These offsets place the axis captions and the min/max captions relative to each graph
        /// box.
        /// </summary>
        const int OffsetXgraphBoxXAxis = 120;
        const int AdjustXgraphBoxXAxis = 110;
        const int OffsetYgraphBoxXAxis = 5;
        const int OffsetXgraphBoxYAxis = 65;
        const int OffsetYgraphBoxYAxis = 10;

        const int OffsetXgraphBoxMin = 400;
        const int OffsetXgraphBoxMax = 100;
        const int OffsetYgraphBoxMinMax = 20;


        const int TopXgraphBoxTitle = 5;
        const int TopYgraphBoxTitle = 5;

        /// <summary>
        /// This text is printed at (20,40) inside a box when its channel has no sensor assigned. It
        /// reads the same as the on-screen message.
        /// </summary>
        const int TopXgraphBoxNoGraph = 20;
        const int TopYgraphBoxNoGraph = 40;
        const string NamegraphBoxNoGraph = "このチャンネルは未設定です";

        const string NamePrintgraphBox0Title = "第１チャンネル図";
        const string NamePrintgraphBox1Title = "第２チャンネル図";
        const string NamePrintgraphBox2Title = "第３チャンネル図";

        const string NamePrintgraphBoxAbsoluteMax = "表示上限";
        const string NamePrintgraphBoxAbsoluteMin = "表示下限";
        const string NamePrintgraphBoxPermittedMin = "許容下限：";
        const string NamePrintgraphBoxPermittedMax = "許容上限：";
        const string NamePrintgraphBoxADCA = "ADC A値";
        const string NamePrintgraphBoxADCB = "ADC B値";
        const string NamePrintgraphBoxCalibA = "検量線係数A";
        const string NamePrintgraphBoxCalibB = "検量線係数B";

        /// <summary>
        /// The limit colors use the same names as the on-screen ColorGraphBoxHighLimit and
        /// ColorGraphBoxLowLimit, so printed limits are highlighted like the screen. All three
        /// channel lines print in black.
        /// </summary>
        const string ColorOutHighLimit = "Red";
        const string ColorOutLowLimit = "Orange";
        const string ColorPrintGraph0 = "Black";
        const string ColorPrintGraph1 = "Black";
        const string ColorPrintGraph2 = "Black";


        #endregion

        #region const PrintAbnormal

        /// <summary>
        /// The channel information box is 700 by 130. Its items sit on rows at Y 45, 75 and 105,
        /// all inside the 130-unit height.
        /// </summary>
        const int TopXPrintchannelInfo = 10;
        const int TopYPrintchannelInfo = 0;
        const int SizeXPrintchannelInfo = 700;
        const int SizeYPrintchannelInfo = 130;
        const int TopXPrintchannelInfoTitle = 30;
        const int TopYPrintchannelInfoTitle = 10;
        const int OffsetXPrintchannelInfoTitle = 30;
        const int OffsetYPrintchannelInfoTitle = 210;
        const string NamePrintchannelInfoTitle = "測定子チャンネル情報";

        const float FontSizePrintchannelInfo = 9;

        const int TopXPrintchannelInfoKind = 30;
        const int TopYPrintchannelInfoKind = 45;
        const string NamePrintchannelInfoKind = "測定器種類";
        const string FormatPrintchannelInfoKind = "測定器種類: {0}";


        const int TopXPrintchannelInfoInfo = 400;
        const int TopYPrintchannelInfoInfo = 45;
        const string NamePrintchannelInfoInfo = "チャンネル情報";
        const string FormatPrintchannelInfoInfo = "チャンネル情報: {0}";
        const int TopXPrintchannelInfoLocation = 30;
        const int TopYPrintchannelInfoLocation = 75;
        const string NamePrintchannelInfoLocation = "設置場所";
        const string FormatPrintchannelInfoLocation = "設置場所: {0}";
        const int TopXPrintchannelInfoUnit = 400;
        const int TopYPrintchannelInfoUnit = 75;
        const string NamePrintchannelInfoUnit = "表示単位";
        const string FormatPrintchannelInfoUnit = "表示単位: {0}";
        /// <summary>
        /// When the noise-shoot removal method is not used, the second caption replaces the first.
        /// </summary>
        const int TopXPrintchannelInfoHighElim = 30;
        const int TopYPrintchannelInfoHighElim = 105;
        const string NamePrintchannelInfoHighElim = "雑音シュート除去係数";
        const string NamePrintchannelInfoNotHighElim = "雑音シュート除去法は未使用";

        const int TopXPrintchannelInfoAverageCount = 200;
        const int TopYPrintchannelInfoAverageCount = 105;
        const string NamePrintchannelInfoAverageCount = "移動平均測定点数";
        /// <summary>
        /// Each of these formats takes one count and appends "pts".
        /// </summary>
        const string FormatPrintchannelInfoAverageCount = "移動平均測定点数: {0} pts";


        const int TopXPrintchannelInfoADCPermit = 450;
        const int TopYPrintchannelInfoADCPermit = 105;
        const string NamePrintchannelInfoADCPermit = "ADC点数許容値";
        const string FormatPrintchannelInfoADCPermit = "ADC点数許容値: {0} pts";

        const int TopXPrintAbnormaldataTitle = 10;
        const int TopYPrintAbnormaldataTitle = 20;

        /// <summary>
        /// Each channel's abnormal-data box is 250 by 110.
        /// </summary>
        const int SizeXPrintAbnormaldataCH = 250;
        const int SizeYPrintAbnormaldataCH = 110;
        const string NamePrintAbnormaldataTitle = "異常値データ情報";

        const int TopXNamePrintAbnormaldataCH = 10;
        const int TopYNamePrintAbnormaldataCH = 30;
        const string NamePrintAbnormaldataCH0 = "第１チャンネル異常値データ情報";
        const string NamePrintAbnormaldataCH1 = "第２チャンネル異常値データ情報";
        const string NamePrintAbnormaldataCH2 = "第３チャンネル異常値データ情報";
        const string NamePrintNoUpAbnormalData = "上限逸脱値はありませんでした";
        const string NamePrintNoLowAbnormalData = "下限逸脱値はありませんでした";

        const int OffsetYNoAbnormalData = 10;

        /// <summary>
        /// The upper and lower count and value lines step down by 20, at Y 50, 70, 90 and 110. The
        /// zero-value and communication-error lines follow at Y 160 and 180.
        /// </summary>
        const int TopXOutOfBoundUpperLimitOffNumber = 10;
        const int TopYOutOfBoundUpperLimitOffNumber = 50;
        const string FormatOutOfBoundUpperLimitOffNumber = "上限逸脱回数　　{0} 回";
        const int TopXOutOfBoundUpperLimitOffValue = 10;
        const int TopYOutOfBoundUpperLimitOffValue = 70;
        const string NameOutOfBoundUpperLimitOffValue = "上限逸脱最高値 ";
        const int TopXOutOfBoundLowerLimitOffNumber = 10;
        const int TopYOutOfBoundLowerLimitOffNumber = 90;
        const string FormatOutOfBoundLowerLimitOffNumber = "下限逸脱回数　　{0} 回";
        const int TopXOutOfBoundLowerLimitOffValue = 10;
        const int TopYOutOfBoundLowerLimitOffValue = 110;
        const string NameOutOfBoundLowerLimitOffValue = "下限逸脱最低値 ";
        const int TopXOutOfBoundZeroValueNumber = 10;
        const int TopYOutOfBoundZeroValueNumber = 160;
        const string FormatOutOfBoundZeroValueNumber = "ゼロ測定値応答　{0} 回";
        const int TopXOutOfBoundOutCommunicationNumber = 10;
        const int TopYOutOfBoundOutCommunicationNumber = 180;
        const string FormatOutOfBoundOutCommunicationNumber = "通信エラー回数　{0} 回";

        /// <summary>
        /// These are the captions for the printed statistics: total count, maximum, minimum,
        /// average and standard deviation.
        /// </summary>
        const string NamePrintTitleStat = "統計値";
        const string NamePrintTotalNumber = "総測定数";
        const string NamePrintStatMax = "最大値";
        const string NamePrintStatMin = "最小値";
        const string NamePrintStatAverage = "平均値";
        const string NamePrintStatSigma = "標準偏差値";


        const string NamePrintDataBoxAbno = "異常値";
        const string NamePrintOverUpperLimit = "許容上限超過値";
        const string NamePrintUnderLowerLimit = "許容加減超過値";
        const string NamePrintZeroValue = "ゼロ返信値";
        const string NamePrintNoReply = "未返信値";

        #endregion

        #region const PrintNetworkNode

        /// <summary>
        /// The node panel is 300 by 200 at (100,100). Additional node panels step 100 apart in X.
        /// </summary>
        const int TopXpanelNetworkNodeNodeModif = 100;
        const int TopYpanelNetworkNodeNodeModif = 100;
        const int SizeXpanelNetworkNodeNodeModif = 300;
        const int SizeYpanelNetworkNodeNodeModif = 200;
        const string BackColorpanelNetworkNodeNodeModif = "LemonChiffon";
        const int OffsetXpanelNetworkNodeNode = 100;

        const float FontSizepanelNetworkNodeNodeModif = 8;


        /// <summary>
        /// The node labels step down by 15 from Y 5 to Y 110, all within the panel's 200-unit
        /// height.
        /// </summary>
        const int TopXlabelNetworkNodeNodeAddress = 5;
        const int TopYlabelNetworkNodeNodeAddress = 5;
        const string NamelabelNetworkNodeNodeAddress = "アドレス";
        /// <summary>
        /// X2 formats each part as at least two uppercase hexadecimal digits. For example, 0 and 18
        /// give "アドレス 00-12".
        /// </summary>
        const string FormatlabelNetworkNodeNodeAddress = "アドレス {0:X2}-{1:X2}";

        const int TopXlabelNetworkNodeNodeMAC = 5;
        const int TopYlabelNetworkNodeNodeMAC = 20;
        const string NamelabelNetworkNodeNodeMAC = "MAC";
        const string FormatlabelNetworkNodeNodeMAC = "MAC {0}";

        const int TopXlabelNetworkNodeNodeName = 5;
        const int TopYlabelNetworkNodeNodeName = 35;
        const int SizeXtextBoxNetworkNodeNodeName = 75;
        const int SizeYtextBoxNetworkNodeNodeName = 15;
        const string NamelabelNetworkNodeNodeName = "名称";
        const string FormatlabelNetworkNodeNodeName = "名称 {0}";

        const int TopXlabelNetworkNodeNodeMethod = 5;
        const int TopYlabelNetworkNodeNodeMethod = 50;
        const int SizeXcomboBoxNetworkNodeNodeMethod = 75;
        const int SizeYcomboBoxNetworkNodeNodeMethod = 18;
        const string NamelabelNetworkNodeNodeMethod = "測定方法";
        const string FormatlabelNetworkNodeNodeMethod = "測定方法 {0}";

        const int TopXlabelNetworkNodeNodeHardware = 5;
        const int TopYlabelNetworkNodeNodeHardware = 65;
        const int SizeXcomboBoxNetworkNodeNodeHardware = 75;
        const int SizeYcomboBoxNetworkNodeNodeHardware = 18;
        const string NamelabelNetworkNodeNodeHardware = "子機形式";
        const string FormatlabelNetworkNodeNodeHardware = "測定方法 {0}";

        const int TopXlabelNetworkNodeNodeSensor0 = 5;
        const int TopYlabelNetworkNodeNodeSensor0 = 80;
        const int SizeXcomboBoxNetworkNodeNodeSensor = 75;
        const int SizeYcomboBoxNetworkNodeNodeSensor = 18;
        const string NamelabelNetworkNodeNodeSensor0 = "設定センサ１";
        const string FormatlabelNetworkNodeNodeSensor0 = "設定センサ１ {0}";

        const int TopXlabelNetworkNodeNodeSensor1 = 5;
        const int TopYlabelNetworkNodeNodeSensor1 = 95;
        const string NamelabelNetworkNodeNodeSensor1 = "設定センサ２";
        const string FormatlabelNetworkNodeNodeSensor1 = "設定センサ２ {0}";

        const int TopXlabelNetworkNodeNodeSensor2 = 5;
        const int TopYlabelNetworkNodeNodeSensor2 = 110;
        const string NamelabelNetworkNodeNodeSensor2 = "設定センサ３";
        const string FormatlabelNetworkNodeNodeSensor2 = "設定センサ３ {0}";

        const int TopXlabelNetworkNodeNodeMessage = 10;
        const int TopYlabelNetworkNodeNodeMessage = 20;

        const string NamelabelNetworkNodeNodeNotFound = "アドレス設定された子機がありません";
        /// <summary>
        /// Here only the second address byte is formatted and the first is fixed text "00". For
        /// example, 5 gives "00-05".
        /// </summary>
        const string NamelabelNetworkNodeNodeFound = "測定子機を発見　アドレス 00-{0:X2}";

        #endregion

        #endregion

    }
}
