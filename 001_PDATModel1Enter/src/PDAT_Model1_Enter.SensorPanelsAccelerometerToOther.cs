/*
 * Builds, draws and handles clicks for one row of sensor property panels on the sensor page, plus
 * the click handling of the panel that uses sensor slot 4. Each Creat_ method disposes any earlier
 * panel, makes a new one inside panelSensor at a position scaled by the window magnification,
 * colours it from the sensor's Active flag, wires its handlers and draws its text once. The
 * matching Draw_ method reads one fixed slot of PDAT_E1Parameter.Sensor (5 to 8) and lays out
 * kind, info, display and permitted limits, unit, percent and the two ADC values, and the Paint
 * handler calls it again on every repaint. The MouseClick handlers write the shared
 * Selected_Sensor and ParamChanged fields, then either rebuild the detail controls (left button)
 * or toggle the sensor's Active flag and recolour the panel (right button).
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace PDAT_Model1_Enter {
	public partial class PDAT_Model1_Enter : Form {
		//センサ：現在(詳細コントロール)
		private void panelSensorCurrent_MouseClick(object sender, MouseEventArgs e) {
			// Selected_Sensor is set before the switch because both branches read it: the
			// right-button branch indexes Sensor with it, and Init_panelSensorContentParts runs
			// only after it holds 4.
			PDAT_E1Parameter.Selected_Sensor   = 4;    //パラメータ変更ファイル
			// ParamChanged is set for every button, including a middle click that matches no case
			// below, so any click on the panel marks the parameters as changed.
			PDAT_E1Parameter.ParamChanged      = true; //パラメータ変更判定ファイル
			// Only the left and right buttons do anything more. Any other button leaves the
			// selection and the flag set and does nothing else.
			switch (e.Button) {
				case MouseButtons.Left:
					Init_panelSensorContentParts();
					break;
				case MouseButtons.Right:
					// A right click flips Active in the shared parameter store. For example, true
					// becomes false, and a second right click makes it true again.
					PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
					// The colour is read back from the flag just written, so the panel always
					// matches the stored state: active uses the named colour in
					// BackColorpanelSensorActive, inactive becomes Transparent.
					panelSensorCurrent.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
					break;
			}
		}
		//センサ：現在(詳細コントロール)
		private void panelSensorCurrent_DoubleClick(object sender, EventArgs e) {
		}
		//センサープロパティ「加速度センサ」
		private void Creat_panelSensorAccelerometer() {
			// Each call to Creat_ makes a new Panel. The old one is disposed first, which also
			// removes it from panelSensor.Controls, so repeated calls don't stack hidden panels or
			// leave old handlers attached.
			if (panelSensorAccelerometer != null) {
				panelSensorAccelerometer.Dispose();
			}
			//センサープロパティ「加速度センサ」
			panelSensorAccelerometer = new Panel();
			// The panel is added to panelSensor before it is positioned, so Location is relative
			// to panelSensor and not to the form.
			this.panelSensor.Controls.Add(panelSensorAccelerometer);
			// Design coordinates are scaled and then truncated to int. With MagnifXEnterWindow =
			// 1.3, x = 321 × 1.3 = 417.3, which becomes 417. Panels sit in 321-wide columns: x =
			// 321 here, 642 for the next panel and 963 for the one after.
			panelSensorAccelerometer.Location        = new Point((int)(321 * MagnifXEnterWindow),(int)(194 * MagnifYEnterWindow));
			// Every panel in this row is 321 × 164 design units, the same step as the column
			// spacing, so neighbours touch. At 1.3 the width is 417, and 417 + 417 = 834, which
			// equals the truncated x of the 642 column.
			panelSensorAccelerometer.Size            = new Size((int)(321 * MagnifXEnterWindow),(int)(164 * MagnifYEnterWindow));
			panelSensorAccelerometer.BorderStyle     = BorderStyle.Fixed3D;
			// The starting colour comes from Sensor[5].Active at build time. After that, only the
			// right-click handler changes it.
			panelSensorAccelerometer.BackColor       = PDAT_E1Parameter.Sensor[5].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
			// The Paint handler is what keeps the text on screen. Without it, the text drawn below
			// would be lost the next time the panel repaints.
			panelSensorAccelerometer.Paint          += new PaintEventHandler(panelSensorAccelerometer_Paint);
			panelSensorAccelerometer.MouseClick     += new MouseEventHandler(panelSensorAccelerometer_MouseClick);
			panelSensorAccelerometer.DoubleClick    += new EventHandler(panelSensorAccelerometer_DoubleClick);
			// This draws once straight onto a Graphics made from the panel's handle. That drawing
			// isn't kept, and each later Paint event redraws the same text through
			// Draw_panelSensorAccelerometer.
			Graphics g = panelSensorAccelerometer.CreateGraphics();
			Draw_panelSensorAccelerometer(g);
			// A Graphics from CreateGraphics belongs to the caller, so it is disposed here. The
			// Graphics passed to the Paint handler is not.
			g.Dispose();
		}
		//センサープロパティ「加速度センサ」
		private void Draw_panelSensorAccelerometer(Graphics g) {
			// Text rows fall every 20 design units, from y = 5 to y = 145. Columns are x = 5 for
			// labels, 60 for display limits and 130 for permitted limits. The first row shows the
			// sensor kind, turned into a name by EnumName_SensorKind and placed into
			// FormatlabelSensorGeneralKind.
			g.DrawString(String.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[5].Kind)), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow));
			// Row two (y = 25) places SensorInfo into FormatlabelSensorGeneralInfo. Fonts are 8 ×
			// MagnifFontSize points, so a factor of 1.25 gives 10 pt.
			g.DrawString(String.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[5].SensorInfo), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 25f * MagnifYEnterWindow));
			// The header row at y = 45 starts at x = 60, above the two value columns below it, not
			// above the label column.
			g.DrawString(NamelabelSensorGeneralMaxMin, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 45f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMaxValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			// The format string comes from EnumFormat_SensorKind for this sensor's Kind with a
			// second argument of 0. DisplayMax is passed as {0} and Unit as {1}, so whether the
			// unit appears, and how many decimals show, depends on that format.
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[5].Kind, 0), PDAT_E1Parameter.Sensor[5].DisplayMax, PDAT_E1Parameter.Sensor[5].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			// PermittedMax uses the same per-kind format, at x = 130 on the max row (y = 65), so
			// the display and permitted maxima line up side by side. The min row below repeats
			// this at y = 85.
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[5].Kind, 0), PDAT_E1Parameter.Sensor[5].PermittedMax, PDAT_E1Parameter.Sensor[5].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMinValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[5].Kind, 0), PDAT_E1Parameter.Sensor[5].DisplayMin, PDAT_E1Parameter.Sensor[5].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[5].Kind, 0), PDAT_E1Parameter.Sensor[5].PermittedMin, PDAT_E1Parameter.Sensor[5].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			// The unit row (y = 105) shares its line with the percent value at x = 130.
			g.DrawString(String.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[5].Unit), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			// Percent and the two ADC values use their own general format strings, not the
			// per-kind one, so their formatting doesn't change with Kind.
			g.DrawString(String.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[5].Percent), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			// ADCA and ADCB fill the last two rows (y = 125 and 145). The last row starts 19
			// design units above the 164-unit panel bottom, which leaves room for one 8 pt line at
			// scale 1.
			g.DrawString(String.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[5].ADCA), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 125f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[5].ADCB), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 145f * MagnifYEnterWindow));
		}
		//センサープロパティ「加速度センサ」
		private void panelSensorAccelerometer_Paint(object sender, PaintEventArgs e) {
			// The panel supplies this Graphics and disposes of it, so it is only passed on, never
			// disposed here.
			Graphics g = e.Graphics;
			Draw_panelSensorAccelerometer(g);
		}
		//センサープロパティ「加速度センサ」
		private void panelSensorAccelerometer_MouseClick(object sender, MouseEventArgs e) {
			// This is the same click logic as the slot 4 panel, but fixed to slot 5.
			// Selected_Sensor must be written before the switch, or the toggle below would flip
			// whichever sensor was selected before.
			PDAT_E1Parameter.Selected_Sensor   = 5;    //パラメータ変更ファイル
			PDAT_E1Parameter.ParamChanged      = true; //パラメータ変更判定ファイル
			switch (e.Button) {
				case MouseButtons.Left:
					Init_panelSensorContentParts();
					break;
				case MouseButtons.Right:
					// This toggles Sensor[5] only, because Selected_Sensor was just set to 5. The
					// panel colour on the next line follows the new value.
					PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
					panelSensorAccelerometer.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
					break;
			}
		}
		//センサプロパティ「加速度センサ」
		private void panelSensorAccelerometer_DoubleClick(object sender, EventArgs e) {
		}
		//センサープロパティ「度センサ」
		private void Creat_panelSensorDegree() {
			// Rebuilding the panel for slot 6 follows the same dispose-then-create order as the
			// accelerometer panel. A second call replaces the panel instead of adding another.
			if (panelSensorDegree != null) {
				panelSensorDegree.Dispose();
			}
			//センサープロパティ「度センサ」
			panelSensorDegree = new Panel();
			this.panelSensor.Controls.Add(panelSensorDegree);
			// This is the third column: 642 design units, twice the 321 width. With a factor of
			// 1.0 it starts at pixel 642, directly right of the slot 5 panel.
			panelSensorDegree.Location        = new Point((int)(642 * MagnifXEnterWindow),(int)(194 * MagnifYEnterWindow));
			panelSensorDegree.Size            = new Size((int)(321 * MagnifXEnterWindow),(int)(164 * MagnifYEnterWindow));
			panelSensorDegree.BorderStyle     = BorderStyle.Fixed3D;
			// The colour reflects Sensor[6].Active when the panel is built.
			panelSensorDegree.BackColor       = PDAT_E1Parameter.Sensor[6].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
			panelSensorDegree.Paint          += new PaintEventHandler(panelSensorDegree_Paint);
			panelSensorDegree.MouseClick     += new MouseEventHandler(panelSensorDegree_MouseClick);
			panelSensorDegree.DoubleClick    += new EventHandler(panelSensorDegree_DoubleClick);
			// This immediate draw is temporary, like the one for slot 5. The Paint handler wired
			// above redraws the text whenever the panel repaints.
			Graphics g = panelSensorDegree.CreateGraphics();
			Draw_panelSensorDegree(g);
			g.Dispose();
		}
		//センサープロパティ「度センサ」
		private void Draw_panelSensorDegree(Graphics g) {
			// The layout matches Draw_panelSensorAccelerometer row for row, but every value is
			// read from Sensor[6]. Changing the grid in one Draw_ method leaves the other panels
			// unchanged.
			g.DrawString(String.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[6].Kind)), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[6].SensorInfo), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 25f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMaxMin, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 45f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMaxValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[6].Kind, 0), PDAT_E1Parameter.Sensor[6].DisplayMax, PDAT_E1Parameter.Sensor[6].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[6].Kind, 0), PDAT_E1Parameter.Sensor[6].PermittedMax, PDAT_E1Parameter.Sensor[6].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMinValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[6].Kind, 0), PDAT_E1Parameter.Sensor[6].DisplayMin, PDAT_E1Parameter.Sensor[6].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[6].Kind, 0), PDAT_E1Parameter.Sensor[6].PermittedMin, PDAT_E1Parameter.Sensor[6].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[6].Unit), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[6].Percent), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[6].ADCA), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 125f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[6].ADCB), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 145f * MagnifYEnterWindow));
		}
		//センサープロパティ「度センサ」
		private void panelSensorDegree_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelSensorDegree(g);
		}
		//センサープロパティ「度センサ」
		private void panelSensorDegree_MouseClick(object sender, MouseEventArgs e) {
			// The index written here decides which Sensor entry a right click toggles and what
			// Init_panelSensorContentParts sees as the selection.
			PDAT_E1Parameter.Selected_Sensor   = 6;    //パラメータ変更ファイル
			PDAT_E1Parameter.ParamChanged      = true; //パラメータ変更判定ファイル
			switch (e.Button) {
				case MouseButtons.Left:
					Init_panelSensorContentParts();
					break;
				case MouseButtons.Right:
					// With Selected_Sensor at 6, this flips only Sensor[6].Active. For example, an
					// inactive sensor becomes active and the panel takes the
					// BackColorpanelSensorActive colour.
					PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
					panelSensorDegree.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
					break;
			}
		}
		//センサプロパティ「度センサ」
		private void panelSensorDegree_DoubleClick(object sender, EventArgs e) {
		}
		//センサープロパティ「他センサ」
		private void Creat_panelSensorOther() {
			// For slot 7, the old panel is disposed before the field is reassigned. After the new
			// Panel is assigned, the old reference can't be reached.
			if (panelSensorOther != null) {
				panelSensorOther.Dispose();
			}
			//センサープロパティ「他センサ」
			panelSensorOther = new Panel();
			this.panelSensor.Controls.Add(panelSensorOther);
			// This is the fourth column: 963 = 3 × 321. Its right edge sits at 1284 design units,
			// so the row of panels fills 1284 units of panelSensor's width when scaled.
			panelSensorOther.Location        = new Point((int)(963 * MagnifXEnterWindow),(int)(194 * MagnifYEnterWindow));
			panelSensorOther.Size            = new Size((int)(321 * MagnifXEnterWindow),(int)(164 * MagnifYEnterWindow));
			panelSensorOther.BorderStyle     = BorderStyle.Fixed3D;
			panelSensorOther.BackColor       = PDAT_E1Parameter.Sensor[7].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
			panelSensorOther.Paint          += new PaintEventHandler(panelSensorOther_Paint);
			panelSensorOther.MouseClick     += new MouseEventHandler(panelSensorOther_MouseClick);
			panelSensorOther.DoubleClick    += new EventHandler(panelSensorOther_DoubleClick);
			// The first draw uses the Sensor[7] values as they are now. Later changes to those
			// values appear only after the panel repaints.
			Graphics g = panelSensorOther.CreateGraphics();
			Draw_panelSensorOther(g);
			g.Dispose();
		}
		//センサープロパティ「他センサ」
		private void Draw_panelSensorOther(Graphics g) {
			// Same grid as the other Draw_ methods. Kind picks both the name in this first row and
			// the number format used for the four limit values below.
			g.DrawString(String.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[7].Kind)), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[7].SensorInfo), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 25f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMaxMin, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 45f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMaxValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[7].Kind, 0), PDAT_E1Parameter.Sensor[7].DisplayMax, PDAT_E1Parameter.Sensor[7].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[7].Kind, 0), PDAT_E1Parameter.Sensor[7].PermittedMax, PDAT_E1Parameter.Sensor[7].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMinValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[7].Kind, 0), PDAT_E1Parameter.Sensor[7].DisplayMin, PDAT_E1Parameter.Sensor[7].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[7].Kind, 0), PDAT_E1Parameter.Sensor[7].PermittedMin, PDAT_E1Parameter.Sensor[7].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[7].Unit), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[7].Percent), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[7].ADCA), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 125f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[7].ADCB), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 145f * MagnifYEnterWindow));
		}
		//センサープロパティ「他センサ」
		private void panelSensorOther_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelSensorOther(g);
		}
		//センサープロパティ「他センサ」
		private void panelSensorOther_MouseClick(object sender, MouseEventArgs e) {
			// The selection becomes 7 for any mouse button. If ParamChanged is set before the
			// switch, even an unhandled button marks a change.
			PDAT_E1Parameter.Selected_Sensor = 7;    //パラメータ変更ファイル
			PDAT_E1Parameter.ParamChanged    = true; //パラメータ変更判定ファイル
			switch (e.Button) {
				case MouseButtons.Left:
					Init_panelSensorContentParts();
					break;
				case MouseButtons.Right:
					PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
					panelSensorOther.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
					break;
			}
		}
		//センサープロパティ「他センサ」
		private void panelSensorOther_DoubleClick(object sender, EventArgs e) {
		}
		//センサープロパティ「温度調整」
		private void Creat_panelSensorThermoControl() {
			// The slot 8 panel starts the next row down and follows the same dispose-first
			// rebuild.
			if (panelSensorThermoControl != null) {
				panelSensorThermoControl.Dispose();
			}
			//センサープロパティ「温度調整」
			panelSensorThermoControl = new Panel();
			this.panelSensor.Controls.Add(panelSensorThermoControl);
			// x = 0 starts the first column, and y = 358 = 194 + 164 places this panel directly
			// below the row whose panels start at 194.
			panelSensorThermoControl.Location        = new Point((int)(0 * MagnifXEnterWindow),(int)(358 * MagnifYEnterWindow));
			panelSensorThermoControl.Size            = new Size((int)(321 * MagnifXEnterWindow),(int)(164 * MagnifYEnterWindow));
			panelSensorThermoControl.BorderStyle     = BorderStyle.Fixed3D;
			// The starting colour follows Sensor[8].Active, like the other panels.
			panelSensorThermoControl.BackColor       = PDAT_E1Parameter.Sensor[8].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
			panelSensorThermoControl.Paint          += new PaintEventHandler(panelSensorThermoControl_Paint);
			panelSensorThermoControl.MouseClick     += new MouseEventHandler(panelSensorThermoControl_MouseClick);
			panelSensorThermoControl.DoubleClick    += new EventHandler(panelSensorThermoControl_DoubleClick);
			// The immediate draw for slot 8. The Paint handler below keeps the text on screen
			// after later repaints.
			Graphics g = panelSensorThermoControl.CreateGraphics();
			Draw_panelSensorThermoControl(g);
			g.Dispose();
		}
		//センサープロパティ「温度調整」
		private void Draw_panelSensorThermoControl(Graphics g) {
			// The same row and column grid is drawn for Sensor[8]. The limit values again get
			// their number format from EnumFormat_SensorKind based on Kind.
			g.DrawString(String.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[8].Kind)), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[8].SensorInfo), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 25f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMaxMin, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 45f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMaxValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[8].Kind, 0), PDAT_E1Parameter.Sensor[8].DisplayMax, PDAT_E1Parameter.Sensor[8].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[8].Kind, 0), PDAT_E1Parameter.Sensor[8].PermittedMax, PDAT_E1Parameter.Sensor[8].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 65f * MagnifYEnterWindow));
			g.DrawString(NamelabelSensorGeneralMinValue, 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[8].Kind, 0), PDAT_E1Parameter.Sensor[8].DisplayMin, PDAT_E1Parameter.Sensor[8].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(60f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[8].Kind, 0), PDAT_E1Parameter.Sensor[8].PermittedMin, PDAT_E1Parameter.Sensor[8].Unit),
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 85f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[8].Unit), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[8].Percent), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(130f * MagnifXEnterWindow, 105f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[8].ADCA), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 125f * MagnifYEnterWindow));
			g.DrawString(String.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[8].ADCB), 
			             new Font(BasicFontName, (8f * MagnifFontSize)), Brushes.Black, new PointF(5f * MagnifXEnterWindow, 145f * MagnifYEnterWindow));
		}
		//センサープロパティ「温度調整」
		private void panelSensorThermoControl_Paint(object sender, PaintEventArgs e) {
			// The Graphics from PaintEventArgs is already clipped to the area being repainted.
			// Redrawing all the text here is enough to restore any part of the panel that was
			// covered.
			Graphics g = e.Graphics;
			Draw_panelSensorThermoControl(g);
		}
	}
}
