/*
 * Builds and drives the editing panel for sensor 0 of remote node 7, whose values live in the
 * shared static PDAT_M1Parameter.Remote[7].Sensor0. Each value is shown as a label; clicking a
 * label hides it and puts a text box or combo box in its place, and a click on the panel's
 * background (Replace_Remote07Sensor0) copies every open editor back into Remote[7].Sensor0. It
 * then disposes those editors and redraws the labels. Each commit sets
 * PDAT_M1Parameter.ParamChanged, which panelConNode07_DoubleClick later reads to offer saving the
 * remote file. An editor field is non-null only while that editor is open, and the commit relies
 * on this to tell which fields were edited.
 */
using System;
using System.Drawing;
using System.Drawing.Printing; // 印刷に必要
using System.IO;         // File（入出力）に必要
using System.Net.Sockets;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Closes the node-7 editor. It is wired to the sensor panel's DoubleClick in
        /// Creat_panelConNode07Sensor0. If anything changed, it first refreshes the enabled state
        /// of the three node-7 sensor buttons from each sensor's Active flag and offers to save.
        /// Whatever the answer, it then disposes the product-select and node panels and redraws
        /// remote panel 7 for its DispSensor.
        /// </summary>
        private void panelConNode07_DoubleClick(object sender, EventArgs e)
        {
            // The button refresh and the save prompt depend only on ParamChanged. Answering No
            // keeps the edits in memory without calling PDAT_M1FileSystem.Remote_File, and the
            // panels are closed either way.
            if (PDAT_M1Parameter.ParamChanged)
            {
                buttonR07S0.Enabled = PDAT_M1Parameter.Remote[7].Sensor0.Active;
                buttonR07S1.Enabled = PDAT_M1Parameter.Remote[7].Sensor1.Active;
                buttonR07S2.Enabled = PDAT_M1Parameter.Remote[7].Sensor2.Active;
                if (MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                { PDAT_M1FileSystem.Remote_File(false); }
            }
            // The remote panel is redrawn only after both panels are disposed, and it is handed
            // Remote[7].DispSensor as it stands after any edits.
            Dispose_panelProductSelect();
            Dispose_panelConNode07();
            ReDisp_panelRemote07(PDAT_M1Parameter.Remote[7].DispSensor);
        }

        /// <summary>
        /// Commits every open editor into Remote[7].Sensor0. Each field follows the same pattern.
        /// If its text box is non-null, the text is parsed; the value is stored only on success and
        /// otherwise kept. ParamChanged is set either way, and the box is disposed and nulled so
        /// later calls see the editor as closed. The label is then rebuilt from the stored value.
        /// For example, typing "abc" into the DisplayMax box leaves DisplayMax unchanged but still
        /// marks the parameters as changed.
        /// </summary>
        private void Replace_Remote07Sensor0()
        {
            // One scratch variable serves all double fields. Each TryParse overwrites it, so no
            // value carries over from one field to the next.
            double WorkDouble = 0.0;
            // The kind combo box is only removed here, and its selection is not read. A kind
            // change is stored solely by
            // conboBoxlabelConNode07Sensor0Kind_SelectionChangeCommitted, so this label just shows
            // the kind that is already stored.
            if (conboBoxlabelConNode07Sensor0Kind != null)
            { conboBoxlabelConNode07Sensor0Kind.Dispose(); }
            if (labelConNode07Sensor0Kind != null)
            {
                labelConNode07Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
                labelConNode07Sensor0Kind.Visible = true;
            }
            if (textBoxConNode07Sensor0Info != null)
            {
                // An empty box counts as "no change", so SensorInfo cannot be blanked from here,
                // yet ParamChanged is still set.
                if (textBoxConNode07Sensor0Info.Text != "")
                { PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo = textBoxConNode07Sensor0Info.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode07Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                    PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo);
                labelConNode07Sensor0Info.Visible = true;
                textBoxConNode07Sensor0Info.Dispose();
                textBoxConNode07Sensor0Info = null;
            }
            if (textBoxConNode07Sensor0Location != null)
            {
                if (textBoxConNode07Sensor0Location.Text != "")
                { PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation = textBoxConNode07Sensor0Location.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode07Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                    PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation);
                labelConNode07Sensor0Location.Visible = true;
                textBoxConNode07Sensor0Location.Dispose();
                textBoxConNode07Sensor0Location = null;
            }
            // Rebuilds the info label even when no info editor was open, so it always matches the
            // stored SensorInfo. The location label has no such separate refresh.
            if (labelConNode07Sensor0Info != null)
            {
                labelConNode07Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                    PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo);
            }
            // Inside this branch the matching label is used without a null check, so it relies on
            // the label existing whenever its text box does.
            if (textBoxConNode07Sensor0DisplayMax != null)
            {
                // Parsing uses the current culture. "12.5" stores 12.5, while "" or "12,5,0" fails
                // and keeps the previous DisplayMax.
                if (double.TryParse(textBoxConNode07Sensor0DisplayMax.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0DisplayMax.Dispose();
                textBoxConNode07Sensor0DisplayMax = null;
                labelConNode07Sensor0DisplayMax.Visible = true;
            }
            if (labelConNode07Sensor0DisplayMax != null)
            {
                // The format string comes from EnumFormat_SensorKind with the sensor's Kind and 0,
                // and it receives the value and the Unit. So the same number can be shown with
                // different precision or layout after a kind change.
                labelConNode07Sensor0DisplayMax.Text = string.Format(
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            }
            if (textBoxConNode07Sensor0DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode07Sensor0DisplayMin.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0DisplayMin.Dispose();
                textBoxConNode07Sensor0DisplayMin = null;
                labelConNode07Sensor0DisplayMin.Visible = true;
            }
            if (labelConNode07Sensor0DisplayMin != null)
            {
                labelConNode07Sensor0DisplayMin.Text = string.Format(
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            }
            if (textBoxConNode07Sensor0PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode07Sensor0PermittedMax.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0PermittedMax.Dispose();
                textBoxConNode07Sensor0PermittedMax = null;
                labelConNode07Sensor0PermittedMax.Visible = true;
            }
            if (labelConNode07Sensor0PermittedMax != null)
            {
                labelConNode07Sensor0PermittedMax.Text = string.Format(
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            }
            if (textBoxConNode07Sensor0PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode07Sensor0PermittedMin.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0PermittedMin.Dispose();
                textBoxConNode07Sensor0PermittedMin = null;
                labelConNode07Sensor0PermittedMin.Visible = true;
            }
            if (labelConNode07Sensor0PermittedMin != null)
            {
                labelConNode07Sensor0PermittedMin.Text = string.Format(
                    PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            }
            // The unit combo box is only disposed, and its selection is not written to Unit. The
            // label below shows whatever Unit is already stored.
            if (comboBoxConNode07Sensor0Unit != null)
            {
                comboBoxConNode07Sensor0Unit.Dispose();
                labelConNode07Sensor0Unit.Visible = true;
            }
            if (labelConNode07Sensor0Unit != null)
            {
                labelConNode07Sensor0Unit.Text =
                    string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            }
            if (textBoxConNode07Sensor0Percent != null)
            {
                // Percent is parsed as a float, so an entry such as "33.3" is stored at single
                // precision.
                var WorkFloat = 0.0f;
                if (float.TryParse(textBoxConNode07Sensor0Percent.Text, out WorkFloat))
                { PDAT_M1Parameter.Remote[7].Sensor0.Percent = WorkFloat; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0Percent.Dispose();
                textBoxConNode07Sensor0Percent = null;
            }
            if (labelConNode07Sensor0Percent != null)
            {
                labelConNode07Sensor0Percent.Text = string.Format(
                    FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor0.Percent);
            }
            if (textBoxConNode07Sensor0ADCA != null)
            {
                if (double.TryParse(textBoxConNode07Sensor0ADCA.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.ADCA = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0ADCA.Dispose();
                textBoxConNode07Sensor0ADCA = null;
            }
            if (labelConNode07Sensor0ADCA != null)
            {
                // ADCA is shown with eight decimals and ADCB with six. For example, an ADCA of
                // 0.0012 appears as "0.00120000".
                labelConNode07Sensor0ADCA.Text = string.Format(
                    "ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCA);
            }
            if (textBoxConNode07Sensor0ADCB != null)
            {
                if (double.TryParse(textBoxConNode07Sensor0ADCB.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.ADCB = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0ADCB.Dispose();
                textBoxConNode07Sensor0ADCB = null;
            }
            if (labelConNode07Sensor0ADCB != null)
            {
                labelConNode07Sensor0ADCB.Text = string.Format(
                    "ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCB);
            }
            if (textBoxConNode07Sensor0CoefA != null)
            {
                if (double.TryParse(textBoxConNode07Sensor0CoefA.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.CoefA = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0CoefA.Dispose();
                textBoxConNode07Sensor0CoefA = null;
            }
            if (labelConNode07Sensor0CoefA != null)
            {
                labelConNode07Sensor0CoefA.Text = string.Format(
                    FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor0.CoefA);
            }
            if (textBoxConNode07Sensor0CoefB != null)
            {
                if (double.TryParse(textBoxConNode07Sensor0CoefB.Text, out WorkDouble))
                { PDAT_M1Parameter.Remote[7].Sensor0.CoefB = WorkDouble; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0CoefB.Dispose();
                textBoxConNode07Sensor0CoefB = null;
            }
            if (labelConNode07Sensor0CoefB != null)
            {
                labelConNode07Sensor0CoefB.Text = string.Format(
                    FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor0.CoefB);
            }
            // LastCalibrated has no editor in this code and is only redisplayed. Year, Month and
            // Day are passed as three separate format arguments.
            if (labelConNode07Sensor0LastCalibrated != null)
            {
                labelConNode07Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                    PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Year,
                    PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Month,
                    PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Day);
            }
            // The voltage limits are parsed as float and shown with one decimal, so a stored 4.96
            // appears as "5.0 V".
            if (textBoxConNode07Sensor0VoltageMax != null)
            {
                float VoltageMax = 0.0f;
                if (float.TryParse(textBoxConNode07Sensor0VoltageMax.Text, out VoltageMax))
                { PDAT_M1Parameter.Remote[7].Sensor0.VoltageMax = VoltageMax; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0VoltageMax.Dispose();
                textBoxConNode07Sensor0VoltageMax = null;
            }
            if (labelConNode07Sensor0VoltageMax != null)
            {
                labelConNode07Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMax);
            }
            if (textBoxConNode07Sensor0VoltageMin != null)
            {
                float VoltageMin = 0.0f;
                if (float.TryParse(textBoxConNode07Sensor0VoltageMin.Text, out VoltageMin))
                { PDAT_M1Parameter.Remote[7].Sensor0.VoltageMin = VoltageMin; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0VoltageMin.Dispose();
                textBoxConNode07Sensor0VoltageMin = null;
            }
            if (labelConNode07Sensor0VoltageMin != null)
            {
                labelConNode07Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMin);
            }
            // AveragePoint is an integer, so "3.5" fails to parse and the old value stays. Its
            // label is rebuilt only inside this branch, so it is not refreshed when no editor was
            // open.
            if (textBoxConNode07Sensor0AveragePoint != null)
            {
                var WorkInt = 0;
                if (int.TryParse(textBoxConNode07Sensor0AveragePoint.Text, out WorkInt))
                { PDAT_M1Parameter.Remote[7].Sensor0.AveragePoint = WorkInt; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0AveragePoint.Dispose();
                textBoxConNode07Sensor0AveragePoint = null;
                labelConNode07Sensor0AveragePoint.Text =
                    string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor0.AveragePoint);
            }
            // The check box state is copied whenever the box exists. This copy neither sets
            // ParamChanged nor disposes the box.
            if (checkBoxConNode07Sensor0HighElelimation != null)
            {
                PDAT_M1Parameter.Remote[7].Sensor0.HighElelimation = checkBoxConNode07Sensor0HighElelimation.Checked;
            }
            // Same integer pattern as AveragePoint. The label is updated only when the
            // AverageCount editor was open.
            if (textBoxConNode07Sensor0AverageCount != null)
            {
                var WorkInt = 0;
                if (int.TryParse(textBoxConNode07Sensor0AverageCount.Text, out WorkInt))
                { PDAT_M1Parameter.Remote[7].Sensor0.AverageCount = WorkInt; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0AverageCount.Dispose();
                textBoxConNode07Sensor0AverageCount = null;
                labelConNode07Sensor0AverageCount.Text =
                    string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor0.AverageCount);
            }
            // Same integer pattern for ADCPermit. A value that parses is stored as given, with no
            // range check.
            if (textBoxConNode07Sensor0ADCPermit != null)
            {
                var WorkInt = 0;
                if (int.TryParse(textBoxConNode07Sensor0ADCPermit.Text, out WorkInt))
                { PDAT_M1Parameter.Remote[7].Sensor0.ADCPermit = WorkInt; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor0ADCPermit.Dispose();
                textBoxConNode07Sensor0ADCPermit = null;
                labelConNode07Sensor0ADCPermit.Text =
                    string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor0.ADCPermit);
            }
        }

        /// <summary>
        /// Replaces any earlier sensor panel with a new one inside panelConNode07. Position and
        /// size are design units scaled by the window magnification; with MagnifXMainWindow 1.5,
        /// the X of 146 becomes 219 and the width of 162 becomes 243. This must run before the
        /// other Creat_ methods, which add their controls to panelConNode07Sensor0.
        /// </summary>
        private void Creat_panelConNode07Sensor0()
        {
            if (panelConNode07Sensor0 != null) { panelConNode07Sensor0.Dispose(); }
            panelConNode07Sensor0 = new Panel();
            panelConNode07.Controls.Add(panelConNode07Sensor0);
            panelConNode07Sensor0.Location = new Point((int)(146.0f * MagnifXMainWindow), (int)(0.0f * MagnifYMainWindow));
            panelConNode07Sensor0.Size = new Size((int)(162.0f * MagnifXMainWindow), (int)(318.0f * MagnifYMainWindow));
            panelConNode07Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // A double-click on the sensor panel runs the same close-and-offer-save routine named
            // for the node panel. A single click commits the open editors, and hover serves as the
            // drop target.
            panelConNode07Sensor0.DoubleClick += new System.EventHandler(panelConNode07_DoubleClick);
            panelConNode07Sensor0.Click += new System.EventHandler(panelConNode07Sensor0_Click);
            panelConNode07Sensor0.MouseHover +=new System.EventHandler(panelConNode07Sensor0_MouseHover);
        }

        /// <summary>
        /// Acts as the drop target for drag operations tracked by the *Dropped flags. When the
        /// pointer rests over this panel, each pending flag is handled and then cleared, so it runs
        /// only once. The flags are checked independently, so several could be handled in one
        /// hover, in the order product, node, lot, sensor.
        /// </summary>
        private void panelConNode07Sensor0_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // The destination is written to the shared parameters before the assignment runs,
                // and the same number is also passed in directly.
                PDAT_M1Parameter.DestinationRemote = 7;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 7;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After a node is assigned, the node selection and node content panels are closed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // A lot drop targets DestinationLot rather than DestinationRemote, still using 7
                // as the destination.
                PDAT_M1Parameter.DestinationLot = 7;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped)
            {
                // Remote 7 and sensor 0 are both set before Assign_RemoteSensor, which takes no
                // arguments. Afterwards the sensor selection and content panels are closed.
                PDAT_M1Parameter.DestinationRemote = 7;
                PDAT_M1Parameter.DestinationSensor = 0;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// A click on the panel background, outside any child control, commits every open editor at
        /// once.
        /// </summary>
        private void panelConNode07Sensor0_Click(object sender, EventArgs e)
        {
            Replace_Remote07Sensor0();
        }

        /// <summary>
        /// Creates the Active check box in the panel's top-left corner, initialised from
        /// Remote[7].Sensor0.Active. The font is scaled by MagnifFontSize like the other controls.
        /// </summary>
        private void Creat_checkBoxNode07Sensor0Active()
        {
            if (checkBoxNode07Sensor0Active != null) { checkBoxNode07Sensor0Active.Dispose(); }
            checkBoxNode07Sensor0Active = new CheckBox();
            panelConNode07Sensor0.Controls.Add(checkBoxNode07Sensor0Active);
            checkBoxNode07Sensor0Active.Location = new Point((int)(4.0f * MagnifXMainWindow), (int)(2.0f * MagnifYMainWindow));
            checkBoxNode07Sensor0Active.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
            checkBoxNode07Sensor0Active.AutoSize = true;
            checkBoxNode07Sensor0Active.Text = NameConNodeSensor0Active;
            checkBoxNode07Sensor0Active.Checked = PDAT_M1Parameter.Remote[7].Sensor0.Active;
            checkBoxNode07Sensor0Active.Click += new System.EventHandler(checkBoxNode07Sensor0Active_Click);
        }

        /// <summary>
        /// Builds or removes the sensor's controls to match the new check state, then stores it.
        /// Active is written after Init_panelConNode07Sensor0 or Dispose_panelCondNode07Sensor0 has
        /// run, so during those calls Remote[7].Sensor0.Active still holds the previous value.
        /// </summary>
        private void checkBoxNode07Sensor0Active_Click(object sender, EventArgs e)
        {
            if (checkBoxNode07Sensor0Active.Checked)
            { Init_panelConNode07Sensor0(); }
            else
            { Dispose_panelCondNode07Sensor0(); }
            PDAT_M1Parameter.Remote[7].Sensor0.Active = checkBoxNode07Sensor0Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Shows the sensor kind as a coloured label. Both colour and name come from
        /// PDAT_C1Constant for the stored Kind, and clicking the label swaps in a combo box for
        /// choosing another kind.
        /// </summary>
        private void Creat_labelConNode07Sensor0Kind()
        {
            if (labelConNode07Sensor0Kind != null) { labelConNode07Sensor0Kind.Dispose(); }
            labelConNode07Sensor0Kind = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0Kind);
            labelConNode07Sensor0Kind.Location = new Point((int)(80.0f * MagnifXMainWindow), (int)(3.0f * MagnifYMainWindow));
            labelConNode07Sensor0Kind.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
            labelConNode07Sensor0Kind.AutoSize = true;
            labelConNode07Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
            labelConNode07Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
            labelConNode07Sensor0Kind.Click += new System.EventHandler(labelConNode07Sensor0Kind_Click);
            labelConNode07Sensor0Kind.Visible = true;
        }

        /// <summary>
        /// The label is hidden first, and the combo box is then created at the same position to
        /// take its place.
        /// </summary>
        private void labelConNode07Sensor0Kind_Click(object sender, EventArgs e)
        {
            labelConNode07Sensor0Kind.Visible = false;
            Creat_conboBoxlabelConNode07Sensor0Kind();
        }

        /// <summary>
        /// Builds the kind chooser with sixteen fixed names: eight sensors, seven controllers and
        /// an unset entry. The text shows the current kind before the list is filled. A chosen
        /// string is passed unchanged to PDAT_C1Constant.EnumType_SensorType, so these names and
        /// that mapping have to stay in step.
        /// </summary>
        private void Creat_conboBoxlabelConNode07Sensor0Kind()
        {
            if (conboBoxlabelConNode07Sensor0Kind != null) { conboBoxlabelConNode07Sensor0Kind.Dispose(); }
            conboBoxlabelConNode07Sensor0Kind = new ComboBox();
            panelConNode07Sensor0.Controls.Add(conboBoxlabelConNode07Sensor0Kind);
            conboBoxlabelConNode07Sensor0Kind.Location = new Point((int)(80.0f * MagnifXMainWindow), (int)(3.0f * MagnifYMainWindow));
            conboBoxlabelConNode07Sensor0Kind.Size = new Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            conboBoxlabelConNode07Sensor0Kind.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
            conboBoxlabelConNode07Sensor0Kind.SelectionChangeCommitted += new EventHandler(conboBoxlabelConNode07Sensor0Kind_SelectionChangeCommitted);
            conboBoxlabelConNode07Sensor0Kind.Items.Clear();
            conboBoxlabelConNode07Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
            conboBoxlabelConNode07Sensor0Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("流量センサ");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("電流センサ");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("角度センサ");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("温度制御機");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("流量制御機");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("他の制御機");
            conboBoxlabelConNode07Sensor0Kind.Items.Add("未設定");
            // Brought to the front so the chooser is drawn over its sibling controls where it
            // overlaps them.
            conboBoxlabelConNode07Sensor0Kind.BringToFront();
        }

        /// <summary>
        /// Replaces the whole Sensor0 record with the default data PDAT_C1Parameter returns for its
        /// current Kind, so Kind must already be set. Info, location, ranges, coefficients and
        /// voltages entered by the user are discarded, and the labels are rewritten. Every label is
        /// used without a null check, so all of them must exist. The kind label and the averaging
        /// and ADCPermit labels are not touched here.
        /// </summary>
        private void NeedToBeModifiedRemote07Sensor0()
        {
            PDAT_M1Parameter.Remote[7].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
            labelConNode07Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo);
            labelConNode07Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation);
            labelConNode07Sensor0DisplayMax.Text = string.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            labelConNode07Sensor0DisplayMin.Text = string.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            labelConNode07Sensor0PermittedMax.Text = string.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            labelConNode07Sensor0PermittedMin.Text = string.Format(
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0),
                PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            labelConNode07Sensor0Unit.Text =
                string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            labelConNode07Sensor0Percent.Text = string.Format(
                FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor0.Percent);
            labelConNode07Sensor0ADCA.Text = string.Format(
                "ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCA);
            labelConNode07Sensor0ADCB.Text = string.Format(
                "ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCB);
            labelConNode07Sensor0CoefA.Text = string.Format(
                FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor0.CoefA);
            labelConNode07Sensor0CoefB.Text = string.Format(
                FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor0.CoefB);
            labelConNode07Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Year,
                PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Month,
                PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Day);
            labelConNode07Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMax);
            labelConNode07Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMin);
        }

        /// <summary>
        /// Applies a kind chosen in the combo box. A kind that differs from the node's
        /// AssignedSensor.Sensor0 needs a Yes to a warning, and No keeps the old Kind. A kind that
        /// matches the assignment but differs from the current Kind is applied without asking.
        /// Choosing the current kind asks whether to reload its defaults. Example: assigned
        /// pressure sensor, current K thermocouple, pick the pressure sensor, and the second case
        /// applies.
        /// </summary>
        private void conboBoxlabelConNode07Sensor0Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen name is read from Items by SelectedIndex. SelectionChangeCommitted is
            // raised for a selection the user makes, not for changes made in code.
            var Selected = conboBoxlabelConNode07Sensor0Kind.Items[conboBoxlabelConNode07Sensor0Kind.SelectedIndex].ToString();
            conboBoxlabelConNode07Sensor0Kind.Text = Selected;
            PDAT_C1Constant.SensorKind_Type TypeSelected = PDAT_C1Constant.EnumType_SensorType(Selected);
            if (TypeSelected != PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor0)
            {
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, Selected),
                    CaptionConNodelabelConNodeSensorKind,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Kind is written before NeedToBeModifiedRemote07Sensor0 runs because that
                    // method loads the defaults for whatever Kind is stored.
                    PDAT_M1Parameter.Remote[7].Sensor0.Kind = TypeSelected;
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange,
                        MessageBoxButtons.OK);
                    NeedToBeModifiedRemote07Sensor0();
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_M1Parameter.Remote[7].Sensor0.Kind != TypeSelected)
            {
                PDAT_M1Parameter.Remote[7].Sensor0.Kind = TypeSelected;
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange,
                    MessageBoxButtons.OK);
                NeedToBeModifiedRemote07Sensor0();
                PDAT_M1Parameter.ParamChanged = true;
            }
            else if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange,
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                NeedToBeModifiedRemote07Sensor0();
                PDAT_M1Parameter.ParamChanged = true;
            }
            // These steps always run, so the label shows the stored Kind after any of the three
            // cases, including when the user declined.
            labelConNode07Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
            labelConNode07Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
            conboBoxlabelConNode07Sensor0Kind.Dispose();
            labelConNode07Sensor0Kind.Visible = true;
        }

        /// <summary>
        /// Creates the sensor-info label just under the kind row. Clicking it opens a text box for
        /// editing SensorInfo.
        /// </summary>
        private void Creat_labelConNode07Sensor0Info()
        {
            if (labelConNode07Sensor0Info != null) { labelConNode07Sensor0Info.Dispose(); }
            labelConNode07Sensor0Info = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0Info);
            labelConNode07Sensor0Info.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(23.0f * MagnifYMainWindow));
            labelConNode07Sensor0Info.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode07Sensor0Info.AutoSize = true;
            labelConNode07Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo);
            labelConNode07Sensor0Info.Click += new EventHandler(labelConNode07Sensor0Info_Click);
        }

        /// <summary>
        /// The editor is created before the label is hidden, and it appears at the same spot.
        /// </summary>
        private void labelConNode07Sensor0Info_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode07Sensor0Info();
            labelConNode07Sensor0Info.Visible = false;
        }

        /// <summary>
        /// Replaces any earlier info editor with a focused text box pre-filled with the stored
        /// SensorInfo. Its text reaches SensorInfo only through Replace_Remote07Sensor0. The box's
        /// own mouse handlers either mark the parameters as changed or cancel the edit.
        /// </summary>
        private void Creat_textBoxConNode07Sensor0Info()
        {
            if (textBoxConNode07Sensor0Info != null) { textBoxConNode07Sensor0Info.Dispose(); }
            textBoxConNode07Sensor0Info = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0Info);
            textBoxConNode07Sensor0Info.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(23.0f * MagnifYMainWindow));
            textBoxConNode07Sensor0Info.Size = new Size((int)(150.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode07Sensor0Info.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode07Sensor0Info.Text = PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo;
            textBoxConNode07Sensor0Info.BringToFront();
            textBoxConNode07Sensor0Info.Focus();
            textBoxConNode07Sensor0Info.MouseClick += new MouseEventHandler(textBoxConNode07Sensor0Info_MouseClick);
            textBoxConNode07Sensor0Info.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor0Info_MouseDoubleClick);
        }


        /// <summary>
        /// A left click only sets ParamChanged and stores no text. A right click cancels the edit:
        /// the label is restored with the unchanged SensorInfo, and the box is disposed and nulled,
        /// so a later Replace_Remote07Sensor0 skips the info field. Other buttons do nothing.
        /// </summary>
        private void textBoxConNode07Sensor0Info_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    labelConNode07Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo);
                    labelConNode07Sensor0Info.Visible = true;
                    textBoxConNode07Sensor0Info.Dispose();
                    textBoxConNode07Sensor0Info = null;
                    break;
            }
        }
    }
}
