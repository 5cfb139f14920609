/*
 * Defines the value records behind sensors, remote nodes, products, measurements, lot numbers,
 * messages and the radio, measuring and alarm settings, along with static factories that give each
 * record its starting value. Default sensors come from EnumData_SensorKind, which hands one kind's
 * constant group to Make_Sensor; Init_SingleSensor and, for other customers, Set_PresetSensor go
 * through it. Sampling intervals are held in milliseconds and converted to and from the minute and
 * second choices in MeasureMinute and MeasureSecond. A node's three sensor kinds, hardware type
 * and method are packed into a two-byte word and unpacked again. The class holds no state; every
 * member is static or constant.
 */
using System;
using System.Drawing;

using LPR2430ERAV2;

namespace PDAT_Common_Model1
{
    /// <summary>
    /// The data model shared by the set-up, measuring and analysis programs. PDAT_C1FileSystem
    /// writes and reads these records in binary; every Init_ method fills every array and string
    /// so that a fresh record can be written.
    /// </summary>
    public class PDAT_C1Parameter
    {
        /// <summary>
        /// Aliases of the PDAT_C1Constant limits, so code working with these records can take its
        /// sizes from this class.
        /// </summary>
        public const int Max_Sensor = PDAT_C1Constant.Max_Sensor;
        public const int Max_Remote = PDAT_C1Constant.Max_Remote;
        public const int Max_Product = PDAT_C1Constant.Max_Product;
        public const int Max_LotNumber = PDAT_C1Constant.Max_LotNumber;
        //データは測定子機ごと
        public const int Max_Data = PDAT_C1Constant.Max_Remote;

        #region Types
        /// <summary>
        /// Settings of one sensor channel; Make_Sensor fills it from a kind's constants, leaving
        /// SensorLocation empty and HighElelimation and CurrentLowestADC at false and zero.
        /// </summary>
        public struct Sensor_Type
        {
            /// <summary>
            /// Make_Sensor sets this true for every kind but None, so an initialised empty sensor
            /// reads as inactive.
            /// </summary>
            public bool Active;
            public PDAT_C1Constant.SensorKind_Type Kind;
            public string SensorInfo;
            public string SensorLocation;
            public double AbsoluteMax;
            public double AbsoluteMin;
            public double PermittedMax;
            public double PermittedMin;
            public double DisplayMax;
            public double DisplayMin;
            public string Unit;
            public double ADCA;
            public double ADCB;
            public double CoefA;
            public double CoefB;
            public float VoltageMax;
            public float VoltageMin;
            public DateTime LastCalibrated;
            public string DisplayFormat;
            public int AveragePoint;
            public bool HighElelimation;
            public int AverageCount;
            public float Percent;
            public int ADCPermit;
            public int CurrentLowestADC;
        }

        public struct AssignedSensor_Type
        {
            public PDAT_C1Constant.SensorKind_Type Sensor0;
            public PDAT_C1Constant.SensorKind_Type Sensor1;
            public PDAT_C1Constant.SensorKind_Type Sensor2;
        }

        /// <summary>
        /// Flags of a remote's latest reading; the four arrays hold one entry per sensor channel 0
        /// to 2, and EnumName_Data_Status reads both limit arrays at those three indexes, so they
        /// must be non-null and at least three long, as Init_DataStatus makes them.
        /// </summary>
        public struct Data_Status_Type
        {
            public bool[] OffUpperLimit;
            public bool[] OffLowerLimit;
            public bool[] Reply;
            public bool BattryLow;
            public bool InterTempHigh;
            public bool[] ZeroValue;
        }

        /// <summary>
        /// State of one remote node on the measuring side. As a struct it is copied on assignment,
        /// but its byte arrays and the arrays inside DataStatus are references, so a copy shares
        /// them with the original.
        /// </summary>
        public struct Remote_Type
        {
            public bool Active;
            public bool Assigned;
            public bool MeasureStatus;
            public PDAT_C1Constant.NodeHardWare_Type HardType;
            public int DisplayOrder;
            /// <summary>
            /// Two bytes after Init_SingleRemote, against eight for MacAddress.
            /// </summary>
            public byte[] NetworkAddress;
            public byte[] MacAddress;
            public string RemoteName;
            public string RemoteSite;
            public string LotNumber;
            public PDAT_C1Constant.Acquisition_Type Method;
            public string ProductName;
            public Data_Status_Type DataStatus;
            /// <summary>
            /// Sampling interval in milliseconds, the unit Convert_SamplingTime works in;
            /// Init_SingleRemote starts it at one minute, 60000.
            /// </summary>
            public ulong Sampling;
            public byte GPIO;
            public byte InternalTemp;
            public byte Last_LQI;
            public float Voltage;
            public byte[] ADCBatt;
            public int DispSensor;
            public AssignedSensor_Type AssignedSensor;
            public Sensor_Type Sensor0;
            public Sensor_Type Sensor1;
            public Sensor_Type Sensor2;
            public int CurrentPosition;
            public int LastDisplayed;
            /// <summary>
            /// Starts as SystemColors.Control, the default control background.
            /// </summary>
            public Color PanelBackColor;
            public DateTime Clock;
        }

