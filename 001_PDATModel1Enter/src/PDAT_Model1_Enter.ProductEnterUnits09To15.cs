using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    /// <summary>
    /// 製品登録フォーム
    /// </summary>
    public partial class PDAT_Model1_Enter : Form
    {






        /// <summary>
        /// 製品登録単位９：描画イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit09_Paint(
            object sender,
            PaintEventArgs e
        )
        {
            // Paint must draw with the same 8-point base as the panel creation, or the text
            // changes size on the first repaint.
            Graphics g = e.Graphics;

            Draw_panelProductEnterUnit09(g, 8F);
        }
        /// <summary>
        /// 製品登録単位１０作成
        /// </summary>
        private void Creat_panelProductEnterUnit10()
        {
            // Disposing the old panel also removes it from panelProductEnterCreation and drops the
            // handlers bound to it, so this method can run again without leaving a stale panel or
            // duplicate subscriptions behind.
            if (panelProductEnterUnit10 != null) panelProductEnterUnit10.Dispose();

            // A new panel is built on every call, so the handlers below are attached exactly once
            // per instance.
            panelProductEnterUnit10 = new Panel();

            // The panel is attached to the container before it is placed and sized, so Location is
            // relative to panelProductEnterCreation rather than to the form.
            panelProductEnterCreation.Controls.Add(panelProductEnterUnit10);
            // Units are laid out on a 256 by 159 grid scaled by the window magnification, and
            // (int) truncates. At MagnifXEnterWindow 1.25 this unit starts at x 1 and is 320 wide,
            // so it ends at 321, exactly where unit 11 starts ((int)(257 * 1.25) = 321).
            panelProductEnterUnit10.Location = new Point(
                (int)(1F * MagnifXEnterWindow), (int)(348F * MagnifYEnterWindow));
            // Every unit uses the same base size; changing it here without changing the
            // neighbouring x and y offsets makes panels overlap or leave gaps. At
            // MagnifYEnterWindow 1.25 the height is (int)198.75 = 198.
            panelProductEnterUnit10.Size = new Size(
                (int)(256F * MagnifXEnterWindow), (int)(159F * MagnifYEnterWindow));
            // The panel font follows the same 8-point base as the text drawn in the Paint handler,
            // scaled by MagnifFontSize.
            panelProductEnterUnit10.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            panelProductEnterUnit10.BorderStyle = BorderStyle.Fixed3D;
            // LightCyan marks an assigned product and LightSkyBlue an unassigned one; the
            // right-click handler applies the same rule and both must stay in step. Product needs
            // at least 11 entries here.
            panelProductEnterUnit10.BackColor =
                (PDAT_E1Parameter.Product[10].Assigned) ?
                    Color.FromName("LightCyan") :
                    Color.FromName("LightSkyBlue");

            // Paint is what keeps the text on screen; it runs on every repaint, including the one
            // that follows a BackColor change.
            panelProductEnterUnit10.Paint +=
                new PaintEventHandler(panelProductEnterUnit10_Paint);
            panelProductEnterUnit10.MouseClick +=
                new MouseEventHandler(panelProductEnterUnit10_MouseClick);
            panelProductEnterUnit10.DoubleClick +=
                new EventHandler(panelProductEnterUnit10_DoubleClick);

            // Text drawn through CreateGraphics is not kept by the control and is lost on the next
            // repaint; the Paint handler redraws the same content.
            Graphics g = panelProductEnterUnit10.CreateGraphics();

            Draw_panelProductEnterUnit10(g, 8F);
            // The Graphics from CreateGraphics belongs to this method and is released here; the
            // one in PaintEventArgs is not.
            g.Dispose();

            // Shown only after the panel is fully configured and its handlers are in place.
            panelProductEnterUnit10.Visible = true;
        }
        /// <summary>
        /// 製品登録単位１０：マウスクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit10_MouseClick(
            object sender,
            MouseEventArgs e
        )
        {
            // Only the left and right buttons act; any other button is ignored.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left click selects product 10 and shows its details; it does not change its
                    // assignment.
                    PDAT_E1Parameter.Selected_Product = 10;
                    Show_ProductContent();
                    break;
                case MouseButtons.Right:
                    // Selected_Product is set first because the toggle below indexes Product
                    // through it, so it always refers to product 10 here.
                    PDAT_E1Parameter.Selected_Product = 10;

                    // Each right click flips Assigned, so two right clicks restore the original
                    // state. Details are not refreshed on this path.
                    PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned =
                    !PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned;
                    // Only the colour changes; the drawn text does not depend on Assigned.
                    panelProductEnterUnit10.BackColor =
                        (PDAT_E1Parameter.Product[
                        PDAT_E1Parameter.Selected_Product].Assigned) ?
                            Color.FromName("LightCyan") :
                            Color.FromName("LightSkyBlue");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 製品登録単位１０：ダブルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit10_DoubleClick(
            object sender,
            EventArgs e
        )
        {
        }
        /// <summary>
        /// 製品登録単位１０：描画
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="FontSize">文字サイズ</param>
        private void Draw_panelProductEnterUnit10(Graphics g, float FontSize)
        {
            // The rows are drawn top-down 15 units apart (y = 5 + 15 * k, k 0 to 6), so the last
            // row sits at 95, inside the 159-unit panel.
            g.DrawString(string.Format("製品名 {0}",
                PDAT_E1Parameter.Product[10].ProductName
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 5F * MagnifYEnterWindow);

            // The format strings used here must reference no argument beyond {0}, or string.Format
            // throws.
            g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,
                PDAT_E1Parameter.Product[10].ProductionCatagory
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 20F * MagnifYEnterWindow);

            // The name of the Method value is resolved through PDAT_C1Constant.EnumName_Method.
            g.DrawString(string.Format("測定方法 {0}",
                PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[10].Method)),
                    new Font(BasicFontName, 8F * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 35F * MagnifYEnterWindow);

            // Node0 to Node3 must not be null, since Name is read directly from each of them.
            g.DrawString(string.Format(FormatlabelProductEnterUnitNode0,
                PDAT_E1Parameter.Product[10].Node0.Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 50F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode1,
                PDAT_E1Parameter.Product[10].Node1.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 65F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode2,
                PDAT_E1Parameter.Product[10].Node2.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 80F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode3,
                PDAT_E1Parameter.Product[10].Node3.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 95F * MagnifYEnterWindow);
        }
        /// <summary>
        /// 製品登録単位１０：描画イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit10_Paint(
            object sender,
            PaintEventArgs e
        )
        {
            // Repaints use the same routine and base size as the first draw in
            // Creat_panelProductEnterUnit10, so both produce the same text.
            Graphics g = e.Graphics;

            Draw_panelProductEnterUnit10(g, 8F);
        }
        /// <summary>
        /// 製品登録単位１１作成
        /// </summary>
        private void Creat_panelProductEnterUnit11()
        {
            // As with unit 10, disposing detaches the old panel and its handlers before a new one
            // replaces it.
            if (panelProductEnterUnit11 != null) panelProductEnterUnit11.Dispose();

            panelProductEnterUnit11 = new Panel();

            panelProductEnterCreation.Controls.Add(panelProductEnterUnit11);
            // Second cell of the row: x 257 = 1 + 256, directly after unit 10.
            panelProductEnterUnit11.Location = new Point(
                (int)(257F * MagnifXEnterWindow), (int)(348F * MagnifYEnterWindow));
            panelProductEnterUnit11.Size = new Size(
                (int)(256F * MagnifXEnterWindow), (int)(159F * MagnifYEnterWindow));
            panelProductEnterUnit11.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            panelProductEnterUnit11.BorderStyle = BorderStyle.Fixed3D;
            // Same colour rule as the right-click handler; Product needs at least 12 entries.
            panelProductEnterUnit11.BackColor =
                (PDAT_E1Parameter.Product[11].Assigned) ?
                    Color.FromName("LightCyan") :
                    Color.FromName("LightSkyBlue");

            panelProductEnterUnit11.Paint +=
                new PaintEventHandler(panelProductEnterUnit11_Paint);
            panelProductEnterUnit11.MouseClick +=
                new MouseEventHandler(panelProductEnterUnit11_MouseClick);
            panelProductEnterUnit11.DoubleClick +=
                new EventHandler(panelProductEnterUnit11_DoubleClick);

            // Immediate draw only; the Paint handler keeps the text on later repaints.
            Graphics g = panelProductEnterUnit11.CreateGraphics();

            Draw_panelProductEnterUnit11(g, 8F);
            g.Dispose();

            panelProductEnterUnit11.Visible = true;
        }
        /// <summary>
        /// 製品登録単位１１：マウスクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit11_MouseClick(
            object sender,
            MouseEventArgs e
        )
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left click selects product 11 and shows its details.
                    PDAT_E1Parameter.Selected_Product = 11;
                    Show_ProductContent();
                    break;
                case MouseButtons.Right:
                    // Set before the toggle, which indexes Product through Selected_Product.
                    PDAT_E1Parameter.Selected_Product = 11;

                    // Flips Assigned for product 11; only the background reflects it.
                    PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned =
                    !PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned;
                    panelProductEnterUnit11.BackColor =
                        (PDAT_E1Parameter.Product[
                        PDAT_E1Parameter.Selected_Product].Assigned) ?
                            Color.FromName("LightCyan") :
                            Color.FromName("LightSkyBlue");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 製品登録単位１１：ダブルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit11_DoubleClick(
            object sender,
            EventArgs e
        )
        {
        }
        /// <summary>
        /// 製品登録単位１１：描画
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="FontSize">文字サイズ</param>
        private void Draw_panelProductEnterUnit11(Graphics g, float FontSize)
        {
            // Same row layout as unit 10, reading Product[11].
            g.DrawString(string.Format("製品名 {0}",
                PDAT_E1Parameter.Product[11].ProductName
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 5F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,
                PDAT_E1Parameter.Product[11].ProductionCatagory
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 20F * MagnifYEnterWindow);

            g.DrawString(string.Format("測定方法 {0}",
                PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[11].Method)),
                    new Font(BasicFontName, 8F * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 35F * MagnifYEnterWindow);

            // Node0 to Node3 of product 11 must not be null.
            g.DrawString(string.Format(FormatlabelProductEnterUnitNode0,
                PDAT_E1Parameter.Product[11].Node0.Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 50F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode1,
                PDAT_E1Parameter.Product[11].Node1.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 65F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode2,
                PDAT_E1Parameter.Product[11].Node2.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 80F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode3,
                PDAT_E1Parameter.Product[11].Node3.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 95F * MagnifYEnterWindow);
        }
        /// <summary>
        /// 製品登録単位１１：描画イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit11_Paint(
            object sender,
            PaintEventArgs e
        )
        {
            // Same drawing as at creation, so the text survives repaints.
            Graphics g = e.Graphics;

            Draw_panelProductEnterUnit11(g, 8F);
        }
        /// <summary>
        /// 製品登録単位１２作成
        /// </summary>
        private void Creat_panelProductEnterUnit12()
        {
            // Replaces any earlier unit 12 panel together with its handlers.
            if (panelProductEnterUnit12 != null) panelProductEnterUnit12.Dispose();

            panelProductEnterUnit12 = new Panel();

            panelProductEnterCreation.Controls.Add(panelProductEnterUnit12);
            // Third cell of the row: x 513 = 257 + 256.
            panelProductEnterUnit12.Location = new Point(
                (int)(513F * MagnifXEnterWindow), (int)(348F * MagnifYEnterWindow));
            panelProductEnterUnit12.Size = new Size(
                (int)(256F * MagnifXEnterWindow), (int)(159F * MagnifYEnterWindow));
            panelProductEnterUnit12.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            panelProductEnterUnit12.BorderStyle = BorderStyle.Fixed3D;
            // Product needs at least 13 entries.
            panelProductEnterUnit12.BackColor =
                (PDAT_E1Parameter.Product[12].Assigned) ?
                    Color.FromName("LightCyan") :
                    Color.FromName("LightSkyBlue");

            panelProductEnterUnit12.Paint +=
                new PaintEventHandler(panelProductEnterUnit12_Paint);
            panelProductEnterUnit12.MouseClick +=
                new MouseEventHandler(panelProductEnterUnit12_MouseClick);
            panelProductEnterUnit12.DoubleClick +=
                new EventHandler(panelProductEnterUnit12_DoubleClick);

            Graphics g = panelProductEnterUnit12.CreateGraphics();

            Draw_panelProductEnterUnit12(g, 8F);
            g.Dispose();

            panelProductEnterUnit12.Visible = true;
        }
        /// <summary>
        /// 製品登録単位１２：マウスクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit12_MouseClick(
            object sender,
            MouseEventArgs e
        )
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left click selects product 12 and shows its details.
                    PDAT_E1Parameter.Selected_Product = 12;
                    Show_ProductContent();
                    break;
                case MouseButtons.Right:
                    // Set before the toggle, which indexes Product through Selected_Product.
                    PDAT_E1Parameter.Selected_Product = 12;

                    // Flips Assigned for product 12; only the background reflects it.
                    PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned =
                    !PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned;
                    panelProductEnterUnit12.BackColor =
                        (PDAT_E1Parameter.Product[
                        PDAT_E1Parameter.Selected_Product].Assigned) ?
                            Color.FromName("LightCyan") :
                            Color.FromName("LightSkyBlue");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 製品登録単位１２：ダブルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit12_DoubleClick(
            object sender,
            EventArgs e
        )
        {
        }
        /// <summary>
        /// 製品登録単位１２：描画
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="FontSize">文字サイズ</param>
        private void Draw_panelProductEnterUnit12(Graphics g, float FontSize)
        {
            // Same row layout as unit 10, reading Product[12].
            g.DrawString(string.Format("製品名 {0}",
                PDAT_E1Parameter.Product[12].ProductName
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 5F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,
                PDAT_E1Parameter.Product[12].ProductionCatagory
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 20F * MagnifYEnterWindow);

            g.DrawString(string.Format("測定方法 {0}",
                PDAT_C1Constant.EnumName_Method(
                PDAT_E1Parameter.Product[12].Method)),
                    new Font(BasicFontName, 8F * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 35F * MagnifYEnterWindow);

            // Node0 to Node3 of product 12 must not be null.
            g.DrawString(string.Format(FormatlabelProductEnterUnitNode0,
                PDAT_E1Parameter.Product[12].Node0.Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 50F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode1,
                PDAT_E1Parameter.Product[12].Node1.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 65F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode2,
                PDAT_E1Parameter.Product[12].Node2.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 80F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode3,
                PDAT_E1Parameter.Product[12].Node3.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 95F * MagnifYEnterWindow);
        }
        /// <summary>
        /// 製品登録単位１２：描画イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit12_Paint(
            object sender,
            PaintEventArgs e
        )
        {
            Graphics g = e.Graphics;

            Draw_panelProductEnterUnit12(g, 8F);
        }
        /// <summary>
        /// 製品登録単位１３作成
        /// </summary>
        private void Creat_panelProductEnterUnit13()
        {
            // Replaces any earlier unit 13 panel together with its handlers.
            if (panelProductEnterUnit13 != null) panelProductEnterUnit13.Dispose();

            panelProductEnterUnit13 = new Panel();

            panelProductEnterCreation.Controls.Add(panelProductEnterUnit13);
            // Fourth cell of the row: x 769 = 513 + 256.
            panelProductEnterUnit13.Location = new Point(
                (int)(769F * MagnifXEnterWindow), (int)(348F * MagnifYEnterWindow));
            panelProductEnterUnit13.Size = new Size(
                (int)(256F * MagnifXEnterWindow), (int)(159F * MagnifYEnterWindow));
            panelProductEnterUnit13.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            panelProductEnterUnit13.BorderStyle = BorderStyle.Fixed3D;
            // Product needs at least 14 entries.
            panelProductEnterUnit13.BackColor =
                (PDAT_E1Parameter.Product[13].Assigned) ?
                    Color.FromName("LightCyan") :
                    Color.FromName("LightSkyBlue");

            panelProductEnterUnit13.Paint +=
                new PaintEventHandler(panelProductEnterUnit13_Paint);
            panelProductEnterUnit13.MouseClick +=
                new MouseEventHandler(panelProductEnterUnit13_MouseClick);
            panelProductEnterUnit13.DoubleClick +=
                new EventHandler(panelProductEnterUnit13_DoubleClick);

            Graphics g = panelProductEnterUnit13.CreateGraphics();

            Draw_panelProductEnterUnit13(g, 8F);
            g.Dispose();

            panelProductEnterUnit13.Visible = true;
        }
        /// <summary>
        /// 製品登録単位１３：マウスクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit13_MouseClick(
            object sender,
            MouseEventArgs e
        )
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left click selects product 13 and shows its details.
                    PDAT_E1Parameter.Selected_Product = 13;
                    Show_ProductContent();
                    break;
                case MouseButtons.Right:
                    // Set before the toggle, which indexes Product through Selected_Product.
                    PDAT_E1Parameter.Selected_Product = 13;

                    // Flips Assigned for product 13; only the background reflects it.
                    PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned =
                    !PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned;
                    panelProductEnterUnit13.BackColor =
                        (PDAT_E1Parameter.Product[
                        PDAT_E1Parameter.Selected_Product].Assigned) ?
                            Color.FromName("LightCyan") :
                            Color.FromName("LightSkyBlue");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 製品登録単位１３：ダブルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit13_DoubleClick(
            object sender,
            EventArgs e
        )
        {
        }
        /// <summary>
        /// 製品登録単位１３：描画
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="FontSize">文字サイズ</param>
        private void Draw_panelProductEnterUnit13(Graphics g, float FontSize)
        {
            // Same row layout as unit 10, reading Product[13].
            g.DrawString(string.Format("製品名 {0}",
                PDAT_E1Parameter.Product[13].ProductName
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 5F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,
                PDAT_E1Parameter.Product[13].ProductionCatagory
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 20F * MagnifYEnterWindow);

            g.DrawString(string.Format("測定方法 {0}",
                PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[13].Method)),
                    new Font(BasicFontName, 8F * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 35F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode0,
                PDAT_E1Parameter.Product[13].Node0.Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 50F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode1,
                PDAT_E1Parameter.Product[13].Node1.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 65F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode2,
                PDAT_E1Parameter.Product[13].Node2.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 80F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode3,
                PDAT_E1Parameter.Product[13].Node3.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 95F * MagnifYEnterWindow);
        }
        /// <summary>
        /// 製品登録単位１３：描画イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit13_Paint(
            object sender,
            PaintEventArgs e
        )
        {
            Graphics g = e.Graphics;

            Draw_panelProductEnterUnit13(g, 8F);
        }
        /// <summary>
        /// 製品登録単位１４作成
        /// </summary>
        private void Creat_panelProductEnterUnit14()
        {
            // Replaces any earlier unit 14 panel together with its handlers.
            if (panelProductEnterUnit14 != null) panelProductEnterUnit14.Dispose();

            panelProductEnterUnit14 = new Panel();

            panelProductEnterCreation.Controls.Add(panelProductEnterUnit14);
            // Fifth and last cell of the row: x 1025 = 769 + 256, so the row ends at 1281 before
            // scaling.
            panelProductEnterUnit14.Location = new Point(
                (int)(1025F * MagnifXEnterWindow), (int)(348F * MagnifYEnterWindow));
            panelProductEnterUnit14.Size = new Size(
                (int)(256F * MagnifXEnterWindow), (int)(159F * MagnifYEnterWindow));
            panelProductEnterUnit14.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            panelProductEnterUnit14.BorderStyle = BorderStyle.Fixed3D;
            // Product needs at least 15 entries.
            panelProductEnterUnit14.BackColor =
                (PDAT_E1Parameter.Product[14].Assigned) ?
                    Color.FromName("LightCyan") :
                    Color.FromName("LightSkyBlue");

            panelProductEnterUnit14.Paint +=
                new PaintEventHandler(panelProductEnterUnit14_Paint);
            panelProductEnterUnit14.MouseClick +=
                new MouseEventHandler(panelProductEnterUnit14_MouseClick);
            panelProductEnterUnit14.DoubleClick +=
                new EventHandler(panelProductEnterUnit14_DoubleClick);

            Graphics g = panelProductEnterUnit14.CreateGraphics();

            Draw_panelProductEnterUnit14(g, 8F);
            g.Dispose();

            panelProductEnterUnit14.Visible = true;
        }
        /// <summary>
        /// 製品登録単位１４：マウスクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit14_MouseClick(
            object sender,
            MouseEventArgs e
        )
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left click selects product 14 and shows its details.
                    PDAT_E1Parameter.Selected_Product = 14;
                    Show_ProductContent();
                    break;
                case MouseButtons.Right:
                    // Set before the toggle, which indexes Product through Selected_Product.
                    PDAT_E1Parameter.Selected_Product = 14;

                    // Flips Assigned for product 14; only the background reflects it.
                    PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned =
                    !PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned;
                    panelProductEnterUnit14.BackColor =
                        (PDAT_E1Parameter.Product[
                        PDAT_E1Parameter.Selected_Product].Assigned) ?
                            Color.FromName("LightCyan") :
                            Color.FromName("LightSkyBlue");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 製品登録単位１４：ダブルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit14_DoubleClick(
            object sender,
            EventArgs e
        )
        {
        }
        /// <summary>
        /// 製品登録単位１４：描画
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="FontSize">文字サイズ</param>
        private void Draw_panelProductEnterUnit14(Graphics g, float FontSize)
        {
            // Same row layout as unit 10, reading Product[14].
            g.DrawString(string.Format("製品名 {0}",
                PDAT_E1Parameter.Product[14].ProductName
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 5F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,
                PDAT_E1Parameter.Product[14].ProductionCatagory
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 20F * MagnifYEnterWindow);

            g.DrawString(string.Format("測定方法 {0}",
                PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[14].Method)),
                    new Font(BasicFontName, 8F * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 35F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode0,
                PDAT_E1Parameter.Product[14].Node0.Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 50F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode1,
                PDAT_E1Parameter.Product[14].Node1.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 65F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode2,
                PDAT_E1Parameter.Product[14].Node2.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 80F * MagnifYEnterWindow);

            g.DrawString(string.Format(FormatlabelProductEnterUnitNode3,
                PDAT_E1Parameter.Product[14].Node3.Name
                ),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black, 5F * MagnifXEnterWindow, 95F * MagnifYEnterWindow);
        }
        /// <summary>
        /// 製品登録単位１４：描画イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit14_Paint(
            object sender,
            PaintEventArgs e
        )
        {
            Graphics g = e.Graphics;

            Draw_panelProductEnterUnit14(g, 8F);
        }
        /// <summary>
        /// 製品登録単位１５作成
        /// </summary>
        private void Creat_panelProductEnterUnit15()
        {
            // Replaces any earlier unit 15 panel together with its handlers.
            if (panelProductEnterUnit15 != null) panelProductEnterUnit15.Dispose();

            panelProductEnterUnit15 = new Panel();

            panelProductEnterCreation.Controls.Add(panelProductEnterUnit15);
            // Unit 15 wraps to a new row: x returns to 1 and y is 507 = 348 + 159, directly below
            // unit 10.
            panelProductEnterUnit15.Location = new Point(
                (int)(1F * MagnifXEnterWindow), (int)(507F * MagnifYEnterWindow));
            panelProductEnterUnit15.Size = new Size(
                (int)(256F * MagnifXEnterWindow), (int)(159F * MagnifYEnterWindow));
            panelProductEnterUnit15.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            panelProductEnterUnit15.BorderStyle = BorderStyle.Fixed3D;
            // Product is indexed up to 15 here, so it needs at least 16 entries.
            panelProductEnterUnit15.BackColor =
                (PDAT_E1Parameter.Product[15].Assigned) ?
                    Color.FromName("LightCyan") :
                    Color.FromName("LightSkyBlue");

            panelProductEnterUnit15.Paint +=
                new PaintEventHandler(panelProductEnterUnit15_Paint);
            panelProductEnterUnit15.MouseClick +=
                new MouseEventHandler(panelProductEnterUnit15_MouseClick);
            panelProductEnterUnit15.DoubleClick +=
                new EventHandler(panelProductEnterUnit15_DoubleClick);

            Graphics g = panelProductEnterUnit15.CreateGraphics();

            Draw_panelProductEnterUnit15(g, 8F);
            g.Dispose();

            panelProductEnterUnit15.Visible = true;
        }
        /// <summary>
        /// 製品登録単位１５：マウスクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit15_MouseClick(
            object sender,
            MouseEventArgs e
        )
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Left click selects product 15 and shows its details.
                    PDAT_E1Parameter.Selected_Product = 15;
                    Show_ProductContent();
                    break;
                case MouseButtons.Right:
                    // Set before the toggle, which indexes Product through Selected_Product.
                    PDAT_E1Parameter.Selected_Product = 15;

                    // Flips Assigned for product 15; only the background reflects it.
                    PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned =
                    !PDAT_E1Parameter.Product[
                    PDAT_E1Parameter.Selected_Product].Assigned;
                    panelProductEnterUnit15.BackColor =
                        (PDAT_E1Parameter.Product[
                        PDAT_E1Parameter.Selected_Product].Assigned) ?
                            Color.FromName("LightCyan") :
                            Color.FromName("LightSkyBlue");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 製品登録単位１５：ダブルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void panelProductEnterUnit15_DoubleClick(
            object sender,
            EventArgs e
        )
        {
        }
    }
}
