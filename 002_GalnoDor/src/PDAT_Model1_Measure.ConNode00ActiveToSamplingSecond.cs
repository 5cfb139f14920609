/*
 * Builds, refreshes and tears down the WinForms controls of node 0: the display panel panelNode00
 * and the condition panel panelConNode00, both fed from PDAT_M1Parameter.Remote[0]. Each Creat_
 * method disposes the control its field still holds, creates a fresh one, adds it to a panel, and
 * places it at base coordinates scaled by MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize.
 * Condition labels become editors on click: a TextBox or ComboBox is laid over the value, and a
 * double-click or committed selection writes the value back to Remote[0], raises ParamChanged,
 * restores the label and disposes the editor. Drop flags are consumed when the pointer hovers over
 * the node's rich text box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


using PDAT_Common_Model1;
using GalnoDor;

namespace GalnoDor
{
    //*************************メインウィンドウイベント*******************
    public partial class PDAT_Model1_Measure : Form
    {
        // NodePanelインスタンス
        // NodePanel00
        private void Creat_labelYDispMin00()
        {
            // Disposing the old label also removes it from panelNode00, so calling this again to
            // refresh the text replaces the label instead of stacking a second one at the same
            // spot.
            if (labelYDispMin00 != null)
                labelYDispMin00.Dispose();

            labelYDispMin00 = new Label();
            // Controls.Add appends the label to the panel's collection, which puts it behind any
            // controls added earlier where they overlap.
            panelNode00.Controls.Add(labelYDispMin00);
            // Base coordinates are for a magnification of 1, and the int cast truncates the float
            // product: with MagnifXMainWindow at 1.5, the x of 125 becomes 187 (187.5 truncated).
            labelYDispMin00.Location = new Point((int)(125f * MagnifXMainWindow),
                                                 (int)(285f * MagnifYMainWindow));
            // The font size is scaled as a float and is not truncated, so 9 pt at a MagnifFontSize
            // of 1.25 becomes 11.25 pt.
            labelYDispMin00.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelYDispMin00.AutoSize = true;
            // DispSensor picks which of the three sensors supplies the Y-axis minimum. That
            // sensor's kind selects the format (second argument 0), which receives its DisplayMin
            // and Unit. Any value other than 0, 1 or 2 matches no case and leaves the new label's
            // text empty.
            switch (PDAT_M1Parameter.Remote[0].DispSensor)
            {
                case 0: labelYDispMin00.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
                    break;
                case 1: labelYDispMin00.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor1.Unit);
                    break;
                case 2: labelYDispMin00.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor2.Unit);
                    break;
            }
            labelYDispMin00.Visible = true;
        }
        private void Creat_labelXDispMax00()
        {
            if (labelXDispMax00 != null)
                labelXDispMax00.Dispose();

            labelXDispMax00 = new Label();
            panelNode00.Controls.Add(labelXDispMax00);
            labelXDispMax00.Location = new Point((int)(490f * MagnifXMainWindow),
                                                 (int)(298f * MagnifYMainWindow));
            labelXDispMax00.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelXDispMax00.AutoSize = true;
            // The right end of the X axis is the time covered by 2048 samples. Sampling is in
            // milliseconds (the minute editor below multiplies minutes by 60 * 1000), so 2048 *
            // Sampling / 1000 gives whole seconds, and the ulong division drops any fraction.
            DateTime aDateTime = new DateTime();
            // Example: Sampling 60000 gives 122880 s, which is 1 day 10 h 8 min and is shown as
            // days 1, hour 10, minute 8. Sampling 500 gives 1024 s, shown as 0, 0, 17, with the 4
            // leftover seconds dropped. Hour and Minute are time-of-day parts, so they hold only
            // the remainder after whole days. A span past DateTime's range makes AddSeconds throw.
            aDateTime = aDateTime.AddSeconds((double)(2048ul * PDAT_M1Parameter.Remote[0].Sampling / (ulong)1000));
            // The span is added to a default DateTime, so its ticks give the number of whole
            // days elapsed.
            labelXDispMax00.Text = string.Format(FormatNodelabelXDispMax, new TimeSpan(aDateTime.Ticks).Days, aDateTime.Hour, aDateTime.Minute);
            labelXDispMax00.Visible = true;
        }
        private void Creat_labelXDispMin00()
        {
            if (labelXDispMin00 != null)
                labelXDispMin00.Dispose();

            labelXDispMin00 = new Label();
            panelNode00.Controls.Add(labelXDispMin00);
            labelXDispMin00.Location = new Point((int)(175f * MagnifXMainWindow),
                                                 (int)(298f * MagnifYMainWindow));
            labelXDispMin00.Font = new Font(BasicFontName, 9f * MagnifFontSize);
            labelXDispMin00.AutoSize = true;
            // The left end of the X axis shows the fixed NameNodelabelXDispMin text. Unlike the
            // right end, it does not depend on Sampling.
            labelXDispMin00.Text = NameNodelabelXDispMin;
            labelXDispMin00.Visible = true;
        }
        // RichTextBoxCollection
        private void Creat_richTextBoxNode00()
        {
                // The rich text box covers 505 by 305 base units from x 124, which overlaps the
                // axis labels placed near its lower edge.
                if (richTextBoxNode00 != null)
                    richTextBoxNode00.Dispose();

                richTextBoxNode00 = new RichTextBox();
                panelNode00.Controls.Add(richTextBoxNode00);
                richTextBoxNode00.Location = new Point((int)(124f * MagnifXMainWindow), (int)(4f * MagnifYMainWindow));
                richTextBoxNode00.Size = new Size((int)(505f * MagnifXMainWindow), (int)(305f * MagnifYMainWindow));
                richTextBoxNode00.Font = new Font(BasicFontName, 8f * MagnifFontSize);
                // Only the new box carries this handler, because the previous box was disposed
                // together with its subscription.
                richTextBoxNode00.MouseHover += new EventHandler(richTextBoxNode00_MouseHover);
                // A hidden control receives no mouse events, so MouseHover fires only while the
                // box is visible.
                richTextBoxNode00.Visible = false;
        }
        private void richTextBoxNode00_MouseHover(object sender, EventArgs e)
        {
            // The drop flags are consumed when the pointer hovers over this node's text box, which
            // assigns a dropped product or lot to remote 0 or lot slot 0 (a node goes only to an
            // open condition panel). Each flag is cleared after it is used, so one drop is applied
            // only once.
            if (ProductButtonDropped == true)
            {
                // Stores node 0 as the destination in the shared parameter, then passes that same
                // value to the product assignment.
                PDAT_M1Parameter.DestinationRemote = 0;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 0;
                // Unlike the product and lot branches, Assign_RemoteNode receives no argument.
                // DestinationRemote is set before it runs.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After a node drop, the remote-node select and content panels are disposed. The
                // product and lot branches dispose nothing.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped == true)
            {
                // Lots use their own destination field, DestinationLot, which is set to slot 0
                // independently of DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 0;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // SensorButtonDropped is cleared without any assignment, so a sensor dropped here is
            // discarded rather than left pending.
            SensorButtonDropped = false;
        }
        // Node00Panel
        private void Init_PanelNode00()
        {
            // Every Creat_ call here adds to panelNode00, so the panel must already exist. The
            // call order sets the z-order: Controls.Add appends, and earlier controls sit in front
            // where they overlap. As a result, the buttons and labels created first stay above the
            // graph boxes and the rich text box created near the end.
            Creat_buttonSelect00();
            Creat_buttonTest00();
            Creat_labelMAC00();
            Creat_labelNodeSite00();
            Creat_labelNodeLotNumber00();
            Creat_labelProductName00();
            Creat_buttonR00S0();
            Creat_buttonR00S1();
            Creat_buttonR00S2();
            Creat_labelUnitR00S0();
            Creat_labelUnitR00S1();
            Creat_labelUnitR00S2();
            Creat_labelPermitMax00();
            Creat_labelPermitMin00();
            Creat_labelYDispMax00();
            Creat_labelYDispMin00();
            Creat_labelXDispMax00();
            Creat_labelXDispMin00();
            Creat_buttonWarning00();
            Creat_GraphBoxNode00();
            Creat_labelGraphBoxNode00Sensor();
            Creat_GraphBoxNode00Sensor();
            Creat_richTextBoxNode00();
            Creat_panelLargeWarning00();
        }
        private void Dispose_PanelNode00()
        {
            // The panel is disposed first. Disposing a parent disposes the controls it contains,
            // and a second Dispose on a disposed control does nothing, so the calls that follow
            // only take effect for controls not inside panelNode00. The fields keep their
            // references to the disposed controls, and later Creat_ calls dispose them once more
            // before replacing them.
            if (panelNode00 != null)
                panelNode00.Dispose();
            if (buttonSelect00 != null)
                buttonSelect00.Dispose();
            if (buttonTest00 != null)
                buttonTest00.Dispose();
            if (labelMAC00 != null)
                labelMAC00.Dispose();
            if (labelNodeName00 != null)
                labelNodeName00.Dispose();
            if (labelNodeSite00 != null)
                labelNodeSite00.Dispose();
            if (labelNodeLotNumber00 != null)
                labelNodeLotNumber00.Dispose();
            if (labelProductName00 != null)
                labelProductName00.Dispose();
            if (buttonR00S0 != null)
                buttonR00S0.Dispose();
            if (buttonR00S1 != null)
                buttonR00S1.Dispose();
            if (buttonR00S2 != null)
                buttonR00S2.Dispose();
            if (labelUnitR00S0 != null)
                labelUnitR00S0.Dispose();
            if (labelUnitR00S1 != null)
                labelUnitR00S1.Dispose();
            if (labelUnitR00S2 != null)
                labelUnitR00S2.Dispose();
            if (labelPermitMax00 != null)
                labelPermitMax00.Dispose();
            if (labelPermitMin00 != null)
                labelPermitMin00.Dispose();
            if (labelYDispMax00 != null)
                labelYDispMax00.Dispose();
            if (labelYDispMin00 != null)
                labelYDispMin00.Dispose();
            if (labelXDispMax00 != null)
                labelXDispMax00.Dispose();
            if (labelXDispMin00 != null)
                labelXDispMin00.Dispose();
            if (buttonWarning00 != null)
                buttonWarning00.Dispose();
            if (panelLargeWarning00 != null)
                panelLargeWarning00.Dispose();
            if (GraphBoxNode00 != null)
                GraphBoxNode00.Dispose();
            if (labelGraphBoxNode00Sensor != null)
                labelGraphBoxNode00Sensor.Dispose();
            if (GraphBoxNode00Sensor0 != null)
                GraphBoxNode00Sensor0.Dispose();
            if (GraphBoxNode00Sensor1 != null)
                GraphBoxNode00Sensor1.Dispose();
            if (GraphBoxNode00Sensor2 != null)
                GraphBoxNode00Sensor2.Dispose();
            if (richTextBoxNode00 != null)
                richTextBoxNode00.Dispose();
        }
        // NodeConPanel :panel00
        // Node00Active
        private void Creat_buttonConNode00Active()
        {
            // Condition-panel controls follow the same dispose-then-recreate pattern as the
            // display panel, but are placed on panelConNode00.
            if (buttonConNode00Active != null)
                buttonConNode00Active.Dispose();
            buttonConNode00Active = new Button();
            panelConNode00.Controls.Add(buttonConNode00Active);
            buttonConNode00Active.Location = new Point((int)(3f * MagnifXMainWindow),
                                                        (int)(5f * MagnifYMainWindow));
            buttonConNode00Active.Size = new Size((int)(68f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            buttonConNode00Active.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            // Text and colour come from Active: the NamePosbuttonConNodeActive text with
            // ColorOnColor when true, and the fixed stopped text with ColorOffColor when false.
            // The click handler repeats these two expressions, so both places must change
            // together.
            buttonConNode00Active.Text = (PDAT_M1Parameter.Remote[0].Active == true) ? NamePosbuttonConNodeActive : "停止中";
            buttonConNode00Active.BackColor = (PDAT_M1Parameter.Remote[0].Active == true) ? ColorOnColor : ColorOffColor;
            buttonConNode00Active.Click += new EventHandler(buttonConNode00Active_Click);
        }
        private void buttonConNode00Active_Click(object sender, EventArgs e)
        {
            // Flips Active in place and redraws the same button rather than recreating it. Unlike
            // the text and method editors, this toggle does not set ParamChanged.
            PDAT_M1Parameter.Remote[0].Active = !PDAT_M1Parameter.Remote[0].Active;
            buttonConNode00Active.Text = (PDAT_M1Parameter.Remote[0].Active == true) ? NamePosbuttonConNodeActive : "停止中";
            buttonConNode00Active.BackColor = (PDAT_M1Parameter.Remote[0].Active == true) ? ColorOnColor : ColorOffColor;
        }
        // Node00MesureStatus
        private void Creat_buttonConNode00MesureStatus()
        {
            if (buttonConNode00MesureStatus != null)
                buttonConNode00MesureStatus.Dispose();
            buttonConNode00MesureStatus = new Button();
            panelConNode00.Controls.Add(buttonConNode00MesureStatus);
            buttonConNode00MesureStatus.Location = new Point((int)(73f * MagnifXMainWindow),
                                                        (int)(5f * MagnifYMainWindow));
            buttonConNode00MesureStatus.Size = new Size((int)(68f * MagnifXMainWindow), (int)(25f * MagnifYMainWindow));
            buttonConNode00MesureStatus.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            buttonConNode00MesureStatus.Text = (PDAT_M1Parameter.Remote[0].MeasureStatus == true) ? NamePosbuttonConNodeMesureStatus : "停止中";
            buttonConNode00MesureStatus.BackColor = (PDAT_M1Parameter.Remote[0].MeasureStatus == true) ? ColorOnColor : ColorOffColor;
            buttonConNode00MesureStatus.Click += new EventHandler(buttonConNode00MesureStatus_Click);
        }
        private void buttonConNode00MesureStatus_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as Active, applied to MeasureStatus. The button shows
            // NamePosbuttonConNodeMesureStatus or the stopped text, and ParamChanged is likewise
            // left untouched.
            PDAT_M1Parameter.Remote[0].MeasureStatus = !PDAT_M1Parameter.Remote[0].MeasureStatus;
            buttonConNode00MesureStatus.Text = (PDAT_M1Parameter.Remote[0].MeasureStatus == true) ? NamePosbuttonConNodeMesureStatus : "停止中";
            buttonConNode00MesureStatus.BackColor = (PDAT_M1Parameter.Remote[0].MeasureStatus == true) ? ColorOnColor : ColorOffColor;
        }
        // Node00NetworkAddress
        private void Creat_labelConNode00NetworkAddress()
        {
            // インスタンス化
            if (labelConNode00NetworkAddress != null)
                labelConNode00NetworkAddress.Dispose();
            labelConNode00NetworkAddress = new Label();
            panelConNode00.Controls.Add(labelConNode00NetworkAddress);
            labelConNode00NetworkAddress.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(32f * MagnifYMainWindow));
            labelConNode00NetworkAddress.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00NetworkAddress.AutoSize = true;
            // Element 1 of NetworkAddress fills placeholder {0} of the format and element 0 fills
            // {1}.
            labelConNode00NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[0].NetworkAddress[1],
                                                PDAT_M1Parameter.Remote[0].NetworkAddress[0]);
        }
        // Node00MacAddress
        private void Creat_labelConNode00MacAddress()
        {

            // インスタンス化
            if (labelConNode00MacAddress != null)
                labelConNode00MacAddress.Dispose();
            labelConNode00MacAddress = new Label();
            panelConNode00.Controls.Add(labelConNode00MacAddress);
            labelConNode00MacAddress.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(52f * MagnifYMainWindow));
            labelConNode00MacAddress.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00MacAddress.AutoSize = true;
            // The MAC text is built by EnumName_MAC and placed after a fixed MAC caption. This
            // label gets no click handler, so the address cannot be edited here.
            labelConNode00MacAddress.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[0].MacAddress));
        }
        // Node00RemoteName
        private void Creat_labelConNode00RemoteName()
        {
            // インスタンス化
            if (labelConNode00RemoteName != null)
                labelConNode00RemoteName.Dispose();
            labelConNode00RemoteName = new Label();
            panelConNode00.Controls.Add(labelConNode00RemoteName);
            labelConNode00RemoteName.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(72f * MagnifYMainWindow));
            labelConNode00RemoteName.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00RemoteName.AutoSize = true;
            // The remote name gets no click editor, unlike site, lot number and product name.
            labelConNode00RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[0].RemoteName);
        }
        // Node00RemoteSite
        private void Creat_labelConNode00RemoteSite()
        {
            // インスタンス化
            if (labelConNode00RemoteSite != null)
                labelConNode00RemoteSite.Dispose();
            labelConNode00RemoteSite = new Label();
            panelConNode00.Controls.Add(labelConNode00RemoteSite);
            labelConNode00RemoteSite.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(92f * MagnifYMainWindow));
            labelConNode00RemoteSite.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00RemoteSite.AutoSize = true;
            labelConNode00RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[0].RemoteSite);
            // Clicking the site label starts the edit cycle, which finishes in the text box's
            // DoubleClick handler.
            labelConNode00RemoteSite.Click += new EventHandler(labelConNode00RemoteSite_Click);
        }
        private void labelConNode00RemoteSite_Click(object sender, EventArgs e)
        {
            // While editing, the label shows only the NamelabelConNodeRemoteSite caption, and the
            // box starting at x 32 covers the value area on the same row.
            labelConNode00RemoteSite.Text = NamelabelConNodeRemoteSite;
            Creat_textBoxConNode00RemoteSite();
        }
        private void Creat_textBoxConNode00RemoteSite()
        {
            // Clicking the label again while a box is open disposes that box and opens a new one
            // preloaded from Remote[0], so any unsaved typing is lost.
            if (textBoxConNode00RemoteSite != null)
                textBoxConNode00RemoteSite.Dispose();
            textBoxConNode00RemoteSite = new TextBox();
            panelConNode00.Controls.Add(textBoxConNode00RemoteSite);
            textBoxConNode00RemoteSite.Location = new Point((int)(32f * MagnifXMainWindow),
                                            (int)(92f * MagnifYMainWindow));
            textBoxConNode00RemoteSite.Size = new Size((int)(110f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00RemoteSite.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            // A newly added control sits behind earlier ones, so BringToFront is needed to lift
            // the box above the label it overlaps.
            textBoxConNode00RemoteSite.BringToFront();
            textBoxConNode00RemoteSite.Text = PDAT_M1Parameter.Remote[0].RemoteSite;
            textBoxConNode00RemoteSite.DoubleClick += new EventHandler(textBoxConNode00RemoteSite_DoubleClick);
        }
        private void textBoxConNode00RemoteSite_DoubleClick(object sender, EventArgs e)
        {
            // Empty text acts as a cancel: RemoteSite keeps its old value and ParamChanged is not
            // raised, but the label is still restored and the box closed. Whitespace-only text is
            // not empty, so it is stored.
            if (textBoxConNode00RemoteSite.Text != "")
            {
                PDAT_M1Parameter.Remote[0].RemoteSite = textBoxConNode00RemoteSite.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            labelConNode00RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[0].RemoteSite);
            // The box disposes itself from inside its own DoubleClick handler. The field keeps
            // pointing at the disposed box until the next Creat_ call replaces it.
            textBoxConNode00RemoteSite.Dispose();
        }
        // Node00LotNumber
        private void Creat_labelConNode00LotNumber()
        {
            // インスタンス化
            if (labelConNode00LotNumber != null)
                labelConNode00LotNumber.Dispose();
            labelConNode00LotNumber = new Label();
            panelConNode00.Controls.Add(labelConNode00LotNumber);
            labelConNode00LotNumber.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(112f * MagnifYMainWindow));
            labelConNode00LotNumber.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00LotNumber.AutoSize = true;
            labelConNode00LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[0].LotNumber);
            labelConNode00LotNumber.Click += new EventHandler(labelConNode00LotNumber_Click);
        }
        private void labelConNode00LotNumber_Click(object sender, EventArgs e)
        {
            // Same cycle as the site editor. The label shows a fixed lot-number caption, and the
            // box starts at x 47 and is 95 base units wide.
            labelConNode00LotNumber.Text = "ロット番号";
            Creat_textBoxConNode00LotNumber();
        }
        private void Creat_textBoxConNode00LotNumber()
        {
            if (textBoxConNode00LotNumber != null)
                textBoxConNode00LotNumber.Dispose();
            textBoxConNode00LotNumber = new TextBox();
            panelConNode00.Controls.Add(textBoxConNode00LotNumber);
            textBoxConNode00LotNumber.Location = new Point((int)(47f * MagnifXMainWindow),
                                            (int)(112f * MagnifYMainWindow));
            textBoxConNode00LotNumber.Size = new Size((int)(95f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00LotNumber.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode00LotNumber.BringToFront();
            textBoxConNode00LotNumber.Text = PDAT_M1Parameter.Remote[0].LotNumber;
            textBoxConNode00LotNumber.DoubleClick += new EventHandler(textBoxConNode00LotNumber_DoubleClick);
        }
        private void textBoxConNode00LotNumber_DoubleClick(object sender, EventArgs e)
        {
            // As with the site, empty text keeps the previous LotNumber and leaves ParamChanged
            // unset.
            if (textBoxConNode00LotNumber.Text != "")
            {
                PDAT_M1Parameter.Remote[0].LotNumber = textBoxConNode00LotNumber.Text;
                PDAT_M1Parameter.ParamChanged = true;

            }
            labelConNode00LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[0].LotNumber);
            textBoxConNode00LotNumber.Dispose();
        }
        // Node00ProductName
        private void Creat_labelConNode00ProductName()
        {
            // インスタンス化
            if (labelConNode00ProductName != null)
                labelConNode00ProductName.Dispose();
            labelConNode00ProductName = new Label();
            panelConNode00.Controls.Add(labelConNode00ProductName);
            labelConNode00ProductName.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(132f * MagnifYMainWindow));
            labelConNode00ProductName.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00ProductName.AutoSize = true;
            labelConNode00ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[0].ProductName);
            labelConNode00ProductName.Click += new EventHandler(labelConNode00ProductName_Click);
        }
        private void labelConNode00ProductName_Click(object sender, EventArgs e)
        {
            // Product name follows the same cycle. Its caption is a fixed product text, and the
            // box starts at x 30.
            labelConNode00ProductName.Text = "製品";
            Creat_textBoxConNode00ProductName();
        }
        private void Creat_textBoxConNode00ProductName()
        {
            if (textBoxConNode00ProductName != null)
                textBoxConNode00ProductName.Dispose();
            textBoxConNode00ProductName = new TextBox();
            panelConNode00.Controls.Add(textBoxConNode00ProductName);
            textBoxConNode00ProductName.Location = new Point((int)(30f * MagnifXMainWindow),
                                            (int)(132f * MagnifYMainWindow));
            textBoxConNode00ProductName.Size = new Size((int)(95f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00ProductName.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            textBoxConNode00ProductName.Text = PDAT_M1Parameter.Remote[0].ProductName;
            textBoxConNode00ProductName.BringToFront();
            // The product-name box and the sampling boxes request focus when created; the site and
            // lot boxes do not.
            textBoxConNode00ProductName.Focus();
            textBoxConNode00ProductName.DoubleClick += new EventHandler(textBoxConNode00ProductName_DoubleClick);
        }
        private void textBoxConNode00ProductName_DoubleClick(object sender, EventArgs e)
        {
            // Empty text leaves ProductName unchanged. The label is rebuilt from Remote[0] either
            // way, so it shows the stored value, not the box's text.
            if (textBoxConNode00ProductName.Text != "")
            {
                PDAT_M1Parameter.Remote[0].ProductName = textBoxConNode00ProductName.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            labelConNode00ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[0].ProductName);
            textBoxConNode00ProductName.Dispose();
        }
        // Node00Method
        private void Creat_labelConNode00Method()
        {
            // インスタンス化
            if (labelConNode00Method != null)
                labelConNode00Method.Dispose();
            labelConNode00Method = new Label();
            panelConNode00.Controls.Add(labelConNode00Method);
            labelConNode00Method.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(152f * MagnifYMainWindow));
            labelConNode00Method.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Method.AutoSize = true;
            // EnumName_Method turns the stored Method value into display text, and the combo
            // editor maps back with EnumType_Method, so the two must agree on the names.
            labelConNode00Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[0].Method));
            labelConNode00Method.Click += new EventHandler(labelConNode00Method_Click);
        }
        private void labelConNode00Method_Click(object sender, EventArgs e)
        {
            // The combo starts at x 60 on the same row, to the right of the caption that replaces
            // the label text.
            Creat_comboBoxConNode00Method();
            labelConNode00Method.Text = "測定方法";

        }
        private void Creat_comboBoxConNode00Method()
        {
            if (comboBoxConNode00Method != null)
                comboBoxConNode00Method.Dispose();
            // Items are mapped back to a Method value by their text, not their position, so each
            // entry must be a name EnumType_Method recognises. The order here only sets the list
            // order.
            comboBoxConNode00Method = new ComboBox();
            panelConNode00.Controls.Add(comboBoxConNode00Method);
            comboBoxConNode00Method.Location = new Point((int)(60f * MagnifXMainWindow), (int)(152f * MagnifYMainWindow));
            comboBoxConNode00Method.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            comboBoxConNode00Method.Items.Clear();
            comboBoxConNode00Method.Items.Add("時間指定");
            comboBoxConNode00Method.Items.Add("上限割込");
            comboBoxConNode00Method.Items.Add("時間割込");
            comboBoxConNode00Method.Items.Add("外線割込");
            comboBoxConNode00Method.Items.Add("最短時間");
            // Setting Text shows the current method. SelectionChangeCommitted is raised only by a
            // user choice, not by this programmatic change, so opening the editor never writes
            // Remote[0].
            comboBoxConNode00Method.Text = PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[0].Method);
            comboBoxConNode00Method.SelectionChangeCommitted += new EventHandler(comboBoxConNode00Method_SelectionChangeCommitted);
        }
        private void comboBoxConNode00Method_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The committed item's text is converted back to a Method value. ParamChanged is
            // raised even if the same method is picked again.
            PDAT_M1Parameter.Remote[0].Method = PDAT_C1Constant.EnumType_Method(comboBoxConNode00Method.Items[comboBoxConNode00Method.SelectedIndex].ToString());
            PDAT_M1Parameter.ParamChanged = true;
            // The combo disposes itself inside its own event handler, and the label then shows the
            // stored method again instead of the caption.
            comboBoxConNode00Method.Dispose();
            labelConNode00Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[0].Method));
        }
        // Node00DataStatus
        private void Creat_labelConNode00DataStatus()
        {
            // インスタンス化
            if (labelConNode00DataStatus != null)
                labelConNode00DataStatus.Dispose();
            labelConNode00DataStatus = new Label();
            panelConNode00.Controls.Add(labelConNode00DataStatus);
            labelConNode00DataStatus.Location = new Point((int)(2f * MagnifXMainWindow),
                                                            (int)(172f * MagnifYMainWindow));
            labelConNode00DataStatus.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00DataStatus.AutoSize = true;
            // Data status is filled with a fixed "TOD" argument rather than a value from
            // Remote[0], and it has no click editor.
            labelConNode00DataStatus.Text = string.Format(FormatlabelConNodeDataStatus, "TOD");
        }
        // Node00Sampling
        private void Creat_labelConNode00Sampling()
        {
            // インスタンス化
            if (labelConNode00Sampling != null)
                labelConNode00Sampling.Dispose();
            labelConNode00Sampling = new Label();
            panelConNode00.Controls.Add(labelConNode00Sampling);
            labelConNode00Sampling.Location = new Point((int)(2f * MagnifXMainWindow),
                                                        (int)(192f * MagnifYMainWindow));
            labelConNode00Sampling.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelConNode00Sampling.AutoSize = true;

            // Convert_SamplingTime splits the millisecond Sampling value into an int array. Index
            // 1 feeds the minute box and index 0 the second box below, and the format receives
            // index 1 then index 0.
            int[] Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
            labelConNode00Sampling.Text = string.Format(FormatlabelConNodeSampling, Time[1], Time[0]);
            labelConNode00Sampling.Click += new EventHandler(labelConNode00Sampling_Click);
            // Both Click and DoubleClick are wired. A double-click also raises Click first, so the
            // edit boxes already exist when any DoubleClick handler runs.
            labelConNode00Sampling.DoubleClick += new EventHandler(labelConNode00Sampling_DoubleClick);
        }
        private void labelConNode00Sampling_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00SamplingMinute();
            Creat_textBoxConNode00SamplingSecond();
            // Each Creat_ call has already filled its box from Remote[0]; these lines set the same
            // values again after the caption replaces the label text.
            labelConNode00Sampling.Text = "測定時間";
            int[] Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
            textBoxConNode00SamplingMinute.Text = Time[1].ToString();
            textBoxConNode00SamplingSecond.Text = Time[0].ToString();
        }
        private void Creat_textBoxConNode00SamplingMinute()
        {
            // Reopening disposes the previous minute box, so any unsaved entry is lost.
            if (textBoxConNode00SamplingMinute != null)
                textBoxConNode00SamplingMinute.Dispose();
            textBoxConNode00SamplingMinute = new TextBox();
            panelConNode00.Controls.Add(textBoxConNode00SamplingMinute);
            // BringToFront lifts the box above the sampling label it overlaps on the same row.
            textBoxConNode00SamplingMinute.BringToFront();
            textBoxConNode00SamplingMinute.Focus();
            textBoxConNode00SamplingMinute.Location = new Point((int)(52f * MagnifXMainWindow),
                                                                (int)(192f * MagnifYMainWindow));
            textBoxConNode00SamplingMinute.Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00SamplingMinute.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            int[] Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
            textBoxConNode00SamplingMinute.Text = string.Format("{0}", Time[1]);
            textBoxConNode00SamplingMinute.DoubleClick += new EventHandler(textBoxConNode00SamplingMinute_DoubleClick);
        }
        private void textBoxConNode00SamplingMinute_DoubleClick(object sender, EventArgs e)
        {
            ulong aUlong = 0;
            ulong bUlong = 0;
            // TryParse into ulong rejects empty, negative and non-numeric text, as well as values
            // above ulong.MaxValue. In those cases Sampling is left unchanged and ParamChanged is
            // not set here.
            if (ulong.TryParse(textBoxConNode00SamplingMinute.Text, out aUlong))
            {
                // Only the whole-minute part is replaced: the new minutes, in milliseconds, are
                // added to the old remainder below one minute. Example: Sampling 150500 (2 min
                // 30.5 s) with entry 5 gives 300000 + 30500 = 330500.
                bUlong = aUlong * 60 * 1000;
                aUlong = PDAT_M1Parameter.Remote[0].Sampling % (60 * 1000);
                PDAT_M1Parameter.Remote[0].Sampling = bUlong + aUlong;
                PDAT_M1Parameter.ParamChanged = true;
            }
            // The label is rebuilt only when the second box is already disposed. While that box is
            // still open, the label keeps showing the caption.
            if (textBoxConNode00SamplingSecond.IsDisposed)
            {
                int[] Time1 = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
                labelConNode00Sampling.Text = string.Format(FormatlabelConNodeSampling, Time1[1], Time1[0]);
            }
            // The box is disposed last, so its Text has already been read above while it was still
            // alive.
            textBoxConNode00SamplingMinute.Dispose();
        }
        private void Creat_textBoxConNode00SamplingSecond()
        {
            // The second box mirrors the minute box: it is recreated on each label click and
            // placed at x 95 beside it.
            if (textBoxConNode00SamplingSecond != null)
                textBoxConNode00SamplingSecond.Dispose();
            textBoxConNode00SamplingSecond = new TextBox();
            panelConNode00.Controls.Add(textBoxConNode00SamplingSecond);
            textBoxConNode00SamplingSecond.BringToFront();
            textBoxConNode00SamplingSecond.Focus();
            textBoxConNode00SamplingSecond.Location = new Point((int)(95f * MagnifXMainWindow),
                                                                (int)(192f * MagnifYMainWindow));
            textBoxConNode00SamplingSecond.Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            textBoxConNode00SamplingSecond.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            // Index 0 of the converted time is the part the sampling label format receives in its
            // second placeholder.
            int[] Time = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[0].Sampling);
            textBoxConNode00SamplingSecond.Text = string.Format("{0}", Time[0]);
            textBoxConNode00SamplingSecond.DoubleClick += new EventHandler(textBoxConNode00SamplingSecond_DoubleClick);
        }
 
    }
}
