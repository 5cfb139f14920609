/*
 * Builds and runs the edit controls for the second sensor of remote node 4 on
 * panelConNode04Sensor2. Each display value is read from, and each edit written back to,
 * PDAT_M1Parameter.Remote[4].Sensor2, and edits set PDAT_M1Parameter.ParamChanged. Most fields
 * follow one cycle: a Creat_label method shows the stored value, a click on the label hides it and
 * lays a TextBox over the same spot, and a mouse click or double-click on that box commits or
 * cancels, then shows the label again. The sensor kind works the same way with a ComboBox, and
 * choosing a kind replaces the whole sensor record and redraws every label. The labels must exist
 * before NeedToBeModifiedRemote04Sensor2 or any commit handler runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Builds the kind selector that replaces the kind label while the user picks a sensor
        /// type, and wires its commit event to the handler below.
        /// </summary>
        private void Creat_conboBoxlabelConNode04Sensor2Kind()
        {
            // Any earlier combo is disposed first, so calling this again leaves one selector in
            // the panel.
            if (conboBoxlabelConNode04Sensor2Kind != null)
            {
                conboBoxlabelConNode04Sensor2Kind.Dispose();
            }
            conboBoxlabelConNode04Sensor2Kind = new ComboBox();
            panelConNode04Sensor2.Controls.Add(conboBoxlabelConNode04Sensor2Kind);
            // Layout numbers are base pixels scaled by the window magnification and truncated by
            // the int cast. For example, with MagnifXMainWindow at 1.25 the x position 80 becomes
            // 100.
            conboBoxlabelConNode04Sensor2Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode04Sensor2Kind.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // The font size scales too: with MagnifFontSize at 1.2 the 9 pt base becomes 10.8 pt.
            conboBoxlabelConNode04Sensor2Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            conboBoxlabelConNode04Sensor2Kind.SelectionChangeCommitted += new EventHandler(conboBoxlabelConNode04Sensor2Kind_SelectionChangeCommitted);
            conboBoxlabelConNode04Sensor2Kind.Items.Clear();
            // The default DropDown style accepts free text, so the current kind's name shows even
            // though the list is filled only after this line.
            conboBoxlabelConNode04Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            // These 16 texts are what the commit handler passes to EnumType_SensorType, so each
            // must be a name that conversion accepts.
            conboBoxlabelConNode04Sensor2Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("流量センサ");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("電流センサ");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("角度センサ");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("温度制御機");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("流量制御機");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("他の制御機");
            conboBoxlabelConNode04Sensor2Kind.Items.Add("未設定");
            conboBoxlabelConNode04Sensor2Kind.BringToFront();
        }
        /// <summary>
        /// Resets the sensor to the record EnumData_SensorKind gives for its current Kind and then
        /// repaints every value label from that record. Info, location, limits and calibration
        /// values the user entered are replaced by what that call returns.
        /// </summary>
        private void NeedToBeModifiedRemote04Sensor2()
        {
            // The whole Sensor2 record is reassigned, not just its Kind, so every field below
            // reads the new record.
            PDAT_M1Parameter.Remote[4].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            labelConNode04Sensor2Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo);
            labelConNode04Sensor2Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation);
            // The four limit labels all use the kind's format at index 0, with the value as
            // argument 0 and the unit as argument 1, so the kind decides the decimal places.
            labelConNode04Sensor2DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor2.Percent);
            // ADCA shows eight decimals and ADCB six. For example, an ADCA of 0.5 prints as
            // 0.50000000.
            labelConNode04Sensor2ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor2.ADCA);
            labelConNode04Sensor2ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor2.ADCB);
            labelConNode04Sensor2CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor2.CoefA);
            labelConNode04Sensor2CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor2.CoefB);
            // The last-calibrated label receives year, month and day as three separate arguments
            // to the shared format.
            labelConNode04Sensor2LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Day);
            // Voltages show one decimal. For example, 4.96 prints as 5.0 V.
            labelConNode04Sensor2VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMax);
            labelConNode04Sensor2VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMin);

        }
        /// <summary>
        /// Applies a kind chosen in the combo. The assigned kind for this slot,
        /// Remote[4].AssignedSensor.Sensor2, decides whether a confirmation is needed before the
        /// record is reset.
        /// </summary>
        private void conboBoxlabelConNode04Sensor2Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen item's text is used both as the combo's text and as the key for
            // converting back to a kind.
            string selectedKindName = conboBoxlabelConNode04Sensor2Kind.Items[conboBoxlabelConNode04Sensor2Kind.SelectedIndex].ToString();
            conboBoxlabelConNode04Sensor2Kind.Text = selectedKindName;
            PDAT_C1Constant.SensorKind_Type selectedKind = PDAT_C1Constant.EnumType_SensorType(selectedKindName);
            // A kind that differs from the slot's assigned kind needs a Yes on a warning box. On
            // No, Sensor2 is left as it was.
            if (selectedKind != PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor2)
            {
                if (MessageBox.Show(String.Format(MessageConNodelabelConNodeSensorKind, selectedKindName), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.Kind = selectedKind;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote04Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else
            {
                // The choice matches the assigned kind. If the current Kind had drifted from it,
                // it is restored at once without asking.
                if (PDAT_M1Parameter.Remote[4].Sensor2.Kind != selectedKind)
                {
                    PDAT_M1Parameter.Remote[4].Sensor2.Kind = selectedKind;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote04Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {
                    // Choosing the kind already in use asks whether to reload that kind's
                    // defaults, which discards the current settings of the record.
                    if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        NeedToBeModifiedRemote04Sensor2();
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }
            // The kind label is redrawn from whatever Kind is now stored, so a declined change
            // shows the old kind again.
            labelConNode04Sensor2Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            labelConNode04Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            // Disposing the combo and showing the label again ends the kind edit on every path.
            conboBoxlabelConNode04Sensor2Kind.Dispose();
            labelConNode04Sensor2Kind.Visible = true;
            // The flag is set here on every path, including when the user answered No.
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Builds the sensor-info label at the top of the panel. A click on it opens the text
        /// editor for that field.
        /// </summary>
        private void Creat_labelConNode04Sensor2Info()
        {
            if (labelConNode04Sensor2Info != null)
            {
                labelConNode04Sensor2Info.Dispose();
            }

            labelConNode04Sensor2Info = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2Info);
            // The editor TextBox is placed at this same point so that it covers the label exactly.
            labelConNode04Sensor2Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            labelConNode04Sensor2Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2Info.AutoSize = true;
            labelConNode04Sensor2Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo);
            labelConNode04Sensor2Info.Click += new EventHandler(labelConNode04Sensor2Info_Click);
        }
        /// <summary>
        /// Swaps the label for an editor that starts with the stored info text.
        /// </summary>
        private void labelConNode04Sensor2Info_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor2Info();
            labelConNode04Sensor2Info.Visible = false;
        }
        /// <summary>
        /// Builds the info editor, first disposing any earlier one, and wires single-click and
        /// double-click handlers that end the edit.
        /// </summary>
        private void Creat_textBoxConNode04Sensor2Info()
        {
            if (textBoxConNode04Sensor2Info != null)
            {
                textBoxConNode04Sensor2Info.Dispose();
            }
            textBoxConNode04Sensor2Info = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2Info);
            textBoxConNode04Sensor2Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            textBoxConNode04Sensor2Info.Size = new Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The editor holds the raw SensorInfo, not the formatted label text.
            textBoxConNode04Sensor2Info.Text = PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo;
            // Brought to the front so it draws over the hidden label's spot and any sibling
            // controls.
            textBoxConNode04Sensor2Info.BringToFront();
            textBoxConNode04Sensor2Info.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2Info_MouseClick);
            textBoxConNode04Sensor2Info.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2Info_MouseDoubleClick);
        }
        /// <summary>
        /// A left single-click only marks the parameters as changed. A right single-click cancels
        /// the edit: it shows the stored value again and drops the editor.
        /// </summary>
        private void textBoxConNode04Sensor2Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    labelConNode04Sensor2Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo);
                    labelConNode04Sensor2Info.Visible = true;
                    textBoxConNode04Sensor2Info.Dispose();
                    // The field is set to null so a later Creat_ call does not dispose this
                    // control a second time.
                    textBoxConNode04Sensor2Info = null;
                    break;
            }
        }
        /// <summary>
        /// A left double-click commits the text. A right double-click discards it. For either
        /// button the label is then refreshed from the stored value and shown.
        /// </summary>
        private void textBoxConNode04Sensor2Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty text is ignored, so the stored info keeps its old value. For example,
                    // clearing the box and double-clicking leaves SensorInfo unchanged.
                    if (textBoxConNode04Sensor2Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo = textBoxConNode04Sensor2Info.Text;
                    }
                    textBoxConNode04Sensor2Info.Dispose();
                    textBoxConNode04Sensor2Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode04Sensor2Info.Dispose();
                    textBoxConNode04Sensor2Info = null;
                    break;
            }
            // The label is rebuilt from the stored value, not from the box, so a discarded edit
            // shows the previous text.
            labelConNode04Sensor2Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor2.SensorInfo);
            labelConNode04Sensor2Info.Visible = true;
        }
        /// <summary>
        /// Builds the sensor-location label one row below the info label, with the same
        /// click-to-edit cycle as the info field.
        /// </summary>
        private void Creat_labelConNode04Sensor2Location()
        {
            if (labelConNode04Sensor2Location != null)
            {
                labelConNode04Sensor2Location.Dispose();
            }

            labelConNode04Sensor2Location = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2Location);
            labelConNode04Sensor2Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            labelConNode04Sensor2Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2Location.AutoSize = true;
            labelConNode04Sensor2Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation);
            labelConNode04Sensor2Location.Click += new EventHandler(labelConNode04Sensor2Location_Click);
        }
        private void labelConNode04Sensor2Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor2Location();
            labelConNode04Sensor2Location.Visible = false;
        }
        private void Creat_textBoxConNode04Sensor2Location()
        {
            if (textBoxConNode04Sensor2Location != null)
            {
                textBoxConNode04Sensor2Location.Dispose();
            }
            textBoxConNode04Sensor2Location = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2Location);
            textBoxConNode04Sensor2Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            // The editor's height is scaled from 42 base pixels, not the 20 used by the info
            // editor.
            textBoxConNode04Sensor2Location.Size = new Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            textBoxConNode04Sensor2Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode04Sensor2Location.Text = PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation;
            textBoxConNode04Sensor2Location.BringToFront();
            textBoxConNode04Sensor2Location.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2Location_MouseClick);
            textBoxConNode04Sensor2Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2Location_MouseDoubleClick);
        }
        /// <summary>
        /// Same single-click rules as the info editor: a left click marks a change and a right
        /// click cancels.
        /// </summary>
        private void textBoxConNode04Sensor2Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    labelConNode04Sensor2Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation);
                    labelConNode04Sensor2Location.Visible = true;
                    textBoxConNode04Sensor2Location.Dispose();
                    textBoxConNode04Sensor2Location = null;
                    break;
            }
        }
        /// <summary>
        /// A left double-click commits non-empty text. A right double-click discards it. The label
        /// is then refreshed from the stored location either way.
        /// </summary>
        private void textBoxConNode04Sensor2Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (textBoxConNode04Sensor2Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation = textBoxConNode04Sensor2Location.Text;
                    }
                    textBoxConNode04Sensor2Location.Dispose();
                    textBoxConNode04Sensor2Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode04Sensor2Location.Dispose();
                    textBoxConNode04Sensor2Location = null;
                    break;
            }
            labelConNode04Sensor2Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor2.SensorLocation);
            labelConNode04Sensor2Location.Visible = true;
        }
        /// <summary>
        /// Builds the fixed header above the max and min columns. It has no click handler and shows
        /// only NamelabelConNodeSensorMaxMin.
        /// </summary>
        private void Creat_labelConNode04Sensor2MaxMin()
        {
            if (labelConNode04Sensor2MaxMin != null)
            {
                labelConNode04Sensor2MaxMin.Dispose();
            }

            labelConNode04Sensor2MaxMin = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2MaxMin);
            // Grid: the header sits at y 60, the max row at y 80 and the min row at y 100.
            // Captions are at x 2, display limits at x 44 and permitted limits at x 100, all
            // before scaling.
            labelConNode04Sensor2MaxMin.Location = new Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            labelConNode04Sensor2MaxMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2MaxMin.AutoSize = true;
            labelConNode04Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }
        /// <summary>
        /// Builds the fixed caption at the start of the max row. It is not editable.
        /// </summary>
        private void Creat_labelConNode04Sensor2MaxValue()
        {
            if (labelConNode04Sensor2MaxValue != null)
            {
                labelConNode04Sensor2MaxValue.Dispose();
            }
            labelConNode04Sensor2MaxValue = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2MaxValue);
            labelConNode04Sensor2MaxValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode04Sensor2MaxValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2MaxValue.AutoSize = true;
            labelConNode04Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        /// <summary>
        /// Builds the fixed caption at the start of the min row. It is not editable.
        /// </summary>
        private void Creat_labelConNode04Sensor2MinValue()
        {
            if (labelConNode04Sensor2MinValue != null)
            {
                labelConNode04Sensor2MinValue.Dispose();
            }

            labelConNode04Sensor2MinValue = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2MinValue);
            labelConNode04Sensor2MinValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode04Sensor2MinValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2MinValue.AutoSize = true;
            labelConNode04Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
        }
        /// <summary>
        /// Builds the display-maximum label using the kind's format and unit. A click on it opens a
        /// numeric editor.
        /// </summary>
        private void Creat_labelConNode04Sensor2DisplayMax()
        {
            if (labelConNode04Sensor2DisplayMax != null)
            {
                labelConNode04Sensor2DisplayMax.Dispose();
            }

            labelConNode04Sensor2DisplayMax = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2DisplayMax);
            labelConNode04Sensor2DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode04Sensor2DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2DisplayMax.AutoSize = true;
            labelConNode04Sensor2DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2DisplayMax.Click += new EventHandler(labelConNode04Sensor2DisplayMax_Click);
        }
        /// <summary>
        /// Hides the label and puts a numeric editor in its place.
        /// </summary>
        private void labelConNode04Sensor2DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor2DisplayMax();
            labelConNode04Sensor2DisplayMax.Visible = false;
        }
        /// <summary>
        /// Builds the display-maximum editor, first disposing any earlier one. The edit is
        /// committed or discarded only by a double-click.
        /// </summary>
        private void Creat_textBoxConNode04Sensor2DisplayMax()
        {
            if (textBoxConNode04Sensor2DisplayMax != null)
            {
                textBoxConNode04Sensor2DisplayMax.Dispose();
            }

            textBoxConNode04Sensor2DisplayMax = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2DisplayMax);
            textBoxConNode04Sensor2DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode04Sensor2DisplayMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The editor starts with the double's default ToString form, not the kind-formatted
            // label text.
            textBoxConNode04Sensor2DisplayMax.Text = PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax.ToString();
            textBoxConNode04Sensor2DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2DisplayMax_MouseClick);
            textBoxConNode04Sensor2DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2DisplayMax_MouseDoubleClick);

        }
        /// <summary>
        /// Parses and stores the new maximum on a left double-click. After the switch the editor is
        /// closed and the label redrawn for every button, including ones with no case here.
        /// </summary>
        private void textBoxConNode04Sensor2DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double DoubleDummy1 = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // TryParse uses the current culture. Text such as 12.5 becomes 12.5, while
                    // text that will not parse leaves DisplayMax unchanged.
                    if (Double.TryParse(textBoxConNode04Sensor2DisplayMax.Text, out DoubleDummy1))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax = DoubleDummy1;
                    }
                    // The flag is set on a left double-click even when parsing failed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right double-click stores nothing, so the stored value is shown again.
                case MouseButtons.Right:
                    break;
            }
            labelConNode04Sensor2DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2DisplayMax.Visible = true;
            textBoxConNode04Sensor2DisplayMax.Dispose();
            textBoxConNode04Sensor2DisplayMax = null;
        }
        /// <summary>
        /// Unlike the info editor, a right single-click does nothing here. Only a double-click ends
        /// this edit.
        /// </summary>
        private void textBoxConNode04Sensor2DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Builds the display-minimum label in the min row, under the display maximum. It uses the
        /// same format, click-to-edit cycle and rules.
        /// </summary>
        private void Creat_labelConNode04Sensor2DisplayMin()
        {
            if (labelConNode04Sensor2DisplayMin != null)
            {
                labelConNode04Sensor2DisplayMin.Dispose();
            }

            labelConNode04Sensor2DisplayMin = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2DisplayMin);
            labelConNode04Sensor2DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode04Sensor2DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2DisplayMin.AutoSize = true;
            labelConNode04Sensor2DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2DisplayMin.Click += new EventHandler(labelConNode04Sensor2DisplayMin_Click);
        }
        private void labelConNode04Sensor2DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor2DisplayMin();
            labelConNode04Sensor2DisplayMin.Visible = false;
        }
        /// <summary>
        /// Builds the display-minimum editor on the same pattern as the display-maximum editor.
        /// </summary>
        private void Creat_textBoxConNode04Sensor2DisplayMin()
        {
            if (textBoxConNode04Sensor2DisplayMin != null)
            {
                textBoxConNode04Sensor2DisplayMin.Dispose();
            }

            textBoxConNode04Sensor2DisplayMin = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2DisplayMin);
            textBoxConNode04Sensor2DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode04Sensor2DisplayMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode04Sensor2DisplayMin.Text = PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin.ToString();
            textBoxConNode04Sensor2DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2DisplayMin_MouseClick);
            textBoxConNode04Sensor2DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2DisplayMin_MouseDoubleClick);

        }
        /// <summary>
        /// A left double-click stores the value if it parses, and the flag is set even if it does
        /// not. Any button then closes the editor and redraws the label.
        /// </summary>
        private void textBoxConNode04Sensor2DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double DoubleDummy1 = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode04Sensor2DisplayMin.Text, out DoubleDummy1))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin = DoubleDummy1;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode04Sensor2DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2DisplayMin.Visible = true;
            textBoxConNode04Sensor2DisplayMin.Dispose();
            textBoxConNode04Sensor2DisplayMin = null;
        }
        /// <summary>
        /// A left click marks a change. A right click does nothing, as in the display-maximum
        /// editor.
        /// </summary>
        private void textBoxConNode04Sensor2DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }

        }
        /// <summary>
        /// Builds the permitted-maximum label in the max row, using the same kind-dependent format
        /// and unit as the display limits.
        /// </summary>
        private void Creat_labelConNode04Sensor2PermittedMax()
        {
            if (labelConNode04Sensor2PermittedMax != null)
            {
                labelConNode04Sensor2PermittedMax.Dispose();
            }

            labelConNode04Sensor2PermittedMax = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2PermittedMax);
            labelConNode04Sensor2PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode04Sensor2PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Sensor2PermittedMax.AutoSize = true;
            labelConNode04Sensor2PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2PermittedMax.Click += new EventHandler(labelConNode04Sensor2PermittedMax_Click);
        }
        /// <summary>
        /// Calls Creat_textBoxConNode04Sensor2PermittedMax and hides the label, in the same way as
        /// the display-maximum label's click.
        /// </summary>
        private void labelConNode04Sensor2PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor2PermittedMax();
            labelConNode04Sensor2PermittedMax.Visible = false;
        }
    }
}
