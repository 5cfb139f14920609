/*
 * Builds and edits, at run time, the on-screen fields for control sensor 2 of node 3 of the
 * selected product, and refreshes the product summary labels. Each field has a label created
 * inside panelProductContentNode3ControlSensor2. Clicking a label swaps its text for a plain
 * caption and opens an editor beside it: a combo box for the kind, or a text box for the four
 * range values. Committing the editor (a combo selection, or a double-click on a text box) writes
 * into PDAT_E1Parameter.Product[Selected_Product], rewrites the label and disposes the editor. The
 * Revise_ methods only reset the text and colours of labels that already exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter : Form
	{
		/// <summary>
		/// 【コントロールセンサ種別:名称の作成】
		/// </summary>
		private void Creat_labelProductContentNode3ControlSensor2Kind()
		{
			// Disposing the previous label takes it off the panel and drops its Click
			// subscription, so calling this again leaves one label and one handler for the field.
			if(labelProductContentNode3ControlSensor2Kind != null) labelProductContentNode3ControlSensor2Kind.Dispose();
			labelProductContentNode3ControlSensor2Kind = new Label();
			panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2Kind);

			// Labels sit at x 5 and editors at x 95, on rows y 5, 20, 35, 50, 65 and 80 scaled by
			// the window factors. With MagnifYEnterWindow 1.5, row 65 gives Convert.ToInt32(97.5)
			// = 98 and row 35 gives 52, because the conversion rounds halves to even.
			labelProductContentNode3ControlSensor2Kind.Location = new Point(Convert.ToInt32(5*MagnifXEnterWindow), Convert.ToInt32(5*MagnifYEnterWindow));
			labelProductContentNode3ControlSensor2Kind.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelProductContentNode3ControlSensor2Kind.AutoSize = true;
			// The text is the kind's display name, read from the selected product when the label
			// is built, fitted into the shared kind format string.
			labelProductContentNode3ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind));

			// The only way to edit the kind is to click this label, which opens the combo box.
			labelProductContentNode3ControlSensor2Kind.Click += new System.EventHandler(labelProductContentNode3ControlSensor2Kind_Click);
		}

		/// <summary>
		/// 【コントロールセンサ種別:名称をクリックしたら】
		/// </summary>
		private void labelProductContentNode3ControlSensor2Kind_Click(System.Object sender, System.EventArgs e)
		{
			// While the combo box is open, the label shows only the plain caption. The value text
			// comes back in the commit handler.
			labelProductContentNode3ControlSensor2Kind.Text = NamelabelProductContentNodeControlSensorKind;
			Creat_comboBoxProductContentNode3ControlSensor2Kind();

			// The flag is raised as soon as the editor opens, whether or not a new kind is ever
			// committed.
			PDAT_E1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 【コントロールセンサ種別:値コンボボックスの作成】
		/// </summary>
		private void Creat_comboBoxProductContentNode3ControlSensor2Kind()
		{
			// A second click while a combo box is still open disposes it and builds a fresh one
			// from the stored kind.
			if(comboBoxProductContentNode3ControlSensor2Kind != null) comboBoxProductContentNode3ControlSensor2Kind.Dispose();
			comboBoxProductContentNode3ControlSensor2Kind = new ComboBox();
			panelProductContentNode3ControlSensor2.Controls.Add(comboBoxProductContentNode3ControlSensor2Kind);

			comboBoxProductContentNode3ControlSensor2Kind.Location = new Point(Convert.ToInt32(95*MagnifXEnterWindow), Convert.ToInt32(5*MagnifYEnterWindow));
			comboBoxProductContentNode3ControlSensor2Kind.Font = new Font(BasicFontName, 8*MagnifFontSize);

			comboBoxProductContentNode3ControlSensor2Kind.Items.Clear();
			// The list holds one entry per slot 0 to 15 of PDAT_E1Parameter.Sensor, in index
			// order. Two slots with the same kind give repeated entries, and the table must have
			// at least 16 entries.
			for(int i=0; i<16; i++)
				comboBoxProductContentNode3ControlSensor2Kind.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
			// The box opens showing the product's current kind name. Setting Text in code does not
			// raise SelectionChangeCommitted.
			comboBoxProductContentNode3ControlSensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind);

			// Only a selection made by the user commits. Closing the list without choosing leaves
			// the box open.
			comboBoxProductContentNode3ControlSensor2Kind.SelectionChangeCommitted += new System.EventHandler(comboBoxProductContentNode3ControlSensor2Kind_SelectionChangeCommitted);
		}
		private void comboBoxProductContentNode3ControlSensor2Kind_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
		{
			// The selected entry's display string is turned back into a kind by
			// EnumType_SensorType, so the stored kind depends on that name-to-kind mapping.
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind = PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode3ControlSensor2Kind.Items[comboBoxProductContentNode3ControlSensor2Kind.SelectedIndex].ToString());
			labelProductContentNode3ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind));
			// The kind label is rewritten before the combo box is disposed, so the caption set on
			// click is replaced by the new value.
			comboBoxProductContentNode3ControlSensor2Kind.Dispose();

			// The unit is derived from the newly stored kind and overwrites the previous unit. It
			// must follow the kind assignment above, or it would reflect the old kind.
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit = PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind);
			labelProductContentNode3ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
			// All four range labels are reformatted because their number format and unit depend on
			// the kind. The stored range values themselves are left unchanged.
			labelProductContentNode3ControlSensor2AllowedMaximum.Text = string.Format( "許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );
			labelProductContentNode3ControlSensor2AllowedMinimum.Text = string.Format( "許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );

			labelProductContentNode3ControlSensor2DisplayMaximum.Text = string.Format( "表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );
			labelProductContentNode3ControlSensor2DisplayMinimum.Text = string.Format( "表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );
			// A committed kind always marks the parameters as changed, even if the same kind was
			// chosen again.
			PDAT_E1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 【コントロールセンサ単位:名称の作成】
		/// </summary>
		private void Creat_labelProductContentNode3ControlSensor2Unit()
		{
			// The unit label gets no Click handler. The unit changes only as a result of a kind
			// commit.
			if(labelProductContentNode3ControlSensor2Unit != null) labelProductContentNode3ControlSensor2Unit.Dispose();
			labelProductContentNode3ControlSensor2Unit = new Label();
			panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2Unit);

			labelProductContentNode3ControlSensor2Unit.Location = new Point(Convert.ToInt32(5*MagnifXEnterWindow), Convert.ToInt32(20*MagnifYEnterWindow));
			labelProductContentNode3ControlSensor2Unit.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelProductContentNode3ControlSensor2Unit.AutoSize = true;
			// The unit is shown as stored on the product, not recomputed from the kind here.
			labelProductContentNode3ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
		}

		/// <summary>
		/// 【コントロールセンサ許容最高:名称の作成】
		/// </summary>
		private void Creat_labelProductContentNode3ControlSensor2AllowedMaximum()
		{
			// Rebuilding disposes the old label together with its Click subscription.
			if(labelProductContentNode3ControlSensor2AllowedMaximum != null) labelProductContentNode3ControlSensor2AllowedMaximum.Dispose();
			labelProductContentNode3ControlSensor2AllowedMaximum = new Label();
			panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2AllowedMaximum);

			// Row 35 is the allowed-maximum row, and its text box is placed at x 95 on the same
			// row.
			labelProductContentNode3ControlSensor2AllowedMaximum.Location = new Point(Convert.ToInt32(5*MagnifXEnterWindow), Convert.ToInt32(35*MagnifYEnterWindow));
			labelProductContentNode3ControlSensor2AllowedMaximum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelProductContentNode3ControlSensor2AllowedMaximum.AutoSize = true;
			// The caption is prepended to the format string returned by EnumFormat_SensorKind for
			// the kind with the extra 0 argument. string.Format then receives the value and the
			// unit as arguments 0 and 1.
			labelProductContentNode3ControlSensor2AllowedMaximum.Text = string.Format( "許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );

			// Clicking opens the text box editor for this value.
			labelProductContentNode3ControlSensor2AllowedMaximum.Click += new System.EventHandler(labelProductContentNode3ControlSensor2AllowedMaximum_Click);
		}

		/// <summary>
		/// 【コントロールセンサ許容最高:名称をクリックしたら】
		/// </summary>
		private void labelProductContentNode3ControlSensor2AllowedMaximum_Click(System.Object sender, System.EventArgs e)
		{
			// The plain caption stays on the label until a successful commit rewrites it.
			labelProductContentNode3ControlSensor2AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
			Creat_textBoxProductContentNode3ControlSensor2AllowedMaximum();

			// As with the kind, the flag is raised when the editor opens, before any value is
			// entered.
			PDAT_E1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 【コントロールセンサ許容最高:値テキストボックスの作成】
		/// </summary>
		private void Creat_textBoxProductContentNode3ControlSensor2AllowedMaximum()
		{
			// Clicking the label again while a text box is open disposes it, which discards any
			// uncommitted typing, and reloads the stored value.
			if(textBoxProductContentNode3ControlSensor2AllowedMaximum != null) textBoxProductContentNode3ControlSensor2AllowedMaximum.Dispose();
			textBoxProductContentNode3ControlSensor2AllowedMaximum = new TextBox();
			panelProductContentNode3ControlSensor2.Controls.Add(textBoxProductContentNode3ControlSensor2AllowedMaximum);

			textBoxProductContentNode3ControlSensor2AllowedMaximum.Location = new Point(Convert.ToInt32(95*MagnifXEnterWindow), Convert.ToInt32(35*MagnifYEnterWindow));
			// The box is 75 by 18 units scaled by the window factors, so its width and height
			// track the magnification separately.
			textBoxProductContentNode3ControlSensor2AllowedMaximum.Size = new Size(Convert.ToInt32(75*MagnifXEnterWindow), Convert.ToInt32(18*MagnifYEnterWindow));
			textBoxProductContentNode3ControlSensor2AllowedMaximum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			// The one-argument format overload supplies only the value, without caption or unit,
			// so the user edits just the number.
			textBoxProductContentNode3ControlSensor2AllowedMaximum.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum );

			// The edit is committed by double-clicking the box. Nothing in this file commits on
			// Enter or on losing focus.
			textBoxProductContentNode3ControlSensor2AllowedMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode3ControlSensor2AllowedMaximum_DoubleClick);
		}
		private void textBoxProductContentNode3ControlSensor2AllowedMaximum_DoubleClick(System.Object sender, System.EventArgs e)
		{
			double myDouble=0.0;
			// TryParse uses the current culture. Text that is not a number, such as "abc", leaves
			// the stored maximum unchanged.
			if(double.TryParse(textBoxProductContentNode3ControlSensor2AllowedMaximum.Text, out myDouble))
			{	PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum = myDouble;
				// The label is rewritten only on a successful parse. After a failed parse it keeps
				// the plain caption from the click until it is rebuilt or the field is edited
				// again.
				labelProductContentNode3ControlSensor2AllowedMaximum.Text = string.Format( "許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );
			}
			// The box is disposed whether or not parsing succeeded, so a bad entry is dropped
			// rather than left open for correction.
			textBoxProductContentNode3ControlSensor2AllowedMaximum.Dispose();
		}

		/// <summary>
		/// 【コントロールセンサ許容最低:名称の作成】
		/// </summary>
		private void Creat_labelProductContentNode3ControlSensor2AllowedMinimum()
		{
			// Same pattern as the allowed maximum, on row 50.
			if(labelProductContentNode3ControlSensor2AllowedMinimum != null) labelProductContentNode3ControlSensor2AllowedMinimum.Dispose();
			labelProductContentNode3ControlSensor2AllowedMinimum = new Label();
			panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2AllowedMinimum);

			labelProductContentNode3ControlSensor2AllowedMinimum.Location = new Point(Convert.ToInt32(5*MagnifXEnterWindow), Convert.ToInt32(50*MagnifYEnterWindow));
			labelProductContentNode3ControlSensor2AllowedMinimum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelProductContentNode3ControlSensor2AllowedMinimum.AutoSize = true;
			// Uses the same caption, format and unit arrangement as the maximum label, with
			// AllowedMinimum as the value.
			labelProductContentNode3ControlSensor2AllowedMinimum.Text = string.Format( "許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );

			labelProductContentNode3ControlSensor2AllowedMinimum.Click += new System.EventHandler(labelProductContentNode3ControlSensor2AllowedMinimum_Click);
		}

		/// <summary>
		/// 【コントロールセンサ許容最低:名称をクリックしたら】
		/// </summary>
		private void labelProductContentNode3ControlSensor2AllowedMinimum_Click(System.Object sender, System.EventArgs e)
		{
			// The caption replaces the value text until a successful double-click commit.
			labelProductContentNode3ControlSensor2AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
			Creat_textBoxProductContentNode3ControlSensor2AllowedMinimum();

			// The flag is raised on opening, as for the allowed maximum.
			PDAT_E1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// 【コントロールセンサ許容最低:値テキストボックスの作成】
		/// </summary>
		private void Creat_textBoxProductContentNode3ControlSensor2AllowedMinimum()
		{
			// Reopening replaces any open box and discards its uncommitted text.
			if(textBoxProductContentNode3ControlSensor2AllowedMinimum != null) textBoxProductContentNode3ControlSensor2AllowedMinimum.Dispose();
			textBoxProductContentNode3ControlSensor2AllowedMinimum = new TextBox();
			panelProductContentNode3ControlSensor2.Controls.Add(textBoxProductContentNode3ControlSensor2AllowedMinimum);

			textBoxProductContentNode3ControlSensor2AllowedMinimum.Location = new Point(Convert.ToInt32(95*MagnifXEnterWindow), Convert.ToInt32(50*MagnifYEnterWindow));
			textBoxProductContentNode3ControlSensor2AllowedMinimum.Size = new Size(Convert.ToInt32(75*MagnifXEnterWindow), Convert.ToInt32(18*MagnifYEnterWindow));
			textBoxProductContentNode3ControlSensor2AllowedMinimum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			// Loads only the formatted number into the box, with no caption or unit.
			textBoxProductContentNode3ControlSensor2AllowedMinimum.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum );

			textBoxProductContentNode3ControlSensor2AllowedMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode3ControlSensor2AllowedMinimum_DoubleClick);
		}
		private void textBoxProductContentNode3ControlSensor2AllowedMinimum_DoubleClick(System.Object sender, System.EventArgs e)
		{
			double myDouble=0.0;
			// A failed parse leaves AllowedMinimum as it was. No check against AllowedMaximum is
			// made, so the minimum can be stored above the maximum.
			if(double.TryParse(textBoxProductContentNode3ControlSensor2AllowedMinimum.Text, out myDouble))
			{	PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum = myDouble;
				// Only a successful parse restores the value text. Otherwise the caption stays.
				labelProductContentNode3ControlSensor2AllowedMinimum.Text = string.Format( "許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );
			}
			// Disposed in every case, so each edit needs a fresh label click.
			textBoxProductContentNode3ControlSensor2AllowedMinimum.Dispose();
		}

		/// <summary>
		/// 【コントロールセンサ表示最大:名称の作成】
		/// </summary>
		private void Creat_labelProductContentNode3ControlSensor2DisplayMaximum()
		{
			// Display-range labels follow the same build pattern, on row 65.
			if(labelProductContentNode3ControlSensor2DisplayMaximum != null) labelProductContentNode3ControlSensor2DisplayMaximum.Dispose();
			labelProductContentNode3ControlSensor2DisplayMaximum = new Label();
			panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2DisplayMaximum);

			labelProductContentNode3ControlSensor2DisplayMaximum.Location = new Point(Convert.ToInt32(5*MagnifXEnterWindow), Convert.ToInt32(65*MagnifYEnterWindow));
			labelProductContentNode3ControlSensor2DisplayMaximum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelProductContentNode3ControlSensor2DisplayMaximum.AutoSize = true;
			// Uses the same caption, format and unit arrangement as the allowed labels, with
			// DisplayMaximum as the value.
			labelProductContentNode3ControlSensor2DisplayMaximum.Text = string.Format( "表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );

			// Clicking opens the display-maximum text box.
			labelProductContentNode3ControlSensor2DisplayMaximum.Click += new System.EventHandler(labelProductContentNode3ControlSensor2DisplayMaximum_Click);
		}

		/// <summary>
		/// 【コントロールセンサ表示最大:名称をクリックしたら】
		/// </summary>
		private void labelProductContentNode3ControlSensor2DisplayMaximum_Click(System.Object sender, System.EventArgs e)
		{
			// Display range clicks do not raise ParamChanged here; only the allowed limits and the
			// kind set it on click, and the commits set it when they store a value.
			labelProductContentNode3ControlSensor2DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
			// The text box opens beside the label on the same row.
			Creat_textBoxProductContentNode3ControlSensor2DisplayMaximum();
		}

		/// <summary>
		/// 【コントロールセンサ表示最大:値テキストボックスの作成】
		/// </summary>
		private void Creat_textBoxProductContentNode3ControlSensor2DisplayMaximum()
		{
			// Reopening disposes any open box first.
			if(textBoxProductContentNode3ControlSensor2DisplayMaximum != null) textBoxProductContentNode3ControlSensor2DisplayMaximum.Dispose();
			textBoxProductContentNode3ControlSensor2DisplayMaximum = new TextBox();
			panelProductContentNode3ControlSensor2.Controls.Add(textBoxProductContentNode3ControlSensor2DisplayMaximum);

			textBoxProductContentNode3ControlSensor2DisplayMaximum.Location = new Point(Convert.ToInt32(95*MagnifXEnterWindow), Convert.ToInt32(65*MagnifYEnterWindow));
			textBoxProductContentNode3ControlSensor2DisplayMaximum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			textBoxProductContentNode3ControlSensor2DisplayMaximum.Size = new Size(Convert.ToInt32(75*MagnifXEnterWindow), Convert.ToInt32(18*MagnifYEnterWindow));
			// Only the number is loaded for editing.
			textBoxProductContentNode3ControlSensor2DisplayMaximum.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum );

			textBoxProductContentNode3ControlSensor2DisplayMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode3ControlSensor2DisplayMaximum_DoubleClick);
		}
		/// <summary>
		/// Unlike the allowed-limit commits, this handler raises ParamChanged itself, and only when
		/// a value is stored.
		/// </summary>
		private void textBoxProductContentNode3ControlSensor2DisplayMaximum_DoubleClick(System.Object sender, System.EventArgs e)
		{
			double myDouble=0.0;
			// A failed parse leaves DisplayMaximum and ParamChanged as they were.
			if(double.TryParse(textBoxProductContentNode3ControlSensor2DisplayMaximum.Text, out myDouble))
			{	PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum = myDouble;
				PDAT_E1Parameter.ParamChanged = true;
			}
			// The label is rewritten on every path, so a failed parse restores the previous value
			// text instead of leaving the caption.
			labelProductContentNode3ControlSensor2DisplayMaximum.Text = string.Format( "表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );
			// The box is disposed after the label is restored.
			textBoxProductContentNode3ControlSensor2DisplayMaximum.Dispose();
		}

		/// <summary>
		/// 【コントロールセンサ表示最小:名称の作成】
		/// </summary>
		private void Creat_labelProductContentNode3ControlSensor2DisplayMinimum()
		{
			// Display minimum uses row 80, the last row of this panel.
			if(labelProductContentNode3ControlSensor2DisplayMinimum != null) labelProductContentNode3ControlSensor2DisplayMinimum.Dispose();
			labelProductContentNode3ControlSensor2DisplayMinimum = new Label();
			panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2DisplayMinimum);

			labelProductContentNode3ControlSensor2DisplayMinimum.Location = new Point(Convert.ToInt32(5*MagnifXEnterWindow), Convert.ToInt32(80*MagnifYEnterWindow));
			labelProductContentNode3ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelProductContentNode3ControlSensor2DisplayMinimum.AutoSize = true;
			// Uses the same format arrangement as the other range labels, with DisplayMinimum as
			// the value.
			labelProductContentNode3ControlSensor2DisplayMinimum.Text = string.Format( "表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );

			labelProductContentNode3ControlSensor2DisplayMinimum.Click += new System.EventHandler(labelProductContentNode3ControlSensor2DisplayMinimum_Click);
		}

		/// <summary>
		/// 【コントロールセンサ表示最小:名称をクリックしたら】
		/// </summary>
		private void labelProductContentNode3ControlSensor2DisplayMinimum_Click(System.Object sender, System.EventArgs e)
		{
			// No ParamChanged is raised here. It is raised only when a parsed value is committed.
			labelProductContentNode3ControlSensor2DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
			Creat_textBoxProductContentNode3ControlSensor2DisplayMinimum();
		}

		/// <summary>
		/// 【コントロールセンサ表示最小:値テキストボックスの作成】
		/// </summary>
		private void Creat_textBoxProductContentNode3ControlSensor2DisplayMinimum()
		{
			// Any open box is disposed before a new one is built.
			if(textBoxProductContentNode3ControlSensor2DisplayMinimum != null) textBoxProductContentNode3ControlSensor2DisplayMinimum.Dispose();
			textBoxProductContentNode3ControlSensor2DisplayMinimum = new TextBox();
			panelProductContentNode3ControlSensor2.Controls.Add(textBoxProductContentNode3ControlSensor2DisplayMinimum);

			textBoxProductContentNode3ControlSensor2DisplayMinimum.Location = new Point(Convert.ToInt32(95*MagnifXEnterWindow), Convert.ToInt32(80*MagnifYEnterWindow));
			textBoxProductContentNode3ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, 8*MagnifFontSize);
			textBoxProductContentNode3ControlSensor2DisplayMinimum.Size = new Size(Convert.ToInt32(75*MagnifXEnterWindow), Convert.ToInt32(18*MagnifYEnterWindow));
			// Only the formatted DisplayMinimum value is loaded into the box.
			textBoxProductContentNode3ControlSensor2DisplayMinimum.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum );

			textBoxProductContentNode3ControlSensor2DisplayMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode3ControlSensor2DisplayMinimum_DoubleClick);
		}
		private void textBoxProductContentNode3ControlSensor2DisplayMinimum_DoubleClick(System.Object sender, System.EventArgs e)
		{
			double myDouble=0.0;
			// Nothing is written on failure. No check against DisplayMaximum is made.
			if(double.TryParse(textBoxProductContentNode3ControlSensor2DisplayMinimum.Text, out myDouble))
			{	PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum = myDouble;
				// The flag is raised only after a value has been stored.
				PDAT_E1Parameter.ParamChanged = true;
			}
			// Rewritten on every path, so the caption never remains after a double-click.
			labelProductContentNode3ControlSensor2DisplayMinimum.Text = string.Format( "表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit );
			// Disposed last. Further edits need another label click.
			textBoxProductContentNode3ControlSensor2DisplayMinimum.Dispose();
		}

		/// <summary>
		/// 【製品特性欄】
		/// </summary>
		private void Revise_ProductContent()
		{
			// Rereads every summary value from whatever product Selected_Product points to, and
			// only updates label text on existing controls.
			labelProductContentProductName.Text = string.Format(FormatlabelProductContentProductName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductName);
			labelProductContentProductionCatagory.Text = string.Format(FormatlabelProductContentProductionCatagory, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductionCatagory);
			labelProductContentMethod.Text = string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Method));
			// Convert_SamplingTime returns an int array. Element 1 is passed as format argument 0
			// and element 0 as argument 1, so the order of the array and the format string must
			// agree.
			int[] myint = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
			labelProductContentSampling.Text = string.Format(FormatlabelProductContentSampling, myint[1], myint[0]);

			// Each of nodes 0 to 3 is refreshed in turn, so one call updates the whole product
			// panel.
			Revise_ProductContentNode0();
			Revise_ProductContentNode1();
			Revise_ProductContentNode2();
			Revise_ProductContentNode3();
		}

		/// <summary>
		/// 【製品特性:基幹ノード欄】
		/// </summary>
		private void Revise_ProductContentNode0()
		{
			// The node panel is coloured by the named colour in BackColorProductContentNode0 only
			// when the node is assigned. Otherwise it is transparent.
			panelProductContentNode0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned) ? Color.FromName(BackColorProductContentNode0):Color.FromName("Transparent");
			labelProductContentNode0MAC.Text = string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.MAC));
			// Only the node's name and MAC text are refreshed here, and then the three
			// control-sensor panels are refreshed.
			labelProductContentNode0Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Name);

			Revise_ProductContentNode0ControlSensor0();
			Revise_ProductContentNode0ControlSensor1();
			Revise_ProductContentNode0ControlSensor2();
		}

		/// <summary>
		/// Refreshes all six labels of node 0, sensor 0 in place without recreating them, unlike
		/// the Creat_ methods. The labels must already exist.
		/// </summary>
		private void Revise_ProductContentNode0ControlSensor0()
		{
			// The sensor panel turns LemonChiffon when the sensor is assigned and transparent
			// otherwise.
			panelProductContentNode0ControlSensor0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned) ? Color.FromName("LemonChiffon"):Color.FromName("Transparent");
			// The kind and unit are shown as stored. The unit is not recomputed from the kind
			// here.
			labelProductContentNode0ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind));
			labelProductContentNode0ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
			// The range labels use the same caption-plus-kind-format arrangement as the node 3
			// sensor 2 labels, so a kind change alters their number format.
			labelProductContentNode0ControlSensor0AllowedMaximum.Text = string.Format( "許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit );
			labelProductContentNode0ControlSensor0AllowedMinimum.Text = string.Format( "許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit );
			labelProductContentNode0ControlSensor0DisplayMaximum.Text = string.Format( "表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit );
			labelProductContentNode0ControlSensor0DisplayMinimum.Text = string.Format( "表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0 ), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit );
		}
	}
}
