/*
 * Builds and refreshes the analysis view for one selected remote unit that has three sensor
 * channels, numbered 0, 1 and 2, each with its own set of controls. Init_SelectedSensorGraph1 is
 * the entry point. It clears the per-channel magnification flags and copies the selected
 * AnalyticalRemote1 entry into DispRemote1. It then resets the draw ranges, computes statistics,
 * runs the general-info routine and the three per-channel init routines, and finally resets the
 * magnification and print buttons. ReDisp_RemoteData1 rewrites the label texts from DispRemote1
 * and DispData1. For an active channel whose X-min label is still null, it runs that channel's
 * init routine instead. All shared state lives in PDAT_A1Parameter: StartDrawPoint1 and
 * EndDrawPoint1 bound each channel's sample range, and Statistics1 holds the per-channel results
 * that Calculate_Stat1 leaves behind.
 */
namespace VelvoVel
{
  public partial class VelvoVel : System.Windows.Forms.Form
  {
       /// <summary>
       /// Any earlier button in the field is disposed before a new one is made, so calling this
       /// again replaces the button instead of stacking a second one. The click handler is attached
       /// only to the new instance, so each button has exactly one subscription.
       /// </summary>
       private void Creat_buttonGraph12NormalList()
        {
            if(buttonGraph12NormalList != null)
            {
                buttonGraph12NormalList.Dispose();
            }
            buttonGraph12NormalList = new System.Windows.Forms.Button();
            // The button goes into panelGraphSensor12, so the location below is relative to that
            // panel.
            panelGraphSensor12.Controls.Add(buttonGraph12NormalList);
            // Position and size are base values times the window magnification factors, truncated
            // by the int cast. For example, with MagnifXAnalysisWindow at 1.5, X is 250 → 375 and
            // width is 75 → 112, since 112.5 truncates.
            buttonGraph12NormalList.Location = new System.Drawing.Point((int)(250*MagnifXAnalysisWindow), (int)(580*MagnifYAnalysisWindow));
            buttonGraph12NormalList.Size = new System.Drawing.Size((int)(75*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));

            // The base font size 9 is scaled by MagnifFontSize in the same way the geometry is
            // scaled.
            buttonGraph12NormalList.Font = new System.Drawing.Font(BasicFontName,9*MagnifFontSize);
            buttonGraph12NormalList.Text = NamebuttonGraphNormalList;
            buttonGraph12NormalList.Click += buttonGraph12NormalList_Click;
        }
        /// <summary>
        /// The widened range is written into shared state and stays there after the click, so
        /// anything that later reads StartDrawPoint1[2] or EndDrawPoint1[2] sees all samples.
        /// </summary>
        private void buttonGraph12NormalList_Click(object sender, System.EventArgs e)
        {
            // Channel index 2 is the third sensor, the one this button's panel belongs to. Start 0
            // and end Length put every recorded sample in the list, as the end is exclusive: with
            // 100 samples it runs from 0 to 99.
            PDAT_A1Parameter.StartDrawPoint1[2] = 0;
            // This end point is the full length, as Reset_DrawPoint1 stores it.
            PDAT_A1Parameter.EndDrawPoint1[2] = (PDAT_A1Parameter.DispData1.MeasuredTime.Length);
            // The text is built only after both bounds have been written, and it replaces whatever
            // the data box held.
            richTextGraph12DataBox.Text = DispNormalDataString1(2);
        }
        /// <summary>
        /// Builds the marker text for sample i from its status byte MeasuredStatus[i]; i must be a
        /// valid index into that array. Each channel owns two bits: channel 0 uses 0x01 for "↑" and
        /// 0x02 for "↓", channel 1 uses 0x04 and 0x08, and channel 2 uses 0x10 and 0x20. For
        /// example, status 0x06 gives " ↑" with Sensor 1, because 0x02 is channel 0's bit and is
        /// ignored. The same byte gives " ↓" with Sensor 0.
        /// </summary>
        private string String_ErrorStatus1(int i, int Sensor)
        {
            // The result starts with a space, so a sample with no flags set still returns " ", not
            // an empty string.
            string tmp = " ";

            switch(Sensor)
            {
                case 0:
                    if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x01)>0)
                    {tmp += "↑";}
                    if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x02)>0)
                    {tmp += "↓";}
                    break;
                case 1:
                    if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x04)>0)
                    {tmp += "↑";}
                    if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x08)>0)
                    {tmp += "↓";}
                    break;
                case 2:
                    if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x10)>0)
                    {tmp += "↑";}
                    if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x20)>0)
                    {tmp += "↓";}
                    break;
                // Any Sensor value outside 0 to 2 adds no arrow, but still gets the shared marks
                // below.
                default:
                    break;
            }
            // Bits 0x40 and 0x80 are added for every channel, after the arrows. For example,
            // status 0xC1 with Sensor 0 gives " ↑0＠".
            if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x40) >0)
            {tmp += "0";}
            if((PDAT_A1Parameter.DispData1.MeasuredStatus[i] & 0x80) >0)
            {tmp += "＠";}

            return tmp;
        }
        /// <summary>
        /// The panel and title are made whether or not channel 0 is active; the graph, labels, data
        /// box, buttons and statistics controls are made only when Sensor0.Active is true.
        /// </summary>
        private void Init_panelSensorGraph10()
        {
            Creat_panelGraphSensor10();
            Creat_labelGraphSensor10Title();
            if(PDAT_A1Parameter.DispRemote1.Sensor0.Active == true)
            {
                // Calcul_DispRect1 runs after the graph, axis labels, data box and magnification
                // buttons are made and before GraphBoxNodeSensor1(0). Calculate_Stat1(0) runs
                // before the statistics labels are made.
                Creat_GraphSensor10();

                Creat_labelGraph10Xmin();
                Creat_labelGraph10XMax();
                Creat_labelGraph10YMin();
                Creat_labelGraph10YMax();
                Creat_labelGraph10PermittedMax();
                Creat_labelGraph10PermittedMin();

                Creat_richTextGraph10DataBox();
                Creat_buttonGraph10OnePointMag();
                Creat_buttonGraph10TwoPointMag();
                Calcul_DispRect1();
                GraphBoxNodeSensor1(0);
                Creat_panelSensorCondition10();
                Creat_labelSensorKind10();
                Creat_labelSensorInfo10();
                Creat_labelSensorLocation10();
                Creat_panelSensorStatistics10();
                Calculate_Stat1(0);
                Creat_labelSensorTotal10();
                Creat_labelSensorRecordedMax10();
                Creat_labelSensorRecordedMin10();
                Creat_labelSensorAverage10();
                Creat_labelSensorSigma10();
                Creat_buttonGraph10NormalList();
                Creat_buttonGraph10AllData();
                Creat_buttonGraph10AbnormalList();
            }
            else
            {
                // For an inactive channel, only the title text is set, to a message saying the
                // channel is not configured.
                labelGraphSensor10Title.Text = "このチャンネルは未設定です";

            }
        }
        /// <summary>
        /// Same sequence as Init_panelSensorGraph10, for channel 1, gated on Sensor1.Active.
        /// </summary>
        private void Init_panelSensorGraph11()
        {
            Creat_panelGraphSensor11();
            Creat_labelGraphSensor11Title();
            if(PDAT_A1Parameter.DispRemote1.Sensor1.Active == true)
            {
                Creat_GraphSensor11();

                Creat_labelGraph11Xmin();
                Creat_labelGraph11XMax();
                Creat_labelGraph11YMin();
                Creat_labelGraph11YMax();
                Creat_labelGraph11PermittedMax();
                Creat_labelGraph11PermittedMin();

                Creat_richTextGraph11DataBox();
                Creat_buttonGraph11OnePointMag();
                Creat_buttonGraph11TwoPointMag();
                Calcul_DispRect1();
                GraphBoxNodeSensor1(1);
                Creat_panelSensorCondition11();
                Creat_labelSensorKind11();
                Creat_labelSensorInfo11();
                Creat_labelSensorLocation11();
                Creat_panelSensorStatistics11();
                Calculate_Stat1(1);
                Creat_labelSensorTotal11();
                Creat_labelSensorRecordedMax11();
                Creat_labelSensorRecordedMin11();
                Creat_labelSensorAverage11();
                Creat_labelSensorSigma11();
                Creat_buttonGraph11NormalList();
                Creat_buttonGraph11AllData();
                Creat_buttonGraph11AbnormalList();
            }
            else
            {
                labelGraphSensor11Title.Text = "このチャンネルは未設定です";

            }
        }
        /// <summary>
        /// Same sequence as Init_panelSensorGraph10, for channel 2, gated on Sensor2.Active.
        /// </summary>
        private void Init_panelSensorGraph12()
        {
            Creat_panelGraphSensor12();
            Creat_labelGraphSensor12Title();
            if(PDAT_A1Parameter.DispRemote1.Sensor2.Active == true)
            {
                Creat_GraphSensor12();

                Creat_labelGraph12Xmin();
                Creat_labelGraph12XMax();
                Creat_labelGraph12YMin();
                Creat_labelGraph12YMax();
                Creat_labelGraph12PermittedMax();
                Creat_labelGraph12PermittedMin();

                Creat_richTextGraph12DataBox();
                Creat_buttonGraph12OnePointMag();
                Creat_buttonGraph12TwoPointMag();
                Calcul_DispRect1();
                GraphBoxNodeSensor1(2);
                Creat_panelSensorCondition12();
                Creat_labelSensorKind12();
                Creat_labelSensorInfo12();
                Creat_labelSensorLocation12();
                Creat_panelSensorStatistics12();
                Calculate_Stat1(2);
                Creat_labelSensorTotal12();
                Creat_labelSensorRecordedMax12();
                Creat_labelSensorRecordedMin12();
                Creat_labelSensorAverage12();
                Creat_labelSensorSigma12();
                Creat_buttonGraph12NormalList();
                Creat_buttonGraph12AllData();
                Creat_buttonGraph12AbnormalList();
            }
            else
            {
                // Inactive channel 2 gets only the not-configured title; its other controls are
                // not made here.
                labelGraphSensor12Title.Text = "このチャンネルは未設定です";

            }
        }
        /// <summary>
        /// Unlike the sensor panels, the general-info controls are made regardless of which
        /// channels are active. The panel routine is called first, then the title and info labels
        /// in order, then the report print button.
        /// </summary>
        private void Init_panelRemoteGeneralInfo1()
        {
            Creat_panelRemoteGeneral1Info();
            Creat_labelRemoteGeneral1Title();
            Creat_labelRemoteGeneral1NetworkAddress();
            Creat_labelRemoteGeneral1MacAddress();
            Creat_labelRemoteGeneral1RemoteName();
            Creat_labelRemoteGeneral1RemoteSite();
            Creat_labelRemoteGeneral1LotNumber();
            Creat_labelRemoteGeneral1Method();
            Creat_labelRemoteGeneral1ProductName();
            Creat_labelRemoteGeneral1DataStatus();
            Creat_labelRemoteGeneral1Sampling();
            Creat_labelRemoteGeneral1GPIO();
            Creat_labelRemoteGeneral1InternalTemp();
            Creat_labelRemoteGeneral1Last_LQI();
            Creat_labelRemoteGeneral1Voltage();
            Creat_labelRemoteGeneral1ADCBatt();
            Creat_labelRemoteGeneral1AssignedSensor();
            Creat_buttonRemoteGeneral1ReportPrint();

            //追加
            Creat_buttonRemoteGeneral1Graph0Print();
            Creat_buttonRemoteGeneral1Graph1Print();
            Creat_buttonRemoteGeneral1Graph2Print();
        }


        /// <summary>
        /// Sets both magnification buttons of each active channel to buttonGraphOffColor. The null
        /// checks skip buttons that have not been made yet.
        /// </summary>
        private void Reset_MagnifButtons1()
        {
            if(PDAT_A1Parameter.DispRemote1.Sensor0.Active == true)
            {
                if(buttonGraph10OnePointMag != null)
                {
                    buttonGraph10OnePointMag.BackColor = System.Drawing.Color.FromName(buttonGraphOffColor);
                }

                if(buttonGraph10TwoPointMag != null)
                {
                    buttonGraph10TwoPointMag.BackColor = System.Drawing.Color.FromName(buttonGraphOffColor);
                }
            }

            if(PDAT_A1Parameter.DispRemote1.Sensor1.Active == true)
            {
                if(buttonGraph11OnePointMag != null)
                {
                    buttonGraph11OnePointMag.BackColor = System.Drawing.Color.FromName(buttonGraphOffColor);
                }

                if(buttonGraph11TwoPointMag != null)
                {
                    buttonGraph11TwoPointMag.BackColor = System.Drawing.Color.FromName(buttonGraphOffColor);
                }
            }

            if(PDAT_A1Parameter.DispRemote1.Sensor2.Active == true)
            {
                if(buttonGraph12OnePointMag != null)
                {
                    buttonGraph12OnePointMag.BackColor = System.Drawing.Color.FromName(buttonGraphOffColor);
                }

                if(buttonGraph12TwoPointMag != null)
                {
                    buttonGraph12TwoPointMag.BackColor = System.Drawing.Color.FromName(buttonGraphOffColor);
                }
            }

            // Assign_MagnifParams1 runs for the selected remote even when no channel is active,
            // after all button colors have been reset.
            Assign_MagnifParams1(PDAT_A1Parameter.SelectedDispRemote1);
        }


        /// <summary>
        /// Each active channel's range runs from 0 to the full MeasuredTime length. An inactive
        /// channel gets an end of 1, so its range covers only index 0. For example, with 240
        /// samples and only Sensor1 inactive, EndDrawPoint1 becomes {240, 1, 240}. All three
        /// channels take their length from the single MeasuredTime array.
        /// </summary>
        private void Reset_DrawPoint1()
        {
            PDAT_A1Parameter.StartDrawPoint1[0] = 0;
            PDAT_A1Parameter.EndDrawPoint1[0] = (PDAT_A1Parameter.DispRemote1.Sensor0.Active == true) ? PDAT_A1Parameter.DispData1.MeasuredTime.Length : 1;

            PDAT_A1Parameter.StartDrawPoint1[1] = 0;
            PDAT_A1Parameter.EndDrawPoint1[1] = (PDAT_A1Parameter.DispRemote1.Sensor1.Active == true) ? PDAT_A1Parameter.DispData1.MeasuredTime.Length : 1;

            PDAT_A1Parameter.StartDrawPoint1[2] = 0;
            PDAT_A1Parameter.EndDrawPoint1[2] = (PDAT_A1Parameter.DispRemote1.Sensor2.Active == true) ? PDAT_A1Parameter.DispData1.MeasuredTime.Length : 1;


        }

        //追加
        private void Reset_PrintButtons1()
        {
            // Each graph print button's Enabled flag mirrors its channel's Active flag. There is
            // no null check, so the buttons must already exist, which Init_panelRemoteGeneralInfo1
            // ensures in Init_SelectedSensorGraph1.
            buttonRemoteGeneral1Graph0Print.Enabled = PDAT_A1Parameter.DispRemote1.Sensor0.Active;
            buttonRemoteGeneral1Graph1Print.Enabled = PDAT_A1Parameter.DispRemote1.Sensor1.Active;
            buttonRemoteGeneral1Graph2Print.Enabled = PDAT_A1Parameter.DispRemote1.Sensor2.Active;
        }

        /// <summary>
        /// Each of the three flag arrays is a new array of three, one slot per channel. It replaces
        /// the previous array, so no magnification state carries over from the earlier remote.
        /// </summary>
        private void Init_SelectedSensorGraph1()
        {
            bool [] OnePointMagBuffer = {false, false, false};
            PDAT_A1Parameter.OnePointMagMode1 = OnePointMagBuffer;
            bool [] TwoPointMagBuffer = {false, false, false};
            PDAT_A1Parameter.TwoPointMagMode1 = TwoPointMagBuffer;
            bool [] FirstPointSetBuffer = {false, false, false};
            PDAT_A1Parameter.FirstPointSet1 = FirstPointSetBuffer;

            // panelbuttonSearchDateGo is shown while the view is built and hidden again at the end
            // of this method.
            panelbuttonSearchDateGo.Visible = true;
            // DispRemote1 must be set before Reset_DrawPoint1, which reads its Active flags. The
            // value is the AnalyticalRemote1 entry at SelectedDispRemote1.
            PDAT_A1Parameter.DispRemote1 = PDAT_A1Parameter.AnalyticalRemote1[PDAT_A1Parameter.SelectedDispRemote1];

            Reset_DrawPoint1();
            Calcul_DispRect1();
            // Statistics are computed for all three channels, including inactive ones. The
            // per-channel init routines below compute them again for active channels.
            for(int i=0; i<3; i++)
            {
                Calculate_Stat1(i);
            }

            Init_panelRemoteGeneralInfo1();
            Init_panelSensorGraph10();
            Init_panelSensorGraph11();
            Init_panelSensorGraph12();
            // Runs after the panel init calls, so the magnification buttons of active channels
            // exist when their colors are reset.
            Reset_MagnifButtons1(); //倍率設定Reset
            // Must follow Init_panelRemoteGeneralInfo1, which creates the three print buttons this
            // method sets without null checks.
            Reset_PrintButtons1();
           
            panelbuttonSearchDateGo.Visible = false;

        }
        /// <summary>
        /// Updates text only and does not recreate controls, except for an active channel whose
        /// widgets are not yet built. The general-info labels are always rewritten; each channel
        /// block runs only when that channel is active.
        /// </summary>
        private void ReDisp_RemoteData1()
        {
            // XBee
            labelRemoteGeneral1NetworkAddress.Text  = string.Format(FormatlabelRemoteGeneralNetworkAddress, PDAT_A1Parameter.DispRemote1.NetworkAddress[1], PDAT_A1Parameter.DispRemote1.NetworkAddress[0]);
            // MacAddress, Method and the sensor kinds go through PDAT_C1Constant name lookups
            // before formatting. The network address passes byte 1 as the first format argument
            // and byte 0 as the second.
            labelRemoteGeneral1MacAddress.Text      = string.Format(FormatlabelRemoteGeneralMacAddress, PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_A1Parameter.DispRemote1.MacAddress));
            // 子機
            labelRemoteGeneral1RemoteName.Text      = string.Format(FormatlabelRemoteGeneralRemoteName, PDAT_A1Parameter.DispRemote1.RemoteName);
            labelRemoteGeneral1RemoteSite.Text      = string.Format(FormatlabelRemoteGeneralRemoteSite, PDAT_A1Parameter.DispRemote1.RemoteSite);
            labelRemoteGeneral1LotNumber.Text       = string.Format(FormatlabelRemoteGeneralLotNumber, PDAT_A1Parameter.DispRemote1.LotNumber);
            labelRemoteGeneral1Method.Text          = string.Format(FormatlabelRemoteGeneralMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_A1Parameter.DispRemote1.Method));
            labelRemoteGeneral1ProductName.Text     = string.Format(FormatlabelRemoteGeneralProductName, PDAT_A1Parameter.DispRemote1.ProductName);
            labelRemoteGeneral1GPIO.Text            = string.Format(FormatlabelRemoteGeneralGPIO, PDAT_A1Parameter.DispRemote1.GPIO);
            labelRemoteGeneral1InternalTemp.Text    = string.Format(FormatlabelRemoteGeneralInternalTemp, PDAT_A1Parameter.DispRemote1.InternalTemp);
            labelRemoteGeneral1Last_LQI.Text        = string.Format(FormatlabelRemoteGeneralLast_LQI ,PDAT_A1Parameter.DispRemote1.Last_LQI);
            labelRemoteGeneral1Voltage.Text         = string.Format(FormatlabelRemoteGeneralVoltage, PDAT_A1Parameter.DispRemote1.Voltage);
            // The two ADCBatt bytes combine as [1]*256 + [0]. For example, [1]=3 and [0]=32 give
            // 800.
            labelRemoteGeneral1ADCBatt.Text         = string.Format(FormatlabelRemoteGeneralADCBatt, (PDAT_A1Parameter.DispRemote1.ADCBatt[1]*256 + PDAT_A1Parameter.DispRemote1.ADCBatt[0]));
            labelRemoteGeneral1AssignedSensor.Text  = string.Format(FormatlabelRemoteGeneralAssignedSensor, 
                                                                    PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.AssignedSensor.Sensor0),
                                                                    PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.AssignedSensor.Sensor1),
                                                                    PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.AssignedSensor.Sensor2));

            // ch0 のグラフ
            if(PDAT_A1Parameter.DispRemote1.Sensor0.Active == true)
            {
                // A null labelGraph10Xmin means channel 0's widgets are not built. That case takes
                // the else branch, which builds them through Init_panelSensorGraph10 but does not
                // set the texts below.
                if(labelGraph10Xmin != null)
                {
                    // The axis-end labels come from the first and last MeasuredTime entries, so
                    // the array must have at least one element; with one sample, both labels show
                    // the same time. The label shows month, day, hour and minute only, with no
                    // year or seconds.
                    System.DateTime csDT0      = PDAT_A1Parameter.DispData1.MeasuredTime[0];
                    labelGraph10Xmin.Text       = string.Format("{0}月{1}日{2}時{3}分", csDT0.Month, csDT0.Day, csDT0.Hour, csDT0.Minute);
                    System.DateTime csDTMax     = PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1];
                    labelGraph10XMax.Text       = string.Format("{0}月{1}日{2}時{3}分", csDTMax.Month, csDTMax.Day, csDTMax.Hour, csDTMax.Minute);
                    // The kind-specific format supplies the value placeholder, and "{1}" appended
                    // directly after it places the unit with no space. Channel 0's axis labels
                    // show DisplayMin and DisplayMax.
                    labelGraph10YMin.Text       = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) 
                                                    +"{1}", PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    labelGraph10YMax.Text       = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind)
                                                    +"{1}", PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));

                    string FormatTmp;
                    // The permitted-limit labels add the NamelabelGraphPermittedMax or Min prefix
                    // and put a space before the unit, unlike the axis labels above.
                    FormatTmp = NamelabelGraphPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + " {1}";
                    labelGraph10PermittedMax.Text = string.Format(FormatTmp, PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    FormatTmp = NamelabelGraphPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind) + " {1}";
                    labelGraph10PermittedMin.Text = string.Format(FormatTmp, PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    

                    labelSensorKind10.Text      = string.Format(FormatlabelSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor0.Kind));
                    labelSensorInfo10.Text      = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote1.Sensor0.SensorInfo);
                    // The location label uses a fixed format string here, unlike kind and info,
                    // which use the shared Formatlabel strings.
                    labelSensorLocation10.Text  = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor0.SensorLocation);

                    // The data box is refilled for channel 0 using the current draw range.
                    richTextGraph10DataBox.Text =DispDataString1(0);

                    // Statistics are recomputed immediately before the five labels read
                    // Statistics1[0], so the labels show current results.
                    Calculate_Stat1(0);
                    
                       
                    labelSensorTotal10.Text      = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics1[0].Number);
                    labelSensorRecordedMax10.Text= string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics1[0].Maximum);
                    labelSensorRecordedMin10.Text= string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics1[0].Minimum);
                    labelSensorAverage10.Text    = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics1[0].Average);
                    labelSensorSigma10.Text      = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics1[0].Sigma);
                }
                else
                {
                    Init_panelSensorGraph10();
                }
            }


            // ch1 のグラフ
            if(PDAT_A1Parameter.DispRemote1.Sensor1.Active == true)
            {
                // Same null-check fallback as channel 0, using labelGraph11Xmin and
                // Init_panelSensorGraph11.
                if(labelGraph11Xmin != null)
                {
                    System.DateTime csDT1      = PDAT_A1Parameter.DispData1.MeasuredTime[0];
                    labelGraph11Xmin.Text       = string.Format("{0}月{1}日{2}時{3}分", csDT1.Month, csDT1.Day, csDT1.Hour, csDT1.Minute);
                    System.DateTime csDTMax     = PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1];
                    labelGraph11XMax.Text       = string.Format("{0}月{1}日{2}時{3}分", csDTMax.Month, csDTMax.Day, csDTMax.Hour, csDTMax.Minute);
                    // Channel 1's axis labels show AbsoluteMin and AbsoluteMax.
                    labelGraph11YMin.Text       = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) 
                                                    + "{1}", PDAT_A1Parameter.DispRemote1.Sensor1.AbsoluteMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
                    labelGraph11YMax.Text       = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) 
                                                    + "{1}", PDAT_A1Parameter.DispRemote1.Sensor1.AbsoluteMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));

                    string FormatTmp;
                    FormatTmp = NamelabelGraphPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " {1}";
                    labelGraph11PermittedMax.Text = string.Format(FormatTmp, PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
                    FormatTmp = NamelabelGraphPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " {1}";
                    labelGraph11PermittedMin.Text = string.Format(FormatTmp, PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));

                    labelSensorKind11.Text      = string.Format(FormatlabelSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
                    labelSensorInfo11.Text      = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote1.Sensor1.SensorInfo);
                    labelSensorLocation11.Text  = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor1.SensorLocation);

                    richTextGraph11DataBox.Text =DispDataString1(1);

                    // Statistics1[1] is refreshed here before the five statistics labels read it.
                    Calculate_Stat1(1);                       
                    labelSensorTotal11.Text      = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics1[1].Number);
                    labelSensorRecordedMax11.Text= string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics1[1].Maximum);
                    labelSensorRecordedMin11.Text= string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics1[1].Minimum);
                    labelSensorAverage11.Text    = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics1[1].Average);
                    labelSensorSigma11.Text      = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics1[1].Sigma);
                }
                else
                {
                    Init_panelSensorGraph11();
                }
            }

            // ch2 のグラフ
            if(PDAT_A1Parameter.DispRemote1.Sensor2.Active == true)
            {
                // Same null-check fallback as channel 0, using labelGraph12Xmin and
                // Init_panelSensorGraph12.
                if(labelGraph12Xmin != null)
                {
                    System.DateTime csDT2      = PDAT_A1Parameter.DispData1.MeasuredTime[0];
                    labelGraph12Xmin.Text       = string.Format("{0}月{1}日{2}時{3}分", csDT2.Month, csDT2.Day, csDT2.Hour, csDT2.Minute);
                    System.DateTime csDTMax     = PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1];
                    labelGraph12XMax.Text       = string.Format("{0}月{1}日{2}時{3}分", csDTMax.Month, csDTMax.Day, csDTMax.Hour, csDTMax.Minute);
                    // Channel 2's axis labels show AbsoluteMin and AbsoluteMax, matching channel
                    // 1.
                    labelGraph12YMin.Text       = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) 
                                                    + "{1}", PDAT_A1Parameter.DispRemote1.Sensor2.AbsoluteMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    labelGraph12YMax.Text       = string.Format( PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind)
                                                    + "{1}", PDAT_A1Parameter.DispRemote1.Sensor2.AbsoluteMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    
                    string FormatTmp;
                    FormatTmp = NamelabelGraphPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + " {1}";
                    labelGraph12PermittedMax.Text = string.Format(FormatTmp, PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMax, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    FormatTmp = NamelabelGraphPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind) + " {1}";
                    labelGraph12PermittedMin.Text = string.Format(FormatTmp, PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMin, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));

                    labelSensorKind12.Text      = string.Format(FormatlabelSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote1.Sensor2.Kind));
                    labelSensorInfo12.Text      = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote1.Sensor2.SensorInfo);
                    labelSensorLocation12.Text  = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor2.SensorLocation);            

                    richTextGraph12DataBox.Text =DispDataString1(2);

                    // Statistics1[2] is refreshed here before the five statistics labels read it.
                    Calculate_Stat1(2);
                    labelSensorTotal12.Text      = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics1[2].Number);
                    labelSensorRecordedMax12.Text= string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics1[2].Maximum);
                    labelSensorRecordedMin12.Text= string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics1[2].Minimum);
                    labelSensorAverage12.Text    = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics1[2].Average);
                    labelSensorSigma12.Text      = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics1[2].Sigma);
                }
                else
                {
                    Init_panelSensorGraph12();
                }
            }
        }


        /// <summary>
        /// Each control is disposed only if its field is non-null, so this can run before the
        /// controls have ever been made. The fields are not cleared, so they still refer to the
        /// disposed controls after this returns. The panel is disposed after its labels and before
        /// the print buttons.
        /// </summary>
        private void Dispose_panelRemoteGeneral1Info()
        {
            if(labelRemoteGeneral1Title != null)
            {
                labelRemoteGeneral1Title.Dispose();
            }
            if(labelRemoteGeneral1NetworkAddress != null)
            {
                labelRemoteGeneral1NetworkAddress.Dispose();
            }
            if(labelRemoteGeneral1MacAddress != null)
            {
                labelRemoteGeneral1MacAddress.Dispose();
            }
            if(labelRemoteGeneral1RemoteName != null)
            {
                labelRemoteGeneral1RemoteName.Dispose();
            }
            if(labelRemoteGeneral1RemoteSite != null)
            {
                labelRemoteGeneral1RemoteSite.Dispose();
            }
            if(labelRemoteGeneral1LotNumber != null)
            {
                labelRemoteGeneral1LotNumber.Dispose();
            }
            if(labelRemoteGeneral1Method != null)
            {
                labelRemoteGeneral1Method.Dispose();
            }
            if(labelRemoteGeneral1ProductName != null)
            {
                labelRemoteGeneral1ProductName.Dispose();
            }
            if(labelRemoteGeneral1DataStatus != null)
            {
                labelRemoteGeneral1DataStatus.Dispose();
            }
            if(labelRemoteGeneral1Sampling != null)
            {
                labelRemoteGeneral1Sampling.Dispose();
            }
            if(labelRemoteGeneral1GPIO != null)
            {
                labelRemoteGeneral1GPIO.Dispose();
            }
            if(labelRemoteGeneral1InternalTemp != null)
            {
                labelRemoteGeneral1InternalTemp.Dispose();
            }
            if(labelRemoteGeneral1Last_LQI != null)
            {
                labelRemoteGeneral1Last_LQI.Dispose();
            }
            if(labelRemoteGeneral1Voltage != null)
            {
                labelRemoteGeneral1Voltage.Dispose();
            }
            if(labelRemoteGeneral1ADCBatt != null)
            {
                labelRemoteGeneral1ADCBatt.Dispose();
            }
            if(labelRemoteGeneral1AssignedSensor != null)
            {
                labelRemoteGeneral1AssignedSensor.Dispose();
            }
            if(panelRemoteGeneral1Info != null)
            {
                panelRemoteGeneral1Info.Dispose();
            }
            if(buttonRemoteGeneral1ReportPrint != null)
            {
                buttonRemoteGeneral1ReportPrint.Dispose();
            }

            //追加
            if(buttonRemoteGeneral1Graph0Print != null)
            {
                buttonRemoteGeneral1Graph0Print.Dispose();
            }
            if(buttonRemoteGeneral1Graph1Print != null)
            {
                buttonRemoteGeneral1Graph1Print.Dispose();
            }
            if(buttonRemoteGeneral1Graph2Print != null)
            {
                buttonRemoteGeneral1Graph2Print.Dispose();
            }
        }
  }
}
