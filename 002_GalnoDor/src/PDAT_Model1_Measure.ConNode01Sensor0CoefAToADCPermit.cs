/*
 * Builds and edits the parameter panel for sensor 0 of remote node 1. Each value sits in a label
 * on panelConNode01Sensor0. Clicking the label swaps its text for a caption and lays a prefilled
 * TextBox over it. Double-clicking the box parses the text into
 * PDAT_M1Parameter.Remote[1].Sensor0, redraws the label and disposes the box. Positions and sizes
 * are design-space numbers multiplied by MagnifXMainWindow and MagnifYMainWindow, and fonts by
 * MagnifFontSize. The high-elimination check box shows or hides the AverageCount and ADCPermit
 * labels, and Dispose_panelCondNode01Sensor0 tears down the panel's controls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Windows.Forms;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// A left click only marks the parameters as changed. Nothing is written to CoefA until the
		/// box's value is committed elsewhere.
		/// </summary>
		private void textBoxConNode01Sensor0CoefA_MouseClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;

				default:
					break;
			}
		}
		/// <summary>
		/// Disposing the old label first means a repeat call leaves one label in the panel, with
		/// one Click handler on it. The disposed label's handler goes with it.
		/// </summary>
		private void Creat_labelConNode01Sensor0CoefB()
		{
			if( labelConNode01Sensor0CoefB != null ){
				labelConNode01Sensor0CoefB.Dispose();
			}

			labelConNode01Sensor0CoefB = new Label();
			panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0CoefB);
			// The design coordinates are scaled and then truncated by the int cast. For example,
			// with MagnifXMainWindow at 1.25, x = 2.0 × 1.25 = 2.5, which becomes 2.
			labelConNode01Sensor0CoefB.Location =
				new Point((int)(2.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow));
			labelConNode01Sensor0CoefB.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor0CoefB.AutoSize = true;
			labelConNode01Sensor0CoefB.Text = 
				String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[1].Sensor0.CoefB);
			// The click opens the inline editor. This label never gets a MouseClick or DoubleClick
			// handler.
			labelConNode01Sensor0CoefB.Click +=
				new EventHandler(labelConNode01Sensor0CoefB_Click);
		}
		/// <summary>
		/// The box is created before the label text changes. The label then shows only the caption,
		/// and the box at x=62 covers the area where the value was drawn.
		/// </summary>
		private void labelConNode01Sensor0CoefB_Click(Object sender, EventArgs e)
		{
			Creat_textBoxConNode01Sensor0CoefB();

			labelConNode01Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
		}
		/// <summary>
		/// Any box left open from an earlier click is disposed before the new one is made, so there
		/// is at most one CoefB editor in the panel.
		/// </summary>
		private void Creat_textBoxConNode01Sensor0CoefB()
		{
			if( textBoxConNode01Sensor0CoefB != null ){
				textBoxConNode01Sensor0CoefB.Dispose();
			}

			textBoxConNode01Sensor0CoefB = new TextBox();
			panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0CoefB);
			textBoxConNode01Sensor0CoefB.Location =
				new Point((int)(62.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0CoefB.Size =
				new Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0CoefB.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			// BringToFront keeps the box drawn above the AutoSize label it overlaps. Focus puts
			// the caret in it, ready for typing.
			textBoxConNode01Sensor0CoefB.BringToFront();
			textBoxConNode01Sensor0CoefB.Focus();
			// The box shows the round-trip form, so committing it unchanged keeps every digit
			// of the stored coefficient.
			textBoxConNode01Sensor0CoefB.Text = 
				string.Format("{0:R}", PDAT_M1Parameter.Remote[1].Sensor0.CoefB);
			// A single click only flags a change. The value is stored by the double-click handler,
			// which also closes the box.
			textBoxConNode01Sensor0CoefB.MouseClick +=
				new MouseEventHandler(textBoxConNode01Sensor0CoefB_MouseClick);
			textBoxConNode01Sensor0CoefB.MouseDoubleClick +=
				new MouseEventHandler(textBoxConNode01Sensor0CoefB_MouseDoubleClick);
		}
		/// <summary>
		/// Only a left double-click stores the text. A right or other double-click skips the parse
		/// but still redraws the label from the stored value and closes the box, so the typed text
		/// is thrown away.
		/// </summary>
		private void textBoxConNode01Sensor0CoefB_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			double tmp = 0.0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					// double.TryParse uses the current culture. Text that fails to parse, such as
					// an empty box, leaves CoefB as it was, yet ParamChanged is still set below.
					if( double.TryParse(textBoxConNode01Sensor0CoefB.Text, out tmp) )
					{
						PDAT_M1Parameter.Remote[1].Sensor0.CoefB = tmp;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;

				default:
					break;
			}
			// The label goes back from the caption to the formatted value, using the same format
			// string as Creat_labelConNode01Sensor0CoefB.
			labelConNode01Sensor0CoefB.Text = 
				String.Format( FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[1].Sensor0.CoefB);

			// The box is disposed last because the lines above still read its Text. The field is
			// then cleared, so a later panel click does not commit the text again.
			textBoxConNode01Sensor0CoefB.Dispose();
			textBoxConNode01Sensor0CoefB = null;
		}
		/// <summary>
		/// This mirrors the CoefA handler: a left click flags the parameters as changed and stores
		/// no value.
		/// </summary>
		private void textBoxConNode01Sensor0CoefB_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;

				default:
					break;
			}
		}
		/// <summary>
		/// The calibration date is display-only: no click handler is attached, so there is no
		/// editor for it. Year, month and day are passed as separate arguments to the format
		/// string.
		/// </summary>
		private void Creat_labelConNode01Sensor0LastCalibrated()
		{
			if( labelConNode01Sensor0LastCalibrated != null ){
				labelConNode01Sensor0LastCalibrated.Dispose();
			}

			labelConNode01Sensor0LastCalibrated = new Label();
			panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0LastCalibrated);
			labelConNode01Sensor0LastCalibrated.Location =
				new Point((int)(2.0f * MagnifXMainWindow), (int)(220.0f * MagnifYMainWindow));
			labelConNode01Sensor0LastCalibrated.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor0LastCalibrated.AutoSize = true;
			labelConNode01Sensor0LastCalibrated.Text = 
				String.Format(FormatlabelConNodeSensorLastCalibrated, 
				              PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Year,
				              PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Month,
				              PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Day);
		}
		/// <summary>
		/// The label's format string is written inline here and repeated in the double-click
		/// handler. A change to the label text must be made in both places.
		/// </summary>
		private void Creat_labelConNode01Sensor0VoltageMax()
		{
			if( labelConNode01Sensor0VoltageMax != null ){
				labelConNode01Sensor0VoltageMax.Dispose();
			}

			labelConNode01Sensor0VoltageMax = new Label();
			panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0VoltageMax);
			labelConNode01Sensor0VoltageMax.Location =
				new Point((int)(2.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
			labelConNode01Sensor0VoltageMax.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor0VoltageMax.AutoSize = true;
			labelConNode01Sensor0VoltageMax.Text = 
				string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor0.VoltageMax);
			labelConNode01Sensor0VoltageMax.Click +=
				new EventHandler(labelConNode01Sensor0VoltageMax_Click);
		}
		/// <summary>
		/// This follows the same edit pattern as CoefB: the box is created first, then the caption
		/// replaces the value text.
		/// </summary>
		private void labelConNode01Sensor0VoltageMax_Click(Object sender, EventArgs e)
		{
			Creat_textBoxConNode01Sensor0VoltageMax();

			labelConNode01Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
		}
		/// <summary>
		/// The box sits at x=40, on the same row (y=240) as the VoltageMin label at x=80. It is 40
		/// wide, so it reaches exactly to where the VoltageMin label begins.
		/// </summary>
		private void Creat_textBoxConNode01Sensor0VoltageMax()
		{
			if( textBoxConNode01Sensor0VoltageMax != null ){
				textBoxConNode01Sensor0VoltageMax.Dispose();
			}

			textBoxConNode01Sensor0VoltageMax = new TextBox();
			panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0VoltageMax);
			textBoxConNode01Sensor0VoltageMax.Location =
				new Point((int)(40.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0VoltageMax.Size =
				new Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0VoltageMax.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			// The box is prefilled with one decimal place. Committing it unchanged writes back the
			// rounded value: for example, 4.96 shows as "5.0" and is stored as 5.0.
			textBoxConNode01Sensor0VoltageMax.Text = 
				string.Format("{0:0.0}", PDAT_M1Parameter.Remote[1].Sensor0.VoltageMax);
			textBoxConNode01Sensor0VoltageMax.BringToFront();
			textBoxConNode01Sensor0VoltageMax.Focus();
			textBoxConNode01Sensor0VoltageMax.MouseClick +=
				new MouseEventHandler(textBoxConNode01Sensor0VoltageMax_MouseClick);
			textBoxConNode01Sensor0VoltageMax.MouseDoubleClick +=
				new MouseEventHandler(textBoxConNode01Sensor0VoltageMax_MouseDoubleClick);
		}
		/// <summary>
		/// Like the CoefB handler, only a left double-click parses and stores the value. Any other
		/// button closes the box and keeps the old value.
		/// </summary>
		private void textBoxConNode01Sensor0VoltageMax_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			float tmp = 0.0f;

			switch (e.Button)
			{
				case MouseButtons.Left:
					// float.TryParse follows the current culture's decimal separator. A failed
					// parse keeps VoltageMax, but the change flag is still set.
					if( float.TryParse(textBoxConNode01Sensor0VoltageMax.Text, out tmp) )
					{
						PDAT_M1Parameter.Remote[1].Sensor0.VoltageMax = tmp;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;

				default:
					break;
			}

			// The label's format must match Creat_labelConNode01Sensor0VoltageMax so the text
			// looks the same after an edit.
			labelConNode01Sensor0VoltageMax.Text = 
				string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor0.VoltageMax);

			textBoxConNode01Sensor0VoltageMax.Dispose();
			textBoxConNode01Sensor0VoltageMax = null;
		}
		/// <summary>
		/// Unlike the CoefB handler, a click with any mouse button sets the flag here.
		/// </summary>
		private void textBoxConNode01Sensor0VoltageMax_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_M1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// This label shares row y=240 with VoltageMax, starting at x=80, just past the VoltageMax
		/// box.
		/// </summary>
		private void Creat_labelConNode01Sensor0VoltageMin()
		{
			if( labelConNode01Sensor0VoltageMin != null ){
				labelConNode01Sensor0VoltageMin.Dispose();
			}

			labelConNode01Sensor0VoltageMin = new Label();
			panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0VoltageMin);
			labelConNode01Sensor0VoltageMin.Location =
				new Point((int)(80.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
			labelConNode01Sensor0VoltageMin.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor0VoltageMin.AutoSize = true;
			labelConNode01Sensor0VoltageMin.Text = 
				string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor0.VoltageMin);
			labelConNode01Sensor0VoltageMin.Click +=
				new EventHandler(labelConNode01Sensor0VoltageMin_Click);
		}
		/// <summary>
		/// The box appears at x=120, to the right of this label, while the caption replaces the
		/// value text.
		/// </summary>
		private void labelConNode01Sensor0VoltageMin_Click(Object sender, EventArgs e)
		{
			Creat_textBoxConNode01Sensor0VoltageMin();

			labelConNode01Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
		}
		/// <summary>
		/// Same construction as the VoltageMax editor, with the same one-decimal prefill, so an
		/// unchanged commit also stores the rounded value.
		/// </summary>
		private void Creat_textBoxConNode01Sensor0VoltageMin()
		{
			if( textBoxConNode01Sensor0VoltageMin != null ){
				textBoxConNode01Sensor0VoltageMin.Dispose();
			}

			textBoxConNode01Sensor0VoltageMin = new TextBox();
			panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0VoltageMin);
			textBoxConNode01Sensor0VoltageMin.Location =
				new Point((int)(120.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0VoltageMin.Size =
				new Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0VoltageMin.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode01Sensor0VoltageMin.Text = 
				string.Format("{0:0.0}", PDAT_M1Parameter.Remote[1].Sensor0.VoltageMin);
			textBoxConNode01Sensor0VoltageMin.BringToFront();
			textBoxConNode01Sensor0VoltageMin.Focus();
			textBoxConNode01Sensor0VoltageMin.MouseClick +=
				new MouseEventHandler(textBoxConNode01Sensor0VoltageMin_MouseClick);
			textBoxConNode01Sensor0VoltageMin.MouseDoubleClick +=
				new MouseEventHandler(textBoxConNode01Sensor0VoltageMin_MouseDoubleClick);
		}
		/// <summary>
		/// Only a left double-click commits. Any other button closes the box, and the label is
		/// redrawn from the stored VoltageMin.
		/// </summary>
		private void textBoxConNode01Sensor0VoltageMin_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			float tmp = 0.0f;

			switch (e.Button)
			{
				case MouseButtons.Left:
					if( float.TryParse(textBoxConNode01Sensor0VoltageMin.Text, out tmp) )
					{
						PDAT_M1Parameter.Remote[1].Sensor0.VoltageMin = tmp;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:
					break;

				default:
					break;
			}

			labelConNode01Sensor0VoltageMin.Text = 
				string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor0.VoltageMin);

			textBoxConNode01Sensor0VoltageMin.Dispose();
			textBoxConNode01Sensor0VoltageMin = null;
		}
		/// <summary>
		/// A click with any button marks the parameters as changed. No value is stored.
		/// </summary>
		private void textBoxConNode01Sensor0VoltageMin_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_M1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// Visible is set to true explicitly here. The AverageCount and ADCPermit labels instead
		/// start hidden and depend on the check box.
		/// </summary>
		private void Creat_labelConNode01Sensor0AveragePoint()
		{
			if( labelConNode01Sensor0AveragePoint != null ){
				labelConNode01Sensor0AveragePoint.Dispose();
			}

			labelConNode01Sensor0AveragePoint = new Label();
			panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0AveragePoint);
			labelConNode01Sensor0AveragePoint.Location =
				new Point((int)(2.0f * MagnifXMainWindow), (int)(260.0f * MagnifYMainWindow));
			labelConNode01Sensor0AveragePoint.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor0AveragePoint.AutoSize = true;
			labelConNode01Sensor0AveragePoint.Text = 
				string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor0.AveragePoint);
			labelConNode01Sensor0AveragePoint.Visible = true;
			labelConNode01Sensor0AveragePoint.Click +=
				new EventHandler(labelConNode01Sensor0AveragePoint_Click);
		}
		/// <summary>
		/// Here the caption is set before the box is created, the reverse of the CoefB and Voltage
		/// handlers. The order has no effect on the result, since the two steps touch different
		/// controls.
		/// </summary>
		private void labelConNode01Sensor0AveragePoint_Click(Object sender, EventArgs e)
		{
			labelConNode01Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;

			Creat_textBoxConNode01Sensor0AveragePoint();
		}
		/// <summary>
		/// This editor only handles DoubleClick, which fires for any mouse button. There is no
		/// MouseClick handler, so single clicks do not flag a change.
		/// </summary>
		private void Creat_textBoxConNode01Sensor0AveragePoint()
		{
			if( textBoxConNode01Sensor0AveragePoint != null ){
				textBoxConNode01Sensor0AveragePoint.Dispose();
			}

			textBoxConNode01Sensor0AveragePoint = new TextBox();
			panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0AveragePoint);
			textBoxConNode01Sensor0AveragePoint.Location =
				new Point((int)(65.0f * MagnifXMainWindow), (int)(260.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0AveragePoint.Size =
				new Size((int)(50.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0AveragePoint.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode01Sensor0AveragePoint.BringToFront();
			textBoxConNode01Sensor0AveragePoint.Focus();
			textBoxConNode01Sensor0AveragePoint.Text = 
				string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor0.AveragePoint);
			textBoxConNode01Sensor0AveragePoint.DoubleClick +=
				new EventHandler(textBoxConNode01Sensor0AveragePoint_DoubleClick);
		}
		/// <summary>
		/// Saving a parsed value sets ParamChanged. A
		/// failed parse keeps the old AveragePoint.
		/// </summary>
		private void textBoxConNode01Sensor0AveragePoint_DoubleClick(Object sender, EventArgs e)
		{
			// The parsed value is held in tmp, so the box can be disposed before the label is
			// redrawn from the stored parameter.
			int tmp = 0;

			if( int.TryParse(textBoxConNode01Sensor0AveragePoint.Text, out tmp) )
			{
				PDAT_M1Parameter.Remote[1].Sensor0.AveragePoint = tmp;
				PDAT_M1Parameter.ParamChanged = true;
			}

			textBoxConNode01Sensor0AveragePoint.Dispose();
			textBoxConNode01Sensor0AveragePoint = null;
			labelConNode01Sensor0AveragePoint.Text = 
				string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor0.AveragePoint);
		}
		/// <summary>
		/// The check box initializes from HighElelimation and sets the visibility of the
		/// AverageCount and ADCPermit labels. Both labels must already exist when this runs, or the
		/// Visible assignments throw NullReferenceException. Calling their Creat methods afterwards
		/// would hide them again, because those methods set Visible to false.
		/// </summary>
		private void Creat_checkBoxConNode01Sensor0HighElelimation()
		{
			if( checkBoxConNode01Sensor0HighElelimation != null ){
				checkBoxConNode01Sensor0HighElelimation.Dispose();
			}

			checkBoxConNode01Sensor0HighElelimation = new CheckBox();
			panelConNode01Sensor0.Controls.Add(checkBoxConNode01Sensor0HighElelimation);
			checkBoxConNode01Sensor0HighElelimation.Location =
				new Point((int)(3.0f * MagnifXMainWindow), (int)(280.0f * MagnifYMainWindow));
			checkBoxConNode01Sensor0HighElelimation.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			checkBoxConNode01Sensor0HighElelimation.AutoSize = true;
			checkBoxConNode01Sensor0HighElelimation.Text = 
				NamecheckBoxConNodeSensorHighElelimation;
			// Checked is assigned before the CheckedChanged handler is attached. This stops the
			// initial value from firing the handler and setting ParamChanged.
			checkBoxConNode01Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[1].Sensor0.HighElelimation;

			labelConNode01Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[1].Sensor0.HighElelimation;
			labelConNode01Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[1].Sensor0.HighElelimation;
			checkBoxConNode01Sensor0HighElelimation.CheckedChanged +=
				new EventHandler(checkBoxConNode01Sensor0HighElelimation_CheckedChanged);
		}
		/// <summary>
		/// Any open AverageCount or ADCPermit editor is closed without committing its text. Those
		/// boxes sit on the rows whose labels may be about to hide.
		/// </summary>
		private void checkBoxConNode01Sensor0HighElelimation_CheckedChanged(object sender, EventArgs e)
		{
			// Each field is nulled after Dispose, so later code that checks for null sees no open
			// editor.
			if( textBoxConNode01Sensor0AverageCount != null ){
				textBoxConNode01Sensor0AverageCount.Dispose();
				textBoxConNode01Sensor0AverageCount = null;
			}
			if( textBoxConNode01Sensor0ADCPermit != null ){
				textBoxConNode01Sensor0ADCPermit.Dispose();
				textBoxConNode01Sensor0ADCPermit = null;
			}

			// The check box state is written straight into the parameters. ParamChanged is set
			// here.
			PDAT_M1Parameter.Remote[1].Sensor0.HighElelimation = checkBoxConNode01Sensor0HighElelimation.Checked;
			PDAT_M1Parameter.ParamChanged = true;
			// The labels follow the new flag. When the box is unchecked, both labels hide and
			// cannot be clicked to open an editor.
			labelConNode01Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[1].Sensor0.HighElelimation;
			labelConNode01Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[1].Sensor0.HighElelimation;
		}
		/// <summary>
		/// The label starts hidden. Its visibility is then set by the check box, which must be
		/// created after this label.
		/// </summary>
		private void Creat_labelConNode01Sensor0AverageCount()
		{
			if( labelConNode01Sensor0AverageCount != null ){
				labelConNode01Sensor0AverageCount.Dispose();
			}

			labelConNode01Sensor0AverageCount = new Label();
			panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0AverageCount);
			labelConNode01Sensor0AverageCount.Location =
				new Point((int)(2.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
			labelConNode01Sensor0AverageCount.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor0AverageCount.AutoSize = true;
			labelConNode01Sensor0AverageCount.Text = 
				String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor0.AverageCount);
			labelConNode01Sensor0AverageCount.Visible = false;
			labelConNode01Sensor0AverageCount.Click +=
				new EventHandler(labelConNode01Sensor0AverageCount_Click);
		}
		/// <summary>
		/// ParamChanged is set as soon as the editor opens, before any value is typed. The
		/// double-click handler for this box never sets it.
		/// </summary>
		private void labelConNode01Sensor0AverageCount_Click(Object sender, EventArgs e)
		{
			labelConNode01Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;

			Creat_textBoxConNode01Sensor0AverageCount();

			PDAT_M1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// The box at x=40 on row y=300 lies in front of the ADCPermit label at x=70. BringToFront
		/// keeps it on top of that label.
		/// </summary>
		private void Creat_textBoxConNode01Sensor0AverageCount()
		{
			if( textBoxConNode01Sensor0AverageCount != null ){
				textBoxConNode01Sensor0AverageCount.Dispose();
			}

			textBoxConNode01Sensor0AverageCount = new TextBox();
			panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0AverageCount);
			textBoxConNode01Sensor0AverageCount.Location =
				new Point((int)(40.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0AverageCount.Size =
				new Size((int)(50.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0AverageCount.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode01Sensor0AverageCount.BringToFront();
			textBoxConNode01Sensor0AverageCount.Focus();
			textBoxConNode01Sensor0AverageCount.Text = 
				string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor0.AverageCount);
			textBoxConNode01Sensor0AverageCount.DoubleClick +=
				new EventHandler(textBoxConNode01Sensor0AverageCount_DoubleClick);
		}
		/// <summary>
		/// A double-click with any button commits. Text that is not an integer keeps the old
		/// AverageCount, and this handler leaves ParamChanged alone.
		/// </summary>
		private void textBoxConNode01Sensor0AverageCount_DoubleClick(Object sender, EventArgs e)
		{
			int tmp = 0;

			if( int.TryParse(textBoxConNode01Sensor0AverageCount.Text, out tmp) )
			{
				PDAT_M1Parameter.Remote[1].Sensor0.AverageCount = tmp;
			}
			textBoxConNode01Sensor0AverageCount.Dispose();
			textBoxConNode01Sensor0AverageCount = null;
			labelConNode01Sensor0AverageCount.Text = 
				String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor0.AverageCount);
		}
		/// <summary>
		/// This label shares row y=300 with AverageCount and starts hidden. The check box decides
		/// its visibility.
		/// </summary>
		private void Creat_labelConNode01Sensor0ADCPermit()
		{
			if( labelConNode01Sensor0ADCPermit != null ){
				labelConNode01Sensor0ADCPermit.Dispose();
			}

			labelConNode01Sensor0ADCPermit = new Label();
			panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0ADCPermit);
			labelConNode01Sensor0ADCPermit.Location =
				new Point((int)(70.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
			labelConNode01Sensor0ADCPermit.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode01Sensor0ADCPermit.AutoSize = true;
			labelConNode01Sensor0ADCPermit.Text = 
				string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor0.ADCPermit);
			labelConNode01Sensor0ADCPermit.Visible = false;
			labelConNode01Sensor0ADCPermit.Click +=
				new EventHandler(labelConNode01Sensor0ADCPermit_Click);
		}
		/// <summary>
		/// The caption is shown first, and then the editor box opens at x=135 on the same row.
		/// </summary>
		private void labelConNode01Sensor0ADCPermit_Click(Object sender, EventArgs e)
		{
			labelConNode01Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;

			Creat_textBoxConNode01Sensor0ADCPermit();
		}
		/// <summary>
		/// Any previous ADCPermit box is disposed first, so one editor remains in the panel.
		/// </summary>
		private void Creat_textBoxConNode01Sensor0ADCPermit()
		{
			if( textBoxConNode01Sensor0ADCPermit != null ){
				textBoxConNode01Sensor0ADCPermit.Dispose();
			}

			textBoxConNode01Sensor0ADCPermit = new TextBox();
			panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0ADCPermit);
			textBoxConNode01Sensor0ADCPermit.Location =
				new Point((int)(135.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0ADCPermit.Size =
				new Size((int)(50.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01Sensor0ADCPermit.Font =
				new Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode01Sensor0ADCPermit.BringToFront();
			textBoxConNode01Sensor0ADCPermit.Focus();
			textBoxConNode01Sensor0ADCPermit.Text = 
				string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor0.ADCPermit);
			textBoxConNode01Sensor0ADCPermit.DoubleClick +=
				new EventHandler(textBoxConNode01Sensor0ADCPermit_DoubleClick);
		}
		/// <summary>
		/// Any mouse button saves. Text that is not an integer keeps the old ADCPermit, but
		/// ParamChanged is still set.
		/// </summary>
		private void textBoxConNode01Sensor0ADCPermit_DoubleClick(Object sender, EventArgs e)
		{
			// Unlike the AveragePoint handler, ParamChanged is set even when the parse fails.
			int tmp = 0;

			if ( int.TryParse(textBoxConNode01Sensor0ADCPermit.Text, out tmp) )
			{
				PDAT_M1Parameter.Remote[1].Sensor0.ADCPermit = tmp;
			}
			PDAT_M1Parameter.ParamChanged = true;
			textBoxConNode01Sensor0ADCPermit.Dispose();
			textBoxConNode01Sensor0ADCPermit = null;
			labelConNode01Sensor0ADCPermit.Text = 
				string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor0.ADCPermit); 
		}
		/// <summary>
		/// Disposing a WinForms control also removes it from its parent's Controls collection, so
		/// this empties those entries from panelConNode01Sensor0. Each null check skips controls
		/// that were never created or were already closed and set to null.
		/// </summary>
		private void Dispose_panelCondNode01Sensor0()
		{
			if( labelConNode01Sensor0Kind != null ){
				labelConNode01Sensor0Kind.Dispose();
			}
			if( conboBoxlabelConNode01Sensor0Kind != null ){
				conboBoxlabelConNode01Sensor0Kind.Dispose();
			}
			if( labelConNode01Sensor0Info != null ){
				labelConNode01Sensor0Info.Dispose();
			}
			if( textBoxConNode01Sensor0Info != null ){
				textBoxConNode01Sensor0Info.Dispose();
			}
			if( labelConNode01Sensor0Location != null ){
				labelConNode01Sensor0Location.Dispose();
			}
			if( textBoxConNode01Sensor0Location != null ){
				textBoxConNode01Sensor0Location.Dispose();
			}
			if( labelConNode01Sensor0MaxMin != null ){
				labelConNode01Sensor0MaxMin.Dispose();
			}
			if( labelConNode01Sensor0MaxValue != null ){
				labelConNode01Sensor0MaxValue.Dispose();
			}
			if( labelConNode01Sensor0MinValue != null ){
				labelConNode01Sensor0MinValue.Dispose();
			}
			if( labelConNode01Sensor0DisplayMax != null ){
				labelConNode01Sensor0DisplayMax.Dispose();
			}
			if( textBoxConNode01Sensor0DisplayMax != null ){
				textBoxConNode01Sensor0DisplayMax.Dispose();
			}
			if( labelConNode01Sensor0DisplayMin != null ){
				labelConNode01Sensor0DisplayMin.Dispose();
			}
			if( textBoxConNode01Sensor0DisplayMin != null ){
				textBoxConNode01Sensor0DisplayMin.Dispose();
			}
			if( labelConNode01Sensor0PermittedMax != null ){
				labelConNode01Sensor0PermittedMax.Dispose();
			}
			if( textBoxConNode01Sensor0PermittedMax != null ){
				textBoxConNode01Sensor0PermittedMax.Dispose();
			}
			if( labelConNode01Sensor0PermittedMin != null ){
				labelConNode01Sensor0PermittedMin.Dispose();
			}
			if( textBoxConNode01Sensor0PermittedMin != null ){
				textBoxConNode01Sensor0PermittedMin.Dispose();
			}
			if( labelConNode01Sensor0Unit != null ){
				labelConNode01Sensor0Unit.Dispose();
			}
			if( comboBoxConNode01Sensor0Unit != null ){
				comboBoxConNode01Sensor0Unit.Dispose();
			}
			if( labelConNode01Sensor0Percent != null ){
				labelConNode01Sensor0Percent.Dispose();
			}
			if( textBoxConNode01Sensor0Percent != null ){
				textBoxConNode01Sensor0Percent.Dispose();
			}
			if( labelConNode01Sensor0ADCA != null ){
				labelConNode01Sensor0ADCA.Dispose();
			}
			if( textBoxConNode01Sensor0ADCA != null ){
				textBoxConNode01Sensor0ADCA.Dispose();
			}
			if( labelConNode01Sensor0ADCB != null ){
				labelConNode01Sensor0ADCB.Dispose();
			}
			if( textBoxConNode01Sensor0ADCB != null ){
				textBoxConNode01Sensor0ADCB.Dispose();
			}
			if( labelConNode01Sensor0CoefA != null ){
				labelConNode01Sensor0CoefA.Dispose();
			}
			if( textBoxConNode01Sensor0CoefA != null ){
				textBoxConNode01Sensor0CoefA.Dispose();
			}
			if( labelConNode01Sensor0CoefB != null ){
				labelConNode01Sensor0CoefB.Dispose();
			}
			if( textBoxConNode01Sensor0CoefB != null ){
				textBoxConNode01Sensor0CoefB.Dispose();
			}
			if( labelConNode01Sensor0LastCalibrated != null ){
				labelConNode01Sensor0LastCalibrated.Dispose();
			}
			if( labelConNode01Sensor0VoltageMax != null ){
				labelConNode01Sensor0VoltageMax.Dispose();
			}
			if( textBoxConNode01Sensor0VoltageMax != null ){
				textBoxConNode01Sensor0VoltageMax.Dispose();
			}
			if( labelConNode01Sensor0VoltageMin != null ){
				labelConNode01Sensor0VoltageMin.Dispose();
			}
			if( textBoxConNode01Sensor0VoltageMin != null ){
				textBoxConNode01Sensor0VoltageMin.Dispose();
			}
			if( labelConNode01Sensor0AveragePoint != null ){
				labelConNode01Sensor0AveragePoint.Dispose();
			}
			if( textBoxConNode01Sensor0AveragePoint != null ){
				textBoxConNode01Sensor0AveragePoint.Dispose();
			}
			if( checkBoxConNode01Sensor0HighElelimation != null ){
				checkBoxConNode01Sensor0HighElelimation.Dispose();
			}
			if( labelConNode01Sensor0AverageCount != null ){
				labelConNode01Sensor0AverageCount.Dispose();
			}
			if( textBoxConNode01Sensor0AverageCount != null ){
				textBoxConNode01Sensor0AverageCount.Dispose();
			}
			if( labelConNode01Sensor0ADCPermit != null ){
				labelConNode01Sensor0ADCPermit.Dispose();
			}
		}
	}
}
