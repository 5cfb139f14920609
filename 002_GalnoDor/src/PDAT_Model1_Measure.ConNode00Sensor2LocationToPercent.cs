/*
 * Builds and edits the sensor 2 settings of remote entry 0 inside panelConNode00Sensor2: a
 * location text, display and permitted maximum and minimum values, a unit and a percent value.
 * Each Creat_label method disposes any earlier label and places a new one at a point scaled by
 * MagnifXMainWindow and MagnifYMainWindow. It fills the label from
 * PDAT_M1Parameter.Remote[0].Sensor2. Clicking most labels hides them and lays a text box or combo
 * box over the same spot. A left double-click or a committed selection writes the value back into
 * the shared parameter object and sets ParamChanged, and a right click cancels. The label is then
 * refreshed from the stored value and shown again, so a label must exist before its editor closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		// メインパネル主要項目
		//		センサー２　　表示位置
		//		基本情報編集

		// センサー２　　表示位置
		void Creat_labelConNode00Sensor2Location()
		{
			// Recreating the label disposes the old one first, which also takes it out of
			// panelConNode00Sensor2.Controls, so repeated calls leave one location label in the
			// panel.
			if (labelConNode00Sensor2Location != null)
			{
				labelConNode00Sensor2Location.Dispose();
			}

			// The label is added to the panel before its position is set, and the position is
			// measured from the panel's corner, not from the form's.
			labelConNode00Sensor2Location = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2Location);

			// Design coordinates are scaled per axis and truncated by the int cast. With
			// MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25, 2*1.5 = 3 and 42*1.25 = 52.5,
			// which truncates to 52, so the label lands at (3, 52).
			labelConNode00Sensor2Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			// The point size scales with MagnifFontSize, so a factor of 1.25 gives 10 points; a
			// new Font object is made on every call.
			labelConNode00Sensor2Location.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2Location.AutoSize = true;
			// FormatlabelConNodeSensorLocation receives the stored location as argument 0, so the
			// label shows what the parameter object holds, never unsaved text box content.
			labelConNode00Sensor2Location.Text
				= string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation);

			// Each call makes a new label, so this handler is attached once per label instance.
			labelConNode00Sensor2Location.Click += labelConNode00Sensor2Location_Click;
		}
		/// <summary>
		/// Opens the location editor over the label and hides the label, so only the text box shows
		/// at that spot until the editor is closed.
		/// </summary>
		void labelConNode00Sensor2Location_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode00Sensor2Location();

			labelConNode00Sensor2Location.Visible = false;
		}
		/// <summary>
		/// Builds the location text box at the label's scaled point and prefills it with the stored
		/// location, so editing starts from the current value.
		/// </summary>
		void Creat_textBoxConNode00Sensor2Location()
		{
			if (textBoxConNode00Sensor2Location != null)
			{
				// Dispose on a control that was already disposed by a handler has no effect. The
				// field is null only before the first call and after a right-click cancel.
				textBoxConNode00Sensor2Location.Dispose();
			}

			// A fresh TextBox is made on each open, and the handlers reach it only through this
			// field, so they read and dispose whatever the field points to.
			textBoxConNode00Sensor2Location = new System.Windows.Forms.TextBox();
			panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2Location);

			textBoxConNode00Sensor2Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			// At a scale of 1.0 this box is 150 by 42 pixels, larger than the 90 by 20 used by the
			// numeric editors.
			textBoxConNode00Sensor2Location.Size = new Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			textBoxConNode00Sensor2Location.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode00Sensor2Location.Text
				= PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation;

			// BringToFront raises the box above sibling controls in the panel, and Focus sends
			// typing straight into it.
			textBoxConNode00Sensor2Location.BringToFront();
			textBoxConNode00Sensor2Location.Focus();

			// Single clicks and double clicks go to separate handlers: a left double-click
			// commits, and a right click cancels without touching the parameter.
			textBoxConNode00Sensor2Location.MouseClick += textBoxConNode00Sensor2Location_MouseClick;
			textBoxConNode00Sensor2Location.MouseDoubleClick += textBoxConNode00Sensor2Location_MouseDoubleClick;
		}

		/// <summary>
		/// A left click only marks the parameters as changed and stores no text. A right click
		/// cancels: the label is rebuilt from the stored location and shown, and the editor is
		/// disposed and cleared.
		/// </summary>
		void textBoxConNode00Sensor2Location_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:

					labelConNode00Sensor2Location.Text
						= string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation);
					labelConNode00Sensor2Location.Visible = true;

					textBoxConNode00Sensor2Location.Dispose();
					// The null lets the next Creat_textBoxConNode00Sensor2Location skip its
					// Dispose branch.
					textBoxConNode00Sensor2Location = null;
					break;
			}
		}
		/// <summary>
		/// Commits on a left double-click and cancels on a right one, then rebuilds the label from
		/// the stored value and shows it again.
		/// </summary>
		void textBoxConNode00Sensor2Location_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:

					// An empty box keeps the previous location, so clearing the text and
					// double-clicking acts like a cancel except that ParamChanged is set. A single
					// space is not empty, so it is stored.
					if (textBoxConNode00Sensor2Location.Text != "")
					{
						PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation = textBoxConNode00Sensor2Location.Text;
					}

					// The typed text is copied into the parameter before the field is set to null,
					// because after that assignment the field no longer reaches it.
					textBoxConNode00Sensor2Location.Dispose();
					textBoxConNode00Sensor2Location = null;
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:

					textBoxConNode00Sensor2Location.Dispose();
					textBoxConNode00Sensor2Location = null;
					break;
			}

			// The label is rebuilt from the parameter after the switch. It shows the new value
			// after a commit and the unchanged value after a cancel.
			labelConNode00Sensor2Location.Text
				= string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor2.SensorLocation);
			labelConNode00Sensor2Location.Visible = true;
		}

		// センサー２　最大最小値 及び 表示場所
		void Creat_labelConNode00Sensor2MaxMin()
		{
			// Static caption above the two rows of values; it has no click handler, so it cannot
			// be edited.
			if (labelConNode00Sensor2MaxMin != null)
			{
				labelConNode00Sensor2MaxMin.Dispose();
			}

			labelConNode00Sensor2MaxMin = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2MaxMin);

			// The caption sits at (50, 60) in design units, above the value columns at x 44 and x
			// 100.
			labelConNode00Sensor2MaxMin.Location = new Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
			labelConNode00Sensor2MaxMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2MaxMin.AutoSize = true;
			labelConNode00Sensor2MaxMin.Text = NamelabelConNodeSensorMaxMin;
		}

		void Creat_labelConNode00Sensor2MaxValue()
		{
			if (labelConNode00Sensor2MaxValue != null)
			{
				labelConNode00Sensor2MaxValue.Dispose();
			}

			labelConNode00Sensor2MaxValue = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2MaxValue);

			// Row captions sit in the left column at x 2: the maximum row at y 80 and the minimum
			// row at y 100. Each value label shares its row's y coordinate.
			labelConNode00Sensor2MaxValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode00Sensor2MaxValue.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2MaxValue.AutoSize = true;
			labelConNode00Sensor2MaxValue.Text = NamelabelConNodeSensorMaxValue;
		}

		void Creat_labelConNode00Sensor2MinValue()
		{
			if (labelConNode00Sensor2MinValue != null)
			{
				labelConNode00Sensor2MinValue.Dispose();
			}

			labelConNode00Sensor2MinValue = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2MinValue);

			labelConNode00Sensor2MinValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode00Sensor2MinValue.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2MinValue.AutoSize = true;
			labelConNode00Sensor2MinValue.Text = NamelabelConNodeSensorMinValue;
		}


		/// <summary>
		/// Shows the display maximum in the middle column at (44, 80) and opens an editor for it on
		/// click.
		/// </summary>
		void Creat_labelConNode00Sensor2DisplayMax()
		{
			if (labelConNode00Sensor2DisplayMax != null)
			{
				labelConNode00Sensor2DisplayMax.Dispose();
			}

			labelConNode00Sensor2DisplayMax = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2DisplayMax);

			labelConNode00Sensor2DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode00Sensor2DisplayMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2DisplayMax.AutoSize = true;
			// PDAT_C1Constant.EnumFormat_SensorKind gives the format string for the sensor's Kind,
			// called with a second argument of 0. The value fills argument 0 and the unit fills
			// argument 1, so the Kind decides how the number is shown.
			labelConNode00Sensor2DisplayMax.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);

			labelConNode00Sensor2DisplayMax.Click += labelConNode00Sensor2DisplayMax_Click;
		}
		void labelConNode00Sensor2DisplayMax_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode00Sensor2DisplayMax();

			labelConNode00Sensor2DisplayMax.Visible = false;
		}
		/// <summary>
		/// Builds a 90 by 20 (design units) text box over the display maximum label, prefilled from
		/// the stored double via ToString in the current culture.
		/// </summary>
		void Creat_textBoxConNode00Sensor2DisplayMax()
		{
			if (textBoxConNode00Sensor2DisplayMax != null)
			{
				textBoxConNode00Sensor2DisplayMax.Dispose();
			}

			textBoxConNode00Sensor2DisplayMax = new System.Windows.Forms.TextBox();
			panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2DisplayMax);

			textBoxConNode00Sensor2DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			textBoxConNode00Sensor2DisplayMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode00Sensor2DisplayMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);

			textBoxConNode00Sensor2DisplayMax.BringToFront();
			textBoxConNode00Sensor2DisplayMax.Focus();
			textBoxConNode00Sensor2DisplayMax.Text = PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax.ToString();

			textBoxConNode00Sensor2DisplayMax.MouseClick += textBoxConNode00Sensor2DisplayMax_MouseClick;
			textBoxConNode00Sensor2DisplayMax.MouseDoubleClick += textBoxConNode00Sensor2DisplayMax_MouseDoubleClick;
		}
		/// <summary>
		/// Unlike the location editor, this handler closes the editor for any button. It refreshes
		/// the label and disposes the box after the switch, so a right double-click cancels and
		/// leaves DisplayMax unchanged.
		/// </summary>
		void textBoxConNode00Sensor2DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// parsedValue is used only when TryParse succeeds, so its starting 0.0 never reaches
			// DisplayMax.
			double parsedValue = 0.0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					// Text that does not parse is dropped. Under a culture with a period decimal
					// separator, "12.5" stores 12.5, but "abc" keeps the old DisplayMax while
					// ParamChanged is still set below.
					if( double.TryParse(textBoxConNode00Sensor2DisplayMax.Text, out parsedValue) )
					{
						PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax = parsedValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}

			// The label is rebuilt from the parameter, not from the box, so after a failed parse
			// it shows the old value again.
			labelConNode00Sensor2DisplayMax.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
			labelConNode00Sensor2DisplayMax.Visible = true;

			// Dispose removes the box from the panel, and the null lets the next
			// Creat_textBoxConNode00Sensor2DisplayMax skip its Dispose branch.
			textBoxConNode00Sensor2DisplayMax.Dispose();
			textBoxConNode00Sensor2DisplayMax = null;
		}
		/// <summary>
		/// A left single click only sets ParamChanged, and the right case does nothing, so this
		/// editor is cancelled only by a right double-click.
		/// </summary>
		void textBoxConNode00Sensor2DisplayMax_MouseClick(object sender, MouseEventArgs e)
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
		/// Same pattern as the display maximum one row lower at (44, 100), bound to
		/// Sensor2.DisplayMin.
		/// </summary>
		void Creat_labelConNode00Sensor2DisplayMin()
		{
			if (labelConNode00Sensor2DisplayMin != null)
			{
				labelConNode00Sensor2DisplayMin.Dispose();
			}

			labelConNode00Sensor2DisplayMin = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2DisplayMin);

			labelConNode00Sensor2DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode00Sensor2DisplayMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2DisplayMin.AutoSize = true;
			labelConNode00Sensor2DisplayMin.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);

			labelConNode00Sensor2DisplayMin.Click += labelConNode00Sensor2DisplayMin_Click;
		}
		void labelConNode00Sensor2DisplayMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode00Sensor2DisplayMin();

			labelConNode00Sensor2DisplayMin.Visible = false;
		}
		void Creat_textBoxConNode00Sensor2DisplayMin()
		{
			if (textBoxConNode00Sensor2DisplayMin != null)
			{
				textBoxConNode00Sensor2DisplayMin.Dispose();
			}

			textBoxConNode00Sensor2DisplayMin = new System.Windows.Forms.TextBox();
			panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2DisplayMin);

			textBoxConNode00Sensor2DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			textBoxConNode00Sensor2DisplayMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode00Sensor2DisplayMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);

			textBoxConNode00Sensor2DisplayMin.BringToFront();
			textBoxConNode00Sensor2DisplayMin.Focus();
			textBoxConNode00Sensor2DisplayMin.Text = PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin.ToString();

			textBoxConNode00Sensor2DisplayMin.MouseClick += textBoxConNode00Sensor2DisplayMin_MouseClick;
			textBoxConNode00Sensor2DisplayMin.MouseDoubleClick += textBoxConNode00Sensor2DisplayMin_MouseDoubleClick;
		}
		/// <summary>
		/// Commits a parsed DisplayMin on a left double-click and cancels on a right one. For
		/// either button it then redraws the label from the stored value and disposes the editor.
		/// </summary>
		void textBoxConNode00Sensor2DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double parsedValue = 0.0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode00Sensor2DisplayMin.Text, out parsedValue))
					{
						PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin = parsedValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}

			labelConNode00Sensor2DisplayMin.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
			labelConNode00Sensor2DisplayMin.Visible = true;


			textBoxConNode00Sensor2DisplayMin.Dispose();
			textBoxConNode00Sensor2DisplayMin = null;
		}
		void textBoxConNode00Sensor2DisplayMin_MouseClick(object sender, MouseEventArgs e)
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
		/// The permitted maximum sits in the right-hand column at (100, 80) and is edited like the
		/// display values, but stored in Sensor2.PermittedMax.
		/// </summary>
		void Creat_labelConNode00Sensor2PermittedMax()
		{
			if (labelConNode00Sensor2PermittedMax != null)
			{
				labelConNode00Sensor2PermittedMax.Dispose();
			}

			labelConNode00Sensor2PermittedMax = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2PermittedMax);

			labelConNode00Sensor2PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode00Sensor2PermittedMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2PermittedMax.AutoSize = true;
			labelConNode00Sensor2PermittedMax.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);

			labelConNode00Sensor2PermittedMax.Click += labelConNode00Sensor2PermittedMax_Click;
		}
		void labelConNode00Sensor2PermittedMax_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode00Sensor2PermittedMax();
			labelConNode00Sensor2PermittedMax.Visible = false;
		}
		void Creat_textBoxConNode00Sensor2PermittedMax()
		{
			if (textBoxConNode00Sensor2PermittedMax != null)
			{
				textBoxConNode00Sensor2PermittedMax.Dispose();
			}

			textBoxConNode00Sensor2PermittedMax = new System.Windows.Forms.TextBox();
			panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2PermittedMax);

			textBoxConNode00Sensor2PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			textBoxConNode00Sensor2PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode00Sensor2PermittedMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);

			textBoxConNode00Sensor2PermittedMax.BringToFront();
			textBoxConNode00Sensor2PermittedMax.Focus();
			textBoxConNode00Sensor2PermittedMax.Text = PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax.ToString();

			textBoxConNode00Sensor2PermittedMax.MouseClick += textBoxConNode00Sensor2PermittedMax_MouseClick;
			textBoxConNode00Sensor2PermittedMax.MouseDoubleClick += textBoxConNode00Sensor2PermittedMax_MouseDoubleClick;
		}
		void textBoxConNode00Sensor2PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double parsedValue = 0.0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					// double.TryParse accepts exponent notation by default, so typing "1e3" stores
					// 1000.
					if (double.TryParse(textBoxConNode00Sensor2PermittedMax.Text, out parsedValue))
					{
						PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax = parsedValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}

			labelConNode00Sensor2PermittedMax.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
			labelConNode00Sensor2PermittedMax.Visible = true;

			textBoxConNode00Sensor2PermittedMax.Dispose();
			textBoxConNode00Sensor2PermittedMax = null;
		}
		void textBoxConNode00Sensor2PermittedMax_MouseClick(object sender, MouseEventArgs e)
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
		/// The permitted minimum sits at (100, 100), the bottom-right of the value grid, bound to
		/// Sensor2.PermittedMin.
		/// </summary>
		void Creat_labelConNode00Sensor2PermittedMin()
		{
			if (labelConNode00Sensor2PermittedMin != null)
			{
				labelConNode00Sensor2PermittedMin.Dispose();
			}

			labelConNode00Sensor2PermittedMin = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2PermittedMin);

			labelConNode00Sensor2PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode00Sensor2PermittedMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2PermittedMin.AutoSize = true;
			labelConNode00Sensor2PermittedMin.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);

			labelConNode00Sensor2PermittedMin.Click += labelConNode00Sensor2PermittedMin_Click;
		}
		void labelConNode00Sensor2PermittedMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode00Sensor2PermittedMin();
			labelConNode00Sensor2PermittedMin.Visible = false;
		}
		void Creat_textBoxConNode00Sensor2PermittedMin()
		{
			if (textBoxConNode00Sensor2PermittedMin != null)
			{
				textBoxConNode00Sensor2PermittedMin.Dispose();
			}

			textBoxConNode00Sensor2PermittedMin = new System.Windows.Forms.TextBox();
			panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2PermittedMin);

			textBoxConNode00Sensor2PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			textBoxConNode00Sensor2PermittedMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode00Sensor2PermittedMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// Here the text is filled before BringToFront and Focus, while the other numeric
			// editors fill it afterwards; the stored value comes out the same.
			textBoxConNode00Sensor2PermittedMin.Text = PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin.ToString();

			textBoxConNode00Sensor2PermittedMin.BringToFront();
			textBoxConNode00Sensor2PermittedMin.Focus();

			textBoxConNode00Sensor2PermittedMin.MouseClick += textBoxConNode00Sensor2PermittedMin_MouseClick;
			textBoxConNode00Sensor2PermittedMin.MouseDoubleClick += textBoxConNode00Sensor2PermittedMin_MouseDoubleClick;
		}
		/// <summary>
		/// A failed parse keeps the stored PermittedMin but still marks the parameters changed, as
		/// in the other numeric editors.
		/// </summary>
		void textBoxConNode00Sensor2PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double parsedValue = 0.0;

			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode00Sensor2PermittedMin.Text, out parsedValue))
					{
						PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin = parsedValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}

			labelConNode00Sensor2PermittedMin.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);

			labelConNode00Sensor2PermittedMin.Visible = true;

			textBoxConNode00Sensor2PermittedMin.Dispose();
			textBoxConNode00Sensor2PermittedMin = null;
		}
		void textBoxConNode00Sensor2PermittedMin_MouseClick(object sender, MouseEventArgs e)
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


		// 単位
		void Creat_labelConNode00Sensor2Unit()
		{
			// The unit label sits at (4, 120); its text is the prefix 単位 followed by the stored
			// Sensor2.Unit string.
			if (labelConNode00Sensor2Unit != null)
			{
				labelConNode00Sensor2Unit.Dispose();
			}

			labelConNode00Sensor2Unit = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2Unit);

			labelConNode00Sensor2Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			labelConNode00Sensor2Unit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2Unit.AutoSize = true;
			labelConNode00Sensor2Unit.Text
				= string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor2.Unit);

			labelConNode00Sensor2Unit.Click += labelConNode00Sensor2Unit_Click;
		}

		/// <summary>
		/// Hides the unit label and opens the combo box in its place; the label comes back only
		/// when a selection is committed.
		/// </summary>
		void labelConNode00Sensor2Unit_Click(object sender, EventArgs e)
		{
			labelConNode00Sensor2Unit.Visible = false;

			Creat_comboBoxConNode00Sensor2Unit();
		}
		/// <summary>
		/// Builds the unit chooser: its edit text starts as the name PDAT_C1Constant.EnumName_Unit
		/// gives for the sensor's Kind, and its list holds fifteen fixed strings.
		/// </summary>
		void Creat_comboBoxConNode00Sensor2Unit()
		{
			if (comboBoxConNode00Sensor2Unit != null)
			{
				comboBoxConNode00Sensor2Unit.Dispose();
			}

			comboBoxConNode00Sensor2Unit = new ComboBox();
			panelConNode00Sensor2.Controls.Add(comboBoxConNode00Sensor2Unit);

			comboBoxConNode00Sensor2Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			comboBoxConNode00Sensor2Unit.Size = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			comboBoxConNode00Sensor2Unit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// SelectionChangeCommitted fires only when the user picks an item, not when Text is
			// set in code below, so filling the box writes nothing to the parameters.
			comboBoxConNode00Sensor2Unit.SelectionChangeCommitted += comboBoxConNode00Sensor2Unit_SelectionChangeCommitted;
			comboBoxConNode00Sensor2Unit.BringToFront();

			comboBoxConNode00Sensor2Unit.Items.Clear();

			// The edit text comes from the sensor Kind rather than the stored Unit, so the box can
			// open showing a different name from the label.
			comboBoxConNode00Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[0].Sensor2.Kind);

			comboBoxConNode00Sensor2Unit.Items.Add("度C");
			comboBoxConNode00Sensor2Unit.Items.Add("kPa");
			comboBoxConNode00Sensor2Unit.Items.Add("%RH");
			comboBoxConNode00Sensor2Unit.Items.Add("l/m");
			comboBoxConNode00Sensor2Unit.Items.Add("mA");
			comboBoxConNode00Sensor2Unit.Items.Add("G");
			comboBoxConNode00Sensor2Unit.Items.Add("度");
			comboBoxConNode00Sensor2Unit.Items.Add("??");

			// The picked string is looked up by index, so item order decides what is stored: index
			// 13 stores "PPM", the same as index 12, and index 14 stores two spaces.
			comboBoxConNode00Sensor2Unit.Items.Add("度C");
			comboBoxConNode00Sensor2Unit.Items.Add("kPa");
			comboBoxConNode00Sensor2Unit.Items.Add("%RH");
			comboBoxConNode00Sensor2Unit.Items.Add("l/m");
			comboBoxConNode00Sensor2Unit.Items.Add("PPM");
			comboBoxConNode00Sensor2Unit.Items.Add("PPM");
			comboBoxConNode00Sensor2Unit.Items.Add("  ");
		}
		/// <summary>
		/// Stores the picked unit and marks the parameters changed. It then rewrites the unit label
		/// and all four range labels, which must already exist because their Text is set without a
		/// null check.
		/// </summary>
		void comboBoxConNode00Sensor2Unit_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Unit is stored first because each range label format below reads Sensor2.Unit as
			// argument 1.
			PDAT_M1Parameter.Remote[0].Sensor2.Unit
				= comboBoxConNode00Sensor2Unit.Items[comboBoxConNode00Sensor2Unit.SelectedIndex].ToString();
			PDAT_M1Parameter.ParamChanged = true;

			labelConNode00Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor2.Unit);
			labelConNode00Sensor2DisplayMax.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
			labelConNode00Sensor2DisplayMin.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
			labelConNode00Sensor2PermittedMax.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
			labelConNode00Sensor2PermittedMin.Text
				= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0),
					PDAT_M1Parameter.Remote[0].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);

			// The label is shown after its text is updated, so it never displays the old unit.
			labelConNode00Sensor2Unit.Visible = true;

			// Only the combo box is disposed; the field still refers to it, and the next
			// Creat_comboBoxConNode00Sensor2Unit disposes it again before building a new one.
			comboBoxConNode00Sensor2Unit.Dispose();
		}



		// センサー２　　滲率
		void Creat_labelConNode00Sensor2Percent()
		{
			// The percent label sits at (70, 120), on the unit label's row; its text is
			// FormatlabelConNodeSensorPercent filled with Sensor2.Percent.
			if (labelConNode00Sensor2Percent != null)
			{
				labelConNode00Sensor2Percent.Dispose();
			}

			labelConNode00Sensor2Percent = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2Percent);

			labelConNode00Sensor2Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			labelConNode00Sensor2Percent.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode00Sensor2Percent.AutoSize = true;
			labelConNode00Sensor2Percent.Text
				= string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor2.Percent);

			labelConNode00Sensor2Percent.Click += labelConNode00Sensor2Percent_Click;
		}

		/// <summary>
		/// Unlike the other labels this one stays visible: it opens the percent editor and switches
		/// its own text to the fixed caption NamelabelConNodeSensorPercent.
		/// </summary>
		void labelConNode00Sensor2Percent_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode00Sensor2Percent();

			labelConNode00Sensor2Percent.Text = NamelabelConNodeSensorPercent;
		}


		// ここまで
	}
}
