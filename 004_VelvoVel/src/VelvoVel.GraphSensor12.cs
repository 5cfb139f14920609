/*
 * Builds and runs the graph panel for the sensor at index 2 on the main form, which is sensor
 * Sensor2 of PDAT_A1Parameter.DispRemote1. Each Creat_ method disposes any earlier instance of its
 * control, then rebuilds it with positions, sizes and fonts scaled by MagnifXAnalysisWindow,
 * MagnifYAnalysisWindow and MagnifFontSize. The picture box GraphSensor12 draws through shared
 * Draw_ helpers and offers two zoom modes, one-point (click to double the magnification) and
 * two-point (drag a span), plus a text box of data and a block of statistics. The handlers share
 * the view range PDAT_A1Parameter.StartDrawPoint1[2] and EndDrawPoint1[2], the mode flags, and the
 * form fields HoldPosX, HoldPosY and panelMoving. panelGraphSensor12 must exist before any Creat_
 * method runs, and the two sub-panels must exist before the labels placed on them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Windows;

using PDAT_Common_Model1;

namespace VelvoVel
{
	public partial class VelvoVel : System.Windows.Forms.Form
	{
		/// <summary>
		/// Drags the whole graph panel with the left button while panelMoving is true; this file
		/// only clears that flag. Adding e.X - HoldPosX to the panel's location keeps the grab
		/// point under the cursor: with HoldPosX 20 and e.X 25 the panel moves 5 pixels right. The
		/// cursor then sits at 20 again in panel coordinates. HoldPosX and HoldPosY are shared with
		/// the picture box handlers, and GraphSensor12_MouseDown also writes them.
		/// </summary>
		private void panelGraphSensor12_MouseMove( object sender, MouseEventArgs e )
		{
			switch( e.Button )
			{
				case MouseButtons.Left:
					if( panelMoving == true )
						panelGraphSensor12.Location = new Point( panelGraphSensor12.Location.X + e.X - HoldPosX, panelGraphSensor12.Location.Y + e.Y - HoldPosY );
					break;
				case MouseButtons.Right:
					break;
			}
		}
		private void panelGraphSensor12_MouseUp( object sender, MouseEventArgs e )
		{
			// The drag flag is cleared for every button, so any release ends a panel drag.
			panelMoving = false;
			switch( e.Button )
			{
				case MouseButtons.Left:
					break;
			}
		}
		private void panelGraphSensor12_MouseDoubleClick( object sender, MouseEventArgs e )
		{
			switch( e.Button )
			{
				case MouseButtons.Right:
					// A right double-click hides the panel. This file has no code that shows it
					// again.
					panelGraphSensor12.Visible = false;
					break;

				case MouseButtons.Left:
					break;
			}
		}
		/// <summary>
		/// Rebuilds the bold title label at the panel's top left, scaled like the other controls.
		/// </summary>
		private void Creat_labelGraphSensor12Title()
		{
		  // Disposing a WinForms control also removes it from its parent's Controls, so a rebuild
		  // leaves only one instance in the panel. The same pattern is used in every Creat_ method
		  // below.
		  if( labelGraphSensor12Title != null )
		    labelGraphSensor12Title.Dispose();

		  labelGraphSensor12Title = new Label();
		  panelGraphSensor12.Controls.Add( labelGraphSensor12Title  );
		  labelGraphSensor12Title.Location = new Point((int)( 10.0F * MagnifXAnalysisWindow ), (int)( 10.0F * MagnifYAnalysisWindow ));
		  labelGraphSensor12Title.Font = new Font( BasicFontName, 10.0F * MagnifFontSize, FontStyle.Bold );
		  labelGraphSensor12Title.AutoSize = true;
		  labelGraphSensor12Title.Text = NamelabelGraphSensor2Title;
		}
		/// <summary>
		/// Rebuilds the graph picture box at base position (70, 50) and base size 348 x 350,
		/// scaled. It wires paint, press, move, release and click handlers to the new instance. The
		/// previous instance is disposed first, so its handlers go with it and never fire twice.
		/// </summary>
		private void Creat_GraphSensor12()
		{
		  if( GraphSensor12 != null )
		    GraphSensor12.Dispose();

		  GraphSensor12 = new PictureBox();

		  panelGraphSensor12.Controls.Add( GraphSensor12 );
		  GraphSensor12.Location = new Point((int)( 70.0F * MagnifXAnalysisWindow ), (int)( 50.0F * MagnifYAnalysisWindow ) );
		  GraphSensor12.Size = new Size((int)(348 * MagnifXAnalysisWindow ), (int)(350 * MagnifYAnalysisWindow ));
		  GraphSensor12.BorderStyle = BorderStyle.Fixed3D;
		  GraphSensor12.BackColor = Color.FromName( "LightGray" );
		  GraphSensor12.Paint += new PaintEventHandler( GraphSensor12_Paint );
		  GraphSensor12.MouseUp += new System.Windows.Forms.MouseEventHandler(GraphSensor12_MouseUp);
		  GraphSensor12.MouseMove += new System.Windows.Forms.MouseEventHandler(GraphSensor12_MouseMove);
		  GraphSensor12.MouseDown += new System.Windows.Forms.MouseEventHandler(GraphSensor12_MouseDown);
		  
		  GraphSensor12.MouseClick += new MouseEventHandler( GraphSensor12_MouseClick );
		}
		private void GraphSensor12_MouseClick( object sender, MouseEventArgs e )
		{
			// Turns a pixel column into a sample index: pixels are divided by DispRect1.S2X and
			// the first visible sample is added. With S2X 2.0, e.X 50 and StartDrawPoint1[2] 100,
			// time is 25 + 100 = 125.
			int time= (int)( (double)e.X / (double)PDAT_A1Parameter.DispRect1.S2X ) + PDAT_A1Parameter.StartDrawPoint1[2];
			time= Math.Min( time, PDAT_A1Parameter.DispData1.CalculatedData2.Length - 1 );
			// The tooltip text is built before the button switch, so CalculatedData2 is indexed
			// for every click, right button included. A click past the last sample is taken as
			// the last sample.
			string str= String.Format( "開始より {0}回目\n測定値：{1:0.0}", time, PDAT_A1Parameter.DispData1.CalculatedData2[time] );
			switch( e.Button )
			{
				case MouseButtons.Left:
					// In one-point mode a left click zooms around the clicked sample. In the other
					// modes it shows the sample number and its value (one decimal place) as a
					// tooltip.
					if( PDAT_A1Parameter.OnePointMagMode1[2] == true )
					{
						// The magnification doubles on each click: 2, 4, ... 128. The click after
						// 128 gives 256, which fails the check and resets to 1 over the whole
						// record.
						PDAT_A1Parameter.PointRange1[2].Magnification *= 2;
						// The second test uses the range from before this click: once fewer than 4
						// samples are shown, the next click also resets the view to the whole
						// record instead of zooming further.
						if(( PDAT_A1Parameter.PointRange1[2].Magnification > 128 ) ||  ( PDAT_A1Parameter.EndDrawPoint1[2] < PDAT_A1Parameter.StartDrawPoint1[2] + 4 ) )
						{
							PDAT_A1Parameter.PointRange1[2].Magnification = 1;
							PDAT_A1Parameter.StartDrawPoint1[2] = 0;
							PDAT_A1Parameter.EndDrawPoint1[2] = PDAT_A1Parameter.DispData1.MeasuredTime.Length - 1;
						}
						else
						{
							// range is half the width of the new window, taken from the full
							// record length. With 1000 samples and magnification 2, range is 250.
							int range =  PDAT_A1Parameter.DispData1.MeasuredTime.Length / ( PDAT_A1Parameter.PointRange1[2].Magnification * 2 ) ;

							// The window is centred on the clicked sample and clipped to the
							// record. With range 250, time 100 gives start 0, and time 900 gives
							// end 1149, which is clipped to 999.
							PDAT_A1Parameter.StartDrawPoint1[2] = ( time > range ) ? ( time - range ) : 0;
							PDAT_A1Parameter.EndDrawPoint1[2] = ( ( time + range ) >= PDAT_A1Parameter.DispData1.MeasuredTime.Length ) ? PDAT_A1Parameter.DispData1.MeasuredTime.Length - 1 : ( time + range ) ;
						}

						// The button caption shows the new magnification. Then the graph geometry
						// is recalculated from the new range, the graph is rebuilt, and the data
						// text is refreshed.
						buttonGraph12OnePointMag.Text = String.Format( FormatbuttonGraphOnePointMag, PDAT_A1Parameter.PointRange1[2].Magnification );
						Calcul_MagniRect12( PDAT_A1Parameter.StartDrawPoint1[2], PDAT_A1Parameter.EndDrawPoint1[2] );
						GraphBoxNodeSensor1( 2 );
						richTextGraph12DataBox.Text = DispDataString1( 2 );
					}
					else
					{
						toolTipMain.Show( str, GraphSensor12 );
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Draws the limit lines first and the data nodes over them. When Sensor2 is not active
		/// nothing is drawn, so the box shows only its LightGray background.
		/// </summary>
		private void GraphSensor12_Paint( object sender, System.Windows.Forms.PaintEventArgs e )
		{
			if( PDAT_A1Parameter.DispRemote1.Sensor2.Active == true )
			{
				System.Drawing.Graphics g;
				
				g = e.Graphics;
				Draw_LimitLineSensor1( g, 2 );
				Draw_GraphBoxNodeSensor1( g, 2 );
			}
		}

		private void GraphSensor12_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The press point is saved as the anchor. The panel drag above and the two-point span
			// in MouseMove and MouseUp both read it.
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}

		private void GraphSensor12_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// While two-point mode is on, a rectangle from the press point to the cursor is drawn
			// on every move. It is drawn straight onto the control, outside Paint, so
			// GraphSensor12_Paint does not redraw it and a repaint of the box removes it.
			if( PDAT_A1Parameter.TwoPointMagMode1[2] == true )
			{
				Graphics g = GraphSensor12.CreateGraphics();
				g.DrawRectangle( new Pen( Color.Black, 3.0F ), HoldPosX, HoldPosY, e.X - HoldPosX, e.Y - HoldPosY );
				g.Dispose();
			}
		}

		private void GraphSensor12_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// In either zoom mode the release point becomes the stored anchor and marks a first
			// point as set; in two-point mode the span dragged from the old anchor is drawn first.
			if( PDAT_A1Parameter.OnePointMagMode1[2] == true )
			{
				PDAT_A1Parameter.FirstPointSet1[2] = true;
				HoldPosX = e.X;
				HoldPosY = e.Y;
			}
			// The two ends of the drag are put in order with Min and Max, so a drag to the left
			// works the same as a drag to the right.
			if( PDAT_A1Parameter.TwoPointMagMode1[2] == true )
			{
				// A span of fewer than two samples leaves the view as it is.
				if( (int)( Math.Max( HoldPosX, e.X ) / PDAT_A1Parameter.DispRect1.S2X ) < (int)( Math.Min( HoldPosX, e.X ) / PDAT_A1Parameter.DispRect1.S2X ) + 2 ) return;
				// The old start is kept because both new ends are offsets from it, and the first
				// assignment below overwrites it. Example: S2X 2, press at 40, release at 100 and
				// old start 10 give columns 20 and 50, so the new view is samples 30 to 60.
				int Start = PDAT_A1Parameter.StartDrawPoint1[2];
				PDAT_A1Parameter.StartDrawPoint1[2] = Math.Max( 0, (int)( Math.Min( HoldPosX, e.X ) / PDAT_A1Parameter.DispRect1.S2X ) + Start );
				// The end is capped at the last sample, and the start is floored at 0.
				PDAT_A1Parameter.EndDrawPoint1[2] = Math.Min( PDAT_A1Parameter.DispData1.MeasuredTime.Length - 1, (int)( Math.Max( HoldPosX, e.X ) / PDAT_A1Parameter.DispRect1.S2X ) + Start );
				Calcul_MagniRect12( PDAT_A1Parameter.StartDrawPoint1[2], PDAT_A1Parameter.EndDrawPoint1[2] );
				GraphBoxNodeSensor1( 2 );
				PDAT_A1Parameter.FirstPointSet1[2] = true;
				HoldPosX = e.X;
				HoldPosY = e.Y;
			}
		}
		/// <summary>
		/// Labels the left end of the time axis with the first measurement's month, day, hour and
		/// minute. An empty MeasuredTime array makes index 0 throw IndexOutOfRangeException.
		/// </summary>
		private void Creat_labelGraph12Xmin()
		{
		  if( labelGraph12Xmin != null )
		    labelGraph12Xmin.Dispose();

		  labelGraph12Xmin = new Label();
		  panelGraphSensor12.Controls.Add( labelGraph12Xmin );
		  labelGraph12Xmin.Location = new Point((int)( 72.0F * MagnifXAnalysisWindow ), (int)( 405.0F * MagnifYAnalysisWindow));
		  labelGraph12Xmin.Font = new Font( BasicFontName, 9.0F * MagnifFontSize );
		  labelGraph12Xmin.AutoSize = true;

		  DateTime dt = PDAT_A1Parameter.DispData1.MeasuredTime[0];
		  labelGraph12Xmin.Text = String.Format( "{0}月{1}日{2}時{3}分", dt.Month, dt.Day, dt.Hour, dt.Minute );
		}
	
		/// <summary>
		/// Labels the right end of the time axis from the last element of MeasuredTime, in the same
		/// format as Xmin. An empty array would throw here too.
		/// </summary>
		private void Creat_labelGraph12XMax()
		{
		  if( labelGraph12XMax != null )
		    labelGraph12XMax.Dispose();

		  labelGraph12XMax = new Label();
		  panelGraphSensor12.Controls.Add( labelGraph12XMax );
		  labelGraph12XMax.Location = new Point((int)( 318.0F * MagnifXAnalysisWindow ), (int)( 405.0F * MagnifYAnalysisWindow));
		  labelGraph12XMax.Font = new Font( BasicFontName, 9.0F * MagnifFontSize );
		  labelGraph12XMax.AutoSize = true;
		  
		  DateTime dt = PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1];
		  labelGraph12XMax.Text = String.Format( "{0}月{1}日{2}時{3}分", dt.Month, dt.Day, dt.Hour, dt.Minute );
		}
	
		/// <summary>
		/// Labels the bottom of the value axis with Sensor2.AbsoluteMin. The kind-specific format
		/// decides how argument {0} appears, and "{1}" appends the unit name right after it with no
		/// space.
		/// </summary>
		private void Creat_labelGraph12YMin()
		{
		  if( labelGraph12YMin != null )
		    labelGraph12YMin.Dispose();

		  labelGraph12YMin = new Label();
		  panelGraphSensor12.Controls.Add( labelGraph12YMin );
		  labelGraph12YMin.Location = new Point((int)( 25.0F * MagnifXAnalysisWindow ), (int)( 390.0F * MagnifYAnalysisWindow));
		  labelGraph12YMin.Font = new Font( BasicFontName, 8.0F * MagnifFontSize );
		  labelGraph12YMin.AutoSize = true;
		  labelGraph12YMin.Text = String.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) + "{1}", PDAT_A1Parameter.DispRemote1.Sensor2.AbsoluteMin, PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) );
		}
	
		/// <summary>
		/// Labels the top of the value axis with Sensor2.AbsoluteMax. The format is built the same
		/// way as for the minimum label.
		/// </summary>
		private void Creat_labelGraph12YMax()
		{			
		  if( labelGraph12YMax != null )
		    labelGraph12YMax.Dispose();

		  labelGraph12YMax = new Label();
		  panelGraphSensor12.Controls.Add( labelGraph12YMax );
		  labelGraph12YMax.Location = new Point((int)( 25.0F * MagnifXAnalysisWindow ), (int)(  55.0F * MagnifYAnalysisWindow));
		  labelGraph12YMax.Font = new Font( BasicFontName, 8.0F * MagnifFontSize );
		  labelGraph12YMax.AutoSize = true;
		  labelGraph12YMax.Text = String.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) + "{1}", PDAT_A1Parameter.DispRemote1.Sensor2.AbsoluteMax, PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) );
		}
		
		/// <summary>
		/// Shows the permitted maximum above the graph: a fixed prefix, then the kind-specific
		/// format for {0}, then a space and the unit name.
		/// </summary>
		private void Creat_labelGraph12PermittedMax()
		{
		  if( labelGraph12PermittedMax != null )
		    labelGraph12PermittedMax.Dispose();

		  labelGraph12PermittedMax = new Label();
		  panelGraphSensor12.Controls.Add( labelGraph12PermittedMax );
		  labelGraph12PermittedMax.Location = new Point((int)( 120.0F * MagnifXAnalysisWindow ), (int)(  30.0F * MagnifYAnalysisWindow));
		  labelGraph12PermittedMax.Font = new Font( BasicFontName, 8.0F * MagnifFontSize );
		  labelGraph12PermittedMax.AutoSize = true;
		  String FormatStr = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) + " {1}";
		  labelGraph12PermittedMax.Text = String.Format( FormatStr, PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMax, PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) );
		}
		
		/// <summary>
		/// Shows the permitted minimum to the right of the maximum label, built the same way.
		/// </summary>
		private void Creat_labelGraph12PermittedMin()
		{
		  if( labelGraph12PermittedMin != null )
		    labelGraph12PermittedMin.Dispose();

		  labelGraph12PermittedMin = new Label();
		  panelGraphSensor12.Controls.Add( labelGraph12PermittedMin );
		  labelGraph12PermittedMin.Location = new Point((int)( 270.0F * MagnifXAnalysisWindow ), (int)(  30.0F * MagnifYAnalysisWindow));
		  labelGraph12PermittedMin.Font = new Font( BasicFontName, 8.0F * MagnifFontSize );
		  labelGraph12PermittedMin.AutoSize = true;
		  String FormatStr = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) + " {1}";
		  labelGraph12PermittedMin.Text = String.Format( FormatStr, PDAT_A1Parameter.DispRemote1.Sensor2.PermittedMin, PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) );
		}		
		
		/// <summary>
		/// Creates the one-point zoom toggle. Its colour shows the current state of
		/// OnePointMagMode1[2] when it is built. Its click handler also recolours the two-point
		/// button, so both buttons must exist before either is clicked.
		/// </summary>
		private void Creat_buttonGraph12OnePointMag()
		{
		  if( buttonGraph12OnePointMag != null )
		    buttonGraph12OnePointMag.Dispose();

		  buttonGraph12OnePointMag = new Button();
		  panelGraphSensor12.Controls.Add( buttonGraph12OnePointMag  );
		  buttonGraph12OnePointMag.Location = new Point((int)( 2.0F * MagnifXAnalysisWindow ), (int)(  90.0F * MagnifYAnalysisWindow));
		  buttonGraph12OnePointMag.Size = new Size((int)( 66.0F * MagnifXAnalysisWindow ),(int) ( 40.0F * MagnifYAnalysisWindow));		  
		  buttonGraph12OnePointMag.Font = new Font( BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold );
		  buttonGraph12OnePointMag.BackColor = ( PDAT_A1Parameter.OnePointMagMode1[2] == true )? Color.FromName(buttonGraphOnColor)  : Color.FromName(buttonGraphOffColor);
		  buttonGraph12OnePointMag.Text = NamebuttonGraphOnePointMag;
		  buttonGraph12OnePointMag.Click += new System.EventHandler(this.buttonGraph12OnePointMag_Click);
		}
		private void buttonGraph12OnePointMag_Click(object sender, System.EventArgs e)
		{
			// The two zoom modes exclude each other: turning one-point mode on or off always turns
			// two-point mode off, and both buttons are recoloured to match.
			PDAT_A1Parameter.OnePointMagMode1[2] = !PDAT_A1Parameter.OnePointMagMode1[2];
			PDAT_A1Parameter.TwoPointMagMode1[2] = false;
			buttonGraph12OnePointMag.BackColor = ( PDAT_A1Parameter.OnePointMagMode1[2] == true )? Color.FromName(buttonGraphOnColor)  : Color.FromName(buttonGraphOffColor);
			buttonGraph12TwoPointMag.BackColor = ( PDAT_A1Parameter.TwoPointMagMode1[2] == true )? Color.FromName(buttonGraphOnColor)  : Color.FromName(buttonGraphOffColor);
			
			// Each toggle restarts at magnification 1 before the range parameters are reassigned.
			PDAT_A1Parameter.PointRange1[2].Magnification=1;
			Assign_MagnifParam12( PDAT_A1Parameter.SelectedDispRemote1 );
			
			if( PDAT_A1Parameter.OnePointMagMode1[2] == true )
			{
				// On entering one-point mode the data display buttons are disabled, and the graph
				// is rebuilt at the current range.
				Valid_DataDispButtons( 2, false );
				Calcul_MagniRect12( PDAT_A1Parameter.StartDrawPoint1[2], PDAT_A1Parameter.EndDrawPoint1[2] );
				GraphBoxNodeSensor1( 2 );
			}
			else
			{
				// On leaving one-point mode the caption drops the magnification number it showed
				// while zooming.
				buttonGraph12OnePointMag.Text = NamebuttonGraphOnePointMag;
				
				// On leaving one-point zoom the graph is rebuilt over the whole record, which the
				// reset above restored.
				Calcul_MagniRect12( PDAT_A1Parameter.StartDrawPoint1[2], PDAT_A1Parameter.EndDrawPoint1[2] );
				Assign_MagnifParam12( PDAT_A1Parameter.SelectedDispRemote1 );
				GraphBoxNodeSensor1( 2 );
				richTextGraph12DataBox.Text = DispDataString1( 2 );

				// The data display buttons are enabled again only after the graph and the text
				// have been refreshed.
				Valid_DataDispButtons( 2, true );
			}
		}
		
		/// <summary>
		/// Creates the two-point zoom toggle below the one-point button, with the same size and
		/// colouring rule.
		/// </summary>
		private void Creat_buttonGraph12TwoPointMag()
		{
		  if( buttonGraph12TwoPointMag != null )
		    buttonGraph12TwoPointMag.Dispose();

		  buttonGraph12TwoPointMag = new Button();
		  panelGraphSensor12.Controls.Add( buttonGraph12TwoPointMag  );
		  buttonGraph12TwoPointMag.Location = new Point((int)( 2.0F * MagnifXAnalysisWindow ), (int)(  140.0F * MagnifYAnalysisWindow ));
		  buttonGraph12TwoPointMag.Size = new Size((int)( 66.0F * MagnifXAnalysisWindow ),(int) ( 40.0F * MagnifYAnalysisWindow));		  
		  buttonGraph12TwoPointMag.Font = new Font( BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold );
		  buttonGraph12TwoPointMag.BackColor = ( PDAT_A1Parameter.TwoPointMagMode1[2] == true )? Color.FromName(buttonGraphOnColor)  : Color.FromName(buttonGraphOffColor);
		  buttonGraph12TwoPointMag.Text = NamebuttonGraphTwoPointMag;
		  buttonGraph12TwoPointMag.Click += new System.EventHandler(this.buttonGraph12TwoPointMag_Click);
		}
		private void buttonGraph12TwoPointMag_Click(object sender, System.EventArgs e)
		{
			// Toggles two-point mode and forces one-point mode off. Magnification and the
			// one-point caption are reset in either direction.
			PDAT_A1Parameter.TwoPointMagMode1[2] = !PDAT_A1Parameter.TwoPointMagMode1[2];
			PDAT_A1Parameter.OnePointMagMode1[2] = false;
			buttonGraph12OnePointMag.BackColor = ( PDAT_A1Parameter.OnePointMagMode1[2] == true )? Color.FromName(buttonGraphOnColor)  : Color.FromName(buttonGraphOffColor);
			buttonGraph12TwoPointMag.BackColor = ( PDAT_A1Parameter.TwoPointMagMode1[2] == true )? Color.FromName(buttonGraphOnColor)  : Color.FromName(buttonGraphOffColor);
			PDAT_A1Parameter.PointRange1[2].Magnification = 1;
			buttonGraph12OnePointMag.Text = NamebuttonGraphOnePointMag;
			// The data display buttons are enabled whether two-point mode turns on or off, which
			// undoes the disabling done when one-point mode was entered.
			Valid_DataDispButtons( 2, true );
			Assign_MagnifParam12( PDAT_A1Parameter.SelectedDispRemote1 );
			Calcul_MagniRect12( PDAT_A1Parameter.StartDrawPoint1[2], PDAT_A1Parameter.EndDrawPoint1[2] );
			GraphBoxNodeSensor1( 2 );
			richTextGraph12DataBox.Text = DispDataString1( 2 );
		}
		
		/// <summary>
		/// Creates the data text box below the graph and fills it straight away with
		/// DispDataString1(2). The zoom handlers and the All Data button later overwrite this text.
		/// </summary>
		private void Creat_richTextGraph12DataBox()
		{
		  if( richTextGraph12DataBox != null )
		    richTextGraph12DataBox.Dispose();

		  richTextGraph12DataBox = new System.Windows.Forms.RichTextBox();
		  panelGraphSensor12.Controls.Add( richTextGraph12DataBox  );
		  richTextGraph12DataBox.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)(  490.0F * MagnifYAnalysisWindow));
		  richTextGraph12DataBox.Size = new System.Drawing.Size((int)( 240.0F * MagnifXAnalysisWindow ),(int)( 290.0F * MagnifYAnalysisWindow));
		  richTextGraph12DataBox.Font = new Font( BasicFontName, 9.0F * MagnifFontSize );
		  richTextGraph12DataBox.BorderStyle=BorderStyle.Fixed3D;
		  richTextGraph12DataBox.BackColor = Color.FromName("LightGray");
		  richTextGraph12DataBox.Text = DispDataString1( 2 );
		}

		/// <summary>
		/// Creates the sensor condition strip that holds the kind, info and location labels. It
		/// must be built before those three labels, because they add themselves to its Controls.
		/// </summary>
		private void Creat_panelSensorCondition12()
		{
			if( panelSensorCondition12 != null )
		    panelSensorCondition12.Dispose();

		  panelSensorCondition12 = new System.Windows.Forms.Panel();
		  panelGraphSensor12.Controls.Add( panelSensorCondition12  );
		  panelSensorCondition12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)(  435.0F * MagnifYAnalysisWindow));
		  panelSensorCondition12.Size = new System.Drawing.Size((int)( 400.0F * MagnifXAnalysisWindow ),(int)( 50.0F * MagnifYAnalysisWindow));
		  panelSensorCondition12.BackColor = Color.FromName("AliceBlue");
		  panelSensorCondition12.BorderStyle=BorderStyle.Fixed3D;

		}
		/// <summary>
		/// Shows the sensor kind name in the top left of the condition strip, brought to the front
		/// within that strip.
		/// </summary>
		private void Creat_labelSensorKind12()
		{
		  if( labelSensorKind12 != null )
		    labelSensorKind12.Dispose();

		  labelSensorKind12 = new System.Windows.Forms.Label();
		  panelSensorCondition12.Controls.Add( labelSensorKind12 );
		  labelSensorKind12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)( 5.0F * MagnifYAnalysisWindow));
		  labelSensorKind12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorKind12.AutoSize = true;
		  labelSensorKind12.BringToFront();
		  labelSensorKind12.Text = String.Format( FormatlabelSensorKind, PDAT_C1Constant.EnumName_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor2.Kind ) );
		}
		/// <summary>
		/// Shows Sensor2.SensorInfo in the top row of the condition strip, 160 base units to the
		/// right.
		/// </summary>
		private void Creat_labelSensorInfo12()
		{
		  if( labelSensorInfo12 != null )
		    labelSensorInfo12.Dispose();
		  labelSensorInfo12 = new System.Windows.Forms.Label();
		  panelSensorCondition12.Controls.Add( labelSensorInfo12 );
		  labelSensorInfo12.Location = new System.Drawing.Point((int)( 160.0F * MagnifXAnalysisWindow) , (int)( 5.0F * MagnifYAnalysisWindow));
		  labelSensorInfo12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorInfo12.AutoSize = true;
		  labelSensorInfo12.BringToFront();
		  labelSensorInfo12.Text = String.Format( FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote1.Sensor2.SensorInfo );
		}
		/// <summary>
		/// Shows Sensor2.SensorLocation on the second row of the condition strip, with a fixed
		/// installation-location prefix.
		/// </summary>
		private void Creat_labelSensorLocation12()
		{
		  if( labelSensorLocation12 != null )
		    labelSensorLocation12.Dispose();

		  labelSensorLocation12 = new System.Windows.Forms.Label();
		  panelSensorCondition12.Controls.Add( labelSensorLocation12 );
		  labelSensorLocation12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)( 25.0F * MagnifYAnalysisWindow));
		  labelSensorLocation12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorLocation12.AutoSize = true;
		  labelSensorLocation12.BringToFront();
		  labelSensorLocation12.Text = String.Format( "設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor2.SensorLocation );
		}
		/// <summary>
		/// Creates the statistics box at the lower right. The five statistics labels are added to
		/// it, so it must exist before they are built.
		/// </summary>
		private void Creat_panelSensorStatistics12()
		{
			if( panelSensorStatistics12 != null )
		    panelSensorStatistics12.Dispose();

		  panelSensorStatistics12 = new System.Windows.Forms.Panel();
		  panelGraphSensor12.Controls.Add( panelSensorStatistics12  );
		  panelSensorStatistics12.Location = new System.Drawing.Point((int)( 250.0F * MagnifXAnalysisWindow) , (int)(  625.0F * MagnifYAnalysisWindow));
		  panelSensorStatistics12.Size = new System.Drawing.Size((int)( 170.0F * MagnifXAnalysisWindow ),(int)( 150.0F * MagnifYAnalysisWindow));
		  panelSensorStatistics12.BorderStyle=BorderStyle.Fixed3D;
		  panelSensorStatistics12.BackColor = Color.FromName(BackColorpanelSensorStatistics);
		  panelSensorStatistics12.MouseClick += new MouseEventHandler(panelSensorStatistics12_MouseClick);
		}
		
		private void panelSensorStatistics12_MouseClick( object sender, MouseEventArgs e )
		{
		}
		
		/// <summary>
		/// Shows the sample count Statistics1[2].Number. This and the next four labels are stacked
		/// 25 base units apart, starting at 5.
		/// </summary>
		private void Creat_labelSensorTotal12()
		{
		  if( labelSensorTotal12 != null )
		    labelSensorTotal12.Dispose();

		  labelSensorTotal12 = new System.Windows.Forms.Label();
		  panelSensorStatistics12.Controls.Add( labelSensorTotal12 );
		  labelSensorTotal12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)( 5.0F * MagnifYAnalysisWindow));
		  labelSensorTotal12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorTotal12.AutoSize = true;
		  labelSensorTotal12.Text = String.Format( FormatlabelSensorTotal, PDAT_A1Parameter.Statistics1[2].Number);
		}

		/// <summary>
		/// Shows the recorded maximum from Statistics1[2].
		/// </summary>
		private void Creat_labelSensorRecordedMax12()
		{
		  if( labelSensorRecordedMax12 != null )
		    labelSensorRecordedMax12.Dispose();

		  labelSensorRecordedMax12 = new System.Windows.Forms.Label();
		  panelSensorStatistics12.Controls.Add( labelSensorRecordedMax12 );
		  labelSensorRecordedMax12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)( 30.0F * MagnifYAnalysisWindow));
		  labelSensorRecordedMax12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorRecordedMax12.AutoSize = true;
		  labelSensorRecordedMax12.Text = String.Format( FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics1[2].Maximum);
		}
		
		/// <summary>
		/// Shows the recorded minimum from Statistics1[2].
		/// </summary>
		private void Creat_labelSensorRecordedMin12()
		{
		  if( labelSensorRecordedMin12 != null )
		    labelSensorRecordedMin12.Dispose();

		  labelSensorRecordedMin12 = new System.Windows.Forms.Label();
		  panelSensorStatistics12.Controls.Add( labelSensorRecordedMin12 );
		  labelSensorRecordedMin12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)( 55.0F * MagnifYAnalysisWindow));
		  labelSensorRecordedMin12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorRecordedMin12.AutoSize = true;
		  labelSensorRecordedMin12.Text = String.Format( FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics1[2].Minimum);
		}
		
		/// <summary>
		/// Shows the average from Statistics1[2].
		/// </summary>
		private void Creat_labelSensorAverage12()
		{
		  if( labelSensorAverage12 != null )
		    labelSensorAverage12.Dispose();

		  labelSensorAverage12 = new System.Windows.Forms.Label();
		  panelSensorStatistics12.Controls.Add( labelSensorAverage12 );
		  labelSensorAverage12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)( 80.0F * MagnifYAnalysisWindow));
		  labelSensorAverage12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorAverage12.AutoSize = true;
		  labelSensorAverage12.Text = String.Format( FormatlabelSensorAverage, PDAT_A1Parameter.Statistics1[2].Average);
		}
		
		/// <summary>
		/// Shows Statistics1[2].Sigma in the last row of the statistics box.
		/// </summary>
		private void Creat_labelSensorSigma12()
		{
		  if( labelSensorSigma12 != null )
		    labelSensorSigma12.Dispose();

		  labelSensorSigma12 = new System.Windows.Forms.Label();
		  panelSensorStatistics12.Controls.Add( labelSensorSigma12 );
		  labelSensorSigma12.Location = new System.Drawing.Point((int)( 5.0F * MagnifXAnalysisWindow) , (int)( 105.0F * MagnifYAnalysisWindow));
		  labelSensorSigma12.Font = new Font(BasicFontName, 9.0F * MagnifFontSize);
		  labelSensorSigma12.AutoSize = true;
		  labelSensorSigma12.Text = String.Format( FormatlabelSensorSigma, PDAT_A1Parameter.Statistics1[2].Sigma);
		}
		/// <summary>
		/// Creates the button that shows all data, to the right of the data text box.
		/// </summary>
		private void Creat_buttonGraph12AllData()
		{
		  if( buttonGraph12AllData != null )
		    buttonGraph12AllData.Dispose();

		  buttonGraph12AllData = new Button();
		  panelGraphSensor12.Controls.Add( buttonGraph12AllData  );
		  buttonGraph12AllData.Location = new Point((int)( 250.0F * MagnifXAnalysisWindow ), (int)(  490.0F * MagnifYAnalysisWindow));
		  buttonGraph12AllData.Size = new Size((int)( 75.0F * MagnifXAnalysisWindow ),(int) ( 40.0F * MagnifYAnalysisWindow));		  
		  buttonGraph12AllData.Font = new Font( BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold );
		  buttonGraph12AllData.Text = NamebuttonGraphAllData;
		  buttonGraph12AllData.Click += new System.EventHandler(this.buttonGraph12AllData_Click);
		}
		private void buttonGraph12AllData_Click(object sender, System.EventArgs e)
		{
			// Sets the range to start at 0 and end at MeasuredTime.Length, which is not the Length
			// - 1 used by the zoom code. It then refreshes only the text box; the graph is not
			// recalculated or redrawn here.
			PDAT_A1Parameter.StartDrawPoint1[2] = 0;
			PDAT_A1Parameter.EndDrawPoint1[2] = PDAT_A1Parameter.DispData1.MeasuredTime.Length;
			richTextGraph12DataBox.Text = DispDataString1( 2 );
		}
		/// <summary>
		/// Creates the button that lists abnormal data, below the All Data button.
		/// </summary>
		private void Creat_buttonGraph12AbnormalList()
		{
		  if( buttonGraph12AbnormalList != null )
		    buttonGraph12AbnormalList.Dispose();

		  buttonGraph12AbnormalList = new Button();
		  panelGraphSensor12.Controls.Add( buttonGraph12AbnormalList  );
		  buttonGraph12AbnormalList.Location = new Point((int)( 250.0F * MagnifXAnalysisWindow ), (int)(  535.0F * MagnifYAnalysisWindow));
		  buttonGraph12AbnormalList.Size = new Size((int)( 75.0F * MagnifXAnalysisWindow ),(int) ( 40.0F * MagnifYAnalysisWindow));		  
		  buttonGraph12AbnormalList.Font = new Font( BasicFontName, 9.0F * MagnifFontSize, FontStyle.Bold );
		  buttonGraph12AbnormalList.Text = NamebuttonGraphAbnormalList;
		  buttonGraph12AbnormalList.Click += new System.EventHandler(this.buttonGraph12AbnormalList_Click);
		}
		private void buttonGraph12AbnormalList_Click(object sender, System.EventArgs e)
		{
			// Sets the same whole-record range as the All Data button, but fills the text box from
			// DispAbnormalDataString1 instead. The graph is left as it is.
			PDAT_A1Parameter.StartDrawPoint1[2] = 0;
			PDAT_A1Parameter.EndDrawPoint1[2] = PDAT_A1Parameter.DispData1.MeasuredTime.Length;
			richTextGraph12DataBox.Text = DispAbnormalDataString1( 2 );
		}
	}
}
