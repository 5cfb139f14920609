/*
 * Builds and drives the cards for node slots 9 to 12 of PDAT_E1Parameter.Node, each card a Panel
 * placed on panelNetworkNodeCreation. Each Creat_ method replaces its card, hooks up its click,
 * double-click and paint handlers, and draws it once; later redraws come through the Paint
 * handler, which calls the matching Draw_ method. Clicks change shared state: Selected_Node,
 * ParamChanged, the slot's Exist flag and the form member NodeDuplicate. NodeDuplicate and
 * Destinated_Node together let a right double-click on one card, followed by one on another card,
 * copy the first slot's entry into the second slot. The card colour and the drawn text both follow
 * Exist and NetworkNodeDone.
 */
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;
using System.Drawing.Text;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Recreates the card for slot 9. Calling it again disposes the earlier panel first, so the
        /// handlers stay attached only to the new instance. Unlike the cards for slots 10 to 12,
        /// this one is left visible when the method returns.
        /// </summary>
        private void Creat_panelNetworkNodeNode09()
        {
            // タブNetworkNode　コントロール作成
            // 09
            if (panelNetworkNodeNode09 != null)  // インスタンスが有効ならメモリ開放
            {
                // Disposing a control also removes it from its parent's Controls collection, so
                // repeated calls do not stack old cards inside panelNetworkNodeCreation.
                panelNetworkNodeNode09.Dispose();
            }
            panelNetworkNodeNode09 = new Panel();
            // The location set below is relative to panelNetworkNodeCreation, because the card is
            // added to that panel's Controls.
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode09);
            // Design coordinates are multiplied by the window magnification and then truncated by
            // the int cast. For example, with MagnifXEnterWindow at 1.5, the x of 1025 becomes
            // 1537 (from 1537.5). Slot 9 is at x 1025, y 182. Slots 10 to 12 start a row at y 334,
            // which is 182 plus the card height of 152, with x stepping by the card width of 256.
            panelNetworkNodeNode09.Location = new Point((int)(1025 * MagnifXEnterWindow), (int)(182 * MagnifYEnterWindow));
            // Every card here is 256 by 152 design units. Neighbouring cards placed at 256-unit
            // steps therefore meet edge to edge.
            panelNetworkNodeNode09.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode09.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // Colour rule shared by creation, clicks and drawing: LightCyan when the slot's Exist
            // is true, PaleTurquoise when it is false.
            panelNetworkNodeNode09.BackColor = PDAT_E1Parameter.Node[9].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The handlers are attached to the new instance only, so they must be hooked up again
            // each time the card is recreated.
            panelNetworkNodeNode09.Paint += this.panelNetworkNodeNode09_Paint;
            panelNetworkNodeNode09.MouseClick += this.panelNetworkNodeNode09_MouseClick;
            panelNetworkNodeNode09.MouseDoubleClick += this.panelNetworkNodeNode09_MouseDoubleClick;
            // Draws the card once right away through a temporary Graphics, using 8.0f for the
            // lines that take the FontSize argument. Text drawn this way is not retained; later
            // repaints come from panelNetworkNodeNode09_Paint.
            Graphics g = panelNetworkNodeNode09.CreateGraphics();
            Draw_panelNetworkNodeNode09(g, 8.0f);
            // A Graphics from CreateGraphics belongs to the caller and must be disposed here,
            // unlike the one passed in a Paint event.
            g.Dispose();
        }
        /// <summary>
        /// Runs for every mouse button. Slot 9 becomes the selected node and ParamChanged is set
        /// before the button is checked, so even a button that no case handles still changes the
        /// selection.
        /// </summary>
        private void panelNetworkNodeNode09_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 9;
            PDAT_E1Parameter.ParamChanged = true;

            // Only the left and right buttons do more than select the slot.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The modify view is opened only for a slot whose Exist is true. Left-clicking
                    // an absent slot just selects it.
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    // A plain left click cancels a pending copy that a right double-click armed on
                    // any card.
                    NodeDuplicate = false;    // タブNetworkNode　ノード重複ボタン押下タイミング回避
                    break;

                case MouseButtons.Right:
                    // A right click flips Exist and recolours the card. During a right
                    // double-click, WinForms raises MouseClick for the first click and
                    // MouseDoubleClick for the second, so this toggle runs before
                    // panelNetworkNodeNode09_MouseDoubleClick.
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode09.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }

        /// <summary>
        /// A right double-click works in two steps shared by all the cards. The first step arms
        /// NodeDuplicate and records this slot in Destinated_Node. The next right double-click, on
        /// any card, copies the recorded slot's entry into that card's slot. A left click in
        /// between disarms the copy.
        /// </summary>
        private void panelNetworkNodeNode09_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)  // タブNetworkNode　ノード重複ボタン
                    {
                        // Trace: a right double-click on card 10 leaves NodeDuplicate true and
                        // Destinated_Node at 10. A right double-click on card 9 then toggles
                        // Node[9].Exist in MouseClick, and this line overwrites slot 9 with slot
                        // 10's entry, so that toggle does not last.
                        PDAT_E1Parameter.Node[9] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        // The slot number is passed to ReDisp_panelNetworkNodeNode only after the
                        // entry has been replaced, so it works on the copied data.
                        ReDisp_panelNetworkNodeNode(9);
                        NodeDuplicate = false; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        // -1 clears the recorded source slot together with the disarming of
                        // NodeDuplicate.
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        // Arming step. This Exist toggle undoes the one MouseClick made for the
                        // first click of the same double-click, so arming leaves slot 9's Exist
                        // value and colour as they were.
                        NodeDuplicate = true; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        PDAT_E1Parameter.Destinated_Node = 9;
                        PDAT_E1Parameter.Node[9].Exist = !PDAT_E1Parameter.Node[9].Exist;
                        panelNetworkNodeNode09.BackColor = PDAT_E1Parameter.Node[9].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;

                // A left double-click does nothing further here. Its first click has already run
                // the left-button branch of MouseClick.
                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// Draws one of three states. An absent slot gets the not-found label. A present slot
        /// before NetworkNodeDone gets the bold found label. Otherwise eight detail lines are
        /// drawn. FontSize scales the address, MAC, name and three sensor lines, while the method
        /// and hardware lines stay at 8.0f.
        /// </summary>
        private void Draw_panelNetworkNodeNode09(Graphics g, float FontSize)
        {
            // Absent slot: the not-found label at (10, 20) scaled, regardless of NetworkNodeDone.
            if (!PDAT_E1Parameter.Node[9].Exist)
            {
                g.DrawString(
                    NamelabelNetworkNodeNodeNotFound,
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    10 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
            }
            else if(!PDAT_E1Parameter.NetworkNodeDone)
            {
                // The slot number is shown one-based, so slot 9 is formatted with 10.
                g.DrawString(
                    string.Format(NamelabelNetworkNodeNodeFound, 9 + 1),
                    new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold),
                    Brushes.Black,
                    10 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
            }
            else
            {
                // In the detail state the background is reset from Exist while painting. Exist is
                // true on this branch, so the colour picked is LightCyan.
                panelNetworkNodeNode09.BackColor = PDAT_E1Parameter.Node[9].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                // NetAddress[1] is the first format argument and NetAddress[0] the second, so the
                // address is shown with the higher index first.
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[9].NetAddress[1], PDAT_E1Parameter.Node[9].NetAddress[0]),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    5 * MagnifYEnterWindow);
                // Detail lines start at x 5 and are 15 design units apart, from y 5 to y 110. At a
                // magnification of 1.0, the last line starts 42 units above the card's bottom edge
                // at 152.
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[9].MAC)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[9].Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    35 * MagnifYEnterWindow);
                // Unlike the neighbouring lines, the method and hardware lines ignore FontSize and
                // use a fixed 8.0f.
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[9].Method)),
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    50 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[9].NodeHardWare)),
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    65 * MagnifYEnterWindow);
                // Sensor0, Sensor1 and Sensor2 each show only their Kind, turned into text by
                // EnumName_SensorKind.
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[9].Sensor0.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    80 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[9].Sensor1.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    95 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[9].Sensor2.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    110 * MagnifYEnterWindow);
            }
        }

        /// <summary>
        /// Repaints the card with the Graphics supplied by the event. That Graphics is owned by the
        /// event and is not disposed here.
        /// </summary>
        private void panelNetworkNodeNode09_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Draw_panelNetworkNodeNode09(g, 8.0f);
        }

        /// <summary>
        /// Same construction as slot 9 for slot 10, the first card of the second row. The card ends
        /// hidden.
        /// </summary>
        private void Creat_panelNetworkNodeNode10()
        {
            // タブNetworkNode　コントロール作成
            // 10
            if (panelNetworkNodeNode10 != null)  // インスタンスが有効ならメモリ開放
            {
                panelNetworkNodeNode10.Dispose();
            }
            panelNetworkNodeNode10 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode10);
            // x 1 and y 334 put this card directly below the first row, since 182 plus the card
            // height of 152 is 334.
            panelNetworkNodeNode10.Location = new Point((int)(1 * MagnifXEnterWindow), (int)(334 * MagnifYEnterWindow));
            panelNetworkNodeNode10.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode10.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            panelNetworkNodeNode10.BackColor = PDAT_E1Parameter.Node[10].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelNetworkNodeNode10.Paint += this.panelNetworkNodeNode10_Paint;
            panelNetworkNodeNode10.MouseClick += this.panelNetworkNodeNode10_MouseClick;
            panelNetworkNodeNode10.MouseDoubleClick += this.panelNetworkNodeNode10_MouseDoubleClick;
            Graphics g = panelNetworkNodeNode10.CreateGraphics();
            Draw_panelNetworkNodeNode10(g, 8.0f);
            g.Dispose();
            // Hidden after the initial draw; the creation code here never makes it visible again.
            panelNetworkNodeNode10.Visible = false;
        }
        /// <summary>
        /// Same rules as slot 9's click handler, applied to slot 10.
        /// </summary>
        private void panelNetworkNodeNode10_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 10;
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    NodeDuplicate = false;    // タブNetworkNode　ノード重複ボタン押下タイミング回避
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode10.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }

        /// <summary>
        /// Same two-step copy as on slot 9, with slot 10 as the source when arming or the target
        /// when copying.
        /// </summary>
        private void panelNetworkNodeNode10_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)  // タブNetworkNode　ノード重複ボタン
                    {
                        // Overwrites slot 10 with the entry recorded by the earlier arming
                        // double-click.
                        PDAT_E1Parameter.Node[10] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(10);
                        NodeDuplicate = false; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        NodeDuplicate = true; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        PDAT_E1Parameter.Destinated_Node = 10;
                        // Undoes the Exist toggle made by MouseClick for the first click of this
                        // double-click.
                        PDAT_E1Parameter.Node[10].Exist = !PDAT_E1Parameter.Node[10].Exist;
                        panelNetworkNodeNode10.BackColor = PDAT_E1Parameter.Node[10].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;

                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// Same three states and layout as slot 9's drawing, reading Node[10].
        /// </summary>
        private void Draw_panelNetworkNodeNode10(Graphics g, float FontSize)
        {
            if (!PDAT_E1Parameter.Node[10].Exist)
            {
                g.DrawString(
                    NamelabelNetworkNodeNodeNotFound,
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    10 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
            }
            else if(!PDAT_E1Parameter.NetworkNodeDone)
            {
                // Slot 10 appears as 11 in the found label.
                g.DrawString(
                    string.Format(NamelabelNetworkNodeNodeFound, 10 + 1),
                    new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold),
                    Brushes.Black,
                    10 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
            }
            else
            {
                // Exist is true on this branch, so the background is set to LightCyan.
                panelNetworkNodeNode10.BackColor = PDAT_E1Parameter.Node[10].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                // Higher-index address byte first, as for slot 9.
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[10].NetAddress[1], PDAT_E1Parameter.Node[10].NetAddress[0]),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    5 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[10].MAC)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[10].Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    35 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[10].Method)),
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    50 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[10].NodeHardWare)),
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    65 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[10].Sensor0.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    80 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[10].Sensor1.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    95 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[10].Sensor2.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    110 * MagnifYEnterWindow);
            }
        }

        /// <summary>
        /// Repaints card 10 with the event's Graphics.
        /// </summary>
        private void panelNetworkNodeNode10_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Draw_panelNetworkNodeNode10(g, 8.0f);
        }

        /// <summary>
        /// Same construction for slot 11, second card of the second row. The card ends hidden.
        /// </summary>
        private void Creat_panelNetworkNodeNode11()
        {
            // タブNetworkNode　コントロール作成
            // 11
            if (panelNetworkNodeNode11 != null)  // インスタンスが有効ならメモリ開放
            {
                panelNetworkNodeNode11.Dispose();
            }
            panelNetworkNodeNode11 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode11);
            // x 257 is card 10's x of 1 plus the card width of 256.
            panelNetworkNodeNode11.Location = new Point((int)(257 * MagnifXEnterWindow), (int)(334 * MagnifYEnterWindow));
            panelNetworkNodeNode11.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode11.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            panelNetworkNodeNode11.BackColor = PDAT_E1Parameter.Node[11].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelNetworkNodeNode11.Paint += this.panelNetworkNodeNode11_Paint;
            panelNetworkNodeNode11.MouseClick += this.panelNetworkNodeNode11_MouseClick;
            panelNetworkNodeNode11.MouseDoubleClick += this.panelNetworkNodeNode11_MouseDoubleClick;
            Graphics g = panelNetworkNodeNode11.CreateGraphics();
            Draw_panelNetworkNodeNode11(g, 8.0f);
            g.Dispose();
            // Hidden after its initial draw, like card 10.
            panelNetworkNodeNode11.Visible = false;
        }
        /// <summary>
        /// Same selection, modify and Exist-toggle rules, applied to slot 11.
        /// </summary>
        private void panelNetworkNodeNode11_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 11;
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    NodeDuplicate = false;    // タブNetworkNode　ノード重複ボタン押下タイミング回避
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode11.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }

        /// <summary>
        /// Two-step copy as on the other cards, with slot 11 as source or target.
        /// </summary>
        private void panelNetworkNodeNode11_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)  // タブNetworkNode　ノード重複ボタン
                    {
                        // Replaces slot 11 with the entry of the slot recorded in Destinated_Node.
                        PDAT_E1Parameter.Node[11] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(11);
                        NodeDuplicate = false; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        NodeDuplicate = true; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        PDAT_E1Parameter.Destinated_Node = 11;
                        // Cancels the Exist toggle made by the first click of this double-click.
                        PDAT_E1Parameter.Node[11].Exist = !PDAT_E1Parameter.Node[11].Exist;
                        panelNetworkNodeNode11.BackColor = PDAT_E1Parameter.Node[11].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;

                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// Same three-state drawing as the other slots, reading Node[11].
        /// </summary>
        private void Draw_panelNetworkNodeNode11(Graphics g, float FontSize)
        {
            if (!PDAT_E1Parameter.Node[11].Exist)
            {
                g.DrawString(
                    NamelabelNetworkNodeNodeNotFound,
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    10 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
            }
            else if(!PDAT_E1Parameter.NetworkNodeDone)
            {
                // Slot 11 appears as 12 in the found label.
                g.DrawString(
                    string.Format(NamelabelNetworkNodeNodeFound, 11 + 1),
                    new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold),
                    Brushes.Black,
                    10 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
            }
            else
            {
                // Exist is true here, so the card is set to LightCyan.
                panelNetworkNodeNode11.BackColor = PDAT_E1Parameter.Node[11].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                // Address shown with NetAddress[1] as the first argument, as for the other slots.
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[11].NetAddress[1], PDAT_E1Parameter.Node[11].NetAddress[0]),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    5 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[11].MAC)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    20 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[11].Name),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    35 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[11].Method)),
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    50 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[11].NodeHardWare)),
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    65 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[11].Sensor0.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    80 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[11].Sensor1.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    95 * MagnifYEnterWindow);
                g.DrawString(
                    string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[11].Sensor2.Kind)),
                    new Font(BasicFontName, FontSize * MagnifFontSize),
                    Brushes.Black,
                    5 * MagnifXEnterWindow,
                    110 * MagnifYEnterWindow);
            }
        }

        /// <summary>
        /// Repaints card 11 with the event's Graphics.
        /// </summary>
        private void panelNetworkNodeNode11_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Draw_panelNetworkNodeNode11(g, 8.0f);
        }

        /// <summary>
        /// Same construction for slot 12, third card of the second row. The card ends hidden.
        /// </summary>
        private void Creat_panelNetworkNodeNode12()
        {
            // タブNetworkNode　コントロール作成
            // 12
            if (panelNetworkNodeNode12 != null)  // インスタンスが有効ならメモリ開放
            {
                panelNetworkNodeNode12.Dispose();
            }
            panelNetworkNodeNode12 = new Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNode12);
            // x 513 is card 11's x of 257 plus the card width of 256.
            panelNetworkNodeNode12.Location = new Point((int)(513 * MagnifXEnterWindow), (int)(334 * MagnifYEnterWindow));
            panelNetworkNodeNode12.Size = new Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
            panelNetworkNodeNode12.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            panelNetworkNodeNode12.BackColor = PDAT_E1Parameter.Node[12].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
            panelNetworkNodeNode12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelNetworkNodeNode12.Paint += this.panelNetworkNodeNode12_Paint;
            panelNetworkNodeNode12.MouseClick += this.panelNetworkNodeNode12_MouseClick;
            panelNetworkNodeNode12.MouseDoubleClick += this.panelNetworkNodeNode12_MouseDoubleClick;
            Graphics g = panelNetworkNodeNode12.CreateGraphics();
            Draw_panelNetworkNodeNode12(g, 8.0f);
            g.Dispose();
            // Hidden after its initial draw, like cards 10 and 11.
            panelNetworkNodeNode12.Visible = false;
        }
        /// <summary>
        /// Same selection, modify and Exist-toggle rules, applied to slot 12.
        /// </summary>
        private void panelNetworkNodeNode12_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Node = 12;
            PDAT_E1Parameter.ParamChanged = true;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist)
                    {
                        Init_panelNetworkNodeNodeModif();
                    }
                    NodeDuplicate = false;    // タブNetworkNode　ノード重複ボタン押下タイミング回避
                    break;

                case MouseButtons.Right:
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist;
                    panelNetworkNodeNode12.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    break;
            }
        }

        /// <summary>
        /// Two-step copy as on the other cards, with slot 12 as source or target.
        /// </summary>
        private void panelNetworkNodeNode12_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    if (NodeDuplicate)  // タブNetworkNode　ノード重複ボタン
                    {
                        // Replaces slot 12 with the recorded slot's entry; the copy is then
                        // disarmed.
                        PDAT_E1Parameter.Node[12] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
                        ReDisp_panelNetworkNodeNode(12);
                        NodeDuplicate = false; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        PDAT_E1Parameter.Destinated_Node = -1;
                    }
                    else
                    {
                        NodeDuplicate = true; //  タブNetworkNode　ノード重複ボタン押下タイミング回避
                        PDAT_E1Parameter.Destinated_Node = 12;
                        // Undoes the first click's Exist toggle, so arming leaves slot 12 as it
                        // was.
                        PDAT_E1Parameter.Node[12].Exist = !PDAT_E1Parameter.Node[12].Exist;
                        panelNetworkNodeNode12.BackColor = PDAT_E1Parameter.Node[12].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
                    }
                    break;

                case MouseButtons.Left:
                    // A left double-click needs nothing here, since the left click of MouseClick
                    // has already cleared NodeDuplicate.
                    break;
            }
        }
    }
}
