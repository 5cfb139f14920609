/*
 * Builds and runs the on-panel editors for the sensor parameters held in
 * PDAT_M1Parameter.Remote[4].Sensor1, placing every control on panelConNode04Sensor1 at
 * coordinates scaled by MagnifXMainWindow and MagnifYMainWindow. Most values follow one cycle. A
 * Creat_label method shows the stored value, and clicking that label calls the matching
 * Creat_textBox method, which puts a prefilled box beside it and swaps the label text for a
 * caption. A double-click on the box then parses the text into the parameter, sets ParamChanged,
 * rewrites the label from the stored value and disposes the box. The last-calibrated date is
 * display-only, and the high-elimination check box also sets the visibility of two more labels.
 */
using LPR2430ERAV2;
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region//--- combox Sensor Percent
        /// <summary>
        /// Creates the Percent edit box at (120, 120) in unscaled units, prefilled with the stored
        /// Percent. Scaling truncates through the int cast: with MagnifXMainWindow at 1.25, X
        /// becomes 150 and the width 50, while the 2-unit label offsets used below become (int)2.5
        /// = 2.
        /// </summary>
        private void Creat_textBoxConNode04Sensor1Percent()
        {
            // Disposing the old box also detaches it from the panel, so calling this twice leaves
            // a single box, and any text typed into the old one is dropped in favor of the stored
            // value.
            if (textBoxConNode04Sensor1Percent != null)
            {
                textBoxConNode04Sensor1Percent.Dispose();
            }

            // ToString with no format and float.TryParse on commit both use the current culture,
            // so the displayed text parses back the same way, e.g. 12.5 shows as "12.5" or "12,5"
            // depending on that culture.
            textBoxConNode04Sensor1Percent = new TextBox
            {
                Location = new Point((int)(120f * MagnifXMainWindow), (int)(120f * MagnifYMainWindow)),
                Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = PDAT_M1Parameter.Remote[4].Sensor1.Percent.ToString(),
            };

            // A control added later sits behind the panel's earlier controls in the z-order, so
            // BringToFront is what keeps the box above any control it overlaps.
            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1Percent);
            textBoxConNode04Sensor1Percent.BringToFront();

            // The two handlers split the work: a single left click only flags ParamChanged, while
            // a double-click commits or cancels and closes the box.
            textBoxConNode04Sensor1Percent.MouseClick += textBoxConNode04Sensor1Percent_MouseClick;
            textBoxConNode04Sensor1Percent.MouseDoubleClick += textBoxConNode04Sensor1Percent_MouseDoubleClick;
        }
        /// <summary>
        /// Only a left double-click parses. A right or other-button double-click skips the parse
        /// but still reaches the label refresh and disposal below, so it acts as a cancel and the
        /// label shows the unchanged stored value.
        /// </summary>
        private void textBoxConNode04Sensor1Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Unparsable text, such as an empty box, letters, or a decimal separator the
                    // current culture does not use, leaves Percent as it was.
                    if (float.TryParse(textBoxConNode04Sensor1Percent.Text, out float max))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor1.Percent = max;
                    }
                    // ParamChanged is set even when the parse failed, so a rejected entry still
                    // marks the parameters as modified.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            // The label is rebuilt from the stored value, not from the box text, so after a failed
            // parse or a cancel it shows the old value. Setting Visible makes it show whether or
            // not it was hidden during the edit.
            labelConNode04Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor1.Percent);
            labelConNode04Sensor1Percent.Visible = true;

            // Disposing the box ends the edit. The field is cleared, so a later panel click does
            // not read the closed box.
            textBoxConNode04Sensor1Percent.Dispose();
            textBoxConNode04Sensor1Percent = null;
        }
        /// <summary>
        /// Flags ParamChanged on a left click before any value changes, including the click that
        /// only places the caret. Right and other buttons do nothing.
        /// </summary>
        private void textBoxConNode04Sensor1Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region//--- combox Sensor ADCA
        /// <summary>
        /// Shows ADCA with eight decimals in the row at Y 140, so 0.000123456789 displays as
        /// 0.00012346. AutoSize lets the width follow the text, which changes when the click
        /// handler swaps in the caption.
        /// </summary>
        private void Creat_labelConNode04Sensor1ADCA()
        {
            if (labelConNode04Sensor1ADCA != null)
            {
                labelConNode04Sensor1ADCA.Dispose();
            }

            labelConNode04Sensor1ADCA = new Label
            {
                Location = new Point((int)(2f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCA),
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1ADCA);

            // Clicking the label is the only way into editing ADCA, since the box does not exist
            // until then.
            labelConNode04Sensor1ADCA.Click += labelConNode04Sensor1ADCA_Click;
        }
        /// <summary>
        /// The box is created before the caption replaces the number. A second click while editing
        /// recreates the box from the stored value, discarding anything typed.
        /// </summary>
        private void labelConNode04Sensor1ADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor1ADCA();
            labelConNode04Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
        }

        /// <summary>
        /// The box starts at X 62, right of the label at X 2 in the same row, and is 80 units wide
        /// to hold an eight-decimal number.
        /// </summary>
        private void Creat_textBoxConNode04Sensor1ADCA()
        {
            if (textBoxConNode04Sensor1ADCA != null)
            {
                textBoxConNode04Sensor1ADCA.Dispose();
            }

            // The prefill uses the same eight-decimal rounding as the label, so committing without
            // editing stores the rounded figure: 0.123456789 becomes "0.12345679", and that is
            // what double.TryParse writes back.
            textBoxConNode04Sensor1ADCA = new TextBox
            {
                Location = new Point((int)(62f * MagnifXMainWindow), (int)(140f * MagnifYMainWindow)),
                Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCA),
            };

            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1ADCA);
            textBoxConNode04Sensor1ADCA.BringToFront();

            textBoxConNode04Sensor1ADCA.MouseClick += textBoxConNode04Sensor1ADCA_MouseClick;
            textBoxConNode04Sensor1ADCA.MouseDoubleClick += textBoxConNode04Sensor1ADCA_MouseDoubleClick;
        }
        /// <summary>
        /// Follows the same rule as Percent: only a left double-click parses, and every
        /// double-click rewrites the label and closes the box.
        /// </summary>
        private void textBoxConNode04Sensor1ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // ADCA is written from a double, so all eight typed decimals survive the
                    // parse.
                    if (double.TryParse(textBoxConNode04Sensor1ADCA.Text, out double max))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor1.ADCA = max;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            // This format string must match the one in Creat_labelConNode04Sensor1ADCA so the row
            // reads the same after an edit as on first display.
            labelConNode04Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCA);

            // Nulling the field after Dispose lets the next Creat_textBoxConNode04Sensor1ADCA call
            // skip its dispose branch.
            textBoxConNode04Sensor1ADCA.Dispose();
            textBoxConNode04Sensor1ADCA = null;
        }
        private void textBoxConNode04Sensor1ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region//--- combox Sensor ADCB
        /// <summary>
        /// Shows ADCB with six decimals in the row at Y 160, so 1.23456789 displays as 1.234568.
        /// </summary>
        private void Creat_labelConNode04Sensor1ADCB()
        {
            if (labelConNode04Sensor1ADCB != null)
            {
                labelConNode04Sensor1ADCB.Dispose();
            }

            labelConNode04Sensor1ADCB = new Label
            {
                Location = new Point((int)(2f * MagnifXMainWindow), (int)(160f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCB),
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1ADCB);

            labelConNode04Sensor1ADCB.Click += labelConNode04Sensor1ADCB_Click;
        }
        private void labelConNode04Sensor1ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor1ADCB();
            labelConNode04Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
        }
        private void Creat_textBoxConNode04Sensor1ADCB()
        {
            if (textBoxConNode04Sensor1ADCB != null)
            {
                textBoxConNode04Sensor1ADCB.Dispose();
            }

            // The prefill uses FormattextBoxCalibrationSimpleNewValue rather than the label's
            // six-decimal pattern, so the box and the label can show different precision for the
            // same value.
            textBoxConNode04Sensor1ADCB = new TextBox
            {
                Location = new Point((int)(62f * MagnifXMainWindow), (int)(160f * MagnifYMainWindow)),
                Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[4].Sensor1.ADCB),
            };

            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1ADCB);
            textBoxConNode04Sensor1ADCB.BringToFront();

            textBoxConNode04Sensor1ADCB.MouseClick += textBoxConNode04Sensor1ADCB_MouseClick;
            textBoxConNode04Sensor1ADCB.MouseDoubleClick += textBoxConNode04Sensor1ADCB_MouseDoubleClick;
        }
        /// <summary>
        /// Only a left double-click commits; any other button cancels, and in every case the label
        /// reverts to the stored value and the box is disposed.
        /// </summary>
        private void textBoxConNode04Sensor1ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode04Sensor1ADCB.Text, out double max))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor1.ADCB = max;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            // Must stay identical to the label's initial format in
            // Creat_labelConNode04Sensor1ADCB.
            labelConNode04Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor1.ADCB);

            textBoxConNode04Sensor1ADCB.Dispose();
            textBoxConNode04Sensor1ADCB = null;
        }
        private void textBoxConNode04Sensor1ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region//--- combox Sensor CoefA
        /// <summary>
        /// Shows CoefA in the row at Y 180. The commit handler reuses the same
        /// FormatlabelRemoteSensorContent_SensorCoefA string.
        /// </summary>
        private void Creat_labelConNode04Sensor1CoefA()
        {
            if (labelConNode04Sensor1CoefA != null)
            {
                labelConNode04Sensor1CoefA.Dispose();
            }

            labelConNode04Sensor1CoefA = new Label
            {
                Location = new Point((int)(2f * MagnifXMainWindow), (int)(180f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor1.CoefA),
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1CoefA);

            labelConNode04Sensor1CoefA.Click += labelConNode04Sensor1CoefA_Click;
        }
        private void labelConNode04Sensor1CoefA_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor1CoefA();
            labelConNode04Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
        }
        private void Creat_textBoxConNode04Sensor1CoefA()
        {
            if (textBoxConNode04Sensor1CoefA != null)
            {
                textBoxConNode04Sensor1CoefA.Dispose();
            }

            // The prefill uses FormattextBoxCalibrationSimpleNewValue, the same pattern as the
            // ADCB box.
            textBoxConNode04Sensor1CoefA = new TextBox
            {
                Location = new Point((int)(62f * MagnifXMainWindow), (int)(180f * MagnifYMainWindow)),
                Size = new Size((int)(80f * MagnifXMainWindow), (int)(80f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[4].Sensor1.CoefA),
            };

            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1CoefA);

            textBoxConNode04Sensor1CoefA.MouseClick += textBoxConNode04Sensor1CoefA_MouseClick;
            textBoxConNode04Sensor1CoefA.MouseDoubleClick += textBoxConNode04Sensor1CoefA_MouseDoubleClick;
        }
        /// <summary>
        /// A left double-click commits CoefA; any other button cancels. Either way the label text
        /// is rebuilt and the box closed.
        /// </summary>
        private void textBoxConNode04Sensor1CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode04Sensor1CoefA.Text, out double max))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor1.CoefA = max;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            labelConNode04Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor1.CoefA);

            textBoxConNode04Sensor1CoefA.Dispose();
            textBoxConNode04Sensor1CoefA = null;
        }
        private void textBoxConNode04Sensor1CoefA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region//--- combox Sensor CoefB
        /// <summary>
        /// Shows CoefB in the row at Y 200 using FormatlabelRemoteSensorContent_SensorCoefB, which
        /// the commit handler reuses.
        /// </summary>
        private void Creat_labelConNode04Sensor1CoefB()
        {
            if (labelConNode04Sensor1CoefB != null)
            {
                labelConNode04Sensor1CoefB.Dispose();
            }

            labelConNode04Sensor1CoefB = new Label
            {
                Location = new Point((int)(2f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor1.CoefB),
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1CoefB);

            labelConNode04Sensor1CoefB.Click += labelConNode04Sensor1CoefB_Click;
        }
        private void labelConNode04Sensor1CoefB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor1CoefB();
            labelConNode04Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
        }
        private void Creat_textBoxConNode04Sensor1CoefB()
        {
            if (textBoxConNode04Sensor1CoefB != null)
            {
                textBoxConNode04Sensor1CoefB.Dispose();
            }

            // The box shows four decimals, so 0.123456 prefills as "0.1235", and committing the
            // unchanged text stores 0.1235.
            textBoxConNode04Sensor1CoefB = new TextBox
            {
                Location = new Point((int)(62f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow)),
                Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = string.Format("{0:0.0000}", PDAT_M1Parameter.Remote[4].Sensor1.CoefB),
            };

            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1CoefB);

            textBoxConNode04Sensor1CoefB.MouseClick += textBoxConNode04Sensor1CoefB_MouseClick;
            textBoxConNode04Sensor1CoefB.MouseDoubleClick += textBoxConNode04Sensor1CoefB_MouseDoubleClick;
        }
        /// <summary>
        /// A left double-click commits CoefB through double.TryParse; other buttons only restore
        /// the label and close the box.
        /// </summary>
        private void textBoxConNode04Sensor1CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode04Sensor1CoefB.Text, out double max))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor1.CoefB = max;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            labelConNode04Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor1.CoefB);

            textBoxConNode04Sensor1CoefB.Dispose();
            textBoxConNode04Sensor1CoefB = null;
        }
        private void textBoxConNode04Sensor1CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region//--- combox Sensor LastCalibrated

        /// <summary>
        /// LastCalibrated is display-only: no click handler is attached, so it has no editor. Year,
        /// Month and Day are passed as three format arguments, so
        /// FormatlabelConNodeSensorLastCalibrated may reference indexes 0 to 2 only, and any higher
        /// index throws FormatException.
        /// </summary>
        private void Creat_labelConNode04Sensor1LastCalibrated()
        {
            if (labelConNode04Sensor1LastCalibrated != null)
            {
                labelConNode04Sensor1LastCalibrated.Dispose();
            }

            labelConNode04Sensor1LastCalibrated = new Label
            {
                Location = new Point((int)(2f * MagnifXMainWindow), (int)(220f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Year,
                PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Month,
                PDAT_M1Parameter.Remote[4].Sensor1.LastCalibrated.Day),
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1LastCalibrated);
        }
        #endregion
        #region//--- combox Sensor30VoltageMax
        /// <summary>
        /// Shows VoltageMax with one decimal and a V suffix at (2, 240). It shares row Y 240 with
        /// the VoltageMin label at X 80 and with both voltage boxes.
        /// </summary>
        private void Creat_labelConNode04Sensor1VoltageMax()
        {
            if (labelConNode04Sensor1VoltageMax != null)
            {
                labelConNode04Sensor1VoltageMax.Dispose();
            }

            labelConNode04Sensor1VoltageMax = new Label
            {
                Location = new Point((int)(2f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMax),
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1VoltageMax);

            labelConNode04Sensor1VoltageMax.Click += labelConNode04Sensor1VoltageMax_Click;
        }
        private void labelConNode04Sensor1VoltageMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor1VoltageMax();
            labelConNode04Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }
        private void Creat_textBoxConNode04Sensor1VoltageMax()
        {
            if (textBoxConNode04Sensor1VoltageMax != null)
            {
                textBoxConNode04Sensor1VoltageMax.Dispose();
            }

            // The box sits at X 40 on the label's own row, so BringToFront below keeps it above
            // the auto-sized label. The one-decimal prefill turns 12.34 into "12.3", so an
            // unchanged commit stores 12.3.
            textBoxConNode04Sensor1VoltageMax = new TextBox
            {
                Location = new Point((int)(40f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)),
                Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMax),
            };

            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1VoltageMax);
            textBoxConNode04Sensor1VoltageMax.BringToFront();

            textBoxConNode04Sensor1VoltageMax.MouseClick += textBoxConNode04Sensor1VoltageMax_MouseClick;
            textBoxConNode04Sensor1VoltageMax.MouseDoubleClick += textBoxConNode04Sensor1VoltageMax_MouseDoubleClick;
        }
        /// <summary>
        /// VoltageMax is written from a float on a left double-click; other buttons cancel, and the
        /// label always reverts to the stored value.
        /// </summary>
        private void textBoxConNode04Sensor1VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode04Sensor1VoltageMax.Text, out float max))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor1.VoltageMax = max;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            labelConNode04Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMax);

            textBoxConNode04Sensor1VoltageMax.Dispose();
            textBoxConNode04Sensor1VoltageMax = null;
        }
        /// <summary>
        /// Unlike the other boxes, any mouse button flags ParamChanged here, not only the left one.
        /// </summary>
        private void textBoxConNode04Sensor1VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion
        #region//--- combox Sensor 30VoltageMin
        /// <summary>
        /// The VoltageMin label starts at X 80, just where the VoltageMax box ends (40 + 40), on
        /// the same row.
        /// </summary>
        private void Creat_labelConNode04Sensor1VoltageMin()
        {
            if (labelConNode04Sensor1VoltageMin != null)
            {
                labelConNode04Sensor1VoltageMin.Dispose();
            }

            labelConNode04Sensor1VoltageMin = new Label
            {
                Location = new Point((int)(80f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMin),
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1VoltageMin);

            labelConNode04Sensor1VoltageMin.Click += labelConNode04Sensor1VoltageMin_Click;
        }
        private void labelConNode04Sensor1VoltageMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode04Sensor1VoltageMin();
            labelConNode04Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }
        private void Creat_textBoxConNode04Sensor1VoltageMin()
        {
            if (textBoxConNode04Sensor1VoltageMin != null)
            {
                textBoxConNode04Sensor1VoltageMin.Dispose();
            }

            // This box spans X 120 to 160 while the VoltageMax box spans 40 to 80 (unscaled), so
            // both editors can be open at once without covering each other.
            textBoxConNode04Sensor1VoltageMin = new TextBox
            {
                Location = new Point((int)(120f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow)),
                Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMin),
            };

            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1VoltageMin);
            textBoxConNode04Sensor1VoltageMin.BringToFront();

            textBoxConNode04Sensor1VoltageMin.MouseClick += textBoxConNode04Sensor1VoltageMin_MouseClick;
            textBoxConNode04Sensor1VoltageMin.MouseDoubleClick += textBoxConNode04Sensor1VoltageMin_MouseDoubleClick;
        }
        /// <summary>
        /// A left double-click parses into VoltageMin; any other button cancels. The label is
        /// rewritten and the box disposed in both cases.
        /// </summary>
        private void textBoxConNode04Sensor1VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode04Sensor1VoltageMin.Text, out float max))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor1.VoltageMin = max;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
                default:
                    break;
            }
            labelConNode04Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor1.VoltageMin);

            textBoxConNode04Sensor1VoltageMin.Dispose();
            textBoxConNode04Sensor1VoltageMin = null;
        }
        /// <summary>
        /// Flags ParamChanged for any mouse button, as the VoltageMax box does.
        /// </summary>
        private void textBoxConNode04Sensor1VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion
        #region//--- combox Sensor SampleTime
        /// <summary>
        /// Shows AveragePoint in the row at Y 260 using FormatlabelConNodeSensorAveragePoint, which
        /// the commit handler reuses.
        /// </summary>
        private void Creat_labelConNode04Sensor1AveragePoint()
        {
            if (labelConNode04Sensor1AveragePoint != null)
            {
                labelConNode04Sensor1AveragePoint.Dispose();
            }

            labelConNode04Sensor1AveragePoint = new Label
            {
                Location = new Point((int)(2f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor1.AveragePoint),
                Visible = true,
            };

            panelConNode04Sensor1.Controls.Add(labelConNode04Sensor1AveragePoint);

            labelConNode04Sensor1AveragePoint.Click += labelConNode04Sensor1AveragePoint_Click;
        }
        /// <summary>
        /// Sets the caption before creating the box, the reverse of the other rows. The box does
        /// not read the label, so the result is the same.
        /// </summary>
        private void labelConNode04Sensor1AveragePoint_Click(object sender, EventArgs e)
        {
            labelConNode04Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode04Sensor1AveragePoint();
        }
        /// <summary>
        /// The box has no MouseClick handler, so clicking into it does not set ParamChanged; only
        /// the double-click commit does.
        /// </summary>
        private void Creat_textBoxConNode04Sensor1AveragePoint()
        {
            if (textBoxConNode04Sensor1AveragePoint != null)
            {
                textBoxConNode04Sensor1AveragePoint.Dispose();
            }

            textBoxConNode04Sensor1AveragePoint = new TextBox
            {
                Location = new Point((int)(65f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow)),
                Size = new Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[4].Sensor1.AveragePoint),
            };

            panelConNode04Sensor1.Controls.Add(textBoxConNode04Sensor1AveragePoint);
            // Subscribes DoubleClick, not MouseDoubleClick. Its EventArgs carries no button, so a
            // double-click with any button commits, and there is no button-based cancel as in the
            // other rows.
            textBoxConNode04Sensor1AveragePoint.DoubleClick += textBoxConNode04Sensor1AveragePoint_DoubleClick;
        }
        private void textBoxConNode04Sensor1AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            // int.TryParse accepts a sign and surrounding spaces but no decimal point, so "16" is
            // stored while "16.0" fails and keeps the old value.
            if (int.TryParse(textBoxConNode04Sensor1AveragePoint.Text, out int max))
            {
                PDAT_M1Parameter.Remote[4].Sensor1.AveragePoint = max;
            }
            // Set even when parsing failed, as in the other commit handlers.
            PDAT_M1Parameter.ParamChanged = true;
            // The box is disposed before the label is rewritten. The refresh reads only the
            // parameter, so this order is harmless.
            textBoxConNode04Sensor1AveragePoint.Dispose();
            textBoxConNode04Sensor1AveragePoint = null;
            labelConNode04Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[4].Sensor1.AveragePoint);
        }

        #endregion
        #region//--- checkBox Elelimation
        /// <summary>
        /// Builds the high-elimination check box at (3, 280) in unscaled units, checked from the
        /// stored HighElelimation flag.
        /// </summary>
        private void Creat_checkBoxConNode04Sensor1HighElelimation()
        {
            if (checkBoxConNode04Sensor1HighElelimation != null)
            {
                checkBoxConNode04Sensor1HighElelimation.Dispose();
            }

            // Checked is assigned inside the initializer, before CheckedChanged is subscribed at
            // the end of the method, so building the box does not fire that handler.
            checkBoxConNode04Sensor1HighElelimation = new CheckBox
            {
                Location = new Point((int)(3f * MagnifXMainWindow), (int)(280f * MagnifYMainWindow)),
                Font = new Font(BasicFontName, 8f * MagnifFontSize),
                AutoSize = true,
                Text = NamecheckBoxConNodeSensorHighElelimation,
                Checked = PDAT_M1Parameter.Remote[4].Sensor1.HighElelimation,
            };

            panelConNode04Sensor1.Controls.Add(checkBoxConNode04Sensor1HighElelimation);

            // labelConNode04Sensor1AverageCount and labelConNode04Sensor1ADCPermit are
            // dereferenced without a null check, so both must exist before this method runs. They
            // are shown when the flag is true and hidden when it is false.
            labelConNode04Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[4].Sensor1.HighElelimation;
            labelConNode04Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[4].Sensor1.HighElelimation;

            checkBoxConNode04Sensor1HighElelimation.CheckedChanged += checkBoxConNode04Sensor1HighElelimation_CheckedChanged;
        }
        #endregion
    }
}
