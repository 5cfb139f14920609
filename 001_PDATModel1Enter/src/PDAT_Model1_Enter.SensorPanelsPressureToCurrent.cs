/*
 * Builds, paints and handles clicks for the sensor summary panels inside panelSensor, one per slot
 * of the shared PDAT_E1Parameter.Sensor array. Each Creat_ method disposes any earlier panel for
 * its slot, makes a new one at a magnified position, and colours it by the slot's Active flag. It
 * then wires Paint, MouseClick and DoubleClick, and draws once straight away. The Paint handlers
 * call the same Draw_ method, so the text is redrawn on every repaint. The click handlers write
 * the shared Selected_Sensor index and the ParamChanged flag. A left click then calls
 * Init_panelSensorContentParts, and a right click toggles Active and recolours the panel.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    /// <summary>
    ///   Form processing
    /// </summary>
    public partial class PDAT_Model1_Enter : Form
    {
        #region  Sensor Thermocouple
        /// <summary>
        /// Click handler for slot 0 of the Sensor array. It follows the same pattern as the other
        /// slots' handlers, but the panel it recolours is panelSensorThermoCouple, not the panel
        /// passed as sender.
        /// </summary>
        private void panelSensorSensorContent_MouseClick(System.Object sender,
                                                         System.Windows.Forms.MouseEventArgs e)
        {
            // Both assignments come before the button switch, so a middle or other button click
            // still selects slot 0 and raises ParamChanged, even though neither case below runs
            // for it.
            PDAT_E1Parameter.Selected_Sensor = 0;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // Selected_Sensor is already 0 when Init_panelSensorContentParts runs, so that
                // call sees the newly chosen slot.
                case MouseButtons.Left:
                    Init_panelSensorContentParts();
                    break;
                // Right click flips Active in place. For example, false becomes true, the ternary
                // below picks the active colour, and a second right click gives false and
                // Transparent again.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active =
                   !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;   // negation
                    // BackColor is otherwise set only when the panel is created, so it must be
                    // refreshed here. Without this line the colour would not match Active until
                    // the panel was rebuilt.
                    panelSensorThermoCouple.BackColor =
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                        ? Color.FromName(BackColorpanelSensorActive)              // ON
                        : Color.FromName("Transparent");    // OFF
                    break;
            }
        }

        private void panelSensorSensorContent_DoubleClick(
            System.Object sender,
            System.EventArgs e
        )
        {
        }
        #endregion



        #region Pressure
        /// <summary>
        /// Rebuilds the panel for Sensor[1] as the second cell of the top row, on the scale given
        /// by MagnifXEnterWindow and MagnifYEnterWindow. Calling it again replaces the earlier
        /// panel rather than adding a second one.
        /// </summary>
        private void Creat_panelSensorPressure()
        {
            // Disposing a WinForms control also removes it from its parent's Controls collection.
            // Repeated calls therefore leave one pressure panel, and the old one's event handlers
            // go with it.
            if (panelSensorPressure != null)
                panelSensorPressure.Dispose();
            panelSensorPressure = new Panel();
            // The panel is added to panelSensor, so Location below is measured from panelSensor's
            // client area, not from the form.
            panelSensor.Controls.Add(panelSensorPressure);
            // Cells are 321 by 164 design units, and this one starts one cell width in. With
            // MagnifXEnterWindow at 1.5, x is (int)(321 * 1.5) = (int)481.5 = 481, because the
            // cast truncates and does not round.
            panelSensorPressure.Location = new Point((int)(321 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            // Width and height use the same factors as Location. The next cell's x (642 * factor)
            // then lands at or next to this cell's right edge, allowing for one pixel from
            // truncation.
            panelSensorPressure.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorPressure.BorderStyle = BorderStyle.Fixed3D;
            // Starting colour comes from Sensor[1].Active, the same index the click handler writes
            // to Selected_Sensor. The colour shown therefore always tracks the slot that right
            // clicks toggle.
            panelSensorPressure.BackColor = PDAT_E1Parameter.Sensor[1].Active
                ? Color.FromName(BackColorpanelSensorActive)                                                   // ON
                : Color.FromName("Transparent");     // OFF
            // Handlers are attached to the freshly created panel only. Each rebuild wires a new
            // set once, and no panel ever holds the handlers twice.
            panelSensorPressure.Paint += new PaintEventHandler(panelSensorPressure_Paint);
            panelSensorPressure.MouseClick += new MouseEventHandler(panelSensorPressure_MouseClick);
            panelSensorPressure.DoubleClick += new EventHandler(panelSensorPressure_DoubleClick);

            // Draws immediately through a temporary Graphics from CreateGraphics, then disposes
            // it. That output is not kept, and lasting display comes from the Paint handler
            // calling Draw_panelSensorPressure on every repaint.
            Graphics g = panelSensorPressure.CreateGraphics();
            Draw_panelSensorPressure(g);
            g.Dispose();
        }

        /// <summary>
        /// Writes the text for Sensor[1] on a fixed grid. Rows run at y = 5, 25, 45 and on in
        /// 20-unit steps up to 145, and columns sit at x = 5 for labels, 60 for display limits and
        /// 130 for permitted limits, all multiplied by the window factors. Font size is 8 times
        /// MagnifFontSize.
        /// </summary>
        private void Draw_panelSensorPressure(Graphics g)
        {
            /* センサ *************************/
            g.DrawString(string.Format(FormatlabelSensorGeneralKind,
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[1].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(5 * MagnifYEnterWindow));                               // センサ種類
            /* センサ情報 *********************/
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[1].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(25 * MagnifYEnterWindow));                              // センサ情報:
            // Header row at y = 45. It starts at column 60, so its text sits over the two value
            // columns drawn in the rows below.
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(45 * MagnifYEnterWindow));                             // 表示限界　　　　　　許容限界
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                              // 上限値
            // The format string comes from EnumFormat_SensorKind for this sensor's Kind with 0 as
            // the second argument. DisplayMax is passed as argument 0 and Unit as argument 1, so
            // how many decimals and whether the unit appears depend on the Kind.
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[1].Kind, 0),
                PDAT_E1Parameter.Sensor[1].DisplayMax, PDAT_E1Parameter.Sensor[1].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                             // {0}
            // PermittedMax goes in column 130 on the same row, formatted with the same Kind-based
            // string, so both limits on a row show the same precision.
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[1].Kind, 0),
                PDAT_E1Parameter.Sensor[1].PermittedMax, PDAT_E1Parameter.Sensor[1].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                             // {0}
            // Lower-limit row at y = 85. It mirrors the upper-limit row, with DisplayMin under
            // column 60 and PermittedMin under column 130.
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                              // 下限値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[1].Kind, 0),
                PDAT_E1Parameter.Sensor[1].DisplayMin, PDAT_E1Parameter.Sensor[1].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                             // {0}
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[1].Kind, 0),
                PDAT_E1Parameter.Sensor[1].PermittedMin, PDAT_E1Parameter.Sensor[1].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                            // {0}
            // Unit and Percent share row y = 105, with Unit at column 5 and Percent at column 130.
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[1].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                             // 単位        {0}
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[1].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                           // パーセント:        {0:0.0}%
            // ADCA and ADCB take the last two rows, y = 125 and 145. With the factor at 1, 145
            // plus an 8-point line stays inside the 164-unit panel height.
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[1].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(125 * MagnifYEnterWindow));                             // ADCA値        0.00000000
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[1].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(145 * MagnifYEnterWindow));                             // ADCB値        0.000000
        }

        /// <summary>
        /// Repaint path for the pressure panel. e.Graphics belongs to the paint event and is not
        /// disposed here, unlike the Graphics made in Creat_panelSensorPressure.
        /// </summary>
        private void panelSensorPressure_Paint(System.Object sender,
                                                 System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelSensorPressure(g);
        }

        /// <summary>
        /// Click handler for slot 1. Selected_Sensor is set to 1 and ParamChanged to true before
        /// the button is checked, so every button press selects this slot.
        /// </summary>
        private void panelSensorPressure_MouseClick(System.Object sender,
                                                         System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 1;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Init_panelSensorContentParts();
                    break;
                // Right click toggles Sensor[1].Active and recolours this panel at once, so the
                // panel's colour stays in step with the flag without a rebuild.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active =
                       !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;       // negation
                    panelSensorPressure.BackColor =
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                            ? Color.FromName(BackColorpanelSensorActive)                  // ON
                            : Color.FromName("Transparent");    // OFF
                    break;
            }
        }

        private void panelSensorPressure_DoubleClick(System.Object sender,
                                                          System.EventArgs e)
        {
        }
        #endregion



        #region Humidity
        /// <summary>
        /// Same construction as the pressure panel but for Sensor[2], placed as the third cell of
        /// the top row. A second call disposes the earlier panel first.
        /// </summary>
        private void Creat_panelSensorHumidity()
        {
            if (panelSensorHumidity != null)
                panelSensorHumidity.Dispose();
            panelSensorHumidity = new Panel();
            panelSensor.Controls.Add(panelSensorHumidity);
            // x is two cell widths in. With MagnifXEnterWindow at 1.5, (int)(642 * 1.5) gives 963,
            // just after the pressure cell's 481 + 481 = 962.
            panelSensorHumidity.Location = new Point((int)(642 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            panelSensorHumidity.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorHumidity.BorderStyle = BorderStyle.Fixed3D;
            // Uses Sensor[2].Active, matching the index 2 that panelSensorHumidity_MouseClick
            // stores in Selected_Sensor.
            panelSensorHumidity.BackColor = PDAT_E1Parameter.Sensor[2].Active
                ? Color.FromName(BackColorpanelSensorActive)                                                   // ON
                : Color.FromName("Transparent");     // OFF
            panelSensorHumidity.Paint += new PaintEventHandler(panelSensorHumidity_Paint);
            panelSensorHumidity.MouseClick += new MouseEventHandler(panelSensorHumidity_MouseClick);
            panelSensorHumidity.DoubleClick += new EventHandler(panelSensorHumidity_DoubleClick);

            // One-off draw through a temporary Graphics. Later redraws come from
            // panelSensorHumidity_Paint.
            Graphics g = panelSensorHumidity.CreateGraphics();
            Draw_panelSensorHumidity(g);
            g.Dispose();
        }

        /// <summary>
        /// Same grid and rows as the pressure drawing, read from Sensor[2]. Moving a row here
        /// without moving it in the other Draw_ methods would misalign this panel against its
        /// neighbours.
        /// </summary>
        private void Draw_panelSensorHumidity(Graphics g)
        {
            /* センサ *************************/
            g.DrawString(string.Format(FormatlabelSensorGeneralKind,
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[2].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(5 * MagnifYEnterWindow));                               // センサ種類
            /* センサ情報 *********************/
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[2].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(25 * MagnifYEnterWindow));                              // センサ情報:
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(45 * MagnifYEnterWindow));                             // 表示限界　　　　　　許容限界
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                              // 上限値
            // DisplayMax and PermittedMax both use EnumFormat_SensorKind for Sensor[2].Kind, with
            // the value as argument 0 and Unit as argument 1.
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[2].Kind, 0),
                PDAT_E1Parameter.Sensor[2].DisplayMax, PDAT_E1Parameter.Sensor[2].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                             // {0}
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[2].Kind, 0),
                PDAT_E1Parameter.Sensor[2].PermittedMax, PDAT_E1Parameter.Sensor[2].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                             // {0}
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                              // 下限値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[2].Kind, 0),
                PDAT_E1Parameter.Sensor[2].DisplayMin, PDAT_E1Parameter.Sensor[2].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                             // {0}
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[2].Kind, 0),
                PDAT_E1Parameter.Sensor[2].PermittedMin, PDAT_E1Parameter.Sensor[2].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                             // {0}
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[2].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                             // 単位        {0}
            // Percent goes through FormatlabelSensorGeneralPercent, so its precision is set by
            // that format and not by the sensor kind.
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[2].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                           // パーセント:        {0:0.0}%
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[2].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(125 * MagnifYEnterWindow));                             // ADCA値        0.00000000
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[2].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(145 * MagnifYEnterWindow));                             // ADCB値        0.000000
        }

        /// <summary>
        /// Repaint path for the humidity panel. It reuses Draw_panelSensorHumidity with the event's
        /// own Graphics.
        /// </summary>
        private void panelSensorHumidity_Paint(System.Object sender,
                                                 System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelSensorHumidity(g);
        }

        /// <summary>
        /// Click handler for slot 2. The slot index and ParamChanged are written before the button
        /// switch.
        /// </summary>
        private void panelSensorHumidity_MouseClick(System.Object sender,
                                               System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 2;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Init_panelSensorContentParts();
                    break;
                // Right click flips Sensor[2].Active. For example, true becomes false and the
                // panel turns Transparent.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active =
                   !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;   // negation
                    panelSensorHumidity.BackColor =
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                        ? Color.FromName(BackColorpanelSensorActive)              // ON
                        : Color.FromName("Transparent");    // OFF
                    break;
            }
        }

        private void panelSensorHumidity_DoubleClick(System.Object sender,
                                                  System.EventArgs e)
        {
        }
        #endregion



        #region Flow
        /// <summary>
        /// Builds the panel for Sensor[3] as the fourth and last cell of the top row, using the
        /// same dispose-then-create steps as the other slots.
        /// </summary>
        private void Creat_panelSensorFlow()
        {
            if (panelSensorFlow != null)
                panelSensorFlow.Dispose();
            panelSensorFlow = new Panel();
            panelSensor.Controls.Add(panelSensorFlow);
            // x is three cell widths in, 963 = 3 * 321. At a factor of 1 the top row spans 0 to
            // 1284 design units across the four cells.
            panelSensorFlow.Location = new Point((int)(963 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            panelSensorFlow.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorFlow.BorderStyle = BorderStyle.Fixed3D;
            // Starting colour from Sensor[3].Active, the index that panelSensorFlow_MouseClick
            // selects.
            panelSensorFlow.BackColor = PDAT_E1Parameter.Sensor[3].Active
                ? Color.FromName(BackColorpanelSensorActive)                                                   // ON
                : Color.FromName("Transparent");     // OFF
            panelSensorFlow.Paint += new PaintEventHandler(panelSensorFlow_Paint);
            panelSensorFlow.MouseClick += new MouseEventHandler(panelSensorFlow_MouseClick);
            panelSensorFlow.DoubleClick += new EventHandler(panelSensorFlow_DoubleClick);

            // Temporary Graphics for the first draw. It is disposed straight away, and
            // panelSensorFlow_Paint handles every later repaint.
            Graphics g = panelSensorFlow.CreateGraphics();
            Draw_panelSensorFlow(g);
            g.Dispose();
        }

        /// <summary>
        /// Draws Sensor[3] on the shared grid, with labels at x = 5, display limits at 60 and
        /// permitted limits at 130, in rows 20 units apart.
        /// </summary>
        private void Draw_panelSensorFlow(Graphics g)
        {
            /* センサ *************************/
            g.DrawString(string.Format(FormatlabelSensorGeneralKind,
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[3].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(5 * MagnifYEnterWindow));                              // センサ種類
            /* センサ情報 *********************/
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[3].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(25 * MagnifYEnterWindow));                             // センサ情報:
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(45 * MagnifYEnterWindow));                            // 表示限界　　　　　　許容限界
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                             // 上限値
            // The limits are formatted by Sensor[3].Kind through EnumFormat_SensorKind, with the
            // value as argument 0 and Unit as argument 1.
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[3].Kind, 0),
                PDAT_E1Parameter.Sensor[3].DisplayMax, PDAT_E1Parameter.Sensor[3].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                            // {0}
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[3].Kind, 0),
                PDAT_E1Parameter.Sensor[3].PermittedMax, PDAT_E1Parameter.Sensor[3].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                           // {0}
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                             // 下限値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[3].Kind, 0),
                PDAT_E1Parameter.Sensor[3].DisplayMin, PDAT_E1Parameter.Sensor[3].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                            // {0}
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[3].Kind, 0),
                PDAT_E1Parameter.Sensor[3].PermittedMin, PDAT_E1Parameter.Sensor[3].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                           // {0}
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[3].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                            // 単位        {0}
            // Percent shares row y = 105 with Unit and sits at column 130.
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[3].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                          // パーセント:        {0:0.0}%
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[3].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(125 * MagnifYEnterWindow));                            // ADCA値        0.00000000
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[3].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(145 * MagnifYEnterWindow));                            // ADCB値        0.000000
        }

        /// <summary>
        /// Repaint path for the flow panel. It reuses Draw_panelSensorFlow with the event's
        /// Graphics.
        /// </summary>
        private void panelSensorFlow_Paint(System.Object sender,
                                                 System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelSensorFlow(g);
        }

        /// <summary>
        /// Click handler for slot 3. Selection and ParamChanged are set for any button, and only
        /// left and right buttons do more.
        /// </summary>
        private void panelSensorFlow_MouseClick(System.Object sender,
                                               System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 3;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Init_panelSensorContentParts();
                    break;
                // Right click toggles Sensor[3].Active and recolours panelSensorFlow to match.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active =
                   !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;   // negation
                    panelSensorFlow.BackColor =
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                        ? Color.FromName(BackColorpanelSensorActive)              // ON
                        : Color.FromName("Transparent");    // OFF
                    break;
            }
        }

        private void panelSensorFlow_DoubleClick(System.Object sender,
                                               System.EventArgs e)
        {
        }

        private void panelSensorFlow_Click(System.Object sender,
                                               System.EventArgs e)
        {
        }
        #endregion



        #region Current
        /// <summary>
        /// Builds the panel for Sensor[4] as the first cell of a second row below the top four. A
        /// second call replaces the earlier panel.
        /// </summary>
        private void Creat_panelSensorCurrent()
        {
            if (panelSensorCurrent != null)
                panelSensorCurrent.Dispose();
            panelSensorCurrent = new Panel();
            panelSensor.Controls.Add(panelSensorCurrent);
            // Second row: x is 0 and y is 194 = 30 + 164, one cell height below the top row's
            // start. With MagnifYEnterWindow at 1.5, y is (int)291.0 = 291.
            panelSensorCurrent.Location = new Point((int)(0 * MagnifXEnterWindow), (int)(194 * MagnifYEnterWindow));
            panelSensorCurrent.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorCurrent.BorderStyle = BorderStyle.Fixed3D;
            // Starting colour from Sensor[4].Active.
            panelSensorCurrent.BackColor = PDAT_E1Parameter.Sensor[4].Active
                ? Color.FromName(BackColorpanelSensorActive)                                                  // ON
                : Color.FromName("Transparent");   // OFF
            // Wires this panel's Paint, MouseClick and DoubleClick to their handlers, as each
            // Creat_ method does for its own panel.
            panelSensorCurrent.Paint += new PaintEventHandler(panelSensorCurrent_Paint);
            panelSensorCurrent.MouseClick += new MouseEventHandler(panelSensorCurrent_MouseClick);
            panelSensorCurrent.DoubleClick += new EventHandler(panelSensorCurrent_DoubleClick);

            // Temporary Graphics for the first draw, disposed straight away.
            // panelSensorCurrent_Paint redraws on later repaints.
            Graphics g = panelSensorCurrent.CreateGraphics();
            Draw_panelSensorCurrent(g);
            g.Dispose();
        }

        /// <summary>
        /// Draws Sensor[4] on the same grid as the other panels, so the second-row cell lines up
        /// with the top-row cells at every magnification.
        /// </summary>
        private void Draw_panelSensorCurrent(Graphics g)
        {
            /* センサ *************************/
            g.DrawString(string.Format(FormatlabelSensorGeneralKind,
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[4].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(5 * MagnifYEnterWindow));                                // センサ種類
            /* センサ情報 *********************/
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[4].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(25 * MagnifYEnterWindow));                               // センサ情報:
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(45 * MagnifYEnterWindow));                              // 表示限界　　　　　　許容限界
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                               // 上限値
            // DisplayMax is formatted by Sensor[4].Kind, with the value as argument 0 and Unit as
            // argument 1, the same as the other slots.
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[4].Kind, 0),
                PDAT_E1Parameter.Sensor[4].DisplayMax, PDAT_E1Parameter.Sensor[4].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                              // {0}
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[4].Kind, 0),
                PDAT_E1Parameter.Sensor[4].PermittedMax, PDAT_E1Parameter.Sensor[4].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(65 * MagnifYEnterWindow));                             // {0}
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                               // 下限値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[4].Kind, 0),
                PDAT_E1Parameter.Sensor[4].DisplayMin, PDAT_E1Parameter.Sensor[4].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(60 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                              // {0}
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[4].Kind, 0),
                PDAT_E1Parameter.Sensor[4].PermittedMin, PDAT_E1Parameter.Sensor[4].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(85 * MagnifYEnterWindow));                             // {0}
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[4].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                              // 単位        {0}
            // Percent at column 130 on the Unit row, using the shared percent format.
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[4].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(130 * MagnifXEnterWindow), (float)(105 * MagnifYEnterWindow));                            // パーセント:        {0:0.0}%
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[4].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(125 * MagnifYEnterWindow));                              // ADCA値        0.00000000
            // Last row at y = 145, giving ADCB. It is the same position in every panel.
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[4].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                (float)(5 * MagnifXEnterWindow), (float)(145 * MagnifYEnterWindow));                              // ADCB値        0.000000
        }

        /// <summary>
        /// Repaint path for the current panel. It passes the event's Graphics to
        /// Draw_panelSensorCurrent so the text survives each repaint.
        /// </summary>
        private void panelSensorCurrent_Paint(System.Object sender,
                                               System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelSensorCurrent(g);
        }
        #endregion
    }
}
