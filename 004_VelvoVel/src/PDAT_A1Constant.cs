/*
 * Holds the constants for this part of the application and inherits the shared ones from
 * PDAT_Common_Model1.PDAT_C1Constant. They cover folder and remote count limits, the read size,
 * the spectrum magnification (128 = 2^7), abnormal-list sizes, the abnormal-kind display names
 * with matching numeric codes, the menu and folder-state enums, and a time format.
 * EnumType_AbnormalKind and EnumName_AbnormalKind convert between a kind's display string and its
 * code, and both fall back to AbnormalAll. TimeDispFormat takes six numeric arguments, year
 * through second, and zero-pads each one, so month 3 prints as "03".
 */
namespace VelvoVel
{
    // 定数用クラス（このアプリケーションの専用部分に固有の定数）
    class PDAT_A1Constant : PDAT_Common_Model1.PDAT_C1Constant
    {
        // 表示するドライブ数
        internal const int Max_DriveFolder = 6;

        // 表示する年数（ハンドリーダーに保存されている年の数）
        internal const int Max_YearFolder = 20;

        // 表示する月数（ハンドリーダーに保存できる最大年月日）
        internal const int Max_MonthFolder = 12;

        // 表示する日数（ハンドリーダーに保存できる最大年月日）
        internal const int Max_DayFolder = 32;

        // 計測器リモートの数（ハンドリーダーに保存できる最大数）
        internal const int Max_RemoteFolder = 40;

        // 判定対象の計測器リモートの数
        // 計測器ごとの解析で使用。括弧回数を指定します。
        internal const int Max_AnalyticalRemote = 5;

        // 計測器リモートから読み込むデータ量（ハンドリーダーの実装で決める）
        internal const int Max_ReadDataSize = 43200;

        // スペクトル表示時の拡大率（=2^n n=1,2,3...）
        internal const int Max_Magnification = 128;

        // 異常値リストに表示する最大の行数
        internal const int Max_AbnormalDisp = 40;

        // 異常値抽出の、１件を判断するために必要な最小値の件数
        internal const int MultipleAbnormal = 3;

        // 異常値リストのデータ数
        internal const int Max_AbnormalDate = 120;

        // 検索条件での異常種別の定義
        // 異常データに設定されている異常種別コードの上位２桁（上限値、下限値）だけを判定に使用しています
        internal const string AbnormalKindAbnormalAll = "全ての異常値";     // 異常値データを判定
        /// <summary>
        /// The upper and lower limit strings pair by name with the AbnormalKind_Type members below.
        /// Their display text numbers the channels from one (CH１ to CH３), while the identifiers and
        /// codes number them from zero (CH0 to CH2).
        /// </summary>
        internal const string AbnormalKindUpperLimit = "上限逸脱";          // 上限値が100以外の、上限逸脱データ
        internal const string AbnormalKindCH0UpperLimit = "CH１上限逸脱";   // 上限値が100以外の、上限逸脱CH0(0x11)データ
        internal const string AbnormalKindCH1UpperLimit = "CH２上限逸脱";   // 上限値が100以外の、上限逸脱CH1(0x12)データ
        internal const string AbnormalKindCH2UpperLimit = "CH３上限逸脱";   // 上限値が100以外の、上限逸脱CH2(0x13)データ
        internal const string AbnormalKindLowerLimit = "下限逸脱";          // 下限値が100以外の、下限逸脱データ
        internal const string AbnormalKindCH0LowerLimit = "CH１下限逸脱";   // 下限値が100以外の、下限逸脱CH0(0x21)データ
        internal const string AbnormalKindCH1LowerLimit = "CH２下限逸脱";   // 下限値が100以外の、下限逸脱CH1(0x22)データ
        internal const string AbnormalKindCH2LowerLimit = "CH３下限逸脱";   // 下限値が100以外の、下限逸脱CH2(0x23)データ
        internal const string AbnormalKindZeroValue = "測定値ゼロ";         // 測定値がゼロのデータ
        internal const string AbnormalKindRadioFade = "通信エラー";         // 通信エラーデータ

        // 上記異常種別（文字列）に対応するシステムコード値
        internal enum AbnormalKind_Type
        {
            /// <summary>
            /// AbnormalAll is zero, and both conversion methods below return it, or its string,
            /// when nothing else matches.
            /// </summary>
            AbnormalAll = 0x00,     // 異常値データを判定
            /// <summary>
            /// Upper-limit codes use high nibble 0x1 and lower-limit codes use 0x2. A channel code
            /// adds the channel index plus one to the low nibble, so CH1UpperLimit = 0x10 + 2 =
            /// 0x12. The group codes keep a low nibble of 0.
            /// </summary>
            UpperLimit = 0x10,      // 上限値が100以外の、上限逸脱データ
            CH0UpperLimit = 0x11,   // 上限値が100以外の、上限逸脱CH0(0x11)データ
            CH1UpperLimit = 0x12,   // 上限値が100以外の、上限逸脱CH1(0x12)データ
            CH2UpperLimit = 0x13,   // 上限値が100以外の、上限逸脱CH2(0x13)データ
            LowerLimit = 0x20,      // 下限値が100以外の、下限逸脱データ
            CH0LowerLimit = 0x21,   // 下限値が100以外の、下限逸脱CH0(0x21)データ
            CH1LowerLimit = 0x22,   // 下限値が100以外の、下限逸脱CH1(0x22)データ
            CH2LowerLimit = 0x23,   // 下限値が100以外の、下限逸脱CH2(0x23)データ
            /// <summary>
            /// ZeroValue and RadioFade have no per-channel variants, so their low nibble stays 0.
            /// </summary>
            ZeroValue = 0x30,       // 測定値がゼロのデータ
            RadioFade = 0x40        // 通信エラーデータ
        }

