/*
 * Builds the lower rows of a two-column grid of node-selection buttons inside
 * panelProductNodeSelect, one button per PDAT_E1Parameter.Node entry from 15 to 19, and tears the
 * whole panel down again. Each Creat_ method lays its button out in design coordinates scaled by
 * the window magnification and attaches six mouse handlers. Hovering sets Selected_Node and opens
 * the content panel, and leaving closes it. A click sets Selected_Node, calls Assign_ProductNode
 * and closes the selection panel. Pressing lifts the button onto the form for dragging; releasing
 * puts it back in its slot, sets NodeButtonDropped and closes both panels, with buttonNodeMoving,
 * HoldPosX and HoldPosY holding the state of a single drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

//PDAT
using PDAT_Common_Model1;

// Model1 Enter
namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        #region "Event:ProductNodeSelect"

        /// <summary>
        /// Closing the content panel here pairs with the hover handlers, which open it only while
        /// the pointer rests on a button.
        /// </summary>
        private void buttonProductNodeSelect15_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        /// <summary>
        /// Selected_Node must be set before Assign_ProductNode runs, and the selection panel is
        /// disposed afterwards so the grid closes once a node is chosen.
        /// </summary>
        private void buttonProductNodeSelect15_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 15;

            Assign_ProductNode();

            Dispose_panelProductNodeSelect();
        }
        /// <summary>
        /// Must run after panelProductNodeSelect exists, because the new button is added straight
        /// into that panel's Controls.
        /// </summary>
        private void Creat_buttonProductNodeSelect16()
        {
            // Disposing any earlier instance first lets the grid be rebuilt repeatedly without
            // leaving an old button behind.
            if (buttonProductNodeSelect16 != null) { buttonProductNodeSelect16.Dispose(); }
            buttonProductNodeSelect16 = new System.Windows.Forms.Button();
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect16);

            // Design position (5, 476) and size 90 by 50 are multiplied by the magnification and
            // truncated to int; with MagnifXEnterWindow at 1.5 the x of 5 becomes 7 and the width
            // becomes 135. Columns sit at x 5 and 97 and rows 52 apart, which leaves a 2-unit gap
            // between neighbouring buttons.
            buttonProductNodeSelect16.Location = new System.Drawing.Point((int)((float)(5) * MagnifXEnterWindow), (int)((float)(476) * MagnifYEnterWindow));
            buttonProductNodeSelect16.Size = new System.Drawing.Size((int)((float)90 * MagnifXEnterWindow), (int)((float)50 * MagnifYEnterWindow));
            // An existing node shows its name and hardware type on two lines, otherwise a fixed
            // placeholder label; the Enabled line below then keeps an unset node's button from
            // receiving hover, drag or click events.
            buttonProductNodeSelect16.Text = (PDAT_E1Parameter.Node[16].Exist) ? string.Format("{0}\n{1}", PDAT_E1Parameter.Node[16].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[16].NodeHardWare)) : "未設定";
            buttonProductNodeSelect16.Font = new Font(BasicFontName, (float)(8) * MagnifFontSize);
            buttonProductNodeSelect16.Enabled = PDAT_E1Parameter.Node[16].Exist;

            // The Button object is new on every call, so handlers attached to a previous instance
            // do not pile up on this one.
            buttonProductNodeSelect16.MouseDown += new MouseEventHandler(buttonProductNodeSelect16_MouseDown);
            buttonProductNodeSelect16.MouseMove += new MouseEventHandler(buttonProductNodeSelect16_MouseMove);
            buttonProductNodeSelect16.MouseUp += new MouseEventHandler(buttonProductNodeSelect16_MouseUp);
            buttonProductNodeSelect16.Click += new EventHandler(buttonProductNodeSelect16_Click);
            buttonProductNodeSelect16.MouseLeave += new EventHandler(buttonProductNodeSelect16_MouseLeave);
            buttonProductNodeSelect16.MouseHover += new EventHandler(buttonProductNodeSelect16_MouseHover);
        }

        /// <summary>
        /// Starts a drag of button 16 and records it as the selected node, so Selected_Node already
        /// holds 16 when the drop is handled.
        /// </summary>
        private void buttonProductNodeSelect16_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 16;
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、親掲示板に移す
            buttonNodeMoving = true;
            // e.X and e.Y are relative to the button, so this is the grab point inside it that
            // MouseMove keeps under the pointer.
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Moving the button onto the form lets it be dragged outside the panel's bounds;
            // adding it here removes it from the panel's Controls.
            this.Controls.Add(buttonProductNodeSelect16);
            // Location is still panel-relative after the move, so the panel's own position is
            // added to express it in form coordinates; a panel at (300, 40) and a button at (5,
            // 476) give (305, 516). This holds only while the panel sits directly on the form.
            buttonProductNodeSelect16.Location = new System.Drawing.Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect16.Location.X, panelProductNodeSelect.Location.Y + buttonProductNodeSelect16.Location.Y);
            // Keeps the lifted button drawn above the panel and the other form controls during the
            // drag.
            buttonProductNodeSelect16.BringToFront();

        }

        private void buttonProductNodeSelect16_MouseMove(object sender, MouseEventArgs e)
        {
            // 移動対象的ボタンの移動
            if (buttonNodeMoving)
            {
                // Mouse coordinates are relative to the button's current position, so the button
                // shifts by the pointer's distance from the grab point; grabbed at (20, 10) and
                // now reported at (26, 13), it moves 6 right and 3 down, putting the pointer back
                // at (20, 10) inside it.
                buttonProductNodeSelect16.Location = new System.Drawing.Point(buttonProductNodeSelect16.Location.X + e.X - HoldPosX, buttonProductNodeSelect16.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonProductNodeSelect16_MouseUp(object sender, MouseEventArgs e)
        {
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、比較ボタンを掲示板に元に戻す
            buttonNodeMoving = false;
            // Returning the button to the panel removes it from the form's Controls, so it is
            // disposed along with the rest of the grid below.
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect16);
            // The slot coordinates must match those in Creat_buttonProductNodeSelect16, otherwise
            // the released button would land in a different place from where it was created.
            buttonProductNodeSelect16.Location = new System.Drawing.Point((int)((float)(5) * MagnifXEnterWindow), (int)((float)(476) * MagnifYEnterWindow));
            buttonProductNodeSelect16.BringToFront();

            // Set on every release, wherever the button was let go; the dropped node is the one
            // MouseDown stored in Selected_Node.
            NodeButtonDropped = true;

            // The selection panel goes first, then any content panel opened by hover before the
            // drag began.
            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect16_MouseHover(object sender, EventArgs e)
        {
            // Hover is ignored during a drag so no content panel opens over a moving button.
            if (!buttonNodeMoving)
            {
                // Selected_Node is set before Init_panelProductNodeContent is called, so the
                // content panel is built after the hovered node is recorded.
                PDAT_E1Parameter.Selected_Node = 16;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect16_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect16_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 16;

            // Same commit sequence as button 15, for node 16.
            Assign_ProductNode();

            Dispose_panelProductNodeSelect();
        }

        /// <summary>
        /// Right-hand column of the same row as button 16, at design position (97, 476).
        /// </summary>
        private void Creat_buttonProductNodeSelect17()
        {
            if (buttonProductNodeSelect17 != null) { buttonProductNodeSelect17.Dispose(); }
            buttonProductNodeSelect17 = new System.Windows.Forms.Button();
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect17);

            buttonProductNodeSelect17.Location = new System.Drawing.Point((int)((float)(97) * MagnifXEnterWindow), (int)((float)(476) * MagnifYEnterWindow));
            buttonProductNodeSelect17.Size = new System.Drawing.Size((int)((float)90 * MagnifXEnterWindow), (int)((float)50 * MagnifYEnterWindow));
            buttonProductNodeSelect17.Text = (PDAT_E1Parameter.Node[17].Exist) ? string.Format("{0}\n{1}", PDAT_E1Parameter.Node[17].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[17].NodeHardWare)) : "未設定";
            buttonProductNodeSelect17.Font = new Font(BasicFontName, (float)(8) * MagnifFontSize);
            // A missing Node[17] leaves the button disabled, so none of the handlers wired below
            // can fire for it.
            buttonProductNodeSelect17.Enabled = PDAT_E1Parameter.Node[17].Exist;

            buttonProductNodeSelect17.MouseDown += new MouseEventHandler(buttonProductNodeSelect17_MouseDown);
            buttonProductNodeSelect17.MouseMove += new MouseEventHandler(buttonProductNodeSelect17_MouseMove);
            buttonProductNodeSelect17.MouseUp += new MouseEventHandler(buttonProductNodeSelect17_MouseUp);
            buttonProductNodeSelect17.Click += new EventHandler(buttonProductNodeSelect17_Click);
            buttonProductNodeSelect17.MouseLeave += new EventHandler(buttonProductNodeSelect17_MouseLeave);
            buttonProductNodeSelect17.MouseHover += new EventHandler(buttonProductNodeSelect17_MouseHover);
        }

        /// <summary>
        /// Identical drag start to button 16, recording node 17.
        /// </summary>
        private void buttonProductNodeSelect17_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 17;
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、親掲示板に移す
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductNodeSelect17);
            // Converts the panel-relative slot at (97, 476) scaled into form coordinates by adding
            // the panel's position.
            buttonProductNodeSelect17.Location = new System.Drawing.Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect17.Location.X, panelProductNodeSelect.Location.Y + buttonProductNodeSelect17.Location.Y);
            buttonProductNodeSelect17.BringToFront();

        }

        private void buttonProductNodeSelect17_MouseMove(object sender, MouseEventArgs e)
        {
            // 移動対象的ボタンの移動
            if (buttonNodeMoving)
            {
                // Same grab-point tracking as button 16, driven by the shared HoldPosX and
                // HoldPosY.
                buttonProductNodeSelect17.Location = new System.Drawing.Point(buttonProductNodeSelect17.Location.X + e.X - HoldPosX, buttonProductNodeSelect17.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag: the button returns to its right-column slot, not to the drop point.
        /// </summary>
        private void buttonProductNodeSelect17_MouseUp(object sender, MouseEventArgs e)
        {
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、比較ボタンを掲示板に元に戻す
            buttonNodeMoving = false;
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect17);
            // Must match the position set in Creat_buttonProductNodeSelect17.
            buttonProductNodeSelect17.Location = new System.Drawing.Point((int)((float)(97) * MagnifXEnterWindow), (int)((float)(476) * MagnifYEnterWindow));
            buttonProductNodeSelect17.BringToFront();

            NodeButtonDropped = true;

            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect17_MouseHover(object sender, EventArgs e)
        {
            // No preview while any button is being dragged, since buttonNodeMoving is shared by
            // all buttons.
            if (!buttonNodeMoving)
            {
                PDAT_E1Parameter.Selected_Node = 17;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect17_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect17_Click(object sender, EventArgs e)
        {
            // Node 17 is committed through Assign_ProductNode before the grid closes.
            PDAT_E1Parameter.Selected_Node = 17;

            Assign_ProductNode();

            Dispose_panelProductNodeSelect();
        }
        /// <summary>
        /// Left column of the next row, 52 design units below button 16, at (5, 528).
        /// </summary>
        private void Creat_buttonProductNodeSelect18()
        {
            if (buttonProductNodeSelect18 != null) { buttonProductNodeSelect18.Dispose(); }
            buttonProductNodeSelect18 = new System.Windows.Forms.Button();
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect18);

            buttonProductNodeSelect18.Location = new System.Drawing.Point((int)((float)(5) * MagnifXEnterWindow), (int)((float)(528) * MagnifYEnterWindow));
            buttonProductNodeSelect18.Size = new System.Drawing.Size((int)((float)90 * MagnifXEnterWindow), (int)((float)50 * MagnifYEnterWindow));
            // Node 18 must exist in PDAT_E1Parameter.Node for this index to be read.
            buttonProductNodeSelect18.Text = (PDAT_E1Parameter.Node[18].Exist) ? string.Format("{0}\n{1}", PDAT_E1Parameter.Node[18].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[18].NodeHardWare)) : "未設定";
            buttonProductNodeSelect18.Font = new Font(BasicFontName, (float)(8) * MagnifFontSize);
            buttonProductNodeSelect18.Enabled = PDAT_E1Parameter.Node[18].Exist;

            buttonProductNodeSelect18.MouseDown += new MouseEventHandler(buttonProductNodeSelect18_MouseDown);
            buttonProductNodeSelect18.MouseMove += new MouseEventHandler(buttonProductNodeSelect18_MouseMove);
            buttonProductNodeSelect18.MouseUp += new MouseEventHandler(buttonProductNodeSelect18_MouseUp);
            buttonProductNodeSelect18.Click += new EventHandler(buttonProductNodeSelect18_Click);
            buttonProductNodeSelect18.MouseLeave += new EventHandler(buttonProductNodeSelect18_MouseLeave);
            buttonProductNodeSelect18.MouseHover += new EventHandler(buttonProductNodeSelect18_MouseHover);
        }

        /// <summary>
        /// Identical drag start to button 16, recording node 18.
        /// </summary>
        private void buttonProductNodeSelect18_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 18;
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、親掲示板に移す
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductNodeSelect18);
            buttonProductNodeSelect18.Location = new System.Drawing.Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect18.Location.X, panelProductNodeSelect.Location.Y + buttonProductNodeSelect18.Location.Y);
            buttonProductNodeSelect18.BringToFront();

        }

        private void buttonProductNodeSelect18_MouseMove(object sender, MouseEventArgs e)
        {
            // 移動対象的ボタンの移動
            if (buttonNodeMoving)
            {
                // Moves only while buttonNodeMoving is set by this or another button's MouseDown.
                buttonProductNodeSelect18.Location = new System.Drawing.Point(buttonProductNodeSelect18.Location.X + e.X - HoldPosX, buttonProductNodeSelect18.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonProductNodeSelect18_MouseUp(object sender, MouseEventArgs e)
        {
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、比較ボタンを掲示板に元に戻す
            buttonNodeMoving = false;
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect18);
            // Must match the position set in Creat_buttonProductNodeSelect18.
            buttonProductNodeSelect18.Location = new System.Drawing.Point((int)((float)(5) * MagnifXEnterWindow), (int)((float)(528) * MagnifYEnterWindow));
            buttonProductNodeSelect18.BringToFront();

            // Signals a drop to other code; the node is already in Selected_Node.
            NodeButtonDropped = true;

            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect18_MouseHover(object sender, EventArgs e)
        {
            if (!buttonNodeMoving)
            {
                // Records node 18 before opening the content panel.
                PDAT_E1Parameter.Selected_Node = 18;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect18_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect18_Click(object sender, EventArgs e)
        {
            // Node 18 is committed through Assign_ProductNode before the grid closes.
            PDAT_E1Parameter.Selected_Node = 18;

            Assign_ProductNode();

            Dispose_panelProductNodeSelect();
        }

        /// <summary>
        /// Right column of the last row, at design position (97, 528); with MagnifXEnterWindow at
        /// 1.5 x becomes 145, since 145.5 is truncated.
        /// </summary>
        private void Creat_buttonProductNodeSelect19()
        {
            if (buttonProductNodeSelect19 != null) { buttonProductNodeSelect19.Dispose(); }
            buttonProductNodeSelect19 = new System.Windows.Forms.Button();
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect19);

            buttonProductNodeSelect19.Location = new System.Drawing.Point((int)((float)(97) * MagnifXEnterWindow), (int)((float)(528) * MagnifYEnterWindow));
            buttonProductNodeSelect19.Size = new System.Drawing.Size((int)((float)90 * MagnifXEnterWindow), (int)((float)50 * MagnifYEnterWindow));
            // Node[19] is the highest index this grid reads, so Node must hold at least twenty
            // entries.
            buttonProductNodeSelect19.Text = (PDAT_E1Parameter.Node[19].Exist) ? string.Format("{0}\n{1}", PDAT_E1Parameter.Node[19].Name, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[19].NodeHardWare)) : "未設定";
            buttonProductNodeSelect19.Font = new Font(BasicFontName, (float)(8) * MagnifFontSize);
            buttonProductNodeSelect19.Enabled = PDAT_E1Parameter.Node[19].Exist;

            buttonProductNodeSelect19.MouseDown += new MouseEventHandler(buttonProductNodeSelect19_MouseDown);
            buttonProductNodeSelect19.MouseMove += new MouseEventHandler(buttonProductNodeSelect19_MouseMove);
            buttonProductNodeSelect19.MouseUp += new MouseEventHandler(buttonProductNodeSelect19_MouseUp);
            buttonProductNodeSelect19.Click += new EventHandler(buttonProductNodeSelect19_Click);
            buttonProductNodeSelect19.MouseLeave += new EventHandler(buttonProductNodeSelect19_MouseLeave);
            buttonProductNodeSelect19.MouseHover += new EventHandler(buttonProductNodeSelect19_MouseHover);
        }

        /// <summary>
        /// Identical drag start to button 16, recording node 19.
        /// </summary>
        private void buttonProductNodeSelect19_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 19;
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、親掲示板に移す
            buttonNodeMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductNodeSelect19);
            // Converts the scaled slot position into form coordinates by adding the panel's
            // position.
            buttonProductNodeSelect19.Location = new System.Drawing.Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect19.Location.X, panelProductNodeSelect.Location.Y + buttonProductNodeSelect19.Location.Y);
            buttonProductNodeSelect19.BringToFront();

        }

        private void buttonProductNodeSelect19_MouseMove(object sender, MouseEventArgs e)
        {
            // 移動対象的ボタンの移動
            if (buttonNodeMoving)
            {
                // Same grab-point tracking as the other buttons.
                buttonProductNodeSelect19.Location = new System.Drawing.Point(buttonProductNodeSelect19.Location.X + e.X - HoldPosX, buttonProductNodeSelect19.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonProductNodeSelect19_MouseUp(object sender, MouseEventArgs e)
        {
            // 動かす対象となる為、押さされてるポイントと操作性が正常になる為、比較ボタンを掲示板に元に戻す
            buttonNodeMoving = false;
            panelProductNodeSelect.Controls.Add(buttonProductNodeSelect19);
            // Must match the position set in Creat_buttonProductNodeSelect19.
            buttonProductNodeSelect19.Location = new System.Drawing.Point((int)((float)(97) * MagnifXEnterWindow), (int)((float)(528) * MagnifYEnterWindow));
            buttonProductNodeSelect19.BringToFront();

            NodeButtonDropped = true;

            // Both panels are closed after the release, as for every other button.
            Dispose_panelProductNodeSelect();
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect19_MouseHover(object sender, EventArgs e)
        {
            if (!buttonNodeMoving)
            {
                // Records node 19 before opening the content panel.
                PDAT_E1Parameter.Selected_Node = 19;
                Init_panelProductNodeContent();
            }
        }

        private void buttonProductNodeSelect19_MouseLeave(object sender, EventArgs e)
        {
            // Closes any content panel opened by hovering over button 19.
            Dispose_panelProductNodeContent();
        }

        private void buttonProductNodeSelect19_Click(object sender, EventArgs e)
        {
            // Node 19 is committed through Assign_ProductNode before the grid closes.
            PDAT_E1Parameter.Selected_Node = 19;

            Assign_ProductNode();

            Dispose_panelProductNodeSelect();
        }
        #endregion

        #region "Function"

        // ************** ProductNodeSelect Panel **************
        #region "Function:ProductNodeSelect"
        private void Init_panelProductNodeSelect()
        {
            // The panel is created first because every button adds itself to
            // panelProductNodeSelect.Controls as soon as it is created.
            Creat_panelProductNodeSelect();
            Creat_labelProductNodeSelectTitle();
            // Buttons are created in index order, so each button field matches the Node entry of
            // the same number.
            Creat_buttonProductNodeSelect00();
            Creat_buttonProductNodeSelect01();
            Creat_buttonProductNodeSelect02();
            Creat_buttonProductNodeSelect03();
            Creat_buttonProductNodeSelect04();
            Creat_buttonProductNodeSelect05();
            Creat_buttonProductNodeSelect06();
            Creat_buttonProductNodeSelect07();
            Creat_buttonProductNodeSelect08();
            Creat_buttonProductNodeSelect09();
            Creat_buttonProductNodeSelect10();
            Creat_buttonProductNodeSelect11();
            Creat_buttonProductNodeSelect12();
            Creat_buttonProductNodeSelect13();
            Creat_buttonProductNodeSelect14();
            Creat_buttonProductNodeSelect15();
            Creat_buttonProductNodeSelect16();
            Creat_buttonProductNodeSelect17();
            Creat_buttonProductNodeSelect18();
            Creat_buttonProductNodeSelect19();
        }

        /// <summary>
        /// Disposes the title, all twenty buttons and the panel; called from each click handler and
        /// each drop handler.
        /// </summary>
        private void Dispose_panelProductNodeSelect()
        {
            // Only the panel reference is checked, so the title and every button must already
            // exist, as Init_panelProductNodeSelect creates them together.
            if (panelProductNodeSelect != null)
            {
                // Each child is disposed through its own field, so a button currently lifted onto
                // the form is disposed here too, even though the panel no longer contains it.
                labelProductNodeSelectTitle.Dispose();
                buttonProductNodeSelect00.Dispose();
                buttonProductNodeSelect01.Dispose();
                buttonProductNodeSelect02.Dispose();
                buttonProductNodeSelect03.Dispose();
                buttonProductNodeSelect04.Dispose();
                buttonProductNodeSelect05.Dispose();
                buttonProductNodeSelect06.Dispose();
                buttonProductNodeSelect07.Dispose();
                buttonProductNodeSelect08.Dispose();
                buttonProductNodeSelect09.Dispose();
                buttonProductNodeSelect10.Dispose();
                buttonProductNodeSelect11.Dispose();
                buttonProductNodeSelect12.Dispose();
                buttonProductNodeSelect13.Dispose();
                buttonProductNodeSelect14.Dispose();
                buttonProductNodeSelect15.Dispose();
                buttonProductNodeSelect16.Dispose();
                buttonProductNodeSelect17.Dispose();
                buttonProductNodeSelect18.Dispose();
                buttonProductNodeSelect19.Dispose();
                // The panel is disposed last, after every control that was placed in it.
                panelProductNodeSelect.Dispose();
            }
        }
        #endregion

        #endregion


    }
}
