/*
 * Builds the calibration-selection tiles for remote slots 12 and 13. The remote 13 tile shows the
 * remote's number, name and product name. Inside each remote tile sit three sensor tiles that show
 * the sensor kind, coefficients A and B and the last calibration date. Every Creat method replaces
 * the panel held in its field, scales layout by MagnifXMainWindow and MagnifYMainWindow, enables
 * and colours the panel from PDAT_M1Parameter flags, and hooks Paint and DoubleClick. The Draw
 * methods read PDAT_M1Parameter on every call, so a repaint shows current values. Double-clicking
 * an enabled sensor tile records that remote and sensor in PDAT_M1Parameter and switches to the
 * calibration screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using PDAT_Common_Model1;
namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each remote has a container panel and three sensor tiles, Sensor0 to Sensor2.
		/// panelCalibrationSelectRemote12 is only used here as a parent and must already hold a
		/// created panel before any Remote12 sensor method runs. Otherwise the Controls.Add call
		/// throws on null.
		/// </summary>
		private System.Windows.Forms.Panel panelCalibrationSelectRemote12;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote12Sensor0;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote12Sensor1;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote12Sensor2;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote13;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote13Sensor0;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote13Sensor1;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote13Sensor2;

		/// <summary>
		/// Rebuilds the first sensor tile of remote 12 and places it at the left of the remote's
		/// container. Calling it again replaces the tile rather than stacking a second one.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote12Sensor0()
		{
			// Disposing the old panel also takes it out of its parent's Controls, so repeated
			// calls leave one tile in the container rather than a growing pile.
			if(panelCalibrationSelectRemote12Sensor0 != null)
			{
				panelCalibrationSelectRemote12Sensor0.Dispose();
			}
			panelCalibrationSelectRemote12Sensor0 = new System.Windows.Forms.Panel();
			// The tile is added to the remote 12 container, so Location below is relative to that
			// panel, not to the form.
			this.panelCalibrationSelectRemote12.Controls.Add(this.panelCalibrationSelectRemote12Sensor0);
			// Base coordinates are scaled and truncated by the int cast. With MagnifXMainWindow
			// 1.5 and MagnifYMainWindow 1.2, (1, 50) becomes (1, 60).
			this.panelCalibrationSelectRemote12Sensor0.Location = new System.Drawing.Point(
				(int)((float)1*MagnifXMainWindow)
				, (int)((float)50*MagnifYMainWindow));
			// A base size of 85 by 118 with the same factors gives 127 by 141, because 127.5 and
			// 141.6 both truncate.
			this.panelCalibrationSelectRemote12Sensor0.Size = new System.Drawing.Size(
				(int)((float)85*MagnifXMainWindow)
				, (int)((float)118*MagnifYMainWindow));
			this.panelCalibrationSelectRemote12Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// A disabled panel raises no mouse events, so an inactive sensor can't be
			// double-clicked into calibration.
			this.panelCalibrationSelectRemote12Sensor0.Enabled = PDAT_M1Parameter.Remote[12].Sensor0.Active;
			this.panelCalibrationSelectRemote12Sensor0.BackColor = PDAT_M1Parameter.Remote[12].Sensor0.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
			// Text drawn through CreateGraphics isn't kept. The next repaint erases it, and the
			// Paint handler hooked below redraws it from the same Draw method.
			Graphics g = this.panelCalibrationSelectRemote12Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote12Sensor0(g);
			g.Dispose();
			// Handlers are attached to the newly created panel only, so recreating the tile never
			// subscribes the same handler twice on one instance.
			this.panelCalibrationSelectRemote12Sensor0.DoubleClick +=  new System.EventHandler(panelCalibrationSelectRemote12Sensor0_DoubleClick);
			this.panelCalibrationSelectRemote12Sensor0.Paint +=  new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote12Sensor0_Paint);
		}

		/// <summary>
		/// Renders one sensor's details from PDAT_M1Parameter onto the given surface. Both the
		/// creation step and the Paint handler call it, so the text always matches the current
		/// parameter values. Rows sit at base heights 5, 35, 50 and 65, each scaled by
		/// MagnifYMainWindow.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote12Sensor0(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[12].Sensor0.Active)
			{
				// The tile labels sensors from 1, so Sensor0 appears as sensor 1.
				// EnumName_SensorKind turns the Kind value into the text shown next to it.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[12].Sensor0.Kind))
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[12].Sensor0.CoefA)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,35*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[12].Sensor0.CoefB)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,50*MagnifYMainWindow);
				// The date is passed as three separate numbers, so the format string decides their
				// order and padding.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[12].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[12].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[12].Sensor0.LastCalibrated.Day)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,65*MagnifYMainWindow);
			}
			else
			{
				// An inactive sensor shows only the not-active text in the top row, with no
				// coefficients or date.
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Uses the Graphics supplied by the paint event, which the framework owns, so it is not
		/// disposed here.
		/// </summary>
		private void panelCalibrationSelectRemote12Sensor0_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote12Sensor0(g);
		}

		/// <summary>
		/// Runs only while the tile is enabled, which means the sensor was active when the tile was
		/// created.
		/// </summary>
		private void panelCalibrationSelectRemote12Sensor0_DoubleClick(object sender, System.EventArgs e)
		{

			// These two shared values are the selection that the calibration screen works from.
			// Remote 12, sensor 0 is stored before any panel is torn down.
			PDAT_M1Parameter.CalibrationRemote = 12;
			PDAT_M1Parameter.CalibrationSensor = 0;
			// The selection screen is dismantled before the calibration screen is built.
			// Dispose_panelCalibrationSelect is called from inside this tile's own event handler.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}


		/// <summary>
		/// Same construction as Sensor0 but for the second sensor of remote 12, placed in the
		/// middle column.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote12Sensor1()
		{
			if(panelCalibrationSelectRemote12Sensor1 != null)
			{
				panelCalibrationSelectRemote12Sensor1.Dispose();
			}
			panelCalibrationSelectRemote12Sensor1 = new System.Windows.Forms.Panel();
			this.panelCalibrationSelectRemote12.Controls.Add(this.panelCalibrationSelectRemote12Sensor1);
			// The base x of 86 is exactly 1 + 85, so this tile starts where the first one ends.
			this.panelCalibrationSelectRemote12Sensor1.Location = new System.Drawing.Point(
				(int)((float)86*MagnifXMainWindow)
				, (int)((float)50*MagnifYMainWindow));
			this.panelCalibrationSelectRemote12Sensor1.Size = new System.Drawing.Size(
				(int)((float)85*MagnifXMainWindow)
				, (int)((float)118*MagnifYMainWindow));
			this.panelCalibrationSelectRemote12Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Enabled and BackColor both follow the Sensor1 Active flag, so an inactive tile is
			// both unclickable and transparent.
			this.panelCalibrationSelectRemote12Sensor1.Enabled = PDAT_M1Parameter.Remote[12].Sensor1.Active;
			this.panelCalibrationSelectRemote12Sensor1.BackColor = PDAT_M1Parameter.Remote[12].Sensor1.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
			Graphics g = this.panelCalibrationSelectRemote12Sensor1.CreateGraphics();
			Draw_panelCalibrationSelectRemote12Sensor1(g);
			g.Dispose();
			this.panelCalibrationSelectRemote12Sensor1.DoubleClick +=  new System.EventHandler(panelCalibrationSelectRemote12Sensor1_DoubleClick);
			this.panelCalibrationSelectRemote12Sensor1.Paint +=  new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote12Sensor1_Paint);
		}

		/// <summary>
		/// Draws the Sensor1 details in the same rows as Sensor0, reading the Remote[12].Sensor1
		/// entry.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote12Sensor1(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[12].Sensor1.Active)
			{
				// The number 2 is the one-based label for Sensor1.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[12].Sensor1.Kind))
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[12].Sensor1.CoefA)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,35*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[12].Sensor1.CoefB)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,50*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[12].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[12].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[12].Sensor1.LastCalibrated.Day)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,65*MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote12Sensor1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote12Sensor1(g);
		}

		/// <summary>
		/// Selects remote 12, sensor 1, then hands over to the calibration screen in the same order
		/// as the other tiles.
		/// </summary>
		private void panelCalibrationSelectRemote12Sensor1_DoubleClick(object sender, System.EventArgs e)
		{

			PDAT_M1Parameter.CalibrationRemote = 12;
			PDAT_M1Parameter.CalibrationSensor = 1;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}


		/// <summary>
		/// Builds the third sensor tile of remote 12 in the right column.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote12Sensor2()
		{
			if(panelCalibrationSelectRemote12Sensor2 != null)
			{
				panelCalibrationSelectRemote12Sensor2.Dispose();
			}
			panelCalibrationSelectRemote12Sensor2 = new System.Windows.Forms.Panel();
			this.panelCalibrationSelectRemote12.Controls.Add(this.panelCalibrationSelectRemote12Sensor2);
			// The base x of 171 is 86 + 85. With width 85 the tile ends at 256, inside the
			// container's base width of 259.
			this.panelCalibrationSelectRemote12Sensor2.Location = new System.Drawing.Point(
				(int)((float)171*MagnifXMainWindow)
				, (int)((float)50*MagnifYMainWindow));
			this.panelCalibrationSelectRemote12Sensor2.Size = new System.Drawing.Size(
				(int)((float)85*MagnifXMainWindow)
				, (int)((float)118*MagnifYMainWindow));
			this.panelCalibrationSelectRemote12Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelCalibrationSelectRemote12Sensor2.Enabled = PDAT_M1Parameter.Remote[12].Sensor2.Active;
			this.panelCalibrationSelectRemote12Sensor2.BackColor = PDAT_M1Parameter.Remote[12].Sensor2.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
			Graphics g = this.panelCalibrationSelectRemote12Sensor2.CreateGraphics();
			// As with the other tiles, this first draw is temporary; the Paint subscription keeps
			// the text on screen.
			Draw_panelCalibrationSelectRemote12Sensor2(g);
			g.Dispose();
			this.panelCalibrationSelectRemote12Sensor2.DoubleClick +=  new System.EventHandler(panelCalibrationSelectRemote12Sensor2_DoubleClick);
			this.panelCalibrationSelectRemote12Sensor2.Paint +=  new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote12Sensor2_Paint);
		}

		/// <summary>
		/// Draws the Sensor2 details of remote 12 with the shared format strings.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote12Sensor2(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[12].Sensor2.Active)
			{
				// The number 3 labels Sensor2 for the user.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[12].Sensor2.Kind))
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[12].Sensor2.CoefA)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,35*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[12].Sensor2.CoefB)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,50*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[12].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[12].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[12].Sensor2.LastCalibrated.Day)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,65*MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote12Sensor2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote12Sensor2(g);
		}

		/// <summary>
		/// Stores remote 12, sensor 2 as the calibration target before switching screens.
		/// </summary>
		private void panelCalibrationSelectRemote12Sensor2_DoubleClick(object sender, System.EventArgs e)
		{

			PDAT_M1Parameter.CalibrationRemote = 12;
			PDAT_M1Parameter.CalibrationSensor = 2;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}


		/// <summary>
		/// Rebuilds the container tile for remote 13. It must run before any Remote13 sensor
		/// method, because those add their tiles into this panel's Controls.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote13()
		{

			// Disposing the old container also disposes the sensor tiles inside it. The sensor
			// methods therefore have to be called again after this one.
			if(panelCalibrationSelectRemote13 != null)
			{
				panelCalibrationSelectRemote13.Dispose();
			}
			panelCalibrationSelectRemote13 = new System.Windows.Forms.Panel();
			// Unlike the sensor tiles, this container goes into panelCalibrationSelect, so its
			// Location is relative to the selection panel.
			this.panelCalibrationSelect.Controls.Add(this.panelCalibrationSelectRemote13);
			// The base position (260, 529) at scale 1.0 puts the tile just right of a 259-wide
			// column starting at x 1.
			this.panelCalibrationSelectRemote13.Location = new System.Drawing.Point(
				(int)((float)260*MagnifXMainWindow)
				, (int)((float)529*MagnifYMainWindow));
			// The base height of 168 equals 50 + 118, the sensor tiles' top plus height, so the
			// three tiles fill the lower part exactly. The top 50 units hold the remote's own
			// text.
			this.panelCalibrationSelectRemote13.Size = new System.Drawing.Size(
				(int)((float)259*MagnifXMainWindow)
				, (int)((float)168*MagnifYMainWindow));
			this.panelCalibrationSelectRemote13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Assigned remotes get the colour named by
			// BackColorpanelCalibrationSelectRemoteAssigned, which Color.FromName resolves at run
			// time. Unassigned remotes stay transparent.
			this.panelCalibrationSelectRemote13.BackColor = PDAT_M1Parameter.Remote[13].Assigned ? Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent");
			// A disabled container also disables every child control, so an unassigned remote's
			// sensor tiles can't be double-clicked even if a sensor is flagged active.
			this.panelCalibrationSelectRemote13.Enabled = PDAT_M1Parameter.Remote[13].Assigned;
			// Draws once right away; the Paint handler attached below repaints it later.
			Graphics g = this.panelCalibrationSelectRemote13.CreateGraphics();
			Draw_panelCalibrationSelectRemote13(g);
			g.Dispose();
			this.panelCalibrationSelectRemote13.Paint +=  new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote13_Paint);
			this.panelCalibrationSelectRemote13.DoubleClick +=  new System.EventHandler(panelCalibrationSelectRemote13_DoubleClick);
		}

		private void panelCalibrationSelectRemote13_DoubleClick(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Draws the remote 13 header: number and name on the first row, product name on the
		/// second. An unassigned slot shows only the not-assigned text.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote13(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[13].Assigned)
			{
				// The remote number shown is the first element of NetworkAddress, so that array
				// must have at least one entry when the remote is assigned.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[13].NetworkAddress[0])
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,5*MagnifYMainWindow);
				// The name starts at base x 115 on the same row as the number, so a long number
				// string can run into it.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[13].RemoteName)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,115*MagnifXMainWindow,5*MagnifYMainWindow);
				// The product name uses an inline format string rather than one of the shared
				// format fields, and sits on the base row at y 20.
				g.DrawString(String.Format("製品名 {0}", PDAT_M1Parameter.Remote[13].ProductName)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,20*MagnifYMainWindow);
			}
			else
			{
				// Shown when Remote[13].Assigned is false, in place of all three header fields.
				g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Redraws the remote 13 header whenever the framework repaints the container.
		/// </summary>
		private void panelCalibrationSelectRemote13_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote13(g);
		}

		/// <summary>
		/// Builds the first sensor tile of remote 13, in the left column of that remote's
		/// container. Creat_panelCalibrationSelectRemote13 must have run first.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote13Sensor0()
		{
			if(panelCalibrationSelectRemote13Sensor0 != null)
			{
				panelCalibrationSelectRemote13Sensor0.Dispose();
			}
			panelCalibrationSelectRemote13Sensor0 = new System.Windows.Forms.Panel();
			// The parent is the remote 13 container created above, so the layout below matches the
			// remote 12 tiles.
			this.panelCalibrationSelectRemote13.Controls.Add(this.panelCalibrationSelectRemote13Sensor0);
			this.panelCalibrationSelectRemote13Sensor0.Location = new System.Drawing.Point(
				(int)((float)1*MagnifXMainWindow)
				, (int)((float)50*MagnifYMainWindow));
			this.panelCalibrationSelectRemote13Sensor0.Size = new System.Drawing.Size(
				(int)((float)85*MagnifXMainWindow)
				, (int)((float)118*MagnifYMainWindow));
			this.panelCalibrationSelectRemote13Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Active controls clicking here, but the container's Enabled from Assigned also
			// applies on top of it.
			this.panelCalibrationSelectRemote13Sensor0.Enabled = PDAT_M1Parameter.Remote[13].Sensor0.Active;
			this.panelCalibrationSelectRemote13Sensor0.BackColor = PDAT_M1Parameter.Remote[13].Sensor0.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
			Graphics g = this.panelCalibrationSelectRemote13Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote13Sensor0(g);
			g.Dispose();
			this.panelCalibrationSelectRemote13Sensor0.DoubleClick +=  new System.EventHandler(panelCalibrationSelectRemote13Sensor0_DoubleClick);
			this.panelCalibrationSelectRemote13Sensor0.Paint +=  new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote13Sensor0_Paint);
		}

		/// <summary>
		/// Draws the Sensor0 details for remote 13 in the same layout as the remote 12 tiles.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote13Sensor0(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[13].Sensor0.Active)
			{
				// The 1 is the one-based sensor label for Sensor0.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[13].Sensor0.Kind))
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[13].Sensor0.CoefA)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,35*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[13].Sensor0.CoefB)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,50*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[13].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[13].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[13].Sensor0.LastCalibrated.Day)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,65*MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote13Sensor0_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote13Sensor0(g);
		}

		/// <summary>
		/// Stores remote 13, sensor 0 as the calibration target, then tears down the selection and
		/// builds the calibration screen.
		/// </summary>
		private void panelCalibrationSelectRemote13Sensor0_DoubleClick(object sender, System.EventArgs e)
		{

			PDAT_M1Parameter.CalibrationRemote = 13;
			PDAT_M1Parameter.CalibrationSensor = 0;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}


		/// <summary>
		/// Second sensor tile of remote 13, placed in the middle column.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote13Sensor1()
		{
			if(panelCalibrationSelectRemote13Sensor1 != null)
			{
				panelCalibrationSelectRemote13Sensor1.Dispose();
			}
			panelCalibrationSelectRemote13Sensor1 = new System.Windows.Forms.Panel();
			this.panelCalibrationSelectRemote13.Controls.Add(this.panelCalibrationSelectRemote13Sensor1);
			// The base x of 86 is the width of the first tile plus its 1-unit offset.
			this.panelCalibrationSelectRemote13Sensor1.Location = new System.Drawing.Point(
				(int)((float)86*MagnifXMainWindow)
				, (int)((float)50*MagnifYMainWindow));
			this.panelCalibrationSelectRemote13Sensor1.Size = new System.Drawing.Size(
				(int)((float)85*MagnifXMainWindow)
				, (int)((float)118*MagnifYMainWindow));
			this.panelCalibrationSelectRemote13Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelCalibrationSelectRemote13Sensor1.Enabled = PDAT_M1Parameter.Remote[13].Sensor1.Active;
			this.panelCalibrationSelectRemote13Sensor1.BackColor = PDAT_M1Parameter.Remote[13].Sensor1.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
			Graphics g = this.panelCalibrationSelectRemote13Sensor1.CreateGraphics();
			Draw_panelCalibrationSelectRemote13Sensor1(g);
			g.Dispose();
			this.panelCalibrationSelectRemote13Sensor1.DoubleClick +=  new System.EventHandler(panelCalibrationSelectRemote13Sensor1_DoubleClick);
			this.panelCalibrationSelectRemote13Sensor1.Paint +=  new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote13Sensor1_Paint);
		}

		/// <summary>
		/// Draws the Sensor1 details for remote 13. It is shared by creation and the Paint handler.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote13Sensor1(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[13].Sensor1.Active)
			{
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[13].Sensor1.Kind))
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[13].Sensor1.CoefA)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,35*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[13].Sensor1.CoefB)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,50*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[13].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[13].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[13].Sensor1.LastCalibrated.Day)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,65*MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote13Sensor1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote13Sensor1(g);
		}

		/// <summary>
		/// Stores remote 13, sensor 1 as the calibration target, then switches screens.
		/// </summary>
		private void panelCalibrationSelectRemote13Sensor1_DoubleClick(object sender, System.EventArgs e)
		{

			PDAT_M1Parameter.CalibrationRemote = 13;
			PDAT_M1Parameter.CalibrationSensor = 1;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}


		/// <summary>
		/// Third sensor tile of remote 13, in the right column.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote13Sensor2()
		{
			if(panelCalibrationSelectRemote13Sensor2 != null)
			{
				panelCalibrationSelectRemote13Sensor2.Dispose();
			}
			panelCalibrationSelectRemote13Sensor2 = new System.Windows.Forms.Panel();
			this.panelCalibrationSelectRemote13.Controls.Add(this.panelCalibrationSelectRemote13Sensor2);
			// The base x of 171 leaves the tile ending at 256, inside the container's width of
			// 259.
			this.panelCalibrationSelectRemote13Sensor2.Location = new System.Drawing.Point(
				(int)((float)171*MagnifXMainWindow)
				, (int)((float)50*MagnifYMainWindow));
			this.panelCalibrationSelectRemote13Sensor2.Size = new System.Drawing.Size(
				(int)((float)85*MagnifXMainWindow)
				, (int)((float)118*MagnifYMainWindow));
			this.panelCalibrationSelectRemote13Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelCalibrationSelectRemote13Sensor2.Enabled = PDAT_M1Parameter.Remote[13].Sensor2.Active;
			this.panelCalibrationSelectRemote13Sensor2.BackColor = PDAT_M1Parameter.Remote[13].Sensor2.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
			Graphics g = this.panelCalibrationSelectRemote13Sensor2.CreateGraphics();
			Draw_panelCalibrationSelectRemote13Sensor2(g);
			g.Dispose();
			this.panelCalibrationSelectRemote13Sensor2.DoubleClick +=  new System.EventHandler(panelCalibrationSelectRemote13Sensor2_DoubleClick);
			this.panelCalibrationSelectRemote13Sensor2.Paint +=  new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote13Sensor2_Paint);
		}

		/// <summary>
		/// Draws the Sensor2 details for remote 13, or the not-active text when its Active flag is
		/// false.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote13Sensor2(Graphics g)
		{
			if(PDAT_M1Parameter.Remote[13].Sensor2.Active)
			{
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[13].Sensor2.Kind))
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[13].Sensor2.CoefA)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,35*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[13].Sensor2.CoefB)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5*MagnifXMainWindow,50*MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[13].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[13].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[13].Sensor2.LastCalibrated.Day)
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,65*MagnifYMainWindow);
			}
			else
			{
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
					, new System.Drawing.Font(BasicFontName, 8*MagnifFontSize)
					, System.Drawing.Brushes.Black,5+MagnifXMainWindow,5*MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Paint handler for the last tile. It redraws from current parameter values on every
		/// repaint.
		/// </summary>
		private void panelCalibrationSelectRemote13Sensor2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote13Sensor2(g);
		}


		/// <summary>
		/// The last of the selection handlers. The CalibrationRemote and CalibrationSensor values
		/// written here are what identify the sensor to calibrate.
		/// </summary>
		private void panelCalibrationSelectRemote13Sensor2_DoubleClick(object sender, System.EventArgs e)
		{

			// Remote 13 with sensor index 2, which the tile labels as sensor 3.
			PDAT_M1Parameter.CalibrationRemote = 13;
			PDAT_M1Parameter.CalibrationSensor = 2;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}



	}
}
