/*
 * Shows and edits the settings of the second sensor of remote node 5, keeping the panel's labels,
 * edit boxes and kind selector in step with PDAT_M1Parameter.Remote[5].Sensor2. Each value appears
 * as a label, and clicking a label puts a TextBox or ComboBox at the same spot. An edit is written
 * back by that control's own handlers, or by Replace_Remote05Sensor2, which a click on the panel
 * runs to commit every editor still open. Each Creat_ method disposes the previous instance before
 * building a new one, and most edits set PDAT_M1Parameter.ParamChanged. Hovering over the panel
 * completes pending drag-and-drop assignments, aimed at remote 5, sensor 2.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Commits every editor still open. Each non-null TextBox is parsed into its Sensor2 field,
        /// disposed and set to null, and then the matching label is reformatted from the stored
        /// value. A field keeps its old value when the text is empty (Info, Location) or fails to
        /// parse, for example "abc" in the DisplayMax box, yet ParamChanged is still set. Most
        /// labels are refreshed even when no editor was open, so calling this with nothing open
        /// simply redraws them.
        /// </summary>
        private void Replace_Remote05Sensor2()
        {
            // Shared out variable for every double parsed below. Each TryParse overwrites it, and
            // it is copied into Sensor2 only when the parse succeeded.
            double B;

            //=====================================
            //現在の内容でデータを更新します。
            //=====================================

            if (conboBoxlabelConNode05Sensor2Kind != null) { conboBoxlabelConNode05Sensor2Kind.Dispose(); }
            // Any selector disposed on the line above loses a choice that its
            // SelectionChangeCommitted handler has not yet applied. The kind label is shown again
            // with the name of the stored Kind.
            if (labelConNode05Sensor2Kind != null) { labelConNode05Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind); labelConNode05Sensor2Kind.Visible = true; }

            if (textBoxConNode05Sensor2Info != null) 
            {
                // An empty box keeps the previous SensorInfo instead of blanking it, so new text
                // needs at least one character.
                if (textBoxConNode05Sensor2Info.Text != "") { PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo = textBoxConNode05Sensor2Info.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode05Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo);
                labelConNode05Sensor2Info.Visible = true;
                // Disposing removes the box from the panel, and nulling the field marks that no
                // edit is pending, so the null checks here and in other handlers skip it.
                textBoxConNode05Sensor2Info.Dispose();
                textBoxConNode05Sensor2Info = null;
            }

            if (textBoxConNode05Sensor2Location != null) 
            {
                if (textBoxConNode05Sensor2Location.Text != "") { PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation = textBoxConNode05Sensor2Location.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode05Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation);
                labelConNode05Sensor2Location.Visible = true;
                textBoxConNode05Sensor2Location.Dispose();
                textBoxConNode05Sensor2Location = null;
            }

            // Refreshes Info again so the label shows SensorInfo even when no Info editor was
            // open, for example when only the Location branch ran.
            if (labelConNode05Sensor2Info != null) { labelConNode05Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo); }
            
            if (textBoxConNode05Sensor2DisplayMax != null)
            {
                // No culture is passed, so the current culture's decimal separator applies. Under
                // a dot-separator culture, "12.5" parses to 12.5.
                if (double.TryParse(textBoxConNode05Sensor2DisplayMax.Text, out B))
                { PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2DisplayMax.Dispose();
                textBoxConNode05Sensor2DisplayMax = null;
                // The label is made visible here, and its text is set by the next block, which
                // runs whether or not this editor existed.
                labelConNode05Sensor2DisplayMax.Visible = true;
            }
            if (labelConNode05Sensor2DisplayMax != null) 
            {
                // EnumFormat_SensorKind, called with the stored Kind and 0, supplies the format
                // string, so the layout is chosen per sensor kind. The value is argument {0} and
                // Unit is argument {1}.
                labelConNode05Sensor2DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            }

            if (textBoxConNode05Sensor2DisplayMin != null) 
            {
                if (double.TryParse(textBoxConNode05Sensor2DisplayMin.Text, out B))
                { PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2DisplayMin.Dispose();
                textBoxConNode05Sensor2DisplayMin = null;
                labelConNode05Sensor2DisplayMin.Visible = true;
            }
            if (labelConNode05Sensor2DisplayMin != null) 
            {
                labelConNode05Sensor2DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            }

            // The permitted limits follow the same steps as the display limits: parse, store on
            // success, dispose, then reformat with the kind-specific format.
            if (textBoxConNode05Sensor2PermittedMax != null) 
            {
                if (double.TryParse(textBoxConNode05Sensor2PermittedMax.Text, out B))
                { PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2PermittedMax.Dispose();
                textBoxConNode05Sensor2PermittedMax = null;
                labelConNode05Sensor2PermittedMax.Visible = true;
            }
            if (labelConNode05Sensor2PermittedMax != null) 
            {
                labelConNode05Sensor2PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            }

            if (textBoxConNode05Sensor2PermittedMin != null) 
            {
                if (double.TryParse(textBoxConNode05Sensor2PermittedMin.Text, out B))
                { PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2PermittedMin.Dispose();
                textBoxConNode05Sensor2PermittedMin = null;
                labelConNode05Sensor2PermittedMin.Visible = true;
            }
            if (labelConNode05Sensor2PermittedMin != null) 
            {
                labelConNode05Sensor2PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            }

            // The unit selector is disposed without its selection being read, so Unit is not
            // changed here. Only the label is shown and refreshed from the stored Unit.
            if (comboBoxConNode05Sensor2Unit != null) { comboBoxConNode05Sensor2Unit.Dispose(); labelConNode05Sensor2Unit.Visible = true; }
            if (labelConNode05Sensor2Unit != null) { labelConNode05Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor2.Unit); }

            if (textBoxConNode05Sensor2Percent != null) 
            {
                // Percent is a float, so it gets its own float out variable. C starts at 0, but it
                // is stored only when the parse succeeds.
                float C = 0.0f;
                if (float.TryParse(textBoxConNode05Sensor2Percent.Text,out C))
                { PDAT_M1Parameter.Remote[5].Sensor2.Percent = C; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2Percent.Dispose();
                textBoxConNode05Sensor2Percent = null;
            }

            if (labelConNode05Sensor2Percent != null) { labelConNode05Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor2.Percent); }


            if (textBoxConNode05Sensor2ADCA != null) 
            {
                if (double.TryParse(textBoxConNode05Sensor2ADCA.Text, out B))
                    { PDAT_M1Parameter.Remote[5].Sensor2.ADCA = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2ADCA.Dispose();
                textBoxConNode05Sensor2ADCA = null;
            }
            // Eight fixed decimals. An ADCA of 0.0012345678 is shown as 0.00123457, because the
            // ninth digit rounds the eighth up.
            if (labelConNode05Sensor2ADCA != null) { labelConNode05Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCA); }

            if (textBoxConNode05Sensor2ADCB != null) 
            {
                if (double.TryParse(textBoxConNode05Sensor2ADCB.Text, out B))
                    { PDAT_M1Parameter.Remote[5].Sensor2.ADCB = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2ADCB.Dispose();
                textBoxConNode05Sensor2ADCB = null;
            }
            // Six fixed decimals. An ADCB of 1.5 is shown as 1.500000.
            if (labelConNode05Sensor2ADCB != null) { labelConNode05Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCB); }

            if (textBoxConNode05Sensor2CoefA != null) 
            {
                if (double.TryParse(textBoxConNode05Sensor2CoefA.Text, out B))
                { PDAT_M1Parameter.Remote[5].Sensor2.CoefA = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2CoefA.Dispose();
                textBoxConNode05Sensor2CoefA = null;
            }
            if (labelConNode05Sensor2CoefA != null) { labelConNode05Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor2.CoefA); }

            if (textBoxConNode05Sensor2CoefB != null) 
            {
                if (double.TryParse(textBoxConNode05Sensor2CoefB.Text, out B))
                    { PDAT_M1Parameter.Remote[5].Sensor2.CoefB = B; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2CoefB.Dispose();
                textBoxConNode05Sensor2CoefB = null;
            }
            if (labelConNode05Sensor2CoefB != null) { labelConNode05Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor2.CoefB); }

            // LastCalibrated is not edited here. Its year, month and day are passed as three
            // separate format arguments.
            if (labelConNode05Sensor2LastCalibrated != null) { labelConNode05Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Day); }

            if (textBoxConNode05Sensor2VoltageMax != null) 
            {
                float C = 0.0f;
                if (float.TryParse(textBoxConNode05Sensor2VoltageMax.Text,out C))
                { PDAT_M1Parameter.Remote[5].Sensor2.VoltageMax = C; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2VoltageMax.Dispose();
                textBoxConNode05Sensor2VoltageMax = null;
            }
            // One decimal. A VoltageMax of 4.96 is shown as 5.0 V.
            if (labelConNode05Sensor2VoltageMax != null) { labelConNode05Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMax); }
            
            if (textBoxConNode05Sensor2VoltageMin != null)
             {
                float C = 0.0f;
                if (float.TryParse(textBoxConNode05Sensor2VoltageMin.Text, out C))
                { PDAT_M1Parameter.Remote[5].Sensor2.VoltageMin = C; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2VoltageMin.Dispose();
                textBoxConNode05Sensor2VoltageMin = null;
             }
            if (labelConNode05Sensor2VoltageMin != null) { labelConNode05Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMin); }

            // The three integer settings below set their labels only inside their own block, so
            // those labels change only when an editor was open. Text such as "3.5" fails int
            // parsing and keeps the old value.
            if (textBoxConNode05Sensor2AveragePoint != null)
            {
                int C = 0;
                if (int.TryParse(textBoxConNode05Sensor2AveragePoint.Text, out C))
                    { PDAT_M1Parameter.Remote[5].Sensor2.AveragePoint = C; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2AveragePoint.Dispose();
                textBoxConNode05Sensor2AveragePoint = null;
                labelConNode05Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor2.AveragePoint);
            }

            // Whenever this checkbox exists, its Checked state is copied into HighElelimation.
            // This step neither sets ParamChanged nor disposes the checkbox.
            if (checkBoxConNode05Sensor2HighElelimation != null)
            {PDAT_M1Parameter.Remote[5].Sensor2.HighElelimation = checkBoxConNode05Sensor2HighElelimation.Checked; } 
            
            if (textBoxConNode05Sensor2AverageCount != null) 
            {
                int C = 0;
                if (int.TryParse(textBoxConNode05Sensor2AverageCount.Text, out C))
                    { PDAT_M1Parameter.Remote[5].Sensor2.AverageCount = C; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2AverageCount.Dispose();
                textBoxConNode05Sensor2AverageCount = null;
                labelConNode05Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[5].Sensor2.AverageCount);
            }

            if (textBoxConNode05Sensor2ADCPermit != null) 
            {
                int C = 0;
                if (int.TryParse(textBoxConNode05Sensor2ADCPermit.Text, out C))
                    { PDAT_M1Parameter.Remote[5].Sensor2.ADCPermit = C; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor2ADCPermit.Dispose();
                textBoxConNode05Sensor2ADCPermit = null;
                labelConNode05Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[5].Sensor2.ADCPermit);
            }

        }

        /// <summary>
        /// Builds this sensor's outer panel inside panelConNode05, scaled by the window
        /// magnification. With MagnifXMainWindow at 1.5 it sits at x = 705 and is 243 wide, and
        /// heights scale by MagnifYMainWindow in the same way. Any earlier panel is disposed first,
        /// so the parent holds only one.
        /// </summary>
        private void Creat_panelConNode05Sensor2()
        {
            if (panelConNode05Sensor2 != null) { panelConNode05Sensor2.Dispose(); }
            panelConNode05Sensor2 = new Panel();
            panelConNode05.Controls.Add(panelConNode05Sensor2);
            panelConNode05Sensor2.Location = new Point((int)( 470 * MagnifXMainWindow), (int)( 0 * MagnifYMainWindow));
            panelConNode05Sensor2.Size = new Size( (int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode05Sensor2.BorderStyle = BorderStyle.FixedSingle;
            // Double-clicks go to the parent node's handler, single clicks commit pending edits
            // through Replace_Remote05Sensor2, and hovering completes drops.
            panelConNode05Sensor2.DoubleClick += new System.EventHandler(panelConNode05_DoubleClick);
            panelConNode05Sensor2.Click += new System.EventHandler(panelConNode05Sensor2_Click);
            panelConNode05Sensor2.MouseHover += new System.EventHandler(panelConNode05Sensor2_MouseHover);
        }
        /// <summary>
        /// Completes a drop. Each *ButtonDropped flag that is set is consumed: the destination is
        /// pointed at remote 5 (and at sensor 2 for a sensor drop), and then the matching Assign_
        /// method runs. Each flag is cleared after use, so a drop applies once. If several flags
        /// are set, one hover handles them all in the order written.
        /// </summary>
        private void panelConNode05Sensor2_MouseHover(object sender, EventArgs e) 
        {
            if (ProductButtonDropped) 
            { 
                // DestinationRemote is set first and is also passed to Assign_ProductCondition as
                // its argument.
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false; 
            }
            if (NodeButtonDropped) 
            { 
                PDAT_M1Parameter.DestinationRemote = 5;
                // Assign_RemoteNode takes no argument, and DestinationRemote is set on the line
                // before it. Afterwards the node-selection and node-content panels are disposed.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped) 
            { 
                // Lot drops use DestinationLot rather than DestinationRemote, still with the value
                // 5.
                PDAT_M1Parameter.DestinationLot = 5;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped) 
            { 
                // Both the remote index and the sensor index are set, so this sensor drop targets
                // Remote[5].Sensor2.
                PDAT_M1Parameter.DestinationRemote = 5;
                PDAT_M1Parameter.DestinationSensor = 2;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }
        private void panelConNode05Sensor2_Click(object sender, EventArgs e) { Replace_Remote05Sensor2(); }
        /// <summary>
        /// Adds the Active checkbox at the panel's top-left, starting from Sensor2.Active. It adds
        /// itself to panelConNode05Sensor2, so Creat_panelConNode05Sensor2 must have run first.
        /// </summary>
        private void Creat_checkBoxNode05Sensor2Active()
        {
            if (checkBoxNode05Sensor2Active != null) { checkBoxNode05Sensor2Active.Dispose(); }
            checkBoxNode05Sensor2Active = new CheckBox();
            panelConNode05Sensor2.Controls.Add(checkBoxNode05Sensor2Active);
            checkBoxNode05Sensor2Active.Location = new Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode05Sensor2Active.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode05Sensor2Active.AutoSize = true;
            checkBoxNode05Sensor2Active.Text = NameConNodeSensor2Active;
            checkBoxNode05Sensor2Active.Checked = PDAT_M1Parameter.Remote[5].Sensor2.Active; ;
            checkBoxNode05Sensor2Active.Click += new System.EventHandler(checkBoxNode05Sensor2Active_Click);
        }
        /// <summary>
        /// A CheckBox toggles Checked before it raises Click, so Checked already holds the new
        /// state here. Checking calls Init_panelConNode05Sensor2, unchecking calls
        /// Dispose_panelCondNode05Sensor2, and the new state is then stored in Active.
        /// </summary>
        private void checkBoxNode05Sensor2Active_Click(object sender, EventArgs e)
        {
            if (checkBoxNode05Sensor2Active.Checked) { Init_panelConNode05Sensor2(); }
            else { Dispose_panelCondNode05Sensor2(); }
            PDAT_M1Parameter.Remote[5].Sensor2.Active = checkBoxNode05Sensor2Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Kind label at (80, 3) in panel units. Both its background colour and its text come from
        /// the stored Kind, and clicking it opens the selector.
        /// </summary>
        private void Creat_labelConNode05Sensor2Kind()
        {
            if (labelConNode05Sensor2Kind != null) { labelConNode05Sensor2Kind.Dispose(); }
            labelConNode05Sensor2Kind = new Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2Kind);
            labelConNode05Sensor2Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode05Sensor2Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode05Sensor2Kind.AutoSize = true;
            labelConNode05Sensor2Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
            labelConNode05Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
            labelConNode05Sensor2Kind.Click += new System.EventHandler(labelConNode05Sensor2Kind_Click);
            labelConNode05Sensor2Kind.Visible = true;
        }
        private void labelConNode05Sensor2Kind_Click(object sender, EventArgs e)
        {
            // The label is hidden rather than disposed because the selector goes to the same spot.
            // The label is shown again once a choice is committed or Replace_Remote05Sensor2 runs.
            labelConNode05Sensor2Kind.Visible = false;
            Creat_conboBoxlabelConNode05Sensor2Kind();
        }
        /// <summary>
        /// Builds the kind selector over the hidden label. Its fixed list of sixteen entries is
        /// read back by text in the selection handler and converted through EnumType_SensorType.
        /// </summary>
        private void Creat_conboBoxlabelConNode05Sensor2Kind()
        {
            if (conboBoxlabelConNode05Sensor2Kind != null) { conboBoxlabelConNode05Sensor2Kind.Dispose(); }
            conboBoxlabelConNode05Sensor2Kind = new ComboBox();
            panelConNode05Sensor2.Controls.Add(conboBoxlabelConNode05Sensor2Kind);
            conboBoxlabelConNode05Sensor2Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode05Sensor2Kind.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode05Sensor2Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            // Only SelectionChangeCommitted is handled, so a user choice triggers the update,
            // while setting Text in code does not.
            conboBoxlabelConNode05Sensor2Kind.SelectionChangeCommitted += new System.EventHandler(conboBoxlabelConNode05Sensor2Kind_SelectionChangeCommitted);
            conboBoxlabelConNode05Sensor2Kind.Items.Clear();

            // Text is set before any item exists, so the box shows the stored kind's name with no
            // item selected.
            conboBoxlabelConNode05Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
            conboBoxlabelConNode05Sensor2Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("流量センサ");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("電流センサ");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("角度センサ");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("温度制御機");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("流量制御機");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("他の制御機");
            conboBoxlabelConNode05Sensor2Kind.Items.Add("未設定");
            // Brought to the front so it is drawn above the hidden label and the other panel
            // controls.
            conboBoxlabelConNode05Sensor2Kind.BringToFront();
        }
        /// <summary>
        /// Replaces the whole Sensor2 record with what EnumData_SensorKind returns for its current
        /// Kind, then rewrites the labels from that record. No label here is null-checked, so all
        /// of them must already exist. The kind, AveragePoint, AverageCount and ADCPermit labels
        /// are not touched.
        /// </summary>
        private void NeedToBeModifiedRemote05Sensor2()
        {
            // Kind must already hold the newly chosen value, because the record is looked up by
            // that Kind.
            PDAT_M1Parameter.Remote[5].Sensor2 = PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);


            labelConNode05Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo);
            labelConNode05Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation);
            labelConNode05Sensor2DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            labelConNode05Sensor2DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            labelConNode05Sensor2PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            labelConNode05Sensor2PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            labelConNode05Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor2.Unit);
            labelConNode05Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor2.Percent);
            labelConNode05Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCA);
            labelConNode05Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor2.ADCB);
            labelConNode05Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor2.CoefA);
            labelConNode05Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor2.CoefB);
            labelConNode05Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Day);
            labelConNode05Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMax);
            labelConNode05Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor2.VoltageMin);
        }
        /// <summary>
        /// Compares the chosen kind with AssignedSensor.Sensor2 for remote 5 and with the stored
        /// Kind. For example, if pressure is assigned and the user picks a thermocouple, a Yes/No
        /// warning appears, and only Yes changes Kind and reloads the record. Picking the assigned
        /// kind while a different one is stored switches back without asking. Picking the kind
        /// already stored asks whether to reload that kind's record.
        /// </summary>
        private void conboBoxlabelConNode05Sensor2Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen entry's text, not its index, is passed to EnumType_SensorType to get the
            // kind type.
            string SelectedKindNameText = conboBoxlabelConNode05Sensor2Kind.Items[conboBoxlabelConNode05Sensor2Kind.SelectedIndex].ToString();
            conboBoxlabelConNode05Sensor2Kind.Text = SelectedKindNameText;
            PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type SelectedKindType = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(SelectedKindNameText);

            if (SelectedKindType != PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor2)
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, SelectedKindNameText), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    PDAT_M1Parameter.Remote[5].Sensor2.Kind = SelectedKindType;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote05Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else
            {
                if (PDAT_M1Parameter.Remote[5].Sensor2.Kind != SelectedKindType)
                {
                    PDAT_M1Parameter.Remote[5].Sensor2.Kind = SelectedKindType;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote05Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {
                    // Same kind as both assigned and stored, so only a Yes reloads the record, and
                    // Kind itself is unchanged.
                    if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        NeedToBeModifiedRemote05Sensor2();
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }
            // Runs for every outcome, including No. The label is restored from the Kind stored
            // now, the selector is disposed, and ParamChanged is set even if nothing changed.
            labelConNode05Sensor2Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
            labelConNode05Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
            conboBoxlabelConNode05Sensor2Kind.Dispose();
            labelConNode05Sensor2Kind.Visible = true;
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Info label at (2, 23). Clicking it puts an editor at the same position.
        /// </summary>
        private void Creat_labelConNode05Sensor2Info()
        {
            if (labelConNode05Sensor2Info != null) { labelConNode05Sensor2Info.Dispose(); }
            labelConNode05Sensor2Info = new Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2Info);
            labelConNode05Sensor2Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            labelConNode05Sensor2Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode05Sensor2Info.AutoSize = true;
            labelConNode05Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo);
            labelConNode05Sensor2Info.Click += new System.EventHandler(labelConNode05Sensor2Info_Click);
        }
        private void labelConNode05Sensor2Info_Click(object sender, EventArgs e)
        {
            // The editor is created first and the label hidden afterwards, and both occupy the
            // same spot.
            Creat_textBoxConNode05Sensor2Info();
            labelConNode05Sensor2Info.Visible = false;
        }
        /// <summary>
        /// The text box starts with the stored SensorInfo and takes focus. A left click only sets
        /// ParamChanged, a right click cancels, and a double click commits (left) or discards
        /// (right).
        /// </summary>
        private void Creat_textBoxConNode05Sensor2Info()
        {
            if (textBoxConNode05Sensor2Info != null) { textBoxConNode05Sensor2Info.Dispose(); }
            textBoxConNode05Sensor2Info = new TextBox();
            panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2Info);
            textBoxConNode05Sensor2Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            textBoxConNode05Sensor2Info.Size = new Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor2Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode05Sensor2Info.Text = PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo;
            textBoxConNode05Sensor2Info.BringToFront();
            textBoxConNode05Sensor2Info.Focus();
            textBoxConNode05Sensor2Info.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2Info_MouseClick);
            textBoxConNode05Sensor2Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor2Info_MouseDoubleClick);
        }
        private void textBoxConNode05Sensor2Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                // A left click inside the box only marks the parameters as changed. The text is
                // stored only by a left double click or by Replace_Remote05Sensor2.
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;
                case MouseButtons.Right:
                    // A right click cancels: the label reverts to the stored SensorInfo, and the
                    // box is disposed and nulled so Replace_Remote05Sensor2 skips it.
                    labelConNode05Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo);
                    labelConNode05Sensor2Info.Visible = true;
                    textBoxConNode05Sensor2Info.Dispose();
                    textBoxConNode05Sensor2Info = null;
                    break;
            }
        }
        private void textBoxConNode05Sensor2Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Same empty-text rule as in Replace_Remote05Sensor2: an empty box keeps the
                    // old SensorInfo.
                    if (textBoxConNode05Sensor2Info.Text != "") { PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo = textBoxConNode05Sensor2Info.Text; }
                    textBoxConNode05Sensor2Info.Dispose();
                    textBoxConNode05Sensor2Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right double click drops the typed text and leaves SensorInfo and ParamChanged
                // as they were.
                case MouseButtons.Right:
                    textBoxConNode05Sensor2Info.Dispose();
                    textBoxConNode05Sensor2Info = null;
                    break;
            }
            // Runs after the switch for any button, so a double click always ends with the label
            // refreshed and visible.
            labelConNode05Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor2.SensorInfo);
            labelConNode05Sensor2Info.Visible = true;
        }
        /// <summary>
        /// Location label at (2, 42), 19 units below the Info label. Clicking it opens an editor at
        /// the same position.
        /// </summary>
        private void Creat_labelConNode05Sensor2Location()
        {
            if (labelConNode05Sensor2Location != null) { labelConNode05Sensor2Location.Dispose(); }
            labelConNode05Sensor2Location = new Label();
            panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2Location);
            labelConNode05Sensor2Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            labelConNode05Sensor2Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode05Sensor2Location.AutoSize = true;
            labelConNode05Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation);
            labelConNode05Sensor2Location.Click += new System.EventHandler(labelConNode05Sensor2Location_Click);
        }
        private void labelConNode05Sensor2Location_Click(object sender, EventArgs e)
        {
            // As with Info, the editor is created first and the label is then hidden.
            Creat_textBoxConNode05Sensor2Location();
            labelConNode05Sensor2Location.Visible = false;
        }
    }
}
