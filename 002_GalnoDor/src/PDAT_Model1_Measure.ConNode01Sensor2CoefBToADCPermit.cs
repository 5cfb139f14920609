/*
 * Builds and edits one group of settings for Remote[1].Sensor2 on the main screen. The group
 * covers coefficient B, last-calibrated date, voltage high and low, average point, the
 * high-elimination flag, average count and ADC permit, each shown in controls on
 * panelConNode01Sensor2. Most values follow one cycle: a label shows the stored value; clicking it
 * swaps the label text for a name and opens a TextBox; double-clicking the box parses the text,
 * writes it into PDAT_M1Parameter, reformats the label, and disposes the box and nulls its field.
 * Edits raise the shared PDAT_M1Parameter.ParamChanged flag, which Init_PanelConNode01 clears
 * before building all of the node's controls. Dispose_panelCondNode01Sensor2 tears the group down
 * again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace GalnoDor
{
    ///--------------------------------------------------------
    /// <summary>
    /// 親機メイン画面のConditionNode01全てのコンポーネント配置を行うクラス
    /// </summary>
    ///--------------------------------------------------------
    public partial class PDAT_Model1_Measure : Form
    {
        #region  private void Creat_textBoxConNode01Sensor2CoefB() // 子機２係数Ｂのテキスト作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２係数Ｂのテキスト作成
        /// </summary>
        ///-----------------------------------
        private void Creat_textBoxConNode01Sensor2CoefB()
        {
            // A box left from an earlier call is disposed first, so calling this twice leaves one
            // coefficient-B box on the panel rather than two.
            if (textBoxConNode01Sensor2CoefB != null)
            {
                textBoxConNode01Sensor2CoefB.Dispose();
            }
            // A fresh TextBox is made on every call, so the MouseClick and MouseDoubleClick
            // handlers below are attached once to each new box and never pile up on an old one.
            this.textBoxConNode01Sensor2CoefB = new TextBox();
            this.panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2CoefB);
            // Layout numbers are in base units and scaled by the window factors, then truncated by
            // the int cast; with MagnifXMainWindow 1.25, x becomes (int)(62 * 1.25) = (int)77.5 =
            // 77.
            this.textBoxConNode01Sensor2CoefB.Location = new Point((int)(62f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2CoefB.Size = new Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2CoefB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // BringToFront draws the box over any sibling in the same area of the panel, and Focus
            // sends typing straight into it.
            this.textBoxConNode01Sensor2CoefB.BringToFront();
            this.textBoxConNode01Sensor2CoefB.Focus();
            // The "R" round-trip format writes every digit of the double, so a double-click that
            // commits the text unchanged parses back to the same stored CoefB.
            this.textBoxConNode01Sensor2CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[1].Sensor2.CoefB);
            // Single clicks and double clicks are handled separately: a single click only raises
            // the changed flag, and a double click commits and closes the editor.
            this.textBoxConNode01Sensor2CoefB.MouseClick += new MouseEventHandler(textBoxConNode01Sensor2CoefB_MouseClick);
            this.textBoxConNode01Sensor2CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2CoefB_MouseDoubleClick);
        }
        #endregion private void Creat_textBoxConNode01Sensor2CoefB() // 子機２係数Ｂのテキスト作成

        #region  private void textBoxConNode01Sensor2CoefB_MouseDoubleClick() // 子機２係数ＢのMouseダブルクリック
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２係数ＢのMouseダブルクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The value stays 0 unless TryParse succeeds; it is only stored inside the success
            // branch, so a failed parse never writes 0.
            double val = 0;
            // Only a left double-click commits text. Right, middle or other buttons skip the parse
            // but still reach the lines after the switch, so any double-click closes the editor.
            switch (e.Button)
            {
                // 左クリック
                case MouseButtons.Left:
                    // Text that does not parse as a double, such as an empty box or "1.2.3",
                    // leaves CoefB at its old value.
                    if (double.TryParse(this.textBoxConNode01Sensor2CoefB.Text, out val))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor2.CoefB = val; // 子機２センサー２係数Ｂ更新
                    }
                    // The flag is raised on every left double-click, including one whose text
                    // failed to parse, so it signals an attempted edit rather than a changed
                    // value.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // 右クリック
                case MouseButtons.Right:
                    // The right button does nothing here, but execution still falls out of the
                    // switch to refresh the label and dispose the box.
                    break;
            }
            // The label is rebuilt from the stored value, not from the box text, so after a failed
            // parse it shows the old coefficient again.
            this.labelConNode01Sensor2CoefB.Text = string.Format(this.FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[1].Sensor2.CoefB);
            // The box is disposed and its field nulled, so the null checks in
            // Creat_textBoxConNode01Sensor2CoefB and Dispose_panelCondNode01Sensor2 skip it until
            // a new one is created.
            this.textBoxConNode01Sensor2CoefB.Dispose();
            this.textBoxConNode01Sensor2CoefB = null;
        }
        #endregion private void textBoxConNode01Sensor2CoefB_MouseDoubleClick() // 子機２係数ＢのMouseダブルクリック

        #region  private void textBoxConNode01Sensor2CoefB_MouseClick() // 子機２係数ＢのMouseクリック
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２係数ＢのMouseクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            // A single left click inside the open box only raises ParamChanged; the value itself
            // is not written until the double-click.
            switch (e.Button)
            {
                // 左クリック
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // 右クリック
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion private void textBoxConNode01Sensor2CoefB_MouseClick() // 子機２係数ＢのMouseクリック

        #region  private void Creat_labelConNode01Sensor2LastCalibrated() // 子機２校正日のラベル作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２校正日のラベル作成
        /// </summary>
        ///-----------------------------------
        private void Creat_labelConNode01Sensor2LastCalibrated()
        {
            // An earlier label is disposed before its replacement is made, as with every Creat_
            // method here.
            if (labelConNode01Sensor2LastCalibrated != null)
            {
                labelConNode01Sensor2LastCalibrated.Dispose();
            }
            this.labelConNode01Sensor2LastCalibrated = new Label();
            this.panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2LastCalibrated);
            // Rows on this panel sit 20 base units apart: coefficient B at y=200, calibration date
            // at 220, voltages at 240, average point at 260, check box at 280, and average count
            // with ADC permit at 300.
            this.labelConNode01Sensor2LastCalibrated.Location = new Point((int)(2f * MagnifXMainWindow), (int)(220f * MagnifYMainWindow));
            this.labelConNode01Sensor2LastCalibrated.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // AutoSize lets the label widen to fit the formatted text, so no Size is set.
            this.labelConNode01Sensor2LastCalibrated.AutoSize = true;
            // Year, month and day go into the shared format string as three separate arguments,
            // {0}, {1} and {2}. This label gets no Click handler, so the date is shown and not
            // edited here.
            this.labelConNode01Sensor2LastCalibrated.Text = string.Format(this.FormatlabelConNodeSensorLastCalibrated,
                                                                 PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Year,
                                                                 PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Month,
                                                                 PDAT_M1Parameter.Remote[1].Sensor2.LastCalibrated.Day);
        }
        #endregion private void Creat_labelConNode01Sensor2LastCalibrated() // 子機２校正日のラベル作成

        #region  private void Creat_labelConNode01Sensor2VoltageMax() // 子機２センサー２電圧最高のラベル作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２電圧最高のラベル作成
        /// </summary>
        ///-----------------------------------
        private void Creat_labelConNode01Sensor2VoltageMax()
        {
            // Same dispose-then-recreate rule as the other Creat_ methods, so repeated calls keep
            // one voltage-high label.
            if (labelConNode01Sensor2VoltageMax != null)
            {
                labelConNode01Sensor2VoltageMax.Dispose();
            }
            this.labelConNode01Sensor2VoltageMax = new Label();
            this.panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2VoltageMax);
            this.labelConNode01Sensor2VoltageMax.Location = new Point((int)(2f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.labelConNode01Sensor2VoltageMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode01Sensor2VoltageMax.AutoSize = true;
            // The value shows with one decimal place, so a stored 12.34 reads "12.3 V" after the
            // fixed prefix.
            this.labelConNode01Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMax);
            // Clicking the label opens the edit box through labelConNode01Sensor2VoltageMax_Click.
            this.labelConNode01Sensor2VoltageMax.Click += new EventHandler(labelConNode01Sensor2VoltageMax_Click);
        }
        #endregion private void Creat_labelConNode01Sensor2VoltageMax() // 子機２センサー２電圧最高のラベル作成

        #region  private void labelConNode01Sensor2VoltageMax_Click() // 子機２センサー２電圧最高のラベルClick
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２電圧最高のラベルClick
        /// </summary>
        ///-----------------------------------
        private void labelConNode01Sensor2VoltageMax_Click(object sender, EventArgs e)
        {
            // The edit box is placed at x=40 on the label's row, and the label text is swapped for
            // its shorter name so the two sit side by side.
            this.Creat_textBoxConNode01Sensor2VoltageMax();
            this.labelConNode01Sensor2VoltageMax.Text = this.NamelabelConNodeSensorVoltageMax;
        }
        #endregion private void labelConNode01Sensor2VoltageMax_Click() // 子機２センサー２電圧最高のラベルClick

        #region  private void Creat_textBoxConNode01Sensor2VoltageMax() // 子機２センサー２電圧最高のテキストを作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２電圧最高のテキストを作成
        /// </summary>
        ///-----------------------------------
        private void Creat_textBoxConNode01Sensor2VoltageMax()
        {
            // A second click on the label while a box is open disposes the old box here and opens
            // a new one, discarding unsaved text.
            if (textBoxConNode01Sensor2VoltageMax != null)
            {
                textBoxConNode01Sensor2VoltageMax.Dispose();
            }
            this.textBoxConNode01Sensor2VoltageMax = new TextBox();
            this.panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2VoltageMax);
            // The box sits at base x=40, y=240, and is 40 by 20 base units, scaled like every
            // other control.
            this.textBoxConNode01Sensor2VoltageMax.Location = new Point((int)(40f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2VoltageMax.Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2VoltageMax.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box starts from the value rounded to one decimal, so a stored 3.14 appears as
            // "3.1", and a double-click that commits it unchanged stores 3.1.
            this.textBoxConNode01Sensor2VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMax);
            // Drawn above siblings and given keyboard focus so the user can type at once.
            this.textBoxConNode01Sensor2VoltageMax.BringToFront();
            this.textBoxConNode01Sensor2VoltageMax.Focus();
            // Both handlers are bound to this new box only; the old one, if any, was disposed
            // above.
            this.textBoxConNode01Sensor2VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode01Sensor2VoltageMax_MouseClick);
            this.textBoxConNode01Sensor2VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2VoltageMax_MouseDoubleClick);
        }
        #endregion private void Creat_textBoxConNode01Sensor2VoltageMax() // 子機２センサー２電圧最高のテキストを作成

        #region  private void textBoxConNode01Sensor2VoltageMax_MouseDoubleClick() // 子機２センサー２電圧最高のMouseダブルクリック
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２電圧最高のMouseダブルクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Stays 0 unless float.TryParse succeeds, and is only stored on success.
            float val = 0;
            // As with coefficient B, only the left button commits; any other button just closes
            // the editor with the old value kept.
            switch (e.Button)
            {
                // 左クリック
                case MouseButtons.Left:
                    // Text that is empty or not a number leaves VoltageMax unchanged.
                    if (float.TryParse(this.textBoxConNode01Sensor2VoltageMax.Text, out val))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor2.VoltageMax = val; // 子機２センサー２電圧の高い値更新
                    }
                    // Raised for every left double-click, whether or not the parse worked.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // 右クリック
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt with the same format as at creation, from the stored value, so
            // a rejected entry shows the previous voltage again.
            this.labelConNode01Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMax);
            // Disposing and nulling the field closes the editor and lets the next label click
            // start cleanly.
            this.textBoxConNode01Sensor2VoltageMax.Dispose();
            this.textBoxConNode01Sensor2VoltageMax = null;
        }
        #endregion private void textBoxConNode01Sensor2VoltageMax_MouseDoubleClick() // 子機２センサー２電圧最高のMouseダブルクリック

        #region  private void textBoxConNode01Sensor2VoltageMax_MouseClick() // 子機２センサー２電圧最高のMouseクリック
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２電圧最高のMouseクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the coefficient-B box, any mouse button raises the flag here, with no check
            // of e.Button.
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion private void textBoxConNode01Sensor2VoltageMax_MouseClick() // 子機２センサー２電圧最高のMouseクリック

        #region  private void Creat_labelConNode01Sensor2VoltageMin() // 子機２センサー２電圧最低のラベル作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２電圧最低のラベル作成
        /// </summary>
        ///-----------------------------------
        private void Creat_labelConNode01Sensor2VoltageMin()
        {
            // Disposes a label left from an earlier call before making the new one.
            if (labelConNode01Sensor2VoltageMin != null)
            {
                labelConNode01Sensor2VoltageMin.Dispose();
            }
            this.labelConNode01Sensor2VoltageMin = new Label();
            this.panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2VoltageMin);
            // The low-voltage label shares row y=240 with the high-voltage pair, starting at x=80,
            // just after the high-voltage box, which ends at 40 + 40 = 80 base units.
            this.labelConNode01Sensor2VoltageMin.Location = new Point((int)(80f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.labelConNode01Sensor2VoltageMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode01Sensor2VoltageMin.AutoSize = true;
            // One decimal place, e.g. a stored 0.96 shows as "1.0 V" after the prefix.
            this.labelConNode01Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMin);
            // The click opens Creat_textBoxConNode01Sensor2VoltageMin beside the label.
            this.labelConNode01Sensor2VoltageMin.Click += new EventHandler(labelConNode01Sensor2VoltageMin_Click);
        }
        #endregion private void Creat_labelConNode01Sensor2VoltageMin() // 子機２センサー２電圧最低のラベル作成

        #region  private void labelConNode01Sensor2VoltageMin_Click() // 子機２センサー２電圧最低のラベルClick
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２電圧最低のラベルClick
        /// </summary>
        ///-----------------------------------
        private void labelConNode01Sensor2VoltageMin_Click(object sender, EventArgs e)
        {
            // Opens the box at x=120 and shows the field name in the label while editing.
            this.Creat_textBoxConNode01Sensor2VoltageMin();
            this.labelConNode01Sensor2VoltageMin.Text = this.NamelabelConNodeSensorVoltageMin;
        }
        #endregion private void labelConNode01Sensor2VoltageMin_Click() // 子機２センサー２電圧最低のラベルClick

        #region  private void Creat_textBoxConNode01Sensor2VoltageMin() // 子機２センサー２電圧最低のテキストを作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２電圧最低のテキストを作成
        /// </summary>
        ///-----------------------------------
        private void Creat_textBoxConNode01Sensor2VoltageMin()
        {
            // Any box already open is disposed, so a repeated label click throws away the
            // uncommitted text and starts from the stored value.
            if (textBoxConNode01Sensor2VoltageMin != null)
            {
                textBoxConNode01Sensor2VoltageMin.Dispose();
            }
            this.textBoxConNode01Sensor2VoltageMin = new TextBox();
            this.panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2VoltageMin);
            // At base x=120 the box lies to the right of the low-voltage label on the same row.
            this.textBoxConNode01Sensor2VoltageMin.Location = new Point((int)(120f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2VoltageMin.Size = new Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2VoltageMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // Starts from the stored value rounded to one decimal, as the high-voltage box does.
            this.textBoxConNode01Sensor2VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMin);
            this.textBoxConNode01Sensor2VoltageMin.BringToFront();
            this.textBoxConNode01Sensor2VoltageMin.Focus();
            // Each new box gets its own single-click and double-click handlers.
            this.textBoxConNode01Sensor2VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode01Sensor2VoltageMin_MouseClick);
            this.textBoxConNode01Sensor2VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor2VoltageMin_MouseDoubleClick);
        }
        #endregion private void Creat_textBoxConNode01Sensor2VoltageMin() // 子機２センサー２電圧最低のテキストを作成

        #region  private void textBoxConNode01Sensor2VoltageMin_MouseDoubleClick() // 子機２センサー２電圧最低のMouseダブルクリック
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２電圧最低のMouseダブルクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Written to VoltageMin only if the parse succeeds.
            float val = 0;
            // Only a left double-click commits; other buttons close the editor and keep the old
            // value.
            switch (e.Button)
            {
                // 左クリック
                case MouseButtons.Left:
                    if (float.TryParse(this.textBoxConNode01Sensor2VoltageMin.Text, out val))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor2.VoltageMin = val; // 子機２センサー２電圧の低い値更新
                    }
                    // Raised on every left double-click, even when the text was rejected.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // 右クリック
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt from the stored VoltageMin, then the box is removed and its
            // field cleared.
            this.labelConNode01Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[1].Sensor2.VoltageMin);
            this.textBoxConNode01Sensor2VoltageMin.Dispose();
            this.textBoxConNode01Sensor2VoltageMin = null;
        }
        #endregion private void textBoxConNode01Sensor2VoltageMin_MouseDoubleClick() // 子機２センサー２電圧最低のMouseダブルクリック

        #region  private void textBoxConNode01Sensor2VoltageMin_MouseClick() // 子機２センサー２電圧最低のMouseクリック
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２電圧最低のMouseクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse button raises the flag, as for the high-voltage box.
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion private void textBoxConNode01Sensor2VoltageMin_MouseClick() // 子機２センサー２電圧最低のMouseクリック

        #region  private void Creat_labelConNode01Sensor2AveragePoint() // 子機２平均ポイントのラベル作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２平均ポイントのラベル作成
        /// </summary>
        ///-----------------------------------
        private void Creat_labelConNode01Sensor2AveragePoint()
        {
            // Previous label, if any, is disposed before the new one is built.
            if (labelConNode01Sensor2AveragePoint != null)
            {
                labelConNode01Sensor2AveragePoint.Dispose();
            }
            this.labelConNode01Sensor2AveragePoint = new Label();
            this.panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2AveragePoint);
            this.labelConNode01Sensor2AveragePoint.Location = new Point((int)(2f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow));
            this.labelConNode01Sensor2AveragePoint.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode01Sensor2AveragePoint.AutoSize = true;
            // The shared format string receives the integer average point as its only argument.
            this.labelConNode01Sensor2AveragePoint.Text = string.Format(this.FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor2.AveragePoint);
            // This label is shown from the start, unlike the average-count and ADC-permit labels,
            // which start hidden and depend on the check box.
            this.labelConNode01Sensor2AveragePoint.Visible = true;
            // Clickイベント時処理
            this.labelConNode01Sensor2AveragePoint.Click += new EventHandler(labelConNode01Sensor2AveragePoint_Click);
        }
        #endregion private void Creat_labelConNode01Sensor2AveragePoint() // 子機２平均ポイントのラベル作成

        #region  private void labelConNode01Sensor2AveragePoint_Click() // 子機２センサー２平均ポイントのラベルClick
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２平均ポイントのラベルClick
        /// </summary>
        ///-----------------------------------
        private void labelConNode01Sensor2AveragePoint_Click(object sender, EventArgs e)
        {
            // Here the label text is swapped before the box is created; the swap order has no
            // effect on the result.
            this.labelConNode01Sensor2AveragePoint.Text = this.NamelabelConNodeSensorAveragePoint;
            this.Creat_textBoxConNode01Sensor2AveragePoint();
        }
        #endregion private void labelConNode01Sensor2AveragePoint_Click() // 子機２センサー２平均ポイントのラベルClick

        #region  private void Creat_textBoxConNode01Sensor2AveragePoint() // 子機２センサー２平均ポイントのテキスト作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２平均ポイントのテキスト作成
        /// </summary>
        ///-----------------------------------
        private void Creat_textBoxConNode01Sensor2AveragePoint()
        {
            // An open box is disposed before a new one is made, so two clicks on the label leave a
            // single box.
            if (textBoxConNode01Sensor2AveragePoint != null)
            {
                textBoxConNode01Sensor2AveragePoint.Dispose();
            }
            this.textBoxConNode01Sensor2AveragePoint = new TextBox();
            this.panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2AveragePoint);
            // The box starts at base x=65 on row y=260 and is 50 base units wide.
            this.textBoxConNode01Sensor2AveragePoint.Location = new Point((int)(65f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2AveragePoint.Size = new Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2AveragePoint.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxConNode01Sensor2AveragePoint.BringToFront();
            this.textBoxConNode01Sensor2AveragePoint.Focus();
            // "{0:0}" prints the integer with no decimals, e.g. 16 shows as "16".
            this.textBoxConNode01Sensor2AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor2.AveragePoint);
            // This box listens to the plain DoubleClick event, which carries no button
            // information, so a double-click with any button commits.
            this.textBoxConNode01Sensor2AveragePoint.DoubleClick += new EventHandler(textBoxConNode01Sensor2AveragePoint_DoubleClick);
        }
        #endregion private void Creat_textBoxConNode01Sensor2AveragePoint() // 子機２センサー２平均ポイントのテキストを作成

        #region  private void textBoxConNode01Sensor2AveragePoint_DoubleClick() // 子機２センサー２平均ポイントのMouseダブルクリック
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２平均ポイントのMouseダブルクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2AveragePoint_DoubleClick(object sender, EventArgs e) // 子機２センサー２平均ポイントのMouseダブルクリック
        {
            // Stays 0 unless int.TryParse succeeds; only then is it written.
            int val = 0;
            // Text with a decimal point or sign errors, such as "12.5" or an empty box, fails
            // int.TryParse and keeps the old average point.
            if(int.TryParse(this.textBoxConNode01Sensor2AveragePoint.Text, out val))
            {
                PDAT_M1Parameter.Remote[1].Sensor2.AveragePoint = val; // 子機２センサー２平均ポイント更新
                // Unlike the voltage and coefficient handlers, the flag is raised only when a
                // number was actually accepted.
                PDAT_M1Parameter.ParamChanged = true;
            }
            // The box is disposed and nulled before the label is refreshed; the refresh reads only
            // the stored value, so it does not need the box.
            this.textBoxConNode01Sensor2AveragePoint.Dispose();
            this.textBoxConNode01Sensor2AveragePoint = null;
            this.labelConNode01Sensor2AveragePoint.Text = string.Format(this.FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[1].Sensor2.AveragePoint);
        }
        #endregion private void textBoxConNode01Sensor2AveragePoint_DoubleClick() // 子機２センサー２平均ポイントのMouseダブルクリック

        #region  private void Creat_checkBoxConNode01Sensor2HighElelimation() // 子機２センサー２高電力消去のチェックをする
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２高電力消去のチェックをする
        /// </summary>
        ///-----------------------------------
        private void Creat_checkBoxConNode01Sensor2HighElelimation()
        {
            // 高電力消去ボックスメモリ開放
            if (checkBoxConNode01Sensor2HighElelimation != null)
            {
                // Disposes any earlier check box before the new one is built.
                checkBoxConNode01Sensor2HighElelimation.Dispose();
            }
            // 高電力消去ボックス作成
            this.checkBoxConNode01Sensor2HighElelimation = new CheckBox();
            // The check box sits at base x=3, y=280, the row between the average point and the
            // average-count and ADC-permit row.
            this.panelConNode01Sensor2.Controls.Add(checkBoxConNode01Sensor2HighElelimation);
            this.checkBoxConNode01Sensor2HighElelimation.Location = new Point((int)(3f * MagnifXMainWindow), (int)(280f * MagnifYMainWindow));
            this.checkBoxConNode01Sensor2HighElelimation.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.checkBoxConNode01Sensor2HighElelimation.AutoSize = true;
            this.checkBoxConNode01Sensor2HighElelimation.Text = this.NamecheckBoxConNodeSensorHighElelimation;
            // Checked is set before the CheckedChanged handler is attached, so loading the stored
            // value fires no handler and does not raise ParamChanged.
            this.checkBoxConNode01Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[1].Sensor2.HighElelimation;
            // Both labels must already exist when this runs, since their Visible flags are set
            // here; they are shown only while HighElelimation is true.
            this.labelConNode01Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[1].Sensor2.HighElelimation;
            this.labelConNode01Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[1].Sensor2.HighElelimation;
            // CheckedChangedイベント時処理
            this.checkBoxConNode01Sensor2HighElelimation.CheckedChanged += new System.EventHandler(this.checkBoxConNode01Sensor2HighElelimation_CheckedChanged);
        }
        #endregion private void Creat_checkBoxConNode01Sensor2HighElelimation() // 子機２センサー２高電力消去のチェックをする

        #region  private void checkBoxConNode01Sensor2HighElelimation_CheckedChanged() // 子機２センサー２高電力消去のチェックボックスが押された時に実行
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２高電力消去のチェックボックスが押された時に実行
        /// </summary>
        ///-----------------------------------
        private void checkBoxConNode01Sensor2HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // 平均の動作回数のテキストメモリ解放
            if (textBoxConNode01Sensor2AverageCount != null)
            {
                // An open average-count box is closed without saving its text, and its field is
                // nulled so later null checks skip it.
                textBoxConNode01Sensor2AverageCount.Dispose();
                textBoxConNode01Sensor2AverageCount = null;
            }
            // A/D変換許容のテキストメモリ解放
            if (textBoxConNode01Sensor2ADCPermit != null)
            {
                // Likewise, an open ADC-permit box is dropped unsaved, since its label may be
                // about to be hidden.
                textBoxConNode01Sensor2ADCPermit.Dispose();
                textBoxConNode01Sensor2ADCPermit = null;
            }
            // 子機２センサー２高電力消去のチェックボックスの状態を保存
            PDAT_M1Parameter.Remote[1].Sensor2.HighElelimation = this.checkBoxConNode01Sensor2HighElelimation.Checked;
            // Any toggle counts as a change, whichever way the box was switched.
            PDAT_M1Parameter.ParamChanged = true;
            // The two dependent labels follow the new state: checked shows them, unchecked hides
            // them.
            this.labelConNode01Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[1].Sensor2.HighElelimation;
            this.labelConNode01Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[1].Sensor2.HighElelimation;
        }
        #endregion private void checkBoxConNode01Sensor2HighElelimation_CheckedChanged() // 子機２センサー２高電力消去のチェックボックスが押された時に実行

        #region  private void Creat_labelConNode01Sensor2AverageCount() // 子機２センサー２平均の動作回数のラベル作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２平均の動作回数のラベル作成
        /// </summary>
        ///-----------------------------------
        private void Creat_labelConNode01Sensor2AverageCount()
        {
            // Disposes the earlier label before creating a new one.
            if (labelConNode01Sensor2AverageCount != null)
            {
                labelConNode01Sensor2AverageCount.Dispose();
            }
            this.labelConNode01Sensor2AverageCount = new Label();
            this.panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2AverageCount);
            // Placed at base x=2 on row y=300, with the ADC-permit label at x=70 on the same row.
            this.labelConNode01Sensor2AverageCount.Location = new Point((int)(2f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.labelConNode01Sensor2AverageCount.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode01Sensor2AverageCount.AutoSize = true;
            // The integer count is passed to the shared format string as its only argument.
            this.labelConNode01Sensor2AverageCount.Text = string.Format(this.FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor2.AverageCount);
            // The label starts hidden; the high-elimination check box, when built after this
            // label, sets its visibility from the stored flag.
            this.labelConNode01Sensor2AverageCount.Visible = false;
            this.labelConNode01Sensor2AverageCount.Click += new EventHandler(labelConNode01Sensor2AverageCount_Click);
        }
        #endregion private void Creat_labelConNode01Sensor2AverageCount() // 子機２センサー２平均の動作回数のラベル作成

        #region  private void labelConNode01Sensor2AverageCount_Click() // 子機２センサー２平均の動作回数のラベルClick
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２平均の動作回数のラベルClick
        /// </summary>
        ///-----------------------------------
        private void labelConNode01Sensor2AverageCount_Click(object sender, EventArgs e)
        {
            // The label shows the field name while the box is open beside it.
            this.labelConNode01Sensor2AverageCount.Text = this.NamelabelConNodeSensorAverageCount;
            this.Creat_textBoxConNode01Sensor2AverageCount();
            // ParamChanged is raised as soon as the label is clicked, before any value is entered;
            // the double-click handler for this box does not touch the flag.
            PDAT_M1Parameter.ParamChanged = true;
        }
        #endregion private void labelConNode01Sensor2AverageCount_Click() // 子機２センサー２平均の動作回数のラベルClick

        #region  private void Creat_textBoxConNode01Sensor2AverageCount() // 子機２センサー２平均の動作回数のテキスト作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２平均の動作回数のテキスト作成
        /// </summary>
        ///-----------------------------------
        private void Creat_textBoxConNode01Sensor2AverageCount()
        {
            // An open box is disposed first, so only one average-count box exists at a time.
            if (textBoxConNode01Sensor2AverageCount != null)
            {
                textBoxConNode01Sensor2AverageCount.Dispose();
            }
            this.textBoxConNode01Sensor2AverageCount = new TextBox();
            this.panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2AverageCount);
            // At base x=40, y=300 and 50 units wide, the box reaches x=90, past the ADC-permit
            // label's start at 70, and BringToFront keeps the box drawn on top.
            this.textBoxConNode01Sensor2AverageCount.Location = new Point((int)(40f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2AverageCount.Size = new Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2AverageCount.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxConNode01Sensor2AverageCount.BringToFront();
            this.textBoxConNode01Sensor2AverageCount.Focus();
            // The box starts from the stored integer with no decimals.
            this.textBoxConNode01Sensor2AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor2.AverageCount);
            // Bound to the plain DoubleClick event, so any button commits.
            this.textBoxConNode01Sensor2AverageCount.DoubleClick += new EventHandler(textBoxConNode01Sensor2AverageCount_DoubleClick);
        }
        #endregion private void Creat_textBoxConNode01Sensor2AverageCount() // 子機２センサー２平均の動作回数のテキスト作成

        #region  private void textBoxConNode01Sensor2AverageCount_DoubleClick() // 子機２センサー２平均の動作回数のMouseダブルクリック
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２平均の動作回数のMouseダブルクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2AverageCount_DoubleClick(object sender, EventArgs e) // 子機２センサー２平均の動作回数のMouseダブルクリック
        {
            // Written to AverageCount only if int.TryParse succeeds.
            int val = 0;
            // On a failed parse the stored count is kept, and since the flag is not raised here,
            // only the earlier label click will have marked the parameters as changed.
            if (int.TryParse(this.textBoxConNode01Sensor2AverageCount.Text, out val))
            {
                PDAT_M1Parameter.Remote[1].Sensor2.AverageCount = val; // 子機２センサー２平均の動作回数更新
            }
            // The box is disposed and nulled, then the label is restored from the stored count.
            this.textBoxConNode01Sensor2AverageCount.Dispose();
            this.textBoxConNode01Sensor2AverageCount = null;
            this.labelConNode01Sensor2AverageCount.Text = string.Format(this.FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[1].Sensor2.AverageCount);
        }
        #endregion private void textBoxConNode01Sensor2AverageCount_DoubleClick() // 子機２センサー２平均の動作回数のMouseダブルクリック

        #region  private void Creat_labelConNode01Sensor2ADCPermit() // 子機２センサー２A/D変換許容ポイントのラベル作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２A/D変換許容ポイントのラベル作成
        /// </summary>
        ///-----------------------------------
        private void Creat_labelConNode01Sensor2ADCPermit()
        {
            // The previous ADC-permit label is disposed before the new one is built.
            if (labelConNode01Sensor2ADCPermit != null)
            {
                labelConNode01Sensor2ADCPermit.Dispose();
            }
            this.labelConNode01Sensor2ADCPermit = new Label();
            this.panelConNode01Sensor2.Controls.Add(labelConNode01Sensor2ADCPermit);
            this.labelConNode01Sensor2ADCPermit.Location = new Point((int)(70f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.labelConNode01Sensor2ADCPermit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelConNode01Sensor2ADCPermit.AutoSize = true;
            // The integer ADCPermit is passed to the shared format string.
            this.labelConNode01Sensor2ADCPermit.Text = string.Format(this.FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor2.ADCPermit);
            // Hidden at creation, like the average-count label, until the high-elimination state
            // shows it.
            this.labelConNode01Sensor2ADCPermit.Visible = false;
            this.labelConNode01Sensor2ADCPermit.Click += new EventHandler(labelConNode01Sensor2ADCPermit_Click);
        }
        #endregion private void Creat_labelConNode01Sensor2ADCPermit() // 子機２センサー２A/D変換許容ポイントのラベル作成

        #region  private void labelConNode01Sensor2ADCPermit_Click() // 子機２センサー２A/D変換許容ポイントのラベルClick
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２A/D変換許容ポイントのラベルClick
        /// </summary>
        ///-----------------------------------
        private void labelConNode01Sensor2ADCPermit_Click(object sender, EventArgs e)
        {
            // The label shows its name while the box is open.
            this.labelConNode01Sensor2ADCPermit.Text = this.NamelabelConNodeSensorADCPermit;
            // Opens the edit box at base x=135 on the same row.
            this.Creat_textBoxConNode01Sensor2ADCPermit();
        }
        #endregion private void labelConNode01Sensor2ADCPermit_Click() // 子機２センサー２A/D変換許容ポイントのラベルClick

        #region  private void Creat_textBoxConNode01Sensor2ADCPermit() // 子機２センサー２A/D変換許容ポイントのテキスト作成
        ///-----------------------------------
        /// <summary>
        /// 親機メイン画面の子機２センサー２A/D変換許容ポイントのテキストを作成
        /// </summary>
        ///-----------------------------------
        private void Creat_textBoxConNode01Sensor2ADCPermit()
        {
            // Any open box is disposed first, discarding its uncommitted text.
            if (textBoxConNode01Sensor2ADCPermit != null)
            {
                textBoxConNode01Sensor2ADCPermit.Dispose();
            }
            this.textBoxConNode01Sensor2ADCPermit = new TextBox();
            this.panelConNode01Sensor2.Controls.Add(textBoxConNode01Sensor2ADCPermit);
            // At base x=135, 50 units wide, the box ends at x=185 on row y=300.
            this.textBoxConNode01Sensor2ADCPermit.Location = new Point((int)(135f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2ADCPermit.Size = new Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode01Sensor2ADCPermit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxConNode01Sensor2ADCPermit.BringToFront();
            this.textBoxConNode01Sensor2ADCPermit.Focus();
            // Starts from the stored integer, formatted without decimals.
            this.textBoxConNode01Sensor2ADCPermit.Text =string.Format("{0:0}", PDAT_M1Parameter.Remote[1].Sensor2.ADCPermit);
            // The plain DoubleClick event commits with any mouse button.
            this.textBoxConNode01Sensor2ADCPermit.DoubleClick += new EventHandler(textBoxConNode01Sensor2ADCPermit_DoubleClick);
        }
        #endregion private void Creat_textBoxConNode01Sensor2ADCPermit() // 子機２センサー２A/D変換許容ポイントのテキストを作成

        #region  private void textBoxConNode01Sensor2ADCPermit_DoubleClick() // 子機２センサー２A/D変換許容ポイントのMouseダブルクリック
        ///-----------------------------------
        /// <summary>
        /// 子機２センサー２A/D変換許容ポイントのMouseダブルクリック
        /// </summary>
        ///-----------------------------------
        private void textBoxConNode01Sensor2ADCPermit_DoubleClick(object sender, EventArgs e) // 子機２センサー２A/D変換許容ポイントのMouseダブルクリック
        {
            // Stored only when int.TryParse accepts the text.
            int val = 0;
            if (int.TryParse(this.textBoxConNode01Sensor2ADCPermit.Text, out val))
            {
                PDAT_M1Parameter.Remote[1].Sensor2.ADCPermit = val; // 子機２センサー２A/D変換許容ポイント更新
                // The flag is raised only for an accepted number, as for the average point.
                PDAT_M1Parameter.ParamChanged = true;
            }
            // The editor is removed and its field nulled before the label is rebuilt from the
            // stored value.
            this.textBoxConNode01Sensor2ADCPermit.Dispose();
            this.textBoxConNode01Sensor2ADCPermit = null;
            this.labelConNode01Sensor2ADCPermit.Text = string.Format(this.FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[1].Sensor2.ADCPermit);
        }
        #endregion private void textBoxConNode01Sensor2ADCPermit_DoubleClick() // 子機２センサー２A/D変換許容ポイントのMouseダブルクリック

        #region  private void Dispose_panelCondNode01Sensor2() // 親機メイン画面の子機２センサー２のメモリ開放
        ///-----------------------------------
        /// <summary>
        /// 親機子機２センサー２のメモリ開放
        /// </summary>
        ///-----------------------------------
        private void Dispose_panelCondNode01Sensor2()
        {
            // ラベルの種類メモリ開放
            if (labelConNode01Sensor2Kind != null)
            {
                // Each control of this sensor group is disposed if its field is set. The fields
                // are not nulled, so they keep pointing at disposed controls afterward.
                labelConNode01Sensor2Kind.Dispose();
            }
            // コンボボックスの種類メモリ開放
            if (conboBoxlabelConNode01Sensor2Kind != null)
            {
                // The combo box is disposed under the same null check as the labels and text
                // boxes.
                conboBoxlabelConNode01Sensor2Kind.Dispose();
            }
            // ラベルの情報メモリ開放
            if (labelConNode01Sensor2Info != null)
            {
                labelConNode01Sensor2Info.Dispose();
            }
            // テキストの情報メモリ開放
            if (textBoxConNode01Sensor2Info != null)
            {
                // Text boxes in this group exist only while editing, since each double-click
                // handler nulls its field, so the null checks here skip editors that are already
                // closed.
                textBoxConNode01Sensor2Info.Dispose();
            }
            // 子機２センサー２の名称場所ラベルメモリ開放
            if (labelConNode01Sensor2Location != null)
            {
                labelConNode01Sensor2Location.Dispose();
            }
            // 子機２センサー２の名称場所テキストメモリ開放
            if (textBoxConNode01Sensor2Location != null)
            {
                textBoxConNode01Sensor2Location.Dispose();
            }
            // 子機２センサー２の最大値最小値ラベルメモリ開放
            if (labelConNode01Sensor2MaxMin != null)
            {
                labelConNode01Sensor2MaxMin.Dispose();
            }
            // 子機２センサー２の最大値ラベルメモリ開放
            if (labelConNode01Sensor2MaxValue != null)
            {
                labelConNode01Sensor2MaxValue.Dispose();
            }
            // 子機２センサー２の最小値ラベルメモリ開放
            if (labelConNode01Sensor2MinValue != null)
            {
                labelConNode01Sensor2MinValue.Dispose();
            }
            // 子機２センサー２表示最大ラベルメモリ開放
            if (labelConNode01Sensor2DisplayMax != null)
            {
                labelConNode01Sensor2DisplayMax.Dispose();
            }
            // 子機２センサー２表示最大テキストメモリ開放
            if (textBoxConNode01Sensor2DisplayMax != null)
            {
                textBoxConNode01Sensor2DisplayMax.Dispose();
            }
            // 子機２センサー２表示最小ラベルメモリ開放
            if (labelConNode01Sensor2DisplayMin != null)
            {
                labelConNode01Sensor2DisplayMin.Dispose();
            }
            // 子機２センサー２表示最小テキストメモリ開放
            if (textBoxConNode01Sensor2DisplayMin != null)
            {
                textBoxConNode01Sensor2DisplayMin.Dispose();
            }
            // 子機２センサー２許容最大ラベルメモリ開放
            if (labelConNode01Sensor2PermittedMax != null)
            {
                labelConNode01Sensor2PermittedMax.Dispose();
            }
            // 子機２センサー２許容最大テキストメモリ開放
            if (textBoxConNode01Sensor2PermittedMax != null)
            {
                textBoxConNode01Sensor2PermittedMax.Dispose();
            }
            // 子機２センサー２許容最小ラベルメモリ開放
            if (labelConNode01Sensor2PermittedMin != null)
            {
                labelConNode01Sensor2PermittedMin.Dispose();
            }
            // 子機２センサー２許容最小テキストメモリ開放
            if (textBoxConNode01Sensor2PermittedMin != null)
            {
                textBoxConNode01Sensor2PermittedMin.Dispose();
            }
            // 子機２センサー２単位ラベルメモリ開放
            if (labelConNode01Sensor2Unit != null)
            {
                labelConNode01Sensor2Unit.Dispose();
            }
            // 子機２センサー２単位コンボボックスメモリ開放
            if (comboBoxConNode01Sensor2Unit != null)
            {
                // The unit combo box is disposed with the same null guard as the text boxes.
                comboBoxConNode01Sensor2Unit.Dispose();
            }
            // 子機２センサー２パーセントラベルメモリ開放
            if (labelConNode01Sensor2Percent != null)
            {
                labelConNode01Sensor2Percent.Dispose();
            }
            // 子機２センサー２パーセントテキストメモリ開放
            if (textBoxConNode01Sensor2Percent != null)
            {
                textBoxConNode01Sensor2Percent.Dispose();
            }
            // 子機２センサー２A/D変換Aラベルメモリ開放
            if (labelConNode01Sensor2ADCA != null)
            {
                labelConNode01Sensor2ADCA.Dispose();
            }
            // 子機２センサー２A/D変換Aテキストメモリ開放
            if (textBoxConNode01Sensor2ADCA != null)
            {
                textBoxConNode01Sensor2ADCA.Dispose();
            }
            // 子機２センサー２A/D変換Bラベルメモリ開放
            if (labelConNode01Sensor2ADCB != null)
            {
                labelConNode01Sensor2ADCB.Dispose();
            }
            // 子機２センサー２A/D変換Bテキストメモリ開放
            if (textBoxConNode01Sensor2ADCB != null)
            {
                textBoxConNode01Sensor2ADCB.Dispose();
            }
            // 子機２センサー２係数Aラベルメモリ開放
            if (labelConNode01Sensor2CoefA != null)
            {
                labelConNode01Sensor2CoefA.Dispose();
            }
            // 子機２センサー２係数Aテキストメモリ開放
            if (textBoxConNode01Sensor2CoefA != null)
            {
                textBoxConNode01Sensor2CoefA.Dispose();
            }
            // 子機２センサー２係数Bラベルメモリ開放
            if (labelConNode01Sensor2CoefB != null)
            {
                labelConNode01Sensor2CoefB.Dispose();
            }
            // 子機２センサー２係数Bテキストメモリ開放
            if (textBoxConNode01Sensor2CoefB != null)
            {
                // The coefficient-B box is null once its double-click handler has run, and is then
                // skipped.
                textBoxConNode01Sensor2CoefB.Dispose();
            }
            // 子機２センサー２校正日ラベルメモリ開放
            if (labelConNode01Sensor2LastCalibrated != null)
            {
                labelConNode01Sensor2LastCalibrated.Dispose();
            }
            // 子機２センサー２電圧最高ラベルメモリ開放
            if (labelConNode01Sensor2VoltageMax != null)
            {
                labelConNode01Sensor2VoltageMax.Dispose();
            }
            // 子機２センサー２電圧最高テキストメモリ開放
            if (textBoxConNode01Sensor2VoltageMax != null)
            {
                // A high-voltage box still open at teardown is disposed here, and its uncommitted
                // text is lost.
                textBoxConNode01Sensor2VoltageMax.Dispose();
            }
            // 子機２センサー２電圧最低ラベルメモリ開放
            if (labelConNode01Sensor2VoltageMin != null)
            {
                labelConNode01Sensor2VoltageMin.Dispose();
            }
            // 子機２センサー２電圧最低テキストメモリ開放
            if (textBoxConNode01Sensor2VoltageMin != null)
            {
                textBoxConNode01Sensor2VoltageMin.Dispose();
            }
            // 子機２センサー２平均ポイントラベルメモリ開放
            if (labelConNode01Sensor2AveragePoint != null)
            {
                labelConNode01Sensor2AveragePoint.Dispose();
            }
            // 子機２センサー２平均ポイントテキストメモリ開放
            if (textBoxConNode01Sensor2AveragePoint != null)
            {
                // A closed average-point editor is null and skipped; an open one is disposed
                // unsaved.
                textBoxConNode01Sensor2AveragePoint.Dispose();
            }
            // 子機２センサー２高電力チェックメモリ開放
            if (checkBoxConNode01Sensor2HighElelimation != null)
            {
                // The high-elimination check box is disposed between the average-point pair and
                // the average-count pair it controls.
                checkBoxConNode01Sensor2HighElelimation.Dispose();
            }
            // 子機２センサー２平均の動作回数ラベルメモリ開放
            if (labelConNode01Sensor2AverageCount != null)
            {
                labelConNode01Sensor2AverageCount.Dispose();
            }
            // 子機２センサー２平均の動作回数テキストメモリ開放
            if (textBoxConNode01Sensor2AverageCount != null)
            {
                // An average-count editor is disposed only if still open; the check-box handler
                // may already have closed it.
                textBoxConNode01Sensor2AverageCount.Dispose();
            }
            // 子機２センサー２A/D変換許容ポイントラベルメモリ開放
            if (labelConNode01Sensor2ADCPermit != null)
            {
                labelConNode01Sensor2ADCPermit.Dispose();
            }
            // 子機２センサー２A/D変換許容テキストメモリ開放
            if (textBoxConNode01Sensor2ADCPermit != null)
            {
                // The ADC-permit editor, if still open, is disposed last.
                textBoxConNode01Sensor2ADCPermit.Dispose();
            }
        }
        #endregion private void Dispose_panelCondNode01Sensor2() // 親機メイン画面の子機２センサー２のメモリ開放

        #region  private void Init_PanelConNode01() // 子機1作成
        ///--------------------------------------------------------
        /// <summary>
        /// 親機メイン画面のConditionNode01の初期化イベント時処理
        /// </summary>
        ///--------------------------------------------------------
        private void Init_PanelConNode01()
        {
            // The flag is cleared before anything is built. The shown creation code raises it only
            // from user edits, so it stays false until the user changes something.
            PDAT_M1Parameter.ParamChanged = false;

            // The node panel is created first because the controls created after it are placed on
            // it.
            Creat_panelConNode01(); // 親機メイン画面の子機１複数行テキスト作成（ConditionNode01画面）
            // Buttons come before the information labels; the labels that follow show network,
            // identity, measurement and power details for the node.
            Creat_buttonConNode01Active(); // 親機メイン画面  子機１アクティブのボタン作成
            Creat_buttonConNode01MesureStatus();// 親機メイン画面  子機１測定データの保存状態を変更するボタン作成
            Creat_labelConNode01NetworkAddress();// 親機メイン画面の子機１ネットワークアドレスラベル作成（ConditionNode01画面）
            Creat_labelConNode01MacAddress(); // 親機メイン画面の子機１MACアドレスラベル作成（ConditionNode01画面）
            Creat_labelConNode01RemoteName(); // 親機メイン画面の子機１リモート名ラベル作成（ConditionNode01画面）
            Creat_labelConNode01RemoteSite(); // 親機メイン画面の子機１リモートサイトラベル作成（ConditionNode01画面）
            Creat_labelConNode01LotNumber(); // 親機メイン画面の子機１ロット番号ラベル作成（ConditionNode01画面）
            Creat_labelConNode01ProductName(); // 親機メイン画面の子機１製品名ラベル作成（ConditionNode01画面）
            Creat_labelConNode01Method();  // 親機メイン画面のConditionNode01測定の方式のラベル作成
            Creat_labelConNode01DataStatus();  // 親機メイン画面のConditionNode01測定データから最終データ保存の状態を見るラベル作成
            Creat_labelConNode01Sampling();// 親機メイン画面のConditionNode01測定データ周期ラベル作成
            Creat_labelConNode01InternalTemp(); // 親機メイン画面のConditionNode01内部温度ラベル作成（ConditionNode01画面）
            Creat_labelConNode01Voltage(); // 親機メイン画面のConditionNode01電圧ラベル作成（ConditionNode01画面）
            Creat_labelConNode01Last_LQI(); // 親機メイン画面のConditionNode01最終LQIラベル作成（ConditionNode01画面）
            Creat_labelConNode01ADCBatt(); // 親機メイン画面のConditionNode01ADCバッテリーラベル作成（ConditionNode01画面）
            // The three assigned-sensor labels are created before the three sensor panels.
            Creat_labelConNode01AssignedSensor0(); // 親機メイン画面のConditionNode01センサー０で割り当てラベル作成（ConditionNode01画面）
            Creat_labelConNode01AssignedSensor1(); // 親機メイン画面のConditionNode01センサー1で割り当てラベル作成（ConditionNode01画面）
            Creat_labelConNode01AssignedSensor2(); // 親機メイン画面のConditionNode01センサー2で割り当てラベル作成（ConditionNode01画面）
            // Each sensor is built in the same order: its panel, then its active check box, then
            // its Init_ method.
            Creat_panelConNode01Sensor0();// 親機メイン画面の子機ー０複数行テキスト作成（ConditionNode01画面）
            Creat_checkBoxNode01Sensor0Active();// 親機メイン画面の子機０のアクティブチェック作成（ConditionNode01画面）
            Init_panelConNode01Sensor0();// 親機メイン画面の子機０初期化（ConditionNode01画面）
            Creat_panelConNode01Sensor1();// 親機メイン画面の子機１複数行テキスト作成（ConditionNode01画面）
            Creat_checkBoxNode01Sensor1Active();// 親機メイン画面の子機１のアクティブチェック作成（ConditionNode01画面）
            Init_panelConNode01Sensor1();// 親機メイン画面の子機１初期化（ConditionNode01画面）
            // panelConNode01Sensor2 is made here, before Init_panelConNode01Sensor2, because the
            // Creat_ methods in this file add their controls to that panel.
            Creat_panelConNode01Sensor2();// 親機メイン画面の子機２複数行テキスト作成（ConditionNode01画面）
            Creat_checkBoxNode01Sensor2Active();// 親機メイン画面の子機２のアクティブチェック作成（ConditionNode01画面）
            // Initialisation of sensor 2 is the last step, after sensors 0 and 1 have been fully
            // built.
            Init_panelConNode01Sensor2();// 親機メイン画面の子機２初期化（ConditionNode01画面）
        }
        #endregion private void Init_PanelConNode01() // 子機1作成
    }
}
