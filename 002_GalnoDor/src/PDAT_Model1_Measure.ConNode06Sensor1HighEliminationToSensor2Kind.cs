/*
 * Builds and edits the WinForms controls that show remote node 6's sensor settings, and writes
 * each edit back into PDAT_M1Parameter.Remote[06], setting ParamChanged. Each Creat_ method
 * disposes the control its field still holds, creates a new one, and adds it to a parent panel. It
 * places the control by multiplying design coordinates by MagnifXMainWindow/MagnifYMainWindow,
 * then seeds it from the stored parameter. Clicking a value label swaps in a text box, and
 * double-clicking that box parses it, stores the result, disposes the box and rewrites the label.
 * Clicking the Sensor2 panel runs Replace_Remote06Sensor2, which commits every Sensor2 edit box
 * still open in one pass. Hovering over that panel completes pending button drops by aiming them
 * at node 6.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace GalnoDor {
    public partial class PDAT_Model1_Measure : Form {

        #region Function

        #region Noed

        #region Node06 Sensor1

        /// <summary>
        /// The two label fields must be non-null when this runs, because their Visible is set here.
        /// Create them first: their own Creat_ methods end with Visible = false, so a label created
        /// afterwards would stay hidden even when the flag is on.
        /// </summary>
        private void Creat_checkBoxConNode06Sensor1HighElelimation() {
            // Disposing the old check box also removes it from panelConNode06Sensor1.Controls, so
            // repeated calls replace the control instead of stacking copies.
            if (checkBoxConNode06Sensor1HighElelimation != null) { checkBoxConNode06Sensor1HighElelimation.Dispose(); }
            checkBoxConNode06Sensor1HighElelimation = new CheckBox();
            panelConNode06Sensor1.Controls.Add(checkBoxConNode06Sensor1HighElelimation);
            // Design coordinates are scaled, then truncated by the int cast. For example, with
            // MagnifXMainWindow = 1.5 and MagnifYMainWindow = 1.5 the point is (4, 420), since 3 *
            // 1.5 = 4.5 truncates to 4.
            checkBoxConNode06Sensor1HighElelimation.Location = new Point((int)(003 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode06Sensor1HighElelimation.Font = new Font(BasicFontName, 08 * MagnifFontSize);
            checkBoxConNode06Sensor1HighElelimation.AutoSize = true;
            checkBoxConNode06Sensor1HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before the CheckedChanged handler is attached, so seeding the
            // box from the stored flag does not run the handler and does not set ParamChanged.
            checkBoxConNode06Sensor1HighElelimation.Checked = PDAT_M1Parameter.Remote[06].Sensor1.HighElelimation;
            // The AverageCount and ADCPermit labels are shown only while high elimination is on,
            // and the handler below repeats this rule each time the box toggles.
            labelConNode06Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[06].Sensor1.HighElelimation;
            labelConNode06Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[06].Sensor1.HighElelimation;
            checkBoxConNode06Sensor1HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode06Sensor1HighElelimation_CheckedChanged);
        }
        /// <summary>
        /// When the flag toggles, any open AverageCount or ADCPermit edit box is closed without
        /// parsing, so text typed there is dropped. The fields are nulled so later null checks
        /// treat the boxes as closed.
        /// </summary>
        private void checkBoxConNode06Sensor1HighElelimation_CheckedChanged(object sender, EventArgs e) {
            if (textBoxConNode06Sensor1AverageCount != null) { textBoxConNode06Sensor1AverageCount.Dispose(); textBoxConNode06Sensor1AverageCount = null; }
            if (textBoxConNode06Sensor1ADCPermit != null) { textBoxConNode06Sensor1ADCPermit.Dispose(); textBoxConNode06Sensor1ADCPermit = null; }
            // The stored flag follows the check box, and the label visibility below is taken from
            // the stored value, so both always agree after a toggle.
            PDAT_M1Parameter.Remote[06].Sensor1.HighElelimation = checkBoxConNode06Sensor1HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode06Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[06].Sensor1.HighElelimation;
            labelConNode06Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[06].Sensor1.HighElelimation;
        }
        /// <summary>
        /// The label is created hidden. Creat_checkBoxConNode06Sensor1HighElelimation or its
        /// CheckedChanged handler decides whether it is shown.
        /// </summary>
        private void Creat_labelConNode06Sensor1AverageCount() {
            if (labelConNode06Sensor1AverageCount != null) { labelConNode06Sensor1AverageCount.Dispose(); }
            labelConNode06Sensor1AverageCount = new Label();
            panelConNode06Sensor1.Controls.Add(labelConNode06Sensor1AverageCount);
            labelConNode06Sensor1AverageCount.Location = new Point((int)(002 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode06Sensor1AverageCount.Font = new Font(BasicFontName, 08 * MagnifFontSize);
            labelConNode06Sensor1AverageCount.AutoSize = true;
            // The label shows the current AverageCount through
            // FormatlabelConNodeSensorAverageCount. After an edit it is rebuilt the same way by
            // textBoxConNode06Sensor1AverageCount_DoubleClick.
            labelConNode06Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[06].Sensor1.AverageCount);
            labelConNode06Sensor1AverageCount.Visible = false;
            labelConNode06Sensor1AverageCount.Click += new EventHandler(labelConNode06Sensor1AverageCount_Click);
        }
        /// <summary>
        /// Clicking the label replaces its formatted value with the bare caption, so the number
        /// appears only in the edit box that opens beside it.
        /// </summary>
        private void labelConNode06Sensor1AverageCount_Click(object sender, EventArgs e) {
            labelConNode06Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode06Sensor1AverageCount();
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// The edit box sits on the same row as the label (y = 300) at x = 40, 50 by 20 design
        /// units, with each axis scaled separately. A second click on the label disposes the open
        /// box and makes a fresh one, which holds the stored value rather than the typed text.
        /// </summary>
        private void Creat_textBoxConNode06Sensor1AverageCount() {
            if (textBoxConNode06Sensor1AverageCount != null) { textBoxConNode06Sensor1AverageCount.Dispose(); }
            textBoxConNode06Sensor1AverageCount = new TextBox();
            panelConNode06Sensor1.Controls.Add(textBoxConNode06Sensor1AverageCount);
            textBoxConNode06Sensor1AverageCount.Location = new Point((int)(040 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode06Sensor1AverageCount.Size = new Size((int)(050 * MagnifXMainWindow), (int)(020 * MagnifYMainWindow));
            textBoxConNode06Sensor1AverageCount.Font = new Font(BasicFontName, 08 * MagnifFontSize);
            // BringToFront keeps the box above the label and other siblings it overlaps. Focus
            // lets the user type straight away.
            textBoxConNode06Sensor1AverageCount.BringToFront();
            textBoxConNode06Sensor1AverageCount.Focus();
            // "{0:0}" prints the stored count with no decimals, for example 16 becomes "16".
            textBoxConNode06Sensor1AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[06].Sensor1.AverageCount);
            textBoxConNode06Sensor1AverageCount.DoubleClick += new EventHandler(textBoxConNode06Sensor1AverageCount_DoubleClick);
        }
        /// <summary>
        /// Double-click is the commit gesture. Text that int.TryParse rejects, such as "", "abc" or
        /// "2.5", leaves AverageCount unchanged, but the box is still closed and the label still
        /// rewritten.
        /// </summary>
        private void textBoxConNode06Sensor1AverageCount_DoubleClick(object sender, EventArgs e) {
            int a = 0;
            if (int.TryParse(textBoxConNode06Sensor1AverageCount.Text, out a)) { PDAT_M1Parameter.Remote[06].Sensor1.AverageCount = a; }
            // The field is set to null after Dispose, so the check box handler and
            // Creat_textBoxConNode06Sensor1AverageCount see no open editor.
            textBoxConNode06Sensor1AverageCount.Dispose();
            textBoxConNode06Sensor1AverageCount = null;
            labelConNode06Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[06].Sensor1.AverageCount);
        }
        /// <summary>
        /// The ADCPermit label shares row y = 300 with the AverageCount label, starting at x = 70.
        /// Like that label, it starts hidden and its visibility follows the high-elimination flag.
        /// </summary>
        private void Creat_labelConNode06Sensor1ADCPermit() {
            if (labelConNode06Sensor1ADCPermit != null) { labelConNode06Sensor1ADCPermit.Dispose(); }
            labelConNode06Sensor1ADCPermit = new Label();
            panelConNode06Sensor1.Controls.Add(labelConNode06Sensor1ADCPermit);
            labelConNode06Sensor1ADCPermit.Location = new Point((int)(070 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode06Sensor1ADCPermit.Font = new Font(BasicFontName, 08 * MagnifFontSize);
            labelConNode06Sensor1ADCPermit.AutoSize = true;
            labelConNode06Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[06].Sensor1.ADCPermit);
            labelConNode06Sensor1ADCPermit.Visible = false;
            labelConNode06Sensor1ADCPermit.Click += new EventHandler(labelConNode06Sensor1ADCPermit_Click);
        }
        /// <summary>
        /// Same swap as the AverageCount label: the caption replaces the formatted value, and an
        /// edit box opens for the number.
        /// </summary>
        private void labelConNode06Sensor1ADCPermit_Click(object sender, EventArgs e) {
            labelConNode06Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode06Sensor1ADCPermit();
        }
        /// <summary>
        /// The ADCPermit edit box opens at x = 135 on the shared row, seeded with the stored value
        /// through "{0:0}".
        /// </summary>
        private void Creat_textBoxConNode06Sensor1ADCPermit() {
            if (textBoxConNode06Sensor1ADCPermit != null) { textBoxConNode06Sensor1ADCPermit.Dispose(); }
            textBoxConNode06Sensor1ADCPermit = new TextBox();
            panelConNode06Sensor1.Controls.Add(textBoxConNode06Sensor1ADCPermit);
            textBoxConNode06Sensor1ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode06Sensor1ADCPermit.Size = new Size((int)(050 * MagnifYMainWindow), (int)(020 * MagnifYMainWindow));
            textBoxConNode06Sensor1ADCPermit.Font = new Font(BasicFontName, 08 * MagnifFontSize);
            textBoxConNode06Sensor1ADCPermit.BringToFront();
            textBoxConNode06Sensor1ADCPermit.Focus();
            textBoxConNode06Sensor1ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[06].Sensor1.ADCPermit);
            textBoxConNode06Sensor1ADCPermit.DoubleClick += new EventHandler(textBoxConNode06Sensor1ADCPermit_DoubleClick);
        }
        /// <summary>
        /// Commits the typed ADCPermit. A failed int parse keeps the old value, ParamChanged is set
        /// either way, and the box is disposed and nulled before the label is rebuilt from the
        /// stored value.
        /// </summary>
        private void textBoxConNode06Sensor1ADCPermit_DoubleClick(object sender, EventArgs e) {
            int a = 0;
            if (int.TryParse(textBoxConNode06Sensor1ADCPermit.Text, out a)) { PDAT_M1Parameter.Remote[06].Sensor1.ADCPermit = a; }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode06Sensor1ADCPermit.Dispose();
            textBoxConNode06Sensor1ADCPermit = null;
            labelConNode06Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[06].Sensor1.ADCPermit);
        }
        /// <summary>
        /// Tears down every control on the Sensor1 panel whose field is non-null, so controls that
        /// were never created are skipped. The fields keep referencing the disposed controls, and
        /// panelConNode06Sensor1 itself is left in place.
        /// </summary>
        private void Dispose_panelCondNode06Sensor1() {
            if (labelConNode06Sensor1Kind != null) { labelConNode06Sensor1Kind.Dispose(); }
            if (conboBoxlabelConNode06Sensor1Kind != null) { conboBoxlabelConNode06Sensor1Kind.Dispose(); }
            if (labelConNode06Sensor1Info != null) { labelConNode06Sensor1Info.Dispose(); }
            if (textBoxConNode06Sensor1Info != null) { textBoxConNode06Sensor1Info.Dispose(); }
            if (labelConNode06Sensor1Location != null) { labelConNode06Sensor1Location.Dispose(); }
            if (textBoxConNode06Sensor1Location != null) { textBoxConNode06Sensor1Location.Dispose(); }
            if (labelConNode06Sensor1MaxMin != null) { labelConNode06Sensor1MaxMin.Dispose(); }
            if (labelConNode06Sensor1MaxValue != null) { labelConNode06Sensor1MaxValue.Dispose(); }
            if (labelConNode06Sensor1MinValue != null) { labelConNode06Sensor1MinValue.Dispose(); }
            if (labelConNode06Sensor1DisplayMax != null) { labelConNode06Sensor1DisplayMax.Dispose(); }
            if (textBoxConNode06Sensor1DisplayMax != null) { textBoxConNode06Sensor1DisplayMax.Dispose(); }
            if (labelConNode06Sensor1DisplayMin != null) { labelConNode06Sensor1DisplayMin.Dispose(); }
            if (textBoxConNode06Sensor1DisplayMin != null) { textBoxConNode06Sensor1DisplayMin.Dispose(); }
            if (labelConNode06Sensor1PermittedMax != null) { labelConNode06Sensor1PermittedMax.Dispose(); }
            if (textBoxConNode06Sensor1PermittedMax != null) { textBoxConNode06Sensor1PermittedMax.Dispose(); }
            if (labelConNode06Sensor1PermittedMin != null) { labelConNode06Sensor1PermittedMin.Dispose(); }
            if (textBoxConNode06Sensor1PermittedMin != null) { textBoxConNode06Sensor1PermittedMin.Dispose(); }
            if (labelConNode06Sensor1Unit != null) { labelConNode06Sensor1Unit.Dispose(); }
            if (comboBoxConNode06Sensor1Unit != null) { comboBoxConNode06Sensor1Unit.Dispose(); }
            if (labelConNode06Sensor1Percent != null) { labelConNode06Sensor1Percent.Dispose(); }
            if (textBoxConNode06Sensor1Percent != null) { textBoxConNode06Sensor1Percent.Dispose(); }
            if (labelConNode06Sensor1ADCA != null) { labelConNode06Sensor1ADCA.Dispose(); }
            if (textBoxConNode06Sensor1ADCA != null) { textBoxConNode06Sensor1ADCA.Dispose(); }
            if (labelConNode06Sensor1ADCB != null) { labelConNode06Sensor1ADCB.Dispose(); }
            if (textBoxConNode06Sensor1ADCB != null) { textBoxConNode06Sensor1ADCB.Dispose(); }
            if (labelConNode06Sensor1CoefA != null) { labelConNode06Sensor1CoefA.Dispose(); }
            if (textBoxConNode06Sensor1CoefA != null) { textBoxConNode06Sensor1CoefA.Dispose(); }
            if (labelConNode06Sensor1CoefB != null) { labelConNode06Sensor1CoefB.Dispose(); }
            if (textBoxConNode06Sensor1CoefB != null) { textBoxConNode06Sensor1CoefB.Dispose(); }
            if (labelConNode06Sensor1LastCalibrated != null) { labelConNode06Sensor1LastCalibrated.Dispose(); }
            if (labelConNode06Sensor1VoltageMax != null) { labelConNode06Sensor1VoltageMax.Dispose(); }
            if (textBoxConNode06Sensor1VoltageMax != null) { textBoxConNode06Sensor1VoltageMax.Dispose(); }
            if (labelConNode06Sensor1VoltageMin != null) { labelConNode06Sensor1VoltageMin.Dispose(); }
            if (textBoxConNode06Sensor1VoltageMin != null) { textBoxConNode06Sensor1VoltageMin.Dispose(); }
            if (labelConNode06Sensor1AveragePoint != null) { labelConNode06Sensor1AveragePoint.Dispose(); }
            if (textBoxConNode06Sensor1AveragePoint != null) { textBoxConNode06Sensor1AveragePoint.Dispose(); }
            if (checkBoxConNode06Sensor1HighElelimation != null) { checkBoxConNode06Sensor1HighElelimation.Dispose(); }
            if (labelConNode06Sensor1AverageCount != null) { labelConNode06Sensor1AverageCount.Dispose(); }
            if (textBoxConNode06Sensor1AverageCount != null) { textBoxConNode06Sensor1AverageCount.Dispose(); }
            if (labelConNode06Sensor1ADCPermit != null) { labelConNode06Sensor1ADCPermit.Dispose(); }
            if (textBoxConNode06Sensor1ADCPermit != null) { textBoxConNode06Sensor1ADCPermit.Dispose(); }
        }
        #endregion

        #region Node06 Sensor2

        // Replace
        private void Replace_Remote06Sensor2() {
            // One double scratch variable serves every double.TryParse below. Float and int fields
            // use their own block-local value instead.
            double a = 0.0;
            #region Sensor2 Kind
            // The Kind combo box is disposed without its selection being read here. The label is
            // reshown with the name of whatever Sensor2.Kind already holds.
            if (conboBoxlabelConNode06Sensor2Kind != null) { conboBoxlabelConNode06Sensor2Kind.Dispose(); }
            if (labelConNode06Sensor2Kind != null) {
                labelConNode06Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[06].Sensor2.Kind);
                labelConNode06Sensor2Kind.Visible = true;
            }
            #endregion
            #region Sensor2 Info
            // An empty Info box keeps the previous SensorInfo, yet ParamChanged is still set. The
            // box is closed and the label unhidden either way.
            if (textBoxConNode06Sensor2Info != null) {
                if (textBoxConNode06Sensor2Info.Text != "") { PDAT_M1Parameter.Remote[06].Sensor2.SensorInfo = textBoxConNode06Sensor2Info.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode06Sensor2Info.Visible = true;
                textBoxConNode06Sensor2Info.Dispose();
                textBoxConNode06Sensor2Info = null;
            }
            // This refresh runs whether or not an edit box was open, so each click on the panel
            // re-renders the Info label from the stored value.
            if (labelConNode06Sensor2Info != null) {
                labelConNode06Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[06].Sensor2.SensorInfo);
            }
            #endregion
            #region Sensor2 Location
            // For Location, the label text is rebuilt only inside this block, so it is refreshed
            // only when an edit box was open. Empty text keeps the old SensorLocation.
            if (textBoxConNode06Sensor2Location != null) {
                if (textBoxConNode06Sensor2Location.Text != "") { PDAT_M1Parameter.Remote[06].Sensor2.SensorLocation = textBoxConNode06Sensor2Location.Text; }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode06Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[06].Sensor2.SensorLocation);
                labelConNode06Sensor2Location.Visible = true;
                textBoxConNode06Sensor2Location.Dispose();
                textBoxConNode06Sensor2Location = null;
            }
            #endregion
            #region Sensor2 Display
            if (textBoxConNode06Sensor2DisplayMax != null) {
                // double.TryParse uses the current culture. For example, "12.5" stores 12.5 where
                // '.' is the decimal separator, while unparsable text leaves DisplayMax as it was.
                if (double.TryParse(textBoxConNode06Sensor2DisplayMax.Text, out a)) {
                    PDAT_M1Parameter.Remote[06].Sensor2.DisplayMax = a;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2DisplayMax.Dispose();
                textBoxConNode06Sensor2DisplayMax = null;
                labelConNode06Sensor2DisplayMax.Visible = true;
            }
            if (labelConNode06Sensor2DisplayMax != null) {
                // The format string comes from EnumFormat_SensorKind(Kind, 0), and it is filled
                // with the value and Sensor2.Unit. The same pattern is used for the DisplayMin,
                // PermittedMax and PermittedMin labels.
                labelConNode06Sensor2DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[06].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[06].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[06].Sensor2.Unit);
            }
            if (textBoxConNode06Sensor2DisplayMin != null) {
                if (double.TryParse(textBoxConNode06Sensor2DisplayMin.Text, out a)) {
                    PDAT_M1Parameter.Remote[06].Sensor2.DisplayMin = a;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2DisplayMin.Dispose();
                textBoxConNode06Sensor2DisplayMin = null;
                labelConNode06Sensor2DisplayMin.Visible = true;
            }
            if (labelConNode06Sensor2DisplayMin != null) {
                labelConNode06Sensor2DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[06].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[06].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[06].Sensor2.Unit);
            }
            #endregion
            #region Sensor2 Permitted
            // The permitted limits follow the same commit rules as the display limits: parse into
            // the shared scratch, keep the old value on failure, set ParamChanged, close the box
            // and unhide the label.
            if (textBoxConNode06Sensor2PermittedMax != null) {
                if (double.TryParse(textBoxConNode06Sensor2PermittedMax.Text, out a)) {
                    PDAT_M1Parameter.Remote[06].Sensor2.PermittedMax = a;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2PermittedMax.Dispose();
                textBoxConNode06Sensor2PermittedMax = null;
                labelConNode06Sensor2PermittedMax.Visible = true;
            }
            if (labelConNode06Sensor2PermittedMax != null) {
                labelConNode06Sensor2PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[06].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[06].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[06].Sensor2.Unit);
            }
            if (textBoxConNode06Sensor2PermittedMin != null) {
                if (double.TryParse(textBoxConNode06Sensor2PermittedMin.Text, out a)) {
                    PDAT_M1Parameter.Remote[06].Sensor2.PermittedMin = a;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2PermittedMin.Dispose();
                textBoxConNode06Sensor2PermittedMin = null;
                labelConNode06Sensor2PermittedMin.Visible = true;
            }
            if (labelConNode06Sensor2PermittedMin != null) {
                labelConNode06Sensor2PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[06].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[06].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[06].Sensor2.Unit);
            }
            #endregion
            #region Sensor2 Unit
            // Closing the unit combo only unhides the label. The unit text shown below is read
            // from Sensor2.Unit, not from the combo.
            if (comboBoxConNode06Sensor2Unit != null) {
                comboBoxConNode06Sensor2Unit.Dispose();
                labelConNode06Sensor2Unit.Visible = true;
            }
            if (labelConNode06Sensor2Unit != null) {
                labelConNode06Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[06].Sensor2.Unit);
            }
            #endregion
            #region Sensor2 Pecent
            // Percent is parsed as a float into a block-local value, and a rejected string leaves
            // the stored Percent untouched.
            if (textBoxConNode06Sensor2Percent != null) {
                float value = 0.0F;
                if (float.TryParse(textBoxConNode06Sensor2Percent.Text, out value)) { PDAT_M1Parameter.Remote[06].Sensor2.Percent = value; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2Percent.Dispose();
                textBoxConNode06Sensor2Percent = null;
            }
            if (labelConNode06Sensor2Percent != null) {
                labelConNode06Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[06].Sensor2.Percent);
            }
            #endregion
            #region ADCA ADCB
            // Each ADC coefficient has its own commit block, so an open ADCA box and an open ADCB
            // box are both committed in one call.
            if (textBoxConNode06Sensor2ADCA != null) {
                if (double.TryParse(textBoxConNode06Sensor2ADCA.Text, out a)) { PDAT_M1Parameter.Remote[06].Sensor2.ADCA = a; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2ADCA.Dispose();
                textBoxConNode06Sensor2ADCA = null;
            }
            if (labelConNode06Sensor2ADCA != null) {
                // ADCA is shown with eight decimals, for example 0.00012 becomes "0.00012000".
                // ADCB below uses six decimals.
                labelConNode06Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[06].Sensor2.ADCA);
            }
            if (textBoxConNode06Sensor2ADCB != null) {
                if (double.TryParse(textBoxConNode06Sensor2ADCB.Text, out a)) { PDAT_M1Parameter.Remote[06].Sensor2.ADCB = a; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2ADCB.Dispose();
                textBoxConNode06Sensor2ADCB = null;
            }
            if (labelConNode06Sensor2ADCB != null) {
                labelConNode06Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[06].Sensor2.ADCB);
            }
            #endregion
            #region CoefA CoefB
            // CoefA and CoefB follow the same parse-or-keep rule and are shown through the class's
            // FormatlabelRemoteSensorContent_ format strings.
            if (textBoxConNode06Sensor2CoefA != null) {
                if (double.TryParse(textBoxConNode06Sensor2CoefA.Text, out a)) { PDAT_M1Parameter.Remote[06].Sensor2.CoefA = a; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2CoefA.Dispose();
                textBoxConNode06Sensor2CoefA = null;
            }
            if (labelConNode06Sensor2CoefA != null) {
                labelConNode06Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[06].Sensor2.CoefA);
            }
            if (textBoxConNode06Sensor2CoefB != null) {
                if (double.TryParse(textBoxConNode06Sensor2CoefB.Text, out a)) { PDAT_M1Parameter.Remote[06].Sensor2.CoefB = a; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2CoefB.Dispose();
                textBoxConNode06Sensor2CoefB = null;
            }
            if (labelConNode06Sensor2CoefB != null) {
                labelConNode06Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[06].Sensor2.CoefB);
            }
            #endregion
            #region Re Calibrated
            // LastCalibrated is only displayed here and is never edited. Its Year, Month and Day
            // are passed as three separate format arguments.
            if (labelConNode06Sensor2LastCalibrated != null) {
                labelConNode06Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated
                                                                       , PDAT_M1Parameter.Remote[06].Sensor2.LastCalibrated.Year
                                                                       , PDAT_M1Parameter.Remote[06].Sensor2.LastCalibrated.Month
                                                                       , PDAT_M1Parameter.Remote[06].Sensor2.LastCalibrated.Day);
            }
            #endregion
            #region Voltage Max Min
            // Voltage limits are parsed as floats and shown with one decimal, for example 4.96
            // becomes "5.0".
            if (textBoxConNode06Sensor2VoltageMax != null) {
                float value = 0.0F;
                if (float.TryParse(textBoxConNode06Sensor2VoltageMax.Text, out value)) { PDAT_M1Parameter.Remote[06].Sensor2.VoltageMax = value; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2VoltageMax.Dispose();
                textBoxConNode06Sensor2VoltageMax = null;
            }
            if (labelConNode06Sensor2VoltageMax != null) {
                labelConNode06Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[06].Sensor2.VoltageMax);
            }
            if (textBoxConNode06Sensor2VoltageMin != null) {
                float value = 0.0F;
                if (float.TryParse(textBoxConNode06Sensor2VoltageMin.Text, out value)) { PDAT_M1Parameter.Remote[06].Sensor2.VoltageMin = value; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2VoltageMin.Dispose();
                textBoxConNode06Sensor2VoltageMin = null;
            }
            if (labelConNode06Sensor2VoltageMin != null) {
                labelConNode06Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[06].Sensor2.VoltageMin);
            }
            #endregion
            #region AveragePoint
            // For AveragePoint, AverageCount and ADCPermit, the label text is rebuilt only inside
            // the block, that is, only when an edit box was open.
            if (textBoxConNode06Sensor2AveragePoint != null) {
                int value = 0;
                if (int.TryParse(textBoxConNode06Sensor2AveragePoint.Text, out value)) { PDAT_M1Parameter.Remote[06].Sensor2.AveragePoint = value; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2AveragePoint.Dispose();
                textBoxConNode06Sensor2AveragePoint = null;
                labelConNode06Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[06].Sensor2.AveragePoint);
            }
            // The high-elimination flag is copied from the check box whenever that control exists.
            // This step alone does not set ParamChanged.
            if (checkBoxConNode06Sensor2HighElelimation != null) {
                PDAT_M1Parameter.Remote[06].Sensor2.HighElelimation = checkBoxConNode06Sensor2HighElelimation.Checked;
            }
            if (textBoxConNode06Sensor2AverageCount != null) {
                int value = 0;
                if (int.TryParse(textBoxConNode06Sensor2AverageCount.Text, out value)) { PDAT_M1Parameter.Remote[06].Sensor2.AverageCount = value; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2AverageCount.Dispose();
                textBoxConNode06Sensor2AverageCount = null;
                labelConNode06Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[06].Sensor2.AverageCount);
            }
            if (textBoxConNode06Sensor2ADCPermit != null) {
                int value = 0;
                if (int.TryParse(textBoxConNode06Sensor2ADCPermit.Text, out value)) { PDAT_M1Parameter.Remote[06].Sensor2.ADCPermit = value; }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode06Sensor2ADCPermit.Dispose();
                textBoxConNode06Sensor2ADCPermit = null;
                labelConNode06Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[06].Sensor2.ADCPermit);
            }
            #endregion
        }

        /// <summary>
        /// The Sensor2 panel sits inside panelConNode06 at design x = 470 and is 162 by 318 design
        /// units. Clicking it commits open edits, hovering completes drops, and double-click reuses
        /// panelConNode06's handler.
        /// </summary>
        private void Creat_panelConNode06Sensor2() {
            if (panelConNode06Sensor2 != null) { panelConNode06Sensor2.Dispose(); }
            panelConNode06Sensor2 = new Panel();
            panelConNode06.Controls.Add(panelConNode06Sensor2);
            panelConNode06Sensor2.Location = new Point((int)(470 * MagnifXMainWindow), (int)(000 * MagnifYMainWindow));
            panelConNode06Sensor2.Size = new Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode06Sensor2.BorderStyle = BorderStyle.FixedSingle;
            panelConNode06Sensor2.DoubleClick += new EventHandler(panelConNode06_DoubleClick);
            panelConNode06Sensor2.Click += new EventHandler(panelConNode06Sensor2_Click);
            panelConNode06Sensor2.MouseHover += new EventHandler(panelConNode06Sensor2_MouseHover);
        }
        /// <summary>
        /// Hover completes a drag started elsewhere, which is signalled by the *ButtonDropped
        /// flags. Each flag is tested on its own, so more than one drop can be applied in a single
        /// hover.
        /// </summary>
        private void panelConNode06Sensor2_MouseHover(object sender, EventArgs e) {
            if (ProductButtonDropped) {
                // The destination is set before the assign call, and the flag is cleared
                // afterwards so a later hover does not apply the same drop again.
                PDAT_M1Parameter.DestinationRemote = 6;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote); // ボタン変更
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped) {
                PDAT_M1Parameter.DestinationRemote = 6;
                // A node drop also disposes the remote node selection and content panels after the
                // assignment.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped) {
                // A lot number drop writes 6 to DestinationLot rather than DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 6;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot); // ボタン変更
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped) {
                // A sensor drop sets both the remote (6) and the sensor (2) before
                // Assign_RemoteSensor runs, then closes the sensor selection and content panels.
                PDAT_M1Parameter.DestinationRemote = 6;
                PDAT_M1Parameter.DestinationSensor = 2;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }
        /// <summary>
        /// A single click on empty panel space is the commit point for every Sensor2 edit box still
        /// open.
        /// </summary>
        private void panelConNode06Sensor2_Click(object sender, EventArgs e) {
            Replace_Remote06Sensor2();
        }
        /// <summary>
        /// The handler is attached to Click, not CheckedChanged, so assigning Checked from the
        /// stored Active flag at creation does not run it.
        /// </summary>
        private void Creat_checkBoxNode06Sensor2Active() {
            if (checkBoxNode06Sensor2Active != null) { checkBoxNode06Sensor2Active.Dispose(); }
            checkBoxNode06Sensor2Active = new CheckBox();
            panelConNode06Sensor2.Controls.Add(checkBoxNode06Sensor2Active);
            checkBoxNode06Sensor2Active.Location = new Point((int)(004 * MagnifXMainWindow), (int)(002 * MagnifYMainWindow));
            checkBoxNode06Sensor2Active.Font = new Font(BasicFontName, 09 * MagnifFontSize);
            checkBoxNode06Sensor2Active.AutoSize = true;
            checkBoxNode06Sensor2Active.Text = NameConNodeSensor2Active;
            checkBoxNode06Sensor2Active.Checked = PDAT_M1Parameter.Remote[06].Sensor2.Active;
            checkBoxNode06Sensor2Active.Click += new EventHandler(checkBoxNode06Sensor2Active_Click);
        }
        private void checkBoxNode06Sensor2Active_Click(object sender, EventArgs e) {
            // A WinForms CheckBox toggles Checked before raising Click, so Checked here is the new
            // state. Checking it builds the Sensor2 controls, and clearing it disposes them.
            // Active is stored afterwards.
            if (checkBoxNode06Sensor2Active.Checked) { Init_panelConNode06Sensor2(); } else { Dispose_panelCondNode06Sensor2(); }
            PDAT_M1Parameter.Remote[06].Sensor2.Active = checkBoxNode06Sensor2Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// The Kind label is colored and named from Sensor2.Kind through PDAT_C1Constant. It sits
        /// at x = 80 beside the Active check box.
        /// </summary>
        private void Creat_labelConNode06Sensor2Kind() {
            if (labelConNode06Sensor2Kind != null) { labelConNode06Sensor2Kind.Dispose(); }
            labelConNode06Sensor2Kind = new Label();
            panelConNode06Sensor2.Controls.Add(labelConNode06Sensor2Kind);
            labelConNode06Sensor2Kind.Location = new Point((int)(080 * MagnifXMainWindow), (int)(003 * MagnifYMainWindow));
            labelConNode06Sensor2Kind.Font = new Font(BasicFontName, 09 * MagnifFontSize);
            labelConNode06Sensor2Kind.AutoSize = true;
            labelConNode06Sensor2Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[06].Sensor2.Kind);
            labelConNode06Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[06].Sensor2.Kind);
            labelConNode06Sensor2Kind.Click += new EventHandler(labelConNode06Sensor2Kind_Click);
            labelConNode06Sensor2Kind.Visible = true; // Default is True
        }
        /// <summary>
        /// The label is hidden while the Kind combo box takes its place. Replace_Remote06Sensor2
        /// later disposes the combo and shows the label again.
        /// </summary>
        private void labelConNode06Sensor2Kind_Click(object sender, EventArgs e) {
            labelConNode06Sensor2Kind.Visible = false;
            Creat_conboBoxlabelConNode06Sensor2Kind();
        }
        #endregion

        #endregion

        #endregion
    }
}
