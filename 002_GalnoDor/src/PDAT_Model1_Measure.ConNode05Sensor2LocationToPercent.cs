/*
 * Builds the on-screen editors for the second sensor of remote entry 5 inside
 * panelConNode05Sensor2, reading from and writing back to PDAT_M1Parameter.Remote[5].Sensor2. Most
 * values are shown as a label; clicking the label hides it and creates a TextBox or ComboBox at
 * the same scaled point, and a double-click or a committed selection stores the value, rebuilds
 * the label text from the stored value, shows the label again and disposes the editor. Every
 * position, size and font size is multiplied by MagnifXMainWindow, MagnifYMainWindow or
 * MagnifFontSize. Edits set PDAT_M1Parameter.ParamChanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LPR2430ERAV2;
using PDAT_Common_Model1;


namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// Parent for every control built here; each Creat_ method adds its control to this panel's
		/// Controls, so the panel must already exist before any of them runs.
		/// </summary>
		private Panel panelConNode05Sensor2;

		/// <summary>
		/// Displays the stored SensorLocation through FormatlabelConNodeSensorLocation; the
		/// location handlers refill it and make it visible whenever the location editor closes.
		/// </summary>
		private Label labelConNode05Sensor2Location;
		/// <summary>
		/// Non-null only while a location edit is open; each closing path disposes the box and sets
		/// this back to null.
		/// </summary>
		private TextBox textBoxConNode05Sensor2Location;

		/// <summary>
		/// The static labels below carry fixed captions and get no click handler, so they are never
		/// edited.
		/// </summary>
		private Label labelConNode05Sensor2MaxMin;

		private Label labelConNode05Sensor2MaxValue;

		private Label labelConNode05Sensor2MinValue;

		/// <summary>
		/// Each Display and Permitted value has a label and a TextBox placed at the same scaled
		/// point; the label is hidden while its TextBox is open, and the TextBox field is nulled
		/// after it closes.
		/// </summary>
		private Label labelConNode05Sensor2DisplayMax;
		private TextBox textBoxConNode05Sensor2DisplayMax;
		private Label labelConNode05Sensor2DisplayMin;
		private TextBox textBoxConNode05Sensor2DisplayMin;
		private Label labelConNode05Sensor2PermittedMax;
		private TextBox textBoxConNode05Sensor2PermittedMax;
		private Label labelConNode05Sensor2PermittedMin;
		private TextBox textBoxConNode05Sensor2PermittedMin;

		/// <summary>
		/// The unit label and its ComboBox share the scaled point (4,120) and swap in the same way
		/// as the limit pairs.
		/// </summary>
		private Label labelConNode05Sensor2Unit;
		private ComboBox comboBoxConNode05Sensor2Unit;

		/// <summary>
		/// Shows Percent; clicking it starts the percent editor.
		/// </summary>
		private Label labelConNode05Sensor2Percent;



		/// <summary>
		/// Replaces any earlier location editor with a new box at scaled (2,42), 150 by 42,
		/// prefilled with the stored SensorLocation, brought in front of its siblings and focused.
		/// Scaling truncates: with MagnifXMainWindow at 1.25 the width is (int)187.5, which is 187.
		/// </summary>
		private void Creat_textBoxConNode05Sensor2Location()
		{
			// Disposing the old box first means a repeated call leaves only one location editor in
			// the panel.
			if (textBoxConNode05Sensor2Location != null)
				textBoxConNode05Sensor2Location.Dispose();

			textBoxConNode05Sensor2Location = new TextBox();
			panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2Location);

			textBoxConNode05Sensor2Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			textBoxConNode05Sensor2Location.Size = new Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			textBoxConNode05Sensor2Location.Font = new Font(BasicFontName, 8 * MagnifFontSize);

			textBoxConNode05Sensor2Location.Text = PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation;
			textBoxConNode05Sensor2Location.BringToFront();
			textBoxConNode05Sensor2Location.Focus();

			textBoxConNode05Sensor2Location.MouseClick += new MouseEventHandler(textBoxConNode05Sensor2Location_MouseClick);
			textBoxConNode05Sensor2Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor2Location_MouseDoubleClick);
		}
		/// <summary>
		/// A single left click only sets ParamChanged; the typed text is not stored until a left
		/// double-click. A right click abandons the edit: the label is refilled from the stored
		/// SensorLocation, so any typing is dropped, and the box is disposed and nulled. Other
		/// buttons do nothing.
		/// </summary>
		private void textBoxConNode05Sensor2Location_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						labelConNode05Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation);
						labelConNode05Sensor2Location.Visible = true;
						textBoxConNode05Sensor2Location.Dispose();
						textBoxConNode05Sensor2Location = null;
						break;
					}
			}
		}
		/// <summary>
		/// A left double-click commits the typed text and sets ParamChanged; a right double-click
		/// closes without saving. After the switch, whatever the button, the label is rebuilt from
		/// the stored value, so it shows either the new text or the unchanged old one.
		/// </summary>
		private void textBoxConNode05Sensor2Location_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						// Only the empty string is rejected, so the location cannot be cleared
						// from here, while text made only of spaces is still stored.
						if (textBoxConNode05Sensor2Location.Text != "")
							PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation = textBoxConNode05Sensor2Location.Text;

						textBoxConNode05Sensor2Location.Dispose();
						textBoxConNode05Sensor2Location = null;

						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						textBoxConNode05Sensor2Location.Dispose();
						textBoxConNode05Sensor2Location = null;
						break;
					}
			}

			labelConNode05Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor2.SensorLocation);
			labelConNode05Sensor2Location.Visible = true;
		}

		/// <summary>
		/// Fixed heading at scaled (50,60) above the two limit rows.
		/// </summary>
		private void Creat_labelConNode05Sensor2MaxMin()
		{
			if (labelConNode05Sensor2MaxMin != null)
				labelConNode05Sensor2MaxMin.Dispose();

			labelConNode05Sensor2MaxMin = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2MaxMin);

			labelConNode05Sensor2MaxMin.Location = new Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
			labelConNode05Sensor2MaxMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2MaxMin.AutoSize = true;
			labelConNode05Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
		}

		/// <summary>
		/// Row caption at scaled (2,80), on the same row as the DisplayMax label at x 44 and the
		/// PermittedMax label at x 100.
		/// </summary>
		private void Creat_labelConNode05Sensor2MaxValue()
		{
			if (labelConNode05Sensor2MaxValue != null)
				labelConNode05Sensor2MaxValue.Dispose();

			labelConNode05Sensor2MaxValue = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2MaxValue);

			labelConNode05Sensor2MaxValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode05Sensor2MaxValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2MaxValue.AutoSize = true;
			labelConNode05Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
		}

		/// <summary>
		/// Row caption at scaled (2,100), on the row holding the DisplayMin and PermittedMin
		/// labels.
		/// </summary>
		private void Creat_labelConNode05Sensor2MinValue()
		{
			if (labelConNode05Sensor2MinValue != null)
				labelConNode05Sensor2MinValue.Dispose();

			labelConNode05Sensor2MinValue = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2MinValue);

			labelConNode05Sensor2MinValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode05Sensor2MinValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2MinValue.AutoSize = true;
			labelConNode05Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
		}

		/// <summary>
		/// The format string comes from PDAT_C1Constant.EnumFormat_SensorKind for the sensor Kind
		/// with a second argument of 0, and DisplayMax and Unit are passed as format arguments 0
		/// and 1. The same call is repeated wherever this label is refreshed, here, after editing
		/// and after a unit change, so a change to the formatting must be made in each place.
		/// </summary>
		private void Creat_labelConNode05Sensor2DisplayMax()
		{
			if (labelConNode05Sensor2DisplayMax != null)
				labelConNode05Sensor2DisplayMax.Dispose();

			labelConNode05Sensor2DisplayMax = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2DisplayMax);

			labelConNode05Sensor2DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode05Sensor2DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2DisplayMax.AutoSize = true;
			labelConNode05Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2DisplayMax.Click += new EventHandler(labelConNode05Sensor2DisplayMax_Click);
		}
		/// <summary>
		/// The editor is created at the label's own scaled point (44,80) before the label is
		/// hidden, so the box takes the label's place.
		/// </summary>
		private void labelConNode05Sensor2DisplayMax_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode05Sensor2DisplayMax();
			labelConNode05Sensor2DisplayMax.Visible = false;
		}
		/// <summary>
		/// Opens a 90 by 20 scaled editor prefilled with DisplayMax.ToString(). That text uses the
		/// current culture, the same culture double.TryParse uses when the value comes back, so an
		/// unedited value parses back to the same number.
		/// </summary>
		private void Creat_textBoxConNode05Sensor2DisplayMax()
		{
			if (textBoxConNode05Sensor2DisplayMax != null)
				textBoxConNode05Sensor2DisplayMax.Dispose();

			textBoxConNode05Sensor2DisplayMax = new TextBox();
			panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2DisplayMax);

			textBoxConNode05Sensor2DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			textBoxConNode05Sensor2DisplayMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode05Sensor2DisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);

			textBoxConNode05Sensor2DisplayMax.BringToFront();
			textBoxConNode05Sensor2DisplayMax.Focus();

			textBoxConNode05Sensor2DisplayMax.Text = PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax.ToString();

			textBoxConNode05Sensor2DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode05Sensor2DisplayMax_MouseClick);
			textBoxConNode05Sensor2DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor2DisplayMax_MouseDoubleClick);
		}
		/// <summary>
		/// A left double-click stores the typed number only if the whole text parses as a double;
		/// otherwise DisplayMax keeps its old value, yet ParamChanged is still set. A right
		/// double-click stores nothing. After the switch, whatever the button, the label is rebuilt
		/// from the stored value, shown, and the editor disposed and nulled. Example: typing abc
		/// and left double-clicking leaves DisplayMax unchanged, and the label shows that older
		/// value again.
		/// </summary>
		private void textBoxConNode05Sensor2DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						// TryParse already places the parsed number in val, so it is stored
						// directly without parsing again.
						if (double.TryParse(textBoxConNode05Sensor2DisplayMax.Text, out val))
						{
							PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax = val;
						}
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}

			labelConNode05Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2DisplayMax.Visible = true;
			textBoxConNode05Sensor2DisplayMax.Dispose();
			textBoxConNode05Sensor2DisplayMax = null;
		}
		/// <summary>
		/// A single left click sets ParamChanged before any value is stored; a right click does
		/// nothing. Closing the editor takes a double-click.
		/// </summary>
		private void textBoxConNode05Sensor2DisplayMax_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}
		}

		/// <summary>
		/// Same formatting as the DisplayMax label, using DisplayMin, at scaled (44,100).
		/// </summary>
		private void Creat_labelConNode05Sensor2DisplayMin()
		{
			if (labelConNode05Sensor2DisplayMin != null)
				labelConNode05Sensor2DisplayMin.Dispose();

			labelConNode05Sensor2DisplayMin = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2DisplayMin);

			labelConNode05Sensor2DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode05Sensor2DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2DisplayMin.AutoSize = true;
			labelConNode05Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2DisplayMin.Click += new EventHandler(labelConNode05Sensor2DisplayMin_Click);
		}
		/// <summary>
		/// The editor opens at the label's own point before the label is hidden.
		/// </summary>
		private void labelConNode05Sensor2DisplayMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode05Sensor2DisplayMin();
			labelConNode05Sensor2DisplayMin.Visible = false;
		}
		/// <summary>
		/// Same layout and prefill rule as the DisplayMax editor, one row lower.
		/// </summary>
		private void Creat_textBoxConNode05Sensor2DisplayMin()
		{
			if (textBoxConNode05Sensor2DisplayMin != null)
				textBoxConNode05Sensor2DisplayMin.Dispose();

			textBoxConNode05Sensor2DisplayMin = new TextBox();
			panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2DisplayMin);

			textBoxConNode05Sensor2DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			textBoxConNode05Sensor2DisplayMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode05Sensor2DisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);

			textBoxConNode05Sensor2DisplayMin.BringToFront();
			textBoxConNode05Sensor2DisplayMin.Focus();

			textBoxConNode05Sensor2DisplayMin.Text = PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin.ToString();

			textBoxConNode05Sensor2DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode05Sensor2DisplayMin_MouseClick);
			textBoxConNode05Sensor2DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor2DisplayMin_MouseDoubleClick);
		}
		/// <summary>
		/// Follows the DisplayMax commit rule. The text is parsed a second time with double.Parse,
		/// but TryParse has already accepted the same text under the same culture, so that call
		/// does not throw and gives the same number.
		/// </summary>
		private void textBoxConNode05Sensor2DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						if (double.TryParse(textBoxConNode05Sensor2DisplayMin.Text, out val))
						{
							PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin = double.Parse(textBoxConNode05Sensor2DisplayMin.Text);
						}
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}

			labelConNode05Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2DisplayMin.Visible = true;
			textBoxConNode05Sensor2DisplayMin.Dispose();
			textBoxConNode05Sensor2DisplayMin = null;
		}
		/// <summary>
		/// Left click only sets ParamChanged; right click is ignored.
		/// </summary>
		private void textBoxConNode05Sensor2DisplayMin_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}
		}

		/// <summary>
		/// Same formatting as the display labels, using PermittedMax, at scaled (100,80).
		/// </summary>
		private void Creat_labelConNode05Sensor2PermittedMax()
		{
			if (labelConNode05Sensor2PermittedMax != null)
				labelConNode05Sensor2PermittedMax.Dispose();

			labelConNode05Sensor2PermittedMax = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2PermittedMax);

			labelConNode05Sensor2PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode05Sensor2PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2PermittedMax.AutoSize = true;
			labelConNode05Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2PermittedMax.Click += new EventHandler(labelConNode05Sensor2PermittedMax_Click);
		}
		/// <summary>
		/// The editor opens at the label's own point before the label is hidden.
		/// </summary>
		private void labelConNode05Sensor2PermittedMax_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode05Sensor2PermittedMax();
			labelConNode05Sensor2PermittedMax.Visible = false;
		}
		/// <summary>
		/// 90 by 20 scaled editor at (100,80), prefilled with PermittedMax in the current culture.
		/// </summary>
		private void Creat_textBoxConNode05Sensor2PermittedMax()
		{
			if (textBoxConNode05Sensor2PermittedMax != null)
				textBoxConNode05Sensor2PermittedMax.Dispose();

			textBoxConNode05Sensor2PermittedMax = new TextBox();
			panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2PermittedMax);

			textBoxConNode05Sensor2PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			textBoxConNode05Sensor2PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode05Sensor2PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);

			textBoxConNode05Sensor2PermittedMax.BringToFront();
			textBoxConNode05Sensor2PermittedMax.Focus();

			textBoxConNode05Sensor2PermittedMax.Text = PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax.ToString();

			textBoxConNode05Sensor2PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode05Sensor2PermittedMax_MouseClick);
			textBoxConNode05Sensor2PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor2PermittedMax_MouseDoubleClick);
		}
		/// <summary>
		/// Same commit rule as DisplayMin: a failed parse keeps the old PermittedMax but still sets
		/// ParamChanged, and every button ends by refreshing the label and disposing the editor.
		/// </summary>
		private void textBoxConNode05Sensor2PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						if (double.TryParse(textBoxConNode05Sensor2PermittedMax.Text, out val))
						{
							PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax = double.Parse(textBoxConNode05Sensor2PermittedMax.Text);
						}
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}

			labelConNode05Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2PermittedMax.Visible = true;
			textBoxConNode05Sensor2PermittedMax.Dispose();
			textBoxConNode05Sensor2PermittedMax = null;
		}
		/// <summary>
		/// Left click only sets ParamChanged; right click is ignored.
		/// </summary>
		private void textBoxConNode05Sensor2PermittedMax_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}
		}

		/// <summary>
		/// Same formatting as the other limit labels, using PermittedMin, at scaled (100,100).
		/// </summary>
		private void Creat_labelConNode05Sensor2PermittedMin()
		{
			if (labelConNode05Sensor2PermittedMin != null)
				labelConNode05Sensor2PermittedMin.Dispose();

			labelConNode05Sensor2PermittedMin = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2PermittedMin);

			labelConNode05Sensor2PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode05Sensor2PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2PermittedMin.AutoSize = true;
			labelConNode05Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2PermittedMin.Click += new EventHandler(labelConNode05Sensor2PermittedMin_Click);
		}
		/// <summary>
		/// The editor opens at the label's own point before the label is hidden.
		/// </summary>
		private void labelConNode05Sensor2PermittedMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode05Sensor2PermittedMin();
			labelConNode05Sensor2PermittedMin.Visible = false;
		}
		/// <summary>
		/// Text is set before BringToFront and Focus, the reverse of the other limit editors, but
		/// the box still ends up filled, in front and focused.
		/// </summary>
		private void Creat_textBoxConNode05Sensor2PermittedMin()
		{
			if (textBoxConNode05Sensor2PermittedMin != null)
				textBoxConNode05Sensor2PermittedMin.Dispose();

			textBoxConNode05Sensor2PermittedMin = new TextBox();
			panelConNode05Sensor2.Controls.Add(textBoxConNode05Sensor2PermittedMin);

			textBoxConNode05Sensor2PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			textBoxConNode05Sensor2PermittedMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode05Sensor2PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);

			textBoxConNode05Sensor2PermittedMin.Text = PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin.ToString();

			textBoxConNode05Sensor2PermittedMin.BringToFront();
			textBoxConNode05Sensor2PermittedMin.Focus();

			textBoxConNode05Sensor2PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode05Sensor2PermittedMin_MouseClick);
			textBoxConNode05Sensor2PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor2PermittedMin_MouseDoubleClick);
		}
		/// <summary>
		/// Same commit rule as the other limit editors, applied to PermittedMin.
		/// </summary>
		private void textBoxConNode05Sensor2PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						if (double.TryParse(textBoxConNode05Sensor2PermittedMin.Text, out val))
						{
							PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin = double.Parse(textBoxConNode05Sensor2PermittedMin.Text);
						}
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}

			labelConNode05Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2PermittedMin.Visible = true;
			textBoxConNode05Sensor2PermittedMin.Dispose();
			textBoxConNode05Sensor2PermittedMin = null;
		}
		/// <summary>
		/// Left click only sets ParamChanged; right click is ignored.
		/// </summary>
		private void textBoxConNode05Sensor2PermittedMin_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						PDAT_M1Parameter.ParamChanged = true;
						break;
					}
				case MouseButtons.Right:
					{
						break;
					}
			}
		}

		/// <summary>
		/// Shows the stored Unit after a fixed prefix; clicking it swaps in the unit ComboBox.
		/// </summary>
		private void Creat_labelConNode05Sensor2Unit()
		{
			if (labelConNode05Sensor2Unit != null)
				labelConNode05Sensor2Unit.Dispose();

			labelConNode05Sensor2Unit = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2Unit);

			labelConNode05Sensor2Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			labelConNode05Sensor2Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2Unit.AutoSize = true;
			labelConNode05Sensor2Unit.Text = string.Format("単位 {0}", (object)PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2Unit.Click += new EventHandler(labelConNode05Sensor2Unit_Click);
		}
		/// <summary>
		/// The label is hidden first, then the combo is built at the same scaled point (4,120).
		/// </summary>
		private void labelConNode05Sensor2Unit_Click(object sender, EventArgs e)
		{
			labelConNode05Sensor2Unit.Visible = false;
			Creat_comboBoxConNode05Sensor2Unit();
		}
		/// <summary>
		/// The combo's initial Text comes from PDAT_C1Constant.EnumName_Unit for the sensor Kind
		/// rather than from the stored Unit. The list is then filled with fifteen fixed strings,
		/// some of them repeated. The chosen index is used only to read back that item's text, so
		/// two equal entries store the same Unit.
		/// </summary>
		private void Creat_comboBoxConNode05Sensor2Unit()
		{
			if (comboBoxConNode05Sensor2Unit != null)
				comboBoxConNode05Sensor2Unit.Dispose();

			comboBoxConNode05Sensor2Unit = new ComboBox();
			panelConNode05Sensor2.Controls.Add(comboBoxConNode05Sensor2Unit);

			comboBoxConNode05Sensor2Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			comboBoxConNode05Sensor2Unit.Size = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			comboBoxConNode05Sensor2Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// SelectionChangeCommitted fires only on a user's choice, not when Text or Items are
			// set in code below, so filling the box does not write Unit.
			comboBoxConNode05Sensor2Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode05Sensor2Unit_SelectionChangeCommitted);
			comboBoxConNode05Sensor2Unit.BringToFront();
			comboBoxConNode05Sensor2Unit.Items.Clear();
			comboBoxConNode05Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[5].Sensor2.Kind);
			comboBoxConNode05Sensor2Unit.Items.Add("度C");
			comboBoxConNode05Sensor2Unit.Items.Add("kPa");
			comboBoxConNode05Sensor2Unit.Items.Add("%RH");
			comboBoxConNode05Sensor2Unit.Items.Add("l/m");
			comboBoxConNode05Sensor2Unit.Items.Add("mA");
			comboBoxConNode05Sensor2Unit.Items.Add("G");
			comboBoxConNode05Sensor2Unit.Items.Add("度");
			comboBoxConNode05Sensor2Unit.Items.Add("??");
			comboBoxConNode05Sensor2Unit.Items.Add("度C");
			comboBoxConNode05Sensor2Unit.Items.Add("kPa");
			comboBoxConNode05Sensor2Unit.Items.Add("%RH");
			comboBoxConNode05Sensor2Unit.Items.Add("l/m");
			comboBoxConNode05Sensor2Unit.Items.Add("PPM");
			comboBoxConNode05Sensor2Unit.Items.Add("PPM");
			comboBoxConNode05Sensor2Unit.Items.Add("  ");
		}
		/// <summary>
		/// Stores the chosen item's text as Unit, then rebuilds the unit label and all four limit
		/// labels, since each formats Unit into its text; leaving one out would keep it showing the
		/// old unit. Example: picking the kPa item sets Unit to "kPa", the unit label shows the
		/// prefix followed by kPa, and each limit label passes kPa as its second format argument.
		/// </summary>
		private void comboBoxConNode05Sensor2Unit_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The stored string is exactly the item text, including the last entry made only of
			// spaces.
			PDAT_M1Parameter.Remote[5].Sensor2.Unit = comboBoxConNode05Sensor2Unit.Items[comboBoxConNode05Sensor2Unit.SelectedIndex].ToString();
			labelConNode05Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor2.Unit);

			labelConNode05Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor2.Unit);
			labelConNode05Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind, 0),
				PDAT_M1Parameter.Remote[5].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor2.Unit);

			// Like the limit editors, this path sets ParamChanged.
			PDAT_M1Parameter.ParamChanged = true;
			labelConNode05Sensor2Unit.Visible = true;
			comboBoxConNode05Sensor2Unit.Dispose();
		}

		/// <summary>
		/// Shows Percent through FormatlabelConNodeSensorPercent at scaled (70,120).
		/// </summary>
		private void Creat_labelConNode05Sensor2Percent()
		{
			if (labelConNode05Sensor2Percent != null)
				labelConNode05Sensor2Percent.Dispose();

			labelConNode05Sensor2Percent = new Label();
			panelConNode05Sensor2.Controls.Add(labelConNode05Sensor2Percent);

			labelConNode05Sensor2Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			labelConNode05Sensor2Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode05Sensor2Percent.AutoSize = true;
			labelConNode05Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor2.Percent);
			labelConNode05Sensor2Percent.Click += new EventHandler(labelConNode05Sensor2Percent_Click);
		}
		/// <summary>
		/// Unlike the other label clicks, this one keeps the label visible and replaces its text
		/// with the fixed NamelabelConNodeSensorPercent caption, while
		/// Creat_textBoxConNode05Sensor2Percent builds the editor.
		/// </summary>
		private void labelConNode05Sensor2Percent_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode05Sensor2Percent();
			labelConNode05Sensor2Percent.Text = NamelabelConNodeSensorPercent;
		}
	}
}
