/*
 * Builds and edits the on-form panel for sensor 0 of remote node 6, reading and writing the shared
 * record PDAT_M1Parameter.Remote[6].Sensor0. Each editable value follows one cycle: a Creat_label
 * method adds a scaled label to panelConNode06Sensor0, clicking it hides the label and opens a
 * TextBox at the same spot, and a left double-click writes the text back while the right button
 * leaves the record alone; the label is then redrawn and shown again. The kind combo box handler
 * changes Sensor0.Kind and calls NeedToBeModifiedRemote06Sensor0 to rebuild the record and refresh
 * the labels. Every edit can raise PDAT_M1Parameter.ParamChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region "Methods of remote conode06sensor0"
        /// <summary>
        /// Runs after a kind change or a confirmed re-apply. It rebuilds Sensor0 from its Kind and
        /// then rewrites the value labels set here, so they show the new record and not the values
        /// the user had before.
        /// </summary>
        private void NeedToBeModifiedRemote06Sensor0()
        {
            // Replaces the whole Sensor0 record with what EnumData_SensorKind returns for the
            // current Kind. Any earlier edit to info, location, ranges or coefficients is
            // overwritten by that result, so this must come before the label updates below, which
            // read the new record.
            PDAT_M1Parameter.Remote[6]
                            .Sensor0 = PDAT_Common_Model1.PDAT_C1Parameter
                                    .EnumData_SensorKind(PDAT_M1Parameter
                                                         .Remote[6].Sensor0.Kind);
            labelConNode06Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo);
            labelConNode06Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation);
            // EnumFormat_SensorKind(Kind, 0) gives a format string per kind, filled with the value
            // as {0} and Unit as {1}. The same call is used for all four range labels, so their
            // number formatting changes together when Kind changes.
            labelConNode06Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            // The unit label keeps a fixed prefix and appends Unit unformatted.
            labelConNode06Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor0.Percent);
            // Eight fixed decimals, so a coefficient of 0.0001234 displays as 0.00012340.
            labelConNode06Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCA);
            // Six fixed decimals, so 1.5 displays as 1.500000.
            labelConNode06Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCB);
            labelConNode06Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor0.CoefA);
            labelConNode06Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor0.CoefB);
            // Year, month and day are passed as three separate arguments, and
            // FormatlabelConNodeSensorLastCalibrated decides their order and padding.
            labelConNode06Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Day);
            // One decimal place with rounding, so 4.96 V displays as 5.0 V.
            labelConNode06Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor0.VoltageMax);
            labelConNode06Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor0.VoltageMin);
        }
        /// <summary>
        /// Applies the kind the user picked in the combo box. It compares that kind with the
        /// assigned kind AssignedSensor.Sensor0 and with the current Sensor0.Kind, then always ends
        /// by redrawing the kind label and disposing the combo box.
        /// </summary>
        private void conboBoxlabelConNode06Sensor0Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Takes the text of the committed item and copies it into the combo text, so the box
            // shows the chosen entry during the dialogs that follow.
            string tempstring = conboBoxlabelConNode06Sensor0Kind.Items[conboBoxlabelConNode06Sensor0Kind.SelectedIndex].ToString();
            conboBoxlabelConNode06Sensor0Kind.Text = tempstring;

            // Converts the displayed name back to a SensorKind_Type. Every comparison below uses
            // this value, not the combo index.
            PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type
                            tempsensor = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(tempstring);
            // Case 1: the picked kind differs from the assigned kind. This is the only case that
            // asks for a Yes/No warning before Kind is changed.
            if (tempsensor != PDAT_M1Parameter.Remote[6]
                                    .AssignedSensor.Sensor0)
            {// センサーが工場出荷センサーと違う場合
                DialogResult tempdialogresult = MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, tempstring),
                                                                CaptionConNodelabelConNodeSensorKind,
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Exclamation);
                // On No nothing is written: Kind, the record and ParamChanged stay as they were.
                // The code after the branches still redraws the label from the old Kind.
                if (tempdialogresult == DialogResult.Yes)
                {// センサー種類変更
                    // Kind is set before the rebuild call, because NeedToBeModifiedRemote06Sensor0
                    // derives the whole record from Kind.
                    PDAT_M1Parameter.Remote[6].Sensor0.Kind = tempsensor;

                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote06Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else
            {// センサーが工場出荷センサー
                // Case 2: the user picked the assigned kind while the current Kind is something
                // else. The code switches back without a confirmation question and only shows a
                // notice.
                if (PDAT_M1Parameter.Remote[6].Sensor0.Kind != tempsensor)
                {// 工場出荷センサーと違う場合
                    PDAT_M1Parameter.Remote[6].Sensor0.Kind = tempsensor;
                    
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange,
                                    CaptionConNodelabelConNodeSensorKindChange,
                                    MessageBoxButtons.OK);
                    NeedToBeModifiedRemote06Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }
                else
                {// 工場出荷センサー
                    // Case 3: the picked kind equals both the assigned and the current kind. Kind
                    // cannot change here, so the question only decides whether the record is
                    // rebuilt.
                    DialogResult tempdialogresult =
                                MessageBox.Show(MessageConNodelabelConNodeSensorKindChange,
                                                CaptionConNodelabelConNodeSensorKindChange,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Information);

                    // Yes re-runs the rebuild with the unchanged Kind. This resets the record to
                    // what EnumData_SensorKind gives for that kind and raises ParamChanged. No
                    // leaves everything untouched.
                    if (tempdialogresult == DialogResult.Yes)
                    {// センサー種類はそのまま
                        NeedToBeModifiedRemote06Sensor0();
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                }
            }
            // Runs in every case, declined ones included, so the kind label's color and name
            // always match the Kind stored in the record.
            labelConNode06Sensor0Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
            labelConNode06Sensor0Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
            // The combo box is disposed after one use and the label takes its place. A later
            // change needs the combo box created again.
            conboBoxlabelConNode06Sensor0Kind.Dispose();
            labelConNode06Sensor0Kind.Visible = true;
        }
        #region "Info"
        /// <summary>
        /// Recreates the info label. Disposing the previous instance first keeps repeated calls
        /// from stacking labels in the panel.
        /// </summary>
        private void Creat_labelConNode06Sensor0Info()
        {
            if (labelConNode06Sensor0Info != null)
            {
                labelConNode06Sensor0Info.Dispose();
            }
            labelConNode06Sensor0Info = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0Info);
            // Design coordinates are multiplied by the window magnification and then truncated by
            // the int cast. With MagnifYMainWindow = 1.5, y = 23 * 1.5 = 34.5, which becomes 34.
            labelConNode06Sensor0Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            labelConNode06Sensor0Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0Info.AutoSize = true;
            labelConNode06Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo);
            // A click starts editing. This handler is attached only here, so it belongs to each
            // fresh label.
            labelConNode06Sensor0Info.Click += new EventHandler(labelConNode06Sensor0Info_Click);
        }
        /// <summary>
        /// Opens the text box before hiding the label, so the panel never shows both empty.
        /// </summary>
        private void labelConNode06Sensor0Info_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor0Info();
            labelConNode06Sensor0Info.Visible = false;
        }
        /// <summary>
        /// Creates the free-text editor over the info label. It has the same position and is 150
        /// design units wide.
        /// </summary>
        private void Creat_textBoxConNode06Sensor0Info()
        {
            // Removes any editor still open from an earlier click before creating a new one.
            if (textBoxConNode06Sensor0Info != null)
            {
                textBoxConNode06Sensor0Info.Dispose();
            }
            textBoxConNode06Sensor0Info = new TextBox();
            panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0Info);
            textBoxConNode06Sensor0Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            textBoxConNode06Sensor0Info.Size = new Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor0Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box starts with the raw SensorInfo text, not the formatted label text.
            textBoxConNode06Sensor0Info.Text = PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo;
            textBoxConNode06Sensor0Info.BringToFront();
            // BringToFront and Focus put the box above the hidden label and let the user type at
            // once.
            textBoxConNode06Sensor0Info.Focus();
            textBoxConNode06Sensor0Info.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0Info_MouseClick);
            textBoxConNode06Sensor0Info.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0Info_MouseDoubleClick);
        }
        /// <summary>
        /// Single clicks inside the info editor. A left click only raises ParamChanged and stores
        /// nothing. A right click cancels the edit.
        /// </summary>
        private void textBoxConNode06Sensor0Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        // Cancel path: the label is redrawn from the unchanged record and shown
                        // again. The field is set to null so that
                        // Creat_textBoxConNode06Sensor0Info starts clean the next time.
                        labelConNode06Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo,PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo);
                        labelConNode06Sensor0Info.Visible = true;
                        textBoxConNode06Sensor0Info.Dispose();
                        textBoxConNode06Sensor0Info = null;
                        break;
                    }
            }
        }
        /// <summary>
        /// Ends the info edit. A left double-click commits and a right double-click discards; both
        /// close the editor and show the label again.
        /// </summary>
        private void textBoxConNode06Sensor0Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // An empty box is treated as no input and keeps the previous SensorInfo.
                        // ParamChanged is still raised below.
                        if (textBoxConNode06Sensor0Info.Text != "")
                        {
                            PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo = textBoxConNode06Sensor0Info.Text;
                        }
                        // The editor is disposed and its field set to null in both branches. This
                        // is what the null check in Creat_textBoxConNode06Sensor0Info depends on.
                        textBoxConNode06Sensor0Info.Dispose();
                        textBoxConNode06Sensor0Info = null;
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                // Right double-click discards the text and does not touch ParamChanged.
                case MouseButtons.Right:
                    {
                        textBoxConNode06Sensor0Info.Dispose();
                        textBoxConNode06Sensor0Info = null;
                        break;
                    }
            }
            // The label is refreshed from the record, not from the box, so it shows the committed
            // text on commit and the old text on discard.
            labelConNode06Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo);
            labelConNode06Sensor0Info.Visible = true;
        }
        #endregion
        #region "Location"
        /// <summary>
        /// Recreates the location label at design y = 42, one row below the info label, with the
        /// same dispose-then-create pattern.
        /// </summary>
        private void Creat_labelConNode06Sensor0Location()
        {
            if (labelConNode06Sensor0Location != null)
            {
                labelConNode06Sensor0Location.Dispose();
            }
            labelConNode06Sensor0Location = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0Location);
            labelConNode06Sensor0Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            labelConNode06Sensor0Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0Location.AutoSize = true;
            labelConNode06Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation);
            labelConNode06Sensor0Location.Click += new EventHandler(labelConNode06Sensor0Location_Click);
        }
        /// <summary>
        /// Swaps the location label for its editor, the same way as the info label.
        /// </summary>
        private void labelConNode06Sensor0Location_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor0Location();
            labelConNode06Sensor0Location.Visible = false;
        }
        /// <summary>
        /// Creates the location editor at the label's position. The width matches the info editor.
        /// </summary>
        private void Creat_textBoxConNode06Sensor0Location()
        {
            if (textBoxConNode06Sensor0Location != null)
            {
                textBoxConNode06Sensor0Location.Dispose();
            }
            textBoxConNode06Sensor0Location = new TextBox();
            panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0Location);
            textBoxConNode06Sensor0Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            // The height is 42 design units, compared with 20 for the info editor.
            textBoxConNode06Sensor0Location.Size = new Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            textBoxConNode06Sensor0Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor0Location.Text = PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation;
            textBoxConNode06Sensor0Location.BringToFront();
            textBoxConNode06Sensor0Location.Focus();
            textBoxConNode06Sensor0Location.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0Location_MouseClick);
            textBoxConNode06Sensor0Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0Location_MouseDoubleClick);
        }
        /// <summary>
        /// Single clicks inside the location editor: left raises ParamChanged only, right restores
        /// the label and drops the editor.
        /// </summary>
        private void textBoxConNode06Sensor0Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        labelConNode06Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation);
                        labelConNode06Sensor0Location.Visible = true;
                        textBoxConNode06Sensor0Location.Dispose();
                        textBoxConNode06Sensor0Location = null;
                        break;
                    }
            }
        }
        /// <summary>
        /// Ends the location edit. Non-empty text is written on a left double-click; the editor is
        /// closed in both branches.
        /// </summary>
        private void textBoxConNode06Sensor0Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Empty text keeps the stored SensorLocation, so the location cannot be
                        // cleared through this editor.
                        if (textBoxConNode06Sensor0Location.Text != "")
                        {
                            PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation = textBoxConNode06Sensor0Location.Text;
                        }
                        textBoxConNode06Sensor0Location.Dispose();
                        textBoxConNode06Sensor0Location = null;
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        textBoxConNode06Sensor0Location.Dispose();
                        textBoxConNode06Sensor0Location = null;
                        break;
                    }
            }
            // The label is rebuilt from the record, which shows the saved value whether the edit
            // was committed or discarded.
            labelConNode06Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation);
            labelConNode06Sensor0Location.Visible = true;
        }
        #endregion
        #region "Sensor range"
        /// <summary>
        /// Static caption at design y = 60. It sits above the two value rows and is not clickable.
        /// </summary>
        private void Creat_labelConNode06Sensor0MaxMin()
        {
            if (labelConNode06Sensor0MaxMin != null)
            {
                labelConNode06Sensor0MaxMin.Dispose();
            }
            labelConNode06Sensor0MaxMin = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0MaxMin);
            // x = 50 puts the caption roughly over the value columns that start at x = 44.
            labelConNode06Sensor0MaxMin.Location = new Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            labelConNode06Sensor0MaxMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0MaxMin.AutoSize = true;
            labelConNode06Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }
        /// <summary>
        /// Static row caption for the maximum row. It uses design y = 80, the same as the
        /// DisplayMax and PermittedMax labels, so they line up.
        /// </summary>
        private void Creat_labelConNode06Sensor0MaxValue()
        {
            if (labelConNode06Sensor0MaxValue != null)
            {
                labelConNode06Sensor0MaxValue.Dispose();
            }
            labelConNode06Sensor0MaxValue = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0MaxValue);
            labelConNode06Sensor0MaxValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode06Sensor0MaxValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0MaxValue.AutoSize = true;
            labelConNode06Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        /// <summary>
        /// Static row caption for the minimum row. It uses design y = 100, the same as the
        /// DisplayMin label.
        /// </summary>
        private void Creat_labelConNode06Sensor0MinValue()
        {
            if (labelConNode06Sensor0MinValue != null)
            {
                labelConNode06Sensor0MinValue.Dispose();
            }
            labelConNode06Sensor0MinValue = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0MinValue);
            labelConNode06Sensor0MinValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode06Sensor0MinValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0MinValue.AutoSize = true;
            labelConNode06Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
        }
        #region "Display max"
        /// <summary>
        /// Creates the clickable display-maximum value at column x = 44 in the maximum row. The
        /// text uses the kind-specific format with DisplayMax and Unit.
        /// </summary>
        private void Creat_labelConNode06Sensor0DisplayMax()
        {
            if (labelConNode06Sensor0DisplayMax != null)
            {
                labelConNode06Sensor0DisplayMax.Dispose();
            }
            labelConNode06Sensor0DisplayMax = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0DisplayMax);
            labelConNode06Sensor0DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode06Sensor0DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0DisplayMax.AutoSize = true;
            // Same format call as in NeedToBeModifiedRemote06Sensor0, so the text here matches
            // what a rebuild writes.
            labelConNode06Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0DisplayMax.Click += new EventHandler(labelConNode06Sensor0DisplayMax_Click);
        }
        /// <summary>
        /// Opens the numeric editor for DisplayMax and hides the label.
        /// </summary>
        private void labelConNode06Sensor0DisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor0DisplayMax();
            labelConNode06Sensor0DisplayMax.Visible = false;
        }
        /// <summary>
        /// Creates a 90-unit-wide numeric editor exactly over the DisplayMax label, first disposing
        /// any editor left open.
        /// </summary>
        private void Creat_textBoxConNode06Sensor0DisplayMax()
        {
            if (textBoxConNode06Sensor0DisplayMax != null)
            {
                textBoxConNode06Sensor0DisplayMax.Dispose();
            }
            textBoxConNode06Sensor0DisplayMax = new TextBox();
            panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0DisplayMax);
            textBoxConNode06Sensor0DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode06Sensor0DisplayMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor0DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor0DisplayMax.BringToFront();
            textBoxConNode06Sensor0DisplayMax.Focus();
            // The box is seeded with double.ToString() and the current culture, not the label's
            // kind format. For example, 100 shows as "100" and not in the label's format.
            textBoxConNode06Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax.ToString();
            textBoxConNode06Sensor0DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0DisplayMax_MouseClick);
            textBoxConNode06Sensor0DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0DisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// Ends a DisplayMax edit. Unlike the text editors, both buttons end in the same steps:
        /// redraw the label, show it and dispose the box.
        /// </summary>
        private void textBoxConNode06Sensor0DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempdouble = 0.00;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // TryParse follows the current culture. For example, "12.5" stores 12.5,
                        // while text such as "abc" fails and leaves DisplayMax unchanged.
                        if (double.TryParse(textBoxConNode06Sensor0DisplayMax.Text, out tempdouble) == true)
                        {
                            PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax = tempdouble;
                        }
                        // ParamChanged is raised on every left double-click, including one where
                        // parsing failed and nothing was stored.
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                // Right double-click stores nothing but still falls through to close the editor.
                case MouseButtons.Right:
                    {
                        break;
                    }
            }
            // Redrawn from the record with the kind format, so a rejected entry simply shows the
            // old value again.
            labelConNode06Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0DisplayMax.Visible = true;
            // The field is set to null after Dispose, so the next
            // Creat_textBoxConNode06Sensor0DisplayMax call skips its dispose step.
            textBoxConNode06Sensor0DisplayMax.Dispose();
            textBoxConNode06Sensor0DisplayMax = null;
        }
        /// <summary>
        /// Single clicks in the DisplayMax editor. Left raises ParamChanged and right does nothing,
        /// so only a double-click closes this editor.
        /// </summary>
        private void textBoxConNode06Sensor0DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        break;
                    }
            }
        }
        #endregion
        #region "Display min"
        /// <summary>
        /// Creates the clickable display-minimum value in the minimum row (y = 100), directly below
        /// DisplayMax.
        /// </summary>
        private void Creat_labelConNode06Sensor0DisplayMin()
        {
            if (labelConNode06Sensor0DisplayMin != null)
            {
                labelConNode06Sensor0DisplayMin.Dispose();
            }
            labelConNode06Sensor0DisplayMin = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0DisplayMin);
            // The column x = 44 matches DisplayMax, so the maximum and minimum form one column.
            labelConNode06Sensor0DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode06Sensor0DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0DisplayMin.AutoSize = true;
            labelConNode06Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0DisplayMin.Click += new EventHandler(labelConNode06Sensor0DisplayMin_Click);
        }
        /// <summary>
        /// Opens the numeric editor for DisplayMin and hides the label.
        /// </summary>
        private void labelConNode06Sensor0DisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor0DisplayMin();
            labelConNode06Sensor0DisplayMin.Visible = false;
        }
        /// <summary>
        /// Creates the DisplayMin editor over its label and disposes any previous instance first.
        /// </summary>
        private void Creat_textBoxConNode06Sensor0DisplayMin()
        {
            if (textBoxConNode06Sensor0DisplayMin != null)
            {
                textBoxConNode06Sensor0DisplayMin.Dispose();
            }
            textBoxConNode06Sensor0DisplayMin = new TextBox();
            panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0DisplayMin);
            textBoxConNode06Sensor0DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode06Sensor0DisplayMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor0DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor0DisplayMin.BringToFront();
            textBoxConNode06Sensor0DisplayMin.Focus();
            // Seeded with the culture-dependent ToString() of the stored value.
            textBoxConNode06Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin.ToString();
            textBoxConNode06Sensor0DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0DisplayMin_MouseClick);
            textBoxConNode06Sensor0DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0DisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// Ends a DisplayMin edit. A left double-click tries to store the parsed number; either
        /// button then restores the label and disposes the box.
        /// </summary>
        private void textBoxConNode06Sensor0DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempdouble = 0.00;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Only text that parses as a double replaces DisplayMin. A failed parse
                        // keeps the old value.
                        if (double.TryParse(textBoxConNode06Sensor0DisplayMin.Text, out tempdouble) == true)
                        {
                            PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin = tempdouble;
                        }
                        // Raised even when the parse fails, the same as for DisplayMax.
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        break;
                    }
            }
            // Reads back from the record, so the label shows exactly what was kept.
            labelConNode06Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0DisplayMin.Visible = true;
            textBoxConNode06Sensor0DisplayMin.Dispose();
            textBoxConNode06Sensor0DisplayMin = null;
        }
        /// <summary>
        /// A left single click in the DisplayMin editor raises ParamChanged. A right click leaves
        /// the editor open.
        /// </summary>
        private void textBoxConNode06Sensor0DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        break;
                    }
            }
        }
        #endregion
        #region "Permitted Max"
        /// <summary>
        /// Creates the clickable permitted-maximum value at column x = 100 in the maximum row, to
        /// the right of DisplayMax.
        /// </summary>
        private void Creat_labelConNode06Sensor0PermittedMax()
        {
            if (labelConNode06Sensor0PermittedMax != null)
            {
                labelConNode06Sensor0PermittedMax.Dispose();
            }
            labelConNode06Sensor0PermittedMax = new Label();
            panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0PermittedMax);
            // Shares y = 80 with DisplayMax and the maximum-row caption.
            labelConNode06Sensor0PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode06Sensor0PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor0PermittedMax.AutoSize = true;
            labelConNode06Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0PermittedMax.Click += new EventHandler(labelConNode06Sensor0PermittedMax_Click);
        }
        /// <summary>
        /// Opens the numeric editor for PermittedMax and hides the label.
        /// </summary>
        private void labelConNode06Sensor0PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode06Sensor0PermittedMax();
            labelConNode06Sensor0PermittedMax.Visible = false;
        }
        /// <summary>
        /// Creates the PermittedMax editor over its label. It is 90 design units wide, so it can
        /// cover part of the neighboring area while open.
        /// </summary>
        private void Creat_textBoxConNode06Sensor0PermittedMax()
        {
            if (textBoxConNode06Sensor0PermittedMax != null)
            {
                textBoxConNode06Sensor0PermittedMax.Dispose();
            }
            textBoxConNode06Sensor0PermittedMax = new TextBox();
            panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0PermittedMax);
            textBoxConNode06Sensor0PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode06Sensor0PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor0PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor0PermittedMax.BringToFront();
            textBoxConNode06Sensor0PermittedMax.Focus();
            // Seeded with the stored PermittedMax in plain ToString() form.
            textBoxConNode06Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax.ToString();
            textBoxConNode06Sensor0PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0PermittedMax_MouseClick);
            textBoxConNode06Sensor0PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// Ends a PermittedMax edit, following the same parse, redraw and dispose sequence as the
        /// display-range editors.
        /// </summary>
        private void textBoxConNode06Sensor0PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempdouble = 0.00;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Only a successful parse updates PermittedMax. For example, "-3,5" parses
                        // only in a culture that uses a comma as the decimal separator.
                        if (double.TryParse(textBoxConNode06Sensor0PermittedMax.Text, out tempdouble) == true)
                        {
                            PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax = tempdouble;
                        }
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        break;
                    }
            }
            // Redrawn with the kind format and Unit, the same as in
            // NeedToBeModifiedRemote06Sensor0.
            labelConNode06Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
            labelConNode06Sensor0PermittedMax.Visible = true;
            textBoxConNode06Sensor0PermittedMax.Dispose();
            textBoxConNode06Sensor0PermittedMax = null;
        }
        /// <summary>
        /// A left single click in the PermittedMax editor raises ParamChanged. A right click leaves
        /// the editor open.
        /// </summary>
        private void textBoxConNode06Sensor0PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_M1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        break;
                    }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
