/*
 * Builds and runs the click-to-edit settings view for the Sensor1 entry of remote node 4, held in
 * PDAT_M1Parameter.Remote[4].Sensor1, on panelConNode04Sensor1. Each setting appears as a label,
 * and clicking it swaps in a text box or combo box at the same scaled position, filled from the
 * stored value. A left double-click on a text box writes the entry back to the record, while a
 * right double-click or right-click cancels. The label is then rebuilt from the record and the
 * editor is disposed. Every committing or left-click path sets PDAT_M1Parameter.ParamChanged, and
 * panelConNode04Sensor1 must exist before any Creat_ method runs.
 */
using PDAT_Common_Model1;
using System;
using System.Windows.Forms;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{

		#region ラベルテキスト
		#endregion

		#region リレーノードセンサ1
		/// <summary>
		/// Parent container for every control built here; each Creat_ method adds its control to
		/// this panel's Controls collection.
		/// </summary>
		private Panel panelConNode04Sensor1;

		/// <summary>
		/// The label and text box for the location sit at the same point, and the text box field is
		/// null whenever no edit is in progress.
		/// </summary>
		private Label labelConNode04Sensor1Location;
		private TextBox textBoxConNode04Sensor1Location;

		/// <summary>
		/// Caption labels with fixed text and no click handler, unlike the value labels below.
		/// </summary>
		private Label labelConNode04Sensor1MaxMin;
		private Label labelConNode04Sensor1MaxValue;
		private Label labelConNode04Sensor1MinValue;

		/// <summary>
		/// Value-label and editor pairs for the display range; each pair shares one position so the
		/// editor covers the hidden label.
		/// </summary>
		private Label labelConNode04Sensor1DisplayMax;
		private TextBox textBoxConNode04Sensor1DisplayMax;
		private Label labelConNode04Sensor1DisplayMin;
		private TextBox textBoxConNode04Sensor1DisplayMin;

		/// <summary>
		/// Same label/editor pairing for the permitted range, placed in the column at base x 100.
		/// </summary>
		private Label labelConNode04Sensor1PermittedMax;
		private TextBox textBoxConNode04Sensor1PermittedMax;
		private Label labelConNode04Sensor1PermittedMin;
		private TextBox textBoxConNode04Sensor1PermittedMin;

		/// <summary>
		/// The unit is edited through a combo box rather than a text box, and its label text feeds
		/// into the four range labels.
		/// </summary>
		private Label labelConNode04Sensor1Unit;
		private ComboBox comboBoxConNode04Sensor1Unit;
		/// <summary>
		/// Shows the percent value and has no matching editor field in this file.
		/// </summary>
		private Label labelConNode04Sensor1Percent;
		#endregion

		#region 設定データ Locationラベル

		/// <summary>
		/// Disposing the old label before building a new one means a repeat call replaces the
		/// control instead of stacking a second one on the panel.
		/// </summary>
		private void Creat_labelConNode04Sensor1Location()
		{
			if (this.labelConNode04Sensor1Location != null)
			{
				this.labelConNode04Sensor1Location.Dispose();
			}

			this.labelConNode04Sensor1Location = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1Location);

			// Base coordinates are scaled by the window magnification and truncated by the int
			// cast, e.g. with MagnifYMainWindow 1.5 the y of 42 becomes 63.
			this.labelConNode04Sensor1Location.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
			this.labelConNode04Sensor1Location.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1Location.AutoSize = true;
			// The stored location string is the single argument {0} to
			// FormatlabelConNodeSensorLocation.
			this.labelConNode04Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation);
			// The handler goes on the freshly created label, so earlier subscriptions vanish with
			// the disposed label rather than firing twice.
			this.labelConNode04Sensor1Location.Click += labelConNode04Sensor1Location_Click;
		}

		/// <summary>
		/// Entry into edit mode: the text box is created before the label is hidden, so the spot is
		/// never left empty.
		/// </summary>
		private void labelConNode04Sensor1Location_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode04Sensor1Location();

			this.labelConNode04Sensor1Location.Visible = false;
		}

		/// <summary>
		/// Called on every label click; an editor left from an earlier click is disposed first so
		/// only one exists at a time.
		/// </summary>
		private void Creat_textBoxConNode04Sensor1Location()
		{
			if (this.textBoxConNode04Sensor1Location != null)
			{
				this.textBoxConNode04Sensor1Location.Dispose();
			}

			this.textBoxConNode04Sensor1Location = new TextBox();
			this.panelConNode04Sensor1.Controls.Add(this.textBoxConNode04Sensor1Location);

			this.textBoxConNode04Sensor1Location.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
			// The box is 150 by 42 base units, much wider than the 90-unit numeric editors, to fit
			// free text.
			this.textBoxConNode04Sensor1Location.Size = new System.Drawing.Size((int)(150f * MagnifXMainWindow), (int)(42f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1Location.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.textBoxConNode04Sensor1Location.Text = PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation;
			// Raises the text box above its siblings on the panel so it is not drawn underneath
			// them.
			this.textBoxConNode04Sensor1Location.BringToFront();
			this.textBoxConNode04Sensor1Location.MouseClick += textBoxConNode04Sensor1Location_MouseClick;
			this.textBoxConNode04Sensor1Location.MouseDoubleClick += textBoxConNode04Sensor1Location_MouseDoubleClick;
		}

		/// <summary>
		/// A single click never stores the typed text; a left click only raises the change flag,
		/// while a right click is the cancel path.
		/// </summary>
		private void textBoxConNode04Sensor1Location_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:          // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右クリック
					// Cancel restores the label from the record, which still holds the old value
					// because nothing was written.
					this.labelConNode04Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation);
					this.labelConNode04Sensor1Location.Visible = true;
					this.textBoxConNode04Sensor1Location.Dispose();
					// Nulling the field marks that no edit is active, so the next
					// Creat_textBoxConNode04Sensor1Location call skips its dispose step.
					this.textBoxConNode04Sensor1Location = null;
					break;
			}
		}

		/// <summary>
		/// Commit or cancel on double-click; the label refresh after the switch runs for every
		/// button.
		/// </summary>
		private void textBoxConNode04Sensor1Location_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:          // 左ダブルクリック
					// An empty box leaves the stored location untouched, e.g. clearing the text
					// and left double-clicking keeps the old name yet still sets ParamChanged.
					if (this.textBoxConNode04Sensor1Location.Text != "")
					{
						PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation = this.textBoxConNode04Sensor1Location.Text;
					}
					this.textBoxConNode04Sensor1Location.Dispose();
					this.textBoxConNode04Sensor1Location = null;
					PDAT_M1Parameter.ParamChanged = true;	// 更新フラグセット
					break;

				case MouseButtons.Right:         // 右ダブルクリック
					this.textBoxConNode04Sensor1Location.Dispose();
					this.textBoxConNode04Sensor1Location = null;
					break;
			}

			// Runs after both cases and also for other buttons, where no case matches and the text
			// box stays in place while the label is shown again.
			this.labelConNode04Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor1.SensorLocation);
			this.labelConNode04Sensor1Location.Visible = true;
		}

		#endregion

		#region 設定データ MaxMinラベル

		/// <summary>
		/// Static caption showing NamelabelConNodeSensorMaxMin above the value rows at base y 80
		/// and 100.
		/// </summary>
		private void Creat_labelConNode04Sensor1MaxMin()
		{
			if (this.labelConNode04Sensor1MaxMin != null)
			{
				this.labelConNode04Sensor1MaxMin.Dispose();
			}

			this.labelConNode04Sensor1MaxMin = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1MaxMin);

			this.labelConNode04Sensor1MaxMin.Location = new System.Drawing.Point((int)(50f * MagnifXMainWindow), (int)(60f * MagnifYMainWindow));
			this.labelConNode04Sensor1MaxMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1MaxMin.AutoSize = true;
			this.labelConNode04Sensor1MaxMin.Text = NamelabelConNodeSensorMaxMin;
		}

		#endregion

		#region 設定データ MaxValueラベル

		/// <summary>
		/// Row caption for the maximum row at base y 80, left of the DisplayMax and PermittedMax
		/// values.
		/// </summary>
		private void Creat_labelConNode04Sensor1MaxValue()
		{
			if (this.labelConNode04Sensor1MaxValue != null)
			{
				this.labelConNode04Sensor1MaxValue.Dispose();
			}

			this.labelConNode04Sensor1MaxValue = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1MaxValue);

			this.labelConNode04Sensor1MaxValue.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			this.labelConNode04Sensor1MaxValue.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1MaxValue.AutoSize = true;
			this.labelConNode04Sensor1MaxValue.Text = NamelabelConNodeSensorMaxValue;
		}

		#endregion

		#region 設定データ MinValueラベル

		/// <summary>
		/// Row caption for the minimum row at base y 100, left of the DisplayMin and PermittedMin
		/// values.
		/// </summary>
		private void Creat_labelConNode04Sensor1MinValue()
		{
			if (this.labelConNode04Sensor1MinValue != null)
			{
				this.labelConNode04Sensor1MinValue.Dispose();
			}

			this.labelConNode04Sensor1MinValue = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1MinValue);

			this.labelConNode04Sensor1MinValue.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			this.labelConNode04Sensor1MinValue.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1MinValue.AutoSize = true;
			this.labelConNode04Sensor1MinValue.Text = NamelabelConNodeSensorMinValue;
		}

		#endregion

		#region 設定データ DisplayMaxラベル

		/// <summary>
		/// Value label for the display maximum, rebuilt from scratch on every call like the other
		/// Creat_ label methods.
		/// </summary>
		private void Creat_labelConNode04Sensor1DisplayMax()
		{
			if (this.labelConNode04Sensor1DisplayMax != null)
			{
				this.labelConNode04Sensor1DisplayMax.Dispose();
			}

			this.labelConNode04Sensor1DisplayMax = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1DisplayMax);

			this.labelConNode04Sensor1DisplayMax.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			this.labelConNode04Sensor1DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1DisplayMax.AutoSize = true;
			// EnumFormat_SensorKind picks the format string from the sensor kind; the value fills
			// {0} and the unit string fills {1}, so a unit change needs this text rebuilt.
			this.labelConNode04Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1DisplayMax.Click += labelConNode04Sensor1DisplayMax_Click;
		}

		/// <summary>
		/// Swaps the label for an editor; the label is only hidden and is reused when editing ends.
		/// </summary>
		private void labelConNode04Sensor1DisplayMax_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode04Sensor1DisplayMax();

			this.labelConNode04Sensor1DisplayMax.Visible = false;
		}

		/// <summary>
		/// Replaces any earlier DisplayMax editor and places the new one exactly over the label at
		/// base (44, 80).
		/// </summary>
		private void Creat_textBoxConNode04Sensor1DisplayMax()
		{
			if (this.textBoxConNode04Sensor1DisplayMax != null)
			{
				this.textBoxConNode04Sensor1DisplayMax.Dispose();
			}

			this.textBoxConNode04Sensor1DisplayMax = new TextBox();
			this.panelConNode04Sensor1.Controls.Add(this.textBoxConNode04Sensor1DisplayMax);

			this.textBoxConNode04Sensor1DisplayMax.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1DisplayMax.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			// ToString and the later Double.TryParse both use the current culture, so an unedited
			// value parses back to the same number.
			this.textBoxConNode04Sensor1DisplayMax.Text = PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax.ToString();
			this.textBoxConNode04Sensor1DisplayMax.MouseClick += textBoxConNode04Sensor1DisplayMax_MouseClick;
			this.textBoxConNode04Sensor1DisplayMax.MouseDoubleClick += textBoxConNode04Sensor1DisplayMax_MouseDoubleClick;
		}

		/// <summary>
		/// Unlike the location editor, this handler disposes the text box after the switch, so any
		/// double-click button ends editing.
		/// </summary>
		private void textBoxConNode04Sensor1DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Double Wk_value = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:          // 左ダブルクリック
					// A failed parse keeps the old value, e.g. "12.5" stores 12.5 but "abc" leaves
					// DisplayMax as it was while ParamChanged is still set.
					if (Double.TryParse(this.textBoxConNode04Sensor1DisplayMax.Text, out Wk_value))
					{
						PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax = Wk_value;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右ダブルクリック
					// Cancel: nothing is written, and the code below redraws the label from the
					// unchanged record.
					break;
			}

			// Rebuilt from the record rather than from the typed text, so the label always
			// reflects what was actually stored.
			this.labelConNode04Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1DisplayMax.Visible = true;
			this.textBoxConNode04Sensor1DisplayMax.Dispose();
			// Nulling the field lets the next Creat_textBoxConNode04Sensor1DisplayMax call skip
			// disposing a control that is already gone.
			this.textBoxConNode04Sensor1DisplayMax = null;
		}

		/// <summary>
		/// A single click only sets the change flag on a left click; the typed text is stored
		/// solely by the double-click handler.
		/// </summary>
		private void textBoxConNode04Sensor1DisplayMax_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:          // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右クリック
					break;
			}
		}
		#endregion

		#region 設定データ DisplayMinラベル
		/// <summary>
		/// Same pattern as DisplayMax, one row lower at base y 100, bound to DisplayMin.
		/// </summary>
		private void Creat_labelConNode04Sensor1DisplayMin()
		{
			if (this.labelConNode04Sensor1DisplayMin != null)
			{
				this.labelConNode04Sensor1DisplayMin.Dispose();
			}

			this.labelConNode04Sensor1DisplayMin = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1DisplayMin);

			this.labelConNode04Sensor1DisplayMin.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			this.labelConNode04Sensor1DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1DisplayMin.AutoSize = true;
			// Uses the same kind-based format as the other range labels, with DisplayMin as {0}
			// and the unit as {1}.
			this.labelConNode04Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1DisplayMin.Click += labelConNode04Sensor1DisplayMin_Click;
		}

		/// <summary>
		/// Opens the DisplayMin editor and hides its label until editing ends.
		/// </summary>
		private void labelConNode04Sensor1DisplayMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode04Sensor1DisplayMin();

			this.labelConNode04Sensor1DisplayMin.Visible = false;
		}

		/// <summary>
		/// Creates the DisplayMin editor over its label at base (44, 100), 90 by 20 base units.
		/// </summary>
		private void Creat_textBoxConNode04Sensor1DisplayMin()
		{
			if (this.textBoxConNode04Sensor1DisplayMin != null)
			{
				this.textBoxConNode04Sensor1DisplayMin.Dispose();
			}

			this.textBoxConNode04Sensor1DisplayMin = new TextBox();
			this.panelConNode04Sensor1.Controls.Add(this.textBoxConNode04Sensor1DisplayMin);

			this.textBoxConNode04Sensor1DisplayMin.Location = new System.Drawing.Point((int)(44f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1DisplayMin.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.textBoxConNode04Sensor1DisplayMin.Text = PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin.ToString();
			this.textBoxConNode04Sensor1DisplayMin.MouseClick += textBoxConNode04Sensor1DisplayMin_MouseClick;
			this.textBoxConNode04Sensor1DisplayMin.MouseDoubleClick += textBoxConNode04Sensor1DisplayMin_MouseDoubleClick;
		}

		/// <summary>
		/// Commits on left double-click when the text parses as a double, cancels on right
		/// double-click, and always ends editing.
		/// </summary>
		private void textBoxConNode04Sensor1DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Double Wk_value = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:          // 左ダブルクリック
					// Parse failure is silent: the stored minimum stays, and the refreshed label
					// shows the old number.
					if (Double.TryParse(this.textBoxConNode04Sensor1DisplayMin.Text, out Wk_value))
					{
						PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin = Wk_value;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右ダブルクリック
					break;
			}

			// The label is redrawn from the stored record, so a rejected entry simply vanishes
			// when the editor closes.
			this.labelConNode04Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1DisplayMin.Visible = true;
			this.textBoxConNode04Sensor1DisplayMin.Dispose();
			this.textBoxConNode04Sensor1DisplayMin = null;
		}

		/// <summary>
		/// A left click raises ParamChanged even though no value is written until a double-click.
		/// </summary>
		private void textBoxConNode04Sensor1DisplayMin_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:          // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右クリック
					break;
			}
		}

		#endregion

		#region 設定データ PermittedMaxラベル

		/// <summary>
		/// Permitted-range column at base x 100, to the right of the display values at x 44.
		/// </summary>
		private void Creat_labelConNode04Sensor1PermittedMax()
		{
			if (this.labelConNode04Sensor1PermittedMax != null)
			{
				this.labelConNode04Sensor1PermittedMax.Dispose();
			}

			this.labelConNode04Sensor1PermittedMax = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1PermittedMax);

			this.labelConNode04Sensor1PermittedMax.Location = new System.Drawing.Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			this.labelConNode04Sensor1PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1PermittedMax.AutoSize = true;
			// Formatted like the display labels, from PermittedMax and the current unit string.
			this.labelConNode04Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1PermittedMax.Click += labelConNode04Sensor1PermittedMax_Click;
		}

		/// <summary>
		/// Builds the PermittedMax editor, then hides the label beneath it.
		/// </summary>
		private void labelConNode04Sensor1PermittedMax_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode04Sensor1PermittedMax();

			this.labelConNode04Sensor1PermittedMax.Visible = false;
		}

		/// <summary>
		/// BringToFront is applied to this editor before its text is set, while the display editors
		/// do not call it.
		/// </summary>
		private void Creat_textBoxConNode04Sensor1PermittedMax()
		{
			if (this.textBoxConNode04Sensor1PermittedMax != null)
			{
				this.textBoxConNode04Sensor1PermittedMax.Dispose();
			}

			this.textBoxConNode04Sensor1PermittedMax = new TextBox();
			this.panelConNode04Sensor1.Controls.Add(this.textBoxConNode04Sensor1PermittedMax);

			this.textBoxConNode04Sensor1PermittedMax.Location = new System.Drawing.Point((int)(100f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1PermittedMax.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.textBoxConNode04Sensor1PermittedMax.BringToFront();
			this.textBoxConNode04Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax.ToString();
			this.textBoxConNode04Sensor1PermittedMax.MouseClick += textBoxConNode04Sensor1PermittedMax_MouseClick;
			this.textBoxConNode04Sensor1PermittedMax.MouseDoubleClick += textBoxConNode04Sensor1PermittedMax_MouseDoubleClick;
		}

		/// <summary>
		/// Left double-click stores a parsed value, right double-click discards the edit, and
		/// either way the label returns and the box is freed.
		/// </summary>
		private void textBoxConNode04Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Double Wk_value = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:          // 左ダブルクリック
					// A failed TryParse leaves Wk_value at 0, but it is only assigned inside the
					// if, so 0 is never written on bad input.
					if (Double.TryParse(this.textBoxConNode04Sensor1PermittedMax.Text, out Wk_value))
					{
						PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax = Wk_value;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右ダブルクリック
					break;
			}

			// Refreshed from the record after any double-click, so the label shows either the new
			// or the preserved limit.
			this.labelConNode04Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1PermittedMax.Visible = true;
			this.textBoxConNode04Sensor1PermittedMax.Dispose();
			this.textBoxConNode04Sensor1PermittedMax = null;
		}

		/// <summary>
		/// Left click flags a pending change; right click does nothing, and cancelling happens only
		/// on a right double-click.
		/// </summary>
		private void textBoxConNode04Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:          // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右クリック
					break;
			}
		}

		#endregion


		#region 設定データ PermittedMinラベル

		/// <summary>
		/// Last range label, bottom-right at base (100, 100), bound to PermittedMin.
		/// </summary>
		private void Creat_labelConNode04Sensor1PermittedMin()
		{
			if (this.labelConNode04Sensor1PermittedMin != null)
			{
				this.labelConNode04Sensor1PermittedMin.Dispose();
			}

			this.labelConNode04Sensor1PermittedMin = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1PermittedMin);

			this.labelConNode04Sensor1PermittedMin.Location = new System.Drawing.Point((int)(100f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			this.labelConNode04Sensor1PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1PermittedMin.AutoSize = true;
			// Uses the same kind-based format as the other three range labels, with PermittedMin
			// as {0} and the unit as {1}.
			this.labelConNode04Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1PermittedMin.Click += labelConNode04Sensor1PermittedMin_Click;
		}

		/// <summary>
		/// Opens the PermittedMin editor over the label and hides the label.
		/// </summary>
		private void labelConNode04Sensor1PermittedMin_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode04Sensor1PermittedMin();

			this.labelConNode04Sensor1PermittedMin.Visible = false;
		}

		/// <summary>
		/// Creates the PermittedMin editor at the label's position and raises it with BringToFront
		/// after its text is filled.
		/// </summary>
		private void Creat_textBoxConNode04Sensor1PermittedMin()
		{
			if (this.textBoxConNode04Sensor1PermittedMin != null)
			{
				this.textBoxConNode04Sensor1PermittedMin.Dispose();
			}

			this.textBoxConNode04Sensor1PermittedMin = new TextBox();
			this.panelConNode04Sensor1.Controls.Add(this.textBoxConNode04Sensor1PermittedMin);

			this.textBoxConNode04Sensor1PermittedMin.Location = new System.Drawing.Point((int)(100f * MagnifXMainWindow), (int)(100f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1PermittedMin.Size = new System.Drawing.Size((int)(90f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
			this.textBoxConNode04Sensor1PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.textBoxConNode04Sensor1PermittedMin.Text = PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin.ToString();
			this.textBoxConNode04Sensor1PermittedMin.BringToFront();
			this.textBoxConNode04Sensor1PermittedMin.MouseClick += textBoxConNode04Sensor1PermittedMin_MouseClick;
			this.textBoxConNode04Sensor1PermittedMin.MouseDoubleClick += textBoxConNode04Sensor1PermittedMin_MouseDoubleClick;
		}

		/// <summary>
		/// Same commit and cancel rules as the other numeric editors, applied to PermittedMin.
		/// </summary>
		private void textBoxConNode04Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Double Wk_value = 0;

			switch (e.Button)
			{
				case MouseButtons.Left:          // 左ダブルクリック
					// Only text that parses as a double reaches the record; anything else leaves
					// the stored minimum as it was.
					if (Double.TryParse(this.textBoxConNode04Sensor1PermittedMin.Text, out Wk_value))
					{
						PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin = Wk_value;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右ダブルクリック
					break;
			}

			// Redraws the label from the record and ends editing for whichever button was
			// double-clicked.
			this.labelConNode04Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1PermittedMin.Visible = true;
			this.textBoxConNode04Sensor1PermittedMin.Dispose();
			this.textBoxConNode04Sensor1PermittedMin = null;
		}

		/// <summary>
		/// Left click flags a pending change; the value itself is written only on a left
		/// double-click.
		/// </summary>
		private void textBoxConNode04Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:          // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;

				case MouseButtons.Right:         // 右クリック
					break;
			}
		}


		#endregion


		#region 設定データ Unitラベル

		/// <summary>
		/// The unit label at base (4, 120) opens a combo box instead of a text box when clicked.
		/// </summary>
		private void Creat_labelConNode04Sensor1Unit()
		{
			if (this.labelConNode04Sensor1Unit != null)
			{
				this.labelConNode04Sensor1Unit.Dispose();
			}

			this.labelConNode04Sensor1Unit = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1Unit);

			this.labelConNode04Sensor1Unit.Location = new System.Drawing.Point((int)(4f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
			this.labelConNode04Sensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1Unit.AutoSize = true;
			// Shows the stored Unit string after a fixed prefix; this is the same string used as
			// {1} in the range labels.
			this.labelConNode04Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1Unit.Click += labelConNode04Sensor1Unit_Click;
		}

		/// <summary>
		/// The label is hidden before the combo is built, the reverse of the other click handlers,
		/// with the same visible result.
		/// </summary>
		private void labelConNode04Sensor1Unit_Click(object sender, EventArgs e)
		{
			this.labelConNode04Sensor1Unit.Visible = false;
			Creat_comboBoxConNode04Sensor1Unit();
		}

		/// <summary>
		/// Rebuilds the unit picker from scratch on each call, disposing any earlier one first.
		/// </summary>
		private void Creat_comboBoxConNode04Sensor1Unit()
		{
			if (this.comboBoxConNode04Sensor1Unit != null)
			{
				this.comboBoxConNode04Sensor1Unit.Dispose();
			}

			this.comboBoxConNode04Sensor1Unit = new ComboBox();
			this.panelConNode04Sensor1.Controls.Add(this.comboBoxConNode04Sensor1Unit);

			this.comboBoxConNode04Sensor1Unit.Location = new System.Drawing.Point((int)(4f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
			// At 75 base units wide from x 4, the combo reaches x 79 and overlaps the percent
			// label at x 70.
			this.comboBoxConNode04Sensor1Unit.Size = new System.Drawing.Size((int)( 75f * MagnifXMainWindow), (int)( 20f * MagnifYMainWindow));
			this.comboBoxConNode04Sensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.comboBoxConNode04Sensor1Unit.SelectionChangeCommitted += comboBoxConNode04Sensor1Unit_SelectionChangeCommitted;
			// Keeps the combo drawn above siblings such as the percent label it overlaps.
			this.comboBoxConNode04Sensor1Unit.BringToFront();

			this.comboBoxConNode04Sensor1Unit.Items.Clear();
			// The initial text comes from EnumName_Unit for the sensor kind, not from the stored
			// Unit, so it can differ from what the label showed.
			this.comboBoxConNode04Sensor1Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[4].Sensor1.Kind);

			// Fixed list of choices; the handler stores the item's text rather than its index, so
			// repeated entries store identical strings.
			this.comboBoxConNode04Sensor1Unit.Items.Add("度C");
			this.comboBoxConNode04Sensor1Unit.Items.Add("kPa");
			this.comboBoxConNode04Sensor1Unit.Items.Add("%RH");
			this.comboBoxConNode04Sensor1Unit.Items.Add("l/m");
			this.comboBoxConNode04Sensor1Unit.Items.Add("mA");
			this.comboBoxConNode04Sensor1Unit.Items.Add("G");
			this.comboBoxConNode04Sensor1Unit.Items.Add("度");
			this.comboBoxConNode04Sensor1Unit.Items.Add(""+(char)223+"");
			this.comboBoxConNode04Sensor1Unit.Items.Add("度C");
			this.comboBoxConNode04Sensor1Unit.Items.Add("kPa");
			this.comboBoxConNode04Sensor1Unit.Items.Add("%RH");
			this.comboBoxConNode04Sensor1Unit.Items.Add("l/m");
			this.comboBoxConNode04Sensor1Unit.Items.Add("PPM");
			this.comboBoxConNode04Sensor1Unit.Items.Add("PPM");
			this.comboBoxConNode04Sensor1Unit.Items.Add("  ");
		}

		/// <summary>
		/// SelectionChangeCommitted fires on a user pick, not on the programmatic Text assignment,
		/// so the unit changes only when a list item is chosen.
		/// </summary>
		private void comboBoxConNode04Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Stores the selected item's text as the unit, e.g. picking "kPa" sets Unit to "kPa"
			// and the unit label then shows it after the prefix.
			PDAT_M1Parameter.Remote[4].Sensor1.Unit = this.comboBoxConNode04Sensor1Unit.Items[this.comboBoxConNode04Sensor1Unit.SelectedIndex].ToString();
			PDAT_M1Parameter.ParamChanged = true;
			this.labelConNode04Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			// The four range labels are rebuilt because their format carries the unit as {1}; all
			// four must already exist or these lines fail on a null reference.
			this.labelConNode04Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit);
			this.labelConNode04Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit);

			this.labelConNode04Sensor1Unit.Visible = true;
			// The field is not nulled here, so it keeps pointing at the disposed combo until the
			// next Creat_comboBoxConNode04Sensor1Unit call replaces it.
			this.comboBoxConNode04Sensor1Unit.Dispose();
		}

		#endregion

		#region 設定データ Percentラベル

		/// <summary>
		/// Percent label at base (70, 120), on the same row as the unit label.
		/// </summary>
		private void Creat_labelConNode04Sensor1Percent()
		{
			if (this.labelConNode04Sensor1Percent != null)
			{
				this.labelConNode04Sensor1Percent.Dispose();
			}

			this.labelConNode04Sensor1Percent = new Label();
			this.panelConNode04Sensor1.Controls.Add(this.labelConNode04Sensor1Percent);

			this.labelConNode04Sensor1Percent.Location = new System.Drawing.Point((int)(70f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow));
			this.labelConNode04Sensor1Percent.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
			this.labelConNode04Sensor1Percent.AutoSize = true;
			// Shows the stored Percent value through FormatlabelConNodeSensorPercent.
			this.labelConNode04Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor1.Percent);
			this.labelConNode04Sensor1Percent.Click += labelConNode04Sensor1Percent_Click;
		}

		/// <summary>
		/// Unlike the other labels, this one is not hidden: after the editor is created its text is
		/// switched to the NamelabelConNodeSensorPercent caption, and it stays visible.
		/// </summary>
		private void labelConNode04Sensor1Percent_Click(object sender, EventArgs e)
		{
			Creat_textBoxConNode04Sensor1Percent();
			this.labelConNode04Sensor1Percent.Text = NamelabelConNodeSensorPercent;
		}
		#endregion
	}
}
