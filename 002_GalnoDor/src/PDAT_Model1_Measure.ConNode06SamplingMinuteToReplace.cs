/*
 * Builds and handles the controls on the panel that edits remote entry 6 of
 * PDAT_M1Parameter.Remote, and writes edits back into that entry. The sampling period is a ulong
 * in milliseconds: the minute editors replace its whole-minute part and keep the remainder, and
 * the second editors keep the whole minutes and replace the rest. Each text box or combo box is
 * built on demand into a field, replacing any earlier instance in that field, and it disposes
 * itself once its handler commits. Clicking the panel commits the sensors and then
 * Replace_Remote06MainPortion, which reads any editors still referenced, disposes them, clamps the
 * sampling period and refreshes the summary, duration and graph box labels. Hovering the panel
 * after a drag flag is set assigns a product, node or lot to index 6.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {



        /// <summary>
        /// Three placeholders take the days, hours and minutes that Replace_Remote06MainPortion
        /// derives from 2048 sampling periods.
        /// </summary>
        readonly string FormatNodelabelXDispMax = "所要時間 {0}日{1}時間{2}分";

        /// <summary>
        /// Site and lot formats for the panel's own labels; the summary labels outside the panel
        /// use their own formats.
        /// </summary>
        readonly string FormatlabelConNodeRemoteSite = "場所  {0}";
        readonly string FormatlabelConNodeLotNumber = "ロット番号  {0}";


        /// <summary>
        /// Summary labels outside the panel that Replace_Remote06MainPortion rewrites together with
        /// the matching panel labels, so both show the same stored value.
        /// </summary>
        private Label labelNodeSite06;

        private Label labelNodeLotNumber06;

        private Label labelProductName06;

        /// <summary>
        /// Duration label, refreshed only when ParamChanged is set and the label exists.
        /// </summary>
        private Label labelXDispMax06;








        /// <summary>
        /// Parent of every node 6 editor and status label created below; Creat_panelConNode06
        /// rebuilds it, and disposing it takes all of its children with it.
        /// </summary>
        private Panel panelConNode06;

        private Label labelConNode06RemoteSite;
        private TextBox textBoxConNode06RemoteSite;

        private Label labelConNode06LotNumber;
        private TextBox textBoxConNode06LotNumber;

        private Label labelConNode06ProductName;
        private TextBox textBoxConNode06ProductName;

        private Label labelConNode06Method;
        private ComboBox comboBoxConNode06Method;

        private Label labelConNode06Sampling;
        /// <summary>
        /// Minute and second text boxes for the sampling period; both sit in the row at scaled y
        /// 192, at x 52 and x 95.
        /// </summary>
        private TextBox textBoxConNode06SamplingMinute;
        private TextBox textBoxConNode06SamplingSecond;

        /// <summary>
        /// The combo boxes take the same positions as the text boxes, and BringToFront shows a
        /// combo over its box.
        /// </summary>
        private ComboBox comboBoxBoxConNode06SamplingMinute;   //測定時間設定コンボボックス
        private ComboBox comboBoxBoxConNode06SamplingSecond;   //測定時間設定コンボボックス

        private Label labelConNode06InternalTemp;
        private Label labelConNode06Voltage;
        private Label labelConNode06Last_LQI;
        private Label labelConNode06ADCBatt;

        private Label labelConNode06AssignedSensor0;
        private Label labelConNode06AssignedSensor1;
        private Label labelConNode06AssignedSensor2;







        //**********入り口**********

        private void Creat_textBoxConNode06SamplingMinute()
        {

            // A repeated call replaces the earlier box instead of stacking a second one in the
            // panel.
            if (textBoxConNode06SamplingMinute != null) { textBoxConNode06SamplingMinute.Dispose(); }
            textBoxConNode06SamplingMinute = new TextBox();
            panelConNode06.Controls.Add(textBoxConNode06SamplingMinute);

            textBoxConNode06SamplingMinute.BringToFront();
            textBoxConNode06SamplingMinute.Focus();
            // Positions and sizes are design values scaled by the window magnification, so the
            // layout grows with the window.
            textBoxConNode06SamplingMinute.Location = new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            textBoxConNode06SamplingMinute.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06SamplingMinute.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // The box starts with the minute part of the stored period; index 1 of
            // Convert_SamplingTime feeds the minute box and index 0 the second box.
            int[] temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
            textBoxConNode06SamplingMinute.Text = string.Format("{0}", temp[1]);
            // A double click commits the typed value; nothing is stored while the user types.
            textBoxConNode06SamplingMinute.DoubleClick += new EventHandler(textBoxConNode06SamplingMinute_DoubleClick);
        }

        private void textBoxConNode06SamplingMinute_DoubleClick(object sender, EventArgs e)
        {
            ulong temp = 0;
            ulong temp1 = 0;


            // Text that is not a non-negative integer leaves Sampling and ParamChanged alone, but
            // the box is still disposed below.
            if (UInt64.TryParse(textBoxConNode06SamplingMinute.Text, out temp))
            {
                // Example: Sampling 125000 (2 min 5 s) and input 3 give 180000 plus the remainder
                // 5000, so Sampling becomes 185000.
                temp1 = temp * 60000;
                temp = PDAT_M1Parameter.Remote[6].Sampling % 60000;
                PDAT_M1Parameter.Remote[6].Sampling = temp1 + temp;

                PDAT_M1Parameter.ParamChanged = true;
            }

            // The label is only rewritten once the second box is disposed, so the last box of the
            // pair to close writes the combined minutes and seconds.
            if (textBoxConNode06SamplingSecond.IsDisposed)
            {
                int[] temp2 = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
                labelConNode06Sampling.Text = string.Format(FormatlabelConNodeSampling, temp2[1], temp2[0]);
            }
            // Disposing removes the box from the panel; the field keeps the disposed instance,
            // which is what IsDisposed checks in the second handler.
            textBoxConNode06SamplingMinute.Dispose();
        }

        /// <summary>
        /// Same pattern as the minute box, placed one column to the right and prefilled with the
        /// seconds part.
        /// </summary>
        private void Creat_textBoxConNode06SamplingSecond()
        {
            if (textBoxConNode06SamplingSecond != null) { textBoxConNode06SamplingSecond.Dispose(); }
            textBoxConNode06SamplingSecond = new TextBox();
            panelConNode06.Controls.Add(textBoxConNode06SamplingSecond);

            textBoxConNode06SamplingSecond.BringToFront();
            textBoxConNode06SamplingSecond.Focus();
            textBoxConNode06SamplingSecond.Location = new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            textBoxConNode06SamplingSecond.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06SamplingSecond.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            int[] temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
            textBoxConNode06SamplingSecond.Text = string.Format("{0}", temp[0]);
            textBoxConNode06SamplingSecond.DoubleClick += new EventHandler(textBoxConNode06SamplingSecond_DoubleClick);
        }

        /// <summary>
        /// Commits the seconds box by keeping the whole minutes and replacing everything below
        /// them.
        /// </summary>
        private void textBoxConNode06SamplingSecond_DoubleClick(object sender, EventArgs e)
        {
            ulong temp = 0;
            ulong temp1 = 0;

            if (UInt64.TryParse(textBoxConNode06SamplingSecond.Text, out temp))
            {
                // Example: Sampling 185000 and input 20 give 20000, whole minutes 180000, so
                // Sampling becomes 200000.
                temp *= 1000;
                temp1 = (PDAT_M1Parameter.Remote[6].Sampling / 60000) * 60000;
                PDAT_M1Parameter.Remote[6].Sampling = temp1 + temp;
                // Unlike the minute text box handler, this one raises a result below
                // Minimun_Sampling, for example 0 minutes and 0 seconds.
                if (PDAT_M1Parameter.Remote[6].Sampling < PDAT_M1Constant.Minimun_Sampling)
                {
                    PDAT_M1Parameter.Remote[6].Sampling = PDAT_M1Constant.Minimun_Sampling;
                }
                PDAT_M1Parameter.ParamChanged = true;
            }

            // Mirror of the minute handler: the label waits until the minute box is gone too.
            if (textBoxConNode06SamplingMinute.IsDisposed)
            {
                int[] temp2 = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
                labelConNode06Sampling.Text = string.Format(FormatlabelConNodeSampling, temp2[1], temp2[0]);
            }
            textBoxConNode06SamplingSecond.Dispose();
        }

        /// <summary>
        /// Double clicking the sampling label switches to the combo editors; the label shows its
        /// placeholder until a combo commits.
        /// </summary>
        private void labelConNode06Sampling_DoubleClick(object sender, EventArgs e)
        {
            Creat_comboBoxBoxConNode06SamplingMinute(); //測定時間コンボボックスを作る
            Creat_comboBoxBoxConNode06SamplingSecond(); //測定時間コンボボックスを作る
            labelConNode06Sampling.Text = "測定時間";   //測定時間ラベルの表示を戻す
        }

        /// <summary>
        /// Builds the minute combo from the MeasureMinute list and wires its commit handler.
        /// </summary>
        private void Creat_comboBoxBoxConNode06SamplingMinute()
        {


            if (comboBoxBoxConNode06SamplingMinute != null) { comboBoxBoxConNode06SamplingMinute.Dispose(); }
            comboBoxBoxConNode06SamplingMinute = new ComboBox();
            panelConNode06.Controls.Add(comboBoxBoxConNode06SamplingMinute);

            comboBoxBoxConNode06SamplingMinute.Focus();
            comboBoxBoxConNode06SamplingMinute.BringToFront();
            comboBoxBoxConNode06SamplingMinute.Location = new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode06SamplingMinute.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode06SamplingMinute.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            comboBoxBoxConNode06SamplingMinute.Items.Clear();
            // One item per MeasureMinute entry, in array order, as strings.
            for (int i = 0; i < PDAT_C1Parameter.MeasureMinute.Length; ++i)
            {
                comboBoxBoxConNode06SamplingMinute.Items.Add(PDAT_C1Parameter.MeasureMinute[i].ToString());
            }
            // Integer division gives whole minutes, e.g. 185000 shows "3", even when that value is
            // not one of the items.
            comboBoxBoxConNode06SamplingMinute.Text =
                    (PDAT_M1Parameter.Remote[6].Sampling / 60000).ToString();
            // SelectionChangeCommitted fires on a user pick, not on the Text assignment above, so
            // opening the combo stores nothing.
            comboBoxBoxConNode06SamplingMinute.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode06SamplingMinute_SelectionChangeCommitted);


        }

        private void comboBoxBoxConNode06SamplingMinute_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ulong minute = 0;
            ulong temp1 = 0;

            // Reads the picked item by SelectedIndex and parses it back to a number.
            if (UInt64.TryParse(comboBoxBoxConNode06SamplingMinute.Items[comboBoxBoxConNode06SamplingMinute.SelectedIndex].ToString(), out minute))
            {
                // Mirrors the pick into the minute text box, which Replace_Remote06MainPortion
                // parses again if that box is still referenced.
                textBoxConNode06SamplingMinute.Text = minute.ToString();
                temp1 = minute * 60000;
                // The variable is reused to hold the sub-minute remainder that is kept.
                minute = PDAT_M1Parameter.Remote[6].Sampling % 60000;
                // Same minute replacement as the text box handler, but there is no 2000 ms clamp.
                PDAT_M1Parameter.Remote[6].Sampling = temp1 + minute;
                PDAT_M1Parameter.ParamChanged = true;
            }
            // The label is rewritten on every commit, whether or not the item parsed.
            int[] temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
            labelConNode06Sampling.Text = string.Format(FormatlabelConNodeSampling, temp[1], temp[0]);
            comboBoxBoxConNode06SamplingMinute.Dispose();
        }

        /// <summary>
        /// Builds the seconds combo from the MeasureSecond list at the seconds column.
        /// </summary>
        private void Creat_comboBoxBoxConNode06SamplingSecond()
        {

            if (comboBoxBoxConNode06SamplingSecond != null) { comboBoxBoxConNode06SamplingSecond.Dispose(); }
            comboBoxBoxConNode06SamplingSecond = new ComboBox();
            panelConNode06.Controls.Add(comboBoxBoxConNode06SamplingSecond);

            comboBoxBoxConNode06SamplingSecond.BringToFront();
            comboBoxBoxConNode06SamplingSecond.Location = new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode06SamplingSecond.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode06SamplingSecond.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            comboBoxBoxConNode06SamplingSecond.Items.Clear();
            for (int i = 0; i < PDAT_C1Parameter.MeasureSecond.Length; ++i)
            {
                comboBoxBoxConNode06SamplingSecond.Items.Add(PDAT_C1Parameter.MeasureSecond[i].ToString());
            }
            comboBoxBoxConNode06SamplingSecond.Text =
                    (PDAT_M1Parameter.Remote[6].Sampling / 60000).ToString();
            comboBoxBoxConNode06SamplingSecond.Text = "0";
            comboBoxBoxConNode06SamplingSecond.SelectionChangeCommitted += new EventHandler(comboBoxBoxConNode06SamplingSecond_SelectionChangeCommitted);
        }

        private void comboBoxBoxConNode06SamplingSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ulong second = 0;
            ulong temp1 = 0;

            // Same lookup as the minute combo, by SelectedIndex over the MeasureSecond items.
            if (UInt64.TryParse(comboBoxBoxConNode06SamplingSecond.Items[comboBoxBoxConNode06SamplingSecond.SelectedIndex].ToString(), out second))
            {
                textBoxConNode06SamplingSecond.Text = second.ToString();
                // Example: Sampling 185000 and a pick of 30 keep 180000 and add 30000, giving
                // 210000.
                temp1 = (PDAT_M1Parameter.Remote[6].Sampling / 60000) * 60000;
                // Only whole minutes are kept, and the picked seconds are added in milliseconds.
                // No clamp to 2000 ms here.
                PDAT_M1Parameter.Remote[6].Sampling = temp1 + second * 1000;
                PDAT_M1Parameter.ParamChanged = true;
            }
            comboBoxBoxConNode06SamplingSecond.Dispose();
            // While the minute combo is still open the label keeps the "測定時間" placeholder,
            // and the minute handler rewrites it.
            if (comboBoxBoxConNode06SamplingMinute == null || comboBoxBoxConNode06SamplingMinute.IsDisposed)
            {
                int[] temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
                labelConNode06Sampling.Text = string.Format(FormatlabelConNodeSampling, temp[1], temp[0]);
            }
        }

        /// <summary>
        /// Status labels are snapshots of Remote[6] taken when built; calling the creator again is
        /// what refreshes them.
        /// </summary>
        private void Creat_labelConNode06InternalTemp()
        {
            if (labelConNode06InternalTemp != null) { labelConNode06InternalTemp.Dispose(); }

            labelConNode06InternalTemp = new Label();
            panelConNode06.Controls.Add(labelConNode06InternalTemp);

            // Two status rows share y 219 and 235, with the second value at a larger x on each
            // row.
            labelConNode06InternalTemp.Location = new Point((int)(2 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode06InternalTemp.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06InternalTemp.AutoSize = true;

            labelConNode06InternalTemp.Text = string.Format(FormatlabelConNodeInternalTemp, PDAT_M1Parameter.Remote[6].InternalTemp);
        }

        private void Creat_labelConNode06Voltage()
        {
            if (labelConNode06Voltage != null) { labelConNode06Voltage.Dispose(); }

            labelConNode06Voltage = new Label();
            panelConNode06.Controls.Add(labelConNode06Voltage);

            labelConNode06Voltage.Location = new Point((int)(80 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode06Voltage.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Voltage.AutoSize = true;

            labelConNode06Voltage.Text = string.Format(FormatlabelConNodeVoltage, PDAT_M1Parameter.Remote[6].Voltage);
        }

        private void Creat_labelConNode06Last_LQI()
        {
            if (labelConNode06Last_LQI != null) { labelConNode06Last_LQI.Dispose(); }

            labelConNode06Last_LQI = new Label();
            panelConNode06.Controls.Add(labelConNode06Last_LQI);

            labelConNode06Last_LQI.Location = new Point((int)(2 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode06Last_LQI.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Last_LQI.AutoSize = true;

            labelConNode06Last_LQI.Text = string.Format(FormatlabelConNodeLast_LQI, PDAT_M1Parameter.Remote[6].Last_LQI);
        }

        private void Creat_labelConNode06ADCBatt()
        {
            if (labelConNode06ADCBatt != null) { labelConNode06ADCBatt.Dispose(); }

            labelConNode06ADCBatt = new Label();
            panelConNode06.Controls.Add(labelConNode06ADCBatt);

            labelConNode06ADCBatt.Location = new Point((int)(62 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode06ADCBatt.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06ADCBatt.AutoSize = true;

            // The two ADCBatt elements are combined with a multiplier of 128: element 1 equal to 3
            // and element 0 equal to 5 give 389.
            int temp = PDAT_M1Parameter.Remote[6].ADCBatt[1] * 128 + PDAT_M1Parameter.Remote[6].ADCBatt[0];
            labelConNode06ADCBatt.Text = string.Format(FormatlabelConNodeADCBatt, temp);
        }

        /// <summary>
        /// Sensor rows stack at scaled y 260, 277 and 294, one per assigned sensor slot.
        /// </summary>
        private void Creat_labelConNode06AssignedSensor0()
        {
            if (labelConNode06AssignedSensor0 != null) { labelConNode06AssignedSensor0.Dispose(); }

            labelConNode06AssignedSensor0 = new Label();
            panelConNode06.Controls.Add(labelConNode06AssignedSensor0);

            labelConNode06AssignedSensor0.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode06AssignedSensor0.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06AssignedSensor0.AutoSize = true;

            // The label shows the display name EnumName_SensorKind returns for the kind assigned
            // to slot 0.
            labelConNode06AssignedSensor0.Text = string.Format(FormatlabelConNodeAssignedSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].AssignedSensor.Sensor0));
        }

        private void Creat_labelConNode06AssignedSensor1()
        {
            if (labelConNode06AssignedSensor1 != null) { labelConNode06AssignedSensor1.Dispose(); }

            labelConNode06AssignedSensor1 = new Label();
            panelConNode06.Controls.Add(labelConNode06AssignedSensor1);

            labelConNode06AssignedSensor1.Location = new Point((int)(2 * MagnifXMainWindow), (int)(277 * MagnifYMainWindow));
            labelConNode06AssignedSensor1.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06AssignedSensor1.AutoSize = true;

            labelConNode06AssignedSensor1.Text = string.Format(FormatlabelConNodeAssignedSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].AssignedSensor.Sensor1));
        }

        private void Creat_labelConNode06AssignedSensor2()
        {
            if (labelConNode06AssignedSensor2 != null) { labelConNode06AssignedSensor2.Dispose(); }

            labelConNode06AssignedSensor2 = new Label();
            panelConNode06.Controls.Add(labelConNode06AssignedSensor2);

            labelConNode06AssignedSensor2.Location = new Point((int)(2 * MagnifXMainWindow), (int)(294 * MagnifYMainWindow));
            labelConNode06AssignedSensor2.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06AssignedSensor2.AutoSize = true;

            labelConNode06AssignedSensor2.Text = string.Format(FormatlabelConNodeAssignedSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].AssignedSensor.Sensor2));
        }

        /// <summary>
        /// Rebuilds the whole node 6 panel on tabPageMainPage1, disposing any earlier panel with
        /// its children.
        /// </summary>
        private void Creat_panelConNode06()
        {
            if (panelConNode06 != null) { panelConNode06.Dispose(); }

            panelConNode06 = new Panel();
            // The panel lives on tabPageMainPage1, and disposing it also disposes every editor and
            // label added to it.
            this.tabPageMainPage1.Controls.Add(panelConNode06);

            // Offset 635 and size 633 by 318 are scaled like the child controls.
            panelConNode06.Location = new Point((int)(635 * MagnifXMainWindow), (int)(1 * MagnifYMainWindow));
            panelConNode06.Size = new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode06.BorderStyle = BorderStyle.FixedSingle;

            panelConNode06.BringToFront();
            // Click commits edits, MouseHover completes drag assignments, and DoubleClick is wired
            // to a separate handler.
            panelConNode06.DoubleClick += new EventHandler(panelConNode06_DoubleClick);
            panelConNode06.Click+=new EventHandler(panelConNode06_Click);
            panelConNode06.MouseHover += new EventHandler(panelConNode06_MouseHover);
        }

        /// <summary>
        /// Completes drags from other panels: a flag set elsewhere says which kind of button was
        /// dropped, and hovering here applies it to index 6.
        /// </summary>
        private void panelConNode06_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // Destination index 6, the remote this panel edits. Assign_* then acts on that index.
                PDAT_M1Parameter.DestinationRemote = 6;
                this.Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                // Each flag is cleared after use, so a later hover does not assign again.
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 6;
                this.Assign_RemoteNode();
                NodeButtonDropped = false;
                // A node assignment also closes the node selection and node content panels.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                PDAT_M1Parameter.DestinationLot = 6;
                this.Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // The sensor flag is cleared on every hover without any assignment from this panel.
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Commits every node 6 editor that is still referenced, then refreshes the labels that
        /// depend on the stored values.
        /// </summary>
        private void Replace_Remote06MainPortion()
        {
            // Parse target reused for the minute and the second text.
            ulong temp = 0;


            // For site, lot and product, non-empty text is stored and shown, empty text keeps the
            // old value, and the box is disposed either way.
            if (textBoxConNode06RemoteSite != null)
            {
                if (textBoxConNode06RemoteSite.Text != "")
                {
                    //設置現場値の反映
                    PDAT_M1Parameter.Remote[6].RemoteSite = textBoxConNode06RemoteSite.Text;
                    this.labelNodeSite06.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[6].RemoteSite);
                    this.labelConNode06RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[6].RemoteSite);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode06RemoteSite.Dispose();
            }
            if (textBoxConNode06LotNumber != null)
            {
                if (textBoxConNode06LotNumber.Text != "")
                {
                    //ロット番号値の反映
                    PDAT_M1Parameter.Remote[6].LotNumber = textBoxConNode06LotNumber.Text;
                    this.labelNodeLotNumber06.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[6].LotNumber);
                    this.labelConNode06LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[6].LotNumber);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode06LotNumber.Dispose();
            }
            if (textBoxConNode06ProductName != null)
            {
                // Product name changes set ParamChanged, like site and lot.
                if (textBoxConNode06ProductName.Text != "")
                {
                    //製品型式値の反映
                    PDAT_M1Parameter.Remote[6].ProductName = textBoxConNode06ProductName.Text;
                    this.labelConNode06ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[6].ProductName);
                    this.labelProductName06.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[6].ProductName);
                    PDAT_M1Parameter.ParamChanged = true;
                }
                textBoxConNode06ProductName.Dispose();
            }
            // Only the stored Remote[6].Method is read here; the combo's current text is not
            // parsed.
            if (comboBoxConNode06Method != null)
            {
                //測定方法値の反映
                this.labelConNode06Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[6].Method));
                comboBoxConNode06Method.Dispose();
            }
            if (textBoxConNode06SamplingMinute != null)
            {
                // The minute edit is applied before the seconds edit, so both parts end up in
                // Sampling when both boxes are present.
                if (UInt64.TryParse(textBoxConNode06SamplingMinute.Text, out temp))
                {
                    //測定時間値の反映
                    PDAT_M1Parameter.Remote[6].Sampling = PDAT_M1Parameter.Replace_Minute(PDAT_M1Parameter.Remote[6].Sampling,temp);
                    PDAT_M1Parameter.ParamChanged = true;

                }
                textBoxConNode06SamplingMinute.Dispose();
                // The minute combo shares the minute box's fate and is disposed with it.
                if (comboBoxBoxConNode06SamplingMinute != null)
                {
                    comboBoxBoxConNode06SamplingMinute.Dispose();
                }
            }
            
            // Seconds are applied to the value the minute step already produced.
            if (textBoxConNode06SamplingSecond != null)
            {
                if (UInt64.TryParse(textBoxConNode06SamplingSecond.Text, out temp))
                {
                    //測定時間値の反映
                    PDAT_M1Parameter.Remote[6].Sampling = PDAT_M1Parameter.Replace_Second(PDAT_M1Parameter.Remote[6].Sampling, temp);
                    PDAT_M1Parameter.ParamChanged = true;

                }

                textBoxConNode06SamplingSecond.Dispose();
                if (comboBoxBoxConNode06SamplingSecond != null)
                {
                    comboBoxBoxConNode06SamplingSecond.Dispose();
                }
            }

            // The lower bound is applied once after both edits, whichever editor supplied them.
            if (PDAT_M1Parameter.Remote[6].Sampling < PDAT_M1Constant.Minimun_Sampling)
            { 
                PDAT_M1Parameter.Remote[6].Sampling = PDAT_M1Constant.Minimun_Sampling;
            }

            int[] sep_temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
            
            // Minutes go into the first placeholder and seconds into the second.
            if (labelConNode06Sampling != null)
            {
                //測定時間値の反映
                this.labelConNode06Sampling.Text = string.Format(FormatlabelConNodeSampling, sep_temp[1],sep_temp[0]);
            }

            // ParamChanged is shared and not cleared here, so an earlier change also refreshes the
            // duration label.
            if (PDAT_M1Parameter.ParamChanged)
            {
                if (labelXDispMax06 != null)
                {
                    // The product 2048 times Sampling is taken in ulong, and dividing by 1000
                    // drops partial seconds before AddSeconds.
                    DateTime DateTimetemp = new DateTime();

                    // Runs 2048 sampling periods, Sampling in ms, as seconds onto DateTime's
                    // minimum date so Day/Hour/Minute split the total. Example: Sampling 60000
                    // gives 122880 s, shown as 1 day 10 h 8 min.
                    DateTimetemp = DateTimetemp.AddSeconds((UInt64)((2048 * PDAT_M1Parameter.Remote[6].Sampling) / 1000));
                    // The ticks from the minimum date give the elapsed whole days.
                    this.labelXDispMax06.Text = string.Format(FormatNodelabelXDispMax, new TimeSpan(DateTimetemp.Ticks).Days, DateTimetemp.Hour, DateTimetemp.Minute);
                }
            }





            // The graph box for node 6 is only refreshed when the node is active; otherwise it
            // keeps its previous captions and colors.
            if (PDAT_M1Parameter.Remote[6].Active)
            {
                // An inactive sensor is named by NamelabelGraphBoxNodeSensorNotActive instead of
                // by its kind.
                string sensorname0 = PDAT_M1Parameter.Remote[6].Sensor0.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                string sensorname1 = PDAT_M1Parameter.Remote[6].Sensor1.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
                string sensorname2 = PDAT_M1Parameter.Remote[6].Sensor2.Active ? PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;

                // Writes the sensor summary into node 6's own graph caption.
                this.labelGraphBoxNode06Sensor.Text = string.Format(FormatlabelGraphBoxNodeSensor, sensorname0, sensorname1, sensorname2);

                // Inactive sensors have their panel and graph disabled and their panel shown in
                // light gray.
                panelGraphBoxNode06Sensor0.Enabled = PDAT_M1Parameter.Remote[6].Sensor0.Active;
                panelGraphBoxNode06Sensor1.Enabled = PDAT_M1Parameter.Remote[6].Sensor1.Active;
                panelGraphBoxNode06Sensor2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active;

                panelGraphBoxNode06Sensor0.BackColor = PDAT_M1Parameter.Remote[6].Sensor0.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind) : Color.FromName("LightGray");
                panelGraphBoxNode06Sensor1.BackColor = PDAT_M1Parameter.Remote[6].Sensor1.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind) : Color.FromName("LightGray");
                panelGraphBoxNode06Sensor2.BackColor = PDAT_M1Parameter.Remote[6].Sensor2.Active ? PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind) : Color.FromName("LightGray");

                GraphBoxNode06Sensor0.Enabled = PDAT_M1Parameter.Remote[6].Sensor0.Active;
                GraphBoxNode06Sensor1.Enabled = PDAT_M1Parameter.Remote[6].Sensor1.Active;
                GraphBoxNode06Sensor2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active;

                // Unit and place captions are blanked for inactive sensors.
                this.labelGraphBoxNode06Unit0.Text = PDAT_M1Parameter.Remote[6].Sensor0.Active ? PDAT_M1Parameter.Remote[6].Sensor0.Unit : "";
                this.labelGraphBoxNode06Unit1.Text = PDAT_M1Parameter.Remote[6].Sensor1.Active ? PDAT_M1Parameter.Remote[6].Sensor1.Unit : "";
                this.labelGraphBoxNode06Unit2.Text = PDAT_M1Parameter.Remote[6].Sensor2.Active ? PDAT_M1Parameter.Remote[6].Sensor2.Unit : "";

                this.labelGraphBoxNode06Place0.Text = PDAT_M1Parameter.Remote[6].Sensor0.Active ? PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation : "";
                this.labelGraphBoxNode06Place1.Text = PDAT_M1Parameter.Remote[6].Sensor1.Active ? PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation : "";
                this.labelGraphBoxNode06Place2.Text = PDAT_M1Parameter.Remote[6].Sensor2.Active ? PDAT_M1Parameter.Remote[6].Sensor2.SensorLocation : "";

            }
        }

        //**********入り口**********

        private void panelConNode06_Click(object sender, EventArgs e)
        {
            // The sensors are committed first and the main portion last, so the graph box refresh
            // reads the sensor values just stored.
            this.Replace_Remote06Sensor0();
            this.Replace_Remote06Sensor1();
            this.Replace_Remote06Sensor2();
            this.Replace_Remote06MainPortion();
        }

    }
}