        /// <summary>
        /// After Init_SingleNode, Exist is false, both addresses are zeroed arrays and all three
        /// sensors are None records.
        /// </summary>
        public struct Node_Type
        {
            public bool Exist;
            public byte[] NetAddress;
            public byte[] MAC;
            public string Name;
            public PDAT_C1Constant.NodeHardWare_Type NodeHardWare;
            public PDAT_C1Constant.Acquisition_Type Method;
            public Sensor_Type Sensor0;
            public Sensor_Type Sensor1;
            public Sensor_Type Sensor2;
        }

        /// <summary>
        /// Display and allowed ranges of one sensor of a product's node; Init_SingleControl leaves
        /// every range at zero and Assigned false.
        /// </summary>
        public struct Control_Type
        {
            public bool Assigned;
            public PDAT_C1Constant.SensorKind_Type Kind;
            public string Unit;
            public double DisplayMaximum;
            public double DisplayMinimum;
            public double AllowedMaximum;
            public double AllowedMinimum;
        }

        public struct ControlNode_Type
        {
            public bool Assigned;
            public byte[] MAC;
            public string Name;
            public Control_Type ControlSensor0;
            public Control_Type ControlSensor1;
            public Control_Type ControlSensor2;
        }

        /// <summary>
        /// A product's setting: acquisition method, sampling interval in milliseconds and four
        /// nodes of three control sensors each, held as separate fields rather than arrays.
        /// </summary>
        public struct Product_Type
        {
            public bool Assigned;
            public string ProductName;
            public string ProductionCatagory;
            public PDAT_C1Constant.Acquisition_Type Method;
            public ulong Sampling;
            public ControlNode_Type Node0;
            public ControlNode_Type Node1;
            public ControlNode_Type Node2;
            public ControlNode_Type Node3;
        }

        /// <summary>
        /// Measurement history of one remote: after Init_SingleData each array has Max_Measurement
        /// entries, and index i in each array belongs to the same measuring point, so the arrays
        /// are sized and indexed together.
        /// </summary>
        public struct Data_Type
        {
            public DateTime[] MeasuredTime;
            public short[] MeasuredData0;
            public short[] MeasuredData1;
            public short[] MeasuredData2;
            public double[] CalculatedData0;
            public double[] CalculatedData1;
            public double[] CalculatedData2;
            public double[] EachPointData0;
            public double[] EachPointData1;
            public double[] EachPointData2;
            // 0x01/0x02 ch0 over/under, 0x04/0x08 ch1, 0x10/0x20 ch2, 0x40 zero reading, 0x80 no reply
            public byte[] MeasuredStatus;
        }

        /// <summary>
        /// Init_SingleLotNumber gives empty strings, Assigned false and today's date as
        /// EffectiveDate.
        /// </summary>
        public struct LotNumber_Type
        {
            public bool Assigned;
            public string LotNumber;
            public string ProductName;
            public DateTime EffectiveDate;
            public string CustomerID;
        }

        public struct Message_Type
        {
            public string DisplayContent;
            public string MessageContent;
        }

        /// <summary>
        /// Two message lists whose lengths after Init_VoiceMessage are Max_PresetMessage and
        /// Max_UserDefineMessage.
        /// </summary>
        public struct VoiceMessage_Type
        {
            public Message_Type[] PresetMessage;
            public Message_Type[] UserDefineMessage;
        }

        /// <summary>
        /// Settings of the radio base station, typed with the Constant enums of LPR2430ERAV2.
        /// Init_RadioSetting sets only ProtocolMode and CurrentChannel among the enums, so the
        /// others keep their zero value.
        /// </summary>
        public struct RadioSetting_Type
        {
            public Constant.DeviceMode DeviceMode;
            public Constant.ProtocolMode ProtocolMode;
            public Constant.ChannelList InitialChannel;
            public Constant.CurrentChannel_Type CurrentChannel;
            /// <summary>
            /// Two-byte PAN ids and an eight-byte base MAC after Init_RadioSetting.
            /// </summary>
            public byte[] InitialPANID;
            public byte[] CurrentPANID;
            public byte[] BaseMACAddress;
            public Constant.TxPower BaseTXPower;
            public Constant.SerialRate SerialRate;
            public Constant.SerialParam SerialParam;
            public string BaseName;
            public byte Link_Status;
            public byte HardwareVesion;
            public byte FirmwareVersion;
            public Constant.USBWait_Type USBWait;
            public byte[] ChannelMask;
        }

