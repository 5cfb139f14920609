/*
 * Builds and paints the calibration selection tiles for remote slots 3 and 4 on the
 * PDAT_Model1_Measure form, with three sensor sub-tiles under each remote. Each Creat_ method
 * replaces a Panel field with a new child panel and sizes it from the window magnification
 * factors. It then enables and colors the panel from the shared PDAT_M1Parameter.Remote entry,
 * draws it once, and hooks its Paint and DoubleClick handlers. The Draw_ methods hold all text
 * layout and are reached both from the Creat_ methods and from the matching _Paint handlers.
 * Double-clicking a sensor tile stores the remote and sensor indices in PDAT_M1Parameter, tears
 * down the selection screen and opens the calibration panel. The parent remote panel must exist
 * before its sensor tiles are created, so Creat_panelCalibrationSelectRemote04 runs before the
 * Remote04Sensor methods.
 */
namespace GalnoDor
{
    using System;
    using System.Drawing;
    using System.Media;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using LPR2430ERAV2;
    using PDAT_Common_Model1;

    public partial class PDAT_Model1_Measure : Form
    {
        // Methods
        private void Draw_panelCalibrationSelectRemote03(Graphics g)
        {
            // The remote's Assigned flag chooses between a header of number, name and product and
            // a single not-assigned message. Creat_panelCalibrationSelectRemote04 uses the same
            // flag for remote 4's color and Enabled state.
            if (PDAT_M1Parameter.Remote[3].Assigned)
            {
                // The header row sits at y = 5 scaled. The remote number is element 0 of
                // NetworkAddress, and the name starts at x = 115 so both share one line; with
                // MagnifX = 2 the name begins 230 pixels in. Each string uses 8 points times
                // MagnifFontSize, for example 12 points at 1.5.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[3].NetworkAddress[0]), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[3].RemoteName), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 115f * this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                // The second row, at y = 20 scaled, puts its label text directly in the format
                // literal instead of a Format* field, so it does not follow those templates.
                g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[3].ProductName), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 20f * this.MagnifYMainWindow);
            }
            else
            {
                // For an unassigned slot only this message is drawn, so its NetworkAddress,
                // RemoteName and ProductName are never read here.
                g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Text drawn through CreateGraphics during creation is not kept by the control, so every
        /// later repaint comes through this handler and redraws with the Graphics WinForms
        /// supplies. That Graphics belongs to the event and is not disposed here.
        /// </summary>
        private void panelCalibrationSelectRemote03_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.Draw_panelCalibrationSelectRemote03(g);
        }

