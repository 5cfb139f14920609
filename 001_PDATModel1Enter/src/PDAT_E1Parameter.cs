/*
 * Holds the Enter program's shared settings as static fields and fills them with defaults.
 * Init_Parameter_E1 allocates the sensor, remote, product, node and lot-number arrays and fills
 * each slot with the matching Init_Single method. It then builds the radio, alarm, measurement,
 * automatic-lot and voice-message settings. Screen code and file routines read and replace these
 * fields directly, so every value here is program-wide state that outlives any one panel.
 */
using System;

using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    class PDAT_E1Parameter : PDAT_Common_Model1.PDAT_C1Parameter
    {
        #region Define
        #region Parameter E1
        /// <summary>
        /// The selection indices start at -1, which is not a valid array index, and stay there
        /// until screen code picks an entry. Code that indexes Sensor, Node, Product or LotNumber
        /// with them must check for -1 first.
        /// </summary>
        internal static int Selected_Product = -1;
        internal static int Selected_Sensor = -1;
        internal static int Selected_Node = -1;
        internal static int Selected_Lot = -1;
        internal static int Destinated_Node = -1;  // 指定ノード
        internal static int Destinated_Sensor = -1;
        internal static bool ParamChanged = false;

        // NetworkNodeの初期生成が終了(時間がかかる)
        internal static bool NetworkNodeDone = false;
        internal static bool NetworkNodetoBuild = true;
        // Enterの画面表示
        internal static PDAT_E1Constant.DisplayMenu_Type DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Product;

        // 親機モード
        internal static bool MasterMode = true;
        // 選択音声メッセージ
        internal static int SelectedVoiceMessage = 0;
        // 選択発信ノード
        internal static int SelectedVoiceNode = 0;

        // ボーレート自動検索
        internal static bool AutoBaudRateSet = false;

        // Alarm ON・OFF
        internal static bool AlarmIsOn = false;
        // Alarmを鳴動をするノード番号
        internal static int SelectedAlarmNode = 1;
        #endregion

        #region Parameter Lot自動生成
        /// <summary>
        /// Settings for building lot numbers automatically. Init_ParameterAutoLot fills a local of
        /// this struct field by field without calling new. C# allows that only because every field
        /// is assigned before the value is returned, so a field added here must also be set there
        /// or that method stops compiling.
        /// </summary>
        internal struct ParameterAutoLot_Type
        {
            internal string LotHeader;
            internal DateTime Today;
            internal PDAT_E1Constant.LotYearDisply_Type LotYearDisplay;
            internal PDAT_E1Constant.LotMonthDispaly_Type LotMonthDisplay;
            internal bool Hiphone;
            internal string Renban;
            internal string ProductName;
            internal string CustomerID;
            internal DateTime EffectiveDate;
        }
        #endregion

        #region Produce Parameter
        /// <summary>
        /// These arrays stay null until Init_Parameter_E1 or the matching Init_ method runs. The
        /// form's Load handler also replaces Sensor with preset values when the sensor file cannot
        /// be read.
        /// </summary>
        internal static PDAT_C1Parameter.Sensor_Type[] Sensor;
        internal static PDAT_C1Parameter.Remote_Type[] Remote;
        internal static PDAT_C1Parameter.Product_Type[] Product;
        internal static PDAT_C1Parameter.Node_Type[] Node;
        internal static PDAT_C1Parameter.LotNumber_Type[] LotNumber;
        internal static PDAT_C1Parameter.RadioSetting_Type RadioSetting;
        internal static PDAT_C1Parameter.MeasureSetting_Type MeasureSetting;
        internal static PDAT_C1Parameter.AlarmSetting_Type AlarmSetting;
        internal static PDAT_C1Parameter.VoiceMessage_Type VoiceMessage;

        internal static ParameterAutoLot_Type ParameterAutoLot;
        #endregion
        #endregion

        #region Main
        /// <summary>
        /// Each array method replaces its array with a new one, so calling this again discards
        /// every sensor, node, product and lot held in memory.
        /// </summary>
        internal static void Init_Parameter_E1()
        {
            Init_Sensor();
            Init_Remote();
            Init_Product();
            Init_Node();
            Init_LotNumber();
            // 無線通信パラメータ
            RadioSetting = Init_RadioSetting();
            // アラーム設定
            AlarmSetting = Init_AlarmSetting();
            // 測定パラメータ
            MeasureSetting = Init_MeasureSetting();
            // LOT No自動生成
            ParameterAutoLot = Init_ParameterAutoLot();
            // 音声通知
            VoiceMessage = Init_VoiceMessage();
            // Set_DefaultVoiceMessage starts from its own Init_VoiceMessage result and then fills
            // presets 0 to 9, so this value replaces the one assigned just above.
            VoiceMessage = Set_DefaultVoiceMessage();
        }
        internal static void Init_Sensor()
        {
            // The length is fixed at 16 while the loop runs to Max_Sensor, so that constant must
            // not exceed 16. Any slots past it keep their default value.
            Sensor = new PDAT_C1Parameter.Sensor_Type[16];
            for (int i = 0; i < PDAT_C1Constant.Max_Sensor; i++)
            {
                Sensor[i] = Init_SingleSensor();
            }
        }
        internal static void Init_Remote()
        {
            // Same pattern with a length of 16, so Max_Remote must not exceed 16.
            Remote = new PDAT_C1Parameter.Remote_Type[16];
            for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
            {
                Remote[i] = Init_SingleRemote();
            }
        }
        internal static void Init_Product()
        {
            // Same pattern with a length of 20, so Max_Product must not exceed 20.
            Product = new PDAT_C1Parameter.Product_Type[20];
            for (int i = 0; i < PDAT_C1Constant.Max_Product; i++)
            {
                Product[i] = Init_SingleProduct();
            }
        }
        internal static void Init_Node()
        {
            // Same pattern with a length of 20, so Max_Node must not exceed 20.
            Node = new PDAT_C1Parameter.Node_Type[20];
            for (int i = 0; i < PDAT_C1Constant.Max_Node; i++)
            {
                Node[i] = Init_SingleNode();
            }
        }
        internal static void Init_LotNumber()
        {
            // Same pattern with a length of 24, so Max_LotNumber must not exceed 24.
            LotNumber = new PDAT_C1Parameter.LotNumber_Type[24];
            for (int i = 0; i < PDAT_C1Constant.Max_LotNumber; i++)
            {
                LotNumber[i] = Init_SingleLotNumber();
            }
        }
        internal static ParameterAutoLot_Type Init_ParameterAutoLot()
        {
            ParameterAutoLot_Type PAL;
            // Today and EffectiveDate come from this single read of DateTime.Today. Both hold the
            // same date with the time at midnight, even if the clock passes into a new day while
            // the method runs.
            DateTime DT = DateTime.Today;

            PAL.LotHeader = "G1";
            PAL.Today = DT;
            PAL.LotYearDisplay = PDAT_E1Constant.LotYearDisply_Type.Digit2;
            PAL.LotMonthDisplay = PDAT_E1Constant.LotMonthDispaly_Type.Digit2;
            PAL.Hiphone = true;
            PAL.Renban = "01";
            PAL.ProductName = "製品";
            PAL.CustomerID = "顧客";
            PAL.EffectiveDate = DT;
            return PAL;
        }
        internal static PDAT_C1Parameter.VoiceMessage_Type Set_DefaultVoiceMessage()
        {
            // This local shadows the static VoiceMessage field. The field changes only when a
            // caller assigns the returned value, as Init_Parameter_E1 does.
            PDAT_C1Parameter.VoiceMessage_Type VoiceMessage;
            VoiceMessage = Init_VoiceMessage();
            // Presets 0 to 9 are written in pairs. DisplayContent holds the Japanese text, and
            // MessageContent holds a romanized reading marked with apostrophes, hyphens and, in
            // one case, an inline tag. PresetMessage as built by Init_VoiceMessage must have at
            // least ten entries, or these writes throw.
            VoiceMessage.PresetMessage[0].DisplayContent = "異常が発生しました。対応してください";
            VoiceMessage.PresetMessage[0].MessageContent = "ijo'-ga ha'sei shimashita Taio- shite kudasai";
            VoiceMessage.PresetMessage[1].DisplayContent = "平常に戻りました。作業を継続してください。";
            VoiceMessage.PresetMessage[1].MessageContent = "he-jo-ni modori mashita sa'gyo-wo keizo'ku shite kudasai";
            VoiceMessage.PresetMessage[2].DisplayContent = "上長の電話番号は03-234-1234です";
            VoiceMessage.PresetMessage[2].MessageContent = "jyo'-cho-no de'nwa bango-wa <NUM VAL=03-1234-1234> desu";
            VoiceMessage.PresetMessage[3].DisplayContent = "緊急事態です。上長に連絡してください";
            VoiceMessage.PresetMessage[3].MessageContent = "kinkyu'-jitai/desu jyo'-cho-ni renraku shite' kuda'sai";
            VoiceMessage.PresetMessage[4].DisplayContent = "お早う御座います。今日も頑張りましょう。";
            VoiceMessage.PresetMessage[4].MessageContent = "ohayo-goza'imasu kyo'-mo ganbari masho-";
            VoiceMessage.PresetMessage[5].DisplayContent = "第１チャンネルに異常が発生しました。";
            VoiceMessage.PresetMessage[5].MessageContent = "dai ichi channeru ni ijo- ga hasse- shi'mashita";
            VoiceMessage.PresetMessage[6].DisplayContent = "第２チャンネルにが正常ではありません。";
            VoiceMessage.PresetMessage[6].MessageContent = "dai ni channeru ga seijo- dewa arimasen";
            VoiceMessage.PresetMessage[7].DisplayContent = "第３チャンネルに異常が発生しました。";
            VoiceMessage.PresetMessage[7].MessageContent = "dai san channeru ni ijo- ga hassei shima'shita";
            VoiceMessage.PresetMessage[8].DisplayContent = "設定条件が間違っています。変更してください";
            VoiceMessage.PresetMessage[8].MessageContent = "sette'- jo-ken ga machigatte imasu  henko- shite kudasai";
            VoiceMessage.PresetMessage[9].DisplayContent = "稼働していない測定子機があります。";
            VoiceMessage.PresetMessage[9].MessageContent = "kado'- shite nai sokute- koki ga arimasu";
            return VoiceMessage;
        }
        #endregion
    }
}
