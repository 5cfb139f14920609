/*
 * Builds the Sensor0 sub-panel of remote node 5 on the measurement form and keeps it in step with
 * the shared record PDAT_M1Parameter.Remote[5].Sensor0. Each value is shown in a label. Clicking a
 * label swaps in a TextBox or ComboBox at the same spot. Clicking the panel runs
 * Replace_Remote05Sensor0, which parses each open editor, writes the parsed values back, disposes
 * the editors and refreshes the labels. Most edits set PDAT_M1Parameter.ParamChanged, and the
 * double-click handler checks that flag to offer a save before it tears the panels down. Positions
 * and sizes scale by MagnifXMainWindow/MagnifYMainWindow, and fonts scale by MagnifFontSize.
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
    #region Remote05.Sensor0 DoubleClickイベント（他のパネル全消去）

        /// <summary>
        /// Also wired to the Sensor0 panel's DoubleClick. When ParamChanged is true, it refreshes
        /// the enable state of the three sensor buttons and asks whether to save. With no pending
        /// change it skips straight to the teardown. Whatever the answer, the product-select panel
        /// and the node 5 panel are disposed and the remote 5 panel is redrawn for its DispSensor.
        /// </summary>
        private void panelConNode05_DoubleClick(object sender, EventArgs e)
        {
            //Sensor0-1未確定があれば確定するか確認する
            if (PDAT_M1Parameter.ParamChanged == true)
            {
                // Each button is enabled only when its sensor's Active flag is true, so the
                // buttons reflect any Active changes made in this panel.
                buttonR05S0.Enabled = PDAT_M1Parameter.Remote[5].Sensor0.Active;
                buttonR05S1.Enabled = PDAT_M1Parameter.Remote[5].Sensor1.Active;
                buttonR05S2.Enabled = PDAT_M1Parameter.Remote[5].Sensor2.Active;
                if (MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Only a Yes answer writes through Remote_File; a No answer leaves the edited
                    // values in PDAT_M1Parameter without saving them.
                    PDAT_M1FileSystem.Remote_File(false);
                }
            }
            // The panels are disposed before ReDisp_panelRemote05 runs, so the redraw starts from
            // a screen without the node panel.
            Dispose_panelProductSelect();
            Dispose_panelConNode05();
            ReDisp_panelRemote05(PDAT_M1Parameter.Remote[5].DispSensor);
        }
 
        #endregion

    #region  現行のRemote05.Sensor0表示を他センサーに切り替える

        /// <summary>
        /// Commits every open editor of the Sensor0 panel. For each field whose editor exists, the
        /// text is parsed; a successful parse is stored, and a failed parse keeps the old value.
        /// ParamChanged is still set, the editor is disposed and its field is set to null so the
        /// next call skips it. Each label is then reformatted from the record whenever the label
        /// exists, so labels refresh even when no editor was open. Example: DisplayMax box holding
        /// "12.5" stores 12.5; holding "abc" leaves DisplayMax unchanged but still marks the
        /// parameters changed.
        /// </summary>
        private void Replace_Remote05Sensor0()
        {
            // Shared scratch for every double parse below. TryParse overwrites it on each call,
            // and it is read only inside a success branch.
            double InputDouble = 0;

            #region  センサー名のコンボボックスを一端破棄

            // The kind combo is closed without reading its selection; the kind changes only
            // through conboBoxlabelConNode05Sensor0Kind_SelectionChangeCommitted.
            if (conboBoxlabelConNode05Sensor0Kind != null)
            {
                conboBoxlabelConNode05Sensor0Kind.Dispose();
            }
            if (labelConNode05Sensor0Kind != null)
            {
                labelConNode05Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
                labelConNode05Sensor0Kind.Visible = true;
            }

            #endregion

            if (textBoxConNode05Sensor0Info != null)
            {
                // An empty box keeps the previous SensorInfo, so this path cannot clear the text
                // to empty.
                if (textBoxConNode05Sensor0Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo = textBoxConNode05Sensor0Info.Text;
                }
                // Set even when the text was empty or unchanged, because merely having opened the
                // editor counts as a change.
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode05Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo);
                labelConNode05Sensor0Info.Visible = true;
                textBoxConNode05Sensor0Info.Dispose();
                // Nulling the field matters: later calls and the right-click handler test for null
                // to know whether an editor is open.
                textBoxConNode05Sensor0Info = null;
            }
            if (textBoxConNode05Sensor0Location != null)
            {
                if (textBoxConNode05Sensor0Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation = textBoxConNode05Sensor0Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode05Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation);
                labelConNode05Sensor0Location.Visible = true;
                textBoxConNode05Sensor0Location.Dispose();
                textBoxConNode05Sensor0Location = null;
            }

            // Runs whether or not an editor was open, so the label also picks up SensorInfo values
            // set by other code.
            if (labelConNode05Sensor0Info != null)
            {
                labelConNode05Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo);
            }
            if (textBoxConNode05Sensor0DisplayMax != null)
            {
                // double.TryParse uses the current culture, so the decimal separator follows the
                // system settings; unparsable text leaves DisplayMax as it was.
                if (double.TryParse(textBoxConNode05Sensor0DisplayMax.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0DisplayMax.Dispose();
                textBoxConNode05Sensor0DisplayMax = null;
                labelConNode05Sensor0DisplayMax.Visible = true;
            }
            if (labelConNode05Sensor0DisplayMax != null)
            {
                // The switch has only a default branch, so every sensor kind uses the format
                // string returned by EnumFormat_SensorKind(kind, 0), with the value and Unit as
                // its arguments.
                switch (PDAT_M1Parameter.Remote[5].Sensor0.Kind)
                {
                    default:
                        labelConNode05Sensor0DisplayMax.Text =
                        string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                        break;
                }
            }
            // Same commit pattern as DisplayMax; DisplayMin and DisplayMax are stored
            // independently, and nothing here compares them.
            if (textBoxConNode05Sensor0DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode05Sensor0DisplayMin.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0DisplayMin.Dispose();
                textBoxConNode05Sensor0DisplayMin = null;
                labelConNode05Sensor0DisplayMin.Visible = true;
            }
            if (labelConNode05Sensor0DisplayMin != null)
            {
                switch (PDAT_M1Parameter.Remote[5].Sensor0.Kind)
                {
                    default:
                        labelConNode05Sensor0DisplayMin.Text =
                        string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                        break;
                }
            }
            // PermittedMax and PermittedMin below follow the same parse, store and refresh
            // sequence and share the kind-specific format.
            if (textBoxConNode05Sensor0PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode05Sensor0PermittedMax.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0PermittedMax.Dispose();
                textBoxConNode05Sensor0PermittedMax = null;
                labelConNode05Sensor0PermittedMax.Visible = true;
            }
            if (labelConNode05Sensor0PermittedMax != null)
            {
                switch (PDAT_M1Parameter.Remote[5].Sensor0.Kind)
                {
                    default:
                        labelConNode05Sensor0PermittedMax.Text =
                        string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                        break;
                }
            }
            if (textBoxConNode05Sensor0PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode05Sensor0PermittedMin.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0PermittedMin.Dispose();
                textBoxConNode05Sensor0PermittedMin = null;
                labelConNode05Sensor0PermittedMin.Visible = true;
            }
            if (labelConNode05Sensor0PermittedMin != null)
            {
                switch (PDAT_M1Parameter.Remote[5].Sensor0.Kind)
                {
                    default:
                        labelConNode05Sensor0PermittedMin.Text =
                        string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
                        break;
                }
            }

            // The unit combo is only closed here; its selection is not read by this method, and
            // the label shows the Unit already in the record.
            if (comboBoxConNode05Sensor0Unit != null)
            {
                comboBoxConNode05Sensor0Unit.Dispose();
                labelConNode05Sensor0Unit.Visible = true;
            }
            if (labelConNode05Sensor0Unit != null)
            {
                labelConNode05Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            }

            // Percent is a float, so it uses a float parse with its own local; the same applies to
            // VoltageMax and VoltageMin below.
            if (textBoxConNode05Sensor0Percent != null)
            {
                float input = 0;
                if (float.TryParse(textBoxConNode05Sensor0Percent.Text, out input))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.Percent = input;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0Percent.Dispose();
                textBoxConNode05Sensor0Percent = null;
            }
            if (labelConNode05Sensor0Percent != null)
            {
                labelConNode05Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor0.Percent);
            }
            if (textBoxConNode05Sensor0ADCA != null)
            {
                if (double.TryParse(textBoxConNode05Sensor0ADCA.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.ADCA = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0ADCA.Dispose();
                textBoxConNode05Sensor0ADCA = null;
            }
            if (labelConNode05Sensor0ADCA != null)
            {
                // ADCA is shown with eight decimals, e.g. 0.000123456 prints as 0.00012346; ADCB
                // below uses six.
                labelConNode05Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCA);
            }
            if (textBoxConNode05Sensor0ADCB != null)
            {
                if (double.TryParse(textBoxConNode05Sensor0ADCB.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.ADCB = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0ADCB.Dispose();
                textBoxConNode05Sensor0ADCB = null;
            }
            if (labelConNode05Sensor0ADCB != null)
            {
                labelConNode05Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCB);
            }
            if (textBoxConNode05Sensor0CoefA != null)
            {
                if (double.TryParse(textBoxConNode05Sensor0CoefA.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.CoefA = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0CoefA.Dispose();
                textBoxConNode05Sensor0CoefA = null;
            }
            if (labelConNode05Sensor0CoefA != null)
            {
                labelConNode05Sensor0CoefA.Text =
                    string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor0.CoefA);
            }
            if (textBoxConNode05Sensor0CoefB != null)
            {
                if (double.TryParse(textBoxConNode05Sensor0CoefB.Text, out InputDouble))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.CoefB = InputDouble;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0CoefB.Dispose();
                textBoxConNode05Sensor0CoefB = null;
            }
            if (labelConNode05Sensor0CoefB != null)
            {
                labelConNode05Sensor0CoefB.Text =
                    string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor0.CoefB);
            }
            // LastCalibrated has no editor in this method; only its Year, Month and Day are passed
            // as three separate arguments to the format.
            if (labelConNode05Sensor0LastCalibrated != null)
            {
                labelConNode05Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Day);
            }

            if (textBoxConNode05Sensor0VoltageMax != null)
            {
                float input = 0;
                if (float.TryParse(textBoxConNode05Sensor0VoltageMax.Text, out input))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.VoltageMax = input;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0VoltageMax.Dispose();
                textBoxConNode05Sensor0VoltageMax = null;
            }
            if (labelConNode05Sensor0VoltageMax != null)
            {
                // One decimal place, e.g. a VoltageMax of 3.26 shows as 3.3 V.
                labelConNode05Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMax);
            }
            if (textBoxConNode05Sensor0VoltageMin != null)
            {
                float input = 0;
                if (float.TryParse(textBoxConNode05Sensor0VoltageMin.Text, out input))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.VoltageMin = input;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0VoltageMin.Dispose();
                textBoxConNode05Sensor0VoltageMin = null;
            }
            if (labelConNode05Sensor0VoltageMin != null)
            {
                labelConNode05Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMin);
            }
            // Unlike the fields above, AveragePoint, AverageCount and ADCPermit refresh their
            // labels only inside the editor branch, so their labels change only when an editor was
            // open.
            if (textBoxConNode05Sensor0AveragePoint != null)
            {
                int input = 0;
                if (int.TryParse(textBoxConNode05Sensor0AveragePoint.Text, out input))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.AveragePoint = input;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0AveragePoint.Dispose();
                textBoxConNode05Sensor0AveragePoint = null;
                labelConNode05Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor0.AveragePoint);
            }
            // The HighElelimation checkbox is copied straight into the record; this step neither
            // disposes it nor sets ParamChanged.
            if (checkBoxConNode05Sensor0HighElelimation != null)
            {
                PDAT_M1Parameter.Remote[5].Sensor0.HighElelimation = checkBoxConNode05Sensor0HighElelimation.Checked;
            }
            if (textBoxConNode05Sensor0AverageCount != null)
            {
                int input = 0;
                if (int.TryParse(textBoxConNode05Sensor0AverageCount.Text, out input))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.AverageCount = input;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0AverageCount.Dispose();
                textBoxConNode05Sensor0AverageCount = null;
                labelConNode05Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[5].Sensor0.AverageCount);
            }
            if (textBoxConNode05Sensor0ADCPermit != null)
            {
                int input = 0;
                if (int.TryParse(textBoxConNode05Sensor0ADCPermit.Text, out input))
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.ADCPermit = input;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode05Sensor0ADCPermit.Dispose();
                textBoxConNode05Sensor0ADCPermit = null;
                labelConNode05Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[5].Sensor0.ADCPermit);
            }

        }

        #endregion

    #region  RemoteNode05 - Sensor0のパネルを作る　　　　　

        /// <summary>
        /// Replaces any previous Sensor0 panel with a fresh one inside panelConNode05. It must run
        /// before the Creat_ methods for its children, because they add their controls to
        /// panelConNode05Sensor0. Double-click is routed to the node-level handler, Click commits
        /// edits, and MouseHover completes drag-and-drop assignments.
        /// </summary>
        private void Creat_panelConNode05Sensor0()
        {
            if (panelConNode05Sensor0 != null)
            {
                panelConNode05Sensor0.Dispose();
            }

            //パネルを作る
            panelConNode05Sensor0 = new Panel();
            panelConNode05.Controls.Add(panelConNode05Sensor0);
            // The scaled coordinates are truncated by the int cast, e.g. 146 × 1.25 = 182.5
            // becomes 182.
            panelConNode05Sensor0.Location = new Point((int)(146 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            panelConNode05Sensor0.Size = new Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode05Sensor0.BorderStyle = BorderStyle.FixedSingle;
            panelConNode05Sensor0.DoubleClick += new System.EventHandler(panelConNode05_DoubleClick);
            panelConNode05Sensor0.Click += new System.EventHandler(panelConNode05Sensor0_Click);
            panelConNode05Sensor0.MouseHover += new System.EventHandler(panelConNode05Sensor0_MouseHover);
        }
        #region  〇一時消去抑止確認追加したコード
        /// <summary>
        /// Acts as the drop target for remote 5. Earlier drag code raises one of the *ButtonDropped
        /// flags, and hovering over this panel consumes each raised flag once by resetting it.
        /// Several flags can be handled in one hover, in the order product, node, lot, sensor.
        /// </summary>
        private void panelConNode05Sensor0_MouseHover(object sender, System.EventArgs e)
        {
            if (ProductButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 5;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After a node assignment, the selection and content panels opened for the drag
                // are closed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped == true)
            {
                // A lot drop sets DestinationLot rather than DestinationRemote; the other three
                // drops target remote 5.
                PDAT_M1Parameter.DestinationLot = 5;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped == true)
            {
                PDAT_M1Parameter.DestinationRemote = 5;
                // A sensor drop dropped on this panel always targets sensor slot 0 of remote 5.
                PDAT_M1Parameter.DestinationSensor = 0;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }

        }
        #endregion

        /// <summary>
        /// A single click anywhere on the panel's free area commits every open editor.
        /// </summary>
        private void panelConNode05Sensor0_Click(object sender, EventArgs e)
        {
            Replace_Remote05Sensor0();
        }

        #endregion

    #region //
        #region チェックボックスActive  ○//

        /// <summary>
        /// Recreates the Active checkbox at the panel's top-left and initialises it from the
        /// record's Active flag.
        /// </summary>
        private void Creat_checkBoxNode05Sensor0Active()
        {
            if (checkBoxNode05Sensor0Active != null)
            {
                checkBoxNode05Sensor0Active.Dispose();
            }
            checkBoxNode05Sensor0Active = new CheckBox();
            panelConNode05Sensor0.Controls.Add(checkBoxNode05Sensor0Active);
            checkBoxNode05Sensor0Active.Location = new Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode05Sensor0Active.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode05Sensor0Active.AutoSize = true;
            checkBoxNode05Sensor0Active.Text = NameConNodeSensor0Active;
            checkBoxNode05Sensor0Active.Checked = PDAT_M1Parameter.Remote[5].Sensor0.Active;
            checkBoxNode05Sensor0Active.Click += new System.EventHandler(checkBoxNode05Sensor0Active_Click);
        }

        /// <summary>
        /// By the time Click fires, WinForms has already toggled Checked, so Checked is the new
        /// state. Checking builds the sensor's panel content through Init_panelConNode05Sensor0,
        /// and unchecking removes it.
        /// </summary>
        private void checkBoxNode05Sensor0Active_Click(object sender, EventArgs e)
        {
            if (checkBoxNode05Sensor0Active.Checked == true)
            {
                Init_panelConNode05Sensor0();
            }
            else
            {
                Dispose_panelCondNode05Sensor0();
            }
            // Active is written after the init or dispose call, so those routines still see the
            // previous Active value.
            PDAT_M1Parameter.Remote[5].Sensor0.Active = checkBoxNode05Sensor0Active.Checked;//起動時に読込むのでActiveを確定する
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion
    #endregion
        #region センサー名       ●//

        /// <summary>
        /// Shows the sensor kind as a label at (80, 3), colored and named by the kind's lookup.
        /// Clicking it opens the kind combo in its place.
        /// </summary>
        private void Creat_labelConNode05Sensor0Kind()
        {
            if (labelConNode05Sensor0Kind != null)
            {
                labelConNode05Sensor0Kind.Dispose();
            }
            labelConNode05Sensor0Kind = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0Kind);
            labelConNode05Sensor0Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode05Sensor0Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode05Sensor0Kind.AutoSize = true;
            labelConNode05Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            labelConNode05Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            labelConNode05Sensor0Kind.Click += new System.EventHandler(labelConNode05Sensor0Kind_Click);
            labelConNode05Sensor0Kind.Visible = true;
        }
        #region コンボボックス作成・破棄

        /// <summary>
        /// The label is hidden first so the combo created at the same position is the only visible
        /// control there.
        /// </summary>
        private void labelConNode05Sensor0Kind_Click(object sender, EventArgs e)
        {
            labelConNode05Sensor0Kind.Visible = false;
            Creat_conboBoxlabelConNode05Sensor0Kind();
        }

        /// <summary>
        /// Builds a kind combo at the label's position. SelectionChangeCommitted fires only on a
        /// user selection, so setting Text and Items here does not trigger a change. The item
        /// strings must match what EnumType_SensorType accepts, because the handler maps the chosen
        /// string back to a kind.
        /// </summary>
        private void Creat_conboBoxlabelConNode05Sensor0Kind()
        {
            if (conboBoxlabelConNode05Sensor0Kind != null)
            {
                conboBoxlabelConNode05Sensor0Kind.Dispose();
            }
            conboBoxlabelConNode05Sensor0Kind = new ComboBox();
            panelConNode05Sensor0.Controls.Add(conboBoxlabelConNode05Sensor0Kind);
            conboBoxlabelConNode05Sensor0Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode05Sensor0Kind.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode05Sensor0Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            conboBoxlabelConNode05Sensor0Kind.SelectionChangeCommitted += new System.EventHandler(conboBoxlabelConNode05Sensor0Kind_SelectionChangeCommitted);
            conboBoxlabelConNode05Sensor0Kind.Items.Clear();
            // Text shows the current kind's name before any item is chosen.
            conboBoxlabelConNode05Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            conboBoxlabelConNode05Sensor0Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("流量センサ");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("電流センサ");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("角度センサ");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("温度制御機");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("流量制御機");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("他の制御機");
            conboBoxlabelConNode05Sensor0Kind.Items.Add("未設定");
            // Brought to front so it draws above the hidden label and the other children of the
            // panel.
            conboBoxlabelConNode05Sensor0Kind.BringToFront();
        }

        #endregion
        #region コンボボックスで選択されたとき、表示変更・修正確認

        /// <summary>
        /// Replaces the whole Sensor0 record with the default data for its current Kind, then
        /// rewrites the value labels from that record. Previously edited info, ranges, coefficients
        /// and voltages are therefore overwritten. Callers must set Kind first. The labels are used
        /// without null checks, so they must already exist.
        /// </summary>
        private void NeedToBeModifiedRemote05Sensor0()
        {
            // The record is reassigned from EnumData_SensorKind. The Kind read on the right comes
            // from the old record and selects which defaults are loaded.
            PDAT_M1Parameter.Remote[5].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            labelConNode05Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo);
            labelConNode05Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[5].Sensor0.SensorLocation);
            labelConNode05Sensor0DisplayMax.Text =
                    string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0DisplayMin.Text =
                string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0PermittedMax.Text =
                string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0PermittedMin.Text =
                string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[5].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[5].Sensor0.Unit);
            labelConNode05Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor0.Percent);
            labelConNode05Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCA);
            labelConNode05Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCB);
            labelConNode05Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor0.CoefA);
            labelConNode05Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor0.CoefB);
            labelConNode05Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Day);
            labelConNode05Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMax);
            labelConNode05Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMin);
        }

        /// <summary>
        /// Handles a committed kind choice in three cases. If the chosen kind differs from
        /// AssignedSensor.Sensor0, it asks with a warning, and only Yes changes the kind and loads
        /// defaults. If the choice matches the assigned kind but differs from the current Kind, the
        /// change is applied without asking. If the choice equals both, it only offers to reload
        /// the defaults. Example: assigned pressure, current pressure, choose thermocouple → first
        /// case.
        /// </summary>
        private void conboBoxlabelConNode05Sensor0Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex indexes the item list directly, and the chosen string is also written
            // back to the combo's Text.
            string selectedKindName = conboBoxlabelConNode05Sensor0Kind.Items[conboBoxlabelConNode05Sensor0Kind.SelectedIndex].ToString();
            conboBoxlabelConNode05Sensor0Kind.Text = selectedKindName;
            // Maps the display name back to the kind enum through EnumType_SensorType.
            PDAT_C1Constant.SensorKind_Type Temp = PDAT_C1Constant.EnumType_SensorType(selectedKindName);

            if (Temp != PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor0)
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, selectedKindName), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    PDAT_M1Parameter.Remote[5].Sensor0.Kind = Temp;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    NeedToBeModifiedRemote05Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_M1Parameter.Remote[5].Sensor0.Kind != Temp)
            {
                PDAT_M1Parameter.Remote[5].Sensor0.Kind = Temp;
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                NeedToBeModifiedRemote05Sensor0();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                NeedToBeModifiedRemote05Sensor0();
                PDAT_M1Parameter.ParamChanged = true;
            }

            // Runs after every branch, so after a No answer the label reverts to the unchanged
            // kind; then the combo is closed and the label shown again.
            labelConNode05Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            labelConNode05Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].Sensor0.Kind);
            conboBoxlabelConNode05Sensor0Kind.Dispose();
            labelConNode05Sensor0Kind.Visible = true;
        }

        #endregion
        #endregion
        #region センサー情報 ●//

        /// <summary>
        /// Info label at (2, 23) in a smaller 8-point font; clicking it opens a text box editor.
        /// </summary>
        private void Creat_labelConNode05Sensor0Info()
        {
            if (labelConNode05Sensor0Info != null)
            {
                labelConNode05Sensor0Info.Dispose();
            }
            labelConNode05Sensor0Info = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0Info);
            labelConNode05Sensor0Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            labelConNode05Sensor0Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode05Sensor0Info.AutoSize = true;
            labelConNode05Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo);
            labelConNode05Sensor0Info.Click += new System.EventHandler(labelConNode05Sensor0Info_Click);
        }
        #region テキストボックス作成・破棄

        /// <summary>
        /// The text box is created before the label is hidden, and it is placed at the same
        /// position.
        /// </summary>
        private void labelConNode05Sensor0Info_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode05Sensor0Info();
            labelConNode05Sensor0Info.Visible = false;
        }

        /// <summary>
        /// The box is filled with the raw SensorInfo rather than the formatted label text, so
        /// editing starts from the stored value. It stays open until a panel click commits it or a
        /// right click discards it.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0Info()
        {
            if (textBoxConNode05Sensor0Info != null)
            {
                textBoxConNode05Sensor0Info.Dispose();
            }
            textBoxConNode05Sensor0Info = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0Info);
            textBoxConNode05Sensor0Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
            textBoxConNode05Sensor0Info.Size = new Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode05Sensor0Info.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode05Sensor0Info.Text = PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo;
            textBoxConNode05Sensor0Info.BringToFront();
            textBoxConNode05Sensor0Info.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0Info_MouseClick);
            textBoxConNode05Sensor0Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor0Info_MouseDoubleClick);
        }

        private void textBoxConNode05Sensor0Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click inside the box only marks the parameters as changed; the text
                    // is stored later by Replace_Remote05Sensor0.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // A right click cancels editing. The label is rebuilt from the stored SensorInfo,
                // the typed text is discarded with the box, and the field is nulled so a later
                // commit skips it.
                case MouseButtons.Right:
                    labelConNode05Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[5].Sensor0.SensorInfo);
                    labelConNode05Sensor0Info.Visible = true;
                    textBoxConNode05Sensor0Info.Dispose();
                    textBoxConNode05Sensor0Info = null;
                    break;
            }
        }
        #endregion

        #endregion
    }
}
