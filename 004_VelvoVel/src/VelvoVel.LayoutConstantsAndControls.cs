/*
 * Holds the layout table of the analysis form as compile-time constants, followed by the private
 * control fields those constants describe. Each region pairs one panel with its origin
 * (TopX/TopY), size (SizeX/SizeY), font size, back-color name, fixed caption (Name…) and composite
 * format strings (Format…) for the labels and buttons inside it. Button grids are given as the
 * first button's origin, a button size and a step (Offset…), and the numbered button fields in the
 * second half match what each grid can hold. Nothing here creates or places a control; the
 * constants are private to VelvoVel and only its other members can read them.
 */
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;




namespace VelvoVel
{
    // ◇◇　PDAT-Model1専用　◇◇
    //-----------------------------------------------------------------
    //　Analysis画面構成などのModel化
    //  ⇒WelcomeForm　起動
    //-----------------------------------------------------------------
    //　Analysis画面構成のクラスで
    //　通常の画面構成のほか、Bitmap格納の為のフォーム画面構成
    //　ただし、格納フォーム画面の構成は、時期　大蔵　などと
    //　　Panelで切り替えにくいため、同名別クラス　とした
    //◇PDAT_Analysis1.csからの分割を可能するためのモジュール◇
    //☆Model化　する場合には、ほぼ削除対象
    //    （コントロール配置を変更して扱う場合は、構成不変形として再度配置変更モデル化する　ことも可能）
    //-----------------------------------------------------------------
    //--Welcome Messageへの移動（別クラスならWelcomeForm扱い　　　　→パネルの引き継ぎ

    public partial class VelvoVel : Form
    {

        const string BasicFontName = "ＭＳ\u3000明朝";
        const float BasicFontSize = 9f;
        //☆Model化　する場合には、削除対象
        const int SizeXBasicAnalysisWindow = 1286;
        /// <summary>
        /// The window is 1286 by 980 pixels. panelDiskDataContent uses the same pair, and the
        /// full-width bars and panels below reuse 1286 so they span the whole client width.
        /// </summary>
        const int SizeYBasicAnalysisWindow = 980;

        #region Main Window

        const float FontSizeMenuStripMain = 9.0f;
        const string AnalysisTitle = "製造データ自動転送無線ネットワーク  解析ソフトウエア";

        /// <summary>
        /// The menu strip is 1270 by 30, which is 16 pixels narrower than the 1286-pixel window.
        /// </summary>
        const int SizeXMenuStrip = 1270;
        const int SizeYMenuStrip = 30;
        const string NametoolStripMenuItemSearchByDate = "日付で検索";
        const string NametoolStripMenuItemAbnormalSearch = "異常値で検索";
        const string NametoolStripMenuItemRemoteSearch = "測定子機で検索";

        /// <summary>
        /// Colors here and below are stored as known-color names in strings rather than Color
        /// values, because a C# const can only hold a primitive or a string. A misspelt name is
        /// therefore not caught when the code compiles.
        /// </summary>
        const string BackColorMenuStrip = "LightGray";
        #endregion

        #region パネルAnalysis Welcome
        //パネルAnalysis
        const bool ShowItem = true;

        /// <summary>
        /// The welcome panel sits at (380,320) and is 400 by 400. The label and button positions in
        /// this region are small offsets, because a WinForms Location is measured from the parent
        /// control's corner.
        /// </summary>
        const int TopXpanelAnalysisWelcome = 380;
        const int TopYpanelAnalysisWelcome = 320;
        const int SizeXpanelAnalysisWelcome = 400;
        const int SizeYpanelAnalysisWelcome = 400;
        const float FontSizepanelAnalysisWelcome = 16f;
        const string BackColorpanelAnalysisWelcome = "PaleGreen";

        /// <summary>
        /// All three welcome buttons share this 150 by 70 size and a 14-point font.
        /// </summary>
        const int SizeXbuttonAnalysisWelcome = 150;
        const int SizeYbuttonAnalysisWelcome = 70;
        const float FontSizebuttonAnalysisWelcome = 14f;
        /// <summary>
        /// The title label sits at (40,20) and the prompt label at (70,70), both above the first
        /// button at Y 120.
        /// </summary>
        const int TopXlabelAnalysisTitle = 40;
        const int TopYlabelAnalysisTitle = 20;
        const float FontSizelabelAnalysisTitle = 20f;
        const string NamelabelAnalysisTitle = "PDAT1型分析ソフトウエア　V1.0";
        const int TopXlabelAnlysisWorkSelect = 70;
        const int TopYlabelAnlysisWorkSelect = 70;
        const string NamelabelAnlysisWorkSelect = "次のメニューから選択してください";

        /// <summary>
        /// The three welcome buttons share X 120 and step down by 80 (120, 200, 280). With a height
        /// of 70 this leaves 10-pixel gaps, and the last button ends at 350, inside the 400-pixel
        /// panel.
        /// </summary>
        const int TopXbuttonAnalysisDataByDate = 120;
        const int TopYbuttonAnalysisDataByDate = 120;
        const string NamebuttonAnalysisDataByDate = "日付で検索";
        const string BackColorbuttonAnalysisDataByDate = "White";

        const int TopXbuttonAnalysisDataByError = 120;
        const int TopYbuttonAnalysisDataByError = 200;
        const string NamebuttonAnalysisDataByError = "異常値で検索";
        const string BackColorbuttonAnalysisDataByError = "White";

        const int TopXbuttonAnalysisDataByRemote = 120;
        const int TopYbuttonAnalysisDataByRemote = 280;
        const string NamebuttonAnalysisDataByRemote = "測定子機で検索";
        const string BackColorbuttonAnalysisDataByRemote = "White";
        #endregion

        #region パネルdiskDataContent
        //パネルdiskDataContent
        const int TopXpanelDiskDataContent = 0;
        /// <summary>
        /// This panel starts at the window origin and has the full window size, so when shown it
        /// covers the whole client area.
        /// </summary>
        const int TopYpanelDiskDataContent = 0;
        const int SizeXpanelDiskDataContent = 1286;
        const int SizeYpanelDiskDataContent = 980;
        const float FontSizepanelDiskDataContent = 9f;

        /// <summary>
        /// This message is shown when no data is found.
        /// </summary>
        const string AnalysisDataContentNotFound = "データがありません";
        const string panelDiskDataContentNotFound = "データがあります";

        #endregion

        #region パネルSearchDate共通部分
        //パネルSearchDate
        const int TopXpanelSearchDate = 0;
        /// <summary>
        /// The date-search panel starts at Y 23 and keeps the full 1286 by 980 window size.
        /// </summary>
        const int TopYpanelSearchDate = 23;
        const int SizeXpanelSearchDate = 1286;
        const int SizeYpanelSearchDate = 980;
        const float FontSizepanelSearchDate = 8f;
        const string BackColorpanelSearchDate = "LightCyan";

        /// <summary>
        /// The bar holding the current drive, year, month, day and remote selections is 40 pixels
        /// high across the full width, at the top of the date-search panel.
        /// </summary>
        const int TopXpanelSearchedDate = 0;
        const int TopYpanelSearchedDate = 0;
        const int SizeXpanelSearchedDate = 1286;
        const int SizeYpanelSearchedDate = 40;
        const string BackColorpanelSearchedDate = "LightBlue";
        const float FontSizepanelSearchedDate = 10f;

        const int TopXlabelSearchDateTitle = 5;
        const int TopYlabelSearchDateTitle = 7;
        const float FontSizelabelSearchDateTitle = 9f;
        const string NamelabelSearchDateTitle = "日付データ検索";

        /// <summary>
        /// The bar items are placed left to right with little or no overlap. The drive label is at
        /// 100 and its combo runs 175–215. The year label is at 220 and its 60-wide combo runs
        /// 280–340. The month label starts at 340 and its combo runs 400–440. The day label is at
        /// 450 and its combo runs 515–555. The remote label is at 560 and its 150-wide combo runs
        /// 659–809.
        /// </summary>
        const int TopXlabelSearchedDrive = 100;
        const int TopYlabelSearchedDrive = 7;
        const string NamelabelSearchedDrive = "検索ドライブ名";
        /// <summary>
        /// Each Format…Searched… string takes one argument that is appended after the caption. For
        /// example, "D" gives "検索ドライブ名 D".
        /// </summary>
        const string FormatlabelSearchedDrive = "検索ドライブ名 {0}";

        const int TopXcomboBoxSearchedDrive = 175;
        const int TopYcomboBoxSearchedDrive = 5;
        const int SizeXcomboBoxSearchedDrive = 40;
        const int SizeYcomboBoxSearchedDrive = 20;

        const int TopXlabelSearchedYear = 220;
        const int TopYlabelSearchedYear = 7;
        const string NamelabelSearchedYear = "検索する年";
        const string FormatlabelSearchedYear = "検索する年： {0}";

        const int TopXcomboBoxSearchedYear = 280;
        const int TopYcomboBoxSearchedYear = 5;
        const int SizeXcomboBoxSearchedYear = 60;
        const int SizeYcomboBoxSearchedYear = 20;

        const int TopXlabelSearchedMonth = 340;
        const int TopYlabelSearchedMonth = 7;
        const string NamelabelSearchedMonth = "検索する月";
        const string FormatlabelSearchedMonth = "検索する月： {0}";

