/*
 * Builds click-to-edit controls on panelConNode02Sensor1 for the Sensor1 settings of
 * PDAT_M1Parameter.Remote[2]. Each editable value has a label that shows the formatted value.
 * Clicking the label replaces its text with a name string and creates a TextBox beside it.
 * Double-clicking the box parses and stores the value, redraws the label and disposes the box.
 * Each position and size is a base pixel value multiplied by MagnifXMainWindow or
 * MagnifYMainWindow, and rows are spaced 20 base units apart from y 120 to 260. Commits and box
 * clicks set PDAT_M1Parameter.ParamChanged, the shared flag that records an edit; the
 * last-calibrated date is display-only.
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
		/// Opens the Percent editor as a 40×20 (scaled) box at x 120, y 120, pre-filled with the
		/// stored Percent via its default ToString.
		/// </summary>
		private void Creat_textBoxConNode02Sensor1Percent()
		{
			// If a box from an earlier open is still alive, it is disposed first, which also
			// removes it from the panel, so repeated opens never stack boxes or leave handlers on
			// orphans.
			if (textBoxConNode02Sensor1Percent != null)
			{
				textBoxConNode02Sensor1Percent.Dispose();
			}
			textBoxConNode02Sensor1Percent = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1Percent);
			// The cast truncates rather than rounds: with MagnifXMainWindow at 1.25, x = 120 ×
			// 1.25 = 150, but a base of 62 gives 77.5 → 77.
			textBoxConNode02Sensor1Percent.Location = new Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			textBoxConNode02Sensor1Percent.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode02Sensor1Percent.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			textBoxConNode02Sensor1Percent.Text = PDAT_M1Parameter.Remote[2].Sensor1.Percent.ToString();
			textBoxConNode02Sensor1Percent.BringToFront();
			// Focus gives keyboard input to the new box straight away, so the user can type before
			// double-clicking to commit.
			textBoxConNode02Sensor1Percent.Focus();
			// Handlers go on the fresh instance only, so each box gets exactly one of each
			// handler.
			textBoxConNode02Sensor1Percent.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1Percent_MouseClick);
			textBoxConNode02Sensor1Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1Percent_MouseDoubleClick);
		}
		/// <summary>
		/// Commits or cancels the Percent edit. A left double-click commits, and a right
		/// double-click falls through without storing. In both cases the label is refreshed and
		/// made visible, and the box is torn down.
		/// </summary>
		private void textBoxConNode02Sensor1Percent_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			float val = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// TryParse uses the current culture's number format; text it cannot read
					// leaves Percent as it was, so the label below simply shows the old value
					// again.
					if (float.TryParse(textBoxConNode02Sensor1Percent.Text, out val))
					{
						PDAT_M1Parameter.Remote[2].Sensor1.Percent = val;
					}
					// Set even when parsing failed, so a left double-click on bad text still marks
					// the settings as changed.
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode02Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor1.Percent);
			labelConNode02Sensor1Percent.Visible = true;
			// Nulling the field after Dispose lets the next Creat_ call see there is no live box
			// and skip its dispose step.
			textBoxConNode02Sensor1Percent.Dispose();
			textBoxConNode02Sensor1Percent = null;
		}
		/// <summary>
		/// A single left click on the box marks the parameters changed without storing anything;
		/// right and other buttons do nothing here.
		/// </summary>
		private void textBoxConNode02Sensor1Percent_MouseClick(object sender, MouseEventArgs e)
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
		/// Creates the ADCA label at row y 140 and shows ADCA with eight decimals. Any earlier
		/// label instance is disposed first, so rebuilding the row replaces rather than duplicates
		/// it.
		/// </summary>
		private void Creat_labelConNode02Sensor1ADCA()
		{
			if (labelConNode02Sensor1ADCA != null)
			{
				labelConNode02Sensor1ADCA.Dispose();
			}
			labelConNode02Sensor1ADCA = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1ADCA);
			labelConNode02Sensor1ADCA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
			labelConNode02Sensor1ADCA.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1ADCA.AutoSize = true;
			labelConNode02Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCA);
			labelConNode02Sensor1ADCA.Click += new EventHandler(labelConNode02Sensor1ADCA_Click);
		}
		/// <summary>
		/// Starts an ADCA edit: builds the box first, then shows the name text in the label while
		/// the box is open. The label keeps that text until a double-click on the box redraws it.
		/// </summary>
		private void labelConNode02Sensor1ADCA_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor1ADCA();
			labelConNode02Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
		}
		/// <summary>
		/// The ADCA box sits at x 62, y 140 and is 80 wide so that an eight-decimal value fits.
		/// </summary>
		private void Creat_textBoxConNode02Sensor1ADCA()
		{
			if (textBoxConNode02Sensor1ADCA != null)
			{
				textBoxConNode02Sensor1ADCA.Dispose();
			}
			textBoxConNode02Sensor1ADCA = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1ADCA);
			textBoxConNode02Sensor1ADCA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
			textBoxConNode02Sensor1ADCA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode02Sensor1ADCA.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			// Same eight-decimal format as the label, so committing unchanged rounds the stored
			// value to eight decimals, e.g. 0.123456789 shows as "0.12345679" and is stored as
			// 0.12345679.
			textBoxConNode02Sensor1ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCA);
			textBoxConNode02Sensor1ADCA.BringToFront();
			textBoxConNode02Sensor1ADCA.Focus();
			textBoxConNode02Sensor1ADCA.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1ADCA_MouseClick);
			textBoxConNode02Sensor1ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1ADCA_MouseDoubleClick);
		}
		/// <summary>
		/// Left double-click parses the text as a double into ADCA; right double-click keeps the
		/// old value. Either way the label is rebuilt from the stored ADCA and the box is disposed.
		/// </summary>
		private void textBoxConNode02Sensor1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// With text such as "abc", TryParse returns false, ADCA is untouched, and the
					// label redraws its previous value.
					if (double.TryParse(textBoxConNode02Sensor1ADCA.Text, out val))
					{
						PDAT_M1Parameter.Remote[2].Sensor1.ADCA = val;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// The label text is rebuilt here rather than restored, so it always reflects what is
			// actually stored after the edit.
			labelConNode02Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCA);
			textBoxConNode02Sensor1ADCA.Dispose();
			textBoxConNode02Sensor1ADCA = null;
		}
		/// <summary>
		/// Left click only flags ParamChanged; the value is written by the double-click handler.
		/// </summary>
		private void textBoxConNode02Sensor1ADCA_MouseClick(object sender, MouseEventArgs e)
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
		/// ADCB label at y 160, shown with six decimals, e.g. 1.2345678 appears as "1.234568".
		/// </summary>
		private void Creat_labelConNode02Sensor1ADCB()
		{
			if (labelConNode02Sensor1ADCB != null)
			{
				labelConNode02Sensor1ADCB.Dispose();
			}
			labelConNode02Sensor1ADCB = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1ADCB);
			labelConNode02Sensor1ADCB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
			labelConNode02Sensor1ADCB.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1ADCB.AutoSize = true;
			labelConNode02Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCB);
			labelConNode02Sensor1ADCB.Click += new EventHandler(labelConNode02Sensor1ADCB_Click);
		}
		private void labelConNode02Sensor1ADCB_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor1ADCB();
			// Box first, then the name text, in the same order as the ADCA row.
			labelConNode02Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
		}
		private void Creat_textBoxConNode02Sensor1ADCB()
		{
			if (textBoxConNode02Sensor1ADCB != null)
			{
				textBoxConNode02Sensor1ADCB.Dispose();
			}
			textBoxConNode02Sensor1ADCB = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1ADCB);
			textBoxConNode02Sensor1ADCB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
			textBoxConNode02Sensor1ADCB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode02Sensor1ADCB.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			// The box is filled with FormattextBoxCalibrationSimpleNewValue, not the label's
			// six-decimal format, so box and label can show different digit counts for the same
			// ADCB.
			textBoxConNode02Sensor1ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[2].Sensor1.ADCB);
			textBoxConNode02Sensor1ADCB.BringToFront();
			textBoxConNode02Sensor1ADCB.Focus();
			textBoxConNode02Sensor1ADCB.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1ADCB_MouseClick);
			textBoxConNode02Sensor1ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1ADCB_MouseDoubleClick);
		}
		/// <summary>
		/// Same commit rules as ADCA: a double parse on left double-click, the old value kept on
		/// failure or right double-click, then a label redraw and box disposal.
		/// </summary>
		private void textBoxConNode02Sensor1ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode02Sensor1ADCB.Text, out val))
					{
						PDAT_M1Parameter.Remote[2].Sensor1.ADCB = val;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode02Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor1.ADCB);
			textBoxConNode02Sensor1ADCB.Dispose();
			textBoxConNode02Sensor1ADCB = null;
		}
		private void textBoxConNode02Sensor1ADCB_MouseClick(object sender, MouseEventArgs e)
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
		/// CoefA label at y 180, formatted with FormatlabelRemoteSensorContent_SensorCoefA, which
		/// the commit handler reuses so the label looks the same before and after editing.
		/// </summary>
		private void Creat_labelConNode02Sensor1CoefA()
		{
			if (labelConNode02Sensor1CoefA != null)
			{
				labelConNode02Sensor1CoefA.Dispose();
			}
			labelConNode02Sensor1CoefA = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1CoefA);
			labelConNode02Sensor1CoefA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
			labelConNode02Sensor1CoefA.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1CoefA.AutoSize = true;
			labelConNode02Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor1.CoefA);
			labelConNode02Sensor1CoefA.Click += new EventHandler(labelConNode02Sensor1CoefA_Click);
		}
		private void labelConNode02Sensor1CoefA_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor1CoefA();
			labelConNode02Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
		}
		/// <summary>
		/// CoefA box at x 62, y 180. Its text is set after Focus, which works the same since the
		/// box is already on the panel.
		/// </summary>
		private void Creat_textBoxConNode02Sensor1CoefA()
		{
			if (textBoxConNode02Sensor1CoefA != null)
			{
				textBoxConNode02Sensor1CoefA.Dispose();
			}
			textBoxConNode02Sensor1CoefA = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1CoefA);
			textBoxConNode02Sensor1CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
			textBoxConNode02Sensor1CoefA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			textBoxConNode02Sensor1CoefA.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			textBoxConNode02Sensor1CoefA.BringToFront();
			textBoxConNode02Sensor1CoefA.Focus();
			textBoxConNode02Sensor1CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[2].Sensor1.CoefA);
			textBoxConNode02Sensor1CoefA.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1CoefA_MouseClick);
			textBoxConNode02Sensor1CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1CoefA_MouseDoubleClick);
		}
		/// <summary>
		/// Stores CoefA from a successful double parse on a left double-click; otherwise CoefA is
		/// unchanged. In both cases the label is rebuilt and the box released.
		/// </summary>
		private void textBoxConNode02Sensor1CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode02Sensor1CoefA.Text, out val))
					{
						PDAT_M1Parameter.Remote[2].Sensor1.CoefA = val;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode02Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor1.CoefA);
			textBoxConNode02Sensor1CoefA.Dispose();
			textBoxConNode02Sensor1CoefA = null;
		}
		private void textBoxConNode02Sensor1CoefA_MouseClick(object sender, MouseEventArgs e)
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
		/// CoefB label at y 200, using its own format string shared with the commit handler.
		/// </summary>
		private void Creat_labelConNode02Sensor1CoefB()
		{
			if (labelConNode02Sensor1CoefB != null)
			{
				labelConNode02Sensor1CoefB.Dispose();
			}
			labelConNode02Sensor1CoefB = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1CoefB);
			labelConNode02Sensor1CoefB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
			labelConNode02Sensor1CoefB.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1CoefB.AutoSize = true;
			labelConNode02Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor1.CoefB);
			labelConNode02Sensor1CoefB.Click += new EventHandler(labelConNode02Sensor1CoefB_Click);
		}
		private void labelConNode02Sensor1CoefB_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor1CoefB();
			labelConNode02Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
		}
		/// <summary>
		/// CoefB box at x 62, y 200, 80×20 scaled.
		/// </summary>
		private void Creat_textBoxConNode02Sensor1CoefB()
		{
			if (textBoxConNode02Sensor1CoefB != null)
			{
				textBoxConNode02Sensor1CoefB.Dispose();
			}
			textBoxConNode02Sensor1CoefB = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1CoefB);
			textBoxConNode02Sensor1CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
			textBoxConNode02Sensor1CoefB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode02Sensor1CoefB.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			textBoxConNode02Sensor1CoefB.BringToFront();
			textBoxConNode02Sensor1CoefB.Focus();
			// The box shows the round-trip form, so committing it unchanged keeps every digit
			// of the stored coefficient.
			textBoxConNode02Sensor1CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[2].Sensor1.CoefB);
			textBoxConNode02Sensor1CoefB.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1CoefB_MouseClick);
			textBoxConNode02Sensor1CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1CoefB_MouseDoubleClick);
		}
		/// <summary>
		/// Left double-click parses the round-trip text back into CoefB, so an untouched value
		/// comes back bit-for-bit equal. A right double-click discards the edit but still redraws
		/// the label and disposes the box.
		/// </summary>
		private void textBoxConNode02Sensor1CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double val = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode02Sensor1CoefB.Text, out val))
					{
						PDAT_M1Parameter.Remote[2].Sensor1.CoefB = val;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode02Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor1.CoefB);
			textBoxConNode02Sensor1CoefB.Dispose();
			textBoxConNode02Sensor1CoefB = null;
		}
		private void textBoxConNode02Sensor1CoefB_MouseClick(object sender, MouseEventArgs e)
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
		/// Read-only row at y 220 that shows the LastCalibrated date by passing its Year, Month and
		/// Day as three separate arguments. It attaches no click handler, so this row cannot be
		/// edited here.
		/// </summary>
		private void Creat_labelConNode02Sensor1LastCalibrated()
		{
			if (labelConNode02Sensor1LastCalibrated != null)
			{
				labelConNode02Sensor1LastCalibrated.Dispose();
			}
			labelConNode02Sensor1LastCalibrated = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1LastCalibrated);
			labelConNode02Sensor1LastCalibrated.Location = new Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
			labelConNode02Sensor1LastCalibrated.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1LastCalibrated.AutoSize = true;
			labelConNode02Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Day);
		}
		/// <summary>
		/// VoltageMax label at x 2, y 240, shares its row with VoltageMin at x 80, and shows one
		/// decimal with a V suffix, e.g. 4.95 appears as "電圧高  5.0 V".
		/// </summary>
		private void Creat_labelConNode02Sensor1VoltageMax()
		{
			if (labelConNode02Sensor1VoltageMax != null)
			{
				labelConNode02Sensor1VoltageMax.Dispose();
			}
			labelConNode02Sensor1VoltageMax = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1VoltageMax);
			labelConNode02Sensor1VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
			labelConNode02Sensor1VoltageMax.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1VoltageMax.AutoSize = true;
			labelConNode02Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMax);
			labelConNode02Sensor1VoltageMax.Click += new EventHandler(labelConNode02Sensor1VoltageMax_Click);
		}
		/// <summary>
		/// Opens the VoltageMax box over the same row, then swaps the label to its name text.
		/// </summary>
		private void labelConNode02Sensor1VoltageMax_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor1VoltageMax();
			labelConNode02Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
		}
		/// <summary>
		/// VoltageMax box at x 40, y 240, 40 wide, between its label and the VoltageMin label.
		/// </summary>
		private void Creat_textBoxConNode02Sensor1VoltageMax()
		{
			if (textBoxConNode02Sensor1VoltageMax != null)
			{
				textBoxConNode02Sensor1VoltageMax.Dispose();
			}
			textBoxConNode02Sensor1VoltageMax = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1VoltageMax);
			textBoxConNode02Sensor1VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
			textBoxConNode02Sensor1VoltageMax.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode02Sensor1VoltageMax.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			textBoxConNode02Sensor1VoltageMax.BringToFront();
			textBoxConNode02Sensor1VoltageMax.Focus();
			// One-decimal text means committing unchanged rounds the stored value, e.g. 3.27
			// becomes "3.3" and is stored as 3.3.
			textBoxConNode02Sensor1VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMax);
			textBoxConNode02Sensor1VoltageMax.BringToFront();
			textBoxConNode02Sensor1VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1VoltageMax_MouseClick);
			textBoxConNode02Sensor1VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1VoltageMax_MouseDoubleClick);
		}
		/// <summary>
		/// Float parse into VoltageMax on left double-click; right double-click keeps the old
		/// value. The label is then rebuilt with the one-decimal format and the box disposed.
		/// </summary>
		private void textBoxConNode02Sensor1VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			float val = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (float.TryParse(textBoxConNode02Sensor1VoltageMax.Text, out val))
					{
						PDAT_M1Parameter.Remote[2].Sensor1.VoltageMax = val;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode02Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMax);
			textBoxConNode02Sensor1VoltageMax.Dispose();
			textBoxConNode02Sensor1VoltageMax = null;
		}
		/// <summary>
		/// Unlike the other fields, any mouse button here sets ParamChanged, not only the left one.
		/// </summary>
		private void textBoxConNode02Sensor1VoltageMax_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_M1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// VoltageMin label at x 80 on the y 240 row, with the same one-decimal format as
		/// VoltageMax.
		/// </summary>
		private void Creat_labelConNode02Sensor1VoltageMin()
		{
			if (labelConNode02Sensor1VoltageMin != null)
			{
				labelConNode02Sensor1VoltageMin.Dispose();
			}
			labelConNode02Sensor1VoltageMin = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1VoltageMin);
			labelConNode02Sensor1VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
			labelConNode02Sensor1VoltageMin.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1VoltageMin.AutoSize = true;
			labelConNode02Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMin);
			labelConNode02Sensor1VoltageMin.Click += new EventHandler(labelConNode02Sensor1VoltageMin_Click);
		}
		private void labelConNode02Sensor1VoltageMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode02Sensor1VoltageMin();
			labelConNode02Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
		}
		/// <summary>
		/// VoltageMin box at x 120, y 240, to the right of its label.
		/// </summary>
		private void Creat_textBoxConNode02Sensor1VoltageMin()
		{
			if (textBoxConNode02Sensor1VoltageMin != null)
			{
				textBoxConNode02Sensor1VoltageMin.Dispose();
			}
			textBoxConNode02Sensor1VoltageMin = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1VoltageMin);
			textBoxConNode02Sensor1VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
			textBoxConNode02Sensor1VoltageMin.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode02Sensor1VoltageMin.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			textBoxConNode02Sensor1VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMin);
			textBoxConNode02Sensor1VoltageMin.BringToFront();
			textBoxConNode02Sensor1VoltageMin.Focus();
			textBoxConNode02Sensor1VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode02Sensor1VoltageMin_MouseClick);
			textBoxConNode02Sensor1VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor1VoltageMin_MouseDoubleClick);
		}
		/// <summary>
		/// Same float commit rules as VoltageMax, written to VoltageMin.
		/// </summary>
		private void textBoxConNode02Sensor1VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			float val = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (float.TryParse(textBoxConNode02Sensor1VoltageMin.Text, out val))
					{
						PDAT_M1Parameter.Remote[2].Sensor1.VoltageMin = val;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			labelConNode02Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor1.VoltageMin);
			textBoxConNode02Sensor1VoltageMin.Dispose();
			textBoxConNode02Sensor1VoltageMin = null;
		}
		/// <summary>
		/// Like the VoltageMax box, any button flags ParamChanged.
		/// </summary>
		private void textBoxConNode02Sensor1VoltageMin_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_M1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// AveragePoint label at y 260. It is the only label here that sets Visible explicitly when
		/// created.
		/// </summary>
		private void Creat_labelConNode02Sensor1AveragePoint()
		{
			if (labelConNode02Sensor1AveragePoint != null)
			{
				labelConNode02Sensor1AveragePoint.Dispose();
			}
			labelConNode02Sensor1AveragePoint = new Label();
			panelConNode02Sensor1.Controls.Add(labelConNode02Sensor1AveragePoint);
			labelConNode02Sensor1AveragePoint.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
			labelConNode02Sensor1AveragePoint.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			labelConNode02Sensor1AveragePoint.AutoSize = true;
			labelConNode02Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor1.AveragePoint);
			labelConNode02Sensor1AveragePoint.Visible = true;
			labelConNode02Sensor1AveragePoint.Click += new EventHandler(labelConNode02Sensor1AveragePoint_Click);
		}
		/// <summary>
		/// Here the label text changes before the box is built, the reverse of the other rows; both
		/// happen in the same handler, so the user sees no difference.
		/// </summary>
		private void labelConNode02Sensor1AveragePoint_Click(object sender, EventArgs e)
		{
			labelConNode02Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
			Creat_textBoxConNode02Sensor1AveragePoint();
		}
		/// <summary>
		/// AveragePoint box at x 65, y 260, 50 wide, with no MouseClick handler, so single clicks
		/// do not set ParamChanged.
		/// </summary>
		private void Creat_textBoxConNode02Sensor1AveragePoint()
		{
			if (textBoxConNode02Sensor1AveragePoint != null)
			{
				textBoxConNode02Sensor1AveragePoint.Dispose();
			}
			textBoxConNode02Sensor1AveragePoint = new TextBox();
			panelConNode02Sensor1.Controls.Add(textBoxConNode02Sensor1AveragePoint);
			textBoxConNode02Sensor1AveragePoint.Location = new Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
			textBoxConNode02Sensor1AveragePoint.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode02Sensor1AveragePoint.Font = new Font(BasicFontName, (float)(8.0 * (double)MagnifFontSize));
			textBoxConNode02Sensor1AveragePoint.BringToFront();
			textBoxConNode02Sensor1AveragePoint.Focus();
			// "{0:0}" prints the count with no decimals, so it round-trips through the int parse
			// in the commit handler.
			textBoxConNode02Sensor1AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor1.AveragePoint);
			textBoxConNode02Sensor1AveragePoint.DoubleClick += new EventHandler(textBoxConNode02Sensor1AveragePoint_DoubleClick);
		}
		/// <summary>
		/// Subscribed to DoubleClick rather than MouseDoubleClick, so there is no button check: a
		/// double-click with any button commits. Text such as "12.5" fails the int parse and leaves
		/// AveragePoint unchanged.
		/// </summary>
		private void textBoxConNode02Sensor1AveragePoint_DoubleClick(object sender, EventArgs e)
		{
			int val = 0;
			// As in the other fields, committing here sets ParamChanged, so changing only the count
			// still marks the settings.
			if (int.TryParse(textBoxConNode02Sensor1AveragePoint.Text, out val))
			{
				PDAT_M1Parameter.Remote[2].Sensor1.AveragePoint = val;
			}
			PDAT_M1Parameter.ParamChanged = true;
			// The box is disposed before the label is redrawn, which is safe because the label
			// reads only the stored value, not the box.
			textBoxConNode02Sensor1AveragePoint.Dispose();
			textBoxConNode02Sensor1AveragePoint = null;
			labelConNode02Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor1.AveragePoint);
		}

	}
}