        /// <summary>
        /// Flags of the measuring program; Init_MeasureSetting turns on only MessageTipDisp.
        /// </summary>
        public struct MeasureSetting_Type
        {
            public bool MessageTipDisp;
            public bool DoAverage;
            public bool MeasureTimeoutEnable;
            public bool SustainPreviousValue;
            public bool DoubleRegistration;
            public bool StreightToMeasure;
            public bool PresetSensor;
        }

        public struct AlarmSetting_Type
        {
            public bool DoAlarm;
            public bool LargeAlarm;
            public bool NodeAlarm;
            public bool StartAlarm;
            public bool MaintAlarm;
            public int MaintAlarmLength;
            public bool MasterBeeper;
            public byte BeeperNode;
            public bool AlarmKeepOn;
            public bool ReStartAlarm;
            public int ReStartAlarmDuration;
        }

        /// <summary>
        /// The fields carried in a node-mode word by SetByte_NodeMode and GetType_NodeMode.
        /// </summary>
        public struct NodeMode_Type
        {
            public PDAT_C1Constant.NodeHardWare_Type HardWare;
            public PDAT_C1Constant.Acquisition_Type Method;
            public PDAT_C1Constant.SensorKind_Type Sensor0;
            public PDAT_C1Constant.SensorKind_Type Sensor1;
            public PDAT_C1Constant.SensorKind_Type Sensor2;
        }
        #endregion

        #region Sampling time
        // 測定時間の選択肢（分・秒）
        public static readonly int[] MeasureMinute = Counting(60);
        /// <summary>
        /// Each list gets its own array from Counting, holding 0 to 59, so changing one leaves the
        /// other alone.
        /// </summary>
        public static readonly int[] MeasureSecond = Counting(60);

        /// <summary>
        /// Returns 0 to n-1 in order, so each index equals its value; n of zero gives an empty
        /// array.
        /// </summary>
        static int[] Counting(int n)
        {
            int[] a = new int[n];
            for (int i = 0; i < n; i++) a[i] = i;
            return a;
        }

        /// <summary>
        /// Milliseconds to [0] seconds (0-59) and [1] whole minutes.
        /// </summary>
        public static int[] Convert_SamplingTime(ulong Sampling)
        {
            // Whole seconds past the last minute, then whole minutes; leftover milliseconds are
            // dropped and minutes are not capped. Example: 90500 gives seconds 90 % 60 = 30 and
            // minutes 90500 / 60000 = 1, so {30, 1}; 3600000 gives {0, 60}, a minute count not
            // among MeasureMinute's values.
            return new int[] { (int)((Sampling / 1000) % 60), (int)(Sampling / 60000) };
        }

        /// <summary>
        /// Reverse of the other overload, with minutes first in the arguments but second in that
        /// result. Casting before multiplying keeps the arithmetic in ulong. Example: 1 minute 30
        /// seconds gives 60000 + 30000 = 90000; a negative argument, cast to ulong, turns into a
        /// very large count.
        /// </summary>
        public static ulong Convert_SamplingTime(int Minute, int Second)
        {
            return (ulong)Minute * 60000 + (ulong)Second * 1000;
        }
        #endregion

        #region Init
        public static Sensor_Type Init_SingleSensor()
        {
            // Goes through the default branch, so the result is the None record with Active false
            // and the None constants.
            return EnumData_SensorKind(PDAT_C1Constant.SensorKind_Type.None);
        }

        public static Data_Status_Type Init_DataStatus()
        {
            // One flag per sensor channel, all false from new; BattryLow and InterTempHigh start
            // false too.
            Data_Status_Type a = new Data_Status_Type();
            a.OffUpperLimit = new bool[3];
            a.OffLowerLimit = new bool[3];
            a.Reply = new bool[3];
            a.ZeroValue = new bool[3];
            return a;
        }

        public static Remote_Type Init_SingleRemote()
        {
            // Flags, counters, GPIO, Voltage and DisplayOrder stay at zero or false from new, and
            // HardType, Method and AssignedSensor keep their zero enum values.
            Remote_Type a = new Remote_Type();
            a.NetworkAddress = new byte[2];
            a.MacAddress = new byte[8];
            a.RemoteName = "";
            a.RemoteSite = "";
            a.LotNumber = "";
            a.ProductName = "";
            a.DataStatus = Init_DataStatus();
            // One minute, 60000 ms.
            a.Sampling = Convert_SamplingTime(1, 0);
            a.ADCBatt = new byte[2];
            a.Sensor0 = Init_SingleSensor();
            a.Sensor1 = Init_SingleSensor();
            a.Sensor2 = Init_SingleSensor();
            a.PanelBackColor = SystemColors.Control;
            // The time of the call, so a fresh record carries the moment it was made.
            a.Clock = DateTime.Now;
            return a;
        }

