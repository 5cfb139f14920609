/*
 * Handles mouse clicks and painting for the panel of node slot 5, reading and writing the shared
 * PDAT_E1Parameter state. A click selects slot 5. A left click then opens modification for an
 * existing node, and a right click switches whether the slot holds a node. Right double-clicks
 * copy one slot into another, with NodeDuplicate and Destinated_Node carrying the pending copy
 * from one panel to the next. Painting shows a not-found label, a found label or the node's
 * details, depending on Exist and NetworkNodeDone.
 */
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {

        /// <summary>
        /// Every MouseClick records slot 5 as Selected_Node and sets ParamChanged before the button
        /// is checked, so even a middle click selects the slot.
        /// </summary>
        private void panelNetworkNodeNode05_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 5;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty slot is only selected here; Init_panelNetworkNodeNodeModif runs
                    // just when Exist is true.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    // A left click cancels any copy armed by an earlier right double-click, while
                    // Destinated_Node keeps its value until the next copy is armed or finished.
                    NodeDuplicate = false;
                    break;
                case MouseButtons.Right:
                    // The background follows the new Exist value: LightCyan for a node,
                    // PaleTurquoise for an empty slot.
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode05.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }

        }

        /// <summary>
        /// A right double-click has two steps: the first arms a copy with this slot as source, and
        /// the next, on any slot, overwrites that slot with the source. A left double-click does
        /// nothing.
        /// </summary>
        private void panelNetworkNodeNode05_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)
                    {
                        // Finishing a copy, for example one armed on slot 3, sets Node[5] =
                        // Node[3] and redraws. Destinated_Node then goes back to -1.
                        PDAT_E1Parameter.Node[5] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(5);
                        NodeDuplicate = false;
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // WinForms raises MouseClick for the first click of a double-click, so the
                        // right-click toggle has already flipped Exist once. Flipping it again
                        // here leaves Exist and the colour as they were before the double-click.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 5;
                        PDAT_E1Parameter.Node[5].Exist = !PDAT_E1Parameter.Node[5].Exist;
                        panelNetworkNodeNode05.BackColor = PDAT_E1Parameter.Node[5].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                case MouseButtons.Left:
                    break;
            }
        }
        /// <summary>
        /// FontSize is used only for the address, MAC, name and sensor rows; the other rows use a
        /// fixed 8. Every size and position is scaled by the magnification factors.
        /// </summary>
        private void Draw_panelNetworkNodeNode05(Graphics g, float FontSize)
        {
            // 現在登録子機の表示
            if (!PDAT_E1Parameter.Node[5].Exist)
            {
                // このアドレスには今まで子機は登録されていない場合
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // The found label is formatted with 6, one more than the slot index 5.
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, 6), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    panelNetworkNodeNode05.BackColor = PDAT_E1Parameter.Node[5].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    // Eight rows follow at x = 5, 15 units apart from y = 5 to y = 110. The
                    // address row passes NetAddress[1] first and NetAddress[0] second.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[5].NetAddress[1], PDAT_E1Parameter.Node[5].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[5].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[5].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[5].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[5].NodeHardWare)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[5].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[5].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[5].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Redraws slot 5 at font size 8 whenever the panel is painted.
        /// </summary>
        private void panelNetworkNodeNode05_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode05(g, 8);
        }
    }
}
