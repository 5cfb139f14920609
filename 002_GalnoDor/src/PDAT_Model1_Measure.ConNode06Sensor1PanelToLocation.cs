/*
 * Builds and edits the on-screen settings for the first sensor of remote node 6, inside a bordered
 * panel on the node-6 panel of this WinForms measurement form. Each value is shown in a label.
 * Clicking a label hides it and opens a text box or combo box in the same place. When the edit is
 * committed, the value is written to PDAT_M1Parameter.Remote[6].Sensor1, ParamChanged is set, the
 * editor is disposed and the label is shown again with the stored value. Clicking the panel
 * commits every open editor at once, and choosing a new kind can replace the whole sensor record
 * with the one built for that kind. Hovering the panel while a drag flag is set makes node 6
 * (sensor 1) the drop destination. panelConNode06Sensor1 must exist before any child control is
 * created, and every position, size and font is scaled by the MagnifX/MagnifY/MagnifFontSize
 * factors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        #region "Creat_ConNode06Sensor1"
        /// <summary>
        /// Commits every editor that is currently open and then refreshes the labels from the
        /// stored values. For each field, a non-null text box means its editor is open. The text is
        /// parsed and written only if parsing succeeds, ParamChanged is set, and the box is
        /// disposed and nulled. A field whose editor is closed only has its label refreshed. For
        /// example, "abc" typed into DisplayMax fails TryParse, so the old DisplayMax stays, but
        /// ParamChanged is still set to true.
        /// </summary>
        private void Replace_Remote06Sensor1()
        {
            // Shared by all the double parses below. TryParse overwrites it on every call, but it
            // is read only when TryParse returns true, so a value never carries over from one
            // field to another.
            double DstDouble = 0.0;

            // The kind drop-down is disposed without reading its selection, so an uncommitted kind
            // choice is dropped. Kind changes take effect only through SelectionChangeCommitted.
            if (conboBoxlabelConNode06Sensor1Kind != null)
            {
                conboBoxlabelConNode06Sensor1Kind.Dispose();
            }
            if (labelConNode06Sensor1Kind != null)
            {
                // Restores the label from the stored Kind and makes it visible again, because the
                // label was hidden when the drop-down opened.
                labelConNode06Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
                labelConNode06Sensor1Kind.Visible = true;
            }
            if (textBoxConNode06Sensor1Info != null)
            {
                // Empty text keeps the previous SensorInfo, so this path cannot clear the info to
                // an empty string.
                if (textBoxConNode06Sensor1Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo = textBoxConNode06Sensor1Info.Text;
                }
                // Set even when the text was empty or unchanged, so opening and closing an editor
                // is enough to mark the parameters as changed.
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode06Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo);
                labelConNode06Sensor1Info.Visible = true;
                textBoxConNode06Sensor1Info.Dispose();
                // The field is nulled after Dispose because the null checks in this method and in
                // the mouse handlers use null to mean the editor is closed.
                textBoxConNode06Sensor1Info = null;
            }
            if (textBoxConNode06Sensor1Location != null)
            {
                // Same rule as the info field: empty text keeps the stored SensorLocation.
                if (textBoxConNode06Sensor1Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation = textBoxConNode06Sensor1Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode06Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation);
                labelConNode06Sensor1Location.Visible = true;
                textBoxConNode06Sensor1Location.Dispose();
                textBoxConNode06Sensor1Location = null;
            }
            // Runs whether or not the info editor was open, so after this call the info label
            // always matches the stored SensorInfo.
            if (labelConNode06Sensor1Info != null)
            {
                labelConNode06Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo);
            }
            if (textBoxConNode06Sensor1DisplayMax != null)
            {
                // double.TryParse without a culture argument uses the current culture's number
                // format, so the decimal separator follows the system settings.
                if (double.TryParse(textBoxConNode06Sensor1DisplayMax.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1DisplayMax.Dispose();
                textBoxConNode06Sensor1DisplayMax = null;
                // The label is shown again only after its text box has been disposed, so the two
                // never appear together in the same spot.
                labelConNode06Sensor1DisplayMax.Visible=true;
            }
            if (labelConNode06Sensor1DisplayMax != null)
            {
                // The format string depends on the sensor Kind and receives the value as {0} and
                // the Unit as {1}. That means the decimals and unit placement change when the kind
                // changes. The same pattern is used for the Min and Permitted limits.
                labelConNode06Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            }
            if (textBoxConNode06Sensor1DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode06Sensor1DisplayMin.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1DisplayMin.Dispose();
                textBoxConNode06Sensor1DisplayMin = null;
                labelConNode06Sensor1DisplayMin.Visible = true;
            }
            if (labelConNode06Sensor1DisplayMin != null)
            {
                labelConNode06Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            }
            if (textBoxConNode06Sensor1PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode06Sensor1PermittedMax.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1PermittedMax.Dispose();
                textBoxConNode06Sensor1PermittedMax = null;
                labelConNode06Sensor1PermittedMax.Visible=true;
            }
            if (labelConNode06Sensor1PermittedMax != null)
            {
                labelConNode06Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            }
            if (textBoxConNode06Sensor1PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode06Sensor1PermittedMin.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1PermittedMin.Dispose();
                textBoxConNode06Sensor1PermittedMin = null;
                labelConNode06Sensor1PermittedMin.Visible = true;
            }
            if (labelConNode06Sensor1PermittedMin != null)
            {
                labelConNode06Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            }
            // The unit combo box is disposed without reading its selection, so Unit is not changed
            // here. The unit label then shows the stored Unit.
            if (comboBoxConNode06Sensor1Unit != null)
            {
                comboBoxConNode06Sensor1Unit.Dispose();
                labelConNode06Sensor1Unit.Visible = true;
            }
            if (labelConNode06Sensor1Unit != null)
            {
                // Always shows the stored Unit after "単位 ", whether or not the combo box was open.
                labelConNode06Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            }

            if (textBoxConNode06Sensor1Percent != null)
            {
                // Percent is parsed as a float, not a double. Its local variable lives only inside
                // this block.
                float DstFloat = 0.0f;
                if (float.TryParse(textBoxConNode06Sensor1Percent.Text, out DstFloat))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.Percent = DstFloat;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1Percent.Dispose();
                textBoxConNode06Sensor1Percent = null;
            }
            if (labelConNode06Sensor1Percent != null)
            {
                labelConNode06Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor1.Percent);
            }
            if (textBoxConNode06Sensor1ADCA != null)
            {
                if (double.TryParse(textBoxConNode06Sensor1ADCA.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.ADCA = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1ADCA.Dispose();
                textBoxConNode06Sensor1ADCA = null;
            }
            if (labelConNode06Sensor1ADCA != null)
            {
                // ADCA is shown with 8 decimals and ADCB with 6. For example, an ADCA of
                // 0.000123456789 displays as "0.00012346".
                labelConNode06Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCA);
            }
            if (textBoxConNode06Sensor1ADCB != null)
            {
                if (double.TryParse(textBoxConNode06Sensor1ADCB.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.ADCB = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1ADCB.Dispose();
                textBoxConNode06Sensor1ADCB = null;
            }
            if (labelConNode06Sensor1ADCB != null)
            {
                labelConNode06Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCB);
            }
            if (textBoxConNode06Sensor1CoefA != null)
            {
                if (double.TryParse(textBoxConNode06Sensor1CoefA.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.CoefA = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1CoefA.Dispose();
                textBoxConNode06Sensor1CoefA = null;
            }
            if (labelConNode06Sensor1CoefA != null)
            {
                labelConNode06Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor1.CoefA);
            }
            if (textBoxConNode06Sensor1CoefB != null)
            {
                if (double.TryParse(textBoxConNode06Sensor1CoefB.Text, out DstDouble))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.CoefB = DstDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1CoefB.Dispose();
                textBoxConNode06Sensor1CoefB = null;
            }
            if (labelConNode06Sensor1CoefB != null)
            {
                labelConNode06Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor1.CoefB);
            }
            // LastCalibrated is only displayed here and never edited. The format receives year,
            // month and day as three separate arguments.
            if (labelConNode06Sensor1LastCalibrated != null)
            {
                labelConNode06Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Day);
            }
            if (textBoxConNode06Sensor1VoltageMax != null)
            {
                // VoltageMax and VoltageMin are floats. Their labels use one decimal, so a value
                // of 12 displays as "12.0 V".
                float DstFloat = 0.0f;
                if (float.TryParse(textBoxConNode06Sensor1VoltageMax.Text, out DstFloat))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.VoltageMax = DstFloat;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1VoltageMax.Dispose();
                textBoxConNode06Sensor1VoltageMax = null;
            }
            if (labelConNode06Sensor1VoltageMax != null)
            {
                labelConNode06Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMax); ;
            }
            if (textBoxConNode06Sensor1VoltageMin != null)
            {
                float DstFloat = 0.0f;
                if (float.TryParse(textBoxConNode06Sensor1VoltageMin.Text, out DstFloat))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.VoltageMin = DstFloat;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1VoltageMin.Dispose();
                textBoxConNode06Sensor1VoltageMin = null;
            }
            if (labelConNode06Sensor1VoltageMin != null)
            {
                labelConNode06Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMin); ;
            }
            // AveragePoint, AverageCount and ADCPermit are parsed with int.TryParse, so an input
            // like "3.5" fails and keeps the old value. Unlike the other fields, their labels are
            // rewritten only inside these blocks, that is, only when their editor was open, and
            // the code does not set their Visible.
            if (textBoxConNode06Sensor1AveragePoint != null)
            {
                int DstInt = 0;
                if (int.TryParse(textBoxConNode06Sensor1AveragePoint.Text, out DstInt))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.AveragePoint = DstInt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1AveragePoint.Dispose();
                textBoxConNode06Sensor1AveragePoint = null;
                labelConNode06Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[6].Sensor1.AveragePoint);
            }
            if (textBoxConNode06Sensor1AverageCount != null)
            {
                int DstInt = 0;
                if (int.TryParse(textBoxConNode06Sensor1AverageCount.Text, out DstInt))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.AverageCount = DstInt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1AverageCount.Dispose();
                textBoxConNode06Sensor1AverageCount = null;
                labelConNode06Sensor1AverageCount.Text =string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[6].Sensor1.AverageCount);
            }
            if (textBoxConNode06Sensor1ADCPermit != null)
            {
                int DstInt = 0;
                if (int.TryParse(textBoxConNode06Sensor1ADCPermit.Text, out DstInt))
                {
                    PDAT_M1Parameter.Remote[6].Sensor1.ADCPermit = DstInt;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor1ADCPermit.Dispose();
                textBoxConNode06Sensor1ADCPermit = null;
                labelConNode06Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[6].Sensor1.ADCPermit);
            }
        }
        /// <summary>
        /// Recreates the sensor panel inside panelConNode06. Disposing the old panel also disposes
        /// the controls it contains, so every child control must be created again afterwards. Click
        /// commits all open editors, MouseHover handles drops, and DoubleClick is routed to the
        /// node-level panelConNode06_DoubleClick handler.
        /// </summary>
        private void Creat_panelConNode06Sensor1()
        {
            if (panelConNode06Sensor1 != null)
            {
                panelConNode06Sensor1.Dispose();
            }
            panelConNode06Sensor1 = new System.Windows.Forms.Panel();
            panelConNode06.Controls.Add(panelConNode06Sensor1);
            // Coordinates are design values multiplied by the window scale and truncated to int.
            // With MagnifXMainWindow = 1.25, x = (int)385.0 = 385 and the width = (int)202.5 =
            // 202.
            panelConNode06Sensor1.Location = new System.Drawing.Point((int)(308 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            panelConNode06Sensor1.Size = new System.Drawing.Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode06Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelConNode06Sensor1.DoubleClick += new System.EventHandler(this.panelConNode06_DoubleClick);
            panelConNode06Sensor1.Click += new System.EventHandler(this.panelConNode06Sensor1_Click);
            panelConNode06Sensor1.MouseHover += new System.EventHandler(this.panelConNode06Sensor1_MouseHover);
        }

        /// <summary>
        /// Uses MouseHover as the drop target. Each *ButtonDropped flag set elsewhere is consumed
        /// when the pointer rests on this panel, and it is cleared after use so that one drop is
        /// assigned only once. The flags are checked in order, so if several are set, all of them
        /// are handled in the same hover.
        /// </summary>
        private void panelConNode06Sensor1_MouseHover(object sender, System.EventArgs e)
        {
            if (ProductButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 6;
                // The product condition is assigned to remote 6, passed both through
                // DestinationRemote and as an argument.
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 6;
                // Assign_RemoteNode takes no argument, so DestinationRemote must be set first. The
                // node-selection and node-content panels are then disposed after the assignment.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            if (LotNumberButtonDropped)
            {
                // Lot drops use a separate destination field, DestinationLot, which is also set to
                // 6 here.
                PDAT_M1Parameter.DestinationLot = 6;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }

            if (SensorButtonDropped)
            {
                // Assign_RemoteSensor takes no arguments, so the remote (6) and sensor (1) are
                // passed only through these two fields, which must be set before the call.
                PDAT_M1Parameter.DestinationRemote = 6;
                PDAT_M1Parameter.DestinationSensor = 1;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        private void panelConNode06Sensor1_Click(object sender, System.EventArgs e)
        {
            // A click anywhere on the panel background commits every open editor.
            Replace_Remote06Sensor1();
        }
        /// <summary>
        /// Recreates the active checkbox at the panel's top-left, with its initial state taken from
        /// the stored Active flag.
        /// </summary>
        private void Creat_checkBoxNode06Sensor1Active()
        {
            if (checkBoxNode06Sensor1Active != null)
            {
                checkBoxNode06Sensor1Active.Dispose();
            }
            checkBoxNode06Sensor1Active = new System.Windows.Forms.CheckBox();
            panelConNode06Sensor1.Controls.Add(checkBoxNode06Sensor1Active);
            checkBoxNode06Sensor1Active.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode06Sensor1Active.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode06Sensor1Active.AutoSize = true;
            checkBoxNode06Sensor1Active.Text = NameConNodeSensor1Active;
            checkBoxNode06Sensor1Active.Checked = PDAT_M1Parameter.Remote[6].Sensor1.Active;
            checkBoxNode06Sensor1Active.Click += new System.EventHandler(this.checkBoxNode06Sensor1Active_Click);
        }
        /// <summary>
        /// By the time Click fires, the checkbox has already toggled Checked. Checked builds the
        /// panel content and unchecked disposes it, then the new state is stored in Active.
        /// </summary>
        private void checkBoxNode06Sensor1Active_Click(object sender, System.EventArgs e)
        {
            if (checkBoxNode06Sensor1Active.Checked)
            {
                Init_panelConNode06Sensor1();
            }

            else
            {
                Dispose_panelCondNode06Sensor1();
            }
            PDAT_M1Parameter.Remote[6].Sensor1.Active = checkBoxNode06Sensor1Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// The kind label is colored and named from the stored Kind. Clicking it swaps it for a
        /// drop-down at the same position.
        /// </summary>
        private void Creat_labelConNode06Sensor1Kind()
        {
            if (labelConNode06Sensor1Kind != null)
            {
                labelConNode06Sensor1Kind.Dispose();
            }
            labelConNode06Sensor1Kind = new System.Windows.Forms.Label();
            panelConNode06Sensor1.Controls.Add(labelConNode06Sensor1Kind);
            labelConNode06Sensor1Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode06Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode06Sensor1Kind.AutoSize = true;
            labelConNode06Sensor1Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
            labelConNode06Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
            labelConNode06Sensor1Kind.Click += new System.EventHandler(this.labelConNode06Sensor1Kind_Click);
            labelConNode06Sensor1Kind.Visible = true;
        }
        private void labelConNode06Sensor1Kind_Click(object sender, System.EventArgs e)
        {
            // The label is hidden before the drop-down is created, because both occupy the same
            // position (80, 3 in design units).
            labelConNode06Sensor1Kind.Visible = false;
            Creat_conboBoxlabelConNode06Sensor1Kind();
        }
        /// <summary>
        /// Creates the kind drop-down over the hidden label. Its text starts as the current kind
        /// name. The 16 entries are added in a fixed order, and the selected entry's string is what
        /// EnumType_SensorType receives, so these texts decide which kind is chosen.
        /// </summary>
        private void Creat_conboBoxlabelConNode06Sensor1Kind()
        {
            if (conboBoxlabelConNode06Sensor1Kind != null)
            {
                conboBoxlabelConNode06Sensor1Kind.Dispose();
            }
            conboBoxlabelConNode06Sensor1Kind = new System.Windows.Forms.ComboBox();
            panelConNode06Sensor1.Controls.Add(conboBoxlabelConNode06Sensor1Kind);
            conboBoxlabelConNode06Sensor1Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode06Sensor1Kind.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode06Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            conboBoxlabelConNode06Sensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode06Sensor1Kind_SelectionChangeCommitted);
            conboBoxlabelConNode06Sensor1Kind.Items.Clear();
            conboBoxlabelConNode06Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
            conboBoxlabelConNode06Sensor1Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("流量センサ");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("電流センサ");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("角度センサ");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("温度制御機");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("流量制御機");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("他の制御機");
            conboBoxlabelConNode06Sensor1Kind.Items.Add("未設定");
            // Keeps the drop-down above any other panel control at the same spot.
            conboBoxlabelConNode06Sensor1Kind.BringToFront();
        }
        /// <summary>
        /// Replaces the whole Sensor1 record with the record EnumData_SensorKind returns for the
        /// Kind just stored. Info, location, limits, unit, coefficients, voltages and calibration
        /// date are all overwritten, and then their labels are rewritten. The labels are used
        /// without null checks, so they must all exist when this is called. The kind label and the
        /// AveragePoint/AverageCount/ADCPermit labels are not refreshed here.
        /// </summary>
        private void NeedToBeModifiedRemote06Sensor1()
        {
            PDAT_M1Parameter.Remote[6].Sensor1 = PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);

            labelConNode06Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo,PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo);
            labelConNode06Sensor1Location.Text= string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation);
            labelConNode06Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            labelConNode06Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            labelConNode06Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            labelConNode06Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            labelConNode06Sensor1Unit.Text = string.Format("単位 {0}",PDAT_M1Parameter.Remote[6].Sensor1.Unit);
            labelConNode06Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor1.Percent);
            labelConNode06Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCA);
            labelConNode06Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor1.ADCB);
            labelConNode06Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor1.CoefA);
            labelConNode06Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor1.CoefB);
            labelConNode06Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Day);
            labelConNode06Sensor1VoltageMax.Text =string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMax);
            labelConNode06Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor1.VoltageMin);
        }

        /// <summary>
        /// Handles a kind choice in one of three cases. If the choice differs from
        /// AssignedSensor.Sensor1, a warning asks first, and "No" leaves Kind unchanged. If the
        /// choice equals the assigned kind but differs from the current Kind, it is applied without
        /// asking. If it equals both, the user is only asked whether to reload the kind's values.
        /// For example, with assigned = pressure and current = thermocouple, picking the pressure
        /// entry takes the second case.
        /// </summary>
        private void conboBoxlabelConNode06Sensor1Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            string wStr = conboBoxlabelConNode06Sensor1Kind.Items[conboBoxlabelConNode06Sensor1Kind.SelectedIndex].ToString();
            conboBoxlabelConNode06Sensor1Kind.Text = wStr;
            PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type wSensorKind;
            wSensorKind=PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(wStr);
            if (wSensorKind != PDAT_M1Parameter.Remote[6].AssignedSensor.Sensor1)
            {
                if(MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind,wStr),
                    CaptionConNodelabelConNodeSensorKind,
                    MessageBoxButtons.YesNo ,
                    MessageBoxIcon.Warning )== DialogResult.Yes)
                {
                    // Kind must be stored before NeedToBeModifiedRemote06Sensor1, because that
                    // method builds the new record from the current Kind.
                    PDAT_M1Parameter.Remote[6].Sensor1.Kind=wSensorKind;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange,
                        CaptionConNodelabelConNodeSensorKindChange,
                        MessageBoxButtons.OK);
                    NeedToBeModifiedRemote06Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_M1Parameter.Remote[6].Sensor1.Kind != wSensorKind)
            {
                PDAT_M1Parameter.Remote[6].Sensor1.Kind = wSensorKind;
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange,
                    CaptionConNodelabelConNodeSensorKindChange,
                    MessageBoxButtons.OK);
                NeedToBeModifiedRemote06Sensor1();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else 
            {
                // The kind is unchanged here, so "Yes" only resets the record to the kind's values
                // and overwrites any edited fields.
                if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange,
                    CaptionConNodelabelConNodeSensorKindChange,
                    MessageBoxButtons.YesNo ,
                    MessageBoxIcon.Information)==DialogResult.Yes)
                {
                    NeedToBeModifiedRemote06Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            // Runs after every case, including a "No" answer, so the label always shows the stored
            // Kind and the drop-down is always closed.
            labelConNode06Sensor1Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
            labelConNode06Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
            conboBoxlabelConNode06Sensor1Kind.Dispose();
            labelConNode06Sensor1Kind.Visible = true;
            // Set even when the user declined and nothing changed.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Creates the info label at design position (2, 23) with a smaller 8-point base font.
        /// Clicking it opens the info text box in the same place.
        /// </summary>
        private void Creat_labelConNode06Sensor1Info()
        {
            if (labelConNode06Sensor1Info != null)
            {
                labelConNode06Sensor1Info.Dispose();
            }
            labelConNode06Sensor1Info = new System.Windows.Forms.Label();
            panelConNode06Sensor1.Controls.Add(labelConNode06Sensor1Info);
            labelConNode06Sensor1Info.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            labelConNode06Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor1Info.AutoSize = true;
            labelConNode06Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo,PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo);
            labelConNode06Sensor1Info.Click += new System.EventHandler(this.labelConNode06Sensor1Info_Click);
        }
        private void labelConNode06Sensor1Info_Click(object sender, System.EventArgs e)
        {
            // The text box is created before the label is hidden, and it takes focus when created.
            Creat_textBoxConNode06Sensor1Info();
            labelConNode06Sensor1Info.Visible = false;
        }
        /// <summary>
        /// Opens the info editor over the label, prefilled with the stored SensorInfo and focused.
        /// It closes on a left double-click (commit), a right click or right double-click (cancel),
        /// or a click on the panel (commit through Replace_Remote06Sensor1).
        /// </summary>
        private void Creat_textBoxConNode06Sensor1Info()
        {
            if (textBoxConNode06Sensor1Info != null)
            {
                textBoxConNode06Sensor1Info.Dispose();
            }
            textBoxConNode06Sensor1Info = new System.Windows.Forms.TextBox();
            panelConNode06Sensor1.Controls.Add(textBoxConNode06Sensor1Info);
            textBoxConNode06Sensor1Info.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            textBoxConNode06Sensor1Info.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor1Info.Text = PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo;
            textBoxConNode06Sensor1Info.BringToFront();
            textBoxConNode06Sensor1Info.Focus();
            textBoxConNode06Sensor1Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1Info_MouseClick);
            textBoxConNode06Sensor1Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor1Info_MouseDoubleClick);
        }
        /// <summary>
        /// A single left click only marks the parameters as changed and keeps the box open. A right
        /// click cancels: the label is refreshed from the stored SensorInfo, any typed text is
        /// discarded, and the box is disposed and nulled.
        /// </summary>
        private void textBoxConNode06Sensor1Info_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    labelConNode06Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo);
                    labelConNode06Sensor1Info.Visible = true;
                    textBoxConNode06Sensor1Info.Dispose();
                    textBoxConNode06Sensor1Info = null;
                    break;
            }
        }
        /// <summary>
        /// A left double-click commits non-empty text, and a right double-click discards it. After
        /// the switch, the label is refreshed and shown for every button. For other buttons, such
        /// as the middle one, the text box stays open while the label is shown again.
        /// </summary>
        private void textBoxConNode06Sensor1Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (textBoxConNode06Sensor1Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo = textBoxConNode06Sensor1Info.Text;
                    }
                    textBoxConNode06Sensor1Info.Dispose();
                    textBoxConNode06Sensor1Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    textBoxConNode06Sensor1Info.Dispose();
                    textBoxConNode06Sensor1Info = null;
                    break;
            }
            labelConNode06Sensor1Info.Text=string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor1.SensorInfo);
            labelConNode06Sensor1Info.Visible = true;
        }

        /// <summary>
        /// The location label sits 19 design units below the info label and uses the same
        /// click-to-edit pattern.
        /// </summary>
        private void Creat_labelConNode06Sensor1Location()
        {
            if (labelConNode06Sensor1Location != null)
            {
                labelConNode06Sensor1Location.Dispose();
            }
            labelConNode06Sensor1Location = new System.Windows.Forms.Label();
            panelConNode06Sensor1.Controls.Add(labelConNode06Sensor1Location);
            labelConNode06Sensor1Location.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            labelConNode06Sensor1Location.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor1Location.AutoSize = true;
            labelConNode06Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation);
            labelConNode06Sensor1Location.Click += new System.EventHandler(this.labelConNode06Sensor1Location_Click);
        }
        private void labelConNode06Sensor1Location_Click(object sender, System.EventArgs e)
        {
            // The location text box is created before the label is hidden. The edit is committed
            // in Replace_Remote06Sensor1, where empty text keeps the stored location.
            Creat_textBoxConNode06Sensor1Location();
            labelConNode06Sensor1Location.Visible = false;
        }

        #endregion
    }
}
