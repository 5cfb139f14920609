/*
 * Builds and drives a two-column grid of product-selection buttons inside panelProductSelect for
 * product slots 10 to 17, plus the release, hover and leave handlers for slot 9. Each Creat_
 * method places its button at a design coordinate scaled by MagnifXMainWindow and
 * MagnifYMainWindow, labels it from PDAT_M1Parameter.Product and attaches its mouse handlers. When
 * PDAT_M1Parameter.SelectProductforAll is set, a press writes the slot number to SelectedProduct
 * and calls Assign_ProductCondition for each active remote, and a release calls
 * ReDisp_labelConNodeProductName. Otherwise a press lifts the button onto the form so it can be
 * dragged, and a release puts it back in its home cell, records the slot in SelectedProduct and
 * sets ProductButtonDropped. The handlers share buttonProductMoving, HoldPosX and HoldPosY, and
 * the hover handlers read buttonProductMoving to decide whether to open the product content panel.
 */
using System.Windows.Forms;
using System.Drawing;
using System;

using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
  public partial class PDAT_Model1_Measure : Form
  {

    /// <summary>
    /// Buttons for product slots 10 to 17. Each stays null until its Creat_ method runs, and is
    /// disposed and replaced when that method runs again. The number in each name is the
    /// PDAT_M1Parameter.Product index it displays and the SelectedProduct value its handlers write.
    /// </summary>
    Button buttonProductSelect10;
    Button buttonProductSelect11;
    Button buttonProductSelect12;
    Button buttonProductSelect13;
    Button buttonProductSelect14;
    Button buttonProductSelect15;
    Button buttonProductSelect16;
    Button buttonProductSelect17;



    /// <summary>
    /// Ends a press on the slot 9 button. In select-for-all mode the release only calls
    /// ReDisp_labelConNodeProductName. Otherwise it ends the drag and returns the button to its
    /// home cell at design point (97, 328), the right-hand cell of the grid's first row.
    /// </summary>
    private void buttonProductSelect09_MouseUp( object sender, MouseEventArgs e )
    {
if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      // Adding the button back to panelProductSelect's collection also removes it from the form's
      // controls, because a WinForms control has only one parent. From here on, Location is read
      // relative to the panel again.
      panelProductSelect.Controls.Add( buttonProductSelect09 );
      // The dropped position is discarded and the button snaps back to its scaled cell. For
      // example, MagnifXMainWindow 1.5 and MagnifYMainWindow 1.0 give (145, 328), because the int
      // cast truncates 145.5 to 145.
      buttonProductSelect09.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 328.0f * MagnifYMainWindow ) );
      buttonProductSelect09.BringToFront();
      // In drag mode the selection is recorded on release, not on press. ProductButtonDropped
      // marks that the drag ended with a drop.
      PDAT_M1Parameter.SelectedProduct = 9;
      ProductButtonDropped = true;
}
      // Runs after either branch, so every release of this button ends with
      // Dispose_panelProductSelect.
      Dispose_panelProductSelect();
    }

    /// <summary>
    /// Opens slot 9's content panel on hover only while no drag is in progress, so the panel does
    /// not pop up over a button being moved.
    /// </summary>
    private void buttonProductSelect09_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        Creat_panelProductContent( 9 );
        Show_ProductContent( 9 );
      }
    }

    /// <summary>
    /// Clearing buttonProductMoving here lets the MouseHover handlers in this file open content
    /// panels again, since they do nothing while the flag is set.
    /// </summary>
    private void buttonProductSelect09_MouseLeave( object sender, EventArgs e )
    {
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 10

    private void Creat_buttonProductSelect10()
    {
      // Calling this again is allowed. The earlier slot 10 button is disposed first, which also
      // removes it from its parent's controls, so repeated calls do not stack buttons in the
      // panel.
      if ( buttonProductSelect10 != null )
      {
        buttonProductSelect10.Dispose();
      }

      buttonProductSelect10 = new Button();
      panelProductSelect.Controls.Add( buttonProductSelect10 );

      // Grid geometry in design units: two columns at x 5 and x 97, rows 52 apart starting at y
      // 328, and cells 90 by 50, which leaves a 2-unit gap between cells. Slot 10 is the left cell
      // of row two; with MagnifYMainWindow 1.25 its y becomes 475.
      buttonProductSelect10.Location = new Point( ( int )(   5.0f * MagnifXMainWindow ), ( int )( 380.0f * MagnifYMainWindow ) );
      buttonProductSelect10.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      // An assigned product shows its ProductName and ProductionCatagory on two lines, split by
      // the newline in the format string. An unassigned slot shows a fixed placeholder text
      // instead.
      buttonProductSelect10.Text = PDAT_M1Parameter.Product[ 10 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 10 ].ProductName, PDAT_M1Parameter.Product[ 10 ].ProductionCatagory ) : "未設定"; ;
      // The font scales with MagnifFontSize in the same way the geometry scales; 8.0 at a factor
      // of 1.5 gives 12 points.
      buttonProductSelect10.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      // Because disabled controls receive no mouse input, an unassigned slot can be neither
      // pressed, dragged nor hovered through this button.
      buttonProductSelect10.Enabled = PDAT_M1Parameter.Product[ 10 ].Assigned;

      // The handlers are attached to the freshly created instance. The disposed button is never
      // reused, so rebuilding does not register the same handler twice on one button.
      buttonProductSelect10.MouseDown  += new MouseEventHandler ( buttonProductSelect10_MouseDown  );
      buttonProductSelect10.MouseMove  += new MouseEventHandler ( buttonProductSelect10_MouseMove  );
      buttonProductSelect10.MouseUp    += new MouseEventHandler ( buttonProductSelect10_MouseUp    );
      buttonProductSelect10.MouseLeave += new EventHandler      ( buttonProductSelect10_MouseLeave );
      buttonProductSelect10.MouseHover += new EventHandler      ( buttonProductSelect10_MouseHover );
    }

    /// <summary>
    /// Starts a press on slot 10. In select-for-all mode no drag begins: 10 is written to
    /// SelectedProduct and the condition is assigned to the active remotes. Otherwise the grab
    /// offset is stored and the button is lifted onto the form for dragging.
    /// </summary>
    private void buttonProductSelect10_MouseDown( object sender, MouseEventArgs e )
    {
 if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 // This path selects without any drag, so ProductButtonDropped is set to false, the opposite of
 // what a drag release sets.
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 10;
   // Remotes whose Active flag is false are skipped. With no active remote, the selection is
   // stored but Assign_ProductCondition is never called.
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        Assign_ProductCondition(i);
      }
   }
   
}
else
{
      buttonProductMoving = true;
      // HoldPosX and HoldPosY record the grab point in the button's own coordinates; MouseMove
      // keeps that point under the cursor.
      HoldPosX = e.X;
      HoldPosY = e.Y;

      // Reparenting to the form takes the button out of the panel, so it is no longer clipped to
      // the panel's bounds, and BringToFront draws it above the form's other controls.
      this.Controls.Add( buttonProductSelect10 );
      // After reparenting, the old Location value is read against the form, so the panel's offset
      // is added to keep the button at the same spot. For example, a panel at (200, 60) and a
      // button at (5, 380) give (205, 440).
      buttonProductSelect10.Location = new Point( panelProductSelect.Location.X + buttonProductSelect10.Location.X, panelProductSelect.Location.Y + buttonProductSelect10.Location.Y );
      buttonProductSelect10.BringToFront();
}
    }

    /// <summary>
    /// Drags slot 10 while buttonProductMoving is set. Mouse coordinates are relative to the
    /// button, so subtracting the grab point gives the step: grabbed at (10, 20) with the pointer
    /// now at (16, 17), the button moves by (6, -3).
    /// </summary>
    private void buttonProductSelect10_MouseMove( object sender, MouseEventArgs e )
    {
      if ( buttonProductMoving )
      {
        // After the move the pointer again sits at the grab point relative to the button. The next
        // event therefore measures only new motion, and steps do not add up twice.
        buttonProductSelect10.Location = new Point( buttonProductSelect10.Location.X + e.X - HoldPosX, buttonProductSelect10.Location.Y + e.Y - HoldPosY );
      }
    }

    /// <summary>
    /// Ends a press on slot 10, in the same way as the slot 9 handler but with home cell (5, 380).
    /// </summary>
    private void buttonProductSelect10_MouseUp( object sender, MouseEventArgs e )
    {
 if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      panelProductSelect.Controls.Add( buttonProductSelect10 );
      // This return point must match the one set in Creat_buttonProductSelect10, or the button
      // would come back to a different cell from the one it was built in.
      buttonProductSelect10.Location = new Point( ( int )( 5.0f * MagnifXMainWindow ), ( int )( 380.0f * MagnifYMainWindow ) );
      buttonProductSelect10.BringToFront();
      // In drag mode SelectedProduct changes only here, so a press that never reaches MouseUp
      // leaves the previous selection unchanged.
      PDAT_M1Parameter.SelectedProduct = 10;
      ProductButtonDropped = true;
}
      // Called after both branches, so a release in select-for-all mode also ends with
      // Dispose_panelProductSelect.
      Dispose_panelProductSelect();
    }

    private void buttonProductSelect10_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        // Both calls receive the same slot number, 10, so the content panel is built and filled
        // for this button's product.
        Creat_panelProductContent( 10 );
        Show_ProductContent( 10 );
      }
    }

    private void buttonProductSelect10_MouseLeave( object sender, EventArgs e )
    {
      // Closes the content panel opened on hover and resets the drag flag, whichever mode is
      // active.
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 11

    private void Creat_buttonProductSelect11()
    {
      if ( buttonProductSelect11 != null )
      {
        buttonProductSelect11.Dispose();
      }

      buttonProductSelect11 = new Button();
      panelProductSelect.Controls.Add( buttonProductSelect11 );

      // Slot 11 is the right-hand cell of row two, at design point (97, 380); with
      // MagnifXMainWindow 2.0 it lands at x 194.
      buttonProductSelect11.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 380.0f * MagnifYMainWindow ) );
      buttonProductSelect11.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      buttonProductSelect11.Text = PDAT_M1Parameter.Product[ 11 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 11 ].ProductName, PDAT_M1Parameter.Product[ 11 ].ProductionCatagory ) : "未設定";
      buttonProductSelect11.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      buttonProductSelect11.Enabled = PDAT_M1Parameter.Product[ 11 ].Assigned;

      buttonProductSelect11.MouseDown  += new MouseEventHandler ( buttonProductSelect11_MouseDown  );
      buttonProductSelect11.MouseMove  += new MouseEventHandler ( buttonProductSelect11_MouseMove  );
      buttonProductSelect11.MouseUp    += new MouseEventHandler ( buttonProductSelect11_MouseUp    );
      buttonProductSelect11.MouseLeave += new EventHandler      ( buttonProductSelect11_MouseLeave );
      buttonProductSelect11.MouseHover += new EventHandler      ( buttonProductSelect11_MouseHover );
    }

    /// <summary>
    /// The same press logic as slot 10, except that it writes 11 to SelectedProduct.
    /// </summary>
    private void buttonProductSelect11_MouseDown( object sender, MouseEventArgs e )
    {

      if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 11;
   // The loop bound is exclusive: with Max_Remote 4, the checked indices are 0 to 3.
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        Assign_ProductCondition(i);
      }
   }
}
else
{
      buttonProductMoving = true;
      HoldPosX = e.X;
      HoldPosY = e.Y;

      this.Controls.Add( buttonProductSelect11 );
      // If panelProductSelect sits at (0, 0) on the form, this conversion leaves the coordinates
      // unchanged; any other panel offset is added.
      buttonProductSelect11.Location = new Point( panelProductSelect.Location.X + buttonProductSelect11.Location.X, panelProductSelect.Location.Y + buttonProductSelect11.Location.Y );
      buttonProductSelect11.BringToFront();
}
    }

    private void buttonProductSelect11_MouseMove( object sender, MouseEventArgs e )
    {
      if ( buttonProductMoving )
      {
        // Runs on every mouse move over the button. When buttonProductMoving is false, as in
        // select-for-all mode, the button stays where it is.
        buttonProductSelect11.Location = new Point( buttonProductSelect11.Location.X + e.X - HoldPosX, buttonProductSelect11.Location.Y + e.Y - HoldPosY );
      }
    }

    private void buttonProductSelect11_MouseUp( object sender, MouseEventArgs e )
    {
 if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      panelProductSelect.Controls.Add( buttonProductSelect11 );
      // Snaps back to (97, 380) scaled; the spot where the user let go is not kept.
      buttonProductSelect11.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 380.0f * MagnifYMainWindow ) );
      buttonProductSelect11.BringToFront();
      PDAT_M1Parameter.SelectedProduct = 11;
      ProductButtonDropped = true;
}
      // Whichever branch ran, the selection panel is handed to Dispose_panelProductSelect.
      Dispose_panelProductSelect();
    }

    private void buttonProductSelect11_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        // Skipped during a drag, because MouseDown set buttonProductMoving in drag mode.
        Creat_panelProductContent( 11 );
        Show_ProductContent( 11 );
      }
    }

    private void buttonProductSelect11_MouseLeave( object sender, EventArgs e )
    {
      // After a drag ends here, the next hover on any product button may open its content panel
      // again.
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 12

    private void Creat_buttonProductSelect12()
    {
      // The same rebuild rule as the other slots: the old instance is disposed before a new one
      // replaces the field.
      if ( buttonProductSelect12 != null )
      {
        buttonProductSelect12.Dispose();
      }

      buttonProductSelect12 = new Button();

      panelProductSelect.Controls.Add( buttonProductSelect12 );

      // Slot 12 is the left cell of row three, 52 units below row two: 380 + 52 = 432.
      buttonProductSelect12.Location = new Point( ( int )(   5.0f * MagnifXMainWindow ), ( int )( 432.0f * MagnifYMainWindow ) );
      buttonProductSelect12.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      buttonProductSelect12.Text = PDAT_M1Parameter.Product[ 12 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 12 ].ProductName, PDAT_M1Parameter.Product[ 12 ].ProductionCatagory ) : "未設定";
      buttonProductSelect12.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      buttonProductSelect12.Enabled = PDAT_M1Parameter.Product[ 12 ].Assigned;

      buttonProductSelect12.MouseDown  += new MouseEventHandler ( buttonProductSelect12_MouseDown  );
      buttonProductSelect12.MouseMove  += new MouseEventHandler ( buttonProductSelect12_MouseMove  );
      buttonProductSelect12.MouseUp    += new MouseEventHandler ( buttonProductSelect12_MouseUp    );
      buttonProductSelect12.MouseLeave += new EventHandler      ( buttonProductSelect12_MouseLeave );
      buttonProductSelect12.MouseHover += new EventHandler      ( buttonProductSelect12_MouseHover );
    }

    /// <summary>
    /// Press on slot 12. The mode test decides between an immediate selection for all active
    /// remotes and the start of a drag.
    /// </summary>
    private void buttonProductSelect12_MouseDown( object sender, MouseEventArgs e )
    {
    if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 12;
   // SelectedProduct is written before the loop, so each Assign_ProductCondition call made here
   // runs with 12 already stored.
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        Assign_ProductCondition(i);
      }
   }
}
else
{
      buttonProductMoving = true;
      HoldPosX = e.X;
      HoldPosY = e.Y;

      // From this point until MouseUp, the button belongs to the form rather than to
      // panelProductSelect.
      this.Controls.Add( buttonProductSelect12 );
      buttonProductSelect12.Location = new Point( panelProductSelect.Location.X + buttonProductSelect12.Location.X, panelProductSelect.Location.Y + buttonProductSelect12.Location.Y );
      buttonProductSelect12.BringToFront();
}
    }

    private void buttonProductSelect12_MouseMove( object sender, MouseEventArgs e )
    {
      if ( buttonProductMoving )
      {
        // The new Location is computed in form coordinates, matching the parent set in MouseDown.
        buttonProductSelect12.Location = new Point( buttonProductSelect12.Location.X + e.X - HoldPosX, buttonProductSelect12.Location.Y + e.Y - HoldPosY );
      }
    }

    private void buttonProductSelect12_MouseUp( object sender, MouseEventArgs e )
    {
 if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      panelProductSelect.Controls.Add( buttonProductSelect12 );
      // Returns to (5, 432) scaled, the cell it was created in.
      buttonProductSelect12.Location = new Point( ( int )(   5.0f * MagnifXMainWindow ), ( int )( 432.0f * MagnifYMainWindow ) );
      buttonProductSelect12.BringToFront();
      PDAT_M1Parameter.SelectedProduct = 12;
      ProductButtonDropped = true;
}
      // Runs last, after the button has been returned and the selection stored.
      Dispose_panelProductSelect();
    }

    private void buttonProductSelect12_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        // Hovering slot 12 asks for the content of product 12.
        Creat_panelProductContent( 12 );
        Show_ProductContent( 12 );
      }
    }

    private void buttonProductSelect12_MouseLeave( object sender, EventArgs e )
    {
      // Leave closes the content panel and also ends any drag flag still set on this button.
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 13

    private void Creat_buttonProductSelect13()
    {
      // Disposing first means the field never refers to two live slot 13 buttons at once.
      if ( buttonProductSelect13 != null )
      {
        buttonProductSelect13.Dispose();
      }

      buttonProductSelect13 = new Button();
      panelProductSelect.Controls.Add( buttonProductSelect13 );

      // Slot 13 is the right cell of row three, at (97, 432); with MagnifYMainWindow 0.75 its y
      // becomes 324.
      buttonProductSelect13.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 432.0f * MagnifYMainWindow ) );
      buttonProductSelect13.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      buttonProductSelect13.Text = PDAT_M1Parameter.Product[ 13 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 13 ].ProductName, PDAT_M1Parameter.Product[ 13 ].ProductionCatagory ) : "未設定";
      buttonProductSelect13.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      buttonProductSelect13.Enabled = PDAT_M1Parameter.Product[ 13 ].Assigned;

      buttonProductSelect13.MouseDown  += new MouseEventHandler ( buttonProductSelect13_MouseDown  );
      buttonProductSelect13.MouseMove  += new MouseEventHandler ( buttonProductSelect13_MouseMove  );
      buttonProductSelect13.MouseUp    += new MouseEventHandler ( buttonProductSelect13_MouseUp    );
      buttonProductSelect13.MouseLeave += new EventHandler      ( buttonProductSelect13_MouseLeave );
      buttonProductSelect13.MouseHover += new EventHandler      ( buttonProductSelect13_MouseHover );
    }

    /// <summary>
    /// Press on slot 13. It either selects 13 for all active remotes or starts dragging the button.
    /// </summary>
    private void buttonProductSelect13_MouseDown( object sender, MouseEventArgs e )
    { 
    if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 13;
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        // Called once per active remote index, in ascending order.
        Assign_ProductCondition(i);
      }
   }
}
else
{
      buttonProductMoving = true;
      HoldPosX = e.X;
      HoldPosY = e.Y;

      this.Controls.Add( buttonProductSelect13 );
      // Keeps the button visually in place while moving it from panel coordinates to form
      // coordinates.
      buttonProductSelect13.Location = new Point( panelProductSelect.Location.X + buttonProductSelect13.Location.X, panelProductSelect.Location.Y + buttonProductSelect13.Location.Y );
      buttonProductSelect13.BringToFront();
}
    }

    private void buttonProductSelect13_MouseMove( object sender, MouseEventArgs e )
    { if ( buttonProductMoving )
      {
        // The displacement can be negative; moving the pointer left or up from the grab point
        // moves the button left or up.
        buttonProductSelect13.Location = new Point( buttonProductSelect13.Location.X + e.X - HoldPosX, buttonProductSelect13.Location.Y + e.Y - HoldPosY );
      }
    }

    private void buttonProductSelect13_MouseUp( object sender, MouseEventArgs e )
    {
 if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      panelProductSelect.Controls.Add( buttonProductSelect13 );
      // Returns to (97, 432) scaled, and the button is then raised above the other panel controls.
      buttonProductSelect13.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 432.0f * MagnifYMainWindow ) );
      buttonProductSelect13.BringToFront();
      PDAT_M1Parameter.SelectedProduct = 13;
      ProductButtonDropped = true;
}
      // Ends the release in both modes.
      Dispose_panelProductSelect();
    }

    private void buttonProductSelect13_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        // The content panel is shown only when no drag is active.
        Creat_panelProductContent( 13 );
        Show_ProductContent( 13 );
      }
    }

    private void buttonProductSelect13_MouseLeave( object sender, EventArgs e )
    {
      // Closing the content panel on leave means it appears only while the pointer is over the
      // button.
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 14

    private void Creat_buttonProductSelect14()
    {
      // Rebuilds slot 14 from the current PDAT_M1Parameter.Product[14] data, so later calls pick
      // up changes in the name or the Assigned flag.
      if ( buttonProductSelect14 != null )
      {
        buttonProductSelect14.Dispose();
      }

      buttonProductSelect14 = new Button();
      panelProductSelect.Controls.Add( buttonProductSelect14 );

      // Slot 14 is the left cell of row four, at y 484 (432 + 52).
      buttonProductSelect14.Location = new Point( ( int )(   5.0f * MagnifXMainWindow ), ( int )( 484.0f * MagnifYMainWindow ) );
      buttonProductSelect14.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      // The label and the Enabled state below both depend on the same Assigned flag, so an enabled
      // button always shows a real product name.
      buttonProductSelect14.Text = PDAT_M1Parameter.Product[ 14 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 14 ].ProductName, PDAT_M1Parameter.Product[ 14 ].ProductionCatagory ) : "未設定";
      buttonProductSelect14.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      buttonProductSelect14.Enabled = PDAT_M1Parameter.Product[ 14 ].Assigned;

      buttonProductSelect14.MouseDown  += new MouseEventHandler ( buttonProductSelect14_MouseDown  );
      buttonProductSelect14.MouseMove  += new MouseEventHandler ( buttonProductSelect14_MouseMove  );
      buttonProductSelect14.MouseUp    += new MouseEventHandler ( buttonProductSelect14_MouseUp    );
      buttonProductSelect14.MouseLeave += new EventHandler      ( buttonProductSelect14_MouseLeave );
      buttonProductSelect14.MouseHover += new EventHandler      ( buttonProductSelect14_MouseHover );
    }

    /// <summary>
    /// Press on slot 14. In drag mode, nothing is selected until release.
    /// </summary>
    private void buttonProductSelect14_MouseDown( object sender, MouseEventArgs e )
    {
      if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 14;
   // PDAT_C1Constant.Max_Remote bounds the Remote array scan, from 0 up to but not including it.
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        Assign_ProductCondition(i);
      }
   }
}
else
{
      buttonProductMoving = true;
      HoldPosX = e.X;
      HoldPosY = e.Y;

      this.Controls.Add( buttonProductSelect14 );
      // Form location equals panel location plus the button's offset inside the panel.
      buttonProductSelect14.Location = new Point( panelProductSelect.Location.X + buttonProductSelect14.Location.X, panelProductSelect.Location.Y + buttonProductSelect14.Location.Y );
      buttonProductSelect14.BringToFront();
}
    }

    private void buttonProductSelect14_MouseMove( object sender, MouseEventArgs e )
    {
      if ( buttonProductMoving )
      {
        // Coordinates can go outside the form; no clamping is applied.
        buttonProductSelect14.Location = new Point( buttonProductSelect14.Location.X + e.X - HoldPosX, buttonProductSelect14.Location.Y + e.Y - HoldPosY );
      }
    }

    private void buttonProductSelect14_MouseUp( object sender, MouseEventArgs e )
    {
 if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      panelProductSelect.Controls.Add( buttonProductSelect14 );
      // Returns to (5, 484) scaled, regardless of where the pointer was released.
      buttonProductSelect14.Location = new Point( ( int )(   5.0f * MagnifXMainWindow ), ( int )( 484.0f * MagnifYMainWindow ) );
      buttonProductSelect14.BringToFront();
      PDAT_M1Parameter.SelectedProduct = 14;
      ProductButtonDropped = true;
}
      // Called after the selection is stored in drag mode, or after the label refresh in
      // select-for-all mode.
      Dispose_panelProductSelect();
    }

    private void buttonProductSelect14_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        // Uses slot number 14 for both the panel creation and the content display.
        Creat_panelProductContent( 14 );
        Show_ProductContent( 14 );
      }
    }

    private void buttonProductSelect14_MouseLeave( object sender, EventArgs e )
    {
      // Resetting the flag here also covers a drag that ends by the pointer leaving the button.
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 15

    private void Creat_buttonProductSelect15()
    {
      // The same dispose-then-create sequence keeps a single slot 15 button in the panel.
      if ( buttonProductSelect15 != null )
      {
        buttonProductSelect15.Dispose();
      }

      buttonProductSelect15 = new Button();
      panelProductSelect.Controls.Add( buttonProductSelect15 );

      // Slot 15 is the right cell of row four, at (97, 484); with both factors 1.0 it sits at
      // exactly those pixels.
      buttonProductSelect15.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 484.0f * MagnifYMainWindow ) );
      buttonProductSelect15.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      buttonProductSelect15.Text = PDAT_M1Parameter.Product[ 15 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 15 ].ProductName, PDAT_M1Parameter.Product[ 15 ].ProductionCatagory ) : "未設定";
      buttonProductSelect15.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      buttonProductSelect15.Enabled = PDAT_M1Parameter.Product[ 15 ].Assigned;

      buttonProductSelect15.MouseDown  += new MouseEventHandler ( buttonProductSelect15_MouseDown  );
      buttonProductSelect15.MouseMove  += new MouseEventHandler ( buttonProductSelect15_MouseMove  );
      buttonProductSelect15.MouseUp    += new MouseEventHandler ( buttonProductSelect15_MouseUp    );
      buttonProductSelect15.MouseLeave += new EventHandler      ( buttonProductSelect15_MouseLeave );
      buttonProductSelect15.MouseHover += new EventHandler      ( buttonProductSelect15_MouseHover );
    }

    /// <summary>
    /// Press on slot 15. Select-for-all mode assigns the condition immediately; drag mode only
    /// prepares the drag.
    /// </summary>
    private void buttonProductSelect15_MouseDown( object sender, MouseEventArgs e )
    { 
 if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 15;
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        // The remote index i, not the product slot, is passed; the slot travels through
        // SelectedProduct.
        Assign_ProductCondition(i);
      }
   }
}
else
{
      buttonProductMoving = true;
      HoldPosX = e.X;
      HoldPosY = e.Y;

      this.Controls.Add( buttonProductSelect15 );
      // BringToFront on the next line keeps the lifted button above controls that were added to
      // the form later.
      buttonProductSelect15.Location = new Point( panelProductSelect.Location.X + buttonProductSelect15.Location.X, panelProductSelect.Location.Y + buttonProductSelect15.Location.Y );
      buttonProductSelect15.BringToFront();
}
    }

    private void buttonProductSelect15_MouseMove( object sender, MouseEventArgs e )
    {
      if ( buttonProductMoving )
      {
        // Each move adds the pointer's offset from the grab point, so the button follows the
        // pointer one step at a time.
        buttonProductSelect15.Location = new Point( buttonProductSelect15.Location.X + e.X - HoldPosX, buttonProductSelect15.Location.Y + e.Y - HoldPosY );
      }
    }

    private void buttonProductSelect15_MouseUp( object sender, MouseEventArgs e )
    {
 if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      panelProductSelect.Controls.Add( buttonProductSelect15 );
      // Home cell (97, 484) scaled; it matches Creat_buttonProductSelect15.
      buttonProductSelect15.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 484.0f * MagnifYMainWindow ) );
      buttonProductSelect15.BringToFront();
      PDAT_M1Parameter.SelectedProduct = 15;
      ProductButtonDropped = true;
}
      // Reached after both branches.
      Dispose_panelProductSelect();
    }

    private void buttonProductSelect15_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        // Hover shows product 15 only while buttonProductMoving is false.
        Creat_panelProductContent( 15 );
        Show_ProductContent( 15 );
      }
    }

    private void buttonProductSelect15_MouseLeave( object sender, EventArgs e )
    {
      // Closes the hover panel and clears the drag flag.
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 16

    private void Creat_buttonProductSelect16()
    {
      // Repeated creation replaces the previous slot 16 button instead of adding a second one.
      if ( buttonProductSelect16 != null )
      {
        buttonProductSelect16.Dispose();
      }

      buttonProductSelect16 = new Button();
      panelProductSelect.Controls.Add( buttonProductSelect16 );

      // Slot 16 is the left cell of the bottom row, at y 536; with MagnifYMainWindow 1.5 that is
      // 804.
      buttonProductSelect16.Location = new Point( ( int )(   5.0f * MagnifXMainWindow ), ( int )( 536.0f * MagnifYMainWindow ) );
      buttonProductSelect16.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      buttonProductSelect16.Text = PDAT_M1Parameter.Product[ 16 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 16 ].ProductName, PDAT_M1Parameter.Product[ 16 ].ProductionCatagory ) : "未設定";
      buttonProductSelect16.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      buttonProductSelect16.Enabled = PDAT_M1Parameter.Product[ 16 ].Assigned;

      buttonProductSelect16.MouseDown  += new MouseEventHandler ( buttonProductSelect16_MouseDown  );
      buttonProductSelect16.MouseMove  += new MouseEventHandler ( buttonProductSelect16_MouseMove  );
      buttonProductSelect16.MouseUp    += new MouseEventHandler ( buttonProductSelect16_MouseUp    );
      buttonProductSelect16.MouseLeave += new EventHandler      ( buttonProductSelect16_MouseLeave );
      buttonProductSelect16.MouseHover += new EventHandler      ( buttonProductSelect16_MouseHover );
    }

    /// <summary>
    /// Press on slot 16. The same two-mode logic as the other slots, writing 16 to SelectedProduct.
    /// </summary>
    private void buttonProductSelect16_MouseDown( object sender, MouseEventArgs e )
    {
 if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 16;
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        // Each active remote gets the condition for the slot just stored.
        Assign_ProductCondition(i);
      }
   }
}
else
{
      buttonProductMoving = true;
      HoldPosX = e.X;
      HoldPosY = e.Y;

      this.Controls.Add( buttonProductSelect16 );
      // Converts to form coordinates after reparenting, so the button does not jump by the panel's
      // offset.
      buttonProductSelect16.Location = new Point( panelProductSelect.Location.X + buttonProductSelect16.Location.X, panelProductSelect.Location.Y + buttonProductSelect16.Location.Y );
      buttonProductSelect16.BringToFront();
}
    }

    private void buttonProductSelect16_MouseMove( object sender, MouseEventArgs e )
    {
      if ( buttonProductMoving )
      {
        // Moves the button only while the drag flag set in MouseDown is still true.
        buttonProductSelect16.Location = new Point( buttonProductSelect16.Location.X + e.X - HoldPosX, buttonProductSelect16.Location.Y + e.Y - HoldPosY );
      }
    }

    private void buttonProductSelect16_MouseUp( object sender, MouseEventArgs e )
    {
 if ( PDAT_M1Parameter.SelectProductforAll )
{
 ReDisp_labelConNodeProductName();
}
else
{
      buttonProductMoving = false;
      
      panelProductSelect.Controls.Add( buttonProductSelect16 );
      // Returns to (5, 536) scaled, the cell it was created in.
      buttonProductSelect16.Location = new Point( ( int )(   5.0f * MagnifXMainWindow ), ( int )( 536.0f * MagnifYMainWindow ) );
      buttonProductSelect16.BringToFront();
      PDAT_M1Parameter.SelectedProduct = 16;
      ProductButtonDropped = true;
}
      // Runs whether or not a drag took place.
      Dispose_panelProductSelect();
    }

    private void buttonProductSelect16_MouseHover( object sender, EventArgs e )
    {
      if ( !buttonProductMoving )
      {
        // Creates and fills the content panel for product 16.
        Creat_panelProductContent( 16 );
        Show_ProductContent( 16 );
      }
    }

    private void buttonProductSelect16_MouseLeave( object sender, EventArgs e )
    {
      // Leaving the button always closes the content panel, even when none was opened.
      Dispose_panelProductContent();
      buttonProductMoving = false;
    }

