/*
 * Runs the measurement form's repeating cycle. A Windows Forms timer pulls received data and runs
 * a measurement pass. For each remote node whose measurement has finished, it checks the alarm
 * state, shows that node's warning and refreshes its result, and it rewrites the date and time
 * labels on every tick. Form load sets up the virtual COM port, starts the timer, fills the port
 * list and loads system files; the Shown handler then builds a new network, runs registration, or
 * closes when the base station is absent. Text builders turn the shared state in PDAT_M1Parameter
 * (remote settings, status flags, measured arrays) into abnormal-state summaries, data listings
 * and statistics. Base-station loss stops the timer, closing saves acquired data before the timer
 * and port are released, and port selection closes and then reopens the port.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Shown by the Shown handler before Init_Registration when an existing network is used;
        /// CaptionRegistrationStart is that message box's caption.
        /// </summary>
        const string MessageRegistrationStart = "無線ネットワークの状態確認を開始します\n" +
           "OKを押してください";
        const string CaptionRegistrationStart = "測定作業の開始";

        /// <summary>
        /// Status-strip text set at the end of Load, once setup has finished.
        /// </summary>
        private const string NametoolStripStatusLabelMessageReady = "準備完了";

        /// <summary>
        /// Shown when NewNetworktoBuild is true, before the new-network panel is initialized and
        /// SearchNewNetwork runs.
        /// </summary>
        private const string MessageAutoNetworkEstablish = "最初に測定ネットワークを自動的に構成します\n" +
           "親機をパソコンに接続し、子機にセンサと電源を接続してください\n" +
           "OKを押すと構成が始まります。\u3000準備は良いですか\u3000？";
        /// <summary>
        /// Shown by the Shown handler when BaseExist is false, after which the form closes.
        /// </summary>
        private const string MessageUSBNotEstablished = "無線親機とパソコン間のUSB通信が正しく行われていない可能性があります。\n" +
           "作業を中止し、無線親機とパソコンの接続を確認してから制御ソフトウエアを再起動してください";
        private const string CaptionUSBNotEstablished = "無線親機USB通信エラーの可能性";
        /// <summary>
        /// Text put on a node's warning button when Got_Reply reports no reply from that node. This
        /// separates loss of communication from an out-of-range value, which uses
        /// NameNodeWarningValue.
        /// </summary>
        private const string NameNodeWarningCom = "通信";

        /// <summary>
        /// Each node from 0 to 7 has a small warning button and a large warning panel.
        /// Show_WarningBox toggles one or the other, depending on AlarmSetting.LargeAlarm.
        /// </summary>
        private Button buttonWarning07;
        private Panel panelLargeWarning07;
        private Button buttonWarning06;
        /// <summary>
        /// Lists candidate COM ports found at load. Choosing an entry reopens the port and hides
        /// this box in favor of toolStripMenuItemComPortName.
        /// </summary>
        private ToolStripComboBox toolStripComboBoxComPortSelect;
        private ToolStripMenuItem toolStripMenuItemComPortName;
        /// <summary>
        /// Date and time labels are rewritten on every timer tick, whether or not measurement is
        /// running.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabelDate;
        private ToolStripStatusLabel toolStripStatusLabelTime;
        private Button buttonWarning03;
        private Panel panelLargeWarning03;
        /// <summary>
        /// Created and started in Load with PDAT_M1Constant.Time_Interval. BaseLost stops it, and
        /// FormClosed stops and disposes it.
        /// </summary>
        private Timer timer;
        private Button buttonWarning02;
        private Panel panelLargeWarning02;
        private Button buttonWarning01;
        private Panel panelLargeWarning01;


        /// <summary>
        /// Updates the alarm display for one remote node numbered 0 to 7; any other number matches
        /// no case and does nothing. Each case repeats the same four steps on that node's own
        /// controls. First it picks communication or value styling from Got_Reply, then it shows or
        /// hides either the large panel or the small button. It forwards the state to the node's
        /// alarm when node alarms are on and no stop has been received, and it beeps when audible
        /// alarms are on and Show is true. Hiding never beeps.
        /// </summary>
        private void Show_WarningBox(int RemoteNumber, bool Show)
        {
            switch (RemoteNumber)
            {
                case 0:
                    // The label shows the cause: no reply from the node marks a communication
                    // warning, and otherwise the warning is taken to come from measured values.
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning00.BackColor = ColorNodeWarningCom;
                        buttonWarning00.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning00.BackColor = ColorNodeWarningValue;
                        buttonWarning00.Text = NameNodeWarningValue;
                    }
                    // Only one of the two display forms is toggled; the other keeps whatever
                    // visibility it already had.
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning00.Visible = Show;
                    }
                    else
                    {
                        buttonWarning00.Visible = Show;
                    }

                    // Once a stop has been received for this node, its state is no longer
                    // forwarded, whether showing or hiding. AlarmStopReceived is indexed by node
                    // number, so it must hold at least eight entries for cases 0 to 7.
                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    // The beep sounds on every call with Show true, so a node that keeps alarming
                    // beeps again each time this method is reached for it.
                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }
                    }
                    break;
                // Same four steps as case 0, applied to node 1's button and panel; cases 2 to 7
                // follow the same pattern with their own controls.
                case 1:
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning01.BackColor = ColorNodeWarningCom;
                        buttonWarning01.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning01.BackColor = ColorNodeWarningValue;
                        buttonWarning01.Text = NameNodeWarningValue;
                    }
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning01.Visible = Show;
                    }
                    else
                    {
                        buttonWarning01.Visible = Show;

                    }

                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }
                    }
                    break;
                case 2:
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning02.BackColor = ColorNodeWarningCom;
                        buttonWarning02.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning02.BackColor = ColorNodeWarningValue;
                        buttonWarning02.Text = NameNodeWarningValue;
                    }
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning02.Visible = Show;
                    }
                    else
                    {
                        buttonWarning02.Visible = Show;
                    }

                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }
                    }
                    break;
                case 3:
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning03.BackColor = ColorNodeWarningCom;
                        buttonWarning03.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning03.BackColor = ColorNodeWarningValue;
                        buttonWarning03.Text = NameNodeWarningValue;
                    }
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning03.Visible = Show;
                    }
                    else
                    {
                        buttonWarning03.Visible = Show;
                    }

                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }
                    }
                    break;
                case 4:
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning04.BackColor = ColorNodeWarningCom;
                        buttonWarning04.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning04.BackColor = ColorNodeWarningValue;
                        buttonWarning04.Text = NameNodeWarningValue;
                    }
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning04.Visible = Show;
                    }
                    else
                    {
                        buttonWarning04.Visible = Show;

                    }

                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }
                    }
                    break;
                case 5:
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning05.BackColor = ColorNodeWarningCom;
                        buttonWarning05.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning05.BackColor = ColorNodeWarningValue;
                        buttonWarning05.Text = NameNodeWarningValue;
                    }
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning05.Visible = Show;

                    }
                    else
                    {
                        buttonWarning05.Visible = Show;
                    }

                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }
                    }
                    break;
                case 6:
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning06.BackColor = ColorNodeWarningCom;
                        buttonWarning06.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning06.BackColor = ColorNodeWarningValue;
                        buttonWarning06.Text = NameNodeWarningValue;
                    }
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning06.Visible = Show;
                    }
                    else
                    {
                        buttonWarning06.Visible = Show;
                    }

                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }
                    }
                    break;
                // Node 7 is the highest node number with warning controls on this form.
                case 7:
                    if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning07.BackColor = ColorNodeWarningCom;
                        buttonWarning07.Text = NameNodeWarningCom;
                    }
                    else
                    {
                        buttonWarning07.BackColor = ColorNodeWarningValue;
                        buttonWarning07.Text = NameNodeWarningValue;
                    }
                    if (PDAT_M1Parameter.AlarmSetting.LargeAlarm == true)
                    {
                        panelLargeWarning07.Visible = Show;
                    }
                    else
                    {
                        buttonWarning07.Visible = Show;
                    }

                    if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm == true) && (PDAT_M1Parameter.AlarmStopReceived[RemoteNumber] == false))
                    {
                        Send_AlarmToNodeAlarm(RemoteNumber, Show);
                    }

                    if (PDAT_M1Parameter.AlarmSetting.DoAlarm == true)
                    {
                        if (Show == true)
                        {
                            Console.Beep();
                        }

                    }
                    break;

            }


        }

        /// <summary>
        /// Builds the short abnormal-state text for a node: a fixed heading followed by one line
        /// per flagged condition. The checks run in a fixed order: upper limit for sensors 1 to 3,
        /// then lower limit, then zero value, then a missing reply. Sensor index 0 is shown as
        /// sensor 1, and a flag counts only when that sensor is Active. Example: OffUpperLimit[1]
        /// set with Sensor1 active, plus no reply, gives the heading, "センサ ２ 許容上限超過" and
        /// "測定子機通信異常". With no flags, only the heading is returned.
        /// </summary>
        private String Set_SmallAbnormalString(int RemoteNumber)
        {
            String String_Object;

            String_Object = "異常発生個所\n";


            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[0] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active == true))
            {
                String_Object += "センサ １ 許容上限超過\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[1] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active == true))
            {
                String_Object += "センサ ２ 許容上限超過\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[2] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active == true))
            {
                String_Object += "センサ ３ 許容上限超過\n";
            };
            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[0] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active == true))
            {
                String_Object += "センサ １ 許容下限超過\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[1] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active == true))
            {
                String_Object += "センサ ２ 許容下限超過\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[2] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active == true))
            {
                String_Object += "センサ ３ 許容下限超過\n";
            };
            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[0] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active == true))
            {
                String_Object += "センサ １ ゼロ測定値\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[1] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active == true))
            {
                String_Object += "センサ ２ ゼロ測定値\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[2] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active == true))
            {
                String_Object += "センサ ３ ゼロ測定値\n";
            };

            // The communication line does not depend on the sensor flags and always comes last
            // when present.
            if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
            {
                String_Object += "測定子機通信異常\n";
            }

            return (String_Object);

        }

        /// <summary>
        /// Uses the same checks and order as Set_SmallAbnormalString. The heading instead carries a
        /// warning title and the node's RemoteSite, followed by a blank line, for the large
        /// display.
        /// </summary>
        private String Set_LargeAbnormalString(int RemoteNumber)
        {
            String String_Object;

            // The leading spaces indent the title and site lines, and RemoteSite fills placeholder
            // {0}.
            String_Object ="                警告表示\n"
                            + String.Format("     対象測定場所  {0}\n\n",PDAT_M1Parameter.Remote[RemoteNumber].RemoteSite);

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[0] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active == true))
            {
                String_Object += "センサ １ 許容上限超過\n";
            }

            if((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[1]== true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active == true))
            {
                String_Object += "センサ ２ 許容上限超過\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[2] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active == true))
            {
                String_Object += "センサ ３ 許容上限超過\n";
            };
            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[0] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active == true))
            {
                String_Object += "センサ １ 許容下限超過\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[1] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active == true))
            {
                String_Object += "センサ ２ 許容下限超過\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[2] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active == true))
            {
                String_Object += "センサ ３ 許容下限超過\n";
            };
            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[0] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active == true))
            {
                String_Object += "センサ １ ゼロ測定値\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[1] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active == true))
            {
                String_Object += "センサ ２ ゼロ測定値\n";
            }

            if ((PDAT_M1Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[2] == true) && (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active == true))
            {
                String_Object += "センサ ３ ゼロ測定値\n";
            };


            if (PDAT_M1Parameter.Got_Reply(RemoteNumber) == false)
            {
                String_Object += "測定子機通信異常\n";
            }
            return (String_Object);
        }


        /// <summary>
        /// Lists a node's measured samples, one line per sample. Each line holds the measurement
        /// time as two-digit hour, minute and second, then the value and unit of each active
        /// sensor. The count comes from CurrentPosition, capped at 100. Example: CurrentPosition
        /// 250 lists samples 0 to 99, and CurrentPosition 0 returns an empty string.
        /// </summary>
        private String String_Data(int Remote_Number)
        {
            String Sentence = "";
            int Display_Count;

            Display_Count = PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition;
            // The cap keeps the index within the first 100 entries of MeasuredTime and the
            // CalculatedData arrays.
            if (PDAT_M1Parameter.Remote[Remote_Number].CurrentPosition >= 100)
            {
                Display_Count = 100;
            }

            for (int z = 0; z < Display_Count; z++)
            {
                // Example: a sample taken at 9:05:03 gives "09時05分03秒 ", with the trailing space
                // separating it from the values.
                Sentence += String.Format("{0:00}時{1:00}分{2:00}秒 ", PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[z].Hour, PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[z].Minute, PDAT_M1Parameter.Data[Remote_Number].MeasuredTime[z].Second);
                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Active == true)
                {
                    // EnumFormat_SensorKind(Kind, 0) supplies the composite format string: the
                    // calculated value fills {0} and the sensor's Unit fills {1}. Sensors 0 and 1
                    // get two trailing spaces as separators.
                    Sentence += String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Kind, 0) + "  ", PDAT_M1Parameter.Data[Remote_Number].CalculatedData0[z], PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Unit);
                }
                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Active == true)
                {
                    Sentence += String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Kind, 0) + "  ", PDAT_M1Parameter.Data[Remote_Number].CalculatedData1[z], PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Unit);
                }
                if (PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Active == true)
                {
                    // No trailing spaces are added here because the line break comes straight
                    // after.
                    Sentence += String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Kind, 0), PDAT_M1Parameter.Data[Remote_Number].CalculatedData2[z], PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Unit);
                }
                Sentence += "\n";
            }
            return (Sentence);
        }

        /// <summary>
        /// Builds a statistics block for one sensor of one node. It lists sensor kind and extra
        /// info, the permitted maximum and minimum, then the count, mean, maximum, minimum and
        /// standard deviation of that sensor's CalculatedData values. The three cases differ only
        /// in which sensor's settings and data array they read. Samples used are indices 0 to
        /// LastDisplayed − 2.
        /// </summary>
        private String String_Stat(int RemoteNumber, int SensorNumber)
        {
            const String FormatString_Stat_SensorKind = "センサ種  {0}  補足情報  {1}\n";
            const String NameString_Stat_PermittedMax = "許容上限値  ";
            const String NameString_Stat_PermittedMin = "許容下限値  ";

            String Sentence = "";
            String Unit = "未設定";
            double Data;
            double MaxVal, MinVal, HeikinVal, CalcTemp, Dispersion;
            int z, z1, z2, z3, z4, z5;

            // The unit name comes from the sensor kind through EnumName_Unit; the permitted-limit
            // lines instead use the sensor's Unit field. For a SensorNumber other than 0 to 2,
            // Unit keeps its default text.
            switch (SensorNumber)
            {
                case 0:
                    Unit = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind);
                    break;
                case 1:
                    Unit = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind);
                    break;
                case 2:
                    Unit = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind);
                    break;
            }
            // The accumulators start fresh on each call. MaxVal and MinVal are then updated by
            // comparing them against each sample in turn.
            Data = 0;
            MaxVal = 0;
            MinVal = 1000;
            HeikinVal = 0;
            CalcTemp = 0;
            Dispersion = 0;


            switch (SensorNumber)
            {
                case 0:
                    Sentence += String.Format(FormatString_Stat_SensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind), PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.SensorInfo);
                    // The maximum line ends with two spaces so the minimum follows on the same
                    // row, and the minimum line ends the row.
                    Sentence += String.Format(NameString_Stat_PermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind, 0) + "  ", PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Unit);
                    Sentence += String.Format(NameString_Stat_PermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind, 0) + "\n", PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Unit);

                    // The first pass sums the samples for the mean and tracks the extremes; the
                    // second pass sums the squared deviations from that mean.
                    for (z1 = 0; z1 < PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1; z1++)
                    {
                        Data = PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[z1];
                        HeikinVal += Data;
                        if (Data > MaxVal)
                        {
                            MaxVal = Data;
                        }
                        if (Data < MinVal)
                        {
                            MinVal = Data;
                        }

                    }
                    // Example: samples 3, 5 and 7 with LastDisplayed 4 give n 3, a sum of 15 and a
                    // mean of 5.
                    HeikinVal = HeikinVal / (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1);
                    for (z2 = 0; z2 < PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1; z2++)
                    {
                        Data = PDAT_M1Parameter.Data[RemoteNumber].CalculatedData0[z2] - HeikinVal;
                        CalcTemp += Data * Data;
                    }
                    // This value is the square root of the summed squared deviations divided by n
                    // (where n = LastDisplayed - 1). Example: samples 2 and 4 with LastDisplayed 3
                    // give n 2 and mean 3. The squares sum to 2, 2 / 2 is 1, and sqrt(1)
                    // gives 1.
                    Dispersion = CalcTemp / (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1);
                    Dispersion = Math.Sqrt(Dispersion);
                    Unit = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Kind);
                    break;
                case 1:
                    Sentence += String.Format(FormatString_Stat_SensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind), PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.SensorInfo);
                    Sentence += String.Format(NameString_Stat_PermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind, 0) + "  ", PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Unit);
                    Sentence += String.Format(NameString_Stat_PermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind, 0) + "\n", PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Unit);

                    // Same two passes, over CalculatedData1.
                    for (z3 = 0; z3 < PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1; z3++)
                    {
                        Data = PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[z3];
                        HeikinVal += Data;
                        if (Data > MaxVal)
                        {
                            MaxVal = Data;
                        }
                        if (Data < MinVal)
                        {
                            MinVal = Data;
                        }

                    }
                    HeikinVal = HeikinVal / (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1);
                    for (z4 = 0; z4 < PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1; z4++)
                    {
                        Data = PDAT_M1Parameter.Data[RemoteNumber].CalculatedData1[z4] - HeikinVal;
                        CalcTemp += Data * Data;
                    }
                    Dispersion = CalcTemp / (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1);
                    Dispersion = Math.Sqrt(Dispersion);

                    Unit = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Kind);
                    break;


                case 2:
                    Sentence += String.Format(FormatString_Stat_SensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind), PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.SensorInfo);
                    Sentence += String.Format(NameString_Stat_PermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind, 0) + "  ", PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Unit);
                    Sentence += String.Format(NameString_Stat_PermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind, 0) + "\n", PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Unit);

                    // Same two passes, over CalculatedData2; z is the index of the deviation pass.
                    for (z5 = 0; z5 < PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1; z5++)
                    {
                        Data = PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[z5];
                        HeikinVal += Data;
                        if (Data > MaxVal)
                        {
                            MaxVal = Data;
                        }
                        if (Data < MinVal)
                        {
                            MinVal = Data;
                        }

                    }
                    HeikinVal = HeikinVal / (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1);
                    for (z = 0; z < PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1; z++)
                    {
                        Data = PDAT_M1Parameter.Data[RemoteNumber].CalculatedData2[z] - HeikinVal;
                        CalcTemp += Data * Data;
                    }
                    Dispersion = CalcTemp / (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed - 1);
                    Dispersion = Math.Sqrt(Dispersion);
                    Unit = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Kind);
                    break;
            }
            // The summary lines are added only when LastDisplayed is positive; otherwise a note
            // that the count is zero takes their place. The printed count is LastDisplayed itself.
            // The mean has three decimals, the extremes two, and the standard deviation six.
            if (PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed > 0)
            {
                Sentence += String.Format("\n母数：{0} 平均値:{1:0.000}{2}", PDAT_M1Parameter.Remote[RemoteNumber].LastDisplayed, HeikinVal, Unit);
                Sentence += String.Format("\n最大値：{0:0.00}{1} 最小値：{2:0.00}{3}\u3000標準偏差：{4:0.000000}", MaxVal, Unit, MinVal, Unit, Dispersion);
            }
            else
            {
                Sentence += "\n 母数が0です";

            }
            return (Sentence);

        }

        /// <summary>
        /// Handles loss of the link to the base station. It stops the timer, reports the error,
        /// calls Measure, tells the user that data was saved and the program will end, then closes
        /// the form. Closing runs FormClosing, which saves acquired data while Go_Measure is true,
        /// and then FormClosed, which disposes the timer and closes the port.
        /// </summary>
        private void BaseLost()
        {
            const string Name_MsgBaseLostError = "無線親機とパソコンの通信が途切れました。測定継続ができません。測定を中止します";
            const string Name_CaptionBaseLostError = "無線親機USB通信エラー";

            const string Name_MsgBaseLostInfo = "既測定データは保存しました。制御ソフトウエアを終了します。\n"
                                              + "USB通信を回復してから制御ソフトウエアを再起動してください。";

            const string Name_CaptionBaseLostInfo = "制御ソフトウエアの終了";

            // Stopped first because a modal message box keeps the message loop running, so a live
            // timer would keep raising Tick and could reach this method again.
            timer.Stop();

            MessageBox.Show(Name_MsgBaseLostError, Name_CaptionBaseLostError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            PDAT_M1Parameter.BaseExist = true;
            Measure();
            MessageBox.Show(Name_MsgBaseLostInfo, Name_CaptionBaseLostInfo, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            this.Close();
        }
        /// <summary>
        /// Runs on each timer interval. While Go_Measure is true, it pulls received event data,
        /// runs a measurement pass, checks for base-station loss and then handles each node whose
        /// Measure_Done flag is set. The date and time labels are refreshed on every tick
        /// regardless.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            int z;

            if (PDAT_M1Parameter.Go_Measure == true)
            {
                // Event data is taken only when Parameter.received is set, and before Measurement
                // runs for this tick.
                if (Parameter.received)
                {
                    Acquire_EventData();
                }
                Measurement();
                // Base-station loss is acted on only when the measure timeout is enabled; with it
                // disabled, BaseExist being false is ignored here.
                if ((PDAT_M1Parameter.MeasureSetting.MeasureTimeoutEnable == true) && (PDAT_M1Parameter.BaseExist == false))
                {
                    BaseLost();

                }
                for (z = 0; z < PDAT_C1Constant.Max_Remote; z++)
                {
                    // For a finished node, the method works out its alarm status and shows the
                    // warning when it is set. It then refreshes the node's displayed result and
                    // the status comment.
                    if (PDAT_M1Parameter.Measure_Done[z] == true)
                    {
                        PDAT_M1Parameter.AlarmStatus[z] = PDAT_M1Parameter.Test_AlarmStatus(z);
                        if (PDAT_M1Parameter.AlarmStatus[z] == true)
                        {
                            // Show_WarningBox is reached from here only with true, so this loop
                            // never hides a warning when an alarm clears.
                            Show_WarningBox(z, PDAT_M1Parameter.AlarmStatus[z]);
                        }
                        Disp_MeasuredResult(z);

                        toolStripStatusLabelComment.Text = String.Format("通常測定: {0}", String_Look(true));
                    }
                    // Cleared for every node on each tick, so each completion is handled once; a
                    // node that finishes again sets the flag anew.
                    PDAT_M1Parameter.Measure_Done[z] = false;

                }
            }

            // Example: 7:04:09 produces " 07:04:09". The date uses the current culture's short
            // date format.
            DateTime Time = DateTime.Now;
            String s = Time.ToShortDateString();

            toolStripStatusLabelDate.Text = " " + s;
            s = string.Format(" {0:00}:{1:00}:{2:00}", Time.Hour, Time.Minute, Time.Second);
            toolStripStatusLabelTime.Text = s;
        }

        #region "Event_When_Form was created"

        /// <summary>
        /// Prepares the form before it is shown. It displays a welcome page during setup,
        /// configures the virtual COM port, starts the timer, fills the port list and loads system
        /// files. It reads base parameters if connected and sets the title and status text. The
        /// welcome page is disposed at the end.
        /// </summary>
        private void PDAT_Model1_Measure_Load(object sender, EventArgs e)
        {
            String[] PortName = new string[10];
            Form frm = new WelcomePage();

            frm.Show();

            Parameter.Set_VirtualComport(Constant.BaudRate.VirtualComBaudRate, Parity.None, StopBits.One);

            // This Windows Forms timer raises Tick through the UI message loop, so no tick runs
            // before this handler returns.
            timer = new Timer();
            timer.Interval = PDAT_M1Constant.Time_Interval;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
            // FindBaseStationComPort fills PortName through ref, and its return value becomes the
            // displayed port text. All ten array slots are then added to the list.
            toolStripComboBoxComPortSelect.Text = Utillities.FindBaseStationComPort(ref PortName);
            for (int i = 0; i < PortName.Length; i++)
            { 
                toolStripComboBoxComPortSelect.Items.Add(PortName[i]);
            }
            // Set_PortName receives the connection state as it stands before system files are
            // loaded.
            Set_PortName(Parameter.connected);
            PDAT_M1FileSystem.Load_SystemFiles(true);
            // Base parameters are requested only when a port is connected.
            if (Parameter.connected == true)
            {
                BaseCommand.Get_BaseParam();
            }

            this.Text = "製造データ自動転送無線ネットワーク無線ネットワーク";
            toolStripStatusLabelComment.Text = NametoolStripStatusLabelMessageReady;
            // With the start alarm turned off, every node from 0 to Max_Remote − 1 is marked as
            // having completed it.
            if (PDAT_M1Parameter.AlarmSetting.StartAlarm == false)
            {
                for (int z = 0; z < PDAT_C1Constant.Max_Remote; z++)
                {
                    PDAT_M1Parameter.StartAlarmDone[z] = true;
                }
            }

            frm.Dispose();
        }
        /// <summary>
        /// Runs once the form is displayed. With a base station present, it builds a new network
        /// when NewNetworktoBuild is set and runs registration otherwise, each after a message and
        /// a dummy transmission. A successful registration moves straight to Measure when
        /// StreightToMeasure is set. Without a base station, it reports the USB problem and closes.
        /// </summary>
        private void PDAT_Model1_Measure_Shown(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.BaseExist == true)
            {
                if (PDAT_M1Parameter.NewNetworktoBuild == true)
                {
                    MessageBox.Show(MessageAutoNetworkEstablish, "製造データ自動転送無線ネットワーク無線ネットワークシステムにようこそ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Init_panelNewNetworkHeader();
                    // The dummy transmission comes before the network search, just as it comes
                    // before Registration in the other branch.
                    BaseCommand.Dammy_Transmission(1);
                    SearchNewNetwork();
                }
                else
                {
                    MessageBox.Show(MessageRegistrationStart, CaptionRegistrationStart, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Init_Registration();
                    BaseCommand.Dammy_Transmission(1);
                    if (Registration() == true)
                    {
                        if (PDAT_M1Parameter.MeasureSetting.StreightToMeasure == true)
                        {
                            Measure();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(MessageUSBNotEstablished, CaptionUSBNotEstablished, MessageBoxButtons.OK);
                // Closing here raises FormClosing and FormClosed as usual, so the timer started in
                // Load is stopped and disposed.
                Close();
            }

        }
        #endregion

        #region  "Event_When_Form was closed"
        /// <summary>
        /// Writes the remote file. Then, if measurement is running, it clears Go_Measure and saves
        /// acquired data for every node from 0 to Max_Remote − 1.
        /// </summary>
        private void PDAT_Model1_Measure_FormClosing(object sender, FormClosingEventArgs e)
        {
            PDAT_M1FileSystem.Remote_File(false);
            if (PDAT_M1Parameter.Go_Measure == true)
            {
                // Once Go_Measure is cleared, any later timer_Tick skips its measurement branch
                // and only updates the clock labels.
                PDAT_M1Parameter.Go_Measure = false;
                for (int z = 0; z < PDAT_C1Constant.Max_Remote; z++)
                {
                    PDAT_M1FileSystem.Save_Acquired_Data(z);
                }
            }
        }
        /// <summary>
        /// Runs after FormClosing, releasing the timer and then closing the COM port.
        /// </summary>
        private void PDAT_Model1_Measure_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Stop();
            timer.Dispose();
            Transmitter.ComPort_Close();
        }

        #endregion

        #region "Event_When_Form size changed "
        /// <summary>
        /// Rescales the main window after every size change.
        /// </summary>
        private void PDAT_Model1_Measure_SizeChanged(object sender, EventArgs e)
        {
            ReMagnif_MainWindow();
        }
        #endregion

        #region "Event When "Select Port""
        /// <summary>
        /// 仮想ＣＯＭポート値を選択した場合のイベントです
        /// </summary>
        private void toolStripComboBoxComPortSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The port name is read from the selected item's text before the current port is
            // closed.
            Parameter.comPortName = toolStripComboBoxComPortSelect.Items[toolStripComboBoxComPortSelect.SelectedIndex].ToString();
            // The result of closing is overwritten by the open below. A failing close only sets
            // connected to false, and the open is still attempted.
            try
            {
                Parameter.connected = Transmitter.ComPort_Close();
            }
            catch
            {
                Parameter.connected = false;
            }
            // Whether the newly named port opened decides both the connected flag and the port
            // label.
            Parameter.connected = Transmitter.ComPort_Open();
            Set_PortName(Parameter.connected);
            // After a selection the combo box is hidden and disabled and the port-name menu item
            // appears instead. No further choice can be made from the box until it is shown again.
            toolStripComboBoxComPortSelect.Visible = false;
            toolStripComboBoxComPortSelect.Enabled = false;
            toolStripComboBoxComPortSelect.Visible = false;
            toolStripMenuItemComPortName.Visible = true;
        }
        #endregion
    }
}
