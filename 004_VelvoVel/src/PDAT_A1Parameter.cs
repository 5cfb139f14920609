/*
 * Holds static state shared across the program. This covers the search fields from which
 * PDAT_A1FileSystem builds paths, the cursor and flags used while a binary file is parsed,
 * five-slot arrays of remote headers and data, and a parallel set of same-shaped fields whose
 * names end in 1. It also holds folder lists, statistics, draw ranges and abnormal-search records.
 * Everything is reached through static members, so every reader and writer works on the same
 * single copy. Init_ParameterA1 allocates the arrays and must run before any method indexes them,
 * because those fields stay null until then. Init_DaySearchParam separately sets the search fields
 * that path building needs.
 */
using System;
using PDAT_Common_Model1;

namespace VelvoVel
{
    class PDAT_A1Parameter : PDAT_C1Parameter
    {
        /// <summary>
        /// Read by every path builder in PDAT_A1FileSystem; as a struct field its strings stay null
        /// until Init_DaySearchParam assigns them.
        /// </summary>
        internal static DaySearchParam_Type DaySearchParam;

        internal struct DaySearchParam_Type
        {
            internal string AssignedDrive;
            internal string MainFolderName;
            internal string AssignedYear;
            internal string AssignedMonth;
            internal string AssignedDay;
            internal string AssignedMAC;
        }

        internal struct DispRect_Type
        {
            internal float S0X;
            internal float S0Y;
            internal float S1X;
            internal float S1Y;
            internal float S2X;
            internal float S2Y;
        }

        internal struct OffLimit_Type
        {
            internal int UpperLimitOffNumber;
            internal double UpperLimitOffValue;
            internal int LowerLimitOffNumber;
            internal double LowerLimitOffValue;
        }

        /// <summary>
        /// Three channels, each with its own upper and lower limit count and value, plus two
        /// counters not tied to a channel; Init_OutOfBound starts all of them at zero.
        /// </summary>
        internal struct OutOfBound_Type
        {
            internal OffLimit_Type Channel0;
            internal OffLimit_Type Channel1;
            internal OffLimit_Type Channel2;
            internal int ZeroValueNumber;
            internal int OutCommunicationNumber;
        }

        /// <summary>
        /// StatusString keeps the last tag read by Load_Acquired_Data. CurrentTop is the next index
        /// written in DispData: Read_Binary_Data advances it up to 43200, and each header resets it
        /// to 0. DataReading becomes true once a data block has been read for the current slot, so
        /// the next header or the end of file copies that segment out.
        /// </summary>
        internal static string StatusString = "PDATM1Header";
        internal static int CurrentTop = 0;
        internal static bool DataReading = false;

        internal static int SelectedAnalyticalRemote = 0;
        internal static int SelectedDispRemote = 0;

        /// <summary>
        /// Five slots indexed by MeasureNumber in Load_Acquired_Data; index i of
        /// AnalyticalRemoteActive, AnalyticalRemote and Data all describe the same stored
        /// measurement.
        /// </summary>
        internal static string[] AnalyticalRemoteName;
        internal static bool[] AnalyticalRemoteActive;
        internal static Remote_Type[] AnalyticalRemote;
        internal static Data_Type[] Data;

        internal static Remote_Type DispRemote;
        /// <summary>
        /// DispData is the 43200-record parse buffer that Read_Binary_Data fills;
        /// Acquire_DataSegment copies its leading records into Data before the next segment
        /// overwrites them.
        /// </summary>
        internal static Data_Type DispData;
        internal static Data_Type DispData1;

        internal static DispRect_Type DispRect;
        internal static DispRect_Type PrintRect;

        internal static OutOfBound_Type OutOfBound;

        /// <summary>
        /// Same shapes as the fields above but built as separate arrays and structs, so changing
        /// one set leaves the other untouched.
        /// </summary>
        internal static int SelectedAnalyticalRemote1 = 0;
        internal static int SelectedDispRemote1 = 0;

        internal static string[] AnalyticalRemoteName1;
        internal static bool[] AnalyticalRemoteActive1;
        internal static Remote_Type[] AnalyticalRemote1;
        internal static Data_Type[] Data1;

        internal static Remote_Type DispRemote1;
        internal static DispRect_Type DispRect1;
        internal static DispRect_Type PrintRect1;

        internal static OutOfBound_Type OutOfBound1;

        /// <summary>
        /// Folder lists whose capacities are fixed in Init_ParameterA1: 6 drives, 20 years, 12
        /// months, 32 days and 40 remote folders. Each name starts as "" and each Active flag as
        /// false.
        /// </summary>
        internal static string[] DriveFolderName;
        internal static bool[] DriveFolderActive;

