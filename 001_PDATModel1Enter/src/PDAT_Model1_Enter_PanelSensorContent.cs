/*
 * Shows the fields of the sensor picked by PDAT_E1Parameter.Selected_Sensor in a draggable panel,
 * where each field can switch between a read-only label and an editor placed over it.
 * Creat_panelSensorContent builds the panel and wires its mouse handlers, the Creat_label methods
 * place labels inside it, and clicking a label creates a TextBox or ComboBox in the same spot.
 * Edits go back into PDAT_E1Parameter.Sensor in two ways: through an editor's own handlers, or all
 * at once through Replace_SensorContent when the panel background is left-clicked. The shared flag
 * PDAT_E1Parameter.ParamChanged records that data changed, and a double-click on the panel writes
 * the file through PDAT_E1FileSystem.Sensor_File when the flag is set, then clears the panel's
 * parts. Positions, sizes and fonts set at creation are base values multiplied by
 * MagnifXEnterWindow, MagnifYEnterWindow or MagnifFontSize.
 */
using System;
using System.Windows.Forms;
using PDAT_Common_Model1;
using System.Drawing;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Recreates the sensor panel. Disposing an existing panel also disposes every label and
        /// editor inside it, but their fields still point at the disposed objects, which is why the
        /// editor tests in Replace_SensorContent check IsDisposed as well as null. This method must
        /// run before any Creat_label method, because each of them adds its control to
        /// panelSensorContent without a null check.
        /// </summary>
        private void Creat_panelSensorContent()
        {
            //-- if foundset, the content is erased --
            if (this.panelSensorContent != null) { this.panelSensorContent.Dispose(); }

            //-- create panelSensorContent --
            this.panelSensorContent = new Panel();
            // The panel joins panelSensor before Location is set, so its coordinates are relative
            // to panelSensor. With MagnifXEnterWindow 1.5 and MagnifYEnterWindow 1.2 it lands at
            // (300, 120) and measures 450 by 336; the (int) casts drop any fraction.
            this.panelSensor.Controls.Add(this.panelSensorContent);
            this.panelSensorContent.Location = new Point((int)(200 * MagnifXEnterWindow), (int)(100 * MagnifYEnterWindow));
            this.panelSensorContent.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(280 * MagnifYEnterWindow));
            this.panelSensorContent.BorderStyle = BorderStyle.Fixed3D;
            this.panelSensorContent.BackColor = Color.FromName(BackColorpanelSensorContent);
            // Raises the new panel above its siblings in panelSensor so it is not hidden behind
            // controls that were added earlier.
            this.panelSensorContent.BringToFront();
            // These five handlers make up all of the panel's own interaction: press, move and
            // release drag it; a left click commits open editors; a double-click saves and clears.
            // Clicks that land on a child label or editor go to that child and do not reach these
            // handlers.
            this.panelSensorContent.MouseUp += new MouseEventHandler(this.panelSensorContent_MouseUp);
            this.panelSensorContent.MouseMove += new MouseEventHandler(this.panelSensorContent_MouseMove);
            this.panelSensorContent.MouseDown += new MouseEventHandler(this.panelSensorContent_MouseDown);
            this.panelSensorContent.MouseClick += new MouseEventHandler(this.panelSensorContent_MouseClick);
            this.panelSensorContent.DoubleClick += new EventHandler(this.panelSensorContent_DoubleClick);
        }
        /// <summary>
        /// Any mouse button starts a drag. The press point is stored in the panel's own client
        /// coordinates, and MouseMove uses it as the fixed grab offset.
        /// </summary>
        private void panelSensorContent_MouseDown(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        private void panelSensorContent_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
            {
                // The new location is the old one shifted by how far the pointer has left the grab
                // point. For example, with the panel at (200, 100), grabbed at (10, 10) and the
                // pointer now at (15, 12), the panel moves to (205, 102). The panel is then under
                // the pointer again at (10, 10), so the next move starts from zero offset.
                this.panelSensorContent.Location = new Point(this.panelSensorContent.Location.X + e.X - HoldPosX, this.panelSensorContent.Location.Y + e.Y - HoldPosY);
            }
        }
        private void panelSensorContent_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag for any button. Later moves with no button held leave the panel where
            // it is.
            buttonSensorMoving = false;
        }
        private void panelSensorContent_DoubleClick(object sender, EventArgs e)
        {
            // Nothing is written unless some handler has set ParamChanged. The flag is cleared
            // only after Sensor_File returns, so an exception in the write leaves it set and the
            // next double-click tries again.
            if (PDAT_E1Parameter.ParamChanged)
            {
                PDAT_E1FileSystem.Sensor_File(false);
                PDAT_E1Parameter.ParamChanged = false;
                // Redisplay runs only on the save path, after the flag is reset, so it sees the
                // saved state.
                ReDisp_SensorContent();
            }
            // Runs whether or not anything was saved, so a double-click always closes the panel's
            // parts.
            Dispose_panelSensorContentParts();
        }
        private void panelSensorContent_MouseClick(object sender, MouseEventArgs e)
        {
            // The left button commits every open editor through Replace_SensorContent; the right
            // button is accepted and does nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        //-- 左クリック --
                        Replace_SensorContent();
                        break;
                    }
                case MouseButtons.Right:
                    {
                        //-- 右クリック --
                        //-- 処理はありません --
                        break;
                    }
            }
        }
        /// <summary>
        /// Commits and closes every editor that is open in the panel, then rewrites each label from
        /// the selected sensor record. Each field follows the same order: if its editor exists and
        /// is not yet disposed, parse the text into the record, dispose the editor and show the
        /// label again; then, whether or not an editor was open, reformat the label from the
        /// record. Because the second step is unconditional, a left click also refreshes labels
        /// after the record was changed elsewhere.
        /// </summary>
        private void Replace_SensorContent()
        {
            // Reused for every double field. It is read only inside a successful TryParse branch,
            // so a value left over from one field is never stored into another.
            double TemporaryDouble = 0.0;

            //-- labelSensorContent_SensorKind --
            //-- panel was parts falling apart? --
            if (this.comboBoxlabelSensorContent_SensorKind != null) { this.comboBoxlabelSensorContent_SensorKind.Dispose(); }
            //-- the processing after pertinent data --
            if (this.labelSensorContent_SensorKind != null)
            {
                // If the kind combo was open, it was disposed just above without its selection
                // being read, so only a choice committed through SelectionChangeCommitted changes
                // Kind. The label shows the stored Kind.
                this.labelSensorContent_SensorKind.Text = string.Format(FormatlabelSensorGeneralKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind));
            }

            //-- textBoxSensorContent_SensorInfo --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorInfo != null && !this.textBoxSensorContent_SensorInfo.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (textBoxSensorContent_SensorInfo.Text != "")
                {
                    // An empty box keeps the previous SensorInfo. For example, clearing the text
                    // and clicking the panel leaves the old description in place.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo = textBoxSensorContent_SensorInfo.Text;
                }
                //-- labelSensorContent_SensorInfo --
                labelSensorContent_SensorInfo.Text = string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo);
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorInfo.Dispose();
                // The label comes back before the unconditional rewrite below, so it is visible by
                // the time its text is refreshed.
                labelSensorContent_SensorInfo.Visible = true;
            }
            //-- if only labelSensorContent_SensorInfo --
            if (this.labelSensorContent_SensorInfo != null)
            {
                // Runs even when no editor was open, so the info label always matches the record
                // after a left click on the panel.
                this.labelSensorContent_SensorInfo.Text = string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo);
            }

            //-- textBoxSensorContent_SensorDisplayMax --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorDisplayMax != null && !this.textBoxSensorContent_SensorDisplayMax.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorDisplayMax.Text, out TemporaryDouble))
                {
                    // double.TryParse uses the current culture. On failure, such as "abc",
                    // DisplayMax keeps its old value, but the box is still disposed below, so the
                    // typed text is lost without a message.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorDisplayMax.Dispose();
                // The label was hidden while its editor was open; showing it again completes the
                // swap back.
                this.labelSensorContent_SensorDisplayMax.Visible = true;
            }
            //-- if only labelSensorContent_SensorDisplayMax --
            if (this.labelSensorContent_SensorDisplayMax != null)
            {
                // EnumFormat_SensorKind gives a format string for the sensor kind and the argument
                // 0. Slot 0 receives the numeric value and slot 1 the Unit, so the four range
                // labels share one layout per kind.
                this.labelSensorContent_SensorDisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax,
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            }

            //-- textBoxSensorContent_SensorDisplayMin --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorDisplayMin != null && !this.textBoxSensorContent_SensorDisplayMin.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorDisplayMin.Text, out TemporaryDouble))
                {
                    // Same parse-or-keep rule as DisplayMax: unparsable text leaves DisplayMin
                    // unchanged and the editor is discarded.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorDisplayMin.Dispose();
                // Restores the label that the min editor covered.
                this.labelSensorContent_SensorDisplayMin.Visible = true;
            }
            //-- if only labelSensorContent_SensorDisplayMin --
            if (this.labelSensorContent_SensorDisplayMin != null)
            {
                // Formatted with the same kind-based string as DisplayMax, so min and max always
                // use the same precision and unit.
                this.labelSensorContent_SensorDisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin,
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            }
            
            //-- textBoxSensorContent_SensorPermittedMax --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorPermittedMax != null && !this.textBoxSensorContent_SensorPermittedMax.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorPermittedMax.Text, out TemporaryDouble))
                {
                    // Same parse-or-keep rule: PermittedMax changes only when the box holds a
                    // number the current culture accepts.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorPermittedMax.Dispose();
                // Restores the label that the permitted-max editor covered.
                this.labelSensorContent_SensorPermittedMax.Visible = true;
            }
            //-- if only labelSensorContent_SensorPermittedMax --
            if (this.labelSensorContent_SensorPermittedMax != null)
            {
                // Uses the same kind-based format and Unit slot as the display range labels.
                this.labelSensorContent_SensorPermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax,
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            }

            //-- textBoxSensorContent_SensorPermittedMin --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorPermittedMin != null && !this.textBoxSensorContent_SensorPermittedMin.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorPermittedMin.Text, out TemporaryDouble))
                {
                    // Same parse-or-keep rule for PermittedMin.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorPermittedMin.Dispose();
                // Restores the label that the permitted-min editor covered.
                this.labelSensorContent_SensorPermittedMin.Visible = true;
            }
            //-- if only labelSensorContent_SensorPermittedMin --
            if (this.labelSensorContent_SensorPermittedMin != null)
            {
                // Uses the same kind-based format and Unit slot as the display range labels.
                this.labelSensorContent_SensorPermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin,
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            }

            //-- labelSensorContent_SensorUnit --
            //-- panel was parts falling apart? --
            //-- the filthy thing is abolished --
            if (this.comboBoxSensorContent_SensorUnit != null) 
            {
                // The unit combo is disposed without its text being read, so this sweep does not
                // change Unit. The label below shows the stored Unit.
                this.comboBoxSensorContent_SensorUnit.Dispose();
                this.labelSensorContent_SensorUnit.Visible = true;
            }
            //-- if only labelSensorContent_SensorUnit --
            if (this.labelSensorContent_SensorUnit != null)
            {
                // Rewritten from the record even when no unit combo was open.
                this.labelSensorContent_SensorUnit.Text = string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            }

            //-- textBoxSensorContent_SensorPercent --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorPercent != null && !this.textBoxSensorContent_SensorPercent.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                float TemporaryPercent = 0.0f;
                // Percent is parsed as float. For example, "12.5" stores 12.5f, while text that
                // does not parse keeps the old Percent.
                if (float.TryParse(textBoxSensorContent_SensorPercent.Text, out TemporaryPercent))
                {
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent = TemporaryPercent;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorPercent.Dispose();
            }
            //-- if only labelSensorContent_SensorPercent --
            if (this.labelSensorContent_SensorPercent != null)
            {
                // Reformatted from the record whether or not the percent editor was open.
                this.labelSensorContent_SensorPercent.Text = string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent);
            }

            //-- textBoxSensorContent_SensorADCA --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorADCA != null && !this.textBoxSensorContent_SensorADCA.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorADCA.Text, out TemporaryDouble))
                {
                    // Same parse-or-keep rule for ADCA.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorADCA.Dispose();
            }
            //-- if only labelSensorContent_SensorADCA --
            if (this.labelSensorContent_SensorADCA != null)
            {
                // The custom format always shows eight decimals. For example, 0.0012345 appears as
                // 0.00123450, and a value with more digits is rounded to eight.
                this.labelSensorContent_SensorADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA);
            }

            //-- textBoxSensorContent_SensorADCB --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorADCB != null && !this.textBoxSensorContent_SensorADCB.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorADCB.Text, out TemporaryDouble))
                {
                    // Same parse-or-keep rule for ADCB.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorADCB.Dispose();
            }
            //-- if only labelSensorContent_SensorADCB --
            if (this.labelSensorContent_SensorADCB != null)
            {
                // Six fixed decimals here. For example, 1.5 appears as 1.500000.
                this.labelSensorContent_SensorADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB);
            }

            //-- textBoxSensorContent_SensorCoefA --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorCoefA != null && !this.textBoxSensorContent_SensorCoefA.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorCoefA.Text, out TemporaryDouble))
                {
                    // Same parse-or-keep rule for CoefA.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorCoefA.Dispose();
            }
            //-- if only labelSensorContent_SensorCoefA --
            if (this.labelSensorContent_SensorCoefA != null)
            {
                // The CoefA label uses its own format constant, separate from the kind-based range
                // format.
                this.labelSensorContent_SensorCoefA.Text = string.Format(FormatlabelProductSensorContent_SensorCoefA, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA);
            }

            //-- textBoxSensorContent_SensorCoefB --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorCoefB != null && !this.textBoxSensorContent_SensorCoefB.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                if (double.TryParse(textBoxSensorContent_SensorCoefB.Text, out TemporaryDouble))
                {
                    // Same parse-or-keep rule for CoefB.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB = TemporaryDouble;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorCoefB.Dispose();
            }
            //-- if only labelSensorContent_SensorCoefB --
            if (this.labelSensorContent_SensorCoefB != null)
            {
                // The CoefB label uses its own format constant, like CoefA.
                this.labelSensorContent_SensorCoefB.Text = string.Format(FormatlabelProductSensorContent_SensorCoefB, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB);
            }

            //-- labelSensorContent_SensorLastCalibrated --
            //-- panel was parts falling apart? --
            //-- the filthy thing is abolished --
            //-- NO corresponding --
            //-- if only labelSensorContent_SensorLastCalibrated --
            if (this.labelSensorContent_SensorLastCalibrated != null)
            {
                // LastCalibrated has no editor in this sweep, so the label is only refreshed.
                // Year, Month and Day are passed as three separate arguments, so the format string
                // addresses slots 0 to 2.
                this.labelSensorContent_SensorLastCalibrated.Text = string.Format(FormatlabelSensorGeneralLastCalibrated,
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Year,
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Month,
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Day);
            }

            //-- textBoxSensorContent_SensorVoltageMax --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorVoltageMax != null && !this.textBoxSensorContent_SensorVoltageMax.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                float TemporaryVoltageMax = 0.0f;
                // VoltageMax is parsed as float. Text that does not parse keeps the old value, and
                // the box is disposed either way.
                if (float.TryParse(textBoxSensorContent_SensorVoltageMax.Text, out TemporaryVoltageMax))
                {
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax = TemporaryVoltageMax;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorVoltageMax.Dispose();
            }
            //-- if only labelSensorContent_SensorVoltageMax --
            if (this.labelSensorContent_SensorVoltageMax != null)
            {
                // "{0:0.0}" rounds to one decimal. For example, 4.96 appears as "5.0" with the
                // unit V appended.
                this.labelSensorContent_SensorVoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax);
            }

            //-- textBoxSensorContent_SensorVoltageMin --
            //-- panel was parts falling apart? --
            if (this.textBoxSensorContent_SensorVoltageMin != null && !this.textBoxSensorContent_SensorVoltageMin.IsDisposed)
            {
                //-- because it is datatype, the data also takes over --
                float TemporaryVoltageMin = 0.0f;
                // Same float parse-or-keep rule for VoltageMin.
                if (float.TryParse(textBoxSensorContent_SensorVoltageMin.Text, out TemporaryVoltageMin))
                {
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin = TemporaryVoltageMin;
                }
                //-- the filthy thing is abolished --
                this.textBoxSensorContent_SensorVoltageMin.Dispose();
            }
            //-- if only labelSensorContent_SensorVoltageMin --
            if (this.labelSensorContent_SensorVoltageMin != null)
            {
                // Same one-decimal format as VoltageMax.
                this.labelSensorContent_SensorVoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin);
            }
        }
        /// <summary>
        /// Creates the kind label at the panel's top-left. Any earlier instance is disposed first;
        /// disposing removes it from panelSensorContent, so repeated calls do not pile up duplicate
        /// labels.
        /// </summary>
        private void Creat_labelSensorContent_SensorKind()
        {
            //-- if foundset, the content is erased --
            if (this.labelSensorContent_SensorKind != null) { this.labelSensorContent_SensorKind.Dispose(); }

            //-- create labelSensorContent_SensorKind --
            this.labelSensorContent_SensorKind = new Label();
            this.panelSensorContent.Controls.Add(this.labelSensorContent_SensorKind);
            this.labelSensorContent_SensorKind.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            // The font size scales with MagnifFontSize. For example, 9 × 1.2 gives a 10.8 pt font,
            // while positions use the separate X and Y factors.
            this.labelSensorContent_SensorKind.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            this.labelSensorContent_SensorKind.AutoSize = true;
            //-- change with the type of sensorKind --
            this.labelSensorContent_SensorKind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind);
            // BackColor and Text both come from the current Kind. The kind-change handler repeats
            // the same two assignments so colour and name stay in step after a change.
            this.labelSensorContent_SensorKind.Text = string.Format(FormatlabelSensorGeneralKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind));
            // A click on this label opens the kind selector; it is the only way to change Kind in
            // the code shown here.
            this.labelSensorContent_SensorKind.Click += new EventHandler(this.labelSensorContent_SensorKind_Click);
            this.labelSensorContent_SensorKind.Visible = true;
        }
        /// <summary>
        /// Replaces the label text with the fixed NamelabelSensorGeneralKind while the selector is
        /// open. The label stays visible, and the combo sits beside it at x 100.
        /// </summary>
        private void labelSensorContent_SensorKind_Click(object sender, EventArgs e)
        {
            //-- "..." --
            labelSensorContent_SensorKind.Text = NamelabelSensorGeneralKind;
            //-- make combobox --
            Creat_comboBoxlabelSensorContent_SensorKind();
        }
        /// <summary>
        /// Builds the kind selector. An earlier combo is disposed first, so clicking the label
        /// twice still leaves only one selector in the panel.
        /// </summary>
        private void Creat_comboBoxlabelSensorContent_SensorKind()
        {
            //-- if foundset, the content is erased --
            if (this.comboBoxlabelSensorContent_SensorKind != null) { this.comboBoxlabelSensorContent_SensorKind.Dispose(); }

            //-- create comboBoxlabelSensorContent_SensorKind --
            this.comboBoxlabelSensorContent_SensorKind = new ComboBox();
            this.panelSensorContent.Controls.Add(this.comboBoxlabelSensorContent_SensorKind);
            this.comboBoxlabelSensorContent_SensorKind.Location = new Point((int)(100 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            this.comboBoxlabelSensorContent_SensorKind.Size = new Size((int)(80 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.comboBoxlabelSensorContent_SensorKind.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            // The fixed list is loaded into a freshly created combo, so Clear only ensures the
            // items start from an empty state.
            this.comboBoxlabelSensorContent_SensorKind.Items.Clear();
            // Sixteen fixed names follow. The handler passes the chosen string unchanged to
            // PDAT_C1Constant.EnumType_SensorType, so the wording here has to match what that
            // method recognises.
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("K型熱電対");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("圧力センサ");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("湿度センサ");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("流量センサ");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("電流センサ");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("加速度センサ");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("角度センサ");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("他のセンサ");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("温度制御機");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("圧力制御機");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("湿度制御機");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("流量制御機");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("酸素制御機");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("炭酸ガス制御機");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("他の制御機");
            this.comboBoxlabelSensorContent_SensorKind.Items.Add("未設定");
            //-- show at present --
            this.comboBoxlabelSensorContent_SensorKind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind);
            // Text was set to the current kind name just before this line. Setting Text from code
            // does not raise SelectionChangeCommitted, which fires only when the user commits a
            // choice, so opening the selector never triggers a change.
            this.comboBoxlabelSensorContent_SensorKind.BringToFront();
            // The handler is attached after the initial Text is set and is the only route by which
            // this combo changes the record.
            this.comboBoxlabelSensorContent_SensorKind.SelectionChangeCommitted += new EventHandler(this.comboBoxlabelSensorContent_SensorKind_SelectionChangeCommitted);
        }
        /// <summary>
        /// Replaces the whole selected sensor record with the one
        /// PDAT_C1Parameter.EnumData_SensorKind returns for its current Kind, so Kind must be
        /// assigned before this call. Every other field, such as ranges, coefficients, voltages and
        /// LastCalibrated, then comes from that returned record. The method then rewrites each
        /// value label. It dereferences those labels without null checks, so they must already
        /// exist in the panel.
        /// </summary>
        private void NeedToBeModifiedSensorContent()
        {
            //-- Process since it is the vacant register data not having parameter --
            PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor] = PDAT_C1Parameter.EnumData_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind);

            //-- labelSensorContent_SensorDisplayMax --
            this.labelSensorContent_SensorDisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);

            //-- labelSensorContent_SensorDisplayMin --
            this.labelSensorContent_SensorDisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);

            //-- labelSensorContent_SensorPermittedMax --
            this.labelSensorContent_SensorPermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);

            //-- labelSensorContent_SensorPermittedMin --
            this.labelSensorContent_SensorPermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin, 
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            
            //-- labelSensorContent_SensorUnit --
            this.labelSensorContent_SensorUnit.Text = string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            
            //-- labelSensorContent_SensorPercent --
            this.labelSensorContent_SensorPercent.Text = string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent);
            
            //-- labelSensorContent_SensorADCA --
            this.labelSensorContent_SensorADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA);
            
            //-- labelSensorContent_SensorADCB --
            this.labelSensorContent_SensorADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB);
            
            //-- labelSensorContent_SensorCoefA --
            this.labelSensorContent_SensorCoefA.Text = string.Format(FormatlabelProductSensorContent_SensorCoefA, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA);
            
            //-- labelSensorContent_SensorCoefB --
            this.labelSensorContent_SensorCoefB.Text = string.Format(FormatlabelProductSensorContent_SensorCoefB, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB);
            
            //-- labelSensorContent_SensorLastCalibrated --
            this.labelSensorContent_SensorLastCalibrated.Text = string.Format(FormatlabelSensorGeneralLastCalibrated,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Year,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Month,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Day);
            
            //-- labelSensorContent_SensorVoltageMax --
            this.labelSensorContent_SensorVoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax);

            //-- labelSensorContent_SensorVoltageMin --
            this.labelSensorContent_SensorVoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin);

        }
        /// <summary>
        /// Applies a committed kind choice. The selected item's text is turned into a
        /// SensorKind_Type and compared with the stored Kind: a different kind needs a Yes/No
        /// confirmation, and the same kind asks whether to reset the data anyway. Whatever the
        /// answer, the label is refreshed from the stored Kind and the combo is closed.
        /// </summary>
        private void comboBoxlabelSensorContent_SensorKind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //-- decision and reflection in tense data --
            string TemporarySensorKindName = this.comboBoxlabelSensorContent_SensorKind.Items[this.comboBoxlabelSensorContent_SensorKind.SelectedIndex].ToString();
            // Writes the chosen text back into the combo so it shows the committed name while the
            // dialogs are open.
            this.comboBoxlabelSensorContent_SensorKind.Text = TemporarySensorKindName;
            PDAT_C1Constant.SensorKind_Type TemporarySensorKind;
            // Converts the display name into the enum value that is compared and stored below.
            TemporarySensorKind = PDAT_C1Constant.EnumType_SensorType(TemporarySensorKindName);

            //-- interchange investigation --
            if (TemporarySensorKind != PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind)
            {
                // The change is confirmed first. Answering No leaves Kind and the whole record
                // untouched, but the combo is still closed below.
                if (MessageBox.Show(string.Format(MessagelabelSensorGeneralKind, TemporarySensorKindName), CaptionlabelSensorGeneralKind,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Kind is stored before NeedToBeModifiedSensorContent runs, because that
                    // method reads Kind to choose the replacement record.
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind = TemporarySensorKind;
                    // Informs the user that the kind changed before the record is rebuilt.
                    MessageBox.Show(MessagelabelSensorGeneralKindDoChange, CaptionlabelSensorGeneralKindChange, MessageBoxButtons.OK);
                    // Rebuilds the record for the new kind and refreshes the value labels.
                    NeedToBeModifiedSensorContent();
                    // Marks the data as changed so a later double-click on the panel saves it.
                    PDAT_E1Parameter.ParamChanged = true;
                }
            }
            else if (PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind != TemporarySensorKind)
            {
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind = TemporarySensorKind;
                MessageBox.Show(MessagelabelSensorGeneralKindDoChange, CaptionlabelSensorGeneralKindChange, MessageBoxButtons.OK);
                NeedToBeModifiedSensorContent();
                PDAT_E1Parameter.ParamChanged = true;
            }
            else
            {
                // The same kind as before was chosen, so the user is asked whether to reset the
                // record to that kind's data. Yes rebuilds it and marks the data as changed, and
                // No leaves everything as it was.
                if (MessageBox.Show(MessagelabelSensorGeneralKindChange, CaptionlabelSensorGeneralKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    NeedToBeModifiedSensorContent();
                    PDAT_E1Parameter.ParamChanged = true;
                }
            }
            //-- reflection when changed or not changed --
            labelSensorContent_SensorKind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind);
            // Runs after every branch, so the label always returns to the stored Kind's name and
            // colour. If the user answered No, this replaces the placeholder text set when the
            // label was clicked.
            labelSensorContent_SensorKind.Text = string.Format(FormatlabelSensorGeneralKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind));
            // The combo is disposed from inside its own event handler, which also removes it from
            // the panel.
            comboBoxlabelSensorContent_SensorKind.Dispose();
            // Makes sure the kind label is shown once the selector is gone.
            labelSensorContent_SensorKind.Visible = true;
        }
        /// <summary>
        /// Creates the description label. An earlier instance is disposed first, so a repeated call
        /// leaves only one.
        /// </summary>
        private void Creat_labelSensorContent_SensorInfo()
        {
            //-- if foundset, the content is erased --
            if (this.labelSensorContent_SensorInfo != null) { this.labelSensorContent_SensorInfo.Dispose(); }

            //-- create labelSensorContent_SensorInfo --
            this.labelSensorContent_SensorInfo = new Label();
            this.panelSensorContent.Controls.Add(this.labelSensorContent_SensorInfo);
            // It sits at (5, 25), the same spot the info TextBox uses, so the editor covers the
            // label exactly when it opens.
            this.labelSensorContent_SensorInfo.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(25 * MagnifYEnterWindow));
            this.labelSensorContent_SensorInfo.Font = new Font(BasicFontName, (float)8 * MagnifFontSize);
            this.labelSensorContent_SensorInfo.AutoSize = true;
            this.labelSensorContent_SensorInfo.Text = string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo);
            // Clicking the label opens the text editor for SensorInfo.
            this.labelSensorContent_SensorInfo.Click += new EventHandler(this.labelSensorContent_SensorInfo_Click);
        }
        private void labelSensorContent_SensorInfo_Click(object sender, EventArgs e)
        {
            // The editor is created before the label is hidden, so the spot is never left empty.
            this.Creat_textBoxSensorContent_SensorInfo();
            // The label stays hidden until an editor handler or Replace_SensorContent shows it
            // again.
            this.labelSensorContent_SensorInfo.Visible = false;
        }
        /// <summary>
        /// Creates the description editor, disposing an earlier one first. The box is prefilled
        /// with the stored SensorInfo, so editing starts from the current text.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorInfo()
        {
            //-- if foundset, the content is erased --
            if (this.textBoxSensorContent_SensorInfo != null) { this.textBoxSensorContent_SensorInfo.Dispose(); }

            //-- create textBoxSensorContent_SensorInfo --
            this.textBoxSensorContent_SensorInfo = new TextBox();
            this.panelSensorContent.Controls.Add(this.textBoxSensorContent_SensorInfo);
            this.textBoxSensorContent_SensorInfo.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(25 * MagnifYEnterWindow));
            // 150 × MagnifXEnterWindow wide; for example, 225 pixels at 1.5.
            this.textBoxSensorContent_SensorInfo.Size = new Size((int)(150 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorInfo.Font = new Font(BasicFontName, (float)8 * MagnifFontSize);
            // Prefilling means a commit without any typing stores the same text again.
            this.textBoxSensorContent_SensorInfo.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo;
            //-- show at present --
            this.textBoxSensorContent_SensorInfo.BringToFront();
            // A single click marks or cancels the edit, and a double-click commits or discards it;
            // both handlers work on the same box.
            this.textBoxSensorContent_SensorInfo.MouseClick += new MouseEventHandler(this.textBoxSensorContent_SensorInfo_MouseClick);
            this.textBoxSensorContent_SensorInfo.MouseDoubleClick += new MouseEventHandler(this.textBoxSensorContent_SensorInfo_MouseDoubleClick);
        }
        /// <summary>
        /// The left button sets ParamChanged even if nothing was typed. The first click of a
        /// double-click also arrives here before MouseDoubleClick.
        /// </summary>
        private void textBoxSensorContent_SensorInfo_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        //-- 左クリック --
                        PDAT_E1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        //-- 右クリック --
                        //-- return at first --
                        labelSensorContent_SensorInfo.Text = string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo);
                        // The right button cancels. The typed text is discarded, the label is
                        // rewritten from the stored SensorInfo and shown, and the box is disposed.
                        labelSensorContent_SensorInfo.Visible = true;
                        // Disposing the box removes it from the panel; its field is not cleared,
                        // which the IsDisposed test in Replace_SensorContent handles.
                        textBoxSensorContent_SensorInfo.Dispose();
                        break;
                    }
            }
        }
        /// <summary>
        /// Closes the description editor on a double-click. The left button commits non-empty text
        /// and marks the data as changed, the right button discards the text, and either way the
        /// label is refreshed and shown again.
        /// </summary>
        private void textBoxSensorContent_SensorInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        //-- 左クリック --
                        //-- confirm dataset --
                        if (textBoxSensorContent_SensorInfo.Text != "") { PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo = textBoxSensorContent_SensorInfo.Text; }
                        //-- empty textbox --
                        textBoxSensorContent_SensorInfo.Dispose();
                        // The flag is set even when the box was empty and SensorInfo therefore
                        // stayed the same.
                        PDAT_E1Parameter.ParamChanged = true;
                        break;
                    }
                case MouseButtons.Right:
                    {
                        //-- 右クリック --
                        //-- empty textbox --
                        textBoxSensorContent_SensorInfo.Dispose();
                        // The right-button path never sets ParamChanged, so it records no change.
                        break;
                    }
            }
            //-- return --
            labelSensorContent_SensorInfo.Text = string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo);
            // Shared by both buttons, so the label always reappears showing the stored SensorInfo.
            labelSensorContent_SensorInfo.Visible = true;
        }
        /// <summary>
        /// Creates a static header label with fixed text and no click handler, so it never opens an
        /// editor. An earlier instance is disposed first.
        /// </summary>
        private void Creat_labelSensorContent_SensorMaxMin()
        {
            //-- if foundset, the content is erased --
            if (this.labelSensorContent_SensorMaxMin != null) { this.labelSensorContent_SensorMaxMin.Dispose(); }

            //-- create labelSensorContent_SensorMaxMin --
            this.labelSensorContent_SensorMaxMin = new Label();
            this.panelSensorContent.Controls.Add(this.labelSensorContent_SensorMaxMin);
            // Placed at x 60, y 45 so it sits above the value rows that start at y 65.
            this.labelSensorContent_SensorMaxMin.Location = new Point((int)(60 * MagnifXEnterWindow), (int)(45 * MagnifYEnterWindow));
            this.labelSensorContent_SensorMaxMin.Font = new Font(BasicFontName, (float)8 * MagnifFontSize);
            this.labelSensorContent_SensorMaxMin.AutoSize = true;
            this.labelSensorContent_SensorMaxMin.Text = NamelabelSensorGeneralMaxMin;
        }
        /// <summary>
        /// Creates the fixed caption label for the maximum-value row. An earlier instance is
        /// disposed first, so repeated calls keep a single label.
        /// </summary>
        private void Creat_labelSensorContent_SensorMaxValue()
        {
            //-- if foundset, the content is erased --
            if (this.labelSensorContent_SensorMaxValue != null) { this.labelSensorContent_SensorMaxValue.Dispose(); }

            //-- create labelSensorContent_SensorMaxValue --
            this.labelSensorContent_SensorMaxValue = new Label();
            this.panelSensorContent.Controls.Add(this.labelSensorContent_SensorMaxValue);
            // Placed at (5, 65), directly under the header at y 45 on the scaled grid.
            this.labelSensorContent_SensorMaxValue.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            this.labelSensorContent_SensorMaxValue.Font = new Font(BasicFontName, (float)8 * MagnifFontSize);
            this.labelSensorContent_SensorMaxValue.AutoSize = true;
            // The text comes from a constant and does not depend on the selected sensor, so a kind
            // change does not update it.
            this.labelSensorContent_SensorMaxValue.Text = NamelabelSensorGeneralMaxValue;
        }
    }
}
