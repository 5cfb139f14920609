/*
 * Shows the settings of Sensor0, and the AveragePoint of Sensor1, held in entry 7 of
 * PDAT_M1Parameter.Remote, as labels on panelConNode07Sensor0 and panelConNode07Sensor1, and lets
 * most of them be edited in place. Each editable field runs one cycle: a Creat_label method builds
 * a label showing the formatted value, and clicking that label calls the matching Creat_textBox
 * method and swaps the label text for a caption. A left double-click in the text box then parses
 * the text, stores it, sets PDAT_M1Parameter.ParamChanged and disposes the box. Each field's label
 * and box live in form fields that the creators dispose and replace, so these methods keep at most
 * one of each per field. Every position, size and font is scaled by MagnifXMainWindow,
 * MagnifYMainWindow and MagnifFontSize.
 */
#pragma warning disable 1591

namespace GalnoDor
{
    using System;

    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    /// <summary>
    /// Designer
    /// </summary>
    public partial class PDAT_Model1_Measure: Form
    {
        //コンノードパラメータ
        private void Creat_labelConNode07Sensor0Percent()
        {
            // Any label from an earlier build is disposed first. In WinForms, disposing a control
            // also removes it from its parent's Controls, so calling this again does not stack
            // labels on the panel. On the first call the field is null and nothing is disposed.
            if (labelConNode07Sensor0Percent != null)
            {
                labelConNode07Sensor0Percent.Dispose();
            }

            // A fresh Label is made on every call, so the Click handler attached below is
            // subscribed once per label and never piles up on one control.
            labelConNode07Sensor0Percent = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0Percent);
            // Design coordinates are multiplied by the window scale factors and truncated by the
            // int cast. For example, with MagnifXMainWindow at 1.25, x = (int)(70F * 1.25) =
            // (int)87.5 = 87.
            labelConNode07Sensor0Percent.Location = new System.Drawing.Point((int)(70F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            // The font size is scaled but not truncated, so 8F at a MagnifFontSize of 1.25 gives a
            // 10 point font.
            labelConNode07Sensor0Percent.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0Percent.AutoSize = true;
            //コンノードパラメーターアドレス0のpercent
            labelConNode07Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor0.Percent);  //%   コンノードパラメーターアドレス0のpercent
            // Clicking the label is the only way into edit mode for Percent, because no other
            // event on this label is hooked.
            labelConNode07Sensor0Percent.Click += new System.EventHandler(this.labelConNode07Sensor0Percent_Click);
        }

        /// <summary>
        /// Opens the edit box and swaps the label text for the caption
        /// NamelabelConNodeSensorPercent. While the user edits, the number lives only in the box,
        /// and the label gets its formatted value back when the box is closed by a double-click.
        /// </summary>
        private void labelConNode07Sensor0Percent_Click(object sender, System.EventArgs e)
        {
            //  データ入力テキストメニュー(labelConNode07Sensor0Percent)
            this.Creat_textBoxConNode07Sensor0Percent();
            labelConNode07Sensor0Percent.Text = NamelabelConNodeSensorPercent;    //%
        }

        private void Creat_textBoxConNode07Sensor0Percent()
        {
            // A second click on the label while a box is still open disposes the old box, which
            // loses any typed text, and starts a new box from the stored value.
            if (textBoxConNode07Sensor0Percent != null)
            {
                textBoxConNode07Sensor0Percent.Dispose();
            }

            textBoxConNode07Sensor0Percent = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0Percent);
            textBoxConNode07Sensor0Percent.Location = new System.Drawing.Point((int)(120F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            textBoxConNode07Sensor0Percent.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode07Sensor0Percent.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // Plain ToString writes the float in the current culture, which is the same culture
            // float.TryParse reads in the double-click handler, so the text the box starts with
            // parses back.
            textBoxConNode07Sensor0Percent.Text = PDAT_M1Parameter.Remote[7].Sensor0.Percent.ToString();
            // BringToFront keeps the box above the label where the auto-sized label runs under it,
            // and Focus lets the user type at once.
            textBoxConNode07Sensor0Percent.BringToFront();
            textBoxConNode07Sensor0Percent.Focus();
            // Commit and cancel both happen in the double-click handler. The single-click handler
            // only raises ParamChanged.
            textBoxConNode07Sensor0Percent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0Percent_MouseClick);
            textBoxConNode07Sensor0Percent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0Percent_MouseDoubleClick);
        }

