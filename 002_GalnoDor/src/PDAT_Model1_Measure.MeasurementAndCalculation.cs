/*
 * Runs one measurement cycle per remote node. Measurement picks the remotes that are due. For each
 * one, Acquire_Data polls every active sensor over the network, Calculation turns the raw readings
 * into scaled and filtered values, Find_OutLimits packs limit, zero and reply flags into one
 * status byte, and Save_DatatoFile writes the history out when the position counter reaches its
 * last slot. All state is shared through the static PDAT_M1Parameter and Parameter objects.
 * Histories use 2048 slots, with slot 0 holding the newest sample; each acquisition shifts the
 * older samples up by one. The steps must run in that order because each reads what the previous
 * one wrote, while Write_UserTagSensor separately sends a node's name and mode bytes to that node.
 */
using System;
using System.IO;
using System.Windows.Forms;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        #region Acquisition Datas from remote nodes

        /// <summary>
        /// Polls each active sensor of one remote and pushes the new raw reading, timestamp and
        /// status slot onto the front of its histories. It drives the shared Parameter.Sending and
        /// Parameter.Receiving fields, so afterwards they hold this remote's last exchange.
        /// </summary>
        private void Acquire_Data(int Remote_Number)
        {
            // Shared by all three sensor blocks, but each retry loop assigns it before testing it,
            // so a value left by one sensor never decides the loop of the next.
            Int16 ADC_Value = 0;
            // The position wraps: 2047 plus one becomes 0, so the value stays in 0..2047 and
            // Save_DatatoFile sees 2047 once per 2048 acquisitions.
            PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition++;
            PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition = PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition % 2048;
            // Clears the reply and zero flags for this acquisition; Find_OutLimits later folds
            // them into the status byte.
            PDAT_M1Parameter.Remote[Remote_Number].DataStatus = PDAT_C1Parameter.Init_DataStatus();

            // Bank, address and packet type are common to every sensor request below; only Reg and
            // Span change per sensor.
            Parameter.Sending.Bank = 5;
            Parameter.Sending.NwkAddr[1] = PDAT_M1Parameter.Remote[Remote_Number].NetworkAddress[1];
            Parameter.Sending.NwkAddr[0] = PDAT_M1Parameter.Remote[Remote_Number].NetworkAddress[0];
            Parameter.Sending.Packet_Type = 0x0A;

            // Walks downward from 2046 so each slot is copied before it is overwritten. Example:
            // times [t0,t1,t2,...] become [t0,t0,t1,t2,...], then slot 0 receives the new time;
            // the entry that was in slot 2047 is dropped.
            for (int j = 2046; j >= 0; j--)
            {
                PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[j + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[j];
                PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[j + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[j];
            }
            // Taken before any sensor is polled, so one timestamp marks the start of the exchange
            // for all sensors of this remote.
            PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[0] = DateTime.Now;

            // An inactive sensor skips its whole block, so its histories are not shifted and stop
            // lining up index by index with MeasuredTime for as long as it stays off.
            if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Active == true)
            {
                // Sensor 0 reads two bytes starting at register 6; sensors 1 and 2 use registers 8
                // and 0x0A of the same bank.
                Parameter.Sending.Reg = 6;    
                Parameter.Sending.Span = 2;

                // Same downward shift for the raw, per-point and calculated histories; slot 0 of
                // EachPointData0 and CalculatedData0 keeps a stale copy until Calculation
                // overwrites it.
                for (int j = 2046; j >= 0; j--)
                {
                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[j + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[j];
                    PDAT_M1Parameter.Data[Remote_Number].EachPointData0[j + 1] = PDAT_M1Parameter.Data[Remote_Number].EachPointData0[j];
                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[j + 1] = PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[j];
                }
                // Counts attempts; with the loop condition at most three requests are sent.
                int Getting_times = 0;
                // Retries while the value is zero, so a failed reply and a genuine reading of 0
                // both trigger up to two more requests, while any nonzero value ends the loop at
                // once.
                do
                {
                    Getting_times = Getting_times + 1;
                    // Builds the get-register request in the shared send buffer;
                    // Send_Network_Command then transmits it.
                    Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
                    Transmitter.Send_Network_Command();
                    // Received_or_Timeout returns whether a reply arrived before it gave up
                    // waiting.
                    bool Received = Utillities.Received_or_Timeout(5, 300, false);
                    // Clears the shared received flag so the next wait does not see this reply
                    // again.
                    Parameter.received = false;
                    // BaseExist stays true while either a reply arrived or the port is still open,
                    // so a silent remote alone does not mark the base as missing.
                    PDAT_M1Parameter.BaseExist = Received || Transmitter.ComPortIsOpen();
                    // A reply counts only if it arrived and Test_4thByte accepts its transmit and
                    // announce status; Reply[0] ends up reflecting the last attempt only.
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] = Received && Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);

                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] == true)
                    {
                        // Little-endian: Val[0] is the low byte and Val[1] the high byte. Example:
                        // Val[1]=0x01 and Val[0]=0x2C give 256+44=300.
                        ADC_Value = (Int16)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0]);
                    }
                    else
                    {
                        // A missing or rejected reply is stored as 0, which is the value the retry
                        // loop tests.
                        ADC_Value = 0;
                    }
                }
                while (Getting_times <= 2 && ADC_Value == 0);
                // After three zero results the flag is set; Find_OutLimits turns it into status
                // bit 0x40, and Calculation can substitute the previous value for this 0.
                if (ADC_Value == 0) PDAT_M1Parameter.Remote[Remote_Number].DataStatus.ZeroValue[0] = true;

                // Slot 0 now holds this acquisition's raw reading, or 0 when every attempt failed.
                PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[0] = ADC_Value;

            }
            // Sensor 1 repeats the sensor 0 steps with register 8 and flag index 1.
            if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Active == true)
            {
                Parameter.Sending.Reg = 8;     
                Parameter.Sending.Span = 2;
                for (int j = 2046; j >= 0; j--)
                {
                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[j + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[j];
                    PDAT_M1Parameter.Data[Remote_Number].EachPointData1[j + 1] = PDAT_M1Parameter.Data[Remote_Number].EachPointData1[j];
                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[j + 1] = PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[j];
                }
                int Getting_times = 0;
                do
                {
                    Getting_times = Getting_times + 1;
                    Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
                    Transmitter.Send_Network_Command();
                    bool Received = Utillities.Received_or_Timeout(5, 300, false);
                    Parameter.received = false;
                    PDAT_M1Parameter.BaseExist = Received || Transmitter.ComPortIsOpen();
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[1] = Received && Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);

                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[1] == true)
                    {
                        ADC_Value = (Int16)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0]);
                    }
                    else
                    {
                        ADC_Value = 0;
                    }
                }
                while (Getting_times <= 2 && ADC_Value == 0);

                // Same zero flag as for sensor 0, at index 1.
                if (ADC_Value == 0) PDAT_M1Parameter.Remote[Remote_Number].DataStatus.ZeroValue[1] = true;

                PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[0] = ADC_Value;

            }
            // Sensor 2 repeats the sensor 0 steps with register 0x0A and flag index 2.
            if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Active == true)
            {
                Parameter.Sending.Reg = 0x0A;    
                Parameter.Sending.Span = 2;
                for (int j = 2046; j >= 0; j--)
                {
                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[j + 1] = PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[j];
                    PDAT_M1Parameter.Data[Remote_Number].EachPointData2[j + 1] = PDAT_M1Parameter.Data[Remote_Number].EachPointData2[j];
                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[j + 1] = PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[j];
                }

                int Getting_times = 0;
                do
                {
                    Getting_times = Getting_times + 1;
                    Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
                    Transmitter.Send_Network_Command();
                    bool Received = Utillities.Received_or_Timeout(5, 300, false);
                    Parameter.received = false;
                    PDAT_M1Parameter.BaseExist = Received || Transmitter.ComPortIsOpen();
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[2] = Received && Utillities.Test_4thByte(Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);

                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[2] == true)
                    {
                        ADC_Value = (Int16)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0]);
                    }
                    else
                    {
                        ADC_Value = 0;
                    }
                }
                while (Getting_times <= 2 && ADC_Value == 0);

                // Same zero flag as for sensor 0, at index 2.
                if (ADC_Value == 0)
                {
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.ZeroValue[2] = true;
                }
                PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[0] = ADC_Value;
            }
            // Leaves the shared flag cleared even when no sensor was active and no request was
            // sent.
            Parameter.received = false;
        }
        #endregion
        #region Measurement

        /// <summary>
        /// One scheduling pass over all remotes, followed by a periodic working-condition check. It
        /// is meant to be called repeatedly; each call measures only the remotes that are due.
        /// </summary>
        private void Measurement()
        {
            bool[] IsTimeUp = new bool[2048];
            // The result is indexed by remote number and replaces the array allocated on the line
            // above.
            IsTimeUp = Set_TimeupLocation();
            for (int Remote_Number = 0; Remote_Number < PDAT_C1Constant.Max_Remote; Remote_Number++)
            {  
                // A remote is measured only when it is active, enabled for measurement and due in
                // this pass.
                if (PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus == true && 
                    PDAT_M1Parameter.Remote[Remote_Number].Active == true &&
                    PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus == true && 
                    IsTimeUp[Remote_Number] == true)
                {
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus = PDAT_C1Parameter.Init_DataStatus();
                    // The order matters: Acquire_Data fills slot 0 and advances CurrentPosition,
                    // Calculation reads slot 0 and the reply flags, and Save_DatatoFile checks the
                    // advanced position.
                    Acquire_Data(Remote_Number);
                    Calculation(Remote_Number);
                    Save_DatatoFile(Remote_Number);
                    // Marks the remote as updated in this pass; nothing in this method clears the
                    // mark.
                    PDAT_M1Parameter.Measure_Done[Remote_Number] = true;
                }
            }
            // Once the current time reaches the Check_Internal deadline, every remote is queried,
            // whether it is active or not.
            if (DateTime.Now.CompareTo(PDAT_M1Parameter.Check_Internal) >= 0) 
            {
                for (int Remote_Number = 0; Remote_Number < PDAT_C1Constant.Max_Remote; Remote_Number++)
                {
                    Get_RemoteWorkingCondition(Remote_Number);    
                }
                // The deadline advances from the old deadline, not from now. Example: deadline
                // 10:00, interval 5 minutes, now 10:12; the next passes move it to 10:05, 10:10
                // and 10:15, so the check runs on each of them until the deadline lies in the
                // future.
                PDAT_M1Parameter.Check_Internal = PDAT_M1Parameter.Check_Internal.AddMinutes(PDAT_M1Constant.Check_Internal);
            }
        }
        #endregion
        #region Calculation of data

        /// <summary>
        /// Turns the newest raw reading of each active sensor into a scaled value in
        /// CalculatedDataN[0], optionally filtering out high samples and applying a moving average.
        /// It then derives the status byte. It relies on Acquire_Data having just shifted the
        /// histories and filled slot 0.
        /// </summary>
        private void Calculation(int Remote_Number)
        {
            double ADCValue; 
            double ADCTemp; 
            int AverageCount; 
            int LowestADC = 0; 
            int HighADCLimit; 
            // Remotes not enabled for measurement are left untouched, and no status byte is built
            // for them.
            if (PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus == true)
            {
                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Active == true)
                {
                    // High-elimination path: averages recent raw readings that lie close to the
                    // lowest positive one, ignoring zeros and high samples.
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.HighElelimation == true)
                    {
                        // While the history is short the window shrinks. Example: AverageCount 10
                        // with LastDisplayed 3 uses 4 samples (slots 0..3); with LastDisplayed 20
                        // it uses 10.
                        AverageCount = PDAT_M1Parameter.Remote[Remote_Number].Sensor0.AverageCount > PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed ?
                            PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed + 1 : PDAT_M1Parameter.Remote[Remote_Number].Sensor0.AverageCount;

                        // Starts above the searched range; it stays 2048 when no sample in the
                        // window is positive.
                        LowestADC = 2048;
                        for (int i = 0; i < AverageCount; i++)
                        {
                            if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i] < LowestADC &&
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i] > 0) LowestADC = PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i];
                        }
                        // Example: samples [100,0,104,130,101] with ADCPermit 10 give LowestADC
                        // 100 and HighADCLimit 110.
                        HighADCLimit = LowestADC + PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCPermit;
                        int ADCSUM = 0;
                        int ADCCounter = 0;
                        for (int i = 0; i < AverageCount; i++)
                        {
                            // Strict comparison: a sample equal to HighADCLimit is excluded. In
                            // the example 100, 104 and 101 are kept, and 0 and 130 are dropped.
                            if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i] < HighADCLimit && PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i] > 0)
                            {
                                ADCSUM = ADCSUM + PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i];
                                ADCCounter++;
                            }
                        }
                        if (ADCCounter != 0)
                        {
                            // Example: (100+104+101)/3 = 101.67.
                            ADCValue = (double)ADCSUM / ADCCounter;

                            // The cap uses the average stored by the previous call, so it must be
                            // computed before the next line overwrites it. Example: previous 100
                            // and Percent 5 give a cap of 105. A stored value of 0 gives a cap of
                            // 0.
                            ADCTemp = PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CurrentLowestADC * (1.0 + PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Percent / 100.0);
                            // Stores the uncapped average, truncated to an integer, as the
                            // reference for the next call.
                            PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CurrentLowestADC = (int)ADCValue;
                            // Only rises are limited; an average below the cap passes unchanged.
                            if (ADCValue > ADCTemp) ADCValue = ADCTemp;

                            // Once the history has reached AverageCount, older calculated entries
                            // whose raw sample lay outside the accepted band are rewritten with
                            // the current filtered value.
                            if (PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed == PDAT_M1Parameter.Remote[Remote_Number].Sensor0.AverageCount)
                            {
                                // Same two-stage scaling as applied to ADCValue below, computed
                                // here from the capped average.
                                double EliminateData = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCA + PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCB;
                                EliminateData = EliminateData * PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CoefA + PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CoefB;
                                // Starts at slot 1 because slot 0 is written further down. A zero
                                // sample is below LowestADC whenever LowestADC is positive, so it
                                // is replaced; a sample exactly at HighADCLimit keeps its old
                                // value.
                                for (int i = 1; i < PDAT_M1Parameter.Remote[Remote_Number].Sensor0.AverageCount; i++)
                                {
                                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i] > HighADCLimit ||
                                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[i] < LowestADC) PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[i] = EliminateData;
                                }
                            }
                        }
                        else
                        {
                            // No usable sample: 0 goes through the scaling below and becomes
                            // ADCB*CoefA+CoefB.
                            ADCValue = 0.0;
                        }

                    }
                    else
                    {
                        // Without high elimination only the newest raw reading is used,
                        // unfiltered.
                        ADCValue = PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[0];
                    }
                    // Two-stage linear scaling. Example: raw 500 with ADCA 0.01 and ADCB 0 gives
                    // 5; with CoefA 2 and CoefB 1 it becomes 11.
                    ADCValue = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCA + PDAT_M1Parameter.Remote[Remote_Number].Sensor0.ADCB;
                    ADCValue = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CoefA + PDAT_M1Parameter.Remote[Remote_Number].Sensor0.CoefB;
                    // When the newest raw reading is 0 and sustaining is on, the stored previous
                    // result replaces the scaled value, including any average from the
                    // high-elimination path.
                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[0] == 0 && PDAT_M1Parameter.MeasureSetting.SustainPreviousValue == true)
                        ADCValue = PDAT_M1Parameter.PreviousValue[Remote_Number].EachPointData0;

                    // The per-point value is stored before averaging; later calls average over
                    // these stored points.
                    PDAT_M1Parameter.Data[Remote_Number].EachPointData0[0] = ADCValue;

                    // Moving average of the newest per-point value and up to k earlier ones.
                    if (PDAT_M1Parameter.MeasureSetting.DoAverage == true)
                    {
                        // k is the smaller of AveragePoint and LastDisplayed, so it never reaches
                        // past the filled part of the history.
                        int k = PDAT_M1Parameter.Remote[Remote_Number].Sensor0.AveragePoint > PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed ?
                            PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed : PDAT_M1Parameter.Remote[Remote_Number].Sensor0.AveragePoint;

                        for (int i = 1; i <= k; i++) ADCValue = ADCValue + PDAT_M1Parameter.Data[Remote_Number].EachPointData0[i];
                        // Divides by k+1 because slot 0 is included. Example: k=3 with 10, 12, 11
                        // and 13 gives 11.5; with k=0 the value is unchanged.
                        ADCValue = ADCValue / (k + 1);
                    }
                    // Final value of this acquisition; Find_OutLimits compares it with the
                    // permitted range.
                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[0] = ADCValue;

                    // The previous value is stored only on a non-zero reading, so later zero readings
                    // keep reusing it.
                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData0[0] != 0)
                        PDAT_M1Parameter.PreviousValue[Remote_Number].EachPointData0 = ADCValue;

                }

                // Sensor 1 repeats the sensor 0 steps on its own histories, settings and
                // CurrentLowestADC.
                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Active == true)
                {
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.HighElelimation == true)
                    {
                        // Same window rule as for sensor 0: LastDisplayed+1 samples while the
                        // history is shorter than AverageCount.
                        AverageCount = PDAT_M1Parameter.Remote[Remote_Number].Sensor1.AverageCount > PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed ?
                        PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed + 1 : PDAT_M1Parameter.Remote[Remote_Number].Sensor1.AverageCount;
                        
                        LowestADC = 2048;
                        for (int i = 0; i < AverageCount; i++)
                        {
                            if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i] < LowestADC &&
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i] > 0) LowestADC = PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i];
                        }
                        HighADCLimit = LowestADC + PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCPermit;
                        int ADCSUM = 0;
                        int ADCCounter = 0;
                        for (int i = 0; i < AverageCount; i++)
                        {
                            if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i] < HighADCLimit && PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i] > 0)
                            {
                                ADCSUM = ADCSUM + PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i];
                                ADCCounter++;
                            }
                        }
                        if (ADCCounter != 0)
                        {
                            ADCValue = (double)ADCSUM / ADCCounter;

                            // Cap from sensor 1's previous average, read before it is replaced.
                            ADCTemp = PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CurrentLowestADC * (1.0 + PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Percent / 100.0);
                            PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CurrentLowestADC = (int)ADCValue;

                            if (ADCValue > ADCTemp) ADCValue = ADCTemp;

                            if (PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed == PDAT_M1Parameter.Remote[Remote_Number].Sensor1.AverageCount)
                            {
                                double EliminateData = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCA + PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCB;
                                EliminateData = EliminateData * PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CoefA + PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CoefB;
                                for (int i = 1; i < PDAT_M1Parameter.Remote[Remote_Number].Sensor1.AverageCount; i++)
                                {
                                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i] > HighADCLimit ||
                                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[i] < LowestADC) PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[i] = EliminateData;
                                }
                            }
                        }
                        else
                        {
                            ADCValue = 0.0;
                        }

                    }
                    else
                    {
                        ADCValue = PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[0];
                    }
                    ADCValue = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCA + PDAT_M1Parameter.Remote[Remote_Number].Sensor1.ADCB;
                    ADCValue = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CoefA + PDAT_M1Parameter.Remote[Remote_Number].Sensor1.CoefB;
                    // Sensor 1's previous result is substituted for a zero raw reading, as for
                    // sensor 0.
                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[0] == 0 && PDAT_M1Parameter.MeasureSetting.SustainPreviousValue == true)
                        ADCValue = PDAT_M1Parameter.PreviousValue[Remote_Number].EachPointData1;

                    PDAT_M1Parameter.Data[Remote_Number].EachPointData1[0] = ADCValue;
                    if (PDAT_M1Parameter.MeasureSetting.DoAverage == true)
                    {
                        int k = PDAT_M1Parameter.Remote[Remote_Number].Sensor1.AveragePoint > PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed ?
                            PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed : PDAT_M1Parameter.Remote[Remote_Number].Sensor1.AveragePoint;
                        for (int i = 1; i <= k; i++) ADCValue = ADCValue + PDAT_M1Parameter.Data[Remote_Number].EachPointData1[i];
                        ADCValue = ADCValue / (k + 1);
                    }
                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[0] = ADCValue;

                    // The stored value is the post-average result, so a later zero reading feeds
                    // that averaged value into EachPointData1.
                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData1[0] != 0)
                        PDAT_M1Parameter.PreviousValue[Remote_Number].EachPointData1 = ADCValue;

                }
                // Sensor 2 repeats the same steps on its own histories and settings.
                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Active == true)
                {
                    if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.HighElelimation == true)
                    {
                        // Same window rule as the other sensors, with the comparison written the
                        // other way round.
                        AverageCount = PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed < PDAT_M1Parameter.Remote[Remote_Number].Sensor2.AverageCount ?
                            PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed + 1 : PDAT_M1Parameter.Remote[Remote_Number].Sensor2.AverageCount;

                        LowestADC = 2048;
                        for (int i = 0; i < AverageCount; i++)
                        {
                            // As for sensors 0 and 1, zero samples are skipped here when finding
                            // the lowest value.
                            if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i] < LowestADC &&
                                PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i] > 0) LowestADC = PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i];
                        }
                        HighADCLimit = LowestADC + PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCPermit;
                        int ADCSUM = 0;
                        int ADCCounter = 0;
                        for (int i = 0; i < AverageCount; i++)
                        {
                            if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i] < HighADCLimit && PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i] > 0)
                            {
                                ADCSUM = ADCSUM + PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i];
                                ADCCounter++;
                            }
                        }
                        if (ADCCounter != 0)
                        {
                            ADCValue = (double)ADCSUM / ADCCounter;

                            // Cap from sensor 2's previous average, read before it is replaced.
                            ADCTemp = PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CurrentLowestADC * (1.0 + PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Percent / 100.0);
                            PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CurrentLowestADC = (int)ADCValue;

                            if (ADCValue > ADCTemp) ADCValue = ADCTemp;

                            if (PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed == PDAT_M1Parameter.Remote[Remote_Number].Sensor2.AverageCount)
                            {
                                double EliminateData = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCA + PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCB;
                                EliminateData = EliminateData * PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CoefA + PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CoefB;
                                for (int i = 1; i < PDAT_M1Parameter.Remote[Remote_Number].Sensor2.AverageCount; i++)
                                {
                                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i] > HighADCLimit ||
                                    PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[i] < LowestADC) PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[i] = EliminateData;
                                }
                            }
                        }
                        else
                        {
                            ADCValue = 0.0;

                        }
                    }
                    else
                    {
                        ADCValue = PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[0];
                    }
                    ADCValue = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCA + PDAT_M1Parameter.Remote[Remote_Number].Sensor2.ADCB;
                    ADCValue = ADCValue * PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CoefA + PDAT_M1Parameter.Remote[Remote_Number].Sensor2.CoefB;



                    // Sensor 2's previous result is substituted for a zero raw reading, as for the
                    // other sensors.
                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[0] == 0 && PDAT_M1Parameter.MeasureSetting.SustainPreviousValue == true)
                        ADCValue = PDAT_M1Parameter.PreviousValue[Remote_Number].EachPointData2;

                    PDAT_M1Parameter.Data[Remote_Number].EachPointData2[0] = ADCValue;

                    if (PDAT_M1Parameter.MeasureSetting.DoAverage == true)
                    {
                        int k = PDAT_M1Parameter.Remote[Remote_Number].Sensor2.AveragePoint > PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed ?
                            PDAT_M1Parameter.Remote[Remote_Number].LastDisplayed : PDAT_M1Parameter.Remote[Remote_Number].Sensor2.AveragePoint;
                        for (int i = 1; i <= k; i++) ADCValue = ADCValue + PDAT_M1Parameter.Data[Remote_Number].EachPointData2[i];
                        ADCValue = ADCValue / (k + 1);
                    }
                    PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[0] = ADCValue;

                    if (PDAT_M1Parameter.Data[Remote_Number].MeasuredData2[0] != 0)
                        PDAT_M1Parameter.PreviousValue[Remote_Number].EachPointData2 = ADCValue;

                }
                // Runs after all three sensors, so the status byte covers every active one.
                Find_OutLimits(Remote_Number);
            }
        }

        /// <summary>
        /// Rebuilds MeasuredStatus[0] as a bit set. Bits 0x01/0x02 mark sensor 0 above or below its
        /// limits, 0x04/0x08 do the same for sensor 1, and 0x10/0x20 for sensor 2. Bit 0x40 marks a
        /// zero reading, and bit 0x80 means no valid reply.
        /// </summary>
        private static void Find_OutLimits(int Remote_Number)
        {
            // Builds nothing when the position lies outside 0..2047 or measurement is off, leaving
            // the status slot as Acquire_Data shifted it.
            if (PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition >= 0 && PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition < 2048 &&
                PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus == true)
            {
                bool ZeroMeasure = false;
                bool CommFailure = false;
                // Starts from 0 so that flags from the copy made by the shift do not carry over.
                PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = 0;

                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Active == true)
                {
                    // Strict comparison: a value exactly equal to PermittedMax is not flagged; the
                    // same holds for PermittedMin below.
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[0] = (PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[0] > PDAT_M1Parameter.Remote[Remote_Number].Sensor0.PermittedMax);
                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[0] == true)
                        PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x01);

                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[0] = (PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[0] < PDAT_M1Parameter.Remote[Remote_Number].Sensor0.PermittedMin);
                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[0] == true)
                        PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x02);

                    // Any active sensor with a zero result sets the shared zero flag.
                    ZeroMeasure = ZeroMeasure | PDAT_M1Parameter.Remote[Remote_Number].DataStatus.ZeroValue[0];
                    // This collects the OR of the reply flags, so it ends true when at least one
                    // active sensor gave a valid reply.
                    CommFailure = CommFailure | PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0];
                }



                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Active == true)
                {
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[1] = (PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[0] > PDAT_M1Parameter.Remote[Remote_Number].Sensor1.PermittedMax);
                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[1] == true)
                        PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x04);

                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[1] = (PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[0] < PDAT_M1Parameter.Remote[Remote_Number].Sensor1.PermittedMin);
                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[1] == true)
                        PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x08);

                    ZeroMeasure = ZeroMeasure | PDAT_M1Parameter.Remote[Remote_Number].DataStatus.ZeroValue[1];
                    CommFailure = CommFailure | PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[1];
                }

                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Active == true)
                {
                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[2] = (PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[0] > PDAT_M1Parameter.Remote[Remote_Number].Sensor2.PermittedMax);
                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[2] == true)
                        PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x10);

                    PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[2] = (PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[0] < PDAT_M1Parameter.Remote[Remote_Number].Sensor2.PermittedMin);
                    if (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[2] == true)
                        PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x20);

                    ZeroMeasure = ZeroMeasure | PDAT_M1Parameter.Remote[Remote_Number].DataStatus.ZeroValue[2];
                    CommFailure = CommFailure | PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[2];

                }
                // Example: sensor 0 and sensor 1 above their maxima plus a zero reading give
                // 0x01|0x04|0x40 = 0x45.
                if (ZeroMeasure == true) PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x40);
                // Set when no active sensor gave a valid reply, which includes the case where no
                // sensor is active.
                if (CommFailure == false) PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] = (byte)(PDAT_M1Parameter.Data[Remote_Number].MeasuredStatus[0] | 0x80);

            }
        }
        #endregion
        #region File Safe

        /// <summary>
        /// Writes the acquired history to file once the position counter reaches its last slot.
        /// </summary>
        private void Save_DatatoFile(int Remote_Number)
        {
            try
            {
                if (PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus == true)
                {
                    int CurrentPosition = PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition;

                    // True only at position 2047, which the wrapping counter reaches once per 2048
                    // acquisitions.
                    bool Is_Time_to_Save = (CurrentPosition + 1) == 2048;

                    if (Is_Time_to_Save == true)
                    {
                        // Any exception from the save is caught and discarded, so the cycle
                        // continues and the next attempt comes a full turn later.
                        PDAT_M1FileSystem.Save_Acquired_Data(Remote_Number);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region User_Tag

        /// <summary>
        /// Writes a node's name and mode to the node as one 16-byte register block. It returns
        /// whether any reply arrived, or false when the node is not marked as existing.
        /// </summary>
        private bool Write_UserTagSensor(int NodeNumber)
        {
            bool ReceivedFromNode = false;
            byte[] GetDat_Byte = new byte[16];
            PDAT_C1Parameter.NodeMode_Type Node_Mode = new PDAT_C1Parameter.NodeMode_Type();
            if (PDAT_M1Parameter.Node[NodeNumber].Exist == true)
            {
                // The network address is the node index plus one, split into low and high bytes.
                // Example: node 299 gives 300, so byte 0 is 44 and byte 1 is 1.
                int NwkAddr = NodeNumber + 1;
                Parameter.Sending.NwkAddr[0] = (byte)(NwkAddr % 256);
                Parameter.Sending.NwkAddr[1] = (byte)(NwkAddr / 256);
                // Records the same address array as the current bank-2 address.
                Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
                // Sixteen bytes starting at register 28 of bank 0.
                Parameter.Sending.Bank = 0;
                Parameter.Sending.Reg = 28;
                Parameter.Sending.Span = 16;

                // Each character is cast to its low 8 bits from slot 0 onward. Slots 14 and 15 are
                // then overwritten by the mode bytes, and a name longer than 16 characters throws
                // IndexOutOfRangeException.
                for (int ii = 0; ii < PDAT_M1Parameter.Node[NodeNumber].Name.Length; ii++)
                {
                    GetDat_Byte[ii] = (byte)PDAT_M1Parameter.Node[NodeNumber].Name[ii];
                }

                Node_Mode.HardWare = PDAT_M1Parameter.Node[NodeNumber].NodeHardWare;
                Node_Mode.Method = PDAT_M1Parameter.Node[NodeNumber].Method;
                Node_Mode.Sensor0 = PDAT_M1Parameter.Node[NodeNumber].Sensor0.Kind;
                Node_Mode.Sensor1 = PDAT_M1Parameter.Node[NodeNumber].Sensor1.Kind;
                Node_Mode.Sensor2 = PDAT_M1Parameter.Node[NodeNumber].Sensor2.Kind;

                byte[] Bytes = new byte[2];
                // SetByte_NodeMode packs hardware, method and the three sensor kinds into two
                // bytes, which fill the last two payload slots.
                Bytes = PDAT_C1Parameter.SetByte_NodeMode(Node_Mode);
                GetDat_Byte[14] = Bytes[0];
                GetDat_Byte[15] = Bytes[1];

                Parameter.Send_Buffer_Length = Transmitter.Command_SetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, GetDat_Byte);
                Transmitter.Send_Network_Command();

                // Only arrival counts here; unlike Acquire_Data, the reply status is not checked
                // with Test_4thByte.
                ReceivedFromNode = Utillities.Received_or_Timeout(5, 300, false);
                Parameter.received = false;
            }
            return ReceivedFromNode;
        }

        #endregion
    }
}
