/*
 * Drives the second sensor graph on the form: one-point zoom by clicking, two-point zoom by
 * dragging, and a tooltip with the clicked sample's value when no zoom mode is on. It also builds
 * that graph's labels, zoom buttons and data box, and the date-search panels. The mouse handlers
 * narrow the sample window PDAT_A1Parameter.StartDrawPoint[2]..EndDrawPoint[2], then call
 * Calcul_MagniRect2 and GraphBoxNodeSensor(2) to redraw. They share HoldPosX/HoldPosY with the
 * MouseDown handler and read the mode flags OnePointMagMode[2] and TwoPointMagMode[2], which the
 * two zoom buttons toggle and keep from both being on. Every Creat_ method disposes any earlier
 * control of the same field before making a new one, and scales its position, size and font by the
 * form's magnification factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
namespace VelvoVel
{
    public partial class VelvoVel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps the clicked pixel to a sample of CalculatedData2, then zooms around it in one-point
        /// mode or shows its value in a tooltip.
        /// </summary>
        private void GraphSensor2_MouseClick(object sender, MouseEventArgs e)
        {
            int pointnumber;
            // Pixel-to-sample conversion: the X offset is divided by the pixels per sample and
            // added to the first drawn sample. For example, e.X = 150 and S2X = 3.0 give 50, and
            // with StartDrawPoint[2] = 100 the sample is 150.
            pointnumber = (int)((double)e.X / PDAT_A1Parameter.DispRect.S2X) + PDAT_A1Parameter.StartDrawPoint[2];
            // Caps the index at the last element of CalculatedData2, so a click right of the last
            // drawn sample reads the final value.
            pointnumber = Math.Min(pointnumber, PDAT_A1Parameter.DispData.CalculatedData2.Length - 1);
            string displaystring;
            // Tooltip text on two lines: the sample count from the start, then the measured value
            // with one decimal place.
            displaystring = string.Format("開始より {0}回目\n測定値：{1:0.0}", pointnumber, PDAT_A1Parameter.DispData.CalculatedData2[pointnumber]);

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // In one-point mode, each left click doubles the magnification and centres the
                    // window on the clicked sample.
                    if (PDAT_A1Parameter.OnePointMagMode[2])
                    {
                        PDAT_A1Parameter.PointRange[2].Magnification *= 2;
                        // Magnification runs 2, 4 … 128. The click after 128 gives 256 and resets
                        // to 1 with the full range, as does a click when the window was already
                        // narrower than four samples.
                        if (PDAT_A1Parameter.PointRange[2].Magnification > 128 || (PDAT_A1Parameter.EndDrawPoint[2] < PDAT_A1Parameter.StartDrawPoint[2] + 4))
                        {
                            PDAT_A1Parameter.PointRange[2].Magnification = 1;
                            PDAT_A1Parameter.StartDrawPoint[2] = 0;
                            PDAT_A1Parameter.EndDrawPoint[2] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1;
                        }
                        else
                        {
                            int diffpoint;
                            // Half-width of the new window is the total sample count over twice
                            // the magnification. For example, 1000 samples at magnification 4 give
                            // 125, so the window is the clicked sample ±125.
                            diffpoint = (int)PDAT_A1Parameter.DispData.MeasuredTime.Length / (PDAT_A1Parameter.PointRange[2].Magnification * 2);
                            // The start is clamped at 0 and the end at the last sample, so a click
                            // near either edge gives a window shorter than twice the half-width.
                            PDAT_A1Parameter.StartDrawPoint[2] = pointnumber - diffpoint <= 0 ? PDAT_A1Parameter.StartDrawPoint[2] = 0 : pointnumber - diffpoint;
                            PDAT_A1Parameter.EndDrawPoint[2] = pointnumber + diffpoint >= PDAT_A1Parameter.DispData.MeasuredTime.Length ? PDAT_A1Parameter.EndDrawPoint[2] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1 : pointnumber + diffpoint;
                        }

                        // Button caption shows the current magnification through the shared format
                        // string.
                        buttonGraph2OnePointMag.Text = string.Format(FormatbuttonGraphOnePointMag, PDAT_A1Parameter.PointRange[2].Magnification);

                        // The drawing rectangle is recomputed for the new range before the redraw,
                        // and the data text follows the new view.
                        Calcul_MagniRect2(PDAT_A1Parameter.StartDrawPoint[2], PDAT_A1Parameter.EndDrawPoint[2]);
                        GraphBoxNodeSensor(2);
                        richTextGraph2DataBox.Text = DispDataString(2);
                    }
                    else
                    {
                        // With one-point mode off, a left click only shows the sample index and
                        // value under the cursor; the view is unchanged.
                        toolTipMain.Show(displaystring, GraphSensor2);
                    }

                    break;
                // Right clicks are accepted and ignored.
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Draws only while sensor 2 is active. The graph is painted after the limit lines, so it
        /// lies on top of them.
        /// </summary>
        private void GraphSensor2_Paint(object sender, PaintEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                Graphics g = e.Graphics;
                Draw_LimitLineSensor(g, 2);
                Draw_GraphBoxNodeSensor(g, 2);
            }

        }

        #region "MouseClickイベント"

        /// <summary>
        /// The press position is the anchor for the rubber-band rectangle in MouseMove and one end
        /// of the span in two-point zoom.
        /// </summary>
        private void GraphSensor2_MouseDown(object sender, MouseEventArgs e)
        {
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// While two-point mode is on, outlines the dragged area from the press point to the cursor
        /// in a 3-pixel black pen.
        /// </summary>
        private void GraphSensor2_MouseMove(object sender, MouseEventArgs e)
        {
            if (PDAT_A1Parameter.TwoPointMagMode[2])
            {
                Graphics g;
                // Drawn straight onto the control rather than in Paint, so the outline is not
                // kept. The next repaint of the graph clears it.
                g = GraphSensor2.CreateGraphics();

                Pen pen;
                pen = new Pen(Color.Black, 3);
                g.DrawRectangle(pen, HoldPosX, HoldPosY, e.X - HoldPosX, e.Y - HoldPosY);

                g.Dispose();
            }

        }

        /// <summary>
        /// On release in either zoom mode, marks the first point as set and saves the release
        /// position; in two-point mode the span dragged from the press is drawn first.
        /// </summary>
        private void GraphSensor2_MouseUp(object sender, MouseEventArgs e)
        {
            if (PDAT_A1Parameter.OnePointMagMode[2])
            {
                PDAT_A1Parameter.FirstPointSet[2] = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
            }
            if (PDAT_A1Parameter.TwoPointMagMode[2])
            {
                // A span of fewer than two samples leaves the view as it is.
                if ((int)(Math.Max(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S2X) < (int)(Math.Min(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S2X) + 2) return;
                // The old start is kept because both the new start and the new end are offsets
                // from it. For example, Start = 100, S2X = 2 and a drag from x = 40 to x = 100
                // give samples 120 to 150.
                int Start = PDAT_A1Parameter.StartDrawPoint[2];
                // Min/Max on the two X values let the drag run in either direction. The result is
                // clamped to the sample range at both ends.
                PDAT_A1Parameter.StartDrawPoint[2] = Math.Max(0, (int)(Math.Min(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S2X) + Start);
                PDAT_A1Parameter.EndDrawPoint[2] = Math.Min(PDAT_A1Parameter.DispData.MeasuredTime.Length - 1, (int)(Math.Max(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S2X) + Start);
                // Redraws the graph for the dragged span; the view then stays zoomed until a mode
                // button resets it.
                Calcul_MagniRect2(PDAT_A1Parameter.StartDrawPoint[2], PDAT_A1Parameter.EndDrawPoint[2]);
                GraphBoxNodeSensor(2);
                PDAT_A1Parameter.FirstPointSet[2] = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
            }
        }

        /// <summary>
        /// Label under the left end of the X axis with the time of the first measured sample, as
        /// month, day, hour and minute. MeasuredTime must hold at least one element.
        /// </summary>
        private void Creat_labelGraph2Xmin()
        {
            // Disposing a control also removes it from its parent's collection, so repeated calls
            // leave one label on the panel, not a stack.
            if ((labelGraph2Xmin != null))
            {
                labelGraph2Xmin.Dispose();
            }
            labelGraph2Xmin = new Label();

            panelGraphSensor2.Controls.Add(labelGraph2Xmin);
            labelGraph2Xmin.Location = new System.Drawing.Point((int)(72 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
            labelGraph2Xmin.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            labelGraph2Xmin.AutoSize = true;
            DateTime n;
            n = PDAT_A1Parameter.DispData.MeasuredTime[0];
            labelGraph2Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", n.Month, n.Day, n.Hour, n.Minute);
        }

        /// <summary>
        /// Label under the right end of the X axis with the time of the last measured sample, in
        /// the same month-day-hour-minute form.
        /// </summary>
        private void Creat_labelGraph2XMax()
        {
            if ((labelGraph2XMax != null))
            {
                labelGraph2XMax.Dispose();
            }
            labelGraph2XMax = new Label();

            panelGraphSensor2.Controls.Add(labelGraph2XMax);
            labelGraph2XMax.Location = new System.Drawing.Point((int)(318 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
            labelGraph2XMax.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            labelGraph2XMax.AutoSize = true;
            DateTime n;
            n = PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1];
            labelGraph2XMax.Text = string.Format("{0}月{1}日{2}時{3}分", n.Month, n.Day, n.Hour, n.Minute);
        }

        /// <summary>
        /// Label at the bottom of the Y axis with the sensor's absolute minimum. The sensor kind
        /// supplies the number format for {0}, and "{1}" appended after it takes the unit name.
        /// </summary>
        private void Creat_labelGraph2YMin()
        {
            if ((labelGraph2YMin != null))
            {
                labelGraph2YMin.Dispose();
            }
            labelGraph2YMin = new Label();

            panelGraphSensor2.Controls.Add(labelGraph2YMin);
            labelGraph2YMin.Location = new System.Drawing.Point((int)(25 * MagnifXAnalysisWindow), (int)(390 * MagnifYAnalysisWindow));
            labelGraph2YMin.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelGraph2YMin.AutoSize = true;
            labelGraph2YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor2.AbsoluteMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
        }

        /// <summary>
        /// Label at the top of the Y axis with the sensor's absolute maximum, built the same way as
        /// the minimum label.
        /// </summary>
        private void Creat_labelGraph2YMax()
        {
            if ((labelGraph2YMax != null))
            {
                labelGraph2YMax.Dispose();
            }
            labelGraph2YMax = new Label();

            panelGraphSensor2.Controls.Add(labelGraph2YMax);
            labelGraph2YMax.Location = new System.Drawing.Point((int)(25 * MagnifXAnalysisWindow), (int)(55 * MagnifYAnalysisWindow));
            labelGraph2YMax.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelGraph2YMax.AutoSize = true;
            labelGraph2YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor2.AbsoluteMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
        }

        /// <summary>
        /// Label above the graph with the permitted maximum. The caption prefix, the kind's number
        /// format and " {1}" for the unit are joined into one format string.
        /// </summary>
        private void Creat_labelGraph2PermittedMax()
        {
            if ((labelGraph2PermittedMax != null))
            {
                labelGraph2PermittedMax.Dispose();
            }
            labelGraph2PermittedMax = new Label();

            panelGraphSensor2.Controls.Add(labelGraph2PermittedMax);
            labelGraph2PermittedMax.Location = new System.Drawing.Point((int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            labelGraph2PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelGraph2PermittedMax.AutoSize = true;
            string format;
            format = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " {1}";
            labelGraph2PermittedMax.Text = string.Format(format, PDAT_A1Parameter.DispRemote.Sensor2.PermittedMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
        }

        /// <summary>
        /// Label above the graph, right of the maximum, with the permitted minimum, in the same
        /// format as the maximum label.
        /// </summary>
        private void Creat_labelGraph2PermittedMin()
        {
            if ((labelGraph2PermittedMin != null))
            {
                labelGraph2PermittedMin.Dispose();
            }
            labelGraph2PermittedMin = new Label();

            panelGraphSensor2.Controls.Add(labelGraph2PermittedMin);
            labelGraph2PermittedMin.Location = new System.Drawing.Point((int)(270 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            labelGraph2PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelGraph2PermittedMin.AutoSize = true;
            string format;
            format = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " {1}";
            labelGraph2PermittedMin.Text = string.Format(format, PDAT_A1Parameter.DispRemote.Sensor2.PermittedMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
        }

        /// <summary>
        /// One-point zoom button. Its colour is taken from the current mode flag, so a rebuilt
        /// button shows the mode that is already set, and the click handler is attached to each new
        /// instance.
        /// </summary>
        private void Creat_buttonGraph2OnePointMag()
        {
            if ((buttonGraph2OnePointMag != null))
            {
                buttonGraph2OnePointMag.Dispose();
            }
            buttonGraph2OnePointMag = new Button();
            panelGraphSensor2.Controls.Add(buttonGraph2OnePointMag);
            buttonGraph2OnePointMag.Location = new System.Drawing.Point((int)(2 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            buttonGraph2OnePointMag.Size = new System.Drawing.Size((int)(66 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonGraph2OnePointMag.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonGraph2OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[2] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
            buttonGraph2OnePointMag.Text = NamebuttonGraphOnePointMag;
            buttonGraph2OnePointMag.Click += new EventHandler(buttonGraph2OnePointMag_Click);
        }

        /// <summary>
        /// Toggles one-point zoom and forces two-point mode off, so at most one zoom mode is on.
        /// Both button colours are refreshed and the magnification is reset to 1.
        /// </summary>
        private void buttonGraph2OnePointMag_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.OnePointMagMode[2] = !PDAT_A1Parameter.OnePointMagMode[2];
            PDAT_A1Parameter.TwoPointMagMode[2] = false;
            buttonGraph2OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[2] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
            buttonGraph2TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[2] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
            PDAT_A1Parameter.PointRange[2].Magnification = 1;
            Assign_MagnifParam2(PDAT_A1Parameter.SelectedDispRemote);
            // Entering the mode disables the data display buttons while zoom clicks change the
            // view. Leaving it restores the button caption, redraws, refreshes the data text and
            // enables the buttons again.
            if (PDAT_A1Parameter.OnePointMagMode[2])
            {
                Valid_DataDispButtons(2, false);
                Calcul_MagniRect2(PDAT_A1Parameter.StartDrawPoint[2], PDAT_A1Parameter.EndDrawPoint[2]);
                GraphBoxNodeSensor(2);
            }
            else
            {
                buttonGraph2OnePointMag.Text = NamebuttonGraphOnePointMag;
                // Here the rectangle is computed from the range that the Assign_MagnifParam2 call
                // above left in StartDrawPoint[2]/EndDrawPoint[2]. Assign_MagnifParam2 is then
                // called once more before the redraw.
                Calcul_MagniRect2(PDAT_A1Parameter.StartDrawPoint[2], PDAT_A1Parameter.EndDrawPoint[2]);
                Assign_MagnifParam2(PDAT_A1Parameter.SelectedDispRemote);
                GraphBoxNodeSensor(2);
                richTextGraph2DataBox.Text = DispDataString(2);
                Valid_DataDispButtons(2, true);
            }
        }

        /// <summary>
        /// Two-point zoom button, built like the one-point button, with its colour from
        /// TwoPointMagMode[2].
        /// </summary>
        private void Creat_buttonGraph2TwoPointMag()
        {
            if ((buttonGraph2TwoPointMag != null))
            {
                buttonGraph2TwoPointMag.Dispose();
            }
            buttonGraph2TwoPointMag = new Button();
            panelGraphSensor2.Controls.Add(buttonGraph2TwoPointMag);
            buttonGraph2TwoPointMag.Location = new System.Drawing.Point((int)(2 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
            buttonGraph2TwoPointMag.Size = new System.Drawing.Size((int)(66 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonGraph2TwoPointMag.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonGraph2TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[2] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
            buttonGraph2TwoPointMag.Text = NamebuttonGraphTwoPointMag;
            buttonGraph2TwoPointMag.Click += new EventHandler(buttonGraph2TwoPointMag_Click);
        }

        /// <summary>
        /// Toggles two-point zoom and always turns one-point mode off; the magnification, the drawn
        /// range and the data display buttons are reset and the graph is redrawn.
        /// </summary>
        private void buttonGraph2TwoPointMag_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.TwoPointMagMode[2] = !PDAT_A1Parameter.TwoPointMagMode[2];
            PDAT_A1Parameter.OnePointMagMode[2] = false;
            buttonGraph2OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[2] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
            buttonGraph2TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[2] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
            PDAT_A1Parameter.PointRange[2].Magnification = 1;
            // The one-point caption may still show a magnification from earlier clicks, so it is
            // reset along with the magnification.
            buttonGraph2OnePointMag.Text = NamebuttonGraphOnePointMag;
            // Data display buttons are enabled whichever way two-point mode is switched, unlike
            // the one-point toggle.
            Valid_DataDispButtons(2, true);
            Assign_MagnifParam2(PDAT_A1Parameter.SelectedDispRemote);
            Calcul_MagniRect2(PDAT_A1Parameter.StartDrawPoint[2], PDAT_A1Parameter.EndDrawPoint[2]);
            GraphBoxNodeSensor(2);
            richTextGraph2DataBox.Text = DispDataString(2);
        }

        /// <summary>
        /// Read-only-looking text box below the graph with the sensor 2 data text from
        /// DispDataString(2). The zoom handlers refresh it after a view change.
        /// </summary>
        private void Creat_richTextGraph2DataBox()
        {
            if ((richTextGraph2DataBox != null))
            {
                richTextGraph2DataBox.Dispose();
            }
            richTextGraph2DataBox = new RichTextBox();

            panelGraphSensor2.Controls.Add(richTextGraph2DataBox);
            richTextGraph2DataBox.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(490 * MagnifYAnalysisWindow));
            richTextGraph2DataBox.Size = new System.Drawing.Size((int)(240 * MagnifXAnalysisWindow), (int)(290 * MagnifYAnalysisWindow));
            richTextGraph2DataBox.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            richTextGraph2DataBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            richTextGraph2DataBox.BackColor = Color.FromName("LightGray");
            richTextGraph2DataBox.Text = DispDataString(2);

        }


        #endregion

        #region "CreatEvent"

        /// <summary>
        /// Builds the date-search area in a fixed order: panels and title labels, five "Go"
        /// buttons, then the tooltip, the six-graph print panel, the two remote radio buttons and
        /// the print button.
        /// </summary>
        private void Init_panelSearchDate()
        {
            Creat_panelSearchDate();
            Creat_panelSearchedDate();
            Creat_labelSearchDateTitle();
            Creat_labelSearchedDrive();
            Creat_labelSearchedYear();
            Creat_labelSearchedMonth();
            Creat_labelSearchedDay();
            Creat_labelSearchedRemote();

            Creat_buttonSearchDate00Go();
            Creat_buttonSearchDate01Go();
            Creat_buttonSearchDate02Go();
            Creat_buttonSearchDate03Go();
            Creat_buttonSearchDate04Go();

            Creat_panelbuttonSearchDateGo();
            // toolTipMain is created here, and GraphSensor2_MouseClick shows its tooltip through
            // it, so this must run before the graph is clicked.
            Creat_toolTipMain();
            Creat_panelPrint6Graphs();

            Creat_radioButtonFirstRemote();
            Creat_radioButtonSecondRemote();

            Creat_buttonPrint6Graphs();
        }

        /// <summary>
        /// Six drive buttons, indices 0 to 5. Each one is enabled and light grey only when
        /// DriveFolderActive has that index set, and disabled and transparent otherwise. The array
        /// must hold at least six entries.
        /// </summary>
        private void Init_panelSearchDateDrive()
        {
            Creat_panelSearchDateDrive();
            Creat_labelSearchDateDrive();

            // Each button's state is set right after its Creat_ call, since that call replaces the
            // field with a new button.
            Creat_buttonSearchDate00Drive();
            buttonSearchDate00Drive.Enabled = PDAT_A1Parameter.DriveFolderActive[0];
            buttonSearchDate00Drive.BackColor = PDAT_A1Parameter.DriveFolderActive[0] ? Color.FromName("LightGray") : Color.Transparent;

            Creat_buttonSearchDate01Drive();
            buttonSearchDate01Drive.Enabled = PDAT_A1Parameter.DriveFolderActive[1];
            buttonSearchDate01Drive.BackColor = PDAT_A1Parameter.DriveFolderActive[1] ? Color.FromName("LightGray") : Color.Transparent;

            Creat_buttonSearchDate02Drive();
            buttonSearchDate02Drive.Enabled = PDAT_A1Parameter.DriveFolderActive[2];
            buttonSearchDate02Drive.BackColor = PDAT_A1Parameter.DriveFolderActive[2] ? Color.FromName("LightGray") : Color.Transparent;

            Creat_buttonSearchDate03Drive();
            buttonSearchDate03Drive.Enabled = PDAT_A1Parameter.DriveFolderActive[3];
            buttonSearchDate03Drive.BackColor = PDAT_A1Parameter.DriveFolderActive[3] ? Color.FromName("LightGray") : Color.Transparent;

            Creat_buttonSearchDate04Drive();
            buttonSearchDate04Drive.Enabled = PDAT_A1Parameter.DriveFolderActive[4];
            buttonSearchDate04Drive.BackColor = PDAT_A1Parameter.DriveFolderActive[4] ? Color.FromName("LightGray") : Color.Transparent;

            Creat_buttonSearchDate05Drive();
            buttonSearchDate05Drive.Enabled = PDAT_A1Parameter.DriveFolderActive[5];
            buttonSearchDate05Drive.BackColor = PDAT_A1Parameter.DriveFolderActive[5] ? Color.FromName("LightGray") : Color.Transparent;
        }

        /// <summary>
        /// Twenty year buttons, indices 0 to 19, following the drive pattern. Active ones use the
        /// BackColorbuttonSearchDateYear colour, and YearFolderActive must hold at least twenty
        /// entries.
        /// </summary>
        private void Init_panelSearchDateYear()
        {
            Creat_panelSearchDateYear();
            Creat_labelSearchDateYearTitle();

            Creat_buttonSearchDate00Year();
            buttonSearchDate00Year.Enabled = PDAT_A1Parameter.YearFolderActive[0];
            buttonSearchDate00Year.BackColor = PDAT_A1Parameter.YearFolderActive[0] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate01Year();
            buttonSearchDate01Year.Enabled = PDAT_A1Parameter.YearFolderActive[1];
            buttonSearchDate01Year.BackColor = PDAT_A1Parameter.YearFolderActive[1] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate02Year();
            buttonSearchDate02Year.Enabled = PDAT_A1Parameter.YearFolderActive[2];
            buttonSearchDate02Year.BackColor = PDAT_A1Parameter.YearFolderActive[2] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate03Year();
            buttonSearchDate03Year.Enabled = PDAT_A1Parameter.YearFolderActive[3];
            buttonSearchDate03Year.BackColor = PDAT_A1Parameter.YearFolderActive[3] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate04Year();
            buttonSearchDate04Year.Enabled = PDAT_A1Parameter.YearFolderActive[4];
            buttonSearchDate04Year.BackColor = PDAT_A1Parameter.YearFolderActive[4] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate05Year();
            buttonSearchDate05Year.Enabled = PDAT_A1Parameter.YearFolderActive[5];
            buttonSearchDate05Year.BackColor = PDAT_A1Parameter.YearFolderActive[5] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate06Year();
            buttonSearchDate06Year.Enabled = PDAT_A1Parameter.YearFolderActive[6];
            buttonSearchDate06Year.BackColor = PDAT_A1Parameter.YearFolderActive[6] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate07Year();
            buttonSearchDate07Year.Enabled = PDAT_A1Parameter.YearFolderActive[7];
            buttonSearchDate07Year.BackColor = PDAT_A1Parameter.YearFolderActive[7] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate08Year();
            buttonSearchDate08Year.Enabled = PDAT_A1Parameter.YearFolderActive[8];
            buttonSearchDate08Year.BackColor = PDAT_A1Parameter.YearFolderActive[8] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate09Year();
            buttonSearchDate09Year.Enabled = PDAT_A1Parameter.YearFolderActive[9];
            buttonSearchDate09Year.BackColor = PDAT_A1Parameter.YearFolderActive[9] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate10Year();
            buttonSearchDate10Year.Enabled = PDAT_A1Parameter.YearFolderActive[10];
            buttonSearchDate10Year.BackColor = PDAT_A1Parameter.YearFolderActive[10] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate11Year();
            buttonSearchDate11Year.Enabled = PDAT_A1Parameter.YearFolderActive[11];
            buttonSearchDate11Year.BackColor = PDAT_A1Parameter.YearFolderActive[11] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate12Year();
            buttonSearchDate12Year.Enabled = PDAT_A1Parameter.YearFolderActive[12];
            buttonSearchDate12Year.BackColor = PDAT_A1Parameter.YearFolderActive[12] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate13Year();
            buttonSearchDate13Year.Enabled = PDAT_A1Parameter.YearFolderActive[13];
            buttonSearchDate13Year.BackColor = PDAT_A1Parameter.YearFolderActive[13] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate14Year();
            buttonSearchDate14Year.Enabled = PDAT_A1Parameter.YearFolderActive[14];
            buttonSearchDate14Year.BackColor = PDAT_A1Parameter.YearFolderActive[14] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate15Year();
            buttonSearchDate15Year.Enabled = PDAT_A1Parameter.YearFolderActive[15];
            buttonSearchDate15Year.BackColor = PDAT_A1Parameter.YearFolderActive[15] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate16Year();
            buttonSearchDate16Year.Enabled = PDAT_A1Parameter.YearFolderActive[16];
            buttonSearchDate16Year.BackColor = PDAT_A1Parameter.YearFolderActive[16] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate17Year();
            buttonSearchDate17Year.Enabled = PDAT_A1Parameter.YearFolderActive[17];
            buttonSearchDate17Year.BackColor = PDAT_A1Parameter.YearFolderActive[17] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate18Year();
            buttonSearchDate18Year.Enabled = PDAT_A1Parameter.YearFolderActive[18];
            buttonSearchDate18Year.BackColor = PDAT_A1Parameter.YearFolderActive[18] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;

            Creat_buttonSearchDate19Year();
            buttonSearchDate19Year.Enabled = PDAT_A1Parameter.YearFolderActive[19];
            buttonSearchDate19Year.BackColor = PDAT_A1Parameter.YearFolderActive[19] ? Color.FromName(BackColorbuttonSearchDateYear) : Color.Transparent;
        }

        /// <summary>
        /// Twelve month buttons, indices 0 to 11. Each one is enabled and beige only when
        /// MonthFolderActive has that index set, so MonthFolderActive must hold at least twelve
        /// entries.
        /// </summary>
        private void Init_panelSearchDateMonth()
        {
            Creat_panelSearchDateMonth();
            Creat_labelSearchDateMonthTitle();

            Creat_buttonSearchDate00Month();
            buttonSearchDate00Month.Enabled = PDAT_A1Parameter.MonthFolderActive[0];
            buttonSearchDate00Month.BackColor = PDAT_A1Parameter.MonthFolderActive[0] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate01Month();
            buttonSearchDate01Month.Enabled = PDAT_A1Parameter.MonthFolderActive[1];
            buttonSearchDate01Month.BackColor = PDAT_A1Parameter.MonthFolderActive[1] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate02Month();
            buttonSearchDate02Month.Enabled = PDAT_A1Parameter.MonthFolderActive[2];
            buttonSearchDate02Month.BackColor = PDAT_A1Parameter.MonthFolderActive[2] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate03Month();
            buttonSearchDate03Month.Enabled = PDAT_A1Parameter.MonthFolderActive[3];
            buttonSearchDate03Month.BackColor = PDAT_A1Parameter.MonthFolderActive[3] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate04Month();
            buttonSearchDate04Month.Enabled = PDAT_A1Parameter.MonthFolderActive[4];
            buttonSearchDate04Month.BackColor = PDAT_A1Parameter.MonthFolderActive[4] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate05Month();
            buttonSearchDate05Month.Enabled = PDAT_A1Parameter.MonthFolderActive[5];
            buttonSearchDate05Month.BackColor = PDAT_A1Parameter.MonthFolderActive[5] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate06Month();
            buttonSearchDate06Month.Enabled = PDAT_A1Parameter.MonthFolderActive[6];
            buttonSearchDate06Month.BackColor = PDAT_A1Parameter.MonthFolderActive[6] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate07Month();
            buttonSearchDate07Month.Enabled = PDAT_A1Parameter.MonthFolderActive[7];
            buttonSearchDate07Month.BackColor = PDAT_A1Parameter.MonthFolderActive[7] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate08Month();
            buttonSearchDate08Month.Enabled = PDAT_A1Parameter.MonthFolderActive[8];
            buttonSearchDate08Month.BackColor = PDAT_A1Parameter.MonthFolderActive[8] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate09Month();
            buttonSearchDate09Month.Enabled = PDAT_A1Parameter.MonthFolderActive[9];
            buttonSearchDate09Month.BackColor = PDAT_A1Parameter.MonthFolderActive[9] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate10Month();
            buttonSearchDate10Month.Enabled = PDAT_A1Parameter.MonthFolderActive[10];
            buttonSearchDate10Month.BackColor = PDAT_A1Parameter.MonthFolderActive[10] ? Color.FromName("Beige") : Color.Transparent;

            Creat_buttonSearchDate11Month();
            buttonSearchDate11Month.Enabled = PDAT_A1Parameter.MonthFolderActive[11];
            buttonSearchDate11Month.BackColor = PDAT_A1Parameter.MonthFolderActive[11] ? Color.FromName("Beige") : Color.Transparent;

        }
        #endregion
    }
}