        const int TopXcomboBoxSearchedMonth = 400;
        const int TopYcomboBoxSearchedMonth = 5;
        const int SizeXcomboBoxSearchedMonth = 40;
        const int SizeYcomboBoxSearchedMonth = 20;

        const int TopXlabelSearchedDay = 450;
        const int TopYlabelSearchedDay = 7;
        const string NamelabelSearchedDay = " 検索する日";
        /// <summary>
        /// This caption and its format both start with an ASCII space, unlike the other captions in
        /// the bar.
        /// </summary>
        const string FormatlabelSearchedDay = " 検索する日： {0}";
        const int TopXcomboBoxSearchedDay = 515;
        const int TopYcomboBoxSearchedDay = 5;
        const int SizeXcomboBoxSearchedDay = 40;
        const int SizeYcomboBoxSearchedDay = 20;

        const int TopXlabelSearchedRemote = 560;
        const int TopYlabelSearchedRemote = 7;
        const string NamelabelSearchedRemote = "測定子機製造番号";
        const string FormatlabelSearchedRemote = "測定子機製造番号: {0}";

        /// <summary>
        /// The remote combo is 150 wide, far wider than the 40-wide date combos, because it holds a
        /// manufacturing number rather than a one- or two-digit value.
        /// </summary>
        const int TopXcomboBoxSearchedRemote = 659;
        const int TopYcomboBoxSearchedRemote = 5;
        const int SizeXcomboBoxSearchedRemote = 150;
        const int SizeYcomboBoxSearchedRemote = 20;
        #endregion

        #region パネルSearchDateDrive
        //パネルSearchDateDrive
        const int TopXpanelSearchDateDrive = 2;
        /// <summary>
        /// This panel holding up to six drive buttons is placed just below the 40-high bar and is
        /// 400 by 200.
        /// </summary>
        const int TopYpanelSearchDateDrive = 36;
        const int SizeXpanelSearchDateDrive = 400;
        const int SizeYpanelSearchDateDrive = 200;
        const string BackColorpanelSearchDateDrive = "MintCream";

        const int TopXlabelSearchDateDrive = 5;
        const int TopYlabelSearchDateDrive = 2;
        const string NamelabelSearchDateDrive = "検索ドライブの選択";

        const int TopXbuttonSearchDateDrive = 2;
        const int TopYbuttonSearchDateDrive = 20;
        /// <summary>
        /// Each drive button is 129 by 87, and the step is 131 by 89. The step is the size plus 2,
        /// so neighbouring buttons keep a 2-pixel gap. Three columns fit the width (2+2×131+129=393
        /// ≤ 400) and two rows fit the height (20+89+87=196 ≤ 200), giving six slots, one for each
        /// of buttonSearchDate00Drive to 05Drive.
        /// </summary>
        const int SizeXbuttonSearchDateDrive = 129;
        const int SizeYbuttonSearchDateDrive = 87;
        const int OffsetXbuttonSearchDateDrive = 131;
        const int OffsetYbuttonSearchDateDrive = 89;
        const string BackColorbuttonSearchDateDrive = "LightGray";

        /// <summary>
        /// This format takes two arguments, and neither is zero-padded. For example, 9 and 5 give
        /// "9時5分".
        /// </summary>
        const string FormatbuttonAssignedDate = "{0}時{1}分";
        /// <summary>
        /// This is the caption for a slot that has no value assigned.
        /// </summary>
        const string ButtonNotAssigned = "未設定";
        #endregion

        #region パネルSearchDateYear
        //パネルSearchDateYear
        const int TopXpanelSearchDateYear = 0;
        /// <summary>
        /// The year panel is 700 by 600 at Y 35 and holds twenty year buttons.
        /// </summary>
        const int TopYpanelSearchDateYear = 35;
        const int SizeXpanelSearchDateYear = 700;
        const int SizeYpanelSearchDateYear = 600;
        const float FontSizepanelSearchDateYear = 8f;
        const string BackColorpanelSearchDateYear = "Ivory";

        const int TopXlabelSearchDateYearTitle = 5;
        const int TopYlabelSearchDateYearTitle = 2;
        const float FontSizelabelSearchDateYearTitle = 9f;
        const string NamelabelSearchDateYearTitle = "年度の選択";

        const int TopXbuttonSearchDateYear = 5;
        const int TopYbuttonSearchDateYear = 30;
        /// <summary>
        /// Each year button is 136 by 139, with a step 2 pixels larger in each direction. Five
        /// columns fit (5+4×138+136=693 ≤ 700) and four rows fit (30+3×141+139=592 ≤ 600), giving
        /// the 20 slots of buttonSearchDate00Year to 19Year.
        /// </summary>
        const int SizeXbuttonSearchDateYear = 136;
        const int SizeYbuttonSearchDateYear = 139;
        const int OffsetXbuttonSearchDateYear = 138;
        const int OffsetYbuttonSearchDateYear = 141;
        const float FontSizebuttonSearchDateYear = 12f;
        /// <summary>
        /// The "{0}" format prints the argument's default text form with nothing added. The month,
        /// day and remote buttons use the same format.
        /// </summary>
        const string FormatbuttonSearchDateYear = "{0}";
        const string BackColorbuttonSearchDateYear = "Moccasin";
        #endregion

        #region パネルSearchDateMonth
        //パネルSearchDateMonth
        const int TopXpanelSearchDateMonth = 0;
        /// <summary>
        /// The month panel is 600 by 400 at Y 35, sized for twelve month buttons.
        /// </summary>
        const int TopYpanelSearchDateMonth = 35;
        const int SizeXpanelSearchDateMonth = 600;
        const int SizeYpanelSearchDateMonth = 400;
        const string BackColorpanelSearchDateMonth = "LawnGreen";

        const int TopXlabelSearchDateMonthTitle = 5;
        const int TopYlabelSearchDateMonthTitle = 10;
        const float FontSizelabelSearchDateMonthTitle = 9f;
        const string NamelabelSearchDateMonthTitle = "月度の選択";

        const int TopXbuttonSearchDateMonth = 5;
        const int TopYbuttonSearchDateMonth = 30;
        /// <summary>
        /// Each month button is 146 by 113, with a step only 1 pixel larger. Four columns fit
        /// (5+3×147+146=592 ≤ 600) and three rows fit (30+2×114+113=371 ≤ 400), which is exactly
        /// the twelve slots 00Month to 11Month.
        /// </summary>
        const int SizeXbuttonSearchDateMonth = 146;
        const int SizeYbuttonSearchDateMonth = 113;
        const int OffsetXbuttonSearchDateMonth = 147;
        const int OffsetYbuttonSearchDateMonth = 114;
        const float FontSizebuttonSearchDateMonth = 12f;
        const string FormatbuttonSearchDateMonth = "{0}";
        const string BackColorbuttonSearchDateMonth = "Beige";
        #endregion

        #region パネルSearchDateDay
        //パネルSearchDateDay
        const int TopXpanelSearchDateDay = 0;
        /// <summary>
        /// The day panel is wider than the month panel, at 1000 by 600, because it must hold 32 day
        /// buttons.
        /// </summary>
        const int TopYpanelSearchDateDay = 35;
        const int SizeXpanelSearchDateDay = 1000;
        const int SizeYpanelSearchDateDay = 600;
        const string BackColorpanelSearchDateDay = "AliceBlue";

        const int TopXlabelSearchDateDayTitle = 5;
        const int TopYlabelSearchDateDayTitle = 10;
        const float FontSizelabelSearchDateDayTitle = 9f;
        const string NamelabelSearchDateDayTitle = "測定日の候補";

        const int TopXbuttonSearchDateDay = 1;
        const int TopYbuttonSearchDateDay = 30;
        /// <summary>
        /// Each day button is 122 by 140, with a step of 124 by 142. Eight columns fit
        /// (1+7×124+122=991 ≤ 1000) and four rows fit (30+3×142+140=596 ≤ 600), giving 32 slots,
        /// one for each of buttonSearchDate00Day to 31Day.
        /// </summary>
        const int SizeXbuttonSearchDateDay = 122;
        const int SizeYbuttonSearchDateDay = 140;
        const int OffsetXbuttonSearchDateDay = 124;
        const int OffsetYbuttonSearchDateDay = 142;
        const float FontSizebuttonSearchDateDay = 12f;
        const string FormatbuttonSearchDateDay = "{0}";
        const string BackColorbuttonSearchDateDay = "PaleGreen";
        #endregion

        #region パネルSearchDateRemote 測定子機
        //パネルSearchDateRemote 測定子機
        const int TopXpanelSearchDateRemote = 0;
        /// <summary>
        /// The remote panel is 600 by 400 at Y 35, the same footprint as the month panel.
        /// </summary>
        const int TopYpanelSearchDateRemote = 35;
        const int SizeXpanelSearchDateRemote = 600;
        const int SizeYpanelSearchDateRemote = 400;
        const string BackColorpanelSearchDateRemote = "Wheat";

        const int TopXlabelSearchDateRemoteTitle = 5;
        const int TopYlabelSearchDateRemoteTitle = 9;
        const float FontSizelabelSearchDateRemoteTitle = 9f;
        const string NamelabelSearchDateRemoteTitle = "検索測定子機";

        /// <summary>
        /// The two-remote check box sits on the panel's title row at X 300, to the right of the
        /// title label at X 5.
        /// </summary>
        const int TopXcheckBoxShowTwoRemote = 300;
        const int TopYcheckBoxShowTwoRemote = 7;
        const string NamecheckBoxShowTwoRemote = "測定子機２台選択";

