/*
 * Builds and runs the editable panel for sensor 1 of remote node 7 inside the measurement form,
 * and reads and writes the settings held in PDAT_M1Parameter.Remote[7].Sensor1. When a flagged
 * drag from another button ends over the panel, the hover handler records node 7 as the target and
 * starts the matching assignment. Most settings get a label built by a Creat_ method; clicking the
 * label hides it and builds a text box or combo box at the same spot. Mouse clicks on that editor
 * either store the value and set ParamChanged or drop the edit, then bring the label back. Every
 * position, size and font size is a base value times the form's magnification factors, and every
 * editor handler expects its Creat_ method to have run first.
 */
using System;
using System.Windows.Forms;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        // ===================================================================
        // パネル表示

        #region センサ画面の生成と消去

        private void panelConNode07Sensor1_MouseHover(object sender, EventArgs e)
        {
            // The hover acts as the drop target: a drop on another button sets one of these flags,
            // and the next hover over this panel uses it. Each flag is cleared after use so later
            // hovers do nothing. The four checks are separate, so one hover could handle more than
            // one pending drop.
            if (ProductButtonDropped)
            {
                // DestinationRemote is written before the assign call, which receives it as its
                // argument.
                PDAT_M1Parameter.DestinationRemote = 7;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 7;
                // Assign_RemoteNode takes no argument, so it can only see node 7 through the
                // DestinationRemote value set just above; keep that order.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // With the node assigned, the node selection and content panels are removed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // Lot drops record their target in DestinationLot, not DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 7;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped)
            {
                // A sensor drop needs both the node (7) and the sensor slot (1) set before the
                // argument-free Assign_RemoteSensor reads them.
                PDAT_M1Parameter.DestinationRemote = 7;
                PDAT_M1Parameter.DestinationSensor = 1;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }


        private void panelConNode07Sensor1_Click(object sender, EventArgs e)
        {
            // A plain click passes straight to Replace_Remote07Sensor1.
            Replace_Remote07Sensor1();
        }
        private void Creat_checkBoxNode07Sensor1Active()
        {
            // Disposing any earlier instance first means repeated calls leave one check box, not a
            // stack of them. Every Creat_ method below starts this way.
            if (checkBoxNode07Sensor1Active != null) checkBoxNode07Sensor1Active.Dispose();

            checkBoxNode07Sensor1Active = new CheckBox();
            this.panelConNode07Sensor1.Controls.Add(checkBoxNode07Sensor1Active);
            // Base coordinates are scaled by the window magnification; with both factors at 1.5,
            // the point (4, 2) becomes (6, 3) pixels.
            checkBoxNode07Sensor1Active.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode07Sensor1Active.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
            checkBoxNode07Sensor1Active.AutoSize = true;
            checkBoxNode07Sensor1Active.Text = NameConNodeSensor1Active;
            checkBoxNode07Sensor1Active.Checked = PDAT_M1Parameter.Remote[7].Sensor1.Active;
            // The handler is tied to Click, not CheckedChanged, so setting Checked from the stored
            // value on the line above does not fire it.
            checkBoxNode07Sensor1Active.Click += new System.EventHandler(this.checkBoxNode07Sensor1Active_Click);
        }
        private void checkBoxNode07Sensor1Active_Click(object sender, EventArgs e)
        {
            // When Click fires, automatic checking has already flipped Checked, so this reads the
            // state the user just chose. Checked rebuilds the sensor panel and unchecked removes
            // it.
            if (checkBoxNode07Sensor1Active.Checked)
            {
                Init_panelConNode07Sensor1();
            }
            else
            {
                Dispose_panelCondNode07Sensor1();
            }
            // The new state is stored after the panel is rebuilt or removed.
            PDAT_M1Parameter.Remote[7].Sensor1.Active = checkBoxNode07Sensor1Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_labelConNode07Sensor1Kind()
        {
            if (labelConNode07Sensor1Kind != null) labelConNode07Sensor1Kind.Dispose();
            labelConNode07Sensor1Kind = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1Kind);
            labelConNode07Sensor1Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode07Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
            labelConNode07Sensor1Kind.AutoSize = true;
            // The colour and text both come from lookups on the stored Kind, so the label always
            // shows the saved kind, not what was last typed.
            labelConNode07Sensor1Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);
            labelConNode07Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);
            labelConNode07Sensor1Kind.Click += new System.EventHandler(this.labelConNode07Sensor1Kind_Click);
            labelConNode07Sensor1Kind.Visible = true;
        }

        private void labelConNode07Sensor1Kind_Click(object sender, EventArgs e)
        {
            // The label is hidden rather than disposed, because the combo handler later shows it
            // again and writes to it.
            labelConNode07Sensor1Kind.Visible = false;
            Creat_conboBoxlabelConNode07Sensor1Kind();
        }

        private void Creat_conboBoxlabelConNode07Sensor1Kind()
        {
            // The combo box sits at the label's coordinates so it covers the same spot while the
            // kind is edited.
            if (conboBoxlabelConNode07Sensor1Kind != null) conboBoxlabelConNode07Sensor1Kind.Dispose();
            conboBoxlabelConNode07Sensor1Kind = new ComboBox();
            this.panelConNode07Sensor1.Controls.Add(conboBoxlabelConNode07Sensor1Kind);
            conboBoxlabelConNode07Sensor1Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode07Sensor1Kind.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode07Sensor1Kind.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
            // SelectionChangeCommitted fires only when the user picks an item. The Text and Items
            // changes below do not trigger it.
            conboBoxlabelConNode07Sensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode07Sensor1Kind_SelectionChangeCommitted);
            conboBoxlabelConNode07Sensor1Kind.Items.Clear();
            // Text is set to the current kind's name before any items exist, so the box opens
            // showing the saved kind.
            conboBoxlabelConNode07Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);
            // These sixteen strings are turned back into a kind by EnumType_SensorType in the
            // commit handler, so any text changed here must still be recognised there.
            conboBoxlabelConNode07Sensor1Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("流量センサ");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("電流センサ");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("角度センサ");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("温度制御機");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("流量制御機");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("他の制御機");
            conboBoxlabelConNode07Sensor1Kind.Items.Add("未設定");
            // Bringing it to the front keeps the other controls on the panel from covering the
            // drop-down.
            conboBoxlabelConNode07Sensor1Kind.BringToFront();
        }

        private void NeedToBeModifiedRemote07Sensor1()
        {
            // The whole Sensor1 record is replaced by the default record that EnumData_SensorKind
            // returns for the current Kind. Info, location, ranges, calibration and coefficients
            // are all overwritten, and every label below is then refreshed from the new record.
            // Each label must already exist, because a null field throws here.
            PDAT_M1Parameter.Remote[7].Sensor1 = PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);
            this.labelConNode07Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo);
            this.labelConNode07Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation);
            // The display format depends on the kind. Each value is passed as argument 0 and Unit
            // as argument 1, and the format string decides how they show.
            this.labelConNode07Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            this.labelConNode07Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            this.labelConNode07Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            this.labelConNode07Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            this.labelConNode07Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            this.labelConNode07Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor1.Percent);
            // ADCA is shown to eight decimals and ADCB to six, so 0.000123456 appears as
            // 0.00012346 and as 0.000123.
            this.labelConNode07Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor1.ADCA);
            this.labelConNode07Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor1.ADCB);
            this.labelConNode07Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor1.CoefA);
            this.labelConNode07Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor1.CoefB);
            // The calibration date goes in as three separate numbers, Year, Month and Day, for the
            // format string to arrange.
            this.labelConNode07Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Day);
            this.labelConNode07Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMax);
            this.labelConNode07Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMin);
        }
        private void conboBoxlabelConNode07Sensor1Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen item's text is read from Items by SelectedIndex and written back into
            // Text so the box shows exactly that entry.
            string selectedItemString = conboBoxlabelConNode07Sensor1Kind.Items[conboBoxlabelConNode07Sensor1Kind.SelectedIndex].ToString();
            conboBoxlabelConNode07Sensor1Kind.Text = selectedItemString;
            // Three cases follow. A kind other than the one assigned to node 7 needs a warning and
            // a Yes. A kind that matches the assignment but differs from the stored one is applied
            // at once. A kind equal to both only asks whether to reload the defaults.
            PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type selectedKind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(selectedItemString);
            if (selectedKind != PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor1)
            {
                // Only a Yes answer changes Kind. No leaves the record untouched.
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, selectedItemString), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.Kind = selectedKind;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    // The defaults are reloaded for the new kind after Kind is stored, because
                    // NeedToBeModifiedRemote07Sensor1 reads Kind to pick the record.
                    NeedToBeModifiedRemote07Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_M1Parameter.Remote[7].Sensor1.Kind != selectedKind)
            {
                // Here the selection matches the node's assigned kind, so the change goes through
                // without a confirmation question.
                PDAT_M1Parameter.Remote[7].Sensor1.Kind = selectedKind;
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                NeedToBeModifiedRemote07Sensor1();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else
            {
                // The kind is unchanged, and a Yes only resets the record to that kind's defaults.
                if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    NeedToBeModifiedRemote07Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            // The label is refreshed from the stored Kind on every path, so after a No it still
            // shows the old kind, whatever the combo displayed.
            labelConNode07Sensor1Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);
            labelConNode07Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);
            // The combo box is removed and the label takes its place again.
            conboBoxlabelConNode07Sensor1Kind.Dispose();
            labelConNode07Sensor1Kind.Visible = true;
            // ParamChanged ends up true on every path through this handler, including a No answer.
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_labelConNode07Sensor1Info()
        {
            if (labelConNode07Sensor1Info != null) labelConNode07Sensor1Info.Dispose();
            labelConNode07Sensor1Info = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1Info);
            // The info line sits at base y 23, just below the check box row.
            labelConNode07Sensor1Info.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(23* MagnifYMainWindow));
            labelConNode07Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode07Sensor1Info.AutoSize = true;
            labelConNode07Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo);
            labelConNode07Sensor1Info.Click += new System.EventHandler(this.labelConNode07Sensor1Info_Click);
        }

        private void labelConNode07Sensor1Info_Click(object sender, EventArgs e)
        {
            // The editor is built first and then the label is hidden, so the text box covers the
            // label's place.
            Creat_textBoxConNode07Sensor1Info();
            labelConNode07Sensor1Info.Visible = false;
        }

        private void Creat_textBoxConNode07Sensor1Info()
        {
            if (textBoxConNode07Sensor1Info != null) textBoxConNode07Sensor1Info.Dispose();
            textBoxConNode07Sensor1Info = new TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1Info);
            textBoxConNode07Sensor1Info.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            // The text box is 150 by 20 base units, wider than the label's auto size, so longer
            // text fits while editing.
            textBoxConNode07Sensor1Info.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor1Info.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode07Sensor1Info.Text = PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo;
            textBoxConNode07Sensor1Info.BringToFront();
            // The editor has no Enter or focus-loss handling. A left double-click stores the text,
            // and a right single or double click throws the edit away.
            textBoxConNode07Sensor1Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor1Info_MouseClick);
            textBoxConNode07Sensor1Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor1Info_MouseDoubleClick);
        }
        private void textBoxConNode07Sensor1Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left single click only marks the parameters as changed. The text is stored
                    // on double-click.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    // A right click cancels: the label is rebuilt from the stored value, so typed
                    // text is lost. The field is nulled so the next Creat_ call skips its Dispose.
                    this.labelConNode07Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo);
                    labelConNode07Sensor1Info.Visible = true;
                    textBoxConNode07Sensor1Info.Dispose();
                    textBoxConNode07Sensor1Info = null;
                    break;
            }
        }

        private void textBoxConNode07Sensor1Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty input is ignored, so the info text cannot be cleared. With a blank box
                    // the old value is kept, and ParamChanged is still set.
                    if (textBoxConNode07Sensor1Info.Text != "") PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo = textBoxConNode07Sensor1Info.Text;
                    textBoxConNode07Sensor1Info.Dispose();
                    textBoxConNode07Sensor1Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode07Sensor1Info.Dispose();
                    textBoxConNode07Sensor1Info = null;
                    break;
            }
            // After either button the label is rebuilt from whatever is stored now and shown
            // again.
            this.labelConNode07Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo);
            labelConNode07Sensor1Info.Visible = true;
        }


        private void Creat_labelConNode07Sensor1Location()
        {
            if (labelConNode07Sensor1Location != null) labelConNode07Sensor1Location.Dispose();
            labelConNode07Sensor1Location = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1Location);
            // The location line sits at base y 42, one row below the info line.
            labelConNode07Sensor1Location.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            labelConNode07Sensor1Location.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode07Sensor1Location.AutoSize = true;
            labelConNode07Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation);
            labelConNode07Sensor1Location.Click += new System.EventHandler(this.labelConNode07Sensor1Location_Click);
        }

        private void labelConNode07Sensor1Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor1Location();
            labelConNode07Sensor1Location.Visible = false;
        }

        private void Creat_textBoxConNode07Sensor1Location()
        {
            if (textBoxConNode07Sensor1Location != null) textBoxConNode07Sensor1Location.Dispose();
            textBoxConNode07Sensor1Location = new TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1Location);
            textBoxConNode07Sensor1Location.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            // This editor is 42 base units high and gets focus when it is created, so typing goes
            // straight into it. The info editor does neither.
            textBoxConNode07Sensor1Location.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            textBoxConNode07Sensor1Location.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode07Sensor1Location.Text = PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation;
            textBoxConNode07Sensor1Location.BringToFront();
            textBoxConNode07Sensor1Location.Focus();
            textBoxConNode07Sensor1Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor1Location_MouseClick);
            textBoxConNode07Sensor1Location.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor1Location_MouseDoubleClick);
        }
        private void textBoxConNode07Sensor1Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // As with the info editor, a left single click only sets ParamChanged.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    // A right click discards the edit and restores the label from the stored
                    // location.
                    this.labelConNode07Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation);
                    labelConNode07Sensor1Location.Visible = true;
                    textBoxConNode07Sensor1Location.Dispose();
                    textBoxConNode07Sensor1Location = null;
                    break;
            }
        }

        private void textBoxConNode07Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A blank entry leaves the stored location unchanged.
                    if (textBoxConNode07Sensor1Location.Text != "") PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation = textBoxConNode07Sensor1Location.Text;
                    textBoxConNode07Sensor1Location.Dispose();
                    textBoxConNode07Sensor1Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode07Sensor1Location.Dispose();
                    textBoxConNode07Sensor1Location = null;
                    break;
            }
            // The label always returns showing the stored value, whether or not the entry was
            // accepted.
            this.labelConNode07Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation);
            labelConNode07Sensor1Location.Visible = true;
        }

        private void Creat_labelConNode07Sensor1MaxMin()
        {
            if (labelConNode07Sensor1MaxMin != null) labelConNode07Sensor1MaxMin.Dispose();
            labelConNode07Sensor1MaxMin = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1MaxMin);
            // These caption labels have no click handler. The header sits at base y 60, and the
            // max and min rows at y 80 and 100.
            labelConNode07Sensor1MaxMin.Location = new System.Drawing.Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            labelConNode07Sensor1MaxMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode07Sensor1MaxMin.AutoSize = true;
            labelConNode07Sensor1MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }

        private void Creat_labelConNode07Sensor1MaxValue()
        {
            if (labelConNode07Sensor1MaxValue != null) labelConNode07Sensor1MaxValue.Dispose();
            labelConNode07Sensor1MaxValue = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1MaxValue);
            // The caption starts the max row at x 2, and its value label is placed at x 44 on the
            // same y.
            labelConNode07Sensor1MaxValue.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode07Sensor1MaxValue.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode07Sensor1MaxValue.AutoSize = true;
            labelConNode07Sensor1MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }

        private void Creat_labelConNode07Sensor1MinValue()
        {
            if (labelConNode07Sensor1MinValue != null) labelConNode07Sensor1MinValue.Dispose();
            labelConNode07Sensor1MinValue = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1MinValue);
            // The min row is 20 base units below the max row, matching the DisplayMin value label.
            labelConNode07Sensor1MinValue.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode07Sensor1MinValue.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode07Sensor1MinValue.AutoSize = true;
            labelConNode07Sensor1MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        private void Creat_labelConNode07Sensor1DisplayMax()
        {
            if (labelConNode07Sensor1DisplayMax != null) labelConNode07Sensor1DisplayMax.Dispose();
            labelConNode07Sensor1DisplayMax = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1DisplayMax);
            labelConNode07Sensor1DisplayMax.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode07Sensor1DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode07Sensor1DisplayMax.AutoSize = true;
            // The value uses the same kind-based format as the label refresh in
            // NeedToBeModifiedRemote07Sensor1, so both ways of building the text give the same
            // result.
            labelConNode07Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1DisplayMax.Click += new System.EventHandler(this.labelConNode07Sensor1DisplayMax_Click);
        }

        private void labelConNode07Sensor1DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor1DisplayMax();
            // The label is hidden only after the text box exists at its position.
            labelConNode07Sensor1DisplayMax.Visible = false;
        }

        private void Creat_textBoxConNode07Sensor1DisplayMax()
        {
            if (textBoxConNode07Sensor1DisplayMax != null) textBoxConNode07Sensor1DisplayMax.Dispose();
            textBoxConNode07Sensor1DisplayMax = new TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1DisplayMax);
            textBoxConNode07Sensor1DisplayMax.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            // The numeric editor is 90 by 20 base units at the value label's spot.
            textBoxConNode07Sensor1DisplayMax.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor1DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode07Sensor1DisplayMax.BringToFront();
            textBoxConNode07Sensor1DisplayMax.Focus();
            // The box is filled with DisplayMax.ToString(), which uses the current culture's
            // decimal separator, as does TryParse in the double-click handler.
            textBoxConNode07Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax.ToString();
            textBoxConNode07Sensor1DisplayMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor1DisplayMax_MouseClick);
            textBoxConNode07Sensor1DisplayMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor1DisplayMax_MouseDoubleClick);
        }

        private void textBoxConNode07Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double dTemp = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that does not parse, such as "abc", leaves DisplayMax as it was, but
                    // ParamChanged is still set.
                    if (double.TryParse(textBoxConNode07Sensor1DisplayMax.Text, out dTemp)) PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax = dTemp;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // This editor, unlike the text editors, refreshes the label and disposes the box after
            // any double-click button. A right double-click therefore cancels.
            this.labelConNode07Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1DisplayMax.Visible = true;
            // The box is disposed only after its text has been parsed and the label refreshed.
            textBoxConNode07Sensor1DisplayMax.Dispose();
            textBoxConNode07Sensor1DisplayMax = null;
        }
        private void textBoxConNode07Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            // A single click never closes this editor. A right single click does nothing, so a
            // double-click is the only way out.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        private void Creat_labelConNode07Sensor1DisplayMin()
        {
            if (labelConNode07Sensor1DisplayMin != null) labelConNode07Sensor1DisplayMin.Dispose();
            labelConNode07Sensor1DisplayMin = new Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1DisplayMin);
            // The min value sits at x 44 on the min row, directly below the max value label.
            labelConNode07Sensor1DisplayMin.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode07Sensor1DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode07Sensor1DisplayMin.AutoSize = true;
            labelConNode07Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1DisplayMin.Click += new System.EventHandler(this.labelConNode07Sensor1DisplayMin_Click);
        }

        private void labelConNode07Sensor1DisplayMin_Click(object sender, EventArgs e)
        {
            // This follows the same order as the DisplayMax label: build the editor over the
            // label's place, then hide the label.
            Creat_textBoxConNode07Sensor1DisplayMin();
            labelConNode07Sensor1DisplayMin.Visible = false;
        }
        #endregion
    }
}
