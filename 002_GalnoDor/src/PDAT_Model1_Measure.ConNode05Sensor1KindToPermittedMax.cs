/*
 * Shows and edits the settings of sensor 1 on remote node 5 inside panelConNode05Sensor1. Each
 * value lives in the shared record PDAT_M1Parameter.Remote[5].Sensor1. A label shows the value;
 * clicking the label hides it and creates a ComboBox or TextBox at the same scaled spot.
 * Committing with a combo selection or a left double-click writes the value back, refreshes the
 * label, disposes the editor and sets PDAT_M1Parameter.ParamChanged. Changing the sensor kind goes
 * through NeedToBeModifiedRemote05Sensor1, which reloads the whole record from the kind's data and
 * rewrites every dependent label, so those labels must be created first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Hides the kind label and puts a combo box in its place. The label becomes visible again
        /// only in the SelectionChangeCommitted handler, so it stays hidden until the user commits
        /// a choice.
        /// </summary>
        private void labelConNode05Sensor1Kind_Click(object sender, EventArgs e)
        {
            labelConNode05Sensor1Kind.Visible = false;
            Creat_conboBoxlabelConNode05Sensor1Kind();
        }

        /// <summary>
        /// Disposes any earlier combo held in the field before building a new one, so repeated
        /// clicks replace the control instead of stacking copies in the panel. Location and size
        /// are design-unit values times the window magnification, truncated by the int cast: with
        /// MagnifXMainWindow 1.25, x = (int)(80 * 1.25) = 100.
        /// </summary>
        private void Creat_conboBoxlabelConNode05Sensor1Kind()
        {
            if (conboBoxlabelConNode05Sensor1Kind != null)
            {
                conboBoxlabelConNode05Sensor1Kind.Dispose();
            }
            conboBoxlabelConNode05Sensor1Kind = new ComboBox();
            this.panelConNode05Sensor1.Controls.Add(conboBoxlabelConNode05Sensor1Kind);
            conboBoxlabelConNode05Sensor1Kind.Location = new Point((int)(80f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));
            conboBoxlabelConNode05Sensor1Kind.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            conboBoxlabelConNode05Sensor1Kind.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            // SelectionChangeCommitted is raised by WinForms only when the user picks an item, not
            // when Text is set below. Setting the current kind name therefore does not start the
            // change dialog.
            conboBoxlabelConNode05Sensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.conboBoxlabelConNode05Sensor1Kind_SelectionChangeCommitted);
            conboBoxlabelConNode05Sensor1Kind.Items.Clear();
            // Text is set before any items exist, so the box shows the current kind's name while
            // SelectedIndex is still -1.
            conboBoxlabelConNode05Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);
            // Sixteen fixed kind names, with the unset entry last. The handler passes the chosen
            // item's text to EnumType_SensorType, so this text is what gets mapped to a kind;
            // editing an entry changes what that lookup receives.
            conboBoxlabelConNode05Sensor1Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("流量センサ");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("電流センサ");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("角度センサ");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("温度制御機");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("流量制御機");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("他の制御機");
            conboBoxlabelConNode05Sensor1Kind.Items.Add("未設定");
            // Raises the combo above its sibling controls in the panel so it draws on top of the
            // area where the hidden label was.
            conboBoxlabelConNode05Sensor1Kind.BringToFront();
        }

        /// <summary>
        /// Resets sensor 1 of remote 5 to the data for its current Kind and reformats every detail
        /// label from that record. Callers set Kind before calling. Any edited info, location,
        /// ranges or coefficients are replaced by whatever EnumData_SensorKind returns. It writes
        /// to the labels directly, so every label named here must already have been created.
        /// </summary>
        private void NeedToBeModifiedRemote05Sensor1()
        {
            // Replaces the whole Sensor1 record, not single fields. Kind is read as the argument
            // before the assignment takes effect.
            PDAT_M1Parameter.Remote[5].Sensor1 = PDAT_Common_Model1.PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);

            labelConNode05Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo);
            labelConNode05Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation);
            // The format string depends on the kind (variant 0) and takes the value as argument 0
            // and the unit as argument 1. The four range labels here, and their Creat_ and
            // double-click code, use the same call, so their text stays alike.
            labelConNode05Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            // The unit label shows only the unit string after a fixed prefix, for example "単位 mm"
            // when Unit is "mm".
            labelConNode05Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor1.Percent);
            // ADCA is shown with eight fixed decimals and ADCB with six. For example, 0.000123
            // becomes "0.00012300" for ADCA.
            labelConNode05Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor1.ADCA);
            labelConNode05Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor1.ADCB);
            labelConNode05Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor1.CoefA);
            labelConNode05Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor1.CoefB);
            // The calibration date is passed to the format as three separate numbers: year, month
            // and day.
            labelConNode05Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                                                                PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Year,
                                                                PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Month,
                                                                PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Day);
            // Voltages are rounded to one decimal: 4.96 shows as "5.0 V".
            labelConNode05Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor1.VoltageMax);
            labelConNode05Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor1.VoltageMin);
        }

        /// <summary>
        /// Applies a kind chosen in the combo. There are three cases. If the choice differs from
        /// the node's AssignedSensor.Sensor1, the user must confirm a warning first. If it matches
        /// the assigned type but not the current Kind, it is applied without asking. If it equals
        /// the current Kind, the user is asked whether to reload that kind's data. Whatever the
        /// outcome, the label is restyled and shown again and the combo is disposed.
        /// </summary>
        private void conboBoxlabelConNode05Sensor1Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The item text at the committed index is copied back into Text so the box shows
            // exactly the chosen entry.
            string WorkKindName = conboBoxlabelConNode05Sensor1Kind.Items[conboBoxlabelConNode05Sensor1Kind.SelectedIndex].ToString();
            conboBoxlabelConNode05Sensor1Kind.Text = WorkKindName;

            // Turns the chosen display name back into the kind enum; this value is compared and
            // stored below.
            PDAT_C1Constant.SensorKind_Type WorkSensorType = PDAT_C1Constant.EnumType_SensorType(WorkKindName);
            // AssignedSensor.Sensor1 is the type recorded for this sensor slot of the node;
            // choosing anything else goes through the confirmation below.
            if (WorkSensorType != PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor1)
            {
                if (System.Windows.Forms.MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, WorkKindName),
                                                            CaptionConNodelabelConNodeSensorKind,
                                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                                            System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Kind is written before the reload, because NeedToBeModifiedRemote05Sensor1
                    // fetches the defaults by reading it.
                    PDAT_M1Parameter.Remote[5].Sensor1.Kind = WorkSensorType;
                    System.Windows.Forms.MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, System.Windows.Forms.MessageBoxButtons.OK);
                    NeedToBeModifiedRemote05Sensor1();

                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else
            {
                // Example: the assigned type is A, the current Kind is B, and the user picks A.
                // The record returns to A with no Yes/No prompt, only the notice.
                if (PDAT_M1Parameter.Remote[5].Sensor1.Kind != WorkSensorType)
                {
                    PDAT_M1Parameter.Remote[5].Sensor1.Kind = WorkSensorType;
                    System.Windows.Forms.MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, System.Windows.Forms.MessageBoxButtons.OK);
                    NeedToBeModifiedRemote05Sensor1();

                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {
                    // The user picked the kind already in use. Yes reloads that kind's data,
                    // overwriting edited values; No leaves the record untouched.
                    if (System.Windows.Forms.MessageBox.Show(MessageConNodelabelConNodeSensorKindChange,
                                                                CaptionConNodelabelConNodeSensorKindChange,
                                                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        NeedToBeModifiedRemote05Sensor1();

                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }

            // Colour and name are read from Kind after the branches. If the user declines a
            // change, the label keeps the old kind's look.
            labelConNode05Sensor1Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);
            labelConNode05Sensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind);

            // Removes the temporary combo and brings the label back in its place.
            conboBoxlabelConNode05Sensor1Kind.Dispose();
            labelConNode05Sensor1Kind.Visible = true;
            // Runs after every commit, whichever branch was taken and even if a dialog was
            // answered No.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Builds the read-only label for the sensor info text at scaled (2, 23). Clicking it opens
        /// a TextBox at the same spot. With MagnifYMainWindow 1.5, y = (int)34.5 = 34.
        /// </summary>
        private void Creat_labelConNode05Sensor1Info()
        {
            if (labelConNode05Sensor1Info != null)
            {
                labelConNode05Sensor1Info.Dispose();
            }
            labelConNode05Sensor1Info = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1Info);
            labelConNode05Sensor1Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            labelConNode05Sensor1Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1Info.AutoSize = true;
            labelConNode05Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo);
            labelConNode05Sensor1Info.Click += new EventHandler(this.labelConNode05Sensor1Info_Click);
        }

        /// <summary>
        /// The TextBox is created before the label is hidden, so the same area of the panel is
        /// covered again at once.
        /// </summary>
        private void labelConNode05Sensor1Info_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor1Info();
            labelConNode05Sensor1Info.Visible = false;
        }

        /// <summary>
        /// Prefills the box with the stored info and gives it focus. The value is not written back
        /// until a left double-click.
        /// </summary>
        private void Creat_textBoxConNode05Sensor1Info()
        {
            if (textBoxConNode05Sensor1Info != null)
            {
                textBoxConNode05Sensor1Info.Dispose();
            }
            textBoxConNode05Sensor1Info = new TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1Info);
            textBoxConNode05Sensor1Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            textBoxConNode05Sensor1Info.Size = new Size((int)(150f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode05Sensor1Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode05Sensor1Info.Text = PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo;
            textBoxConNode05Sensor1Info.BringToFront();
            textBoxConNode05Sensor1Info.Focus();
            textBoxConNode05Sensor1Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode05Sensor1Info_MouseClick);
            textBoxConNode05Sensor1Info.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode05Sensor1Info_MouseDoubleClick);
        }

        /// <summary>
        /// A single left click only marks the parameters as changed; it stores nothing. A right
        /// click cancels: the label is redrawn from the stored value and the box is disposed. The
        /// field is set to null so the next Creat_ call skips Dispose.
        /// </summary>
        private void textBoxConNode05Sensor1Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    labelConNode05Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo);
                    labelConNode05Sensor1Info.Visible = true;
                    textBoxConNode05Sensor1Info.Dispose();
                    textBoxConNode05Sensor1Info = null;
                    break;
            }
        }

        /// <summary>
        /// A left double-click commits the text; a right double-click discards it. In both cases
        /// the box is disposed and the field set to null, then the label is redrawn from the stored
        /// value and shown.
        /// </summary>
        private void textBoxConNode05Sensor1Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty text is not stored, so clearing the box and double-clicking keeps the
                    // previous info while still setting ParamChanged.
                    if (textBoxConNode05Sensor1Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo = textBoxConNode05Sensor1Info.Text;
                    }
                    textBoxConNode05Sensor1Info.Dispose();
                    textBoxConNode05Sensor1Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    textBoxConNode05Sensor1Info.Dispose();
                    textBoxConNode05Sensor1Info = null;
                    break;
            }
            // After a discard, this shows the old value again, because only the left branch writes
            // to the record.
            labelConNode05Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor1.SensorInfo);
            labelConNode05Sensor1Info.Visible = true;
        }

        /// <summary>
        /// Label for the sensor location, one row below the info label at scaled (2, 42). It uses
        /// the same click-to-edit pattern as the info text.
        /// </summary>
        private void Creat_labelConNode05Sensor1Location()
        {
            if (labelConNode05Sensor1Location != null)
            {
                labelConNode05Sensor1Location.Dispose();
            }
            labelConNode05Sensor1Location = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1Location);
            labelConNode05Sensor1Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            labelConNode05Sensor1Location.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1Location.AutoSize = true;
            labelConNode05Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation);
            labelConNode05Sensor1Location.Click += new EventHandler(this.labelConNode05Sensor1Location_Click);
        }

        private void labelConNode05Sensor1Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor1Location();
            labelConNode05Sensor1Location.Visible = false;
        }

        /// <summary>
        /// Same editor lifecycle as the info TextBox, bound to SensorLocation, with a scaled height
        /// of 42 instead of 20.
        /// </summary>
        private void Creat_textBoxConNode05Sensor1Location()
        {
            if (textBoxConNode05Sensor1Location != null)
            {
                textBoxConNode05Sensor1Location.Dispose();
            }
            textBoxConNode05Sensor1Location = new TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1Location);
            textBoxConNode05Sensor1Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            textBoxConNode05Sensor1Location.Size = new Size((int)(150f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            textBoxConNode05Sensor1Location.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode05Sensor1Location.Text = PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation;
            textBoxConNode05Sensor1Location.BringToFront();
            textBoxConNode05Sensor1Location.Focus();
            textBoxConNode05Sensor1Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode05Sensor1Location_MouseClick);
            textBoxConNode05Sensor1Location.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode05Sensor1Location_MouseDoubleClick);
        }

        /// <summary>
        /// A left click only sets ParamChanged; a right click restores the label from the stored
        /// location and disposes the box.
        /// </summary>
        private void textBoxConNode05Sensor1Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    labelConNode05Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation);
                    labelConNode05Sensor1Location.Visible = true;
                    textBoxConNode05Sensor1Location.Dispose();
                    textBoxConNode05Sensor1Location = null;
                    break;
            }
        }

        /// <summary>
        /// A left double-click stores non-empty text and sets ParamChanged; a right double-click
        /// drops the edit. Either way the label is refreshed from the record.
        /// </summary>
        private void textBoxConNode05Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (textBoxConNode05Sensor1Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation = textBoxConNode05Sensor1Location.Text;
                    }
                    textBoxConNode05Sensor1Location.Dispose();
                    textBoxConNode05Sensor1Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    textBoxConNode05Sensor1Location.Dispose();
                    textBoxConNode05Sensor1Location = null;
                    break;
            }
            labelConNode05Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor1.SensorLocation);
            labelConNode05Sensor1Location.Visible = true;
        }

        /// <summary>
        /// Static caption at scaled (50, 60) with no click handler, placed above the value grid. In
        /// that grid, x 2 holds the row captions, x 44 the display values and x 100 the permitted
        /// values.
        /// </summary>
        private void Creat_labelConNode05Sensor1MaxMin()
        {
            if (labelConNode05Sensor1MaxMin != null)
            {
                labelConNode05Sensor1MaxMin.Dispose();
            }
            labelConNode05Sensor1MaxMin = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1MaxMin);
            labelConNode05Sensor1MaxMin.Location = new Point((int)(50f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
            labelConNode05Sensor1MaxMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1MaxMin.AutoSize = true;
            labelConNode05Sensor1MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }

        /// <summary>
        /// Row caption for the maximum row at y 80, lined up with DisplayMax and PermittedMax.
        /// </summary>
        private void Creat_labelConNode05Sensor1MaxValue()
        {
            if (labelConNode05Sensor1MaxValue != null)
            {
                labelConNode05Sensor1MaxValue.Dispose();
            }
            labelConNode05Sensor1MaxValue = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1MaxValue);
            labelConNode05Sensor1MaxValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode05Sensor1MaxValue.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1MaxValue.AutoSize = true;
            labelConNode05Sensor1MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }

        /// <summary>
        /// Row caption for the minimum row at y 100, lined up with DisplayMin.
        /// </summary>
        private void Creat_labelConNode05Sensor1MinValue()
        {
            if (labelConNode05Sensor1MinValue != null)
            {
                labelConNode05Sensor1MinValue.Dispose();
            }
            labelConNode05Sensor1MinValue = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1MinValue);
            labelConNode05Sensor1MinValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode05Sensor1MinValue.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1MinValue.AutoSize = true;
            labelConNode05Sensor1MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        /// <summary>
        /// Shows DisplayMax, formatted the kind's way, at scaled (44, 80). Clicking it opens a
        /// numeric editor at the same spot.
        /// </summary>
        private void Creat_labelConNode05Sensor1DisplayMax()
        {
            if (labelConNode05Sensor1DisplayMax != null)
            {
                labelConNode05Sensor1DisplayMax.Dispose();
            }
            labelConNode05Sensor1DisplayMax = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1DisplayMax);
            labelConNode05Sensor1DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode05Sensor1DisplayMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1DisplayMax.AutoSize = true;
            labelConNode05Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1DisplayMax.Click += new EventHandler(this.labelConNode05Sensor1DisplayMax_Click);
        }

        private void labelConNode05Sensor1DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor1DisplayMax();
            labelConNode05Sensor1DisplayMax.Visible = false;
        }

        /// <summary>
        /// The box is filled with DisplayMax.ToString(). Parsing on commit uses double.TryParse,
        /// and both follow the current culture, so the shown text parses back to the same kind of
        /// number.
        /// </summary>
        private void Creat_textBoxConNode05Sensor1DisplayMax()
        {
            if (textBoxConNode05Sensor1DisplayMax != null)
            {
                textBoxConNode05Sensor1DisplayMax.Dispose();
            }
            textBoxConNode05Sensor1DisplayMax = new TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1DisplayMax);
            textBoxConNode05Sensor1DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            textBoxConNode05Sensor1DisplayMax.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode05Sensor1DisplayMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode05Sensor1DisplayMax.BringToFront();
            textBoxConNode05Sensor1DisplayMax.Focus();
            textBoxConNode05Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax.ToString();
            textBoxConNode05Sensor1DisplayMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode05Sensor1DisplayMax_MouseClick);
            textBoxConNode05Sensor1DisplayMax.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode05Sensor1DisplayMax_MouseDoubleClick);
        }

        /// <summary>
        /// A left double-click parses the text. "12.5" stores 12.5; unparseable text such as "abc"
        /// keeps the old value, but ParamChanged is still set. A right double-click writes nothing.
        /// Both paths refresh and show the label, then dispose the box and clear the field.
        /// </summary>
        private void textBoxConNode05Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The initial 0 is never stored, because the value is written only when TryParse
            // succeeds.
            double WorkDouble = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode05Sensor1DisplayMax.Text, out WorkDouble) == true)
                    {
                        PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax = WorkDouble;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor1DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1DisplayMax.Visible = true;
            // The label is updated and shown before the box is disposed. The field is cleared so
            // Creat_textBoxConNode05Sensor1DisplayMax does not dispose the control a second time.
            textBoxConNode05Sensor1DisplayMax.Dispose();
            textBoxConNode05Sensor1DisplayMax = null;
        }

        /// <summary>
        /// Unlike the text editors, a right single click does nothing here; the number box closes
        /// only on a double-click.
        /// </summary>
        private void textBoxConNode05Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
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
        /// Shows DisplayMin at scaled (44, 100), directly under DisplayMax, with the same
        /// formatting and click-to-edit flow.
        /// </summary>
        private void Creat_labelConNode05Sensor1DisplayMin()
        {
            if (labelConNode05Sensor1DisplayMin != null)
            {
                labelConNode05Sensor1DisplayMin.Dispose();
            }
            labelConNode05Sensor1DisplayMin = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1DisplayMin);
            labelConNode05Sensor1DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode05Sensor1DisplayMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1DisplayMin.AutoSize = true;
            labelConNode05Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1DisplayMin.Click += new EventHandler(this.labelConNode05Sensor1DisplayMin_Click);
        }

        private void labelConNode05Sensor1DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor1DisplayMin();
            labelConNode05Sensor1DisplayMin.Visible = false;
        }

        /// <summary>
        /// Mirrors the DisplayMax editor at y 100: current value as text, with focus and mouse
        /// handlers attached.
        /// </summary>
        private void Creat_textBoxConNode05Sensor1DisplayMin()
        {
            if (textBoxConNode05Sensor1DisplayMin != null)
            {
                textBoxConNode05Sensor1DisplayMin.Dispose();
            }
            textBoxConNode05Sensor1DisplayMin = new TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1DisplayMin);
            textBoxConNode05Sensor1DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            textBoxConNode05Sensor1DisplayMin.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode05Sensor1DisplayMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode05Sensor1DisplayMin.BringToFront();
            textBoxConNode05Sensor1DisplayMin.Focus();
            textBoxConNode05Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin.ToString();
            textBoxConNode05Sensor1DisplayMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode05Sensor1DisplayMin_MouseClick);
            textBoxConNode05Sensor1DisplayMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode05Sensor1DisplayMin_MouseDoubleClick);
        }

        /// <summary>
        /// Same commit rules as DisplayMax. A value is stored only when it parses, ParamChanged is
        /// set on any left double-click, and the box is always disposed.
        /// </summary>
        private void textBoxConNode05Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double WorkDouble = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode05Sensor1DisplayMin.Text, out WorkDouble) == true)
                    {
                        PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin = WorkDouble;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor1DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1DisplayMin.Visible = true;
            textBoxConNode05Sensor1DisplayMin.Dispose();
            textBoxConNode05Sensor1DisplayMin = null;
        }

        /// <summary>
        /// A left click marks a change without storing a value; a right click is ignored.
        /// </summary>
        private void textBoxConNode05Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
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
        /// Shows PermittedMax at scaled (100, 80), beside DisplayMax on the maximum row, using the
        /// kind's format and the unit.
        /// </summary>
        private void Creat_labelConNode05Sensor1PermittedMax()
        {
            if (labelConNode05Sensor1PermittedMax != null)
            {
                labelConNode05Sensor1PermittedMax.Dispose();
            }
            labelConNode05Sensor1PermittedMax = new Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1PermittedMax);
            labelConNode05Sensor1PermittedMax.Location = new Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode05Sensor1PermittedMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode05Sensor1PermittedMax.AutoSize = true;
            labelConNode05Sensor1PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
            labelConNode05Sensor1PermittedMax.Click += new EventHandler(this.labelConNode05Sensor1PermittedMax_Click);
        }

        /// <summary>
        /// Opens the PermittedMax editor first and then hides this label, the same order used by
        /// the other value labels.
        /// </summary>
        private void labelConNode05Sensor1PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor1PermittedMax();
            labelConNode05Sensor1PermittedMax.Visible = false;
        }
    }
}
