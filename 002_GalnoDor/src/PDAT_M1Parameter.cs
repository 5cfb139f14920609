/*
 * Keeps the model-1 program state in static fields shared across the program: current selections,
 * per-remote alarm and measurement arrays, the sensor, remote, product, node, lot and data tables,
 * and ADC calibration sets. Init_ParameterM1 must run before anything indexes those tables, which
 * stay null until then. Find_AbnormalData combines a remote's limit, zero and reply flags, via
 * Got_Reply, into one verdict. Test_AlarmStatus turns that verdict into an alarm decision while
 * updating the per-remote alarm arrays. Set_IO_ReportTrigger packs the trigger flags of
 * IO_ReportTrigger into the single byte kept beside them.
 */
using System;
using System.Windows.Forms;

using LPR2430ERAV2;

namespace GalnoDor
{
    class PDAT_M1Parameter:PDAT_Common_Model1.PDAT_C1Parameter
    {
        #region Definition of Parameters

        #region Measruement Status

        internal static bool Go_Measure = false;

        /// <summary>
        /// Selection fields start at the common NullValue marker. SelectedADCRemote is the
        /// exception and starts at remote 0.
        /// </summary>
        internal static int SelectedRemote = PDAT_Common_Model1.PDAT_C1Constant.NullValue;

        internal static int SelectedProduct = PDAT_Common_Model1.PDAT_C1Constant.NullValue;
        internal static int SelectedNode = PDAT_Common_Model1.PDAT_C1Constant.NullValue;
        internal static int SelectedSensor = PDAT_Common_Model1.PDAT_C1Constant.NullValue;
        internal static int SelectedLot = PDAT_Common_Model1.PDAT_C1Constant.NullValue;

        internal static int SelectedADCRemote = 0;

        internal static int DestinationRemote = PDAT_Common_Model1.PDAT_C1Constant.NullValue;
        internal static int DestinationSensor = PDAT_Common_Model1.PDAT_C1Constant.NullValue;
        internal static int DestinationLot = PDAT_Common_Model1.PDAT_C1Constant.NullValue;

        internal static int CalibrationRemote = PDAT_Common_Model1.PDAT_C1Constant.NullValue;
        internal static int CalibrationSensor = PDAT_Common_Model1.PDAT_C1Constant.NullValue;
        
        internal static bool SelectProductforAll = false;
        internal static bool SelectLotChecked = false;

        internal static bool StreightToMeasure = false;

        internal static bool BaseExist = false;

        internal static bool NewNetworktoBuild = false;
        internal static bool NewNetworkCurrent = false;
        internal static bool NewNetworkDone = false;

        internal static bool ParamChanged = false;
        internal static bool RegistrationDone = false;

        internal static bool FirstTimeinRange = false;

        internal static bool StatusManager = false;

        internal static bool ProcessAvort = false;

        internal static int SelectedMeasureBox = 0;
        /// <summary>
        /// The per-remote arrays below are sized Max_Remote when the class is first used and are
        /// indexed by remote number. The alarm arrays among them are read and updated by
        /// Test_AlarmStatus.
        /// </summary>
        internal static Rect_Type[] Rect = new Rect_Type[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];

        internal static bool[] Measure_Done = new bool[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];
        internal static int[] RefIndex = new int[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];

        internal static DateTime Check_Internal = DateTime.Now;

        /// <summary>
        /// AlarmClockSet tells whether AlarmClock holds an armed deadline. Test_AlarmStatus arms
        /// and disarms the pair together.
        /// </summary>
        internal static bool[] AlarmClockSet = new bool[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];
        internal static DateTime[] AlarmClock = new DateTime[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];

        /// <summary>
        /// AlarmInRange is set whenever a remote's data is normal and cleared when a maintenance
        /// deadline is armed. AlarmStopReceived silences the repeating alarm until AlarmInRange is
        /// set again.
        /// </summary>
        internal static bool[] AlarmInRange = new bool[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];
        internal static bool[] AlarmStatus = new bool[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];
        internal static bool[] AlarmStopReceived = new bool[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];

        /// <summary>
        /// Marks that the start-alarm stage is over for a remote, which moves Test_AlarmStatus on
        /// to its maintenance or repeating branches.
        /// </summary>
        internal static bool[] StartAlarmDone = new bool[PDAT_Common_Model1.PDAT_C1Constant.Max_Remote];


