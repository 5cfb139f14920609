/*
 * Builds and edits, at runtime, the controls of one sensor panel of node 2 and of the node 3 panel
 * for the selected product, reading and writing the shared product settings in
 * PDAT_E1Parameter.Product[Selected_Product]. Each Creat_ method disposes any earlier control held
 * in its field, creates a new one, adds it to its parent panel and places it by design coordinates
 * scaled with the window factors. Editing is two-step: clicking a value label swaps in a text box
 * seeded with the current value, and double-clicking that box parses the text, stores it and
 * restores the label. Node 3 panels take left clicks, right-click toggles, right double-click
 * resets and hovers that finish node or sensor drag-and-drop. Changes raise ParamChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;



namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter : Form
	{

//*****************************************************************************
//	◆ 2.3.4 表示要素作成：panelProductContentNode2ControlSensor2
//*****************************************************************************
		//
		// 親機センサ２のセンサ種選択変更
		//
		private void comboBoxProductContentNode2ControlSensor2Kind_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The chosen item's text is mapped back to a sensor type by EnumType_SensorType, so
			// the combo items must be spelled exactly as that lookup expects; the stored Kind then
			// drives every caption refreshed below.
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind = PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode2ControlSensor2Kind.Items[comboBoxProductContentNode2ControlSensor2Kind.SelectedIndex].ToString());
			// The kind label is rebuilt from the stored Kind through EnumName_SensorKind, not from
			// the combo text, so it shows the canonical name for whatever the lookup returned.
			labelProductContentNode2ControlSensor2Kind.Text = String.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind));
			// The combo box is disposed as soon as a choice is committed, which also removes it
			// from its panel, so it works as a one-shot picker over the kind label.
			comboBoxProductContentNode2ControlSensor2Kind.Dispose();
			// 単位の表示
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit = PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind);
			// The unit was just derived from the new Kind, so the unit label and the four range
			// labels below all show it together.
			labelProductContentNode2ControlSensor2Unit.Text = String.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			// The four range labels are rewritten because their number format and unit both depend
			// on Kind; the stored limits themselves are left unchanged by a kind change.
			labelProductContentNode2ControlSensor2AllowedMaximum.Text = String.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			labelProductContentNode2ControlSensor2AllowedMinimum.Text = String.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			labelProductContentNode2ControlSensor2DisplayMaximum.Text = String.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			labelProductContentNode2ControlSensor2DisplayMinimum.Text = String.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			// Marks the shared parameters as edited once the new kind and unit are stored.
			PDAT_E1Parameter.ParamChanged = true;
		}

		//
		// 親機センサ２の単位
		//
		private void Creat_labelProductContentNode2ControlSensor2Unit()
		{
			// Disposing the earlier label first detaches it from the panel, so calling this again
			// replaces the label instead of stacking a second one at the same spot.
			if(labelProductContentNode2ControlSensor2Unit != null)
			{
				labelProductContentNode2ControlSensor2Unit.Dispose();
			}
			labelProductContentNode2ControlSensor2Unit = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(labelProductContentNode2ControlSensor2Unit);
			// Design coordinates are scaled by the window factors and truncated by the int cast;
			// with a factor of 1.5, y = 20 gives 30 and y = 35 gives 52 (52.5 cut down).
			labelProductContentNode2ControlSensor2Unit.Location = new Point((int)(  5f * MagnifXEnterWindow), (int)( 20f * MagnifYEnterWindow));
			labelProductContentNode2ControlSensor2Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2Unit.AutoSize = true;
			labelProductContentNode2ControlSensor2Unit.Text = String.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
		}

		//
		// 親機センサ２の許容最高
		//
		private void Creat_labelProductContentNode2ControlSensor2AllowedMaximum()
		{
			// Same replace-on-recreate rule as the unit label: at most one allowed-maximum label
			// lives on the panel at a time.
			if(labelProductContentNode2ControlSensor2AllowedMaximum != null)
			{
				labelProductContentNode2ControlSensor2AllowedMaximum.Dispose();
			}
			labelProductContentNode2ControlSensor2AllowedMaximum = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(labelProductContentNode2ControlSensor2AllowedMaximum);
			// The labels of this panel are stacked at x = 5 in 15-unit rows: unit at 20, allowed
			// maximum 35, allowed minimum 50, display maximum 65, display minimum 80.
			labelProductContentNode2ControlSensor2AllowedMaximum.Location = new Point((int)(  5f * MagnifXEnterWindow), (int)( 35f * MagnifYEnterWindow));
			labelProductContentNode2ControlSensor2AllowedMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2AllowedMaximum.AutoSize = true;
			labelProductContentNode2ControlSensor2AllowedMaximum.Text = String.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			// The click handler is attached to each new label, so a recreated label keeps its
			// editing behavior.
			labelProductContentNode2ControlSensor2AllowedMaximum.Click += new System.EventHandler(labelProductContentNode2ControlSensor2AllowedMaximum_Click);
		}
		/// <summary>
		/// First step of editing the allowed maximum: the label shows only its caption and a text
		/// box appears beside it for the value.
		/// </summary>
		private void labelProductContentNode2ControlSensor2AllowedMaximum_Click(object sender, EventArgs e)
		{
			labelProductContentNode2ControlSensor2AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
			Creat_textBoxProductContentNode2ControlSensor2AllowedMaximum();
			// ParamChanged is raised as soon as the editor opens, before any value has been
			// entered or parsed.
			PDAT_E1Parameter.ParamChanged = true;
		}
		//
		// 親機センサ２の許容最高入力
		//
		private void Creat_textBoxProductContentNode2ControlSensor2AllowedMaximum()
		{
			// A text box left open by an earlier click is disposed, so repeated clicks leave only
			// one editor on the panel.
			if(textBoxProductContentNode2ControlSensor2AllowedMaximum != null)
			{
				textBoxProductContentNode2ControlSensor2AllowedMaximum.Dispose();
			}
			textBoxProductContentNode2ControlSensor2AllowedMaximum = new TextBox();
			panelProductContentNode2ControlSensor2.Controls.Add(textBoxProductContentNode2ControlSensor2AllowedMaximum);
			// The editor sits at x = 95 on the label's own row (y = 35), sized 75 by 18 before
			// scaling.
			textBoxProductContentNode2ControlSensor2AllowedMaximum.Location = new Point((int)( 95f * MagnifXEnterWindow), (int)( 35f * MagnifYEnterWindow));
			textBoxProductContentNode2ControlSensor2AllowedMaximum.Size = new Size((int)( 75f * MagnifXEnterWindow), (int)( 18f * MagnifYEnterWindow));
			textBoxProductContentNode2ControlSensor2AllowedMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// Unlike the label, the one-argument format overload is used and only the value is
			// supplied, so the box starts with the formatted number that the double-click handler
			// later parses back.
			textBoxProductContentNode2ControlSensor2AllowedMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum);
			// Committing is a double-click on the box; no key or focus event in this code stores
			// the value.
			textBoxProductContentNode2ControlSensor2AllowedMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode2ControlSensor2AllowedMaximum_DoubleClick);
		}
		/// <summary>
		/// Second step of the edit: parse, store on success, then always remove the editor.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor2AllowedMaximum_DoubleClick(object sender, EventArgs e)
		{
			double d = 0;
			// TryParse uses the current culture; text such as "12.5" yields 12.5, while an empty
			// box or "abc" fails and leaves the stored maximum unchanged.
			if(double.TryParse(textBoxProductContentNode2ControlSensor2AllowedMaximum.Text, out d))
			{
				// Only a successful parse overwrites AllowedMaximum and rebuilds the label with
				// caption, value and unit; if parsing fails the label keeps the caption-only text
				// set by the click.
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum = d;
				labelProductContentNode2ControlSensor2AllowedMaximum.Text = String.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			}
			// The editor is disposed on both paths, so a failed entry simply discards the typed
			// text.
			textBoxProductContentNode2ControlSensor2AllowedMaximum.Dispose();
		}

		//
		// 親機センサ２の許容最低
		//
		private void Creat_labelProductContentNode2ControlSensor2AllowedMinimum()
		{
			// Replace-on-recreate for the allowed-minimum label, on the row below the maximum.
			if(labelProductContentNode2ControlSensor2AllowedMinimum != null)
			{
				labelProductContentNode2ControlSensor2AllowedMinimum.Dispose();
			}
			labelProductContentNode2ControlSensor2AllowedMinimum = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(labelProductContentNode2ControlSensor2AllowedMinimum);
			labelProductContentNode2ControlSensor2AllowedMinimum.Location = new Point((int)(  5f * MagnifXEnterWindow), (int)( 50f * MagnifYEnterWindow));
			labelProductContentNode2ControlSensor2AllowedMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2AllowedMinimum.AutoSize = true;
			labelProductContentNode2ControlSensor2AllowedMinimum.Text = String.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			labelProductContentNode2ControlSensor2AllowedMinimum.Click += new System.EventHandler(labelProductContentNode2ControlSensor2AllowedMinimum_Click);
		}
		/// <summary>
		/// Mirrors the allowed-maximum click for the minimum: caption only, open the editor, raise
		/// ParamChanged.
		/// </summary>
		private void labelProductContentNode2ControlSensor2AllowedMinimum_Click(object sender, EventArgs e)
		{
			labelProductContentNode2ControlSensor2AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
			Creat_textBoxProductContentNode2ControlSensor2AllowedMinimum();
			PDAT_E1Parameter.ParamChanged = true;
		}
		//
		// 親機センサ２の許容最低入力
		//
		private void Creat_textBoxProductContentNode2ControlSensor2AllowedMinimum()
		{
			// At most one allowed-minimum editor is kept; an earlier one is disposed first.
			if(textBoxProductContentNode2ControlSensor2AllowedMinimum != null)
			{
				textBoxProductContentNode2ControlSensor2AllowedMinimum.Dispose();
			}
			textBoxProductContentNode2ControlSensor2AllowedMinimum = new TextBox();
			panelProductContentNode2ControlSensor2.Controls.Add(textBoxProductContentNode2ControlSensor2AllowedMinimum);
			textBoxProductContentNode2ControlSensor2AllowedMinimum.Location = new Point((int)( 95f * MagnifXEnterWindow), (int)( 50f * MagnifYEnterWindow));
			textBoxProductContentNode2ControlSensor2AllowedMinimum.Size = new Size((int)( 75f * MagnifXEnterWindow), (int)( 18f * MagnifYEnterWindow));
			textBoxProductContentNode2ControlSensor2AllowedMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// The editor is seeded with the current AllowedMinimum through the one-argument kind
			// format, as for the maximum.
			textBoxProductContentNode2ControlSensor2AllowedMinimum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum);
			textBoxProductContentNode2ControlSensor2AllowedMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode2ControlSensor2AllowedMinimum_DoubleClick);
		}
		/// <summary>
		/// Commit for the allowed minimum follows the maximum's rule: store and relabel only on a
		/// successful parse, then dispose the editor.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor2AllowedMinimum_DoubleClick(object sender, EventArgs e)
		{
			double d = 0;
			// A failed parse keeps the previous AllowedMinimum.
			if(double.TryParse(textBoxProductContentNode2ControlSensor2AllowedMinimum.Text, out d))
			{
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum = d;
				labelProductContentNode2ControlSensor2AllowedMinimum.Text = String.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			}
			// Dispose runs whatever the parse result.
			textBoxProductContentNode2ControlSensor2AllowedMinimum.Dispose();
		}

		//
		// 親機センサ２の表示最大
		//
		private void Creat_labelProductContentNode2ControlSensor2DisplayMaximum()
		{
			// Replace-on-recreate for the display-maximum label at row y = 65.
			if(labelProductContentNode2ControlSensor2DisplayMaximum != null)
			{
				labelProductContentNode2ControlSensor2DisplayMaximum.Dispose();
			}
			labelProductContentNode2ControlSensor2DisplayMaximum = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(labelProductContentNode2ControlSensor2DisplayMaximum);
			labelProductContentNode2ControlSensor2DisplayMaximum.Location = new Point((int)(  5f * MagnifXEnterWindow), (int)( 65f * MagnifYEnterWindow));
			labelProductContentNode2ControlSensor2DisplayMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2DisplayMaximum.AutoSize = true;
			labelProductContentNode2ControlSensor2DisplayMaximum.Text = String.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			labelProductContentNode2ControlSensor2DisplayMaximum.Click += new System.EventHandler(labelProductContentNode2ControlSensor2DisplayMaximum_Click);
		}
		/// <summary>
		/// Opens the display-maximum editor by reducing the label to its caption.
		/// </summary>
		private void labelProductContentNode2ControlSensor2DisplayMaximum_Click(object sender, EventArgs e)
		{
			labelProductContentNode2ControlSensor2DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
			// The display maximum click does not set ParamChanged; its commit handler below
			// sets it.
			Creat_textBoxProductContentNode2ControlSensor2DisplayMaximum();
		}
		//
		// 親機センサ２の表示最大入力
		//
		private void Creat_textBoxProductContentNode2ControlSensor2DisplayMaximum()
		{
			// Only one display-maximum editor exists at a time; a leftover one is disposed first.
			if(textBoxProductContentNode2ControlSensor2DisplayMaximum != null)
			{
				textBoxProductContentNode2ControlSensor2DisplayMaximum.Dispose();
			}
			textBoxProductContentNode2ControlSensor2DisplayMaximum = new TextBox();
			panelProductContentNode2ControlSensor2.Controls.Add(textBoxProductContentNode2ControlSensor2DisplayMaximum);
			textBoxProductContentNode2ControlSensor2DisplayMaximum.Location = new Point((int)( 95f * MagnifXEnterWindow), (int)( 65f * MagnifYEnterWindow));
			textBoxProductContentNode2ControlSensor2DisplayMaximum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			textBoxProductContentNode2ControlSensor2DisplayMaximum.Size = new Size((int)( 75f * MagnifXEnterWindow), (int)( 18f * MagnifYEnterWindow));
			// The editor starts with the current DisplayMaximum in the kind's number format.
			textBoxProductContentNode2ControlSensor2DisplayMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum);
			textBoxProductContentNode2ControlSensor2DisplayMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode2ControlSensor2DisplayMaximum_DoubleClick);
		}
		/// <summary>
		/// Commit for the display maximum; unlike the allowed limits, ParamChanged is set here and
		/// only when the parse succeeds.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor2DisplayMaximum_DoubleClick(object sender, EventArgs e)
		{
			double d = 0;
			// With text "100" the maximum becomes 100 and the flag is raised; with unparsable text
			// neither the value nor the flag changes.
			if(double.TryParse(textBoxProductContentNode2ControlSensor2DisplayMaximum.Text, out d))
			{
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum = d;
				PDAT_E1Parameter.ParamChanged = true;
			}
			// The label is rebuilt on both paths, so after a failed parse it returns to showing
			// the previous stored maximum.
			labelProductContentNode2ControlSensor2DisplayMaximum.Text = String.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			// The editor is removed after the label has been restored.
			textBoxProductContentNode2ControlSensor2DisplayMaximum.Dispose();
		}

		//
		// 親機センサ２の表示最小
		//
		private void Creat_labelProductContentNode2ControlSensor2DisplayMinimum()
		{
			// Replace-on-recreate for the display-minimum label, the last row at y = 80.
			if(labelProductContentNode2ControlSensor2DisplayMinimum != null)
			{
				labelProductContentNode2ControlSensor2DisplayMinimum.Dispose();
			}
			labelProductContentNode2ControlSensor2DisplayMinimum = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(labelProductContentNode2ControlSensor2DisplayMinimum);
			labelProductContentNode2ControlSensor2DisplayMinimum.Location = new Point((int)(  5f * MagnifXEnterWindow), (int)( 80f * MagnifYEnterWindow));
			labelProductContentNode2ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2DisplayMinimum.AutoSize = true;
			labelProductContentNode2ControlSensor2DisplayMinimum.Text = String.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			labelProductContentNode2ControlSensor2DisplayMinimum.Click += new System.EventHandler(labelProductContentNode2ControlSensor2DisplayMinimum_Click);
		}
		/// <summary>
		/// Opens the display-minimum editor in the same way as the display maximum.
		/// </summary>
		private void labelProductContentNode2ControlSensor2DisplayMinimum_Click(object sender, EventArgs e)
		{
			labelProductContentNode2ControlSensor2DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
			// The display minimum click also leaves ParamChanged to its commit handler.
			Creat_textBoxProductContentNode2ControlSensor2DisplayMinimum();
		}
		//
		// 親機センサ２の表示最小入力
		//
		private void Creat_textBoxProductContentNode2ControlSensor2DisplayMinimum()
		{
			// A leftover display-minimum editor is disposed before the new one is made.
			if(textBoxProductContentNode2ControlSensor2DisplayMinimum != null)
			{
				textBoxProductContentNode2ControlSensor2DisplayMinimum.Dispose();
			}
			textBoxProductContentNode2ControlSensor2DisplayMinimum = new TextBox();
			panelProductContentNode2ControlSensor2.Controls.Add(textBoxProductContentNode2ControlSensor2DisplayMinimum);
			textBoxProductContentNode2ControlSensor2DisplayMinimum.Location = new Point((int)( 95f * MagnifXEnterWindow), (int)( 80f * MagnifYEnterWindow));
			textBoxProductContentNode2ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			textBoxProductContentNode2ControlSensor2DisplayMinimum.Size = new Size((int)( 75f * MagnifXEnterWindow), (int)( 18f * MagnifYEnterWindow));
			textBoxProductContentNode2ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// The editor is seeded with the current DisplayMinimum.
			textBoxProductContentNode2ControlSensor2DisplayMinimum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum);
			textBoxProductContentNode2ControlSensor2DisplayMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode2ControlSensor2DisplayMinimum_DoubleClick);
		}
		/// <summary>
		/// Commit for the display minimum: store and flag on a successful parse, always restore the
		/// label from the stored value, then dispose the editor.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor2DisplayMinimum_DoubleClick(object sender, EventArgs e)
		{
			double d = 0;
			// Unparsable text leaves DisplayMinimum and ParamChanged as they were.
			if(double.TryParse(textBoxProductContentNode2ControlSensor2DisplayMinimum.Text, out d))
			{
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum = d;
				PDAT_E1Parameter.ParamChanged = true;
			}
			labelProductContentNode2ControlSensor2DisplayMinimum.Text = String.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
			textBoxProductContentNode2ControlSensor2DisplayMinimum.Dispose();
		}

//*****************************************************************************
//	◆ 2.3.5 表示要素作成：panelProductContentNode3
//*****************************************************************************
		//
		// 親機子機３パネル作成
		//
		private void Creat_panelProductContentNode3()
		{
			// Disposing the old node 3 panel also disposes its child controls, so the sensor
			// panels and labels inside must be created again after this call.
			if(panelProductContentNode3 != null)
			{
				panelProductContentNode3.Dispose();
			}
			panelProductContentNode3 = new Panel();
			panelProductContent.Controls.Add(panelProductContentNode3);
			// Node 3 occupies the lower right area of the product content panel: at (250, 375),
			// size 249 by 330 before scaling.
			panelProductContentNode3.Location = new Point((int)(250f * MagnifXEnterWindow), (int)(375f * MagnifYEnterWindow));
			panelProductContentNode3.Size = new Size((int)(249f * MagnifXEnterWindow), (int)(330f * MagnifYEnterWindow));
			panelProductContentNode3.BorderStyle = BorderStyle.Fixed3D;
			// The background shows assignment: the node 3 color when Node3.Assigned is true,
			// transparent otherwise; the right-click handler reuses this rule after toggling.
			panelProductContentNode3.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned == true)?Color.FromName(BackColorProductContentNode3):Color.FromName("Transparent");
			// Double-click, click and hover handlers are attached to each new panel, since the
			// earlier panel and its handlers were disposed.
			panelProductContentNode3.MouseDoubleClick += new MouseEventHandler(panelProductContentNode3_MouseDoubleClick);
			panelProductContentNode3.MouseClick += new MouseEventHandler(panelProductContentNode3_MouseClick);
			panelProductContentNode3.MouseHover += new EventHandler(panelProductContentNode3_MouseHover);
		}
		//
		// 子機ボタンドロップ時
		//
		private void panelProductContentNode3_MouseHover(System.Object sender, System.EventArgs e)
		{
			// Hover over the panel records node 3 as the drop target; if a node button has been
			// dropped, Assign_ProductNode then runs against that target.
			PDAT_E1Parameter.Destinated_Node = 3;
			if(NodeButtonDropped == true)
			{
				Assign_ProductNode();
			}
		}
		//
		// 子機クリック
		//
		private void panelProductContentNode3_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Any click first sets node 3 as the destination, so the actions below work on this
			// node.
			PDAT_E1Parameter.Destinated_Node = 3;
			switch(e.Button)
			{
			case MouseButtons.Left:
				// A left click opens node selection only for an assigned node; on an unassigned
				// node it does nothing more.
				if(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned != false)
				{
					Init_panelProductNodeSelect();
				}
				break;
			case System.Windows.Forms.MouseButtons.Right:
				// A right click flips Node3.Assigned, marks the parameters edited and repaints the
				// background with the same rule used when the panel was built.
				PDAT_E1Parameter.ParamChanged = true;
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned;
				panelProductContentNode3.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned == true)?Color.FromName(BackColorProductContentNode3):Color.FromName("Transparent");
				break;
			}
		}
		//
		// 子機ダブルクリック
		//
		private void panelProductContentNode3_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a right double-click acts; other buttons are ignored.
			switch(e.Button)
			{
			case System.Windows.Forms.MouseButtons.Right:
				// Node3 is replaced by a freshly initialized single control node, and
				// Revise_ProductContentNode3 then refreshes its display.
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3 = PDAT_C1Parameter.Init_SingleControlNode();
				Revise_ProductContentNode3();
				break;
			}
		}
		//
		// 子機３名称
		//
		private void Creat_labelProductContentNode3MAC()
		{
			// Replace-on-recreate for the MAC label at the top row (y = 5) of the node 3 panel.
			if(labelProductContentNode3MAC != null)
			{
				labelProductContentNode3MAC.Dispose();
			}
			labelProductContentNode3MAC = new Label();
			panelProductContentNode3.Controls.Add(labelProductContentNode3MAC);
			labelProductContentNode3MAC.Location = new Point((int)(  5f * MagnifXEnterWindow), (int)(  5f * MagnifYEnterWindow));
			labelProductContentNode3MAC.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode3MAC.AutoSize = true;
			// The caption is "MAC " followed by the text EnumName_MAC gives for Node3.MAC.
			labelProductContentNode3MAC.Text = String.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.MAC));
		}
		/// <summary>
		/// Builds the node 3 name label one row lower, at y = 20, with the same replace-on-recreate
		/// rule.
		/// </summary>
		private void Creat_labelProductContentNode3Name()
		{
			if(labelProductContentNode3Name != null)
			{
				labelProductContentNode3Name.Dispose();
			}
			labelProductContentNode3Name = new Label();
			panelProductContentNode3.Controls.Add(labelProductContentNode3Name);
			labelProductContentNode3Name.Location = new Point((int)(  5f * MagnifXEnterWindow), (int)( 20f * MagnifYEnterWindow));
			labelProductContentNode3Name.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode3Name.AutoSize = true;
			// The name is inserted into the shared FormatlabelProductContentNodeName pattern.
			labelProductContentNode3Name.Text = String.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Name);
		}

		//
		// 子機３センサ０パネル作成
		//
		private void Creat_panelProductContentNode3ControlSensor0()
		{
			// The sensor 0 panel is a child of the node 3 panel, so Creat_panelProductContentNode3
			// must run first; disposing that panel also disposes this one.
			if(panelProductContentNode3ControlSensor0 != null)
			{
				panelProductContentNode3ControlSensor0.Dispose();
			}
			panelProductContentNode3ControlSensor0 = new Panel();
			panelProductContentNode3.Controls.Add(panelProductContentNode3ControlSensor0);
			// It spans the full node width from y = 40, under the MAC and name rows, and is 96
			// high before scaling.
			panelProductContentNode3ControlSensor0.Location = new Point((int)(0f * MagnifXEnterWindow), (int)(40f * MagnifYEnterWindow));
			panelProductContentNode3ControlSensor0.Size = new Size((int)(249f * MagnifXEnterWindow), (int)(96f * MagnifYEnterWindow));
			panelProductContentNode3ControlSensor0.BorderStyle = BorderStyle.Fixed3D;
			// Its background shows whether ControlSensor0 of node 3 is assigned: LemonChiffon when
			// true, transparent otherwise.
			panelProductContentNode3ControlSensor0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned == true)?Color.FromName("LemonChiffon"):Color.FromName("Transparent");
			panelProductContentNode3ControlSensor0.DoubleClick += new System.EventHandler(panelProductContentNode3ControlSensor0_DoubleClick);
			panelProductContentNode3ControlSensor0.MouseClick += new MouseEventHandler(panelProductContentNode3ControlSensor0_MouseClick);
			panelProductContentNode3ControlSensor0.MouseHover += new EventHandler(panelProductContentNode3ControlSensor0_MouseHover);
		}
		//
		// 子機３センサ０ボタンドロップ時
		//
		private void panelProductContentNode3ControlSensor0_MouseHover(System.Object sender, System.EventArgs e)
		{
			// Hovering over the sensor panel first completes a pending node drop on node 3, as the
			// node panel's hover does.
			PDAT_E1Parameter.Destinated_Node = 3;
			if(NodeButtonDropped == true)
			{
				Assign_ProductNode();
			}
			// Sensor 0 is then recorded as the destination, and a pending sensor drop is assigned
			// through Assign_ProductSensor; node is set before sensor, so both targets are set by
			// the time either assignment runs.
			PDAT_E1Parameter.Destinated_Sensor = 0;
			if(SensorButtonDropped == true)
			{
				Assign_ProductSensor();
			}
		}
	}
}