        /// <summary>
        /// The six-graph print panel sits at (400,20) and is 200 wide, so its right edge lands
        /// exactly on the remote panel's 600-pixel right edge.
        /// </summary>
        const int TopXpanelPrint6Graphs = 400;
        const int TopYpanelPrint6Graphs = 20;
        const int SizeXpanelPrint6Graphs = 200;
        const int SizeYpanelPrint6Graphs = 150;
        const string BackColorpanelPrint6Graphs = "LightGray";

        /// <summary>
        /// The six graph positions form two columns (X 10 and 410) and three rows (Y 150, 480 and
        /// 810). The rows are 330 apart.
        /// </summary>
        const int TopXGraph6TopLeft = 10;
        const int TopYGraph6TopLeft = 150;
        const int TopXGraph6MiddleLeft = 10;
        const int TopYGraph6MiddleLeft = 480;
        const int TopXGraph6BottomLeft = 10;
        const int TopYGraph6BottomLeft = 810;
        const int TopXGraph6TopRight = 410;
        const int TopYGraph6TopRight = 150;
        const int TopXGraph6MiddleRight = 410;
        const int TopYGraph6MiddleRight = 480;
        const int TopXGraph6BottomRight = 410;
        const int TopYGraph6BottomRight = 810;
        /// <summary>
        /// This offset of 25 by 240 is kept apart from the graph origins and applies to each
        /// graph's channel information block.
        /// </summary>
        const int OffsetX6GraphChannelInfo = 25;
        const int OffsetY6GraphChannelInfo = 240;

        /// <summary>
        /// The two radio buttons are stacked 40 pixels apart, at Y 20 and 60, inside the print
        /// panel. The print button below them spans Y 100–128 within the panel's 150 pixels.
        /// </summary>
        const int TopXradioButtonFirstRemote = 10;
        const int TopYradioButtonFirstRemote = 20;
        const int TopXradioButtonSecondRemote = 10;
        const int TopYradioButtonSecondRemote = 60;
        const float FontSizeButtonTwoRemote = 9f;

        const int TopXbuttonPrint6Graphs = 60;
        const int TopYbuttonPrint6Graphs = 100;
        const int SizeXbuttonPrint6Graphs = 80;
        const int SizeYbuttonPrint6Graphs = 28;
        const string NamebuttonPrint6Graphs = "６グラフ印刷";

        const int T = 1;


        const int TopXbuttonSearchDateRemote = 3;
        const int TopYbuttonSearchDateRemote = 30;
        /// <summary>
        /// Each remote button is 146 by 89, with a step 2 pixels larger. Four columns fit
        /// (3+3×148+146=593 ≤ 600) and four rows fit (30+3×91+89=392 ≤ 400), giving the sixteen
        /// slots 00Remote to 15Remote.
        /// </summary>
        const int SizeXbuttonSearchDateRemote = 146;
        const int SizeYbuttonSearchDateRemote = 89;
        const int OffsetXbuttonSearchDateRemote = 148;
        const int OffsetYbuttonSearchDateRemote = 91;
        const float FontSizebuttonSearchDateRemote = 10f;
        const string FormatbuttonSearchDateRemote = "{0}";
        const string BackColorbuttonSearchDateRemote = "Khaki";
        #endregion

        #region パネルSearchDate　Go＝Read　Data
        //パネルSearchDate　Go＝Read　Data
        const int TopXpanelbuttonSearchDateGo = 493;
        /// <summary>
        /// The reading-in-progress panel is yellow and placed at (493,430). No size is given for it
        /// here.
        /// </summary>
        const int TopYpanelbuttonSearchDateGo = 430;
        const float FontSizepanelbuttonSearchDateGo = 10f;
        const string BackColorpanelbuttonSearchDateGo = "Yellow";
        /// <summary>
        /// This is the message shown while data is being read.
        /// </summary>
        const string NamepanelbuttonSearchDateGoText = "読み込み中です。　暫くお待ちください";
        const int TopXpanelbuttonSearchDateGoText = 5;
        const int TopYpanelbuttonSearchDateGoText = 5;

        /// <summary>
        /// The Go buttons are 80 by 28, with a step of 82 by 30. Five of them side by side from X
        /// 850 would end at 850+4×82+80=1258, inside the 1286-pixel width.
        /// </summary>
        const int TopXbuttonSearchDateGo = 850;
        const int TopYbuttonSearchDateGo = 5;
        const int SizeXbuttonSearchDateGo = 80;
        const int SizeYbuttonSearchDateGo = 28;
        const int OffsetXbuttonSearchDateGo = 82;
        const int OffsetYbuttonSearchDateGo = 30;
        const string NamebuttonSearchDateGo = "";
        #endregion

        #region パネルRemoteGeneral
        //パネルRemoteGeneral
        const int TopXpanelRemoteGeneralInfo = 0;
        /// <summary>
        /// The first remote's information panel is 1286 by 100 at Y 35. Its labels sit on three
        /// rows, at Y 10, Y 35 and Y 65.
        /// </summary>
        const int TopYpanelRemoteGeneralInfo = 35;
        const int SizeXpanelRemoteGeneralInfo = 1286;
        const int SizeYpanelRemoteGeneralInfo = 100;
        const string BackColorpanelRemoteGeneralInfo = "LightGray";
        const float FontSizepanelRemoteGeneralInfo = 9f;

        const int TopXlabelRemoteGeneralTitle = 5;
        const int TopYlabelRemoteGeneralTitle = 6;
        const float FontSizelabelRemoteGeneralTitle = 10f;
        const string NamelabelRemoteGeneralTitle = "測定子機情報";

        const int TopXlabelRemoteGeneralNetworkAddress = 100;
        const int TopYlabelRemoteGeneralNetworkAddress = 10;
        const string NamelabelRemoteGeneralNetworkAddress = "子機アドレス";
        /// <summary>
        /// X2 prints each argument as uppercase hexadecimal with at least two digits. For example,
        /// 10 and 255 give "0A-FF". A value of 256 or more shows extra digits, so 300 prints as
        /// "12C".
        /// </summary>
        const string FormatlabelRemoteGeneralNetworkAddress = "子機アドレス : {0:X2}-{1:X2}";

        const int TopXlabelRemoteGeneralMacAddress = 220;
        const int TopYlabelRemoteGeneralMacAddress = 10;
        const string NamelabelRemoteGeneralMacAddress = "製造番号";
        const string FormatlabelRemoteGeneralMacAddress = "製造番号： {0}";

        const int TopXlabelRemoteGeneralRemoteName = 390;
        const int TopYlabelRemoteGeneralRemoteName = 10;
        const string NamelabelRemoteGeneralRemoteName = "測定子機名";
        const string FormatlabelRemoteGeneralRemoteName = "測定子機名： {0}";

        const int TopXlabelRemoteGeneralRemoteSite = 560;
        const int TopYlabelRemoteGeneralRemoteSite = 10;
        const string NamelabelRemoteGeneralRemoteSite = "子機設置場所";
        const string FormatlabelRemoteGeneralRemoteSite = "子機設置場所： {0}";

        const int TopXlabelRemoteGeneralLotNumber = 720;
        const int TopYlabelRemoteGeneralLotNumber = 10;
        const string NamelabelRemoteGeneralLotNumber = "ロット番号";
        const string FormatlabelRemoteGeneralLotNumber = "ロット番号： {0}";


        const int TopXlabelRemoteGeneralMethod = 880;
        const int TopYlabelRemoteGeneralMethod = 10;
        const string NamelabelRemoteGeneralMethod = "測定方法";
        const string FormatlabelRemoteGeneralMethod = "測定方法： {0}";

        const int TopXlabelRemoteGeneralProductName = 10;
        const int TopYlabelRemoteGeneralProductName = 35;
        const string NamelabelRemoteGeneralProductName = "製品名";
        const string FormatlabelRemoteGeneralProductName = "製品名： {0}";

        const int TopXlabelRemoteGeneralDataStatus = 180;
        const int TopYlabelRemoteGeneralDataStatus = 35;
        const string NamelabelRemoteGeneralDataStatus = "データ状況";
        const string FormatlabelRemoteGeneralDataStatus = "データ状況： {0}";

        const int TopXlabelRemoteGeneralSampling = 340;
        const int TopYlabelRemoteGeneralSampling = 35;
        const string NamelabelRemoteGeneralSampling = "測定間隔";
        /// <summary>
        /// This format needs two arguments, minutes then seconds. For example, 1 and 30 give "1 分
        /// 30 秒間隔". A composite format given fewer arguments than its highest placeholder throws a
        /// FormatException.
        /// </summary>
        const string FormatlabelRemoteGeneralSampling = "測定間隔： {0} 分 {1} 秒間隔";

        const int TopXlabelRemoteGeneralGPIO = 480;
        const int TopYlabelRemoteGeneralGPIO = 35;
        const string NamelabelRemoteGeneralGPIO = "GPIO値";
        const string FormatlabelRemoteGeneralGPIO = "GPIO値：　{0}";

        const int TopXlabelRemoteGeneralInternalTemp = 560;
        const int TopYlabelRemoteGeneralInternalTemp = 35;
        const string NamelabelRemoteGeneralInternalTemp = "内部温度";
        /// <summary>
        /// This format shows the argument's default text form, so a double is not rounded here,
        /// unlike the {0:0.0} statistics formats.
        /// </summary>
        const string FormatlabelRemoteGeneralInternalTemp = "内部温度： {0} 度C";