        public static Node_Type Init_SingleNode()
        {
            // Exist stays false, NodeHardWare and Method at their zero values.
            Node_Type a = new Node_Type();
            a.NetAddress = new byte[2];
            a.MAC = new byte[8];
            a.Name = "";
            a.Sensor0 = Init_SingleSensor();
            a.Sensor1 = Init_SingleSensor();
            a.Sensor2 = Init_SingleSensor();
            return a;
        }

        public static Control_Type Init_SingleControl()
        {
            Control_Type a = new Control_Type();
            // Set to None by name, so the record does not depend on None being the enum's zero
            // value.
            a.Kind = PDAT_C1Constant.SensorKind_Type.None;
            a.Unit = "";
            return a;
        }

        public static ControlNode_Type Init_SingleControlNode()
        {
            // Each control node starts unassigned with an empty name, a zeroed eight-byte MAC and
            // three control sensors of kind None.
            ControlNode_Type a = new ControlNode_Type();
            a.MAC = new byte[8];
            a.Name = "";
            a.ControlSensor0 = Init_SingleControl();
            a.ControlSensor1 = Init_SingleControl();
            a.ControlSensor2 = Init_SingleControl();
            return a;
        }

        public static Product_Type Init_SingleProduct()
        {
            Product_Type a = new Product_Type();
            a.ProductName = "";
            a.ProductionCatagory = "";
            a.Sampling = Convert_SamplingTime(1, 0);
            // Each node gets its own MAC array, so changing one node's MAC bytes leaves the others
            // alone.
            a.Node0 = Init_SingleControlNode();
            a.Node1 = Init_SingleControlNode();
            a.Node2 = Init_SingleControlNode();
            a.Node3 = Init_SingleControlNode();
            return a;
        }

        public static Data_Type Init_SingleData()
        {
            // Every array has Max_Measurement entries, zero or DateTime.MinValue until filled;
            // there are eleven arrays, so a record's size grows elevenfold with that constant.
            int n = PDAT_C1Constant.Max_Measurement;
            Data_Type a = new Data_Type();
            a.MeasuredTime = new DateTime[n];
            a.MeasuredData0 = new short[n];
            a.MeasuredData1 = new short[n];
            a.MeasuredData2 = new short[n];
            a.CalculatedData0 = new double[n];
            a.CalculatedData1 = new double[n];
            a.CalculatedData2 = new double[n];
            a.EachPointData0 = new double[n];
            a.EachPointData1 = new double[n];
            a.EachPointData2 = new double[n];
            a.MeasuredStatus = new byte[n];
            return a;
        }

        public static LotNumber_Type Init_SingleLotNumber()
        {
            LotNumber_Type a = new LotNumber_Type();
            a.LotNumber = "";
            a.ProductName = "";
            // Today's date at midnight.
            a.EffectiveDate = DateTime.Today;
            a.CustomerID = "";
            return a;
        }

        public static VoiceMessage_Type Init_VoiceMessage()
        {
            VoiceMessage_Type a = new VoiceMessage_Type();
            a.PresetMessage = new Message_Type[PDAT_C1Constant.Max_PresetMessage];
            a.UserDefineMessage = new Message_Type[PDAT_C1Constant.Max_UserDefineMessage];
            // Array elements of a struct type start with null strings, so each message is replaced
            // with one whose strings are empty.
            for (int i = 0; i < a.PresetMessage.Length; i++) a.PresetMessage[i] = Init_Message();
            for (int i = 0; i < a.UserDefineMessage.Length; i++) a.UserDefineMessage[i] = Init_Message();
            return a;
        }

        static Message_Type Init_Message()
        {
            // Declared without new, so C# requires every field to be assigned before m is
            // returned; a field added to Message_Type needs a line here or this stops compiling.
            Message_Type m;
            m.DisplayContent = "";
            m.MessageContent = "";
            return m;
        }

        public static RadioSetting_Type Init_RadioSetting()
        {
            RadioSetting_Type a = new RadioSetting_Type();
            // Only these two enums get a value; the rest keep their zero value.
            a.ProtocolMode = Constant.ProtocolMode.WithoutAddress;
            a.CurrentChannel = Constant.CurrentChannel_Type.Neutral;
            a.InitialPANID = new byte[2];
            a.CurrentPANID = new byte[2];
            a.BaseMACAddress = new byte[8];
            a.BaseName = "";
            // A fixed two-byte starting mask, a new array for each setting.
            a.ChannelMask = new byte[] { 0x1F, 0x8F };
            return a;
        }

        public static MeasureSetting_Type Init_MeasureSetting()
        {
            MeasureSetting_Type a = new MeasureSetting_Type();
            // Every other measuring flag starts false.
            a.MessageTipDisp = true;
            return a;
        }

