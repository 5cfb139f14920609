/*
 * Supplies the shared constants of a measuring system: per-kind calibration pairs, value ranges,
 * colour names, labels and numeric formats, plus enums for sensor kind, acquisition method and
 * node hardware. Its static methods turn those enums into Japanese names, units, format strings
 * and System.Drawing colours, and turn names back into enums, so text written by
 * EnumName_SensorKind, EnumName_Method or EnumName_NodeHardware parses back to the value it came
 * from for every value that has a case. The class keeps no state: every member is a constant, a
 * nested type or a static method whose result depends only on its arguments. The enum and name
 * translators return an empty string, White, false, None, TimePoll or Type0 for input they do not
 * recognise instead of throwing. The MAC helpers expect 8-byte arrays, and the time helper turns a
 * second count into a day, hour, minute and second label.
 */
using System.Drawing;

namespace PDAT_Common_Model1
{
    //プライベート定数ファイル
    //++++++++++++++++++++++++++++++++++++++++++++++++++

    public class PDAT_C1Constant
    {
        //PRIVATE:ADCの基本参照電圧 １なら 2.048, 0.5 なら 1.024 と想定する
        public const double ResolutionADC = 0.001464843;
        //温度リミットの規定値
        public const float InterTempLimit = 110f;
        /// <summary>
        /// Like InterTempLimit above, this limit is a float, not a double like the calibration
        /// constants. Compared with a double reading, it is widened first, and 2.7f widened is
        /// 2.700000047683716, not exactly 2.7, so a reading of exactly 2.7 counts as below it.
        /// </summary>
        public const float LowBatteryLimit = 2.7f;
        //端末数
        public const int Max_Remote = 16;
        //センサ数
        public const int Max_Sensor = 16;
        //ノード数
        public const int Max_Node = 20;
        //検査ラインの数
        public const int Max_Product = 20;
        //ロットナンバー数
        public const int Max_LotNumber = 24;
        //定形メッセージの数
        public const int Max_PresetMessage = 10;
        //定形メッセージの数
        public const int Max_UserDefineMessage = 5;
        //メンテナンスメッセージの長さ
        public const int MaintAlarmLength = 30;
        //アラーム　リスタートループを防ぐ為に　アラームを数分間無視する
        public const int AlarmRestartDuaration = 5;
        //客先番号 このパッケージ専用
        public const int CustomerNumber = 1;

        //推奨される平均化
        public const int RecommendedAveragePoint = 15;
        //平均データ点数
        public const int AveragePoint = 5;
        //重み付き平均の項数
        public const int AverageCount = 15;

        //温度計の場合10.4くらいだろう
        public const int RecommendedADCPermit = 10;
        /// <summary>
        /// A .NET custom numeric format with one fixed decimal: 12.345 formats as "12.3" and 7 as
        /// "7.0". It matches the one-decimal entries returned by EnumName_DisplayFormat.
        /// </summary>
        public const string RecommendedDisplay = "0.0";

        #region "熱電対型定義"
        //#######################
        //NAnalogReadKTypeThermocouple.thmFilter.Factor <= ADC0.Factor分解能 X 100
        public const double FactorT = 100d;
        //基本　相対センサノードのADC値とADC_を取得 (t1-t2) に使用
        public const double ADCAT = 0.14648429999999998;
        /// <summary>
        /// ADCAT above equals ResolutionADC times FactorT (0.001464843 × 100 ≈ 0.1464843), so keep
        /// the three in step if any of them changes. Each group below repeats one field set under a
        /// suffix (T, P, A, H, F, C, L, M, TC, PC, HC, FC, O, D, OC, N): an ADC scale and offset, a
        /// Coef gain and offset, absolute, permitted and display ranges, a percent, a voltage
        /// range, a colour name, a label and a format.
        /// </summary>
        public const double ADCBT = -29.151;
        //真値 = (t1 - t2) X CoefTA + CoefTB + ADC_
        public const double CoefTA = 1d;
        /// <summary>
        /// With CoefTA = 1 and CoefTB = 0, the correction in the formula above changes nothing: a
        /// difference t1 - t2 of 25 stays 25 × 1 + 0 = 25 before ADC_ is added.
        /// </summary>
        public const double CoefTB = 0d;
        //絶対的な値＝これ以上は無い、０に等しいより低くはない
        public const double AbsoluteMaxT = 300d;
        /// <summary>
        /// The thermocouple ranges nest: permitted 50–180 lies inside display 0–250, which lies
        /// inside absolute 0–300. The pressure group nests the same way, with 0.5–1.5 inside 0–2
        /// inside 0–2.
        /// </summary>
        public const double AbsoluteMinT = 0d;
        //WAMPプロパティやビュープロパティの値などの初期値
        public const double PermittedMaxT = 180d;
        public const double PermittedMinT = 50d;
        //DispMin,DispMaxは これより 大きい小さいを許可しない絶対値
        public const double DispMaxT = 250d;
        public const double DispMinT = 0d;
        public const int PercentT = 1;
        public const float VoltageMaxT = 10f;
        public const float VoltageMinT = 0f;
        /// <summary>
        /// EnumColor_SensorKind passes these colour names to Color.FromName, so each must be a
        /// known System.Drawing colour name. "LightPink" is shared with BackColorTC.
        /// </summary>
        public const string BackColorT = "LightPink";
        /// <summary>
        /// The SensorInfo labels are not the texts EnumType_SensorType recognises. Passing "熱電対"
        /// there matches none of the Kind_ cases and yields None.
        /// </summary>
        public const string SensorInfoT = "熱電対";
        /// <summary>
        /// The integer format "0" rounds to whole units: 23.6 displays as "24" and 23.4 as "23".
        /// </summary>
        public const string DisplayFormatT = "0";
        #endregion

        #region "圧力センサー型定義"
        //#######################
        //NAnalogReadPressureSensor.thmFilter.Factor <= ADC0.Factor分解能 X 1.0
        public const double FactorP = 100d;
        //APCの場合 Coef AC が 0.0489 だから
        //ADC0.Coef は これで割った値 0.000977605192123 のはずだが・・変えて適合性を確認する
        //0.000984 オリジナル
        public const double ADCAP = 0.000983561775;
        /// <summary>
        /// The pressure offsets and Coef pair are zero and one, so the pressure scale ADCAP above
        /// is the only factor that changes a raw value.
        /// </summary>
        public const double ADCBP = 0d;
        public const double CoefPA = 1d;
        public const double CoefPB = 0d;
        public const double AbsoluteMaxP = 2;
        public const double AbsoluteMinP = 0d;
        public const double PermittedMaxP = 1.5;
        public const double PermittedMinP = 0.5;
        public const double DispMaxP = 2;
        public const double DispMinP = 0d;
        /// <summary>
        /// The pressure group is the only one whose Percent value is 5; every other group uses 1.
        /// </summary>
        public const int PercentP = 5;
        /// <summary>
        /// The int literal 10 converts implicitly to 10f, the same value as VoltageMaxT.
        /// </summary>
        public const float VoltageMaxP = 10;
        public const float VoltageMinP = 0f;
        public const string BackColorP = "LightCyan";
        public const string SensorInfoP = "圧力計";
        public const string DisplayFormatP = "0.0";
        #endregion

