/*
 * Builds the part of the calibration selection screen that shows remotes 14 and 15, each as a
 * bordered panel holding three sensor sub-panels. Each Creat_ method disposes any earlier instance
 * held in its field, then creates a new panel. It scales the panel's position and size by
 * MagnifXMainWindow and MagnifYMainWindow, sets its colour and Enabled state from
 * PDAT_M1Parameter, draws its text once, and hooks Paint and DoubleClick. The matching Draw_
 * method renders the text both at creation and on every Paint. Remote panels must be created
 * before their sensor panels, which are added to them. Double-clicking an active sensor records
 * the remote and sensor index in PDAT_M1Parameter and switches from the selection screen to the
 * calibration panel.
 */
using System;

namespace GalnoDor {
	using PDAT_Common_Model1;
	using System.Windows.Forms;
	using System.Drawing;
	
	public partial class PDAT_Model1_Measure : Form {


		/// <summary>
		/// Each field keeps the panel currently shown, so the next Creat_ call can dispose it
		/// before building a replacement. The Sensor fields hold the three children of the remote
		/// panel above them.
		/// </summary>
		private Panel panelCalibrationSelectRemote14;
		private Panel panelCalibrationSelectRemote14Sensor0;
		private Panel panelCalibrationSelectRemote14Sensor1;
		private Panel panelCalibrationSelectRemote14Sensor2;
		/// <summary>
		/// Same arrangement for remote 15: its Sensor0 to Sensor2 panels are children of
		/// panelCalibrationSelectRemote15, not of the selection panel.
		/// </summary>
		private Panel panelCalibrationSelectRemote15;
		private Panel panelCalibrationSelectRemote15Sensor0;
		private Panel panelCalibrationSelectRemote15Sensor1;
		private Panel panelCalibrationSelectRemote15Sensor2;

