/*
 * Builds and paints the calibration picker for remotes 1 to 3, where each remote's sensor appears
 * as a small bordered panel. Each Creat_ method throws away any earlier panel held in its field,
 * builds a new one inside its parent, sizes it with the window scale factors, and enables and
 * colours it from the Active or Assigned flags in PDAT_M1Parameter. It then draws the panel once
 * at once and attaches Paint and DoubleClick handlers. Every Paint handler and every first draw
 * calls the same Draw_ method, so what appears after a repaint matches what appeared at creation.
 * Double-clicking an enabled sensor panel stores the chosen remote and sensor, removes the picker
 * and opens the calibration screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {





        /// <summary>
        /// Each field holds the panel made by the Creat_ method of the same name, which disposes
        /// and replaces it on every call. The remote 1 container is the parent that the sensor 1
        /// and sensor 2 panels are added to.
        /// </summary>
        private Panel panelCalibrationSelectRemote01;
        private Panel panelCalibrationSelectRemote01Sensor1;
        private Panel panelCalibrationSelectRemote01Sensor2;
        /// <summary>
        /// Container for remote 2 and its three sensor panels. It must be created before any of its
        /// sensor panels, because they add themselves to its Controls.
        /// </summary>
        private Panel panelCalibrationSelectRemote02;
        private Panel panelCalibrationSelectRemote02Sensor0;
        private Panel panelCalibrationSelectRemote02Sensor1;
        private Panel panelCalibrationSelectRemote02Sensor2;
        /// <summary>
        /// Container for remote 3. It is placed directly on panelCalibrationSelect, to the right of
        /// remote 2.
        /// </summary>
        private Panel panelCalibrationSelectRemote03;

        /// <summary>
        /// Draws the text of sensor 0 on remote 1 onto any Graphics, whether one made for the first
        /// draw or the one passed to Paint, so both paths show the same text.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote01Sensor0(Graphics g)
        {

            // An active sensor gets four lines: name, coefficient A, coefficient B and calibration
            // date, at scaled y offsets 5, 35, 50 and 65. An inactive one gets one line at the
            // top.
            if (PDAT_M1Parameter.Remote[1].Sensor0.Active == true)
            {

                // The number shown on screen is one-based, so Sensor0 appears as sensor 1. The
                // sensor kind is turned into display text by PDAT_C1Constant.EnumName_SensorKind.
                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind)))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[1].Sensor0.CoefA))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 35 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[1].Sensor0.CoefB))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 50 * MagnifYMainWindow);

                // Year, month and day go into the format as three separate arguments, so no time
                // of day reaches the text.
                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated
                        , PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Year
                        , PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Month
                        , PDAT_M1Parameter.Remote[1].Sensor0.LastCalibrated.Day))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);

            }
            else
            {

                // Inactive sensors show only the shared not-active text. Coefficients and date
                // stay hidden because their values are not read on this path.
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

            }
        }

        /// <summary>
        /// Redraws on every repaint, because text drawn through CreateGraphics during creation is
        /// lost the next time the panel is invalidated.
        /// </summary>
        private void panelCalibrationSelectRemote01Sensor0_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote01Sensor0(g);
        }

        /// <summary>
        /// A disabled control gets no mouse input in WinForms, so this handler runs only when the
        /// sensor is Active and the remote's container is enabled.
        /// </summary>
        private void panelCalibrationSelectRemote01Sensor0_DoubleClick(object sender, EventArgs e)
        {
            // Both the remote index and the sensor index are stored zero-based, matching the
            // Remote[] index and the SensorN property. The label drawn on screen is one higher.
            PDAT_M1Parameter.CalibrationRemote = 1;
            PDAT_M1Parameter.CalibrationSensor = 0;
            // The selection is written before the picker is torn down and the calibration panel is
            // set up, so both values are already in place when Init_panelCalibration runs.
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the middle sensor panel of remote 1. It follows the same steps as every sensor
        /// panel: dispose the old one, add the new one to its parent, lay it out, set the state,
        /// draw once, then attach the handlers.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote01Sensor1()
        {
            // Disposing a control in WinForms also removes it from its parent's Controls. A
            // repeated call therefore leaves no stale panel or duplicate handlers behind, only the
            // newly created one.
            if (panelCalibrationSelectRemote01Sensor1 != null)
            {
                panelCalibrationSelectRemote01Sensor1.Dispose();
            }
            panelCalibrationSelectRemote01Sensor1 = new Panel();
            // panelCalibrationSelectRemote01 must already exist. If it is null, this line throws
            // before any layout is applied.
            panelCalibrationSelectRemote01.Controls.Add(panelCalibrationSelectRemote01Sensor1);
            // Sensor panels are 85 units wide at x 1, 86 and 171, so they sit edge to edge
            // (1+85=86, 86+85=171). The last one ends at 256, inside the 259-wide remote panel.
            // Their y of 50 plus height 118 equals the remote panel's height of 168. The int cast
            // truncates, so with a scale of 1.5 the width 85 becomes 127, not 128.
            panelCalibrationSelectRemote01Sensor1.Location
                = new Point((int)(86 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote01Sensor1.Size
                = new Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote01Sensor1.BorderStyle
                = BorderStyle.Fixed3D;
            // Enabled follows Active, which is what blocks double-clicks on sensors that are not
            // active.
            panelCalibrationSelectRemote01Sensor1.Enabled
                = PDAT_M1Parameter.Remote[1].Sensor1.Active;
            // Active sensors are shaded LightSkyBlue and inactive ones take the parent's
            // background through Transparent. This makes the colour the visible cue that matches
            // Enabled.
            panelCalibrationSelectRemote01Sensor1.BackColor
                = PDAT_M1Parameter.Remote[1].Sensor1.Active ?
                    Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

            // Draws straight away through a temporary Graphics that is disposed right after. This
            // output lasts only until the next repaint, which the Paint handler attached below
            // then takes over.
            Graphics g = panelCalibrationSelectRemote01Sensor1.CreateGraphics();
            Draw_panelCalibrationSelectRemote01Sensor1(g);
            g.Dispose();

            // The handlers are attached after the first draw, so the creation path and later
            // repaints both go through Draw_panelCalibrationSelectRemote01Sensor1.
            panelCalibrationSelectRemote01Sensor1.DoubleClick
                += panelCalibrationSelectRemote01Sensor1_DoubleClick;
            panelCalibrationSelectRemote01Sensor1.Paint
                += panelCalibrationSelectRemote01Sensor1_Paint;
        }

        /// <summary>
        /// Same layout as the sensor 0 drawing, but reads Remote[1].Sensor1.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote01Sensor1(Graphics g)
        {

            if (PDAT_M1Parameter.Remote[1].Sensor1.Active == true)
            {

                // Sensor1 is shown as number 2 because the on-screen count starts at one.
                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind)))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[1].Sensor1.CoefA))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[1].Sensor1.CoefB))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated
                        , PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Year
                        , PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Month
                        , PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Day))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);

            }
            else
            {

                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

            }
        }

        private void panelCalibrationSelectRemote01Sensor1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote01Sensor1(g);
        }

        /// <summary>
        /// Selects remote 1, sensor 1, then swaps the picker for the calibration screen in the same
        /// order as the other sensor handlers.
        /// </summary>
        private void panelCalibrationSelectRemote01Sensor1_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 1;
            PDAT_M1Parameter.CalibrationSensor = 1;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the rightmost sensor panel of remote 1, at scaled x 171, the last of three
        /// 85-wide slots.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote01Sensor2()
        {
            if (panelCalibrationSelectRemote01Sensor2 != null)
            {
                panelCalibrationSelectRemote01Sensor2.Dispose();
            }
            panelCalibrationSelectRemote01Sensor2 = new Panel();
            panelCalibrationSelectRemote01.Controls.Add(panelCalibrationSelectRemote01Sensor2);
            panelCalibrationSelectRemote01Sensor2.Location
                = new Point((int)(171 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote01Sensor2.Size
                = new Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote01Sensor2.BorderStyle
                = BorderStyle.Fixed3D;
            panelCalibrationSelectRemote01Sensor2.Enabled
                = PDAT_M1Parameter.Remote[1].Sensor2.Active;
            panelCalibrationSelectRemote01Sensor2.BackColor
                = PDAT_M1Parameter.Remote[1].Sensor2.Active ?
                    Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

            Graphics g = panelCalibrationSelectRemote01Sensor2.CreateGraphics();
            Draw_panelCalibrationSelectRemote01Sensor2(g);
            g.Dispose();

            panelCalibrationSelectRemote01Sensor2.DoubleClick
                += panelCalibrationSelectRemote01Sensor2_DoubleClick;
            panelCalibrationSelectRemote01Sensor2.Paint
                += panelCalibrationSelectRemote01Sensor2_Paint;
        }

        /// <summary>
        /// Reads Remote[1].Sensor2 and draws it with the same four-line layout, or the not-active
        /// line.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote01Sensor2(Graphics g)
        {

            if (PDAT_M1Parameter.Remote[1].Sensor2.Active == true)
            {

                // Sensor2 is shown as number 3.
                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind)))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[1].Sensor2.CoefA))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[1].Sensor2.CoefB))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated
                        , PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Year
                        , PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Month
                        , PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Day))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);

            }
            else
            {

                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

            }
        }

        private void panelCalibrationSelectRemote01Sensor2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote01Sensor2(g);
        }

        /// <summary>
        /// Selects remote 1, sensor 2 by zero-based index.
        /// </summary>
        private void panelCalibrationSelectRemote01Sensor2_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 1;
            PDAT_M1Parameter.CalibrationSensor = 2;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the remote 2 container, which holds its three sensor panels. Those panels are
        /// added in their own Creat_ methods and must be created after this one.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote02()
        {
            if (panelCalibrationSelectRemote02 != null)
            {
                panelCalibrationSelectRemote02.Dispose();
            }
            panelCalibrationSelectRemote02 = new Panel();
            // Remote containers go on panelCalibrationSelect, so that panel must exist before this
            // is called.
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote02);
            // Remote containers are 259 wide, so remote 2 at x 519 ends exactly where remote 3
            // starts at 778. The y of 25 leaves room above the row.
            panelCalibrationSelectRemote02.Location
                = new Point((int)(519 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            panelCalibrationSelectRemote02.Size
                = new Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
            panelCalibrationSelectRemote02.BorderStyle
                = BorderStyle.Fixed3D;
            // The colour for an assigned remote is looked up by name through Color.FromName. A
            // name that is not a known colour gives a colour whose ARGB value is all zero.
            panelCalibrationSelectRemote02.BackColor
                = PDAT_M1Parameter.Remote[2].Assigned ?
                        Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent");
            // A disabled container also blocks input to its child controls, so an unassigned
            // remote's sensor panels cannot be double-clicked even if a sensor reports Active.
            panelCalibrationSelectRemote02.Enabled
                = PDAT_M1Parameter.Remote[2].Assigned;

            // First draw of the remote header. Later draws come from the Paint handler attached
            // below.
            Graphics g = panelCalibrationSelectRemote02.CreateGraphics();
            Draw_panelCalibrationSelectRemote02(g);
            g.Dispose();

            panelCalibrationSelectRemote02.Paint
                += panelCalibrationSelectRemote02_Paint;
            panelCalibrationSelectRemote02.DoubleClick
                += panelCalibrationSelectRemote02_DoubleClick;
        }

        private void panelCalibrationSelectRemote02_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws the header of remote 2: number and name on the top line, product name on the
        /// second. If the remote is not assigned, only the not-assigned text is drawn.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote02(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[2].Assigned == true)
            {

                // The number shown is NetworkAddress[0], only the first entry of that address.
                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[2].NetworkAddress[0]))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);

                // The name is drawn at scaled x 115 on the same row as the number, so the two
                // share one line.
                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[2].RemoteName))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 115 * MagnifXMainWindow, 5 * MagnifYMainWindow);

                // This label is a literal string inside the format call, not one of the shared
                // format fields used for the other lines.
                g.DrawString((String.Format("製品名 {0}", PDAT_M1Parameter.Remote[2].ProductName))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);

            }
            else
            {

                // Unassigned remotes show only the not-assigned text. No address, name or product
                // is read on this path.
                g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
            }
        }

        /// <summary>
        /// Repaints the header each time the container is invalidated, using the same drawing as at
        /// creation.
        /// </summary>
        private void panelCalibrationSelectRemote02_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote02(g);
        }

        /// <summary>
        /// Creates the leftmost sensor panel of remote 2, at scaled x 1, inside the remote 2
        /// container.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote02Sensor0()
        {
            if (panelCalibrationSelectRemote02Sensor0 != null)
            {
                panelCalibrationSelectRemote02Sensor0.Dispose();
            }
            panelCalibrationSelectRemote02Sensor0 = new Panel();
            // Depends on Creat_panelCalibrationSelectRemote02 having run first. The panel is added
            // to whatever instance that field holds now.
            panelCalibrationSelectRemote02.Controls.Add(panelCalibrationSelectRemote02Sensor0);
            // The x offset of 1 keeps the first slot just inside the container's 3D border. The
            // next slots start at 86 and 171.
            panelCalibrationSelectRemote02Sensor0.Location
                = new Point((int)(1 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote02Sensor0.Size
                = new Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote02Sensor0.BorderStyle
                = BorderStyle.Fixed3D;
            // Enabled and colour both follow Remote[2].Sensor0.Active.
            panelCalibrationSelectRemote02Sensor0.Enabled
                = PDAT_M1Parameter.Remote[2].Sensor0.Active;
            panelCalibrationSelectRemote02Sensor0.BackColor
                = PDAT_M1Parameter.Remote[2].Sensor0.Active ?
                    Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

            Graphics g = panelCalibrationSelectRemote02Sensor0.CreateGraphics();
            Draw_panelCalibrationSelectRemote02Sensor0(g);
            g.Dispose();

            panelCalibrationSelectRemote02Sensor0.DoubleClick
                += panelCalibrationSelectRemote02Sensor0_DoubleClick;
            panelCalibrationSelectRemote02Sensor0.Paint
                += panelCalibrationSelectRemote02Sensor0_Paint;
        }

        /// <summary>
        /// Reads Remote[2].Sensor0. It is shown as sensor number 1, or with the not-active text.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote02Sensor0(Graphics g)
        {

            if (PDAT_M1Parameter.Remote[2].Sensor0.Active == true)
            {

                // The number 1 is the one-based display number for Sensor0.
                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind)))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[2].Sensor0.CoefA))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 35 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[2].Sensor0.CoefB))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 50 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated
                        , PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Year
                        , PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Month
                        , PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Day))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);

            }
            else
            {

                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

            }
        }

        private void panelCalibrationSelectRemote02Sensor0_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote02Sensor0(g);
        }

        /// <summary>
        /// Stores remote 2, sensor 0, then closes the picker and opens the calibration screen.
        /// </summary>
        private void panelCalibrationSelectRemote02Sensor0_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 2;
            PDAT_M1Parameter.CalibrationSensor = 0;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the middle sensor panel of remote 2, at scaled x 86.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote02Sensor1()
        {
            if (panelCalibrationSelectRemote02Sensor1 != null)
            {
                panelCalibrationSelectRemote02Sensor1.Dispose();
            }
            panelCalibrationSelectRemote02Sensor1 = new Panel();
            panelCalibrationSelectRemote02.Controls.Add(panelCalibrationSelectRemote02Sensor1);
            panelCalibrationSelectRemote02Sensor1.Location
                = new Point((int)(86 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote02Sensor1.Size
                = new Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote02Sensor1.BorderStyle
                = BorderStyle.Fixed3D;
            panelCalibrationSelectRemote02Sensor1.Enabled
                = PDAT_M1Parameter.Remote[2].Sensor1.Active;
            panelCalibrationSelectRemote02Sensor1.BackColor
                = PDAT_M1Parameter.Remote[2].Sensor1.Active ?
                    Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

            Graphics g = panelCalibrationSelectRemote02Sensor1.CreateGraphics();
            Draw_panelCalibrationSelectRemote02Sensor1(g);
            g.Dispose();

            panelCalibrationSelectRemote02Sensor1.DoubleClick
                += panelCalibrationSelectRemote02Sensor1_DoubleClick;
            panelCalibrationSelectRemote02Sensor1.Paint
                += panelCalibrationSelectRemote02Sensor1_Paint;
        }

        /// <summary>
        /// Reads Remote[2].Sensor1 and shows it as sensor 2.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote02Sensor1(Graphics g)
        {

            if (PDAT_M1Parameter.Remote[2].Sensor1.Active == true)
            {

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind)))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[2].Sensor1.CoefA))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[2].Sensor1.CoefB))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated
                        , PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Year
                        , PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Month
                        , PDAT_M1Parameter.Remote[2].Sensor1.LastCalibrated.Day))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);

            }
            else
            {

                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

            }
        }

        private void panelCalibrationSelectRemote02Sensor1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote02Sensor1(g);
        }

        /// <summary>
        /// Stores remote 2, sensor 1 before the picker is disposed.
        /// </summary>
        private void panelCalibrationSelectRemote02Sensor1_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 2;
            PDAT_M1Parameter.CalibrationSensor = 1;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the rightmost sensor panel of remote 2, at scaled x 171.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote02Sensor2()
        {
            if (panelCalibrationSelectRemote02Sensor2 != null)
            {
                panelCalibrationSelectRemote02Sensor2.Dispose();
            }
            panelCalibrationSelectRemote02Sensor2 = new Panel();
            panelCalibrationSelectRemote02.Controls.Add(panelCalibrationSelectRemote02Sensor2);
            panelCalibrationSelectRemote02Sensor2.Location
                = new Point((int)(171 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote02Sensor2.Size
                = new Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote02Sensor2.BorderStyle
                = BorderStyle.Fixed3D;
            panelCalibrationSelectRemote02Sensor2.Enabled
                = PDAT_M1Parameter.Remote[2].Sensor2.Active;
            panelCalibrationSelectRemote02Sensor2.BackColor
                = PDAT_M1Parameter.Remote[2].Sensor2.Active ?
                    Color.FromName("LightSkyBlue") : Color.FromName("Transparent");

            Graphics g = panelCalibrationSelectRemote02Sensor2.CreateGraphics();
            Draw_panelCalibrationSelectRemote02Sensor2(g);
            g.Dispose();

            panelCalibrationSelectRemote02Sensor2.DoubleClick
                += panelCalibrationSelectRemote02Sensor2_DoubleClick;
            panelCalibrationSelectRemote02Sensor2.Paint
                += panelCalibrationSelectRemote02Sensor2_Paint;
        }

        /// <summary>
        /// Reads Remote[2].Sensor2 and shows it as sensor 3.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote02Sensor2(Graphics g)
        {

            if (PDAT_M1Parameter.Remote[2].Sensor2.Active == true)
            {

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind)))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[2].Sensor2.CoefA))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[2].Sensor2.CoefB))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);

                g.DrawString((String.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated
                        , PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Year
                        , PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Month
                        , PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Day))
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                        Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);

            }
            else
            {

                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive
                    , new Font(BasicFontName, 8 * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);

            }
        }

        private void panelCalibrationSelectRemote02Sensor2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote02Sensor2(g);
        }

        /// <summary>
        /// Stores remote 2, sensor 2 by zero-based index, then switches screens.
        /// </summary>
        private void panelCalibrationSelectRemote02Sensor2_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 2;
            PDAT_M1Parameter.CalibrationSensor = 2;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the remote 3 container in the third 259-wide slot on panelCalibrationSelect,
        /// with the same dispose, layout and state steps as remote 2.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote03()
        {
            if (panelCalibrationSelectRemote03 != null)
            {
                panelCalibrationSelectRemote03.Dispose();
            }
            panelCalibrationSelectRemote03 = new Panel();
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote03);
            // Scaled x 778 is 519 + 259, placing it directly right of remote 2. It ends at 1037
            // before scaling.
            panelCalibrationSelectRemote03.Location
                = new Point((int)(778 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            panelCalibrationSelectRemote03.Size
                = new Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
            panelCalibrationSelectRemote03.BorderStyle
                = BorderStyle.Fixed3D;
            // Shading and Enabled both follow Remote[3].Assigned, so an unassigned remote 3 is
            // drawn transparent and takes no input.
            panelCalibrationSelectRemote03.BackColor
                = PDAT_M1Parameter.Remote[3].Assigned ?
                        Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned) : Color.FromName("Transparent");
            panelCalibrationSelectRemote03.Enabled
                = PDAT_M1Parameter.Remote[3].Assigned;

            // Calls Draw_panelCalibrationSelectRemote03 once at once. The Paint handler attached
            // below repeats that call on later repaints.
            Graphics g = panelCalibrationSelectRemote03.CreateGraphics();
            Draw_panelCalibrationSelectRemote03(g);
            g.Dispose();

            panelCalibrationSelectRemote03.Paint
                += panelCalibrationSelectRemote03_Paint;
            panelCalibrationSelectRemote03.DoubleClick
                += panelCalibrationSelectRemote03_DoubleClick;
        }

        private void panelCalibrationSelectRemote03_DoubleClick(object sender, EventArgs e)
        {

        }
    }
}