        #region "加速度センサー型定義"
        //#######################
        public const double ADCAA = 0.16864;

        /// <summary>
        /// ADCAA holds 0.16864, a scale shared by the A, H, F, C, L, M, OC and N groups. The T, P,
        /// TC, PC, HC, FC, O and D groups carry other values.
        /// </summary>
        public const double ADCBA = 0d;
        public const double CoefAA = 1d;
        public const double CoefAB = 0d;
        public const double AbsoluteMaxA = 3d;
        public const double AbsoluteMinA = 0d;
        public const double PermittedMaxA = 2d;
        public const double PermittedMinA = 1d;
        public const double DispMaxA = 3d;
        public const double DispMinA = 0d;
        public const int PercentA = 1;
        /// <summary>
        /// The A, H, F and C groups use a 0–1 voltage range, while L and M use 0–10.
        /// </summary>
        public const float VoltageMaxA = 1;
        public const float VoltageMinA = 0f;
        public const string BackColorA = "LightGray";
        public const string SensorInfoA = "加速度計";
        public const string DisplayFormatA = "0.0";
        #endregion

        #region "湿度センサー型定義"
        //#######################
        public const double ADCAH = 0.16864;
        /// <summary>
        /// -0d is negative zero. It compares equal to 0d, so as an offset it adds nothing; the same
        /// holds for the other -0d offsets below.
        /// </summary>
        public const double ADCBH = -0d;
        public const double CoefHA = 1d;
        public const double CoefHB = 0d;
        public const double AbsoluteMaxH = 100d;
        public const double AbsoluteMinH = 0d;
        public const double PermittedMaxH = 90d;
        public const double PermittedMinH = 10d;
        public const double DispMaxH = 100d;
        public const double DispMinH = 0d;
        public const int PercentH = 1;
        public const float VoltageMaxH = 1;
        public const float VoltageMinH = 0f;
        public const string BackColorH = "LightGreen";
        public const string SensorInfoH = "湿度計";
        public const string DisplayFormatH = "0.0";
        #endregion

        #region "流量センサー型定義"
        //#######################
        public const double ADCAF = 0.16864;
        public const double ADCBF = -0d;
        public const double CoefFA = 1d;
        public const double CoefFB = 0d;
        /// <summary>
        /// The flow groups's maximum is 20 in the absolute, permitted and display ranges alike,
        /// while its permitted minimum of 5 sits above the absolute and display minimum of 0.
        /// </summary>
        public const double AbsoluteMaxF = 20d;
        public const double AbsoluteMinF = 0d;
        public const double PermittedMaxF = 20d;
        public const double PermittedMinF = 5d;
        public const double DispMaxF = 20d;
        public const double DispMinF = 0d;
        public const int PercentF = 1;
        public const float VoltageMaxF = 1;
        public const float VoltageMinF = 0f;
        public const string BackColorF = "LightBlue";
        public const string SensorInfoF = "流量計";
        public const string DisplayFormatF = "0.0";
        #endregion

        #region "電流センサー型定義"
        //#######################
        public const double ADCAC = 0.16864;
        public const double ADCBC = -0d;
        public const double CoefCA = 1d;
        public const double CoefCB = 0d;
        /// <summary>
        /// The current sensor allows 0–50 absolutely but displays only 0–20, the same span as its
        /// permitted maximum of 20.
        /// </summary>
        public const double AbsoluteMaxC = 50d;
        public const double AbsoluteMinC = 0d;
        public const double PermittedMaxC = 20d;
        public const double PermittedMinC = 5d;
        public const double DispMaxC = 20d;
        public const double DispMinC = 0d;
        public const int PercentC = 1;
        public const float VoltageMaxC = 1;
        public const float VoltageMinC = 0f;
        public const string BackColorC = "LightSteelBlue";
        public const string SensorInfoC = "電流計";
        public const string DisplayFormatC = "0.0";
        #endregion

        #region "角度センサー型定義"
        //#######################
        public const double ADCAL = 0.16864;
        public const double ADCBL = -0d;
        public const double CoefLA = 1d;
        public const double CoefLB = 0d;
        public const double AbsoluteMaxL = 50d;
        public const double AbsoluteMinL = 0d;
        public const double PermittedMaxL = 20d;
        public const double PermittedMinL = 5d;
        public const double DispMaxL = 20d;
        public const double DispMinL = 0d;
        public const int PercentL = 1;
        public const float VoltageMaxL = 10f;
        public const float VoltageMinL = 0f;
        public const string BackColorL = "LightYellow";
        public const string SensorInfoL = "角度計";
        public const string DisplayFormatL = "0.0";
        #endregion

        #region "その他センサー型定義"
        //#######################
        public const double ADCAM = 0.16864;
        public const double ADCBM = -0d;
        public const double CoefMA = 1d;
        public const double CoefMB = 0d;
        public const double AbsoluteMaxM = 50d;
        public const double AbsoluteMinM = 0d;
        public const double PermittedMaxM = 20d;
        public const double PermittedMinM = 5d;
        public const double DispMaxM = 20d;
        public const double DispMinM = 0d;
        public const int PercentM = 1;
        public const float VoltageMaxM = 10f;
        public const float VoltageMinM = 0f;
        public const string BackColorM = "LightSkyBlue";
        public const string SensorInfoM = "その他";
        public const string DisplayFormatM = "0.0";
        #endregion

