/*
 * Builds and runs the editors for one sensor's settings inside panelConNode01Sensor1, reading and
 * writing PDAT_M1Parameter.Remote[1].Sensor1 and setting PDAT_M1Parameter.ParamChanged when a
 * value is edited. Each Creat_ method disposes the control its field still holds, adds a new one
 * to the panel, and places, sizes and fonts it by multiplying fixed design numbers by the window
 * and font magnification factors. Editing works by swapping controls: clicking a value label
 * creates a text box or combo box at the same spot and hides the label. A left double-click, or a
 * committed combo selection, stores the value, rewrites the label, shows it again and disposes the
 * editor. The four limit labels include the unit string, so a unit change re-renders all of them.
 */
namespace GalnoDor
{
    using LPR2430ERAV2;
    using PDAT_Common_Model1;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Creates the unit picker at the unit label's position. labelConNode01Sensor1Unit_Click
        /// calls it after hiding that label, and the picker's own SelectionChangeCommitted handler
        /// disposes it again once a unit is picked.
        /// </summary>
        private void Creat_comboBoxConNode01Sensor1Unit()
        {
            // Disposing a control also removes it from its parent's Controls collection, so
            // opening the picker again does not leave an earlier combo box on the panel.
            if (this.comboBoxConNode01Sensor1Unit != null)
            {
                this.comboBoxConNode01Sensor1Unit.Dispose();
            }
            this.comboBoxConNode01Sensor1Unit = new ComboBox();
            this.panelConNode01Sensor1.Controls.Add(this.comboBoxConNode01Sensor1Unit);
            // Design coordinates are scaled and then truncated by the int cast. For example, with
            // MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 the picker lands at ((int)(4*1.5),
            // (int)(120*1.25)) = (6, 150).
            this.comboBoxConNode01Sensor1Unit.Location = new Point((int) (4f * this.MagnifXMainWindow), (int) (120f * this.MagnifYMainWindow));
            this.comboBoxConNode01Sensor1Unit.Size = new Size((int) (75f * this.MagnifXMainWindow), (int) (20f * this.MagnifYMainWindow));
            this.comboBoxConNode01Sensor1Unit.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.comboBoxConNode01Sensor1Unit.SelectionChangeCommitted += new EventHandler(this.comboBoxConNode01Sensor1Unit_SelectionChangeCommitted);
            // The unit label sits at the same point, so the picker is raised above the panel's
            // other controls.
            this.comboBoxConNode01Sensor1Unit.BringToFront();
            this.comboBoxConNode01Sensor1Unit.Items.Clear();
            // The edit text starts as the name that EnumName_Unit derives from the sensor Kind,
            // not as the stored Unit string. It is set before any items exist, so it need not
            // match any entry in the list.
            this.comboBoxConNode01Sensor1Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[1].Sensor1.Kind);
            // The list holds fixed strings, and some of them appear more than once. The handler
            // stores the text of the chosen entry, not its index, so equal entries yield the same
            // Unit value.
            this.comboBoxConNode01Sensor1Unit.Items.Add("度C");
            this.comboBoxConNode01Sensor1Unit.Items.Add("kPa");
            this.comboBoxConNode01Sensor1Unit.Items.Add("%RH");
            this.comboBoxConNode01Sensor1Unit.Items.Add("l/m");
            this.comboBoxConNode01Sensor1Unit.Items.Add("mA");
            this.comboBoxConNode01Sensor1Unit.Items.Add("G");
            this.comboBoxConNode01Sensor1Unit.Items.Add("度");
            this.comboBoxConNode01Sensor1Unit.Items.Add("??");
            this.comboBoxConNode01Sensor1Unit.Items.Add("度C");
            this.comboBoxConNode01Sensor1Unit.Items.Add("kPa");
            this.comboBoxConNode01Sensor1Unit.Items.Add("%RH");
            this.comboBoxConNode01Sensor1Unit.Items.Add("l/m");
            this.comboBoxConNode01Sensor1Unit.Items.Add("PPM");
            this.comboBoxConNode01Sensor1Unit.Items.Add("PPM");
            this.comboBoxConNode01Sensor1Unit.Items.Add("  ");
        }

        /// <summary>
        /// The location text box is created at this same point, (2, 42) before scaling, so while
        /// editing it covers the spot that this label leaves empty.
        /// </summary>
        private void Creat_labelConNode01Sensor1Location()
        {
            if (this.labelConNode01Sensor1Location != null)
            {
                this.labelConNode01Sensor1Location.Dispose();
            }
            this.labelConNode01Sensor1Location = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1Location);
            this.labelConNode01Sensor1Location.Location = new Point((int) (2f * this.MagnifXMainWindow), (int) (42f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1Location.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1Location.AutoSize = true;
            // FormatlabelConNodeSensorLocation receives the stored location as argument 0. The two
            // location handlers rebuild the text with the same call, so the three places must stay
            // in step.
            this.labelConNode01Sensor1Location.Text = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation);
            this.labelConNode01Sensor1Location.Click += new EventHandler(this.labelConNode01Sensor1Location_Click);
        }

        /// <summary>
        /// Caption label for the max/min block. It has no click handler and does not change after
        /// it is created.
        /// </summary>
        private void Creat_labelConNode01Sensor1MaxMin()
        {
            if (this.labelConNode01Sensor1MaxMin != null)
            {
                this.labelConNode01Sensor1MaxMin.Dispose();
            }
            this.labelConNode01Sensor1MaxMin = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1MaxMin);
            this.labelConNode01Sensor1MaxMin.Location = new Point((int) (50f * this.MagnifXMainWindow), (int) (60f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1MaxMin.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1MaxMin.AutoSize = true;
            this.labelConNode01Sensor1MaxMin.Text = this.NamelabelConNodeSensorMaxMin;
        }

        /// <summary>
        /// Row caption for the maximum values. Row y 80 is shared with the display max and
        /// permitted max labels and their text boxes.
        /// </summary>
        private void Creat_labelConNode01Sensor1MaxValue()
        {
            if (this.labelConNode01Sensor1MaxValue != null)
            {
                this.labelConNode01Sensor1MaxValue.Dispose();
            }
            this.labelConNode01Sensor1MaxValue = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1MaxValue);
            this.labelConNode01Sensor1MaxValue.Location = new Point((int) (2f * this.MagnifXMainWindow), (int) (80f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1MaxValue.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1MaxValue.AutoSize = true;
            this.labelConNode01Sensor1MaxValue.Text = this.NamelabelConNodeSensorMaxValue;
        }

        /// <summary>
        /// Row caption for the minimum values, in row y 100, which pairs with the display min and
        /// permitted min controls.
        /// </summary>
        private void Creat_labelConNode01Sensor1MinValue()
        {
            if (this.labelConNode01Sensor1MinValue != null)
            {
                this.labelConNode01Sensor1MinValue.Dispose();
            }
            this.labelConNode01Sensor1MinValue = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1MinValue);
            this.labelConNode01Sensor1MinValue.Location = new Point((int) (2f * this.MagnifXMainWindow), (int) (100f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1MinValue.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1MinValue.AutoSize = true;
            this.labelConNode01Sensor1MinValue.Text = this.NamelabelConNodeSensorMinValue;
        }

        /// <summary>
        /// Shows the display maximum at column x 44 of row y 80. Clicking it swaps in a text box at
        /// the same point.
        /// </summary>
        private void Creat_labelConNode01Sensor1DisplayMax()
        {
            if (this.labelConNode01Sensor1DisplayMax != null)
            {
                this.labelConNode01Sensor1DisplayMax.Dispose();
            }
            this.labelConNode01Sensor1DisplayMax = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1DisplayMax);
            this.labelConNode01Sensor1DisplayMax.Location = new Point((int) (44f * this.MagnifXMainWindow), (int) (80f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1DisplayMax.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1DisplayMax.AutoSize = true;
            // EnumFormat_SensorKind picks a format string from the sensor Kind (second argument
            // 0). It is filled with the value as argument 0 and the unit string as argument 1. The
            // same expression is repeated in the unit handler and the double-click handler, so a
            // change here must be made there too, or the two texts will differ.
            this.labelConNode01Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1DisplayMax.Click += new EventHandler(this.labelConNode01Sensor1DisplayMax_Click);
        }

        private void Creat_labelConNode01Sensor1DisplayMin()
        {
            if (this.labelConNode01Sensor1DisplayMin != null)
            {
                this.labelConNode01Sensor1DisplayMin.Dispose();
            }
            this.labelConNode01Sensor1DisplayMin = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1DisplayMin);
            this.labelConNode01Sensor1DisplayMin.Location = new Point((int) (44f * this.MagnifXMainWindow), (int) (100f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1DisplayMin.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1DisplayMin.AutoSize = true;
            this.labelConNode01Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1DisplayMin.Click += new EventHandler(this.labelConNode01Sensor1DisplayMin_Click);
        }

        /// <summary>
        /// Permitted limits use column x 100, beside the display limits at x 44, in the same two
        /// rows.
        /// </summary>
        private void Creat_labelConNode01Sensor1PermittedMax()
        {
            if (this.labelConNode01Sensor1PermittedMax != null)
            {
                this.labelConNode01Sensor1PermittedMax.Dispose();
            }
            this.labelConNode01Sensor1PermittedMax = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1PermittedMax);
            this.labelConNode01Sensor1PermittedMax.Location = new Point((int) (100f * this.MagnifXMainWindow), (int) (80f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1PermittedMax.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1PermittedMax.AutoSize = true;
            this.labelConNode01Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1PermittedMax.Click += new EventHandler(this.labelConNode01Sensor1PermittedMax_Click);
        }

        private void Creat_labelConNode01Sensor1PermittedMin()
        {
            if (this.labelConNode01Sensor1PermittedMin != null)
            {
                this.labelConNode01Sensor1PermittedMin.Dispose();
            }
            this.labelConNode01Sensor1PermittedMin = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1PermittedMin);
            this.labelConNode01Sensor1PermittedMin.Location = new Point((int) (100f * this.MagnifXMainWindow), (int) (100f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1PermittedMin.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1PermittedMin.AutoSize = true;
            this.labelConNode01Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1PermittedMin.Click += new EventHandler(this.labelConNode01Sensor1PermittedMin_Click);
        }

        /// <summary>
        /// The percent label shares row y 120 with the unit label and the unit picker, at x 70.
        /// </summary>
        private void Creat_labelConNode01Sensor1Percent()
        {
            if (this.labelConNode01Sensor1Percent != null)
            {
                this.labelConNode01Sensor1Percent.Dispose();
            }
            this.labelConNode01Sensor1Percent = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1Percent);
            this.labelConNode01Sensor1Percent.Location = new Point((int) (70f * this.MagnifXMainWindow), (int) (120f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1Percent.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1Percent.AutoSize = true;
            // FormatlabelConNodeSensorPercent receives the stored Percent as argument 0.
            this.labelConNode01Sensor1Percent.Text = string.Format(this.FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[1].Sensor1.Percent);
            this.labelConNode01Sensor1Percent.Click += new EventHandler(this.labelConNode01Sensor1Percent_Click);
        }

        /// <summary>
        /// Shares the point (4, 120) with the unit picker. Clicking it hides this label and opens
        /// the picker in its place.
        /// </summary>
        private void Creat_labelConNode01Sensor1Unit()
        {
            if (this.labelConNode01Sensor1Unit != null)
            {
                this.labelConNode01Sensor1Unit.Dispose();
            }
            this.labelConNode01Sensor1Unit = new Label();
            this.panelConNode01Sensor1.Controls.Add(this.labelConNode01Sensor1Unit);
            this.labelConNode01Sensor1Unit.Location = new Point((int) (4f * this.MagnifXMainWindow), (int) (120f * this.MagnifYMainWindow));
            this.labelConNode01Sensor1Unit.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode01Sensor1Unit.AutoSize = true;
            // The prefix literal is written out again in
            // comboBoxConNode01Sensor1Unit_SelectionChangeCommitted. Both copies must match, or
            // the label text changes after the first unit pick.
            this.labelConNode01Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1Unit.Click += new EventHandler(this.labelConNode01Sensor1Unit_Click);
        }

        /// <summary>
        /// Opens the editor for the display maximum over the hidden label. A single left click only
        /// flags a change. A left double-click stores the value, and a double-click with any other
        /// button closes the editor without storing.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1DisplayMax()
        {
            if (this.textBoxConNode01Sensor1DisplayMax != null)
            {
                this.textBoxConNode01Sensor1DisplayMax.Dispose();
            }
            this.textBoxConNode01Sensor1DisplayMax = new TextBox();
            this.panelConNode01Sensor1.Controls.Add(this.textBoxConNode01Sensor1DisplayMax);
            this.textBoxConNode01Sensor1DisplayMax.Location = new Point((int) (44f * this.MagnifXMainWindow), (int) (80f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1DisplayMax.Size = new Size((int) (90f * this.MagnifXMainWindow), (int) (20f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1DisplayMax.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.textBoxConNode01Sensor1DisplayMax.BringToFront();
            // Focus moves to the new box so typed input goes straight into it.
            this.textBoxConNode01Sensor1DisplayMax.Focus();
            // The default double ToString and the later double.TryParse both use the current
            // culture. The shown text therefore parses back to the same value when it is left
            // unedited.
            this.textBoxConNode01Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax.ToString();
            this.textBoxConNode01Sensor1DisplayMax.MouseClick += new MouseEventHandler(this.textBoxConNode01Sensor1DisplayMax_MouseClick);
            this.textBoxConNode01Sensor1DisplayMax.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode01Sensor1DisplayMax_MouseDoubleClick);
        }

        /// <summary>
        /// Editor for the display minimum, at the display max column one row lower (y 100). It
        /// follows the same click and double-click rules.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1DisplayMin()
        {
            if (this.textBoxConNode01Sensor1DisplayMin != null)
            {
                this.textBoxConNode01Sensor1DisplayMin.Dispose();
            }
            this.textBoxConNode01Sensor1DisplayMin = new TextBox();
            this.panelConNode01Sensor1.Controls.Add(this.textBoxConNode01Sensor1DisplayMin);
            this.textBoxConNode01Sensor1DisplayMin.Location = new Point((int) (44f * this.MagnifXMainWindow), (int) (100f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1DisplayMin.Size = new Size((int) (90f * this.MagnifXMainWindow), (int) (20f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1DisplayMin.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.textBoxConNode01Sensor1DisplayMin.BringToFront();
            this.textBoxConNode01Sensor1DisplayMin.Focus();
            this.textBoxConNode01Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin.ToString();
            this.textBoxConNode01Sensor1DisplayMin.MouseClick += new MouseEventHandler(this.textBoxConNode01Sensor1DisplayMin_MouseClick);
            this.textBoxConNode01Sensor1DisplayMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode01Sensor1DisplayMin_MouseDoubleClick);
        }

        /// <summary>
        /// The location editor is wider and taller than the numeric editors (150 by 42 before
        /// scaling) and holds the raw location string, not a formatted one.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1Location()
        {
            if (this.textBoxConNode01Sensor1Location != null)
            {
                this.textBoxConNode01Sensor1Location.Dispose();
            }
            this.textBoxConNode01Sensor1Location = new TextBox();
            this.panelConNode01Sensor1.Controls.Add(this.textBoxConNode01Sensor1Location);
            this.textBoxConNode01Sensor1Location.Location = new Point((int) (2f * this.MagnifXMainWindow), (int) (42f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1Location.Size = new Size((int) (150f * this.MagnifXMainWindow), (int) (42f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1Location.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.textBoxConNode01Sensor1Location.Text = PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation;
            this.textBoxConNode01Sensor1Location.BringToFront();
            this.textBoxConNode01Sensor1Location.Focus();
            this.textBoxConNode01Sensor1Location.MouseClick += new MouseEventHandler(this.textBoxConNode01Sensor1Location_MouseClick);
            this.textBoxConNode01Sensor1Location.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode01Sensor1Location_MouseDoubleClick);
        }

        /// <summary>
        /// Editor for the permitted maximum at (100, 80). Its commit goes through
        /// textBoxConNode01Sensor1PermittedMax_MouseDoubleClick.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1PermittedMax()
        {
            if (this.textBoxConNode01Sensor1PermittedMax != null)
            {
                this.textBoxConNode01Sensor1PermittedMax.Dispose();
            }
            this.textBoxConNode01Sensor1PermittedMax = new TextBox();
            this.panelConNode01Sensor1.Controls.Add(this.textBoxConNode01Sensor1PermittedMax);
            this.textBoxConNode01Sensor1PermittedMax.Location = new Point((int) (100f * this.MagnifXMainWindow), (int) (80f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1PermittedMax.Size = new Size((int) (90f * this.MagnifXMainWindow), (int) (20f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1PermittedMax.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.textBoxConNode01Sensor1PermittedMax.BringToFront();
            this.textBoxConNode01Sensor1PermittedMax.Focus();
            this.textBoxConNode01Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax.ToString();
            this.textBoxConNode01Sensor1PermittedMax.MouseClick += new MouseEventHandler(this.textBoxConNode01Sensor1PermittedMax_MouseClick);
            this.textBoxConNode01Sensor1PermittedMax.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode01Sensor1PermittedMax_MouseDoubleClick);
        }

        /// <summary>
        /// Editor for the permitted minimum at (100, 100). It sets Text before BringToFront and
        /// Focus; the other numeric editors do the reverse. Both orders show the same value.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1PermittedMin()
        {
            if (this.textBoxConNode01Sensor1PermittedMin != null)
            {
                this.textBoxConNode01Sensor1PermittedMin.Dispose();
            }
            this.textBoxConNode01Sensor1PermittedMin = new TextBox();
            this.panelConNode01Sensor1.Controls.Add(this.textBoxConNode01Sensor1PermittedMin);
            this.textBoxConNode01Sensor1PermittedMin.Location = new Point((int) (100f * this.MagnifXMainWindow), (int) (100f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1PermittedMin.Size = new Size((int) (90f * this.MagnifXMainWindow), (int) (20f * this.MagnifYMainWindow));
            this.textBoxConNode01Sensor1PermittedMin.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.textBoxConNode01Sensor1PermittedMin.Text = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin.ToString();
            this.textBoxConNode01Sensor1PermittedMin.BringToFront();
            this.textBoxConNode01Sensor1PermittedMin.Focus();
            this.textBoxConNode01Sensor1PermittedMin.MouseClick += new MouseEventHandler(this.textBoxConNode01Sensor1PermittedMin_MouseClick);
            this.textBoxConNode01Sensor1PermittedMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode01Sensor1PermittedMin_MouseDoubleClick);
        }

        /// <summary>
        /// Runs after the user commits a choice, so SelectedIndex refers to the chosen entry. The
        /// entry's text becomes the sensor's Unit, and then every label that shows the unit is
        /// rebuilt.
        /// </summary>
        private void comboBoxConNode01Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[1].Sensor1.Unit = this.comboBoxConNode01Sensor1Unit.Items[this.comboBoxConNode01Sensor1Unit.SelectedIndex].ToString();
            // The flag is set even if the chosen text equals the current Unit.
            PDAT_M1Parameter.ParamChanged = true;
            this.labelConNode01Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            // Each limit label is formatted with the unit as argument 1, so all four must be
            // rebuilt to show the new unit.
            this.labelConNode01Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            // Shows the unit label again. The unit picker, which covered the same spot, is
            // disposed on the next line.
            this.labelConNode01Sensor1Unit.Visible = true;
            // The field keeps the disposed reference. The next Creat_comboBoxConNode01Sensor1Unit
            // call disposes it again before it creates a new picker.
            this.comboBoxConNode01Sensor1Unit.Dispose();
        }

        /// <summary>
        /// Hides the label after the text box exists, so the spot is never empty. The text box is
        /// placed exactly where the label was.
        /// </summary>
        private void labelConNode01Sensor1DisplayMax_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode01Sensor1DisplayMax();
            this.labelConNode01Sensor1DisplayMax.Visible = false;
        }

        private void labelConNode01Sensor1DisplayMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode01Sensor1DisplayMin();
            this.labelConNode01Sensor1DisplayMin.Visible = false;
        }

        /// <summary>
        /// Opens the location editor. Right-click and double-click in that editor decide whether
        /// the typed text is kept.
        /// </summary>
        private void labelConNode01Sensor1Location_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode01Sensor1Location();
            this.labelConNode01Sensor1Location.Visible = false;
        }

        private void labelConNode01Sensor1PermittedMax_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode01Sensor1PermittedMax();
            this.labelConNode01Sensor1PermittedMax.Visible = false;
        }

        private void labelConNode01Sensor1PermittedMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode01Sensor1PermittedMin();
            this.labelConNode01Sensor1PermittedMin.Visible = false;
        }

        /// <summary>
        /// Unlike the other label handlers, this one leaves the percent label visible and only
        /// replaces its text with the NamelabelConNodeSensorPercent caption, while
        /// Creat_textBoxConNode01Sensor1Percent builds the editor.
        /// </summary>
        private void labelConNode01Sensor1Percent_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode01Sensor1Percent();
            this.labelConNode01Sensor1Percent.Text = this.NamelabelConNodeSensorPercent;
        }

        /// <summary>
        /// Hides the label before the picker is created, because both use the point (4, 120).
        /// </summary>
        private void labelConNode01Sensor1Unit_Click(object sender, EventArgs e)
        {
            this.labelConNode01Sensor1Unit.Visible = false;
            this.Creat_comboBoxConNode01Sensor1Unit();
        }

        /// <summary>
        /// A single left click only flags a pending change. The typed text is not read and
        /// DisplayMax stays unchanged until a left double-click.
        /// </summary>
        private void textBoxConNode01Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    return;

                case MouseButtons.Right:
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Commits or cancels the display maximum, then in all cases restores the label and
        /// disposes the editor.
        /// </summary>
        private void textBoxConNode01Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Initialized only to satisfy definite assignment; TryParse overwrites it.
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // With text "12.5" (in a culture that uses '.' for decimals), DisplayMax
                    // becomes 12.5. With "abc" or empty text, TryParse returns false and the old
                    // value is kept, yet ParamChanged is still set.
                    if (double.TryParse(this.textBoxConNode01Sensor1DisplayMax.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax = num;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
            // This runs after the switch for every button, so a right or middle double-click
            // closes the editor and shows the unchanged value.
            this.labelConNode01Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1DisplayMax.Visible = true;
            this.textBoxConNode01Sensor1DisplayMax.Dispose();
            // The field is cleared so that code testing it for null sees no open editor.
            this.textBoxConNode01Sensor1DisplayMax = null;
        }

        /// <summary>
        /// Same rule as the display max click handler: a left click only flags a change.
        /// </summary>
        private void textBoxConNode01Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    return;

                case MouseButtons.Right:
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Same commit and cancel flow as the display maximum, applied to DisplayMin.
        /// </summary>
        private void textBoxConNode01Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that does not parse leaves DisplayMin as it was, while the change flag
                    // is still raised below.
                    if (double.TryParse(this.textBoxConNode01Sensor1DisplayMin.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin = num;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
            this.labelConNode01Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1DisplayMin.Visible = true;
            this.textBoxConNode01Sensor1DisplayMin.Dispose();
            this.textBoxConNode01Sensor1DisplayMin = null;
        }

        /// <summary>
        /// In the location editor a right single click already cancels. The label is rebuilt from
        /// the stored location, and any typed text is thrown away.
        /// </summary>
        private void textBoxConNode01Sensor1Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    return;

                case MouseButtons.Right:
                    // The label text comes from the stored SensorLocation, not from the text box,
                    // so the cancel shows the value from before editing.
                    this.labelConNode01Sensor1Location.Text = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation);
                    this.labelConNode01Sensor1Location.Visible = true;
                    this.textBoxConNode01Sensor1Location.Dispose();
                    this.textBoxConNode01Sensor1Location = null;
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Left double-click commits the location, right double-click discards it. The label is
        /// rebuilt and shown afterwards in both cases.
        /// </summary>
        private void textBoxConNode01Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty box keeps the previous location, so the location cannot be cleared
                    // to an empty string here. ParamChanged is still set.
                    if (this.textBoxConNode01Sensor1Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation = this.textBoxConNode01Sensor1Location.Text;
                    }
                    this.textBoxConNode01Sensor1Location.Dispose();
                    this.textBoxConNode01Sensor1Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    // Discards the typed text without touching the stored location or
                    // ParamChanged.
                    this.textBoxConNode01Sensor1Location.Dispose();
                    this.textBoxConNode01Sensor1Location = null;
                    break;

                default:
                    break;
            }
            // Reached for every button. For a button other than left or right, the text box is not
            // disposed and stays over the label that is shown again here.
            this.labelConNode01Sensor1Location.Text = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[1].Sensor1.SensorLocation);
            this.labelConNode01Sensor1Location.Visible = true;
        }

        /// <summary>
        /// Single click handler for the permitted maximum editor. It only marks a change and does
        /// not store the typed value.
        /// </summary>
        private void textBoxConNode01Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    return;

                case MouseButtons.Right:
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Commits PermittedMax on a left double-click when the text parses. Other buttons close
        /// the editor without a change.
        /// </summary>
        private void textBoxConNode01Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // No check against PermittedMin or the display limits is made here; any parsed
                    // double is stored.
                    if (double.TryParse(this.textBoxConNode01Sensor1PermittedMax.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax = num;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
            // Rebuilt with the Kind-based format and the current unit, the same as in
            // Creat_labelConNode01Sensor1PermittedMax.
            this.labelConNode01Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1PermittedMax.Visible = true;
            this.textBoxConNode01Sensor1PermittedMax.Dispose();
            this.textBoxConNode01Sensor1PermittedMax = null;
        }

        /// <summary>
        /// Single click handler for the permitted minimum editor, with the same left click flag as
        /// the others.
        /// </summary>
        private void textBoxConNode01Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    return;

                case MouseButtons.Right:
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Commits or cancels PermittedMin by the same steps as the other numeric editors.
        /// </summary>
        private void textBoxConNode01Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // For text "-5" PermittedMin becomes -5. For unparsable text it keeps its old
                    // value, yet ParamChanged is still set.
                    if (double.TryParse(this.textBoxConNode01Sensor1PermittedMin.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin = num;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;

                default:
                    break;
            }
            this.labelConNode01Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
            this.labelConNode01Sensor1PermittedMin.Visible = true;
            this.textBoxConNode01Sensor1PermittedMin.Dispose();
            // The field is cleared after disposal, as in the other numeric commit handlers.
            this.textBoxConNode01Sensor1PermittedMin = null;
        }
    }
}