        const int TopXlabelRemoteGeneralLast_LQI = 680;
        const int TopYlabelRemoteGeneralLast_LQI = 35;
        const string NamelabelRemoteGeneralLast_LQI = "最終の信号強度";
        const string FormatlabelRemoteGeneralLast_LQI = "最終の信号強度： {0}";

        const int TopXlabelRemoteGeneralVoltage = 810;
        const int TopYlabelRemoteGeneralVoltage = 35;
        const string NamelabelRemoteGeneralVoltage = "電池電圧";
        const string FormatlabelRemoteGeneralVoltage = "電池電圧： {0}V";

        const int TopXlabelRemoteGeneralADCBatt = 920;
        const int TopYlabelRemoteGeneralADCBatt = 35;
        const string NamelabelRemoteGeneralADCBatt = "ADC電圧";
        const string FormatlabelRemoteGeneralADCBatt = "ADC電圧： {0}V";

        const int TopXlabelRemoteGeneralAssignedSensor = 10;
        const int TopYlabelRemoteGeneralAssignedSensor = 65;
        const string NamelabelRemoteGeneralAssignedSensor = "搭載センサー";
        /// <summary>
        /// This format needs three arguments, one for each channel. Passing fewer throws a
        /// FormatException.
        /// </summary>
        const string FormatlabelRemoteGeneralAssignedSensor = "搭載センサー 　　第１センサー: {0}    　　　第２センサー： {1}　　    　第３センサー： {2}";

        /// <summary>
        /// The report button spans X 1087–1177 and Y 8–48. The three graph print buttons sit on a
        /// second row at Y 51–91, below it and within the 100-pixel panel.
        /// </summary>
        const int TopXbuttonRemoteGeneralReportPrint = 1087;
        const int TopYbuttonRemoteGeneralReportPrint = 8;
        const int SizeXbuttonRemoteGeneralReportPrint = 90;
        const int SizeYbuttonRemoteGeneralReportPrint = 40;
        const string BackColorbuttonRemoteGeneralReportPrint = "Wheat";
        const string NamebuttonRemoteGeneralReportPrint = "報告書印刷";

        /// <summary>
        /// The graph print buttons step by 72, which is their 70-pixel width plus a 2-pixel gap.
        /// The last one ends at 1171+70=1241.
        /// </summary>
        const int TopXbuttonRemoteGeneralGraph0Print = 1027;
        const int TopXbuttonRemoteGeneralGraph1Print = 1099;
        const int TopXbuttonRemoteGeneralGraph2Print = 1171;

        const int TopYbuttonRemoteGeneralGraphPrint = 51;
        const int SizeXbuttonRemoteGeneralGraphPrint = 70;
        const int SizeYbuttonRemoteGeneralGraphPrint = 40;
        const string NamebuttonRemoteGeneralGraph0Print = "印刷 CH1";
        const string NamebuttonRemoteGeneralGraph1Print = "印刷 CH2";
        const string NamebuttonRemoteGeneralGraph2Print = "印刷 CH3";
        #endregion

        #region パネルGraphSensor０ から　パネルGraphSensor1　　　までの部分
        //パネルGraphSensor０ から　パネルGraphSensor1　　　までの部分
        const int SizeXpanelGraphSensor = 428;
        /// <summary>
        /// The three channel panels are each 428 wide at X 0, 428 and 856, so they sit edge to edge
        /// and cover 1284 of the 1286-pixel width.
        /// </summary>
        const int SizeYpanelGraphSensor = 850;
        const int TopXpanelGraphSensor0 = 0;
        const int TopXpanelGraphSensor1 = 428;
        const int TopXpanelGraphSensor2 = 856;
        const int TopYpanelGraphSensor = 130;
        const float FontSizepanelGraphSensor = 9f;

        const string BackColorpanelGraphSensor0 = "FloralWhite";
        const string BackColorpanelGraphSensor1 = "Ivory";
        const string BackColorpanelGraphSensor2 = "White";

        /// <summary>
        /// These are single-character markers for values above the limit, below the limit, zero
        /// returns and a lost remote.
        /// </summary>
        const string SimbolAboveLimit = "↑";
        const string SimbolBolowLimit = "↓";
        const string SimbolZeroReturn = "0";
        const string SimbolRemoteLost = "＠";
        #endregion

        #region パネルGraphSensor０　　　
        // パネルGraphSensor

        const int TopXlabelGraphSensorTitle = 10;
        /// <summary>
        /// Each channel panel reuses one title position and font. Only the title text differs
        /// between the three.
        /// </summary>
        const int TopYlabelGraphSensorTitle = 10;
        const float FontSizelabelGraphSensorTitle = 10f;
        const string NamelabelGraphSensor0Title = "第１チャンネル";
        const string NamelabelGraphSensor1Title = "第２チャンネル";
        const string NamelabelGraphSensor2Title = "第３チャンネル";
        /// <summary>
        /// This caption is used when no sensor is assigned to a channel.
        /// </summary>
        const string NameSensorNotAssigned = "このチャンネルは未設定です";

        /// <summary>
        /// The graph picture box spans X 70–418 and Y 50–400 inside its 428-wide channel panel.
        /// </summary>
        const int TopXGraphSensor = 70;
        const int TopYGraphSensor = 50;
        const int SizeXGraphSensor = 348;
        const int SizeYGraphSensor = 350;
        const string BackColorGraphSensor = "LightGray";

        // picturebox

        const string ColorGraphBoxHighLimit = "Red";
        /// <summary>
        /// This pair of colors marks the high and low limits. The print layout uses the same two
        /// names.
        /// </summary>
        const string ColorGraphBoxLowLimit = "Orange";

        // グラフの各箇所の説明

        const int TopXlabelGraphXmin = 72;
        /// <summary>
        /// The X-axis labels sit at Y 405, just under the graph's bottom edge at 400. The minimum
        /// label starts at the graph's left at 72 and the maximum label near its right at 318. Each
        /// format takes four arguments: month, day, hour and minute.
        /// </summary>
        const int TopYlabelGraphXmin = 405;
        const string FormatlabelGraphXMin = "{0}月{1}日{2}時{3}分";

        const int TopXlabelGraphXMax = 318;
        const int TopYlabelGraphXMax = 405;
        const string FormatlabelGraphXMax = "{0}月{1}日{2}時{3}分";

        /// <summary>
        /// The Y-axis labels sit at X 25, left of the graph's edge at 70. The maximum label is at Y
        /// 55 near the top (50), and the minimum label is at Y 390 near the bottom (400).
        /// </summary>
        const int TopXlabelGraphYMin = 25;
        const int TopYlabelGraphYMin = 390;
        const int TopXlabelGraphYMax = 25;
        const int TopYlabelGraphYMax = 55;


        /// <summary>
        /// The permitted maximum and minimum labels sit above the graph, at Y 30.
        /// </summary>
        const int TopXlabelGraphPermittedMax = 120;
        const int TopYlabelGraphPermittedMax = 30;
        const string NamelabelGraphPermittedMax = "許容最大値：　";

        const int TopXlabelGraphPermittedMin = 270;
        const int TopYlabelGraphPermittedMin = 30;
        const string NamelabelGraphPermittedMin = "許容最小値：　";

        // data area
        const int TopXrichTextGraphDataBox = 5;
        /// <summary>
        /// The data box spans X 5–245 and Y 490–780. It starts just below the sensor-condition
        /// panel, which ends at 435+50=485.
        /// </summary>
        const int TopYrichTextGraphDataBox = 490;
        const int SizeXrichTextGraphDataBox = 240;
        const int SizeYrichTextGraphDataBox = 290;
        const float FontSizerichTextGraphDataBox = 9f;            // 注記　記載　等のため
        const string BackColorrichTextGraphDataBox = "LightGray";
        const string ColorNodeGraph = "Black";        //データボックスの色は、「ColorNodeGraph（グラフの色）と同じ」とした

        #region   グラフENLARGE
        // button

        const string buttonGraphOnColor = "LightGreen";
        /// <summary>
        /// This pair gives the two states of a toggle button, with LightGreen for on and a
        /// transparent back color for off.
        /// </summary>
        const string buttonGraphOffColor = "Transparent";

        // picture
        const int TopXbuttonGraphOnePointMag = 2;
        /// <summary>
        /// Both magnify buttons are 66 wide at X 2, so they end at 68, just left of the graph at
        /// 70. They are stacked at Y 90 and Y 140.
        /// </summary>
        const int TopYbuttonGraphOnePointMag = 90;
        const int SizeXbuttonGraphOnePointMag = 66;
        const int SizeYbuttonGraphOnePointMag = 40;
        const float FontSizebuttonGraphOnePointMag = 9f;
        const string NamebuttonGraphOnePointMag = "１点拡大";
        /// <summary>
        /// This format takes one argument, the magnification factor. For example, 4 gives "倍率4倍".
        /// </summary>
        const string FormatbuttonGraphOnePointMag = "倍率{0}倍";

        const int TopXbuttonGraphTwoPointMag = 2;
        const int TopYbuttonGraphTwoPointMag = 140;
        const int SizeXbuttonGraphTwoPointMag = 66;
        const int SizeYbuttonGraphTwoPointMag = 40;
        const float FontSizebuttonGraphTwoPointMag = 9f;
        const string NamebuttonGraphTwoPointMag = "２点拡大";
        #endregion
        #endregion

