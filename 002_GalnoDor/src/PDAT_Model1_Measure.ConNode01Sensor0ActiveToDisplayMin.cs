/*
 * Builds and wires the WinForms controls inside panelConNode01Sensor0 that show and edit sensor 0
 * of remote node ConNode01. All values are read from and written to
 * PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0. Every Creat_ method disposes any
 * earlier control held in its field, adds a fresh one to the panel, and scales its position and
 * font by MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize. Editable values use a swap
 * pattern: clicking a label hides it and creates a text box or combo box on the same spot, and
 * that editor's mouse handlers store the value, redraw the label and show it again. Edits set
 * PDAT_M1Parameter.ParamChanged, and a committed kind change calls
 * NeedToBeModifiedRemote01Sensor0, which reloads the whole Sensor0 record and rewrites its labels.
 */
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region ======================================================================== CheckBoxNode01Sensor0Active

        /// <summary>
        /// Builds the check box that turns sensor 0 on or off. It reads Active once here, and the
        /// Click handler keeps Active in step with the box afterwards. Calling it again replaces
        /// the old box, because Dispose also removes a control from its parent's Controls
        /// collection.
        /// </summary>
        private void Creat_checkBoxNode01Sensor0Active()
        {
            // The field is null only before the first call; on later calls the old box is dropped
            // so the panel never holds two of them.
            if (checkBoxNode01Sensor0Active != null)
            {
                checkBoxNode01Sensor0Active.Dispose();
            }
            checkBoxNode01Sensor0Active = new CheckBox();
            panelConNode01Sensor0.Controls.Add(checkBoxNode01Sensor0Active);

            // Coordinates are base pixel values times the window magnification, truncated by the
            // int cast. With MagnifXMainWindow at 1.3 the x position is (int)(4 * 1.3) = (int)5.2
            // = 5.
            checkBoxNode01Sensor0Active.Location = new Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode01Sensor0Active.Font = new Font(BasicFontName,
                                                        9 * MagnifFontSize);
            checkBoxNode01Sensor0Active.AutoSize = true;

            checkBoxNode01Sensor0Active.Text = NameConNodeSensor0Active;
            // Checked is set before the Click handler is attached, and setting Checked in code
            // does not raise Click, so loading the stored state neither rebuilds the panel nor
            // marks parameters changed.
            checkBoxNode01Sensor0Active.Checked = PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Active;
            checkBoxNode01Sensor0Active.Click += new System.EventHandler(this.checkBoxNode01Sensor0Active_Click);

        }

        /// <summary>
        /// Click is raised after the check box has toggled itself, so Checked already holds the new
        /// state when this runs.
        /// </summary>
        private void checkBoxNode01Sensor0Active_Click(object sender, System.EventArgs e)
        {
            // The panel content is built or torn down first, through Init_panelConNode01Sensor0 or
            // Dispose_panelCondNode01Sensor0, and only then is Active stored.
            if (checkBoxNode01Sensor0Active.Checked)
            {
                Init_panelConNode01Sensor0();
            }
            else
            {
                Dispose_panelCondNode01Sensor0();
            }
            PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Active = checkBoxNode01Sensor0Active.Checked;
            // ParamChanged is set on every toggle, even when two clicks leave the box back in its
            // original state.
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion

        #region ======================================================================== LabelNode01Sensor0Kind

        /// <summary>
        /// Builds the label that names the current sensor kind and colours its background by kind.
        /// Both values come from PDAT_C1Constant lookups on Sensor0.Kind, so the label is current
        /// only as of this call; the combo box handler refreshes it again.
        /// </summary>
        private void Creat_labelConNode01Sensor0Kind()
        {
            if (labelConNode01Sensor0Kind != null)
            {
                labelConNode01Sensor0Kind.Dispose();
            }
            labelConNode01Sensor0Kind = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0Kind);

            labelConNode01Sensor0Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode01Sensor0Kind.Font = new Font(BasicFontName,
                                                    9 * MagnifFontSize);

            labelConNode01Sensor0Kind.AutoSize = true;
            labelConNode01Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind);
            labelConNode01Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind);
            // Clicking this label is the only way into kind editing; the handler swaps the label
            // for a combo box.
            labelConNode01Sensor0Kind.Click += labelConNode01Sensor0Kind_Click;
            labelConNode01Sensor0Kind.Visible = true;
        }

        /// <summary>
        /// Hides the label and then creates the combo box at the same location, so only the editor
        /// is seen until a choice is committed.
        /// </summary>
        private void labelConNode01Sensor0Kind_Click(object sender, System.EventArgs e)
        {
            labelConNode01Sensor0Kind.Visible = false;
            Creat_conboBoxlabelConNode01Sensor0Kind();
        }
        #endregion

        #region ======================================================================== ComboBoxNode01Sensor0Kind

        /// <summary>
        /// Builds the combo box for picking a sensor kind. It sits exactly where the kind label is,
        /// at (80, 3) scaled, and its SelectionChangeCommitted handler disposes it once a choice
        /// has been processed.
        /// </summary>
        private void Creat_conboBoxlabelConNode01Sensor0Kind()
        {
            if (conboBoxlabelConNode01Sensor0Kind != null)
            {
                conboBoxlabelConNode01Sensor0Kind.Dispose();
            }
            conboBoxlabelConNode01Sensor0Kind = new ComboBox();
            panelConNode01Sensor0.Controls.Add(conboBoxlabelConNode01Sensor0Kind);

            conboBoxlabelConNode01Sensor0Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode01Sensor0Kind.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode01Sensor0Kind.Font = new Font(BasicFontName,
                                                    9 * MagnifFontSize);
            // SelectionChangeCommitted is raised only when the user commits a choice, not when
            // Text or Items change in code, so filling the list below never triggers a kind
            // change.
            conboBoxlabelConNode01Sensor0Kind.SelectionChangeCommitted += conboBoxlabelConNode01Sensor0Kind_SelectionChangeCommitted;

            // The box is freshly created, so the list is already empty; the sixteen items added
            // below make up the whole list each time.
            conboBoxlabelConNode01Sensor0Kind.Items.Clear();
            // The current kind's name is set as display text before any items exist; this does not
            // by itself select an item.
            conboBoxlabelConNode01Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind);
            // The handler passes the chosen item's text unchanged to EnumType_SensorType, so these
            // strings are what decide the resulting kind.
            conboBoxlabelConNode01Sensor0Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("流量センサ");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("電流センサ");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("角度センサ");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("温度制御機");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("流量制御機");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("他の制御機");
            conboBoxlabelConNode01Sensor0Kind.Items.Add("未設定");

            // Puts the box above the hidden label and any overlapping sibling in the panel.
            conboBoxlabelConNode01Sensor0Kind.BringToFront();
        }

        /// <summary>
        /// Reloads Sensor0 from the record EnumData_SensorKind returns for its current Kind, then
        /// rewrites every value label from that record. In this code it is called only from the
        /// selection handler, after Kind has been set or re-confirmed. Any SensorInfo,
        /// SensorLocation or display range the user edited is replaced along with the rest.
        /// </summary>
        private void NeedToBeModifiedRemote01Sensor0()
        {
            // The whole Sensor0 value is assigned at once, so every field, Kind included, now
            // comes from the returned record; Kind is read before the assignment.
            PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind);

            // Each label written here must already exist, since Text is set without a null check.
            labelConNode01Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                                                           PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorInfo);
            labelConNode01Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                                                               PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorLocation);

            // Only DisplayMax uses the SensorParaKind.DisplayMax format slot; the other three
            // range labels pass slot 0. Each format gets the value as {0} and Unit as {1}. For
            // example, a format of "{0:0.0} {1}" with 12.34 and unit "V" would give "12.3 V".
            labelConNode01Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind, (int)SensorParaKind.DisplayMax),
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMax,
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);
            labelConNode01Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMin,
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);

            labelConNode01Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.PermittedMax,
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);
            labelConNode01Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.PermittedMin,
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);

            // The unit appears in its own label as well as inside each range label.
            labelConNode01Sensor0Unit.Text = string.Format("単位 {0}",
                                                           PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);

            labelConNode01Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent,
                                                              PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Percent);

            // ADCA is shown with eight decimals and ADCB with six. For example, 0.00123456789
            // becomes 0.00123457 and 0.001235.
            labelConNode01Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}",
                                                           PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.ADCA);
            labelConNode01Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}",
                                                           PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.ADCB);

            labelConNode01Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,
                                                            PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.CoefA);
            labelConNode01Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,
                                                            PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.CoefB);

            // The date is passed as three separate integers, so the format places year, month and
            // day by index {0}, {1} and {2}.
            labelConNode01Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                                                                     PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.LastCalibrated.Year,
                                                                     PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.LastCalibrated.Month,
                                                                     PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.LastCalibrated.Day);

            // One decimal place is shown, so 4.96 appears as 5.0 V.
            labelConNode01Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V",
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.VoltageMax);
            labelConNode01Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V",
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.VoltageMin);
        }

        /// <summary>
        /// Applies a kind picked in the combo box. The choice is compared first with
        /// AssignedSensor.Sensor0 and then with the current Sensor0.Kind, which gives three cases.
        /// Whatever the case, the label is redrawn from Kind, the combo box is disposed and the
        /// label is shown again.
        /// </summary>
        private void conboBoxlabelConNode01Sensor0Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The item at SelectedIndex is read instead of Text, because Text may not yet reflect
            // the new choice while this event runs; it is then copied into Text.
            string temp = conboBoxlabelConNode01Sensor0Kind.Items[conboBoxlabelConNode01Sensor0Kind.SelectedIndex].ToString();
            conboBoxlabelConNode01Sensor0Kind.Text = temp;

            // Converts the display text to a SensorKind_Type; the comparisons below work on this
            // value.
            PDAT_C1Constant.SensorKind_Type sensorKindTemp = PDAT_C1Constant.EnumType_SensorType(temp);

            // Case one: the choice differs from the kind assigned to this slot. The user must
            // confirm in a warning dialog; on No nothing is stored, and the label below shows the
            // old kind again.
            if (sensorKindTemp != PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].AssignedSensor.Sensor0)
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, temp),
                                    CaptionConNodelabelConNodeSensorKind,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Kind must be stored before NeedToBeModifiedRemote01Sensor0, because that
                    // method loads its record for whatever Kind holds.
                    PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind = sensorKindTemp;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);

                    NeedToBeModifiedRemote01Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }

            }
            else if (PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind != sensorKindTemp)
            {
                PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind = sensorKindTemp;
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);

                NeedToBeModifiedRemote01Sensor0();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                NeedToBeModifiedRemote01Sensor0();
                PDAT_M1Parameter.ParamChanged = true;
            }

            // Runs after every case, including a declined dialog, so the label always shows the
            // stored Kind rather than the picked item.
            labelConNode01Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind);
            labelConNode01Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind);
            // Unlike the text-box editors, the field is not set to null here, so the next
            // Creat_conboBoxlabelConNode01Sensor0Kind calls Dispose on it again, which a disposed
            // control accepts.
            conboBoxlabelConNode01Sensor0Kind.Dispose();
            labelConNode01Sensor0Kind.Visible = true;

        }
        #endregion

        #region ======================================================================== SensorInfo

        /// <summary>
        /// Builds the clickable label that shows SensorInfo through FormatlabelConNodeSensorInfo at
        /// (2, 23) scaled; a click swaps it for a text box on the same spot.
        /// </summary>
        private void Creat_labelConNode01Sensor0Info()
        {
            if (labelConNode01Sensor0Info != null)
            {
                labelConNode01Sensor0Info.Dispose();
            }
            labelConNode01Sensor0Info = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0Info);

            labelConNode01Sensor0Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            labelConNode01Sensor0Info.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);

            labelConNode01Sensor0Info.AutoSize = true;

            labelConNode01Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorInfo);
            labelConNode01Sensor0Info.Click += labelConNode01Sensor0Info_Click;
        }

        /// <summary>
        /// The text box is created before the label is hidden; both share one location, and the
        /// text box is brought to the front when it is made.
        /// </summary>
        private void labelConNode01Sensor0Info_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode01Sensor0Info();
            labelConNode01Sensor0Info.Visible = false;
        }

        #endregion

        #region ======================================================================== textBoxSensorInfo

        /// <summary>
        /// Builds the one-line editor for SensorInfo, filled with the raw stored text rather than
        /// the formatted label text. A left double-click saves; a right click or right double-click
        /// cancels. Both paths dispose the box and set the field to null.
        /// </summary>
        private void Creat_textBoxConNode01Sensor0Info()
        {
            if (textBoxConNode01Sensor0Info != null)
            {
                textBoxConNode01Sensor0Info.Dispose();
            }
            textBoxConNode01Sensor0Info = new TextBox();
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0Info);

            textBoxConNode01Sensor0Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            textBoxConNode01Sensor0Info.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode01Sensor0Info.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);
            textBoxConNode01Sensor0Info.Text = PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorInfo;
            textBoxConNode01Sensor0Info.BringToFront();
            // Focus puts the caret in the box so typing can start at once; the mouse handlers are
            // attached after this.
            textBoxConNode01Sensor0Info.Focus();
            textBoxConNode01Sensor0Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0Info_MouseClick);
            textBoxConNode01Sensor0Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0Info_MouseDoubleClick);
        }

        /// <summary>
        /// A single left click only marks parameters changed; the text is not saved until a left
        /// double-click. A right click cancels: the label is restored from the stored SensorInfo,
        /// so typed text is discarded.
        /// </summary>
        private void textBoxConNode01Sensor0Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    labelConNode01Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorInfo);
                    labelConNode01Sensor0Info.Visible = true;
                    textBoxConNode01Sensor0Info.Dispose();
                    // Setting the field to null lets the next Creat_textBoxConNode01Sensor0Info
                    // skip its Dispose step.
                    textBoxConNode01Sensor0Info = null;
                    break;
            }
        }

        /// <summary>
        /// Commits or discards the edit, then redraws the label from the stored value and shows it.
        /// </summary>
        private void textBoxConNode01Sensor0Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Empty text means "keep the old value": SensorInfo is left unchanged, yet the
                    // box still closes and ParamChanged is still set. For example, clearing the
                    // box and double-clicking leaves the previous info in place.
                    if (textBoxConNode01Sensor0Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorInfo = textBoxConNode01Sensor0Info.Text;
                    }
                    textBoxConNode01Sensor0Info.Dispose();
                    textBoxConNode01Sensor0Info = null;
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                // A right double-click closes the editor without saving and without setting
                // ParamChanged.
                case MouseButtons.Right:

                    textBoxConNode01Sensor0Info.Dispose();
                    textBoxConNode01Sensor0Info = null;

                    break;
            }
            // The label is rebuilt from the stored value, so it shows the new text after a save
            // and the old text after a cancel.
            labelConNode01Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorInfo);
            labelConNode01Sensor0Info.Visible = true;
        }
        #endregion

        #region ======================================================================== SensorLocation

        /// <summary>
        /// Follows the same label pattern as SensorInfo, one row lower at y 42, and shows
        /// SensorLocation through FormatlabelConNodeSensorLocation.
        /// </summary>
        private void Creat_labelConNode01Sensor0Location()
        {
            if (labelConNode01Sensor0Location != null)
            {
                labelConNode01Sensor0Location.Dispose();
            }
            labelConNode01Sensor0Location = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0Location);
            labelConNode01Sensor0Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            labelConNode01Sensor0Location.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);

            labelConNode01Sensor0Location.AutoSize = true;

            labelConNode01Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorLocation);
            labelConNode01Sensor0Location.Click += labelConNode01Sensor0Location_Click;
        }

        /// <summary>
        /// Creates the editor before hiding the label, as for SensorInfo.
        /// </summary>
        private void labelConNode01Sensor0Location_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode01Sensor0Location();
            labelConNode01Sensor0Location.Visible = false;
        }

        #endregion

        #region ======================================================================== textBoxSensorLocation

        /// <summary>
        /// Editor for SensorLocation with the same rules as the SensorInfo editor: a left
        /// double-click saves non-empty text, and a right click or right double-click discards it.
        /// Its Size asks for a height of 42 scaled units, which is twice the SensorInfo box.
        /// </summary>
        private void Creat_textBoxConNode01Sensor0Location()
        {
            if (textBoxConNode01Sensor0Location != null)
            {
                textBoxConNode01Sensor0Location.Dispose();
            }
            textBoxConNode01Sensor0Location = new TextBox();
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0Location);

            textBoxConNode01Sensor0Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            textBoxConNode01Sensor0Location.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
            textBoxConNode01Sensor0Location.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);
            textBoxConNode01Sensor0Location.Text = PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorLocation;
            textBoxConNode01Sensor0Location.BringToFront();
            textBoxConNode01Sensor0Location.Focus();
            textBoxConNode01Sensor0Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0Location_MouseClick);
            textBoxConNode01Sensor0Location.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0Location_MouseDoubleClick);
        }

        /// <summary>
        /// A left click only sets ParamChanged; a right click restores the label from the stored
        /// SensorLocation and discards the box and its text.
        /// </summary>
        private void textBoxConNode01Sensor0Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    labelConNode01Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorLocation);
                    labelConNode01Sensor0Location.Visible = true;
                    textBoxConNode01Sensor0Location.Dispose();
                    textBoxConNode01Sensor0Location = null;
                    break;
            }
        }

        /// <summary>
        /// Empty text on a left double-click leaves SensorLocation as it was. In both button cases
        /// the box is disposed and the field set to null before the label is refreshed and shown.
        /// </summary>
        private void textBoxConNode01Sensor0Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    if (textBoxConNode01Sensor0Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorLocation = textBoxConNode01Sensor0Location.Text;
                    }
                    textBoxConNode01Sensor0Location.Dispose();
                    textBoxConNode01Sensor0Location = null;
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:

                    textBoxConNode01Sensor0Location.Dispose();
                    textBoxConNode01Sensor0Location = null;

                    break;
            }
            labelConNode01Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.SensorLocation);
            labelConNode01Sensor0Location.Visible = true;
        }

        #endregion

        #region ======================================================================== DisplayMaxMin

        /// <summary>
        /// Caption placed above the display range rows at (50, 60) scaled. It has no click handler
        /// and does not change after creation.
        /// </summary>
        private void Creat_labelConNode01Sensor0MaxMin()
        {
            if (labelConNode01Sensor0MaxMin != null)
            {
                labelConNode01Sensor0MaxMin.Dispose();
            }
            labelConNode01Sensor0MaxMin = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0MaxMin);
            labelConNode01Sensor0MaxMin.Location = new Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            labelConNode01Sensor0MaxMin.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);

            labelConNode01Sensor0MaxMin.AutoSize = true;

            labelConNode01Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }

        #endregion

        #region ======================================================================== labelConNode01Sensor0MaxValue

        /// <summary>
        /// Caption for the upper display value row at x 2, y 80; the editable DisplayMax label sits
        /// on the same row at x 44.
        /// </summary>
        private void Creat_labelConNode01Sensor0MaxValue()
        {
            if (labelConNode01Sensor0MaxValue != null)
            {
                labelConNode01Sensor0MaxValue.Dispose();
            }
            labelConNode01Sensor0MaxValue = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0MaxValue);
            labelConNode01Sensor0MaxValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode01Sensor0MaxValue.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);

            labelConNode01Sensor0MaxValue.AutoSize = true;

            labelConNode01Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }

        #endregion

        #region ======================================================================== labelConNode01Sensor0MinValue

        /// <summary>
        /// Caption for the lower display value row at x 2, y 100, paired with the DisplayMin label
        /// at x 44 on that row.
        /// </summary>
        private void Creat_labelConNode01Sensor0MinValue()
        {
            if (labelConNode01Sensor0MinValue != null)
            {
                labelConNode01Sensor0MinValue.Dispose();
            }
            labelConNode01Sensor0MinValue = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0MinValue);
            labelConNode01Sensor0MinValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode01Sensor0MinValue.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);

            labelConNode01Sensor0MinValue.AutoSize = true;

            labelConNode01Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        #endregion

        #region ======================================================================== labelConNode01Sensor0DisplayMax

        /// <summary>
        /// Builds the clickable DisplayMax label from the kind's DisplayMax format, the value and
        /// Unit, so a change of Kind changes how the number is shown. The same format call is
        /// repeated in NeedToBeModifiedRemote01Sensor0 and in the editor's double-click handler, so
        /// all three must change together.
        /// </summary>
        private void Creat_labelConNode01Sensor0DisplayMax()
        {
            if (labelConNode01Sensor0DisplayMax != null)
            {
                labelConNode01Sensor0DisplayMax.Dispose();
            }
            labelConNode01Sensor0DisplayMax = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0DisplayMax);
            labelConNode01Sensor0DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode01Sensor0DisplayMax.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);

            labelConNode01Sensor0DisplayMax.AutoSize = true;
            labelConNode01Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind, (int)SensorParaKind.DisplayMax),
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMax,
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);
            labelConNode01Sensor0DisplayMax.Click += labelConNode01Sensor0DisplayMax_Click;
        }

        /// <summary>
        /// Swaps the label for a numeric text box on the same spot; the box is created before the
        /// label is hidden.
        /// </summary>
        private void labelConNode01Sensor0DisplayMax_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode01Sensor0DisplayMax();
            labelConNode01Sensor0DisplayMax.Visible = false;
        }

        #endregion

        #region ======================================================================== textBoxSensor0DisplayMax

        /// <summary>
        /// Builds the DisplayMax editor, 90 scaled units wide and focused for typing. It is
        /// prefilled with DisplayMax.ToString(), which formats with the current culture.
        /// </summary>
        private void Creat_textBoxConNode01Sensor0DisplayMax()
        {
            if (textBoxConNode01Sensor0DisplayMax != null)
            {
                textBoxConNode01Sensor0DisplayMax.Dispose();
            }
            textBoxConNode01Sensor0DisplayMax = new TextBox();
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0DisplayMax);

            textBoxConNode01Sensor0DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode01Sensor0DisplayMax.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode01Sensor0DisplayMax.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);
            textBoxConNode01Sensor0DisplayMax.BringToFront();
            textBoxConNode01Sensor0DisplayMax.Focus();

            textBoxConNode01Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMax.ToString();

            textBoxConNode01Sensor0DisplayMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0DisplayMax_MouseClick);
            textBoxConNode01Sensor0DisplayMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0DisplayMax_MouseDoubleClick);
        }

        /// <summary>
        /// A left double-click parses and stores the value. After any button, the label is redrawn
        /// and shown and the box is disposed, so a right double-click cancels the edit.
        /// </summary>
        private void textBoxConNode01Sensor0DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double temp = 0.0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // TryParse also uses the current culture, matching the ToString that filled
                    // the box. For example, "12.5" stores 12.5, while "abc" fails and DisplayMax
                    // keeps its old value, though ParamChanged is still set. The initial 0.0 in
                    // temp is never stored.
                    if (double.TryParse(textBoxConNode01Sensor0DisplayMax.Text, out temp))
                    {
                        PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMax = temp;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:

                    break;
            }
            // The label is redrawn from the stored DisplayMax, so after a failed parse it shows
            // the unchanged value.
            labelConNode01Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind, (int)SensorParaKind.DisplayMax),
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMax,
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);
            labelConNode01Sensor0DisplayMax.Visible = true;
            // The box is disposed and the field set to null whatever button was used, so a
            // double-click always closes the editor.
            textBoxConNode01Sensor0DisplayMax.Dispose();
            textBoxConNode01Sensor0DisplayMax = null;
        }

        /// <summary>
        /// A single left click only marks parameters changed. Unlike the SensorInfo editor, a right
        /// single click does nothing and the box stays open.
        /// </summary>
        private void textBoxConNode01Sensor0DisplayMax_MouseClick(object sender, MouseEventArgs e)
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

        #endregion

        #region ======================================================================== labelSensorDisplayMin

        /// <summary>
        /// DisplayMin label on the y 100 row. Its text uses format slot 0 of the kind's formats
        /// with DisplayMin and Unit, and a click swaps it for an editor.
        /// </summary>
        private void Creat_labelConNode01Sensor0DisplayMin()
        {
            if (labelConNode01Sensor0DisplayMin != null)
            {
                labelConNode01Sensor0DisplayMin.Dispose();
            }
            labelConNode01Sensor0DisplayMin = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0DisplayMin);
            labelConNode01Sensor0DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode01Sensor0DisplayMin.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);

            labelConNode01Sensor0DisplayMin.AutoSize = true;

            labelConNode01Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Kind, 0),
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMin,
                                                                 PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.Unit);
            labelConNode01Sensor0DisplayMin.Click += labelConNode01Sensor0DisplayMin_Click;
        }

        /// <summary>
        /// Creates the editor first, then hides the label so the editor takes its place.
        /// </summary>
        private void labelConNode01Sensor0DisplayMin_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode01Sensor0DisplayMin();
            labelConNode01Sensor0DisplayMin.Visible = false;
        }

        #endregion

        #region ======================================================================== textBoxSensor0DisplayMin

        /// <summary>
        /// Builds the DisplayMin editor one row lower at y 100, with the same size, font and focus
        /// as the DisplayMax editor. It is prefilled with DisplayMin.ToString(), and its click and
        /// double-click handlers are attached last.
        /// </summary>
        private void Creat_textBoxConNode01Sensor0DisplayMin()
        {
            if (textBoxConNode01Sensor0DisplayMin != null)
            {
                textBoxConNode01Sensor0DisplayMin.Dispose();
            }
            textBoxConNode01Sensor0DisplayMin = new TextBox();
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0DisplayMin);

            textBoxConNode01Sensor0DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode01Sensor0DisplayMin.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode01Sensor0DisplayMin.Font = new Font(BasicFontName,
                                                    8 * MagnifFontSize);
            textBoxConNode01Sensor0DisplayMin.BringToFront();
            textBoxConNode01Sensor0DisplayMin.Focus();

            textBoxConNode01Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[(int)ConNodeName.ConNode01].Sensor0.DisplayMin.ToString();

            textBoxConNode01Sensor0DisplayMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0DisplayMin_MouseClick);
            textBoxConNode01Sensor0DisplayMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode01Sensor0DisplayMin_MouseDoubleClick);
        }
        #endregion

    }
}