        internal struct PreviousValue_Type
        {
            internal double EachPointData0;
            internal double EachPointData1;
            internal double EachPointData2;
        }
        /// <summary>
        /// Null until Init_PreviousValue allocates one zeroed entry per remote.
        /// </summary>
        internal static PreviousValue_Type[] PreviousValue;

        internal struct Rect_Type
        {
            internal float SX;
            internal float SY;

            internal float S0X;
            internal float S0Y;

            internal float S1X;
            internal float S1Y;

            internal float S2X;
            internal float S2Y;

        }


        #endregion
        #region Parms for M1


        /// <summary>
        /// These tables have no initializer and stay null until the matching Init_ method runs.
        /// </summary>
        internal static Sensor_Type[] Sensor;
        internal static Remote_Type[] Remote;

        internal static Product_Type[] Product;
        internal static LotNumber_Type[] LotNumber;

        internal static Node_Type[] Node;
        internal static Data_Type[] Data;

        internal static VoiceMessage_Type VoiceMessage;
        internal static RadioSetting_Type RadioSetting;
        internal static MeasureSetting_Type MeasureSetting;
        internal static AlarmSetting_Type AlarmSetting;

        #endregion

        #region ADC Coef

        /// <summary>
        /// One reading box. ReadingValue has room for Max_ADCDataReadingTimes samples, and
        /// MeasuredNumber starts at half of that.
        /// </summary>
        internal struct ADCCoefSensorReading_Type
        {
            internal float DispValue;
            internal float AverageValue;

            internal int[] ReadingValue;

            internal int MeasuredNumber;

            internal bool Done;
        }

        /// <summary>
        /// A coefficient pair ADCA/ADCB with Max_ADCDataReadingBox reading boxes.
        /// Init_ADCCoefSetSensor supplies the defaults.
        /// </summary>
        internal struct ADCCoefSetSensor_Type
        {
            internal double ADCA;
            internal double ADCB;

            internal ADCCoefSensorReading_Type[] SensorReadingBox;

            internal int ValidBoxNumber;

            internal int GeneralMeasureNum;


            internal bool Validated;

        }

        /// <summary>
        /// Three independent sets, each holding its own arrays from a separate
        /// Init_ADCCoefSetSensor call.
        /// </summary>
        internal static ADCCoefSetSensor_Type ADCCoefSetSensor0;
        internal static ADCCoefSetSensor_Type ADCCoefSetSensor1;
        internal static ADCCoefSetSensor_Type ADCCoefSetSensor2;

        #endregion

        /// <summary>
        /// One display mode per remote, all Main after Init_MainDisplay.
        /// </summary>
        internal static PDAT_M1Constant.MainDisplay_Type[] MainDisplay;

        /// <summary>
        /// Eight trigger flags plus their packed byte. The byte changes only when
        /// Set_IO_ReportTrigger runs, so call it after changing any flag.
        /// </summary>
        internal struct IO_ReportTrigger_Type
        {
            internal bool ADC2_high_low_thresholds;
            internal bool ADC1_high_low_thresholds;
            internal bool ADC0_high_low_thresholds;
            internal bool Periodic_report_timer;
            internal bool GPIO3_falling_edge;
            internal bool GPIO2_falling_edge;
            internal bool GPIO1_falling_edge;
            internal bool GPIO0_falling_edge;

            internal byte IO_ReportTrigger;
        }

        internal static IO_ReportTrigger_Type IO_ReportTrigger;



        #endregion

        #region Method
        /// <summary>
        /// Builds every table and setting in turn. Each run allocates new arrays, so any data
        /// already held in them is replaced. The three ADC sets come from separate calls so that
        /// they never share buffers.
        /// </summary>
        internal static void Init_ParameterM1()
        {
            Init_Sensor();
            Init_Remote();
            Init_Product();
            Init_Node();
            Init_MainDisplay();
            Init_Data();
            Init_PreviousValue();

            RadioSetting = Init_RadioSetting();
            MeasureSetting = Init_MeasureSetting();
            AlarmSetting=Init_AlarmSetting();

            Init_LotNumber();

            VoiceMessage = Init_VoiceMessage();

            ADCCoefSetSensor0 = Init_ADCCoefSetSensor();
            ADCCoefSetSensor1 = Init_ADCCoefSetSensor();
            ADCCoefSetSensor2 = Init_ADCCoefSetSensor();
        }

