/*
 * Builds, at run time, the controls for remote node 2 on two panels: the measurement display in
 * panelNode02 and the condition editor in panelConNode02. Positions and font sizes are scaled by
 * MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize, and the displayed values are read from
 * PDAT_M1Parameter.Remote[2]. Each Creat_ method disposes the previous instance held in its field
 * before adding a new one, so it can be run again to refresh that one control. On the condition
 * panel, clicking a label opens an editor over it; a double click or a committed selection writes
 * the value back to Remote[2], raises ParamChanged, disposes the editor and restores the label
 * text. Drags from other buttons are finished by hovering over node 2's text box.
 */
namespace GalnoDor
{
    using PDAT_Common_Model1;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;

    public partial class PDAT_Model1_Measure : Form
    {
        #region Node #02
        /// <summary>
        /// Builds the permitted-minimum label for node 2 from whichever of the node's three sensors
        /// DispSensor selects.
        /// </summary>
        private void Creat_labelPermitMin02()
        {
            // Control.Dispose also removes the old label from panelNode02.Controls, so calling
            // this method again leaves exactly one copy on the panel.
            if (this.labelPermitMin02 != null) this.labelPermitMin02.Dispose();

            this.labelPermitMin02 = new System.Windows.Forms.Label();
            this.panelNode02.Controls.Add(this.labelPermitMin02);
            // Design coordinates are multiplied by the window magnification, and the result is
            // truncated by the int cast. For example, x = 420 with a factor of 1.5 gives 630, and
            // y = 6 with a factor of 1.25 gives 7.5, which becomes 7.
            this.labelPermitMin02.Location = new System.Drawing.Point((int)(420 * MagnifXMainWindow), (int)(6 * MagnifYMainWindow));
            this.labelPermitMin02.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            this.labelPermitMin02.AutoSize = true;

            // Only DispSensor values 0, 1 and 2 set any text. Any other value leaves the new label
            // with its default empty text, although it is still made visible.
            switch (PDAT_M1Parameter.Remote[2].DispSensor)
            {
                case 0:
                    // The composite format is a fixed caption joined to the per-kind format that
                    // EnumFormat_SensorKind returns. PermittedMin and Unit are passed as format
                    // arguments 0 and 1.
                    this.labelPermitMin02.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
                    break;
                case 1:
                    this.labelPermitMin02.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
                    break;
                case 2:
                    // For sensor 2 the format string, the value and the unit all come from
                    // Sensor2, so the format follows sensor 2's kind.
                    this.labelPermitMin02.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
                    break;
            }
            this.labelPermitMin02.Visible = true;
        }

        /// <summary>
        /// Builds the label for the top of the Y axis from the selected sensor's DisplayMax. It has
        /// the same structure as the permitted-minimum label but no caption prefix.
        /// </summary>
        private void Creat_labelYDispMax02()
        {
            if (this.labelYDispMax02 != null) this.labelYDispMax02.Dispose();

            this.labelYDispMax02 = new System.Windows.Forms.Label();
            this.panelNode02.Controls.Add(this.labelYDispMax02);
            this.labelYDispMax02.Location = new System.Drawing.Point((int)(120 * MagnifXMainWindow), (int)(18 * MagnifYMainWindow));
            this.labelYDispMax02.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            this.labelYDispMax02.AutoSize = true;

            switch (PDAT_M1Parameter.Remote[2].DispSensor)
            {
                case 0:
                    // The format comes from the sensor kind with no prefix, so only the value and
                    // the unit reach the label.
                    this.labelYDispMax02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
                    break;
                case 1:
                    this.labelYDispMax02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
                    break;
                case 2:
                    // For sensor 2 the format, the limit and the unit all come from Sensor2.
                    this.labelYDispMax02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
                    break;
            }
            this.labelYDispMax02.Visible = true;
        }

        /// <summary>
        /// Builds the bottom Y-axis label from the selected sensor's DisplayMin. Its vertical
        /// position, 285, puts it near the lower edge of the 305-high text box area.
        /// </summary>
        private void Creat_labelYDispMin02()
        {
            if (this.labelYDispMin02 != null) this.labelYDispMin02.Dispose();

            this.labelYDispMin02 = new System.Windows.Forms.Label();
            this.panelNode02.Controls.Add(this.labelYDispMin02);
            this.labelYDispMin02.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(285 * MagnifYMainWindow));
            this.labelYDispMin02.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            this.labelYDispMin02.AutoSize = true;

