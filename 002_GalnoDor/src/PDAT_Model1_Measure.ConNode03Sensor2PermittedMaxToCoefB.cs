/*
 * Builds click-to-edit controls for the permitted range, unit, percent, ADC and coefficient values
 * of sensor 2 on node 3, and writes edits back into PDAT_M1Parameter.Remote[3].Sensor2. Each field
 * follows the same cycle: a label shows the stored value, a click on it creates a text box or
 * combo box holding that value, and a left double-click in the box parses the text, stores it if
 * parsing succeeds, sets ParamChanged, redraws the label and disposes the box. Every control is
 * added to panelConNode03Sensor2, so that panel must exist first. Positions, sizes and fonts are
 * scaled by the window and font magnification factors.
 */
using System;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{

        /// <summary>
        /// Parent of every control created in this file. Each Creat_ method calls
        /// panelConNode03Sensor2.Controls.Add, so a null panel makes them throw. Recreating the
        /// panel with Creat_panelConNode03Sensor2 disposes all of these children, so they must be
        /// built again afterwards.
        /// </summary>
        Panel panelConNode03Sensor2;
        Label labelConNode03Sensor2DisplayMax;
        Label labelConNode03Sensor2DisplayMin;
        Label labelConNode03Sensor2PermittedMax;
		/// <summary>
		/// A text box field holds a control only while its edit is open. The double-click handlers
		/// and Replace_Remote03Sensor2 dispose it and set it back to null, and
		/// Replace_Remote03Sensor2 relies on that null test to tell whether an edit is still
		/// waiting to be committed.
		/// </summary>
		TextBox textBoxConNode03Sensor2PermittedMax;
		Label labelConNode03Sensor2PermittedMin;
		TextBox textBoxConNode03Sensor2PermittedMin;
		Label labelConNode03Sensor2Unit;
		/// <summary>
		/// Lives only while a unit is being picked. Creat_comboBoxConNode03Sensor2Unit disposes any
		/// earlier instance before it makes a new one.
		/// </summary>
		ComboBox comboBoxConNode03Sensor2Unit;
		Label labelConNode03Sensor2Percent;
		TextBox textBoxConNode03Sensor2Percent;
		Label labelConNode03Sensor2ADCA;
		TextBox textBoxConNode03Sensor2ADCA;
		Label labelConNode03Sensor2ADCB;
		TextBox textBoxConNode03Sensor2ADCB;
		Label labelConNode03Sensor2CoefA;
		TextBox textBoxConNode03Sensor2CoefA;
		Label labelConNode03Sensor2CoefB;

        #region [3]
        /// <summary>
        /// Any earlier box for this field is disposed first, so each field has at most one edit
        /// box. The box starts with the stored value in double.ToString form, which double.TryParse
        /// in the commit handler reads back in the same culture.
        /// </summary>
        private void Creat_textBoxConNode03Sensor2PermittedMax()
        {
            if (this.textBoxConNode03Sensor2PermittedMax != null)
                this.textBoxConNode03Sensor2PermittedMax.Dispose();

            this.textBoxConNode03Sensor2PermittedMax = new TextBox();

            // The control is added to the panel before its location is set, so the location below
            // counts from the sensor panel's corner, not the form's. At magnification 1.0 the box
            // sits at (100, 80) and is 90 by 20 units.
            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2PermittedMax); //パネル上に置く事が重要！

            textBoxConNode03Sensor2PermittedMax.Location = new System.Drawing.Point((int)(100 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2PermittedMax.Size     = new System.Drawing.Size((int)(90 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2PermittedMax.Font     = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            // The box is raised so it draws on top of any label at the same spot, and it takes
            // focus so the user can type into it at once.
            textBoxConNode03Sensor2PermittedMax.BringToFront();
            textBoxConNode03Sensor2PermittedMax.Focus();
            textBoxConNode03Sensor2PermittedMax.Text     = PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax.ToString();

            textBoxConNode03Sensor2PermittedMax.MouseClick      += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2PermittedMax_MouseClick);
            textBoxConNode03Sensor2PermittedMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2PermittedMax_MouseDoubleClick);

        }
        /// <summary>
        /// Only the left button commits a value. With the right button or any other button the
        /// switch does nothing, but the code after the switch still redraws the label and closes
        /// the box. So any double-click ends the edit, and only a left double-click can change the
        /// value.
        /// </summary>
        private void textBoxConNode03Sensor2PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double fv = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    // If parsing fails, the old value is kept. For example, "12.5" stores 12.5,
                    // while "abc" or an empty box leaves PermittedMax as it was.
                    if (double.TryParse(textBoxConNode03Sensor2PermittedMax.Text, out fv))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax = fv;
                    }

                    // ParamChanged is set even when parsing failed and nothing was stored.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:

                    break;
            }

            // The format string comes from the sensor kind with the Remote.SENS0D selector.
            // Argument 0 is the value and argument 1 is the unit, so the label follows both the
            // kind's number format and the current unit.
            labelConNode03Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, Remote.SENS0D),
                                PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            labelConNode03Sensor2PermittedMax.Visible = true;
            // Dispose removes the box from the panel's Controls. Setting the field to null makes
            // Replace_Remote03Sensor2 treat this field as having no pending edit.
            textBoxConNode03Sensor2PermittedMax.Dispose();
            textBoxConNode03Sensor2PermittedMax = null;

        }
        /// <summary>
        /// A single left click only marks the parameter set as changed. The typed value is stored
        /// only by a double-click or by Replace_Remote03Sensor2.
        /// </summary>
        private void textBoxConNode03Sensor2PermittedMax_MouseClick(object sender, MouseEventArgs e)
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
        /// The label is redrawn on every call. AutoSize makes its width follow the formatted text,
        /// whose length depends on the kind's format and on the unit.
        /// </summary>
        private void Creat_labelConNode03Sensor2PermittedMin()
        {
            if (this.labelConNode03Sensor2PermittedMin != null)
                this.labelConNode03Sensor2PermittedMin.Dispose();

            this.labelConNode03Sensor2PermittedMin = new Label();

            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2PermittedMin); //パネル上に置く事が重要！

            labelConNode03Sensor2PermittedMin.Location = new System.Drawing.Point((int)(100 * this.MagnifXMainWindow), (int)(100 * this.MagnifYMainWindow));
            labelConNode03Sensor2PermittedMin.Font     = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            labelConNode03Sensor2PermittedMin.AutoSize = true;

            labelConNode03Sensor2PermittedMin.Text     = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, Remote.SENS0D),
                                        PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor2.Unit);

            labelConNode03Sensor2PermittedMin.Click += new System.EventHandler(this.labelConNode03Sensor2PermittedMin_Click);

        }
        /// <summary>
        /// The edit box is placed at the label's own point (100, 100) and is raised above it. The
        /// label is then hidden, and it is shown again when the edit is committed.
        /// </summary>
        private void labelConNode03Sensor2PermittedMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode03Sensor2PermittedMin();
            labelConNode03Sensor2PermittedMin.Visible = false;
        }
        /// <summary>
        /// This builds the PermittedMin edit box in the same way as the PermittedMax box, one row
        /// lower, and fills it with the stored PermittedMin from ToString.
        /// </summary>
        private void Creat_textBoxConNode03Sensor2PermittedMin()
        {
            if (this.textBoxConNode03Sensor2PermittedMin != null)
                this.textBoxConNode03Sensor2PermittedMin.Dispose();

            this.textBoxConNode03Sensor2PermittedMin = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2PermittedMin); //パネル上に置く事が重要！

            textBoxConNode03Sensor2PermittedMin.Location = new System.Drawing.Point((int)(100 * this.MagnifXMainWindow), (int)(100 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2PermittedMin.Size = new System.Drawing.Size((int)(90 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            textBoxConNode03Sensor2PermittedMin.Text = PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin.ToString();
            textBoxConNode03Sensor2PermittedMin.BringToFront();
            textBoxConNode03Sensor2PermittedMin.Focus();

            textBoxConNode03Sensor2PermittedMin.MouseClick      += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2PermittedMin_MouseClick);
            textBoxConNode03Sensor2PermittedMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2PermittedMin_MouseDoubleClick);

        }
        /// <summary>
        /// The commit follows the PermittedMax handler, writing PermittedMin. It also shows the
        /// label again, which the label's click handler had hidden.
        /// </summary>
        private void textBoxConNode03Sensor2PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double fv = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    if (double.TryParse(textBoxConNode03Sensor2PermittedMin.Text, out fv))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin = fv;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:

                    break;
            }

            labelConNode03Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, Remote.SENS0D),
                                        PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            labelConNode03Sensor2PermittedMin.Visible = true;
            textBoxConNode03Sensor2PermittedMin.Dispose();
            textBoxConNode03Sensor2PermittedMin = null;
        }
        private void textBoxConNode03Sensor2PermittedMin_MouseClick(object sender, MouseEventArgs e)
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
        /// The unit label sits at (4, 120), on the same row as the percent label at x = 70.
        /// </summary>
        private void Creat_labelConNode03Sensor2Unit()
        {
            if (this.labelConNode03Sensor2Unit != null)
                this.labelConNode03Sensor2Unit.Dispose();

            this.labelConNode03Sensor2Unit = new Label();

            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2Unit); //パネル上に置く事が重要！

            labelConNode03Sensor2Unit.Location = new System.Drawing.Point((int)(4 * this.MagnifXMainWindow), (int)(120 * this.MagnifYMainWindow));
            labelConNode03Sensor2Unit.Font     = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            labelConNode03Sensor2Unit.AutoSize = true;

            labelConNode03Sensor2Unit.Text     = string.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor2.Unit);

            labelConNode03Sensor2Unit.Click += new System.EventHandler(this.labelConNode03Sensor2Unit_Click);

        }
        /// <summary>
        /// The label is hidden and a combo box is built at the same point, which takes its place
        /// until a choice is committed.
        /// </summary>
        private void labelConNode03Sensor2Unit_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor2Unit.Visible = false;
            this.Creat_comboBoxConNode03Sensor2Unit();
        }
        /// <summary>
        /// Programmatic changes such as setting Text do not raise SelectionChangeCommitted; only a
        /// choice made by the user does. Filling the box here therefore stores nothing.
        /// </summary>
        private void Creat_comboBoxConNode03Sensor2Unit()
        {
            if (this.comboBoxConNode03Sensor2Unit != null)
                this.comboBoxConNode03Sensor2Unit.Dispose();

            this.comboBoxConNode03Sensor2Unit = new ComboBox();

            panelConNode03Sensor2.Controls.Add(comboBoxConNode03Sensor2Unit); //パネル上に置く事が重要！

            comboBoxConNode03Sensor2Unit.Location = new System.Drawing.Point((int)(4 * this.MagnifXMainWindow), (int)(120 * this.MagnifYMainWindow));
            comboBoxConNode03Sensor2Unit.Size = new System.Drawing.Size((int)(75 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            comboBoxConNode03Sensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            comboBoxConNode03Sensor2Unit.SelectionChangeCommitted += new System.EventHandler(this.comboBoxConNode03Sensor2Unit_SelectionChangeCommitted);
            comboBoxConNode03Sensor2Unit.BringToFront();

            comboBoxConNode03Sensor2Unit.Items.Clear();
            // The starting text is the unit name that EnumName_Unit gives for the sensor kind, not
            // the Unit string already stored. The box can therefore open showing a different unit
            // from the label.
            comboBoxConNode03Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[3].Sensor2.Kind);
            // The listed strings are what get stored in Unit. Entries with the same text store the
            // same unit whichever of them is picked.
            comboBoxConNode03Sensor2Unit.Items.Add("度C");
            comboBoxConNode03Sensor2Unit.Items.Add("kPa");
            comboBoxConNode03Sensor2Unit.Items.Add("%RH");
            comboBoxConNode03Sensor2Unit.Items.Add("l/m");
            comboBoxConNode03Sensor2Unit.Items.Add("mA");
            comboBoxConNode03Sensor2Unit.Items.Add("G");
            comboBoxConNode03Sensor2Unit.Items.Add("度");
            comboBoxConNode03Sensor2Unit.Items.Add("??");
            comboBoxConNode03Sensor2Unit.Items.Add("度C");
            comboBoxConNode03Sensor2Unit.Items.Add("kPa");
            comboBoxConNode03Sensor2Unit.Items.Add("%RH");
            comboBoxConNode03Sensor2Unit.Items.Add("l/m");
            comboBoxConNode03Sensor2Unit.Items.Add("PPM");
            comboBoxConNode03Sensor2Unit.Items.Add("PPM");
            comboBoxConNode03Sensor2Unit.Items.Add("  ");

        }
        /// <summary>
        /// Stores the picked item's text as the unit, then redraws the unit label and all four
        /// range labels. Their format passes the unit as argument 1, so picking kPa, for example,
        /// redraws DisplayMax, DisplayMin, PermittedMax and PermittedMin with kPa after the value.
        /// </summary>
        private void comboBoxConNode03Sensor2Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // The item is looked up by SelectedIndex in this combo box's own Items list, and its
            // ToString text is what becomes the stored Unit.
            PDAT_M1Parameter.Remote[3].Sensor2.Unit = comboBoxConNode03Sensor2Unit.Items[comboBoxConNode03Sensor2Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;

            labelConNode03Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor2.Unit);

            labelConNode03Sensor2DisplayMax.Text   = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, Remote.SENS0D),
                                        PDAT_M1Parameter.Remote[3].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            labelConNode03Sensor2DisplayMin.Text   = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, Remote.SENS0D),
                                        PDAT_M1Parameter.Remote[3].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            labelConNode03Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, Remote.SENS0D),
                                        PDAT_M1Parameter.Remote[3].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            labelConNode03Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind, Remote.SENS0D),
                                        PDAT_M1Parameter.Remote[3].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor2.Unit);
            // The unit label is shown again before the combo box is disposed, so the row is not
            // left empty.
            labelConNode03Sensor2Unit.Visible      = true;
            comboBoxConNode03Sensor2Unit.Dispose();
        }

        /// <summary>
        /// The percent label sits at (70, 120), beside the unit label. It shows Percent through
        /// FormatlabelConNodeSensorPercent.
        /// </summary>
        private void Creat_labelConNode03Sensor2Percent()
        {
            if (this.labelConNode03Sensor2Percent != null)
                this.labelConNode03Sensor2Percent.Dispose();

            this.labelConNode03Sensor2Percent = new Label();

            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2Percent); //パネル上に置く事が重要！

            labelConNode03Sensor2Percent.Location = new System.Drawing.Point((int)(70 * this.MagnifXMainWindow), (int)(120 * this.MagnifYMainWindow));
            labelConNode03Sensor2Percent.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            labelConNode03Sensor2Percent.AutoSize = true;

            labelConNode03Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent,
                                        PDAT_M1Parameter.Remote[3].Sensor2.Percent);

            labelConNode03Sensor2Percent.Click += new System.EventHandler(this.labelConNode03Sensor2Percent_Click);

        }
        /// <summary>
        /// Unlike the range labels, this label stays visible while editing. Its text is swapped for
        /// the field name NamelabelConNodeSensorPercent, and the 40-unit-wide box opens beside it
        /// at x = 120. The double-click commit puts the formatted value back.
        /// </summary>
        private void labelConNode03Sensor2Percent_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode03Sensor2Percent();
            labelConNode03Sensor2Percent.Text = NamelabelConNodeSensorPercent;
        }
        private void Creat_textBoxConNode03Sensor2Percent()
        {
            if (this.textBoxConNode03Sensor2Percent != null)
                this.textBoxConNode03Sensor2Percent.Dispose();

            this.textBoxConNode03Sensor2Percent = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2Percent); //パネル上に置く事が重要！

            textBoxConNode03Sensor2Percent.Location = new System.Drawing.Point((int)(120 * this.MagnifXMainWindow), (int)(120 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2Percent.Size = new System.Drawing.Size((int)(40 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2Percent.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            // The box starts from float.ToString of the stored Percent, which the float parse in
            // the commit handler reads back.
            textBoxConNode03Sensor2Percent.Text = PDAT_M1Parameter.Remote[3].Sensor2.Percent.ToString();
            textBoxConNode03Sensor2Percent.BringToFront();
            textBoxConNode03Sensor2Percent.Focus();

            textBoxConNode03Sensor2Percent.MouseClick      += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2Percent_MouseClick);
            textBoxConNode03Sensor2Percent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2Percent_MouseDoubleClick);
        }
        /// <summary>
        /// Percent is a float field, so the text is parsed with float.TryParse. For example, "0.5"
        /// stores 0.5f, while text that does not parse keeps the old value.
        /// </summary>
        private void textBoxConNode03Sensor2Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float fv = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    if (float.TryParse(textBoxConNode03Sensor2Percent.Text, out fv))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.Percent = fv;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:

                    break;
            }

            labelConNode03Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent,
                                        PDAT_M1Parameter.Remote[3].Sensor2.Percent);
            // The label was not hidden on this path, so this line only matters if other code hid
            // it. The formatted value replaces the field name shown while editing.
            labelConNode03Sensor2Percent.Visible = true;
            textBoxConNode03Sensor2Percent.Dispose();
            textBoxConNode03Sensor2Percent = null;
        }
        private void textBoxConNode03Sensor2Percent_MouseClick(object sender, MouseEventArgs e)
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
        /// The ADCA label at (2, 140) shows the value to 8 decimals. The ADC and coefficient rows
        /// that follow are stacked 20 units apart, at y = 160, 180 and 200.
        /// </summary>
        private void Creat_labelConNode03Sensor2ADCA()
        {
            if (this.labelConNode03Sensor2ADCA != null)
                this.labelConNode03Sensor2ADCA.Dispose();

            this.labelConNode03Sensor2ADCA = new Label();

            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2ADCA); //パネル上に置く事が重要！

            labelConNode03Sensor2ADCA.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(140 * this.MagnifYMainWindow));
            labelConNode03Sensor2ADCA.Font     = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            labelConNode03Sensor2ADCA.AutoSize = true;

            labelConNode03Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}",
                                        PDAT_M1Parameter.Remote[3].Sensor2.ADCA);

            labelConNode03Sensor2ADCA.Click += new System.EventHandler(this.labelConNode03Sensor2ADCA_Click);

        }
        /// <summary>
        /// The label stays visible while editing and shows the field name
        /// NamelabelConNodeSensorADCA. The edit box opens to its right at x = 62.
        /// </summary>
        private void labelConNode03Sensor2ADCA_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode03Sensor2ADCA();
            labelConNode03Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
        }
        private void Creat_textBoxConNode03Sensor2ADCA()
        {
            if (this.textBoxConNode03Sensor2ADCA != null)
                this.textBoxConNode03Sensor2ADCA.Dispose();

            this.textBoxConNode03Sensor2ADCA = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2ADCA); //パネル上に置く事が重要！

            textBoxConNode03Sensor2ADCA.Location   = new System.Drawing.Point((int)(62 * this.MagnifXMainWindow), (int)(140 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2ADCA.Size       = new System.Drawing.Size((int)( 80 * this.MagnifXMainWindow), (int)( 20 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2ADCA.Font       = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            textBoxConNode03Sensor2ADCA.BringToFront();
            textBoxConNode03Sensor2ADCA.Focus();
            // The box uses the same 8-decimal format as the label, so editing starts from the
            // precision on screen. For example, 0.00123 appears as "0.00123000".
            textBoxConNode03Sensor2ADCA.Text       = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor2.ADCA);
            textBoxConNode03Sensor2ADCA.BringToFront();

            textBoxConNode03Sensor2ADCA.MouseClick      += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2ADCA_MouseClick);
            textBoxConNode03Sensor2ADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2ADCA_MouseDoubleClick);
        }
        /// <summary>
        /// The commit follows the same rules as the other double-click handlers. The label is never
        /// hidden on this path, so only its text is reset from the field name back to the 8-decimal
        /// value.
        /// </summary>
        private void textBoxConNode03Sensor2ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double fv = 0.0;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    if (double.TryParse(textBoxConNode03Sensor2ADCA.Text, out fv))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.ADCA = fv;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:

                    break;
            }

            labelConNode03Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}",
                                        PDAT_M1Parameter.Remote[3].Sensor2.ADCA);
            textBoxConNode03Sensor2ADCA.Dispose();
            textBoxConNode03Sensor2ADCA = null;
        }
        private void textBoxConNode03Sensor2ADCA_MouseClick(object sender, MouseEventArgs e)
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
        /// The ADCB label at (2, 160) shows the value to 6 decimals, two fewer than ADCA.
        /// </summary>
        private void Creat_labelConNode03Sensor2ADCB()
        {
            if (this.labelConNode03Sensor2ADCB != null)
                this.labelConNode03Sensor2ADCB.Dispose();

            this.labelConNode03Sensor2ADCB = new Label();

            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2ADCB); //パネル上に置く事が重要！

            labelConNode03Sensor2ADCB.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(160 * this.MagnifYMainWindow));
            labelConNode03Sensor2ADCB.Font     = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            labelConNode03Sensor2ADCB.AutoSize = true;

            labelConNode03Sensor2ADCB.Text     = string.Format("ADCB値     {0:0.000000}",
                                                    PDAT_M1Parameter.Remote[3].Sensor2.ADCB);

            labelConNode03Sensor2ADCB.Click += new System.EventHandler(this.labelConNode03Sensor2ADCB_Click);

        }
        /// <summary>
        /// Like ADCA, the label keeps showing while editing, with the field name
        /// NamelabelConNodeSensorADCB in place of the value.
        /// </summary>
        private void labelConNode03Sensor2ADCB_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode03Sensor2ADCB();
            labelConNode03Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
        }
        private void Creat_textBoxConNode03Sensor2ADCB()
        {
            if (this.textBoxConNode03Sensor2ADCB != null)
                this.textBoxConNode03Sensor2ADCB.Dispose();

            this.textBoxConNode03Sensor2ADCB = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2ADCB); //パネル上に置く事が重要！

            textBoxConNode03Sensor2ADCB.Location = new System.Drawing.Point((int)(62 * this.MagnifXMainWindow), (int)(160 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2ADCB.Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2ADCB.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            textBoxConNode03Sensor2ADCB.BringToFront();
            textBoxConNode03Sensor2ADCB.Focus();
            // The box text uses FormattextBoxCalibrationSimpleNewValue, not the label's 6-decimal
            // pattern, so the box can show a different number of decimals from the label.
            textBoxConNode03Sensor2ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[3].Sensor2.ADCB);
            textBoxConNode03Sensor2ADCB.BringToFront();

            textBoxConNode03Sensor2ADCB.MouseClick      += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2ADCB_MouseClick);
            textBoxConNode03Sensor2ADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2ADCB_MouseDoubleClick);
        }
        /// <summary>
        /// A successful left double-click parse stores ADCB. Whether the parse succeeds or fails,
        /// the label returns to the 6-decimal value and the box is closed.
        /// </summary>
        private void textBoxConNode03Sensor2ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double fv = 0.0;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    if (double.TryParse(textBoxConNode03Sensor2ADCB.Text, out fv))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.ADCB = fv;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:

                    break;
            }

            labelConNode03Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}",
                                        PDAT_M1Parameter.Remote[3].Sensor2.ADCB);
            textBoxConNode03Sensor2ADCB.Dispose();
            textBoxConNode03Sensor2ADCB = null;
        }
        private void textBoxConNode03Sensor2ADCB_MouseClick(object sender, MouseEventArgs e)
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
        /// The CoefA label at (2, 180) is formatted through
        /// FormatlabelRemoteSensorContent_SensorCoefA, the same format that Replace_Remote03Sensor2
        /// uses for this field.
        /// </summary>
        private void Creat_labelConNode03Sensor2CoefA()
        {
            if (this.labelConNode03Sensor2CoefA != null)
                this.labelConNode03Sensor2CoefA.Dispose();

            this.labelConNode03Sensor2CoefA = new Label();

            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2CoefA); //パネル上に置く事が重要！

            labelConNode03Sensor2CoefA.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(180 * this.MagnifYMainWindow));
            labelConNode03Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            labelConNode03Sensor2CoefA.AutoSize = true;

            labelConNode03Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,
                                                        PDAT_M1Parameter.Remote[3].Sensor2.CoefA);

            labelConNode03Sensor2CoefA.Click += new System.EventHandler(this.labelConNode03Sensor2CoefA_Click);

        }
        /// <summary>
        /// The label shows the field name NamelabelConNodeSensorCoefA while the edit box is open,
        /// and stays visible.
        /// </summary>
        private void labelConNode03Sensor2CoefA_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode03Sensor2CoefA();
            labelConNode03Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
        }
        /// <summary>
        /// This builds the CoefA edit box at (62, 180). Its starting text comes from
        /// FormattextBoxCalibrationSimpleNewValue, the same format the ADCB box uses.
        /// </summary>
        private void Creat_textBoxConNode03Sensor2CoefA()
        {
            if (this.textBoxConNode03Sensor2CoefA != null)
                this.textBoxConNode03Sensor2CoefA.Dispose();

            this.textBoxConNode03Sensor2CoefA = new TextBox();

            panelConNode03Sensor2.Controls.Add(textBoxConNode03Sensor2CoefA); //パネル上に置く事が重要！

            textBoxConNode03Sensor2CoefA.Location = new System.Drawing.Point((int)(62 * this.MagnifXMainWindow), (int)(180 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2CoefA.Size = new System.Drawing.Size((int)(80 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            textBoxConNode03Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            textBoxConNode03Sensor2CoefA.BringToFront();
            textBoxConNode03Sensor2CoefA.Focus();
            textBoxConNode03Sensor2CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[3].Sensor2.CoefA);

            textBoxConNode03Sensor2CoefA.MouseClick      += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2CoefA_MouseClick);
            textBoxConNode03Sensor2CoefA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode03Sensor2CoefA_MouseDoubleClick);
        }
        /// <summary>
        /// A left double-click stores the parsed CoefA and sets ParamChanged. Any double-click
        /// redraws the label with the coefficient format and closes the box.
        /// </summary>
        private void textBoxConNode03Sensor2CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double fv = 0.0;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    if (double.TryParse(textBoxConNode03Sensor2CoefA.Text, out fv))
                    {
                        PDAT_M1Parameter.Remote[3].Sensor2.CoefA = fv;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case MouseButtons.Right:

                    break;
            }

            labelConNode03Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,
                                        PDAT_M1Parameter.Remote[3].Sensor2.CoefA);
            textBoxConNode03Sensor2CoefA.Dispose();
            textBoxConNode03Sensor2CoefA = null;

        }
        private void textBoxConNode03Sensor2CoefA_MouseClick(object sender, MouseEventArgs e)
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
        /// The CoefB label at (2, 200) is the lowest row built in this file and uses
        /// FormatlabelRemoteSensorContent_SensorCoefB.
        /// </summary>
        private void Creat_labelConNode03Sensor2CoefB()
        {
            if (this.labelConNode03Sensor2CoefB != null)
                this.labelConNode03Sensor2CoefB.Dispose();

            this.labelConNode03Sensor2CoefB = new Label();

            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2CoefB); //パネル上に置く事が重要！

            labelConNode03Sensor2CoefB.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(200 * this.MagnifYMainWindow));
            labelConNode03Sensor2CoefB.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            labelConNode03Sensor2CoefB.AutoSize = true;

            labelConNode03Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,
                                        PDAT_M1Parameter.Remote[3].Sensor2.CoefB);


            labelConNode03Sensor2CoefB.Click += new System.EventHandler(this.labelConNode03Sensor2CoefB_Click);
        }
        /// <summary>
        /// As with CoefA, the label stays visible and shows NamelabelConNodeSensorCoefB while the
        /// box made by Creat_textBoxConNode03Sensor2CoefB is open.
        /// </summary>
        private void labelConNode03Sensor2CoefB_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode03Sensor2CoefB();
            labelConNode03Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
        }
        #endregion


    }
}
