/*
 * Builds a grid of lot tiles inside the container panel panelParameterLotNumber, each tile showing
 * one entry of PDAT_E1Parameter.LotNumber at indices 0 to 7. Each Creat_ method disposes the
 * earlier panel for its slot, places a new one at a scaled position, colours it from the lot's
 * Assigned flag, draws it once and hooks its click and paint handlers. Each Draw_ method writes
 * four text lines for its lot and is called again from that tile's Paint handler. The click
 * handlers are the only code here that writes to PDAT_E1Parameter: they set ParamChanged,
 * Selected_Lot and the lot's Assigned flag, and a right click recolours the tile to match. Sizes,
 * positions and font sizes are base values multiplied by MagnifXEnterWindow, MagnifYEnterWindow
 * and MagnifFontSize.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        #region panelParameterLotNumber00

        /// <summary>
        /// Writes four lines for lot 0 at base x 5 and base y 5, 25, 45 and 65, a 20-unit step,
        /// each scaled by the window factors. With MagnifYEnterWindow at 1.5 the lines land at y
        /// 7.5, 37.5, 67.5 and 97.5, kept as fractions because PointF is not rounded. LotNumber[0]
        /// is read on every call, so each repaint shows the lot's current values.
        /// </summary>
        private void Draw_panelParameterLotNumber00(System.Drawing.Graphics g)
        {
            // Each line builds its font from BasicFontName at 9 points times MagnifFontSize, so a
            // factor of 1.25 gives 11.25 points.
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[0].LotNumber), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(5.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[0].ProductName), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(25.0f * MagnifYEnterWindow)));

            // Year, month and day are passed as separate integers, so they print without zero
            // padding: month 3 shows as 3, not 03, and the width of this line varies with the
            // date.
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[0].EffectiveDate.Year,
                PDAT_E1Parameter.LotNumber[0].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[0].EffectiveDate.Day), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(45.0f * MagnifYEnterWindow)));

            // Unlike the other three lines, the customer line takes its format string from the
            // field FormatpanelParameterLotNumberCustomerID, so every tile uses one shared layout
            // for the customer ID, and changing that field changes all of them.
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[0].CustomerID), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(65.0f * MagnifYEnterWindow)));
        }

        /// <summary>
        /// Redraws the lot text whenever the tile repaints, for example after it is uncovered or
        /// after its BackColor changes. The Graphics object belongs to the event, so it is not
        /// disposed here.
        /// </summary>
        private void panelParameterLotNumber00_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber00(g);
        }

        /// <summary>
        /// Handles every mouse button on tile 0. ParamChanged is set before the button is checked,
        /// so even a button that is ignored marks the parameters as changed; only a left click
        /// moves the selection.
        /// </summary>
        private void panelParameterLotNumber00_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 0;
                    // A left click opens the details only for an assigned lot. Clicking an
                    // unassigned tile still selects it, as set here, but shows nothing.
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                case MouseButtons.Right:
                    // A right click flips Assigned, so two right clicks return the lot to where it
                    // started. The new value is written before the colour is chosen from it on the
                    // next line.
                    PDAT_E1Parameter.LotNumber[0].Assigned = !PDAT_E1Parameter.LotNumber[0].Assigned;
                    // Uses the same colour rule the Creat_ methods use when building a tile,
                    // LightYellow when assigned and Transparent otherwise, so the highlight stays
                    // in step with the flag.
                    this.panelParameterLotNumber00.BackColor = PDAT_E1Parameter.LotNumber[0].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
                // Middle and extra buttons change neither the selection nor the assignment. Return
                // and break end the handler in the same way here, because nothing follows the
                // switch.
                default:
                    return;
            }
        }
        #endregion
        #region panelParameterLotNumber01


        /// <summary>
        /// Builds tile 1 in the top row at base x 215 and y 25. Across that row x steps by 214, the
        /// tile width, from tile 1 to tile 5 (215, 429, 643, 857, 1071), so neighbouring tiles
        /// touch without a gap. Location and Size are cast to int, so scaled values are truncated:
        /// with MagnifXEnterWindow at 1.5, x is (int)322.5 = 322 and the width is 321.
        /// </summary>
        private void Creat_panelParameterLotNumber01()
        {
            // The earlier panel for this slot is disposed before the field is reassigned. Calling
            // the method again therefore builds a new panel with its own handlers rather than
            // adding a second set of click and paint handlers to the old one.
            if (panelParameterLotNumber01 != null)
            {
                panelParameterLotNumber01.Dispose();
            }
            this.panelParameterLotNumber01 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber01);
            this.panelParameterLotNumber01.Location = new System.Drawing.Point((int)(215.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber01.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The initial colour follows LotNumber[1].Assigned, so a tile built for a lot that is
            // already assigned starts highlighted.
            this.panelParameterLotNumber01.BackColor = PDAT_E1Parameter.LotNumber[1].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // Draws once through a Graphics taken from CreateGraphics and disposes it straight
            // away. Text drawn this way is not kept across repaints, so the Paint handler hooked
            // below is what redraws it afterwards.
            Graphics g = this.panelParameterLotNumber01.CreateGraphics();
            Draw_panelParameterLotNumber01(g);
            g.Dispose();

            // The handlers are attached after the first draw and are bound to tile 1's own
            // methods, so the lot index inside each handler matches the index used here.
            this.panelParameterLotNumber01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber01_MouseClick);
            this.panelParameterLotNumber01.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber01_Paint);
        }

        /// <summary>
        /// Uses the same four-line layout as tile 0 but reads LotNumber[1]. The positions are
        /// relative to this panel's own top-left corner, not to the container.
        /// </summary>
        private void Draw_panelParameterLotNumber01(System.Drawing.Graphics g)
        {
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[1].LotNumber), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(5.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[1].ProductName), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(25.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[1].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[1].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[1].EffectiveDate.Day), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(45.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[1].CustomerID), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                 new PointF((float)(5.0f * MagnifXEnterWindow), (float)(65.0f * MagnifYEnterWindow)));
        }

        /// <summary>
        /// Only passes e.Graphics along, so any change to tile 1's text belongs in
        /// Draw_panelParameterLotNumber01.
        /// </summary>
        private void panelParameterLotNumber01_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber01(g);
        }

        /// <summary>
        /// Click handler for tile 1. The flag is set for any button before the button is checked,
        /// and a left click fixes the selection at 1 and opens the details of an assigned lot; right flips
        /// the assignment and the highlight.
        /// </summary>
        private void panelParameterLotNumber01_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The index is written before the lookup on the next line, so the Assigned
                    // test reads lot 1 through Selected_Lot.
                    PDAT_E1Parameter.Selected_Lot = 1;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                case MouseButtons.Right:
                    // Flips lot 1's flag and then recolours only this tile. The text is left as it
                    // is, because the drawing does not depend on Assigned.
                    PDAT_E1Parameter.LotNumber[1].Assigned = !PDAT_E1Parameter.LotNumber[1].Assigned;
                    this.panelParameterLotNumber01.BackColor = PDAT_E1Parameter.LotNumber[1].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
                default:
                    return;
            }
        }
        #endregion
        #region panelParameterLotNumber02


        /// <summary>
        /// Tile 2 sits at base x 429, which is 215 + 214, in the top row at y 25. With
        /// MagnifXEnterWindow at 1.5, (int)643.5 truncates to 643.
        /// </summary>
        private void Creat_panelParameterLotNumber02()
        {
            // Disposes the old tile 2 panel, if there is one, so that only the new instance
            // created below carries this slot's handlers.
            if (panelParameterLotNumber02 != null)
            {
                panelParameterLotNumber02.Dispose();
            }
            this.panelParameterLotNumber02 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber02);
            this.panelParameterLotNumber02.Location = new System.Drawing.Point((int)(429.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber02.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The starting highlight comes from LotNumber[2].Assigned, using the same rule the
            // right-click handler applies later.
            this.panelParameterLotNumber02.BackColor = PDAT_E1Parameter.LotNumber[2].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // This first draw is temporary. The Paint hook attached at the end of the method
            // redraws the text on later repaints.
            Graphics g = this.panelParameterLotNumber02.CreateGraphics();
            Draw_panelParameterLotNumber02(g);
            g.Dispose();

            this.panelParameterLotNumber02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber02_MouseClick);
            this.panelParameterLotNumber02.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber02_Paint);
        }

        /// <summary>
        /// Reads LotNumber[2]. The font grows with MagnifFontSize, but the gap between lines grows
        /// only with MagnifYEnterWindow, so raising the font factor without the Y factor squeezes
        /// the four lines together.
        /// </summary>
        private void Draw_panelParameterLotNumber02(System.Drawing.Graphics g)
        {
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[2].LotNumber), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(5.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[2].ProductName), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(25.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[2].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[2].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[2].EffectiveDate.Day), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(45.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[2].CustomerID), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                 new PointF((float)(5.0f * MagnifXEnterWindow), (float)(65.0f * MagnifYEnterWindow)));
        }

        /// <summary>
        /// Forwards the repaint for tile 2 to its Draw_ method.
        /// </summary>
        private void panelParameterLotNumber02_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber02(g);
        }

        /// <summary>
        /// Click handler for tile 2. Any button sets ParamChanged; left sets the selection to 2 and
        /// opens the details only if the lot is assigned, and right flips the assignment and the
        /// highlight.
        /// </summary>
        private void panelParameterLotNumber02_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Fixes the selection at 2 before the Assigned check, so the check and the
                    // selection refer to the same lot.
                    PDAT_E1Parameter.Selected_Lot = 2;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                case MouseButtons.Right:
                    // Toggles lot 2 and sets its colour from the new value. Any button other than
                    // left or right falls to the default and changes nothing beyond ParamChanged.
                    PDAT_E1Parameter.LotNumber[2].Assigned = !PDAT_E1Parameter.LotNumber[2].Assigned;
                    this.panelParameterLotNumber02.BackColor = PDAT_E1Parameter.LotNumber[2].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
                default:
                    return;
            }
        }
        #endregion
        #region panelParameterLotNumber03


        /// <summary>
        /// Tile 3 is at base x 643, which is 429 + 214, with y 25. Its height of 92 becomes
        /// (int)138.0 = 138 pixels when MagnifYEnterWindow is 1.5.
        /// </summary>
        private void Creat_panelParameterLotNumber03()
        {
            // Any existing tile 3 panel is disposed first, so the handlers added at the end are
            // attached only to the new panel.
            if (panelParameterLotNumber03 != null)
            {
                panelParameterLotNumber03.Dispose();
            }
            this.panelParameterLotNumber03 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber03);
            this.panelParameterLotNumber03.Location = new System.Drawing.Point((int)(643.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber03.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // LightYellow marks an assigned lot and Transparent an unassigned one. The panel is
            // created and added to the container before this colour is set.
            this.panelParameterLotNumber03.BackColor = PDAT_E1Parameter.LotNumber[3].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // A temporary draw. The Paint handler attached below repeats the drawing on every
            // later repaint.
            Graphics g = this.panelParameterLotNumber03.CreateGraphics();
            Draw_panelParameterLotNumber03(g);
            g.Dispose();

            this.panelParameterLotNumber03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber03_MouseClick);
            this.panelParameterLotNumber03.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber03_Paint);
        }

        /// <summary>
        /// Reads LotNumber[3] and draws the same four lines at the same scaled offsets as the other
        /// tiles.
        /// </summary>
        private void Draw_panelParameterLotNumber03(System.Drawing.Graphics g)
        {
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[3].LotNumber), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(5.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[3].ProductName), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(25.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[3].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[3].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[3].EffectiveDate.Day), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(45.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[3].CustomerID), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                 new PointF((float)(5.0f * MagnifXEnterWindow), (float)(65.0f * MagnifYEnterWindow)));
        }

        /// <summary>
        /// Repaint entry for tile 3. The Graphics belongs to the event and is left undisposed.
        /// </summary>
        private void panelParameterLotNumber03_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber03(g);
        }

        /// <summary>
        /// Click handler for tile 3. Any button sets ParamChanged; left sets the selection to 3 and
        /// shows the details of an assigned lot, and right flips the assignment and the highlight.
        /// </summary>
        private void panelParameterLotNumber03_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The selection is set to 3 even when the lot is unassigned and no details are
                    // shown.
                    PDAT_E1Parameter.Selected_Lot = 3;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                case MouseButtons.Right:
                    // Flips lot 3's flag, and the colour on the next line is taken from the
                    // flipped value.
                    PDAT_E1Parameter.LotNumber[3].Assigned = !PDAT_E1Parameter.LotNumber[3].Assigned;
                    this.panelParameterLotNumber03.BackColor = PDAT_E1Parameter.LotNumber[3].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
                default:
                    return;
            }
        }
        #endregion
        #region panelParameterLotNumber04


        /// <summary>
        /// Tile 4 is at base x 857, which is 643 + 214, in the top row. At MagnifXEnterWindow 1.25,
        /// x is (int)1071.25 = 1071 and the width is (int)267.5 = 267.
        /// </summary>
        private void Creat_panelParameterLotNumber04()
        {
            if (panelParameterLotNumber04 != null)
            {
                panelParameterLotNumber04.Dispose();
            }
            this.panelParameterLotNumber04 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber04);
            this.panelParameterLotNumber04.Location = new System.Drawing.Point((int)(857.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber04.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The starting colour follows LotNumber[4].Assigned, in the same way the right-click
            // handler recolours the tile later.
            this.panelParameterLotNumber04.BackColor = PDAT_E1Parameter.LotNumber[4].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // Draws once on creation through a Graphics it disposes straight away. Repaints go
            // through the Paint handler.
            Graphics g = this.panelParameterLotNumber04.CreateGraphics();
            Draw_panelParameterLotNumber04(g);
            g.Dispose();

            this.panelParameterLotNumber04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber04_MouseClick);
            this.panelParameterLotNumber04.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber04_Paint);
        }

        /// <summary>
        /// Reads LotNumber[4]. The four lines sit 20 base units apart, starting 5 units in from the
        /// panel's top-left corner.
        /// </summary>
        private void Draw_panelParameterLotNumber04(System.Drawing.Graphics g)
        {
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[4].LotNumber), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(5.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[4].ProductName), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(25.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[4].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[4].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[4].EffectiveDate.Day), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(45.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[4].CustomerID), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                 new PointF((float)(5.0f * MagnifXEnterWindow), (float)(65.0f * MagnifYEnterWindow)));
        }

        /// <summary>
        /// Forwards tile 4's repaint to its Draw_ method.
        /// </summary>
        private void panelParameterLotNumber04_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber04(g);
        }

        /// <summary>
        /// Click handler for tile 4. Any button sets ParamChanged; left sets the selection to 4 and
        /// shows the details of an assigned lot, and right flips the assignment and the highlight.
        /// </summary>
        private void panelParameterLotNumber04_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Writes 4 into Selected_Lot, and the lookup on the next line uses that value.
                    PDAT_E1Parameter.Selected_Lot = 4;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                case MouseButtons.Right:
                    // Right click flips lot 4's flag, so two right clicks restore its first state
                    // and its colour.
                    PDAT_E1Parameter.LotNumber[4].Assigned = !PDAT_E1Parameter.LotNumber[4].Assigned;
                    this.panelParameterLotNumber04.BackColor = PDAT_E1Parameter.LotNumber[4].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
                default:
                    return;
            }
        }
        #endregion
        #region panelParameterLotNumber05


        /// <summary>
        /// Tile 5 is at base x 1071, the last in the top row, and its right edge falls at 1071 +
        /// 214 = 1285 base units. The container therefore has to be at least that wide, once
        /// scaled, to show it in full.
        /// </summary>
        private void Creat_panelParameterLotNumber05()
        {
            // Disposes the previous tile 5 panel before the field is replaced, so that handlers
            // are not doubled on a single panel.
            if (panelParameterLotNumber05 != null)
            {
                panelParameterLotNumber05.Dispose();
            }
            this.panelParameterLotNumber05 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber05);
            this.panelParameterLotNumber05.Location = new System.Drawing.Point((int)(1071.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber05.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The highlight starts from LotNumber[5].Assigned.
            this.panelParameterLotNumber05.BackColor = PDAT_E1Parameter.LotNumber[5].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // A one-off draw at creation. The Paint handler keeps the text on screen after that.
            Graphics g = this.panelParameterLotNumber05.CreateGraphics();
            Draw_panelParameterLotNumber05(g);
            g.Dispose();

            this.panelParameterLotNumber05.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber05_MouseClick);
            this.panelParameterLotNumber05.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber05_Paint);
        }

        /// <summary>
        /// Reads LotNumber[5]. The date prints as three unpadded numbers and the customer line uses
        /// the shared format field.
        /// </summary>
        private void Draw_panelParameterLotNumber05(System.Drawing.Graphics g)
        {
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[5].LotNumber), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(5.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[5].ProductName), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(25.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[5].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[5].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[5].EffectiveDate.Day), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(45.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[5].CustomerID), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                 new PointF((float)(5.0f * MagnifXEnterWindow), (float)(65.0f * MagnifYEnterWindow)));
        }

        /// <summary>
        /// Repaint entry for tile 5.
        /// </summary>
        private void panelParameterLotNumber05_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber05(g);
        }

        /// <summary>
        /// Click handler for tile 5. Any button sets ParamChanged; left sets the selection to 5 and
        /// shows the details of an assigned lot, and right flips the assignment and the highlight.
        /// </summary>
        private void panelParameterLotNumber05_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Sets the selection to 5 before the Assigned check reads lot 5 through it.
                    PDAT_E1Parameter.Selected_Lot = 5;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                case MouseButtons.Right:
                    // Toggles lot 5 and recolours only panelParameterLotNumber05.
                    PDAT_E1Parameter.LotNumber[5].Assigned = !PDAT_E1Parameter.LotNumber[5].Assigned;
                    this.panelParameterLotNumber05.BackColor = PDAT_E1Parameter.LotNumber[5].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
                default:
                    return;
            }
        }
        #endregion
        #region panelParameterLotNumber06


        /// <summary>
        /// Tile 6 starts the second row at base x 1 and y 117, which is 25 + 92, so it sits
        /// directly below the top row. At MagnifYEnterWindow 1.5, y is (int)175.5 = 175.
        /// </summary>
        private void Creat_panelParameterLotNumber06()
        {
            // Disposes the old tile 6 panel first, so that only the new panel gets the click and
            // paint handlers.
            if (panelParameterLotNumber06 != null)
            {
                panelParameterLotNumber06.Dispose();
            }
            this.panelParameterLotNumber06 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber06);
            this.panelParameterLotNumber06.Location = new System.Drawing.Point((int)(1.0f * MagnifXEnterWindow), (int)(117.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber06.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The starting colour comes from LotNumber[6].Assigned.
            this.panelParameterLotNumber06.BackColor = PDAT_E1Parameter.LotNumber[6].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // Draws immediately at creation. Later repaints run through the Paint handler hooked
            // below.
            Graphics g = this.panelParameterLotNumber06.CreateGraphics();
            Draw_panelParameterLotNumber06(g);
            g.Dispose();

            this.panelParameterLotNumber06.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber06_MouseClick);
            this.panelParameterLotNumber06.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber06_Paint);
        }

        /// <summary>
        /// Reads LotNumber[6] and uses the same layout as the top-row tiles, since the offsets are
        /// relative to this panel.
        /// </summary>
        private void Draw_panelParameterLotNumber06(System.Drawing.Graphics g)
        {
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[6].LotNumber), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(5.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[6].ProductName), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(25.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[6].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[6].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[6].EffectiveDate.Day), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                new PointF((float)(5.0f * MagnifXEnterWindow), (float)(45.0f * MagnifYEnterWindow)));

            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[6].CustomerID), new Font(BasicFontName, 9.0f * MagnifFontSize), System.Drawing.Brushes.Black,
                 new PointF((float)(5.0f * MagnifXEnterWindow), (float)(65.0f * MagnifYEnterWindow)));
        }

        /// <summary>
        /// Forwards tile 6's repaint to its Draw_ method.
        /// </summary>
        private void panelParameterLotNumber06_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber06(g);
        }

        /// <summary>
        /// Click handler for tile 6. Any button sets ParamChanged; left sets the selection to 6 and
        /// shows the details of an assigned lot, and right flips the assignment and the highlight.
        /// </summary>
        private void panelParameterLotNumber06_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Stores 6 as the selection, and the Assigned test reads lot 6 through it.
                    PDAT_E1Parameter.Selected_Lot = 6;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                case MouseButtons.Right:
                    // Flips lot 6's flag and then sets the tile colour from the new value.
                    PDAT_E1Parameter.LotNumber[6].Assigned = !PDAT_E1Parameter.LotNumber[6].Assigned;
                    this.panelParameterLotNumber06.BackColor = PDAT_E1Parameter.LotNumber[6].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
                default:
                    return;
            }
        }
        #endregion
        #region panelParameterLotNumber07


        /// <summary>
        /// Tile 7 is at base x 215 and y 117, directly below tile 1, and has the same 214 by 92
        /// base size as the other tiles.
        /// </summary>
        private void Creat_panelParameterLotNumber07()
        {
            // Any earlier tile 7 panel is disposed before a new one replaces it in the field.
            if (panelParameterLotNumber07 != null)
            {
                panelParameterLotNumber07.Dispose();
            }
            this.panelParameterLotNumber07 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber07);
            this.panelParameterLotNumber07.Location = new System.Drawing.Point((int)(215.0f * MagnifXEnterWindow), (int)(117.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber07.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The initial highlight follows LotNumber[7].Assigned, matching the rule used for the
            // other tiles.
            this.panelParameterLotNumber07.BackColor = PDAT_E1Parameter.LotNumber[7].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // Draws once through a temporary Graphics that is disposed straight away. The Paint
            // hook attached next handles every later repaint.
            Graphics g = this.panelParameterLotNumber07.CreateGraphics();
            Draw_panelParameterLotNumber07(g);
            g.Dispose();

            // Binds the new panel to panelParameterLotNumber07_MouseClick and
            // panelParameterLotNumber07_Paint. As with the other tiles, only this fresh instance
            // receives the handlers.
            this.panelParameterLotNumber07.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber07_MouseClick);
            this.panelParameterLotNumber07.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber07_Paint);
        }
        #endregion

    }
}
