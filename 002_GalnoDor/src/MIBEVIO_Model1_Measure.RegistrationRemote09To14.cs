/*
 * Builds and paints the registration-status tiles for remote slots 09 through 14 on the
 * measurement form. For slots 10 to 14, a Creat_ method replaces any earlier panel with a new
 * bordered panel inside panelRegistration, places it on a scaled grid, draws it once and hooks a
 * Paint handler. Both that first draw and every later repaint go through the slot's Draw_ method.
 * Draw_ reads shared state in PDAT_M1Parameter: while RegistrationDone is false it shows whether
 * Node[n] exists and its address, and once it is true it shows Remote[n] details when that remote
 * is Active. Positions and font sizes are multiplied by the form's MagnifXMainWindow,
 * MagnifYMainWindow and MagnifFontSize factors.
 */
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Face used for every string drawn on these tiles and for each tile's own Font; every
        /// Draw_ call builds new Font objects from it at the scaled size.
        /// </summary>
        private readonly string BasicFontName = "ＭＳ　明朝"; // Font name

        /// <summary>
        /// Drawn when a slot has nothing to show: before registration when Node[n].Exist is false,
        /// after it when Remote[n].Active is false; always 8 points times MagnifFontSize at offset
        /// (10, 20).
        /// </summary>
        private
        const string NamelabelRegistrationRemoteNotFound = "測定子機が未登録です"; // Caption of label for registration of remote
        /// <summary>
        /// Used only before registration finishes, for a slot whose Node exists; {0} gets
        /// NetAddress[1] and {1} gets NetAddress[0], each as two uppercase hex digits, so 0x3A at
        /// index 1 and 0x05 at index 0 show as 3A-05.
        /// </summary>
        private
        const string FormatlabelRegistrationRemoteFound = "測定子機を登録  {0:X2}-{1:X2}"; // Caption of label for registration of remote

        /// <summary>
        /// Parent container; every Creat_ method adds its tile to this panel's Controls, so it must
        /// be assigned before any of them run, or reading Controls throws a NullReferenceException.
        /// </summary>
        private
        Panel panelRegistration; // Panel for REMOTE registration
        /// <summary>
        /// Each remote panel field is tied to the index with the same number in
        /// PDAT_M1Parameter.Remote and Node. Those arrays must reach at least index 14.
        /// </summary>
        private
        Panel panelRegistrationRemote09; // Panel for registration of remote - 09
        /// <summary>
        /// Slot 10 sits in the third column of the first row at scaled (399, 270); the field always
        /// refers to the newest panel, since each Creat_ call disposes the previous one.
        /// </summary>
        private
        Panel panelRegistrationRemote10; // Panel for registration of remote - 10
        /// <summary>
        /// Slot 11 sits in the fourth column of the first row at scaled (598, 270).
        /// </summary>
        private
        Panel panelRegistrationRemote11; // Panel for registration of remote - 11
        /// <summary>
        /// Slot 12 opens the second row at scaled (1, 390).
        /// </summary>
        private
        Panel panelRegistrationRemote12; // Panel for registration of remote - 12
        /// <summary>
        /// Slot 13 sits in the second column of the second row at scaled (200, 390).
        /// </summary>
        private
        Panel panelRegistrationRemote13; // Panel for registration of remote - 13
        /// <summary>
        /// Slot 14 sits in the third column of the second row at scaled (399, 390).
        /// </summary>
        private
        Panel panelRegistrationRemote14; // Panel for registration of remote - 14
        

        #region Registration remote 09
        /// <summary>
        /// Paint handler for the slot 09 tile; each repaint redraws the whole tile from the current
        /// PDAT_M1Parameter values, so a state change shows on the next repaint.
        /// </summary>
        void panelRegistrationRemote09_Paint( object sender, PaintEventArgs e )
        {
            Graphics g = e.Graphics;

            // 8 is the base point size; Draw_ multiplies it by MagnifFontSize, so a factor of 1.25
            // gives 10-point text.
            Draw_panelRegistrationRemote09( g, 8 );
        }


        /// <summary>
        /// Renders the slot 9 tile into g. The outer test picks the mode: Remote[9] data after
        /// registration, Node[9] discovery state before it. FontSize scales the detail lines only;
        /// the product line and both status captions use a fixed 8.
        /// </summary>
        void Draw_panelRegistrationRemote09( Graphics g, float FontSize )
        {
            // This flag decides which array is read: Remote[9] only after registration, Node[9]
            // only before it.
            if ( PDAT_M1Parameter.RegistrationDone )
            {
                if ( PDAT_M1Parameter.Remote[9].Active )
                {
                    // The back color is set only in this branch, and nothing in these methods sets
                    // it back, so a tile that once showed an active remote keeps ColorFound for
                    // the life of this panel instance.
                    panelRegistrationRemote09.BackColor = ColorFound;
                    // Seven lines are drawn 15 units apart in Y (5, 20, 35 … 95), each scaled by
                    // MagnifYMainWindow, which keeps the last line inside the 120-unit tile
                    // height. The address prints index 1 before index 0, in the same order as
                    // FormatlabelRegistrationRemoteFound.
                    g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" // network address
                                               , PDAT_M1Parameter.Remote[9].NetworkAddress[1]
                                               , PDAT_M1Parameter.Remote[9].NetworkAddress[0] )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow );
                    // EnumName_MAC supplies the display text for the stored MAC value.
                    g.DrawString( string.Format( "MAC {0}"
                                               , PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[9].MacAddress ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 20 * MagnifYMainWindow );
                    g.DrawString( string.Format( "名称 {0}"
                                               , PDAT_M1Parameter.Remote[9].RemoteName )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow );
                    // The size comes from the literal 8 rather than FontSize, so this line does
                    // not follow the FontSize argument.
                    g.DrawString( string.Format( "製品 {0}"
                                               , PDAT_M1Parameter.Remote[9].ProductName )
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow );
                    // The three assigned sensors Sensor0, Sensor1 and Sensor2 are shown under
                    // labels numbered 1, 2 and 3, with their names from EnumName_SensorKind.
                    g.DrawString( string.Format( "設定センサ１ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[9].AssignedSensor.Sensor0) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ２ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[9].AssignedSensor.Sensor1) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ３ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[9].AssignedSensor.Sensor2) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 95 * MagnifYMainWindow );
                }
                else
                {
                    // Registration is done but slot 9 is inactive: only the not-registered caption
                    // is drawn, and the back color is left as it was.
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
            else
            {
                // Before registration the tile reflects discovery: a missing Node[9] gets the
                // not-registered caption, and an existing one gets its address in bold.
                if ( !PDAT_M1Parameter.Node[ 9 ].Exist )
                {
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
                else
                {
                    // Drawn in bold at the same (10, 20) spot as the not-registered caption, so
                    // the two pre-registration states replace each other in place.
                    g.DrawString( string.Format( FormatlabelRegistrationRemoteFound
                                               , PDAT_M1Parameter.Node[9].NetAddress[1]
                                               , PDAT_M1Parameter.Node[9].NetAddress[0] )
                                , new Font( BasicFontName, 8 * MagnifFontSize, FontStyle.Bold ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
        }
        #endregion


        #region Registration remote 10
        /// <summary>
        /// Creates and wires the slot 10 tile. The steps run in order: dispose the old panel, add
        /// the new one to panelRegistration, draw once, then subscribe to Paint. Calling this again
        /// therefore leaves one live tile with a single handler.
        /// </summary>
        void Creat_panelRegistrationRemote10()
        {
            // On the first call the field is null and nothing is disposed; on later calls the
            // previous tile is disposed, which also takes it out of panelRegistration's Controls.
            if ( panelRegistrationRemote10 != null )
            {
                panelRegistrationRemote10.Dispose();
            }

            panelRegistrationRemote10 = new Panel();
            // Added before Location and Size are set; the assignments below move and resize it
            // inside panelRegistration.
            panelRegistration.Controls.Add( panelRegistrationRemote10 );

            panelRegistrationRemote10.BorderStyle = BorderStyle.Fixed3D;

            // Graphics for the single immediate draw below; output drawn this way is not retained
            // by the control, so later repaints come from the Paint handler.
            Graphics G = panelRegistrationRemote10.CreateGraphics();

            // Grid cell for slot 10 at x = 399, y = 270, each scaled and truncated to int; with
            // MagnifXMainWindow 1.5 the x is (int)598.5 = 598.
            panelRegistrationRemote10.Location = new Point( (int)( 399 * MagnifXMainWindow ), (int)( 270 * MagnifYMainWindow ) );
            // Every tile is 199 by 120 units. Columns start 199 apart (1, 200, 399, 598) and rows
            // 120 apart (270, 390), so neighbouring tiles touch without overlapping.
            panelRegistrationRemote10.Size = new Size( (int)( 199 * MagnifXMainWindow ), (int)( 120 * MagnifYMainWindow ) );

            // The panel's own Font; the drawing code creates separate Font objects and does not
            // read this one.
            panelRegistrationRemote10.Font = new Font( BasicFontName, 8 * MagnifFontSize );

            // First draw with base size 8, the same value the Paint handler passes.
            Draw_panelRegistrationRemote10( G, 8 );

            // Hooked after the first draw; from here on every repaint of this panel goes through
            // panelRegistrationRemote10_Paint.
            panelRegistrationRemote10.Paint += panelRegistrationRemote10_Paint;
        }

        /// <summary>
        /// Repaint entry for slot 10; it passes the event's Graphics so the text is redrawn
        /// whenever the tile is repainted.
        /// </summary>
        void panelRegistrationRemote10_Paint( object sender, PaintEventArgs e )
        {
            Graphics g = e.Graphics;

            Draw_panelRegistrationRemote10( g, 8 );
        }


        /// <summary>
        /// The same two-mode rendering as slot 9, reading index 10 of Remote and Node and coloring
        /// panelRegistrationRemote10.
        /// </summary>
        void Draw_panelRegistrationRemote10( Graphics g, float FontSize )
        {
            if ( PDAT_M1Parameter.RegistrationDone )
            {
                if ( PDAT_M1Parameter.Remote[10].Active )
                {
                    // This needs panelRegistrationRemote10 to be non-null;
                    // Creat_panelRegistrationRemote10 assigns the field before its first draw.
                    panelRegistrationRemote10.BackColor = ColorFound;
                    // Index 1 prints first, then index 0, as two hex digits each: bytes 0x01 and
                    // 0xFF print as 01-FF.
                    g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" // network address
                                               , PDAT_M1Parameter.Remote[10].NetworkAddress[1]
                                               , PDAT_M1Parameter.Remote[10].NetworkAddress[0] )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow );
                    g.DrawString( string.Format( "MAC {0}"
                                               , PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[10].MacAddress ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 20 * MagnifYMainWindow );
                    g.DrawString( string.Format( "名称 {0}"
                                               , PDAT_M1Parameter.Remote[10].RemoteName )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow );
                    // Like slot 9, the product line is sized from a fixed 8, not from FontSize.
                    g.DrawString( string.Format( "製品 {0}"
                                               , PDAT_M1Parameter.Remote[10].ProductName )
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow );
                    // Sensor0 to Sensor2 fill rows 65, 80 and 95, the last rows of the tile.
                    g.DrawString( string.Format( "設定センサ１ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[10].AssignedSensor.Sensor0 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ２ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[10].AssignedSensor.Sensor1 ) ) 
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ３ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[10].AssignedSensor.Sensor2 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 95 * MagnifYMainWindow );
                }
                else
                {
                    // Active is false, so only the caption is drawn and the back color stays as it
                    // was.
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
            else
            {
                // Before registration only Node[10] is consulted; Remote[10] is not read in this
                // branch.
                if ( !PDAT_M1Parameter.Node[10].Exist )
                {
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
                else
                {
                    // Bold address text at (10, 20), high index first.
                    g.DrawString( string.Format( FormatlabelRegistrationRemoteFound
                                               , PDAT_M1Parameter.Node[10].NetAddress[1]
                                               , PDAT_M1Parameter.Node[10].NetAddress[0] )
                                , new Font( BasicFontName, 8 * MagnifFontSize, FontStyle.Bold ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
        }
        #endregion


        #region Registration remote 11
        /// <summary>
        /// Builds the slot 11 tile in the fourth and last column of the first row, with the same
        /// steps as Creat_panelRegistrationRemote10 apart from the position and the members it
        /// touches.
        /// </summary>
        void Creat_panelRegistrationRemote11()
        {
            // A repeat call disposes the earlier slot 11 panel, so only one tile for this slot
            // stays in panelRegistration.
            if ( panelRegistrationRemote11 != null )
            {
                panelRegistrationRemote11.Dispose();
            }

            panelRegistrationRemote11 = new Panel();
            panelRegistration.Controls.Add( panelRegistrationRemote11 );

            panelRegistrationRemote11.BorderStyle = BorderStyle.Fixed3D;

            // Taken before the panel is sized and placed, and used only for the first draw below.
            Graphics G = panelRegistrationRemote11.CreateGraphics();

            // Scaled (598, 270); at scale 1 the right edge is 598 + 199 = 797 units.
            panelRegistrationRemote11.Location = new Point( (int)( 598 * MagnifXMainWindow ), (int)( 270 * MagnifYMainWindow ) );
            panelRegistrationRemote11.Size = new Size( (int)( 199 * MagnifXMainWindow ), (int)( 120 * MagnifYMainWindow ) );

            panelRegistrationRemote11.Font = new Font( BasicFontName, 8 * MagnifFontSize );

            // The first draw reads the same PDAT_M1Parameter state that later repaints will read.
            Draw_panelRegistrationRemote11( G, 8 );

            // Subscribed once per new Panel, because every call creates a fresh instance.
            panelRegistrationRemote11.Paint += panelRegistrationRemote11_Paint;
        }

        /// <summary>
        /// Paint handler for slot 11; it simply forwards to Draw_panelRegistrationRemote11 with
        /// size 8.
        /// </summary>
        void panelRegistrationRemote11_Paint( object sender, PaintEventArgs e )
        {
            Graphics g = e.Graphics;

            Draw_panelRegistrationRemote11( g, 8 );
        }


        /// <summary>
        /// Two-mode rendering for index 11 of Remote and Node.
        /// </summary>
        void Draw_panelRegistrationRemote11( Graphics g, float FontSize )
        {
            if ( PDAT_M1Parameter.RegistrationDone )
            {
                if ( PDAT_M1Parameter.Remote[11].Active )
                {
                    // Switches the tile to ColorFound whenever Remote[11] is active at paint time.
                    panelRegistrationRemote11.BackColor = ColorFound;
                    g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" // network address
                                               , PDAT_M1Parameter.Remote[11].NetworkAddress[1]
                                               , PDAT_M1Parameter.Remote[11].NetworkAddress[0] )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow );
                    g.DrawString( string.Format( "MAC {0}"
                                               , PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[11].MacAddress ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 20 * MagnifYMainWindow );
                    g.DrawString( string.Format( "名称 {0}"
                                               , PDAT_M1Parameter.Remote[11].RemoteName )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow );
                    g.DrawString( string.Format( "製品 {0}"
                                               , PDAT_M1Parameter.Remote[11].ProductName )
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ１ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[11].AssignedSensor.Sensor0 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow );
                    // The second assigned sensor, Sensor1, is shown under the label numbered 2.
                    g.DrawString( string.Format("設定センサ２ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[11].AssignedSensor.Sensor1 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ３ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[11].AssignedSensor.Sensor2 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 95 * MagnifYMainWindow );
                }
                else
                {
                    // Inactive remote after registration: caption only.
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
            else
            {
                // Pre-registration discovery state for slot 11 comes from Node[11].Exist.
                if ( !PDAT_M1Parameter.Node[11].Exist )
                {
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
                else
                {
                    // Existing node: its two address bytes in bold, formatted by
                    // FormatlabelRegistrationRemoteFound.
                    g.DrawString( string.Format( FormatlabelRegistrationRemoteFound
                                               , PDAT_M1Parameter.Node[11].NetAddress[1]
                                               , PDAT_M1Parameter.Node[11].NetAddress[0] )
                                , new Font( BasicFontName, 8 * MagnifFontSize, FontStyle.Bold ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
        }
        #endregion


        #region Registration remote 12
        /// <summary>
        /// Builds the slot 12 tile, the first tile of the second row, at the left edge of
        /// panelRegistration.
        /// </summary>
        void Creat_panelRegistrationRemote12()
        {
            // Disposes any earlier slot 12 tile before a new one takes its place.
            if ( panelRegistrationRemote12 != null )
            {
                panelRegistrationRemote12.Dispose();
            }

            panelRegistrationRemote12 = new Panel();
            panelRegistration.Controls.Add( panelRegistrationRemote12 );

            panelRegistrationRemote12.BorderStyle = BorderStyle.Fixed3D;

            Graphics G = panelRegistrationRemote12.CreateGraphics();

            // Row y = 390 is 270 + 120, directly below the first row; x = 1 is the first column,
            // matching its offset in the first row.
            panelRegistrationRemote12.Location = new Point( (int)( 1 * MagnifXMainWindow ), (int)( 390 * MagnifYMainWindow ) );
            panelRegistrationRemote12.Size = new Size( (int)( 199 * MagnifXMainWindow ), (int)( 120 * MagnifYMainWindow ) );

            panelRegistrationRemote12.Font = new Font( BasicFontName, 8 * MagnifFontSize );

            // The first draw happens before the Paint subscription, so this call is not doubled by
            // a handler.
            Draw_panelRegistrationRemote12( G, 8 );

            panelRegistrationRemote12.Paint += panelRegistrationRemote12_Paint;
        }

        /// <summary>
        /// Paint handler for slot 12.
        /// </summary>
        void panelRegistrationRemote12_Paint( object sender, PaintEventArgs e )
        {
            Graphics g = e.Graphics;

            Draw_panelRegistrationRemote12( g, 8 );
        }


        /// <summary>
        /// Two-mode rendering for index 12 of Remote and Node.
        /// </summary>
        void Draw_panelRegistrationRemote12( Graphics g, float FontSize )
        {
            if ( PDAT_M1Parameter.RegistrationDone )
            {
                if ( PDAT_M1Parameter.Remote[12].Active )
                {
                    // ColorFound is applied only when Remote[12] is active.
                    panelRegistrationRemote12.BackColor = ColorFound;
                    g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" // network address
                                               , PDAT_M1Parameter.Remote[12].NetworkAddress[1]
                                               , PDAT_M1Parameter.Remote[12].NetworkAddress[0] )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow );
                    g.DrawString( string.Format( "MAC {0}"
                                               , PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[12].MacAddress ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 20 * MagnifYMainWindow );
                    g.DrawString( string.Format( "名称 {0}"
                                               , PDAT_M1Parameter.Remote[12].RemoteName )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow );
                    g.DrawString( string.Format( "製品 {0}"
                                               , PDAT_M1Parameter.Remote[12].ProductName )
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow );
                    // Sensor names come from EnumName_SensorKind, one row each for Sensor0,
                    // Sensor1 and Sensor2.
                    g.DrawString( string.Format( "設定センサ１ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[12].AssignedSensor.Sensor0) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ２ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[12].AssignedSensor.Sensor1) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ３ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[12].AssignedSensor.Sensor2) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 95 * MagnifYMainWindow );
                }
                else
                {
                    // Registration done, slot inactive: caption at (10, 20).
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
            else
            {
                // Before registration the tile depends only on Node[12].Exist.
                if ( !PDAT_M1Parameter.Node[12].Exist )
                {
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
                else
                {
                    // The address shows NetAddress[1] then NetAddress[0], in bold.
                    g.DrawString( string.Format( FormatlabelRegistrationRemoteFound
                                               , PDAT_M1Parameter.Node[12].NetAddress[1]
                                               , PDAT_M1Parameter.Node[12].NetAddress[0] )
                                , new Font( BasicFontName, 8 * MagnifFontSize, FontStyle.Bold ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
        }
        #endregion


        #region Registration remote 13
        /// <summary>
        /// Builds the slot 13 tile in the second column of the second row.
        /// </summary>
        void Creat_panelRegistrationRemote13()
        {
            // Null on the first call; a later call disposes the previous tile before replacing it.
            if ( panelRegistrationRemote13 != null )
            {
                panelRegistrationRemote13.Dispose();
            }

            panelRegistrationRemote13 = new Panel();
            panelRegistration.Controls.Add( panelRegistrationRemote13 );

            panelRegistrationRemote13.BorderStyle = BorderStyle.Fixed3D;

            Graphics G = panelRegistrationRemote13.CreateGraphics();

            // Scaled (200, 390): one tile width right of slot 12 and directly below the second
            // tile of the first row.
            panelRegistrationRemote13.Location = new Point( (int)( 200 * MagnifXMainWindow ), (int)( 390 * MagnifYMainWindow ) );
            panelRegistrationRemote13.Size = new Size( (int)( 199 * MagnifXMainWindow ), (int)( 120 * MagnifYMainWindow ) );

            panelRegistrationRemote13.Font = new Font( BasicFontName, 8 * MagnifFontSize );

            // One immediate draw with base size 8.
            Draw_panelRegistrationRemote13( G, 8 );

            // From here on repaints are handled by panelRegistrationRemote13_Paint.
            panelRegistrationRemote13.Paint += panelRegistrationRemote13_Paint;
        }

        /// <summary>
        /// Paint handler for slot 13.
        /// </summary>
        void panelRegistrationRemote13_Paint( object sender, PaintEventArgs e )
        {
            Graphics g = e.Graphics;

            Draw_panelRegistrationRemote13( g, 8 );
        }


        /// <summary>
        /// Two-mode rendering for index 13 of Remote and Node.
        /// </summary>
        void Draw_panelRegistrationRemote13( Graphics g, float FontSize )
        {
            if ( PDAT_M1Parameter.RegistrationDone )
            {
                if ( PDAT_M1Parameter.Remote[13].Active )
                {
                    // This tile turns ColorFound only while Remote[13] is active at paint time.
                    panelRegistrationRemote13.BackColor = ColorFound;
                    g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" // network address
                                               , PDAT_M1Parameter.Remote[13].NetworkAddress[1]
                                               , PDAT_M1Parameter.Remote[13].NetworkAddress[0] )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow );
                    g.DrawString( string.Format( "MAC {0}"
                                               , PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[13].MacAddress ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 20 * MagnifYMainWindow );
                    g.DrawString( string.Format( "名称 {0}"
                                               , PDAT_M1Parameter.Remote[13].RemoteName )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow );
                    // A fixed 8, not FontSize, sizes the product line.
                    g.DrawString( string.Format( "製品 {0}"
                                               , PDAT_M1Parameter.Remote[13].ProductName )
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ１ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[13].AssignedSensor.Sensor0 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow );
                    g.DrawString( string.Format("設定センサ２ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[13].AssignedSensor.Sensor1 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ３ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[13].AssignedSensor.Sensor2 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 95 * MagnifYMainWindow );
                }
                else
                {
                    // Inactive remote after registration: caption only.
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
            else
            {
                // Node[13] decides the pre-registration view.
                if ( !PDAT_M1Parameter.Node[13].Exist )
                {
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
                else
                {
                    // Bold address, high index first, at the caption position.
                    g.DrawString( string.Format( FormatlabelRegistrationRemoteFound
                                               , PDAT_M1Parameter.Node[13].NetAddress[1]
                                               , PDAT_M1Parameter.Node[13].NetAddress[0] )
                                , new Font( BasicFontName, 8 * MagnifFontSize, FontStyle.Bold ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
        }
        #endregion


        #region Registration remote 14
        /// <summary>
        /// Builds the slot 14 tile in the third column of the second row, using the same
        /// dispose-create-add-draw-subscribe order as the other slots.
        /// </summary>
        void Creat_panelRegistrationRemote14()
        {
            // A repeat call disposes the earlier slot 14 panel, which removes it from
            // panelRegistration.
            if ( panelRegistrationRemote14 != null )
            {
                panelRegistrationRemote14.Dispose();
            }

            panelRegistrationRemote14 = new Panel();
            panelRegistration.Controls.Add( panelRegistrationRemote14 );

            panelRegistrationRemote14.BorderStyle = BorderStyle.Fixed3D;

            Graphics G = panelRegistrationRemote14.CreateGraphics();

            // Scaled (399, 390), directly below slot 10; with MagnifYMainWindow 0.8 the y becomes
            // (int)312.0 = 312.
            panelRegistrationRemote14.Location = new Point( (int)( 399 * MagnifXMainWindow ), (int)( 390 * MagnifYMainWindow ) );
            panelRegistrationRemote14.Size = new Size( (int)( 199 * MagnifXMainWindow ), (int)( 120 * MagnifYMainWindow ) );

            panelRegistrationRemote14.Font = new Font( BasicFontName, 8 * MagnifFontSize );

            // The first draw, before the Paint subscription.
            Draw_panelRegistrationRemote14( G, 8 );

            // The handler is attached to the new panel only, because the old one was disposed
            // above.
            panelRegistrationRemote14.Paint += panelRegistrationRemote14_Paint;
        }

        /// <summary>
        /// Paint handler for slot 14.
        /// </summary>
        void panelRegistrationRemote14_Paint( object sender, PaintEventArgs e )
        {
            Graphics g = e.Graphics;

            Draw_panelRegistrationRemote14( g, 8 );
        }


        /// <summary>
        /// Two-mode rendering for index 14 of Remote and Node, the highest index these tiles read.
        /// </summary>
        void Draw_panelRegistrationRemote14( Graphics g, float FontSize )
        {
            if ( PDAT_M1Parameter.RegistrationDone )
            {
                if ( PDAT_M1Parameter.Remote[14].Active )
                {
                    // ColorFound marks an active Remote[14].
                    panelRegistrationRemote14.BackColor = ColorFound;
                    g.DrawString( string.Format( "アドレス {0:X2}-{1:X2}" // network address
                                               , PDAT_M1Parameter.Remote[14].NetworkAddress[1]
                                               , PDAT_M1Parameter.Remote[14].NetworkAddress[0] )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 5 * MagnifYMainWindow );
                    g.DrawString( string.Format( "MAC {0}"
                                               , PDAT_C1Constant.EnumName_MAC( PDAT_M1Parameter.Remote[14].MacAddress ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 20 * MagnifYMainWindow );
                    g.DrawString( string.Format( "名称 {0}"
                                               , PDAT_M1Parameter.Remote[14].RemoteName )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 35 * MagnifYMainWindow );
                    g.DrawString( string.Format( "製品 {0}"
                                               , PDAT_M1Parameter.Remote[14].ProductName )
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 50 * MagnifYMainWindow );
                    g.DrawString( string.Format( "設定センサ１ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[14].AssignedSensor.Sensor0 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow );
                    g.DrawString( string.Format("設定センサ２ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[14].AssignedSensor.Sensor1 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow );
                    // The third sensor's row at y = 95 is the lowest text in the tile.
                    g.DrawString( string.Format( "設定センサ３ {0}"
                                               , PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[14].AssignedSensor.Sensor2 ) )
                                , new Font( BasicFontName, FontSize * MagnifFontSize ), Brushes.Black, 5 * MagnifXMainWindow , 95 * MagnifYMainWindow );
                }
                else
                {
                    // Registration done but Remote[14] is inactive: only the caption is drawn.
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
            else
            {
                // Before registration only Node[14].Exist is checked.
                if ( !PDAT_M1Parameter.Node[14].Exist )
                {
                    g.DrawString( NamelabelRegistrationRemoteNotFound
                                , new Font( BasicFontName, 8 * MagnifFontSize ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
                else
                {
                    // The address of an existing node in bold, NetAddress[1] before NetAddress[0].
                    g.DrawString( string.Format( FormatlabelRegistrationRemoteFound
                                               , PDAT_M1Parameter.Node[14].NetAddress[1]
                                               , PDAT_M1Parameter.Node[14].NetAddress[0] )
                                , new Font( BasicFontName, 8 * MagnifFontSize, FontStyle.Bold ), Brushes.Black, 10 * MagnifXMainWindow, 20 * MagnifYMainWindow );
                }
            }
        }
        #endregion

    }
}
