/*
 * Exchanges register reads and writes with remote radio nodes, decodes incoming event packets into
 * per-remote history buffers, and schedules which remotes are due for polling. Every exchange goes
 * through the shared Parameter.Sending fields: the code sets Bank, Reg and Span, builds a buffer
 * with a Transmitter command method, stores the length in Send_Buffer_Length, calls
 * Send_Network_Command, waits with Utillities.Received_or_Timeout, and then clears
 * Parameter.received so the next wait starts fresh. Replies are read back from
 * Parameter.Receiving, so only one exchange can be in flight at a time. Set_Clock seeds each
 * remote's Clock and resets its buffers, and Set_TimeupLocation then advances those clocks on
 * every scheduling pass. Acquire_EventData parses a received packet and can call
 * Send_AlarmToNodeAlarm when that packet carries an alarm-stop condition.
 */
using System;
using System.Windows.Forms;

using PDAT_Common_Model1;
using GalnoDor;
using LPR2430ERAV2;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// The value 255 is used in Set_EventAcqusition as both the bank and the register of the
        /// "Report start" write. It is also the first byte of the fixed threshold pair that
        /// UpperADCValue and LowerADCValue return when the sensor's ADCA is zero.
        /// </summary>
        private const int SizeYpanelCalibrationSensor = 255;

        /// <summary>
        /// Read remote register block (blink remote)
        /// </summary>
        /// <param name="RemoteNumber"></param>
        private void Blink_Remote(int RemoteNumber)
        {
            // Setting target network address
            Parameter.Sending.NwkAddr[0] = PDAT_M1Parameter.Remote[RemoteNumber].NetworkAddress[0];
            Parameter.Sending.NwkAddr[1] = PDAT_M1Parameter.Remote[RemoteNumber].NetworkAddress[1];
            Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
            // Reads 16 registers of bank 0 starting at register 28 from the selected remote.
            // Whether a reply arrived is not checked. The request is still sent, and
            // Parameter.received is cleared either way.
            Parameter.Sending.Bank = 0x00;
            Parameter.Sending.Reg = 28;
            Parameter.Sending.Span = 16;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();
            Utillities.Received_or_Timeout(5, 300, false);
            Parameter.received = false;
        }
        #region Get Remote condition
        /// <summary>
        /// Get Remote Working condition
        /// </summary>
        /// <param name="Remote_Number"></param>
        /// <returns></returns>
        private bool Get_RemoteWorkingCondition(int Remote_Number)
        {
            // Starts as true, so a remote that is skipped (inactive or not measuring) reports
            // success without any radio traffic. For a measuring remote it becomes false on the
            // first failed read and stays false.
            bool RF_Result = true;
            bool Sending_Order_Flag = false;
            Byte Remote_Temp = 0;
            Parameter.Sending.NwkAddr[0] = PDAT_M1Parameter.Remote[Remote_Number].NetworkAddress[0];
            Parameter.Sending.NwkAddr[1] = PDAT_M1Parameter.Remote[Remote_Number].NetworkAddress[1];

            // Both flags must be set; otherwise no register is read and the stored Voltage,
            // ADCBatt and InternalTemp keep their previous values.
            Sending_Order_Flag = (PDAT_M1Parameter.Remote[Remote_Number].Active && PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus)? true:false;

            if (Sending_Order_Flag)
            {
                // Bank5 Register14 (1) with 00h >> Temp
                Parameter.Sending.Bank = 0x05;
                // The first read fetches one register of bank 5 at offset 14, which the reply
                // parser exposes as Parameter.Receiving.Temperature.
                Parameter.Sending.Reg = 14;
                Parameter.Sending.Span = 1;
                Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
                Transmitter.Send_Network_Command();
                bool Received = Utillities.Received_or_Timeout(5, 300, false);
                Parameter.received = false;
                // A read counts only if a reply arrived and Test_4thByte accepts the transmit and
                // announce status bytes; once RF_Result is false, the && keeps it false for the
                // rest of the method.
                RF_Result = RF_Result && Received && Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);
                // The temperature is taken only when every check so far has passed; otherwise
                // Remote_Temp stays 0 and that 0 is stored as InternalTemp below.
                if (RF_Result) Remote_Temp = Parameter.Receiving.Temperature;

                // Bank5 Register12 (2) with 00h >> ADC_BATT
                Parameter.Sending.Bank = 0x05;
                Parameter.Sending.Reg = 12;
                // The second read fetches two registers of bank 5 starting at offset 12, exposed
                // as Parameter.Receiving.ADCBatt.
                Parameter.Sending.Span = 2;
                Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
                Transmitter.Send_Network_Command();
                Received = Utillities.Received_or_Timeout(5, 300, false);
                Parameter.received = false;
                RF_Result = RF_Result && Received && Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);

                // Transition
                PDAT_M1Parameter.Remote[Remote_Number].ADCBatt = Parameter.Receiving.ADCBatt;
                // These stores run without regard to RF_Result. ADCBatt is copied raw, and Voltage
                // is derived from it through Utillities.Calculate_ADCBattery.
                PDAT_M1Parameter.Remote[Remote_Number].Voltage = Utillities.Calculate_ADCBattery(Parameter.Receiving.ADCBatt);
                PDAT_M1Parameter.Remote[Remote_Number].InternalTemp = Remote_Temp;
            }
            return RF_Result;
        }

        #endregion
        #region Check alarm conditions
        /// <summary>
        /// Returns true when the remote's stored Voltage is below PDAT_C1Constant.LowBatteryLimit
        /// or its InternalTemp is below PDAT_C1Constant.InterTempLimit. It reads the values last
        /// stored by Get_RemoteWorkingCondition and sends nothing over the network.
        /// </summary>
        private bool Check_InternalStatus(int Remote_Number)
        {
            bool RF_Result = false;
            PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow = (PDAT_M1Parameter.Remote[Remote_Number].Voltage < PDAT_C1Constant.LowBatteryLimit) ? true : false;
            // The || accumulation means that once any check has set RF_Result, the later checks
            // cannot clear it.
            RF_Result = RF_Result || PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow;
            PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow = (PDAT_M1Parameter.Remote[Remote_Number].Voltage < PDAT_C1Constant.LowBatteryLimit) ? true : false;
            RF_Result = RF_Result || PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow;
            PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow = (PDAT_M1Parameter.Remote[Remote_Number].InternalTemp < PDAT_C1Constant.InterTempLimit) ? true : false;
            RF_Result = RF_Result || PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow;
            PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow = (PDAT_M1Parameter.Remote[Remote_Number].InternalTemp < PDAT_C1Constant.InterTempLimit) ? true : false;
            RF_Result = RF_Result || PDAT_M1Parameter.Remote[Remote_Number].DataStatus.BattryLow;
            return RF_Result;
        }
        #endregion
        #region Transition for sending
        /// <summary>
        /// Writes one byte to bank 5, register 5 of a remote: 1 when AlarmState is true and 0
        /// otherwise. It returns whether a reply arrived within the Received_or_Timeout wait. The
        /// reply status bytes are not tested here.
        /// </summary>
        private bool Send_AlarmToNodeAlarm(int RemoteNumber, bool AlarmState)
        {
            int BeepNode = 0;
            // When a master beeper is configured, the write goes to the beeper node instead of
            // RemoteNumber. This happens only if that node index is below 16 and the node is
            // active. For example, a BeeperNode of 3 with remote 3 active redirects the write to
            // remote 3; with remote 3 inactive, the caller's remote is used.
            if (PDAT_M1Parameter.AlarmSetting.MasterBeeper)
            {
                BeepNode = (int)PDAT_M1Parameter.AlarmSetting.BeeperNode;
                if (BeepNode < 0x10 && PDAT_M1Parameter.Remote[BeepNode].Active)
                {
                    RemoteNumber = BeepNode;
                }
            }
            // Setting target network address
            Parameter.Sending.NwkAddr[0] = PDAT_M1Parameter.Remote[RemoteNumber].NetworkAddress[0];
            Parameter.Sending.NwkAddr[1] = PDAT_M1Parameter.Remote[RemoteNumber].NetworkAddress[1];
            // The current network address in the bank 2 shadow is updated to the target before the
            // command is built.
            Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;

            Parameter.Sending.Bank = 0x05;
            Parameter.Sending.Reg = 5;
            Parameter.Sending.Span = 1;
            // Parameter.Sending.Val is the shared value buffer; only its first byte is set here,
            // matching the span of 1.
            Parameter.Sending.Val[0] = AlarmState ? (byte)1 : (byte)0;
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);
            Transmitter.Send_Network_Command();

            // The reply result is returned to the caller and Parameter.received is cleared first,
            // so the next exchange does not see this reply.
            bool AlarmSetOK = Utillities.Received_or_Timeout(5, 300, false);
            Parameter.received = false;
            return AlarmSetOK;
        }
        /// <summary>
        /// Check External Trigger selected set and send proper data to remote.
        /// Comma store only one value, comma count proper value
        /// </summary>
        /// <param name="Remote_Num"></param>
        /// <param name="Start"></param>
        private void Set_EventAcqusition(int Remote_Num, bool Start)
        {
            // The report-trigger flags are rebuilt for this remote on every call, and the flags
            // chosen by Set_IO_ReportTrigger decide which register groups are written below.
            PDAT_M1Parameter.IO_ReportTrigger = PDAT_M1Parameter.Init_IO_ReportTrigger();
            PDAT_M1Parameter.Set_IO_ReportTrigger(Remote_Num);

            // When no trigger bit is set, nothing is sent and Go_Measure is left untouched.
            if (PDAT_M1Parameter.IO_ReportTrigger.IO_ReportTrigger != 0)
            {
                // Go_Measure is held false for the whole sequence of writes and restored to its
                // earlier value at the end.
                bool OrigStat = PDAT_M1Parameter.Go_Measure;

                PDAT_M1Parameter.Go_Measure = false;

                Parameter.Sending.NwkAddr[0] = PDAT_M1Parameter.Remote[Remote_Num].NetworkAddress[0];    /* Network Address 1 */
                // Only the first address byte comes from the remote's record; the second is forced
                // to zero for every write in this method.
                Parameter.Sending.NwkAddr[1] = 0x00;                                                     /* Network Address 2 */

                Byte[] Val = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

                // Packet type 11 is set once, and every write in this method uses bank 6, until
                // the "Report start" block switches the bank.
                Parameter.Sending.Packet_Type = 11;            /* Network Packet Header */
                Parameter.Sending.Bank = 0x06; // Remote End
                #region Timer
                if (PDAT_M1Parameter.IO_ReportTrigger.Periodic_report_timer)
                {
                    // The sampling interval in milliseconds becomes a four-byte value written to
                    // registers 26 to 29 of bank 6.
                    Val = Utillities.Millisec_to_Byte((UInt32)PDAT_M1Parameter.Remote[Remote_Num].Sampling);

                    Parameter.Sending.Reg = 26;      /* Register Address */
                    Parameter.Sending.Span = 4;       /* Register Span */
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                    Transmitter.Send_Network_Command();
                    // BaseExist is overwritten by every wait in this method, so after the call it
                    // holds only the result of the last exchange.
                    PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);

                }
                #endregion Timer
                #region ADC2 Upper Lower - Load
                // Each ADC group writes the upper threshold first and then the lower one, two
                // bytes each. LOAD uses registers 24 and 22, STRAIN uses 20 and 18, and DISPL uses
                // 16 and 14.
                if (PDAT_M1Parameter.IO_ReportTrigger.ADC2_high_low_thresholds)
                {
                    Val = UpperADCValue(Remote_Num, (int)PDAT_C1Constant.Sensors.LOAD);

                    Parameter.Sending.Reg = 24;      /* Register Address */
                    Parameter.Sending.Span = 2;     /* Register Span */
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                    Transmitter.Send_Network_Command();
                    PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);

                    Val = LowerADCValue(Remote_Num, (int)PDAT_C1Constant.Sensors.LOAD);

                    Parameter.Sending.Reg = 22;      /* Register Address */
                    Parameter.Sending.Span = 2;     /* Register Span */
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                    Transmitter.Send_Network_Command();
                    PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);
                }
                #endregion ADC2 Upper Lower
                #region ADC1 Upper Lower - Strain
                if (PDAT_M1Parameter.IO_ReportTrigger.ADC1_high_low_thresholds)
                {
                    Val = UpperADCValue(Remote_Num, (int)PDAT_C1Constant.Sensors.STRAIN);

                    Parameter.Sending.Reg = 20;      /* Register Address */
                    Parameter.Sending.Span = 2;     /* Register Span */
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                    Transmitter.Send_Network_Command();
                    PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);

                    Val = LowerADCValue(Remote_Num, (int)PDAT_C1Constant.Sensors.STRAIN);

                    Parameter.Sending.Reg = 18;      /* Register Address */
                    Parameter.Sending.Span = 2;     /* Register Span */
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                    Transmitter.Send_Network_Command();
                    PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);
                }
                #endregion ADC1 Upper Lower
                #region ADC0 Upper Lower - Displacement
                if (PDAT_M1Parameter.IO_ReportTrigger.ADC0_high_low_thresholds)
                {
                    Val = UpperADCValue(Remote_Num, (int)PDAT_C1Constant.Sensors.DISPL);

                    Parameter.Sending.Reg = 16;      /* Register Address */
                    Parameter.Sending.Span = 2;     /* Register Span */
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                    Transmitter.Send_Network_Command();
                    PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);

                    Val = LowerADCValue(Remote_Num, (int)PDAT_C1Constant.Sensors.DISPL);

                    Parameter.Sending.Reg = 14;      /* Register Address */
                    Parameter.Sending.Span = 2;     /* Register Span */
                    Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                    Transmitter.Send_Network_Command();
                    PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);
                }
                #endregion ADC0 Upper Lower
                #region gpio 76
                // A fresh zeroed array is used, so leftover threshold bytes are not written.
                // Register 30 receives 0x10 when Start is true and 0 otherwise.
                Val = new byte[] { 0x00, 0x00, 0x00, 0x00 };
                if (Start) Val[0] = 0x10;
                Parameter.Sending.Reg = 30;      /* Register Address */
                Parameter.Sending.Span = 1;     /* Register Span */
                Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                Transmitter.Send_Network_Command();
                PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(5, 300, false);
                #endregion gpio 76

                #region Report start
                // The same Val array is reused with its first byte set to 1. The write goes to
                // bank 255, register 255, and is followed by a write of 0 to register 0 of that
                // bank. These two waits pass 25 rather than 5 as their first argument.
                Parameter.Sending.Bank = SizeYpanelCalibrationSensor; //Local BANK
                Parameter.Sending.Reg = SizeYpanelCalibrationSensor;     /* Register Address */
                Parameter.Sending.Span = 1;     /* Register Span */
                Val[0] = 1;
                Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                Transmitter.Send_Network_Command();
                PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(25, 300, false);

                Parameter.Sending.Reg = 0;      /* Register Address */
                Parameter.Sending.Span = 1;     /* Register Span */
                Val[0] = 0;
                Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Val);        /* Send Buffer Length */
                Transmitter.Send_Network_Command();
                PDAT_M1Parameter.BaseExist = Utillities.Received_or_Timeout(25, 300, false);
                #endregion

                // This restores the measuring flag that was saved before the writes, including
                // when it was already false.
                PDAT_M1Parameter.Go_Measure = OrigStat;
            }
        }

        /// <summary>
        /// Converts the sensor's PermittedMax into a two-byte ADC threshold, low byte first, using
        /// (PermittedMax - ADCB) / CoefA converted to UInt32. For example, a quotient of 1000 gives
        /// byte 0 = 1000 % 256 = 232 and byte 1 = 1000 / 256 = 3. A sensor number that matches no
        /// case returns { 0, 0 }.
        /// </summary>
        private byte[] UpperADCValue(int Remote_Number, int Sensor_Number)
        {
            byte[] Return_Value;
            UInt32 Cal_ADC;
            Byte[] Val = new byte[2] { 0x00, 0x00 };
            // Return_Value and Val start as the same array, so the byte writes below fill that
            // initial two-byte array.
            Return_Value = Val;
            Cal_ADC = 0;
            switch ((PDAT_C1Constant.Sensors)Sensor_Number)
            {
                case PDAT_C1Constant.Sensors.DISPL:
                    // The conversion runs only when ADCA is nonzero; otherwise a fixed pair is
                    // returned, with the 255 constant as its first byte and 0x0E as its second.
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCA != 0)
                    {
                        Cal_ADC = (UInt32)((PDAT_M1Parameter.Remote[Remote_Number].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCB) / PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CoefA);
                        // Only values up to 65535 fit in the two bytes; the high byte is the
                        // quotient by 256 and the low byte is the remainder.
                        Return_Value[1] = (Byte)(Cal_ADC / (UInt32)256);
                        Return_Value[0] = (Byte)(Cal_ADC % (UInt32)256);
                    }
                    else
                    {
                        Return_Value = (Byte[])new byte[] { (Byte)SizeYpanelCalibrationSensor, (Byte)0x0E };
                    }
                    break;
                case PDAT_C1Constant.Sensors.STRAIN:
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCA != 0)
                    {
                        Cal_ADC = (UInt32)((PDAT_M1Parameter.Remote[Remote_Number].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCB) / PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CoefA);
                        Return_Value[1] = (Byte)(Cal_ADC / (UInt32)256);
                        Return_Value[0] = (Byte)(Cal_ADC % (UInt32)256);
                    }
                    else
                    {
                        Return_Value = (Byte[])new byte[] { (Byte)SizeYpanelCalibrationSensor, (Byte)0x0E };
                    }
                    break;
                case PDAT_C1Constant.Sensors.LOAD:
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCA != 0)
                    {
                        Cal_ADC = (UInt32)((PDAT_M1Parameter.Remote[Remote_Number].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCB) / PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CoefA);
                        Return_Value[1] = (Byte)(Cal_ADC / (UInt32)256);
                        Return_Value[0] = (Byte)(Cal_ADC % (UInt32)256);
                    }
                    else
                    {
                        Return_Value = (Byte[])new byte[] { (Byte)SizeYpanelCalibrationSensor, (Byte)0x0E };
                    }
                    break;
            }
            return Return_Value;
        }

        /// <summary>
        /// This mirrors UpperADCValue but starts from PermittedMin. It uses the same ADCA guard,
        /// the same fixed fallback pair and the same low-byte-first layout. For example, a quotient
        /// of 300 gives byte 0 = 44 and byte 1 = 1.
        /// </summary>
        private byte[] LowerADCValue(int Remote_Number, int Sensor_Number)
        {
            byte[] Return_Value;
            UInt32 Cal_ADC;
            Byte[] Val = new byte[2] { 0x00, 0x00 };
            Return_Value = Val;
            Cal_ADC = 0;

            switch ((PDAT_C1Constant.Sensors)Sensor_Number)
            {
                case PDAT_C1Constant.Sensors.DISPL:
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCA != 0)
                    {
                        Cal_ADC = (UInt32)((PDAT_M1Parameter.Remote[Remote_Number].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCB) / PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CoefA);
                        Return_Value[1] = (Byte)(Cal_ADC / (UInt32)256);
                        Return_Value[0] = (Byte)(Cal_ADC % (UInt32)256);
                    }
                    else
                    {
                        Return_Value = (Byte[])new byte[] { (Byte)SizeYpanelCalibrationSensor, (Byte)0x0E };
                    }
                    break;
                case PDAT_C1Constant.Sensors.STRAIN:
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCA != 0)
                    {
                        Cal_ADC = (UInt32)((PDAT_M1Parameter.Remote[Remote_Number].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCB) / PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CoefA);
                        Return_Value[1] = (Byte)(Cal_ADC / (UInt32)256);
                        Return_Value[0] = (Byte)(Cal_ADC % (UInt32)256);
                    }
                    else
                    {
                        Return_Value = (Byte[])new byte[] { (Byte)SizeYpanelCalibrationSensor, (Byte)0x0E };
                    }
                    break;
                case PDAT_C1Constant.Sensors.LOAD:
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCA != 0)
                    {
                        Cal_ADC = (UInt32)((PDAT_M1Parameter.Remote[Remote_Number].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCB) / PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CoefA);
                        Return_Value[1] = (Byte)(Cal_ADC / (UInt32)256);
                        Return_Value[0] = (Byte)(Cal_ADC % (UInt32)256);
                    }
                    else
                    {
                        Return_Value = (Byte[])new byte[] { (Byte)SizeYpanelCalibrationSensor, (Byte)0x0E };
                    }
                    break;
            }
            // The returned array is new on each call, so callers may keep it while building the
            // next threshold.
            return Return_Value;
        }
        #endregion
        #region Receive packet transition
        /// <summary>
        /// Parses the event packet in Parameter.USB_Receive_Buffer and either handles an alarm-stop
        /// request or appends the sample to the matching remote's history. It returns false when no
        /// remote matches or any exception occurs. Parameter.received is cleared on every path.
        /// </summary>
        private bool Acquire_EventData()
        {
            int Remote_Number = 0;
            Byte Addr = 0x00;
            bool Return_Value = true;
            try
            {
                // The fixed offsets are 4 and 5 for the address, 6 for LQI, 7 to 11 for the five
                // GPIO bytes, and 13 to 18 for the three ADC pairs. Offset 12 is not read.
                Parameter.Receiving.NwkAddr[0] = Parameter.USB_Receive_Buffer[4];
                Parameter.Receiving.NwkAddr[1] = Parameter.USB_Receive_Buffer[5];
                Parameter.Receiving.LQI = Parameter.USB_Receive_Buffer[6];
                for (int i = 0; i < 5; i++) Parameter.Receiving.GPIO[i] = Parameter.USB_Receive_Buffer[i + 7];
                Parameter.Receiving.ADC0[0] = Parameter.USB_Receive_Buffer[13];
                Parameter.Receiving.ADC0[1] = Parameter.USB_Receive_Buffer[14];
                Parameter.Receiving.ADC1[0] = Parameter.USB_Receive_Buffer[15];
                Parameter.Receiving.ADC1[1] = Parameter.USB_Receive_Buffer[16];
                Parameter.Receiving.ADC2[0] = Parameter.USB_Receive_Buffer[17];
                Parameter.Receiving.ADC2[1] = Parameter.USB_Receive_Buffer[18];
                Addr = Parameter.Receiving.NwkAddr[0];

                // An alarm-stop is handled only when alarms are enabled, node alarms are on, and
                // GPIO byte 2 is zero; all other packets go to the data branch.
                if (PDAT_M1Parameter.AlarmSetting.DoAlarm && PDAT_M1Parameter.AlarmSetting.NodeAlarm && (Parameter.Receiving.GPIO[2] == 0))
                {
                    if (PDAT_M1Parameter.AlarmSetting.MasterBeeper)
                    {
                        // With a master beeper, the beeper node's status is cleared and its alarm
                        // is switched off, whichever remote sent the packet.
                        PDAT_M1Parameter.AlarmStatus[PDAT_M1Parameter.AlarmSetting.BeeperNode] = false;
                        PDAT_M1Parameter.AlarmStopReceived[PDAT_M1Parameter.AlarmSetting.BeeperNode] = true;
                        Send_AlarmToNodeAlarm(PDAT_M1Parameter.AlarmSetting.BeeperNode, false);
                    }
                    else
                    {
                        Return_Value = false;
                        // Return_Value is reused as a "found" flag, and the search stops at the
                        // first active remote among indices 0 to 15 whose first address byte
                        // equals the packet's.
                        for (int i = 0; (i < 0x10) && (!Return_Value); i++)
                        {
                            if (PDAT_M1Parameter.Remote[i].Active && (PDAT_M1Parameter.Remote[i].NetworkAddress[0] == Addr))
                            {
                                Remote_Number = i;
                                Return_Value = true;
                            }
                        }
                        // If no remote matched, nothing is cleared and the method returns false.
                        if (Return_Value)
                        {
                            PDAT_M1Parameter.AlarmStatus[Remote_Number] = false;
                            PDAT_M1Parameter.AlarmStopReceived[Remote_Number] = true;
                            Send_AlarmToNodeAlarm(Remote_Number, false);
                        }
                    }
                }
                else
                {
                    // The data branch also uses Return_Value as a "found" flag. It matches on the
                    // first address byte only, does not check Active, and tries remotes 0 to 15 in
                    // order.
                    Return_Value = false;
                    do
                    {
                        if (PDAT_M1Parameter.Remote[Remote_Number].NetworkAddress[0] == Parameter.Receiving.NwkAddr[0])
                        {
                            Return_Value = true;
                            // CurrentPosition wraps at 2048; Set_Clock leaves it at 2047, so the
                            // first sample after a reset moves it to 0.
                            PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition++; PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition %= 2048;
                            // Shifting from the top down moves each entry one slot older without
                            // overwriting values still to be copied. Index 0 becomes free for the
                            // newest sample and the old index 2047 is dropped. The time and status
                            // slots at index 0 are not written here.
                            for (int i = 2046; i >= 0; i--)
                            {
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[i + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[i];
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[i + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[i];
                            }
                            // Each sensor's raw and calculated histories are shifted only when
                            // that sensor is active, so inactive sensors keep their buffers
                            // unchanged.
                            if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Active)
                            {
                                for (int i = 2046; i >= 0; i--)
                                {
                                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i];
                                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[i + 1] = PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[i];
                                }
                                // The reading is stored low byte first. For example, ADC0 bytes {
                                // 0x34, 0x12 } give 0x12 * 256 + 0x34 = 4660.
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[0] = (Int16)(Parameter.Receiving.ADC0[1] * 256 + Parameter.Receiving.ADC0[0]);
                            }
                            if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Active)
                            {
                                for (int i = 2046; i >= 0; i--)
                                {
                                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i];
                                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[i + 1] = PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[i];
                                }
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[0] = (Int16)(Parameter.Receiving.ADC1[1] * 256 + Parameter.Receiving.ADC1[0]);
                            }
                            if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Active)
                            {
                                for (int i = 2046; i >= 0; i--)
                                {
                                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i];
                                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[i + 1] = PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[i];
                                }
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[0] = (Int16)(Parameter.Receiving.ADC2[1] * 256 + Parameter.Receiving.ADC2[0]);
                            }
                            // Calculation runs only for the matched remote and after all of its
                            // raw values are stored at index 0.
                            Calculation(Remote_Number);
                        }
                        else Remote_Number++;
                    } while ((!Return_Value) && (Remote_Number < 16));
                }
            }
            catch (System.Exception)
            {
                // Any exception, such as an index past the receive buffer or the history arrays,
                // makes the method return false; the packet is then dropped.
                Return_Value = false;
            }

            // Clearing the flag here, after either branch, lets the next wait detect a new packet.
            Parameter.received = false;
            return Return_Value;
        }
        #endregion
        #region Transition for saving
        /// <summary>
        /// Set Measuring_Clock_On
        /// Measuring based on Time
        /// </summary>
        private void Set_Clock(bool NewRound)
        {
            // Every remote up to Max_Remote is reset, whether or not it is active.
            for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
            {
                PDAT_M1Parameter.Remote[i].Clock = DateTime.Now;
                // TimePoll remotes become due one Sampling interval from now, TimerEvent remotes
                // are due at once, and any other method is due 1 ms from now. For example, with a
                // Sampling of 500, a TimePoll clock is set to now plus 500 ms.
                switch (PDAT_M1Parameter.Remote[i].Method)
                {
                    case PDAT_C1Constant.Acquisition_Type.TimePoll:
                        PDAT_M1Parameter.Remote[i].Clock = PDAT_M1Parameter.Remote[i].Clock.AddMilliseconds(PDAT_M1Parameter.Remote[i].Sampling);
                        break;
                    case PDAT_C1Constant.Acquisition_Type.TimerEvent:
                        PDAT_M1Parameter.Remote[i].Clock = DateTime.Now;
                        break;
                    default:
                        PDAT_M1Parameter.Remote[i].Clock = PDAT_M1Parameter.Remote[i].Clock.AddMilliseconds(1);
                        break;
                }
                // A new round, or a remote that is not measuring, gets fresh data storage.
                // CurrentPosition is set to 2047 so that the next increment in Acquire_EventData
                // wraps it to 0.
                if (NewRound || !PDAT_M1Parameter.Remote[i].MeasureStatus)
                {
                    PDAT_M1Parameter.Data[i] = PDAT_C1Parameter.Init_SingleData();
                    PDAT_M1Parameter.Remote[i].CurrentPosition = 2047;
                    PDAT_M1Parameter.Remote[i].LastDisplayed = 0;
                }
                // Check_Internal is set on every pass of the loop to now plus
                // PDAT_M1Constant.Check_Internal minutes, so it ends at the value from the last
                // pass.
                PDAT_M1Parameter.Check_Internal = DateTime.Now; PDAT_M1Parameter.Check_Internal = PDAT_M1Parameter.Check_Internal.AddMinutes(PDAT_M1Constant.Check_Internal);
            }
        }

        /// <summary>
        /// Get Timeup Remotes
        /// Measuring based on Time
        /// </summary>
        /// <returns> bool[16] </returns>
        private bool[] Set_TimeupLocation()
        {
            // One flag per remote slot, all false by default; only active remotes with
            // MeasureStatus set can be flagged.
            bool[] Return_Bool = new bool[16] { false, false, false, false, false, false, false, false,
                                                false, false, false, false, false, false, false, false };
            DateTime Now_Time = DateTime.Now;
            for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
            {
                if (PDAT_M1Parameter.Remote[i].Active && PDAT_M1Parameter.Remote[i].MeasureStatus)
                {
                    switch (PDAT_M1Parameter.Remote[i].Method)
                    {
                        case PDAT_C1Constant.Acquisition_Type.TimePoll:
                            // A TimePoll remote whose clock is still in the future is skipped. The
                            // continue moves on to the next remote, leaving its flag false.
                            if (Now_Time.CompareTo(PDAT_M1Parameter.Remote[i].Clock) < 0) continue;
                            Return_Bool[i] = true;
                            // The next deadline is added to the old clock, not to now, so the
                            // schedule keeps its spacing. For example, with Sampling 1000, a clock
                            // at t and a call at t + 250 ms, the remote is flagged and its clock
                            // moves to t + 1000 ms. A clock that is far behind catches up by one
                            // step per call.
                            PDAT_M1Parameter.Remote[i].Clock = PDAT_M1Parameter.Remote[i].Clock.AddMilliseconds(PDAT_M1Parameter.Remote[i].Sampling);
                            break;
                        case PDAT_C1Constant.Acquisition_Type.TimerEvent:
                            // TimerEvent remotes are flagged on every call and their clock simply
                            // follows the current time.
                            PDAT_M1Parameter.Remote[i].Clock = Now_Time;
                            Return_Bool[i] = true;
                            break;
                        default:
                            // Any other method is also flagged on every call, while its clock
                            // still advances by one Sampling interval each time.
                            PDAT_M1Parameter.Remote[i].Clock = PDAT_M1Parameter.Remote[i].Clock.AddMilliseconds(PDAT_M1Parameter.Remote[i].Sampling);
                            Return_Bool[i] = true;
                            break;
                    }
                }
            }
            // The array always has 16 entries, and its indices match the remote indices used
            // throughout this class.
            return Return_Bool;
        }
        #endregion

    }
}
