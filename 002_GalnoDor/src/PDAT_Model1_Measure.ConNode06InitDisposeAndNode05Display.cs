/*
 * Builds and tears down the per-sensor detail controls for remote node index 6, and runs the main
 * display panel for remote node index 5. Node 6 sensor labels are created only for sensors whose
 * active checkbox is checked. Teardown first runs the node 6 Replace_ steps and Calcul_Rect(6),
 * then disposes the controls. For node 5, a select button cycles the panel through Main, Graph,
 * Data and Param modes, showing or hiding control groups in each. The graph code scales
 * CalculatedData samples into GraphBoxNode05 using Rect[5] and the window magnification. Pending
 * drag-drop flags are consumed when the pointer hovers over the node 5 panel, and all node state
 * lives in PDAT_M1Parameter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Creates the full sensor 0 label set plus the checkbox only when
        /// checkBoxNode06Sensor0Active is checked. When it is unchecked nothing is created, and the
        /// sensor 0 fields keep whatever they already referenced.
        /// </summary>
        private void Init_panelConNode06Sensor0()
        {
            if (checkBoxNode06Sensor0Active.Checked == true)
            {
                Creat_labelConNode06Sensor0Kind();
                Creat_labelConNode06Sensor0Info();
                Creat_labelConNode06Sensor0Location();
                Creat_labelConNode06Sensor0MaxMin();
                Creat_labelConNode06Sensor0MaxValue();
                Creat_labelConNode06Sensor0MinValue();
                Creat_labelConNode06Sensor0DisplayMax();
                Creat_labelConNode06Sensor0DisplayMin();
                Creat_labelConNode06Sensor0PermittedMax();
                Creat_labelConNode06Sensor0PermittedMin();
                Creat_labelConNode06Sensor0Unit();
                Creat_labelConNode06Sensor0Percent();
                Creat_labelConNode06Sensor0ADCA();
                Creat_labelConNode06Sensor0ADCB();
                Creat_labelConNode06Sensor0CoefA();
                Creat_labelConNode06Sensor0CoefB();
                Creat_labelConNode06Sensor0LastCalibrated();
                Creat_labelConNode06Sensor0VoltageMax();
                Creat_labelConNode06Sensor0VoltageMin();
                Creat_labelConNode06Sensor0AveragePoint();
                Creat_labelConNode06Sensor0AverageCount();
                Creat_labelConNode06Sensor0ADCPermit();
                Creat_checkBoxConNode06Sensor0HighElelimation();
            }
        }

        /// <summary>
        /// Same creation pattern as sensor 0, gated by checkBoxNode06Sensor1Active, with one Creat_
        /// call per sensor 1 control.
        /// </summary>
        private void Init_panelConNode06Sensor1()
        {
            if (checkBoxNode06Sensor1Active.Checked == true)
            {
                Creat_labelConNode06Sensor1Kind();
                Creat_labelConNode06Sensor1Info();
                Creat_labelConNode06Sensor1Location();
                Creat_labelConNode06Sensor1MaxMin();
                Creat_labelConNode06Sensor1MaxValue();
                Creat_labelConNode06Sensor1MinValue();
                Creat_labelConNode06Sensor1DisplayMax();
                Creat_labelConNode06Sensor1DisplayMin();
                Creat_labelConNode06Sensor1PermittedMax();
                Creat_labelConNode06Sensor1PermittedMin();
                Creat_labelConNode06Sensor1Unit();
                Creat_labelConNode06Sensor1Percent();
                Creat_labelConNode06Sensor1ADCA();
                Creat_labelConNode06Sensor1ADCB();
                Creat_labelConNode06Sensor1CoefA();
                Creat_labelConNode06Sensor1CoefB();
                Creat_labelConNode06Sensor1LastCalibrated();
                Creat_labelConNode06Sensor1VoltageMax();
                Creat_labelConNode06Sensor1VoltageMin();
                Creat_labelConNode06Sensor1AveragePoint();
                Creat_labelConNode06Sensor1AverageCount();
                Creat_labelConNode06Sensor1ADCPermit();
                Creat_checkBoxConNode06Sensor1HighElelimation();
            }
        }

        /// <summary>
        /// Same gated creation for sensor 2, except that the MaxMin label is created before the
        /// Location label.
        /// </summary>
        private void Init_panelConNode06Sensor2()
        {
            if (checkBoxNode06Sensor2Active.Checked == true)
            {
                Creat_labelConNode06Sensor2Kind();
                Creat_labelConNode06Sensor2Info();
                Creat_labelConNode06Sensor2MaxMin();
                Creat_labelConNode06Sensor2Location();
                Creat_labelConNode06Sensor2MaxValue();
                Creat_labelConNode06Sensor2MinValue();
                Creat_labelConNode06Sensor2DisplayMax();
                Creat_labelConNode06Sensor2DisplayMin();
                Creat_labelConNode06Sensor2PermittedMax();
                Creat_labelConNode06Sensor2PermittedMin();
                Creat_labelConNode06Sensor2Unit();
                Creat_labelConNode06Sensor2Percent();
                Creat_labelConNode06Sensor2ADCA();
                Creat_labelConNode06Sensor2ADCB();
                Creat_labelConNode06Sensor2CoefA();
                Creat_labelConNode06Sensor2CoefB();
                Creat_labelConNode06Sensor2LastCalibrated();
                Creat_labelConNode06Sensor2VoltageMax();
                Creat_labelConNode06Sensor2VoltageMin();
                Creat_labelConNode06Sensor2AveragePoint();
                Creat_labelConNode06Sensor2AverageCount();
                Creat_labelConNode06Sensor2ADCPermit();
                Creat_checkBoxConNode06Sensor2HighElelimation();
            }
        }

        /// <summary>
        /// Disposes each node 6 header control that is non-null, so the method also works when only
        /// some of them were ever created. The fields are not set to null afterwards and still
        /// reference the disposed controls.
        /// </summary>
        private void Dispose_panelConNode06Main()
        {
            if (labelConNode06NetworkAddress != null) { this.labelConNode06NetworkAddress.Dispose(); }
            if (labelConNode06MacAddress != null) { this.labelConNode06MacAddress.Dispose(); }
            if (labelConNode06RemoteName != null) { this.labelConNode06RemoteName.Dispose(); }
            if (labelConNode06RemoteSite != null) { this.labelConNode06RemoteSite.Dispose(); }
            if (labelConNode06LotNumber != null) { this.labelConNode06LotNumber.Dispose(); }
            if (textBoxConNode06LotNumber != null) { this.textBoxConNode06LotNumber.Dispose(); }
            if (textBoxConNode06RemoteSite != null) { this.textBoxConNode06RemoteSite.Dispose(); }
            if (labelConNode06ProductName != null) { this.labelConNode06ProductName.Dispose(); }
            if (labelConNode06Method != null) { this.labelConNode06Method.Dispose(); }
            if (labelConNode06DataStatus != null) { this.labelConNode06DataStatus.Dispose(); }

            if (labelConNode06Sampling != null) { this.labelConNode06Sampling.Dispose(); }

            if (comboBoxBoxConNode06SamplingMinute != null) { this.comboBoxBoxConNode06SamplingMinute.Dispose(); }
            if (comboBoxBoxConNode06SamplingSecond != null) { this.comboBoxBoxConNode06SamplingSecond.Dispose(); }
            if (textBoxConNode06SamplingMinute != null) { this.textBoxConNode06SamplingMinute.Dispose(); }
            if (textBoxConNode06SamplingSecond != null) { this.textBoxConNode06SamplingSecond.Dispose(); }
            if (labelConNode06InternalTemp != null) { this.labelConNode06InternalTemp.Dispose(); }
            if (labelConNode06Voltage != null) { this.labelConNode06Voltage.Dispose(); }
            if (labelConNode06Last_LQI != null) { this.labelConNode06Last_LQI.Dispose(); }
            if (labelConNode06ADCBatt != null) { this.labelConNode06ADCBatt.Dispose(); }
            if (labelConNode06AssignedSensor0 != null) { this.labelConNode06AssignedSensor0.Dispose(); }
            if (labelConNode06AssignedSensor1 != null) { this.labelConNode06AssignedSensor1.Dispose(); }
            if (labelConNode06AssignedSensor2 != null) { this.labelConNode06AssignedSensor2.Dispose(); }
        }

        /// <summary>
        /// Order matters here: the three sensor Replace_ calls, the main-portion Replace_ call and
        /// Calcul_Rect(6) all run while every node 6 control still exists. Only after that is the
        /// outer panel disposed, then its header controls, the sensor 0 controls, and finally the
        /// checkboxes and sensor panels. Disposing a WinForms control also disposes the controls in
        /// its Controls collection.
        /// </summary>
        private void Dispose_panelConNode06()
        {
            Replace_Remote06Sensor0();
            Replace_Remote06Sensor1();
            Replace_Remote06Sensor2();
            Replace_Remote06MainPortion();
            Calcul_Rect(6);

            if (panelConNode06 != null) { this.panelConNode06.Dispose(); }
            Dispose_panelConNode06Main();
            Dispose_panelCondNode06Sensor0();

            if (checkBoxNode06Sensor0Active != null) { this.checkBoxNode06Sensor0Active.Dispose(); }
            if (panelConNode06Sensor0 != null) { this.panelConNode06Sensor0.Dispose(); }
            if (panelConNode06Sensor1 != null) { this.panelConNode06Sensor1.Dispose(); }
            if (checkBoxNode06Sensor1Active != null) { this.checkBoxNode06Sensor1Active.Dispose(); }
            if (panelConNode06Sensor1 != null) { this.panelConNode06Sensor1.Dispose(); }
            if (panelConNode06Sensor2 != null) { this.panelConNode06Sensor2.Dispose(); }
            if (checkBoxNode06Sensor2Active != null) { this.checkBoxNode06Sensor2Active.Dispose(); }
            if (panelConNode06Sensor2 != null) { this.panelConNode06Sensor2.Dispose(); }
        }

        /// <summary>
        /// Advances MainDisplay[5] one step around the cycle Main → Graph → Data → Param → Main and
        /// updates the button's text and color to match. Example: from Data, only the text in the
        /// rich text box changes, because the box is still visible from the Graph → Data step. A
        /// MainDisplay value that matches none of the four cases changes nothing except the final
        /// BringToFront.
        /// </summary>
        private void Select_panelNode05()
        {
            switch (PDAT_M1Parameter.MainDisplay[5])
            {
                case PDAT_M1Constant.MainDisplay_Type.Main:
                    PDAT_M1Parameter.MainDisplay[5] = PDAT_M1Constant.MainDisplay_Type.Graph;
                    this.buttonSelect05.Text = NameNodebuttonSelectGraph;
                    this.buttonSelect05.BackColor = Color.FromName("Yellow");
                    // Hides both control groups before the graph view, then recomputes Rect[5] so
                    // the scale factors are current when samples 0 to CurrentPosition are drawn.
                    this.Show_panelNode05Main(false, false);
                    Show_GraphBoxNode05Sensor();
                    Calcul_Rect(5);
                    this.Show_GraphMainRemote05(0, PDAT_M1Parameter.Remote[5].CurrentPosition);
                    break;
                case PDAT_M1Constant.MainDisplay_Type.Graph:
                    PDAT_M1Parameter.MainDisplay[5] = PDAT_M1Constant.MainDisplay_Type.Data;
                    this.buttonSelect05.Text = NameNodebuttonSelectData;
                    this.buttonSelect05.BackColor = Color.FromName("LightGray");

                    // Leaving graph mode erases the sensor graph boxes and shows only the left
                    // group, so the rich text box can hold the String_Data(5) text in front of the
                    // other controls.
                    Erase_GraphBoxNode05Sensor();
                    this.Show_panelNode05Main(true, false);
                    this.richTextBoxNode05.Text = this.String_Data(5);
                    this.richTextBoxNode05.Visible = true;
                    this.richTextBoxNode05.BringToFront();
                    break;
                case PDAT_M1Constant.MainDisplay_Type.Data:
                    PDAT_M1Parameter.MainDisplay[5] = PDAT_M1Constant.MainDisplay_Type.Param;
                    this.buttonSelect05.Text = NameNodebuttonSelectParam;
                    this.buttonSelect05.BackColor = Color.FromName(ColorDispParam);
                    // The statistics text is computed for the sensor currently chosen in
                    // DispSensor, so it depends on which of the three sensor buttons was clicked
                    // last.
                    this.richTextBoxNode05.Text = this.String_Stat(5, PDAT_M1Parameter.Remote[5].DispSensor);
                    break;
                case PDAT_M1Constant.MainDisplay_Type.Param:
                    PDAT_M1Parameter.MainDisplay[5] = PDAT_M1Constant.MainDisplay_Type.Main;
                    this.buttonSelect05.Text = NameNodebuttonSelectMain;
                    this.buttonSelect05.BackColor = Color.FromName("LightGreen");
                    // Returning to Main hides the text box and turns both control groups back on.
                    this.richTextBoxNode05.Visible = false;
                    this.Show_panelNode05Main(true, true);
                    break;
                default:
                    break;
            }
            // Raised last so that the select button stays clickable above the rich text box in
            // every mode.
            this.buttonSelect05.BringToFront();
        }

        /// <summary>
        /// Left switches the identification labels, test button, sensor buttons and unit labels;
        /// Right switches the limit and axis labels and GraphBoxNode05. The panel back color is
        /// restored from Remote[5].PanelBackColor only when Left is true; otherwise it is left as
        /// it was.
        /// </summary>
        private void Show_panelNode05Main(bool Left, bool Right)
        {
            this.buttonTest05.Visible = Left;
            this.labelMAC05.Visible = Left;
            this.labelNodeSite05.Visible = Left;
            this.labelNodeLotNumber05.Visible = Left;
            this.labelProductName05.Visible = Left;
            this.buttonR05S0.Visible = Left;
            this.buttonR05S1.Visible = Left;
            this.buttonR05S2.Visible = Left;
            this.labelUnitR05S0.Visible = Left;
            this.labelUnitR05S1.Visible = Left;
            this.labelUnitR05S2.Visible = Left;

            this.labelPermitMax05.Visible = Right;
            this.labelPermitMin05.Visible = Right;
            this.labelYDispMax05.Visible = Right;
            this.labelYDispMin05.Visible = Right;
            this.labelXDispMax05.Visible = Right;
            this.labelXDispMin05.Visible = Right;
            this.GraphBoxNode05.Visible = Right;
            this.GraphBoxNode05.Visible = Right;
            if (Left == true)
            {
                this.panelNode05.BackColor = PDAT_M1Parameter.Remote[5].PanelBackColor;
            }
        }

        /// <summary>
        /// Picks the sensor given by DispSensor and sets the two permitted-limit labels and the two
        /// Y-axis labels. Each label text comes from the format pattern that EnumFormat_SensorKind
        /// returns for the sensor's Kind, applied to the limit value and the unit. The permitted
        /// labels add a fixed prefix in front of that pattern. A DispSensor outside 0–2 leaves all
        /// four labels unchanged, and the X-axis labels are never set here.
        /// </summary>
        private void Display_Remote05SensorLavel()
        {
            switch (PDAT_M1Parameter.Remote[5].DispSensor)
            {
                case 0:
                    this.labelPermitMax05.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                    this.labelPermitMin05.Text = String.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                    this.labelYDispMax05.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                    this.labelYDispMin05.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                    break;
                case 1:
                    this.labelPermitMax05.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
                    this.labelPermitMin05.Text = String.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
                    this.labelYDispMax05.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
                    this.labelYDispMin05.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
                    break;
                case 2:
                    this.labelPermitMax05.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
                    this.labelPermitMin05.Text = String.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
                    this.labelYDispMax05.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
                    this.labelYDispMin05.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Refreshes the node 5 header from Remote[5]: MAC, name, site, product, then the
        /// sensor-dependent labels. After that it sets the three sensor buttons, each enabled only
        /// when its sensor's Active flag is set, and copies each sensor's unit into its label.
        /// </summary>
        private void Display_Remote05()
        {
            this.labelMAC05.Text = String.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[5].MacAddress));
            this.labelNodeName05.Text = String.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[5].RemoteName);
            this.labelNodeSite05.Text = String.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[5].RemoteSite);
            this.labelProductName05.Text = String.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[5].ProductName);

            Display_Remote05SensorLavel();

            this.buttonR05S0.Text = NameNodebuttonSensor;
            this.buttonR05S0.Enabled = PDAT_M1Parameter.Remote[5].Sensor0.Active;
            this.buttonR05S1.Text = NameNodebuttonSensor;
            this.buttonR05S1.Enabled = PDAT_M1Parameter.Remote[5].Sensor1.Active;
            this.buttonR05S2.Text = NameNodebuttonSensor;
            this.buttonR05S2.Enabled = PDAT_M1Parameter.Remote[5].Sensor2.Active;

            this.labelUnitR05S0.Text = PDAT_M1Parameter.Remote[5].Sensor0.Unit;
            this.labelUnitR05S1.Text = PDAT_M1Parameter.Remote[5].Sensor1.Unit;
            this.labelUnitR05S2.Text = PDAT_M1Parameter.Remote[5].Sensor2.Unit;
        }

        /// <summary>
        /// The tooltip appears only while MessageTipDisp is enabled in MeasureSetting; the same
        /// check guards every hover tooltip in this class.
        /// </summary>
        private void buttonSelect05_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                toolTipMain.Show("機能選択", this.buttonSelect05);
            }
        }

        private void buttonSelect05_Click(object sender, EventArgs e)
        {
            Select_panelNode05();
        }

        private void buttonTest05_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                toolTipMain.Show("照合試験", this.buttonTest05);
            }
        }

        /// <summary>
        /// Calls Blink_Remote(5) ten times, 200 ms apart, stepping the progress bar from 1 to 10 so
        /// that it ends exactly at Maximum. The sleeps run on the thread handling the click, so the
        /// form processes no other messages for about two seconds. The button stays disabled until
        /// the loop finishes.
        /// </summary>
        private void buttonTest05_Click(object sender, EventArgs e)
        {
            this.toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            this.toolStripProgressBarMain.Minimum = 0;
            this.toolStripProgressBarMain.Maximum = 10;
            this.toolStripProgressBarMain.Visible = true;
            this.buttonTest05.Enabled = false;
            for (short P = 0; P < 10; P++)
            {
                this.Blink_Remote(5);
                System.Threading.Thread.Sleep(200);
                this.toolStripProgressBarMain.Value = P + 1;
            }
            this.buttonTest05.Enabled = true;
            this.toolStripProgressBarMain.Visible = false;
        }

        /// <summary>
        /// Draws the permitted upper limit in red and the lower limit in the low-limit color as
        /// horizontal lines across 460 × MagnifXMainWindow pixels. Each limit is first offset by
        /// DisplayMin, so DisplayMin lands on the baseline at 270 × MagnifYMainWindow. Example:
        /// PermittedMax 80, DisplayMin 0, SY 2 and MagnifY 1 give iy = 270 − 160 = 110. With an
        /// unmatched DispSensor both offsets stay 0, and both lines fall on the baseline.
        /// </summary>
        private void Draw_LimitLineMainRemote05(Graphics g)
        {
            double LimitMax = 0.0;
            double LimitMin = 0.0;

            switch (PDAT_M1Parameter.Remote[5].DispSensor)
            {
                case 0:
                    LimitMax = PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin;
                    LimitMin = PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin;
                    break;
                case 1:
                    LimitMax = PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin;
                    LimitMin = PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin;
                    break;
                case 2:
                    LimitMax = PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin;
                    LimitMin = PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin;
                    break;
                default:
                    break;
            }
            // The baseline and the scaled offset are truncated to int separately before they are
            // subtracted, so the pixel row can differ by one from a single rounded result.
            int iy = (int)(270 * MagnifYMainWindow) - (int)(LimitMax * PDAT_M1Parameter.Rect[5].SY);
            Pen p = new Pen(Color.FromName("Red"));
            g.DrawLine(p, 0, iy, 460 * MagnifXMainWindow, iy);
            iy = (int)(270 * MagnifYMainWindow) - (int)(LimitMin * PDAT_M1Parameter.Rect[5].SY);
            p = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
            g.DrawLine(p, 0, iy, 460 * MagnifXMainWindow, iy);
        }

        /// <summary>
        /// Draws through CreateGraphics, so the lines are not retained; the next Paint of
        /// GraphBoxNode05 redraws everything through GraphBoxNode05_Paint. Clear decides whether
        /// the old content is wiped first.
        /// </summary>
        private void Show_LimitLineMainRemote05(bool Clear)
        {
            Graphics g = this.GraphBoxNode05.CreateGraphics();
            if (Clear == true) { g.Clear(Color.FromName("LightGray")); }
            Draw_LimitLineMainRemote05(g);
            g.Dispose();
        }

        /// <summary>
        /// Always clears first, then draws the limit lines, then draws the data, so the curve ends
        /// up on top of the limit lines.
        /// </summary>
        private void Show_GraphMainRemote05(int Start, int Stop)
        {
            Graphics g = this.GraphBoxNode05.CreateGraphics();

            g.Clear(Color.FromName("LightGray"));
            Draw_LimitLineMainRemote05(g);
            Draw_GraphMainRemote05(g, Start, Stop);
            g.Dispose();
        }

        /// <summary>
        /// Draws nothing unless Start is in 0–2046 and Start &lt; Stop, which also guarantees the
        /// at least two points that Graphics.DrawLines needs. Stop values of 2048 or more wrap into
        /// 0–2047. Each point's X is its absolute index times SX rather than its offset from Start,
        /// so a nonzero Start keeps samples at their own horizontal positions.
        /// </summary>
        private void Draw_GraphMainRemote05(Graphics g, int Start, int Stop)
        {
            if (Start >= 0 && Start < 2047 && Start < Stop)
            {
                double Y = 0;
                Start = Start % 2048;
                Stop = Stop % 2048;

                switch (PDAT_M1Parameter.Remote[5].DispSensor)
                {
                    case 0:
                        Pen p0 = new Pen(Color.FromName(ColorNodeGraph0));
                        Point[] point0 = new Point[Stop - Start + 1];
                        for (int P = Start; P <= Stop; P++)
                        {
                            // Y pixel = baseline − SY × (value − DisplayMin). Example: value 25,
                            // DisplayMin 0, SY 4 and MagnifY 1 give 270 − 100 = 170, so larger
                            // values plot higher.
                            Y = PDAT_M1Parameter.Data[5].CalculatedData0[P] - PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin;
                            double w = P * PDAT_M1Parameter.Rect[5].SX;
                            point0[P - Start].X = (int)w;
                            w = PDAT_M1Parameter.Rect[5].SY * Y;
                            point0[P - Start].Y = (int)(270 * MagnifYMainWindow) - (int)w;
                        }
                        g.DrawLines(p0, point0);
                        break;
                    case 1:
                        // Sensor 1 uses a fixed green pen, while sensors 0 and 2 take their colors
                        // from configured names.
                        Pen p1 = new Pen(Color.FromName("Green"));
                        Point[] point1 = new Point[Stop - Start + 1];
                        for (int P = Start; P <= Stop; P++)
                        {
                            Y = PDAT_M1Parameter.Data[5].CalculatedData1[P] - PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin;
                            double w = P * PDAT_M1Parameter.Rect[5].SX;
                            point1[P - Start].X = (int)w;
                            w = PDAT_M1Parameter.Rect[5].SY * Y;
                            point1[P - Start].Y = (int)(270 * MagnifYMainWindow) - (int)w;
                        }
                        g.DrawLines(p1, point1);
                        break;
                    case 2:
                        Pen p2 = new Pen(Color.FromName(ColorNodeGraph2));
                        Point[] point2 = new Point[Stop - Start + 1];
                        for (int P = Start; P <= Stop; P++)
                        {
                            Y = PDAT_M1Parameter.Data[5].CalculatedData2[P] - PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin;
                            double w = P * PDAT_M1Parameter.Rect[5].SX;
                            point2[P - Start].X = (int)w;
                            w = PDAT_M1Parameter.Rect[5].SY * Y;
                            point2[P - Start].Y = (int)(270 * MagnifYMainWindow) - (int)w;
                        }
                        g.DrawLines(p2, point2);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Colors only the button whose index equals OnNumber in light blue and sets the other two
        /// to white. An OnNumber outside 0–2 therefore turns all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel05(int OnNumber)
        {
            if (OnNumber == 0)
            {
                this.buttonR05S0.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                this.buttonR05S0.BackColor = Color.FromName("White");
            }

            if (OnNumber == 1)
            {
                this.buttonR05S1.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                this.buttonR05S1.BackColor = Color.FromName("White");
            }

            if (OnNumber == 2)
            {
                this.buttonR05S2.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                this.buttonR05S2.BackColor = Color.FromName("White");
            }
        }

        private void buttonR05S0_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                toolTipMain.Show("第１センサー値", this.buttonR05S0);
            }
        }

        /// <summary>
        /// Selecting sensor 0 also makes node 5 the SelectedRemote, highlights the button, relabels
        /// the limits and axes, and recomputes Rect for the selected remote. The graph is not
        /// redrawn here; the next Paint of the graph box draws it using the new DispSensor.
        /// </summary>
        private void buttonR05S0_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[5].DispSensor = 0;
            PDAT_M1Parameter.SelectedRemote = 5;
            TurnOn_SensorButtonPanel05(PDAT_M1Parameter.Remote[5].DispSensor);
            Display_Remote05SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        private void buttonR05S1_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                toolTipMain.Show("第２センサー値", this.buttonR05S1);
            }
        }

        /// <summary>
        /// Same sequence as the sensor 0 button, with DispSensor set to 1.
        /// </summary>
        private void buttonR05S1_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[5].DispSensor = 1;
            PDAT_M1Parameter.SelectedRemote = 5;
            TurnOn_SensorButtonPanel05(PDAT_M1Parameter.Remote[5].DispSensor);
            Display_Remote05SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        private void buttonR05S2_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                toolTipMain.Show("第３センサー値", this.buttonR05S2);
            }
        }

        /// <summary>
        /// Same sequence as the sensor 0 button, with DispSensor set to 2.
        /// </summary>
        private void buttonR05S2_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[5].DispSensor = 2;
            PDAT_M1Parameter.SelectedRemote = 5;
            TurnOn_SensorButtonPanel05(PDAT_M1Parameter.Remote[5].DispSensor);
            Display_Remote05SensorLavel();
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        /// <summary>
        /// Replaces any existing warning panel with a new one on the form itself, sized 150 × 100
        /// scaled by the magnification factors. The abnormal-status text is drawn at once, and the
        /// Paint handler is attached so later repaints draw it again. Each call builds a fresh
        /// panel, so the handler is attached only once per panel.
        /// </summary>
        private void Creat_panelSmallWarning05(int X, int Y)
        {
            if (panelSmallWarning05 != null) { this.panelSmallWarning05.Dispose(); }
            panelSmallWarning05 = new Panel();
            this.Controls.Add(panelSmallWarning05);
            panelSmallWarning05.Location = new Point(X, Y);
            panelSmallWarning05.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            panelSmallWarning05.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelSmallWarning05.BorderStyle = BorderStyle.Fixed3D;
            panelSmallWarning05.BackColor = Color.FromName(BackColorpanelSmallWarning);
            panelSmallWarning05.BringToFront();

            Graphics g = this.panelSmallWarning05.CreateGraphics();
            Draw_panelSmallWarningInfo05(g);
            g.Dispose();

            this.panelSmallWarning05.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSmallWarning05_Paint);
        }

        private void Draw_panelSmallWarningInfo05(Graphics g)
        {
            // The text comes from Set_SmallAbnormalString(5) and is placed 5 units in from the
            // top-left, scaled by the magnification factors.
            g.DrawString(Set_SmallAbnormalString(5), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
        }

        private void panelSmallWarning05_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelSmallWarningInfo05(g);
        }

        private void buttonWarning05_MouseHover(object sender, EventArgs e)
        {
            // Opens the warning popup immediately to the right of the warning button, lined up
            // vertically with the button's offset inside the node 5 panel.
            Creat_panelSmallWarning05(this.buttonWarning05.Location.X + this.buttonWarning05.Width, this.panelNode05.Location.Y + this.buttonWarning05.Location.Y);
        }

        /// <summary>
        /// The field still references the disposed panel afterwards; the next hover's Creat_ call
        /// disposes it again before making a new one.
        /// </summary>
        private void buttonWarning05_MouseLeave(object sender, EventArgs e)
        {
            if (this.panelSmallWarning05 != null)
            {
                panelSmallWarning05.Dispose();
            }
        }

        /// <summary>
        /// Acknowledges the node 5 alarm: it clears the status and in-range flags, records that a
        /// stop was received, and hides the button.
        /// </summary>
        private void buttonWarning05_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.AlarmStatus[5] = false;
            PDAT_M1Parameter.AlarmInRange[5] = false;
            PDAT_M1Parameter.AlarmStopReceived[5] = true;
            buttonWarning05.Visible = false;
        }

        private void GraphBoxNode05_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only while the graph box is visible. It recomputes Rect[5] on every paint so the
        /// scale matches the current state, then redraws the limits and samples 0 to
        /// CurrentPosition. When CurrentPosition is 0 or less, only the limit lines appear.
        /// </summary>
        private void GraphBoxNode05_Paint(object sender, PaintEventArgs e)
        {
            if (GraphBoxNode05.Visible == true)
            {
                Calcul_Rect(5);
                Graphics g = e.Graphics;
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitLineMainRemote05(g);
                Draw_GraphMainRemote05(g, 0, PDAT_M1Parameter.Remote[5].CurrentPosition);
            }
        }

        /// <summary>
        /// Recreates the node 5 container on tabPageMainPage1 at (1, 320) with size 633 × 318, all
        /// scaled by the magnification factors, and wires the double-click, click and hover
        /// handlers to the new panel. Any previous panel is disposed first.
        /// </summary>
        private void Creat_panelNode05()
        {
            if (panelNode05 != null)
            {
                this.panelNode05.Dispose();
            }
            panelNode05 = new System.Windows.Forms.Panel();
            this.tabPageMainPage1.Controls.Add(panelNode05);
            panelNode05.Location = new Point((int)(1 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            panelNode05.Size = new System.Drawing.Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelNode05.BorderStyle = BorderStyle.FixedSingle;
            panelNode05.DoubleClick += new EventHandler(this.panelNode05_DoubleClick);
            panelNode05.Click += new EventHandler(this.panelNode05_Click);
            panelNode05.MouseHover += new EventHandler(this.panelNode05_MouseHover);
        }

        /// <summary>
        /// A hover over this panel acts as the drop target for the drag flags set elsewhere. Each
        /// pending product, node or lot drop is applied to index 5 and then its flag is reset, so
        /// it takes effect once. A node drop also closes the node selection and content panels.
        /// SensorButtonDropped is cleared unconditionally, so a pending sensor drop is simply
        /// discarded here.
        /// </summary>
        private void panelNode05_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationLot = 5;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Opens the detail panel only for an active node while no measurement is running. The
        /// status text shows SelectedRemote + 1, so index 5 is displayed as 6.
        /// </summary>
        private void panelNode05_DoubleClick(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.Remote[5].Active == true && PDAT_M1Parameter.Go_Measure == false)
            {
                PDAT_M1Parameter.SelectedRemote = 5;
                PDAT_M1Parameter.SelectProductforAll = false;
                toolStripStatusLabelComment.Text = String.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
                Init_PanelConNode05();
            }
        }
    }
}
