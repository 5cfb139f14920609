/*
 * Builds the editing controls for node 1's control sensors of the currently selected product on
 * this form, and stores the user's edits back into
 * PDAT_E1Parameter.Product[Selected_Product].Node1. Each value follows one cycle: a Creat_ method
 * makes a label showing the stored value, a click on the label swaps its text for a caption and
 * opens a combo box or text box beside it, and a commit event writes the value, refreshes the
 * label and disposes the editor. The sensor 2 panel handles hover, for drag-and-drop assignment,
 * and clicks, for toggling assignment or opening sensor selection. All handlers read and write the
 * shared static PDAT_E1Parameter state and raise ParamChanged when data may have changed. Layout
 * values are multiplied by MagnifXEnterWindow, MagnifYEnterWindow and MagnifFontSize.
 */
namespace PDAT_Model1_Enter
{
    using System;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.Drawing;
    using System.Drawing.Text;

    using PDAT_Common_Model1;

    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Empty, so a double-click reaching this handler changes neither the product data nor the
        /// display.
        /// </summary>
        void panelProductContentNode1ControlSensor1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the sensor 2 panel inside panelProductContentNode1 at scaled position (0, 232)
        /// and size 249 x 96. With both magnifiers at 1.5, that is x 0, y 348, width 373 (373.5
        /// truncated by the int cast) and height 144.
        /// </summary>
        void Creat_panelProductContentNode1ControlSensor2()
        {
            // Disposing the previous panel first means a repeated call replaces the panel rather
            // than stacking a second one on top of it.
            if (panelProductContentNode1ControlSensor2 != null)
            {
                panelProductContentNode1ControlSensor2.Dispose();
            }

            panelProductContentNode1ControlSensor2 = new Panel();
            panelProductContentNode1.Controls.Add(panelProductContentNode1ControlSensor2);
            panelProductContentNode1ControlSensor2.Location = new System.Drawing.Point((int)(0 * MagnifXEnterWindow), (int)(232 * MagnifYEnterWindow));
            panelProductContentNode1ControlSensor2.Size = new System.Drawing.Size((int)(249 * MagnifXEnterWindow), (int)(96 * MagnifYEnterWindow));
            panelProductContentNode1ControlSensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The colour only reflects Assigned at creation time; later toggles are repainted by
            // the MouseClick handler.
            panelProductContentNode1ControlSensor2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned) ? Color.FromName("LightCyan") : Color.FromName("Transparent");
            