/////////////////////////////////////////////////////////////////////////Button 17

    private void Creat_buttonProductSelect17()
    {
      // As with the other slots, the previous slot 17 button is disposed before it is replaced.
      if ( buttonProductSelect17 != null )
      {
        buttonProductSelect17.Dispose();
      }

      buttonProductSelect17 = new Button();
      panelProductSelect.Controls.Add( buttonProductSelect17 );

      // Slot 17 is the right cell of the bottom row, at (97, 536), and closes the grid.
      buttonProductSelect17.Location = new Point( ( int )( 97.0f * MagnifXMainWindow ), ( int )( 536.0f * MagnifYMainWindow ) );
      buttonProductSelect17.Size = new Size( ( int )( 90.0f * MagnifXMainWindow ), ( int )( 50.0f * MagnifYMainWindow ) );
      // The text is fixed at creation; a later change to Product[17] shows only after this method
      // runs again.
      buttonProductSelect17.Text = PDAT_M1Parameter.Product[ 17 ].Assigned ? String.Format("{0}\n{1}", PDAT_M1Parameter.Product[ 17 ].ProductName, PDAT_M1Parameter.Product[ 17 ].ProductionCatagory ) : "未設定";
      buttonProductSelect17.Font = new Font( BasicFontName, 8.0f * MagnifFontSize );
      buttonProductSelect17.Enabled = PDAT_M1Parameter.Product[ 17 ].Assigned;

      buttonProductSelect17.MouseDown  += new MouseEventHandler ( buttonProductSelect17_MouseDown  );
      buttonProductSelect17.MouseMove  += new MouseEventHandler ( buttonProductSelect17_MouseMove  );
      buttonProductSelect17.MouseUp    += new MouseEventHandler ( buttonProductSelect17_MouseUp    );
      buttonProductSelect17.MouseLeave += new EventHandler      ( buttonProductSelect17_MouseLeave );
      buttonProductSelect17.MouseHover += new EventHandler      ( buttonProductSelect17_MouseHover );
    }

    /// <summary>
    /// Press on slot 17. It selects 17 for the active remotes in select-for-all mode, and otherwise
    /// starts a drag.
    /// </summary>
    private void buttonProductSelect17_MouseDown( object sender, MouseEventArgs e )
    {
 if(PDAT_M1Parameter.SelectProductforAll)
{
      buttonProductMoving = false;
 ProductButtonDropped = false;
   PDAT_M1Parameter.SelectedProduct = 17;
   for(int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
   {
      if(PDAT_M1Parameter.Remote[i].Active)
      {
        // With Active false for every remote, the loop finishes without any assignment.
        Assign_ProductCondition(i);
      }
   }
}
else
{
      buttonProductMoving = true;
      HoldPosX = e.X;
      HoldPosY = e.Y;

      this.Controls.Add( buttonProductSelect17 );
      // The panel's offset is added so the lifted button stays where it appeared inside the panel.
      buttonProductSelect17.Location = new Point( panelProductSelect.Location.X + buttonProductSelect17.Location.X, panelProductSelect.Location.Y + buttonProductSelect17.Location.Y );
      buttonProductSelect17.BringToFront();
}
    }

    private void buttonProductSelect17_MouseMove( object sender, MouseEventArgs e )
    {
      if ( buttonProductMoving )
      {
        // Keeps the grab point under the pointer by shifting the button by the pointer's offset
        // from HoldPosX and HoldPosY.
        buttonProductSelect17.Location = new Point( buttonProductSelect17.Location.X + e.X - HoldPosX, buttonProductSelect17.Location.Y + e.Y - HoldPosY );
      }
    }
  }
}
