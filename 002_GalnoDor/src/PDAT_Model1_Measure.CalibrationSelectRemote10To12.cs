/*
 * Builds and repaints the calibration selection tiles for remote units 10 to 12 on this form,
 * reading all of its data from the shared PDAT_M1Parameter and scaling every position and size by
 * MagnifXMainWindow and MagnifYMainWindow. Each remote has a header panel on
 * panelCalibrationSelect with three sensor panels nested inside it. Each panel is built by a
 * Creat_ method, drawn by a matching Draw_ method, and kept on screen by a Paint handler that
 * calls the same Draw_ method. Double-clicking an active sensor panel stores the chosen remote and
 * sensor in PDAT_M1Parameter, then swaps the selection screen for the calibration screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;

namespace GalnoDor
{
    #region public partial class PDAT_Model1_Measure : Form
    
    public partial class PDAT_Model1_Measure : Form
    {
        #region 変数

        //表示文字フォント

        //パネル背景色

        //子機番号フォーマット

        //子機名フォーマット

        //センサー名フォーマット

        //センサー未設定文字

        //センサー係数Aフォーマット

        //センサー係数Bフォーマット

        //校正日を表示する文字フォーマット

        #endregion ;

        # region 画面部品

        #region 画面Form部品

        private System.Windows.Forms.Panel panelCalibrationSelectRemote10Sensor1;
        /// <summary>
        /// Each field holds the panel currently on screen, or null before its Creat_ method first
        /// runs. A Creat_ method disposes the old instance and assigns a new one, so nothing else
        /// should keep a reference to these panels.
        /// </summary>
        private System.Windows.Forms.Panel panelCalibrationSelectRemote10Sensor2;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote11;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote11Sensor0;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote11Sensor1;
        private System.Windows.Forms.Panel panelCalibrationSelectRemote11Sensor2;
        #endregion

        #region 機能1校正/panelCalibrationSelectRemote10 子機データパネル

        /// <summary>
        /// Paint handler. It redraws the tile with the Graphics that WinForms supplies, so the text
        /// comes back after the panel is covered, resized or invalidated.
        /// </summary>
        private void panelCalibrationSelectRemote10Sensor0_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote10Sensor0(g);

        }

        /// <summary>
        /// Selects sensor 0 of remote 10 for calibration. It then leaves the selection screen and
        /// builds the calibration screen.
        /// </summary>
        private void panelCalibrationSelectRemote10Sensor0_DoubleClick(object sender, EventArgs e)
        {
            // The remote and sensor pair is written to the shared parameters before the selection
            // panels are disposed. Setting both together keeps them consistent for whatever reads
            // them next.
            PDAT_M1Parameter.CalibrationRemote = 10;
            PDAT_M1Parameter.CalibrationSensor = 0;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the tile for sensor 1 of remote 10 as the middle of three columns.
        /// panelCalibrationSelectRemote10 must already exist, because the new panel is added to its
        /// Controls. Calling this again replaces the old tile instead of adding a second one.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote10Sensor1()
        {
            // Disposing a WinForms control also removes it from its parent's Controls. Without
            // this step, each repeated call would leave another stacked panel behind.
            if (panelCalibrationSelectRemote10Sensor1 != null)
            {
                panelCalibrationSelectRemote10Sensor1.Dispose();
            }
            panelCalibrationSelectRemote10Sensor1 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote10.Controls.Add(panelCalibrationSelectRemote10Sensor1);
            // Design coordinates are multiplied by the window scale and then truncated. For
            // example, with MagnifXMainWindow = 1.5, x = (int)(86 × 1.5) = 129 and the width is
            // (int)(85 × 1.5) = 127.
            panelCalibrationSelectRemote10Sensor1.Location = new System.Drawing.Point((int)(86f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            panelCalibrationSelectRemote10Sensor1.Size = new System.Drawing.Size((int)(85f * MagnifXMainWindow), (int)(118f * MagnifYMainWindow));
            panelCalibrationSelectRemote10Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // A disabled control receives no mouse input, so DoubleClick cannot fire for an
            // inactive sensor. That makes an inactive sensor impossible to select.
            panelCalibrationSelectRemote10Sensor1.Enabled = PDAT_M1Parameter.Remote[10].Sensor1.Active;

            // The background colour mirrors the Enabled state just set. Active sensors are shown
            // in light blue; inactive ones let the remote panel show through.
            if (PDAT_M1Parameter.Remote[10].Sensor1.Active)
            {
                panelCalibrationSelectRemote10Sensor1.BackColor =  Color.FromName("LightSkyBlue");
            }
            else
            {
                panelCalibrationSelectRemote10Sensor1.BackColor = Color.FromName("Transparent");
            }

            // The tile is drawn once straight away through a Graphics the caller owns, so it is
            // disposed here. Text drawn this way is not kept, so the Paint handler below is what
            // redraws it later.
            Graphics g = panelCalibrationSelectRemote10Sensor1.CreateGraphics();
            Draw_panelCalibrationSelectRemote10Sensor1(g);
            g.Dispose();
            // Handlers are attached to the freshly created panel. Each instance is therefore
            // subscribed exactly once, even when this method runs repeatedly.
            panelCalibrationSelectRemote10Sensor1.DoubleClick += new EventHandler(panelCalibrationSelectRemote10Sensor1_DoubleClick);
            panelCalibrationSelectRemote10Sensor1.Paint += new PaintEventHandler(panelCalibrationSelectRemote10Sensor1_Paint);

        }

        /// <summary>
        /// Draws the text of the sensor 1 tile of remote 10 from
        /// PDAT_M1Parameter.Remote[10].Sensor1. An active sensor gets four rows at scaled y = 5,
        /// 35, 50 and 65: the name line, coefficient A, coefficient B and the last calibration
        /// date. An inactive sensor gets only the not-active text. Both the one-off drawing in
        /// Creat_ and the Paint handler use this method, so any layout change here affects both.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote10Sensor1(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[10].Sensor1.Active)
            {
                // The literal 2 is the number shown to the user. Sensor indices 0, 1 and 2 appear
                // as 1, 2 and 3. The sensor kind is turned into display text by
                // EnumName_SensorKind.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[10].Sensor1.Kind)), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[10].Sensor1.CoefA), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, (float)35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[10].Sensor1.CoefB), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, 50f * MagnifYMainWindow);
                // Year, month and day are passed as separate arguments. The format string alone
                // decides the date layout and padding, and the time of day is never shown.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[10].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[10].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[10].Sensor1.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65f * MagnifYMainWindow);
            }
            else
            {
                // string.Format with no arguments returns the format text with its escaped braces
                // resolved. Only the not-active label is drawn.
                g.DrawString(string.Format(PDAT_Model1_Measure.NamepanelCalibrationSelectRemoteSensorNotActive), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
            }

        }

        /// <summary>
        /// Paint handler. It redraws sensor 1 of remote 10 whenever WinForms asks the panel to
        /// repaint.
        /// </summary>
        private void panelCalibrationSelectRemote10Sensor1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote10Sensor1(g);
        }

        /// <summary>
        /// Selects sensor 1 of remote 10, then moves from the selection screen to the calibration
        /// screen.
        /// </summary>
        private void panelCalibrationSelectRemote10Sensor1_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 10;
            PDAT_M1Parameter.CalibrationSensor = 1;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the tile for sensor 2 of remote 10 as the right-hand column. It has the same
        /// requirements as the sensor 1 tile: the remote 10 panel must exist, and calling it again
        /// replaces the previous tile.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote10Sensor2()
        {
            if (panelCalibrationSelectRemote10Sensor2 != null)
            {
                panelCalibrationSelectRemote10Sensor2.Dispose();
            }

            panelCalibrationSelectRemote10Sensor2 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote10.Controls.Add(panelCalibrationSelectRemote10Sensor2);
            // The x positions 1, 86 and 171 step by the tile width of 85. That lays the three
            // tiles side by side across the 259-wide remote panel, starting at y = 50 below the
            // header text.
            panelCalibrationSelectRemote10Sensor2.Location = new System.Drawing.Point((int)(171f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            panelCalibrationSelectRemote10Sensor2.Size = new System.Drawing.Size((int)(85f * MagnifXMainWindow), (int)(118f * MagnifYMainWindow));
            panelCalibrationSelectRemote10Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // Enabled follows Sensor2.Active, so an inactive tile cannot raise DoubleClick.
            panelCalibrationSelectRemote10Sensor2.Enabled = PDAT_M1Parameter.Remote[10].Sensor2.Active;

            if (PDAT_M1Parameter.Remote[10].Sensor2.Active)
            {
                panelCalibrationSelectRemote10Sensor2.BackColor = Color.FromName("LightSkyBlue");
            }
            else
            {
                panelCalibrationSelectRemote10Sensor2.BackColor = Color.FromName("Transparent");
            }

            // The one-off draw uses a caller-owned Graphics that is disposed right away. Later
            // repaints come through the Paint handler.
            Graphics g = panelCalibrationSelectRemote10Sensor2.CreateGraphics();
            Draw_panelCalibrationSelectRemote10Sensor2(g);
            g.Dispose();
            panelCalibrationSelectRemote10Sensor2.DoubleClick += new EventHandler(panelCalibrationSelectRemote10Sensor2_DoubleClick);
            panelCalibrationSelectRemote10Sensor2.Paint += new PaintEventHandler(panelCalibrationSelectRemote10Sensor2_Paint);

        }

        /// <summary>
        /// Draws the sensor 2 tile of remote 10. It uses the same four-row layout as the other
        /// sensor tiles, with 3 as the displayed sensor number.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote10Sensor2(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[10].Sensor2.Active)
            {
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[10].Sensor2.Kind)), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[10].Sensor2.CoefA), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, (float)35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[10].Sensor2.CoefB), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black,5f * MagnifXMainWindow, 50f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[10].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[10].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[10].Sensor2.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65f * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(string.Format(PDAT_Model1_Measure.NamepanelCalibrationSelectRemoteSensorNotActive), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
            }

        }

        /// <summary>
        /// Paint handler. It redraws sensor 2 of remote 10 from the current parameter values.
        /// </summary>
        private void panelCalibrationSelectRemote10Sensor2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote10Sensor2(g);
        }

        /// <summary>
        /// Selects sensor 2 of remote 10, then moves from the selection screen to the calibration
        /// screen.
        /// </summary>
        private void panelCalibrationSelectRemote10Sensor2_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 10;
            PDAT_M1Parameter.CalibrationSensor = 2;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        #endregion

        #region 機能1校正/panelCalibrationSelectRemote11 子機データパネル

        /// <summary>
        /// Creates the header panel for remote 11 directly on panelCalibrationSelect. It must run
        /// before any Creat_panelCalibrationSelectRemote11Sensor method, because those add their
        /// tiles to this panel's Controls. Disposing an old instance also disposes its child sensor
        /// tiles.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote11()
        {
            if (panelCalibrationSelectRemote11 != null)
            {
                panelCalibrationSelectRemote11.Dispose();
            }

            panelCalibrationSelectRemote11 = new System.Windows.Forms.Panel();
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote11);
            // The panel is 259 × 168 design units at (778, 361). Its bottom edge is at 361 + 168 =
            // 529, which is where remote 12 starts on the next row.
            panelCalibrationSelectRemote11.Location = new System.Drawing.Point((int)(778f * MagnifXMainWindow), (int)(361f * MagnifYMainWindow));
            panelCalibrationSelectRemote11.Size = new System.Drawing.Size((int)(259f * MagnifXMainWindow), (int)(168f * MagnifYMainWindow));
            panelCalibrationSelectRemote11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // Assigned remotes take the colour named by
            // BackColorpanelCalibrationSelectRemoteAssigned. Unassigned ones are transparent.
            if (PDAT_M1Parameter.Remote[11].Assigned)
            {
                panelCalibrationSelectRemote11.BackColor = Color.FromName(PDAT_Model1_Measure.BackColorpanelCalibrationSelectRemoteAssigned);
            }
            else
            {
                panelCalibrationSelectRemote11.BackColor = Color.FromName("Transparent");
            }

            // An unassigned remote is disabled. In WinForms a disabled parent also disables its
            // children, so its sensor tiles cannot be double-clicked.
            panelCalibrationSelectRemote11.Enabled = PDAT_M1Parameter.Remote[11].Assigned;

            // The header text is drawn once immediately, using a Graphics that is disposed at
            // once. Later repaints come through the Paint handler attached below.
            Graphics g = panelCalibrationSelectRemote11.CreateGraphics();
            Draw_panelCalibrationSelectRemote11(g);
            g.Dispose();

            // Handlers are attached to the new instance only, so each panel is subscribed once
            // however often it is rebuilt.
            panelCalibrationSelectRemote11.Paint += new PaintEventHandler(panelCalibrationSelectRemote11_Paint);
            panelCalibrationSelectRemote11.DoubleClick += new EventHandler(panelCalibrationSelectRemote11_DoubleClick);
        }

        private void panelCalibrationSelectRemote11_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws the header of remote 11 in the strip above the sensor tiles, which begin at y =
        /// 50. For an assigned remote, the first row shows the first byte of NetworkAddress at x =
        /// 5 and the remote name at x = 115. The product name sits on a second row at y = 20. An
        /// unassigned remote shows only the not-assigned label.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote11(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[11].Assigned)
            {
                // Only NetworkAddress[0] is formatted as the remote number. Other elements of the
                // address are not shown.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[11].NetworkAddress[0]), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[11].RemoteName), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 115f * MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format("製品名" + " {0}", PDAT_M1Parameter.Remote[11].ProductName), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, 20f * MagnifYMainWindow);
            }
            else
            {
                // The not-assigned label takes no arguments, so only its literal text is drawn.
                g.DrawString(string.Format(PDAT_Model1_Measure.NamepanelCalibrationSelectRemoteRemoteNotAssigned), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Paint handler. It redraws the remote 11 header from the current parameter values.
        /// </summary>
        private void panelCalibrationSelectRemote11_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote11(g);
        }

        /// <summary>
        /// Creates the left-hand tile for sensor 0 of remote 11. panelCalibrationSelectRemote11
        /// must already exist because it becomes the parent, and calling this again replaces the
        /// previous tile.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote11Sensor0()
        {
            if (panelCalibrationSelectRemote11Sensor0 != null)
            {
                panelCalibrationSelectRemote11Sensor0.Dispose();
            }

            panelCalibrationSelectRemote11Sensor0 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote11.Controls.Add(panelCalibrationSelectRemote11Sensor0);
            // x = 1 puts the first column against the left edge of the remote panel. It is
            // followed by 86 and 171 for the other two tiles.
            panelCalibrationSelectRemote11Sensor0.Location = new System.Drawing.Point((int)(1f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            panelCalibrationSelectRemote11Sensor0.Size = new System.Drawing.Size((int)(85f * MagnifXMainWindow), (int)(118f * MagnifYMainWindow));
            panelCalibrationSelectRemote11Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // Enabled follows Sensor0.Active, which blocks double-click selection of an inactive
            // sensor.
            panelCalibrationSelectRemote11Sensor0.Enabled = PDAT_M1Parameter.Remote[11].Sensor0.Active;

            // The light blue background marks active sensors. Inactive ones are transparent, so
            // the remote panel's colour shows through.
            if (PDAT_M1Parameter.Remote[11].Sensor0.Active)
            {
                panelCalibrationSelectRemote11Sensor0.BackColor = Color.FromName("LightSkyBlue");
            }
            else
            {
                panelCalibrationSelectRemote11Sensor0.BackColor = Color.FromName("Transparent");
            }

            // The one-off draw uses a caller-owned Graphics that is disposed right away. Repaints
            // after that rely on the Paint handler.
            Graphics g = panelCalibrationSelectRemote11Sensor0.CreateGraphics();
            Draw_panelCalibrationSelectRemote11Sensor0(g);
            g.Dispose();
            panelCalibrationSelectRemote11Sensor0.DoubleClick += new EventHandler(panelCalibrationSelectRemote11Sensor0_DoubleClick);
            panelCalibrationSelectRemote11Sensor0.Paint += new PaintEventHandler(panelCalibrationSelectRemote11Sensor0_Paint);

        }

        /// <summary>
        /// Draws the sensor 0 tile of remote 11 with the shared four-row layout. The displayed
        /// sensor number is 1, and only the not-active text is drawn for an inactive sensor.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote11Sensor0(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[11].Sensor0.Active)
            {
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[11].Sensor0.Kind)), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[11].Sensor0.CoefA), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, (float)35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[11].Sensor0.CoefB), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 50f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[11].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[11].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[11].Sensor0.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65f * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(string.Format(PDAT_Model1_Measure.NamepanelCalibrationSelectRemoteSensorNotActive), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
            }

        }

        /// <summary>
        /// Paint handler. It redraws sensor 0 of remote 11 whenever the panel is invalidated.
        /// </summary>
        private void panelCalibrationSelectRemote11Sensor0_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote11Sensor0(g);

        }

        /// <summary>
        /// Records remote 11, sensor 0 as the calibration target. The selection screen is disposed
        /// and the calibration screen built only after both values are set.
        /// </summary>
        private void panelCalibrationSelectRemote11Sensor0_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 11;
            PDAT_M1Parameter.CalibrationSensor = 0;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the middle tile for sensor 1 of remote 11 inside panelCalibrationSelectRemote11.
        /// The remote panel must be created first.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote11Sensor1()
        {
            if (panelCalibrationSelectRemote11Sensor1 != null)
            {
                panelCalibrationSelectRemote11Sensor1.Dispose();
            }
            panelCalibrationSelectRemote11Sensor1 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote11.Controls.Add(panelCalibrationSelectRemote11Sensor1);
            panelCalibrationSelectRemote11Sensor1.Location = new System.Drawing.Point((int)(86f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            panelCalibrationSelectRemote11Sensor1.Size = new System.Drawing.Size((int)(85f * MagnifXMainWindow), (int)(118f * MagnifYMainWindow));
            panelCalibrationSelectRemote11Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // The inactive state disables the tile, so its DoubleClick handler only ever runs for
            // an active sensor.
            panelCalibrationSelectRemote11Sensor1.Enabled = PDAT_M1Parameter.Remote[11].Sensor1.Active;

            if (PDAT_M1Parameter.Remote[11].Sensor1.Active)
            {
                panelCalibrationSelectRemote11Sensor1.BackColor = Color.FromName("LightSkyBlue");
            }
            else
            {
                panelCalibrationSelectRemote11Sensor1.BackColor = Color.FromName("Transparent");
            }

            // Draws once through a temporary Graphics that is disposed immediately. Later repaints
            // come from the Paint handler.
            Graphics g = panelCalibrationSelectRemote11Sensor1.CreateGraphics();
            Draw_panelCalibrationSelectRemote11Sensor1(g);
            g.Dispose();
            panelCalibrationSelectRemote11Sensor1.DoubleClick += new EventHandler(panelCalibrationSelectRemote11Sensor1_DoubleClick);
            panelCalibrationSelectRemote11Sensor1.Paint += new PaintEventHandler(panelCalibrationSelectRemote11Sensor1_Paint);

        }

        /// <summary>
        /// Draws the sensor 1 tile of remote 11 with 2 as the displayed number. The coefficients
        /// and calibration date are read from Remote[11].Sensor1 each time it paints.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote11Sensor1(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[11].Sensor1.Active)
            {
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[11].Sensor1.Kind)), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[11].Sensor1.CoefA), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, (float)35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[11].Sensor1.CoefB), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, 50f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[11].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[11].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[11].Sensor1.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65f * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(string.Format(PDAT_Model1_Measure.NamepanelCalibrationSelectRemoteSensorNotActive), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
            }

        }

        /// <summary>
        /// Paint handler. It redraws sensor 1 of remote 11 from the current parameter values.
        /// </summary>
        private void panelCalibrationSelectRemote11Sensor1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote11Sensor1(g);
        }

        /// <summary>
        /// Records remote 11, sensor 1 as the calibration target, then replaces the selection
        /// screen with the calibration screen.
        /// </summary>
        private void panelCalibrationSelectRemote11Sensor1_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 11;
            PDAT_M1Parameter.CalibrationSensor = 1;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the right-hand tile for sensor 2 of remote 11 at x = 171. The parent remote
        /// panel must already exist.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote11Sensor2()
        {
            if (panelCalibrationSelectRemote11Sensor2 != null)
            {
                panelCalibrationSelectRemote11Sensor2.Dispose();
            }

            panelCalibrationSelectRemote11Sensor2 = new System.Windows.Forms.Panel();
            panelCalibrationSelectRemote11.Controls.Add(panelCalibrationSelectRemote11Sensor2);
            panelCalibrationSelectRemote11Sensor2.Location = new System.Drawing.Point((int)(171f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            panelCalibrationSelectRemote11Sensor2.Size = new System.Drawing.Size((int)(85f * MagnifXMainWindow), (int)(118f * MagnifYMainWindow));
            panelCalibrationSelectRemote11Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // Enabled follows Sensor2.Active, so an inactive sensor cannot be chosen.
            panelCalibrationSelectRemote11Sensor2.Enabled = PDAT_M1Parameter.Remote[11].Sensor2.Active;

            if (PDAT_M1Parameter.Remote[11].Sensor2.Active)
            {
                panelCalibrationSelectRemote11Sensor2.BackColor = Color.FromName("LightSkyBlue");
            }
            else
            {
                panelCalibrationSelectRemote11Sensor2.BackColor = Color.FromName("Transparent");
            }

            // The one-off draw uses a temporary Graphics. Lasting display depends on the Paint
            // handler attached below.
            Graphics g = panelCalibrationSelectRemote11Sensor2.CreateGraphics();
            Draw_panelCalibrationSelectRemote11Sensor2(g);
            g.Dispose();
            panelCalibrationSelectRemote11Sensor2.DoubleClick += new EventHandler(panelCalibrationSelectRemote11Sensor2_DoubleClick);
            panelCalibrationSelectRemote11Sensor2.Paint += new PaintEventHandler(panelCalibrationSelectRemote11Sensor2_Paint);

        }

        /// <summary>
        /// Draws the sensor 2 tile of remote 11, displayed as sensor 3. Values are read from
        /// Remote[11].Sensor2 each time it paints.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote11Sensor2(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[11].Sensor2.Active)
            {
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[11].Sensor2.Kind)), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[11].Sensor2.CoefA), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, (float)35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[11].Sensor2.CoefB), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, 50f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated, PDAT_M1Parameter.Remote[11].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[11].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[11].Sensor2.LastCalibrated.Day), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 65f * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(string.Format(PDAT_Model1_Measure.NamepanelCalibrationSelectRemoteSensorNotActive), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
            }

        }

        /// <summary>
        /// Paint handler. It redraws sensor 2 of remote 11 whenever WinForms requests it.
        /// </summary>
        private void panelCalibrationSelectRemote11Sensor2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote11Sensor2(g);
        }

        /// <summary>
        /// Records remote 11, sensor 2 as the calibration target, then switches to the calibration
        /// screen.
        /// </summary>
        private void panelCalibrationSelectRemote11Sensor2_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 11;
            PDAT_M1Parameter.CalibrationSensor = 2;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        #endregion

        #region 機能1校正/panelCalibrationSelectRemote12 子機データパネル

        /// <summary>
        /// Creates the header panel for remote 12 on panelCalibrationSelect. It has to exist before
        /// any sensor tiles for remote 12 are added to it, and rebuilding it disposes the previous
        /// panel along with its children.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote12()
        {
            if (panelCalibrationSelectRemote12 != null)
            {
                panelCalibrationSelectRemote12.Dispose();
            }

            panelCalibrationSelectRemote12 = new System.Windows.Forms.Panel();
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote12);
            // (1, 529) places the panel in the left column of the row directly below remote 11,
            // whose bottom edge is at 361 + 168 = 529.
            panelCalibrationSelectRemote12.Location = new System.Drawing.Point((int)(1f * MagnifXMainWindow), (int)(529f * MagnifYMainWindow));
            panelCalibrationSelectRemote12.Size = new System.Drawing.Size((int)(259f * MagnifXMainWindow), (int)(168f * MagnifYMainWindow));
            panelCalibrationSelectRemote12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;


            // The background uses the assigned-remote colour name when Remote[12].Assigned is set,
            // and is transparent otherwise.
            if (PDAT_M1Parameter.Remote[12].Assigned)
            {
                panelCalibrationSelectRemote12.BackColor = Color.FromName(PDAT_Model1_Measure.BackColorpanelCalibrationSelectRemoteAssigned);
            }
            else
            {
                panelCalibrationSelectRemote12.BackColor = Color.FromName("Transparent");
            }

            // Disabling an unassigned remote also blocks input to every control nested inside it.
            panelCalibrationSelectRemote12.Enabled = PDAT_M1Parameter.Remote[12].Assigned;

            // The header is drawn once with a Graphics that is disposed immediately. The Paint
            // handler keeps it visible afterwards.
            Graphics g = panelCalibrationSelectRemote12.CreateGraphics();
            Draw_panelCalibrationSelectRemote12(g);
            g.Dispose();

            panelCalibrationSelectRemote12.Paint += new PaintEventHandler(panelCalibrationSelectRemote12_Paint);
            panelCalibrationSelectRemote12.DoubleClick += new EventHandler(panelCalibrationSelectRemote12_DoubleClick);
        }

        private void panelCalibrationSelectRemote12_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws the remote 12 header: the first byte of NetworkAddress as its number, its remote
        /// name at x = 115, and its product name on the row at y = 20. If the remote is unassigned,
        /// it draws only the not-assigned label.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote12(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[12].Assigned)
            {
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[12].NetworkAddress[0]), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[12].RemoteName), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 115f * MagnifXMainWindow, 5f * MagnifYMainWindow);
                g.DrawString(string.Format("製品名" + " {0}", PDAT_M1Parameter.Remote[12].ProductName), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f * MagnifXMainWindow, 20f * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(string.Format(PDAT_Model1_Measure.NamepanelCalibrationSelectRemoteRemoteNotAssigned), new System.Drawing.Font(BasicFontName, (float)8.0 * MagnifFontSize), Brushes.Black, 5f + MagnifXMainWindow, 5f * MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Paint handler. It redraws the remote 12 header from the current values in
        /// PDAT_M1Parameter.
        /// </summary>
        private void panelCalibrationSelectRemote12_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote12(g);
        }

        #endregion

        #endregion
    }
    #endregion
}