            // Each handler is attached to the new instance, so a rebuilt panel gets its own fresh
            // subscriptions.
            panelProductContentNode1ControlSensor2.DoubleClick += new System.EventHandler(panelProductContentNode1ControlSensor2_DoubleClick);
            panelProductContentNode1ControlSensor2.MouseClick += new System.Windows.Forms.MouseEventHandler(panelProductContentNode1ControlSensor2_MouseClick);
            panelProductContentNode1ControlSensor2.MouseHover += new System.EventHandler(panelProductContentNode1ControlSensor2_MouseHover);
        }

        /// <summary>
        /// Used during drag-and-drop: hovering over this panel while a node or sensor button is in
        /// the dropped state assigns it here.
        /// </summary>
        void panelProductContentNode1ControlSensor2_MouseHover(object sender, EventArgs e)
        {
            // The destination node is set before Assign_ProductNode is called, so anything read
            // during that call already names node 1.
            PDAT_E1Parameter.Destinated_Node = 1;
            if (NodeButtonDropped)
            {
                Assign_ProductNode();
            }

            // Set regardless of NodeButtonDropped, so a sensor drop hovering here targets sensor 2
            // even when no node drop is pending.
            PDAT_E1Parameter.Destinated_Sensor = 2;
            if (SensorButtonDropped)
            {
                Assign_ProductSensor();
            }
        }

        /// <summary>
        /// Right-click toggles whether sensor 2 is assigned; left-click opens sensor selection, but
        /// only for an assigned sensor. Any other mouse button changes only the two destination
        /// fields.
        /// </summary>
        void panelProductContentNode1ControlSensor2_MouseClick(object sender, MouseEventArgs e)
        {
            // Both destinations are set for every button, before the switch, so they name this
            // panel by the time any branch runs.
            PDAT_E1Parameter.Destinated_Node = 1;
            PDAT_E1Parameter.Destinated_Sensor = 2;
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // Raised before the toggle because the right-click path always changes at
                    // least one Assigned flag.
                    PDAT_E1Parameter.ParamChanged = true;
                    // Toggles the stored flag and then repaints, so the colour always matches the
                    // stored value.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned;
                    panelProductContentNode1ControlSensor2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned) ? Color.FromName("LightCyan") : Color.FromName("Transparent");
                    // A sensor cannot stay assigned under an unassigned node. If Node1 is
                    // unassigned and sensor 2 was false, the toggle makes it true and this block
                    // resets it to false, so the panel ends transparent. The sensor 0 and sensor 1
                    // panels must already exist here or the BackColor writes throw.
                    if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned)
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned = false;
                        panelProductContentNode1ControlSensor0.BackColor = Color.FromName("Transparent");
                        panelProductContentNode1ControlSensor1.BackColor = Color.FromName("Transparent");
                        panelProductContentNode1ControlSensor2.BackColor = Color.FromName("Transparent");
                    }
                    break;

                case MouseButtons.Left:
                    // Clicking an unassigned sensor does nothing, so the selector is opened only
                    // for a sensor that already has a slot.
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned)
                    {
                        Init_panelProductSensorSelect();
                    }
                    break;
            }
        }

        /// <summary>
        /// Attached in Creat_panelProductContentNode1ControlSensor2; double-clicking the sensor 2
        /// panel has no effect.
        /// </summary>
        void panelProductContentNode1ControlSensor2_DoubleClick(object sender, EventArgs e)
        {
        }






        /// <summary>
        /// First row of the sensor 0 panel. The rows sit at scaled y 5 (kind), 20 (unit), 35 and 50
        /// (allowed limits) and 65 and 80 (display limits), 15 units apart, with editors opened at
        /// x 95 on the same row.
        /// </summary>
        void Creat_labelProductContentNode1ControlSensor0Kind()
        {
            if (labelProductContentNode1ControlSensor0Kind != null)
            {
                labelProductContentNode1ControlSensor0Kind.Dispose();
            }

            labelProductContentNode1ControlSensor0Kind = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0Kind);
            labelProductContentNode1ControlSensor0Kind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor0Kind.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode1ControlSensor0Kind.AutoSize = true;
            // Shows the stored kind's name through the shared kind format, so the label always
            // reflects the data, not the last combo text.
            labelProductContentNode1ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind));
            labelProductContentNode1ControlSensor0Kind.Click += new System.EventHandler(labelProductContentNode1ControlSensor0Kind_Click);
        }

        /// <summary>
        /// Replaces the label text with the plain caption and opens the kind combo beside it.
        /// ParamChanged is raised here even if the user never commits a choice.
        /// </summary>
        void labelProductContentNode1ControlSensor0Kind_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor0Kind.Text = NamelabelProductContentNodeControlSensorKind;
            Creat_comboBoxProductContentNode1ControlSensor0Kind();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Rebuilds the kind chooser for sensor 0, disposing any earlier combo so only one editor
        /// exists for this row.
        /// </summary>
        private void Creat_comboBoxProductContentNode1ControlSensor0Kind()
        {
            if (comboBoxProductContentNode1ControlSensor0Kind != null)
            {
                comboBoxProductContentNode1ControlSensor0Kind.Dispose();
            }

            comboBoxProductContentNode1ControlSensor0Kind = new ComboBox();
            panelProductContentNode1ControlSensor0.Controls.Add(comboBoxProductContentNode1ControlSensor0Kind);
            comboBoxProductContentNode1ControlSensor0Kind.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            comboBoxProductContentNode1ControlSensor0Kind.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            comboBoxProductContentNode1ControlSensor0Kind.Items.Clear();
            // Takes exactly 16 entries from PDAT_E1Parameter.Sensor[0] to [15], so Sensor must
            // hold at least 16 items. Sensors sharing a kind add the same name more than once.
            for (int i = 0; i < 16; i++)
            {
                comboBoxProductContentNode1ControlSensor0Kind.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
            }
            // Presets the text to the stored kind's name, so the box opens showing the current
            // choice.
            comboBoxProductContentNode1ControlSensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind);
            comboBoxProductContentNode1ControlSensor0Kind.SelectionChangeCommitted += new System.EventHandler(comboBoxProductContentNode1ControlSensor0Kind_SelectionChangeCommitted);
        }

        /// <summary>
        /// Commits the chosen kind, then refreshes every sensor 0 label that depends on it before
        /// raising ParamChanged.
        /// </summary>
        void comboBoxProductContentNode1ControlSensor0Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Maps the selected item's display text back to a kind through EnumType_SensorType, so
            // the names produced by EnumName_SensorKind must round-trip through it.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind = PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode1ControlSensor0Kind.Items[comboBoxProductContentNode1ControlSensor0Kind.SelectedIndex].ToString());
            labelProductContentNode1ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind));
            // The combo is disposed right after use. The field keeps the disposed instance, and
            // the next Creat_ call disposes it again before replacing it.
            comboBoxProductContentNode1ControlSensor0Kind.Dispose();

            // The unit is derived from the kind and overwrites whatever unit was stored before, so
            // changing the kind always resets the unit.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit = PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind);
            labelProductContentNode1ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            
            // The four limit labels are rebuilt because their number format comes from the kind.
            // The stored limit values themselves are unchanged, and all four labels and the unit
            // label must already exist.
            labelProductContentNode1ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);

            labelProductContentNode1ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Second row, y 5 + 15 = 20. It has no click handler, so the unit changes only through the
        /// kind commit.
        /// </summary>
        void Creat_labelProductContentNode1ControlSensor0Unit()
        {
            if (labelProductContentNode1ControlSensor0Unit != null)
            {
                labelProductContentNode1ControlSensor0Unit.Dispose();
            }

            labelProductContentNode1ControlSensor0Unit = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0Unit);
            labelProductContentNode1ControlSensor0Unit.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor0Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode1ControlSensor0Unit.AutoSize = true;
            labelProductContentNode1ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
        }

        /// <summary>
        /// Third row at scaled y 35. Its text is the fixed prefix plus the kind's format (second
        /// argument 0), filled with the allowed maximum and the unit.
        /// </summary>
        void Creat_labelProductContentNode1ControlSensor0AllowedMaximum()
        {
            if (labelProductContentNode1ControlSensor0AllowedMaximum != null)
            {
                labelProductContentNode1ControlSensor0AllowedMaximum.Dispose();
            }

            labelProductContentNode1ControlSensor0AllowedMaximum = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0AllowedMaximum);
            labelProductContentNode1ControlSensor0AllowedMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor0AllowedMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode1ControlSensor0AllowedMaximum.AutoSize = true;
            labelProductContentNode1ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0AllowedMaximum.Click += new System.EventHandler(labelProductContentNode1ControlSensor0AllowedMaximum_Click);
        }

        /// <summary>
        /// Swaps to the caption and opens the numeric editor; ParamChanged is raised on the click,
        /// before any value is entered.
        /// </summary>
        void labelProductContentNode1ControlSensor0AllowedMaximum_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor0AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
            Creat_textBoxProductContentNode1ControlSensor0AllowedMaximum();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// The text box sits at (95, 35) with size 75 x 18, all scaled, beside the label it edits.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor0AllowedMaximum()
        {
            if (textBoxProductContentNode1ControlSensor0AllowedMaximum != null)
            {
                textBoxProductContentNode1ControlSensor0AllowedMaximum.Dispose();
            }

            textBoxProductContentNode1ControlSensor0AllowedMaximum = new TextBox();
            panelProductContentNode1ControlSensor0.Controls.Add(textBoxProductContentNode1ControlSensor0AllowedMaximum);
            textBoxProductContentNode1ControlSensor0AllowedMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0AllowedMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0AllowedMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // Uses the one-argument kind format with only the value, so the box shows a bare
            // number without prefix or unit, ready to edit.
            textBoxProductContentNode1ControlSensor0AllowedMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum);
            textBoxProductContentNode1ControlSensor0AllowedMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor0AllowedMaximum_DoubleClick);
        }

        /// <summary>
        /// A double-click on the text box commits the edit; no other event stores this value.
        /// </summary>
        void textBoxProductContentNode1ControlSensor0AllowedMaximum_DoubleClick(object sender, EventArgs e)
        {
            double result = 0.0;
            // double.TryParse uses the current culture. With input 12.5 the maximum becomes 12.5
            // and the label shows it again; with abc the parse fails and nothing is stored.
            if (double.TryParse(textBoxProductContentNode1ControlSensor0AllowedMaximum.Text, out result))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum = result;

                labelProductContentNode1ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            }

            // The box is disposed whether or not parsing worked. After a failed parse the label
            // keeps showing the caption set by the click.
            textBoxProductContentNode1ControlSensor0AllowedMaximum.Dispose();
        }

        /// <summary>
        /// Fourth row at scaled y 50, built the same way as the allowed maximum but bound to
        /// AllowedMinimum.
        /// </summary>
        void Creat_labelProductContentNode1ControlSensor0AllowedMinimum()
        {
            if (labelProductContentNode1ControlSensor0AllowedMinimum != null)
            {
                labelProductContentNode1ControlSensor0AllowedMinimum.Dispose();
            }

            labelProductContentNode1ControlSensor0AllowedMinimum = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0AllowedMinimum);
            labelProductContentNode1ControlSensor0AllowedMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor0AllowedMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode1ControlSensor0AllowedMinimum.AutoSize = true;
            labelProductContentNode1ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0AllowedMinimum.Click += new System.EventHandler(labelProductContentNode1ControlSensor0AllowedMinimum_Click);
        }

        /// <summary>
        /// Same as the allowed maximum click: caption, editor and ParamChanged raised at once.
        /// </summary>
        void labelProductContentNode1ControlSensor0AllowedMinimum_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor0AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
            Creat_textBoxProductContentNode1ControlSensor0AllowedMinimum();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Editor at scaled (95, 50), formatted with the one-argument kind format so only the
        /// number appears.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor0AllowedMinimum()
        {
            if (textBoxProductContentNode1ControlSensor0AllowedMinimum != null)
            {
                textBoxProductContentNode1ControlSensor0AllowedMinimum.Dispose();
            }

            textBoxProductContentNode1ControlSensor0AllowedMinimum = new TextBox();
            panelProductContentNode1ControlSensor0.Controls.Add(textBoxProductContentNode1ControlSensor0AllowedMinimum);
            textBoxProductContentNode1ControlSensor0AllowedMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0AllowedMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0AllowedMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            textBoxProductContentNode1ControlSensor0AllowedMinimum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum);
            textBoxProductContentNode1ControlSensor0AllowedMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor0AllowedMinimum_DoubleClick);
        }

        /// <summary>
        /// Same commit rules as the allowed maximum: only a successful parse stores the value and
        /// refreshes the label.
        /// </summary>
        void textBoxProductContentNode1ControlSensor0AllowedMinimum_DoubleClick(object sender, EventArgs e)
        {
            double result = 0.0;
            if (double.TryParse(textBoxProductContentNode1ControlSensor0AllowedMinimum.Text, out result))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum = result;

                labelProductContentNode1ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            }

            // Disposed on both paths, so a failed entry leaves the caption in the label until the
            // next rebuild.
            textBoxProductContentNode1ControlSensor0AllowedMinimum.Dispose();
        }

        /// <summary>
        /// Fifth row at scaled y 65, bound to DisplayMaximum and formatted like the allowed limits.
        /// </summary>
        void Creat_labelProductContentNode1ControlSensor0DisplayMaximum()
        {
            if (labelProductContentNode1ControlSensor0DisplayMaximum != null)
            {
                labelProductContentNode1ControlSensor0DisplayMaximum.Dispose();
            }

            labelProductContentNode1ControlSensor0DisplayMaximum = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0DisplayMaximum);
            labelProductContentNode1ControlSensor0DisplayMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor0DisplayMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode1ControlSensor0DisplayMaximum.AutoSize = true;
            labelProductContentNode1ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0DisplayMaximum.Click += new System.EventHandler(labelProductContentNode1ControlSensor0DisplayMaximum_Click);
        }

        void labelProductContentNode1ControlSensor0DisplayMaximum_Click(object sender, EventArgs e)
        {
            // Unlike the kind and allowed-value handlers, this click does not set ParamChanged;
            // the commit handler sets it when a value is stored.
            labelProductContentNode1ControlSensor0DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
            Creat_textBoxProductContentNode1ControlSensor0DisplayMaximum();
        }

        /// <summary>
        /// Editor at scaled (95, 65), size 75 x 18. The font is assigned before and after Size, and
        /// the later assignment is the one kept.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor0DisplayMaximum()
        {
            if (textBoxProductContentNode1ControlSensor0DisplayMaximum != null)
            {
                textBoxProductContentNode1ControlSensor0DisplayMaximum.Dispose();
            }

            textBoxProductContentNode1ControlSensor0DisplayMaximum = new TextBox();
            panelProductContentNode1ControlSensor0.Controls.Add(textBoxProductContentNode1ControlSensor0DisplayMaximum);
            textBoxProductContentNode1ControlSensor0DisplayMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0DisplayMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxProductContentNode1ControlSensor0DisplayMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0DisplayMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            textBoxProductContentNode1ControlSensor0DisplayMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum);
            textBoxProductContentNode1ControlSensor0DisplayMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor0DisplayMaximum_DoubleClick);
        }

        /// <summary>
        /// Unlike the allowed limits, the label refresh sits outside the parse check, so the label
        /// returns to its formatted value even when the input is rejected.
        /// </summary>
        void textBoxProductContentNode1ControlSensor0DisplayMaximum_DoubleClick(object sender, EventArgs e)
        {
            double result = 0.0;
            if (double.TryParse(textBoxProductContentNode1ControlSensor0DisplayMaximum.Text, out result))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum = result;
                // Raised only when a value was actually stored; a rejected entry leaves
                // ParamChanged as it was.
                PDAT_E1Parameter.ParamChanged = true;
            }

            labelProductContentNode1ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            textBoxProductContentNode1ControlSensor0DisplayMaximum.Dispose();
        }

        /// <summary>
        /// Sixth and last row at scaled y 80, bound to DisplayMinimum.
        /// </summary>
        void Creat_labelProductContentNode1ControlSensor0DisplayMinimum()
        {
            if (labelProductContentNode1ControlSensor0DisplayMinimum != null)
            {
                labelProductContentNode1ControlSensor0DisplayMinimum.Dispose();
            }

            labelProductContentNode1ControlSensor0DisplayMinimum = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0DisplayMinimum);
            labelProductContentNode1ControlSensor0DisplayMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor0DisplayMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode1ControlSensor0DisplayMinimum.AutoSize = true;
            labelProductContentNode1ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            labelProductContentNode1ControlSensor0DisplayMinimum.Click += new System.EventHandler(labelProductContentNode1ControlSensor0DisplayMinimum_Click);
        }

        /// <summary>
        /// Like the display maximum click, this only opens the editor and leaves ParamChanged to
        /// the commit.
        /// </summary>
        void labelProductContentNode1ControlSensor0DisplayMinimum_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor0DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
            Creat_textBoxProductContentNode1ControlSensor0DisplayMinimum();
        }

        /// <summary>
        /// Editor at scaled (95, 80) with the same size and one-argument format as the other limit
        /// editors.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor0DisplayMinimum()
        {
            if (textBoxProductContentNode1ControlSensor0DisplayMinimum != null)
            {
                textBoxProductContentNode1ControlSensor0DisplayMinimum.Dispose();
            }

            textBoxProductContentNode1ControlSensor0DisplayMinimum = new TextBox();
            panelProductContentNode1ControlSensor0.Controls.Add(textBoxProductContentNode1ControlSensor0DisplayMinimum);
            textBoxProductContentNode1ControlSensor0DisplayMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0DisplayMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxProductContentNode1ControlSensor0DisplayMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor0DisplayMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            textBoxProductContentNode1ControlSensor0DisplayMinimum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum);
            textBoxProductContentNode1ControlSensor0DisplayMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor0DisplayMinimum_DoubleClick);
        }

        /// <summary>
        /// Stores the minimum and raises ParamChanged only on a successful parse, then restores the
        /// label and disposes the box on both paths.
        /// </summary>
        void textBoxProductContentNode1ControlSensor0DisplayMinimum_DoubleClick(object sender, EventArgs e)
        {
            double result = 0.0;
            if (double.TryParse(textBoxProductContentNode1ControlSensor0DisplayMinimum.Text, out result))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum = result;
                PDAT_E1Parameter.ParamChanged = true;
            }

            labelProductContentNode1ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0),  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
            textBoxProductContentNode1ControlSensor0DisplayMinimum.Dispose();
        }



        /// <summary>
        /// Repeats the sensor 0 kind row inside the sensor 1 panel, reading
        /// Node1.ControlSensor1.Kind instead.
        /// </summary>
        void Creat_labelProductContentNode1ControlSensor1Kind()
        {
            if (labelProductContentNode1ControlSensor1Kind != null)
            {
                labelProductContentNode1ControlSensor1Kind.Dispose();
            }

            labelProductContentNode1ControlSensor1Kind = new Label();
            panelProductContentNode1ControlSensor1.Controls.Add(labelProductContentNode1ControlSensor1Kind);
            labelProductContentNode1ControlSensor1Kind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor1Kind.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode1ControlSensor1Kind.AutoSize = true;
            labelProductContentNode1ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind));
            labelProductContentNode1ControlSensor1Kind.Click += new System.EventHandler(labelProductContentNode1ControlSensor1Kind_Click);
        }

        /// <summary>
        /// Same cycle as sensor 0: caption, kind combo for sensor 1, and ParamChanged raised on the
        /// click itself.
        /// </summary>
        void labelProductContentNode1ControlSensor1Kind_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor1Kind.Text = NamelabelProductContentNodeControlSensorKind;
            Creat_comboBoxProductContentNode1ControlSensor1Kind();
            PDAT_E1Parameter.ParamChanged = true;
        }
    }
}