        internal static string[] YearFolderName;
        internal static bool[] YearFolderActive;

        internal static string[] MonthFolderName;
        internal static bool[] MonthFolderActive;

        internal static string[] DayFolderName;
        internal static bool[] DayFolderActive;

        internal static string[] RemoteFolderName;
        /// <summary>
        /// Replaced by Binary_DataFileName with every file ending in PDB in the selected folder;
        /// Init_ParameterA1 does not allocate it.
        /// </summary>
        internal static string[] RemoteFileNames;
        internal static bool[] RemoteFolderActive;

        /// <summary>
        /// Three flags in each array, all false until set.
        /// </summary>
        internal static bool[] OnePointMagMode = new bool[3];
        internal static bool[] TwoPointMagMode = new bool[3];
        internal static bool[] FirstPointSet = new bool[3];

        internal static bool[] OnePointMagMode1 = new bool[3];
        internal static bool[] TwoPointMagMode1 = new bool[3];
        internal static bool[] FirstPointSet1 = new bool[3];

        /// <summary>
        /// Number is an unsigned 64-bit count. Init_Statistics sets every field to zero, and
        /// Init_ParameterA1 makes three of these per set.
        /// </summary>
        internal struct Statistic_Type {
            internal UInt64 Number;
            internal double Maximum;
            internal double Minimum;
            internal double Average;
            internal double Sigma;
            internal double Angle;
            internal double Displace;
        }
        internal static Statistic_Type[] Statistics;

        /// <summary>
        /// Each of the two arrays gets three counters in Init_OutOfRange; ZeroValue and NoReplay
        /// are single counters.
        /// </summary>
        internal struct OutOfRange_Type {
            internal int[] OverUpperLimit;
            internal int[] BelowLowerLimit;

            internal int ZeroValue;
            internal int NoReplay;
        }
        internal static OutOfRange_Type OutOfRange;

        internal static Statistic_Type[] Statistics1;
        internal static OutOfRange_Type OutOfRange1;

        /// <summary>
        /// Start points begin at 0 and end points at 1 for each of the three entries; the highest
        /// and lowest heights start at 0.0.
        /// </summary>
        internal static int[] StartDrawPoint = new int[3];
        internal static int[] StartDrawPoint1 = new int[3];
        internal static int[] EndDrawPoint = new int[3] { 1, 1, 1 };
        internal static int[] EndDrawPoint1 = new int[3] { 1, 1, 1 };
        internal static double[] HighestDrawHeight = new double[3];
        internal static double[] HighestDrawHeight1 = new double[3];
        internal static double[] LowestDrawHeight = new double[3];
        internal static double[] LowestDrawHeight1 = new double[3];

        internal struct PointRange_Type
        {
            internal int StartPoint;
            internal int EndPoint;
            internal int Magnification;
        }
        /// <summary>
        /// Three entries per set, built by Init_PointRange with Magnification 1.
        /// </summary>
        internal static PointRange_Type[] PointRange;
        internal static PointRange_Type[] PointRange1;

        internal static bool ShowTwoRemote = false;
        internal static int NumberRemoteSelected = 0;

        internal struct AbnormalRemoteList_Type
        {
            internal string RemoteName;
            internal string MAC;
            internal int Occured;
            internal bool Exist;
            internal bool Found;
        }
        /// <summary>
        /// Sixteen entries, built by Init_AbnormalRemoteList.
        /// </summary>
        internal static AbnormalRemoteList_Type[] AbnormalRemoteList;

        /// <summary>
        /// These are static initialisers, so they capture the date when the class is first
        /// initialised, as separate year, month and day numbers; each one reads DateTime.Now on its
        /// own.
        /// </summary>
        internal static int GobydayYearCounter = System.DateTime.Now.Year;
        internal static int GobyDayMonthCounter = System.DateTime.Now.Month;
        internal static int GobydayDayCounter = System.DateTime.Now.Day;