        // 上記異常種別（文字列）に対応する システムコード値 を取得
        internal static AbnormalKind_Type EnumType_AbnormalKind(string AbnormalKindName)
        {
            // 条件無指定は全異常値と同じ
            AbnormalKind_Type BackEnumType = AbnormalKind_Type.AbnormalAll;
            // The case labels are the const strings above, and matching is on exact text. A null
            // or unknown name, and AbnormalKindAbnormalAll itself since it has no case, leaves the
            // default AbnormalAll.
            switch (AbnormalKindName)
            {
                case AbnormalKindUpperLimit:
                    BackEnumType = AbnormalKind_Type.UpperLimit;
                    break;
                case AbnormalKindCH0UpperLimit:
                    BackEnumType = AbnormalKind_Type.CH0UpperLimit;
                    break;
                case AbnormalKindCH1UpperLimit:
                    BackEnumType = AbnormalKind_Type.CH1UpperLimit;
                    break;
                case AbnormalKindCH2UpperLimit:
                    BackEnumType = AbnormalKind_Type.CH2UpperLimit;
                    break;
                case AbnormalKindLowerLimit:
                    BackEnumType = AbnormalKind_Type.LowerLimit;
                    break;
                case AbnormalKindCH0LowerLimit:
                    BackEnumType = AbnormalKind_Type.CH0LowerLimit;
                    break;
                case AbnormalKindCH1LowerLimit:
                    BackEnumType = AbnormalKind_Type.CH1LowerLimit;
                    break;
                case AbnormalKindCH2LowerLimit:
                    BackEnumType = AbnormalKind_Type.CH2LowerLimit;
                    break;
                case AbnormalKindZeroValue:
                    BackEnumType = AbnormalKind_Type.ZeroValue;
                    break;
                case AbnormalKindRadioFade:
                    BackEnumType = AbnormalKind_Type.RadioFade;
                    break;
            }
            // For example, passing AbnormalKindCH2LowerLimit returns CH2LowerLimit, which is 0x23.
            return BackEnumType;
        }

        // 上記システムコード値に対応する 文字列 を取得
        internal static string EnumName_AbnormalKind(AbnormalKind_Type AbnormalKind)
        {
            // 条件無指定は全異常値と同じ
            string BackTypeName = AbnormalKindAbnormalAll;
            // This mirrors EnumType_AbnormalKind. Each of the ten named strings converts to a code
            // and back to the same string, and AbnormalAll converts through the default.
            switch (AbnormalKind)
            {
                case AbnormalKind_Type.UpperLimit:
                    BackTypeName = AbnormalKindUpperLimit;
                    break;
                case AbnormalKind_Type.CH0UpperLimit:
                    BackTypeName = AbnormalKindCH0UpperLimit;
                    break;
                case AbnormalKind_Type.CH1UpperLimit:
                    BackTypeName = AbnormalKindCH1UpperLimit;
                    break;
                case AbnormalKind_Type.CH2UpperLimit:
                    BackTypeName = AbnormalKindCH2UpperLimit;
                    break;
                case AbnormalKind_Type.LowerLimit:
                    BackTypeName = AbnormalKindLowerLimit;
                    break;
                case AbnormalKind_Type.CH0LowerLimit:
                    BackTypeName = AbnormalKindCH0LowerLimit;
                    break;
                case AbnormalKind_Type.CH1LowerLimit:
                    BackTypeName = AbnormalKindCH1LowerLimit;
                    break;
                case AbnormalKind_Type.CH2LowerLimit:
                    BackTypeName = AbnormalKindCH2LowerLimit;
                    break;
                case AbnormalKind_Type.ZeroValue:
                    BackTypeName = AbnormalKindZeroValue;
                    break;
                case AbnormalKind_Type.RadioFade:
                    BackTypeName = AbnormalKindRadioFade;
                    break;
            }
            // A value cast from an integer with no named member, such as (AbnormalKind_Type)0x14,
            // matches no case and returns AbnormalKindAbnormalAll.
            return BackTypeName;
        }

        // 処理スレッドを作成する際に指定する処理メニューの定義
        internal enum AnalysisMenu_Type
        {
            /// <summary>
            /// Numbering starts at 1, so default(AnalysisMenu_Type), which is 0, matches no menu.
            /// </summary>
            DataByDate = 1,     // 計測値日付別解析
            DataByError = 2,    // 計測値異常値抽出
            DataByRemote = 3    // 計測器ごとの判定
        }

        // フォルダの状態表現
        internal enum DataFolderVacant_TYpe
        {
            /// <summary>
            /// Only AllExist, at zero, means the data was found.
            /// </summary>
            AllExist = 0,   // 該当データあり
            /// <summary>
            /// The numbers rise as the missing level moves up the path, from remote (1) through
            /// day, month and year to drive (5), so a larger value means a higher level is missing.
            /// </summary>
            NoRemote = 1,   // 計測器リモートデータなし
            NoDay = 2,      // 日付（DAY）フォルダなし
            NoMonth = 3,    // 月（MONTH）フォルダなし
            NoYear = 4,     // 年（YEAR）フォルダなし
            NoDrive = 5     // ドライブ（USB:）が存在しない
        }

        // 時刻(DateTime)からデータベース時刻フォーマットへの変換指定
        internal const string TimeDispFormat = "{0:0000}年{1:00}月{2:00}日{3:00}時{4:00}分{5:00}秒　";
    }
}
