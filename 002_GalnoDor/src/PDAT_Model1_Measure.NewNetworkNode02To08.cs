/*
 * Builds and paints a grid of seven bordered panels, numbered 02 to 08, inside
 * panelNewNetworkCreation, each tied to one entry of PDAT_M1Parameter.Node. Each Creat_ method
 * discards the panel already in its field, makes a new one, places and sizes it by the scale
 * factors MagnifXMainWindow and MagnifYMainWindow, hooks its Paint event and leaves it hidden.
 * Painting panels 02 to 07 goes through a Draw_ method called with font size 8. That method reads
 * the shared PDAT_M1Parameter state at that moment: Node[n].Exist and NewNetworkDone choose
 * between a not-found message, a found message and a detail listing. panelNewNetworkCreation must
 * exist before any Creat_ call, because each new panel is added to its Controls.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1; // 和PDAT共通定数(値) , enum(メッセージ等) , class

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

#region UI_MainWin_NetworkAdrSetting

        //----------------------------
        // ユーザインタフェース，メインのタブ「ネットワークアドレス設定」関連
        // 

        private System.Windows.Forms.Panel panelNewNetworkNode02;
        /// <summary>
        /// Each of these fields holds the one live panel for its node slot; it stays null until the
        /// matching Creat_ method runs, and every later call replaces the reference with a fresh
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel panelNewNetworkNode03;
        private System.Windows.Forms.Panel panelNewNetworkNode04;
        private System.Windows.Forms.Panel panelNewNetworkNode05;
        private System.Windows.Forms.Panel panelNewNetworkNode06;
        private System.Windows.Forms.Panel panelNewNetworkNode07;
        private System.Windows.Forms.Panel panelNewNetworkNode08;

        /// <summary>
        /// Can run more than once: on the first call the field is null and disposal is skipped, and
        /// on later calls the previous panel is thrown away before a new one is built.
        /// </summary>
        private void Creat_panelNewNetworkNode02( ) {
            if(this.panelNewNetworkNode02 != null) {
                // Disposing a control also removes it from its parent's Controls collection, so
                // repeated calls leave one panel in panelNewNetworkCreation instead of stacking
                // copies, and the old panel's Paint hookup goes with it.
                this.panelNewNetworkNode02.Dispose();
            }
            this.panelNewNetworkNode02 = new System.Windows.Forms.Panel();
            // The Location set below is measured from panelNewNetworkCreation's client area,
            // because that container is now the parent.
            this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode02);

            // Layout is given in base units, multiplied by the window scale and truncated by the
            // int cast; with MagnifXMainWindow 1.5 the X becomes 399 * 1.5 = 598.5, stored as 598.
            this.panelNewNetworkNode02.Location = new System.Drawing.Point(
		      (int)(399F*MagnifXMainWindow),(int)(30F*MagnifYMainWindow));
            // Every slot is 199 by 131 base units, and slots are spaced 199 apart in X and 131
            // apart in Y, so they tile without gaps; this one is the third column (1, 200, 399) of
            // the row at Y 30.
            this.panelNewNetworkNode02.Size = new System.Drawing.Size(
		      (int)(199F*MagnifXMainWindow),(int)(131F*MagnifYMainWindow));
            // This only sets the panel's default font; Draw_ builds its own Font for each string
            // it draws, so changing this value does not change the painted text.
            this.panelNewNetworkNode02.Font = new System.Drawing.Font(BasicFontName,
		      8F*MagnifFontSize);

            // Fixed3D draws a sunken border that eats into the client area, and the text offsets
            // used in Draw_ are measured from inside that border.
            this.panelNewNetworkNode02.BorderStyle = //トップレベルはコンテナのもの
                      System.Windows.Forms.BorderStyle.Fixed3D;

            // add memo on 2016.6.6
            this.panelNewNetworkNode02.Paint +=
                new System.Windows.Forms.PaintEventHandler(panelNewNetworkNode02_Paint);
            // A hidden panel raises no Paint, so nothing below is drawn until Visible is set true.
            this.panelNewNetworkNode02.Visible=false;

        }

        //描画処理
        private void Draw_panelNewNetworkNode02(Graphics g, float FontSize) { // [画面表示用関数],#2

            // Three display states come from shared values read on every paint: Exist false gives
            // the not-found label, Exist true with NewNetworkDone false gives the found label, and
            // both true give the seven-line detail list; nothing is cached, so a repaint after
            // Node[2] changes shows the new state.
            if(!PDAT_M1Parameter.Node[2].Exist) {
                // The not-found text ignores the FontSize argument and always uses 8 times
                // MagnifFontSize, drawn at (10, 20) base units scaled.
                g.DrawString(NamelabelNewNetworkNodeNotFound,
                   new Font(BasicFontName, 8F * MagnifFontSize),
                   Brushes.Black, 10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
            } else {
                // While NewNetworkDone is false only a short found message is drawn, even though
                // Node[2] exists; the detail lines appear only once that flag is set.
                if(!PDAT_M1Parameter.NewNetworkDone) {  // 新ネットワーク採用フラグ
                    // The number passed is the array index plus one, so Node[2] fills the label's
                    // {0} placeholder with 3.
                    g.DrawString(String.Format(NamelabelNewNetworkNodeFound,3),
                       new Font(BasicFontName, 8F * MagnifFontSize, FontStyle.Bold),
                       Brushes.Black,10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
                } else { // 項目の色であることを表示
                    // BackColor is set from inside painting and no branch puts the previous colour
                    // back, so once details have been shown the panel keeps ColorFound even if
                    // Exist or NewNetworkDone later becomes false.
                    panelNewNetworkNode02.BackColor = ColorFound; // 背景色

                    // The two address bytes are printed higher index first as two-digit uppercase
                    // hex: NetAddress[0] = 0x05 and NetAddress[1] = 0x12 give "アドレス 12-05".
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Node[2].NetAddress[1],
                            PDAT_M1Parameter.Node[2].NetAddress[0]),
                           new Font(BasicFontName, FontSize * MagnifFontSize),
                           Brushes.Black, 5F*MagnifXMainWindow, 5F*MagnifYMainWindow);

                    // MAC, measuring method and sensor kinds are turned into text by
                    // PDAT_C1Constant lookups; only Name is printed exactly as stored.
                    g.DrawString(String.Format("MAC {0}",
                        PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[2].MAC)),
                           new Font(BasicFontName, FontSize * MagnifFontSize),
                           Brushes.Black, 5F*MagnifXMainWindow, 20F*MagnifYMainWindow);

                    g.DrawString(String.Format("名称 {0}",
                        PDAT_M1Parameter.Node[2].Name), 
                           new Font(BasicFontName, FontSize * MagnifFontSize),
                           Brushes.Black, 5F*MagnifXMainWindow, 35F*MagnifYMainWindow);

                    // This line uses a fixed 8 rather than the FontSize argument, so it alone
                    // would keep its size if another FontSize were passed; the Paint handler
                    // passes 8, which makes all lines the same size.
                    g.DrawString(String.Format("測定方法 {0}",
                        PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[2].Method)),
                           new Font(BasicFontName, 8F * MagnifFontSize),
                           Brushes.Black, 5F*MagnifXMainWindow, 50F*MagnifYMainWindow);


                    // Sensor0, Sensor1 and Sensor2 are labelled 1, 2 and 3; rows step 15 base
                    // units from Y 5, so the last one starts at Y 95, inside the 131-unit panel
                    // height.
                    g.DrawString(String.Format("設定センサ１ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[2].Sensor0.Kind)),
                           new Font(BasicFontName, FontSize * MagnifFontSize),
                           Brushes.Black, 5F*MagnifXMainWindow, 65F*MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ２ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[2].Sensor1.Kind)),
                           new Font(BasicFontName, FontSize * MagnifFontSize),
                           Brushes.Black, 5F*MagnifXMainWindow, 80F*MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ３ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[2].Sensor2.Kind)),
                           new Font(BasicFontName, FontSize * MagnifFontSize),
                           Brushes.Black, 5F*MagnifXMainWindow, 95F*MagnifYMainWindow);
                }
            }
        }

        //  add memo on 2016.6.6
        private void panelNewNetworkNode02_Paint(object sender, PaintEventArgs e) {
            // Passing 8 makes the FontSize-based lines render at 8 times MagnifFontSize, the same
            // size as the lines with a fixed 8.
            Draw_panelNewNetworkNode02(e.Graphics, 8F);
        }
 
        //----------------------------
        //
        private void Creat_panelNewNetworkNode03() {
            // Same dispose-then-recreate pattern as the node 2 panel; without it each call would
            // add another panel to panelNewNetworkCreation.
            if(this.panelNewNetworkNode03 != null) {
                this.panelNewNetworkNode03.Dispose();
            }
            this.panelNewNetworkNode03 = new System.Windows.Forms.Panel();
            this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode03);

            // X 598 is 399 plus the 199 slot width, so this panel sits flush to the right of the
            // node 2 panel in the row at Y 30.
            this.panelNewNetworkNode03.Location = new System.Drawing.Point(
                  (int)(598F*MagnifXMainWindow),(int)(30F*MagnifYMainWindow));
            this.panelNewNetworkNode03.Size = new System.Drawing.Size(
                  (int)(199F*MagnifXMainWindow),(int)(131F*MagnifYMainWindow));
            this.panelNewNetworkNode03.Font = new System.Drawing.Font(BasicFontName,
                      8F*MagnifFontSize);

            this.panelNewNetworkNode03.BorderStyle = //トップレベルはコンテナのもの
                      System.Windows.Forms.BorderStyle.Fixed3D;

            // add memo on 2016.6.6
            this.panelNewNetworkNode03.Paint +=
                new System.Windows.Forms.PaintEventHandler(panelNewNetworkNode03_Paint);
            // Starts hidden like the others, so it raises no Paint until made visible.
            this.panelNewNetworkNode03.Visible=false;
        }

        private void Draw_panelNewNetworkNode03(Graphics g, float FontSize) { // [画面表示用関数],#3
            // Reads Node[3]; the three-state logic and the row layout match the node 2 drawing,
            // with the node index shifted by one.
            if(!PDAT_M1Parameter.Node[3].Exist) {
                g.DrawString( NamelabelNewNetworkNodeNotFound, // [子機が見つからないとき表示文を流用],
                   new Font( BasicFontName, 8F*MagnifFontSize ),
                   Brushes.Black,10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
            } else {
                if(!PDAT_M1Parameter.NewNetworkDone) {// 新ネットワーク採用フラグ
                    // Node[3] is announced as 4, the array index plus one.
                    g.DrawString(String.Format( NamelabelNewNetworkNodeFound,4 ),
                       new Font( BasicFontName, 8F*MagnifFontSize, FontStyle.Bold ),
                       Brushes.Black, 10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
                } else { // 項目の色であることを表示
                    // Once set here the found colour remains, because no path in this method
                    // restores the earlier background.
                    panelNewNetworkNode03.BackColor = ColorFound; // 背景色

                    // X2 pads to two digits, so NetAddress[1] = 0x00 and NetAddress[0] = 0xA3
                    // print as "00-A3".
                    g.DrawString( String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Node[3].NetAddress[1],
                            PDAT_M1Parameter.Node[3].NetAddress[0]),
                              new Font(BasicFontName,FontSize*MagnifFontSize),
                                 Brushes.Black,5F*MagnifXMainWindow, 5F*MagnifYMainWindow);

                    g.DrawString( String.Format("MAC {0}",
                        PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[3].MAC)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 20F*MagnifYMainWindow);

                    g.DrawString( String.Format("名称 {0}",
                        PDAT_M1Parameter.Node[3].Name), 
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 35F*MagnifYMainWindow);

                    // Fixed size 8 here, independent of the FontSize argument, unlike the
                    // neighbouring detail lines.
                    g.DrawString( String.Format("測定方法 {0}",
                        PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[3].Method)),
                              new Font( BasicFontName, 8F*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 50F*MagnifYMainWindow);


                    // The sensor lines are only split across source lines; they call the same kind
                    // lookup as in the node 2 panel.
                    g.DrawString( String.Format("設定センサ１ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(
                            PDAT_M1Parameter.Node[3].Sensor0.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 65F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ２ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(
                            PDAT_M1Parameter.Node[3].Sensor1.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 80F*MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ３ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(
                            PDAT_M1Parameter.Node[3].Sensor2.Kind)),
                                new Font( BasicFontName, FontSize*MagnifFontSize),
                                    Brushes.Black, 5F*MagnifXMainWindow, 95F*MagnifYMainWindow);
                }
            }
        }

        //  add memo on 2016.6.6
        private void panelNewNetworkNode03_Paint(object sender, PaintEventArgs e) {
            // Every repaint of this panel re-reads Node[3] and NewNetworkDone through this call.
            Draw_panelNewNetworkNode03(e.Graphics, 8F);
        }

        //----------------------------
        //
        private void Creat_panelNewNetworkNode04() {
            // Disposing first keeps a single node 4 panel in the container however many times this
            // runs.
            if(this.panelNewNetworkNode04 != null) {
                this.panelNewNetworkNode04.Dispose();
            }
            this.panelNewNetworkNode04 = new System.Windows.Forms.Panel();
            this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode04);

            // X 797 = 598 + 199, the fifth column of the row at Y 30, so its right edge lands at
            // 996 base units before scaling.
            this.panelNewNetworkNode04.Location = new System.Drawing.Point(
                  (int)(797F*MagnifXMainWindow),(int)(30F*MagnifYMainWindow));
            this.panelNewNetworkNode04.Size = new System.Drawing.Size(
                  (int)(199F*MagnifXMainWindow),(int)(131F*MagnifYMainWindow));
            this.panelNewNetworkNode04.Font = new System.Drawing.Font(BasicFontName,
                          8F*MagnifFontSize);

            this.panelNewNetworkNode04.BorderStyle = //トップレベルはコンテナのもの
                    System.Windows.Forms.BorderStyle.Fixed3D;

            // add memo on 2016.6.6
            this.panelNewNetworkNode04.Paint +=
                new System.Windows.Forms.PaintEventHandler(panelNewNetworkNode04_Paint);
            // Left hidden; a hidden panel does not paint.
            this.panelNewNetworkNode04.Visible=false;

        }
        private void Draw_panelNewNetworkNode04(Graphics g, float FontSize) { // [画面表示用関数],#4
            // Reads Node[4]; when Exist is false only the not-found label is drawn and the
            // background is left as it was.
            if(!PDAT_M1Parameter.Node[4].Exist) {
                g.DrawString( NamelabelNewNetworkNodeNotFound, // [子機が見つからないとき表示文を流用],
                              new Font( BasicFontName, 8F * MagnifFontSize ),
                                 Brushes.Black, 10F * MagnifXMainWindow, 20F * MagnifYMainWindow);
            } else {
                if(!PDAT_M1Parameter.NewNetworkDone) {	// 新ネットワーク採用フラグ
                    // Node[4] is announced as 5, the array index plus one.
                    g.DrawString(String.Format(NamelabelNewNetworkNodeFound,5),
                              new Font( BasicFontName, 8F * MagnifFontSize, FontStyle.Bold ),
                                 Brushes.Black, 10F * MagnifXMainWindow, 20F * MagnifYMainWindow);
                } else { // 項目の色であることを表示
                    // Switches the background to ColorFound only in the detail branch.
                    panelNewNetworkNode04.BackColor = ColorFound; // 背景色

                    // Index 1 is printed before index 0, so the displayed order is the reverse of
                    // the array order.
                    g.DrawString( String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Node[4].NetAddress[1],
                            PDAT_M1Parameter.Node[4].NetAddress[0]),
                                 new Font(BasicFontName, FontSize * MagnifFontSize),
                                    Brushes.Black, 5F*MagnifXMainWindow, 5F*MagnifYMainWindow);

                    g.DrawString( String.Format("MAC {0}",
                        PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[4].MAC)),
                              new Font(BasicFontName,FontSize*MagnifFontSize),
                                 Brushes.Black,5F*MagnifXMainWindow, 20F*MagnifYMainWindow);

                    // Name is formatted as stored, with no lookup.
                    g.DrawString( String.Format("名称 {0}", PDAT_M1Parameter.Node[4].Name),
                              new Font( BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 35F*MagnifYMainWindow);

                    g.DrawString( String.Format("測定方法 {0}",
                        PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[4].Method)),
                              new Font( BasicFontName, 8F*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 50F*MagnifYMainWindow);

                    // Each sensor kind is turned into text by PDAT_C1Constant.EnumName_SensorKind.
                    g.DrawString( String.Format("設定センサ１ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[4].Sensor0.Kind)),
                             new Font(BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 65F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ２ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[4].Sensor1.Kind)),
                             new Font(BasicFontName, FontSize * MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 80F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ３ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[4].Sensor2.Kind)),
                             new Font( BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 95F*MagnifYMainWindow);
                }
            }
        }
        //  add memo on 2016.6.6
        private void panelNewNetworkNode04_Paint(object sender, PaintEventArgs e) {
            // The detail lines use this 8 as their size, scaled by MagnifFontSize.
            Draw_panelNewNetworkNode04(e.Graphics, 8F);
        }

        //----------------------------
        //
        private void Creat_panelNewNetworkNode05() {
            // A second call disposes the earlier node 5 panel, which also takes it out of
            // panelNewNetworkCreation.
            if(this.panelNewNetworkNode05 != null) {
                this.panelNewNetworkNode05.Dispose();
            }
            this.panelNewNetworkNode05 = new System.Windows.Forms.Panel();
            this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode05);

            // Starts the second row: X goes back to 1 and Y is 161 = 30 + 131, directly below the
            // first row; with MagnifYMainWindow 1.25 the Y becomes 201.25, truncated to 201.
            this.panelNewNetworkNode05.Location = new System.Drawing.Point(
                      (int)(1F*MagnifXMainWindow),(int)(161F*MagnifYMainWindow));
            this.panelNewNetworkNode05.Size = new System.Drawing.Size(
                      (int)(199F*MagnifXMainWindow),(int)(131F*MagnifYMainWindow));
            this.panelNewNetworkNode05.Font = new System.Drawing.Font(BasicFontName,
                          8F*MagnifFontSize);

            this.panelNewNetworkNode05.BorderStyle = //トップレベルはコンテナのもの
                          System.Windows.Forms.BorderStyle.Fixed3D;

            // add memo on 2016.6.6
            this.panelNewNetworkNode05.Paint +=
                     new System.Windows.Forms.PaintEventHandler(panelNewNetworkNode05_Paint);
            // Hidden on creation, so no Paint runs until Visible is set true.
            this.panelNewNetworkNode05.Visible=false;

        }
        private void Draw_panelNewNetworkNode05(Graphics g, float FontSize) { // [画面表示用関数],#5
            // Reads Node[5] with the same three display states as the other slots.
            if(!PDAT_M1Parameter.Node[5].Exist) {
                g.DrawString( NamelabelNewNetworkNodeNotFound, // [子機が見つからないとき表示文を流用],
                              new Font( BasicFontName, 8F*MagnifFontSize ),
                                Brushes.Black, 10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
            } else {
                if(!PDAT_M1Parameter.NewNetworkDone) { // 新ネットワーク採用フラグ
                    // Node[5] is announced as 6, the array index plus one.
                    g.DrawString(String.Format( NamelabelNewNetworkNodeFound,6),
                              new Font( BasicFontName, 8F*MagnifFontSize, FontStyle.Bold ),
                                Brushes.Black, 10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
                } else { // 項目の色であることを表示
                    // Background change happens only when the node exists and NewNetworkDone is
                    // set.
                    panelNewNetworkNode05.BackColor = ColorFound; // 背景色

                    // Two-digit hex per byte, higher array index first, joined with a hyphen.
                    g.DrawString( String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Node[5].NetAddress[1],
                            PDAT_M1Parameter.Node[5].NetAddress[0]),
                                 new Font( BasicFontName, FontSize * MagnifFontSize ),
                                    Brushes.Black, 5F*MagnifXMainWindow, 5F*MagnifYMainWindow);

                    g.DrawString( String.Format("MAC {0}",
                        PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[5].MAC)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 20F*MagnifYMainWindow);

                    g.DrawString( String.Format("名称 {0}",
                        PDAT_M1Parameter.Node[5].Name), 
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 35F*MagnifYMainWindow);

                    // Fixed 8 instead of FontSize, as in the other panels.
                    g.DrawString( String.Format("測定方法 {0}",
                        PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[5].Method)),
                              new Font( BasicFontName, 8F*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 50F*MagnifYMainWindow);


                    g.DrawString( String.Format("設定センサ１ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[5].Sensor0.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 65F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ２ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[5].Sensor1.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 80F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ３ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[5].Sensor2.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 95F*MagnifYMainWindow);
                }
            }
        }
        //  add memo on 2016.6.6
        private void panelNewNetworkNode05_Paint(object sender, PaintEventArgs e) {
            // Repaints pull fresh values from Node[5] each time.
            Draw_panelNewNetworkNode05(e.Graphics, 8F);
        }

        //----------------------------
        //
        private void Creat_panelNewNetworkNode06() {
            // Dispose-then-create keeps exactly one node 6 panel in panelNewNetworkCreation.
            if(this.panelNewNetworkNode06 != null) {
                this.panelNewNetworkNode06.Dispose();
            }
            this.panelNewNetworkNode06 = new System.Windows.Forms.Panel();
            this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode06);

            // X 200 = 1 + 199, the second column of the row at Y 161, right next to the node 5
            // panel.
            this.panelNewNetworkNode06.Location = new System.Drawing.Point(
                  (int)(200F*MagnifXMainWindow),(int)(161F*MagnifYMainWindow));
            this.panelNewNetworkNode06.Size = new System.Drawing.Size(
                       (int)(199F*MagnifXMainWindow),(int)(131F*MagnifYMainWindow));
            this.panelNewNetworkNode06.Font = new System.Drawing.Font(
                  BasicFontName, 8F*MagnifFontSize);

            this.panelNewNetworkNode06.BorderStyle = //トップレベルはコンテナのもの
                      System.Windows.Forms.BorderStyle.Fixed3D;

            // add memo on 2016.6.6
            this.panelNewNetworkNode06.Paint +=
                      new System.Windows.Forms.PaintEventHandler(panelNewNetworkNode06_Paint);
            // Hidden until shown, so it does not paint before then.
            this.panelNewNetworkNode06.Visible=false;

        }
        private void Draw_panelNewNetworkNode06(Graphics g, float FontSize) { // [画面表示用関数],#6
            // Reads Node[6]; the found message and the detail list appear only when Exist is true.
            if(!PDAT_M1Parameter.Node[6].Exist) {
                g.DrawString( NamelabelNewNetworkNodeNotFound, // [子機が見つからないとき表示文を流用],
                              new Font( BasicFontName, 8F*MagnifFontSize ),
                                 Brushes.Black, 10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
            } else {
                if(!PDAT_M1Parameter.NewNetworkDone) { // 新ネットワーク採用フラグ
                    // Node[6] is announced as 7, the array index plus one.
                    g.DrawString(String.Format( NamelabelNewNetworkNodeFound,7), 
                                 new Font( BasicFontName, 8F*MagnifFontSize, FontStyle.Bold ),
                                    Brushes.Black,10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
                } else { // 項目の色であることを表示
                    // This background is kept after later repaints even if the node's flags
                    // change.
                    panelNewNetworkNode06.BackColor = ColorFound; // 背景色

                    // For NetAddress[1] = 0xFF and NetAddress[0] = 0x01 this prints "FF-01".
                    g.DrawString( String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Node[6].NetAddress[1],
                            PDAT_M1Parameter.Node[6].NetAddress[0]),
                                 new Font( BasicFontName, FontSize * MagnifFontSize ),
                                    Brushes.Black, 5F*MagnifXMainWindow, 5F*MagnifYMainWindow);

                    g.DrawString( String.Format("MAC {0}",
                        PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[6].MAC)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 20F*MagnifYMainWindow);

                    g.DrawString( String.Format("名称 {0}",
                        PDAT_M1Parameter.Node[6].Name), 
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 35F*MagnifYMainWindow);

                    // Fixed 8 for the method line, unlike the FontSize-based lines around it.
                    g.DrawString( String.Format("測定方法 {0}",
                        PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[6].Method)),
                              new Font( BasicFontName, 8F*MagnifFontSize), 
                                 Brushes.Black, 5F*MagnifXMainWindow, 50F*MagnifYMainWindow);


                    g.DrawString( String.Format("設定センサ１ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[6].Sensor0.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 65F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ２ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[6].Sensor1.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 80F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ３ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[6].Sensor2.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 95F*MagnifYMainWindow);
                }
            }
        }
        //  add memo on 2016.6.6
        private void panelNewNetworkNode06_Paint(object sender, PaintEventArgs e)
        {
            // Every repaint of this panel re-reads Node[6] and NewNetworkDone through this call.
            Draw_panelNewNetworkNode06(e.Graphics, 8F);
        }

        //----------------------------
        //
        private void Creat_panelNewNetworkNode07() {
            // Repeated calls discard the earlier node 7 panel before creating the new one.
            if(this.panelNewNetworkNode07 != null) {
                this.panelNewNetworkNode07.Dispose();
            }
            this.panelNewNetworkNode07 = new System.Windows.Forms.Panel();
            this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode07);

            // X 399 on the row at Y 161 puts this panel directly under the node 2 panel, one
            // 131-unit row lower.
            this.panelNewNetworkNode07.Location = new System.Drawing.Point(
                (int)(399F*MagnifXMainWindow),(int)(161F*MagnifYMainWindow));
            this.panelNewNetworkNode07.Size = new System.Drawing.Size(
                (int)(199F*MagnifXMainWindow),(int)(131F*MagnifYMainWindow));
            this.panelNewNetworkNode07.Font = new System.Drawing.Font(
                BasicFontName, 8F*MagnifFontSize);

            this.panelNewNetworkNode07.BorderStyle = //トップレベルはコンテナのもの
                System.Windows.Forms.BorderStyle.Fixed3D;

            // add memo on 2016.6.6
            this.panelNewNetworkNode07.Paint +=
                    new System.Windows.Forms.PaintEventHandler(panelNewNetworkNode07_Paint);
            // Starts hidden, so it is not painted until made visible.
            this.panelNewNetworkNode07.Visible=false;

        }
        private void Draw_panelNewNetworkNode07(Graphics g, float FontSize) { // [画面表示用関数],#7
            // Reads Node[7]; the same three-state logic applies as for the other slots.
            if(!PDAT_M1Parameter.Node[7].Exist) {
                g.DrawString( NamelabelNewNetworkNodeNotFound, // [子機が見つからないとき表示文を流用],
                              new Font( BasicFontName, 8F*MagnifFontSize ),
                                 Brushes.Black, 10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
            } else {
                if(!PDAT_M1Parameter.NewNetworkDone) { // 新ネットワーク採用フラグ
                    // Node[7] is announced as 8, the array index plus one.
                    g.DrawString(String.Format( NamelabelNewNetworkNodeFound,8),
                              new Font( BasicFontName, 8F*MagnifFontSize, FontStyle.Bold ),
                                 Brushes.Black, 10F*MagnifXMainWindow, 20F*MagnifYMainWindow);
                } else { // 項目の色であることを表示
                    // Found colour is applied only in the detail branch and never undone here.
                    panelNewNetworkNode07.BackColor = ColorFound; // 背景色

                    // Shows NetAddress[1] then NetAddress[0] in two-digit hex.
                    g.DrawString( String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Node[7].NetAddress[1],
                            PDAT_M1Parameter.Node[7].NetAddress[0]),
                                 new Font( BasicFontName, FontSize*MagnifFontSize ),
                                    Brushes.Black,5F*MagnifXMainWindow, 5F*MagnifYMainWindow);

                    g.DrawString( String.Format("MAC {0}",
                        PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[7].MAC)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 20F*MagnifYMainWindow);

                    g.DrawString( String.Format("名称 {0}",
                        PDAT_M1Parameter.Node[7].Name), 
                              new Font( BasicFontName, FontSize * MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 35F*MagnifYMainWindow);

                    // Method name comes from PDAT_C1Constant.EnumName_Method and is drawn at a
                    // fixed size of 8.
                    g.DrawString( String.Format("測定方法 {0}",
                        PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[7].Method)),
                              new Font( BasicFontName, 8F*MagnifFontSize),
                                 Brushes.Black, 5F*MagnifXMainWindow, 50F*MagnifYMainWindow);


                    g.DrawString( String.Format("設定センサ１ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[7].Sensor0.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 65F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ２ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[7].Sensor1.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 80F*MagnifYMainWindow);

                    g.DrawString( String.Format("設定センサ３ {0}",
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[7].Sensor2.Kind)),
                              new Font( BasicFontName, FontSize*MagnifFontSize ),
                                 Brushes.Black, 5F*MagnifXMainWindow, 95F*MagnifYMainWindow);
                }
            }
        }
        //  add memo on 2016.6.6
        private void panelNewNetworkNode07_Paint(object sender, PaintEventArgs e)
        {
            // This panel's text depends on Node[7] as it is at paint time.
            Draw_panelNewNetworkNode07(e.Graphics, 8F);
        }

        //----------------------------
        //
        private void Creat_panelNewNetworkNode08() {
            // Disposing any previous node 8 panel first keeps one copy in panelNewNetworkCreation.
            if(this.panelNewNetworkNode08 != null) {
                this.panelNewNetworkNode08.Dispose();
            }
            this.panelNewNetworkNode08 = new System.Windows.Forms.Panel();
            this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode08);

            // X 598 on the row at Y 161 places this panel directly under the node 3 panel.
            this.panelNewNetworkNode08.Location = new System.Drawing.Point(
                     (int)(598F*MagnifXMainWindow),(int)(161F*MagnifYMainWindow));
            this.panelNewNetworkNode08.Size = new System.Drawing.Size(
                     (int)(199F*MagnifXMainWindow),(int)(131F*MagnifYMainWindow));
            this.panelNewNetworkNode08.Font = new System.Drawing.Font(
                     BasicFontName, 8F*MagnifFontSize);

            this.panelNewNetworkNode08.BorderStyle = //トップレベルはコンテナのもの
                           System.Windows.Forms.BorderStyle.Fixed3D;

            // The new panel gets exactly one Paint hookup per call, because the handler is
            // attached to a freshly created panel.
            this.panelNewNetworkNode08.Paint += //add memo on 2016.6.6
                    new System.Windows.Forms.PaintEventHandler(panelNewNetworkNode08_Paint);
            // Left hidden like the other six panels, so it raises no Paint until Visible is set
            // true.
            this.panelNewNetworkNode08.Visible = false;

        }
#endregion

    }
}