        internal struct AbnormalCand_Type
        {
            internal System.DateTime OccuredDate;
            internal string MAC;
            internal bool Valid;
        }
        /// <summary>
        /// 120 candidates from Init_AbnormalSearch, which also sets the start and end dates;
        /// AbnormalSearchCurrentDate keeps its default value.
        /// </summary>
        internal static AbnormalCand_Type[] AbnormalCand;
        internal static System.DateTime AbnormalSearchStartDate;
        internal static System.DateTime AbnormalSearchEndDate;
        internal static System.DateTime AbnormalSearchCurrentDate;
        internal static int SelectedAbnormalDate = 0;
        internal static PDAT_A1Constant.AbnormalKind_Type SelectedAbnormalKind = PDAT_A1Constant.AbnormalKind_Type.LowerLimit;
        internal static PDAT_A1Constant.AnalysisMenu_Type AnalysisMenu = PDAT_A1Constant.AnalysisMenu_Type.DataByDate;

        /// <summary>
        /// Counters for the five folder levels, drive to remote. Init_InFileCounter sets them all
        /// to zero, and FileFolderMax below has the same five levels.
        /// </summary>
        internal struct InFileCounter_TYpe
        {
            internal int DriveCounter;
            internal int YearCounter;
            internal int MonthCounter;
            internal int DayCounter;
            internal int RemoteCounter;
        }
        internal static InFileCounter_TYpe InFileCounter;

        internal struct FileFolderMax_Type
        {
            internal int DriveFolderMax;
            internal int YearFolderMax;
            internal int MonthFolderMax;
            internal int DayFolderMax;
            internal int RemoteFolderMax;
        }
        internal static FileFolderMax_Type FileFolderMax;

        /// <summary>
        /// Allocates or resets every static collection the class declares without an initialiser,
        /// except RemoteFileNames. Calling it again replaces them all, dropping any loaded data. It
        /// does not touch DaySearchParam, which Init_DaySearchParam sets.
        /// </summary>
        internal static void Init_ParameterA1()
        {
            DriveFolderName = new string[6];
            DriveFolderActive = new bool[6];
            // Names start as "" so that later code reads empty text, not null.
            for (int i = 0; i < 6; i++) DriveFolderName[i] = "";
            YearFolderName = new string[20];
            YearFolderActive = new bool[20];
            for (int i = 0; i < 20; i++) YearFolderName[i] = "";
            MonthFolderName = new string[12];
            MonthFolderActive = new bool[12];
            for (int i = 0; i < 12; i++) MonthFolderName[i] = "";
            DayFolderName = new string[32];
            DayFolderActive = new bool[32];
            for (int i = 0; i < 32; i++) DayFolderName[i] = "";
            RemoteFolderName = new string[40];
            RemoteFolderActive = new bool[40];
            for (int i = 0; i < 40; i++) RemoteFolderName[i] = "";

            AnalyticalRemoteName = new string[5];
            for (int i = 0; i < 5; i++)
            {
                AnalyticalRemoteName[i] = "";
            }

            AnalyticalRemoteName1 = new string[5];
            for (int i = 0; i < 5; i++)
            {
                AnalyticalRemoteName1[i] = "";
            }

            AnalyticalRemoteActive = new bool[5];
            AnalyticalRemoteActive1 = new bool[5];
            // Two calls give two independent five-slot arrays rather than one array shared by both
            // sets.
            AnalyticalRemote = Init_AnalyticalRemote();
            AnalyticalRemote1 = Init_AnalyticalRemote();
            Data = Init_Data();
            Data1 = Init_Data();
            DispRemote = Init_SingleRemote();
            // The parameterless overload, so DispData gets the 43200 records that
            // Read_Binary_Data's cap relies on.
            DispData = Init_SingleDispData();
            DispRect = Init_DispRect();
            // PrintRect is initialized here; PrintRect1 is initialized below with the
            // other second-device fields.
            PrintRect = Init_DispRect();
            DispRemote1 = Init_SingleRemote();
            DispData1 = Init_SingleDispData();
            DispRect1 = Init_DispRect();
            PrintRect1 = Init_DispRect();
            OutOfBound = Init_OutOfBound();
            OutOfBound1 = Init_OutOfBound();

            Statistics = new Statistic_Type[3];
            for (int i = 0; i < 3; i++)
                Statistics[i] = Init_Statistics();
            Statistics1 = new Statistic_Type[3];
            for (int i = 0; i < 3; i++)
                Statistics1[i] = Init_Statistics();

            Init_PointRange();

            OutOfRange = Init_OutOfRange();
            OutOfRange1 = Init_OutOfRange();

            Init_AbnormalSearch();
            Init_AbnormalRemoteList();

            InFileCounter = Init_InFileCounter();
            FileFolderMax = Init_FileFolderMax();
        }