        //#######################
        //Shimaden SR94-8Y-90-1400の場合 
        //温度範囲が 0-500 0-1000 で 分解能が 0.1 ステップ 1 だから 10 bit な 1024段で改造しよう
        public const double ADCATC = 0.244140625;
        /// <summary>
        /// The offset and Coef pair are again zero and one, so the scale ADCATC above alone
        /// converts the controller's raw value.
        /// </summary>
        public const double ADCBTC = 0d;
        public const double CoefTCA = 1d;
        public const double CoefTCB = 0d;
        /// <summary>
        /// The absolute and display ranges both run 0–500 for this controller, with permitted
        /// 100–300 inside them.
        /// </summary>
        public const double AbsoluteMaxTC = 500d;
        public const double AbsoluteMinTC = 0d;
        public const double PermittedMaxTC = 300d;
        public const double PermittedMinTC = 100d;
        public const double DispMaxTC = 500d;
        public const double DispMinTC = 0d;
        public const int PercentTC = 1;
        public const float VoltageMaxTC = 10f;
        public const float VoltageMinTC = 0f;
        /// <summary>
        /// This is the same colour text as BackColorT. EnumColor_SensorKind reads BackColorT for
        /// ThermoControl, so the result is LightPink whichever constant holds it.
        /// </summary>
        public const string BackColorTC = "LightPink";
        public const string SensorInfoTC = "Shimaden SR94-8Y-90-1400";
        /// <summary>
        /// Like DisplayFormatT, this shows whole numbers: 212.7 becomes "213".
        /// </summary>
        public const string DisplayFormatTC = "0";

        //#######################
        //KEYENCE AP-C30の場合 動作範囲が -1.0MPa -100.0kPa の 0.001MPa = 0.1kPa ステップだから
        //1024段に改造しよう　と思ったが 分解能が -1.0 - 2.0 MPa の1.0kPa ステップだった ADCを素直に使う。
        public const double ADCAPC = 0.048828125;
        /// <summary>
        /// The pressure controller's offset is zero, so ADCAPC above is its only conversion factor.
        /// </summary>
        public const double ADCBPC = 0d;
        public const double CoefPCA = 1d;
        public const double CoefPCB = 0d;
        /// <summary>
        /// The pressure controller ranges nest: permitted 1–5 inside display 0–20 inside absolute
        /// 0–50.
        /// </summary>
        public const double AbsoluteMaxPC = 50d;
        public const double AbsoluteMinPC = 0d;
        public const double PermittedMaxPC = 5d;
        public const double PermittedMinPC = 1d;
        public const double DispMaxPC = 20d;
        public const double DispMinPC = 0d;
        public const int PercentPC = 1;
        /// <summary>
        /// This 0–5 voltage range differs from the 0–10 range of most controller groups; only the O
        /// group shares it.
        /// </summary>
        public const float VoltageMaxPC = 5f;
        public const float VoltageMinPC = 0f;
        public const string BackColorPC = "Moccasin";
        public const string SensorInfoPC = "KEYENCE AP-C30";
        public const string DisplayFormatPC = "0.0";

        //#######################
        public const double ADCAHC = 0.048828125;
        /// <summary>
        /// The HC group shares the scale 0.048828125 with the PC and FC groups, and its offset and
        /// Coef pair are again zero and one.
        /// </summary>
        public const double ADCBHC = 0d;
        public const double CoefHCA = 1d;
        public const double CoefHCB = 0d;
        public const double AbsoluteMaxHC = 100d;
        public const double AbsoluteMinHC = 0d;
        public const double PermittedMaxHC = 75d;
        public const double PermittedMinHC = 5d;
        public const double DispMaxHC = 100d;
        public const double DispMinHC = 0d;
        public const int PercentHC = 1;
        public const float VoltageMaxHC = 10f;
        public const float VoltageMinHC = 0f;
        public const string BackColorHC = "MistyRose";
        /// <summary>
        /// This label is identical to Kind_HumidityControl, so unlike most SensorInfo labels it
        /// parses through EnumType_SensorType, to HumidityControl.
        /// </summary>
        public const string SensorInfoHC = "湿度制御機";
        public const string DisplayFormatHC = "0.0";

        #region "TORAY RF-22A TORAY RF-20A など流量制御器の場合"
        //#######################
        //TORAY RF-22A TORAY RF-20A
        //mA需要 から LPM流量 のスケールは 5-20mA, 0-50LPM で 0.5lpm step 0.01mA のステップ -> 2048段に置き換える
        //受信側の  Coefは 20mA, 2mA  In -> Out の 0-2048bit が必要
        //AD-16GX(RPI)であれば 2300bit になるので　要求 0-2048bit/20mA で適合する

        public const double ADCAFC = 0.048828125;
        /// <summary>
        /// The flow controller's offset and Coef pair are zero and one, so ADCAFC above alone
        /// converts its raw value.
        /// </summary>
        public const double ADCBFC = 0d;
        public const double CoefFCA = 1d;
        public const double CoefFCB = 0d;
        /// <summary>
        /// The int literal 500 converts implicitly to 500.0, the widest absolute maximum in this
        /// class, shared with the TC, O and D groups.
        /// </summary>
        public const double AbsoluteMaxFC = 500;
        public const double AbsoluteMinFC = 0d;
        public const double PermittedMaxFC = 20d;
        public const double PermittedMinFC = 5d;
        /// <summary>
        /// The display range 0–200 is narrower than the absolute 0–500 but wider than the permitted
        /// 5–20.
        /// </summary>
        public const double DispMaxFC = 200d;
        public const double DispMinFC = 0d;
        public const int PercentFC = 1;
        public const float VoltageMaxFC = 10f;
        public const float VoltageMinFC = 0f;
        public const string BackColorFC = "PaleTurquoise";
        /// <summary>
        /// This label is identical to Kind_FlowControl, so it parses through EnumType_SensorType to
        /// FlowControl.
        /// </summary>
        public const string SensorInfoFC = "流量制御機";
        public const string DisplayFormatFC = "0.0";
        #endregion

        //#######################
        //TORAY RF-30
        //mA需要 から PPM酸素 のスケールは 4-20mA, 0-1000PPM 01PPM-0.05mA -> 1024段に置き換える
        //受信側の HC_とCoefは 20mA, 4mA  In -> Out の 0-1024bit が必要
        //AD-16GX(RPI)であれば 2300bit になるので　要求 0-1024bit/16mA で適合する
        public const double FactorAO = 1024;
        /// <summary>
        /// FactorAO above is a double holding the step count named in its comment. The ADC scale
        /// here is paired with a zero offset and an identity Coef pair.
        /// </summary>
        public const double ADCAO = 0.48828125;
        public const double ADCBO = 0d;
        public const double CoefOA = 1d;
        public const double CoefOB = 0d;
        public const double AbsoluteMaxO = 500;
        public const double AbsoluteMinO = 0d;
        public const double PermittedMaxO = 200d;
        public const double PermittedMinO = 5d;
        public const double DispMaxO = 500d;
        public const double DispMinO = 0d;
        public const int PercentO = 1;
        public const float VoltageMaxO = 5f;
        public const float VoltageMinO = 0f;
        public const string BackColorO = "Lime";
        public const string SensorInfoO = "TORAY RF-30";
        /// <summary>
        /// This constant shows whole numbers, while EnumFormat_SensorKind returns "{0:0.0}" for
        /// OxygenControl, so 123.46 appears as "123" with one and "123.5" with the other.
        /// </summary>
        public const string DisplayFormatO = "0";

