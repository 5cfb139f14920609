using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        #region パネルを初期化

        /// <summary>
        /// パラメータの表示パネル14を表示
        /// </summary>
        private void Draw_panelParameterLotNumber14(Graphics g)
        {
            // The offsets 5, 25, 45 and 65 and the 9-point base size match every other tile, so
            // all tiles lay out their text alike. Points are floats, so 45 × 1.5 stays 67.5
            // instead of being truncated the way Location is.
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[14].LotNumber),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 5.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[14].ProductName),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 25.0f * MagnifYEnterWindow));
            // Year, month and day are read separately from EffectiveDate and printed as unpadded
            // integers, so day 5 appears as 5.
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日",
                            PDAT_E1Parameter.LotNumber[14].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[14].EffectiveDate.Month,
                            PDAT_E1Parameter.LotNumber[14].EffectiveDate.Day),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 45.0f * MagnifYEnterWindow));
            // CustomerID is the only row whose whole text comes from
            // FormatpanelParameterLotNumberCustomerID. If that string holds no {0} the ID is not
            // shown, and a placeholder such as {1} makes string.Format throw while painting.
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[14].CustomerID),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 65.0f * MagnifYEnterWindow));
        }

        private void panelParameterLotNumber14_Paint(object sender, PaintEventArgs e)
        {
            // Not disposed, because this Graphics belongs to the Paint event and Windows Forms
            // releases it.
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber14(g);
        }

        private void panelParameterLotNumber14_MouseClick(object sender, MouseEventArgs e)
        {
            // ParamChanged is set before the button is checked. Clicks that change nothing, such
            // as a left click on an unassigned lot or a middle click, therefore still mark the
            // parameters changed.
            PDAT_E1Parameter.ParamChanged = true;

            //Lot番号登録済みで左クリックの時、当Lot番号の設定画面へ行く
            //右クリックの時、登録可否変更

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // The Assigned check below reads the lot through Selected_Lot, so this
                    // assignment has to come first. The value stays 14 even when nothing opens, so
                    // later code sees the last tile that was left-clicked.
                    PDAT_E1Parameter.Selected_Lot = 14;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    { Show_panelParameterLotNumberContent(); }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // The flip has no condition, so an unassigned lot becomes assigned and an
                    // assigned one becomes unassigned, whatever its other fields hold.
                    PDAT_E1Parameter.LotNumber[14].Assigned = !PDAT_E1Parameter.LotNumber[14].Assigned;
                    // Setting BackColor invalidates the tile, so the Paint handler redraws the
                    // text on the new colour. The colour is read from the flag after the flip,
                    // which keeps colour and state in step as long as this order is kept.
                    panelParameterLotNumber14.BackColor = PDAT_E1Parameter.LotNumber[14].Assigned
                            ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// パラメータの表示パネル15を作成・表示
        /// </summary>
        private void Creat_panelParameterLotNumber15()
        {
            // Dispose also detaches the old panel from its parent's Controls, so a repeat call
            // does not leave the old lot 15 panel beside the new one.
            if (this.panelParameterLotNumber15 != null)
            {
                this.panelParameterLotNumber15.Dispose();
            }

            this.panelParameterLotNumber15 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber15);
            // Lot 15 follows x = 1 + 214 × (lot mod 6) and y = 117 + 92 × (lot / 6 − 1). Here 15
            // mod 6 = 3 gives 643, and 15 / 6 = 2 gives 209. With factor 1.25, x becomes
            // (int)803.75 = 803.
            this.panelParameterLotNumber15.Location = new System.Drawing.Point((int)(643.0f * MagnifXEnterWindow), (int)(209.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber15.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber15.BorderStyle = BorderStyle.Fixed3D;
            this.panelParameterLotNumber15.BackColor = PDAT_E1Parameter.LotNumber[15].Assigned ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");

            // The immediate draw puts text up before the first Paint, but any later repaint wipes
            // it. The Paint handler subscribed below is what keeps the text on screen.
            Graphics g = this.panelParameterLotNumber15.CreateGraphics();
            Draw_panelParameterLotNumber15(g);
            // A CreateGraphics result belongs to the caller, so it is disposed right after the one
            // draw.
            g.Dispose();

            // Handlers go on the new panel only, and the disposed panel took its own subscriptions
            // with it, so each click on this tile runs the handler once. Subscribing after the
            // one-off draw is enough, because paint messages are handled only once this method
            // returns to the message loop.
            this.panelParameterLotNumber15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber15_MouseClick);
            this.panelParameterLotNumber15.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber15_Paint);
        }

        /// <summary>
        /// パラメータの表示パネル15を表示
        /// </summary>
        private void Draw_panelParameterLotNumber15(Graphics g)
        {
            // LotNumber[15] is read here, in Creat_panelParameterLotNumber15 and in
            // panelParameterLotNumber15_MouseClick. All three must use the same index, or the tile
            // would show one lot while its clicks select or toggle another.
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[15].LotNumber),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 5.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[15].ProductName),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 25.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日",
                            PDAT_E1Parameter.LotNumber[15].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[15].EffectiveDate.Month,
                            PDAT_E1Parameter.LotNumber[15].EffectiveDate.Day),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 45.0f * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[15].CustomerID),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 65.0f * MagnifYEnterWindow));
        }

        private void panelParameterLotNumber15_Paint(object sender, PaintEventArgs e)
        {
            // Values are read afresh on every repaint, so a change to lot 15 shows once the tile
            // is next invalidated.
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber15(g);
        }

        private void panelParameterLotNumber15_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            //Lot番号登録済みで左クリックの時、当Lot番号の設定画面へ行く
            //右クリックの時、登録可否変更

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 15;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    { Show_panelParameterLotNumberContent(); }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // A right click toggles Assigned without opening anything, even on an assigned
                    // lot. In this handler only the left-click branch reaches
                    // Show_panelParameterLotNumberContent.
                    PDAT_E1Parameter.LotNumber[15].Assigned = !PDAT_E1Parameter.LotNumber[15].Assigned;
                    panelParameterLotNumber15.BackColor = PDAT_E1Parameter.LotNumber[15].Assigned
                            ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// パラメータの表示パネル16を作成・表示
        /// </summary>
        private void Creat_panelParameterLotNumber16()
        {
            if (this.panelParameterLotNumber16 != null)
            {
                this.panelParameterLotNumber16.Dispose();
            }

            this.panelParameterLotNumber16 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber16);
            // For lot 16, 16 mod 6 = 4 gives x 857 on the y 209 row.
            this.panelParameterLotNumber16.Location = new System.Drawing.Point((int)(857.0f * MagnifXEnterWindow), (int)(209.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber16.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber16.BorderStyle = BorderStyle.Fixed3D;
            this.panelParameterLotNumber16.BackColor = PDAT_E1Parameter.LotNumber[16].Assigned ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");

            Graphics g = this.panelParameterLotNumber16.CreateGraphics();
            Draw_panelParameterLotNumber16(g);
            g.Dispose();

            this.panelParameterLotNumber16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber16_MouseClick);
            this.panelParameterLotNumber16.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber16_Paint);
        }

        /// <summary>
        /// パラメータの表示パネル16を表示
        /// </summary>
        private void Draw_panelParameterLotNumber16(Graphics g)
        {
            // Same layout as lot 14, reading LotNumber[16].
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[16].LotNumber),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 5.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[16].ProductName),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 25.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日",
                            PDAT_E1Parameter.LotNumber[16].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[16].EffectiveDate.Month,
                            PDAT_E1Parameter.LotNumber[16].EffectiveDate.Day),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 45.0f * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[16].CustomerID),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 65.0f * MagnifYEnterWindow));
        }

        private void panelParameterLotNumber16_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber16(g);
        }

        private void panelParameterLotNumber16_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            //Lot番号登録済みで左クリックの時、当Lot番号の設定画面へ行く
            //右クリックの時、登録可否変更

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 16;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    { Show_panelParameterLotNumberContent(); }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[16].Assigned = !PDAT_E1Parameter.LotNumber[16].Assigned;
                    panelParameterLotNumber16.BackColor = PDAT_E1Parameter.LotNumber[16].Assigned
                            ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// パラメータの表示パネル17を作成・表示
        /// </summary>
        private void Creat_panelParameterLotNumber17()
        {
            if (this.panelParameterLotNumber17 != null)
            {
                this.panelParameterLotNumber17.Dispose();
            }

            this.panelParameterLotNumber17 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber17);
            // Lot 17 sits in the last column, since 1071 = 1 + 5 × 214, and lot 18 wraps back to x
            // 1 on the next row.
            this.panelParameterLotNumber17.Location = new System.Drawing.Point((int)(1071.0f * MagnifXEnterWindow), (int)(209.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber17.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber17.BorderStyle = BorderStyle.Fixed3D;
            this.panelParameterLotNumber17.BackColor = PDAT_E1Parameter.LotNumber[17].Assigned ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");

            Graphics g = this.panelParameterLotNumber17.CreateGraphics();
            Draw_panelParameterLotNumber17(g);
            g.Dispose();

            this.panelParameterLotNumber17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber17_MouseClick);
            this.panelParameterLotNumber17.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber17_Paint);
        }

        /// <summary>
        /// パラメータの表示パネル17を表示
        /// </summary>
        private void Draw_panelParameterLotNumber17(Graphics g)
        {
            // Same layout as lot 14, reading LotNumber[17].
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[17].LotNumber),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 5.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[17].ProductName),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 25.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日",
                            PDAT_E1Parameter.LotNumber[17].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[17].EffectiveDate.Month,
                            PDAT_E1Parameter.LotNumber[17].EffectiveDate.Day),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 45.0f * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[17].CustomerID),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 65.0f * MagnifYEnterWindow));
        }

        private void panelParameterLotNumber17_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber17(g);
        }

        private void panelParameterLotNumber17_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            //Lot番号登録済みで左クリックの時、当Lot番号の設定画面へ行く
            //右クリックの時、登録可否変更

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 17;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    { Show_panelParameterLotNumberContent(); }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[17].Assigned = !PDAT_E1Parameter.LotNumber[17].Assigned;
                    panelParameterLotNumber17.BackColor = PDAT_E1Parameter.LotNumber[17].Assigned
                            ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// パラメータの表示パネル18を作成・表示
        /// </summary>
        private void Creat_panelParameterLotNumber18()
        {
            if (this.panelParameterLotNumber18 != null)
            {
                this.panelParameterLotNumber18.Dispose();
            }

            this.panelParameterLotNumber18 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber18);
            // This third row starts at 301 = 209 + 92, so it touches the row above, and lot 18 = 3
            // × 6 begins it in column 0. Because (int)(209 × k) + (int)(92 × k) never exceeds
            // (int)(301 × k), rows can be one pixel apart but never overlap.
            this.panelParameterLotNumber18.Location = new System.Drawing.Point((int)(1.0f * MagnifXEnterWindow), (int)(301.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber18.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber18.BorderStyle = BorderStyle.Fixed3D;
            this.panelParameterLotNumber18.BackColor = PDAT_E1Parameter.LotNumber[18].Assigned ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");

            Graphics g = this.panelParameterLotNumber18.CreateGraphics();
            Draw_panelParameterLotNumber18(g);
            g.Dispose();

            this.panelParameterLotNumber18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber18_MouseClick);
            this.panelParameterLotNumber18.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber18_Paint);
        }

        /// <summary>
        /// パラメータの表示パネル18を表示
        /// </summary>
        private void Draw_panelParameterLotNumber18(Graphics g)
        {
            // Same layout as lot 14, reading LotNumber[18].
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[18].LotNumber),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 5.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[18].ProductName),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 25.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日",
                            PDAT_E1Parameter.LotNumber[18].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[18].EffectiveDate.Month,
                            PDAT_E1Parameter.LotNumber[18].EffectiveDate.Day),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 45.0f * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[18].CustomerID),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 65.0f * MagnifYEnterWindow));
        }

        private void panelParameterLotNumber18_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber18(g);
        }

        private void panelParameterLotNumber18_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            //Lot番号登録済みで左クリックの時、当Lot番号の設定画面へ行く
            //右クリックの時、登録可否変更

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 18;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    { Show_panelParameterLotNumberContent(); }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[18].Assigned = !PDAT_E1Parameter.LotNumber[18].Assigned;
                    panelParameterLotNumber18.BackColor = PDAT_E1Parameter.LotNumber[18].Assigned
                            ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// パラメータの表示パネル19を作成・表示
        /// </summary>
        private void Creat_panelParameterLotNumber19()
        {
            if (this.panelParameterLotNumber19 != null)
            {
                this.panelParameterLotNumber19.Dispose();
            }

            this.panelParameterLotNumber19 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber19);
            // Lot 19 sits in column 1 at x 215. (int)(215 × k) starts right after lot 18's (int)(1
            // × k) + (int)(214 × k), at most one pixel further on.
            this.panelParameterLotNumber19.Location = new System.Drawing.Point((int)(215.0f * MagnifXEnterWindow), (int)(301.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber19.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber19.BorderStyle = BorderStyle.Fixed3D;
            this.panelParameterLotNumber19.BackColor = PDAT_E1Parameter.LotNumber[19].Assigned ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");

            Graphics g = this.panelParameterLotNumber19.CreateGraphics();
            Draw_panelParameterLotNumber19(g);
            g.Dispose();

            this.panelParameterLotNumber19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber19_MouseClick);
            this.panelParameterLotNumber19.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber19_Paint);
        }

        /// <summary>
        /// パラメータの表示パネル19を表示
        /// </summary>
        private void Draw_panelParameterLotNumber19(Graphics g)
        {
            // Same layout as lot 14, reading LotNumber[19].
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[19].LotNumber),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 5.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[19].ProductName),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 25.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日",
                            PDAT_E1Parameter.LotNumber[19].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[19].EffectiveDate.Month,
                            PDAT_E1Parameter.LotNumber[19].EffectiveDate.Day),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 45.0f * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[19].CustomerID),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 65.0f * MagnifYEnterWindow));
        }

        private void panelParameterLotNumber19_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber19(g);
        }

        private void panelParameterLotNumber19_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            //Lot番号登録済みで左クリックの時、当Lot番号の設定画面へ行く
            //右クリックの時、登録可否変更

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 19;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    { Show_panelParameterLotNumberContent(); }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[19].Assigned = !PDAT_E1Parameter.LotNumber[19].Assigned;
                    panelParameterLotNumber19.BackColor = PDAT_E1Parameter.LotNumber[19].Assigned
                            ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// パラメータの表示パネル20を作成・表示
        /// </summary>
        private void Creat_panelParameterLotNumber20()
        {
            if (this.panelParameterLotNumber20 != null)
            {
                this.panelParameterLotNumber20.Dispose();
            }

            this.panelParameterLotNumber20 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber20);
            // For lot 20, 20 mod 6 = 2 gives x 429, under lots 8 and 14.
            this.panelParameterLotNumber20.Location = new System.Drawing.Point((int)(429.0f * MagnifXEnterWindow), (int)(301.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber20.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber20.BorderStyle = BorderStyle.Fixed3D;
            this.panelParameterLotNumber20.BackColor = PDAT_E1Parameter.LotNumber[20].Assigned ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");

            Graphics g = this.panelParameterLotNumber20.CreateGraphics();
            Draw_panelParameterLotNumber20(g);
            g.Dispose();

            this.panelParameterLotNumber20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber20_MouseClick);
            this.panelParameterLotNumber20.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber20_Paint);
        }

        /// <summary>
        /// パラメータの表示パネル20を表示
        /// </summary>
        private void Draw_panelParameterLotNumber20(Graphics g)
        {
            // Same layout as lot 14, reading LotNumber[20].
            g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[20].LotNumber),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 5.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[20].ProductName),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 25.0f * MagnifYEnterWindow));
            g.DrawString(string.Format("有効日 {0}年{1}月{2}日",
                            PDAT_E1Parameter.LotNumber[20].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[20].EffectiveDate.Month,
                            PDAT_E1Parameter.LotNumber[20].EffectiveDate.Day),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 45.0f * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[20].CustomerID),
                            new Font(BasicFontName, 9.0f * (float)MagnifFontSize), Brushes.Black,
                            new PointF(5.0f * (float)MagnifXEnterWindow, 65.0f * MagnifYEnterWindow));
        }

        private void panelParameterLotNumber20_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelParameterLotNumber20(g);
        }

        private void panelParameterLotNumber20_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;

            //Lot番号登録済みで左クリックの時、当Lot番号の設定画面へ行く
            //右クリックの時、登録可否変更

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_E1Parameter.Selected_Lot = 20;
                    if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
                    { Show_panelParameterLotNumberContent(); }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    PDAT_E1Parameter.LotNumber[20].Assigned = !PDAT_E1Parameter.LotNumber[20].Assigned;
                    panelParameterLotNumber20.BackColor = PDAT_E1Parameter.LotNumber[20].Assigned
                            ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// パラメータの表示パネル21を作成・表示
        /// </summary>
        private void Creat_panelParameterLotNumber21()
        {
            if (this.panelParameterLotNumber21 != null)
            {
                this.panelParameterLotNumber21.Dispose();
            }

            this.panelParameterLotNumber21 = new System.Windows.Forms.Panel();
            this.panelParameterLotNumber.Controls.Add(this.panelParameterLotNumber21);
            // For lot 21, 21 mod 6 = 3 gives x 643, and y = 117 + 92 × (3 − 1) = 301, placing it
            // under lots 9 and 15.
            this.panelParameterLotNumber21.Location = new System.Drawing.Point((int)(643.0f * MagnifXEnterWindow), (int)(301.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber21.Size = new System.Drawing.Size((int)(214.0f * MagnifXEnterWindow), (int)(92.0f * MagnifYEnterWindow));
            this.panelParameterLotNumber21.BorderStyle = BorderStyle.Fixed3D;
            // A rebuilt tile takes its colour from the stored flag, the same rule the right-click
            // branch uses, so both paths agree on what a highlighted tile means.
            this.panelParameterLotNumber21.BackColor = PDAT_E1Parameter.LotNumber[21].Assigned ? System.Drawing.Color.FromName("LightYellow") : System.Drawing.Color.FromName("Transparent");

            Graphics g = this.panelParameterLotNumber21.CreateGraphics();
            // Drawn right away like the other tiles, and the Paint handler below redraws it
            // afterwards.
            Draw_panelParameterLotNumber21(g);
            g.Dispose();

            this.panelParameterLotNumber21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelParameterLotNumber21_MouseClick);
            this.panelParameterLotNumber21.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber21_Paint);
        }
        #endregion
    }
}
