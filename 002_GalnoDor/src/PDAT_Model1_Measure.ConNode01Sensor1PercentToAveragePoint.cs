/*
 * Shows calibration and measurement settings for Remote[1].Sensor1 on panelConNode01Sensor1 and
 * lets the user edit them in place. Each editable setting has a label on its own row; clicking the
 * label lays a TextBox over it and swaps the label text for a name string. A left double-click on
 * the box parses its text into PDAT_M1Parameter.Remote[1].Sensor1, sets ParamChanged, rewrites the
 * label from the stored value, then disposes the box and nulls its field. A right double-click
 * takes the same closing path but stores nothing, and LastCalibrated is display-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
        /// <summary>
        /// Builds the edit box for Sensor1.Percent on row y=120, the top row here, and fills it
        /// from the stored value. All positions and sizes are base units times MagnifXMainWindow or
        /// MagnifYMainWindow, truncated by the int cast. For example, 120 * 1.5 gives x=180, and 40
        /// * 1.25 gives a width of 50.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1Percent()
        {
            // Dispose takes any earlier box for this setting off the panel, so a repeated call
            // replaces the box instead of stacking a second one on top.
            if (textBoxConNode01Sensor1Percent != null)
                textBoxConNode01Sensor1Percent.Dispose();
            textBoxConNode01Sensor1Percent                  = new TextBox();
            // The box is added to the panel before BringToFront and Focus run, because the z-order
            // change works among the panel's own children. It then sits above the label that
            // shares its spot.
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1Percent);
            textBoxConNode01Sensor1Percent.Location         = new Point( (int)(120.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1Percent.Size             = new Size(  (int)( 40.0f * MagnifXMainWindow), (int)( 20.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1Percent.Font             = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // Percent is shown with plain ToString, so the box holds whatever digits the current
            // culture prints for the stored float.
            textBoxConNode01Sensor1Percent.Text             = PDAT_M1Parameter.Remote[1].Sensor1.Percent.ToString();
            textBoxConNode01Sensor1Percent.BringToFront();
            textBoxConNode01Sensor1Percent.Focus();
            // A single click and a double click each have their own handler. Only the double click
            // commits the text and closes the box.
            textBoxConNode01Sensor1Percent.MouseClick       += new MouseEventHandler(textBoxConNode01Sensor1Percent_MouseClick);
            textBoxConNode01Sensor1Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor1Percent_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels the Percent edit, depending on which button was double-clicked.
        /// Whichever button it was, the label is rewritten from the stored value afterwards. After
        /// a right double-click the label therefore shows the old value again.
        /// </summary>
        void textBoxConNode01Sensor1Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float percent = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // TryParse follows the current culture. If the text fails to parse, for
                    // example "abc" or an empty box, the stored Percent is left as it was.
                    if (float.TryParse(textBoxConNode01Sensor1Percent.Text, out percent))
                        PDAT_M1Parameter.Remote[1].Sensor1.Percent = percent;
                    // ParamChanged is set for any left double-click, even when parsing failed and
                    // nothing was stored.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right double-click stores nothing. The code after the switch still closes the
                // box, so this acts as cancel.
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt from the stored field, not from the box text, so it shows what
            // was actually kept after a failed parse.
            labelConNode01Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[1].Sensor1.Percent);
            labelConNode01Sensor1Percent.Visible = true;
            // Disposing the box also removes it from the panel's Controls, so the label underneath
            // shows again. The field is cleared, so a later panel click does not commit its text.
            textBoxConNode01Sensor1Percent.Dispose();
            textBoxConNode01Sensor1Percent = null;
        }
        /// <summary>
        /// A left single click in the box only raises ParamChanged. The value is not stored, so
        /// clicking to place the caret marks the parameters as changed before anything is
        /// committed.
        /// </summary>
        void textBoxConNode01Sensor1Percent_MouseClick(object sender, MouseEventArgs e)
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
        /// Creates the ADCA label on row y=140. As with every label creator here, it first disposes
        /// any earlier label of the same field. It then wires the click that opens the edit box.
        /// </summary>
        private void Creat_labelConNode01Sensor1ADCA()
        {
            if (labelConNode01Sensor1ADCA != null)
                labelConNode01Sensor1ADCA.Dispose();
            labelConNode01Sensor1ADCA           = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1ADCA);
            labelConNode01Sensor1ADCA.Location  = new Point((int)(  2.0f * MagnifXMainWindow), (int)(140.0f * MagnifYMainWindow));
            labelConNode01Sensor1ADCA.Font      = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1ADCA.AutoSize  = true;
            // ADCA is printed with exactly eight decimals. For example, 1.5 becomes "1.50000000"
            // after the fixed prefix.
            labelConNode01Sensor1ADCA.Text      = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor1.ADCA);
            labelConNode01Sensor1ADCA.Click     += new EventHandler(labelConNode01Sensor1ADCA_Click);
        }
        /// <summary>
        /// The box is created first, and then the label text changes to the name string, so the
        /// readout disappears while editing. The box starts at x=62, which leaves the left part of
        /// the label visible.
        /// </summary>
        void labelConNode01Sensor1ADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor1ADCA();
            labelConNode01Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
        }
        /// <summary>
        /// Builds the ADCA edit box on row y=140, 80 units wide and 20 high, to the right of the
        /// label name.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1ADCA()
        {
            if (textBoxConNode01Sensor1ADCA != null)
                textBoxConNode01Sensor1ADCA.Dispose();
            textBoxConNode01Sensor1ADCA                     = new TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1ADCA);
            textBoxConNode01Sensor1ADCA.Location            = new Point( (int)( 62.0f * MagnifXMainWindow), (int)(140.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1ADCA.Size                = new Size(  (int)( 80.0f * MagnifXMainWindow), (int)( 20.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1ADCA.Font                = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box starts with the same eight-decimal text as the label. Committing it unedited
            // stores that rounded figure, so 0.123456789 becomes 0.12345679.
            textBoxConNode01Sensor1ADCA.Text                = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor1.ADCA);
            textBoxConNode01Sensor1ADCA.BringToFront();
            textBoxConNode01Sensor1ADCA.Focus();
            textBoxConNode01Sensor1ADCA.MouseClick          += new MouseEventHandler(textBoxConNode01Sensor1ADCA_MouseClick);
            textBoxConNode01Sensor1ADCA.MouseDoubleClick    += new MouseEventHandler(textBoxConNode01Sensor1ADCA_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels the ADCA edit in the same way as the Percent handler, but parses a
        /// double. The field keeps its old value when TryParse fails.
        /// </summary>
        void textBoxConNode01Sensor1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double adca = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode01Sensor1ADCA.Text, out adca))
                        PDAT_M1Parameter.Remote[1].Sensor1.ADCA = adca;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label goes back to its eight-decimal readout, built from the stored double after
            // the commit or cancel.
            labelConNode01Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor1.ADCA);
            textBoxConNode01Sensor1ADCA.Dispose();
            textBoxConNode01Sensor1ADCA = null;
        }
        /// <summary>
        /// As with Percent, a left single click only sets ParamChanged. It does not read the box
        /// text.
        /// </summary>
        void textBoxConNode01Sensor1ADCA_MouseClick(object sender, MouseEventArgs e)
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
        /// Creates the ADCB label on row y=160. Its readout uses six decimals, two fewer than ADCA.
        /// </summary>
        private void Creat_labelConNode01Sensor1ADCB()
        {
            if (labelConNode01Sensor1ADCB != null)
                labelConNode01Sensor1ADCB.Dispose();
            labelConNode01Sensor1ADCB           = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1ADCB);
            labelConNode01Sensor1ADCB.Location  = new Point((int)(  2.0f * MagnifXMainWindow), (int)(160.0f * MagnifYMainWindow));
            labelConNode01Sensor1ADCB.Font      = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1ADCB.AutoSize  = true;
            // For example, an ADCB of 2 prints as "2.000000" after the prefix.
            labelConNode01Sensor1ADCB.Text      = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[1].Sensor1.ADCB);
            labelConNode01Sensor1ADCB.Click     += new EventHandler(labelConNode01Sensor1ADCB_Click);
        }
        /// <summary>
        /// Opens the ADCB edit box, then replaces the label's readout with the name string while
        /// editing.
        /// </summary>
        void labelConNode01Sensor1ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor1ADCB();
            labelConNode01Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
        }
        /// <summary>
        /// Builds the ADCB edit box at x=62 on row y=160. Its starting text comes from the
        /// FormattextBoxCalibrationSimpleNewValue format string, not from the label's six-decimal
        /// format.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1ADCB()
        {
            if (textBoxConNode01Sensor1ADCB != null)
                textBoxConNode01Sensor1ADCB.Dispose();
            textBoxConNode01Sensor1ADCB                     = new TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1ADCB);
            textBoxConNode01Sensor1ADCB.Location            = new Point((int)( 62.0f * MagnifXMainWindow), (int)(160.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1ADCB.Size                = new Size( (int)( 80.0f * MagnifXMainWindow), (int)( 20.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1ADCB.Font                = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The text the user sees first, and would commit unedited, depends on that shared
            // format string. It may show more or fewer digits than the label.
            textBoxConNode01Sensor1ADCB.Text                = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[1].Sensor1.ADCB);
            textBoxConNode01Sensor1ADCB.BringToFront();
            textBoxConNode01Sensor1ADCB.Focus();
            textBoxConNode01Sensor1ADCB.MouseClick          += new MouseEventHandler(textBoxConNode01Sensor1ADCB_MouseClick);
            textBoxConNode01Sensor1ADCB.MouseDoubleClick    += new MouseEventHandler(textBoxConNode01Sensor1ADCB_MouseDoubleClick);
        }
        /// <summary>
        /// Parses the ADCB box as a double on a left double-click. It stores the value only on
        /// success, and closes the box for either button.
        /// </summary>
        void textBoxConNode01Sensor1ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double adcb = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode01Sensor1ADCB.Text, out adcb))
                        PDAT_M1Parameter.Remote[1].Sensor1.ADCB = adcb;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label returns to six decimals, so an edit with more digits is stored in full but
            // shown rounded.
            labelConNode01Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[1].Sensor1.ADCB);
            textBoxConNode01Sensor1ADCB.Dispose();
            textBoxConNode01Sensor1ADCB = null;
        }
        /// <summary>
        /// A left single click only sets ParamChanged.
        /// </summary>
        void textBoxConNode01Sensor1ADCB_MouseClick(object sender, MouseEventArgs e)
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
        /// Creates the CoefA label on row y=180. Its text comes from the
        /// FormatlabelRemoteSensorContent_SensorCoefA format string.
        /// </summary>
        private void Creat_labelConNode01Sensor1CoefA()
        {
            if (labelConNode01Sensor1CoefA != null)
                labelConNode01Sensor1CoefA.Dispose();
            labelConNode01Sensor1CoefA                  = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1CoefA);
            labelConNode01Sensor1CoefA.Location         = new Point((int)(  2.0f * MagnifXMainWindow), (int)(180.0f * MagnifYMainWindow));
            labelConNode01Sensor1CoefA.Font             = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1CoefA.AutoSize         = true;
            labelConNode01Sensor1CoefA.Text             = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[1].Sensor1.CoefA);
            labelConNode01Sensor1CoefA.Click            += new EventHandler(labelConNode01Sensor1CoefA_Click);
        }
        /// <summary>
        /// Opens the CoefA box over the row and shows the name string in place of the value.
        /// </summary>
        void labelConNode01Sensor1CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor1CoefA();
            labelConNode01Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
        }
        /// <summary>
        /// Builds the CoefA edit box at x=62, y=180. Here Text is set after BringToFront and Focus.
        /// Its starting text uses the same shared new-value format as ADCB.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1CoefA()
        {
            if (textBoxConNode01Sensor1CoefA != null)
                textBoxConNode01Sensor1CoefA.Dispose();
            textBoxConNode01Sensor1CoefA                    = new TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1CoefA);
            textBoxConNode01Sensor1CoefA.Location           = new Point( (int)(62.0f * MagnifXMainWindow), (int)(180.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1CoefA.Size               = new Size(  (int)(80.0f * MagnifXMainWindow), (int)( 80.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1CoefA.Font               = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode01Sensor1CoefA.BringToFront();
            textBoxConNode01Sensor1CoefA.Focus();
            textBoxConNode01Sensor1CoefA.Text               = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[1].Sensor1.CoefA);
            textBoxConNode01Sensor1CoefA.MouseClick         += new MouseEventHandler(textBoxConNode01Sensor1CoefA_MouseClick);
            textBoxConNode01Sensor1CoefA.MouseDoubleClick   += new MouseEventHandler(textBoxConNode01Sensor1CoefA_MouseDoubleClick);
        }
        /// <summary>
        /// Commits CoefA from the box on a left double-click when the text parses as a double. A
        /// right double-click or failed parse keeps the stored value.
        /// </summary>
        void textBoxConNode01Sensor1CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double coefA = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode01Sensor1CoefA.Text, out coefA))
                        PDAT_M1Parameter.Remote[1].Sensor1.CoefA = coefA;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Restores the label readout from the stored coefficient, so the label matches the
            // parameter record whichever way the edit ended.
            labelConNode01Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[1].Sensor1.CoefA);
            textBoxConNode01Sensor1CoefA.Dispose();
            textBoxConNode01Sensor1CoefA = null;
        }
        /// <summary>
        /// A left single click only sets ParamChanged.
        /// </summary>
        void textBoxConNode01Sensor1CoefA_MouseClick(object sender, MouseEventArgs e)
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
        /// Creates the CoefB label on row y=200. Its text comes from the
        /// FormatlabelRemoteSensorContent_SensorCoefB format string.
        /// </summary>
        private void Creat_labelConNode01Sensor1CoefB()
        {
            if (labelConNode01Sensor1CoefB != null)
                labelConNode01Sensor1CoefB.Dispose();
            labelConNode01Sensor1CoefB                  = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1CoefB);
            labelConNode01Sensor1CoefB.Location         = new Point((int)(2.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow));
            labelConNode01Sensor1CoefB.Font             = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1CoefB.AutoSize         = true;
            labelConNode01Sensor1CoefB.Text             = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[1].Sensor1.CoefB);
            labelConNode01Sensor1CoefB.Click            += new EventHandler(labelConNode01Sensor1CoefB_Click);
        }
        /// <summary>
        /// Opens the CoefB box and shows the name string while editing.
        /// </summary>
        void labelConNode01Sensor1CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor1CoefB();
            labelConNode01Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
        }
        /// <summary>
        /// Builds the CoefB edit box at x=62 on row y=200, 80 by 20 base units.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1CoefB()
        {
            if (textBoxConNode01Sensor1CoefB != null)
                textBoxConNode01Sensor1CoefB.Dispose();
            textBoxConNode01Sensor1CoefB                    = new TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1CoefB);
            textBoxConNode01Sensor1CoefB.Location           = new Point( (int)(62.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1CoefB.Size               = new Size(  (int)(80.0f * MagnifXMainWindow), (int)( 20.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1CoefB.Font               = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode01Sensor1CoefB.BringToFront();
            textBoxConNode01Sensor1CoefB.Focus();
            // The box shows the round-trip form, so the coefficient keeps all its digits when it
            // is double-clicked and stored.
            textBoxConNode01Sensor1CoefB.Text               = string.Format("{0:R}", PDAT_M1Parameter.Remote[1].Sensor1.CoefB);
            textBoxConNode01Sensor1CoefB.MouseClick         += new MouseEventHandler(textBoxConNode01Sensor1CoefB_MouseClick);
            textBoxConNode01Sensor1CoefB.MouseDoubleClick   += new MouseEventHandler(textBoxConNode01Sensor1CoefB_MouseDoubleClick);
        }
        /// <summary>
        /// Commits CoefB on a left double-click. Because the box was filled with "R" formatting, an
        /// unedited commit parses back to the same double, unlike the fixed-decimal boxes above.
        /// </summary>
        void textBoxConNode01Sensor1CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double coefB = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode01Sensor1CoefB.Text, out coefB))
                        PDAT_M1Parameter.Remote[1].Sensor1.CoefB = coefB;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label may still show fewer digits than the stored coefficient, since its format
            // comes from the label format string.
            labelConNode01Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[1].Sensor1.CoefB);
            textBoxConNode01Sensor1CoefB.Dispose();
            textBoxConNode01Sensor1CoefB = null;
        }
        /// <summary>
        /// A left single click only sets ParamChanged.
        /// </summary>
        void textBoxConNode01Sensor1CoefB_MouseClick(object sender, MouseEventArgs e)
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
        /// Shows the LastCalibrated date on row y=220. No click handler is attached, so this row
        /// cannot be edited from here.
        /// </summary>
        private void Creat_labelConNode01Sensor1LastCalibrated()
        {
            if (labelConNode01Sensor1LastCalibrated != null)
                labelConNode01Sensor1LastCalibrated.Dispose();
            labelConNode01Sensor1LastCalibrated                 = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1LastCalibrated);
            labelConNode01Sensor1LastCalibrated.Location        = new Point((int)(  2.0f * MagnifXMainWindow), (int)(220.0f * MagnifYMainWindow));
            labelConNode01Sensor1LastCalibrated.Font            = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1LastCalibrated.AutoSize        = true;
            // Year, Month and Day are passed as three separate arguments, so the format string
            // must use placeholders {0}, {1} and {2}.
            labelConNode01Sensor1LastCalibrated.Text            = string.Format(FormatlabelConNodeSensorLastCalibrated,  PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Year, PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Month, PDAT_M1Parameter.Remote[1].Sensor1.LastCalibrated.Day);
        }
        /// <summary>
        /// Creates the VoltageMax label at the left of row y=240. VoltageMin shares this row
        /// further right.
        /// </summary>
        private void Creat_labelConNode01Sensor1VoltageMax()
        {
            if (labelConNode01Sensor1VoltageMax != null)
                labelConNode01Sensor1VoltageMax.Dispose();
            labelConNode01Sensor1VoltageMax                 = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1VoltageMax);
            // The label sits at x=2, and its edit box spans x=40 to 80. The box ends where the
            // VoltageMin label starts, so the two settings do not overlap while editing.
            labelConNode01Sensor1VoltageMax.Location        = new Point((int)(  2.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            labelConNode01Sensor1VoltageMax.Font            = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1VoltageMax.AutoSize        = true;
            // Shows one decimal and a volt suffix. For example, 4.96 prints as "5.0 V" after the
            // prefix.
            labelConNode01Sensor1VoltageMax.Text            = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMax);
            labelConNode01Sensor1VoltageMax.Click           += new EventHandler(labelConNode01Sensor1VoltageMax_Click);
        }
        /// <summary>
        /// Opens the VoltageMax box and shows the name string in place of the reading.
        /// </summary>
        void labelConNode01Sensor1VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor1VoltageMax();
            labelConNode01Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }
        /// <summary>
        /// Builds the VoltageMax edit box at x=40, 40 units wide. It is filled with one decimal, so
        /// an unedited commit stores the rounded figure.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1VoltageMax()
        {
            if (textBoxConNode01Sensor1VoltageMax != null)
                textBoxConNode01Sensor1VoltageMax.Dispose();
            textBoxConNode01Sensor1VoltageMax                   = new TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1VoltageMax);
            textBoxConNode01Sensor1VoltageMax.Location          = new Point(   (int)(40.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1VoltageMax.Size              = new Size(    (int)(40.0f * MagnifXMainWindow), (int)( 20.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1VoltageMax.Font              = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode01Sensor1VoltageMax.Text              = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMax);
            textBoxConNode01Sensor1VoltageMax.BringToFront();
            textBoxConNode01Sensor1VoltageMax.Focus();
            textBoxConNode01Sensor1VoltageMax.MouseClick        += new MouseEventHandler(textBoxConNode01Sensor1VoltageMax_MouseClick);
            textBoxConNode01Sensor1VoltageMax.MouseDoubleClick  += new MouseEventHandler(textBoxConNode01Sensor1VoltageMax_MouseDoubleClick);
        }
        /// <summary>
        /// Parses VoltageMax as a float on a left double-click and stores it when valid. The box
        /// closes for either button.
        /// </summary>
        void textBoxConNode01Sensor1VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float voltageMax = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode01Sensor1VoltageMax.Text, out voltageMax))
                        PDAT_M1Parameter.Remote[1].Sensor1.VoltageMax = voltageMax;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Rewrites the label with one decimal from the stored float.
            labelConNode01Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMax);
            textBoxConNode01Sensor1VoltageMax.Dispose();
            textBoxConNode01Sensor1VoltageMax = null;
        }
        /// <summary>
        /// Unlike the left-button checks above, this sets ParamChanged for a single click of any
        /// mouse button.
        /// </summary>
        void textBoxConNode01Sensor1VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Creates the VoltageMin label at x=80 on row y=240, beside the VoltageMax controls.
        /// </summary>
        private void Creat_labelConNode01Sensor1VoltageMin()
        {
            if (labelConNode01Sensor1VoltageMin != null)
                labelConNode01Sensor1VoltageMin.Dispose();
            labelConNode01Sensor1VoltageMin                 = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1VoltageMin);
            // x=80 is where the VoltageMax box ends, and the VoltageMin box starts at x=120.
            labelConNode01Sensor1VoltageMin.Location        = new Point(   (int)( 80.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            labelConNode01Sensor1VoltageMin.Font            = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1VoltageMin.AutoSize        = true;
            labelConNode01Sensor1VoltageMin.Text            = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMin);
            labelConNode01Sensor1VoltageMin.Click           += new EventHandler(labelConNode01Sensor1VoltageMin_Click);
        }
        /// <summary>
        /// Opens the VoltageMin box and shows the name string in place of the reading.
        /// </summary>
        void labelConNode01Sensor1VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor1VoltageMin();
            labelConNode01Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }
        /// <summary>
        /// Builds the VoltageMin edit box at x=120, 40 units wide, filled with one decimal.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1VoltageMin()
        {
            if (textBoxConNode01Sensor1VoltageMin != null)
                textBoxConNode01Sensor1VoltageMin.Dispose();
            textBoxConNode01Sensor1VoltageMin                   = new TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1VoltageMin);
            textBoxConNode01Sensor1VoltageMin.Location          = new Point( (int)(120.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1VoltageMin.Size              = new Size(  (int)( 40.0f * MagnifXMainWindow), (int)( 20.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1VoltageMin.Font              = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode01Sensor1VoltageMin.Text              = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMin);
            textBoxConNode01Sensor1VoltageMin.BringToFront();
            textBoxConNode01Sensor1VoltageMin.Focus();
            textBoxConNode01Sensor1VoltageMin.MouseClick        += new MouseEventHandler(textBoxConNode01Sensor1VoltageMin_MouseClick);
            textBoxConNode01Sensor1VoltageMin.MouseDoubleClick  += new MouseEventHandler(textBoxConNode01Sensor1VoltageMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commits VoltageMin on a left double-click when the text parses as a float. It then
        /// restores the label and disposes the box.
        /// </summary>
        void textBoxConNode01Sensor1VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float voltageMin = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode01Sensor1VoltageMin.Text, out voltageMin))
                        PDAT_M1Parameter.Remote[1].Sensor1.VoltageMin = voltageMin;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode01Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor1.VoltageMin);
            textBoxConNode01Sensor1VoltageMin.Dispose();
            textBoxConNode01Sensor1VoltageMin = null;
        }
        /// <summary>
        /// As with VoltageMax, any button's single click sets ParamChanged.
        /// </summary>
        void textBoxConNode01Sensor1VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Creates the AveragePoint label on row y=260, the lowest row here. Unlike the other label
        /// creators, it also sets Visible to true explicitly.
        /// </summary>
        private void Creat_labelConNode01Sensor1AveragePoint()
        {
            if (labelConNode01Sensor1AveragePoint != null)
                labelConNode01Sensor1AveragePoint.Dispose();
            labelConNode01Sensor1AveragePoint = new Label();
            panelConNode01Sensor1.Controls.Add(labelConNode01Sensor1AveragePoint);
            labelConNode01Sensor1AveragePoint.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(260.0f * MagnifYMainWindow));
            labelConNode01Sensor1AveragePoint.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode01Sensor1AveragePoint.AutoSize = true;
            labelConNode01Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor1.AveragePoint);
            labelConNode01Sensor1AveragePoint.Visible = true;
            labelConNode01Sensor1AveragePoint.Click += new EventHandler(labelConNode01Sensor1AveragePoint_Click);
        }
        /// <summary>
        /// The label text changes before the box is created, the reverse of the other click
        /// handlers. Neither step reads the other's result, so the outcome is the same.
        /// </summary>
        void labelConNode01Sensor1AveragePoint_Click(object sender, EventArgs e)
        {
            labelConNode01Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode01Sensor1AveragePoint();
        }
        /// <summary>
        /// Builds the AveragePoint edit box at x=65, 50 units wide. No MouseClick handler is wired,
        /// so single clicks here leave ParamChanged alone.
        /// </summary>
        private void Creat_textBoxConNode01Sensor1AveragePoint()
        {
            if (textBoxConNode01Sensor1AveragePoint != null)
                textBoxConNode01Sensor1AveragePoint.Dispose();
            textBoxConNode01Sensor1AveragePoint									= new TextBox();
            panelConNode01Sensor1.Controls.Add(textBoxConNode01Sensor1AveragePoint);
            textBoxConNode01Sensor1AveragePoint.Location						= new Point(	(int)( 65.0f * MagnifXMainWindow),  (int)(260.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1AveragePoint.Size							= new Size(		(int)( 50.0f * MagnifXMainWindow),  (int)( 20.0f * MagnifYMainWindow));
            textBoxConNode01Sensor1AveragePoint.Font							= new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode01Sensor1AveragePoint.BringToFront();
            textBoxConNode01Sensor1AveragePoint.Focus();
            // "0" format prints the value with no decimals. For a whole-number field such as 16,
            // the text is "16".
            textBoxConNode01Sensor1AveragePoint.Text                            = string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor1.AveragePoint);
            // This uses the plain DoubleClick event rather than MouseDoubleClick, so any mouse
            // button commits the value. No right-button cancel path exists here.
            textBoxConNode01Sensor1AveragePoint.DoubleClick                     += new EventHandler(textBoxConNode01Sensor1AveragePoint_DoubleClick);
        }
        /// <summary>
        /// Commits the AveragePoint box whatever button was double-clicked, then closes it and
        /// restores the label.
        /// </summary>
        void textBoxConNode01Sensor1AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            int pointcontent = 0;
            // int.TryParse rejects text such as "12.5" or "", and the stored AveragePoint is then
            // left unchanged.
            if (int.TryParse(textBoxConNode01Sensor1AveragePoint.Text, out pointcontent))
                PDAT_M1Parameter.Remote[1].Sensor1.AveragePoint = pointcontent;
            // ParamChanged is set even when the parse failed.
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode01Sensor1AveragePoint.Dispose();
            textBoxConNode01Sensor1AveragePoint = null;
            // The label is rewritten after the box is disposed. It reads only the parameter
            // record, so the order does not matter.
            labelConNode01Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor1.AveragePoint);

        }
	}
}