        #region 　パネルSensorConditionpanelSenso　　　パネルSensorStatistics
        // パネルSensorConditionpanelSenso

        const int TopXpanelSensorCondition = 5;
        /// <summary>
        /// The sensor-condition panel is 400 by 50 at (5,435). It holds the kind and info labels on
        /// one row (X 5 and X 160, Y 5) and the location label on a second row at Y 25.
        /// </summary>
        const int TopYpanelSensorCondition = 435;
        const int SizeXpanelSensorCondition = 400;
        const int SizeYpanelSensorCondition = 50;
        const string BackColorpanelSensorCondition = "AliceBlue";
        const float FontSizepanelSensorCondition = 9f;

        const int TopXlabelSensorKind = 5;
        const int TopYlabelSensorKind = 5;
        const string NamelabelSensorKind = "センサー種";
        const string FormatlabelSensorKind = "センサー種： {0}";

        const int TopXlabelSensorInfo = 160;
        const int TopYlabelSensorInfo = 5;
        const string NamelabelSensorInfo = "センサー情報";
        const string FormatlabelSensorInfo = "センサー情報： {0}";

        const int TopXlabelSensorLocation = 5;
        const int TopYlabelSensorLocation = 25;
        const string NamelabelSensorLocation = "設置場所";
        const string FormatlabelSensorLocation = "設置場所: {0}";
        // パネルSensorStatistics

        // button

        const int TopXbuttonGraphAllData = 250;
        /// <summary>
        /// The three list buttons share X 250, to the right of the data box, which ends at 245.
        /// They run Y 490–530, 535–575 and 580–615, and the statistics panel follows at Y 625.
        /// </summary>
        const int TopYbuttonGraphAllData = 490;
        const int SizeXbuttonGraphAllData = 75;
        const int SizeYbuttonGraphAllData = 40;
        const string NamebuttonGraphAllData = "全データ表示";

        const int TopXbuttonGraphAbnormalList = 250;
        const int TopYbuttonGraphAbnormalList = 535;
        const int SizeXbuttonGraphAbnormalList = 75;
        const int SizeYbuttonGraphAbnormalList = 40;
        const float FontSizebuttonGraphAbnormalList = 9f;
        const string NamebuttonGraphAbnormalList = "異常値表示";

        const int TopXbuttonGraphNormalList = 250;
        const int TopYbuttonGraphNormalList = 580;
        const int SizeXbuttonGraphNormalList = 75;
        const int SizeYbuttonGraphNormalList = 35;
        const string NamebuttonGraphNormalList = "正常値表示";

        /// <summary>
        /// The statistics panel is 170 by 150 at X 250, so its right edge is at 420, inside the
        /// 428-wide channel panel.
        /// </summary>
        const int TopXpanelSensorStatistics = 250;
        const int TopYpanelSensorStatistics = 625;
        const int SizeXpanelSensorStatistics = 170;
        const int SizeYpanelSensorStatistics = 150;
        const float FontSizepanelSensorStatistics = 9f;
        const string BackColorpanelSensorStatistics = "LightPink";

        /// <summary>
        /// The five statistics labels step down by 25, at Y 5, 30, 55, 80 and 105, all within the
        /// panel's 150-pixel height.
        /// </summary>
        const int TopXlabelSensorTotal = 5;
        const int TopYlabelSensorTotal = 5;
        const string NamelabelSensorTotal = "統計母数";
        const string FormatlabelSensorTotal = "統計母数：　{0}個";

        const int TopXlabelSensorRecordedMax = 5;
        const int TopYlabelSensorRecordedMax = 30;

        const string NamelabelSensorRecordedMax = "最大値";
        /// <summary>
        /// The 0.0 custom format always shows one decimal place. For example, 12.34 prints as
        /// "12.3" and 7 prints as "7.0".
        /// </summary>
        const string FormatlabelSensorRecordedMax = "最大値：　{0:0.0}";

        const int TopXlabelSensorRecordedMin = 5;
        const int TopYlabelSensorRecordedMin = 55;
        const string NamelabelSensorRecordedMin = "最小値";
        const string FormatlabelSensorRecordedMin = "最小値：　{0:0.0}";

        const int TopXlabelSensorAverage = 5;
        const int TopYlabelSensorAverage = 80;
        const string NamelabelSensorAverage = "平均値";
        const string FormatlabelSensorAverage = "平均値：　{0:0.0}";

        const int TopXlabelSensorSigma = 5;
        const int TopYlabelSensorSigma = 105;
        const string NamelabelSensorSigma = "標準偏差";
        /// <summary>
        /// Sigma is shown to one decimal place as well, e.g. 4.574 shows as 4.6.
        /// </summary>
        const string FormatlabelSensorSigma = "標準偏差：　{0:0.0}";
        #endregion

        #region DatePanel:異常値
        //◇DatePanel:異常値
        const int TopXpanelSearchDateAbnormalRange = 0;
        /// <summary>
        /// The abnormal-search range bar is 40 pixels high at Y 32, so it ends at Y 72, where the
        /// abnormal results panel begins.
        /// </summary>
        const int TopYpanelSearchDateAbnormalRange = 32;
        const int SizeXpanelSearchDateAbnormalRange = 1286;
        const int SizeYpanelSearchDateAbnormalRange = 40;
        const float FontSizepanelSearchDateAbnormalRange = 11f;
        const string BackColorpanelSearchDateAbnormalRange = "Ivory";

        const int TopXlabelSearchDateAbnormalDrive = 5;
        const int TopYlabelSearchDateAbnormalDrive = 10;
        const float FontSizelabelSearchDateAbnormalDrive = 9f;
        const string NamelabelSearchDateAbnormalDrive = "検索ドライブ";
        const string FormatlabelSearchDateAbnormalDrive = "検索ドライブ：　{0}";

        const int TopXcomboBoxAbnormalDriveSelect = 65;
        const int TopYcomboBoxAbnormalDriveSelect = 8;
        const int SizeXcomboBoxAbnormalDriveSelect = 40;
        const int SizeYcomboBoxAbnormalDriveSelect = 25;

        const int TopXlabelSearchDateAbnormalStart = 100;
        const int TopYlabelSearchDateAbnormalStart = 7;
        const string NamelabelSearchDateAbnormalStart = "異常値検索開始日";
        /// <summary>
        /// The start and end formats each take three arguments: year, month and day.
        /// </summary>
        const string FormatlabelSearchDateAbnormalStart = "異常値検索開始日：　{0}年{1}月{2}日";

        const int TopXlabelSearchDateAbnormalEnd = 330;
        const int TopYlabelSearchDateAbnormalEnd = 7;
        const string NamelabelSearchDateAbnormalEnd = "異常値検索終了日";
        const string FormatlabelSearchDateAbnormalEnd = "異常値検索終了日：　{0}年{1}月{2}日";

        /// <summary>
        /// The two date pickers are 120 wide. The start picker spans X 210–330, ending where the
        /// end label begins. The end picker spans X 440–560, ending where the kind label begins.
        /// </summary>
        const int TopXDateTimeAbnormalStart = 210;
        const int TopYDateTimeAbnormalStart = 7;
        const int SizeXDateTimeAbnormal = 120;
        const int SizeYDateTimeAbnormal = 150;

        const int TopXDateTimeAbnormalEnd = 440;
        const int TopYDateTimeAbnormalEnd = 7;

        const int TopXlabelSearchDateAbnormalKind = 560;
        const int TopYlabelSearchDateAbnormalKind = 10;
        const float FontSizelabelSearchDateAbnormalKind = 9f;
        const string NamelabelSearchDateAbnormalKind = "異常値で種類";
        const string FormatlabelSearchDateAbnormalKind = "異常値で種類：　{0}";

        /// <summary>
        /// The kind combo spans X 630–720, and the search button follows at 730–805.
        /// </summary>
        const int TopXcomboBoxAbnormalKindSelect = 630;
        const int TopYcomboBoxAbnormalKindSelect = 6;
        const int SizeXcomboBoxAbnormalKindSelect = 90;
        const int SizeYcomboBoxAbnormalKindSelect = 25;

        const int TopXbuttonSearchDateAbnormalGo = 730;
        const int TopYbuttonSearchDateAbnormalGo = 2;
        const int SizeXbuttonSearchDateAbnormalGo = 75;
        const int SizeYbuttonSearchDateAbnormalGo = 35;
        const string NamebuttonSearchDateAbnormalGo = "検索開始";

        /// <summary>
        /// The Up and Down buttons share one 70 by 30 size and one font. They span X 840–910 and X
        /// 920–990.
        /// </summary>
        const int TopXbuttonSearchDateAbnormalUp = 840;
        const int TopYbuttonSearchDateAbnormalUp = 5;
        const int SizeXbuttonSearchDateAbnormalUpDown = 70;
        const int SizeYbuttonSearchDateAbnormalUpDown = 30;
        const string NamebuttonSearchDateAbnormalUp = "↑";
        const float FontSizebuttonSearchDateAbnormalUpDown = 9.0f;

        const int TopXbuttonSearchDateAbnormalDown = 920;
        const int TopYbuttonSearchDateAbnormalDown = 5;
        const string NamebuttonSearchDateAbnormalDown = "↓";

