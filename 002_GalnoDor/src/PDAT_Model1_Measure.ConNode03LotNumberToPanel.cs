/*
 * Builds the panel that shows and edits the settings and readings of remote entry 3
 * (PDAT_M1Parameter.Remote[3]) on tabPageMainPage0. Creat_panelConNode03 makes the panel first,
 * and each Creat_label method then adds one label whose text is a format string filled from
 * Remote[3]. Editable labels follow one cycle: a click swaps the label text for a bare caption and
 * opens a text box or combo box over it. A double click on the box, or a committed combo
 * selection, writes the value back to Remote[3], sets ParamChanged, refills the label and disposes
 * the editor. Sampling is held in milliseconds and edited as separate minute and second parts.
 * Hovering over the panel completes a pending product, node or lot number drop with index 3 as the
 * target.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Parent of the other controls in this file; every child Creat_ method adds to it, so it
        /// must exist before they run.
        /// </summary>
        private Panel panelConNode03;
        private Label labelConNode03LotNumber;
        private TextBox textBoxConNode03LotNumber;
        private Label labelConNode03ProductName;
        private TextBox textBoxConNode03ProductName;
        private Label labelConNode03Method;
        private ComboBox comboBoxConNode03Method;
        private Label labelConNode03DataStatus;
        private Label labelConNode03Sampling;
        /// <summary>
        /// Text box editors for the minute and second parts of Remote[3].Sampling, opened by a
        /// single click on labelConNode03Sampling.
        /// </summary>
        private TextBox textBoxConNode03SamplingMinute;
        private TextBox textBoxConNode03SamplingSecond;
        /// <summary>
        /// Combo box editors for the same two parts, opened by a double click on
        /// labelConNode03Sampling and placed at the same spots as the text boxes.
        /// </summary>
        private ComboBox comboBoxBoxConNode03SamplingMinute;
        private ComboBox comboBoxBoxConNode03SamplingSecond;
        private Label labelConNode03InternalTemp;
        private Label labelConNode03Voltage;
        private Label labelConNode03Last_LQI;
        private Label labelConNode03ADCBatt;
        private Label labelConNode03AssignedSensor0;
        private Label labelConNode03AssignedSensor1;
        private Label labelConNode03AssignedSensor2;

        /// <summary>
        /// Swaps the shown value for the bare caption and opens the text box; the value returns to
        /// the label when the box is double clicked.
        /// </summary>
        private void labelConNode03LotNumber_Click(object sender, EventArgs e)
        {
            labelConNode03LotNumber.Text = "ロット番号";
            Creat_textBoxConNode03LotNumber();
        }

        /// <summary>
        /// Disposing the old box first keeps repeated clicks from stacking boxes on the panel, and
        /// the field always refers to the newest one. Coordinates are design values scaled by the
        /// window magnification, so with MagnifXMainWindow at 1.5 the x position 47 becomes
        /// (int)70.5 = 70.
        /// </summary>
        private void Creat_textBoxConNode03LotNumber()
        {
            if (textBoxConNode03LotNumber != null)
            {
                textBoxConNode03LotNumber.Dispose();
            }
            textBoxConNode03LotNumber = new TextBox();
            panelConNode03.Controls.Add(textBoxConNode03LotNumber);

            textBoxConNode03LotNumber.Location =
                new Point((int)(47 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
            textBoxConNode03LotNumber.Size =
                new Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03LotNumber.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03LotNumber.BringToFront();
            textBoxConNode03LotNumber.Focus();
            textBoxConNode03LotNumber.Text =
                PDAT_M1Parameter.Remote[3].LotNumber;
            textBoxConNode03LotNumber.DoubleClick +=
                new EventHandler(this.textBoxConNode03LotNumber_DoubleClick);
        }

        /// <summary>
        /// Commits the edit. An empty box leaves the stored lot number and ParamChanged as they
        /// were, but the label is still refilled and the box closed, so a double click on an empty
        /// box acts as a cancel.
        /// </summary>
        private void textBoxConNode03LotNumber_DoubleClick(object sender, EventArgs e)
        {
            if (textBoxConNode03LotNumber.Text != "")
            {
                PDAT_M1Parameter.Remote[3].LotNumber =
                    textBoxConNode03LotNumber.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            // The label is rebuilt from Remote[3], not from the box, so after a cancel it shows
            // the unchanged stored value.
            labelConNode03LotNumber.Text = string.Format(FormatlabelConNodeLotNumber,
                PDAT_M1Parameter.Remote[3].LotNumber);
            textBoxConNode03LotNumber.Dispose();
        }

        /// <summary>
        /// Product name label; its Click handler is the only way into the product name editor.
        /// </summary>
        private void Creat_labelConNode03ProductName()
        {
            if (labelConNode03ProductName != null)
            {
                labelConNode03ProductName.Dispose();
            }
            labelConNode03ProductName = new Label();
            panelConNode03.Controls.Add(labelConNode03ProductName);

            labelConNode03ProductName.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(132 * MagnifYMainWindow));
            labelConNode03ProductName.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03ProductName.AutoSize = true;
            labelConNode03ProductName.Text = string.Format(FormatlabelConNodeProductName,
                PDAT_M1Parameter.Remote[3].ProductName);
            labelConNode03ProductName.Click +=
                new EventHandler(this.labelConNode03ProductName_Click);
        }

        private void labelConNode03ProductName_Click(object sender, EventArgs e)
        {
            // Same pattern as the lot number label: the caption stands in for the value until the
            // text box is committed.
            labelConNode03ProductName.Text = "製品";
            Creat_textBoxConNode03ProductName();
        }

        private void Creat_textBoxConNode03ProductName()
        {
            if (textBoxConNode03ProductName != null)
            {
                textBoxConNode03ProductName.Dispose();
            }
            textBoxConNode03ProductName = new TextBox();
            panelConNode03.Controls.Add(textBoxConNode03ProductName);

            textBoxConNode03ProductName.Location =
                new Point((int)(30 * MagnifXMainWindow), (int)(132 * MagnifYMainWindow));
            textBoxConNode03ProductName.Size =
                new Size((int)(95 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03ProductName.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            // The box starts with the stored name, not the label, which the click handler has just
            // set to the bare caption.
            textBoxConNode03ProductName.Text = PDAT_M1Parameter.Remote[3].ProductName;
            textBoxConNode03ProductName.BringToFront();
            textBoxConNode03ProductName.Focus();
            textBoxConNode03ProductName.DoubleClick +=
                new EventHandler(this.textBoxConNode03ProductName_DoubleClick);
        }

        /// <summary>
        /// Same commit rule as the lot number: an empty entry cancels without touching Remote[3] or
        /// ParamChanged, and the box is closed either way.
        /// </summary>
        private void textBoxConNode03ProductName_DoubleClick(object sender, EventArgs e)
        {
            if (textBoxConNode03ProductName.Text != "")
            {
                PDAT_M1Parameter.Remote[3].ProductName =
                    textBoxConNode03ProductName.Text;
                PDAT_M1Parameter.ParamChanged = true;
            }
            labelConNode03ProductName.Text = string.Format(FormatlabelConNodeProductName,
                PDAT_M1Parameter.Remote[3].ProductName);
            textBoxConNode03ProductName.Dispose();
        }

        /// <summary>
        /// Method is shown through PDAT_C1Constant.EnumName_Method rather than as the raw stored
        /// value.
        /// </summary>
        private void Creat_labelConNode03Method()
        {
            if (labelConNode03Method != null)
            {
                labelConNode03Method.Dispose();
            }
            labelConNode03Method = new Label();
            panelConNode03.Controls.Add(labelConNode03Method);

            labelConNode03Method.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(152 * MagnifYMainWindow));
            labelConNode03Method.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Method.AutoSize = true;
            labelConNode03Method.Text = string.Format(FormatlabelConNodeMethod,
                PDAT_C1Constant.EnumName_Method(
                    PDAT_M1Parameter.Remote[3].Method));
            labelConNode03Method.Click +=
                new EventHandler(this.labelConNode03Method_Click);
        }

        /// <summary>
        /// Opens the combo box and then sets the caption, so the label reads as the caption until a
        /// selection is committed.
        /// </summary>
        private void labelConNode03Method_Click(object sender, EventArgs e)
        {
            Creat_comboBoxConNode03Method();
            labelConNode03Method.Text = "測定方法";
        }

        /// <summary>
        /// The five items are the choices offered; on commit the chosen item string is passed as it
        /// stands to EnumType_Method, so these strings are what map the choice back to the stored
        /// Method. The box starts showing the current method's name.
        /// </summary>
        private void Creat_comboBoxConNode03Method()
        {
            if (comboBoxConNode03Method != null)
            {
                comboBoxConNode03Method.Dispose();
            }
            comboBoxConNode03Method = new ComboBox();
            panelConNode03.Controls.Add(comboBoxConNode03Method);

            comboBoxConNode03Method.Location =
                new Point((int)(60 * MagnifXMainWindow), (int)(152 * MagnifYMainWindow));
            comboBoxConNode03Method.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            comboBoxConNode03Method.Items.Clear();
            comboBoxConNode03Method.Items.Add("時間指定");
            comboBoxConNode03Method.Items.Add("上限割込");
            comboBoxConNode03Method.Items.Add("時間割込");
            comboBoxConNode03Method.Items.Add("外線割込");
            comboBoxConNode03Method.Items.Add("最短時間");
            comboBoxConNode03Method.Text = PDAT_C1Constant.EnumName_Method(
                PDAT_M1Parameter.Remote[3].Method);
            comboBoxConNode03Method.SelectionChangeCommitted +=
                new EventHandler(this.comboBoxConNode03Method_SelectionChangeCommitted);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when Text is set in code, so
        /// opening the box writes nothing. The combo is disposed before the label is refilled,
        /// which is safe because the label reads from Remote[3].
        /// </summary>
        private void comboBoxConNode03Method_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_M1Parameter.Remote[3].Method =
                PDAT_C1Constant.EnumType_Method(
                    comboBoxConNode03Method.Items[comboBoxConNode03Method.SelectedIndex].ToString());
            PDAT_M1Parameter.ParamChanged = true;
            comboBoxConNode03Method.Dispose();
            labelConNode03Method.Text = string.Format(FormatlabelConNodeMethod,
                PDAT_C1Constant.EnumName_Method(
                    PDAT_M1Parameter.Remote[3].Method));
        }

        /// <summary>
        /// Shows a fixed literal through the status format string; nothing is read from Remote[3]
        /// here and the label has no editor.
        /// </summary>
        private void Creat_labelConNode03DataStatus()
        {
            if (labelConNode03DataStatus != null)
            {
                labelConNode03DataStatus.Dispose();
            }
            labelConNode03DataStatus = new Label();
            panelConNode03.Controls.Add(labelConNode03DataStatus);

            labelConNode03DataStatus.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            labelConNode03DataStatus.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03DataStatus.AutoSize = true;
            labelConNode03DataStatus.Text = string.Format(FormatlabelConNodeDataStatus, "TOD");
        }

        /// <summary>
        /// Convert_SamplingTime splits Remote[3].Sampling into an array whose element 1 fills the
        /// minute slot and element 0 the second slot; every editor in this file uses that index
        /// order. A single click opens the text boxes and a double click opens the combo boxes.
        /// </summary>
        private void Creat_labelConNode03Sampling()
        {
            if (labelConNode03Sampling != null)
            {
                labelConNode03Sampling.Dispose();
            }
            labelConNode03Sampling = new Label();
            panelConNode03.Controls.Add(labelConNode03Sampling);

            labelConNode03Sampling.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            labelConNode03Sampling.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Sampling.AutoSize = true;
            int[] mc02 =
                PDAT_C1Parameter.Convert_SamplingTime(
                    PDAT_M1Parameter.Remote[3].Sampling);
            labelConNode03Sampling.Text =
                string.Format(FormatlabelConNodeSampling,
                    mc02[1],
                    mc02[0]);
            labelConNode03Sampling.Click +=
                new EventHandler(this.labelConNode03Sampling_Click);
            labelConNode03Sampling.DoubleClick +=
                new EventHandler(this.labelConNode03Sampling_DoubleClick);
        }

        /// <summary>
        /// Each box is committed and closed by its own double click; the label stays as the caption
        /// until both are closed, because each commit refreshes it only when the other box is
        /// already disposed.
        /// </summary>
        private void labelConNode03Sampling_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode03SamplingMinute();
            Creat_textBoxConNode03SamplingSecond();
            labelConNode03Sampling.Text = "測定時間";
            int[] mc02 =
                PDAT_C1Parameter.Convert_SamplingTime(
                    PDAT_M1Parameter.Remote[3].Sampling);
            textBoxConNode03SamplingMinute.Text
                = ""+mc02[1]+"";
            textBoxConNode03SamplingSecond.Text
                = ""+mc02[0]+"";
        }

        /// <summary>
        /// Occupies the same 40-wide slot at the same height as the minute combo box, so the two
        /// editors overlap when both are open.
        /// </summary>
        private void Creat_textBoxConNode03SamplingMinute()
        {
            if (textBoxConNode03SamplingMinute != null)
            {
                textBoxConNode03SamplingMinute.Dispose();
            }
            textBoxConNode03SamplingMinute = new TextBox();
            panelConNode03.Controls.Add(textBoxConNode03SamplingMinute);
            textBoxConNode03SamplingMinute.BringToFront();
            textBoxConNode03SamplingMinute.Focus();
            textBoxConNode03SamplingMinute.Location =
                new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            textBoxConNode03SamplingMinute.Size =
                new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03SamplingMinute.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03SamplingMinute.BringToFront();
            textBoxConNode03SamplingMinute.Focus();
            int[] mc02 =
                PDAT_C1Parameter.Convert_SamplingTime(
                    PDAT_M1Parameter.Remote[3].Sampling);
            // Element 1 of the split is the minute part, matching the label's first placeholder.
            textBoxConNode03SamplingMinute.Text = string.Format("{0}",
                mc02[1]);
            textBoxConNode03SamplingMinute.DoubleClick +=
                new EventHandler(this.textBoxConNode03SamplingMinute_DoubleClick);
        }

        /// <summary>
        /// Replaces only the whole-minute part of Sampling and keeps the remainder below one
        /// minute. With Sampling 125000 (2 min 5 s) and 3 typed, iqs is 180000, the remainder is
        /// 125000 % 60000 = 5000, and Sampling becomes 185000. Text that does not parse as an
        /// unsigned integer, such as a blank, a minus sign or letters, leaves Sampling and
        /// ParamChanged unchanged.
        /// </summary>
        private void textBoxConNode03SamplingMinute_DoubleClick(object sender, EventArgs e)
        {
            UInt64 ir = 0;
            UInt64 iqs = 0;
            if (UInt64.TryParse(textBoxConNode03SamplingMinute.Text, out ir))
            {
                iqs = ir * 60000;
                ir = PDAT_M1Parameter.Remote[3].Sampling%60000;
                PDAT_M1Parameter.Remote[3].Sampling
                     = iqs + ir;
                PDAT_M1Parameter.ParamChanged = true;
            }
            // The label is refilled only once the seconds box is already closed; closing the
            // minute box first leaves the caption showing until the seconds box is done.
            if (textBoxConNode03SamplingSecond.IsDisposed)
            {
                int[] mc02 =
                    PDAT_C1Parameter.Convert_SamplingTime(
                        PDAT_M1Parameter.Remote[3].Sampling);
                labelConNode03Sampling.Text = string.Format(FormatlabelConNodeSampling,
                    mc02[1],
                    mc02[0]);
            }
            textBoxConNode03SamplingMinute.Dispose();
        }

        private void Creat_textBoxConNode03SamplingSecond()
        {
            if (textBoxConNode03SamplingSecond != null)
            {
                textBoxConNode03SamplingSecond.Dispose();
            }
            textBoxConNode03SamplingSecond = new TextBox();
            panelConNode03.Controls.Add(textBoxConNode03SamplingSecond);
            textBoxConNode03SamplingSecond.BringToFront();
            textBoxConNode03SamplingSecond.Location =
                new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            textBoxConNode03SamplingSecond.Size =
                new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode03SamplingSecond.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxConNode03SamplingSecond.BringToFront();
            textBoxConNode03SamplingSecond.Focus();
            int[] mc02 =
                PDAT_C1Parameter.Convert_SamplingTime(
                    PDAT_M1Parameter.Remote[3].Sampling);
            // Element 0 of the split is the seconds part.
            textBoxConNode03SamplingSecond.Text = string.Format("{0}",
                mc02[0]);
            textBoxConNode03SamplingSecond.DoubleClick +=
                new EventHandler(this.textBoxConNode03SamplingSecond_DoubleClick);
        }

        /// <summary>
        /// Replaces the sub-minute part with the typed seconds: Sampling/60000*60000 truncates to
        /// whole minutes, which also drops any milliseconds. With Sampling 125000 and 30 typed, ir
        /// is 120000 and Sampling becomes 150000.
        /// </summary>
        private void textBoxConNode03SamplingSecond_DoubleClick(object sender, EventArgs e)
        {
            UInt64 iqs = 0;
            UInt64 ir = 0;
            if (UInt64.TryParse(textBoxConNode03SamplingSecond.Text, out iqs))
            {
                iqs = iqs * 1000;
                ir = PDAT_M1Parameter.Remote[3].Sampling/60000*60000;
                PDAT_M1Parameter.Remote[3].Sampling
                     = ir + iqs;
                // A result below Minimun_Sampling, such as 0 minutes and 0 seconds, is raised to
                // that constant before ParamChanged is set.
                if (PDAT_M1Parameter.Remote[3].Sampling < PDAT_M1Constant.Minimun_Sampling)
                {
                    PDAT_M1Parameter.Remote[3].Sampling = PDAT_M1Constant.Minimun_Sampling;
                }
                PDAT_M1Parameter.ParamChanged = true;
            }
            // Mirrors the minute handler: whichever box is closed second refreshes the label.
            if (textBoxConNode03SamplingMinute.IsDisposed)
            {
                int[] mc02 =
                    PDAT_C1Parameter.Convert_SamplingTime(
                        PDAT_M1Parameter.Remote[3].Sampling);
                labelConNode03Sampling.Text = string.Format(FormatlabelConNodeSampling,
                    mc02[1],
                    mc02[0]);
            }
            textBoxConNode03SamplingSecond.Dispose();
        }

        /// <summary>
        /// WinForms raises Click for the first click of the pair before DoubleClick, so the click
        /// handler has already placed the text boxes at these spots; the combo boxes are created
        /// after them and brought to the front.
        /// </summary>
        private void labelConNode03Sampling_DoubleClick(object sender, EventArgs e)
        {
            Creat_comboBoxBoxConNode03SamplingMinute();
            Creat_comboBoxBoxConNode03SamplingSecond();
            labelConNode03Sampling.Text = "測定時間";
        }

        /// <summary>
        /// Choices come from PDAT_C1Parameter.MeasureMinute, each shown with ToString; the box
        /// opens on the stored whole minutes, e.g. 185000 / 60000 = 3.
        /// </summary>
        private void Creat_comboBoxBoxConNode03SamplingMinute()
        {
            if (comboBoxBoxConNode03SamplingMinute != null)
            {
                comboBoxBoxConNode03SamplingMinute.Dispose();
            }
            comboBoxBoxConNode03SamplingMinute = new ComboBox();
            panelConNode03.Controls.Add(comboBoxBoxConNode03SamplingMinute);
            comboBoxBoxConNode03SamplingMinute.Focus();
            comboBoxBoxConNode03SamplingMinute.BringToFront();
            comboBoxBoxConNode03SamplingMinute.Location =
                new Point((int)(52 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode03SamplingMinute.Size =
                new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode03SamplingMinute.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            comboBoxBoxConNode03SamplingMinute.Items.Clear();
            for (int count = 0; count < PDAT_C1Parameter.MeasureMinute.Length; count++)
            {
                comboBoxBoxConNode03SamplingMinute.Items.Add(
                    PDAT_C1Parameter.MeasureMinute[count].ToString());
            }
            comboBoxBoxConNode03SamplingMinute.Text =
                (PDAT_M1Parameter.Remote[3].Sampling/60000).ToString();
            comboBoxBoxConNode03SamplingMinute.SelectionChangeCommitted +=
                new EventHandler(this.comboBoxBoxConNode03SamplingMinute_SelectionChangeCommitted);
        }

        /// <summary>
        /// Applies the same minute split as the text box handler and copies the chosen value into
        /// the minute text box so both editors agree. The label is refilled here unconditionally,
        /// before the combo is disposed.
        /// </summary>
        private void comboBoxBoxConNode03SamplingMinute_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt64 ir = 0;
            UInt64 iqs = 0;
            if (UInt64.TryParse(
                comboBoxBoxConNode03SamplingMinute.Items[comboBoxBoxConNode03SamplingMinute.SelectedIndex].ToString(),
                out ir))
            {
                textBoxConNode03SamplingMinute.Text = ir.ToString();
                iqs = ir * 60000;
                ir = PDAT_M1Parameter.Remote[3].Sampling%60000;
                PDAT_M1Parameter.Remote[3].Sampling
                     = iqs + ir;
                PDAT_M1Parameter.ParamChanged = true;
            }
            int[] mc02 =
                PDAT_C1Parameter.Convert_SamplingTime(
                    PDAT_M1Parameter.Remote[3].Sampling);
            labelConNode03Sampling.Text = string.Format(FormatlabelConNodeSampling,
                mc02[1],
                mc02[0]);
            comboBoxBoxConNode03SamplingMinute.Dispose();
        }

        /// <summary>
        /// Choices come from PDAT_C1Parameter.MeasureSecond. The box opens showing 0, because the
        /// last assignment to Text wins.
        /// </summary>
        private void Creat_comboBoxBoxConNode03SamplingSecond()
        {
            if (comboBoxBoxConNode03SamplingSecond != null)
            {
                comboBoxBoxConNode03SamplingSecond.Dispose();
            }
            comboBoxBoxConNode03SamplingSecond = new ComboBox();
            panelConNode03.Controls.Add(comboBoxBoxConNode03SamplingSecond);
            comboBoxBoxConNode03SamplingSecond.BringToFront();
            comboBoxBoxConNode03SamplingSecond.Location =
                new Point((int)(95 * MagnifXMainWindow), (int)(192 * MagnifYMainWindow));
            comboBoxBoxConNode03SamplingSecond.Size =
                new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxBoxConNode03SamplingSecond.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            comboBoxBoxConNode03SamplingSecond.Items.Clear();
            for (int count = 0; count < PDAT_C1Parameter.MeasureSecond.Length; count++)
            {
                comboBoxBoxConNode03SamplingSecond.Items.Add(
                    PDAT_C1Parameter.MeasureSecond[count].ToString());
            }
            comboBoxBoxConNode03SamplingSecond.Text =
                (PDAT_M1Parameter.Remote[3].Sampling/60000).ToString();
            comboBoxBoxConNode03SamplingSecond.Text = "0";
            comboBoxBoxConNode03SamplingSecond.SelectionChangeCommitted +=
                new EventHandler(this.comboBoxBoxConNode03SamplingSecond_SelectionChangeCommitted);
        }

        /// <summary>
        /// Keeps the whole minutes and sets the sub-minute part to the chosen seconds times 1000;
        /// with Sampling 185000 and 20 chosen, the result is 180000 + 20000 = 200000. The label is
        /// refilled only when the minute combo was never created or is already disposed; with both
        /// open, the minute commit, which always refreshes, settles the label.
        /// </summary>
        private void comboBoxBoxConNode03SamplingSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UInt64 iqs = 0;
            UInt64 ir = 0;
            if (UInt64.TryParse(
                comboBoxBoxConNode03SamplingSecond.Items[comboBoxBoxConNode03SamplingSecond.SelectedIndex].ToString(),
                out iqs))
            {
                textBoxConNode03SamplingSecond.Text = iqs.ToString();
                ir = PDAT_M1Parameter.Remote[3].Sampling/60000*60000;
                
                PDAT_M1Parameter.Remote[3].Sampling
                     = ir + iqs * 1000;
                PDAT_M1Parameter.ParamChanged = true;
            }
            // Disposed before the check, so this combo is closed whichever branch follows.
            comboBoxBoxConNode03SamplingSecond.Dispose();
            if (comboBoxBoxConNode03SamplingMinute == null || comboBoxBoxConNode03SamplingMinute.IsDisposed)
            {
                int[] mc02 =
                    PDAT_C1Parameter.Convert_SamplingTime(
                        PDAT_M1Parameter.Remote[3].Sampling);
                labelConNode03Sampling.Text = string.Format(
                    FormatlabelConNodeSampling,
                    mc02[1],
                    mc02[0]);
            }
        }

        /// <summary>
        /// Read-only reading with no click handler; internal temperature and voltage share one row.
        /// </summary>
        private void Creat_labelConNode03InternalTemp()
        {
            if (labelConNode03InternalTemp != null)
            {
                labelConNode03InternalTemp.Dispose();
            }
            labelConNode03InternalTemp = new Label();
            panelConNode03.Controls.Add(labelConNode03InternalTemp);

            labelConNode03InternalTemp.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode03InternalTemp.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03InternalTemp.AutoSize = true;
            labelConNode03InternalTemp.Text =
                string.Format(FormatlabelConNodeInternalTemp,
                    PDAT_M1Parameter.Remote[3].InternalTemp);
        }

        private void Creat_labelConNode03Voltage()
        {
            if (labelConNode03Voltage != null)
            {
                labelConNode03Voltage.Dispose();
            }
            labelConNode03Voltage = new Label();
            panelConNode03.Controls.Add(labelConNode03Voltage);

            labelConNode03Voltage.Location =
                new Point((int)(80 * MagnifXMainWindow), (int)(219 * MagnifYMainWindow));
            labelConNode03Voltage.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Voltage.AutoSize = true;
            labelConNode03Voltage.Text =
                string.Format(FormatlabelConNodeVoltage,
                    PDAT_M1Parameter.Remote[3].Voltage);
        }

        /// <summary>
        /// Read-only link quality reading on the row below temperature and voltage.
        /// </summary>
        private void Creat_labelConNode03Last_LQI()
        {
            if (labelConNode03Last_LQI != null)
            {
                labelConNode03Last_LQI.Dispose();
            }
            labelConNode03Last_LQI = new Label();
            panelConNode03.Controls.Add(labelConNode03Last_LQI);

            labelConNode03Last_LQI.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode03Last_LQI.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03Last_LQI.AutoSize = true;
            labelConNode03Last_LQI.Text = string.Format(FormatlabelConNodeLast_LQI,
                PDAT_M1Parameter.Remote[3].Last_LQI);
        }

        /// <summary>
        /// Builds one number from two ADCBatt elements, element 1 weighted by 128; with [1] = 3 and
        /// [0] = 10 the shown value is 3*128 + 10 = 394.
        /// </summary>
        private void Creat_labelConNode03ADCBatt()
        {
            if (labelConNode03ADCBatt != null)
            {
                labelConNode03ADCBatt.Dispose();
            }
            labelConNode03ADCBatt = new Label();
            panelConNode03.Controls.Add(labelConNode03ADCBatt);

            labelConNode03ADCBatt.Location =
                new Point((int)(62 * MagnifXMainWindow), (int)(235 * MagnifYMainWindow));
            labelConNode03ADCBatt.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03ADCBatt.AutoSize = true;
            Int32 iqs = PDAT_M1Parameter.Remote[3].ADCBatt[1]*128 +
                        PDAT_M1Parameter.Remote[3].ADCBatt[0];
            labelConNode03ADCBatt.Text = string.Format(FormatlabelConNodeADCBatt, iqs);
        }

        /// <summary>
        /// Each of the three sensor labels shows the name EnumName_SensorKind gives for one
        /// AssignedSensor slot, stacked 17 design units apart.
        /// </summary>
        private void Creat_labelConNode03AssignedSensor0()
        {
            if (labelConNode03AssignedSensor0 != null)
            {
                labelConNode03AssignedSensor0.Dispose();
            }
            labelConNode03AssignedSensor0 = new Label();
            panelConNode03.Controls.Add(labelConNode03AssignedSensor0);

            labelConNode03AssignedSensor0.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            labelConNode03AssignedSensor0.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03AssignedSensor0.AutoSize = true;
            labelConNode03AssignedSensor0.Text = string.Format(FormatlabelConNodeAssignedSensor0,
                PDAT_C1Constant.EnumName_SensorKind(
                    PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor0));
        }

        private void Creat_labelConNode03AssignedSensor1()
        {
            if (labelConNode03AssignedSensor1 != null)
            {
                labelConNode03AssignedSensor1.Dispose();
            }
            labelConNode03AssignedSensor1 = new Label();
            panelConNode03.Controls.Add(labelConNode03AssignedSensor1);

            labelConNode03AssignedSensor1.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(277 * MagnifYMainWindow));
            labelConNode03AssignedSensor1.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03AssignedSensor1.AutoSize = true;
            labelConNode03AssignedSensor1.Text = string.Format(FormatlabelConNodeAssignedSensor1,
                PDAT_C1Constant.EnumName_SensorKind(
                    PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor1));
        }

        private void Creat_labelConNode03AssignedSensor2()
        {
            if (labelConNode03AssignedSensor2 != null)
            {
                labelConNode03AssignedSensor2.Dispose();
            }
            labelConNode03AssignedSensor2 = new Label();
            panelConNode03.Controls.Add(labelConNode03AssignedSensor2);

            labelConNode03AssignedSensor2.Location =
                new Point((int)(2 * MagnifXMainWindow), (int)(294 * MagnifYMainWindow));
            labelConNode03AssignedSensor2.Font =
                new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode03AssignedSensor2.AutoSize = true;
            labelConNode03AssignedSensor2.Text = string.Format(FormatlabelConNodeAssignedSensor2,
                PDAT_C1Constant.EnumName_SensorKind(
                    PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor2));
        }

        /// <summary>
        /// Disposing the old panel also disposes the controls inside it, while the child fields
        /// still refer to them; each child Creat_ method disposes its old control again and adds a
        /// new one, so they must run after this to fill the new panel. Size and position are design
        /// values scaled like every child.
        /// </summary>
        private void Creat_panelConNode03()
        {
            if (panelConNode03 != null)
            {
                panelConNode03.Dispose();
            }
            panelConNode03 = new Panel();
            tabPageMainPage0.Controls.Add(panelConNode03);

            panelConNode03.Location =
                new Point((int)(635 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            panelConNode03.Size =
                new Size((int)(633 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode03.BorderStyle =
                BorderStyle.FixedSingle;
            panelConNode03.BringToFront();

            panelConNode03.DoubleClick +=
                new EventHandler(this.panelConNode03_DoubleClick);
            panelConNode03.Click +=
                new EventHandler(this.panelConNode03_Click);
            panelConNode03.MouseHover +=
                new EventHandler(this.panelConNode03_MouseHover);
        }
        /// <summary>
        /// The drop flags are set elsewhere; resting the pointer over this panel completes a
        /// pending drop with index 3 and clears the flag, so a further hover does nothing more.
        /// </summary>
        private void panelConNode03_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // Product and node drops both target remote 3 through DestinationRemote, and a
                // lot number drop targets lot 3.
                PDAT_M1Parameter.DestinationRemote = 3;
                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
                ProductButtonDropped = false;
            }
            // A node drop also closes the node select and content panels once the assignment is
            // done.
            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 3;
                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }
            if (LotNumberButtonDropped)
            {
                PDAT_M1Parameter.DestinationLot = 3;
                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
                LotNumberButtonDropped = false;
            }
            // A sensor drop is cleared here without any assignment, so it has no effect on this
            // panel.
            SensorButtonDropped = false;
        }
    }
}
