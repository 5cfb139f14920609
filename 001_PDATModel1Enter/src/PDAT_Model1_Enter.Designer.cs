namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
    {
        #region 基本設定

        // 全体表示のための定数類

        // プログラム製作時での使用状況を盛り込んだ全体フォントとフォントサイズ（ダイナミックに変える予定は無いが）
        private const bool ShowItem = true;
        private const string BasicFontName = "ＭＳ　明朝";
        private const float BasicFontEMSize = 9.0F;

        // 初期化時の全体ウインドウカスタマイズ
        private const int SizeXBasicEnterWindow = 1286;
        private const int SizeYBasicEnterWindow = 738;

        private const string EnterTitle = "製造データ自動転送無線ネットワーク  条件データ保守";

        #region メニューストリップの「アイテム」カスタマイズ

        private const int SizeXMenuStrip = 1270;
        private const int SizeYMenuStrip = 22;

        private const string NametoolStripMenuItemComPortName = "通信ポート";
        private const string NametoolStripMenuItemNode = "測定子機";
        private const string NametoolStripMenuItemSensor = "センサー";
        private const string NametoolStripMenuItemProductChoice = "製品選択";
        private const string NametoolStripMenuItemParameter = "設備条件";
        private const string NametoolStripMenuItemVoiceRegister = "音声登録";

        private const float FontSizeMenuStripEnter = 9.0F;
        private const string BackColorMenuStrip = "LightGray";

        public const string ColorComportOk = "LightGreen";
        public const string ColorComportNG = "LightPink";


        #endregion

        #endregion

        #region 入力モードセレクト画面用オーダー

        // panelEnterModeSelect カスタマイズ用オーダー
        private const int TopXpanelEnterModeSelect = 400;
        private const int TopYpanelEnterModeSelect = 100;
        private const int SizeXpanelEnterModeSelect = 400;
        private const int SizeYpanelEnterModeSelect = 520;

        private const float FontSizepanelEnterModeSelect = 16.0F;
        private const string BackColorpanelEnterModeSelect = "LightBlue";

        // buttonEnterMode カスタマイズ用オーダー
        private const int SizeXbuttonEnterMode = 190;
        private const int SizeYbuttonEnterMode = 70;

        private const float FontSizebuttonEnterMode = 14.0F;

        //labelEnterModeTitle カスタマイズ用オーダー
        private const int TopXlabelEnterModeTitle = 40;
        private const int TopYlabelEnterModeTitle = 20;

        private const float FontSizelabelEnterModeTitle = 16.0F;
        private const string NamelabelEnterModeTitle = "PDAT1型条件設定ソフトウエア　V1.0";

        // labelEnterModeSelect カスタマイズ用オーダー
        private const int TopXlabelEnterModeSelect = 70;
        private const int TopYlabelEnterModeSelect = 60;

        private const string NamelabelEnterModeSelect = "次のメニューから選択してください";

        // buttonEnterModeSensor カスタマイズ用オーダー
        private const int TopXbuttonEnterModeSensor = 100;
        private const int TopYbuttonEnterModeSensor = 100;

        private const string NamebuttonEnterModeSensor = "センサーや制御器";
        private const string BackColorbuttonEnterModeSensor = "White";

        // buttonEnterModeParameter カスタマイズ用オーダー
        private const int TopXbuttonEnterModeParameter = 100;
        private const int TopYbuttonEnterModeParameter = 180;

        private const string NamebuttonEnterModeParameter = "稼働・設定条件";
        private const string BackColorbuttonEnterModeParameter = "White";

        // buttonEnterModeNode カスタマイズ用オーダー
        private const int TopXbuttonEnterModeNode = 100;
        private const int TopYbuttonEnterModeNode = 260;

        private const string NamebuttonEnterModeNode = "測定子機条件";
        private const string BackColorbuttonEnterModeNode = "White";
        
        // buttonEnterModeProduct カスタマイズ用オーダー
        private const int TopXbuttonEnterModeProduct = 100;
        private const int TopYbuttonEnterModeProduct = 340;

        private const string NamebuttonEnterModeProduct = "製品条件";
        private const string BackColorbuttonEnterModeProduct = "White";

        // buttonEnterModeVoiceRegister カスタマイズ用オーダー
        private const int TopXbuttonEnterModeVoiceRegister = 100;
        private const int TopYbuttonEnterModeVoiceRegister = 420;

        private const string NamebuttonEnterModeVoiceRegister = "音声録音";
        private const string BackColorbuttonEnterModeVoiceRegister = "LightYellow";

        #endregion

        #region 入力モード 第一画面 ネットワーク上の子機確認及び過去データ使用類選択用オーダー

        // panelNetworkNodeCreation カスタマイズ用オーダー
        private const int TopXpanelNetworkNodeCreation = 0;
        private const int TopYpanelNetworkNodeCreation = 22;
        private const int SizeXpanelNetworkNodeCreation = 1286;
        private const int SizeYpanelNetworkNodeCreation = 691;

        private const float FontSizepanelNetworkNodeCreation = 10F;
        private const string BackColorpanelNetworkNodeCreation = "PaleTurquoise";

        // labelNetworkNodeTitle カスタマイズ用オーダー
        private const int TopXlabelNetworkNodeTitle = 20;
        private const int TopYlabelNetworkNodeTitle = 5;

        private const float FontSizelabelNetworkNodeTitle = 10F;
        private const string NamelabelNetworkNodeTitle = "無線ネットワーク子機の構成";

        // radioButtonNewNodes カスタマイズ用オーダー
        private const int TopXradioButtonNewNodes = 986;
        private const int TopYradioButtonNewNodes = 5;

        private const string NameradioButtonNewNodes = "ネットワーク上子機を収得";

        // radioButtonCurrentNodes カスタマイズ用オーダー
        private const int TopXradioButtonCurrentNodes = 1136;
        private const int TopYradioButtonCurrentNodes = 5;

        private const string NameradioButtonCurrentNodes = "ファイル保存の子機使用";

        // checkBoxUseBasicSetting カスタマイズ用オーダー
        private const int TopXcheckBoxUseBasicSetting = 786;
        private const int TopYcheckBoxUseBasicSetting = 5;

        private const string NamecheckBoxUseBasicSetting = "センサー初期設定値を使う";


        // radioButtonNetworkNodeNewConfig カスタマイズ用オーダー
        private const int TopXradioButtonNetworkNodeNewConfig = 600;
        private const int TopYradioButtonNetworkNodeNewConfig = 5;

        private const float FontSizeradioButtonNetworkNodeConfig = 8F;

        private const string NameradioButtonNetworkNodeNewConfig = "新規の構成";

        // radioButtonNetworkNodeOldConfig カスタマイズ用オーダー
        private const int TopXradioButtonNetworkNodeOldConfig = 680;
        private const int TopYradioButtonNetworkNodeOldConfig = 5;

        private const string NameradioButtonNetworkNodeOldConfig = "現状の構成";

        // panelNetworkNodeNode カスタマイズ用オーダー
        private const int TopXpanelNetworkNodeNode = 1;
        private const int TopYpanelNetworkNodeNode = 30;
        private const int SizeXpanelNetworkNodeNode = 256;
        private const int SizeYpanelNetworkNodeNode = 152;

        private const float FontSizepanelNetworkNodeNode = 8F;

        // buttonNetworkNodeCreation カスタマイズ用オーダー
        private const float FontSizebuttonNetworkNodeCreation = 9.0F;
        private const int BorderSizebuttonNetworkNodeCreation = 3;

        // buttonNetworkNodeGetNode カスタマイズ用オーダー
        private const int TopXbuttonNetworkNodeGetNode = 1146;
        private const int TopYbuttonNetworkNodeGetNode = 647;
        private const int SizeXbuttonNetworkNodeGetNode = 110;
        private const int SizeYbuttonNetworkNodeGetNode = 36;

        private const string NamebuttonNetworkNodeGetNode = "取得";
        private const string BorderColorbuttonNetworkNodeGetNode = "Green";

        // buttonNetworkNodeSetNode カスタマイズ用オーダー
        private const int TopXbuttonNetworkNodeSetNode = 1036;
        private const int TopYbuttonNetworkNodeSetNode = 650;
        private const int SizeXbuttonNetworkNodeSetNode = 80;
        private const int SizeYbuttonNetworkNodeSetNode = 30;

        private const string NamebuttonNetworkNodeSetNode = "設定";
        private const string BorderColorbuttonNetworkNodeSetNode = "Yellow";

        // buttonNetworkNodeInitNode カスタマイズ用オーダー
        private const int TopXbuttonNetworkNodeInitNode = 936;
        private const int TopYbuttonNetworkNodeInitNode = 650;
        private const int SizeXbuttonNetworkNodeInitNode = 80;
        private const int SizeYbuttonNetworkNodeInitNode = 30;

        private const string NamebuttonNetworkNodeInitNode = "初期化";
        private const string BorderColorbuttonNetworkNodeInitNode = "Red";

        // labelNetworkNode カスタマイズ用オーダー
        private const float FontSizelabelNetworkNodeCreation = 8F;

        // panelNetworkNodeNodeModif カスタマイズ用オーダー
        private const int TopXpanelNetworkNodeNodeModif = 100;
        private const int TopYpanelNetworkNodeNodeModif = 100;
        private const int SizeXpanelNetworkNodeNodeModif = 500;
        private const int SizeYpanelNetworkNodeNodeModif = 300;

        private const string BackColorpanelNetworkNodeNodeModif = "SkyBlue";

        // ノード情報のオフセットのX座標
        private const int OffsetXpanelNetworkNodeNode = 160;

        // モディフの中のフォントサイズ
        private const float FontSizepanelNetworkNodeNodeModif = 8F;

        // 子機表示画面内の項目情報詳細

        // 子機のアドレス
        private const int TopXlabelNetworkNodeNodeAddress = 5;
        private const int TopYlabelNetworkNodeNodeAddress = 5;

        private const string NamelabelNetworkNodeNodeAddress = "アドレス";
        private const string FormatlabelNetworkNodeNodeAddress = "アドレス  {0:X2}-{1:X2}";

        // 子機のMAC
        private const int TopXlabelNetworkNodeNodeMAC = 5;
        private const int TopYlabelNetworkNodeNodeMAC = 20;

        private const string NamelabelNetworkNodeNodeMAC = "MAC";
        private const string FormatlabelNetworkNodeNodeMAC = "MAC  {0}";

        // 子機の名称
        private const int TopXlabelNetworkNodeNodeName = 5;
        private const int TopYlabelNetworkNodeNodeName = 35;

        private const int SizeXtextBoxNetworkNodeNodeName = 160;
        private const int SizeYtextBoxNetworkNodeNodeName = 15;

        private const string NamelabelNetworkNodeNodeName = "名称";
        private const string FormatlabelNetworkNodeNodeName = "名称  {0}";

        // 子機の測定方法
        private const int TopXlabelNetworkNodeNodeMethod = 5;
        private const int TopYlabelNetworkNodeNodeMethod = 50;

        private const int SizeXcomboBoxNetworkNodeNodeMethod = 75;
        private const int SizeYcomboBoxNetworkNodeNodeMethod = 18;

        private const string NamelabelNetworkNodeNodeMethod = "測定方法";
        private const string FormatlabelNetworkNodeNodeMethod = "測定方法  {0}";

        // 子機の種類
        private const int TopXlabelNetworkNodeNodeHardware = 5;
        private const int TopYlabelNetworkNodeNodeHardware = 65;

        private const int SizeXcomboBoxNetworkNodeNodeHardware = 120;
        private const int SizeYcomboBoxNetworkNodeNodeHardware = 18;

        private const string NamelabelNetworkNodeNodeHardware = "子機形式";
        private const string FormatlabelNetworkNodeNodeHardware = "子機形式  {0}";

        // 子機のセンサー設定
        private const int TopXlabelNetworkNodeNodeSensor0 = 5;
        private const int TopYlabelNetworkNodeNodeSensor0 = 80;

        private const int TopXlabelNetworkNodeNodeSensor1 = 5;
        private const int TopYlabelNetworkNodeNodeSensor1 = 95;

        private const int TopXlabelNetworkNodeNodeSensor2 = 5;
        private const int TopYlabelNetworkNodeNodeSensor2 = 110;

        // 子機のセンサー情報関連のパネル
        private const int TopXpanelNetworkNodeNodeSensor = 1;
        private const int TopYpanelNetworkNodeNodeSensor = 85;
        private const int SizeXpanelNetworkNodeNodeSensor = 166;
        private const int SizeYpanelNetworkNodeNodeSensor = 215;

        // 子機のセンサー情報の詳細関連
        private const int TopXlabelNetworkNodeNodeSensor = 5;
        private const int TopYlabelNetworkNodeNodeSensor = 5;

        private const int OffsetXcomboBoxNetworkNodeNodeSensor = 70;
        private const int SizeXcomboBoxNetworkNodeNodeSensor = 80;
        private const int SizeYcomboBoxNetworkNodeNodeSensor = 18;

        private const string NamelabelNetworkNodeNodeSensor0 = "設定センサ１";
        private const string NamelabelNetworkNodeNodeSensor1 = "設定センサ２";
        private const string NamelabelNetworkNodeNodeSensor2 = "設定センサ３";

        private const string FormatlabelNetworkNodeNodeSensor0 = "設定センサ１ {0}";
        private const string FormatlabelNetworkNodeNodeSensor1 = "設定センサ２ {0}";
        private const string FormatlabelNetworkNodeNodeSensor2 = "設定センサ３ {0}";

        // センサー情報
        private const int TopXlabelNetworkNodeNodeSensorSensorInfo = 5;
        private const int TopYlabelNetworkNodeNodeSensorSensorInfo = 25;

        private const int TopXtextBoxNetworkNodeNodeSensorSensorInfo = 70;
        private const int SizeXtextBoxNetworkNodeNodeSensorSensorInfo = 90;
        private const int SizeYtextBoxNetworkNodeNodeSensorSensorInfo = 18;

        private const string NamelabelNetworkNodeNodeSensorSensorInfo = "センサー情報";
        private const string FormatlabelNetworkNodeNodeSensorSensorInfo = "センサー情報  {0}";

        // 許容最大値
        private const int TopXlabelNetworkNodeNodeSensorPermittedMax = 5;
        private const int TopYlabelNetworkNodeNodeSensorPermittedMax = 40;

        private const int TopXtextBoxNetworkNodeNodeSensorPermittedMax = 70;
        private const int SizeXtextBoxNetworkNodeNodeSensorPermittedMax = 75;
        private const int SizeYtextBoxNetworkNodeNodeSensorPermittedMax = 18;

        private const string NamelabelNetworkNodeNodeSensorPermittedMax = "許容最大値  ";

        // 許容最少値
        private const int TopXlabelNetworkNodeNodeSensorPermittedMin = 5;
        private const int TopYlabelNetworkNodeNodeSensorPermittedMin = 55;

        private const int TopXtextBoxNetworkNodeNodeSensorPermittedMin = 70;
        private const int SizeXtextBoxNetworkNodeNodeSensorPermittedMin = 75;
        private const int SizeYtextBoxNetworkNodeNodeSensorPermittedMin = 18; 

        private const string NamelabelNetworkNodeNodeSensorPermittedMin = "許容最少値  ";

        // 表示最大値
        private const int TopXlabelNetworkNodeNodeSensorDisplayMax = 5;
        private const int TopYlabelNetworkNodeNodeSensorDisplayMax = 70;

        private const int TopXtextBoxNetworkNodeNodeSensorDisplayMax = 70;
        private const int SizeXtextBoxNetworkNodeNodeSensorDisplayMax = 75;
        private const int SizeYtextBoxNetworkNodeNodeSensorDisplayMax = 18;

        private const string NamelabelNetworkNodeNodeSensorDisplayMax = "表示最大値  ";

        // 表示最少値
        private const int TopXlabelNetworkNodeNodeSensorDisplayMin = 5;
        private const int TopYlabelNetworkNodeNodeSensorDisplayMin = 85;

        private const int TopXtextBoxNetworkNodeNodeSensorDisplayMin = 70;
        private const int SizeXtextBoxNetworkNodeNodeSensorDisplayMin = 75;
        private const int SizeYtextBoxNetworkNodeNodeSensorDisplayMin = 18;

        private const string NamelabelNetworkNodeNodeSensorDisplayMin = "表示最少値  ";

        private const int TopXlabelNetworkNodeNodeMessage = 10;
        private const int TopYlabelNetworkNodeNodeMessage = 20;

        private const string NamelabelNetworkNodeNodeNotFound = "アドレス設定された子機がありません";
        private const string NamelabelNetworkNodeNodeFound = "測定子機を発見　アドレス 00-{0:X2}";

        // 該当ノードアクティブでの背景カラーリング
        private const string BackColorNetworkNodeAssigned = "LightCyan";


        #endregion

        #region 入力モード 第二画面 センサー関連情報入力用オーダー

        // panelSensor カスタマイズ用オーダー
        private const int TopXpanelSensor = 0;
        private const int TopYpanelSensor = 22;
        private const int SizeXpanelSensor = 1286;
        private const int SizeYpanelSensor = 689;

        private const string BackColorpanelSensor = "LemonChiffon";

        // patughSensorTitle カスタマイズ用オーダー
        private const int TopXpanelSensorTitle = 5;
        private const int TopYpanelSensorTitle = 5;

        private const float FontSizepanelSensorTitle = 9F;
        private const string NamepanelSensorTitle = "センサー条件設定";

        // panelSensorKind カスタマイズ用オーダー
        private const int TopXpanelSensorKind = 0;
        private const int TopYpanelSensorKind = 30;
        private const int SizeXpanelSensorKind = 321;
        private const int SizeYpanelSensorKind = 164;

        private const int OffsetXConNode = 1;
        private const int OffsetYConNode = 1;

        // パネルの色
        private const string BackColorpanelSensorActive = "Bisque";
        private const string BackColorpanelSensorInactive = "Transparent";

        // 全体のフォント
        private const float FontSizeSensorGeneral = 8F;

        private const int TopXSensorGeneralActive = 4;
        private const int TopYSensorGeneralActive = 2;
        private const float FontSizeSensorGeneralActive = 9F;
        private const string NameSensorGeneral0Active = "第１センサー";
        private const string NameSensorGeneral1Active = "第２センサー";
        private const string NameSensorGeneral2Active = "第３センサー";

        // labelSensorGeneralKind カスタマイズ用オーダー
        private const int TopXlabelSensorGeneralKind = 5;
        private const int TopYlabelSensorGeneralKind = 5;

        private const int TopXcomboBoxSensorGeneralKind = 100;

        private const int SizeXlabelSensorGeneralKind = 80;
        private const int SizeYlabelSensorGeneralKind = 20;

        private const float FontSizelabelSensorGeneralKind = 9F;
        private const string NamelabelSensorGeneralKind = "センサ種類";
        private const string FormatlabelSensorGeneralKind = "センサ種類 {0}";

        // センサーの名称
        private const int TopXlabelSensorGeneralInfo = 5;
        private const int TopYlabelSensorGeneralInfo = 25;

        private const int SizeXlabelSensorGeneralInfo = 150;
        private const int SizeYlabelSensorGeneralInfo = 20;

        private const float FontSizelabelSensorGeneralInfo = 8F;
        private const string FormatlabelSensorGeneralInfo = "センサ情報: {0}";

        // センサーの名称
        private const int TopXlabelSensorGeneralMaxMin = 60;
        private const int TopYlabelSensorGeneralMaxMin = 45;

        private const string NamelabelSensorGeneralMaxMin = "表示限界　      許容限界";

        private const int TopXlabelSensorGeneralValue = 5;
        private const int TopYlabelSensorGeneralMaxValue = 65;
        private const int TopYlabelSensorGeneralMinValue = 85;

        private const string NamelabelSensorGeneralMaxValue = "上限値";
        private const string NamelabelSensorGeneralMinValue = "下限値";

        // 制御計器の表示側の上下限
        private const int TopXlabelSensorGeneralDisplayMax = 60;
        private const int TopYlabelSensorGeneralDisplayMax = 62;

        private const int TopXlabelSensorGeneralDisplayMin = 60;
        private const int TopYlabelSensorGeneralDisplayMin = 82;

        private const int SizeXtextBoxSensorGeneralDisplay = 90;
        private const int SizeYtextBoxSensorGeneralDisplay = 20;

        // 制御計器の警報出力側の上下限
        private const int TopXlabelSensorGeneralPermittedMax = 130;
        private const int TopYlabelSensorGeneralPermittedMax = 62;

        private const int TopXlabelSensorGeneralPermittedMin = 130;
        private const int TopYlabelSensorGeneralPermittedMin = 82;

        private const int SizeXtextBoxSensorGeneralPermitted = 90;
        private const int SizeYtextBoxSensorGeneralPermitted = 20;

        // 変化率の表示
        private const int TopXlabelSensorGeneralUnit = 5;
        private const int TopYlabelSensorGeneralUnit = 105;
        private const string NamelabelSensorGeneralUnit = "単位";
        private const string FormatlabelSensorGeneralUnit = "単位   {0}";
        
        private const int SizeXcomboBoxSensorGeneralUnit = 75;
        private const int SizeYcomboBoxSensorGeneralUnit = 20;

        private const int TopXlabelSensorGeneralPercent = 130;
        private const int TopYlabelSensorGeneralPercent = 105;
        private const string NamelabelSensorGeneralPercent = "パーセント:";
        private const string FormatlabelSensorGeneralPercent = "パーセント:   {0:0.0} %";

        private const int TopXtextBoxSensorGeneralPercent = 120;
        private const int TopYtextBoxSensorGeneralPercent = 105;

        private const int SizeXtextBoxSensorGeneralPercent = 40;
        private const int SizeYtextBoxSensorGeneralPercent = 20;


        // オフセットのセットの定数
        private const int OffsetXtextBoxSensorGeneral = 60;

        // ADCA値の連装
        private const int TopXlabelSensorGeneralADCA = 5;
        private const int TopYlabelSensorGeneralADCA = 125;

        private const string NamelabelSensorGeneralADCA = "ADCA値";
        private const string FormatlabelSensorGeneralADCA = "ADCA値  {0:0.00000000}";

        // ADCB値の連装
        private const int TopXlabelSensorGeneralADCB = 5;
        private const int TopYlabelSensorGeneralADCB = 145;

        private const string NamelabelSensorGeneralADCB = "ADCB値";
        private const string FormatlabelSensorGeneralADCB = "ADCB値  {0:0.000000}";

        private const int SizeXtextBoxSensorGeneralADC = 80;
        private const int SizeYtextBoxSensorGeneralADC = 20;

        // 検量線A値の連装
        private const int TopXlabelSensorGeneralCoefA = 5;
        private const int TopYlabelSensorGeneralCoefA = 165;

        private const string NamelabelSensorGeneralCoefA = "検量線A値";

        // 検量線B値の連装
        private const int TopXlabelSensorGeneralCoefB = 5;
        private const int TopYlabelSensorGeneralCoefB = 185;

        private const string NamelabelSensorGeneralCoefB = "検量線B値";

        private const int SizeXTextBoxlSensorGeneralCoef = 80;
        private const int SizeYTextBoxlSensorGeneralCoef = 20;

        // 既校正日の連装
        private const int TopXlabelSensorGeneralLastCalibrated = 5;
        private const int TopYlabelSensorGeneralLastCalibrated = 205;

        private const string FormatlabelSensorGeneralLastCalibrated = "既校正日  {0}年{1}月{2}日";

        // 校正用電圧情報

        private const int TopXlabelSensorGeneralVoltageMax = 5;
        private const int TopYlabelSensorGeneralVoltageMax = 225;

        private const int TopXtextBoxSensorGeneralVoltageMax = 40;
        private const int TopYtextBoxSensorGeneralVoltageMax = 222;

        private const string NamelabelSensorGeneralVoltageMax = "電圧高";

        private const int TopXlabelSensorGeneralVoltageMin = 80;
        private const int TopYlabelSensorGeneralVoltageMin = 225;

        private const string NamelabelSensorGeneralVoltageMin = "電圧低";

        private const int TopXtextBoxSensorGeneralVoltageMin = 120;
        private const int TopYtextBoxSensorGeneralVoltageMin = 225;

        private const int SizeXtextBoxSensorGeneralVoltage = 40;
        private const int SizeYtextBoxSensorGeneralVoltage = 20;

        // SensorAbsolute関連
        private const int TopXlabelSensorContent_SensorAbsoluteMax = 5;
        private const int TopYlabelSensorContent_SensorAbsoluteMax = 245;

        private const int SizeXtextBoxSensorContent_SensorAbsoluteMax = 50;
        private const int SizeYtextBoxSensorContent_SensorAbsoluteMax = 20;

        private const string NamelabelSensorContent_SensorAbsoluteMax = "絶対最大値 ";

        private const int TopXlabelSensorContent_SensorAbsoluteMin = 140;
        private const int TopYlabelSensorContent_SensorAbsoluteMin = 245;

        private const int SizeXtextBoxSensorContent_SensorAbsoluteMin = 50;
        private const int SizeYtextBoxSensorContent_SensorAbsoluteMin = 20;

        private const string NamelabelSensorContent_SensorAbsoluteMin = "絶対最小値 ";

        // panelSensorContent カスタマイズ用オーダー
        private const int TopXpanelSensorContent = 200;
        private const int TopYpanelSensorContent = 100;
        private const int SizeXpanelSensorContent = 300;
        private const int SizeYpanelSensorContent = 280;

        private const string BackColorpanelSensorContent = "Chartreuse";
              

        #endregion

        #region 入力モード C画面 製品入力用オーダー

        // panelProductEnterCreation カスタマイズ用オーダー
        private const int TopXpanelProductEnterCreation = 0;
        private const int TopYpanelProductEnterCreation = 22;
        private const int SizeXpanelProductEnterCreation = 1286;
        private const int SizeYpanelProductEnterCreation = 716;

        private const float FontSizepanelProductEnterCreation = 10F;
        private const string BackColorpanelProductEnterCreation = "LightSkyBlue";

        // ユニットの製品内容の位置関係
        private const int SizeXtextBoxProductContent = 75;
        private const int SizeYtextBoxProductContent = 15;

        private const int SizeXcomboBoxProductContent = 75;
        private const int SizeYcomboBoxProductContent = 15;

        // ユニット製品内容のフォント
        private const float FontSizetextBoxProductContent = 8F;

        // 該当するノードユニット製品がアサインされた時の背景カラーリング
        private const string BackColorProductEnterAssigned = "LightCyan";

        // labelSensorEnterTitle カスタマイズ用オーダー
        private const int TopXlabelProductEnterTitle = 20;
        private const int TopYlabelProductEnterTitle = 5;

        private const float FontSizelabelProductEnterTitle = 10F;
        private const string NamelabelProductEnterTitle = "製品の製造条件設定";

        // radioButtonSensorEnterNewConfig カスタマイズ用オーダー
        private const int TopXradioButtonProductEnterNewConfig = 600;
        private const int TopYradioButtonProductEnterNewConfig = 5;

        private const float FontSizeradioButtonProductEnterConfig = 8F;

        private const string NameradioButtonProductEnterNewConfig = "新規の構成";

        // radioButtonSensorEnterOldConfig カスタマイズ用オーダー
        private const int TopXradioButtonProductEnterOldConfig = 680;
        private const int TopYradioButtonProductEnterOldConfig = 5;

        // panelProductEnterUnit カスタマイズ用オーダー
        private const int TopXpanelProductEnterUnit = 1;
        private const int TopYpanelProductEnterUnit = 30;
        private const int SizeXpanelProductEnterUnit = 256;
        private const int SizeYpanelProductEnterUnit = 159;

        private const float FontSizepanelProductEnterUnit = 8F;

        // 製品ボタンユニット情報詳細

        // 製品名
        private const int TopXlabelProductEnterUnitName = 5;
        private const int TopYlabelProductEnterUnitName = 5;
        private const string NamelabelProductEnterUnitName = "製品名";
        private const string FormatlabelProductEnterUnitName = "製品名 {0}";

        // 製品種
        private const int TopXlabelProductEnterUnitCatagory = 5;
        private const int TopYlabelProductEnterUnitCatagory = 20;

        private const string CatagorylabelProductEnterUnitCatagory = "製品種";
        private const string FormatlabelProductEnterUnitCatagory = "製品種 {0}";

        // 測定方法
        private const int TopXlabelProductEnterUnitMethod = 5;
        private const int TopYlabelProductEnterUnitMethod = 35;
        private const string MethodlabelProductEnterUnitMethod = "測定方法";
        private const string FormatlabelProductEnterUnitMethod = "測定方法 {0}";

        // 対象子機のオーダー
        private const int TopXlabelProductEnterUnitNode0 = 5;
        private const int TopYlabelProductEnterUnitNode0 = 50;

        private const int TopXlabelProductEnterUnitNode1 = 5;
        private const int TopYlabelProductEnterUnitNode1 = 65;

        private const int TopXlabelProductEnterUnitNode2 = 5;
        private const int TopYlabelProductEnterUnitNode2 = 80;

        private const int TopXlabelProductEnterUnitNode3 = 5;
        private const int TopYlabelProductEnterUnitNode3 = 95;

        private const string NamelabelProductEnterUnitNode0 = "対象子機１";
        private const string NamelabelProductEnterUnitNode1 = "対象子機２";
        private const string NamelabelProductEnterUnitNode2 = "対象子機３";
        private const string NamelabelProductEnterUnitNode3 = "対象子機４";

        private const string FormatlabelProductEnterUnitNode0 = "対象子機１ {0}";
        private const string FormatlabelProductEnterUnitNode1 = "対象子機２ {0}";
        private const string FormatlabelProductEnterUnitNode2 = "対象子機３ {0}";
        private const string FormatlabelProductEnterUnitNode3 = "対象子機４ {0}";

        // panelProductContent カスタマイズ用オーダー
        private const int TopXpanelProductContent = 400;
        private const int TopYpanelProductContent = 5;
        private const int SizeXpanelProductContent = 500;
        private const int SizeYpanelProductContent = 706;

        private const string BackColorpanelProductContent = "LightGreen";


        // 選択されたパネルの製品内容の定義
        private const float FontSizeProductContent = 8F;

        // 製品名
        private const int TopXlabelProductContentProductName = 5;
        private const int TopYlabelProductContentProductName = 5;

        private const int OffsetXtextBoxProductContentProductName = 50;
        private const int SizeXtextBoxProductContentProductName = 150;
        private const int SizeYtextBoxProductContentProductName = 18;

        private const string NamelabelProductContentProductName = "製品名";
        private const string FormatlabelProductContentProductName = "製品名  {0}";

        // 製品種
        private const int TopXlabelProductContentProductionCatagory = 250;
        private const int TopYlabelProductContentProductionCatagory = 5;

        private const int OffsetXtextBoxProductContentProductionCatagory = 50;
        private const int SizeXtextBoxProductContentProductionCatagory = 150;
        private const int SizeYtextBoxProductContentProductionCatagory = 18;

        private const string NamelabelProductContentProductionCatagory = "製品種";
        private const string FormatlabelProductContentProductionCatagory = "製品種  {0}";

        // 測定方法
        private const int TopXlabelProductContentMethod = 5;
        private const int TopYlabelProductContentMethod = 25;

        private const int OffsetXcomboBoxProductContentMethod = 50;
        private const int SizecomboBoxProductContentMethod = 100;
        private const int SizeYcomboBoxProductContentMethod = 18;

        private const string NamelabelProductContentMethod = "測定方法";
        private const string FormatlabelProductContentMethod = "測定方法 {0}";

        // サンプリング
        private const int TopXlabelProductContentSampling = 250;
        private const int TopYlabelProductContentSampling = 25;

        private const int OffsetXtextBoxProductContentSamplingMinutes = 50;
        private const int OffsetXtextBoxProductContentSamplingSeconds = 110;
        private const int SizeXtextBoxProductContentSampling = 50;
        private const int SizeYtextBoxProductContentSampling = 18;

        private const string NamelabelProductContentSampling = "測定時間";
        private const string FormatlabelProductContentSampling = "測定時間 {0:0}分 {1:00}秒";

        // 共通  対象子機番号
        private const int TopXlabelProductContentNodeMAC = 5;
        private const int TopYlabelProductContentNodeMAC = 5;

        private const int TopXlabelProductContentNodeName = 5;
        private const int TopYlabelProductContentNodeName = 20;

        private const string NamelabelProductContentNodeMAC = "MAC";
        private const string NamelabelProductContentNodeName = "子機名称";

        private const string FormatlabelProductContentNodeMAC = "MAC {0}";
        private const string FormatlabelProductContentNodeName = "子機名称 {0}";

        private const int TopXlabelProductContentNodeControlSensorKind = 5;
        private const int TopYlabelProductContentNodeControlSensorKind = 5;

        private const int OffsetXcomboBoxProductContentNodeControlSensorKind = 90;
        private const int SizeXcomboBoxProductContentNodeControlSensorKind = 75;
        private const int SizeYcomboBoxProductContentNodeControlSensorKind = 18;

        private const int TopXlabelProductContentNodeControlSensorUnit = 5;
        private const int TopYlabelProductContentNodeControlSensorUnit = 20;

        private const int OffsetXProductContentNodeControlSensorUnit = 90;
        private const int SizeXcomboBoxProductContentNodeControlSensorUnit = 75;
        private const int SizeYcomboBoxProductContentNodeControlSensorUnit = 18;

        private const int TopXlabelProductContentNodeControlSensorAllowedMaximum = 5;
        private const int TopYlabelProductContentNodeControlSensorAllowedMaximum = 35;

        private const int OffsetXtextBoxProductContentNodeControlSensorAllowedMaximum = 90;
        private const int SizeXtextBoxProductContentNodeControlSensorAllowedMaximum = 75;
        private const int SizeYtextBoxProductContentNodeControlSensorAllowedMaximum = 18;

        private const int TopXlabelProductContentNodeControlSensorAllowedMinimum = 5;
        private const int TopYlabelProductContentNodeControlSensorAllowedMinimum = 50;

        private const int OffsetXtextBoxProductContentNodeControlSensorAllowedMinimum = 90;
        private const int SizeXtextBoxProductContentNodeControlSensorAllowedMinimum = 75;
        private const int SizeYtextBoxProductContentNodeControlSensorAllowedMinimum = 18; 
      

        private const int TopXlabelProductContentNodeControlSensorDisplayMaximum = 5;
        private const int TopYlabelProductContentNodeControlSensorDisplayMaximum = 65;

        private const int OffsetXtextBoxProductContentNodeControlSensorDisplayMaximum = 90;
        private const int SizeXtextBoxProductContentNodeControlSensorDisplayMaximum = 75;
        private const int SizeYtextBoxProductContentNodeControlSensorDisplayMaximum = 18;

        private const int TopXlabelProductContentNodeControlSensorDisplayMinimum = 5;
        private const int TopYlabelProductContentNodeControlSensorDisplayMinimum = 80;

        private const int OffsetXtextBoxProductContentNodeControlSensorDisplayMinimum = 90;
        private const int SizeXtextBoxProductContentNodeControlSensorDisplayMinimum = 75;
        private const int SizeYtextBoxProductContentNodeControlSensorDisplayMinimum = 18;


        private const string NamelabelProductContentNodeControlSensorKind = "センサ種";

        private const string NamelabelProductContentNodeControlSensorUnit = "単位";
       
        private const string NamelabelProductContentNodeControlSensorAllowedMaximum = "許容最高";
        private const string NamelabelProductContentNodeControlSensorAllowedMinimum = "許容最低";
        private const string NamelabelProductContentNodeControlSensorDisplayMaximum = "表示最大";
        private const string NamelabelProductContentNodeControlSensorDisplayMinimum = "表示最少";

        private const string FormatlabelProductContentNodeControlSensorKind = "センサ種 {0}";

        private const string FormatlabelProductContentNodeControlSensorUnit = "単位  {0}";
       

        // パネルサイズと踊りの格納先
        private const int SpacepanelProductContentNode = 45;
        private const int SizeXpanelProductContentNode = 249;
        private const int SizeYpanelProductContentNode = 330;

        private const int TopXpanelProductContentNode0 = 1;
        private const int TopYpanelProductContentNode0 = 45;

        private const int TopXpanelProductContentNode1 = 250;
        private const int TopYpanelProductContentNode1 = 45;

        private const int TopXpanelProductContentNode2 = 1;
        private const int TopYpanelProductContentNode2 = 375;

        private const int TopXpanelProductContentNode3 = 250;
        private const int TopYpanelProductContentNode3 = 375;

        // 対象子機パネルの色
        private const string BackColorProductContentNode0 = "Aquamarine";
        private const string BackColorProductContentNode1 = "LightSkyBlue";
        private const string BackColorProductContentNode2 = "Wheat";
        private const string BackColorProductContentNode3 = "LightSteelBlue";

        private const string BackColorProductContentOffColor = "Transparent";


        // 共通  センサー
        private const int SpaceYpanelProductContentNodeControlSensor = 40;

        private const int SizeXpanelProductContentNodeControlSensor = 249;
        private const int SizeYpanelProductContentNodeControlSensor = 96;

        private const int TopYpanelProductContentNodeControlSensor0 = 40;
        private const int TopYpanelProductContentNodeControlSensor1 = 136;
        private const int TopYpanelProductContentNodeControlSensor2 = 232;

        private const int TopXpanelProductContentNodeControlSensor = 0;


        // 対象子機センサーパネルの色
        private const string BackColorpanelProductContentNodeControlSensor0 = "LemonChiffon";
        private const string BackColorpanelProductContentNodeControlSensor1 = "Azure";
        private const string BackColorpanelProductContentNodeControlSensor2 = "LightCyan";
        private const string BackColorpanelProductContentNodeControlSensorOff = "Transparent";

        // panelProductNodeSelect カスタマイズ用オーダー
        private const int SizeXpanelProductNodeSelect = 200;
        private const int SizeYpanelProductNodeSelect = 738;
        private const int TopXpanelProductNodeSelect = 1086;
        private const int TopYpanelProductNodeSelect = 0;

        private const float FontSizepanelProductNodeSelect = 8F;

        // ノードの取得セレクト
        private const float FontSizeProductNodeSelect = 8F;

        // labelProductNodeSelectTitle カスタマイズ用オーダー
        private const int TopXlabelProductNodeSelectTitle = 20;
        private const int TopYlabelProductNodeSelectTitle = 15;

        private const string NamelabelProductNodeSelectTitle = "製品対応子機選択";
        private const float FontSizelabelProductNodeSelectTitle = 9F;

        // 対象子機選択ボタン
        private const int TopXbuttonProductNodeSelect = 5;
        private const int TopYbuttonProductNodeSelect = 60;
        private const int SizeXbuttonProductNodeSelect = 90;
        private const int SizeYbuttonProductNodeSelect = 50;

        private const string NameNegbuttonProductNodeSelect = "未設定";

        private const string FormatbuttonProductNodeSelect = "{0}\n{1}";

        // panelProductNodeContent カスタマイズ用オーダー
        private const int TopXpanelProductNodeContent = 201;
        private const int TopYpanelProductNodeContent = 100;
        private const int SizeXpanelProductNodeContent = 200;
        private const int SizeYpanelProductNodeContent = 200;

        private const float FontSizepanelProductNodeContent = 8F;
        private const string BackColorpanelProductNodeContent = "Tan";

        // labelProductNodeContentAddress カスタマイズ用オーダー
        private const int TopXlabelProductNodeContentAddress = 5;
        private const int TopYlabelProductNodeContentAddress = 15;

        private const string FormatlabelProductNodeContentAddress = "アドレス {0:X2}-{1:X2}";

        // labelProductNodeContentMAC カスタマイズ用オーダー
        private const int TopXlabelProductNodeContentMAC = 5;
        private const int TopYlabelProductNodeContentMAC = 35;

        private const string FormatlabelProductNodeContentMAC = "MAC {0}";

        // labelProductNodeContentNodeType カスタマイズ用オーダー
        private const int TopXlabelProductNodeContentNodeType = 5;
        private const int TopYlabelProductNodeContentNodeType = 55;

        private const string FormatlabelProductNodeContentNodeType = "子機タイプ {0}";

        // labelProductNodeContentName カスタマイズ用オーダー
        private const int TopXlabelProductNodeContentName = 5;
        private const int TopYlabelProductNodeContentName = 75;

        private const string FormatlabelProductNodeContentName = "名称 {0}";

        // labelProductNodeContentSensor カスタマイズ用オーダー
        private const int TopXlabelProductNodeContentSensor0 = 5;
        private const int TopYlabelProductNodeContentSensor0 = 95;

        private const int TopXlabelProductNodeContentSensor1 = 5;
        private const int TopYlabelProductNodeContentSensor1 = 115;

        private const int TopXlabelProductNodeContentSensor2 = 5;
        private const int TopYlabelProductNodeContentSensor2 = 135;
        
        private const string FormatlabelProductNodeContentSensor0 = "設定センサー１ {0}";

        private const string FormatlabelProductNodeContentSensor1 = "設定センサー２ {0}";

        private const string FormatlabelProductNodeContentSensor2 = "設定センサー３ {0}";

        // panelProductSensorSelect カスタマイズ用オーダー
        private const int SizeXpanelProductSensorSelect = 200;
        private const int SizeYpanelProductSensorSelect = 738;
        private const int TopXpanelProductSensorSelect = 1086;
        private const int TopYpanelProductSensorSelect = 0;

        private const float FontSizepanelProductSensorSelect = 8F;

        // ノードの取得セレクト
        private const float FontSizeProductSensorSelect = 8F;

        // labelProductSensorSelectTitle カスタマイズ用オーダー
        private const int TopXlabelProductSensorSelectTitle = 20;
        private const int TopYlabelProductSensorSelectTitle = 15;

        private const string NamelabelProductSensorSelectTitle = "製品対応センサー選択";
        private const float FontSizelabelProductSensorSelectTitle = 9F;

        // 対象子機選択ボタン
        private const int TopXbuttonProductSensorSelect = 5;
        private const int TopYbuttonProductSensorSelect = 50;
        private const int SizeXbuttonProductSensorSelect = 90;
        private const int SizeYbuttonProductSensorSelect = 50;

        private const string NameNegbuttonProductSensorSelect = "未設定";

        private const string FormatbuttonProductSensorSelect = "{0}\n{1}";

        // panelProductSensorContent カスタマイズ用オーダー
        private const int TopXpanelProductSensorContent = 161;
        private const int TopYpanelProductSensorContent = 100;
        private const int SizeXpanelProductSensorContent = 160;
        private const int SizeYpanelProductSensorContent = 240;

        private const float FontSizepanelProductSensorContent = 8F;
        private const string BackColorpanelProductSensorContent = "Lime";

        // labelProductSensorContent カスタマイズ用オーダー
        private const int TopXlabelProductSensorContent_SensorKind = 5;
        private const int TopYlabelProductSensorContent_SensorKind = 5;

        private const string FormatlabelProductSensorContent_SensorKind = "センサー種 {0}";

        private const int TopXlabelProductSensorContent_SensorInfo = 5;
        private const int TopYlabelProductSensorContent_SensorInfo = 20;

        private const string FormatlabelProductSensorContent_SensorInfo = "センサー情報 {0}";

        private const int TopXlabelProductSensorContent_SensorDisplayMax = 5;
        private const int TopYlabelProductSensorContent_SensorDisplayMax = 35;

        private const string NamelabelProductSensorContent_SensorDisplayMax = "表示上限値 ";

        private const int TopXlabelProductSensorContent_SensorDisplayMin = 5;
        private const int TopYlabelProductSensorContent_SensorDisplayMin = 50;

        private const string NamelabelProductSensorContent_SensorDisplayMin = "表示下限値 ";

        private const int TopXlabelProductSensorContent_SensorPermittedMax = 5;
        private const int TopYlabelProductSensorContent_SensorPermittedMax = 65;

        private const string NamelabelProductSensorContent_SensorPermittedMax = "許容上限値 ";

        private const int TopXlabelProductSensorContent_SensorPermittedMin = 5;
        private const int TopYlabelProductSensorContent_SensorPermittedMin = 80;

        private const string NamelabelProductSensorContent_SensorPermittedMin = "許容下限値 ";

        private const int TopXlabelProductSensorContent_SensorUnit = 5;
        private const int TopYlabelProductSensorContent_SensorUnit = 95;

        private const string FormatlabelProductSensorContent_SensorUnit = "単位 {0}";

        private const int TopXlabelProductSensorContent_SensorPercent = 5;
        private const int TopYlabelProductSensorContent_SensorPercent = 110;

        private const string FormatlabelProductSensorContent_SensorPercent = "変化率 {0:0.0} ％";
 
        private const int TopXlabelProductSensorContent_SensorADCA = 5;
        private const int TopYlabelProductSensorContent_SensorADCA = 125;

        private const string FormatlabelProductSensorContent_SensorADCA = "変換係数A {0:0.00000000}";

        private const int TopXlabelProductSensorContent_SensorADCB = 5;
        private const int TopYlabelProductSensorContent_SensorADCB = 140;

        private const string FormatlabelProductSensorContent_SensorADCB = "変換係数B {0:0.000000}";

        private const int TopXlabelProductSensorContent_SensorCoefA = 5;
        private const int TopYlabelProductSensorContent_SensorCoefA = 155;

        private const string FormatlabelProductSensorContent_SensorCoefA = "検量線A値 {0:0.000000}";

        private const int TopXlabelProductSensorContent_SensorCoefB = 5;
        private const int TopYlabelProductSensorContent_SensorCoefB = 170;

        private const string FormatlabelProductSensorContent_SensorCoefB = "検量線B値 {0:0.0000}";

        private const int TopXlabelProductSensorContent_SensorLastCalibrated = 5;
        private const int TopYlabelProductSensorContent_SensorLastCalibrated = 185;

        private const string FormatlabelProductSensorContent_SensorLastCalibrated = "最終校正日 {0}年{1}月{2}日";

        private const int TopXlabelProductSensorContent_SensorVoltageMax = 5;
        private const int TopYlabelProductSensorContent_SensorVoltageMax = 200;

        private const string FormatlabelProductSensorContent_SensorVoltageMax = "最大電圧 {0:0.0}V";

        private const int TopXlabelProductSensorContent_SensorVoltageMin = 5;
        private const int TopYlabelProductSensorContent_SensorVoltageMin = 215;

        private const string FormatlabelProductSensorContent_SensorVoltageMin = "最少電圧 {0:0.0}V";

       
        #endregion

        #region 入力モード AとB画面 パラメーター入力用オーダー

        // panelParameter カスタマイズ用オーダー
  
        private const int TopXpanelParameter = 0;
        private const int TopYpanelParameter = 22;
        private const int SizeXpanelParameter = 1286;
        private const int SizeYpanelParameter = 738;
       
        private const string BackColorpanelParameter = "LightPink";

        // labelParameterTitle カスタマイズ用オーダー
        private const int TopXlabelParameterTitle = 5;
        private const int TopYlabelParameterTitle = 5;
        private const float FontSizelabelParameterTitle = 9F;
        private const string NamelabelParameterTitle = "設定条件";

        // panelParameterMeasure カスタマイズ用オーダー
        private const int TopXpanelParameterMeasure = 0;
        private const int TopYpanelParameterMeasure = 30;
        private const int SizeXpanelParameterMeasure = 321;
        private const int SizeYpanelParameterMeasure = 250;

        private const float FontSizepanelParameterMeasure = 8F;
        private const string BackColorpanelParameterMeasure = "LightPink";

        // labelParameterMeasureTitle カスタマイズ用オーダー
        private const int TopXlabelParameterMeasureTitle = 5;
        private const int TopYlabelParameterMeasureTitle = 5;

        private const float FontSizelabelParameterMeasureTitle = 9F;
        private const string NamelabelParameterMeasureTitle = "測定時の条件";

        // checkBoxParameterMeasureMessageTipDisp カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMeasureMessageTipDisp = 5;
        private const int TopYcheckBoxParameterMeasureMessageTipDisp = 30;

        private const string NamecheckBoxParameterMeasureMessageTipDisp = "機能メッセージを表示";

        // checkBoxParameterMeasureDoAverage カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMeasureDoAverage = 5;
        private const int TopYcheckBoxParameterMeasureDoAverage = 50;

        private const string NamecheckBoxParameterMeasureDoAverage = "移動平均と取る";

        // checkBoxParameterMeasureMeasureTimeoutEnable カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMeasureMeasureTimeoutEnable = 5;
        private const int TopYcheckBoxParameterMeasureMeasureTimeoutEnable = 70;

        private const string NamecheckBoxParameterMeasureMeasureTimeoutEnable = "測定時のタイムアウトを許可する";

        // checkBoxParameterMeasureSustainPreviousValue カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMeasureSustainPreviousValue = 5;
        private const int TopYcheckBoxParameterMeasureSustainPreviousValue = 90;

        private const string NamecheckBoxParameterMeasureSustainPreviousValue = "通信エラー時前の値を継承する";

        // checkBoxParameterMeasureDoubleRegistration カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMeasureDoubleRegistration = 5;
        private const int TopYcheckBoxParameterMeasureDoubleRegistration = 110;

        private const string NamecheckBoxParameterMeasureDoubleRegistration = "子機登録で2回呼び出しを行う";

        // checkBoxParameterMeasureStreightToMeasure カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMeasureStreightToMeasure = 5;
        private const int TopYcheckBoxParameterMeasureStreightToMeasure = 130;

        private const string NamecheckBoxParameterMeasureStreightToMeasure = "子機登録後に測定を開始する";

        // checkBoxParameterMeasurePresetSensorValue カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMeasurePresetSensorValue = 5;
        private const int TopYcheckBoxParameterMeasurePresetSensorValue = 150;

        private const string NamecheckBoxParameterMeasurePresetSensorValue = "事前定義されたセンサー値を使う";

        // checkBoxParameterMasterMode カスタマイズ用オーダー
        private const int TopXcheckBoxParameterMasterMode = 180;
        private const int TopYcheckBoxParameterMasterMode = 5;

        private const string NamecheckBoxParameterMasterMode = "マスターモードに設定する";

        // buttonParameterMeasure カスタマイズ用オーダー
        private const int TopXbuttonParameterMeasureSetStandard = 241;
        private const int TopYbuttonParameterMeasureSetStandard = 25;

        private const int SizeXbuttonParameterMeasureSetStandard = 70;
        private const int SizeYbuttonParameterMeasureSetStandard = 30;

        private const float FontSizebuttonParameterMeasureSetStandard = 8F;

        private const string NamebuttonParameterMeasureSetStandard = "標準的";
        private const string BorderColorbuttonParameterMeasureSetStandard = "Green";

        private const int TopXbuttonParameterMeasureSetDailyWork = 241;
        private const int TopYbuttonParameterMeasureSetDailyWork = 65;

        private const int SizeXbuttonParameterMeasureSetDailyWork = 70;
        private const int SizeYbuttonParameterMeasureSetDailyWork = 30;

        private const float FontSizebuttonParameterMeasureSetDailyWork = 8F;

        private const string NamebuttonParameterMeasureSetDailyWork = "日常用";
        private const string BorderColorbuttonParameterMeasureSetDailyWork = "Yellow";

        private const int TopXbuttonParameterMeasureSetInstall = 241;
        private const int TopYbuttonParameterMeasureSetInstall = 105;

        private const int SizeXbuttonParameterMeasureSetInstall = 70;
        private const int SizeYbuttonParameterMeasureSetInstall = 30;

        private const float FontSizebuttonParameterMeasureSetInstall = 8F;

        private const string NamebuttonParameterMeasureSetInstall = "試験用";
        private const string BorderColorbuttonParameterMeasureSetInstall = "Red";

        // panelParameterAlarm カスタマイズ用オーダー
        private const int TopXpanelParameterAlarm = 321;
        private const int TopYpanelParameterAlarm = 30;
        private const int SizeXpanelParameterAlarm = 321;
        private const int SizeYpanelParameterAlarm = 250;

        private const float FontSizepanelParameterAlarm = 8F;
        private const string BackColorpanelParameterAlarm = "LightPink";

        // labelParameterAlarmTitle カスタマイズ用オーダー
        private const int TopXlabelParameterAlarmTitle = 5;
        private const int TopYlabelParameterAlarmTitle = 5;

        private const float FontSizelabelParameterAlarmTitle = 9F;
        private const string NamelabelParameterAlarmTitle = "警報設定条件";

        // checkBoxParameterAlarmDoAlarm カスタマイズ用オーダー
        private const int TopXcheckBoxParameterAlarmDoAlarm = 5;
        private const int TopYcheckBoxParameterAlarmDoAlarm = 30;

        private const string NamecheckBoxParameterAlarmDoAlarm = "警報を発する";

        // checkBoxParameterAlarmLargeAlarm カスタマイズ用オーダー
        private const int TopXcheckBoxParameterAlarmLargeAlarm = 5;
        private const int TopYcheckBoxParameterAlarmLargeAlarm = 50;

        private const string NamecheckBoxParameterAlarmLargeAlarm = "大きなアラーム警報";

        // checkBoxNodeAlarm カスタマイズ用オーダー
        private const int TopXcheckBoxParameterAlarmNodeAlarm = 5;
        private const int TopYcheckBoxParameterAlarmNodeAlarm = 70;

        private const string NamecheckBoxParameterAlarmNodeAlarm = "アラーム子機警報";

        // checkBoxParameterAlarmStartAlarm カスタマイズ用オーダー
        private const int TopXcheckBoxParameterAlarmStartAlarm = 5;
        private const int TopYcheckBoxParameterAlarmStartAlarm = 90;

        private const string NamecheckBoxParameterAlarmStartAlarm = "作業開始アラーム抑制";

        // checkBoxStartAlarm カスタマイズ用オーダー
        private const int TopXcheckBoxParameterAlarmMaintAlarm = 5;
        private const int TopYcheckBoxParameterAlarmMaintAlarm = 110;

        private const int OffsetXtextBoxParameterAlarmMaintAlarm = 80;
        private const int SizeXtextBoxParameterAlarmMaintAlarmLength = 60;
        private const int SizeYtextBoxParameterAlarmMaintAlarmLength = 18;

        private const string NamecheckBoxParameterAlarmMaintAlarm = "保守アラーム無効";
        private const string FormatcheckBoxParameterAlarmMaintAlarm = "保守アラーム有効: 時間 {0:0}秒";

        // checkBoxSetContinuous カスタマイズ用オーダー
        private const int TopXcheckBoxParameterAlarmSetContinuous = 5;
        private const int TopYcheckBoxParameterAlarmSetContinuous = 130;

        private const string NamecheckBoxParameterAlarmSetContinuous = "アラームを継続的に鳴らす";

        // buttonParameterAlarm カスタマイズ用オーダー
        private const int TopXbuttonParameterAlarmSetStandard = 241;
        private const int TopYbuttonParameterAlarmSetStandard = 25;

        private const int SizeXbuttonParameterAlarmSetStandard = 70;
        private const int SizeYbuttonParameterAlarmSetStandard = 30;

        private const float FontSizebuttonParameterAlarmSetStandard = 8F;

        private const string NamebuttonParameterAlarmSetStandard = "標準的";
        private const string BorderColorbuttonParameterAlarmSetStandard = "Green";

        private const int TopXbuttonParameterAlarmSetDailyWork = 241;
        private const int TopYbuttonParameterAlarmSetDailyWork = 65;

        private const int SizeXbuttonParameterAlarmSetDailyWork = 70;
        private const int SizeYbuttonParameterAlarmSetDailyWork = 30;

        private const float FontSizebuttonParameterAlarmSetDailyWork = 8F;

        private const string NamebuttonParameterAlarmSetDailyWork = "日常用";
        private const string BorderColorbuttonParameterAlarmSetDailyWork = "Yellow";

        private const int TopXbuttonParameterAlarmSetInstall = 241;
        private const int TopYbuttonParameterAlarmSetInstall = 105;

        private const int SizeXbuttonParameterAlarmSetInstall = 70;
        private const int SizeYbuttonParameterAlarmSetInstall = 30;

        private const float FontSizebuttonParameterAlarmSetInstall = 8F;

        private const string NamebuttonParameterAlarmSetInstall = "試験用";
        private const string BorderColorbuttonParameterAlarmSetInstall = "Red";

        // panelParameterBase カスタマイズ用オーダー
        private const int TopXpanelParameterBase = 642;
        private const int TopYpanelParameterBase = 30;
        private const int SizeXpanelParameterBase = 321;
        private const int SizeYpanelParameterBase = 250;

        private const float FontSizepanelParameterBase = 9F;
        private const string BackColorpanelParameterBase = "LightGray";

        // labelParameterBaseTitle カスタマイズ用オーダー
        private const int TopXlabelParameterBaseTitle = 5;
        private const int TopYlabelParameterBaseTitle = 5;

        private const float FontSizelabelParameterBaseTitle = 10F;
        private const string NamelabelParameterBaseTitle = "無線親機情報";

        // labelParameterBase カスタマイズ用オーダー
        private const int TopXlabelParameterBase = 10;
        private const int TopYlabelParameterBase = 30;

        private const int OffsetXlabelParameterBase = 100;
        private const int OffsetYlabelParameterBase = 20;

        private const float FontSizelabelParameterBase = 8F;

        private const int TopXbuttonParameterBaseGetBase = 20;
        private const int TopYbuttonParameterBaseGetBase = 200;
        private const int SizeXbuttonParameterBaseGetBase = 75;
        private const int SizeYbuttonParameterBaseGetBase = 25;

        private const string BorderColorbuttonParameterBaseGetBase = "Green";
        private const string NamebuttonParameterBaseGetBase = "取得";

        private const string FormatlabelParameterBaseBaseMACAddress = "親機のMAC {0}";
        private const string FormatlabelParameterBaseBaseName = "親機の名称 {0}";
        private const string FormatlabelParameterBaseCurrentChannel = "使用中のチャンネル {0}";
        private const string FormatlabelParameterBaseDeviceMode = "親機の設定モード {0}";
        private const string FormatlabelParameterBaseProtocolMode = "親機の通信モード {0}";
        private const string FormatlabelParameterBaseSerialRate = "USB送信速度 {0}";
        private const string FormatlabelParameterBaseCurrentPANID = "現在のPANID {0:X2}-{1:X2}";
        private const string FormatlabelParameterBaseInitialChannel = "初期設定チャンネル {0}";
        private const string FormatlabelParameterBaseBaseTXPower = "親機の送信出力 {0}";
        private const string FormatlabelParameterBaseInitialPANID = "初期設定PANID {0:X2}-{1:X2}";
        private const string FormatlabelParameterBaseLink_Status = "リンク状況  {0}";
        private const string FormatlabelParameterBaseSerialParam = "USB通信 {0}";
        private const string FormatlabelParameterBaseHardwareVesion = "ハードウエア V.{0}版";
        private const string FormatlabelParameterBaseFirmwareVersion = "ソフトウエア V.{0}版";

        // パネルオートロットナンバーカスタマイズ用オーダー
        private const int TopXpanelParameterAutoLotNumber = 963;
        private const int TopYpanelParameterAutoLotNumber = 30;
        private const int SizeXpanelParameterAutoLotNumber = 321;
        private const int SizeYpanelParameterAutoLotNumber = 250;

        private const float FontSizepanelParameterAutoLotNumber = 9F;
        private const string BackColorpanelParameterAutoLotNumber = "Honeydew";

        // labelParameterAutoLotNumberTitle カスタマイズ用オーダー
        private const int TopXlabelParameterAutoLotNumberTitle = 10;
        private const int TopYlabelParameterAutoLotNumberTitle = 5;

        private const float FontSizelabelParameterAutoLotNumberTitle = 14.0F;
        private const string NamelabelParameterAutoLotNumberTitle = "自動ロット番号作成";

        // 新規ロットナンバーを作る常設パーツ
        private const int TopXlabelParameterLotHeader = 10;
        private const int TopYlabelParameterLotHeader = 40;

        private const int SizeXlabelParameterLotHeader = 120;
        private const int SizeYlabelParameterLotHeader = 20;

        private const string NamelabelParameterLotHeader = "ヘッダー:";
        private const string FormatlabelParameterLotHeader = "ヘッダー: {0}";

        private const int TopXtextBoxParameterLotHeader = 55;
        private const int TopYtextBoxParameterLotHeader = 40;

        private const int SizeXtextBoxParameterLotHeader = 100;
        private const int SizeYtextBoxParameterLotHeader = 20;

        private const int TopXlabelParameterLotToday = 10;
        private const int TopYlabelParameterLotToday = 65;

        private const string NamelabelParameterLotToday = "日付：";
        private const string FormatlabelParameterLotToday = "日付： {0}年{1}月{2}日";

        private const int TopXDateTimePickerParameterLotToday = 50;
        private const int TopYDateTimePickerParameterLotToday = 65;

        private const int SizeXDateTimePickerParameterLotToday = 100;
        private const int SizeYDateTimePickerParameterLotToday = 20;

        private const float FontSizeDateTimePickerParameterLotToday = 9F;

        private const int TopXlabelParameterLotYearDigits = 10;
        private const int TopYlabelParameterLotYearDigits = 90;

        private const string NamelabelParameterLotYearDigits = "年標記：";
        private const string FormatlabelParameterLotYearDigits = "年標記： {0}";

        private const int TopXcomboBoxParameterLotYearDigits = 60;
        private const int TopYcomboBoxParameterLotYearDigits = 90;

        private const int SizeXcomboBoxParameterLotYearDigits = 120;
        private const int SizeYcomboBoxParameterLotYearDigits = 20;

        private const int TopXlabelParameterLotMonthDigits = 10;
        private const int TopYlabelParameterLotMonthDigits = 115;

        private const string NamelabelParameterLotMonthDigits = "月標記：";
        private const string FormatlabelParameterLotMonthDigits = "月標記： {0}";

        private const int TopXcomboBoxParameterLotMonthDigits = 60;
        private const int TopYcomboBoxParameterLotMonthDigits = 115;

        private const int SizeXcomboBoxParameterLotMonthDigits = 120;
        private const int SizeYcomboBoxParameterLotMonthDigits = 20;

        private const int TopXcheckBoxParameterLotHiphone = 12;
        private const int TopYcheckBoxParameterLotHiphone = 140;

        private const string NamecheckBoxParameterLotHiphone = "連番前にハイフンを入れる";

        private const int TopXlabelParameterLotRenban = 10;
        private const int TopYlabelParameterLotRenban = 165;

        private const string NamelabelParameterLotRenban = "連番開始：";
        private const string FormatlabelParameterLotRenban = "連番開始：{0}";

        private const int TopXtextBoxParameterLotRenban = 70;
        private const int TopYtextBoxParameterLotRenban = 165;

        private const int SizeXtextBoxParameterLotRenban = 120;
        private const int SizeYtextBoxParameterLotRenban = 20;

        // labelParameterTitleLotNumber カスタマイズ用オーダー
        private const int TopXlabelParameterTitleLotNumber = 130;
        private const int TopYlabelParameterTitleLotNumber = 205;

        private const string NamelabelParameterTitleLotNumber = "例：";

        // 使われる製品名
        private const int TopXlabelParameterLotProduct = 170;
        private const int TopYlabelParameterLotProduct = 30;

        private const string NamelabelParameterLotProduct = "製品名";
        private const string FormatlabelParameterLotProduct = "製品名: {0}";

        private const int TopXtextBoxParameterLotProduct = 220;
        private const int TopYtextBoxParameterLotProduct = 30;

        private const int SizeXtextBoxParameterLotProduct = 80;
        private const int SizeYtextBoxParameterLotProduct = 20;

        // 顧客ID
        private const int TopXlabelParameterCustomerID = 170;
        private const int TopYlabelParameterCustomerID = 50;

        private const string NamelabelParameterCustomerID = "顧客ID";
        private const string FormatlabelParameterCustomerID = "顧客ID： {0}";

        private const int TopXtextBoxParameterCustomerID = 220;
        private const int TopYtextBoxParameterCustomerID = 50;

        private const int SizeXtextBoxParameterCustomerID = 75;
        private const int SizeYtextBoxParameterCustomerID = 20;

        // 有効日付
        private const int TopXlabelParameterEffectiveDate = 170;
        private const int TopYlabelParameterEffectiveDate = 70;

        private const string NamelabelParameterEffectiveDate = "有効日付";
        private const string FormatlabelParameterEffectiveDate = "有効日付: {0}年{1}月{2}日";

        // dateTimePickerParameterDate カスタマイズ用オーダー
        private const int TopXDateTimePickerParameterDate = 170;
        private const int TopYDateTimePickerParameterDate = 70;

        private const int SizeXDateTimePickerParameterDate = 100;
        private const int SizeYDateTimePickerParameterDate = 20;

        // buttonParameterLotAutoCreat カスタマイズ用オーダー
        private const int TopXbuttonParameterLotAutoCreat = 40;
        private const int TopYbuttonParameterLotAutoCreat = 200;

        private const int SizeXbuttonParameterLotAutoCreat = 75;
        private const int SizeYbuttonParameterLotAutoCreat = 30;

        private const string BorderColorbuttonParameterLotAutoCreat = "Red";
        private const string NamebuttonParameterLotAutoCreat = "作成";

        // labelParameterAutoLotNumberDisp カスタマイズ用オーダー
        private const int TopXlabelParameterAutoLotNumberDisp = 150;
        private const int TopYlabelParameterAutoLotNumberDisp = 10;

        private const float FontSizelabelParameterAutoLotNumberDisp = 8F;
        private const string NamelabelParameterAutoLotNumberDisp = "作成されたロット番号";

        // パレメーター・マニュアルロットナンバー

        private const int TopXpanelParameterLotNumberMain = 0;
        private const int TopYpanelParameterLotNumberMain = 280;
        private const int SizeXpanelParameterLotNumberMain = 1286;
        private const int SizeYpanelParameterLotNumberMain = 488;

        private const string BackColorpanelParameterLotNumber = "lightGreen";

        // labelParameterLotNumber カスタマイズ用オーダー
        private const int TopXlabelParameterLotNumber = 5;
        private const int TopYlabelParameterLotNumber = 3;

        private const float FontSizelabelParameterLotNumber = 10F;
        private const string NamelabelParameterLotNumber = "手動ロット番号入力";

        // panelParameterLotNumber カスタマイズ用オーダー
        private const int TopXpanelParameterLotNumber = 1;
        private const int TopYpanelParameterLotNumber = 25;

        private const int SizeXpanelParameterLotNumber = 214;
        private const int SizeYpanelParameterLotNumber = 92;

        private const float FontSizepanelParameterLotNumber = 9F;
        private const string BackColorpanelParameterLotNumberAssigned = "LightYellow";
        private const string BackColorpanelParameterLotNumberNotAssigned = "Transparent";

        // パネル１６に分光されたパネルの配置と定義
        // 上から下へと タイトル　空白　ロット番号　製品名　有効日  取引先ID
        // 左から右へ　パネル 0000, 0001, 0010, 0011, 0100, 0101, 0110, 0111
        //                      1000, 1001, 1010, 1011, 1100, 1101, 1110, 1111

        // パネルの見本
        private const int TopXpanelParameterLotNumberLotNumber = 5;
        private const int TopYpanelParameterLotNumberLotNumber = 5;
        private const string FormatpanelParameterLotNumberLotNumber = "ロット番号 {0}";

        private const int TopXpanelParameterLotNumberProductName = 5;
        private const int TopYpanelParameterLotNumberProductName = 25;
        private const string FormatpanelParameterLotNumberProductName = "製品名 {0}";

        private const int TopXpanelParameterLotNumberEffectiveDate = 5;
        private const int TopYpanelParameterLotNumberEffectiveDate = 45;
        private const string FormatpanelParameterLotNumberEffectiveDate = "有効日 {0}年{1}月{2}日";

        private const int TopXpanelParameterLotNumberCustomerID = 5;
        private const int TopYpanelParameterLotNumberCustomerID = 65;
        private const string FormatpanelParameterLotNumberCustomerID = "お客様ID {0}";

        // 上部配置用パネルカスタマイズ用オーダー
        private const int TopXpanelParameterLotNumberContent = 200;
        private const int TopYpanelParameterLotNumberContent = 100;
        private const int SizeXpanelParameterLotNumberContent = 260;
        private const int SizeYpanelParameterLotNumberContent = 110;

        private const float FontSizepanelParameterLotNumberContent = 9F;

        private const string BackColorpanelParameterLotNumberContent = "Yellow";

        // 上部パネル内のロット番号
        private const int TopXlabelParameterLotNumberContentLotNumber = 5;
        private const int TopYlabelParameterLotNumberContentLotNumber = 20;

        private const string NamelabelParameterLotNumberContentLotNumber = "ロット番号";
        private const string FormatlabelParameterLotNumberContentLotNumber = "ロット番号 {0}";

        private const int TopXtextBoxParameterLotNumberContentLotNumber = 70;
        private const int TopYtextBoxParameterLotNumberContentLotNumber = 20;

        private const int SizeXtextBoxParameterLotNumberContentLotNumber = 100;
        private const int SizeYtextBoxParameterLotNumberContentLotNumber = 20;


        // 上部パネル内の製品名
        private const int TopXlabelParameterLotNumberContentProductName = 5;
        private const int TopYlabelParameterLotNumberContentProductName = 40;

        private const string NamelabelParameterLotNumberContentProductName = "製品名";
        private const string FormatlabelParameterLotNumberContentProductName = "製品名 {0}";

        private const int TopXtextBoxParameterLotNumberContentProductName = 70;
        private const int TopYtextBoxParameterLotNumberContentProductName = 40;

        private const int SizeXtextBoxParameterLotNumberContentProductName = 100;
        private const int SizeYtextBoxParameterLotNumberContentProductName = 20;

        // 上部パネル内の有効日付
        private const int TopXlabelParameterLotNumberContentEffectiveDate = 5;
        private const int TopYlabelParameterLotNumberContentEffectiveDate = 60;

        private const string NamelabelParameterLotNumberContentEffectiveDate = "有効日";
        private const string FormatlabelParameterLotNumberContentEffectiveDate = "有効日 {0}年{1}月{2}日";

        private const int TopXdateTimePickerParameterLotNumberContentEffectiveDate = 70;
        private const int TopYdateTimePickerParameterLotNumberContentEffectiveDate = 60;

        private const int SizeXdateTimePickerParameterLotNumberContentEffectiveDate = 120;
        private const int SizeYdateTimePickerParameterLotNumberContentEffectiveDate = 20;

        // 上部パネル内の顧客ID
        private const int TopXlabelParameterLotNumberContentCustomerID = 5;
        private const int TopYlabelParameterLotNumberContentCustomerID = 80;

        private const string NamelabelParameterLotNumberContentCustomerID = "客先ID";
        private const string FormatlabelParameterLotNumberContentCustomerID = "客先ID {0}";

        private const int TopXtextBoxParameterLotNumberContentCustomerID = 70;
        private const int TopYtextBoxParameterLotNumberContentCustomerID = 80;

        private const int SizeXtextBoxParameterLotNumberContentCustomerID = 120;
        private const int SizeYtextBoxParameterLotNumberContentCustomerID = 20;




        #endregion

        #region 入力モード 第6 NIRS音声メッセージ登録画面カスタマイズ用オーダー

        // 音声メッセージの開始メッセージに関する連装
        private const string MessageVoiceMessage = "音声メッセージの管理を開始します。\n親機と測定子機の準備をしてください";
        private const string CaptionVoiceMessage = "音声メッセージ";

        // panelVoiceRegister カスタマイズ用オーダー
        private const int TopXpanelVoiceRegister = 0;
        private const int TopYpanelVoiceRegister = 22;
        private const int SizeXpanelVoiceRegister = 643;
        private const int SizeYpanelVoiceRegister = 691;

        private const float FontSizepanelVoiceRegister = 10F;
        private const string BackColorpanelVoiceRegister = "PaleTurquoise";

        // labelVoiceRegister カスタマイズ用オーダー
        private const int TopXlabelVoiceRegister = 5;
        private const int TopYlabelVoiceRegister = 10;

        private const float FontSizelabelVoiceRegister = 10F;
        private const string NamelabelVoiceRegister = "音声合成器への音声登録";

        // radioButtonPresetMessage カスタマイズ用オーダー
        private const int TopXradioButtonPresetMessage = 20;
        private const int TopYradioButtonPresetMessage = 50;

        // ラジオボタンと テキスト入力と説明文とのオフセット
        private const int OffsetXradioButtonPresetMessage = 310;
        private const int OffsetYradioButtonPresetMessage = 35;

        // 説明文のラベルのオフセット
        private const int OffsetXlabelPresetMessage = 50;
        private const int OffsetYlabelPresetMessage = 18;

        private const string NameradioButtonPresetMessage0 = "既定警告１：";
        private const string NameradioButtonPresetMessage1 = "既定警告２：";
        private const string NameradioButtonPresetMessage2 = "既定警告３：";
        private const string NameradioButtonPresetMessage3 = "既定警告４：";
        private const string NameradioButtonPresetMessage4 = "既定警告５：";
        private const string NameradioButtonPresetMessage5 = "既定警告６：";
        private const string NameradioButtonPresetMessage6 = "既定警告７：";
        private const string NameradioButtonPresetMessage7 = "既定警告８：";
        private const string NameradioButtonPresetMessage8 = "既定警告９：";
        private const string NameradioButtonPresetMessage9 = "既定警告１０：";

        private const string FormatradioButtonPresetMessage0 = "既定警告１： {0}";
        private const string FormatradioButtonPresetMessage1 = "既定警告２： {0}";
        private const string FormatradioButtonPresetMessage2 = "既定警告３： {0}";
        private const string FormatradioButtonPresetMessage3 = "既定警告４： {0}";
        private const string FormatradioButtonPresetMessage4 = "既定警告５： {0}";
        private const string FormatradioButtonPresetMessage5 = "既定警告６： {0}";
        private const string FormatradioButtonPresetMessage6 = "既定警告７： {0}";
        private const string FormatradioButtonPresetMessage7 = "既定警告８： {0}";
        private const string FormatradioButtonPresetMessage8 = "既定警告９： {0}";
        private const string FormatradioButtonPresetMessage9 = "既定警告１０： {0}";
        

        private const int SizeXtextBoxPresetMessage = 300;
        private const int SizeYtextBoxPresetMessage = 30;

        private const float FontSizetextBoxPresetMessage = 9F;


        // 独自メッセージ 
        private const int TopXradioButtonUserDefineMessage = 20;
        private const int TopYradioButtonUserDefineMessage = 440;

        private const int OffsetYradioButtonUserDefineMessage = 30;

        private const int SizeXradioButtonUserDefineMessage = 300;
        private const int SizeYradioButtonUserDefineMessage = 30;

        private const float FontSizeradioButtonUserDefineMessage = 10F;
        private const float FontSizetextBoxUserDefineMessage = 9F;

        // 説明文のラベルのオフセット
        private const int OffsetXlabelUserDefineMessage = 50;
        private const int OffsetYlabelUserDefineMessage = 18;

        private const string FormatradioButtonUserDefineMessage0 = "個人定義１ : {0}";
        private const string FormatradioButtonUserDefineMessage1 = "個人定義２ : {0}";
        private const string FormatradioButtonUserDefineMessage2 = "個人定義３ : {0}";
        private const string FormatradioButtonUserDefineMessage3 = "個人定義４ : {0}";
        private const string FormatradioButtonUserDefineMessage4 = "個人定義５ : {0}";
        
        // comboBoxMessageRemoteSelect カスタマイズ用オーダー
        private const int TopXlabelMessageRemoteSelect = 30;
        private const int TopYlabelMessageRemoteSelect = 600;

        private const float FontSizelabelMessageRemoteSelect = 10F;
        private const string NamelabelMessageRemoteSelect = "送信する測定子機";

        // comboBoxMessageRemoteSelect カスタマイズ用オーダー
        private const int TopXcomboBoxMessageRemoteSelect = 30;
        private const int TopYcomboBoxMessageRemoteSelect = 630;

        private const int SizeXcomboBoxMessageRemoteSelect = 150;
        private const int SizeYcomboBoxMessageRemoteSelect = 40;

        private const float FontSizecomboBoxMessageRemoteSelect = 10F;

        // buttonVoiceMessageSend カスタマイズ用オーダー
        private const int TopXbuttonVoiceMessageSend = 200;
        private const int TopYbuttonVoiceMessageSend = 600;

        private const int SizeXbuttonVoiceMessageSend = 100;
        private const int SizeYbuttonVoiceMessageSend = 30;

        private const float FontSizebuttonVoiceMessageSend = 10F;
        private const string NamebuttonVoiceMessageSend = "警告送信";

        // buttonVoiceAutoBaudRateSet カスタマイズ用オーダー
        private const int TopXbuttonVoiceAutoBaudRateSet = 300;
        private const int TopYbuttonVoiceAutoBaudRateSet = 600;

        private const int SizeXbuttonVoiceAutoBaudRateSet = 140;
        private const int SizeYbuttonVoiceAutoBaudRateSet = 30;

        private const string NamebuttonVoiceAutoBaudRateSet = "自動通信速度設定";

        // IP メッセージ送信先のラジオボタン

        // groupBoxRemoteSelect カスタマイズ用オーダー
        private const int TopXgroupBoxVoiceRemoteSelect = 320;
        private const int TopYgroupBoxVoiceRemoteSelect = 3;

        private const int SizeXgroupBoxVoiceRemoteSelect = 300;
        private const int SizeYgroupBoxVoiceRemoteSelect = 45;

        
        private const string NamegroupBoxVoiceRemoteSelect = "送信先測定子機選択";


        // radiobuttonActualRemote カスタマイズ用オーダー
        private const int TopXradiobuttonActualRemote = 10;
        private const int TopYradiobuttonActualRemote = 20;

        private const string NameradiobuttonActualRemote = "接続中の子機";

        // radiobuttonVirtualRemote カスタマイズ用オーダー
        private const int TopXradiobuttonVirtualRemote = 150;
        private const int TopYradiobuttonVirtualRemote = 20;

        private const string NameradiobuttonVirtualRemote = "仮想測定子機";
        private const string NameContentVirtualRemote = "仮想子機 ";


        // buttonDefaitMessageSet カスタマイズ用オーダー
        private const int TopXbuttonVoiceDefaitMessageSet = 200;
        private const int TopYbuttonVoiceDefaitMessageSet = 640;

        private const int SizeXbuttonVoiceDefaitMessageSet = 90;
        private const int SizeYbuttonVoiceDefaitMessageSet = 30;

        private const string NamebuttonVoiceDefaitMessageSet = "初期値";

        // buttonVoiceMessageSave カスタマイズ用オーダー
        private const int TopXbuttonVoiceMessageSave = 300;
        private const int TopYbuttonVoiceMessageSave = 640;

        private const int SizeXbuttonVoiceMessageSave = 90;
        private const int SizeYbuttonVoiceMessageSave = 30;

        private const string NamebuttonVoiceMessageSave = "変更保存";

        // buttonVoiceMessageLoad カスタマイズ用オーダー
        private const int TopXbuttonVoiceMessageLoad = 400;
        private const int TopYbuttonVoiceMessageLoad = 640;

        private const int SizeXbuttonVoiceMessageLoad = 90;
        private const int SizeYbuttonVoiceMessageLoad = 30;

        private const string NamebuttonVoiceMessageLoad = "再読出";


        // panelExternalAlarm カスタマイズ用オーダー
        private const int TopXpanelExternalAlarm = 643;
        private const int TopYpanelExternalAlarm = 22;
        private const int SizeXpanelExternalAlarm = 643;
        private const int SizeYpanelExternalAlarm = 358;

        private const float FontSizepanelExternalAlarm = 10F;
        private const string BackColorpanelExternalAlarm = "LightYellow";

        // 外部アラーム送信用親機のラジオボタン
         // groupBoxXalrmSelect カスタマイズ用オーダー
        private const int TopXgroupBoXExternalAlarmRemoteSelect = 320;
        private const int TopYgroupBoXExternalAlarmRemoteSelect = 3;

        private const int SizeXgroupBoXExternalAlarmRemoteSelect = 300;
        private const int SizeYgroupBoXExternalAlarmRemoteSelect = 45;

        private const string NamegroupBoXExternalAlarmRemoteSelect = "アラーム送信先子機";

        // radiobuttonActualRemote カスタマイズ用オーダー
        
        private const int TopXradioButtonExternalActualRemote = 10;
        private const int TopYradioButtonExternalActualRemote = 20;

        private const string NameradioButtonExternalActualRemote = "接続中の子機";

        // radiobuttonVirtualRemote カスタマイズ用オーダー
        private const int TopXradioButtonExternalVirtualRemote = 150;
        private const int TopYradioButtonExternalVirtualRemote = 20;

        private const string NameradioButtonExternalVirtualRemote = "仮想測定子機";

        // labelVoiceRegister カスタマイズ用オーダー
        private const int TopXlabelExternalAlarm = 10;
        private const int TopYlabelExternalAlarm = 10;

        private const float FontSizelabelExternalAlarm = 11F;
        private const string NamelabelExternalAlarm = "外部アラーム試験";

        // comboBoxExternalAlarmSelect カスタマイズ用オーダー
        private const int TopXcomboBoxExternalAlarmSelect = 20;
        private const int TopYcomboBoxExternalAlarmSelect = 100;

        private const int SizeXcomboBoxExternalAlarmSelect = 150;
        private const int SizeYcomboBoxExternalAlarmSelect = 40;

        // buttonExternalAlarmOnOff カスタマイズ用オーダー
        private const int TopXbuttonExternalAlarmOnOff = 200;
        private const int TopYbuttonExternalAlarmOnOff = 95;

        private const int SizeXbuttonExternalAlarmOnOff = 100;
        private const int SizeYbuttonExternalAlarmOnOff = 35;

        private const string NamebuttonExternalAlarmOnOff = "送信";

        // panelMelodyAlarm カスタマイズ用オーダー
        private const int TopXpanelMelodyAlarm = 643;
        private const int TopYpanelMelodyAlarm = 380;
        private const int SizeXpanelMelodyAlarm = 643;
        private const int SizeYpanelMelodyAlarm = 358;

        private const string BackColorpanelMelodyAlarm = "SkyBlue";
        private const float FontSizepanelMelodyAlarm = 10F;

        // labelVoiceRegister カスタマイズ用オーダー
        private const int TopXlabelMelodyAlarm = 10;
        private const int TopYlabelMelodyAlarm = 10;

        private const float FontSizelabelMelodyAlarm = 11F;
        private const string NamelabelMelodyAlarm = "展示会用埼玉漫才（サンプル社編）";

        // buttonSendMelody0 カスタマイズ用オーダー
        private const int TopXbuttonSendMelody0 = 20;
        private const int TopYbuttonSendMelody0 = 50;

        private const string NamebuttonSendMelody0 = "第１漫才";

        // buttonSendMelody1 カスタマイズ用オーダー
        private const int TopXbuttonSendMelody1 = 20;
        private const int TopYbuttonSendMelody1 = 100;

        private const string NamebuttonSendMelody1 = "第２漫才";

        // buttonSendMelody0 カスタマイズ用オーダー
        private const int TopXbuttonSendMelody2 = 20;
        private const int TopYbuttonSendMelody2 = 150;

        private const string NamebuttonSendMelody2 = "第３漫才";

        private const int SizeXbuttonSendMelody = 90;
        private const int SizeYbuttonSendMelody = 40;


        #endregion

        #region ユーザーメッセージの管理用 オーダー

        private const string MessagelabelSensorGeneralKind =
             "{0}は規定センサー種と異なります。\n変更を継続しますか？";
        private const string CaptionlabelSensorGeneralKind = "センサー種の変更";

        private const string MessagelabelSensorGeneralKindDoChange =
               "センサー種が異なるので基礎データを入れ替えます。";
        private const string MessagelabelSensorGeneralKindChange =
               "新しいセンサーの標準条件を反映させますか？";
        private const string CaptionlabelSensorGeneralKindChange = "センサー種基礎データの反映";

        private const string MessagepanelNodeModifSave =
               "条件が変更されました。変更を保存しますか？";
        private const string CaptionpanelNodeModifSave = "条件変更の保存";

        private const string MessageradioButtonNewNodes =
               "制御ソフトを立ち下げを確認してください\n全ての測定子機が稼働状態であることを確認してください\nよろしいですか？";
        private const string CaptionradioButtonNewNodes = "測定子機との通信開始";
             

        #endregion

        #region 画面部品

        // パラメーター画面
        private System.Windows.Forms.Panel panelParameter;
        private System.Windows.Forms.Label labelParameterTitle;
        private System.Windows.Forms.Panel panelParameterMeasure;
        private System.Windows.Forms.Label labelParameterMeasureTitle;
        private System.Windows.Forms.CheckBox checkBoxParameterMeasureMessageTipDisp;
        private System.Windows.Forms.CheckBox checkBoxParameterMeasureDoAverage;
        private System.Windows.Forms.CheckBox checkBoxParameterMeasureMeasureTimeoutEnable;
        private System.Windows.Forms.CheckBox checkBoxParameterMeasureSustainPreviousValue;
        private System.Windows.Forms.CheckBox checkBoxParameterMeasureDoubleRegistration;
        private System.Windows.Forms.CheckBox checkBoxParameterMeasureStreightToMeasure;
        private System.Windows.Forms.CheckBox checkBoxParameterMeasurePresetSensorValue;
        private System.Windows.Forms.CheckBox checkBoxParameterMasterMode;
        private System.Windows.Forms.Button buttonParameterMeasureSetStandard;
        private System.Windows.Forms.Button buttonParameterMeasureSetDailyWork;
        private System.Windows.Forms.Button buttonParameterMeasureSetInstall;
        private System.Windows.Forms.Panel panelParameterAlarm;
        private System.Windows.Forms.Label labelParameterAlarmTitle;
        private System.Windows.Forms.CheckBox checkBoxParameterAlarmDoAlarm;
        private System.Windows.Forms.CheckBox checkBoxParameterAlarmLargeAlarm;
        private System.Windows.Forms.CheckBox checkBoxParameterAlarmNodeAlarm;
        private System.Windows.Forms.CheckBox checkBoxParameterAlarmStartAlarm;
        private System.Windows.Forms.CheckBox checkBoxParameterAlarmMaintAlarm;
        private System.Windows.Forms.TextBox textBoxParameterAlarmMaintAlarmLength;
        private System.Windows.Forms.CheckBox checkBoxParameterAlarmSetContinuous;
        private System.Windows.Forms.Button buttonParameterAlarmSetStandard;
        private System.Windows.Forms.Button buttonParameterAlarmSetDailyWork;
        private System.Windows.Forms.Button buttonParameterAlarmSetInstall;
        private System.Windows.Forms.Panel panelParameterBase;
        private System.Windows.Forms.Label labelParameterBaseTitle;
        private System.Windows.Forms.Label labelParameterBaseBaseMACAddress;
        private System.Windows.Forms.Label labelParameterBaseBaseName;
        private System.Windows.Forms.Label labelParameterBaseCurrentChannel;
        private System.Windows.Forms.Label labelParameterBaseDeviceMode;
        private System.Windows.Forms.Label labelParameterBaseProtocolMode;
        private System.Windows.Forms.Label labelParameterBaseSerialRate;
        private System.Windows.Forms.Label labelParameterBaseCurrentPANID;
        private System.Windows.Forms.Label labelParameterBaseInitialChannel;
        private System.Windows.Forms.Label labelParameterBaseBaseTXPower;
        private System.Windows.Forms.Label labelParameterBaseInitialPANID;
        private System.Windows.Forms.Label labelParameterBaseLink_Status;
        private System.Windows.Forms.Label labelParameterBaseSerialParam;
        private System.Windows.Forms.Label labelParameterBaseHardwareVesion;
        private System.Windows.Forms.Label labelParameterBaseFirmwareVersion;
        private System.Windows.Forms.Button buttonParameterBaseGetBase;
        private System.Windows.Forms.Panel panelParameterAutoLotNumber;
        private System.Windows.Forms.Label labelParameterAutoLotNumberTitle;
        private System.Windows.Forms.Label labelParameterLotHeader;
        private System.Windows.Forms.TextBox textBoxParameterLotHeader;
        private System.Windows.Forms.Label labelParameterLotToday;
        private System.Windows.Forms.DateTimePicker DateTimePickerParameterLotToday;
        private System.Windows.Forms.Label labelParameterLotYearDigits;
        private System.Windows.Forms.ComboBox comboBoxParameterLotYearDigits;
        private System.Windows.Forms.Label labelParameterLotMonthDigits;
        private System.Windows.Forms.ComboBox comboBoxParameterLotMonthDigits;
        private System.Windows.Forms.CheckBox checkBoxParameterLotHiphone;
        private System.Windows.Forms.Label labelParameterLotRenban;
        private System.Windows.Forms.TextBox textBoxParameterLotRenban;
        private System.Windows.Forms.Button buttonParameterLotAutoCreat;
        private System.Windows.Forms.Label labelParameterAutoLotNumberDisp;
        private System.Windows.Forms.Label labelParameterTitleLotNumber;
        private System.Windows.Forms.Label labelParameterLotProduct;
        private System.Windows.Forms.TextBox textBoxParameterLotProduct;
        private System.Windows.Forms.Label labelParameterCustomerID;
        private System.Windows.Forms.TextBox textBoxParameterCustomerID;
        private System.Windows.Forms.Label labelParameterEffectiveDate;
        private System.Windows.Forms.DateTimePicker DateTimePickerParameterDate;
        private System.Windows.Forms.Panel panelParameterLotNumber;
        private System.Windows.Forms.Label labelParameterLotNumber;
        private System.Windows.Forms.Panel panelParameterLotNumber00;
        private System.Windows.Forms.Panel panelParameterLotNumber01;
        private System.Windows.Forms.Panel panelParameterLotNumber02;
        private System.Windows.Forms.Panel panelParameterLotNumber03;
        private System.Windows.Forms.Panel panelParameterLotNumber04;
        private System.Windows.Forms.Panel panelParameterLotNumber05;
        private System.Windows.Forms.Panel panelParameterLotNumber06;
        private System.Windows.Forms.Panel panelParameterLotNumber07;
        private System.Windows.Forms.Panel panelParameterLotNumber08;
        private System.Windows.Forms.Panel panelParameterLotNumber09;
        private System.Windows.Forms.Panel panelParameterLotNumber10;
        private System.Windows.Forms.Panel panelParameterLotNumber11;
        private System.Windows.Forms.Panel panelParameterLotNumber12;
        private System.Windows.Forms.Panel panelParameterLotNumber13;
        private System.Windows.Forms.Panel panelParameterLotNumber14;
        private System.Windows.Forms.Panel panelParameterLotNumber15;
        private System.Windows.Forms.Panel panelParameterLotNumber16;
        private System.Windows.Forms.Panel panelParameterLotNumber17;
        private System.Windows.Forms.Panel panelParameterLotNumber18;
        private System.Windows.Forms.Panel panelParameterLotNumber19;
        private System.Windows.Forms.Panel panelParameterLotNumber20;
        private System.Windows.Forms.Panel panelParameterLotNumber21;
        private System.Windows.Forms.Panel panelParameterLotNumber22;
        private System.Windows.Forms.Panel panelParameterLotNumber23;
        private System.Windows.Forms.Panel panelParameterLotNumberContent;
        private System.Windows.Forms.Label labelParameterLotNumberContentLotNumber;
        private System.Windows.Forms.Label labelParameterLotNumberContentProductName;
        private System.Windows.Forms.Label labelParameterLotNumberContentEffectiveDate;
        private System.Windows.Forms.Label labelParameterLotNumberContentCustomerID;
        private System.Windows.Forms.TextBox textBoxParameterLotNumberContentLotNumber;
        private System.Windows.Forms.TextBox textBoxParameterLotNumberContentProductName;
        private System.Windows.Forms.DateTimePicker dateTimePickerParameterLotNumberContentEffectiveDate;
        private System.Windows.Forms.TextBox textBoxParameterLotNumberContentCustomerID;

        // 外部アラーム・音声登録画面
        private System.Windows.Forms.Panel panelExternalAlarm;
        private System.Windows.Forms.Label labelExternalAlarm;
        private System.Windows.Forms.ComboBox comboBoxExternalAlarmSelect;
        private System.Windows.Forms.GroupBox groupBoXExternalAlarmRemoteSelect;
        private System.Windows.Forms.RadioButton radioButtonExternalActualRemote;
        private System.Windows.Forms.RadioButton radioButtonExternalVirtualRemote;
        private System.Windows.Forms.Button buttonExternalAlarmOnOff;
        private System.Windows.Forms.Panel panelMelodyAlarm;
        private System.Windows.Forms.Label labelMelodyAlarm;
        private System.Windows.Forms.Button buttonSendMelody0;
        private System.Windows.Forms.Button buttonSendMelody1;
        private System.Windows.Forms.Button buttonSendMelody2;
        private System.Windows.Forms.Panel panelVoiceRegister;
        private System.Windows.Forms.Label labelVoiceRegister;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage0;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage1;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage2;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage3;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage4;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage5;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage6;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage7;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage8;
        private System.Windows.Forms.RadioButton radioButtonPresetMessage9;
        private System.Windows.Forms.Label labelPresetMessage0;
        private System.Windows.Forms.Label labelPresetMessage1;
        private System.Windows.Forms.Label labelPresetMessage2;
        private System.Windows.Forms.Label labelPresetMessage3;
        private System.Windows.Forms.Label labelPresetMessage4;
        private System.Windows.Forms.Label labelPresetMessage5;
        private System.Windows.Forms.Label labelPresetMessage6;
        private System.Windows.Forms.Label labelPresetMessage7;
        private System.Windows.Forms.Label labelPresetMessage8;
        private System.Windows.Forms.Label labelPresetMessage9;
        private System.Windows.Forms.TextBox textBoxPresetMessage0;
        private System.Windows.Forms.TextBox textBoxPresetMessage1;
        private System.Windows.Forms.TextBox textBoxPresetMessage2;
        private System.Windows.Forms.TextBox textBoxPresetMessage3;
        private System.Windows.Forms.TextBox textBoxPresetMessage4;
        private System.Windows.Forms.TextBox textBoxPresetMessage5;
        private System.Windows.Forms.TextBox textBoxPresetMessage6;
        private System.Windows.Forms.TextBox textBoxPresetMessage7;
        private System.Windows.Forms.TextBox textBoxPresetMessage8;
        private System.Windows.Forms.TextBox textBoxPresetMessage9;
        private System.Windows.Forms.GroupBox groupBoxVoiceRemoteSelect;
        private System.Windows.Forms.RadioButton radiobuttonActualRemote;
        private System.Windows.Forms.RadioButton radiobuttonVirtualRemote;
        private System.Windows.Forms.Label labelMessageRemoteSelect;
        private System.Windows.Forms.ComboBox comboBoxMessageRemoteSelect;
        private System.Windows.Forms.Button buttonVoiceMessageSend;
        private System.Windows.Forms.Button buttonVoiceAutoBaudRateSet;
        private System.Windows.Forms.Button buttonVoiceDefaitMessageSet;
        private System.Windows.Forms.Button buttonVoiceMessageSave;
        private System.Windows.Forms.Button buttonVoiceMessageLoad;
        private System.Windows.Forms.RadioButton radioButtonUserDefineMessage0;
        private System.Windows.Forms.RadioButton radioButtonUserDefineMessage1;
        private System.Windows.Forms.RadioButton radioButtonUserDefineMessage2;
        private System.Windows.Forms.RadioButton radioButtonUserDefineMessage3;
        private System.Windows.Forms.RadioButton radioButtonUserDefineMessage4;
        private System.Windows.Forms.Label labelUserDefineMessage0;
        private System.Windows.Forms.Label labelUserDefineMessage1;
        private System.Windows.Forms.Label labelUserDefineMessage2;
        private System.Windows.Forms.Label labelUserDefineMessage3;
        private System.Windows.Forms.Label labelUserDefineMessage4;
        private System.Windows.Forms.TextBox textBoxUserDefineMessage0;
        private System.Windows.Forms.TextBox textBoxUserDefineMessage1;
        private System.Windows.Forms.TextBox textBoxUserDefineMessage2;
        private System.Windows.Forms.TextBox textBoxUserDefineMessage3;
        private System.Windows.Forms.TextBox textBoxUserDefineMessage4;

        // 製品入力画面
        private System.Windows.Forms.Panel panelProductEnterCreation;
        private System.Windows.Forms.Label labelProductEnterTitle;
        private System.Windows.Forms.Panel panelProductEnterUnit00;
        private System.Windows.Forms.Panel panelProductEnterUnit01;
        private System.Windows.Forms.Panel panelProductEnterUnit02;
        private System.Windows.Forms.Panel panelProductEnterUnit03;
        private System.Windows.Forms.Panel panelProductEnterUnit04;
        private System.Windows.Forms.Panel panelProductEnterUnit05;
        private System.Windows.Forms.Panel panelProductEnterUnit06;
        private System.Windows.Forms.Panel panelProductEnterUnit07;
        private System.Windows.Forms.Panel panelProductEnterUnit08;
        private System.Windows.Forms.Panel panelProductEnterUnit09;
        private System.Windows.Forms.Panel panelProductEnterUnit10;
        private System.Windows.Forms.Panel panelProductEnterUnit11;
        private System.Windows.Forms.Panel panelProductEnterUnit12;
        private System.Windows.Forms.Panel panelProductEnterUnit13;
        private System.Windows.Forms.Panel panelProductEnterUnit14;
        private System.Windows.Forms.Panel panelProductEnterUnit15;
        private System.Windows.Forms.Panel panelProductEnterUnit16;
        private System.Windows.Forms.Panel panelProductEnterUnit17;
        private System.Windows.Forms.Panel panelProductEnterUnit18;
        private System.Windows.Forms.Panel panelProductEnterUnit19;
        private System.Windows.Forms.Panel panelProductContent;
        private System.Windows.Forms.Label labelProductContentProductName;
        private System.Windows.Forms.TextBox textBoxProductContentProductName;
        private System.Windows.Forms.Label labelProductContentProductionCatagory;
        private System.Windows.Forms.TextBox textBoxProductContentProductionCatagory;
        private System.Windows.Forms.Label labelProductContentMethod;
        private System.Windows.Forms.ComboBox comboBoxProductContentMethod;
        private System.Windows.Forms.Label labelProductContentSampling;
        private System.Windows.Forms.TextBox textBoxProductContentSamplingMinutes;
        private System.Windows.Forms.TextBox textBoxProductContentSamplingSeconds;
        private System.Windows.Forms.ComboBox comboBoxProductContentSamplingMinutes;
        private System.Windows.Forms.ComboBox comboBoxProductContentSamplingSeconds;
        private System.Windows.Forms.Panel panelProductContentNode0;
        private System.Windows.Forms.Label labelProductContentNode0MAC;
        private System.Windows.Forms.Label labelProductContentNode0Name;
        private System.Windows.Forms.Panel panelProductContentNode0ControlSensor0;
        private System.Windows.Forms.Panel panelProductContentNode0ControlSensor1;
        private System.Windows.Forms.Panel panelProductContentNode0ControlSensor2;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor0Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode0ControlSensor0Kind;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor0Unit;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor0AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor0AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor0AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor0AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor0DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor0DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor0DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor0DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor1Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode0ControlSensor1Kind;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor1Unit;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor1AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor1AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor1AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor1AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor1DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor1DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor1DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor1DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor2Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode0ControlSensor2Kind;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor2Unit;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor2AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor2AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor2AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor2AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor2DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor2DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode0ControlSensor2DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode0ControlSensor2DisplayMinimum;
        private System.Windows.Forms.Panel panelProductContentNode1;
        private System.Windows.Forms.Label labelProductContentNode1MAC;
        private System.Windows.Forms.Label labelProductContentNode1Name;
        private System.Windows.Forms.Panel panelProductContentNode1ControlSensor0;
        private System.Windows.Forms.Panel panelProductContentNode1ControlSensor1;
        private System.Windows.Forms.Panel panelProductContentNode1ControlSensor2;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor0Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode1ControlSensor0Kind;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor0Unit;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor0AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor0AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor0AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor0AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor0DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor0DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor0DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor0DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor1Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode1ControlSensor1Kind;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor1Unit;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor1AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor1AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor1AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor1AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor1DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor1DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor1DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor1DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor2Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode1ControlSensor2Kind;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor2Unit;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor2AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor2AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor2AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor2AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor2DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor2DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode1ControlSensor2DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode1ControlSensor2DisplayMinimum;
        private System.Windows.Forms.Panel panelProductContentNode2;
        private System.Windows.Forms.Label labelProductContentNode2MAC;
        private System.Windows.Forms.Label labelProductContentNode2Name;
        private System.Windows.Forms.Panel panelProductContentNode2ControlSensor0;
        private System.Windows.Forms.Panel panelProductContentNode2ControlSensor1;
        private System.Windows.Forms.Panel panelProductContentNode2ControlSensor2;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor0Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode2ControlSensor0Kind;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor0Unit;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor0AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor0AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor0AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor0AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor0DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor0DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor0DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor0DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor1Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode2ControlSensor1Kind;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor1Unit;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor1AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor1AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor1AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor1AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor1DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor1DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor1DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor1DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor2Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode2ControlSensor2Kind;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor2Unit;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor2AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor2AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor2AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor2AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor2DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor2DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode2ControlSensor2DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode2ControlSensor2DisplayMinimum;
        private System.Windows.Forms.Panel panelProductContentNode3;
        private System.Windows.Forms.Label labelProductContentNode3MAC;
        private System.Windows.Forms.Label labelProductContentNode3Name;
        private System.Windows.Forms.Panel panelProductContentNode3ControlSensor0;
        private System.Windows.Forms.Panel panelProductContentNode3ControlSensor1;
        private System.Windows.Forms.Panel panelProductContentNode3ControlSensor2;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode3ControlSensor0Kind;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0Unit;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor0AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor0AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor0DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor0DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode3ControlSensor1Kind;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1Unit;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor1AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor1AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor1DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor1DisplayMinimum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2Kind;
        private System.Windows.Forms.ComboBox comboBoxProductContentNode3ControlSensor2Kind;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2Unit;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2AllowedMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor2AllowedMaximum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2AllowedMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor2AllowedMinimum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2DisplayMaximum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor2DisplayMaximum;
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2DisplayMinimum;
        private System.Windows.Forms.TextBox textBoxProductContentNode3ControlSensor2DisplayMinimum;
        private System.Windows.Forms.Panel panelProductNodeSelect;
        private System.Windows.Forms.Label labelProductNodeSelectTitle;
        private System.Windows.Forms.Button buttonProductNodeSelect00;
        private System.Windows.Forms.Button buttonProductNodeSelect01;
        private System.Windows.Forms.Button buttonProductNodeSelect02;
        private System.Windows.Forms.Button buttonProductNodeSelect03;
        private System.Windows.Forms.Button buttonProductNodeSelect04;
        private System.Windows.Forms.Button buttonProductNodeSelect05;
        private System.Windows.Forms.Button buttonProductNodeSelect06;
        private System.Windows.Forms.Button buttonProductNodeSelect07;
        private System.Windows.Forms.Button buttonProductNodeSelect08;
        private System.Windows.Forms.Button buttonProductNodeSelect09;
        private System.Windows.Forms.Button buttonProductNodeSelect10;
        private System.Windows.Forms.Button buttonProductNodeSelect11;
        private System.Windows.Forms.Button buttonProductNodeSelect12;
        private System.Windows.Forms.Button buttonProductNodeSelect13;
        private System.Windows.Forms.Button buttonProductNodeSelect14;
        private System.Windows.Forms.Button buttonProductNodeSelect15;
        private System.Windows.Forms.Button buttonProductNodeSelect16;
        private System.Windows.Forms.Button buttonProductNodeSelect17;
        private System.Windows.Forms.Button buttonProductNodeSelect18;
        private System.Windows.Forms.Button buttonProductNodeSelect19;
        private System.Windows.Forms.Panel panelProductNodeContent;
        private System.Windows.Forms.Label labelProductNodeContentAddress;
        private System.Windows.Forms.Label labelProductNodeContentMAC;
        private System.Windows.Forms.Label labelProductNodeContentNodeType;
        private System.Windows.Forms.Label labelProductNodeContentName;
        private System.Windows.Forms.Label labelProductNodeContentSensor0;
        private System.Windows.Forms.Label labelProductNodeContentSensor1;
        private System.Windows.Forms.Label labelProductNodeContentSensor2;
        private System.Windows.Forms.Panel panelProductSensorSelect;
        private System.Windows.Forms.Label labelProductSensorSelectTitle;
        private System.Windows.Forms.Button buttonProductSensorSelect00;
        private System.Windows.Forms.Button buttonProductSensorSelect01;
        private System.Windows.Forms.Button buttonProductSensorSelect02;
        private System.Windows.Forms.Button buttonProductSensorSelect03;
        private System.Windows.Forms.Button buttonProductSensorSelect04;
        private System.Windows.Forms.Button buttonProductSensorSelect05;
        private System.Windows.Forms.Button buttonProductSensorSelect06;
        private System.Windows.Forms.Button buttonProductSensorSelect07;
        private System.Windows.Forms.Button buttonProductSensorSelect08;
        private System.Windows.Forms.Button buttonProductSensorSelect09;
        private System.Windows.Forms.Button buttonProductSensorSelect10;
        private System.Windows.Forms.Button buttonProductSensorSelect11;
        private System.Windows.Forms.Button buttonProductSensorSelect12;
        private System.Windows.Forms.Button buttonProductSensorSelect13;
        private System.Windows.Forms.Button buttonProductSensorSelect14;
        private System.Windows.Forms.Button buttonProductSensorSelect15;
        private System.Windows.Forms.Button buttonProductSensorSelect16;
        private System.Windows.Forms.Button buttonProductSensorSelect17;
        private System.Windows.Forms.Button buttonProductSensorSelect18;
        private System.Windows.Forms.Button buttonProductSensorSelect19;
        private System.Windows.Forms.Panel panelProductSensorContent;
        private System.Windows.Forms.Label labelProductSensorContent_SensorKind;
        private System.Windows.Forms.Label labelProductSensorContent_SensorInfo;
        private System.Windows.Forms.Label labelProductSensorContent_SensorDisplayMax;
        private System.Windows.Forms.Label labelProductSensorContent_SensorDisplayMin;
        private System.Windows.Forms.Label labelProductSensorContent_SensorPermittedMax;
        private System.Windows.Forms.Label labelProductSensorContent_SensorPermittedMin;
        private System.Windows.Forms.Label labelProductSensorContent_SensorUnit;
        private System.Windows.Forms.Label labelProductSensorContent_SensorPercent;
        private System.Windows.Forms.Label labelProductSensorContent_SensorADCA;
        private System.Windows.Forms.Label labelProductSensorContent_SensorADCB;
        private System.Windows.Forms.Label labelProductSensorContent_SensorCoefA;
        private System.Windows.Forms.Label labelProductSensorContent_SensorCoefB;
        private System.Windows.Forms.Label labelProductSensorContent_SensorLastCalibrated;
        private System.Windows.Forms.Label labelProductSensorContent_SensorVoltageMax;
        private System.Windows.Forms.Label labelProductSensorContent_SensorVoltageMin;

        // センサー画面
        private System.Windows.Forms.Panel panelSensor;
        private System.Windows.Forms.Label panelSensorTitle;
        private System.Windows.Forms.Panel panelSensorThermoCouple;
        private System.Windows.Forms.Panel panelSensorPressure;
        private System.Windows.Forms.Panel panelSensorHumidity;
        private System.Windows.Forms.Panel panelSensorFlow;
        private System.Windows.Forms.Panel panelSensorCurrent;
        private System.Windows.Forms.Panel panelSensorAccelerometer;
        private System.Windows.Forms.Panel panelSensorDegree;
        private System.Windows.Forms.Panel panelSensorOther;
        private System.Windows.Forms.Panel panelSensorThermoControl;
        private System.Windows.Forms.Panel panelSensorPressureControl;
        private System.Windows.Forms.Panel panelSensorHumidityControl;
        private System.Windows.Forms.Panel panelSensorFlowControl;
        private System.Windows.Forms.Panel panelSensorOxygenControl;
        private System.Windows.Forms.Panel panelSensorDiOxideControl;
        private System.Windows.Forms.Panel panelSensorOtherControl;
        private System.Windows.Forms.Panel panelSensorNone;
        private System.Windows.Forms.Panel panelSensorContent;
        private System.Windows.Forms.Label labelSensorContent_SensorKind;
        private System.Windows.Forms.ComboBox comboBoxlabelSensorContent_SensorKind;
        private System.Windows.Forms.Label labelSensorContent_SensorInfo;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorInfo;
        private System.Windows.Forms.Label labelSensorContent_SensorMaxMin;
        private System.Windows.Forms.Label labelSensorContent_SensorMaxValue;
        private System.Windows.Forms.Label labelSensorContent_SensorMinValue;
        private System.Windows.Forms.Label labelSensorContent_SensorDisplayMax;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorDisplayMax;
        private System.Windows.Forms.Label labelSensorContent_SensorDisplayMin;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorDisplayMin;
        private System.Windows.Forms.Label labelSensorContent_SensorPermittedMax;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorPermittedMax;
        private System.Windows.Forms.Label labelSensorContent_SensorPermittedMin;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorPermittedMin;
        private System.Windows.Forms.Label labelSensorContent_SensorUnit;
        private System.Windows.Forms.ComboBox comboBoxSensorContent_SensorUnit;
        private System.Windows.Forms.Label labelSensorContent_SensorPercent;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorPercent;
        private System.Windows.Forms.Label labelSensorContent_SensorADCA;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorADCA;
        private System.Windows.Forms.Label labelSensorContent_SensorADCB;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorADCB;
        private System.Windows.Forms.Label labelSensorContent_SensorCoefA;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorCoefA;
        private System.Windows.Forms.Label labelSensorContent_SensorCoefB;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorCoefB;
        private System.Windows.Forms.Label labelSensorContent_SensorLastCalibrated;
        private System.Windows.Forms.Label labelSensorContent_SensorVoltageMax;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorVoltageMax;
        private System.Windows.Forms.Label labelSensorContent_SensorVoltageMin;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorVoltageMin;
        private System.Windows.Forms.Label labelSensorContent_SensorAbsoluteMax;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorAbsoluteMax;
        private System.Windows.Forms.Label labelSensorContent_SensorAbsoluteMin;
        private System.Windows.Forms.TextBox textBoxSensorContent_SensorAbsoluteMin;

        // 測定子機画面
        private System.Windows.Forms.Panel panelNetworkNodeCreation;
        private System.Windows.Forms.Label labelNetworkNodeTitle;
        private System.Windows.Forms.RadioButton radioButtonNewNodes;
        private System.Windows.Forms.RadioButton radioButtonCurrentNodes;
        private System.Windows.Forms.CheckBox checkBoxUseBasicSetting;
        private System.Windows.Forms.Panel panelNetworkNodeNode00;
        private System.Windows.Forms.Panel panelNetworkNodeNode01;
        private System.Windows.Forms.Panel panelNetworkNodeNode02;
        private System.Windows.Forms.Panel panelNetworkNodeNode03;
        private System.Windows.Forms.Panel panelNetworkNodeNode04;
        private System.Windows.Forms.Panel panelNetworkNodeNode05;
        private System.Windows.Forms.Panel panelNetworkNodeNode06;
        private System.Windows.Forms.Panel panelNetworkNodeNode07;
        private System.Windows.Forms.Panel panelNetworkNodeNode08;
        private System.Windows.Forms.Panel panelNetworkNodeNode09;
        private System.Windows.Forms.Panel panelNetworkNodeNode10;
        private System.Windows.Forms.Panel panelNetworkNodeNode11;
        private System.Windows.Forms.Panel panelNetworkNodeNode12;
        private System.Windows.Forms.Panel panelNetworkNodeNode13;
        private System.Windows.Forms.Panel panelNetworkNodeNode14;
        private System.Windows.Forms.Panel panelNetworkNodeNode15;
        private System.Windows.Forms.Panel panelNetworkNodeNode16;
        private System.Windows.Forms.Panel panelNetworkNodeNode17;
        private System.Windows.Forms.Panel panelNetworkNodeNode18;
        private System.Windows.Forms.Panel panelNetworkNodeNode19;
        private System.Windows.Forms.Button buttonNetworkNodeGetNode;
        private System.Windows.Forms.Button buttonNetworkNodeSetNode;
        private System.Windows.Forms.Button buttonNetworkNodeInitNode;
        private System.Windows.Forms.Panel panelNetworkNodeNodeModif;
        private System.Windows.Forms.Panel panelNetworkNodeNodeSensor0;
        private System.Windows.Forms.Panel panelNetworkNodeNodeSensor1;
        private System.Windows.Forms.Panel panelNetworkNodeNodeSensor2;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor0SensorInfo;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor0SensorInfo;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor0PermittedMax;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor0PermittedMax;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor0PermittedMin;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor0PermittedMin;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor0DisplayMax;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor0DisplayMax;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor0DisplayMin;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor0DisplayMin;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor1SensorInfo;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor1SensorInfo;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor1PermittedMax;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor1PermittedMax;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor1PermittedMin;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor1PermittedMin;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor1DisplayMax;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor1DisplayMax;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor1DisplayMin;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor1DisplayMin;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor2SensorInfo;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor2SensorInfo;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor2PermittedMax;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor2PermittedMax;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor2PermittedMin;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor2PermittedMin;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor2DisplayMax;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor2DisplayMax;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor2DisplayMin;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeSensor2DisplayMin;
        private System.Windows.Forms.Label labelNetworkNodeNodeAddress;
        private System.Windows.Forms.Label labelNetworkNodeNodeMAC;
        private System.Windows.Forms.Label labelNetworkNodeNodeName;
        private System.Windows.Forms.TextBox textBoxNetworkNodeNodeName;
        private System.Windows.Forms.Label labelNetworkNodeNodeMethod;
        private System.Windows.Forms.ComboBox comboBoxNetworkNodeNodeMethod;
        private System.Windows.Forms.Label labelNetworkNodeNodeHardware;
        private System.Windows.Forms.ComboBox comboBoxNetworkNodeNodeHardware;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor0;
        private System.Windows.Forms.ComboBox comboBoxNetworkNodeNodeSensor0;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor1;
        private System.Windows.Forms.ComboBox comboBoxNetworkNodeNodeSensor1;
        private System.Windows.Forms.Label labelNetworkNodeNodeSensor2;
        private System.Windows.Forms.ComboBox comboBoxNetworkNodeNodeSensor2;

        private System.ComponentModel.IContainer components;

        // ドラッグ操作などの状態
        private bool panelMoving;
        private bool buttonNodeMoving;
        private bool buttonSensorMoving;
        private int HoldPosX;
        private int HoldPosY;
        private bool NodeDuplicate;
        private bool NodeButtonDropped;
        private bool SensorButtonDropped;
        private bool RecoverOldLotNumber;

        // メニューと入力モードセレクト画面
        private System.Windows.Forms.MenuStrip menuStripPDAT_M1Enter;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxComPortSelect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComPortName;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNode;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSensor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProduct;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemParameter;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVoiceRegister;
        private System.Windows.Forms.Panel panelEnterModeSelect;
        private System.Windows.Forms.Label labelEnterModeTitle;
        private System.Windows.Forms.Label labelEnterModeSelect;
        private System.Windows.Forms.Button buttonEnterModeSensor;
        private System.Windows.Forms.Button buttonEnterModeParameter;
        private System.Windows.Forms.Button buttonEnterModeNode;
        private System.Windows.Forms.Button buttonEnterModeProduct;
        private System.Windows.Forms.Button buttonEnterModeVoiceRegister;

        #endregion


    }
}
