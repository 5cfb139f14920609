/////////////////////////////////////////////////////////////////////////
//
//	入出力（子機）
//
/////////////////////////////////////////////////////////////////////////

using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;              // PDAT:共通モジュール


namespace GalnoDor
{
    /// <summary>
    /// PDAT_Model1_Measure の概要の説明です。
    /// </summary>
    /// 
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {





    //------------------------------------
        private System.Windows.Forms.Panel panelConNode06Sensor2;

        /// <summary>
        /// Display-range labels are not built or edited here; the unit handler only rewrites their
        /// text so that the displayed unit stays current.
        /// </summary>
        private System.Windows.Forms.Label labelConNode06Sensor2DisplayMax;
        private System.Windows.Forms.Label labelConNode06Sensor2DisplayMin;
        //---------------------------------
        private System.Windows.Forms.Label labelConNode06Sensor2PermittedMax;
        /// <summary>
        /// Exists only while the PermittedMax value is being edited; the commit handler disposes it
        /// and sets the field back to null.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode06Sensor2PermittedMax;

        private System.Windows.Forms.Label labelConNode06Sensor2PermittedMin;
        /// <summary>
        /// Editor for PermittedMin, created on a label click and cleared to null when the edit is
        /// committed by double-click.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode06Sensor2PermittedMin;

        private System.Windows.Forms.Label labelConNode06Sensor2Unit;
        /// <summary>
        /// Unit picker, built when the unit label is clicked and disposed as soon as a choice is
        /// committed.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxConNode06Sensor2Unit;
        //---------------------------------------
        private System.Windows.Forms.Label labelConNode06Sensor2Percent;
        /// <summary>
        /// Percent editor; while it is open the Percent label stays visible but shows a caption in
        /// place of the value.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode06Sensor2Percent;

        private System.Windows.Forms.Label labelConNode06Sensor2ADCA;
        /// <summary>
        /// ADCA editor; it uses the same create, double-click commit and dispose cycle as the other
        /// editors in this class.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode06Sensor2ADCA;

        private System.Windows.Forms.Label labelConNode06Sensor2ADCB;
        /// <summary>
        /// ADCB editor, built to the right of its label in the row at design height 160.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode06Sensor2ADCB;
        //---------------------------------------
        private System.Windows.Forms.Label labelConNode06Sensor2CoefA;
        /// <summary>
        /// CoefA editor, placed in the row at design height 180 beside its label.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode06Sensor2CoefA;
        //---------------------------------------
        private System.Windows.Forms.Label labelConNode06Sensor2CoefB;

        /// <summary>
        /// Builds the in-place editor for node 6 sensor 2's PermittedMax. Any editor still held in
        /// the field is disposed first, so opening it twice leaves only one text box on the panel.
        /// The box sits at design point (100,80), and its MouseDoubleClick handler later writes the
        /// value back and tears the box down.
        /// </summary>
        private void Creat_textBoxConNode06Sensor2PermittedMax()
        {
            if (textBoxConNode06Sensor2PermittedMax != null)
            {
                textBoxConNode06Sensor2PermittedMax.Dispose();
            }

            textBoxConNode06Sensor2PermittedMax = new TextBox();
            panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2PermittedMax);
            // Positions and sizes are design units scaled by the window magnification and
            // truncated by the int cast. For example, with MagnifXMainWindow 1.25 and
            // MagnifYMainWindow 1.5, the location becomes (125,120) and the size becomes (112,30).
            textBoxConNode06Sensor2PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode06Sensor2PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // BringToFront keeps the box above any other control at the same spot on the panel,
            // and Focus sends typing straight into it.
            textBoxConNode06Sensor2PermittedMax.BringToFront();
            textBoxConNode06Sensor2PermittedMax.Focus();

            // The current value is shown with default double formatting, the same form that
            // double.TryParse reads back on commit.
            textBoxConNode06Sensor2PermittedMax.Text = PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax.ToString();

            // The handlers are attached to this new instance only. A disposed earlier instance no
            // longer raises events, so handlers are never stacked on one box.
            this.textBoxConNode06Sensor2PermittedMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2PermittedMax_MouseClick);
            this.textBoxConNode06Sensor2PermittedMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2PermittedMax_MouseDoubleClick);
        }

        /// <summary>
        /// A double-click commits the edit. With the left button, the text is parsed and stored
        /// only when it is a valid double, and ParamChanged is raised whether or not parsing
        /// succeeded. With the right button nothing is stored. In every case the label is redrawn
        /// from the stored value and the editor is removed. For example, "12.5" stores 12.5, while
        /// "abc" leaves the old value and the label shows it again.
        /// </summary>
        private void textBoxConNode06Sensor2PermittedMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double tempVal = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // When TryParse fails, tempVal becomes 0, but it is not written, so an invalid
                    // entry never zeroes the stored limit.
                    if (double.TryParse(textBoxConNode06Sensor2PermittedMax.Text, out tempVal) == true)
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax = tempVal;
                    }

                    // Set on every left double-click, even when the text did not parse, so the
                    // parameter set is flagged as changed either way.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。

            // The format string comes from the sensor kind through EnumFormat_SensorKind with a
            // second argument of 0. The value is passed as argument 0 and the unit string as
            // argument 1.
            labelConNode06Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);

            labelConNode06Sensor2PermittedMax.Visible = true;
            // Disposing removes the box from the panel. Setting the field to null afterwards lets
            // the next Creat_ call skip its dispose step.
            textBoxConNode06Sensor2PermittedMax.Dispose();
            textBoxConNode06Sensor2PermittedMax = null;
        }

        /// <summary>
        /// A single left click only raises ParamChanged; no value is read or stored until the box
        /// is double-clicked.
        /// </summary>
        private void textBoxConNode06Sensor2PermittedMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。
        }


        /// <summary>
        /// Builds the PermittedMin label at design point (100,100), the same spot the editor later
        /// occupies, so the editor visually replaces it. Clicking the label opens that editor.
        /// </summary>
        private void Creat_labelConNode06Sensor2PermittedMin()
        {
            if (labelConNode06Sensor2PermittedMin != null)
            {
                labelConNode06Sensor2PermittedMin.Dispose();
            }

            labelConNode06Sensor2PermittedMin = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2PermittedMin);
            labelConNode06Sensor2PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode06Sensor2PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2PermittedMin.AutoSize = true;
            // Uses the same kind-based format as the other limit labels: the value goes in as
            // argument 0 and the unit as argument 1.
            labelConNode06Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);

            this.labelConNode06Sensor2PermittedMin.Click += new System.EventHandler(this.labelConNode06Sensor2PermittedMin_Click);
        }

        /// <summary>
        /// The editor is created first and the label is then hidden, so the spot is never left
        /// empty between the two steps.
        /// </summary>
        private void labelConNode06Sensor2PermittedMin_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode06Sensor2PermittedMin();
            labelConNode06Sensor2PermittedMin.Visible = false;
        }

        /// <summary>
        /// Creates the PermittedMin editor over the hidden label, disposing any leftover editor
        /// first. Its double-click handler restores the label and removes the editor.
        /// </summary>
        private void Creat_textBoxConNode06Sensor2PermittedMin()
        {
            if (textBoxConNode06Sensor2PermittedMin != null)
            {
                textBoxConNode06Sensor2PermittedMin.Dispose();
            }

            textBoxConNode06Sensor2PermittedMin = new TextBox();
            panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2PermittedMin);
            textBoxConNode06Sensor2PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode06Sensor2PermittedMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The text is filled before Focus here, so the box gains focus already holding the
            // current value.
            textBoxConNode06Sensor2PermittedMin.Text = PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin.ToString();

            textBoxConNode06Sensor2PermittedMin.BringToFront();
            textBoxConNode06Sensor2PermittedMin.Focus();

            this.textBoxConNode06Sensor2PermittedMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2PermittedMin_MouseClick);
            this.textBoxConNode06Sensor2PermittedMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2PermittedMin_MouseDoubleClick);
        }

        /// <summary>
        /// Same commit rule as PermittedMax: a left double-click stores only parsable text but
        /// always raises ParamChanged, while a right double-click just closes the editor.
        /// Afterwards the label is refreshed and shown again, and the editor is disposed and
        /// cleared.
        /// </summary>
        private void textBoxConNode06Sensor2PermittedMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double tempVal = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor2PermittedMin.Text, out tempVal) == true)
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin = tempVal;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。

            // The label is redrawn from the stored value, not from the text box, so it shows the
            // previous limit when parsing fails or the right button was used.
            labelConNode06Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);

            labelConNode06Sensor2PermittedMin.Visible = true;
            textBoxConNode06Sensor2PermittedMin.Dispose();
            textBoxConNode06Sensor2PermittedMin = null;
        }

        /// <summary>
        /// A single left click marks the parameters as changed without storing anything.
        /// </summary>
        private void textBoxConNode06Sensor2PermittedMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。
        }

        /// <summary>
        /// Builds the unit label at design point (4,120), showing the stored Unit string after the
        /// prefix. Clicking it swaps the label for a combo box at the same place.
        /// </summary>
        private void Creat_labelConNode06Sensor2Unit()
        {
            if (labelConNode06Sensor2Unit != null)
            {
                labelConNode06Sensor2Unit.Dispose();
            }

            labelConNode06Sensor2Unit = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2Unit);
            labelConNode06Sensor2Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode06Sensor2Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2Unit.AutoSize = true;
            labelConNode06Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor2.Unit);

            this.labelConNode06Sensor2Unit.Click += new System.EventHandler(this.labelConNode06Sensor2Unit_Click);
        }

        /// <summary>
        /// The label is hidden before the combo is built on the same spot.
        /// </summary>
        private void labelConNode06Sensor2Unit_Click(object sender, System.EventArgs e)
        {
            labelConNode06Sensor2Unit.Visible = false;
            Creat_comboBoxConNode06Sensor2Unit();
        }

        /// <summary>
        /// Builds the unit picker, disposing any previous combo first. Only
        /// SelectionChangeCommitted is wired, so the unit changes only when the user picks an
        /// entry.
        /// </summary>
        private void Creat_comboBoxConNode06Sensor2Unit()
        {
            if (comboBoxConNode06Sensor2Unit != null)
            {
                comboBoxConNode06Sensor2Unit.Dispose();
            }

            comboBoxConNode06Sensor2Unit = new ComboBox();
            panelConNode06Sensor2.Controls.Add(comboBoxConNode06Sensor2Unit);
            comboBoxConNode06Sensor2Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            comboBoxConNode06Sensor2Unit.Size = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxConNode06Sensor2Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // SelectionChangeCommitted is raised by user selection, not by code, so setting Text
            // and filling Items below does not trigger a save.
            this.comboBoxConNode06Sensor2Unit.SelectionChangeCommitted += new System.EventHandler(this.comboBoxConNode06Sensor2Unit_SelectionChangeCommitted);

            comboBoxConNode06Sensor2Unit.BringToFront();
            // The combo was created a few lines above, so this clear runs on a new, empty list.
            comboBoxConNode06Sensor2Unit.Items.Clear();
            // The initial text comes from EnumName_Unit applied to the sensor Kind, not from the
            // stored Unit string, so it can differ from what the unit label showed.
            comboBoxConNode06Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[6].Sensor2.Kind);
            // Fifteen entries, some of them repeated. Only the chosen entry's text is stored, so
            // either copy of a repeated unit produces the same Unit value.
            comboBoxConNode06Sensor2Unit.Items.Add("度C");
            comboBoxConNode06Sensor2Unit.Items.Add("kPa");
            comboBoxConNode06Sensor2Unit.Items.Add("%RH");
            comboBoxConNode06Sensor2Unit.Items.Add("l/m");
            comboBoxConNode06Sensor2Unit.Items.Add("mA");
            comboBoxConNode06Sensor2Unit.Items.Add("G");
            comboBoxConNode06Sensor2Unit.Items.Add("度");
            comboBoxConNode06Sensor2Unit.Items.Add("??");
            comboBoxConNode06Sensor2Unit.Items.Add("度C");
            comboBoxConNode06Sensor2Unit.Items.Add("kPa");
            comboBoxConNode06Sensor2Unit.Items.Add("%RH");
            comboBoxConNode06Sensor2Unit.Items.Add("l/m");
            comboBoxConNode06Sensor2Unit.Items.Add("PPM");
            comboBoxConNode06Sensor2Unit.Items.Add("PPM");
            comboBoxConNode06Sensor2Unit.Items.Add("  ");
        }

        /// <summary>
        /// Commits the chosen unit. It stores the selected entry's text, raises ParamChanged, and
        /// redraws the unit label. It then redraws the DisplayMax, DisplayMin, PermittedMax and
        /// PermittedMin labels, because each format takes the unit as its second argument. For
        /// example, picking "kPa" leaves every number unchanged but shows "kPa" after each one.
        /// </summary>
        private void comboBoxConNode06Sensor2Unit_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // SelectedIndex is valid here because this event follows an actual user selection from
            // Items.
            PDAT_M1Parameter.Remote[6].Sensor2.Unit = comboBoxConNode06Sensor2Unit.Items[comboBoxConNode06Sensor2Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode06Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor2.Unit);
            // The DisplayMax and DisplayMin labels are only read and rewritten here, so they must
            // already exist when a unit is chosen.
            labelConNode06Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.DisplayMax,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);
            labelConNode06Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.DisplayMin,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);
            labelConNode06Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);
            labelConNode06Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin,
                                                                    PDAT_M1Parameter.Remote[6].Sensor2.Unit);

            // The unit label is shown again and the combo is disposed. The field keeps its
            // reference, and the next Creat_comboBox call disposes it before building a new one.
            labelConNode06Sensor2Unit.Visible = true;
            comboBoxConNode06Sensor2Unit.Dispose();
        }

        /// <summary>
        /// Builds the Percent label at design point (70,120), formatted with
        /// FormatlabelConNodeSensorPercent. Clicking it opens an editor to its right without hiding
        /// the label.
        /// </summary>
        private void Creat_labelConNode06Sensor2Percent()
        {
            if (labelConNode06Sensor2Percent != null)
            {
                labelConNode06Sensor2Percent.Dispose();
            }

            labelConNode06Sensor2Percent = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2Percent);
            labelConNode06Sensor2Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode06Sensor2Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2Percent.AutoSize = true;
            labelConNode06Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor2.Percent);

            this.labelConNode06Sensor2Percent.Click += new System.EventHandler(this.labelConNode06Sensor2Percent_Click);
        }

        /// <summary>
        /// The editor opens at x 120 beside the label, and the label text is swapped for
        /// NamelabelConNodeSensorPercent until the edit is committed.
        /// </summary>
        private void labelConNode06Sensor2Percent_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode06Sensor2Percent();
            labelConNode06Sensor2Percent.Text = NamelabelConNodeSensorPercent;
        }

        /// <summary>
        /// Creates the Percent editor at design point (120,120), 40 units wide and filled with the
        /// stored value. A leftover editor is disposed first.
        /// </summary>
        private void Creat_textBoxConNode06Sensor2Percent()
        {
            if (textBoxConNode06Sensor2Percent != null)
            {
                textBoxConNode06Sensor2Percent.Dispose();
            }

            textBoxConNode06Sensor2Percent = new TextBox();
            panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2Percent);
            textBoxConNode06Sensor2Percent.Location = new Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            textBoxConNode06Sensor2Percent.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode06Sensor2Percent.Text = PDAT_M1Parameter.Remote[6].Sensor2.Percent.ToString();

            textBoxConNode06Sensor2Percent.BringToFront();
            textBoxConNode06Sensor2Percent.Focus();

            this.textBoxConNode06Sensor2Percent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2Percent_MouseClick);
            this.textBoxConNode06Sensor2Percent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2Percent_MouseDoubleClick);
        }

        /// <summary>
        /// Percent is parsed as a float, not a double. Otherwise the rules match the other editors:
        /// a left double-click stores only parsable text but always raises ParamChanged, and the
        /// label gets its formatted value back and the editor is removed.
        /// </summary>
        private void textBoxConNode06Sensor2Percent_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float tempVal = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A failed parse leaves Percent unchanged; the 0 written to tempVal by
                    // TryParse is discarded.
                    if (float.TryParse(textBoxConNode06Sensor2Percent.Text, out tempVal) == true)
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.Percent = tempVal;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。

            // This restores the value text that the click handler replaced with the caption.
            labelConNode06Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor2.Percent);
            labelConNode06Sensor2Percent.Visible = true;
            textBoxConNode06Sensor2Percent.Dispose();
            textBoxConNode06Sensor2Percent = null;
        }

        /// <summary>
        /// A single left click only marks the parameters as changed.
        /// </summary>
        private void textBoxConNode06Sensor2Percent_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。
        }

        /// <summary>
        /// Builds the ADCA label at design point (2,140), showing the value to eight decimals; for
        /// example, 0.0012 shows as 0.00120000. Clicking it opens an editor at x 62 in the same
        /// row.
        /// </summary>
        private void Creat_labelConNode06Sensor2ADCA()
        {
            if (labelConNode06Sensor2ADCA != null)
            {
                labelConNode06Sensor2ADCA.Dispose();
            }

            labelConNode06Sensor2ADCA = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2ADCA);
            labelConNode06Sensor2ADCA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            labelConNode06Sensor2ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2ADCA.AutoSize = true;
            labelConNode06Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor2.ADCA);

            this.labelConNode06Sensor2ADCA.Click += new System.EventHandler(this.labelConNode06Sensor2ADCA_Click);
        }

        /// <summary>
        /// The label stays visible, and its text changes to the NamelabelConNodeSensorADCA caption
        /// while the editor is open.
        /// </summary>
        private void labelConNode06Sensor2ADCA_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode06Sensor2ADCA();
            labelConNode06Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
        }

        /// <summary>
        /// Creates the ADCA editor, 80 units wide, disposing any leftover editor first.
        /// </summary>
        private void Creat_textBoxConNode06Sensor2ADCA()
        {
            if (textBoxConNode06Sensor2ADCA != null)
            {
                textBoxConNode06Sensor2ADCA.Dispose();
            }

            textBoxConNode06Sensor2ADCA = new TextBox();
            panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2ADCA);
            textBoxConNode06Sensor2ADCA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            textBoxConNode06Sensor2ADCA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box is filled with the same eight-decimal form as the label, so editing starts
            // from the digits that were on screen. Finer digits of the stored value are rounded
            // away in that text and are lost if it is committed unchanged.
            textBoxConNode06Sensor2ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor2.ADCA);

            textBoxConNode06Sensor2ADCA.BringToFront();
            textBoxConNode06Sensor2ADCA.Focus();

            this.textBoxConNode06Sensor2ADCA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2ADCA_MouseClick);
            this.textBoxConNode06Sensor2ADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2ADCA_MouseDoubleClick);
        }

        /// <summary>
        /// Commits ADCA. A left double-click stores a valid double and always raises ParamChanged,
        /// and a right double-click only closes the editor. The label's eight-decimal text is then
        /// restored and the editor is disposed.
        /// </summary>
        private void textBoxConNode06Sensor2ADCA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double tempVal = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor2ADCA.Text, out tempVal) == true)
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.ADCA = tempVal;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。

            // The label was never hidden, so only its text needs restoring here, unlike the
            // PermittedMin and unit editors.
            labelConNode06Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor2.ADCA);
            textBoxConNode06Sensor2ADCA.Dispose();
            textBoxConNode06Sensor2ADCA = null;
        }

        /// <summary>
        /// A single left click raises ParamChanged and nothing else.
        /// </summary>
        private void textBoxConNode06Sensor2ADCA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。
        }

        /// <summary>
        /// Builds the ADCB label at design point (2,160), showing the value to six decimals; for
        /// example, 1.5 shows as 1.500000.
        /// </summary>
        private void Creat_labelConNode06Sensor2ADCB()
        {
            if (labelConNode06Sensor2ADCB != null)
            {
                labelConNode06Sensor2ADCB.Dispose();
            }

            labelConNode06Sensor2ADCB = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2ADCB);
            labelConNode06Sensor2ADCB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            labelConNode06Sensor2ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2ADCB.AutoSize = true;
            labelConNode06Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor2.ADCB);

            this.labelConNode06Sensor2ADCB.Click += new System.EventHandler(this.labelConNode06Sensor2ADCB_Click);
        }

        /// <summary>
        /// Opens the ADCB editor and replaces the label text with the NamelabelConNodeSensorADCB
        /// caption, leaving the label visible.
        /// </summary>
        private void labelConNode06Sensor2ADCB_Click(object sender, System.EventArgs e)
        {

            Creat_textBoxConNode06Sensor2ADCB();
            labelConNode06Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
        }

        /// <summary>
        /// Creates the ADCB editor at design point (62,160), disposing any leftover editor first.
        /// </summary>
        private void Creat_textBoxConNode06Sensor2ADCB()
        {
            if (textBoxConNode06Sensor2ADCB != null)
            {
                textBoxConNode06Sensor2ADCB.Dispose();
            }

            textBoxConNode06Sensor2ADCB = new TextBox();
            panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2ADCB);
            textBoxConNode06Sensor2ADCB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            textBoxConNode06Sensor2ADCB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode06Sensor2ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Unlike the label's fixed six-decimal format, the box uses the shared
            // FormattextBoxCalibrationSimpleNewValue format, so the editor can show the number
            // with different precision from the label.
            textBoxConNode06Sensor2ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[6].Sensor2.ADCB);

            textBoxConNode06Sensor2ADCB.BringToFront();
            textBoxConNode06Sensor2ADCB.Focus();

            this.textBoxConNode06Sensor2ADCB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2ADCB_MouseClick);
            this.textBoxConNode06Sensor2ADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2ADCB_MouseDoubleClick);
        }

        /// <summary>
        /// Commits ADCB. A left double-click parses and stores a valid double and always raises
        /// ParamChanged, and a right double-click discards the edit. In both cases the six-decimal
        /// label text is restored and the editor is cleared.
        /// </summary>
        private void textBoxConNode06Sensor2ADCB_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double tempVal = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor2ADCB.Text, out tempVal) == true)
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.ADCB = tempVal;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。

            labelConNode06Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor2.ADCB);
            textBoxConNode06Sensor2ADCB.Dispose();
            textBoxConNode06Sensor2ADCB = null;
        }

        /// <summary>
        /// A single left click raises ParamChanged without storing anything.
        /// </summary>
        private void textBoxConNode06Sensor2ADCB_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。
        }

        /// <summary>
        /// Builds the CoefA label at design point (2,180) using
        /// FormatlabelRemoteSensorContent_SensorCoefA. Clicking it opens an editor in the same row.
        /// </summary>
        private void Creat_labelConNode06Sensor2CoefA()
        {
            if (labelConNode06Sensor2CoefA != null)
            {
                labelConNode06Sensor2CoefA.Dispose();
            }

            labelConNode06Sensor2CoefA = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2CoefA);
            labelConNode06Sensor2CoefA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            labelConNode06Sensor2CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2CoefA.AutoSize = true;
            labelConNode06Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor2.CoefA);

            this.labelConNode06Sensor2CoefA.Click += new System.EventHandler(this.labelConNode06Sensor2CoefA_Click);
        }

        /// <summary>
        /// Opens the CoefA editor and shows the NamelabelConNodeSensorCoefA caption in the label
        /// while editing.
        /// </summary>
        private void labelConNode06Sensor2CoefA_Click(object sender, System.EventArgs e)
        {

            Creat_textBoxConNode06Sensor2CoefA();
            labelConNode06Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        /// <summary>
        /// Creates the CoefA editor at design point (62,180), disposing any leftover editor first.
        /// </summary>
        private void Creat_textBoxConNode06Sensor2CoefA()
        {
            if (textBoxConNode06Sensor2CoefA != null)
            {
                textBoxConNode06Sensor2CoefA.Dispose();
            }

            textBoxConNode06Sensor2CoefA = new TextBox();
            panelConNode06Sensor2.Controls.Add(textBoxConNode06Sensor2CoefA);
            textBoxConNode06Sensor2CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            textBoxConNode06Sensor2CoefA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode06Sensor2CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            textBoxConNode06Sensor2CoefA.BringToFront();
            textBoxConNode06Sensor2CoefA.Focus();

            // The text is filled after Focus, using the shared
            // FormattextBoxCalibrationSimpleNewValue format rather than the label's format.
            textBoxConNode06Sensor2CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[6].Sensor2.CoefA);

            this.textBoxConNode06Sensor2CoefA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2CoefA_MouseClick);
            this.textBoxConNode06Sensor2CoefA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode06Sensor2CoefA_MouseDoubleClick);
        }

        /// <summary>
        /// Commits CoefA. A left double-click stores a valid double and always raises ParamChanged,
        /// and a right double-click stores nothing. The label is then redrawn with its own format
        /// and the editor is disposed and cleared.
        /// </summary>
        private void textBoxConNode06Sensor2CoefA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double tempVal = 0;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    if (double.TryParse(textBoxConNode06Sensor2CoefA.Text, out tempVal) == true)
                    {
                        PDAT_M1Parameter.Remote[6].Sensor2.CoefA = tempVal;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。

            labelConNode06Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor2.CoefA);
            textBoxConNode06Sensor2CoefA.Dispose();
            textBoxConNode06Sensor2CoefA = null;
        }

        /// <summary>
        /// A single left click only sets ParamChanged.
        /// </summary>
        private void textBoxConNode06Sensor2CoefA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            } //末尾は、switch (e.Button) の } です。
        }

        /// <summary>
        /// Builds the CoefB label at design point (2,200) using
        /// FormatlabelRemoteSensorContent_SensorCoefB, and wires its click to open the CoefB
        /// editor.
        /// </summary>
        private void Creat_labelConNode06Sensor2CoefB()
        {
            if (labelConNode06Sensor2CoefB != null)
            {
                labelConNode06Sensor2CoefB.Dispose();
            }

            labelConNode06Sensor2CoefB = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2CoefB);
            labelConNode06Sensor2CoefB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            labelConNode06Sensor2CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode06Sensor2CoefB.AutoSize = true;
            labelConNode06Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor2.CoefB);

            this.labelConNode06Sensor2CoefB.Click += new System.EventHandler(this.labelConNode06Sensor2CoefB_Click);
        }

        /// <summary>
        /// Creates the CoefB editor and then replaces the label text with the
        /// NamelabelConNodeSensorCoefB caption, leaving the label visible, as the ADCA and ADCB
        /// labels do.
        /// </summary>
        private void labelConNode06Sensor2CoefB_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode06Sensor2CoefB();
            labelConNode06Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
        }
    }
}
