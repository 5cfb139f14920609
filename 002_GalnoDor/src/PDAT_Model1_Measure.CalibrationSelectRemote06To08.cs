using System;
using System.Windows.Forms;
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// This name goes through Color.FromName. An unknown name does not throw; it gives a fully
        /// transparent color, so the assigned highlight would silently vanish.
        /// </summary>
        const string BackColorpanelCalibrationSelectRemoteAssigned = "LightCyan"; // 測定子機が割り当てられているとき
        const string NamepanelCalibrationSelectRemoteRemoteNotAssigned = "測定子機が未設定です"; // 測定子機が割り当てられていないとき
        readonly string FormatpanelCalibrationSelectRemoteRemoteNumber = "測定子機番号 {0}"; // 測定子機（親機）
        readonly string FormatpanelCalibrationSelectRemoteRemoteName = "子機名 {0}"; // 測定子機（親機）
        /// <summary>
        /// {0} is the one-based sensor number, 1 to 3 for Sensor0 to Sensor2. {1} is the kind name,
        /// which goes on its own line.
        /// </summary>
        readonly string FormatpanelCalibrationSelectRemoteSensorName = "第{0}センサー\n{1}"; // センサー名（測定子機親機アクティブのとき）
        const string NamepanelCalibrationSelectRemoteSensorNotActive = "センサー未設定"; // センサー名（測定子機親機ノンアクティブのとき）
        readonly string FormatpanelCalibrationSelectRemoteSensorCoefA = "A= {0:0.000000}"; // センサーA (測定子機親機アクティブのとき）
        readonly string FormatpanelCalibrationSelectRemoteSensorCoefB = "B= {0:0.0000}"; // センサーB (測定子機親機アクティブのとき）
        /// <summary>
        /// Year, month and day arrive as plain integers, so there is no zero padding: month 3
        /// prints as 3, not 03.
        /// </summary>
        readonly string FormatpanelCalibrationSelectRemoteSensorLastCalibrated = "最終校正日\n{0}年{1}月{2}日"; // 最終校正日 (測定子機親機アクティブのとき）
        #region パネル（校正機種選択）
        private System.Windows.Forms.Panel panelCalibrationSelect;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote06;
        /// <summary>
        /// Builds the third sensor tile inside the remote 6 box. panelCalibrationSelectRemote06
        /// must already exist, since the tile goes into its Controls. Any earlier tile is disposed
        /// first, which also removes it from its parent. Repeated calls therefore leave one tile
        /// with one set of handlers.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote06Sensor2()
        {
            if(panelCalibrationSelectRemote06Sensor2 != null) panelCalibrationSelectRemote06Sensor2.Dispose();
            panelCalibrationSelectRemote06Sensor2 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote06.Controls.Add(panelCalibrationSelectRemote06Sensor2);
            // Each design value is scaled and truncated on its own. With MagnifXMainWindow 1.5, x
            // = (int)256.5 = 256 and width = (int)127.5 = 127. Neighbouring tiles can end up a
            // pixel apart: tile 0 covers 1 to 127, but tile 1 starts at (int)129.0 = 129.
            panelCalibrationSelectRemote06Sensor2.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 171), y: (int)(MagnifYMainWindow * 50) );
            panelCalibrationSelectRemote06Sensor2.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 85), height: (int)(MagnifYMainWindow * 118) );
            panelCalibrationSelectRemote06Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Enabled follows Active, so an inactive sensor's tile takes no mouse input and its
            // DoubleClick never selects it for calibration.
            panelCalibrationSelectRemote06Sensor2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active;
            panelCalibrationSelectRemote06Sensor2.BackColor = PDAT_M1Parameter.Remote[6].Sensor2.Active ? System.Drawing.Color.FromName("LightSkyBlue") : System.Drawing.Color.FromName("Transparent");
            // Text drawn through CreateGraphics is not kept. Whenever the panel repaints, its
            // background is erased and only the Paint handler wired below draws the text again, so
            // the Paint wiring is what keeps the text on screen.
            System.Drawing.Graphics g = panelCalibrationSelectRemote06Sensor2.CreateGraphics();
            Draw_panelCalibrationSelectRemote06Sensor2( g );
            g.Dispose();
            
            // The handlers are attached to the panel created in this call only, so rebuilding does
            // not stack duplicate subscriptions.
            panelCalibrationSelectRemote06Sensor2.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote06Sensor2_DoubleClick);
            panelCalibrationSelectRemote06Sensor2.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote06Sensor2_Paint);
            
        }
        /// <summary>
        /// Shared by the initial draw and the Paint handler, so both show the same text. An
        /// inactive sensor shows only the "センサー未設定" line.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote06Sensor2( System.Drawing.Graphics g )
        {
            if(PDAT_M1Parameter.Remote[6].Sensor2.Active)
            {
                // The 3 is the one-based number for Sensor2. The name format breaks the kind onto
                // a second line, so the coefficient lines start lower, at y = 35.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind)), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
                // CoefA prints with six decimals, so 1.5 appears as "A= 1.500000". CoefB on the
                // next line uses four, so 0.25 appears as "B= 0.2500".
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[6].Sensor2.CoefA), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(35.0 * MagnifYMainWindow));
                g.DrawString(string.Format( FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[6].Sensor2.CoefB ), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(50.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor2.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(65.0 * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
            }
        }
        private void panelCalibrationSelectRemote06Sensor2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote06Sensor2( g );
        }
        private void panelCalibrationSelectRemote06Sensor2_DoubleClick(object sender, System.EventArgs e)
        {
            // CalibrationSensor is zero-based while the tile is labelled "第3センサー", so index 2 is
            // the third sensor. CalibrationRemote is the same Remote[] index this tile reads. Both
            // are stored before the selection screen is disposed and Init_panelCalibration builds
            // the calibration panel.
            PDAT_M1Parameter.CalibrationRemote = 6;
            PDAT_M1Parameter.CalibrationSensor = 2;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }
        private System.Windows.Forms.Panel panelCalibrationSelectRemote06Sensor2;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote07;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote07Sensor0;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote07Sensor1;
        /// <summary>
        /// Builds the remote 7 box on panelCalibrationSelect, which must exist first. This method
        /// must also run before the three remote 7 sensor creators, because they add their tiles to
        /// this box.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote07()
        {
            if(panelCalibrationSelectRemote07 != null) panelCalibrationSelectRemote07.Dispose();
            panelCalibrationSelectRemote07 = new System.Windows.Forms.Panel();
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote07);
            // Remote boxes are 259 wide, so x = 778 = 1 + 3 × 259 puts remote 7 in the fourth
            // column. Its bottom edge at 193 + 168 = 361 is where the next row begins.
            panelCalibrationSelectRemote07.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 778), y: (int)(MagnifYMainWindow * 193) );
            panelCalibrationSelectRemote07.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 259), height: (int)(MagnifYMainWindow * 168) );
            panelCalibrationSelectRemote07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Transparent lets panelCalibrationSelect's background show through the box of an
            // unassigned remote.
            panelCalibrationSelectRemote07.BackColor = PDAT_M1Parameter.Remote[7].Assigned ? System.Drawing.Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : System.Drawing.Color.FromName("Transparent");
            // Disabling the remote box also disables every sensor tile inside it. An unassigned
            // remote's sensors therefore cannot be double-clicked, whatever their own Active flags
            // say.
            panelCalibrationSelectRemote07.Enabled = PDAT_M1Parameter.Remote[7].Assigned;
            System.Drawing.Graphics g = panelCalibrationSelectRemote07.CreateGraphics();
            Draw_panelCalibrationSelectRemote07( g );
            g.Dispose();
            
            panelCalibrationSelectRemote07.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote07_Paint);
            panelCalibrationSelectRemote07.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote07_DoubleClick);
        }
        private void panelCalibrationSelectRemote07_DoubleClick(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// Draws the remote header for both the initial draw and Paint. An unassigned remote gets
        /// only the not-set message.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote07( System.Drawing.Graphics g )
        {
            
            if (PDAT_M1Parameter.Remote[7].Assigned)
            {
                // Only NetworkAddress[0] is shown as the remote number. The remote name shares the
                // same line, starting at x = 115.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[7].NetworkAddress[0]), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(5.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[7].RemoteName), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(115.0 * MagnifXMainWindow), (float)(5.0 * MagnifYMainWindow));
                // The product name goes on a second line at y = 20. All three header lines stay
                // above y = 50, where the sensor tiles begin.
                g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[7].ProductName), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(20.0 * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
            }
            
        }
        private void panelCalibrationSelectRemote07_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote07( g );
        }
        /// <summary>
        /// Sensor 0 tile for remote 7. It is added to panelCalibrationSelectRemote07, so that box
        /// must be created first; any previous tile is disposed before the new one replaces it.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote07Sensor0()
        {
            if(panelCalibrationSelectRemote07Sensor0 != null) panelCalibrationSelectRemote07Sensor0.Dispose();
            panelCalibrationSelectRemote07Sensor0 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote07.Controls.Add(panelCalibrationSelectRemote07Sensor0);
            // Sensor tiles are 85 wide at x = 1, 86 and 171, so they sit edge to edge (1 + 85 =
            // 86, 86 + 85 = 171). They end at 256, inside the 259-wide remote box. With y = 50 and
            // height 118 they reach 168, the full box height, leaving the top 50 units for the
            // remote text.
            panelCalibrationSelectRemote07Sensor0.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 1), y: (int)(MagnifYMainWindow * 50) );
            panelCalibrationSelectRemote07Sensor0.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 85), height: (int)(MagnifYMainWindow * 118) );
            panelCalibrationSelectRemote07Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelCalibrationSelectRemote07Sensor0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
            panelCalibrationSelectRemote07Sensor0.BackColor = PDAT_M1Parameter.Remote[7].Sensor0.Active ? System.Drawing.Color.FromName("LightSkyBlue") : System.Drawing.Color.FromName("Transparent");

            System.Drawing.Graphics g = panelCalibrationSelectRemote07Sensor0.CreateGraphics();
            Draw_panelCalibrationSelectRemote07Sensor0( g );
            g.Dispose();
            
            panelCalibrationSelectRemote07Sensor0.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote07Sensor0_DoubleClick);
            panelCalibrationSelectRemote07Sensor0.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote07Sensor0_Paint);
        }
        
        /// <summary>
        /// Sensor0 is shown as "第1センサー", one more than its index.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote07Sensor0( System.Drawing.Graphics g )
        {
            if(PDAT_M1Parameter.Remote[7].Sensor0.Active)
            {
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind)), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[7].Sensor0.CoefA), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(35.0 * MagnifYMainWindow));
                g.DrawString(string.Format( FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[7].Sensor0.CoefB ), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(50.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(65.0 * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
            }
        }
        private void panelCalibrationSelectRemote07Sensor0_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote07Sensor0( g );
        }
        private void panelCalibrationSelectRemote07Sensor0_DoubleClick(object sender, System.EventArgs e)
        {
            // Sensor index 0 is the tile labelled "第1センサー". The order matters: selection first,
            // then the screen switch.
            PDAT_M1Parameter.CalibrationRemote = 7;
            PDAT_M1Parameter.CalibrationSensor = 0;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }
        /// <summary>
        /// Sensor 1 tile for remote 7, placed at x = 86 beside sensor 0. It needs
        /// panelCalibrationSelectRemote07 to exist.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote07Sensor1()
        {
            if(panelCalibrationSelectRemote07Sensor1 != null) panelCalibrationSelectRemote07Sensor1.Dispose();
            panelCalibrationSelectRemote07Sensor1 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote07.Controls.Add(panelCalibrationSelectRemote07Sensor1);
            panelCalibrationSelectRemote07Sensor1.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 86), y: (int)(MagnifYMainWindow * 50) );
            panelCalibrationSelectRemote07Sensor1.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 85), height: (int)(MagnifYMainWindow * 118) );
            panelCalibrationSelectRemote07Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelCalibrationSelectRemote07Sensor1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
            panelCalibrationSelectRemote07Sensor1.BackColor = PDAT_M1Parameter.Remote[7].Sensor1.Active ? System.Drawing.Color.FromName("LightSkyBlue") : System.Drawing.Color.FromName("Transparent");

            System.Drawing.Graphics g = panelCalibrationSelectRemote07Sensor1.CreateGraphics();
            Draw_panelCalibrationSelectRemote07Sensor1( g );
            g.Dispose();
            panelCalibrationSelectRemote07Sensor1.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote07Sensor1_DoubleClick);
            panelCalibrationSelectRemote07Sensor1.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote07Sensor1_Paint);
        }
        private void Draw_panelCalibrationSelectRemote07Sensor1( System.Drawing.Graphics g )
        {
            if(PDAT_M1Parameter.Remote[7].Sensor1.Active)
            {
                // The 2 is the one-based number for Sensor1.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind)), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[7].Sensor1.CoefA), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(35.0 * MagnifYMainWindow));
                g.DrawString(string.Format( FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[7].Sensor1.CoefB ), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(50.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(65.0 * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
            }
        }
        private void panelCalibrationSelectRemote07Sensor1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote07Sensor1( g );
        }
        private void panelCalibrationSelectRemote07Sensor1_DoubleClick(object sender, System.EventArgs e)
        {
            // Index 1 is the tile labelled "第2センサー". The selection is stored before the screen
            // switch.
            PDAT_M1Parameter.CalibrationRemote = 7;
            PDAT_M1Parameter.CalibrationSensor = 1;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }
        /// <summary>
        /// Sensor 2 tile for remote 7, the rightmost slot at x = 171. It needs
        /// panelCalibrationSelectRemote07 to exist.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote07Sensor2()
        {
            if(panelCalibrationSelectRemote07Sensor2 != null) panelCalibrationSelectRemote07Sensor2.Dispose();
            panelCalibrationSelectRemote07Sensor2 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote07.Controls.Add(panelCalibrationSelectRemote07Sensor2);
            panelCalibrationSelectRemote07Sensor2.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 171), y: (int)(MagnifYMainWindow * 50) );
            panelCalibrationSelectRemote07Sensor2.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 85), height: (int)(MagnifYMainWindow * 118) );
            panelCalibrationSelectRemote07Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelCalibrationSelectRemote07Sensor2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;
            panelCalibrationSelectRemote07Sensor2.BackColor = PDAT_M1Parameter.Remote[7].Sensor2.Active ? System.Drawing.Color.FromName("LightSkyBlue") : System.Drawing.Color.FromName("Transparent");

            System.Drawing.Graphics g = panelCalibrationSelectRemote07Sensor2.CreateGraphics();
            Draw_panelCalibrationSelectRemote07Sensor2( g );
            g.Dispose();
            panelCalibrationSelectRemote07Sensor2.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote07Sensor2_DoubleClick);
            panelCalibrationSelectRemote07Sensor2.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote07Sensor2_Paint);
            
        }
        private void Draw_panelCalibrationSelectRemote07Sensor2( System.Drawing.Graphics g )
        {
            if(PDAT_M1Parameter.Remote[7].Sensor2.Active)
            {
                // The 3 is the one-based number for Sensor2.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind)), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[7].Sensor2.CoefA), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(35.0 * MagnifYMainWindow));
                g.DrawString(string.Format( FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[7].Sensor2.CoefB ), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(50.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor2.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(65.0 * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
            }
        }
        private void panelCalibrationSelectRemote07Sensor2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote07Sensor2( g );
        }
        private void panelCalibrationSelectRemote07Sensor2_DoubleClick(object sender, System.EventArgs e)
        {
            // Index 2 is the tile labelled "第3センサー". The selection is stored before the screen
            // switch.
            PDAT_M1Parameter.CalibrationRemote = 7;
            PDAT_M1Parameter.CalibrationSensor = 2;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }
        private System.Windows.Forms.Panel panelCalibrationSelectRemote07Sensor2;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote08;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote08Sensor0;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote08Sensor1;
        /// <summary>
        /// Builds the remote 8 box on panelCalibrationSelect. It must run before the remote 8
        /// sensor creators, which add their tiles to this box.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote08()
        {
            if(panelCalibrationSelectRemote08 != null) panelCalibrationSelectRemote08.Dispose();
            panelCalibrationSelectRemote08 = new System.Windows.Forms.Panel();
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote08);
            // Remote 8 wraps to a new row: x returns to 1, and y = 361 = 193 + 168 sits directly
            // below the row that holds remote 7.
            panelCalibrationSelectRemote08.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 1), y: (int)(MagnifYMainWindow * 361) );
            panelCalibrationSelectRemote08.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 259), height: (int)(MagnifYMainWindow * 168) );
            panelCalibrationSelectRemote08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Same colour rule as the other remote boxes: highlight when Assigned, otherwise the
            // parent shows through.
            panelCalibrationSelectRemote08.BackColor = PDAT_M1Parameter.Remote[8].Assigned ? System.Drawing.Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : System.Drawing.Color.FromName("Transparent");
            panelCalibrationSelectRemote08.Enabled = PDAT_M1Parameter.Remote[8].Assigned;
            System.Drawing.Graphics g = panelCalibrationSelectRemote08.CreateGraphics();
            Draw_panelCalibrationSelectRemote08( g );
            g.Dispose();
            
            panelCalibrationSelectRemote08.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote08_Paint);
            panelCalibrationSelectRemote08.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote08_DoubleClick);
        }
        private void panelCalibrationSelectRemote08_DoubleClick(object sender, System.EventArgs e)
        {
            
        }
        private void Draw_panelCalibrationSelectRemote08( System.Drawing.Graphics g )
        {
            
            if (PDAT_M1Parameter.Remote[8].Assigned)
            {
                // Same header layout as remote 7: NetworkAddress[0] as the number, with the name
                // at x = 115 on the same line.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[8].NetworkAddress[0]), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(5.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[8].RemoteName), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(115.0 * MagnifXMainWindow), (float)(5.0 * MagnifYMainWindow));
                g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[8].ProductName), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, (float)(5.0 * MagnifXMainWindow), (float)(20.0 * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned, new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
            }
        }
        private void panelCalibrationSelectRemote08_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote08( g );
        }
        /// <summary>
        /// Sensor 0 tile for remote 8. It needs panelCalibrationSelectRemote08 to exist, and any
        /// previous tile is disposed first.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote08Sensor0()
        {
            if(panelCalibrationSelectRemote08Sensor0 != null) panelCalibrationSelectRemote08Sensor0.Dispose();
            panelCalibrationSelectRemote08Sensor0 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote08.Controls.Add(panelCalibrationSelectRemote08Sensor0);
            panelCalibrationSelectRemote08Sensor0.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 1), y: (int)(MagnifYMainWindow * 50) );
            panelCalibrationSelectRemote08Sensor0.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 85), height: (int)(MagnifYMainWindow * 118) );
            panelCalibrationSelectRemote08Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelCalibrationSelectRemote08Sensor0.Enabled = PDAT_M1Parameter.Remote[8].Sensor0.Active;
            panelCalibrationSelectRemote08Sensor0.BackColor = PDAT_M1Parameter.Remote[8].Sensor0.Active ? System.Drawing.Color.FromName("LightSkyBlue") : System.Drawing.Color.FromName("Transparent");

            System.Drawing.Graphics g = panelCalibrationSelectRemote08Sensor0.CreateGraphics();
            Draw_panelCalibrationSelectRemote08Sensor0( g );
            g.Dispose();
            
            panelCalibrationSelectRemote08Sensor0.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote08Sensor0_DoubleClick);
            panelCalibrationSelectRemote08Sensor0.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote08Sensor0_Paint);
        }
        
        private void Draw_panelCalibrationSelectRemote08Sensor0( System.Drawing.Graphics g )
        {
            if(PDAT_M1Parameter.Remote[8].Sensor0.Active)
            {
                // The 1 is the one-based number for Sensor0.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[8].Sensor0.Kind)), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[8].Sensor0.CoefA), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(35.0 * MagnifYMainWindow));
                g.DrawString(string.Format( FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[8].Sensor0.CoefB ), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(50.0 * MagnifYMainWindow));
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[8].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[8].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[8].Sensor0.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(65.0 * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive, new System.Drawing.Font(BasicFontName, (float)(8.0 * MagnifFontSize)), System.Drawing.Brushes.Black, 5.0f + MagnifXMainWindow, (float)(5.0 * MagnifYMainWindow));
            }
        }
        private void panelCalibrationSelectRemote08Sensor0_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote08Sensor0( g );
        }
        private void panelCalibrationSelectRemote08Sensor0_DoubleClick(object sender, System.EventArgs e)
        {
            // Index 0 is the tile labelled "第1センサー". The selection is stored before the screen
            // switch.
            PDAT_M1Parameter.CalibrationRemote = 8;
            PDAT_M1Parameter.CalibrationSensor = 0;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }
        /// <summary>
        /// Sensor 1 tile for remote 8 at x = 86. It needs panelCalibrationSelectRemote08 to exist,
        /// and any previous tile is disposed first.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote08Sensor1()
        {
            if(panelCalibrationSelectRemote08Sensor1 != null) panelCalibrationSelectRemote08Sensor1.Dispose();
            panelCalibrationSelectRemote08Sensor1 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote08.Controls.Add(panelCalibrationSelectRemote08Sensor1);
            panelCalibrationSelectRemote08Sensor1.Location = new System.Drawing.Point( x: (int)(MagnifXMainWindow * 86), y: (int)(MagnifYMainWindow * 50) );
            panelCalibrationSelectRemote08Sensor1.Size = new System.Drawing.Size( width: (int)(MagnifXMainWindow * 85), height: (int)(MagnifYMainWindow * 118) );
            panelCalibrationSelectRemote08Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelCalibrationSelectRemote08Sensor1.Enabled = PDAT_M1Parameter.Remote[8].Sensor1.Active;
            panelCalibrationSelectRemote08Sensor1.BackColor = PDAT_M1Parameter.Remote[8].Sensor1.Active ? System.Drawing.Color.FromName("LightSkyBlue") : System.Drawing.Color.FromName("Transparent");

            // This immediate draw is overwritten on the next paint; the Paint handler wired below
            // keeps the text.
            System.Drawing.Graphics g = panelCalibrationSelectRemote08Sensor1.CreateGraphics();
            Draw_panelCalibrationSelectRemote08Sensor1( g );
            g.Dispose();
            panelCalibrationSelectRemote08Sensor1.DoubleClick += new System.EventHandler(panelCalibrationSelectRemote08Sensor1_DoubleClick);
            panelCalibrationSelectRemote08Sensor1.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote08Sensor1_Paint);
        }
        #endregion パネル（校正機種選択）

    }
}
