/*
 * Builds the high-elimination checkbox and the average-count and ADC-permit editors inside
 * panelConNode03Sensor1, all bound to PDAT_M1Parameter.Remote[3].Sensor1, and disposes every
 * control of that panel. Each value has a label that shows it. Clicking the label swaps its text
 * for a caption and places a TextBox beside it. Double-clicking the TextBox parses and stores the
 * value, disposes the TextBox and restores the label's formatted text. The checkbox controls
 * whether both labels are visible and discards any open editor when toggled. Each Creat method
 * disposes the previous instance of its control first, so calling it again rebuilds the control
 * rather than duplicating it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Rebuilds the checkbox from the stored flag. The two labels are dereferenced without a
        /// null check, so Creat_labelConNode03Sensor1AverageCount and
        /// Creat_labelConNode03Sensor1ADCPermit must already have run. Those methods create their
        /// labels hidden, and this method then shows them only when the flag is true.
        /// </summary>
        private void Creat_checkBoxConNode03Sensor1HighElelimation()
        {
            if (checkBoxConNode03Sensor1HighElelimation != null)
            {
                // Disposing a Control also takes it out of its parent's Controls collection, so
                // the Add below does not leave two checkboxes in the panel.
                checkBoxConNode03Sensor1HighElelimation.Dispose();
            }

            checkBoxConNode03Sensor1HighElelimation = new CheckBox();
            panelConNode03Sensor1.Controls.Add(checkBoxConNode03Sensor1HighElelimation);
            // Coordinates are design units scaled by the window magnification. With
            // MagnifXMainWindow 1.5 and MagnifYMainWindow 2.0 the box sits at (4, 560), because
            // the int cast truncates 4.5 to 4.
            checkBoxConNode03Sensor1HighElelimation.Location = new Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode03Sensor1HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode03Sensor1HighElelimation.AutoSize = true;
            checkBoxConNode03Sensor1HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before the CheckedChanged handler is attached below, so loading
            // the stored value does not run the handler and does not set ParamChanged.
            checkBoxConNode03Sensor1HighElelimation.Checked = PDAT_M1Parameter.Remote[3].Sensor1.HighElelimation;
            labelConNode03Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[3].Sensor1.HighElelimation;
            labelConNode03Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[3].Sensor1.HighElelimation;

            checkBoxConNode03Sensor1HighElelimation.CheckedChanged += new System.EventHandler(this.checkBoxConNode03Sensor1HighElelimation_CheckedChanged);
        }

        /// <summary>
        /// Runs on every toggle by the user. Open editors are disposed without reading their text,
        /// so a value that was typed but not yet committed by double-click is discarded. The flag
        /// is then stored, ParamChanged is set, and the two labels follow the new state.
        /// </summary>
        private void checkBoxConNode03Sensor1HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            if (textBoxConNode03Sensor1AverageCount != null)
            {
                textBoxConNode03Sensor1AverageCount.Dispose();
                // Nulling the field marks the editor as closed for the null checks elsewhere in
                // the class.
                textBoxConNode03Sensor1AverageCount = null;
            }

            if (textBoxConNode03Sensor1ADCPermit != null)
            {
                textBoxConNode03Sensor1ADCPermit.Dispose();
                textBoxConNode03Sensor1ADCPermit = null;
            }

            PDAT_M1Parameter.Remote[ 3].Sensor1.HighElelimation = checkBoxConNode03Sensor1HighElelimation.Checked;
            // ParamChanged is set even when the toggle returns the flag to its earlier value.
            PDAT_M1Parameter.ParamChanged = true;

            labelConNode03Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[ 3].Sensor1.HighElelimation;
            labelConNode03Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[ 3].Sensor1.HighElelimation;

        }

        /// <summary>
        /// Creates the average-count label hidden; the checkbox code decides when it is shown. Its
        /// text is the stored AverageCount placed into FormatlabelConNodeSensorAverageCount.
        /// </summary>
        private void Creat_labelConNode03Sensor1AverageCount()
        {
            if (labelConNode03Sensor1AverageCount != null)
            {
                labelConNode03Sensor1AverageCount.Dispose();
            }

            labelConNode03Sensor1AverageCount = new Label();
            panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1AverageCount);
            labelConNode03Sensor1AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode03Sensor1AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor1AverageCount.AutoSize = true;
            labelConNode03Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[ 3].Sensor1.AverageCount);
            labelConNode03Sensor1AverageCount.Visible = false;

            labelConNode03Sensor1AverageCount.Click += new System.EventHandler(this.labelConNode03Sensor1AverageCount_Click);
        }

        private void labelConNode03Sensor1AverageCount_Click(object sender, EventArgs e)
        {
            // While the editor is open, the label shows the plain caption
            // NamelabelConNodeSensorAverageCount instead of the formatted value. The commit
            // handler puts the value back.
            labelConNode03Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;

            Creat_textBoxConNode03Sensor1AverageCount();

            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Places the editor to the right of the label on the same row, pre-filled with the stored
        /// count; a stored 16 appears as "16". Any earlier editor is disposed first, so clicking
        /// the label twice leaves a single TextBox.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1AverageCount()
        {
            if (textBoxConNode03Sensor1AverageCount != null)
            {
                textBoxConNode03Sensor1AverageCount.Dispose();
            }

            textBoxConNode03Sensor1AverageCount = new TextBox();
            panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1AverageCount);
            textBoxConNode03Sensor1AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode03Sensor1AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor1AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor1AverageCount.BringToFront(); // 最前面へ
            textBoxConNode03Sensor1AverageCount.Focus();
            textBoxConNode03Sensor1AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[ 3].Sensor1.AverageCount);

            // Double-click is the commit action wired to this editor.
            textBoxConNode03Sensor1AverageCount.DoubleClick += new System.EventHandler(this.textBoxConNode03Sensor1AverageCount_DoubleClick);
        }

        /// <summary>
        /// Commits the edit. int.TryParse accepts surrounding white space and a sign, so " -3 "
        /// stores -3. Text such as "3.5" or "" fails and keeps the previous count, and no range is
        /// checked. The editor is then closed and the label gets back its formatted value,
        /// replacing the caption set on click.
        /// </summary>
        private void textBoxConNode03Sensor1AverageCount_DoubleClick(object sender, EventArgs e)
        {
            int wValue = 0;
            if (int.TryParse(textBoxConNode03Sensor1AverageCount.Text, out wValue))
            {
                PDAT_M1Parameter.Remote[ 3].Sensor1.AverageCount = wValue;
            }

            textBoxConNode03Sensor1AverageCount.Dispose();
            textBoxConNode03Sensor1AverageCount = null;

            labelConNode03Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[ 3].Sensor1.AverageCount);
        }

        /// <summary>
        /// Same pattern as the average-count label, for ADCPermit: created hidden on the same row,
        /// further right.
        /// </summary>
        private void Creat_labelConNode03Sensor1ADCPermit()
        {
            if (labelConNode03Sensor1ADCPermit != null)
            {
                labelConNode03Sensor1ADCPermit.Dispose();
            }

            labelConNode03Sensor1ADCPermit = new Label();
            panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1ADCPermit);
            labelConNode03Sensor1ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode03Sensor1ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sensor1ADCPermit.AutoSize = true;
            labelConNode03Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[ 3].Sensor1.ADCPermit);
            labelConNode03Sensor1ADCPermit.Visible = false;

            labelConNode03Sensor1ADCPermit.Click += new System.EventHandler(this.labelConNode03Sensor1ADCPermit_Click);
        }

        /// <summary>
        /// Like the average count label, opening this editor sets ParamChanged.
        /// </summary>
        private void labelConNode03Sensor1ADCPermit_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;

            Creat_textBoxConNode03Sensor1ADCPermit();

            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Same editor pattern as the average-count TextBox, placed at design x 135 and pre-filled
        /// with the stored ADCPermit.
        /// </summary>
        private void Creat_textBoxConNode03Sensor1ADCPermit()
        {
            if (textBoxConNode03Sensor1ADCPermit != null)
            {
                textBoxConNode03Sensor1ADCPermit.Dispose();
            }

            textBoxConNode03Sensor1ADCPermit = new TextBox();
            panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1ADCPermit);
            textBoxConNode03Sensor1ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode03Sensor1ADCPermit.Size = new Size((int)(50 * MagnifYMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03Sensor1ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03Sensor1ADCPermit.BringToFront(); // 最前面へ
            textBoxConNode03Sensor1ADCPermit.Focus();
            textBoxConNode03Sensor1ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[ 3].Sensor1.ADCPermit);

            textBoxConNode03Sensor1ADCPermit.DoubleClick += new System.EventHandler(this.textBoxConNode03Sensor1ADCPermit_DoubleClick);
        }

        /// <summary>
        /// Commits ADCPermit the same way. On a failed parse the old value stays. The editor is
        /// disposed and nulled either way, and the label shows the stored value again.
        /// </summary>
        private void textBoxConNode03Sensor1ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int wValue = 0;
            if (int.TryParse(textBoxConNode03Sensor1ADCPermit.Text, out wValue))
            {
                PDAT_M1Parameter.Remote[ 3].Sensor1.ADCPermit = wValue;
            }

            textBoxConNode03Sensor1ADCPermit.Dispose();
            textBoxConNode03Sensor1ADCPermit = null;

            labelConNode03Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[ 3].Sensor1.ADCPermit);

        }
        
        /// <summary>
        /// Disposes each sensor-1 control that exists, which also removes it from
        /// panelConNode03Sensor1.Controls; the panel itself is left in place. Unlike the commit
        /// handlers, this method does not reset the fields to null. Each field therefore keeps a
        /// reference to its disposed control until a Creat method replaces it.
        /// </summary>
        private void Dispose_panelCondNode03Sensor1()
        {
            if (labelConNode03Sensor1Kind != null)
            {
                labelConNode03Sensor1Kind.Dispose();
            }

            if (conboBoxlabelConNode03Sensor1Kind != null)
            {
                conboBoxlabelConNode03Sensor1Kind.Dispose();
            }

            if (labelConNode03Sensor1Info != null)
            {
                labelConNode03Sensor1Info.Dispose();
            }

            if (textBoxConNode03Sensor1Info != null)
            {
                textBoxConNode03Sensor1Info.Dispose();
            }

            if (labelConNode03Sensor1Location != null)
            {
                labelConNode03Sensor1Location.Dispose();
            }

            if (textBoxConNode03Sensor1Location != null)
            {
                textBoxConNode03Sensor1Location.Dispose();
            }
            
            if (labelConNode03Sensor1MaxMin != null)
            {
                labelConNode03Sensor1MaxMin.Dispose();
            }

            if (labelConNode03Sensor1MaxValue != null)
            {
                labelConNode03Sensor1MaxValue.Dispose();
            }
            
            if (labelConNode03Sensor1MinValue != null)
            {
                labelConNode03Sensor1MinValue.Dispose();
            }
            
            if (labelConNode03Sensor1DisplayMax != null)
            {
                labelConNode03Sensor1DisplayMax.Dispose();
            }

            if (textBoxConNode03Sensor1DisplayMax != null)
            {
                textBoxConNode03Sensor1DisplayMax.Dispose();
            }

            if (labelConNode03Sensor1DisplayMin != null)
            {
                labelConNode03Sensor1DisplayMin.Dispose();
            }

            if (textBoxConNode03Sensor1DisplayMin != null)
            {
                textBoxConNode03Sensor1DisplayMin.Dispose();
            }
            
            if (labelConNode03Sensor1PermittedMax != null)
            {
                labelConNode03Sensor1PermittedMax.Dispose();
            }

            if (textBoxConNode03Sensor1PermittedMax != null)
            {
                textBoxConNode03Sensor1PermittedMax.Dispose();
            }

            if (labelConNode03Sensor1PermittedMin != null)
            {
                labelConNode03Sensor1PermittedMin.Dispose();
            }

            if (textBoxConNode03Sensor1PermittedMin != null)
            {
                textBoxConNode03Sensor1PermittedMin.Dispose();
            }

            if (labelConNode03Sensor1Unit != null)
            {
                labelConNode03Sensor1Unit.Dispose();
            }

            if (comboBoxConNode03Sensor1Unit != null)
            {
                comboBoxConNode03Sensor1Unit.Dispose();
            }
            
            if (labelConNode03Sensor1Percent != null)
            {
                labelConNode03Sensor1Percent.Dispose();
            }

            if (textBoxConNode03Sensor1Percent != null)
            {
                textBoxConNode03Sensor1Percent.Dispose();
            }

            if (labelConNode03Sensor1ADCA != null)
            {
                labelConNode03Sensor1ADCA.Dispose();
            }

            if (textBoxConNode03Sensor1ADCA != null)
            {
                textBoxConNode03Sensor1ADCA.Dispose();
            }

            if (labelConNode03Sensor1ADCB != null)
            {
                labelConNode03Sensor1ADCB.Dispose();
            }

            if (textBoxConNode03Sensor1ADCB != null)
            {
                textBoxConNode03Sensor1ADCB.Dispose();
            }

            if (labelConNode03Sensor1CoefA != null)
            {
                labelConNode03Sensor1CoefA.Dispose();
            }

            if (textBoxConNode03Sensor1CoefA != null)
            {
                textBoxConNode03Sensor1CoefA.Dispose();
            }

            if (labelConNode03Sensor1CoefB != null)
            {
                labelConNode03Sensor1CoefB.Dispose();
            }

            if (textBoxConNode03Sensor1CoefB != null)
            {
                textBoxConNode03Sensor1CoefB.Dispose();
            }

            if (labelConNode03Sensor1LastCalibrated != null)
            {
                labelConNode03Sensor1LastCalibrated.Dispose();
            }

            if (labelConNode03Sensor1VoltageMax != null)
            {
                labelConNode03Sensor1VoltageMax.Dispose();
            }

            if (textBoxConNode03Sensor1VoltageMax != null)
            {
                textBoxConNode03Sensor1VoltageMax.Dispose();
            }
            
            if (labelConNode03Sensor1VoltageMin != null)
            {
                labelConNode03Sensor1VoltageMin.Dispose();
            }

            if (textBoxConNode03Sensor1VoltageMin != null)
            {
                textBoxConNode03Sensor1VoltageMin.Dispose();
            }

            if (labelConNode03Sensor1AveragePoint != null)
            {
                labelConNode03Sensor1AveragePoint.Dispose();
            }

            if (textBoxConNode03Sensor1AveragePoint != null)
            {
                textBoxConNode03Sensor1AveragePoint.Dispose();
            }
            
            if (checkBoxConNode03Sensor1HighElelimation != null)
            {
                checkBoxConNode03Sensor1HighElelimation.Dispose();
            }

            if (labelConNode03Sensor1AverageCount != null)
            {
                labelConNode03Sensor1AverageCount.Dispose();
            }

            // An editor that is still open is disposed here without its text being stored.
            if (textBoxConNode03Sensor1AverageCount != null)
            {
                textBoxConNode03Sensor1AverageCount.Dispose();
            }

            if (labelConNode03Sensor1ADCPermit != null)
            {
                labelConNode03Sensor1ADCPermit.Dispose();
            }

            if (textBoxConNode03Sensor1ADCPermit != null)
            {
                textBoxConNode03Sensor1ADCPermit.Dispose();
            }

        }
    }
}
