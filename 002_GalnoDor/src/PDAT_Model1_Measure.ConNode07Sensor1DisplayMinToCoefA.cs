/*
 * Builds and tears down the click-to-edit controls for sensor 1 of remote node 7: display minimum,
 * permitted maximum and minimum, unit, percent, and the ADCA, ADCB and CoefA values. Each value is
 * shown by a label on panelConNode07Sensor1, and clicking the label calls a Creat_ method that
 * places a text box or combo box at or beside it, seeded from PDAT_M1Parameter.Remote[7].Sensor1.
 * A left double-click in a text box parses the entry into that shared record, sets ParamChanged,
 * rewrites the label and disposes the editor; a committed combo selection does the same for the
 * unit and refreshes four value labels. Each Creat_ method first disposes any control still held
 * in its field before building a new one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


using LPR2430ERAV2;                     //基本


using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {


        /// <summary>
        /// Opens an inline editor for the display minimum at (44,100) in unscaled units, 90 by 20.
        /// Every coordinate and size is multiplied by the window magnification factors and
        /// truncated by the int cast. For example, MagnifXMainWindow 1.5 gives x = (int)66.0 = 66,
        /// and a width of 90 * 1.25 = 112.5 becomes 112.
        /// </summary>
        private void Creat_textBoxConNode07Sensor1DisplayMin()
        {
            // After a panel click the field still holds the disposed editor. Disposing an already
            // disposed control again is harmless in Windows Forms.
            if (textBoxConNode07Sensor1DisplayMin != null)
            {
                textBoxConNode07Sensor1DisplayMin.Dispose();
            }

            this.textBoxConNode07Sensor1DisplayMin = new System.Windows.Forms.TextBox();
            // The box is added to the panel before it is positioned, so Location is relative to
            // panelConNode07Sensor1. BringToFront then raises it above the panel's other children,
            // such as the value label.
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1DisplayMin);
            this.textBoxConNode07Sensor1DisplayMin.Location = new System.Drawing.Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1DisplayMin.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxConNode07Sensor1DisplayMin.BringToFront();
            this.textBoxConNode07Sensor1DisplayMin.Focus();

            // The box is seeded with the default ToString of the stored double. It is the same
            // current-culture text that double.TryParse reads back in the double-click handler.
            this.textBoxConNode07Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin.ToString();

            // Only mouse handlers are attached here and no key or focus handlers, so the box stays
            // open until it is double-clicked.
            this.textBoxConNode07Sensor1DisplayMin.MouseClick += textBoxConNode07Sensor1DisplayMin_MouseClick;
            this.textBoxConNode07Sensor1DisplayMin.MouseDoubleClick += textBoxConNode07Sensor1DisplayMin_MouseDoubleClick;
        }
        /// <summary>
        /// Commits the display minimum. On a left double-click the text is stored in
        /// Remote[7].Sensor1.DisplayMin only if it parses, and ParamChanged is set either way. A
        /// right or middle double-click stores nothing. For any button the label is then rebuilt
        /// from the stored value, shown again, and the box disposed, so a right double-click closes
        /// the editor without saving.
        /// </summary>
        private void textBoxConNode07Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempDouble = 0.0d;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    // On failure TryParse leaves tempDouble at 0, but it is only written inside
                    // the success branch. A bad entry such as "abc" or an empty box therefore
                    // never zeroes the stored value.
                    if (double.TryParse(textBoxConNode07Sensor1DisplayMin.Text, out tempDouble))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin = tempDouble;
                    }

                    // This is outside the TryParse branch, so the change flag is raised even when
                    // the entry was rejected and no value changed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            
            // The sensor kind selects the format string, with the value as argument 0 and the unit
            // as argument 1. The label is formatted from the stored value, not from the box text.
            // After a rejected entry like "12x" it therefore shows the previous minimum again.
            labelConNode07Sensor1DisplayMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1DisplayMin.Visible = true;
            // The editor is disposed inside its own event handler, after the label is made visible
            // again. The field is cleared, so a later panel click does not read the closed box.
            this.textBoxConNode07Sensor1DisplayMin.Dispose();
            this.textBoxConNode07Sensor1DisplayMin = null;
        }
        /// <summary>
        /// A single left click only raises ParamChanged. It does not read the text or store
        /// anything, and right or other buttons do nothing.
        /// </summary>
        private void textBoxConNode07Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the read-only permitted-maximum label at (100,80) unscaled, formatted with the
        /// sensor kind's format string, PermittedMax and Unit. AutoSize lets its width follow the
        /// formatted text. Clicking it swaps in a text box at the same point.
        /// </summary>
        private void Creat_labelConNode07Sensor1PermittedMax()
        {
            // A label kept from an earlier build is disposed first. Disposing a control also
            // removes it from its parent's Controls, so repeated calls do not stack labels on the
            // panel.
            if (labelConNode07Sensor1PermittedMax != null)
            {
                labelConNode07Sensor1PermittedMax.Dispose();
            }

            this.labelConNode07Sensor1PermittedMax = new System.Windows.Forms.Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1PermittedMax);
            this.labelConNode07Sensor1PermittedMax.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            this.labelConNode07Sensor1PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode07Sensor1PermittedMax.AutoSize = true;
            this.labelConNode07Sensor1PermittedMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);

            // The handler is attached only to the fresh label, so one click opens one editor.
            this.labelConNode07Sensor1PermittedMax.Click += new System.EventHandler(this.labelConNode07Sensor1PermittedMax_Click);
        }
        /// <summary>
        /// Builds the editor first and then hides the label beneath it, leaving only the box at
        /// (100,80). The double-click handler makes the label visible again.
        /// </summary>
        private void labelConNode07Sensor1PermittedMax_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor1PermittedMax();
            labelConNode07Sensor1PermittedMax.Visible = false;
        }

        /// <summary>
        /// Follows the same pattern as the display-minimum editor, at (100,80) unscaled and 90
        /// wide. Any box still referenced by the field is disposed first, so only one
        /// permitted-maximum editor sits on the panel.
        /// </summary>
        private void Creat_textBoxConNode07Sensor1PermittedMax()
        {
            if (textBoxConNode07Sensor1PermittedMax != null)
            {
                textBoxConNode07Sensor1PermittedMax.Dispose();
            }

            this.textBoxConNode07Sensor1PermittedMax = new System.Windows.Forms.TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1PermittedMax);
            this.textBoxConNode07Sensor1PermittedMax.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1PermittedMax.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxConNode07Sensor1PermittedMax.BringToFront();
            this.textBoxConNode07Sensor1PermittedMax.Focus();

            this.textBoxConNode07Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax.ToString();

            this.textBoxConNode07Sensor1PermittedMax.MouseClick += textBoxConNode07Sensor1PermittedMax_MouseClick;
            this.textBoxConNode07Sensor1PermittedMax.MouseDoubleClick += textBoxConNode07Sensor1PermittedMax_MouseDoubleClick;
        }
        /// <summary>
        /// Uses the display-minimum commit rules for PermittedMax: the value is stored only if it
        /// parses, ParamChanged is always set on a left double-click, and any double-click restores
        /// the label and disposes the box. No ordering against PermittedMin is checked here. For
        /// example, a maximum of 10 with a minimum of 20 is stored as entered.
        /// </summary>
        private void textBoxConNode07Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempDouble = 0.0d;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    if (double.TryParse(textBoxConNode07Sensor1PermittedMax.Text, out tempDouble))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax = tempDouble;
                    }

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Unlike the DisplayMin handler, the label is rebuilt right after the switch with no
            // blank line. The effect is the same, and the label shows the kept value for every
            // button.
            labelConNode07Sensor1PermittedMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1PermittedMax.Visible = true;
            this.textBoxConNode07Sensor1PermittedMax.Dispose();
            this.textBoxConNode07Sensor1PermittedMax = null;
        }
        /// <summary>
        /// A single left click only flags the parameters as changed. The text is not read until the
        /// double-click.
        /// </summary>
        private void textBoxConNode07Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The permitted-minimum label sits at (100,100) unscaled, directly below the permitted
        /// maximum at (100,80). The 20-unit row step equals the 20-unit editor height, so a box
        /// opened on one row does not cover the next.
        /// </summary>
        private void Creat_labelConNode07Sensor1PermittedMin()
        {
            if (labelConNode07Sensor1PermittedMin != null)
            {
                labelConNode07Sensor1PermittedMin.Dispose();
            }

            this.labelConNode07Sensor1PermittedMin = new System.Windows.Forms.Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1PermittedMin);
            this.labelConNode07Sensor1PermittedMin.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            this.labelConNode07Sensor1PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode07Sensor1PermittedMin.AutoSize = true;
            this.labelConNode07Sensor1PermittedMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);

            this.labelConNode07Sensor1PermittedMin.Click += new System.EventHandler(this.labelConNode07Sensor1PermittedMin_Click);
        }
        private void labelConNode07Sensor1PermittedMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor1PermittedMin();
            labelConNode07Sensor1PermittedMin.Visible = false;
        }

        /// <summary>
        /// Places the editor over the permitted-minimum label. Here Text is assigned before
        /// BringToFront and Focus, while the other editors assign it after; neither call depends on
        /// the content.
        /// </summary>
        private void Creat_textBoxConNode07Sensor1PermittedMin()
        {
            if (textBoxConNode07Sensor1PermittedMin != null)
            {
                textBoxConNode07Sensor1PermittedMin.Dispose();
            }

            this.textBoxConNode07Sensor1PermittedMin = new System.Windows.Forms.TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1PermittedMin);
            this.textBoxConNode07Sensor1PermittedMin.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1PermittedMin.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxConNode07Sensor1PermittedMin.Text = PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin.ToString();
            this.textBoxConNode07Sensor1PermittedMin.BringToFront();
            this.textBoxConNode07Sensor1PermittedMin.Focus();

            this.textBoxConNode07Sensor1PermittedMin.MouseClick += textBoxConNode07Sensor1PermittedMin_MouseClick;
            this.textBoxConNode07Sensor1PermittedMin.MouseDoubleClick += textBoxConNode07Sensor1PermittedMin_MouseDoubleClick;
        }
        /// <summary>
        /// Commits PermittedMin with the same parse-or-keep rule. For example, "-5.5" stores -5.5,
        /// while an empty box keeps the old minimum, and both set ParamChanged.
        /// </summary>
        void textBoxConNode07Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempDouble = 0.0d;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    if (double.TryParse(textBoxConNode07Sensor1PermittedMin.Text, out tempDouble))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin = tempDouble;
                    }

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // The label is rebuilt from the stored minimum with the kind's format and unit, then
            // shown again before the box is disposed.
            labelConNode07Sensor1PermittedMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1PermittedMin.Visible = true;
            this.textBoxConNode07Sensor1PermittedMin.Dispose();
            this.textBoxConNode07Sensor1PermittedMin = null;
        }
        void textBoxConNode07Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The unit label at (4,120) unscaled shows the stored unit string after the fixed prefix
        /// "単位 ". Clicking it opens a combo box at the same point.
        /// </summary>
        private void Creat_labelConNode07Sensor1Unit()
        {
            if (labelConNode07Sensor1Unit != null)
            {
                labelConNode07Sensor1Unit.Dispose();
            }

            this.labelConNode07Sensor1Unit = new System.Windows.Forms.Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1Unit);
            this.labelConNode07Sensor1Unit.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            this.labelConNode07Sensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode07Sensor1Unit.AutoSize = true;
            this.labelConNode07Sensor1Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor1.Unit);

            this.labelConNode07Sensor1Unit.Click += new System.EventHandler(this.labelConNode07Sensor1Unit_Click);
        }
        /// <summary>
        /// Hides the label before building the combo box. The combo's SelectionChangeCommitted
        /// handler makes it visible again.
        /// </summary>
        private void labelConNode07Sensor1Unit_Click(object sender, EventArgs e)
        {
            labelConNode07Sensor1Unit.Visible = false;
            this.Creat_comboBoxConNode07Sensor1Unit();
        }

        /// <summary>
        /// Builds a 75-wide combo box at the unit label's position. SelectionChangeCommitted is
        /// raised only when the user picks an item, not by the Text assignment or Items.Add calls
        /// below. Seeding the box therefore never writes the parameter.
        /// </summary>
        private void Creat_comboBoxConNode07Sensor1Unit()
        {
            if (comboBoxConNode07Sensor1Unit != null)
            {
                comboBoxConNode07Sensor1Unit.Dispose();
            }

            this.comboBoxConNode07Sensor1Unit = new System.Windows.Forms.ComboBox();
            this.panelConNode07Sensor1.Controls.Add(comboBoxConNode07Sensor1Unit);
            this.comboBoxConNode07Sensor1Unit.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            this.comboBoxConNode07Sensor1Unit.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.comboBoxConNode07Sensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.comboBoxConNode07Sensor1Unit.SelectionChangeCommitted += this.comboBoxConNode07Sensor1Unit_SelectionChangeCommitted;
            this.comboBoxConNode07Sensor1Unit.BringToFront();

            this.comboBoxConNode07Sensor1Unit.Items.Clear();

            // The initial text comes from EnumName_Unit for the sensor kind, not from the stored
            // Unit string. It is set while Items is still empty, so no entry is selected and
            // SelectedIndex stays -1 until the user chooses one.
            this.comboBoxConNode07Sensor1Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[7].Sensor1.Kind);

            // Fifteen entries are added in this fixed order. "度C", "kPa", "%RH" and "l/m" each
            // appear twice and "PPM" twice in a row. The handler stores the text of the chosen
            // item, so either copy of a repeated name stores the same string, and the last entry
            // stores two spaces.
            this.comboBoxConNode07Sensor1Unit.Items.Add("度C");
            this.comboBoxConNode07Sensor1Unit.Items.Add("kPa");
            this.comboBoxConNode07Sensor1Unit.Items.Add("%RH");
            this.comboBoxConNode07Sensor1Unit.Items.Add("l/m");
            this.comboBoxConNode07Sensor1Unit.Items.Add("mA");
            this.comboBoxConNode07Sensor1Unit.Items.Add("G");
            this.comboBoxConNode07Sensor1Unit.Items.Add("度");
            this.comboBoxConNode07Sensor1Unit.Items.Add("??");

            this.comboBoxConNode07Sensor1Unit.Items.Add("度C");
            this.comboBoxConNode07Sensor1Unit.Items.Add("kPa");
            this.comboBoxConNode07Sensor1Unit.Items.Add("%RH");
            this.comboBoxConNode07Sensor1Unit.Items.Add("l/m");
            this.comboBoxConNode07Sensor1Unit.Items.Add("PPM");
            this.comboBoxConNode07Sensor1Unit.Items.Add("PPM");
            this.comboBoxConNode07Sensor1Unit.Items.Add("  ");
        }
        /// <summary>
        /// This runs after a user pick, so SelectedIndex points at a real item. The item's text
        /// becomes Sensor1.Unit, ParamChanged is set, and the unit label and all four value labels
        /// are rebuilt, because each formats the unit as argument 1. The combo box is disposed but
        /// its field is not cleared, so the next Creat_comboBox call still finds it and disposes it
        /// again.
        /// </summary>
        private void comboBoxConNode07Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[7].Sensor1.Unit = comboBoxConNode07Sensor1Unit.Items[comboBoxConNode07Sensor1Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode07Sensor1Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor1.Unit);

            // Precondition: the display-maximum, display-minimum, permitted-maximum and
            // permitted-minimum labels must all exist before a unit is committed, because each
            // field is dereferenced here.
            labelConNode07Sensor1DisplayMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1DisplayMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1PermittedMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            labelConNode07Sensor1PermittedMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);

            // The label is shown only after all texts are updated, so it reappears with the new
            // unit, for example "単位 kPa".
            labelConNode07Sensor1Unit.Visible = true;
            comboBoxConNode07Sensor1Unit.Dispose();
        }

        /// <summary>
        /// The percent label sits at (70,120) unscaled, right of the unit label, and is formatted
        /// with FormatlabelConNodeSensorPercent and the float Percent value.
        /// </summary>
        private void Creat_labelConNode07Sensor1Percent()
        {
            if (labelConNode07Sensor1Percent != null)
            {
                labelConNode07Sensor1Percent.Dispose();
            }

            this.labelConNode07Sensor1Percent = new System.Windows.Forms.Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1Percent);
            this.labelConNode07Sensor1Percent.Location = new System.Drawing.Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            this.labelConNode07Sensor1Percent.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode07Sensor1Percent.AutoSize = true;
            this.labelConNode07Sensor1Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor1.Percent);

            this.labelConNode07Sensor1Percent.Click += new System.EventHandler(this.labelConNode07Sensor1Percent_Click);
        }
        /// <summary>
        /// Unlike the min and max labels, this one stays visible. Its text is replaced by
        /// NamelabelConNodeSensorPercent while the 40-wide box sits beside it at x=120 rather than
        /// over it.
        /// </summary>
        private void labelConNode07Sensor1Percent_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor1Percent();
            labelConNode07Sensor1Percent.Text = NamelabelConNodeSensorPercent;
        }

        /// <summary>
        /// Builds the percent editor, narrower than the others at 40 units, seeded with the float's
        /// default ToString.
        /// </summary>
        private void Creat_textBoxConNode07Sensor1Percent()
        {
            if (textBoxConNode07Sensor1Percent != null)
            {
                textBoxConNode07Sensor1Percent.Dispose();
            }

            this.textBoxConNode07Sensor1Percent = new System.Windows.Forms.TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1Percent);
            this.textBoxConNode07Sensor1Percent.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1Percent.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1Percent.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxConNode07Sensor1Percent.Text = PDAT_M1Parameter.Remote[7].Sensor1.Percent.ToString();
            this.textBoxConNode07Sensor1Percent.BringToFront();
            this.textBoxConNode07Sensor1Percent.Focus();

            this.textBoxConNode07Sensor1Percent.MouseClick += textBoxConNode07Sensor1Percent_MouseClick;
            this.textBoxConNode07Sensor1Percent.MouseDoubleClick += textBoxConNode07Sensor1Percent_MouseDoubleClick;
        }
        /// <summary>
        /// Percent is parsed as a float, not a double, so an entry keeps only about seven
        /// significant digits. For example, "12.3456789" is stored as the nearest float. Otherwise
        /// the commit steps match the other editors.
        /// </summary>
        private void textBoxConNode07Sensor1Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float tempFloat = 0.0f;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    // A rejected entry leaves Percent unchanged, and the label below reverts to
                    // the stored value.
                    if (float.TryParse(textBoxConNode07Sensor1Percent.Text, out tempFloat))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.Percent = tempFloat;
                    }

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // Swaps the name text set by the click handler back to the formatted value.
            labelConNode07Sensor1Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor1.Percent);
            labelConNode07Sensor1Percent.Visible = true;
            this.textBoxConNode07Sensor1Percent.Dispose();
            this.textBoxConNode07Sensor1Percent = null;
        }
        private void textBoxConNode07Sensor1Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The ADCA label at (2,140) unscaled prints the value with eight fixed decimals. For
        /// example, 0.5 becomes "0.50000000", and 0.000000004 rounds to "0.00000000".
        /// </summary>
        private void Creat_labelConNode07Sensor1ADCA()
        {
            if (labelConNode07Sensor1ADCA != null)
            {
                labelConNode07Sensor1ADCA.Dispose();
            }

            this.labelConNode07Sensor1ADCA = new System.Windows.Forms.Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1ADCA);
            this.labelConNode07Sensor1ADCA.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            this.labelConNode07Sensor1ADCA.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode07Sensor1ADCA.AutoSize = true;
            this.labelConNode07Sensor1ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor1.ADCA);

            this.labelConNode07Sensor1ADCA.Click += new System.EventHandler(this.labelConNode07Sensor1ADCA_Click);
        }
        /// <summary>
        /// As with Percent, the label stays visible but its text becomes NamelabelConNodeSensorADCA
        /// while the 80-wide box at x=62 is open. The double-click handler writes the formatted
        /// value back.
        /// </summary>
        private void labelConNode07Sensor1ADCA_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor1ADCA();
            labelConNode07Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
        }

        private void Creat_textBoxConNode07Sensor1ADCA()
        {
            if (textBoxConNode07Sensor1ADCA != null)
            {
                textBoxConNode07Sensor1ADCA.Dispose();
            }

            this.textBoxConNode07Sensor1ADCA = new System.Windows.Forms.TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1ADCA);
            this.textBoxConNode07Sensor1ADCA.Location = new System.Drawing.Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1ADCA.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1ADCA.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box is seeded with the same eight-decimal text as the label. Committing without
            // editing therefore writes that rounded text back; a stored 0.123456789 becomes
            // 0.12345679.
            this.textBoxConNode07Sensor1ADCA.Text = String.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor1.ADCA);
            this.textBoxConNode07Sensor1ADCA.BringToFront();
            this.textBoxConNode07Sensor1ADCA.Focus();

            this.textBoxConNode07Sensor1ADCA.MouseClick += textBoxConNode07Sensor1ADCA_MouseClick;
            this.textBoxConNode07Sensor1ADCA.MouseDoubleClick += textBoxConNode07Sensor1ADCA_MouseDoubleClick;
        }
        /// <summary>
        /// Commits ADCA with the usual parse-or-keep rule and the usual ParamChanged behavior. Only
        /// the label text is rewritten and its Visible state is left as is, because the click
        /// handler changed only its text.
        /// </summary>
        private void textBoxConNode07Sensor1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempDouble = 0.0d;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    // A parsed value is stored at full double precision, even though the label
                    // shows only eight decimals.
                    if (double.TryParse(textBoxConNode07Sensor1ADCA.Text, out tempDouble))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.ADCA = tempDouble;
                    }

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            labelConNode07Sensor1ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor1.ADCA);
            this.textBoxConNode07Sensor1ADCA.Dispose();
            this.textBoxConNode07Sensor1ADCA = null;
        }
        private void textBoxConNode07Sensor1ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The ADCB label sits at (2,160) unscaled, one 20-unit row below ADCA, and prints six
        /// decimals rather than eight.
        /// </summary>
        private void Creat_labelConNode07Sensor1ADCB()
        {
            if (labelConNode07Sensor1ADCB != null)
            {
                labelConNode07Sensor1ADCB.Dispose();
            }

            this.labelConNode07Sensor1ADCB = new System.Windows.Forms.Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1ADCB);
            this.labelConNode07Sensor1ADCB.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            this.labelConNode07Sensor1ADCB.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode07Sensor1ADCB.AutoSize = true;
            this.labelConNode07Sensor1ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor1.ADCB);

            this.labelConNode07Sensor1ADCB.Click += new System.EventHandler(this.labelConNode07Sensor1ADCB_Click);
        }
        private void labelConNode07Sensor1ADCB_Click(object sender, EventArgs e)
        {
            // Opens the ADCB editor beside the label and replaces the label text with
            // NamelabelConNodeSensorADCB until the editor commits.
            this.Creat_textBoxConNode07Sensor1ADCB();
            labelConNode07Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
        }

        private void Creat_textBoxConNode07Sensor1ADCB()
        {
            if (textBoxConNode07Sensor1ADCB != null)
            {
                textBoxConNode07Sensor1ADCB.Dispose();
            }

            this.textBoxConNode07Sensor1ADCB = new System.Windows.Forms.TextBox();
            this.panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1ADCB);
            this.textBoxConNode07Sensor1ADCB.Location = new System.Drawing.Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1ADCB.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07Sensor1ADCB.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The editor text uses FormattextBoxCalibrationSimpleNewValue, so its precision
            // follows that shared format rather than the label's six-decimal format.
            this.textBoxConNode07Sensor1ADCB.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[7].Sensor1.ADCB);
            this.textBoxConNode07Sensor1ADCB.BringToFront();
            this.textBoxConNode07Sensor1ADCB.Focus();

            this.textBoxConNode07Sensor1ADCB.MouseClick += textBoxConNode07Sensor1ADCB_MouseClick;
            this.textBoxConNode07Sensor1ADCB.MouseDoubleClick += textBoxConNode07Sensor1ADCB_MouseDoubleClick;
        }
        /// <summary>
        /// Uses the same parse-or-keep commit as ADCA. The label is restored with six decimals, so
        /// an entry of 1.23456789 is kept in full but displayed as "1.234568".
        /// </summary>
        private void textBoxConNode07Sensor1ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double tempDouble = 0.0d;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:

                    if (double.TryParse(textBoxConNode07Sensor1ADCB.Text, out tempDouble))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.ADCB = tempDouble;
                    }

                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            labelConNode07Sensor1ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor1.ADCB);
            this.textBoxConNode07Sensor1ADCB.Dispose();
            this.textBoxConNode07Sensor1ADCB = null;
        }
        private void textBoxConNode07Sensor1ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The CoefA label at (2,180) unscaled, one row below ADCB, is formatted with
        /// FormatlabelRemoteSensorContent_SensorCoefA and the CoefA value.
        /// </summary>
        private void Creat_labelConNode07Sensor1CoefA()
        {
            if (labelConNode07Sensor1CoefA != null)
            {
                labelConNode07Sensor1CoefA.Dispose();
            }

            this.labelConNode07Sensor1CoefA = new System.Windows.Forms.Label();
            this.panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1CoefA);
            this.labelConNode07Sensor1CoefA.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            this.labelConNode07Sensor1CoefA.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode07Sensor1CoefA.AutoSize = true;
            this.labelConNode07Sensor1CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor1.CoefA);

            this.labelConNode07Sensor1CoefA.Click += new System.EventHandler(this.labelConNode07Sensor1CoefA_Click);
        }
        /// <summary>
        /// Opens the CoefA editor through Creat_textBoxConNode07Sensor1CoefA and replaces the label
        /// text with NamelabelConNodeSensorCoefA. The label stays visible, as it does for Percent,
        /// ADCA and ADCB.
        /// </summary>
        private void labelConNode07Sensor1CoefA_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor1CoefA();
            labelConNode07Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
        }





        #region Constant Listed Here
        #endregion
        #region Property Fields Listed here

        /// <summary>
        /// Every control built in this file is added to this panel, so all the scaled coordinates
        /// are relative to it.
        /// </summary>
        private System.Windows.Forms.Panel panelConNode07Sensor1;
        private System.Windows.Forms.Label labelConNode07Sensor1DisplayMax;
        private System.Windows.Forms.Label labelConNode07Sensor1DisplayMin;
        /// <summary>
        /// Each TextBox field here stays null until its label is clicked, and returns to null when
        /// the editor's double-click handler disposes it.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode07Sensor1DisplayMin;
        private System.Windows.Forms.Label labelConNode07Sensor1PermittedMax;
        private System.Windows.Forms.TextBox textBoxConNode07Sensor1PermittedMax;
        private System.Windows.Forms.Label labelConNode07Sensor1PermittedMin;
        private System.Windows.Forms.TextBox textBoxConNode07Sensor1PermittedMin;
        private System.Windows.Forms.Label labelConNode07Sensor1Unit;
        /// <summary>
        /// Unlike the text-box fields, this field keeps referring to the disposed combo box after a
        /// unit is committed.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxConNode07Sensor1Unit;
        private System.Windows.Forms.Label labelConNode07Sensor1Percent;
        private System.Windows.Forms.TextBox textBoxConNode07Sensor1Percent;
        private System.Windows.Forms.Label labelConNode07Sensor1ADCA;
        private System.Windows.Forms.TextBox textBoxConNode07Sensor1ADCA;
        private System.Windows.Forms.Label labelConNode07Sensor1ADCB;
        private System.Windows.Forms.TextBox textBoxConNode07Sensor1ADCB;
        private System.Windows.Forms.Label labelConNode07Sensor1CoefA;
        #endregion
    }
}
