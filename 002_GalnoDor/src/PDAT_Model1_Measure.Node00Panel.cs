/*
 * Builds and drives the on-screen panel for remote unit 0 on the first main tab page. Each Creat_
 * method replaces one control, disposing any earlier instance, and scales its position, size and
 * font by MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize; names, units and sensor states
 * come from PDAT_M1Parameter.Remote[0]. Event handlers write back to that shared parameter object:
 * clicks select unit 0 or one of its three sensors, hovers apply pending drag-and-drop flags, and
 * the warning button acknowledges the alarm. The two warning panels are placed on the form itself
 * rather than inside the unit panel. The unit panel must exist before its child controls are
 * created, and each sensor button must exist before its unit label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

		/// <summary>
		/// Status-bar format with one placeholder, filled with SelectedRemote + 1, so unit index 0
		/// is shown as number 1.
		/// </summary>
		private const string FormattoolStripStatusLabelRemote = "子機番号 {0} が選択されました";
		private const string NameNodebuttonSelectMain = "主画面";
		private const string NameNodebuttonTest = "照合";

		/// <summary>
		/// Label formats with one placeholder each, filled with Remote[0].LotNumber and
		/// Remote[0].RemoteSite.
		/// </summary>
		private const string FormatlabelNodeLotNumber = "ロット番号 {0}";
		private const string FormatNodelabelNodeSite = "設置現場 {0}";

		private const string NameNodeWarningValue = "警告";
		
		/// <summary>
		/// Both color names are resolved through Color.FromName when the warning panels are built,
		/// so they must be known color names for the intended color to appear.
		/// </summary>
		private const string ColorBackpanelLargeWarning = "HotPink";

		private const string BackColorpanelSmallWarning = "Khaki";
		/// <summary>
		/// Declared readonly rather than const; it is filled with Remote[0].RemoteName in the name
		/// label.
		/// </summary>
		private readonly string FormatlabelConNodeRemoteName = "子機 {0}";


		/// <summary>
		/// Drag state for the large warning panel. MouseDown sets it, MouseUp clears it, and
		/// MouseMove only moves the panel while it is true.
		/// </summary>
		private bool panelMoving;

		private ToolStripStatusLabel toolStripStatusLabelComment;

		private ToolTip toolTipMain;

		/// <summary>
		/// Container for unit 0's controls on tabPageMainPage0; the two warning panels are not
		/// inside it.
		/// </summary>
		private Panel panelNode00;
		private Button buttonSelect00;
		private Button buttonTest00;
		private Label labelMAC00;
		private Label labelNodeName00;
		private Label labelNodeSite00;
		private Label labelNodeLotNumber00;
		private Label labelProductName00;
		/// <summary>
		/// Sensor buttons indexed 0 to 2, matching Sensor0 to Sensor2 and the values DispSensor
		/// takes when each is clicked.
		/// </summary>
		private Button buttonR00S0;
		private Button buttonR00S1;
		private Button buttonR00S2;
		private Label labelUnitR00S0;
		private Label labelUnitR00S1;
		private Label labelUnitR00S2;
		private Button buttonWarning00;
		/// <summary>
		/// The small panel exists only while the pointer hovers over the warning button; the large
		/// panel is created hidden and can be dragged.
		/// </summary>
		private Panel panelSmallWarning00;
		private Panel panelLargeWarning00;
		private PictureBox GraphBoxNode00;
		/// <summary>
		/// Lists the kind of each of the three sensors; it is created hidden.
		/// </summary>
		private Label labelGraphBoxNode00Sensor;

		private void buttonR00S2_MouseHover(object sender, EventArgs e)
        {
            // The hint appears only when MessageTipDisp is enabled in the measure settings;
            // otherwise hovering does nothing.
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
            {
                toolTipMain.Show ("第３センサー値", buttonR00S2);
            }
        }
        private void buttonR00S2_Click(object sender, EventArgs e)
        {
            // The order matters here. DispSensor is set before TurnOn_SensorButtonPanel00 and
            // Display_Remote00SensorLavel read it, and SelectedRemote is set before Calcul_Rect
            // receives it. For example, clicking this button makes sensor 2 the displayed sensor
            // and unit 0 the selected unit.
            PDAT_M1Parameter.Remote [0].DispSensor = 2;
            PDAT_M1Parameter.SelectedRemote = 0;
            TurnOn_SensorButtonPanel00 (PDAT_M1Parameter.Remote [0].DispSensor);
            Display_Remote00SensorLavel ();
            Calcul_Rect (PDAT_M1Parameter.SelectedRemote);
        }

        /// <summary>
        /// X and Y are taken as coordinates in the form's client area because the panel is added to
        /// the form's own Controls. BringToFront lifts it above the unit panel it overlaps.
        /// </summary>
        private void Creat_panelSmallWarning00(int X, int Y)
        {
            if (panelSmallWarning00 != null) {
                panelSmallWarning00.Dispose ();
            }
            panelSmallWarning00 = new Panel ();
            this.Controls.Add (panelSmallWarning00);
            panelSmallWarning00.Location = new Point (X, Y);
            // Example: with both window factors at 1.2, the panel is 180 by 120 pixels; the int
            // cast truncates fractions.
            panelSmallWarning00.Size = new Size ((int)(150.0f * MagnifXMainWindow), (int)(100.0f * MagnifYMainWindow));
            panelSmallWarning00.Font = new Font (BasicFontName, 8.0f * MagnifFontSize);
            panelSmallWarning00.BorderStyle = BorderStyle.Fixed3D;
            panelSmallWarning00.BackColor = Color.FromName (BackColorpanelSmallWarning);
            panelSmallWarning00.BringToFront ();
            // The text is drawn once right away through a temporary Graphics that is then
            // disposed. The Paint handler attached below redraws it whenever the panel repaints,
            // because text drawn this way is not kept.
            Graphics Grap = panelSmallWarning00.CreateGraphics ();
            Draw_panelSmallWarningInfo00 (Grap);
            Grap.Dispose ();
            panelSmallWarning00.Paint += new PaintEventHandler (panelSmallWarning00_Paint);

        }
        private void Draw_panelSmallWarningInfo00(Graphics g)
        {
            // Draws the text from Set_SmallAbnormalString for unit 0 in black, 5 scaled pixels in
            // from the top-left corner.
            g.DrawString (Set_SmallAbnormalString (0), new Font (BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, new PointF (5.0f * MagnifXMainWindow, 5.0f * MagnifYMainWindow));
        }

        private void panelSmallWarning00_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelSmallWarningInfo00 (g);
        }
        private void buttonWarning00_MouseHover(object sender, EventArgs e)
        {
            // Opens the small panel just past the warning button's right edge, at the same top. At
            // a factor of 1, the button at x 2 with width 120 gives x 122.
            Creat_panelSmallWarning00 (buttonWarning00.Location.X + buttonWarning00.Width, buttonWarning00.Location.Y);
        }

        private void buttonWarning00_MouseLeave(object sender, EventArgs e)
        {
            // The null check guards against a leave that happens before any hover has created the
            // panel.
            if (panelSmallWarning00 != null) {
                panelSmallWarning00.Dispose ();
            }
        }
        private void buttonWarning00_Click(object sender, EventArgs e)
        {
            // Acknowledges unit 0's alarm: the status and in-range flags are cleared,
            // stop-received is set, and the button is hidden again, as it was when created.
            PDAT_M1Parameter.AlarmStatus [0] = false;
            PDAT_M1Parameter.AlarmInRange [0] = false;
            PDAT_M1Parameter.AlarmStopReceived [0] = true;
            buttonWarning00.Visible = false;
        }

        private void GraphBoxNode00_Click(object sender, EventArgs e)
        {
        }
        private void GraphBoxNode00_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn while the box is hidden. Otherwise Calcul_Rect(0) runs first so the
            // drawing uses current bounds, and Clear uses the same LightGray as BackColor to erase
            // the previous frame. Limit lines are drawn before the curve so the curve lies on top,
            // and the curve runs up to Remote[0].CurrentPosition.
            if (GraphBoxNode00.Visible) {
                Calcul_Rect (0);
                Graphics Grap = e.Graphics;
                Grap.Clear (Color.FromName ("LightGray"));
                Draw_LimitLineMainRemote00 (Grap);
                Draw_GraphMainRemote00 (Grap, 0, PDAT_M1Parameter.Remote [0].CurrentPosition);
            }
        }

// 子機０のパネルの作成=============================================================
        private void Creat_panelNode00()
        {
            // Disposing the old panel also disposes every control still inside it, so the child
            // controls must be created again after this call.
            if (panelNode00 != null) {
                panelNode00.Dispose ();
            }
            panelNode00 = new Panel ();
            tabPageMainPage0.Controls.Add (panelNode00);
            // Sits at (1,1) scaled on the first tab page, 633 by 318 scaled pixels; at a factor of
            // 1.5 that is 949 by 477 after truncation.
            panelNode00.Location = new Point ((int)(1.0f * MagnifXMainWindow), (int)(1.0f * MagnifYMainWindow));
            panelNode00.Size = new Size ((int)(633.0f * MagnifXMainWindow), (int)(318.0f * MagnifYMainWindow));
            panelNode00.BorderStyle = BorderStyle.FixedSingle;
            panelNode00.DoubleClick += new EventHandler (panelNode00_DoubleClick);
            panelNode00.Click += new EventHandler (panelNode00_Click);
            panelNode00.MouseHover += new EventHandler (panelNode00_MouseHover);
        }
        private void panelNode00_MouseHover(object sender, EventArgs e)
        {
            // A pending drop of a product or lot button is applied here when the pointer comes to
            // rest over this unit's panel; a unit button is not (only an open condition panel takes
            // it). Each flag is cleared once it is handled, so a drop is applied only once.
            if (ProductButtonDropped) {
                PDAT_M1Parameter.DestinationRemote = 0;
                Assign_ProductCondition (PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            // After a unit drop is assigned, the selection and content panels opened for the drag
            // are disposed.
            if (NodeButtonDropped) {
                PDAT_M1Parameter.DestinationRemote = 0;
                Assign_RemoteNode ();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect ();
                Dispose_panelRemoteNodeContent ();
            }
            if (LotNumberButtonDropped) {
                // A lot drop sets DestinationLot rather than DestinationRemote before the
                // assignment.
                PDAT_M1Parameter.DestinationLot = 0;
                Assign_LotNumberCondition (PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // SensorButtonDropped is cleared in every case, so a sensor drop over this panel is
            // cancelled rather than applied.
            SensorButtonDropped = false;
        }
        private void panelNode00_DoubleClick(object sender, EventArgs e)
        {
            // The connection panel opens only for an active unit while no measurement is running.
            // In any other state the double-click is ignored completely, and the selection does
            // not change either.
            if (PDAT_M1Parameter.Remote [0].Active && (!PDAT_M1Parameter.Go_Measure)) {
                PDAT_M1Parameter.SelectedRemote = 0;
                PDAT_M1Parameter.SelectProductforAll = false;
                toolStripStatusLabelComment.Text = String.Format (FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
                Init_PanelConNode00 ();
            }
        }
        private void panelNode00_Click(object sender, EventArgs e)
        {
            // Unlike a double-click, a single click selects unit 0 whether or not it is active or
            // a measurement is running. It also clears SelectProductforAll, so later product
            // choices apply to this unit only.
            PDAT_M1Parameter.SelectedRemote = 0;
            PDAT_M1Parameter.SelectProductforAll = false;
            toolStripStatusLabelComment.Text = String.Format (FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
        }
        private void Creat_buttonSelect00()
        {
            if (buttonSelect00 != null) {
                buttonSelect00.Dispose ();
            }
            buttonSelect00 = new Button ();
            panelNode00.Controls.Add (buttonSelect00);
            // Starts at x 48, exactly where the test button ends (2 + 46), so the two buttons sit
            // side by side on the top row.
            buttonSelect00.Location = new Point ((int)(48.0f * MagnifXMainWindow), (int)(5.0f * MagnifYMainWindow));
            buttonSelect00.Size = new Size ((int)(72.0f * MagnifXMainWindow), (int)(27.0f * MagnifYMainWindow));
            buttonSelect00.Font = new Font (BasicFontName, 9.0f * MagnifFontSize);
            buttonSelect00.FlatStyle = FlatStyle.Flat;
            buttonSelect00.Text = NameNodebuttonSelectMain;
            buttonSelect00.Click += new EventHandler(buttonSelect00_Click);
            buttonSelect00.MouseHover += new EventHandler(buttonSelect00_MouseHover);
            buttonSelect00.Visible = true;
            buttonSelect00.FlatAppearance.BorderSize = 2;
            buttonSelect00.FlatAppearance.BorderColor = Color.FromName ("LightGray");
            buttonSelect00.BackColor = Color.FromName ("LightGreen");
        }
        private void Creat_buttonTest00()
        {
            if (buttonTest00 != null) {
                buttonTest00.Dispose ();
            }
            buttonTest00 = new Button ();
            panelNode00.Controls.Add (buttonTest00);
            buttonTest00.FlatStyle = FlatStyle.Flat;
            buttonTest00.Font = new Font (BasicFontName, 8.0f * MagnifFontSize);
            buttonTest00.Location = new Point ((int)(2.0f * MagnifXMainWindow), (int)(5.0f * MagnifYMainWindow));
            buttonTest00.Size = new Size ((int)(46.0f * MagnifXMainWindow), (int)(27.0f * MagnifYMainWindow));
            buttonTest00.FlatAppearance.BorderSize = 2;
            buttonTest00.FlatAppearance.BorderColor = Color.FromName ("LightGray");
            buttonTest00.BackColor = Color.FromName ("LightGreen");
            // The test button takes the top-left corner at x 2, with the same height and flat
            // green style as the select button.
            buttonTest00.Text = NameNodebuttonTest; ;
            buttonTest00.Click += new EventHandler(buttonTest00_Click);
            buttonTest00.MouseHover += new EventHandler(buttonTest00_MouseHover);
            buttonTest00.Visible = true;
        }
        private void Creat_buttonR00S0()
        {
            if (buttonR00S0 != null) {
                buttonR00S0.Dispose ();
            }
            buttonR00S0 = new Button ();
            panelNode00.Controls.Add (buttonR00S0);
            // The sensor buttons are stacked at y 110, 160 and 210 with a height of 50 each, so
            // they touch without gaps.
            buttonR00S0.Location = new Point ((int)(3.0f * MagnifXMainWindow), (int)(110.0f * MagnifYMainWindow));
            buttonR00S0.Size = new Size ((int)(118.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            buttonR00S0.Font = new Font (BasicFontName, 24.0f * MagnifFontSize);
            // LightBlue marks the sensor currently shown in the graph; the others are white. Only
            // creation sets this color, and clicks call TurnOn_SensorButtonPanel00 to update it.
            buttonR00S0.BackColor = (PDAT_M1Parameter.Remote [0].DispSensor == 0) ? Color.FromName ("LightBlue") : Color.FromName ("White");
            buttonR00S0.Text = NameNodebuttonSensor;
            buttonR00S0.Click += new EventHandler (buttonR00S0_Click);
            buttonR00S0.MouseHover += new EventHandler (buttonR00S0_MouseHover);
            // A sensor that is not active gets a disabled button, so its click handler cannot
            // change DispSensor.
            buttonR00S0.Enabled = PDAT_M1Parameter.Remote [0].Sensor0.Active;
            buttonR00S0.Visible = true;
        }
        private void Creat_labelUnitR00S0()
        {
            if (labelUnitR00S0 != null) {
                labelUnitR00S0.Dispose ();
            }
            labelUnitR00S0 = new Label ();
            // The label is a child of the sensor button, so Creat_buttonR00S0 must run first. Its
            // location (82,33) is relative to the button, placing the unit near the lower right of
            // the 118 by 50 face.
            buttonR00S0.Controls.Add (labelUnitR00S0);
            labelUnitR00S0.Location = new Point ((int)(82.0f * MagnifXMainWindow), (int)(33.0f * MagnifYMainWindow));
            labelUnitR00S0.Font = new Font (BasicFontName, 9.0f * MagnifFontSize);
            labelUnitR00S0.AutoSize = true;
            labelUnitR00S0.Text = PDAT_M1Parameter.Remote [0].Sensor0.Unit;
            labelUnitR00S0.Visible = true;
        }
        private void Creat_buttonR00S1()
        {
            if (buttonR00S1 != null) {
                buttonR00S1.Dispose ();
            }
            buttonR00S1 = new Button ();
            panelNode00.Controls.Add (buttonR00S1);
            // The middle sensor button follows the same rules as sensor 0, but it is highlighted
            // when DispSensor is 1 and enabled by Sensor1.Active.
            buttonR00S1.Location = new Point ((int)(3.0f * MagnifXMainWindow), (int)(160.0f * MagnifYMainWindow));
            buttonR00S1.Size = new Size ((int)(118.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            buttonR00S1.Font = new Font (BasicFontName, 24.0f * MagnifFontSize);
            buttonR00S1.BackColor = (PDAT_M1Parameter.Remote [0].DispSensor == 1) ? Color.FromName ("LightBlue") : Color.FromName ("White");
            buttonR00S1.Text = NameNodebuttonSensor;
            buttonR00S1.Click += new EventHandler (buttonR00S1_Click);
            buttonR00S1.MouseHover += new EventHandler (buttonR00S1_MouseHover);
            buttonR00S1.Enabled = PDAT_M1Parameter.Remote [0].Sensor1.Active;
            buttonR00S1.Visible = true;
        }
        private void Creat_labelUnitR00S1()
        {
            if (labelUnitR00S1 != null) {
                labelUnitR00S1.Dispose ();
            }
            labelUnitR00S1 = new Label ();
            // Child of buttonR00S1, so it must be created after that button; it shows
            // Sensor1.Unit.
            buttonR00S1.Controls.Add (labelUnitR00S1);
            labelUnitR00S1.Location = new Point ((int)(82.0f * MagnifXMainWindow), (int)(33.0f * MagnifYMainWindow));
            labelUnitR00S1.Font = new Font (BasicFontName, 9.0f * MagnifFontSize);
            labelUnitR00S1.AutoSize = true;
            labelUnitR00S1.Text = PDAT_M1Parameter.Remote [0].Sensor1.Unit;
            labelUnitR00S1.Visible = true;
        }
        private void Creat_buttonR00S2()
        {
            if (buttonR00S2 != null) {
                buttonR00S2.Dispose ();
            }
            buttonR00S2 = new Button ();
            panelNode00.Controls.Add (buttonR00S2);
            // The third sensor button ends at y 260, just above the warning button at 262.
            buttonR00S2.Location = new Point ((int)(3.0f * MagnifXMainWindow), (int)(210.0f * MagnifYMainWindow));
            buttonR00S2.Size = new Size ((int)(118.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            buttonR00S2.Font = new Font (BasicFontName, 24.0f * MagnifFontSize);
            buttonR00S2.BackColor = (PDAT_M1Parameter.Remote [0].DispSensor == 2) ? Color.FromName ("LightBlue") : Color.FromName ("White");
            buttonR00S2.Text = NameNodebuttonSensor;
            buttonR00S2.Click += new EventHandler (buttonR00S2_Click);
            buttonR00S2.MouseHover += new EventHandler (buttonR00S2_MouseHover);
            buttonR00S2.Enabled = PDAT_M1Parameter.Remote [0].Sensor2.Active;
            buttonR00S2.Visible = true;
        }
        private void Creat_labelUnitR00S2()
        {
            if (labelUnitR00S2 != null) {
                labelUnitR00S2.Dispose ();
            }
            labelUnitR00S2 = new Label ();
            // Child of buttonR00S2, so it must be created after that button; it shows
            // Sensor2.Unit.
            buttonR00S2.Controls.Add (labelUnitR00S2);
            labelUnitR00S2.Location = new Point ((int)(82.0f * MagnifXMainWindow), (int)(33.0f * MagnifYMainWindow));
            labelUnitR00S2.Font = new Font (BasicFontName, 9.0f * MagnifFontSize);
            labelUnitR00S2.AutoSize = true;
            labelUnitR00S2.Text = PDAT_M1Parameter.Remote [0].Sensor2.Unit;
            labelUnitR00S2.Visible = true;
        }

        private void Creat_labelMAC00()
        {
            if (labelMAC00 != null) {
                labelMAC00.Dispose ();
            }
            labelMAC00 = new Label ();
            panelNode00.Controls.Add (labelMAC00);
            labelMAC00.Location = new Point ((int)(5.0f * MagnifXMainWindow), (int)(34.0f * MagnifYMainWindow));
            labelMAC00.Font = new Font (BasicFontName, 9.0f * MagnifFontSize);
            labelMAC00.AutoSize = true;
            // The MAC text comes from EnumName_MAC applied to Remote[0].MacAddress; the label sits
            // below the top button row at y 34.
            labelMAC00.Text = String.Format ("MAC  {0}",
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC (PDAT_M1Parameter.Remote[0].MacAddress));
            labelMAC00.Visible = true;
        }
        private void Creat_labelNodeName00()
        {
            if (labelNodeName00 != null) {
                labelNodeName00.Dispose ();
            }
            labelNodeName00 = new Label ();
            panelNode00.Controls.Add (labelNodeName00);
            labelNodeName00.Location = new Point ((int)(5.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            labelNodeName00.Font = new Font (BasicFontName, 10.5f * MagnifFontSize);
            labelNodeName00.AutoSize = true;
            // The name label sits at y 50 between the MAC label at 34 and the site label at 69.
            labelNodeName00.Text = String.Format (FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote [0].RemoteName);
            labelNodeName00.Visible = true;
        }
        private void Creat_labelNodeSite00()
        {
            if (labelNodeSite00 != null) {
                labelNodeSite00.Dispose ();
            }
            labelNodeSite00 = new Label ();
            panelNode00.Controls.Add (labelNodeSite00);
            labelNodeSite00.Location = new Point ((int)(5.0f * MagnifXMainWindow), (int)(69.0f * MagnifYMainWindow));
            labelNodeSite00.Font = new Font (BasicFontName, 9.0f * MagnifFontSize);
            labelNodeSite00.AutoSize = true;
            labelNodeSite00.Text = String.Format (FormatNodelabelNodeSite,PDAT_M1Parameter.Remote[0].RemoteSite);
            labelNodeSite00.Visible = true;
        }
        private void Creat_labelNodeLotNumber00()
        {
            if (labelNodeLotNumber00 != null) {
                labelNodeLotNumber00.Dispose ();
            }
            labelNodeLotNumber00 = new Label ();
            panelNode00.Controls.Add (labelNodeLotNumber00);
            labelNodeLotNumber00.Location = new Point ((int)(5.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            labelNodeLotNumber00.Font = new Font (BasicFontName, 10.5f * MagnifFontSize);
            labelNodeLotNumber00.AutoSize = true;
            // Takes its text from Remote[0].LotNumber through FormatlabelNodeLotNumber, at the
            // scaled position (5,50).
            labelNodeLotNumber00.Text = String.Format (FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote [0].LotNumber);
            labelNodeLotNumber00.Visible = true;
        }
        private void Creat_labelProductName00()
        {
            if (labelProductName00 != null) {
                labelProductName00.Dispose ();
            }
            labelProductName00 = new Label ();
            panelNode00.Controls.Add (labelProductName00);
            labelProductName00.Location = new Point ((int)(5.0f * MagnifXMainWindow), (int)(86.0f * MagnifYMainWindow));
            labelProductName00.Font = new Font (BasicFontName, 10.5f * MagnifFontSize);
            labelProductName00.AutoSize = true;
            // The product name label is the last text line, at y 86, above the first sensor button
            // at 110.
            labelProductName00.Text = String.Format (FormatlabelConNodeProductName,  PDAT_M1Parameter.Remote [0].ProductName);
            labelProductName00.Visible = true;
        }

        private void Creat_buttonWarning00()
        {
            if (buttonWarning00 != null) {
                buttonWarning00.Dispose ();
            }
            buttonWarning00 = new Button ();
            panelNode00.Controls.Add (buttonWarning00);
            buttonWarning00.FlatStyle = FlatStyle.Flat;
            // Fills the bottom of the left column, below the sensor buttons, at 120 by 52 scaled
            // pixels.
            buttonWarning00.Location = new Point ((int)(2.0f * MagnifXMainWindow), (int)(262.0f * MagnifYMainWindow));
            buttonWarning00.Size = new Size ((int)(120.0f * MagnifXMainWindow), (int)(52.0f * MagnifYMainWindow));
            buttonWarning00.FlatAppearance.BorderSize = 2;
            buttonWarning00.FlatAppearance.BorderColor = ColorBordbuttonWarning;
            buttonWarning00.BackColor = ColorNodeWarningValue;
            buttonWarning00.Font = new Font (BasicFontName, 24.0f * MagnifFontSize);
            buttonWarning00.Text = NameNodeWarningValue;
            buttonWarning00.Click += new EventHandler (buttonWarning00_Click);
            buttonWarning00.MouseHover += new EventHandler (buttonWarning00_MouseHover);
            buttonWarning00.MouseLeave += new EventHandler (buttonWarning00_MouseLeave);
            // The warning button starts hidden; the click handler hides it again after an
            // acknowledgement.
            buttonWarning00.Visible = false;
        }
        private void Creat_panelLargeWarning00()
        {
          if (panelLargeWarning00 != null) {
                panelLargeWarning00.Dispose ();
            }
            panelLargeWarning00 = new Panel ();
            // Added to the form rather than the unit panel and kept hidden. It is 483 by 268
            // scaled pixels at (51,51), and it can be dragged, or hidden with a double-click.
            this.Controls.Add (panelLargeWarning00);
            panelLargeWarning00.Visible = false;
            panelLargeWarning00.Location = new Point ((int)(51.0f * MagnifXMainWindow), (int)(51.0f * MagnifYMainWindow));
            panelLargeWarning00.Size = new Size ((int)(483.0f * MagnifXMainWindow), (int)(268.0f * MagnifYMainWindow));
            panelLargeWarning00.Font = new Font (BasicFontName, 18.0f * MagnifFontSize);
            panelLargeWarning00.BorderStyle = BorderStyle.Fixed3D;
            panelLargeWarning00.BackColor = Color.FromName (ColorBackpanelLargeWarning);
            panelLargeWarning00.BringToFront ();
            Graphics Grap = panelLargeWarning00.CreateGraphics ();
            WarningContentDisplay00 (Grap);
            Grap.Dispose ();
            panelLargeWarning00.DoubleClick += new EventHandler(panelLargeWarning00_DoubleClick);
            panelLargeWarning00.Paint += new PaintEventHandler(panelLargeWarning00_Paint);
            panelLargeWarning00.VisibleChanged += new EventHandler(panelLargeWarning00_VisibleChanged);
            panelLargeWarning00.MouseUp += new MouseEventHandler(panelLargeWarning00_MouseUp);
            panelLargeWarning00.MouseMove += new MouseEventHandler(panelLargeWarning00_MouseMove);
            panelLargeWarning00.MouseDown += new MouseEventHandler(panelLargeWarning00_MouseDown);
        }

        private void panelLargeWarning00_VisibleChanged(object sender, EventArgs e)
        {
            // When the panel becomes visible, its text is drawn right away in addition to the
            // Paint handler, because drawing done while it was hidden is not kept.
            if (panelLargeWarning00.Visible) {
                Graphics Grap = panelLargeWarning00.CreateGraphics ();
                WarningContentDisplay00 (Grap);
                Grap.Dispose ();
            }
        }

        private void WarningContentDisplay00(Graphics g)
        {
            Brush b1 = Brushes.White;
            // A new bold font at 18 points times MagnifFontSize is built on each call. The text
            // from Set_LargeAbnormalString for unit 0 is drawn in white at (50,50) scaled.
            Font f1 = new Font (BasicFontName, 18.0f * MagnifFontSize, FontStyle.Bold);
            Point p1 = new Point ((int)(50.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            g.DrawString (
                Set_LargeAbnormalString (0),
                f1,
                b1,
                p1
            );
        }

        private void panelLargeWarning00_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            WarningContentDisplay00 (g);
        }
       
        private void panelLargeWarning00_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where in the panel the pointer grabbed it, in the panel's client
            // coordinates. HoldPosX and HoldPosY hold that offset while the drag lasts.
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        private void panelLargeWarning00_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving) {
                // Shifts the panel by how far the pointer has moved from the grab point. For
                // example, with a grab at (10,20) and the pointer now at (15,18) inside the panel,
                // it moves right 5 and up 2. This puts the grab point back under the pointer.
                panelLargeWarning00.Location = new Point (
                    (panelLargeWarning00.Location.X - HoldPosX) + e.X,
                    panelLargeWarning00.Location.Y + e.Y - HoldPosY);
            }
        }

        private void panelLargeWarning00_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }
        private void panelLargeWarning00_DoubleClick(object sender, EventArgs e)
        {
            // Only hides the panel; it is not disposed, so showing it again triggers
            // VisibleChanged and redraws the text.
            panelLargeWarning00.Visible = false;
        }
       
        private void Creat_GraphBoxNode00()
        {
            if (GraphBoxNode00 != null)
            {
                GraphBoxNode00.Dispose ();
            }
            GraphBoxNode00 = new PictureBox();
            panelNode00.Controls.Add (GraphBoxNode00);
            // The graph starts at x 170, right of the 118-wide button column, and at 460 wide it
            // ends at x 630, inside the 633-wide panel.
            GraphBoxNode00.Location = new Point ((int)(170.0f * MagnifXMainWindow), (int)(25.0f * MagnifYMainWindow));
            GraphBoxNode00.Size = new Size ((int)(460.0f * MagnifXMainWindow), (int)(270.0f * MagnifYMainWindow));
            GraphBoxNode00.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxNode00.BackColor = Color.FromName("LightGray");
            GraphBoxNode00.Paint += new PaintEventHandler (GraphBoxNode00_Paint);
            GraphBoxNode00.Click += new EventHandler (GraphBoxNode00_Click);
            GraphBoxNode00.MouseHover += new EventHandler (GraphBoxNode00_MouseHover);
            GraphBoxNode00.Visible = true;
        }
        private void GraphBoxNode00_MouseHover(object sender, EventArgs e)
        {
            // Hover events go to the control under the pointer, so the panel's own MouseHover does
            // not fire over this large box. This handler repeats the same drop handling so a drop
            // released over the graph is applied to unit 0 in the same way.
            if (ProductButtonDropped) {
                PDAT_M1Parameter.DestinationRemote = 0;
                Assign_ProductCondition (PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped) {
                PDAT_M1Parameter.DestinationRemote = 0;
                Assign_RemoteNode ();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect ();
                Dispose_panelRemoteNodeContent ();
            }
            if (LotNumberButtonDropped) {
                PDAT_M1Parameter.DestinationLot = 0;
                Assign_LotNumberCondition (PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            SensorButtonDropped = false;
        }
        private void Creat_labelGraphBoxNode00Sensor()
        {
            if (labelGraphBoxNode00Sensor != null) {
                labelGraphBoxNode00Sensor.Dispose ();
            }
            labelGraphBoxNode00Sensor = new Label ();
            panelNode00.Controls.Add (labelGraphBoxNode00Sensor);
            labelGraphBoxNode00Sensor.Location = new Point ((int)(130.0f * MagnifXMainWindow), (int)(3.0f * MagnifYMainWindow));
            labelGraphBoxNode00Sensor.Font = new Font (BasicFontName, 9.0f * MagnifFontSize, FontStyle.Bold);
            labelGraphBoxNode00Sensor.AutoSize = true;
            // Each active sensor contributes its kind name from EnumName_SensorKind; an inactive
            // one contributes NamelabelGraphBoxNodeSensorNotActive. The three results fill
            // FormatlabelGraphBoxNodeSensor in sensor order.
            string Sensorkind0 = PDAT_M1Parameter.Remote[0].Sensor0.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            string Sensorkind1 = PDAT_M1Parameter.Remote[0].Sensor1.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind) : NamelabelGraphBoxNodeSensorNotActive;
            string Sensorkind2 = PDAT_M1Parameter.Remote[0].Sensor2.Active ? PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind) : NamelabelGraphBoxNodeSensorNotActive;

			labelGraphBoxNode00Sensor.Text = String.Format (FormatlabelGraphBoxNodeSensor, Sensorkind0, Sensorkind1, Sensorkind2);
            // The label is fully built but left hidden; its Visible state has to be set elsewhere.
            labelGraphBoxNode00Sensor.Visible = false;
        }
    }
}
