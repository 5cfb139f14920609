/*
 * Holds the constants for the enter side, built on PDAT_C1Constant: menu identifiers, a limit of
 * ten virtual voice units, the polling delimiter byte, pairs of default messages, and the lot year
 * and month display settings. Each lot display setting exists both as an enum and as a Japanese
 * label string. The four static methods convert between the two, so a label picked from a list can
 * be stored as an enum value and shown again later.
 */
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter {
    class PDAT_E1Constant : PDAT_C1Constant {
        /// <summary>
        /// Numbering starts at 1, so a default-initialised variable of this type (value 0) matches
        /// no named member.
        /// </summary>
        internal enum DisplayMenu_Type {
            Product = 1,
            Node = 2,
            Sensor = 3,
            Parameter = 4,
            VoiceRegister = 5
        };

        internal const int Max_VirtualVoiceRemote = 10;                  //仮想発声器最大数


        internal const byte VoiceDelimitter = 0x0D;                             //ラインインポーリング時の区切り文字コード

        /// <summary>
        /// Each member's value equals the number of month digits shown (Digit2 is 2, Digit1 is 1),
        /// unlike LotYearDisply_Type, where the values are only ordinals.
        /// </summary>
        internal enum LotMonthDispaly_Type {
            Digit2 = 2,
            Digit1 = 1,
            Digit0 = 0
        };

        internal const string LotMonthDisplayDigit2 = "2桁(00⇒12)表記";
        internal const string LotMonthDisplayDigit1 = "1桁(0⇒C)表記";
        internal const string LotMonthDisplayDigit0 = "月表記しない";

        /// <summary>
        /// These values are ordinals, not digit counts: Digit4 is stored as 2 and Digit2 as 1. Code
        /// must compare against the members, not against the literal 4 or 2.
        /// </summary>
        internal enum LotYearDisply_Type {
            Digit4 = 2,
            Digit2 = 1,
            Digit0 = 0
        };


        internal const string LotYearDisplayDigit4 = "4桁年標記";
        internal const string LotYearDisplayDigit2 = "2桁年標記";
        internal const string LotYearDisplayDigit0 = "年標記しない";

        //andon表示文字列
        internal const string DefaultMessage0 = "ijo'-ga ha'sei shimashita Taio- shite kudasai"; 
        /// <summary>
        /// Each DefaultMessageN is a romanised string with apostrophe marks, and one of them
        /// carries a NUM tag. It pairs by its index N with the Japanese MessageContentN, and
        /// indices 0 to 9 are defined.
        /// </summary>
        internal const string MessageContent0 = "異常が発生しました。対応してください";
        internal const string DefaultMessage1 = "he-jo-ni modori mashita sa'gyo-wo keizo'ku shite kudasai";
        internal const string MessageContent1 = "平常に戻りました。作業を継続してください。";
        internal const string DefaultMessage2 = "jyo'-cho-no de'nwa bango-wa <NUM VAL=03-1234-1234> desu";
        internal const string MessageContent2 = "上長の電話番号は03-234-1234です"; 
        internal const string DefaultMessage3 = "kinkyu'-jitai/desu jyo'-cho-ni renraku shite' kuda'sai"; 
        internal const string MessageContent3 = "緊急事態です。上長に連絡してください";
        internal const string DefaultMessage4 = "ohayo-goza'imasu kyo'-mo ganbari masho-";
        internal const string MessageContent4 = "お早う御座います。今日も頑張りましょう。";
        internal const string DefaultMessage5 = "dai ichi channeru ni ijo- ga hasse- shi'mashita";
        internal const string MessageContent5 = "第１チャンネルに異常が発生しました。";
        internal const string DefaultMessage6 = "dai ni channeru ga seijo- dewa arimasen"; 
        internal const string MessageContent6 = "第２チャンネルにが正常ではありません。";
        internal const string DefaultMessage7 = "dai san channeru ni ijo- ga hassei shima'shita";
        internal const string MessageContent7 = "第３チャンネルに異常が発生しました。";
        internal const string DefaultMessage8 = "sette'- jo-ken ga machigatte imasu  henko- shite kudasai";
        internal const string MessageContent8 = "設定条件が間違っています。変更してください";
        internal const string DefaultMessage9 = "kado'- shite nai sokute- koki ga arimasu";
        internal const string MessageContent9 = "稼働していない測定子機があります。";

        /// <summary>
        /// Maps a label back to its enum by exact match against the label constants. Any other
        /// text, including null or a label with different spacing, falls to Digit0, meaning no year
        /// is shown. For example, "2桁年標記" gives Digit2, whose value is 1.
        /// </summary>
        internal static LotYearDisply_Type EnumType_LotYearDisply(string Str) {
            LotYearDisply_Type Result = LotYearDisply_Type.Digit0;
            
            switch (Str) {
                case LotYearDisplayDigit4:
                    Result = LotYearDisply_Type.Digit4;
                    break;
 
                case LotYearDisplayDigit2:
                    Result = LotYearDisply_Type.Digit2; 
                    break;

                default:
                    Result = LotYearDisply_Type.Digit0;
                    break;
            }
            return Result;
        }
        
        /// <summary>
        /// Reverses EnumType_LotYearDisply. Each of the three defined members maps to its label, so
        /// label to enum to label round-trips unchanged. An integer outside 0–2 cast to this enum
        /// matches no case and returns the empty string.
        /// </summary>
        internal static string EnumName_LotYearDisply(LotYearDisply_Type LotYearDisply) {
            string Result = "";
            
            switch (LotYearDisply) {
                case LotYearDisply_Type.Digit4:
                    Result = LotYearDisplayDigit4;
                    break;
 
                case LotYearDisply_Type.Digit2:
                    Result = LotYearDisplayDigit2;
                    break;

                case LotYearDisply_Type.Digit0:
                    Result = LotYearDisplayDigit0;
                    break;

            }

            return Result;
        }


        /// <summary>
        /// Same matching as EnumType_LotYearDisply, for month labels. "1桁(0⇒C)表記" gives Digit1
        /// (value 1), and an unmatched label silently turns into Digit0, which means the month is
        /// not shown.
        /// </summary>
        internal static LotMonthDispaly_Type EnumType_LotMonthDisplay(string Str) {
            LotMonthDispaly_Type Result = LotMonthDispaly_Type.Digit0;

            switch (Str) {
                case LotMonthDisplayDigit2:
                    Result = LotMonthDispaly_Type.Digit2;
                    break;
                case LotMonthDisplayDigit1:
                    Result = LotMonthDispaly_Type.Digit1;
                    break;
                default: 
                    Result = LotMonthDispaly_Type.Digit0;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Reverses EnumType_LotMonthDisplay. The three defined members each return their label,
        /// and any other value cast to the enum leaves Result as the empty string.
        /// </summary>
        internal static string EnumName_LotMonthDispaly(LotMonthDispaly_Type LotMonthDispaly) {
            string Result = "";

            switch (LotMonthDispaly) {
                case LotMonthDispaly_Type.Digit2:
                    Result = LotMonthDisplayDigit2;
                    break;
                case LotMonthDispaly_Type.Digit1:
                    Result = LotMonthDisplayDigit1;
                    break;
                case LotMonthDispaly_Type.Digit0:
                    Result = LotMonthDisplayDigit0;
                    break;
            }
            return Result;
        }
    }
}
