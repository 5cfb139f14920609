/*
 * Builds and paints the panels for node slots 1 to 5 of PDAT_E1Parameter.Node, and turns mouse
 * clicks on them into edits of that shared node table. Each Creat_ method replaces its panel and
 * places it in a scaled grid inside panelNetworkNodeCreation. It also wires Paint, MouseClick and
 * MouseDoubleClick and leaves the panel hidden. Each Paint handler calls the matching Draw_
 * method, which picks one of three views from the slot's Exist flag and the shared NetworkNodeDone
 * flag. A right double-click on one panel and then on another assigns one slot's node to the
 * other, using the form's NodeDuplicate flag and PDAT_E1Parameter.Destinated_Node as shared state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws slot 1 in one of three ways: a not-found label when Node[1].Exist is false, a bold
        /// found label while NetworkNodeDone is false, and otherwise eight detail lines. Every
        /// position is a base coordinate multiplied by MagnifXEnterWindow or MagnifYEnterWindow,
        /// and every font size by MagnifFontSize, so the layout follows the window scale. The
        /// FontSize argument scales only the address, MAC, name and sensor lines; the method and
        /// hardware lines keep a fixed base size of 8.
        /// </summary>
        private void Draw_panelNetworkNodeNode01(Graphics g,float FontSize)
        {
            // Exist is checked first, so a slot marked absent shows only the not-found label,
            // whatever NetworkNodeDone holds.
            if (!PDAT_E1Parameter.Node[1].Exist)
            {
                // The not-found text ignores the FontSize argument and always uses base size 8 at
                // base offset 10,20.
                g.DrawString(NamelabelNetworkNodeNodeNotFound,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                    10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                // While NetworkNodeDone is false, a present slot only announces itself and none of
                // its node fields are read.
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // The number passed to the format is the slot index plus one, so slot 1 shows
                    // 2.
                    g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 2),
                        new Font(BasicFontName, 8 * MagnifFontSize,FontStyle.Bold),
                        Brushes.Black,
                        10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    // This branch runs only when Exist is true, so the conditional always yields
                    // LightCyan, the colour the click handlers use for a present node. In the
                    // address line below, NetAddress[1] is the first format argument and
                    // NetAddress[0] the second, so the higher element fills {0} of
                    // FormatlabelNetworkNodeNodeAddress. The detail lines step down in 15-unit
                    // rows from y 5 to y 110.
                    panelNetworkNodeNode01.BackColor =
                        PDAT_E1Parameter.Node[1].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    //アドレス
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress,
                        PDAT_E1Parameter.Node[1].NetAddress[1], PDAT_E1Parameter.Node[1].NetAddress[0]),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    //MAC
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC,
                        PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[1].MAC)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    //名前
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[1].Name),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    //測定方法
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod,
                        PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[1].Method)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    //子機形式
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware,
                        PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[1].NodeHardWare)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);

                    //設定センサ１
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[1].Sensor0.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    //設定センサ２
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[1].Sensor1.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    //設定センサ３
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[1].Sensor2.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Runs whenever WinForms paints panel 1 and draws with the Graphics the event supplies,
        /// which the handler must not dispose.
        /// </summary>
        private void panelNetworkNodeNode01_Paint(object sender,
            PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Passing 8f makes the FontSize-driven lines the same base size as the fixed-size
            // method and hardware lines.
            Draw_panelNetworkNodeNode01(g,8f);
        }

        /// <summary>
        /// Rebuilds panel 2 from scratch. Any previous instance is disposed, and a new Panel is
        /// added to panelNetworkNodeCreation, sized and placed from scaled base values, coloured
        /// from Node[2].Exist and given its three handlers. Calling it again gives a fresh panel
        /// with one set of subscriptions instead of adding handlers to the old panel.
        /// </summary>
        private void Creat_panelNetworkNodeNode02()
        {
            // Disposing a control also removes it from its parent's Controls collection, so
            // repeated calls do not leave old panels inside panelNetworkNodeCreation.
            if (panelNetworkNodeNode02 != null)
            {
                panelNetworkNodeNode02.Dispose();
            }
            panelNetworkNodeNode02 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode02);
            // Location is relative to panelNetworkNodeCreation. Base x 513 = 1 + 2*256 puts slot 2
            // in the third 256-wide column of the top row at y 30. With MagnifXEnterWindow at 1.5
            // this gives 769.5, which the int cast truncates to 769 pixels.
            panelNetworkNodeNode02.Location = new Point((int)(513 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            // Each panel measures 256 by 152 base units. That is the same step used between
            // columns (256) and between the rows at y 30 and y 182 (152), so neighbouring panels
            // touch without overlapping.
            panelNetworkNodeNode02.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode02.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Colour rule shared with the click handlers and Draw_ methods: LightCyan marks a
            // present node and PaleTurquoise an absent one.
            panelNetworkNodeNode02.BackColor = PDAT_E1Parameter.Node[2].Exist
                ? Color.FromName("LightCyan")
                : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode02.BorderStyle = BorderStyle.Fixed3D;
            // The handlers are attached only to the new instance; the disposed panel is not
            // reused.
            panelNetworkNodeNode02.Paint += new PaintEventHandler(panelNetworkNodeNode02_Paint);
            panelNetworkNodeNode02.MouseClick+= 
                new MouseEventHandler(panelNetworkNodeNode02_MouseClick);
            panelNetworkNodeNode02.MouseDoubleClick +=
                new MouseEventHandler(panelNetworkNodeNode02_MouseDoubleClick);

            {
                // CreateGraphics returns a Graphics that the caller owns, hence the Dispose right
                // after drawing. Output drawn this way is not retained; the Paint handler redraws
                // the content each time the panel is painted.
                Graphics g = panelNetworkNodeNode02.CreateGraphics();
                Draw_panelNetworkNodeNode02(g,8f);
                g.Dispose();
            }
            // The panel is created hidden and appears only after something sets Visible to true.
            panelNetworkNodeNode02.Visible = false;
        }

        /// <summary>
        /// Any single click, with any button, first makes slot 2 the selected node and sets
        /// ParamChanged. This also happens for buttons the switch below ignores.
        /// </summary>
        private void panelNetworkNodeNode02_MouseClick(
            object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 2;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // A right click toggles the slot's presence and recolours the panel to match. A
                // BackColor change invalidates the panel, so the next paint switches between the
                // not-found text and the node text.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist
                        = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode02.BackColor =
                        PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist
                            ? Color.FromName("LightCyan")
                            : Color.FromName("PaleTurquoise");
                    ;
                    break;
                // A left click opens the modify view only for a present node. Either way it
                // cancels a pending duplicate started by a right double-click.
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    NodeDuplicate = false;
                    break;
            }
        }

        /// <summary>
        /// A right double-click does a two-step assignment between slots. NodeDuplicate and
        /// Destinated_Node hold the pending step and are shared by every panel. WinForms raises
        /// MouseClick for the first click of a double-click, so the right-click toggle of Exist has
        /// already run once when this handler starts.
        /// </summary>
        private void panelNetworkNodeNode02_MouseDoubleClick(
            object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                // A left double-click adds nothing; its first click has already been handled by
                // MouseClick.
                case MouseButtons.Left:
                break;
                case MouseButtons.Right:
                    // Second step: a duplicate is pending from the slot stored in Destinated_Node.
                    // For example, right double-clicking panel 4 and then panel 2 assigns Node[4]
                    // to Node[2]. Because the whole slot entry is replaced, the Exist toggle that
                    // MouseClick just made on slot 2 is overwritten by the source's Exist.
                    if (NodeDuplicate)
                    {
                        PDAT_E1Parameter.Node[2] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        // Redisplays slot 2 so the panel reflects the node it has just received.
                        ReDisp_panelNetworkNodeNode(2);
                        NodeDuplicate = false;
                        // -1 marks that no source slot is pending.
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // First step: slot 2 becomes the source. Exist is flipped here after
                        // MouseClick already flipped it, so over the whole double-click Exist goes
                        // true to false to true and ends unchanged. The colour is then reset to
                        // match.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 2;
                        PDAT_E1Parameter.Node[2].Exist = !PDAT_E1Parameter.Node[2].Exist;
                        panelNetworkNodeNode02.BackColor = PDAT_E1Parameter.Node[2].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }

                    break;
            }
        }
        
        /// <summary>
        /// Same three-view drawing as for slot 1, applied to Node[2] and panelNetworkNodeNode02.
        /// </summary>
        private void Draw_panelNetworkNodeNode02(Graphics g,float FontSize)
        {
            // An absent slot 2 draws only the not-found label, even after the network build is
            // done.
            if (!PDAT_E1Parameter.Node[2].Exist)
            {
                g.DrawString(NamelabelNetworkNodeNodeNotFound,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                    10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                // Until NetworkNodeDone is set, the detail fields of slot 2 are not read.
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // The label shows 3, slot index 2 plus one.
                    g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 3),
                        new Font(BasicFontName, 8 * MagnifFontSize,FontStyle.Bold),
                        Brushes.Black,
                        10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    // Exist is known to be true here, so this sets LightCyan. The eight lines
                    // below use base y 5, 20, 35, 50, 65, 80, 95 and 110, in 15-unit steps, and
                    // all fit within the 152-high panel.
                    panelNetworkNodeNode02.BackColor =
                    PDAT_E1Parameter.Node[2].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    //アドレス
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress,
                        PDAT_E1Parameter.Node[2].NetAddress[1], PDAT_E1Parameter.Node[2].NetAddress[0]),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    //MAC
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC,
                        PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[2].MAC)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    //名前
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[2].Name),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    //測定方法
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod,
                        PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[2].Method)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    //子機形式
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware,
                        PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[2].NodeHardWare)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
                    //設定センサ１
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[2].Sensor0.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    //設定センサ２
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[2].Sensor1.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    //設定センサ３
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[2].Sensor2.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Paint handler for panel 2; it is attached in Creat_panelNetworkNodeNode02 and draws at
        /// base font size 8.
        /// </summary>
        private void panelNetworkNodeNode02_Paint(object sender,
            PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode02(g,8f);
        }

        /// <summary>
        /// Rebuilds panel 3 in the same way as panel 2, with its own position and its own
        /// Node[3]-based colour and handlers.
        /// </summary>
        private void Creat_panelNetworkNodeNode03()
        {
            // Disposing detaches the old panel from panelNetworkNodeCreation before its
            // replacement is added.
            if (panelNetworkNodeNode03 != null)
            {
                panelNetworkNodeNode03.Dispose();
            }
            panelNetworkNodeNode03 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode03);
            // Base x 769 = 1 + 3*256 puts slot 3 in the fourth column of the top row, directly
            // right of slot 2.
            panelNetworkNodeNode03.Location = new Point((int)(769 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            panelNetworkNodeNode03.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode03.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The starting colour follows Node[3].Exist, using the same LightCyan or PaleTurquoise
            // rule.
            panelNetworkNodeNode03.BackColor = PDAT_E1Parameter.Node[3].Exist
                ? Color.FromName("LightCyan")
                : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode03.BorderStyle = BorderStyle.Fixed3D;
            panelNetworkNodeNode03.Paint += new PaintEventHandler(panelNetworkNodeNode03_Paint);
            panelNetworkNodeNode03.MouseClick+= 
                new MouseEventHandler(panelNetworkNodeNode03_MouseClick);
            panelNetworkNodeNode03.MouseDoubleClick +=
                new MouseEventHandler(panelNetworkNodeNode03_MouseDoubleClick);
            {
                // The Graphics from CreateGraphics belongs to this method and is disposed straight
                // after the draw.
                Graphics g = panelNetworkNodeNode03.CreateGraphics();
                Draw_panelNetworkNodeNode03(g,8f);
                g.Dispose();
            }
            // Panel 3 also starts hidden.
            panelNetworkNodeNode03.Visible = false;
        }

        /// <summary>
        /// Selects slot 3 and sets ParamChanged before looking at the button.
        /// </summary>
        private void panelNetworkNodeNode03_MouseClick(
            object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 3;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // A right click flips Node[3].Exist; the new BackColor repaints the panel with the
                // matching view.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist
                        = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode03.BackColor =
                        PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist
                            ? Color.FromName("LightCyan")
                            : Color.FromName("PaleTurquoise");
                    ;
                    break;
                // The modify view opens only for a present slot 3, and any pending duplicate is
                // cancelled.
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    NodeDuplicate = false;
                    break;
            }
        }

        /// <summary>
        /// Runs after MouseClick has already handled the first click of the double-click on panel
        /// 3.
        /// </summary>
        private void panelNetworkNodeNode03_MouseDoubleClick(
            object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    // If a source slot is pending, Node[3] receives Node[Destinated_Node] and the
                    // pending state is cleared.
                    if (NodeDuplicate)
                    {
                        // Node[3].Exist ends up equal to the source slot's Exist, whatever the
                        // preceding click toggled.
                        PDAT_E1Parameter.Node[3] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(3);
                        NodeDuplicate = false;
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // Arms the duplicate with slot 3 as source. This second flip cancels the
                        // one made by MouseClick, leaving Exist as it was.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 3;
                        PDAT_E1Parameter.Node[3].Exist = !PDAT_E1Parameter.Node[3].Exist;
                        panelNetworkNodeNode03.BackColor = PDAT_E1Parameter.Node[3].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }

                    break;
            }
        }

        /// <summary>
        /// Draws slot 3 with the same three views and layout as the other slots, reading Node[3].
        /// </summary>
        private void Draw_panelNetworkNodeNode03(Graphics g, float FontSize)
        {
            // An absent slot 3 shows only the not-found text.
            if (!PDAT_E1Parameter.Node[3].Exist)
            {
                g.DrawString(NamelabelNetworkNodeNodeNotFound,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                    10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // Slot 3's found label shows 4, one more than its index.
                    g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 4),
                        new Font(BasicFontName, 8 * MagnifFontSize,FontStyle.Bold),
                        Brushes.Black,
                        10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    // Only present slots reach this branch, so the panel is set to LightCyan
                    // before the details are drawn.
                    panelNetworkNodeNode03.BackColor =
                    PDAT_E1Parameter.Node[3].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    //アドレス
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress,
                        PDAT_E1Parameter.Node[3].NetAddress[1], PDAT_E1Parameter.Node[3].NetAddress[0]),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    //MAC
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC,
                        PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[3].MAC)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    //名前
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[3].Name),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    //測定方法
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod,
                        PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[3].Method)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    //子機形式
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware,
                        PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[3].NodeHardWare)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);

                    //設定センサ１
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[3].Sensor0.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    //設定センサ２
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[3].Sensor1.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    //設定センサ３
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[3].Sensor2.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Paint handler for panel 3; it draws at base font size 8 with the event's Graphics.
        /// </summary>
        private void panelNetworkNodeNode03_Paint(object sender,
            PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode03(g,8f);
        }

        /// <summary>
        /// Rebuilds panel 4 in the same pattern as the other Creat_ methods.
        /// </summary>
        private void Creat_panelNetworkNodeNode04()
        {
            if (panelNetworkNodeNode04 != null)
            {
                panelNetworkNodeNode04.Dispose();
            }
            panelNetworkNodeNode04 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode04);
            // Base x 1025 = 1 + 4*256 puts slot 4 in the fifth column of the top row, so its right
            // edge reaches base x 1281.
            panelNetworkNodeNode04.Location = new Point((int)(1025 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            panelNetworkNodeNode04.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode04.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The starting colour comes from Node[4].Exist.
            panelNetworkNodeNode04.BackColor = PDAT_E1Parameter.Node[4].Exist
                ? Color.FromName("LightCyan")
                : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode04.BorderStyle = BorderStyle.Fixed3D;
            panelNetworkNodeNode04.Paint += new PaintEventHandler(panelNetworkNodeNode04_Paint);
            panelNetworkNodeNode04.MouseClick+= 
                new MouseEventHandler(panelNetworkNodeNode04_MouseClick);
            panelNetworkNodeNode04.MouseDoubleClick +=
                new MouseEventHandler(panelNetworkNodeNode04_MouseDoubleClick);
            {
                // Draws once with a temporary Graphics and releases it at once.
                Graphics g = panelNetworkNodeNode04.CreateGraphics();
                Draw_panelNetworkNodeNode04(g,8f);
                g.Dispose();
            }
            // Panel 4 starts hidden.
            panelNetworkNodeNode04.Visible = false;
        }

        /// <summary>
        /// Selects slot 4 and sets ParamChanged for every button.
        /// </summary>
        private void panelNetworkNodeNode04_MouseClick(
            object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 4;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // A right click toggles slot 4's presence and recolours the panel.
                case MouseButtons.Right:
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist
                        = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode04.BackColor =
                        PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist
                            ? Color.FromName("LightCyan")
                            : Color.FromName("PaleTurquoise");
                    ;
                    break;
                // A left click on a present slot 4 opens the modify view; any pending duplicate is
                // cancelled either way.
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    NodeDuplicate = false;
                    break;
            }
        }

        /// <summary>
        /// A right double-click on panel 4 either completes a pending duplicate into slot 4 or arms
        /// slot 4 as the source.
        /// </summary>
        private void panelNetworkNodeNode04_MouseDoubleClick(
            object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    // Completing step: Node[4] takes the source slot's entry, is redisplayed, and
                    // Destinated_Node returns to -1.
                    if (NodeDuplicate)
                    {
                        PDAT_E1Parameter.Node[4] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(4);
                        NodeDuplicate = false;
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // Arming step: the extra Exist flip undoes the one MouseClick made on the
                        // first click.
                        NodeDuplicate = true;
                        PDAT_E1Parameter.Destinated_Node = 4;
                        PDAT_E1Parameter.Node[4].Exist = !PDAT_E1Parameter.Node[4].Exist;
                        panelNetworkNodeNode04.BackColor = PDAT_E1Parameter.Node[4].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }

                    break;
            }
        }

        /// <summary>
        /// Draws slot 4 from Node[4] using the shared three-view layout.
        /// </summary>
        private void Draw_panelNetworkNodeNode04(Graphics g,float FontSize)
        {
            // Absent slot 4: only the not-found label is drawn.
            if (!PDAT_E1Parameter.Node[4].Exist)
            {
                g.DrawString(NamelabelNetworkNodeNodeNotFound,
                    new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                    10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
            }
            else
            {
                if (!PDAT_E1Parameter.NetworkNodeDone)
                {
                    // Slot 4's found label shows 5.
                    g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 5),
                        new Font(BasicFontName, 8 * MagnifFontSize,FontStyle.Bold),
                        Brushes.Black,
                        10 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                }
                else
                {
                    // Present and done: the panel is set to LightCyan, then the eight detail lines
                    // are drawn.
                    panelNetworkNodeNode04.BackColor =
                    PDAT_E1Parameter.Node[4].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    //アドレス
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress,
                        PDAT_E1Parameter.Node[4].NetAddress[1], PDAT_E1Parameter.Node[4].NetAddress[0]),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
                    //MAC
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC,
                        PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[4].MAC)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
                    //名前
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[4].Name),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
                    //測定方法
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod,
                        PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[4].Method)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
                    //子機形式
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware,
                        PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[4].NodeHardWare)),
                        new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);

                    //設定センサ１
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[4].Sensor0.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
                    //設定センサ２
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[4].Sensor1.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
                    //設定センサ３
                    g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2,
                        PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[4].Sensor2.Kind)),
                        new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black,
                        5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
                }
            }
        }

        /// <summary>
        /// Paint handler for panel 4; it draws at base font size 8.
        /// </summary>
        private void panelNetworkNodeNode04_Paint(object sender,
            PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelNetworkNodeNode04(g,8f);
        }

        /// <summary>
        /// Rebuilds panel 5 in the same pattern, but places it at the start of the second row.
        /// </summary>
        private void Creat_panelNetworkNodeNode05()
        {
            if (panelNetworkNodeNode05 != null)
            {
                panelNetworkNodeNode05.Dispose();
            }
            panelNetworkNodeNode05 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode05);
            // Base x 1 and y 182 = 30 + 152 put slot 5 in the first column of the second row,
            // directly below the top row's band.
            panelNetworkNodeNode05.Location = new Point((int)(1 * MagnifXEnterWindow), (int)(182 * MagnifYEnterWindow));
            panelNetworkNodeNode05.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode05.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The starting colour comes from Node[5].Exist, using the same LightCyan or
            // PaleTurquoise rule.
            panelNetworkNodeNode05.BackColor = PDAT_E1Parameter.Node[5].Exist
                ? Color.FromName("LightCyan")
                : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode05.BorderStyle = BorderStyle.Fixed3D;
            // Panel 5 gets its own Paint, MouseClick and MouseDoubleClick handlers, like the other
            // panels.
            panelNetworkNodeNode05.Paint += new PaintEventHandler(panelNetworkNodeNode05_Paint);
            panelNetworkNodeNode05.MouseClick+= 
                new MouseEventHandler(panelNetworkNodeNode05_MouseClick);
            panelNetworkNodeNode05.MouseDoubleClick +=
                new MouseEventHandler(panelNetworkNodeNode05_MouseDoubleClick);
            {
                // Draws through Draw_panelNetworkNodeNode05 with a Graphics that this method owns
                // and disposes.
                Graphics g = panelNetworkNodeNode05.CreateGraphics();
                Draw_panelNetworkNodeNode05(g,8f);
                g.Dispose();
            }
            // Panel 5 starts hidden like the others.
            panelNetworkNodeNode05.Visible = false;
        }
    }
}
