/*
 * Builds and runs a two-column grid of selection buttons for remote nodes 8 to 15 inside
 * panelRemoteNodeSelect. Each Creat_ method places one button at a fixed slot scaled by
 * MagnifXMainWindow and MagnifYMainWindow, labels it from PDAT_M1Parameter.Node[n], enables it
 * only when that node exists, and wires its mouse handlers. Pressing a button lifts it out of the
 * panel onto the form, moving drags it by the pointer's offset, and releasing puts it back in its
 * panel slot and sets NodeButtonDropped. Hovering without a drag selects the node and opens its
 * content panel, leaving disposes that panel, and a click selects the node, calls
 * Assign_RemoteNode and closes the selection panel. The buttons share buttonNodeMoving, HoldPosX,
 * HoldPosY, NodeButtonDropped and PDAT_M1Parameter.SelectedNode, so only one drag can be tracked
 * at a time.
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
        /// Moves the lifted button so the pointer stays at the spot where it was grabbed. e.X and
        /// e.Y are relative to the button, so their difference from HoldPosX and HoldPosY is how
        /// far the pointer has drifted. For example, with HoldPosX 20 and e.X 27, the button moves
        /// 7 pixels right and the pointer is back at 20 inside it.
        /// </summary>
        private void buttonRemoteNodeSelect08_MouseMove(object sender, MouseEventArgs e)
        {
            // The shared flag is set only between a MouseDown and a MouseUp, so plain pointer
            // motion over the button does not move it.
            if (buttonNodeMoving == true)
            {
                buttonRemoteNodeSelect08.Location = new Point(buttonRemoteNodeSelect08.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect08.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Ends the drag. Wherever the button was released, it goes back to its own slot in the
        /// selection panel, so a drop never leaves it at another position.
        /// </summary>
        private void buttonRemoteNodeSelect08_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            // The button is reparented before Location is set, because Location is read relative
            // to the parent and would otherwise be applied in form coordinates.
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect08);
            // This is the same slot Creat_ gave node 8: the left column (x 5) of the first row (y
            // 268).
            buttonRemoteNodeSelect08.Location = new Point((int)( 5 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            buttonRemoteNodeSelect08.BringToFront();
            // Set last, after the button is back in the panel, so any code that reads this flag
            // finds the layout already restored.
            NodeButtonDropped = true;
        }
        /// <summary>
        /// MouseHover is raised once the pointer rests on the button. SelectedNode is set before
        /// Init_panelRemoteNodeContent runs, so that call finds node 8 already chosen. The check on
        /// buttonNodeMoving keeps the content panel closed while any button is being dragged.
        /// </summary>
        private void buttonRemoteNodeSelect08_MouseHover(object sender, EventArgs e)
        {
            if (buttonNodeMoving == false)
            {
                PDAT_M1Parameter.SelectedNode = 8;
                Init_panelRemoteNodeContent();
            }
        }

        /// <summary>
        /// Closes the hover content panel as soon as the pointer leaves, so at most one node's
        /// content is open at a time.
        /// </summary>
        private void buttonRemoteNodeSelect08_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent();
        }
        /// <summary>
        /// Selects node 8, hands it to Assign_RemoteNode, and then closes the whole selection
        /// panel.
        /// </summary>
        private void buttonRemoteNodeSelect08_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 8;
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }

        /// <summary>
        /// Creates the node 9 button in the right column of the first row. Any earlier instance is
        /// disposed first, so calling this again replaces the button and does not stack a second
        /// one in the panel.
        /// </summary>
        private void Creat_buttonRemoteNodeSelect09()
        {
            // On the first call the field is null and there is nothing to dispose.
            if (buttonRemoteNodeSelect09 != null)
            {
                buttonRemoteNodeSelect09.Dispose();
            }
            buttonRemoteNodeSelect09 = new Button();
            // The button is added to the panel before it is positioned, so its Location is taken
            // relative to the panel.
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect09);
            // Right column: 97 is the left column's x of 5 plus the width of 90 plus a 2-unit gap.
            // With MagnifXMainWindow at 1.5, 97 × 1.5 = 145.5, and the int cast truncates it to
            // 145.
            buttonRemoteNodeSelect09.Location = new Point((int)(97 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            // A 90 × 50 button on a 92 × 52 pitch leaves a 2-unit gap between neighbours. Both
            // sides are scaled, so the gaps scale too.
            buttonRemoteNodeSelect09.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // An existing node shows its name and hardware name on two lines. Any other node shows
            // the fixed placeholder 未設定 (not set). Node is indexed directly by the node number, so
            // index 9 here matches SelectedNode 9.
            buttonRemoteNodeSelect09.Text = (PDAT_M1Parameter.Node[9].Exist) ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[9].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[9].NodeHardWare)) : "未設定";
            // Font size 8 is scaled by MagnifFontSize so the text keeps pace with the scaled
            // button.
            buttonRemoteNodeSelect09.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // A disabled button raises no mouse events, so a node that does not exist can't be
            // dragged, hovered or clicked.
            buttonRemoteNodeSelect09.Enabled = (PDAT_M1Parameter.Node[9].Exist);

            // The handlers are attached to the new Button object only, so a repeated Creat_ call
            // does not attach them twice to the same button.
            buttonRemoteNodeSelect09.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect09_MouseDown);
            buttonRemoteNodeSelect09.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect09_MouseMove);
            buttonRemoteNodeSelect09.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect09_MouseUp);
            buttonRemoteNodeSelect09.Click += new EventHandler(buttonRemoteNodeSelect09_Click);
            buttonRemoteNodeSelect09.MouseLeave += new EventHandler(buttonRemoteNodeSelect09_MouseLeave);
            buttonRemoteNodeSelect09.MouseHover += new EventHandler(buttonRemoteNodeSelect09_MouseHover);
        }

        /// <summary>
        /// Starts a drag. The node is selected at once, and the previous drop state is cleared.
        /// </summary>
        private void buttonRemoteNodeSelect09_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 9;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            // The grab point inside the button. MouseMove measures every later move against it.
            HoldPosX = e.X;
            HoldPosY = e.Y;

            // Adding the button to the form takes it out of the panel, so it can be dragged past
            // the panel's edges.
            this.Controls.Add(buttonRemoteNodeSelect09);
            // The button's old Location was relative to the panel. Adding the panel's Location
            // gives the same spot relative to the panel's parent, so the button does not jump when
            // it is reparented.
            buttonRemoteNodeSelect09.Location = new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect09.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect09.Location.Y);
            // Puts the button in front of the panel and the form's other controls while it is
            // dragged.
            buttonRemoteNodeSelect09.BringToFront();
        }
        private void buttonRemoteNodeSelect09_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving == true)
            {
                // This is the same offset rule as every other button's MouseMove. Only the shared
                // HoldPosX and HoldPosY from the latest MouseDown are used.
                buttonRemoteNodeSelect09.Location = new Point(buttonRemoteNodeSelect09.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect09.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Sends node 9's button back to its first-row, right-column slot and ends the drag.
        /// </summary>
        private void buttonRemoteNodeSelect09_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect09);
            // These coordinates must match the ones in Creat_buttonRemoteNodeSelect09, or the
            // button would come back to a different place after each drag.
            buttonRemoteNodeSelect09.Location = new Point((int)(97 * MagnifXMainWindow), (int)(268 * MagnifYMainWindow));
            buttonRemoteNodeSelect09.BringToFront();
            NodeButtonDropped = true;
        }
        private void buttonRemoteNodeSelect09_MouseHover(object sender, EventArgs e)
        {
            // Hover is ignored during a drag, because buttonNodeMoving is shared by all the node
            // buttons.
            if (buttonNodeMoving == false)
            {
                PDAT_M1Parameter.SelectedNode = 9;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect09_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent();
        }
        private void buttonRemoteNodeSelect09_Click(object sender, EventArgs e)
        {
            // The node is set again here rather than relying on MouseDown, so a click on its own
            // still names the right node (a click has no destination, so nothing is assigned).
            PDAT_M1Parameter.SelectedNode = 9;
            Assign_RemoteNode();
            // The selection panel is closed after the click, so a single click ends the
            // selection.
            Dispose_panelRemoteNodeSelect();
        }
     


        /// <summary>
        /// Creates the node 10 button in the left column of the second row, set up the same way as
        /// the other Creat_ methods.
        /// </summary>
        private void Creat_buttonRemoteNodeSelect10()
        {
            if (buttonRemoteNodeSelect10 != null)
            {
                buttonRemoteNodeSelect10.Dispose();
            }
            buttonRemoteNodeSelect10 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect10);
            // Row 2 starts at y 320, which is 52 (50 high plus a 2-unit gap) below row 1 at 268.
            buttonRemoteNodeSelect10.Location = new Point((int)(5 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            buttonRemoteNodeSelect10.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Reads Node[10], so Node must hold at least eleven entries when this runs.
            buttonRemoteNodeSelect10.Text = (PDAT_M1Parameter.Node[10].Exist) ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[10].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[10].NodeHardWare)) : "未設定";
            buttonRemoteNodeSelect10.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteNodeSelect10.Enabled = (PDAT_M1Parameter.Node[10].Exist);

            buttonRemoteNodeSelect10.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect10_MouseDown);
            buttonRemoteNodeSelect10.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect10_MouseMove);
            buttonRemoteNodeSelect10.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect10_MouseUp);
            buttonRemoteNodeSelect10.Click += new EventHandler(buttonRemoteNodeSelect10_Click);
            buttonRemoteNodeSelect10.MouseLeave += new EventHandler(buttonRemoteNodeSelect10_MouseLeave);
            buttonRemoteNodeSelect10.MouseHover += new EventHandler(buttonRemoteNodeSelect10_MouseHover);
        }

        /// <summary>
        /// SelectedNode changes here, on press, before any drag, hover or click for node 10 is
        /// handled.
        /// </summary>
        private void buttonRemoteNodeSelect10_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 10;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            this.Controls.Add(buttonRemoteNodeSelect10);
            // Converts node 10's panel position to form coordinates so it stays under the pointer
            // when it is lifted.
            buttonRemoteNodeSelect10.Location = new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect10.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect10.Location.Y);
            buttonRemoteNodeSelect10.BringToFront();
        }
        private void buttonRemoteNodeSelect10_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving == true)
            {
                // The button moves by the pointer's drift from the grab point, so the offset is
                // kept while the button follows the pointer.
                buttonRemoteNodeSelect10.Location = new Point(buttonRemoteNodeSelect10.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect10.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonRemoteNodeSelect10_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect10);
            // Returns node 10 to (5, 320), its slot from Creat_buttonRemoteNodeSelect10.
            buttonRemoteNodeSelect10.Location = new Point((int)(5 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            buttonRemoteNodeSelect10.BringToFront();
            NodeButtonDropped = true;
        }
        private void buttonRemoteNodeSelect10_MouseHover(object sender, EventArgs e)
        {
            // The content panel opens only while no button is being dragged.
            if (buttonNodeMoving == false)
            {
                PDAT_M1Parameter.SelectedNode = 10;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect10_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent();
        }
        private void buttonRemoteNodeSelect10_Click(object sender, EventArgs e)
        {
            // Selects node 10, assigns it, and closes the selection panel.
            PDAT_M1Parameter.SelectedNode = 10;
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
  


        /// <summary>
        /// Creates the node 11 button in the right column of the second row.
        /// </summary>
        private void Creat_buttonRemoteNodeSelect11()
        {
            if (buttonRemoteNodeSelect11 != null)
            {
                buttonRemoteNodeSelect11.Dispose();
            }
            buttonRemoteNodeSelect11 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect11);
            // (97, 320): right column, second row.
            buttonRemoteNodeSelect11.Location = new Point((int)(97 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            buttonRemoteNodeSelect11.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect11.Text = (PDAT_M1Parameter.Node[11].Exist) ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[11].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[11].NodeHardWare)) : "未設定";
            buttonRemoteNodeSelect11.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteNodeSelect11.Enabled = (PDAT_M1Parameter.Node[11].Exist);

            buttonRemoteNodeSelect11.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect11_MouseDown);
            buttonRemoteNodeSelect11.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect11_MouseMove);
            buttonRemoteNodeSelect11.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect11_MouseUp);
            buttonRemoteNodeSelect11.Click += new EventHandler(buttonRemoteNodeSelect11_Click);
            buttonRemoteNodeSelect11.MouseLeave += new EventHandler(buttonRemoteNodeSelect11_MouseLeave);
            buttonRemoteNodeSelect11.MouseHover += new EventHandler(buttonRemoteNodeSelect11_MouseHover);
        }

        /// <summary>
        /// Object and object are the same type, so this handler fits MouseEventHandler like the
        /// others.
        /// </summary>
        private void buttonRemoteNodeSelect11_MouseDown(Object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 11;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            this.Controls.Add(buttonRemoteNodeSelect11);
            // Adds the panel's Location so node 11's button keeps its on-screen spot when it moves
            // from the panel to the form.
            buttonRemoteNodeSelect11.Location = new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect11.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect11.Location.Y);
            buttonRemoteNodeSelect11.BringToFront();
        }
        private void buttonRemoteNodeSelect11_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving == true)
            {
                buttonRemoteNodeSelect11.Location = new Point(buttonRemoteNodeSelect11.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect11.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonRemoteNodeSelect11_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect11);
            // Puts node 11 back at (97, 320), matching its creation slot.
            buttonRemoteNodeSelect11.Location = new Point((int)(97 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            buttonRemoteNodeSelect11.BringToFront();
            NodeButtonDropped = true;
        }
        private void buttonRemoteNodeSelect11_MouseHover(object sender, EventArgs e)
        {
            if (buttonNodeMoving == false)
            {
                PDAT_M1Parameter.SelectedNode = 11;
                // Selects node 11 before its content panel is built.
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect11_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent();
        }
        private void buttonRemoteNodeSelect11_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 11;
            // Clicking hands node 11 to Assign_RemoteNode and then removes the selection panel.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
  


        /// <summary>
        /// Creates the node 12 button in the left column of the third row.
        /// </summary>
        private void Creat_buttonRemoteNodeSelect12()
        {
            if (buttonRemoteNodeSelect12 != null)
            {
                buttonRemoteNodeSelect12.Dispose();
            }
            buttonRemoteNodeSelect12 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect12);
            buttonRemoteNodeSelect12.Location = new Point((int)(5 * MagnifXMainWindow), (int)(372 * MagnifYMainWindow));
            buttonRemoteNodeSelect12.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // An existing node 12 shows its name and hardware name; any other node 12 shows the
            // placeholder and is disabled two lines below.
            buttonRemoteNodeSelect12.Text = (PDAT_M1Parameter.Node[12].Exist) ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[12].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[12].NodeHardWare)) : "未設定";
            buttonRemoteNodeSelect12.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteNodeSelect12.Enabled = (PDAT_M1Parameter.Node[12].Exist);

            buttonRemoteNodeSelect12.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect12_MouseDown);
            buttonRemoteNodeSelect12.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect12_MouseMove);
            buttonRemoteNodeSelect12.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect12_MouseUp);
            buttonRemoteNodeSelect12.Click += new EventHandler(buttonRemoteNodeSelect12_Click);
            buttonRemoteNodeSelect12.MouseLeave += new EventHandler(buttonRemoteNodeSelect12_MouseLeave);
            buttonRemoteNodeSelect12.MouseHover += new EventHandler(buttonRemoteNodeSelect12_MouseHover);
        }

        /// <summary>
        /// Lifts node 12's button and records the grab offset used by its MouseMove.
        /// </summary>
        private void buttonRemoteNodeSelect12_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 12;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            this.Controls.Add(buttonRemoteNodeSelect12);
            // Same panel-to-form conversion as the other MouseDown handlers.
            buttonRemoteNodeSelect12.Location = new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect12.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect12.Location.Y);
            buttonRemoteNodeSelect12.BringToFront();
        }
        private void buttonRemoteNodeSelect12_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving == true)
            {
                buttonRemoteNodeSelect12.Location = new Point(buttonRemoteNodeSelect12.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect12.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonRemoteNodeSelect12_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect12);
            // Returns node 12 to (5, 372), the third row, which is 52 below the second.
            buttonRemoteNodeSelect12.Location = new Point((int)(5 * MagnifXMainWindow), (int)(372 * MagnifYMainWindow));
            buttonRemoteNodeSelect12.BringToFront();
            NodeButtonDropped = true;
        }
        private void buttonRemoteNodeSelect12_MouseHover(object sender, EventArgs e)
        {
            if (buttonNodeMoving == false)
            {
                // Chooses node 12 before Init_panelRemoteNodeContent runs.
                PDAT_M1Parameter.SelectedNode = 12;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect12_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent();
        }
        private void buttonRemoteNodeSelect12_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 12;
            // Assign_RemoteNode runs before the selection panel is disposed, so it runs while the
            // panel is still open.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
  


        /// <summary>
        /// Creates the node 13 button in the right column of the third row.
        /// </summary>
        private void Creat_buttonRemoteNodeSelect13()
        {
            if (buttonRemoteNodeSelect13 != null)
            {
                buttonRemoteNodeSelect13.Dispose();
            }
            buttonRemoteNodeSelect13 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect13);
            // (97, 372): right column, third row.
            buttonRemoteNodeSelect13.Location = new Point((int)(97 * MagnifXMainWindow), (int)(372 * MagnifYMainWindow));
            buttonRemoteNodeSelect13.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect13.Text = (PDAT_M1Parameter.Node[13].Exist) ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[13].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[13].NodeHardWare)) : "未設定";
            buttonRemoteNodeSelect13.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteNodeSelect13.Enabled = (PDAT_M1Parameter.Node[13].Exist);

            buttonRemoteNodeSelect13.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect13_MouseDown);
            buttonRemoteNodeSelect13.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect13_MouseMove);
            buttonRemoteNodeSelect13.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect13_MouseUp);
            buttonRemoteNodeSelect13.Click += new EventHandler(buttonRemoteNodeSelect13_Click);
            buttonRemoteNodeSelect13.MouseLeave += new EventHandler(buttonRemoteNodeSelect13_MouseLeave);
            buttonRemoteNodeSelect13.MouseHover += new EventHandler(buttonRemoteNodeSelect13_MouseHover);
        }

        /// <summary>
        /// Lifts node 13's button onto the form and starts the shared drag state.
        /// </summary>
        private void buttonRemoteNodeSelect13_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 13;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            this.Controls.Add(buttonRemoteNodeSelect13);
            // Adds the panel's Location so the lifted button lines up with where it sat in the
            // panel.
            buttonRemoteNodeSelect13.Location = new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect13.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect13.Location.Y);
            buttonRemoteNodeSelect13.BringToFront();
        }
        private void buttonRemoteNodeSelect13_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving == true)
            {
                buttonRemoteNodeSelect13.Location = new Point(buttonRemoteNodeSelect13.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect13.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonRemoteNodeSelect13_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect13);
            // Puts node 13 back at (97, 372).
            buttonRemoteNodeSelect13.Location = new Point((int)(97 * MagnifXMainWindow), (int)(372 * MagnifYMainWindow));
            buttonRemoteNodeSelect13.BringToFront();
            NodeButtonDropped = true;
        }
        private void buttonRemoteNodeSelect13_MouseHover(object sender, EventArgs e)
        {
            if (buttonNodeMoving == false)
            {
                // Hover selects node 13 only when no drag is in progress.
                PDAT_M1Parameter.SelectedNode = 13;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect13_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent();
        }
        private void buttonRemoteNodeSelect13_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 13;
            // Selects node 13, assigns it, and closes the selection panel.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }



        /// <summary>
        /// Creates the node 14 button in the left column of the fourth and last row here. Its
        /// bottom edge is at 424 + 50 = 474 before scaling.
        /// </summary>
        private void Creat_buttonRemoteNodeSelect14()
        {
            if (buttonRemoteNodeSelect14 != null)
            {
                buttonRemoteNodeSelect14.Dispose();
            }
            buttonRemoteNodeSelect14 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect14);
            // (5, 424): left column, fourth row.
            buttonRemoteNodeSelect14.Location = new Point((int)(5 * MagnifXMainWindow), (int)(424 * MagnifYMainWindow));
            buttonRemoteNodeSelect14.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteNodeSelect14.Text = (PDAT_M1Parameter.Node[14].Exist) ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[14].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[14].NodeHardWare)) : "未設定";
            buttonRemoteNodeSelect14.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteNodeSelect14.Enabled = (PDAT_M1Parameter.Node[14].Exist);

            buttonRemoteNodeSelect14.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect14_MouseDown);
            buttonRemoteNodeSelect14.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect14_MouseMove);
            buttonRemoteNodeSelect14.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect14_MouseUp);
            buttonRemoteNodeSelect14.Click += new EventHandler(buttonRemoteNodeSelect14_Click);
            buttonRemoteNodeSelect14.MouseLeave += new EventHandler(buttonRemoteNodeSelect14_MouseLeave);
            buttonRemoteNodeSelect14.MouseHover += new EventHandler(buttonRemoteNodeSelect14_MouseHover);
        }

        /// <summary>
        /// Starts a drag of node 14 and selects it at the same moment.
        /// </summary>
        private void buttonRemoteNodeSelect14_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 14;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            this.Controls.Add(buttonRemoteNodeSelect14);
            // Converts node 14's panel position to the form's frame before it is dragged.
            buttonRemoteNodeSelect14.Location = new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect14.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect14.Location.Y);
            buttonRemoteNodeSelect14.BringToFront();
        }
        private void buttonRemoteNodeSelect14_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving == true)
            {
                buttonRemoteNodeSelect14.Location = new Point(buttonRemoteNodeSelect14.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect14.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonRemoteNodeSelect14_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect14);
            // Returns node 14 to (5, 424).
            buttonRemoteNodeSelect14.Location = new Point((int)(5 * MagnifXMainWindow), (int)(424 * MagnifYMainWindow));
            buttonRemoteNodeSelect14.BringToFront();
            NodeButtonDropped = true;
        }
        private void buttonRemoteNodeSelect14_MouseHover(object sender, EventArgs e)
        {
            if (buttonNodeMoving == false)
            {
                // Chooses node 14 for the content panel when the pointer rests on it and nothing
                // is being dragged.
                PDAT_M1Parameter.SelectedNode = 14;
                Init_panelRemoteNodeContent();
            }
        }

        private void buttonRemoteNodeSelect14_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteNodeContent();
        }
        private void buttonRemoteNodeSelect14_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 14;
            // Selects node 14, assigns it, and closes the selection panel.
            Assign_RemoteNode();
            Dispose_panelRemoteNodeSelect();
        }
  


        /// <summary>
        /// Creates the node 15 button in the right column of the fourth row, the last cell of this
        /// grid.
        /// </summary>
        private void Creat_buttonRemoteNodeSelect15()
        {
            if (buttonRemoteNodeSelect15 != null)
            {
                buttonRemoteNodeSelect15.Dispose();
            }
            buttonRemoteNodeSelect15 = new Button();
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect15);
            // (97, 424): right column, fourth row.
            buttonRemoteNodeSelect15.Location = new Point((int)(97 * MagnifXMainWindow), (int)(424 * MagnifYMainWindow));
            buttonRemoteNodeSelect15.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Reads Node[15], the highest index used here, so Node needs at least sixteen entries.
            buttonRemoteNodeSelect15.Text = (PDAT_M1Parameter.Node[15].Exist) ? string.Format("{0}\n{1}", PDAT_M1Parameter.Node[15].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_M1Parameter.Node[15].NodeHardWare)) : "未設定";
            buttonRemoteNodeSelect15.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // Node 15's button is enabled only when Node[15].Exist is true.
            buttonRemoteNodeSelect15.Enabled = (PDAT_M1Parameter.Node[15].Exist);

            buttonRemoteNodeSelect15.MouseDown += new MouseEventHandler(buttonRemoteNodeSelect15_MouseDown);
            buttonRemoteNodeSelect15.MouseMove += new MouseEventHandler(buttonRemoteNodeSelect15_MouseMove);
            buttonRemoteNodeSelect15.MouseUp += new MouseEventHandler(buttonRemoteNodeSelect15_MouseUp);
            buttonRemoteNodeSelect15.Click += new EventHandler(buttonRemoteNodeSelect15_Click);
            buttonRemoteNodeSelect15.MouseLeave += new EventHandler(buttonRemoteNodeSelect15_MouseLeave);
            buttonRemoteNodeSelect15.MouseHover += new EventHandler(buttonRemoteNodeSelect15_MouseHover);
        }

        /// <summary>
        /// Lifts node 15's button. HoldPosX and HoldPosY are overwritten, so only the latest grab
        /// point is kept.
        /// </summary>
        private void buttonRemoteNodeSelect15_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedNode = 15;
            NodeButtonDropped = false;
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            this.Controls.Add(buttonRemoteNodeSelect15);
            // Adds the panel's Location so the button stays under the pointer when it is moved
            // onto the form.
            buttonRemoteNodeSelect15.Location = new Point(panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect15.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect15.Location.Y);
            buttonRemoteNodeSelect15.BringToFront();
        }
        private void buttonRemoteNodeSelect15_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonNodeMoving == true)
            {
                // Drags node 15 by the pointer's drift from the grab point, as for the other
                // buttons.
                buttonRemoteNodeSelect15.Location = new Point(buttonRemoteNodeSelect15.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect15.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonRemoteNodeSelect15_MouseUp(object sender, MouseEventArgs e)
        {
            buttonNodeMoving = false;
            panelRemoteNodeSelect.Controls.Add(buttonRemoteNodeSelect15);
            // Puts node 15 back at (97, 424), the slot set in Creat_buttonRemoteNodeSelect15.
            buttonRemoteNodeSelect15.Location = new Point((int)(97 * MagnifXMainWindow), (int)(424 * MagnifYMainWindow));
            buttonRemoteNodeSelect15.BringToFront();
            // Marks the drop as finished once node 15 is back in the panel.
            NodeButtonDropped = true;
        }   
    }
}
