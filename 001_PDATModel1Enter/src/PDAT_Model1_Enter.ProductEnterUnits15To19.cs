/*
 * Builds, draws and handles clicks for the product tiles 15 through 19 of the product entry
 * screen, and commits the open product-content editors back into the shared product table. Tiles
 * 16 to 19 are Panels made by their Creat_ methods, and every tile here is painted by its Draw_
 * method from a Paint handler, with 16 to 19 also drawn once at creation. Each tile's click
 * handler reads or toggles the matching entry of PDAT_E1Parameter.Product. Clicking a tile writes
 * its index into PDAT_E1Parameter.Selected_Product, and Replace_panelProductContent later uses
 * that same index to choose which product the edited values are saved into. Editors are disposed
 * once read, and the null and IsDisposed checks let the commit run again without touching boxes
 * already gone.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        //製品15
        private void Draw_panelProductEnterUnit15(Graphics g, float FontSize)
        {
            // Lays out seven text lines down the tile in 15-unit steps (y = 5, 20, ..., 95), each
            // scaled by MagnifYEnterWindow; with MagnifYEnterWindow 1.5 the last line lands at y
            // 142.5. Each line builds its font from FontSize times MagnifFontSize.
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[15].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[15].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            // The method line uses a fixed 8 instead of FontSize, so only MagnifFontSize scales
            // it; with the Paint handler's argument of 8 both sizes match. The Method value
            // becomes text through PDAT_C1Constant.EnumName_Method before formatting.
            g.DrawString(String.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[15].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
            // Node0 through Node3 are read through .Name, so each node object of the product has
            // to be non-null or this draw throws a NullReferenceException.
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[15].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[15].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[15].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[15].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
        }
        private void panelProductEnterUnit15_Paint(object sender, PaintEventArgs e)
        {
            // The Graphics comes from the paint event and belongs to the framework, so it is not
            // disposed here; this handler is what puts the text back after the tile is covered,
            // resized or invalidated.
            Graphics g = e.Graphics;
            Draw_panelProductEnterUnit15(g, 8);
        }

        //製品16
        private void Creat_panelProductEnterUnit16()
        {
            // Re-creating the tile first disposes the previous Panel, which also removes it from
            // its parent's Controls, so repeated calls leave one tile for product 16 instead of
            // stacking copies.
            if (panelProductEnterUnit16 != null)
            {
                panelProductEnterUnit16.Dispose();
            }
            panelProductEnterUnit16 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit16);
            // Tiles sit on a 256-by-159 design grid in the row at y 507; x 257 with width 256
            // makes this tile end exactly where tile 17 starts at 513. Example: MagnifXEnterWindow
            // 1.25 gives x (int)321.25 = 321 and width 320, since the casts truncate toward zero.
            panelProductEnterUnit16.Location = new Point((int)(257 * MagnifXEnterWindow), (int)(507 * MagnifYEnterWindow));
            panelProductEnterUnit16.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(159 * MagnifYEnterWindow));
            panelProductEnterUnit16.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelProductEnterUnit16.BorderStyle = BorderStyle.Fixed3D;
            // Colour encodes the Assigned flag: LightCyan when the product is assigned,
            // LightSkyBlue otherwise; the right-click handler applies the same rule after
            // toggling, so both places must change together.
            panelProductEnterUnit16.BackColor = (PDAT_E1Parameter.Product[16].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
            // Handlers are attached to each fresh Panel because the new instance starts with no
            // subscriptions of its own.
            panelProductEnterUnit16.Paint += new PaintEventHandler(panelProductEnterUnit16_Paint);
            panelProductEnterUnit16.MouseClick += new MouseEventHandler(panelProductEnterUnit16_MouseClick);
            panelProductEnterUnit16.DoubleClick += new EventHandler(panelProductEnterUnit16_DoubleClick);
            // Draws once straight away through a temporary Graphics, which must be disposed; this
            // drawing is not retained, and later repaints come from the Paint handler attached
            // above.
            Graphics g = panelProductEnterUnit16.CreateGraphics();
            Draw_panelProductEnterUnit16(g, 8);
            g.Dispose();
            panelProductEnterUnit16.Visible = true;
        }
        private void panelProductEnterUnit16_MouseClick(object sender, MouseEventArgs e)
        {
            // Left and right buttons both record 16 as the selected product; left opens the detail
            // view via Show_ProductContent, right toggles Assigned without opening it, and the
            // middle and extra buttons do nothing.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Product = 16;
                    Show_ProductContent();
                    break;
                case System.Windows.Forms.MouseButtons.Middle:
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 16;
                    // Flips Assigned in place, so a second right-click restores the earlier value;
                    // the lookup goes through Selected_Product, set to 16 on the line above, so it
                    // always hits this tile's product.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // Only BackColor changes here; the tile text needs no redraw because Assigned
                    // is not among the fields the Draw method prints.
                    panelProductEnterUnit16.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
                case System.Windows.Forms.MouseButtons.XButton1:
                    break;
                case System.Windows.Forms.MouseButtons.XButton2:
                    break;
            }
        }
        /// <summary>
        /// Wired as the DoubleClick handler at creation, but its body is empty.
        /// </summary>
        private void panelProductEnterUnit16_DoubleClick(object sender, EventArgs e)
        {
        }
        private void Draw_panelProductEnterUnit16(Graphics g, float FontSize)
        {
            // Same layout as tile 15 but reads product 16; the index is written into every line,
            // so a copy for another tile must change all seven.
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[16].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[16].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            g.DrawString(String.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[16].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[16].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[16].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[16].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[16].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
        }
        /// <summary>
        /// Repaints with the base size 8, the same value the creator passes for its first drawing.
        /// </summary>
        private void panelProductEnterUnit16_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelProductEnterUnit16(g, 8);
        }

        //製品17
        private void Creat_panelProductEnterUnit17()
        {
            if (panelProductEnterUnit17 != null)
            {
                panelProductEnterUnit17.Dispose();
            }
            panelProductEnterUnit17 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit17);
            // Tile 17 is the next 256-unit column right of tile 16 (513 = 257 + 256), in the same
            // row at y 507.
            panelProductEnterUnit17.Location = new Point((int)(513 * MagnifXEnterWindow), (int)(507 * MagnifYEnterWindow));
            panelProductEnterUnit17.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(159 * MagnifYEnterWindow));
            panelProductEnterUnit17.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelProductEnterUnit17.BorderStyle = BorderStyle.Fixed3D;
            // Same Assigned colour rule as the other tiles, read from product 17.
            panelProductEnterUnit17.BackColor = (PDAT_E1Parameter.Product[17].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
            panelProductEnterUnit17.Paint += new PaintEventHandler(panelProductEnterUnit17_Paint);
            panelProductEnterUnit17.MouseClick += new MouseEventHandler(panelProductEnterUnit17_MouseClick);
            panelProductEnterUnit17.DoubleClick += new EventHandler(panelProductEnterUnit17_DoubleClick);
            Graphics g = panelProductEnterUnit17.CreateGraphics();
            Draw_panelProductEnterUnit17(g, 8);
            g.Dispose();
            panelProductEnterUnit17.Visible = true;
        }
        /// <summary>
        /// Identical to tile 16's handler except that it selects and toggles product 17.
        /// </summary>
        private void panelProductEnterUnit17_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Product = 17;
                    Show_ProductContent();
                    break;
                case System.Windows.Forms.MouseButtons.Middle:
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 17;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // Keeps the colour in step with the toggled flag; it repeats the rule used at
                    // creation.
                    panelProductEnterUnit17.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
                case System.Windows.Forms.MouseButtons.XButton1:
                    break;
                case System.Windows.Forms.MouseButtons.XButton2:
                    break;
            }
        }
        private void panelProductEnterUnit17_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads product 17 with the same seven-line layout.
        /// </summary>
        private void Draw_panelProductEnterUnit17(Graphics g, float FontSize)
        {
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[17].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[17].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            g.DrawString(String.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[17].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[17].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[17].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[17].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[17].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
        }
        private void panelProductEnterUnit17_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Base size 8, matching the value used when the tile was created.
            Draw_panelProductEnterUnit17(g, 8);
        }

        //製品18
        private void Creat_panelProductEnterUnit18()
        {
            if (panelProductEnterUnit18 != null)
            {
                panelProductEnterUnit18.Dispose();
            }
            panelProductEnterUnit18 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit18);
            // 769 = 513 + 256, the next column after tile 17 in the same row.
            panelProductEnterUnit18.Location = new Point((int)(769 * MagnifXEnterWindow), (int)(507 * MagnifYEnterWindow));
            panelProductEnterUnit18.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(159 * MagnifYEnterWindow));
            panelProductEnterUnit18.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelProductEnterUnit18.BorderStyle = BorderStyle.Fixed3D;
            // Colour follows product 18's Assigned flag.
            panelProductEnterUnit18.BackColor = (PDAT_E1Parameter.Product[18].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
            panelProductEnterUnit18.Paint += new PaintEventHandler(panelProductEnterUnit18_Paint);
            panelProductEnterUnit18.MouseClick += new MouseEventHandler(panelProductEnterUnit18_MouseClick);
            panelProductEnterUnit18.DoubleClick += new EventHandler(panelProductEnterUnit18_DoubleClick);
            Graphics g = panelProductEnterUnit18.CreateGraphics();
            Draw_panelProductEnterUnit18(g, 8);
            g.Dispose();
            panelProductEnterUnit18.Visible = true;
        }
        /// <summary>
        /// Selects product 18; right-click toggles its Assigned flag and recolours this tile only.
        /// </summary>
        private void panelProductEnterUnit18_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Product = 18;
                    Show_ProductContent();
                    break;
                case System.Windows.Forms.MouseButtons.Middle:
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 18;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    panelProductEnterUnit18.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
                case System.Windows.Forms.MouseButtons.XButton1:
                    break;
                case System.Windows.Forms.MouseButtons.XButton2:
                    break;
            }
        }
        private void panelProductEnterUnit18_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads product 18 with the same seven-line layout.
        /// </summary>
        private void Draw_panelProductEnterUnit18(Graphics g, float FontSize)
        {
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[18].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[18].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            g.DrawString(String.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[18].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[18].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[18].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[18].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[18].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
        }
        private void panelProductEnterUnit18_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Base size 8, matching the creator.
            Draw_panelProductEnterUnit18(g, 8);
        }

        //製品19
        private void Creat_panelProductEnterUnit19()
        {
            if (panelProductEnterUnit19 != null)
            {
                panelProductEnterUnit19.Dispose();
            }
            panelProductEnterUnit19 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit19);
            // 1025 = 769 + 256, the next column after tile 18; with MagnifXEnterWindow 1 the tile
            // spans x 1025 to 1281.
            panelProductEnterUnit19.Location = new Point((int)(1025 * MagnifXEnterWindow), (int)(507 * MagnifYEnterWindow));
            panelProductEnterUnit19.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(159 * MagnifYEnterWindow));
            panelProductEnterUnit19.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelProductEnterUnit19.BorderStyle = BorderStyle.Fixed3D;
            // Colour follows product 19's Assigned flag.
            panelProductEnterUnit19.BackColor = (PDAT_E1Parameter.Product[19].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
            panelProductEnterUnit19.Paint += new PaintEventHandler(panelProductEnterUnit19_Paint);
            panelProductEnterUnit19.MouseClick += new MouseEventHandler(panelProductEnterUnit19_MouseClick);
            panelProductEnterUnit19.DoubleClick += new EventHandler(panelProductEnterUnit19_DoubleClick);
            Graphics g = panelProductEnterUnit19.CreateGraphics();
            Draw_panelProductEnterUnit19(g, 8);
            g.Dispose();
            panelProductEnterUnit19.Visible = true;
        }
        /// <summary>
        /// Selects product 19; the left button opens its details, the right button toggles
        /// Assigned.
        /// </summary>
        private void panelProductEnterUnit19_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Product = 19;
                    Show_ProductContent();
                    break;
                case System.Windows.Forms.MouseButtons.Middle:
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 19;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    panelProductEnterUnit19.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true) ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
                case System.Windows.Forms.MouseButtons.XButton1:
                    break;
                case System.Windows.Forms.MouseButtons.XButton2:
                    break;
            }
        }
        private void panelProductEnterUnit19_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads product 19 with the same seven-line layout.
        /// </summary>
        private void Draw_panelProductEnterUnit19(Graphics g, float FontSize)
        {
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[19].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[19].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            g.DrawString(String.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[19].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[19].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[19].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[19].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[19].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
        }
        private void panelProductEnterUnit19_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Base size 8, matching the creator.
            Draw_panelProductEnterUnit19(g, 8);
        }

        //panelProductContentの入替
        private void Replace_panelProductContent()
        {
            // Commits each content editor still open into the product indexed by Selected_Product,
            // rewrites the matching label and disposes the editor; it has to run while
            // Selected_Product still points at the product being edited, or the values land in
            // another product. A null or already disposed text box is skipped, so a second call
            // leaves the text fields untouched.
            if (textBoxProductContentProductName != null && !textBoxProductContentProductName.IsDisposed)
            {
                // An empty name box keeps the stored name instead of blanking it; the label is
                // refreshed either way.
                if (textBoxProductContentProductName.Text != "")
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductName = textBoxProductContentProductName.Text;
                }
                labelProductContentProductName.Text = String.Format(FormatlabelProductContentProductName,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductName);
                // Disposing the box ends edit mode for this field: IsDisposed then becomes true
                // and the guard above skips it on the next call.
                textBoxProductContentProductName.Dispose();
            }

            if (textBoxProductContentProductionCatagory != null && !textBoxProductContentProductionCatagory.IsDisposed)
            {
                // As with the name, empty input keeps the stored category.
                if (textBoxProductContentProductionCatagory.Text != "")
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductionCatagory = textBoxProductContentProductionCatagory.Text;
                }
                labelProductContentProductionCatagory.Text = String.Format(FormatlabelProductContentProductionCatagory,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductionCatagory);
                textBoxProductContentProductionCatagory.Dispose();
            }

            // The method combo box is disposed here without its selection being read in this
            // method, and with only a null check.
            if (comboBoxProductContentMethod != null)
            {
                comboBoxProductContentMethod.Dispose();
            }

            if (textBoxProductContentSamplingMinutes != null && !textBoxProductContentSamplingMinutes.IsDisposed)
            {
                Int32[] Time;
                Int32 Minute = 0;
                // Convert_SamplingTime(Sampling) returns an array that this code treats as seconds
                // at index 0 and minutes at index 1, matching the (Time[1], Time[0]) order used to
                // rebuild Sampling and to fill the label.
                Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
                // If the text is not an Int32, the stored minute value stays, yet Sampling is
                // still rebuilt and the label refreshed. No range check is made, so -3 or 75
                // reaches Convert_SamplingTime as typed. Example: a decoded pair {30, 2} and input
                // "5" give {30, 5}, stored as Convert_SamplingTime(5, 30) and shown with 5 then
                // 30.
                if (Int32.TryParse(textBoxProductContentSamplingMinutes.Text, out Minute))
                {
                    Time[1] = Minute;
                }
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling = PDAT_C1Parameter.Convert_SamplingTime(Time[1],Time[0]);
                labelProductContentSampling.Text = String.Format(
                    FormatlabelProductContentSampling, Time[1], Time[0]);
                textBoxProductContentSamplingMinutes.Dispose();
                // The minutes combo box is disposed only inside this branch, so it stays when its
                // text box is already gone.
                if (comboBoxProductContentSamplingMinutes != null)
                {
                    comboBoxProductContentSamplingMinutes.Dispose();
                }
            }

            if (textBoxProductContentSamplingSeconds != null && !textBoxProductContentSamplingSeconds.IsDisposed)
            {
                Int32[] Time;
                Int32 Second = 0;
                // Decodes Sampling again instead of reusing the minutes array, so this step starts
                // from the value the minutes step just stored, not the value held on entry.
                Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
                // Same rule as minutes: unparsable text keeps the stored seconds, and no range
                // check is made.
                if (Int32.TryParse(textBoxProductContentSamplingSeconds.Text, out Second))
                {
                    Time[0] = Second;
                }
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling = PDAT_C1Parameter.Convert_SamplingTime(Time[1], Time[0]);
                labelProductContentSampling.Text = String.Format(
                    FormatlabelProductContentSampling, Time[1], Time[0]);
                textBoxProductContentSamplingSeconds.Dispose();
                // As with minutes, the seconds combo box is disposed only when its text box was
                // still live.
                if (comboBoxProductContentSamplingSeconds != null)
                {
                    comboBoxProductContentSamplingSeconds.Dispose();
                }
            }

            // Sensor editors are committed after the product-level fields, node by node and sensor
            // by sensor, all against the same Selected_Product.
            Replace_panelProductNode0Sensor0();
            Replace_panelProductNode0Sensor1();
            Replace_panelProductNode0Sensor2();

            Replace_panelProductNode1Sensor0();
            Replace_panelProductNode1Sensor1();
            Replace_panelProductNode1Sensor2();

            Replace_panelProductNode2Sensor0();
            Replace_panelProductNode2Sensor1();
            Replace_panelProductNode2Sensor2();

            Replace_panelProductNode3Sensor0();
            Replace_panelProductNode3Sensor1();
            Replace_panelProductNode3Sensor2();

        }
        /// <summary>
        /// Commits the open editors of control sensor 0 on node 0: each limit box whose text parses
        /// as a Double overwrites the stored limit, and its label is rebuilt even when parsing
        /// fails.
        /// </summary>
        private void Replace_panelProductNode0Sensor0()
        {
            // dt is shared by all four parses; it reaches the product only inside a successful
            // TryParse branch, so the 0 a failed parse leaves in it is never stored.
            Double dt;

            // The sensor kind combo box is disposed without its selection being read in this
            // method.
            if (comboBoxProductContentNode0ControlSensor0Kind != null)
            {
                comboBoxProductContentNode0ControlSensor0Kind.Dispose();
            }

            if (textBoxProductContentNode0ControlSensor0AllowedMaximum != null && !textBoxProductContentNode0ControlSensor0AllowedMaximum.IsDisposed)
            {
                // Double.TryParse uses the current culture, so which decimal separator is
                // accepted, "1.5" or "1,5", depends on the machine's settings.
                if (Double.TryParse(textBoxProductContentNode0ControlSensor0AllowedMaximum.Text, out dt))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum = dt;
                }
                // The label prefix plus the string EnumFormat_SensorKind returns for this sensor's
                // Kind forms the composite format, with the limit as argument 0 and Unit as
                // argument 1; placeholders beyond index 1 would make String.Format throw a
                // FormatException.
                labelProductContentNode0ControlSensor0AllowedMaximum.Text = String.Format(
                    "許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0), 
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
                textBoxProductContentNode0ControlSensor0AllowedMaximum.Dispose();
            }

            if (textBoxProductContentNode0ControlSensor0AllowedMinimum != null && !textBoxProductContentNode0ControlSensor0AllowedMinimum.IsDisposed)
            {
                // The minimum is committed on its own, with no comparison against the maximum
                // stored above.
                if (Double.TryParse(textBoxProductContentNode0ControlSensor0AllowedMinimum.Text, out dt))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum = dt;
                }
                labelProductContentNode0ControlSensor0AllowedMinimum.Text = String.Format(
                    "許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0), 
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
                textBoxProductContentNode0ControlSensor0AllowedMinimum.Dispose();
            }


            // Display limits are kept apart from the allowed limits and go through the same parse,
            // relabel and dispose steps.
            if (textBoxProductContentNode0ControlSensor0DisplayMaximum != null && !textBoxProductContentNode0ControlSensor0DisplayMaximum.IsDisposed)
            {
                if (Double.TryParse(textBoxProductContentNode0ControlSensor0DisplayMaximum.Text, out dt))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum = dt;
                }
                labelProductContentNode0ControlSensor0DisplayMaximum.Text = String.Format(
                    "表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0), 
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
                textBoxProductContentNode0ControlSensor0DisplayMaximum.Dispose();
            }

            // Last of the four limits for this sensor; the label text is built the same way, with
            // DisplayMinimum as argument 0.
            if (textBoxProductContentNode0ControlSensor0DisplayMinimum != null && !textBoxProductContentNode0ControlSensor0DisplayMinimum.IsDisposed)
            {
                if (Double.TryParse(textBoxProductContentNode0ControlSensor0DisplayMinimum.Text, out dt))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum = dt;
                }
                labelProductContentNode0ControlSensor0DisplayMinimum.Text = String.Format(
                    "表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0), 
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
                // Once all four boxes are disposed, a repeated call skips every block in this
                // method except the combo box disposal.
                textBoxProductContentNode0ControlSensor0DisplayMinimum.Dispose();
            }

        }
    }
}