        public static AlarmSetting_Type Init_AlarmSetting()
        {
            AlarmSetting_Type a = new AlarmSetting_Type();
            // Alarms on, with the maintenance length and restart duration from PDAT_C1Constant;
            // every other alarm flag, BeeperNode included, starts false or zero.
            a.DoAlarm = true;
            a.MaintAlarmLength = PDAT_C1Constant.MaintAlarmLength;
            a.ReStartAlarmDuration = PDAT_C1Constant.AlarmRestartDuaration;
            return a;
        }
        #endregion

        #region Sensor kinds
        /// <summary>
        /// The default record of a sensor kind, from its constant group in PDAT_C1Constant.
        /// </summary>
        public static Sensor_Type EnumData_SensorKind(PDAT_C1Constant.SensorKind_Type Kind)
        {
            // Each named kind passes its own constant group. Any kind without a case here, such as
            // Voltage, Status or Reed, falls to default and comes back as the None record, with
            // Kind replaced by None and Active false.
            switch (Kind)
            {
                case PDAT_C1Constant.SensorKind_Type.ThermoCouple:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoT, PDAT_C1Constant.ADCAT, PDAT_C1Constant.ADCBT, PDAT_C1Constant.CoefTA, PDAT_C1Constant.CoefTB, PDAT_C1Constant.AbsoluteMaxT, PDAT_C1Constant.AbsoluteMinT, PDAT_C1Constant.PermittedMaxT, PDAT_C1Constant.PermittedMinT, PDAT_C1Constant.DispMaxT, PDAT_C1Constant.DispMinT, PDAT_C1Constant.PercentT, PDAT_C1Constant.VoltageMaxT, PDAT_C1Constant.VoltageMinT, PDAT_C1Constant.DisplayFormatT);
                case PDAT_C1Constant.SensorKind_Type.Pressure:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoP, PDAT_C1Constant.ADCAP, PDAT_C1Constant.ADCBP, PDAT_C1Constant.CoefPA, PDAT_C1Constant.CoefPB, PDAT_C1Constant.AbsoluteMaxP, PDAT_C1Constant.AbsoluteMinP, PDAT_C1Constant.PermittedMaxP, PDAT_C1Constant.PermittedMinP, PDAT_C1Constant.DispMaxP, PDAT_C1Constant.DispMinP, PDAT_C1Constant.PercentP, PDAT_C1Constant.VoltageMaxP, PDAT_C1Constant.VoltageMinP, PDAT_C1Constant.DisplayFormatP);
                case PDAT_C1Constant.SensorKind_Type.Humidity:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoH, PDAT_C1Constant.ADCAH, PDAT_C1Constant.ADCBH, PDAT_C1Constant.CoefHA, PDAT_C1Constant.CoefHB, PDAT_C1Constant.AbsoluteMaxH, PDAT_C1Constant.AbsoluteMinH, PDAT_C1Constant.PermittedMaxH, PDAT_C1Constant.PermittedMinH, PDAT_C1Constant.DispMaxH, PDAT_C1Constant.DispMinH, PDAT_C1Constant.PercentH, PDAT_C1Constant.VoltageMaxH, PDAT_C1Constant.VoltageMinH, PDAT_C1Constant.DisplayFormatH);
                case PDAT_C1Constant.SensorKind_Type.Flow:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoF, PDAT_C1Constant.ADCAF, PDAT_C1Constant.ADCBF, PDAT_C1Constant.CoefFA, PDAT_C1Constant.CoefFB, PDAT_C1Constant.AbsoluteMaxF, PDAT_C1Constant.AbsoluteMinF, PDAT_C1Constant.PermittedMaxF, PDAT_C1Constant.PermittedMinF, PDAT_C1Constant.DispMaxF, PDAT_C1Constant.DispMinF, PDAT_C1Constant.PercentF, PDAT_C1Constant.VoltageMaxF, PDAT_C1Constant.VoltageMinF, PDAT_C1Constant.DisplayFormatF);
                case PDAT_C1Constant.SensorKind_Type.Current:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoC, PDAT_C1Constant.ADCAC, PDAT_C1Constant.ADCBC, PDAT_C1Constant.CoefCA, PDAT_C1Constant.CoefCB, PDAT_C1Constant.AbsoluteMaxC, PDAT_C1Constant.AbsoluteMinC, PDAT_C1Constant.PermittedMaxC, PDAT_C1Constant.PermittedMinC, PDAT_C1Constant.DispMaxC, PDAT_C1Constant.DispMinC, PDAT_C1Constant.PercentC, PDAT_C1Constant.VoltageMaxC, PDAT_C1Constant.VoltageMinC, PDAT_C1Constant.DisplayFormatC);
                case PDAT_C1Constant.SensorKind_Type.Accelerometer:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoA, PDAT_C1Constant.ADCAA, PDAT_C1Constant.ADCBA, PDAT_C1Constant.CoefAA, PDAT_C1Constant.CoefAB, PDAT_C1Constant.AbsoluteMaxA, PDAT_C1Constant.AbsoluteMinA, PDAT_C1Constant.PermittedMaxA, PDAT_C1Constant.PermittedMinA, PDAT_C1Constant.DispMaxA, PDAT_C1Constant.DispMinA, PDAT_C1Constant.PercentA, PDAT_C1Constant.VoltageMaxA, PDAT_C1Constant.VoltageMinA, PDAT_C1Constant.DisplayFormatA);
                case PDAT_C1Constant.SensorKind_Type.Degree:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoL, PDAT_C1Constant.ADCAL, PDAT_C1Constant.ADCBL, PDAT_C1Constant.CoefLA, PDAT_C1Constant.CoefLB, PDAT_C1Constant.AbsoluteMaxL, PDAT_C1Constant.AbsoluteMinL, PDAT_C1Constant.PermittedMaxL, PDAT_C1Constant.PermittedMinL, PDAT_C1Constant.DispMaxL, PDAT_C1Constant.DispMinL, PDAT_C1Constant.PercentL, PDAT_C1Constant.VoltageMaxL, PDAT_C1Constant.VoltageMinL, PDAT_C1Constant.DisplayFormatL);
                case PDAT_C1Constant.SensorKind_Type.Other:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoM, PDAT_C1Constant.ADCAM, PDAT_C1Constant.ADCBM, PDAT_C1Constant.CoefMA, PDAT_C1Constant.CoefMB, PDAT_C1Constant.AbsoluteMaxM, PDAT_C1Constant.AbsoluteMinM, PDAT_C1Constant.PermittedMaxM, PDAT_C1Constant.PermittedMinM, PDAT_C1Constant.DispMaxM, PDAT_C1Constant.DispMinM, PDAT_C1Constant.PercentM, PDAT_C1Constant.VoltageMaxM, PDAT_C1Constant.VoltageMinM, PDAT_C1Constant.DisplayFormatM);
                case PDAT_C1Constant.SensorKind_Type.ThermoControl:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoTC, PDAT_C1Constant.ADCATC, PDAT_C1Constant.ADCBTC, PDAT_C1Constant.CoefTCA, PDAT_C1Constant.CoefTCB, PDAT_C1Constant.AbsoluteMaxTC, PDAT_C1Constant.AbsoluteMinTC, PDAT_C1Constant.PermittedMaxTC, PDAT_C1Constant.PermittedMinTC, PDAT_C1Constant.DispMaxTC, PDAT_C1Constant.DispMinTC, PDAT_C1Constant.PercentTC, PDAT_C1Constant.VoltageMaxTC, PDAT_C1Constant.VoltageMinTC, PDAT_C1Constant.DisplayFormatTC);
                case PDAT_C1Constant.SensorKind_Type.PressureControl:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoPC, PDAT_C1Constant.ADCAPC, PDAT_C1Constant.ADCBPC, PDAT_C1Constant.CoefPCA, PDAT_C1Constant.CoefPCB, PDAT_C1Constant.AbsoluteMaxPC, PDAT_C1Constant.AbsoluteMinPC, PDAT_C1Constant.PermittedMaxPC, PDAT_C1Constant.PermittedMinPC, PDAT_C1Constant.DispMaxPC, PDAT_C1Constant.DispMinPC, PDAT_C1Constant.PercentPC, PDAT_C1Constant.VoltageMaxPC, PDAT_C1Constant.VoltageMinPC, PDAT_C1Constant.DisplayFormatPC);
                case PDAT_C1Constant.SensorKind_Type.HumidityControl:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoHC, PDAT_C1Constant.ADCAHC, PDAT_C1Constant.ADCBHC, PDAT_C1Constant.CoefHCA, PDAT_C1Constant.CoefHCB, PDAT_C1Constant.AbsoluteMaxHC, PDAT_C1Constant.AbsoluteMinHC, PDAT_C1Constant.PermittedMaxHC, PDAT_C1Constant.PermittedMinHC, PDAT_C1Constant.DispMaxHC, PDAT_C1Constant.DispMinHC, PDAT_C1Constant.PercentHC, PDAT_C1Constant.VoltageMaxHC, PDAT_C1Constant.VoltageMinHC, PDAT_C1Constant.DisplayFormatHC);
                case PDAT_C1Constant.SensorKind_Type.FlowControl:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoFC, PDAT_C1Constant.ADCAFC, PDAT_C1Constant.ADCBFC, PDAT_C1Constant.CoefFCA, PDAT_C1Constant.CoefFCB, PDAT_C1Constant.AbsoluteMaxFC, PDAT_C1Constant.AbsoluteMinFC, PDAT_C1Constant.PermittedMaxFC, PDAT_C1Constant.PermittedMinFC, PDAT_C1Constant.DispMaxFC, PDAT_C1Constant.DispMinFC, PDAT_C1Constant.PercentFC, PDAT_C1Constant.VoltageMaxFC, PDAT_C1Constant.VoltageMinFC, PDAT_C1Constant.DisplayFormatFC);
                case PDAT_C1Constant.SensorKind_Type.OxygenControl:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoO, PDAT_C1Constant.ADCAO, PDAT_C1Constant.ADCBO, PDAT_C1Constant.CoefOA, PDAT_C1Constant.CoefOB, PDAT_C1Constant.AbsoluteMaxO, PDAT_C1Constant.AbsoluteMinO, PDAT_C1Constant.PermittedMaxO, PDAT_C1Constant.PermittedMinO, PDAT_C1Constant.DispMaxO, PDAT_C1Constant.DispMinO, PDAT_C1Constant.PercentO, PDAT_C1Constant.VoltageMaxO, PDAT_C1Constant.VoltageMinO, PDAT_C1Constant.DisplayFormatO);
                case PDAT_C1Constant.SensorKind_Type.DiOxideControl:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoD, PDAT_C1Constant.ADCAD, PDAT_C1Constant.ADCBD, PDAT_C1Constant.CoefDA, PDAT_C1Constant.CoefDB, PDAT_C1Constant.AbsoluteMaxD, PDAT_C1Constant.AbsoluteMinD, PDAT_C1Constant.PermittedMaxD, PDAT_C1Constant.PermittedMinD, PDAT_C1Constant.DispMaxD, PDAT_C1Constant.DispMinD, PDAT_C1Constant.PercentD, PDAT_C1Constant.VoltageMaxD, PDAT_C1Constant.VoltageMinD, PDAT_C1Constant.DisplayFormatD);
                case PDAT_C1Constant.SensorKind_Type.OtherControl:
                    return Make_Sensor(Kind, PDAT_C1Constant.SensorInfoOC, PDAT_C1Constant.ADCAOC, PDAT_C1Constant.ADCBOC, PDAT_C1Constant.CoefOCA, PDAT_C1Constant.CoefOCB, PDAT_C1Constant.AbsoluteMaxOC, PDAT_C1Constant.AbsoluteMinOC, PDAT_C1Constant.PermittedMaxOC, PDAT_C1Constant.PermittedMinOC, PDAT_C1Constant.DispMaxOC, PDAT_C1Constant.DispMinOC, PDAT_C1Constant.PercentOC, PDAT_C1Constant.VoltageMaxOC, PDAT_C1Constant.VoltageMinOC, PDAT_C1Constant.DisplayFormatOC);
                default:
                    return Make_Sensor(PDAT_C1Constant.SensorKind_Type.None, PDAT_C1Constant.SensorInfoN, PDAT_C1Constant.ADCAN, PDAT_C1Constant.ADCBN, PDAT_C1Constant.CoefNA, PDAT_C1Constant.CoefNB, PDAT_C1Constant.AbsoluteMaxN, PDAT_C1Constant.AbsoluteMinN, PDAT_C1Constant.PermittedMaxN, PDAT_C1Constant.PermittedMinN, PDAT_C1Constant.DispMaxN, PDAT_C1Constant.DispMinN, PDAT_C1Constant.PercentN, PDAT_C1Constant.VoltageMaxN, PDAT_C1Constant.VoltageMinN, PDAT_C1Constant.DisplayFormatN);
            }
        }

        /// <summary>
        /// The arguments are positional and most are double, so a swapped pair still compiles;
        /// callers must keep this order: ADC pair, coefficient pair, absolute, permitted and
        /// display ranges, then percent, the two voltages and the format.
        /// </summary>
        static Sensor_Type Make_Sensor(PDAT_C1Constant.SensorKind_Type Kind, string Info, double ADCA, double ADCB, double CoefA, double CoefB,
            double AbsoluteMax, double AbsoluteMin, double PermittedMax, double PermittedMin, double DisplayMax, double DisplayMin,
            float Percent, float VoltageMax, float VoltageMin, string DisplayFormat)
        {
            Sensor_Type a = new Sensor_Type();
            // Only the None kind yields an inactive sensor.
            a.Active = Kind != PDAT_C1Constant.SensorKind_Type.None;
            a.Kind = Kind;
            a.SensorInfo = Info;
            a.SensorLocation = "";
            a.AbsoluteMax = AbsoluteMax;
            a.AbsoluteMin = AbsoluteMin;
            a.PermittedMax = PermittedMax;
            a.PermittedMin = PermittedMin;
            a.DisplayMax = DisplayMax;
            a.DisplayMin = DisplayMin;
            // The unit follows the kind through EnumName_Unit, not the constant group.
            a.Unit = PDAT_C1Constant.EnumName_Unit(Kind);
            a.ADCA = ADCA;
            a.ADCB = ADCB;
            a.CoefA = CoefA;
            a.CoefB = CoefB;
            a.VoltageMax = VoltageMax;
            a.VoltageMin = VoltageMin;
            // Today's date at midnight.
            a.LastCalibrated = DateTime.Today;
            a.DisplayFormat = DisplayFormat;
            // Averaging and the ADC permit come from single constants, the same for every kind.
            a.AveragePoint = PDAT_C1Constant.AveragePoint;
            a.AverageCount = PDAT_C1Constant.AverageCount;
            a.Percent = Percent;
            a.ADCPermit = PDAT_C1Constant.RecommendedADCPermit;
            return a;
        }

        /// <summary>
        /// The sixteen preset sensors of a customer (CustomerSpecificSensor); any other customer
        /// gets sixteen empty sensors.
        /// </summary>
        public static Sensor_Type[] Set_PresetSensor(int Customer)
        {
            // Length is Max_Sensor; index i goes to DordaLia_SensorKind, so each position gets the
            // customer's sensor for that index. Only an exact match with CustomerNumber selects
            // them.
            Sensor_Type[] s = new Sensor_Type[PDAT_C1Constant.Max_Sensor];
            for (int i = 0; i < s.Length; i++)
                s[i] = Customer == PDAT_C1Constant.CustomerNumber ? CustomerSpecificSensor.DordaLia_SensorKind(i) : Init_SingleSensor();
            return s;
        }
        #endregion

        #region Node mode
        // The node-mode word of radio bank 0, register 28, bytes 14-15, as the readers and writers
        // fix it: 16 bits, where 3 sensor kinds, 4 hardware types and 5 methods would need 17. The
        // layout is this program's own: bits 0-3 Sensor0, 4-7 Sensor1, 8-11 Sensor2 (SensorKind_Type
        // 0-15; Voltage, Status and Reed (16-18) read back as other kinds), bits 12-13 HardWare (Type0-3),
        // bits 14-15 Method (TimePoll to GPIOEvent; Continuous reads back as TimePoll).
        // SetByte_NodeMode gives it low byte first, as it is written to bytes 14, 15; the readers
        // pass {Val[15], Val[14]}, high byte first, to GetType_NodeMode.
        public static byte[] SetByte_NodeMode(NodeMode_Type Mode)
        {
            // Each field is masked to its width before shifting, so it cannot spill into its
            // neighbour. Example: sensor kind values 1, 2 and 0, HardWare 1 and Method 2 give
            // 0x0001 | 0x0020 | 0x1000 | 0x8000 = 0x9021.
            int w = ((int)Mode.Sensor0 & 0x0F) | (((int)Mode.Sensor1 & 0x0F) << 4) | (((int)Mode.Sensor2 & 0x0F) << 8)
                  | (((int)Mode.HardWare & 0x03) << 12) | (((int)Mode.Method & 0x03) << 14);
            // Low byte first: 0x9021 becomes {0x21, 0x90}.
            return new byte[] { (byte)(w & 0xFF), (byte)(w >> 8) };
        }

        public static NodeMode_Type GetType_NodeMode(byte[] Word)
        {
            // Word[0] is the high byte, and Word needs at least two entries. {0x90, 0x21} gives
            // 0x9021 and unpacks back to kinds 1, 2, 0, HardWare 1 and Method 2;
            // SetByte_NodeMode's output passed unchanged, {0x21, 0x90}, would give 0x2190, read as
            // kinds 0, 9, 1, HardWare 2 and Method 0.
            int w = Word[0] * 256 + Word[1];
            NodeMode_Type Mode = new NodeMode_Type();
            Mode.Sensor0 = (PDAT_C1Constant.SensorKind_Type)(w & 0x0F);
            Mode.Sensor1 = (PDAT_C1Constant.SensorKind_Type)((w >> 4) & 0x0F);
            Mode.Sensor2 = (PDAT_C1Constant.SensorKind_Type)((w >> 8) & 0x0F);
            Mode.HardWare = (PDAT_C1Constant.NodeHardWare_Type)((w >> 12) & 0x03);
            Mode.Method = (PDAT_C1Constant.Acquisition_Type)((w >> 14) & 0x03);
            return Mode;
        }
        #endregion

        /// <summary>
        /// A short label of a status: each flag that is set, or 正常 when none is.
        /// </summary>
        public static string EnumName_Data_Status(Data_Status_Type Status)
        {
            // Walks the three channels, labelling them S1 to S3, one above the index; Reply and
            // ZeroValue do not appear in the label.
            string s = "";
            for (int i = 0; i < 3; i++)
            {
                if (Status.OffUpperLimit[i]) s += string.Format("S{0}上限超 ", i + 1);
                if (Status.OffLowerLimit[i]) s += string.Format("S{0}下限超 ", i + 1);
            }
            if (Status.BattryLow) s += "電池低下 ";
            if (Status.InterTempHigh) s += "内部温度高 ";
            // Each label ends with a space, which Trim removes from the last. Example:
            // OffUpperLimit[1] and BattryLow set give S2上限超 電池低下.
            return s == "" ? "正常" : s.Trim();
        }
    }
}