        /// <summary>
        /// Rebuilds the left sensor tile inside panelCalibrationSelectRemote03. Calling it again
        /// replaces the tile instead of stacking a second one, because the old panel is disposed
        /// first and the handlers go only onto the new instance.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote03Sensor0()
        {
            if (this.panelCalibrationSelectRemote03Sensor0 != null)
            {
                // Disposing a child control also removes it from its parent's Controls collection,
                // so the old tile leaves panelCalibrationSelectRemote03 before the replacement is
                // added.
                this.panelCalibrationSelectRemote03Sensor0.Dispose();
            }
            this.panelCalibrationSelectRemote03Sensor0 = new Panel();
            // The parent panel must already exist; if panelCalibrationSelectRemote03 is null, this
            // line throws.
            this.panelCalibrationSelectRemote03.Controls.Add((Control) this.panelCalibrationSelectRemote03Sensor0);
            // Tiles are 85 units wide at x = 1, 86 and 171 for sensors 0, 1 and 2, so they sit
            // edge to edge. The last one ends at 256 inside the 259-wide remote panel. The y
            // offset of 50 plus the height of 118 equals the remote panel's height of 168. The int
            // casts truncate: at MagnifX 1.3, 86 × 1.3 = 111.8 becomes 111.
            this.panelCalibrationSelectRemote03Sensor0.Location = new Point((int) (1f * this.MagnifXMainWindow), (int) (50f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote03Sensor0.Size = new Size((int) (85f * this.MagnifXMainWindow), (int) (118f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote03Sensor0.BorderStyle = BorderStyle.Fixed3D;
            // Disabled controls get no mouse input, so an inactive sensor's tile cannot raise
            // DoubleClick and cannot be picked for calibration. The next line gives active tiles a
            // LightSkyBlue background.
            this.panelCalibrationSelectRemote03Sensor0.Enabled = PDAT_M1Parameter.Remote[3].Sensor0.Active;
            this.panelCalibrationSelectRemote03Sensor0.BackColor = PDAT_M1Parameter.Remote[3].Sensor0.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            // Draws once onto a temporary Graphics that is disposed straight after. The text shows
            // before the first Paint, but the panel's next repaint erases it.
            Graphics g = this.panelCalibrationSelectRemote03Sensor0.CreateGraphics();
            this.Draw_panelCalibrationSelectRemote03Sensor0(g);
            g.Dispose();
            // Handlers are attached after the layout and the first draw. Because the panel is new
            // on every call, each tile has exactly one DoubleClick and one Paint handler.
            this.panelCalibrationSelectRemote03Sensor0.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote03Sensor0_DoubleClick);
            this.panelCalibrationSelectRemote03Sensor0.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote03Sensor0_Paint);
        }

        private void Draw_panelCalibrationSelectRemote03Sensor0(Graphics g)
        {
            // An active sensor gets four rows at y = 5, 35, 50 and 65 scaled: name, coefficient A,
            // coefficient B and last calibration date. An inactive one gets only the not-active
            // message at the top. With MagnifY = 2 the rows land at 10, 70, 100 and 130, inside
            // the 236-pixel tile height.
            if (PDAT_M1Parameter.Remote[3].Sensor0.Active)
            {
                // The literal 1 is the displayed sensor number, one more than the zero-based 0
                // that the double-click handler stores. PDAT_C1Constant.EnumName_SensorKind turns
                // the Kind value into text.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor0.Kind)), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[3].Sensor0.CoefA), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 35f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[3].Sensor0.CoefB), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 50f * this.MagnifYMainWindow);
                // The date goes in as three separate ints, so the format string decides their
                // order and padding. Only the year, month and day of LastCalibrated are shown.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor0.LastCalibrated.Day), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 65f * this.MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Repaints the sensor 0 tile through the same Draw_ method used at creation, so the
        /// creation view and later repaints always match.
        /// </summary>
        private void panelCalibrationSelectRemote03Sensor0_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.Draw_panelCalibrationSelectRemote03Sensor0(g);
        }

        /// <summary>
        /// Writes the chosen remote (3) and zero-based sensor (0) into the shared PDAT_M1Parameter
        /// fields. Only after that does it tear down the selection screen and build the calibration
        /// panel, so the choice is already stored when those calls run. These static values are the
        /// only way the selection leaves this handler.
        /// </summary>
        private void panelCalibrationSelectRemote03Sensor0_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 3;
            PDAT_M1Parameter.CalibrationSensor = 0;
            this.Dispose_panelCalibrationSelect();
            this.Init_panelCalibration();
        }

        /// <summary>
        /// Follows the same pattern as sensor 0 but is placed at x = 86 and bound to Sensor1. Only
        /// the position, the sensor field and the handlers differ.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote03Sensor1()
        {
            if (this.panelCalibrationSelectRemote03Sensor1 != null)
            {
                this.panelCalibrationSelectRemote03Sensor1.Dispose();
            }
            this.panelCalibrationSelectRemote03Sensor1 = new Panel();
            this.panelCalibrationSelectRemote03.Controls.Add((Control) this.panelCalibrationSelectRemote03Sensor1);
            // x = 86 starts right where sensor 0 ends (1 + 85), so the two tiles touch without
            // overlapping before truncation.
            this.panelCalibrationSelectRemote03Sensor1.Location = new Point((int) (86f * this.MagnifXMainWindow), (int) (50f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote03Sensor1.Size = new Size((int) (85f * this.MagnifXMainWindow), (int) (118f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote03Sensor1.BorderStyle = BorderStyle.Fixed3D;
            // The tile's enabled state follows Sensor1.Active alone; its parent's state is set
            // elsewhere.
            this.panelCalibrationSelectRemote03Sensor1.Enabled = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            this.panelCalibrationSelectRemote03Sensor1.BackColor = PDAT_M1Parameter.Remote[3].Sensor1.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = this.panelCalibrationSelectRemote03Sensor1.CreateGraphics();
            this.Draw_panelCalibrationSelectRemote03Sensor1(g);
            g.Dispose();
            this.panelCalibrationSelectRemote03Sensor1.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote03Sensor1_DoubleClick);
            this.panelCalibrationSelectRemote03Sensor1.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote03Sensor1_Paint);
        }

        private void Draw_panelCalibrationSelectRemote03Sensor1(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[3].Sensor1.Active)
            {
                // The displayed number 2 matches CalibrationSensor = 1, which this tile's
                // double-click handler stores.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind)), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[3].Sensor1.CoefA), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 35f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[3].Sensor1.CoefB), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 50f * this.MagnifYMainWindow);
                // The date row reads LastCalibrated the same way as for sensor 0, as three ints
                // passed to the shared template.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Day), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 65f * this.MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Repaint entry for the middle tile of remote 3.
        /// </summary>
        private void panelCalibrationSelectRemote03Sensor1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.Draw_panelCalibrationSelectRemote03Sensor1(g);
        }

        /// <summary>
        /// Selects remote 3, sensor index 1, then follows the same teardown-then-init order as the
        /// other sensor handlers.
        /// </summary>
        private void panelCalibrationSelectRemote03Sensor1_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 3;
            PDAT_M1Parameter.CalibrationSensor = 1;
            this.Dispose_panelCalibrationSelect();
            this.Init_panelCalibration();
        }

        /// <summary>
        /// Builds the right-most tile of remote 3, bound to Sensor2.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote03Sensor2()
        {
            if (this.panelCalibrationSelectRemote03Sensor2 != null)
            {
                this.panelCalibrationSelectRemote03Sensor2.Dispose();
            }
            this.panelCalibrationSelectRemote03Sensor2 = new Panel();
            this.panelCalibrationSelectRemote03.Controls.Add((Control) this.panelCalibrationSelectRemote03Sensor2);
            // 171 + 85 = 256, which leaves 3 units of the 259-wide parent past the last tile.
            this.panelCalibrationSelectRemote03Sensor2.Location = new Point((int) (171f * this.MagnifXMainWindow), (int) (50f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote03Sensor2.Size = new Size((int) (85f * this.MagnifXMainWindow), (int) (118f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote03Sensor2.BorderStyle = BorderStyle.Fixed3D;
            // An inactive Sensor2 leaves this tile disabled and transparent, so only the
            // not-active message is drawn on it.
            this.panelCalibrationSelectRemote03Sensor2.Enabled = PDAT_M1Parameter.Remote[3].Sensor2.Active;
            this.panelCalibrationSelectRemote03Sensor2.BackColor = PDAT_M1Parameter.Remote[3].Sensor2.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = this.panelCalibrationSelectRemote03Sensor2.CreateGraphics();
            this.Draw_panelCalibrationSelectRemote03Sensor2(g);
            g.Dispose();
            this.panelCalibrationSelectRemote03Sensor2.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote03Sensor2_DoubleClick);
            this.panelCalibrationSelectRemote03Sensor2.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote03Sensor2_Paint);
        }

        private void Draw_panelCalibrationSelectRemote03Sensor2(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[3].Sensor2.Active)
            {
                // The displayed number 3 matches CalibrationSensor = 2 in the handler below.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor2.Kind)), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[3].Sensor2.CoefA), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 35f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[3].Sensor2.CoefB), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 50f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor2.LastCalibrated.Day), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 65f * this.MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Repaint entry for the right-most tile of remote 3.
        /// </summary>
        private void panelCalibrationSelectRemote03Sensor2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.Draw_panelCalibrationSelectRemote03Sensor2(g);
        }

        /// <summary>
        /// Selects remote 3, sensor index 2. This is the last of remote 3's three selection
        /// handlers.
        /// </summary>
        private void panelCalibrationSelectRemote03Sensor2_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 3;
            PDAT_M1Parameter.CalibrationSensor = 2;
            this.Dispose_panelCalibrationSelect();
            this.Init_panelCalibration();
        }

        /// <summary>
        /// Builds the outer tile for remote slot 4 directly inside panelCalibrationSelect. It must
        /// run before the three Creat_panelCalibrationSelectRemote04Sensor methods, which add their
        /// tiles into it. Disposing a parent control also disposes its children, so replacing this
        /// panel takes any old sensor tiles with it.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote04()
        {
            if (this.panelCalibrationSelectRemote04 != null)
            {
                this.panelCalibrationSelectRemote04.Dispose();
            }
            this.panelCalibrationSelectRemote04 = new Panel();
            this.panelCalibrationSelect.Controls.Add((Control) this.panelCalibrationSelectRemote04);
            // With y = 193 and height 168, the tile's bottom is at 361 scaled. The 259-unit width
            // holds the three 85-wide sensor tiles.
            this.panelCalibrationSelectRemote04.Location = new Point((int) (1f * this.MagnifXMainWindow), (int) (193f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04.Size = new Size((int) (259f * this.MagnifXMainWindow), (int) (168f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04.BorderStyle = BorderStyle.Fixed3D;
            // Color.FromName looks up the named color held in
            // BackColorpanelCalibrationSelectRemoteAssigned when the slot is assigned; otherwise
            // the tile is transparent. The next line disables an unassigned tile, and children of
            // a disabled control are disabled too. In that case no sensor tile of remote 4 can be
            // double-clicked, whatever its Active flag says.
            this.panelCalibrationSelectRemote04.BackColor = PDAT_M1Parameter.Remote[4].Assigned ? Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent");
            this.panelCalibrationSelectRemote04.Enabled = PDAT_M1Parameter.Remote[4].Assigned;
            Graphics g = this.panelCalibrationSelectRemote04.CreateGraphics();
            this.Draw_panelCalibrationSelectRemote04(g);
            g.Dispose();
            // Unlike the sensor tiles, Paint is hooked before DoubleClick here. The order has no
            // effect because both are attached after the first draw.
            this.panelCalibrationSelectRemote04.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote04_Paint);
            this.panelCalibrationSelectRemote04.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote04_DoubleClick);
        }

        private void panelCalibrationSelectRemote04_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws remote 4's header with the same positions and templates as remote 3's. The text
        /// differs only through the Remote[4] entry.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote04(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[4].Assigned)
            {
                // The remote number again comes from element 0 of NetworkAddress, at the same
                // scaled offset of 5, 5.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[4].NetworkAddress[0]), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[4].RemoteName), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 115f * this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[4].ProductName), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 20f * this.MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Repaint entry for remote 4's outer tile. Its children paint themselves through their own
        /// handlers.
        /// </summary>
        private void panelCalibrationSelectRemote04_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.Draw_panelCalibrationSelectRemote04(g);
        }

        /// <summary>
        /// Creates remote 4's left sensor tile. Its coordinates copy remote 3's because Location is
        /// measured from each tile's own parent panel.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote04Sensor0()
        {
            if (this.panelCalibrationSelectRemote04Sensor0 != null)
            {
                this.panelCalibrationSelectRemote04Sensor0.Dispose();
            }
            this.panelCalibrationSelectRemote04Sensor0 = new Panel();
            this.panelCalibrationSelectRemote04.Controls.Add((Control) this.panelCalibrationSelectRemote04Sensor0);
            // Because the offset is relative to panelCalibrationSelectRemote04, the values 1 and
            // 50 put this tile in the matching spot of the lower block, 193 scaled units further
            // down the screen.
            this.panelCalibrationSelectRemote04Sensor0.Location = new Point((int) (1f * this.MagnifXMainWindow), (int) (50f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04Sensor0.Size = new Size((int) (85f * this.MagnifXMainWindow), (int) (118f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04Sensor0.BorderStyle = BorderStyle.Fixed3D;
            // Sensor0.Active enables the tile, but it still receives no input unless the parent
            // remote tile is enabled through Assigned.
            this.panelCalibrationSelectRemote04Sensor0.Enabled = PDAT_M1Parameter.Remote[4].Sensor0.Active;
            this.panelCalibrationSelectRemote04Sensor0.BackColor = PDAT_M1Parameter.Remote[4].Sensor0.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = this.panelCalibrationSelectRemote04Sensor0.CreateGraphics();
            this.Draw_panelCalibrationSelectRemote04Sensor0(g);
            g.Dispose();
            this.panelCalibrationSelectRemote04Sensor0.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote04Sensor0_DoubleClick);
            this.panelCalibrationSelectRemote04Sensor0.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote04Sensor0_Paint);
        }

        private void Draw_panelCalibrationSelectRemote04Sensor0(Graphics g)
        {
            // Uses the same four-row layout as the remote 3 tiles, reading Remote[4].Sensor0
            // instead.
            if (PDAT_M1Parameter.Remote[4].Sensor0.Active)
            {
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind)), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[4].Sensor0.CoefA), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 35f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[4].Sensor0.CoefB), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 50f * this.MagnifYMainWindow);
                // As for remote 3, only the date parts of LastCalibrated reach the template.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Day), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 65f * this.MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Repaint entry for remote 4's left tile.
        /// </summary>
        private void panelCalibrationSelectRemote04Sensor0_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.Draw_panelCalibrationSelectRemote04Sensor0(g);
        }

        /// <summary>
        /// Stores remote 4, sensor index 0, before the selection screen is disposed and
        /// Init_panelCalibration runs.
        /// </summary>
        private void panelCalibrationSelectRemote04Sensor0_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 4;
            PDAT_M1Parameter.CalibrationSensor = 0;
            this.Dispose_panelCalibrationSelect();
            this.Init_panelCalibration();
        }

        /// <summary>
        /// Builds the middle tile of remote 4 at x = 86, bound to Sensor1.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote04Sensor1()
        {
            if (this.panelCalibrationSelectRemote04Sensor1 != null)
            {
                this.panelCalibrationSelectRemote04Sensor1.Dispose();
            }
            this.panelCalibrationSelectRemote04Sensor1 = new Panel();
            this.panelCalibrationSelectRemote04.Controls.Add((Control) this.panelCalibrationSelectRemote04Sensor1);
            this.panelCalibrationSelectRemote04Sensor1.Location = new Point((int) (86f * this.MagnifXMainWindow), (int) (50f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04Sensor1.Size = new Size((int) (85f * this.MagnifXMainWindow), (int) (118f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04Sensor1.BorderStyle = BorderStyle.Fixed3D;
            this.panelCalibrationSelectRemote04Sensor1.Enabled = PDAT_M1Parameter.Remote[4].Sensor1.Active;
            this.panelCalibrationSelectRemote04Sensor1.BackColor = PDAT_M1Parameter.Remote[4].Sensor1.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = this.panelCalibrationSelectRemote04Sensor1.CreateGraphics();
            this.Draw_panelCalibrationSelectRemote04Sensor1(g);
            g.Dispose();
            this.panelCalibrationSelectRemote04Sensor1.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote04Sensor1_DoubleClick);
            this.panelCalibrationSelectRemote04Sensor1.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote04Sensor1_Paint);
        }

        private void Draw_panelCalibrationSelectRemote04Sensor1(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[4].Sensor1.Active)
            {
                // The displayed number 2 corresponds to the index 1 stored by this tile's
                // double-click handler.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind)), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[4].Sensor1.CoefA), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 35f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[4].Sensor1.CoefB), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 50f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Day), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 65f * this.MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }

        private void panelCalibrationSelectRemote04Sensor1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.Draw_panelCalibrationSelectRemote04Sensor1(g);
        }

        /// <summary>
        /// Stores remote 4, sensor index 1, in the shared fields, then switches screens in the same
        /// order as every other sensor handler.
        /// </summary>
        private void panelCalibrationSelectRemote04Sensor1_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 4;
            PDAT_M1Parameter.CalibrationSensor = 1;
            this.Dispose_panelCalibrationSelect();
            this.Init_panelCalibration();
        }

        /// <summary>
        /// Builds the right-most tile of remote 4 at x = 171, bound to Sensor2.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote04Sensor2()
        {
            if (this.panelCalibrationSelectRemote04Sensor2 != null)
            {
                this.panelCalibrationSelectRemote04Sensor2.Dispose();
            }
            this.panelCalibrationSelectRemote04Sensor2 = new Panel();
            this.panelCalibrationSelectRemote04.Controls.Add((Control) this.panelCalibrationSelectRemote04Sensor2);
            // As in the remote 3 tile, 171 + 85 ends at 256 inside the 259-wide parent.
            this.panelCalibrationSelectRemote04Sensor2.Location = new Point((int) (171f * this.MagnifXMainWindow), (int) (50f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04Sensor2.Size = new Size((int) (85f * this.MagnifXMainWindow), (int) (118f * this.MagnifYMainWindow));
            this.panelCalibrationSelectRemote04Sensor2.BorderStyle = BorderStyle.Fixed3D;
            this.panelCalibrationSelectRemote04Sensor2.Enabled = PDAT_M1Parameter.Remote[4].Sensor2.Active;
            this.panelCalibrationSelectRemote04Sensor2.BackColor = PDAT_M1Parameter.Remote[4].Sensor2.Active ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = this.panelCalibrationSelectRemote04Sensor2.CreateGraphics();
            this.Draw_panelCalibrationSelectRemote04Sensor2(g);
            g.Dispose();
            this.panelCalibrationSelectRemote04Sensor2.DoubleClick += new EventHandler(this.panelCalibrationSelectRemote04Sensor2_DoubleClick);
            this.panelCalibrationSelectRemote04Sensor2.Paint += new PaintEventHandler(this.panelCalibrationSelectRemote04Sensor2_Paint);
        }

        /// <summary>
        /// Draws only the not-active message when Sensor2 is off; otherwise it draws the same four
        /// rows as its siblings.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote04Sensor2(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[4].Sensor2.Active)
            {
                // The displayed number 3 is the one-based form of Sensor2's index. No double-click
                // handler for it appears among these methods, although the Creat_ method above
                // hooks one.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind)), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[4].Sensor2.CoefA), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 35f * this.MagnifYMainWindow);
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[4].Sensor2.CoefB), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f * this.MagnifXMainWindow, 50f * this.MagnifYMainWindow);
                // The last row at y = 65 scaled ends well above the tile's 118-unit height,
                // leaving room under the date.
                g.DrawString(string.Format(this.FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Day), new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 65f * this.MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(this.BasicFontName, 8f * this.MagnifFontSize), Brushes.Black, 5f + this.MagnifXMainWindow, 5f * this.MagnifYMainWindow);
            }
        }
    }
}