        #endregion

        #region パネルSearchDateAbnormal
        //◇パネルSearchDateAbnormal
        const int TopXpanelSearchDateAbnormal = 0;
        /// <summary>
        /// The abnormal results panel starts at Y 72, directly under the range bar, and is 1286
        /// wide.
        /// </summary>
        const int TopYpanelSearchDateAbnormal = 72;
        const int SizeXpanelSearchDateAbnormal = 1286;
        const int SizeYpanelSearchDateAbnormal = 920;
        const string BackColorpanelSearchDateAbnormal = "Beige";

        const int TopXbuttonSearchDateAbnormal = 5;
        const int TopYbuttonSearchDateAbnormal = 5;
        /// <summary>
        /// Each result button is 249 by 103, with a step of 252 by 106. Five columns fit
        /// (5+4×252+249=1262 ≤ 1286) and eight rows fit (5+7×106+103=850), which gives the 40 slots
        /// 00Abnormal to 39Abnormal.
        /// </summary>
        const int SizeXbuttonSearchDateAbnormal = 249;
        const int SizeYbuttonSearchDateAbnormal = 103;
        const int OffsetXbuttonSearchDateAbnormal = 252;
        const int OffsetYbuttonSearchDateAbnormal = 106;
        const float FontSizebuttonSearchDateAbnormal = 8f;
        /// <summary>
        /// This format needs four arguments. The \n breaks the caption into two lines: year, month
        /// and day on the first line, and the remote number on the second.
        /// </summary>
        const string FormatbuttonSearchDateAbnormal = "{0}年{1}月{2}日\n子機番号： {3}";

        #endregion

        #region DatePanAnormal:異常値毎日検索
        //DatePanAnormal:異常値毎日検索
        const int TopXbuttonSearchAbnormalGobyday = 820;
        const int TopYbuttonSearchAbnormalGobyday = 2;
        const int SizeXbuttonSearchAbnormalGobyday = 75;
        const int SizeYbuttonSearchAbnormalGobyday = 35;
        const string NamebuttonSearchAbnormalGobyday = "日付毎";

        /// <summary>
        /// The day-by-day panel is 1000 by 360 at (50,75). It keeps the candidate-day controls at
        /// its left and the remote buttons from X 170 onward.
        /// </summary>
        const int TopXpanelSearchAnbormalGobyday = 50;
        const int TopYpanelSearchAnbormalGobyday = 75;
        const int SizeXpanelSearchAnbormalGobyday = 1000;
        const int SizeYpanelSearchAnbormalGobyday = 360;
        const string BackColorpanelSearchAnbormalGobyday = "LightGray";

        const int TopXlabelSearchAbnormalGobyday = 10;
        const int TopYlabelSearchAbnormalGobyday = 10;
        const string NamelabelSearchAbnormalGobyday = "候補日選択(押すと次候補)";

        const int TopXbuttonSearchAbnormalFoundDay = 10;
        const int TopYbuttonSearchAbnormalFoundDay = 40;
        const int SizeXbuttonSearchAbnormalFoundDay = 155;
        const int SizeYbuttonSearchAbnormalFoundDay = 80;
        const string NamebuttonSearchAbnormalFoundDay = "候補日";
        /// <summary>
        /// This format takes one argument, which is appended after "候補日".
        /// </summary>
        const string FormatbuttonSearchAbnormalFoundDay = "候補日 {0}";

        /// <summary>
        /// The back button spans X 10–80 and the stop button X 85–165, both on the row at Y 130.
        /// The check box is placed below them at Y 180.
        /// </summary>
        const int TopXbuttonSearchAbnormalGoBackOne = 10;
        const int TopYbuttonSearchAbnormalGoBackOne = 130;
        const int SizeXbuttonSearchAbnormalGoBackOne = 70;
        const int SizeYbuttonSearchAbnormalGoBackOne = 40;
        const string NamebuttonSearchAbnormalGoBackOne = "前へ戻る";

        const int TopXbuttonSearchAbnormalStopday = 85;
        const int TopYbuttonSearchAbnormalStopday = 130;
        const int SizeXbuttonSearchAbnormalStopday = 80;
        const int SizeYbuttonSearchAbnormalStopday = 40;
        const string NamebuttonSearchAbnormalStopday = "検索中止";


        const int TopXcheckBoxSearchAbnormalTwoRemote = 10;
        const int TopYcheckBoxSearchAbnormalTwoRemote = 180;
        const float FontSizecheckBoxSearchAbnormalTwoRemote = 10f;
        const string NamecheckBoxSearchAbnormalTwoRemote = "測定子機２台選択";

        const int TopXbuttonSearchAbnormalDayRemote = 170;
        const int TopYbuttonSearchAbnormalDayRemote = 10;
        /// <summary>
        /// Each remote button is 200 by 80, with a step 5 pixels larger. Four columns fit from X
        /// 170 (170+3×205+200=985 ≤ 1000) and four rows fit (10+3×85+80=345 ≤ 360), giving the
        /// sixteen slots buttonSearchAbnormalDayRemote00 to 15.
        /// </summary>
        const int SizeXbuttonSearchAbnormalDayRemote = 200;
        const int SizeYbuttonSearchAbnormalDayRemote = 80;
        const int OffsetXbuttonSearchAbnormalDayRemote = 205;
        const int OffsetYbuttonSearchAbnormalDayRemote = 85;
        /// <summary>
        /// This format needs three arguments, one per line: the remote name, the manufacturing
        /// number and the occurrence count.
        /// </summary>
        const string FormatbuttonSearchAbnormalDayRemote = "測定子機名：{0}\n製造番号：{1}\n発生回数：{2}回";
        const string NamebuttonSearchDateAbnormal = "未設定";
        #endregion

        #region コントロール

        /// <summary>
        /// The control fields below are declared without initializers, so each one stays null until
        /// other members of the class create and assign it.
        /// </summary>
        private Panel panelDiskDataContent;
        private ToolTip toolTipMain;

        // パネルSearchDate
        private Panel panelSearchDate;
        private Panel panelSearchedDate;
        private Label labelSearchDateTitle;
        private Label labelSearchedDrive;
        private ComboBox comboBoxSearchedDrive;
        private Label labelSearchedYear;
        private ComboBox comboBoxSearchedYear;
        private Label labelSearchedMonth;
        private ComboBox comboBoxSearchedMonth;
        private Label labelSearchedDay;
        private ComboBox comboBoxSearchedDay;
        private Label labelSearchedRemote;
        private ComboBox comboBoxSearchedRemote;

        // パネルSearchDateDrive
        private Panel panelSearchDateDrive;
        private Label labelSearchDateDrive;
        /// <summary>
        /// The numbered button fields are one per grid slot. The count of each group matches the
        /// capacity worked out above from its panel size, button size and step.
        /// </summary>
        private Button buttonSearchDate00Drive;
        private Button buttonSearchDate01Drive;
        private Button buttonSearchDate02Drive;
        private Button buttonSearchDate03Drive;
        private Button buttonSearchDate04Drive;
        private Button buttonSearchDate05Drive;

        // パネルSearchDateYear
        private Panel panelSearchDateYear;
        private Label labelSearchDateYearTitle;
        /// <summary>
        /// There are twenty year slots, 00 to 19, matching the five-by-four grid.
        /// </summary>
        private Button buttonSearchDate00Year;
        private Button buttonSearchDate01Year;
        private Button buttonSearchDate02Year;
        private Button buttonSearchDate03Year;
        private Button buttonSearchDate04Year;
        private Button buttonSearchDate05Year;
        private Button buttonSearchDate06Year;
        private Button buttonSearchDate07Year;
        private Button buttonSearchDate08Year;
        private Button buttonSearchDate09Year;
        private Button buttonSearchDate10Year;
        private Button buttonSearchDate11Year;
        private Button buttonSearchDate12Year;
        private Button buttonSearchDate13Year;
        private Button buttonSearchDate14Year;
        private Button buttonSearchDate15Year;
        private Button buttonSearchDate16Year;
        private Button buttonSearchDate17Year;
        private Button buttonSearchDate18Year;
        private Button buttonSearchDate19Year;

        // パネルSearchDateMonth
        private Panel panelSearchDateMonth;
        private Label labelSearchDateMonthTitle;
        /// <summary>
        /// There are twelve month slots, 00 to 11, matching the four-by-three grid.
        /// </summary>
        private Button buttonSearchDate00Month;
        private Button buttonSearchDate01Month;
        private Button buttonSearchDate02Month;
        private Button buttonSearchDate03Month;
        private Button buttonSearchDate04Month;
        private Button buttonSearchDate05Month;
        private Button buttonSearchDate06Month;
        private Button buttonSearchDate07Month;
        private Button buttonSearchDate08Month;
        private Button buttonSearchDate09Month;
        private Button buttonSearchDate10Month;
        private Button buttonSearchDate11Month;