        internal static void Init_Sensor()
        {
            Sensor = new Sensor_Type[Max_Sensor];

            for (int i = 0; i < Max_Sensor; i++)
            {
                Sensor[i] = Init_SingleSensor();
            }
        }

        internal static void Init_Remote()
        {
            Remote = new Remote_Type[Max_Remote];

            for (int i = 0; i < Max_Remote; i++)
            {
                Remote[i] = Init_SingleRemote();
            }
        }

        internal static void Init_Product()
        {
            Product = new Product_Type[Max_Product];

            for (int i = 0; i < Max_Product; i++)
            {
                Product[i] = Init_SingleProduct();
            }
        }

        internal static void Init_Node()
        {
            Node = new Node_Type[Max_Product];

            for (int i = 0; i < Max_Product; i++)
            {
                Node[i] = Init_SingleNode();
            }
        }


        internal static void Init_MainDisplay()
        {
            MainDisplay = new PDAT_M1Constant.MainDisplay_Type[Max_Remote];

            for (int i = 0; i < Max_Remote; i++)
            {
                MainDisplay[i] = PDAT_M1Constant.MainDisplay_Type.Main;
            }
        }


        internal static void Init_Data()
        {
            Data = new Data_Type[Max_Data];

            for (int i = 0; i < Max_Data; i++)
            {
                Data[i] = Init_SingleData();
            }
        }

        internal static void Init_PreviousValue()
        {
            PreviousValue = new PreviousValue_Type[Max_Remote];

            for (int i = 0; i < Max_Remote; i++)
            {
                PreviousValue[i].EachPointData0 = 0;
                PreviousValue[i].EachPointData1 = 0;
                PreviousValue[i].EachPointData2 = 0;
            }
        }
        internal static void Init_LotNumber()
        {
            LotNumber=new LotNumber_Type[Max_LotNumber];

            for (int i = 0; i < Max_LotNumber; i++)
            {
                LotNumber[i] = Init_SingleLotNumber();
            }
        }

        /// <summary>
        /// Returns default calibration: ADCA 1, ADCB 0, no valid boxes, not validated, and
        /// GeneralMeasureNum and each box's MeasuredNumber at 100 / 2 = 50. The struct is returned
        /// by value, but its arrays are created fresh on each call, so two results never share
        /// reading buffers.
        /// </summary>
        internal static ADCCoefSetSensor_Type Init_ADCCoefSetSensor()
        {
            ADCCoefSetSensor_Type SensorWork;

            SensorWork.ADCA = 1;
            SensorWork.ADCB = 0;
            SensorWork.ValidBoxNumber = 0;
            SensorWork.GeneralMeasureNum =PDAT_M1Constant.Max_ADCDataReadingTimes/2;

            SensorWork.Validated = false;
           
            SensorWork.SensorReadingBox = new ADCCoefSensorReading_Type[PDAT_M1Constant.Max_ADCDataReadingBox];

            for (int i = 0; i < PDAT_M1Constant.Max_ADCDataReadingBox; i++)
            {
                SensorWork.SensorReadingBox[i].DispValue = 0;
                SensorWork.SensorReadingBox[i].AverageValue = 0;

                SensorWork.SensorReadingBox[i].ReadingValue = new int[PDAT_M1Constant.Max_ADCDataReadingTimes];

                SensorWork.SensorReadingBox[i].MeasuredNumber = PDAT_M1Constant.Max_ADCDataReadingTimes / 2;
                SensorWork.SensorReadingBox[i].Done = false;
            }


            return SensorWork;
        }


        /// <summary>
        /// Sampling is counted in units of which 1000 make a second and 60000 a minute. This keeps
        /// the whole minutes and replaces the rest with Second seconds. Example: Sampling 125000
        /// with Second 7 gives 125000 - 5000 = 120000, then + 7000 = 127000. A Second above 59
        /// carries into the minute part.
        /// </summary>
        internal static ulong Replace_Second(ulong Sampling, ulong Second)
        {
            Sampling -= Sampling % 60000;
            Sampling += (Second * 1000);

            return Sampling;
        }

        /// <summary>
        /// Keeps the part below one minute and replaces the minutes. Example: Sampling 125000 with
        /// Minute 3 gives 5000 + 180000 = 185000.
        /// </summary>
        internal static ulong Replace_Minute(ulong Sampling, ulong Minute)
        {
            Sampling %= 60000;
            Sampling += (Minute * 60000);

            return Sampling;
        }

