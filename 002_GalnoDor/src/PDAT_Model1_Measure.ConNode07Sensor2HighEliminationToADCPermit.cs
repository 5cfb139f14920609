/*
 * Handles the high-elimination option of sensor 2 on remote node 7 and the two settings it
 * reveals, average count and ADC permit, all stored in PDAT_M1Parameter.Remote[7].Sensor2. The
 * check box writes its state to the parameter and shows or hides the two labels. Each label works
 * as a two-step editor. A click swaps in the setting's name, opens a focused text box holding the
 * current value and marks parameters changed. A double-click on that box parses and stores the
 * value, closes the box and restores the label's formatted text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalnoDor;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the check box on panelConNode07Sensor2, disposing any earlier instance, and
        /// loads it from the stored HighElelimation flag. Both labelConNode07Sensor2AverageCount
        /// and labelConNode07Sensor2ADCPermit must already exist because their Visible is set here;
        /// otherwise this throws a NullReferenceException.
        /// </summary>
        private void Creat_checkBoxConNode07Sensor2HighElelimation()
        {
            if (checkBoxConNode07Sensor2HighElelimation != null)if (checkBoxConNode07Sensor2HighElelimation != null)checkBoxConNode07Sensor2HighElelimation.Dispose();;
            checkBoxConNode07Sensor2HighElelimation = new System.Windows.Forms.CheckBox();

            panelConNode07Sensor2.Controls.Add(checkBoxConNode07Sensor2HighElelimation);
            // Base-unit coordinates are scaled by the window magnification and truncated to int:
            // with MagnifYMainWindow at 1.25, y = 280 * 1.25 = 350.
            checkBoxConNode07Sensor2HighElelimation.Location = new Point((int)( 3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode07Sensor2HighElelimation.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode07Sensor2HighElelimation.AutoSize = true;
            checkBoxConNode07Sensor2HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            checkBoxConNode07Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[7].Sensor2.HighElelimation;
            labelConNode07Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[7].Sensor2.HighElelimation;
            labelConNode07Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[7].Sensor2.HighElelimation;
            // The handler is attached only after Checked has been assigned, so loading the stored
            // value raises no CheckedChanged event and does not set ParamChanged.
            checkBoxConNode07Sensor2HighElelimation.CheckedChanged += new System.EventHandler(checkBoxConNode07Sensor2HighElelimation_CheckedChanged);
        }

        /// <summary>
        /// Any open average-count or ADC-permit text box is disposed and nulled first. Its typed
        /// text is lost, because values are stored only by the text box's double-click handler.
        /// </summary>
        private void checkBoxConNode07Sensor2HighElelimation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (textBoxConNode07Sensor2AverageCount != null)textBoxConNode07Sensor2AverageCount.Dispose();;
            textBoxConNode07Sensor2AverageCount = null;
            if (textBoxConNode07Sensor2ADCPermit != null)textBoxConNode07Sensor2ADCPermit.Dispose();;
            textBoxConNode07Sensor2ADCPermit = null;
            PDAT_M1Parameter.Remote[7].Sensor2.HighElelimation = checkBoxConNode07Sensor2HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode07Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[7].Sensor2.HighElelimation;
            labelConNode07Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[7].Sensor2.HighElelimation;
         }

        /// <summary>
        /// Creates the label hidden. Only the high-elimination check box, built afterwards, makes
        /// it visible.
        /// </summary>
        private void Creat_labelConNode07Sensor2AverageCount()
        {
            if (labelConNode07Sensor2AverageCount != null)if (labelConNode07Sensor2AverageCount != null)labelConNode07Sensor2AverageCount.Dispose();;
            labelConNode07Sensor2AverageCount = new System.Windows.Forms.Label();

            panelConNode07Sensor2.Controls.Add(labelConNode07Sensor2AverageCount);
            labelConNode07Sensor2AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode07Sensor2AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Sensor2AverageCount.AutoSize = true;
            labelConNode07Sensor2AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor2.AverageCount);
            labelConNode07Sensor2AverageCount.Visible = false;
            labelConNode07Sensor2AverageCount.Click += new System.EventHandler(labelConNode07Sensor2AverageCount_Click);
        }

        /// <summary>
        /// Starts an edit: the label shows only the setting's name while the text box beside it
        /// holds the value. ParamChanged is set as soon as editing starts, even if the value is
        /// never committed or stays the same.
        /// </summary>
        private void labelConNode07Sensor2AverageCount_Click(object sender, System.EventArgs e)
        {
            labelConNode07Sensor2AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode07Sensor2AverageCount();
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Replaces any existing editor, so repeated label clicks leave a single box. The box is
        /// brought in front of the label row and given focus so typing goes straight into it.
        /// </summary>
        private void Creat_textBoxConNode07Sensor2AverageCount()
        {
            if (textBoxConNode07Sensor2AverageCount != null)if (textBoxConNode07Sensor2AverageCount != null)textBoxConNode07Sensor2AverageCount.Dispose();;
            textBoxConNode07Sensor2AverageCount = new System.Windows.Forms.TextBox();

            panelConNode07Sensor2.Controls.Add(textBoxConNode07Sensor2AverageCount);
            textBoxConNode07Sensor2AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode07Sensor2AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor2AverageCount.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode07Sensor2AverageCount.BringToFront();
            textBoxConNode07Sensor2AverageCount.Focus();
            // The "{0:0}" format writes the value with no decimal places.
            textBoxConNode07Sensor2AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor2.AverageCount);
            textBoxConNode07Sensor2AverageCount.DoubleClick += new System.EventHandler(textBoxConNode07Sensor2AverageCount_DoubleClick);
        }

        /// <summary>
        /// Commits the edit. Typing "12" stores 12 and the label is reformatted with it. Text that
        /// int.TryParse rejects, such as "abc" or an empty box, leaves AverageCount unchanged, but
        /// the box still closes and the label shows the old value.
        /// </summary>
        private void textBoxConNode07Sensor2AverageCount_DoubleClick(object sender, System.EventArgs e)
        {
            int _ValN;
            if (int.TryParse(textBoxConNode07Sensor2AverageCount.Text, out _ValN)) PDAT_M1Parameter.Remote[7].Sensor2.AverageCount = _ValN;
            textBoxConNode07Sensor2AverageCount.Dispose();
            // Nulling the field lets the null checks in the check box handler and in
            // Dispose_panelCondNode07Sensor2 skip the closed editor.
            textBoxConNode07Sensor2AverageCount = null;
            labelConNode07Sensor2AverageCount.Text = String.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor2.AverageCount);
        }

        /// <summary>
        /// Same hidden-label pattern as the average count, placed at x 70 on the same row.
        /// </summary>
        private void Creat_labelConNode07Sensor2ADCPermit()
        {
            if (labelConNode07Sensor2ADCPermit != null)if (labelConNode07Sensor2ADCPermit != null)labelConNode07Sensor2ADCPermit.Dispose();;
            labelConNode07Sensor2ADCPermit = new System.Windows.Forms.Label();

            panelConNode07Sensor2.Controls.Add(labelConNode07Sensor2ADCPermit);
            labelConNode07Sensor2ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode07Sensor2ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Sensor2ADCPermit.AutoSize = true;
            labelConNode07Sensor2ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor2.ADCPermit);
            labelConNode07Sensor2ADCPermit.Visible = false;
            labelConNode07Sensor2ADCPermit.Click += new System.EventHandler(labelConNode07Sensor2ADCPermit_Click);
        }

       /// <summary>
       /// Same edit entry as the average count. The editor opens at x 135, and ParamChanged is set
       /// before any value is committed.
       /// </summary>
       private void labelConNode07Sensor2ADCPermit_Click(object sender, System.EventArgs e)
        {
            labelConNode07Sensor2ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode07Sensor2ADCPermit();
            PDAT_M1Parameter.ParamChanged = true;
        }

        private void Creat_textBoxConNode07Sensor2ADCPermit()
        {
            if (textBoxConNode07Sensor2ADCPermit != null)if (textBoxConNode07Sensor2ADCPermit != null)textBoxConNode07Sensor2ADCPermit.Dispose();;
            textBoxConNode07Sensor2ADCPermit = new System.Windows.Forms.TextBox();

            panelConNode07Sensor2.Controls.Add(textBoxConNode07Sensor2ADCPermit);
            textBoxConNode07Sensor2ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode07Sensor2ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor2ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode07Sensor2ADCPermit.BringToFront();
            textBoxConNode07Sensor2ADCPermit.Focus();
            textBoxConNode07Sensor2ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor2.ADCPermit);
            textBoxConNode07Sensor2ADCPermit.DoubleClick += new System.EventHandler(textBoxConNode07Sensor2ADCPermit_DoubleClick);
        }

        /// <summary>
        /// Same commit rule as the average count: unparsable text leaves ADCPermit as it was, while
        /// the box still closes.
        /// </summary>
        private void textBoxConNode07Sensor2ADCPermit_DoubleClick(object sender, System.EventArgs e)
        {
            int _ValN;
            if (int.TryParse(textBoxConNode07Sensor2ADCPermit.Text, out _ValN)) PDAT_M1Parameter.Remote[7].Sensor2.ADCPermit = _ValN;
            textBoxConNode07Sensor2ADCPermit.Dispose();
            textBoxConNode07Sensor2ADCPermit = null;
            labelConNode07Sensor2ADCPermit.Text = String.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor2.ADCPermit);
        }

    }
}