        //#######################
        //トキワの場合 流量制御機能を4-20mAと控えめにしているので*2048段に増やしてもよいかどうか疑問があるが
        //流量計 を基本で作る
        public const double FactorAD = 2048;
        /// <summary>
        /// FactorAD is a double holding the step count from the comment above. ADCAD holds the same
        /// scale as ADCATC.
        /// </summary>
        public const double ADCAD = 0.244140625;
        public const double ADCBD = 0d;
        public const double CoefDA = 1d;
        public const double CoefDB = 0d;
        public const double AbsoluteMaxD = 500d;
        public const double AbsoluteMinD = 0d;
        //4000bit で 40L なら 0.025lpm step だから要求 DPS40 TKY は 0.05lpm step のはずなので 2048段だと0.1lpm step
        public const double PermittedMaxD = 20.0d;
        public const double PermittedMinD = 5.0d;
        public const double DispMaxD = 200.0d;
        public const double DispMinD = 0.0d;
        public const int PercentD = 1;
        public const float VoltageMaxD = 10f;
        public const float VoltageMinD = 0f;
        public const string BackColorD = "Beige";
        /// <summary>
        /// EnumColor_SensorKind reads BackColorD for DiOxideControl, and EnumName_SensorKind
        /// returns Kind_DiOxideControl, not this label.
        /// </summary>
        public const string SensorInfoD = "炭酸ガス計";
        public const string DisplayFormatD = "0";

        //その他制御機器 出力は 0-10V で取り扱おう(RPIなのでByte値でAO書込み)
        public const double ADCAOC = 0.16864;
        /// <summary>
        /// The OC group's scale, offset and Coef pair equal those of the sensor groups A, H, F, C,
        /// L and M.
        /// </summary>
        public const double ADCBOC = -0d;
        public const double CoefOCA = 1d;
        public const double CoefOCB = 0d;
        public const double AbsoluteMaxOC = 50d;
        public const double AbsoluteMinOC = 0d;
        public const double PermittedMaxOC = 20d;
        public const double PermittedMinOC = 5d;
        public const double DispMaxOC = 10d;
        public const double DispMinOC = 0d;
        public const int PercentOC = 1;
        public const float VoltageMaxOC = 0f;
        public const float VoltageMinOC = 0f;
        public const string BackColorOC = "Cornsilk";
        public const string SensorInfoOC = "その他";
        public const string DisplayFormatOC = "0.0";

        #region "未設定の場合 0.0 - 5.0V で定義しよう"
        /// <summary>
        /// The unset group mirrors the OC values. EnumColor_SensorKind does not read BackColorN; it
        /// returns White for None instead of Transparent.
        /// </summary>
        public const double ADCAN = 0.16864;
        public const double ADCBN = -0d;
        public const double CoefNA = 1d;
        public const double CoefNB = 0d;
        public const double AbsoluteMaxN = 50d;
        public const double AbsoluteMinN = 0d;
        public const double PermittedMaxN = 20d;
        public const double PermittedMinN = 5d;
        public const double DispMaxN = 10d;
        public const double DispMinN = 0d;
        public const int PercentN = 1;
        public const float VoltageMaxN = 0f;
        public const float VoltageMinN = 0f;
        public const string BackColorN = "Transparent";
        public const string SensorInfoN = "未設定";
        public const string DisplayFormatN = "0.0";
        #endregion

        //センサ形式
        public const string Kind_ThermoCouple = "K型熱電対";
        /// <summary>
        /// The Kind_ strings are the round-trip keys: EnumName_SensorKind returns them and
        /// EnumType_SensorType switches on them. EnumName_SensorKind repeats three of them as
        /// literals for HumidityControl, FlowControl and None. Editing one of these texts therefore
        /// means editing that literal too, or stored names stop parsing back.
        /// </summary>
        public const string Kind_Pressure = "圧力センサ";
        public const string Kind_Humidity = "湿度センサ";
        public const string Kind_Flow = "流量センサ";
        public const string Kind_Current = "電流センサ";
        public const string Kind_Accelerometer = "加速度センサ";
        public const string Kind_Degree = "角度センサ";
        public const string Kind_Other = "他のセンサ";
        public const string Kind_ThermoControl = "温度制御機";
        public const string Kind_PressureControl = "圧力制御機";
        public const string Kind_HumidityControl = "湿度制御機";
        public const string Kind_FlowControl = "流量制御機";
        public const string Kind_OxygenControl = "酸素制御機";
        public const string Kind_DiOxideControl = "炭酸ガス制御機";
        public const string Kind_OtherControl = "他の制御機";
        public const string Kind_None = "未設定";

        /// <summary>
        /// Every name, format and colour method below has a case for 1–15, and None has its own
        /// case in most of them. Voltage, Status and Reed (16–18) match no case anywhere, so they
        /// yield an empty string or White, and no name text parses to them.
        /// </summary>
        public enum SensorKind_Type
        {
            //センサ
            ThermoCouple = 1,
            Pressure = 2,
            Humidity = 3,
            Flow = 4,
            Current = 5,
            Accelerometer = 6,
            Degree = 7,
            Other = 8,

            //制御機
            ThermoControl = 9,
            PressureControl = 10,
            HumidityControl = 11,
            FlowControl = 12,
            OxygenControl = 13,
            DiOxideControl = 14,
            OtherControl = 15,
            /// <summary>
            /// None is listed last but has the value 0, so default(SensorKind_Type) and any
            /// unassigned field of this type read as None.
            /// </summary>
            None = 0,

            //GalnoDor: ADCの上下限割込を使う入力
            Voltage = 16,
            Status = 17,
            Reed = 18
        }

        //単位
        public const string Unit_ThermoCouple = "度C";
        /// <summary>
        /// EnumName_Unit repeats these units as literals, except for Current, Other and
        /// OtherControl, which read the constants. A changed unit must be changed in both places.
        /// </summary>
        public const string Unit_Pressure = "kPa";
        public const string Unit_Humidity = "%RH";
        public const string Unit_Flow = "l/m";
        public const string Unit_Current = "mA";
        public const string Unit_Accelerometer = "G";
        public const string Unit_Degree = "度";
        public const string Unit_Other = "??";

        public const string Unit_ThermoControl = "度C";
        public const string Unit_PressureControl = "kPa";
        public const string Unit_HumidityControl = "%RH";
        public const string Unit_FlowControl = "l/m";
        public const string Unit_OxygenControl = "PPM";
        public const string Unit_DiOxideControl = "PPM";
        /// <summary>
        /// Two spaces, not empty: EnumName_Unit returns this for OtherControl, whereas None gets an
        /// empty string.
        /// </summary>
        public const string Unit_OtherControl = "  ";