            switch (PDAT_M1Parameter.Remote[2].DispSensor)
            {
                case 0:
                    this.labelYDispMin02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
                    break;
                case 1:
                    this.labelYDispMin02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
                    break;
                case 2:
                    // For sensor 2 the format, the limit and the unit all come from Sensor2.
                    this.labelYDispMin02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
                    break;
            }
            this.labelYDispMin02.Visible = true;
        }

        /// <summary>
        /// Builds the label for the right end of the X axis. It shows a duration worked out from
        /// the node's Sampling value, not a sensor reading.
        /// </summary>
        private void Creat_labelXDispMax02()
        {
            if (this.labelXDispMax02 != null) this.labelXDispMax02.Dispose();

            this.labelXDispMax02 = new System.Windows.Forms.Label();
            this.panelNode02.Controls.Add(this.labelXDispMax02);
            this.labelXDispMax02.Location = new System.Drawing.Point((int)(490 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            this.labelXDispMax02.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            this.labelXDispMax02.AutoSize = true;

            // The parameterless DateTime constructor gives tick 0 (DateTime.MinValue). After
            // adding a span to it, its fields read as an elapsed time.
            DateTime MeasureTime = new DateTime();
            // The multiplication is done before the division in ulong, so no precision is lost
            // until the final integer division truncates. For example, a Sampling of 500 gives
            // 2048*500/1000 = 1024 s, which is 0 days, hour 0 and minute 17. The remaining 4
            // seconds are not shown.
            MeasureTime = MeasureTime.AddSeconds(2048UL * PDAT_M1Parameter.Remote[2].Sampling / 1000UL);
            // The ticks from DateTime's zero value give the elapsed days.
            this.labelXDispMax02.Text = string.Format(this.FormatNodelabelXDispMax, new TimeSpan(MeasureTime.Ticks).Days, MeasureTime.Hour, MeasureTime.Minute);
            this.labelXDispMax02.Visible = true;
        }

        /// <summary>
        /// Builds the label for the left end of the X axis. Unlike the right-end label, its text
        /// comes from NameNodelabelXDispMin alone and does not depend on Remote[2].
        /// </summary>
        private void Creat_labelXDispMin02()
        {
            if (this.labelXDispMin02 != null) this.labelXDispMin02.Dispose();

            this.labelXDispMin02 = new System.Windows.Forms.Label();
            this.panelNode02.Controls.Add(this.labelXDispMin02);
            this.labelXDispMin02.Location = new System.Drawing.Point((int)(175 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            this.labelXDispMin02.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
            this.labelXDispMin02.AutoSize = true;
            this.labelXDispMin02.Text = this.NameNodelabelXDispMin;
            this.labelXDispMin02.Visible = true;
        }
        /// <summary>
        /// Builds the text box that covers the graph area. It spans 124..629 by 4..309 in design
        /// units, so it overlaps the Y-axis and permitted-minimum labels.
        /// </summary>
        private void Creat_richTextBoxNode02()
        {
            if (this.richTextBoxNode02 != null) this.richTextBoxNode02.Dispose();

            this.richTextBoxNode02 = new System.Windows.Forms.RichTextBox();
            this.panelNode02.Controls.Add(this.richTextBoxNode02);
            this.richTextBoxNode02.Location = new System.Drawing.Point((int)(124 * MagnifXMainWindow), (int)(4 * MagnifYMainWindow));
            this.richTextBoxNode02.Size = new System.Drawing.Size((int)(505 * MagnifXMainWindow), (int)(305 * MagnifYMainWindow));
            this.richTextBoxNode02.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // The handler is attached to the new instance only. The disposed box took its
            // subscription with it, so rebuilding does not stack handlers.
            this.richTextBoxNode02.MouseHover += new System.EventHandler(this.richTextBoxNode02_MouseHover);
            // The box is created hidden. MouseHover is only raised while it is visible, so until
            // then drops cannot be completed here.
            this.richTextBoxNode02.Visible = false;
        }

        /// <summary>
        /// A drag from the product, node or lot-number buttons sets one of the Dropped flags, and
        /// the drop is completed when the pointer hovers over this node's text box. Hovering here
        /// makes node 2 the destination and applies a dragged product or lot to it (a node goes
        /// only to an open condition panel). Each flag is cleared once it has been handled, so
        /// one drag applies only once.
        /// </summary>
        private void richTextBoxNode02_MouseHover(object sender, System.EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // DestinationRemote is written before the call, and its value is then passed as
                // the node number.
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }

            if (NodeButtonDropped)
            {
                // Assign_RemoteNode takes no argument, so setting DestinationRemote first is the
                // only thing here that tells it node 2 is the target.
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After a node has been assigned, the panels used to pick and view a remote node
                // are closed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            if (LotNumberButtonDropped)
            {
                // Lot drops use their own destination field, DestinationLot, rather than
                // DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 2;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }

            // A dragged sensor is not applied to this box. Its flag is still cleared, so a sensor
            // drag cannot stay pending for a later hover.
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Creates the node 2 display controls in a fixed order. Dispose_PanelNode02 tears them
        /// down again.
        /// </summary>
        private void Init_PanelNode02()
        {
            // Each control goes to the end of panelNode02.Controls, and controls added later sit
            // lower in the panel's z-order. Buttons and labels created first therefore stay above
            // the graph boxes and the large text box added near the end.
            Creat_buttonSelect02();
            Creat_buttonTest02();
            Creat_labelMAC02();
            Creat_labelNodeSite02();
            Creat_labelProductName02();
            Creat_labelNodeLotNumber02();
            Creat_buttonR02S0();
            Creat_buttonR02S1();
            Creat_buttonR02S2();
            Creat_labelUnitR02S0();
            Creat_labelUnitR02S1();
            Creat_labelUnitR02S2();
            Creat_labelPermitMax02();
            Creat_labelPermitMin02();
            Creat_labelYDispMax02();
            Creat_labelYDispMin02();
            Creat_labelXDispMax02();
            Creat_labelXDispMin02();
            Creat_buttonWarning02();
            Creat_GraphBoxNode02();
            Creat_labelGraphBoxNode02Sensor();
            Creat_GraphBoxNode02Sensor();
            // Added after the axis labels, so the labels that fall inside its bounds are drawn on
            // top of it.
            Creat_richTextBoxNode02();
            Creat_panelLargeWarning02();
        }

        /// <summary>
        /// Disposes every control that Init_PanelNode02 may have created, each one guarded against
        /// null. The node-name label is disposed here even though Init_PanelNode02 does not
        /// create it. Fields keep their references after disposal, so a
        /// later Creat_ call will dispose them a second time; Control.Dispose accepts being called
        /// more than once.
        /// </summary>
        private void Dispose_PanelNode02()
        {
            if (this.buttonSelect02 != null) this.buttonSelect02.Dispose();
            if (this.buttonTest02 != null) this.buttonTest02.Dispose();
            if (this.labelMAC02 != null) this.labelMAC02.Dispose();
            if (this.labelNodeName02 != null) this.labelNodeName02.Dispose();
            if (this.labelNodeSite02 != null) this.labelNodeSite02.Dispose();
            if (this.labelNodeLotNumber02 != null) this.labelNodeLotNumber02.Dispose();
            if (this.labelProductName02 != null) this.labelProductName02.Dispose();
            if (this.buttonR02S0 != null) this.buttonR02S0.Dispose();
            if (this.buttonR02S1 != null) this.buttonR02S1.Dispose();
            if (this.buttonR02S2 != null) this.buttonR02S2.Dispose();
            if (this.labelUnitR02S0 != null) this.labelUnitR02S0.Dispose();
            if (this.labelUnitR02S1 != null) this.labelUnitR02S1.Dispose();
            if (this.labelUnitR02S2 != null) this.labelUnitR02S2.Dispose();
            if (this.labelPermitMax02 != null) this.labelPermitMax02.Dispose();
            if (this.labelPermitMin02 != null) this.labelPermitMin02.Dispose();
            if (this.labelYDispMax02 != null) this.labelYDispMax02.Dispose();
            if (this.labelYDispMin02 != null) this.labelYDispMin02.Dispose();
            if (this.labelXDispMax02 != null) this.labelXDispMax02.Dispose();
            if (this.labelXDispMin02 != null) this.labelXDispMin02.Dispose();
            if (this.buttonWarning02 != null) this.buttonWarning02.Dispose();
            if (this.panelLargeWarning02 != null) this.panelLargeWarning02.Dispose();
            if (this.GraphBoxNode02 != null) this.GraphBoxNode02.Dispose();
            if (this.labelGraphBoxNode02Sensor != null) this.labelGraphBoxNode02Sensor.Dispose();
            if (this.GraphBoxNode02Sensor0 != null) this.GraphBoxNode02Sensor0.Dispose();
            if (this.GraphBoxNode02Sensor1 != null) this.GraphBoxNode02Sensor1.Dispose();
            if (this.GraphBoxNode02Sensor2 != null) this.GraphBoxNode02Sensor2.Dispose();
            if (this.richTextBoxNode02 != null) this.richTextBoxNode02.Dispose();
        }

        /// <summary>
        /// Builds the button that shows and toggles whether node 2 is active. The text and colour
        /// come from Remote[2].Active.
        /// </summary>
        private void Creat_buttonConNode02Active()
        {
            // Disposing the old button also removes it from panelConNode02, so rebuilding leaves a
            // single button with a single Click subscription.
            if (this.buttonConNode02Active != null) this.buttonConNode02Active.Dispose();

            this.buttonConNode02Active = new Button();
            this.panelConNode02.Controls.Add(this.buttonConNode02Active);
            this.buttonConNode02Active.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            this.buttonConNode02Active.Size = new System.Drawing.Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            this.buttonConNode02Active.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // The text is NamePosbuttonConNodeActive when active and a fixed inactive caption
            // otherwise. The same rule is used again in the click handler.
            this.buttonConNode02Active.Text = PDAT_M1Parameter.Remote[2].Active ? this.NamePosbuttonConNodeActive : "停止中";
            this.buttonConNode02Active.BackColor = PDAT_M1Parameter.Remote[2].Active ? this.ColorOnColor : this.ColorOffColor;
            this.buttonConNode02Active.Click += new System.EventHandler(this.buttonConNode02Active_Click);
        }

        /// <summary>
        /// Flips Remote[2].Active and repaints the button from the new value. This handler does not
        /// set ParamChanged, unlike the site, lot, product and method edits.
        /// </summary>
        private void buttonConNode02Active_Click(object sender, System.EventArgs e)
        {
            PDAT_M1Parameter.Remote[2].Active = (!PDAT_M1Parameter.Remote[2].Active);
            this.buttonConNode02Active.Text = PDAT_M1Parameter.Remote[2].Active ? this.NamePosbuttonConNodeActive : "停止中";
            this.buttonConNode02Active.BackColor = PDAT_M1Parameter.Remote[2].Active ? this.ColorOnColor : this.ColorOffColor;
        }

        /// <summary>
        /// Builds the measurement-status button at x = 73, next to the active button at x = 3. Both
        /// are 68 wide, which leaves a 2-unit gap.
        /// </summary>
        private void Creat_buttonConNode02MesureStatus()
        {
            if (this.buttonConNode02MesureStatus != null) this.buttonConNode02MesureStatus.Dispose();

            this.buttonConNode02MesureStatus = new Button();
            this.panelConNode02.Controls.Add(this.buttonConNode02MesureStatus);
            this.buttonConNode02MesureStatus.Location = new System.Drawing.Point((int)(73 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            this.buttonConNode02MesureStatus.Size = new System.Drawing.Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            this.buttonConNode02MesureStatus.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.buttonConNode02MesureStatus.Text = PDAT_M1Parameter.Remote[2].MeasureStatus ? this.NamePosbuttonConNodeMesureStatus : "停止中";
            this.buttonConNode02MesureStatus.BackColor = PDAT_M1Parameter.Remote[2].MeasureStatus ? this.ColorOnColor : this.ColorOffColor;
            this.buttonConNode02MesureStatus.Click += new System.EventHandler(this.buttonConNode02MesureStatus_Click);
        }
        /// <summary>
        /// Toggles Remote[2].MeasureStatus and refreshes the text and colour with the same rule as
        /// at creation.
        /// </summary>
        private void buttonConNode02MesureStatus_Click(object sender, System.EventArgs e)
        {
            PDAT_M1Parameter.Remote[2].MeasureStatus = (!PDAT_M1Parameter.Remote[2].MeasureStatus);
            this.buttonConNode02MesureStatus.Text = PDAT_M1Parameter.Remote[2].MeasureStatus ? this.NamePosbuttonConNodeMesureStatus : "停止中";
            this.buttonConNode02MesureStatus.BackColor = PDAT_M1Parameter.Remote[2].MeasureStatus ? this.ColorOnColor : this.ColorOffColor;
        }

        /// <summary>
        /// Shows node 2's network address from its two stored elements.
        /// </summary>
        private void Creat_labelConNode02NetworkAddress()
        {
            if (this.labelConNode02NetworkAddress != null) this.labelConNode02NetworkAddress.Dispose();

            this.labelConNode02NetworkAddress = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02NetworkAddress);
            this.labelConNode02NetworkAddress.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(32 * this.MagnifYMainWindow));
            this.labelConNode02NetworkAddress.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02NetworkAddress.AutoSize = true;
            // Element 1 is passed as format argument 0 and element 0 as argument 1, so the format
            // receives them in reverse array order.
            this.labelConNode02NetworkAddress.Text = string.Format(this.FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[2].NetworkAddress[1], PDAT_M1Parameter.Remote[2].NetworkAddress[0]);
        }

        private void Creat_labelConNode02MacAddress()
        {
            if (this.labelConNode02MacAddress != null) this.labelConNode02MacAddress.Dispose();

            this.labelConNode02MacAddress = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02MacAddress);
            this.labelConNode02MacAddress.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(52 * this.MagnifYMainWindow));
            this.labelConNode02MacAddress.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02MacAddress.AutoSize = true;
            // EnumName_MAC turns the stored MacAddress into the text that follows the fixed "MAC"
            // caption.
            this.labelConNode02MacAddress.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[2].MacAddress));
        }
        /// <summary>
        /// Shows the remote name read-only. Unlike the rows below it, no Click handler is attached.
        /// </summary>
        private void Creat_labelConNode02RemoteName()
        {
            if (this.labelConNode02RemoteName != null) this.labelConNode02RemoteName.Dispose();

            this.labelConNode02RemoteName = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02RemoteName);
            this.labelConNode02RemoteName.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(72 * this.MagnifYMainWindow));
            this.labelConNode02RemoteName.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02RemoteName.AutoSize = true;
            this.labelConNode02RemoteName.Text = string.Format(this.FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[2].RemoteName);
        }

