/*
 * Builds and edits the on-screen fields for Sensor1 of remote entry 5 in PDAT_M1Parameter on the
 * measurement form, with each field going through a label-to-editor cycle. A Creat_label method
 * draws the value as text on panelConNode05Sensor1. Clicking that label calls a Creat_textBox or
 * Creat_comboBox method, which places an editor over or beside it, and the label is then hidden or
 * its text is swapped for a caption name. A left double-click in a text box parses the text,
 * writes it back into Remote[5].Sensor1, sets ParamChanged, reformats the label and disposes the
 * editor; a committed combo selection does the same for Unit and also refreshes the four limit
 * labels. Every position, size and font size here is a design value multiplied by
 * MagnifXMainWindow, MagnifYMainWindow or MagnifFontSize, so the panel and those factors must be
 * ready before any Creat method runs.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using PDAT_Common_Model1;

//計測画面//
namespace GalnoDor
{
	public partial class PDAT_Model1_Measure: Form
	{
		/// <summary>
		/// Parent container for every control created below; each Creat method adds its control to
		/// this panel's Controls, so it must be non-null first.
		/// </summary>
		private  System.Windows.Forms.Panel            panelConNode05Sensor1;
		private  System.Windows.Forms.Label            labelConNode05Sensor1DisplayMax;	
		private  System.Windows.Forms.Label            labelConNode05Sensor1DisplayMin;	
		private  System.Windows.Forms.Label            labelConNode05Sensor1PermittedMax;
		/// <summary>
		/// Editor for PermittedMax; the double-click handler resets it to null after disposing it,
		/// so a null here means no edit is open for this field.
		/// </summary>
		private  System.Windows.Forms.TextBox          textBoxConNode05Sensor1PermittedMax;
		private  System.Windows.Forms.Label            labelConNode05Sensor1PermittedMin;
		private  System.Windows.Forms.TextBox          textBoxConNode05Sensor1PermittedMin;
		private  System.Windows.Forms.Label            labelConNode05Sensor1Unit;
		private  System.Windows.Forms.ComboBox         comboBoxConNode05Sensor1Unit;
		private  System.Windows.Forms.Label            labelConNode05Sensor1Percent;
		private  System.Windows.Forms.TextBox          textBoxConNode05Sensor1Percent;
		private  System.Windows.Forms.Label            labelConNode05Sensor1ADCA;
		private  System.Windows.Forms.TextBox          textBoxConNode05Sensor1ADCA;
		private  System.Windows.Forms.Label            labelConNode05Sensor1ADCB;
		private  System.Windows.Forms.TextBox          textBoxConNode05Sensor1ADCB;
		private  System.Windows.Forms.Label            labelConNode05Sensor1CoefA;
		private  System.Windows.Forms.TextBox          textBoxConNode05Sensor1CoefA;
		private  System.Windows.Forms.Label            labelConNode05Sensor1CoefB;


		/// <summary>
		/// Creates the PermittedMax editor at the same design point (100, 80) as its label, so the
		/// box sits on top of the label text.
		/// </summary>
		private void Creat_textBoxConNode05Sensor1PermittedMax()
		{
			// Disposing the earlier instance removes it from the panel's Controls, so repeated
			// calls leave one editor rather than stacking several at the same spot.
			if ( textBoxConNode05Sensor1PermittedMax != null )
			{
				textBoxConNode05Sensor1PermittedMax.Dispose();
			}
			textBoxConNode05Sensor1PermittedMax = new TextBox();
			panelConNode05Sensor1.Controls.Add( textBoxConNode05Sensor1PermittedMax );
			// Design coordinates are scaled and then truncated by the int cast; with
			// MagnifXMainWindow 1.25, x = 100 × 1.25 = 125 and width = 90 × 1.25 = 112.5, which
			// becomes 112.
			textBoxConNode05Sensor1PermittedMax.Location = new System.Drawing.Point( (int)(100F * MagnifXMainWindow), (int)(80F * MagnifYMainWindow) );
			textBoxConNode05Sensor1PermittedMax.Size     = new System.Drawing.Size( (int)( 90F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow) );
			textBoxConNode05Sensor1PermittedMax.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			// BringToFront draws the box above the label that shares its location, and Focus
			// places the caret in it so the user can type at once.
			textBoxConNode05Sensor1PermittedMax.BringToFront();
			textBoxConNode05Sensor1PermittedMax.Focus();
			// Prefills the box with the stored value through the default ToString, so the user
			// edits the current number instead of typing from blank.
			textBoxConNode05Sensor1PermittedMax.Text = PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax.ToString();
			// Handlers are attached to the freshly created box, so each new box has exactly one
			// subscription per event.
			textBoxConNode05Sensor1PermittedMax.MouseClick       += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1PermittedMax_MouseClick);
			textBoxConNode05Sensor1PermittedMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1PermittedMax_MouseDoubleClick);
		}
		/// <summary>
		/// Commits the PermittedMax edit: a left double-click stores the parsed text, and every
		/// button then restores the label and disposes the box.
		/// </summary>
		private void textBoxConNode05Sensor1PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double NewValue = 0.0;
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:           // 左クリック
					// When TryParse fails, for example with text "abc", PermittedMax keeps its old
					// value and the label below redisplays that old value.
					if (double.TryParse(textBoxConNode05Sensor1PermittedMax.Text, out NewValue) == true)
					{
						PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax = NewValue;
					}
					// ParamChanged is set on any left double-click, whether or not parsing
					// succeeded.
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:          // 右クリック
					break;
				default:
					break;
			}
			// The format string is picked by EnumFormat_SensorKind from the sensor Kind, then
			// applied to the limit value and the current Unit string.
			labelConNode05Sensor1PermittedMax.Text       = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			labelConNode05Sensor1PermittedMax.Visible    = true;                                        //①labelPermittedMaxを表示
			// Right and other buttons also reach this point, so any double-click closes the
			// editor, but only the left button writes a value.
			textBoxConNode05Sensor1PermittedMax.Dispose();                                    //      textBoxPermittedMaxを破棄
			textBoxConNode05Sensor1PermittedMax = null;
		}
		/// <summary>
		/// A single left click only marks the parameters as changed; the typed text is not stored
		/// until the double-click handler runs.
		/// </summary>
		private void textBoxConNode05Sensor1PermittedMax_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:            // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:           // 右クリック
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Creates the read-only PermittedMin label at design point (100, 100); clicking it opens
		/// the editor that replaces it at the same spot.
		/// </summary>
		private void Creat_labelConNode05Sensor1PermittedMin()
		{
			if ( labelConNode05Sensor1PermittedMin != null )
			{
				labelConNode05Sensor1PermittedMin.Dispose();
			}
			labelConNode05Sensor1PermittedMin = new Label();
			panelConNode05Sensor1.Controls.Add( labelConNode05Sensor1PermittedMin );
			labelConNode05Sensor1PermittedMin.Location = new System.Drawing.Point( (int)(100F * MagnifXMainWindow), (int)(100F * MagnifYMainWindow) );
			labelConNode05Sensor1PermittedMin.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			labelConNode05Sensor1PermittedMin.AutoSize = true;
			// Uses the same Kind-based format as the other limit labels, so all four limits show
			// with matching precision and unit.
			labelConNode05Sensor1PermittedMin.Text     = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			labelConNode05Sensor1PermittedMin.Click    += new System.EventHandler(labelConNode05Sensor1PermittedMin_Click);
		}
		/// <summary>
		/// Opens the editor first and then hides the label; the double-click handler makes the
		/// label visible again once the edit is committed.
		/// </summary>
		private void labelConNode05Sensor1PermittedMin_Click(object sender, EventArgs e)
		{
			this.Creat_textBoxConNode05Sensor1PermittedMin();
			labelConNode05Sensor1PermittedMin.Visible = false;
		}
		/// <summary>
		/// Mirrors the PermittedMax editor 20 design pixels lower; the Text is set before Focus
		/// here, which leaves the same starting value in the box.
		/// </summary>
		private void Creat_textBoxConNode05Sensor1PermittedMin()
		{
			if ( textBoxConNode05Sensor1PermittedMin != null )
			{
				textBoxConNode05Sensor1PermittedMin.Dispose();
			}
			textBoxConNode05Sensor1PermittedMin = new TextBox();
			panelConNode05Sensor1.Controls.Add( textBoxConNode05Sensor1PermittedMin );
			textBoxConNode05Sensor1PermittedMin.Location = new System.Drawing.Point( (int)(100F * MagnifXMainWindow), (int)(100F * MagnifYMainWindow) );
			textBoxConNode05Sensor1PermittedMin.Size     = new System.Drawing.Size( (int)( 90F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow) );
			textBoxConNode05Sensor1PermittedMin.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			textBoxConNode05Sensor1PermittedMin.Text     = PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin.ToString();
			textBoxConNode05Sensor1PermittedMin.BringToFront();
			textBoxConNode05Sensor1PermittedMin.Focus();
			textBoxConNode05Sensor1PermittedMin.MouseClick       += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1PermittedMin_MouseClick);
			textBoxConNode05Sensor1PermittedMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1PermittedMin_MouseDoubleClick);
		}
		/// <summary>
		/// Same commit sequence as PermittedMax, but writes PermittedMin: parse on left, set
		/// ParamChanged, redraw the label, dispose and null the box.
		/// </summary>
		private void textBoxConNode05Sensor1PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double NewValue = 0.0;
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:           // 左クリック
					if (double.TryParse(textBoxConNode05Sensor1PermittedMin.Text, out NewValue) == true)
					{
						PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin = NewValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:          // 右クリック
					break;
				default:
					break;
			}
			// Reformats the label from the stored value rather than from the box text, so a failed
			// parse shows the unchanged previous minimum.
			labelConNode05Sensor1PermittedMin.Text       = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			labelConNode05Sensor1PermittedMin.Visible    = true;    //①labelPermittedMinを表示
			textBoxConNode05Sensor1PermittedMin.Dispose();        //      textBoxPermittedMinを破棄
			textBoxConNode05Sensor1PermittedMin = null;

		}
		/// <summary>
		/// Left click sets ParamChanged without storing anything; the value is stored only when the
		/// box is double-clicked.
		/// </summary>
		private void textBoxConNode05Sensor1PermittedMin_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:            // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:           // 右クリック
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Creates the unit caption at design point (4, 120); it shows the stored Unit string, and
		/// a click swaps it for a combo box at the same point.
		/// </summary>
		private void Creat_labelConNode05Sensor1Unit()
		{
			if ( labelConNode05Sensor1Unit != null )
			{
				labelConNode05Sensor1Unit.Dispose();
			}
			labelConNode05Sensor1Unit          = new Label();
			panelConNode05Sensor1.Controls.Add( labelConNode05Sensor1Unit );
			labelConNode05Sensor1Unit.Location = new System.Drawing.Point((int)(  4F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
			labelConNode05Sensor1Unit.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			labelConNode05Sensor1Unit.AutoSize = true;
			// With Unit "kPa" the label reads "単位 kPa"; an empty Unit leaves only the prefix and
			// the space.
			labelConNode05Sensor1Unit.Text     = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			labelConNode05Sensor1Unit.Click   += new System.EventHandler(labelConNode05Sensor1Unit_Click);
		}
		/// <summary>
		/// Hides the label before building the combo, so only the combo is visible at the shared
		/// location until a selection is committed.
		/// </summary>
		private void labelConNode05Sensor1Unit_Click(object sender, EventArgs e)
		{
			labelConNode05Sensor1Unit.Visible         = false;
			Creat_comboBoxConNode05Sensor1Unit();
		}
		/// <summary>
		/// Builds a unit picker whose item list is fixed in code and does not depend on the sensor
		/// Kind.
		/// </summary>
		private void Creat_comboBoxConNode05Sensor1Unit()
		{
			if ( comboBoxConNode05Sensor1Unit != null )
			{
				comboBoxConNode05Sensor1Unit.Dispose();
			}
			comboBoxConNode05Sensor1Unit          = new ComboBox();
			panelConNode05Sensor1.Controls.Add( comboBoxConNode05Sensor1Unit );
			comboBoxConNode05Sensor1Unit.Location = new System.Drawing.Point( (int)(  4F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow) );
			comboBoxConNode05Sensor1Unit.Size     = new System.Drawing.Size( (int)( 75F * MagnifXMainWindow), (int)( 20F * MagnifYMainWindow) );
			comboBoxConNode05Sensor1Unit.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			comboBoxConNode05Sensor1Unit.SelectionChangeCommitted      += new System.EventHandler(comboBoxConNode05Sensor1Unit_SelectionChangeCommitted);
			comboBoxConNode05Sensor1Unit.BringToFront();
			// The box is newly constructed, so clearing its Items only guarantees an empty list
			// before the fixed entries are added below.
			comboBoxConNode05Sensor1Unit.Items.Clear();
			// The visible text comes from EnumName_Unit for the sensor Kind, not from the stored
			// Unit string, and it is set before any item exists, so no item starts out selected.
			comboBoxConNode05Sensor1Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[5].Sensor1.Kind);
			// Items are added in a fixed order, and several strings repeat (度C, kPa, %RH, l/m,
			// PPM), so the stored Unit alone cannot tell which entry was chosen.
			comboBoxConNode05Sensor1Unit.Items.Add("度C");
			comboBoxConNode05Sensor1Unit.Items.Add("kPa");        // Type区分-Pressure
			comboBoxConNode05Sensor1Unit.Items.Add("%RH");        // Type区分-Humidity
			comboBoxConNode05Sensor1Unit.Items.Add("l/m");        // Type区分-LiquidLevelSwitch
			comboBoxConNode05Sensor1Unit.Items.Add("mA");         // Type区分-FourMAOut
			comboBoxConNode05Sensor1Unit.Items.Add("G");          // Type区分-AccSensor
			comboBoxConNode05Sensor1Unit.Items.Add("度");          // Type区分-Angle
			comboBoxConNode05Sensor1Unit.Items.Add("??");         // Type区分-SolarRadiation
			comboBoxConNode05Sensor1Unit.Items.Add("度C");        // Type区分-SolarTemperature
			comboBoxConNode05Sensor1Unit.Items.Add("kPa");        // Type区分-SolarPressure
			comboBoxConNode05Sensor1Unit.Items.Add("%RH");        // Type区分-SolarHumidity
			comboBoxConNode05Sensor1Unit.Items.Add("l/m");        // Type区分-SolarLiquidSwitch
			comboBoxConNode05Sensor1Unit.Items.Add("PPM");        // Type区分-CO2
			comboBoxConNode05Sensor1Unit.Items.Add("PPM");        // Type区分-VOC
			comboBoxConNode05Sensor1Unit.Items.Add("  ");
		}
		/// <summary>
		/// Runs only when the user commits a choice, and not for programmatic changes; it stores
		/// the chosen text as Unit and redraws every label that shows that unit.
		/// </summary>
		private void comboBoxConNode05Sensor1Unit_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Unit is saved as the item's display string; picking index 1 stores "kPa", and
			// picking the last entry stores two spaces.
			PDAT_M1Parameter.Remote[5].Sensor1.Unit         = comboBoxConNode05Sensor1Unit.Items[ comboBoxConNode05Sensor1Unit.SelectedIndex ].ToString();
			PDAT_M1Parameter.ParamChanged = true;
			labelConNode05Sensor1Unit.Text               = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			// Display and permitted limits are reformatted together because each one prints the
			// Unit string next to its value.
			labelConNode05Sensor1DisplayMax.Text         = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			labelConNode05Sensor1DisplayMin.Text         = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			labelConNode05Sensor1PermittedMax.Text       = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			labelConNode05Sensor1PermittedMin.Text       = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor1.Unit);
			// As in the numeric fields, a unit change sets ParamChanged.
			labelConNode05Sensor1Unit.Visible            = true;  //①labelUnitを表示
			// Disposing the combo also removes it from the panel; the next click on the label
			// creates a fresh one through Creat_comboBoxConNode05Sensor1Unit.
			comboBoxConNode05Sensor1Unit.Dispose();             //      comboBoxUnitを破棄
		}

		/// <summary>
		/// Creates the Percent label at design point (70, 120), to the right of the unit caption,
		/// using the shared Percent format.
		/// </summary>
		private void Creat_labelConNode05Sensor1Percent()
		{
			if ( labelConNode05Sensor1Percent != null )
			{
				labelConNode05Sensor1Percent.Dispose();
			}
			labelConNode05Sensor1Percent          = new Label();
			panelConNode05Sensor1.Controls.Add( labelConNode05Sensor1Percent );
			labelConNode05Sensor1Percent.Location = new System.Drawing.Point((int)( 70F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
			labelConNode05Sensor1Percent.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			labelConNode05Sensor1Percent.AutoSize = true;
			// The Percent value is passed as the only argument to the format string
			// FormatlabelConNodeSensorPercent.
			labelConNode05Sensor1Percent.Text     = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor1.Percent);
			labelConNode05Sensor1Percent.Click   += new System.EventHandler(labelConNode05Sensor1Percent_Click);
		}
		/// <summary>
		/// Opens the Percent editor at x = 120, beside the label instead of over it, and turns the
		/// label text into the caption name so it reads as a field title.
		/// </summary>
		private void labelConNode05Sensor1Percent_Click(object sender, EventArgs e)
		{
			this.Creat_textBoxConNode05Sensor1Percent();
			labelConNode05Sensor1Percent.Text = NamelabelConNodeSensorPercent;
		}
		/// <summary>
		/// Builds a narrower box, 40 design pixels wide, for the Percent value, prefilled with the
		/// stored value's default string form.
		/// </summary>
		private void Creat_textBoxConNode05Sensor1Percent()
		{
			if ( textBoxConNode05Sensor1Percent != null )
			{
				textBoxConNode05Sensor1Percent.Dispose();
			}
			textBoxConNode05Sensor1Percent = new TextBox();
			panelConNode05Sensor1.Controls.Add( textBoxConNode05Sensor1Percent );
			textBoxConNode05Sensor1Percent.Location = new System.Drawing.Point((int)(120F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow) );
			textBoxConNode05Sensor1Percent.Size     = new System.Drawing.Size((int)( 40F * MagnifXMainWindow), (int)( 20F * MagnifYMainWindow) );
			textBoxConNode05Sensor1Percent.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			textBoxConNode05Sensor1Percent.Text     = PDAT_M1Parameter.Remote[5].Sensor1.Percent.ToString();
			textBoxConNode05Sensor1Percent.BringToFront();
			textBoxConNode05Sensor1Percent.Focus();
			textBoxConNode05Sensor1Percent.MouseClick       += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1Percent_MouseClick);
			textBoxConNode05Sensor1Percent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1Percent_MouseDoubleClick);
		}
		/// <summary>
		/// Commits the Percent edit with the same parse, flag, redraw and dispose sequence, but
		/// parses a float because Percent is stored as float.
		/// </summary>
		private void textBoxConNode05Sensor1Percent_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Starts at 0.0F, but this value is written back only when TryParse returns true.
			float NewValue = 0.0F;
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:           // 左クリック
					// Text such as "12.5" parses to 12.5F and is stored; text that does not parse
					// leaves Percent as it was.
					if (float.TryParse(textBoxConNode05Sensor1Percent.Text, out NewValue) == true)
					{
						PDAT_M1Parameter.Remote[5].Sensor1.Percent = NewValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:          // 右クリック
					break;
				default:
					break;
			}
			// Switching back from the caption name to the formatted value undoes the text swap
			// made when the label was clicked.
			labelConNode05Sensor1Percent.Text    = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor1.Percent);
			labelConNode05Sensor1Percent.Visible = true;                       //①labelPercentを表示
			textBoxConNode05Sensor1Percent.Dispose();                     //      textBoxPercentを破棄
			textBoxConNode05Sensor1Percent = null;
		}
		private void textBoxConNode05Sensor1Percent_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:            // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:           // 右クリック
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Creates the ADCA label at design point (2, 140) as a fixed caption followed by the
		/// value.
		/// </summary>
		private void Creat_labelConNode05Sensor1ADCA()
		{
			if ( labelConNode05Sensor1ADCA != null )
			{
				labelConNode05Sensor1ADCA.Dispose();
			}
			labelConNode05Sensor1ADCA          = new Label();
			panelConNode05Sensor1.Controls.Add( labelConNode05Sensor1ADCA );
			labelConNode05Sensor1ADCA.Location = new System.Drawing.Point((int)(  2F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
			labelConNode05Sensor1ADCA.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			labelConNode05Sensor1ADCA.AutoSize = true;
			// The value is printed with eight decimals; for example, 0.5 shows as 0.50000000.
			labelConNode05Sensor1ADCA.Text     = string.Format("ADCA値     {0:0.00000000}",PDAT_M1Parameter.Remote[5].Sensor1.ADCA);
			labelConNode05Sensor1ADCA.Click   += new System.EventHandler(labelConNode05Sensor1ADCA_Click);
		}
		/// <summary>
		/// Opens the ADCA editor at x = 62 beside the label and swaps the label text for the
		/// caption name NamelabelConNodeSensorADCA.
		/// </summary>
		private void labelConNode05Sensor1ADCA_Click(object sender, EventArgs e)
		{
			this.Creat_textBoxConNode05Sensor1ADCA();
			labelConNode05Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
		}
		/// <summary>
		/// The editor is prefilled with the same eight-decimal text the label shows, so no
		/// precision is lost between display and edit.
		/// </summary>
		private void Creat_textBoxConNode05Sensor1ADCA()
		{
			if ( textBoxConNode05Sensor1ADCA != null )
			{
				textBoxConNode05Sensor1ADCA.Dispose();
			}
			textBoxConNode05Sensor1ADCA = new TextBox();
			panelConNode05Sensor1.Controls.Add( textBoxConNode05Sensor1ADCA );
			textBoxConNode05Sensor1ADCA.Location = new System.Drawing.Point((int)( 62F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow) );
			textBoxConNode05Sensor1ADCA.Size     = new System.Drawing.Size((int)( 80F * MagnifXMainWindow), (int)( 20F * MagnifYMainWindow) );
			textBoxConNode05Sensor1ADCA.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			// The value has a fixed number of decimals, so a value needing more than eight is
			// rounded in the prefilled text, and committing that text unchanged stores the rounded
			// value.
			textBoxConNode05Sensor1ADCA.Text     = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor1.ADCA);
			textBoxConNode05Sensor1ADCA.BringToFront();
			textBoxConNode05Sensor1ADCA.Focus();
			textBoxConNode05Sensor1ADCA.MouseClick       += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1ADCA_MouseClick);
			textBoxConNode05Sensor1ADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1ADCA_MouseDoubleClick);
		}
		/// <summary>
		/// Commits the ADCA edit; the label stays visible throughout, so only its text is restored
		/// from the stored value.
		/// </summary>
		private void textBoxConNode05Sensor1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double NewValue = 0.0;
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:           // 左クリック
					if (double.TryParse(textBoxConNode05Sensor1ADCA.Text, out NewValue) == true)
					{
						PDAT_M1Parameter.Remote[5].Sensor1.ADCA = NewValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:          // 右クリック
					break;
				default:
					break;
			}
			// Rebuilds the label text from the stored ADCA value with the same eight-decimal
			// format used when the label was created.
			labelConNode05Sensor1ADCA.Text       = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor1.ADCA);
			textBoxConNode05Sensor1ADCA.Dispose();
			textBoxConNode05Sensor1ADCA = null;
		}
		/// <summary>
		/// A left click only raises ParamChanged; the value changes only after a double-click.
		/// </summary>
		private void textBoxConNode05Sensor1ADCA_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:            // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:           // 右クリック
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Creates the ADCB label one row below ADCA, at design y = 160, with the value printed to
		/// six decimals.
		/// </summary>
		private void Creat_labelConNode05Sensor1ADCB()
		{
			if ( labelConNode05Sensor1ADCB != null )
			{
				labelConNode05Sensor1ADCB.Dispose();
			}
			labelConNode05Sensor1ADCB          = new Label();
			panelConNode05Sensor1.Controls.Add( labelConNode05Sensor1ADCB );
			labelConNode05Sensor1ADCB.Location = new System.Drawing.Point((int)(  2F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
			labelConNode05Sensor1ADCB.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			labelConNode05Sensor1ADCB.AutoSize = true;
			// Six decimals here, against eight for ADCA; for example, 1.25 shows as 1.250000.
			labelConNode05Sensor1ADCB.Text     = string.Format("ADCB値     {0:0.000000}",PDAT_M1Parameter.Remote[5].Sensor1.ADCB);
			labelConNode05Sensor1ADCB.Click   += new System.EventHandler(labelConNode05Sensor1ADCB_Click);
		}
		private void labelConNode05Sensor1ADCB_Click(object sender, EventArgs e)
		{
			this.Creat_textBoxConNode05Sensor1ADCB();
			labelConNode05Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
		}
		/// <summary>
		/// Builds the ADCB editor beside the label; its prefill uses
		/// FormattextBoxCalibrationSimpleNewValue rather than the label's six-decimal format.
		/// </summary>
		private void Creat_textBoxConNode05Sensor1ADCB()
		{
			if ( textBoxConNode05Sensor1ADCB != null )
			{
				textBoxConNode05Sensor1ADCB.Dispose();
			}
			textBoxConNode05Sensor1ADCB = new TextBox();
			panelConNode05Sensor1.Controls.Add( textBoxConNode05Sensor1ADCB );
			textBoxConNode05Sensor1ADCB.Location = new System.Drawing.Point( (int)( 62F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow) );
			textBoxConNode05Sensor1ADCB.Size     = new System.Drawing.Size( (int)( 80F * MagnifXMainWindow), (int)( 20F * MagnifYMainWindow) );
			textBoxConNode05Sensor1ADCB.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			// The edit text's precision is set by the shared format string, so committing it
			// unchanged can store a value rounded by that format.
			textBoxConNode05Sensor1ADCB.Text     = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[5].Sensor1.ADCB);
			textBoxConNode05Sensor1ADCB.BringToFront();
			textBoxConNode05Sensor1ADCB.Focus();
			textBoxConNode05Sensor1ADCB.MouseClick       += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1ADCB_MouseClick);
			textBoxConNode05Sensor1ADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1ADCB_MouseDoubleClick);
		}
		/// <summary>
		/// Commits the ADCB edit: parse on a left double-click, flag the change, restore the
		/// six-decimal label, then dispose and null the box.
		/// </summary>
		private void textBoxConNode05Sensor1ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double NewValue = 0.0;
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:           // 左クリック
					if (double.TryParse(textBoxConNode05Sensor1ADCB.Text, out NewValue) == true)
					{
						PDAT_M1Parameter.Remote[5].Sensor1.ADCB = NewValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:          // 右クリック
					break;
				default:
					break;
			}
			labelConNode05Sensor1ADCB.Text       = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor1.ADCB);
			textBoxConNode05Sensor1ADCB.Dispose();
			textBoxConNode05Sensor1ADCB = null;
		}
		private void textBoxConNode05Sensor1ADCB_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:            // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:           // 右クリック
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Creates the CoefA label at design y = 180, formatted with
		/// FormatlabelRemoteSensorContent_SensorCoefA.
		/// </summary>
		private void Creat_labelConNode05Sensor1CoefA()
		{
			if ( labelConNode05Sensor1CoefA != null )
			{
				labelConNode05Sensor1CoefA.Dispose();
			}
			labelConNode05Sensor1CoefA          = new Label();
			panelConNode05Sensor1.Controls.Add( labelConNode05Sensor1CoefA );
			labelConNode05Sensor1CoefA.Location = new System.Drawing.Point((int)(  2F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
			labelConNode05Sensor1CoefA.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			labelConNode05Sensor1CoefA.AutoSize = true;
			// CoefA is the only argument passed to the shared format string, so any caption
			// wording comes from that format.
			labelConNode05Sensor1CoefA.Text     = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor1.CoefA);
			labelConNode05Sensor1CoefA.Click   += new System.EventHandler(labelConNode05Sensor1CoefA_Click);
		}
		/// <summary>
		/// Opens the CoefA editor beside the label and replaces the label text with
		/// NamelabelConNodeSensorCoefA until the edit is committed.
		/// </summary>
		private void labelConNode05Sensor1CoefA_Click(object sender, EventArgs e)
		{
			this.Creat_textBoxConNode05Sensor1CoefA();
			labelConNode05Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
		}
		/// <summary>
		/// Builds the CoefA editor with the same layout as ADCA and ADCB except for a design height
		/// of 80, and prefills it through FormattextBoxCalibrationSimpleNewValue.
		/// </summary>
		private void Creat_textBoxConNode05Sensor1CoefA()
		{
			if ( textBoxConNode05Sensor1CoefA != null )
			{
				textBoxConNode05Sensor1CoefA.Dispose();
			}
			textBoxConNode05Sensor1CoefA = new TextBox();
			panelConNode05Sensor1.Controls.Add( textBoxConNode05Sensor1CoefA );
			textBoxConNode05Sensor1CoefA.Location = new System.Drawing.Point( (int)( 62F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow) );
			textBoxConNode05Sensor1CoefA.Size     = new System.Drawing.Size( (int)( 80F * MagnifXMainWindow), (int)( 80F * MagnifYMainWindow) );
			textBoxConNode05Sensor1CoefA.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			textBoxConNode05Sensor1CoefA.BringToFront();
			textBoxConNode05Sensor1CoefA.Focus();
			textBoxConNode05Sensor1CoefA.Text     = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[5].Sensor1.CoefA);
			textBoxConNode05Sensor1CoefA.MouseClick       += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1CoefA_MouseClick);
			textBoxConNode05Sensor1CoefA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1CoefA_MouseDoubleClick);
		}
		/// <summary>
		/// Commits CoefA with the shared sequence: store the value only on a successful parse, set
		/// ParamChanged on any left double-click, then redraw the label and dispose the box.
		/// </summary>
		private void textBoxConNode05Sensor1CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			double NewValue = 0.0;
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:           // 左クリック
					if (double.TryParse(textBoxConNode05Sensor1CoefA.Text, out NewValue) == true)
					{
						PDAT_M1Parameter.Remote[5].Sensor1.CoefA = NewValue;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:          // 右クリック
					break;
				default:
					break;
			}
			labelConNode05Sensor1CoefA.Text       = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor1.CoefA);
			textBoxConNode05Sensor1CoefA.Dispose();
			textBoxConNode05Sensor1CoefA = null;
		}
		private void textBoxConNode05Sensor1CoefA_MouseClick(object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:            // 左クリック
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case System.Windows.Forms.MouseButtons.Right:           // 右クリック
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Creates the last row of this panel, the CoefB label at design y = 200, formatted with
		/// FormatlabelRemoteSensorContent_SensorCoefB.
		/// </summary>
		private void Creat_labelConNode05Sensor1CoefB()
		{
			if ( labelConNode05Sensor1CoefB != null )
			{
				labelConNode05Sensor1CoefB.Dispose();
			}
			labelConNode05Sensor1CoefB          = new Label();
			panelConNode05Sensor1.Controls.Add( labelConNode05Sensor1CoefB );
			labelConNode05Sensor1CoefB.Location = new System.Drawing.Point((int)(  2F * MagnifXMainWindow), (int)(200F * MagnifYMainWindow));
			labelConNode05Sensor1CoefB.Font     = new Font(BasicFontName, 8F * MagnifFontSize);
			labelConNode05Sensor1CoefB.AutoSize = true;
			labelConNode05Sensor1CoefB.Text     = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor1.CoefB);
			labelConNode05Sensor1CoefB.Click   += new System.EventHandler(labelConNode05Sensor1CoefB_Click);
		}
		/// <summary>
		/// Follows the same pattern as CoefA: it builds the CoefB editor and shows the caption name
		/// in the label until the edit is committed.
		/// </summary>
		private void labelConNode05Sensor1CoefB_Click(object sender, EventArgs e)
		{
			this.Creat_textBoxConNode05Sensor1CoefB();
			labelConNode05Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
		}
	}
}
