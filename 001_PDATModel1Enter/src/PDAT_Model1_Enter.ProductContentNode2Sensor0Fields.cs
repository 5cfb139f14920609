/*
 * This code builds and handles the Node 2 sensor area of a product entry form, as one part of the
 * form's partial class. Each handler acts on the product at Selected_Product in PDAT_E1Parameter,
 * the state that all of these methods share. The sensor panels toggle a sensor's Assigned flag on
 * right-click, open the sensor selector on left-click, and pass hover events into drag-and-drop
 * assignment. For the Control Sensor 0 fields, a Creat_label method shows each value, and the
 * label's Click swaps in an editor: a combo box for the kind, a text box for a limit. The editor's
 * commit event parses the input, stores it, refreshes the label and disposes the editor. Each
 * Creat_ method adds its control to a panel that must already exist, and places it by scaling base
 * coordinates with MagnifXEnterWindow and MagnifYEnterWindow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {






        /// <summary>
        /// Handles a click on the Control Sensor 1 tile of Node 2. A left click on an assigned
        /// sensor opens the selector. A right click flips Assigned and recolours the tile, but an
        /// unassigned Node2 forces all three of its sensors back to unassigned.
        /// </summary>
        private void panelProductContentNode2ControlSensor1_MouseClick(object sender, MouseEventArgs e)
        {
            // Both target values are written before the switch, so any code reached from either
            // branch that reads them sees node 2, sensor 1, even when nothing else happens.
            PDAT_E1Parameter.Destinated_Node = 2;
            PDAT_E1Parameter.Destinated_Sensor = 1;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // On an unassigned sensor, a left click only sets the target and opens
                    // nothing.
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned)
                        Init_panelProductSensorSelect();
                    break;
                case MouseButtons.Right:
                    // ParamChanged is set on every right click, including when the node gate below
                    // undoes the toggle.
                    PDAT_E1Parameter.ParamChanged = true;
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned)
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned = false;
                        // The colour marks the assigned state: Transparent means unassigned.
                        panelProductContentNode2ControlSensor1.BackColor = System.Drawing.Color.FromName("Transparent");
                    }
                    else
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned = true;
                        // The assigned colour comes from the colour name held in
                        // BackColorpanelProductContentNodeControlSensor1, while the Sensor 2 tile
                        // uses the literal "LightCyan".
                        panelProductContentNode2ControlSensor1.BackColor = System.Drawing.Color.FromName(BackColorpanelProductContentNodeControlSensor1);
                    }
                    // This check runs after the toggle, so it wins. For example, with
                    // Node2.Assigned false, a right click on an unassigned Sensor 1 first sets it
                    // true and turns it coloured, then this block clears Sensor 0, 1 and 2 and
                    // makes all three tiles Transparent again.
                    if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned)
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned = false;
                        panelProductContentNode2ControlSensor0.BackColor = Color.FromName("Transparent");
                        panelProductContentNode2ControlSensor1.BackColor = Color.FromName("Transparent");
                        panelProductContentNode2ControlSensor2.BackColor = Color.FromName("Transparent");
                    }
                    break;
            }
        }

        private void panelProductContentNode2ControlSensor1_DoubleClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the Sensor 2 tile inside panelProductContentNode2. Any earlier panel held in
        /// the field is disposed first, so repeated calls leave only one tile and not stacked
        /// copies.
        /// </summary>
        private void Creat_panelProductContentNode2ControlSensor2()
        {
            if (panelProductContentNode2ControlSensor2 != null)
                panelProductContentNode2ControlSensor2.Dispose();
            panelProductContentNode2ControlSensor2 = new Panel();
            this.panelProductContentNode2.Controls.Add(panelProductContentNode2ControlSensor2);
            // The base layout is 0,232 with size 249x96, scaled per axis and truncated by the int
            // cast. For example, with MagnifYEnterWindow 1.25 the top becomes 290 and the height
            // 120; with 1.3 the height 124.8 truncates to 124.
            panelProductContentNode2ControlSensor2.Location = new Point((int)(0 * MagnifXEnterWindow), (int)(232 * MagnifYEnterWindow));
            panelProductContentNode2ControlSensor2.Size = new Size((int)(249 * MagnifXEnterWindow), (int)(96 * MagnifYEnterWindow));
            panelProductContentNode2ControlSensor2.BorderStyle = BorderStyle.Fixed3D;
            // The initial colour reflects the stored Assigned flag at build time, with the same
            // colours the right-click toggle uses.
            if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned)
                panelProductContentNode2ControlSensor2.BackColor = Color.FromName("LightCyan");// 取付
            else
                panelProductContentNode2ControlSensor2.BackColor = Color.FromName("Transparent");
            panelProductContentNode2ControlSensor2.DoubleClick += panelProductContentNode2ControlSensor2_DoubleClick; //ダブルクリックのイベントと葦撚列を結びつける記法
            panelProductContentNode2ControlSensor2.MouseClick += panelProductContentNode2ControlSensor2_MouseClick; //マウスクリックのイベントと葦撚列を結びつける記法
            panelProductContentNode2ControlSensor2.MouseHover += panelProductContentNode2ControlSensor2_MouseHover; //マウスホバーのイベントと葦撚列を結びつける記法
        }

        /// <summary>
        /// While the pointer hovers over the Sensor 2 tile, a pending dropped button is applied
        /// here. The node target is set before Assign_ProductNode and the sensor target only
        /// afterwards, so the node is assigned first, then the sensor on the same tile.
        /// </summary>
        private void panelProductContentNode2ControlSensor2_MouseHover(object sender, System.EventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 2;
            // Assign_ProductNode runs only when NodeButtonDropped is set. A plain hover just
            // updates Destinated_Node and Destinated_Sensor.
            if (NodeButtonDropped) Assign_ProductNode();
            PDAT_E1Parameter.Destinated_Sensor = 2;
            if (SensorButtonDropped) Assign_ProductSensor();
        }

        /// <summary>
        /// Handles a click on the Control Sensor 2 tile of Node 2, with the same left-click and
        /// right-click rules as the Sensor 1 handler, aimed at sensor 2.
        /// </summary>
        private void panelProductContentNode2ControlSensor2_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 2;
            // The target is set before either branch, so code reached from the selector sees node
            // 2, sensor 2.
            PDAT_E1Parameter.Destinated_Sensor = 2;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned)
                        Init_panelProductSensorSelect();
                    break;
                case MouseButtons.Right:
                    // As with Sensor 1, the change flag is raised on any right click, whatever the
                    // outcome.
                    PDAT_E1Parameter.ParamChanged = true;
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned)
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned = false;
                        panelProductContentNode2ControlSensor2.BackColor = System.Drawing.Color.FromName("Transparent");
                    }
                    else
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned = true;
                        // "LightCyan" matches the colour that
                        // Creat_panelProductContentNode2ControlSensor2 uses for an assigned
                        // sensor, so the tile looks the same after a toggle as after a rebuild.
                        panelProductContentNode2ControlSensor2.BackColor = System.Drawing.Color.FromName("LightCyan");
                    }
                    // When Node2 is unassigned, the toggle above is overridden and all three Node
                    // 2 sensors end unassigned and Transparent.
                    if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned)
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned = false;
                        panelProductContentNode2ControlSensor0.BackColor = Color.FromName("Transparent");
                        panelProductContentNode2ControlSensor1.BackColor = Color.FromName("Transparent");
                        panelProductContentNode2ControlSensor2.BackColor = Color.FromName("Transparent");
                    }
                    break;
            }
        }
        private void panelProductContentNode2ControlSensor2_DoubleClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Builds the kind label at the top of the Sensor 0 panel. Its Click handler is the entry
        /// to the kind editor.
        /// </summary>
        private void Creat_labelProductContentNode2ControlSensor0Kind()
        {
            if (labelProductContentNode2ControlSensor0Kind != null)
                labelProductContentNode2ControlSensor0Kind.Dispose();
            labelProductContentNode2ControlSensor0Kind = new Label();
            this.panelProductContentNode2ControlSensor0.Controls.Add(labelProductContentNode2ControlSensor0Kind);
            labelProductContentNode2ControlSensor0Kind.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            labelProductContentNode2ControlSensor0Kind.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode2ControlSensor0Kind.AutoSize = true;
            // FormatlabelProductContentNodeControlSensorKind is filled with the display name of
            // the stored Kind, so the label always shows the kind that is stored.
            labelProductContentNode2ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind));
            labelProductContentNode2ControlSensor0Kind.Click += labelProductContentNode2ControlSensor0Kind_Click;
        }

        /// <summary>
        /// Opens the kind editor. The label switches to the plain field name while the combo box,
        /// placed to its right, shows the current choice.
        /// </summary>
        private void labelProductContentNode2ControlSensor0Kind_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode2ControlSensor0Kind.Text = NamelabelProductContentNodeControlSensorKind;
            Creat_comboBoxProductContentNode2ControlSensor0Kind();
            // ParamChanged is raised as soon as the editor opens, before any selection is made.
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Builds the kind combo box at x 95 on the label's row. Any combo box left from an earlier
        /// click is disposed first, so clicking the label twice does not stack two editors.
        /// </summary>
        private void Creat_comboBoxProductContentNode2ControlSensor0Kind()
        {
            if (comboBoxProductContentNode2ControlSensor0Kind != null)
                comboBoxProductContentNode2ControlSensor0Kind.Dispose();
            comboBoxProductContentNode2ControlSensor0Kind = new ComboBox();
            this.panelProductContentNode2ControlSensor0.Controls.Add(comboBoxProductContentNode2ControlSensor0Kind);
            comboBoxProductContentNode2ControlSensor0Kind.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            comboBoxProductContentNode2ControlSensor0Kind.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            comboBoxProductContentNode2ControlSensor0Kind.Items.Clear();
            // The list takes its 16 entries from the kind names of Sensor[0] to Sensor[15]. Sensor
            // must hold at least 16 entries, and sensors that share a kind give repeated names,
            // which all map back to the same kind on commit.
            for (int i = 0; i < 16; i++)
                comboBoxProductContentNode2ControlSensor0Kind.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
            // Setting Text shows the current kind without selecting an item, so SelectedIndex
            // stays unset until the user picks one.
            comboBoxProductContentNode2ControlSensor0Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind);
            // SelectionChangeCommitted fires only on a user choice, not on the Text assignment
            // above, so building the editor does not commit a value.
            comboBoxProductContentNode2ControlSensor0Kind.SelectionChangeCommitted += comboBoxProductContentNode2ControlSensor0Kind_SelectionChangeCommitted;
        }
        /// <summary>
        /// Commits a kind choice. It stores the kind, closes the editor, then recomputes the unit
        /// and reformats every dependent label, because each display pattern and unit depends on
        /// Kind.
        /// </summary>
        private void comboBoxProductContentNode2ControlSensor0Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The kind comes back from the chosen item's text through EnumType_SensorType, the
            // reverse of the EnumName_SensorKind lookup that filled the list.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(this.comboBoxProductContentNode2ControlSensor0Kind.Items[this.comboBoxProductContentNode2ControlSensor0Kind.SelectedIndex].ToString());
            this.labelProductContentNode2ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind));
            // The combo box is disposed, which takes it off the panel and leaves the refreshed
            // label as the only display.
            comboBoxProductContentNode2ControlSensor0Kind.Dispose();

            // Unit is not chosen by the user but derived from the new Kind, so a kind change
            // always replaces any earlier unit.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind);
            this.labelProductContentNode2ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);

            // The four limit labels keep their stored numbers but are formatted again:
            // EnumFormat_SensorKind(Kind, 0) gives the pattern for the new kind, which is added
            // after the prefix and filled with the value and then the unit.
            this.labelProductContentNode2ControlSensor0AllowedMaximum.Text =
                string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            this.labelProductContentNode2ControlSensor0AllowedMinimum.Text =
                string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);


            this.labelProductContentNode2ControlSensor0DisplayMaximum.Text =
                string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            this.labelProductContentNode2ControlSensor0DisplayMinimum.Text =
                string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            // The flag is raised again here, although opening the editor already set it.
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Builds the unit label on the second row. It has no click handler, because the unit
        /// changes only through a kind commit.
        /// </summary>
        private void Creat_labelProductContentNode2ControlSensor0Unit()
        {
            if (labelProductContentNode2ControlSensor0Unit != null)
                labelProductContentNode2ControlSensor0Unit.Dispose();
            labelProductContentNode2ControlSensor0Unit = new Label();
            this.panelProductContentNode2ControlSensor0.Controls.Add(labelProductContentNode2ControlSensor0Unit);
            labelProductContentNode2ControlSensor0Unit.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            labelProductContentNode2ControlSensor0Unit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode2ControlSensor0Unit.AutoSize = true;
            labelProductContentNode2ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
        }
        /// <summary>
        /// Builds the allowed-maximum label on the third row. Its Click opens a text box editor at
        /// x 95 on the same row.
        /// </summary>
        private void Creat_labelProductContentNode2ControlSensor0AllowedMaximum()
        {
            if (labelProductContentNode2ControlSensor0AllowedMaximum != null)
                labelProductContentNode2ControlSensor0AllowedMaximum.Dispose();
            labelProductContentNode2ControlSensor0AllowedMaximum = new Label();
            this.panelProductContentNode2ControlSensor0.Controls.Add(labelProductContentNode2ControlSensor0AllowedMaximum);
            labelProductContentNode2ControlSensor0AllowedMaximum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            labelProductContentNode2ControlSensor0AllowedMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode2ControlSensor0AllowedMaximum.AutoSize = true;
            // The label text is the prefix plus the kind's two-argument pattern, filled with
            // AllowedMaximum and Unit. The same expression is repeated wherever this value is
            // shown, so a change to the format must be made in each place.
            labelProductContentNode2ControlSensor0AllowedMaximum.Text =
                string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0AllowedMaximum.Click += labelProductContentNode2ControlSensor0AllowedMaximum_Click;
        }

        /// <summary>
        /// Opens the allowed-maximum editor. The label shows only the field name until a valid
        /// value is committed.
        /// </summary>
        private void labelProductContentNode2ControlSensor0AllowedMaximum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode2ControlSensor0AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
            Creat_textBoxProductContentNode2ControlSensor0AllowedMaximum();
            // As with the kind label, the change flag is raised when the editor opens, not when a
            // value is stored.
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Builds the editor text box, disposing an earlier one first. It is seeded with the stored
        /// value through the one-argument EnumFormat_SensorKind pattern, so it holds the number
        /// without prefix or unit.
        /// </summary>
        private void Creat_textBoxProductContentNode2ControlSensor0AllowedMaximum()
        {
            if (textBoxProductContentNode2ControlSensor0AllowedMaximum != null)
                textBoxProductContentNode2ControlSensor0AllowedMaximum.Dispose();
            textBoxProductContentNode2ControlSensor0AllowedMaximum = new TextBox();
            this.panelProductContentNode2ControlSensor0.Controls.Add(textBoxProductContentNode2ControlSensor0AllowedMaximum);
            textBoxProductContentNode2ControlSensor0AllowedMaximum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0AllowedMaximum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0AllowedMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode2ControlSensor0AllowedMaximum.Text =
                string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum);
            // A double click on the text box is the only way to commit, and the handler disposes
            // it.
            textBoxProductContentNode2ControlSensor0AllowedMaximum.DoubleClick += textBoxProductContentNode2ControlSensor0AllowedMaximum_DoubleClick;
        }

        /// <summary>
        /// Commits the allowed-maximum edit. Input that parses is stored and shown in the label.
        /// The editor is disposed whatever the result.
        /// </summary>
        private void textBoxProductContentNode2ControlSensor0AllowedMaximum_DoubleClick(object sender, System.EventArgs e)
        {
            Double doubleValue = 0f;
            // Double.TryParse uses the current culture. For example, "12.5" gives 12.5 under a
            // culture with a dot decimal separator, while "abc" or an empty box fails and leaves
            // AllowedMaximum unchanged.
            if (Double.TryParse(textBoxProductContentNode2ControlSensor0AllowedMaximum.Text, out doubleValue))
            {   //パース完了ダ(・∀・)
                // On success, the label is reformatted from the stored value so that it matches
                // what the other display paths would show.
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum = doubleValue;
                this.labelProductContentNode2ControlSensor0AllowedMaximum.Text =
                    string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            }
            // On a failed parse, the label is not refreshed inside the if, so it keeps the bare
            // field name that the Click handler set, until another refresh, for example after a
            // kind commit.
            textBoxProductContentNode2ControlSensor0AllowedMaximum.Dispose();
        }
        /// <summary>
        /// Builds the allowed-minimum label on the fourth row (y 50). It follows the
        /// allowed-maximum pattern, with AllowedMinimum as the value.
        /// </summary>
        private void Creat_labelProductContentNode2ControlSensor0AllowedMinimum()
        {
            if (labelProductContentNode2ControlSensor0AllowedMinimum != null)
                labelProductContentNode2ControlSensor0AllowedMinimum.Dispose();
            labelProductContentNode2ControlSensor0AllowedMinimum = new Label();
            this.panelProductContentNode2ControlSensor0.Controls.Add(labelProductContentNode2ControlSensor0AllowedMinimum);
            labelProductContentNode2ControlSensor0AllowedMinimum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            labelProductContentNode2ControlSensor0AllowedMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode2ControlSensor0AllowedMinimum.AutoSize = true;
            labelProductContentNode2ControlSensor0AllowedMinimum.Text =
                string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0AllowedMinimum.Click += labelProductContentNode2ControlSensor0AllowedMinimum_Click;
        }

        /// <summary>
        /// Opens the allowed-minimum editor and raises ParamChanged at once, like the
        /// allowed-maximum label.
        /// </summary>
        private void labelProductContentNode2ControlSensor0AllowedMinimum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode2ControlSensor0AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
            Creat_textBoxProductContentNode2ControlSensor0AllowedMinimum();
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Builds the allowed-minimum text box at x 95 on the label's row, seeded with the stored
        /// value without prefix or unit.
        /// </summary>
        private void Creat_textBoxProductContentNode2ControlSensor0AllowedMinimum()
        {
            if (textBoxProductContentNode2ControlSensor0AllowedMinimum != null)
                textBoxProductContentNode2ControlSensor0AllowedMinimum.Dispose();
            textBoxProductContentNode2ControlSensor0AllowedMinimum = new TextBox();
            this.panelProductContentNode2ControlSensor0.Controls.Add(textBoxProductContentNode2ControlSensor0AllowedMinimum);
            textBoxProductContentNode2ControlSensor0AllowedMinimum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0AllowedMinimum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0AllowedMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode2ControlSensor0AllowedMinimum.Text =
                string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum);
            textBoxProductContentNode2ControlSensor0AllowedMinimum.DoubleClick += textBoxProductContentNode2ControlSensor0AllowedMinimum_DoubleClick;
        }

        /// <summary>
        /// Commits the allowed-minimum edit. A parsed value is stored and shown. On failure the
        /// label still shows the field name, and the text box is removed either way.
        /// </summary>
        private void textBoxProductContentNode2ControlSensor0AllowedMinimum_DoubleClick(object sender, System.EventArgs e)
        {
            Double doubleValue = 0f;
            // For example, " -3 " parses to -3 under the default number styles, which allow
            // leading and trailing white space, while "-3kg" fails and the stored minimum stays as
            // it was.
            if (Double.TryParse(textBoxProductContentNode2ControlSensor0AllowedMinimum.Text, out doubleValue))
            {   //パース完了ダ(・∀・)
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum = doubleValue;
                this.labelProductContentNode2ControlSensor0AllowedMinimum.Text =
                    string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            }
            textBoxProductContentNode2ControlSensor0AllowedMinimum.Dispose();
        }
        /// <summary>
        /// Builds the display-maximum label on the fifth row (y 65). Its Click handler opens a text
        /// box editor.
        /// </summary>
        private void Creat_labelProductContentNode2ControlSensor0DisplayMaximum()
        {
            if (labelProductContentNode2ControlSensor0DisplayMaximum != null)
                labelProductContentNode2ControlSensor0DisplayMaximum.Dispose();
            labelProductContentNode2ControlSensor0DisplayMaximum = new Label();
            this.panelProductContentNode2ControlSensor0.Controls.Add(labelProductContentNode2ControlSensor0DisplayMaximum);
            labelProductContentNode2ControlSensor0DisplayMaximum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            labelProductContentNode2ControlSensor0DisplayMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode2ControlSensor0DisplayMaximum.AutoSize = true;
            labelProductContentNode2ControlSensor0DisplayMaximum.Text =
                string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0DisplayMaximum.Click += labelProductContentNode2ControlSensor0DisplayMaximum_Click;
        }

        /// <summary>
        /// Swaps the label text to the field name and opens the display-maximum text box beside it.
        /// </summary>
        private void labelProductContentNode2ControlSensor0DisplayMaximum_Click(object sender, System.EventArgs e)
        {
            // Unlike the allowed limits, opening this editor does not set ParamChanged; the
            // commit path stores a new value and sets it.
            this.labelProductContentNode2ControlSensor0DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
            Creat_textBoxProductContentNode2ControlSensor0DisplayMaximum();
        }
        /// <summary>
        /// Builds the display-maximum text box, disposing an earlier one first, seeded with the
        /// stored DisplayMaximum in the kind's bare number pattern.
        /// </summary>
        private void Creat_textBoxProductContentNode2ControlSensor0DisplayMaximum()
        {
            if (textBoxProductContentNode2ControlSensor0DisplayMaximum != null)
                textBoxProductContentNode2ControlSensor0DisplayMaximum.Dispose();
            textBoxProductContentNode2ControlSensor0DisplayMaximum = new TextBox();
            this.panelProductContentNode2ControlSensor0.Controls.Add(textBoxProductContentNode2ControlSensor0DisplayMaximum);
            textBoxProductContentNode2ControlSensor0DisplayMaximum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0DisplayMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode2ControlSensor0DisplayMaximum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0DisplayMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode2ControlSensor0DisplayMaximum.Text =
                string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum);
            textBoxProductContentNode2ControlSensor0DisplayMaximum.DoubleClick += textBoxProductContentNode2ControlSensor0DisplayMaximum_DoubleClick;
        }

        /// <summary>
        /// Commits the display-maximum edit. Unlike the allowed limits, ParamChanged is raised only
        /// when a value parses and is stored.
        /// </summary>
        private void textBoxProductContentNode2ControlSensor0DisplayMaximum_DoubleClick(object sender, System.EventArgs e)
        {
            Double doubleValue = 0f;
            // For example, "100" stores 100.0 and raises the flag, while "1e3" also parses, as
            // 1000, under the default float styles.
            if (Double.TryParse(textBoxProductContentNode2ControlSensor0DisplayMaximum.Text, out doubleValue))
            {   //パース完了ダ(・∀・)
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum = doubleValue;
                PDAT_E1Parameter.ParamChanged = true;
            }
            // The label is refreshed outside the if, so a failed parse still restores the old
            // value's text instead of leaving the bare field name.
            this.labelProductContentNode2ControlSensor0DisplayMaximum.Text =
                string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            // The editor is disposed last, after the label refresh has read the stored value, so
            // it is removed whether or not the input was valid.
            textBoxProductContentNode2ControlSensor0DisplayMaximum.Dispose();
        }
        /// <summary>
        /// Builds the display-minimum label on the sixth row (y 80), following the display-maximum
        /// pattern with DisplayMinimum.
        /// </summary>
        private void Creat_labelProductContentNode2ControlSensor0DisplayMinimum()
        {
            if (labelProductContentNode2ControlSensor0DisplayMinimum != null)
                labelProductContentNode2ControlSensor0DisplayMinimum.Dispose();
            labelProductContentNode2ControlSensor0DisplayMinimum = new Label();
            this.panelProductContentNode2ControlSensor0.Controls.Add(labelProductContentNode2ControlSensor0DisplayMinimum);
            labelProductContentNode2ControlSensor0DisplayMinimum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            labelProductContentNode2ControlSensor0DisplayMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode2ControlSensor0DisplayMinimum.AutoSize = true;
            labelProductContentNode2ControlSensor0DisplayMinimum.Text =
                string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            labelProductContentNode2ControlSensor0DisplayMinimum.Click += labelProductContentNode2ControlSensor0DisplayMinimum_Click;
        }

        /// <summary>
        /// Opens the display-minimum editor without raising ParamChanged; only a successful commit
        /// raises it.
        /// </summary>
        private void labelProductContentNode2ControlSensor0DisplayMinimum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode2ControlSensor0DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
            Creat_textBoxProductContentNode2ControlSensor0DisplayMinimum();
        }
        /// <summary>
        /// Builds the display-minimum text box at x 95 on the label's row, replacing any earlier
        /// one, and seeded with the stored value as a bare number.
        /// </summary>
        private void Creat_textBoxProductContentNode2ControlSensor0DisplayMinimum()
        {
            if (textBoxProductContentNode2ControlSensor0DisplayMinimum != null)
                textBoxProductContentNode2ControlSensor0DisplayMinimum.Dispose();
            textBoxProductContentNode2ControlSensor0DisplayMinimum = new TextBox();
            this.panelProductContentNode2ControlSensor0.Controls.Add(textBoxProductContentNode2ControlSensor0DisplayMinimum);
            textBoxProductContentNode2ControlSensor0DisplayMinimum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0DisplayMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode2ControlSensor0DisplayMinimum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode2ControlSensor0DisplayMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode2ControlSensor0DisplayMinimum.Text =
                string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum);
            textBoxProductContentNode2ControlSensor0DisplayMinimum.DoubleClick += textBoxProductContentNode2ControlSensor0DisplayMinimum_DoubleClick;
        }

        /// <summary>
        /// Commits the display-minimum edit. On success it stores the value and raises
        /// ParamChanged. In every case it restores the label and disposes the editor.
        /// </summary>
        private void textBoxProductContentNode2ControlSensor0DisplayMinimum_DoubleClick(object sender, System.EventArgs e)
        {
            Double doubleValue = 0f;
            if (Double.TryParse(textBoxProductContentNode2ControlSensor0DisplayMinimum.Text, out doubleValue))
            {   //パース完了ダ(・∀・)
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum = doubleValue;
                PDAT_E1Parameter.ParamChanged = true;
            }
            // This refresh runs even when parsing fails, so the label shows the kept
            // DisplayMinimum again, formatted with the current kind's pattern and unit.
            this.labelProductContentNode2ControlSensor0DisplayMinimum.Text =
                string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0),
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
            textBoxProductContentNode2ControlSensor0DisplayMinimum.Dispose();
        }
    }
}