		/// <summary>
		/// Builds the remote 14 header panel inside panelCalibrationSelect. It reads
		/// PDAT_M1Parameter.Remote[14], so the Remote collection must hold at least 15 entries.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote14() {
			// Recreating replaces the earlier panel. Disposing a Control also disposes its child
			// controls, so the three sensor panels of remote 14 have to be built again afterwards.
			if (panelCalibrationSelectRemote14 != null) {
				panelCalibrationSelectRemote14.Dispose();
			}
			panelCalibrationSelectRemote14 = new Panel();
			panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote14);
			// Design coordinates are multiplied by the window magnification and truncated to int.
			// With MagnifXMainWindow 1.5, the x position is (int)(519 × 1.5) = 778. The 259-wide
			// panel at 519 ends at 778, which is where remote 15 starts.
			panelCalibrationSelectRemote14.Location = new Point((int)(519F * MagnifXMainWindow), (int)(529F * MagnifYMainWindow));
			panelCalibrationSelectRemote14.Size = new Size((int)(259F * MagnifXMainWindow), (int)(168F * MagnifYMainWindow));
			panelCalibrationSelectRemote14.BorderStyle = BorderStyle.Fixed3D;
			// Assigned remotes get the configured background colour name. Unassigned ones are
			// transparent and disabled, and a disabled panel receives no mouse input, so its
			// double-click handler cannot fire.
			panelCalibrationSelectRemote14.BackColor = (PDAT_M1Parameter.Remote[14].Assigned ? Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent"));
			panelCalibrationSelectRemote14.Enabled = PDAT_M1Parameter.Remote[14].Assigned;
			// Text drawn through CreateGraphics is not kept by the control, so it is drawn once
			// here and the Paint handler redraws it whenever the panel is repainted. The Graphics
			// is disposed right after because CreateGraphics leaves ownership with the caller.
			Graphics g = panelCalibrationSelectRemote14.CreateGraphics();
			Draw_panelCalibrationSelectRemote14(g);
			g.Dispose();
			// Handlers are attached after the initial draw. Each recreation makes a new Panel, so
			// handlers do not pile up on a single instance.
			panelCalibrationSelectRemote14.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote14_Paint);
			panelCalibrationSelectRemote14.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote14_DoubleClick);
		}

		private void panelCalibrationSelectRemote14_DoubleClick(Object sender, EventArgs e) {

		}

		/// <summary>
		/// Writes the remote's header text at scaled offsets: remote number and name on the first
		/// row, and product name on a second row 15 design units lower. Creation and Paint both
		/// call it, so both show the same content.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote14(Graphics g) {
			if (PDAT_M1Parameter.Remote[14].Assigned) {
				// The remote number shown is the first element of NetworkAddress, passed through
				// the FormatpanelCalibrationSelectRemoteRemoteNumber format string. The name is
				// placed 115 design units to the right on the same row.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[14].NetworkAddress[0]), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 5F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[14].RemoteName), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 115F * MagnifXMainWindow, 5F * MagnifYMainWindow);
				// The product name row uses a fixed label literal instead of a shared format
				// field.
				g.DrawString(String.Format("製品名 {0}", PDAT_M1Parameter.Remote[14].ProductName), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 20F * MagnifYMainWindow);
			} else {
				// When the remote is not assigned, only the not-assigned caption is drawn, in the
				// top-left corner.
				g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Redraws on every repaint with the Graphics supplied by the event, which the framework
		/// owns, so it is not disposed here.
		/// </summary>
		private void panelCalibrationSelectRemote14_Paint(Object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote14(g);
		}

		/// <summary>
		/// Builds the first sensor sub-panel of remote 14. panelCalibrationSelectRemote14 must
		/// already exist, since the new panel is added to its Controls and a null parent field
		/// would throw.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote14Sensor0() {
			if (panelCalibrationSelectRemote14Sensor0 != null) {
				panelCalibrationSelectRemote14Sensor0.Dispose();
			}
			panelCalibrationSelectRemote14Sensor0 = new Panel();
			panelCalibrationSelectRemote14.Controls.Add(panelCalibrationSelectRemote14Sensor0);
			// Sensor panels are 85 × 118 design units at y = 50, so 50 + 118 = 168 fills the
			// bottom of the 168-high remote panel. The three x offsets 1, 86 and 171 put them edge
			// to edge, with the last ending at 256 inside the 259-wide parent.
			panelCalibrationSelectRemote14Sensor0.Location = new Point((int)(1F * MagnifXMainWindow), (int)(50F * MagnifYMainWindow));
			panelCalibrationSelectRemote14Sensor0.Size = new Size((int)(85F * MagnifXMainWindow), (int)(118F * MagnifYMainWindow));
			panelCalibrationSelectRemote14Sensor0.BorderStyle = BorderStyle.Fixed3D;
			// The Active flag drives both Enabled and the light-blue background, so only active
			// sensors can be double-clicked to start calibration.
			panelCalibrationSelectRemote14Sensor0.Enabled = PDAT_M1Parameter.Remote[14].Sensor0.Active;
			panelCalibrationSelectRemote14Sensor0.BackColor = (PDAT_M1Parameter.Remote[14].Sensor0.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent"));
			// Initial draw on a temporary Graphics that is disposed straight after. Lasting text
			// comes from the Paint handler attached below.
			Graphics g = panelCalibrationSelectRemote14Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote14Sensor0(g);
			g.Dispose();
			panelCalibrationSelectRemote14Sensor0.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote14Sensor0_DoubleClick);
			panelCalibrationSelectRemote14Sensor0.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote14Sensor0_Paint);
		}

		/// <summary>
		/// Shows the sensor's kind, its two coefficients and the last calibration date on rows 5,
		/// 35, 50 and 65 design units down. An inactive sensor gets a single not-active caption
		/// instead.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote14Sensor0(Graphics g) {
			if (PDAT_M1Parameter.Remote[14].Sensor0.Active) {
				// Display numbers are one-based: Sensor0 is labelled 1, Sensor1 2 and Sensor2 3.
				// PDAT_C1Constant.EnumName_SensorKind turns the kind into text before formatting.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[14].Sensor0.Kind)), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
				// CoefA and CoefB are passed as they are, so their number layout comes entirely
				// from the format strings.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[14].Sensor0.CoefA), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 35F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[14].Sensor0.CoefB), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 50F * MagnifYMainWindow);
				// The date is passed as three separate arguments (year, month and day), so the
				// format string decides their order and separators.
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[14].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[14].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[14].Sensor0.LastCalibrated.Day), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 65F * MagnifYMainWindow);
			} else {
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Repaint path for the Sensor0 panel, reading Remote[14].Sensor0 afresh each time so later
		/// changes to it show on the next repaint.
		/// </summary>
		private void panelCalibrationSelectRemote14Sensor0_Paint(Object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote14Sensor0(g);
		}

		/// <summary>
		/// Selects remote 14, sensor 0 for calibration. The indices stored in PDAT_M1Parameter are
		/// zero-based, unlike the labels drawn on the panel.
		/// </summary>
		private void panelCalibrationSelectRemote14Sensor0_DoubleClick(Object sender, EventArgs e) {
			PDAT_M1Parameter.CalibrationRemote = 14;
			PDAT_M1Parameter.CalibrationSensor = 0;
			// The indices are written first, then the selection screen is torn down and the
			// calibration panel initialised, so the choice is already recorded when
			// Init_panelCalibration runs.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Second sensor of remote 14. It matches Sensor0 in structure except for its x offset, the
		/// Sensor1 data it reads and the index it selects.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote14Sensor1() {
			if (panelCalibrationSelectRemote14Sensor1 != null) {
				panelCalibrationSelectRemote14Sensor1.Dispose();
			}
			panelCalibrationSelectRemote14Sensor1 = new Panel();
			panelCalibrationSelectRemote14.Controls.Add(panelCalibrationSelectRemote14Sensor1);
			// 86 = 1 + 85, which places this panel directly to the right of Sensor0.
			panelCalibrationSelectRemote14Sensor1.Location = new Point((int)(86F * MagnifXMainWindow), (int)(50F * MagnifYMainWindow));
			panelCalibrationSelectRemote14Sensor1.Size = new Size((int)(85F * MagnifXMainWindow), (int)(118F * MagnifYMainWindow));
			panelCalibrationSelectRemote14Sensor1.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote14Sensor1.Enabled = PDAT_M1Parameter.Remote[14].Sensor1.Active;
			panelCalibrationSelectRemote14Sensor1.BackColor = (PDAT_M1Parameter.Remote[14].Sensor1.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent"));
			Graphics g = panelCalibrationSelectRemote14Sensor1.CreateGraphics();
			Draw_panelCalibrationSelectRemote14Sensor1(g);
			g.Dispose();
			panelCalibrationSelectRemote14Sensor1.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote14Sensor1_DoubleClick);
			panelCalibrationSelectRemote14Sensor1.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote14Sensor1_Paint);
		}

		/// <summary>
		/// Same row layout as the Sensor0 drawing, reading Remote[14].Sensor1 and labelling it
		/// sensor 2.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote14Sensor1(Graphics g) {
			if (PDAT_M1Parameter.Remote[14].Sensor1.Active) {
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[14].Sensor1.Kind)), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[14].Sensor1.CoefA), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 35F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[14].Sensor1.CoefB), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 50F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[14].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[14].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[14].Sensor1.LastCalibrated.Day), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 65F * MagnifYMainWindow);
			} else {
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote14Sensor1_Paint(Object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote14Sensor1(g);
		}

		/// <summary>
		/// Records remote 14, sensor 1, then switches to the calibration panel in the same order as
		/// the Sensor0 handler.
		/// </summary>
		private void panelCalibrationSelectRemote14Sensor1_DoubleClick(Object sender, EventArgs e) {
			PDAT_M1Parameter.CalibrationRemote = 14;
			PDAT_M1Parameter.CalibrationSensor = 1;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Third sensor of remote 14 at x = 171 (86 + 85), reading Remote[14].Sensor2.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote14Sensor2() {
			if (panelCalibrationSelectRemote14Sensor2 != null) {
				panelCalibrationSelectRemote14Sensor2.Dispose();
			}
			panelCalibrationSelectRemote14Sensor2 = new Panel();
			panelCalibrationSelectRemote14.Controls.Add(panelCalibrationSelectRemote14Sensor2);
			panelCalibrationSelectRemote14Sensor2.Location = new Point((int)(171F * MagnifXMainWindow), (int)(50F * MagnifYMainWindow));
			panelCalibrationSelectRemote14Sensor2.Size = new Size((int)(85F * MagnifXMainWindow), (int)(118F * MagnifYMainWindow));
			panelCalibrationSelectRemote14Sensor2.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote14Sensor2.Enabled = PDAT_M1Parameter.Remote[14].Sensor2.Active;
			panelCalibrationSelectRemote14Sensor2.BackColor = (PDAT_M1Parameter.Remote[14].Sensor2.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent"));
			Graphics g = panelCalibrationSelectRemote14Sensor2.CreateGraphics();
			Draw_panelCalibrationSelectRemote14Sensor2(g);
			g.Dispose();
			panelCalibrationSelectRemote14Sensor2.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote14Sensor2_DoubleClick);
			panelCalibrationSelectRemote14Sensor2.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote14Sensor2_Paint);
		}

		/// <summary>
		/// Draws Remote[14].Sensor2 with display number 3.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote14Sensor2(Graphics g) {
			if (PDAT_M1Parameter.Remote[14].Sensor2.Active) {
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[14].Sensor2.Kind)), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[14].Sensor2.CoefA), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 35F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[14].Sensor2.CoefB), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 50F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[14].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[14].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[14].Sensor2.LastCalibrated.Day), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 65F * MagnifYMainWindow);
			} else {
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote14Sensor2_Paint(Object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote14Sensor2(g);
		}

		/// <summary>
		/// Records remote 14, sensor 2 (zero-based) before leaving the selection screen.
		/// </summary>
		private void panelCalibrationSelectRemote14Sensor2_DoubleClick(Object sender, EventArgs e) {
			PDAT_M1Parameter.CalibrationRemote = 14;
			PDAT_M1Parameter.CalibrationSensor = 2;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Remote 15 header panel, built like remote 14 but from Remote[15], so the collection must
		/// reach index 15.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote15() {
			if (panelCalibrationSelectRemote15 != null) {
				panelCalibrationSelectRemote15.Dispose();
			}
			panelCalibrationSelectRemote15 = new Panel();
			panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote15);
			// Same row as remote 14 (y = 529) and 259 design units further right, so the two
			// panels sit side by side with no gap.
			panelCalibrationSelectRemote15.Location = new Point((int)(778F * MagnifXMainWindow), (int)(529F * MagnifYMainWindow));
			panelCalibrationSelectRemote15.Size = new Size((int)(259F * MagnifXMainWindow), (int)(168F * MagnifYMainWindow));
			panelCalibrationSelectRemote15.BorderStyle = BorderStyle.Fixed3D;
			// Background and Enabled follow Remote[15].Assigned, just as for remote 14.
			panelCalibrationSelectRemote15.BackColor = (PDAT_M1Parameter.Remote[15].Assigned ? Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent"));
			panelCalibrationSelectRemote15.Enabled = PDAT_M1Parameter.Remote[15].Assigned;
			Graphics g = panelCalibrationSelectRemote15.CreateGraphics();
			Draw_panelCalibrationSelectRemote15(g);
			g.Dispose();
			panelCalibrationSelectRemote15.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote15_Paint);
			panelCalibrationSelectRemote15.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote15_DoubleClick);
		}

		private void panelCalibrationSelectRemote15_DoubleClick(Object sender, EventArgs e) {

		}

		/// <summary>
		/// Same header layout as remote 14, reading Remote[15].
		/// </summary>
		private void Draw_panelCalibrationSelectRemote15(Graphics g) {
			if (PDAT_M1Parameter.Remote[15].Assigned) {
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[15].NetworkAddress[0]), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 5F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[15].RemoteName), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 115F * MagnifXMainWindow, 5F * MagnifYMainWindow);
				g.DrawString(String.Format("製品名 {0}", PDAT_M1Parameter.Remote[15].ProductName), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 20F * MagnifYMainWindow);
			} else {
				g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
			}
		}

		/// <summary>
		/// Paint redraws from Remote[15] each time, so changes to its fields appear on the next
		/// repaint.
		/// </summary>
		private void panelCalibrationSelectRemote15_Paint(Object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote15(g);
		}

		/// <summary>
		/// First sensor of remote 15. panelCalibrationSelectRemote15 must be created first because
		/// this panel is added to it.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote15Sensor0() {
			if (panelCalibrationSelectRemote15Sensor0 != null) {
				panelCalibrationSelectRemote15Sensor0.Dispose();
			}
			panelCalibrationSelectRemote15Sensor0 = new Panel();
			panelCalibrationSelectRemote15.Controls.Add(panelCalibrationSelectRemote15Sensor0);
			panelCalibrationSelectRemote15Sensor0.Location = new Point((int)(1F * MagnifXMainWindow), (int)(50F * MagnifYMainWindow));
			panelCalibrationSelectRemote15Sensor0.Size = new Size((int)(85F * MagnifXMainWindow), (int)(118F * MagnifYMainWindow));
			panelCalibrationSelectRemote15Sensor0.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote15Sensor0.Enabled = PDAT_M1Parameter.Remote[15].Sensor0.Active;
			panelCalibrationSelectRemote15Sensor0.BackColor = (PDAT_M1Parameter.Remote[15].Sensor0.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent"));
			Graphics g = panelCalibrationSelectRemote15Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote15Sensor0(g);
			g.Dispose();
			panelCalibrationSelectRemote15Sensor0.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote15Sensor0_DoubleClick);
			panelCalibrationSelectRemote15Sensor0.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote15Sensor0_Paint);
		}

		/// <summary>
		/// Draws Remote[15].Sensor0, labelled as sensor 1.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote15Sensor0(Graphics g) {
			if (PDAT_M1Parameter.Remote[15].Sensor0.Active) {
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[15].Sensor0.Kind)), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[15].Sensor0.CoefA), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 35F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[15].Sensor0.CoefB), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 50F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[15].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[15].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[15].Sensor0.LastCalibrated.Day), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 65F * MagnifYMainWindow);
			} else {
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote15Sensor0_Paint(Object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote15Sensor0(g);
		}

		/// <summary>
		/// Records remote 15, sensor 0, then switches to the calibration panel.
		/// </summary>
		private void panelCalibrationSelectRemote15Sensor0_DoubleClick(Object sender, EventArgs e) {
			PDAT_M1Parameter.CalibrationRemote = 15;
			PDAT_M1Parameter.CalibrationSensor = 0;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Second sensor of remote 15 at x = 86, reading Remote[15].Sensor1.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote15Sensor1() {
			if (panelCalibrationSelectRemote15Sensor1 != null) {
				panelCalibrationSelectRemote15Sensor1.Dispose();
			}
			panelCalibrationSelectRemote15Sensor1 = new Panel();
			panelCalibrationSelectRemote15.Controls.Add(panelCalibrationSelectRemote15Sensor1);
			panelCalibrationSelectRemote15Sensor1.Location = new Point((int)(86F * MagnifXMainWindow), (int)(50F * MagnifYMainWindow));
			panelCalibrationSelectRemote15Sensor1.Size = new Size((int)(85F * MagnifXMainWindow), (int)(118F * MagnifYMainWindow));
			panelCalibrationSelectRemote15Sensor1.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote15Sensor1.Enabled = PDAT_M1Parameter.Remote[15].Sensor1.Active;
			panelCalibrationSelectRemote15Sensor1.BackColor = (PDAT_M1Parameter.Remote[15].Sensor1.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent"));
			Graphics g = panelCalibrationSelectRemote15Sensor1.CreateGraphics();
			Draw_panelCalibrationSelectRemote15Sensor1(g);
			g.Dispose();
			panelCalibrationSelectRemote15Sensor1.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote15Sensor1_DoubleClick);
			panelCalibrationSelectRemote15Sensor1.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote15Sensor1_Paint);
		}

		/// <summary>
		/// Draws Remote[15].Sensor1, labelled as sensor 2.
		/// </summary>
		private void Draw_panelCalibrationSelectRemote15Sensor1(Graphics g) {
			if (PDAT_M1Parameter.Remote[15].Sensor1.Active) {
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[15].Sensor1.Kind)), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[15].Sensor1.CoefA), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 35F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[15].Sensor1.CoefB), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F * MagnifXMainWindow, 50F * MagnifYMainWindow);
				g.DrawString(String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[15].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[15].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[15].Sensor1.LastCalibrated.Day), new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 65F * MagnifYMainWindow);
			} else {
				g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new Font(BasicFontName, 8F * MagnifFontSize), Brushes.Black, 5F + MagnifXMainWindow, 5F * MagnifYMainWindow);
			}
		}

		private void panelCalibrationSelectRemote15Sensor1_Paint(Object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelCalibrationSelectRemote15Sensor1(g);
		}

		/// <summary>
		/// Records remote 15, sensor 1, then switches to the calibration panel.
		/// </summary>
		private void panelCalibrationSelectRemote15Sensor1_DoubleClick(Object sender, EventArgs e) {
			PDAT_M1Parameter.CalibrationRemote = 15;
			PDAT_M1Parameter.CalibrationSensor = 1;
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		/// <summary>
		/// Third sensor of remote 15 at x = 171, enabled and coloured from
		/// Remote[15].Sensor2.Active.
		/// </summary>
		private void Creat_panelCalibrationSelectRemote15Sensor2() {
			if (panelCalibrationSelectRemote15Sensor2 != null) {
				panelCalibrationSelectRemote15Sensor2.Dispose();
			}
			panelCalibrationSelectRemote15Sensor2 = new Panel();
			panelCalibrationSelectRemote15.Controls.Add(panelCalibrationSelectRemote15Sensor2);
			panelCalibrationSelectRemote15Sensor2.Location = new Point((int)(171F * MagnifXMainWindow), (int)(50F * MagnifYMainWindow));
			panelCalibrationSelectRemote15Sensor2.Size = new Size((int)(85F * MagnifXMainWindow), (int)(118F * MagnifYMainWindow));
			panelCalibrationSelectRemote15Sensor2.BorderStyle = BorderStyle.Fixed3D;
			panelCalibrationSelectRemote15Sensor2.Enabled = PDAT_M1Parameter.Remote[15].Sensor2.Active;
			panelCalibrationSelectRemote15Sensor2.BackColor = (PDAT_M1Parameter.Remote[15].Sensor2.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent"));
			// Initial draw on a temporary Graphics that is disposed straight after. Lasting text
			// relies on the Paint handler attached below.
			Graphics g = panelCalibrationSelectRemote15Sensor2.CreateGraphics();
			Draw_panelCalibrationSelectRemote15Sensor2(g);
			g.Dispose();
			panelCalibrationSelectRemote15Sensor2.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote15Sensor2_DoubleClick);
			panelCalibrationSelectRemote15Sensor2.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote15Sensor2_Paint);
		}

	}
}
