/*
 * Builds click-to-edit controls inside panelConNode02Sensor0 for Sensor0 of
 * PDAT_M1Parameter.Remote[2], covering permitted minimum, unit, percent, ADCA, ADCB, CoefA, CoefB
 * and a last-calibrated date. Each editable value follows one cycle: a Creat_label method shows
 * the stored value, a click on that label builds an editor over or beside it, and a double-click
 * on the editor closes it. A left double-click writes the parsed value back into the shared
 * parameter object and sets PDAT_M1Parameter.ParamChanged; any other button discards the typed
 * text. In both cases the label is rebuilt from the stored value and the editor is disposed.
 * Picking a unit also reformats the four value labels whose text carries the unit.
 */
using System;
using LPR2430ERAV2;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// Creates the label for the permitted minimum, or recreates it if it already exists.
		/// Positions are design-time pixel values multiplied by the window magnification factors
		/// and truncated to int. For example, with MagnifXMainWindow at 1.5 and MagnifYMainWindow
		/// at 1.25, the label lands at (150, 125).
		/// </summary>
		private void Creat_labelConNode02Sensor0PermittedMin()
		{
			// Disposing a WinForms control also removes it from its parent's Controls collection.
			// Because of that, calling this method again replaces the label instead of stacking a
			// second one on the panel.
			if (labelConNode02Sensor0PermittedMin != null)
			{
				labelConNode02Sensor0PermittedMin.Dispose();
			}
			labelConNode02Sensor0PermittedMin = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0PermittedMin);
			labelConNode02Sensor0PermittedMin.Location = new Point((int)(100f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			labelConNode02Sensor0PermittedMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0PermittedMin.AutoSize = true;
			// The format string comes from the sensor kind, so the kind decides how many decimals
			// appear. The value is argument 0 and the unit string is argument 1.
			labelConNode02Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			labelConNode02Sensor0PermittedMin.Click += labelConNode02Sensor0PermittedMin_Click;
		}
		/// <summary>
		/// The label is hidden rather than relabelled because the text box is created at the same
		/// scaled (100, 100) position and takes its place on screen.
		/// </summary>
		private void labelConNode02Sensor0PermittedMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor0PermittedMin();
			labelConNode02Sensor0PermittedMin.Visible = false;
		}
		/// <summary>
		/// Builds the editor for the permitted minimum. Any text box still open is disposed first,
		/// so clicking the label again throws away uncommitted typing.
		/// </summary>
		private void Creat_textBoxConNode02Sensor0PermittedMin()
		{
			if (textBoxConNode02Sensor0PermittedMin != null)
			{
				textBoxConNode02Sensor0PermittedMin.Dispose();
			}
			textBoxConNode02Sensor0PermittedMin = new TextBox();
			panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0PermittedMin);
			textBoxConNode02Sensor0PermittedMin.Location = new Point((int)(100f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			textBoxConNode02Sensor0PermittedMin.Size = new Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode02Sensor0PermittedMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			// The text box starts from the stored value, not from the label's formatted text.
			// Committing without typing anything therefore writes back the same number, apart from
			// any rounding in the default ToString output.
			textBoxConNode02Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin.ToString();
			textBoxConNode02Sensor0PermittedMin.BringToFront();
			textBoxConNode02Sensor0PermittedMin.Focus();
			textBoxConNode02Sensor0PermittedMin.MouseClick += textBoxConNode02Sensor0PermittedMin_MouseClick;
			textBoxConNode02Sensor0PermittedMin.MouseDoubleClick += textBoxConNode02Sensor0PermittedMin_MouseDoubleClick;
		}
		/// <summary>
		/// Commits or cancels the edit; only a left double-click writes to the shared parameter.
		/// </summary>
		private void textBoxConNode02Sensor0PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double result = 0.0;
			switch (e.Button)
			{
			case MouseButtons.Left:
				// TryParse reads the text with the current culture's number format. If the text
				// does not parse, for example "abc", the stored value stays as it was.
				if (double.TryParse(textBoxConNode02Sensor0PermittedMin.Text, out result))
				{
					PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin = result;
				}
				// The change flag is set on every left double-click, even when parsing failed and
				// nothing was written.
				PDAT_M1Parameter.ParamChanged = true;
				break;
			// A right double-click skips the write. Other buttons, such as the middle one, match
			// no case and also skip it, but the code after the switch still restores the label and
			// closes the editor.
			case MouseButtons.Right:
				break;
			}
			// The label is reformatted from the stored value, not from the typed text. After a
			// failed parse it therefore shows the old value again.
			labelConNode02Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			labelConNode02Sensor0PermittedMin.Visible = true;
			textBoxConNode02Sensor0PermittedMin.Dispose();
			// Nulling the field means the next Creat_textBox call sees no old editor and skips the
			// Dispose step.
			textBoxConNode02Sensor0PermittedMin = null;
		}
		/// <summary>
		/// A single left click sets the change flag without storing anything. The value itself is
		/// written only by the double-click handler.
		/// </summary>
		private void textBoxConNode02Sensor0PermittedMin_MouseClick(object sender, MouseEventArgs e)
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
		/// The unit label reads "単位 " followed by the stored unit string. It sits at scaled (4,
		/// 120), and the combo box created on click uses the same spot.
		/// </summary>
		private void Creat_labelConNode02Sensor0Unit()
		{
			if (labelConNode02Sensor0Unit != null)
			{
				labelConNode02Sensor0Unit.Dispose();
			}
			labelConNode02Sensor0Unit = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0Unit);
			labelConNode02Sensor0Unit.Location = new Point((int)(4f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
			labelConNode02Sensor0Unit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0Unit.AutoSize = true;
			labelConNode02Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			labelConNode02Sensor0Unit.Click += labelConNode02Sensor0Unit_Click;
		}
		/// <summary>
		/// Hides the label first, then builds the combo box that takes its place.
		/// </summary>
		private void labelConNode02Sensor0Unit_Click(object sender, EventArgs e)
		{
			labelConNode02Sensor0Unit.Visible = false;
			Creat_comboBoxConNode02Sensor0Unit();
		}
		/// <summary>
		/// Builds the unit picker. Only SelectionChangeCommitted is wired, and that event fires
		/// when the user picks a list entry, so typing free text into the box never reaches the
		/// stored unit.
		/// </summary>
		private void Creat_comboBoxConNode02Sensor0Unit()
		{
			if (comboBoxConNode02Sensor0Unit != null)
			{
				comboBoxConNode02Sensor0Unit.Dispose();
			}
			comboBoxConNode02Sensor0Unit = new ComboBox();
			panelConNode02Sensor0.Controls.Add(comboBoxConNode02Sensor0Unit);
			comboBoxConNode02Sensor0Unit.Location = new Point((int)(4f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
			comboBoxConNode02Sensor0Unit.Size = new Size((int)(75f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			comboBoxConNode02Sensor0Unit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			comboBoxConNode02Sensor0Unit.SelectionChangeCommitted += comboBoxConNode02Sensor0Unit_SelectionChangeCommitted;
			comboBoxConNode02Sensor0Unit.BringToFront();
			comboBoxConNode02Sensor0Unit.Items.Clear();
			// The initial text is the unit name derived from the sensor kind, which can differ
			// from the Unit string the label showed.
			comboBoxConNode02Sensor0Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[2].Sensor0.Kind);
			// Several entries repeat, for example "度C" and "kPa". The handler stores the item's
			// text, not its index, so picking either copy stores the same unit.
			comboBoxConNode02Sensor0Unit.Items.Add("度C");
			comboBoxConNode02Sensor0Unit.Items.Add("kPa");
			comboBoxConNode02Sensor0Unit.Items.Add("%RH");
			comboBoxConNode02Sensor0Unit.Items.Add("l/m");
			comboBoxConNode02Sensor0Unit.Items.Add("mA");
			comboBoxConNode02Sensor0Unit.Items.Add("G");
			comboBoxConNode02Sensor0Unit.Items.Add("度");
			comboBoxConNode02Sensor0Unit.Items.Add("??");
			comboBoxConNode02Sensor0Unit.Items.Add("度C");
			comboBoxConNode02Sensor0Unit.Items.Add("kPa");
			comboBoxConNode02Sensor0Unit.Items.Add("%RH");
			comboBoxConNode02Sensor0Unit.Items.Add("l/m");
			comboBoxConNode02Sensor0Unit.Items.Add("PPM");
			comboBoxConNode02Sensor0Unit.Items.Add("PPM");
			comboBoxConNode02Sensor0Unit.Items.Add("  ");
		}
		/// <summary>
		/// Stores the chosen unit, then refreshes every label in the panel that embeds it.
		/// </summary>
		private void comboBoxConNode02Sensor0Unit_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// SelectedIndex indexes the list just filled, so the stored string is exactly one of
			// the added item texts.
			PDAT_M1Parameter.Remote[2].Sensor0.Unit = comboBoxConNode02Sensor0Unit.Items[comboBoxConNode02Sensor0Unit.SelectedIndex].ToString();
			PDAT_M1Parameter.ParamChanged = true;
			labelConNode02Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			// The display maximum, display minimum, permitted maximum and permitted minimum labels
			// all pass the unit as format argument 1. Each is reformatted here so the new unit
			// shows without recreating the labels.
			labelConNode02Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			labelConNode02Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			labelConNode02Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			labelConNode02Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
			labelConNode02Sensor0Unit.Visible = true;
			// The combo box is disposed but its field is not cleared. The next Creat_comboBox call
			// disposes that reference again before building a new one.
			comboBoxConNode02Sensor0Unit.Dispose();
		}
		/// <summary>
		/// The percent label is formatted with FormatlabelConNodeSensorPercent from a float value
		/// and sits at scaled (70, 120).
		/// </summary>
		private void Creat_labelConNode02Sensor0Percent()
		{
			if (labelConNode02Sensor0Percent != null)
			{
				labelConNode02Sensor0Percent.Dispose();
			}
			labelConNode02Sensor0Percent = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0Percent);
			labelConNode02Sensor0Percent.Location = new Point((int)(70f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
			labelConNode02Sensor0Percent.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0Percent.AutoSize = true;
			labelConNode02Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor0.Percent);
			labelConNode02Sensor0Percent.Click += labelConNode02Sensor0Percent_Click;
		}
		/// <summary>
		/// Unlike the permitted-minimum label, this one stays visible and turns into the caption
		/// NamelabelConNodeSensorPercent. The text box opens at x = 120, to its right.
		/// </summary>
		private void labelConNode02Sensor0Percent_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor0Percent();
			labelConNode02Sensor0Percent.Text = NamelabelConNodeSensorPercent;
		}
		/// <summary>
		/// Builds the percent editor. A second click on the still-visible caption label rebuilds it
		/// and drops any uncommitted text.
		/// </summary>
		private void Creat_textBoxConNode02Sensor0Percent()
		{
			if (textBoxConNode02Sensor0Percent != null)
			{
				textBoxConNode02Sensor0Percent.Dispose();
			}
			textBoxConNode02Sensor0Percent = new TextBox();
			panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0Percent);
			textBoxConNode02Sensor0Percent.Location = new Point((int)(120f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
			textBoxConNode02Sensor0Percent.Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode02Sensor0Percent.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			textBoxConNode02Sensor0Percent.Text = PDAT_M1Parameter.Remote[2].Sensor0.Percent.ToString();
			textBoxConNode02Sensor0Percent.BringToFront();
			textBoxConNode02Sensor0Percent.Focus();
			textBoxConNode02Sensor0Percent.MouseClick += textBoxConNode02Sensor0Percent_MouseClick;
			textBoxConNode02Sensor0Percent.MouseDoubleClick += textBoxConNode02Sensor0Percent_MouseDoubleClick;
		}
		/// <summary>
		/// Percent is a float, so it is parsed with float.TryParse; a value like "12.5" stores
		/// 12.5f.
		/// </summary>
		private void textBoxConNode02Sensor0Percent_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// If parsing fails, result is left at 0 but is not written, so the stored percent is
			// kept.
			float result = 0f;
			switch (e.Button)
			{
			case MouseButtons.Left:
				if (float.TryParse(textBoxConNode02Sensor0Percent.Text, out result))
				{
					PDAT_M1Parameter.Remote[2].Sensor0.Percent = result;
				}
				PDAT_M1Parameter.ParamChanged = true;
				break;
			case MouseButtons.Right:
				break;
			}
			// Restoring the formatted text replaces the caption set by the click handler.
			labelConNode02Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor0.Percent);
			labelConNode02Sensor0Percent.Visible = true;
			textBoxConNode02Sensor0Percent.Dispose();
			textBoxConNode02Sensor0Percent = null;
		}
		private void textBoxConNode02Sensor0Percent_MouseClick(object sender, MouseEventArgs e)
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
		/// The label shows ADCA with exactly eight decimals, so 0.123456789 appears as 0.12345679.
		/// </summary>
		private void Creat_labelConNode02Sensor0ADCA()
		{
			if (labelConNode02Sensor0ADCA != null)
			{
				labelConNode02Sensor0ADCA.Dispose();
			}
			labelConNode02Sensor0ADCA = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0ADCA);
			labelConNode02Sensor0ADCA.Location = new Point((int)(2f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow));
			labelConNode02Sensor0ADCA.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0ADCA.AutoSize = true;
			labelConNode02Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor0.ADCA);
			labelConNode02Sensor0ADCA.Click += labelConNode02Sensor0ADCA_Click;
		}
		/// <summary>
		/// The label stays visible as the caption NamelabelConNodeSensorADCA, and the text box
		/// opens at scaled x = 62.
		/// </summary>
		private void labelConNode02Sensor0ADCA_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor0ADCA();
			labelConNode02Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
		}
		private void Creat_textBoxConNode02Sensor0ADCA()
		{
			if (textBoxConNode02Sensor0ADCA != null)
			{
				textBoxConNode02Sensor0ADCA.Dispose();
			}
			textBoxConNode02Sensor0ADCA = new TextBox();
			panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0ADCA);
			textBoxConNode02Sensor0ADCA.Location = new Point((int)(62f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow));
			textBoxConNode02Sensor0ADCA.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode02Sensor0ADCA.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			// The editor also shows eight decimals. Committing without typing therefore stores the
			// rounded value: 0.123456789 shows as "0.12345679", and that text is what gets parsed
			// back.
			textBoxConNode02Sensor0ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor0.ADCA);
			textBoxConNode02Sensor0ADCA.BringToFront();
			textBoxConNode02Sensor0ADCA.Focus();
			textBoxConNode02Sensor0ADCA.MouseClick += textBoxConNode02Sensor0ADCA_MouseClick;
			textBoxConNode02Sensor0ADCA.MouseDoubleClick += textBoxConNode02Sensor0ADCA_MouseDoubleClick;
		}
		/// <summary>
		/// Commits or cancels the ADCA edit in the same way as the permitted minimum. The label is
		/// never hidden here, so only its text is restored.
		/// </summary>
		private void textBoxConNode02Sensor0ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double result = 0.0;
			switch (e.Button)
			{
			case MouseButtons.Left:
				// Only text that parses as a double with the current culture's number format is
				// stored.
				if (double.TryParse(textBoxConNode02Sensor0ADCA.Text, out result))
				{
					PDAT_M1Parameter.Remote[2].Sensor0.ADCA = result;
				}
				PDAT_M1Parameter.ParamChanged = true;
				break;
			case MouseButtons.Right:
				break;
			}
			// This rewrites the caption with the eight-decimal value, whether or not the stored
			// ADCA changed.
			labelConNode02Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor0.ADCA);
			textBoxConNode02Sensor0ADCA.Dispose();
			textBoxConNode02Sensor0ADCA = null;
		}
		private void textBoxConNode02Sensor0ADCA_MouseClick(object sender, MouseEventArgs e)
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
		/// The label shows ADCB with six decimals, for example 1.2345678 as 1.234568.
		/// </summary>
		private void Creat_labelConNode02Sensor0ADCB()
		{
			if (labelConNode02Sensor0ADCB != null)
			{
				labelConNode02Sensor0ADCB.Dispose();
			}
			labelConNode02Sensor0ADCB = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0ADCB);
			labelConNode02Sensor0ADCB.Location = new Point((int)(2f * MagnifXMainWindow), (int)(160f * MagnifYMainWindow));
			labelConNode02Sensor0ADCB.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0ADCB.AutoSize = true;
			labelConNode02Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor0.ADCB);
			labelConNode02Sensor0ADCB.Click += labelConNode02Sensor0ADCB_Click;
		}
		/// <summary>
		/// Turns the label into the caption NamelabelConNodeSensorADCB while the editor is open.
		/// </summary>
		private void labelConNode02Sensor0ADCB_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor0ADCB();
			labelConNode02Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
		}
		private void Creat_textBoxConNode02Sensor0ADCB()
		{
			if (textBoxConNode02Sensor0ADCB != null)
			{
				textBoxConNode02Sensor0ADCB.Dispose();
			}
			textBoxConNode02Sensor0ADCB = new TextBox();
			panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0ADCB);
			textBoxConNode02Sensor0ADCB.Location = new Point((int)(62f * MagnifXMainWindow), (int)(160f * MagnifYMainWindow));
			textBoxConNode02Sensor0ADCB.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode02Sensor0ADCB.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			// The editor uses FormattextBoxCalibrationSimpleNewValue rather than the label's
			// six-decimal format. Whatever that format drops is lost when the edit is committed
			// without typing.
			textBoxConNode02Sensor0ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[2].Sensor0.ADCB);
			textBoxConNode02Sensor0ADCB.BringToFront();
			textBoxConNode02Sensor0ADCB.Focus();
			textBoxConNode02Sensor0ADCB.MouseClick += textBoxConNode02Sensor0ADCB_MouseClick;
			textBoxConNode02Sensor0ADCB.MouseDoubleClick += textBoxConNode02Sensor0ADCB_MouseDoubleClick;
		}
		/// <summary>
		/// The ADCB commit follows the same parse, flag and restore steps as ADCA.
		/// </summary>
		private void textBoxConNode02Sensor0ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double result = 0.0;
			switch (e.Button)
			{
			case MouseButtons.Left:
				if (double.TryParse(textBoxConNode02Sensor0ADCB.Text, out result))
				{
					PDAT_M1Parameter.Remote[2].Sensor0.ADCB = result;
				}
				PDAT_M1Parameter.ParamChanged = true;
				break;
			case MouseButtons.Right:
				break;
			}
			// The caption is replaced by the six-decimal value again after either a commit or a
			// cancel.
			labelConNode02Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor0.ADCB);
			textBoxConNode02Sensor0ADCB.Dispose();
			textBoxConNode02Sensor0ADCB = null;
		}
		private void textBoxConNode02Sensor0ADCB_MouseClick(object sender, MouseEventArgs e)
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
		/// The CoefA label text comes from FormatlabelRemoteSensorContent_SensorCoefA and sits at
		/// scaled (2, 180).
		/// </summary>
		private void Creat_labelConNode02Sensor0CoefA()
		{
			if (labelConNode02Sensor0CoefA != null)
			{
				labelConNode02Sensor0CoefA.Dispose();
			}
			labelConNode02Sensor0CoefA = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0CoefA);
			labelConNode02Sensor0CoefA.Location = new Point((int)(2f * MagnifXMainWindow), (int)(180f * MagnifYMainWindow));
			labelConNode02Sensor0CoefA.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0CoefA.AutoSize = true;
			labelConNode02Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor0.CoefA);
			labelConNode02Sensor0CoefA.Click += labelConNode02Sensor0CoefA_Click;
		}
		/// <summary>
		/// Turns the label into the caption NamelabelConNodeSensorCoefA while the editor is open.
		/// </summary>
		private void labelConNode02Sensor0CoefA_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor0CoefA();
			labelConNode02Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
		}
		private void Creat_textBoxConNode02Sensor0CoefA()
		{
			if (textBoxConNode02Sensor0CoefA != null)
			{
				textBoxConNode02Sensor0CoefA.Dispose();
			}
			textBoxConNode02Sensor0CoefA = new TextBox();
			panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0CoefA);
			textBoxConNode02Sensor0CoefA.Location = new Point((int)(62f * MagnifXMainWindow), (int)(180f * MagnifYMainWindow));
			textBoxConNode02Sensor0CoefA.Size = new Size((int)(80f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			textBoxConNode02Sensor0CoefA.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			textBoxConNode02Sensor0CoefA.BringToFront();
			textBoxConNode02Sensor0CoefA.Focus();
			// The editor for CoefA uses the same FormattextBoxCalibrationSimpleNewValue as the
			// ADCB editor. A commit without edits stores whatever precision that format keeps.
			textBoxConNode02Sensor0CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[2].Sensor0.CoefA);
			textBoxConNode02Sensor0CoefA.MouseClick += textBoxConNode02Sensor0CoefA_MouseClick;
			textBoxConNode02Sensor0CoefA.MouseDoubleClick += textBoxConNode02Sensor0CoefA_MouseDoubleClick;
		}
		/// <summary>
		/// The CoefA commit follows the same parse, flag and restore steps as the other numeric
		/// editors.
		/// </summary>
		private void textBoxConNode02Sensor0CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double result = 0.0;
			switch (e.Button)
			{
			case MouseButtons.Left:
				if (double.TryParse(textBoxConNode02Sensor0CoefA.Text, out result))
				{
					PDAT_M1Parameter.Remote[2].Sensor0.CoefA = result;
				}
				PDAT_M1Parameter.ParamChanged = true;
				break;
			case MouseButtons.Right:
				break;
			}
			labelConNode02Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor0.CoefA);
			textBoxConNode02Sensor0CoefA.Dispose();
			textBoxConNode02Sensor0CoefA = null;
		}
		private void textBoxConNode02Sensor0CoefA_MouseClick(object sender, MouseEventArgs e)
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
		/// The CoefB label uses FormatlabelRemoteSensorContent_SensorCoefB and sits at scaled (2,
		/// 200), one 20-pixel row below CoefA.
		/// </summary>
		private void Creat_labelConNode02Sensor0CoefB()
		{
			if (labelConNode02Sensor0CoefB != null)
			{
				labelConNode02Sensor0CoefB.Dispose();
			}
			labelConNode02Sensor0CoefB = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0CoefB);
			labelConNode02Sensor0CoefB.Location = new Point((int)(2f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow));
			labelConNode02Sensor0CoefB.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0CoefB.AutoSize = true;
			labelConNode02Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor0.CoefB);
			labelConNode02Sensor0CoefB.Click += labelConNode02Sensor0CoefB_Click;
		}
		/// <summary>
		/// Turns the label into the caption NamelabelConNodeSensorCoefB while the editor is open.
		/// </summary>
		private void labelConNode02Sensor0CoefB_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor0CoefB();
			labelConNode02Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
		}
		private void Creat_textBoxConNode02Sensor0CoefB()
		{
			if (textBoxConNode02Sensor0CoefB != null)
			{
				textBoxConNode02Sensor0CoefB.Dispose();
			}
			textBoxConNode02Sensor0CoefB = new TextBox();
			panelConNode02Sensor0.Controls.Add(textBoxConNode02Sensor0CoefB);
			textBoxConNode02Sensor0CoefB.Location = new Point((int)(62f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow));
			textBoxConNode02Sensor0CoefB.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode02Sensor0CoefB.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			textBoxConNode02Sensor0CoefB.BringToFront();
			textBoxConNode02Sensor0CoefB.Focus();
			// "R" is the round-trip format, so the text parses back to the same double. For
			// example 0.1 shows as "0.1", and a commit without edits leaves CoefB unchanged.
			textBoxConNode02Sensor0CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[2].Sensor0.CoefB);
			textBoxConNode02Sensor0CoefB.MouseClick += textBoxConNode02Sensor0CoefB_MouseClick;
			textBoxConNode02Sensor0CoefB.MouseDoubleClick += textBoxConNode02Sensor0CoefB_MouseDoubleClick;
		}
		/// <summary>
		/// The CoefB commit follows the same parse, flag and restore steps as the other numeric
		/// editors.
		/// </summary>
		private void textBoxConNode02Sensor0CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double result = 0.0;
			switch (e.Button)
			{
			case MouseButtons.Left:
				if (double.TryParse(textBoxConNode02Sensor0CoefB.Text, out result))
				{
					PDAT_M1Parameter.Remote[2].Sensor0.CoefB = result;
				}
				PDAT_M1Parameter.ParamChanged = true;
				break;
			case MouseButtons.Right:
				break;
			}
			labelConNode02Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor0.CoefB);
			textBoxConNode02Sensor0CoefB.Dispose();
			textBoxConNode02Sensor0CoefB = null;
		}
		private void textBoxConNode02Sensor0CoefB_MouseClick(object sender, MouseEventArgs e)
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
		/// The last-calibrated label has no click handler, so this panel only displays the date and
		/// offers no editor for it.
		/// </summary>
		private void Creat_labelConNode02Sensor0LastCalibrated()
		{
			if (labelConNode02Sensor0LastCalibrated != null)
			{
				labelConNode02Sensor0LastCalibrated.Dispose();
			}
			labelConNode02Sensor0LastCalibrated = new Label();
			panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0LastCalibrated);
			labelConNode02Sensor0LastCalibrated.Location = new Point((int)(2f * MagnifXMainWindow), (int)(220f * MagnifYMainWindow));
			labelConNode02Sensor0LastCalibrated.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode02Sensor0LastCalibrated.AutoSize = true;
			// Year, month and day are passed as three separate integer arguments, which
			// FormatlabelConNodeSensorLastCalibrated places as {0}, {1} and {2}.
			labelConNode02Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Day);
		}
	}
}
