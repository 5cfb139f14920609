/*
 * Builds the controls of the measurement form's calibration screens and handles their input, all
 * by code rather than the designer. Each Creat_ method disposes any earlier control in its field,
 * creates a new one, adds it to its parent and scales position, size and font by
 * MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize, so a parent panel must be created
 * before its children. The coefficients panel's Execute handler reads four numbers, fits a
 * two-point line and stores the slope and intercept in DummySensor.CoefA and CoefB. The selection
 * panel shows remote panels and their sensor sub-panels, coloured and enabled from
 * PDAT_M1Parameter.Remote; each panel's text is drawn by a Draw_ method that both its creator and
 * its Paint handler call. Double-clicking a sensor stores its remote and sensor indices in
 * PDAT_M1Parameter, closes the selection panel and opens calibration, while panelMoving, HoldPosX
 * and HoldPosY carry drag state between the selection panel's mouse handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Replaces any earlier ActualLow box with a new one inside panelCalibrationCoefs, so
        /// calling it twice does not stack duplicates; panelCalibrationCoefs must already exist or
        /// the Add call fails. Design coordinates are multiplied by the magnification factors and
        /// truncated to int, so x 72 at a factor of 1.5 becomes 108. The box starts with the text
        /// 0, which parses as a valid actual-low value in the Execute handler.
        /// </summary>
        private void Creat_textBoxCalibrationCoefsActualLow()
        {
            textBoxCalibrationCoefsActualLow?.Dispose();
            textBoxCalibrationCoefsActualLow = new TextBox();
            panelCalibrationCoefs.Controls.Add(textBoxCalibrationCoefsActualLow);

            textBoxCalibrationCoefsActualLow.Location = new Point((int)(72 * MagnifXMainWindow), (int)(95 * MagnifYMainWindow));
            textBoxCalibrationCoefsActualLow.Size = new System.Drawing.Size((int)(55 * MagnifXMainWindow), (int)(18 * MagnifYMainWindow));
            textBoxCalibrationCoefsActualLow.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            textBoxCalibrationCoefsActualLow.Text = string.Format("{0}", 0);
            // Double-clicking this input closes the whole coefficients panel without computing
            // anything.
            textBoxCalibrationCoefsActualLow.DoubleClick += new EventHandler(textBoxCalibrationCoefsActualLow_DoubleClick);
        }
        private void textBoxCalibrationCoefsActualLow_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelCalibrtionCoefs();
        }

        /// <summary>
        /// Creates the button that runs the coefficient calculation, placed just below the
        /// ActualLow box (y 125 against 95) and replacing any earlier button in the same field. It
        /// is drawn flat with a 2-pixel yellow border.
        /// </summary>
        private void Creat_buttonCalibrationCoefsExecute()
        {
            buttonCalibrationCoefsExecute?.Dispose();
            buttonCalibrationCoefsExecute = new Button();
            panelCalibrationCoefs.Controls.Add(buttonCalibrationCoefsExecute);

            buttonCalibrationCoefsExecute.Location = new Point((int)(70 * MagnifXMainWindow), (int)(125 * MagnifYMainWindow));
            buttonCalibrationCoefsExecute.Size = new System.Drawing.Size((int)(60 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            buttonCalibrationCoefsExecute.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonCalibrationCoefsExecute.FlatStyle = FlatStyle.Flat;
            buttonCalibrationCoefsExecute.FlatAppearance.BorderSize = 2;
            buttonCalibrationCoefsExecute.FlatAppearance.BorderColor = Color.FromName("Yellow");
            buttonCalibrationCoefsExecute.Text = "計算";
            buttonCalibrationCoefsExecute.Click += new EventHandler(buttonCalibrationCoefsExecute_Click);
        }
        /// <summary>
        /// Reads the measured and actual high and low values from the four text boxes and, if all
        /// parse, converts the measured pair through the current coefficients and then fits a new
        /// line through the two points. The new slope and intercept replace DummySensor.CoefA and
        /// CoefB and are shown in labelCalibrationCoefsCurrent.
        /// </summary>
        private void buttonCalibrationCoefsExecute_Click(object sender, EventArgs e)
        {
            double FMh = 0;
            double FMl = 0;
            double FAh = 0;
            double FAl = 0;

            bool Judge = true;

            // All four boxes are checked even after one fails, and each failure moves focus, so
            // the last failing box in this order keeps it. For example, if both MeasureHigh and
            // ActualLow hold bad text, the caret ends in ActualLow.
            if (!double.TryParse(textBoxCalibrationCoefsMeasureHigh.Text, out FMh))
            {
                textBoxCalibrationCoefsMeasureHigh.Focus();
                Judge = false;
            }
            if (!double.TryParse(textBoxCalibrationCoefsMeasureLow.Text, out FMl))
            {
                textBoxCalibrationCoefsMeasureLow.Focus();
                Judge = false;
            }
            if (!double.TryParse(textBoxCalibrationCoefsActualHigh.Text, out FAh))
            {
                textBoxCalibrationCoefsActualHigh.Focus();
                Judge = false;
            }
            if (!double.TryParse(textBoxCalibrationCoefsActualLow.Text, out FAl))
            {
                textBoxCalibrationCoefsActualLow.Focus();
                Judge = false;
            }

            // On any parse failure no coefficient is touched and the panel stays open so the
            // values can be corrected.
            if (Judge)
            {
                // Each measured reading has the current CoefB subtracted and is then divided by
                // CoefA. The new line is fitted against these converted values, not the typed
                // ones. This step must run before CoefA and CoefB are overwritten below. If CoefA
                // is 0, the double division gives Infinity or NaN rather than an exception.
                FMh = ((FMh - DummySensor.CoefB) / DummySensor.CoefA);
                FMl = ((FMl - DummySensor.CoefB) / DummySensor.CoefA);
                // Equal converted readings would make the slope's denominator zero. In that case
                // the coefficients and ParamChanged stay as they were, yet the label is still
                // refreshed and the panel is still closed.
                if (FMh != FMl)
                {
                    // Worked example: with CoefA 1 and CoefB 0, measured readings 10 and 0 stay 10
                    // and 0 after conversion; with actual values 20 and 2 the slope is (20 - 2) /
                    // (10 - 0) = 1.8 and the intercept is 20 - 1.8 * 10 = 2. The low point checks
                    // out, since 1.8 * 0 + 2 = 2.
                    DummySensor.CoefA = (FAh - FAl) / (FMh - FMl);
                    DummySensor.CoefB = FAh - (DummySensor.CoefA * FMh);
                    // Set only on the branch that actually stores new coefficients.
                    PDAT_M1Parameter.ParamChanged = true;
                }

                // Slope is printed to six decimal places and intercept to four, so the example
                // above shows Y = 1.800000 X + 2.0000.
                labelCalibrationCoefsCurrent.Text = string.Format("Y = {0:0.000000} X + {1:0.0000}", DummySensor.CoefA, DummySensor.CoefB);
                Dispose_panelCalibrtionCoefs();
            }
            // Runs whether or not the inputs parsed, so the reset button appears after any press
            // of the Execute button.
            buttonCalibrationReset.Visible = true;
        }

        /// <summary>
        /// Creates the ADC panel as a child of panelCalibration, 199 by 255 design units at design
        /// position (398, 45), replacing any earlier one; panelCalibration must exist first.
        /// BringToFront keeps it above sibling controls already in panelCalibration.
        /// </summary>
        private void Creat_panelCalibrationADCs()
        {
            panelCalibrationADCs?.Dispose();
            panelCalibrationADCs = new Panel();
            panelCalibration.Controls.Add(panelCalibrationADCs);

            panelCalibrationADCs.Location = new Point((int)(398 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
            panelCalibrationADCs.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(255 * MagnifYMainWindow));
            panelCalibrationADCs.BackColor = Color.FromName("AliceBlue");
            panelCalibrationADCs.BorderStyle = BorderStyle.Fixed3D;
            panelCalibrationADCs.BringToFront();
            panelCalibrationADCs.DoubleClick += new EventHandler(panelCalibrationADCs_DoubleClick);
            // Mouse events are routed to the panelCalibration handlers rather than to handlers of
            // its own, so pressing, moving and releasing over this sub-panel runs the same code as
            // its parent's.
            panelCalibrationADCs.MouseUp += new MouseEventHandler(panelCalibration_MouseUp);
            panelCalibrationADCs.MouseMove += new MouseEventHandler(panelCalibration_MouseMove);
            panelCalibrationADCs.MouseDown += new MouseEventHandler(panelCalibration_MouseDown);
        }
        private void panelCalibrationADCs_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Adds a bold title at the panel's top-left corner; AutoSize lets the label's width follow
        /// the text in NamelabelCalibrationADCsTitle.
        /// </summary>
        private void Creat_labelCalibrationADCsTitle()
        {
            labelCalibrationADCsTitle?.Dispose();
            labelCalibrationADCsTitle = new Label();
            panelCalibrationADCs.Controls.Add(labelCalibrationADCsTitle);

            labelCalibrationADCsTitle.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelCalibrationADCsTitle.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
            labelCalibrationADCsTitle.AutoSize = true;
            labelCalibrationADCsTitle.Text = NamelabelCalibrationADCsTitle;
        }

        /// <summary>
        /// Creates the selection panel directly on the form, so it floats above the other screens,
        /// replacing any earlier one. It is the parent of the remote panels, so it must be created
        /// before them.
        /// </summary>
        private void Creat_panelCalibrationSelect()
        {
            panelCalibrationSelect?.Dispose();
            panelCalibrationSelect = new Panel();
            this.Controls.Add(panelCalibrationSelect);

            panelCalibrationSelect.Location = new Point((int)(100 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Only the width is scaled here; the height stays 700 pixels at every magnification.
            panelCalibrationSelect.Size = new System.Drawing.Size((int)(1040 * MagnifXMainWindow), 700);
            panelCalibrationSelect.BackColor = Color.FromName("AliceBlue");
            panelCalibrationSelect.BorderStyle = BorderStyle.Fixed3D;
            panelCalibrationSelect.BringToFront();
            panelCalibrationSelect.DoubleClick += new EventHandler(panelCalibrationSelect_DoubleClick);
            panelCalibrationSelect.MouseUp += new MouseEventHandler(panelCalibrationSelect_MouseUp);
            panelCalibrationSelect.MouseMove += new MouseEventHandler(panelCalibrationSelect_MouseMove);
            panelCalibrationSelect.MouseDown += new MouseEventHandler(panelCalibrationSelect_MouseDown);
        }
        /// <summary>
        /// Starts a drag: the grab point is stored in the panel's own client coordinates, not in
        /// screen or form coordinates.
        /// </summary>
        private void panelCalibrationSelect_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        /// <summary>
        /// Because e.X and e.Y are measured from the panel, which moves with the mouse, the
        /// difference from the grab point is exactly how far to shift it. Grabbing at (10, 10) and
        /// moving to (15, 12) moves the panel by (5, 2), after which the pointer is again at (10,
        /// 10) inside it.
        /// </summary>
        private void panelCalibrationSelect_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                panelCalibrationSelect.Location = new Point(panelCalibrationSelect.Location.X + e.X - HoldPosX, panelCalibrationSelect.Location.Y + e.Y - HoldPosY);
            }
        }
        private void panelCalibrationSelect_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; without this every later mouse move over the panel would keep moving
            // it.
            panelMoving = false;
        }
        /// <summary>
        /// Double-clicking an empty area of the selection panel closes it without choosing a
        /// sensor.
        /// </summary>
        private void panelCalibrationSelect_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelCalibrationSelect();
        }
        private void Creat_labelCalibrationSelectTitel()
        {
            labelCalibrationSelectTitel?.Dispose();
            labelCalibrationSelectTitel = new Label();
            panelCalibrationSelect.Controls.Add(labelCalibrationSelectTitel);

            labelCalibrationSelectTitel.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelCalibrationSelectTitel.Font = new Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            labelCalibrationSelectTitel.AutoSize = true;
            labelCalibrationSelectTitel.Text = NamelabelCalibrationSelectTitel;
        }

        /// <summary>
        /// Creates the panel for remote 0 at the left of the selection panel, below the title (y
        /// 25); panelCalibrationSelect must already exist. Its colour and Enabled state come from
        /// Remote[0].Assigned.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote00()
        {
            panelCalibrationSelectRemote00?.Dispose();
            panelCalibrationSelectRemote00 = new Panel();
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote00);

            panelCalibrationSelectRemote00.Location = new Point((int)(1 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            panelCalibrationSelectRemote00.Size = new System.Drawing.Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
            panelCalibrationSelectRemote00.BorderStyle = BorderStyle.Fixed3D;
            // An assigned remote gets the colour named in
            // BackColorpanelCalibrationSelectRemoteAssigned. A disabled panel takes no mouse input
            // and in WinForms its child controls act as disabled too, so sensor sub-panels of an
            // unassigned remote cannot be double-clicked.
            if (PDAT_M1Parameter.Remote[0].Assigned)
            {
                panelCalibrationSelectRemote00.BackColor = Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned);
                panelCalibrationSelectRemote00.Enabled = true;
            }
            else
            {
                panelCalibrationSelectRemote00.BackColor = Color.FromName("Transparent");
                panelCalibrationSelectRemote00.Enabled = false;
            }
            // Drawing through CreateGraphics lasts only until the panel next repaints; the Paint
            // handler registered next is what redraws the text on every later repaint.
            Graphics g = panelCalibrationSelectRemote00.CreateGraphics();
            Draw_panelCalibrationSelectRemote00(g);
            g.Dispose();
            panelCalibrationSelectRemote00.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote00_Paint);
            panelCalibrationSelectRemote00.DoubleClick += new EventHandler(panelCalibrationSelectRemote00_DoubleClick);
        }
        private void panelCalibrationSelectRemote00_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Draws the header text of remote 0 onto whatever Graphics it is given, so the creator and
        /// the Paint handler share one layout. An assigned remote shows its number and name on one
        /// row and its product name on a second row 15 units lower; otherwise a single not-assigned
        /// message is drawn.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote00(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[0].Assigned)
            {
                // Only the first element of NetworkAddress is shown as the remote's number.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[0].NetworkAddress[0]),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[0].RemoteName),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 115 * MagnifXMainWindow, 5 * MagnifYMainWindow);
                g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[0].ProductName),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
            }
        }
        /// <summary>
        /// Redraws the header text each time WinForms repaints the panel, using the Graphics
        /// supplied with the event.
        /// </summary>
        private void panelCalibrationSelectRemote00_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote00(g);
        }

        /// <summary>
        /// Creates the first sensor sub-panel inside remote 0's panel, 50 units down so it sits
        /// below the two header rows; panelCalibrationSelectRemote00 must already exist. The three
        /// sub-panels are 85 units wide and sit side by side.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote00Sensor0()
        {
            panelCalibrationSelectRemote00Sensor0?.Dispose();
            panelCalibrationSelectRemote00Sensor0 = new Panel();
            panelCalibrationSelectRemote00.Controls.Add(panelCalibrationSelectRemote00Sensor0);

            panelCalibrationSelectRemote00Sensor0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote00Sensor0.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote00Sensor0.BorderStyle = BorderStyle.Fixed3D;
            // Sensor0.Active sets both the Enabled state and the colour, so an inactive sensor is
            // transparent and cannot be picked by double-clicking.
            panelCalibrationSelectRemote00Sensor0.Enabled = PDAT_M1Parameter.Remote[0].Sensor0.Active;
            panelCalibrationSelectRemote00Sensor0.BackColor = (PDAT_M1Parameter.Remote[0].Sensor0.Active) ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = panelCalibrationSelectRemote00Sensor0.CreateGraphics();
            Draw_panelCalibrationSelectRemote00Sensor0(g);
            g.Dispose();
            panelCalibrationSelectRemote00Sensor0.DoubleClick += new EventHandler(panelCalibrationSelectRemote00Sensor0_DoubleClick);
            panelCalibrationSelectRemote00Sensor0.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote00Sensor0_Paint);
        }
        /// <summary>
        /// Draws the sensor's name line, its CoefA and CoefB and its last calibration date, stacked
        /// at rows 5, 35, 50 and 65, or a not-active message when the sensor is inactive. The same
        /// method serves the creator and the Paint handler.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote00Sensor0(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[0].Sensor0.Active)
            {
                // The displayed sensor number is 1-based while the field is 0-based: Sensor0 is
                // shown as 1. EnumName_SensorKind turns the Kind value into the text shown beside
                // it.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 1, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind)),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[0].Sensor0.CoefA),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[0].Sensor0.CoefB),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 50 * MagnifYMainWindow);
                // Year, month and day are passed as three separate format arguments, so
                // FormatpanelCalibrationSelectRemoteSensorLastCalibrated decides their order and
                // padding.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
                        PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Year,
                        PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Month,
                        PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Day),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
            }
        }
        private void panelCalibrationSelectRemote00Sensor0_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote00Sensor0(g);
        }
        /// <summary>
        /// Chooses remote 0, sensor 0 for calibration and switches from the selection screen to the
        /// calibration screen.
        /// </summary>
        private void panelCalibrationSelectRemote00Sensor0_DoubleClick(object sender, EventArgs e)
        {
            // The indices are stored before the selection panel is disposed and
            // Init_panelCalibration is called, so Init_panelCalibration, which runs last, sees the
            // new selection already in place.
            PDAT_M1Parameter.CalibrationRemote = 0;
            PDAT_M1Parameter.CalibrationSensor = 0;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Second sensor sub-panel of remote 0, placed at x 86, that is 1 plus the 85-unit width of
        /// the first, so the two panels touch edge to edge.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote00Sensor1()
        {
            panelCalibrationSelectRemote00Sensor1?.Dispose();
            panelCalibrationSelectRemote00Sensor1 = new Panel();
            panelCalibrationSelectRemote00.Controls.Add(panelCalibrationSelectRemote00Sensor1);

            panelCalibrationSelectRemote00Sensor1.Location = new Point((int)(86 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote00Sensor1.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote00Sensor1.BorderStyle = BorderStyle.Fixed3D;
            panelCalibrationSelectRemote00Sensor1.Enabled = PDAT_M1Parameter.Remote[0].Sensor1.Active;
            panelCalibrationSelectRemote00Sensor1.BackColor = (PDAT_M1Parameter.Remote[0].Sensor1.Active) ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = panelCalibrationSelectRemote00Sensor1.CreateGraphics();
            Draw_panelCalibrationSelectRemote00Sensor1(g);
            g.Dispose();
            panelCalibrationSelectRemote00Sensor1.DoubleClick += new EventHandler(panelCalibrationSelectRemote00Sensor1_DoubleClick);
            panelCalibrationSelectRemote00Sensor1.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote00Sensor1_Paint);
        }
        private void Draw_panelCalibrationSelectRemote00Sensor1(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[0].Sensor1.Active)
            {
                // Sensor1 is shown as number 2, one more than its 0-based index.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 2, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind)),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[0].Sensor1.CoefA),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[0].Sensor1.CoefB),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
                        PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Year,
                        PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Month,
                        PDAT_M1Parameter.Remote[0].Sensor1.LastCalibrated.Day),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
            }
        }
        private void panelCalibrationSelectRemote00Sensor1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote00Sensor1(g);
        }
        /// <summary>
        /// Chooses remote 0, sensor 1; the same order of steps as for sensor 0 applies.
        /// </summary>
        private void panelCalibrationSelectRemote00Sensor1_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 0;
            PDAT_M1Parameter.CalibrationSensor = 1;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Third sensor sub-panel of remote 0 at x 171 (86 + 85), so its right edge lands at 256,
        /// inside the 259-unit remote panel.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote00Sensor2()
        {
            panelCalibrationSelectRemote00Sensor2?.Dispose();
            panelCalibrationSelectRemote00Sensor2 = new Panel();
            panelCalibrationSelectRemote00.Controls.Add(panelCalibrationSelectRemote00Sensor2);

            panelCalibrationSelectRemote00Sensor2.Location = new Point((int)(171 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote00Sensor2.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote00Sensor2.BorderStyle = BorderStyle.Fixed3D;
            panelCalibrationSelectRemote00Sensor2.Enabled = PDAT_M1Parameter.Remote[0].Sensor2.Active;
            panelCalibrationSelectRemote00Sensor2.BackColor = (PDAT_M1Parameter.Remote[0].Sensor2.Active) ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = panelCalibrationSelectRemote00Sensor2.CreateGraphics();
            Draw_panelCalibrationSelectRemote00Sensor2(g);
            g.Dispose();
            panelCalibrationSelectRemote00Sensor2.DoubleClick += new EventHandler(panelCalibrationSelectRemote00Sensor2_DoubleClick);
            panelCalibrationSelectRemote00Sensor2.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote00Sensor2_Paint);
        }
        private void Draw_panelCalibrationSelectRemote00Sensor2(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[0].Sensor2.Active)
            {
                // Sensor2 is shown as number 3.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 3, PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind)),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA, PDAT_M1Parameter.Remote[0].Sensor2.CoefA),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB, PDAT_M1Parameter.Remote[0].Sensor2.CoefB),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
                        PDAT_M1Parameter.Remote[0].Sensor2.LastCalibrated.Year,
                        PDAT_M1Parameter.Remote[0].Sensor2.LastCalibrated.Month,
                        PDAT_M1Parameter.Remote[0].Sensor2.LastCalibrated.Day),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
            }
        }
        private void panelCalibrationSelectRemote00Sensor2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote00Sensor2(g);
        }
        /// <summary>
        /// Chooses remote 0, sensor 2, storing the indices before the screens are switched.
        /// </summary>
        private void panelCalibrationSelectRemote00Sensor2_DoubleClick(object sender, EventArgs e)
        {
            PDAT_M1Parameter.CalibrationRemote = 0;
            PDAT_M1Parameter.CalibrationSensor = 2;
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        /// <summary>
        /// Creates the panel for remote 1 at x 260, which is remote 0's x of 1 plus its width of
        /// 259, so the two remote panels sit side by side. Colour and Enabled state follow
        /// Remote[1].Assigned in the same way as for remote 0.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote01()
        {
            panelCalibrationSelectRemote01?.Dispose();
            panelCalibrationSelectRemote01 = new Panel();
            panelCalibrationSelect.Controls.Add(panelCalibrationSelectRemote01);

            panelCalibrationSelectRemote01.Location = new Point((int)(260 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            panelCalibrationSelectRemote01.Size = new System.Drawing.Size((int)(259 * MagnifXMainWindow), (int)(168 * MagnifYMainWindow));
            panelCalibrationSelectRemote01.BorderStyle = BorderStyle.Fixed3D;
            if (PDAT_M1Parameter.Remote[1].Assigned)
            {
                panelCalibrationSelectRemote01.BackColor = Color.FromName(BackColorpanelCalibrationSelectRemoteAssigned);
                panelCalibrationSelectRemote01.Enabled = true;
            }
            else
            {
                panelCalibrationSelectRemote01.BackColor = Color.FromName("Transparent");
                panelCalibrationSelectRemote01.Enabled = false;
            }
            Graphics g = panelCalibrationSelectRemote01.CreateGraphics();
            Draw_panelCalibrationSelectRemote01(g);
            g.Dispose();
            panelCalibrationSelectRemote01.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote01_Paint);
            panelCalibrationSelectRemote01.DoubleClick += new EventHandler(panelCalibrationSelectRemote01_DoubleClick);
        }
        private void panelCalibrationSelectRemote01_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same layout as remote 0's header but reads Remote[1]; its Paint handler calls it on
        /// every repaint.
        /// </summary>
        private void Draw_panelCalibrationSelectRemote01(Graphics g)
        {
            if (PDAT_M1Parameter.Remote[1].Assigned)
            {
                // As for remote 0, only the first element of NetworkAddress is shown as the remote
                // number.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteNumber, PDAT_M1Parameter.Remote[1].NetworkAddress[0]),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteRemoteName, PDAT_M1Parameter.Remote[1].RemoteName),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 115 * MagnifXMainWindow, 5 * MagnifYMainWindow);
                g.DrawString(string.Format("製品名 {0}", PDAT_M1Parameter.Remote[1].ProductName),
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            }
            else
            {
                g.DrawString(NamepanelCalibrationSelectRemoteRemoteNotAssigned,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
            }
        }
        /// <summary>
        /// Redraws remote 1's header text with the Graphics supplied by the paint event.
        /// </summary>
        private void panelCalibrationSelectRemote01_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelCalibrationSelectRemote01(g);
        }

        /// <summary>
        /// First sensor sub-panel of remote 1, at the same offsets inside its parent as remote 0's
        /// first sensor, with Enabled state and colour taken from Remote[1].Sensor0.Active.
        /// panelCalibrationSelectRemote01 must be created first, and the Paint and DoubleClick
        /// handlers wired here redraw the panel and handle picking it.
        /// </summary>
        private void Creat_panelCalibrationSelectRemote01Sensor0()
        {
            panelCalibrationSelectRemote01Sensor0?.Dispose();
            panelCalibrationSelectRemote01Sensor0 = new Panel();
            panelCalibrationSelectRemote01.Controls.Add(panelCalibrationSelectRemote01Sensor0);

            panelCalibrationSelectRemote01Sensor0.Location = new Point((int)(1 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            panelCalibrationSelectRemote01Sensor0.Size = new System.Drawing.Size((int)(85 * MagnifXMainWindow), (int)(118 * MagnifYMainWindow));
            panelCalibrationSelectRemote01Sensor0.BorderStyle = BorderStyle.Fixed3D;
            panelCalibrationSelectRemote01Sensor0.Enabled = PDAT_M1Parameter.Remote[1].Sensor0.Active;
            panelCalibrationSelectRemote01Sensor0.BackColor = (PDAT_M1Parameter.Remote[1].Sensor0.Active) ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
            Graphics g = panelCalibrationSelectRemote01Sensor0.CreateGraphics();
            Draw_panelCalibrationSelectRemote01Sensor0(g);
            g.Dispose();
            panelCalibrationSelectRemote01Sensor0.DoubleClick += new EventHandler(panelCalibrationSelectRemote01Sensor0_DoubleClick);
            panelCalibrationSelectRemote01Sensor0.Paint += new System.Windows.Forms.PaintEventHandler(panelCalibrationSelectRemote01Sensor0_Paint);
        }
    }
}
