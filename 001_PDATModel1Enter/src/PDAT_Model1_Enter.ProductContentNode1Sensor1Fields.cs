/*
 * Builds the in-place editors for the first node's two control sensors of the selected product, on
 * panelProductContentNode1ControlSensor1 and panelProductContentNode1ControlSensor2. Each value
 * row is a label that shows the stored value. Clicking the label puts a name text in its place and
 * opens a text box or combo box beside it. Committing that editor (a double-click for text boxes,
 * a committed selection for combo boxes) writes into
 * PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1, rebuilds the label text,
 * disposes the editor and can raise PDAT_E1Parameter.ParamChanged. A kind change also derives a
 * new unit and rewrites that sensor's unit and range labels, so those labels must already exist
 * when the kind picker is committed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace PDAT_Model1_Enter
{
    /// <summary>Description of PDAT_Model.</summary>
    public partial class PDAT_Model1_Enter
    {
        #region labelProductContentNode1ControlSensor1Kind

        /// <summary>
        /// Rebuilds the kind picker for sensor 1 on the first row (base x 95, y 5). The list comes
        /// from the kind names of PDAT_E1Parameter.Sensor[0] to [15], so that array needs at least
        /// 16 entries. The box opens showing the name of the sensor's current kind.
        /// </summary>
        private void Creat_comboBoxProductContentNode1ControlSensor1Kind()
        {
            // A picker left over from an earlier edit is disposed first, which also removes it
            // from its panel, so each sensor has at most one picker on screen.
            if (comboBoxProductContentNode1ControlSensor1Kind != null)
            {
                comboBoxProductContentNode1ControlSensor1Kind.Dispose();
            }

            // A new control is created on every call, so the single handler attached at the end of
            // this method is never subscribed twice.
            comboBoxProductContentNode1ControlSensor1Kind = new System.Windows.Forms.ComboBox();
            panelProductContentNode1ControlSensor1.Controls.Add(comboBoxProductContentNode1ControlSensor1Kind);
            // Base coordinates are multiplied by the window magnification and truncated to whole
            // pixels. With MagnifXEnterWindow at 1.5, the x of 95 becomes 142.5 and then 142.
            comboBoxProductContentNode1ControlSensor1Kind.Location = new System.Drawing.Point((int)(95f * MagnifXEnterWindow), (int)(5f * MagnifYEnterWindow));
            // The 8 point base font is scaled by MagnifFontSize, so a factor of 1.25 gives 10
            // point text.
            comboBoxProductContentNode1ControlSensor1Kind.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            comboBoxProductContentNode1ControlSensor1Kind.Items.Clear();

            // The count of 16 is fixed here and does not follow the length of
            // PDAT_E1Parameter.Sensor.
            for (int i = 0; i < 16; i++)
            {
                // If two sensors share a kind, its name is listed twice. Either entry maps back to
                // the same kind in the commit handler.
                comboBoxProductContentNode1ControlSensor1Kind.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
            }
            // Setting Text from code does not raise SelectionChangeCommitted, which fires only on
            // a user's choice, so opening the picker does not change the model.
            comboBoxProductContentNode1ControlSensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind);
            // The handler goes on the freshly created box, so the commit path runs once per user
            // choice.
            comboBoxProductContentNode1ControlSensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxProductContentNode1ControlSensor1Kind_SelectionChangeCommitted);
        }

        /// <summary>
        /// Commits a new kind for sensor 1 and brings every dependent label of that sensor in line
        /// with it.
        /// </summary>
        private void comboBoxProductContentNode1ControlSensor1Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen entry's text is turned back into a kind by EnumType_SensorType, so the
            // names produced by EnumName_SensorKind must map back through it to the kind they came
            // from.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind
            = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode1ControlSensor1Kind.Items[comboBoxProductContentNode1ControlSensor1Kind.SelectedIndex].ToString());

            // The kind label gets the formatted kind text back, replacing the name text it showed
            // while the picker was open.
            labelProductContentNode1ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind
                , PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind));

            // The picker is disposed inside its own event handler. The steps after this read only
            // the model and the labels, never the picker.
            this.comboBoxProductContentNode1ControlSensor1Kind.Dispose();

            // The unit is derived from the new kind and stored with the sensor, so after every
            // kind change the stored unit matches the stored kind.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind);
            // The unit label must already exist at this point; it is only written here, not
            // created.
            labelProductContentNode1ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            // The range labels are rebuilt because the number pattern and the unit both depend on
            // the kind. The stored limit values are left as they were. Each format string is a
            // fixed caption followed by the pattern from EnumFormat_SensorKind(kind, 0), filled
            // with the limit and then the unit.
            labelProductContentNode1ControlSensor1AllowedMaximum.Text = string.Format("許容最高 "
                + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            labelProductContentNode1ControlSensor1AllowedMinimum.Text = string.Format("許容最低 "
                + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            // The display limits follow the same rule: the stored numbers stay the same, and only
            // their pattern and unit change with the kind.
            labelProductContentNode1ControlSensor1DisplayMaximum.Text
                = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            labelProductContentNode1ControlSensor1DisplayMinimum.Text
                = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            // The flag is raised after the new kind, the unit and every label are in place.
            PDAT_E1Parameter.ParamChanged = true;
        }

        #endregion
        #region labelProductContentNode1ControlSensor1Unit

        /// <summary>
        /// Creates the unit label on the second row (base y 20) from the unit already stored for
        /// sensor 1. It has no click handler, so the unit changes only through a kind change.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor1Unit()
        {
            // Any earlier label is disposed so that a rebuild does not leave two labels stacked at
            // the same spot.
            if (labelProductContentNode1ControlSensor1Unit != null)
            {
                labelProductContentNode1ControlSensor1Unit.Dispose();
            }

            labelProductContentNode1ControlSensor1Unit = new System.Windows.Forms.Label();
            panelProductContentNode1ControlSensor1.Controls.Add(labelProductContentNode1ControlSensor1Unit);
            labelProductContentNode1ControlSensor1Unit.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(20f * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor1Unit.AutoSize = true;

            // FormatlabelProductContentNodeControlSensorUnit is filled with a single argument, the
            // stored unit text.
            labelProductContentNode1ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit
                , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
        }

        #endregion
        #region labelProductContentNode1ControlSensor1AllowedMaximum

        /// <summary>
        /// Creates the clickable allowed-maximum label on the third row (base y 35). Rows are 15
        /// base units apart, from y 5 to y 80.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor1AllowedMaximum()
        {
            if (labelProductContentNode1ControlSensor1AllowedMaximum != null)
            {
                labelProductContentNode1ControlSensor1AllowedMaximum.Dispose();
            }

            labelProductContentNode1ControlSensor1AllowedMaximum = new System.Windows.Forms.Label();
            panelProductContentNode1ControlSensor1.Controls.Add(labelProductContentNode1ControlSensor1AllowedMaximum);
            labelProductContentNode1ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(35f * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor1AllowedMaximum.AutoSize = true;

            // The caption and the kind's pattern form the format string. The stored limit fills
            // the first slot and the unit fills the second, so changing the kind changes how the
            // same number is displayed.
            labelProductContentNode1ControlSensor1AllowedMaximum.Text = string.Format("許容最高 "
                + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0)
                , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            // Clicking this label is the only way to open the editor for this value.
            labelProductContentNode1ControlSensor1AllowedMaximum.Click += new System.EventHandler(this.labelProductContentNode1ControlSensor1AllowedMaximum_Click);
        }

        /// <summary>
        /// Opens the editor for the allowed maximum and sets ParamChanged right away, before any
        /// value is stored. Opening the box and then committing bad text therefore still leaves the
        /// flag set.
        /// </summary>
        private void labelProductContentNode1ControlSensor1AllowedMaximum_Click(object sender, EventArgs e)
        {
            // The label shows the name text while the editor is open. The double-click handler
            // rewrites it only when parsing succeeds, so after a failed commit the label keeps
            // this text.
            labelProductContentNode1ControlSensor1AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
            Creat_textBoxProductContentNode1ControlSensor1AllowedMaximum();

            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Places a text box on the label's row at base x 95, sized 75 by 18 before scaling. It is
        /// pre-filled with the stored maximum, formatted through the one-argument
        /// EnumFormat_SensorKind pattern without caption or unit, so the text can be parsed back as
        /// a plain number.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor1AllowedMaximum()
        {
            // An earlier box is disposed so that two editors never overlap on this row.
            if (textBoxProductContentNode1ControlSensor1AllowedMaximum != null) { textBoxProductContentNode1ControlSensor1AllowedMaximum.Dispose(); }

            textBoxProductContentNode1ControlSensor1AllowedMaximum = new System.Windows.Forms.TextBox();
            panelProductContentNode1ControlSensor1.Controls.Add(textBoxProductContentNode1ControlSensor1AllowedMaximum);
            textBoxProductContentNode1ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)(95f * MagnifXEnterWindow), (int)(35f * MagnifYEnterWindow));
            // Width and height are scaled separately by the X and Y factors. At 1.5 and 1.2, for
            // example, the box is 112 by 21 pixels.
            textBoxProductContentNode1ControlSensor1AllowedMaximum.Size = new System.Drawing.Size((int)(75f * MagnifXEnterWindow), (int)(18f * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode1ControlSensor1AllowedMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum);
            // A double-click commits the value; the box has no other commit path.
            textBoxProductContentNode1ControlSensor1AllowedMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor1AllowedMaximum_DoubleClick);
        }

        /// <summary>
        /// Commits the allowed maximum. The text is parsed as a double using the current culture;
        /// on success the value is stored and the label is rebuilt. For example, "120.5" stores
        /// 120.5 and the label shows it with the kind's pattern and unit, while "abc" stores
        /// nothing.
        /// </summary>
        private void textBoxProductContentNode1ControlSensor1AllowedMaximum_DoubleClick(object sender, EventArgs e)
        {
            if (double.TryParse(textBoxProductContentNode1ControlSensor1AllowedMaximum.Text, out double i))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum = i;
                labelProductContentNode1ControlSensor1AllowedMaximum.Text
                    = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            }

            // The box is disposed whatever the parse result, so rejected text is thrown away
            // rather than kept for another try.
            textBoxProductContentNode1ControlSensor1AllowedMaximum.Dispose();
        }

        #endregion
        #region labelProductContentNode1ControlSensor1AllowedMinimum

        /// <summary>
        /// Creates the clickable allowed-minimum label on the fourth row (base y 50). It follows
        /// the same cycle as the allowed maximum: show, click, edit and double-click to commit.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor1AllowedMinimum()
        {
            if (labelProductContentNode1ControlSensor1AllowedMinimum != null)
            {
                labelProductContentNode1ControlSensor1AllowedMinimum.Dispose();
            }

            labelProductContentNode1ControlSensor1AllowedMinimum = new System.Windows.Forms.Label();
            panelProductContentNode1ControlSensor1.Controls.Add(labelProductContentNode1ControlSensor1AllowedMinimum);
            labelProductContentNode1ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(50f * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor1AllowedMinimum.AutoSize = true;
            labelProductContentNode1ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            labelProductContentNode1ControlSensor1AllowedMinimum.Click += new System.EventHandler(this.labelProductContentNode1ControlSensor1AllowedMinimum_Click);
        }

        /// <summary>
        /// As with the allowed maximum, ParamChanged is set as soon as the editor opens.
        /// </summary>
        private void labelProductContentNode1ControlSensor1AllowedMinimum_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor1AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
            Creat_textBoxProductContentNode1ControlSensor1AllowedMinimum();

            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Builds the editor for the allowed minimum at base x 95, y 50, pre-filled with the stored
        /// minimum without caption or unit.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor1AllowedMinimum()
        {
            if (textBoxProductContentNode1ControlSensor1AllowedMinimum != null) { textBoxProductContentNode1ControlSensor1AllowedMinimum.Dispose(); }

            textBoxProductContentNode1ControlSensor1AllowedMinimum = new System.Windows.Forms.TextBox();
            panelProductContentNode1ControlSensor1.Controls.Add(textBoxProductContentNode1ControlSensor1AllowedMinimum);
            textBoxProductContentNode1ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)(95f * MagnifXEnterWindow), (int)(50f * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor1AllowedMinimum.Size = new System.Drawing.Size((int)(75f * MagnifXEnterWindow), (int)(18f * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode1ControlSensor1AllowedMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum);
            textBoxProductContentNode1ControlSensor1AllowedMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor1AllowedMinimum_DoubleClick);
        }

        /// <summary>
        /// Stores the parsed minimum and rebuilds its label only when parsing succeeds. On failure
        /// the stored minimum is untouched and the label keeps the name text.
        /// </summary>
        private void textBoxProductContentNode1ControlSensor1AllowedMinimum_DoubleClick(object sender, EventArgs e)
        {
            if (double.TryParse(textBoxProductContentNode1ControlSensor1AllowedMinimum.Text, out double i))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum = i;
                labelProductContentNode1ControlSensor1AllowedMinimum.Text
                    = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
            }

            // The editor is disposed whether the parse succeeded or failed.
            textBoxProductContentNode1ControlSensor1AllowedMinimum.Dispose();
        }

        #endregion
        #region labelProductContentNode1ControlSensor1DisplayMaximum

        /// <summary>
        /// Creates the clickable display-maximum label on the fifth row (base y 65).
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor1DisplayMaximum()
        {
            if (labelProductContentNode1ControlSensor1DisplayMaximum != null)
            {
                labelProductContentNode1ControlSensor1DisplayMaximum.Dispose();
            }

            labelProductContentNode1ControlSensor1DisplayMaximum = new System.Windows.Forms.Label();
            panelProductContentNode1ControlSensor1.Controls.Add(labelProductContentNode1ControlSensor1DisplayMaximum);
            labelProductContentNode1ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(65f * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor1DisplayMaximum.AutoSize = true;
            labelProductContentNode1ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            labelProductContentNode1ControlSensor1DisplayMaximum.Click += new System.EventHandler(this.labelProductContentNode1ControlSensor1DisplayMaximum_Click);
        }

        /// <summary>
        /// Unlike the allowed limits, opening this editor does not set ParamChanged; the flag is
        /// set only by a successful commit.
        /// </summary>
        private void labelProductContentNode1ControlSensor1DisplayMaximum_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor1DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
            Creat_textBoxProductContentNode1ControlSensor1DisplayMaximum();
        }

        /// <summary>
        /// Builds the editor for the display maximum at base x 95, y 65, pre-filled with the stored
        /// value formatted by the kind's one-argument pattern.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor1DisplayMaximum()
        {
            if (textBoxProductContentNode1ControlSensor1DisplayMaximum != null) { textBoxProductContentNode1ControlSensor1DisplayMaximum.Dispose(); }

            textBoxProductContentNode1ControlSensor1DisplayMaximum = new System.Windows.Forms.TextBox();
            panelProductContentNode1ControlSensor1.Controls.Add(textBoxProductContentNode1ControlSensor1DisplayMaximum);
            textBoxProductContentNode1ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)(95f * MagnifXEnterWindow), (int)(65f * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode1ControlSensor1DisplayMaximum.Size = new System.Drawing.Size((int)(75f * MagnifXEnterWindow), (int)(18f * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode1ControlSensor1DisplayMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum);
            textBoxProductContentNode1ControlSensor1DisplayMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor1DisplayMaximum_DoubleClick);
        }

        private void textBoxProductContentNode1ControlSensor1DisplayMaximum_DoubleClick(object sender, EventArgs e)
        {
            // This handler sets the change mark only when the value is stored.
            if (double.TryParse(textBoxProductContentNode1ControlSensor1DisplayMaximum.Text, out double i))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum = i;
                PDAT_E1Parameter.ParamChanged = true;
            }

            // The label is rebuilt in every case from whatever value is stored. A rejected entry
            // therefore brings back the previous display maximum instead of leaving the name text.
            labelProductContentNode1ControlSensor1DisplayMaximum.Text
                = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            // The editor is disposed after the label is restored, whether or not a value was
            // stored.
            textBoxProductContentNode1ControlSensor1DisplayMaximum.Dispose();
        }

        #endregion
        #region labelProductContentNode1ControlSensor1DisplayMinimum

        /// <summary>
        /// Creates the clickable display-minimum label on the sixth and last row (base y 80).
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor1DisplayMinimum()
        {
            if (labelProductContentNode1ControlSensor1DisplayMinimum != null)
            {
                labelProductContentNode1ControlSensor1DisplayMinimum.Dispose();
            }

            labelProductContentNode1ControlSensor1DisplayMinimum = new System.Windows.Forms.Label();
            panelProductContentNode1ControlSensor1.Controls.Add(labelProductContentNode1ControlSensor1DisplayMinimum);
            labelProductContentNode1ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(80f * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor1DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor1DisplayMinimum.AutoSize = true;
            labelProductContentNode1ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            labelProductContentNode1ControlSensor1DisplayMinimum.Click += new System.EventHandler(this.labelProductContentNode1ControlSensor1DisplayMinimum_Click);
        }

        /// <summary>
        /// Like the display maximum, opening this editor does not touch ParamChanged.
        /// </summary>
        private void labelProductContentNode1ControlSensor1DisplayMinimum_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor1DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
            Creat_textBoxProductContentNode1ControlSensor1DisplayMinimum();
        }

        /// <summary>
        /// Builds the editor for the display minimum at base x 95, y 80, pre-filled with the stored
        /// value.
        /// </summary>
        private void Creat_textBoxProductContentNode1ControlSensor1DisplayMinimum()
        {
            if (textBoxProductContentNode1ControlSensor1DisplayMinimum != null) { textBoxProductContentNode1ControlSensor1DisplayMinimum.Dispose(); }

            textBoxProductContentNode1ControlSensor1DisplayMinimum = new System.Windows.Forms.TextBox();
            panelProductContentNode1ControlSensor1.Controls.Add(textBoxProductContentNode1ControlSensor1DisplayMinimum);
            textBoxProductContentNode1ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)(95f * MagnifXEnterWindow), (int)(80f * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor1DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            textBoxProductContentNode1ControlSensor1DisplayMinimum.Size = new System.Drawing.Size((int)(75f * MagnifXEnterWindow), (int)(18f * MagnifYEnterWindow));
            textBoxProductContentNode1ControlSensor1DisplayMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum);
            textBoxProductContentNode1ControlSensor1DisplayMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode1ControlSensor1DisplayMinimum_DoubleClick);
        }

        /// <summary>
        /// Stores a parsed display minimum and sets ParamChanged only on success, then rebuilds the
        /// label from the stored value in both cases. For example, a blank box leaves the old
        /// minimum stored and shown again.
        /// </summary>
        private void textBoxProductContentNode1ControlSensor1DisplayMinimum_DoubleClick(object sender, EventArgs e)
        {
            if (double.TryParse(textBoxProductContentNode1ControlSensor1DisplayMinimum.Text, out double i))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum = i;
                PDAT_E1Parameter.ParamChanged = true;
            }

            labelProductContentNode1ControlSensor1DisplayMinimum.Text
                = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);

            textBoxProductContentNode1ControlSensor1DisplayMinimum.Dispose();
        }

        #endregion
        #region labelProductContentNode1ControlSensor2Kind

        /// <summary>
        /// Creates the kind label for sensor 2 on the first row (base y 5) of its own panel. It
        /// shows the current kind name through FormatlabelProductContentNodeControlSensorKind.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor2Kind()
        {
            if (labelProductContentNode1ControlSensor2Kind != null)
            {
                labelProductContentNode1ControlSensor2Kind.Dispose();
            }

            labelProductContentNode1ControlSensor2Kind = new System.Windows.Forms.Label();
            panelProductContentNode1ControlSensor2.Controls.Add(labelProductContentNode1ControlSensor2Kind);
            labelProductContentNode1ControlSensor2Kind.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(5f * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor2Kind.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor2Kind.AutoSize = true;
            labelProductContentNode1ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind));

            labelProductContentNode1ControlSensor2Kind.Click += new System.EventHandler(this.labelProductContentNode1ControlSensor2Kind_Click);
        }

        /// <summary>
        /// Opens the kind picker for sensor 2 and sets ParamChanged right away, even if no new kind
        /// is committed afterwards.
        /// </summary>
        private void labelProductContentNode1ControlSensor2Kind_Click(object sender, EventArgs e)
        {
            labelProductContentNode1ControlSensor2Kind.Text = NamelabelProductContentNodeControlSensorKind;
            Creat_comboBoxProductContentNode1ControlSensor2Kind();

            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Builds the same kind picker as for sensor 1, but on the sensor 2 panel and bound to
        /// ControlSensor2. Its list again comes from the kinds of the first 16 entries of
        /// PDAT_E1Parameter.Sensor.
        /// </summary>
        private void Creat_comboBoxProductContentNode1ControlSensor2Kind()
        {
            if (comboBoxProductContentNode1ControlSensor2Kind != null)
            {
                comboBoxProductContentNode1ControlSensor2Kind.Dispose();
            }

            comboBoxProductContentNode1ControlSensor2Kind = new System.Windows.Forms.ComboBox();
            panelProductContentNode1ControlSensor2.Controls.Add(comboBoxProductContentNode1ControlSensor2Kind);
            comboBoxProductContentNode1ControlSensor2Kind.Location = new System.Drawing.Point((int)(95f * MagnifXEnterWindow), (int)(5f * MagnifYEnterWindow));
            comboBoxProductContentNode1ControlSensor2Kind.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            comboBoxProductContentNode1ControlSensor2Kind.Items.Clear();

            for (int i = 0; i < 16; i++)
            {
                comboBoxProductContentNode1ControlSensor2Kind.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
            }
            // Shows the stored kind of sensor 2; setting Text here commits nothing.
            comboBoxProductContentNode1ControlSensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind);
            comboBoxProductContentNode1ControlSensor2Kind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxProductContentNode1ControlSensor2Kind_SelectionChangeCommitted);
        }

        /// <summary>
        /// Commits sensor 2's kind in the same order as for sensor 1. It maps the chosen name back
        /// to a kind, restores the kind label, disposes the picker, derives the unit, and rewrites
        /// the unit label and the four range labels.
        /// </summary>
        private void comboBoxProductContentNode1ControlSensor2Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode1ControlSensor2Kind.Items[comboBoxProductContentNode1ControlSensor2Kind.SelectedIndex].ToString());

            labelProductContentNode1ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind));

            this.comboBoxProductContentNode1ControlSensor2Kind.Dispose();

            // The unit label and range labels written from here on must already have been created
            // on the sensor 2 panel, or these writes fail.
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind);
            labelProductContentNode1ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);

            labelProductContentNode1ControlSensor2AllowedMaximum.Text = string.Format("許容最高 "
                + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);

            labelProductContentNode1ControlSensor2AllowedMinimum.Text = string.Format("許容最低 "
                + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);

            // The display limits keep their stored values; only the pattern and unit in the label
            // text change with the kind.
            this.labelProductContentNode1ControlSensor2DisplayMaximum.Text
                = string.Format("表示最大 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            this.labelProductContentNode1ControlSensor2DisplayMinimum.Text
                = string.Format("表示最少 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            // The flag is raised once the kind, unit and every label of sensor 2 have been
            // updated.
            PDAT_E1Parameter.ParamChanged = true;
        }

        #endregion
        #region labelProductContentNode1ControlSensor2Unit

        /// <summary>
        /// Creates sensor 2's unit label on the second row (base y 20). Like sensor 1's, it is
        /// display-only and changes only through a kind change.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor2Unit()
        {
            if (labelProductContentNode1ControlSensor2Unit != null)
            {
                labelProductContentNode1ControlSensor2Unit.Dispose();
            }

            labelProductContentNode1ControlSensor2Unit = new System.Windows.Forms.Label();
            panelProductContentNode1ControlSensor2.Controls.Add(labelProductContentNode1ControlSensor2Unit);
            labelProductContentNode1ControlSensor2Unit.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(20f * MagnifYEnterWindow));
            labelProductContentNode1ControlSensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor2Unit.AutoSize = true;

            // The label is filled from the unit stored with sensor 2, which the kind commit keeps
            // paired with the kind.
            labelProductContentNode1ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit
                , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
        }

        #endregion
    }
}
