/*
 * Builds, refreshes and releases the WinForms controls that show one selected remote unit and its
 * three sensor graphs, all driven by shared state on PDAT_A1Parameter. Init_SelectedSensorGraph
 * selects the remote to show from AnalyticalRemote, clears the per-sensor measurement modes,
 * recomputes the display area and the statistics, and then builds the general-info panel and the
 * three graph panels. ReDisp_RemoteData rewrites the label texts from DispRemote and DispData
 * without rebuilding anything, except that it builds a graph panel whose labels do not exist yet.
 * The Dispose_ methods release the search-by-date, drive, year, month, day and remote selection
 * panels and the general-info panel, with every control null-checked before Dispose.
 */
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Rebuilds the whole display for the remote at index SelectedDispRemote. The order
        /// matters: DispRemote is set first, so every call after it works on the newly selected
        /// remote. The display rectangle is recalculated and the statistics are computed before any
        /// panel builder runs. All three channels are processed whatever their Active flags say.
        /// </summary>
        private void Init_SelectedSensorGraph()
        {
            // Channel index shared by the statistics loop; channels run from 0 to 2, one per
            // sensor slot.
            int ch;

            // Newly allocated bool arrays are all false. Assigning them turns every sensor out of
            // one-point and two-point magnification mode and forgets any first point already
            // picked. The old arrays are replaced, not cleared, so any other code still holding a
            // reference to them keeps the old values.
            bool[]
                one = new bool[3], // One point measurement mode for each sensor
                two = new bool[3], // Two points measurement mode for each sensor
                first = new bool[3]; // First point set for two points measurement

            // Reset measurement mode
            PDAT_A1Parameter.OnePointMagMode = one;
            // Every array has three entries, one per sensor channel; code that indexes these by
            // channel relies on that length.
            PDAT_A1Parameter.TwoPointMagMode = two;
            PDAT_A1Parameter.FirstPointSet = first;

            // This panel is shown for the length of the rebuild and hidden again as the last step
            // of the method.
            panelbuttonSearchDateGo.Visible = true;

            /* Selected Drawing Remote */
            PDAT_A1Parameter.DispRemote = PDAT_A1Parameter.AnalyticalRemote[PDAT_A1Parameter.SelectedDispRemote];

            // Clear drawn points
            Reset_DrawPoint();

            // Initialize rectangle of Display zone
            Calcul_DispRect();

            // Statistics are computed for channels 0, 1 and 2 before any panel is built, so the
            // panel builders below run after every channel has been through Calculate_Stat.
            for (ch = 0; ch < 3; ch++)
                Calculate_Stat(ch);

            // The general-info panel is built first, then the graph panels in channel order 0, 1,
            // 2. ReDisp_RemoteData writes to the general-info labels without null checks, so this
            // build must happen before it runs.
            Init_panelRemoteGeneralInfo();
            Init_panelSensorGraph0();
            Init_panelSensorGraph1();
            Init_panelSensorGraph2();

            // The magnification and print buttons are reset only after all panels exist, which is
            // the last work before the method finishes.
            Reset_MagnifButtons();
            Reset_PrintButtons();

            // This runs only when the method completes normally. If any step above throws, the
            // panel stays visible.
            panelbuttonSearchDateGo.Visible = false;
        }

        /// <summary>
        /// Refreshes label text in place from DispRemote and DispData for the remote that is
        /// already selected. It creates no controls except through the Init_panelSensorGraphN
        /// fallback. The general information is always rewritten and its labels are used without
        /// null checks, so they must already exist. Network address element [1] is passed as
        /// argument 0 and element [0] as argument 1, so the format shows byte 1 first. Each graph
        /// section runs only when that sensor's Active flag is set; the labels of an inactive
        /// sensor keep whatever text they had.
        /// </summary>
        private void ReDisp_RemoteData()
        {
            /***** General Information *****/
            this.labelRemoteGeneralNetworkAddress.Text = string.Format(FormatlabelRemoteGeneralNetworkAddress, PDAT_A1Parameter.DispRemote.NetworkAddress[1], PDAT_A1Parameter.DispRemote.NetworkAddress[0]);
            // The MAC address and, below, the method value go through PDAT_C1Constant name
            // lookups, so these labels show the lookup's text and not the raw value.
            this.labelRemoteGeneralMacAddress.Text = string.Format(FormatlabelRemoteGeneralMacAddress, PDAT_C1Constant.EnumName_MAC(PDAT_A1Parameter.DispRemote.MacAddress));
            this.labelRemoteGeneralRemoteName.Text = string.Format(FormatlabelRemoteGeneralRemoteName, PDAT_A1Parameter.DispRemote.RemoteName);
            this.labelRemoteGeneralRemoteSite.Text = string.Format(FormatlabelRemoteGeneralRemoteSite, PDAT_A1Parameter.DispRemote.RemoteSite);
            this.labelRemoteGeneralLotNumber.Text = string.Format(FormatlabelRemoteGeneralLotNumber, PDAT_A1Parameter.DispRemote.LotNumber);
            this.labelRemoteGeneralMethod.Text = string.Format(FormatlabelRemoteGeneralMethod, PDAT_C1Constant.EnumName_Method(PDAT_A1Parameter.DispRemote.Method));
            this.labelRemoteGeneralProductName.Text = string.Format(FormatlabelRemoteGeneralProductName, PDAT_A1Parameter.DispRemote.ProductName);
            this.labelRemoteGeneralGPIO.Text = string.Format(FormatlabelRemoteGeneralGPIO, PDAT_A1Parameter.DispRemote.GPIO);
            this.labelRemoteGeneralInternalTemp.Text = string.Format(FormatlabelRemoteGeneralInternalTemp, PDAT_A1Parameter.DispRemote.InternalTemp);
            this.labelRemoteGeneralLast_LQI.Text = string.Format(FormatlabelRemoteGeneralLast_LQI, PDAT_A1Parameter.DispRemote.Last_LQI);
            this.labelRemoteGeneralVoltage.Text = string.Format(FormatlabelRemoteGeneralVoltage, PDAT_A1Parameter.DispRemote.Voltage);
            // The two battery ADC bytes are joined with element 1 as the high byte and element 0
            // as the low byte. For example, ADCBatt[1] = 2 and ADCBatt[0] = 16 give 2 * 256 + 16 =
            // 528.
            this.labelRemoteGeneralADCBatt.Text = string.Format(FormatlabelRemoteGeneralADCBatt, PDAT_A1Parameter.DispRemote.ADCBatt[1] * 256 + PDAT_A1Parameter.DispRemote.ADCBatt[0]);
            // The three kind names are passed as arguments 0, 1 and 2 in slot order Sensor0,
            // Sensor1, Sensor2. Any placeholder in the format above {2} would make string.Format
            // throw FormatException.
            this.labelRemoteGeneralAssignedSensor.Text = string.Format(
                FormatlabelRemoteGeneralAssignedSensor,
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.AssignedSensor.Sensor0),
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.AssignedSensor.Sensor1),
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.AssignedSensor.Sensor2));

            /***** Graph 0 *****/
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                // Only labelGraph0Xmin is tested, and it stands for the whole panel. When it is
                // null, the panel is built instead of refreshed. When it is set, every other
                // graph-0 label below is used without its own check. Dispose does not null a
                // field, so a disposed label still passes this test.
                if (this.labelGraph0Xmin != null)
                {
                    // The X-axis ends are the first and last entries of MeasuredTime; with an
                    // empty array the [0] access throws IndexOutOfRangeException. The text gives
                    // month, day, hour and minute without zero padding. For example, 7 March 14:05
                    // shows as 3月7日14時5分.
                    this.labelGraph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分",
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Month,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Day,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Hour,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Minute);
                    // Length - 1 picks the last entry. With a single measured time, both axis ends
                    // show the same moment.
                    this.labelGraph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分",
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Month,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Day,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Hour,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Minute);
                    // The format string is built at run time: the kind-specific fragment from
                    // EnumFormat_SensorKind, then {1} for the unit name. DisplayMin is argument 0,
                    // so the value appears only where the fragment refers to {0}. Any braces in
                    // the fragment are read as format items.
                    this.labelGraph0YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
                    // The top of graph 0's Y axis uses DisplayMax with the same fragment-plus-unit
                    // format as the minimum.
                    this.labelGraph0YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
                    // The permitted-limit labels put NamelabelGraphPermittedMax before the value
                    // and a space before the unit. The axis labels above join the value and unit
                    // directly.
                    this.labelGraph0PermittedMax.Text = string.Format(
                        NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " {1}",
                        PDAT_A1Parameter.DispRemote.Sensor0.PermittedMax,
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
                    this.labelGraph0PermittedMin.Text = string.Format(
                        NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " {1}",
                        PDAT_A1Parameter.DispRemote.Sensor0.PermittedMin,
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
                    this.labelSensorKind0.Text = string.Format(FormatlabelSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
                    this.labelSensorInfo0.Text = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote.Sensor0.SensorInfo);
                    // The location label uses an inline literal prefix, not one of the Format
                    // fields used by the neighbouring labels.
                    this.labelSensorLocation0.Text = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor0.SensorLocation);
                    // Setting Text replaces the whole data box content for channel 0; nothing is
                    // appended.
                    this.richTextGraph0DataBox.Text = DispDataString(0);
                    // Calculate_Stat(0) is called before Statistics[0] is read, so any update it
                    // makes shows up in the five labels that follow. Moving it below them would
                    // show the previous figures.
                    Calculate_Stat(0);
                    this.labelSensorTotal0.Text = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics[0].Number);
                    this.labelSensorRecordedMax0.Text = string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics[0].Maximum);
                    this.labelSensorRecordedMin0.Text = string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics[0].Minimum);
                    this.labelSensorAverage0.Text = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics[0].Average);
                    // Sigma is the last statistics field shown. The five statistics labels read
                    // Number, Maximum, Minimum, Average and Sigma, all from index 0.
                    this.labelSensorSigma0.Text = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics[0].Sigma);
                }
                else Init_panelSensorGraph0();

            }
            /***** Graph 1 *****/
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active)
            {
                // Same pattern as graph 0 for channel 1. Only labelGraph1Xmin is tested, and a
                // null label leads to Init_panelSensorGraph1 instead of a refresh.
                if (this.labelGraph1Xmin != null)
                {
                    // All three graphs take their X-axis ends from the same DispData.MeasuredTime,
                    // so the same non-empty requirement applies here.
                    this.labelGraph1Xmin.Text = string.Format("{0}月{1}日{2}時{3}分",
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Month,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Day,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Hour,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Minute);
                    this.labelGraph1XMax.Text = string.Format("{0}月{1}日{2}時{3}分",
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Month,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Day,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Hour,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Minute);
                    // Channel 1's Y-axis labels show the sensor's AbsoluteMin and AbsoluteMax,
                    // using the same format built from the kind fragment and the unit.
                    this.labelGraph1YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor1.AbsoluteMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));
                    this.labelGraph1YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor1.AbsoluteMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));
                    this.labelGraph1PermittedMax.Text = string.Format(
                        NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " {1}",
                        PDAT_A1Parameter.DispRemote.Sensor1.PermittedMax,
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));
                    this.labelGraph1PermittedMin.Text = string.Format(
                        NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " {1}",
                        PDAT_A1Parameter.DispRemote.Sensor1.PermittedMin,
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));
                    this.labelSensorKind1.Text = string.Format(FormatlabelSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind));
                    this.labelSensorInfo1.Text = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote.Sensor1.SensorInfo);
                    this.labelSensorLocation1.Text = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor1.SensorLocation);
                    // The data box text comes from DispDataString(1), which replaces the previous
                    // content.
                    this.richTextGraph1DataBox.Text = DispDataString(1);
                    // The statistics for channel 1 are recomputed immediately before the
                    // Statistics[1] fields are read.
                    Calculate_Stat(1);
                    this.labelSensorTotal1.Text = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics[1].Number);
                    this.labelSensorRecordedMax1.Text = string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics[1].Maximum);
                    this.labelSensorRecordedMin1.Text = string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics[1].Minimum);
                    this.labelSensorAverage1.Text = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics[1].Average);
                    this.labelSensorSigma1.Text = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics[1].Sigma);

                }
                else Init_panelSensorGraph1();
            }
            /***** Graph 2 *****/
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                // Channel 2 repeats the same check. When labelGraph2Xmin is null the panel is
                // built by Init_panelSensorGraph2, and none of the label writes below happen.
                if (this.labelGraph2Xmin != null)
                {
                    // The X-axis start reads MeasuredTime[0] and needs at least one entry.
                    this.labelGraph2Xmin.Text = string.Format("{0}月{1}日{2}時{3}分",
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Month,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Day,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Hour,
                        PDAT_A1Parameter.DispData.MeasuredTime[0].Minute);
                    this.labelGraph2XMax.Text = string.Format("{0}月{1}日{2}時{3}分",
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Month,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Day,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Hour,
                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Minute);
                    // Channel 2's Y-axis labels also take AbsoluteMin and AbsoluteMax, with the
                    // unit name appended directly after the value.
                    this.labelGraph2YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor2.AbsoluteMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
                    this.labelGraph2YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor2.AbsoluteMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
                    this.labelGraph2PermittedMax.Text = string.Format(
                        NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " {1}",
                        PDAT_A1Parameter.DispRemote.Sensor2.PermittedMax,
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
                    this.labelGraph2PermittedMin.Text = string.Format(
                        NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " {1}",
                        PDAT_A1Parameter.DispRemote.Sensor2.PermittedMin,
                        PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
                    this.labelSensorKind2.Text = string.Format(FormatlabelSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
                    this.labelSensorInfo2.Text = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote.Sensor2.SensorInfo);
                    this.labelSensorLocation2.Text = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor2.SensorLocation);
                    // DispDataString(2) supplies channel 2's data text, replacing whatever the box
                    // held.
                    this.richTextGraph2DataBox.Text = DispDataString(2);
                    // The recompute comes before the reads so the labels below reflect
                    // Statistics[2] as it stands after Calculate_Stat(2).
                    Calculate_Stat(2);
                    this.labelSensorTotal2.Text = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics[2].Number);
                    this.labelSensorRecordedMax2.Text = string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics[2].Maximum);
                    this.labelSensorRecordedMin2.Text = string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics[2].Minimum);
                    this.labelSensorAverage2.Text = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics[2].Average);
                    this.labelSensorSigma2.Text = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics[2].Sigma);
                }
                else Init_panelSensorGraph2();
            }
        }

        /***** Disposing *****/
        #region RegionBig2
        private void Dispose_panelSearchDate()
        {
            // Every control is null-checked before Dispose, so this can run when the search panel
            // was never built. Dispose does not set these fields to null, so they still reference
            // the disposed controls afterwards.
            if (this.labelSearchDateTitle != null)
                this.labelSearchDateTitle.Dispose();
            if (this.panelSearchedDate != null)
                this.panelSearchedDate.Dispose();
            if (this.labelSearchDateTitle != null)
                this.labelSearchDateTitle.Dispose();
            if (this.labelSearchedDrive != null)
                this.labelSearchedDrive.Dispose();
            if (this.comboBoxSearchedDrive != null)
                this.comboBoxSearchedDrive.Dispose();
            if (this.labelSearchedYear != null)
                this.labelSearchedYear.Dispose();
            if (this.comboBoxSearchedYear != null)
                this.comboBoxSearchedYear.Dispose();
            if (this.labelSearchedMonth != null)
                this.labelSearchedMonth.Dispose();
            if (this.comboBoxSearchedMonth != null)
                this.comboBoxSearchedMonth.Dispose();
            if (this.labelSearchedDay != null)
                this.labelSearchedDay.Dispose();
            if (this.comboBoxSearchedDay != null)
                this.comboBoxSearchedDay.Dispose();
            if (this.labelSearchedRemote != null)
                this.labelSearchedRemote.Dispose();
            if (this.comboBoxSearchedRemote != null)
                this.comboBoxSearchedRemote.Dispose();
            if (this.buttonSearchDate00Go != null)
                this.buttonSearchDate00Go.Dispose();
            if (this.buttonSearchDate01Go != null)
                this.buttonSearchDate01Go.Dispose();
            if (this.buttonSearchDate02Go != null)
                this.buttonSearchDate02Go.Dispose();
            if (this.buttonSearchDate03Go != null)
                this.buttonSearchDate03Go.Dispose();
            if (this.buttonSearchDate04Go != null)
                this.buttonSearchDate04Go.Dispose();
            if (this.radioButtonFirstRemote != null)
                this.radioButtonFirstRemote.Dispose();
            if (this.radioButtonSecondRemote != null)
                this.radioButtonSecondRemote.Dispose();
            // The print-six-graphs button and its panel are released together with the search-date
            // controls.
            if (this.buttonPrint6Graphs != null)
                this.buttonPrint6Graphs.Dispose();
            if (this.panelPrint6Graphs != null)
                this.panelPrint6Graphs.Dispose();
            // The containing panels come last. Disposing a WinForms control also disposes any
            // children still in its Controls collection, and a child disposed earlier has already
            // removed itself from its parent.
            if (this.panelbuttonSearchDateGo != null)
                this.panelbuttonSearchDateGo.Dispose();
            if (this.panelSearchDate != null)
                this.panelSearchDate.Dispose();
        }
        #endregion

        /// <summary>
        /// The drive label and drive buttons 00 to 05 are released before panelSearchDateDrive.
        /// Each one is null-checked, so a partly built panel can be released.
        /// </summary>
        private void Dispose_panelSearchDateDrive()
        {
            if (this.labelSearchDateDrive != null)
                this.labelSearchDateDrive.Dispose();
            if (this.buttonSearchDate00Drive != null)
                this.buttonSearchDate00Drive.Dispose();
            if (this.buttonSearchDate01Drive != null)
                this.buttonSearchDate01Drive.Dispose();
            if (this.buttonSearchDate02Drive != null)
                this.buttonSearchDate02Drive.Dispose();
            if (this.buttonSearchDate03Drive != null)
                this.buttonSearchDate03Drive.Dispose();
            if (this.buttonSearchDate04Drive != null)
                this.buttonSearchDate04Drive.Dispose();
            if (this.buttonSearchDate05Drive != null)
                this.buttonSearchDate05Drive.Dispose();
            if (this.panelSearchDateDrive != null)
                this.panelSearchDateDrive.Dispose();
        }

        /// <summary>
        /// The year title label and the year buttons are released one field at a time, then
        /// panelSearchDateYear last.
        /// </summary>
        private void Dispose_panelSearchDateYear()
        {
            if (this.labelSearchDateYearTitle != null)
                this.labelSearchDateYearTitle.Dispose();
            if (this.buttonSearchDate00Year != null)
                this.buttonSearchDate00Year.Dispose();
            if (this.buttonSearchDate01Year != null)
                this.buttonSearchDate01Year.Dispose();
            if (this.buttonSearchDate02Year != null)
                this.buttonSearchDate02Year.Dispose();
            if (this.buttonSearchDate03Year != null)
                this.buttonSearchDate03Year.Dispose();
            if (this.buttonSearchDate04Year != null)
                this.buttonSearchDate04Year.Dispose();
            if (this.buttonSearchDate05Year != null)
                this.buttonSearchDate05Year.Dispose();
            if (this.buttonSearchDate06Year != null)
                this.buttonSearchDate06Year.Dispose();
            if (this.buttonSearchDate08Year != null)
                this.buttonSearchDate08Year.Dispose();
            if (this.buttonSearchDate09Year != null)
                this.buttonSearchDate09Year.Dispose();
            if (this.buttonSearchDate10Year != null)
                this.buttonSearchDate10Year.Dispose();
            if (this.buttonSearchDate11Year != null)
                this.buttonSearchDate11Year.Dispose();
            if (this.buttonSearchDate12Year != null)
                this.buttonSearchDate12Year.Dispose();
            if (this.buttonSearchDate13Year != null)
                this.buttonSearchDate13Year.Dispose();
            if (this.buttonSearchDate14Year != null)
                this.buttonSearchDate14Year.Dispose();
            if (this.buttonSearchDate15Year != null)
                this.buttonSearchDate15Year.Dispose();
            if (this.buttonSearchDate16Year != null)
                this.buttonSearchDate16Year.Dispose();
            if (this.buttonSearchDate17Year != null)
                this.buttonSearchDate17Year.Dispose();
            if (this.buttonSearchDate18Year != null)
                this.buttonSearchDate18Year.Dispose();
            if (this.buttonSearchDate19Year != null)
                this.buttonSearchDate19Year.Dispose();
            if (this.panelSearchDateYear != null)
                this.panelSearchDateYear.Dispose();
        }

        /// <summary>
        /// The month title, the twelve month buttons 00 through 11, and then the month panel are
        /// released in that order, each only if its field is set.
        /// </summary>
        private void Dispose_panelSearchDateMonth()
        {
            if (this.labelSearchDateMonthTitle != null)
                this.labelSearchDateMonthTitle.Dispose();
            if (this.buttonSearchDate00Month != null)
                this.buttonSearchDate00Month.Dispose();
            if (this.buttonSearchDate01Month != null)
                this.buttonSearchDate01Month.Dispose();
            if (this.buttonSearchDate02Month != null)
                this.buttonSearchDate02Month.Dispose();
            if (this.buttonSearchDate03Month != null)
                this.buttonSearchDate03Month.Dispose();
            if (this.buttonSearchDate04Month != null)
                this.buttonSearchDate04Month.Dispose();
            if (this.buttonSearchDate05Month != null)
                this.buttonSearchDate05Month.Dispose();
            if (this.buttonSearchDate06Month != null)
                this.buttonSearchDate06Month.Dispose();
            if (this.buttonSearchDate07Month != null)
                this.buttonSearchDate07Month.Dispose();
            if (this.buttonSearchDate08Month != null)
                this.buttonSearchDate08Month.Dispose();
            if (this.buttonSearchDate09Month != null)
                this.buttonSearchDate09Month.Dispose();
            if (this.buttonSearchDate10Month != null)
                this.buttonSearchDate10Month.Dispose();
            if (this.buttonSearchDate11Month != null)
                this.buttonSearchDate11Month.Dispose();
            if (this.panelSearchDateMonth != null)
                this.panelSearchDateMonth.Dispose();
        }

        /// <summary>
        /// The day title label and the day buttons are disposed through their own fields, and
        /// panelSearchDateDay goes last.
        /// </summary>
        private void Dispose_panelSearchDateDay()
        {
            if (this.labelSearchDateDayTitle != null)
                this.labelSearchDateDayTitle.Dispose();
            if (this.buttonSearchDate00Day != null)
                this.buttonSearchDate00Day.Dispose();
            if (this.buttonSearchDate01Day != null)
                this.buttonSearchDate01Day.Dispose();
            if (this.buttonSearchDate02Day != null)
                this.buttonSearchDate02Day.Dispose();
            if (this.buttonSearchDate03Day != null)
                this.buttonSearchDate03Day.Dispose();
            if (this.buttonSearchDate04Day != null)
                this.buttonSearchDate04Day.Dispose();
            if (this.buttonSearchDate05Day != null)
                this.buttonSearchDate05Day.Dispose();
            if (this.buttonSearchDate09Day != null)
                this.buttonSearchDate09Day.Dispose();
            if (this.buttonSearchDate06Day != null)
                this.buttonSearchDate06Day.Dispose();
            if (this.buttonSearchDate08Day != null)
                this.buttonSearchDate08Day.Dispose();
            if (this.buttonSearchDate10Day != null)
                this.buttonSearchDate10Day.Dispose();
            if (this.buttonSearchDate11Day != null)
                this.buttonSearchDate11Day.Dispose();
            if (this.buttonSearchDate12Day != null)
                this.buttonSearchDate12Day.Dispose();
            if (this.buttonSearchDate13Day != null)
                this.buttonSearchDate13Day.Dispose();
            if (this.buttonSearchDate14Day != null)
                this.buttonSearchDate14Day.Dispose();
            if (this.buttonSearchDate15Day != null)
                this.buttonSearchDate15Day.Dispose();
            if (this.buttonSearchDate16Day != null)
                this.buttonSearchDate16Day.Dispose();
            if (this.buttonSearchDate17Day != null)
                this.buttonSearchDate17Day.Dispose();
            if (this.buttonSearchDate18Day != null)
                this.buttonSearchDate18Day.Dispose();
            if (this.buttonSearchDate19Day != null)
                this.buttonSearchDate19Day.Dispose();
            if (this.buttonSearchDate20Day != null)
                this.buttonSearchDate20Day.Dispose();
            if (this.buttonSearchDate21Day != null)
                this.buttonSearchDate21Day.Dispose();
            if (this.buttonSearchDate22Day != null)
                this.buttonSearchDate22Day.Dispose();
            if (this.buttonSearchDate23Day != null)
                this.buttonSearchDate23Day.Dispose();
            if (this.buttonSearchDate24Day != null)
                this.buttonSearchDate24Day.Dispose();
            if (this.buttonSearchDate25Day != null)
                this.buttonSearchDate25Day.Dispose();
            if (this.buttonSearchDate26Day != null)
                this.buttonSearchDate26Day.Dispose();
            if (this.buttonSearchDate27Day != null)
                this.buttonSearchDate27Day.Dispose();
            if (this.buttonSearchDate28Day != null)
                this.buttonSearchDate28Day.Dispose();
            if (this.buttonSearchDate29Day != null)
                this.buttonSearchDate29Day.Dispose();
            if (this.buttonSearchDate30Day != null)
                this.buttonSearchDate30Day.Dispose();
            if (this.panelSearchDateDay != null)
                this.panelSearchDateDay.Dispose();
        }

        #region RegionBig3
        /// <summary>
        /// The show-two-remotes check box and the remote buttons are released before
        /// panelSearchDateRemote, each null-checked.
        /// </summary>
        private void Dispose_panelSearchDateRemote()
        {
            if (this.labelSearchDateRemoteTitle != null)
                this.labelSearchDateRemoteTitle.Dispose();
            if (this.checkBoxShowTwoRemote != null)
                this.checkBoxShowTwoRemote.Dispose();
            if (this.buttonSearchDate00Remote != null)
                this.buttonSearchDate00Remote.Dispose();
            if (this.buttonSearchDate01Remote != null)
                this.buttonSearchDate01Remote.Dispose();
            if (this.buttonSearchDate02Remote != null)
                this.buttonSearchDate02Remote.Dispose();
            if (this.buttonSearchDate03Remote != null)
                this.buttonSearchDate03Remote.Dispose();
            if (this.buttonSearchDate04Remote != null)
                this.buttonSearchDate04Remote.Dispose();
            if (this.buttonSearchDate05Remote != null)
                this.buttonSearchDate05Remote.Dispose();
            if (this.buttonSearchDate06Remote != null)
                this.buttonSearchDate06Remote.Dispose();
            if (this.buttonSearchDate08Remote != null)
                this.buttonSearchDate08Remote.Dispose();
            if (this.buttonSearchDate09Remote != null)
                this.buttonSearchDate09Remote.Dispose();
            if (this.buttonSearchDate10Remote != null)
                this.buttonSearchDate10Remote.Dispose();
            if (this.buttonSearchDate11Remote != null)
                this.buttonSearchDate11Remote.Dispose();
            if (this.buttonSearchDate12Remote != null)
                this.buttonSearchDate12Remote.Dispose();
            if (this.buttonSearchDate13Remote != null)
                this.buttonSearchDate13Remote.Dispose();
            if (this.buttonSearchDate14Remote != null)
                this.buttonSearchDate14Remote.Dispose();
            if (this.buttonSearchDate15Remote != null)
                this.buttonSearchDate15Remote.Dispose();
            if (this.panelSearchDateRemote != null)
                this.panelSearchDateRemote.Dispose();
        }
        #endregion

        #region RegionBig4
        /// <summary>
        /// This releases the labels that ReDisp_RemoteData writes, plus
        /// labelRemoteGeneralDataStatus and labelRemoteGeneralSampling, which that method does not
        /// set. Because the fields stay non-null after Dispose, ReDisp_RemoteData must not run
        /// until they reference new controls.
        /// </summary>
        private void Dispose_panelRemoteGeneralInfo()
        {
            if (this.labelRemoteGeneralTitle != null)
                this.labelRemoteGeneralTitle.Dispose();
            if (this.labelRemoteGeneralNetworkAddress != null)
                this.labelRemoteGeneralNetworkAddress.Dispose();
            if (this.labelRemoteGeneralMacAddress != null)
                this.labelRemoteGeneralMacAddress.Dispose();
            if (this.labelRemoteGeneralRemoteName != null)
                this.labelRemoteGeneralRemoteName.Dispose();
            if (this.labelRemoteGeneralRemoteSite != null)
                this.labelRemoteGeneralRemoteSite.Dispose();
            if (this.labelRemoteGeneralLotNumber != null)
                this.labelRemoteGeneralLotNumber.Dispose();
            if (this.labelRemoteGeneralMethod != null)
                this.labelRemoteGeneralMethod.Dispose();
            if (this.labelRemoteGeneralProductName != null)
                this.labelRemoteGeneralProductName.Dispose();
            if (this.labelRemoteGeneralDataStatus != null)
                this.labelRemoteGeneralDataStatus.Dispose();
            if (this.labelRemoteGeneralSampling != null)
                this.labelRemoteGeneralSampling.Dispose();
            if (this.labelRemoteGeneralGPIO != null)
                this.labelRemoteGeneralGPIO.Dispose();
            if (this.labelRemoteGeneralInternalTemp != null)
                this.labelRemoteGeneralInternalTemp.Dispose();
            if (this.labelRemoteGeneralLast_LQI != null)
                this.labelRemoteGeneralLast_LQI.Dispose();
            if (this.labelRemoteGeneralVoltage != null)
                this.labelRemoteGeneralVoltage.Dispose();
            if (this.labelRemoteGeneralADCBatt != null)
                this.labelRemoteGeneralADCBatt.Dispose();
            if (this.labelRemoteGeneralAssignedSensor != null)
                this.labelRemoteGeneralAssignedSensor.Dispose();
            // The panel is disposed before the four print buttons, and each of those buttons is
            // then disposed through its own field.
            if (this.panelRemoteGeneralInfo != null)
                this.panelRemoteGeneralInfo.Dispose();
            if (this.buttonRemoteGeneralReportPrint != null)
                this.buttonRemoteGeneralReportPrint.Dispose();
            if (this.buttonRemoteGeneralGraph0Print != null)
                this.buttonRemoteGeneralGraph0Print.Dispose();
            if (this.buttonRemoteGeneralGraph1Print != null)
                this.buttonRemoteGeneralGraph1Print.Dispose();
            if (this.buttonRemoteGeneralGraph2Print != null)
                this.buttonRemoteGeneralGraph2Print.Dispose();
        }
        #endregion
    }
}
