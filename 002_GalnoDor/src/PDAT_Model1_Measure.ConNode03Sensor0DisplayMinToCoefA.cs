/*
 * Lets the user edit the settings of sensor 0 in entry 3 of PDAT_M1Parameter.Remote directly on
 * panelConNode03Sensor0, by swapping read-only labels for temporary input controls. Each
 * Creat_label method builds a label that shows the current value and hooks its Click handler. The
 * click builds a TextBox (a ComboBox for the unit) on or beside the label. A left double-click in
 * the box parses the text, writes it back, sets PDAT_M1Parameter.ParamChanged, rewrites the label
 * and disposes the box. Every position, size and font is scaled by MagnifXMainWindow,
 * MagnifYMainWindow and MagnifFontSize. The four range labels include the unit, so choosing a unit
 * rewrites them all, and those labels must therefore exist before the unit combo box is used.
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
        /// <summary>
        /// Closes a DisplayMin edit. A left double-click tries to store the typed value, and any
        /// other button stores nothing. In both cases the label is rebuilt from the stored value
        /// and the box is closed, so a rejected entry simply shows the old value again.
        /// </summary>
        private void textBoxConNode03Sensor0DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The 0 is only the out target: it is read only when TryParse succeeds, so it never
            // reaches the parameter by itself.
            double doubleDisplayMin = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // TryParse reads the text with the current culture's number format. Text such
                    // as "abc", or an empty box, fails and leaves DisplayMin as it was.
                    if (double.TryParse(textBoxConNode03Sensor0DisplayMin.Text, out doubleDisplayMin) == true)
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin = doubleDisplayMin;
                    }
                    else
                    {

                    }
                    // This line runs whether or not parsing succeeded, so a rejected entry still
                    // marks the parameters as changed.
                    PDAT_M1Parameter.ParamChanged = true;    
                    break;

                // A right double-click, like any button not listed, skips the store but still
                // reaches the label refresh and disposal below, so the edit ends without a change.
                case MouseButtons.Right:
                    break;
            }

            // The format string depends on the sensor Kind. String.Format passes it the value as
            // argument {0} and the unit as argument {1}, so the kind decides how the value and
            // unit are laid out.
            labelConNode03Sensor0DisplayMin.Text =
            String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            // The label must be shown again before the box is disposed. Disposing the box also
            // removes it from the panel's Controls, and the field is cleared so that a later
            // panel click does not read the closed box.
            labelConNode03Sensor0DisplayMin.Visible = true;
            textBoxConNode03Sensor0DisplayMin.Dispose();
            textBoxConNode03Sensor0DisplayMin = null;
        }
        /// <summary>
        /// A single left click inside the open box only raises the changed flag. It stores nothing,
        /// so the flag can be set even when no value is ever committed.
        /// </summary>
        private void textBoxConNode03Sensor0DisplayMin_MouseClick(object sender, MouseEventArgs e)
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
        /// Rebuilds the PermittedMax label. Any earlier label is disposed first, which also takes
        /// it off the panel, so repeated calls leave one label there rather than a stack of them.
        /// </summary>
        private void Creat_labelConNode03Sensor0PermittedMax()
        {
            if ((labelConNode03Sensor0PermittedMax != null))
            {
                labelConNode03Sensor0PermittedMax.Dispose();
            }

            labelConNode03Sensor0PermittedMax = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0PermittedMax);
            // The design coordinates (100, 80) are multiplied by the magnification factors. With
            // 1.25 and 1.5 this gives (125, 120), and the int cast truncates, so for example 62 ×
            // 1.25 = 77.5 becomes 77.
            labelConNode03Sensor0PermittedMax.Location = new Point((int)(100F * MagnifXMainWindow), (int)(80F * MagnifYMainWindow));
            labelConNode03Sensor0PermittedMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // AutoSize lets the label grow to fit its text, whose length depends on the kind's
            // format, the value and the unit.
            labelConNode03Sensor0PermittedMax.AutoSize = true;
            labelConNode03Sensor0PermittedMax.Text =
            String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            // The Click handler is attached only to the new label. The disposed label goes away
            // with its own subscription, so each click opens a single box.
            labelConNode03Sensor0PermittedMax.Click += new EventHandler(this.labelConNode03Sensor0PermittedMax_Click);
        }
        /// <summary>
        /// Opens the editor over the label: the box is built at the same scaled point, and the
        /// label is hidden so only the box shows there.
        /// </summary>
        private void labelConNode03Sensor0PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0PermittedMax();
            // The label is hidden only after the box exists, and the double-click handler shows it
            // again when the edit ends.
            labelConNode03Sensor0PermittedMax.Visible = false;
        }
        /// <summary>
        /// Builds a TextBox filled with the stored PermittedMax at the label's position. A box
        /// still held in the field is disposed first, so calling this again replaces the open box
        /// instead of adding a second one.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0PermittedMax()
        {
            if ((textBoxConNode03Sensor0PermittedMax != null))
            {
                textBoxConNode03Sensor0PermittedMax.Dispose();
            }

            textBoxConNode03Sensor0PermittedMax = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0PermittedMax);
            textBoxConNode03Sensor0PermittedMax.Location = new Point((int)(100F * MagnifXMainWindow), (int)(80F * MagnifYMainWindow));
            // Width and height are scaled like the position. For example, 90 × 1.25 = 112.5
            // truncates to 112.
            textBoxConNode03Sensor0PermittedMax.Size = new Size((int)(90F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode03Sensor0PermittedMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // BringToFront keeps the box above the label and any other panel control at the same
            // spot.
            textBoxConNode03Sensor0PermittedMax.BringToFront();
            textBoxConNode03Sensor0PermittedMax.Focus();
            // ToString uses the default format, so the box shows the stored double in full rather
            // than the kind-specific text shown on the label.
            textBoxConNode03Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax.ToString();
            // Both mouse handlers act through the field rather than through sender, so they always
            // work on the box the field currently holds.
            textBoxConNode03Sensor0PermittedMax.MouseClick += new MouseEventHandler(this.textBoxConNode03Sensor0PermittedMax_MouseClick);
            textBoxConNode03Sensor0PermittedMax.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode03Sensor0PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// Uses the same commit-or-cancel sequence as the DisplayMin editor, applied to
        /// PermittedMax.
        /// </summary>
        private void textBoxConNode03Sensor0PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double doublePermittedMax = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If the text does not parse, PermittedMax keeps its old value, and the
                    // refreshed label shows that old value again.
                    if (double.TryParse(textBoxConNode03Sensor0PermittedMax.Text, out doublePermittedMax) == true)
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax = doublePermittedMax;
                    }
                    else
                    {

                    }
                    // As with DisplayMin, the flag is raised on every left double-click, including
                    // a failed parse.
                    PDAT_M1Parameter.ParamChanged = true;    
                    break;

                case MouseButtons.Right:
                    break;
            }

            // The label is rebuilt from the stored value, not from the box text, so it always
            // reflects what was actually kept.
            labelConNode03Sensor0PermittedMax.Text =
            String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            // Once the label is visible again, disposing the box returns the spot to the label.
            // Clearing the field lets the next Creat_textBoxConNode03Sensor0PermittedMax call skip
            // its dispose step.
            labelConNode03Sensor0PermittedMax.Visible = true;
            textBoxConNode03Sensor0PermittedMax.Dispose();
            textBoxConNode03Sensor0PermittedMax = null;
        }
        /// <summary>
        /// As in the other editors, a left click only raises the changed flag.
        /// </summary>
        private void textBoxConNode03Sensor0PermittedMax_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the PermittedMin label the same way as the PermittedMax one, 20 design units
        /// lower, so the two rows sit at y 80 and y 100 before scaling.
        /// </summary>
        private void Creat_labelConNode03Sensor0PermittedMin()
        {
            if ((labelConNode03Sensor0PermittedMin != null))
            {
                labelConNode03Sensor0PermittedMin.Dispose();
            }

            labelConNode03Sensor0PermittedMin = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0PermittedMin);
            labelConNode03Sensor0PermittedMin.Location = new Point((int)(100F * MagnifXMainWindow), (int)(100F * MagnifYMainWindow));
            labelConNode03Sensor0PermittedMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode03Sensor0PermittedMin.AutoSize = true;
            labelConNode03Sensor0PermittedMin.Text =
            String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            // Hooks the click that swaps this label for its edit box.
            labelConNode03Sensor0PermittedMin.Click += new EventHandler(this.labelConNode03Sensor0PermittedMin_Click);
        }
        /// <summary>
        /// Builds the box first and then hides the label, in the same order as the PermittedMax
        /// editor.
        /// </summary>
        private void labelConNode03Sensor0PermittedMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0PermittedMin();
            labelConNode03Sensor0PermittedMin.Visible = false;
        }
        /// <summary>
        /// Builds the PermittedMin edit box over its label at design point (100, 100), disposing
        /// any box the field still holds.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0PermittedMin()
        {
            if ((textBoxConNode03Sensor0PermittedMin != null))
            {
                textBoxConNode03Sensor0PermittedMin.Dispose();
            }

            textBoxConNode03Sensor0PermittedMin = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0PermittedMin);
            textBoxConNode03Sensor0PermittedMin.Location = new Point((int)(100F * MagnifXMainWindow), (int)(100F * MagnifYMainWindow));
            textBoxConNode03Sensor0PermittedMin.Size = new Size((int)(90F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode03Sensor0PermittedMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // Here the text is filled in before Focus, while the PermittedMax box sets it after.
            // Both boxes open holding the stored value.
            textBoxConNode03Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin.ToString();
            textBoxConNode03Sensor0PermittedMin.BringToFront();
            textBoxConNode03Sensor0PermittedMin.Focus();
            textBoxConNode03Sensor0PermittedMin.MouseClick += new MouseEventHandler(this.textBoxConNode03Sensor0PermittedMin_MouseClick);
            textBoxConNode03Sensor0PermittedMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode03Sensor0PermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels a PermittedMin edit with the same sequence as the other range
        /// editors.
        /// </summary>
        private void textBoxConNode03Sensor0PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double doublePermittedMin = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A failed parse keeps the previous PermittedMin.
                    if (double.TryParse(textBoxConNode03Sensor0PermittedMin.Text, out doublePermittedMin) == true) 
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin = doublePermittedMin;
                    }
                    else
                    {

					}
                    // The flag is set after the parse attempt whatever its result.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }

            // The label is rewritten from the stored PermittedMin through the kind's format
            // string, with the unit as argument {1}.
            labelConNode03Sensor0PermittedMin.Text =
            String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            // The label is shown before the box is disposed, and the field is then cleared so a
            // later Creat call finds nothing to dispose.
            labelConNode03Sensor0PermittedMin.Visible = true;
            textBoxConNode03Sensor0PermittedMin.Dispose();
            textBoxConNode03Sensor0PermittedMin = null;
        }
        /// <summary>
        /// A left click only raises the changed flag.
        /// </summary>
        private void textBoxConNode03Sensor0PermittedMin_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the unit label at design point (4, 120). Its text is the literal prefix followed
        /// by the stored Unit, so a Unit of "kPa" shows as "単位 kPa".
        /// </summary>
        private void Creat_labelConNode03Sensor0Unit()
        {
            if ((labelConNode03Sensor0Unit != null))
            {
                labelConNode03Sensor0Unit.Dispose();
            }

            labelConNode03Sensor0Unit = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0Unit);
            labelConNode03Sensor0Unit.Location = new Point((int)(4F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            labelConNode03Sensor0Unit.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode03Sensor0Unit.AutoSize = true;
            labelConNode03Sensor0Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor0.Unit);
            labelConNode03Sensor0Unit.Click += new EventHandler(labelConNode03Sensor0Unit_Click);
        }
        /// <summary>
        /// Hides the unit label and puts a combo box in its place. Unlike the numeric editors, this
        /// one is closed by choosing an item, not by a double-click.
        /// </summary>
        private void labelConNode03Sensor0Unit_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor0Unit.Visible = false;
            Creat_comboBoxConNode03Sensor0Unit();
        }
        /// <summary>
        /// Builds a ComboBox at the unit label's position and fills it with a fixed list of unit
        /// texts. The selection handler copies the chosen item's text into Unit.
        /// </summary>
        private void Creat_comboBoxConNode03Sensor0Unit() 
        {
            if ((comboBoxConNode03Sensor0Unit != null))
            {
                comboBoxConNode03Sensor0Unit.Dispose();
            }

            // A combo box still held in the field from an earlier edit is disposed just above, so
            // only the new one stays on the panel.
            comboBoxConNode03Sensor0Unit = new ComboBox();
            panelConNode03Sensor0.Controls.Add(comboBoxConNode03Sensor0Unit);
            comboBoxConNode03Sensor0Unit.Location = new Point((int)(4F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            comboBoxConNode03Sensor0Unit.Size = new Size((int)(75F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            comboBoxConNode03Sensor0Unit.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // SelectionChangeCommitted is raised when the user picks an item, not when Text or
            // Items are set in code. Filling the box below therefore stores nothing.
            comboBoxConNode03Sensor0Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode03Sensor0Unit_SelectionChangeCommitted);
            comboBoxConNode03Sensor0Unit.BringToFront();

            comboBoxConNode03Sensor0Unit.Items.Clear();
            // The starting text comes from EnumName_Unit for the sensor Kind, not from the stored
            // Unit, so the box can open showing a different unit name from the label.
            comboBoxConNode03Sensor0Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[3].Sensor0.Kind);
            // The items are plain strings, and their order only decides which text each list
            // position maps to.
            comboBoxConNode03Sensor0Unit.Items.Add("度C");
            comboBoxConNode03Sensor0Unit.Items.Add("kPa");
            comboBoxConNode03Sensor0Unit.Items.Add("%RH");
            comboBoxConNode03Sensor0Unit.Items.Add("l/m");
            comboBoxConNode03Sensor0Unit.Items.Add("mA");
            comboBoxConNode03Sensor0Unit.Items.Add("G");
            comboBoxConNode03Sensor0Unit.Items.Add("度");
            comboBoxConNode03Sensor0Unit.Items.Add("??");
            // Some texts appear twice in the list. Choosing either copy stores the same Unit
            // string, because only the text is kept, not the index.
            comboBoxConNode03Sensor0Unit.Items.Add("度C");
            comboBoxConNode03Sensor0Unit.Items.Add("kPa");
            comboBoxConNode03Sensor0Unit.Items.Add("%RH");
            comboBoxConNode03Sensor0Unit.Items.Add("l/m");
            comboBoxConNode03Sensor0Unit.Items.Add("PPM");
            comboBoxConNode03Sensor0Unit.Items.Add("PPM");
            // The last item is two spaces, so choosing it sets Unit to that whitespace and the
            // range labels then show a blank unit.
            comboBoxConNode03Sensor0Unit.Items.Add("  ");
        }
        /// <summary>
        /// Stores the chosen unit and rewrites every label whose text contains the unit.
        /// </summary>
        private void comboBoxConNode03Sensor0Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The item at SelectedIndex is converted back to its string, and that string becomes
            // the new Unit.
            PDAT_M1Parameter.Remote[3].Sensor0.Unit = comboBoxConNode03Sensor0Unit.Items[comboBoxConNode03Sensor0Unit.SelectedIndex].ToString();
            // The flag is set on every committed selection, even when the same unit is chosen
            // again.
            PDAT_M1Parameter.ParamChanged = true;
            // Rebuilds the unit label with the new text so it is correct when it is shown again.
            labelConNode03Sensor0Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            // The four range labels are rewritten because the unit is passed to their format as
            // argument {1}. These fields must already hold labels; if one were null, this line
            // would throw.
            labelConNode03Sensor0DisplayMax.Text =
            String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.DisplayMax,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            labelConNode03Sensor0DisplayMin.Text =
                String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.DisplayMin,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            labelConNode03Sensor0PermittedMax.Text =
                String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMax,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            labelConNode03Sensor0PermittedMin.Text =
                String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_M1Parameter.Remote[3].Sensor0.Kind),
                    PDAT_M1Parameter.Remote[3].Sensor0.PermittedMin,
                    PDAT_M1Parameter.Remote[3].Sensor0.Unit);

            // The unit label is shown again and the combo box is disposed, which takes it off the
            // panel. The field keeps the disposed box until Creat_comboBoxConNode03Sensor0Unit
            // replaces it.
            labelConNode03Sensor0Unit.Visible = true;
            comboBoxConNode03Sensor0Unit.Dispose();
        }
        /// <summary>
        /// Builds the Percent label at design point (70, 120). Its text comes from
        /// FormatlabelConNodeSensorPercent applied to the stored Percent.
        /// </summary>
        private void Creat_labelConNode03Sensor0Percent()
        {
            if ((labelConNode03Sensor0Percent != null))
            {
                labelConNode03Sensor0Percent.Dispose();
            }

            labelConNode03Sensor0Percent = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0Percent);
            labelConNode03Sensor0Percent.Location = new Point((int)(70F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            labelConNode03Sensor0Percent.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode03Sensor0Percent.AutoSize = true;
            labelConNode03Sensor0Percent.Text =
                String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[3].Sensor0.Percent);

            labelConNode03Sensor0Percent.Click += new EventHandler(this.labelConNode03Sensor0Percent_Click);
        }
        /// <summary>
        /// The Percent label stays visible. Its text changes to the caption in
        /// NamelabelConNodeSensorPercent while the box opens to its right at design x 120, so the
        /// caption and the entry field sit side by side.
        /// </summary>
        private void labelConNode03Sensor0Percent_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0Percent();
            labelConNode03Sensor0Percent.Text = NamelabelConNodeSensorPercent;
        }
        /// <summary>
        /// Builds the Percent edit box, 40 design units wide, beside the label rather than over it.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0Percent()
        {
            if ((textBoxConNode03Sensor0Percent != null))
            {
                textBoxConNode03Sensor0Percent.Dispose();
            }

            textBoxConNode03Sensor0Percent = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0Percent);
            textBoxConNode03Sensor0Percent.Location = new Point((int)(120F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            textBoxConNode03Sensor0Percent.Size = new Size((int)(40F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode03Sensor0Percent.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // The box shows the float's default ToString text, which float.TryParse reads back in
            // the double-click handler.
            textBoxConNode03Sensor0Percent.Text = PDAT_M1Parameter.Remote[3].Sensor0.Percent.ToString();
            textBoxConNode03Sensor0Percent.BringToFront();
            textBoxConNode03Sensor0Percent.Focus();
            textBoxConNode03Sensor0Percent.MouseClick += new MouseEventHandler(this.textBoxConNode03Sensor0Percent_MouseClick);
            textBoxConNode03Sensor0Percent.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode03Sensor0Percent_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels a Percent edit. The text is parsed as a float, so "12.5" stores 12.5,
        /// while text that is not a number leaves Percent unchanged.
        /// </summary>
        private void textBoxConNode03Sensor0Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float floatCorrectionPercent = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode03Sensor0Percent.Text, out floatCorrectionPercent) == true)
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.Percent = floatCorrectionPercent;
                    }
                    else
                    {

                    }
                    // The flag is set whether or not the parse succeeded.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }

            // Putting the formatted value back replaces the caption that the click set.
            labelConNode03Sensor0Percent.Text =
                String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[3].Sensor0.Percent);

            // The click path never hid this label, so this keeps it visible and has no visible
            // effect there.
            labelConNode03Sensor0Percent.Visible = true;
            textBoxConNode03Sensor0Percent.Dispose();
            textBoxConNode03Sensor0Percent = null;
        }
        /// <summary>
        /// A left click only raises the changed flag.
        /// </summary>
        private void textBoxConNode03Sensor0Percent_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the ADCA label at design point (2, 140) with eight decimals, so an ADCA of 0.0123
        /// shows as "ADCA値     0.01230000".
        /// </summary>
        private void Creat_labelConNode03Sensor0ADCA()
        {
            if ((labelConNode03Sensor0ADCA != null))
            {
                labelConNode03Sensor0ADCA.Dispose();
            }

            labelConNode03Sensor0ADCA = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0ADCA);
            labelConNode03Sensor0ADCA.Location = new Point((int)(2F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            labelConNode03Sensor0ADCA.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode03Sensor0ADCA.AutoSize = true;
            labelConNode03Sensor0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor0.ADCA);
            labelConNode03Sensor0ADCA.Click += new EventHandler(labelConNode03Sensor0ADCA_Click);
        }
        /// <summary>
        /// As with Percent, the label stays visible, its text becomes the caption in
        /// NamelabelConNodeSensorADCA, and the box opens beside it.
        /// </summary>
        private void labelConNode03Sensor0ADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0ADCA();
            labelConNode03Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
        }
        /// <summary>
        /// Builds the ADCA edit box at design x 62, to the right of the caption, disposing any box
        /// the field still holds.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0ADCA()
        {
            if ((textBoxConNode03Sensor0ADCA != null))
            {
                textBoxConNode03Sensor0ADCA.Dispose();
            }

            textBoxConNode03Sensor0ADCA = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0ADCA);
            textBoxConNode03Sensor0ADCA.Location = new Point((int)(62F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            textBoxConNode03Sensor0ADCA.Size = new Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode03Sensor0ADCA.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // The box uses the same eight-decimal format as the label. A value such as 0.123456789
            // therefore appears as 0.12345679, and committing that text unchanged stores the
            // rounded value.
            textBoxConNode03Sensor0ADCA.Text = String.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor0.ADCA);
            textBoxConNode03Sensor0ADCA.BringToFront();
            textBoxConNode03Sensor0ADCA.Focus();
            textBoxConNode03Sensor0ADCA.MouseClick += new MouseEventHandler(this.textBoxConNode03Sensor0ADCA_MouseClick);
            textBoxConNode03Sensor0ADCA.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode03Sensor0ADCA_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels an ADCA edit. It does not touch Visible, because the ADCA click path
        /// never hides the label.
        /// </summary>
        private void textBoxConNode03Sensor0ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double doubleADCA = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A failed parse keeps the previous ADCA, and the label below shows it again.
                    if (double.TryParse(textBoxConNode03Sensor0ADCA.Text, out doubleADCA) == true)
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.ADCA = doubleADCA;
                    }
                    else
                    {

                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }

            // Putting the formatted value back replaces the caption set by the click. The field is
            // then cleared so the next Creat call skips its dispose step.
            labelConNode03Sensor0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor0.ADCA);
            textBoxConNode03Sensor0ADCA.Dispose();
            textBoxConNode03Sensor0ADCA = null;
        }
        /// <summary>
        /// A left click only raises the changed flag.
        /// </summary>
        private void textBoxConNode03Sensor0ADCA_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the ADCB label at design point (2, 160) with six decimals, so an ADCB of 1.5
        /// shows as "ADCB値     1.500000".
        /// </summary>
        private void Creat_labelConNode03Sensor0ADCB()
        {
            if ((labelConNode03Sensor0ADCB != null))
            {
                labelConNode03Sensor0ADCB.Dispose();
            }

            labelConNode03Sensor0ADCB = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0ADCB);
            labelConNode03Sensor0ADCB.Location = new Point((int)(2F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            labelConNode03Sensor0ADCB.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode03Sensor0ADCB.AutoSize = true;
            labelConNode03Sensor0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[3].Sensor0.ADCB);
            labelConNode03Sensor0ADCB.Click += new EventHandler(labelConNode03Sensor0ADCB_Click);
        }
        /// <summary>
        /// Like ADCA, the label stays visible with its caption changed while the box opens beside
        /// it.
        /// </summary>
        private void labelConNode03Sensor0ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0ADCB();
            labelConNode03Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
        }
        private void Creat_textBoxConNode03Sensor0ADCB()
        {
            if ((textBoxConNode03Sensor0ADCB != null))
            {
                textBoxConNode03Sensor0ADCB.Dispose();
            }

            textBoxConNode03Sensor0ADCB = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0ADCB);
            textBoxConNode03Sensor0ADCB.Location = new Point((int)(62F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            textBoxConNode03Sensor0ADCB.Size = new Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode03Sensor0ADCB.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // The box text uses the shared FormattextBoxCalibrationSimpleNewValue format rather
            // than the label's six-decimal format, so the box and the label can show the value to
            // different precision.
            textBoxConNode03Sensor0ADCB.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[3].Sensor0.ADCB);
            textBoxConNode03Sensor0ADCB.BringToFront();
            textBoxConNode03Sensor0ADCB.Focus();
            textBoxConNode03Sensor0ADCB.MouseClick += new MouseEventHandler(this.textBoxConNode03Sensor0ADCB_MouseClick);
            textBoxConNode03Sensor0ADCB.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode03Sensor0ADCB_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels an ADCB edit with the same sequence as ADCA.
        /// </summary>
        private void textBoxConNode03Sensor0ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double doubleADCB = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode03Sensor0ADCB.Text, out doubleADCB) == true)
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.ADCB = doubleADCB;
                    }
                    else
                    {

                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }

            // The label returns to the six-decimal value text, replacing the caption. The box is
            // then disposed and the field cleared.
            labelConNode03Sensor0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[3].Sensor0.ADCB);
            textBoxConNode03Sensor0ADCB.Dispose();
            textBoxConNode03Sensor0ADCB = null;
        }
        /// <summary>
        /// A left click only raises the changed flag.
        /// </summary>
        private void textBoxConNode03Sensor0ADCB_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the CoefA label at design point (2, 180). Its text comes from
        /// FormatlabelRemoteSensorContent_SensorCoefA applied to the stored CoefA.
        /// </summary>
        private void Creat_labelConNode03Sensor0CoefA()
        {
            if ((labelConNode03Sensor0CoefA != null))
            {
                labelConNode03Sensor0CoefA.Dispose();
            }

            labelConNode03Sensor0CoefA = new Label();
            panelConNode03Sensor0.Controls.Add(labelConNode03Sensor0CoefA);
            labelConNode03Sensor0CoefA.Location = new Point((int)(2F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            labelConNode03Sensor0CoefA.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode03Sensor0CoefA.AutoSize = true;
            labelConNode03Sensor0CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[3].Sensor0.CoefA);
            labelConNode03Sensor0CoefA.Click += new EventHandler(labelConNode03Sensor0CoefA_Click);
        }
        /// <summary>
        /// Opens the CoefA box beside the label and switches the label text to the caption in
        /// NamelabelConNodeSensorCoefA.
        /// </summary>
        private void labelConNode03Sensor0CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03Sensor0CoefA();
            labelConNode03Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
        }
        /// <summary>
        /// Builds the CoefA edit box at design x 62, disposing any box the field still holds.
        /// </summary>
        private void Creat_textBoxConNode03Sensor0CoefA()
        {
            if ((textBoxConNode03Sensor0CoefA != null))
            {
                textBoxConNode03Sensor0CoefA.Dispose();
            }

            textBoxConNode03Sensor0CoefA = new TextBox();
            panelConNode03Sensor0.Controls.Add(textBoxConNode03Sensor0CoefA);
            textBoxConNode03Sensor0CoefA.Location = new Point((int)(62F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            // The height is scaled from 80 rather than 20. A single-line TextBox with the default
            // AutoSize fits its height to the font, so the box still shows one line.
            textBoxConNode03Sensor0CoefA.Size = new Size((int)(80F * MagnifXMainWindow), (int)(80F * MagnifYMainWindow));
            textBoxConNode03Sensor0CoefA.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode03Sensor0CoefA.BringToFront();
            textBoxConNode03Sensor0CoefA.Focus();
            // Like ADCB, the box is filled through FormattextBoxCalibrationSimpleNewValue.
            textBoxConNode03Sensor0CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[3].Sensor0.CoefA);
            textBoxConNode03Sensor0CoefA.MouseClick += new MouseEventHandler(this.textBoxConNode03Sensor0CoefA_MouseClick);
            textBoxConNode03Sensor0CoefA.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode03Sensor0CoefA_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels a CoefA edit with the same sequence as ADCA and ADCB.
        /// </summary>
        private void textBoxConNode03Sensor0CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double doubleCoefA = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A failed parse leaves CoefA as it was. The flag below is set in either case.
                    if (double.TryParse(textBoxConNode03Sensor0CoefA.Text, out doubleCoefA) == true)
                    {
                        PDAT_M1Parameter.Remote[3].Sensor0.CoefA = doubleCoefA;
                    }
                    else
                    {

                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }

            // Rebuilding the label replaces the caption with the stored CoefA before the box is
            // disposed and the field cleared.
            labelConNode03Sensor0CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[3].Sensor0.CoefA);
            textBoxConNode03Sensor0CoefA.Dispose();
            textBoxConNode03Sensor0CoefA = null;
        }
    }
}
