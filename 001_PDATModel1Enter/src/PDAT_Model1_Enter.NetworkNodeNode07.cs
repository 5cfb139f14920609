/*
 * Creates, draws and responds to the panel for node slot 7, the third panel on the row at y = 182,
 * using the shared PDAT_E1Parameter state. Creat_panelNetworkNodeNode07 replaces any earlier
 * panel, attaches the paint and mouse handlers, draws once and hides the panel. A click selects
 * slot 7, then either opens modification or switches Exist. A right double-click arms or finishes
 * a copy between slots, and NodeDuplicate and Destinated_Node carry that copy across all the node
 * panels.
 */
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// The method can be called again safely: a previous slot-7 panel is disposed before the
        /// new one is added to panelNetworkNodeCreation.
        /// </summary>
        private void Creat_panelNetworkNodeNode07()
        {
            // 親機の選択表示
            if (panelNetworkNodeNode07 != null)
            {
                panelNetworkNodeNode07.Dispose();
            }
            panelNetworkNodeNode07 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode07);
            // The panel starts at x = 513, one 256-wide column after slot 6 at 257. With
            // MagnifXEnterWindow = 2, for example, it lands at x = 1026 with width 512.
            panelNetworkNodeNode07.Location = new Point((int)(513 * MagnifXEnterWindow), (int)(182 * MagnifYEnterWindow));
            panelNetworkNodeNode07.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode07.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // LightCyan marks a slot that holds a node and PaleTurquoise an empty one; the click
            // handlers and Draw keep to the same rule.
            panelNetworkNodeNode07.BackColor = PDAT_E1Parameter.Node[7].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode07.BorderStyle = BorderStyle.Fixed3D;
            panelNetworkNodeNode07.Paint += new PaintEventHandler(panelNetworkNodeNode07_Paint);
            panelNetworkNodeNode07.MouseClick += new MouseEventHandler(panelNetworkNodeNode07_MouseClick);
            panelNetworkNodeNode07.MouseDoubleClick += new MouseEventHandler(panelNetworkNodeNode07_MouseDoubleClick);
            // This one-time drawing uses a Graphics disposed right after it. Drawing on later
            // repaints comes from panelNetworkNodeNode07_Paint.
            Graphics g = panelNetworkNodeNode07.CreateGraphics();
            Draw_panelNetworkNodeNode07(g, 8);
            g.Dispose();
            // The new panel is hidden and shows nothing until Visible is set.
            panelNetworkNodeNode07.Visible = false;
        }

        /// <summary>
        /// Any MouseClick selects slot 7 and sets ParamChanged. Only the left and right buttons go
        /// on to do more.
        /// </summary>
        private void panelNetworkNodeNode07_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 7;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Only a slot that holds a node goes on to Init_panelNetworkNodeNodeModif.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    // A left click also cancels a pending copy, although Destinated_Node keeps its
                    // old value.
                    NodeDuplicate = false;
                    break;
                case MouseButtons.Right:
                    // A right click flips Exist and recolours the panel to match.
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode07.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }

        }

        /// <summary>
        /// The copy runs in two steps through NodeDuplicate and Destinated_Node. The first right
        /// double-click marks its slot as source, and the next one copies that source into its own
        /// slot. A left double-click is ignored.
        /// </summary>
        private void panelNetworkNodeNode07_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)
                    {
                        // After arming on slot 4, for example, a right double-click here sets
                        // Node[7] = Node[4] and redraws. Destinated_Node then goes back to -1.
                        PDAT_E1Parameter.Node[7] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(7);
                        NodeDuplicate = false;
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // WinForms raises MouseClick for the first click of a double-click, so
                        // Exist has already been flipped once. Flipping it here returns the slot
                        // to its earlier state while it becomes the copy source.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 7;
                        PDAT_E1Parameter.Node[7].Exist = !PDAT_E1Parameter.Node[7].Exist;
                        panelNetworkNodeNode07.BackColor = PDAT_E1Parameter.Node[7].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// Only the address, MAC, name and sensor rows use FontSize. The not-found, found, method
        /// and hardware text uses a fixed 8, and every measure is multiplied by the magnification
        /// factors.
        /// </summary>
        private void Draw_panelNetworkNodeNode07(Graphics g, float FontSize)
        {
            if (!PDAT_E1Parameter.Node[7].Exist)
            {
                // このアドレスには今まで子機は登録されていない場合
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                // Until NetworkNodeDone is set, an existing node shows just the bold found label.
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // The label receives 8, the slot index 7 plus one.
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, 8), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    panelNetworkNodeNode07.BackColor = PDAT_E1Parameter.Node[7].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    // Detail rows step down by 15 from y = 5 to y = 110 at x = 5. The address row
                    // passes NetAddress[1] before NetAddress[0].
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[7].NetAddress[1], PDAT_E1Parameter.Node[7].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[7].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[7].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[7].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[7].NodeHardWare)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
                    // Each sensor row turns its sensor's Kind into a name through
                    // EnumName_SensorKind: Sensor0 at y = 80, Sensor1 at 95 and Sensor2 at 110.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[7].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[7].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[7].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Paint redraws slot 7 at font size 8.
        /// </summary>
        private void panelNetworkNodeNode07_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode07(g, 8);
        }
    }
}
