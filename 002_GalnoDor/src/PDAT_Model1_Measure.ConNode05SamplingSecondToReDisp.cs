/*
 * Builds and runs the in-place editing and display controls for remote node 5 on the measurement
 * form, reading and writing PDAT_M1Parameter.Remote[5]. Double-clicking the sampling label opens
 * minute and second combo boxes. Their commit handlers splice the chosen part into Sampling, where
 * one minute is 60000 and one second is 1000, and then redraw the label. Each Creat_ method
 * disposes the earlier control held in its field and builds a new one on panelConNode05, so the
 * panel must exist first. Clicking the panel commits open edits through
 * Replace_Remote05MainPortion, and ReDisp_panelRemote05 repaints the graph labels and limit
 * drawings for a chosen sensor.
 */
namespace GalnoDor
{
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;
public partial class PDAT_Model1_Measure : Form
{
#region Event Procedures
/// <summary>
/// Commits the seconds typed into textBoxConNode05SamplingSecond into Sampling. It keeps the whole
/// minutes already stored and replaces everything below a minute. If the text doesn't parse as an
/// unsigned number, Sampling and ParamChanged are left as they were, but the text box is still
/// disposed at the end.
/// </summary>
private void textBoxConNode05SamplingSecond_DoubleClick(object sender, EventArgs e)
{
    ulong        inputValue1;
    ulong        inputValue2;

    if (ulong.TryParse(textBoxConNode05SamplingSecond.Text, out inputValue1))
    {
        // Converts the seconds into Sampling's units, where one second is 1000. Nothing caps the
        // seconds at 59, so an input of 90 adds 90000 and raises the minute count shown
        // afterwards.
        inputValue1 *= 1000;
        // Integer division followed by multiplication drops the sub-minute part: 185000 / 60000 =
        // 3, and 3 * 60000 = 180000. With an input of 20 the new Sampling is 180000 + 20000 =
        // 200000.
        inputValue2 = PDAT_M1Parameter.Remote[5].Sampling / 60000 * 60000;
        PDAT_M1Parameter.Remote[5].Sampling = inputValue2 + inputValue1;
        // A result below Minimun_Sampling, such as zero minutes with zero seconds, is raised to
        // that constant.
        if (PDAT_M1Parameter.Remote[5].Sampling <  PDAT_M1Constant.Minimun_Sampling)
        {
            PDAT_M1Parameter.Remote[5].Sampling =  PDAT_M1Constant.Minimun_Sampling;
        }
        PDAT_M1Parameter.ParamChanged = true;
    }
    // The label is rewritten only once the minute text box is also gone. While that box is open,
    // the label is left for the minute edit or Replace_Remote05MainPortion to refresh.
    if (textBoxConNode05SamplingMinute.IsDisposed)
    {
        // Convert_SamplingTime splits Sampling into an int array. Element 1 fills the first
        // placeholder of FormatlabelConNodeSampling and element 0 fills the second.
        int[] tempSampling = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime( PDAT_M1Parameter.Remote[5].Sampling);
        labelConNode05Sampling.Text = string.Format(FormatlabelConNodeSampling,
                                                    tempSampling[1], tempSampling[0]);
    }
    textBoxConNode05SamplingSecond.Dispose();
}
/// <summary>
/// Turns the sampling label into an editor. Both combo boxes are rebuilt from the current Sampling,
/// and the label shows a fixed caption until a commit handler writes the formatted time back.
/// </summary>
private void labelConNode05Sampling_DoubleClick(object sender, EventArgs e)
{
    Creat_comboBoxBoxConNode05SamplingMinute();
    Creat_comboBoxBoxConNode05SamplingSecond();
    labelConNode05Sampling.Text = "測定時間";
}
/// <summary>
/// Replaces any earlier minute combo box with a new one on panelConNode05. Disposing the old box
/// first stops two boxes from stacking at the same spot. Because each call makes a new instance,
/// the SelectionChangeCommitted handler is attached exactly once per box.
/// </summary>
private void Creat_comboBoxBoxConNode05SamplingMinute()
{
    if (comboBoxBoxConNode05SamplingMinute != null)
    {
        comboBoxBoxConNode05SamplingMinute.Dispose();
    }
    comboBoxBoxConNode05SamplingMinute = new ComboBox();
    panelConNode05.Controls.Add(comboBoxBoxConNode05SamplingMinute);
    comboBoxBoxConNode05SamplingMinute.Focus();
    comboBoxBoxConNode05SamplingMinute.BringToFront();
    // Positions and sizes are design coordinates scaled by MagnifXMainWindow and MagnifYMainWindow
    // and truncated to int. With a factor of 1.5, the x of 52 becomes 78.
    comboBoxBoxConNode05SamplingMinute.Location = new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
    comboBoxBoxConNode05SamplingMinute.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
    comboBoxBoxConNode05SamplingMinute.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    comboBoxBoxConNode05SamplingMinute.Items.Clear();
    // Items are the MeasureMinute values as strings. The handler parses the selected item back
    // into a number, so an entry only takes effect if it formats as an unsigned integer.
    for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Parameter.MeasureMinute.Length; i++)
    {
        comboBoxBoxConNode05SamplingMinute.Items.Add(PDAT_Common_Model1.PDAT_C1Parameter.MeasureMinute[i].ToString());
    }
    // Shows the current whole-minute count; a Sampling of 185000 shows "3".
    comboBoxBoxConNode05SamplingMinute.Text = (PDAT_M1Parameter.Remote[5].Sampling / 60000).ToString();
    comboBoxBoxConNode05SamplingMinute.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode05SamplingMinute_SelectionChangeCommitted);
}
/// <summary>
/// Writes the chosen minute count into Sampling while keeping the stored seconds, and copies it
/// into textBoxConNode05SamplingMinute. It then refreshes the label and closes the combo box. No
/// Minimun_Sampling check happens here; Replace_Remote05MainPortion applies it.
/// </summary>
private void comboBoxBoxConNode05SamplingMinute_SelectionChangeCommitted(object sender, EventArgs e)
{
    ulong       inputValue1;
    ulong       inputValue2;

    if (ulong.TryParse(comboBoxBoxConNode05SamplingMinute.Items[comboBoxBoxConNode05SamplingMinute.SelectedIndex].ToString(), out inputValue1))
    {
        // Copying the value into the text box means a later Replace_Remote05MainPortion parses the
        // same minute count and passes it to Replace_Minute.
        textBoxConNode05SamplingMinute.Text = inputValue1.ToString();
        inputValue2 = inputValue1 * 60000;
        // The modulo keeps only the sub-minute part. With Sampling at 185000 and 10 chosen, the
        // result is 600000 + 5000 = 605000.
        inputValue1 = PDAT_M1Parameter.Remote[5].Sampling % 60000;
        PDAT_M1Parameter.Remote[5].Sampling = inputValue2 + inputValue1;
        PDAT_M1Parameter.ParamChanged = true;
    }
    // The label refresh runs even when the parse fails, so the handler always ends by showing the
    // stored Sampling.
    int[] tempSampling = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime( PDAT_M1Parameter.Remote[5].Sampling);
    labelConNode05Sampling.Text = string.Format(FormatlabelConNodeSampling,
                                                tempSampling[1], tempSampling[0]);

    // The sender is disposed inside its own handler, which closes the editor. The field keeps the
    // disposed instance, and the IsDisposed check in the seconds handler relies on that.
    comboBoxBoxConNode05SamplingMinute.Dispose();
}
/// <summary>
/// Builds the seconds combo box beside the minute box (x 95 instead of 52) and fills it from
/// MeasureSecond. Unlike the minute box, it does not take focus.
/// </summary>
private void Creat_comboBoxBoxConNode05SamplingSecond()
{
    if (comboBoxBoxConNode05SamplingSecond != null)
    {
        comboBoxBoxConNode05SamplingSecond.Dispose();
    }
    comboBoxBoxConNode05SamplingSecond = new ComboBox();
    panelConNode05.Controls.Add(comboBoxBoxConNode05SamplingSecond);
    comboBoxBoxConNode05SamplingSecond.BringToFront();
    comboBoxBoxConNode05SamplingSecond.Location = new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
    comboBoxBoxConNode05SamplingSecond.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
    comboBoxBoxConNode05SamplingSecond.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    comboBoxBoxConNode05SamplingSecond.Items.Clear();
    for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Parameter.MeasureSecond.Length; i++)
    {
        comboBoxBoxConNode05SamplingSecond.Items.Add(PDAT_Common_Model1.PDAT_C1Parameter.MeasureSecond[i].ToString());
    }
    // The box always opens showing "0" whatever the current seconds are, because the next line
    // overwrites this text.
    comboBoxBoxConNode05SamplingSecond.Text = (PDAT_M1Parameter.Remote[5].Sampling / 60000).ToString();
    comboBoxBoxConNode05SamplingSecond.Text = "0";
    comboBoxBoxConNode05SamplingSecond.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode05SamplingSecond_SelectionChangeCommitted);
}
/// <summary>
/// Replaces the seconds part of Sampling with the chosen value while keeping whole minutes. It
/// copies the number into textBoxConNode05SamplingSecond and closes the box. For example, Sampling
/// at 605000 with 30 chosen gives 600000 + 30000 = 630000. No Minimun_Sampling check is made here.
/// </summary>
private void comboBoxBoxConNode05SamplingSecond_SelectionChangeCommitted(object sender, EventArgs e)
{
    ulong       inputValue1;
    ulong       inputValue2;

    if (ulong.TryParse(comboBoxBoxConNode05SamplingSecond.Items[comboBoxBoxConNode05SamplingSecond.SelectedIndex].ToString(), out inputValue1))
    {
        textBoxConNode05SamplingSecond.Text = inputValue1.ToString();
        inputValue2 = PDAT_M1Parameter.Remote[5].Sampling / 60000 * 60000;
        PDAT_M1Parameter.Remote[5].Sampling = inputValue2 + inputValue1 * 1000;
        PDAT_M1Parameter.ParamChanged = true;
    }
    comboBoxBoxConNode05SamplingSecond.Dispose();
    // The label is refreshed here only when the minute combo box is closed or was never built.
    // Otherwise the minute handler or Replace_Remote05MainPortion rewrites it.
    if (comboBoxBoxConNode05SamplingMinute == null || comboBoxBoxConNode05SamplingMinute.IsDisposed)
    {
        int[] tempSampling = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime( PDAT_M1Parameter.Remote[5].Sampling);
        labelConNode05Sampling.Text = string.Format(FormatlabelConNodeSampling,
                                                    tempSampling[1], tempSampling[0]);
    }
}
/// <summary>
/// Each label builder below follows the same pattern. It disposes the previous label held in its
/// field, creates a new AutoSize label on panelConNode05 at a scaled position, and formats one
/// Remote[5] value into it. The text is a snapshot taken when the builder runs.
/// </summary>
private void Creat_labelConNode05InternalTemp()
{
    if (labelConNode05InternalTemp != null)
    {
        labelConNode05InternalTemp.Dispose();
    }
    labelConNode05InternalTemp = new Label();
    panelConNode05.Controls.Add(labelConNode05InternalTemp);
    labelConNode05InternalTemp.Location = new Point((int)(2 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
    labelConNode05InternalTemp.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    labelConNode05InternalTemp.AutoSize = true;
    labelConNode05InternalTemp.Text = string.Format(FormatlabelConNodeInternalTemp,
                                                    PDAT_M1Parameter.Remote[5].InternalTemp);
}
/// <summary>
/// The voltage label sits to the right of the temperature label on the same row (y 219).
/// </summary>
private void Creat_labelConNode05Voltage()
{
    if (labelConNode05Voltage != null)
    {
        labelConNode05Voltage.Dispose();
    }
    labelConNode05Voltage = new Label();
    panelConNode05.Controls.Add(labelConNode05Voltage);
    labelConNode05Voltage.Location = new Point((int)(80 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
    labelConNode05Voltage.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    labelConNode05Voltage.AutoSize = true;
    labelConNode05Voltage.Text = string.Format(FormatlabelConNodeVoltage,
                                               PDAT_M1Parameter.Remote[5].Voltage);
}
private void Creat_labelConNode05Last_LQI()
{
    if (labelConNode05Last_LQI != null)
    {
        labelConNode05Last_LQI.Dispose();
    }
    labelConNode05Last_LQI = new Label();
    panelConNode05.Controls.Add(labelConNode05Last_LQI);
    // The link-quality label starts a second row at y 235, shared with the battery label at x 62.
    labelConNode05Last_LQI.Location = new Point((int)(2 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
    labelConNode05Last_LQI.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    labelConNode05Last_LQI.AutoSize = true;
    labelConNode05Last_LQI.Text = string.Format(FormatlabelConNodeLast_LQI,
                                                PDAT_M1Parameter.Remote[5].Last_LQI);
}
private void Creat_labelConNode05ADCBatt()
{
    if (labelConNode05ADCBatt != null)
    {
        labelConNode05ADCBatt.Dispose();
    }
    labelConNode05ADCBatt = new Label();
    panelConNode05.Controls.Add(labelConNode05ADCBatt);
    labelConNode05ADCBatt.Location = new Point((int)(62 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
    labelConNode05ADCBatt.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    labelConNode05ADCBatt.AutoSize = true;
    // The battery reading combines two entries of ADCBatt, with ADCBatt[1] weighted by 128. For
    // example 3 and 20 give 3 * 128 + 20 = 404.
    int temp = PDAT_M1Parameter.Remote[5].ADCBatt[1] * 128 + PDAT_M1Parameter.Remote[5].ADCBatt[0];
    labelConNode05ADCBatt.Text = string.Format(FormatlabelConNodeADCBatt, temp);
}
/// <summary>
/// The three assigned-sensor labels stack at y 260, 277 and 294. They show the name
/// EnumName_SensorKind gives for AssignedSensor.Sensor0, Sensor1 and Sensor2.
/// </summary>
private void Creat_labelConNode05AssignedSensor0()
{
    if (labelConNode05AssignedSensor0 != null)
    {
        labelConNode05AssignedSensor0.Dispose();
    }
    labelConNode05AssignedSensor0 = new Label();
    panelConNode05.Controls.Add(labelConNode05AssignedSensor0);
    labelConNode05AssignedSensor0.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
    labelConNode05AssignedSensor0.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    labelConNode05AssignedSensor0.AutoSize = true;
    labelConNode05AssignedSensor0.Text = string.Format(FormatlabelConNodeAssignedSensor0,
        PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor0));
}
private void Creat_labelConNode05AssignedSensor1()
{
    if (labelConNode05AssignedSensor1 != null)
    {
        labelConNode05AssignedSensor1.Dispose();
    }
    labelConNode05AssignedSensor1 = new Label();
    panelConNode05.Controls.Add(labelConNode05AssignedSensor1);
    labelConNode05AssignedSensor1.Location = new Point((int)(2 * MagnifXMainWindow), (int)(277 * MagnifYMainWindow));
    labelConNode05AssignedSensor1.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    labelConNode05AssignedSensor1.AutoSize = true;
    labelConNode05AssignedSensor1.Text = string.Format(FormatlabelConNodeAssignedSensor1,
        PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor1));
}
private void Creat_labelConNode05AssignedSensor2()
{
    if (labelConNode05AssignedSensor2 != null)
    {
        labelConNode05AssignedSensor2.Dispose();
    }
    labelConNode05AssignedSensor2 = new Label();
    panelConNode05.Controls.Add(labelConNode05AssignedSensor2);
    labelConNode05AssignedSensor2.Location = new Point((int)(2 * MagnifXMainWindow), (int)(294 * MagnifYMainWindow));
    labelConNode05AssignedSensor2.Font = new Font(BasicFontName, 8 * MagnifFontSize);
    labelConNode05AssignedSensor2.AutoSize = true;
    labelConNode05AssignedSensor2.Text = string.Format(FormatlabelConNodeAssignedSensor2,
        PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor2));
}
/// <summary>
/// Rebuilds the node-5 container on tabPageMainPage1. Disposing the old panel also disposes every
/// control it holds, so labels and combo boxes created on it become disposed while their fields
/// still refer to them. The Creat_ methods for those controls must run after this one.
/// </summary>
private void Creat_panelConNode05()
{
    if (panelConNode05 != null)
    {
        panelConNode05.Dispose();
    }
    panelConNode05 = new Panel();
    tabPageMainPage1.Controls.Add(panelConNode05);
    panelConNode05.Location = new Point((int)(1 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
    panelConNode05.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
    panelConNode05.BorderStyle = BorderStyle.FixedSingle;
    panelConNode05.BringToFront();
    // Hooks up three handlers: a double-click handler defined elsewhere, a click that commits open
    // edits, and a hover that completes drag-and-drop assignments.
    panelConNode05.DoubleClick += new EventHandler(panelConNode05_DoubleClick);
    panelConNode05.Click += new EventHandler(panelConNode05_Click);
    panelConNode05.MouseHover += new EventHandler(panelConNode05_MouseHover);
}
/// <summary>
/// Completes a pending drop onto node 5. Flags set elsewhere mark which kind of button was dropped.
/// Each set flag records 5 as the destination, runs its assign step and is cleared, so a later
/// hover does not repeat it. More than one flag can be handled in a single hover, in the order
/// product, node, lot.
/// </summary>
private void panelConNode05_MouseHover(object sender, EventArgs e)
{
    if (ProductButtonDropped)
    {
        PDAT_M1Parameter.DestinationRemote = 5;
        Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
        ProductButtonDropped = false;
    }
    if (NodeButtonDropped)
    {
        PDAT_M1Parameter.DestinationRemote = 5;
        Assign_RemoteNode();
        NodeButtonDropped = false;
        // After a node is assigned, the node selection and content panels are removed.
        Dispose_panelRemoteNodeSelect();
        Dispose_panelRemoteNodeContent();
    }
    if (LotNumberButtonDropped)
    {
        PDAT_M1Parameter.DestinationLot = 5;
        Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
        LotNumberButtonDropped = false;
    }
    // A dropped sensor button has no action on this panel, so its flag is simply cleared.
    SensorButtonDropped = false;
}

#endregion

#region User Defined Procedures

/// <summary>
/// Commits every edit control still open on the node-5 panel. Each text box with non-empty text
/// writes its value into Remote[5], updates its labels and sets ParamChanged; empty text keeps the
/// stored value. Each open box is disposed whatever its content. Sampling is then clamped, the
/// sampling and x-axis labels are redrawn, and for an active node the graph box sensor captions are
/// refreshed.
/// </summary>
private void Replace_Remote05MainPortion()
{
    ulong   inputValue;
    if (textBoxConNode05RemoteSite != null)
    {
        if (textBoxConNode05RemoteSite.Text != "")
        {
            PDAT_M1Parameter.Remote[5].RemoteSite = textBoxConNode05RemoteSite.Text;
            labelNodeSite05.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[5].RemoteSite);
            labelConNode05RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[5].RemoteSite);
            PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode05RemoteSite.Dispose();
    }
    if (textBoxConNode05LotNumber != null)
    {
        if (textBoxConNode05LotNumber.Text != "")
        {
            PDAT_M1Parameter.Remote[5].LotNumber = textBoxConNode05LotNumber.Text;
            labelNodeLotNumber05.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[5].LotNumber);
            labelConNode05LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[5].LotNumber);
            PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode05LotNumber.Dispose();
    }
    if (textBoxConNode05ProductName != null)
    {
        if (textBoxConNode05ProductName.Text != "")
        {
            PDAT_M1Parameter.Remote[5].ProductName = textBoxConNode05ProductName.Text;
            labelConNode05ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[5].ProductName);
            labelProductName05.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[5].ProductName);
            PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode05ProductName.Dispose();
    }
    // The method combo box holds no text to parse. The label is rebuilt from Remote[5].Method as
    // already stored, then the box is closed.
    if (comboBoxConNode05Method != null)
    {
        labelConNode05Method.Text = string.Format(FormatlabelConNodeMethod,
                                                  PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[5].Method));
        comboBoxConNode05Method.Dispose();
    }
    // Closing the minute text box also closes the minute combo box, so no half-finished minute
    // editor is left on the panel.
    if (textBoxConNode05SamplingMinute != null)
    {
        if (ulong.TryParse(textBoxConNode05SamplingMinute.Text, out inputValue))
        {
            PDAT_M1Parameter.Remote[5].Sampling = PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[5].Sampling , inputValue);
            PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode05SamplingMinute.Dispose();
        if (comboBoxBoxConNode05SamplingMinute != null)
        {
            comboBoxBoxConNode05SamplingMinute.Dispose();
        }
    }
    // The seconds text is applied after the minutes, so Replace_Second works on the Sampling value
    // Replace_Minute has just produced.
    if (textBoxConNode05SamplingSecond != null)
    {
        if (ulong.TryParse(textBoxConNode05SamplingSecond.Text, out inputValue))
        {
            PDAT_M1Parameter.Remote[5].Sampling = PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[5].Sampling , inputValue);
            PDAT_M1Parameter.ParamChanged = true;
        }
        textBoxConNode05SamplingSecond.Dispose();
        if (comboBoxBoxConNode05SamplingSecond != null)
        {
            comboBoxBoxConNode05SamplingSecond.Dispose();
        }
    }
    // This clamp also covers results from Replace_Minute, Replace_Second and the two combo
    // handlers, none of which clamp themselves.
    if (PDAT_M1Parameter.Remote[5].Sampling <  PDAT_M1Constant.Minimun_Sampling)
    {
        PDAT_M1Parameter.Remote[5].Sampling =  PDAT_M1Constant.Minimun_Sampling;
    }
    int[] tempSampling = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime( PDAT_M1Parameter.Remote[5].Sampling);
    // labelConNode05Sampling is written only if it has been built; tempSampling is computed either
    // way.
    if (labelConNode05Sampling != null)
    {
        labelConNode05Sampling.Text = string.Format(FormatlabelConNodeSampling, 
                                                    tempSampling[1], tempSampling[0]);
    }
    // ParamChanged is not reset here, so an earlier change that is still pending also triggers the
    // x-axis label refresh.
    if (PDAT_M1Parameter.ParamChanged)
    {
        if (labelXDispMax05 != null)
        {
            DateTime lastDate = new DateTime();
            // The span shown is 2048 times the sampling interval. Integer division turns it into
            // whole seconds before the double cast: a Sampling of 60000 gives 2048 * 60000 / 1000
            // = 122880 seconds.
            lastDate = lastDate.AddSeconds((double)(2048 * PDAT_M1Parameter.Remote[5].Sampling / 1000));
            // The ticks from DateTime's zero value give elapsed whole days. For 122880 s this
            // shows 1 day, 10 h, 8 min.
            labelXDispMax05.Text = string.Format(FormatNodelabelXDispMax,
                                                 new TimeSpan(lastDate.Ticks).Days, lastDate.Hour, lastDate.Minute);
        }
    }
    // For an inactive node, the graph box labels, panels and colors keep whatever they showed
    // before.
    if (PDAT_M1Parameter.Remote[5].Active)
    {
        // Each sensor entry shows its kind name when active and
        // NamelabelGraphBoxNodeSensorNotActive otherwise, and all three entries fill one format
        // string.
        string el0 = PDAT_M1Parameter.Remote[5].Sensor0.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
        string el1 = PDAT_M1Parameter.Remote[5].Sensor1.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
        string el2 = PDAT_M1Parameter.Remote[5].Sensor2.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
        labelGraphBoxNode05Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor,
                                                       el0, el1, el2);
        panelGraphBoxNode05Sensor0.Enabled = PDAT_M1Parameter.Remote[5].Sensor0.Active;
        panelGraphBoxNode05Sensor1.Enabled = PDAT_M1Parameter.Remote[5].Sensor1.Active;
        panelGraphBoxNode05Sensor2.Enabled = PDAT_M1Parameter.Remote[5].Sensor2.Active;
        // An inactive sensor gets a light gray panel, a disabled panel and graph, and blank unit
        // and location text.
        panelGraphBoxNode05Sensor0.BackColor = PDAT_M1Parameter.Remote[5].Sensor0.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind) : Color.FromName("LightGray");
        panelGraphBoxNode05Sensor1.BackColor = PDAT_M1Parameter.Remote[5].Sensor1.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind) : Color.FromName("LightGray");
        panelGraphBoxNode05Sensor2.BackColor = PDAT_M1Parameter.Remote[5].Sensor2.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind) : Color.FromName("LightGray");
        GraphBoxNode05Sensor0.Enabled = PDAT_M1Parameter.Remote[5].Sensor0.Active;
        GraphBoxNode05Sensor1.Enabled = PDAT_M1Parameter.Remote[5].Sensor1.Active;
        GraphBoxNode05Sensor2.Enabled = PDAT_M1Parameter.Remote[5].Sensor2.Active;
        labelGraphBoxNode05Unit0.Text = PDAT_M1Parameter.Remote[5].Sensor0.Active ? PDAT_M1Parameter.Remote[5].Sensor0.Unit : "";
        labelGraphBoxNode05Unit1.Text = PDAT_M1Parameter.Remote[5].Sensor1.Active ? PDAT_M1Parameter.Remote[5].Sensor1.Unit : "";
        labelGraphBoxNode05Unit2.Text = PDAT_M1Parameter.Remote[5].Sensor2.Active ? PDAT_M1Parameter.Remote[5].Sensor2.Unit : "";
        labelGraphBoxNode05Place0.Text = PDAT_M1Parameter.Remote[5].Sensor0.Active ? PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation : "";
        labelGraphBoxNode05Place1.Text = PDAT_M1Parameter.Remote[5].Sensor1.Active ? PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation : "";
        labelGraphBoxNode05Place2.Text = PDAT_M1Parameter.Remote[5].Sensor2.Active ? PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation : "";
    }
}
/// <summary>
/// Commits the sensor 0, 1 and 2 edits before the main portion. That way the ParamChanged check and
/// label refresh at the end of Replace_Remote05MainPortion see any change the sensor steps flag.
/// </summary>
private void panelConNode05_Click(object sender, EventArgs e)
{
    Replace_Remote05Sensor0();
    Replace_Remote05Sensor1();
    Replace_Remote05Sensor2();
    Replace_Remote05MainPortion();
}
/// <summary>
/// Redraws the node-5 graph area. DispSensor picks which sensor's permitted and display limits fill
/// the four shared limit labels; a value outside 0 to 2 leaves those labels as they were. After
/// that, all three sensor panels are refreshed regardless of DispSensor, and the main limit lines
/// are drawn.
/// </summary>
private void ReDisp_panelRemote05(int DispSensor)
{
    switch (DispSensor)
    {
    case 0:
        // The format comes from EnumFormat_SensorKind for the sensor's kind, with 0 as its second
        // argument, and is prefixed by a fixed caption. The limit value and the unit are passed as
        // format arguments.
        labelPermitMax05.Text = string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                                              PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
        labelPermitMin05.Text = string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                                              PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
        labelYDispMax05.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                                             PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
        labelYDispMin05.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0),
                                             PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
        break;
    case 1:
        labelPermitMax05.Text = string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                                              PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
        labelPermitMin05.Text = string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                                              PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
        labelYDispMax05.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                                             PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
        labelYDispMin05.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0),
                                             PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
        break;
    case 2:
        labelPermitMax05.Text = string.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                                              PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
        labelPermitMin05.Text = string.Format("許容下限　 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                                              PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
        labelYDispMax05.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                                             PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
        labelYDispMin05.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
                                             PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
        break;
    }
    // unit and place are reused for all three sensors and set in both branches, so a sensor never
    // inherits the previous sensor's text.
    string unit = "";
    string place = "";
    labelNodeSite05.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[5].RemoteSite);
    labelProductName05.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[5].ProductName);
    // Each Graphics from CreateGraphics draws straight onto one sensor panel and is disposed
    // before the next one is made, so only one is held at a time.
    Graphics gra = panelGraphBoxNode05Sensor0.CreateGraphics();
    if (PDAT_M1Parameter.Remote[5].Sensor0.Active)
    {
        unit = PDAT_M1Parameter.Remote[5].Sensor0.Unit;
        place = PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation;
        panelGraphBoxNode05Sensor0.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
        // Limit drawing runs only for active sensors; an inactive panel just turns white.
        Draw_LimitGraphBoxNode05Sensor(gra, 0);
    }
    else
    {
        unit = "";
        place = "";
        panelGraphBoxNode05Sensor0.BackColor = Color.FromName("White");
    }
    // The unit goes to both labelUnitR05S0 and the graph box unit label, keeping the two in step.
    labelUnitR05S0.Text = unit;
    labelGraphBoxNode05Unit0.Text = unit;
    labelGraphBoxNode05Place0.Text = place;
    gra.Dispose();
    gra = panelGraphBoxNode05Sensor1.CreateGraphics();
    if (PDAT_M1Parameter.Remote[5].Sensor1.Active)
    {
        unit = PDAT_M1Parameter.Remote[5].Sensor1.Unit;
        place = PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation;
        panelGraphBoxNode05Sensor1.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);
        Draw_LimitGraphBoxNode05Sensor(gra, 1);
    }
    else
    {
        unit = "";
        place = "";
        panelGraphBoxNode05Sensor1.BackColor = Color.FromName("White");
    }
    labelUnitR05S1.Text = unit;
    labelGraphBoxNode05Unit1.Text = unit;
    labelGraphBoxNode05Place1.Text = place;
    gra.Dispose();
    gra = panelGraphBoxNode05Sensor2.CreateGraphics();
    if (PDAT_M1Parameter.Remote[5].Sensor2.Active)
    {
        unit = PDAT_M1Parameter.Remote[5].Sensor2.Unit;
        place = PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation;
        panelGraphBoxNode05Sensor2.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
        Draw_LimitGraphBoxNode05Sensor(gra, 2);
    }
    else
    {
        unit = "";
        place = "";
        panelGraphBoxNode05Sensor2.BackColor = Color.FromName("White");
    }
    labelUnitR05S2.Text = unit;
    labelGraphBoxNode05Unit2.Text = unit;
    labelGraphBoxNode05Place2.Text = place;
    gra.Dispose();
    // Finally, the main node-5 graph box gets its limit lines through Draw_LimitLineMainRemote05,
    // using its own Graphics, which is disposed after the call.
    gra = GraphBoxNode05.CreateGraphics();
    Draw_LimitLineMainRemote05(gra);
    gra.Dispose();
}

#endregion
} // Public Partial Class PDAT_Model1_Measure Form
} // GalnoDor
