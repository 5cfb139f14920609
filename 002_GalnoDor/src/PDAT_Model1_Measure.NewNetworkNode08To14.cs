#pragma warning disable CS0108

using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        //
        // 08
        //
        // 09
        private Panel panelNewNetworkNode09;
        //
        // 10
        private Panel panelNewNetworkNode10;
        //
        // 11
        private Panel panelNewNetworkNode11;
        //
        // 12
        private Panel panelNewNetworkNode12;
        //
        // 13
        private Panel panelNewNetworkNode13;
        //
        // 14
        //
        /// ***************************************************
        /// 新規アドレス発見 8
        /// ***************************************************
        private void Draw_panelNewNetworkNode08(Graphics g, float FontSize) {
          // Panel 08 reads index 8 of the shared Node table, so the panel number and the array
          // index are the same. When Exist is false, only the not-found label is drawn and no
          // other field of the node is read.
          if (PDAT_M1Parameter.Node[8].Exist == false) {
            // This label uses a fixed 8-point base times MagnifFontSize at offset (10, 20) scaled
            // per axis. It ignores the FontSize argument, so it looks the same whatever size the
            // caller passes.
            g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // Returning here also skips the BackColor change further down, so the panel of an
            // absent node keeps its current background.
            return;
          }
          //
          if (PDAT_M1Parameter.NewNetworkDone == false) {
                // "測定子機を発見　アドレス 00-{0:X2}";
                g.DrawString(string.Format(NamelabelNewNetworkNodeFound, 8 + 1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // While NewNetworkDone is false, the panel stops at this one bold line. The detail
            // rows appear only after the shared flag turns true and the panel is painted again.
            // The argument is the index plus one, so node 8 passes 9; with the {0:X2} form quoted
            // above, that prints as 09.
            return;
          }
          //
          panelNewNetworkNode08.BackColor = ColorFound;
          //
          g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[8].NetAddress[1], PDAT_M1Parameter.Node[8].NetAddress[0]),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[8].MAC)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("名称 {0}", PDAT_M1Parameter.Node[8].Name),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[8].Method)),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[8].Sensor0.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[8].Sensor1.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[8].Sensor2.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
            //
        }
        /// <summary>
        /// The Paint handler for panel 08 only forwards e.Graphics and a base size of 8. The
        /// address, MAC, name and sensor rows therefore come out at 8 times MagnifFontSize.
        /// </summary>
        private void panelNewNetworkNode08_Paint(object sender, PaintEventArgs e) {
            //
            Graphics g = e.Graphics;
            //
            Draw_panelNewNetworkNode08(g, 8);
            //
        }
        /// ***************************************************
        /// 新規アドレス発見 9
        /// ***************************************************
        private void Creat_panelNewNetworkNode09() {
          //
          if (panelNewNetworkNode09 != null) {
            // Disposing the previous panel also removes it from its parent's Controls collection.
            // Calling this method again therefore replaces the tile instead of stacking a second
            // panel under the new one.
            panelNewNetworkNode09.Dispose();
          }
          // The field is reassigned before anything else. Draw_panelNewNetworkNode09 sets
          // BackColor through this field, so it always changes the newest panel.
          panelNewNetworkNode09 = new Panel();
          // The panel joins panelNewNetworkCreation, so the Location set below is measured from
          // that container's client area and not from the form.
          panelNewNetworkCreation.Controls.Add(panelNewNetworkNode09);
          // The base slot is (797, 161). Columns sit at x = 1, 200, 399, 598 and 797, a step of
          // 199 that equals the tile width, so this is the fifth and last column of the row at y
          // 161. The int cast truncates: with a factor of 1.5, 797 becomes 1195.5 and then 1195.
          panelNewNetworkNode09.Location = new Point((int)(797 * MagnifXMainWindow), (int)(161 * MagnifYMainWindow));
          // The base size of 199 by 131 matches the column step and the row step from 161 to 292,
          // so tiles touch at factor 1. At other factors, truncation can leave a one-pixel gap;
          // for example, at 1.5 the width is 298 while the next column starts at 300.
          panelNewNetworkNode09.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
          // This only sets the panel's own Font property. The Draw methods create their own Font
          // objects for every string and do not read it.
          panelNewNetworkNode09.Font = new Font(BasicFontName, 8 * MagnifFontSize);
          // The Fixed3D border takes up part of the client area. The 5-unit text offsets used by
          // the Draw methods keep the detail rows clear of it.
          panelNewNetworkNode09.BorderStyle = BorderStyle.Fixed3D;
          // Each new panel gets one subscription. The disposed panel takes its own handler with
          // it, so a node's Draw method is not called twice per repaint.
          panelNewNetworkNode09.Paint += new PaintEventHandler(panelNewNetworkNode09_Paint);
          // The panel is created hidden. It receives no Paint events until other code sets Visible
          // to true.
          panelNewNetworkNode09.Visible = false;
        }
        /// <summary>
        /// Node 9 goes through the same three stages as node 8, in the same order: Exist, then
        /// NewNetworkDone, then the detail rows. Exist must be checked first, because the found
        /// message is shown only for nodes marked as present.
        /// </summary>
        private void Draw_panelNewNetworkNode09(Graphics g, float FontSize) {
          // Index 9 of the shared table belongs to this panel; a different index here would show
          // another node's data in this tile.
          if (PDAT_M1Parameter.Node[9].Exist == false) {
            g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // An absent node never reaches the BackColor assignment, so it is never coloured
            // ColorFound.
            return;
          }
          //
          if (PDAT_M1Parameter.NewNetworkDone == false) {
            // "測定子機を発見　アドレス 00-{0:X2}";
            g.DrawString(string.Format(NamelabelNewNetworkNodeFound, 9 + 1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // Below this return, the panel first gets BackColor ColorFound. The first time that
            // colour differs from the current one, WinForms invalidates the panel and this method
            // runs once more. Later runs assign the same colour, and nothing further happens.
            return;
          }
          //
          panelNewNetworkNode09.BackColor = ColorFound;
          //
          g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[9].NetAddress[1], PDAT_M1Parameter.Node[9].NetAddress[0]),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[9].MAC)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("名称 {0}", PDAT_M1Parameter.Node[9].Name),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[9].Method)),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[9].Sensor0.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[9].Sensor1.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[9].Sensor2.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
          //
        }
        /// <summary>
        /// This handler is attached in Creat_panelNewNetworkNode09, so it is called only for the
        /// panel currently held in the field.
        /// </summary>
        private void panelNewNetworkNode09_Paint(object sender, PaintEventArgs e) {
            //
            Graphics g = e.Graphics;
            //
            Draw_panelNewNetworkNode09(g, 8);
            //
        }
        /// ***************************************************
        /// 新規アドレス発見 10
        /// ***************************************************
        private void Creat_panelNewNetworkNode10() {
          //
          if (panelNewNetworkNode10 != null) {
            // As with node 9, disposing detaches the old tile from panelNewNetworkCreation before
            // a replacement is built.
            panelNewNetworkNode10.Dispose();
          }
          panelNewNetworkNode10 = new Panel();
          // The panel is added to the container before it is positioned; its coordinates are
          // relative to panelNewNetworkCreation.
          panelNewNetworkCreation.Controls.Add(panelNewNetworkNode10);
          // Node 10 starts the second row: x 1 is the first column, and y 292 is 161 plus the 131
          // tile height. Columns then step by 199 for nodes 11 to 14.
          panelNewNetworkNode10.Location = new Point((int)(1 * MagnifXMainWindow), (int)(292 * MagnifYMainWindow));
          panelNewNetworkNode10.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
          panelNewNetworkNode10.Font = new Font(BasicFontName, 8 * MagnifFontSize);
          panelNewNetworkNode10.BorderStyle = BorderStyle.Fixed3D;
          panelNewNetworkNode10.Paint += new PaintEventHandler(panelNewNetworkNode10_Paint);
          // Like every tile created here, it starts hidden and stays blank until something makes
          // it visible.
          panelNewNetworkNode10.Visible = false;
        }
        /// <summary>
        /// In the finished state this method draws seven rows at y = 5, 20, 35, 50, 65, 80 and 95,
        /// a 15-unit step scaled by MagnifYMainWindow. In order they show address, MAC, name,
        /// method and three sensor kinds.
        /// </summary>
        private void Draw_panelNewNetworkNode10(Graphics g, float FontSize) {
          // The Exist check comes before NewNetworkDone, so an absent node shows the not-found
          // label even after the network is complete.
          if (PDAT_M1Parameter.Node[10].Exist == false) {
            // The not-found text is drawn at x 10 rather than the 5 used for the detail rows, with
            // the same fixed 8-point base.
            g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // Nothing after this point runs for an absent node 10, including the name and enum
            // lookups.
            return;
          }
          //
          if (PDAT_M1Parameter.NewNetworkDone == false) {
            // "測定子機を発見　アドレス 00-{0:X2}";
            g.DrawString(string.Format(NamelabelNewNetworkNodeFound, 10 + 1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // Once the network is done, the address row prints NetAddress[1] then NetAddress[0],
            // high byte first, each as two upper-case hex digits. For example, bytes [0]=0x0A and
            // [1]=0x00 give "アドレス 00-0A".
            return;
          }
          //
          panelNewNetworkNode10.BackColor = ColorFound;
          //
          g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[10].NetAddress[1], PDAT_M1Parameter.Node[10].NetAddress[0]),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[10].MAC)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("名称 {0}", PDAT_M1Parameter.Node[10].Name),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[10].Method)),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[10].Sensor0.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[10].Sensor1.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[10].Sensor2.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
          //
        }
        /// <summary>
        /// Passes base size 8; the address, MAC, name and sensor rows scale this by MagnifFontSize.
        /// </summary>
        private void panelNewNetworkNode10_Paint(object sender, PaintEventArgs e) {
            //
            Graphics g = e.Graphics;
            //
            Draw_panelNewNetworkNode10(g, 8);
            //
        }
        /// ***************************************************
        /// 新規アドレス発見 11
        /// ***************************************************
        private void Creat_panelNewNetworkNode11() {
          //
          if (panelNewNetworkNode11 != null) {
            // Releases the earlier node 11 tile so only one panel for this node stays in the
            // container.
            panelNewNetworkNode11.Dispose();
          }
          panelNewNetworkNode11 = new Panel();
          panelNewNetworkCreation.Controls.Add(panelNewNetworkNode11);
          // Second row, second column: x 200 is 1 plus one 199-wide step.
          panelNewNetworkNode11.Location = new Point((int)(200 * MagnifXMainWindow), (int)(292 * MagnifYMainWindow));
          panelNewNetworkNode11.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
          panelNewNetworkNode11.Font = new Font(BasicFontName, 8 * MagnifFontSize);
          panelNewNetworkNode11.BorderStyle = BorderStyle.Fixed3D;
          panelNewNetworkNode11.Paint += new PaintEventHandler(panelNewNetworkNode11_Paint);
          // The panel stays hidden after creation; the Paint wiring above takes effect only once
          // it is shown.
          panelNewNetworkNode11.Visible = false;
        }
        /// <summary>
        /// Node 11 is drawn from index 11 of the shared table. Which branch runs depends only on
        /// that node's Exist flag and the global NewNetworkDone flag.
        /// </summary>
        private void Draw_panelNewNetworkNode11(Graphics g, float FontSize) {
          if (PDAT_M1Parameter.Node[11].Exist == false) {
            g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // Leaving early means the enum name lookups for MAC, method and sensors are never
            // reached for an absent node.
            return;
          }
          //
          if (PDAT_M1Parameter.NewNetworkDone == false) {
            // "測定子機を発見　アドレス 00-{0:X2}";
            g.DrawString(string.Format(NamelabelNewNetworkNodeFound, 11 + 1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // After this point, the MAC, method and sensor values are turned into text by the
            // PDAT_C1Constant EnumName_ lookups. The name row prints the node's Name as it is
            // stored.
            return;
          }
          //
          panelNewNetworkNode11.BackColor = ColorFound;
          //
          g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[11].NetAddress[1], PDAT_M1Parameter.Node[11].NetAddress[0]),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[11].MAC)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("名称 {0}", PDAT_M1Parameter.Node[11].Name),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[11].Method)),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[11].Sensor0.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[11].Sensor1.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[11].Sensor2.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
          //
        }
        /// <summary>
        /// This handler is attached in Creat_panelNewNetworkNode11 and simply draws with base size
        /// 8.
        /// </summary>
        private void panelNewNetworkNode11_Paint(object sender, PaintEventArgs e) {
            //
            Graphics g = e.Graphics;
            //
            Draw_panelNewNetworkNode11(g, 8);
            //
        }
        /// ***************************************************
        /// 新規アドレス発見 12
        /// ***************************************************
        private void Creat_panelNewNetworkNode12() {
          //
          if (panelNewNetworkNode12 != null) {
            // The dispose-then-recreate order lets this method run repeatedly, for example after
            // the magnification factors change, without leaving a stale tile behind.
            panelNewNetworkNode12.Dispose();
          }
          panelNewNetworkNode12 = new Panel();
          panelNewNetworkCreation.Controls.Add(panelNewNetworkNode12);
          // Second row, third column: x 399 is 1 plus two 199 steps.
          panelNewNetworkNode12.Location = new Point((int)(399 * MagnifXMainWindow), (int)(292 * MagnifYMainWindow));
          panelNewNetworkNode12.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
          panelNewNetworkNode12.Font = new Font(BasicFontName, 8 * MagnifFontSize);
          panelNewNetworkNode12.BorderStyle = BorderStyle.Fixed3D;
          panelNewNetworkNode12.Paint += new PaintEventHandler(panelNewNetworkNode12_Paint);
          panelNewNetworkNode12.Visible = false;
        }
        /// <summary>
        /// Node 12 follows the same layout. The method row always uses a fixed 8-point base, while
        /// the other detail rows use the FontSize argument, so the two sizes match only while
        /// callers pass 8, as the Paint handler does.
        /// </summary>
        private void Draw_panelNewNetworkNode12(Graphics g, float FontSize) {
          if (PDAT_M1Parameter.Node[12].Exist == false) {
            g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // Returns before any styling, leaving an absent node's tile in its default colours.
            return;
          }
          //
          if (PDAT_M1Parameter.NewNetworkDone == false) {
            // "測定子機を発見　アドレス 00-{0:X2}";
            g.DrawString(string.Format(NamelabelNewNetworkNodeFound, 12 + 1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // While NewNetworkDone is false, the bold found line is all the panel shows. For node
            // 12 it formats 13, which prints as 0D under the {0:X2} form quoted above.
            return;
          }
          //
          panelNewNetworkNode12.BackColor = ColorFound;
          //
          g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[12].NetAddress[1], PDAT_M1Parameter.Node[12].NetAddress[0]),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[12].MAC)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("名称 {0}", PDAT_M1Parameter.Node[12].Name),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[12].Method)),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[12].Sensor0.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[12].Sensor1.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[12].Sensor2.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
          //
        }
        /// <summary>
        /// Paint for panel 12 forwards to Draw_panelNewNetworkNode12; the drawing depends on the
        /// shared parameter state at the moment of painting.
        /// </summary>
        private void panelNewNetworkNode12_Paint(object sender, PaintEventArgs e) {
            //
            Graphics g = e.Graphics;
            //
            Draw_panelNewNetworkNode12(g, 8);
            //
        }
        /// ***************************************************
        /// 新規アドレス発見 13
        /// ***************************************************
        private void Creat_panelNewNetworkNode13() {
          //
          if (panelNewNetworkNode13 != null) {
            // Disposes the previous node 13 tile, which also unhooks its Paint handler and removes
            // it from the container.
            panelNewNetworkNode13.Dispose();
          }
          panelNewNetworkNode13 = new Panel();
          panelNewNetworkCreation.Controls.Add(panelNewNetworkNode13);
          // Second row, fourth column: x 598 is 1 plus three 199 steps.
          panelNewNetworkNode13.Location = new Point((int)(598 * MagnifXMainWindow), (int)(292 * MagnifYMainWindow));
          panelNewNetworkNode13.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
          panelNewNetworkNode13.Font = new Font(BasicFontName, 8 * MagnifFontSize);
          panelNewNetworkNode13.BorderStyle = BorderStyle.Fixed3D;
          panelNewNetworkNode13.Paint += new PaintEventHandler(panelNewNetworkNode13_Paint);
          panelNewNetworkNode13.Visible = false;
        }
        /// <summary>
        /// Node 13 uses index 13. The three sensor rows read Sensor0, Sensor1 and Sensor2 and label
        /// them 1, 2 and 3.
        /// </summary>
        private void Draw_panelNewNetworkNode13(Graphics g, float FontSize) {
          if (PDAT_M1Parameter.Node[13].Exist == false) {
            g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // An absent node 13 ends drawing here with only the not-found label.
            return;
          }
          //
          if (PDAT_M1Parameter.NewNetworkDone == false) {
            // "測定子機を発見　アドレス 00-{0:X2}";
            g.DrawString(string.Format(NamelabelNewNetworkNodeFound, 13 + 1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // Exits before the coloured, detailed view. For node 13 the found line formats 14,
            // which shows as 0E.
            return;
          }
          //
          panelNewNetworkNode13.BackColor = ColorFound;
          //
          g.DrawString(string.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[13].NetAddress[1], PDAT_M1Parameter.Node[13].NetAddress[0]),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[13].MAC)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("名称 {0}", PDAT_M1Parameter.Node[13].Name),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[13].Method)),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[13].Sensor0.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[13].Sensor1.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
          //
          g.DrawString(string.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[13].Sensor2.Kind)),
              new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
          //
        }
        /// <summary>
        /// This handler forwards to Draw_panelNewNetworkNode13 with base size 8.
        /// </summary>
        private void panelNewNetworkNode13_Paint(object sender, PaintEventArgs e) {
            //
            Graphics g = e.Graphics;
            //
            Draw_panelNewNetworkNode13(g, 8);
            //
        }
        /// ***************************************************
        /// 新規アドレス発見 14
        /// ***************************************************
        private void Creat_panelNewNetworkNode14() {
          //
          if (panelNewNetworkNode14 != null) {
            // Disposes any earlier node 14 tile before it is replaced, keeping one panel per node
            // in panelNewNetworkCreation.
            panelNewNetworkNode14.Dispose();
          }
          panelNewNetworkNode14 = new Panel();
          panelNewNetworkCreation.Controls.Add(panelNewNetworkNode14);
          // Second row, fifth column: x 797 is 1 plus four 199 steps, directly below node 9.
          panelNewNetworkNode14.Location = new Point((int)(797 * MagnifXMainWindow), (int)(292 * MagnifYMainWindow));
          panelNewNetworkNode14.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
          panelNewNetworkNode14.Font = new Font(BasicFontName, 8 * MagnifFontSize);
          panelNewNetworkNode14.BorderStyle = BorderStyle.Fixed3D;
          // The node 14 panel is wired to its own Paint handler, panelNewNetworkNode14_Paint.
          panelNewNetworkNode14.Paint += new PaintEventHandler(panelNewNetworkNode14_Paint);
          // Node 14's tile is also created hidden and appears only when other code makes it
          // visible.
          panelNewNetworkNode14.Visible = false;
        }
    }
}