        /// <summary>
        /// Five slots, the same count as AnalyticalRemote and the MeasureNumber limit in
        /// Load_Acquired_Data. Each slot is built by Init_SingleData, and Acquire_DataSegment later
        /// replaces its arrays for each segment.
        /// </summary>
        internal static Data_Type[] Init_Data()
        {
            Data_Type[] InitData = new Data_Type[5];

            for (int i = 0; i < 5; i++)
            {
                InitData[i] = Init_SingleData();
            }
            return InitData;
        }

        internal static OutOfBound_Type Init_OutOfBound()
        {
            // A new struct is already all zero; the assignments below state each starting value
            // explicitly.
            OutOfBound_Type InitOutOfBound = new OutOfBound_Type();

            InitOutOfBound.Channel0.UpperLimitOffNumber = 0;
            InitOutOfBound.Channel0.UpperLimitOffValue = 0;
            InitOutOfBound.Channel0.LowerLimitOffNumber = 0;
            InitOutOfBound.Channel0.LowerLimitOffValue = 0;

            InitOutOfBound.Channel1.UpperLimitOffNumber = 0;
            InitOutOfBound.Channel1.UpperLimitOffValue = 0;
            InitOutOfBound.Channel1.LowerLimitOffNumber = 0;
            InitOutOfBound.Channel1.LowerLimitOffValue = 0;

            InitOutOfBound.Channel2.UpperLimitOffNumber = 0;
            InitOutOfBound.Channel2.UpperLimitOffValue = 0;
            InitOutOfBound.Channel2.LowerLimitOffNumber = 0;
            InitOutOfBound.Channel2.LowerLimitOffValue = 0;

            InitOutOfBound.OutCommunicationNumber = 0;
            InitOutOfBound.ZeroValueNumber = 0;

            return InitOutOfBound;
        }

        internal static Data_Type Init_SingleDispData()
        {
            // 43200 records per array. This size is the bound Read_Binary_Data checks on
            // CurrentTop, so the two numbers must change together.
            Data_Type DispData = new Data_Type();

            DispData.CalculatedData0 = new double[43200];
            DispData.CalculatedData1 = new double[43200];
            DispData.CalculatedData2 = new double[43200];

            DispData.MeasuredData0 = new Int16[43200];
            DispData.MeasuredData1 = new Int16[43200];
            DispData.MeasuredData2 = new Int16[43200];

            DispData.MeasuredStatus = new byte[43200];

            DispData.MeasuredTime = new DateTime[43200];

            return DispData;
        }

        internal static Data_Type Init_SingleDispData(int Max_ReadDataSize)
        {
            // Sizes every array to Max_ReadDataSize, and a negative size throws OverflowException.
            // A buffer smaller than 43200 used as DispData would let Read_Binary_Data index past
            // its end, which that method's catch turns into a false result.
            Data_Type DispData = new Data_Type();

            DispData.CalculatedData0 = new double[Max_ReadDataSize];
            DispData.CalculatedData1 = new double[Max_ReadDataSize];
            DispData.CalculatedData2 = new double[Max_ReadDataSize];

            DispData.MeasuredData0 = new Int16[Max_ReadDataSize];
            DispData.MeasuredData1 = new Int16[Max_ReadDataSize];
            DispData.MeasuredData2 = new Int16[Max_ReadDataSize];

            DispData.MeasuredStatus = new byte[Max_ReadDataSize];

            DispData.MeasuredTime = new DateTime[Max_ReadDataSize];

            return DispData;
        }

        /// <summary>
        /// The suffixes 年, 月 and 日 are appended so the values match folder names directly; month
        /// and day are zero-padded as the writer's folders are, so May gives "05月".
        /// </summary>
        internal static void Init_DaySearchParam()
        {
            DaySearchParam = new DaySearchParam_Type();
            // The default drive is the writer's ("C:" on Windows), in the form Get_LogicalDrives
            // produces.
            DaySearchParam.AssignedDrive = PDAT_C1FileSystem.Main_Disk;
            DaySearchParam.MainFolderName = "";
            // The year is not padded, so it gives four digits plus 年, five characters, which is
            // the length Get_YearFolderName cuts.
            DaySearchParam.AssignedYear = System.DateTime.Now.Year.ToString() + "年";
            DaySearchParam.AssignedMonth = System.DateTime.Now.Month.ToString("00") + "月";
            DaySearchParam.AssignedDay = System.DateTime.Now.Day.ToString("00") + "日";
            // An empty MAC makes Binary_DataFileName search the day folder itself until a MAC is
            // chosen.
            DaySearchParam.AssignedMAC = "";
        }

