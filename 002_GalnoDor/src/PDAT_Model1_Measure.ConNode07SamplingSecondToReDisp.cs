/*
 * Builds, edits and redraws the settings panel for remote node 7, whose state lives in
 * PDAT_M1Parameter.Remote[7]. The sampling period is stored in milliseconds and handled as whole
 * minutes (multiples of 60000) plus a remainder. Double-clicking the sampling label opens minute
 * and second combo boxes. A committed choice rebuilds Sampling, copies the number into the
 * matching text box, sets ParamChanged and disposes the picker. Clicking the panel commits every
 * open editor through Replace_Remote07MainPortion, which disposes them, clamps Sampling and
 * refreshes the labels and graph captions. ReDisp_panelRemote07 redraws the limit labels for one
 * chosen sensor and the colour boxes of all three sensors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// Commits the seconds typed into the seconds text box and then removes the box. For
        /// example, Sampling 125000 ms (2 min 5 s) with text "30" keeps 120000 and adds 30000,
        /// giving 150000. If the text does not parse as an unsigned number, Sampling and
        /// ParamChanged stay as they were, but the box is still disposed.
        /// </summary>
        void textBoxConNode07SamplingSecond_DoubleClick(object sender, EventArgs e)
        {
            ulong SamplingSecond = 0;
            ulong SamplingMinute = 0;

            // TryParse rejects empty text, signs and non-digits, so only a whole, non-negative
            // second count gets past this point.
            if (ulong.TryParse(textBoxConNode07SamplingSecond.Text, out SamplingSecond) == true)
            {
                // Seconds become milliseconds, the unit Sampling is kept in.
                SamplingSecond *= 1000;

                // Integer division followed by multiplication drops the sub-minute remainder, so
                // only the whole minutes of the old period survive. For example, 125000 becomes
                // 120000.
                SamplingMinute = (PDAT_M1Parameter.Remote[7].Sampling / 60000) * 60000;

                PDAT_M1Parameter.Remote[7].Sampling = SamplingMinute + SamplingSecond;

                // Raises a combined period that is too short, such as 0 min 0 s, to the minimum
                // allowed sampling value.
                if (PDAT_M1Parameter.Remote[7].Sampling < PDAT_M1Constant.Minimun_Sampling) PDAT_M1Parameter.Remote[7].Sampling = PDAT_M1Constant.Minimun_Sampling;

                PDAT_M1Parameter.ParamChanged = true;
            }

            // The label is rewritten here only when the minute text box is already gone; otherwise
            // the minute editor is still pending and a later commit refreshes the label.
            // Convert_SamplingTime's two parts are passed to the format in index order [1], then
            // [0].
            if (textBoxConNode07SamplingMinute.IsDisposed == true)
            {
                int[] MinuteAndSecond = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
                labelConNode07Sampling.Text = String.Format(FormatlabelConNodeSampling, MinuteAndSecond[1], MinuteAndSecond[0]);
            }

            // Disposing also removes the box from its parent panel's Controls, so the label
            // underneath is visible again.
            textBoxConNode07SamplingSecond.Dispose();
        }
        /// <summary>
        /// Opens the two sampling pickers over the label area and swaps the label's text for a
        /// fixed heading until a picker commits and writes the formatted period back.
        /// </summary>
        void labelConNode07Sampling_DoubleClick(object sender, EventArgs e)
        {
            // The minute picker is built first and is the only one that asks for focus.
            Creat_comboBoxBoxConNode07SamplingMinute();
            Creat_comboBoxBoxConNode07SamplingSecond();

            labelConNode07Sampling.Text = "測定時間";
        }
        /// <summary>
        /// Rebuilds the minute picker inside panelConNode07, disposing any earlier instance so only
        /// one picker and one handler subscription exist at a time.
        /// </summary>
        void Creat_comboBoxBoxConNode07SamplingMinute()
        {
            if (comboBoxBoxConNode07SamplingMinute != null) comboBoxBoxConNode07SamplingMinute.Dispose();

            comboBoxBoxConNode07SamplingMinute = new ComboBox();
            panelConNode07.Controls.Add(comboBoxBoxConNode07SamplingMinute);
            comboBoxBoxConNode07SamplingMinute.Focus();
            comboBoxBoxConNode07SamplingMinute.BringToFront();
            // Position, size and font are scaled by the window magnification factors so the picker
            // lines up with the other scaled controls at any window size.
            comboBoxBoxConNode07SamplingMinute.Location = new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode07SamplingMinute.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode07SamplingMinute.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            comboBoxBoxConNode07SamplingMinute.Items.Clear();
            // The items are the text forms of PDAT_C1Parameter.MeasureMinute, so the selection
            // handler can parse them back to numbers.
            for (int cnt = 0; cnt < PDAT_Common_Model1.PDAT_C1Parameter.MeasureMinute.Length; cnt++)
            {
                comboBoxBoxConNode07SamplingMinute.Items.Add(PDAT_Common_Model1.PDAT_C1Parameter.MeasureMinute[cnt].ToString());
            }
            // Shows the current whole minutes as the starting text; for example, Sampling 150000
            // shows "2". Setting Text this way does not raise SelectionChangeCommitted, which in
            // WinForms fires only on a user choice.
            comboBoxBoxConNode07SamplingMinute.Text = (PDAT_M1Parameter.Remote[7].Sampling / 60000).ToString();
            comboBoxBoxConNode07SamplingMinute.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode07SamplingMinute_SelectionChangeCommitted);
        }

        /// <summary>
        /// Replaces only the minute part of Sampling with the chosen item and keeps the existing
        /// sub-minute remainder. For example, choosing 3 with Sampling 125000 gives 180000 + 5000 =
        /// 185000. The label is then refreshed and the picker is disposed.
        /// </summary>
        void comboBoxBoxConNode07SamplingMinute_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ulong SamplingMinute = 0;
            ulong SamplingSecond = 0;
            // Reads the item at SelectedIndex rather than the typed Text, so only a listed value
            // is committed.
            if (ulong.TryParse(comboBoxBoxConNode07SamplingMinute.Items[comboBoxBoxConNode07SamplingMinute.SelectedIndex].ToString(), out SamplingMinute) == true)
            {
                // Mirrors the choice into the minute text box, which Replace_Remote07MainPortion
                // reads again and applies through Replace_Minute when the panel is clicked.
                textBoxConNode07SamplingMinute.Text = SamplingMinute.ToString();

                // Here SamplingSecond holds the chosen minutes converted to milliseconds, not a
                // second count.
                SamplingSecond = SamplingMinute * 60000;

                // The modulo keeps just the leftover below one minute (125000 % 60000 = 5000),
                // reusing the SamplingMinute variable to hold it.
                SamplingMinute = PDAT_M1Parameter.Remote[7].Sampling % 60000;

                // Unlike the seconds text box handler, this path does not clamp to
                // Minimun_Sampling; the clamp happens later in Replace_Remote07MainPortion.
                PDAT_M1Parameter.Remote[7].Sampling = SamplingSecond + SamplingMinute;
                PDAT_M1Parameter.ParamChanged = true;
            }

            // Refreshes the label on every commit, including when parsing failed, so the heading
            // set on double-click is always replaced.
            int[] MinuteAndSecond = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
            labelConNode07Sampling.Text = String.Format(FormatlabelConNodeSampling, MinuteAndSecond[1], MinuteAndSecond[0]);

            comboBoxBoxConNode07SamplingMinute.Dispose();
        }
        /// <summary>
        /// Rebuilds the seconds picker beside the minute picker, using the same dispose-then-create
        /// pattern and the same magnification scaling.
        /// </summary>
        void Creat_comboBoxBoxConNode07SamplingSecond()
        {
            if (comboBoxBoxConNode07SamplingSecond != null) comboBoxBoxConNode07SamplingSecond.Dispose();

            comboBoxBoxConNode07SamplingSecond = new ComboBox();
            panelConNode07.Controls.Add(comboBoxBoxConNode07SamplingSecond);
            comboBoxBoxConNode07SamplingSecond.BringToFront();
            comboBoxBoxConNode07SamplingSecond.Location = new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode07SamplingSecond.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode07SamplingSecond.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            comboBoxBoxConNode07SamplingSecond.Items.Clear();
            // Items come from PDAT_C1Parameter.MeasureSecond and are added as text, which the
            // selection handler parses back.
            for (int cnt = 0; cnt < PDAT_Common_Model1.PDAT_C1Parameter.MeasureSecond.Length; cnt++)
            {
                comboBoxBoxConNode07SamplingSecond.Items.Add(PDAT_Common_Model1.PDAT_C1Parameter.MeasureSecond[cnt].ToString());
            }
            comboBoxBoxConNode07SamplingSecond.Text = (PDAT_M1Parameter.Remote[7].Sampling / 60000).ToString();
            // The second assignment wins, so the picker always starts by showing "0" whatever
            // seconds are stored.
            comboBoxBoxConNode07SamplingSecond.Text = "0";
            comboBoxBoxConNode07SamplingSecond.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode07SamplingSecond_SelectionChangeCommitted);
        }

        /// <summary>
        /// Replaces only the sub-minute part of Sampling. Whole minutes are kept and the chosen
        /// seconds are added in milliseconds. For example, Sampling 185000 with 20 chosen gives
        /// 180000 + 20000 = 200000.
        /// </summary>
        void comboBoxBoxConNode07SamplingSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ulong SamplingSecond = 0;
            ulong SamplingMinute = 0;

            // As in the minute handler, the value comes from the selected list item, so free text
            // typed into the combo is ignored.
            if (ulong.TryParse(comboBoxBoxConNode07SamplingSecond.Items[comboBoxBoxConNode07SamplingSecond.SelectedIndex].ToString(), out SamplingSecond) == true) 
            {
                // The seconds text box keeps the choice so Replace_Remote07MainPortion can apply
                // it again through Replace_Second on the next panel click.
                textBoxConNode07SamplingSecond.Text = SamplingSecond.ToString();

                // Division then multiplication truncates to whole minutes, for example 185000
                // becomes 180000.
                SamplingMinute = (PDAT_M1Parameter.Remote[7].Sampling / 60000) * 60000;

                PDAT_M1Parameter.Remote[7].Sampling = SamplingMinute + SamplingSecond * 1000;
                PDAT_M1Parameter.ParamChanged = true;
            }

            // Disposed before the label check, so a later look at the seconds picker also sees it
            // as disposed.
            comboBoxBoxConNode07SamplingSecond.Dispose();

            // The label is refreshed only when the minute picker is closed or was never built.
            // While it is open, the minute handler redraws the label.
            if (comboBoxBoxConNode07SamplingMinute == null || comboBoxBoxConNode07SamplingMinute.IsDisposed)
            {
                int[] MinuteAndSecond = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
                labelConNode07Sampling.Text = String.Format(FormatlabelConNodeSampling, MinuteAndSecond[1], MinuteAndSecond[0]);
            }
        }
        /// <summary>
        /// Recreates the internal-temperature readout in the node panel from
        /// Remote[7].InternalTemp, disposing any previous label first so repeated calls never stack
        /// duplicates.
        /// </summary>
        void Creat_labelConNode07InternalTemp()
        {
            if (labelConNode07InternalTemp != null) labelConNode07InternalTemp.Dispose();

            labelConNode07InternalTemp = new Label();
            panelConNode07.Controls.Add(labelConNode07InternalTemp);
            labelConNode07InternalTemp.Location = new Point((int)(2 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode07InternalTemp.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07InternalTemp.AutoSize = true;
            labelConNode07InternalTemp.Text = String.Format(FormatlabelConNodeInternalTemp, PDAT_M1Parameter.Remote[7].InternalTemp);
        }
        /// <summary>
        /// Recreates the voltage readout beside the temperature label on the same row, with the
        /// same dispose-first pattern.
        /// </summary>
        void Creat_labelConNode07Voltage()
        {
            if (labelConNode07Voltage != null) labelConNode07Voltage.Dispose();

            labelConNode07Voltage = new Label();
            panelConNode07.Controls.Add(labelConNode07Voltage);
            labelConNode07Voltage.Location = new Point((int)(80 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode07Voltage.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Voltage.AutoSize = true;
            labelConNode07Voltage.Text = String.Format(FormatlabelConNodeVoltage, PDAT_M1Parameter.Remote[7].Voltage);
        }
        /// <summary>
        /// Recreates the Last_LQI readout on the next row down, formatted with
        /// FormatlabelConNodeLast_LQI.
        /// </summary>
        void Creat_labelConNode07Last_LQI()
        {
            if (labelConNode07Last_LQI != null) labelConNode07Last_LQI.Dispose();

            labelConNode07Last_LQI = new Label();
            panelConNode07.Controls.Add(labelConNode07Last_LQI);
            labelConNode07Last_LQI.Location = new Point((int)(2 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode07Last_LQI.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Last_LQI.AutoSize = true;
            labelConNode07Last_LQI.Text = String.Format(FormatlabelConNodeLast_LQI, PDAT_M1Parameter.Remote[7].Last_LQI);
        }
        /// <summary>
        /// Recreates the ADCBatt readout, whose number is assembled from two stored array elements
        /// before formatting.
        /// </summary>
        void Creat_labelConNode07ADCBatt()
        {
            if (labelConNode07ADCBatt != null) labelConNode07ADCBatt.Dispose();

            labelConNode07ADCBatt = new Label();
            panelConNode07.Controls.Add(labelConNode07ADCBatt);
            labelConNode07ADCBatt.Location = new Point((int)(62 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode07ADCBatt.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07ADCBatt.AutoSize = true;

            // Element 1 is weighted by 128 and element 0 is added. For example, [1] = 3 and [0] =
            // 5 give 3 * 128 + 5 = 389.
            int ADCBatt = PDAT_M1Parameter.Remote[7].ADCBatt[1] * 128 + PDAT_M1Parameter.Remote[7].ADCBatt[0];

            labelConNode07ADCBatt.Text = String.Format(FormatlabelConNodeADCBatt, ADCBatt);
        }
        /// <summary>
        /// Recreates the label naming the sensor kind assigned to slot 0, with the name taken from
        /// EnumName_SensorKind.
        /// </summary>
        void Creat_labelConNode07AssignedSensor0()
        {
            if (labelConNode07AssignedSensor0 != null) labelConNode07AssignedSensor0.Dispose();

            labelConNode07AssignedSensor0 = new Label();
            panelConNode07.Controls.Add(labelConNode07AssignedSensor0);
            labelConNode07AssignedSensor0.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode07AssignedSensor0.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07AssignedSensor0.AutoSize = true;

            labelConNode07AssignedSensor0.Text = String.Format(FormatlabelConNodeAssignedSensor0, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor0));
        }
        /// <summary>
        /// Same as the slot 0 label but for AssignedSensor.Sensor1, placed one row lower.
        /// </summary>
        void Creat_labelConNode07AssignedSensor1()
        {
            if (labelConNode07AssignedSensor1 != null) labelConNode07AssignedSensor1.Dispose();

            labelConNode07AssignedSensor1 = new Label();
            panelConNode07.Controls.Add(labelConNode07AssignedSensor1);
            labelConNode07AssignedSensor1.Location = new Point((int)(2 * MagnifXMainWindow), (int)(277 * MagnifYMainWindow));
            labelConNode07AssignedSensor1.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07AssignedSensor1.AutoSize = true;

            labelConNode07AssignedSensor1.Text = String.Format(FormatlabelConNodeAssignedSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor1));
        }
        /// <summary>
        /// Same as the slot 0 label but for AssignedSensor.Sensor2, placed on the lowest row of the
        /// three.
        /// </summary>
        void Creat_labelConNode07AssignedSensor2()
        {
            if (labelConNode07AssignedSensor2 != null) labelConNode07AssignedSensor2.Dispose();

            labelConNode07AssignedSensor2 = new Label();
            panelConNode07.Controls.Add(labelConNode07AssignedSensor2);
            labelConNode07AssignedSensor2.Location = new Point((int)(2 * MagnifXMainWindow), (int)(294 * MagnifYMainWindow));
            labelConNode07AssignedSensor2.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07AssignedSensor2.AutoSize = true;

            labelConNode07AssignedSensor2.Text = String.Format(FormatlabelConNodeAssignedSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor2));
        }
        /// <summary>
        /// Recreates node 7's settings panel on the second main page, over node 7's own panel. Any
        /// earlier panel is disposed first so the handlers are attached to only one instance.
        /// </summary>
        void Creat_panelConNode07()
        {
            if (panelConNode07 != null) panelConNode07.Dispose();

            panelConNode07 = new Panel();
            tabPageMainPage1.Controls.Add(panelConNode07);
            panelConNode07.Location = new Point((int)(635 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            panelConNode07.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode07.BorderStyle = BorderStyle.FixedSingle;
            panelConNode07.BringToFront();
            // Click commits edits, double-click is handled elsewhere, and hover completes a
            // pending button drop; because the panel is recreated, these subscriptions are made
            // fresh each time.
            panelConNode07.DoubleClick += new EventHandler(panelConNode07_DoubleClick);
            panelConNode07.Click += new EventHandler(panelConNode07_Click);
            panelConNode07.MouseHover += new EventHandler(panelConNode07_MouseHover);
        }
        /// <summary>
        /// Finishes a drag-like drop: another part of the form raises one of the *ButtonDropped
        /// flags, and hovering over this panel applies the pending item to node 7. Each flag is
        /// cleared after use, so one drop applies once even though MouseHover can fire again.
        /// </summary>
        void panelConNode07_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped == true)
            {
                // The destination indexes set here are fixed values, 7.
                PDAT_M1Parameter.DestinationRemote = 7;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            // A node drop also closes the node selection and content panels once the node is
            // assigned.
            if (NodeButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 7;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationLot = 7;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // Cleared unconditionally, so a pending sensor drop is discarded rather than applied
            // to this panel.
            SensorButtonDropped = false;
        }
        /// <summary>
        /// Commits every editor left open on node 7's panel and then refreshes everything that
        /// depends on the values. Each text editor writes its value only when it holds non-empty
        /// text, and it is disposed either way. Sampling is clamped once at the end, after both the
        /// minute and second edits, so an intermediate value below the minimum is never kept.
        /// </summary>
        void Replace_Remote07MainPortion()
        {
            // One variable receives both the parsed minute text and the parsed second text below;
            // its name does not limit what it holds.
            ulong SamplingSecond = 0;

            // Each editor is null only if it was never created; a box disposed earlier is still
            // non-null and is handled again here.
            if (textBoxConNode07RemoteSite != null)
            {
                // Empty text means no change, so a cleared box keeps the old site name rather than
                // storing "".
                if (textBoxConNode07RemoteSite.Text != "")
                {
                    PDAT_M1Parameter.Remote[7].RemoteSite = textBoxConNode07RemoteSite.Text;
                    labelNodeSite07.Text = String.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[7].RemoteSite);
                    labelConNode07RemoteSite.Text = String.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[7].RemoteSite);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode07RemoteSite.Dispose();
            }
            if (textBoxConNode07LotNumber != null)
            {
                if (textBoxConNode07LotNumber.Text != "")
                {
                    PDAT_M1Parameter.Remote[7].LotNumber = textBoxConNode07LotNumber.Text;
                    labelNodeLotNumber07.Text = String.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[7].LotNumber);
                    labelConNode07LotNumber.Text = String.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[7].LotNumber);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode07LotNumber.Dispose();
            }
            if (textBoxConNode07ProductName != null)
            {
                if (textBoxConNode07ProductName.Text != "")
                {
                    PDAT_M1Parameter.Remote[7].ProductName = textBoxConNode07ProductName.Text;
                    labelConNode07ProductName.Text = String.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[7].ProductName);
                    labelProductName07.Text = String.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[7].ProductName);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode07ProductName.Dispose();
            }
            // The method combo is not read here; the label is rebuilt from the stored
            // Remote[7].Method and the combo is closed.
            if (comboBoxConNode07Method != null)
            {
                labelConNode07Method.Text = String.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[7].Method));
                comboBoxConNode07Method.Dispose();
            }
            // The minute box's text is applied through Replace_Minute, and its picker is closed
            // with it so no orphaned combo stays on the panel.
            if (textBoxConNode07SamplingMinute != null)
            {
                if (ulong.TryParse(textBoxConNode07SamplingMinute.Text, out SamplingSecond) == true)
                {
                    PDAT_M1Parameter.Remote[7].Sampling = PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[7].Sampling, SamplingSecond);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode07SamplingMinute.Dispose();
                if (comboBoxBoxConNode07SamplingMinute != null) comboBoxBoxConNode07SamplingMinute.Dispose();
            }
            // The seconds box is applied after the minutes, through Replace_Second, so both parts
            // combine into one Sampling value before the clamp.
            if (textBoxConNode07SamplingSecond != null)
            {
                if (ulong.TryParse(textBoxConNode07SamplingSecond.Text, out SamplingSecond) == true)
                {
                    PDAT_M1Parameter.Remote[7].Sampling = PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[7].Sampling, SamplingSecond);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode07SamplingSecond.Dispose();
                if (comboBoxBoxConNode07SamplingSecond != null) comboBoxBoxConNode07SamplingSecond.Dispose();
            }
            // Runs even when no sampling editor was open, so a stored value below Minimun_Sampling
            // is also raised here.
            if (PDAT_M1Parameter.Remote[7].Sampling < PDAT_M1Constant.Minimun_Sampling) PDAT_M1Parameter.Remote[7].Sampling = PDAT_M1Constant.Minimun_Sampling;

            int[] MinuteAndSecond = PDAT_Common_Model1.PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);

            // The label may not exist yet, so it is written only when created; the split above is
            // computed either way.
            if (labelConNode07Sampling != null)
            {
                labelConNode07Sampling.Text = String.Format(FormatlabelConNodeSampling, MinuteAndSecond[1], MinuteAndSecond[0]);
            }
            //グラフ過去時間計算
            if (PDAT_M1Parameter.ParamChanged == true)
            {
                // ParamChanged is a shared flag that this method never resets, so a change made
                // earlier (for example by a picker handler) also triggers this recalculation.
                if (labelXDispMax07 != null)
                {
                    // Multiplying before dividing keeps sub-second precision. For example, 1500 ms
                    // gives 2048 * 1500 / 1000 = 3072 s, whereas dividing first would give 2048 s.
                    DateTime tempTime = new DateTime();
                    // Adding the span to DateTime's zero value splits it into days, hours and
                    // minutes, e.g. 10240 s becomes 0 days, 2:50.
                    tempTime = tempTime.AddSeconds(2048ul * PDAT_M1Parameter.Remote[7].Sampling / 1000 );
                    // The ticks from DateTime's zero value give the number of elapsed days.
                    labelXDispMax07.Text = String.Format(FormatNodelabelXDispMax, new TimeSpan(tempTime.Ticks).Days, tempTime.Hour , tempTime.Minute);
                }
            }


            //ノードタブのセンサー1～3表示部分に使用しているセンサー名の表示
            if (PDAT_M1Parameter.Remote[7].Active == true)
            {
                // Each caption slot shows the sensor kind's name when that sensor is active and a
                // shared not-active text otherwise.
                string SensorName0 = (PDAT_M1Parameter.Remote[7].Sensor0.Active == true) ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                string SensorName1 = (PDAT_M1Parameter.Remote[7].Sensor1.Active == true) ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                string SensorName2 = (PDAT_M1Parameter.Remote[7].Sensor2.Active == true) ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                // Writes the sensor summary into node 07's own graph caption, as every other
                // control in this block belongs to node 07.
                labelGraphBoxNode07Sensor.Text = String.Format(FormatlabelGraphBoxNodeSensor, SensorName0, SensorName1, SensorName2);

                //ノードタブのセンサー1～3の色
                panelGraphBoxNode07Sensor0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
                // Disabling an inactive sensor's colour box stops it reacting to input; its colour
                // is set separately just below.
                panelGraphBoxNode07Sensor1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
                panelGraphBoxNode07Sensor2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;

                // Inactive sensors get a light gray box here, while ReDisp_panelRemote07 paints
                // them white.
                panelGraphBoxNode07Sensor0.BackColor = (PDAT_M1Parameter.Remote[7].Sensor0.Active == true) ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind) : Color.FromName("LightGray");
                panelGraphBoxNode07Sensor1.BackColor = (PDAT_M1Parameter.Remote[7].Sensor1.Active == true) ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind) : Color.FromName("LightGray");
                panelGraphBoxNode07Sensor2.BackColor = (PDAT_M1Parameter.Remote[7].Sensor2.Active == true) ? PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind) : Color.FromName("LightGray");

                GraphBoxNode07Sensor0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
                GraphBoxNode07Sensor1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
                GraphBoxNode07Sensor2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;

                // Unit and place labels are blanked for inactive sensors so stale text from an
                // earlier active sensor does not remain.
                labelGraphBoxNode07Unit0.Text = (PDAT_M1Parameter.Remote[7].Sensor0.Active == true) ? PDAT_M1Parameter.Remote[7].Sensor0.Unit : "";
                labelGraphBoxNode07Unit1.Text = (PDAT_M1Parameter.Remote[7].Sensor1.Active == true) ? PDAT_M1Parameter.Remote[7].Sensor1.Unit : "";
                labelGraphBoxNode07Unit2.Text = (PDAT_M1Parameter.Remote[7].Sensor2.Active == true) ? PDAT_M1Parameter.Remote[7].Sensor2.Unit : "";

                labelGraphBoxNode07Place0.Text = (PDAT_M1Parameter.Remote[7].Sensor0.Active == true) ? PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation : "";

                labelGraphBoxNode07Place1.Text = (PDAT_M1Parameter.Remote[7].Sensor1.Active == true) ? PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation : "";

                labelGraphBoxNode07Place2.Text = (PDAT_M1Parameter.Remote[7].Sensor2.Active == true) ? PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation : "";
            }

        }
        /// <summary>
        /// Commits the three sensor sections first and the main portion last, so the captions built
        /// from Sensor0–2 read the values left by the sensor calls.
        /// </summary>
        void panelConNode07_Click(object sender, EventArgs e)
        {
            Replace_Remote07Sensor0();
            Replace_Remote07Sensor1();
            Replace_Remote07Sensor2();
            Replace_Remote07MainPortion();

        }

        /// <summary>
        /// Redraws node 7's remote panel. The four limit labels show the sensor chosen by
        /// DispSensor, while the unit, place and colour of all three sensors are refreshed. A
        /// DispSensor outside 0–2 matches no case and leaves the limit labels unchanged; the rest
        /// still runs.
        /// </summary>
        void ReDisp_panelRemote07(int DispSensor)
        {
            string Unit;
            string SensorLocation;
            Graphics g;

            switch (DispSensor)
            {
                case 0: //センサー0の表示
                    // EnumFormat_SensorKind supplies a per-kind format string; the value and unit
                    // are passed as the format arguments, with a fixed heading text placed before
                    // the formatted number.
                    labelPermitMax07.Text = String.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    labelPermitMin07.Text = String.Format("許容下限\u3000 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    labelYDispMax07.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    labelYDispMin07.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
                    break;
                case 1: //センサー1の表示
                    labelPermitMax07.Text = String.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    labelPermitMin07.Text = String.Format("許容下限\u3000 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    labelYDispMax07.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    labelYDispMin07.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
                    break;
                case 2: //センサー2の表示
                    labelPermitMax07.Text = String.Format("許容上限  " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    labelPermitMin07.Text = String.Format("許容下限\u3000 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    labelYDispMax07.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    labelYDispMin07.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit);
                    break;
            }


            //単位とセンサー設置箇所、リモートパネル上の色の表示
            Unit = "";
            // Reset before the sensor blocks; each block sets both again, so one sensor's unit
            // never carries over to the next.
            SensorLocation = "";
            labelNodeSite07.Text = String.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[7].RemoteSite);
            labelProductName07.Text = String.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[7].ProductName);

            //----- センサー0 -----
            g = panelGraphBoxNode07Sensor0.CreateGraphics();
            // CreateGraphics draws straight onto the panel surface, and anything drawn this way is
            // lost at the next repaint, so this method must be called again after the panel is
            // invalidated.
            if (PDAT_M1Parameter.Remote[7].Sensor0.Active == true)
            {
                Unit = PDAT_M1Parameter.Remote[7].Sensor0.Unit;
                SensorLocation = PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation;
                panelGraphBoxNode07Sensor0.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
                // The limit drawing runs only for active sensors; an inactive sensor's box is just
                // cleared to white.
                Draw_LimitGraphBoxNode07Sensor(g, 0);
            }
            else
            {
                Unit = "";
                SensorLocation = "";
                panelGraphBoxNode07Sensor0.BackColor = Color.FromName("White");
            }
            labelUnitR07S0.Text = Unit;
            labelGraphBoxNode07Unit0.Text = Unit;
            labelGraphBoxNode07Place0.Text = SensorLocation;
            // Each Graphics is disposed before the variable is reused for the next panel, so only
            // one device context is held at a time.
            g.Dispose();

            //----- センサー1 -----
            g = panelGraphBoxNode07Sensor1.CreateGraphics();

            if (PDAT_M1Parameter.Remote[7].Sensor1.Active == true)
            {
                Unit = PDAT_M1Parameter.Remote[7].Sensor1.Unit;
                SensorLocation = PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation;
                panelGraphBoxNode07Sensor1.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);

                Draw_LimitGraphBoxNode07Sensor(g, 1);
            }
            else
            {
                Unit = "";
                SensorLocation = "";
                panelGraphBoxNode07Sensor1.BackColor = Color.FromName("White");
            }
            labelUnitR07S1.Text = Unit;
            labelGraphBoxNode07Unit1.Text = Unit;
            labelGraphBoxNode07Place1.Text = SensorLocation;
            g.Dispose();

            //----- センサー2 -----
            g = panelGraphBoxNode07Sensor2.CreateGraphics();
            if (PDAT_M1Parameter.Remote[7].Sensor2.Active == true)
            {
                Unit = PDAT_M1Parameter.Remote[7].Sensor2.Unit;
                SensorLocation = PDAT_M1Parameter.Remote[7].Sensor2.SensorLocation;
                panelGraphBoxNode07Sensor2.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind);
                Draw_LimitGraphBoxNode07Sensor(g, 2);
            }
            else
            {
                Unit = "";
                SensorLocation = "";
                panelGraphBoxNode07Sensor2.BackColor = Color.FromName("White");
            }
            labelUnitR07S2.Text = Unit;
            labelGraphBoxNode07Unit2.Text = Unit;
            labelGraphBoxNode07Place2.Text = SensorLocation;
            g.Dispose();


            // Finally draws the limit lines on the main graph of node 7 with its own short-lived
            // Graphics, which is disposed straight after.
            g = GraphBoxNode07.CreateGraphics();
            Draw_LimitLineMainRemote07(g);
            g.Dispose();

        }
    }
}
