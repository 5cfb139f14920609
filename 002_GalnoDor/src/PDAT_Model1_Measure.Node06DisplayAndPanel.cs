/*
 * Builds and drives the display panel for remote node 6 on the main measurement form: its graph
 * box, sensor buttons, unit labels, info labels, warning button and two warning panels. The Creat_
 * methods build controls in code, each disposing any earlier instance first; most attach to
 * panelNode06, so that panel has to be created before them. Sensor button clicks write the chosen
 * sensor into PDAT_M1Parameter.Remote[6].DispSensor, and the drawing methods read it to pick which
 * data array and limits to plot. The graph and limit lines use one shared mapping: x is sample
 * index times Rect[6].SX, and y is a baseline of 270 times MagnifYMainWindow minus the scaled
 * value above DisplayMin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        // Zeichnung Grenzlinie

        private void Show_LimitLineMainRemote06( bool Clear )
        {
            // Draws the two limit lines straight onto GraphBoxNode06, outside a Paint event; with
            // Clear false the lines are drawn over whatever is already on the box.
            Graphics     g;

            // A Graphics from CreateGraphics draws once and is not kept, so GraphBoxNode06_Paint
            // has to draw the same content again whenever the box is repainted.
            g = GraphBoxNode06.CreateGraphics();

            if ( Clear == true )
            {
                g.Clear( Color.FromName( "LightGray" ) );
            }
          
            // Draw_LimitLineMainRemote06 picks its limits from the currently selected DispSensor,
            // so calling it after a sensor switch moves the lines to the new sensor's limits.
            Draw_LimitLineMainRemote06( g );

            // The Graphics came from CreateGraphics, so this method owns it and disposes it here.
            g.Dispose();
        }




        /// <summary>
        /// Repaints the whole graph box for samples Start..Stop: background, then limit lines, then
        /// the curve, so the curve ends up drawn over the limit lines.
        /// </summary>
        private void Show_GraphMainRemote06( int Start, int Stop )
        {
            Graphics     g;

            g = GraphBoxNode06.CreateGraphics();
            g.Clear( Color.FromName( "LightGray" ) );

            Draw_LimitLineMainRemote06( g );
            Draw_GraphMainRemote06( g, Start, Stop );
            g.Dispose();
        }



        /// <summary>
        /// Plots one polyline of the selected sensor's calculated data on g, from sample Start to
        /// sample Stop inclusive; a DispSensor other than 0, 1 or 2 matches no case and draws
        /// nothing.
        /// </summary>
        private void Draw_GraphMainRemote06( Graphics g, int Start, int Stop )
        {
            int        i;
            double     y1, x;
            Point[]    Graph;
            Pen        p = new Pen( Color.FromName( "Black" ) );

            // Returns without drawing when Start is negative, Start is 2047 or more, or Start is
            // not below Stop; for example a paint with CurrentPosition 0 passes Start 0 and Stop 0
            // and draws nothing.
            if ( ( Start < 0 ) || ( Start >= 2047 ) || ( Start >= Stop ) )
            {
                return;
            }

            // Both indices are reduced modulo 2048; Start already passed the test above, so only
            // Stop can change here.
            Start = Start % 2048;
            Stop = Stop % 2048;

            // The three cases differ only in pen colour, data array (CalculatedData0, 1 or 2) and
            // the sensor whose DisplayMin is subtracted.
            switch ( PDAT_M1Parameter.Remote[ 6 ].DispSensor )
            {
                case 0:
                {
                    p = new Pen( Color.FromName( ColorNodeGraph0 ) );
                    // One point per sample, so Start 10 and Stop 20 give an array of 11 points,
                    // filled from index 0 by i - Start.
                    Graph = new Point[ Stop - Start + 1 ];

                    for ( i = Start; i <= Stop; i++ )
                    {
                        // The value is shifted so that DisplayMin sits on the baseline.
                        y1 = PDAT_M1Parameter.Data[ 6 ].CalculatedData0[ i ] - PDAT_M1Parameter.Remote[ 6 ].Sensor0.DisplayMin;
                        // X scales linearly with the sample index, not with its offset from Start,
                        // so a range that begins later also starts further right; with SX 0.5,
                        // sample 100 lands at x 50.
                        x = ( double )i * PDAT_M1Parameter.Rect[ 6 ].SX;
                        Graph[ i - Start ].X = ( int )x;
                        y1 = PDAT_M1Parameter.Rect[ 6 ].SY * y1;
                        // Screen y grows downwards, so the scaled value is subtracted from the
                        // baseline; with MagnifYMainWindow 1, SY 2, value 30 and DisplayMin 10, y1
                        // becomes 40 and Y becomes 230.
                        Graph[ i - Start ].Y = ( int )( 270f * MagnifYMainWindow ) - ( int )y1;
                    }
                    g.DrawLines( p, Graph );
                    break;
                }
                case 1:
                {
                    p = new Pen( Color.FromName( "Green" ) );
                    Graph = new Point[ Stop - Start + 1 ];

                    for ( i = Start; i <= Stop; i++ )
                    {
                        y1 = PDAT_M1Parameter.Data[ 6 ].CalculatedData1[ i ] - PDAT_M1Parameter.Remote[ 6 ].Sensor1.DisplayMin;
                        x = ( double )i * PDAT_M1Parameter.Rect[ 6 ].SX;
                        Graph[ i - Start ].X = ( int )x;
                        y1 = PDAT_M1Parameter.Rect[ 6 ].SY * y1;
                        Graph[ i - Start ].Y = ( int )( 270f * MagnifYMainWindow ) - ( int )y1;
                    }
                    g.DrawLines( p, Graph );
                    break;
                }
                case 2:
                {
                    p = new Pen( Color.FromName( ColorNodeGraph2 ) );
                    Graph = new Point[ Stop - Start + 1 ];
                    for ( i = Start; i <= Stop; i++ )
                    {
                        y1 = PDAT_M1Parameter.Data[ 6 ].CalculatedData2[ i ] - PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin;
                        x = ( double )i * PDAT_M1Parameter.Rect[ 6 ].SX;
                        Graph[ i - Start ].X = ( int )x;
                        y1 = PDAT_M1Parameter.Rect[ 6 ].SY * y1;
                        Graph[ i - Start ].Y = ( int )( 270f * MagnifYMainWindow ) - ( int )y1;
                    }
                    g.DrawLines( p, Graph );
                    break;
                }
            }
        }


        /// <summary>
        /// Draws the upper and lower limit lines of the selected sensor across the graph width,
        /// using the same y mapping as Draw_GraphMainRemote06 so the lines and curve stay aligned.
        /// </summary>
        private void Draw_LimitLineMainRemote06( Graphics g )
        {
            int        i;
            double     y1 = 0d, g1 = 0d;
            Pen        p = new Pen( Color.FromName( "Black" ) );

            // For a DispSensor outside 0..2 no case matches, y1 and g1 stay 0, and both lines fall
            // on the baseline at 270 times MagnifYMainWindow.
            switch ( PDAT_M1Parameter.Remote[ 6 ].DispSensor )
            {
                case 0:
                {
                    y1 = PDAT_M1Parameter.Remote[ 6 ].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[ 6 ].Sensor0.DisplayMin;
                    g1 = PDAT_M1Parameter.Remote[ 6 ].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[ 6 ].Sensor0.DisplayMin;
                    break;
                }
                case 1:
                {
                    y1 = PDAT_M1Parameter.Remote[ 6 ].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[ 6 ].Sensor1.DisplayMin;
                    g1 = PDAT_M1Parameter.Remote[ 6 ].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[ 6 ].Sensor1.DisplayMin;
                    break;
                }
                case 2:
                    {
                        y1 = PDAT_M1Parameter.Remote[ 6 ].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin;
                        g1 = PDAT_M1Parameter.Remote[ 6 ].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[ 6 ].Sensor2.DisplayMin;
                        break;
                    }
            }

            // Grenzwert
            i = ( int )( 270f * MagnifYMainWindow ) - ( int )( y1 * PDAT_M1Parameter.Rect[ 6 ].SY );
            // The PermittedMax line is red; with MagnifYMainWindow 1, SY 2, PermittedMax 80 and
            // DisplayMin 10 it lies at y 270 - 140 = 130.
            p = new Pen( Color.FromName( "Red" ) );
            // The line spans x 0 to 460 times MagnifXMainWindow at a fixed y.
            g.DrawLine( p, 0f, i, 460f * MagnifXMainWindow, i );

            // Untergrenze
            i = ( int )( 270f * MagnifYMainWindow ) - ( int )( g1 * PDAT_M1Parameter.Rect[ 6 ].SY );
            p = new Pen( Color.FromName( ColorNodeGraphBoxNodeLowLimit ) );
            g.DrawLine( p, 0f, i, 460f * MagnifXMainWindow, i );
        }





        /// <summary>
        /// Highlights the button whose index equals OnNumber in LightBlue and sets the other two to
        /// White; a value outside 0..2 leaves all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel06(int OnNumber)
        {
            // アクティブなセンサーボタンを点灯、他は消灯

            if (OnNumber == 0)
            {
                this.buttonR06S0.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                this.buttonR06S0.BackColor = Color.FromName("White");
            }

            if (OnNumber == 1)
            {
                this.buttonR06S1.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                this.buttonR06S1.BackColor = Color.FromName("White");
            }


            if (OnNumber == 2)
            {
                this.buttonR06S2.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                this.buttonR06S2.BackColor = Color.FromName("White");
            }
        }

        /// <summary>
        /// A tooltip appears only when MeasureSetting.MessageTipDisp is on; the same check guards
        /// every hover tip in this file.
        /// </summary>
        private void buttonR06S0_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                this.toolTipMain.Show("第１センサー値", this.buttonR06S0);
            }
        }

        /// <summary>
        /// Handles a click on the first sensor button. The order is: store the sensor, select
        /// remote 6, update the button colours, then call Display_Remote06SensorLavel and
        /// Calcul_Rect once DispSensor already holds the new value.
        /// </summary>
        private void buttonR06S0_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[6].DispSensor = 0;

            PDAT_M1Parameter.SelectedRemote = 6;

            TurnOn_SensorButtonPanel06(PDAT_M1Parameter.Remote[6].DispSensor);

            Display_Remote06SensorLavel();


            // Calcul_Rect gets SelectedRemote, which the handler has just set to 6.
            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        private void buttonR06S1_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                this.toolTipMain.Show("第２センサー値", this.buttonR06S1);
            }
        }

        /// <summary>
        /// Same order of steps as buttonR06S0_Click, with sensor index 1.
        /// </summary>
        private void buttonR06S1_Click(object sender, EventArgs e)
        {
            // Select the sensor
            PDAT_M1Parameter.Remote[6].DispSensor = 1;

            // Select the remote for the warning display
            PDAT_M1Parameter.SelectedRemote = 6;

            // Light up the button
            TurnOn_SensorButtonPanel06(PDAT_M1Parameter.Remote[6].DispSensor);

            // Display the actual limit values
            Display_Remote06SensorLavel();

            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        private void buttonR06S2_MouseHover(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true)
            {
                this.toolTipMain.Show("第３センサー値", this.buttonR06S2);
            }
        }

        /// <summary>
        /// Same order of steps as buttonR06S0_Click, with sensor index 2.
        /// </summary>
        private void buttonR06S2_Click(object sender, EventArgs e)
        {
            // Select the sensor
            PDAT_M1Parameter.Remote[6].DispSensor = 2;

            // Select the remote
            PDAT_M1Parameter.SelectedRemote = 6;

            // Light up the button
            TurnOn_SensorButtonPanel06(PDAT_M1Parameter.Remote[6].DispSensor);

            // Display the actual limit values
            Display_Remote06SensorLavel();

            Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
        }

        /// <summary>
        /// Builds the small hover panel for the warning button at the form position (X, Y) and
        /// shows the text from Set_SmallAbnormalString(6) in it.
        /// </summary>
        private void Creat_panelSmallWarning06(int X, int Y)
        {
            Graphics     g;

            // Each hover builds a new panel, so any earlier one is disposed first.
            if ( panelSmallWarning06 != null )
            {
                panelSmallWarning06.Dispose();
            }

            panelSmallWarning06 = new Panel();
            // The panel goes on the form itself, not on panelNode06, so X and Y are form
            // coordinates and BringToFront lifts it above the node panel.
            this.Controls.Add( panelSmallWarning06 );
 
            panelSmallWarning06.Location = new Point( X, Y );
            panelSmallWarning06.Size = new Size( ( int )( 150 * MagnifXMainWindow ), ( int )( 100 * MagnifYMainWindow ) ); 
            panelSmallWarning06.Font = new Font( BasicFontName, 8 * MagnifFontSize );
            panelSmallWarning06.BorderStyle = BorderStyle.Fixed3D;
            panelSmallWarning06.BackColor = Color.FromName( BackColorpanelSmallWarning );
            panelSmallWarning06.BringToFront();

            // The text is drawn once right away; the Paint handler attached below draws it again
            // on later repaints.
            g = panelSmallWarning06.CreateGraphics();

            Draw_panelSmallWarningInfo06( g );

            g.Dispose();

            panelSmallWarning06.Paint += new PaintEventHandler(panelSmallWarning06_Paint);
        }

        /// <summary>
        /// Shared by the immediate draw and the Paint handler, so both show the same text at the
        /// same scaled offset of 5,5.
        /// </summary>
        private void Draw_panelSmallWarningInfo06( Graphics g )
        {
            g.DrawString( Set_SmallAbnormalString( 6 ), 
                new Font( BasicFontName, 8 * MagnifFontSize ), 
                Brushes.Black, 
                5 * MagnifXMainWindow, 5 * MagnifYMainWindow );
        }

        private void panelSmallWarning06_Paint(object sender, PaintEventArgs e)
        {
            Graphics     g;

            g = e.Graphics;

            Draw_panelSmallWarningInfo06( g );
        }

        /// <summary>
        /// The small panel's left edge is placed at the warning button's right edge. Its top is the
        /// button's Y inside panelNode06 plus panelNode06's own top.
        /// </summary>
        private void buttonWarning06_MouseHover(object sender, EventArgs e)
        {
           Creat_panelSmallWarning06 ( buttonWarning06.Location.X + buttonWarning06.Width, 
                panelNode06.Location.Y + buttonWarning06.Location.Y );
        }

        /// <summary>
        /// Removes the hover panel when the pointer leaves the warning button; the field keeps its
        /// reference, and the next hover disposes it again before building a new one.
        /// </summary>
        private void buttonWarning06_MouseLeave( object sender, EventArgs e )
        {
            if ( panelSmallWarning06 != null )
            {
                panelSmallWarning06.Dispose();
            }
        }

        /// <summary>
        /// Acknowledges the alarm for node 6: both alarm flags are cleared, AlarmStopReceived is
        /// set, and the warning button is hidden until something makes it visible again.
        /// </summary>
        private void buttonWarning06_Click( object sender, EventArgs e )
        {
            PDAT_M1Parameter.AlarmStatus[ 6 ] = false;
            PDAT_M1Parameter.AlarmInRange[ 6 ] = false;
            PDAT_M1Parameter.AlarmStopReceived[ 6 ] = true;
            buttonWarning06.Visible = false;
        }

        private void GraphBoxNode06_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Redraws the graph box from sample 0 up to Remote[6].CurrentPosition whenever it is
        /// painted, so the curve comes back after the window is covered or resized.
        /// </summary>
        private void GraphBoxNode06_Paint(object sender, PaintEventArgs e)
        {
            Graphics     g;

            if (GraphBoxNode06.Visible)
            {
                // Calcul_Rect(6) runs before any drawing, because both draw methods read
                // Rect[6].SX and SY.
                Calcul_Rect(6);

                g = e.Graphics;
                // The paint Graphics is owned by the event, so unlike the Show_ methods it is not
                // disposed here.
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitLineMainRemote06(g);
                Draw_GraphMainRemote06(g, 0, PDAT_M1Parameter.Remote[6].CurrentPosition);
            }
        }


        // ***************************************

        private void Creat_panelNode06()
        {
            // Rebuilding disposes the old panel, and child controls created on the old panel go
            // with it, so the Creat_ methods for buttons and labels must run again after this one.
            if ( panelNode06 != null )
            {
                panelNode06.Dispose();
            }

            panelNode06 = new Panel();
            // The node panel sits on tabPageMainPage1 at a base position of 635,1; with
            // MagnifXMainWindow 1.5 the x becomes 952 after truncation.
            tabPageMainPage1.Controls.Add( panelNode06 );
            panelNode06.Location = new Point( ( int )( 635 * MagnifXMainWindow ), ( int )( 1 * MagnifYMainWindow ) );
            panelNode06.Size = new Size( ( int )( 633 * MagnifXMainWindow ), ( int )( 318 * MagnifYMainWindow ) );
            panelNode06.BorderStyle = BorderStyle.FixedSingle;
            // Only the panel gets these handlers; clicks on its child controls go to their own
            // handlers.
            panelNode06.DoubleClick += new EventHandler(panelNode06_DoubleClick);
            panelNode06.Click += new EventHandler(panelNode06_Click);
            panelNode06.MouseHover += new EventHandler(panelNode06_MouseHover);
        }

        /// <summary>
        /// Finishing a drag and drop happens on hover. A product or lot drop is applied to node 6
        /// (a node drop only to an open condition panel) and each flag is then cleared, so each
        /// drop is applied only once.
        /// </summary>
        private void panelNode06_MouseHover( object sender, EventArgs e )
        {
            // DestinationRemote is set to 6 before Assign_ProductCondition is called with that
            // value.
            if ( ProductButtonDropped == true )
            {
                PDAT_M1Parameter.DestinationRemote = 6;
                Assign_ProductCondition( PDAT_M1Parameter.DestinationRemote );
                ProductButtonDropped = false;
            }

            // For a node drop, Assign_RemoteNode takes no argument and runs only after
            // DestinationRemote has been set; the selection and content panels are removed after
            // the assignment.
            if ( NodeButtonDropped == true )
            {
                PDAT_M1Parameter.DestinationRemote = 6;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            // A lot drop uses DestinationLot rather than DestinationRemote.
            if ( LotNumberButtonDropped == true )
            {
                PDAT_M1Parameter.DestinationLot = 6;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot );
                LotNumberButtonDropped = false;
            }

            // SensorButtonDropped is cleared on every hover, whether or not any other flag was
            // set.
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Opens the condition panel only when remote 6 is active and Go_Measure is false;
        /// otherwise the double click does nothing.
        /// </summary>
        private void panelNode06_DoubleClick(object sender, EventArgs e)
        {
            if (
                    ( PDAT_M1Parameter.Remote [ 6 ].Active == true )
                    && ( PDAT_M1Parameter.Go_Measure == false ) 
                )
            {
                PDAT_M1Parameter.SelectedRemote = 6;

                PDAT_M1Parameter.SelectProductforAll = false;
                // The status text shows SelectedRemote + 1, so remote index 6 is shown as 7.
                toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
                Init_PanelConNode06();
            }
        }

        /// <summary>
        /// Selects remote 6 and updates the status text like the double click, but with no active
        /// or measuring check and without opening the condition panel.
        /// </summary>
        private void panelNode06_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedRemote = 6;

            PDAT_M1Parameter.SelectProductforAll = false;
            toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
        }

        /// <summary>
        /// Builds the select button on panelNode06; it must run after Creat_panelNode06 because it
        /// adds the button to that panel.
        /// </summary>
        private void Creat_buttonSelect06()
        {
            if ( buttonSelect06 != null )
            {
                buttonSelect06.Dispose();
            }

            buttonSelect06 = new Button();
            panelNode06.Controls.Add( buttonSelect06 );
            // Base x 48 is exactly where buttonTest06 ends (2 + 46), so the two buttons sit side
            // by side in the top row.
            buttonSelect06.Location = new Point( ( int )( 48 * MagnifXMainWindow ), ( int )( 5 * MagnifYMainWindow ) );
            buttonSelect06.Size = new Size( ( int )( 72 * MagnifXMainWindow ), ( int )( 27 * MagnifYMainWindow ) ); 
            buttonSelect06.Font = new Font( BasicFontName, 9 * MagnifFontSize );
            buttonSelect06.FlatStyle = FlatStyle.Flat;
            buttonSelect06.Text = NameNodebuttonSelectMain;
            buttonSelect06.Click += new EventHandler(buttonSelect06_Click);
            buttonSelect06.MouseHover += new EventHandler(buttonSelect06_MouseHover);

            buttonSelect06.Visible = true;
            buttonSelect06.FlatAppearance.BorderSize = 2;
            buttonSelect06.FlatAppearance.BorderColor = Color.FromName( "LightGray" );
            buttonSelect06.BackColor = Color.FromName( "LightGreen" );
        }

        /// <summary>
        /// Builds the small test button in the top-left corner of panelNode06, at base position 2,5
        /// and size 46 by 27.
        /// </summary>
        private void Creat_buttonTest06()
        {
            if (buttonTest06 != null)
            {
                buttonTest06.Dispose();
            }

            buttonTest06 = new Button();
            panelNode06.Controls.Add(buttonTest06);

            buttonTest06.FlatStyle = FlatStyle.Flat;
            buttonTest06.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            buttonTest06.Location = new Point( ( int )( 2 * MagnifXMainWindow ), ( int )( 5 * MagnifYMainWindow ) );
            buttonTest06.Size = new Size( ( int )( 46 * MagnifXMainWindow ), ( int )( 27 * MagnifYMainWindow ) ); 
            buttonTest06.FlatAppearance.BorderSize = 2;
            buttonTest06.FlatAppearance.BorderColor = Color.FromName( "LightGray" );
            buttonTest06.BackColor = Color.FromName( "LightGreen" );
            buttonTest06.Text = NameNodebuttonTest;
            buttonTest06.Click += new EventHandler(buttonTest06_Click);
            buttonTest06.MouseHover += new EventHandler(buttonTest06_MouseHover);

            buttonTest06.Visible = true;
        }

        /// <summary>
        /// Builds the first of three stacked sensor buttons; their base y values 110, 160 and 210
        /// step by the button height of 50.
        /// </summary>
        private void Creat_buttonR06S0()
        {
            if ( buttonR06S0 != null )
            {
                buttonR06S0.Dispose();
            }

            buttonR06S0 = new Button();
            panelNode06.Controls.Add( buttonR06S0 );
            buttonR06S0.Location = new Point( ( int )( 3 * MagnifXMainWindow ), ( int )( 110 * MagnifYMainWindow ) );
            buttonR06S0.Size = new Size( ( int )( 118 * MagnifXMainWindow ), ( int )( 50 * MagnifYMainWindow ) ); 
            buttonR06S0.Font = new Font( BasicFontName, 24 * MagnifFontSize );

            // The start colour follows the current DispSensor, matching what
            // TurnOn_SensorButtonPanel06 sets later.
            if ( PDAT_M1Parameter.Remote[ 6 ].DispSensor == 0 )
            {
                buttonR06S0.BackColor = Color.FromName( "LightBlue" );
            }
            else
            {
                buttonR06S0.BackColor = Color.FromName( "White" );
            }

            buttonR06S0.Text = NameNodebuttonSensor;
            buttonR06S0.Click += new EventHandler(buttonR06S0_Click);
            buttonR06S0.MouseHover += new EventHandler(buttonR06S0_MouseHover);
            // The button can only be clicked when Sensor0 is active on remote 6.
            buttonR06S0.Enabled = PDAT_M1Parameter.Remote[ 6 ].Sensor0.Active;

            buttonR06S0.Visible = true;
        }

        /// <summary>
        /// Builds the unit label for the first sensor from Remote[6].Sensor0.Unit.
        /// </summary>
        private void Creat_labelUnitR06S0()
        {
            if (labelUnitR06S0 != null)
            {
                labelUnitR06S0.Dispose();
            }

            labelUnitR06S0 = new Label();
            // The label is a child of buttonR06S0, not of the panel, so Creat_buttonR06S0 must run
            // first and the label's position is relative to the button.
            buttonR06S0.Controls.Add(labelUnitR06S0);
            labelUnitR06S0.Location = new Point( ( int )( 82 * MagnifXMainWindow ), ( int )( 33 * MagnifYMainWindow ) );
            labelUnitR06S0.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR06S0.AutoSize = true;

            labelUnitR06S0.Text = PDAT_M1Parameter.Remote[6].Sensor0.Unit;

            labelUnitR06S0.Visible = true;
        }
        
        /// <summary>
        /// Same layout and rules as Creat_buttonR06S0, one row lower at base y 160, enabled by
        /// Sensor1.Active.
        /// </summary>
        private void Creat_buttonR06S1()
        {
            if ( buttonR06S1 != null )
            {
                buttonR06S1.Dispose();
            }

            buttonR06S1 = new Button();
            panelNode06.Controls.Add( buttonR06S1 );
            buttonR06S1.Location = new Point( ( int )( 3 * MagnifXMainWindow ), ( int )( 160 * MagnifYMainWindow ) );
            buttonR06S1.Size = new Size( ( int )( 118 * MagnifXMainWindow ), ( int )( 50 * MagnifYMainWindow ) ); 
            buttonR06S1.Font = new Font( BasicFontName, 24 * MagnifFontSize ); ;

            if ( PDAT_M1Parameter.Remote[ 6 ].DispSensor == 1 )
            {
                buttonR06S1.BackColor = Color.FromName( "LightBlue" );
            }
            else
            {
                buttonR06S1.BackColor = Color.FromName( "White" );
            }

            buttonR06S1.Text = NameNodebuttonSensor;
            buttonR06S1.Click += new EventHandler(buttonR06S1_Click);
            buttonR06S1.MouseHover += new EventHandler(buttonR06S1_MouseHover);
            buttonR06S1.Enabled = PDAT_M1Parameter.Remote[ 6 ].Sensor1.Active;

            buttonR06S1.Visible = true;
        }

        /// <summary>
        /// Same as Creat_labelUnitR06S0, using the second sensor's button and Sensor1.Unit.
        /// </summary>
        private void Creat_labelUnitR06S1()
        {
            if (labelUnitR06S1 != null)
            {
                labelUnitR06S1.Dispose();
            }

            labelUnitR06S1 = new Label();
            buttonR06S1.Controls.Add(labelUnitR06S1);
            labelUnitR06S1.Location = new Point( ( int )( 82 * MagnifXMainWindow ), ( int )( 33 * MagnifYMainWindow ) );
            labelUnitR06S1.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR06S1.AutoSize = true;

            labelUnitR06S1.Text = PDAT_M1Parameter.Remote[6].Sensor1.Unit;

            labelUnitR06S1.Visible = true;
        }
        
        /// <summary>
        /// Same layout and rules as Creat_buttonR06S0, at base y 210, enabled by Sensor2.Active.
        /// </summary>
        private void Creat_buttonR06S2()
        {
            if(buttonR06S2 != null)
            {
                buttonR06S2.Dispose();
            }

            buttonR06S2 = new Button();
            panelNode06.Controls.Add( buttonR06S2 );
            buttonR06S2.Location = new Point( ( int )( 3 * MagnifXMainWindow ), ( int )( 210 * MagnifYMainWindow ) );
            buttonR06S2.Size = new Size( ( int )( 118 * MagnifXMainWindow ), ( int )( 50 * MagnifYMainWindow ) ); 
            buttonR06S2.Font = new Font( BasicFontName, 24 * MagnifFontSize ); ;

            if ( PDAT_M1Parameter.Remote[ 6 ].DispSensor == 2 )
            {
                buttonR06S2.BackColor = Color.FromName( "LightBlue" );
            }
            else
            {
                buttonR06S2.BackColor = Color.FromName( "White" );
            }

            buttonR06S2.Text = NameNodebuttonSensor;
            buttonR06S2.Click += new EventHandler(buttonR06S2_Click);
            buttonR06S2.MouseHover += new EventHandler(buttonR06S2_MouseHover);
            buttonR06S2.Enabled = PDAT_M1Parameter.Remote[ 6 ].Sensor2.Active;

            buttonR06S2.Visible = true;
        }

        /// <summary>
        /// Same as Creat_labelUnitR06S0, using the third sensor's button and Sensor2.Unit.
        /// </summary>
        private void Creat_labelUnitR06S2()
        {
            if (labelUnitR06S2 != null)
            {
                labelUnitR06S2.Dispose();
            }

            labelUnitR06S2 = new Label();
            buttonR06S2.Controls.Add(labelUnitR06S2);
            labelUnitR06S2.Location = new Point( ( int )( 82 * MagnifXMainWindow ), ( int )( 33 * MagnifYMainWindow ) );
            labelUnitR06S2.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelUnitR06S2.AutoSize = true;

            labelUnitR06S2.Text = PDAT_M1Parameter.Remote[6].Sensor2.Unit;

            labelUnitR06S2.Visible = true;
        }

        /// <summary>
        /// Builds the label that shows remote 6's MacAddress, passed through
        /// PDAT_C1Constant.EnumName_MAC with a fixed "MAC" prefix.
        /// </summary>
        private void Creat_labelMAC06()
        {
            if ( labelMAC06 != null )
            {
                labelMAC06.Dispose();
            }

            labelMAC06 = new Label();
            panelNode06.Controls.Add(labelMAC06);
            labelMAC06.Location = new Point( ( int )( 5 * MagnifXMainWindow ), ( int )( 34 * MagnifYMainWindow ) );
            labelMAC06.Font = new Font( BasicFontName, 9 * MagnifFontSize ); 
            labelMAC06.AutoSize = true;
            labelMAC06.Text = String.Format( "MAC  {0}", PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[ 6 ].MacAddress ) );

            labelMAC06.Visible = true;
        }

        /// <summary>
        /// Builds the remote name label from FormatlabelConNodeRemoteName.
        /// </summary>
        private void Creat_labelNodeName06()
        {
            if ( labelNodeName06 != null )
            {
                labelNodeName06.Dispose();
            }

            labelNodeName06 = new Label();
            panelNode06.Controls.Add( labelNodeName06 );
            // This base position 5,50 is the same one Creat_labelNodeLotNumber06 uses.
            labelNodeName06.Location = new Point( ( int )( 5 * MagnifXMainWindow ), ( int )( 50 * MagnifYMainWindow ) );
            labelNodeName06.Font = new Font( BasicFontName, 10.5F * MagnifFontSize ); 
            labelNodeName06.AutoSize = true;
            labelNodeName06.Text = String.Format ( FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote [ 6 ].RemoteName );

            labelNodeName06.Visible = true;
        }

        /// <summary>
        /// Builds the site label below the name, at base y 69, from FormatNodelabelNodeSite.
        /// </summary>
        private void Creat_labelNodeSite06()
        {
            if ( labelNodeSite06 != null )
            {
                labelNodeSite06.Dispose();
            }

            labelNodeSite06 = new Label();
            panelNode06.Controls.Add( labelNodeSite06 );
            labelNodeSite06.Location = new Point( ( int )( 5 * MagnifXMainWindow ), ( int )( 69 * MagnifYMainWindow ) );
            labelNodeSite06.Font = new Font( BasicFontName, 9 * MagnifFontSize ); 
            labelNodeSite06.AutoSize = true;
            labelNodeSite06.Text = String.Format( FormatNodelabelNodeSite, PDAT_M1Parameter.Remote [ 6 ].RemoteSite );

            labelNodeSite06.Visible = true;
        }

        /// <summary>
        /// Builds the lot number label at the same base position 5,50 as labelNodeName06.
        /// </summary>
        private void Creat_labelNodeLotNumber06()
        {
            if ( labelNodeLotNumber06 != null )
            {
                labelNodeLotNumber06.Dispose();
            }

            labelNodeLotNumber06 = new Label();
            panelNode06.Controls.Add( labelNodeLotNumber06 );
            labelNodeLotNumber06.Location = new Point( ( int )( 5 * MagnifXMainWindow ), ( int )( 50 * MagnifYMainWindow ) ); 
            labelNodeLotNumber06.Font = new Font( BasicFontName, 10.5F * MagnifFontSize ); 
            labelNodeLotNumber06.AutoSize = true;
            labelNodeLotNumber06.Text = String.Format( FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote [ 6 ].LotNumber );

            labelNodeLotNumber06.Visible = true;
        }

        /// <summary>
        /// Builds the product name label at base y 86, just above the first sensor button at 110.
        /// </summary>
        private void Creat_labelProductName06()
        {
            if ( labelProductName06 != null )
            {
                labelProductName06.Dispose();
            }

            labelProductName06 = new Label();
            panelNode06.Controls.Add( labelProductName06 );
            labelProductName06.Location = new Point( ( int )( 5 * MagnifXMainWindow ), ( int )( 86 * MagnifYMainWindow ) );
            labelProductName06.Font = new Font( BasicFontName, 10.5F * MagnifFontSize );
            labelProductName06.AutoSize = true;
            labelProductName06.Text = String.Format( FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[ 6 ].ProductName );

            labelProductName06.Visible = true;
        }
        
        /// <summary>
        /// Builds the warning button under the third sensor button at base y 262; it is created
        /// hidden.
        /// </summary>
        private void Creat_buttonWarning06()
        {
            if ( buttonWarning06 != null )
            {
                buttonWarning06.Dispose();
            }

            buttonWarning06 = new Button();
            panelNode06.Controls.Add( buttonWarning06 ); 
            buttonWarning06.FlatStyle = FlatStyle.Flat;
            buttonWarning06.Location = new Point( ( int )( 2 * MagnifXMainWindow ), ( int )( 262 * MagnifYMainWindow ) );
            buttonWarning06.Size = new Size( ( int )( 120 * MagnifXMainWindow ), ( int )( 52 * MagnifYMainWindow ) ); 
            buttonWarning06.FlatAppearance.BorderSize = 2;
            buttonWarning06.FlatAppearance.BorderColor = ColorBordbuttonWarning;
            buttonWarning06.BackColor = ColorNodeWarningValue;
            buttonWarning06.Font = new Font( BasicFontName, 24 * MagnifFontSize );
            buttonWarning06.Text = NameNodeWarningValue;
            buttonWarning06.Click += new EventHandler( buttonWarning06_Click );
            buttonWarning06.MouseHover += new EventHandler( buttonWarning06_MouseHover );
            buttonWarning06.MouseLeave += new EventHandler(buttonWarning06_MouseLeave);

            // The button starts hidden, and buttonWarning06_Click hides it again once the alarm is
            // acknowledged.
            buttonWarning06.Visible = false;
        }

        // 警報パネル
        private void Creat_panelLargeWarning06()
        {
            // Builds the large warning panel for node 6 on the form, hidden at first, with text
            // from Set_LargeAbnormalString(6) and handlers for repainting and dragging.
            Graphics     g;

            if ( panelLargeWarning06 != null )
            {
                panelLargeWarning06.Dispose();
            }

            panelLargeWarning06 = new Panel();
            // It is added to the form, so its base location 685,51 is in form coordinates and
            // BringToFront lifts it above the node panel.
            this.Controls.Add( panelLargeWarning06 );
            panelLargeWarning06.Visible = false;
            panelLargeWarning06.Location = new Point( ( int )( 685 * MagnifXMainWindow ), ( int )( 51 * MagnifYMainWindow ) );
            panelLargeWarning06.Size = new Size( ( int )( 483 * MagnifXMainWindow ), ( int )( 268 * MagnifYMainWindow ) ); 
            panelLargeWarning06.Font = new Font( BasicFontName, 18 * MagnifFontSize );
            panelLargeWarning06.BackColor = Color.FromName( ColorBackpanelLargeWarning );
            panelLargeWarning06.BorderStyle = BorderStyle.Fixed3D;
            panelLargeWarning06.BringToFront();

            // This draw happens while the panel is still hidden; the text becomes visible through
            // the VisibleChanged and Paint handlers.
            g = panelLargeWarning06.CreateGraphics();

            WarningContentDisplay06( g );
            
            g.Dispose();

            panelLargeWarning06.DoubleClick += new EventHandler(panelLargeWarning06_DoubleClick);
            panelLargeWarning06.Paint += new PaintEventHandler(panelLargeWarning06_Paint);
            panelLargeWarning06.VisibleChanged += new EventHandler(panelLargeWarning06_VisibleChanged);
            panelLargeWarning06.MouseUp += new MouseEventHandler(panelLargeWarning06_MouseUp);
            panelLargeWarning06.MouseMove += new MouseEventHandler(panelLargeWarning06_MouseMove);
            panelLargeWarning06.MouseDown += new MouseEventHandler(panelLargeWarning06_MouseDown);
        }

        /// <summary>
        /// Draws the warning text whenever the panel is switched to visible, without waiting for a
        /// Paint event.
        /// </summary>
        private void panelLargeWarning06_VisibleChanged(object sender, EventArgs e)
        {
            Graphics     g;

            if ( panelLargeWarning06.Visible == true )
            {
                g = panelLargeWarning06.CreateGraphics();
                WarningContentDisplay06( g );
                g.Dispose();
            }
        }

        /// <summary>
        /// Draws the large warning text in bold white at a scaled offset of 50,50; the Paint
        /// handler, VisibleChanged and creation all use this same routine.
        /// </summary>
        private void WarningContentDisplay06( Graphics g )
        {
            Brush    Brush = Brushes.White;
            Font     f = new Font( BasicFontName, 18 * MagnifFontSize, FontStyle.Bold );
            Point    p = new Point( ( int )( 50 * MagnifXMainWindow ), ( int )( 50 * MagnifYMainWindow ) );
            
            g.DrawString( Set_LargeAbnormalString(6), f, Brush, p );
        }

        private void  panelLargeWarning06_Paint(object sender, PaintEventArgs e)
        {
            Graphics     g;

            g = e.Graphics;

            WarningContentDisplay06( g );
        }

        /// <summary>
        /// Starts a drag: records the pointer position inside the panel in the shared panelMoving,
        /// HoldPosX and HoldPosY fields.
        /// </summary>
        private void panelLargeWarning06_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// Moves the panel while a drag is running. Mouse coordinates are relative to the panel, so
        /// the move is the pointer's offset from the held point.
        /// </summary>
        private void panelLargeWarning06_MouseMove(object sender, MouseEventArgs e)
        {
            if ( panelMoving == true )
            {
                // For example, held at 10,10 with the pointer now at 15,12, the panel shifts by
                // 5,2, and the pointer is once more at 10,10 relative to the panel.
                panelLargeWarning06.Location = new Point( panelLargeWarning06.Location.X + ( e.X - HoldPosX ),
                                                        panelLargeWarning06.Location.Y + ( e.Y - HoldPosY ) );
            }
        }

        /// <summary>
        /// Ends the drag, so later mouse moves no longer shift the panel.
        /// </summary>
        private void panelLargeWarning06_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }

        private void buttonTest06_MouseHover( object sender, EventArgs e )
        {
            if ( PDAT_M1Parameter.MeasureSetting.MessageTipDisp == true )
            {
                this.toolTipMain.Show( "照合試験", this.buttonTest06 );
            }
        }

        /// <summary>
        /// Runs the test: it calls Blink_Remote(6) ten times with a 200 ms pause after each call,
        /// and advances the status-bar progress from 0 to 10.
        /// </summary>
        private void buttonTest06_Click( object sender, EventArgs e )
        {
            int        i;

            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = 10;
            toolStripProgressBarMain.Visible = true;

            // The button stays disabled for the whole loop, which runs on the calling thread for
            // about two seconds plus the time of the Blink_Remote calls.
            buttonTest06.Enabled = false;

            for ( i = 0; i < 10; i++ )
            {
                Blink_Remote( 6 );
                System.Threading.Thread.Sleep( 200 );
                toolStripProgressBarMain.Value = i + 1;
            }

            // The button is re-enabled and the progress bar hidden only after all ten calls have
            // finished.
            buttonTest06.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }
    }
}
