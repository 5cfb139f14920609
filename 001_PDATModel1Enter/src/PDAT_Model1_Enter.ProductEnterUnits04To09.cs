/*
 * Builds six product tiles on panelProductEnterCreation for product slots 4 through 9, with one
 * matching group of create, click, paint and draw methods per slot. Each Creat_ method replaces
 * any earlier panel held in its field, places the new one on a grid scaled by MagnifXEnterWindow
 * and MagnifYEnterWindow, colours it from the slot's Assigned flag, wires its handlers and draws
 * it once. After that, the Paint handler redraws the slot's product name, category, method and
 * four node names from PDAT_E1Parameter.Product whenever the panel repaints. A left-click makes
 * the slot the selected product and calls Show_ProductContent, and a right-click flips Assigned
 * and recolours the tile. The slot number is written directly into each group, so the index, field
 * and handler names in a group must stay matched when one is copied or edited.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
#endregion

using PDAT_Model1_Enter;

namespace PDAT_Model1_Enter
{
    /// <summary>
    /// PDAT_Model1_Enter クラスのフォーム部 その３
    /// パネル表示処理系
    /// </summary>
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// パネルを生成
        /// </summary>
        private void Creat_panelProductEnterUnit04()
        {
            // A second call must not leave the earlier tile on screen, so the old panel is
            // disposed before the field is reused. Disposing a WinForms control also takes it out
            // of its parent's Controls, and its handlers go with it.
            if (panelProductEnterUnit04 != null)
            {
                panelProductEnterUnit04.Dispose();
            }

            // Each call builds a fresh Panel, so the handler hookups below attach once to this
            // instance and never pile up across re-creations.
            panelProductEnterUnit04 = new Panel();
            // The parent is panelProductEnterCreation, so Location is measured from that
            // container's client area, not from the form.
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit04);
            // Unit04 ends the first row at x=1025, y=30 in design units. Each coordinate is
            // multiplied by the magnification and then truncated toward zero by the Int32 cast;
            // e.g. with MagnifXEnterWindow 1.5, 1025 becomes 1537.5 and then 1537.
            panelProductEnterUnit04.Location = new Point((Int32)(1025f * MagnifXEnterWindow), (Int32)(30f * MagnifYEnterWindow));
            // Every tile is 256 by 159 design units. This matches the column step (1, 257, 513,
            // 769, 1025) and the row step (30 to 189), so at scale 1 the tiles touch without
            // overlapping. Position and size are truncated separately, so other scales can leave a
            // one-pixel gap; e.g. at 1.3 the tile at x=1 ends at 1+332=333 while the next one
            // starts at 334.
            panelProductEnterUnit04.Size = new Size((Int32)(256f * MagnifXEnterWindow), (Int32)(159f * MagnifYEnterWindow));

            // This Font becomes the panel's own. The text drawn below uses Font objects built
            // inside Draw_panelProductEnterUnit04, so changing the size of the drawn text means
            // editing the Draw method, not only this line.
            panelProductEnterUnit04.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelProductEnterUnit04.BorderStyle = BorderStyle.Fixed3D;

            // The colour shows the slot's Assigned flag: LightCyan when true, LightSkyBlue when
            // false. The right-click branch uses the same pair, so both places must change
            // together.
            panelProductEnterUnit04.BackColor = PDAT_E1Parameter.Product[4].Assigned
                ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");

            // The Paint handler is what keeps the text on screen; anything drawn on the panel
            // outside Paint is lost at the next repaint.
            panelProductEnterUnit04.Paint += new PaintEventHandler(this.panelProductEnterUnit04_Paint);
            // MouseClick is used because its MouseEventArgs carry e.Button, which the handler
            // needs to tell left from right.
            panelProductEnterUnit04.MouseClick += new MouseEventHandler(panelProductEnterUnit04_MouseClick);
            // The attached double-click handler has an empty body.
            panelProductEnterUnit04.DoubleClick += new EventHandler(panelProductEnterUnit04_DoubleClick);

            // Draws once right away through a Graphics from CreateGraphics. The Paint handler's
            // output replaces this drawing whenever the panel is repainted.
            Graphics g1 = panelProductEnterUnit04.CreateGraphics();
            Draw_panelProductEnterUnit04(g1, 8f);   // 文字の大きさを引数で受けるバージョン
            // A Graphics obtained from CreateGraphics belongs to the caller and is disposed here,
            // unlike the one passed to the Paint handler.
            g1.Dispose();

            // Set after all properties and handlers are in place, so the tile appears already
            // coloured and wired.
            panelProductEnterUnit04.Visible = true;

        }

        /// <summary>
        /// マウス・クリック処理
        /// </summary>
        private void panelProductEnterUnit04_MouseClick(Object sender, MouseEventArgs e)
        {
            // Only Left and Right have a case; middle and extra buttons fall through the switch
            // with no effect.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Selected_Product is written before Show_ProductContent runs, so anything
                    // that reads it during that call sees slot 4.
                    PDAT_E1Parameter.Selected_Product = 4;
                    Show_ProductContent();
                    break;

                // A right-click also makes slot 4 the selected product, but Show_ProductContent is
                // not called on this path.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 4;
                    // The toggle indexes through Selected_Product, which was set to 4 on the line
                    // above, so it always flips Product[4]; e.g. Assigned true becomes false and
                    // the tile turns LightSkyBlue.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // Changing BackColor makes the panel repaint, so the Paint handler redraws the
                    // text over the new colour without an explicit Invalidate.
                    panelProductEnterUnit04.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned
                        ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
            }
        }

        /// <summary>
        ///  ダブルクリック処理
        /// </summary>
        private void panelProductEnterUnit04_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// パネル上にグラフィック描写
        /// </summary>
        private void Draw_panelProductEnterUnit04(Graphics g, Single FontSize)
        {

            // 製品名
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[4].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow);

            // 製品種
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[4].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);

            // 測定方法
            g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[4].Method)), new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 35f * MagnifYEnterWindow);

            // 対象子機１
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[4].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 50f * MagnifYEnterWindow);

            // 対象子機２
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[4].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow);

            // 対象子機３
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[4].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 80f * MagnifYEnterWindow);

            // 対象子機４
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[4].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 95f * MagnifYEnterWindow);

        }


        /// <summary>
        /// Control.Paint イベントが発生したときに発生します。
        /// </summary>
        private void panelProductEnterUnit04_Paint(object sender, PaintEventArgs e)
        {
            // e.Graphics belongs to the paint event and is not disposed here.
            // Draw_panelProductEnterUnit04 writes seven rows from x=5 at y = 5, 20, 35, 50, 65,
            // 80, 95 design units, 15 apart; with MagnifYEnterWindow 1.5 the last row starts at
            // 142.5, inside a tile 238 pixels high.
            Graphics g1 = e.Graphics;
            // Both callers pass 8f. FontSize scales the name, category and node rows, while the
            // method row is fixed at 8f, so a different value here changes six of the seven rows.
            Draw_panelProductEnterUnit04(g1, 8f);   // 文字の大きさを引数で受けるバージョン

        }

        /// <summary>
        /// パネルを生成
        /// </summary>
        private void Creat_panelProductEnterUnit05()
        {
            // Slot 5 follows the same replace-then-rebuild order as slot 4. Without the dispose,
            // each call would add another tile on top of the previous one.
            if (panelProductEnterUnit05 != null)
            {
                panelProductEnterUnit05.Dispose();
            }

            panelProductEnterUnit05 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit05);
            // Unit05 starts the second row. y=189 is 30+159, the bottom edge of the first row, and
            // x=1 is the first column.
            panelProductEnterUnit05.Location = new Point((Int32)(1f * MagnifXEnterWindow), (Int32)(189f * MagnifYEnterWindow));
            panelProductEnterUnit05.Size = new Size((Int32)(256f * MagnifXEnterWindow), (Int32)(159f * MagnifYEnterWindow));

            panelProductEnterUnit05.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelProductEnterUnit05.BorderStyle = BorderStyle.Fixed3D;

            // This reads Product[5]. The index here, in the click handler and in
            // Draw_panelProductEnterUnit05 must all name the same slot.
            panelProductEnterUnit05.BackColor = PDAT_E1Parameter.Product[5].Assigned
                ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");

            // Handlers are attached only to the new instance, after the old tile was disposed, so
            // each click runs one handler.
            panelProductEnterUnit05.Paint += new PaintEventHandler(this.panelProductEnterUnit05_Paint);
            panelProductEnterUnit05.MouseClick += new MouseEventHandler(panelProductEnterUnit05_MouseClick);
            panelProductEnterUnit05.DoubleClick += new EventHandler(panelProductEnterUnit05_DoubleClick);

            // The immediate draw and the Paint handler call the same Draw method with the same 8f
            // size, so the first frame matches later repaints.
            Graphics g1 = panelProductEnterUnit05.CreateGraphics();
            Draw_panelProductEnterUnit05(g1, 8f);   // 文字の大きさを引数で受けるバージョン
            g1.Dispose();

            panelProductEnterUnit05.Visible = true;

        }

        /// <summary>
        /// マウス・クリック処理
        /// </summary>
        private void panelProductEnterUnit05_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left-click: slot 5 becomes the selected product, and only then is its
                    // content shown.
                    PDAT_E1Parameter.Selected_Product = 5;
                    Show_ProductContent();
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 5;
                    // The flip undoes itself: two right-clicks return Product[5].Assigned, and
                    // with it the colour, to where they started.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // The colour is recomputed from the value just stored, so the tile and the
                    // flag cannot disagree after a right-click.
                    panelProductEnterUnit05.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned
                        ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
            }
        }

        /// <summary>
        ///  ダブルクリック処理
        /// </summary>
        private void panelProductEnterUnit05_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// パネル上にグラフィック描写
        /// </summary>
        private void Draw_panelProductEnterUnit05(Graphics g, Single FontSize)
        {

            // 製品名
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[5].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow);

            // 製品種
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[5].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);

            // 測定方法
            g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[5].Method)), new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 35f * MagnifYEnterWindow);

            // 対象子機１
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[5].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 50f * MagnifYEnterWindow);

            // 対象子機２
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[5].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow);

            // 対象子機３
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[5].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 80f * MagnifYEnterWindow);

            // 対象子機４
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[5].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 95f * MagnifYEnterWindow);

        }


        /// <summary>
        /// Control.Paint イベントが発生したときに発生します。
        /// </summary>
        private void panelProductEnterUnit05_Paint(object sender, PaintEventArgs e)
        {
            // Each repaint reads the current Product[5] data, so changes to that entry show up at
            // the next paint, such as the one caused by a right-click recolour.
            Graphics g1 = e.Graphics;
            Draw_panelProductEnterUnit05(g1, 8f);   // 文字の大きさを引数で受けるバージョン

        }

        /// <summary>
        /// パネルを生成
        /// </summary>
        private void Creat_panelProductEnterUnit06()
        {
            // Rebuilding slot 6 first disposes any tile already in panelProductEnterUnit06.
            if (panelProductEnterUnit06 != null)
            {
                panelProductEnterUnit06.Dispose();
            }

            panelProductEnterUnit06 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit06);
            // Second column of the second row: 257 = 1 + 256, one tile width to the right of
            // Unit05.
            panelProductEnterUnit06.Location = new Point((Int32)(257f * MagnifXEnterWindow), (Int32)(189f * MagnifYEnterWindow));
            panelProductEnterUnit06.Size = new Size((Int32)(256f * MagnifXEnterWindow), (Int32)(159f * MagnifYEnterWindow));

            panelProductEnterUnit06.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelProductEnterUnit06.BorderStyle = BorderStyle.Fixed3D;

            // In this file the colour is set only here and in the right-click branch, from
            // Product[6].Assigned.
            panelProductEnterUnit06.BackColor = PDAT_E1Parameter.Product[6].Assigned
                ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");

            panelProductEnterUnit06.Paint += new PaintEventHandler(this.panelProductEnterUnit06_Paint);
            panelProductEnterUnit06.MouseClick += new MouseEventHandler(panelProductEnterUnit06_MouseClick);
            panelProductEnterUnit06.DoubleClick += new EventHandler(panelProductEnterUnit06_DoubleClick);

            // A temporary Graphics for one immediate draw; it is released two lines below.
            Graphics g1 = panelProductEnterUnit06.CreateGraphics();
            Draw_panelProductEnterUnit06(g1, 8f);   // 文字の大きさを引数で受けるバージョン
            g1.Dispose();

            panelProductEnterUnit06.Visible = true;

        }

        /// <summary>
        /// マウス・クリック処理
        /// </summary>
        private void panelProductEnterUnit06_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left-click: slot 6 becomes the selected product before Show_ProductContent
                    // is called.
                    PDAT_E1Parameter.Selected_Product = 6;
                    Show_ProductContent();
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 6;
                    // Flips Product[6].Assigned, because Selected_Product was set to 6 just
                    // before.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // The tile is recoloured from the flag's new value, keeping colour and
                    // Assigned in step.
                    panelProductEnterUnit06.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned
                        ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
            }
        }

        /// <summary>
        ///  ダブルクリック処理
        /// </summary>
        private void panelProductEnterUnit06_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// パネル上にグラフィック描写
        /// </summary>
        private void Draw_panelProductEnterUnit06(Graphics g, Single FontSize)
        {

            // 製品名
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[6].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow);

            // 製品種
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[6].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);

            // 測定方法
            g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[6].Method)), new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 35f * MagnifYEnterWindow);

            // 対象子機１
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[6].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 50f * MagnifYEnterWindow);

            // 対象子機２
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[6].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow);

            // 対象子機３
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[6].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 80f * MagnifYEnterWindow);

            // 対象子機４
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[6].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 95f * MagnifYEnterWindow);

        }


        /// <summary>
        /// Control.Paint イベントが発生したときに発生します。
        /// </summary>
        private void panelProductEnterUnit06_Paint(object sender, PaintEventArgs e)
        {
            // Redraws slot 6 from the shared product data using the paint event's Graphics, which
            // the event owns.
            Graphics g1 = e.Graphics;
            Draw_panelProductEnterUnit06(g1, 8f);   // 文字の大きさを引数で受けるバージョン

        }

        /// <summary>
        /// パネルを生成
        /// </summary>
        private void Creat_panelProductEnterUnit07()
        {
            // Rebuilding slot 7 first disposes any tile already in panelProductEnterUnit07.
            if (panelProductEnterUnit07 != null)
            {
                panelProductEnterUnit07.Dispose();
            }

            panelProductEnterUnit07 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit07);
            // Third column of the second row: x = 513 = 257 + 256.
            panelProductEnterUnit07.Location = new Point((Int32)(513f * MagnifXEnterWindow), (Int32)(189f * MagnifYEnterWindow));
            panelProductEnterUnit07.Size = new Size((Int32)(256f * MagnifXEnterWindow), (Int32)(159f * MagnifYEnterWindow));

            panelProductEnterUnit07.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelProductEnterUnit07.BorderStyle = BorderStyle.Fixed3D;

            // The starting colour follows Product[7].Assigned at creation time.
            panelProductEnterUnit07.BackColor = PDAT_E1Parameter.Product[7].Assigned
                ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");

            panelProductEnterUnit07.Paint += new PaintEventHandler(this.panelProductEnterUnit07_Paint);
            panelProductEnterUnit07.MouseClick += new MouseEventHandler(panelProductEnterUnit07_MouseClick);
            panelProductEnterUnit07.DoubleClick += new EventHandler(panelProductEnterUnit07_DoubleClick);

            // An immediate draw for slot 7; later repaints go through
            // panelProductEnterUnit07_Paint.
            Graphics g1 = panelProductEnterUnit07.CreateGraphics();
            Draw_panelProductEnterUnit07(g1, 8f);   // 文字の大きさを引数で受けるバージョン
            g1.Dispose();

            panelProductEnterUnit07.Visible = true;

        }

        /// <summary>
        /// マウス・クリック処理
        /// </summary>
        private void panelProductEnterUnit07_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left-click: slot 7 becomes the selected product before its content is shown.
                    PDAT_E1Parameter.Selected_Product = 7;
                    Show_ProductContent();
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 7;
                    // The right-click toggle for slot 7; the same index was stored in
                    // Selected_Product just above.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // Same colour pair as at creation: LightCyan when assigned, LightSkyBlue when
                    // not.
                    panelProductEnterUnit07.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned
                        ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
            }
        }

        /// <summary>
        ///  ダブルクリック処理
        /// </summary>
        private void panelProductEnterUnit07_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// パネル上にグラフィック描写
        /// </summary>
        private void Draw_panelProductEnterUnit07(Graphics g, Single FontSize)
        {

            // 製品名
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[7].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow);

            // 製品種
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[7].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);

            // 測定方法
            g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[7].Method)), new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 35f * MagnifYEnterWindow);


            // 対象子機１
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[7].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 50f * MagnifYEnterWindow);

            // 対象子機２
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[7].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow);

            // 対象子機３
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[7].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 80f * MagnifYEnterWindow);

            // 対象子機４
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[7].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 95f * MagnifYEnterWindow);

        }


        /// <summary>
        /// Control.Paint イベントが発生したときに発生します。
        /// </summary>
        private void panelProductEnterUnit07_Paint(object sender, PaintEventArgs e)
        {
            Graphics g1 = e.Graphics;
            // Paint redraws slot 7's seven text rows each time the panel repaints.
            Draw_panelProductEnterUnit07(g1, 8f);   // 文字の大きさを引数で受けるバージョン

        }

        /// <summary>
        /// パネルを生成
        /// </summary>
        private void Creat_panelProductEnterUnit08()
        {
            // Rebuilding slot 8 first disposes any tile already in panelProductEnterUnit08.
            if (panelProductEnterUnit08 != null)
            {
                panelProductEnterUnit08.Dispose();
            }

            panelProductEnterUnit08 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit08);
            // Fourth column of the second row: x = 769 = 513 + 256.
            panelProductEnterUnit08.Location = new Point((Int32)(769f * MagnifXEnterWindow), (Int32)(189f * MagnifYEnterWindow));
            panelProductEnterUnit08.Size = new Size((Int32)(256f * MagnifXEnterWindow), (Int32)(159f * MagnifYEnterWindow));

            panelProductEnterUnit08.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelProductEnterUnit08.BorderStyle = BorderStyle.Fixed3D;

            // The starting colour follows Product[8].Assigned.
            panelProductEnterUnit08.BackColor = PDAT_E1Parameter.Product[8].Assigned
                ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");

            panelProductEnterUnit08.Paint += new PaintEventHandler(this.panelProductEnterUnit08_Paint);
            panelProductEnterUnit08.MouseClick += new MouseEventHandler(panelProductEnterUnit08_MouseClick);
            panelProductEnterUnit08.DoubleClick += new EventHandler(panelProductEnterUnit08_DoubleClick);

            // A temporary Graphics for the first draw of slot 8; it is disposed right after use.
            Graphics g1 = panelProductEnterUnit08.CreateGraphics();
            Draw_panelProductEnterUnit08(g1, 8f);   // 文字の大きさを引数で受けるバージョン
            g1.Dispose();

            panelProductEnterUnit08.Visible = true;

        }

        /// <summary>
        /// マウス・クリック処理
        /// </summary>
        private void panelProductEnterUnit08_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left-click: slot 8 becomes the selected product before Show_ProductContent
                    // runs.
                    PDAT_E1Parameter.Selected_Product = 8;
                    Show_ProductContent();
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 8;
                    // The right-click toggle for slot 8; a right-click never calls
                    // Show_ProductContent.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // The tile is recoloured to match the flag just flipped.
                    panelProductEnterUnit08.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned
                        ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
            }
        }

        /// <summary>
        ///  ダブルクリック処理
        /// </summary>
        private void panelProductEnterUnit08_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// パネル上にグラフィック描写
        /// </summary>
        private void Draw_panelProductEnterUnit08(Graphics g, Single FontSize)
        {

            // 製品名
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[8].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow);

            // 製品種
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[8].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);

            // 測定方法
            g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[8].Method)), new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 35f * MagnifYEnterWindow);

            // 対象子機１
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[8].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 50f * MagnifYEnterWindow);

            // 対象子機２
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[8].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow);

            // 対象子機３
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[8].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 80f * MagnifYEnterWindow);

            // 対象子機４
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[8].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 95f * MagnifYEnterWindow);

        }


        /// <summary>
        /// Control.Paint イベントが発生したときに発生します。
        /// </summary>
        private void panelProductEnterUnit08_Paint(object sender, PaintEventArgs e)
        {
            Graphics g1 = e.Graphics;
            // Paint redraws slot 8 from the shared product data on every repaint.
            Draw_panelProductEnterUnit08(g1, 8f);   // 文字の大きさを引数で受けるバージョン

        }

        /// <summary>
        /// パネルを生成
        /// </summary>
        private void Creat_panelProductEnterUnit09()
        {
            // Rebuilding slot 9 first disposes any tile already in panelProductEnterUnit09.
            if (panelProductEnterUnit09 != null)
            {
                panelProductEnterUnit09.Dispose();
            }

            panelProductEnterUnit09 = new Panel();
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit09);
            // Last column at x=1025, directly below Unit04 at the same x and one row lower, which
            // makes the grid six tiles wide at this position.
            panelProductEnterUnit09.Location = new Point((Int32)(1025f * MagnifXEnterWindow), (Int32)(189f * MagnifYEnterWindow));
            panelProductEnterUnit09.Size = new Size((Int32)(256f * MagnifXEnterWindow), (Int32)(159f * MagnifYEnterWindow));

            panelProductEnterUnit09.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelProductEnterUnit09.BorderStyle = BorderStyle.Fixed3D;

            // Slot 9 is the highest index used in this file, so PDAT_E1Parameter.Product needs an
            // entry at index 9, or creating or drawing this tile throws.
            panelProductEnterUnit09.BackColor = PDAT_E1Parameter.Product[9].Assigned
                ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");

            panelProductEnterUnit09.Paint += new PaintEventHandler(this.panelProductEnterUnit09_Paint);
            panelProductEnterUnit09.MouseClick += new MouseEventHandler(panelProductEnterUnit09_MouseClick);
            panelProductEnterUnit09.DoubleClick += new EventHandler(panelProductEnterUnit09_DoubleClick);

            // An immediate draw for slot 9; it is replaced by the Paint handler's output at the
            // next repaint.
            Graphics g1 = panelProductEnterUnit09.CreateGraphics();
            Draw_panelProductEnterUnit09(g1, 8f);   // 文字の大きさを引数で受けるバージョン
            g1.Dispose();

            panelProductEnterUnit09.Visible = true;

        }

        /// <summary>
        /// マウス・クリック処理
        /// </summary>
        private void panelProductEnterUnit09_MouseClick(Object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left-click: slot 9 becomes the selected product before its content is shown.
                    PDAT_E1Parameter.Selected_Product = 9;
                    Show_ProductContent();
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Selected_Product = 9;
                    // Flips Product[9].Assigned through the index stored on the line above.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned =
                        !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned;
                    // The tile is recoloured from the new flag value, the last step of a
                    // right-click for slot 9.
                    panelProductEnterUnit09.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned
                        ? Color.FromName("LightCyan") : Color.FromName("LightSkyBlue");
                    break;
            }
        }

        /// <summary>
        ///  ダブルクリック処理
        /// </summary>
        private void panelProductEnterUnit09_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// パネル上にグラフィック描写
        /// </summary>
        private void Draw_panelProductEnterUnit09(Graphics g, Single FontSize)
        {

            // 製品名
            g.DrawString(String.Format("製品名 {0}", PDAT_E1Parameter.Product[9].ProductName), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 5f * MagnifYEnterWindow);

            // 製品種
            g.DrawString(String.Format(FormatlabelProductEnterUnitCatagory, PDAT_E1Parameter.Product[9].ProductionCatagory), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);

            // 測定方法
            g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[9].Method)), new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 35f * MagnifYEnterWindow);

            // 対象子機１
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode0, PDAT_E1Parameter.Product[9].Node0.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 50f * MagnifYEnterWindow);

            // 対象子機２
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode1, PDAT_E1Parameter.Product[9].Node1.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 65f * MagnifYEnterWindow);

            // 対象子機３
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode2, PDAT_E1Parameter.Product[9].Node2.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 80f * MagnifYEnterWindow);

            // 対象子機４
            g.DrawString(String.Format(FormatlabelProductEnterUnitNode3, PDAT_E1Parameter.Product[9].Node3.Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                5f * MagnifXEnterWindow, 95f * MagnifYEnterWindow);
        }

    }
}
