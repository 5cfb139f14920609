/*
 * Keeps the form's view of remote node 2 in step with the shared PDAT_M1Parameter.Remote[2]
 * record, covering the node's graph area and the settings panel for its sensor 0.
 * ReDisp_panelRemote02 redraws the graph area from the stored values. The Creat_ methods build the
 * sensor 0 panel, its active checkbox, its kind label and its kind combobox. Clicking the sensor
 * panel runs Replace_Remote02Sensor0, which copies every open edit box into Remote[2].Sensor0,
 * sets ParamChanged and puts the read-only labels back. Double-clicking offers to save when
 * ParamChanged is set, closes the panels and redraws. Hovering over the panel completes any
 * pending button drop, using the Dropped flags as one-shot requests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.IO.Ports;

using PDAT_Common_Model1;
using LPR2430ERAV2;
using GalnoDor;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Refreshes the graph area of remote 2 from stored parameters only and reads no edit
        /// controls, so pending edits must already be committed by Replace_Remote02Sensor0.
        /// DispSensor chooses which sensor's permitted and display limits fill the four limit
        /// labels. Each of the three sensor boxes is then shown or blanked by that sensor's own
        /// Active flag, whatever DispSensor is. The main graph's limit lines are drawn last.
        /// </summary>
        private void ReDisp_panelRemote02(int DispSensor)
        {
            string unittmp;
            string placetmp;
            Graphics g_main;

            // Only 0, 1 and 2 are handled; any other DispSensor leaves the four limit labels
            // showing their previous text while the rest of the method still runs.
            switch (DispSensor)
            {
                case 0:
                    // The format string is the fixed caption plus the pattern
                    // EnumFormat_SensorKind returns for the sensor's kind, so the number's
                    // precision follows the kind; the limit value and the unit are the format
                    // arguments.
                    labelPermitMax02.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
                    labelPermitMin02.Text = String.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
                    labelYDispMax02.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
                    labelYDispMin02.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
                    break;
                case 1:
                    labelPermitMax02.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
                    labelPermitMin02.Text = String.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
                    labelYDispMax02.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
                    labelYDispMin02.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
                    break;
                case 2:
                    labelPermitMax02.Text = String.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
                    labelPermitMin02.Text = String.Format("許容下限\u3000 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
                    labelYDispMax02.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
                    labelYDispMin02.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
                    break;
            }

            unittmp = "";
            placetmp = "";

            // Site and product name come from Remote[2] and are refreshed on every call, whether
            // or not any sensor is active.
            labelNodeSite02.Text = String.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[2].RemoteSite);
            labelProductName02.Text = String.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[2].ProductName);
            // Drawing through CreateGraphics paints straight onto the panel outside any Paint
            // handler, so a later repaint of that panel clears it until this method runs again;
            // each Graphics is disposed before the next one is created.
            g_main = panelGraphBoxNode02Sensor0.CreateGraphics();
            // An active sensor gets its unit, location, a background colour chosen by its kind,
            // and its limit box drawn by Draw_LimitGraphBoxNode02Sensor with its index (0 here).
            if (PDAT_M1Parameter.Remote[2].Sensor0.Active)
            {
                unittmp = PDAT_M1Parameter.Remote[2].Sensor0.Unit;
                placetmp = PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation;
                panelGraphBoxNode02Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);
                Draw_LimitGraphBoxNode02Sensor(g_main, 0);
            }
            else
            {
                unittmp = "";
                placetmp = "";
                panelGraphBoxNode02Sensor0.BackColor = System.Drawing.Color.FromName("White");
            }
            // The same unit text goes to both the R02S0 unit label and the graph-box unit label,
            // keeping the two in step.
            labelUnitR02S0.Text = unittmp;
            labelGraphBoxNode02Unit0.Text = unittmp;
            labelGraphBoxNode02Place0.Text = placetmp;
            g_main.Dispose();
            // Same steps for sensor 1, with index 1 passed to the drawing call.
            g_main = panelGraphBoxNode02Sensor1.CreateGraphics();
            if (PDAT_M1Parameter.Remote[2].Sensor1.Active)
            {
                unittmp = PDAT_M1Parameter.Remote[2].Sensor1.Unit;
                placetmp = PDAT_M1Parameter.Remote[2].Sensor1.SensorLocation;
                panelGraphBoxNode02Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind);
                Draw_LimitGraphBoxNode02Sensor(g_main, 1);
            }
            else
            {
                unittmp = "";
                placetmp = "";
                panelGraphBoxNode02Sensor1.BackColor = System.Drawing.Color.FromName("White");
            }
            labelUnitR02S1.Text = unittmp;
            labelGraphBoxNode02Unit1.Text = unittmp;
            labelGraphBoxNode02Place1.Text = placetmp;
            g_main.Dispose();
            // Same steps for sensor 2, with index 2.
            g_main = panelGraphBoxNode02Sensor2.CreateGraphics();
            if (PDAT_M1Parameter.Remote[2].Sensor2.Active)
            {
                unittmp = PDAT_M1Parameter.Remote[2].Sensor2.Unit;
                placetmp = PDAT_M1Parameter.Remote[2].Sensor2.SensorLocation;
                panelGraphBoxNode02Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind);
                Draw_LimitGraphBoxNode02Sensor(g_main, 2);
            }
            else
            {
                unittmp = "";
                placetmp = "";
                panelGraphBoxNode02Sensor2.BackColor = System.Drawing.Color.FromName("White");
            }
            labelUnitR02S2.Text = unittmp;
            labelGraphBoxNode02Unit2.Text = unittmp;
            labelGraphBoxNode02Place2.Text = placetmp;
            g_main.Dispose();
            // The main graph box is drawn after all three sensor boxes, using the limit lines for
            // remote 2.
            g_main = GraphBoxNode02.CreateGraphics();
            Draw_LimitLineMainRemote02(g_main);
            g_main.Dispose();
        }

        /// <summary>
        /// Handles a double-click on the sensor panel, which Creat_panelConNode02Sensor0 wires to
        /// this method. If anything changed, the sensor buttons are updated and the user is asked
        /// whether to save. The panels are closed and the graph redrawn whether the answer is Yes
        /// or No, so choosing No still keeps the edited values in memory.
        /// </summary>
        private void panelConNode02_DoubleClick(object sender, EventArgs e)
        {
            if (PDAT_M1Parameter.ParamChanged)
            {
                // Each of the three sensor buttons of remote 2 is enabled exactly when that
                // sensor's Active flag is set, so a checkbox change shows up on the buttons.
                buttonR02S0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
                buttonR02S1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
                buttonR02S2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;

                if (MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Only a Yes answer writes the file; the false argument is passed through
                    // unchanged to Remote_File.
                    PDAT_M1FileSystem.Remote_File(false);
                }
            }

            // Both panels are disposed before the redraw, so the redraw works on the graph area
            // and not on the editing panels.
            Dispose_panelProductSelect();
            Dispose_panelConNode02();
            // The redraw uses the sensor index stored in Remote[2].DispSensor, not a fixed index.
            ReDisp_panelRemote02(PDAT_M1Parameter.Remote[2].DispSensor);
        }

        /// <summary>
        /// Commits every open editor of sensor 0 on remote 2. Each field follows one pattern: if
        /// its edit box exists, a non-empty string or a value that parses is stored; otherwise the
        /// old value is kept. ParamChanged is then set either way, the box is disposed and its
        /// field nulled so the next call skips it, and the label is refreshed from the stored
        /// value. Fields with no open box only get their labels refreshed.
        /// </summary>
        private void Replace_Remote02Sensor0()
        {
            double d_tmp;

            // The kind is not read from the combobox here; the kind label below reads Kind back
            // from Remote[2].Sensor0, so it shows whatever value is stored.
            if (conboBoxlabelConNode02Sensor0Kind != null)
            {
                conboBoxlabelConNode02Sensor0Kind.Dispose();
            }
            if (labelConNode02Sensor0Kind != null)
            {
                labelConNode02Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);
                labelConNode02Sensor0Kind.Visible = true;
            }

            if (textBoxConNode02Sensor0Info != null)
            {
                // An empty box keeps the earlier SensorInfo, so this path cannot clear the text;
                // for example, an empty box leaves "old note" in place, yet ParamChanged is still
                // set.
                if (textBoxConNode02Sensor0Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo = textBoxConNode02Sensor0Info.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode02Sensor0Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo);
                labelConNode02Sensor0Info.Visible = true;
                textBoxConNode02Sensor0Info.Dispose();
                // Nulling the field is what makes the null check above false on the next click;
                // without it the next call would use the disposed box.
                textBoxConNode02Sensor0Info = null;
            }

            if (textBoxConNode02Sensor0Location != null)
            {
                if (textBoxConNode02Sensor0Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation = textBoxConNode02Sensor0Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode02Sensor0Location.Text = String.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[2].Sensor0.SensorLocation);
                labelConNode02Sensor0Location.Visible = true;
                textBoxConNode02Sensor0Location.Dispose();
                textBoxConNode02Sensor0Location = null;
            }

            // Runs even when no info box was open, so the label always matches the stored
            // SensorInfo after a click.
            if (labelConNode02Sensor0Info != null)
            {
                labelConNode02Sensor0Info.Text = String.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[2].Sensor0.SensorInfo);
            }

            if (textBoxConNode02Sensor0DisplayMax != null)
            {
                // double.TryParse without a culture uses the current culture; "12.5" stores 12.5,
                // while "abc" or an empty box leaves DisplayMax unchanged but still marks the
                // parameters as changed.
                if (double.TryParse(textBoxConNode02Sensor0DisplayMax.Text, out d_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0DisplayMax.Dispose();
                textBoxConNode02Sensor0DisplayMax = null;
                // The label is shown again only when a box was open, because the label is hidden
                // while its box is in use.
                labelConNode02Sensor0DisplayMax.Visible = true;
            }
            if (labelConNode02Sensor0DisplayMax != null)
            {
                // Uses the same kind-dependent pattern as the limit labels in
                // ReDisp_panelRemote02, so both places show the value with the same precision and
                // unit.
                labelConNode02Sensor0DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
            }

            // Same commit-then-refresh steps for DisplayMin; DisplayMin is not compared with
            // DisplayMax, so a minimum above the maximum is stored as typed.
            if (textBoxConNode02Sensor0DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode02Sensor0DisplayMin.Text, out d_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0DisplayMin.Dispose();
                textBoxConNode02Sensor0DisplayMin = null;
                labelConNode02Sensor0DisplayMin.Visible = true;
            }
            if (labelConNode02Sensor0DisplayMin != null)
            {
                labelConNode02Sensor0DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
            }

            // Same steps for PermittedMax, which ReDisp_panelRemote02 shows in the upper
            // permitted-limit label.
            if (textBoxConNode02Sensor0PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode02Sensor0PermittedMax.Text, out d_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0PermittedMax.Dispose();
                textBoxConNode02Sensor0PermittedMax = null;
                labelConNode02Sensor0PermittedMax.Visible = true;
            }
            if (labelConNode02Sensor0PermittedMax != null)
            {
                labelConNode02Sensor0PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
            }

            // Same steps for PermittedMin.
            if (textBoxConNode02Sensor0PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode02Sensor0PermittedMin.Text, out d_tmp))
                 {
                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0PermittedMin.Dispose();
                textBoxConNode02Sensor0PermittedMin = null;
                labelConNode02Sensor0PermittedMin.Visible = true;
            }
            if (labelConNode02Sensor0PermittedMin != null)
            {
                labelConNode02Sensor0PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind, 0),
                    PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
            }

            // The unit combobox is only disposed; no unit is read from it here, and the label
            // shows Remote[2].Sensor0.Unit as stored.
            if (comboBoxConNode02Sensor0Unit != null)
            {
                comboBoxConNode02Sensor0Unit.Dispose();
                labelConNode02Sensor0Unit.Visible = true;
            }
            if (labelConNode02Sensor0Unit != null)
            {
                labelConNode02Sensor0Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[2].Sensor0.Unit);
            }

            // Percent is parsed as a float, unlike the double limits, and the same keep-on-failure
            // rule applies.
            if (textBoxConNode02Sensor0Percent != null)
            {
                float f_tmp = 0;

                if(float.TryParse(textBoxConNode02Sensor0Percent.Text, out f_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.Percent = f_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0Percent.Dispose();
                textBoxConNode02Sensor0Percent = null;
            }
            if (labelConNode02Sensor0Percent != null)
            {
                // The percent label is refreshed on every call, but this block does not make it
                // visible again.
                labelConNode02Sensor0Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[2].Sensor0.Percent);
            }

            // ADCA and ADCB are doubles that use the same parse-or-keep rule.
            if (textBoxConNode02Sensor0ADCA != null)
            {
                if (double.TryParse(textBoxConNode02Sensor0ADCA.Text, out d_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.ADCA = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0ADCA.Dispose();
                textBoxConNode02Sensor0ADCA = null;
            }
            if (labelConNode02Sensor0ADCA != null)
            {
                // Shown with eight decimals; for example 0.00012345678 is displayed as 0.00012346.
                labelConNode02Sensor0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[2].Sensor0.ADCA);
            }

            if (textBoxConNode02Sensor0ADCB != null)
            {
                if (double.TryParse(textBoxConNode02Sensor0ADCB.Text, out d_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.ADCB = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0ADCB.Dispose();
                textBoxConNode02Sensor0ADCB = null;
            }
            if (labelConNode02Sensor0ADCB != null)
            {
                // ADCB is shown with six decimals, two fewer than ADCA.
                labelConNode02Sensor0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[2].Sensor0.ADCB);
            }

            // CoefA and CoefB follow the same pattern, with display formats taken from the form's
            // format fields.
            if (textBoxConNode02Sensor0CoefA != null)
            {
                if (double.TryParse(textBoxConNode02Sensor0CoefA.Text, out d_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.CoefA = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0CoefA.Dispose();
                textBoxConNode02Sensor0CoefA = null;
            }
            if (labelConNode02Sensor0CoefA != null)
            {
                labelConNode02Sensor0CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[2].Sensor0.CoefA);
            }

            if (textBoxConNode02Sensor0CoefB != null)
            {
                if (double.TryParse(textBoxConNode02Sensor0CoefB.Text, out d_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.CoefB = d_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0CoefB.Dispose();
                textBoxConNode02Sensor0CoefB = null;
            }
            if (labelConNode02Sensor0CoefB != null)
            {
                labelConNode02Sensor0CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[2].Sensor0.CoefB);
            }

            // The calibration date is display-only here; year, month and day are passed as three
            // separate format arguments.
            if (labelConNode02Sensor0LastCalibrated != null)
            {
                labelConNode02Sensor0LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated,
                    PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[2].Sensor0.LastCalibrated.Day);
            }

            if (textBoxConNode02Sensor0VoltageMax != null)
            {
                float f_tmp = 0;

                // Voltage limits are floats shown with one decimal, so 3.26 is displayed as "3.3
                // V" while the full value is stored.
                if (float.TryParse(textBoxConNode02Sensor0VoltageMax.Text, out f_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.VoltageMax = f_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0VoltageMax.Dispose();
                textBoxConNode02Sensor0VoltageMax = null;
            }
            if (labelConNode02Sensor0VoltageMax != null)
            {
                labelConNode02Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMax);
            }

            if (textBoxConNode02Sensor0VoltageMin != null)
            {
                float f_tmp = 0;

                if (float.TryParse(textBoxConNode02Sensor0VoltageMin.Text, out f_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.VoltageMin = f_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0VoltageMin.Dispose();
                textBoxConNode02Sensor0VoltageMin = null;
            }
            if (labelConNode02Sensor0VoltageMin != null)
            {
                labelConNode02Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor0.VoltageMin);
            }

            // Unlike the fields above, the AveragePoint label is refreshed only inside this block,
            // so it changes only when a box was open; int.TryParse rejects "10.5", which keeps the
            // old count.
            if (textBoxConNode02Sensor0AveragePoint != null)
            {
                int i_tmp;

                if (int.TryParse(textBoxConNode02Sensor0AveragePoint.Text, out i_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.AveragePoint = i_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0AveragePoint.Dispose();
                textBoxConNode02Sensor0AveragePoint = null;
                labelConNode02Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[2].Sensor0.AveragePoint);
            }

            if (checkBoxConNode02Sensor0HighElelimation != null)
            {
                // The checkbox state is copied on every call while the checkbox exists;
                // ParamChanged is not set here and the checkbox is not disposed.
                PDAT_M1Parameter.Remote[2].Sensor0.HighElelimation = checkBoxConNode02Sensor0HighElelimation.Checked;
            }

            // AverageCount uses the same integer parse-or-keep rule, with its label refreshed
            // inside the block.
            if (textBoxConNode02Sensor0AverageCount != null)
            {
                int i_tmp;

                if (int.TryParse(textBoxConNode02Sensor0AverageCount.Text, out i_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.AverageCount = i_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0AverageCount.Dispose();
                textBoxConNode02Sensor0AverageCount = null;
                labelConNode02Sensor0AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[2].Sensor0.AverageCount);
            }

            // ADCPermit is parsed as an int and follows the same steps as AverageCount.
            if (textBoxConNode02Sensor0ADCPermit != null)
            {
                int i_tmp;

                if (int.TryParse(textBoxConNode02Sensor0ADCPermit.Text, out i_tmp))
                {
                    PDAT_M1Parameter.Remote[2].Sensor0.ADCPermit = i_tmp;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode02Sensor0ADCPermit.Dispose();
                textBoxConNode02Sensor0ADCPermit = null;
                labelConNode02Sensor0ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[2].Sensor0.ADCPermit);
            }
        }

        /// <summary>
        /// Builds the sensor 0 panel inside panelConNode02, disposing any earlier one first so
        /// repeated calls do not stack panels. Position and size are design pixels scaled by the
        /// window factors; with both factors at 1.5 the panel sits at x 219 and measures 243 by
        /// 477.
        /// </summary>
        private void Creat_panelConNode02Sensor0()
        {
            if (panelConNode02Sensor0 != null)
            {
                panelConNode02Sensor0.Dispose();
            }
            panelConNode02Sensor0 = new Panel();
            panelConNode02.Controls.Add(panelConNode02Sensor0);
            panelConNode02Sensor0.Location = new System.Drawing.Point((int)(146 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            panelConNode02Sensor0.Size = new System.Drawing.Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode02Sensor0.BorderStyle = BorderStyle.FixedSingle;
            // Double-click commits the whole node and closes it, single click commits the sensor
            // edits, and hover acts as the drop target for pending button drops.
            panelConNode02Sensor0.DoubleClick += new EventHandler(panelConNode02_DoubleClick);
            panelConNode02Sensor0.Click += new EventHandler(panelConNode02Sensor0_Click);
            panelConNode02Sensor0.MouseHover += new EventHandler(panelConNode02Sensor0_MouseHover);
        }

        /// <summary>
        /// Acts as a drop target: a Dropped flag set elsewhere is acted on the next time the
        /// pointer rests on this panel. Each flag is cleared after use, so a drop is applied once.
        /// Several flags set together are all handled in a single hover, in product, node, lot and
        /// sensor order.
        /// </summary>
        void panelConNode02Sensor0_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // DestinationRemote is set before Assign_ProductCondition and passed to it as the
                // target.
                PDAT_M1Parameter.DestinationRemote = 2;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 2;
                // Assign_RemoteNode gets no argument, so DestinationRemote must be set before the
                // call; the node selection panels are disposed after the assignment.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                // Lot drops use DestinationLot rather than DestinationRemote, with the same value
                // 2.
                PDAT_M1Parameter.DestinationLot = 2;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            if (SensorButtonDropped)
            {
                // A sensor drop on this panel always targets sensor 0 of remote 2; both
                // destination fields are set before Assign_RemoteSensor, which takes no arguments.
                PDAT_M1Parameter.DestinationRemote = 2;
                PDAT_M1Parameter.DestinationSensor = 0;
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// A single click commits any open editors of sensor 0 through Replace_Remote02Sensor0.
        /// </summary>
        void panelConNode02Sensor0_Click(object sender, EventArgs e)
        {
            Replace_Remote02Sensor0();
        }

        /// <summary>
        /// Creates the active checkbox on the sensor panel, so panelConNode02Sensor0 must already
        /// exist. Its initial state comes from Remote[2].Sensor0.Active, and any earlier checkbox
        /// is disposed first.
        /// </summary>
        private void Creat_checkBoxNode02Sensor0Active()
        {
            if (checkBoxNode02Sensor0Active != null)
            {
                checkBoxNode02Sensor0Active.Dispose();
            }
            checkBoxNode02Sensor0Active = new CheckBox();
            panelConNode02Sensor0.Controls.Add(checkBoxNode02Sensor0Active);
            checkBoxNode02Sensor0Active.Location = new System.Drawing.Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode02Sensor0Active.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode02Sensor0Active.AutoSize = true;
            checkBoxNode02Sensor0Active.Text = NameConNodeSensor0Active;
            checkBoxNode02Sensor0Active.Checked = PDAT_M1Parameter.Remote[2].Sensor0.Active;
            checkBoxNode02Sensor0Active.Click += new EventHandler(checkBoxNode02Sensor0Active_Click);
        }

        /// <summary>
        /// By the time Click fires the checkbox has already toggled, so Checked holds the new
        /// state. The panel contents are built or removed first, then Active is stored, and
        /// ParamChanged is set so the next double-click offers to save.
        /// </summary>
        void checkBoxNode02Sensor0Active_Click(object sender, EventArgs e)
        {
            if (checkBoxNode02Sensor0Active.Checked)
            {
                Init_panelConNode02Sensor0();
            }
            else
            {
                Dispose_panelCondNode02Sensor0();
            }
            PDAT_M1Parameter.Remote[2].Sensor0.Active = checkBoxNode02Sensor0Active.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Creates the kind label with its text and background colour taken from the stored Kind;
        /// clicking it swaps in the kind combobox. Any earlier label is disposed first.
        /// </summary>
        private void Creat_labelConNode02Sensor0Kind()
        {
            if (labelConNode02Sensor0Kind != null)
            {
                labelConNode02Sensor0Kind.Dispose();
            }
            labelConNode02Sensor0Kind = new Label();
            panelConNode02Sensor0.Controls.Add(labelConNode02Sensor0Kind);
            labelConNode02Sensor0Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode02Sensor0Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode02Sensor0Kind.AutoSize = true;
            labelConNode02Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);
            labelConNode02Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);
            labelConNode02Sensor0Kind.Click += new EventHandler(labelConNode02Sensor0Kind_Click);
            labelConNode02Sensor0Kind.Visible = true;
        }

        /// <summary>
        /// Hides the label before creating the combobox at the same position, so only one of the
        /// two is visible.
        /// </summary>
        void labelConNode02Sensor0Kind_Click(object sender, EventArgs e)
        {
            labelConNode02Sensor0Kind.Visible = false;
            Creat_conboBoxlabelConNode02Sensor0Kind();
        }

        /// <summary>
        /// Builds the kind combobox at the label's position and brings it to the front so it covers
        /// the label. It starts with the current kind's name as its text and offers 16 fixed names.
        /// A committed selection is passed to
        /// conboBoxlabelConNode02Sensor0Kind_SelectionChangeCommitted. Replace_Remote02Sensor0
        /// later disposes the combobox and shows the label again.
        /// </summary>
        private void Creat_conboBoxlabelConNode02Sensor0Kind()
        {
            if (conboBoxlabelConNode02Sensor0Kind != null)
            {
                conboBoxlabelConNode02Sensor0Kind.Dispose();
            }
            conboBoxlabelConNode02Sensor0Kind = new ComboBox();
            panelConNode02Sensor0.Controls.Add(conboBoxlabelConNode02Sensor0Kind);
            conboBoxlabelConNode02Sensor0Kind.Location = new System.Drawing.Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            conboBoxlabelConNode02Sensor0Kind.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            conboBoxlabelConNode02Sensor0Kind.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            conboBoxlabelConNode02Sensor0Kind.SelectionChangeCommitted += new EventHandler(conboBoxlabelConNode02Sensor0Kind_SelectionChangeCommitted);
            conboBoxlabelConNode02Sensor0Kind.Items.Clear();
            // The text is set before any items exist, so it shows the current name without
            // selecting an item; SelectedIndex stays -1 until the user picks one.
            conboBoxlabelConNode02Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind);
            conboBoxlabelConNode02Sensor0Kind.Items.Add("K型熱電対");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("圧力センサ");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("湿度センサ");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("流量センサ");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("電流センサ");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("加速度センサ");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("角度センサ");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("他のセンサ");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("温度制御機");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("圧力制御機");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("湿度制御機");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("流量制御機");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("酸素制御機");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("炭酸ガス制御機");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("他の制御機");
            conboBoxlabelConNode02Sensor0Kind.Items.Add("未設定");
            conboBoxlabelConNode02Sensor0Kind.BringToFront();
        }
    }
}
