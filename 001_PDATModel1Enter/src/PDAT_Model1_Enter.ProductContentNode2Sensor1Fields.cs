/*
 * Builds and edits the on-screen fields for Node2's control sensors of the currently selected
 * product. Each field follows one cycle. A Creat_label method shows the stored value in a
 * read-only label, and clicking that label swaps its text to a bare caption and opens an editor
 * beside it. A combo box commits on a user selection and a text box commits on double-click;
 * either way the commit writes into the shared PDAT_E1Parameter data, reformats the label and
 * disposes the editor. Every read and write goes through
 * PDAT_E1Parameter.Product[Selected_Product].Node2, so the product edited is whichever index
 * Selected_Product holds at the moment of the event. PDAT_E1Parameter.ParamChanged marks the data
 * as edited.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace PDAT_Model1_Enter
{
	/// <summary>
	/// 入力サブルーチン
	/// </summary>
	public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates the top row of the ControlSensor1 panel, which shows the sensor kind. The
		/// label's Click opens the kind combo box.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1Kind()
		{
			// Disposing the previous label first lets this method be called again to rebuild the
			// row. A second visible label and a second Click subscription do not pile up on the
			// panel.
			if (this.labelProductContentNode2ControlSensor1Kind != null) this.labelProductContentNode2ControlSensor1Kind.Dispose();
			this.labelProductContentNode2ControlSensor1Kind = new System.Windows.Forms.Label();
			// The label is placed in the sensor panel, so the Location below is relative to that
			// panel rather than the form.
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1Kind);
			// Design coordinates are scaled by the window magnification and truncated by the int
			// cast. For example, with MagnifYEnterWindow at 1.5 the y of 5 becomes 7 (7.5
			// truncated). Rows sit at y 5, 20, 35, 50, 65 and 80.
			this.labelProductContentNode2ControlSensor1Kind.Location = new System.Drawing.Point((int)(5.000F * MagnifXEnterWindow), (int)(5.000F * MagnifYEnterWindow));
			this.labelProductContentNode2ControlSensor1Kind.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.labelProductContentNode2ControlSensor1Kind.AutoSize = true;
			// The stored Kind is turned into its display name and placed into the
			// FormatlabelProductContentNodeControlSensorKind pattern as argument 0.
			this.labelProductContentNode2ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind));
			this.labelProductContentNode2ControlSensor1Kind.Click += new System.EventHandler(this.labelProductContentNode2ControlSensor1Kind_Click);
		}
		/// <summary>
		/// Begins a kind edit: the label drops to its bare caption and a combo box appears to its
		/// right at x 95.
		/// </summary>
		private void labelProductContentNode2ControlSensor1Kind_Click(object sender,System.EventArgs e)
		{
			this.labelProductContentNode2ControlSensor1Kind.Text = NamelabelProductContentNodeControlSensorKind;
			Creat_comboBoxProductContentNode2ControlSensor1Kind();
			// ParamChanged is raised as soon as the editor opens, before any kind is chosen.
			// Cancelling still leaves the data marked as changed.
			PDAT_E1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// Builds the kind combo box on the row the kind label uses. The list holds the names of
		/// the sensor kinds of PDAT_E1Parameter.Sensor entries 0 through 15.
		/// </summary>
		private void Creat_comboBoxProductContentNode2ControlSensor1Kind()
		{
			// Clicking the label twice recreates the combo box instead of leaving an orphaned one
			// with a live handler.
			if (this.comboBoxProductContentNode2ControlSensor1Kind != null) this.comboBoxProductContentNode2ControlSensor1Kind.Dispose();
			this.comboBoxProductContentNode2ControlSensor1Kind = new System.Windows.Forms.ComboBox();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.comboBoxProductContentNode2ControlSensor1Kind);
			this.comboBoxProductContentNode2ControlSensor1Kind.Location = new System.Drawing.Point((int)(95.000F * MagnifXEnterWindow), (int)(5.000F * MagnifYEnterWindow));
			this.comboBoxProductContentNode2ControlSensor1Kind.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.comboBoxProductContentNode2ControlSensor1Kind.Items.Clear();
			// The loop reads exactly sixteen Sensor entries, so Sensor must hold at least that
			// many. Entries sharing a kind add the same name more than once.
			for (int n = 0 ; n < 16 ; n++)
			{
				this.comboBoxProductContentNode2ControlSensor1Kind.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[n].Kind));
			}
			// Preselects the current kind by its name, so the box opens showing what is stored.
			// Setting Text from code does not raise SelectionChangeCommitted, so nothing is
			// written yet.
			this.comboBoxProductContentNode2ControlSensor1Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind);
			// SelectionChangeCommitted fires only when the user picks an item. The kind is not
			// saved until that choice is made.
			this.comboBoxProductContentNode2ControlSensor1Kind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxProductContentNode2ControlSensor1Kind_SelectionChangeCommitted);
		}
		/// <summary>
		/// Commits the chosen kind and refreshes every ControlSensor1 label whose text depends on
		/// the kind.
		/// </summary>
		private void comboBoxProductContentNode2ControlSensor1Kind_SelectionChangeCommitted(object sender,System.EventArgs e)
		{
			// The chosen item's text is mapped back to a kind with EnumType_SensorType. This
			// relies on the names from EnumName_SensorKind converting back to the same kind.
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(this.comboBoxProductContentNode2ControlSensor1Kind.Items[this.comboBoxProductContentNode2ControlSensor1Kind.SelectedIndex].ToString());
			this.labelProductContentNode2ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind));
			// The combo box is disposed only after its selected item has been read above. Reading
			// it after Dispose would no longer be valid.
			this.comboBoxProductContentNode2ControlSensor1Kind.Dispose();
			// Unit is derived from the new kind and overwrites any earlier unit. The derivation
			// must follow the Kind assignment, since it reads the updated Kind.
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind);
			this.labelProductContentNode2ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			// The four limit labels are rebuilt because their number format comes from
			// EnumFormat_SensorKind for the new kind. The stored limit values themselves are not
			// changed, only how they are shown.
			this.labelProductContentNode2ControlSensor1AllowedMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.labelProductContentNode2ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.labelProductContentNode2ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.labelProductContentNode2ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			PDAT_E1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// Creates the unit row at y 20. It has no Click handler, so the unit cannot be edited
		/// directly; only a kind commit rewrites it and its label.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1Unit()
		{
			if (this.labelProductContentNode2ControlSensor1Unit != null) this.labelProductContentNode2ControlSensor1Unit.Dispose();
			this.labelProductContentNode2ControlSensor1Unit = new System.Windows.Forms.Label();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1Unit);
			this.labelProductContentNode2ControlSensor1Unit.Location = new System.Drawing.Point((int)(5.000F * MagnifXEnterWindow), (int)(20.000F * MagnifYEnterWindow));
			this.labelProductContentNode2ControlSensor1Unit.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.labelProductContentNode2ControlSensor1Unit.AutoSize = true;
			this.labelProductContentNode2ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
		}
		/// <summary>
		/// Creates the allowed-maximum row at y 35. Clicking it opens a text box for the value.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1AllowedMaximum()
		{
			if (this.labelProductContentNode2ControlSensor1AllowedMaximum != null) this.labelProductContentNode2ControlSensor1AllowedMaximum.Dispose();
			this.labelProductContentNode2ControlSensor1AllowedMaximum = new System.Windows.Forms.Label();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1AllowedMaximum);
			this.labelProductContentNode2ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)( 5.000F * MagnifXEnterWindow), (int)(35.000F * MagnifYEnterWindow));
			this.labelProductContentNode2ControlSensor1AllowedMaximum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.labelProductContentNode2ControlSensor1AllowedMaximum.AutoSize = true;
			// The caption plus the format from EnumFormat_SensorKind(kind, 0) forms one composite
			// format string. Argument 0 is the AllowedMaximum value and argument 1 is the Unit.
			this.labelProductContentNode2ControlSensor1AllowedMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.labelProductContentNode2ControlSensor1AllowedMaximum.Click += new System.EventHandler(this.labelProductContentNode2ControlSensor1AllowedMaximum_Click);
		}
		/// <summary>
		/// Starts editing the allowed maximum. As with the kind edit, ParamChanged is set on
		/// opening, before any value is entered.
		/// </summary>
		private void labelProductContentNode2ControlSensor1AllowedMaximum_Click(object sender,System.EventArgs e)
		{
			this.labelProductContentNode2ControlSensor1AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
			Creat_textBoxProductContentNode2ControlSensor1AllowedMaximum();
			PDAT_E1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// Builds the allowed-maximum text box at x 95 on row 35, with a fixed scaled size of 75 by
		/// 18 design units.
		/// </summary>
		private void Creat_textBoxProductContentNode2ControlSensor1AllowedMaximum()
		{
			if (this.textBoxProductContentNode2ControlSensor1AllowedMaximum != null) this.textBoxProductContentNode2ControlSensor1AllowedMaximum.Dispose();
			this.textBoxProductContentNode2ControlSensor1AllowedMaximum = new System.Windows.Forms.TextBox();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.textBoxProductContentNode2ControlSensor1AllowedMaximum);
			this.textBoxProductContentNode2ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)(95.000F * MagnifXEnterWindow), (int)(35.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1AllowedMaximum.Size = new System.Drawing.Size((int)(75.000F * MagnifXEnterWindow), (int)(18.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1AllowedMaximum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			// Prefilled with the one-argument EnumFormat_SensorKind format applied to the value
			// alone. The label's caption and Unit are left out, so this is the text the commit
			// later parses.
			this.textBoxProductContentNode2ControlSensor1AllowedMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum);
			// The edit commits on double-click, not on Enter or loss of focus.
			this.textBoxProductContentNode2ControlSensor1AllowedMaximum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode2ControlSensor1AllowedMaximum_DoubleClick);
		}
		/// <summary>
		/// Parses the text box and, on success, stores the new allowed maximum and redraws its
		/// label.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor1AllowedMaximum_DoubleClick(object sender,System.EventArgs e)
		{
			double temp = 0.000;
			// double.TryParse uses the current culture. For example, "12.5" yields 12.5 where the
			// decimal separator is a point, while "abc" or an empty box return false and leave the
			// stored value unchanged.
			if (double.TryParse(this.textBoxProductContentNode2ControlSensor1AllowedMaximum.Text, out temp))
			{
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum = temp;
				this.labelProductContentNode2ControlSensor1AllowedMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			}
			// The text box is disposed whether or not parsing succeeded. After a failed parse the
			// label still shows only the bare caption set on click.
			this.textBoxProductContentNode2ControlSensor1AllowedMaximum.Dispose();
		}
		/// <summary>
		/// Creates the allowed-minimum row at y 50, with the same label and text box cycle as the
		/// allowed maximum.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1AllowedMinimum()
		{
			if (this.labelProductContentNode2ControlSensor1AllowedMinimum != null) this.labelProductContentNode2ControlSensor1AllowedMinimum.Dispose();
			this.labelProductContentNode2ControlSensor1AllowedMinimum = new System.Windows.Forms.Label();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1AllowedMinimum);
			this.labelProductContentNode2ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)( 5.000F * MagnifXEnterWindow), (int)(50.000F * MagnifYEnterWindow));
			this.labelProductContentNode2ControlSensor1AllowedMinimum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.labelProductContentNode2ControlSensor1AllowedMinimum.AutoSize = true;
			this.labelProductContentNode2ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.labelProductContentNode2ControlSensor1AllowedMinimum.Click += new System.EventHandler(this.labelProductContentNode2ControlSensor1AllowedMinimum_Click);
		}
		/// <summary>
		/// Opens the allowed-minimum editor and sets ParamChanged before any value is entered.
		/// </summary>
		private void labelProductContentNode2ControlSensor1AllowedMinimum_Click(object sender,System.EventArgs e)
		{
			this.labelProductContentNode2ControlSensor1AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
			Creat_textBoxProductContentNode2ControlSensor1AllowedMinimum();
			PDAT_E1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// Builds the allowed-minimum text box at x 95 on row 50. It is prefilled with the stored
		/// minimum in the kind's one-argument format.
		/// </summary>
		private void Creat_textBoxProductContentNode2ControlSensor1AllowedMinimum()
		{
			if (this.textBoxProductContentNode2ControlSensor1AllowedMinimum != null) this.textBoxProductContentNode2ControlSensor1AllowedMinimum.Dispose();
			this.textBoxProductContentNode2ControlSensor1AllowedMinimum = new System.Windows.Forms.TextBox();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.textBoxProductContentNode2ControlSensor1AllowedMinimum);
			this.textBoxProductContentNode2ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)(95.000F * MagnifXEnterWindow), (int)(50.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1AllowedMinimum.Size = new System.Drawing.Size((int)(75.000F * MagnifXEnterWindow), (int)(18.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1AllowedMinimum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.textBoxProductContentNode2ControlSensor1AllowedMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum);
			this.textBoxProductContentNode2ControlSensor1AllowedMinimum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode2ControlSensor1AllowedMinimum_DoubleClick);
		}
		/// <summary>
		/// Commits the allowed minimum only when the text parses as a double. Otherwise the stored
		/// value is kept and the label keeps its bare caption.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor1AllowedMinimum_DoubleClick(object sender,System.EventArgs e)
		{
			double temp = 0.000;
			if (double.TryParse(this.textBoxProductContentNode2ControlSensor1AllowedMinimum.Text, out temp))
			{
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum = temp;
				this.labelProductContentNode2ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			}
			// Disposed on both outcomes; a later label click builds a fresh box.
			this.textBoxProductContentNode2ControlSensor1AllowedMinimum.Dispose();
		}
		/// <summary>
		/// Creates the display-maximum row at y 65. It uses the same caption-plus-format pattern,
		/// with argument 0 the DisplayMaximum value and argument 1 the Unit.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1DisplayMaximum()
		{
			if (this.labelProductContentNode2ControlSensor1DisplayMaximum != null) this.labelProductContentNode2ControlSensor1DisplayMaximum.Dispose();
			this.labelProductContentNode2ControlSensor1DisplayMaximum = new System.Windows.Forms.Label();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1DisplayMaximum);
			this.labelProductContentNode2ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)( 5.000F * MagnifXEnterWindow), (int)(65.000F * MagnifYEnterWindow));
			this.labelProductContentNode2ControlSensor1DisplayMaximum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.labelProductContentNode2ControlSensor1DisplayMaximum.AutoSize = true;
			this.labelProductContentNode2ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.labelProductContentNode2ControlSensor1DisplayMaximum.Click += new System.EventHandler(this.labelProductContentNode2ControlSensor1DisplayMaximum_Click);
		}
		/// <summary>
		/// Opens the edit for the display maximum. This handler does not set ParamChanged; the commit does.
		/// </summary>
		private void labelProductContentNode2ControlSensor1DisplayMaximum_Click(object sender,System.EventArgs e)
		{
			// The label shows its bare caption only while the text box is open. The commit handler
			// always writes the formatted text back.
			this.labelProductContentNode2ControlSensor1DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
			Creat_textBoxProductContentNode2ControlSensor1DisplayMaximum();
		}
		/// <summary>
		/// Builds the display-maximum text box at x 95 on row 65, prefilled with the stored value
		/// in the kind's one-argument format.
		/// </summary>
		private void Creat_textBoxProductContentNode2ControlSensor1DisplayMaximum()
		{
			if (this.textBoxProductContentNode2ControlSensor1DisplayMaximum != null) this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Dispose();
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum = new System.Windows.Forms.TextBox();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.textBoxProductContentNode2ControlSensor1DisplayMaximum);
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)(95.000F * MagnifXEnterWindow), (int)(65.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Size = new System.Drawing.Size((int)(75.000F * MagnifXEnterWindow), (int)(18.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum);
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode2ControlSensor1DisplayMaximum_DoubleClick);
		}
		/// <summary>
		/// Commits the display maximum. Unlike the allowed-limit commits, this one restores the
		/// label after both a successful and a failed parse.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor1DisplayMaximum_DoubleClick(object sender,System.EventArgs e)
		{
			double temp = 0.000;
			if (double.TryParse(this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Text, out temp))
			{
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum = temp;
				// ParamChanged is raised only here, after a value parsed, so opening and
				// abandoning the editor leaves the flag as it was.
				PDAT_E1Parameter.ParamChanged = true;
			}
			// Runs outside the if, so on a failed parse the label returns to showing the unchanged
			// stored value rather than the bare caption.
			this.labelProductContentNode2ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.textBoxProductContentNode2ControlSensor1DisplayMaximum.Dispose();
		}
		/// <summary>
		/// Creates the display-minimum row at y 80, the last row of the ControlSensor1 panel.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1DisplayMinimum()
		{
			if (this.labelProductContentNode2ControlSensor1DisplayMinimum != null) this.labelProductContentNode2ControlSensor1DisplayMinimum.Dispose();
			this.labelProductContentNode2ControlSensor1DisplayMinimum = new System.Windows.Forms.Label();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1DisplayMinimum);
			this.labelProductContentNode2ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)( 5.000F * MagnifXEnterWindow), (int)(80.000F * MagnifYEnterWindow));
			this.labelProductContentNode2ControlSensor1DisplayMinimum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.labelProductContentNode2ControlSensor1DisplayMinimum.AutoSize = true;
			this.labelProductContentNode2ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.labelProductContentNode2ControlSensor1DisplayMinimum.Click += new System.EventHandler(this.labelProductContentNode2ControlSensor1DisplayMinimum_Click);
		}
		/// <summary>
		/// Opens the display-minimum editor without touching ParamChanged. The flag is set only by
		/// a successful commit.
		/// </summary>
		private void labelProductContentNode2ControlSensor1DisplayMinimum_Click(object sender,System.EventArgs e)
		{
			this.labelProductContentNode2ControlSensor1DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
			Creat_textBoxProductContentNode2ControlSensor1DisplayMinimum();
		}
		/// <summary>
		/// Builds the display-minimum text box at x 95 on row 80, prefilled with the stored value
		/// in the kind's one-argument format.
		/// </summary>
		private void Creat_textBoxProductContentNode2ControlSensor1DisplayMinimum()
		{
			if (this.textBoxProductContentNode2ControlSensor1DisplayMinimum != null) this.textBoxProductContentNode2ControlSensor1DisplayMinimum.Dispose();
			this.textBoxProductContentNode2ControlSensor1DisplayMinimum = new System.Windows.Forms.TextBox();
			this.panelProductContentNode2ControlSensor1.Controls.Add(this.textBoxProductContentNode2ControlSensor1DisplayMinimum);
			this.textBoxProductContentNode2ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)(95.000F * MagnifXEnterWindow), (int)(80.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1DisplayMinimum.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.textBoxProductContentNode2ControlSensor1DisplayMinimum.Size = new System.Drawing.Size((int)(75.000F * MagnifXEnterWindow), (int)(18.000F * MagnifYEnterWindow));
			this.textBoxProductContentNode2ControlSensor1DisplayMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum);
			this.textBoxProductContentNode2ControlSensor1DisplayMinimum.DoubleClick += new System.EventHandler(this.textBoxProductContentNode2ControlSensor1DisplayMinimum_DoubleClick);
		}
		/// <summary>
		/// Commits the display minimum when the text parses. For example, "-3" stores -3.0, while
		/// unparsable text keeps the old value.
		/// </summary>
		private void textBoxProductContentNode2ControlSensor1DisplayMinimum_DoubleClick(object sender,System.EventArgs e)
		{
			double temp = 0.000;
			if (double.TryParse(this.textBoxProductContentNode2ControlSensor1DisplayMinimum.Text, out temp))
			{
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum = temp;
				// Set only on a successful parse, matching the display-maximum commit.
				PDAT_E1Parameter.ParamChanged = true;
			}
			// Restores the formatted label on both outcomes before the text box is disposed.
			this.labelProductContentNode2ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0),PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum,PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
			this.textBoxProductContentNode2ControlSensor1DisplayMinimum.Dispose();
		}
		/// <summary>
		/// Creates the kind row for ControlSensor2. It has the same layout and click cycle as
		/// ControlSensor1, but sits in panelProductContentNode2ControlSensor2 and reads
		/// Node2.ControlSensor2.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor2Kind()
		{
			if (this.labelProductContentNode2ControlSensor2Kind != null) this.labelProductContentNode2ControlSensor2Kind.Dispose();
			this.labelProductContentNode2ControlSensor2Kind = new System.Windows.Forms.Label();
			// The label goes into the ControlSensor2 panel, so its position at 5,5 is relative to
			// that panel, not the ControlSensor1 one.
			this.panelProductContentNode2ControlSensor2.Controls.Add(this.labelProductContentNode2ControlSensor2Kind);
			this.labelProductContentNode2ControlSensor2Kind.Location = new System.Drawing.Point((int)(5.000F * MagnifXEnterWindow), (int)(5.000F * MagnifYEnterWindow));
			this.labelProductContentNode2ControlSensor2Kind.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.labelProductContentNode2ControlSensor2Kind.AutoSize = true;
			this.labelProductContentNode2ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind));
			this.labelProductContentNode2ControlSensor2Kind.Click += new System.EventHandler(this.labelProductContentNode2ControlSensor2Kind_Click);
		}
		/// <summary>
		/// Opens the ControlSensor2 kind combo box and sets ParamChanged before any choice is
		/// committed.
		/// </summary>
		private void labelProductContentNode2ControlSensor2Kind_Click(object sender,System.EventArgs e)
		{
			this.labelProductContentNode2ControlSensor2Kind.Text = NamelabelProductContentNodeControlSensorKind;
			Creat_comboBoxProductContentNode2ControlSensor2Kind();
			PDAT_E1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// Builds the ControlSensor2 kind combo box with the same sixteen Sensor kind names as
		/// ControlSensor1. It is preselected with ControlSensor2's current kind.
		/// </summary>
		private void Creat_comboBoxProductContentNode2ControlSensor2Kind()
		{
			if (this.comboBoxProductContentNode2ControlSensor2Kind != null) this.comboBoxProductContentNode2ControlSensor2Kind.Dispose();
			this.comboBoxProductContentNode2ControlSensor2Kind = new System.Windows.Forms.ComboBox();
			this.panelProductContentNode2ControlSensor2.Controls.Add(this.comboBoxProductContentNode2ControlSensor2Kind);
			this.comboBoxProductContentNode2ControlSensor2Kind.Location = new System.Drawing.Point((int)(95.000F * MagnifXEnterWindow), (int)(5.000F * MagnifYEnterWindow));
			this.comboBoxProductContentNode2ControlSensor2Kind.Font = new Font(BasicFontName, 8.000F * MagnifFontSize);
			this.comboBoxProductContentNode2ControlSensor2Kind.Items.Clear();
			// Like the ControlSensor1 list, this reads Sensor entries 0 through 15 and may list a
			// kind name more than once.
			for (int n = 0 ; n < 16 ; n++)
			{
				this.comboBoxProductContentNode2ControlSensor2Kind.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[n].Kind));
			}
			// Preselects by name from code, which does not raise SelectionChangeCommitted; only a
			// user choice reaches the handler subscribed next.
			this.comboBoxProductContentNode2ControlSensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind);
			this.comboBoxProductContentNode2ControlSensor2Kind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxProductContentNode2ControlSensor2Kind_SelectionChangeCommitted);
		}
	}
}
