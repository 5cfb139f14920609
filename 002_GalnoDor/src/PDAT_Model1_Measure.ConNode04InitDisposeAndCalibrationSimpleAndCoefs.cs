/*
 * Builds and tears down the node-04 connection panel and runs a floating editor for one sensor's
 * straight-line calibration Y = A·X + B. The editor is a draggable panel holding two side-by-side
 * sub-panels: one shifts the offset B by a typed amount, the other collects measured and actual
 * high/low values. Edits go into the DummySensor field, and Replace_CalibrationCoefs writes it
 * back into PDAT_M1Parameter.Remote[CalibrationRemote], in the slot chosen by CalibrationSensor
 * (0, 1 or 2). PDAT_M1Parameter.ParamChanged marks unsaved edits: offset edits set it, Reset
 * clears it, and double-clicking the main panel offers to save before closing. Each Creat_ method
 * disposes any earlier instance of its control before making a new one, and every position and
 * size is scaled by the window magnification factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure
	{
		/// <summary>
		/// Fills the sensor-2 panel of node 04 by creating its labels and its single check box,
		/// each Creat_ call adding one control.
		/// </summary>
		private void Init_panelConNode04Sensor2()
		{
			// When the sensor is not marked active, nothing is created, so the label fields keep
			// whatever they referenced before.
			if( checkBoxNode04Sensor2Active.Checked )
			{
				this.Creat_labelConNode04Sensor2Kind();
				this.Creat_labelConNode04Sensor2Info();
				this.Creat_labelConNode04Sensor2Location();
				this.Creat_labelConNode04Sensor2MaxMin();
				this.Creat_labelConNode04Sensor2MaxValue();
				this.Creat_labelConNode04Sensor2MinValue();
				this.Creat_labelConNode04Sensor2DisplayMax();
				this.Creat_labelConNode04Sensor2DisplayMin();
				this.Creat_labelConNode04Sensor2PermittedMax();
				this.Creat_labelConNode04Sensor2PermittedMin();
				this.Creat_labelConNode04Sensor2Unit();
				this.Creat_labelConNode04Sensor2Percent();
				this.Creat_labelConNode04Sensor2ADCA();
				this.Creat_labelConNode04Sensor2ADCB();
				this.Creat_labelConNode04Sensor2CoefA();
				this.Creat_labelConNode04Sensor2CoefB();
				this.Creat_labelConNode04Sensor2LastCalibrated();
				this.Creat_labelConNode04Sensor2VoltageMax();
				this.Creat_labelConNode04Sensor2VoltageMin();
				this.Creat_labelConNode04Sensor2AveragePoint();
				this.Creat_labelConNode04Sensor2AverageCount();
				this.Creat_labelConNode04Sensor2ADCPermit();
				this.Creat_checkBoxConNode04Sensor2HighElelimation();
			}
		}

		/// <summary>
		/// Disposes the node-level controls: addresses, remote name and site, lot number, product,
		/// method, data status, sampling minute and second pickers, temperature, voltage, link
		/// quality, battery ADC and the three assigned-sensor labels.
		/// </summary>
		private void Dispose_panelConNode04Main()
		{
			// Each null check only skips a control that was never created. The fields are not
			// cleared after Dispose, so they still reference the disposed objects.
			if( this.labelConNode04NetworkAddress != null )
				this.labelConNode04NetworkAddress.Dispose();
			if( this.labelConNode04MacAddress != null )
				this.labelConNode04MacAddress.Dispose();
			if( this.labelConNode04RemoteName != null )
				this.labelConNode04RemoteName.Dispose();
			if( this.labelConNode04RemoteSite != null )
				this.labelConNode04RemoteSite.Dispose();
			if( this.textBoxConNode04RemoteSite != null )
				this.textBoxConNode04RemoteSite.Dispose();
			if( this.labelConNode04LotNumber != null )
				this.labelConNode04LotNumber.Dispose();
			if( this.textBoxConNode04LotNumber != null )
				this.textBoxConNode04LotNumber.Dispose();
			if( this.labelConNode04ProductName != null )
				this.labelConNode04ProductName.Dispose();
			if( this.labelConNode04Method != null )
				this.labelConNode04Method.Dispose();
			if( this.labelConNode04DataStatus != null )
				this.labelConNode04DataStatus.Dispose();
			if( this.labelConNode04Sampling != null )
				this.labelConNode04Sampling.Dispose();
			if( this.comboBoxBoxConNode04SamplingMinute != null )
				this.comboBoxBoxConNode04SamplingMinute.Dispose();
			if( this.comboBoxBoxConNode04SamplingSecond != null )
				this.comboBoxBoxConNode04SamplingSecond.Dispose();
			if( this.textBoxConNode04SamplingMinute != null )
				this.textBoxConNode04SamplingMinute.Dispose();
			if( this.textBoxConNode04SamplingSecond != null )
				this.textBoxConNode04SamplingSecond.Dispose();
			if( this.labelConNode04InternalTemp != null )
				this.labelConNode04InternalTemp.Dispose();
			if( this.labelConNode04Voltage != null )
				this.labelConNode04Voltage.Dispose();
			if( this.labelConNode04Last_LQI != null )
				this.labelConNode04Last_LQI.Dispose();
			if( this.labelConNode04ADCBatt != null )
				this.labelConNode04ADCBatt.Dispose();
			if( this.labelConNode04AssignedSensor0 != null )
				this.labelConNode04AssignedSensor0.Dispose();
			if( this.labelConNode04AssignedSensor1 != null )
				this.labelConNode04AssignedSensor1.Dispose();
			if( this.labelConNode04AssignedSensor2 != null )
				this.labelConNode04AssignedSensor2.Dispose();
		}

		/// <summary>
		/// Runs the Replace_ steps and Calcul_Rect(4) before any control is disposed, so they still
		/// see the live controls. Only after that are the panels and their contents released.
		/// </summary>
		private void Dispose_panelConNode04()
		{
			this.Replace_Remote04Sensor0();
			this.Replace_Remote04Sensor1();
			this.Replace_Remote04Sensor2();
			this.Replace_Remote04MainPortion();
			this.Calcul_Rect(4);

			// The outer panel is disposed first. The per-control Dispose calls that follow still
			// go through the same field references.
			if( this.panelConNode04 != null )
				this.panelConNode04.Dispose();
			this.Dispose_panelConNode04Main();
			this.Dispose_panelCondNode04Sensor0();
			if( this.checkBoxNode04Sensor0Active != null )
				this.checkBoxNode04Sensor0Active.Dispose();
			if( this.panelConNode04Sensor0 != null )
				this.panelConNode04Sensor0.Dispose();
			if( this.panelConNode04Sensor1 != null )
				this.panelConNode04Sensor1.Dispose();
			if( this.checkBoxNode04Sensor1Active != null )
				this.checkBoxNode04Sensor1Active.Dispose();
			if( this.panelConNode04Sensor1 != null )
				this.panelConNode04Sensor1.Dispose();
			if( this.panelConNode04Sensor2 != null )
				this.panelConNode04Sensor2.Dispose();
			if( this.checkBoxNode04Sensor2Active != null )
				this.checkBoxNode04Sensor2Active.Dispose();
			if( this.panelConNode04Sensor2 != null )
				this.panelConNode04Sensor2.Dispose();
		}

		#region pnaelCalibration

		/// <summary>
		/// Creates the calibration editor as a child of the form, always rebuilding it rather than
		/// reusing an existing one.
		/// </summary>
		private void Creat_panelCalibration()
		{
			// Disposing the old panel also removes it from the form's Controls, so repeated calls
			// leave only one editor on screen.
			if( this.panelCalibration != null )
				this.panelCalibration.Dispose();

			this.panelCalibration = new System.Windows.Forms.Panel();
			this.Controls.Add( this.panelCalibration );
			// Base layout is 400×300 at (240,100) in unscaled units. With MagnifXMainWindow = 1.5
			// the X position becomes 360 and the width 600; fractions are truncated by the int
			// cast.
			this.panelCalibration.Location = new System.Drawing.Point( (int)( (float)240 * this.MagnifXMainWindow ), (int)( (float)100 * this.MagnifYMainWindow ) );
			this.panelCalibration.Size = new System.Drawing.Size( (int)( (float)400 * this.MagnifXMainWindow ), (int)( (float)300 * this.MagnifYMainWindow ) );
			this.panelCalibration.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.panelCalibration.BackColor = System.Drawing.Color.FromName( "AliceBlue" );
			this.panelCalibration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Puts the panel on top of the form's other controls, because it is placed over the
			// measurement display.
			this.panelCalibration.BringToFront();
			// Double-click closes the editor. The three mouse handlers let the user drag it by any
			// empty area.
			this.panelCalibration.DoubleClick += new System.EventHandler( this.panelCalibration_DoubleClick );
			this.panelCalibration.MouseUp += new System.Windows.Forms.MouseEventHandler( this.panelCalibration_MouseUp );
			this.panelCalibration.MouseMove += new System.Windows.Forms.MouseEventHandler( this.panelCalibration_MouseMove );
			this.panelCalibration.MouseDown += new System.Windows.Forms.MouseEventHandler( this.panelCalibration_MouseDown );
		}

		/// <summary>
		/// Starts a drag and remembers the grab point. e.X and e.Y are relative to the control that
		/// raised the event, which can be the main panel or either sub-panel.
		/// </summary>
		private void panelCalibration_MouseDown( object sender, System.Windows.Forms.MouseEventArgs e )
		{
			this.panelMoving = true;
			this.HoldPosX = e.X;
			this.HoldPosY = e.Y;
		}

		/// <summary>
		/// While a drag is active, shifts the whole calibration panel by how far the pointer moved
		/// from the grab point.
		/// </summary>
		private void panelCalibration_MouseMove( object sender, System.Windows.Forms.MouseEventArgs e )
		{
			if( this.panelMoving )
			{
				// Example: grabbed at (10,20), pointer now at (15,18), so the panel moves by
				// (+5,−2). The panel then sits under the pointer again, so the next move adds only
				// the new offset.
				this.panelCalibration.Location = new System.Drawing.Point( this.panelCalibration.Location.X + e.X - this.HoldPosX, this.panelCalibration.Location.Y + e.Y - this.HoldPosY );
			}
		}

		/// <summary>
		/// Ends the drag. Moves without a preceding MouseDown do nothing because panelMoving stays
		/// false.
		/// </summary>
		void panelCalibration_MouseUp( object sender, System.Windows.Forms.MouseEventArgs e )
		{
			this.panelMoving = false;
		}

		/// <summary>
		/// Closes the editor, asking first whether to keep the edits when any are pending.
		/// </summary>
		private void panelCalibration_DoubleClick( object sender, EventArgs e )
		{
			// ParamChanged is true after a simple offset is applied and false after Reset or a
			// save.
			if( PDAT_M1Parameter.ParamChanged )
			{
				if( System.Windows.Forms.MessageBox.Show( this.MessageCalibrationModifToSave, this.CaptionCalibrationModifToSave, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk ) == System.Windows.Forms.DialogResult.Yes )
				{
					this.Replace_CalibrationCoefs();
					// Runs after the write-back so the file step sees the updated Remote slot.
					PDAT_M1FileSystem.Remote_File( false );
					PDAT_M1Parameter.ParamChanged = false;
				}
			}
			// Runs on both answers. After "No" the Remote slot is not overwritten by this handler
			// and ParamChanged stays true.
			this.Dispose_panelCalibration();
		}

		/// <summary>
		/// Bold title at the top left of the editor, with text from NamelabelCalibrationTitle.
		/// </summary>
		private void Creat_labelCalibrationTitle()
		{
			if( this.labelCalibrationTitle != null )
				this.labelCalibrationTitle.Dispose();
			this.labelCalibrationTitle = new System.Windows.Forms.Label();
			this.panelCalibration.Controls.Add( this.labelCalibrationTitle );
			this.labelCalibrationTitle.Location = new System.Drawing.Point( (int)( (float)10 * this.MagnifXMainWindow ), (int)( (float)5 * this.MagnifYMainWindow ) );
			labelCalibrationTitle.Font = new System.Drawing.Font( this.BasicFontName, 10f * this.MagnifFontSize, System.Drawing.FontStyle.Bold );
			this.labelCalibrationTitle.AutoSize = true;
			this.labelCalibrationTitle.Text = NamelabelCalibrationTitle;
		}

		/// <summary>
		/// Reset button at the top right of the editor, drawn with a red flat border. It is created
		/// visible and is hidden again after each reset.
		/// </summary>
		private void Creat_buttonCalibrationReset()
		{
			if( this.buttonCalibrationReset != null )
				this.buttonCalibrationReset.Dispose();
			this.buttonCalibrationReset = new System.Windows.Forms.Button();
			this.panelCalibration.Controls.Add( buttonCalibrationReset );
			this.buttonCalibrationReset.Location = new System.Drawing.Point( (int)( (float)300 * this.MagnifXMainWindow ), (int)( (float)5 * this.MagnifYMainWindow ) );
			this.buttonCalibrationReset.Size = new System.Drawing.Size( (int)( (float)75 * this.MagnifXMainWindow ), (int)( (float)30 * this.MagnifYMainWindow ) );
			this.buttonCalibrationReset.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.buttonCalibrationReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCalibrationReset.FlatAppearance.BorderSize = 2;
			this.buttonCalibrationReset.FlatAppearance.BorderColor = System.Drawing.Color.FromName( "Red" );
			this.buttonCalibrationReset.Text = this.NamebuttonCalibrationReset;
			this.buttonCalibrationReset.Click += new EventHandler( this.buttonCalibrationReset_Click );
			this.buttonCalibrationReset.Visible = true;
		}

		/// <summary>
		/// Discards edits by reloading DummySensor from the stored sensor slot and redisplaying its
		/// coefficients in both sub-panels.
		/// </summary>
		void buttonCalibrationReset_Click( object sender, EventArgs e )
		{
			// A CalibrationSensor value other than 0, 1 or 2 matches no case, so DummySensor keeps
			// its current contents.
			switch( PDAT_M1Parameter.CalibrationSensor )
			{
				case 0:
					this.DummySensor = PDAT_M1Parameter.Remote[ PDAT_M1Parameter.CalibrationRemote ].Sensor0;
					break;
				case 1:
					this.DummySensor = PDAT_M1Parameter.Remote[ PDAT_M1Parameter.CalibrationRemote ].Sensor1;
					break;
				case 2:
					this.DummySensor = PDAT_M1Parameter.Remote[ PDAT_M1Parameter.CalibrationRemote ].Sensor2;
					break;
			}
			// A gets six decimals and B four. For example A = 0.0123456789 and B = 2.5 display as
			// "Y = 0.012346 X + 2.5000".
			this.labelCalibrationSimpleCurrent.Text = string.Format( "Y = {0:0.000000} X + {1:0.0000}", this.DummySensor.CoefA, this.DummySensor.CoefB );
			this.labelCalibrationCoefsCurrent.Text = string.Format( "Y = {0:0.000000} X + {1:0.0000}", this.DummySensor.CoefA, this.DummySensor.CoefB );
			this.buttonCalibrationReset.Visible = false;
			// Clears the pending-edit flag, so a later double-click on the main panel closes it
			// without asking.
			PDAT_M1Parameter.ParamChanged = false;
		}

		/// <summary>
		/// Stores DummySensor into the sensor slot of the remote being calibrated, chosen by
		/// CalibrationSensor. This only changes PDAT_M1Parameter and does not touch the file.
		/// </summary>
		private void Replace_CalibrationCoefs()
		{
			switch( PDAT_M1Parameter.CalibrationSensor )
			{
				case 0:
					PDAT_M1Parameter.Remote[ PDAT_M1Parameter.CalibrationRemote ].Sensor0 = this.DummySensor;
					break;
				case 1:
					PDAT_M1Parameter.Remote[ PDAT_M1Parameter.CalibrationRemote ].Sensor1 = this.DummySensor;
					break;
				case 2:
					PDAT_M1Parameter.Remote[ PDAT_M1Parameter.CalibrationRemote ].Sensor2 = this.DummySensor;
					break;
			}
		}

		/// <summary>
		/// Left half of the editor: x 0, width 199, top 45, height 255. Together with the coefs
		/// panel at x 199 it fills the 400×300 parent below the title row.
		/// </summary>
		private void Creat_panelCalibrationSimple()
		{
			if( this.panelCalibrationSimple != null )
				this.panelCalibrationSimple.Dispose();

			this.panelCalibrationSimple = new System.Windows.Forms.Panel();
			this.panelCalibration.Controls.Add( this.panelCalibrationSimple );
			this.panelCalibrationSimple.Location = new System.Drawing.Point( (int)( (float)0 * this.MagnifXMainWindow ), (int)( (float)45 * this.MagnifYMainWindow ) );
			this.panelCalibrationSimple.Size = new System.Drawing.Size( (int)( (float)199 * this.MagnifXMainWindow ), (int)( (float)255 * this.MagnifYMainWindow ) );
			this.panelCalibrationSimple.BackColor = System.Drawing.Color.FromName( "LightBlue" );
			this.panelCalibrationSimple.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelCalibrationSimple.BringToFront();
			// A right-click cancels an open offset entry. A double-click writes DummySensor back
			// to the stored slot.
			this.panelCalibrationSimple.MouseClick += new MouseEventHandler( this.panelCalibrationSimple_MouseClick );
			this.panelCalibrationSimple.DoubleClick += new System.EventHandler( this.panelCalibrationSimple_DoubleClick );
			// Reuses the main panel's drag handlers, so dragging this sub-panel moves the whole
			// editor.
			this.panelCalibrationSimple.MouseUp += new MouseEventHandler( this.panelCalibration_MouseUp );
			this.panelCalibrationSimple.MouseMove += new MouseEventHandler( this.panelCalibration_MouseMove );
			this.panelCalibrationSimple.MouseDown += new MouseEventHandler( this.panelCalibration_MouseDown );
		}

		/// <summary>
		/// Right-click refreshes the coefficient line from DummySensor, closes the entry controls
		/// and shows Reset. Left-click is ignored.
		/// </summary>
		void panelCalibrationSimple_MouseClick( object sender, MouseEventArgs e )
		{
			switch( e.Button )
			{
				case System.Windows.Forms.MouseButtons.Right:
					this.labelCalibrationSimpleCurrent.Text = string.Format( "Y = {0:0.000000} X + {1:0.0000}", this.DummySensor.CoefA, this.DummySensor.CoefB );
					Dispose_SimpleCalibration();
					buttonCalibrationReset.Visible = true;
					break;
				case System.Windows.Forms.MouseButtons.Left:
					break;
			}
		}

		/// <summary>
		/// Writes the edited coefficients into PDAT_M1Parameter without saving to file and without
		/// clearing ParamChanged.
		/// </summary>
		void panelCalibrationSimple_DoubleClick( object sender, EventArgs e )
		{
			Replace_CalibrationCoefs();
		}

		private void Creat_labelCalibrationSimpleTitle()
		{
			if( this.labelCalibrationSimpleTitle != null )
				this.labelCalibrationSimpleTitle.Dispose();
			this.labelCalibrationSimpleTitle = new System.Windows.Forms.Label();
			this.panelCalibrationSimple.Controls.Add( this.labelCalibrationSimpleTitle );
			this.labelCalibrationSimpleTitle.Location = new System.Drawing.Point( (int)( (float)5 * this.MagnifXMainWindow ), (int)( (float)5 * this.MagnifYMainWindow ) );
			this.labelCalibrationSimpleTitle.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize, System.Drawing.FontStyle.Bold );
			this.labelCalibrationSimpleTitle.AutoSize = true;
			this.labelCalibrationSimpleTitle.Text = NamelabelCalibrationSimpleTitle;
		}

		/// <summary>
		/// Shows DummySensor's current coefficients, so DummySensor must be set before this is
		/// called.
		/// </summary>
		private void Creat_labelCalibrationSimpleCurrent()
		{
			if( this.labelCalibrationSimpleCurrent != null )
				this.labelCalibrationSimpleCurrent.Dispose();
			this.labelCalibrationSimpleCurrent = new System.Windows.Forms.Label();
			this.panelCalibrationSimple.Controls.Add( this.labelCalibrationSimpleCurrent );
			this.labelCalibrationSimpleCurrent.Location = new System.Drawing.Point( (int)( (float)5 * this.MagnifXMainWindow ), (int)( (float)25 * this.MagnifYMainWindow ) );
			this.labelCalibrationSimpleCurrent.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.labelCalibrationSimpleCurrent.AutoSize = true;
			this.labelCalibrationSimpleCurrent.Text = string.Format( "Y = {0:0.000000} X + {1:0.0000}", this.DummySensor.CoefA, this.DummySensor.CoefB );
			// Clicking the coefficient line opens the offset entry controls beneath it.
			this.labelCalibrationSimpleCurrent.MouseClick += new MouseEventHandler( this.labelCalibrationSimpleCurrent_MouseClick );
		}

		/// <summary>
		/// Creates the value caption, input box and execute button. Each Creat_ call replaces its
		/// earlier instance, so repeated clicks do not stack controls.
		/// </summary>
		void labelCalibrationSimpleCurrent_MouseClick( object sender, MouseEventArgs e )
		{
			this.Creat_labelCalibrationSimpleValueMeaning();
			this.Creat_textBoxCalibrationSimpleNewValue();
			this.Creat_buttonCalibrationSimpleExecute();
		}

		private void Creat_labelCalibrationSimpleValueMeaning()
		{
			if( this.labelCalibrationSimpleValueMeaning != null )
				this.labelCalibrationSimpleValueMeaning.Dispose();
			this.labelCalibrationSimpleValueMeaning = new System.Windows.Forms.Label();
			this.panelCalibrationSimple.Controls.Add( this.labelCalibrationSimpleValueMeaning );
			this.labelCalibrationSimpleValueMeaning.Location = new System.Drawing.Point( (int)( (float)5 * this.MagnifXMainWindow ), (int)( (float)50 * this.MagnifYMainWindow ) );
			this.labelCalibrationSimpleValueMeaning.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.labelCalibrationSimpleValueMeaning.AutoSize = true;
			this.labelCalibrationSimpleValueMeaning.Text = this.NamelabelCalibrationSimpleValueMeaning;
		}

		/// <summary>
		/// Input box for the amount to add to B, placed at (60,75) below the caption.
		/// </summary>
		private void Creat_textBoxCalibrationSimpleNewValue()
		{
			if( this.textBoxCalibrationSimpleNewValue != null )
				this.textBoxCalibrationSimpleNewValue.Dispose();
			this.textBoxCalibrationSimpleNewValue = new System.Windows.Forms.TextBox();
			this.panelCalibrationSimple.Controls.Add( this.textBoxCalibrationSimpleNewValue );
			this.textBoxCalibrationSimpleNewValue.Location = new System.Drawing.Point( (int)( (float)60 * this.MagnifXMainWindow ), (int)( (float)75 * this.MagnifYMainWindow ) );
			this.textBoxCalibrationSimpleNewValue.Size = new System.Drawing.Size( (int)( (float)65 * this.MagnifXMainWindow ), (int)( (float)18 * this.MagnifYMainWindow ) );
			// The initial text comes from formatting 0 with
			// FormattextBoxCalibrationSimpleNewValue.
			this.textBoxCalibrationSimpleNewValue.Text = string.Format( this.FormattextBoxCalibrationSimpleNewValue, 0 );
		}

		/// <summary>
		/// Execute button below the input box, with a yellow flat border, which applies the typed
		/// offset.
		/// </summary>
		private void Creat_buttonCalibrationSimpleExecute()
		{
			if( this.buttonCalibrationSimpleExecute != null )
				this.buttonCalibrationSimpleExecute.Dispose();
			this.buttonCalibrationSimpleExecute = new System.Windows.Forms.Button();
			this.panelCalibrationSimple.Controls.Add( this.buttonCalibrationSimpleExecute );
			this.buttonCalibrationSimpleExecute.Location = new System.Drawing.Point( (int)( (float)60 * this.MagnifXMainWindow ), (int)( (float)110 * this.MagnifYMainWindow ) );
			this.buttonCalibrationSimpleExecute.Size = new System.Drawing.Size( (int)( (float)60 * this.MagnifXMainWindow ), (int)( (float)25 * this.MagnifYMainWindow ) );
			this.buttonCalibrationSimpleExecute.FlatStyle = FlatStyle.Flat;
			buttonCalibrationSimpleExecute.FlatAppearance.BorderSize = 2;
			buttonCalibrationSimpleExecute.FlatAppearance.BorderColor = System.Drawing.Color.FromName( "Yellow" );
			this.buttonCalibrationSimpleExecute.Text = "計算";
			this.buttonCalibrationSimpleExecute.Click += new System.EventHandler( this.buttonCalibrationSimpleExecute_Click );
		}

		/// <summary>
		/// Adds the typed value to the offset B, leaves A unchanged, updates the display and closes
		/// the entry controls.
		/// </summary>
		void buttonCalibrationSimpleExecute_Click( object sender, EventArgs e )
		{
			double ab = 0;
			// Parsing uses the current culture. Text that does not parse leaves CoefB unchanged,
			// but the steps after the if still run.
			if( double.TryParse( this.textBoxCalibrationSimpleNewValue.Text, out ab ) )
			{
				// Example: B = 1.2 and input "-0.3" give B = 0.9, shown as "... X + 0.9000".
				this.DummySensor.CoefB += ab;
			}
			this.labelCalibrationSimpleCurrent.Text = string.Format( "Y = {0:0.000000} X + {1:0.0000}", this.DummySensor.CoefA, this.DummySensor.CoefB );
			this.Dispose_SimpleCalibration();
			// Marked as changed even when parsing failed, so closing the editor will still ask
			// about saving.
			PDAT_M1Parameter.ParamChanged = true;
			buttonCalibrationReset.Visible = true;
		}

		/// <summary>
		/// Removes the three offset entry controls and leaves the coefficient line and title in
		/// place. Fields are not nulled, so a later Creat_ call disposes these objects again before
		/// replacing them.
		/// </summary>
		private void Dispose_SimpleCalibration()
		{
			if( this.labelCalibrationSimpleValueMeaning != null )
				this.labelCalibrationSimpleValueMeaning.Dispose();
			if( this.textBoxCalibrationSimpleNewValue != null )
				this.textBoxCalibrationSimpleNewValue.Dispose();
			if( this.buttonCalibrationSimpleExecute != null )
				this.buttonCalibrationSimpleExecute.Dispose();
		}

		/// <summary>
		/// Right half of the editor at x 199, with the same 199×255 size as the simple panel. It
		/// shares the drag handlers and has its own click and double-click handlers.
		/// </summary>
		private void Creat_panelCalibrationCoefs()
		{
			if( this.panelCalibrationCoefs != null )
				this.panelCalibrationCoefs.Dispose();

			this.panelCalibrationCoefs = new System.Windows.Forms.Panel();
			this.panelCalibration.Controls.Add( this.panelCalibrationCoefs );
			this.panelCalibrationCoefs.Location = new System.Drawing.Point( (int)( (float)199 * this.MagnifXMainWindow ), (int)( (float)45 * this.MagnifYMainWindow ) );
			this.panelCalibrationCoefs.Size = new System.Drawing.Size( (int)( (float)199 * this.MagnifXMainWindow ), (int)( (float)255 * this.MagnifYMainWindow ) );
			this.panelCalibrationCoefs.BackColor = System.Drawing.Color.FromName( "LightGreen" );
			this.panelCalibrationCoefs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelCalibrationCoefs.BringToFront();
			this.panelCalibrationCoefs.MouseClick += new MouseEventHandler( this.panelCalibrationCoefs_MouseClick );
			this.panelCalibrationCoefs.DoubleClick += new EventHandler( this.panelCalibrationCoefs_DoubleClick );
			this.panelCalibrationCoefs.MouseUp += new MouseEventHandler( this.panelCalibration_MouseUp );
			this.panelCalibrationCoefs.MouseMove += new System.Windows.Forms.MouseEventHandler( this.panelCalibration_MouseMove );
			this.panelCalibrationCoefs.MouseDown += new MouseEventHandler( this.panelCalibration_MouseDown );
		}

		/// <summary>
		/// Right-click refreshes the coefficient line from DummySensor, calls
		/// Dispose_panelCalibrtionCoefs and shows Reset. Left-click is ignored.
		/// </summary>
		void panelCalibrationCoefs_MouseClick( object sender, MouseEventArgs e )
		{
			switch( e.Button )
			{
				case System.Windows.Forms.MouseButtons.Right:
					this.labelCalibrationCoefsCurrent.Text = string.Format( "Y = {0:0.000000} X + {1:0.0000}", this.DummySensor.CoefA, this.DummySensor.CoefB );
					Dispose_panelCalibrtionCoefs();
					buttonCalibrationReset.Visible = true;
					break;
				case System.Windows.Forms.MouseButtons.Left:
					break;
			}
		}

		/// <summary>
		/// Writes DummySensor into the stored slot. As with the simple panel, nothing is saved to
		/// file and ParamChanged is left as it is.
		/// </summary>
		void panelCalibrationCoefs_DoubleClick( object sender, EventArgs e )
		{
			Replace_CalibrationCoefs();
		}

		private void Creat_labelCalibrationCoefsTitle()
		{
			if( this.labelCalibrationCoefsTitle != null )
				this.labelCalibrationCoefsTitle.Dispose();
			this.labelCalibrationCoefsTitle = new System.Windows.Forms.Label();
			this.panelCalibrationCoefs.Controls.Add( this.labelCalibrationCoefsTitle );
			this.labelCalibrationCoefsTitle.Location = new System.Drawing.Point( (int)( (float)5 * this.MagnifXMainWindow ), (int)( (float)5 * this.MagnifYMainWindow ) );
			this.labelCalibrationCoefsTitle.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize, System.Drawing.FontStyle.Bold );
			this.labelCalibrationCoefsTitle.AutoSize = true;
			this.labelCalibrationCoefsTitle.Text = NamelabelCalibrationCoefsTitle;
		}

		private void Creat_labelCalibrationCoefsCurrent()
		{
			if( this.labelCalibrationCoefsCurrent != null )
				this.labelCalibrationCoefsCurrent.Dispose();
			this.labelCalibrationCoefsCurrent = new System.Windows.Forms.Label();
			this.panelCalibrationCoefs.Controls.Add( this.labelCalibrationCoefsCurrent );
			this.labelCalibrationCoefsCurrent.Location = new System.Drawing.Point( (int)( (float)5 * this.MagnifXMainWindow ), (int)( (float)25 * this.MagnifYMainWindow ) );
			this.labelCalibrationCoefsCurrent.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.labelCalibrationCoefsCurrent.AutoSize = true;
			this.labelCalibrationCoefsCurrent.Text = string.Format( "Y = {0:0.000000} X + {1:0.0000}", this.DummySensor.CoefA, this.DummySensor.CoefB );
			this.labelCalibrationCoefsCurrent.MouseClick += new MouseEventHandler( this.labelCalibrationCoefsCurrent_MouseClick );
		}

		/// <summary>
		/// Builds the two-point entry: a column header row, then a "measured" row and an "actual"
		/// row, each with low and high boxes, and an execute button.
		/// </summary>
		void labelCalibrationCoefsCurrent_MouseClick( object sender, MouseEventArgs e )
		{
			this.Creat_labellCalibrationCoedfsHighLow();
			this.Creat_labelCalibrationCoefsMeasure();
			this.Creat_textBoxCalibrationCoefsMeasureHigh();
			this.Creat_textBoxCalibrationCoefsMeasureLow();

			this.Creat_labelCalibrationCoefsActual();
			this.Creat_textBoxCalibrationCoefsActualHigh();
			this.Creat_textBoxCalibrationCoefsActualLow();
			this.Creat_buttonCalibrationCoefsExecute();
		}

		/// <summary>
		/// Header label above the low/high columns, at x 70 so it sits over the low box at 72.
		/// </summary>
		private void Creat_labellCalibrationCoedfsHighLow()
		{
			if( this.labellCalibrationCoedfsHighLow != null )
				this.labellCalibrationCoedfsHighLow.Dispose();
			this.labellCalibrationCoedfsHighLow = new System.Windows.Forms.Label();
			this.panelCalibrationCoefs.Controls.Add( this.labellCalibrationCoedfsHighLow );
			this.labellCalibrationCoedfsHighLow.Location = new System.Drawing.Point( (int)( (float)70 * this.MagnifXMainWindow ), (int)( (float)50 * this.MagnifYMainWindow ) );
			this.labellCalibrationCoedfsHighLow.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.labellCalibrationCoedfsHighLow.AutoSize = true;
			this.labellCalibrationCoedfsHighLow.Text = this.NamelabellCalibrationCoedfsHighLow;
		}

		private void Creat_labelCalibrationCoefsMeasure()
		{
			if( this.labelCalibrationCoefsMeasure != null )
				this.labelCalibrationCoefsMeasure.Dispose();
			this.labelCalibrationCoefsMeasure = new System.Windows.Forms.Label();
			this.panelCalibrationCoefs.Controls.Add( this.labelCalibrationCoefsMeasure );
			this.labelCalibrationCoefsMeasure.Location = new System.Drawing.Point( (int)( (float)2 * this.MagnifXMainWindow ), (int)( (float)70 * this.MagnifYMainWindow ) );
			this.labelCalibrationCoefsMeasure.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.labelCalibrationCoefsMeasure.AutoSize = true;
			this.labelCalibrationCoefsMeasure.Text = this.NamelabelCalibrationCoefsMeasure;
		}

		/// <summary>
		/// Measured-high box in the right column (x 132), prefilled with 100. The low box sits at x
		/// 72 and is 55 wide, leaving a 5-unit gap.
		/// </summary>
		private void Creat_textBoxCalibrationCoefsMeasureHigh()
		{
			if( this.textBoxCalibrationCoefsMeasureHigh != null )
				this.textBoxCalibrationCoefsMeasureHigh.Dispose();
			this.textBoxCalibrationCoefsMeasureHigh = new System.Windows.Forms.TextBox();
			this.panelCalibrationCoefs.Controls.Add( this.textBoxCalibrationCoefsMeasureHigh );
			this.textBoxCalibrationCoefsMeasureHigh.Location = new System.Drawing.Point( (int)( (float)132 * this.MagnifXMainWindow ), (int)( (float)70 * this.MagnifYMainWindow ) );
			this.textBoxCalibrationCoefsMeasureHigh.Size = new System.Drawing.Size( (int)( (float)55 * this.MagnifXMainWindow ), (int)( (float)18 * this.MagnifYMainWindow ) );
			this.textBoxCalibrationCoefsMeasureHigh.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.textBoxCalibrationCoefsMeasureHigh.Text = string.Format( "{0}", 100 );
			this.textBoxCalibrationCoefsMeasureHigh.DoubleClick += new EventHandler( this.textBoxCalibrationCoefsMeasureHigh_DoubleClick );
		}

		/// <summary>
		/// Double-clicking this box calls Dispose_panelCalibrtionCoefs.
		/// </summary>
		void textBoxCalibrationCoefsMeasureHigh_DoubleClick( object sender, EventArgs e )
		{
			Dispose_panelCalibrtionCoefs();
		}

		/// <summary>
		/// Measured-low box in the left column (x 72), prefilled with 0.
		/// </summary>
		private void Creat_textBoxCalibrationCoefsMeasureLow()
		{
			if( this.textBoxCalibrationCoefsMeasureLow != null )
				this.textBoxCalibrationCoefsMeasureLow.Dispose();
			this.textBoxCalibrationCoefsMeasureLow = new System.Windows.Forms.TextBox();
			this.panelCalibrationCoefs.Controls.Add( this.textBoxCalibrationCoefsMeasureLow );
			this.textBoxCalibrationCoefsMeasureLow.Location = new System.Drawing.Point( (int)( (float)72 * this.MagnifXMainWindow ), (int)( (float)70 * this.MagnifYMainWindow ) );
			this.textBoxCalibrationCoefsMeasureLow.Size = new System.Drawing.Size( (int)( (float)55 * this.MagnifXMainWindow ), (int)( (float)18 * this.MagnifYMainWindow ) );
			this.textBoxCalibrationCoefsMeasureLow.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.textBoxCalibrationCoefsMeasureLow.Text = string.Format( "{0}", 0 );
			this.textBoxCalibrationCoefsMeasureLow.DoubleClick += new EventHandler( this.textBoxCalibrationCoefsMeasureLow_DoubleClick );
		}

		void textBoxCalibrationCoefsMeasureLow_DoubleClick( object sender, EventArgs e )
		{
			Dispose_panelCalibrtionCoefs();
		}

		/// <summary>
		/// Caption for the "actual" row, placed 25 units below the measured row.
		/// </summary>
		private void Creat_labelCalibrationCoefsActual()
		{
			if( this.labelCalibrationCoefsActual != null )
				this.labelCalibrationCoefsActual.Dispose();
			this.labelCalibrationCoefsActual = new System.Windows.Forms.Label();
			this.panelCalibrationCoefs.Controls.Add( this.labelCalibrationCoefsActual );
			this.labelCalibrationCoefsActual.Location = new System.Drawing.Point( (int)( (float)2 * this.MagnifXMainWindow ), (int)( (float)95 * this.MagnifYMainWindow ) );
			this.labelCalibrationCoefsActual.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.labelCalibrationCoefsActual.AutoSize = true;
			this.labelCalibrationCoefsActual.Text = this.NamelabelCalibrationCoefsActual;
		}

		/// <summary>
		/// Actual-high box at (132,95), under the measured-high box and likewise prefilled with
		/// 100.
		/// </summary>
		private void Creat_textBoxCalibrationCoefsActualHigh()
		{
			if( this.textBoxCalibrationCoefsActualHigh != null )
				this.textBoxCalibrationCoefsActualHigh.Dispose();
			this.textBoxCalibrationCoefsActualHigh = new System.Windows.Forms.TextBox();
			this.panelCalibrationCoefs.Controls.Add( this.textBoxCalibrationCoefsActualHigh );
			this.textBoxCalibrationCoefsActualHigh.Location = new System.Drawing.Point( (int)( (float)132 * this.MagnifXMainWindow ), (int)( (float)95 * this.MagnifYMainWindow ) );
			this.textBoxCalibrationCoefsActualHigh.Size = new System.Drawing.Size( (int)( (float)55 * this.MagnifXMainWindow ), (int)( (float)18 * this.MagnifYMainWindow ) );
			this.textBoxCalibrationCoefsActualHigh.Font = new System.Drawing.Font( this.BasicFontName, 9f * this.MagnifFontSize );
			this.textBoxCalibrationCoefsActualHigh.Text = string.Format( "{0}", 100 );
			this.textBoxCalibrationCoefsActualHigh.DoubleClick += new EventHandler( this.textBoxCalibrationCoefsActualHigh_DoubleClick );
		}

		/// <summary>
		/// Double-clicking this box calls Dispose_panelCalibrtionCoefs, like the measured boxes.
		/// </summary>
		void textBoxCalibrationCoefsActualHigh_DoubleClick( object sender, EventArgs e )
		{
			Dispose_panelCalibrtionCoefs();
		}
		#endregion

	}
}