        #region "土台エンジンINFO関係" //nameof 演算子がある
        /// <summary>
        /// Maps a kind to its Kind_ text, which EnumType_SensorType maps back. Kinds 16–18, or any
        /// integer cast to the enum without a case, leave the initial empty string, and
        /// EnumType_SensorType turns that into None.
        /// </summary>
        public static string EnumName_SensorKind(SensorKind_Type Kind)
        {
            string str = "";
            switch (Kind)
            {
                case SensorKind_Type.ThermoCouple:
                    //センサ
                    str = Kind_ThermoCouple;
                    break;
                case SensorKind_Type.Pressure:
                    str = Kind_Pressure;
                    break;
                case SensorKind_Type.Humidity:
                    str = Kind_Humidity;
                    break;
                case SensorKind_Type.Flow:
                    str = Kind_Flow;
                    break;
                case SensorKind_Type.Current:
                    str = Kind_Current;
                    break;
                case SensorKind_Type.Accelerometer:
                    str = Kind_Accelerometer;
                    break;
                case SensorKind_Type.Degree:
                    str = Kind_Degree;
                    break;
                case SensorKind_Type.Other:
                    str = Kind_Other;
                    break;
                //制御機
                case SensorKind_Type.ThermoControl:
                    str = Kind_ThermoControl;
                    break;
                case SensorKind_Type.PressureControl:
                    str = Kind_PressureControl;
                    break;
                case SensorKind_Type.HumidityControl:
                    // This literal must stay identical to Kind_HumidityControl, or the returned
                    // name no longer maps back to HumidityControl.
                    str = "湿度制御機";
                    break;
                case SensorKind_Type.FlowControl:
                    // This literal must stay identical to Kind_FlowControl for the same reason.
                    str = "流量制御機";
                    break;
                case SensorKind_Type.OxygenControl:
                    str = Kind_OxygenControl;
                    break;
                case SensorKind_Type.DiOxideControl:
                    str = Kind_DiOxideControl;
                    break;
                case SensorKind_Type.OtherControl:
                    str = Kind_OtherControl;
                    break;
                case SensorKind_Type.None:
                    // This literal equals Kind_None. None would round-trip even if it changed,
                    // because EnumType_SensorType also returns None for unknown text.
                    str = "未設定";
                    break;

            }
            return str;
        }

        /// <summary>
        /// There is no case for None, so None returns an empty string, as kinds 16–18 do.
        /// OxygenControl and DiOxideControl both give "PPM".
        /// </summary>
        public static string EnumName_Unit(SensorKind_Type Kind)
        {
            string str = "";
            switch (Kind)
            {
                //センサ
                case SensorKind_Type.ThermoCouple:
                    str = "度C";
                    break;
                case SensorKind_Type.Pressure:
                    str = "kPa";
                    break;
                case SensorKind_Type.Humidity:
                    str = "%RH";
                    break;
                case SensorKind_Type.Flow:
                    str = "l/m";
                    break;
                case SensorKind_Type.Current:
                    // Only Current, Other and OtherControl read the Unit_ constants; every other
                    // case repeats a Unit_ value as a literal.
                    str = Unit_Current;
                    break;
                case SensorKind_Type.Accelerometer:
                    str = "G";
                    break;
                case SensorKind_Type.Degree:
                    str = "度";
                    break;
                case SensorKind_Type.Other:
                    str = Unit_Other;
                    break;
                //制御機
                case SensorKind_Type.ThermoControl:
                    str = "度C";
                    break;
                case SensorKind_Type.PressureControl:
                    str = "kPa";
                    break;
                case SensorKind_Type.HumidityControl:
                    str = "%RH";
                    break;
                case SensorKind_Type.FlowControl:
                    str = "l/m";
                    break;
                case SensorKind_Type.OxygenControl:
                    str = "PPM";
                    break;
                case SensorKind_Type.DiOxideControl:
                    str = "PPM";
                    break;
                case SensorKind_Type.OtherControl:
                    str = Unit_OtherControl;
                    break;

            }
            return str;
        }

        /// <summary>
        /// Returns a custom numeric format per kind: "0" for ThermoCouple, ThermoControl,
        /// OxygenControl and DiOxideControl, and "0.0" for every other kind up to 15 and for None.
        /// Kinds 16–18 get an empty string, which a caller passing it to ToString would treat like
        /// the general format.
        /// </summary>
        public static string EnumName_DisplayFormat(SensorKind_Type Kind)
        {
            string str = "";
            switch (Kind)
            {
                //センサ
                case SensorKind_Type.ThermoCouple:
                    str = "0";
                    break;
                case SensorKind_Type.Pressure:
                    str = "0.0";
                    break;
                case SensorKind_Type.Humidity:
                    str = "0.0";
                    break;
                case SensorKind_Type.Flow:
                    str = "0.0";
                    break;
                case SensorKind_Type.Current:
                    str = "0.0";
                    break;
                case SensorKind_Type.Accelerometer:
                    str = "0.0";
                    break;
                case SensorKind_Type.Degree:
                    str = "0.0";
                    break;
                case SensorKind_Type.Other:
                    str = "0.0";
                    break;
                //制御機
                case SensorKind_Type.ThermoControl:
                    str = "0";
                    break;
                case SensorKind_Type.PressureControl:
                    str = "0.0";
                    break;
                case SensorKind_Type.HumidityControl:
                    str = "0.0";
                    break;
                case SensorKind_Type.FlowControl:
                    str = "0.0";
                    break;
                case SensorKind_Type.OxygenControl:
                    str = "0";
                    break;
                case SensorKind_Type.DiOxideControl:
                    str = "0";
                    break;
                case SensorKind_Type.OtherControl:
                    str = "0.0";
                    break;
                case SensorKind_Type.None:
                    str = "0.0";
                    break;
            }
            return str;
        }

        //文字列フォーマット化を呼び出し　通常は　ビューソフトのフォームのラベルが値を表示する際に利用する
        public static string EnumFormat_SensorKind(SensorKind_Type Sensor, int Pos)
        {
            // Builds a composite format with two slots, Pos and Pos+1. For Pressure with Pos = 2
            // the result is "{2:0.00} {3 }", so string.Format needs at least four arguments or
            // throws FormatException; a negative Pos also makes the text invalid. A space after an
            // index is allowed, so the second slot prints its argument unformatted. Pressure, Flow
            // and PressureControl get two decimals, ThermoCouple and ThermoControl none, the rest
            // one, and None gets an empty string.
            string str = "";
            switch (Sensor)
            {
                case SensorKind_Type.ThermoCouple:
                    str = "{" + Pos.ToString() + ":0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.Pressure:
                    str = "{" + Pos.ToString() + ":0.00} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.Humidity:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.Flow:
                    str = "{" + Pos.ToString() + ":0.00} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.Current:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.Accelerometer:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.Degree:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.Other:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.ThermoControl:
                    str = "{" + Pos.ToString() + ":0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.PressureControl:
                    str = "{" + Pos.ToString() + ":0.00} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.HumidityControl:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.FlowControl:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.OxygenControl:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.DiOxideControl:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.OtherControl:
                    str = "{" + Pos.ToString() + ":0.0} {" + (Pos + 1).ToString() + " }";
                    break;
                case SensorKind_Type.None:
                    str = "";
                    break;
            }
            return str;
        }

