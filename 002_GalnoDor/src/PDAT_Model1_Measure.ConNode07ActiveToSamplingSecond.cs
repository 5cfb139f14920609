/*
 * Builds and rebuilds the WinForms controls for remote node 7: the axis labels and hover overlay
 * on its measurement panel, and a settings panel whose buttons, labels and editors read and write
 * PDAT_M1Parameter.Remote[7]. Each Creat_ method here disposes whatever control its field holds,
 * adds a new one to panelNode07 or panelConNode07, and scales position, size and font by the
 * magnification factors. Most settings edits follow one cycle: clicking a label swaps in a plain
 * caption and an editor seeded from Remote[7], then double-clicking or committing the editor
 * writes the value back, sets ParamChanged, reformats the label and disposes the editor. The two
 * status buttons toggle their flags in place, and hovering over the overlay finishes pending
 * drag-and-drop assignments to node 7.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        ////// 7番ノードに関するオブジェクトの管理
        void Creat_labelYDispMin07()
        {
            // Disposing the old label first lets this method run again to rebuild it, because a
            // disposed control drops out of its parent's Controls collection. The field is not
            // nulled by Dispose, so after a teardown this check still passes and calls Dispose a
            // second time, which WinForms tolerates.
            if (this.labelYDispMin07 != null) this.labelYDispMin07.Dispose();
            this.labelYDispMin07 = new Label();
            panelNode07.Controls.Add(this.labelYDispMin07);
            // Positions are design values at scale 1 and the cast truncates. For example, 125 ×
            // 1.5 = 187.5 becomes 187 pixels.
            this.labelYDispMin07.Location = new Point((int)(125 * MagnifXMainWindow), (int)(285 * MagnifYMainWindow));
            this.labelYDispMin07.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.labelYDispMin07.AutoSize = true;
            // DispSensor picks which of the three sensors supplies the lower Y-axis value. Any
            // value other than 0, 1 or 2 matches no case and leaves the new label's Text unset.
            switch (PDAT_M1Parameter.Remote[7].DispSensor)
            {
                // The format string depends on the sensor kind, with 0 as the second argument, and
                // it is filled with that sensor's DisplayMin and Unit. The other two cases do the
                // same for Sensor1 and Sensor2.
                case 0: this.labelYDispMin07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit); break;
                case 1: this.labelYDispMin07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit); break;
                case 2: this.labelYDispMin07.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor2.Unit); break;
            }
            this.labelYDispMin07.Visible = true;
        }
        /// <summary>
        /// Labels the right end of the time axis with the span of 2048 samples. Hour and Minute
        /// wrap at 24 and 60, the remainder counts as Days, and seconds are not shown. For example,
        /// Sampling 1000 gives 2048 s, which displays as 0 days, 0 h and 34 min, and the leftover 8
        /// s are dropped.
        /// </summary>
        void Creat_labelXDispMax07()
        {
            if (this.labelXDispMax07 != null) this.labelXDispMax07.Dispose();
            this.labelXDispMax07 = new Label();
            panelNode07.Controls.Add(this.labelXDispMax07);
            this.labelXDispMax07.Location = new Point((int)(490 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            this.labelXDispMax07.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.labelXDispMax07.AutoSize = true;
            // The cast makes the product ulong arithmetic, so large intervals do not overflow
            // before the division.
            DateTime CurrentTime = new DateTime();
            // Axis end time is the span of 2048 samples. Sampling is in milliseconds, so 2048 ×
            // Sampling / 1000 gives seconds, and integer division drops the fraction. For example,
            // Sampling 60000 gives 122880 s, which is 1 day 10 h 8 min. The span is added to the
            // default DateTime, so its ticks give the number of whole days elapsed.
            CurrentTime = CurrentTime.AddSeconds(((2048 * (ulong)PDAT_M1Parameter.Remote[7].Sampling) / 1000));
            // The 122880 s example shows "1, 10, 8".
            this.labelXDispMax07.Text = string.Format(FormatNodelabelXDispMax, new TimeSpan(CurrentTime.Ticks).Days, CurrentTime.Hour, CurrentTime.Minute);
            this.labelXDispMax07.Visible = true;
        }
        /// <summary>
        /// The left end of the time axis always shows the fixed caption NameNodelabelXDispMin,
        /// whatever the sampling interval.
        /// </summary>
        void Creat_labelXDispMin07()
        {
            if (this.labelXDispMin07 != null) this.labelXDispMin07.Dispose();
            this.labelXDispMin07 = new Label();
            panelNode07.Controls.Add(this.labelXDispMin07);
            this.labelXDispMin07.Location = new Point((int)(175 * MagnifXMainWindow), (int)(298 * MagnifYMainWindow));
            this.labelXDispMin07.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            this.labelXDispMin07.AutoSize = true;
            this.labelXDispMin07.Text = NameNodelabelXDispMin;
            this.labelXDispMin07.Visible = true;
        }
        /// <summary>
        /// The box covers the graph area, 505 × 305 design units at 124,4, but it is created
        /// hidden. Hidden controls receive no mouse events, so its hover handler only fires after
        /// something else makes it visible.
        /// </summary>
        void Creat_richTextBoxNode07()
        {
            if (this.richTextBoxNode07 != null) this.richTextBoxNode07.Dispose();
            this.richTextBoxNode07 = new RichTextBox();
            panelNode07.Controls.Add(this.richTextBoxNode07);
            this.richTextBoxNode07.Location = new Point((int)(124 * MagnifXMainWindow), (int)(4 * MagnifYMainWindow));
            this.richTextBoxNode07.Size = new Size((int)(505 * MagnifXMainWindow), (int)(305 * MagnifYMainWindow));
            this.richTextBoxNode07.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // A new handler is attached to each rebuilt box. The disposed predecessor can no
            // longer raise events, so handlers do not pile up.
            this.richTextBoxNode07.MouseHover += new EventHandler(richTextBoxNode07_MouseHover);
            this.richTextBoxNode07.Visible = false;
        }

        void richTextBoxNode07_MouseHover(object sender, EventArgs e)
        {
            // Hovering over node 7's overlay completes any pending drop. A product or lot is
            // assigned with destination 7 (a node only on an open condition panel) and each flag is
            // then cleared, so it is handled once.
            if (this.ProductButtonDropped)
            {
                // The product and lot assignments receive the destination as an argument.
                // Assign_RemoteNode is called with no argument, after DestinationRemote has been
                // set to 7.
                PDAT_M1Parameter.DestinationRemote = 7;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                this.ProductButtonDropped = false;
            }
            if (this.NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 7;
                Assign_RemoteNode();
                this.NodeButtonDropped = false;
                // After a node is assigned, both node-selection panels are closed so the drop ends
                // with its source panels gone.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (this.LotNumberButtonDropped)
            {
                PDAT_M1Parameter.DestinationLot = 7;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                this.LotNumberButtonDropped = false;
            }
            // No sensor assignment happens here. The sensor flag is cleared unconditionally so it
            // cannot carry over to a later hover.
            this.SensorButtonDropped = false;
        }

        /// <summary>
        /// Creates node 7's measurement panel one control at a time. The Creat_ methods shown here
        /// dispose their old instance first, so calling this again rebuilds those controls instead
        /// of stacking duplicates.
        /// </summary>
        void Init_PanelNode07()
        {
            Creat_buttonSelect07();
            Creat_buttonTest07();
            Creat_labelMAC07();
            Creat_labelNodeSite07();
            Creat_labelNodeLotNumber07();
            Creat_labelProductName07();
            Creat_buttonR07S0();
            Creat_buttonR07S1();
            Creat_buttonR07S2();
            Creat_labelUnitR07S0();
            Creat_labelUnitR07S1();
            Creat_labelUnitR07S2();
            Creat_labelPermitMax07();
            Creat_labelPermitMin07();
            Creat_labelYDispMax07();
            Creat_labelYDispMin07();
            Creat_labelXDispMax07();
            Creat_labelXDispMin07();
            Creat_buttonWarning07();
            Creat_GraphBoxNode07();
            Creat_labelGraphBoxNode07Sensor();
            Creat_GraphBoxNode07Sensor();
            Creat_richTextBoxNode07();
            Creat_panelLargeWarning07();
        }
        /// <summary>
        /// Disposes each measurement-panel control whose field has ever been set. Fields keep their
        /// references afterwards, so later Creat_ calls still see them as non-null and dispose them
        /// again harmlessly.
        /// </summary>
        void Dispose_PanelNode07()
        {
            if (this.buttonSelect07 != null) this.buttonSelect07.Dispose();
            if (this.buttonTest07 != null) this.buttonTest07.Dispose();
            if (this.labelMAC07 != null) this.labelMAC07.Dispose();
            if (this.labelNodeName07 != null) this.labelNodeName07.Dispose();
            if (this.labelNodeSite07 != null) this.labelNodeSite07.Dispose();
            if (this.labelNodeLotNumber07 != null) this.labelNodeLotNumber07.Dispose();
            if (this.labelProductName07 != null) this.labelProductName07.Dispose();
            if (this.buttonR07S0 != null) this.buttonR07S0.Dispose();
            if (this.buttonR07S1 != null) this.buttonR07S1.Dispose();
            if (this.buttonR07S2 != null) this.buttonR07S2.Dispose();
            if (this.labelUnitR07S0 != null) this.labelUnitR07S0.Dispose();
            if (this.labelUnitR07S1 != null) this.labelUnitR07S1.Dispose();
            if (this.labelUnitR07S2 != null) this.labelUnitR07S2.Dispose();
            if (this.labelPermitMax07 != null) this.labelPermitMax07.Dispose();
            if (this.labelPermitMin07 != null) this.labelPermitMin07.Dispose();
            if (this.labelYDispMax07 != null) this.labelYDispMax07.Dispose();
            if (this.labelYDispMin07 != null) this.labelYDispMin07.Dispose();
            if (this.labelXDispMax07 != null) this.labelXDispMax07.Dispose();
            if (this.labelXDispMin07 != null) this.labelXDispMin07.Dispose();
            if (this.buttonWarning07 != null) this.buttonWarning07.Dispose();
            if (this.panelLargeWarning07 != null) this.panelLargeWarning07.Dispose();
            if (this.GraphBoxNode07 != null) this.GraphBoxNode07.Dispose();
            if (this.labelGraphBoxNode07Sensor != null) this.labelGraphBoxNode07Sensor.Dispose();
            if (this.GraphBoxNode07Sensor0 != null) this.GraphBoxNode07Sensor0.Dispose();
            if (this.GraphBoxNode07Sensor1 != null) this.GraphBoxNode07Sensor1.Dispose();
            if (this.GraphBoxNode07Sensor2 != null) this.GraphBoxNode07Sensor2.Dispose();
            if (this.richTextBoxNode07 != null) this.richTextBoxNode07.Dispose();
        }
 
        /// <summary>
        /// The button's text and colour mirror Remote[7].Active. It shows
        /// NamePosbuttonConNodeActive with ColorOnColor when active, and the literal "停止中"
        /// (stopped) with ColorOffColor when not.
        /// </summary>
        void Creat_buttonConNode07Active()
        {
            if (this.buttonConNode07Active != null) this.buttonConNode07Active.Dispose();
            this.buttonConNode07Active = new Button();
            panelConNode07.Controls.Add(this.buttonConNode07Active);
            this.buttonConNode07Active.Location = new Point((int)(3 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            this.buttonConNode07Active.Size = new Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            this.buttonConNode07Active.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.buttonConNode07Active.Text = PDAT_M1Parameter.Remote[7].Active ? NamePosbuttonConNodeActive : "停止中";
            this.buttonConNode07Active.BackColor = PDAT_M1Parameter.Remote[7].Active ? ColorOnColor : ColorOffColor;
            this.buttonConNode07Active.Click += new EventHandler(buttonConNode07Active_Click);
        }
        void buttonConNode07Active_Click(object sender, EventArgs e)
        {
            // The toggle writes straight to Remote[7].Active and refreshes the button in place.
            // Unlike the text and method editors, it does not set ParamChanged.
            PDAT_M1Parameter.Remote[7].Active = !PDAT_M1Parameter.Remote[7].Active;
            this.buttonConNode07Active.Text = PDAT_M1Parameter.Remote[7].Active ? NamePosbuttonConNodeActive : "停止中";
            this.buttonConNode07Active.BackColor = PDAT_M1Parameter.Remote[7].Active ? ColorOnColor : ColorOffColor;
        }
        /// <summary>
        /// Same on/off pattern as the Active button, driven by Remote[7].MeasureStatus and placed
        /// beside it at x = 73.
        /// </summary>
        void Creat_buttonConNode07MesureStatus()
        {
            if (this.buttonConNode07MesureStatus != null) this.buttonConNode07MesureStatus.Dispose();
            this.buttonConNode07MesureStatus = new Button();
            panelConNode07.Controls.Add(this.buttonConNode07MesureStatus);
            this.buttonConNode07MesureStatus.Location = new Point((int)(73 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            this.buttonConNode07MesureStatus.Size = new Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            this.buttonConNode07MesureStatus.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.buttonConNode07MesureStatus.Text = PDAT_M1Parameter.Remote[7].MeasureStatus ? NamePosbuttonConNodeMesureStatus : "停止中";
            this.buttonConNode07MesureStatus.BackColor = PDAT_M1Parameter.Remote[7].MeasureStatus ? ColorOnColor : ColorOffColor;
            this.buttonConNode07MesureStatus.Click += new EventHandler(buttonConNode07MesureStatus_Click);
        }
        void buttonConNode07MesureStatus_Click(object sender, EventArgs e)
        {
            // This toggle also updates only the flag and the button's look, without setting
            // ParamChanged.
            PDAT_M1Parameter.Remote[7].MeasureStatus = !PDAT_M1Parameter.Remote[7].MeasureStatus;
            this.buttonConNode07MesureStatus.Text = PDAT_M1Parameter.Remote[7].MeasureStatus ? NamePosbuttonConNodeMesureStatus : "停止中";
            this.buttonConNode07MesureStatus.BackColor = PDAT_M1Parameter.Remote[7].MeasureStatus ? ColorOnColor : ColorOffColor;
        }

        void Creat_labelConNode07NetworkAddress()
        {
            if (this.labelConNode07NetworkAddress != null) this.labelConNode07NetworkAddress.Dispose();
            this.labelConNode07NetworkAddress = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07NetworkAddress);
            this.labelConNode07NetworkAddress.Location = new Point((int)(2 * MagnifXMainWindow), (int)(32 * MagnifYMainWindow));
            this.labelConNode07NetworkAddress.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07NetworkAddress.AutoSize = true;
            // Element 1 of NetworkAddress is passed as the first format argument and element 0 as
            // the second, so the display order is the reverse of index order.
            this.labelConNode07NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[7].NetworkAddress[1], PDAT_M1Parameter.Remote[7].NetworkAddress[0]);
        }
        void Creat_labelConNode07MacAddress()
        {
            if (this.labelConNode07MacAddress != null) this.labelConNode07MacAddress.Dispose();
            this.labelConNode07MacAddress = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07MacAddress);
            this.labelConNode07MacAddress.Location = new Point((int)(2 * MagnifXMainWindow), (int)(52 * MagnifYMainWindow));
            this.labelConNode07MacAddress.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07MacAddress.AutoSize = true;
            // The MAC text comes from EnumName_MAC applied to the stored address. This label has
            // no click handler and is read-only here.
            this.labelConNode07MacAddress.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[7].MacAddress));
        }
        void Creat_labelConNode07RemoteName()
        {
            if (this.labelConNode07RemoteName != null) this.labelConNode07RemoteName.Dispose();
            this.labelConNode07RemoteName = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07RemoteName);
            this.labelConNode07RemoteName.Location = new Point((int)(2 * MagnifXMainWindow), (int)(72 * MagnifYMainWindow));
            this.labelConNode07RemoteName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07RemoteName.AutoSize = true;
            // No click handler is attached, so unlike site, lot and product the remote name cannot
            // be edited from this panel.
            this.labelConNode07RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[7].RemoteName);
        }
        void Creat_labelConNode07RemoteSite()
        {
            if (this.labelConNode07RemoteSite != null) this.labelConNode07RemoteSite.Dispose();
            this.labelConNode07RemoteSite = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07RemoteSite);
            this.labelConNode07RemoteSite.Location = new Point((int)(2 * MagnifXMainWindow), (int)(92 * MagnifYMainWindow));
            this.labelConNode07RemoteSite.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07RemoteSite.AutoSize = true;
            this.labelConNode07RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[7].RemoteSite);
            // A click starts editing. The text box opens on the same row, and a double-click in it
            // commits the change.
            this.labelConNode07RemoteSite.Click += new EventHandler(labelConNode07RemoteSite_Click);
        }
        void labelConNode07RemoteSite_Click(object sender, EventArgs e)
        {
            // The label shrinks to a bare caption, so the text box placed at x = 32 covers the
            // spot where the value was shown.
            this.labelConNode07RemoteSite.Text = NamelabelConNodeRemoteSite;
            Creat_textBoxConNode07RemoteSite();
        }
        void Creat_textBoxConNode07RemoteSite()
        {
            if (this.textBoxConNode07RemoteSite != null) this.textBoxConNode07RemoteSite.Dispose();
            this.textBoxConNode07RemoteSite = new TextBox();
            this.panelConNode07.Controls.Add(this.textBoxConNode07RemoteSite);
            this.textBoxConNode07RemoteSite.Location = new Point((int)(32 * MagnifXMainWindow), (int)(92 * MagnifYMainWindow));
            this.textBoxConNode07RemoteSite.Size = new Size((int)(110 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07RemoteSite.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // BringToFront keeps the box above the label it overlaps, and Focus lets typing start
            // at once.
            this.textBoxConNode07RemoteSite.BringToFront();
            this.textBoxConNode07RemoteSite.Focus();
            this.textBoxConNode07RemoteSite.Text = PDAT_M1Parameter.Remote[7].RemoteSite;
            this.textBoxConNode07RemoteSite.DoubleClick += new EventHandler(textBoxConNode07RemoteSite_DoubleClick);
        }
        void textBoxConNode07RemoteSite_DoubleClick(object sender, EventArgs e)
        {
            // An empty box keeps the old site and leaves ParamChanged untouched. In either case
            // the label is rebuilt from Remote[7] and the box is disposed, which ends the edit.
            if (this.textBoxConNode07RemoteSite.Text != "")
            {
                PDAT_M1Parameter.Remote[7].RemoteSite = this.textBoxConNode07RemoteSite.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            this.labelConNode07RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[7].RemoteSite);
            // The field still references the disposed box. The next Creat_ call disposes it again,
            // which is harmless.
            this.textBoxConNode07RemoteSite.Dispose();
        }
        void Creat_labelConNode07LotNumber()
        {
            if (this.labelConNode07LotNumber != null) this.labelConNode07LotNumber.Dispose();
            this.labelConNode07LotNumber = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07LotNumber);
            this.labelConNode07LotNumber.Location = new Point((int)(2 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            this.labelConNode07LotNumber.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07LotNumber.AutoSize = true;
            this.labelConNode07LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[7].LotNumber);
            this.labelConNode07LotNumber.Click += new EventHandler(labelConNode07LotNumber_Click);
        }
        void labelConNode07LotNumber_Click(object sender, EventArgs e)
        {
            // While editing, the label shows the caption "ロット番号" (lot number), and the box sits to
            // its right at x = 47.
            this.labelConNode07LotNumber.Text = "ロット番号";
            Creat_textBoxConNode07LotNumber();
        }
        void Creat_textBoxConNode07LotNumber()
        {
            // Clicking the label again during an edit replaces the open box with a fresh one
            // seeded from the stored value, so unsaved typing is lost.
            if (this.textBoxConNode07LotNumber != null) this.textBoxConNode07LotNumber.Dispose();
            this.textBoxConNode07LotNumber = new TextBox();
            this.panelConNode07.Controls.Add(this.textBoxConNode07LotNumber);
            this.textBoxConNode07LotNumber.Location = new Point((int)(47 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            this.textBoxConNode07LotNumber.Size = new Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07LotNumber.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode07LotNumber.BringToFront();
            this.textBoxConNode07LotNumber.Focus();
            this.textBoxConNode07LotNumber.Text = PDAT_M1Parameter.Remote[7].LotNumber;
            this.textBoxConNode07LotNumber.DoubleClick += new EventHandler(textBoxConNode07LotNumber_DoubleClick);
        }
        void textBoxConNode07LotNumber_DoubleClick(object sender, EventArgs e)
        {
            // Same commit rule as the site editor: non-empty text is stored and flagged, empty
            // text keeps the old lot number, and the box always closes.
            if (this.textBoxConNode07LotNumber.Text != "")
            {
                PDAT_M1Parameter.Remote[7].LotNumber = this.textBoxConNode07LotNumber.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            this.labelConNode07LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[7].LotNumber);
            this.textBoxConNode07LotNumber.Dispose();
        }
        void Creat_labelConNode07ProductName()
        {
            if (this.labelConNode07ProductName != null) this.labelConNode07ProductName.Dispose();
            this.labelConNode07ProductName = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07ProductName);
            this.labelConNode07ProductName.Location = new Point((int)(2 * MagnifXMainWindow), (int)(132 * MagnifYMainWindow));
            this.labelConNode07ProductName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07ProductName.AutoSize = true;
            this.labelConNode07ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[7].ProductName);
            this.labelConNode07ProductName.Click += new EventHandler(labelConNode07ProductName_Click);
        }
        void labelConNode07ProductName_Click(object sender, EventArgs e)
        {
            // While editing, the label shows the caption "製品" (product), and the box starts at x =
            // 30.
            this.labelConNode07ProductName.Text = "製品";
            Creat_textBoxConNode07ProductName();
        }
        void Creat_textBoxConNode07ProductName()
        {
            if (this.textBoxConNode07ProductName != null) this.textBoxConNode07ProductName.Dispose();
            this.textBoxConNode07ProductName = new TextBox();
            this.panelConNode07.Controls.Add(this.textBoxConNode07ProductName);
            this.textBoxConNode07ProductName.Location = new Point((int)(30 * MagnifXMainWindow), (int)(132 * MagnifYMainWindow));
            this.textBoxConNode07ProductName.Size = new Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07ProductName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxConNode07ProductName.Text = PDAT_M1Parameter.Remote[7].ProductName;
            this.textBoxConNode07ProductName.BringToFront();
            this.textBoxConNode07ProductName.Focus();
            this.textBoxConNode07ProductName.DoubleClick += new EventHandler(textBoxConNode07ProductName_DoubleClick);
        }
        void textBoxConNode07ProductName_DoubleClick(object sender, EventArgs e)
        {
            // Non-empty text replaces ProductName and sets ParamChanged. The label is then
            // reformatted from Remote[7] and the editor disposed.
            if (this.textBoxConNode07ProductName.Text != "")
            {
                PDAT_M1Parameter.Remote[7].ProductName = this.textBoxConNode07ProductName.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            this.labelConNode07ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[7].ProductName);
            this.textBoxConNode07ProductName.Dispose();
        }
        void Creat_labelConNode07Method()
        {
            if (this.labelConNode07Method != null) this.labelConNode07Method.Dispose();
            this.labelConNode07Method = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07Method);
            this.labelConNode07Method.Location = new Point((int)(2 * MagnifXMainWindow), (int)(152 * MagnifYMainWindow));
            this.labelConNode07Method.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Method.AutoSize = true;
            this.labelConNode07Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[7].Method));
            this.labelConNode07Method.Click += new EventHandler(labelConNode07Method_Click);
        }
        void labelConNode07Method_Click(object sender, EventArgs e)
        {
            // The combo box is created before the label switches to its caption "測定方法"
            // (measurement method). It sits at x = 60 on the same row.
            Creat_comboBoxConNode07Method();
            this.labelConNode07Method.Text = "測定方法";
        }
        void Creat_comboBoxConNode07Method()
        {
            if (this.comboBoxConNode07Method != null) this.comboBoxConNode07Method.Dispose();
            this.comboBoxConNode07Method = new ComboBox();
            this.panelConNode07.Controls.Add(this.comboBoxConNode07Method);
            this.comboBoxConNode07Method.Location = new Point((int)(60 * MagnifXMainWindow), (int)(152 * MagnifYMainWindow));
            this.comboBoxConNode07Method.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The five item names are fixed here. The commit handler maps the chosen text back
            // through EnumType_Method, so these strings must be names that method accepts.
            this.comboBoxConNode07Method.Items.Clear();
            this.comboBoxConNode07Method.Items.Add("時間指定");
            this.comboBoxConNode07Method.Items.Add("上限割込");
            this.comboBoxConNode07Method.Items.Add("時間割込");
            this.comboBoxConNode07Method.Items.Add("外線割込");
            this.comboBoxConNode07Method.Items.Add("最短時間");
            // Setting Text shows the current method when the box opens. Setting Text from code
            // does not raise SelectionChangeCommitted, so opening the box does not change the
            // parameter.
            this.comboBoxConNode07Method.Text = PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[7].Method);
            this.comboBoxConNode07Method.SelectionChangeCommitted += new EventHandler(comboBoxConNode07Method_SelectionChangeCommitted);
        }
        void comboBoxConNode07Method_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected item's text is converted back to the method value. ParamChanged is set
            // even when the same method is picked again.
            PDAT_M1Parameter.Remote[7].Method = PDAT_C1Constant.EnumType_Method(this.comboBoxConNode07Method.Items[comboBoxConNode07Method.SelectedIndex].ToString());
            PDAT_M1Parameter.ParamChanged = true;
            // The box is disposed before the label is refreshed. The refresh reads only Remote[7],
            // so it does not depend on the disposed box.
            this.comboBoxConNode07Method.Dispose();
            this.labelConNode07Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[7].Method));
        }
        void Creat_labelConNode07DataStatus()
        {
            if (this.labelConNode07DataStatus != null) this.labelConNode07DataStatus.Dispose();
            this.labelConNode07DataStatus = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07DataStatus);
            this.labelConNode07DataStatus.Location = new Point((int)(2 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            this.labelConNode07DataStatus.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07DataStatus.AutoSize = true;
            // The data status line always shows the same fixed text and has no handler, so it is
            // display-only.
            this.labelConNode07DataStatus.Text = string.Format(FormatlabelConNodeDataStatus, "TOD");
        }
        void Creat_labelConNode07Sampling()
        {
            if (this.labelConNode07Sampling != null) this.labelConNode07Sampling.Dispose();
            this.labelConNode07Sampling = new Label();
            this.panelConNode07.Controls.Add(this.labelConNode07Sampling);
            this.labelConNode07Sampling.Location = new Point((int)(2 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            this.labelConNode07Sampling.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelConNode07Sampling.AutoSize = true;
            // Convert_SamplingTime splits the stored interval into two fields. Index 1 is shown
            // first and fills the minute editor, and index 0 fills the second editor.
            int[] Temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
            this.labelConNode07Sampling.Text = string.Format(FormatlabelConNodeSampling, Temp[1], Temp[0]);
            this.labelConNode07Sampling.Click += new EventHandler(labelConNode07Sampling_Click);
            // Click opens the minute and second editors. A separate DoubleClick handler is also
            // attached to the label.
            this.labelConNode07Sampling.DoubleClick += new EventHandler(labelConNode07Sampling_DoubleClick);
        }

        void labelConNode07Sampling_Click(object sender, EventArgs e)
        {
            // Both editors are created side by side. The second editor is created last, so it ends
            // up holding focus.
            Creat_textBoxConNode07SamplingMinute();
            Creat_textBoxConNode07SamplingSecond();
            this.labelConNode07Sampling.Text = "測定時間";
            int[] Temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
            // These reassign the same values each Creat_ method already set from the same
            // conversion.
            this.textBoxConNode07SamplingMinute.Text = Temp[1].ToString();
            this.textBoxConNode07SamplingSecond.Text = Temp[0].ToString();
        }
        void Creat_textBoxConNode07SamplingMinute()
        {
            if (this.textBoxConNode07SamplingMinute != null) this.textBoxConNode07SamplingMinute.Dispose();
            this.textBoxConNode07SamplingMinute = new TextBox();
            this.panelConNode07.Controls.Add(this.textBoxConNode07SamplingMinute);
            this.textBoxConNode07SamplingMinute.BringToFront();
            // Focus is called before Location and Size are set. The box is already on the panel by
            // then, so it can take focus.
            this.textBoxConNode07SamplingMinute.Focus();
            this.textBoxConNode07SamplingMinute.Location = new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            this.textBoxConNode07SamplingMinute.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07SamplingMinute.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            int[] Temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
            this.textBoxConNode07SamplingMinute.Text = string.Format("{0}", Temp[1]);
            this.textBoxConNode07SamplingMinute.DoubleClick += new EventHandler(textBoxConNode07SamplingMinute_DoubleClick);
        }
        /// <summary>
        /// Replaces the whole-minute part of Sampling (milliseconds) and keeps the sub-minute
        /// remainder. For example, if Sampling is 90500 and 3 is entered, NewSampling = 180000, the
        /// remainder = 90500 % 60000 = 30500, and the new Sampling is 210500.
        /// </summary>
        void textBoxConNode07SamplingMinute_DoubleClick(object sender, EventArgs e)
        {
            ulong Minute = 0;
            ulong NewSampling;
            // Text that is not a non-negative integer fails TryParse. Sampling then stays
            // unchanged and ParamChanged stays unset, but the box still closes below.
            if (ulong.TryParse(this.textBoxConNode07SamplingMinute.Text, out Minute))
            {
                NewSampling = Minute * 60 * 1000;
                // Minute is reused here to hold the sub-minute milliseconds kept from the old
                // value.
                Minute = PDAT_M1Parameter.Remote[7].Sampling % (60 * 1000);
                PDAT_M1Parameter.Remote[7].Sampling = NewSampling + Minute;
                PDAT_M1Parameter.ParamChanged = true;
            }
            // The label is restored only once the seconds editor has already been closed.
            // Otherwise it keeps the "測定時間" caption while that editor is still open.
            if(this.textBoxConNode07SamplingSecond.IsDisposed)
            {
                int[] Temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
                this.labelConNode07Sampling.Text = string.Format(FormatlabelConNodeSampling, Temp[1], Temp[0]);
            }
            this.textBoxConNode07SamplingMinute.Dispose();
        }
        /// <summary>
        /// The seconds editor sits right of the minute box at x = 95, with the same size and font.
        /// Its double-click handler commits its value.
        /// </summary>
        void Creat_textBoxConNode07SamplingSecond()
        {
            if (this.textBoxConNode07SamplingSecond != null) this.textBoxConNode07SamplingSecond.Dispose();
            this.textBoxConNode07SamplingSecond = new TextBox();
            this.panelConNode07.Controls.Add(this.textBoxConNode07SamplingSecond);
            this.textBoxConNode07SamplingSecond.BringToFront();
            this.textBoxConNode07SamplingSecond.Focus();
            this.textBoxConNode07SamplingSecond.Location = new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            this.textBoxConNode07SamplingSecond.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            this.textBoxConNode07SamplingSecond.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            int[] Temp = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[7].Sampling);
            // The box is seeded with index 0 of the conversion, the same value the sampling label
            // shows second.
            this.textBoxConNode07SamplingSecond.Text = string.Format("{0}", Temp[0]);
            this.textBoxConNode07SamplingSecond.DoubleClick += new EventHandler(textBoxConNode07SamplingSecond_DoubleClick);
        }
    }
}
