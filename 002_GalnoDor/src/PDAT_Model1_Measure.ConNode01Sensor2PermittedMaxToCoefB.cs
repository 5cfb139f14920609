/*
 * Builds the click-to-edit controls on panelConNode01Sensor2 that show and change the settings
 * held in PDAT_M1Parameter.Remote[1].Sensor2: permitted maximum and minimum, unit, percent, ADCA,
 * ADCB and the coefficients CoefA and CoefB. A setting is shown as a Label; clicking it opens an
 * editor (a TextBox, or a ComboBox for the unit) and either hides the label or replaces its text
 * with a bare name. A left double-click on a text editor parses its text into the shared
 * parameter, sets PDAT_M1Parameter.ParamChanged, rewrites the label and disposes the editor, while
 * any other double-click closes the editor without storing. Positions and sizes scale by
 * MagnifXMainWindow and MagnifYMainWindow and fonts by MagnifFontSize, and panelConNode01Sensor2
 * must exist before any Creat method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

using LPR2430ERAV2;	//LPRデバイスドライバからのセンスデータを取得する宣言

// GalnoDor : PDATコントロールRFEM2400システムモデル1 センスデータ計測

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{

		/// <summary>
		/// Bare name put on the percent label while its editor is open; the format below restores
		/// the value with one decimal, so 42.76 shows as "パーセント: 42.8 %".
		/// </summary>
		private readonly string NamelabelConNodeSensorPercent = "パーセント:";
		private readonly string FormatlabelConNodeSensorPercent = "パーセント: {0:0.0} %";			//パーセント表記、表示ラベル用フォーマット
		/// <summary>
		/// Bare names that replace the ADCA, ADCB, CoefA and CoefB label text while the editor sits
		/// beside the label.
		/// </summary>
		private const string NamelabelConNodeSensorADCA = "ADCA値";
		private const string NamelabelConNodeSensorADCB = "ADCB値";
		private const string NamelabelConNodeSensorCoefA = "検量線A値";
		private const string NamelabelConNodeSensorCoefB = "検量線B値";
		/// <summary>
		/// Six decimals for the ADCB and CoefA edit boxes, so a stored 0.12345678 opens as
		/// "0.123457" and is saved with that rounding on a left double-click.
		/// </summary>
		private readonly string FormattextBoxCalibrationSimpleNewValue = "{0:0.000000}";			//数値入力用フォーマット
		/// <summary>
		/// CoefA labels show six decimals, and CoefB labels (next line) only four.
		/// </summary>
		private readonly string FormatlabelRemoteSensorContent_SensorCoefA = "検量線A値 {0:0.000000}";	//検量線A値、表示ラベル用フォーマット
		private readonly string FormatlabelRemoteSensorContent_SensorCoefB = "検量線B値 {0:0.0000}";		//検量線B値、表示ラベル用フォーマット

		/// <summary>
		/// Parent of every control this code creates; each Creat method adds its control to this
		/// panel.
		/// </summary>
		private Panel panelConNode01Sensor2;

		/// <summary>
		/// Display limit labels, rewritten here only when the unit changes.
		/// </summary>
		private Label  labelConNode01Sensor2DisplayMax;
		private Label  labelConNode01Sensor2DisplayMin;

		/// <summary>
		/// Each Label/editor pair edits one Sensor2 setting; the editor field is null while no
		/// editor is open.
		/// </summary>
		private Label    labelConNode01Sensor2PermittedMax;
		private TextBox  textBoxConNode01Sensor2PermittedMax;
		private Label    labelConNode01Sensor2PermittedMin;
		private TextBox  textBoxConNode01Sensor2PermittedMin;
		private Label    labelConNode01Sensor2Unit;
		private ComboBox comboBoxConNode01Sensor2Unit;

		/// <summary>
		/// The percent label stays visible during editing and shows only its name.
		/// </summary>
		private Label    labelConNode01Sensor2Percent;
		private TextBox  textBoxConNode01Sensor2Percent;

		/// <summary>
		/// The ADC and coefficient labels keep their place at x=2 during editing, and their edit
		/// boxes open beside them at x=62.
		/// </summary>
		private Label    labelConNode01Sensor2ADCA;
		private TextBox  textBoxConNode01Sensor2ADCA;
		private Label    labelConNode01Sensor2ADCB;
		private TextBox  textBoxConNode01Sensor2ADCB;

		private Label    labelConNode01Sensor2CoefA;
		private TextBox  textBoxConNode01Sensor2CoefA;
		private Label    labelConNode01Sensor2CoefB;

		/// <summary>
		/// Opens the permitted-maximum edit box at the same spot (100,80) as its label, pre-filled
		/// with the stored value.
		/// </summary>
		private void Creat_textBoxConNode01Sensor2PermittedMax()
		{
			// Only one editor exists at a time: an open one is disposed, which also takes it off
			// the panel, before a new one is made.
			if (textBoxConNode01Sensor2PermittedMax != null) textBoxConNode01Sensor2PermittedMax.Dispose();
			textBoxConNode01Sensor2PermittedMax = new TextBox();
			panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2PermittedMax);
			// Design coordinates are multiplied and truncated to int, so with a factor of 1.33 the
			// x of 100 becomes 133 and the width of 90 becomes 119 (119.7 cut down).
			textBoxConNode01Sensor2PermittedMax.Location = new Point((int)( 100 * MagnifXMainWindow),(int)(  80 * MagnifYMainWindow));
			textBoxConNode01Sensor2PermittedMax.Size     = new Size ((int)(  90 * MagnifXMainWindow),(int)(  20 * MagnifYMainWindow));
			textBoxConNode01Sensor2PermittedMax.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			textBoxConNode01Sensor2PermittedMax.BringToFront();
			textBoxConNode01Sensor2PermittedMax.Focus();
			// Plain ToString() of the double, so the box shows as many digits as the stored value
			// needs.
			textBoxConNode01Sensor2PermittedMax.Text     = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax.ToString();		//数値を表示
			// Handlers are attached to the new box only, so they go away with it when it is
			// disposed.
			textBoxConNode01Sensor2PermittedMax.MouseClick       += new MouseEventHandler(textBoxConNode01Sensor2PermittedMax_MouseClick);
			textBoxConNode01Sensor2PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2PermittedMax_MouseDoubleClick);
		}
		/// <summary>
		/// Closes the permitted-maximum editor: a left double-click stores the parsed value, any
		/// other button discards the text.
		/// </summary>
		private void textBoxConNode01Sensor2PermittedMax_MouseDoubleClick(object sender,MouseEventArgs e)
		{
			double tmpDouble = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// If parsing fails (empty or non-numeric text), PermittedMax keeps its old
					// value and the label below shows that old value.
					if (double.TryParse(textBoxConNode01Sensor2PermittedMax.Text,out tmpDouble)) PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax = tmpDouble;
					PDAT_M1Parameter.ParamChanged            = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// The format string comes from the sensor kind; it is given the value as argument 0
			// and the unit as argument 1.
			labelConNode01Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,0),PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax,PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2PermittedMax.Visible = true;
			// Setting the field to null marks the editor as closed for the next Creat call.
			textBoxConNode01Sensor2PermittedMax.Dispose();
			textBoxConNode01Sensor2PermittedMax = null;
		}
		/// <summary>
		/// A single left click in the box only sets ParamChanged; the value itself is stored on
		/// double-click.
		/// </summary>
		private void textBoxConNode01Sensor2PermittedMax_MouseClick(object sender,MouseEventArgs e)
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
		/// Creates the permitted-minimum label at (100,100) showing the stored PermittedMin with
		/// the kind-specific format and unit.
		/// </summary>
		private void Creat_labelConNode01Sensor2PermittedMin()
		{
			if (labelConNode01Sensor2PermittedMin != null) labelConNode01Sensor2PermittedMin.Dispose();
			labelConNode01Sensor2PermittedMin = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2PermittedMin);
			labelConNode01Sensor2PermittedMin.Location = new Point((int)( 100 * MagnifXMainWindow),(int)( 100 * MagnifYMainWindow));
			labelConNode01Sensor2PermittedMin.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			labelConNode01Sensor2PermittedMin.AutoSize = true;
			labelConNode01Sensor2PermittedMin.Text     = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,0),PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin,PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2PermittedMin.Click += new EventHandler(labelConNode01Sensor2PermittedMin_Click);
		}

		/// <summary>
		/// The edit box covers the label's spot, so the label is hidden until the double-click
		/// handler shows it again.
		/// </summary>
		private void labelConNode01Sensor2PermittedMin_Click(object sender,EventArgs e)
		{
			Creat_textBoxConNode01Sensor2PermittedMin();
			labelConNode01Sensor2PermittedMin.Visible = false;
		}

		/// <summary>
		/// Same pattern as the permitted-maximum box, one row lower at y=100, bound to
		/// PermittedMin.
		/// </summary>
		private void Creat_textBoxConNode01Sensor2PermittedMin()
		{
			if (textBoxConNode01Sensor2PermittedMin != null) textBoxConNode01Sensor2PermittedMin.Dispose();
			textBoxConNode01Sensor2PermittedMin = new TextBox();
			panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2PermittedMin);
			textBoxConNode01Sensor2PermittedMin.Location = new Point((int)( 100 * MagnifXMainWindow),(int)( 100 * MagnifYMainWindow));
			textBoxConNode01Sensor2PermittedMin.Size     = new Size ((int)(  90 * MagnifXMainWindow),(int)(  20 * MagnifYMainWindow));
			textBoxConNode01Sensor2PermittedMin.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			textBoxConNode01Sensor2PermittedMin.Text     = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin.ToString();		//数値を表示
			textBoxConNode01Sensor2PermittedMin.BringToFront();
			textBoxConNode01Sensor2PermittedMin.Focus();
			textBoxConNode01Sensor2PermittedMin.MouseClick       += new MouseEventHandler(textBoxConNode01Sensor2PermittedMin_MouseClick);
			textBoxConNode01Sensor2PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2PermittedMin_MouseDoubleClick);
		}
		/// <summary>
		/// Left double-click parses into PermittedMin (keeping the old value on a parse failure);
		/// any double-click then restores and shows the label and disposes the box.
		/// </summary>
		private void textBoxConNode01Sensor2PermittedMin_MouseDoubleClick(object sender,MouseEventArgs e)
		{
			double tmpDouble = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode01Sensor2PermittedMin.Text,out tmpDouble)) PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin = tmpDouble;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode01Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,0),PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin,PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2PermittedMin.Visible = true;
			textBoxConNode01Sensor2PermittedMin.Dispose();
			textBoxConNode01Sensor2PermittedMin = null;
		}
		/// <summary>
		/// A left click only sets ParamChanged.
		/// </summary>
		private void textBoxConNode01Sensor2PermittedMin_MouseClick(object sender,MouseEventArgs e)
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
		/// Unit label at (4,120); its text is built from the stored Unit string, not from the
		/// sensor kind.
		/// </summary>
		private void Creat_labelConNode01Sensor2Unit()
		{
			if (labelConNode01Sensor2Unit != null) labelConNode01Sensor2Unit.Dispose();
			labelConNode01Sensor2Unit = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2Unit);
			labelConNode01Sensor2Unit.Location = new Point((int)(  4 * MagnifXMainWindow),(int)( 120 * MagnifYMainWindow));
			labelConNode01Sensor2Unit.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			labelConNode01Sensor2Unit.AutoSize = true;
			labelConNode01Sensor2Unit.Text     = string.Format("単位 {0}",PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2Unit.Click   += new EventHandler(labelConNode01Sensor2Unit_Click);
		}

		/// <summary>
		/// Hides the label first because the combo box is placed at the same (4,120) spot.
		/// </summary>
		private void labelConNode01Sensor2Unit_Click(object sender,EventArgs e)
		{
			labelConNode01Sensor2Unit.Visible = false;
			Creat_comboBoxConNode01Sensor2Unit();
		}

		/// <summary>
		/// Builds the unit picker; its starting text comes from EnumName_Unit of the sensor kind,
		/// set before the 15 fixed entries are added.
		/// </summary>
		private void Creat_comboBoxConNode01Sensor2Unit()
		{
			if (comboBoxConNode01Sensor2Unit != null) comboBoxConNode01Sensor2Unit.Dispose();
			comboBoxConNode01Sensor2Unit = new ComboBox();
			panelConNode01Sensor2.Controls.Add(comboBoxConNode01Sensor2Unit);
			comboBoxConNode01Sensor2Unit.Location = new Point((int)(  4 * MagnifXMainWindow),(int)( 120 * MagnifYMainWindow));
			comboBoxConNode01Sensor2Unit.Size     = new Size ((int)( 75 * MagnifXMainWindow),(int)(  20 * MagnifYMainWindow));
			comboBoxConNode01Sensor2Unit.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			comboBoxConNode01Sensor2Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode01Sensor2Unit_SelectionChangeCommitted);
			comboBoxConNode01Sensor2Unit.BringToFront();
			comboBoxConNode01Sensor2Unit.Items.Clear();
			comboBoxConNode01Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[1].Sensor2.Kind);
			// The list repeats some unit strings; since the handler stores the item text, picking
			// either copy of "度C" or "PPM" stores the same Unit.
			comboBoxConNode01Sensor2Unit.Items.Add("度C");
			comboBoxConNode01Sensor2Unit.Items.Add("kPa");
			comboBoxConNode01Sensor2Unit.Items.Add("%RH");
			comboBoxConNode01Sensor2Unit.Items.Add("l/m");
			comboBoxConNode01Sensor2Unit.Items.Add("mA");
			comboBoxConNode01Sensor2Unit.Items.Add("G");
			comboBoxConNode01Sensor2Unit.Items.Add("度");
			comboBoxConNode01Sensor2Unit.Items.Add("??");
			comboBoxConNode01Sensor2Unit.Items.Add("度C");
			comboBoxConNode01Sensor2Unit.Items.Add("kPa");
			comboBoxConNode01Sensor2Unit.Items.Add("%RH");
			comboBoxConNode01Sensor2Unit.Items.Add("l/m");
			comboBoxConNode01Sensor2Unit.Items.Add("PPM");
			comboBoxConNode01Sensor2Unit.Items.Add("PPM");
			comboBoxConNode01Sensor2Unit.Items.Add("  ");
		}

		/// <summary>
		/// SelectionChangeCommitted fires only when the user picks an item, so SelectedIndex points
		/// at an entry when this runs.
		/// </summary>
		private void comboBoxConNode01Sensor2Unit_SelectionChangeCommitted(object sender,EventArgs e)
		{
			// Unit is stored as the chosen item's text, for example "kPa" for index 1 or 9.
			PDAT_M1Parameter.Remote[1].Sensor2.Unit = comboBoxConNode01Sensor2Unit.Items[comboBoxConNode01Sensor2Unit.SelectedIndex].ToString();
			PDAT_M1Parameter.ParamChanged = true;
			labelConNode01Sensor2Unit.Text         = string.Format("単位 {0}",PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			// All four limit labels include the unit, so each is reformatted with the new Unit;
			// the values themselves are not changed.
			labelConNode01Sensor2DisplayMax.Text   = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,0),PDAT_M1Parameter.Remote[1].Sensor2.DisplayMax,       PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2DisplayMin.Text   = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,0),PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin,       PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,0),PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax,PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,0),PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin,PDAT_M1Parameter.Remote[1].Sensor2.Unit);
			labelConNode01Sensor2Unit.Visible      = true;
			// As in the numeric editors, a unit change sets ParamChanged.
			comboBoxConNode01Sensor2Unit.Dispose();
		}

		/// <summary>
		/// Percent label at (70,120), on the same row as the unit label, using the one-decimal
		/// percent format.
		/// </summary>
		private void Creat_labelConNode01Sensor2Percent()
		{
			if (labelConNode01Sensor2Percent != null) labelConNode01Sensor2Percent.Dispose();
			labelConNode01Sensor2Percent = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2Percent);
			labelConNode01Sensor2Percent.Location = new Point((int)(  70 * MagnifXMainWindow),(int)( 120 * MagnifYMainWindow));
			labelConNode01Sensor2Percent.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			labelConNode01Sensor2Percent.AutoSize = true;
			labelConNode01Sensor2Percent.Text     = string.Format(FormatlabelConNodeSensorPercent,PDAT_M1Parameter.Remote[1].Sensor2.Percent);
			labelConNode01Sensor2Percent.Click += new EventHandler(labelConNode01Sensor2Percent_Click);
		}

		/// <summary>
		/// The label stays visible and shows only its name while the box at x=120 sits beside it.
		/// </summary>
		private void labelConNode01Sensor2Percent_Click(object sender,EventArgs e)
		{
			Creat_textBoxConNode01Sensor2Percent();
			labelConNode01Sensor2Percent.Text = NamelabelConNodeSensorPercent;
		}

		/// <summary>
		/// Narrow 40-wide box at (120,120), pre-filled with Percent.ToString().
		/// </summary>
		private void Creat_textBoxConNode01Sensor2Percent()
		{
			if (textBoxConNode01Sensor2Percent != null) textBoxConNode01Sensor2Percent.Dispose();
			textBoxConNode01Sensor2Percent = new TextBox();
			panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2Percent);
			textBoxConNode01Sensor2Percent.Location = new Point((int)( 120 * MagnifXMainWindow),(int)( 120 * MagnifYMainWindow));
			textBoxConNode01Sensor2Percent.Size     = new Size ((int)(  40 * MagnifXMainWindow),(int)(  20 * MagnifYMainWindow));
			textBoxConNode01Sensor2Percent.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			textBoxConNode01Sensor2Percent.Text     = PDAT_M1Parameter.Remote[1].Sensor2.Percent.ToString();		//数値を表示
			textBoxConNode01Sensor2Percent.BringToFront();
			textBoxConNode01Sensor2Percent.Focus();
			textBoxConNode01Sensor2Percent.MouseClick       += new MouseEventHandler(textBoxConNode01Sensor2Percent_MouseClick);
			textBoxConNode01Sensor2Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2Percent_MouseDoubleClick);
		}
		/// <summary>
		/// Percent is parsed as a float, unlike the other settings here, which are parsed as
		/// double.
		/// </summary>
		private void textBoxConNode01Sensor2Percent_MouseDoubleClick(object sender,MouseEventArgs e)
		{
			float tmpFloat = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// A failed parse keeps the old Percent; ParamChanged is still set on a left
					// double-click.
					if (float.TryParse(textBoxConNode01Sensor2Percent.Text,out tmpFloat)) PDAT_M1Parameter.Remote[1].Sensor2.Percent = tmpFloat;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// Restores the formatted value in place of the bare name, then disposes the box.
			labelConNode01Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent,PDAT_M1Parameter.Remote[1].Sensor2.Percent);
			labelConNode01Sensor2Percent.Visible = true;
			textBoxConNode01Sensor2Percent.Dispose();
			textBoxConNode01Sensor2Percent = null;
		}
		/// <summary>
		/// A left click only sets ParamChanged.
		/// </summary>
		private void textBoxConNode01Sensor2Percent_MouseClick(object sender,MouseEventArgs e)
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
		/// ADCA label at (2,140) showing the value with eight decimals, the same precision its edit
		/// box uses.
		/// </summary>
		private void Creat_labelConNode01Sensor2ADCA()
		{
			if (labelConNode01Sensor2ADCA != null) labelConNode01Sensor2ADCA.Dispose();
			labelConNode01Sensor2ADCA = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2ADCA);
			labelConNode01Sensor2ADCA.Location = new Point((int)(   2 * MagnifXMainWindow),(int)( 140 * MagnifYMainWindow));
			labelConNode01Sensor2ADCA.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			labelConNode01Sensor2ADCA.AutoSize = true;
			labelConNode01Sensor2ADCA.Text     = string.Format("ADCA値     {0:0.00000000}",PDAT_M1Parameter.Remote[1].Sensor2.ADCA);
			labelConNode01Sensor2ADCA.Click += new EventHandler(labelConNode01Sensor2ADCA_Click);
		}

		/// <summary>
		/// The label keeps its place and shows only "ADCA値" while the box opens at x=62.
		/// </summary>
		private void labelConNode01Sensor2ADCA_Click(object sender,EventArgs e)
		{
			Creat_textBoxConNode01Sensor2ADCA();
			labelConNode01Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
		}

		/// <summary>
		/// Pre-filled with eight decimals, so opening and saving without changes keeps ADCA to
		/// eight places.
		/// </summary>
		private void Creat_textBoxConNode01Sensor2ADCA()
		{
			if (textBoxConNode01Sensor2ADCA != null) textBoxConNode01Sensor2ADCA.Dispose();
			textBoxConNode01Sensor2ADCA = new TextBox();
			panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2ADCA);
			textBoxConNode01Sensor2ADCA.Location = new Point((int)(  62 * MagnifXMainWindow),(int)( 140 * MagnifYMainWindow));
			textBoxConNode01Sensor2ADCA.Size     = new Size ((int)(  80 * MagnifXMainWindow),(int)(  20 * MagnifYMainWindow));
			textBoxConNode01Sensor2ADCA.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			textBoxConNode01Sensor2ADCA.Text     = string.Format("{0:0.00000000}",PDAT_M1Parameter.Remote[1].Sensor2.ADCA);
			textBoxConNode01Sensor2ADCA.BringToFront();
			textBoxConNode01Sensor2ADCA.Focus();
			textBoxConNode01Sensor2ADCA.MouseClick       += new MouseEventHandler(textBoxConNode01Sensor2ADCA_MouseClick);
			textBoxConNode01Sensor2ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2ADCA_MouseDoubleClick);
		}
		/// <summary>
		/// Left double-click parses into ADCA; the label text is then rebuilt with eight decimals
		/// whatever button was used.
		/// </summary>
		private void textBoxConNode01Sensor2ADCA_MouseDoubleClick(object sender,MouseEventArgs e)
		{
			double tmpDouble = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode01Sensor2ADCA.Text,out tmpDouble)) PDAT_M1Parameter.Remote[1].Sensor2.ADCA = tmpDouble;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode01Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}",PDAT_M1Parameter.Remote[1].Sensor2.ADCA);
			textBoxConNode01Sensor2ADCA.Dispose();
			textBoxConNode01Sensor2ADCA = null;
		}
		/// <summary>
		/// A left click only sets ParamChanged.
		/// </summary>
		private void textBoxConNode01Sensor2ADCA_MouseClick(object sender,MouseEventArgs e)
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
		/// ADCB label at (2,160), shown with six decimals.
		/// </summary>
		private void Creat_labelConNode01Sensor2ADCB()
		{
			if (labelConNode01Sensor2ADCB != null) labelConNode01Sensor2ADCB.Dispose();
			labelConNode01Sensor2ADCB = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2ADCB);
			labelConNode01Sensor2ADCB.Location = new Point((int)(   2 * MagnifXMainWindow),(int)( 160 * MagnifYMainWindow));
			labelConNode01Sensor2ADCB.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			labelConNode01Sensor2ADCB.AutoSize = true;
			labelConNode01Sensor2ADCB.Text     = string.Format("ADCB値     {0:0.000000}",PDAT_M1Parameter.Remote[1].Sensor2.ADCB);
			labelConNode01Sensor2ADCB.Click += new EventHandler(labelConNode01Sensor2ADCB_Click);
		}

		/// <summary>
		/// Label shows only "ADCB値" while the box at x=62 is open.
		/// </summary>
		private void labelConNode01Sensor2ADCB_Click(object sender,EventArgs e)
		{
			Creat_textBoxConNode01Sensor2ADCB();
			labelConNode01Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
		}

		/// <summary>
		/// Pre-filled with the six-decimal input format, matching the label's precision.
		/// </summary>
		private void Creat_textBoxConNode01Sensor2ADCB()
		{
			if (textBoxConNode01Sensor2ADCB != null) textBoxConNode01Sensor2ADCB.Dispose();
			textBoxConNode01Sensor2ADCB = new TextBox();
			panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2ADCB);
			textBoxConNode01Sensor2ADCB.Location = new Point((int)(  62 * MagnifXMainWindow),(int)( 160 * MagnifYMainWindow));
			textBoxConNode01Sensor2ADCB.Size     = new Size ((int)(  80 * MagnifXMainWindow),(int)(  20 * MagnifYMainWindow));
			textBoxConNode01Sensor2ADCB.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			textBoxConNode01Sensor2ADCB.Text     = string.Format(FormattextBoxCalibrationSimpleNewValue,PDAT_M1Parameter.Remote[1].Sensor2.ADCB);
			textBoxConNode01Sensor2ADCB.BringToFront();
			textBoxConNode01Sensor2ADCB.Focus();
			textBoxConNode01Sensor2ADCB.MouseClick       += new MouseEventHandler(textBoxConNode01Sensor2ADCB_MouseClick);
			textBoxConNode01Sensor2ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2ADCB_MouseDoubleClick);
		}
		/// <summary>
		/// Left double-click parses into ADCB; a parse failure keeps the old value and the label is
		/// rebuilt from it.
		/// </summary>
		private void textBoxConNode01Sensor2ADCB_MouseDoubleClick(object sender,MouseEventArgs e)
		{
			double tmpDouble = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode01Sensor2ADCB.Text,out	tmpDouble)) PDAT_M1Parameter.Remote[1].Sensor2.ADCB = tmpDouble;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode01Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}",PDAT_M1Parameter.Remote[1].Sensor2.ADCB);
			textBoxConNode01Sensor2ADCB.Dispose();
			textBoxConNode01Sensor2ADCB = null;
		}
		/// <summary>
		/// A left click only sets ParamChanged.
		/// </summary>
		private void textBoxConNode01Sensor2ADCB_MouseClick(object sender,MouseEventArgs e)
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
		/// CoefA label at (2,180), using the six-decimal CoefA display format.
		/// </summary>
		private void Creat_labelConNode01Sensor2CoefA()
		{
			if (labelConNode01Sensor2CoefA != null) labelConNode01Sensor2CoefA.Dispose();
			labelConNode01Sensor2CoefA = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2CoefA);
			labelConNode01Sensor2CoefA.Location = new Point((int)(   2 * MagnifXMainWindow),(int)( 180 * MagnifYMainWindow));
			labelConNode01Sensor2CoefA.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			labelConNode01Sensor2CoefA.AutoSize = true;
			labelConNode01Sensor2CoefA.Text     = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,PDAT_M1Parameter.Remote[1].Sensor2.CoefA);
			labelConNode01Sensor2CoefA.Click   += new EventHandler(labelConNode01Sensor2CoefA_Click);
		}

		/// <summary>
		/// Label shows only "検量線A値" while the box at x=62 is open.
		/// </summary>
		private void labelConNode01Sensor2CoefA_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode01Sensor2CoefA();
			labelConNode01Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
		}

		/// <summary>
		/// Pre-filled with six decimals, so a CoefA with more places is rounded to six if the box
		/// is saved.
		/// </summary>
		private void Creat_textBoxConNode01Sensor2CoefA()
		{
			if (textBoxConNode01Sensor2CoefA != null) textBoxConNode01Sensor2CoefA.Dispose();
			textBoxConNode01Sensor2CoefA = new TextBox();
			panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2CoefA);
			textBoxConNode01Sensor2CoefA.Location = new Point((int)(  62 * MagnifXMainWindow),(int)( 180 * MagnifYMainWindow));
			textBoxConNode01Sensor2CoefA.Size     = new Size ((int)(  80 * MagnifXMainWindow),(int)(  80 * MagnifYMainWindow));
			textBoxConNode01Sensor2CoefA.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			textBoxConNode01Sensor2CoefA.BringToFront();
			textBoxConNode01Sensor2CoefA.Focus();
			textBoxConNode01Sensor2CoefA.Text     = string.Format(FormattextBoxCalibrationSimpleNewValue,PDAT_M1Parameter.Remote[1].Sensor2.CoefA);
			textBoxConNode01Sensor2CoefA.MouseClick       += new MouseEventHandler(textBoxConNode01Sensor2CoefA_MouseClick);
			textBoxConNode01Sensor2CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2CoefA_MouseDoubleClick);
		}
		/// <summary>
		/// Left double-click parses into CoefA and sets ParamChanged; any double-click rebuilds the
		/// label and disposes the box.
		/// </summary>
		private void textBoxConNode01Sensor2CoefA_MouseDoubleClick(object sender,MouseEventArgs e)
		{
			double tmpDouble = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode01Sensor2CoefA.Text,out tmpDouble)) PDAT_M1Parameter.Remote[1].Sensor2.CoefA = tmpDouble;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode01Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,PDAT_M1Parameter.Remote[1].Sensor2.CoefA);
			textBoxConNode01Sensor2CoefA.Dispose();
			textBoxConNode01Sensor2CoefA = null;
		}
		/// <summary>
		/// A left click only sets ParamChanged.
		/// </summary>
		private void textBoxConNode01Sensor2CoefA_MouseClick(object sender,MouseEventArgs e)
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
		/// CoefB label at (2,200), shown with four decimals.
		/// </summary>
		private void Creat_labelConNode01Sensor2CoefB()
		{
			if (labelConNode01Sensor2CoefB != null) labelConNode01Sensor2CoefB.Dispose();
			labelConNode01Sensor2CoefB = new Label();
			panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2CoefB);
			labelConNode01Sensor2CoefB.Location = new Point((int)(   2 * MagnifXMainWindow),(int)( 200 * MagnifYMainWindow));
			labelConNode01Sensor2CoefB.Font     = new Font (BasicFontName,8 * MagnifFontSize);
			labelConNode01Sensor2CoefB.AutoSize = true;
			labelConNode01Sensor2CoefB.Text     = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,PDAT_M1Parameter.Remote[1].Sensor2.CoefB);
			labelConNode01Sensor2CoefB.Click   += new EventHandler(labelConNode01Sensor2CoefB_Click);
		}

		/// <summary>
		/// Calls Creat_textBoxConNode01Sensor2CoefB to open the CoefB editor and puts only "検量線B値"
		/// on the label, which stays visible.
		/// </summary>
		private void labelConNode01Sensor2CoefB_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode01Sensor2CoefB();
			labelConNode01Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
		}

	}
}
