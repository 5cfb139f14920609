/*
 * Builds and handles the in-place editors for the lower part of the first sensor panel of remote
 * entry 0: coefficient B, last-calibration date, voltage high and low, average point, average
 * count and ADC permit. Values appear on labels in panelConNode00Sensor1. Clicking an editable
 * label swaps its text for a bare name and opens a TextBox beside it. Double-clicking that box
 * parses its text into PDAT_M1Parameter.Remote[0].Sensor1, usually raises ParamChanged, rewrites
 * the label, disposes the box and nulls its field. The high-elimination checkbox shows or hides
 * the average count and ADC permit labels, so those two labels must exist before it is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		//TextBoxConNode00Sensor1Coef B
		private void Creat_textBoxConNode00Sensor1CoefB()
		{
			// Disposing the previous box also removes it from panelConNode00Sensor1.Controls, so
			// clicking again replaces the editor instead of stacking a second one. After a panel
			// click the field still refers to the disposed box; the box's own double-click clears
			// it.
			if (textBoxConNode00Sensor1CoefB != null) textBoxConNode00Sensor1CoefB.Dispose();
			textBoxConNode00Sensor1CoefB = new TextBox();
			panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1CoefB);
			// Coordinates are design pixels scaled by the window factors and truncated by the int
			// cast. With MagnifXMainWindow at 1.5, x is 62 * 1.5 = 93; at 1.25 it is 77.5, cut to
			// 77.
			textBoxConNode00Sensor1CoefB.Location = new Point((int)(62f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow)); // Layout
			textBoxConNode00Sensor1CoefB.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			// The font scales with MagnifFontSize, so 8 pt becomes 10 pt at a factor of 1.25; a
			// new Font object is created on every open.
			textBoxConNode00Sensor1CoefB.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			// Lifts the box above its siblings in the panel, so it overlaps any label occupying
			// the same area instead of hiding behind it.
			textBoxConNode00Sensor1CoefB.BringToFront();
			textBoxConNode00Sensor1CoefB.Focus();
			// The box shows the round-trip form, so committing it unchanged keeps every digit
			// of the stored coefficient.
			textBoxConNode00Sensor1CoefB.Text = String.Format("{0:R}", PDAT_M1Parameter.Remote[0].Sensor1.CoefB);
			// Handlers go on this new instance only, and the previous box is disposed above, so
			// repeated opens do not pile up handlers on a single box.
			textBoxConNode00Sensor1CoefB.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1CoefB_MouseClick);
			textBoxConNode00Sensor1CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1CoefB_MouseDoubleClick);
		}
		//TextBoxConNode00Sensor1Coef B操作
		private void textBoxConNode00Sensor1CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Only an out target; CoefB receives it solely when parsing succeeds.
			double value = 0;

			// Any double-click closes the editor. Only the left button commits; right and every
			// other button fall through to the label refresh and dispose below, and the typed text
			// is dropped.
			switch (e.Button)
			{
				case MouseButtons.Left:

					// double.TryParse reads the current culture, the same culture String.Format
					// used to fill the box. Empty or non-numeric text fails, and CoefB keeps its
					// old value.
					if (double.TryParse(textBoxConNode00Sensor1CoefB.Text, out value))
					{
						PDAT_M1Parameter.Remote[0].Sensor1.CoefB = value;
					}

					// Set on every left double-click, even when parsing failed, so parameters are
					// marked changed although nothing new was stored.
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;
			}

			// The label is rebuilt from the stored coefficient, not from the box text, so a failed
			// parse or a non-left double-click shows the old value again.
			labelConNode00Sensor1CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor1.CoefB);
			// Disposing takes the box off the panel. The null that follows marks that no CoefB
			// editor is open, which the null test in Creat_textBoxConNode00Sensor1CoefB relies on.
			textBoxConNode00Sensor1CoefB.Dispose();
			textBoxConNode00Sensor1CoefB = null;
		}
		/// <summary>
		/// Flags a change on a single left click in the box, before any value is committed; the
		/// right button does nothing here.
		/// </summary>
		private void textBoxConNode00Sensor1CoefB_MouseClick(object sender, MouseEventArgs e)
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
		//TextBoxConNode00Sensor1CoefB 结束

		//LabelConNode00Sensor1LastCalibrated
		private void Creat_labelConNode00Sensor1LastCalibrated()
		{
			// Disposing the old label removes it from the panel, so rebuilding replaces it rather
			// than adding a duplicate.
			if (labelConNode00Sensor1LastCalibrated != null) labelConNode00Sensor1LastCalibrated.Dispose();
			labelConNode00Sensor1LastCalibrated = new Label();
			panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1LastCalibrated);
			labelConNode00Sensor1LastCalibrated.Location = new Point((int)(2f * MagnifXMainWindow), (int)(220f * MagnifYMainWindow)); // Layout
			labelConNode00Sensor1LastCalibrated.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode00Sensor1LastCalibrated.AutoSize = true;
			// Only year, month and day are passed, so any time of day held in LastCalibrated never
			// shows. No click handler is attached, and the date cannot be edited here.
			labelConNode00Sensor1LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated,
				PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Year,
				PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Month,
				PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Day);
		}
		//LabelConNode00Sensor1LastCalibrated 结束

		//LabelConNode00Sensor1VoltageMax
		private void Creat_labelConNode00Sensor1VoltageMax()
		{
			if (labelConNode00Sensor1VoltageMax != null) labelConNode00Sensor1VoltageMax.Dispose();
			labelConNode00Sensor1VoltageMax = new Label();
			panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1VoltageMax);
			labelConNode00Sensor1VoltageMax.Location = new Point((int)(2f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)); // Layout
			labelConNode00Sensor1VoltageMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode00Sensor1VoltageMax.AutoSize = true;
			// One decimal: a stored 4.96 reads 5.0 V, and 4.94 reads 4.9 V.
			labelConNode00Sensor1VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMax);
			// A click opens the editor; the label then shows only the name until the editor's
			// double-click rewrites it.
			labelConNode00Sensor1VoltageMax.Click += new EventHandler(labelConNode00Sensor1VoltageMax_Click);
		}
		//LabelConNode00Sensor1VoltageMax操作
		private void labelConNode00Sensor1VoltageMax_Click(object sender, EventArgs e)
		{
			// The box is created before the label switches to its bare name. The box sits at x 40,
			// right of the label's start at x 2, and BringToFront keeps it on top where they
			// overlap.
			Creat_textBoxConNode00Sensor1VoltageMax();
			labelConNode00Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
		}
		//LabelConNode00Sensor1VoltageMax 结束

		//TextBoxConNode00Sensor1VoltageMax
		private void Creat_textBoxConNode00Sensor1VoltageMax()
		{
			if (textBoxConNode00Sensor1VoltageMax != null) textBoxConNode00Sensor1VoltageMax.Dispose();
			textBoxConNode00Sensor1VoltageMax = new TextBox();
			panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1VoltageMax);
			textBoxConNode00Sensor1VoltageMax.Location = new Point((int)(40f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)); // Layout
			textBoxConNode00Sensor1VoltageMax.Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode00Sensor1VoltageMax.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			// The box starts with the one-decimal text, so committing it unchanged stores the
			// rounded value. A stored 4.96 appears as 5.0 and is saved back as 5.0.
			textBoxConNode00Sensor1VoltageMax.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMax);
			textBoxConNode00Sensor1VoltageMax.BringToFront();
			textBoxConNode00Sensor1VoltageMax.Focus();
			// On this box a single click already flags a change, and a double-click commits and
			// closes.
			textBoxConNode00Sensor1VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1VoltageMax_MouseClick);
			textBoxConNode00Sensor1VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1VoltageMax_MouseDoubleClick);
		}
		//TextBoxConNode00Sensor1VoltageMax操作
		private void textBoxConNode00Sensor1VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			float value = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:

					// float.TryParse uses the current culture, matching the text written into the
					// box. An empty or non-numeric box fails, and VoltageMax stays as it was.
					if (float.TryParse(textBoxConNode00Sensor1VoltageMax.Text, out value))
					{
						PDAT_M1Parameter.Remote[0].Sensor1.VoltageMax = value;
					}

					// Set for any left double-click, whether or not parsing succeeded.
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;
			}

			// Uses the same one-decimal format as Creat_labelConNode00Sensor1VoltageMax, replacing
			// the bare name shown while editing.
			labelConNode00Sensor1VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMax);
			// Disposing and nulling closes the editor, and the next label click builds a new one.
			textBoxConNode00Sensor1VoltageMax.Dispose();
			textBoxConNode00Sensor1VoltageMax = null;
		}
		/// <summary>
		/// Unlike the CoefB box, this flags a change for any mouse button, not only the left.
		/// </summary>
		private void textBoxConNode00Sensor1VoltageMax_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_M1Parameter.ParamChanged = true;
		}
		//TextBoxConNode00Sensor1VoltageMax 结束

		//LabelConNode00Sensor1VoltageMin
		private void Creat_labelConNode00Sensor1VoltageMin()
		{
			if (labelConNode00Sensor1VoltageMin != null) labelConNode00Sensor1VoltageMin.Dispose();
			labelConNode00Sensor1VoltageMin = new Label();
			panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1VoltageMin);
			// Starts at x 80 on the same row as the maximum-voltage label; its editor opens at x
			// 120.
			labelConNode00Sensor1VoltageMin.Location = new Point((int)(80f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)); // Layout
			labelConNode00Sensor1VoltageMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode00Sensor1VoltageMin.AutoSize = true;
			labelConNode00Sensor1VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMin);
			labelConNode00Sensor1VoltageMin.Click += new EventHandler(labelConNode00Sensor1VoltageMin_Click);
		}
		//LabelConNode00Sensor1VoltageMin操作
		private void labelConNode00Sensor1VoltageMin_Click(object sender, EventArgs e)
		{

			// As with the maximum voltage, the box is made first, and the label then shows only
			// its name until the double-click rewrites it.
			Creat_textBoxConNode00Sensor1VoltageMin();
			labelConNode00Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
		}
		//LabelConNode00Sensor1VoltageMin 结束

		//TextBoxConNode00Sensor1VoltageMin
		private void Creat_textBoxConNode00Sensor1VoltageMin()
		{
			if (textBoxConNode00Sensor1VoltageMin != null) textBoxConNode00Sensor1VoltageMin.Dispose();
			textBoxConNode00Sensor1VoltageMin = new TextBox();
			panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1VoltageMin);
			textBoxConNode00Sensor1VoltageMin.Location = new Point((int)(120f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)); // Layout
			textBoxConNode00Sensor1VoltageMin.Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode00Sensor1VoltageMin.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			// Also one decimal. A stored 0.04 shows as 0.0, and committing it unchanged stores 0.
			textBoxConNode00Sensor1VoltageMin.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMin);
			textBoxConNode00Sensor1VoltageMin.BringToFront();
			textBoxConNode00Sensor1VoltageMin.Focus();
			textBoxConNode00Sensor1VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode00Sensor1VoltageMin_MouseClick);
			textBoxConNode00Sensor1VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor1VoltageMin_MouseDoubleClick);
		}
		//TextBoxConNode00Sensor1VoltageMin操作
		private void textBoxConNode00Sensor1VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			float value = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:

					// A parse failure, such as an empty box, keeps the old VoltageMin.
					if (float.TryParse(textBoxConNode00Sensor1VoltageMin.Text, out value))
					{
						PDAT_M1Parameter.Remote[0].Sensor1.VoltageMin = value;
					}

					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;
			}

			// Rebuilt from the stored value, so the label shows what was actually kept, not what
			// was typed.
			labelConNode00Sensor1VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor1.VoltageMin);
			textBoxConNode00Sensor1VoltageMin.Dispose();
			textBoxConNode00Sensor1VoltageMin = null;
		}
		/// <summary>
		/// Any button flags a change here, as with the maximum-voltage box.
		/// </summary>
		private void textBoxConNode00Sensor1VoltageMin_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_M1Parameter.ParamChanged = true;
		}
		//TextBoxConNode00Sensor1VoltageMin 结束

		//LabelConNode00Sensor1AveragePoint
		private void Creat_labelConNode00Sensor1AveragePoint()
		{
			if (labelConNode00Sensor1AveragePoint != null) labelConNode00Sensor1AveragePoint.Dispose();
			labelConNode00Sensor1AveragePoint = new Label();
			panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1AveragePoint);
			labelConNode00Sensor1AveragePoint.Location = new Point((int)(2f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow)); // Layout
			labelConNode00Sensor1AveragePoint.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode00Sensor1AveragePoint.AutoSize = true;
			labelConNode00Sensor1AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor1.AveragePoint);
			// Set visible explicitly. The average count and ADC permit labels instead start hidden
			// and follow the checkbox.
			labelConNode00Sensor1AveragePoint.Visible = true;
			labelConNode00Sensor1AveragePoint.Click += new EventHandler(labelConNode00Sensor1AveragePoint_Click);
		}
		//LabelConNode00Sensor1AveragePoint操作
		private void labelConNode00Sensor1AveragePoint_Click(object sender, EventArgs e)
		{
			// Here the label takes its bare name before the editor is made; the visible result
			// matches the opposite order used for the voltages.
			labelConNode00Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
			Creat_textBoxConNode00Sensor1AveragePoint();
		}
		//LabelConNode00Sensor1AveragePoint 结束

		//TextBoxConNode00Sensor1AveragePoint
		private void Creat_textBoxConNode00Sensor1AveragePoint()
		{
			if (textBoxConNode00Sensor1AveragePoint != null) textBoxConNode00Sensor1AveragePoint.Dispose();
			textBoxConNode00Sensor1AveragePoint = new TextBox();
			panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1AveragePoint);
			textBoxConNode00Sensor1AveragePoint.Location = new Point((int)(65f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow)); // Layout
			textBoxConNode00Sensor1AveragePoint.Size = new Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode00Sensor1AveragePoint.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			textBoxConNode00Sensor1AveragePoint.BringToFront();
			textBoxConNode00Sensor1AveragePoint.Focus();
			// {0:0} shows no decimals, matching the int.TryParse used on commit, so text shown
			// from a whole stored value parses back unchanged.
			textBoxConNode00Sensor1AveragePoint.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[0].Sensor1.AveragePoint);
			// DoubleClick carries no button data, and the handler checks none. Every double-click
			// commits, and there is no cancel and no single-click handler.
			textBoxConNode00Sensor1AveragePoint.DoubleClick += new EventHandler(textBoxConNode00Sensor1AveragePoint_DoubleClick);
		}
		//TextBoxConNode00Sensor1AveragePoint操作
		private void textBoxConNode00Sensor1AveragePoint_DoubleClick(object sender, EventArgs e)
		{
			int value = 0;

			// int.TryParse rejects "16.0", empty text and values beyond Int32, and the stored
			// AveragePoint is then kept. ParamChanged is still set below.
			if (int.TryParse(textBoxConNode00Sensor1AveragePoint.Text, out value))
			{
				PDAT_M1Parameter.Remote[0].Sensor1.AveragePoint = value;
			}

			PDAT_M1Parameter.ParamChanged = true;

			// The box is closed before the label is rewritten. The label then shows the stored
			// value whether or not the parse succeeded.
			textBoxConNode00Sensor1AveragePoint.Dispose();
			textBoxConNode00Sensor1AveragePoint = null;
			labelConNode00Sensor1AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor1.AveragePoint);
		}
		//TextBoxConNode00Sensor1AveragePoint 结束

		//CheckBoxConNode00Sensor1HighElelimation
		private void Creat_checkBoxConNode00Sensor1HighElelimation()
		{
			// Rebuilding disposes the old checkbox, and with it the handler attached to that
			// instance.
			if (checkBoxConNode00Sensor1HighElelimation != null) checkBoxConNode00Sensor1HighElelimation.Dispose();
			checkBoxConNode00Sensor1HighElelimation = new CheckBox();
			panelConNode00Sensor1.Controls.Add(checkBoxConNode00Sensor1HighElelimation);
			checkBoxConNode00Sensor1HighElelimation.Location = new Point((int)(3f * MagnifXMainWindow), (int)(280f * MagnifYMainWindow)); // Layout
			checkBoxConNode00Sensor1HighElelimation.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			checkBoxConNode00Sensor1HighElelimation.AutoSize = true;
			checkBoxConNode00Sensor1HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
			// Checked is assigned before CheckedChanged is attached, so loading the stored flag
			// neither runs the handler nor raises ParamChanged.
			checkBoxConNode00Sensor1HighElelimation.Checked = PDAT_M1Parameter.Remote[0].Sensor1.HighElelimation;
			// These lines use labels made by Creat_labelConNode00Sensor1AverageCount and
			// Creat_labelConNode00Sensor1ADCPermit, so those must run first. A null label throws
			// here, and a later label creation resets Visible to false whatever the flag says.
			labelConNode00Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[0].Sensor1.HighElelimation;
			labelConNode00Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[0].Sensor1.HighElelimation;
			checkBoxConNode00Sensor1HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode00Sensor1HighElelimation_CheckedChanged);

		}
		//CheckBoxConNode00Sensor1HighElelimation操作
		private void checkBoxConNode00Sensor1HighElelimation_CheckedChanged(object sender, EventArgs e)
		{
			// Any open average count or ADC permit editor is closed without committing its text,
			// so no box is left over a label about to be hidden. Nulling the fields lets the next
			// label click build a fresh box.
			if (textBoxConNode00Sensor1AverageCount != null) textBoxConNode00Sensor1AverageCount.Dispose();
			textBoxConNode00Sensor1AverageCount = null;
			if (textBoxConNode00Sensor1ADCPermit != null) textBoxConNode00Sensor1ADCPermit.Dispose();
			textBoxConNode00Sensor1ADCPermit = null;
			// The checkbox state is stored immediately, and parameters are marked changed on every
			// toggle.
			PDAT_M1Parameter.Remote[0].Sensor1.HighElelimation = checkBoxConNode00Sensor1HighElelimation.Checked;
			PDAT_M1Parameter.ParamChanged = true;
			// Both labels follow the stored flag: checked shows them, unchecked hides them.
			labelConNode00Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[0].Sensor1.HighElelimation;
			labelConNode00Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[0].Sensor1.HighElelimation;
		}
		//CheckBoxConNode00Sensor1HighElelimation 结束

		//LabelConNode00Sensor1AverageCount
		private void Creat_labelConNode00Sensor1AverageCount()
		{
			if (labelConNode00Sensor1AverageCount != null) labelConNode00Sensor1AverageCount.Dispose();
			labelConNode00Sensor1AverageCount = new Label();
			panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1AverageCount);
			labelConNode00Sensor1AverageCount.Location = new Point((int)(2f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow)); // Layout
			labelConNode00Sensor1AverageCount.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode00Sensor1AverageCount.AutoSize = true;
			labelConNode00Sensor1AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[0].Sensor1.AverageCount);
			// Starts hidden; Creat_checkBoxConNode00Sensor1HighElelimation, run afterwards, shows
			// it when HighElelimation is set.
			labelConNode00Sensor1AverageCount.Visible = false;
			labelConNode00Sensor1AverageCount.Click += new EventHandler(labelConNode00Sensor1AverageCount_Click);
		}
		//LabelConNode00Sensor1AverageCount操作
		private void labelConNode00Sensor1AverageCount_Click(object sender, EventArgs e)
		{
			// This editor's double-click handler never sets ParamChanged, so the change is flagged
			// when the editor opens. Opening it and committing unchanged text still marks
			// parameters changed.
			labelConNode00Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;
			Creat_textBoxConNode00Sensor1AverageCount();
			PDAT_M1Parameter.ParamChanged = true;
		}
		//LabelConNode00Sensor1AverageCount 结束

		//TextBoxConNode00Sensor1AverageCount
		private void Creat_textBoxConNode00Sensor1AverageCount()
		{
			if (textBoxConNode00Sensor1AverageCount != null) textBoxConNode00Sensor1AverageCount.Dispose();
			textBoxConNode00Sensor1AverageCount = new TextBox();
			panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1AverageCount);
			textBoxConNode00Sensor1AverageCount.Location = new Point((int)(40f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow)); // Layout
			textBoxConNode00Sensor1AverageCount.Size = new Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode00Sensor1AverageCount.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			textBoxConNode00Sensor1AverageCount.BringToFront();
			textBoxConNode00Sensor1AverageCount.Focus();
			// Shown as a whole number to match the int.TryParse used when committing.
			textBoxConNode00Sensor1AverageCount.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[0].Sensor1.AverageCount);
			textBoxConNode00Sensor1AverageCount.DoubleClick += new EventHandler(textBoxConNode00Sensor1AverageCount_DoubleClick);
		}
		//TextBoxConNode00Sensor1AverageCount操作
		private void textBoxConNode00Sensor1AverageCount_DoubleClick(object sender, EventArgs e)
		{
			int value = 0;

			// Text such as 8.5, an empty box or a value beyond Int32 fails, and AverageCount is
			// kept. ParamChanged is not touched here; the label click already set it.
			if (int.TryParse(textBoxConNode00Sensor1AverageCount.Text, out value))
			{
				PDAT_M1Parameter.Remote[0].Sensor1.AverageCount = value;
			}

			textBoxConNode00Sensor1AverageCount.Dispose();
			textBoxConNode00Sensor1AverageCount = null;
			// The box is closed first, and the label is then rebuilt from the stored count, not
			// the typed text.
			labelConNode00Sensor1AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[0].Sensor1.AverageCount);
		}
		//TextBoxConNode00Sensor1AverageCount 结束

		//LabelConNode00Sensor1ADCPermit
		private void Creat_labelConNode00Sensor1ADCPermit()
		{
			if (labelConNode00Sensor1ADCPermit != null) labelConNode00Sensor1ADCPermit.Dispose();
			labelConNode00Sensor1ADCPermit = new Label();
			panelConNode00Sensor1.Controls.Add(labelConNode00Sensor1ADCPermit);
			// Sits at x 70 on the same row as the average count label. The checkbox shows or hides
			// both labels together.
			labelConNode00Sensor1ADCPermit.Location = new Point((int)(70f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow)); // Layout
			labelConNode00Sensor1ADCPermit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			labelConNode00Sensor1ADCPermit.AutoSize = true;
			labelConNode00Sensor1ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[0].Sensor1.ADCPermit);
			// Hidden until Creat_checkBoxConNode00Sensor1HighElelimation reads the stored flag.
			labelConNode00Sensor1ADCPermit.Visible = false;
			labelConNode00Sensor1ADCPermit.Click += new EventHandler(labelConNode00Sensor1ADCPermit_Click);
		}
		// LabelConNode00Sensor1ADCPermit操作
		private void labelConNode00Sensor1ADCPermit_Click(object sender, EventArgs e)
		{
			labelConNode00Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;
			// The label switches to its bare name first, and the editor then opens on the same
			// row.
			Creat_textBoxConNode00Sensor1ADCPermit();
		}
		//LabelConNode00Sensor1ADCPermit 结束

		//TextBoxConNode00Sensor1ADCPermit
		private void Creat_textBoxConNode00Sensor1ADCPermit()
		{
			if (textBoxConNode00Sensor1ADCPermit != null) textBoxConNode00Sensor1ADCPermit.Dispose();
			textBoxConNode00Sensor1ADCPermit = new TextBox();
			panelConNode00Sensor1.Controls.Add(textBoxConNode00Sensor1ADCPermit);
			// The box opens at x 135, while the average count box on the same row opens at x 40.
			textBoxConNode00Sensor1ADCPermit.Location = new Point((int)(135f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow)); // Layout
			textBoxConNode00Sensor1ADCPermit.Size = new Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			textBoxConNode00Sensor1ADCPermit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
			textBoxConNode00Sensor1ADCPermit.BringToFront();
			textBoxConNode00Sensor1ADCPermit.Focus();
			// Shown with no decimals, matching the int.TryParse used on commit.
			textBoxConNode00Sensor1ADCPermit.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[0].Sensor1.ADCPermit);
			textBoxConNode00Sensor1ADCPermit.DoubleClick += new EventHandler(textBoxConNode00Sensor1ADCPermit_DoubleClick);
		}
		//TextBoxConNode00Sensor1ADCPermit操作
		private void textBoxConNode00Sensor1ADCPermit_DoubleClick(object sender, EventArgs e)
		{
			// Only an out target; ADCPermit receives it solely when parsing succeeds.
			int value = 0;

			// Non-integer text leaves ADCPermit unchanged, but ParamChanged is still set.
			if (int.TryParse(textBoxConNode00Sensor1ADCPermit.Text, out value))
			{
				PDAT_M1Parameter.Remote[0].Sensor1.ADCPermit = value;
			}

			PDAT_M1Parameter.ParamChanged = true;
			// Disposing and nulling closes the editor. A later checkbox toggle or panel rebuild
			// then finds no open box.
			textBoxConNode00Sensor1ADCPermit.Dispose();
			textBoxConNode00Sensor1ADCPermit = null;
			// Rebuilt from the stored ADCPermit, so a rejected entry shows the previous value
			// again.
			labelConNode00Sensor1ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[0].Sensor1.ADCPermit);
		}
		//TextBoxConNode00Sensor1ADCPermit 结束

		//PanelConNode00Sensor1释放
		private void Dispose_panelCondNode00Sensor1()
		{
			//labelConNode00Sensor1Kind释放
			if (labelConNode00Sensor1Kind != null) labelConNode00Sensor1Kind.Dispose();

			//conboBoxlabelConNode00Sensor1Kind释放
			if (conboBoxlabelConNode00Sensor1Kind != null) conboBoxlabelConNode00Sensor1Kind.Dispose();

			//labelConNode00Sensor1Info释放
			if (labelConNode00Sensor1Info != null) labelConNode00Sensor1Info.Dispose();

			//textBoxConNode00Sensor1Info释放
			if (textBoxConNode00Sensor1Info != null) textBoxConNode00Sensor1Info.Dispose();

			//labelConNode00Sensor1Location释放
			if (labelConNode00Sensor1Location != null) labelConNode00Sensor1Location.Dispose();

			//textBoxConNode00Sensor1Location释放
			if (textBoxConNode00Sensor1Location != null) textBoxConNode00Sensor1Location.Dispose();

			//labelConNode00Sensor1MaxMin释放
			if (labelConNode00Sensor1MaxMin != null) labelConNode00Sensor1MaxMin.Dispose();

			//labelConNode00Sensor1MaxValue释放
			if (labelConNode00Sensor1MaxValue != null) labelConNode00Sensor1MaxValue.Dispose();

			//labelConNode00Sensor1MinValue释放
			if (labelConNode00Sensor1MinValue != null) labelConNode00Sensor1MinValue.Dispose();

			//labelConNode00Sensor1DisplayMax释放
			if (labelConNode00Sensor1DisplayMax != null) labelConNode00Sensor1DisplayMax.Dispose();

			//textBoxConNode00Sensor1DisplayMax释放
			if (textBoxConNode00Sensor1DisplayMax != null) textBoxConNode00Sensor1DisplayMax.Dispose();

			//labelConNode00Sensor1DisplayMin释放
			if (labelConNode00Sensor1DisplayMin != null) labelConNode00Sensor1DisplayMin.Dispose();

			//textBoxConNode00Sensor1DisplayMin释放
			if (textBoxConNode00Sensor1DisplayMin != null) textBoxConNode00Sensor1DisplayMin.Dispose();

			//labelConNode00Sensor1PermittedMax释放
			if (labelConNode00Sensor1PermittedMax != null) labelConNode00Sensor1PermittedMax.Dispose();

			//textBoxConNode00Sensor1PermittedMax释放
			if (textBoxConNode00Sensor1PermittedMax != null) textBoxConNode00Sensor1PermittedMax.Dispose();

			//labelConNode00Sensor1PermittedMin释放
			if (labelConNode00Sensor1PermittedMin != null) labelConNode00Sensor1PermittedMin.Dispose();

			//textBoxConNode00Sensor1PermittedMin释放
			if (textBoxConNode00Sensor1PermittedMin != null) textBoxConNode00Sensor1PermittedMin.Dispose();

			//labelConNode00Sensor1Unit释放
			if (labelConNode00Sensor1Unit != null) labelConNode00Sensor1Unit.Dispose();

			//comboBoxConNode00Sensor1Unit释放
			if (comboBoxConNode00Sensor1Unit != null) comboBoxConNode00Sensor1Unit.Dispose();

			//labelConNode00Sensor1Percent释放
			if (labelConNode00Sensor1Percent != null) labelConNode00Sensor1Percent.Dispose();

			//textBoxConNode00Sensor1Percent释放
			if (textBoxConNode00Sensor1Percent != null) textBoxConNode00Sensor1Percent.Dispose();

			//labelConNode00Sensor1ADCA释放
			if (labelConNode00Sensor1ADCA != null) labelConNode00Sensor1ADCA.Dispose();

			//textBoxConNode00Sensor1ADCA释放
			if (textBoxConNode00Sensor1ADCA != null) textBoxConNode00Sensor1ADCA.Dispose();

			//labelConNode00Sensor1ADCB释放
			if (labelConNode00Sensor1ADCB != null) labelConNode00Sensor1ADCB.Dispose();

			//textBoxConNode00Sensor1ADCB释放
			if (textBoxConNode00Sensor1ADCB != null) textBoxConNode00Sensor1ADCB.Dispose();

			//labelConNode00Sensor1CoefA释放
			if (labelConNode00Sensor1CoefA != null) labelConNode00Sensor1CoefA.Dispose();

			//textBoxConNode00Sensor1CoefA释放
			if (textBoxConNode00Sensor1CoefA != null) textBoxConNode00Sensor1CoefA.Dispose();

			//labelConNode00Sensor1CoefB释放
			if (labelConNode00Sensor1CoefB != null) labelConNode00Sensor1CoefB.Dispose();

			//textBoxConNode00Sensor1CoefB释放
			if (textBoxConNode00Sensor1CoefB != null) textBoxConNode00Sensor1CoefB.Dispose();

			//labelConNode00Sensor1LastCalibrated释放
			if (labelConNode00Sensor1LastCalibrated != null) labelConNode00Sensor1LastCalibrated.Dispose();

			//labelConNode00Sensor1VoltageMax释放
			if (labelConNode00Sensor1VoltageMax != null) labelConNode00Sensor1VoltageMax.Dispose();

			//textBoxConNode00Sensor1VoltageMax释放
			if (textBoxConNode00Sensor1VoltageMax != null) textBoxConNode00Sensor1VoltageMax.Dispose();

			//labelConNode00Sensor1VoltageMin释放
			if (labelConNode00Sensor1VoltageMin != null) labelConNode00Sensor1VoltageMin.Dispose();

			//textBoxConNode00Sensor1VoltageMin释放
			if (textBoxConNode00Sensor1VoltageMin != null) textBoxConNode00Sensor1VoltageMin.Dispose();

			//labelConNode00Sensor1AveragePoint释放
			if (labelConNode00Sensor1AveragePoint != null) labelConNode00Sensor1AveragePoint.Dispose();

			//textBoxConNode00Sensor1AveragePoint释放
			if (textBoxConNode00Sensor1AveragePoint != null) textBoxConNode00Sensor1AveragePoint.Dispose();

			//CheckBoxConNode00Sensor1HighElelimation释放
			if (checkBoxConNode00Sensor1HighElelimation != null) checkBoxConNode00Sensor1HighElelimation.Dispose();

			//labelConNode00Sensor1AverageCount释放
			if (labelConNode00Sensor1AverageCount != null) labelConNode00Sensor1AverageCount.Dispose();

			//textBoxConNode00Sensor1AverageCount释放
			if (textBoxConNode00Sensor1AverageCount != null) textBoxConNode00Sensor1AverageCount.Dispose();

			//labelConNode00Sensor1ADCPermit释放
			if (labelConNode00Sensor1ADCPermit != null) labelConNode00Sensor1ADCPermit.Dispose();

			//textBoxConNode00Sensor1ADCPermit释放
			if (textBoxConNode00Sensor1ADCPermit != null) textBoxConNode00Sensor1ADCPermit.Dispose();
		}
		//PanelConNode00Sensor1释放 结束
	}
}
