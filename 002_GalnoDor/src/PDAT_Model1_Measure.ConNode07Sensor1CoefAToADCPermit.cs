/*
 * Builds the in-place editors for sensor 1 of remote node 7 on the Model 1 measurement form, and
 * handles their events. Each editor is tied to one field of PDAT_M1Parameter.Remote[7].Sensor1.
 * Most fields share one cycle: a Creat_label method shows the formatted value, and a click on that
 * label swaps its text for a caption and calls a Creat_textBox method. That method opens a focused
 * text box on the same row. A double-click in the box parses its text into the shared parameter,
 * writes the value back into the label and disposes the box. Most edit paths also set the shared
 * PDAT_M1Parameter.ParamChanged flag, and Dispose_panelCondNode07Sensor1 tears down the sensor-1
 * controls of the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    /// <summary>
    /// PDAT M1 計測値画面クラス
    /// </summary>
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// CondeNo4's小分類名テキストボックスを定義する
        /// </summary>
        private void Creat_textBoxConNode07Sensor1CoefA()
        {
            // Opening the editor again first disposes any CoefA box still open, so at most one
            // exists at a time; the field is then reused for the new box.
            if (textBoxConNode07Sensor1CoefA != null) textBoxConNode07Sensor1CoefA.Dispose();
            textBoxConNode07Sensor1CoefA = new TextBox();
            // The location set below is measured within panelConNode07Sensor1, not the form.
            panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1CoefA);

            // Design coordinates are multiplied by the window magnification and truncated by the
            // int cast. For example, with MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 the box
            // lands at (93, 225).
            textBoxConNode07Sensor1CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
            textBoxConNode07Sensor1CoefA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            // The font scales the same way: 8 points times MagnifFontSize, so a factor of 1.25
            // gives 10 points.
            textBoxConNode07Sensor1CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // BringToFront keeps the box drawn above the label on the same row. Focus sends
            // keystrokes straight to the box, so the user can type without clicking it first.
            textBoxConNode07Sensor1CoefA.BringToFront();
            textBoxConNode07Sensor1CoefA.Focus();
            // The box is pre-filled through FormattextBoxCalibrationSimpleNewValue, so committing
            // without editing writes back whatever text that format produced, parsed again.
            textBoxConNode07Sensor1CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[7].Sensor1.CoefA);
            // A single click and a double click get separate handlers: the click only flags a
            // change, while the double click commits and closes the editor.
            textBoxConNode07Sensor1CoefA.MouseClick += new MouseEventHandler(textBoxConNode07Sensor1CoefA_MouseClick);
            textBoxConNode07Sensor1CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor1CoefA_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスにマウスでダブルクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The left button parses the text and stores it. The right button, and any other
            // button, skips the store. In every case the label is refreshed and the box closed
            // afterwards, so a right double-click discards the typed text.
            double dn = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Parsing uses the current culture. "1.25" stores 1.25, while "abc" or an
                    // empty box leaves CoefA unchanged, yet ParamChanged is still set below.
                    if (double.TryParse(textBoxConNode07Sensor1CoefA.Text, out dn))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.CoefA = dn;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label goes back from the caption to the value text and shows whatever CoefA now
            // holds, whether or not the parse succeeded.
            labelConNode07Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[7].Sensor1.CoefA);
            // Disposing the control takes it off the panel. Clearing the field afterwards lets the
            // null checks in Creat_textBoxConNode07Sensor1CoefA and Dispose_panelCondNode07Sensor1
            // skip it.
            textBoxConNode07Sensor1CoefA.Dispose();
            textBoxConNode07Sensor1CoefA = null;
        }
        /// <summary>
        /// テキストボックスにマウスでクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1CoefA_MouseClick(object sender, MouseEventArgs e)
        {
            // A left single click raises ParamChanged without touching CoefA; a right click does
            // nothing.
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
        /// CondeNo4中分類名ラベルを定義する
        /// </summary>
        private void Creat_labelConNode07Sensor1CoefB()
        {
            // Uses the same dispose-then-recreate step as the text boxes, so rebuilding the row
            // never leaves a second CoefB label on the panel.
            if (labelConNode07Sensor1CoefB != null) labelConNode07Sensor1CoefB.Dispose();
            labelConNode07Sensor1CoefB = new System.Windows.Forms.Label();
            panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1CoefB);

            // The label starts at x = 2 on row 200, and the CoefB editor opens at x = 62 on the
            // same row.
            labelConNode07Sensor1CoefB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            labelConNode07Sensor1CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // AutoSize lets the width follow the text, which switches between the value form and
            // the caption form.
            labelConNode07Sensor1CoefB.AutoSize = true;
            labelConNode07Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor1.CoefB);
            // A click on this label is the only way this code opens the CoefB editor.
            labelConNode07Sensor1CoefB.Click += new EventHandler(labelConNode07Sensor1CoefB_Click);
        }
        /// <summary>
        /// CondeNo4's小分類名ラベルを定義する
        /// </summary>
        private void labelConNode07Sensor1CoefB_Click(object sender, EventArgs e)
        {
            // The editor is built first, then the label text switches to the caption
            // NamelabelConNodeSensorCoefB. The label keeps that caption until the double-click
            // handler rewrites it.
            Creat_textBoxConNode07Sensor1CoefB();
            labelConNode07Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
        }
        /// <summary>
        /// CondeNo4's小分類名テキストボックスを定義する
        /// </summary>
        private void Creat_textBoxConNode07Sensor1CoefB()
        {
            if (textBoxConNode07Sensor1CoefB != null) textBoxConNode07Sensor1CoefB.Dispose();
            textBoxConNode07Sensor1CoefB = new TextBox();
            panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1CoefB);

            textBoxConNode07Sensor1CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            textBoxConNode07Sensor1CoefB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor1CoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode07Sensor1CoefB.BringToFront();
            textBoxConNode07Sensor1CoefB.Focus();
            // The round-trip "R" format writes enough digits that parsing the text gives back the
            // same double. An unedited commit therefore leaves CoefB unchanged; for example, 1/3
            // shows as 0.3333333333333333.
            textBoxConNode07Sensor1CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[7].Sensor1.CoefB);
            textBoxConNode07Sensor1CoefB.MouseClick += new MouseEventHandler(textBoxConNode07Sensor1CoefB_MouseClick);
            textBoxConNode07Sensor1CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor1CoefB_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスにマウスでダブルクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Works like the CoefA editor: a left double-click parses into CoefB and flags a
            // change, while other buttons only close the box.
            double dn = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // "-0.5" stores -0.5. "x" keeps the old coefficient, but ParamChanged is still
                    // set.
                    if (double.TryParse(textBoxConNode07Sensor1CoefB.Text, out dn))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.CoefB = dn;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Restores the value text using the same format string as
            // Creat_labelConNode07Sensor1CoefB, so the row looks as it did before the edit except
            // for the new value.
            labelConNode07Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[7].Sensor1.CoefB);
            textBoxConNode07Sensor1CoefB.Dispose();
            textBoxConNode07Sensor1CoefB = null;
        }
        /// <summary>
        /// テキストボックスにマウスでクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button flags a change here; CoefB itself is not written until the
            // double-click.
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
        /// CondeNo4中分類名ラベルを定義する
        /// </summary>
        private void Creat_labelConNode07Sensor1LastCalibrated()
        {
            // No click handler is attached, so the last-calibrated date is display-only on this
            // row.
            if (labelConNode07Sensor1LastCalibrated != null) labelConNode07Sensor1LastCalibrated.Dispose();
            labelConNode07Sensor1LastCalibrated = new System.Windows.Forms.Label();
            panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1LastCalibrated);

            labelConNode07Sensor1LastCalibrated.Location = new Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
            labelConNode07Sensor1LastCalibrated.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Sensor1LastCalibrated.AutoSize = true;
            // Year, Month and Day are passed as three separate integers, so
            // FormatlabelConNodeSensorLastCalibrated refers to them as {0}, {1} and {2}. No time
            // of day is shown.
            labelConNode07Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                                                                     PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Year,
                                                                     PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Month,
                                                                     PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Day);
        }
        /// <summary>
        /// CondeNo4中分類名ラベルを定義する
        /// </summary>
        private void Creat_labelConNode07Sensor1VoltageMax()
        {
            // Rebuilding disposes the previous VoltageMax label first, as the other creators do.
            if (labelConNode07Sensor1VoltageMax != null) labelConNode07Sensor1VoltageMax.Dispose();
            labelConNode07Sensor1VoltageMax = new System.Windows.Forms.Label();
            panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1VoltageMax);

            labelConNode07Sensor1VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode07Sensor1VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Sensor1VoltageMax.AutoSize = true;
            // "{0:0.0}" rounds to one decimal: 4.96 shows as 5.0, and 12 shows as 12.0.
            labelConNode07Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMax);
            labelConNode07Sensor1VoltageMax.Click += new EventHandler(labelConNode07Sensor1VoltageMax_Click);
        }
        /// <summary>
        /// CondeNo4's 小分類名ラベルを定義する
        /// </summary>
        private void labelConNode07Sensor1VoltageMax_Click(object sender, EventArgs e)
        {
            // The editor opens before the caption NamelabelConNodeSensorVoltageMax replaces the
            // value text.
            Creat_textBoxConNode07Sensor1VoltageMax();
            labelConNode07Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }
        /// <summary>
        /// CondeNo4's小分類名テキストボックスを定義する
        /// </summary>
        private void Creat_textBoxConNode07Sensor1VoltageMax()
        {
            if (textBoxConNode07Sensor1VoltageMax != null) textBoxConNode07Sensor1VoltageMax.Dispose();
            textBoxConNode07Sensor1VoltageMax = new TextBox();
            panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1VoltageMax);

            // The editor opens at x = 40, over the value part of its label. It is 40 units wide,
            // so it ends where the VoltageMin label starts at x = 80.
            textBoxConNode07Sensor1VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode07Sensor1VoltageMax.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor1VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The box gets the same one-decimal rounding as the label, so an unedited commit
            // stores the rounded value: 4.96 becomes 5.
            textBoxConNode07Sensor1VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMax);
            textBoxConNode07Sensor1VoltageMax.BringToFront();
            textBoxConNode07Sensor1VoltageMax.Focus();
            textBoxConNode07Sensor1VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode07Sensor1VoltageMax_MouseClick);
            textBoxConNode07Sensor1VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor1VoltageMax_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスにマウスでダブルクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The text is parsed as a float because the result is stored straight into VoltageMax.
            float fl = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // "3.3" stores 3.3. A failed parse keeps the previous voltage, but
                    // ParamChanged is still set for the left button.
                    if (float.TryParse(textBoxConNode07Sensor1VoltageMax.Text, out fl))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.VoltageMax = fl;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt with the literal one-decimal format used in
            // Creat_labelConNode07Sensor1VoltageMax, so the two must stay in step.
            labelConNode07Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMax);
            textBoxConNode07Sensor1VoltageMax.Dispose();
            textBoxConNode07Sensor1VoltageMax = null;
        }
        /// <summary>
        /// テキストボックスにマウスでクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the CoefA and CoefB handlers, this one does not check e.Button, so a click
            // with any button raises ParamChanged.
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// CondeNo4中分類名ラベルを定義する
        /// </summary>
        private void Creat_labelConNode07Sensor1VoltageMin()
        {
            if (labelConNode07Sensor1VoltageMin != null) labelConNode07Sensor1VoltageMin.Dispose();
            labelConNode07Sensor1VoltageMin = new System.Windows.Forms.Label();
            panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1VoltageMin);

            // The VoltageMin label shares row 240 with VoltageMax, starting at x = 80; its editor
            // opens at x = 120.
            labelConNode07Sensor1VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            labelConNode07Sensor1VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Sensor1VoltageMin.AutoSize = true;
            labelConNode07Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMin);
            labelConNode07Sensor1VoltageMin.Click += new EventHandler(labelConNode07Sensor1VoltageMin_Click);
        }
        /// <summary>
        /// CondeNo4's 小分類名ラベルを定義する
        /// </summary>
        private void labelConNode07Sensor1VoltageMin_Click(object sender, EventArgs e)
        {
            // As with the other labels, the editor is created first and then the caption
            // NamelabelConNodeSensorVoltageMin is shown.
            Creat_textBoxConNode07Sensor1VoltageMin();
            labelConNode07Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;

        }
        /// <summary>
        /// CondeNo4's小分類名テキストボックスを定義する
        /// </summary>
        private void Creat_textBoxConNode07Sensor1VoltageMin()
        {
            if (textBoxConNode07Sensor1VoltageMin != null) textBoxConNode07Sensor1VoltageMin.Dispose();
            textBoxConNode07Sensor1VoltageMin = new TextBox();
            panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1VoltageMin);

            textBoxConNode07Sensor1VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            textBoxConNode07Sensor1VoltageMin.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor1VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Uses the same one-decimal rounding as the label: 0.04 shows as 0.0, and an unedited
            // commit stores 0.
            textBoxConNode07Sensor1VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMin);
            textBoxConNode07Sensor1VoltageMin.BringToFront();
            textBoxConNode07Sensor1VoltageMin.Focus();
            textBoxConNode07Sensor1VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode07Sensor1VoltageMin_MouseClick);
            textBoxConNode07Sensor1VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode07Sensor1VoltageMin_MouseDoubleClick);
        }
        /// <summary>
        /// テキストボックスにマウスでダブルクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The text is parsed as a float for VoltageMin. A failed parse keeps the stored value,
            // and the box is still closed.
            float fl = 0;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (float.TryParse(textBoxConNode07Sensor1VoltageMin.Text, out fl))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor1.VoltageMin = fl;
                    }
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is refreshed from the stored value, not from the box text, so it always
            // reflects what the parameter holds.
            labelConNode07Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[7].Sensor1.VoltageMin);
            textBoxConNode07Sensor1VoltageMin.Dispose();
            textBoxConNode07Sensor1VoltageMin = null;
        }
        /// <summary>
        /// テキストボックスにマウスでクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">MouseEventArgs のイベント</param>
        private void textBoxConNode07Sensor1VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            // Any button raises ParamChanged, as in the VoltageMax click handler.
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// CondeNo4ハイエリミネーションチェックボックスを定義する
        /// </summary>
        private void Creat_checkBoxConNode07Sensor1HighElelimation()
        {
            // Disposes the old check box first, so its CheckedChanged subscription goes with it.
            if (checkBoxConNode07Sensor1HighElelimation != null) checkBoxConNode07Sensor1HighElelimation.Dispose();
            checkBoxConNode07Sensor1HighElelimation = new System.Windows.Forms.CheckBox();
            panelConNode07Sensor1.Controls.Add(checkBoxConNode07Sensor1HighElelimation);

            checkBoxConNode07Sensor1HighElelimation.Location = new Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            checkBoxConNode07Sensor1HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxConNode07Sensor1HighElelimation.AutoSize = true;
            checkBoxConNode07Sensor1HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before CheckedChanged is subscribed, so loading the stored flag
            // does not run the handler or raise ParamChanged.
            checkBoxConNode07Sensor1HighElelimation.Checked = PDAT_M1Parameter.Remote[7].Sensor1.HighElelimation;
            // labelConNode07Sensor1AverageCount and labelConNode07Sensor1ADCPermit must already
            // exist here. Their creators set Visible to false, so building them after this method
            // hides them even when the flag is true.
            labelConNode07Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[7].Sensor1.HighElelimation;
            labelConNode07Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[7].Sensor1.HighElelimation;
            checkBoxConNode07Sensor1HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode07Sensor1HighElelimation_CheckedChanged);
        }
        /// <summary>
        /// ハイエリミネーションチェックボックスでチェック状態が変化した時のイベント
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">EventArgs のイベント</param>
        private void checkBoxConNode07Sensor1HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // Any open average-count or ADC-permit editor is disposed without committing, so text
            // typed there is lost on a toggle. The fields are cleared so later null checks skip
            // them.
            if (textBoxConNode07Sensor1AverageCount != null) textBoxConNode07Sensor1AverageCount.Dispose();
            textBoxConNode07Sensor1AverageCount = null;
            if (textBoxConNode07Sensor1ADCPermit != null) textBoxConNode07Sensor1ADCPermit.Dispose();
            textBoxConNode07Sensor1ADCPermit = null;

            // The parameter follows the check box on every toggle, and both dependent labels are
            // visible only while the flag is true.
            PDAT_M1Parameter.Remote[7].Sensor1.HighElelimation = checkBoxConNode07Sensor1HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode07Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[7].Sensor1.HighElelimation;
            labelConNode07Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[7].Sensor1.HighElelimation;
        }
        /// <summary>
        /// CondeNo4's中分類名ラベルを定義する
        /// </summary>
        private void Creat_labelConNode07Sensor1AverageCount()
        {
            // Rebuilding disposes any earlier average-count label before making a new one.
            if (labelConNode07Sensor1AverageCount != null) labelConNode07Sensor1AverageCount.Dispose();
            labelConNode07Sensor1AverageCount = new System.Windows.Forms.Label();
            panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1AverageCount);

            labelConNode07Sensor1AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode07Sensor1AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Sensor1AverageCount.AutoSize = true;
            // The value text comes from FormatlabelConNodeSensorAverageCount, the same format the
            // double-click handler uses to restore it.
            labelConNode07Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor1.AverageCount);
            // The label starts hidden; the high-elimination check box methods decide whether it is
            // shown.
            labelConNode07Sensor1AverageCount.Visible = false;
            labelConNode07Sensor1AverageCount.Click += new EventHandler(labelConNode07Sensor1AverageCount_Click);
        }
        /// <summary>
        /// CondeNo4's 小分類名ラベルを定義する
        /// </summary>
        private void labelConNode07Sensor1AverageCount_Click(object sender, EventArgs e)
        {
            // The caption is set first, then the editor opens. This label click already raises
            // ParamChanged, before any value is entered.
            labelConNode07Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode07Sensor1AverageCount();
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// CondeNo4's小分類名テキストボックスを定義する
        /// </summary>
        private void Creat_textBoxConNode07Sensor1AverageCount()
        {
            // Any earlier average-count box is disposed before a new one is created.
            if (textBoxConNode07Sensor1AverageCount != null) textBoxConNode07Sensor1AverageCount.Dispose();
            textBoxConNode07Sensor1AverageCount = new TextBox();
            panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1AverageCount);

            textBoxConNode07Sensor1AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode07Sensor1AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor1AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode07Sensor1AverageCount.BringToFront();
            textBoxConNode07Sensor1AverageCount.Focus();
            // "{0:0}" shows the count with no decimal part.
            textBoxConNode07Sensor1AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor1.AverageCount);
            // This handler uses the plain DoubleClick event, which carries no button information,
            // so a double-click with any button commits. There is no cancel path, unlike the
            // MouseDoubleClick editors above.
            textBoxConNode07Sensor1AverageCount.DoubleClick += new EventHandler(textBoxConNode07Sensor1AverageCount_DoubleClick);
        }
        /// <summary>
        /// テキストボックスにマウスでダブルクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">EventArgs のイベント</param>
        private void textBoxConNode07Sensor1AverageCount_DoubleClick(object sender, EventArgs e)
        {
            // int.TryParse accepts only whole numbers: "16" stores 16, while "16.0" or "abc" fails
            // and keeps the previous count.
            int n = 0;

            if (int.TryParse(textBoxConNode07Sensor1AverageCount.Text, out n))
            {
                PDAT_M1Parameter.Remote[7].Sensor1.AverageCount = n;
            }
            // The box is disposed first, then the label is refreshed; it shows the stored count
            // whether or not the parse succeeded.
            textBoxConNode07Sensor1AverageCount.Dispose();
            textBoxConNode07Sensor1AverageCount = null;
            labelConNode07Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor1.AverageCount);
        }
        /// <summary>
        /// CondeNo4's中分類名ラベルを定義する
        /// </summary>
        private void Creat_labelConNode07Sensor1ADCPermit()
        {
            if (labelConNode07Sensor1ADCPermit != null) labelConNode07Sensor1ADCPermit.Dispose();
            labelConNode07Sensor1ADCPermit = new System.Windows.Forms.Label();
            panelConNode07Sensor1.Controls.Add(labelConNode07Sensor1ADCPermit);

            // The label shares row 300 with the average-count label, starting at x = 70; its
            // editor opens at x = 135.
            labelConNode07Sensor1ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            labelConNode07Sensor1ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode07Sensor1ADCPermit.AutoSize = true;
            labelConNode07Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor1.ADCPermit);
            // The label starts hidden, like the average-count label, until the high-elimination
            // flag shows it.
            labelConNode07Sensor1ADCPermit.Visible = false;
            labelConNode07Sensor1ADCPermit.Click += new EventHandler(labelConNode07Sensor1ADCPermit_Click);
        }
        /// <summary>
        /// CondeNo4's 小分類名ラベルを定義する
        /// </summary>
        private void labelConNode07Sensor1ADCPermit_Click(object sender, EventArgs e)
        {
            // This click does not raise ParamChanged; the flag is set when the value is committed
            // instead.
            labelConNode07Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode07Sensor1ADCPermit();
        }
        /// <summary>
        /// CondeNo4's小分類名テキストボックスを定義する
        /// </summary>
        private void Creat_textBoxConNode07Sensor1ADCPermit()
        {
            // Any earlier ADC-permit box is disposed first, so at most one is open.
            if (textBoxConNode07Sensor1ADCPermit != null) textBoxConNode07Sensor1ADCPermit.Dispose();
            textBoxConNode07Sensor1ADCPermit = new TextBox();
            panelConNode07Sensor1.Controls.Add(textBoxConNode07Sensor1ADCPermit);

            textBoxConNode07Sensor1ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            textBoxConNode07Sensor1ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor1ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode07Sensor1ADCPermit.BringToFront();
            textBoxConNode07Sensor1ADCPermit.Focus();
            // The current value is shown with no decimal part as the starting text.
            textBoxConNode07Sensor1ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor1.ADCPermit);
            // As with the average count, a double-click with any button commits the value.
            textBoxConNode07Sensor1ADCPermit.DoubleClick += new EventHandler(textBoxConNode07Sensor1ADCPermit_DoubleClick);
        }
        /// <summary>
        /// テキストボックスにマウスでダブルクリックイベントを定義する
        /// </summary>
        /// <param name="sender">送信元の画面からのイベント</param>
        /// <param name="e">EventArgs のイベント</param>
        private void textBoxConNode07Sensor1ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int n = 0;

            // "250" stores 250, while an empty box or "2.5" fails and leaves ADCPermit unchanged.
            if (int.TryParse(textBoxConNode07Sensor1ADCPermit.Text, out n))
            {
                PDAT_M1Parameter.Remote[7].Sensor1.ADCPermit = n;
            }
            // ParamChanged is set whether or not the parse succeeded.
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode07Sensor1ADCPermit.Dispose();
            textBoxConNode07Sensor1ADCPermit = null;
            // The label is refreshed after the box is disposed, using the same format as
            // Creat_labelConNode07Sensor1ADCPermit.
            labelConNode07Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor1.ADCPermit);
        }
        /// <summary>
        /// CondeNo4の小項目を削除する
        /// </summary>
        private void Dispose_panelCondNode07Sensor1()
        {
            // Disposes each control listed below that exists, labels and editors alike. The fields
            // are not set to null, so they still refer to the disposed controls until a Creat_
            // method replaces them.
            if (labelConNode07Sensor1Kind != null) labelConNode07Sensor1Kind.Dispose();
            if (conboBoxlabelConNode07Sensor1Kind != null) conboBoxlabelConNode07Sensor1Kind.Dispose();
            if (labelConNode07Sensor1Info != null) labelConNode07Sensor1Info.Dispose();
            if (textBoxConNode07Sensor1Info != null) textBoxConNode07Sensor1Info.Dispose();
            if (labelConNode07Sensor1Location != null) labelConNode07Sensor1Location.Dispose();
            if (textBoxConNode07Sensor1Location != null) textBoxConNode07Sensor1Location.Dispose();
            if (labelConNode07Sensor1MaxMin != null) labelConNode07Sensor1MaxMin.Dispose();
            if (labelConNode07Sensor1MaxValue != null) labelConNode07Sensor1MaxValue.Dispose();
            if (labelConNode07Sensor1MinValue != null) labelConNode07Sensor1MinValue.Dispose();
            if (labelConNode07Sensor1DisplayMax != null) labelConNode07Sensor1DisplayMax.Dispose();
            if (textBoxConNode07Sensor1DisplayMax != null) textBoxConNode07Sensor1DisplayMax.Dispose();
            if (labelConNode07Sensor1DisplayMin != null) labelConNode07Sensor1DisplayMin.Dispose();
            if (textBoxConNode07Sensor1DisplayMin != null) textBoxConNode07Sensor1DisplayMin.Dispose();
            if (labelConNode07Sensor1PermittedMax != null) labelConNode07Sensor1PermittedMax.Dispose();
            if (textBoxConNode07Sensor1PermittedMax != null) textBoxConNode07Sensor1PermittedMax.Dispose();
            if (labelConNode07Sensor1PermittedMin != null) labelConNode07Sensor1PermittedMin.Dispose();
            if (textBoxConNode07Sensor1PermittedMin != null) textBoxConNode07Sensor1PermittedMin.Dispose();
            if (labelConNode07Sensor1Unit != null) labelConNode07Sensor1Unit.Dispose();
            if (comboBoxConNode07Sensor1Unit != null) comboBoxConNode07Sensor1Unit.Dispose();
            if (labelConNode07Sensor1Percent != null) labelConNode07Sensor1Percent.Dispose();
            if (textBoxConNode07Sensor1Percent != null) textBoxConNode07Sensor1Percent.Dispose();
            if (labelConNode07Sensor1ADCA != null) labelConNode07Sensor1ADCA.Dispose();
            if (textBoxConNode07Sensor1ADCA != null) textBoxConNode07Sensor1ADCA.Dispose();
            if (labelConNode07Sensor1ADCB != null) labelConNode07Sensor1ADCB.Dispose();
            if (textBoxConNode07Sensor1ADCB != null) textBoxConNode07Sensor1ADCB.Dispose();
            if (labelConNode07Sensor1CoefA != null) labelConNode07Sensor1CoefA.Dispose();
            if (textBoxConNode07Sensor1CoefA != null) textBoxConNode07Sensor1CoefA.Dispose();
            if (labelConNode07Sensor1CoefB != null) labelConNode07Sensor1CoefB.Dispose();
            if (textBoxConNode07Sensor1CoefB != null) textBoxConNode07Sensor1CoefB.Dispose();
            if (labelConNode07Sensor1LastCalibrated != null) labelConNode07Sensor1LastCalibrated.Dispose();
            if (labelConNode07Sensor1VoltageMax != null) labelConNode07Sensor1VoltageMax.Dispose();
            if (textBoxConNode07Sensor1VoltageMax != null) textBoxConNode07Sensor1VoltageMax.Dispose();
            if (labelConNode07Sensor1VoltageMin != null) labelConNode07Sensor1VoltageMin.Dispose();
            if (textBoxConNode07Sensor1VoltageMin != null) textBoxConNode07Sensor1VoltageMin.Dispose();
            if (labelConNode07Sensor1AveragePoint != null) labelConNode07Sensor1AveragePoint.Dispose();
            if (textBoxConNode07Sensor1AveragePoint != null) textBoxConNode07Sensor1AveragePoint.Dispose();
            if (checkBoxConNode07Sensor1HighElelimation != null) checkBoxConNode07Sensor1HighElelimation.Dispose();
            if (labelConNode07Sensor1AverageCount != null) labelConNode07Sensor1AverageCount.Dispose();
            if (textBoxConNode07Sensor1AverageCount != null) textBoxConNode07Sensor1AverageCount.Dispose();
            if (labelConNode07Sensor1ADCPermit != null) labelConNode07Sensor1ADCPermit.Dispose();
            if (textBoxConNode07Sensor1ADCPermit != null) textBoxConNode07Sensor1ADCPermit.Dispose();
        }

    }
}
