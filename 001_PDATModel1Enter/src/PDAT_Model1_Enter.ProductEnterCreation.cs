/*
 * Builds the product entry screen on the form: a draggable, scaled outer panel holding a title
 * label and four product tiles in a row, each showing one entry of PDAT_E1Parameter.Product.
 * Creat_panelProductEnterCreation has to run before the title and tile builders, because they add
 * their controls to panelProductEnterCreation. Each tile has a Draw_ method that both its creation
 * step and its Paint handler call. Mouse clicks on a tile write the shared
 * PDAT_E1Parameter.Selected_Product and the entry's Assigned flag. Every position, size and font
 * size is a design-time number multiplied by MagnifXEnterWindow, MagnifYEnterWindow or
 * MagnifFontSize.
 */
using System;

namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter
	{
		/// <summary>
		/// Rebuilds the outer panel from scratch. Any earlier instance is disposed first, so a
		/// second call replaces the panel instead of stacking another one on the form. Disposing a
		/// WinForms panel also disposes the controls it contains, so the title and tiles have to be
		/// rebuilt after this runs.
		/// </summary>
		private void Creat_panelProductEnterCreation()
		{
			if( panelProductEnterCreation != null )
			{
				panelProductEnterCreation.Dispose();
			}
			panelProductEnterCreation = new System.Windows.Forms.Panel();
			this.Controls.Add( panelProductEnterCreation );
			// Design coordinates are scaled and then truncated to int. With both magnifications at
			// 1.5, the panel lands at (0, 33) and measures 1929 by 1074.
			panelProductEnterCreation.Location = new System.Drawing.Point( (int)( 0*MagnifXEnterWindow ),(int) ( 22*MagnifYEnterWindow ) );
			panelProductEnterCreation.Size = new System.Drawing.Size( (int)( 1286*MagnifXEnterWindow ),(int) ( 716*MagnifYEnterWindow ) );
			panelProductEnterCreation.Font = new System.Drawing.Font( BasicFontName , 10 * MagnifFontSize );
			panelProductEnterCreation.BackColor = System.Drawing.Color.FromName( "LightSkyBlue" );
			panelProductEnterCreation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Raises the panel to the top of the form's z-order so it covers controls already
			// placed on the form.
			panelProductEnterCreation.BringToFront();
			//event
			panelProductEnterCreation.DoubleClick += new EventHandler( panelProductEnterCreation_DoubleClick );
			// MouseDown, MouseMove and MouseUp together implement dragging the panel. A double
			// click closes the screen.
			panelProductEnterCreation.MouseUp += new System.Windows.Forms.MouseEventHandler( panelProductEnterCreation_MouseUp );
			panelProductEnterCreation.MouseMove += new System.Windows.Forms.MouseEventHandler( panelProductEnterCreation_MouseMove );
			panelProductEnterCreation.MouseDown += new System.Windows.Forms.MouseEventHandler( panelProductEnterCreation_MouseDown );
			panelProductEnterCreation.Paint += new System.Windows.Forms.PaintEventHandler( panelProductEnterCreation_Paint );
		}

		private void panelProductEnterCreation_Paint( object sender , System.Windows.Forms.PaintEventArgs e )
		{
		}
		/// <summary>
		/// Starts a drag and stores the grab point in the panel's own client coordinates. Any mouse
		/// button starts it, because e.Button is not checked.
		/// </summary>
		private void panelProductEnterCreation_MouseDown( object sender , System.Windows.Forms.MouseEventArgs e )
		{
			panelMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}

		private void panelProductEnterCreation_MouseMove( object sender , System.Windows.Forms.MouseEventArgs e )
		{
			if( panelMoving )
			{
				// e.X and e.Y are measured from the panel, which itself moves, so their difference
				// from the grab point is how far the cursor travelled since the last event.
				// Example: grabbed at (10, 10), next event at (15, 12) moves the panel by (5, 2);
				// the cursor is then back at (10, 10) inside the panel, so the next delta starts
				// from zero.
				panelProductEnterCreation.Location = new System.Drawing.Point( panelProductEnterCreation.Location.X + e.X - HoldPosX , panelProductEnterCreation.Location.Y + e.Y - HoldPosY );
			}
		}

		private void panelProductEnterCreation_MouseUp( object sender , System.Windows.Forms.MouseEventArgs e )
		{
			// Ends the drag. Without this, MouseMove would keep moving the panel whenever the
			// cursor crossed it.
			panelMoving = false;
		}

		private void panelProductEnterCreation_DoubleClick( object sender , System.EventArgs e )
		{
			//系統參數有更動
			if( PDAT_E1Parameter.ParamChanged == true )
			{
				 // Runs only when ParamChanged is set, and runs while the screen still exists,
				 // before teardown.
				 PDAT_E1FileSystem.Node_File(false);
			}
			// Teardown happens whether or not parameters changed.
			Dispose_panelProductCreation();
		}
		
		/// <summary>
		/// Adds the bold title to panelProductEnterCreation, so that panel must already exist or
		/// the Controls access throws NullReferenceException. AutoSize lets the label grow to fit
		/// NamelabelProductEnterTitle at the scaled font.
		/// </summary>
		private void Creat_labelProductEnterTitle()
		{
			if( labelProductEnterTitle != null )
			{
				labelProductEnterTitle.Dispose();
			}
			labelProductEnterTitle = new System.Windows.Forms.Label();
			panelProductEnterCreation.Controls.Add( labelProductEnterTitle );
			labelProductEnterTitle.Location = new System.Drawing.Point( (int)( 20*MagnifXEnterWindow ) ,(int)( 5*MagnifYEnterWindow ) );
			labelProductEnterTitle.Font = new System.Drawing.Font( BasicFontName , 10 * MagnifFontSize, System.Drawing.FontStyle.Bold );
			labelProductEnterTitle.AutoSize = true;
			labelProductEnterTitle.Text = NamelabelProductEnterTitle;
		}

		#region  Product Unit00
		/// <summary>
		/// Builds tile 0 of four. The tiles share y 30 and size 256 by 159 and differ only in x (1,
		/// 257, 513, 769) and the Product index they show. Each tile therefore starts where the
		/// previous one ends, and the row spans design x 1 to 1025.
		/// </summary>
		private void Creat_panelProductEnterUnit00()
		{
			if( panelProductEnterUnit00  != null )
			{
				panelProductEnterUnit00.Dispose();
			}
			panelProductEnterUnit00 = null;
			panelProductEnterUnit00 = new System.Windows.Forms.Panel();
			// The tile sits on the outer panel, so it moves with it during a drag, and
			// Creat_panelProductEnterCreation must have run first.
			panelProductEnterCreation.Controls.Add( panelProductEnterUnit00 );
			panelProductEnterUnit00.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelProductEnterUnit00.Location = new System.Drawing.Point( (int)( 1*MagnifXEnterWindow ) , (int)( 30*MagnifYEnterWindow ) );
			panelProductEnterUnit00.Size = new System.Drawing.Size( (int)( 256*MagnifXEnterWindow ) , (int)( 159*MagnifYEnterWindow ) );
			panelProductEnterUnit00.Font = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize );
			// The color encodes Product[0].Assigned: LightCyan when set, LightSkyBlue otherwise.
			// LightSkyBlue is the outer panel's color, so an unassigned tile blends into the
			// background.
			panelProductEnterUnit00.BackColor = PDAT_E1Parameter.Product[0].Assigned ? System.Drawing.Color.FromName( "LightCyan" ):System.Drawing.Color.FromName( "LightSkyBlue" );
			panelProductEnterUnit00.Paint += new System.Windows.Forms.PaintEventHandler( panelProductEnterUnit00_Paint );
			panelProductEnterUnit00.MouseClick += new System.Windows.Forms.MouseEventHandler( this.panelProductEnterUnit00_MouseClick );
			panelProductEnterUnit00.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.panelProductEnterUnit00_MouseDoubleClick );
			// Draws the text once with a temporary Graphics that is disposed straight away. The
			// Paint handler draws the same text again on each repaint.
			System.Drawing.Graphics g = panelProductEnterUnit00.CreateGraphics();
			Draw_panelProductEnterUnit00( g , 8.0f );
			g.Dispose();
			panelProductEnterUnit00.Visible = true;
		}
		/// <summary>
		/// A left click selects product 0 and shows its content. A right click also selects it,
		/// then flips Assigned and recolors the tile to match. Other buttons do nothing.
		/// </summary>
		private void panelProductEnterUnit00_MouseClick( object sender , System.Windows.Forms.MouseEventArgs e )
		{
			switch( e.Button )
			{
			case System.Windows.Forms.MouseButtons.Left:
				PDAT_E1Parameter.Selected_Product = 0;
				Show_ProductContent();
				break;
			case System.Windows.Forms.MouseButtons.Right:
				PDAT_E1Parameter.Selected_Product = 0;
				// A right click writes Selected_Product too, so later readers of the selection see
				// this tile even though Show_ProductContent is not called.
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned = ( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true ) ? false : true;
				panelProductEnterUnit00.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned ? System.Drawing.Color.FromName( "LightCyan" ) : System.Drawing.Color.FromName( "LightSkyBlue" );
				break;
			}
		}
		
		private void panelProductEnterUnit00_MouseDoubleClick( object sender , System.Windows.Forms.MouseEventArgs e )
		{
		}
		
		/// <summary>
		/// Draws seven text rows at x 5 and y 5, 20, 35, 50, 65, 80 and 95, each scaled; with
		/// MagnifYEnterWindow at 2, the last row sits at y 190 of a 318-high tile. Every row uses
		/// FontSize except the measuring-method row, which is fixed at 8. The two agree only while
		/// callers pass 8.0f, as every shown caller does.
		/// </summary>
		private void Draw_panelProductEnterUnit00( System.Drawing.Graphics g , float FontSize )
		{
			g.DrawString(string.Format("製品名 {0}",PDAT_E1Parameter.Product[0].ProductName),
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           5 * MagnifYEnterWindow);
			// The category and node rows take their format strings from fields, so the label text
			// and where the value appears come from those fields. A format without {0} drops the
			// value.
			g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,PDAT_E1Parameter.Product[0].ProductionCatagory),
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           20 * MagnifYEnterWindow );
			// Converts the Method value to its display text through EnumName_Method before
			// formatting it.
			g.DrawString( string.Format("測定方法 {0}",PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[0].Method)), new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 35 * MagnifYEnterWindow );
			// Node0 through Node3 are each dereferenced for Name, so every Product entry shown
			// must have all four nodes set.
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode0,PDAT_E1Parameter.Product[0].Node0.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 50 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode1,PDAT_E1Parameter.Product[0].Node1.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 65 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode2,PDAT_E1Parameter.Product[0].Node2.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 80 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode3,PDAT_E1Parameter.Product[0].Node3.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 95 * MagnifYEnterWindow );
		}
		
		/// <summary>
		/// Redraws tile 0 on each repaint with the Graphics supplied by the paint event. That
		/// Graphics belongs to the event and is not disposed here.
		/// </summary>
		private void panelProductEnterUnit00_Paint( object sender , System.Windows.Forms.PaintEventArgs e )
		{
			System.Drawing.Graphics g = e.Graphics;
			Draw_panelProductEnterUnit00( g , 8.0f );
		}
		#endregion
		#region  Product Unit01
		/// <summary>
		/// Same layout and behavior as tile 0, but for Product[1] at design x 257. This tile
		/// handles DoubleClick instead of MouseDoubleClick.
		/// </summary>
		private void Creat_panelProductEnterUnit01()
		{
			if( panelProductEnterUnit01 != null )
			{
				panelProductEnterUnit01.Dispose();
			}
			panelProductEnterUnit01 = new System.Windows.Forms.Panel();
			panelProductEnterCreation.Controls.Add( panelProductEnterUnit01 );
			// With MagnifXEnterWindow at 1.5, the left edge is (int)385.5, which is 385.
			panelProductEnterUnit01.Location = new System.Drawing.Point( (int)( 257*MagnifXEnterWindow ) , (int)( 30*MagnifYEnterWindow ) );
			panelProductEnterUnit01.Size = new System.Drawing.Size( (int)( 256*MagnifXEnterWindow ) , (int)( 159*MagnifYEnterWindow ) );
			panelProductEnterUnit01.Font = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize );
			panelProductEnterUnit01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Same color rule as tile 0, read from Product[1].Assigned.
			panelProductEnterUnit01.BackColor = PDAT_E1Parameter.Product[1].Assigned ? System.Drawing.Color.FromName( "LightCyan" ):System.Drawing.Color.FromName( "LightSkyBlue" );
			panelProductEnterUnit01.Paint += new System.Windows.Forms.PaintEventHandler( panelProductEnterUnit01_Paint );
			panelProductEnterUnit01.MouseClick += new System.Windows.Forms.MouseEventHandler( this.panelProductEnterUnit01_MouseClick );
			panelProductEnterUnit01.DoubleClick += new System.EventHandler( this.panelProductEnterUnit01_DoubleClick );
			System.Drawing.Graphics g = panelProductEnterUnit01.CreateGraphics();
			Draw_panelProductEnterUnit01( g , 8.0f );
			g.Dispose();
			panelProductEnterUnit01.Visible = true;
		}
		/// <summary>
		/// Same as tile 0's click handling, but with index 1, so a right click here moves the
		/// shared selection to product 1.
		/// </summary>
		private void panelProductEnterUnit01_MouseClick( object sender , System.Windows.Forms.MouseEventArgs e )
		{
			switch( e.Button )
			{
			case System.Windows.Forms.MouseButtons.Left:
				PDAT_E1Parameter.Selected_Product = 1;
				Show_ProductContent();
				break;
			case System.Windows.Forms.MouseButtons.Right:
				PDAT_E1Parameter.Selected_Product = 1;
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned = ( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true ) ? false : true;
				this.panelProductEnterUnit01.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned ? System.Drawing.Color.FromName( "LightCyan" ) : System.Drawing.Color.FromName( "LightSkyBlue" );
				break;
			}
		}
		
		private void panelProductEnterUnit01_DoubleClick( object sender , System.EventArgs e )
		{

		}
		
		/// <summary>
		/// Same rows and offsets as tile 0, reading Product[1].
		/// </summary>
		private void Draw_panelProductEnterUnit01( System.Drawing.Graphics g , float FontSize )
		{
			g.DrawString( string.Format("製品名 {0}",PDAT_E1Parameter.Product[1].ProductName ),
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           5 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitCatagory,PDAT_E1Parameter.Product[1].ProductionCatagory ),
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           20 * MagnifYEnterWindow );
			g.DrawString( string.Format("測定方法 {0}",PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[1].Method)), new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 35 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode0,PDAT_E1Parameter.Product[1].Node0.Name ), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 50 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode1,PDAT_E1Parameter.Product[1].Node1.Name ), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 65 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode2,PDAT_E1Parameter.Product[1].Node2.Name ), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 80 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode3,PDAT_E1Parameter.Product[1].Node3.Name ), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 95 * MagnifYEnterWindow );
		}
		
		/// <summary>
		/// Repaints tile 1 with the event's Graphics at size 8.
		/// </summary>
		private void panelProductEnterUnit01_Paint( object sender , System.Windows.Forms.PaintEventArgs e )
		{
			System.Drawing.Graphics g = e.Graphics;
			Draw_panelProductEnterUnit01( g , 8.0f );
		}
		#endregion
		#region  Product Unit02
		/// <summary>
		/// Builds tile 2 for Product[2] at design x 513, which is tile 1's right edge (257 + 256).
		/// </summary>
		private void Creat_panelProductEnterUnit02()
		{
			if( panelProductEnterUnit02 != null )
			{
				panelProductEnterUnit02.Dispose();
			}
			panelProductEnterUnit02 = new System.Windows.Forms.Panel();
			panelProductEnterCreation.Controls.Add( panelProductEnterUnit02 );
			panelProductEnterUnit02.Location = new System.Drawing.Point( (int)( 513*MagnifXEnterWindow ) , (int)( 30*MagnifYEnterWindow ) );
			panelProductEnterUnit02.Size = new System.Drawing.Size( (int)( 256*MagnifXEnterWindow ) , (int)( 159*MagnifYEnterWindow ) );
			panelProductEnterUnit02.Font = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize );
			panelProductEnterUnit02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// LightCyan when Product[2].Assigned is set, LightSkyBlue otherwise.
			panelProductEnterUnit02.BackColor = PDAT_E1Parameter.Product[2].Assigned ? System.Drawing.Color.FromName( "LightCyan" ):System.Drawing.Color.FromName( "LightSkyBlue" );
			panelProductEnterUnit02.Paint += new System.Windows.Forms.PaintEventHandler( panelProductEnterUnit02_Paint );
			panelProductEnterUnit02.MouseClick += new System.Windows.Forms.MouseEventHandler( this.panelProductEnterUnit02_MouseClick );
			panelProductEnterUnit02.DoubleClick += new System.EventHandler( this.panelProductEnterUnit02_DoubleClick );
			System.Drawing.Graphics g = panelProductEnterUnit02.CreateGraphics();
			Draw_panelProductEnterUnit02( g , 8.0f );
			g.Dispose();
			panelProductEnterUnit02.Visible = true;
		}

		/// <summary>
		/// A left click selects product 2 and shows it. A right click selects it and toggles its
		/// Assigned flag and color.
		/// </summary>
		private void panelProductEnterUnit02_MouseClick( object sender , System.Windows.Forms.MouseEventArgs e )
		{
			switch( e.Button )
			{
			case System.Windows.Forms.MouseButtons.Left:
				PDAT_E1Parameter.Selected_Product = 2;
				Show_ProductContent();
				break;
			case System.Windows.Forms.MouseButtons.Right:
				PDAT_E1Parameter.Selected_Product = 2;
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned = ( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true ) ? false : true;
				this.panelProductEnterUnit02.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned ? System.Drawing.Color.FromName( "LightCyan" ) : System.Drawing.Color.FromName( "LightSkyBlue" );
				break;
			}
		}
		
		private void panelProductEnterUnit02_DoubleClick( object sender , System.EventArgs e )
		{

		}

		/// <summary>
		/// Same seven rows as the other tiles, reading Product[2].
		/// </summary>
		private void Draw_panelProductEnterUnit02( System.Drawing.Graphics g , float FontSize )
		{
			g.DrawString(string.Format("製品名 {0}",PDAT_E1Parameter.Product[2].ProductName),
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           5 * MagnifYEnterWindow );
			g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,PDAT_E1Parameter.Product[2].ProductionCatagory), 
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           20 * MagnifYEnterWindow );
			g.DrawString( string.Format("測定方法 {0}",PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[2].Method)), new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 35 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode0,PDAT_E1Parameter.Product[2].Node0.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 50 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode1,PDAT_E1Parameter.Product[2].Node1.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 65 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode2,PDAT_E1Parameter.Product[2].Node2.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 80 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode3,PDAT_E1Parameter.Product[2].Node3.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 95 * MagnifYEnterWindow );
		}
		
		/// <summary>
		/// Repaints tile 2 from Product[2] with the event's Graphics.
		/// </summary>
		private void panelProductEnterUnit02_Paint( object sender , System.Windows.Forms.PaintEventArgs e )
		{
			System.Drawing.Graphics g = e.Graphics;
			Draw_panelProductEnterUnit02( g , 8.0f );
		}
		#endregion
		#region  Product Unit03
		/// <summary>
		/// Builds the last tile for Product[3] at design x 769. Its right edge at 1025 leaves 261
		/// design units of the 1286-wide outer panel empty to the right.
		/// </summary>
		private void Creat_panelProductEnterUnit03()
		{
			if( panelProductEnterUnit03 != null )
			{
				panelProductEnterUnit03.Dispose();
			}
			panelProductEnterUnit03 = new System.Windows.Forms.Panel();
			panelProductEnterCreation.Controls.Add( panelProductEnterUnit03 );
			panelProductEnterUnit03.Location = new System.Drawing.Point( (int)( 769*MagnifXEnterWindow ) , (int)( 30*MagnifYEnterWindow ) );
			panelProductEnterUnit03.Size = new System.Drawing.Size( (int)( 256*MagnifXEnterWindow ) , (int)( 159*MagnifYEnterWindow ) );
			panelProductEnterUnit03.Font = new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize );
			panelProductEnterUnit03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// LightCyan when Product[3].Assigned is set, LightSkyBlue otherwise.
			panelProductEnterUnit03.BackColor = PDAT_E1Parameter.Product[3].Assigned ? System.Drawing.Color.FromName( "LightCyan" ):System.Drawing.Color.FromName( "LightSkyBlue" );
			panelProductEnterUnit03.Paint += new System.Windows.Forms.PaintEventHandler( panelProductEnterUnit03_Paint );
			panelProductEnterUnit03.MouseClick += new System.Windows.Forms.MouseEventHandler( this.panelProductEnterUnit03_MouseClick );
			panelProductEnterUnit03.DoubleClick += new System.EventHandler( this.panelProductEnterUnit03_DoubleClick );
			System.Drawing.Graphics g = panelProductEnterUnit03.CreateGraphics();
			Draw_panelProductEnterUnit03( g , 8.0f );
			g.Dispose();
			panelProductEnterUnit03.Visible = true;
		}
		/// <summary>
		/// A left click selects product 3 and shows it. A right click selects it and toggles its
		/// Assigned flag and color.
		/// </summary>
		private void panelProductEnterUnit03_MouseClick( object sender , System.Windows.Forms.MouseEventArgs e )
		{
			switch( e.Button )
			{
			case System.Windows.Forms.MouseButtons.Left:
				PDAT_E1Parameter.Selected_Product = 3;
				Show_ProductContent();
				break;
			case System.Windows.Forms.MouseButtons.Right:
				PDAT_E1Parameter.Selected_Product = 3;
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned = ( PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned == true ) ? false : true;
				this.panelProductEnterUnit03.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Assigned ? System.Drawing.Color.FromName( "LightCyan" ) : System.Drawing.Color.FromName( "LightSkyBlue" );
				break;
			}
		}
		
		private void panelProductEnterUnit03_DoubleClick( object sender , System.EventArgs e )
		{
		}

		/// <summary>
		/// Same seven rows as the other tiles, reading Product[3].
		/// </summary>
		private void Draw_panelProductEnterUnit03( System.Drawing.Graphics g , float FontSize )
		{
			g.DrawString(string.Format("製品名 {0}",PDAT_E1Parameter.Product[3].ProductName), 
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           5 * MagnifYEnterWindow );
			g.DrawString(string.Format(FormatlabelProductEnterUnitCatagory,PDAT_E1Parameter.Product[3].ProductionCatagory), 
			                           new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), 
			                           System.Drawing.Brushes.Black, 
			                           5 * MagnifXEnterWindow , 
			                           20 * MagnifYEnterWindow );
			g.DrawString( string.Format("測定方法 {0}",PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[3].Method)), new System.Drawing.Font( BasicFontName , 8 * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 35 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode0,PDAT_E1Parameter.Product[3].Node0.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 50 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode1,PDAT_E1Parameter.Product[3].Node1.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 65 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode2,PDAT_E1Parameter.Product[3].Node2.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 80 * MagnifYEnterWindow );
			g.DrawString( string.Format(FormatlabelProductEnterUnitNode3,PDAT_E1Parameter.Product[3].Node3.Name), new System.Drawing.Font( BasicFontName , FontSize * MagnifFontSize ), System.Drawing.Brushes.Black, 5 * MagnifXEnterWindow , 95 * MagnifYEnterWindow );
		}
		
		/// <summary>
		/// Repaints tile 3 from Product[3] with the event's Graphics.
		/// </summary>
		private void panelProductEnterUnit03_Paint( object sender , System.Windows.Forms.PaintEventArgs e )
		{
			System.Drawing.Graphics g = e.Graphics;
			Draw_panelProductEnterUnit03( g , 8.0f );
		}
		#endregion
	}
}
