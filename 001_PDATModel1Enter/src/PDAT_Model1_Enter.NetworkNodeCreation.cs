/*
 * Builds and tears down the WinForms controls for a sensor editing panel and a network node
 * creation panel, sizing each from design values times the window and font magnification factors,
 * and keeps them in step with the shared PDAT_E1Parameter state. Each Creat_ method disposes any
 * earlier control held in its field, creates a new one, adds it to its parent panel, scales its
 * position and size and wires its events. The Dispose_ methods tear the same fields down. Mouse
 * handlers write user edits back into PDAT_E1Parameter and raise ParamChanged. The node panels
 * show one node each, switch between building new nodes over USB and reloading saved nodes from
 * file, and let a right double-click copy one node into another.
 */
namespace PDAT_Model1_Enter
{
    using PDAT_Common_Model1;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
  
    public partial class PDAT_Model1_Enter : Form
    {
        #region SENSOR
        #region SENSOR
        /// <summary>
        /// Rebuilds the inline editor for the selected sensor's AbsoluteMin. Position and size are
        /// design values multiplied by the magnification factors and truncated by the int cast:
        /// with MagnifXEnterWindow and MagnifYEnterWindow at 1.5, the box lands at (300, 367) and
        /// measures 75 by 30. panelSensorContent must already exist, since the box is added to it.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorAbsoluteMin()
        {
            // An earlier editor still held in the field is disposed first, so only one box sits on
            // the panel; disposing also removes it from its parent's Controls.
            if (this.textBoxSensorContent_SensorAbsoluteMin != null)
            {
                this.textBoxSensorContent_SensorAbsoluteMin.Dispose();
            }
            this.textBoxSensorContent_SensorAbsoluteMin = new TextBox();
            this.panelSensorContent.Controls.Add(this.textBoxSensorContent_SensorAbsoluteMin);
            this.textBoxSensorContent_SensorAbsoluteMin.Location = new Point((int)(200.0f * MagnifXEnterWindow), (int)(245.0f * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorAbsoluteMin.Size = new Size((int)(50.0f * MagnifXEnterWindow), (int)(20.0f * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorAbsoluteMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Seeded from the sensor chosen by Selected_Sensor, so that index must be valid for
            // the Sensor array when this runs.
            this.textBoxSensorContent_SensorAbsoluteMin.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMin.ToString();
            this.textBoxSensorContent_SensorAbsoluteMin.MouseDoubleClick += new MouseEventHandler(this.textBoxSensorContent_SensorAbsoluteMin_MouseDoubleClick);
            this.textBoxSensorContent_SensorAbsoluteMin.MouseClick += new MouseEventHandler(this.textBoxSensorContent_SensorAbsoluteMin_MouseClick);
        }
        /// <summary>
        /// A single click only flags the parameters as changed; nothing is written to the sensor
        /// until a double-click.
        /// </summary>
        private void textBoxSensorContent_SensorAbsoluteMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// A left double-click commits the text and a right double-click abandons it. In both cases
        /// the label is refreshed and the editor disposed, so the box lives only until the next
        /// double-click.
        /// </summary>
        private void textBoxSensorContent_SensorAbsoluteMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case (MouseButtons.Left):
                    {
                        double d = 0;
                        // Text that does not parse as a double, such as an empty box or letters,
                        // leaves AbsoluteMin at its old value, yet ParamChanged is still raised
                        // below. TryParse follows the current culture, so the decimal separator
                        // depends on the user's settings.
                        if (double.TryParse(this.textBoxSensorContent_SensorAbsoluteMin.Text, out d))
                        {
                            PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMin = d;
                        }
                        PDAT_E1Parameter.ParamChanged = true;
                        break;
                    }
                case (MouseButtons.Right):
                    {
                        break;
                    }
            }
            // The format string joins the label's name text with a per-kind pattern from
            // EnumFormat_SensorKind. It is filled with AbsoluteMin as argument 0 and Unit as
            // argument 1, so that pattern decides how the number and unit appear.
            this.labelSensorContent_SensorAbsoluteMin.Text = string.Format(NamelabelSensorContent_SensorAbsoluteMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            // Disposing removes the editor from panelSensorContent. The field still holds the
            // disposed box, which the next Creat call disposes again before replacing it.
            this.textBoxSensorContent_SensorAbsoluteMin.Dispose();
        }
        /// <summary>
        /// Creates the content panel before any label, because controls such as the AbsoluteMin
        /// editor are added to panelSensorContent. The labels follow in display order.
        /// </summary>
        private void Init_panelSensorContentParts()
        {
            this.Creat_panelSensorContent();
            this.Creat_labelSensorContent_SensorKind();
            this.Creat_labelSensorContent_SensorInfo();
            this.Creat_labelSensorContent_SensorMaxMin();
            this.Creat_labelSensorContent_SensorMaxValue();
            this.Creat_labelSensorContent_SensorMinValue();
            this.Creat_labelSensorContent_SensorDisplayMax();
            this.Creat_labelSensorContent_SensorDisplayMin();
            this.Creat_labelSensorContent_SensorPermittedMax();
            this.Creat_labelSensorContent_SensorPermittedMin();
            this.Creat_labelSensorContent_SensorUnit();
            this.Creat_labelSensorContent_SensorPercent();
            this.Creat_labelSensorContent_SensorADCA();
            this.Creat_labelSensorContent_SensorADCB();
            this.Creat_labelSensorContent_SensorCoefA();
            this.Creat_labelSensorContent_SensorCoefB();
            this.Creat_labelSensorContent_SensorLastCalibrated();
            this.Creat_labelSensorContent_SensorVoltageMax();
            this.Creat_labelSensorContent_SensorVoltageMin();
            this.Creat_labelSensorContent_SensorAbsoluteMax();
            this.Creat_labelSensorContent_SensorAbsoluteMin();
        }
        /// <summary>
        /// Disposes each sensor content control whose field is set. The panel goes first, and
        /// disposing a WinForms container also disposes its children, so later calls may reach
        /// controls that are already disposed, which Dispose tolerates. Fields are not cleared
        /// afterwards, so the null checks skip only controls that were never created.
        /// </summary>
        private void Dispose_panelSensorContentParts()
        {
            if (this.panelSensorContent != null)
            {
                this.panelSensorContent.Dispose();
            }
            if (this.labelSensorContent_SensorKind != null)
            {
                this.labelSensorContent_SensorKind.Dispose();
            }
            if (this.comboBoxlabelSensorContent_SensorKind != null)
            {
                this.comboBoxlabelSensorContent_SensorKind.Dispose();
            }
            if (this.labelSensorContent_SensorInfo != null)
            {
                this.labelSensorContent_SensorInfo.Dispose();
            }
            if (this.textBoxSensorContent_SensorInfo != null)
            {
                this.textBoxSensorContent_SensorInfo.Dispose();
            }
            if (this.labelSensorContent_SensorMaxMin != null)
            {
                this.labelSensorContent_SensorMaxMin.Dispose();
            }
            if (this.labelSensorContent_SensorMaxValue != null)
            {
                this.labelSensorContent_SensorMaxValue.Dispose();
            }
            if (this.labelSensorContent_SensorMinValue != null)
            {
                this.labelSensorContent_SensorMinValue.Dispose();
            }
            if (this.labelSensorContent_SensorDisplayMax != null)
            {
                this.labelSensorContent_SensorDisplayMax.Dispose();
            }
            if (this.textBoxSensorContent_SensorDisplayMax != null)
            {
                this.textBoxSensorContent_SensorDisplayMax.Dispose();
            }
            if (this.labelSensorContent_SensorDisplayMin != null)
            {
                this.labelSensorContent_SensorDisplayMin.Dispose();
            }
            if (this.textBoxSensorContent_SensorDisplayMin != null)
            {
                this.textBoxSensorContent_SensorDisplayMin.Dispose();
            }
            if (this.labelSensorContent_SensorPermittedMax != null)
            {
                this.labelSensorContent_SensorPermittedMax.Dispose();
            }
            if (this.textBoxSensorContent_SensorPermittedMax != null)
            {
                this.textBoxSensorContent_SensorPermittedMax.Dispose();
            }
            if (this.labelSensorContent_SensorPermittedMin != null)
            {
                this.labelSensorContent_SensorPermittedMin.Dispose();
            }
            if (this.textBoxSensorContent_SensorPermittedMin != null)
            {
                this.textBoxSensorContent_SensorPermittedMin.Dispose();
            }
            if (this.labelSensorContent_SensorUnit != null)
            {
                this.labelSensorContent_SensorUnit.Dispose();
            }
            if (this.comboBoxSensorContent_SensorUnit != null)
            {
                this.comboBoxSensorContent_SensorUnit.Dispose();
            }
            if (this.labelSensorContent_SensorPercent != null)
            {
                this.labelSensorContent_SensorPercent.Dispose();
            }
            if (this.textBoxSensorContent_SensorPercent != null)
            {
                this.textBoxSensorContent_SensorPercent.Dispose();
            }
            if (this.labelSensorContent_SensorADCA != null)
            {
                this.labelSensorContent_SensorADCA.Dispose();
            }
            if (this.textBoxSensorContent_SensorADCA != null)
            {
                this.textBoxSensorContent_SensorADCA.Dispose();
            }
            if (this.labelSensorContent_SensorADCB != null)
            {
                this.labelSensorContent_SensorADCB.Dispose();
            }
            if (this.textBoxSensorContent_SensorADCB != null)
            {
                this.textBoxSensorContent_SensorADCB.Dispose();
            }
            if (this.labelSensorContent_SensorCoefA != null)
            {
                this.labelSensorContent_SensorCoefA.Dispose();
            }
            if (this.textBoxSensorContent_SensorCoefA != null)
            {
                this.textBoxSensorContent_SensorCoefA.Dispose();
            }
            if (this.labelSensorContent_SensorCoefB != null)
            {
                this.labelSensorContent_SensorCoefB.Dispose();
            }
            if (this.textBoxSensorContent_SensorCoefB != null)
            {
                this.textBoxSensorContent_SensorCoefB.Dispose();
            }
            if (this.labelSensorContent_SensorLastCalibrated != null)
            {
                this.labelSensorContent_SensorLastCalibrated.Dispose();
            }
            if (this.labelSensorContent_SensorVoltageMax != null)
            {
                this.labelSensorContent_SensorVoltageMax.Dispose();
            }
            if (this.textBoxSensorContent_SensorVoltageMax != null)
            {
                this.textBoxSensorContent_SensorVoltageMax.Dispose();
            }
            if (this.labelSensorContent_SensorVoltageMin != null)
            {
                this.labelSensorContent_SensorVoltageMin.Dispose();
            }
            if (this.textBoxSensorContent_SensorVoltageMin != null)
            {
                this.textBoxSensorContent_SensorVoltageMin.Dispose();
            }
            if (this.labelSensorContent_SensorAbsoluteMax != null)
            {
                this.labelSensorContent_SensorAbsoluteMax.Dispose();
            }
            if (this.textBoxSensorContent_SensorAbsoluteMax != null)
            {
                this.textBoxSensorContent_SensorAbsoluteMax.Dispose();
            }
            if (this.labelSensorContent_SensorAbsoluteMin != null)
            {
                this.labelSensorContent_SensorAbsoluteMin.Dispose();
            }
            if (this.textBoxSensorContent_SensorAbsoluteMin != null)
            {
                this.textBoxSensorContent_SensorAbsoluteMin.Dispose();
            }
        }
        /// <summary>
        /// Creates the outer sensor panel and its title, then one sub-panel per sensor kind and a
        /// final none panel, in this fixed order.
        /// </summary>
        private void Init_panelSensor()
        {
            this.Creat_panelSensor();
            this.Creat_panelSensorTitle();
            this.Creat_panelSensorThermoCouple();
            this.Creat_panelSensorPressure();
            this.Creat_panelSensorHumidity();
            this.Creat_panelSensorFlow();
            this.Creat_panelSensorCurrent();
            this.Creat_panelSensorAccelerometer();
            this.Creat_panelSensorDegree();
            this.Creat_panelSensorOther();
            this.Creat_panelSensorThermoControl();
            this.Creat_panelSensorPressureControl();
            this.Creat_panelSensorHumidityControl();
            this.Creat_panelSensorFlowControl();
            this.Creat_panelSensorOxygenControl();
            this.Creat_panelSensorDiOxideControl();
            this.Creat_panelSensorOtherControl();
            this.Creat_panelSensorNone();
        }
        /// <summary>
        /// Content parts are torn down before the outer panels that hold them. The outer panels
        /// then go in the same order Init_panelSensor built them.
        /// </summary>
        private void Dispose_panelSensor()
        {
            this.Dispose_panelSensorContentParts();
            if (this.panelSensor != null)
            {
                this.panelSensor.Dispose();
            }
            if (this.panelSensorTitle != null)
            {
                this.panelSensorTitle.Dispose();
            }
            if (this.panelSensorThermoCouple != null)
            {
                this.panelSensorThermoCouple.Dispose();
            }
            if (this.panelSensorPressure != null)
            {
                this.panelSensorPressure.Dispose();
            }
            if (this.panelSensorHumidity != null)
            {
                this.panelSensorHumidity.Dispose();
            }
            if (this.panelSensorFlow != null)
            {
                this.panelSensorFlow.Dispose();
            }
            if (this.panelSensorCurrent != null)
            {
                this.panelSensorCurrent.Dispose();
            }
            if (this.panelSensorAccelerometer != null)
            {
                this.panelSensorAccelerometer.Dispose();
            }
            if (this.panelSensorDegree != null)
            {
                this.panelSensorDegree.Dispose();
            }
            if (this.panelSensorOther != null)
            {
                this.panelSensorOther.Dispose();
            }
            if (this.panelSensorThermoControl != null)
            {
                this.panelSensorThermoControl.Dispose();
            }
            if (this.panelSensorPressureControl != null)
            {
                this.panelSensorPressureControl.Dispose();
            }
            if (this.panelSensorHumidityControl != null)
            {
                this.panelSensorHumidityControl.Dispose();
            }
            if (this.panelSensorFlowControl != null)
            {
                this.panelSensorFlowControl.Dispose();
            }
            if (this.panelSensorOxygenControl != null)
            {
                this.panelSensorOxygenControl.Dispose();
            }
            if (this.panelSensorDiOxideControl != null)
            {
                this.panelSensorDiOxideControl.Dispose();
            }
            if (this.panelSensorOtherControl != null)
            {
                this.panelSensorOtherControl.Dispose();
            }
            if (this.panelSensorNone != null)
            {
                this.panelSensorNone.Dispose();
            }
        }
        #endregion SENSOR
        #region NetworkNodeCreation
        /// <summary>
        /// Creates the node creation panel just below the top strip, at y = 22 design units, and
        /// wires dragging, closing and painting. At magnification 1.0 it covers 1286 by 691 pixels.
        /// BringToFront keeps it above controls added to the form earlier.
        /// </summary>
        private void Creat_panelNetworkNodeCreation()
        {
            if (this.panelNetworkNodeCreation != null)
            {
                this.panelNetworkNodeCreation.Dispose();
            }
            this.panelNetworkNodeCreation = new Panel();
            this.Controls.Add(this.panelNetworkNodeCreation);
            this.panelNetworkNodeCreation.Location = new Point((int)(0.0f * MagnifXEnterWindow), (int)(22.0f * MagnifYEnterWindow));
            this.panelNetworkNodeCreation.Size = new Size((int)(1286.0f * MagnifXEnterWindow), (int)(691.0f * MagnifYEnterWindow));
            this.panelNetworkNodeCreation.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            this.panelNetworkNodeCreation.BackColor = Color.FromName("PaleTurquoise");
            this.panelNetworkNodeCreation.BorderStyle = BorderStyle.Fixed3D;
            this.panelNetworkNodeCreation.BringToFront();
            this.panelNetworkNodeCreation.DoubleClick += new EventHandler(this.panelNetworkNodeCreation_DoubleClick);
            this.panelNetworkNodeCreation.MouseUp += new MouseEventHandler(this.panelNetworkNodeCreation_MouseUp);
            this.panelNetworkNodeCreation.MouseMove += new MouseEventHandler(this.panelNetworkNodeCreation_MouseMove);
            this.panelNetworkNodeCreation.MouseDown += new MouseEventHandler(this.panelNetworkNodeCreation_MouseDown);
            this.panelNetworkNodeCreation.Paint += new PaintEventHandler(this.panelNetworkNodeCreation_Paint);
        }
        /// <summary>
        /// Draws nothing itself; each node panel paints its own contents.
        /// </summary>
        private void panelNetworkNodeCreation_Paint(object sender, PaintEventArgs e)
        {
            
        }
        /// <summary>
        /// Starts a drag and stores the grab point in the panel's own client coordinates.
        /// panelMoving, HoldPosX and HoldPosY are shared with the move and up handlers.
        /// </summary>
        private void panelNetworkNodeCreation_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        private void panelNetworkNodeCreation_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                // Shifts the panel by the distance the pointer has moved from the grab point.
                // Grabbing at (100, 50) and moving to (110, 45) moves the panel 10 right and 5 up.
                // Because the panel moves with the pointer, the next event is measured against the
                // same grab point, which keeps that point under the pointer.
                this.panelNetworkNodeCreation.Location = new Point(this.panelNetworkNodeCreation.Location.X + e.X - HoldPosX, this.panelNetworkNodeCreation.Location.Y + e.Y - HoldPosY);
            }
        }
        private void panelNetworkNodeCreation_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so plain mouse movement no longer repositions the panel.
            panelMoving = false;
        }
        /// <summary>
        /// Double-clicking the background closes the view by disposing both the creation panel and
        /// the node panels.
        /// </summary>
        private void panelNetworkNodeCreation_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelNetworkNodeCreation();
            Dispose_panelNetworkNodeNode();
        }
        /// <summary>
        /// Bold heading at the top left of the creation panel; AutoSize lets the label fit its
        /// text.
        /// </summary>
        private void Creat_labelNetworkNodeTitle()
        {
            if (this.labelNetworkNodeTitle != null)
            {
                this.labelNetworkNodeTitle.Dispose();
            }
            this.labelNetworkNodeTitle = new Label();
            this.panelNetworkNodeCreation.Controls.Add(this.labelNetworkNodeTitle);
            this.labelNetworkNodeTitle.Location = new Point((int)(20.0f * MagnifXEnterWindow), (int)(5.0f * MagnifYEnterWindow));
            this.labelNetworkNodeTitle.Font = new Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            this.labelNetworkNodeTitle.AutoSize = true;
            this.labelNetworkNodeTitle.Text = NamelabelNetworkNodeTitle;
        }
        /// <summary>
        /// Starts unchecked each time it is built. No event handler is attached here, so its
        /// Checked value matters only where other code reads it.
        /// </summary>
        private void Creat_checkBoxUseBasicSetting()
        {
            if (this.checkBoxUseBasicSetting != null)
            {
                this.checkBoxUseBasicSetting.Dispose();
            }
            this.checkBoxUseBasicSetting = new CheckBox();
            this.panelNetworkNodeCreation.Controls.Add(this.checkBoxUseBasicSetting);
            this.checkBoxUseBasicSetting.Location = new Point((int)(786.0f * MagnifXEnterWindow), (int)(5.0f * MagnifYEnterWindow));
            this.checkBoxUseBasicSetting.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.checkBoxUseBasicSetting.AutoSize = true;
            this.checkBoxUseBasicSetting.Checked = false;
            this.checkBoxUseBasicSetting.Text = NamecheckBoxUseBasicSetting;
        }
        /// <summary>
        /// Shows or hides the get, set and init node buttons together. All three must already
        /// exist, because their fields are used without a null check.
        /// </summary>
        private void Show_NewNetworkButtons(bool Show)
        {
            this.buttonNetworkNodeGetNode.Visible = Show;
            this.buttonNetworkNodeSetNode.Visible = Show;
            this.buttonNetworkNodeInitNode.Visible = Show;
        }
        /// <summary>
        /// The new-nodes choice is enabled only in master mode. Checked is set from
        /// NetworkNodetoBuild before the CheckedChanged handler is attached, so building the
        /// control never opens the confirmation box.
        /// </summary>
        private void Creat_radioButtonNewNodes()
        {
            if (this.radioButtonNewNodes != null)
            {
                this.radioButtonNewNodes.Dispose();
            }
            this.radioButtonNewNodes = new RadioButton();
            this.panelNetworkNodeCreation.Controls.Add(this.radioButtonNewNodes);
            this.radioButtonNewNodes.Location = new Point((int)(986.0f * MagnifXEnterWindow), (int)(5.0f * MagnifYEnterWindow));
            this.radioButtonNewNodes.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.radioButtonNewNodes.AutoSize = true;
            this.radioButtonNewNodes.Enabled = PDAT_E1Parameter.MasterMode;
            this.radioButtonNewNodes.Text = NameradioButtonNewNodes;
            this.radioButtonNewNodes.Checked = PDAT_E1Parameter.NetworkNodetoBuild;
            this.radioButtonNewNodes.CheckedChanged += new EventHandler(this.radioButtonNewNodes_CheckedChanged);
        }
        /// <summary>
        /// Runs on both checking and unchecking, but acts only when this button becomes checked and
        /// the user confirms. On Cancel the button stays checked and no state changes.
        /// </summary>
        private void radioButtonNewNodes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonNewNodes.Checked)
            {
                if (MessageBox.Show(MessageradioButtonNewNodes, CaptionradioButtonNewNodes, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // With NetworkNodeDone false, each node panel draws only its found or
                    // not-found notice instead of the full details. NetworkNodetoBuild is read
                    // from the other radio button rather than set to true, so it reflects the
                    // pair's state at this moment. Then the node buttons and COM port menu item
                    // are shown and the USB link is opened.
                    PDAT_E1Parameter.NetworkNodeDone = false;
                    PDAT_E1Parameter.NetworkNodetoBuild = !radioButtonCurrentNodes.Checked;
                    this.Show_NewNetworkButtons(true);
                    this.toolStripMenuItemComPortName.Visible = true;
                    Init_USBConnection();
                }
            }
        }
        private void Creat_radioButtonCurrentNodes()
        {
            if (this.radioButtonCurrentNodes != null)
            {
                this.radioButtonCurrentNodes.Dispose();
            }
            this.radioButtonCurrentNodes = new RadioButton();
            this.panelNetworkNodeCreation.Controls.Add(this.radioButtonCurrentNodes);
            this.radioButtonCurrentNodes.Location = new Point((int)(1136.0f * MagnifXEnterWindow), (int)(5.0f * MagnifYEnterWindow));
            this.radioButtonCurrentNodes.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.radioButtonCurrentNodes.AutoSize = true;
            this.radioButtonCurrentNodes.Text = NameradioButtonCurrentNodes;
            // Set to the opposite of the new-nodes button, so exactly one of the pair starts
            // checked. As with that button, the handler is attached only afterwards.
            this.radioButtonCurrentNodes.Checked = !PDAT_E1Parameter.NetworkNodetoBuild;
            this.radioButtonCurrentNodes.CheckedChanged += new EventHandler(this.radioButtonCurrentNodes_CheckedChanged);
        }
        /// <summary>
        /// Acts only when this button becomes checked. NetworkNodeDone true switches the node
        /// panels to the full detail view. The new-network buttons and the COM port item are hidden
        /// before the USB link closes.
        /// </summary>
        private void radioButtonCurrentNodes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonCurrentNodes.Checked)
            {
                PDAT_E1Parameter.NetworkNodeDone = true;
                this.Show_NewNetworkButtons(false);
                this.toolStripMenuItemComPortName.Visible = false;
                Close_USBConnection();
                // Erase [NetworkNode]
                Dispose_panelNetworkNodeNode();
                // Load [NetworkNode] information from File into PDAT_E1Parameter
                PDAT_E1FileSystem.Node_File(true);
                // Redisplay [NetworkNode] panels
                for (int i = 0; i <= 19; i++)
                {
                    // Indexes 0 to 19 give twenty node panels, each redrawn from the freshly
                    // loaded parameters.
                    ReDisp_panelNetworkNodeNode(i);
                }
            }
        }
        /// <summary>
        /// Builds the panel for node index 0 at the top left of the grid. It is tinted LightCyan
        /// when the node exists and PaleTurquoise when it does not, and it is left hidden at the
        /// end.
        /// </summary>
        private void Creat_panelNetworkNodeNode00()
        {
            if (this.panelNetworkNodeNode00 != null)
            {
                this.panelNetworkNodeNode00.Dispose();
            }
            this.panelNetworkNodeNode00 = null;
            this.panelNetworkNodeNode00 = new Panel();
            this.panelNetworkNodeCreation.Controls.Add(this.panelNetworkNodeNode00);
            this.panelNetworkNodeNode00.BorderStyle = BorderStyle.Fixed3D;
            this.panelNetworkNodeNode00.Location = new Point((int)(1.0f * MagnifXEnterWindow), (int)(30.0f * MagnifYEnterWindow));
            // Each node cell is 256 by 152 design units. Node 0 sits at x = 1 and node 1 at x =
            // 257, so the cells line up edge to edge.
            this.panelNetworkNodeNode00.Size = new Size((int)(256.0f * MagnifXEnterWindow), (int)(152.0f * MagnifYEnterWindow));
            this.panelNetworkNodeNode00.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.panelNetworkNodeNode00.BackColor = PDAT_E1Parameter.Node[0].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            this.panelNetworkNodeNode00.Paint += new PaintEventHandler(this.panelNetworkNodeNode00_Paint);
            this.panelNetworkNodeNode00.MouseClick += new MouseEventHandler(this.panelNetworkNodeNode00_MouseClick);
            this.panelNetworkNodeNode00.MouseDoubleClick += new MouseEventHandler(this.panelNetworkNodeNode00_MouseDoubleClick);
            // Drawing through CreateGraphics is not kept by the control, so the Paint handler
            // wired above redraws the same contents whenever the panel repaints.
            Graphics sourceOfGraph = this.panelNetworkNodeNode00.CreateGraphics();
            Draw_panelNetworkNodeNode00(sourceOfGraph, 8.0f);
            sourceOfGraph.Dispose();
            this.panelNetworkNodeNode00.Visible = false;
        }
        /// <summary>
        /// Any click selects node 0 and flags a change. A left click opens the modify view only for
        /// an existing node and clears the duplicate flag. A right click toggles whether the node
        /// exists and recolours the panel to match.
        /// </summary>
        private void panelNetworkNodeNode00_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 0;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case (MouseButtons.Left):
                    {
                        if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                        {
                            this.Init_panelNetworkNodeNodeModif();
                        }
                        NodeDuplicate = false;
                        break;
                    }
                case (MouseButtons.Right):
                    {
                        PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                        panelNetworkNodeNode00.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                        break;
                    }
            }
        }
        /// <summary>
        /// A right double-click copies nodes in two steps. The first marks this node in
        /// Destinated_Node and sets NodeDuplicate. A second right double-click, on this or another
        /// panel, copies Node[Destinated_Node] into that slot, redraws it and clears both markers.
        /// A left click in between clears NodeDuplicate and drops the pending copy.
        /// </summary>
        private void panelNetworkNodeNode00_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case (MouseButtons.Right):
                    {
                        if (NodeDuplicate)
                        {
                            // Destinated_Node is the slot marked by the first right double-click.
                            // When that is slot 0 itself, the assignment leaves it as it was.
                            PDAT_E1Parameter.Node[0] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                            ReDisp_panelNetworkNodeNode(0);
                            NodeDuplicate = false;
                            // Reset to -1 so no slot stays marked as the copy source.
                            PDAT_E1Parameter.Destinated_Node = -1;
                        }
                        else
                        {
                            NodeDuplicate = true;
                            PDAT_E1Parameter.Destinated_Node = 0;
                            // WinForms raises MouseClick for the first click of a double-click, so
                            // the right-click handler has already toggled Exist once. This second
                            // toggle restores the earlier value, and the colour is set to match.
                            PDAT_E1Parameter.Node[0].Exist = !PDAT_E1Parameter.Node[0].Exist;
                            panelNetworkNodeNode00.BackColor = PDAT_E1Parameter.Node[0].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                        }
                        break;
                    }
                case (MouseButtons.Left):
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Paints node 0 in one of three states: not existing, existing while the network is not
        /// done, or the full detail view. FontSize scales the address, MAC, name and sensor lines,
        /// while the method and hardware lines stay at 8 points times MagnifFontSize.
        /// </summary>
        private void Draw_panelNetworkNodeNode00(Graphics g, float FontSize)
        {
            if (!PDAT_E1Parameter.Node[0].Exist)
            {
                // [Node.1] Not Existing
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10.0f * MagnifXEnterWindow, 20.0f * MagnifYEnterWindow);
            }
            else
            {
                // NetworkNodeDone is cleared when new nodes are chosen, so only a found notice is
                // drawn until it is set again. The notice is passed 0x00 + 1, so index 0 shows as
                // node 1.
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // [Node.1] Set but Communication is not available
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, 0x00 + 1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0f * MagnifXEnterWindow, 20.0f * MagnifYEnterWindow);
                }
                else
                { 
                    // Refresh Background
                    panelNetworkNodeNode00.BackColor = PDAT_E1Parameter.Node[0].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");

                    // The detail lines step down 15 design units each, from y = 5 to y = 110,
                    // eight lines in all. The address passes NetAddress[1] before NetAddress[0],
                    // so the format's first slot takes element 1.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[0].NetAddress[1], PDAT_E1Parameter.Node[0].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 5.0f * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[0].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 20.0f * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[0].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 35.0f * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[0].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 50.0f * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[0].NodeHardWare)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 65.0f * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[0].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 80.0f * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[0].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 95.0f * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[0].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0f * MagnifXEnterWindow, 110.0f * MagnifYEnterWindow);
                }
            }
        }
        /// <summary>
        /// Redraws node 0 at font size 8 on every repaint, which keeps the text visible after the
        /// panel is shown, resized or uncovered.
        /// </summary>
        private void panelNetworkNodeNode00_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode00(g, 8.0f);
        }

        /// <summary>
        /// Builds the panel for index 1 the same way as node 0, one cell to the right, and leaves
        /// it hidden at the end. Its contents come from Draw_panelNetworkNodeNode01, both at build
        /// time and on each repaint.
        /// </summary>
        private void Creat_panelNetworkNodeNode01()
        {
            if (this.panelNetworkNodeNode01 != null)
            {
                this.panelNetworkNodeNode01.Dispose();
            }
            this.panelNetworkNodeNode01 = new Panel();
            this.panelNetworkNodeCreation.Controls.Add(this.panelNetworkNodeNode01);
            this.panelNetworkNodeNode01.Location = new Point((int)(257.0f * MagnifXEnterWindow), (int)(30.0f * MagnifYEnterWindow));
            this.panelNetworkNodeNode01.Size = new Size((int)(256.0f * MagnifXEnterWindow), (int)(152.0f * MagnifYEnterWindow));
            this.panelNetworkNodeNode01.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.panelNetworkNodeNode01.BackColor = PDAT_E1Parameter.Node[1].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            this.panelNetworkNodeNode01.BorderStyle = BorderStyle.Fixed3D;
            this.panelNetworkNodeNode01.Paint += new PaintEventHandler(this.panelNetworkNodeNode01_Paint);
            this.panelNetworkNodeNode01.MouseClick += new MouseEventHandler(this.panelNetworkNodeNode01_MouseClick);
            this.panelNetworkNodeNode01.MouseDoubleClick += new MouseEventHandler(this.panelNetworkNodeNode01_MouseDoubleClick);
            Graphics sourceOfGraph = this.panelNetworkNodeNode01.CreateGraphics();
            Draw_panelNetworkNodeNode01(sourceOfGraph, 8.0f);
            sourceOfGraph.Dispose();
            this.panelNetworkNodeNode01.Visible = false;

        }
        /// <summary>
        /// Same click handling as node 0, with Selected_Node set to 1 and this panel recoloured.
        /// </summary>
        private void panelNetworkNodeNode01_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 1;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case (MouseButtons.Left):
                    {
                        if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                        {
                            this.Init_panelNetworkNodeNodeModif();
                        }
                        NodeDuplicate = false;
                        break;
                    }
                case (MouseButtons.Right):
                    {
                        PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                        panelNetworkNodeNode01.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                        break;
                    }
            }
        }
        /// <summary>
        /// Same two-step copy as node 0, for index 1. For example, a right double-click on node 0
        /// marks it as the source, and a right double-click here then copies node 0 into slot 1 and
        /// redraws it.
        /// </summary>
        private void panelNetworkNodeNode01_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case (MouseButtons.Right):
                    {
                        if (NodeDuplicate)
                        {
                            PDAT_E1Parameter.Node[1] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                            ReDisp_panelNetworkNodeNode(1);
                            NodeDuplicate = false;
                            PDAT_E1Parameter.Destinated_Node = -1;
                        }
                        else
                        {
                            NodeDuplicate = true;
                            PDAT_E1Parameter.Destinated_Node = 1;
                            PDAT_E1Parameter.Node[1].Exist = !PDAT_E1Parameter.Node[1].Exist;
                            panelNetworkNodeNode01.BackColor = PDAT_E1Parameter.Node[1].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                        }
                        break;
                    }
                case (MouseButtons.Left):
                    {
                        break;
                    }
            }
        }
        #endregion NetworkNodeCreation
        #endregion SENSOR
    }
}
