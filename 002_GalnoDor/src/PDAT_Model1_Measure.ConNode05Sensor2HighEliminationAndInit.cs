/*
 * Builds, edits and tears down the WinForms controls for remote node 5's sensor-2 high-elimination
 * setting, average count and ADC permit. It also rebuilds and disposes the whole node-5 panel and
 * cycles node 4's display between its four views. Controls are created on demand inside
 * panelConNode05Sensor2, and every accepted edit is written straight into
 * PDAT_M1Parameter.Remote[5].Sensor2 and marks PDAT_M1Parameter.ParamChanged. An edit runs in
 * three steps: a label click opens a temporary text box, a double-click on that box commits the
 * parsed value, and the box is then removed. The two value labels must exist before the
 * high-elimination check box is created, because that creator sets their visibility. Node 4's
 * current view is kept in PDAT_M1Parameter.MainDisplay[4], and each press of its select button
 * moves it to the next view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
	/// <summary>
	/// Description résumée de PDAT_Model1_Measure.
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates, or recreates, the high-elimination check box for sensor 2. Disposing the old
		/// box first keeps a repeated call from stacking a second box in the panel. Position and
		/// font size are scaled by the window magnification factors. For example, with
		/// MagnifXMainWindow and MagnifYMainWindow both 1.5, the location is (4, 420), because the
		/// int cast truncates 4.5 to 4. The check state is loaded from the stored parameter before
		/// the event handler is attached, so building the box does not run the handler.
		/// </summary>
		private void Creat_checkBoxConNode05Sensor2HighElelimation()
		{
			if ( checkBoxConNode05Sensor2HighElelimation != null )
			{
				checkBoxConNode05Sensor2HighElelimation.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			checkBoxConNode05Sensor2HighElelimation = new CheckBox();
			//--------------------------------------------------------------------------------------------------
			panelConNode05Sensor2.Controls.Add( checkBoxConNode05Sensor2HighElelimation );
			//--------------------------------------------------------------------------------------------------
			checkBoxConNode05Sensor2HighElelimation.Location = new Point( (int)( 3 * MagnifXMainWindow ) , (int)( 280 * MagnifYMainWindow ) );
			//--------------------------------------------------------------------------------------------------
			checkBoxConNode05Sensor2HighElelimation.Font = new Font( BasicFontName , 8 * MagnifFontSize );
			//--------------------------------------------------------------------------------------------------
			checkBoxConNode05Sensor2HighElelimation.AutoSize = true;
			//--------------------------------------------------------------------------------------------------
			checkBoxConNode05Sensor2HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
			//--------------------------------------------------------------------------------------------------
			checkBoxConNode05Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[5].Sensor2.HighElelimation;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[5].Sensor2.HighElelimation;
			// Both value labels follow the stored flag, so they are visible only while high
			// elimination is on. This line and the one above dereference both label fields.
			// Creat_labelConNode05Sensor2AverageCount and Creat_labelConNode05Sensor2ADCPermit
			// must therefore have run first, or a NullReferenceException is thrown.
			labelConNode05Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[5].Sensor2.HighElelimation;
			//--------------------------------------------------------------------------------------------------
			checkBoxConNode05Sensor2HighElelimation.CheckedChanged += new EventHandler( checkBoxConNode05Sensor2HighElelimation_CheckedChanged );
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Toggling high elimination first removes any open edit box for average count or ADC
		/// permit without committing its text, so no box is left over a label that may be about to
		/// hide. It then stores the new flag, marks the parameters as changed and shows or hides
		/// the two value labels to match.
		/// </summary>
		private void checkBoxConNode05Sensor2HighElelimation_CheckedChanged( object sender , EventArgs e )
		{
			if ( textBoxConNode05Sensor2AverageCount != null )
			{
				textBoxConNode05Sensor2AverageCount.Dispose();
				// Nulling the field matters because the later null checks in this file treat a
				// non-null field as a live edit box.
				textBoxConNode05Sensor2AverageCount = null;
			}
			//--------------------------------------------------------------------------------------------------
			if ( textBoxConNode05Sensor2ADCPermit != null )
			{
				textBoxConNode05Sensor2ADCPermit.Dispose();
				textBoxConNode05Sensor2ADCPermit = null;
			}
			//--------------------------------------------------------------------------------------------------
			PDAT_M1Parameter.Remote[5].Sensor2.HighElelimation = checkBoxConNode05Sensor2HighElelimation.Checked;
			// Set on every toggle. Init_PanelConNode05 clears it again when the node-5 panel is
			// rebuilt.
			PDAT_M1Parameter.ParamChanged = true;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[5].Sensor2.HighElelimation;
			labelConNode05Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[5].Sensor2.HighElelimation;
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Creates the average-count label hidden. Only the high-elimination flag, applied by the
		/// check-box creator and its handler, makes it visible. Its text is
		/// FormatlabelConNodeSensorAverageCount filled with the stored value, and a click on it
		/// opens the edit box.
		/// </summary>
		private void Creat_labelConNode05Sensor2AverageCount()
		{
			if ( labelConNode05Sensor2AverageCount != null )
			{
				labelConNode05Sensor2AverageCount.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount = new Label();
			//--------------------------------------------------------------------------------------------------
			panelConNode05Sensor2.Controls.Add( labelConNode05Sensor2AverageCount );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Location = new Point( (int)( 2 * MagnifXMainWindow ) , (int)( 300 * MagnifYMainWindow ) );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Font = new Font( BasicFontName , 8 * MagnifFontSize );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.AutoSize = true;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Text = string.Format( FormatlabelConNodeSensorAverageCount , PDAT_M1Parameter.Remote[5].Sensor2.AverageCount );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Visible = false;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Click += new EventHandler( labelConNode05Sensor2AverageCount_Click );
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Switches the label to its plain caption, dropping the formatted value because the text
		/// box now shows it, and then opens the edit box. ParamChanged is raised as soon as editing
		/// opens, whether or not a new value is later accepted.
		/// </summary>
		private void labelConNode05Sensor2AverageCount_Click( object sender , EventArgs e )
		{
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Text = NamelabelConNodeSensorAverageCount;
			Creat_textBoxConNode05Sensor2AverageCount();
			//--------------------------------------------------------------------------------------------------
			PDAT_M1Parameter.ParamChanged = true;
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Creates the edit box at x 40, beside the label at x 2, with a size of 50 by 20 scaled by
		/// magnification. BringToFront draws it above any sibling controls it overlaps. The box is
		/// pre-filled with the stored value using "{0:0}", so 16 shows as "16". Only DoubleClick is
		/// wired, so the value is committed only by double-clicking the box.
		/// </summary>
		private void Creat_textBoxConNode05Sensor2AverageCount()
		{
			if ( textBoxConNode05Sensor2AverageCount != null )
			{
				// Replacing an existing box keeps a second label click during an edit from leaving
				// two boxes in the same spot.
				textBoxConNode05Sensor2AverageCount.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount = new TextBox();
			//--------------------------------------------------------------------------------------------------
			panelConNode05Sensor2.Controls.Add( textBoxConNode05Sensor2AverageCount );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.Location = new Point( (int)( 40 * MagnifXMainWindow ) , (int)( 300 * MagnifYMainWindow ) );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.Size = new Size( (int) ( 50 * MagnifXMainWindow ) , (int)( 20 * MagnifYMainWindow ) );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.Font = new Font( BasicFontName , 8 * MagnifFontSize );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.BringToFront();
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.Focus();
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.Text = string.Format( "{0:0}" , PDAT_M1Parameter.Remote[5].Sensor2.AverageCount );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.DoubleClick += new EventHandler( textBoxConNode05Sensor2AverageCount_DoubleClick );
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Commits the average-count edit. Typing "25" stores 25, while "abc", "" or "2.5" fail
		/// int.TryParse and leave the stored value unchanged. In every case the box is disposed and
		/// the label is rebuilt from the stored value, so the label always shows the value that was
		/// actually kept.
		/// </summary>
		private void textBoxConNode05Sensor2AverageCount_DoubleClick( object sender , EventArgs e )
		{
			//--------------------------------------------------------------------------------------------------
			int NewValue = 0;
			//--------------------------------------------------------------------------------------------------
			if ( int.TryParse( textBoxConNode05Sensor2AverageCount.Text , out NewValue ) )
			{
				// Only a successfully parsed int reaches the parameter. No range check applies
				// here, so "-3" is stored as -3.
				PDAT_M1Parameter.Remote[5].Sensor2.AverageCount = NewValue;
			}
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2AverageCount.Dispose();
			// Clearing the field lets the check-box handler and Dispose_panelCondNode05Sensor2
			// skip this box through their null checks.
			textBoxConNode05Sensor2AverageCount = null;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2AverageCount.Text = string.Format( FormatlabelConNodeSensorAverageCount , PDAT_M1Parameter.Remote[5].Sensor2.AverageCount );
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Follows the same scheme as the average-count label, placed at x 70. The text is
		/// FormatlabelConNodeSensorADCPermit filled with the stored ADC permit value. The label
		/// starts hidden until the high-elimination flag shows it.
		/// </summary>
		private void Creat_labelConNode05Sensor2ADCPermit()
		{
			if ( labelConNode05Sensor2ADCPermit != null )
			{
				labelConNode05Sensor2ADCPermit.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit = new Label();
			//--------------------------------------------------------------------------------------------------
			panelConNode05Sensor2.Controls.Add( labelConNode05Sensor2ADCPermit );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.Location = new Point( (int)( 70 * MagnifXMainWindow ) , (int)( 300 * MagnifYMainWindow ) );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.Font = new Font( BasicFontName , 8 * MagnifFontSize );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.AutoSize = true;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.Text = string.Format( FormatlabelConNodeSensorADCPermit , PDAT_M1Parameter.Remote[5].Sensor2.ADCPermit );
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.Visible = false;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.Click += new EventHandler( labelConNode05Sensor2ADCPermit_Click );
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Opens the ADC-permit edit the same way as the average-count label. It swaps in the plain
		/// caption, creates the box and raises ParamChanged before any value is committed.
		/// </summary>
		private void labelConNode05Sensor2ADCPermit_Click( object sender , EventArgs e )
		{
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.Text = NamelabelConNodeSensorADCPermit;
			//--------------------------------------------------------------------------------------------------
			Creat_textBoxConNode05Sensor2ADCPermit();
			//--------------------------------------------------------------------------------------------------
			PDAT_M1Parameter.ParamChanged = true;
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Creates the ADC-permit edit box at x 135, to the right of its label, sized 50 by 20
		/// scaled by magnification. It is brought to front, focused and pre-filled with the stored
		/// value as a whole number. Only a double-click commits its value.
		/// </summary>
		private void Creat_textBoxConNode05Sensor2ADCPermit()
		{
			// Replaces any box still open from an earlier click, so only one edit box exists at a
			// time.
			if ( textBoxConNode05Sensor2ADCPermit != null )
			{
				textBoxConNode05Sensor2ADCPermit.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit = new TextBox();
			//--------------------------------------------------------------------------------------------------
			panelConNode05Sensor2.Controls.Add( textBoxConNode05Sensor2ADCPermit );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.Location = new Point( (int)( 135 * MagnifXMainWindow ) , (int)( 300 * MagnifYMainWindow ) );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.Size = new Size( (int) ( 50 * MagnifXMainWindow ) , (int)( 20 * MagnifYMainWindow ) );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.Font = new Font( BasicFontName , 8 * MagnifFontSize );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.BringToFront();
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.Focus();
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.Text = string.Format( "{0:0}" , PDAT_M1Parameter.Remote[5].Sensor2.ADCPermit );
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.DoubleClick += new EventHandler( textBoxConNode05Sensor2ADCPermit_DoubleClick );
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Commits the ADC-permit edit. Text such as "512" stores 512, while unparsable text keeps
		/// the old value. The box is then removed and the label is reformatted from whatever value
		/// is stored.
		/// </summary>
		private void textBoxConNode05Sensor2ADCPermit_DoubleClick( object sender , EventArgs e )
		{
			//--------------------------------------------------------------------------------------------------
			int NewValue = 0;
			//--------------------------------------------------------------------------------------------------
			if ( int.TryParse( textBoxConNode05Sensor2ADCPermit.Text , out NewValue ) )
			{
				// No range check is applied, so any int value is accepted here.
				PDAT_M1Parameter.Remote[5].Sensor2.ADCPermit = NewValue;
			}
			//--------------------------------------------------------------------------------------------------
			textBoxConNode05Sensor2ADCPermit.Dispose();
			// After this, the null checks in the other handlers see that no ADC-permit edit is
			// open.
			textBoxConNode05Sensor2ADCPermit = null;
			//--------------------------------------------------------------------------------------------------
			labelConNode05Sensor2ADCPermit.Text = string.Format( FormatlabelConNodeSensorADCPermit , PDAT_M1Parameter.Remote[5].Sensor2.ADCPermit );
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Disposes every sensor-2 detail control that exists, including the high-elimination check
		/// box and any open edit boxes. Each null check covers a control that was never created,
		/// either because the sensor was inactive when the panel was built or because no edit was
		/// opened. The fields are not cleared here, so they still refer to the disposed controls.
		/// </summary>
		private void Dispose_panelCondNode05Sensor2()
		{
			if ( labelConNode05Sensor2Kind != null )
			{
				labelConNode05Sensor2Kind.Dispose();
			}
			// The combo box field is spelled conboBoxlabelConNode05Sensor2Kind; the name has to
			// match its declaration exactly.
			if ( conboBoxlabelConNode05Sensor2Kind != null )
			{
				conboBoxlabelConNode05Sensor2Kind.Dispose();
			}
			if ( labelConNode05Sensor2Info != null )
			{
				labelConNode05Sensor2Info.Dispose();
			}
			if ( textBoxConNode05Sensor2Info != null )
			{
				textBoxConNode05Sensor2Info.Dispose();
			}
			if ( labelConNode05Sensor2Location != null )
			{
				labelConNode05Sensor2Location.Dispose();
			}
			if ( textBoxConNode05Sensor2Location != null )
			{
				textBoxConNode05Sensor2Location.Dispose();
			}
			if ( labelConNode05Sensor2MaxMin != null )
			{
				labelConNode05Sensor2MaxMin.Dispose();
			}
			if ( labelConNode05Sensor2MaxValue != null )
			{
				labelConNode05Sensor2MaxValue.Dispose();
			}
			if ( labelConNode05Sensor2MinValue != null )
			{
				labelConNode05Sensor2MinValue.Dispose();
			}
			if ( labelConNode05Sensor2DisplayMax != null )
			{
				labelConNode05Sensor2DisplayMax.Dispose();
			}
			if ( textBoxConNode05Sensor2DisplayMax != null )
			{
				textBoxConNode05Sensor2DisplayMax.Dispose();
			}
			if ( labelConNode05Sensor2DisplayMin != null )
			{
				labelConNode05Sensor2DisplayMin.Dispose();
			}
			if ( textBoxConNode05Sensor2DisplayMin != null )
			{
				textBoxConNode05Sensor2DisplayMin.Dispose();
			}
			if ( labelConNode05Sensor2PermittedMax != null )
			{
				labelConNode05Sensor2PermittedMax.Dispose();
			}
			if ( textBoxConNode05Sensor2PermittedMax != null )
			{
				textBoxConNode05Sensor2PermittedMax.Dispose();
			}
			if ( labelConNode05Sensor2PermittedMin != null )
			{
				labelConNode05Sensor2PermittedMin.Dispose();
			}
			if ( textBoxConNode05Sensor2PermittedMin != null )
			{
				textBoxConNode05Sensor2PermittedMin.Dispose();
			}
			if ( labelConNode05Sensor2Unit != null )
			{
				labelConNode05Sensor2Unit.Dispose();
			}
			if ( comboBoxConNode05Sensor2Unit != null )
			{
				comboBoxConNode05Sensor2Unit.Dispose();
			}
			if ( labelConNode05Sensor2Percent != null )
			{
				labelConNode05Sensor2Percent.Dispose();
			}
			if ( textBoxConNode05Sensor2Percent != null )
			{
				textBoxConNode05Sensor2Percent.Dispose();
			}
			if ( labelConNode05Sensor2ADCA != null )
			{
				labelConNode05Sensor2ADCA.Dispose();
			}
			if ( textBoxConNode05Sensor2ADCA != null )
			{
				textBoxConNode05Sensor2ADCA.Dispose();
			}
			if ( labelConNode05Sensor2ADCB != null )
			{
				labelConNode05Sensor2ADCB.Dispose();
			}
			if ( textBoxConNode05Sensor2ADCB != null )
			{
				textBoxConNode05Sensor2ADCB.Dispose();
			}
			if ( labelConNode05Sensor2CoefA != null )
			{
				labelConNode05Sensor2CoefA.Dispose();
			}
			if ( textBoxConNode05Sensor2CoefA != null )
			{
				textBoxConNode05Sensor2CoefA.Dispose();
			}
			if ( labelConNode05Sensor2CoefB != null )
			{
				labelConNode05Sensor2CoefB.Dispose();
			}
			if ( textBoxConNode05Sensor2CoefB != null )
			{
				textBoxConNode05Sensor2CoefB.Dispose();
			}
			if ( labelConNode05Sensor2LastCalibrated != null )
			{
				labelConNode05Sensor2LastCalibrated.Dispose();
			}
			if ( labelConNode05Sensor2VoltageMax != null )
			{
				labelConNode05Sensor2VoltageMax.Dispose();
			}
			if ( textBoxConNode05Sensor2VoltageMax != null )
			{
				textBoxConNode05Sensor2VoltageMax.Dispose();
			}
			if ( labelConNode05Sensor2VoltageMin != null )
			{
				labelConNode05Sensor2VoltageMin.Dispose();
			}
			if ( textBoxConNode05Sensor2VoltageMin != null )
			{
				textBoxConNode05Sensor2VoltageMin.Dispose();
			}
			if ( labelConNode05Sensor2AveragePoint != null )
			{
				labelConNode05Sensor2AveragePoint.Dispose();
			}
			if ( textBoxConNode05Sensor2AveragePoint != null )
			{
				textBoxConNode05Sensor2AveragePoint.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			if ( checkBoxConNode05Sensor2HighElelimation != null )
			{
				// The high-elimination check box and its value controls are disposed after the
				// standard detail controls.
				checkBoxConNode05Sensor2HighElelimation.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			if ( labelConNode05Sensor2AverageCount != null )
			{
				labelConNode05Sensor2AverageCount.Dispose();
			}
			// This edit box exists only while an average-count edit is open, so this check is
			// often false.
			if ( textBoxConNode05Sensor2AverageCount != null )
			{
				textBoxConNode05Sensor2AverageCount.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
			if ( labelConNode05Sensor2ADCPermit != null )
			{
				labelConNode05Sensor2ADCPermit.Dispose();
			}
			// Likewise, this box exists only during an ADC-permit edit.
			if ( textBoxConNode05Sensor2ADCPermit != null )
			{
				textBoxConNode05Sensor2ADCPermit.Dispose();
			}
			//--------------------------------------------------------------------------------------------------
		}
		/// <summary>
		/// Rebuilds node 5's panel from scratch. ParamChanged is cleared first, so only edits made
		/// after the rebuild mark the parameters as changed. The main panel and its buttons come
		/// first, then the identity and status labels, then the three sensor panels. For each
		/// sensor, its panel is created, then its Active check box, then its Init_ method, which
		/// reads that box's Checked state and would fail if the box did not exist yet.
		/// </summary>
		private void Init_PanelConNode05()
		{
			PDAT_M1Parameter.ParamChanged = false ;
			Creat_panelConNode05() ;
			Creat_buttonConNode05Active() ;
			Creat_buttonConNode05MesureStatus() ;
			//-----------
			Creat_labelConNode05NetworkAddress() ;
			Creat_labelConNode05MacAddress() ;
			//-----------
			Creat_labelConNode05RemoteName() ;
			Creat_labelConNode05RemoteSite() ;
			Creat_labelConNode05LotNumber() ;
			Creat_labelConNode05ProductName() ;
			//-----------
			Creat_labelConNode05Method() ;
			Creat_labelConNode05DataStatus() ;
			Creat_labelConNode05Sampling() ;
			Creat_labelConNode05InternalTemp() ;
			Creat_labelConNode05Voltage() ;
			Creat_labelConNode05Last_LQI() ;
			Creat_labelConNode05ADCBatt() ;
			Creat_labelConNode05AssignedSensor0() ;
			Creat_labelConNode05AssignedSensor1() ;
			Creat_labelConNode05AssignedSensor2() ;
			// Each sensor repeats the same three steps in this order: panel, Active check box,
			// then Init_.
			Creat_panelConNode05Sensor0() ;
			Creat_checkBoxNode05Sensor0Active() ;
			Init_panelConNode05Sensor0() ;
			Creat_panelConNode05Sensor1() ;
			Creat_checkBoxNode05Sensor1Active() ;
			Init_panelConNode05Sensor1() ;
			Creat_panelConNode05Sensor2() ;
			Creat_checkBoxNode05Sensor2Active() ;
			Init_panelConNode05Sensor2() ;
		}
		/// <summary>
		/// Builds sensor 0's detail controls only when its Active box is checked. Otherwise the
		/// panel holds only that box. The call order matches Init_panelConNode05Sensor2, where the
		/// average-count and ADC-permit labels must exist before the high-elimination check box is
		/// created.
		/// </summary>
		private void Init_panelConNode05Sensor0()
		{
			if ( checkBoxNode05Sensor0Active.Checked)
			{
				Creat_labelConNode05Sensor0Kind() ;
				Creat_labelConNode05Sensor0Info() ;
				Creat_labelConNode05Sensor0Location() ;
				Creat_labelConNode05Sensor0MaxMin() ;
				Creat_labelConNode05Sensor0MaxValue() ;
				Creat_labelConNode05Sensor0MinValue() ;
				Creat_labelConNode05Sensor0DisplayMax() ;
				Creat_labelConNode05Sensor0DisplayMin() ;
				Creat_labelConNode05Sensor0PermittedMax() ;
				Creat_labelConNode05Sensor0PermittedMin() ;
				Creat_labelConNode05Sensor0Unit() ;
				Creat_labelConNode05Sensor0Percent() ;

				Creat_labelConNode05Sensor0ADCA() ;
				Creat_labelConNode05Sensor0ADCB() ;

				Creat_labelConNode05Sensor0CoefA() ;
				Creat_labelConNode05Sensor0CoefB() ;

				Creat_labelConNode05Sensor0LastCalibrated() ;

				Creat_labelConNode05Sensor0VoltageMax() ;
				Creat_labelConNode05Sensor0VoltageMin() ;

				Creat_labelConNode05Sensor0AveragePoint() ;

				//-----------
				Creat_labelConNode05Sensor0AverageCount() ;
				// Both value labels are created before the check box below.
				Creat_labelConNode05Sensor0ADCPermit() ;
				//-----------
				Creat_checkBoxConNode05Sensor0HighElelimation() ;
				//-----------
			}
		}
		/// <summary>
		/// Does the same for sensor 1, gated on checkBoxNode05Sensor1Active and keeping the same
		/// call order as sensor 0.
		/// </summary>
		private void Init_panelConNode05Sensor1()
		{
			if ( checkBoxNode05Sensor1Active.Checked)
			{
				Creat_labelConNode05Sensor1Kind() ;
				Creat_labelConNode05Sensor1Info() ;
				Creat_labelConNode05Sensor1Location() ;
				Creat_labelConNode05Sensor1MaxMin() ;
				Creat_labelConNode05Sensor1MaxValue() ;
				Creat_labelConNode05Sensor1MinValue() ;
				Creat_labelConNode05Sensor1DisplayMax() ;
				Creat_labelConNode05Sensor1DisplayMin() ;
				Creat_labelConNode05Sensor1PermittedMax() ;
				Creat_labelConNode05Sensor1PermittedMin() ;
				Creat_labelConNode05Sensor1Unit() ;
				Creat_labelConNode05Sensor1Percent() ;

				Creat_labelConNode05Sensor1ADCA() ;
				Creat_labelConNode05Sensor1ADCB() ;

				Creat_labelConNode05Sensor1CoefA() ;
				Creat_labelConNode05Sensor1CoefB() ;

				Creat_labelConNode05Sensor1LastCalibrated() ;

				Creat_labelConNode05Sensor1VoltageMax() ;
				Creat_labelConNode05Sensor1VoltageMin() ;

				Creat_labelConNode05Sensor1AveragePoint() ;

				//-----------
				Creat_labelConNode05Sensor1AverageCount() ;
				Creat_labelConNode05Sensor1ADCPermit() ;
				//-----------
				Creat_checkBoxConNode05Sensor1HighElelimation() ;	
				//-----------
			}
		}
		/// <summary>
		/// Does the same for sensor 2, gated on checkBoxNode05Sensor2Active. The three
		/// high-elimination methods above are among the calls made here.
		/// </summary>
		private void Init_panelConNode05Sensor2()
		{
			if ( checkBoxNode05Sensor2Active.Checked )
			{
				Creat_labelConNode05Sensor2Kind() ;
				Creat_labelConNode05Sensor2Info() ;
				Creat_labelConNode05Sensor2Location() ;
				Creat_labelConNode05Sensor2MaxMin() ;
				Creat_labelConNode05Sensor2MaxValue() ;
				Creat_labelConNode05Sensor2MinValue() ;
				Creat_labelConNode05Sensor2DisplayMax() ;
				Creat_labelConNode05Sensor2DisplayMin() ;
				Creat_labelConNode05Sensor2PermittedMax() ;
				Creat_labelConNode05Sensor2PermittedMin() ;
				Creat_labelConNode05Sensor2Unit() ;
				Creat_labelConNode05Sensor2Percent() ;

				Creat_labelConNode05Sensor2ADCA() ;
				Creat_labelConNode05Sensor2ADCB() ;

				Creat_labelConNode05Sensor2CoefA() ;
				Creat_labelConNode05Sensor2CoefB() ;

				Creat_labelConNode05Sensor2LastCalibrated() ;

				Creat_labelConNode05Sensor2VoltageMax() ;
				Creat_labelConNode05Sensor2VoltageMin() ;

				Creat_labelConNode05Sensor2AveragePoint() ;

				//-----------
				Creat_labelConNode05Sensor2AverageCount() ;
				// These two labels must exist before the next call, because
				// Creat_checkBoxConNode05Sensor2HighElelimation sets their Visible property.
				Creat_labelConNode05Sensor2ADCPermit() ;
				//-----------
				Creat_checkBoxConNode05Sensor2HighElelimation() ;
				//-----------
			}
		}
		/// <summary>
		/// Disposes node 5's main-area controls. The list includes text boxes and combo boxes for
		/// lot number, site and sampling time that may never have been created, which is why each
		/// dispose is guarded by a null check.
		/// </summary>
		private void Dispose_panelConNode05Main()
		{

			if ( labelConNode05NetworkAddress != null )
			{
				labelConNode05NetworkAddress.Dispose() ;
			} 
			if ( labelConNode05MacAddress != null )
			{
				labelConNode05MacAddress.Dispose() ;
			}  
			if ( labelConNode05RemoteName != null )
			{
				labelConNode05RemoteName.Dispose() ;
			}
			if ( labelConNode05RemoteSite != null )
			{
				labelConNode05RemoteSite.Dispose() ;
			}
			if ( labelConNode05LotNumber != null )
			{
				labelConNode05LotNumber.Dispose() ;
			} 
  
			// The lot-number and site text boxes are disposed only if they were created.
			if ( textBoxConNode05LotNumber != null )
			{
				textBoxConNode05LotNumber.Dispose() ;
			}

			if ( textBoxConNode05RemoteSite != null )
			{
				textBoxConNode05RemoteSite.Dispose() ;
			} 
			if ( labelConNode05ProductName != null )
			{
				labelConNode05ProductName.Dispose() ;
			}
			if ( labelConNode05Method != null )
			{
				labelConNode05Method.Dispose() ;
			} 
			if ( labelConNode05DataStatus != null )
			{
				labelConNode05DataStatus.Dispose() ;
			} 

			if ( labelConNode05Sampling != null )
			{
				labelConNode05Sampling.Dispose() ;
			}
			// The sampling minute and second combo boxes and text boxes are each disposed only if
			// they exist.
			if ( comboBoxBoxConNode05SamplingMinute != null )
			{
				comboBoxBoxConNode05SamplingMinute.Dispose() ;
			} 
			if ( comboBoxBoxConNode05SamplingSecond != null )
			{
				comboBoxBoxConNode05SamplingSecond.Dispose() ;
			} 
			if ( textBoxConNode05SamplingMinute != null )
			{
				textBoxConNode05SamplingMinute.Dispose() ;
			} 
			if ( textBoxConNode05SamplingSecond != null )
			{
				textBoxConNode05SamplingSecond.Dispose() ;
			}
			if ( labelConNode05InternalTemp != null )
			{
				labelConNode05InternalTemp.Dispose() ;
			}

			if ( labelConNode05Voltage != null )
			{
				labelConNode05Voltage.Dispose() ;
			}

			if ( labelConNode05Last_LQI != null )
			{
				labelConNode05Last_LQI.Dispose() ;
			} 

			if ( labelConNode05ADCBatt != null )
			{
				labelConNode05ADCBatt.Dispose() ;
			}

			// Disposes the three assigned-sensor labels, which are the last main-area controls
			// created in Init_PanelConNode05.
			if ( labelConNode05AssignedSensor0 != null )
			{
				labelConNode05AssignedSensor0.Dispose() ;
			}
			if ( labelConNode05AssignedSensor1 != null )
			{
				labelConNode05AssignedSensor1.Dispose() ;
			}
			if ( labelConNode05AssignedSensor2 != null )
			{
				labelConNode05AssignedSensor2.Dispose() ;
			}
		}
		/// <summary>
		/// Tears down node 5. Replace_Remote05Sensor0 through Replace_Remote05MainPortion and
		/// Calcul_Rect(5) all run before any control is disposed. After that, it disposes the main
		/// panel, the main-area controls, sensor 0's detail controls, and each sensor's Active
		/// check box and panel. Disposing a WinForms control also disposes the controls it
		/// contains, so the sensor-1 and sensor-2 panels take their detail controls with them.
		/// </summary>
		private void Dispose_panelConNode05( )
		{
			Replace_Remote05Sensor0() ;
			Replace_Remote05Sensor1() ;
			Replace_Remote05Sensor2() ;
			Replace_Remote05MainPortion() ;
			Calcul_Rect( 5 ) ;
			// The main panel is disposed right after the Replace_ calls and the rectangle
			// recalculation, before the individual controls below.
			if ( panelConNode05 != null )
			{
				panelConNode05.Dispose() ;
			}  
			Dispose_panelConNode05Main() ;
			Dispose_panelCondNode05Sensor0() ;

 
			if ( checkBoxNode05Sensor0Active != null )
			{
				checkBoxNode05Sensor0Active.Dispose() ;
			} 
  
			if ( panelConNode05Sensor0 != null )
			{
				panelConNode05Sensor0.Dispose() ;
			} 
 

 
			if ( panelConNode05Sensor1 != null )
			{
				panelConNode05Sensor1.Dispose() ;
			} 
			if ( checkBoxNode05Sensor1Active != null )
			{
				checkBoxNode05Sensor1Active.Dispose() ;
			} 
 
			if ( panelConNode05Sensor1 != null )
			{
				panelConNode05Sensor1.Dispose() ;
			} 
 

 
			if ( panelConNode05Sensor2 != null )
			{
				panelConNode05Sensor2.Dispose() ;
			} 
 
			if ( checkBoxNode05Sensor2Active != null )
			{
				checkBoxNode05Sensor2Active.Dispose() ;
			} 
 
			if ( panelConNode05Sensor2 != null )
			{
				panelConNode05Sensor2.Dispose() ;
			} 
 
		}
		/// <summary>
		/// Advances node 4's view one step around a fixed cycle: Main, then Graph, then Data, then
		/// Param, then back to Main. Each step stores the new state in MainDisplay[4] and updates
		/// the select button's caption and colour. A value that matches no case leaves everything
		/// unchanged except bringing the button to the front.
		/// </summary>
		private void  Select_panelNode04()
		{
			PDAT_M1Constant.MainDisplay_Type ActualSelection = PDAT_M1Parameter.MainDisplay[4]	;
			switch( ActualSelection )
			{
				case PDAT_M1Constant.MainDisplay_Type.Main:
					PDAT_M1Parameter.MainDisplay[4] = PDAT_M1Constant.MainDisplay_Type.Graph ;	
					buttonSelect04.Text = NameNodebuttonSelectGraph ;					
					buttonSelect04.BackColor = Color.FromName( "Yellow" ) ;
					//------------------------------------------
					Show_panelNode04Main( false , false ) ;
					//------------------------------------------
					Show_GraphBoxNode04Sensor();
					// The rectangle is recomputed after the graph boxes are shown and before the
					// curve is drawn from index 0 to the node's CurrentPosition.
					Calcul_Rect(4);
					Show_GraphMainRemote04( 0 , PDAT_M1Parameter.Remote[4].CurrentPosition ) ;
					break ;
				case PDAT_M1Constant.MainDisplay_Type.Graph:
					PDAT_M1Parameter.MainDisplay[4] = PDAT_M1Constant.MainDisplay_Type.Data ;
					buttonSelect04.Text = NameNodebuttonSelectData ;					
					buttonSelect04.BackColor = Color.FromName( "LightGray" ) ;		
					Erase_GraphBoxNode04Sensor();
					// The Data view shows only the left-hand controls and lays the rich text box,
					// filled by String_Data(4), on top of them.
					Show_panelNode04Main( true , false ) ;
					//----------------------------------------------------------
					richTextBoxNode04.Text = String_Data(4) ;
					richTextBoxNode04.Visible = true ;
					richTextBoxNode04.BringToFront () ;					
					break ;
				case PDAT_M1Constant.MainDisplay_Type.Data:
					PDAT_M1Parameter.MainDisplay[4] = PDAT_M1Constant.MainDisplay_Type.Param ;
					buttonSelect04.Text = NameNodebuttonSelectParam ;					
					buttonSelect04.BackColor = Color.FromName( ColorDispParam ) ;
					//------------------------------------------
					richTextBoxNode04.Text = String_Stat( 4 , PDAT_M1Parameter.Remote[4].DispSensor ) ;
					break ;
				case PDAT_M1Constant.MainDisplay_Type.Param:
					PDAT_M1Parameter.MainDisplay[4] = PDAT_M1Constant.MainDisplay_Type.Main ;
					buttonSelect04.Text = NameNodebuttonSelectMain ;					
					buttonSelect04.BackColor = Color.FromName( "LightGreen" ) ;
					//------------------------------------------
					richTextBoxNode04.Visible = false ;			
					Show_panelNode04Main( true , true ) ;
					break ;
			}
			// Runs after every case, so the button stays above the rich text box and the graph and
			// remains clickable.
			buttonSelect04.BringToFront() ;
		}
		/// <summary>
		/// Shows or hides the two halves of node 4's panel. Left covers the test button, the
		/// identity labels, the three sensor buttons and their unit labels. Right covers the limit
		/// labels, the display-range labels and the graph box. Select_panelNode04 passes (false,
		/// false) for Graph, (true, false) for Data and (true, true) for Main.
		/// </summary>
		private void Show_panelNode04Main
			(
			bool Left ,
			bool Right 
			)
		{
			buttonTest04.Visible = Left ;
			//----
			labelMAC04.Visible = Left ;
			labelNodeSite04.Visible = Left ;
			labelNodeLotNumber04.Visible = Left ;
			labelProductName04.Visible = Left;
			//----
			buttonR04S0.Visible = Left ;
			buttonR04S1.Visible = Left ;
			buttonR04S2.Visible = Left ;
			//----
			labelUnitR04S0.Visible = Left ;
			labelUnitR04S1.Visible = Left ;
			labelUnitR04S2.Visible = Left ;
			//-
			labelPermitMax04.Visible = Right ;
			labelPermitMin04.Visible = Right ;

			labelYDispMax04.Visible = Right ;
			labelYDispMin04.Visible = Right ;
			//-
			labelXDispMax04.Visible = Right ;
			labelXDispMin04.Visible = Right ;
			//-
			GraphBoxNode04.Visible = Right ;
			GraphBoxNode04.Visible = Right ;			
			// The background colour is restored only when the left half is shown. With Left false,
			// the colour stays as it is.
			if ( Left )
			{
				panelNode04.BackColor = PDAT_M1Parameter.Remote[4].PanelBackColor ;
			}
		}
		/// <summary>
		/// Fills node 4's limit and display-range labels for the sensor chosen by DispSensor. For
		/// each label, the pattern from EnumFormat_SensorKind(Kind, 0) is used as the composite
		/// format, with {0} taking the value and {1} the unit. The permit labels put a fixed
		/// caption in front of the pattern, while the Y display labels use the pattern alone.
		/// string.Format throws FormatException if the pattern refers to an index above 1.
		/// </summary>
		private void Display_Remote04SensorLavel()
		{
			switch( PDAT_M1Parameter.Remote[4].DispSensor )
			{
				case 0 :
				{
					labelPermitMax04.Text = string.Format( "許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor0.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax , PDAT_M1Parameter.Remote[4].Sensor0.Unit ) ;
					labelPermitMin04.Text = string.Format( "許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor0.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin , PDAT_M1Parameter.Remote[4].Sensor0.Unit ) ;
					
					labelYDispMax04.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor0.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax , PDAT_M1Parameter.Remote[4].Sensor0.Unit ) ;
					labelYDispMin04.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor0.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin , PDAT_M1Parameter.Remote[4].Sensor0.Unit ) ;


					break ;
				}
				// Sensor 1 uses the same four formats, with values and unit read from Sensor1.
				case 1 :
				{
					labelPermitMax04.Text = string.Format( "許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor1.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax , PDAT_M1Parameter.Remote[4].Sensor1.Unit ) ;
					labelPermitMin04.Text = string.Format( "許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor1.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin , PDAT_M1Parameter.Remote[4].Sensor1.Unit ) ;
					
					labelYDispMax04.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor1.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax , PDAT_M1Parameter.Remote[4].Sensor1.Unit ) ;
					labelYDispMin04.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor1.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin , PDAT_M1Parameter.Remote[4].Sensor1.Unit ) ;
					break ;
				}
				// Sensor 2 uses the same four formats, with values and unit read from Sensor2.
				case 2 :
				{
					labelPermitMax04.Text = string.Format( "許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor2.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax , PDAT_M1Parameter.Remote[4].Sensor2.Unit ) ;
					labelPermitMin04.Text = string.Format( "許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor2.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin , PDAT_M1Parameter.Remote[4].Sensor2.Unit ) ;
					
					labelYDispMax04.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor2.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax , PDAT_M1Parameter.Remote[4].Sensor2.Unit ) ;
					labelYDispMin04.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[4].Sensor2.Kind , 0 ) , PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin , PDAT_M1Parameter.Remote[4].Sensor2.Unit ) ;
					break ;
				}
				// A DispSensor value outside 0 to 2 leaves all four labels showing their previous
				// text.
				default:
				{
					break ;
				}
			}
		}
	}
}
