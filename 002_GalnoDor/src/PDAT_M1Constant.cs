/*
 * Holds model-1 constants and enums on top of the common constant class. The ADC reading sizes
 * here set the shape of the calibration buffers that PDAT_M1Parameter.Init_ADCCoefSetSensor
 * allocates.
 */
namespace GalnoDor
{
    class PDAT_M1Constant:PDAT_Common_Model1.PDAT_C1Constant
    {

        #region Definition of Constants

        /// <summary>
        /// Display mode of a remote. PDAT_M1Parameter.MainDisplay keeps one entry per remote and
        /// starts every entry at Main.
        /// </summary>
        internal enum MainDisplay_Type
        {
            Main = 0,
            Param,
            Graph,
            Data
        }

        internal enum MainMode_Type
        {
            FreeOperation = 0,
            ComPortSelect,
            Registration,
            Measurement,
            ProductSelect,
            Parameter,
            Calibaraion,
            NewNetworkCreation,
            SelectLotNumber,
            SelectNode,
            SelectSensor
        };

        internal const int Time_Interval = 50;
        internal const int Interval_Timing = 5;
        internal const int Check_Internal = 20;
        internal const int Start_MaxWait = 45;
        internal const int Max_listOut = 100;
        internal const int Max_MeasureRetry = 2;

        internal const int Max_Blink = 10;
        internal const int Blink_Interval = 200;

        internal const int Minimun_Sampling = 2000;

        internal const byte GPIOAlarm = 0x20;
        internal const byte GPIOSwitch = 0x04;
        internal const int GPIOAlarmPos = 2;

        internal const int ADCResolution = 2048;
        /// <summary>
        /// Max_ADCDataReadingBox is the number of reading boxes in each coefficient set.
        /// Max_ADCDataReadingTimes sizes each box's ReadingValue array. Half of it (100 / 2 = 50)
        /// is the starting MeasuredNumber and GeneralMeasureNum.
        /// </summary>
        internal const int Max_ADCDataReadingBox = 6;
        internal const int Max_ADCDataReadingTimes = 100;

        // Index of node panel 7 in PDAT_M1Parameter.MainDisplay.
        internal const int PANEL_NODE7 = 7;

        // The three sensors of a remote, as DispSensor numbers them.
        internal enum RemoteSensors_Name
        {
            First = 0,
            Second,
            Third
        }

        #endregion
    }
}
