/*
 * Builds and runs the node-editing part of the network node creation panel: three command buttons,
 * a draggable node detail panel, and three sensor sub-panels inside it. The get button re-reads
 * all 20 node slots through GetNetworkNodes and rebuilds their panels. The set button calls
 * Write_UserTagSensor for each slot whose Exist flag is set. Both hide the command buttons and
 * clear PDAT_E1Parameter.NetworkNodeDone while their loop runs. The detail and sensor panels read
 * and edit the node at PDAT_E1Parameter.Selected_Node, so that index must be valid first. Sensor
 * edits set PDAT_E1Parameter.ParamChanged, and a double click on the detail panel redisplays them,
 * passes them to PDAT_E1FileSystem.Node_File(false) and clears the flag.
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
        /// Creates the green-bordered button that starts a fresh read of every node slot. Its
        /// position and size are fixed base values scaled by MagnifXEnterWindow and
        /// MagnifYEnterWindow. For example, with both factors at 1.5, the location (1146, 647)
        /// becomes (1719, 970) and the size 110x36 becomes 165x54. The (int) casts truncate rather
        /// than round.
        /// </summary>
        private void Creat_buttonNetworkNodeGetNode()
        {
            // Calling this method again disposes the previous button first, so repeated layout
            // passes do not stack duplicate buttons in panelNetworkNodeCreation. The old button's
            // Click subscription goes with it.
            if (buttonNetworkNodeGetNode != null)
            {
                buttonNetworkNodeGetNode.Dispose();
            }
            buttonNetworkNodeGetNode = new System.Windows.Forms.Button();
            // The button is added to its parent before it is placed, so Location is relative to
            // panelNetworkNodeCreation, not to the form.
            panelNetworkNodeCreation.Controls.Add(buttonNetworkNodeGetNode);
            buttonNetworkNodeGetNode.Location = new System.Drawing.Point((int)((float)1146 * MagnifXEnterWindow), (int)((float)647 * MagnifYEnterWindow));
            buttonNetworkNodeGetNode.Size = new System.Drawing.Size((int)((float)110 * MagnifXEnterWindow), (int)((float)36 * MagnifYEnterWindow));
            // Font size scales separately through MagnifFontSize, so text can grow at a different
            // rate from the button frame.
            buttonNetworkNodeGetNode.Font = new System.Drawing.Font(BasicFontName, (float)9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonNetworkNodeGetNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonNetworkNodeGetNode.FlatAppearance.BorderSize = 3;
            buttonNetworkNodeGetNode.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonNetworkNodeGetNode.Text = "取得";
            buttonNetworkNodeGetNode.Click += new System.EventHandler(this.buttonNetworkNodeGetNode_Click);
            // The button is created hidden; it appears only when some other code sets it visible,
            // for example through Show_NewNetworkButtons(true).
            buttonNetworkNodeGetNode.Visible = false;
        }

        /// <summary>
        /// Rebuilds the node display from scratch. Existing node panels are disposed, then each of
        /// the 20 slots is probed and its panel recreated.
        /// </summary>
        private void buttonNetworkNodeGetNode_Click(object sender, EventArgs e)
        {
            Dispose_panelNetworkNodeNode();

            // Hiding the command buttons for the whole loop keeps a second click from starting an
            // overlapping pass. If GetNetworkNodes throws, the buttons stay hidden and
            // NetworkNodeDone stays false, because nothing here restores them.
            Show_NewNetworkButtons(false);

            // NetworkNodeDone is false only between the start and the end of the probe loop. Other
            // code can read it to tell that the node table is being filled.
            PDAT_E1Parameter.NetworkNodeDone = false;

            // The slot count of 20 is fixed here and matches cases 0 to 19 in
            // ReDisp_panelNetworkNodeNode. PDAT_E1Parameter.Node must therefore hold at least 20
            // entries.
            for (int Selected_Node = 0; Selected_Node < 20; Selected_Node++)
            {
                // Exist is overwritten for every slot, including slots that had been found
                // earlier. A node that no longer answers is marked absent rather than kept.
                PDAT_E1Parameter.Node[Selected_Node].Exist = GetNetworkNodes(Selected_Node);

                // The panel is rebuilt and shown for every slot, whether or not GetNetworkNodes
                // reported it as existing. Show_panelNetworkNodeNode decides what an absent slot
                // looks like.
                ReDisp_panelNetworkNodeNode(Selected_Node);
            }

            PDAT_E1Parameter.NetworkNodeDone = true;

            Show_NewNetworkButtons(true);
        }

        /// <summary>
        /// Creates the yellow-bordered button that pushes settings out to every existing node. It
        /// uses the same scaling scheme as the get button, with base location (1036, 650) and size
        /// 80x30. Its caption comes from NamebuttonNetworkNodeSetNode rather than a literal.
        /// </summary>
        private void Creat_buttonNetworkNodeSetNode()
        {
            // Disposing the earlier instance keeps only one set button in panelNetworkNodeCreation
            // after repeated calls.
            if (buttonNetworkNodeSetNode != null)
            {
                buttonNetworkNodeSetNode.Dispose();
            }
            buttonNetworkNodeSetNode = new System.Windows.Forms.Button();
            panelNetworkNodeCreation.Controls.Add(buttonNetworkNodeSetNode);
            buttonNetworkNodeSetNode.Location = new System.Drawing.Point((int)((float)1036 * MagnifXEnterWindow), (int)((float)650 * MagnifYEnterWindow));
            buttonNetworkNodeSetNode.Size = new System.Drawing.Size((int)((float)80 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            buttonNetworkNodeSetNode.Font = new System.Drawing.Font(BasicFontName, (float)9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonNetworkNodeSetNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonNetworkNodeSetNode.FlatAppearance.BorderSize = 3;
            buttonNetworkNodeSetNode.FlatAppearance.BorderColor = Color.FromName("Yellow");
            buttonNetworkNodeSetNode.Text = NamebuttonNetworkNodeSetNode;
            buttonNetworkNodeSetNode.Click += new System.EventHandler(this.buttonNetworkNodeSetNode_Click);
            // Like the other command buttons, it starts hidden until something makes it visible.
            buttonNetworkNodeSetNode.Visible = false;
        }

        /// <summary>
        /// Sends the current settings to each node marked as existing and refreshes that node's
        /// panel. Slots whose Exist is false are skipped entirely, so Exist must have been filled
        /// by the get button or elsewhere beforehand.
        /// </summary>
        private void buttonNetworkNodeSetNode_Click(object sender, EventArgs e)
        {
            // Same guard as the get handler: buttons hidden and NetworkNodeDone cleared during the
            // loop, then restored only if the loop completes.
            Show_NewNetworkButtons(false);

            PDAT_E1Parameter.NetworkNodeDone = false;

            for (int Selected_Node = 0; Selected_Node < 20; Selected_Node++)
            {
                if (PDAT_E1Parameter.Node[Selected_Node].Exist)
                {
                    // Write_UserTagSensor runs before the panel is shown, so the refreshed panel
                    // reflects the state after the write.
                    Write_UserTagSensor(Selected_Node);

                    // Unlike the get handler, the node panels are not disposed or recreated here;
                    // the existing panel is only shown again.
                    Show_panelNetworkNodeNode(Selected_Node, true);
                }
            }

            PDAT_E1Parameter.NetworkNodeDone = true;

            Show_NewNetworkButtons(true);
        }

        /// <summary>
        /// Creates the red-bordered button placed left of the set button, at base (936, 650) with
        /// size 80x30 scaled the same way. Its caption comes from NamebuttonNetworkNodeInitNode.
        /// </summary>
        private void Creat_buttonNetworkNodeInitNode()
        {
            if (buttonNetworkNodeInitNode != null)
            {
                buttonNetworkNodeInitNode.Dispose();
            }
            buttonNetworkNodeInitNode = new System.Windows.Forms.Button();
            panelNetworkNodeCreation.Controls.Add(buttonNetworkNodeInitNode);
            buttonNetworkNodeInitNode.Location = new System.Drawing.Point((int)((float)936 * MagnifXEnterWindow), (int)((float)650 * MagnifYEnterWindow));
            buttonNetworkNodeInitNode.Size = new System.Drawing.Size((int)((float)80 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            buttonNetworkNodeInitNode.Font = new System.Drawing.Font(BasicFontName, (float)9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonNetworkNodeInitNode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonNetworkNodeInitNode.FlatAppearance.BorderSize = 3;
            buttonNetworkNodeInitNode.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonNetworkNodeInitNode.Text = NamebuttonNetworkNodeInitNode;
            buttonNetworkNodeInitNode.Click += new System.EventHandler(this.buttonNetworkNodeInitNode_Click);
            buttonNetworkNodeInitNode.Visible = false;
        }

        /// <summary>
        /// Only clears PDAT_E1Parameter.NetworkNodetoBuild. It touches no panel, button or node
        /// entry; any follow-up depends on code that reads that flag.
        /// </summary>
        private void buttonNetworkNodeInitNode_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.NetworkNodetoBuild = false;
        }

        /// <summary>
        /// Maps a slot index to its own Creat_panelNetworkNodeNodeNN method and then shows that
        /// panel. For example, an index of 7 recreates panel 07 and calls
        /// Show_panelNetworkNodeNode(7, true). Indices outside 0 to 19 match no case and do
        /// nothing, with no error.
        /// </summary>
        private void ReDisp_panelNetworkNodeNode(int Selected_Node)
        {
            switch (Selected_Node)
            {
                case 0:
                    Creat_panelNetworkNodeNode00();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 1:
                    Creat_panelNetworkNodeNode01();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 2:
                    Creat_panelNetworkNodeNode02();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 3:
                    Creat_panelNetworkNodeNode03();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 4:
                    Creat_panelNetworkNodeNode04();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 5:
                    Creat_panelNetworkNodeNode05();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 6:
                    Creat_panelNetworkNodeNode06();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 7:
                    Creat_panelNetworkNodeNode07();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 8:
                    Creat_panelNetworkNodeNode08();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 9:
                    Creat_panelNetworkNodeNode09();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 10:
                    Creat_panelNetworkNodeNode10();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 11:
                    Creat_panelNetworkNodeNode11();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 12:
                    Creat_panelNetworkNodeNode12();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 13:
                    Creat_panelNetworkNodeNode13();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 14:
                    Creat_panelNetworkNodeNode14();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 15:
                    Creat_panelNetworkNodeNode15();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 16:
                    Creat_panelNetworkNodeNode16();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 17:
                    Creat_panelNetworkNodeNode17();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 18:
                    Creat_panelNetworkNodeNode18();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
                case 19:
                    Creat_panelNetworkNodeNode19();
                    Show_panelNetworkNodeNode(Selected_Node, true);
                    break;
            }
        }

        /// <summary>
        /// Fills the detail panel's labels from the node at PDAT_E1Parameter.Selected_Node. Each
        /// label text comes from a format string plus that node's values, with enum values first
        /// turned into names by PDAT_C1Constant. It then refreshes all three sensor columns, so one
        /// call brings the whole detail view up to date.
        /// </summary>
        private void Revise_NetworkNodeNodeModif()
        {
            // The address format gets NetAddress[1] as its first argument and NetAddress[0] as its
            // second. FormatlabelNetworkNodeNodeAddress therefore places index 1 where {0} sits,
            // and swapping them changes the displayed order.
            labelNetworkNodeNodeAddress.Text = string.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NetAddress[1], PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NetAddress[0]);
            labelNetworkNodeNodeMAC.Text = string.Format(FormatlabelNetworkNodeNodeMAC, PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].MAC));
            labelNetworkNodeNodeName.Text = string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name);
            labelNetworkNodeNodeMethod.Text = string.Format(FormatlabelNetworkNodeNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Method));
            labelNetworkNodeNodeHardware.Text = string.Format(FormatlabelNetworkNodeNodeHardware, PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NodeHardWare));
            Revise_NetworkNodeNodeSensor0();
            Revise_NetworkNodeNodeSensor1();
            Revise_NetworkNodeNodeSensor2();
        }

        /// <summary>
        /// Refreshes the labels for the node's first sensor slot: kind name, sensor info, and the
        /// permitted and display limits.
        /// </summary>
        private void Revise_NetworkNodeNodeSensor0()
        {
            labelNetworkNodeNodeSensor0.Text = string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind));
            labelNetworkNodeNodeSensor0SensorInfo.Text = string.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.SensorInfo);
            // The format string is built at run time. The plain label prefix
            // NamelabelNetworkNodeNodeSensorPermittedMax is joined to a per-kind pattern from
            // EnumFormat_SensorKind(Kind, 0). The result is filled with the limit value as {0} and
            // the unit as {1}, so number layout follows the sensor kind. If the kind's pattern has
            // no {1}, the unit is simply not shown.
            labelNetworkNodeNodeSensor0PermittedMax.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            labelNetworkNodeNodeSensor0PermittedMin.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            labelNetworkNodeNodeSensor0DisplayMax.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            labelNetworkNodeNodeSensor0DisplayMin.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
        }
        /// <summary>
        /// Same layout as the first sensor, but reading Sensor1 and writing the second column's
        /// labels. The shared format names mean a change to one column's wording applies to all
        /// three.
        /// </summary>
        private void Revise_NetworkNodeNodeSensor1()
        {
            labelNetworkNodeNodeSensor1.Text = string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind));
            labelNetworkNodeNodeSensor1SensorInfo.Text = string.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.SensorInfo);
            labelNetworkNodeNodeSensor1PermittedMax.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            labelNetworkNodeNodeSensor1PermittedMin.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            labelNetworkNodeNodeSensor1DisplayMax.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            labelNetworkNodeNodeSensor1DisplayMin.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
        }

        /// <summary>
        /// Third sensor column, reading Sensor2. It follows the same label-building rule as the
        /// other two columns.
        /// </summary>
        private void Revise_NetworkNodeNodeSensor2()
        {
            labelNetworkNodeNodeSensor2.Text = string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind));
            labelNetworkNodeNodeSensor2SensorInfo.Text = string.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.SensorInfo);
            labelNetworkNodeNodeSensor2PermittedMax.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            labelNetworkNodeNodeSensor2PermittedMin.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            labelNetworkNodeNodeSensor2DisplayMax.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            labelNetworkNodeNodeSensor2DisplayMin.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
        }
        /// <summary>
        /// Creates the node detail panel at scaled base location (100, 100) with size 500x300,
        /// inside panelNetworkNodeCreation. The three sensor panels are added into this panel, so
        /// it must exist before any Creat_panelNetworkNodeNodeSensorN call.
        /// </summary>
        private void Creat_panelNetworkNodeNodeModif()
        {
            // Disposing the old panel also takes any sensor panels added to it. The sensor panel
            // fields then still refer to disposed controls until they are recreated.
            if (panelNetworkNodeNodeModif != null)
            {
                panelNetworkNodeNodeModif.Dispose();
            }
            panelNetworkNodeNodeModif = new System.Windows.Forms.Panel();
            panelNetworkNodeCreation.Controls.Add(panelNetworkNodeNodeModif);
            panelNetworkNodeNodeModif.Location = new System.Drawing.Point((int)((float)100 * MagnifXEnterWindow), (int)((float)100 * MagnifYEnterWindow));
            panelNetworkNodeNodeModif.Size = new System.Drawing.Size((int)((float)500 * MagnifXEnterWindow), (int)((float)300 * MagnifYEnterWindow));
            panelNetworkNodeNodeModif.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelNetworkNodeNodeModif.BackColor = Color.FromName("SkyBlue");
            // BringToFront runs after the Add so the detail panel draws above the node panels that
            // share panelNetworkNodeCreation.
            panelNetworkNodeNodeModif.BringToFront();
            // The mouse down, move and up handlers together let the user drag the panel; click and
            // double click carry the edit actions.
            panelNetworkNodeNodeModif.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelNetworkNodeNodeModif_MouseClick);
            panelNetworkNodeNodeModif.DoubleClick += new System.EventHandler(this.panelNetworkNodeNodeModif_DoubleClick);
            panelNetworkNodeNodeModif.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelNetworkNodeNodeModif_MouseUp);
            panelNetworkNodeNodeModif.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelNetworkNodeNodeModif_MouseMove);
            panelNetworkNodeNodeModif.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelNetworkNodeNodeModif_MouseDown);
        }

        /// <summary>
        /// Starts a drag and records where inside the panel the pointer went down. The recorded
        /// point is in panel coordinates, not screen coordinates.
        /// </summary>
        private void panelNetworkNodeNodeModif_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// Moves the panel by how far the pointer has drifted from the held point. For example,
        /// with Location at (100, 100), a press at (20, 10) and the pointer now at (25, 14), the
        /// new Location is (105, 104). After the move the pointer is again near (20, 10) relative
        /// to the panel, so the held point needs no update.
        /// </summary>
        private void panelNetworkNodeNodeModif_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                panelNetworkNodeNodeModif.Location = new System.Drawing.Point(panelNetworkNodeNodeModif.Location.X + e.X - HoldPosX, panelNetworkNodeNodeModif.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag. HoldPosX and HoldPosY keep their values but are ignored until the next
        /// mouse down sets panelMoving again.
        /// </summary>
        private void panelNetworkNodeNodeModif_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }

        /// <summary>
        /// A left click calls Replace_panelNetworkNodeNodeModif; a right click is caught but does
        /// nothing. Any other button falls through the switch.
        /// </summary>
        private void panelNetworkNodeNodeModif_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    Replace_panelNetworkNodeNodeModif();

                    break;
                case MouseButtons.Right:

                    break;
            }
        }

        /// <summary>
        /// Closes the detail panel. Only when a sensor edit has set ParamChanged does it first
        /// refresh the panel and the node's entry in the list, and then pass the data to
        /// Node_File(false).
        /// </summary>
        private void panelNetworkNodeNodeModif_DoubleClick(object sender, EventArgs e)
        {
            if (PDAT_E1Parameter.ParamChanged == true)
            {
                Replace_panelNetworkNodeNodeModif();

                // The selected node's list panel is recreated so it reflects the toggled sensor
                // states before the panel closes.
                ReDisp_panelNetworkNodeNode(PDAT_E1Parameter.Selected_Node);

                PDAT_E1FileSystem.Node_File(false);

                // The flag is cleared only after Node_File returns. If that call throws,
                // ParamChanged stays true and the dispose below is skipped.
                PDAT_E1Parameter.ParamChanged = false;
            }

            // Runs whether or not anything changed, so a double click always closes the detail
            // panel.
            Dispose_panelNetworkNodeNodeModif();
        }

        /// <summary>
        /// Creates the first sensor column at the left edge of the detail panel, at base (1, 85)
        /// with size 166x215. The other two columns sit at x 167 and 333, so three 166-wide columns
        /// fill the 500-wide panel. The background shows whether Sensor0 of the selected node is
        /// active.
        /// </summary>
        private void Creat_panelNetworkNodeNodeSensor0()
        {
            if (panelNetworkNodeNodeSensor0 != null)
            {
                panelNetworkNodeNodeSensor0.Dispose();
            }
            panelNetworkNodeNodeSensor0 = new System.Windows.Forms.Panel();
            panelNetworkNodeNodeModif.Controls.Add(panelNetworkNodeNodeSensor0);
            panelNetworkNodeNodeSensor0.Location = new System.Drawing.Point((int)((float)1 * MagnifXEnterWindow), (int)((float)85 * MagnifYEnterWindow));
            panelNetworkNodeNodeSensor0.Size = new System.Drawing.Size((int)((float)166 * MagnifXEnterWindow), (int)((float)215 * MagnifYEnterWindow));
            panelNetworkNodeNodeSensor0.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
            panelNetworkNodeNodeSensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelNetworkNodeNodeSensor0.DoubleClick += new System.EventHandler(this.panelNetworkNodeNodeSensor0_DoubleClick);
            panelNetworkNodeNodeSensor0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelNetworkNodeNodeSensor0_MouseClick);
            panelNetworkNodeNodeSensor0.MouseHover += new EventHandler(this.panelNetworkNodeNodeSensor0_MouseHover);
        }

        /// <summary>
        /// Hovering marks sensor slot 0 as the target. If a sensor button has been dropped, it is
        /// assigned here through Assign_ProductSensor. The product sensor selection panel is then
        /// disposed in every case.
        /// </summary>
        private void panelNetworkNodeNodeSensor0_MouseHover(object sender, EventArgs e)
        {
            // Destinated_Sensor is set before Assign_ProductSensor runs, so the assignment goes to
            // this column rather than the last one touched.
            PDAT_E1Parameter.Destinated_Sensor = 0;

            if (SensorButtonDropped == true)
            {
                Assign_ProductSensor();
            }

            Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// A left click opens the sensor selection panel only when this slot is active. A right
        /// click flips the slot's Active flag, marks ParamChanged and recolors the panel to match.
        /// </summary>
        private void panelNetworkNodeNodeSensor0_MouseClick(object sender, MouseEventArgs e)
        {
            // Set for either button, so Init_panelProductSensorSelect knows which slot it is
            // choosing for.
            PDAT_E1Parameter.Destinated_Sensor = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active)
                    {
                        Init_panelProductSensorSelect();
                    }

                    break;

                case MouseButtons.Right:

                    // ParamChanged is set before the toggle. It stays set even if a second right
                    // click restores the original state, so the double click still redisplays and
                    // calls Node_File.
                    PDAT_E1Parameter.ParamChanged = true;
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active;
                    panelNetworkNodeNodeSensor0.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Active ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");

                    break;
            }
        }

        private void panelNetworkNodeNodeSensor0_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Middle sensor column at base x 167, reading Sensor1. Its active color comes from
        /// BackColorpanelProductContentNodeControlSensor1 rather than a literal name.
        /// </summary>
        private void Creat_panelNetworkNodeNodeSensor1()
        {
            if (panelNetworkNodeNodeSensor1 != null)
            {
                panelNetworkNodeNodeSensor1.Dispose();
            }
            panelNetworkNodeNodeSensor1 = new System.Windows.Forms.Panel();
            panelNetworkNodeNodeModif.Controls.Add(panelNetworkNodeNodeSensor1);
            panelNetworkNodeNodeSensor1.Location = new System.Drawing.Point((int)((float)167 * MagnifXEnterWindow), (int)((float)85 * MagnifYEnterWindow));
            panelNetworkNodeNodeSensor1.Size = new System.Drawing.Size((int)((float)166 * MagnifXEnterWindow), (int)((float)215 * MagnifYEnterWindow));
            panelNetworkNodeNodeSensor1.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
            panelNetworkNodeNodeSensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelNetworkNodeNodeSensor1.DoubleClick += new System.EventHandler(this.panelNetworkNodeNodeSensor1_DoubleClick);
            panelNetworkNodeNodeSensor1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelNetworkNodeNodeSensor1_MouseClick);
            panelNetworkNodeNodeSensor1.MouseHover += new EventHandler(this.panelNetworkNodeNodeSensor1_MouseHover);
        }

        /// <summary>
        /// Same hover rule as slot 0, targeting slot 1.
        /// </summary>
        private void panelNetworkNodeNodeSensor1_MouseHover(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Destinated_Sensor = 1;

            if (SensorButtonDropped == true)
            {
                Assign_ProductSensor();
            }

            Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Same click rules as slot 0, acting on Sensor1. The active color reuses
        /// BackColorpanelProductContentNodeControlSensor1, so it always matches the color set at
        /// creation.
        /// </summary>
        private void panelNetworkNodeNodeSensor1_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Destinated_Sensor = 1;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active)
                    {
                        Init_panelProductSensorSelect();
                    }

                    break;

                case MouseButtons.Right:

                    PDAT_E1Parameter.ParamChanged = true;
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active;
                    panelNetworkNodeNodeSensor1.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Active ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");

                    break;
            }
        }

        private void panelNetworkNodeNodeSensor1_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Right-hand sensor column at base x 333, reading Sensor2, shown in LightCyan when active.
        /// </summary>
        private void Creat_panelNetworkNodeNodeSensor2()
        {
            if (panelNetworkNodeNodeSensor2 != null)
            {
                panelNetworkNodeNodeSensor2.Dispose();
            }
            panelNetworkNodeNodeSensor2 = new System.Windows.Forms.Panel();
            panelNetworkNodeNodeModif.Controls.Add(panelNetworkNodeNodeSensor2);
            panelNetworkNodeNodeSensor2.Location = new System.Drawing.Point((int)((float)333 * MagnifXEnterWindow), (int)((float)85 * MagnifYEnterWindow));
            panelNetworkNodeNodeSensor2.Size = new System.Drawing.Size((int)((float)166 * MagnifXEnterWindow), (int)((float)215 * MagnifYEnterWindow));
            panelNetworkNodeNodeSensor2.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active ? Color.FromName("LightCyan") : Color.FromName("Transparent");
            panelNetworkNodeNodeSensor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelNetworkNodeNodeSensor2.DoubleClick += new System.EventHandler(this.panelNetworkNodeNodeSensor2_DoubleClick);
            panelNetworkNodeNodeSensor2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelNetworkNodeNodeSensor2_MouseClick);
            panelNetworkNodeNodeSensor2.MouseHover += new EventHandler(this.panelNetworkNodeNodeSensor2_MouseHover);
        }

        /// <summary>
        /// Same hover rule as slot 0, targeting slot 2.
        /// </summary>
        private void panelNetworkNodeNodeSensor2_MouseHover(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Destinated_Sensor = 2;

            if (SensorButtonDropped == true)
            {
                Assign_ProductSensor();
            }

            Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Same click rules as slot 0, acting on Sensor2 and recoloring between LightCyan and
        /// Transparent.
        /// </summary>
        private void panelNetworkNodeNodeSensor2_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Destinated_Sensor = 2;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active)
                    {
                        Init_panelProductSensorSelect();
                    }

                    break;

                case MouseButtons.Right:

                    PDAT_E1Parameter.ParamChanged = true;
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active = !PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active;
                    panelNetworkNodeNodeSensor2.BackColor = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Active ? Color.FromName("LightCyan") : Color.FromName("Transparent");

                    break;
            }
        }

        private void panelNetworkNodeNodeSensor2_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