        /// <summary>
        /// Closes the Percent box: a left double-click tries to store the text, any other
        /// double-click discards it, and in every case the label is refreshed and the box disposed.
        /// </summary>
        private void textBoxConNode07Sensor0Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The value 0 is never stored on its own: it is only written when TryParse succeeds,
            // and then it holds the parsed value.
            float textvalue = 0;
            // Only Left and Right have cases. A middle or extra-button double-click skips the
            // switch entirely but still reaches the closing code below, so it behaves like Right
            // and closes without saving.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // TryParse uses the current culture. Text such as "12.5" becomes 12.5F, while
                    // "abc" or an empty box returns false and leaves Percent unchanged.
                    if (float.TryParse(textBoxConNode07Sensor0Percent.Text, out textvalue)) // float tryParse(文字列,out 変換できたらここに反映)
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.Percent = textvalue;
                    }

                    // ParamChanged is set on every left double-click, even when parsing failed and
                    // nothing was stored.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // A right double-click skips both the store and ParamChanged, then falls
                    // through to close the box.
                    break;
            }
            // The label shows the stored value again: the new one after a successful parse, and
            // the old one after a failed parse or a cancel.
            labelConNode07Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[7].Sensor0.Percent);
            labelConNode07Sensor0Percent.Visible = true;
            // Disposing takes the box off the panel. Setting the field to null means the next
            // Creat_textBox call finds nothing to dispose.
            textBoxConNode07Sensor0Percent.Dispose();
            textBoxConNode07Sensor0Percent = null;
        }

        /// <summary>
        /// A left click inside the open box marks the parameters as changed without storing
        /// anything. A right click does nothing.
        /// </summary>
        private void textBoxConNode07Sensor0Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the ADCA row, with the same label, box and double-click cycle as Percent.
        /// </summary>
        private void Creat_labelConNode07Sensor0ADCA()
        {
            if (labelConNode07Sensor0ADCA != null)
            {
                labelConNode07Sensor0ADCA.Dispose();
            }

            labelConNode07Sensor0ADCA = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0ADCA);
            // Rows on the panels step by 20 design units: Percent 120, ADCA 140, ADCB 160, CoefA
            // 180, CoefB 200, LastCalibrated 220, both voltages 240 and Sensor1 AveragePoint 260.
            labelConNode07Sensor0ADCA.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            labelConNode07Sensor0ADCA.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0ADCA.AutoSize = true;
            // Uses eight fixed decimals with rounding, so an ADCA of 0.000123456789 shows as
            // 0.00012346.
            labelConNode07Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCA);
            labelConNode07Sensor0ADCA.Click += new System.EventHandler(this.labelConNode07Sensor0ADCA_Click);
        }


        //ADCA値  click

        private void labelConNode07Sensor0ADCA_Click(object sender, System.EventArgs e)
        {
            //  テキストメニュー
            this.Creat_textBoxConNode07Sensor0ADCA();
            // The box created just above carries the number, so the label can hold the caption
            // alone.
            labelConNode07Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
        }
        //テキストボックス生成

        private void Creat_textBoxConNode07Sensor0ADCA()
        {
            // Replaces any open ADCA box, dropping its text, in the same way as the Percent
            // creator.
            if (textBoxConNode07Sensor0ADCA != null)
            {
                textBoxConNode07Sensor0ADCA.Dispose();
            }
            textBoxConNode07Sensor0ADCA = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0ADCA);
            textBoxConNode07Sensor0ADCA.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            textBoxConNode07Sensor0ADCA.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode07Sensor0ADCA.Font = new Font(BasicFontName, 8F * MagnifFontSize);

            // The box starts with the same eight-decimal text as the label, not the full double.
            // Double-clicking without editing stores that rounded text, so 0.000123456789 would be
            // written back as 0.00012346.
            textBoxConNode07Sensor0ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCA);
            textBoxConNode07Sensor0ADCA.BringToFront();
            textBoxConNode07Sensor0ADCA.Focus();
            textBoxConNode07Sensor0ADCA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0ADCA_MouseClick);
            textBoxConNode07Sensor0ADCA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0ADCA_MouseDoubleClick);
        }

        /// <summary>
        /// Same close logic as Percent, but the text is parsed as a double.
        /// </summary>
        private void textBoxConNode07Sensor0ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double textvalue = 0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A failed parse, such as an empty box, leaves ADCA as it was. The label below
                    // then shows the old value.
                    if (double.TryParse(textBoxConNode07Sensor0ADCA.Text, out textvalue)) // Double tryParse(文字列,out 変換できたらここに反映)
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.ADCA = textvalue;
                    }
                    // Set after any left double-click, whether or not the text parsed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // Restores the eight-decimal label text. After a right double-click this is the
            // unchanged stored value.
            labelConNode07Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCA);
            textBoxConNode07Sensor0ADCA.Dispose();
            textBoxConNode07Sensor0ADCA = null;
        }

        /// <summary>
        /// A single left click raises ParamChanged without storing anything. A right click is
        /// ignored.
        /// </summary>
        private void textBoxConNode07Sensor0ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the ADCB row at y 160, following the ADCA pattern.
        /// </summary>
        private void Creat_labelConNode07Sensor0ADCB()
        {
            if (labelConNode07Sensor0ADCB != null)
            {
                labelConNode07Sensor0ADCB.Dispose();
            }

            labelConNode07Sensor0ADCB = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0ADCB);
            labelConNode07Sensor0ADCB.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            labelConNode07Sensor0ADCB.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0ADCB.AutoSize = true;
            // The label shows six decimals, while the edit box is filled through
            // FormattextBoxCalibrationSimpleNewValue, so the two need not show the same number of
            // digits.
            labelConNode07Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCB);
            labelConNode07Sensor0ADCB.Click += new System.EventHandler(this.labelConNode07Sensor0ADCB_Click);
        }

        // ADCB値  click

        private void labelConNode07Sensor0ADCB_Click(object sender, System.EventArgs e)
        {
            // The box is created first and the caption set after it, the same order as for ADCA.
            this.Creat_textBoxConNode07Sensor0ADCB();
            labelConNode07Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
        }

        private void Creat_textBoxConNode07Sensor0ADCB()
        {
            // Any ADCB box still open is disposed, and its typed text is lost.
            if (textBoxConNode07Sensor0ADCB != null)
            {
                textBoxConNode07Sensor0ADCB.Dispose();
            }

            textBoxConNode07Sensor0ADCB = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0ADCB);
            textBoxConNode07Sensor0ADCB.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            textBoxConNode07Sensor0ADCB.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode07Sensor0ADCB.Font = new Font(BasicFontName, 8F * MagnifFontSize);

            // An unedited double-click writes back exactly the text this format produces, so the
            // digits it keeps set how much of ADCB survives that round trip.
            textBoxConNode07Sensor0ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[7].Sensor0.ADCB);
            textBoxConNode07Sensor0ADCB.BringToFront();
            textBoxConNode07Sensor0ADCB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0ADCB_MouseClick);
            textBoxConNode07Sensor0ADCB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0ADCB_MouseDoubleClick);
        }

        /// <summary>
        /// Stores ADCB on a parsed left double-click. Any button ends with the label refreshed and
        /// the box disposed.
        /// </summary>
        private void textBoxConNode07Sensor0ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double textvalue = 0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A false result keeps the previous ADCB. The label below then shows that
                    // previous value again.
                    if (double.TryParse(textBoxConNode07Sensor0ADCB.Text, out textvalue)) // double TryParse(文字列, out 変換できたらここに反映)
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.ADCB = textvalue;
                    }
                    // Set on every left double-click, even when parsing failed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Uses the same six-decimal pattern as the label builder, so the row looks the same as
            // before editing.
            labelConNode07Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[7].Sensor0.ADCB);
            textBoxConNode07Sensor0ADCB.Dispose();
            textBoxConNode07Sensor0ADCB = null;
        }

        /// <summary>
        /// A left single click raises ParamChanged only. Other buttons change nothing.
        /// </summary>
        private void textBoxConNode07Sensor0ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the CoefA row at y 180, with its caption and number formatted through
        /// FormatlabelRemoteSensorContent_SensorCoefA.
        /// </summary>
        private void Creat_labelConNode07Sensor0CoefA()
        {
            if (labelConNode07Sensor0CoefA != null)
            {
                labelConNode07Sensor0CoefA.Dispose();
            }

            labelConNode07Sensor0CoefA = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0CoefA);
            labelConNode07Sensor0CoefA.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            labelConNode07Sensor0CoefA.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0CoefA.AutoSize = true;
            // This pattern is used again when the box closes, so the label text after editing
            // matches its text at build time.
            labelConNode07Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor0.CoefA);
            labelConNode07Sensor0CoefA.Click += new System.EventHandler(this.labelConNode07Sensor0CoefA_Click);
        }



        //計算定数A  click

        private void labelConNode07Sensor0CoefA_Click(object sender, System.EventArgs e)
        {
            // テキストメニュー
            this.Creat_textBoxConNode07Sensor0CoefA();
            // While the box is open, the label shows only the caption NamelabelConNodeSensorCoefA.
            labelConNode07Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        private void Creat_textBoxConNode07Sensor0CoefA()
        {
            // Clicking the label again while a box is open throws the old box and its text away.
            if (textBoxConNode07Sensor0CoefA != null)
            {
                textBoxConNode07Sensor0CoefA.Dispose();
            }

            textBoxConNode07Sensor0CoefA = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0CoefA);
            textBoxConNode07Sensor0CoefA.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            textBoxConNode07Sensor0CoefA.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(80F * MagnifYMainWindow));
            textBoxConNode07Sensor0CoefA.Font = new Font(BasicFontName, 8F * MagnifFontSize);

            textBoxConNode07Sensor0CoefA.BringToFront();
            textBoxConNode07Sensor0CoefA.Focus();

            // Fills the box through FormattextBoxCalibrationSimpleNewValue, the same format the
            // ADCB box uses.
            textBoxConNode07Sensor0CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[7].Sensor0.CoefA);
            textBoxConNode07Sensor0CoefA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0CoefA_MouseClick);
            textBoxConNode07Sensor0CoefA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0CoefA_MouseDoubleClick);
        }

        /// <summary>
        /// Stores CoefA on a parsed left double-click. A right double-click, or any other button,
        /// only closes the box.
        /// </summary>
        private void textBoxConNode07Sensor0CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double textvalue = 0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Uses the current culture, so the decimal separator has to match the one the
                    // format above wrote.
                    if (double.TryParse(textBoxConNode07Sensor0CoefA.Text, out textvalue)) // double TryParse(文字列,out 変換できたらここに反映)
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.CoefA = textvalue;
                    }
                    // Set even when TryParse failed and CoefA kept its old value.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // Refreshes the label from the stored CoefA before the box goes away.
            labelConNode07Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor0.CoefA);
            textBoxConNode07Sensor0CoefA.Dispose();
            textBoxConNode07Sensor0CoefA = null;
        }

        /// <summary>
        /// A left click flags a change without any value moving. A right click is ignored.
        /// </summary>
        private void textBoxConNode07Sensor0CoefA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Builds the CoefB row at y 200. Its label uses
        /// FormatlabelRemoteSensorContent_SensorCoefB.
        /// </summary>
        private void Creat_labelConNode07Sensor0CoefB()
        {
            if (labelConNode07Sensor0CoefB != null)
            {
                labelConNode07Sensor0CoefB.Dispose();
            }

            labelConNode07Sensor0CoefB = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0CoefB);
            labelConNode07Sensor0CoefB.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(200F * MagnifYMainWindow));
            labelConNode07Sensor0CoefB.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0CoefB.AutoSize = true;
            labelConNode07Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor0.CoefB);
            labelConNode07Sensor0CoefB.Click += new System.EventHandler(this.labelConNode07Sensor0CoefB_Click);
        }



        //計算定数B  click

        private void labelConNode07Sensor0CoefB_Click(object sender, System.EventArgs e)
        {
            //  テキストメニュー
            Creat_textBoxConNode07Sensor0CoefB();
            // Only the label changes text here. The number appears in the new box.
            labelConNode07Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
        }

        private void Creat_textBoxConNode07Sensor0CoefB()
        {
            // Disposes any open CoefB box before a new one is made.
            if (textBoxConNode07Sensor0CoefB != null)
            {
                textBoxConNode07Sensor0CoefB.Dispose();
            }

            textBoxConNode07Sensor0CoefB = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0CoefB);
            textBoxConNode07Sensor0CoefB.Location = new System.Drawing.Point((int)(62F * MagnifXMainWindow), (int)(200F * MagnifYMainWindow));
            textBoxConNode07Sensor0CoefB.Size = new System.Drawing.Size((int)(80F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode07Sensor0CoefB.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            textBoxConNode07Sensor0CoefB.BringToFront();
            textBoxConNode07Sensor0CoefB.Focus();
            // "R" is the round-trip format, so the box shows enough digits for CoefB to parse back
            // to the same double. An unedited double-click therefore stores exactly the value it
            // started from.
            textBoxConNode07Sensor0CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[7].Sensor0.CoefB);

            textBoxConNode07Sensor0CoefB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0CoefB_MouseClick);
            textBoxConNode07Sensor0CoefB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0CoefB_MouseDoubleClick);
        }

        /// <summary>
        /// Stores CoefB on a parsed left double-click. Every button ends by refreshing the label
        /// and disposing the box.
        /// </summary>
        private void textBoxConNode07Sensor0CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double textvalue=0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // If the text does not parse, CoefB is left as it was.
                    if (double.TryParse(textBoxConNode07Sensor0CoefB.Text, out textvalue)) // double TryParse(文字列,out 変換できたらここに反映)
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.CoefB = textvalue;
                    }
                    // Set on every left double-click, whatever the parse result.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Formats the label with the same pattern as Creat_labelConNode07Sensor0CoefB.
            labelConNode07Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor0.CoefB);
            textBoxConNode07Sensor0CoefB.Dispose();
            textBoxConNode07Sensor0CoefB = null;
        }

        /// <summary>
        /// A left click marks a change. A right click does nothing.
        /// </summary>
        private void textBoxConNode07Sensor0CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// The LastCalibrated row is display only: no Click handler is attached, so this date
        /// cannot be edited from the panel.
        /// </summary>
        private void Creat_labelConNode07Sensor0LastCalibrated()
        {
            if (labelConNode07Sensor0LastCalibrated != null)
            {
                labelConNode07Sensor0LastCalibrated.Dispose();
            }

            labelConNode07Sensor0LastCalibrated = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0LastCalibrated);
            labelConNode07Sensor0LastCalibrated.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(220F * MagnifYMainWindow));
            labelConNode07Sensor0LastCalibrated.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0LastCalibrated.AutoSize = true;
            // Year, Month and Day are passed as format arguments 0, 1 and 2, so the pattern
            // decides their order and padding.
            labelConNode07Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[7].Sensor0.LastCalibrated.Day);
        }


        //電圧高  click
        private void Creat_labelConNode07Sensor0VoltageMax()
        {
            // Disposes the previous VoltageMax label before rebuilding it.
            if (labelConNode07Sensor0VoltageMax != null)
            {
                labelConNode07Sensor0VoltageMax.Dispose();
            }
            labelConNode07Sensor0VoltageMax = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0VoltageMax);
            // VoltageMax and VoltageMin share row 240. This label starts at x 2, its box covers x
            // 40 to 80, the VoltageMin label starts at 80, and that label's box covers 120 to 160.
            labelConNode07Sensor0VoltageMax.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            labelConNode07Sensor0VoltageMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0VoltageMax.AutoSize = true;
            // One decimal with rounding, so a VoltageMax of 4.96 is shown as 5.0 V.
            labelConNode07Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMax);
            labelConNode07Sensor0VoltageMax.Click += new System.EventHandler(this.labelConNode07Sensor0VoltageMax_Click);
        }

        private void labelConNode07Sensor0VoltageMax_Click(object sender, System.EventArgs e)
        {
            //  テキストメニュー
            Creat_textBoxConNode07Sensor0VoltageMax();
            // The label shows the caption while the box holds the number.
            labelConNode07Sensor0VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        private void Creat_textBoxConNode07Sensor0VoltageMax()
        {
            // Any open VoltageMax box is disposed, and its typed text is lost.
            if (textBoxConNode07Sensor0VoltageMax != null)
            {
                textBoxConNode07Sensor0VoltageMax.Dispose();
            }
            textBoxConNode07Sensor0VoltageMax = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0VoltageMax);
            textBoxConNode07Sensor0VoltageMax.Location = new System.Drawing.Point((int)(40F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            textBoxConNode07Sensor0VoltageMax.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode07Sensor0VoltageMax.Font = new Font(BasicFontName, 8F * MagnifFontSize);

            // The box starts with the one-decimal text, so an unedited double-click stores the
            // rounded value: 4.96 would become 5.0.
            textBoxConNode07Sensor0VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMax);
            textBoxConNode07Sensor0VoltageMax.BringToFront();
            textBoxConNode07Sensor0VoltageMax.Focus();
            textBoxConNode07Sensor0VoltageMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0VoltageMax_MouseClick);
            textBoxConNode07Sensor0VoltageMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0VoltageMax_MouseDoubleClick);
        }

        /// <summary>
        /// Same close logic as Percent. The value is parsed as float.
        /// </summary>
        private void textBoxConNode07Sensor0VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float textvalue = 0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A failed parse keeps the old VoltageMax.
                    if (float.TryParse(textBoxConNode07Sensor0VoltageMax.Text, out textvalue)) // float tryParse(文字列,out 変換できたらここに反映)
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.VoltageMax = textvalue;
                    }
                    // Set on every left double-click, even when nothing was stored.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }

            // Rebuilds the one-decimal label text from the stored value.
            labelConNode07Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMax);
            textBoxConNode07Sensor0VoltageMax.Dispose();
            textBoxConNode07Sensor0VoltageMax = null;
        }

        /// <summary>
        /// Unlike the single-click handlers of the other fields, this one has no button check, so
        /// right and middle clicks also raise ParamChanged.
        /// </summary>
        private void textBoxConNode07Sensor0VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        //電圧低  click
        private void Creat_labelConNode07Sensor0VoltageMin()
        {
            // Disposes the previous VoltageMin label before rebuilding it.
            if (labelConNode07Sensor0VoltageMin != null)
            {
                labelConNode07Sensor0VoltageMin.Dispose();
            }

            labelConNode07Sensor0VoltageMin = new Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0VoltageMin);
            // Placed at x 80, right after the VoltageMax box, so the two voltage pairs sit side by
            // side on row 240.
            labelConNode07Sensor0VoltageMin.Location = new System.Drawing.Point((int)(80F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            labelConNode07Sensor0VoltageMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor0VoltageMin.AutoSize = true;
            // One decimal with rounding, so 0.04 shows as 0.0 V.
            labelConNode07Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMin);
            labelConNode07Sensor0VoltageMin.Click += new System.EventHandler(this.labelConNode07Sensor0VoltageMin_Click);
        }

        private void labelConNode07Sensor0VoltageMin_Click(object sender, System.EventArgs e)
        {
            //  テキストメニュー
            Creat_textBoxConNode07Sensor0VoltageMin();
            // The label keeps only the caption until the box is closed.
            labelConNode07Sensor0VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        private void Creat_textBoxConNode07Sensor0VoltageMin()
        {
            // Any open VoltageMin box and its text are discarded.
            if (textBoxConNode07Sensor0VoltageMin != null)
            {
                textBoxConNode07Sensor0VoltageMin.Dispose();
            }

            textBoxConNode07Sensor0VoltageMin = new TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0VoltageMin);
            textBoxConNode07Sensor0VoltageMin.Location = new System.Drawing.Point((int)(120F * MagnifXMainWindow), (int)(240F * MagnifYMainWindow));
            textBoxConNode07Sensor0VoltageMin.Size = new System.Drawing.Size((int)(40F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode07Sensor0VoltageMin.Font = new Font(BasicFontName, 8F * MagnifFontSize);

            // The box starts with the rounded one-decimal text, so an unedited double-click stores
            // the rounded value.
            textBoxConNode07Sensor0VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMin);
            textBoxConNode07Sensor0VoltageMin.BringToFront();
            textBoxConNode07Sensor0VoltageMin.Focus();
            textBoxConNode07Sensor0VoltageMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0VoltageMin_MouseClick);
            textBoxConNode07Sensor0VoltageMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode07Sensor0VoltageMin_MouseDoubleClick);
        }

        /// <summary>
        /// Stores VoltageMin on a parsed left double-click. Any button closes the box.
        /// </summary>
        private void textBoxConNode07Sensor0VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float textvalue=0;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A failed parse leaves VoltageMin unchanged.
                    if (float.TryParse(textBoxConNode07Sensor0VoltageMin.Text, out textvalue)) // float tryParse(文字列,out 変換できたらここに反映)
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.VoltageMin = textvalue;
                    }
                    // Set after every left double-click, whatever the parse result.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Restores the one-decimal label from the stored value.
            labelConNode07Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor0.VoltageMin);
            textBoxConNode07Sensor0VoltageMin.Dispose();
            textBoxConNode07Sensor0VoltageMin = null;
        }

        /// <summary>
        /// Raises ParamChanged on a click with any mouse button, the same as the VoltageMax box.
        /// </summary>
        private void textBoxConNode07Sensor0VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        // 平均 point
        private void Creat_labelConNode07Sensor1AveragePoint()
        {
            // This field belongs to Sensor1 and sits on panelConNode07Sensor1, not the Sensor0
            // panel, at row 260.
            if (labelConNode07Sensor1AveragePoint != null)
            {
                labelConNode07Sensor1AveragePoint.Dispose();
            }
            labelConNode07Sensor1AveragePoint = new Label();
            panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1AveragePoint);
            labelConNode07Sensor1AveragePoint.Location = new System.Drawing.Point((int)(2F * MagnifXMainWindow), (int)(260F * MagnifYMainWindow));
            labelConNode07Sensor1AveragePoint.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelConNode07Sensor1AveragePoint.AutoSize = true;
            // The label shows Sensor1.AveragePoint through FormatlabelConNodeSensorAveragePoint.
            labelConNode07Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor1.AveragePoint);
            labelConNode07Sensor1AveragePoint.Visible = true;
            labelConNode07Sensor1AveragePoint.Click += new System.EventHandler(this.labelConNode07Sensor1AveragePoint_Click);
        }

        private void labelConNode07Sensor1AveragePoint_Click(object sender, System.EventArgs e)
        {
            // Here the caption is set before the box is created, the reverse of the Sensor0
            // fields. The screen ends up the same either way.
            labelConNode07Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            this.Creat_textBoxConNode07Sensor1AveragePoint();
        }

        private void Creat_textBoxConNode07Sensor1AveragePoint()
        {
            // Disposes any AveragePoint box still open, dropping its text.
            if (textBoxConNode07Sensor1AveragePoint != null)
            {
                textBoxConNode07Sensor1AveragePoint.Dispose();
            }
            textBoxConNode07Sensor1AveragePoint = new TextBox();
            panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1AveragePoint);
            // The box starts at x 65 and is 50 units wide, so it covers x 65 to 115 on the panel.
            textBoxConNode07Sensor1AveragePoint.Location = new System.Drawing.Point((int)(65F * MagnifXMainWindow), (int)(260F * MagnifYMainWindow));
            textBoxConNode07Sensor1AveragePoint.Size = new System.Drawing.Size((int)(50F * MagnifXMainWindow), (int)(20F * MagnifYMainWindow));
            textBoxConNode07Sensor1AveragePoint.Font = new Font(BasicFontName, 8F * MagnifFontSize);

            textBoxConNode07Sensor1AveragePoint.BringToFront();
            textBoxConNode07Sensor1AveragePoint.Focus();
            // "{0:0}" prints no decimals, so any fractional part is rounded away in the text: 2.6
            // would appear as 3.
            textBoxConNode07Sensor1AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor1.AveragePoint);

            // Editing is wired to DoubleClick, not MouseDoubleClick, and no single-click handler
            // is attached. DoubleClick gets plain EventArgs, so its handler cannot tell left from
            // right the way the Sensor0 handlers do.
            textBoxConNode07Sensor1AveragePoint.DoubleClick += new System.EventHandler(this.textBoxConNode07Sensor1AveragePoint_DoubleClick);
        }


    }
}
#pragma warning restore 1591