        /// <summary>
        /// Shows the site and makes it editable. A click opens a text box, and a double click in
        /// that box commits the edit.
        /// </summary>
        private void Creat_labelConNode02RemoteSite()
        {
            if (this.labelConNode02RemoteSite != null) this.labelConNode02RemoteSite.Dispose();

            this.labelConNode02RemoteSite = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02RemoteSite);
            this.labelConNode02RemoteSite.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(92 * this.MagnifYMainWindow));
            this.labelConNode02RemoteSite.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02RemoteSite.AutoSize = true;
            this.labelConNode02RemoteSite.Text = string.Format(this.FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[2].RemoteSite);
            this.labelConNode02RemoteSite.Click += new System.EventHandler(this.labelConNode02RemoteSite_Click);
        }
        /// <summary>
        /// Replaces the formatted value with the plain NamelabelConNodeRemoteSite caption and opens
        /// the editor over the spot where the value was.
        /// </summary>
        private void labelConNode02RemoteSite_Click(object sender, System.EventArgs e)
        {
            this.labelConNode02RemoteSite.Text = this.NamelabelConNodeRemoteSite;
            Creat_textBoxConNode02RemoteSite();
        }
        /// <summary>
        /// Creates the site editor at x = 32 on the same row (y = 92) as the label, so it covers
        /// the value part of the label.
        /// </summary>
        private void Creat_textBoxConNode02RemoteSite()
        {
            if (this.textBoxConNode02RemoteSite != null) this.textBoxConNode02RemoteSite.Dispose();

            this.textBoxConNode02RemoteSite = new TextBox();
            this.panelConNode02.Controls.Add(this.textBoxConNode02RemoteSite);
            this.textBoxConNode02RemoteSite.Location = new System.Drawing.Point((int)(32 * this.MagnifXMainWindow), (int)(92 * this.MagnifYMainWindow));
            this.textBoxConNode02RemoteSite.Size = new System.Drawing.Size((int)(110 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode02RemoteSite.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // BringToFront is needed because the new box was added after the label, which would
            // otherwise leave it under the label.
            this.textBoxConNode02RemoteSite.BringToFront();
            this.textBoxConNode02RemoteSite.Focus();
            // The box starts with the stored site, so committing without typing writes back the
            // same text.
            this.textBoxConNode02RemoteSite.Text = PDAT_M1Parameter.Remote[2].RemoteSite;
            this.textBoxConNode02RemoteSite.DoubleClick += new System.EventHandler(this.textBoxConNode02RemoteSite_DoubleClick);
        }
        /// <summary>
        /// Commits the site edit. Empty text keeps the previous site and does not raise
        /// ParamChanged, but the editor is closed either way.
        /// </summary>
        private void textBoxConNode02RemoteSite_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.textBoxConNode02RemoteSite.Text != "")
            {
                PDAT_M1Parameter.Remote[2].RemoteSite = this.textBoxConNode02RemoteSite.Text;
                // ParamChanged is only raised when a non-empty value was written.
                PDAT_M1Parameter.ParamChanged = true;
            }

            // The label is rebuilt from the stored value rather than from the box, so after an
            // empty entry it shows the old site again.
            this.labelConNode02RemoteSite.Text = string.Format(this.FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[2].RemoteSite);
            // The field still holds the disposed box. The next Creat_textBoxConNode02RemoteSite
            // disposes it again before replacing it, which Control.Dispose tolerates.
            this.textBoxConNode02RemoteSite.Dispose();
        }

        /// <summary>
        /// Shows the lot number and makes it editable, using the same click/double-click pattern as
        /// the site.
        /// </summary>
        private void Creat_labelConNode02LotNumber()
        {
            if (this.labelConNode02LotNumber != null) this.labelConNode02LotNumber.Dispose();

            this.labelConNode02LotNumber = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02LotNumber);
            this.labelConNode02LotNumber.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(112 * this.MagnifYMainWindow));
            this.labelConNode02LotNumber.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02LotNumber.AutoSize = true;
            this.labelConNode02LotNumber.Text = string.Format(this.FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[2].LotNumber);
            this.labelConNode02LotNumber.Click += new System.EventHandler(this.labelConNode02LotNumber_Click);
        }
        /// <summary>
        /// Swaps the label to a fixed caption and opens the lot editor on the same row.
        /// </summary>
        private void labelConNode02LotNumber_Click(object sender, System.EventArgs e)
        {
            this.labelConNode02LotNumber.Text = "ロット番号";
            Creat_textBoxConNode02LotNumber();
        }
        /// <summary>
        /// The lot editor starts at x = 47 with width 95, so it ends at 142, the same right edge as
        /// the site editor (32 + 110). Unlike the site and product editors, it is not given focus.
        /// </summary>
        private void Creat_textBoxConNode02LotNumber()
        {
            if (this.textBoxConNode02LotNumber != null) this.textBoxConNode02LotNumber.Dispose();

            this.textBoxConNode02LotNumber = new TextBox();
            this.panelConNode02.Controls.Add(this.textBoxConNode02LotNumber);
            this.textBoxConNode02LotNumber.Location = new System.Drawing.Point((int)(47 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            this.textBoxConNode02LotNumber.Size = new System.Drawing.Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode02LotNumber.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.textBoxConNode02LotNumber.BringToFront();
            this.textBoxConNode02LotNumber.Text = PDAT_M1Parameter.Remote[2].LotNumber;
            this.textBoxConNode02LotNumber.DoubleClick += new System.EventHandler(this.textBoxConNode02LotNumber_DoubleClick);
        }
        /// <summary>
        /// Commits the lot edit. As with the site, empty text is ignored but still closes the
        /// editor and restores the label from the stored value.
        /// </summary>
        private void textBoxConNode02LotNumber_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.textBoxConNode02LotNumber.Text != "")
            {
                PDAT_M1Parameter.Remote[2].LotNumber = this.textBoxConNode02LotNumber.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }

            this.labelConNode02LotNumber.Text = string.Format(this.FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[2].LotNumber);
            this.textBoxConNode02LotNumber.Dispose();
        }

        /// <summary>
        /// Shows the product name and makes it editable, following the site and lot pattern.
        /// </summary>
        private void Creat_labelConNode02ProductName()
        {
            if (this.labelConNode02ProductName != null) this.labelConNode02ProductName.Dispose();

            this.labelConNode02ProductName = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02ProductName);
            this.labelConNode02ProductName.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(132 * this.MagnifYMainWindow));
            this.labelConNode02ProductName.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02ProductName.AutoSize = true;
            this.labelConNode02ProductName.Text = string.Format(this.FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[2].ProductName);
            this.labelConNode02ProductName.Click += new System.EventHandler(this.labelConNode02ProductName_Click);
        }
        /// <summary>
        /// Replaces the value with a fixed caption and opens the product editor at x = 30 on row
        /// 132.
        /// </summary>
        private void labelConNode02ProductName_Click(object sender, System.EventArgs e)
        {
            this.labelConNode02ProductName.Text = "製品";
            Creat_textBoxConNode02ProductName();
        }
        private void Creat_textBoxConNode02ProductName()
        {
            if (this.textBoxConNode02ProductName != null) this.textBoxConNode02ProductName.Dispose();

            this.textBoxConNode02ProductName = new TextBox();
            this.panelConNode02.Controls.Add(this.textBoxConNode02ProductName);
            this.textBoxConNode02ProductName.Location = new System.Drawing.Point((int)(30 * this.MagnifXMainWindow), (int)(132 * this.MagnifYMainWindow));
            this.textBoxConNode02ProductName.Size = new System.Drawing.Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode02ProductName.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // Text is set before BringToFront and Focus here, while the site editor sets it after
            // them. In both cases the box ends up holding the stored value.
            this.textBoxConNode02ProductName.Text = PDAT_M1Parameter.Remote[2].ProductName;
            this.textBoxConNode02ProductName.BringToFront();
            this.textBoxConNode02ProductName.Focus();
            this.textBoxConNode02ProductName.DoubleClick += new System.EventHandler(this.textBoxConNode02ProductName_DoubleClick);
        }
        /// <summary>
        /// Writes a non-empty product name to Remote[2] and raises ParamChanged. It always rebuilds
        /// the label from the stored name and disposes the editor.
        /// </summary>
        private void textBoxConNode02ProductName_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.textBoxConNode02ProductName.Text != "")
            {
                PDAT_M1Parameter.Remote[2].ProductName = this.textBoxConNode02ProductName.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }

            this.labelConNode02ProductName.Text = string.Format(this.FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[2].ProductName);
            this.textBoxConNode02ProductName.Dispose();
        }

        /// <summary>
        /// Shows the measurement method as text from EnumName_Method and opens a selector when
        /// clicked.
        /// </summary>
        private void Creat_labelConNode02Method()
        {
            if (this.labelConNode02Method != null) this.labelConNode02Method.Dispose();

            this.labelConNode02Method = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02Method);
            this.labelConNode02Method.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(152 * this.MagnifYMainWindow));
            this.labelConNode02Method.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02Method.AutoSize = true;
            this.labelConNode02Method.Text = string.Format(this.FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[2].Method));
            this.labelConNode02Method.Click += new System.EventHandler(this.labelConNode02Method_Click);
        }
        /// <summary>
        /// The combo box is created before the label caption changes, so the selector is in place
        /// when the label is shortened.
        /// </summary>
        private void labelConNode02Method_Click(object sender, System.EventArgs e)
        {
            Creat_comboBoxConNode02Method();
            this.labelConNode02Method.Text = "測定方法";
        }
        /// <summary>
        /// Builds the method selector with five fixed method names, selected by their text.
        /// </summary>
        private void Creat_comboBoxConNode02Method()
        {
            if (this.comboBoxConNode02Method != null) this.comboBoxConNode02Method.Dispose();

            this.comboBoxConNode02Method = new ComboBox();
            this.panelConNode02.Controls.Add(this.comboBoxConNode02Method);
            this.comboBoxConNode02Method.Location = new System.Drawing.Point((int)(60 * this.MagnifXMainWindow), (int)(152 * this.MagnifYMainWindow));
            this.comboBoxConNode02Method.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // The list is newly created and already empty, so Clear has no effect here.
            this.comboBoxConNode02Method.Items.Clear();
            this.comboBoxConNode02Method.Items.Add("時間指定");
            this.comboBoxConNode02Method.Items.Add("上限割込");
            this.comboBoxConNode02Method.Items.Add("時間割込");
            this.comboBoxConNode02Method.Items.Add("外線割込");
            this.comboBoxConNode02Method.Items.Add("最短時間");
            // Setting Text selects the entry whose text matches EnumName_Method's result.
            // SelectionChangeCommitted is raised only by user choices, so this assignment does not
            // trigger a write.
            this.comboBoxConNode02Method.Text = PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[2].Method);
            this.comboBoxConNode02Method.SelectionChangeCommitted += new System.EventHandler(this.comboBoxConNode02Method_SelectionChangeCommitted);
        }
        /// <summary>
        /// The chosen item's text, not its index, is converted back by EnumType_Method. The item
        /// strings must therefore be names that EnumType_Method recognises.
        /// </summary>
        private void comboBoxConNode02Method_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            PDAT_M1Parameter.Remote[2].Method = PDAT_C1Constant.EnumType_Method(this.comboBoxConNode02Method.Items[this.comboBoxConNode02Method.SelectedIndex].ToString());
            PDAT_M1Parameter.ParamChanged = true;
            // The selector is disposed as soon as a choice is committed. The label is then rebuilt
            // from the value just stored in Remote[2].
            this.comboBoxConNode02Method.Dispose();
            this.labelConNode02Method.Text = string.Format(this.FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[2].Method));
        }

        /// <summary>
        /// Shows the data-status row. Its argument is the fixed text "TOD" rather than anything
        /// read from Remote[2].
        /// </summary>
        private void Creat_labelConNode02DataStatus()
        {
            if (this.labelConNode02DataStatus != null) this.labelConNode02DataStatus.Dispose();

            this.labelConNode02DataStatus = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02DataStatus);
            this.labelConNode02DataStatus.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(172 * this.MagnifYMainWindow));
            this.labelConNode02DataStatus.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02DataStatus.AutoSize = true;

            this.labelConNode02DataStatus.Text = string.Format(this.FormatlabelConNodeDataStatus, "TOD");
        }

        /// <summary>
        /// Shows node 2's sampling time as two values taken from Convert_SamplingTime.
        /// </summary>
        private void Creat_labelConNode02Sampling()
        {
            if (this.labelConNode02Sampling != null) this.labelConNode02Sampling.Dispose();

            this.labelConNode02Sampling = new Label();
            this.panelConNode02.Controls.Add(this.labelConNode02Sampling);
            this.labelConNode02Sampling.Location = new System.Drawing.Point((int)(2 * this.MagnifXMainWindow), (int)(192 * this.MagnifYMainWindow));
            this.labelConNode02Sampling.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            this.labelConNode02Sampling.AutoSize = true;

            int[] Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);

            // Element 1 fills argument 0 and element 0 fills argument 1. The click handler puts
            // element 1 in the minute box and element 0 in the second box.
            this.labelConNode02Sampling.Text = string.Format(this.FormatlabelConNodeSampling, Time[1], Time[0]);
            this.labelConNode02Sampling.Click += new System.EventHandler(this.labelConNode02Sampling_Click);
            // A double click on a Label raises Click first. The minute and second boxes therefore
            // already exist by the time the DoubleClick handler runs.
            this.labelConNode02Sampling.DoubleClick += new System.EventHandler(this.labelConNode02Sampling_DoubleClick);
        }
        /// <summary>
        /// Opens separate minute and second boxes for the sampling time and fills them from the
        /// stored value.
        /// </summary>
        private void labelConNode02Sampling_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode02SamplingMinute();
            Creat_textBoxConNode02SamplingSecond();

            // The label is reduced to a fixed caption while the two boxes are shown.
            this.labelConNode02Sampling.Text = "測定時間";

            // The stored Sampling is converted again here rather than reusing the label text, so
            // the boxes always start from Remote[2].
            int[] Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[2].Sampling);

            // The boxes are filled only after both Creat_ calls have run, because these fields
            // must refer to the new boxes.
            this.textBoxConNode02SamplingMinute.Text = Time[1].ToString();
            this.textBoxConNode02SamplingSecond.Text = Time[0].ToString();
        }
        #endregion
    }
}
