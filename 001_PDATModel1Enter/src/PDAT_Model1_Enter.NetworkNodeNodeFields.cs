/*
 * Builds and edits the on-screen fields of the node picked by PDAT_E1Parameter.Selected_Node,
 * inside panels of the enter form. Most editable fields share one cycle: a Creat_label method
 * shows the stored value as a label. Clicking that label cuts its text down to the caption and
 * calls a Creat_ editor, which puts a TextBox or ComboBox beside it, filled from the same value.
 * Committing the editor (double-click on a TextBox, a user-committed choice on a ComboBox) writes
 * back into PDAT_E1Parameter.Node[Selected_Node], rebuilds the label text from the stored value,
 * and disposes the editor. All positions and font sizes are design values multiplied by
 * MagnifXEnterWindow, MagnifYEnterWindow and MagnifFontSize.
 */
namespace PDAT_Model1_Enter
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using PDAT_Common_Model1;

    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Shows the Sensor2 display minimum of the selected node as a clickable label at design
        /// position (5, 85) in panelNetworkNodeNodeSensor2. The text is computed once here, so it
        /// does not follow later changes to Selected_Node unless this method or the commit handler
        /// runs again.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor2DisplayMin() //Label Sensor2 表示最少値
        {
            // Disposing any label left from an earlier call before building a new one keeps a
            // single label of this kind on the panel.
            if (this.labelNetworkNodeNodeSensor2DisplayMin != null)
            {
                this.labelNetworkNodeNodeSensor2DisplayMin.Dispose();
            }
            this.labelNetworkNodeNodeSensor2DisplayMin = new Label();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.labelNetworkNodeNodeSensor2DisplayMin);
            // Design coordinates are scaled and then truncated by the int cast; with
            // MagnifXEnterWindow 1.5 and MagnifYEnterWindow 1.2 the label lands at (7, 102).
            this.labelNetworkNodeNodeSensor2DisplayMin.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(85f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor2DisplayMin.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.labelNetworkNodeNodeSensor2DisplayMin.AutoSize = true;
            // The string built from the caption and the result of EnumFormat_SensorKind with the
            // extra 0 argument serves as a format string, and DisplayMin and Unit are its two
            // arguments, so the sensor kind decides how the number and unit are laid out.
            this.labelNetworkNodeNodeSensor2DisplayMin.Text = string.Format("表示最少値  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            // The handler is attached to the label just created, so rebuilding the label never
            // stacks a second handler on one control.
            this.labelNetworkNodeNodeSensor2DisplayMin.Click += new EventHandler(this.labelNetworkNodeNodeSensor2DisplayMin_Click);
        }

        /// <summary>
        /// Starts editing the display minimum: the label keeps only its caption while the TextBox
        /// built next shows the value.
        /// </summary>
        private void labelNetworkNodeNodeSensor2DisplayMin_Click(object sender, EventArgs e)
        {
            this.labelNetworkNodeNodeSensor2DisplayMin.Text = "表示最少値  ";
            this.Creat_textBoxNetworkNodeNodeSensor2DisplayMin();
        }

        /// <summary>
        /// Puts the editing TextBox at design x 70, to the right of the caption left on the label,
        /// on the same row at design y 85.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor2DisplayMin() //TextBox Sensor2 表示最少値
        {
            if (this.textBoxNetworkNodeNodeSensor2DisplayMin != null)
            {
                this.textBoxNetworkNodeNodeSensor2DisplayMin.Dispose();
            }
            this.textBoxNetworkNodeNodeSensor2DisplayMin = new TextBox();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.textBoxNetworkNodeNodeSensor2DisplayMin);
            this.textBoxNetworkNodeNodeSensor2DisplayMin.Location = new Point((int)(70f * this.MagnifXEnterWindow), (int)(85f * this.MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2DisplayMin.Size = new Size((int)(75f * this.MagnifXEnterWindow), (int)(18f * this.MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2DisplayMin.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            // Unlike the label, this formats DisplayMin alone through the one-argument
            // EnumFormat_SensorKind call, so the box holds the number without the unit.
            this.textBoxNetworkNodeNodeSensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin);
            // Editing is committed by a double-click in the box, not by Enter or by leaving the
            // box.
            this.textBoxNetworkNodeNodeSensor2DisplayMin.DoubleClick += new EventHandler(this.textBoxNetworkNodeNodeSensor2DisplayMin_DoubleClick);
        }

        /// <summary>
        /// Commits the edited display minimum and closes the editor.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor2DisplayMin_DoubleClick(object sender, EventArgs e)
        {
            double result = 0;
            // Only text that double.TryParse accepts under the current culture is stored; "12.5"
            // sets DisplayMin to 12.5, while "abc" or an empty box leaves the old value in place.
            if (double.TryParse(this.textBoxNetworkNodeNodeSensor2DisplayMin.Text, out result))
            {
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin = result;
            }
            // The label is rebuilt from the stored value rather than from the typed text, so after
            // rejected input it shows the previous minimum again.
            this.labelNetworkNodeNodeSensor2DisplayMin.Text = string.Format("表示最少値  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            // Disposing the TextBox also removes it from panelNetworkNodeNodeSensor2; the field
            // keeps pointing at the disposed box until the next Creat_ call replaces it.
            this.textBoxNetworkNodeNodeSensor2DisplayMin.Dispose();
        }

        /// <summary>
        /// Shows the node's network address in panelNetworkNodeNodeModif as a read-only label at
        /// design row y 5; no click handler is attached, so it cannot be edited here.
        /// </summary>
        private void Creat_labelNetworkNodeNodeAddress() //Label NetworkNodeNodeModif NodeAddress
        {
            if (this.labelNetworkNodeNodeAddress != null)
            {
                this.labelNetworkNodeNodeAddress.Dispose();
            }
            this.labelNetworkNodeNodeAddress = new Label();
            this.panelNetworkNodeNodeModif.Controls.Add(this.labelNetworkNodeNodeAddress);
            this.labelNetworkNodeNodeAddress.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(5f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeAddress.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            // NetAddress[1] is printed first, as two uppercase hex digits, then NetAddress[0];
            // with NetAddress[0] = 0x0A and NetAddress[1] = 0x01 the label reads "アドレス  01-0A".
            this.labelNetworkNodeNodeAddress.Text = string.Format("アドレス  {0:X2}-{1:X2}", PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NetAddress[1], PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NetAddress[0]);
            this.labelNetworkNodeNodeAddress.AutoSize = true;
        }

        /// <summary>
        /// Shows the node's MAC setting as a read-only label at design row y 20, with its name
        /// taken from EnumName_MAC; it has no editor.
        /// </summary>
        private void Creat_labelNetworkNodeNodeMAC() //Label NetworkNodeNodeModif MAC
        {
            if (this.labelNetworkNodeNodeMAC != null)
            {
                this.labelNetworkNodeNodeMAC.Dispose();
            }
            this.labelNetworkNodeNodeMAC = new Label();
            this.panelNetworkNodeNodeModif.Controls.Add(this.labelNetworkNodeNodeMAC);
            this.labelNetworkNodeNodeMAC.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(20f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeMAC.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.labelNetworkNodeNodeMAC.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].MAC));
            this.labelNetworkNodeNodeMAC.AutoSize = true;
        }

        /// <summary>
        /// Shows the node name at design row y 35; clicking the label opens a TextBox to edit it.
        /// </summary>
        private void Creat_labelNetworkNodeNodeName() //Label NetworkNodeNodeModif Name
        {
            if (this.labelNetworkNodeNodeName != null)
            {
                this.labelNetworkNodeNodeName.Dispose();
            }
            this.labelNetworkNodeNodeName = new Label();
            this.panelNetworkNodeNodeModif.Controls.Add(this.labelNetworkNodeNodeName);
            this.labelNetworkNodeNodeName.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(35f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeName.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.labelNetworkNodeNodeName.Text = string.Format("名称  {0}", PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name);
            this.labelNetworkNodeNodeName.AutoSize = true;
            this.labelNetworkNodeNodeName.Click += new EventHandler(this.labelNetworkNodeNodeName_Click);
        }

        /// <summary>
        /// Cuts the label down to its caption and opens the name editor beside it.
        /// </summary>
        private void labelNetworkNodeNodeName_Click(object sender, EventArgs e)
        {
            this.labelNetworkNodeNodeName.Text = "名称";
            this.Creat_textBoxNetworkNodeNodeName();
        }

        private void Creat_textBoxNetworkNodeNodeName() //TextBox Name
        {
            if (this.textBoxNetworkNodeNodeName != null)
            {
                this.textBoxNetworkNodeNodeName.Dispose();
            }
            this.textBoxNetworkNodeNodeName = new TextBox();
            this.panelNetworkNodeNodeModif.Controls.Add(this.textBoxNetworkNodeNodeName);
            // Name editor sits at design x 165, the column shared by the method and hardware
            // editors in the same panel, and is given design width 160.
            this.textBoxNetworkNodeNodeName.Location = new Point((int)(165f * this.MagnifXEnterWindow), (int)(35f * this.MagnifYEnterWindow));
            // No font is assigned to this box, so it uses the default font and not the scaled one
            // used by the other editors in this file.
            this.textBoxNetworkNodeNodeName.Size = new Size((int)(160f * this.MagnifXEnterWindow), (int)(15f * this.MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeName.Text = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name;
            // Focus is requested right after the box is added to the panel so typing can start at
            // once.
            this.textBoxNetworkNodeNodeName.Focus();
            this.textBoxNetworkNodeNodeName.DoubleClick += new EventHandler(this.textBoxNetworkNodeNodeName_DoubleClick);
        }

        /// <summary>
        /// Commits the edited name and closes the editor.
        /// </summary>
        private void textBoxNetworkNodeNodeName_DoubleClick(object sender, EventArgs e)
        {
            // The text is stored exactly as typed, with no trimming or check, so an empty box sets
            // an empty name.
            PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name = this.textBoxNetworkNodeNodeName.Text;
            this.labelNetworkNodeNodeName.Text = string.Format("名称  {0}", PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name);
            this.textBoxNetworkNodeNodeName.Dispose();
        }

        /// <summary>
        /// Shows the node's measuring method at design row y 50; clicking opens a ComboBox of
        /// methods.
        /// </summary>
        private void Creat_labelNetworkNodeNodeMethod() //Label NetworkNodeNodeModif Method
        {
            if (this.labelNetworkNodeNodeMethod != null)
            {
                this.labelNetworkNodeNodeMethod.Dispose();
            }
            this.labelNetworkNodeNodeMethod = new Label();
            this.panelNetworkNodeNodeModif.Controls.Add(this.labelNetworkNodeNodeMethod);
            this.labelNetworkNodeNodeMethod.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(50f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeMethod.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.labelNetworkNodeNodeMethod.Text = string.Format("測定方法  {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Method));
            this.labelNetworkNodeNodeMethod.AutoSize = true;
            this.labelNetworkNodeNodeMethod.Click += new EventHandler(this.labelNetworkNodeNodeMethod_Click);
        }

        /// <summary>
        /// Cuts the label down to its caption and opens the method choice list.
        /// </summary>
        private void labelNetworkNodeNodeMethod_Click(object sender, EventArgs e)
        {
            this.labelNetworkNodeNodeMethod.Text = "測定方法";
            this.Creat_comboBoxNetworkNodeNodeMethod();
        }

        /// <summary>
        /// The list holds five methods, in the order TimePoll, ADCEvent, TimerEvent, GPIOEvent,
        /// Continuous, each shown by its EnumName_Method name.
        /// </summary>
        private void Creat_comboBoxNetworkNodeNodeMethod() //ComboBox 測定方法
        {
            if (this.comboBoxNetworkNodeNodeMethod != null)
            {
                this.comboBoxNetworkNodeNodeMethod.Dispose();
            }
            this.comboBoxNetworkNodeNodeMethod = new ComboBox();
            this.panelNetworkNodeNodeModif.Controls.Add(this.comboBoxNetworkNodeNodeMethod);
            this.comboBoxNetworkNodeNodeMethod.Location = new Point((int)(165f * this.MagnifXEnterWindow), (int)(50f * this.MagnifYEnterWindow));
            this.comboBoxNetworkNodeNodeMethod.Size = new Size((int)(75f * this.MagnifXEnterWindow), (int)(18f * this.MagnifYEnterWindow));
            this.comboBoxNetworkNodeNodeMethod.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.comboBoxNetworkNodeNodeMethod.Items.Clear();
            this.comboBoxNetworkNodeNodeMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.TimePoll));
            this.comboBoxNetworkNodeNodeMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.ADCEvent));
            this.comboBoxNetworkNodeNodeMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.TimerEvent));
            this.comboBoxNetworkNodeNodeMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.GPIOEvent));
            this.comboBoxNetworkNodeNodeMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.Continuous));
            // Setting Text shows the current method without a user choice, and
            // SelectionChangeCommitted does not fire for that, so just opening the list changes
            // nothing.
            this.comboBoxNetworkNodeNodeMethod.Text = PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Method);
            this.comboBoxNetworkNodeNodeMethod.SelectionChangeCommitted += new EventHandler(this.comboBoxNetworkNodeNodeMethod_SelectionChangeCommitted);
        }

        /// <summary>
        /// Commits the chosen method once the user picks an entry, then closes the list.
        /// </summary>
        private void comboBoxNetworkNodeNodeMethod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen entry's display string is turned back into an Acquisition_Type by
            // EnumType_Method, so the names added to the list and that mapping must match.
            PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Method = PDAT_C1Constant.EnumType_Method(this.comboBoxNetworkNodeNodeMethod.Items[this.comboBoxNetworkNodeNodeMethod.SelectedIndex].ToString());
            this.labelNetworkNodeNodeMethod.Text = string.Format("測定方法  {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Method));
            // The label has been rebuilt before the ComboBox is disposed, so the panel shows the
            // new value once the editor is gone.
            this.comboBoxNetworkNodeNodeMethod.Dispose();
        }

        /// <summary>
        /// Shows the node's hardware type at design row y 65; clicking opens a ComboBox of hardware
        /// types.
        /// </summary>
        private void Creat_labelNetworkNodeNodeHardware() //Label NetworkNodeNodeModif NodeHardware
        {
            if (this.labelNetworkNodeNodeHardware != null)
            {
                this.labelNetworkNodeNodeHardware.Dispose();
            }
            this.labelNetworkNodeNodeHardware = new Label();
            this.panelNetworkNodeNodeModif.Controls.Add(this.labelNetworkNodeNodeHardware);
            this.labelNetworkNodeNodeHardware.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(65f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeHardware.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.labelNetworkNodeNodeHardware.Text = string.Format("子機形式  {0}", PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NodeHardWare));
            this.labelNetworkNodeNodeHardware.AutoSize = true;
            this.labelNetworkNodeNodeHardware.Click += new EventHandler(this.labelNetworkNodeNodeHardware_Click);
        }

        private void labelNetworkNodeNodeHardware_Click(object sender, EventArgs e)
        {
            this.labelNetworkNodeNodeHardware.Text = "子機形式";
            this.Creat_comboBoxNetworkNodeNodeHardware();
        }

        /// <summary>
        /// Hardware choice list, wider than the method list at design width 120, holding Type0 to
        /// Type3 in order under their EnumName_NodeHardware names.
        /// </summary>
        private void Creat_comboBoxNetworkNodeNodeHardware() //ComboBox NodeHardware
        {
            if (this.comboBoxNetworkNodeNodeHardware != null)
            {
                this.comboBoxNetworkNodeNodeHardware.Dispose();
            }
            this.comboBoxNetworkNodeNodeHardware = new ComboBox();
            this.panelNetworkNodeNodeModif.Controls.Add(this.comboBoxNetworkNodeNodeHardware);
            this.comboBoxNetworkNodeNodeHardware.Location = new Point((int)(165f * this.MagnifXEnterWindow), (int)(65f * this.MagnifYEnterWindow));
            this.comboBoxNetworkNodeNodeHardware.Size = new Size((int)(120f * this.MagnifXEnterWindow), (int)(18f * this.MagnifYEnterWindow));
            this.comboBoxNetworkNodeNodeHardware.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.comboBoxNetworkNodeNodeHardware.Items.Clear();
            this.comboBoxNetworkNodeNodeHardware.Items.Add(PDAT_C1Constant.EnumName_NodeHardware(PDAT_C1Constant.NodeHardWare_Type.Type0));
            this.comboBoxNetworkNodeNodeHardware.Items.Add(PDAT_C1Constant.EnumName_NodeHardware(PDAT_C1Constant.NodeHardWare_Type.Type1));
            this.comboBoxNetworkNodeNodeHardware.Items.Add(PDAT_C1Constant.EnumName_NodeHardware(PDAT_C1Constant.NodeHardWare_Type.Type2));
            this.comboBoxNetworkNodeNodeHardware.Items.Add(PDAT_C1Constant.EnumName_NodeHardware(PDAT_C1Constant.NodeHardWare_Type.Type3));
            this.comboBoxNetworkNodeNodeHardware.Text = PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NodeHardWare);
            this.comboBoxNetworkNodeNodeHardware.SelectionChangeCommitted += new EventHandler(this.comboBoxNetworkNodeNodeHardware_SelectionChangeCommitted);
        }

        /// <summary>
        /// Maps the chosen name back to a NodeHardWare_Type through EnumType_NodeHardware, stores
        /// it on the node, refreshes the label and closes the list.
        /// </summary>
        private void comboBoxNetworkNodeNodeHardware_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NodeHardWare = PDAT_C1Constant.EnumType_NodeHardware(this.comboBoxNetworkNodeNodeHardware.Items[this.comboBoxNetworkNodeNodeHardware.SelectedIndex].ToString());
            this.labelNetworkNodeNodeHardware.Text = string.Format("子機形式  {0}", PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NodeHardWare));
            this.comboBoxNetworkNodeNodeHardware.Dispose();
        }

        /// <summary>
        /// Shows the kind of the node's Sensor0 at the top of panelNetworkNodeNodeSensor0; the
        /// caption counts from one, so Sensor0 is labelled センサ１. It listens to MouseClick rather
        /// than Click because the handler needs to know which button was pressed.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor0() //Label NetworkNodeNodeModif Sensor0
        {
            if (this.labelNetworkNodeNodeSensor0 != null)
            {
                this.labelNetworkNodeNodeSensor0.Dispose();
            }
            this.labelNetworkNodeNodeSensor0 = new Label();
            this.panelNetworkNodeNodeSensor0.Controls.Add(this.labelNetworkNodeNodeSensor0);
            this.labelNetworkNodeNodeSensor0.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(5f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor0.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.labelNetworkNodeNodeSensor0.Text = string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind));
            this.labelNetworkNodeNodeSensor0.AutoSize = true;
            this.labelNetworkNodeNodeSensor0.MouseClick += new MouseEventHandler(this.labelNetworkNodeNodeSensor0_MouseClick);
        }

        private void labelNetworkNodeNodeSensor0_MouseClick(object sender, MouseEventArgs e)
        {
            // These are set before looking at the button, so any mouse button marks sensor 0 as the
            // destination and the parameters as changed, even one that opens no editor.
            PDAT_E1Parameter.Destinated_Sensor = 0;
            PDAT_E1Parameter.ParamChanged = true;
            // Only Left and Right are handled; any other button leaves the two flags set above and
            // opens nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click switches to the product sensor selection panel, which assigns to
                    // the Destinated_Sensor just set.
                    this.Init_panelProductSensorSelect();
                    return;

                case MouseButtons.Right:
                    // A right click edits in place: the label drops the kind name and a ComboBox
                    // of kinds opens beside it.
                    this.labelNetworkNodeNodeSensor0.Text = "設定センサ１";
                    this.Creat_comboBoxNetworkNodeNodeSensor0();
                    return;
            }
        }

        /// <summary>
        /// This is the fixed list used when the basic setting is on. None comes last, so a sensor
        /// slot can be cleared.
        /// </summary>
        private void comboBoxNetworkNodeNodeSensor0BasicContent()
        {
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.ThermoCouple));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.Pressure));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.Humidity));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.Flow));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.Current));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.Accelerometer));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.Degree));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.Other));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.ThermoControl));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.PressureControl));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.HumidityControl));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.FlowControl));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.OxygenControl));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.DiOxideControl));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.OtherControl));
            this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_C1Constant.SensorKind_Type.None));
        }

        /// <summary>
        /// Builds the sensor-kind ComboBox for Sensor0 at design x 75 on the label's row, filled
        /// according to checkBoxUseBasicSetting.
        /// </summary>
        private void Creat_comboBoxNetworkNodeNodeSensor0() //ComboBox NodeSensor0
        {
            if (this.comboBoxNetworkNodeNodeSensor0 != null)
            {
                this.comboBoxNetworkNodeNodeSensor0.Dispose();
            }
            this.comboBoxNetworkNodeNodeSensor0 = new ComboBox();
            this.panelNetworkNodeNodeSensor0.Controls.Add(this.comboBoxNetworkNodeNodeSensor0);
            this.comboBoxNetworkNodeNodeSensor0.Location = new Point((int)(75f * this.MagnifXEnterWindow), (int)(5f * this.MagnifYEnterWindow));
            // The height is the literal 18 pixels, not multiplied by MagnifYEnterWindow as the
            // other editors' heights are.
            this.comboBoxNetworkNodeNodeSensor0.Size = new Size((int)(80f * this.MagnifXEnterWindow), 0x12);
            this.comboBoxNetworkNodeNodeSensor0.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.comboBoxNetworkNodeNodeSensor0.Items.Clear();
            // The basic-setting check box is read each time the list is built, so toggling it
            // takes effect the next time the list opens.
            if (this.checkBoxUseBasicSetting.Checked)
            {
                this.comboBoxNetworkNodeNodeSensor0BasicContent();
            }
            else
            {
                // Without the basic setting the list holds the kinds of PDAT_E1Parameter.Sensor
                // entries 0 through 15, always 16 items.
                for (uint i = 0; i < 0x10; i++)
                {
                    // Entries that share a kind add the same name twice; both map back to the same
                    // kind on commit.
                    this.comboBoxNetworkNodeNodeSensor0.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
                }
            }
            // Shows the current kind as text without committing, so opening the list leaves
            // Sensor0 unchanged.
            this.comboBoxNetworkNodeNodeSensor0.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind);
            this.comboBoxNetworkNodeNodeSensor0.SelectionChangeCommitted += new EventHandler(this.comboBoxNetworkNodeNodeSensor0_SelectionChangeCommitted);
        }

        /// <summary>
        /// Commits the chosen kind to the node's Sensor0 by mapping the entry name back with
        /// EnumType_SensorType, refreshes the label and closes the list.
        /// </summary>
        private void comboBoxNetworkNodeNodeSensor0_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind = PDAT_C1Constant.EnumType_SensorType(this.comboBoxNetworkNodeNodeSensor0.Items[this.comboBoxNetworkNodeNodeSensor0.SelectedIndex].ToString());
            this.labelNetworkNodeNodeSensor0.Text = string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind));
            this.comboBoxNetworkNodeNodeSensor0.Dispose();
        }

        /// <summary>
        /// Same label as for Sensor0, but for Sensor1 in panelNetworkNodeNodeSensor1, captioned
        /// センサ２.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor1() //Label NetworkNodeNodeModif Sensor1
        {
            if (this.labelNetworkNodeNodeSensor1 != null)
            {
                this.labelNetworkNodeNodeSensor1.Dispose();
            }
            this.labelNetworkNodeNodeSensor1 = new Label();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.labelNetworkNodeNodeSensor1);
            this.labelNetworkNodeNodeSensor1.Location = new Point((int)(5f * this.MagnifXEnterWindow), (int)(5f * this.MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor1.Font = new Font("ＭＳ　明朝", 8f * this.MagnifFontSize);
            this.labelNetworkNodeNodeSensor1.Text = string.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind));
            this.labelNetworkNodeNodeSensor1.AutoSize = true;
            this.labelNetworkNodeNodeSensor1.MouseClick += new MouseEventHandler(this.labelNetworkNodeNodeSensor1_MouseClick);
        }

        /// <summary>
        /// Same button handling as for Sensor0, with sensor 1 as the destination.
        /// </summary>
        private void labelNetworkNodeNodeSensor1_MouseClick(object sender, MouseEventArgs e)
        {
            // Destinated_Sensor is 1 here, so a left-click selection on the product sensor panel
            // goes to the second slot.
            PDAT_E1Parameter.Destinated_Sensor = 1;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    this.Init_panelProductSensorSelect();
                    return;

                case MouseButtons.Right:
                    // A right click opens the in-place kind list for Sensor1 after the label drops
                    // its kind name.
                    this.labelNetworkNodeNodeSensor1.Text = "設定センサ２";
                    this.Creat_comboBoxNetworkNodeNodeSensor1();
                    return;
            }
        }
    }
}
