/*
 * Builds and edits the calibration fields of the selected sensor (ADCA, ADCB, CoefA, CoefB,
 * voltage limits, absolute limits, last-calibrated date) inside panelSensorContent, with every
 * position and font scaled by the window magnification factors. Each editable value follows one
 * cycle: a label shows the value, clicking the label swaps its text for a caption and creates a
 * textbox over it, and a left double-click in that textbox parses the text back into
 * PDAT_E1Parameter.Sensor[Selected_Sensor], rewrites the label and disposes the textbox. Every
 * entry point reads and writes through Selected_Sensor, so that index must be valid before any of
 * these methods run. ParamChanged is raised by clicks and commits so that other code can notice
 * that parameters were touched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using System.Timers;
namespace PDAT_Model1_Enter
 {
	public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
	{
        #region textBoxSensorContent_SensorADCA
        /// <summary>
        /// Creates the in-place editor for ADCA over the right half of the ADCA row (y 125),
        /// pre-filled with the current value; the matching double-click handler commits the edit
        /// and removes the editor.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorADCA()
        {
            // Any earlier editor is disposed first, which also takes it out of the panel, so
            // repeated clicks leave one editor, not a stack of them, and handlers from the old
            // instance go away with it.
            if (textBoxSensorContent_SensorADCA != null)
            {
                textBoxSensorContent_SensorADCA.Dispose();
            }
            textBoxSensorContent_SensorADCA = new System.Windows.Forms.TextBox();
            this.panelSensorContent.Controls.Add(textBoxSensorContent_SensorADCA);
            // Design coordinates are in a base layout and are scaled then truncated to int; with
            // MagnifXEnterWindow 1.5, x = 65 * 1.5 = 97.5, which becomes 97.
            this.textBoxSensorContent_SensorADCA.Location = new System.Drawing.Point((int)(65 * MagnifXEnterWindow), (int)(125 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorADCA.Size = new System.Drawing.Size((int)(80 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorADCA.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Eight fixed decimals; an ADCA of 0.0012345 is shown as "0.00123450", and a value
            // with more digits is rounded for display.
            this.textBoxSensorContent_SensorADCA.Text = string.Format("{0:0.00000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA);
            // Controls.Add puts a new control at the back of the panel's z-order, so this raises
            // the editor above the label it overlaps on the same row.
            this.textBoxSensorContent_SensorADCA.BringToFront();
            // Handlers are attached to the freshly created instance, so they fire once per event
            // and do not pile up across edits.
            this.textBoxSensorContent_SensorADCA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorADCA_MouseClick);
            this.textBoxSensorContent_SensorADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorADCA_MouseDoubleClick);

        }
        /// <summary>
        /// Commits or abandons the ADCA edit. The label is rewritten and the editor disposed
        /// whatever button was used, so a right double-click closes the editor and leaves the
        /// stored value as it was.
        /// </summary>
        private void textBoxSensorContent_SensorADCA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double dADCA;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Parsing uses the current culture; if the text does not parse (for example
                    // "abc" or an empty box), ADCA keeps its old value.
                    if (double.TryParse(this.textBoxSensorContent_SensorADCA.Text, out dADCA) == true)
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA = dADCA;
                    }
                    // The flag is raised on every left double-click, including one whose text
                    // failed to parse.
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            // The label goes back from the caption to its value form, read from the sensor record,
            // so it reflects what was actually stored, not what was typed.
            this.labelSensorContent_SensorADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA);
            // The field still refers to the disposed control afterwards; the next Creat call
            // disposes it again before replacing it.
            this.textBoxSensorContent_SensorADCA.Dispose();
        }
        /// <summary>
        /// A left single click in the editor only marks parameters as changed; the value itself is
        /// written by the double-click handler.
        /// </summary>
        private void textBoxSensorContent_SensorADCA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region labelSensorContent_SensorADCB
        /// <summary>
        /// Creates the ADCB label on the row at y 145 and makes it clickable so the user can open
        /// the ADCB editor; it replaces any earlier label instance.
        /// </summary>
        private void Creat_labelSensorContent_SensorADCB()
        {
            if (labelSensorContent_SensorADCB != null)
            {
                labelSensorContent_SensorADCB.Dispose();
            }
            labelSensorContent_SensorADCB = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorADCB);

            this.labelSensorContent_SensorADCB.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(145 * MagnifYEnterWindow));
            this.labelSensorContent_SensorADCB.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // AutoSize lets the label grow to fit the formatted value instead of truncating it.
            this.labelSensorContent_SensorADCB.AutoSize = true;
            // Six decimals here, two fewer than ADCA; an ADCB of 12.5 appears as "12.500000".
            this.labelSensorContent_SensorADCB.Text = string.Format("ADCB値     {0:0.000000}",PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB);
            this.labelSensorContent_SensorADCB.Click += new System.EventHandler(this.labelSensorContent_SensorADCB_Click);
        }
        /// <summary>
        /// Opens the editor first and then switches the label to its caption, so while editing the
        /// row reads as caption plus textbox.
        /// </summary>
        private void labelSensorContent_SensorADCB_Click(object sender, System.EventArgs e)
        {
            this.Creat_textBoxSensorContent_SensorADCB();
            this.labelSensorContent_SensorADCB.Text = NamelabelSensorGeneralADCB;
        }
        #endregion
        #region textBoxSensorContent_SensorADCB
        /// <summary>
        /// Same editor pattern as ADCA, placed on the ADCB row (y 145).
        /// </summary>
        private void Creat_textBoxSensorContent_SensorADCB()
        {
            if (textBoxSensorContent_SensorADCB != null)
            {
                textBoxSensorContent_SensorADCB.Dispose();
            }
            textBoxSensorContent_SensorADCB = new System.Windows.Forms.TextBox();
            this.panelSensorContent.Controls.Add(textBoxSensorContent_SensorADCB);
            this.textBoxSensorContent_SensorADCB.Location = new System.Drawing.Point((int)(65 * MagnifXEnterWindow), (int)(145 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorADCB.Size = new System.Drawing.Size((int)(80 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorADCB.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Because the editor shows six decimals, committing unchanged text rounds the stored
            // value: 1.23456789 is shown as "1.234568", and a left double-click stores 1.234568.
            this.textBoxSensorContent_SensorADCB.Text = string.Format("{0:0.000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB);
            this.textBoxSensorContent_SensorADCB.BringToFront();
            this.textBoxSensorContent_SensorADCB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorADCB_MouseClick);
            this.textBoxSensorContent_SensorADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorADCB_MouseDoubleClick);
        }
        /// <summary>
        /// Writes a parsed ADCB into the selected sensor and restores the label; an unparsable text
        /// leaves ADCB unchanged.
        /// </summary>
        private void textBoxSensorContent_SensorADCB_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double dADCB;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(this.textBoxSensorContent_SensorADCB.Text, out dADCB) == true)
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB = dADCB;
                    }
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            // The format must match the one in Creat_labelSensorContent_SensorADCB so the label
            // looks the same before and after editing.
            this.labelSensorContent_SensorADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB);
            this.textBoxSensorContent_SensorADCB.Dispose();
        }
        /// <summary>
        /// Marks parameters as changed on a left click only; right clicks do nothing.
        /// </summary>
        private void textBoxSensorContent_SensorADCB_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

        #endregion

        #region labelSensorContent_SensorCoefA
        /// <summary>
        /// Creates the CoefA label on the row at y 165; its text comes from the
        /// FormatlabelProductSensorContent_SensorCoefA format with CoefA as argument {0}.
        /// </summary>
        private void Creat_labelSensorContent_SensorCoefA()
        {
            if (labelSensorContent_SensorCoefA != null)
            {
                labelSensorContent_SensorCoefA.Dispose();
            }
            labelSensorContent_SensorCoefA = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorCoefA);

            this.labelSensorContent_SensorCoefA.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(165 * MagnifYEnterWindow));
            this.labelSensorContent_SensorCoefA.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.labelSensorContent_SensorCoefA.AutoSize = true;
            // The commit handler uses the same format field, so both places change together if
            // that field changes.
            this.labelSensorContent_SensorCoefA.Text = string.Format(FormatlabelProductSensorContent_SensorCoefA, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA); ;
            this.labelSensorContent_SensorCoefA.Click += new System.EventHandler(this.labelSensorContent_SensorCoefA_Click);
        }
        /// <summary>
        /// Shows the CoefA editor and replaces the label text with the CoefA caption until the edit
        /// is committed.
        /// </summary>
        private void labelSensorContent_SensorCoefA_Click(object sender, System.EventArgs e)
        {
            this.Creat_textBoxSensorContent_SensorCoefA();
            this.labelSensorContent_SensorCoefA.Text = NamelabelSensorGeneralCoefA;
        }
        #endregion
        #region textBoxSensorContent_SensorCoefA
        /// <summary>
        /// Builds the CoefA editor on the CoefA row; unlike the ADCA, ADCB and voltage editors it
        /// is not brought to the front after being added.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorCoefA()
        {
            if (textBoxSensorContent_SensorCoefA != null)
            {
                textBoxSensorContent_SensorCoefA.Dispose();
            }
            textBoxSensorContent_SensorCoefA = new System.Windows.Forms.TextBox();
            this.panelSensorContent.Controls.Add(textBoxSensorContent_SensorCoefA);
            this.textBoxSensorContent_SensorCoefA.Location = new System.Drawing.Point((int)(65 * MagnifXEnterWindow), (int)(165 * MagnifYEnterWindow));
            // Height scales from 80 design units, four times the 20 used by the other editors.
            this.textBoxSensorContent_SensorCoefA.Size = new System.Drawing.Size((int)(80 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorCoefA.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Six decimals, so a CoefA of 0.5 is shown as "0.500000" and longer values are rounded
            // when committed unchanged.
            this.textBoxSensorContent_SensorCoefA.Text = string.Format("{0:0.000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA);
            this.textBoxSensorContent_SensorCoefA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorCoefA_MouseClick);
            this.textBoxSensorContent_SensorCoefA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorCoefA_MouseDoubleClick);
        }
        /// <summary>
        /// Commits a parsed CoefA, then restores the label through the shared format field and
        /// disposes the editor.
        /// </summary>
        private void textBoxSensorContent_SensorCoefA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double dCoefA;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(this.textBoxSensorContent_SensorCoefA.Text, out dCoefA) == true)
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA = dCoefA;
                    }
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            // Rebuilds the label from the stored CoefA, so a failed parse shows the previous value
            // again.
            this.labelSensorContent_SensorCoefA.Text = string.Format(FormatlabelProductSensorContent_SensorCoefA, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA);
            this.textBoxSensorContent_SensorCoefA.Dispose();
        }
        private void textBoxSensorContent_SensorCoefA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region labelSensorContent_SensorCoefB
        /// <summary>
        /// Creates the CoefB label on the row at y 185, formatted through
        /// FormatlabelProductSensorContent_SensorCoefB with CoefB as argument {0}.
        /// </summary>
        private void Creat_labelSensorContent_SensorCoefB()
        {
            if (labelSensorContent_SensorCoefB != null)
            {
                labelSensorContent_SensorCoefB.Dispose();
            }
            labelSensorContent_SensorCoefB = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorCoefB);

            this.labelSensorContent_SensorCoefB.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(185 * MagnifYEnterWindow));
            this.labelSensorContent_SensorCoefB.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.labelSensorContent_SensorCoefB.AutoSize = true;
            this.labelSensorContent_SensorCoefB.Text = string.Format(FormatlabelProductSensorContent_SensorCoefB, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB);
            this.labelSensorContent_SensorCoefB.Click += new System.EventHandler(this.labelSensorContent_SensorCoefB_Click);
        }
        /// <summary>
        /// Opens the CoefB editor and switches the label to the CoefB caption.
        /// </summary>
        private void labelSensorContent_SensorCoefB_Click(object sender, System.EventArgs e)
        {
            this.Creat_textBoxSensorContent_SensorCoefB();
            this.labelSensorContent_SensorCoefB.Text = NamelabelSensorGeneralCoefB;
        }
        #endregion
        #region textBoxSensorContent_SensorCoefB
        /// <summary>
        /// Builds the CoefB editor on the CoefB row with the standard 80 by 20 design size.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorCoefB()
        {
            if (textBoxSensorContent_SensorCoefB != null)
            {
                textBoxSensorContent_SensorCoefB.Dispose();
            }
            textBoxSensorContent_SensorCoefB = new System.Windows.Forms.TextBox();
            this.panelSensorContent.Controls.Add(textBoxSensorContent_SensorCoefB);
            this.textBoxSensorContent_SensorCoefB.Location = new System.Drawing.Point((int)(65 * MagnifXEnterWindow), (int)(185 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorCoefB.Size = new System.Drawing.Size((int)(80 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorCoefB.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Only four decimals: a CoefB of 3.14159265 appears as "3.1416", and committing that
            // text stores 3.1416.
            this.textBoxSensorContent_SensorCoefB.Text = string.Format("{0:0.0000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB);
            this.textBoxSensorContent_SensorCoefB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorCoefB_MouseClick);
            this.textBoxSensorContent_SensorCoefB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorCoefB_MouseDoubleClick);
        }
        /// <summary>
        /// Commits a parsed CoefB on left double-click; any button ends the edit by restoring the
        /// label and disposing the editor.
        /// </summary>
        private void textBoxSensorContent_SensorCoefB_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double dCoefB;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(this.textBoxSensorContent_SensorCoefB.Text, out dCoefB) == true)
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB = dCoefB;
                    }
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            // Same format field as the label creator, so the displayed form stays consistent.
            this.labelSensorContent_SensorCoefB.Text = string.Format(FormatlabelProductSensorContent_SensorCoefB, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB);
            this.textBoxSensorContent_SensorCoefB.Dispose();
        }
        /// <summary>
        /// Left click marks parameters changed; the value is untouched until the double-click
        /// commit.
        /// </summary>
        private void textBoxSensorContent_SensorCoefB_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        #endregion
        #region labelSensorContent_SensorLastCalibrated
        /// <summary>
        /// Creates a read-only label for the selected sensor's last calibration date; no click
        /// handler is attached, so this value has no editor here.
        /// </summary>
        private void Creat_labelSensorContent_SensorLastCalibrated()
        {
            if (labelSensorContent_SensorLastCalibrated != null)
            {
                labelSensorContent_SensorLastCalibrated.Dispose();
            }
            labelSensorContent_SensorLastCalibrated = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorLastCalibrated);

            this.labelSensorContent_SensorLastCalibrated.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(205 * MagnifYEnterWindow));
            this.labelSensorContent_SensorLastCalibrated.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.labelSensorContent_SensorLastCalibrated.AutoSize = true;
            // The date is passed as three separate numbers, Year as {0}, Month as {1} and Day as
            // {2}, so the layout depends wholly on FormatlabelSensorGeneralLastCalibrated.
            this.labelSensorContent_SensorLastCalibrated.Text = string.Format(FormatlabelSensorGeneralLastCalibrated, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Year, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Month, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Day);
        }
        #endregion
        #region labelSensorContent_SensorVoltageMax
        /// <summary>
        /// Creates the upper voltage label at the left of the shared voltage row (y 225); the lower
        /// voltage label sits at x 80 on the same row.
        /// </summary>
        private void Creat_labelSensorContent_SensorVoltageMax()
        {
            if (labelSensorContent_SensorVoltageMax != null)
            {
                labelSensorContent_SensorVoltageMax.Dispose();
            }
            labelSensorContent_SensorVoltageMax = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorVoltageMax);

            this.labelSensorContent_SensorVoltageMax.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(225 * MagnifYEnterWindow));
            this.labelSensorContent_SensorVoltageMax.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.labelSensorContent_SensorVoltageMax.AutoSize = true;
            // One decimal with a trailing unit; a VoltageMax of 4.95 is shown as "電圧高  5.0 V"
            // after rounding.
            this.labelSensorContent_SensorVoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax);
            this.labelSensorContent_SensorVoltageMax.Click += new System.EventHandler(this.labelSensorContent_SensorVoltageMax_Click);
        }
        /// <summary>
        /// Opens the VoltageMax editor and replaces the label text with its caption.
        /// </summary>
        private void labelSensorContent_SensorVoltageMax_Click(object sender, System.EventArgs e)
        {
            this.Creat_textBoxSensorContent_SensorVoltageMax();
            this.labelSensorContent_SensorVoltageMax.Text = NamelabelSensorGeneralVoltageMax;
        }
        #endregion
        #region textBoxSensorContent_SensorVoltageMax
        /// <summary>
        /// Builds a narrow editor (40 design units wide) for VoltageMax; it is raised to the front
        /// because it overlaps the label text.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorVoltageMax()
        {
            if (textBoxSensorContent_SensorVoltageMax != null)
            {
                textBoxSensorContent_SensorVoltageMax.Dispose();
            }
            textBoxSensorContent_SensorVoltageMax = new System.Windows.Forms.TextBox();
            this.panelSensorContent.Controls.Add(textBoxSensorContent_SensorVoltageMax);
            // The editor sits 3 design units higher than the label row (222 against 225); with
            // MagnifYEnterWindow 2.0 it lands at y 444 while the label sits at 450.
            this.textBoxSensorContent_SensorVoltageMax.Location = new System.Drawing.Point((int)(40 * MagnifXEnterWindow), (int)(222 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorVoltageMax.Size = new System.Drawing.Size((int)(40 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorVoltageMax.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxSensorContent_SensorVoltageMax.Text = string.Format("{0:0.0}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax);
            this.textBoxSensorContent_SensorVoltageMax.BringToFront();
            this.textBoxSensorContent_SensorVoltageMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorVoltageMax_MouseClick);
            this.textBoxSensorContent_SensorVoltageMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorVoltageMax_MouseDoubleClick);
        }
        /// <summary>
        /// Parses VoltageMax as float rather than double, matching the float local; on failure the
        /// stored value stays as it was.
        /// </summary>
        private void textBoxSensorContent_SensorVoltageMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Initialized to 0, but TryParse always assigns it, and it is only stored when parsing
            // succeeds.
            float fVoltageMax = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(this.textBoxSensorContent_SensorVoltageMax.Text, out fVoltageMax) == true)
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax = fVoltageMax;
                    }
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            // One-decimal display means a committed 4.95 is shown as 5.0 even though 4.95 is
            // stored.
            this.labelSensorContent_SensorVoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax);
            this.textBoxSensorContent_SensorVoltageMax.Dispose();
        }
        /// <summary>
        /// Unlike the ADCA to CoefB editors, any mouse button here raises ParamChanged, not only
        /// the left one.
        /// </summary>
        private void textBoxSensorContent_SensorVoltageMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;
        }

        #endregion
        #region labelSensorContent_SensorVoltageMin
        /// <summary>
        /// Creates the lower voltage label on the voltage row at x 80, to the right of the
        /// VoltageMax pair.
        /// </summary>
        private void Creat_labelSensorContent_SensorVoltageMin()
        {
            if (labelSensorContent_SensorVoltageMin != null)
            {
                labelSensorContent_SensorVoltageMin.Dispose();
            }
            labelSensorContent_SensorVoltageMin = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorVoltageMin);

            // x 80 is also where the VoltageMax editor (x 40, width 40) ends, so the two do not
            // overlap in design units.
            this.labelSensorContent_SensorVoltageMin.Location = new System.Drawing.Point((int)(80 * MagnifXEnterWindow), (int)(225 * MagnifYEnterWindow));
            this.labelSensorContent_SensorVoltageMin.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.labelSensorContent_SensorVoltageMin.AutoSize = true;
            // Same one-decimal layout as VoltageMax, with VoltageMin as argument {0}.
            this.labelSensorContent_SensorVoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin);
            this.labelSensorContent_SensorVoltageMin.Click += new System.EventHandler(this.labelSensorContent_SensorVoltageMin_Click);
        }
        /// <summary>
        /// Shows the VoltageMin editor and switches the label to the VoltageMin caption.
        /// </summary>
        private void labelSensorContent_SensorVoltageMin_Click(object sender, System.EventArgs e)
        {
            this.Creat_textBoxSensorContent_SensorVoltageMin();
            this.labelSensorContent_SensorVoltageMin.Text = NamelabelSensorGeneralVoltageMin;
        }
        #endregion
        #region textBoxSensorContent_SensorVoltageMin
        /// <summary>
        /// Builds the VoltageMin editor at x 120, inside the space the VoltageMin label occupies,
        /// and raises it above that label.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorVoltageMin()
        {
            if (textBoxSensorContent_SensorVoltageMin != null)
            {
                textBoxSensorContent_SensorVoltageMin.Dispose();
            }
            textBoxSensorContent_SensorVoltageMin = new System.Windows.Forms.TextBox();
            this.panelSensorContent.Controls.Add(textBoxSensorContent_SensorVoltageMin);
            this.textBoxSensorContent_SensorVoltageMin.Location = new System.Drawing.Point((int)(120 * MagnifXEnterWindow), (int)(225 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorVoltageMin.Size = new System.Drawing.Size((int)(40 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorVoltageMin.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            this.textBoxSensorContent_SensorVoltageMin.Text = string.Format("{0:0.0}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin);
            this.textBoxSensorContent_SensorVoltageMin.BringToFront();
            this.textBoxSensorContent_SensorVoltageMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorVoltageMin_MouseClick);
            this.textBoxSensorContent_SensorVoltageMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorVoltageMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commits a parsed float VoltageMin on left double-click, then restores the label and
        /// disposes the editor for any button.
        /// </summary>
        private void textBoxSensorContent_SensorVoltageMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float fVoltageMin = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(this.textBoxSensorContent_SensorVoltageMin.Text, out fVoltageMin) == true)
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin = fVoltageMin;
                    }
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            this.labelSensorContent_SensorVoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin);
            this.textBoxSensorContent_SensorVoltageMin.Dispose();
        }
        /// <summary>
        /// Raises ParamChanged for any mouse button, the same as the VoltageMax editor.
        /// </summary>
        private void textBoxSensorContent_SensorVoltageMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;
        }

        #endregion
        #region labelSensorContent_SensorAbsoluteMax
        /// <summary>
        /// Creates the absolute maximum label at the left of the row at y 245; the absolute minimum
        /// label shares that row at x 140.
        /// </summary>
        private void Creat_labelSensorContent_SensorAbsoluteMax()
        {
            if (labelSensorContent_SensorAbsoluteMax != null)
            {
                labelSensorContent_SensorAbsoluteMax.Dispose();
            }
            labelSensorContent_SensorAbsoluteMax = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorAbsoluteMax);

            this.labelSensorContent_SensorAbsoluteMax.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(245 * MagnifYEnterWindow));
            this.labelSensorContent_SensorAbsoluteMax.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.labelSensorContent_SensorAbsoluteMax.AutoSize = true;
            // The composite format is built at run time by appending the text returned by
            // EnumFormat_SensorKind for the sensor's Kind to the caption, and AbsoluteMax and Unit
            // are then supplied as {0} and {1}; what appears depends on the text that call
            // returns.
            this.labelSensorContent_SensorAbsoluteMax.Text = string.Format(NamelabelSensorContent_SensorAbsoluteMax +
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMax,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            this.labelSensorContent_SensorAbsoluteMax.Click += new System.EventHandler(this.labelSensorContent_SensorAbsoluteMax_Click);
        }
        /// <summary>
        /// Here the caption is set before the editor is created, the reverse of the earlier rows.
        /// </summary>
        private void labelSensorContent_SensorAbsoluteMax_Click(object sender, System.EventArgs e)
        {
            this.labelSensorContent_SensorAbsoluteMax.Text=NamelabelSensorContent_SensorAbsoluteMax;
            this.Creat_textBoxSensorContent_SensorAbsoluteMax();
        }
        #region textBoxSensorContent_SensorAbsoluteMax
        /// <summary>
        /// Builds the AbsoluteMax editor, 50 design units wide, on the absolute-limits row; the
        /// initial text comes from the value's ToString rather than from a fixed-decimal format.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorAbsoluteMax()
        {
            if (textBoxSensorContent_SensorAbsoluteMax != null)
            {
                textBoxSensorContent_SensorAbsoluteMax.Dispose();
            }
            textBoxSensorContent_SensorAbsoluteMax = new System.Windows.Forms.TextBox();
            this.panelSensorContent.Controls.Add(textBoxSensorContent_SensorAbsoluteMax);
            this.textBoxSensorContent_SensorAbsoluteMax.Location = new System.Drawing.Point((int)(65 * MagnifXEnterWindow), (int)(245 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorAbsoluteMax.Size = new System.Drawing.Size((int)(50 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            this.textBoxSensorContent_SensorAbsoluteMax.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // ToString gives the full current-culture form of the value, so 1500 is shown as
            // "1500" and 0.125 as "0.125", with no rounding to a set number of decimals.
            this.textBoxSensorContent_SensorAbsoluteMax.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMax.ToString();
            this.textBoxSensorContent_SensorAbsoluteMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorAbsoluteMax_MouseDoubleClick);
            this.textBoxSensorContent_SensorAbsoluteMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSensorContent_SensorAbsoluteMax_MouseClick);
        }
        /// <summary>
        /// Raises ParamChanged for any mouse button; the value is written only by the double-click
        /// handler.
        /// </summary>
        private void textBoxSensorContent_SensorAbsoluteMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_E1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Commits a parsed AbsoluteMax on left double-click, then rebuilds the label with the same
        /// run-time format as the label creator and disposes the editor.
        /// </summary>
        private void textBoxSensorContent_SensorAbsoluteMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Declared inside the case, so it exists only for the left-button path.
                    double AbsoluteMax;
                    if (double.TryParse(this.textBoxSensorContent_SensorAbsoluteMax.Text, out AbsoluteMax) == true)
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMax = AbsoluteMax;
                    }
                    PDAT_E1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
            // Rebuilt from the stored record, so a failed parse redisplays the previous
            // AbsoluteMax with its kind-dependent format and Unit.
            this.labelSensorContent_SensorAbsoluteMax.Text = string.Format(NamelabelSensorContent_SensorAbsoluteMax +
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMax,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            this.textBoxSensorContent_SensorAbsoluteMax.Dispose();
        }

        #endregion
        #endregion
        #region labelSensorContent_SensorAbsoluteMin
        /// <summary>
        /// Creates the absolute minimum label at x 140 on the row at y 245, next to the AbsoluteMax
        /// pair.
        /// </summary>
        private void Creat_labelSensorContent_SensorAbsoluteMin()
        {
            if (labelSensorContent_SensorAbsoluteMin != null)
            {
                labelSensorContent_SensorAbsoluteMin.Dispose();
            }
            labelSensorContent_SensorAbsoluteMin = new System.Windows.Forms.Label();

            this.panelSensorContent.Controls.Add(labelSensorContent_SensorAbsoluteMin);

            this.labelSensorContent_SensorAbsoluteMin.Location = new System.Drawing.Point((int)(140 * MagnifXEnterWindow), (int)(245 * MagnifYEnterWindow));
            this.labelSensorContent_SensorAbsoluteMin.Font =
                new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            this.labelSensorContent_SensorAbsoluteMin.AutoSize = true;
            // Built the same way as the AbsoluteMax label: caption plus the EnumFormat_SensorKind
            // text as the format, with AbsoluteMin as {0} and Unit as {1}.
            this.labelSensorContent_SensorAbsoluteMin.Text = string.Format(NamelabelSensorContent_SensorAbsoluteMin +
                PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].AbsoluteMin,
                PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            this.labelSensorContent_SensorAbsoluteMin.Click += new System.EventHandler(this.labelSensorContent_SensorAbsoluteMin_Click);
        }
        /// <summary>
        /// Switches the label to the plain caption, then creates the AbsoluteMin editor, in the
        /// same order as the AbsoluteMax label click.
        /// </summary>
        private void labelSensorContent_SensorAbsoluteMin_Click(object sender, System.EventArgs e)
        {
            this.labelSensorContent_SensorAbsoluteMin.Text = NamelabelSensorContent_SensorAbsoluteMin;
            this.Creat_textBoxSensorContent_SensorAbsoluteMin();
        }
        #endregion

    }

} 
