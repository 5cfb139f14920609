/*
 * Builds the editable parameter rows for remote entry 0, sensor 0 on panelConNode00Sensor0; each
 * row reads and writes one field of PDAT_M1Parameter.Remote[0].Sensor0. A row starts as a label
 * that shows the stored value. Clicking the label opens a TextBox on the same row, filled with the
 * stored value, and swaps the label text for a name-only string. For most rows, a left
 * double-click on the box writes the parsed text back when it parses and raises
 * PDAT_M1Parameter.ParamChanged, while any other button leaves the value alone; both paths redraw
 * the label from the stored value and dispose the box. Every position, size and font size is a
 * design value scaled by MagnifXMainWindow, MagnifYMainWindow or MagnifFontSize, and each label or
 * box field holds at most one live control, which is disposed before it is rebuilt.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region ThisAssembly:[Node_00][Sensor_0]

        /*** labelConNode00Sensor0Percent ***/
        void Creat_labelConNode00Sensor0Percent()
        {
            // If this builder runs again, the earlier label is disposed first, so only one Percent
            // label stays on the panel. On the first call the field is null and this step is
            // skipped.
            if (labelConNode00Sensor0Percent != null) { labelConNode00Sensor0Percent.Dispose(); }
            labelConNode00Sensor0Percent = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0Percent);
            // Design coordinates are scaled and then truncated by the int cast. For example, with
            // MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25, the point (70, 120) becomes (105,
            // 150).
            labelConNode00Sensor0Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            labelConNode00Sensor0Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0Percent.AutoSize = true;
            // The label text is built from the stored value through
            // FormatlabelConNodeSensorPercent. The double-click handler uses the same format, so
            // the label reads the same after a commit or a cancel.
            labelConNode00Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor0.Percent);
            // Clicking this label is how this code opens the Percent edit box.
            labelConNode00Sensor0Percent.Click += new EventHandler(labelConNode00Sensor0Percent_Click);
        }

        /// <summary>
        /// Builds the edit box first, then replaces the value text with the name-only
        /// NamelabelConNodeSensorPercent. While editing, the value is shown only in the box, and
        /// the formatted value comes back when the box is double-clicked.
        /// </summary>
        void labelConNode00Sensor0Percent_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor0Percent();
            labelConNode00Sensor0Percent.Text = NamelabelConNodeSensorPercent;
        }


        /*** TextBox 'textBoxConNode00Sensor0Percent' ***/
        void Creat_textBoxConNode00Sensor0Percent()
        {
            // A second label click while a box is open ends up here. The open box is disposed
            // without writing its text, and a fresh box is filled from the stored value, so
            // unsaved typing is dropped.
            if (textBoxConNode00Sensor0Percent != null) { textBoxConNode00Sensor0Percent.Dispose(); }
            textBoxConNode00Sensor0Percent = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0Percent);
            // The box starts at x 120, which is 50 design units right of the label's x 70, on the
            // same y 120 row. Its size is 40 by 20 before scaling.
            textBoxConNode00Sensor0Percent.Location = new Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            textBoxConNode00Sensor0Percent.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor0Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Percent is shown with plain ToString rather than a fixed pattern. The text holds the
            // value as the current culture prints it, and float.TryParse reads it back under that
            // same culture.
            textBoxConNode00Sensor0Percent.Text = PDAT_M1Parameter.Remote[0].Sensor0.Percent.ToString();
            // BringToFront keeps the box above the autosized label where the two overlap. Focus
            // puts the caret in the box so typing goes straight in.
            textBoxConNode00Sensor0Percent.BringToFront();
            textBoxConNode00Sensor0Percent.Focus();
            // The box is a new instance on every open, so each instance gets these two handlers
            // exactly once.
            textBoxConNode00Sensor0Percent.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0Percent_MouseClick);
            textBoxConNode00Sensor0Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0Percent_MouseDoubleClick);

        }
        /// <summary>
        /// Closes the Percent editor. A left double-click commits. Any other button falls through
        /// the switch and acts as a cancel. In every case the label is redrawn from the stored
        /// value and the box is removed.
        /// </summary>
        void textBoxConNode00Sensor0Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float newValue = 0;
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left:
                    // TryParse leaves Percent untouched when the text is not a number, so "abc"
                    // keeps the old value. With a culture that uses a dot as the decimal
                    // separator, "12.5" stores 12.5.
                    if (float.TryParse(textBoxConNode00Sensor0Percent.Text, out newValue)) 
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.Percent = newValue;
                    }
                    // The flag is raised on every left double-click, whether or not the text
                    // parsed and anything was stored.
                    PDAT_M1Parameter.ParamChanged = true; 
                    break;

                    //Cancel.
                case MouseButtons.Right:
                    // The right button, and any button without a case, leaves the stored value as
                    // it was and only closes the box.
                    break;
            }
            //reflect items...
            labelConNode00Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[0].Sensor0.Percent);
            // This Percent handler is the only commit handler here that forces its label back to
            // visible; the other rows leave label visibility as it is.
            labelConNode00Sensor0Percent.Visible = true;
            // Disposing the box takes it off the panel and ends its event subscriptions. The field
            // is cleared, so a later panel click does not commit the disposed box's text.
            textBoxConNode00Sensor0Percent.Dispose();
            textBoxConNode00Sensor0Percent = null;

        }
        /// <summary>
        /// A single left click in the box raises ParamChanged without writing any value, and a
        /// right click does nothing. The stored Percent changes only through the double-click
        /// handler.
        /// </summary>
        void textBoxConNode00Sensor0Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;

                //Cancel.
                case MouseButtons.Right: break;
            }
            
        }


        /*** labelConNode00Sensor0ADCA ***/
        void Creat_labelConNode00Sensor0ADCA()
        {
            // Same build pattern as the Percent label, one row lower at y 140 and starting at x 2.
            // The format is an inline literal with eight decimals rather than a shared format
            // string.
            if (labelConNode00Sensor0ADCA != null) { labelConNode00Sensor0ADCA.Dispose(); }
            labelConNode00Sensor0ADCA = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0ADCA);
            labelConNode00Sensor0ADCA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            labelConNode00Sensor0ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0ADCA.AutoSize = true;
            // The "0.00000000" pattern always prints eight decimals, so 0.5 shows as 0.50000000.
            labelConNode00Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCA);
            labelConNode00Sensor0ADCA.Click += new EventHandler(labelConNode00Sensor0ADCA_Click);
        }

        /// <summary>
        /// Same open step as the Percent row, with NamelabelConNodeSensorADCA as the label text
        /// while the box is open.
        /// </summary>
        void labelConNode00Sensor0ADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor0ADCA();
            labelConNode00Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
        }


        /*** TextBox 'textBoxConNode00Sensor0ADCA' ***/
        void Creat_textBoxConNode00Sensor0ADCA()
        {
            // Any ADCA box that is already open is dropped unsaved and rebuilt from the stored
            // value.
            if (textBoxConNode00Sensor0ADCA != null) { textBoxConNode00Sensor0ADCA.Dispose(); }
            textBoxConNode00Sensor0ADCA = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0ADCA);
            // The box sits at x 62 on the y 140 row and is 80 design units wide, twice the Percent
            // box, which leaves room for eight decimals.
            textBoxConNode00Sensor0ADCA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
            textBoxConNode00Sensor0ADCA.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor0ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box is filled with the same eight-decimal text as the label, so committing it
            // unchanged stores the rounded value. For example, 0.123456789 shows as 0.12345679 and
            // is written back as 0.12345679.
            textBoxConNode00Sensor0ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCA);
            textBoxConNode00Sensor0ADCA.BringToFront();
            textBoxConNode00Sensor0ADCA.Focus();
            textBoxConNode00Sensor0ADCA.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0ADCA_MouseClick);
            textBoxConNode00Sensor0ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0ADCA_MouseDoubleClick);

        }
        /// <summary>
        /// ADCA is parsed as double, unlike the float rows. Commit and cancel follow the Percent
        /// handler, except that the label's Visible is not touched.
        /// </summary>
        void textBoxConNode00Sensor0ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double newValue = 0;
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left:
                    // When parsing fails, the stored ADCA stays and the out value is not used.
                    if (double.TryParse(textBoxConNode00Sensor0ADCA.Text, out newValue))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.ADCA = newValue;
                    }
                    // Raised on every left double-click, whether or not the parse succeeded.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                //Cancel.
                case MouseButtons.Right: break;
            }
            //reflect items...
            labelConNode00Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCA);
            // Same teardown as the Percent box: dispose it, then clear the field so the next open
            // starts from null.
            textBoxConNode00Sensor0ADCA.Dispose();
            textBoxConNode00Sensor0ADCA = null;

        }
        /// <summary>
        /// A left click only flags a change; a right click is ignored.
        /// </summary>
        void textBoxConNode00Sensor0ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;

                //Cancel.
                case MouseButtons.Right: break;
            }

        }

        /*** labelConNode00Sensor0ADCB ***/
        void Creat_labelConNode00Sensor0ADCB()
        {
            // Builds the ADCB row at y 160 with the same dispose-then-create steps as the rows
            // above.
            if (labelConNode00Sensor0ADCB != null) { labelConNode00Sensor0ADCB.Dispose(); }
            labelConNode00Sensor0ADCB = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0ADCB);
            labelConNode00Sensor0ADCB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            labelConNode00Sensor0ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0ADCB.AutoSize = true;
            // The label uses six decimals, two fewer than ADCA, so 1.5 shows as 1.500000.
            labelConNode00Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCB);
            labelConNode00Sensor0ADCB.Click += new EventHandler(labelConNode00Sensor0ADCB_Click);
        }

        /// <summary>
        /// Opens the ADCB box and shows NamelabelConNodeSensorADCB in the label until the box is
        /// closed.
        /// </summary>
        void labelConNode00Sensor0ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor0ADCB();
            labelConNode00Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
        }


        /*** TextBox 'textBoxConNode00Sensor0ADCB' ***/
        void Creat_textBoxConNode00Sensor0ADCB()
        {
            // Any open ADCB box is disposed unsaved before a new one is built.
            if (textBoxConNode00Sensor0ADCB != null) { textBoxConNode00Sensor0ADCB.Dispose(); }
            textBoxConNode00Sensor0ADCB = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0ADCB);
            textBoxConNode00Sensor0ADCB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
            textBoxConNode00Sensor0ADCB.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor0ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box text comes from FormattextBoxCalibrationSimpleNewValue, not from the
            // six-decimal label pattern, so the box and the label can show a different number of
            // digits for the same value.
            textBoxConNode00Sensor0ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[0].Sensor0.ADCB);
            textBoxConNode00Sensor0ADCB.BringToFront();
            textBoxConNode00Sensor0ADCB.Focus();
            textBoxConNode00Sensor0ADCB.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0ADCB_MouseClick);
            textBoxConNode00Sensor0ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0ADCB_MouseDoubleClick);

        }
        /// <summary>
        /// Double-based commit for ADCB. A left double-click writes a parsed value and raises
        /// ParamChanged, and any other button cancels. Both paths restore the six-decimal label and
        /// remove the box.
        /// </summary>
        void textBoxConNode00Sensor0ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double newValue = 0;
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left:
                    // Text that does not parse keeps the stored ADCB.
                    if (double.TryParse(textBoxConNode00Sensor0ADCB.Text, out newValue))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.ADCB = newValue;
                    }
                    // The flag goes up on any left double-click, including one whose text failed
                    // to parse.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                //Cancel.
                case MouseButtons.Right: break;
            }
            //reflect items...
            labelConNode00Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[0].Sensor0.ADCB);
            // Removing the box and clearing the field returns the row to its label-only state.
            textBoxConNode00Sensor0ADCB.Dispose();
            textBoxConNode00Sensor0ADCB = null;

        }
        /// <summary>
        /// A single left click marks the parameters as changed without writing ADCB.
        /// </summary>
        void textBoxConNode00Sensor0ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;

                //Cancel.
                case MouseButtons.Right: break;
            }

        }

        /*** labelConNode00Sensor0CoefA ***/
        void Creat_labelConNode00Sensor0CoefA()
        {
            // Builds the CoefA row at y 180. Its label is formatted through
            // FormatlabelRemoteSensorContent_SensorCoefA.
            if (labelConNode00Sensor0CoefA != null) { labelConNode00Sensor0CoefA.Dispose(); }
            labelConNode00Sensor0CoefA = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0CoefA);
            labelConNode00Sensor0CoefA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            labelConNode00Sensor0CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0CoefA.AutoSize = true;
            labelConNode00Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor0.CoefA);
            labelConNode00Sensor0CoefA.Click += new EventHandler(labelConNode00Sensor0CoefA_Click);
        }

        /// <summary>
        /// Opens the CoefA box and replaces the label text with NamelabelConNodeSensorCoefA.
        /// </summary>
        void labelConNode00Sensor0CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor0CoefA();
            labelConNode00Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
        }


        /*** TextBox 'textBoxConNode00Sensor0CoefA' ***/
        void Creat_textBoxConNode00Sensor0CoefA()
        {
            // An open CoefA box is discarded without committing, then rebuilt.
            if (textBoxConNode00Sensor0CoefA != null) { textBoxConNode00Sensor0CoefA.Dispose(); }
            textBoxConNode00Sensor0CoefA = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0CoefA);
            textBoxConNode00Sensor0CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            textBoxConNode00Sensor0CoefA.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode00Sensor0CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode00Sensor0CoefA.BringToFront();
            textBoxConNode00Sensor0CoefA.Focus();
            // The box is filled through FormattextBoxCalibrationSimpleNewValue, the same format
            // the ADCB box uses, so what the box shows can differ from the label's own format.
            textBoxConNode00Sensor0CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[0].Sensor0.CoefA);
            textBoxConNode00Sensor0CoefA.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0CoefA_MouseClick);
            textBoxConNode00Sensor0CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0CoefA_MouseDoubleClick);

        }
        /// <summary>
        /// Double-based commit for CoefA, following the same left-commits, other-cancels rule as
        /// the rows above.
        /// </summary>
        void textBoxConNode00Sensor0CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double newValue = 0;
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left:
                    // Only text that parses as a double replaces CoefA; anything else leaves the
                    // stored coefficient unchanged.
                    if (double.TryParse(textBoxConNode00Sensor0CoefA.Text, out newValue))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.CoefA = newValue;
                    }
                    // ParamChanged is set on every left double-click, whether or not anything was
                    // written.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                //Cancel.
                case MouseButtons.Right: break;
            }
            //reflect items...
            labelConNode00Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[0].Sensor0.CoefA);
            // The box is disposed and the field cleared, leaving the label as the only control on
            // the row.
            textBoxConNode00Sensor0CoefA.Dispose();
            textBoxConNode00Sensor0CoefA = null;

        }
        /// <summary>
        /// A left click flags a change; a right click does nothing.
        /// </summary>
        void textBoxConNode00Sensor0CoefA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;

                //Cancel.
                case MouseButtons.Right: break;
            }

        }

        /*** labelConNode00Sensor0CoefB ***/
        void Creat_labelConNode00Sensor0CoefB()
        {
            // Builds the CoefB row at y 200, formatted through
            // FormatlabelRemoteSensorContent_SensorCoefB.
            if (labelConNode00Sensor0CoefB != null) { labelConNode00Sensor0CoefB.Dispose(); }
            labelConNode00Sensor0CoefB = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0CoefB);
            labelConNode00Sensor0CoefB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            labelConNode00Sensor0CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0CoefB.AutoSize = true;
            labelConNode00Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor0.CoefB);
            labelConNode00Sensor0CoefB.Click += new EventHandler(labelConNode00Sensor0CoefB_Click);
        }

        /// <summary>
        /// Opens the CoefB box and shows NamelabelConNodeSensorCoefB on the label while editing.
        /// </summary>
        void labelConNode00Sensor0CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor0CoefB();
            labelConNode00Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
        }


        /*** TextBox 'textBoxConNode00Sensor0CoefB' ***/
        void Creat_textBoxConNode00Sensor0CoefB()
        {
            // Any open CoefB box is disposed unsaved before a new one is made.
            if (textBoxConNode00Sensor0CoefB != null) { textBoxConNode00Sensor0CoefB.Dispose(); }
            textBoxConNode00Sensor0CoefB = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0CoefB);
            textBoxConNode00Sensor0CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            textBoxConNode00Sensor0CoefB.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor0CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode00Sensor0CoefB.BringToFront();
            textBoxConNode00Sensor0CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode00Sensor0CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[0].Sensor0.CoefB);
            textBoxConNode00Sensor0CoefB.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0CoefB_MouseClick);
            textBoxConNode00Sensor0CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0CoefB_MouseDoubleClick);

        }
        /// <summary>
        /// Double-based commit for CoefB. Only a left double-click with text that parses changes
        /// the stored coefficient, and any other button leaves it as it was.
        /// </summary>
        void textBoxConNode00Sensor0CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double newValue = 0;
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left:
                    // Parse failure keeps the stored CoefB.
                    if (double.TryParse(textBoxConNode00Sensor0CoefB.Text, out newValue))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.CoefB = newValue;
                    }
                    // Raised on every left double-click, even when parsing failed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                //Cancel.
                case MouseButtons.Right: break;
            }
            //reflect items...
            labelConNode00Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[0].Sensor0.CoefB);
            // The box is disposed and its field cleared, so the next label click starts from null.
            textBoxConNode00Sensor0CoefB.Dispose();
            textBoxConNode00Sensor0CoefB = null;

        }
        /// <summary>
        /// A left click raises ParamChanged without writing a value; a right click is ignored.
        /// </summary>
        void textBoxConNode00Sensor0CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left: PDAT_M1Parameter.ParamChanged = true; break;

                //Cancel.
                case MouseButtons.Right: break;
            }

        }

        /*** labelConNode00Sensor0LastCalibrated ***/
        void Creat_labelConNode00Sensor0LastCalibrated()
        {
            // Display-only row at y 220. No Click handler is attached, so this value cannot be
            // edited here.
            if (labelConNode00Sensor0LastCalibrated != null) { labelConNode00Sensor0LastCalibrated.Dispose(); }
            labelConNode00Sensor0LastCalibrated = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0LastCalibrated);
            labelConNode00Sensor0LastCalibrated.Location = new Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
            labelConNode00Sensor0LastCalibrated.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0LastCalibrated.AutoSize = true;
            // Year, Month and Day go in as format arguments 0, 1 and 2 of
            // FormatlabelConNodeSensorLastCalibrated. No time-of-day part of LastCalibrated is
            // passed.
            labelConNode00Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, 
                                                                                PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[0].Sensor0.LastCalibrated.Day);
        }

        /*** labelConNode00Sensor0VoltageMax ***/
        void Creat_labelConNode00Sensor0VoltageMax()
        {
            // VoltageMax and VoltageMin share the y 240 row: the max label starts at x 2 and the
            // min label at x 80.
            if (labelConNode00Sensor0VoltageMax != null) { labelConNode00Sensor0VoltageMax.Dispose(); }
            labelConNode00Sensor0VoltageMax = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0VoltageMax);
            labelConNode00Sensor0VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode00Sensor0VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0VoltageMax.AutoSize = true;
            // One decimal is shown, so 12.34 appears as 12.3 before the unit.
            labelConNode00Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMax);
            labelConNode00Sensor0VoltageMax.Click += new EventHandler(labelConNode00Sensor0VoltageMax_Click);
        }

        /// <summary>
        /// Opens the VoltageMax box and swaps in NamelabelConNodeSensorVoltageMax as the label
        /// text.
        /// </summary>
        void labelConNode00Sensor0VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor0VoltageMax();
            labelConNode00Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }


        /*** TextBox 'textBoxConNode00Sensor0VoltageMax' ***/
        void Creat_textBoxConNode00Sensor0VoltageMax()
        {
            // Any open VoltageMax box is dropped unsaved and rebuilt.
            if (textBoxConNode00Sensor0VoltageMax != null) { textBoxConNode00Sensor0VoltageMax.Dispose(); }
            textBoxConNode00Sensor0VoltageMax = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0VoltageMax);
            // The box starts at x 40 and is 40 wide, so in design units it spans x 40 to 80 and
            // ends where the VoltageMin label begins.
            textBoxConNode00Sensor0VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode00Sensor0VoltageMax.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor0VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box is filled with one decimal, so committing it unchanged stores the rounded
            // value: 12.34 is written back as 12.3.
            textBoxConNode00Sensor0VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMax);
            textBoxConNode00Sensor0VoltageMax.BringToFront();
            textBoxConNode00Sensor0VoltageMax.Focus();
            textBoxConNode00Sensor0VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0VoltageMax_MouseClick);
            textBoxConNode00Sensor0VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0VoltageMax_MouseDoubleClick);

        }
        /// <summary>
        /// Float commit with the same rules as Percent, except the label's Visible is not forced
        /// on.
        /// </summary>
        void textBoxConNode00Sensor0VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float newValue = 0;
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left:
                    // Text that does not parse as a float keeps the stored VoltageMax.
                    if (float.TryParse(textBoxConNode00Sensor0VoltageMax.Text, out newValue))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.VoltageMax = newValue;
                    }
                    // The flag is raised on any left double-click, parse or not.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                //Cancel.
                case MouseButtons.Right: break;
            }
            //reflect items...
            labelConNode00Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMax);
            // The box is disposed and the field cleared, returning the row to its label.
            textBoxConNode00Sensor0VoltageMax.Dispose();
            textBoxConNode00Sensor0VoltageMax = null;

        }
        /// <summary>
        /// Unlike most rows, this handler has no button switch, so any click in the box raises
        /// ParamChanged, including a right click.
        /// </summary>
        void textBoxConNode00Sensor0VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        /*** labelConNode00Sensor0VoltageMin ***/
        void Creat_labelConNode00Sensor0VoltageMin()
        {
            // Builds the VoltageMin label on the y 240 row at x 80, using the same
            // dispose-then-create steps.
            if (labelConNode00Sensor0VoltageMin != null) { labelConNode00Sensor0VoltageMin.Dispose(); }
            labelConNode00Sensor0VoltageMin = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0VoltageMin);
            labelConNode00Sensor0VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode00Sensor0VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0VoltageMin.AutoSize = true;
            // One decimal is shown, the same pattern as VoltageMax.
            labelConNode00Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMin);
            labelConNode00Sensor0VoltageMin.Click += new EventHandler(labelConNode00Sensor0VoltageMin_Click);
        }

        /// <summary>
        /// Opens the VoltageMin box and swaps in NamelabelConNodeSensorVoltageMin as the label
        /// text.
        /// </summary>
        void labelConNode00Sensor0VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode00Sensor0VoltageMin();
            labelConNode00Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }


        /*** TextBox 'textBoxConNode00Sensor0VoltageMin' ***/
        void Creat_textBoxConNode00Sensor0VoltageMin()
        {
            // An open VoltageMin box is disposed unsaved before a new one is built.
            if (textBoxConNode00Sensor0VoltageMin != null) { textBoxConNode00Sensor0VoltageMin.Dispose(); }
            textBoxConNode00Sensor0VoltageMin = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0VoltageMin);
            // The box opens at x 120 and is 40 wide, to the right of the min label.
            textBoxConNode00Sensor0VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode00Sensor0VoltageMin.Size = new System.Drawing.Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor0VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Filled with one decimal, so an unchanged commit stores the rounded value, the same
            // as in the VoltageMax box.
            textBoxConNode00Sensor0VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMin);
            textBoxConNode00Sensor0VoltageMin.BringToFront();
            textBoxConNode00Sensor0VoltageMin.Focus();
            textBoxConNode00Sensor0VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0VoltageMin_MouseClick);
            textBoxConNode00Sensor0VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0VoltageMin_MouseDoubleClick);

        }
        /// <summary>
        /// Float commit for VoltageMin, with a left double-click writing and any other button
        /// cancelling.
        /// </summary>
        void textBoxConNode00Sensor0VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float newValue = 0;
            switch (e.Button)
            {
                //set value.
                case MouseButtons.Left:
                    // A failed parse keeps the stored VoltageMin.
                    if (float.TryParse(textBoxConNode00Sensor0VoltageMin.Text, out newValue))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.VoltageMin = newValue;
                    }
                    // Raised on every left double-click, whether or not the text parsed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                //Cancel.
                case MouseButtons.Right: break;
            }
            //reflect items...
            labelConNode00Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[0].Sensor0.VoltageMin);
            // The box is disposed and its field cleared.
            textBoxConNode00Sensor0VoltageMin.Dispose();
            textBoxConNode00Sensor0VoltageMin = null;

        }
        /// <summary>
        /// As with VoltageMax, any click, of any button, raises ParamChanged.
        /// </summary>
        void textBoxConNode00Sensor0VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        /*** labelConNode00Sensor0AveragePoint ***/
        void Creat_labelConNode00Sensor0AveragePoint()
        {
            // Builds the AveragePoint row at y 260. This is the only label builder here that sets
            // Visible explicitly.
            if (labelConNode00Sensor0AveragePoint != null) { labelConNode00Sensor0AveragePoint.Dispose(); }
            labelConNode00Sensor0AveragePoint = new System.Windows.Forms.Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0AveragePoint);
            labelConNode00Sensor0AveragePoint.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode00Sensor0AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize); labelConNode00Sensor0AveragePoint.AutoSize = true;
            // The value is formatted through FormatlabelConNodeSensorAveragePoint.
            labelConNode00Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[0].Sensor0.AveragePoint);
            labelConNode00Sensor0AveragePoint.Visible = true;
            labelConNode00Sensor0AveragePoint.Click += new EventHandler(labelConNode00Sensor0AveragePoint_Click);
        }

        /// <summary>
        /// The order is reversed from the other rows: the name-only text is set before the box is
        /// built. The end state is the same.
        /// </summary>
        void labelConNode00Sensor0AveragePoint_Click(object sender, EventArgs e)
        {
            labelConNode00Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode00Sensor0AveragePoint();
        }


        /*** TextBox 'textBoxConNode00Sensor0AveragePoint' ***/
        void Creat_textBoxConNode00Sensor0AveragePoint()
        {
            // Any open AveragePoint box is disposed unsaved before the new one is created.
            if (textBoxConNode00Sensor0AveragePoint != null) { textBoxConNode00Sensor0AveragePoint.Dispose(); }
            textBoxConNode00Sensor0AveragePoint = new System.Windows.Forms.TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0AveragePoint);
            // The box sits at x 65 and is 50 design units wide.
            textBoxConNode00Sensor0AveragePoint.Location = new Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            textBoxConNode00Sensor0AveragePoint.Size = new System.Drawing.Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode00Sensor0AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode00Sensor0AveragePoint.BringToFront();
            textBoxConNode00Sensor0AveragePoint.Focus();
            // The "0" pattern prints no decimals and rounds to the nearest whole number, so 10.6
            // shows as 11.
            textBoxConNode00Sensor0AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[0].Sensor0.AveragePoint);
            // This box is wired to the plain DoubleClick event rather than MouseClick and
            // MouseDoubleClick. Its handler gets no mouse-button information, and no single-click
            // handler is attached.
            textBoxConNode00Sensor0AveragePoint.DoubleClick += new EventHandler(textBoxConNode00Sensor0AveragePoint_DoubleClick);
        }

        #endregion ThisAssembly:
    }
}
