/*
 * Builds, at runtime, the controls of the first sensor graph panel, panelGraphSensor10, and the
 * start of a second, draggable panel, panelGraphSensor11. Each control is placed at a base
 * position multiplied by MagnifXAnalysisWindow and MagnifYAnalysisWindow, with fonts scaled by
 * MagnifFontSize. Every Creat_ method disposes the control already held in its field and builds a
 * fresh one, so it can be called again to rebuild, but a parent must be built before its children.
 * Labels read PDAT_A1Parameter.DispRemote1.Sensor0 and Statistics1[0] when they are built. The
 * magnification buttons keep OnePointMagMode1[0] and TwoPointMagMode1[0] mutually exclusive, then
 * rescale with Calcul_MagniRect10 and redraw with GraphBoxNodeSensor1(0).
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using PDAT_Common_Model1;

namespace VelvoVel
{
	public partial class VelvoVel : Form
	{
#region "第１測定データグラフ描画領域"

		/// <summary>
		/// Places the lower axis label near the bottom of the graph area, at base (25, 390). The
		/// Int32 cast truncates: with MagnifXAnalysisWindow at 1.5, x is 25 * 1.5 = 37.5, which
		/// becomes 37.
		/// </summary>
		private void Creat_labelGraph10YMin()
		{
			// Disposing the old label also removes it from panelGraphSensor10.Controls, so
			// repeated calls leave one label rather than a stack of them.
			if( labelGraph10YMin != null ){
				labelGraph10YMin.Dispose();
			}

			labelGraph10YMin = new Label();
			panelGraphSensor10.Controls.Add( labelGraph10YMin );
			labelGraph10YMin.Location = new Point( (Int32)( 25 * MagnifXAnalysisWindow ), (Int32)( 390 * MagnifYAnalysisWindow ) );
			labelGraph10YMin.Font = new Font( BasicFontName, 8F * MagnifFontSize );
			labelGraph10YMin.AutoSize = true;
			// The format string comes from the sensor kind, with "{1}" appended. DisplayMin fills
			// index 0 and the unit name fills index 1. A kind format with no index 0 shows only
			// the unit. An index above 1 makes String.Format throw FormatException.
			labelGraph10YMin.Text = String.Format( ( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) ) + "{1}",
				                                      PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin,
				                                      PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) );
		}

		/// <summary>
		/// Built the same way as the lower label, but with DisplayMax and placed higher, at base
		/// (25, 55), so the two labels bracket the vertical range.
		/// </summary>
		private void Creat_labelGraph10YMax()
		{
			if( labelGraph10YMax != null ){
				labelGraph10YMax.Dispose();
			}

			labelGraph10YMax = new Label();
			panelGraphSensor10.Controls.Add( labelGraph10YMax );
			labelGraph10YMax.Location = new Point( (Int32)( 25 * MagnifXAnalysisWindow ), (Int32)( 55 * MagnifYAnalysisWindow ) );
			labelGraph10YMax.Font = new Font( BasicFontName, 8F *MagnifFontSize );
			labelGraph10YMax.AutoSize = true;
			labelGraph10YMax.Text = String.Format( (PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) ) + "{1}",
				                                      PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax,
				                                      PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) );
		}

		private void Creat_labelGraph10PermittedMax()
		{
			if( labelGraph10PermittedMax != null ){
				labelGraph10PermittedMax.Dispose();
			}

			labelGraph10PermittedMax = new Label();
			panelGraphSensor10.Controls.Add( labelGraph10PermittedMax );
			labelGraph10PermittedMax.Location = new Point( (Int32)( 120 * MagnifXAnalysisWindow ), (Int32)( 30 * MagnifYAnalysisWindow ) );
			labelGraph10PermittedMax.Font = new Font( BasicFontName, 8F * MagnifFontSize );
			labelGraph10PermittedMax.AutoSize = true;
			// The prefix NamelabelGraphPermittedMax becomes part of the format string, so any
			// brace in it is read as a placeholder. The space before {1} separates the value from
			// the unit.
			String str = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) + " {1}";
			labelGraph10PermittedMax.Text = String.Format( str,
				                                              PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMax,
				                                              PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) );
		}

		/// <summary>
		/// Mirror of the upper-limit label, placed 150 base units to its right at (270, 30) and
		/// filled from PermittedMin.
		/// </summary>
		private void Creat_labelGraph10PermittedMin()
		{
			if( labelGraph10PermittedMin != null ){
				labelGraph10PermittedMin.Dispose();
			}

			labelGraph10PermittedMin = new Label();
			panelGraphSensor10.Controls.Add( labelGraph10PermittedMin );
			labelGraph10PermittedMin.Location = new Point( (Int32)( 270 * MagnifXAnalysisWindow ), (Int32)( 30 * MagnifYAnalysisWindow ) );
			labelGraph10PermittedMin.Font = new Font( BasicFontName, 8F * MagnifFontSize );
			labelGraph10PermittedMin.AutoSize = true;
			String str = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) + " {1}";
			labelGraph10PermittedMin.Text = String.Format( str,
				                                               PDAT_A1Parameter.DispRemote1.Sensor0.PermittedMin,
				                                               PDAT_C1Constant.EnumName_Unit( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) );
		}

		/// <summary>
		/// Builds the one-point magnification toggle. Its colour is taken from OnePointMagMode1[0],
		/// so a rebuilt button shows the current mode. Because each call creates a new button, the
		/// Click handler is attached once per instance and never doubles up.
		/// </summary>
		private void Creat_buttonGraph10OnePointMag()
		{
			if( buttonGraph10OnePointMag != null ){
				buttonGraph10OnePointMag.Dispose();
			}

			buttonGraph10OnePointMag = new Button();
			panelGraphSensor10.Controls.Add( buttonGraph10OnePointMag );
			buttonGraph10OnePointMag.Location = new Point( (Int32)(  2 * MagnifXAnalysisWindow ), (Int32)( 90 * MagnifYAnalysisWindow ) );
			buttonGraph10OnePointMag.Size = new Size( (Int32)( 66 * MagnifXAnalysisWindow ), (Int32)( 40 * MagnifYAnalysisWindow ) );
			buttonGraph10OnePointMag.Font = new Font( BasicFontName, 9F * MagnifFontSize, FontStyle.Bold );
			buttonGraph10OnePointMag.BackColor = ( PDAT_A1Parameter.OnePointMagMode1[ 0 ] ) ? Color.FromName( buttonGraphOnColor ) : Color.FromName( buttonGraphOffColor );
			buttonGraph10OnePointMag.Text = NamebuttonGraphOnePointMag;
			buttonGraph10OnePointMag.Click += new EventHandler( buttonGraph10OnePointMag_Click );
		}

		/// <summary>
		/// Toggles one-point mode and forces two-point mode off. It writes
		/// buttonGraph10TwoPointMag.BackColor, so Creat_buttonGraph10TwoPointMag must have run
		/// before the first click, or this handler throws NullReferenceException.
		/// </summary>
		private void buttonGraph10OnePointMag_Click( Object sender, EventArgs e )
		{
			PDAT_A1Parameter.OnePointMagMode1[ 0 ] = !PDAT_A1Parameter.OnePointMagMode1[ 0 ];
			PDAT_A1Parameter.TwoPointMagMode1[ 0 ] = false;

			buttonGraph10OnePointMag.BackColor = ( PDAT_A1Parameter.OnePointMagMode1[ 0 ] ) ? Color.FromName( buttonGraphOnColor ) : Color.FromName( buttonGraphOffColor );
			buttonGraph10TwoPointMag.BackColor = ( PDAT_A1Parameter.TwoPointMagMode1[ 0 ] ) ? Color.FromName( buttonGraphOnColor ) : Color.FromName( buttonGraphOffColor );

			// Magnification goes back to 1 on every toggle, before Assign_MagnifParam10 is called
			// with SelectedDispRemote1, so neither branch starts from an earlier zoom.
			PDAT_A1Parameter.PointRange1[ 0 ].Magnification = 1;
			Assign_MagnifParam10( PDAT_A1Parameter.SelectedDispRemote1 );

			// Entering the mode disables the data-list buttons, then rescales and redraws. It
			// keeps the current start and end points, whereas two-point mode resets them.
			if( PDAT_A1Parameter.OnePointMagMode1[ 0 ] == true ){
				Valid_DataDispButtons( 0, false );
				Calcul_MagniRect10( PDAT_A1Parameter.StartDrawPoint1[ 0 ], PDAT_A1Parameter.EndDrawPoint1[ 0 ] );
				GraphBoxNodeSensor1( 0 );
			}else{
				// Leaving the mode restores the caption, rescales, calls Assign_MagnifParam10 a
				// second time and redraws. It then rewrites the data box before the list buttons
				// are enabled again, so the list matches the range just drawn.
				buttonGraph10OnePointMag.Text = NamebuttonGraphOnePointMag;
				Calcul_MagniRect10( PDAT_A1Parameter.StartDrawPoint1[ 0 ], PDAT_A1Parameter.EndDrawPoint1[ 0 ] );
				Assign_MagnifParam10( PDAT_A1Parameter.SelectedDispRemote1 );
				GraphBoxNodeSensor1( 0 );
				richTextGraph10DataBox.Text = DispDataString1( 0 );
				Valid_DataDispButtons( 0, true );
			}
		}

		private void Creat_buttonGraph10TwoPointMag()
		{
			if( buttonGraph10TwoPointMag != null ){
				buttonGraph10TwoPointMag.Dispose();
			}

			buttonGraph10TwoPointMag = new Button();
			panelGraphSensor10.Controls.Add( buttonGraph10TwoPointMag );
			buttonGraph10TwoPointMag.Location = new Point( (Int32)(  2 * MagnifXAnalysisWindow ), (Int32)( 140 * MagnifYAnalysisWindow ) );
			buttonGraph10TwoPointMag.Size = new Size( (Int32)( 66 * MagnifXAnalysisWindow ), (Int32)( 40 * MagnifYAnalysisWindow ) );
			buttonGraph10TwoPointMag.Font = new Font( BasicFontName, 9F * MagnifFontSize, FontStyle.Bold );
			buttonGraph10TwoPointMag.BackColor = ( PDAT_A1Parameter.TwoPointMagMode1[ 0 ] ) ? Color.FromName( buttonGraphOnColor ) : Color.FromName( buttonGraphOffColor );
			buttonGraph10TwoPointMag.Text = NamebuttonGraphTwoPointMag;
			buttonGraph10TwoPointMag.Click += new EventHandler( buttonGraph10TwoPointMag_Click );
		}

		/// <summary>
		/// Toggles two-point mode and forces one-point mode off. Like the one-point handler it sets
		/// both buttons' colours, so both buttons must exist.
		/// </summary>
		private void buttonGraph10TwoPointMag_Click( Object sender, EventArgs e )
		{
			PDAT_A1Parameter.TwoPointMagMode1[ 0 ] = !PDAT_A1Parameter.TwoPointMagMode1[ 0 ];
			PDAT_A1Parameter.OnePointMagMode1[ 0 ] = false;

			buttonGraph10OnePointMag.BackColor = ( PDAT_A1Parameter.OnePointMagMode1[ 0 ] ) ? Color.FromName( buttonGraphOnColor ) : Color.FromName( buttonGraphOffColor );
			buttonGraph10TwoPointMag.BackColor = ( PDAT_A1Parameter.TwoPointMagMode1[ 0 ] ) ? Color.FromName( buttonGraphOnColor ) : Color.FromName( buttonGraphOffColor );

			// The one-point caption and the data-list buttons are restored on every click.
			// Two-point mode can be entered straight from one-point mode, which had disabled those
			// buttons.
			PDAT_A1Parameter.PointRange1[ 0 ].Magnification = 1;
			buttonGraph10OnePointMag.Text = NamebuttonGraphOnePointMag;
			Valid_DataDispButtons( 0, true );
			if( PDAT_A1Parameter.TwoPointMagMode1[ 0 ] == true ){
				// Entering two-point mode resets the view to the whole record and the full display
				// height, and redraws it, so a drag is measured on what is shown. With an empty
				// MeasuredTime, the end point becomes -1.
				PDAT_A1Parameter.StartDrawPoint1[ 0 ] = 0;
				PDAT_A1Parameter.EndDrawPoint1[ 0 ] = ( PDAT_A1Parameter.DispData1.MeasuredTime.Length ) - 1 ;
				PDAT_A1Parameter.LowestDrawHeight[ 0 ] = PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMin;
				PDAT_A1Parameter.HighestDrawHeight[ 0 ] = PDAT_A1Parameter.DispRemote1.Sensor0.DisplayMax;
				Calcul_MagniRect10( PDAT_A1Parameter.StartDrawPoint1[ 0 ], PDAT_A1Parameter.EndDrawPoint1[ 0 ] );
				GraphBoxNodeSensor1( 0 );
			}else{
				// On leaving, the view is reset to the whole record, then rescaled and redrawn.
				// Unlike one-point mode, the data list is not refreshed here.
				buttonGraph10TwoPointMag.Text = NamebuttonGraphTwoPointMag;
				Assign_MagnifParam10( PDAT_A1Parameter.SelectedDispRemote1 );
				Calcul_MagniRect10( PDAT_A1Parameter.StartDrawPoint1[ 0 ], PDAT_A1Parameter.EndDrawPoint1[ 0 ] );
				GraphBoxNodeSensor1( 0 );
			}
		}

		/// <summary>
		/// Builds the data list under the graph and fills it from DispDataString1(0) at once, so it
		/// reflects the draw range held at creation time.
		/// </summary>
		private void Creat_richTextGraph10DataBox()
		{
			if( richTextGraph10DataBox != null ){
				richTextGraph10DataBox.Dispose();
			}

			richTextGraph10DataBox = new RichTextBox();
			panelGraphSensor10.Controls.Add( richTextGraph10DataBox );
			richTextGraph10DataBox.Location = new Point( (Int32)(   5 * MagnifXAnalysisWindow ), (Int32)( 490 * MagnifYAnalysisWindow ) );
			richTextGraph10DataBox.Size = new Size( (Int32)( 240 * MagnifXAnalysisWindow ), (Int32)( 290 * MagnifYAnalysisWindow ) );
			richTextGraph10DataBox.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			richTextGraph10DataBox.BorderStyle = BorderStyle.Fixed3D;
			richTextGraph10DataBox.BackColor = Color.FromName( "LightGray" );

			richTextGraph10DataBox.Text = DispDataString1( 0 );
		}

		/// <summary>
		/// Holds the kind, info and location labels, which their Creat_ methods add to this panel,
		/// so it must be built first. Rebuilding it also disposes those child labels, so they must
		/// be built again after it.
		/// </summary>
		private void Creat_panelSensorCondition10()
		{
			if( panelSensorCondition10 != null ){
				panelSensorCondition10.Dispose();
			}

			panelSensorCondition10 = new Panel();
			panelGraphSensor10.Controls.Add( panelSensorCondition10 );
			panelSensorCondition10.Location = new Point( (Int32)(   5 * MagnifXAnalysisWindow ), (Int32)( 435 * MagnifYAnalysisWindow ) );
			panelSensorCondition10.Size = new Size( (Int32)( 400 * MagnifXAnalysisWindow ), (Int32)( 50 * MagnifYAnalysisWindow ) );
			panelSensorCondition10.BackColor = Color.FromName( "AliceBlue" );
			panelSensorCondition10.BorderStyle = BorderStyle.Fixed3D;
		}

		/// <summary>
		/// Places the kind name at the top-left of the condition panel. BringToFront raises it
		/// above its siblings in the z-order, so overlapping text stays visible.
		/// </summary>
		private void Creat_labelSensorKind10()
		{
			if( labelSensorKind10 != null ){
				labelSensorKind10.Dispose();
			}

			labelSensorKind10 = new Label();
			panelSensorCondition10.Controls.Add( labelSensorKind10 );
			labelSensorKind10.Location = new Point( (Int32)(   5 * MagnifXAnalysisWindow ), (Int32)(  5 * MagnifYAnalysisWindow ) );
			labelSensorKind10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorKind10.AutoSize = true;
			labelSensorKind10.BringToFront();
			labelSensorKind10.Text = String.Format( FormatlabelSensorKind, PDAT_C1Constant.EnumName_SensorKind( PDAT_A1Parameter.DispRemote1.Sensor0.Kind ) );
		}

		/// <summary>
		/// Sensor info sits on the same row as the kind label, 155 base units further right at
		/// (160, 5).
		/// </summary>
		private void Creat_labelSensorInfo10()
		{
			if( labelSensorInfo10 != null ){
				labelSensorInfo10.Dispose();
			}

			labelSensorInfo10 = new Label();
			panelSensorCondition10.Controls.Add( labelSensorInfo10 );
			labelSensorInfo10.Location = new Point( (Int32)( 160 * MagnifXAnalysisWindow ), (Int32)(  5 * MagnifYAnalysisWindow ) );
			labelSensorInfo10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorInfo10.AutoSize = true;
			labelSensorInfo10.BringToFront();
			labelSensorInfo10.Text = String.Format( FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote1.Sensor0.SensorInfo );
		}

			/// <summary>
			/// Installation location takes the second row at base y 25. It uses a literal format
			/// string instead of a format field like its neighbours.
			/// </summary>
			private void Creat_labelSensorLocation10()
		{
			if( labelSensorLocation10 != null ){
				labelSensorLocation10.Dispose();
			}

			labelSensorLocation10 = new Label();
			panelSensorCondition10.Controls.Add( labelSensorLocation10 );
			labelSensorLocation10.Location = new Point( (Int32)( 5 * MagnifXAnalysisWindow ), (Int32)( 25 * MagnifYAnalysisWindow ) );
			labelSensorLocation10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorLocation10.AutoSize = true;
			labelSensorLocation10.BringToFront();
			labelSensorLocation10.Text = String.Format( "設置場所: {0}", PDAT_A1Parameter.DispRemote1.Sensor0.SensorLocation );
		}

		/// <summary>
		/// Holds the five statistics labels, to the right of the data list at base (250, 625). It
		/// must exist before Creat_labelSensorTotal10 and the other statistics builders run, and
		/// rebuilding it disposes those labels too.
		/// </summary>
		private void Creat_panelSensorStatistics10()
		{
			if( panelSensorStatistics10 != null ){
				panelSensorStatistics10.Dispose();
			}

			panelSensorStatistics10 = new Panel();
			panelGraphSensor10.Controls.Add( panelSensorStatistics10 );
			panelSensorStatistics10.Location = new Point( (Int32)( 250 * MagnifXAnalysisWindow ), (Int32)( 625 * MagnifYAnalysisWindow ) );
			panelSensorStatistics10.Size = new Size( (Int32)( 170 * MagnifXAnalysisWindow ), (Int32)( 150 * MagnifYAnalysisWindow ) );
			panelSensorStatistics10.BorderStyle = BorderStyle.Fixed3D;
			panelSensorStatistics10.BackColor = Color.FromName( BackColorpanelSensorStatistics );
			panelSensorStatistics10.MouseClick += new MouseEventHandler( panelSensorStatistics10_MouseClick );
		}

		private void panelSensorStatistics10_MouseClick( Object sender, MouseEventArgs e )
		{
		}

		private void Creat_labelSensorTotal10()
		{
			if( labelSensorTotal10 != null ){
				labelSensorTotal10.Dispose();
			}

			labelSensorTotal10 = new Label();
			panelSensorStatistics10.Controls.Add( labelSensorTotal10 );
			labelSensorTotal10.Location = new Point( (Int32)( 5 * MagnifXAnalysisWindow ), (Int32)(   5 * MagnifYAnalysisWindow ) );
			labelSensorTotal10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorTotal10.AutoSize = true;
			// The statistics labels read Statistics1[0] once, at creation. They show new values
			// only after they are created again.
			labelSensorTotal10.Text = String.Format( FormatlabelSensorTotal, ( PDAT_A1Parameter.Statistics1[ 0 ].Number ) );
		}

		/// <summary>
		/// The statistics labels step down 25 base units each, from y 5 to y 105, inside the
		/// 150-unit-high panel. This label is the second row.
		/// </summary>
		private void Creat_labelSensorRecordedMax10()
		{
			if( labelSensorRecordedMax10 != null ){
				labelSensorRecordedMax10.Dispose();
			}

			labelSensorRecordedMax10 = new Label();
			panelSensorStatistics10.Controls.Add( labelSensorRecordedMax10 );
			labelSensorRecordedMax10.Location = new Point( (Int32)( 5 * MagnifXAnalysisWindow ), (Int32)(  30 * MagnifYAnalysisWindow ) );
			labelSensorRecordedMax10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorRecordedMax10.AutoSize = true;
			labelSensorRecordedMax10.Text = String.Format( FormatlabelSensorRecordedMax, ( PDAT_A1Parameter.Statistics1[ 0 ].Maximum ) );
		}

		private void Creat_labelSensorRecordedMin10()
		{
			if( labelSensorRecordedMin10 != null ){
				labelSensorRecordedMin10.Dispose();
			}

			labelSensorRecordedMin10 = new Label();
			panelSensorStatistics10.Controls.Add( labelSensorRecordedMin10 );
			labelSensorRecordedMin10.Location = new Point( (Int32)( 5 * MagnifXAnalysisWindow ), (Int32)(  55 * MagnifYAnalysisWindow ) );
			labelSensorRecordedMin10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorRecordedMin10.AutoSize = true;
			labelSensorRecordedMin10.Text = String.Format( FormatlabelSensorRecordedMin, ( PDAT_A1Parameter.Statistics1[ 0 ].Minimum ) );
		}

		private void Creat_labelSensorAverage10()
		{
			if( labelSensorAverage10 != null ){
				labelSensorAverage10.Dispose();
			}

			labelSensorAverage10 = new Label();
			panelSensorStatistics10.Controls.Add( labelSensorAverage10 );
			labelSensorAverage10.Location = new Point( (Int32)( 5 * MagnifXAnalysisWindow ), (Int32)(  80 * MagnifYAnalysisWindow ) );
			labelSensorAverage10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorAverage10.AutoSize = true;
			labelSensorAverage10.Text = String.Format( FormatlabelSensorAverage, ( PDAT_A1Parameter.Statistics1[ 0 ].Average ) );
		}

		private void Creat_labelSensorSigma10()
		{
			if( labelSensorSigma10 != null ){
				labelSensorSigma10.Dispose();
			}

			labelSensorSigma10 = new Label();
			panelSensorStatistics10.Controls.Add( labelSensorSigma10 );
			labelSensorSigma10.Location = new Point( (Int32)(   5 * MagnifXAnalysisWindow ), (Int32)( 105 * MagnifYAnalysisWindow ) );
			labelSensorSigma10.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			labelSensorSigma10.AutoSize = true;
			labelSensorSigma10.Text = String.Format( FormatlabelSensorSigma, ( PDAT_A1Parameter.Statistics1[ 0 ].Sigma ) );
		}

		/// <summary>
		/// Three list buttons stack in a column at base x 250: all data at y 490, abnormal at 535
		/// and normal at 580, 45 units apart.
		/// </summary>
		private void Creat_buttonGraph10AllData()
		{
			if( buttonGraph10AllData != null ){
				buttonGraph10AllData.Dispose();
			}

			buttonGraph10AllData = new Button();
			panelGraphSensor10.Controls.Add( buttonGraph10AllData );
			buttonGraph10AllData.Location = new Point( (Int32)( 250 * MagnifXAnalysisWindow ), (Int32)( 490 * MagnifYAnalysisWindow ) );
			buttonGraph10AllData.Size = new Size( (Int32)( 75 * MagnifXAnalysisWindow ), (Int32)( 40 * MagnifYAnalysisWindow ) );
			buttonGraph10AllData.Font = new Font( BasicFontName, 9F * MagnifFontSize, FontStyle.Bold );
			buttonGraph10AllData.Text = NamebuttonGraphAllData;
			buttonGraph10AllData.Click += new EventHandler( buttonGraph10AllData_Click );
		}

		/// <summary>
		/// Resets the shared draw range to run from 0 to MeasuredTime.Length and rewrites the data
		/// box from DispDataString1(0). The graph is not redrawn here, so it keeps showing its
		/// previous range until something else redraws it.
		/// </summary>
		private void buttonGraph10AllData_Click( Object sender, EventArgs e )
		{
			PDAT_A1Parameter.StartDrawPoint1[ 0 ] = 0;
			PDAT_A1Parameter.EndDrawPoint1[ 0 ] = ( PDAT_A1Parameter.DispData1.MeasuredTime.Length );
			richTextGraph10DataBox.Text = DispDataString1( 0 );
		}

		private void Creat_buttonGraph10AbnormalList()
		{
			if( buttonGraph10AbnormalList != null ){
				buttonGraph10AbnormalList.Dispose();
			}

			buttonGraph10AbnormalList = new Button();
			panelGraphSensor10.Controls.Add( buttonGraph10AbnormalList );
			buttonGraph10AbnormalList.Location = new Point( (Int32)( 250 * MagnifXAnalysisWindow ), (Int32)( 535 * MagnifYAnalysisWindow ) );
			buttonGraph10AbnormalList.Size = new Size( (Int32)( 75 * MagnifXAnalysisWindow ), (Int32)( 40 * MagnifYAnalysisWindow ) );
			buttonGraph10AbnormalList.Font = new Font( BasicFontName, 9F * MagnifFontSize, FontStyle.Bold );
			buttonGraph10AbnormalList.Text = NamebuttonGraphAbnormalList;
			buttonGraph10AbnormalList.Click += new EventHandler( buttonGraph10AbnormalList_Click );
		}

		/// <summary>
		/// Resets the range as the all-data button does, then lists only what
		/// DispAbnormalDataString1 returns for index 0. The normal-list handler below follows the
		/// same pattern with DispNormalDataString1.
		/// </summary>
		private void buttonGraph10AbnormalList_Click( Object sender, EventArgs e )
		{
			PDAT_A1Parameter.StartDrawPoint1[ 0 ] = 0;
			PDAT_A1Parameter.EndDrawPoint1[ 0 ] = ( PDAT_A1Parameter.DispData1.MeasuredTime.Length );
			richTextGraph10DataBox.Text = DispAbnormalDataString1( 0 );
		}

		private void Creat_buttonGraph10NormalList()
		{
			if( buttonGraph10NormalList != null ){
				buttonGraph10NormalList.Dispose();
			}

			buttonGraph10NormalList = new Button();
			panelGraphSensor10.Controls.Add( buttonGraph10NormalList );
			buttonGraph10NormalList.Location = new Point( (Int32)( 250 * MagnifXAnalysisWindow ), (Int32)( 580 * MagnifYAnalysisWindow ) );
			buttonGraph10NormalList.Size = new Size( (Int32)( 75 * MagnifXAnalysisWindow ), (Int32)( 35 * MagnifYAnalysisWindow ) );
			// Unlike the other two list buttons, this one is 35 units high instead of 40 and uses
			// a regular font instead of bold.
			buttonGraph10NormalList.Font = new Font( BasicFontName, 9F * MagnifFontSize );
			buttonGraph10NormalList.Text = NamebuttonGraphNormalList;
			buttonGraph10NormalList.Click += new EventHandler( buttonGraph10NormalList_Click );
		}

		private void buttonGraph10NormalList_Click( Object sender, EventArgs e )
		{
			PDAT_A1Parameter.StartDrawPoint1[ 0 ] = 0;
			PDAT_A1Parameter.EndDrawPoint1[ 0 ] = ( PDAT_A1Parameter.DispData1.MeasuredTime.Length );
			richTextGraph10DataBox.Text = DispNormalDataString1( 0 );
		}

#endregion

#region "第２測定データグラフ描画領域"
		/// <summary>
		/// Adds the second graph panel to panelSearchDate, not to panelGraphSensor10. Its base x of
		/// 428 equals its own width, and it keeps the full 850-unit height.
		/// </summary>
		private void Creat_panelGraphSensor11()
		{
			if( panelGraphSensor11 != null ){
				panelGraphSensor11.Dispose();
			}

			panelGraphSensor11 = new Panel();
			panelSearchDate.Controls.Add( panelGraphSensor11 );
			panelGraphSensor11.Location = new Point( (Int32)( 428 * MagnifXAnalysisWindow ), (Int32)( 130 * MagnifYAnalysisWindow ) );
			// Ivory marks an active Sensor1. An inactive sensor gets a transparent background.
			panelGraphSensor11.Size = new Size( (Int32)( 428 * MagnifXAnalysisWindow ), (Int32)( 850 * MagnifYAnalysisWindow ) );			panelGraphSensor11.BackColor = ( PDAT_A1Parameter.DispRemote1.Sensor1.Active == true ) ? Color.FromName( "Ivory" ) : Color.Transparent;
			panelGraphSensor11.BorderStyle = BorderStyle.Fixed3D;
			panelGraphSensor11.MouseDoubleClick += new MouseEventHandler( panelGraphSensor11_MouseDoubleClick );
			panelGraphSensor11.MouseUp += new MouseEventHandler( panelGraphSensor11_MouseUp );
			panelGraphSensor11.MouseMove += new MouseEventHandler( panelGraphSensor11_MouseMove );
			panelGraphSensor11.MouseDown += new MouseEventHandler( panelGraphSensor11_MouseDown );
			panelGraphSensor11.MouseHover += new EventHandler( panelGraphSensor11_MouseHover );			
		}

		private void panelGraphSensor11_MouseHover( Object sender, EventArgs e )
		{
		}

		/// <summary>
		/// A left press starts a drag. The panel is raised above its siblings, and the grab point
		/// is stored in HoldPosX and HoldPosY in the panel's own coordinates.
		/// </summary>
		private void panelGraphSensor11_MouseDown( Object sender, MouseEventArgs e )
		{
			switch( e.Button ){
				case MouseButtons.Left:
							panelGraphSensor11.BringToFront();
							panelMoving = true;
							HoldPosX = e.X;
							HoldPosY = e.Y;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// While dragging, the panel moves by the cursor's offset from the grab point. Example: at
		/// Location (428, 130), grabbed at (10, 20), a move to (15, 22) gives (433, 132). The
		/// cursor is then again at (10, 20) inside the panel.
		/// </summary>
		private void panelGraphSensor11_MouseMove( Object sender, MouseEventArgs e )
		{
			switch( e.Button ){
				case MouseButtons.Left:
					if( panelMoving == true ){
						panelGraphSensor11.Location = new Point( ( panelGraphSensor11.Location.X + e.X ) - HoldPosX ,
						                                         ( panelGraphSensor11.Location.Y + e.Y ) - HoldPosY );
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// panelMoving is cleared on the release of any button, so the move step in MouseMove stops
		/// once the mouse is let go.
		/// </summary>
		private void panelGraphSensor11_MouseUp( Object sender, MouseEventArgs e )
		{
			panelMoving = false;

			switch( e.Button ){
				case MouseButtons.Left:
					break;
			}
		}

		/// <summary>
		/// A right-button double-click hides the panel. It is not disposed and keeps its position
		/// and controls.
		/// </summary>
		private void panelGraphSensor11_MouseDoubleClick( Object sender, MouseEventArgs e )
		{
			switch( e.Button ){
				case MouseButtons.Right:
					panelGraphSensor11.Visible = false;
					break;
				case MouseButtons.Left:
					break;
			}
		}

		/// <summary>
		/// Places the title label at the panel's top-left, in a bold font of 10 points before
		/// scaling, larger than the 8 and 9 point labels of the first panel.
		/// </summary>
		private void Creat_labelGraphSensor11Title()
		{
			if( labelGraphSensor11Title != null ){
				labelGraphSensor11Title.Dispose();
			}

			labelGraphSensor11Title = new Label();
			panelGraphSensor11.Controls.Add( labelGraphSensor11Title );
			labelGraphSensor11Title.Location = new Point( (Int32)( 10 * MagnifXAnalysisWindow ), (Int32)( 10 * MagnifYAnalysisWindow ) );
			labelGraphSensor11Title.Font = new Font( BasicFontName, 10F * MagnifFontSize, FontStyle.Bold );
			labelGraphSensor11Title.AutoSize = true;
			labelGraphSensor11Title.Text = NamelabelGraphSensor1Title;
		}

		/// <summary>
		/// Builds the plotting box of the second panel at base (70, 50), 348 by 350. Its Paint and
		/// mouse handlers are attached to each new box, and the disposed box is dropped along with
		/// its own subscriptions.
		/// </summary>
		private void Creat_GraphSensor11()
		{
			if( GraphSensor11 != null ){
				GraphSensor11.Dispose();
			}

			GraphSensor11 = new PictureBox();
			panelGraphSensor11.Controls.Add( GraphSensor11 );
			GraphSensor11.Location = new Point( (Int32)(  70 * MagnifXAnalysisWindow ), (Int32)(  50 * MagnifYAnalysisWindow ) );
			GraphSensor11.Size = new Size( (Int32)( 348 * MagnifXAnalysisWindow ), (Int32)( 350 * MagnifYAnalysisWindow ) );
			GraphSensor11.BorderStyle = BorderStyle.Fixed3D;
			GraphSensor11.BackColor = Color.FromName( "LightGray" );
			GraphSensor11.Paint += new PaintEventHandler( GraphSensor11_Paint );
			GraphSensor11.MouseUp += new MouseEventHandler( GraphSensor11_MouseUp );
			GraphSensor11.MouseMove += new MouseEventHandler( GraphSensor11_MouseMove );
			GraphSensor11.MouseDown += new MouseEventHandler( GraphSensor11_MouseDown );
			GraphSensor11.MouseClick += new MouseEventHandler( GraphSensor11_MouseClick );
		}
#endregion
	}
}