        internal static Statistic_Type Init_Statistics()
        {
            Statistic_Type statistic = new Statistic_Type();

            statistic.Number = 0;
            statistic.Maximum = 0.0;
            statistic.Minimum = 0.0;
            statistic.Average = 0.0;
            statistic.Sigma = 0.0;
            statistic.Angle = 0.0;
            statistic.Displace = 0.0;

            return statistic;
        }

        internal static DispRect_Type Init_DispRect()
        {
            DispRect_Type DispRect = new DispRect_Type();

            // All six values start at 1.0f rather than 0.
            DispRect.S0X = 1.0f;
            DispRect.S0Y = 1.0f;
            DispRect.S1X = 1.0f;
            DispRect.S1Y = 1.0f;
            DispRect.S2X = 1.0f;
            DispRect.S2Y = 1.0f;

            return DispRect;
        }

        internal static void Init_AbnormalRemoteList()
        {
            // Sixteen entries: names and MAC start as "", Occured at 0, Exist true and Found
            // false.
            AbnormalRemoteList = new AbnormalRemoteList_Type[16];
            for (int i = 0; i < 16; i++)
            {
                AbnormalRemoteList[i].RemoteName = "";
                AbnormalRemoteList[i].MAC = "";
                AbnormalRemoteList[i].Occured = 0;
                AbnormalRemoteList[i].Exist = true;
                AbnormalRemoteList[i].Found = false;
            }
        }

        internal static OutOfRange_Type Init_OutOfRange()
        {
            OutOfRange_Type OoR = new OutOfRange_Type();

            // Three counters in each array, zeroed by allocation.
            OoR.OverUpperLimit = new int[3];
            OoR.BelowLowerLimit = new int[3];

            OoR.ZeroValue = 0;
            OoR.NoReplay = 0;

            return OoR;
        }

        internal static void Init_AbnormalSearch()
        {
            // 120 entries, each with the default DateTime, the placeholder MAC 未設定 ("not set") and
            // Valid false.
            AbnormalCand = new AbnormalCand_Type[120];
            for (int i = 0; i < 120; i++)
            {
                AbnormalCand[i].OccuredDate = new System.DateTime();
                AbnormalCand[i].MAC = "未設定";
                AbnormalCand[i].Valid = false;
            }

            // Today is midnight of the current day and Now is the present moment, so the initial
            // range covers the current day up to the call.
            AbnormalSearchStartDate = System.DateTime.Today;
            AbnormalSearchEndDate = System.DateTime.Now;
        }

        internal static InFileCounter_TYpe Init_InFileCounter()
        {
            InFileCounter_TYpe FILE_COUNTER = new InFileCounter_TYpe();

            FILE_COUNTER.DriveCounter = 0;
            FILE_COUNTER.YearCounter = 0;
            FILE_COUNTER.MonthCounter = 0;
            FILE_COUNTER.DayCounter = 0;
            FILE_COUNTER.RemoteCounter = 0;

            return FILE_COUNTER;
        }

        internal static FileFolderMax_Type Init_FileFolderMax()
        {
            FileFolderMax_Type FFMax = new FileFolderMax_Type();

            FFMax.DriveFolderMax = 0;
            FFMax.YearFolderMax = 0;
            FFMax.MonthFolderMax = 0;
            FFMax.DayFolderMax = 0;
            FFMax.RemoteFolderMax = 0;

            return FFMax;
        }

        internal static PointRange_Type Init_SinglePointRange()
        {
            PointRange_Type FILE_COUNTER = new PointRange_Type();

            FILE_COUNTER.StartPoint = 0; 
            FILE_COUNTER.EndPoint = 0; 
            // Magnification starts at 1, while start and end points start at 0.
            FILE_COUNTER.Magnification = 1;

            return FILE_COUNTER;
        }

        internal static void Init_PointRange()
        {
            PointRange = new PointRange_Type[3];
            PointRange1 = new PointRange_Type[3];

            // Both sets get three entries each from the same builder, stored as separate values.
            for (int i = 0; i < 3; i++)
            {
                PointRange[i] = Init_SinglePointRange();
                PointRange1[i] = Init_SinglePointRange();
            }
        }

        internal static Remote_Type[] Init_AnalyticalRemote()
        {
            // Five slots, each built by Init_SingleRemote; Load_Acquired_Data fills them from file
            // headers through Read_Binary_Header.
            Remote_Type[] InitRemote = new Remote_Type[5];

            for (int i = 0; i < 5; i++)
            {
                InitRemote[i] = Init_SingleRemote();
            }

            return InitRemote;
        }
    }
}
