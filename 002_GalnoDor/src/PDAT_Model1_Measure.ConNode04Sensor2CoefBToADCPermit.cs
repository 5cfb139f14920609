/*
 * Builds and edits the sensor-2 settings of remote node 4 on the measurement form, reading from
 * and writing to PDAT_M1Parameter.Remote[4].Sensor2. Each editable setting follows one cycle. A
 * Creat_label method shows the stored value, and clicking the label swaps its text for a caption
 * and opens a Creat_textBox edit box filled with the value. Double-clicking that box parses the
 * text, stores it only if parsing succeeds, rewrites the label and disposes the box. The controls
 * live in form fields shared by the create methods, the handlers and
 * Dispose_panelCondNode04Sensor2, so each create method first disposes whatever its field still
 * holds. Init_PanelConNode04 builds the whole node panel in a fixed order and clears
 * PDAT_M1Parameter.ParamChanged, which the edit handlers then raise to mark unsaved changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Commits the CoefB edit box. Only a left double-click stores anything; any other button
        /// matches no case that does work, so the box just closes and the label goes back to the
        /// stored value. double.TryParse uses the current culture, and on failure (for example
        /// "abc") CoefB keeps its old value.
        /// </summary>
        private void textBoxConNode04Sensor2CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double dbl = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode04Sensor2CoefB.Text, out dbl))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.CoefB = dbl;
                    }
                    // ParamChanged is set on every left double-click, even when the text didn't
                    // parse or equals the old value.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is refreshed from the stored parameter rather than from the box text, so
            // after a failed parse it shows the unchanged value.
            labelConNode04Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor2.CoefB);
            // Nulling the field after Dispose matters: Dispose_panelCondNode04Sensor2 and the next
            // box creation test this field for null, and keeping the reference would leave it
            // pointing at a disposed box.
            textBoxConNode04Sensor2CoefB.Dispose();
            textBoxConNode04Sensor2CoefB = null;
        }
        /// <summary>
        /// A left click inside the box marks the parameters changed before any value is committed,
        /// so clicking into the box is enough to raise ParamChanged.
        /// </summary>
        private void textBoxConNode04Sensor2CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// Display-only label for the calibration date; no click handler is attached, so the date
        /// can't be edited from this panel. Year, month and day go to
        /// FormatlabelConNodeSensorLastCalibrated as three separate arguments.
        /// </summary>
        private void Creat_labelConNode04Sensor2LastCalibrated()
        {
            // Disposing a WinForms control also removes it from its parent's Controls, so
            // rebuilding the label doesn't stack duplicates in the panel.
            if (labelConNode04Sensor2LastCalibrated != null)
            {
                labelConNode04Sensor2LastCalibrated.Dispose();
            }
            labelConNode04Sensor2LastCalibrated = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2LastCalibrated);

            // Positions are design coordinates scaled by the window magnification and truncated by
            // the int cast. With MagnifYMainWindow 1.25, y = 220 * 1.25 = 275 pixels. With
            // MagnifXMainWindow 1.5, x = 2 * 1.5 = 3.
            labelConNode04Sensor2LastCalibrated.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(220.0f * MagnifYMainWindow));
            // Font size is scaled as well: 8 points times MagnifFontSize, so a factor of 1.5 gives
            // 12-point text.
            labelConNode04Sensor2LastCalibrated.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // AutoSize lets the label widen to fit the formatted text instead of clipping it.
            labelConNode04Sensor2LastCalibrated.AutoSize = true;
            labelConNode04Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor2.LastCalibrated.Day);
        }
        /// <summary>
        /// Shows the sensor's upper voltage with one decimal and a V unit; clicking the label opens
        /// its edit box.
        /// </summary>
        private void Creat_labelConNode04Sensor2VoltageMax()
        {
            if (labelConNode04Sensor2VoltageMax != null)
            {
                labelConNode04Sensor2VoltageMax.Dispose();
            }
            labelConNode04Sensor2VoltageMax = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2VoltageMax);

            labelConNode04Sensor2VoltageMax.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            labelConNode04Sensor2VoltageMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode04Sensor2VoltageMax.AutoSize = true;
            labelConNode04Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMax);
            // The handler is attached only to this new label instance, so rebuilding the label
            // never subscribes it twice.
            labelConNode04Sensor2VoltageMax.Click += new EventHandler(labelConNode04Sensor2VoltageMax_Click);
        }
        private void labelConNode04Sensor2VoltageMax_Click(object sender, EventArgs e)
        {
            // The box is created first and the label then switches to its caption, so during
            // editing the caption sits in the label and the number in the box.
            Creat_textBoxConNode04Sensor2VoltageMax();
            labelConNode04Sensor2VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }
        /// <summary>
        /// Builds the VoltageMax edit box to the right of its label. Calling it again while a box
        /// is open disposes the old box, so at most one exists.
        /// </summary>
        private void Creat_textBoxConNode04Sensor2VoltageMax()
        {
            if (textBoxConNode04Sensor2VoltageMax != null)
            {
                textBoxConNode04Sensor2VoltageMax.Dispose();
            }
            textBoxConNode04Sensor2VoltageMax = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2VoltageMax);

            textBoxConNode04Sensor2VoltageMax.Location = new Point((int)(40.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2VoltageMax.Size = new Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2VoltageMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box is filled with one decimal, so a stored 3.27 appears as "3.3", and
            // committing without editing stores 3.3.
            textBoxConNode04Sensor2VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMax);
            // Controls added later sit behind earlier siblings in WinForms z-order, so
            // BringToFront keeps the box above any control it overlaps, such as the label's
            // caption.
            textBoxConNode04Sensor2VoltageMax.BringToFront();
            textBoxConNode04Sensor2VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2VoltageMax_MouseClick);
            textBoxConNode04Sensor2VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2VoltageMax_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit cycle as CoefB, but parsed as float. A right double-click or a failed parse
        /// leaves VoltageMax as it was, and the box is disposed in every case.
        /// </summary>
        private void textBoxConNode04Sensor2VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float flt = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode04Sensor2VoltageMax.Text, out flt))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.VoltageMax = flt;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Uses the same format as Creat_labelConNode04Sensor2VoltageMax, so the label looks
            // the same after an edit or a cancel.
            labelConNode04Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMax);
            textBoxConNode04Sensor2VoltageMax.Dispose();
            textBoxConNode04Sensor2VoltageMax = null;
        }
        /// <summary>
        /// Unlike the CoefB box, a click with any mouse button here sets ParamChanged.
        /// </summary>
        private void textBoxConNode04Sensor2VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Lower-voltage counterpart of the VoltageMax label, placed on the same row at x = 80 so
        /// the two values sit side by side.
        /// </summary>
        private void Creat_labelConNode04Sensor2VoltageMin()
        {
            if (labelConNode04Sensor2VoltageMin != null)
            {
                labelConNode04Sensor2VoltageMin.Dispose();
            }
            labelConNode04Sensor2VoltageMin = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2VoltageMin);

            labelConNode04Sensor2VoltageMin.Location = new Point((int)(80.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            labelConNode04Sensor2VoltageMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode04Sensor2VoltageMin.AutoSize = true;
            labelConNode04Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMin);
            labelConNode04Sensor2VoltageMin.Click += new EventHandler(labelConNode04Sensor2VoltageMin_Click);
        }
        private void labelConNode04Sensor2VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor2VoltageMin();
            labelConNode04Sensor2VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }
        private void Creat_textBoxConNode04Sensor2VoltageMin()
        {
            if (textBoxConNode04Sensor2VoltageMin != null)
            {
                textBoxConNode04Sensor2VoltageMin.Dispose();
            }
            textBoxConNode04Sensor2VoltageMin = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2VoltageMin);

            // Placed at x = 120, right of the VoltageMin label, on the same row as the VoltageMax
            // box at x = 40.
            textBoxConNode04Sensor2VoltageMin.Location = new Point((int)(120.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2VoltageMin.Size = new Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2VoltageMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode04Sensor2VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMin);
            textBoxConNode04Sensor2VoltageMin.BringToFront();
            textBoxConNode04Sensor2VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2VoltageMin_MouseClick);
            textBoxConNode04Sensor2VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2VoltageMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commits VoltageMin the same way as VoltageMax; only a parsable left double-click changes
        /// the stored value.
        /// </summary>
        private void textBoxConNode04Sensor2VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float flt = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode04Sensor2VoltageMin.Text, out flt))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.VoltageMin = flt;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode04Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor2.VoltageMin);
            textBoxConNode04Sensor2VoltageMin.Dispose();
            textBoxConNode04Sensor2VoltageMin = null;
        }
        private void textBoxConNode04Sensor2VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// AveragePoint is visible from creation, unlike AverageCount and ADCPermit, whose
        /// visibility depends on the HighElelimation checkbox.
        /// </summary>
        private void Creat_labelConNode04Sensor2AveragePoint()
        {
            if (labelConNode04Sensor2AveragePoint != null)
            {
                labelConNode04Sensor2AveragePoint.Dispose();
            }
            labelConNode04Sensor2AveragePoint = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2AveragePoint);

            labelConNode04Sensor2AveragePoint.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(260.0f * MagnifYMainWindow));
            labelConNode04Sensor2AveragePoint.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode04Sensor2AveragePoint.AutoSize = true;
            labelConNode04Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor2.AveragePoint);
            labelConNode04Sensor2AveragePoint.Visible = true;
            labelConNode04Sensor2AveragePoint.Click += new EventHandler(labelConNode04Sensor2AveragePoint_Click);
        }
        /// <summary>
        /// Swaps the label to its caption, then opens the integer edit box.
        /// </summary>
        private void labelConNode04Sensor2AveragePoint_Click(object sender, EventArgs e)
        {
            labelConNode04Sensor2AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode04Sensor2AveragePoint();
        }
        private void Creat_textBoxConNode04Sensor2AveragePoint()
        {
            if (textBoxConNode04Sensor2AveragePoint != null)
            {
                textBoxConNode04Sensor2AveragePoint.Dispose();
            }
            textBoxConNode04Sensor2AveragePoint = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2AveragePoint);

            textBoxConNode04Sensor2AveragePoint.Location = new Point((int)(65.0f * MagnifXMainWindow), (int)(260.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2AveragePoint.Size = new Size((int)(50.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2AveragePoint.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The {0:0} format writes the integer without decimals, so the text parses back
            // unchanged with int.TryParse.
            textBoxConNode04Sensor2AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor2.AveragePoint);
            // Committed by DoubleClick, whose EventArgs carry no button, so a double-click with
            // any button commits and there is no cancel path.
            textBoxConNode04Sensor2AveragePoint.DoubleClick += new EventHandler(textBoxConNode04Sensor2AveragePoint_DoubleClick);
        }
        /// <summary>
        /// int.TryParse rejects decimals and out-of-range text such as "12.5" or "99999999999",
        /// leaving AveragePoint unchanged; ParamChanged is set either way. The label is refreshed
        /// from the stored value after the box is gone.
        /// </summary>
        private void textBoxConNode04Sensor2AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int it = 0;
            if (int.TryParse(textBoxConNode04Sensor2AveragePoint.Text, out it))
            {
                PDAT_M1Parameter.Remote[4].Sensor2.AveragePoint = it;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode04Sensor2AveragePoint.Dispose();
            textBoxConNode04Sensor2AveragePoint = null;
            labelConNode04Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor2.AveragePoint);
        }
        /// <summary>
        /// Creates the checkbox that decides whether the AverageCount and ADCPermit labels are
        /// shown. Both labels must already exist. Their Visible is set here, so a null field would
        /// throw NullReferenceException. Each of those label creators also forces Visible to false,
        /// so creating them afterward would hide them whatever the setting.
        /// </summary>
        private void Creat_checkBoxConNode04Sensor2HighElelimation()
        {
            if (checkBoxConNode04Sensor2HighElelimation != null)
            {
                checkBoxConNode04Sensor2HighElelimation.Dispose();
            }
            checkBoxConNode04Sensor2HighElelimation = new CheckBox();
            panelConNode04Sensor2.Controls.Add(checkBoxConNode04Sensor2HighElelimation);

            checkBoxConNode04Sensor2HighElelimation.Location = new Point((int)(3.0f * MagnifXMainWindow), (int)(280.0f * MagnifYMainWindow));
            checkBoxConNode04Sensor2HighElelimation.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            checkBoxConNode04Sensor2HighElelimation.AutoSize = true;
            checkBoxConNode04Sensor2HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is set before CheckedChanged is subscribed. Building the panel therefore
            // doesn't run the handler and doesn't raise ParamChanged after Init_PanelConNode04
            // cleared it.
            checkBoxConNode04Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[4].Sensor2.HighElelimation;
            labelConNode04Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[4].Sensor2.HighElelimation;
            labelConNode04Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[4].Sensor2.HighElelimation;
            checkBoxConNode04Sensor2HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode04Sensor2HighElelimation_CheckedChanged);
        }
        /// <summary>
        /// Runs on each check-state change once subscribed.
        /// </summary>
        private void checkBoxConNode04Sensor2HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // Any open AverageCount or ADCPermit edit box is discarded without committing, so no
            // box stays beside a label that may be about to hide; text typed in it is lost.
            if (textBoxConNode04Sensor2AverageCount != null)
            {
                textBoxConNode04Sensor2AverageCount.Dispose();
                textBoxConNode04Sensor2AverageCount = null;
            }
            if (textBoxConNode04Sensor2ADCPermit != null)
            {
                textBoxConNode04Sensor2ADCPermit.Dispose();
                textBoxConNode04Sensor2ADCPermit = null;
            }
            // The checkbox state is written straight into the shared parameters. This handler also
            // sets ParamChanged.
            PDAT_M1Parameter.Remote[4].Sensor2.HighElelimation = checkBoxConNode04Sensor2HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            // Both labels follow the stored flag: checked shows them, unchecked hides them.
            labelConNode04Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[4].Sensor2.HighElelimation;
            labelConNode04Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[4].Sensor2.HighElelimation;
        }
        /// <summary>
        /// Hidden at creation. The HighElelimation checkbox creator, which runs after this, sets
        /// the real visibility.
        /// </summary>
        private void Creat_labelConNode04Sensor2AverageCount()
        {
            if (labelConNode04Sensor2AverageCount != null)
            {
                labelConNode04Sensor2AverageCount.Dispose();
            }
            labelConNode04Sensor2AverageCount = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2AverageCount);

            labelConNode04Sensor2AverageCount.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
            labelConNode04Sensor2AverageCount.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode04Sensor2AverageCount.AutoSize = true;
            labelConNode04Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[4].Sensor2.AverageCount);
            labelConNode04Sensor2AverageCount.Visible = false;
            labelConNode04Sensor2AverageCount.Click += new EventHandler(labelConNode04Sensor2AverageCount_Click);
        }
        /// <summary>
        /// AverageCount editing raises ParamChanged here, when the box is opened, rather than when
        /// its value is committed.
        /// </summary>
        private void labelConNode04Sensor2AverageCount_Click(object sender, EventArgs e)
        {
            labelConNode04Sensor2AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode04Sensor2AverageCount();
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_textBoxConNode04Sensor2AverageCount()
        {
            if (textBoxConNode04Sensor2AverageCount != null)
            {
                textBoxConNode04Sensor2AverageCount.Dispose();
            }
            textBoxConNode04Sensor2AverageCount = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2AverageCount);

            textBoxConNode04Sensor2AverageCount.Location = new Point((int)(40.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2AverageCount.Size = new Size((int)(50.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2AverageCount.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // Filled as a whole number so the text parses back unchanged with int.TryParse.
            textBoxConNode04Sensor2AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor2.AverageCount);
            textBoxConNode04Sensor2AverageCount.DoubleClick += new EventHandler(textBoxConNode04Sensor2AverageCount_DoubleClick);
        }
        /// <summary>
        /// Stores AverageCount only when the text is a valid int, then closes the box and refreshes
        /// the label from the stored value. Any button's double-click commits.
        /// </summary>
        private void textBoxConNode04Sensor2AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int it = 0;
            if (int.TryParse(textBoxConNode04Sensor2AverageCount.Text, out it))
            {
                PDAT_M1Parameter.Remote[4].Sensor2.AverageCount = it;
            }
            textBoxConNode04Sensor2AverageCount.Dispose();
            textBoxConNode04Sensor2AverageCount = null;
            labelConNode04Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[4].Sensor2.AverageCount);
        }
        /// <summary>
        /// Shares the AverageCount row, at x = 70, and is shown or hidden together with it
        /// according to the HighElelimation flag.
        /// </summary>
        private void Creat_labelConNode04Sensor2ADCPermit()
        {
            if (labelConNode04Sensor2ADCPermit != null)
            {
                labelConNode04Sensor2ADCPermit.Dispose();
            }
            labelConNode04Sensor2ADCPermit = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2ADCPermit);

            labelConNode04Sensor2ADCPermit.Location = new Point((int)(70.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
            labelConNode04Sensor2ADCPermit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode04Sensor2ADCPermit.AutoSize = true;
            labelConNode04Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[4].Sensor2.ADCPermit);
            // Hidden at creation like AverageCount; the checkbox creator then applies the stored
            // flag.
            labelConNode04Sensor2ADCPermit.Visible = false;
            labelConNode04Sensor2ADCPermit.Click += new EventHandler(labelConNode04Sensor2ADCPermit_Click);
        }
        private void labelConNode04Sensor2ADCPermit_Click(object sender, EventArgs e)
        {
            labelConNode04Sensor2ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode04Sensor2ADCPermit();
        }
        private void Creat_textBoxConNode04Sensor2ADCPermit()
        {
            if (textBoxConNode04Sensor2ADCPermit != null)
            {
                textBoxConNode04Sensor2ADCPermit.Dispose();
            }
            textBoxConNode04Sensor2ADCPermit = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2ADCPermit);

            // Placed at x = 135 on the AverageCount row, to the right of the ADCPermit label.
            textBoxConNode04Sensor2ADCPermit.Location = new Point((int)(135.0f * MagnifXMainWindow), (int)(300.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2ADCPermit.Size = new Size((int)(50.0f * MagnifYMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode04Sensor2ADCPermit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode04Sensor2ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor2.ADCPermit);
            textBoxConNode04Sensor2ADCPermit.DoubleClick += new EventHandler(textBoxConNode04Sensor2ADCPermit_DoubleClick);
        }
        /// <summary>
        /// Commits ADCPermit like AveragePoint: any double-click commits, an unparsable value is
        /// ignored, and ParamChanged is set regardless.
        /// </summary>
        private void textBoxConNode04Sensor2ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int it = 0;
            if (int.TryParse(textBoxConNode04Sensor2ADCPermit.Text, out it))
            {
                PDAT_M1Parameter.Remote[4].Sensor2.ADCPermit = it;
            }
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode04Sensor2ADCPermit.Dispose();
            textBoxConNode04Sensor2ADCPermit = null;
            labelConNode04Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[4].Sensor2.ADCPermit);
        }
        /// <summary>
        /// Disposes every sensor-2 control the panel may hold, labels and edit boxes alike. The
        /// null checks skip controls that were never created, such as edit boxes that aren't open.
        /// The fields aren't set to null afterward, so they still refer to disposed controls, and
        /// the next creation of each control sees a non-null field and calls Dispose on it again
        /// before replacing it. The panel itself and its Active checkbox aren't touched.
        /// </summary>
        private void Dispose_panelCondNode04Sensor2()
        {
            if (labelConNode04Sensor2Kind != null)
            {
                labelConNode04Sensor2Kind.Dispose();
            }
            if (conboBoxlabelConNode04Sensor2Kind != null)
            {
                conboBoxlabelConNode04Sensor2Kind.Dispose();
            }

            if (labelConNode04Sensor2Info != null)
            {
                labelConNode04Sensor2Info.Dispose();
            }
            if (textBoxConNode04Sensor2Info != null)
            {
                textBoxConNode04Sensor2Info.Dispose();
            }

            if (labelConNode04Sensor2Location != null)
            {
                labelConNode04Sensor2Location.Dispose();
            }
            if (textBoxConNode04Sensor2Location != null)
            {
                textBoxConNode04Sensor2Location.Dispose();
            }

            if (labelConNode04Sensor2MaxMin != null)
            {
                labelConNode04Sensor2MaxMin.Dispose();
            }

            if (labelConNode04Sensor2MaxValue != null)
            {
                labelConNode04Sensor2MaxValue.Dispose();
            }

            if (labelConNode04Sensor2MinValue != null)
            {
                labelConNode04Sensor2MinValue.Dispose();
            }

            if (labelConNode04Sensor2DisplayMax != null)
            {
                labelConNode04Sensor2DisplayMax.Dispose();
            }
            if (textBoxConNode04Sensor2DisplayMax != null)
            {
                textBoxConNode04Sensor2DisplayMax.Dispose();
            }

            if (labelConNode04Sensor2DisplayMin != null)
            {
                labelConNode04Sensor2DisplayMin.Dispose();
            }
            if (textBoxConNode04Sensor2DisplayMin != null)
            {
                textBoxConNode04Sensor2DisplayMin.Dispose();
            }

            if (labelConNode04Sensor2PermittedMax != null)
            {
                labelConNode04Sensor2PermittedMax.Dispose();
            }
            if (textBoxConNode04Sensor2PermittedMax != null)
            {
                textBoxConNode04Sensor2PermittedMax.Dispose();
            }

            if (labelConNode04Sensor2PermittedMin != null)
            {
                labelConNode04Sensor2PermittedMin.Dispose();
            }
            if (textBoxConNode04Sensor2PermittedMin != null)
            {
                textBoxConNode04Sensor2PermittedMin.Dispose();
            }

            if (labelConNode04Sensor2Unit != null)
            {
                labelConNode04Sensor2Unit.Dispose();
            }

            if (comboBoxConNode04Sensor2Unit != null)
            {
                comboBoxConNode04Sensor2Unit.Dispose();
            }

            if (labelConNode04Sensor2Percent != null)
            {
                labelConNode04Sensor2Percent.Dispose();
            }
            if (textBoxConNode04Sensor2Percent != null)
            {
                textBoxConNode04Sensor2Percent.Dispose();
            }

            if (labelConNode04Sensor2ADCA != null)
            {
                labelConNode04Sensor2ADCA.Dispose();
            }
            if (textBoxConNode04Sensor2ADCA != null)
            {
                textBoxConNode04Sensor2ADCA.Dispose();
            }

            if (labelConNode04Sensor2ADCB != null)
            {
                labelConNode04Sensor2ADCB.Dispose();
            }
            if (textBoxConNode04Sensor2ADCB != null)
            {
                textBoxConNode04Sensor2ADCB.Dispose();
            }

            if (labelConNode04Sensor2CoefA != null)
            {
                labelConNode04Sensor2CoefA.Dispose();
            }
            if (textBoxConNode04Sensor2CoefA != null)
            {
                textBoxConNode04Sensor2CoefA.Dispose();
            }

            if (labelConNode04Sensor2CoefB != null)
            {
                labelConNode04Sensor2CoefB.Dispose();
            }
            if (textBoxConNode04Sensor2CoefB != null)
            {
                textBoxConNode04Sensor2CoefB.Dispose();
            }

            if (labelConNode04Sensor2LastCalibrated != null)
            {
                labelConNode04Sensor2LastCalibrated.Dispose();
            }
            if (labelConNode04Sensor2VoltageMax != null)
            {
                labelConNode04Sensor2VoltageMax.Dispose();
            }
            if (textBoxConNode04Sensor2VoltageMax != null)
            {
                textBoxConNode04Sensor2VoltageMax.Dispose();
            }
            if (labelConNode04Sensor2VoltageMin != null)
            {
                labelConNode04Sensor2VoltageMin.Dispose();
            }
            if (textBoxConNode04Sensor2VoltageMin != null)
            {
                textBoxConNode04Sensor2VoltageMin.Dispose();
            }
            if (labelConNode04Sensor2AveragePoint != null)
            {
                labelConNode04Sensor2AveragePoint.Dispose();
            }
            if (textBoxConNode04Sensor2AveragePoint != null)
            {
                textBoxConNode04Sensor2AveragePoint.Dispose();
            }

            if (checkBoxConNode04Sensor2HighElelimation != null)
            {
                checkBoxConNode04Sensor2HighElelimation.Dispose();
            }
            if (labelConNode04Sensor2AverageCount != null)
            {
                labelConNode04Sensor2AverageCount.Dispose();
            }
            if (textBoxConNode04Sensor2AverageCount != null)
            {
                textBoxConNode04Sensor2AverageCount.Dispose();
            }
            if (labelConNode04Sensor2ADCPermit != null)
            {
                labelConNode04Sensor2ADCPermit.Dispose();
            }
            if (textBoxConNode04Sensor2ADCPermit != null)
            {
                textBoxConNode04Sensor2ADCPermit.Dispose();
            }
        }

        /// <summary>
        /// Builds the whole node-4 view. ParamChanged is cleared first, so only changes after this
        /// point count as unsaved. The node panel is created before its buttons and labels. Each
        /// sensor panel and its Active checkbox come before the matching Init_panel method, which
        /// reads that checkbox and adds controls into that panel.
        /// </summary>
        private void Init_PanelConNode04()
        {
            PDAT_M1Parameter.ParamChanged = false;
            Creat_panelConNode04();
            Creat_buttonConNode04Active();
            Creat_buttonConNode04MesureStatus();
            Creat_labelConNode04NetworkAddress();
            Creat_labelConNode04MacAddress();
            Creat_labelConNode04RemoteName();
            Creat_labelConNode04RemoteSite();
            Creat_labelConNode04LotNumber();
            Creat_labelConNode04ProductName();
            Creat_labelConNode04Method();
            Creat_labelConNode04DataStatus();
            Creat_labelConNode04Sampling();
            Creat_labelConNode04InternalTemp();
            Creat_labelConNode04Voltage();
            Creat_labelConNode04Last_LQI();
            Creat_labelConNode04ADCBatt();
            Creat_labelConNode04AssignedSensor0();
            Creat_labelConNode04AssignedSensor1();
            Creat_labelConNode04AssignedSensor2();
            // Sensors 0, 1 and 2 follow the same three steps in order: panel, Active checkbox,
            // contents.
            Creat_panelConNode04Sensor0();
            Creat_checkBoxNode04Sensor0Active();
            Init_panelConNode04Sensor0();
            Creat_panelConNode04Sensor1();
            Creat_checkBoxNode04Sensor1Active();
            Init_panelConNode04Sensor1();
            Creat_panelConNode04Sensor2();
            Creat_checkBoxNode04Sensor2Active();
            Init_panelConNode04Sensor2();
        }

        /// <summary>
        /// Creates sensor 0's controls only when its Active checkbox is checked; for an unchecked
        /// sensor this method adds nothing.
        /// </summary>
        private void Init_panelConNode04Sensor0()
        {
            if (checkBoxNode04Sensor0Active.Checked)
            {
                Creat_labelConNode04Sensor0Kind();
                Creat_labelConNode04Sensor0Info();
                Creat_labelConNode04Sensor0Location();
                Creat_labelConNode04Sensor0MaxMin();
                Creat_labelConNode04Sensor0MaxValue();
                Creat_labelConNode04Sensor0MinValue();
                Creat_labelConNode04Sensor0DisplayMax();
                Creat_labelConNode04Sensor0DisplayMin();
                Creat_labelConNode04Sensor0PermittedMax();
                Creat_labelConNode04Sensor0PermittedMin();
                Creat_labelConNode04Sensor0Unit();
                Creat_labelConNode04Sensor0Percent();
                Creat_labelConNode04Sensor0ADCA();
                Creat_labelConNode04Sensor0ADCB();
                Creat_labelConNode04Sensor0CoefA();
                Creat_labelConNode04Sensor0CoefB();
                Creat_labelConNode04Sensor0LastCalibrated();
                Creat_labelConNode04Sensor0VoltageMax();
                Creat_labelConNode04Sensor0VoltageMin();
                Creat_labelConNode04Sensor0AveragePoint();
                Creat_labelConNode04Sensor0AverageCount();
                Creat_labelConNode04Sensor0ADCPermit();
                // The HighElelimation checkbox comes last, after AverageCount and ADCPermit. The
                // sensor-2 creator in this file needs that order, because it sets those labels'
                // visibility and they start hidden.
                Creat_checkBoxConNode04Sensor0HighElelimation();
            }
        }

        /// <summary>
        /// Same sequence for sensor 1, gated on its own Active checkbox, and with the
        /// HighElelimation checkbox again created after the AverageCount and ADCPermit labels.
        /// </summary>
        private void Init_panelConNode04Sensor1()
        {
            if (checkBoxNode04Sensor1Active.Checked)
            {
                Creat_labelConNode04Sensor1Kind();
                Creat_labelConNode04Sensor1Info();
                Creat_labelConNode04Sensor1Location();
                Creat_labelConNode04Sensor1MaxMin();
                Creat_labelConNode04Sensor1MaxValue();
                Creat_labelConNode04Sensor1MinValue();
                Creat_labelConNode04Sensor1DisplayMax();
                Creat_labelConNode04Sensor1DisplayMin();
                Creat_labelConNode04Sensor1PermittedMax();
                Creat_labelConNode04Sensor1PermittedMin();
                Creat_labelConNode04Sensor1Unit();
                Creat_labelConNode04Sensor1Percent();
                Creat_labelConNode04Sensor1ADCA();
                Creat_labelConNode04Sensor1ADCB();
                Creat_labelConNode04Sensor1CoefA();
                Creat_labelConNode04Sensor1CoefB();
                Creat_labelConNode04Sensor1LastCalibrated();
                Creat_labelConNode04Sensor1VoltageMax();
                Creat_labelConNode04Sensor1VoltageMin();
                Creat_labelConNode04Sensor1AveragePoint();
                Creat_labelConNode04Sensor1AverageCount();
                Creat_labelConNode04Sensor1ADCPermit();
                Creat_checkBoxConNode04Sensor1HighElelimation();
            }
        }
    }
}
