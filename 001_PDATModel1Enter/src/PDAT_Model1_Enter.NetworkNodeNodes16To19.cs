/*
 * Builds, paints and handles mouse input for the panels that show network nodes 16 to 19 in the
 * node-creation area, with one near-identical set of handlers per node. Each panel reads and
 * writes its own entry of PDAT_E1Parameter.Node. The panels also share
 * PDAT_E1Parameter.Selected_Node, Destinated_Node, NetworkNodeDone and ParamChanged, and the
 * form's NodeDuplicate flag. A left click selects a node for editing, a right click toggles
 * whether it exists, and right double-clicks on two panels copy one node's settings onto another.
 * The Draw_ methods choose one of three displays from Exist and NetworkNodeDone, and the Paint
 * handlers call them.
 */
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using System.IO.Ports;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// Handles a single click on node 16's panel. The index 16 is hard-coded here and in every
        /// other member for this node, so reusing this block for another node means changing each
        /// occurrence.
        /// </summary>
        private void panelNetworkNodeNode16_MouseClick(object sender, MouseEventArgs e)
        {
            // Selection and the changed flag are set before the button is examined. Any button,
            // including the middle one, therefore selects node 16 and marks the parameters as
            // modified.
            PDAT_E1Parameter.Selected_Node = 16;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click opens the edit view only for a node that exists. A missing node
                    // is still selected, but nothing else happens.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist == true)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    // Clearing NodeDuplicate cancels a copy started by a right double-click.
                    // Destinated_Node keeps its value, but nothing reads it while the flag is
                    // false.
                    NodeDuplicate = false;
                    break;
                // A right click flips Exist, so a present node becomes absent and the reverse. The
                // next line keeps the colour in step: LightCyan for present, PaleTurquoise for
                // absent.
                case MouseButtons.Right: PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode16.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }
        /// <summary>
        /// Right double-clicks perform a two-step copy between node panels. The first marks a node
        /// as the source. The next one, on this panel or another, overwrites that panel's node with
        /// the source node.
        /// </summary>
        private void panelNetworkNodeNode16_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // NodeDuplicate is only true after an earlier right double-click has stored a
                    // source index in Destinated_Node, so that index is valid here.
                    if (NodeDuplicate == true)
                    {
                        // Example: right double-click node 18, then node 16. Destinated_Node is
                        // 18, so Node[16] takes the value of Node[18], and
                        // ReDisp_panelNetworkNodeNode is given 16. Double-clicking the same panel
                        // twice assigns the node to itself.
                        PDAT_E1Parameter.Node[16] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(16);
                        // Resetting both fields ends the copy, so the next right double-click
                        // starts a new copy instead of repeating this one.
                        NodeDuplicate = false;
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // First step: remember node 16 as the source for the next right
                        // double-click.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 16;
                        // WinForms raises MouseClick for the first press of a double-click, so the
                        // right-click branch above has already flipped Exist once. This second
                        // flip returns it to its value before the double-click, and the colour
                        // follows.
                        PDAT_E1Parameter.Node[16].Exist = !PDAT_E1Parameter.Node[16].Exist;
                        panelNetworkNodeNode16.BackColor = PDAT_E1Parameter.Node[16].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                // Left double-clicks do nothing here; the first press has already gone through the
                // single-click handler.
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Draws node 16's text. Positions are scaled by MagnifXEnterWindow and MagnifYEnterWindow,
        /// and font sizes by MagnifFontSize. FontSize sets most detail lines; the not-found, found,
        /// method and hardware lines use a fixed 8.0.
        /// </summary>
        private void Draw_panelNetworkNodeNode16(Graphics g, float FontSize)
        {
            // An absent node shows only the not-found label, at (10, 20) before scaling.
            if (PDAT_E1Parameter.Node[16].Exist == false)
            {
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
            }
            else
            {
                // Until NetworkNodeDone is set, an existing node shows a bold label numbered from
                // one, so node 16 is formatted with 17.
                if (PDAT_E1Parameter.NetworkNodeDone == false)
                {
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, (16 + 1)), new Font(BasicFontName, 8.0F * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                }
                else
                {
                    // Exist is true in this branch, so this line always sets LightCyan.
                    panelNetworkNodeNode16.BackColor = PDAT_E1Parameter.Node[16].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");

                    // Eight detail lines follow at x 5 and y 5, 20, 35 up to 110, a step of 15
                    // before scaling. The address format receives NetAddress[1] first and
                    // NetAddress[0] second.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[16].NetAddress[1], PDAT_E1Parameter.Node[16].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 5.0F * MagnifYEnterWindow);
                    // The MAC, method, hardware and sensor kind values are turned into display
                    // text by the PDAT_C1Constant EnumName_ helpers before formatting.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[16].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[16].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 35.0F * MagnifYEnterWindow);
                    // The method and hardware lines use 8.0 rather than FontSize. The Paint
                    // handler passes 8.0, so all eight lines currently come out the same size.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[16].Method)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 50.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[16].NodeHardWare)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 65.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[16].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 80.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[16].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 95.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[16].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 110.0F * MagnifYEnterWindow);

                }
            }
        }
        /// <summary>
        /// Redraws node 16 every time WinForms repaints the panel, so the text reappears after the
        /// panel is shown or uncovered. The font size is always 8.0.
        /// </summary>
        private void panelNetworkNodeNode16_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode16(g, 8.0F);
        }
        /// <summary>
        /// Rebuilds node 17's panel. Calling it again first disposes the previous panel, so the old
        /// one does not stay alongside the new one in the container.
        /// </summary>
        private void Creat_panelNetworkNodeNode17()
        {
            if (panelNetworkNodeNode17 != null)
            {
                panelNetworkNodeNode17.Dispose();
            }

            // The panel is added to panelNetworkNodeCreation before it is positioned, so Location
            // is measured from that container's corner.
            panelNetworkNodeNode17 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode17);
            // Panels are 256 wide and placed 256 apart on the row at y 486: node 17 at x 513, node
            // 18 at 769, node 19 at 1025. Scaling truncates; for example, with MagnifXEnterWindow
            // 1.5, 513 gives 769.5, which is cast to 769.
            panelNetworkNodeNode17.Location = new Point((int)(513.0F * MagnifXEnterWindow), (int)(486.0F * MagnifYEnterWindow));
            panelNetworkNodeNode17.Size = new Size((int)(256.0F * MagnifXEnterWindow), (int)(152.0F * MagnifYEnterWindow));
            panelNetworkNodeNode17.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            // The initial colour follows the stored Exist value and uses the same two colours as
            // the click handlers.
            panelNetworkNodeNode17.BackColor = PDAT_E1Parameter.Node[17].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode17.BorderStyle = BorderStyle.Fixed3D;
            // Handlers are attached to the new panel only; the disposed panel is not reused.
            panelNetworkNodeNode17.Paint += new PaintEventHandler(panelNetworkNodeNode17_Paint);
            panelNetworkNodeNode17.MouseClick += new MouseEventHandler(panelNetworkNodeNode17_MouseClick);
            panelNetworkNodeNode17.MouseDoubleClick += new MouseEventHandler(panelNetworkNodeNode17_MouseDoubleClick);
            // This one-off draw goes through CreateGraphics and is not kept. The Paint handler
            // redraws the panel once it is shown.
            Graphics g = panelNetworkNodeNode17.CreateGraphics();
            Draw_panelNetworkNodeNode17(g, 8.0F);
            g.Dispose();
            // The panel starts hidden, so it appears only when other code sets Visible.
            panelNetworkNodeNode17.Visible = false;
        }
        /// <summary>
        /// Behaves like node 16's click handler, with 17 as the selected index.
        /// </summary>
        private void panelNetworkNodeNode17_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 17;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Selected_Node has just been set to 17, so this checks node 17.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist == true)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    // A left click cancels any pending copy.
                    NodeDuplicate = false;
                    break;
                // Toggles and recolours node 17 as described for node 16.
                case MouseButtons.Right: PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode17.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }
        /// <summary>
        /// Two-step copy for node 17. The source can be any panel whose right double-click set
        /// Destinated_Node, for example node 16.
        /// </summary>
        private void panelNetworkNodeNode17_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate == true)
                    {
                        // Node 17 takes the source node's value and is redrawn through
                        // ReDisp_panelNetworkNodeNode(17).
                        PDAT_E1Parameter.Node[17] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(17);
                        NodeDuplicate = false;
                        // Ends the copy.
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // Marks node 17 as the source.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 17;
                        // Reverses the flip already made by MouseClick for the first press.
                        PDAT_E1Parameter.Node[17].Exist = !PDAT_E1Parameter.Node[17].Exist;
                        panelNetworkNodeNode17.BackColor = PDAT_E1Parameter.Node[17].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Node 17's display works like node 16's; the found label is formatted with 18.
        /// </summary>
        private void Draw_panelNetworkNodeNode17(Graphics g, float FontSize)
        {
            if (PDAT_E1Parameter.Node[17].Exist == false)
            {
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
            }
            else
            {
                if (PDAT_E1Parameter.NetworkNodeDone == false)
                {
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, (17 + 1)), new Font(BasicFontName, 8.0F * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                }
                else
                {
                    // Always LightCyan here, because Exist is true in this branch.
                    panelNetworkNodeNode17.BackColor = PDAT_E1Parameter.Node[17].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");

                    // Address values are passed in the order NetAddress[1], NetAddress[0].
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[17].NetAddress[1], PDAT_E1Parameter.Node[17].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 5.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[17].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[17].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 35.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[17].Method)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 50.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[17].NodeHardWare)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 65.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[17].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 80.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[17].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 95.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[17].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 110.0F * MagnifYEnterWindow);

                }
            }
        }
        /// <summary>
        /// Repaints node 17 with font size 8.0.
        /// </summary>
        private void panelNetworkNodeNode17_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode17(g, 8.0F);
        }
        /// <summary>
        /// Node 18's panel has the same size and row as node 17's, shifted right by one panel width
        /// to x 769.
        /// </summary>
        private void Creat_panelNetworkNodeNode18()
        {
            if (panelNetworkNodeNode18 != null)
            {
                panelNetworkNodeNode18.Dispose();
            }
            panelNetworkNodeNode18 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode18);
            panelNetworkNodeNode18.Location = new Point((int)(769.0F * MagnifXEnterWindow), (int)(486.0F * MagnifYEnterWindow));
            panelNetworkNodeNode18.Size = new Size((int)(256.0F * MagnifXEnterWindow), (int)(152.0F * MagnifYEnterWindow));
            panelNetworkNodeNode18.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            panelNetworkNodeNode18.BackColor = PDAT_E1Parameter.Node[18].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode18.BorderStyle = BorderStyle.Fixed3D;
            panelNetworkNodeNode18.Paint += new PaintEventHandler(panelNetworkNodeNode18_Paint);
            panelNetworkNodeNode18.MouseClick += new MouseEventHandler(panelNetworkNodeNode18_MouseClick);
            panelNetworkNodeNode18.MouseDoubleClick += new MouseEventHandler(panelNetworkNodeNode18_MouseDoubleClick);
            Graphics g = panelNetworkNodeNode18.CreateGraphics();
            Draw_panelNetworkNodeNode18(g, 8.0F);
            g.Dispose();
            // Hidden until shown elsewhere.
            panelNetworkNodeNode18.Visible = false;
        }
        private void panelNetworkNodeNode18_MouseClick(object sender, MouseEventArgs e)
        {
            // Selects node 18 and flags a change for any button.
            PDAT_E1Parameter.Selected_Node = 18;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Opens the editor only for an existing node 18.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist == true)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    // A left click cancels any pending copy.
                    NodeDuplicate = false;
                    break;
                // A right click toggles Exist and recolours the panel.
                case MouseButtons.Right: PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode18.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }
        /// <summary>
        /// Two-step copy for node 18, as for node 16.
        /// </summary>
        private void panelNetworkNodeNode18_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate == true)
                    {
                        // Node 18 takes the value of Node[Destinated_Node], then its panel is
                        // redrawn.
                        PDAT_E1Parameter.Node[18] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(18);
                        NodeDuplicate = false;
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        NodeDuplicate = true;
                        // Marks node 18 as the source.
                        PDAT_E1Parameter.Destinated_Node = 18;
                        // Reverses the flip made by the first press's MouseClick.
                        PDAT_E1Parameter.Node[18].Exist = !PDAT_E1Parameter.Node[18].Exist;
                        panelNetworkNodeNode18.BackColor = PDAT_E1Parameter.Node[18].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Node 18's display; the found label is formatted with 19.
        /// </summary>
        private void Draw_panelNetworkNodeNode18(Graphics g, float FontSize)
        {
            if (PDAT_E1Parameter.Node[18].Exist == false)
            {
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
            }
            else
            {
                if (PDAT_E1Parameter.NetworkNodeDone == false)
                {
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, (18 + 1)), new Font(BasicFontName, 8.0F * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                }
                else
                {
                    // Always LightCyan, because Exist is true here.
                    panelNetworkNodeNode18.BackColor = PDAT_E1Parameter.Node[18].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");

                    // Address values are passed in the order NetAddress[1], NetAddress[0].
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[18].NetAddress[1], PDAT_E1Parameter.Node[18].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 5.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[18].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[18].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 35.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[18].Method)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 50.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[18].NodeHardWare)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 65.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[18].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 80.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[18].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 95.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[18].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 110.0F * MagnifYEnterWindow);

                }
            }
        }
        /// <summary>
        /// Repaints node 18 with font size 8.0.
        /// </summary>
        private void panelNetworkNodeNode18_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode18(g, 8.0F);
        }
        /// <summary>
        /// Node 19's panel is the rightmost of this row, at x 1025. Its right edge falls at 1025 +
        /// 256 = 1281 before scaling.
        /// </summary>
        private void Creat_panelNetworkNodeNode19()
        {
            if (panelNetworkNodeNode19 != null)
            {
                panelNetworkNodeNode19.Dispose();
            }
            panelNetworkNodeNode19 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode19);
            panelNetworkNodeNode19.Location = new Point((int)(1025.0F * MagnifXEnterWindow), (int)(486.0F * MagnifYEnterWindow));
            panelNetworkNodeNode19.Size = new Size((int)(256.0F * MagnifXEnterWindow), (int)(152.0F * MagnifYEnterWindow));
            panelNetworkNodeNode19.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            panelNetworkNodeNode19.BackColor = PDAT_E1Parameter.Node[19].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode19.BorderStyle = BorderStyle.Fixed3D;
            panelNetworkNodeNode19.Paint += new PaintEventHandler(panelNetworkNodeNode19_Paint);
            panelNetworkNodeNode19.MouseClick += new MouseEventHandler(panelNetworkNodeNode19_MouseClick);
            panelNetworkNodeNode19.MouseDoubleClick += new MouseEventHandler(panelNetworkNodeNode19_MouseDoubleClick);
            Graphics g = panelNetworkNodeNode19.CreateGraphics();
            Draw_panelNetworkNodeNode19(g, 8.0F);
            g.Dispose();
            // Hidden until shown elsewhere.
            panelNetworkNodeNode19.Visible = false;
        }
        private void panelNetworkNodeNode19_MouseClick(object sender, MouseEventArgs e)
        {
            // Selects node 19 and flags a change for any button.
            PDAT_E1Parameter.Selected_Node = 19;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Opens the editor only for an existing node 19.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist == true)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    NodeDuplicate = false;
                    break;
                // A right click toggles Exist and recolours the panel.
                case MouseButtons.Right: PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode19.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }
        /// <summary>
        /// Two-step copy for node 19, as for node 16.
        /// </summary>
        private void panelNetworkNodeNode19_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate == true)
                    {
                        // Node 19 takes the value of Node[Destinated_Node], then its panel is
                        // redrawn.
                        PDAT_E1Parameter.Node[19] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(19);
                        NodeDuplicate = false;
                        // Ends the copy so the next right double-click starts a new one.
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 19;
                        // Reverses the flip made by the first press's MouseClick.
                        PDAT_E1Parameter.Node[19].Exist = !PDAT_E1Parameter.Node[19].Exist;
                        panelNetworkNodeNode19.BackColor = PDAT_E1Parameter.Node[19].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Node 19's display; the found label is formatted with 20.
        /// </summary>
        private void Draw_panelNetworkNodeNode19(Graphics g, float FontSize)
        {
            if (PDAT_E1Parameter.Node[19].Exist == false)
            {
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
            }
            else
            {
                if (PDAT_E1Parameter.NetworkNodeDone == false)
                {
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, (19 + 1)), new Font(BasicFontName, 8.0F * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                }
                else
                {
                    // Always LightCyan, because Exist is true here.
                    panelNetworkNodeNode19.BackColor = PDAT_E1Parameter.Node[19].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");

                    // Address values are passed in the order NetAddress[1], NetAddress[0].
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[19].NetAddress[1], PDAT_E1Parameter.Node[19].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 5.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[19].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 20.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[19].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 35.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[19].Method)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 50.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[19].NodeHardWare)), new Font(BasicFontName, 8.0F * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 65.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[19].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 80.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[19].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 95.0F * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[19].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5.0F * MagnifXEnterWindow, 110.0F * MagnifYEnterWindow);

                }
            }
        }
        /// <summary>
        /// Repaints node 19 with font size 8.0.
        /// </summary>
        private void panelNetworkNodeNode19_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode19(g, 8.0F);
        }
    }
}
