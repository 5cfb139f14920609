/*
 * Shows lot records from PDAT_E1Parameter.LotNumber as small bordered tiles inside
 * panelParameterLotNumber, and lets the user mark, select, edit and save them. Each tile is built
 * by a Creat_ method, painted by a Draw_ method from its Paint handler, and handles clicks in a
 * MouseClick handler. A right click toggles the record's Assigned flag and tint. A left click
 * stores the tile's index in the shared Selected_Lot and opens the content panel when the record
 * is assigned. The content panel can be dragged; a left click copies the editor values into the
 * record at Selected_Lot, and a double click also writes the lot file and repaints that tile
 * through ReDisp_LotNumber. Selected_Lot and ParamChanged in PDAT_E1Parameter are the state these
 * handlers share, so the tile must be left-clicked before its record is edited.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        #region  Draw_panelParameterLotNumber21

        /// <summary>
        /// Writes the four text lines of record 21 at a left margin of 5 and at rows 5, 25, 45 and
        /// 65, each scaled by MagnifXEnterWindow and MagnifYEnterWindow so the layout grows with
        /// the window. With a Y factor of 1.5 the rows land at 7.5, 37.5, 67.5 and 97.5. The font
        /// is 9 points times MagnifFontSize. Because it draws on whatever Graphics it is given, the
        /// same routine serves both the Paint handler and ReDisp_LotNumber.
        /// </summary>
        private void Draw_panelParameterLotNumber21(System.Drawing.Graphics g)
        {
            // ロット番号
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[21].LotNumber), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
            // 製品名
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[21].ProductName), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
            // 有効日
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[21].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[21].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[21].EffectiveDate.Day), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            // The wording of the customer line comes from the format string in
            // FormatpanelParameterLotNumberCustomerID, with the record's CustomerID passed as its
            // first argument. A pattern without {0} would leave the ID out, and one that uses an
            // index above 0 would make string.Format throw.
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[21].CustomerID), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
        }

        /// <summary>
        /// WinForms raises this whenever tile 21 must be repainted, for example after its BackColor
        /// changes or after it is uncovered. This is what keeps the text visible once any
        /// CreateGraphics drawing is gone.
        /// </summary>
        private void panelParameterLotNumber21_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // This Graphics belongs to the paint cycle and is not disposed here, unlike the
            // CreateGraphics objects used elsewhere in this class.
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelParameterLotNumber21(g);
        }

        /// <summary>
        /// ParamChanged is set before the button is examined. Any button therefore marks the
        /// parameters as changed, including one that matches neither case below, and that flag is
        /// what lets the content panel's double click save.
        /// </summary>
        private void panelParameterLotNumber21_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left click changes which record Replace and the later save will use.
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // Selected_Lot is written even when the record is unassigned. A later Replace or
                // save then targets lot 21 even though no content panel was opened for it.
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 21;
                    // The content panel opens only for a record whose Assigned flag is true. An
                    // empty tile has to be right-clicked first.
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned == true)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                // A right click flips Assigned without touching Selected_Lot, then sets the tint:
                // LightYellow when assigned, Transparent otherwise. Changing BackColor makes the
                // panel repaint, and its text is redrawn through the Paint handler.
                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[21].Assigned = !PDAT_E1Parameter.LotNumber[21].Assigned;
                    panelParameterLotNumber21.BackColor = PDAT_E1Parameter.LotNumber[21].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
            }
        }

        #endregion

        #region  Draw_panelParameterLotNumber22

        /// <summary>
        /// Rebuilds tile 22 from scratch. Any previous panel is disposed and a new one is added to
        /// panelParameterLotNumber, so a repeated call replaces the tile rather than stacking a
        /// second one. Before scaling, the tile sits at 857,301 and measures 214 by 92. Since 857 +
        /// 214 = 1071, the X of tile 23, neighbouring tiles in this row touch edge to edge.
        /// </summary>
        private void Creat_panelParameterLotNumber22()
        {
            // The null check covers the first call, when no panel has been created yet.
            if (panelParameterLotNumber22 != null)
            {
                panelParameterLotNumber22.Dispose();
            }
            // Location and Size are scaled and then truncated to int. With MagnifXEnterWindow at
            // 1.25, the X of 857 becomes (int)1071.25 = 1071.
            panelParameterLotNumber22 = new System.Windows.Forms.Panel();
            panelParameterLotNumber.Controls.Add(panelParameterLotNumber22);
            panelParameterLotNumber22.Location = new Point((int)(857 * MagnifXEnterWindow), (int)(301 * MagnifYEnterWindow));
            panelParameterLotNumber22.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
            panelParameterLotNumber22.BorderStyle = BorderStyle.Fixed3D;
            // The starting tint follows the record's Assigned flag, the same rule the right-click
            // handler and ReDisp_LotNumber use.
            panelParameterLotNumber22.BackColor = PDAT_E1Parameter.LotNumber[22].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // Text drawn through CreateGraphics is not kept by the panel. The lasting drawing
            // comes from the Paint handler wired below, and the panel's paint messages are
            // processed later on the message loop, after this method has attached it.
            System.Drawing.Graphics g = panelParameterLotNumber22.CreateGraphics();
            Draw_panelParameterLotNumber22(g);
            // The Graphics from CreateGraphics is owned by this method and is disposed here to
            // release its device context.
            g.Dispose();

            // Handlers are attached to the newly created panel, so each instance gets them exactly
            // once per Creat_ call.
            panelParameterLotNumber22.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber22_MouseClick);
            panelParameterLotNumber22.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber22_Paint);
        }

        /// <summary>
        /// Same layout as record 21, for record 22. The effective date prints year, month and day
        /// as plain numbers with no zero padding, so month 3 appears as 3, not 03.
        /// </summary>
        private void Draw_panelParameterLotNumber22(System.Drawing.Graphics g)
        {
            // ロット番号
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[22].LotNumber), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
            // 製品名
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[22].ProductName), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
            // 有効日
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[22].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[22].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[22].EffectiveDate.Day), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            // Uses the same shared customer pattern as every tile, so changing that field rewords
            // all tiles at once.
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[22].CustomerID), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
        }

        /// <summary>
        /// Redraws tile 22's text on every paint of the panel. The panel itself fills the
        /// background in the tint set through BackColor.
        /// </summary>
        private void panelParameterLotNumber22_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // This Graphics is owned by the paint event, so it is not disposed here.
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelParameterLotNumber22(g);
        }

        /// <summary>
        /// Same click rules as tile 21, applied to panel and record 22.
        /// </summary>
        private void panelParameterLotNumber22_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Set for every button, so even a right-click toggle counts as a change that the
            // content panel's double click will save.
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Index 22 becomes the target of Replace_panelParameterLotNumberContent and of
                    // the lot-file write, whether or not the panel opens.
                    PDAT_E1Parameter.Selected_Lot = 22;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned == true)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                // Toggles only record 22's Assigned flag. Selected_Lot keeps pointing at whichever
                // tile was left-clicked last.
                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[22].Assigned = !PDAT_E1Parameter.LotNumber[22].Assigned;
                    panelParameterLotNumber22.BackColor = PDAT_E1Parameter.LotNumber[22].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
            }
        }

        #endregion

        #region  Draw_panelParameterLotNumber23

        /// <summary>
        /// Builds tile 23 the same way as tile 22, one tile width to the right: X 1071 before
        /// scaling, with its right edge at 1071 + 214 = 1285.
        /// </summary>
        private void Creat_panelParameterLotNumber23()
        {
            if (panelParameterLotNumber23 != null)
            {
                panelParameterLotNumber23.Dispose();
            }
            panelParameterLotNumber23 = new System.Windows.Forms.Panel();
            panelParameterLotNumber.Controls.Add(panelParameterLotNumber23);
            // Both tiles share the Y of 301, so they sit in the same row. With MagnifYEnterWindow
            // at 2 the row starts at 602.
            panelParameterLotNumber23.Location = new Point((int)(1071 * MagnifXEnterWindow), (int)(301 * MagnifYEnterWindow));
            panelParameterLotNumber23.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
            panelParameterLotNumber23.BorderStyle = BorderStyle.Fixed3D;
            // The tint is taken from the record at build time. After that it changes only through
            // the right-click handler or ReDisp_LotNumber.
            panelParameterLotNumber23.BackColor = PDAT_E1Parameter.LotNumber[23].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
            // This immediate draw is temporary. The Paint handler attached below draws the text
            // again on every repaint.
            System.Drawing.Graphics g = panelParameterLotNumber23.CreateGraphics();
            Draw_panelParameterLotNumber23(g);
            g.Dispose();

            panelParameterLotNumber23.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber23_MouseClick);
            panelParameterLotNumber23.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber23_Paint);
        }

        /// <summary>
        /// Draws record 23 with the same four rows at 5, 25, 45 and 65 before scaling. Each
        /// DrawString call builds its font from BasicFontName and MagnifFontSize.
        /// </summary>
        private void Draw_panelParameterLotNumber23(System.Drawing.Graphics g)
        {
            // ロット番号
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[23].LotNumber), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
            // 製品名
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[23].ProductName), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
            // 有効日
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[23].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[23].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[23].EffectiveDate.Day), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[23].CustomerID), new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize), System.Drawing.Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
        }

        /// <summary>
        /// Paint entry point for tile 23. It hands the event's Graphics to
        /// Draw_panelParameterLotNumber23.
        /// </summary>
        private void panelParameterLotNumber23_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelParameterLotNumber23(g);
        }

        /// <summary>
        /// Same click rules as the other tiles, for panel and record 23.
        /// </summary>
        private void panelParameterLotNumber23_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // The tile number and the LotNumber index are the same value, so tile 23 edits
                    // LotNumber[23].
                    PDAT_E1Parameter.Selected_Lot = 23;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned == true)
                    {
                        Show_panelParameterLotNumberContent();
                    }
                    break;
                // A right click never opens the editor. It only changes the Assigned flag and the
                // tile's tint.
                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[23].Assigned = !PDAT_E1Parameter.LotNumber[23].Assigned;
                    panelParameterLotNumber23.BackColor = PDAT_E1Parameter.LotNumber[23].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// Repaints one tile right away after its record changes. The tile is cleared with the
        /// record's tint and its text is drawn again; BackColor is then set to that tint so later
        /// repaints match. Indices 0 to 23 each map to their own panel field and Draw_ method. Any
        /// other value matches no case, and nothing happens.
        /// </summary>
        private void ReDisp_LotNumber(int Selected_Lot)
        {
            // The caller passes Selected_Lot, so the tile redrawn is the last one left-clicked. It
            // is not necessarily the record that changed through a right click.
            switch (Selected_Lot)
            {
                case 0:
                    {
                        // The panel field for the index must already hold a created panel;
                        // CreateGraphics is called on it directly, and a null field would throw
                        // here.
                        System.Drawing.Graphics g = panelParameterLotNumber00.CreateGraphics();
                        // Clearing first wipes the old text before the new values are drawn, so
                        // lines of different length don't overlap until the next full repaint.
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        // Drawing happens right away through CreateGraphics, so the new values
                        // appear without waiting for a paint message.
                        Draw_panelParameterLotNumber00(g);
                        g.Dispose();
                        // BackColor is set after the direct draw. The change invalidates the
                        // panel, so its Paint handler draws the same text again on the next paint
                        // pass, in the updated colour.
                        panelParameterLotNumber00.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                // Cases 1 to 23 repeat case 0, each with its own panel field and Draw_ method. A
                // new tile needs a matching case here, or saving it will not refresh it.
                case 1:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber01.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber01(g);
                        g.Dispose();
                        panelParameterLotNumber01.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 2:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber02.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber02(g);
                        g.Dispose();
                        panelParameterLotNumber02.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 3:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber03.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber03(g);
                        g.Dispose();
                        panelParameterLotNumber03.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 4:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber04.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber04(g);
                        g.Dispose();
                        panelParameterLotNumber04.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 5:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber05.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber05(g);
                        g.Dispose();
                        panelParameterLotNumber05.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 6:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber06.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber06(g);
                        g.Dispose();
                        panelParameterLotNumber06.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 7:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber07.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber07(g);
                        g.Dispose();
                        panelParameterLotNumber07.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 8:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber08.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber08(g);
                        g.Dispose();
                        panelParameterLotNumber08.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 9:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber09.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber09(g);
                        g.Dispose();
                        panelParameterLotNumber09.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 10:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber10.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber10(g);
                        g.Dispose();
                        panelParameterLotNumber10.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 11:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber11.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber11(g);
                        g.Dispose();
                        panelParameterLotNumber11.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 12:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber12.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber12(g);
                        g.Dispose();
                        panelParameterLotNumber12.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 13:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber13.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber13(g);
                        g.Dispose();
                        panelParameterLotNumber13.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 14:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber14.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber14(g);
                        g.Dispose();
                        panelParameterLotNumber14.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 15:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber15.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber15(g);
                        g.Dispose();
                        panelParameterLotNumber15.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 16:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber16.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber16(g);
                        g.Dispose();
                        panelParameterLotNumber16.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 17:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber17.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber17(g);
                        g.Dispose();
                        panelParameterLotNumber17.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 18:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber18.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber18(g);
                        g.Dispose();
                        panelParameterLotNumber18.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 19:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber19.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber19(g);
                        g.Dispose();
                        panelParameterLotNumber19.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 20:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber20.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber20(g);
                        g.Dispose();
                        panelParameterLotNumber20.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 21:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber21.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber21(g);
                        g.Dispose();
                        panelParameterLotNumber21.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                case 22:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber22.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber22(g);
                        g.Dispose();
                        panelParameterLotNumber22.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
                // Index 23 is the highest case, so 24 tiles in all can be refreshed through this
                // method.
                case 23:
                    {
                        System.Drawing.Graphics g = panelParameterLotNumber23.CreateGraphics();
                        g.Clear(PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent"));
                        Draw_panelParameterLotNumber23(g);
                        g.Dispose();
                        panelParameterLotNumber23.BackColor = PDAT_E1Parameter.LotNumber[Selected_Lot].Assigned == true ? Color.FromName("LightYellow") : Color.FromName("Transparent");
                    }
                    break;
            }
        }
        #endregion

        #region  Draw_panelParameterLotNumberContent

        /// <summary>
        /// Builds the floating editor panel. Before scaling it sits at 200,100, measures 260 by
        /// 110, has a yellow background and is raised above the tiles. Any previous editor panel is
        /// disposed first. Only the panel and its mouse handlers are created here; the labels, text
        /// boxes and date picker used by Replace are not.
        /// </summary>
        private void Creat_panelParameterLotNumberContent()
        {
            if (panelParameterLotNumberContent != null)
            {
                panelParameterLotNumberContent.Dispose();
            }
            panelParameterLotNumberContent = new System.Windows.Forms.Panel();
            panelParameterLotNumber.Controls.Add(panelParameterLotNumberContent);
            panelParameterLotNumberContent.Location = new Point((int)(200 * MagnifXEnterWindow), (int)(100 * MagnifYEnterWindow));
            panelParameterLotNumberContent.Size = new Size((int)(260 * MagnifXEnterWindow), (int)(110 * MagnifYEnterWindow));
            panelParameterLotNumberContent.BackColor = Color.FromName("Yellow");
            panelParameterLotNumberContent.BorderStyle = BorderStyle.Fixed3D;
            // The editor shares a parent with the tiles. BringToFront moves it to the top of that
            // parent's z-order so the tiles it overlaps don't cover it or take its clicks.
            panelParameterLotNumberContent.BringToFront();

            // Each handler has one job: MouseDown, MouseMove and MouseUp drag the panel, a left
            // click applies the edits, and a double click applies, saves and closes.
            panelParameterLotNumberContent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumberContent_MouseDoubleClick);
            panelParameterLotNumberContent.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumberContent_MouseClick);	// マウスクリック
            panelParameterLotNumberContent.MouseUp += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumberContent_MouseUp);	// マウスボタンアップ
            panelParameterLotNumberContent.MouseMove += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumberContent_MouseMove);	// マウス移動
            panelParameterLotNumberContent.MouseDown += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumberContent_MouseDown);	// マウスボタン押下
        }
        /// <summary>
        /// Any button starts a drag. HoldPosX and HoldPosY take e.X and e.Y, which are the grab
        /// point in the panel's own client coordinates, not screen coordinates.
        /// </summary>
        private void panelParameterLotNumberContent_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelMoving = true;	// パネル移動処理
            HoldPosX = e.X;		// 画面上の位置
            HoldPosY = e.Y;
        }

        private void panelParameterLotNumberContent_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (panelMoving == true)
            {
                // Moving by the pointer's offset from the grab point keeps that point under the
                // cursor. Once the panel has moved, the next MouseMove reports the pointer back at
                // the grab point and the offset is zero again. For example, a grab at 30,10
                // followed by a pointer reported at 45,12 shifts the panel 15 right and 2 down.
                panelParameterLotNumberContent.Location = new Point(panelParameterLotNumberContent.Location.X + e.X - HoldPosX, panelParameterLotNumberContent.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// panelMoving is form-level state shared with MouseMove. Clearing it on release stops
        /// plain pointer movement from dragging the panel.
        /// </summary>
        private void panelParameterLotNumberContent_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelMoving = false;	// パネル移動処理
        }

        /// <summary>
        /// A left click applies the open editors to the record through Replace; a right click does
        /// nothing. WinForms raises MouseClick for the first click of a double click, so Replace
        /// has already run by the time MouseDoubleClick fires.
        /// </summary>
        private void panelParameterLotNumberContent_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    Replace_panelParameterLotNumberContent();
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Saves only when ParamChanged is set; in every case the editor panel is disposed at the
        /// end. The save path applies the edits, writes the lot file through
        /// PDAT_E1FileSystem.LotNumber_File(false) and clears ParamChanged, so a further double
        /// click writes nothing until a tile is clicked again.
        /// </summary>
        private void panelParameterLotNumberContent_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (PDAT_E1Parameter.ParamChanged)
            {
                // The edits are copied into the record before the file write, so the written data
                // includes them. When the preceding single click has already applied and disposed
                // the editors, this call finds nothing left to copy.
                Replace_panelParameterLotNumberContent();
                // The file is written from PDAT_E1Parameter, the same state the tiles draw from,
                // so the tile redrawn next shows what was written.
                PDAT_E1FileSystem.LotNumber_File(false);
                PDAT_E1Parameter.ParamChanged = false;
                // The tile is redrawn last so it shows the record as saved. It uses Selected_Lot,
                // which is the lot of the tile left-clicked most recently.
                ReDisp_LotNumber(PDAT_E1Parameter.Selected_Lot);
            }
            // Disposal sits outside the if, so a double click closes the editor even when nothing
            // is saved. The field still refers to the disposed panel until
            // Creat_panelParameterLotNumberContent replaces it.
            panelParameterLotNumberContent.Dispose();
        }

        /// <summary>
        /// Moves each open editor's value into the record at Selected_Lot, rewrites the matching
        /// label from the record, and disposes the editor. The label therefore shows the stored
        /// value, not the raw input. A text editor that is null or already disposed is skipped, so
        /// a second call changes no text field. The date picker is the exception: its block runs
        /// whenever the field is non-null.
        /// </summary>
        private void Replace_panelParameterLotNumberContent()
        {
            if (textBoxParameterLotNumberContentLotNumber != null && !textBoxParameterLotNumberContentLotNumber.IsDisposed)
            {
                // Blank text never overwrites the record, so an empty lot number box keeps the old
                // value and a field cannot be cleared this way.
                if (textBoxParameterLotNumberContentLotNumber.Text != "")
                {
                    PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].LotNumber = textBoxParameterLotNumberContentLotNumber.Text;
                }
                // The label is built from the record, not from the box. After a blank entry it
                // shows the previous value.
                labelParameterLotNumberContentLotNumber.Text = string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].LotNumber);
                // Disposing the box marks this field as applied. The IsDisposed check above then
                // skips it on later calls.
                textBoxParameterLotNumberContentLotNumber.Dispose();
            }
            // The product name follows the same rules as the lot number: a non-empty box replaces
            // the value, the label is rebuilt and the box is disposed.
            if (textBoxParameterLotNumberContentProductName != null && !textBoxParameterLotNumberContentProductName.IsDisposed)
            {
                if (textBoxParameterLotNumberContentProductName.Text != "")
                {
                    PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].ProductName = textBoxParameterLotNumberContentProductName.Text;
                }
                labelParameterLotNumberContentProductName.Text = string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].ProductName);
                textBoxParameterLotNumberContentProductName.Dispose();
            }
            // This outer check tests only for null. Once the picker is disposed, the block still
            // runs: the value copy is skipped, but the label is rewritten from the record.
            if (dateTimePickerParameterLotNumberContentEffectiveDate != null)
            {
                if (dateTimePickerParameterLotNumberContentEffectiveDate.IsDisposed == false)
                {
                    // A DateTimePicker always holds a date, so there is no empty case here. While
                    // the picker is live, its value always replaces the effective date.
                    PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate = dateTimePickerParameterLotNumberContentEffectiveDate.Value;
                }
                // The label uses the same unpadded year, month and day pattern as the tiles, so
                // the editor and the tile show the date identically.
                labelParameterLotNumberContentEffectiveDate.Text = string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].EffectiveDate.Day);
                // On the repeated pass after an earlier dispose, calling Dispose again on the
                // picker has no further effect and does not throw.
                dateTimePickerParameterLotNumberContentEffectiveDate.Dispose();
            }
            // The customer ID box follows the text rules: it is skipped when null or disposed, and
            // a blank entry leaves the stored ID unchanged.
            if (textBoxParameterLotNumberContentCustomerID != null && !textBoxParameterLotNumberContentCustomerID.IsDisposed)
            {
                if (textBoxParameterLotNumberContentCustomerID.Text != "")
                {
                    PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].CustomerID = textBoxParameterLotNumberContentCustomerID.Text;
                }
                // The label takes its pattern from FormatlabelParameterLotNumberContentCustomerID,
                // a different field from the tile's FormatpanelParameterLotNumberCustomerID, so
                // the editor and the tiles can word the customer line differently.
                labelParameterLotNumberContentCustomerID.Text = string.Format(FormatlabelParameterLotNumberContentCustomerID, PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].CustomerID);
                // Once this box is disposed, all four editors have been applied, and later calls
                // to this method change no record field.
                textBoxParameterLotNumberContentCustomerID.Dispose();
            }
        }
        #endregion
    }
}