        //文字列フォーマット化を呼び出し　通常は　ビューソフトのフォームのラベルが値を表示する際に利用する
        public static string EnumFormat_SensorKind(SensorKind_Type Sensor)
        {
            // This single-slot overload uses the same decimal choices in slot 0. For Pressure the
            // result is "{0:0.00}", so string.Format(result, 1.234) gives "1.23", while None and
            // kinds 16–18 give an empty format.
            string str = "";
            switch (Sensor)
            {
                case SensorKind_Type.ThermoCouple:
                    str = "{0:0}";
                    break;
                case SensorKind_Type.Pressure:
                    str = "{0:0.00}";
                    break;
                case SensorKind_Type.Humidity:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.Flow:
                    str = "{0:0.00}";
                    break;
                case SensorKind_Type.Current:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.Accelerometer:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.Degree:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.Other:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.ThermoControl:
                    str = "{0:0}";
                    break;
                case SensorKind_Type.PressureControl:
                    str = "{0:0.00}";
                    break;
                case SensorKind_Type.HumidityControl:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.FlowControl:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.OxygenControl:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.DiOxideControl:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.OtherControl:
                    str = "{0:0.0}";
                    break;
                case SensorKind_Type.None:
                    str = "";
                    break;
            }
            return str;
        }

        //出力の長さがビューソフト側の適合例
        public const string Digit_ThermoCouple = "0";
        /// <summary>
        /// The Digit_ formats match EnumFormat_SensorKind case by case: two decimals for Pressure,
        /// Flow and PressureControl, none for ThermoCouple and ThermoControl, one for the rest.
        /// They are not the formats EnumName_DisplayFormat returns.
        /// </summary>
        public const string Digit_Pressure = "0.00";
        public const string Digit_Humidity = "0.0";
        public const string Digit_Flow = "0.00";
        public const string Digit_Current = "0.0";
        public const string Digit_Accelerometer = "0.0";
        public const string Digit_Degree = "0.0";
        public const string Digit_Other = "0.0";

        public const string Digit_ThermoControl = "0";
        public const string Digit_PressureControl = "0.00";
        public const string Digit_HumidityControl = "0.0";
        public const string Digit_FlowControl = "0.0";
        public const string Digit_OxygenControl = "0.0";
        public const string Digit_DiOxideControl = "0.0";
        public const string Digit_OtherControl = "0.0";

        //流量枝の出力の長さが　指定できなかったのでこの場合は書き換えましょう
        public const string Digit_ADCA = "0.00000000";
        public const string Digit_ADCB = "0.000000";
        public const string Digit_CoefA = "0.000000";
        public const string Digit_CoefB = "0.0000";
        public const string Digit_ControlVolt = "0.0";
        #endregion


        //取得方法
        //上限割り込み未対応

        //タイマー割り込み

        //外部割り込み ADPの内の外部割込線1CH1が必要

        //連続
        public const string Acqusition_TimePoll = "時間指定";
        /// <summary>
        /// EnumName_Method returns these texts and EnumType_Method compares against them with exact
        /// string equality, so a changed text must stay distinct from the other four.
        /// </summary>
        public const string Acqusition_ADCEvent = "上限割込";
        public const string Acqusition_TimerEvent = "時間割込";
        public const string Acqusition_GPIOEvent = "外線割込";
        public const string Acqusition_Continuous = "最短時間";

        /// <summary>
        /// TimePoll is 0, so it is both the default value of the enum and the result
        /// EnumType_Method gives for text it does not recognise.
        /// </summary>
        public enum Acquisition_Type
        {
            TimePoll = 0,
            ADCEvent = 1,
            TimerEvent = 2,
            GPIOEvent = 3,
            Continuous = 4
        }

        ////ハードウェア種類
        public const string NodeHardWare_Type0 = "熱電対交流直流型";
        /// <summary>
        /// EnumName_NodeHardware returns these four texts and EnumType_NodeHardware compares
        /// against them, so all four must stay distinct.
        /// </summary>
        public const string NodeHardWare_Type1 = "コントローラ出力型";
        public const string NodeHardWare_Type2 = "音声合成警告型";
        public const string NodeHardWare_Type3 = "メロディ警告型";

        /// <summary>
        /// Type0 is 0, so it is the default value and the fallback of EnumType_NodeHardware for
        /// null or unknown text.
        /// </summary>
        public enum NodeHardWare_Type
        {
            Type0 = 0,
            Type1 = 1,
            Type2 = 2,
            Type3 = 3
        }

        public const int Max_Measurement = 2048;

        //文字列時の記号かも?
        //shift + jis 0x3f 0x0a 0x3c 3eData3c --> Correct!!

        public const char VS_AutoBaudRateSet = '?';
        //未定義
        public const char VS_Terminator = '\n';
        /// <summary>
        /// All five VS_ values are single, distinct char constants, so any one received character
        /// matches at most one of them.
        /// </summary>
        public const char VS_Ack = '>';
        //未定義
        public const char VS_Busy = '*';
        //未定義

        public const char VS_Break = '$';

