/*
 * Builds and edits the on-screen panel for sensor 1 of remote node 3, keeping its controls in step
 * with the shared record PDAT_M1Parameter.Remote[3].Sensor1. Each setting is shown as a label.
 * Clicking a label puts a text box or combo box at the same spot, and a click on the panel runs
 * Replace_Remote03Sensor1, which writes any open editors back into the record, disposes them and
 * redraws the labels. Choosing a new sensor kind replaces the whole record with per-kind data and
 * rewrites the labels through NeedToBeModifiedRemote03Sensor1. Committed edits set
 * PDAT_M1Parameter.ParamChanged. Creat_panelConNode03Sensor1 must run before the other Creat_
 * methods, because they add their controls to panelConNode03Sensor1.
 */
namespace GalnoDor
{
    using PDAT_Common_Model1;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Commits every editor that is still open for this sensor. A non-null text box means an
        /// edit is in progress. Its text is parsed, and the result is stored only if parsing
        /// succeeds; otherwise the old value stays. ParamChanged is set either way. The box is then
        /// disposed and its field set to null, so the next call skips it. Most labels are then
        /// reformatted from the stored value, whether or not an editor was open. For example,
        /// typing "abc" into DisplayMax leaves DisplayMax unchanged, and the label shows the old
        /// number again.
        /// </summary>
        private void Replace_Remote03Sensor1()
        {
            // Scratch value shared by every double parse below. It is only read after a TryParse
            // that returned true.
            double num = 0.0;
            // An open kind combo box is closed here without reading its text, so only its
            // SelectionChangeCommitted handler can change the kind.
            if (this.conboBoxlabelConNode03Sensor1Kind != null)
            {
                this.conboBoxlabelConNode03Sensor1Kind.Dispose();
                this.labelConNode03Sensor1Kind.Visible = true;
            }
            if (this.labelConNode03Sensor1Kind != null)
            {
                this.labelConNode03Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            }
            if (this.textBoxConNode03Sensor1Info != null)
            {
                // Empty input keeps the stored text, so this path cannot clear SensorInfo to an
                // empty string.
                if (this.textBoxConNode03Sensor1Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo = this.textBoxConNode03Sensor1Info.Text;
                }
                // Set even when the empty-text check above skipped the store.
                PDAT_M1Parameter.ParamChanged = true;
                // The label sits at the same scaled location as the text box. It is refreshed and
                // shown before the box is disposed, so it takes the editor's place.
                this.labelConNode03Sensor1Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo);
                this.labelConNode03Sensor1Info.Visible = true;
                this.textBoxConNode03Sensor1Info.Dispose();
                this.textBoxConNode03Sensor1Info = null;
            }
            if (this.textBoxConNode03Sensor1Location != null)
            {
                // Same rule as SensorInfo: empty input leaves SensorLocation unchanged.
                if (this.textBoxConNode03Sensor1Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation = this.textBoxConNode03Sensor1Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.labelConNode03Sensor1Location.Text = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation);
                this.labelConNode03Sensor1Location.Visible = true;
                this.textBoxConNode03Sensor1Location.Dispose();
                this.textBoxConNode03Sensor1Location = null;
            }
            // Runs whether or not an Info editor was open, so the label always reflects the stored
            // SensorInfo after a commit.
            if (this.labelConNode03Sensor1Info != null)
            {
                this.labelConNode03Sensor1Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo);
            }
            if (this.textBoxConNode03Sensor1DisplayMax != null)
            {
                // double.TryParse without a culture argument uses the current culture's number
                // format. Input such as "1,5" may be rejected or read differently depending on the
                // system locale.
                if (double.TryParse(this.textBoxConNode03Sensor1DisplayMax.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1DisplayMax.Dispose();
                this.textBoxConNode03Sensor1DisplayMax = null;
                this.labelConNode03Sensor1DisplayMax.Visible = true;
            }
            if (this.labelConNode03Sensor1DisplayMax != null)
            {
                // The format string comes from EnumFormat_SensorKind for the current kind with 0
                // as its second argument. It receives the value as {0} and the unit as {1}, so
                // each sensor kind controls how its numbers are written.
                this.labelConNode03Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            }
            // Same parse, store, dispose and show sequence as DisplayMax, applied to DisplayMin.
            if (this.textBoxConNode03Sensor1DisplayMin != null)
            {
                if (double.TryParse(this.textBoxConNode03Sensor1DisplayMin.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1DisplayMin.Dispose();
                this.textBoxConNode03Sensor1DisplayMin = null;
                this.labelConNode03Sensor1DisplayMin.Visible = true;
            }
            if (this.labelConNode03Sensor1DisplayMin != null)
            {
                this.labelConNode03Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            }
            // Same sequence for PermittedMax. The label below uses the same per-kind format as the
            // display range.
            if (this.textBoxConNode03Sensor1PermittedMax != null)
            {
                if (double.TryParse(this.textBoxConNode03Sensor1PermittedMax.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1PermittedMax.Dispose();
                this.textBoxConNode03Sensor1PermittedMax = null;
                this.labelConNode03Sensor1PermittedMax.Visible = true;
            }
            if (this.labelConNode03Sensor1PermittedMax != null)
            {
                this.labelConNode03Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            }
            // Same sequence for PermittedMin.
            if (this.textBoxConNode03Sensor1PermittedMin != null)
            {
                if (double.TryParse(this.textBoxConNode03Sensor1PermittedMin.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1PermittedMin.Dispose();
                this.textBoxConNode03Sensor1PermittedMin = null;
                this.labelConNode03Sensor1PermittedMin.Visible = true;
            }
            if (this.labelConNode03Sensor1PermittedMin != null)
            {
                this.labelConNode03Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            }
            // The unit combo box's selection is not read here. It is only closed, and the unit
            // label is redrawn from the stored Unit.
            if (this.comboBoxConNode03Sensor1Unit != null)
            {
                this.comboBoxConNode03Sensor1Unit.Dispose();
                this.labelConNode03Sensor1Unit.Visible = true;
            }
            if (this.labelConNode03Sensor1Unit != null)
            {
                this.labelConNode03Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            }
            // Percent is a float field, so it is parsed with float.TryParse into its own scratch
            // variable rather than the shared double.
            if (this.textBoxConNode03Sensor1Percent != null)
            {
                float num2 = 0f;
                if (float.TryParse(this.textBoxConNode03Sensor1Percent.Text, out num2))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.Percent = num2;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1Percent.Dispose();
                this.textBoxConNode03Sensor1Percent = null;
            }
            // The percent label has no Visible change in this method. It is only given new text.
            if (this.labelConNode03Sensor1Percent != null)
            {
                this.labelConNode03Sensor1Percent.Text = string.Format(this.FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[3].Sensor1.Percent);
            }
            // ADCA and ADCB follow the same parse-and-dispose rule. Their labels are not made
            // visible in this block, so visibility is left as it was.
            if (this.textBoxConNode03Sensor1ADCA != null)
            {
                if (double.TryParse(this.textBoxConNode03Sensor1ADCA.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.ADCA = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1ADCA.Dispose();
                this.textBoxConNode03Sensor1ADCA = null;
            }
            if (this.labelConNode03Sensor1ADCA != null)
            {
                // ADCA is shown with eight fixed decimals. For example, 0.0001234 is written as
                // "0.00012340".
                this.labelConNode03Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor1.ADCA);
            }
            if (this.textBoxConNode03Sensor1ADCB != null)
            {
                if (double.TryParse(this.textBoxConNode03Sensor1ADCB.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.ADCB = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1ADCB.Dispose();
                this.textBoxConNode03Sensor1ADCB = null;
            }
            if (this.labelConNode03Sensor1ADCB != null)
            {
                // ADCB is shown with six fixed decimals. For example, 2.5 is written as
                // "2.500000".
                this.labelConNode03Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[3].Sensor1.ADCB);
            }
            // CoefA and CoefB are parsed as doubles. They are shown using the form's format
            // strings for the remote sensor content.
            if (this.textBoxConNode03Sensor1CoefA != null)
            {
                if (double.TryParse(this.textBoxConNode03Sensor1CoefA.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.CoefA = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1CoefA.Dispose();
                this.textBoxConNode03Sensor1CoefA = null;
            }
            if (this.labelConNode03Sensor1CoefA != null)
            {
                this.labelConNode03Sensor1CoefA.Text = string.Format(this.FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[3].Sensor1.CoefA);
            }
            if (this.textBoxConNode03Sensor1CoefB != null)
            {
                if (double.TryParse(this.textBoxConNode03Sensor1CoefB.Text, out num))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.CoefB = num;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1CoefB.Dispose();
                this.textBoxConNode03Sensor1CoefB = null;
            }
            if (this.labelConNode03Sensor1CoefB != null)
            {
                this.labelConNode03Sensor1CoefB.Text = string.Format(this.FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[3].Sensor1.CoefB);
            }
            // LastCalibrated has no editor in this file. Its label is rebuilt from year, month and
            // day, passed as three separate format arguments.
            if (this.labelConNode03Sensor1LastCalibrated != null)
            {
                this.labelConNode03Sensor1LastCalibrated.Text = string.Format(this.FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Day);
            }
            if (this.textBoxConNode03Sensor1VoltageMax != null)
            {
                // Voltage limits are floats. Their labels round to one decimal, so 4.96 is shown
                // as "5.0 V".
                float num3 = 0f;
                if (float.TryParse(this.textBoxConNode03Sensor1VoltageMax.Text, out num3))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.VoltageMax = num3;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1VoltageMax.Dispose();
                this.textBoxConNode03Sensor1VoltageMax = null;
            }
            if (this.labelConNode03Sensor1VoltageMax != null)
            {
                this.labelConNode03Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor1.VoltageMax);
            }
            if (this.textBoxConNode03Sensor1VoltageMin != null)
            {
                float num4 = 0f;
                if (float.TryParse(this.textBoxConNode03Sensor1VoltageMin.Text, out num4))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.VoltageMin = num4;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1VoltageMin.Dispose();
                this.textBoxConNode03Sensor1VoltageMin = null;
            }
            if (this.labelConNode03Sensor1VoltageMin != null)
            {
                this.labelConNode03Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor1.VoltageMin);
            }
            // AveragePoint is an int. Unlike the fields above, its label text is refreshed only
            // inside this block, so with no open editor the label is left untouched.
            if (this.textBoxConNode03Sensor1AveragePoint != null)
            {
                int num5 = 0;
                if (int.TryParse(this.textBoxConNode03Sensor1AveragePoint.Text, out num5))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.AveragePoint = num5;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1AveragePoint.Dispose();
                this.textBoxConNode03Sensor1AveragePoint = null;
                this.labelConNode03Sensor1AveragePoint.Text = string.Format(this.FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[3].Sensor1.AveragePoint);
            }
            // HighElelimation is copied from the check box whenever the box exists, even if the
            // user did not change it. This copy does not set ParamChanged.
            if (this.checkBoxConNode03Sensor1HighElelimation != null)
            {
                PDAT_M1Parameter.Remote[3].Sensor1.HighElelimation = this.checkBoxConNode03Sensor1HighElelimation.Checked;
            }
            // AverageCount is an int field. Its label is refreshed only while its editor is being
            // committed.
            if (this.textBoxConNode03Sensor1AverageCount != null)
            {
                int num6 = 0;
                if (int.TryParse(this.textBoxConNode03Sensor1AverageCount.Text, out num6))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.AverageCount = num6;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1AverageCount.Dispose();
                this.textBoxConNode03Sensor1AverageCount = null;
                this.labelConNode03Sensor1AverageCount.Text = string.Format(this.FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[3].Sensor1.AverageCount);
            }
            // ADCPermit follows the same int pattern as AverageCount. It is stored only if the
            // text parses as an integer.
            if (this.textBoxConNode03Sensor1ADCPermit != null)
            {
                int num7 = 0;
                if (int.TryParse(this.textBoxConNode03Sensor1ADCPermit.Text, out num7))
                {
                    PDAT_M1Parameter.Remote[3].Sensor1.ADCPermit = num7;
                }
                PDAT_M1Parameter.ParamChanged = true;
                this.textBoxConNode03Sensor1ADCPermit.Dispose();
                this.textBoxConNode03Sensor1ADCPermit = null;
                this.labelConNode03Sensor1ADCPermit.Text = string.Format(this.FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[3].Sensor1.ADCPermit);
            }
        }

        /// <summary>
        /// Replaces any previous sensor-1 panel with a new one inside panelConNode03. Position and
        /// size are design units multiplied by the window magnification and truncated to int. For
        /// example, with MagnifXMainWindow 1.5 the panel sits at x 462 and is 243 wide.
        /// </summary>
        private void Creat_panelConNode03Sensor1()
        {
            if (this.panelConNode03Sensor1 != null)
            {
                this.panelConNode03Sensor1.Dispose();
            }
            this.panelConNode03Sensor1 = new Panel();
            this.panelConNode03.Controls.Add(this.panelConNode03Sensor1);
            this.panelConNode03Sensor1.Location = new Point((int)(308f * this.MagnifXMainWindow), (int)(0f * this.MagnifYMainWindow));
            this.panelConNode03Sensor1.Size = new Size((int)(162f * this.MagnifXMainWindow), (int)(318f * this.MagnifYMainWindow));
            this.panelConNode03Sensor1.BorderStyle = BorderStyle.FixedSingle;
            // Double-click goes to the node-level handler shared with the parent panel. Click and
            // hover are specific to this sensor.
            this.panelConNode03Sensor1.DoubleClick += new EventHandler(this.panelConNode03_DoubleClick);
            this.panelConNode03Sensor1.Click += new EventHandler(this.panelConNode03Sensor1_Click);
            this.panelConNode03Sensor1.MouseHover += new EventHandler(this.panelConNode03Sensor1_MouseHover);
        }

        /// <summary>
        /// Hovering over this panel completes any pending assignment whose dropped flag is set,
        /// using node 3 as the target. Each flag is checked on its own, so several assignments can
        /// run on one hover. Each flag is cleared after use, so later hovers do not repeat it.
        /// </summary>
        private void panelConNode03Sensor1_MouseHover(object sender, EventArgs e)
        {
            if (this.ProductButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 3;
                // DestinationRemote is set first and is also passed in, so the product condition
                // is applied to remote 3.
                this.Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                this.ProductButtonDropped = false;
            }
            if (this.NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 3;
                // Assign_RemoteNode takes no argument and works on the DestinationRemote value
                // just set. After it runs, the node selection and content panels are disposed.
                this.Assign_RemoteNode();
                this.NodeButtonDropped = false;
                this.Dispose_panelRemoteNodeSelect();
                this.Dispose_panelRemoteNodeContent();
            }
            if (this.LotNumberButtonDropped)
            {
                // Lot assignments use DestinationLot, not DestinationRemote. The value 3 is stored
                // there for this panel.
                PDAT_M1Parameter.DestinationLot = 3;
                this.Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                this.LotNumberButtonDropped = false;
            }
            if (this.SensorButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 3;
                // Sensor drops also need the sensor slot. This panel is slot 1 of remote 3, and
                // both values are set before Assign_RemoteSensor reads them.
                PDAT_M1Parameter.DestinationSensor = 1;
                this.Assign_RemoteSensor();
                this.SensorButtonDropped = false;
                this.Dispose_panelRemoteSensorSelect();
                this.Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// A click anywhere on the panel background commits all open editors for this sensor.
        /// </summary>
        private void panelConNode03Sensor1_Click(object sender, EventArgs e)
        {
            this.Replace_Remote03Sensor1();
        }
        /// <summary>
        /// Creates the Active check box in the panel's top-left corner. Its initial state comes
        /// from the stored Active flag.
        /// </summary>
        private void Creat_checkBoxNode03Sensor1Active()
        {
            if (this.checkBoxNode03Sensor1Active != null)
            {
                this.checkBoxNode03Sensor1Active.Dispose();
            }
            this.checkBoxNode03Sensor1Active = new CheckBox();
            this.panelConNode03Sensor1.Controls.Add(this.checkBoxNode03Sensor1Active);
            this.checkBoxNode03Sensor1Active.Location = new Point((int)(4f * this.MagnifXMainWindow), (int)(2f * this.MagnifYMainWindow));
            this.checkBoxNode03Sensor1Active.Font = new Font(this.BasicFontName, 9f * this.MagnifFontSize);
            this.checkBoxNode03Sensor1Active.AutoSize = true;
            this.checkBoxNode03Sensor1Active.Text = this.NameConNodeSensor1Active;
            this.checkBoxNode03Sensor1Active.Checked = PDAT_M1Parameter.Remote[3].Sensor1.Active;
            this.checkBoxNode03Sensor1Active.Click += new EventHandler(this.checkBoxNode03Sensor1Active_Click);
        }

        /// <summary>
        /// Checking the box rebuilds the sensor's controls and unchecking removes them. The stored
        /// Active flag and ParamChanged are updated after the panel contents change.
        /// </summary>
        private void checkBoxNode03Sensor1Active_Click(object sender, EventArgs e)
        {
            if (this.checkBoxNode03Sensor1Active.Checked)
            {
                this.Init_panelConNode03Sensor1();
            }
            else
            {
                this.Dispose_panelCondNode03Sensor1();
            }
            PDAT_M1Parameter.Remote[3].Sensor1.Active = this.checkBoxNode03Sensor1Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Creates the kind label. Its background color and text both come from the stored Kind
        /// through PDAT_C1Constant, so each sensor kind has its own color.
        /// </summary>
        private void Creat_labelConNode03Sensor1Kind()
        {
            if (this.labelConNode03Sensor1Kind != null)
            {
                this.labelConNode03Sensor1Kind.Dispose();
            }
            this.labelConNode03Sensor1Kind = new Label();
            this.panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1Kind);
            this.labelConNode03Sensor1Kind.Location = new Point((int)(80f * this.MagnifXMainWindow), (int)(3f * this.MagnifYMainWindow));
            this.labelConNode03Sensor1Kind.Font = new Font(this.BasicFontName, 9f * this.MagnifFontSize);
            this.labelConNode03Sensor1Kind.AutoSize = true;
            this.labelConNode03Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            this.labelConNode03Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            this.labelConNode03Sensor1Kind.Click += new EventHandler(this.labelConNode03Sensor1Kind_Click);
            this.labelConNode03Sensor1Kind.Visible = true;
        }

        /// <summary>
        /// Hides the label and opens a combo box at the same location, so only one of the two is
        /// visible while editing.
        /// </summary>
        private void labelConNode03Sensor1Kind_Click(object sender, EventArgs e)
        {
            this.labelConNode03Sensor1Kind.Visible = false;
            this.Creat_conboBoxlabelConNode03Sensor1Kind();
        }
        /// <summary>
        /// The combo box starts with the current kind's name as its text, and then a fixed list of
        /// 16 names is added. The handler later turns the chosen item's text back into a kind with
        /// EnumType_SensorType, so these names must match the names that function recognizes.
        /// BringToFront keeps the box above the hidden label.
        /// </summary>
        private void Creat_conboBoxlabelConNode03Sensor1Kind()
        {
            if (this.conboBoxlabelConNode03Sensor1Kind != null)
            {
                this.conboBoxlabelConNode03Sensor1Kind.Dispose();
            }
            this.conboBoxlabelConNode03Sensor1Kind = new ComboBox();
            this.panelConNode03Sensor1.Controls.Add(this.conboBoxlabelConNode03Sensor1Kind);
            this.conboBoxlabelConNode03Sensor1Kind.Location = new Point((int)(80f * this.MagnifXMainWindow), (int)(3f * this.MagnifYMainWindow));
            this.conboBoxlabelConNode03Sensor1Kind.Size = new Size((int)(80f * this.MagnifXMainWindow), (int)(20f * this.MagnifYMainWindow));
            this.conboBoxlabelConNode03Sensor1Kind.Font = new Font(this.BasicFontName, 9f * this.MagnifFontSize);
            this.conboBoxlabelConNode03Sensor1Kind.SelectionChangeCommitted += new EventHandler(this.conboBoxlabelConNode03Sensor1Kind_SelectionChangeCommitted);
            this.conboBoxlabelConNode03Sensor1Kind.Items.Clear();
            this.conboBoxlabelConNode03Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("K型熱電対");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("圧力センサ");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("湿度センサ");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("流量センサ");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("電流センサ");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("加速度センサ");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("角度センサ");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("他のセンサ");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("温度制御機");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("圧力制御機");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("湿度制御機");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("流量制御機");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("酸素制御機");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("炭酸ガス制御機");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("他の制御機");
            this.conboBoxlabelConNode03Sensor1Kind.Items.Add("未設定");
            this.conboBoxlabelConNode03Sensor1Kind.BringToFront();
        }
        /// <summary>
        /// Resets the sensor to the data that EnumData_SensorKind returns for its current Kind.
        /// Kind must already hold the new value when this runs. The whole Sensor1 record is
        /// replaced, so earlier user edits to info, location, ranges, coefficients and voltages are
        /// overwritten. Labels are then assigned directly without null checks, so every label used
        /// here must already exist.
        /// </summary>
        private void NeedToBeModifiedRemote03Sensor1()
        {
            PDAT_M1Parameter.Remote[3].Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            this.labelConNode03Sensor1Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo);
            this.labelConNode03Sensor1Location.Text = string.Format(this.FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[3].Sensor1.SensorLocation);
            this.labelConNode03Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            this.labelConNode03Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            this.labelConNode03Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            this.labelConNode03Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[3].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            this.labelConNode03Sensor1Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[3].Sensor1.Unit);
            this.labelConNode03Sensor1Percent.Text = string.Format(this.FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[3].Sensor1.Percent);
            this.labelConNode03Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[3].Sensor1.ADCA);
            this.labelConNode03Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[3].Sensor1.ADCB);
            this.labelConNode03Sensor1CoefA.Text = string.Format(this.FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[3].Sensor1.CoefA);
            this.labelConNode03Sensor1CoefB.Text = string.Format(this.FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[3].Sensor1.CoefB);
            this.labelConNode03Sensor1LastCalibrated.Text = string.Format(this.FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Day);
            this.labelConNode03Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor1.VoltageMax);
            this.labelConNode03Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[3].Sensor1.VoltageMin);
            this.labelConNode03Sensor1AveragePoint.Text = string.Format(this.FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[3].Sensor1.AveragePoint);
        }
        /// <summary>
        /// Has three outcomes. If the chosen kind differs from the kind assigned to this slot
        /// (AssignedSensor.Sensor1), the user must confirm before it is applied. If it matches the
        /// assigned kind but not the current kind, it is applied without asking. If it matches
        /// both, the user is asked whether to reload the kind's data anyway. In each branch, only
        /// Yes or a real change leads to NeedToBeModifiedRemote03Sensor1.
        /// </summary>
        private void conboBoxlabelConNode03Sensor1Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The item text, not its index, is what gets mapped back to a kind.
            string text = this.conboBoxlabelConNode03Sensor1Kind.Items[this.conboBoxlabelConNode03Sensor1Kind.SelectedIndex].ToString();
            this.conboBoxlabelConNode03Sensor1Kind.Text = text;
            PDAT_C1Constant.SensorKind_Type kind = PDAT_C1Constant.EnumType_SensorType(text);
            if (kind != PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor1)
            {
                if (MessageBox.Show(string.Format(this.MessageConNodelabelConNodeSensorKind, text), this.CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Kind is stored before NeedToBeModifiedRemote03Sensor1 runs, because that
                    // method loads data for whatever Kind currently holds.
                    PDAT_M1Parameter.Remote[3].Sensor1.Kind = kind;
                    MessageBox.Show(this.MessageConNodelabelConNodeSensorKindDoChange, this.CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                    this.NeedToBeModifiedRemote03Sensor1();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_M1Parameter.Remote[3].Sensor1.Kind != kind)
            {
                PDAT_M1Parameter.Remote[3].Sensor1.Kind = kind;
                MessageBox.Show(this.MessageConNodelabelConNodeSensorKindDoChange, this.CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                this.NeedToBeModifiedRemote03Sensor1();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else if (MessageBox.Show(this.MessageConNodelabelConNodeSensorKindChange, this.CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                this.NeedToBeModifiedRemote03Sensor1();
                PDAT_M1Parameter.ParamChanged = true;
            }
            // Redrawn from the stored Kind, not from the combo text. If the user answered No, the
            // label keeps showing the old kind.
            this.labelConNode03Sensor1Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            this.labelConNode03Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].Sensor1.Kind);
            this.conboBoxlabelConNode03Sensor1Kind.Dispose();
            this.labelConNode03Sensor1Kind.Visible = true;
            // Set on every selection, including when the user declined the change.
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Creates the Info label. It sits at the same scaled spot that the Info text box uses
        /// later, so the two can swap places.
        /// </summary>
        private void Creat_labelConNode03Sensor1Info()
        {
            if (this.labelConNode03Sensor1Info != null)
            {
                this.labelConNode03Sensor1Info.Dispose();
            }
            this.labelConNode03Sensor1Info = new Label();
            this.panelConNode03Sensor1.Controls.Add(this.labelConNode03Sensor1Info);
            this.labelConNode03Sensor1Info.Location = new Point((int)(2f * this.MagnifXMainWindow), (int)(23f * this.MagnifYMainWindow));
            this.labelConNode03Sensor1Info.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.labelConNode03Sensor1Info.AutoSize = true;
            this.labelConNode03Sensor1Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo);
            this.labelConNode03Sensor1Info.Click += new EventHandler(this.labelConNode03Sensor1Info_Click);
        }

        /// <summary>
        /// The text box is created and filled before the label is hidden, so the stored SensorInfo
        /// appears in the editor straight away.
        /// </summary>
        private void labelConNode03Sensor1Info_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode03Sensor1Info();
            this.labelConNode03Sensor1Info.Visible = false;
        }
        /// <summary>
        /// The text box is 150 design units wide and starts with the stored SensorInfo.
        /// BringToFront keeps it above the label at the same position.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1Info()
        {
            if (this.textBoxConNode03Sensor1Info != null)
            {
                this.textBoxConNode03Sensor1Info.Dispose();
            }
            this.textBoxConNode03Sensor1Info = new TextBox();
            this.panelConNode03Sensor1.Controls.Add(this.textBoxConNode03Sensor1Info);
            this.textBoxConNode03Sensor1Info.Location = new Point((int)(2f * this.MagnifXMainWindow), (int)(23f * this.MagnifYMainWindow));
            this.textBoxConNode03Sensor1Info.Size = new Size((int)(150f * this.MagnifXMainWindow), (int)(20f * this.MagnifYMainWindow));
            this.textBoxConNode03Sensor1Info.Font = new Font(this.BasicFontName, 8f * this.MagnifFontSize);
            this.textBoxConNode03Sensor1Info.Text = PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo;
            this.textBoxConNode03Sensor1Info.BringToFront();
            this.textBoxConNode03Sensor1Info.MouseClick += new MouseEventHandler(this.textBoxConNode03Sensor1Info_MouseClick);
            this.textBoxConNode03Sensor1Info.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode03Sensor1Info_MouseDoubleClick);
        }

        /// <summary>
        /// A right click cancels the edit: the label is redrawn from the stored value and the typed
        /// text is discarded. A left click only marks parameters as changed and does not store the
        /// text.
        /// </summary>
        private void textBoxConNode03Sensor1Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    this.labelConNode03Sensor1Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo);
                    this.labelConNode03Sensor1Info.Visible = true;
                    this.textBoxConNode03Sensor1Info.Dispose();
                    this.textBoxConNode03Sensor1Info = null;
                    break;

                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
            }
        }

        /// <summary>
        /// A right double-click discards the editor without saving. A left double-click saves
        /// non-empty text to SensorInfo and closes the editor. After the switch, the label is
        /// refreshed from the stored value and shown again.
        /// </summary>
        private void textBoxConNode03Sensor1Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    this.textBoxConNode03Sensor1Info.Dispose();
                    this.textBoxConNode03Sensor1Info = null;
                    break;

                case MouseButtons.Left:
                    // Empty text is ignored, so the previous SensorInfo is kept, matching the rule
                    // in Replace_Remote03Sensor1.
                    if (this.textBoxConNode03Sensor1Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo = this.textBoxConNode03Sensor1Info.Text;
                    }
                    this.textBoxConNode03Sensor1Info.Dispose();
                    this.textBoxConNode03Sensor1Info = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
            }
            this.labelConNode03Sensor1Info.Text = string.Format(this.FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[3].Sensor1.SensorInfo);
            this.labelConNode03Sensor1Info.Visible = true;
        }
    }
}
