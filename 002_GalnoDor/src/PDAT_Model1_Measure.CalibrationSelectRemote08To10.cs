/*
 * Builds and paints the remote 9 and remote 10 boxes of the calibration-selection screen, the
 * sensor boxes nested in them, and remote 8's Sensor1 and Sensor2 boxes. Each Creat_ method
 * disposes any panel already held in its field and makes a new Panel. It nests remote boxes in
 * panelCalibrationSelect and sensor boxes in their remote's box, scales position and size by
 * MagnifXMainWindow/MagnifYMainWindow, and sets enabled state and colour from the shared
 * PDAT_M1Parameter data. The matching Draw_ method writes the box text once right after creation
 * and again from the Paint handler. Double-clicking an active sensor box stores its remote and
 * sensor index in PDAT_M1Parameter and replaces the selection screen with the calibration screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
	/// <summary>
	/// PDAT_Model1_Measure の概要説明です。
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{


		/// <summary>
		/// Each field holds the live panel for one box; the Creat_ methods dispose and replace the
		/// instance on every rebuild, so the reference changes each time and stays null until the
		/// first build.
		/// </summary>
		private System.Windows.Forms.Panel panelCalibrationSelectRemote08Sensor2;
		/// <summary>
		/// Remote boxes are parents of their sensor boxes, so a remote field must hold a live panel
		/// before its sensor Creat_ methods run, or adding to its Controls throws.
		/// </summary>
		private System.Windows.Forms.Panel panelCalibrationSelectRemote09;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote09Sensor0;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote09Sensor1;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote09Sensor2;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote10;
		private System.Windows.Forms.Panel panelCalibrationSelectRemote10Sensor0;

		#region　パネルcalibrationSelectRemote08Sensor1

		//パネルcalibrationSelectRemote08Sensor1 描画
		private void Draw_panelCalibrationSelectRemote08Sensor1(Graphics g)
		{
			// An active sensor gets four lines, name with kind, coefficient A, coefficient B and
			// last calibration date, at scaled y offsets 5, 35, 50 and 65; an inactive sensor gets
			// only the not-active label at the top.
			if(PDAT_M1Parameter.Remote[8].Sensor1.Active == true)
			{
				// The sensor number shown is one-based: Sensor1 is labelled 2, so Sensor0, Sensor1
				// and Sensor2 appear as 1, 2 and 3, and the kind enum is turned into text by
				// PDAT_C1Constant.EnumName_SensorKind.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorName,
					2,
					PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[8].Sensor1.Kind)
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA,
					PDAT_M1Parameter.Remote[8].Sensor1.CoefA),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB,
					PDAT_M1Parameter.Remote[8].Sensor1.CoefB),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
				
				// The date goes in as three separate integers, so the format string alone decides
				// their order and separators, and no time of day is shown.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
					PDAT_M1Parameter.Remote[8].Sensor1.LastCalibrated.Year,
					PDAT_M1Parameter.Remote[8].Sensor1.LastCalibrated.Month,
					PDAT_M1Parameter.Remote[8].Sensor1.LastCalibrated.Day
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				// Inactive sensors show just this label; their panel is also disabled when
				// created, so this text is all the user sees of it.
				g.DrawString(
					NamepanelCalibrationSelectRemoteSensorNotActive,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}
		//パネルcalibrationSelectRemote08Sensor1 Paint
		private void panelCalibrationSelectRemote08Sensor1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The Graphics comes from the paint event and belongs to the framework, so it is not
			// disposed here, unlike the CreateGraphics object in the Creat_ methods.
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote08Sensor1(g);
		}
		//パネルcalibrationSelectRemote08Sensor1 ダブルクリック
		private void panelCalibrationSelectRemote08Sensor1_DoubleClick(object sender, System.EventArgs e)
		{
			// The pair (8, 1) identifies this box; it is written to the shared parameter store
			// before the screen changes, so the choice is already set when the calibration panel
			// is built.
			PDAT_M1Parameter.CalibrationRemote = 8;
			PDAT_M1Parameter.CalibrationSensor = 1;

			// The selection panels are torn down first and the calibration panel is built
			// afterwards, so the two screens are never set up at the same time.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		#endregion

		#region　パネルcalibrationSelectRemote08Sensor2

		//パネルcalibrationSelectRemote08Sensor2 作成
		private void Creat_panelCalibrationSelectRemote08Sensor2()
		{
			// Rebuilding replaces the panel: disposing the earlier instance also takes it out of
			// its parent's Controls, so repeated calls do not stack duplicate boxes.
			if (panelCalibrationSelectRemote08Sensor2 != null)
			{
				this.panelCalibrationSelectRemote08Sensor2.Dispose();
			}
			panelCalibrationSelectRemote08Sensor2 = new System.Windows.Forms.Panel();
			// Sensor boxes sit inside the remote 8 box, so panelCalibrationSelectRemote08 must
			// already exist when this runs.
			this.panelCalibrationSelectRemote08.Controls.Add(this.panelCalibrationSelectRemote08Sensor2);
			// Sensor2 is the third column: base x 171 = 1 + 85 + 85, and base y 50 leaves room for
			// the remote header; at a scale of 1.5 the x becomes 256 because the int cast
			// truncates 256.5.
			this.panelCalibrationSelectRemote08Sensor2.Location = new System.Drawing.Point((int)(171 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			// Each sensor box is 85 by 118 base units; 50 + 118 = 168, so the column fills the
			// remote box down to its bottom edge.
			this.panelCalibrationSelectRemote08Sensor2.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote08Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// A disabled panel gets no mouse input, so only an active sensor can be double-clicked
			// into calibration.
			this.panelCalibrationSelectRemote08Sensor2.Enabled = PDAT_M1Parameter.Remote[8].Sensor2.Active;
			// Active sensors are shaded LightSkyBlue; inactive ones are transparent and show the
			// parent's colour.
			this.panelCalibrationSelectRemote08Sensor2.BackColor = PDAT_M1Parameter.Remote[8].Sensor2.Active == true ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

			// Draws once straight away through a temporary Graphics that is disposed at once; this
			// drawing is not retained, so the Paint handler subscribed below repeats it on every
			// repaint.
			Graphics g = panelCalibrationSelectRemote08Sensor2.CreateGraphics();
			Draw_panelCalibrationSelectRemote08Sensor2(g);
			g.Dispose();

			// Handlers are attached to the fresh panel only; the disposed earlier instance took
			// its own subscriptions with it.
			this.panelCalibrationSelectRemote08Sensor2.DoubleClick += new System.EventHandler(this.panelCalibrationSelectRemote08Sensor2_DoubleClick);
			this.panelCalibrationSelectRemote08Sensor2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCalibrationSelectRemote08Sensor2_Paint);
		}
		//パネルcalibrationSelectRemote08Sensor2 描画
		private void Draw_panelCalibrationSelectRemote08Sensor2(Graphics g)
		{
			// Same layout as the other sensor boxes: four lines when Sensor2 is active, otherwise
			// only the not-active label.
			if (PDAT_M1Parameter.Remote[8].Sensor2.Active == true)
			{
				// Sensor2 is shown as sensor 3 under the one-based labelling.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorName,
					3,
					PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[8].Sensor2.Kind)
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA,
					PDAT_M1Parameter.Remote[8].Sensor2.CoefA),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB,
					PDAT_M1Parameter.Remote[8].Sensor2.CoefB),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
				
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
					PDAT_M1Parameter.Remote[8].Sensor2.LastCalibrated.Year,
					PDAT_M1Parameter.Remote[8].Sensor2.LastCalibrated.Month,
					PDAT_M1Parameter.Remote[8].Sensor2.LastCalibrated.Day
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(
					NamepanelCalibrationSelectRemoteSensorNotActive,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}
		//パネルcalibrationSelectRemote08Sensor2 Paint
		private void panelCalibrationSelectRemote08Sensor2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Repaints reuse the same Draw_ method as creation, so changing the text layout there
			// changes both.
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote08Sensor2(g);
		}
		//パネルcalibrationSelectRemote08Sensor2 ダブルクリック
		private void panelCalibrationSelectRemote08Sensor2_DoubleClick(object sender, System.EventArgs e)
		{
			// The pair (8, 2) identifies this box in the shared selection fields read after the
			// screen changes.
			PDAT_M1Parameter.CalibrationRemote = 8;
			PDAT_M1Parameter.CalibrationSensor = 2;

			// Same order as the other sensor boxes: drop the selection screen, then build the
			// calibration screen.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		#endregion

		#region　パネルcalibrationSelectRemote09

		//パネルcalibrationSelectRemote09 作成
		private void Creat_panelCalibrationSelectRemote09()
		{
			// Disposing the old remote box also disposes the sensor boxes nested in it, so the
			// sensor Creat_ methods must run again after this one to repopulate it.
			if (panelCalibrationSelectRemote09 != null)
			{
				this.panelCalibrationSelectRemote09.Dispose();
			}
			panelCalibrationSelectRemote09 = new System.Windows.Forms.Panel();
			// Remote boxes are children of the whole selection panel, not of another remote box.
			this.panelCalibrationSelect.Controls.Add(this.panelCalibrationSelectRemote09);
			// Remote 9 sits at base (260, 361) and remote 10 at (519, 361): 260 plus the 259 width
			// gives 519, so the boxes line up side by side in a row.
			this.panelCalibrationSelectRemote09.Location = new System.Drawing.Point((int)(260 * MagnifXMainWindow), (int)(361 * MagnifYMainWindow));
			// 259 base units wide holds three 85-unit sensor columns starting at x 1, since 1 + 3
			// × 85 = 256.
			this.panelCalibrationSelectRemote09.Size = new System.Drawing.Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The remote box keys on Assigned rather than a sensor flag; an assigned remote takes
			// the colour named by BackColorpanelCalibrationSelectRemoteAssigned, any other is
			// transparent.
			this.panelCalibrationSelectRemote09.BackColor = PDAT_M1Parameter.Remote[9].Assigned== true ? Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent");
			// An unassigned remote box is disabled; a disabled parent also disables the sensor
			// boxes inside it.
			this.panelCalibrationSelectRemote09.Enabled = PDAT_M1Parameter.Remote[9].Assigned;

			// Immediate one-off drawing; the Paint handler attached below redraws after any
			// invalidation.
			Graphics g = panelCalibrationSelectRemote09.CreateGraphics();
			Draw_panelCalibrationSelectRemote09(g);
			g.Dispose();
			
			this.panelCalibrationSelectRemote09.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCalibrationSelectRemote09_Paint);
			this.panelCalibrationSelectRemote09.DoubleClick += new System.EventHandler(this.panelCalibrationSelectRemote09_DoubleClick);
		}
		//パネルcalibrationSelectRemote09 ダブルクリック
		private void panelCalibrationSelectRemote09_DoubleClick(object sender, System.EventArgs e)
		{
		}
		//パネルcalibrationSelectRemote09 描画
		private void Draw_panelCalibrationSelectRemote09(Graphics g)
		{
			// An assigned remote shows its number from the first NetworkAddress element and its
			// name at x 115 on the top line, and its product name on a second line at y 20; an
			// unassigned one shows only the not-assigned label.
			if(PDAT_M1Parameter.Remote[9].Assigned == true)
			{
				// Only element 0 of NetworkAddress is displayed as the remote number.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteRemoteNumber,
					PDAT_M1Parameter.Remote[9].NetworkAddress[0]),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteRemoteName,
					PDAT_M1Parameter.Remote[9].RemoteName),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 115 * MagnifXMainWindow, 5 * MagnifYMainWindow);
	
				// The product name line uses an inline label literal instead of one of the Format
				// fields used by the other lines.
				g.DrawString(
					String.Format("製品名 {0}",
					PDAT_M1Parameter.Remote[9].ProductName),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);

			}
			else
			{
				// Unassigned remotes show just this label in the header area.
				g.DrawString(
					NamepanelCalibrationSelectRemoteRemoteNotAssigned,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}
		//パネルcalibrationSelectRemote09 Paint
		private void panelCalibrationSelectRemote09_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Framework-owned Graphics, left undisposed; drawing is delegated to the shared Draw_
			// method.
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote09(g);
		}

		#endregion

		#region　パネルcalibrationSelectRemote09Sensor0

		//パネルcalibrationSelectRemote09Sensor0 作成
		private void Creat_panelCalibrationSelectRemote09Sensor0()
		{
			// Replacing the panel drops any earlier instance first so the parent holds a single
			// box for this sensor.
			if (panelCalibrationSelectRemote09Sensor0 != null)
			{
				this.panelCalibrationSelectRemote09Sensor0.Dispose();
			}
			panelCalibrationSelectRemote09Sensor0 = new System.Windows.Forms.Panel();
			// Nested in the remote 9 box, which Creat_panelCalibrationSelectRemote09 must already
			// have built.
			this.panelCalibrationSelectRemote09.Controls.Add(this.panelCalibrationSelectRemote09Sensor0);
			// Sensor0 is the first column: base x 1, just inside the parent's border, and the same
			// y 50 as its siblings.
			this.panelCalibrationSelectRemote09Sensor0.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote09Sensor0.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote09Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Sensor0.Active drives both whether the box is clickable and its shading below.
			this.panelCalibrationSelectRemote09Sensor0.Enabled = PDAT_M1Parameter.Remote[9].Sensor0.Active;
			this.panelCalibrationSelectRemote09Sensor0.BackColor = PDAT_M1Parameter.Remote[9].Sensor0.Active == true ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

			// One-off draw through a temporary Graphics, disposed immediately; the Paint handler
			// keeps the text on screen afterwards.
			Graphics g = panelCalibrationSelectRemote09Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote09Sensor0(g);
			g.Dispose();
			
			this.panelCalibrationSelectRemote09Sensor0.DoubleClick += new System.EventHandler(this.panelCalibrationSelectRemote09Sensor0_DoubleClick);
			this.panelCalibrationSelectRemote09Sensor0.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCalibrationSelectRemote09Sensor0_Paint);
		}
		//パネルcalibrationSelectRemote09Sensor0 描画
		private void Draw_panelCalibrationSelectRemote09Sensor0(Graphics g)
		{
			// Active Sensor0 gets name, coefficients and calibration date; inactive gets only the
			// not-active label.
			if (PDAT_M1Parameter.Remote[9].Sensor0.Active == true)
			{
				// Sensor0 is labelled 1, the first of the one-based sensor numbers.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorName,
					1,
					PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[9].Sensor0.Kind)
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA,
					PDAT_M1Parameter.Remote[9].Sensor0.CoefA),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 35 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB,
					PDAT_M1Parameter.Remote[9].Sensor0.CoefB),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 50 * MagnifYMainWindow);
				
				// Year, month and day are passed separately; only the date part of LastCalibrated
				// appears.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
					PDAT_M1Parameter.Remote[9].Sensor0.LastCalibrated.Year,
					PDAT_M1Parameter.Remote[9].Sensor0.LastCalibrated.Month,
					PDAT_M1Parameter.Remote[9].Sensor0.LastCalibrated.Day
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(
					NamepanelCalibrationSelectRemoteSensorNotActive,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}
		//パネルcalibrationSelectRemote09Sensor0 Paint
		private void panelCalibrationSelectRemote09Sensor0_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Uses the paint event's Graphics without disposing it.
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote09Sensor0(g);
		}
		//パネルcalibrationSelectRemote09Sensor0 ダブルクリック
		private void panelCalibrationSelectRemote09Sensor0_DoubleClick(object sender, System.EventArgs e)
		{
			// The pair (9, 0) identifies this box to whatever builds the calibration screen.
			PDAT_M1Parameter.CalibrationRemote = 9;
			PDAT_M1Parameter.CalibrationSensor = 0;

			// Teardown before build, as for every sensor box.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		#endregion

		#region　パネルcalibrationSelectRemote09Sensor1

		//パネルcalibrationSelectRemote09Sensor1 作成
		private void Creat_panelCalibrationSelectRemote09Sensor1()
		{
			// Disposes any previous instance so rebuilding leaves one box.
			if (panelCalibrationSelectRemote09Sensor1 != null)
			{
				this.panelCalibrationSelectRemote09Sensor1.Dispose();
			}
			panelCalibrationSelectRemote09Sensor1 = new System.Windows.Forms.Panel();
			// Nested in the remote 9 box, so that box must be built first.
			this.panelCalibrationSelectRemote09.Controls.Add(this.panelCalibrationSelectRemote09Sensor1);
			// Sensor1 is the middle column: base x 86 = 1 + 85, directly right of Sensor0.
			this.panelCalibrationSelectRemote09Sensor1.Location = new System.Drawing.Point((int)(86 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote09Sensor1.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote09Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Only an active Sensor1 accepts the double-click.
			this.panelCalibrationSelectRemote09Sensor1.Enabled = PDAT_M1Parameter.Remote[9].Sensor1.Active;
			this.panelCalibrationSelectRemote09Sensor1.BackColor = PDAT_M1Parameter.Remote[9].Sensor1.Active == true ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

			// Immediate draw that is not kept; the Paint subscription below redraws it.
			Graphics g = panelCalibrationSelectRemote09Sensor1.CreateGraphics();
			Draw_panelCalibrationSelectRemote09Sensor1(g);
			g.Dispose();

			this.panelCalibrationSelectRemote09Sensor1.DoubleClick += new System.EventHandler(this.panelCalibrationSelectRemote09Sensor1_DoubleClick);
			this.panelCalibrationSelectRemote09Sensor1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCalibrationSelectRemote09Sensor1_Paint);
		}
		//パネルcalibrationSelectRemote09Sensor1 描画
		private void Draw_panelCalibrationSelectRemote09Sensor1(Graphics g)
		{
			// Four lines for an active sensor, one label for an inactive one.
			if (PDAT_M1Parameter.Remote[9].Sensor1.Active == true)
			{
				// Sensor1 is labelled 2.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorName,
					2,
					PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[9].Sensor1.Kind)
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA,
					PDAT_M1Parameter.Remote[9].Sensor1.CoefA),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB,
					PDAT_M1Parameter.Remote[9].Sensor1.CoefB),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
				
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
					PDAT_M1Parameter.Remote[9].Sensor1.LastCalibrated.Year,
					PDAT_M1Parameter.Remote[9].Sensor1.LastCalibrated.Month,
					PDAT_M1Parameter.Remote[9].Sensor1.LastCalibrated.Day
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(
					NamepanelCalibrationSelectRemoteSensorNotActive,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}
		//パネルcalibrationSelectRemote09Sensor1 Paint
		private void panelCalibrationSelectRemote09Sensor1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Graphics supplied by the framework; not disposed here.
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote09Sensor1(g);
		}
		//パネルcalibrationSelectRemote09Sensor1 ダブルクリック
		private void panelCalibrationSelectRemote09Sensor1_DoubleClick(object sender, System.EventArgs e)
		{
			// The pair (9, 1) identifies this box in the shared selection.
			PDAT_M1Parameter.CalibrationRemote = 9;
			PDAT_M1Parameter.CalibrationSensor = 1;

			// The old screen is removed before the calibration panel is initialised.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		#endregion

		#region　パネルcalibrationSelectRemote09Sensor2

		//パネルcalibrationSelectRemote09Sensor2 作成
		private void Creat_panelCalibrationSelectRemote09Sensor2()
		{
			// Any previous instance is disposed before the replacement is made.
			if (panelCalibrationSelectRemote09Sensor2 != null)
			{
				this.panelCalibrationSelectRemote09Sensor2.Dispose();
			}
			panelCalibrationSelectRemote09Sensor2 = new System.Windows.Forms.Panel();
			// Nested in the remote 9 box.
			this.panelCalibrationSelectRemote09.Controls.Add(this.panelCalibrationSelectRemote09Sensor2);
			// Sensor2 is the third column at base x 171; its right edge at 256 stays inside the
			// 259-wide remote box.
			this.panelCalibrationSelectRemote09Sensor2.Location = new System.Drawing.Point((int)(171 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote09Sensor2.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote09Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Disabled when inactive, so no double-click reaches the handler.
			this.panelCalibrationSelectRemote09Sensor2.Enabled = PDAT_M1Parameter.Remote[9].Sensor2.Active;
			this.panelCalibrationSelectRemote09Sensor2.BackColor = PDAT_M1Parameter.Remote[9].Sensor2.Active == true ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

			// Immediate draw through a temporary Graphics; repaints go through the Paint handler.
			Graphics g = panelCalibrationSelectRemote09Sensor2.CreateGraphics();
			Draw_panelCalibrationSelectRemote09Sensor2(g);
			g.Dispose();
			
			this.panelCalibrationSelectRemote09Sensor2.DoubleClick += new System.EventHandler(this.panelCalibrationSelectRemote09Sensor2_DoubleClick);
			this.panelCalibrationSelectRemote09Sensor2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCalibrationSelectRemote09Sensor2_Paint);
		}
		//パネルcalibrationSelectRemote09Sensor2 描画
		private void Draw_panelCalibrationSelectRemote09Sensor2(Graphics g)
		{
			// Same four-line or one-line choice as the other sensor boxes.
			if (PDAT_M1Parameter.Remote[9].Sensor2.Active == true)
			{
				// Sensor2 is labelled 3.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorName,
					3,
					PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[9].Sensor2.Kind)
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA,
					PDAT_M1Parameter.Remote[9].Sensor2.CoefA),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB,
					PDAT_M1Parameter.Remote[9].Sensor2.CoefB),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
				
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
					PDAT_M1Parameter.Remote[9].Sensor2.LastCalibrated.Year,
					PDAT_M1Parameter.Remote[9].Sensor2.LastCalibrated.Month,
					PDAT_M1Parameter.Remote[9].Sensor2.LastCalibrated.Day
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				g.DrawString(
					NamepanelCalibrationSelectRemoteSensorNotActive,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}
		//パネルcalibrationSelectRemote09Sensor2 Paint
		private void panelCalibrationSelectRemote09Sensor2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Framework-owned Graphics, passed straight to the shared Draw_ method.
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote09Sensor2(g);
		}
		//パネルcalibrationSelectRemote09Sensor2 ダブルクリック
		private void panelCalibrationSelectRemote09Sensor2_DoubleClick(object sender, System.EventArgs e)
		{
			// The pair (9, 2) identifies this box.
			PDAT_M1Parameter.CalibrationRemote = 9;
			PDAT_M1Parameter.CalibrationSensor = 2;

			// Teardown before build.
			Dispose_panelCalibrationSelect();
			Init_panelCalibration();
		}

		#endregion

		#region　パネルcalibrationSelectRemote10

		//パネルcalibrationSelectRemote10 作成
		private void Creat_panelCalibrationSelectRemote10()
		{
			// Disposing the old remote 10 box takes its nested sensor boxes with it, so they must
			// be recreated after this call.
			if (panelCalibrationSelectRemote10 != null)
			{
				this.panelCalibrationSelectRemote10.Dispose();
			}
			panelCalibrationSelectRemote10 = new System.Windows.Forms.Panel();
			// Added straight to the selection panel alongside the other remote boxes.
			this.panelCalibrationSelect.Controls.Add(this.panelCalibrationSelectRemote10);
			// Base x 519 = 260 + 259 places remote 10 directly right of remote 9 in the same row
			// at y 361.
			this.panelCalibrationSelectRemote10.Location = new System.Drawing.Point((int)(519 * MagnifXMainWindow), (int)(361 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote10.Size = new System.Drawing.Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Colour follows Assigned: the configured assigned colour, otherwise transparent.
			this.panelCalibrationSelectRemote10.BackColor = PDAT_M1Parameter.Remote[10].Assigned== true ? Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent");
			// An unassigned remote 10 is disabled along with everything nested in it.
			this.panelCalibrationSelectRemote10.Enabled = PDAT_M1Parameter.Remote[10].Assigned;

			// One-off draw; the Paint handler attached below keeps the text after invalidation.
			Graphics g = panelCalibrationSelectRemote10.CreateGraphics();
			Draw_panelCalibrationSelectRemote10(g);
			g.Dispose();
			
			this.panelCalibrationSelectRemote10.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCalibrationSelectRemote10_Paint);
			this.panelCalibrationSelectRemote10.DoubleClick += new System.EventHandler(this.panelCalibrationSelectRemote10_DoubleClick);
		}
		//パネルcalibrationSelectRemote10 ダブルクリック
		private void panelCalibrationSelectRemote10_DoubleClick(object sender, System.EventArgs e)
		{
		}
		//パネルcalibrationSelectRemote10 描画
		private void Draw_panelCalibrationSelectRemote10(Graphics g)
		{
			// Assigned remotes show number, name and product name; unassigned ones show only the
			// not-assigned label.
			if(PDAT_M1Parameter.Remote[10].Assigned == true)
			{
				// The remote number shown is element 0 of NetworkAddress.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteRemoteNumber,
					PDAT_M1Parameter.Remote[10].NetworkAddress[0]),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteRemoteName,
					PDAT_M1Parameter.Remote[10].RemoteName),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 115 * MagnifXMainWindow, 5 * MagnifYMainWindow);
	
				// Product name line uses an inline label literal.
				g.DrawString(
					String.Format("製品名 {0}",
					PDAT_M1Parameter.Remote[10].ProductName),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);

			}
			else
			{
				g.DrawString(
					NamepanelCalibrationSelectRemoteRemoteNotAssigned,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}
		//パネルcalibrationSelectRemote10 Paint
		private void panelCalibrationSelectRemote10_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Paint-event Graphics, not disposed here.
			Graphics g = e.Graphics;

			Draw_panelCalibrationSelectRemote10(g);
		}

		#endregion

		#region　パネルcalibrationSelectRemote10Sensor0

		//パネルcalibrationSelectRemote10Sensor0 作成
		private void Creat_panelCalibrationSelectRemote10Sensor0()
		{
			// Earlier instance is disposed so the remote 10 box holds one Sensor0 box.
			if (panelCalibrationSelectRemote10Sensor0 != null)
			{
				this.panelCalibrationSelectRemote10Sensor0.Dispose();
			}
			panelCalibrationSelectRemote10Sensor0 = new System.Windows.Forms.Panel();
			// Nested in the remote 10 box, which must be built first.
			this.panelCalibrationSelectRemote10.Controls.Add(this.panelCalibrationSelectRemote10Sensor0);
			// First column at base x 1, y 50, matching Sensor0 under remote 9.
			this.panelCalibrationSelectRemote10Sensor0.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote10Sensor0.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
			this.panelCalibrationSelectRemote10Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Only an active Sensor0 can be clicked.
			this.panelCalibrationSelectRemote10Sensor0.Enabled = PDAT_M1Parameter.Remote[10].Sensor0.Active;
			this.panelCalibrationSelectRemote10Sensor0.BackColor = PDAT_M1Parameter.Remote[10].Sensor0.Active == true ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

			// Immediate draw through a temporary Graphics, disposed right away.
			Graphics g = panelCalibrationSelectRemote10Sensor0.CreateGraphics();
			Draw_panelCalibrationSelectRemote10Sensor0(g);
			g.Dispose();
			
			// The double-click and Paint handlers are attached after the first draw, as in the
			// other sensor boxes.
			this.panelCalibrationSelectRemote10Sensor0.DoubleClick += new System.EventHandler(this.panelCalibrationSelectRemote10Sensor0_DoubleClick);
			this.panelCalibrationSelectRemote10Sensor0.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCalibrationSelectRemote10Sensor0_Paint);
		}
		//パネルcalibrationSelectRemote10Sensor0 描画
		private void Draw_panelCalibrationSelectRemote10Sensor0(Graphics g)
		{
			// Active Sensor0 gets four lines; inactive gets one label.
			if (PDAT_M1Parameter.Remote[10].Sensor0.Active == true)
			{
				// Sensor0 is labelled 1.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorName,
					1,
					PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[10].Sensor0.Kind)
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA,
					PDAT_M1Parameter.Remote[10].Sensor0.CoefA),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 35 * MagnifYMainWindow);

				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB,
					PDAT_M1Parameter.Remote[10].Sensor0.CoefB),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 50 * MagnifYMainWindow);
				
				// Only year, month and day of LastCalibrated are shown.
				g.DrawString(
					String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
					PDAT_M1Parameter.Remote[10].Sensor0.LastCalibrated.Year,
					PDAT_M1Parameter.Remote[10].Sensor0.LastCalibrated.Month,
					PDAT_M1Parameter.Remote[10].Sensor0.LastCalibrated.Day
					),
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65 * MagnifYMainWindow);
			}
			else
			{
				// Inactive sensors show only this label at the top of the box.
				g.DrawString(
					NamepanelCalibrationSelectRemoteSensorNotActive,
					new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5 * MagnifYMainWindow);
			}
		}

		#endregion
	}
}
