/*
 * Shows and edits the settings in PDAT_M1Parameter.Remote[2].Sensor2 on panelConNode02Sensor2.
 * Each Creat_label method places a label whose text is formatted from the stored value, and
 * clicking that label opens an editor in the same row: a TextBox, or a ComboBox for the unit. A
 * left double-click parses the box text into Sensor2, and any double-click then refreshes the
 * label and disposes the box. Choosing a unit stores it and reformats the four limit labels. Edits
 * set PDAT_M1Parameter.ParamChanged, and panelConNode02Sensor2 must exist before any Creat_ call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {

        /// <summary>
        /// Controls of the Sensor2 panel. Each Creat_ method disposes and replaces the label
        /// fields. The TextBox fields declared here are set back to null after each double-click,
        /// so a null TextBox field means no editor is open in that row.
        /// </summary>
        private System.Windows.Forms.Panel panelConNode02Sensor2;
        private System.Windows.Forms.Label labelConNode02Sensor2DisplayMax;
        private System.Windows.Forms.Label labelConNode02Sensor2DisplayMin;
        private System.Windows.Forms.Label labelConNode02Sensor2PermittedMax;
        private System.Windows.Forms.TextBox textBoxConNode02Sensor2PermittedMax;
        private System.Windows.Forms.Label labelConNode02Sensor2PermittedMin;
        private System.Windows.Forms.TextBox textBoxConNode02Sensor2PermittedMin;
        private System.Windows.Forms.Label labelConNode02Sensor2Unit;
        /// <summary>
        /// Unlike the TextBox fields, this field is not reset to null when a selection is
        /// committed. After a unit change it still refers to a disposed ComboBox until the next
        /// Creat_comboBoxConNode02Sensor2Unit call replaces it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxConNode02Sensor2Unit;
        private System.Windows.Forms.Label labelConNode02Sensor2Percent;
        private System.Windows.Forms.TextBox textBoxConNode02Sensor2Percent;
        private System.Windows.Forms.Label labelConNode02Sensor2ADCA;
        private System.Windows.Forms.TextBox textBoxConNode02Sensor2ADCA;
        private System.Windows.Forms.Label labelConNode02Sensor2ADCB;
        private System.Windows.Forms.TextBox textBoxConNode02Sensor2ADCB;
        private System.Windows.Forms.Label labelConNode02Sensor2CoefA;
        private System.Windows.Forms.TextBox textBoxConNode02Sensor2CoefA;
        private System.Windows.Forms.Label labelConNode02Sensor2CoefB;


        #region textBoxConNode02Sensor2PermittedMax
        /// <summary>
        /// Opens the editor for the upper permitted limit at (100, 80) in design units, the row of
        /// the PermittedMax label. The box starts with the stored value's default ToString text,
        /// not the label's Kind-dependent format.
        /// </summary>
        private void Creat_textBoxConNode02Sensor2PermittedMax()
        {    //      TextBoxの生成

            // A box left from an earlier call is disposed first, which also takes it off the
            // panel, so repeated calls never stack two editors in the row.
            if (textBoxConNode02Sensor2PermittedMax != null)
                textBoxConNode02Sensor2PermittedMax.Dispose();
            textBoxConNode02Sensor2PermittedMax = new System.Windows.Forms.TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2PermittedMax);
            // Each design coordinate is multiplied by the window magnification and truncated by
            // the int cast. With MagnifXMainWindow at 1.25, x becomes (int)125.0 = 125 and the
            // width becomes (int)112.5 = 112.
            textBoxConNode02Sensor2PermittedMax.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode02Sensor2PermittedMax.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor2PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // BringToFront puts the box above any control at the same position, and Focus sends
            // typing straight into it.
            textBoxConNode02Sensor2PermittedMax.BringToFront();
            textBoxConNode02Sensor2PermittedMax.Focus();
            textBoxConNode02Sensor2PermittedMax.Text = PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax.ToString();

            // Single and double clicks are wired separately: the single-click handler only flags a
            // change, and the double-click handler commits the value and closes the editor.
            textBoxConNode02Sensor2PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2PermittedMax_MouseClick);
            textBoxConNode02Sensor2PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// Commits the edited upper limit. Only a left double-click stores the number. A right or
        /// any other double-click passes through the switch without storing, but the code after it
        /// still restores the label and closes the editor.
        /// </summary>
        private void textBoxConNode02Sensor2PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {            //     センサー情報２の表示値（最大）変更 
            double w_data;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Parsing follows the current culture. If the text is not a number, TryParse
                    // fails and PermittedMax keeps its old value, yet ParamChanged is still set on
                    // the next line.
                    if (double.TryParse(textBoxConNode02Sensor2PermittedMax.Text, out w_data))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax = w_data;
                    };
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }

            // EnumFormat_SensorKind picks the format string by sensor Kind, with 0 as its second
            // argument. The string receives the value as {0} and Unit as {1}, so the label shows
            // whatever PermittedMax now holds, whether or not parsing succeeded.
            labelConNode02Sensor2PermittedMax.Text = String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax,
                PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            // The label is shown again here. This handler needs labelConNode02Sensor2PermittedMax
            // to have been created; otherwise the text assignment above throws a
            // NullReferenceException.
            labelConNode02Sensor2PermittedMax.Visible = true;
            // The box is disposed while its own MouseDoubleClick event is being handled, and the
            // field is cleared, so a later panel click does not commit its text.
            textBoxConNode02Sensor2PermittedMax.Dispose();
            textBoxConNode02Sensor2PermittedMax = null;
        }
        /// <summary>
        /// A left single click in the box sets ParamChanged even when nothing has been typed; the
        /// value itself is written only on double-click.
        /// </summary>
        private void textBoxConNode02Sensor2PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {            //     センサー情報２の表示値（最大）クリック 
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode02Sensor2PermittedMin
        /// <summary>
        /// Places the lower-limit label at (100, 100), one row below the upper limit. The rows of
        /// this panel step by 20 design units from y = 80 down to CoefB at y = 200, and AutoSize
        /// lets the label grow to fit its formatted text.
        /// </summary>
        private void Creat_labelConNode02Sensor2PermittedMin()
        {    //     センサー情報２の表示値（最小）
            if (labelConNode02Sensor2PermittedMin != null)
                labelConNode02Sensor2PermittedMin.Dispose();
            labelConNode02Sensor2PermittedMin = new System.Windows.Forms.Label();
            // The label is added to the panel before it is positioned, so Location is relative to
            // panelConNode02Sensor2, not to the form.
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2PermittedMin);
            labelConNode02Sensor2PermittedMin.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            labelConNode02Sensor2PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor2PermittedMin.AutoSize = true;
            // Uses the same Kind-dependent format as the upper limit, with PermittedMin as {0} and
            // Unit as {1}.
            labelConNode02Sensor2PermittedMin.Text = String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin,
                PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2PermittedMin.Click += new EventHandler(labelConNode02Sensor2PermittedMin_Click);
        }
        /// <summary>
        /// Creates the box before hiding the label. The box takes the label's exact position, so
        /// the row appears to change in place.
        /// </summary>
        private void labelConNode02Sensor2PermittedMin_Click(object sender, EventArgs e)
        {    //     センサー情報２の表示値（最小）クリック

            Creat_textBoxConNode02Sensor2PermittedMin();
            labelConNode02Sensor2PermittedMin.Visible = false;
        }
        /// <summary>
        /// Builds the lower-limit editor at the label's position, 90 by 20 design units, filled
        /// with the stored value's default text.
        /// </summary>
        private void Creat_textBoxConNode02Sensor2PermittedMin()
        {    //      TextBoxの生成

            if (textBoxConNode02Sensor2PermittedMin != null)
                textBoxConNode02Sensor2PermittedMin.Dispose();
            textBoxConNode02Sensor2PermittedMin = new System.Windows.Forms.TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2PermittedMin);

            textBoxConNode02Sensor2PermittedMin.Location = new System.Drawing.Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            textBoxConNode02Sensor2PermittedMin.Size = new System.Drawing.Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor2PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Here the text is set before Focus, while the upper-limit box focuses first; either
            // order leaves the stored value in the box.
            textBoxConNode02Sensor2PermittedMin.Text = PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin.ToString();
            textBoxConNode02Sensor2PermittedMin.BringToFront();
            textBoxConNode02Sensor2PermittedMin.Focus();
            textBoxConNode02Sensor2PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2PermittedMin_MouseClick);
            textBoxConNode02Sensor2PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2PermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// Mirrors the upper-limit commit: a left double-click parses and stores, and any
        /// double-click restores the label and disposes the box. Clearing the field afterwards
        /// means the null check in Creat_textBoxConNode02Sensor2PermittedMin has nothing left to
        /// dispose next time.
        /// </summary>
        private void textBoxConNode02Sensor2PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {            //     センサー情報２の表示値（最小）ダブルクリック 
            double w_data;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A failed parse, for example an empty box, leaves PermittedMin unchanged, and
                    // the label below shows that old value again.
                    if (double.TryParse(textBoxConNode02Sensor2PermittedMin.Text, out w_data))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin = w_data;
                    };
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode02Sensor2PermittedMin.Text = String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin,
                PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2PermittedMin.Visible = true;
            textBoxConNode02Sensor2PermittedMin.Dispose();
            textBoxConNode02Sensor2PermittedMin = null;
        }
        /// <summary>
        /// Flags a change on a left single click without touching PermittedMin.
        /// </summary>
        private void textBoxConNode02Sensor2PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {            //     センサー情報２の表示値（最小）クリック 
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode02Sensor2Unit
        /// <summary>
        /// Places the unit label at the left of the y = 120 row, which it shares with the percent
        /// label at x = 70. The text is the prefix 単位 followed by the stored Unit string.
        /// </summary>
        private void Creat_labelConNode02Sensor2Unit()
        {    //     センサー情報２の単位
            if (labelConNode02Sensor2Unit != null)
                labelConNode02Sensor2Unit.Dispose();
            labelConNode02Sensor2Unit = new System.Windows.Forms.Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2Unit);
            labelConNode02Sensor2Unit.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode02Sensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor2Unit.AutoSize = true;
            labelConNode02Sensor2Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2Unit.Click += new EventHandler(labelConNode02Sensor2Unit_Click);
        }
        /// <summary>
        /// Hides the label before creating the ComboBox at the same position, so only the drop-down
        /// shows in that spot while the user chooses.
        /// </summary>
        private void labelConNode02Sensor2Unit_Click(object sender, EventArgs e)
        {    //     センサー情報２の単位クリック
            labelConNode02Sensor2Unit.Visible = false;
            Creat_comboBoxConNode02Sensor2Unit();
        }

        /// <summary>
        /// Builds the unit drop-down, 75 by 20 design units. The starting text comes from
        /// EnumName_Unit for the sensor Kind, not from the stored Unit, so it can differ from what
        /// the label showed.
        /// </summary>
        private void Creat_comboBoxConNode02Sensor2Unit()
        {    //      comboBoxの生成

            if (comboBoxConNode02Sensor2Unit != null)
                comboBoxConNode02Sensor2Unit.Dispose();
            comboBoxConNode02Sensor2Unit = new System.Windows.Forms.ComboBox();
            panelConNode02Sensor2.Controls.Add(comboBoxConNode02Sensor2Unit);
            comboBoxConNode02Sensor2Unit.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            comboBoxConNode02Sensor2Unit.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxConNode02Sensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // SelectionChangeCommitted fires only on a user choice. Setting Text in code below
            // does not raise it, so nothing is stored until an item is picked.
            comboBoxConNode02Sensor2Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode02Sensor2Unit_SelectionChangeCommitted);
            comboBoxConNode02Sensor2Unit.BringToFront();
            // Clear runs on a freshly created ComboBox, so the list always holds just the fixed
            // entries added below.
            comboBoxConNode02Sensor2Unit.Items.Clear();

            // comboBoxConNode02Sensor2Unitの初期値を表示
            comboBoxConNode02Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[2].Sensor2.Kind);

            // comboBoxConNode02Sensor2Unitのドロップダウンリスト作成
            comboBoxConNode02Sensor2Unit.Items.Add("度C");
            // The list holds 15 fixed strings with repeats: 度C, kPa, %RH and l/m each appear
            // twice, and PPM appears twice in a row. The handler stores the item text, so either
            // copy of a repeated entry stores the same Unit, and the index is not kept.
            comboBoxConNode02Sensor2Unit.Items.Add("kPa");
            comboBoxConNode02Sensor2Unit.Items.Add("%RH");
            comboBoxConNode02Sensor2Unit.Items.Add("l/m");
            comboBoxConNode02Sensor2Unit.Items.Add("mA");
            comboBoxConNode02Sensor2Unit.Items.Add("G");
            comboBoxConNode02Sensor2Unit.Items.Add("度");
            comboBoxConNode02Sensor2Unit.Items.Add("??");
            comboBoxConNode02Sensor2Unit.Items.Add("度C");
            comboBoxConNode02Sensor2Unit.Items.Add("kPa");
            comboBoxConNode02Sensor2Unit.Items.Add("%RH");
            comboBoxConNode02Sensor2Unit.Items.Add("l/m");
            comboBoxConNode02Sensor2Unit.Items.Add("PPM");
            comboBoxConNode02Sensor2Unit.Items.Add("PPM");
            comboBoxConNode02Sensor2Unit.Items.Add("  ");
        }

        /// <summary>
        /// Runs only after the user commits a choice, so SelectedIndex points at a real item. For
        /// example, picking index 12 or 13 stores PPM in both cases.
        /// </summary>
        private void comboBoxConNode02Sensor2Unit_SelectionChangeCommitted(Object sender, EventArgs e)
        {   //  ComboBoxの中身が選択された時の動作

            // The chosen text becomes the Unit and the change is flagged before any label is
            // redrawn, so every label below already uses the new unit.
            PDAT_M1Parameter.Remote[2].Sensor2.Unit = comboBoxConNode02Sensor2Unit.Items[comboBoxConNode02Sensor2Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode02Sensor2Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor2.Unit);

            // All four value labels embed the unit through {1} of their format, so each is
            // rebuilt. The DisplayMax, DisplayMin, PermittedMax and PermittedMin labels must all
            // exist at this point, or the assignment throws.
            labelConNode02Sensor2DisplayMax.Text = String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax,
                PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2DisplayMin.Text = String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin,
                PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2PermittedMax.Text = String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax,
                PDAT_M1Parameter.Remote[2].Sensor2.Unit);
            labelConNode02Sensor2PermittedMin.Text = String.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0),
                PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin,
                PDAT_M1Parameter.Remote[2].Sensor2.Unit);

            // The unit label is shown again before the combo, whose event is still being handled,
            // is disposed.
            labelConNode02Sensor2Unit.Visible = true;
            comboBoxConNode02Sensor2Unit.Dispose();
        }
        #endregion

        #region labelConNode02Sensor2Percent
        /// <summary>
        /// Places the percent label at (70, 120), formatted with FormatlabelConNodeSensorPercent
        /// from the stored Percent.
        /// </summary>
        private void Creat_labelConNode02Sensor2Percent()
        {   //     センサー情報２のパーセント  
            if (labelConNode02Sensor2Percent != null)
                labelConNode02Sensor2Percent.Dispose();
            labelConNode02Sensor2Percent = new System.Windows.Forms.Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2Percent);
            labelConNode02Sensor2Percent.Location = new System.Drawing.Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode02Sensor2Percent.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor2Percent.AutoSize = true;
            labelConNode02Sensor2Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor2.Percent);
            labelConNode02Sensor2Percent.Click += new EventHandler(labelConNode02Sensor2Percent_Click);
        }
        /// <summary>
        /// Unlike the limit rows, this label stays visible. Its text switches to the plain name
        /// NamelabelConNodeSensorPercent while the 40-unit-wide box opens to its right at x = 120.
        /// </summary>
        private void labelConNode02Sensor2Percent_Click(object sender, EventArgs e)
        {    //     センサー情報２のパーセントクリック

            Creat_textBoxConNode02Sensor2Percent();
            labelConNode02Sensor2Percent.Text = NamelabelConNodeSensorPercent;
        }
        private void Creat_textBoxConNode02Sensor2Percent()
        {    //      TextBoxの生成

            if (textBoxConNode02Sensor2Percent != null)
                textBoxConNode02Sensor2Percent.Dispose();
            textBoxConNode02Sensor2Percent = new System.Windows.Forms.TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2Percent);
            textBoxConNode02Sensor2Percent.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            textBoxConNode02Sensor2Percent.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor2Percent.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // The box starts with the default ToString text of Percent, not the label's format.
            textBoxConNode02Sensor2Percent.Text = PDAT_M1Parameter.Remote[2].Sensor2.Percent.ToString();
            textBoxConNode02Sensor2Percent.BringToFront();
            textBoxConNode02Sensor2Percent.Focus();
            textBoxConNode02Sensor2Percent.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2Percent_MouseClick);
            textBoxConNode02Sensor2Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2Percent_MouseDoubleClick);
        }

        /// <summary>
        /// Percent is parsed as a float, not a double. As in the other rows, a failed parse keeps
        /// the old value while ParamChanged is still set, and the label is refreshed and the box
        /// disposed for any button.
        /// </summary>
        private void textBoxConNode02Sensor2Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {            //     センサー情報２のパーセント％ダブルクリック 
            float w_data;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode02Sensor2Percent.Text, out w_data))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.Percent = w_data;
                    };
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode02Sensor2Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor2.Percent);
            // The click handler in this file does not hide this label; this line only ensures it
            // is shown.
            labelConNode02Sensor2Percent.Visible = true;
            textBoxConNode02Sensor2Percent.Dispose();
            textBoxConNode02Sensor2Percent = null;
        }
        private void textBoxConNode02Sensor2Percent_MouseClick(object sender, MouseEventArgs e)
        {            //     センサー情報２のパーセント％クリック
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode02Sensor2ADCA
        /// <summary>
        /// Places the ADCA label at (2, 140). ADCA is shown with exactly eight decimals, so
        /// 0.123456789 appears as 0.12345679.
        /// </summary>
        private void Creat_labelConNode02Sensor2ADCA()
        {   //     センサー情報２のADCA値
            if (labelConNode02Sensor2ADCA != null)
                labelConNode02Sensor2ADCA.Dispose();
            labelConNode02Sensor2ADCA = new System.Windows.Forms.Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2ADCA);
            labelConNode02Sensor2ADCA.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            labelConNode02Sensor2ADCA.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor2ADCA.AutoSize = true;
            labelConNode02Sensor2ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCA);
            labelConNode02Sensor2ADCA.Click += new EventHandler(labelConNode02Sensor2ADCA_Click);
        }
        /// <summary>
        /// The label switches to the name NamelabelConNodeSensorADCA and stays visible, while the
        /// box opens at x = 62 beside it.
        /// </summary>
        private void labelConNode02Sensor2ADCA_Click(object sender, EventArgs e)
        {    //     センサー情報２のADCA値クリック

            Creat_textBoxConNode02Sensor2ADCA();
            labelConNode02Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
        }
        /// <summary>
        /// Builds the ADCA editor, 80 by 20 design units, at (62, 140).
        /// </summary>
        private void Creat_textBoxConNode02Sensor2ADCA()
        {    //      TextBoxの生成

            if (textBoxConNode02Sensor2ADCA != null)
                textBoxConNode02Sensor2ADCA.Dispose();
            textBoxConNode02Sensor2ADCA = new System.Windows.Forms.TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2ADCA);
            textBoxConNode02Sensor2ADCA.Location = new System.Drawing.Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            textBoxConNode02Sensor2ADCA.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor2ADCA.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // The box starts with the same eight-decimal text, so a double-click without editing
            // writes back the rounded value: 0.123456789 is stored as 0.12345679.
            textBoxConNode02Sensor2ADCA.Text = String.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCA);
            textBoxConNode02Sensor2ADCA.BringToFront();
            textBoxConNode02Sensor2ADCA.Focus();
            textBoxConNode02Sensor2ADCA.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2ADCA_MouseClick);
            textBoxConNode02Sensor2ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2ADCA_MouseDoubleClick);
        }
        /// <summary>
        /// Commits ADCA. This row's label is never hidden, so only its eight-decimal text is
        /// restored before the box is disposed and the field cleared.
        /// </summary>
        private void textBoxConNode02Sensor2ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {            //     センサー情報２のADCA値ダブルクリック 

            double w_data;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Current-culture parsing; text that fails to parse leaves ADCA unchanged.
                    if (double.TryParse(textBoxConNode02Sensor2ADCA.Text, out w_data))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.ADCA = w_data;
                    };
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode02Sensor2ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCA);
            textBoxConNode02Sensor2ADCA.Dispose();
            textBoxConNode02Sensor2ADCA = null;
        }
        /// <summary>
        /// A left single click only flags a change.
        /// </summary>
        private void textBoxConNode02Sensor2ADCA_MouseClick(object sender, MouseEventArgs e)
        {            //     センサー情報２のADCA値クリック
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode02Sensor2ADCB
        /// <summary>
        /// Places the ADCB label at (2, 160). ADCB is shown with six decimals, so 1.23456789
        /// appears as 1.234568.
        /// </summary>
        private void Creat_labelConNode02Sensor2ADCB()
        {   //     センサー情報２のADCB値
            if (labelConNode02Sensor2ADCB != null)
                labelConNode02Sensor2ADCB.Dispose();
            labelConNode02Sensor2ADCB = new System.Windows.Forms.Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2ADCB);
            labelConNode02Sensor2ADCB.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            labelConNode02Sensor2ADCB.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor2ADCB.AutoSize = true;
            labelConNode02Sensor2ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCB);
            labelConNode02Sensor2ADCB.Click += new EventHandler(labelConNode02Sensor2ADCB_Click);
        }
        /// <summary>
        /// Swaps the label text to NamelabelConNodeSensorADCB while the editor is open beside it.
        /// </summary>
        private void labelConNode02Sensor2ADCB_Click(object sender, EventArgs e)
        {    //     センサー情報２のADCB値クリック

            Creat_textBoxConNode02Sensor2ADCB();
            labelConNode02Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
        }
        private void Creat_textBoxConNode02Sensor2ADCB()
        {    //      TextBoxの生成

            if (textBoxConNode02Sensor2ADCB != null)
                textBoxConNode02Sensor2ADCB.Dispose();
            textBoxConNode02Sensor2ADCB = new System.Windows.Forms.TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2ADCB);
            textBoxConNode02Sensor2ADCB.Location = new System.Drawing.Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            textBoxConNode02Sensor2ADCB.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode02Sensor2ADCB.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // The box text uses FormattextBoxCalibrationSimpleNewValue rather than the six-decimal
            // label format, so the edited text and the label text can differ in precision.
            textBoxConNode02Sensor2ADCB.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[2].Sensor2.ADCB);
            textBoxConNode02Sensor2ADCB.BringToFront();
            textBoxConNode02Sensor2ADCB.Focus();
            textBoxConNode02Sensor2ADCB.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2ADCB_MouseClick);
            textBoxConNode02Sensor2ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2ADCB_MouseDoubleClick);
        }
        /// <summary>
        /// Follows the same commit pattern as ADCA: a left double-click parses into ADCB, and then
        /// any double-click restores the six-decimal label text and clears the editor field.
        /// </summary>
        private void textBoxConNode02Sensor2ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {            //     センサー情報２のADCB値ダブルクリック 
            double w_data;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode02Sensor2ADCB.Text, out w_data))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.ADCB = w_data;
                    };
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode02Sensor2ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor2.ADCB);
            textBoxConNode02Sensor2ADCB.Dispose();
            textBoxConNode02Sensor2ADCB = null;
        }
        /// <summary>
        /// A left single click only flags a change; ADCB is untouched.
        /// </summary>
        private void textBoxConNode02Sensor2ADCB_MouseClick(object sender, MouseEventArgs e)
        {            //     センサー情報２のADCB値クリック
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode02Sensor2CoefA
        /// <summary>
        /// Places the CoefA label at (2, 180), formatted with
        /// FormatlabelRemoteSensorContent_SensorCoefA from the stored CoefA.
        /// </summary>
        private void Creat_labelConNode02Sensor2CoefA()
        {   //     センサー情報２のCoefA値
            if (labelConNode02Sensor2CoefA != null)
                labelConNode02Sensor2CoefA.Dispose();
            labelConNode02Sensor2CoefA = new System.Windows.Forms.Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2CoefA);
            labelConNode02Sensor2CoefA.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            labelConNode02Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor2CoefA.AutoSize = true;
            labelConNode02Sensor2CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor2.CoefA);
            labelConNode02Sensor2CoefA.Click += new EventHandler(labelConNode02Sensor2CoefA_Click);
        }
        /// <summary>
        /// Opens the editor first, then swaps the label text to NamelabelConNodeSensorCoefA; the
        /// label stays visible.
        /// </summary>
        private void labelConNode02Sensor2CoefA_Click(object sender, EventArgs e)
        {    //    センサー情報２のCoefA値クリック


            Creat_textBoxConNode02Sensor2CoefA();
            labelConNode02Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
        }
        /// <summary>
        /// The CoefA box is 80 by 80 design units, taller than the 20-unit boxes of the other rows,
        /// and is placed at (62, 180).
        /// </summary>
        private void Creat_textBoxConNode02Sensor2CoefA()
        {    //      TextBoxの生成

            if (textBoxConNode02Sensor2CoefA != null)
                textBoxConNode02Sensor2CoefA.Dispose();
            textBoxConNode02Sensor2CoefA = new System.Windows.Forms.TextBox();
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2CoefA);
            textBoxConNode02Sensor2CoefA.Location = new System.Drawing.Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            textBoxConNode02Sensor2CoefA.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode02Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            textBoxConNode02Sensor2CoefA.BringToFront();
            textBoxConNode02Sensor2CoefA.Focus();
            // Filled with FormattextBoxCalibrationSimpleNewValue, the same format the ADCB editor
            // uses, after Focus has already been called.
            textBoxConNode02Sensor2CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[2].Sensor2.CoefA);
            textBoxConNode02Sensor2CoefA.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2CoefA_MouseClick);
            textBoxConNode02Sensor2CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2CoefA_MouseDoubleClick);
        }
        /// <summary>
        /// A left double-click parses the text into CoefA. For any button, the label then returns
        /// to its CoefA format text and the editor field is cleared, so the next label click builds
        /// a fresh box.
        /// </summary>
        private void textBoxConNode02Sensor2CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {            //     センサー情報２のCoefA値ダブルクリック 
            double w_data;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If the text does not parse, CoefA keeps its value, and the label shows that
                    // old value after the switch.
                    if (double.TryParse(textBoxConNode02Sensor2CoefA.Text, out w_data))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.CoefA = w_data;
                    };
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode02Sensor2CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor2.CoefA);
            textBoxConNode02Sensor2CoefA.Dispose();
            textBoxConNode02Sensor2CoefA = null;
        }
        /// <summary>
        /// A left single click only flags a change.
        /// </summary>
        private void textBoxConNode02Sensor2CoefA_MouseClick(object sender, MouseEventArgs e)
        {            //     センサー情報２ ＣｏｅｆＡクリック
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region labelConNode02Sensor2CoefB
        /// <summary>
        /// Places the last row, at (2, 200), formatted with
        /// FormatlabelRemoteSensorContent_SensorCoefB from the stored CoefB.
        /// </summary>
        private void Creat_labelConNode02Sensor2CoefB()
        {   //     センサー情報２のCoefB値
            if (labelConNode02Sensor2CoefB != null)
                labelConNode02Sensor2CoefB.Dispose();
            labelConNode02Sensor2CoefB = new System.Windows.Forms.Label();
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2CoefB);
            labelConNode02Sensor2CoefB.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            labelConNode02Sensor2CoefB.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode02Sensor2CoefB.AutoSize = true;
            labelConNode02Sensor2CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor2.CoefB);
            labelConNode02Sensor2CoefB.Click += new EventHandler(labelConNode02Sensor2CoefB_Click);
        }
        /// <summary>
        /// Opens the CoefB editor through Creat_textBoxConNode02Sensor2CoefB, then shows
        /// NamelabelConNodeSensorCoefB in the label. The click itself changes no stored value.
        /// </summary>
        private void labelConNode02Sensor2CoefB_Click(object sender, EventArgs e)
        {    //     センサー情報２のCoefB値クリック

            Creat_textBoxConNode02Sensor2CoefB();
            labelConNode02Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
        }
        #endregion
    }
}