        /// <summary>
        /// Returns true when any of the remote's Max_AnalogInput inputs is off its lower limit, off
        /// its upper limit or zero, or when Got_Reply is false. An inactive remote, or one whose
        /// active sensors all lack a reply, therefore counts as abnormal.
        /// </summary>
        internal static bool Find_AbnormalData(int RemoteNumber)
        {
            bool Abnormal = false;

            for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_AnalogInput; i++)
            {
                Abnormal |= (Remote[RemoteNumber].DataStatus.OffLowerLimit[i]);
                Abnormal |= (Remote[RemoteNumber].DataStatus.OffUpperLimit[i]);
                Abnormal |= (Remote[RemoteNumber].DataStatus.ZeroValue[i]);

            }

            Abnormal |= (!Got_Reply(RemoteNumber));

            return Abnormal;
        }

        /// <summary>
        /// Returns true only when the remote is Active and at least one of its active sensors has
        /// its Reply flag set. Reply indexes 0, 1 and 2 pair with Sensor0, Sensor1 and Sensor2.
        /// </summary>
        internal static bool Got_Reply(int RemoteNumber)
        {
            bool Got = false;

            if (Remote[RemoteNumber].Active)
            {
                if (Remote[RemoteNumber].Sensor0.Active)
                {
                    Got |= (Remote[RemoteNumber].DataStatus.Reply[0]);
                }

                if (Remote[RemoteNumber].Sensor1.Active)
                {
                    Got |= (Remote[RemoteNumber].DataStatus.Reply[1]);
                }

                if (Remote[RemoteNumber].Sensor2.Active)
                {
                    Got |= (Remote[RemoteNumber].DataStatus.Reply[2]);
                }
            }

            return Got;
        }


        /// <summary>
        /// Decides whether a remote should alarm now and updates its per-remote flags on the way.
        /// With DoAlarm off it returns false and changes nothing. Normal data sets AlarmInRange and
        /// returns false.
        /// </summary>
        internal static bool Test_AlarmStatus(int RemoteNumber)
        {
            bool Alarming = false;

            if (AlarmSetting.DoAlarm)
            {
                if (Find_AbnormalData(RemoteNumber))
                {
                    // Before the start stage is done: without StartAlarm, every abnormal call
                    // alarms; with StartAlarm, none does. The stage ends the first time abnormal
                    // data follows a normal reading.
                    if (!StartAlarmDone[RemoteNumber])
                    {
                        Alarming = true;

                        if (AlarmSetting.StartAlarm)
                        {
                            if (AlarmInRange[RemoteNumber])
                            {
                                StartAlarmDone[RemoteNumber] = true;
                            }

                            Alarming = false;
                        }
                    }
                    else
                    {
                        // Maintenance mode alarms at most once per armed deadline. The first
                        // abnormal call arms AlarmClock MaintAlarmLength seconds ahead and clears
                        // AlarmInRange. Once the deadline passes, the next abnormal call alarms
                        // only if a normal reading came in between, then disarms. Example: with
                        // length 30, abnormal at 0 arms for 30, normal at 10, and abnormal at 31
                        // alarms.
                        if (AlarmSetting.MaintAlarm)
                        {
                            Alarming = false;

                            if (AlarmClockSet[RemoteNumber])
                            {
                                // CompareTo below 0 means the deadline is already earlier than
                                // now.
                                if (AlarmClock[RemoteNumber].CompareTo(DateTime.Now) < 0)
                                {
                                    if (AlarmInRange[RemoteNumber])
                                    {
                                        Alarming = true;
                                    }

                                    AlarmClockSet[RemoteNumber] = false;
                                }
                            }
                            else
                            {
                                AlarmClockSet[RemoteNumber] = true;
                                AlarmClock[RemoteNumber] = DateTime.Now;
                                AlarmClock[RemoteNumber] = AlarmClock[RemoteNumber].AddSeconds(AlarmSetting.MaintAlarmLength);

                                AlarmInRange[RemoteNumber] = false;
                            }

                        }
                        else
                        {
                            // Otherwise the alarm repeats on every abnormal call. A received stop
                            // silences it until a normal reading sets AlarmInRange; the next
                            // abnormal call then alarms and clears the stop.
                            Alarming = true;

                            if (AlarmStopReceived[RemoteNumber])
                            {
                                if (AlarmInRange[RemoteNumber])
                                {
                                    AlarmStopReceived[RemoteNumber] = false;
                                }
                                else
                                {
                                    Alarming = false;
                                }
                            }
                        }
                    }

                }
                else
                {
                    AlarmInRange[RemoteNumber] = true;

                }
            }

            return Alarming;
        }

