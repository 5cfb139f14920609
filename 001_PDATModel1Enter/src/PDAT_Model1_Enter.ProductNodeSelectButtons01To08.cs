/*
 * Builds eight buttons inside panelProductNodeSelect, one per node slot 1 to 8, laid out in a
 * two-column grid scaled by MagnifXEnterWindow and MagnifYEnterWindow. Each button is labelled
 * from PDAT_E1Parameter.Node and is enabled only when that slot's Exist flag is set. The handlers
 * for slots 1 to 7 first write their slot number into the shared PDAT_E1Parameter.Selected_Node,
 * because Init_panelProductNodeContent and Assign_ProductNode take no arguments. Hovering opens
 * the content panel, leaving closes it, and clicking assigns the node and closes the select panel.
 * Pressing lifts a button out of the panel onto the form so it can be dragged while
 * buttonNodeMoving is set. Releasing puts the button back in its home cell, sets NodeButtonDropped
 * and closes both panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        // buttonProductNodeSelect01 creation function
        void Creat_buttonProductNodeSelect01()
        {
            // Calling this again replaces the button. The earlier instance is disposed first,
            // which also detaches it from whichever container holds it, so repeated calls do not
            // stack a second slot 1 button in the panel.
            if (buttonProductNodeSelect01 != null) { buttonProductNodeSelect01.Dispose(); }
            buttonProductNodeSelect01 = new System.Windows.Forms.Button();
            // The button is added to the panel before it is positioned, so the Location set below
            // is relative to panelProductNodeSelect and not to the form.
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect01);

            // Slot 1's home cell is the right column (x 97) of the top row (y 60), in unscaled
            // units, and MouseUp restores the same numbers. With MagnifXEnterWindow at 1.5 the x
            // becomes (int)145.5 = 145, because the cast truncates.
            this.buttonProductNodeSelect01.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(60 * MagnifYEnterWindow));
            // All eight buttons are 90 by 50 unscaled. Columns start at 5 and 97 and rows step by
            // 52, which leaves a 2-unit gap between neighbours (5 + 90 + 2 = 97, 60 + 50 + 2 =
            // 112).
            this.buttonProductNodeSelect01.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            // The point size is 8 times MagnifFontSize, so it scales separately from the X and Y
            // factors used for position and size.
            this.buttonProductNodeSelect01.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // A disabled WinForms button receives no mouse input. For a slot whose Exist is false,
            // none of the handlers wired below can run, so that slot cannot be hovered, dragged or
            // clicked.
            this.buttonProductNodeSelect01.Enabled = PDAT_E1Parameter.Node[1].Exist;
            // An existing slot shows its node name with the hardware name from
            // PDAT_C1Constant.EnumName_NodeHardware on a second line; any other slot shows the
            // fixed placeholder text. Node is indexed directly by slot number, so it must reach
            // index 8 for the last button.
            this.buttonProductNodeSelect01.Text = PDAT_E1Parameter.Node[1].Exist ? 
                $"{PDAT_E1Parameter.Node[1].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[1].NodeHardWare)}" : "未設定";

            // Six events are wired. MouseDown, MouseMove and MouseUp carry out the drag,
            // MouseHover and MouseLeave open and close the content panel, and Click assigns the
            // node.
            this.buttonProductNodeSelect01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect01_MouseDown);
            this.buttonProductNodeSelect01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect01_MouseMove);
            this.buttonProductNodeSelect01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect01_MouseUp);
            this.buttonProductNodeSelect01.Click += new System.EventHandler(this.buttonProductNodeSelect01_Click);
            this.buttonProductNodeSelect01.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect01_MouseLeave);
            this.buttonProductNodeSelect01.MouseHover += new System.EventHandler(this.buttonProductNodeSelect01_MouseHover);
        }

        /// <summary>
        /// Starts a drag of slot 1. It records the slot in Selected_Node, sets buttonNodeMoving,
        /// stores the grab point, and lifts the button onto the form.
        /// </summary>
        private void buttonProductNodeSelect01_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 1;
            this.buttonNodeMoving = true;
            // e.X and e.Y are measured from the button's own top-left corner, so HoldPosX and
            // HoldPosY keep the point on the button where it was grabbed; MouseMove subtracts them
            // on every step.
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;

            // A control can have only one parent, so adding the button to the form's Controls
            // removes it from panelProductNodeSelect. This lets it be dragged beyond the panel's
            // edges without being clipped.
            this.Controls.Add(this.buttonProductNodeSelect01);
            // Location is still panel-relative at this point. Adding the panel's Location converts
            // it to the coordinates of the panel's parent, so the button stays put on screen when
            // that parent is the form. For example, a panel at (300, 40) and a button at (97, 60)
            // give (397, 100).
            this.buttonProductNodeSelect01.Location = new System.Drawing.Point(this.panelProductNodeSelect.Location.X + this.buttonProductNodeSelect01.Location.X, this.panelProductNodeSelect.Location.Y + this.buttonProductNodeSelect01.Location.Y);
            // Moves the button to the top of the form's z-order so it draws over the panel and
            // other controls while it is dragged.
            this.buttonProductNodeSelect01.BringToFront();
        }

        /// <summary>
        /// Keeps the grab point under the cursor. If the button was grabbed at (20, 10) and a move
        /// is reported at (25, 13), the button shifts by (5, 3), after which the cursor is again at
        /// (20, 10) in button coordinates.
        /// </summary>
        private void buttonProductNodeSelect01_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves that come without a preceding MouseDown on this button, such as plain
            // hovering, leave the position alone.
            if (this.buttonNodeMoving)
            {
                this.buttonProductNodeSelect01.Location = new System.Drawing.Point(this.buttonProductNodeSelect01.Location.X + e.X - this.HoldPosX, this.buttonProductNodeSelect01.Location.Y + e.Y - this.HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag wherever the button was released. It is never left at the drop point: it
        /// goes back into the panel at its home cell before both panels are closed.
        /// </summary>
        private void buttonProductNodeSelect01_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonNodeMoving = false;
            // Putting the button back in the panel makes its Location panel-relative again, which
            // is why the home cell (97, 60) is recomputed rather than the dragged position being
            // kept.
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect01);
            this.buttonProductNodeSelect01.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(60 * MagnifYEnterWindow));
            this.buttonProductNodeSelect01.BringToFront();

            // This file only ever sets this flag to true; it records that a drag of a node button
            // has ended.
            this.NodeButtonDropped = true;

            // The select panel is closed first, then the content panel, which a hover before the
            // press may have opened.
            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        /// <summary>
        /// While buttonNodeMoving is true, hovering does nothing, so no content panel is built
        /// under a moving button.
        /// </summary>
        private void buttonProductNodeSelect01_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonNodeMoving)
            {
                // Selected_Node is set before the call because Init_panelProductNodeContent takes
                // no argument, so the slot reaches it through this shared field.
                PDAT_E1Parameter.Selected_Node = 1;
                Init_panelProductNodeContent();
            }
        }

        /// <summary>
        /// The close call is unconditional, so it also runs when hovering opened nothing because a
        /// drag was under way.
        /// </summary>
        private void buttonProductNodeSelect01_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        /// <summary>
        /// Handles selection without a drag. The slot is written to Selected_Node,
        /// Assign_ProductNode acts on it, and only after that is the select panel closed.
        /// </summary>
        private void buttonProductNodeSelect01_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 1;

            Assign_ProductNode();

            Dispose_panelProductNodeSelect();
        }

        // buttonProductNodeSelect02 creation function
        void Creat_buttonProductNodeSelect02()
        {
            // Disposing the old instance first keeps a single slot 2 button in the panel across
            // rebuilds.
            if (buttonProductNodeSelect02 != null) { buttonProductNodeSelect02.Dispose(); }
            buttonProductNodeSelect02 = new System.Windows.Forms.Button();
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect02);

            // Slot 2 sits in the left column (x 5) of the second row (y 112 = 60 + 52).
            this.buttonProductNodeSelect02.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(112 * MagnifYEnterWindow));
            this.buttonProductNodeSelect02.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.buttonProductNodeSelect02.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Here Text is set before Enabled, unlike slot 1. The order has no effect, because
            // both values read the same Node[2].Exist.
            this.buttonProductNodeSelect02.Text = PDAT_E1Parameter.Node[2].Exist ? 
                $"{PDAT_E1Parameter.Node[2].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[2].NodeHardWare)}" : "未設定";
            this.buttonProductNodeSelect02.Enabled = PDAT_E1Parameter.Node[2].Exist;

            // These are the slot 2 handlers, which differ from slot 1 only in the slot number and
            // the home cell.
            this.buttonProductNodeSelect02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect02_MouseDown);
            this.buttonProductNodeSelect02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect02_MouseMove);
            this.buttonProductNodeSelect02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect02_MouseUp);
            this.buttonProductNodeSelect02.Click += new System.EventHandler(this.buttonProductNodeSelect02_Click);
            this.buttonProductNodeSelect02.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect02_MouseLeave);
            this.buttonProductNodeSelect02.MouseHover += new System.EventHandler(this.buttonProductNodeSelect02_MouseHover);
        }

        private void buttonProductNodeSelect02_MouseDown(object sender, MouseEventArgs e)
        {
            // Each MouseDown writes its own slot number, so after a press Selected_Node names the
            // button being dragged.
            PDAT_E1Parameter.Selected_Node = 2;
            this.buttonNodeMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;

            this.Controls.Add(this.buttonProductNodeSelect02);
            // With the panel at (300, 40) and this button at its unscaled home (5, 112), the
            // button lands at (305, 152) on the form.
            this.buttonProductNodeSelect02.Location = new System.Drawing.Point(this.panelProductNodeSelect.Location.X + this.buttonProductNodeSelect02.Location.X, this.panelProductNodeSelect.Location.Y + this.buttonProductNodeSelect02.Location.Y);
            this.buttonProductNodeSelect02.BringToFront();
        }

        private void buttonProductNodeSelect02_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonNodeMoving)
            {
                // The same delta rule as slot 1 applies: the button moves by the cursor's offset
                // from the stored grab point, in button coordinates.
                this.buttonProductNodeSelect02.Location = new System.Drawing.Point(this.buttonProductNodeSelect02.Location.X + e.X - this.HoldPosX, this.buttonProductNodeSelect02.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductNodeSelect02_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonNodeMoving = false;
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect02);
            // Slot 2's home cell (5, 112) is restored after the button is placed back in the
            // panel.
            this.buttonProductNodeSelect02.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(112 * MagnifYEnterWindow));
            this.buttonProductNodeSelect02.BringToFront();

            // Each slot sets the same shared flag, so it does not record which slot was dropped;
            // Selected_Node still holds the slot set on MouseDown.
            this.NodeButtonDropped = true;

            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect02_MouseHover(object sender, EventArgs e)
        {
            // The hover preview is suppressed during a drag, just as for slot 1.
            if (!this.buttonNodeMoving)
            {
                PDAT_E1Parameter.Selected_Node = 2;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect02_MouseLeave(object sender, EventArgs e)
        {
            // Closes the preview opened by hovering slot 2.
            Dispose_panelProductNodeContent();

        }

        private void buttonProductNodeSelect02_Click(object sender, EventArgs e)
        {
            // The slot is written before Assign_ProductNode runs, so the assignment acts on slot 2
            // and not on a slot left from an earlier hover.
            PDAT_E1Parameter.Selected_Node = 2;

            Assign_ProductNode();

            Dispose_panelProductNodeSelect();
        }

        // buttonProductNodeSelect03 creation function
        void Creat_buttonProductNodeSelect03()
        {
            // Rebuilding slot 3 disposes its previous button in the same way.
            if (buttonProductNodeSelect03 != null) { buttonProductNodeSelect03.Dispose(); }
            buttonProductNodeSelect03 = new System.Windows.Forms.Button();
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect03);

            // Slot 3 takes the right column of the second row, at (97, 112).
            this.buttonProductNodeSelect03.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(112 * MagnifYEnterWindow));
            this.buttonProductNodeSelect03.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.buttonProductNodeSelect03.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Node[3] must exist as an element even when the slot is unused, because Exist is read
            // on it directly.
            this.buttonProductNodeSelect03.Text = PDAT_E1Parameter.Node[3].Exist ? 
                $"{PDAT_E1Parameter.Node[3].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[3].NodeHardWare)}" : "未設定";
            this.buttonProductNodeSelect03.Enabled = PDAT_E1Parameter.Node[3].Exist;

            this.buttonProductNodeSelect03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect03_MouseDown);
            this.buttonProductNodeSelect03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect03_MouseMove);
            this.buttonProductNodeSelect03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect03_MouseUp);
            this.buttonProductNodeSelect03.Click += new System.EventHandler(this.buttonProductNodeSelect03_Click);
            this.buttonProductNodeSelect03.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect03_MouseLeave);
            this.buttonProductNodeSelect03.MouseHover += new System.EventHandler(this.buttonProductNodeSelect03_MouseHover);
        }

        private void buttonProductNodeSelect03_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing slot 3 records it as the selected node before the drag state is set.
            PDAT_E1Parameter.Selected_Node = 3;
            this.buttonNodeMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;

            this.Controls.Add(this.buttonProductNodeSelect03);
            // The panel offset is added once here. MouseMove then works in form coordinates until
            // MouseUp puts the button back.
            this.buttonProductNodeSelect03.Location = new System.Drawing.Point(this.panelProductNodeSelect.Location.X + this.buttonProductNodeSelect03.Location.X, this.panelProductNodeSelect.Location.Y + this.buttonProductNodeSelect03.Location.Y);
            this.buttonProductNodeSelect03.BringToFront();
        }

        private void buttonProductNodeSelect03_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonNodeMoving)
            {
                // Example: grabbed at (45, 25), a move reported at (40, 30) shifts the button by
                // (-5, 5).
                this.buttonProductNodeSelect03.Location = new System.Drawing.Point(this.buttonProductNodeSelect03.Location.X + e.X - this.HoldPosX, this.buttonProductNodeSelect03.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductNodeSelect03_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonNodeMoving = false;
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect03);
            // Slot 3 returns to (97, 112) scaled, whatever point it was released over.
            this.buttonProductNodeSelect03.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(112 * MagnifYEnterWindow));
            this.buttonProductNodeSelect03.BringToFront();

            this.NodeButtonDropped = true;

            // Both panels are closed on every release, whether or not the button moved.
            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect03_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonNodeMoving)
            {
                // The slot number reaches Init_panelProductNodeContent only through Selected_Node.
                PDAT_E1Parameter.Selected_Node = 3;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect03_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect03_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 3;

            // Assign_ProductNode reads the slot from Selected_Node, which was just set to 3.
            Assign_ProductNode();


            Dispose_panelProductNodeSelect();
        }

        // buttonProductNodeSelect04 creation function
        void Creat_buttonProductNodeSelect04()
        {
            // Slot 4's previous button, if there is one, is disposed before the new one is
            // created.
            if (buttonProductNodeSelect04 != null) { buttonProductNodeSelect04.Dispose(); }
            buttonProductNodeSelect04 = new System.Windows.Forms.Button();
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect04);

            // Slot 4 takes the left column of the third row, at (5, 164), which is 112 + 52.
            this.buttonProductNodeSelect04.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            this.buttonProductNodeSelect04.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.buttonProductNodeSelect04.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.buttonProductNodeSelect04.Text = PDAT_E1Parameter.Node[4].Exist ?
                $"{PDAT_E1Parameter.Node[4].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[4].NodeHardWare)}" : "未設定";

            // A disabled slot 4 shows the placeholder and cannot start a drag.
            this.buttonProductNodeSelect04.Enabled = PDAT_E1Parameter.Node[4].Exist;

            this.buttonProductNodeSelect04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect04_MouseDown);
            this.buttonProductNodeSelect04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect04_MouseMove);
            this.buttonProductNodeSelect04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect04_MouseUp);
            this.buttonProductNodeSelect04.Click += new System.EventHandler(this.buttonProductNodeSelect04_Click);
            this.buttonProductNodeSelect04.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect04_MouseLeave);
            this.buttonProductNodeSelect04.MouseHover += new System.EventHandler(this.buttonProductNodeSelect04_MouseHover);
        }

        private void buttonProductNodeSelect04_MouseDown(object sender, MouseEventArgs e)
        {
            // Slot 4 becomes the selected node as soon as it is pressed, before any drag movement.
            PDAT_E1Parameter.Selected_Node = 4;
            this.buttonNodeMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;

            this.Controls.Add(this.buttonProductNodeSelect04);
            // Converts the position from panel coordinates to form coordinates by adding the
            // panel's Location.
            this.buttonProductNodeSelect04.Location = new System.Drawing.Point(this.panelProductNodeSelect.Location.X + this.buttonProductNodeSelect04.Location.X, this.panelProductNodeSelect.Location.Y + this.buttonProductNodeSelect04.Location.Y);
            this.buttonProductNodeSelect04.BringToFront();
        }

        private void buttonProductNodeSelect04_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonNodeMoving)
            {
                // Each step adds the cursor's offset from the grab point, so the button follows
                // the cursor without jumping.
                this.buttonProductNodeSelect04.Location = new System.Drawing.Point(this.buttonProductNodeSelect04.Location.X + e.X - this.HoldPosX, this.buttonProductNodeSelect04.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductNodeSelect04_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonNodeMoving = false;
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect04);
            // Home cell for slot 4 is (5, 164) unscaled.
            this.buttonProductNodeSelect04.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            this.buttonProductNodeSelect04.BringToFront();

            this.NodeButtonDropped = true;

            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect04_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonNodeMoving)
            {
                // Set before the content panel is built, so the preview describes slot 4.
                PDAT_E1Parameter.Selected_Node = 4;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect04_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect04_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 4;

            // The node is assigned before the select panel is closed.
            Assign_ProductNode();


            Dispose_panelProductNodeSelect();
        }

        // buttonProductNodeSelect05 creation function
        void Creat_buttonProductNodeSelect05()
        {
            // Slot 5 rebuilds by disposing its earlier button first.
            if (buttonProductNodeSelect05 != null) { buttonProductNodeSelect05.Dispose(); }
            buttonProductNodeSelect05 = new System.Windows.Forms.Button();
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect05);

            // Slot 5 takes the right column of the third row, at (97, 164).
            this.buttonProductNodeSelect05.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            this.buttonProductNodeSelect05.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.buttonProductNodeSelect05.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.buttonProductNodeSelect05.Text = PDAT_E1Parameter.Node[5].Exist ?
                $"{PDAT_E1Parameter.Node[5].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[5].NodeHardWare)}" : "未設定";

            // Enabled follows Node[5].Exist, the same flag that chose the label above.
            this.buttonProductNodeSelect05.Enabled = PDAT_E1Parameter.Node[5].Exist;

            this.buttonProductNodeSelect05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect05_MouseDown);
            this.buttonProductNodeSelect05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect05_MouseMove);
            this.buttonProductNodeSelect05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect05_MouseUp);
            this.buttonProductNodeSelect05.Click += new System.EventHandler(this.buttonProductNodeSelect05_Click);
            this.buttonProductNodeSelect05.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect05_MouseLeave);
            this.buttonProductNodeSelect05.MouseHover += new System.EventHandler(this.buttonProductNodeSelect05_MouseHover);
        }

        private void buttonProductNodeSelect05_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing records slot 5, then arms the drag.
            PDAT_E1Parameter.Selected_Node = 5;
            this.buttonNodeMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;

            this.Controls.Add(this.buttonProductNodeSelect05);
            // Example: with the panel at (300, 40), home (97, 164) becomes (397, 204) on the form.
            this.buttonProductNodeSelect05.Location = new System.Drawing.Point(this.panelProductNodeSelect.Location.X + this.buttonProductNodeSelect05.Location.X, this.panelProductNodeSelect.Location.Y + this.buttonProductNodeSelect05.Location.Y);
            this.buttonProductNodeSelect05.BringToFront();
        }

        private void buttonProductNodeSelect05_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonNodeMoving)
            {
                // Only runs while buttonNodeMoving is set, which MouseUp clears.
                this.buttonProductNodeSelect05.Location = new System.Drawing.Point(this.buttonProductNodeSelect05.Location.X + e.X - this.HoldPosX, this.buttonProductNodeSelect05.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductNodeSelect05_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonNodeMoving = false;
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect05);
            // Slot 5 snaps back to (97, 164) scaled.
            this.buttonProductNodeSelect05.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            this.buttonProductNodeSelect05.BringToFront();

            this.NodeButtonDropped = true;

            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect05_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonNodeMoving)
            {
                // Hovering selects slot 5 only when no drag is in progress.
                PDAT_E1Parameter.Selected_Node = 5;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect05_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect05_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 5;

            // Assignment uses Selected_Node = 5 set just above.
            Assign_ProductNode();


            Dispose_panelProductNodeSelect();
        }

        // buttonProductNodeSelect06 creation function
        void Creat_buttonProductNodeSelect06()
        {
            // Slot 6 disposes its prior button before creating a new one.
            if (buttonProductNodeSelect06 != null) { buttonProductNodeSelect06.Dispose(); }
            buttonProductNodeSelect06 = new System.Windows.Forms.Button();
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect06);

            // Slot 6 takes the left column of the fourth row, at (5, 216), which is 164 + 52.
            this.buttonProductNodeSelect06.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(216 * MagnifYEnterWindow));
            this.buttonProductNodeSelect06.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.buttonProductNodeSelect06.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.buttonProductNodeSelect06.Text = PDAT_E1Parameter.Node[6].Exist ?
                $"{PDAT_E1Parameter.Node[6].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[6].NodeHardWare)}" : "未設定";

            // Disabled when Node[6].Exist is false, which blocks all of its mouse handlers.
            this.buttonProductNodeSelect06.Enabled = PDAT_E1Parameter.Node[6].Exist;

            this.buttonProductNodeSelect06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect06_MouseDown);
            this.buttonProductNodeSelect06.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect06_MouseMove);
            this.buttonProductNodeSelect06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect06_MouseUp);
            this.buttonProductNodeSelect06.Click += new System.EventHandler(this.buttonProductNodeSelect06_Click);
            this.buttonProductNodeSelect06.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect06_MouseLeave);
            this.buttonProductNodeSelect06.MouseHover += new System.EventHandler(this.buttonProductNodeSelect06_MouseHover);
        }

        private void buttonProductNodeSelect06_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing selects slot 6 and begins the drag.
            PDAT_E1Parameter.Selected_Node = 6;
            this.buttonNodeMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;

            this.Controls.Add(this.buttonProductNodeSelect06);
            // Moving the button onto the form requires its position to be shifted by the panel's
            // Location to keep it visually in place.
            this.buttonProductNodeSelect06.Location = new System.Drawing.Point(this.panelProductNodeSelect.Location.X + this.buttonProductNodeSelect06.Location.X, this.panelProductNodeSelect.Location.Y + this.buttonProductNodeSelect06.Location.Y);
            this.buttonProductNodeSelect06.BringToFront();
        }

        private void buttonProductNodeSelect06_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonNodeMoving)
            {
                // The button's position changes by the cursor's offset from HoldPosX and HoldPosY.
                this.buttonProductNodeSelect06.Location = new System.Drawing.Point(this.buttonProductNodeSelect06.Location.X + e.X - this.HoldPosX, this.buttonProductNodeSelect06.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductNodeSelect06_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonNodeMoving = false;
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect06);
            // Slot 6's home cell (5, 216) is restored.
            this.buttonProductNodeSelect06.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(216 * MagnifYEnterWindow));
            this.buttonProductNodeSelect06.BringToFront();

            this.NodeButtonDropped = true;

            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect06_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonNodeMoving)
            {
                // Set before Init_panelProductNodeContent, which reads the slot from
                // Selected_Node.
                PDAT_E1Parameter.Selected_Node = 6;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect06_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect06_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 6;

            // The node in slot 6 is assigned, then the select panel is closed.
            Assign_ProductNode();


            Dispose_panelProductNodeSelect();
        }

        // buttonProductNodeSelect07 creation function
        void Creat_buttonProductNodeSelect07()
        {
            // Slot 7 disposes its earlier instance before being rebuilt.
            if (buttonProductNodeSelect07 != null) { buttonProductNodeSelect07.Dispose(); }
            buttonProductNodeSelect07 = new System.Windows.Forms.Button();
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect07);

            // Slot 7 takes the right column of the fourth row, at (97, 216).
            this.buttonProductNodeSelect07.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(216 * MagnifYEnterWindow));
            this.buttonProductNodeSelect07.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.buttonProductNodeSelect07.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.buttonProductNodeSelect07.Text = PDAT_E1Parameter.Node[7].Exist ?
                $"{PDAT_E1Parameter.Node[7].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[7].NodeHardWare)}" : "未設定";

            // Enabled is tied to Node[7].Exist.
            this.buttonProductNodeSelect07.Enabled = PDAT_E1Parameter.Node[7].Exist;

            this.buttonProductNodeSelect07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect07_MouseDown);
            this.buttonProductNodeSelect07.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect07_MouseMove);
            this.buttonProductNodeSelect07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect07_MouseUp);
            this.buttonProductNodeSelect07.Click += new System.EventHandler(this.buttonProductNodeSelect07_Click);
            this.buttonProductNodeSelect07.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect07_MouseLeave);
            this.buttonProductNodeSelect07.MouseHover += new System.EventHandler(this.buttonProductNodeSelect07_MouseHover);
        }

        private void buttonProductNodeSelect07_MouseDown(object sender, MouseEventArgs e)
        {
            // Slot 7 is recorded as selected when it is pressed.
            PDAT_E1Parameter.Selected_Node = 7;
            this.buttonNodeMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;

            this.Controls.Add(this.buttonProductNodeSelect07);
            // With the panel at (300, 40), home (97, 216) becomes (397, 256) on the form.
            this.buttonProductNodeSelect07.Location = new System.Drawing.Point(this.panelProductNodeSelect.Location.X + this.buttonProductNodeSelect07.Location.X, this.panelProductNodeSelect.Location.Y + this.buttonProductNodeSelect07.Location.Y);
            this.buttonProductNodeSelect07.BringToFront();
        }

        private void buttonProductNodeSelect07_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonNodeMoving)
            {
                // Example: grabbed at (10, 10), a move reported at (10, 4) lifts the button by 6.
                this.buttonProductNodeSelect07.Location = new System.Drawing.Point(this.buttonProductNodeSelect07.Location.X + e.X - this.HoldPosX, this.buttonProductNodeSelect07.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductNodeSelect07_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonNodeMoving = false;
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect07);
            // Slot 7 returns to (97, 216) scaled.
            this.buttonProductNodeSelect07.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(216 * MagnifYEnterWindow));
            this.buttonProductNodeSelect07.BringToFront();

            this.NodeButtonDropped = true;

            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect07_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonNodeMoving)
            {
                // The preview for slot 7 is built only when no drag is active.
                PDAT_E1Parameter.Selected_Node = 7;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect07_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();

        }

        private void buttonProductNodeSelect07_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 7;

            // Assign_ProductNode acts on slot 7 through Selected_Node.
            Assign_ProductNode();


            Dispose_panelProductNodeSelect();
        }

        // buttonProductNodeSelect08 creation function
        void Creat_buttonProductNodeSelect08()
        {
            // Slot 8 rebuilds by disposing its previous button first.
            if (buttonProductNodeSelect08 != null) { buttonProductNodeSelect08.Dispose(); }
            buttonProductNodeSelect08 = new System.Windows.Forms.Button();
            this.panelProductNodeSelect.Controls.Add(this.buttonProductNodeSelect08);

            // Slot 8 takes the left column of the fifth row, at (5, 268), which is 216 + 52. Slot
            // 1 alone fills the right cell of the top row, so the grid runs one row deeper on the
            // left.
            this.buttonProductNodeSelect08.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(268 * MagnifYEnterWindow));
            this.buttonProductNodeSelect08.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            // Text is assigned before Font here, unlike the other slots; the resulting label is
            // the same either way.
            this.buttonProductNodeSelect08.Text = PDAT_E1Parameter.Node[8].Exist ?
                $"{PDAT_E1Parameter.Node[8].Name}\n{PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[8].NodeHardWare)}" : "未設定";

            this.buttonProductNodeSelect08.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Node[8] is the highest index these buttons read.
            this.buttonProductNodeSelect08.Enabled = PDAT_E1Parameter.Node[8].Exist;


            // Slot 8 is wired to the same six event kinds as the other slots.
            this.buttonProductNodeSelect08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect08_MouseDown);
            this.buttonProductNodeSelect08.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect08_MouseMove);
            this.buttonProductNodeSelect08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductNodeSelect08_MouseUp);
            this.buttonProductNodeSelect08.Click += new System.EventHandler(this.buttonProductNodeSelect08_Click);
            this.buttonProductNodeSelect08.MouseLeave += new System.EventHandler(this.buttonProductNodeSelect08_MouseLeave);
            this.buttonProductNodeSelect08.MouseHover += new System.EventHandler(this.buttonProductNodeSelect08_MouseHover);
        }
    }
}