        // パネルSearchDateDay
        private Panel panelSearchDateDay;
        private Label labelSearchDateDayTitle;
        /// <summary>
        /// There are 32 day slots, 00 to 31, matching the eight-by-four grid.
        /// </summary>
        private Button buttonSearchDate00Day;
        private Button buttonSearchDate01Day;
        private Button buttonSearchDate02Day;
        private Button buttonSearchDate03Day;
        private Button buttonSearchDate04Day;
        private Button buttonSearchDate05Day;
        private Button buttonSearchDate06Day;
        private Button buttonSearchDate07Day;
        private Button buttonSearchDate08Day;
        private Button buttonSearchDate09Day;
        private Button buttonSearchDate10Day;
        private Button buttonSearchDate11Day;
        private Button buttonSearchDate12Day;
        private Button buttonSearchDate13Day;
        private Button buttonSearchDate14Day;
        private Button buttonSearchDate15Day;
        private Button buttonSearchDate16Day;
        private Button buttonSearchDate17Day;
        private Button buttonSearchDate18Day;
        private Button buttonSearchDate19Day;
        private Button buttonSearchDate20Day;
        private Button buttonSearchDate21Day;
        private Button buttonSearchDate22Day;
        private Button buttonSearchDate23Day;
        private Button buttonSearchDate24Day;
        private Button buttonSearchDate25Day;
        private Button buttonSearchDate26Day;
        private Button buttonSearchDate27Day;
        private Button buttonSearchDate28Day;
        private Button buttonSearchDate29Day;
        private Button buttonSearchDate30Day;
        private Button buttonSearchDate31Day;

        // パネルSearchDateRemote 測定子機
        private Panel panelSearchDateRemote;
        private Label labelSearchDateRemoteTitle;
        private CheckBox checkBoxShowTwoRemote;
        /// <summary>
        /// There are sixteen remote slots, 00 to 15, matching the four-by-four grid.
        /// </summary>
        private Button buttonSearchDate00Remote;
        private Button buttonSearchDate01Remote;
        private Button buttonSearchDate02Remote;
        private Button buttonSearchDate03Remote;
        private Button buttonSearchDate04Remote;
        private Button buttonSearchDate05Remote;
        private Button buttonSearchDate06Remote;
        private Button buttonSearchDate07Remote;
        private Button buttonSearchDate08Remote;
        private Button buttonSearchDate09Remote;
        private Button buttonSearchDate10Remote;
        private Button buttonSearchDate11Remote;
        private Button buttonSearchDate12Remote;
        private Button buttonSearchDate13Remote;
        private Button buttonSearchDate14Remote;
        private Button buttonSearchDate15Remote;

        // パネルSearchDate　Go＝Read　Data
        private Panel panelbuttonSearchDateGo;
        /// <summary>
        /// There are five Go buttons, 00 to 04, which fit the single row measured at the Go
        /// constants.
        /// </summary>
        private Button buttonSearchDate00Go;
        private Button buttonSearchDate01Go;
        private Button buttonSearchDate02Go;
        private Button buttonSearchDate03Go;
        private Button buttonSearchDate04Go;

        // パネルRemoteGeneral
        private Panel panelRemoteGeneralInfo;
        /// <summary>
        /// The first remote's information labels. Each is sized by the matching RemoteGeneral
        /// constants above.
        /// </summary>
        private Label labelRemoteGeneralTitle;
        private Label labelRemoteGeneralNetworkAddress;
        private Label labelRemoteGeneralMacAddress;
        private Label labelRemoteGeneralRemoteName;
        private Label labelRemoteGeneralRemoteSite;
        private Label labelRemoteGeneralLotNumber;
        private Label labelRemoteGeneralMethod;
        private Label labelRemoteGeneralProductName;
        private Label labelRemoteGeneralDataStatus;
        private Label labelRemoteGeneralSampling;
        private Label labelRemoteGeneralGPIO;
        private Label labelRemoteGeneralInternalTemp;
        private Label labelRemoteGeneralLast_LQI;
        private Label labelRemoteGeneralVoltage;
        private Label labelRemoteGeneralADCBatt;
        private Label labelRemoteGeneralAssignedSensor;
        private Button buttonRemoteGeneralReportPrint;
        private Button buttonRemoteGeneralGraph0Print;
        private Button buttonRemoteGeneralGraph1Print;
        private Button buttonRemoteGeneralGraph2Print;

        // パネルGraphSensor0
        private Panel panelGraphSensor0;
        /// <summary>
        /// The controls for channel 0 are repeated for channels 1 and 2 with only the digit
        /// changed. All three sets share the same position constants, and only the panel X and the
        /// back color differ.
        /// </summary>
        private Label labelGraphSensor0Title;
        private PictureBox GraphSensor0;
        private Label labelGraph0Xmin;
        private Label labelGraph0XMax;
        private Label labelGraph0YMin;
        private Label labelGraph0YMax;
        private Label labelGraph0PermittedMax;
        private Label labelGraph0PermittedMin;
        private RichTextBox richTextGraph0DataBox;
        private Button buttonGraph0OnePointMag;
        private Button buttonGraph0TwoPointMag;
        private Panel panelSensorCondition0;
        private Label labelSensorKind0;
        private Label labelSensorInfo0;
        private Label labelSensorLocation0;
        private Panel panelSensorStatistics0;
        private Label labelSensorTotal0;
        private Label labelSensorRecordedMax0;
        private Label labelSensorRecordedMin0;
        private Label labelSensorAverage0;
        private Label labelSensorSigma0;
        private Button buttonGraph0AllData;
        private Button buttonGraph0AbnormalList;
        private Button buttonGraph0NormalList;

        // パネルGraphSensor1
        private Panel panelGraphSensor1;
        private Label labelGraphSensor1Title;
        private PictureBox GraphSensor1;
        private Label labelGraph1Xmin;
        private Label labelGraph1XMax;
        private Label labelGraph1YMin;
        private Label labelGraph1YMax;
        private Label labelGraph1PermittedMax;
        private Label labelGraph1PermittedMin;
        private RichTextBox richTextGraph1DataBox;
        private Button buttonGraph1OnePointMag;
        private Button buttonGraph1TwoPointMag;
        private Panel panelSensorCondition1;
        private Label labelSensorKind1;
        private Label labelSensorInfo1;
        private Label labelSensorLocation1;
        private Panel panelSensorStatistics1;
        private Label labelSensorTotal1;
        private Label labelSensorRecordedMax1;
        private Label labelSensorRecordedMin1;
        private Label labelSensorAverage1;
        private Label labelSensorSigma1;
        private Button buttonGraph1AllData;
        private Button buttonGraph1AbnormalList;
        private Button buttonGraph1NormalList;

        // パネルGraphSensor2
        private Panel panelGraphSensor2;
        private Label labelGraphSensor2Title;
        private PictureBox GraphSensor2;
        private Label labelGraph2Xmin;
        private Label labelGraph2XMax;
        private Label labelGraph2YMin;
        private Label labelGraph2YMax;
        private Label labelGraph2PermittedMax;
        private Label labelGraph2PermittedMin;
        private RichTextBox richTextGraph2DataBox;
        private Button buttonGraph2OnePointMag;
        private Button buttonGraph2TwoPointMag;
        private Panel panelSensorCondition2;
        private Label labelSensorKind2;
        private Label labelSensorInfo2;
        private Label labelSensorLocation2;
        private Panel panelSensorStatistics2;
        private Label labelSensorTotal2;
        private Label labelSensorRecordedMax2;
        private Label labelSensorRecordedMin2;
        private Label labelSensorAverage2;
        private Label labelSensorSigma2;
        private Button buttonGraph2AllData;
        private Button buttonGraph2AbnormalList;
        private Button buttonGraph2NormalList;

        // ６グラフ印刷
        private Panel panelPrint6Graphs;
        private RadioButton radioButtonFirstRemote;
        private RadioButton radioButtonSecondRemote;
        private Button buttonPrint6Graphs;

        /// <summary>
        /// This image is only declared here and is null until assigned.
        /// </summary>
        private Image WaitImage;
        /// <summary>
        /// This container field follows the usual WinForms form pattern and is null until it is
        /// assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// These three fields are plain instance state. As fields they start as false and 0, and
        /// nothing in this file sets them.
        /// </summary>
        private bool panelMoving;
        private int HoldPosX;
        private int HoldPosY;

        // Main Window
        private MenuStrip menuStripPDAT_A1Main;
        /// <summary>
        /// The three menu items take their captions from the NametoolStripMenuItem… constants at
        /// the top.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemSearchByDate;
        private ToolStripMenuItem toolStripMenuItemAbnormalSearch;
        private ToolStripMenuItem toolStripMenuItemRemoteSearch;

        // パネルRemoteGeneral1 （２台目の測定子機）
        private Panel panelRemoteGeneral1Info;
        /// <summary>
        /// The second remote's information labels mirror the first remote's labels one for one. No
        /// separate layout constants exist for them, only the shared RemoteGeneral ones.
        /// </summary>
        private Label labelRemoteGeneral1Title;
        private Label labelRemoteGeneral1NetworkAddress;
        private Label labelRemoteGeneral1MacAddress;
        private Label labelRemoteGeneral1RemoteName;
        private Label labelRemoteGeneral1RemoteSite;
        private Label labelRemoteGeneral1LotNumber;
        private Label labelRemoteGeneral1Method;
        private Label labelRemoteGeneral1ProductName;
        private Label labelRemoteGeneral1DataStatus;
        private Label labelRemoteGeneral1Sampling;
        private Label labelRemoteGeneral1GPIO;
        private Label labelRemoteGeneral1InternalTemp;
        private Label labelRemoteGeneral1Last_LQI;
        private Label labelRemoteGeneral1Voltage;
        private Label labelRemoteGeneral1ADCBatt;
        private Label labelRemoteGeneral1AssignedSensor;
        private Button buttonRemoteGeneral1ReportPrint;
        private Button buttonRemoteGeneral1Graph0Print;
        private Button buttonRemoteGeneral1Graph1Print;
        private Button buttonRemoteGeneral1Graph2Print;

