/*
 * Builds the panel for node slot 6, draws its content and handles its mouse input, with all state
 * held in the shared PDAT_E1Parameter. Creat_panelNetworkNodeNode06 must run first: it creates the
 * panel, attaches the three handlers, draws it once and leaves it hidden. Clicks then select slot
 * 6 or switch whether it holds a node. Right double-clicks take part in the copy between slots
 * that all the node panels share through NodeDuplicate and Destinated_Node.
 * Draw_panelNetworkNodeNode06 serves both the first drawing and every later Paint.
 */
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        // *********************************************************
        // 親機詳細　子機の作成
        // *********************************************************
        private void Creat_panelNetworkNodeNode06()
        {
            // 親機の選択表示
            if (panelNetworkNodeNode06 != null)
            {
                // Any earlier panel is disposed first, so repeated calls leave one slot-6 panel
                // and not a stack of them on panelNetworkNodeCreation.
                panelNetworkNodeNode06.Dispose();
            }
            panelNetworkNodeNode06 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode06);
            // Slots 6, 7 and 8 share a 256 × 152 size on the row at y = 182, at x = 257, 513 and
            // 769. For example, with MagnifXEnterWindow = 1.5 this panel's left edge is (int)385.5
            // = 385.
            panelNetworkNodeNode06.Location = new Point((int)(257 * MagnifXEnterWindow), (int)(182 * MagnifYEnterWindow));
            panelNetworkNodeNode06.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode06.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The starting colour uses the same rule as the click handlers: LightCyan when a node
            // exists, PaleTurquoise when the slot is empty.
            panelNetworkNodeNode06.BackColor = PDAT_E1Parameter.Node[6].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode06.BorderStyle = BorderStyle.Fixed3D;
            panelNetworkNodeNode06.MouseClick += new MouseEventHandler(panelNetworkNodeNode06_MouseClick);
            panelNetworkNodeNode06.MouseDoubleClick += new MouseEventHandler(panelNetworkNodeNode06_MouseDoubleClick);
            panelNetworkNodeNode06.Paint += new PaintEventHandler(panelNetworkNodeNode06_Paint);
            // The content is drawn once through a temporary Graphics, which is disposed at once.
            // The Paint handler draws the same content each time the panel repaints.
            Graphics g = panelNetworkNodeNode06.CreateGraphics();
            Draw_panelNetworkNodeNode06(g, 8);
            g.Dispose();
            // The panel stays hidden until Visible is set elsewhere.
            panelNetworkNodeNode06.Visible = false;
        }

        private void panelNetworkNodeNode06_MouseClick(object sender, MouseEventArgs e)
        {
            // Selection and the change flag are set on every MouseClick, before the button is
            // checked.
            PDAT_E1Parameter.Selected_Node = 6;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        // Modification is opened only when slot 6 holds a node.
                        Init_panelNetworkNodeNodeModif();
                    }
                    // Clearing NodeDuplicate drops a pending copy, so the next right double-click
                    // arms a new one instead of finishing the old one.
                    NodeDuplicate = false;
                    break;
                case MouseButtons.Right:
                    // Each right click flips Exist. An empty slot becomes LightCyan after one
                    // right click and turns PaleTurquoise again after a second.
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode06.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }

        }

        /// <summary>
        /// A first right double-click on any slot arms a copy with that slot as source. The next
        /// right double-click, here or elsewhere, overwrites its own slot with the source.
        /// </summary>
        private void panelNetworkNodeNode06_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)
                    {
                        // With slot 2 armed, for example, this sets Node[6] = Node[2] and redraws
                        // slot 6. Resetting Destinated_Node to -1 keeps a later double-click from
                        // reusing the source.
                        PDAT_E1Parameter.Node[6] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(6);
                        NodeDuplicate = false;
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // The right-click toggle has already run for the first click of this
                        // double-click, so this second flip restores the Exist value and colour
                        // the slot had before.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 6;
                        PDAT_E1Parameter.Node[6].Exist = !PDAT_E1Parameter.Node[6].Exist;
                        panelNetworkNodeNode06.BackColor = PDAT_E1Parameter.Node[6].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// There are three outcomes: a not-found label for an empty slot, a bold found label until
        /// NetworkNodeDone is set, and the full details after that.
        /// </summary>
        private void Draw_panelNetworkNodeNode06(Graphics g, float FontSize)
        {
            if (!PDAT_E1Parameter.Node[6].Exist)
            {
                // このアドレスには今まで子機は登録されていない場合
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // The value 7 passed to the found label is the slot index 6 plus one.
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, 7), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    // The background is reapplied from Exist before the detail rows are drawn.
                    panelNetworkNodeNode06.BackColor = PDAT_E1Parameter.Node[6].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    // The eight detail rows sit at x = 5, 15 units apart from y = 5 to y = 110.
                    // NetAddress[1] is the first address argument and NetAddress[0] the second.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[6].NetAddress[1], PDAT_E1Parameter.Node[6].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[6].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[6].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    // The method and hardware rows keep the fixed size 8 whatever FontSize is
                    // passed.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[6].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[6].NodeHardWare)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[6].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[6].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[6].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Each repaint redraws slot 6 at font size 8.
        /// </summary>
        private void panelNetworkNodeNode06_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode06(g, 8);
        }
    }
}
