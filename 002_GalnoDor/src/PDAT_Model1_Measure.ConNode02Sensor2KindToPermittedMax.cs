/*
 * Builds and runs the click-to-edit controls for sensor 2 of remote node 2 on the measurement
 * form, reading and writing the shared record PDAT_M1Parameter.Remote[2].Sensor2. Each value sits
 * in a label; clicking the label hides it and lays an editor over the same spot, and mouse clicks
 * on that editor either store the input or drop it before the label is redrawn and the editor is
 * disposed. Choosing a sensor kind in the combo box can replace the whole Sensor2 record and then
 * redraw every label through NeedToBeModifiedRemote02Sensor2. All positions and fonts are scaled
 * by MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize. Edits raise the shared
 * PDAT_M1Parameter.ParamChanged flag. The Creat_ methods must run before the handlers and the
 * refresh method, because those use the label fields without a null check.
 */
using LPR2430ERAV2;
using PDAT_Common_Model1;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Replaces the kind-selection combo box in panelConNode02Sensor2 with a fresh one. Because
        /// the old box is disposed before the new one is built, calling this again swaps the box
        /// instead of stacking another on top, and the handler is attached once, to the new control
        /// only.
        /// </summary>
        private void Creat_conboBoxlabelConNode02Sensor2Kind()
        {
            //追加したcomboBoxはControlsリストの先頭に入るので、他のコントロールの下層に位置されない為Dispose()も行う
            if (conboBoxlabelConNode02Sensor2Kind != null)
            {
                conboBoxlabelConNode02Sensor2Kind.Dispose();
            }

            conboBoxlabelConNode02Sensor2Kind = new ComboBox();
            panelConNode02Sensor2.Controls.Add(conboBoxlabelConNode02Sensor2Kind);
            // Design units are multiplied by the scale factors and truncated by the int cast. For
            // example, with MagnifXMainWindow at 1.25 the x of 80 becomes 100. An x of 3 would
            // become 3.75 and truncate to 3.
            conboBoxlabelConNode02Sensor2Kind.Location = new Point((int)(80f * MagnifXMainWindow), (int)(3f * MagnifYMainWindow));
            conboBoxlabelConNode02Sensor2Kind.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            conboBoxlabelConNode02Sensor2Kind.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            conboBoxlabelConNode02Sensor2Kind.SelectionChangeCommitted += conboBoxlabelConNode02Sensor2Kind_SelectionChangeCommitted;
            // A new box has no items yet. Text is set before the list is filled, so the box first
            // shows the current kind's name while SelectedIndex remains unset until the user
            // commits a pick.
            conboBoxlabelConNode02Sensor2Kind.Items.Clear();
            conboBoxlabelConNode02Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind);
            // The handler turns the chosen string back into a kind with
            // PDAT_C1Constant.EnumType_SensorType. Any text added or changed here must be one that
            // method recognises. The 16 strings cover sensors, controllers and the unset entry.
            conboBoxlabelConNode02Sensor2Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("流量センサ");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("電流センサ");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("角度センサ");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("温度制御機");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("流量制御機");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("他の制御機");
            conboBoxlabelConNode02Sensor2Kind.Items.Add("未設定");
            // Raises the box above the other controls in the panel so it can be seen and clicked.
            conboBoxlabelConNode02Sensor2Kind.BringToFront();
        }

        /// <summary>
        /// Resets Sensor2 to the data that PDAT_C1Parameter.EnumData_SensorKind returns for its
        /// current Kind, then rewrites the text of every sensor-2 label from that new record. All
        /// of these label fields must already hold controls, or the first null one throws
        /// NullReferenceException.
        /// </summary>
        private void NeedToBeModifiedRemote02Sensor2()
        {

            // The whole record is replaced first, so earlier edits to info, location, limits or
            // coefficients are overwritten by the returned data. The label updates below read
            // every field, Kind included, from the replaced record, which is why this assignment
            // has to come before them.
            PDAT_M1Parameter.Remote[2].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind);


            labelConNode02Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo);
            labelConNode02Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation);
            // The display and permitted limits all use the format that EnumFormat_SensorKind picks
            // for the kind, with selector 0. Each call passes the value followed by the unit.
            labelConNode02Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                  PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                  PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                    PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            // Shows the unit on its own, using the same Unit field that the four limit labels pass
            // to their formats.
            labelConNode02Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor2.Percent);
            // ADCA is fixed at eight decimals and ADCB at six. For example, an ADCA of 0.000123456
            // prints as 0.00012346.
            labelConNode02Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCA);
            labelConNode02Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCB);
            labelConNode02Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor2.CoefA);
            labelConNode02Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor2.CoefB);
            // The calibration date is passed as three separate integers: year, month and day. The
            // order and layout come from FormatlabelConNodeSensorLastCalibrated.
            labelConNode02Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Year,
                                                                                                              PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Month,
                                                                                                              PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Day);
            // The voltages are rounded to one decimal. For example, 4.96 prints as "電圧高  5.0 V".
            labelConNode02Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMax);
            labelConNode02Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMin);
            labelConNode02Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor2.AveragePoint);
            labelConNode02Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor2.AverageCount);
            labelConNode02Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor2.ADCPermit);
        }

        /// <summary>
        /// Commits a kind picked in the combo box. It compares the pick with the kind assigned to
        /// this slot (AssignedSensor.Sensor2) and with the kind currently stored (Sensor2.Kind),
        /// and chooses one of three paths. Afterwards it always restores the kind label and
        /// disposes the combo box.
        /// </summary>
        private void conboBoxlabelConNode02Sensor2Kind_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            // Reads the string of the committed item and writes it back as the box Text. The
            // string is then mapped to a SensorKind_Type, which drives the decision below.
            string strTempKind = conboBoxlabelConNode02Sensor2Kind.Items[conboBoxlabelConNode02Sensor2Kind.SelectedIndex].ToString();
            conboBoxlabelConNode02Sensor2Kind.Text = strTempKind;
            PDAT_C1Constant.SensorKind_Type eKindType = PDAT_C1Constant.EnumType_SensorType(strTempKind);
            // The first test is against the slot's assigned kind, not the stored one. Picking a
            // kind that differs from the assignment is treated as the risky case.
            if (eKindType != PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor2)
            {
                // Path one: the pick differs from the assigned kind. A Yes/No warning is shown,
                // and only Yes stores the kind, shows the change notice, reloads the record for
                // that kind and sets the flag. No leaves Kind and the record as they were.
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, strTempKind), CaptionConNodelabelConNodeSensorKind,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    PDAT_M1Parameter.Remote[2].Sensor2.Kind = eKindType;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange,
                                    MessageBoxButtons.OK);
                    NeedToBeModifiedRemote02Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }

            }
            else
            {
                // Path two: the pick matches the assignment but the stored Kind differs. The
                // stored Kind is brought back in line without asking, and the record is then
                // reloaded. For example, if the slot is assigned a pressure sensor, Kind holds a
                // thermocouple, and the user picks 圧力センサ, this branch runs.
                if (PDAT_M1Parameter.Remote[2].Sensor2.Kind != eKindType)
                {
                    PDAT_M1Parameter.Remote[2].Sensor2.Kind = eKindType;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange,
                                    MessageBoxButtons.OK);
                    NeedToBeModifiedRemote02Sensor2();
                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {
                    // Path three: the pick matches both the assignment and the stored Kind. Kind
                    // stays as it is, and the question only decides whether the record is reset to
                    // the kind's data.
                    if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        NeedToBeModifiedRemote02Sensor2();
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }
            // Runs after every path. Because the label is drawn from the stored Kind, it shows the
            // old kind again when the user declines the warning.
            labelConNode02Sensor2Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind);
            labelConNode02Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind);
            // The box is disposed here, but the field still points at it until
            // Creat_conboBoxlabelConNode02Sensor2Kind replaces it.
            conboBoxlabelConNode02Sensor2Kind.Dispose();
            labelConNode02Sensor2Kind.Visible = true;
            // Set on every path, so the flag is raised even when every dialog is answered No.
            PDAT_M1Parameter.ParamChanged = true;
        }

        //---2---センサー情報
        private void Creat_labelConNode02Sensor2Info()
        {
            // The info label follows the same dispose-then-recreate pattern as the combo box.
            // Clicking it opens a text editor at the same spot.
            if (labelConNode02Sensor2Info != null)
            {
                labelConNode02Sensor2Info.Dispose();
            }
            labelConNode02Sensor2Info = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2Info);
            // The editor uses the same scaled point, (2, 23), so it covers the label exactly while
            // the label is hidden.
            labelConNode02Sensor2Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            labelConNode02Sensor2Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2Info.AutoSize = true;
            // The label shows the value wrapped in FormatlabelConNodeSensorInfo, while the editor
            // below is filled with the raw SensorInfo string.
            labelConNode02Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo);
            labelConNode02Sensor2Info.Click += labelConNode02Sensor2Info_Click;
        }
        /// <summary>
        /// Builds the editor first and then hides the label, swapping one for the other in place.
        /// </summary>
        private void labelConNode02Sensor2Info_Click(Object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor2Info();
            labelConNode02Sensor2Info.Visible = false;
        }
        private void Creat_textBoxConNode02Sensor2Info()
        {
            // Any leftover editor is disposed before a new one is made. Each close path also sets
            // the field to null, so the check usually finds nothing.
            if (textBoxConNode02Sensor2Info != null)
            {
                textBoxConNode02Sensor2Info.Dispose();
            }
            textBoxConNode02Sensor2Info = new TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2Info);
            textBoxConNode02Sensor2Info.Location = new Point((int)(2f * MagnifXMainWindow), (int)(23f * MagnifYMainWindow));
            // The editor is 150 design units wide, wider than the label's auto-sized text, so
            // longer entries fit.
            textBoxConNode02Sensor2Info.Size = new Size((int)(150f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode02Sensor2Info.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode02Sensor2Info.Text = PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo;
            textBoxConNode02Sensor2Info.BringToFront();
            // Focus moves the caret into the editor so the user can type without clicking it
            // first.
            textBoxConNode02Sensor2Info.Focus();
            textBoxConNode02Sensor2Info.MouseClick += textBoxConNode02Sensor2Info_MouseClick;
            textBoxConNode02Sensor2Info.MouseDoubleClick += textBoxConNode02Sensor2Info_MouseDoubleClick;
        }
        /// <summary>
        /// A single left click only raises ParamChanged and stores nothing. A single right click
        /// closes the editor without saving: the label is redrawn from the stored SensorInfo and
        /// the editor is disposed.
        /// </summary>
        private void textBoxConNode02Sensor2Info_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                // In WinForms a double-click also raises MouseClick for its first click. This
                // branch therefore also runs right before a left double-click commits.
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    labelConNode02Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo);
                    labelConNode02Sensor2Info.Visible = true;
                    textBoxConNode02Sensor2Info.Dispose();
                    textBoxConNode02Sensor2Info = null;
                    break;
            }
        }
        /// <summary>
        /// Double-click closes the editor. A left double-click commits the typed text, a right one
        /// discards it, and the label is redrawn from the stored value in both cases.
        /// </summary>
        private void textBoxConNode02Sensor2Info_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Only the exact empty string is rejected. Clearing the box and
                    // double-clicking keeps the old SensorInfo, while text made only of spaces is
                    // stored as typed.
                    if (textBoxConNode02Sensor2Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo = textBoxConNode02Sensor2Info.Text;
                    }
                    textBoxConNode02Sensor2Info.Dispose();
                    textBoxConNode02Sensor2Info = null;
                    // The flag is raised even when the empty text was rejected and nothing was
                    // stored.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode02Sensor2Info.Dispose();
                    textBoxConNode02Sensor2Info = null;
                    break;
            }
            // This runs for any button. With a button other than left or right, the switch does
            // nothing, so the label is shown again while the editor stays in the panel on top of
            // it.
            labelConNode02Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor2.SensorInfo);
            labelConNode02Sensor2Info.Visible = true;
        }

        //---2---設置場所
        private void Creat_labelConNode02Sensor2Location()
        {
            // The location field repeats the info pattern one row lower, at scaled y 42, with its
            // own editor and handlers.
            if (labelConNode02Sensor2Location != null)
            {
                labelConNode02Sensor2Location.Dispose();
            }
            labelConNode02Sensor2Location = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2Location);
            labelConNode02Sensor2Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            labelConNode02Sensor2Location.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2Location.AutoSize = true;
            labelConNode02Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation);
            labelConNode02Sensor2Location.Click += labelConNode02Sensor2Location_Click;
        }
        private void labelConNode02Sensor2Location_Click(Object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor2Location();
            labelConNode02Sensor2Location.Visible = false;
        }
        private void Creat_textBoxConNode02Sensor2Location()
        {
            if (textBoxConNode02Sensor2Location != null)
            {
                textBoxConNode02Sensor2Location.Dispose();
            }
            textBoxConNode02Sensor2Location = new TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2Location);
            textBoxConNode02Sensor2Location.Location = new Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            // The height is set to 42 design units, unlike the 20 used by the other editors. The
            // width matches the info editor.
            textBoxConNode02Sensor2Location.Size = new Size((int)(150f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
            textBoxConNode02Sensor2Location.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode02Sensor2Location.Text = PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation;
            textBoxConNode02Sensor2Location.BringToFront();
            textBoxConNode02Sensor2Location.Focus();
            textBoxConNode02Sensor2Location.MouseClick += textBoxConNode02Sensor2Location_MouseClick;
            textBoxConNode02Sensor2Location.MouseDoubleClick += textBoxConNode02Sensor2Location_MouseDoubleClick;
        }
        /// <summary>
        /// Same rules as the info editor: a left single click raises the flag, and a right single
        /// click drops the typed text and restores the label.
        /// </summary>
        private void textBoxConNode02Sensor2Location_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    labelConNode02Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation);
                    labelConNode02Sensor2Location.Visible = true;
                    textBoxConNode02Sensor2Location.Dispose();
                    textBoxConNode02Sensor2Location = null;
                    break;
            }
        }
        private void textBoxConNode02Sensor2Location_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty entry keeps the old SensorLocation. Any other text, including
                    // spaces only, replaces it.
                    if (textBoxConNode02Sensor2Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation = textBoxConNode02Sensor2Location.Text;
                    }
                    textBoxConNode02Sensor2Location.Dispose();
                    textBoxConNode02Sensor2Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    textBoxConNode02Sensor2Location.Dispose();
                    textBoxConNode02Sensor2Location = null;
                    break;
            }
            // The label is refreshed from the stored location for every button. Buttons other than
            // left or right leave the editor in place.
            labelConNode02Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation);
            labelConNode02Sensor2Location.Visible = true;
        }

        //---2---制限値
        //---2---最大値/最小値
        private void Creat_labelConNode02Sensor2MaxMin()
        {
            // Static heading for the limits block. The limits form a grid: row headings at x 2,
            // the display column at x 44 and the permitted column at x 100, with the maximum row
            // at y 80 and the minimum row at y 100.
            if (labelConNode02Sensor2MaxMin != null)
            {
                labelConNode02Sensor2MaxMin.Dispose();
            }
            labelConNode02Sensor2MaxMin = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2MaxMin);
            labelConNode02Sensor2MaxMin.Location = new Point((int)(50f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
            labelConNode02Sensor2MaxMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2MaxMin.AutoSize = true;
            labelConNode02Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }
        private void Creat_labelConNode02Sensor2MaxValue()
        {
            if (labelConNode02Sensor2MaxValue != null)
            {
                labelConNode02Sensor2MaxValue.Dispose();
            }
            labelConNode02Sensor2MaxValue = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2MaxValue);
            // Row heading for maximum values. It shares y 80 with the DisplayMax and PermittedMax
            // labels.
            labelConNode02Sensor2MaxValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode02Sensor2MaxValue.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2MaxValue.AutoSize = true;
            labelConNode02Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        private void Creat_labelConNode02Sensor2MinValue()
        {
            if (labelConNode02Sensor2MinValue != null)
            {
                labelConNode02Sensor2MinValue.Dispose();
            }
            labelConNode02Sensor2MinValue = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2MinValue);
            // Row heading for minimum values. It shares y 100 with the DisplayMin label.
            labelConNode02Sensor2MinValue.Location = new Point((int)(2f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode02Sensor2MinValue.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2MinValue.AutoSize = true;
            labelConNode02Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        /// <summary>
        /// Display maximum cell. Clicking it opens a numeric editor at the same spot, and a
        /// double-click closes that editor.
        /// </summary>
        private void Creat_labelConNode02Sensor2DisplayMax()
        {
            if (labelConNode02Sensor2DisplayMax != null)
            {
                labelConNode02Sensor2DisplayMax.Dispose();
            }
            labelConNode02Sensor2DisplayMax = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2DisplayMax);
            labelConNode02Sensor2DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode02Sensor2DisplayMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2DisplayMax.AutoSize = true;
            // The kind decides the number format. DisplayMax and Unit are passed as the first and
            // second format arguments.
            labelConNode02Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), 
                                                                                                       PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax, 
                                                                                                       PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2DisplayMax.Click += labelConNode02Sensor2DisplayMax_Click;
        }
        private void labelConNode02Sensor2DisplayMax_Click(Object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor2DisplayMax();
            labelConNode02Sensor2DisplayMax.Visible = false;
        }
        private void Creat_textBoxConNode02Sensor2DisplayMax()
        {
            // The old editor, if any, is disposed before a new one is built.
            if (textBoxConNode02Sensor2DisplayMax != null)
            {
                textBoxConNode02Sensor2DisplayMax.Dispose();
            }
            textBoxConNode02Sensor2DisplayMax = new TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2DisplayMax);
            textBoxConNode02Sensor2DisplayMax.Location = new Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            // The editor is 90 design units wide and 20 high, which keeps it inside the display
            // column.
            textBoxConNode02Sensor2DisplayMax.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode02Sensor2DisplayMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode02Sensor2DisplayMax.BringToFront();
            textBoxConNode02Sensor2DisplayMax.Focus();
            // The value is written with the current culture and read back with double.TryParse
            // using the same culture, so an untouched value parses back to the same number.
            textBoxConNode02Sensor2DisplayMax.Text = PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax.ToString();
            textBoxConNode02Sensor2DisplayMax.MouseClick += textBoxConNode02Sensor2DisplayMax_MouseClick;
            textBoxConNode02Sensor2DisplayMax.MouseDoubleClick += textBoxConNode02Sensor2DisplayMax_MouseDoubleClick;
        }
        /// <summary>
        /// On any double-click the editor closes. The label is redrawn and shown, and the editor is
        /// disposed and its field cleared after the switch, whichever button was used.
        /// </summary>
        private void textBoxConNode02Sensor2DisplayMax_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            double dResult = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Only text that parses changes DisplayMax. For example, "12.5" stores 12.5,
                    // while "abc" fails and leaves the previous value in place.
                    if (double.TryParse(textBoxConNode02Sensor2DisplayMax.Text, out dResult) == true)
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax = dResult;
                    }
                    // Raised even when the parse failed and nothing changed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode02Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax, 
                                                                 PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2DisplayMax.Visible = true;
            textBoxConNode02Sensor2DisplayMax.Dispose();
            textBoxConNode02Sensor2DisplayMax = null;
        }
        /// <summary>
        /// Unlike the info and location editors, a right single click does nothing here. The
        /// numeric editors close only on a double-click.
        /// </summary>
        private void textBoxConNode02Sensor2DisplayMax_MouseClick(Object sender, MouseEventArgs e)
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
        /// Display minimum cell, one row below DisplayMax at y 100. It behaves the same way.
        /// </summary>
        private void Creat_labelConNode02Sensor2DisplayMin()
        {
            if (labelConNode02Sensor2DisplayMin != null)
            {
                labelConNode02Sensor2DisplayMin.Dispose();
            }
            labelConNode02Sensor2DisplayMin = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2DisplayMin);
            labelConNode02Sensor2DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            labelConNode02Sensor2DisplayMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2DisplayMin.AutoSize = true;
            labelConNode02Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), 
                                                                                                        PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin,
                                                                                                        PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2DisplayMin.Click += labelConNode02Sensor2DisplayMin_Click;
        }
        private void labelConNode02Sensor2DisplayMin_Click(Object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor2DisplayMin();
            labelConNode02Sensor2DisplayMin.Visible = false;
        }
        private void Creat_textBoxConNode02Sensor2DisplayMin()
        {
            if (textBoxConNode02Sensor2DisplayMin != null)
            {
                textBoxConNode02Sensor2DisplayMin.Dispose();
            }
            textBoxConNode02Sensor2DisplayMin = new TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2DisplayMin);
            textBoxConNode02Sensor2DisplayMin.Location = new Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
            textBoxConNode02Sensor2DisplayMin.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode02Sensor2DisplayMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode02Sensor2DisplayMin.BringToFront();
            textBoxConNode02Sensor2DisplayMin.Focus();
            textBoxConNode02Sensor2DisplayMin.Text = PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin.ToString();
            textBoxConNode02Sensor2DisplayMin.MouseClick += textBoxConNode02Sensor2DisplayMin_MouseClick;
            textBoxConNode02Sensor2DisplayMin.MouseDoubleClick += textBoxConNode02Sensor2DisplayMin_MouseDoubleClick;
        }
        /// <summary>
        /// Same commit rules as DisplayMax, applied to DisplayMin. Unparsable text keeps the old
        /// value but still raises the flag.
        /// </summary>
        private void textBoxConNode02Sensor2DisplayMin_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            double dResult = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode02Sensor2DisplayMin.Text, out dResult) == true)
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin = dResult;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The minimum is redrawn with the same kind-specific format as the maximum, so both
            // cells of a column keep the same decimals.
            labelConNode02Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin,
                                                                 PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2DisplayMin.Visible = true;
            textBoxConNode02Sensor2DisplayMin.Dispose();
            textBoxConNode02Sensor2DisplayMin = null;
        }
        /// <summary>
        /// A left single click only raises the flag. A right single click is ignored.
        /// </summary>
        private void textBoxConNode02Sensor2DisplayMin_MouseClick(Object sender, MouseEventArgs e)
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
        /// Permitted maximum cell in the second column, at x 100 and y 80. It uses the same kind
        /// format as the display values.
        /// </summary>
        private void Creat_labelConNode02Sensor2PermittedMax()
        {
            if (labelConNode02Sensor2PermittedMax != null)
            {
                labelConNode02Sensor2PermittedMax.Dispose();
            }
            labelConNode02Sensor2PermittedMax = new Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2PermittedMax);
            labelConNode02Sensor2PermittedMax.Location = new Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
            labelConNode02Sensor2PermittedMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode02Sensor2PermittedMax.AutoSize = true;
            labelConNode02Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), 
                                                                                                         PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax,
                                                                                                         PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            // The click handler is attached to this new label only, because any previous label was
            // disposed above.
            labelConNode02Sensor2PermittedMax.Click += labelConNode02Sensor2PermittedMax_Click;
        }
        /// <summary>
        /// Opens the permitted-maximum editor and hides the label, the same swap used by the other
        /// cells.
        /// </summary>
        private void labelConNode02Sensor2PermittedMax_Click(Object sender, EventArgs e)
        {
            Creat_textBoxConNode02Sensor2PermittedMax();
            labelConNode02Sensor2PermittedMax.Visible = false;
        }
    }
}