        // パネルGraphSensor10
        private Panel panelGraphSensor10;
        /// <summary>
        /// Channel panels 10, 11 and 12 repeat the channel 0–2 control set for the second remote
        /// and have no layout constants of their own.
        /// </summary>
        private Label labelGraphSensor10Title;
        private PictureBox GraphSensor10;
        private Label labelGraph10Xmin;
        private Label labelGraph10XMax;
        private Label labelGraph10YMin;
        private Label labelGraph10YMax;
        private Label labelGraph10PermittedMax;
        private Label labelGraph10PermittedMin;
        private RichTextBox richTextGraph10DataBox;
        private Button buttonGraph10OnePointMag;
        private Button buttonGraph10TwoPointMag;
        private Panel panelSensorCondition10;
        private Label labelSensorKind10;
        private Label labelSensorInfo10;
        private Label labelSensorLocation10;
        private Panel panelSensorStatistics10;
        private Label labelSensorTotal10;
        private Label labelSensorRecordedMax10;
        private Label labelSensorRecordedMin10;
        private Label labelSensorAverage10;
        private Label labelSensorSigma10;
        private Button buttonGraph10AllData;
        private Button buttonGraph10AbnormalList;
        private Button buttonGraph10NormalList;

        // パネルGraphSensor11
        private Panel panelGraphSensor11;
        private Label labelGraphSensor11Title;
        private PictureBox GraphSensor11;
        private Label labelGraph11Xmin;
        private Label labelGraph11XMax;
        private Label labelGraph11YMin;
        private Label labelGraph11YMax;
        private Label labelGraph11PermittedMax;
        private Label labelGraph11PermittedMin;
        private RichTextBox richTextGraph11DataBox;
        private Button buttonGraph11OnePointMag;
        private Button buttonGraph11TwoPointMag;
        private Panel panelSensorCondition11;
        private Label labelSensorKind11;
        private Label labelSensorInfo11;
        private Label labelSensorLocation11;
        private Panel panelSensorStatistics11;
        private Label labelSensorTotal11;
        private Label labelSensorRecordedMax11;
        private Label labelSensorRecordedMin11;
        private Label labelSensorAverage11;
        private Label labelSensorSigma11;
        private Button buttonGraph11AllData;
        private Button buttonGraph11AbnormalList;
        private Button buttonGraph11NormalList;

        // パネルGraphSensor12
        private Panel panelGraphSensor12;
        private Label labelGraphSensor12Title;
        private PictureBox GraphSensor12;
        private Label labelGraph12Xmin;
        private Label labelGraph12XMax;
        private Label labelGraph12YMin;
        private Label labelGraph12YMax;
        private Label labelGraph12PermittedMax;
        private Label labelGraph12PermittedMin;
        private RichTextBox richTextGraph12DataBox;
        private Button buttonGraph12OnePointMag;
        private Button buttonGraph12TwoPointMag;
        private Panel panelSensorCondition12;
        private Label labelSensorKind12;
        private Label labelSensorInfo12;
        private Label labelSensorLocation12;
        private Panel panelSensorStatistics12;
        private Label labelSensorTotal12;
        private Label labelSensorRecordedMax12;
        private Label labelSensorRecordedMin12;
        private Label labelSensorAverage12;
        private Label labelSensorSigma12;
        private Button buttonGraph12AllData;
        private Button buttonGraph12AbnormalList;
        private Button buttonGraph12NormalList;

        // 報告書
        private Panel panelMainAllOnePeport;
        /// <summary>
        /// There are five report panels, numbered 0 to 4, under one main report panel.
        /// </summary>
        private Panel panelAllOneReportRemote0;
        private Panel panelAllOneReportRemote1;
        private Panel panelAllOneReportRemote2;
        private Panel panelAllOneReportRemote3;
        private Panel panelAllOneReportRemote4;

        // 印刷
        private PrintDialog PDATDialog;
        /// <summary>
        /// There are two print dialog and print document pairs, one for the general document and
        /// one for graphs.
        /// </summary>
        private PrintDialog GraphDialog;
        private PrintDocument docToPrint;
        private PrintDocument graphToPrint;

        // パネルAnalysis Welcome
        private Panel panelAnalysisWelcome;
        /// <summary>
        /// The welcome-screen controls are positioned by the welcome-panel constants.
        /// </summary>
        private Label labelAnalysisTitle;
        private Label labelAnlysisWorkSelect;
        private Button buttonAnalysisDataByDate;
        private Button buttonAnalysisDataByError;
        private Button buttonAnalysisDataByRemote;

        // DatePanel:異常値
        private Panel panelSearchDateAbnormalRange;
        /// <summary>
        /// The range bar's labels, pickers and buttons are positioned by the DatePanel constants
        /// above.
        /// </summary>
        private Label labelSearchDateAbnormalStart;
        private Label labelSearchDateAbnormalEnd;
        private DateTimePicker DateTimeAbnormalStart;
        private DateTimePicker DateTimeAbnormalEnd;
        private Button buttonSearchDateAbnormalGo;
        private Button buttonSearchDateAbnormalUp;
        private Button buttonSearchDateAbnormalDown;

        // パネルSearchDateAbnormal
        private Panel panelSearchDateAbnormal;
        private Label labelSearchDateAbnormalDrive;
        private ComboBox comboBoxAbnormalDriveSelect;
        private Label labelSearchDateAbnormalKind;
        private ComboBox comboBoxAbnormalKindSelect;
        /// <summary>
        /// There are forty result slots, 00 to 39, matching the five-by-eight grid.
        /// </summary>
        private Button buttonSearchDate00Abnormal;
        private Button buttonSearchDate01Abnormal;
        private Button buttonSearchDate02Abnormal;
        private Button buttonSearchDate03Abnormal;
        private Button buttonSearchDate04Abnormal;
        private Button buttonSearchDate05Abnormal;
        private Button buttonSearchDate06Abnormal;
        private Button buttonSearchDate07Abnormal;
        private Button buttonSearchDate08Abnormal;
        private Button buttonSearchDate09Abnormal;
        private Button buttonSearchDate10Abnormal;
        private Button buttonSearchDate11Abnormal;
        private Button buttonSearchDate12Abnormal;
        private Button buttonSearchDate13Abnormal;
        private Button buttonSearchDate14Abnormal;
        private Button buttonSearchDate15Abnormal;
        private Button buttonSearchDate16Abnormal;
        private Button buttonSearchDate17Abnormal;
        private Button buttonSearchDate18Abnormal;
        private Button buttonSearchDate19Abnormal;
        private Button buttonSearchDate20Abnormal;
        private Button buttonSearchDate21Abnormal;
        private Button buttonSearchDate22Abnormal;
        private Button buttonSearchDate23Abnormal;
        private Button buttonSearchDate24Abnormal;
        private Button buttonSearchDate25Abnormal;
        private Button buttonSearchDate26Abnormal;
        private Button buttonSearchDate27Abnormal;
        private Button buttonSearchDate28Abnormal;
        private Button buttonSearchDate29Abnormal;
        private Button buttonSearchDate30Abnormal;
        private Button buttonSearchDate31Abnormal;
        private Button buttonSearchDate32Abnormal;
        private Button buttonSearchDate33Abnormal;
        private Button buttonSearchDate34Abnormal;
        private Button buttonSearchDate35Abnormal;
        private Button buttonSearchDate36Abnormal;
        private Button buttonSearchDate37Abnormal;
        private Button buttonSearchDate38Abnormal;
        private Button buttonSearchDate39Abnormal;

        // DatePanAnormal:異常値毎日検索
        private Button buttonSearchAbnormalGobyday;
        private Panel panelSearchAnbormalGobyday;
        private Label labelSearchAbnormalGobyday;
        private Button buttonSearchAbnormalFoundDay;
        private Button buttonSearchAbnormalGoBackOne;
        private Button buttonSearchAbnormalStopday;
        private CheckBox checkBoxSearchAbnormalTwoRemote;
        /// <summary>
        /// There are sixteen day-by-day remote slots, 00 to 15, matching the four-by-four grid.
        /// </summary>
        private Button buttonSearchAbnormalDayRemote00;
        private Button buttonSearchAbnormalDayRemote01;
        private Button buttonSearchAbnormalDayRemote02;
        private Button buttonSearchAbnormalDayRemote03;
        private Button buttonSearchAbnormalDayRemote04;
        private Button buttonSearchAbnormalDayRemote05;
        private Button buttonSearchAbnormalDayRemote06;
        private Button buttonSearchAbnormalDayRemote07;
        private Button buttonSearchAbnormalDayRemote08;
        private Button buttonSearchAbnormalDayRemote09;
        private Button buttonSearchAbnormalDayRemote10;
        private Button buttonSearchAbnormalDayRemote11;
        private Button buttonSearchAbnormalDayRemote12;
        private Button buttonSearchAbnormalDayRemote13;
        private Button buttonSearchAbnormalDayRemote14;
        private Button buttonSearchAbnormalDayRemote15;
        /// <summary>
        /// As an int field this starts at 0 until it is assigned.
        /// </summary>
        private int AbnormalDispPage;

        #endregion
    }

}
