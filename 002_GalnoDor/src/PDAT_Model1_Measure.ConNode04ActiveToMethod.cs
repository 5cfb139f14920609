/*
 * Builds and drives the WinForms controls for remote node index 4 on two panels: panelNode04,
 * which holds limit and axis labels, three per-sensor graph boxes and a hidden rich text box, and
 * panelConNode04, which holds on/off buttons and editable site, lot and product labels. Each
 * Creat_ method in this file disposes whatever control its field still holds, builds a new one and
 * adds it to its panel. It then places it at design coordinates scaled by MagnifXMainWindow and
 * MagnifYMainWindow, with a font scaled by MagnifFontSize, so calling it again replaces the
 * control instead of stacking a second one. Every value shown is read from
 * PDAT_M1Parameter.Remote[4], and the toggle buttons and text editors write back into it.
 * Init_PanelNode04 creates the panelNode04 controls and Dispose_PanelNode04 disposes them. Editing
 * runs as a cycle: a label click opens an editor, and a double-click on that editor commits the
 * value and closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region Measure
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04にグラフBox関連Show_GraphBoxNode04Sensor
        /////////////////////////////////////////////////////////////////////////////
        private void Show_GraphBoxNode04Sensor()
        {
            // The caption label and all three boxes with their backing panels become visible
            // whatever the sensors' Active flags are. The flags only decide which boxes are
            // cleared and drawn here; an inactive sensor's box is shown but not touched.
            labelGraphBoxNode04Sensor.Visible = true;

            //---GraphBoxNode04Sensor0を表示
            GraphBoxNode04Sensor0.Visible = true;
            //---グラフのGraphBox BackColorパネルを表示
            panelGraphBoxNode04Sensor0.Visible = true;
            if (PDAT_M1Parameter.Remote[4].Sensor0.Active)
            {
                // Each pass clears to LightGray, then calls Draw_LimitGraphBoxNode04Sensor before
                // Draw_GraphBoxNode04Sensor, so anything the second call draws lands on top of the
                // first. The index passed (0, 1 or 2) matches the box, and the Graphics obtained
                // from CreateGraphics is disposed once both calls return.
                Graphics g = GraphBoxNode04Sensor0.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode04Sensor(g, 0);
                Draw_GraphBoxNode04Sensor(g, 0);
                g.Dispose();
            }

            //---GraphBoxNode04Sensor1を表示
            GraphBoxNode04Sensor1.Visible = true;
            //---グラフのGraphBox BackColorパネルを表示
            panelGraphBoxNode04Sensor1.Visible = true;
            if (PDAT_M1Parameter.Remote[4].Sensor1.Active)
            {
                // Same clear-and-draw sequence as sensor 0, but on box 1 with index 1 and gated by
                // Sensor1.Active.
                Graphics g = GraphBoxNode04Sensor1.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode04Sensor(g, 1);
                Draw_GraphBoxNode04Sensor(g, 1);
                g.Dispose();
            }

            //---GraphBoxNode04Sensor2を表示
            GraphBoxNode04Sensor2.Visible = true;
            //---グラフのGraphBox BackColorパネルを表示
            panelGraphBoxNode04Sensor2.Visible = true;
            if (PDAT_M1Parameter.Remote[4].Sensor2.Active)
            {
                // Same sequence again for box 2 with index 2, gated by Sensor2.Active.
                Graphics g = GraphBoxNode04Sensor2.CreateGraphics();
                g.Clear(Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode04Sensor(g, 2);
                Draw_GraphBoxNode04Sensor(g, 2);
                g.Dispose();
            }
        }
        //---Show_GraphBoxNode04Sensor
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04にグラフBox関連Erase_GraphBoxNode04Sensor
        /////////////////////////////////////////////////////////////////////////////
        private void Erase_GraphBoxNode04Sensor()
        {
            // Hides rather than disposes, so Show_GraphBoxNode04Sensor can make the same controls
            // visible again. The controls are only freed by Dispose_PanelNode04.
            labelGraphBoxNode04Sensor.Visible = false;

            GraphBoxNode04Sensor0.Visible = false;
            panelGraphBoxNode04Sensor0.Visible = false;

            GraphBoxNode04Sensor1.Visible = false;
            panelGraphBoxNode04Sensor1.Visible = false;

            GraphBoxNode04Sensor2.Visible = false;
            panelGraphBoxNode04Sensor2.Visible = false; }
        //---Erase_GraphBoxNode04Sensor
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04で範囲Creat_labelPermitMax04
        /////////////////////////////////////////////////////////////////////////////
        private void Creat_labelPermitMax04()
        {
            // Disposing the old label before assigning the new one keeps repeated calls from
            // leaving a stale label in panelNode04.
            if (labelPermitMax04 != null) {	labelPermitMax04.Dispose(); }
            labelPermitMax04 = new Label();
            panelNode04.Controls.Add(labelPermitMax04);
            // Scaled positions are truncated by the int cast. With MagnifXMainWindow at 1.5, x 220
            // becomes 330; with MagnifYMainWindow at 1.25, y 6 gives 7.5, which becomes 7.
            labelPermitMax04.Location = new Point((int)(220 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
            labelPermitMax04.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelPermitMax04.AutoSize = true;

            // DispSensor selects which of the three sensors' upper limit is shown. Any value other
            // than 0, 1 or 2 matches no case, so the new label keeps an empty text but is still
            // made visible.
            switch (PDAT_M1Parameter.Remote[4].DispSensor) {
                case 0:
                    // The caption is concatenated onto the string EnumFormat_SensorKind returns,
                    // and the combined text is used as the format string. Its placeholders
                    // therefore take PermittedMax as argument 0 and Unit as argument 1, and any
                    // braces in the combined text are parsed as format items.
                    labelPermitMax04.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit); break;
                case 1:
                    labelPermitMax04.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit); break;
                case 2: labelPermitMax04.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit); break;
            }
            labelPermitMax04.Visible = true; }
        //---Creat_labelPermitMax04
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04で範囲Creat_labelPermitMin04
        /////////////////////////////////////////////////////////////////////////////
        private void Creat_labelPermitMin04()
        {
            if (labelPermitMin04 != null) { labelPermitMin04.Dispose(); }
            labelPermitMin04 = new Label();
            panelNode04.Controls.Add(labelPermitMin04);
            labelPermitMin04.Location = new Point((int)(420 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
            labelPermitMin04.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelPermitMin04.AutoSize = true;

            // Same selection by DispSensor as the maximum label, reading PermittedMin instead, and
            // placed 200 design units further right at x 420.
            switch (PDAT_M1Parameter.Remote[4].DispSensor) {
                case 0:
                    labelPermitMin04.Text = string.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit); break;
                case 1:
                    labelPermitMin04.Text = string.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit); break;
                case 2:
                    labelPermitMin04.Text = string.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit); break;
            }
            labelPermitMin04.Visible = true;
        }
        //---Creat_labelPermitMin04
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04でYDispMax
        /////////////////////////////////////////////////////////////////////////////
        private void Creat_labelYDispMax04()
        {
            if (labelYDispMax04 != null) { labelYDispMax04.Dispose(); }
            labelYDispMax04 = new Label();
            panelNode04.Controls.Add(labelYDispMax04);
            // The Y-axis maximum sits at y 18 and the minimum at y 285, at the top and bottom of
            // the graph area. Both use the sensor's format string with no caption, taking the
            // display bound as argument 0 and Unit as argument 1.
            labelYDispMax04.Location = new Point((int)(120 * MagnifXMainWindow), (int)(18 * MagnifYMainWindow));
            labelYDispMax04.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelYDispMax04.AutoSize = true;

            // Values of DispSensor outside 0 to 2 again leave this label visible with empty text.
            switch (PDAT_M1Parameter.Remote[4].DispSensor) {
                case 0: labelYDispMax04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit); break;
                case 1: labelYDispMax04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0),
                    PDAT_M1Parameter.Remote[4].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor1.Unit); break;
                case 2: labelYDispMax04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                    PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit); break;
            }
            labelYDispMax04.Visible = true;
        }
        //---Creat_labelYDispMax04
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04でYDispMin
        /////////////////////////////////////////////////////////////////////////////
        private void Creat_labelYDispMin04()
        {
            if (labelYDispMin04 != null) { labelYDispMin04.Dispose(); }
            labelYDispMin04 = new Label();
            panelNode04.Controls.Add(labelYDispMin04);
            // Placed at x 125, five units right of the maximum label at x 120, on the lower row.
            labelYDispMin04.Location = new Point((int)(125 * MagnifXMainWindow), (int)(285 * MagnifYMainWindow));
            labelYDispMin04.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelYDispMin04.AutoSize = true;

            // Shows DisplayMin of the sensor chosen by DispSensor, formatted the same way as
            // labelYDispMax04.
            switch (PDAT_M1Parameter.Remote[4].DispSensor) {
                case 0: labelYDispMin04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit ); break;
                case 1: labelYDispMin04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor1.Kind, 0),
                    PDAT_M1Parameter.Remote[4].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor1.Unit); break;
                case 2: labelYDispMin04.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0),
                    PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit); break;
            }
            labelYDispMin04.Visible = true;
        }
        //---Creat_labelYDispMin04
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04で時間軸最大表示
        /////////////////////////////////////////////////////////////////////////////
        private void Creat_labelXDispMax04()
        {
            // This label sits on the same row as labelXDispMin04 (y 298), at the right end of the
            // time axis.
            if (labelXDispMax04 != null) { labelXDispMax04.Dispose(); }
            labelXDispMax04 = new Label();
            panelNode04.Controls.Add(labelXDispMax04);
            labelXDispMax04.Location = new Point((int)(490 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            labelXDispMax04.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelXDispMax04.AutoSize = true;

            // The ticks of the DateTime give the elapsed whole days.
            DateTime dateTime = new DateTime();
            // The span in seconds is 2048 × Sampling / 1000, added to a zero DateTime. For
            // example, Sampling 1000 gives 2048 s, shown as 0 days, 0 hours, 34 minutes; Sampling
            // 60000 gives 122880 s, shown as 1 day, 10 hours, 8 minutes. Leftover seconds are not
            // passed to FormatNodelabelXDispMax.
            dateTime = dateTime.AddSeconds((double)(2048 * PDAT_M1Parameter.Remote[4].Sampling / 1000));
            labelXDispMax04.Text = string.Format(FormatNodelabelXDispMax, new TimeSpan(dateTime.Ticks).Days, dateTime.Hour, dateTime.Minute);

            labelXDispMax04.Visible = true;
        }
        //---Creat_labelXDispMax04
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04で時間軸最小表示
        /////////////////////////////////////////////////////////////////////////////
        private void Creat_labelXDispMin04()
        {
            if (labelXDispMin04 != null) { labelXDispMin04.Dispose(); }
            labelXDispMin04 = new Label();
            panelNode04.Controls.Add(labelXDispMin04);
            // The left end of the time axis at x 175, on the same row as the maximum label.
            labelXDispMin04.Location = new Point((int)(175 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            labelXDispMin04.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelXDispMin04.AutoSize = true;
            // Unlike the maximum label, this text is the fixed NameNodelabelXDispMin and does not
            // depend on Sampling.
            labelXDispMin04.Text = NameNodelabelXDispMin;
            labelXDispMin04.Visible = true;
        }
        //---Creat_labelXDispMin04
        /////////////////////////////////////////////////////////////////////////////
        // PanelNode04でRichTextBoxNode04
        /////////////////////////////////////////////////////////////////////////////
        private void Creat_richTextBoxNode04()
        {
            // The rich text box covers the graph area (x 124, y 4, 505 by 305 design units) and
            // starts hidden. Its MouseHover handler is where the *ButtonDropped flags are consumed
            // for this node.
            if (richTextBoxNode04 != null) { richTextBoxNode04.Dispose(); }
            richTextBoxNode04 = new RichTextBox();
            panelNode04.Controls.Add(richTextBoxNode04);
            richTextBoxNode04.Location = new Point((int)(124 * MagnifXMainWindow), (int)(4 * MagnifYMainWindow));
            richTextBoxNode04.Size = new Size((int)(505 * MagnifXMainWindow), (int)(305 * MagnifYMainWindow));
            richTextBoxNode04.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The handler is attached to each newly created box; the disposed box goes away
            // together with its own subscription.
            richTextBoxNode04.MouseHover += new System.EventHandler(richTextBoxNode04_MouseHover);
            richTextBoxNode04.Visible = false; }

        private void richTextBoxNode04_MouseHover(object sender, EventArgs e)
        {
            // Each flag is handled at most once per drop. DestinationRemote is set to 4 before the
            // assign call, then the flag is cleared so a later hover does not repeat the
            // assignment.
            if (ProductButtonDropped) { PDAT_M1Parameter.DestinationRemote = 4; Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote); ProductButtonDropped = false; }
            // The node branch also disposes the remote node selection and content panels after
            // assigning, and the lot branch writes DestinationLot instead of DestinationRemote.
            // SensorButtonDropped is cleared on every hover with no action taken, so a sensor drop
            // that ends over this box is discarded.
            if (NodeButtonDropped) { PDAT_M1Parameter.DestinationRemote = 4; Assign_RemoteNode(); NodeButtonDropped = false; Dispose_panelRemoteNodeSelect(); Dispose_panelRemoteNodeContent(); } if (LotNumberButtonDropped) { PDAT_M1Parameter.DestinationLot = 4; Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot); LotNumberButtonDropped = false; } SensorButtonDropped = false;
        }
        /////////////////////////////////////////////////////////////////////////////
        //---------------------------------------------------------- PanelNode04 initializer
        private void Init_PanelNode04()
        {
            // The permit and Y-display labels read Remote[4].DispSensor and that sensor's limits
            // while being built, so Remote[4] must hold its data before this runs.
            Creat_buttonSelect04();
            Creat_buttonTest04();

            Creat_labelMAC04();
            Creat_labelNodeSite04();
            Creat_labelNodeLotNumber04();
            Creat_labelProductName04();

            Creat_buttonR04S0();
            Creat_buttonR04S1();
            Creat_buttonR04S2();
            Creat_labelUnitR04S0();
            Creat_labelUnitR04S1();
            Creat_labelUnitR04S2();

            // These four labels and the two X-axis labels take their values at creation time;
            // later parameter changes appear only when their Creat_ methods are called again.
            Creat_labelPermitMax04();
            Creat_labelPermitMin04();
            Creat_labelYDispMax04();
            Creat_labelYDispMin04();

            Creat_labelXDispMax04();
            Creat_labelXDispMin04();

            Creat_buttonWarning04();

            Creat_GraphBoxNode04();

            Creat_labelGraphBoxNode04Sensor();
            Creat_GraphBoxNode04Sensor();

            Creat_richTextBoxNode04();

            Creat_panelLargeWarning04();
        }

        //////////////////////////////////////////// Dispose
        private void Dispose_PanelNode04()
        {
            // The null checks skip controls whose Creat_ method never ran. The fields are not set
            // to null afterwards, so they keep referring to disposed controls until the matching
            // Creat_ method replaces them.
            if (buttonSelect04 != null) { buttonSelect04.Dispose(); }
            if (buttonTest04 != null) { buttonTest04.Dispose(); }

            if (labelMAC04 != null) { labelMAC04.Dispose(); }
            if (labelNodeName04 != null) { labelNodeName04.Dispose(); }
            if (labelNodeSite04 != null) { labelNodeSite04.Dispose(); }
            if (labelNodeLotNumber04 != null) { labelNodeLotNumber04.Dispose(); }
            if (labelProductName04 != null) { labelProductName04.Dispose(); }


            if (buttonR04S0 != null) { buttonR04S0.Dispose(); }
            if (buttonR04S1 != null) { buttonR04S1.Dispose(); }
            if (buttonR04S2 != null) { buttonR04S2.Dispose(); }
            if (labelUnitR04S0 != null) { labelUnitR04S0.Dispose(); }
            if (labelUnitR04S1 != null) { labelUnitR04S1.Dispose(); }
            if (labelUnitR04S2 != null) { labelUnitR04S2.Dispose(); }

            if (labelPermitMax04 != null) { labelPermitMax04.Dispose(); }
            if (labelPermitMin04 != null) { labelPermitMin04.Dispose(); }
            if (labelYDispMax04 != null) { labelYDispMax04.Dispose(); }
            if (labelYDispMin04 != null) { labelYDispMin04.Dispose(); }
            if (labelXDispMax04 != null) { labelXDispMax04.Dispose(); }
            if (labelXDispMin04 != null) { labelXDispMin04.Dispose(); }
            
            if (buttonWarning04 != null) { buttonWarning04.Dispose(); }
            if (panelLargeWarning04 != null) { panelLargeWarning04.Dispose(); }

            // The panelConNode04 controls built below are not disposed by this method.
            if (GraphBoxNode04 != null) { GraphBoxNode04.Dispose(); }
            
            if (labelGraphBoxNode04Sensor != null) { labelGraphBoxNode04Sensor.Dispose(); }
            if (GraphBoxNode04Sensor0 != null) { GraphBoxNode04Sensor0.Dispose(); }
            if (GraphBoxNode04Sensor1 != null) { GraphBoxNode04Sensor1.Dispose(); }
            if (GraphBoxNode04Sensor2 != null) { GraphBoxNode04Sensor2.Dispose(); }

            if (richTextBoxNode04 != null) { richTextBoxNode04.Dispose(); }
        }
        //---Dispose_PanelNode04
        //-------------------------------------------------------- buttonConNode04Active
        private void Creat_buttonConNode04Active()
        {
            // When Remote[4].Active is true, the button shows NamePosbuttonConNodeActive on
            // ColorOnColor; otherwise it shows a fixed caption on ColorOffColor. The click handler
            // uses the same mapping, so both must be changed together.
            if (buttonConNode04Active != null) { buttonConNode04Active.Dispose(); }
            buttonConNode04Active = new Button();
            panelConNode04.Controls.Add(buttonConNode04Active);
            buttonConNode04Active.Location = new Point((int)(3 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            buttonConNode04Active.Size = new Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            buttonConNode04Active.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            buttonConNode04Active.Text = (PDAT_M1Parameter.Remote[4].Active)? NamePosbuttonConNodeActive: "停止中";
            buttonConNode04Active.BackColor = (PDAT_M1Parameter.Remote[4].Active)? ColorOnColor: ColorOffColor;
            buttonConNode04Active.Click += new System.EventHandler(buttonConNode04Active_Click);
        }
        //---Creat_buttonConNode04Active
        private void buttonConNode04Active_Click(Object sender, EventArgs e)
        {
            // The flag is inverted first, and the text and colour are then recomputed from the new
            // value, so the button always reflects what is stored in Remote[4].
            PDAT_M1Parameter.Remote[4].Active = ! PDAT_M1Parameter.Remote[4].Active;
            buttonConNode04Active.Text = (PDAT_M1Parameter.Remote[4].Active) ? NamePosbuttonConNodeActive : "停止中";
            buttonConNode04Active.BackColor = (PDAT_M1Parameter.Remote[4].Active) ? ColorOnColor : ColorOffColor;
        }
        //---buttonConNode04Active_Click
        //----------------------------------------------------------buttonConNode04MesureStatus
        private void Creat_buttonConNode04MesureStatus()
        {
            if (buttonConNode04MesureStatus != null) { buttonConNode04MesureStatus.Dispose(); }
            buttonConNode04MesureStatus = new Button();
            panelConNode04.Controls.Add(buttonConNode04MesureStatus);
            // Placed at x 73, right after the Active button, which runs from x 3 with width 68.
            buttonConNode04MesureStatus.Location = new Point((int)(73 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            buttonConNode04MesureStatus.Size = new Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            buttonConNode04MesureStatus.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Same on/off rendering as the Active button, driven by Remote[4].MeasureStatus.
            buttonConNode04MesureStatus.Text = (PDAT_M1Parameter.Remote[4].MeasureStatus)? NamePosbuttonConNodeMesureStatus: "停止中";
            buttonConNode04MesureStatus.BackColor = (PDAT_M1Parameter.Remote[4].MeasureStatus)? ColorOnColor: ColorOffColor;
            buttonConNode04MesureStatus.Click += new System.EventHandler(buttonConNode04MesureStatus_Click);
        }
        //---Creat_buttonConNode04MesureStatus
        private void buttonConNode04MesureStatus_Click(Object sender, EventArgs e)
        {
            // Toggles MeasureStatus in the shared parameter and refreshes the button from the
            // stored value, just as the Active handler does.
            PDAT_M1Parameter.Remote[4].MeasureStatus = !PDAT_M1Parameter.Remote[4].MeasureStatus;
            buttonConNode04MesureStatus.Text = (PDAT_M1Parameter.Remote[4].MeasureStatus) ? NamePosbuttonConNodeMesureStatus : "停止中";
            buttonConNode04MesureStatus.BackColor = (PDAT_M1Parameter.Remote[4].MeasureStatus) ? ColorOnColor : ColorOffColor;
        }
        //---buttonConNode04MesureStatus_Click
        //----------------------------------------------------------labelConNode04NetworkAddress
        private void Creat_labelConNode04NetworkAddress()
        {
            if (labelConNode04NetworkAddress != null) { labelConNode04NetworkAddress.Dispose(); }
            labelConNode04NetworkAddress = new Label();
            panelConNode04.Controls.Add(labelConNode04NetworkAddress);
            // The connection labels are stacked 20 design units apart: network address at y 32,
            // MAC 52, name 72, site 92, lot 112, product 132 and method 152.
            labelConNode04NetworkAddress.Location = new Point((int)(2 * MagnifXMainWindow), (int)(32 * MagnifYMainWindow));
            labelConNode04NetworkAddress.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04NetworkAddress.AutoSize = true;
            // Elements 1 and 0 of NetworkAddress are shown, high byte first.
            labelConNode04NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, 
                PDAT_M1Parameter.Remote[4].NetworkAddress[1], PDAT_M1Parameter.Remote[4].NetworkAddress[0]);
        }
        //---Creat_labelConNode04NetworkAddress
        //-------------------------------------------------------- 
        private void Creat_labelConNode04MacAddress()
        {
            if (labelConNode04MacAddress != null) { labelConNode04MacAddress.Dispose(); }
            labelConNode04MacAddress = new Label();
            panelConNode04.Controls.Add(labelConNode04MacAddress);
            labelConNode04MacAddress.Location = new Point((int)(2 * MagnifXMainWindow), (int)(52 * MagnifYMainWindow));
            labelConNode04MacAddress.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04MacAddress.AutoSize = true;
            // The MAC text comes from EnumName_MAC applied to Remote[4].MacAddress, shown after a
            // fixed prefix.
            labelConNode04MacAddress.Text = string.Format("MAC  {0}" , PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[4].MacAddress));
        }
        //---Creat_labelConNode04MacAddress
        //-------------------------------------------------------- 
        private void Creat_labelConNode04RemoteName()
        {
            if (labelConNode04RemoteName != null) { labelConNode04RemoteName.Dispose(); }
            labelConNode04RemoteName = new Label();
            panelConNode04.Controls.Add(labelConNode04RemoteName);
            labelConNode04RemoteName.Location = new Point((int)(2 * MagnifXMainWindow), (int)(72 * MagnifYMainWindow));
            labelConNode04RemoteName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04RemoteName.AutoSize = true;
            // The remote name is display-only here; unlike site, lot and product, no click handler
            // is attached.
            labelConNode04RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, 
                PDAT_M1Parameter.Remote[4].RemoteName);
        }
        //---Creat_labelConNode04RemoteName
        //--------------------------------------------------------labelConNode04RemoteSite
        private void Creat_labelConNode04RemoteSite()
        {
            if (labelConNode04RemoteSite != null) { labelConNode04RemoteSite.Dispose(); }
            labelConNode04RemoteSite = new Label();
            panelConNode04.Controls.Add(labelConNode04RemoteSite);
            labelConNode04RemoteSite.Location = new Point((int)(2 * MagnifXMainWindow), (int)(92 * MagnifYMainWindow));
            labelConNode04RemoteSite.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04RemoteSite.AutoSize = true;
            labelConNode04RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, 
                PDAT_M1Parameter.Remote[4].RemoteSite);
            // Clicking the label starts an edit of RemoteSite through the text box created by
            // Creat_textBoxConNode04RemoteSite.
            labelConNode04RemoteSite.Click += new System.EventHandler(labelConNode04RemoteSite_Click);
        }
        //---Creat_labelConNode04RemoteSite
        private void labelConNode04RemoteSite_Click(Object sender, EventArgs e)
        {
            // While the edit is open, the label shows only the caption NamelabelConNodeRemoteSite,
            // and the box at x 32 on the same row covers where the value was. The double-click
            // handler restores the formatted value.
            labelConNode04RemoteSite.Text = NamelabelConNodeRemoteSite;
            Creat_textBoxConNode04RemoteSite();
        }
        //---labelConNode04RemoteSite_Click
        //------------------------------------------------------- textBoxConNode04RemoteSite
        private void Creat_textBoxConNode04RemoteSite()
        {
            // Clicking the label again while a box is open disposes that box and opens a fresh one
            // loaded from the stored value, dropping any text typed so far.
            if (textBoxConNode04RemoteSite != null) { textBoxConNode04RemoteSite.Dispose(); }
            textBoxConNode04RemoteSite = new TextBox();
            panelConNode04.Controls.Add(textBoxConNode04RemoteSite);
            textBoxConNode04RemoteSite.Location = new Point((int)(32 * MagnifXMainWindow), (int)(92 * MagnifYMainWindow));
            textBoxConNode04RemoteSite.Size = new Size((int)(110 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04RemoteSite.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // BringToFront lifts the box above the label on the same row, and Focus sends typing
            // into it straight away.
            textBoxConNode04RemoteSite.BringToFront();
            textBoxConNode04RemoteSite.Focus();
            // The box starts from the stored RemoteSite, so a double-click with no change writes
            // back the same text.
            textBoxConNode04RemoteSite.Text = PDAT_M1Parameter.Remote[4].RemoteSite;
            textBoxConNode04RemoteSite.DoubleClick += new System.EventHandler(textBoxConNode04RemoteSite_DoubleClick);
        }
        //---Creat_textBoxConNode04RemoteSite
        private void textBoxConNode04RemoteSite_DoubleClick(Object sender, EventArgs e)
        {   //設置場所をパラメータに格納
            // A double-click commits the edit. Empty text keeps the old RemoteSite and leaves
            // ParamChanged as it was, while non-empty text is stored and sets ParamChanged. For
            // example, clearing the box and double-clicking simply restores the previous site on
            // the label.
            if (textBoxConNode04RemoteSite.Text != "") 
            { PDAT_M1Parameter.Remote[4].RemoteSite = textBoxConNode04RemoteSite.Text; PDAT_M1Parameter.ParamChanged = true; }
            labelConNode04RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, 
                PDAT_M1Parameter.Remote[4].RemoteSite);
            // The label is rebuilt from the stored value before the box is disposed, which ends
            // this edit cycle.
            textBoxConNode04RemoteSite.Dispose();
        }
        //---textBoxConNode04RemoteSite_DoubleClick
        //---------------------------------------------------------- labelConNode04LotNumber
        private void Creat_labelConNode04LotNumber()
        {
            if (labelConNode04LotNumber != null) { labelConNode04LotNumber.Dispose(); }
            labelConNode04LotNumber = new Label();
            panelConNode04.Controls.Add(labelConNode04LotNumber);
            labelConNode04LotNumber.Location = new Point((int)(2 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            labelConNode04LotNumber.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04LotNumber.AutoSize = true;
            labelConNode04LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, 
                PDAT_M1Parameter.Remote[4].LotNumber);
            // Same click-to-edit cycle as the site label, applied to Remote[4].LotNumber.
            labelConNode04LotNumber.Click += new System.EventHandler(labelConNode04LotNumber_Click);
        }
        //---Creat_labelConNode04LotNumber
        private void labelConNode04LotNumber_Click(Object sender, EventArgs e)
        {
            // The label is reduced to a fixed caption while the lot number editor is open.
            labelConNode04LotNumber.Text = "ロット番号";
            Creat_textBoxConNode04LotNumber();
        }
        //---labelConNode04LotNumber_Click
        //------------------------------------------------------- textBoxConNode04LotNumber
        private void Creat_textBoxConNode04LotNumber()
        {
            if (textBoxConNode04LotNumber != null) { textBoxConNode04LotNumber.Dispose(); }
            textBoxConNode04LotNumber = new TextBox();
            panelConNode04.Controls.Add(textBoxConNode04LotNumber);
            // The lot editor sits at x 47 with width 95 on row y 112, in line with its label.
            textBoxConNode04LotNumber.Location = new Point((int)(47 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            textBoxConNode04LotNumber.Size = new Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04LotNumber.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode04LotNumber.BringToFront();
            textBoxConNode04LotNumber.Focus();
            textBoxConNode04LotNumber.Text = PDAT_M1Parameter.Remote[4].LotNumber;
            textBoxConNode04LotNumber.DoubleClick += new System.EventHandler(textBoxConNode04LotNumber_DoubleClick);
        }
        //---Creat_textBoxConNode04LotNumber
        private void textBoxConNode04LotNumber_DoubleClick(Object sender, EventArgs e)
        {   //ロット番号をパラメータに格納
            // Empty text is ignored, exactly as in the site editor. Only non-empty input replaces
            // LotNumber and sets ParamChanged, after which the label is rebuilt and the box
            // disposed.
            if (textBoxConNode04LotNumber.Text != "") 
            { PDAT_M1Parameter.Remote[4].LotNumber = textBoxConNode04LotNumber.Text; PDAT_M1Parameter.ParamChanged = true; }
            labelConNode04LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, 
                PDAT_M1Parameter.Remote[4].LotNumber);
            textBoxConNode04LotNumber.Dispose();
        }
        //---textBoxConNode04LotNumber_DoubleClick
        //--------------------------------------------------------labelConNode04ProductName
        private void Creat_labelConNode04ProductName()
        {
            if (labelConNode04ProductName != null) { labelConNode04ProductName.Dispose(); }
            labelConNode04ProductName = new Label();
            panelConNode04.Controls.Add(labelConNode04ProductName);
            labelConNode04ProductName.Location = new Point((int)(2 * MagnifXMainWindow), (int)(132 * MagnifYMainWindow));
            labelConNode04ProductName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04ProductName.AutoSize = true;
            labelConNode04ProductName.Text = string.Format(FormatlabelConNodeProductName, 
                PDAT_M1Parameter.Remote[4].ProductName);
            // Same click-to-edit cycle again, for Remote[4].ProductName.
            labelConNode04ProductName.Click += new System.EventHandler(labelConNode04ProductName_Click);
        }
        //---Creat_labelConNode04ProductName
        private void labelConNode04ProductName_Click(Object sender, EventArgs e)
        {
            // The fixed caption replaces the product name on the label while its editor is open.
            labelConNode04ProductName.Text = "製品";
            Creat_textBoxConNode04ProductName();
        }
        //---labelConNode04ProductName_Click
        //------------------------------------------------------- textBoxConNode04ProductName
        private void Creat_textBoxConNode04ProductName()
        {
            if (textBoxConNode04ProductName != null) { textBoxConNode04ProductName.Dispose(); }
            textBoxConNode04ProductName = new TextBox();
            panelConNode04.Controls.Add(textBoxConNode04ProductName);
            // The product editor sits at x 30 with width 95 on row y 132.
            textBoxConNode04ProductName.Location = new Point((int)(30 * MagnifXMainWindow), (int)(132 * MagnifYMainWindow));
            textBoxConNode04ProductName.Size = new Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04ProductName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box is filled from the stored ProductName, not from the label, which shows the
            // caption while the editor is open.
            textBoxConNode04ProductName.Text = PDAT_M1Parameter.Remote[4].ProductName;
            textBoxConNode04ProductName.BringToFront();
            textBoxConNode04ProductName.Focus();
            textBoxConNode04ProductName.DoubleClick += new System.EventHandler(textBoxConNode04ProductName_DoubleClick);
        }
        //---Creat_textBoxConNode04ProductName
        private void textBoxConNode04ProductName_DoubleClick(Object sender, EventArgs e)
        {   //製品名をパラメータに格納
            // Non-empty text replaces ProductName and sets ParamChanged, while empty text keeps
            // the old name. The label is rebuilt from the stored value either way and the box
            // disposed.
            if (textBoxConNode04ProductName.Text != "")
            { PDAT_M1Parameter.Remote[4].ProductName = textBoxConNode04ProductName.Text; PDAT_M1Parameter.ParamChanged = true; }
            labelConNode04ProductName.Text = string.Format(FormatlabelConNodeProductName,
                PDAT_M1Parameter.Remote[4].ProductName);
            textBoxConNode04ProductName.Dispose();
        }
        //---textBoxConNode04ProductName_DoubleClick
        //-------------------------------------------------------- labelConNode04Method
        private void Creat_labelConNode04Method()
        {
            if (labelConNode04Method != null) { labelConNode04Method.Dispose(); }
            labelConNode04Method = new Label();
            panelConNode04.Controls.Add(labelConNode04Method);
            labelConNode04Method.Location = new Point((int)(2 * MagnifXMainWindow), (int)(152 * MagnifYMainWindow));
            labelConNode04Method.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode04Method.AutoSize = true;
            // The method is shown through EnumName_Method applied to Remote[4].Method, not as the
            // raw stored value.
            labelConNode04Method.Text = string.Format(FormatlabelConNodeMethod, 
                PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[4].Method));
            labelConNode04Method.Click += new System.EventHandler(labelConNode04Method_Click);
        }
        //---Creat_labelConNode04Method
        private void labelConNode04Method_Click(Object sender, EventArgs e)
        {
            // Unlike the site, lot and product labels, this handler creates its editor first and
            // only then switches the label to its fixed caption.
            Creat_comboBoxConNode04Method();
            labelConNode04Method.Text = "測定方法";
        }
        #endregion //----------------------- Measure
    } //class
} //namespace
