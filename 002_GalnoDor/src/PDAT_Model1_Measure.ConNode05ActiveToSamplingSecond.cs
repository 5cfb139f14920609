/*
 * Builds and edits the controls that show remote node 05 on the measurement form: axis labels and
 * a drop-target text box in panelNode05, and setting buttons, labels and in-place editors in
 * panelConNode05. The Creat_ methods here first dispose the control their field already holds,
 * then make a new one and add it to its panel. They scale position, size where set, and font by
 * MagnifXMainWindow, MagnifYMainWindow and MagnifFontSize. Values are read from and written back
 * to PDAT_M1Parameter.Remote[05]. Editing runs as a cycle: clicking a setting label reduces it to
 * a caption and opens a TextBox or ComboBox over it, and double-clicking the box (or committing a
 * combo choice) stores the value, restores the label's formatted text and disposes the editor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        //*****************************************
        // PDAT_Model1_Measure.ConNode05ActiveToSamplingSecond.cs
        //      リモートノード05関連メソッド
        //*****************************************
        #region メソッド
        private void Creat_labelYDispMin05()
        {
            // Disposing the old label first lets this method be called repeatedly; a second call
            // replaces the label instead of stacking another copy on the panel, since a disposed
            // control leaves its parent's collection.
            if (labelYDispMin05 != null)
            {
                labelYDispMin05.Dispose();
            }

            labelYDispMin05 = new Label();
            panelNode05.Controls.Add(labelYDispMin05);
            // Design coordinates are multiplied by the window magnification and truncated by the
            // int cast; at a factor of 1.5 the point (125, 285) becomes (187, 427).
            labelYDispMin05.Location = new System.Drawing.Point(
                (int)(125 * this.MagnifXMainWindow),
                (int)(285 * this.MagnifYMainWindow));
            labelYDispMin05.Font = new System.Drawing.Font(
                this.BasicFontName,
                9F * this.MagnifFontSize);
            labelYDispMin05.AutoSize = true;
            // DispSensor picks which of the node's three sensors the Y-axis minimum describes;
            // each case formats that sensor's DisplayMin and Unit with the format string
            // EnumFormat_SensorKind returns for its Kind. A DispSensor value outside the three
            // cases leaves the text unset, yet the label is still made visible.
            switch (PDAT_M1Parameter.Remote[05].DispSensor)
            {
                case (int)EnumSensorName.Sensor0:
                    labelYDispMin05.Text = string.Format(
                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[05].Sensor0.Kind, 0),
                        PDAT_M1Parameter.Remote[05].Sensor0.DisplayMin,
                        PDAT_M1Parameter.Remote[05].Sensor0.Unit);
                    break;

                case (int)EnumSensorName.Sensor1:
                    labelYDispMin05.Text = string.Format(
                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[05].Sensor1.Kind, 0),
                        PDAT_M1Parameter.Remote[05].Sensor1.DisplayMin,
                        PDAT_M1Parameter.Remote[05].Sensor1.Unit);
                    break;

                case (int)EnumSensorName.Sensor2:
                    labelYDispMin05.Text = string.Format(
                        PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[05].Sensor2.Kind, 0),
                        PDAT_M1Parameter.Remote[05].Sensor2.DisplayMin,
                        PDAT_M1Parameter.Remote[05].Sensor2.Unit);
                    break;
            }
            labelYDispMin05.Visible = true;
        }

        /// <summary>
        /// Shows the end of the X axis as a duration of 2048 times the Sampling value, read as
        /// milliseconds and converted to seconds, written as days, hours and minutes.
        /// </summary>
        private void Creat_labelXDispMax05()
        {
            if (labelXDispMax05 != null)
            {
                labelXDispMax05.Dispose();
            }

            labelXDispMax05 = new Label();
            panelNode05.Controls.Add(labelXDispMax05);
            labelXDispMax05.Location = new System.Drawing.Point(
                (int)(490 * this.MagnifXMainWindow),
                (int)(298 * this.MagnifYMainWindow));
            labelXDispMax05.Font = new System.Drawing.Font(
                this.BasicFontName,
                9F * this.MagnifFontSize);
            labelXDispMax05.AutoSize = true;
            // Starting from DateTime's zero value and adding the span lets Hour and Minute read
            // off the part below one day. Integer division drops fractional seconds before the
            // add: Sampling 60000 gives 2048 × 60000 / 1000 = 122880 s. Seconds are not shown on
            // the label.
            DateTime cnvTime = new DateTime();
            cnvTime = cnvTime.AddSeconds(
                ((1024 * 2) * PDAT_M1Parameter.Remote[05].Sampling) / 1000);
            // The ticks from DateTime() give the number of whole days elapsed. In the 122880 s
            // example the label shows 1 day, 10 h and 8 min.
            labelXDispMax05.Text = string.Format(
                FormatNodelabelXDispMax,
                new TimeSpan(cnvTime.Ticks).Days, cnvTime.Hour, cnvTime.Minute);
            labelXDispMax05.Visible = true;
        }

        /// <summary>
        /// Creates the X-axis start label with the fixed caption NameNodelabelXDispMin; unlike the
        /// other axis labels its text does not depend on node settings.
        /// </summary>
        private void Creat_labelXDispMin05()
        {
            if (labelXDispMin05 != null)
            {
                labelXDispMin05.Dispose();
            }

            labelXDispMin05 = new Label();
            panelNode05.Controls.Add(labelXDispMin05);
            labelXDispMin05.Location = new System.Drawing.Point(
                (int)(175 * this.MagnifXMainWindow),
                (int)(298 * this.MagnifYMainWindow));
            labelXDispMin05.Font = new System.Drawing.Font(
                this.BasicFontName,
                9F * this.MagnifFontSize);
            labelXDispMin05.AutoSize = true;
            labelXDispMin05.Text = NameNodelabelXDispMin;
            labelXDispMin05.Visible = true;
        }
        /// <summary>
        /// Creates the rich text box over a 505 × 305 design area at (124, 4) in panelNode05; it
        /// starts hidden, and its MouseHover handler is what completes drag-and-drop assignments to
        /// node 05.
        /// </summary>
        private void Creat_richTextBoxNode05()
        {
            if (richTextBoxNode05 != null)
            {
                richTextBoxNode05.Dispose();
            }

            richTextBoxNode05 = new RichTextBox();
            panelNode05.Controls.Add(richTextBoxNode05);
            richTextBoxNode05.Location = new System.Drawing.Point(
                (int)(124 * this.MagnifXMainWindow),
                (int)(4 * this.MagnifYMainWindow));
            richTextBoxNode05.Size = new System.Drawing.Size(
                (int)(505 * this.MagnifXMainWindow),
                (int)(305 * this.MagnifYMainWindow));
            richTextBoxNode05.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            // The handler is attached to the fresh instance, so rebuilding the box never leaves
            // two subscriptions on one control.
            richTextBoxNode05.MouseHover +=
                new EventHandler(richTextBoxNode05_MouseHover);
            richTextBoxNode05.Visible = false;
        }
        /// <summary>
        /// Completes a pending drop when the pointer rests over node 05. The four flag checks are
        /// independent, so several flags set at once are all handled in one hover, and each flag is
        /// cleared so a later hover does not repeat its action.
        /// </summary>
        private void richTextBoxNode05_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // The destination index is stored first and then passed as the argument of the
                // assign call.
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                // Unlike the product case, Assign_RemoteNode gets no argument; the destination is
                // left in DestinationRemote before the call, and afterwards both node selection
                // panels are disposed.
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // Lot drops record the target in DestinationLot rather than DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 5;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // A sensor drop has no action on this node; the flag is only cleared so it does not
            // linger into the next hover.
            if (SensorButtonDropped)
            {
                SensorButtonDropped = false;
            }
        }
        /// <summary>
        /// Builds the whole node 05 display in a fixed order. Order matters for stacking: in
        /// WinForms a control added later sits behind earlier ones in the panel's z-order unless
        /// brought to front.
        /// </summary>
        private void Init_PanelNode05()
        {
            Creat_buttonSelect05();
            Creat_buttonTest05();
            Creat_labelMAC05();
            Creat_labelNodeSite05();
            Creat_labelNodeLotNumber05();
            Creat_labelProductName05();
            Creat_buttonR05S0();
            Creat_buttonR05S1();
            Creat_buttonR05S2();
            Creat_labelUnitR05S0();
            Creat_labelUnitR05S1();
            Creat_labelUnitR05S2();
            Creat_labelPermitMax05();
            Creat_labelPermitMin05();
            Creat_labelYDispMax05();
            Creat_labelYDispMin05();
            Creat_labelXDispMax05();
            Creat_labelXDispMin05();
            Creat_buttonWarning05();
            Creat_GraphBoxNode05();
            Creat_labelGraphBoxNode05Sensor();
            Creat_GraphBoxNode05Sensor();
            Creat_richTextBoxNode05();
            Creat_panelLargeWarning05();
        }
        /// <summary>
        /// Releases node 05's display controls field by field; the null checks skip controls that
        /// were never created. The fields keep referring to the disposed objects afterwards, so a
        /// later Creat_ call finds them non-null and disposes them again before replacing them.
        /// </summary>
        private void Dispose_PanelNode05()
        {
            if (buttonSelect05 != null)
            {
                buttonSelect05.Dispose();
            }
            if (buttonTest05 != null)
            {
                buttonTest05.Dispose();
            }
            if (labelMAC05 != null)
            {
                labelMAC05.Dispose();
            }
            if (labelNodeName05 != null)
            {
                labelNodeName05.Dispose();
            }
            if (labelNodeSite05 != null)
            {
                labelNodeSite05.Dispose();
            }
            if (labelNodeLotNumber05 != null)
            {
                labelNodeLotNumber05.Dispose();
            }
            if (labelProductName05 != null)
            {
                labelProductName05.Dispose();
            }
            if (buttonR05S0 != null)
            {
                buttonR05S0.Dispose();
            }
            if (buttonR05S1 != null)
            {
                buttonR05S1.Dispose();
            }
            if (buttonR05S2 != null)
            {
                buttonR05S2.Dispose();
            }
            if (labelUnitR05S0 != null)
            {
                labelUnitR05S0.Dispose();
            }
            if (labelUnitR05S1 != null)
            {
                labelUnitR05S1.Dispose();
            }
            if (labelUnitR05S2 != null)
            {
                labelUnitR05S2.Dispose();
            }
            if (labelPermitMax05 != null)
            {
                labelPermitMax05.Dispose();
            }
            if (labelPermitMin05 != null)
            {
                labelPermitMin05.Dispose();
            }
            if (labelYDispMax05 != null)
            {
                labelYDispMax05.Dispose();
            }
            if (labelYDispMin05 != null)
            {
                labelYDispMin05.Dispose();
            }
            if (labelXDispMax05 != null)
            {
                labelXDispMax05.Dispose();
            }
            if (labelXDispMin05 != null)
            {
                labelXDispMin05.Dispose();
            }
            if (buttonWarning05 != null)
            {
                buttonWarning05.Dispose();
            }
            if (panelLargeWarning05 != null)
            {
                panelLargeWarning05.Dispose();
            }
            if (GraphBoxNode05 != null)
            {
                GraphBoxNode05.Dispose();
            }
            if (labelGraphBoxNode05Sensor != null)
            {
                labelGraphBoxNode05Sensor.Dispose();
            }
            if (GraphBoxNode05Sensor0 != null)
            {
                GraphBoxNode05Sensor0.Dispose();
            }
            if (GraphBoxNode05Sensor1 != null)
            {
                GraphBoxNode05Sensor1.Dispose();
            }
            if (GraphBoxNode05Sensor2 != null)
            {
                GraphBoxNode05Sensor2.Dispose();
            }
            if (richTextBoxNode05 != null)
            {
                richTextBoxNode05.Dispose();
            }
        }
        #endregion メソッド
        #region メソッド-設定ボタン
        /// <summary>
        /// Creates the toggle button for the node's Active flag at the left of panelConNode05:
        /// NamePosbuttonConNodeActive on ColorOnColor when active, a fixed stop caption on
        /// ColorOffColor otherwise.
        /// </summary>
        private void Creat_buttonConNode05Active()
        {
            if (buttonConNode05Active != null)
            {
                buttonConNode05Active.Dispose();
            }

            buttonConNode05Active = new Button();
            panelConNode05.Controls.Add(buttonConNode05Active);
            buttonConNode05Active.Location = new System.Drawing.Point(
                (int)(3 * this.MagnifXMainWindow),
                (int)(5 * this.MagnifYMainWindow));
            buttonConNode05Active.Size = new System.Drawing.Size(
                (int)(68 * this.MagnifXMainWindow),
                (int)(25 * this.MagnifYMainWindow));
            buttonConNode05Active.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            // Text and colour are chosen by the same flag so the two always agree.
            buttonConNode05Active.Text =
                PDAT_M1Parameter.Remote[05].Active ?
                    NamePosbuttonConNodeActive : "停止中";
            buttonConNode05Active.BackColor =
                PDAT_M1Parameter.Remote[05].Active ? ColorOnColor : ColorOffColor;
            buttonConNode05Active.Click +=
                new EventHandler(buttonConNode05Active_Click);
        }
        /// <summary>
        /// Flips Active in the shared parameters and repaints the button with the same rule its
        /// creator uses; ParamChanged is not set by this toggle, unlike the text and combo editors.
        /// </summary>
        private void buttonConNode05Active_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[05].Active =
                !PDAT_M1Parameter.Remote[05].Active;
            buttonConNode05Active.Text =
                PDAT_M1Parameter.Remote[05].Active ?
                    NamePosbuttonConNodeActive : "停止中";
            buttonConNode05Active.BackColor =
                PDAT_M1Parameter.Remote[05].Active ? ColorOnColor : ColorOffColor;
        }
        /// <summary>
        /// Same pattern as the Active button, placed 70 design units to its right and bound to
        /// MeasureStatus.
        /// </summary>
        private void Creat_buttonConNode05MesureStatus()
        {
            if (buttonConNode05MesureStatus != null)
            {
                buttonConNode05MesureStatus.Dispose();
            }

            buttonConNode05MesureStatus = new Button();
            panelConNode05.Controls.Add(buttonConNode05MesureStatus);
            buttonConNode05MesureStatus.Location = new System.Drawing.Point(
                (int)(73 * this.MagnifXMainWindow),
                (int)(5 * this.MagnifYMainWindow));
            buttonConNode05MesureStatus.Size = new System.Drawing.Size(
                (int)(68 * this.MagnifXMainWindow),
                (int)(25 * this.MagnifYMainWindow));
            buttonConNode05MesureStatus.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            buttonConNode05MesureStatus.Text =
                PDAT_M1Parameter.Remote[05].MeasureStatus ?
                    NamePosbuttonConNodeMesureStatus : "停止中";
            buttonConNode05MesureStatus.BackColor =
                PDAT_M1Parameter.Remote[05].MeasureStatus ? ColorOnColor : ColorOffColor;
            buttonConNode05MesureStatus.Click +=
                new EventHandler(buttonConNode05MesureStatus_Click);
        }
        /// <summary>
        /// Each click inverts MeasureStatus, so two clicks restore the original state and caption.
        /// </summary>
        private void buttonConNode05MesureStatus_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[05].MeasureStatus =
                !PDAT_M1Parameter.Remote[05].MeasureStatus;
            buttonConNode05MesureStatus.Text =
                PDAT_M1Parameter.Remote[05].MeasureStatus ?
                    NamePosbuttonConNodeMesureStatus : "停止中";
            buttonConNode05MesureStatus.BackColor =
                PDAT_M1Parameter.Remote[05].MeasureStatus ? ColorOnColor : ColorOffColor;
        }
        #endregion メソッド-設定ボタン
        #region メソッド-設定ラベル
        /// <summary>
        /// Shows the network address read-only: the label gets no click handler, so unlike site,
        /// lot and product it cannot be edited in place.
        /// </summary>
        private void Creat_labelConNode05NetworkAddress()
        {
            if (labelConNode05NetworkAddress != null)
            {
                labelConNode05NetworkAddress.Dispose();
            }

            labelConNode05NetworkAddress = new Label();
            panelConNode05.Controls.Add(labelConNode05NetworkAddress);
            labelConNode05NetworkAddress.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(32 * this.MagnifYMainWindow));
            labelConNode05NetworkAddress.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05NetworkAddress.AutoSize = true;
            // Two entries of NetworkAddress fill the format, element 01 first and then element 00.
            labelConNode05NetworkAddress.Text = string.Format(
                FormatlabelConNodeNetworkAddress,
                PDAT_M1Parameter.Remote[05].NetworkAddress[01],
                PDAT_M1Parameter.Remote[05].NetworkAddress[00]);
        }
        /// <summary>
        /// MacAddress is turned into display text by EnumName_MAC and placed after the fixed MAC
        /// prefix; this label is read-only as well.
        /// </summary>
        private void Creat_labelConNode05MacAddress()
        {
            if (labelConNode05MacAddress != null)
            {
                labelConNode05MacAddress.Dispose();
            }

            labelConNode05MacAddress = new Label();
            panelConNode05.Controls.Add(labelConNode05MacAddress);
            labelConNode05MacAddress.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(52 * this.MagnifYMainWindow));
            labelConNode05MacAddress.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05MacAddress.AutoSize = true;
            labelConNode05MacAddress.Text = string.Format(
                "MAC  {0}",
                PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[05].MacAddress));
        }
        /// <summary>
        /// Read-only remote name line at y = 72, formatted through FormatlabelConNodeRemoteName.
        /// </summary>
        private void Creat_labelConNode05RemoteName()
        {
            if (labelConNode05RemoteName != null)
            {
                labelConNode05RemoteName.Dispose();
            }

            labelConNode05RemoteName = new Label();
            panelConNode05.Controls.Add(labelConNode05RemoteName);
            labelConNode05RemoteName.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(72 * this.MagnifYMainWindow));
            labelConNode05RemoteName.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05RemoteName.AutoSize = true;
            labelConNode05RemoteName.Text = string.Format(
                FormatlabelConNodeRemoteName,
                PDAT_M1Parameter.Remote[05].RemoteName);
        }
        /// <summary>
        /// Setting labels are stacked every 20 design units down the left edge, from 32 for the
        /// network address to 192 for sampling; the site label at 92 opens an editor when clicked.
        /// </summary>
        private void Creat_labelConNode05RemoteSite()
        {
            if (labelConNode05RemoteSite != null)
            {
                labelConNode05RemoteSite.Dispose();
            }

            labelConNode05RemoteSite = new Label();
            panelConNode05.Controls.Add(labelConNode05RemoteSite);
            labelConNode05RemoteSite.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(92 * this.MagnifYMainWindow));
            labelConNode05RemoteSite.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05RemoteSite.AutoSize = true;
            labelConNode05RemoteSite.Text = string.Format(
                FormatlabelConNodeRemoteSite,
                PDAT_M1Parameter.Remote[05].RemoteSite);
            labelConNode05RemoteSite.Click +=
                new EventHandler(labelConNode05RemoteSite_Click);
        }
        /// <summary>
        /// Starts an in-place edit: the label keeps only its caption NamelabelConNodeRemoteSite,
        /// and the TextBox created next sits on the same row at x = 32.
        /// </summary>
        private void labelConNode05RemoteSite_Click(object sender, EventArgs e)
        {
            labelConNode05RemoteSite.Text = NamelabelConNodeRemoteSite;
            Creat_textBoxConNode05RemoteSite();
        }
        /// <summary>
        /// The editor is added after the label, which puts it behind the label in the panel's
        /// z-order; BringToFront makes it show over the label. The box starts with the stored site
        /// so the user edits the current value, and a double-click commits it.
        /// </summary>
        private void Creat_textBoxConNode05RemoteSite()
        {
            if (textBoxConNode05RemoteSite != null)
            {
                textBoxConNode05RemoteSite.Dispose();
            }

            textBoxConNode05RemoteSite = new TextBox();
            panelConNode05.Controls.Add(textBoxConNode05RemoteSite);
            textBoxConNode05RemoteSite.Location = new System.Drawing.Point(
                (int)(32 * this.MagnifXMainWindow),
                (int)(92 * this.MagnifYMainWindow));
            textBoxConNode05RemoteSite.Size = new System.Drawing.Size(
                (int)(110 * this.MagnifXMainWindow),
                (int)(20 * this.MagnifYMainWindow));
            textBoxConNode05RemoteSite.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            textBoxConNode05RemoteSite.BringToFront();
            textBoxConNode05RemoteSite.Focus();
            textBoxConNode05RemoteSite.Text =
                PDAT_M1Parameter.Remote[05].RemoteSite;
            textBoxConNode05RemoteSite.DoubleClick +=
                new EventHandler(textBoxConNode05RemoteSite_DoubleClick);
        }
        /// <summary>
        /// Lot number line at y = 112; clicking it starts the same edit cycle as the site label.
        /// </summary>
        private void Creat_labelConNode05LotNumber()
        {
            if (labelConNode05LotNumber != null)
            {
                labelConNode05LotNumber.Dispose();
            }

            labelConNode05LotNumber = new Label();
            panelConNode05.Controls.Add(labelConNode05LotNumber);
            labelConNode05LotNumber.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(112 * this.MagnifYMainWindow));
            labelConNode05LotNumber.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05LotNumber.AutoSize = true;
            labelConNode05LotNumber.Text = string.Format(
                FormatlabelConNodeLotNumber,
                PDAT_M1Parameter.Remote[05].LotNumber);
            labelConNode05LotNumber.Click +=
                new EventHandler(labelConNode05LotNumber_Click);
        }
        /// <summary>
        /// The label shows a fixed caption while the editor opened next is active.
        /// </summary>
        private void labelConNode05LotNumber_Click(object sender, EventArgs e)
        {
            labelConNode05LotNumber.Text = "ロット番号";
            Creat_textBoxConNode05LotNumber();
        }
        /// <summary>
        /// Lot editor at x = 47 and 95 design units wide; as with the site editor, BringToFront
        /// lifts it over the label added earlier.
        /// </summary>
        private void Creat_textBoxConNode05LotNumber()
        {
            if (textBoxConNode05LotNumber != null)
            {
                textBoxConNode05LotNumber.Dispose();
            }

            textBoxConNode05LotNumber = new TextBox();
            panelConNode05.Controls.Add(textBoxConNode05LotNumber);
            textBoxConNode05LotNumber.Location = new System.Drawing.Point(
                (int)(47 * this.MagnifXMainWindow),
                (int)(112 * this.MagnifYMainWindow));
            textBoxConNode05LotNumber.Size = new System.Drawing.Size(
                (int)(95 * this.MagnifXMainWindow),
                (int)(20 * this.MagnifYMainWindow));
            textBoxConNode05LotNumber.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            textBoxConNode05LotNumber.BringToFront();
            textBoxConNode05LotNumber.Focus();
            textBoxConNode05LotNumber.Text =
                PDAT_M1Parameter.Remote[05].LotNumber;
            textBoxConNode05LotNumber.DoubleClick +=
                new EventHandler(textBoxConNode05LotNumber_DoubleClick);
        }
        /// <summary>
        /// Commits the lot edit. Blank text is not stored, so clearing the box and double-clicking
        /// keeps the old lot number. Either way the label is rebuilt from the stored value and the
        /// box is disposed, ending the edit. ParamChanged is raised whenever text is written, even
        /// if it equals the old value.
        /// </summary>
        private void textBoxConNode05LotNumber_DoubleClick(object sender, EventArgs e)
        {
            if (textBoxConNode05LotNumber.Text != "")
            {
                PDAT_M1Parameter.Remote[05].LotNumber =
                    textBoxConNode05LotNumber.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            labelConNode05LotNumber.Text = string.Format(
                FormatlabelConNodeLotNumber,
                PDAT_M1Parameter.Remote[05].LotNumber);
            textBoxConNode05LotNumber.Dispose();
        }
        /// <summary>
        /// Same commit rules as the lot editor: nonblank text replaces RemoteSite and sets
        /// ParamChanged, and the label always returns to its formatted form.
        /// </summary>
        private void textBoxConNode05RemoteSite_DoubleClick(object sender, EventArgs e)
        {
            if (textBoxConNode05RemoteSite.Text != "")
            {
                PDAT_M1Parameter.Remote[05].RemoteSite =
                    textBoxConNode05RemoteSite.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            labelConNode05RemoteSite.Text = string.Format(
                FormatlabelConNodeRemoteSite,
                PDAT_M1Parameter.Remote[05].RemoteSite);
            textBoxConNode05RemoteSite.Dispose();
        }
        /// <summary>
        /// Product name line at y = 132; clicking it opens a text editor like site and lot.
        /// </summary>
        private void Creat_labelConNode05ProductName()
        {
            if (labelConNode05ProductName != null)
            {
                labelConNode05ProductName.Dispose();
            }

            labelConNode05ProductName = new Label();
            panelConNode05.Controls.Add(labelConNode05ProductName);
            labelConNode05ProductName.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(132 * this.MagnifYMainWindow));
            labelConNode05ProductName.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05ProductName.AutoSize = true;
            labelConNode05ProductName.Text = string.Format(
                FormatlabelConNodeProductName,
                PDAT_M1Parameter.Remote[05].ProductName);
            labelConNode05ProductName.Click +=
                new EventHandler(labelConNode05ProductName_Click);
        }
        /// <summary>
        /// Reduces the label to its fixed caption before the product editor opens over the value
        /// area.
        /// </summary>
        private void labelConNode05ProductName_Click(object sender, EventArgs e)
        {
            labelConNode05ProductName.Text = "製品";
            Creat_textBoxConNode05ProductName();
        }
        /// <summary>
        /// Product editor at x = 30; the stored name is loaded before BringToFront and Focus, and a
        /// double-click commits the edit.
        /// </summary>
        private void Creat_textBoxConNode05ProductName()
        {
            if (textBoxConNode05ProductName != null)
            {
                textBoxConNode05ProductName.Dispose();
            }

            textBoxConNode05ProductName = new TextBox();
            panelConNode05.Controls.Add(textBoxConNode05ProductName);
            textBoxConNode05ProductName.Location = new System.Drawing.Point(
                (int)(30 * this.MagnifXMainWindow),
                (int)(132 * this.MagnifYMainWindow));
            textBoxConNode05ProductName.Size = new System.Drawing.Size(
                (int)(95 * this.MagnifXMainWindow),
                (int)(20 * this.MagnifYMainWindow));
            textBoxConNode05ProductName.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            textBoxConNode05ProductName.Text =
                PDAT_M1Parameter.Remote[05].ProductName;
            textBoxConNode05ProductName.BringToFront();
            textBoxConNode05ProductName.Focus();
            textBoxConNode05ProductName.DoubleClick +=
                new EventHandler(textBoxConNode05ProductName_DoubleClick);
        }
        /// <summary>
        /// Commits the product name under the same rules as lot and site: blank input keeps the
        /// stored name, and the editor is disposed after the label is rebuilt.
        /// </summary>
        private void textBoxConNode05ProductName_DoubleClick(object sender, EventArgs e)
        {
            if (textBoxConNode05ProductName.Text != "")
            {
                PDAT_M1Parameter.Remote[05].ProductName =
                    textBoxConNode05ProductName.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            labelConNode05ProductName.Text = string.Format(
                FormatlabelConNodeProductName,
                PDAT_M1Parameter.Remote[05].ProductName);
            textBoxConNode05ProductName.Dispose();
        }
        /// <summary>
        /// Method line at y = 152; the stored Method value is shown through EnumName_Method, and
        /// clicking opens a ComboBox instead of a TextBox.
        /// </summary>
        private void Creat_labelConNode05Method()
        {
            if (labelConNode05Method != null)
            {
                labelConNode05Method.Dispose();
            }

            labelConNode05Method = new Label();
            panelConNode05.Controls.Add(labelConNode05Method);
            labelConNode05Method.Location = new System.Drawing.Point(
                (int)(2 * MagnifXMainWindow),
                (int)(152 * MagnifYMainWindow));
            labelConNode05Method.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05Method.AutoSize = true;
            labelConNode05Method.Text = string.Format(
                FormatlabelConNodeMethod,
                PDAT_C1Constant.EnumName_Method(
                    PDAT_M1Parameter.Remote[05].Method));
            labelConNode05Method.Click +=
                new EventHandler(labelConNode05Method_Click);
        }
        /// <summary>
        /// Starts the method edit: the ComboBox created here replaces any earlier one, and the
        /// label keeps only its caption.
        /// </summary>
        private void labelConNode05Method_Click(object sender, EventArgs e)
        {
            Creat_comboBoxConNode05Method();
            labelConNode05Method.Text = "測定方法";
        }
        /// <summary>
        /// The five fixed entries must be texts that EnumType_Method can map back to a Method
        /// value, since the commit handler converts the chosen item's text. Setting Text to the
        /// current method's name shows the current choice; programmatic changes do not raise
        /// SelectionChangeCommitted, only a user's pick does.
        /// </summary>
        private void Creat_comboBoxConNode05Method()
        {
            if (comboBoxConNode05Method != null)
            {
                comboBoxConNode05Method.Dispose();
            }

            comboBoxConNode05Method = new ComboBox();
            panelConNode05.Controls.Add(comboBoxConNode05Method);
            comboBoxConNode05Method.Location = new System.Drawing.Point(
                (int)(60 * this.MagnifXMainWindow),
                (int)(152 * this.MagnifYMainWindow));
            comboBoxConNode05Method.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            comboBoxConNode05Method.Items.Clear();
            comboBoxConNode05Method.Items.Add("時間指定");
            comboBoxConNode05Method.Items.Add("上限割込");
            comboBoxConNode05Method.Items.Add("時間割込");
            comboBoxConNode05Method.Items.Add("外線割込");
            comboBoxConNode05Method.Items.Add("最短時間");
            comboBoxConNode05Method.Text = PDAT_C1Constant.EnumName_Method(
                                            PDAT_M1Parameter.Remote[05].Method);
            comboBoxConNode05Method.SelectionChangeCommitted +=
                new EventHandler(comboBoxConNode05Method_SelectionChangeCommitted);
        }
        /// <summary>
        /// Converts the chosen entry's text back to a Method value, marks the parameters changed
        /// and closes the picker. The label is then rewritten through EnumName_Method, so it shows
        /// the name of the stored value rather than the raw item text.
        /// </summary>
        private void comboBoxConNode05Method_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[05].Method = PDAT_C1Constant.EnumType_Method(
                    comboBoxConNode05Method.Items[comboBoxConNode05Method.SelectedIndex].ToString());
            PDAT_M1Parameter.ParamChanged = true;
            comboBoxConNode05Method.Dispose();
            labelConNode05Method.Text = string.Format(
                FormatlabelConNodeMethod,
                PDAT_C1Constant.EnumName_Method(
                    PDAT_M1Parameter.Remote[05].Method));
        }
        /// <summary>
        /// The data status line always formats the fixed argument TOD through
        /// FormatlabelConNodeDataStatus; it reads nothing from the node parameters and has no
        /// handler.
        /// </summary>
        private void Creat_labelConNode05DataStatus()
        {
            if (labelConNode05DataStatus != null)
            {
                labelConNode05DataStatus.Dispose();
            }

            labelConNode05DataStatus = new Label();
            panelConNode05.Controls.Add(labelConNode05DataStatus);
            labelConNode05DataStatus.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(172 * this.MagnifYMainWindow));
            labelConNode05DataStatus.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05DataStatus.AutoSize = true;
            labelConNode05DataStatus.Text = string.Format(
                FormatlabelConNodeDataStatus, "TOD");
        }
        /// <summary>
        /// Convert_SamplingTime splits the stored Sampling value into an int array; element 01
        /// fills the first placeholder and element 00 the second, the same pairing the minute and
        /// second editors use for their boxes.
        /// </summary>
        private void Creat_labelConNode05Sampling()
        {
            if (labelConNode05Sampling != null)
            {
                labelConNode05Sampling.Dispose();
            }

            labelConNode05Sampling = new Label();
            panelConNode05.Controls.Add(labelConNode05Sampling);
            labelConNode05Sampling.Location = new System.Drawing.Point(
                (int)(2 * this.MagnifXMainWindow),
                (int)(192 * this.MagnifYMainWindow));
            labelConNode05Sampling.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            labelConNode05Sampling.AutoSize = true;
            int[] cnvSampling = PDAT_C1Parameter.Convert_SamplingTime(
                                    PDAT_M1Parameter.Remote[05].Sampling);
            labelConNode05Sampling.Text = string.Format(
                FormatlabelConNodeSampling,
                cnvSampling[01],
                cnvSampling[00]);
            // Both Click and DoubleClick are wired; in WinForms the first click of a double-click
            // raises Click, so the editors are already open when the double-click handler runs.
            labelConNode05Sampling.Click +=
                new EventHandler(labelConNode05Sampling_Click);
            labelConNode05Sampling.DoubleClick +=
                new EventHandler(
                    labelConNode05Sampling_DoubleClick);
        }
        /// <summary>
        /// Opens the minute and second editors and sets the caption. Both creators already fill
        /// their boxes from Sampling, and the text is assigned again here from a fresh conversion
        /// of the same stored value.
        /// </summary>
        private void labelConNode05Sampling_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05SamplingMinute();
            Creat_textBoxConNode05SamplingSecond();

            labelConNode05Sampling.Text = "測定時間";
            int[] cnvSampling = PDAT_C1Parameter.Convert_SamplingTime(
                                    PDAT_M1Parameter.Remote[05].Sampling);
            textBoxConNode05SamplingMinute.Text = cnvSampling[01].ToString();
            textBoxConNode05SamplingSecond.Text = cnvSampling[00].ToString();
        }
        /// <summary>
        /// Minute editor at x = 52 next to the caption; of the two sampling boxes it is the only
        /// one that calls Focus.
        /// </summary>
        private void Creat_textBoxConNode05SamplingMinute()
        {
            if (textBoxConNode05SamplingMinute != null)
            {
                textBoxConNode05SamplingMinute.Dispose();
            }

            textBoxConNode05SamplingMinute = new TextBox();
            panelConNode05.Controls.Add(textBoxConNode05SamplingMinute);
            textBoxConNode05SamplingMinute.BringToFront();
            textBoxConNode05SamplingMinute.Focus();
            textBoxConNode05SamplingMinute.Location = new System.Drawing.Point(
                (int)(52 * this.MagnifXMainWindow),
                (int)(192 * this.MagnifYMainWindow));
            textBoxConNode05SamplingMinute.Size = new System.Drawing.Size(
                (int)(40 * this.MagnifXMainWindow),
                (int)(20 * this.MagnifYMainWindow));
            textBoxConNode05SamplingMinute.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);

            int[] cnvSampling = PDAT_C1Parameter.Convert_SamplingTime(
                                    PDAT_M1Parameter.Remote[05].Sampling);
            textBoxConNode05SamplingMinute.Text = string.Format(
                "{0}", cnvSampling[01]);
            textBoxConNode05SamplingMinute.DoubleClick +=
                new EventHandler(
                    textBoxConNode05SamplingMinute_DoubleClick);
        }
        /// <summary>
        /// Commits a new minute count while keeping the sub-minute part of Sampling. Example:
        /// Sampling 90000 and input 5 give 5 × 60 × 1000 = 300000 plus 90000 % 60000 = 30000, so
        /// Sampling becomes 330000. Text that UInt64.TryParse rejects, such as a negative number or
        /// blank input, leaves Sampling unchanged, but the box is still disposed.
        /// </summary>
        private void textBoxConNode05SamplingMinute_DoubleClick(object sender, EventArgs e)
        {
            ulong inputNumber = 0;
            ulong renewSampling = 0;

            if (UInt64.TryParse(
                            textBoxConNode05SamplingMinute.Text,
                            out inputNumber))
            {
                renewSampling = (inputNumber * 60) * 1000;
                // inputNumber is reused here to hold the milliseconds below one minute.
                inputNumber = PDAT_M1Parameter.Remote[05].Sampling % 60000;
                PDAT_M1Parameter.Remote[05].Sampling =
                    renewSampling + inputNumber;
                PDAT_M1Parameter.ParamChanged = true;
            }

            // The label is restored only once the seconds editor is gone, so closing the minute
            // box first leaves the caption in place while the seconds box is still open.
            if (textBoxConNode05SamplingSecond.IsDisposed)
            {
                int[] cnvSampling = PDAT_C1Parameter.Convert_SamplingTime(
                                        PDAT_M1Parameter.Remote[05].Sampling);
                labelConNode05Sampling.Text = string.Format(
                    FormatlabelConNodeSampling,
                    cnvSampling[01],
                    cnvSampling[00]);
            }
            textBoxConNode05SamplingMinute.Dispose();
        }
        /// <summary>
        /// Seconds editor at x = 95 beside the minute box, filled from element 0 of the converted
        /// sampling time; unlike the minute box it does not call Focus.
        /// </summary>
        private void Creat_textBoxConNode05SamplingSecond()
        {
            if (textBoxConNode05SamplingSecond != null)
            {
                textBoxConNode05SamplingSecond.Dispose();
            }

            textBoxConNode05SamplingSecond = new TextBox();
            panelConNode05.Controls.Add(textBoxConNode05SamplingSecond);
            textBoxConNode05SamplingSecond.BringToFront();
            textBoxConNode05SamplingSecond.Location = new System.Drawing.Point(
                (int)(95 * this.MagnifXMainWindow),
                (int)(192 * this.MagnifYMainWindow));
            textBoxConNode05SamplingSecond.Size = new System.Drawing.Size(
                (int)(40 * this.MagnifXMainWindow),
                (int)(20 * this.MagnifYMainWindow));
            textBoxConNode05SamplingSecond.Font = new System.Drawing.Font(
                this.BasicFontName,
                8F * this.MagnifFontSize);
            int[] cnvSampling = PDAT_C1Parameter.Convert_SamplingTime(
                                    PDAT_M1Parameter.Remote[05].Sampling);
            textBoxConNode05SamplingSecond.Text = string.Format(
                "{0}", cnvSampling[0]);
            textBoxConNode05SamplingSecond.DoubleClick +=
                new EventHandler(
                    textBoxConNode05SamplingSecond_DoubleClick);
        }
        #endregion メソッド-設定ラベル
    }
}
