/*
 * Owns the panel for node slot 8, the last on the row at y = 182, and keeps its state in the
 * shared PDAT_E1Parameter. Creat_panelNetworkNodeNode08 builds the panel, wires its paint and
 * mouse handlers, draws it once and hides it, so it has to run before any handler can fire. A
 * click selects slot 8 and either opens modification or switches Exist. Right double-clicks arm or
 * finish a copy between slots through NodeDuplicate and Destinated_Node, and
 * Draw_panelNetworkNodeNode08 renders the slot for both the first drawing and each repaint.
 */
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter
    {
        // *********************************************************
        // 親機詳細　子機の作成
        // *********************************************************
        private void Creat_panelNetworkNodeNode08()
        {
            // 親機の選択表示
            if (panelNetworkNodeNode08 != null)
            {
                // An earlier slot-8 panel is disposed before being replaced, so each call leaves
                // exactly one on panelNetworkNodeCreation.
                panelNetworkNodeNode08.Dispose();
            }
            panelNetworkNodeNode08 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode08);
            // At x = 769 this panel is the fourth 256-wide column after 1, 257 and 513. With
            // MagnifXEnterWindow = 1.25, for example, the left edge is (int)961.25 = 961.
            panelNetworkNodeNode08.Location = new Point((int)(769 * MagnifXEnterWindow), (int)(182 * MagnifYEnterWindow));
            panelNetworkNodeNode08.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode08.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The starting colour matches Exist: LightCyan for a node, PaleTurquoise for an empty
            // slot.
            panelNetworkNodeNode08.BackColor = PDAT_E1Parameter.Node[8].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode08.BorderStyle = BorderStyle.Fixed3D;
            panelNetworkNodeNode08.Paint += new PaintEventHandler(panelNetworkNodeNode08_Paint);
            panelNetworkNodeNode08.MouseClick += new MouseEventHandler(panelNetworkNodeNode08_MouseClick);
            panelNetworkNodeNode08.MouseDoubleClick += new MouseEventHandler(panelNetworkNodeNode08_MouseDoubleClick);
            // The content is drawn once on a temporary Graphics that is disposed at once. The
            // Paint handler repeats the drawing on each repaint.
            Graphics g = panelNetworkNodeNode08.CreateGraphics();
            Draw_panelNetworkNodeNode08(g, 8);
            g.Dispose();
            // The panel stays hidden until Visible is set.
            panelNetworkNodeNode08.Visible = false;
        }

        private void panelNetworkNodeNode08_MouseClick(object sender, MouseEventArgs e)
        {
            // Every MouseClick selects slot 8 and flags the parameters as changed before the
            // button is checked.
            PDAT_E1Parameter.Selected_Node = 8;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Only an existing node reaches Init_panelNetworkNodeNodeModif.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    // A left click ends any pending copy by clearing NodeDuplicate.
                    NodeDuplicate = false;
                    break;
                case MouseButtons.Right:
                    // Each right click flips Exist and sets the matching colour.
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode08.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }

        /// <summary>
        /// The first right double-click arms slot 8 as the copy source. If a copy is already armed,
        /// a right double-click here copies the source into slot 8 instead. A left double-click
        /// does nothing.
        /// </summary>
        private void panelNetworkNodeNode08_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)
                    {
                        // Armed on slot 5, for example, this sets Node[8] = Node[5]. That
                        // overwrites the Exist value the preceding right click had just flipped,
                        // so the slot is redrawn.
                        PDAT_E1Parameter.Node[8] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(8);
                        NodeDuplicate = false;
                        // Returning Destinated_Node to -1 marks that no source is pending.
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 8;
                        // Because MouseClick already flipped Exist for the first click of this
                        // double-click, this second flip restores the slot's previous state.
                        PDAT_E1Parameter.Node[8].Exist = !PDAT_E1Parameter.Node[8].Exist;
                        panelNetworkNodeNode08.BackColor = PDAT_E1Parameter.Node[8].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;
                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// An empty slot gets the not-found label, and an existing node gets the found label until
        /// NetworkNodeDone is set. After that the details are drawn.
        /// </summary>
        private void Draw_panelNetworkNodeNode08(Graphics g, float FontSize)
        {
            // 現在登録子機の表示
            if (!PDAT_E1Parameter.Node[8].Exist)
            {
                // このアドレスには今まで子機は登録されていない場合
                g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // The found label is given 9, the slot index 8 plus one.
                    g.DrawString(string.Format(NamelabelNetworkNodeNodeFound, 9), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    // The background is refreshed from Exist before the eight detail rows are
                    // drawn.
                    panelNetworkNodeNode08.BackColor = PDAT_E1Parameter.Node[8].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    // The rows run from y = 5 to y = 110 in steps of 15 at x = 5. The address row
                    // passes NetAddress[1] and then NetAddress[0].
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[8].NetAddress[1], PDAT_E1Parameter.Node[8].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[8].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[8].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    // Method and hardware use the fixed size 8, not FontSize.
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[8].Method)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[8].NodeHardWare)), new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[8].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[8].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    g.DrawString(string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[8].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Each Paint redraws slot 8 at font size 8.
        /// </summary>
        private void panelNetworkNodeNode08_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode08(g, 8);
        }
    }
}
