/*
 * Builds click-to-edit fields on panelConNode05Sensor0 for the values held in
 * PDAT_M1Parameter.Remote[5].Sensor0. A Creat_label method draws a stored value into a Label.
 * Clicking most labels calls the matching Creat_textBox method, which lays a TextBox holding the
 * stored value over the label. A left double-click on that box parses the text, stores it when
 * parsing succeeds, sets PDAT_M1Parameter.ParamChanged, rewrites the label and disposes the box.
 * The label must already exist before its box is committed, because the commit handler writes to
 * it. Every position, size and font is scaled by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Draws the current Percent through FormatlabelConNodeSensorPercent at design position
        /// (70,120). With MagnifXMainWindow 1.5 and MagnifYMainWindow 2.0 it lands at (105,240).
        /// Calling it again replaces the previous label rather than adding a second one.
        /// </summary>
        private void Creat_labelConNode05Sensor0Percent()
        {
            // Disposing the old label detaches it from the panel together with its Click
            // subscription, so repeated calls never stack labels or open the edit box twice per
            // click.
            if (labelConNode05Sensor0Percent != null) { labelConNode05Sensor0Percent.Dispose(); }
            labelConNode05Sensor0Percent = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0Percent);
            // The int casts truncate rather than round: 70 × 1.33 = 93.1 becomes 93.
            labelConNode05Sensor0Percent.Location = new Point((int)(70.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
            labelConNode05Sensor0Percent.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // AutoSize lets the label grow to fit the formatted text, so wide values are not
            // clipped.
            labelConNode05Sensor0Percent.AutoSize = true;
            labelConNode05Sensor0Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor0.Percent);
            labelConNode05Sensor0Percent.Click += new System.EventHandler(labelConNode05Sensor0Percent_Click);
        }
        /// <summary>
        /// Puts the row into edit mode. The box is created first at x 120, then the label text
        /// becomes the NamelabelConNodeSensorPercent caption, so only the caption shows to the left
        /// of the box while editing.
        /// </summary>
        void labelConNode05Sensor0Percent_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor0Percent();
            labelConNode05Sensor0Percent.Text = NamelabelConNodeSensorPercent;
        }

        /// <summary>
        /// Creates the edit box on the right side of the Percent row and fills it from
        /// Percent.ToString. That call formats in the current culture, the same culture
        /// Single.TryParse reads at commit.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0Percent()
        {
            // A second label click while a box is open disposes the open box, so at most one
            // Percent box exists at a time and any unsaved text in it is dropped.
            if (textBoxConNode05Sensor0Percent != null) { textBoxConNode05Sensor0Percent.Dispose(); }
            textBoxConNode05Sensor0Percent = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0Percent);
            textBoxConNode05Sensor0Percent.Location = new Point((int)(120.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0Percent.Size = new Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0Percent.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0Percent.Text = PDAT_M1Parameter.Remote[5].Sensor0.Percent.ToString();
            // Controls added later sit behind earlier ones in a WinForms panel, so without
            // BringToFront the label added before would cover the box.
            textBoxConNode05Sensor0Percent.BringToFront();
            // Focus puts the caret in the box so typing can start at once.
            textBoxConNode05Sensor0Percent.Focus();
            // Commit is wired to a left double-click; no key handler is attached here, so pressing
            // Enter is not what stores the value.
            textBoxConNode05Sensor0Percent.MouseClick += new MouseEventHandler(textBoxConNode05Sensor0Percent_MouseClick);
            textBoxConNode05Sensor0Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor0Percent_MouseDoubleClick);
        }
        /// <summary>
        /// Commits or cancels the Percent edit. With the left button, text "12.5" parses to 12.5f
        /// and is stored; text "abc" fails TryParse, the stored value stays, and ParamChanged is
        /// still set. A right or any other button stores nothing. In every case the label is
        /// redrawn and the box is disposed.
        /// </summary>
        private void textBoxConNode05Sensor0Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Single.TryParse(textBoxConNode05Sensor0Percent.Text, out value))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.Percent = value;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is redrawn from the stored field, not from the box text, so it shows what
            // was actually kept, for example the old value after a failed parse.
            labelConNode05Sensor0Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[5].Sensor0.Percent);
            // Visible is forced back on here; the other commit handlers in this file leave it as
            // it is.
            labelConNode05Sensor0Percent.Visible = true;
            // Disposing removes the box from the panel. Nulling the field lets the next
            // Creat_textBox call start fresh, without a Dispose call on a control that is already
            // gone.
            textBoxConNode05Sensor0Percent.Dispose();
            textBoxConNode05Sensor0Percent = null;
        }
        /// <summary>
        /// A single left click on the box sets ParamChanged by itself, before any value is stored;
        /// the right button does nothing.
        /// </summary>
        private void textBoxConNode05Sensor0Percent_MouseClick(object sender, MouseEventArgs e)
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
        /// Shows ADCA with eight decimal places at row y 140, so 0.00123 appears as 0.00123000. The
        /// format is a literal here, while the Percent and Coef rows use Format fields.
        /// </summary>
        private void Creat_labelConNode05Sensor0ADCA()
        {
            if (labelConNode05Sensor0ADCA != null) { labelConNode05Sensor0ADCA.Dispose(); }
            labelConNode05Sensor0ADCA = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0ADCA);
            labelConNode05Sensor0ADCA.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(140.0f * MagnifYMainWindow));
            labelConNode05Sensor0ADCA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0ADCA.AutoSize = true;
            labelConNode05Sensor0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCA);
            labelConNode05Sensor0ADCA.Click += new System.EventHandler(labelConNode05Sensor0ADCA_Click);
        }
        /// <summary>
        /// The ADCA box starts at x 62, right of the caption that replaces the value text.
        /// </summary>
        void labelConNode05Sensor0ADCA_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor0ADCA();
            labelConNode05Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
        }
        /// <summary>
        /// The box uses the same eight-decimal format as the label, so committing it unchanged
        /// rounds the stored value to eight places: 1.234567891 becomes 1.23456789.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0ADCA()
        {
            if (textBoxConNode05Sensor0ADCA != null) { textBoxConNode05Sensor0ADCA.Dispose(); }
            textBoxConNode05Sensor0ADCA = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0ADCA);
            textBoxConNode05Sensor0ADCA.Location = new Point((int)(62.0f * MagnifXMainWindow), (int)(140.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0ADCA.Size = new Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0ADCA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0ADCA.Text = String.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCA);
            textBoxConNode05Sensor0ADCA.BringToFront();
            textBoxConNode05Sensor0ADCA.Focus();
            textBoxConNode05Sensor0ADCA.MouseClick += new MouseEventHandler(textBoxConNode05Sensor0ADCA_MouseClick);
            textBoxConNode05Sensor0ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor0ADCA_MouseDoubleClick);

        }
        /// <summary>
        /// value starts at 0 but is written only when Double.TryParse succeeds, so a failed parse
        /// never stores that 0; the current culture decides the decimal separator.
        /// </summary>
        private void textBoxConNode05Sensor0ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0ADCA.Text, out value))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.ADCA = value;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Only the label text is rewritten; its Visible state is left untouched.
            labelConNode05Sensor0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCA);
            textBoxConNode05Sensor0ADCA.Dispose();
            textBoxConNode05Sensor0ADCA = null;
        }
        /// <summary>
        /// A single left click on the ADCA box sets ParamChanged; the right button does nothing.
        /// </summary>
        private void textBoxConNode05Sensor0ADCA_MouseClick(object sender, MouseEventArgs e)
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
        /// Shows ADCB with six decimal places, so 2.5 appears as 2.500000. The box below uses
        /// FormattextBoxCalibrationSimpleNewValue instead, so the box and the label can show
        /// different digit counts for the same value.
        /// </summary>
        private void Creat_labelConNode05Sensor0ADCB()
        {
            if (labelConNode05Sensor0ADCB != null) { labelConNode05Sensor0ADCB.Dispose(); }
            labelConNode05Sensor0ADCB = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0ADCB);
            labelConNode05Sensor0ADCB.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(160.0f * MagnifYMainWindow));
            labelConNode05Sensor0ADCB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0ADCB.AutoSize = true;
            labelConNode05Sensor0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCB);
            labelConNode05Sensor0ADCB.Click += new System.EventHandler(labelConNode05Sensor0ADCB_Click);
        }
        void labelConNode05Sensor0ADCB_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor0ADCB();
            labelConNode05Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
        }
        /// <summary>
        /// The ADCB box sits at x 62 on row y 160, 80 wide, and is filled with the same format the
        /// CoefA box uses.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0ADCB()
        {
            if (textBoxConNode05Sensor0ADCB != null) { textBoxConNode05Sensor0ADCB.Dispose(); }
            textBoxConNode05Sensor0ADCB = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0ADCB);
            textBoxConNode05Sensor0ADCB.Location = new Point((int)(62.0f * MagnifXMainWindow), (int)(160.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0ADCB.Size = new Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0ADCB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0ADCB.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[5].Sensor0.ADCB);
            textBoxConNode05Sensor0ADCB.BringToFront();
            textBoxConNode05Sensor0ADCB.Focus();
            textBoxConNode05Sensor0ADCB.MouseClick += new MouseEventHandler(textBoxConNode05Sensor0ADCB_MouseClick);
            textBoxConNode05Sensor0ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor0ADCB_MouseDoubleClick);

        }
        /// <summary>
        /// The commit flow matches ADCA. Afterwards the label shows only six decimals even if more
        /// were stored, so 0.1234567 displays as 0.123457.
        /// </summary>
        private void textBoxConNode05Sensor0ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0ADCB.Text, out value))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.ADCB = value;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[5].Sensor0.ADCB);
            textBoxConNode05Sensor0ADCB.Dispose();
            textBoxConNode05Sensor0ADCB = null;
        }
        /// <summary>
        /// A single left click on the ADCB box sets ParamChanged; the right button does nothing.
        /// </summary>
        private void textBoxConNode05Sensor0ADCB_MouseClick(object sender, MouseEventArgs e)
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
        /// Draws CoefA on row y 180 through FormatlabelRemoteSensorContent_SensorCoefA; the same
        /// format is reused when the commit handler redraws it.
        /// </summary>
        private void Creat_labelConNode05Sensor0CoefA()
        {
            if (labelConNode05Sensor0CoefA != null) { labelConNode05Sensor0CoefA.Dispose(); }
            labelConNode05Sensor0CoefA = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0CoefA);
            labelConNode05Sensor0CoefA.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(180.0f * MagnifYMainWindow));
            labelConNode05Sensor0CoefA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0CoefA.AutoSize = true;
            labelConNode05Sensor0CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor0.CoefA);
            labelConNode05Sensor0CoefA.Click += new System.EventHandler(labelConNode05Sensor0CoefA_Click);
        }
        void labelConNode05Sensor0CoefA_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor0CoefA();
            labelConNode05Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
        }
        /// <summary>
        /// Builds the CoefA box at x 62. Its text is assigned after Focus, which changes only when
        /// the text appears, not what is stored.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0CoefA()
        {
            if (textBoxConNode05Sensor0CoefA != null) { textBoxConNode05Sensor0CoefA.Dispose(); }
            textBoxConNode05Sensor0CoefA = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0CoefA);
            textBoxConNode05Sensor0CoefA.Location = new Point((int)(62.0f * MagnifXMainWindow), (int)(180.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0CoefA.Size = new Size((int)(80.0f * MagnifXMainWindow), (int)(80.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0CoefA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0CoefA.BringToFront();
            textBoxConNode05Sensor0CoefA.Focus();
            // The box text comes from FormattextBoxCalibrationSimpleNewValue, not the label's
            // format, so the digits offered for editing follow that format.
            textBoxConNode05Sensor0CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[5].Sensor0.CoefA);
            textBoxConNode05Sensor0CoefA.MouseClick += new MouseEventHandler(textBoxConNode05Sensor0CoefA_MouseClick);
            textBoxConNode05Sensor0CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor0CoefA_MouseDoubleClick);

        }
        /// <summary>
        /// Parses the box as a double and writes CoefA only on success. ParamChanged is set for any
        /// left double-click, and the label is then redrawn from the stored CoefA.
        /// </summary>
        private void textBoxConNode05Sensor0CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0CoefA.Text, out value))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.CoefA = value;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[5].Sensor0.CoefA);
            textBoxConNode05Sensor0CoefA.Dispose();
            textBoxConNode05Sensor0CoefA = null;
        }
        /// <summary>
        /// A single left click on the CoefA box sets ParamChanged; the right button does nothing.
        /// </summary>
        private void textBoxConNode05Sensor0CoefA_MouseClick(object sender, MouseEventArgs e)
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
        /// Draws CoefB on row y 200 through FormatlabelRemoteSensorContent_SensorCoefB.
        /// </summary>
        private void Creat_labelConNode05Sensor0CoefB()
        {
            if (labelConNode05Sensor0CoefB != null) { labelConNode05Sensor0CoefB.Dispose(); }
            labelConNode05Sensor0CoefB = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0CoefB);
            labelConNode05Sensor0CoefB.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow));
            labelConNode05Sensor0CoefB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0CoefB.AutoSize = true;
            labelConNode05Sensor0CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor0.CoefB);
            labelConNode05Sensor0CoefB.Click += new System.EventHandler(labelConNode05Sensor0CoefB_Click);
        }
        void labelConNode05Sensor0CoefB_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor0CoefB();
            labelConNode05Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
        }
        /// <summary>
        /// Builds the CoefB box at x 62, 80 wide, over the value part of its row.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0CoefB()
        {
            if (textBoxConNode05Sensor0CoefB != null) { textBoxConNode05Sensor0CoefB.Dispose(); }
            textBoxConNode05Sensor0CoefB = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0CoefB);
            textBoxConNode05Sensor0CoefB.Location = new Point((int)(62.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0CoefB.Size = new Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0CoefB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0CoefB.BringToFront();
            textBoxConNode05Sensor0CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode05Sensor0CoefB.Text = String.Format("{0:R}", PDAT_M1Parameter.Remote[5].Sensor0.CoefB);
            textBoxConNode05Sensor0CoefB.MouseClick += new MouseEventHandler(textBoxConNode05Sensor0CoefB_MouseClick);
            textBoxConNode05Sensor0CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor0CoefB_MouseDoubleClick);

        }
        /// <summary>
        /// Because the box holds round-trip text, a left double-click with no edits writes back the
        /// identical double, yet ParamChanged is still set.
        /// </summary>
        private void textBoxConNode05Sensor0CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode05Sensor0CoefB.Text, out value))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.CoefB = value;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor0.CoefB);
            textBoxConNode05Sensor0CoefB.Dispose();
            textBoxConNode05Sensor0CoefB = null;
        }
        /// <summary>
        /// A single left click on the CoefB box sets ParamChanged; the right button does nothing.
        /// </summary>
        private void textBoxConNode05Sensor0CoefB_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds a read-only row at y 220. Year, Month and Day of LastCalibrated are passed as
        /// three separate arguments to FormatlabelConNodeSensorLastCalibrated, and no Click handler
        /// is attached, so this row never opens an edit box.
        /// </summary>
        private void Creat_labelConNode05Sensor0LastCalibrated()
        {
            if (labelConNode05Sensor0LastCalibrated != null) { labelConNode05Sensor0LastCalibrated.Dispose(); }
            labelConNode05Sensor0LastCalibrated = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0LastCalibrated);
            labelConNode05Sensor0LastCalibrated.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(220.0f * MagnifYMainWindow));
            labelConNode05Sensor0LastCalibrated.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0LastCalibrated.AutoSize = true;
            labelConNode05Sensor0LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Year,
                                                                     PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[5].Sensor0.LastCalibrated.Day);
        }
        /// <summary>
        /// Draws VoltageMax at (2,240) with one decimal, so 4.96 shows as 5.0. It shares row y 240
        /// with VoltageMin, whose label starts at x 80.
        /// </summary>
        private void Creat_labelConNode05Sensor0VoltageMax()
        {
            if (labelConNode05Sensor0VoltageMax != null) { labelConNode05Sensor0VoltageMax.Dispose(); }
            labelConNode05Sensor0VoltageMax = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0VoltageMax);
            labelConNode05Sensor0VoltageMax.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            labelConNode05Sensor0VoltageMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0VoltageMax.AutoSize = true;
            labelConNode05Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMax);
            labelConNode05Sensor0VoltageMax.Click += new System.EventHandler(labelConNode05Sensor0VoltageMax_Click);
        }
        /// <summary>
        /// Opens the VoltageMax box, then swaps the label text to its caption while editing.
        /// </summary>
        void labelConNode05Sensor0VoltageMax_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor0VoltageMax();
            labelConNode05Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }
        /// <summary>
        /// The box sits at x 40 and is 40 wide, filled with one decimal. Committing it unchanged
        /// therefore stores the rounded number: 4.96 is saved as 5.0.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0VoltageMax()
        {
            if (textBoxConNode05Sensor0VoltageMax != null) { textBoxConNode05Sensor0VoltageMax.Dispose(); }
            textBoxConNode05Sensor0VoltageMax = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0VoltageMax);
            textBoxConNode05Sensor0VoltageMax.Location = new Point((int)(40.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0VoltageMax.Size = new Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0VoltageMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0VoltageMax.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMax);
            textBoxConNode05Sensor0VoltageMax.BringToFront();
            textBoxConNode05Sensor0VoltageMax.Focus();
            textBoxConNode05Sensor0VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode05Sensor0VoltageMax_MouseClick);
            textBoxConNode05Sensor0VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor0VoltageMax_MouseDoubleClick);

        }
        /// <summary>
        /// Parses with Single.TryParse because VoltageMax is written as a float. On a failed parse
        /// the old voltage is kept and shown again.
        /// </summary>
        private void textBoxConNode05Sensor0VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Single.TryParse(textBoxConNode05Sensor0VoltageMax.Text, out value))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.VoltageMax = value;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMax);
            textBoxConNode05Sensor0VoltageMax.Dispose();
            textBoxConNode05Sensor0VoltageMax = null;
        }
        /// <summary>
        /// No button check is made here, so a click with any mouse button sets ParamChanged, unlike
        /// the left-only check on the rows above.
        /// </summary>
        private void textBoxConNode05Sensor0VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Draws VoltageMin at (80,240), on the same row as VoltageMax.
        /// </summary>
        private void Creat_labelConNode05Sensor0VoltageMin()
        {
            if (labelConNode05Sensor0VoltageMin != null) { labelConNode05Sensor0VoltageMin.Dispose(); }
            labelConNode05Sensor0VoltageMin = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0VoltageMin);
            labelConNode05Sensor0VoltageMin.Location = new Point((int)(80.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            labelConNode05Sensor0VoltageMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0VoltageMin.AutoSize = true;
            labelConNode05Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMin);
            labelConNode05Sensor0VoltageMin.Click += new System.EventHandler(labelConNode05Sensor0VoltageMin_Click);
        }
        /// <summary>
        /// Opens the VoltageMin box, then swaps the label text to its caption while editing.
        /// </summary>
        void labelConNode05Sensor0VoltageMin_Click(object sender, System.EventArgs e)
        {
            Creat_textBoxConNode05Sensor0VoltageMin();
            labelConNode05Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }
        /// <summary>
        /// The box spans x 120 to 160 before scaling and the VoltageMax box spans x 40 to 80, so
        /// both can be open on row 240 without overlapping.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0VoltageMin()
        {
            if (textBoxConNode05Sensor0VoltageMin != null) { textBoxConNode05Sensor0VoltageMin.Dispose(); }
            textBoxConNode05Sensor0VoltageMin = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0VoltageMin);
            textBoxConNode05Sensor0VoltageMin.Location = new Point((int)(120.0f * MagnifXMainWindow), (int)(240.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0VoltageMin.Size = new Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0VoltageMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0VoltageMin.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMin);
            textBoxConNode05Sensor0VoltageMin.BringToFront();
            textBoxConNode05Sensor0VoltageMin.Focus();
            textBoxConNode05Sensor0VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode05Sensor0VoltageMin_MouseClick);
            textBoxConNode05Sensor0VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode05Sensor0VoltageMin_MouseDoubleClick);

        }
        /// <summary>
        /// Same commit flow as VoltageMax: a float parse, storage only on success, and ParamChanged
        /// set for any left double-click.
        /// </summary>
        private void textBoxConNode05Sensor0VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Single.TryParse(textBoxConNode05Sensor0VoltageMin.Text, out value))
                    {
                        PDAT_M1Parameter.Remote[5].Sensor0.VoltageMin = value;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            labelConNode05Sensor0VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor0.VoltageMin);
            textBoxConNode05Sensor0VoltageMin.Dispose();
            textBoxConNode05Sensor0VoltageMin = null;
        }
        /// <summary>
        /// Any mouse button sets ParamChanged here as well, since the button is not checked.
        /// </summary>
        private void textBoxConNode05Sensor0VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Draws AveragePoint on row y 260 and sets Visible explicitly. This is the only
        /// Creat_label method in this file that does so.
        /// </summary>
        private void Creat_labelConNode05Sensor0AveragePoint()
        {
            if (labelConNode05Sensor0AveragePoint != null) { labelConNode05Sensor0AveragePoint.Dispose(); }
            labelConNode05Sensor0AveragePoint = new Label();
            panelConNode05Sensor0.Controls.Add(labelConNode05Sensor0AveragePoint);
            labelConNode05Sensor0AveragePoint.Location = new Point((int)(2.0f * MagnifXMainWindow), (int)(260.0f * MagnifYMainWindow));
            labelConNode05Sensor0AveragePoint.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            labelConNode05Sensor0AveragePoint.AutoSize = true;
            labelConNode05Sensor0AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor0.AveragePoint);
            labelConNode05Sensor0AveragePoint.Visible = true;
            labelConNode05Sensor0AveragePoint.Click += new System.EventHandler(labelConNode05Sensor0AveragePoint_Click);
        }
        /// <summary>
        /// Here the caption is set before the box is created, the reverse of the other rows. The
        /// box still shows above the label because it is raised with BringToFront.
        /// </summary>
        void labelConNode05Sensor0AveragePoint_Click(object sender, System.EventArgs e)
        {
            labelConNode05Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode05Sensor0AveragePoint();
        }
        /// <summary>
        /// Builds the box at x 65, 50 wide. "{0:0}" prints no decimal places, so a fractional value
        /// would be shown rounded, for example 7.6 as 8.
        /// </summary>
        private void Creat_textBoxConNode05Sensor0AveragePoint()
        {
            if (textBoxConNode05Sensor0AveragePoint != null) { textBoxConNode05Sensor0AveragePoint.Dispose(); }
            textBoxConNode05Sensor0AveragePoint = new TextBox();
            panelConNode05Sensor0.Controls.Add(textBoxConNode05Sensor0AveragePoint);
            textBoxConNode05Sensor0AveragePoint.Location = new Point((int)(65.0f * MagnifXMainWindow), (int)(260.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0AveragePoint.Size = new Size((int)(50.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode05Sensor0AveragePoint.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxConNode05Sensor0AveragePoint.BringToFront();
            textBoxConNode05Sensor0AveragePoint.Focus();
            textBoxConNode05Sensor0AveragePoint.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[5].Sensor0.AveragePoint);
            // Commit goes through the plain DoubleClick event to
            // textBoxConNode05Sensor0AveragePoint_DoubleClick. Its declared EventArgs type has no
            // Button property, and no MouseClick handler is attached, so single clicks on this box
            // do not set ParamChanged.
            textBoxConNode05Sensor0AveragePoint.DoubleClick += new EventHandler(textBoxConNode05Sensor0AveragePoint_DoubleClick);
        }
    }
}
