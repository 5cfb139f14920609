/*
 * Builds the Remote 5 and Remote 6 tiles of the calibration selection screen and handles the paint
 * and double-click events for them and for the Remote 4 sensor 2 tile. Each Creat_ method replaces
 * any existing panel and places it using the MagnifXMainWindow and MagnifYMainWindow scale
 * factors. It colours and enables the panel from the Assigned or SensorN.Active flags in
 * PDAT_M1Parameter.Remote[n], draws its text once, and hooks Paint and DoubleClick. A remote panel
 * must exist before its sensor panels are created, because they are added to its Controls.
 * Double-clicking a sensor tile records the remote and sensor in PDAT_M1Parameter and then
 * switches from the select panel to the calibration panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

		/// <summary>
		/// Outer tile for remote 5, a child of panelCalibrationSelect. The Remote05Sensor panels
		/// are placed inside it, so it has to be created first.
		/// </summary>
		private Panel panelCalibrationSelectRemote05;
		/// <summary>
		/// Sensor tiles sit side by side inside their remote tile, ordered by sensor index 0, 1, 2.
		/// </summary>
		private Panel panelCalibrationSelectRemote05Sensor0;
		private Panel panelCalibrationSelectRemote05Sensor1;
		private Panel panelCalibrationSelectRemote05Sensor2;
		/// <summary>
		/// Remote 6 sensor tiles, laid out the same way inside panelCalibrationSelectRemote06.
		/// </summary>
		private Panel panelCalibrationSelectRemote06Sensor0;
		private Panel panelCalibrationSelectRemote06Sensor1;


		#region パネル選択 === panelCalibrationのパラメータ表示
		/// <summary>
		/// Repaints the Remote 4 sensor 2 tile on each Paint event, because text drawn once through
		/// CreateGraphics is lost when the control is redrawn.
		/// </summary>
		private void panelCalibrationSelectRemote04Sensor2_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote04Sensor2(g);
		}

		/// <summary>
		/// Picks remote 4, sensor 2 (zero-based) as the calibration target and leaves the selection
		/// screen.
		/// </summary>
		private void panelCalibrationSelectRemote04Sensor2_DoubleClick(object sender, EventArgs e)
		{
			PDAT_M1Parameter.CalibrationRemote = 4;
			PDAT_M1Parameter.CalibrationSensor = 2;
			// The target is written before the select panel is disposed and the calibration panel
			// is initialised, so both values are set when that switch happens.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Creates or recreates the remote 5 tile under panelCalibrationSelect. Its colour and
		/// enabled state come from Remote[5].Assigned, and its text is drawn immediately.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote05()
		{
			// Disposing a WinForms control also removes it from its parent's Controls, so calling
			// this again leaves only one remote 5 tile on screen.
			if(panelCalibrationSelectRemote05 != null)
				panelCalibrationSelectRemote05.Dispose();
			panelCalibrationSelectRemote05 = new Panel();
			// panelCalibrationSelect must already exist at this point, or this line throws.
			panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote05);
			// Design coordinates are multiplied by the window scale and truncated by the int cast.
			// With MagnifX 1.5, x = 260 * 1.5 = 390 and width = (int)(259 * 1.5) = 388. Remote 6
			// starts at 519 = 260 + 259, so the two tiles touch.
			panelCalibrationSelectRemote05.Location = new System.Drawing.Point((int)(260 * MagnifXMainWindow), (int)(193 * MagnifYMainWindow));
			panelCalibrationSelectRemote05.Size = new System.Drawing.Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
			panelCalibrationSelectRemote05.BorderStyle = BorderStyle.Fixed3D;
			// An unassigned remote gets a transparent background, so only assigned remotes show
			// the assigned colour.
			if(PDAT_M1Parameter.Remote[5].Assigned)
				panelCalibrationSelectRemote05.BackColor = Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned);
			else
				panelCalibrationSelectRemote05.BackColor = Color.FromName("Transparent");
			// A disabled panel takes no user input, so an unassigned remote's tile cannot be
			// double-clicked.
			panelCalibrationSelectRemote05.Enabled = PDAT_M1Parameter.Remote[5].Assigned;
			// Draws once right away with a temporary Graphics and disposes it. The Paint handler
			// hooked below redraws the same content on later repaints.
			Graphics Graphics_panelCalibrationSelectRemote05 = panelCalibrationSelectRemote05.CreateGraphics();
			Draw_panelCalibrationSelectRemote05(Graphics_panelCalibrationSelectRemote05);
			Graphics_panelCalibrationSelectRemote05.Dispose();
			// Handlers are attached to the fresh Panel instance. The disposed predecessor does not
			// pass its subscriptions on.
			panelCalibrationSelectRemote05.Paint += new PaintEventHandler(panelCalibrationSelectRemote05_Paint);
			panelCalibrationSelectRemote05.DoubleClick += new EventHandler(panelCalibrationSelectRemote05_DoubleClick);
		}

		/// <summary>
		/// Empty body, so double-clicking the remote 5 tile outside its sensor tiles selects
		/// nothing. Selection only happens from the sensor tiles.
		/// </summary>
		private void panelCalibrationSelectRemote05_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Writes the remote 5 header text. This method is shared by the first draw in
		/// Creat_panelCalibrationSelectRemote05 and by every Paint event.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote05(Graphics g)
		{
			// Assigned remotes show three labels; otherwise a single not-assigned message is
			// drawn.
			if(PDAT_M1Parameter.Remote[5].Assigned)
			{
				// Shows the first element of NetworkAddress through the remote-number format. Text
				// positions and font size use the same magnification factors as the layout.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[5].NetworkAddress[0]), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[5].RemoteName), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 115 * MagnifXMainWindow, 5 * MagnifYMainWindow);
				// Uses a fixed Japanese label meaning "product name" rather than a format field,
				// followed by ProductName.
				g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[5].ProductName), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
			}
			else
			{
				// Same font and colour as the assigned case, at the top-left of the tile.
				g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Redraws the remote 5 header whenever the tile repaints, for example after being
		/// uncovered or resized.
		/// </summary>
		private void panelCalibrationSelectRemote05_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote05(g);
		}

		/// <summary>
		/// Creates the leftmost sensor tile (sensor 0) inside the remote 5 tile. It follows the
		/// same replace, place, colour, enable, draw-once and hook sequence as the remote tile.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote05Sensor0()
		{
			// Disposing removes the old tile from panelCalibrationSelectRemote05, so repeated
			// calls do not stack tiles.
			if(panelCalibrationSelectRemote05Sensor0 != null)
				panelCalibrationSelectRemote05Sensor0.Dispose();
			panelCalibrationSelectRemote05Sensor0 = new Panel();
			// Requires Creat_panelCalibrationSelectRemote05 to have run first; otherwise the
			// parent is null and this throws.
			panelCalibrationSelectRemote05.Controls.Add(panelCalibrationSelectRemote05Sensor0);
			// The tiles at x 1, 86 and 171, each 85 wide, span 1 to 256 inside the 259-wide remote
			// tile. y 50 plus height 118 equals the remote tile's height of 168, so the tiles fill
			// its lower part.
			panelCalibrationSelectRemote05Sensor0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			panelCalibrationSelectRemote05Sensor0.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			panelCalibrationSelectRemote05Sensor0.BorderStyle = BorderStyle.Fixed3D;
			// An inactive sensor's tile is disabled, so it ignores the double-click that would
			// select it for calibration.
			panelCalibrationSelectRemote05Sensor0.Enabled = PDAT_M1Parameter.Remote[5].Sensor0.Active;
			if(PDAT_M1Parameter.Remote[5].Sensor0.Active)
				panelCalibrationSelectRemote05Sensor0.BackColor = Color.FromName("LightSkyBlue");
			else
				panelCalibrationSelectRemote05Sensor0.BackColor = Color.FromName("Transparent");
			// Draws once immediately. The Paint subscription below covers later repaints.
			Graphics Graphics_panelCalibrationSelectRemote05Sensor0 = panelCalibrationSelectRemote05Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote05Sensor0(Graphics_panelCalibrationSelectRemote05Sensor0);
			Graphics_panelCalibrationSelectRemote05Sensor0.Dispose();
			panelCalibrationSelectRemote05Sensor0.DoubleClick += new EventHandler(panelCalibrationSelectRemote05Sensor0_DoubleClick);
			panelCalibrationSelectRemote05Sensor0.Paint += new PaintEventHandler(panelCalibrationSelectRemote05Sensor0_Paint);
		}

		/// <summary>
		/// Writes the sensor 0 summary: a one-based label with the sensor kind name, coefficients A
		/// and B, and the last calibration date.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote05Sensor0(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[5].Sensor0.Active)
			{
				// The label number is one-based (1 for Sensor0), while CalibrationSensor stores
				// the zero-based index 0.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[5].Sensor0.CoefA), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 35 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[5].Sensor0.CoefB), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 50 * MagnifYMainWindow);
				// Year, Month and Day are passed as separate format arguments, so the order and
				// layout of the date come entirely from
				// FormatpanelCalibrationSelectRemoteSensorLastCalibrated.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Day), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Repaints the remote 5 sensor 0 text using the same routine as the first draw.
		/// </summary>
		private void panelCalibrationSelectRemote05Sensor0_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote05Sensor0(g);
		}

		/// <summary>
		/// Selects remote 5, sensor 0 and switches to the calibration panel. This is reachable only
		/// while the tile is enabled, that is, while Sensor0 is active.
		/// </summary>
		private void panelCalibrationSelectRemote05Sensor0_DoubleClick(object sender, EventArgs e)
		{
			PDAT_M1Parameter.CalibrationRemote = 5;
			PDAT_M1Parameter.CalibrationSensor = 0;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Builds the middle sensor tile (sensor 1) of remote 5 with the same steps as sensor 0,
		/// differing only in position and in which sensor's data it reads.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote05Sensor1()
		{
			if(panelCalibrationSelectRemote05Sensor1 != null)
				panelCalibrationSelectRemote05Sensor1.Dispose();
			panelCalibrationSelectRemote05Sensor1 = new Panel();
			panelCalibrationSelectRemote05.Controls.Add(panelCalibrationSelectRemote05Sensor1);
			// Starts at 86, which is sensor 0's x of 1 plus its width of 85. With scale 1.5:
			// (int)(86 * 1.5) = 129.
			panelCalibrationSelectRemote05Sensor1.Location = new Point((int)(86 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			panelCalibrationSelectRemote05Sensor1.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			panelCalibrationSelectRemote05Sensor1.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote05Sensor1.Enabled = PDAT_M1Parameter.Remote[5].Sensor1.Active;
			if(PDAT_M1Parameter.Remote[5].Sensor1.Active)
				panelCalibrationSelectRemote05Sensor1.BackColor = Color.FromName("LightSkyBlue");
			else
				panelCalibrationSelectRemote05Sensor1.BackColor = Color.FromName("Transparent");
			Graphics Graphics_panelCalibrationSelectRemote05Sensor1 = panelCalibrationSelectRemote05Sensor1.CreateGraphics();
			Draw_panelCalibrationSelectRemote05Sensor1(Graphics_panelCalibrationSelectRemote05Sensor1);
			Graphics_panelCalibrationSelectRemote05Sensor1.Dispose();
			panelCalibrationSelectRemote05Sensor1.DoubleClick += new EventHandler(panelCalibrationSelectRemote05Sensor1_DoubleClick);
			panelCalibrationSelectRemote05Sensor1.Paint += new PaintEventHandler(panelCalibrationSelectRemote05Sensor1_Paint);
		}

		/// <summary>
		/// Draws the remote 5 sensor 1 summary, shown with the one-based label 2.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote05Sensor1(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[5].Sensor1.Active)
			{
				// The second format argument passes the sensor kind through
				// PDAT_C1Constant.EnumName_SensorKind, so the label shows its name rather than the
				// raw value.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor1.Kind)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[5].Sensor1.CoefA), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[5].Sensor1.CoefB), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Day), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote05Sensor1_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote05Sensor1(g);
		}

		/// <summary>
		/// Stores remote 5 and zero-based sensor 1 as the calibration target, then replaces the
		/// select panel with the calibration panel.
		/// </summary>
		private void panelCalibrationSelectRemote05Sensor1_DoubleClick(object sender, EventArgs e)
		{
			PDAT_M1Parameter.CalibrationRemote = 5;
			PDAT_M1Parameter.CalibrationSensor = 1;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Builds the rightmost sensor tile (sensor 2) of remote 5. It is disabled and transparent
		/// unless Sensor2.Active is set.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote05Sensor2()
		{
			if(panelCalibrationSelectRemote05Sensor2 != null)
				panelCalibrationSelectRemote05Sensor2.Dispose();
			panelCalibrationSelectRemote05Sensor2 = new Panel();
			panelCalibrationSelectRemote05.Controls.Add(panelCalibrationSelectRemote05Sensor2);
			// x = 86 + 85 = 171, and 171 + 85 = 256 leaves a 3-unit margin inside the 259-wide
			// remote tile.
			panelCalibrationSelectRemote05Sensor2.Location = new Point((int)(171 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			panelCalibrationSelectRemote05Sensor2.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			panelCalibrationSelectRemote05Sensor2.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote05Sensor2.Enabled = PDAT_M1Parameter.Remote[5].Sensor2.Active;
			if(PDAT_M1Parameter.Remote[5].Sensor2.Active)
				panelCalibrationSelectRemote05Sensor2.BackColor = Color.FromName("LightSkyBlue");
			else
				panelCalibrationSelectRemote05Sensor2.BackColor = Color.FromName("Transparent");
			Graphics Graphics_panelCalibrationSelectRemote05Sensor2 = panelCalibrationSelectRemote05Sensor2.CreateGraphics();
			Draw_panelCalibrationSelectRemote05Sensor2(Graphics_panelCalibrationSelectRemote05Sensor2);
			Graphics_panelCalibrationSelectRemote05Sensor2.Dispose();
			panelCalibrationSelectRemote05Sensor2.DoubleClick += new EventHandler(panelCalibrationSelectRemote05Sensor2_DoubleClick);
			panelCalibrationSelectRemote05Sensor2.Paint += new PaintEventHandler(panelCalibrationSelectRemote05Sensor2_Paint);
		}

		/// <summary>
		/// Draws the remote 5 sensor 2 summary, shown with the one-based label 3.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote05Sensor2(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[5].Sensor2.Active)
			{
				// Same label, coefficient and date layout as the other sensor tiles, read from
				// Remote[5].Sensor2.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor2.Kind)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[5].Sensor2.CoefA), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[5].Sensor2.CoefB), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor2.LastCalibrated.Day), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote05Sensor2_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote05Sensor2(g);
		}

		/// <summary>
		/// Stores remote 5, sensor 2 as the calibration target and moves on to the calibration
		/// panel.
		/// </summary>
		private void panelCalibrationSelectRemote05Sensor2_DoubleClick(object sender, EventArgs e)
		{
			PDAT_M1Parameter.CalibrationRemote = 5;
			PDAT_M1Parameter.CalibrationSensor = 2;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Creates the remote 6 tile to the right of remote 5 on the same row, driven by
		/// Remote[6].Assigned.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote06()
		{
			if(panelCalibrationSelectRemote06 != null)
				panelCalibrationSelectRemote06.Dispose();
			panelCalibrationSelectRemote06 = new Panel();
			panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote06);
			// 519 * scale places this tile directly after remote 5. With scale 1.0, remote 5 spans
			// 260 to 519 and remote 6 spans 519 to 778.
			panelCalibrationSelectRemote06.Location = new System.Drawing.Point((int)(519 * MagnifXMainWindow), (int)(193 * MagnifYMainWindow));
			panelCalibrationSelectRemote06.Size = new System.Drawing.Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
			panelCalibrationSelectRemote06.BorderStyle = BorderStyle.Fixed3D;
			if(PDAT_M1Parameter.Remote[6].Assigned)
				panelCalibrationSelectRemote06.BackColor = Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned);
			else
				panelCalibrationSelectRemote06.BackColor = Color.FromName("Transparent");
			// Enabled follows Assigned, just as for remote 5, so an unassigned remote 6 tile takes
			// no input.
			panelCalibrationSelectRemote06.Enabled = PDAT_M1Parameter.Remote[6].Assigned;
			Graphics Graphics_panelCalibrationSelectRemote06 = panelCalibrationSelectRemote06.CreateGraphics();
			Draw_panelCalibrationSelectRemote06(Graphics_panelCalibrationSelectRemote06);
			Graphics_panelCalibrationSelectRemote06.Dispose();
			panelCalibrationSelectRemote06.Paint += new PaintEventHandler(panelCalibrationSelectRemote06_Paint);
			panelCalibrationSelectRemote06.DoubleClick += new EventHandler(panelCalibrationSelectRemote06_DoubleClick);
		}

		/// <summary>
		/// Empty body, like the remote 5 tile: only the sensor tiles inside it change the
		/// calibration target.
		/// </summary>
		private void panelCalibrationSelectRemote06_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Renders the remote 6 header or the not-assigned message, for both the initial draw and
		/// later Paint events.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote06(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[6].Assigned)
			{
				// NetworkAddress[0] is the value shown as the remote number. The name is drawn on
				// the same line at x 115.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[6].NetworkAddress[0]), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[6].RemoteName), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 115 * MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[6].ProductName), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote06_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote06(g);
		}

		/// <summary>
		/// Builds sensor 0's tile inside the remote 6 tile. Creat_panelCalibrationSelectRemote06
		/// must run first, since the tile is added to that panel.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote06Sensor0()
		{
			if(panelCalibrationSelectRemote06Sensor0 != null)
				panelCalibrationSelectRemote06Sensor0.Dispose();
			panelCalibrationSelectRemote06Sensor0 = new Panel();
			panelCalibrationSelectRemote06.Controls.Add(panelCalibrationSelectRemote06Sensor0);
			// Same slot as remote 5's sensor 0: x 1, y 50, 85 by 118 design units before scaling.
			panelCalibrationSelectRemote06Sensor0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			panelCalibrationSelectRemote06Sensor0.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			panelCalibrationSelectRemote06Sensor0.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote06Sensor0.Enabled = PDAT_M1Parameter.Remote[6].Sensor0.Active;
			if(PDAT_M1Parameter.Remote[6].Sensor0.Active)
				panelCalibrationSelectRemote06Sensor0.BackColor = Color.FromName("LightSkyBlue");
			else
				panelCalibrationSelectRemote06Sensor0.BackColor = Color.FromName("Transparent");
			Graphics Graphics_panelCalibrationSelectRemote06Sensor0 = panelCalibrationSelectRemote06Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote06Sensor0(Graphics_panelCalibrationSelectRemote06Sensor0);
			Graphics_panelCalibrationSelectRemote06Sensor0.Dispose();
			panelCalibrationSelectRemote06Sensor0.DoubleClick += new EventHandler(panelCalibrationSelectRemote06Sensor0_DoubleClick);
			panelCalibrationSelectRemote06Sensor0.Paint += new PaintEventHandler(panelCalibrationSelectRemote06Sensor0_Paint);
		}

		/// <summary>
		/// Writes the remote 6 sensor 0 summary, or the not-active message when the sensor is
		/// inactive.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote06Sensor0(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[6].Sensor0.Active)
			{
				// Label 1 corresponds to Sensor0; the kind name comes from
				// PDAT_C1Constant.EnumName_SensorKind.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[6].Sensor0.CoefA), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 35 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[6].Sensor0.CoefB), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 50 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Day), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote06Sensor0_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote06Sensor0(g);
		}

		/// <summary>
		/// Records remote 6, sensor 0 before tearing down the select panel and initialising the
		/// calibration panel.
		/// </summary>
		private void panelCalibrationSelectRemote06Sensor0_DoubleClick(object sender, EventArgs e)
		{
			PDAT_M1Parameter.CalibrationRemote = 6;
			PDAT_M1Parameter.CalibrationSensor = 0;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Builds the middle sensor tile (sensor 1) of remote 6, enabled and coloured from
		/// Remote[6].Sensor1.Active.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote06Sensor1()
		{
			if(panelCalibrationSelectRemote06Sensor1 != null)
				panelCalibrationSelectRemote06Sensor1.Dispose();
			panelCalibrationSelectRemote06Sensor1 = new Panel();
			panelCalibrationSelectRemote06.Controls.Add(panelCalibrationSelectRemote06Sensor1);
			// Second slot at x 86, directly after sensor 0's 85-wide tile.
			panelCalibrationSelectRemote06Sensor1.Location = new Point((int)(86 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			panelCalibrationSelectRemote06Sensor1.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			panelCalibrationSelectRemote06Sensor1.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote06Sensor1.Enabled = PDAT_M1Parameter.Remote[6].Sensor1.Active;
			if(PDAT_M1Parameter.Remote[6].Sensor1.Active)
				panelCalibrationSelectRemote06Sensor1.BackColor = Color.FromName("LightSkyBlue");
			else
				panelCalibrationSelectRemote06Sensor1.BackColor = Color.FromName("Transparent");
			Graphics Graphics_panelCalibrationSelectRemote06Sensor1 = panelCalibrationSelectRemote06Sensor1.CreateGraphics();
			Draw_panelCalibrationSelectRemote06Sensor1(Graphics_panelCalibrationSelectRemote06Sensor1);
			Graphics_panelCalibrationSelectRemote06Sensor1.Dispose();
			panelCalibrationSelectRemote06Sensor1.DoubleClick += new EventHandler(panelCalibrationSelectRemote06Sensor1_DoubleClick);
			panelCalibrationSelectRemote06Sensor1.Paint += new PaintEventHandler(panelCalibrationSelectRemote06Sensor1_Paint);
		}

		/// <summary>
		/// Draws the remote 6 sensor 1 summary, shown with the one-based label 2.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote06Sensor1(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[6].Sensor1.Active)
			{
				// Coefficients A and B and the calibration date follow at y 35, 50 and 65, scaled
				// by MagnifYMainWindow.
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[6].Sensor1.CoefA), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[6].Sensor1.CoefB), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
				g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor1.LastCalibrated.Day), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote06Sensor1_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote06Sensor1(g);
		}

		/// <summary>
		/// Stores remote 6, zero-based sensor 1 as the calibration target and then switches to the
		/// calibration panel.
		/// </summary>
		private void panelCalibrationSelectRemote06Sensor1_DoubleClick(object sender, EventArgs e)
		{
			PDAT_M1Parameter.CalibrationRemote = 6;
			PDAT_M1Parameter.CalibrationSensor = 1;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}
		#endregion 
	}
}
