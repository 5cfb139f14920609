/*
 * Builds the editors on panelConNode00Sensor2 for the Sensor2 settings of
 * PDAT_M1Parameter.Remote[0], placing every control at fixed coordinates scaled by
 * MagnifXMainWindow and MagnifYMainWindow. Each editable value runs one cycle: a Creat_label
 * method shows the formatted value and wires a click handler, and the click swaps the label text
 * to the field name and opens a text box seeded with the current value. A left double-click in the
 * box parses the text, stores it only when parsing succeeds, and sets ParamChanged; other buttons
 * skip the store. Either way the label is rewritten from the stored value, the box is disposed and
 * its field set to null, which is the state every Creat method tests before building a new
 * control. LastCalibrated has a display label only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
        /// <summary>
        /// Opens the Percent editor: it replaces any existing box, seeds it with Percent through
        /// plain ToString rather than the fixed-decimal formats used by the other fields, takes
        /// focus, and wires the click and double-click handlers. With MagnifXMainWindow 1.5 and
        /// MagnifYMainWindow 1.25, the box lands at (180, 150) with size (60, 25).
        /// </summary>
        private void Creat_textBoxConNode00Sensor2Percent()
        {
            // After a panel click the field still points at the disposed box; the box's own
            // double-click clears it. Calling Dispose again on a disposed control does nothing.
            if (textBoxConNode00Sensor2Percent != null)
                textBoxConNode00Sensor2Percent.Dispose();

            textBoxConNode00Sensor2Percent = new TextBox();
            // The box becomes a child of panelConNode00Sensor2, so the Location set next is
            // relative to that panel, not to the form.
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2Percent);
            // The (int) cast truncates rather than rounds. With a magnification of 1.1, 120 × 1.1
            // = 132.0 gives 132, while 62 × 1.25 = 77.5 gives 77.
            textBoxConNode00Sensor2Percent.Location = new System.Drawing.Point((int)(120F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            textBoxConNode00Sensor2Percent.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode00Sensor2Percent.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode00Sensor2Percent.Text = PDAT_M1Parameter.Remote[0].Sensor2.Percent.ToString();
            // BringToFront raises the box above its sibling controls in the panel, so it is drawn
            // over any label that shares its row.
            textBoxConNode00Sensor2Percent.BringToFront();
            textBoxConNode00Sensor2Percent.Focus();
            // Handlers go onto the freshly created box. Because the previous box was disposed
            // above, repeated opens never leave two live boxes wired to the same handlers.
            textBoxConNode00Sensor2Percent.MouseClick += new MouseEventHandler(textBoxConNode00Sensor2Percent_MouseClick);
            textBoxConNode00Sensor2Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor2Percent_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels a Percent edit. A left double-click tries to store the text. Any
        /// other button, right or middle, falls through without storing. Both paths then redraw the
        /// label from the stored value, make it visible and dispose the box.
        /// </summary>
        private void textBoxConNode00Sensor2Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float f = 0F;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Single.TryParse reads the text in the current culture, the same culture
                    // ToString used to seed the box. For example, "12.5" stores 12.5, while "abc"
                    // or an empty box fails and leaves Percent at its old value.
                    if (Single.TryParse(textBoxConNode00Sensor2Percent.Text, out f))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor2.Percent = f;
                    }

                    // ParamChanged is raised on every left double-click, whether or not the parse
                    // above succeeded.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            // The label shows the stored value, not the typed text, so an entry that failed to
            // parse visibly reverts to the old number.
            labelConNode00Sensor2Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor2.Percent);
            labelConNode00Sensor2Percent.Visible = true;
            // Disposing a control also removes it from panelConNode00Sensor2.Controls, so the
            // panel no longer shows the box.
            textBoxConNode00Sensor2Percent.Dispose();
            // Clearing the field lets the next Creat_textBoxConNode00Sensor2Percent call skip its
            // Dispose branch.
            textBoxConNode00Sensor2Percent = null;

        }

        /// <summary>
        /// A left click inside the open box already raises ParamChanged, so the flag can be set
        /// even when the edit is then closed with a right double-click. A right click does nothing.
        /// </summary>
        private void textBoxConNode00Sensor2Percent_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the ADCA display row at y = 140. It first disposes any earlier label, so calling
        /// it again replaces the row instead of stacking a second label, and the old click handler
        /// goes away with the old label. The value is shown to eight decimals, so 0.5 appears as
        /// "0.50000000".
        /// </summary>
        private void Creat_labelConNode00Sensor2ADCA()
        {
            if (labelConNode00Sensor2ADCA != null)
                labelConNode00Sensor2ADCA.Dispose();

            labelConNode00Sensor2ADCA = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2ADCA);
            labelConNode00Sensor2ADCA.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            labelConNode00Sensor2ADCA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2ADCA.AutoSize = true;
            labelConNode00Sensor2ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor2.ADCA);
            // Clicking the label is the only way into the ADCA editor.
            labelConNode00Sensor2ADCA.Click += new EventHandler(labelConNode00Sensor2ADCA_Click);
        }

        /// <summary>
        /// Opens the box first and then replaces the label text with the field name. While the box
        /// is open, the label holds the name and the number lives in the box. The box's
        /// double-click handler restores the formatted value.
        /// </summary>
        private void labelConNode00Sensor2ADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor2ADCA();
            labelConNode00Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
        }

        /// <summary>
        /// Opens the ADCA editor at x = 62, 80 units wide, on the label's row. If a box is already
        /// open, for example after the label was clicked twice, the old box is disposed and a new
        /// one reseeded from the stored value.
        /// </summary>
        private void Creat_textBoxConNode00Sensor2ADCA()
        {
            if (textBoxConNode00Sensor2ADCA != null)
                textBoxConNode00Sensor2ADCA.Dispose();

            textBoxConNode00Sensor2ADCA = new TextBox();
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2ADCA);
            textBoxConNode00Sensor2ADCA.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            textBoxConNode00Sensor2ADCA.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode00Sensor2ADCA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // The box is seeded with the label's eight-decimal format. A stored 0.123456789 shows
            // as "0.12345679", and committing that text unchanged stores 0.12345679.
            textBoxConNode00Sensor2ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor2.ADCA);
            textBoxConNode00Sensor2ADCA.BringToFront();
            textBoxConNode00Sensor2ADCA.Focus();
            textBoxConNode00Sensor2ADCA.MouseClick += new MouseEventHandler(textBoxConNode00Sensor2ADCA_MouseClick);
            textBoxConNode00Sensor2ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor2ADCA_MouseDoubleClick);
        }

        /// <summary>
        /// Commits or cancels an ADCA edit, following the Percent handler but parsing a double.
        /// This label is never hidden, so it needs no Visible reset.
        /// </summary>
        private void textBoxConNode00Sensor2ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double d = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // "1.25E-3" and "0.00125" both parse to 0.00125. Text that does not parse
                    // leaves ADCA unchanged.
                    if (Double.TryParse(textBoxConNode00Sensor2ADCA.Text, out d))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor2.ADCA = d;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            // This format must stay identical to the one in Creat_labelConNode00Sensor2ADCA, or
            // the row will read differently after an edit than when first built.
            labelConNode00Sensor2ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor2.ADCA);
            textBoxConNode00Sensor2ADCA.Dispose();
            textBoxConNode00Sensor2ADCA = null;

        }

        /// <summary>
        /// A left click raises ParamChanged before any commit. A right click does nothing.
        /// </summary>
        private void textBoxConNode00Sensor2ADCA_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the ADCB display row at y = 160 with six decimals, so 2.5 appears as "2.500000".
        /// Any earlier label is disposed first.
        /// </summary>
        private void Creat_labelConNode00Sensor2ADCB()
        {
            if (labelConNode00Sensor2ADCB != null)
                labelConNode00Sensor2ADCB.Dispose();

            labelConNode00Sensor2ADCB = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2ADCB);
            labelConNode00Sensor2ADCB.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            labelConNode00Sensor2ADCB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2ADCB.AutoSize = true;
            labelConNode00Sensor2ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor2.ADCB);
            labelConNode00Sensor2ADCB.Click += new EventHandler(labelConNode00Sensor2ADCB_Click);
        }

        /// <summary>
        /// Swaps the label text to the field name after the ADCB box is created, as in the ADCA
        /// row.
        /// </summary>
        private void labelConNode00Sensor2ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor2ADCB();
            labelConNode00Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
        }

        /// <summary>
        /// Opens the ADCB editor at x = 62, y = 160, replacing any open box.
        /// </summary>
        private void Creat_textBoxConNode00Sensor2ADCB()
        {
            if (textBoxConNode00Sensor2ADCB != null)
                textBoxConNode00Sensor2ADCB.Dispose();

            textBoxConNode00Sensor2ADCB = new TextBox();
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2ADCB);
            textBoxConNode00Sensor2ADCB.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            textBoxConNode00Sensor2ADCB.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode00Sensor2ADCB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // The box uses FormattextBoxCalibrationSimpleNewValue rather than the label's
            // six-decimal form. The digits shown while editing can therefore differ from the
            // label, and committing unchanged text stores whatever precision that format produced.
            textBoxConNode00Sensor2ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[0].Sensor2.ADCB);
            textBoxConNode00Sensor2ADCB.BringToFront();
            textBoxConNode00Sensor2ADCB.Focus();
            textBoxConNode00Sensor2ADCB.MouseClick += new MouseEventHandler(textBoxConNode00Sensor2ADCB_MouseClick);
            textBoxConNode00Sensor2ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor2ADCB_MouseDoubleClick);
        }

        /// <summary>
        /// Commits ADCB on a left double-click when the text parses as a double; other buttons only
        /// close the editor. The label is then redrawn and the box disposed.
        /// </summary>
        private void textBoxConNode00Sensor2ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            double d = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode00Sensor2ADCB.Text, out d))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor2.ADCB = d;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            // Redraws with the same six-decimal format as the label builder.
            labelConNode00Sensor2ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor2.ADCB);
            textBoxConNode00Sensor2ADCB.Dispose();
            textBoxConNode00Sensor2ADCB = null;
        }

        /// <summary>
        /// A left click raises ParamChanged; a right click does nothing.
        /// </summary>
        private void textBoxConNode00Sensor2ADCB_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the CoefA display row at y = 180, formatted by
        /// FormatlabelRemoteSensorContent_SensorCoefA, and wires the click that opens its editor.
        /// </summary>
        private void Creat_labelConNode00Sensor2CoefA()
        {
            if (labelConNode00Sensor2CoefA != null)
                labelConNode00Sensor2CoefA.Dispose();

            labelConNode00Sensor2CoefA = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2CoefA);
            labelConNode00Sensor2CoefA.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            labelConNode00Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2CoefA.AutoSize = true;
            labelConNode00Sensor2CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor2.CoefA);
            labelConNode00Sensor2CoefA.Click += new EventHandler(labelConNode00Sensor2CoefA_Click);
        }

        /// <summary>
        /// Opens the CoefA box, then replaces the label text with the field name.
        /// </summary>
        private void labelConNode00Sensor2CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor2CoefA();
            labelConNode00Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        /// <summary>
        /// Opens the CoefA editor at x = 62, y = 180. Its Text is set after Focus, unlike the
        /// Percent and ADCA boxes. The order does not change what is seeded.
        /// </summary>
        private void Creat_textBoxConNode00Sensor2CoefA()
        {
            if (textBoxConNode00Sensor2CoefA != null)
                textBoxConNode00Sensor2CoefA.Dispose();

            textBoxConNode00Sensor2CoefA = new TextBox();
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2CoefA);
            textBoxConNode00Sensor2CoefA.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            textBoxConNode00Sensor2CoefA.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(80F * MagnifYMainWindow));
            textBoxConNode00Sensor2CoefA.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode00Sensor2CoefA.BringToFront();
            textBoxConNode00Sensor2CoefA.Focus();
            // The box is seeded through FormattextBoxCalibrationSimpleNewValue, the same format
            // the ADCB box uses. The precision committed back depends on that format.
            textBoxConNode00Sensor2CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[0].Sensor2.CoefA);
            textBoxConNode00Sensor2CoefA.MouseClick += new MouseEventHandler(textBoxConNode00Sensor2CoefA_MouseClick);
            textBoxConNode00Sensor2CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor2CoefA_MouseDoubleClick);
        }

        /// <summary>
        /// Commits CoefA on a left double-click when the text parses. Any other button closes the
        /// editor without storing. Either way, the label is redrawn from CoefA.
        /// </summary>
        private void textBoxConNode00Sensor2CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            double d = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode00Sensor2CoefA.Text, out d))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor2.CoefA = d;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            // Uses the label builder's format, so the row looks the same as before the edit apart
            // from the new value.
            labelConNode00Sensor2CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor2.CoefA);
            textBoxConNode00Sensor2CoefA.Dispose();
            textBoxConNode00Sensor2CoefA = null;
        }

        /// <summary>
        /// A left click raises ParamChanged; a right click does nothing.
        /// </summary>
        private void textBoxConNode00Sensor2CoefA_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the CoefB display row at y = 200, formatted by
        /// FormatlabelRemoteSensorContent_SensorCoefB.
        /// </summary>
        private void Creat_labelConNode00Sensor2CoefB()
        {
            if (labelConNode00Sensor2CoefB != null)
                labelConNode00Sensor2CoefB.Dispose();

            labelConNode00Sensor2CoefB = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2CoefB);
            labelConNode00Sensor2CoefB.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(200F * MagnifYMainWindow));
            labelConNode00Sensor2CoefB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2CoefB.AutoSize = true;
            labelConNode00Sensor2CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor2.CoefB);
            labelConNode00Sensor2CoefB.Click += new EventHandler(labelConNode00Sensor2CoefB_Click);
        }

        /// <summary>
        /// Opens the CoefB box, then shows the field name in the label.
        /// </summary>
        private void labelConNode00Sensor2CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor2CoefB();
            labelConNode00Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
        }

        /// <summary>
        /// Opens the CoefB editor at x = 62, y = 200, replacing any open box.
        /// </summary>
        private void Creat_textBoxConNode00Sensor2CoefB()
        {
            if (textBoxConNode00Sensor2CoefB != null)
                textBoxConNode00Sensor2CoefB.Dispose();

            textBoxConNode00Sensor2CoefB = new TextBox();
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2CoefB);
            textBoxConNode00Sensor2CoefB.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(200F * MagnifYMainWindow));
            textBoxConNode00Sensor2CoefB.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode00Sensor2CoefB.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode00Sensor2CoefB.BringToFront();
            textBoxConNode00Sensor2CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode00Sensor2CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[0].Sensor2.CoefB);
            textBoxConNode00Sensor2CoefB.MouseClick += new MouseEventHandler(textBoxConNode00Sensor2CoefB_MouseClick);
            textBoxConNode00Sensor2CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor2CoefB_MouseDoubleClick);
        }

        /// <summary>
        /// Commits CoefB on a left double-click. Double.TryParse reads the current culture, the
        /// same culture the "R" format wrote, so unchanged text parses back to the stored value.
        /// </summary>
        private void textBoxConNode00Sensor2CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double d = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Double.TryParse(textBoxConNode00Sensor2CoefB.Text, out d))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor2.CoefB = d;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            // Redraws from the stored CoefB, so a failed parse shows the old coefficient again.
            labelConNode00Sensor2CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor2.CoefB);
            textBoxConNode00Sensor2CoefB.Dispose();
            textBoxConNode00Sensor2CoefB = null;
        }

        /// <summary>
        /// A left click raises ParamChanged; a right click does nothing.
        /// </summary>
        private void textBoxConNode00Sensor2CoefB_MouseClick(object sender, MouseEventArgs e)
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
        /// Builds the LastCalibrated row at y = 220. It has no click handler, so the date is
        /// display-only here. Year, Month and Day are passed as three separate arguments, and
        /// FormatlabelConNodeSensorLastCalibrated decides their order and padding.
        /// </summary>
        private void Creat_labelConNode00Sensor2LastCalibrated()
        {
            if (labelConNode00Sensor2LastCalibrated != null)
                labelConNode00Sensor2LastCalibrated.Dispose();

            labelConNode00Sensor2LastCalibrated = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2LastCalibrated);
            labelConNode00Sensor2LastCalibrated.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(220F * MagnifYMainWindow));
            labelConNode00Sensor2LastCalibrated.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2LastCalibrated.AutoSize = true;
            labelConNode00Sensor2LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[0].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[0].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[0].Sensor2.LastCalibrated.Day);
        }

        /// <summary>
        /// Builds the VoltageMax label at the left of the y = 240 row, which it shares with the
        /// VoltageMin label at x = 80. The value is shown to one decimal, so 3.27 appears as "電圧高
        /// 3.3 V".
        /// </summary>
        private void Creat_labelConNode00Sensor2VoltageMax()
        {
            if (labelConNode00Sensor2VoltageMax != null)
                labelConNode00Sensor2VoltageMax.Dispose();

            labelConNode00Sensor2VoltageMax = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2VoltageMax);
            labelConNode00Sensor2VoltageMax.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            labelConNode00Sensor2VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2VoltageMax.AutoSize = true;
            labelConNode00Sensor2VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor2.VoltageMax);
            labelConNode00Sensor2VoltageMax.Click += new EventHandler(labelConNode00Sensor2VoltageMax_Click);
        }

        /// <summary>
        /// Opens the VoltageMax box and shows the field name in the label.
        /// </summary>
        private void labelConNode00Sensor2VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor2VoltageMax();
            labelConNode00Sensor2VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        /// <summary>
        /// Opens the VoltageMax editor at x = 40, inside the shared voltage row and between the two
        /// labels, replacing any open box.
        /// </summary>
        private void Creat_textBoxConNode00Sensor2VoltageMax()
        {
            if (textBoxConNode00Sensor2VoltageMax != null)
                textBoxConNode00Sensor2VoltageMax.Dispose();

            textBoxConNode00Sensor2VoltageMax = new TextBox();
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2VoltageMax);
            textBoxConNode00Sensor2VoltageMax.Location = new System.Drawing.Point((int)(40F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            textBoxConNode00Sensor2VoltageMax.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode00Sensor2VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // Seeds one decimal only. A stored 3.27 shows as "3.3", and committing it unchanged
            // stores 3.3.
            textBoxConNode00Sensor2VoltageMax.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[0].Sensor2.VoltageMax);
            textBoxConNode00Sensor2VoltageMax.BringToFront();
            textBoxConNode00Sensor2VoltageMax.Focus();
            textBoxConNode00Sensor2VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode00Sensor2VoltageMax_MouseClick);
            textBoxConNode00Sensor2VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor2VoltageMax_MouseDoubleClick);
        }

        /// <summary>
        /// Commits VoltageMax on a left double-click when the text parses as a float. Other buttons
        /// only close the editor. The label is then redrawn and the box disposed.
        /// </summary>
        private void textBoxConNode00Sensor2VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float f = 0F;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // "4.75" stores 4.75. Text such as "4,75" parses only where the current
                    // culture uses a comma as the decimal separator; otherwise parsing fails or
                    // reads it differently.
                    if (Single.TryParse(textBoxConNode00Sensor2VoltageMax.Text, out f))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor2.VoltageMax = f;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            labelConNode00Sensor2VoltageMax.Text = String.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor2.VoltageMax);
            textBoxConNode00Sensor2VoltageMax.Dispose();
            textBoxConNode00Sensor2VoltageMax = null;
        }

        /// <summary>
        /// Unlike the Percent, ADC and Coef boxes, this handler has no button test, so a click with
        /// any button raises ParamChanged.
        /// </summary>
        private void textBoxConNode00Sensor2VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Builds the VoltageMin label at x = 80 on the y = 240 row, shown to one decimal like
        /// VoltageMax.
        /// </summary>
        private void Creat_labelConNode00Sensor2VoltageMin()
        {
            if (labelConNode00Sensor2VoltageMin != null)
                labelConNode00Sensor2VoltageMin.Dispose();

            labelConNode00Sensor2VoltageMin = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2VoltageMin);
            labelConNode00Sensor2VoltageMin.Location = new System.Drawing.Point((int)(80F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            labelConNode00Sensor2VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2VoltageMin.AutoSize = true;
            labelConNode00Sensor2VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor2.VoltageMin);
            labelConNode00Sensor2VoltageMin.Click += new EventHandler(labelConNode00Sensor2VoltageMin_Click);
        }

        /// <summary>
        /// Opens the VoltageMin box, then shows the field name in the label.
        /// </summary>
        private void labelConNode00Sensor2VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor2VoltageMin();
            labelConNode00Sensor2VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        /// <summary>
        /// Opens the VoltageMin editor at x = 120 on the shared voltage row, replacing any open
        /// box.
        /// </summary>
        private void Creat_textBoxConNode00Sensor2VoltageMin()
        {
            if (textBoxConNode00Sensor2VoltageMin != null)
                textBoxConNode00Sensor2VoltageMin.Dispose();

            textBoxConNode00Sensor2VoltageMin = new TextBox();
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2VoltageMin);
            textBoxConNode00Sensor2VoltageMin.Location = new System.Drawing.Point((int)(120F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            textBoxConNode00Sensor2VoltageMin.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode00Sensor2VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            // Seeds one decimal, so committing unchanged text rounds the stored value. For
            // example, 0.84 becomes 0.8.
            textBoxConNode00Sensor2VoltageMin.Text = String.Format("{0:0.0}", PDAT_M1Parameter.Remote[0].Sensor2.VoltageMin);
            textBoxConNode00Sensor2VoltageMin.BringToFront();
            textBoxConNode00Sensor2VoltageMin.Focus();
            textBoxConNode00Sensor2VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode00Sensor2VoltageMin_MouseClick);
            textBoxConNode00Sensor2VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor2VoltageMin_MouseDoubleClick);
        }

        /// <summary>
        /// Commits VoltageMin on a left double-click when the text parses as a float. Either way,
        /// the label is redrawn from VoltageMin and the box is disposed.
        /// </summary>
        private void textBoxConNode00Sensor2VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float f = 0F;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (Single.TryParse(textBoxConNode00Sensor2VoltageMin.Text, out f))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor2.VoltageMin = f;
                    }

                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                case MouseButtons.Right:
                    break;
            }

            labelConNode00Sensor2VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor2.VoltageMin);
            textBoxConNode00Sensor2VoltageMin.Dispose();
            textBoxConNode00Sensor2VoltageMin = null;
        }

        /// <summary>
        /// Raises ParamChanged on a click with any button, as the VoltageMax box does.
        /// </summary>
        private void textBoxConNode00Sensor2VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Builds the AveragePoint row at y = 260 and, unlike the other rows, sets Visible
        /// explicitly.
        /// </summary>
        private void Creat_labelConNode00Sensor2AveragePoint()
        {
            if (labelConNode00Sensor2AveragePoint != null)
                labelConNode00Sensor2AveragePoint.Dispose();

            labelConNode00Sensor2AveragePoint = new Label();
            panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2AveragePoint);
            labelConNode00Sensor2AveragePoint.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(260F * MagnifYMainWindow));
            labelConNode00Sensor2AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode00Sensor2AveragePoint.AutoSize = true;
            labelConNode00Sensor2AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor2.AveragePoint);
            labelConNode00Sensor2AveragePoint.Visible = true;
            labelConNode00Sensor2AveragePoint.Click += new EventHandler(labelConNode00Sensor2AveragePoint_Click);
        }

        /// <summary>
        /// Here the label text is swapped before the box is created, the reverse of the other rows.
        /// Both steps run in one handler, so the result is the same.
        /// </summary>
        private void labelConNode00Sensor2AveragePoint_Click(object sender, EventArgs e)
        {
            labelConNode00Sensor2AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode00Sensor2AveragePoint();
        }

        /// <summary>
        /// Opens the AveragePoint editor at x = 65, 50 units wide. Only DoubleClick is wired, so a
        /// plain click in this box does not raise ParamChanged.
        /// </summary>
        private void Creat_textBoxConNode00Sensor2AveragePoint()
        {
            if (textBoxConNode00Sensor2AveragePoint != null)
                textBoxConNode00Sensor2AveragePoint.Dispose();

            textBoxConNode00Sensor2AveragePoint = new TextBox();
            panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2AveragePoint);
            textBoxConNode00Sensor2AveragePoint.Location = new System.Drawing.Point((int)(65F * MagnifXMainWindow), (int)(260F * MagnifYMainWindow));
            textBoxConNode00Sensor2AveragePoint.Size = new System.Drawing.Size((int)(50F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode00Sensor2AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode00Sensor2AveragePoint.BringToFront();
            textBoxConNode00Sensor2AveragePoint.Focus();
            // The "{0:0}" format prints the number with no decimals, so 16 shows as "16".
            textBoxConNode00Sensor2AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[0].Sensor2.AveragePoint);
            textBoxConNode00Sensor2AveragePoint.DoubleClick += new EventHandler(textBoxConNode00Sensor2AveragePoint_DoubleClick);
        }

        /// <summary>
        /// Commits the averaging count. As in the other fields, this path sets ParamChanged.
        /// </summary>
        private void textBoxConNode00Sensor2AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no button information, so a double-click with any button
            // commits. The right double-click cancel used by the other fields does not exist here.
            int globalVar = 0;

            // int.TryParse accepts whole numbers only. "16" stores 16, while "16.5", "" or a value
            // beyond Int32 fails and leaves AveragePoint unchanged.
            if (int.TryParse(textBoxConNode00Sensor2AveragePoint.Text, out globalVar))
            {
                PDAT_M1Parameter.Remote[0].Sensor2.AveragePoint = globalVar;
            }
            PDAT_M1Parameter.ParamChanged = true;
            // The box is disposed before the label is redrawn. The label is a separate control, so
            // this order does not affect the redraw.
            textBoxConNode00Sensor2AveragePoint.Dispose();
            textBoxConNode00Sensor2AveragePoint = null;
            // Redraws from the stored value with the label builder's format, so a rejected entry
            // shows the old count.
            labelConNode00Sensor2AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor2.AveragePoint);
        }
    }
}
