#pragma warning disable 1591

namespace PDAT_Model1_Enter
{
	partial class PDAT_Model1_Enter
	{
        /// <summary>
        /// Draws the display-minimum row for control sensor 0 in the sixth row slot (unscaled y 80)
        /// of that sensor's panel. Positions are unscaled numbers multiplied by the window factors
        /// and then cast to int, which truncates. For example, with MagnifXEnterWindow 1.5 and
        /// MagnifYEnterWindow 1.25 the label lands at (int)7.5, (int)100, that is (7, 100).
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor0DisplayMinimum()
        {
            // Disposing the previous label also removes it from its parent panel's Controls.
            // Calling this method again therefore replaces the row instead of stacking a second
            // label on top of the first.
            if (this.labelProductContentNode3ControlSensor0DisplayMinimum != null)
            {
                this.labelProductContentNode3ControlSensor0DisplayMinimum.Dispose();
            }
            this.labelProductContentNode3ControlSensor0DisplayMinimum = new System.Windows.Forms.Label();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.labelProductContentNode3ControlSensor0DisplayMinimum);
            this.labelProductContentNode3ControlSensor0DisplayMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            // Font size also scales. With MagnifFontSize 1.5 the 8-point base becomes a 12-point
            // font in BasicFontName.
            this.labelProductContentNode3ControlSensor0DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelProductContentNode3ControlSensor0DisplayMinimum.AutoSize = true;
            // The text is built in two stages. First, the field name, a space and the pattern
            // returned by the two-argument EnumFormat_SensorKind for the sensor's kind are joined.
            // Then string.Format fills whatever placeholders that combined pattern holds, using
            // DisplayMinimum as argument 0 and Unit as argument 1. So the kind decides how the
            // number is written.
            this.labelProductContentNode3ControlSensor0DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
            // The Click handler is attached to the freshly created label, so each label instance
            // carries exactly one subscription even when the row is rebuilt.
            this.labelProductContentNode3ControlSensor0DisplayMinimum.Click += new System.EventHandler(this.labelProductContentNode3ControlSensor0DisplayMinimum_Click);
        }
        /// <summary>
        /// Starts an edit. The label loses its value and unit and shows only the field name, while
        /// a text box opens on the same row to its right. The stored value is untouched until the
        /// double-click commit.
        /// </summary>
        private void labelProductContentNode3ControlSensor0DisplayMinimum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode3ControlSensor0DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
            this.Creat_textBoxProductContentNode3ControlSensor0DisplayMinimum();
        }
        private void Creat_textBoxProductContentNode3ControlSensor0DisplayMinimum()
        {
            // Same replace-on-recreate rule as the labels. Clicking the label again while an
            // editor is open disposes the old text box and discards whatever was typed in it.
            if (this.textBoxProductContentNode3ControlSensor0DisplayMinimum != null)
            {
                this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Dispose();
            }
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.textBoxProductContentNode3ControlSensor0DisplayMinimum);
            // The editor sits at unscaled x 95, beside the label at x 5, on the label's own y of
            // 80, with an unscaled size of 75 by 18. With both factors at 2 it becomes a 150 by 36
            // box at (190, 160).
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            // The box is filled through the one-argument EnumFormat_SensorKind overload. It
            // receives only the raw DisplayMinimum as argument 0, with neither the field name nor
            // the unit passed in, so the starting text is just the value for editing.
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum);
            // Double-click is the only commit gesture wired here. Pressing Enter or leaving the
            // box writes nothing, and the typed text stays in the box until it is double-clicked
            // or replaced.
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode3ControlSensor0DisplayMinimum_DoubleClick);
        }
        /// <summary>
        /// Commits the edit. double.TryParse follows the current culture. Where "." is the decimal
        /// separator, "12.5" stores 12.5 and sets ParamChanged. "abc" or an empty box leaves both
        /// DisplayMinimum and ParamChanged as they were.
        /// </summary>
        private void textBoxProductContentNode3ControlSensor0DisplayMinimum_DoubleClick(object sender, System.EventArgs e)
        {
            double setValue = 0;
            if (double.TryParse(this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Text, out setValue))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum = setValue;
                PDAT_E1Parameter.ParamChanged = true;
            }
            // The label is rebuilt whether parsing succeeded or not. A rejected entry therefore
            // simply shows the previous value and unit again instead of the bare name left by the
            // click.
            this.labelProductContentNode3ControlSensor0DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
            // Disposing the text box takes it off the panel. The field keeps pointing at the
            // disposed control, and the next Creat_textBox call disposes it again before replacing
            // it; a repeated Dispose on a control has no further effect.
            this.textBoxProductContentNode3ControlSensor0DisplayMinimum.Dispose();
        }
        /// <summary>
        /// Kind row of control sensor 1, in the first row slot (unscaled y 5) of that sensor's own
        /// panel. The kind's display name from EnumName_SensorKind is inserted as argument 0 into
        /// FormatlabelProductContentNodeControlSensorKind.
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor1Kind()
        {
            if (this.labelProductContentNode3ControlSensor1Kind != null)
            {
                this.labelProductContentNode3ControlSensor1Kind.Dispose();
            }
            this.labelProductContentNode3ControlSensor1Kind = new System.Windows.Forms.Label();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.labelProductContentNode3ControlSensor1Kind);
            this.labelProductContentNode3ControlSensor1Kind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            this.labelProductContentNode3ControlSensor1Kind.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelProductContentNode3ControlSensor1Kind.AutoSize = true;
            this.labelProductContentNode3ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind));
            this.labelProductContentNode3ControlSensor1Kind.Click += new System.EventHandler(this.labelProductContentNode3ControlSensor1Kind_Click);
        }
        /// <summary>
        /// Opens the kind picker. ParamChanged is raised on this click itself, so the product
        /// counts as changed even if the user never commits a selection.
        /// </summary>
        private void labelProductContentNode3ControlSensor1Kind_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode3ControlSensor1Kind.Text = NamelabelProductContentNodeControlSensorKind;
            this.Creat_comboBoxProductContentNode3ControlSensor1Kind();
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// The picker lists one entry for each index 0 to 15 of PDAT_E1Parameter.Sensor, so that
        /// array must hold at least 16 entries. If two sensors share a kind, the same name appears
        /// twice. Both entries then hand the same text to EnumType_SensorType on commit and give
        /// the same kind.
        /// </summary>
        private void Creat_comboBoxProductContentNode3ControlSensor1Kind()
        {
            if (this.comboBoxProductContentNode3ControlSensor1Kind != null)
            {
                this.comboBoxProductContentNode3ControlSensor1Kind.Dispose();
            }
            this.comboBoxProductContentNode3ControlSensor1Kind = new System.Windows.Forms.ComboBox();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.comboBoxProductContentNode3ControlSensor1Kind);
            this.comboBoxProductContentNode3ControlSensor1Kind.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            this.comboBoxProductContentNode3ControlSensor1Kind.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            // The control was just created, so Clear has nothing to remove. The loop below alone
            // decides the item list and its order.
            this.comboBoxProductContentNode3ControlSensor1Kind.Items.Clear();
            for (int i = 0; i < 16; i++)
            {
                this.comboBoxProductContentNode3ControlSensor1Kind.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
            }
            // Setting Text shows the current kind's name as the starting choice.
            // SelectionChangeCommitted is raised by a user selection, not by this assignment, so
            // opening the picker writes nothing to the model.
            this.comboBoxProductContentNode3ControlSensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind);
            this.comboBoxProductContentNode3ControlSensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxProductContentNode3ControlSensor1Kind_SelectionChangeCommitted);
        }
        /// <summary>
        /// Commits a kind choice, and the order of steps matters. Kind is stored first. Unit is
        /// then derived from the new Kind through EnumName_Unit. Only after that are the unit label
        /// and the four range labels rebuilt, because each of those texts depends on the kind's
        /// format pattern and on Unit. The stored range numbers are kept and only reformatted, so a
        /// value entered under one kind is shown under the next kind's pattern and unit.
        /// </summary>
        private void comboBoxProductContentNode3ControlSensor1Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The selected item's text, not its index, is turned back into a kind. The combo
            // entries must therefore be exactly the strings EnumName_SensorKind produces, or
            // EnumType_SensorType receives a name it was not given by that method.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(this.comboBoxProductContentNode3ControlSensor1Kind.Items[this.comboBoxProductContentNode3ControlSensor1Kind.SelectedIndex].ToString());
            this.labelProductContentNode3ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind));
            // The picker is removed from the panel once the kind label shows the new name. The
            // statements after this touch only the data model and the existing labels.
            this.comboBoxProductContentNode3ControlSensor1Kind.Dispose();
            // Unit is overwritten on every kind commit, even when the same kind is chosen again.
            // Only the kind row can change it, since the unit row has no editor.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind);
            // The unit label and the four range labels are reached through their fields. The Unit,
            // AllowedMaximum, AllowedMinimum, DisplayMaximum and DisplayMinimum Creat_label
            // methods for sensor 1 must therefore have run before a kind is committed.
            this.labelProductContentNode3ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1AllowedMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Read-only unit row in the second slot (unscaled y 20). It gets no Click handler, so its
        /// text changes only when a kind commit rewrites it.
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor1Unit()
        {
            if (this.labelProductContentNode3ControlSensor1Unit != null)
            {
                this.labelProductContentNode3ControlSensor1Unit.Dispose();
            }
            this.labelProductContentNode3ControlSensor1Unit = new System.Windows.Forms.Label();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.labelProductContentNode3ControlSensor1Unit);
            this.labelProductContentNode3ControlSensor1Unit.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.labelProductContentNode3ControlSensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelProductContentNode3ControlSensor1Unit.AutoSize = true;
            this.labelProductContentNode3ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
        }
        /// <summary>
        /// Allowed-maximum row in the third slot (unscaled y 35). Its text uses the same two-stage
        /// pattern as the display rows: name and kind pattern joined, then filled with the value as
        /// argument 0 and Unit as argument 1.
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor1AllowedMaximum()
        {
            if (this.labelProductContentNode3ControlSensor1AllowedMaximum != null)
            {
                this.labelProductContentNode3ControlSensor1AllowedMaximum.Dispose();
            }
            this.labelProductContentNode3ControlSensor1AllowedMaximum = new System.Windows.Forms.Label();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.labelProductContentNode3ControlSensor1AllowedMaximum);
            this.labelProductContentNode3ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            this.labelProductContentNode3ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelProductContentNode3ControlSensor1AllowedMaximum.AutoSize = true;
            this.labelProductContentNode3ControlSensor1AllowedMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1AllowedMaximum.Click += new System.EventHandler(this.labelProductContentNode3ControlSensor1AllowedMaximum_Click);
        }
        /// <summary>
        /// Unlike the display-range rows, this click sets ParamChanged at once, before any value is
        /// typed or committed.
        /// </summary>
        private void labelProductContentNode3ControlSensor1AllowedMaximum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode3ControlSensor1AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
            this.Creat_textBoxProductContentNode3ControlSensor1AllowedMaximum();
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Same placement rule as every editor here: x 95, the label's own y (35 here), and an
        /// unscaled size of 75 by 18.
        /// </summary>
        private void Creat_textBoxProductContentNode3ControlSensor1AllowedMaximum()
        {
            if (this.textBoxProductContentNode3ControlSensor1AllowedMaximum != null)
            {
                this.textBoxProductContentNode3ControlSensor1AllowedMaximum.Dispose();
            }
            this.textBoxProductContentNode3ControlSensor1AllowedMaximum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.textBoxProductContentNode3ControlSensor1AllowedMaximum);
            this.textBoxProductContentNode3ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1AllowedMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            // Only the bare AllowedMaximum goes into the one-argument kind pattern, so the editor
            // opens without name or unit text.
            this.textBoxProductContentNode3ControlSensor1AllowedMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum);
            this.textBoxProductContentNode3ControlSensor1AllowedMaximum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode3ControlSensor1AllowedMaximum_DoubleClick);
        }
        /// <summary>
        /// Commit for the allowed maximum. Both the store and the label rebuild sit inside the
        /// successful-parse branch. After a rejected entry such as "x", AllowedMaximum keeps its
        /// old value and the label keeps the bare field name set by the click, while ParamChanged
        /// stays set from that click. Each bound is stored on its own; nothing here compares it
        /// with AllowedMinimum or the display range.
        /// </summary>
        private void textBoxProductContentNode3ControlSensor1AllowedMaximum_DoubleClick(object sender, System.EventArgs e)
        {
            double setValue = 0;
            if (double.TryParse(this.textBoxProductContentNode3ControlSensor1AllowedMaximum.Text, out setValue))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum = setValue;
                this.labelProductContentNode3ControlSensor1AllowedMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            }
            // The editor is disposed on every double-click, whether the parse succeeded or not. A
            // rejected entry therefore closes the editor instead of leaving it open for
            // correction.
            this.textBoxProductContentNode3ControlSensor1AllowedMaximum.Dispose();
        }
        /// <summary>
        /// Allowed-minimum row in the fourth slot (unscaled y 50). It follows the allowed-maximum
        /// pattern: the label shows the formatted value with its unit, and a click opens a text box
        /// at x 95.
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor1AllowedMinimum()
        {
            if (this.labelProductContentNode3ControlSensor1AllowedMinimum != null)
            {
                this.labelProductContentNode3ControlSensor1AllowedMinimum.Dispose();
            }
            this.labelProductContentNode3ControlSensor1AllowedMinimum = new System.Windows.Forms.Label();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.labelProductContentNode3ControlSensor1AllowedMinimum);
            this.labelProductContentNode3ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.labelProductContentNode3ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelProductContentNode3ControlSensor1AllowedMinimum.AutoSize = true;
            this.labelProductContentNode3ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1AllowedMinimum.Click += new System.EventHandler(this.labelProductContentNode3ControlSensor1AllowedMinimum_Click);
        }
        /// <summary>
        /// As with the allowed maximum, ParamChanged is set here on the click, not on a successful
        /// commit.
        /// </summary>
        private void labelProductContentNode3ControlSensor1AllowedMinimum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode3ControlSensor1AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
            this.Creat_textBoxProductContentNode3ControlSensor1AllowedMinimum();
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Repeated clicks dispose any open allowed-minimum editor before a new one is placed at
        /// (95, 50) unscaled.
        /// </summary>
        private void Creat_textBoxProductContentNode3ControlSensor1AllowedMinimum()
        {
            if (this.textBoxProductContentNode3ControlSensor1AllowedMinimum != null)
            {
                this.textBoxProductContentNode3ControlSensor1AllowedMinimum.Dispose();
            }
            this.textBoxProductContentNode3ControlSensor1AllowedMinimum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.textBoxProductContentNode3ControlSensor1AllowedMinimum);
            this.textBoxProductContentNode3ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1AllowedMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.textBoxProductContentNode3ControlSensor1AllowedMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum);
            this.textBoxProductContentNode3ControlSensor1AllowedMinimum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode3ControlSensor1AllowedMinimum_DoubleClick);
        }
        /// <summary>
        /// Commit for the allowed minimum. Store and label rebuild happen only when TryParse
        /// succeeds, so "-3.5" (with "." as decimal separator) is stored as -3.5. Unparsable text
        /// leaves the old value and leaves the label showing only the field name.
        /// </summary>
        private void textBoxProductContentNode3ControlSensor1AllowedMinimum_DoubleClick(object sender, System.EventArgs e)
        {
            double setValue = 0;
            if (double.TryParse(this.textBoxProductContentNode3ControlSensor1AllowedMinimum.Text, out setValue))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum = setValue;
                this.labelProductContentNode3ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            }
            this.textBoxProductContentNode3ControlSensor1AllowedMinimum.Dispose();
        }
        /// <summary>
        /// Display-maximum row in the fifth slot (unscaled y 65). Row slots on both panels step by
        /// 15 unscaled units: 5, 20, 35, 50, 65, 80.
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor1DisplayMaximum()
        {
            if (this.labelProductContentNode3ControlSensor1DisplayMaximum != null)
            {
                this.labelProductContentNode3ControlSensor1DisplayMaximum.Dispose();
            }
            this.labelProductContentNode3ControlSensor1DisplayMaximum = new System.Windows.Forms.Label();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.labelProductContentNode3ControlSensor1DisplayMaximum);
            this.labelProductContentNode3ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            this.labelProductContentNode3ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelProductContentNode3ControlSensor1DisplayMaximum.AutoSize = true;
            this.labelProductContentNode3ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1DisplayMaximum.Click += new System.EventHandler(this.labelProductContentNode3ControlSensor1DisplayMaximum_Click);
        }
        /// <summary>
        /// The display-range clicks do not set ParamChanged, unlike the Kind and allowed-range
        /// handlers; their commits set it when they store a value.
        /// </summary>
        private void labelProductContentNode3ControlSensor1DisplayMaximum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode3ControlSensor1DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
            this.Creat_textBoxProductContentNode3ControlSensor1DisplayMaximum();
        }
        /// <summary>
        /// Editor for the display maximum, at (95, 65) unscaled. Any editor still open from an
        /// earlier click is disposed first.
        /// </summary>
        private void Creat_textBoxProductContentNode3ControlSensor1DisplayMaximum()
        {
            if (this.textBoxProductContentNode3ControlSensor1DisplayMaximum != null)
            {
                this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Dispose();
            }
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.textBoxProductContentNode3ControlSensor1DisplayMaximum);
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            // The starting text is the bare DisplayMaximum in the kind's one-argument pattern. A
            // kind committed after the box opened does not refresh it.
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum);
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode3ControlSensor1DisplayMaximum_DoubleClick);
        }
        /// <summary>
        /// Commit for the display maximum. A successful parse stores the value and sets
        /// ParamChanged, so this row marks the product changed only when a number is actually
        /// accepted. The label is rebuilt either way, so a rejected entry shows the previous value
        /// again.
        /// </summary>
        private void textBoxProductContentNode3ControlSensor1DisplayMaximum_DoubleClick(object sender, System.EventArgs e)
        {
            double setValue = 0;
            if (double.TryParse(this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Text, out setValue))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum = setValue;
                PDAT_E1Parameter.ParamChanged = true;
            }
            this.labelProductContentNode3ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.textBoxProductContentNode3ControlSensor1DisplayMaximum.Dispose();
        }
        /// <summary>
        /// Display-minimum row in the last slot (unscaled y 80) of control sensor 1's panel,
        /// mirroring control sensor 0's display-minimum row at the same position on its own panel.
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor1DisplayMinimum()
        {
            if (this.labelProductContentNode3ControlSensor1DisplayMinimum != null)
            {
                this.labelProductContentNode3ControlSensor1DisplayMinimum.Dispose();
            }
            this.labelProductContentNode3ControlSensor1DisplayMinimum = new System.Windows.Forms.Label();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.labelProductContentNode3ControlSensor1DisplayMinimum);
            this.labelProductContentNode3ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            this.labelProductContentNode3ControlSensor1DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelProductContentNode3ControlSensor1DisplayMinimum.AutoSize = true;
            this.labelProductContentNode3ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.labelProductContentNode3ControlSensor1DisplayMinimum.Click += new System.EventHandler(this.labelProductContentNode3ControlSensor1DisplayMinimum_Click);
        }
        /// <summary>
        /// Starts a display-minimum edit by stripping the label to its name and opening the text
        /// box. The stored value and ParamChanged stay as they are until the double-click commit.
        /// </summary>
        private void labelProductContentNode3ControlSensor1DisplayMinimum_Click(object sender, System.EventArgs e)
        {
            this.labelProductContentNode3ControlSensor1DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
            this.Creat_textBoxProductContentNode3ControlSensor1DisplayMinimum();
        }
        /// <summary>
        /// Editor for the display minimum at (95, 80) unscaled. With MagnifXEnterWindow 1.2 and
        /// MagnifYEnterWindow 1.2 it lands at (114, 96) with size (90, 21), since 18 × 1.2 = 21.6
        /// truncates to 21.
        /// </summary>
        private void Creat_textBoxProductContentNode3ControlSensor1DisplayMinimum()
        {
            if (this.textBoxProductContentNode3ControlSensor1DisplayMinimum != null)
            {
                this.textBoxProductContentNode3ControlSensor1DisplayMinimum.Dispose();
            }
            this.textBoxProductContentNode3ControlSensor1DisplayMinimum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode3ControlSensor1.Controls.Add(this.textBoxProductContentNode3ControlSensor1DisplayMinimum);
            this.textBoxProductContentNode3ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.textBoxProductContentNode3ControlSensor1DisplayMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            this.textBoxProductContentNode3ControlSensor1DisplayMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum);
            this.textBoxProductContentNode3ControlSensor1DisplayMinimum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode3ControlSensor1DisplayMinimum_DoubleClick);
        }
        /// <summary>
        /// Commit for the display minimum. For example, "0" parses to 0, is stored, and sets
        /// ParamChanged. The label then shows the new value with the current kind's pattern and
        /// unit, and the editor is disposed whether parsing succeeded or not.
        /// </summary>
        private void textBoxProductContentNode3ControlSensor1DisplayMinimum_DoubleClick(object sender, System.EventArgs e)
        {
            double setValue = 0;
            if (double.TryParse(this.textBoxProductContentNode3ControlSensor1DisplayMinimum.Text, out setValue))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum = setValue;
                PDAT_E1Parameter.ParamChanged = true;
            }
            this.labelProductContentNode3ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
            this.textBoxProductContentNode3ControlSensor1DisplayMinimum.Dispose();
        }
    }
}