        /// <summary>
        /// Returns an all-false flag set with a zero packed byte. It does not touch the static
        /// IO_ReportTrigger, so the caller must assign the result.
        /// </summary>
        internal static IO_ReportTrigger_Type Init_IO_ReportTrigger()
        {
            IO_ReportTrigger_Type Work=new IO_ReportTrigger_Type();

            Work.ADC2_high_low_thresholds = false;
            Work.ADC1_high_low_thresholds = false;
            Work.ADC0_high_low_thresholds = false;

            Work.Periodic_report_timer = false;

            Work.GPIO3_falling_edge = false;
            Work.GPIO2_falling_edge = false;
            Work.GPIO1_falling_edge = false;
            Work.GPIO0_falling_edge = false;

            return Work;
        }

        /// <summary>
        /// Rebuilds the packed byte from zero so that cleared flags drop out: bit 7 is ADC2, bit 6
        /// ADC1, bit 5 ADC0, bit 4 the periodic timer, and bits 3 to 0 GPIO3 to GPIO0. Example:
        /// ADC0 and the periodic timer set give 0x20 | 0x10 = 0x30.
        /// </summary>
        internal static void Set_IO_ReportTrigger()
        {
            IO_ReportTrigger.IO_ReportTrigger = 0;

            if (IO_ReportTrigger.ADC2_high_low_thresholds) IO_ReportTrigger.IO_ReportTrigger |= 0x80;
            if (IO_ReportTrigger.ADC1_high_low_thresholds) IO_ReportTrigger.IO_ReportTrigger |= 0x40;
            if (IO_ReportTrigger.ADC0_high_low_thresholds) IO_ReportTrigger.IO_ReportTrigger |= 0x20;

            if (IO_ReportTrigger.Periodic_report_timer) IO_ReportTrigger.IO_ReportTrigger |=0x10;

            if (IO_ReportTrigger.GPIO3_falling_edge) IO_ReportTrigger.IO_ReportTrigger |= 0x08;
            if (IO_ReportTrigger.GPIO2_falling_edge) IO_ReportTrigger.IO_ReportTrigger |= 0x04;
            if (IO_ReportTrigger.GPIO1_falling_edge) IO_ReportTrigger.IO_ReportTrigger |= 0x02;
            if (IO_ReportTrigger.GPIO0_falling_edge) IO_ReportTrigger.IO_ReportTrigger |= 0x01;
        }

        /// <summary>
        /// Turns on the ADC threshold flag of each sensor slot whose Kind is Voltage, Status or
        /// Reed, then repacks the byte. Flags are only ever set here, never cleared. Flags from
        /// earlier calls or other remotes therefore remain unless IO_ReportTrigger is first reset
        /// with Init_IO_ReportTrigger.
        /// </summary>
        internal static void Set_IO_ReportTrigger(int Remote_Number)
        {
            switch (Remote[Remote_Number].Sensor0.Kind)
            {
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Voltage:
               case  PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Status:
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Reed:
                   {
                        IO_ReportTrigger.ADC0_high_low_thresholds = true;
                    }
                    break;
            }

            switch (Remote[Remote_Number].Sensor1.Kind)
            {
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Voltage:
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Status:
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Reed:
                    {
                        IO_ReportTrigger.ADC1_high_low_thresholds = true;
                    }
                    break;
            }

            switch (Remote[Remote_Number].Sensor2.Kind)
            {
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Voltage:
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Status:
                case PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Reed:
                    {
                        IO_ReportTrigger.ADC2_high_low_thresholds = true;
                    }
                    break;
            }

            Set_IO_ReportTrigger();

        }

        /// <summary>
        /// Returns true as soon as one remote slot has Assigned set, stopping the loop there, and
        /// false when no slot does.
        /// </summary>
        internal static bool Verify_RemoteVacant()
        {
            bool vacant = false;

            for (int i = 0; i < Max_Remote && !vacant; i++)
            {
                vacant |= Remote[i].Assigned;
            }

            return vacant;
        }


        #endregion
    }
}
