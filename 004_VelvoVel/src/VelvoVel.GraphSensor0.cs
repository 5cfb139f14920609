/*
 * Builds the form's remote general-info strip and the first sensor's graph panel, then handles
 * panel dragging and zooming on that graph. Each Creat_ method disposes any control its field
 * already holds, makes a fresh one, adds it to a parent panel, and scales its position, size and
 * font by the form's magnification factors. A panel's creator must therefore run before the
 * creators of the controls placed on it. The graph's view is a window of sample indexes,
 * StartDrawPoint[0] to EndDrawPoint[0] in PDAT_A1Parameter. The one-point click zoom and the
 * two-point drag zoom rewrite that window, then pass it to Calcul_MagniRect0 and redraw with
 * GraphBoxNodeSensor(0). The two zoom modes share the flags OnePointMagMode[0] and
 * TwoPointMagMode[0], and turning on one-point mode clears two-point mode.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Security;
using Microsoft.Win32;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : System.Windows.Forms.Form
    {

        /// <summary>
        /// Recreates the voltage label on panelRemoteGeneralInfo from the current
        /// DispRemote.Voltage. Disposing the old label first keeps repeated calls from stacking
        /// duplicate labels on the panel.
        /// </summary>
        void Creat_labelRemoteGeneralVoltage()
        {
            if (labelRemoteGeneralVoltage != null)
            {
                labelRemoteGeneralVoltage.Dispose();
            }

            labelRemoteGeneralVoltage = new Label();

            panelRemoteGeneralInfo.Controls.Add(labelRemoteGeneralVoltage);
            labelRemoteGeneralVoltage.Location = new Point((int)(810 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralVoltage.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelRemoteGeneralVoltage.AutoSize = true;
            // The format string comes from a field, so it must contain a placeholder for the
            // voltage value.
            labelRemoteGeneralVoltage.Text = string.Format(FormatlabelRemoteGeneralVoltage, PDAT_A1Parameter.DispRemote.Voltage);

        }
        /// <summary>
        /// Recreates the battery ADC label at the same height as the voltage label, further to the
        /// right.
        /// </summary>
        void Creat_labelRemoteGeneralADCBatt()
        {
            if (labelRemoteGeneralADCBatt != null)
            {
                labelRemoteGeneralADCBatt.Dispose();
            }

            labelRemoteGeneralADCBatt = new System.Windows.Forms.Label();

            panelRemoteGeneralInfo.Controls.Add(labelRemoteGeneralADCBatt);
            labelRemoteGeneralADCBatt.Location = new Point((int)(920 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralADCBatt.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelRemoteGeneralADCBatt.AutoSize = true;
            // The two raw bytes are combined with element 1 as the high byte and element 0 as the
            // low byte. For example, ADCBatt = {0x34, 0x12} gives 0x12 * 256 + 0x34 = 4660.
            labelRemoteGeneralADCBatt.Text = string.Format(FormatlabelRemoteGeneralADCBatt, PDAT_A1Parameter.DispRemote.ADCBatt[1] * 256 + PDAT_A1Parameter.DispRemote.ADCBatt[0]);
        }


        /// <summary>
        /// Recreates the label that names the three sensors assigned to the remote, on the row
        /// below the voltage and battery labels.
        /// </summary>
        void Creat_labelRemoteGeneralAssignedSensor()
        {
            if (labelRemoteGeneralAssignedSensor != null)
            {
                labelRemoteGeneralAssignedSensor.Dispose();
            }

            labelRemoteGeneralAssignedSensor = new System.Windows.Forms.Label();

            panelRemoteGeneralInfo.Controls.Add(labelRemoteGeneralAssignedSensor);
            labelRemoteGeneralAssignedSensor.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(65 * MagnifYAnalysisWindow));
            labelRemoteGeneralAssignedSensor.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelRemoteGeneralAssignedSensor.AutoSize = true;
            // Each sensor kind is turned into a display name by EnumName_SensorKind. The format
            // must therefore use placeholders {0} to {2} for Sensor0 to Sensor2.
            labelRemoteGeneralAssignedSensor.Text = string.Format(FormatlabelRemoteGeneralAssignedSensor, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.AssignedSensor.Sensor0), PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.AssignedSensor.Sensor1),
                PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.AssignedSensor.Sensor2));
        }

        /// <summary>
        /// Recreates the report print button at the top right of the info strip and attaches the
        /// report print handler. Each call adds a handler only to the newly created button, so the
        /// handler is not attached twice.
        /// </summary>
        void Creat_buttonRemoteGeneralReportPrint()
        {
            if (buttonRemoteGeneralReportPrint != null)
            {
                buttonRemoteGeneralReportPrint.Dispose();
            }

            buttonRemoteGeneralReportPrint = new System.Windows.Forms.Button();

            panelRemoteGeneralInfo.Controls.Add(buttonRemoteGeneralReportPrint);
            buttonRemoteGeneralReportPrint.Location = new Point((int)(1087 * MagnifXAnalysisWindow), (int)(8 * MagnifYAnalysisWindow));
            buttonRemoteGeneralReportPrint.Size = new Size((int)(90 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonRemoteGeneralReportPrint.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonRemoteGeneralReportPrint.BackColor = Color.FromName("Wheat");

            buttonRemoteGeneralReportPrint.Text = NamebuttonRemoteGeneralReportPrint;
            buttonRemoteGeneralReportPrint.Click += new EventHandler(this.buttonRemoteGeneralReportPrint_Click);
        }

        /// <summary>
        /// Prepares the print resources, prints the report, and releases the resources, in that
        /// order. Print_Report relies on what Init_PrintResorces sets up.
        /// </summary>
        void buttonRemoteGeneralReportPrint_Click(object sender, System.EventArgs e)
        {
            Init_PrintResorces();
            Print_Report();
            Dispose_PrintResource();
        }

        /// <summary>
        /// Recreates the print button for graph 0. Its back color comes from the same color name as
        /// the graph 0 panel, so the button matches the panel it prints.
        /// </summary>
        void Creat_buttonRemoteGeneralGraph0Print()
        {
            if (buttonRemoteGeneralGraph0Print != null)
            {
                buttonRemoteGeneralGraph0Print.Dispose();
            }

            buttonRemoteGeneralGraph0Print = new System.Windows.Forms.Button();

            panelRemoteGeneralInfo.Controls.Add(buttonRemoteGeneralGraph0Print);
            buttonRemoteGeneralGraph0Print.Location = new Point((int)(1027 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            buttonRemoteGeneralGraph0Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonRemoteGeneralGraph0Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonRemoteGeneralGraph0Print.BackColor = Color.FromName(BackColorpanelGraphSensor0);

            buttonRemoteGeneralGraph0Print.Text = NamebuttonRemoteGeneralGraph0Print;
            buttonRemoteGeneralGraph0Print.Click += new EventHandler(this.buttonRemoteGeneralGraph0Print_Click);
        }

        /// <summary>
        /// Same prepare, print and release sequence as the report button, but it prints graph 0.
        /// </summary>
        void buttonRemoteGeneralGraph0Print_Click(object sender, System.EventArgs e)
        {
            Init_PrintResorces();
            Print_Graph0();
            Dispose_PrintResource();
        }

        /// <summary>
        /// Recreates the print button for graph 1, placed 72 scaled units to the right of the graph
        /// 0 button.
        /// </summary>
        void Creat_buttonRemoteGeneralGraph1Print()
        {
            if (buttonRemoteGeneralGraph1Print != null)
            {
                buttonRemoteGeneralGraph1Print.Dispose();
            }

            buttonRemoteGeneralGraph1Print = new System.Windows.Forms.Button();

            panelRemoteGeneralInfo.Controls.Add(buttonRemoteGeneralGraph1Print);
            buttonRemoteGeneralGraph1Print.Location = new Point((int)(1099 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            buttonRemoteGeneralGraph1Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonRemoteGeneralGraph1Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonRemoteGeneralGraph1Print.BackColor = Color.FromName("Ivory");

            buttonRemoteGeneralGraph1Print.Text = NamebuttonRemoteGeneralGraph1Print;
            buttonRemoteGeneralGraph1Print.Click += new EventHandler(this.buttonRemoteGeneralGraph1Print_Click);
        }

        /// <summary>
        /// Same prepare, print and release sequence, for graph 1.
        /// </summary>
        void buttonRemoteGeneralGraph1Print_Click(object sender, System.EventArgs e)
        {
            Init_PrintResorces();
            Print_Graph1();
            Dispose_PrintResource();
        }

        /// <summary>
        /// Recreates the print button for graph 2, the rightmost of the three graph buttons.
        /// </summary>
        void Creat_buttonRemoteGeneralGraph2Print()
        {
            if (buttonRemoteGeneralGraph2Print != null)
            {
                buttonRemoteGeneralGraph2Print.Dispose();
            }

            buttonRemoteGeneralGraph2Print = new System.Windows.Forms.Button();

            panelRemoteGeneralInfo.Controls.Add(buttonRemoteGeneralGraph2Print);
            buttonRemoteGeneralGraph2Print.Location = new Point((int)(1171 * MagnifXAnalysisWindow), (int)(51 * MagnifYAnalysisWindow));
            buttonRemoteGeneralGraph2Print.Size = new Size((int)(70 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonRemoteGeneralGraph2Print.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            buttonRemoteGeneralGraph2Print.BackColor = Color.FromName("White");

            buttonRemoteGeneralGraph2Print.Text = NamebuttonRemoteGeneralGraph2Print;
            buttonRemoteGeneralGraph2Print.Click += new EventHandler(this.buttonRemoteGeneralGraph2Print_Click);
        }

        /// <summary>
        /// Same prepare, print and release sequence, for graph 2.
        /// </summary>
        void buttonRemoteGeneralGraph2Print_Click(object sender, System.EventArgs e)
        {
            Init_PrintResorces();
            Print_Graph2();
            Dispose_PrintResource();
        }

        /// <summary>
        /// Recreates the movable panel that holds sensor 0's graph, labels and zoom button inside
        /// panelSearchDate. Disposing the old panel also disposes the child controls it held, so
        /// the child creators must be run again afterwards.
        /// </summary>
        void Creat_panelGraphSensor0()
        {
            if (panelGraphSensor0 != null)
            {
                panelGraphSensor0.Dispose();
            }

            panelGraphSensor0 = new System.Windows.Forms.Panel();

            panelSearchDate.Controls.Add(panelGraphSensor0);
            panelGraphSensor0.Location = new Point((int)(0 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
            panelGraphSensor0.Size = new Size((int)(428 * MagnifXAnalysisWindow), (int)(850 * MagnifYAnalysisWindow));
            // An inactive sensor gets a transparent panel rather than the sensor color, so its
            // unused slot does not stand out.
            panelGraphSensor0.BackColor = PDAT_A1Parameter.DispRemote.Sensor0.Active ? Color.FromName(BackColorpanelGraphSensor0) : Color.Transparent;
            panelGraphSensor0.BorderStyle = BorderStyle.Fixed3D;

            // The mouse handlers on the panel itself implement dragging and hiding. The
            // SizeChanged and MouseHover handlers are attached but have empty bodies.
            panelGraphSensor0.MouseDoubleClick += new MouseEventHandler(this.panelGraphSensor0_MouseDoubleClick);
            panelGraphSensor0.MouseUp += new MouseEventHandler(this.panelGraphSensor0_MouseUp);
            panelGraphSensor0.MouseMove += new MouseEventHandler(this.panelGraphSensor0_MouseMove);
            panelGraphSensor0.MouseDown += new MouseEventHandler(this.panelGraphSensor0_MouseDown);
            panelGraphSensor0.MouseHover += new System.EventHandler(this.panelGraphSensor0_MouseHover);
            panelGraphSensor0.SizeChanged += new EventHandler(this.panelGraphSensor0_SizeChanged);
        }

        void panelGraphSensor0_SizeChanged(object sender, System.EventArgs e)
        {
        }

        void panelGraphSensor0_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// A left press starts a drag. It brings the panel to the front so it is not covered while
        /// moving, and records the grab point in the panel's own coordinates.
        /// </summary>
        void panelGraphSensor0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
            case MouseButtons.Left:
                panelGraphSensor0.BringToFront();
                // panelMoving is shared with MouseMove and cleared by MouseUp. A move with the
                // left button held only shifts the panel after a press on it.
                panelMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                break;
            case MouseButtons.Right:

                break;
            }
        }

        /// <summary>
        /// Moves the panel by how far the cursor has moved from the grab point. e.X and e.Y are
        /// relative to the panel, which moves with the cursor, so the grab point stays under the
        /// cursor. For example, grabbing at (20,15) and then seeing the cursor at (25,18) shifts
        /// the panel by (5,3).
        /// </summary>
        void panelGraphSensor0_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
            case MouseButtons.Left:
                if (panelMoving)
                {
                    panelGraphSensor0.Location = new Point(panelGraphSensor0.Location.X + (e.X - HoldPosX), panelGraphSensor0.Location.Y + (e.Y - HoldPosY));
                }
                break;
            case MouseButtons.Right:
                break;
            }
        }

        /// <summary>
        /// Ends a drag on release of any mouse button, not only the left one.
        /// </summary>
        void panelGraphSensor0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelMoving = false;

            switch (e.Button)
            {
            case MouseButtons.Left:
                break;
            }
        }

        /// <summary>
        /// A right double-click hides the panel. Nothing in these handlers shows it again.
        /// </summary>
        void panelGraphSensor0_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
            case MouseButtons.Right:
                panelGraphSensor0.Visible = false;
                break;
            case MouseButtons.Left:

                break;
            }
        }

        /// <summary>
        /// Recreates the bold title label in the top-left corner of the graph 0 panel.
        /// </summary>
        void Creat_labelGraphSensor0Title()
        {
            if (labelGraphSensor0Title != null)
            {
                labelGraphSensor0Title.Dispose();
            }

            labelGraphSensor0Title = new System.Windows.Forms.Label();

            panelGraphSensor0.Controls.Add(labelGraphSensor0Title);
            labelGraphSensor0Title.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelGraphSensor0Title.Font = new Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            labelGraphSensor0Title.AutoSize = true;
            labelGraphSensor0Title.Text = NamelabelGraphSensor0Title;
        }

        /// <summary>
        /// Recreates the PictureBox the graph is drawn on, inside the graph 0 panel. Clicks, drags
        /// and painting on the graph are handled by the handlers attached below.
        /// </summary>
        void Creat_GraphSensor0()
        {
            if (GraphSensor0 != null)
            {
                GraphSensor0.Dispose();
            }

            GraphSensor0 = new System.Windows.Forms.PictureBox();

            panelGraphSensor0.Controls.Add(GraphSensor0);
            GraphSensor0.Location = new Point((int)(70 * MagnifXAnalysisWindow), (int)(50 * MagnifYAnalysisWindow));
            GraphSensor0.Size = new Size((int)(348 * MagnifXAnalysisWindow), (int)(350 * MagnifYAnalysisWindow));
            GraphSensor0.BorderStyle = BorderStyle.Fixed3D;
            GraphSensor0.BackColor = Color.FromName("LightGray");

            GraphSensor0.MouseUp += new MouseEventHandler(this.GraphSensor0_MouseUp);
            GraphSensor0.MouseMove += new MouseEventHandler(this.GraphSensor0_MouseMove);
            GraphSensor0.MouseDown += new MouseEventHandler(this.GraphSensor0_MouseDown);
            GraphSensor0.Paint += new PaintEventHandler(this.GraphSensor0_Paint);
            GraphSensor0.MouseClick += new MouseEventHandler(this.GraphSensor0_MouseClick);
        }

        /// <summary>
        /// A left click either zooms by one step around the clicked sample (one-point mode) or
        /// shows that sample's value in a tooltip.
        /// </summary>
        void GraphSensor0_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // S0X is used as pixels per sample, and the result is offset by the current window
            // start. For example, with S0X = 2.5 and start 10, a click at X = 50 gives 50 / 2.5 +
            // 10 = 30.
            int DayCount = (int)((double)e.X / PDAT_A1Parameter.DispRect.S0X + PDAT_A1Parameter.StartDrawPoint[0]);
            // The index is clamped to the last calculated value, so a click past the end of the
            // data still reads a valid entry.
            DayCount = Math.Min(DayCount, PDAT_A1Parameter.DispData.CalculatedData0.Length - 1);
            string DispDataString0 = string.Format("開始より {0}回目\n測定値：{1:0.0}", DayCount, PDAT_A1Parameter.DispData.CalculatedData0[DayCount]);

            switch (e.Button)
            {
            case MouseButtons.Left:
                if (PDAT_A1Parameter.OnePointMagMode[0])
                {
                    // Each click doubles the magnification: 2, 4, ... 128. The next doubling goes
                    // past 128 and resets the view to 1 and the full range. The view also resets
                    // when the current window already holds fewer than four samples.
                    PDAT_A1Parameter.PointRange[0].Magnification *= 2;
                    if (PDAT_A1Parameter.PointRange[0].Magnification <= 128 && PDAT_A1Parameter.EndDrawPoint[0] >= PDAT_A1Parameter.StartDrawPoint[0] + 3)
                    {
                        // Half the width of the new window, in samples. For example, with 1000
                        // samples and magnification 2, MagnifRange is 1000 / 4 = 250. A click at
                        // index 600 then gives a window of 350 to 850, and a click at 100 gives 0
                        // to 350 because the start is clamped.
                        int MagnifRange = PDAT_A1Parameter.DispData.MeasuredTime.Length / (PDAT_A1Parameter.PointRange[0].Magnification * 2);
                        PDAT_A1Parameter.StartDrawPoint[0] = (DayCount <= MagnifRange) ? PDAT_A1Parameter.StartDrawPoint[0] = 0 : DayCount - MagnifRange;
                        // The end is clamped to the last sample index, so the window is narrower
                        // when the click is near either edge.
                        PDAT_A1Parameter.EndDrawPoint[0] = (DayCount + MagnifRange < PDAT_A1Parameter.DispData.MeasuredTime.Length) ? DayCount + MagnifRange : PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1;
                    }
                    else
                    {
                        PDAT_A1Parameter.PointRange[0].Magnification = 1;
                        PDAT_A1Parameter.StartDrawPoint[0] = 0;
                        PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1;
                    }

                    // The zoom button's caption shows the current magnification. The button text
                    // is restored when one-point mode is turned off.
                    buttonGraph0OnePointMag.Text = string.Format(FormatbuttonGraphOnePointMag, PDAT_A1Parameter.PointRange[0].Magnification);
                    Calcul_MagniRect0(PDAT_A1Parameter.StartDrawPoint[0], PDAT_A1Parameter.EndDrawPoint[0]);
                    GraphBoxNodeSensor(0);
                    // Refreshes the data text box so it matches the new window.
                    richTextGraph0DataBox.Text = DispDataString(0);

                }
                else
                {
                    // Outside one-point mode, a left click reports the clamped sample index and
                    // its calculated value, with one decimal.
                    toolTipMain.Show(DispDataString0, GraphSensor0);
                }
                break;
            case MouseButtons.Right:
                break;
            }
        }

        /// <summary>
        /// Draws the limit lines and the data nodes only for an active sensor. An inactive sensor's
        /// graph shows only the LightGray background.
        /// </summary>
        void GraphSensor0_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                System.Drawing.Graphics g = e.Graphics;

                Draw_LimitLineSensor(g, 0);
                Draw_GraphBoxNodeSensor(g, 0);

            }
        }

        /// <summary>
        /// In two-point mode, a left press anchors one corner of the selection rectangle. It also
        /// clears any tooltip left by an earlier click.
        /// </summary>
        void GraphSensor0_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
            case MouseButtons.Left:

                if (PDAT_A1Parameter.TwoPointMagMode[0])
                {
                    toolTipMain.RemoveAll();
                    AreaRect[0] = new Rectangle();
                    StartPoint[0] = e.Location;
                    AreaRect[0].Location = e.Location;
                    // MouseUp acts only while FirstPointSet[0] is true, so a release without a
                    // press on the graph does nothing.
                    PDAT_A1Parameter.FirstPointSet[0] = true;
                }
                break;
            case MouseButtons.Right:
                break;
            }
        }

        /// <summary>
        /// Draws the rubber-band selection while the left button is held in two-point mode. The
        /// lines are drawn straight onto the control, so the next Paint replaces them.
        /// </summary>
        void GraphSensor0_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
            case MouseButtons.Left:

                if (PDAT_A1Parameter.TwoPointMagMode[0])
                {
                    using (Graphics gCNT = GraphSensor0.CreateGraphics())
                    {

                        // Erases the previous rectangle by redrawing it in the background color
                        // before the new one is drawn.
                        gCNT.DrawRectangle(new Pen(this.ColorGraphBack), AreaRect[0]);

                        // These branches normalize the rectangle so its width and height stay
                        // non-negative whichever way the user drags. For example, an anchor at
                        // (100,80) with the cursor at (60,120) gives X 60, Y 80, width 40, height
                        // 40.
                        if (e.X > StartPoint[0].X)
                        {
                            AreaRect[0].X = StartPoint[0].X;
                            if (e.Y > StartPoint[0].Y)
                            {
                                AreaRect[0].Height = e.Y - StartPoint[0].Y;
                                AreaRect[0].Width = e.X - StartPoint[0].X;
                                AreaRect[0].Y = StartPoint[0].Y;
                            }
                            else
                            {
                                AreaRect[0].Height = StartPoint[0].Y - e.Y;
                                AreaRect[0].Width = e.X - StartPoint[0].X;
                                AreaRect[0].Y = e.Y;
                            }
                        }
                        else
                        {
                            AreaRect[0].X = e.X;
                            if (e.Y > StartPoint[0].Y)
                            {
                                AreaRect[0].Height = e.Y - StartPoint[0].Y;
                                AreaRect[0].Width = StartPoint[0].X - e.X;
                                AreaRect[0].Y = StartPoint[0].Y;
                            }
                            else
                            {
                                AreaRect[0].Height = StartPoint[0].Y - e.Y;
                                AreaRect[0].Width = StartPoint[0].X - e.X;
                                AreaRect[0].Y = e.Y;
                            }
                        }
                        gCNT.DrawRectangle(new Pen(this.ColorGraphPen), AreaRect[0]);

                        // The erase step can paint over the limit lines and nodes, so they are
                        // drawn again on top.
                        Draw_LimitLineSensor(gCNT, 0);
                        Draw_GraphBoxNodeSensor(gCNT, 0);

                        gCNT.Dispose();
                    }
                }
                break;
            case MouseButtons.Right:
                break;
            }
        }

        /// <summary>
        /// On release in two-point mode, erases the rubber band and narrows the view window to the
        /// selected columns.
        /// </summary>
        void GraphSensor0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
            case MouseButtons.Left:
                if (PDAT_A1Parameter.TwoPointMagMode[0])
                {
                    if (PDAT_A1Parameter.FirstPointSet[0])
                    {
                        using (Graphics gCNT = GraphSensor0.CreateGraphics())
                        {
                            gCNT.DrawRectangle(new Pen(this.ColorGraphBack), AreaRect[0]);
                            gCNT.Dispose();
                        }

                        // A span of fewer than two samples leaves the view as it is.
                        if ((int)(AreaRect[0].Right / PDAT_A1Parameter.DispRect.S0X) < (int)(AreaRect[0].Left / PDAT_A1Parameter.DispRect.S0X) + 2) return;
                        // Convert both edges of the selection from pixels to data indexes relative
                        // to the current start, using the same pixel-to-point mapping as a click;
                        // the end first, while the start is still the old one.
                        PDAT_A1Parameter.EndDrawPoint[0] = Math.Min(PDAT_A1Parameter.DispData.MeasuredTime.Length - 1, (int)(AreaRect[0].Right / PDAT_A1Parameter.DispRect.S0X) + PDAT_A1Parameter.StartDrawPoint[0]);
                        PDAT_A1Parameter.StartDrawPoint[0] = Math.Max(0, (int)(AreaRect[0].Left / PDAT_A1Parameter.DispRect.S0X) + PDAT_A1Parameter.StartDrawPoint[0]);

                        // Only the span of samples is zoomed; the height keeps the display range.
                        Calcul_MagniRect0(PDAT_A1Parameter.StartDrawPoint[0], PDAT_A1Parameter.EndDrawPoint[0]);

                        GraphBoxNodeSensor(0);
                        // Toggling the flag after a completed zoom clears it, so each zoom needs a
                        // new press. For example, with S0X 2, start 10 and a rectangle from 40 to
                        // 100 pixels, the new window is 30 to 60.
                        PDAT_A1Parameter.FirstPointSet[0] = !PDAT_A1Parameter.FirstPointSet[0];
                    }
                }
                break;
            case MouseButtons.Right:
                break;
            }
        }

        /// <summary>
        /// Recreates the label under the graph's left edge. It shows the time of the first measured
        /// sample, not the start of the current zoom window. MeasuredTime must not be empty.
        /// </summary>
        void Creat_labelGraph0Xmin()
        {
            if (labelGraph0Xmin != null)
            {
                labelGraph0Xmin.Dispose();
            }

            labelGraph0Xmin = new System.Windows.Forms.Label();

            panelGraphSensor0.Controls.Add(labelGraph0Xmin);
            labelGraph0Xmin.Location = new Point((int)(72 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
            labelGraph0Xmin.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelGraph0Xmin.AutoSize = true;
            labelGraph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData.MeasuredTime[0].Month, PDAT_A1Parameter.DispData.MeasuredTime[0].Day,
                            PDAT_A1Parameter.DispData.MeasuredTime[0].Hour, PDAT_A1Parameter.DispData.MeasuredTime[0].Minute);
        }

        /// <summary>
        /// Recreates the label under the graph's right edge. It shows the time of the last measured
        /// sample, whatever the zoom window is.
        /// </summary>
        void Creat_labelGraph0XMax()
        {
            if (labelGraph0XMax != null)
            {
                labelGraph0XMax.Dispose();
            }

            labelGraph0XMax = new System.Windows.Forms.Label();

            panelGraphSensor0.Controls.Add(labelGraph0XMax);
            labelGraph0XMax.Location = new Point((int)(318 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
            labelGraph0XMax.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelGraph0XMax.AutoSize = true;
            labelGraph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分", PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Month,
                PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Day, PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Hour,
                PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1].Minute);

        }

        /// <summary>
        /// Recreates the label at the bottom of the y axis, showing sensor 0's DisplayMin followed
        /// by the unit.
        /// </summary>
        void Creat_labelGraph0YMin()
        {
            if (labelGraph0YMin != null)
            {
                labelGraph0YMin.Dispose();
            }

            labelGraph0YMin = new System.Windows.Forms.Label();

            panelGraphSensor0.Controls.Add(labelGraph0YMin);
            labelGraph0YMin.Location = new Point((int)(25 * MagnifXAnalysisWindow), (int)(390 * MagnifYAnalysisWindow));
            labelGraph0YMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelGraph0YMin.AutoSize = true;
            // The sensor-kind format is expected to use {0} for the value, and "{1}" is appended
            // for the unit name of the same sensor kind.
            labelGraph0YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
        }

        /// <summary>
        /// Recreates the label at the top of the y axis, showing DisplayMax with the same value
        /// format and unit as the minimum label.
        /// </summary>
        void Creat_labelGraph0YMax()
        {
            if (labelGraph0YMax != null)
            {
                labelGraph0YMax.Dispose();
            }

            labelGraph0YMax = new System.Windows.Forms.Label();

            panelGraphSensor0.Controls.Add(labelGraph0YMax);
            labelGraph0YMax.Location = new Point((int)(25 * MagnifXAnalysisWindow), (int)(55 * MagnifYAnalysisWindow));
            labelGraph0YMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelGraph0YMax.AutoSize = true;
            labelGraph0YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
        }

        /// <summary>
        /// Recreates the permitted-maximum label above the graph. It uses the same kind-specific
        /// format, with a fixed caption in front and the unit after a space.
        /// </summary>
        void Creat_labelGraph0PermittedMax()
        {
            if (labelGraph0PermittedMax != null)
            {
                labelGraph0PermittedMax.Dispose();
            }

            labelGraph0PermittedMax = new System.Windows.Forms.Label();

            panelGraphSensor0.Controls.Add(labelGraph0PermittedMax);
            labelGraph0PermittedMax.Location = new Point((int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            labelGraph0PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelGraph0PermittedMax.AutoSize = true;
            // The caption becomes part of the format string, so any braces in it would be read by
            // string.Format as placeholders.
            var Formatter = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " {1}";
            labelGraph0PermittedMax.Text = string.Format(Formatter, PDAT_A1Parameter.DispRemote.Sensor0.PermittedMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
        }

        /// <summary>
        /// Recreates the permitted-minimum label, to the right of the permitted-maximum label, with
        /// the same format pattern.
        /// </summary>
        void Creat_labelGraph0PermittedMin()
        {
            if (labelGraph0PermittedMin != null)
            {
                labelGraph0PermittedMin.Dispose();
            }

            labelGraph0PermittedMin = new System.Windows.Forms.Label();

            panelGraphSensor0.Controls.Add(labelGraph0PermittedMin);
            labelGraph0PermittedMin.Location = new Point((int)(270 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            labelGraph0PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelGraph0PermittedMin.AutoSize = true;
            var Formatter = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " {1}";
            labelGraph0PermittedMin.Text = string.Format(Formatter, PDAT_A1Parameter.DispRemote.Sensor0.PermittedMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
        }

        /// <summary>
        /// Recreates the one-point zoom button on the left side of the graph panel. Its color
        /// reflects whether one-point mode is already on.
        /// </summary>
        void Creat_buttonGraph0OnePointMag()
        {
            if (buttonGraph0OnePointMag != null)
            {
                buttonGraph0OnePointMag.Dispose();
            }

            buttonGraph0OnePointMag = new System.Windows.Forms.Button();

            panelGraphSensor0.Controls.Add(buttonGraph0OnePointMag);
            buttonGraph0OnePointMag.Location = new Point((int)(2 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
            buttonGraph0OnePointMag.Size = new Size((int)(66 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonGraph0OnePointMag.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
            buttonGraph0OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[0] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);

            buttonGraph0OnePointMag.Text = NamebuttonGraphOnePointMag;
            buttonGraph0OnePointMag.Click += new EventHandler(this.buttonGraph0OnePointMag_Click);
        }

        /// <summary>
        /// Switches one-point zoom mode on or off. Either way, it turns off two-point mode, so only
        /// one zoom mode is active at a time for this graph.
        /// </summary>
        void buttonGraph0OnePointMag_Click(object sender, System.EventArgs e)
        {
            PDAT_A1Parameter.OnePointMagMode[0] = !PDAT_A1Parameter.OnePointMagMode[0];
            PDAT_A1Parameter.TwoPointMagMode[0] = false;
            buttonGraph0OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[0] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
            buttonGraph0TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[0] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);

            // Every toggle starts again from magnification 1. Assign_MagnifParam0 is called with
            // the selected remote's display parameters.
            PDAT_A1Parameter.PointRange[0].Magnification = 1;
            Assign_MagnifParam0(PDAT_A1Parameter.SelectedDispRemote);

            if (PDAT_A1Parameter.OnePointMagMode[0])
            {
                // While one-point zoom is on, the data display buttons are disabled. They are
                // enabled again when the mode is turned off. The reset view is rescaled and
                // redrawn, so a click is measured on what is shown.
                Valid_DataDispButtons(0, false);
                Calcul_MagniRect0(PDAT_A1Parameter.StartDrawPoint[0], PDAT_A1Parameter.EndDrawPoint[0]);
                GraphBoxNodeSensor(0);
            }
            else
            {
                // Restores the plain caption, which the click zoom had replaced with the
                // magnification.
                buttonGraph0OnePointMag.Text = NamebuttonGraphOnePointMag;
                Calcul_MagniRect0(PDAT_A1Parameter.StartDrawPoint[0], PDAT_A1Parameter.EndDrawPoint[0]);
                Assign_MagnifParam0(PDAT_A1Parameter.SelectedDispRemote);
                GraphBoxNodeSensor(0);
                // The data text box is refreshed only when the mode is turned off.
                richTextGraph0DataBox.Text = DispDataString(0);
                Valid_DataDispButtons(0, true);
            }


        }

    }
}