        /// <summary>
        /// Maps each Acquisition_Type to its display text. A value outside 0–4 returns an empty
        /// string, which EnumType_Method turns into TimePoll rather than back into the original
        /// value.
        /// </summary>
        public static string EnumName_Method(Acquisition_Type Method)
        {
            string str = "";
            switch (Method)
            {
                case Acquisition_Type.TimePoll:
                    str = Acqusition_TimePoll;
                    break;
                case Acquisition_Type.ADCEvent:
                    str = Acqusition_ADCEvent;
                    break;
                case Acquisition_Type.TimerEvent:
                    str = Acqusition_TimerEvent;
                    break;
                case Acquisition_Type.GPIOEvent:
                    str = Acqusition_GPIOEvent;
                    break;
                case Acquisition_Type.Continuous:
                    str = Acqusition_Continuous;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Maps each hardware type to its display text. A value outside 0–3 returns an empty
        /// string, which EnumType_NodeHardware turns into Type0.
        /// </summary>
        public static string EnumName_NodeHardware(NodeHardWare_Type Hardware)
        {
            string str = "";
            switch (Hardware)
            {
                case NodeHardWare_Type.Type0:
                    str = NodeHardWare_Type0;
                    break;
                case NodeHardWare_Type.Type1:
                    str = NodeHardWare_Type1;
                    break;
                case NodeHardWare_Type.Type2:
                    str = NodeHardWare_Type2;
                    break;
                case NodeHardWare_Type.Type3:
                    str = NodeHardWare_Type3;
                    break;
            }
            return str;
        }

        /// <summary>
        /// A C# string switch compares exact text, so trailing spaces, a full-width variant, an
        /// empty string or null match no case and leave None. Kind_None maps to None explicitly,
        /// which is the same result.
        /// </summary>
        public static SensorKind_Type EnumType_SensorType(string Str)
        {
            SensorKind_Type kind = SensorKind_Type.None;
            switch (Str)
            {
                //センサ
                case Kind_ThermoCouple:
                    kind = SensorKind_Type.ThermoCouple;
                    break;
                case Kind_Pressure:
                    kind = SensorKind_Type.Pressure;
                    break;
                case Kind_Humidity:
                    kind = SensorKind_Type.Humidity;
                    break;
                case Kind_Flow:
                    kind = SensorKind_Type.Flow;
                    break;
                case Kind_Current:
                    kind = SensorKind_Type.Current;
                    break;
                case Kind_Accelerometer:
                    kind = SensorKind_Type.Accelerometer;
                    break;
                case Kind_Degree:
                    kind = SensorKind_Type.Degree;
                    break;
                case Kind_Other:
                    kind = SensorKind_Type.Other;
                    break;
                //制御機
                case Kind_ThermoControl:
                    kind = SensorKind_Type.ThermoControl;
                    break;
                case Kind_PressureControl:
                    kind = SensorKind_Type.PressureControl;
                    break;
                case Kind_HumidityControl:
                    kind = SensorKind_Type.HumidityControl;
                    break;
                case Kind_FlowControl:
                    kind = SensorKind_Type.FlowControl;
                    break;
                case Kind_OxygenControl:
                    kind = SensorKind_Type.OxygenControl;
                    break;
                case Kind_DiOxideControl:
                    kind = SensorKind_Type.DiOxideControl;
                    break;
                case Kind_OtherControl:
                    kind = SensorKind_Type.OtherControl;
                    break;
                case Kind_None:
                    kind = SensorKind_Type.None;
                    break;
            }
            return kind;
        }

        /// <summary>
        /// The nested if chain checks the five acquisition names in enum order with string ==,
        /// which compares values, not references. "最短時間" returns Continuous, for example.
        /// </summary>
        public static PDAT_C1Constant.Acquisition_Type EnumType_Method(string MethodName)
        {
            //メソッドタイプ指定式のTo Desクラス
            if (MethodName == PDAT_C1Constant.Acqusition_TimePoll)
            {
                return PDAT_C1Constant.Acquisition_Type.TimePoll;
            }
            else
            {
                if (MethodName == PDAT_C1Constant.Acqusition_ADCEvent)
                {
                    return PDAT_C1Constant.Acquisition_Type.ADCEvent;
                }
                else
                {
                    if (MethodName == PDAT_C1Constant.Acqusition_TimerEvent)
                    {
                        return PDAT_C1Constant.Acquisition_Type.TimerEvent;
                    }
                    else
                    {
                        if (MethodName == PDAT_C1Constant.Acqusition_GPIOEvent)
                        {
                            return PDAT_C1Constant.Acquisition_Type.GPIOEvent;
                        }
                        else
                        {
                            if (MethodName == PDAT_C1Constant.Acqusition_Continuous)
                            {
                                return PDAT_C1Constant.Acquisition_Type.Continuous;
                            }
                            else
                            {
                                // The chain reaches this branch for null, an empty string or any
                                // unknown text, so the caller gets TimePoll here exactly as for
                                // the TimePoll name itself.
                                return PDAT_C1Constant.Acquisition_Type.TimePoll;
                            }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Prints the eight bytes from index 7 down to 0 as four hyphen-separated pairs of
        /// uppercase hex. For example, bytes {0x01, 0x02, …, 0x08} give "0807-0605-0403-0201".
        /// </summary>
        public static string EnumName_MAC(byte[] MAC)
        {
            // Any length other than 8 returns an empty string; a null array throws
            // NullReferenceException here.
            if (MAC.Length == 8)
            {
                return string.Format("{0:X2}{1:X2}-{2:X2}{3:X2}-{4:X2}{5:X2}-{6:X2}{7:X2}", MAC[7], MAC[6], MAC[5], MAC[4], MAC[3], MAC[2], MAC[1], MAC[0]);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Compares the bytes from index 7 down to 0, and &amp;&amp; stops at the first mismatch,
        /// so later indexes are not read. Index 7 of both arrays is read first without a check, so
        /// either array shorter than eight throws IndexOutOfRangeException. Bytes past index 7 are
        /// ignored.
        /// </summary>
        public static bool Compare_MACs(byte[] MAC0, byte[] MAC1)
        {
            //リトルエンディアン変換
            bool result;
            result = MAC0[7] == MAC1[7];
            result = result && (MAC0[6] == MAC1[6]);
            result = result && (MAC0[5] == MAC1[5]);
            result = result && (MAC0[4] == MAC1[4]);
            result = result && (MAC0[3] == MAC1[3]);
            result = result && (MAC0[2] == MAC1[2]);
            result = result && (MAC0[1] == MAC1[1]);
            result = result && (MAC0[0] == MAC1[0]);

            return result;
        }


        /// <summary>
        /// Looks up the kind's BackColor name and resolves it with Color.FromName. None, Voltage,
        /// Status and Reed keep "White" because no case assigns them.
        /// </summary>
        public static Color EnumColor_SensorKind(SensorKind_Type Kind)
        {
            string str = "White";
            switch (Kind)
            {
                case SensorKind_Type.ThermoCouple:
                    //センサ
                    str = BackColorT;
                    break;
                case SensorKind_Type.Pressure:
                    str = BackColorP;
                    break;
                case SensorKind_Type.Humidity:
                    str = BackColorH;
                    break;
                case SensorKind_Type.Flow:
                    str = BackColorF;
                    break;
                case SensorKind_Type.Current:
                    str = BackColorC;
                    break;
                case SensorKind_Type.Accelerometer:
                    str = BackColorA;
                    break;
                case SensorKind_Type.Degree:
                    str = BackColorL;
                    break;
                case SensorKind_Type.Other:
                    str = BackColorM;
                    break;
                //制御機
                case SensorKind_Type.ThermoControl:
                    str = BackColorT;
                    break;
                case SensorKind_Type.PressureControl:
                    str = BackColorPC;
                    break;
                case SensorKind_Type.HumidityControl:
                    str = BackColorHC;
                    break;
                case SensorKind_Type.FlowControl:
                    str = BackColorFC;
                    break;
                case SensorKind_Type.OxygenControl:
                    str = BackColorO;
                    break;
                case SensorKind_Type.DiOxideControl:
                    str = BackColorD;
                    break;
                case SensorKind_Type.OtherControl:
                    str = BackColorOC;
                    break;
            }

            // Color.FromName does not throw on a name it does not know; it returns a colour whose
            // ARGB is zero, so a misspelt BackColor constant shows as transparent black.
            return Color.FromName(str);
        }

        /// <summary>
        /// Walks the four names with != checks. Null and unmatched text both return Type0, which is
        /// also the result for the Type0 name, so the return value alone cannot tell a bad name
        /// from Type0.
        /// </summary>
        public static NodeHardWare_Type EnumType_NodeHardware(string Hardware)
        {
            // Every branch assigns result or returns before the end, so this default is never the
            // value returned.
            NodeHardWare_Type result = default(NodeHardWare_Type);
            string text;
            text = Hardware;
            if (text != null)
            {
                if (text != NodeHardWare_Type0)
                {
                    if (text != NodeHardWare_Type1)
                    {
                        if (text != NodeHardWare_Type2)
                        {
                            if (text != NodeHardWare_Type3)
                            {
                                return NodeHardWare_Type.Type0;
                            }
                            result = NodeHardWare_Type.Type3;
                        }
                        else
                        {
                            result = NodeHardWare_Type.Type2;
                        }
                    }
                    else
                    {
                        result = NodeHardWare_Type.Type1;
                    }
                }
                else
                {
                    result = NodeHardWare_Type.Type0;
                }
            }
            else
            {
                return NodeHardWare_Type.Type0;
            }
            return result;
        }

        //################################
        public static bool NodeAlarmBox(NodeHardWare_Type NodeHardWare)
        {
            // Only Type1 returns true. Type0's empty case keeps this false initial value, and
            // values outside 0–3 also give false.
            bool result = false;
            switch (NodeHardWare)
            {
                case NodeHardWare_Type.Type0:
                    break;
                case NodeHardWare_Type.Type1:
                    result = true;
                    break;
                case NodeHardWare_Type.Type2:
                    result = false;
                    break;
                case NodeHardWare_Type.Type3:
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds a label from largest unit to smallest. 3725 seconds gives "1時間2分5秒", and 90061
        /// gives "1日1時間1分1秒". A zero component is skipped, so 3605 gives "1時間5秒".
        /// </summary>
        public static string EnumName_MeasureTime(ulong MeasureTime)
        {
            string result = "秒";
            ulong num;
            // Seconds come first: each remainder is prefixed to the growing text, then MeasureTime
            // is divided down one unit before the next remainder is taken.
            num = MeasureTime % 60L;
            if (num > 0L)
            {
                result = num.ToString() + result;
            }
            MeasureTime /= 60L;
            num = MeasureTime % 60L;
            if (num > 0L)
            {
                result = num.ToString() + "分" + result;
            }
            MeasureTime /= 60L;
            num = MeasureTime % 24L;
            if (num > 0L)
            {
                result = num.ToString() + "時間" + result;
            }
            // After division by 24 the rest is whole days, with no further wrap; as a ulong it has
            // no practical upper bound here.
            MeasureTime /= 24L;
            if (MeasureTime > 0L)
            {
                result = MeasureTime.ToString() + "日" + result;
            }
            return result;
        }

        //GalnoDor(測定)で使う定数
        //未選択
        public const int NullValue = -1;
        //子機のアナログ入力数 (ADC0..ADC2)
        public const int Max_AnalogInput = 3;
        public const int NodeNumber3 = 3;
        /// <summary>
        /// SensorNumber0–2 run from 0 to 2, matching the Sensors enum (DISPL = 0, STRAIN = 1, LOAD
        /// = 2) and staying below Max_AnalogInput; NullValue, at -1, lies outside that range.
        /// </summary>
        public const int SensorNumber0 = 0;
        public const int SensorNumber1 = 1;
        public const int SensorNumber2 = 2;
        /// <summary>
        /// The enum values are implicit, from LPR0 = 0 to LPR3 = 3.
        /// </summary>
        public enum NumberRemote { LPR0, LPR1, LPR2, LPR3 }
        /// <summary>
        /// A static nested class holding one const, read as PDAT_C1Constant.NumberProduct.ProductA.
        /// </summary>
        public static class NumberProduct { public const int ProductA = 0; }
        //ADC0:変位 ADC1:歪 ADC2:荷重
        public enum Sensors { DISPL, STRAIN, LOAD }

        //無線親機情報の表示
        public const string FormatlabelParameterRadioSetBaseMACAddress = "親機のMAC {0}";
        /// <summary>
        /// Each of these labels has one slot at {0}; string.Format without that argument throws
        /// FormatException.
        /// </summary>
        public const string FormatlabelParameterRadioSetBaseName = "親機の名称 {0}";
        public const string FormatlabelParameterRadioSetCurrentChannel = "使用中のチャンネル {0}";
        public const string FormatlabelParameterRadioSetDeviceMode = "親機の設定モード {0}";
        public const string FormatlabelParameterRadioSetProtocolMode = "親機の通信モード {0}";
        public const string FormatlabelParameterRadioSetSerialRate = "USB送信速度 {0}";
        /// <summary>
        /// Two hex slots: the values 0x12 and 0xAB give "現在のPANID 12-AB". X2 applies only to
        /// integral arguments; a string argument would be printed as is.
        /// </summary>
        public const string FormatlabelParameterRadioSetCurrentPANID = "現在のPANID {0:X2}-{1:X2}";
        public const string FormatlabelParameterRadioSetInitialChannel = "初期設定チャンネル {0}";
        public const string FormatlabelParameterRadioSetBaseTXPower = "親機の送信出力 {0}";
        public const string FormatlabelParameterRadioSetInitialPANID = "初期設定PANID {0:X2}-{1:X2}";
        public const string FormatlabelParameterRadioSetLink_Status = "リンク状況  {0}";
        public const string FormatlabelParameterRadioSetSerialParam = "USB通信 {0}";
        public const string FormatlabelParameterRadioSetHardwareVesion = "ハードウエア V.{0}版";
        public const string FormatlabelParameterRadioSetFirmwareVersion = "ソフトウエア V.{0}版";
    }

}
