/*
 * Builds and drives click-to-edit controls on panelConNode04Sensor2 for the PermittedMax,
 * PermittedMin, Unit, Percent, ADCA, ADCB, CoefA and CoefB settings of
 * PDAT_M1Parameter.Remote[4].Sensor2. A Creat_label method places a label showing the stored
 * value. Clicking that label calls the matching Creat_textBox or Creat_comboBox method, and the
 * label is then either hidden or has its text swapped for a caption while the editor sits on or
 * beside it. A left double-click in a text box parses the text into the shared Remote[4].Sensor2
 * record, sets PDAT_M1Parameter.ParamChanged, rewrites the label from the stored value and
 * disposes the box. Committing a unit choice also rewrites the four limit labels, because each of
 * them prints the unit. All positions, sizes and fonts are scaled by MagnifXMainWindow,
 * MagnifYMainWindow and MagnifFontSize, and every Creat method replaces its control instead of
 * reusing it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace GalnoDor
{
    /// <summary>
    /// PDAT_Model1_Measureクラスのフィールド、メソッド定義ファイル
    /// コンセントレーター関連のメソッド
    /// </summary>
    public partial class PDAT_Model1_Measure : Form
    {

        // <summary>
        /// CON_Node[4].Sensor2.PermittedMaxの入力エリアを表示する
        /// </summary>
        private void Creat_textBoxConNode04Sensor2PermittedMax()
        {
            // すでに存在する場合は解放する
            if (null != textBoxConNode04Sensor2PermittedMax)
            {
                // Disposing a WinForms control also removes it from the panel's Controls
                // collection and drops its event subscriptions, so calling this method twice
                // leaves exactly one PermittedMax box on the panel.
                textBoxConNode04Sensor2PermittedMax.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            textBoxConNode04Sensor2PermittedMax = new TextBox();
            // The box is added to the panel before it is positioned, so the Location set below is
            // relative to panelConNode04Sensor2 and not to the form.
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2PermittedMax);
            // Design coordinates are multiplied by the window scale factors and truncated to whole
            // pixels; with both factors at 1.25, the point (100, 80) becomes (125, 100).
            textBoxConNode04Sensor2PermittedMax.Location = new Point((int)(100F * MagnifXMainWindow), (int)(80F * MagnifYMainWindow));
            // The cast truncates rather than rounds, so a scaled width of 134.9 becomes 134; with
            // a factor of 1.5, the 90 by 20 design size becomes 135 by 30.
            textBoxConNode04Sensor2PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // The 8-point base size is scaled by MagnifFontSize, so a factor of 1.5 gives a
            // 12-point font in the family named by BasicFontName.
            textBoxConNode04Sensor2PermittedMax.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // Raising the box to the top of the panel's z-order lets it draw over any sibling
            // control that occupies the same area.
            textBoxConNode04Sensor2PermittedMax.BringToFront();
            // The stored double is shown with ToString, which uses the current culture;
            // Double.TryParse in the double-click handler parses with the same culture, so the
            // shown text reads back.
            textBoxConNode04Sensor2PermittedMax.Text = PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax.ToString();
            // A single left click only raises the changed flag; the stored value is written solely
            // by the double-click handler registered next.
            textBoxConNode04Sensor2PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2PermittedMax_MouseClick);
            textBoxConNode04Sensor2PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.PermittedMaxの入力エリア上でダブルクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// 入力ボックスを削除し、Labelを再表示する事によりラベル名を更新する
        /// </summary>
        private void textBoxConNode04Sensor2PermittedMax_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            // The initial value is never used, because outresult is read only after TryParse
            // succeeds and overwrites it.
            Double outresult = 0.00f;

            // Only a left double-click writes a value, but the label refresh and box disposal
            // after the switch run for every button, so any double-click closes the editor.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // When parsing fails, for example on "abc", PermittedMax keeps its previous
                    // value, yet ParamChanged is still set below; a successful parse of "12.5"
                    // stores 12.5.
                    if (Double.TryParse(textBoxConNode04Sensor2PermittedMax.Text, out outresult))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax = outresult;
                    }
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // A right double-click skips the write, so the editor closes and the label shows
                // the unchanged stored value.
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // The label text is rebuilt from the stored PermittedMax, not from the box text, using
            // a format chosen by sensor kind and filled with the value and the unit; after a
            // failed parse it therefore still shows the old value.
            labelConNode04Sensor2PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            // Makes the label visible again, because it is expected to be hidden while the box is
            // open.
            labelConNode04Sensor2PermittedMax.Visible = true;
            // The box is disposed first, which also takes it off the panel; the field is then
            // nulled so the next Creat call skips its Dispose branch.
            textBoxConNode04Sensor2PermittedMax.Dispose();
            textBoxConNode04Sensor2PermittedMax = null;
        }
        /// <summary>
        /// CON_Node[4].Sensor2.PermittedMaxの入力エリア上でクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// </summary>
        private void textBoxConNode04Sensor2PermittedMax_MouseClick(System.Object sender, MouseEventArgs e)
        {
            // A left single click sets ParamChanged as soon as the box is clicked, even if no
            // value is committed afterwards; other buttons do nothing.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }
        /// <summary>
        /// コンセントレーター関連ウィンドウ上部のCon_Node[4].Sensor2.PermittedMinを表示する
        /// </summary>
        private void Creat_labelConNode04Sensor2PermittedMin()
        {
            // すでに存在する場合は解放する
            if (null != labelConNode04Sensor2PermittedMin)
            {
                // Disposing removes the old label from the panel together with its Click
                // subscription, so recreating it never stacks duplicate labels or handlers.
                labelConNode04Sensor2PermittedMin.Dispose();
            }

            // CON_Node[4]のSensor2許容下限値を画面に表示する
            labelConNode04Sensor2PermittedMin = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2PermittedMin);
            // The label sits at design point (100, 100), the same point used for the PermittedMin
            // text box, so the box takes the label's place while editing.
            labelConNode04Sensor2PermittedMin.Location = new Point((int)(100F * MagnifXMainWindow), (int)(100F * MagnifYMainWindow));
            labelConNode04Sensor2PermittedMin.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // AutoSize lets the label grow to fit the formatted value plus unit, so no Size is set
            // here, unlike the text boxes.
            labelConNode04Sensor2PermittedMin.AutoSize = true;
            // The format string comes from EnumFormat_SensorKind for this sensor's Kind, which
            // lets the number of shown digits differ between sensor kinds; it receives
            // PermittedMin and Unit as its arguments.
            labelConNode04Sensor2PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            // Clicking the label is the only path shown here that opens the PermittedMin editor.
            labelConNode04Sensor2PermittedMin.Click += new EventHandler(labelConNode04Sensor2PermittedMin_Click);
        }

        /// <summary>
        /// CON_Node[4].Sensor2.PermittedMinの入力エリアを表示する
        /// </summary>
        private void labelConNode04Sensor2PermittedMin_Click(System.Object sender, System.EventArgs e)
        {
            // The box is built before the label is hidden; both share one position, so hiding the
            // label leaves only the box visible at that spot.
            Creat_textBoxConNode04Sensor2PermittedMin();
            labelConNode04Sensor2PermittedMin.Visible = false;
        }

        /// <summary>
        /// CON_Node[4].Sensor2.PermittedMinの入力エリアを表示する
        /// </summary>
        private void Creat_textBoxConNode04Sensor2PermittedMin()
        {
            // すでに存在する場合は解放する
            if (null != textBoxConNode04Sensor2PermittedMin)
            {
                // Any box left open by an earlier click is disposed, so a repeated label click
                // resets the editor to the stored value.
                textBoxConNode04Sensor2PermittedMin.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            textBoxConNode04Sensor2PermittedMin = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2PermittedMin);
            // The position matches the PermittedMin label exactly, so the box covers the label's
            // place while editing.
            textBoxConNode04Sensor2PermittedMin.Location = new Point((int)(100F * MagnifXMainWindow), (int)(100F * MagnifYMainWindow));
            textBoxConNode04Sensor2PermittedMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2PermittedMin.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // The editor starts from the stored PermittedMin in current-culture ToString form,
            // matching the culture used by TryParse on commit.
            textBoxConNode04Sensor2PermittedMin.Text = PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin.ToString();
            // Raising the box keeps it above the label and the other controls on
            // panelConNode04Sensor2.
            textBoxConNode04Sensor2PermittedMin.BringToFront();
            // Both mouse handlers must be wired for the editor to work: the double-click handler
            // is the only way shown here to store the value and close the box.
            textBoxConNode04Sensor2PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2PermittedMin_MouseClick);
            textBoxConNode04Sensor2PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2PermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.PermittedMinの入力エリア上でダブルクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// 入力ボックスを削除し、Labelを再表示する事によりラベル名を更新する
        /// </summary>
        private void textBoxConNode04Sensor2PermittedMin_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            // The value is only read after a successful TryParse, so this starting value never
            // reaches the stored setting.
            Double outresult = 0.00f;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Text that does not parse as a double under the current culture leaves
                    // PermittedMin unchanged, although ParamChanged is still raised below.
                    if (Double.TryParse(textBoxConNode04Sensor2PermittedMin.Text, out outresult))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin = outresult;
                    }
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // The label is refreshed from the stored PermittedMin rather than from the box text,
            // so it always shows what was actually kept.
            labelConNode04Sensor2PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            // Makes the label visible again after the label click handler hid it.
            labelConNode04Sensor2PermittedMin.Visible = true;
            // Nulling the field after Dispose lets Creat_textBoxConNode04Sensor2PermittedMin treat
            // the next edit as a fresh start.
            textBoxConNode04Sensor2PermittedMin.Dispose();
            textBoxConNode04Sensor2PermittedMin = null;
        }
        /// <summary>
        /// CON_Node[4].Sensor2.PermittedMinの入力エリア上でクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// </summary>
        private void textBoxConNode04Sensor2PermittedMin_MouseClick(System.Object sender, MouseEventArgs e)
        {
            // A left single click marks the parameters changed without writing any value; other
            // buttons are ignored.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// コンセントレーター関連ウィンドウ上部のCon_Node[4].Sensor2.Unitを表示する
        /// </summary>
        private void Creat_labelConNode04Sensor2Unit()
        {
            // すでに存在する場合は解放する
            if (null != labelConNode04Sensor2Unit)
            {
                // Disposing detaches the old unit label from the panel, so each call leaves one
                // unit label and one Click subscription.
                labelConNode04Sensor2Unit.Dispose();
            }

            // CON_Node[4]のSensor2単位を画面に表示する
            labelConNode04Sensor2Unit = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2Unit);
            // The unit label is at design point (4, 120), the same point where the unit combo box
            // is placed, so the combo box takes its place during selection.
            labelConNode04Sensor2Unit.Location = new Point((int)(4F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            labelConNode04Sensor2Unit.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            labelConNode04Sensor2Unit.AutoSize = true;
            // Only the stored Unit string is shown here; the limit labels print the same string
            // through their own format strings.
            labelConNode04Sensor2Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2Unit.Click += new EventHandler(labelConNode04Sensor2Unit_Click);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.Unitの入力エリアを表示する
        /// </summary>
        private void labelConNode04Sensor2Unit_Click(System.Object sender, System.EventArgs e)
        {
            // The label is hidden before the combo box is built at the same position, so the two
            // never show together.
            labelConNode04Sensor2Unit.Visible = false;
            Creat_comboBoxConNode04Sensor2Unit();
        }

        /// <summary>
        /// CON_Node[4].Sensor2.Unitの入力エリアを表示する
        /// </summary>
        private void Creat_comboBoxConNode04Sensor2Unit()
        {
            // すでに存在する場合は解放する
            if (null != comboBoxConNode04Sensor2Unit)
            {
                // An open combo box from an earlier click is disposed, which removes it and its
                // SelectionChangeCommitted subscription from the panel.
                comboBoxConNode04Sensor2Unit.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            comboBoxConNode04Sensor2Unit = new ComboBox();
            panelConNode04Sensor2.Controls.Add(comboBoxConNode04Sensor2Unit);
            // The combo box shares the unit label's design point (4, 120) and is narrower than the
            // value boxes, at 75 scaled units.
            comboBoxConNode04Sensor2Unit.Location = new Point((int)(4F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            comboBoxConNode04Sensor2Unit.Size = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxConNode04Sensor2Unit.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // SelectionChangeCommitted fires only when the user commits a choice, not when Text or
            // Items are set in code, so the setup below does not trigger a commit.
            comboBoxConNode04Sensor2Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode04Sensor2Unit_SelectionChangeCommitted);
            comboBoxConNode04Sensor2Unit.BringToFront();
            // The Items list of a freshly created ComboBox starts empty, so this clear has no
            // effect on the list built below.
            comboBoxConNode04Sensor2Unit.Items.Clear();

            // The initial text is taken from the sensor Kind through EnumName_Unit, not from the
            // stored Unit string, so it can differ from what the unit label shows.
            comboBoxConNode04Sensor2Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[4].Sensor2.Kind);
            // The list is filled by position, and the commit handler stores the chosen entry's
            // text as the unit; entries are added after Text is set, so they do not replace it.
            comboBoxConNode04Sensor2Unit.Items.Add("度C");
            comboBoxConNode04Sensor2Unit.Items.Add("kPa");
            comboBoxConNode04Sensor2Unit.Items.Add("%RH");
            comboBoxConNode04Sensor2Unit.Items.Add("l/m");
            comboBoxConNode04Sensor2Unit.Items.Add("mA");
            comboBoxConNode04Sensor2Unit.Items.Add("G");
            comboBoxConNode04Sensor2Unit.Items.Add("度");
            comboBoxConNode04Sensor2Unit.Items.Add("??");
            comboBoxConNode04Sensor2Unit.Items.Add("度C");
            comboBoxConNode04Sensor2Unit.Items.Add("kPa");
            comboBoxConNode04Sensor2Unit.Items.Add("%RH");
            comboBoxConNode04Sensor2Unit.Items.Add("l/m");
            comboBoxConNode04Sensor2Unit.Items.Add("PPM");
            comboBoxConNode04Sensor2Unit.Items.Add("PPM");
            comboBoxConNode04Sensor2Unit.Items.Add("  ");
        }
        /// <summary>
        /// CON_Node[4].Sensor2.Unitの入力エリアで選択が確定された時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// 入力ボックスを削除し、Labelを再表示する事によりラベル名を更新する
        /// </summary>
        private void comboBoxConNode04Sensor2Unit_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            // The unit is stored as the text of the selected item, read back through
            // SelectedIndex, so any entry, including the blank one, becomes the Unit string
            // exactly as listed.
            PDAT_M1Parameter.Remote[4].Sensor2.Unit = comboBoxConNode04Sensor2Unit.Items[comboBoxConNode04Sensor2Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            // Each label that embeds the unit is rewritten right after the change, so the unit
            // label and every limit label agree with the new Unit.
            labelConNode04Sensor2Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            // DisplayMax and DisplayMin are refreshed along with the permitted limits, because
            // each of their format strings also takes Unit as an argument.
            labelConNode04Sensor2DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            labelConNode04Sensor2PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor2.Kind,0), PDAT_M1Parameter.Remote[4].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor2.Unit);
            // The unit label is shown again over the spot the combo box is leaving.
            labelConNode04Sensor2Unit.Visible = true;
            // Dispose takes the combo box off the panel, and the next label click disposes this
            // field again before building a new one.
            comboBoxConNode04Sensor2Unit.Dispose();
        }

        /// <summary>
        /// コンセントレーター関連ウィンドウ上部のCon_Node[4].Sensor2.Percentを表示する
        /// </summary>
        private void Creat_labelConNode04Sensor2Percent()
        {
            // すでに存在する場合は解放する
            if (null != labelConNode04Sensor2Percent)
            {
                // Disposing the old Percent label removes it and its Click subscription from the
                // panel before the new label is made.
                labelConNode04Sensor2Percent.Dispose();
            }

            // CON_Node[4]のSensor2パーセント値を画面に表示する
            labelConNode04Sensor2Percent = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2Percent);
            // The Percent label sits at design point (70, 120) on the same row as the unit label,
            // to its right.
            labelConNode04Sensor2Percent.Location = new Point((int)(70F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            labelConNode04Sensor2Percent.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            labelConNode04Sensor2Percent.AutoSize = true;
            // The stored Percent is formatted with the shared FormatlabelConNodeSensorPercent
            // string, which is also used by the double-click handler when it restores the label.
            labelConNode04Sensor2Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor2.Percent);
            labelConNode04Sensor2Percent.Click += new EventHandler(labelConNode04Sensor2Percent_Click);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.Percentの入力エリアを表示する
        /// </summary>
        private void labelConNode04Sensor2Percent_Click(System.Object sender, System.EventArgs e)
        {
            // The label stays visible here; instead its value text is swapped for the
            // NamelabelConNodeSensorPercent caption, and the box to its right shows the editable
            // value.
            Creat_textBoxConNode04Sensor2Percent();
            // While the box is open, the value is shown only in the box, so the label is reduced
            // to its caption to avoid showing it twice.
            labelConNode04Sensor2Percent.Text = NamelabelConNodeSensorPercent;
        }

        /// <summary>
        /// CON_Node[4].Sensor2.Percentの入力エリアを表示する
        /// </summary>
        private void Creat_textBoxConNode04Sensor2Percent()
        {
            // すでに存在する場合は解放する
            if (null != textBoxConNode04Sensor2Percent)
            {
                textBoxConNode04Sensor2Percent.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            textBoxConNode04Sensor2Percent = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2Percent);
            // The box is placed at design x 120, right of the label's x 70, so the caption and the
            // box are read side by side.
            textBoxConNode04Sensor2Percent.Location = new Point((int)(120F * MagnifXMainWindow), (int)(120F * MagnifYMainWindow));
            textBoxConNode04Sensor2Percent.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2Percent.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // The stored Percent is shown through its own ToString, not through the label's format
            // string, so the box can show more digits than the label.
            textBoxConNode04Sensor2Percent.Text = PDAT_M1Parameter.Remote[4].Sensor2.Percent.ToString();
            textBoxConNode04Sensor2Percent.BringToFront();
            textBoxConNode04Sensor2Percent.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2Percent_MouseClick);
            textBoxConNode04Sensor2Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2Percent_MouseDoubleClick);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.Percentの入力エリア上でダブルクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// 入力ボックスを削除し、Labelを再表示する事によりラベル名を更新する
        /// </summary>
        private void textBoxConNode04Sensor2Percent_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            // Percent is parsed as a float, not a double, so the value is stored with single
            // precision.
            float outresult = 0.00f;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // If the text does not parse as a float, Percent keeps its old value, but
                    // ParamChanged is still set below.
                    if (float.TryParse(textBoxConNode04Sensor2Percent.Text, out outresult))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.Percent = outresult;
                    }
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Restores the label from the caption back to the formatted stored value, using the
            // same format as Creat_labelConNode04Sensor2Percent.
            labelConNode04Sensor2Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor2.Percent);
            // The Percent label is not hidden on this path, so this line only keeps it visible
            // after the edit.
            labelConNode04Sensor2Percent.Visible = true;
            // Disposing removes the box from the panel; nulling the field lets the next Creat call
            // skip its Dispose branch.
            textBoxConNode04Sensor2Percent.Dispose();
            textBoxConNode04Sensor2Percent = null;
        }

        /// <summary>
        /// COnsole.ConNode[4].Sensor2.Percentの入力エリア上でクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// </summary>
        private void textBoxConNode04Sensor2Percent_MouseClick(System.Object sender, MouseEventArgs e)
        {
            // A left single click raises the changed flag immediately, before any value is
            // committed.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }
        
        /// <summary>
        /// コンセントレーター関連ウィンドウ上部のCon_Node[4].Sensor2.ADCAを表示する
        /// </summary>
        private void Creat_labelConNode04Sensor2ADCA()
        {
            // すでに存在する場合は解放する
            if (null != labelConNode04Sensor2ADCA)
            {
                // The old ADCA label is disposed and so removed from the panel, preventing a
                // second label and a duplicate Click handler.
                labelConNode04Sensor2ADCA.Dispose();
            }

            // CON_Node[4]のSensor2 ADCA値を画面に表示する
            labelConNode04Sensor2ADCA = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2ADCA);
            labelConNode04Sensor2ADCA.Location = new Point((int)(2F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            labelConNode04Sensor2ADCA.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            labelConNode04Sensor2ADCA.AutoSize = true;
            // ADCA is shown with eight fixed decimals: 0.123456789 appears as 0.12345679 and 1.5
            // appears as 1.50000000.
            labelConNode04Sensor2ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor2.ADCA);
            labelConNode04Sensor2ADCA.Click += new EventHandler(labelConNode04Sensor2ADCA_Click);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.ADCAの入力エリアを表示する
        /// </summary>
        private void labelConNode04Sensor2ADCA_Click(System.Object sender, System.EventArgs e)
        {
            // As with Percent, the label stays visible: its text becomes the
            // NamelabelConNodeSensorADCA caption, and the box opens to its right.
            Creat_textBoxConNode04Sensor2ADCA();
            labelConNode04Sensor2ADCA.Text = NamelabelConNodeSensorADCA;
        }

        /// <summary>
        /// CON_Node[4].Sensor2.ADCAの入力エリアを表示する
        /// </summary>
        private void Creat_textBoxConNode04Sensor2ADCA()
        {
            // すでに存在する場合は解放する
            if (null != textBoxConNode04Sensor2ADCA)
            {
                textBoxConNode04Sensor2ADCA.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            textBoxConNode04Sensor2ADCA = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2ADCA);
            // The box starts at design x 62, clear of the caption that begins at x 2 on the same
            // row.
            textBoxConNode04Sensor2ADCA.Location = new Point((int)(62F * MagnifXMainWindow), (int)(140F * MagnifYMainWindow));
            textBoxConNode04Sensor2ADCA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2ADCA.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // The box uses the same eight-decimal format as the label, so committing it unchanged
            // stores the rounded value; for example, 0.123456789 is written back as 0.12345679.
            textBoxConNode04Sensor2ADCA.Text = String.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor2.ADCA);
            textBoxConNode04Sensor2ADCA.BringToFront();
            textBoxConNode04Sensor2ADCA.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2ADCA_MouseClick);
            textBoxConNode04Sensor2ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2ADCA_MouseDoubleClick);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.ADCAの入力エリア上でダブルクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// 入力ボックスを削除し、Labelを再表示する事によりラベル名を更新する
        /// </summary>
        private void textBoxConNode04Sensor2ADCA_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            // The starting value is unused, because the field is assigned only from a successful
            // TryParse.
            Double outresult = 0.00f;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A failed parse keeps the previous ADCA, while ParamChanged is raised
                    // regardless.
                    if (Double.TryParse(textBoxConNode04Sensor2ADCA.Text, out outresult))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.ADCA = outresult;
                    }
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Replaces the caption with the formatted stored ADCA; the label was never hidden, so
            // no Visible change is needed here.
            labelConNode04Sensor2ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor2.ADCA);
            // The box is disposed and the field nulled, so reopening always rebuilds the box from
            // the stored ADCA.
            textBoxConNode04Sensor2ADCA.Dispose();
            textBoxConNode04Sensor2ADCA = null;
        }

        /// <summary>
        /// COnsole_CON_Node[4].Sensor2.ADCAの入力エリア上でクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// </summary>
        private void textBoxConNode04Sensor2ADCA_MouseClick(System.Object sender, MouseEventArgs e)
        {
            // A left single click marks the parameters changed; a right click or any other button
            // does nothing.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// コンセントレーター関連ウィンドウ上部のCon_Node[4].Sensor2.ADCBを表示する
        /// </summary>
        private void Creat_labelConNode04Sensor2ADCB()
        {
            // すでに存在する場合は解放する
            if (null != labelConNode04Sensor2ADCB)
            {
                // The old ADCB label is disposed before the new one is made, so only one label and
                // one Click handler remain.
                labelConNode04Sensor2ADCB.Dispose();
            }

            // CON_Node[4]のSensor2 ADCB値を画面に表示する
            labelConNode04Sensor2ADCB = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2ADCB);
            labelConNode04Sensor2ADCB.Location = new Point((int)(2F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            labelConNode04Sensor2ADCB.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            labelConNode04Sensor2ADCB.AutoSize = true;
            // The ADCB label shows six fixed decimals, for example 2.5 as 2.500000, which is two
            // fewer than the ADCA label.
            labelConNode04Sensor2ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor2.ADCB);
            labelConNode04Sensor2ADCB.Click += new EventHandler(labelConNode04Sensor2ADCB_Click);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.ADCBの入力エリアを表示する
        /// </summary>
        private void labelConNode04Sensor2ADCB_Click(System.Object sender, System.EventArgs e)
        {
            // The box opens to the right of the label, and the label text changes to the
            // NamelabelConNodeSensorADCB caption until the edit is committed.
            Creat_textBoxConNode04Sensor2ADCB();
            labelConNode04Sensor2ADCB.Text = NamelabelConNodeSensorADCB;
        }

        /// <summary>
        /// CON_Node[4].Sensor2.ADCBの入力エリアを表示する
        /// </summary>
        private void Creat_textBoxConNode04Sensor2ADCB()
        {
            // すでに存在する場合は解放する
            if (null != textBoxConNode04Sensor2ADCB)
            {
                textBoxConNode04Sensor2ADCB.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            textBoxConNode04Sensor2ADCB = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2ADCB);
            // Uses the same column, x 62, as the other value boxes, on the ADCB row at y 160.
            textBoxConNode04Sensor2ADCB.Location = new Point((int)(62F * MagnifXMainWindow), (int)(160F * MagnifYMainWindow));
            textBoxConNode04Sensor2ADCB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2ADCB.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // The box text comes from FormattextBoxCalibrationSimpleNewValue, not from the label's
            // six-decimal format, so the box and the label can show different digit counts.
            textBoxConNode04Sensor2ADCB.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[4].Sensor2.ADCB);
            textBoxConNode04Sensor2ADCB.BringToFront();
            textBoxConNode04Sensor2ADCB.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2ADCB_MouseClick);
            textBoxConNode04Sensor2ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2ADCB_MouseDoubleClick);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.ADCBの入力エリア上でダブルクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// 入力ボックスを削除し、Labelを再表示する事によりラベル名を更新する
        /// </summary>
        private void textBoxConNode04Sensor2ADCB_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            // The starting value is never stored, because outresult is used only after TryParse
            // succeeds.
            Double outresult = 0.00f;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // Unparseable text leaves ADCB as it was, but ParamChanged is still set below.
                    if (Double.TryParse(textBoxConNode04Sensor2ADCB.Text, out outresult))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.ADCB = outresult;
                    }
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Rebuilds the six-decimal label from the stored ADCB, replacing the caption set by
            // the label click.
            labelConNode04Sensor2ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor2.ADCB);
            textBoxConNode04Sensor2ADCB.Dispose();
            textBoxConNode04Sensor2ADCB = null;
        }

        /// <summary>
        /// COnsole_CON_Node[4].Sensor2.ADCBの入力エリア上でクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// </summary>
        private void textBoxConNode04Sensor2ADCB_MouseClick(System.Object sender, MouseEventArgs e)
        {
            // A left single click raises ParamChanged without storing anything; other buttons are
            // ignored.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// コンセントレーター関連ウィンドウ上部のCon_Node[4].Sensor2.CoefAを表示する
        /// </summary>
        private void Creat_labelConNode04Sensor2CoefA()
        {
            // すでに存在する場合は解放する
            if (null != labelConNode04Sensor2CoefA)
            {
                // Disposing the previous CoefA label removes it from the panel before the new one
                // is created.
                labelConNode04Sensor2CoefA.Dispose();
            }

            // CON_Node[4]のSensor2係数Aを画面に表示する
            labelConNode04Sensor2CoefA = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2CoefA);
            labelConNode04Sensor2CoefA.Location = new Point((int)(2F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            labelConNode04Sensor2CoefA.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            labelConNode04Sensor2CoefA.AutoSize = true;
            // The CoefA label uses the shared FormatlabelRemoteSensorContent_SensorCoefA string,
            // which the double-click handler reuses when it restores the label.
            labelConNode04Sensor2CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor2.CoefA);
            labelConNode04Sensor2CoefA.Click += new EventHandler(labelConNode04Sensor2CoefA_Click);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.CoefAの入力エリアを表示する
        /// </summary>
        private void labelConNode04Sensor2CoefA_Click(System.Object sender, System.EventArgs e)
        {
            // The label text is swapped for the NamelabelConNodeSensorCoefA caption while the box
            // to its right holds the value.
            Creat_textBoxConNode04Sensor2CoefA();
            labelConNode04Sensor2CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        /// <summary>
        /// CON_Node[4].Sensor2.CoefAの入力エリアを表示する
        /// </summary>
        private void Creat_textBoxConNode04Sensor2CoefA()
        {
            // すでに存在する場合は解放する
            if (null != textBoxConNode04Sensor2CoefA)
            {
                textBoxConNode04Sensor2CoefA.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            textBoxConNode04Sensor2CoefA = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2CoefA);
            // The CoefA box uses the value column at design x 62 and the CoefA row at y 180.
            textBoxConNode04Sensor2CoefA.Location = new Point((int)(62F * MagnifXMainWindow), (int)(180F * MagnifYMainWindow));
            textBoxConNode04Sensor2CoefA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode04Sensor2CoefA.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // CoefA is shown with FormattextBoxCalibrationSimpleNewValue, the same format used for
            // the ADCB box.
            textBoxConNode04Sensor2CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[4].Sensor2.CoefA);
            textBoxConNode04Sensor2CoefA.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2CoefA_MouseClick);
            textBoxConNode04Sensor2CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2CoefA_MouseDoubleClick);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.CoefAの入力エリア上でダブルクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// 入力ボックスを削除し、Labelを再表示する事によりラベル名を更新する
        /// </summary>
        private void textBoxConNode04Sensor2CoefA_MouseDoubleClick(System.Object sender, MouseEventArgs e)
        {
            // outresult is read only inside the successful-parse branch, so this starting value is
            // never written.
            Double outresult = 0.00f;

            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // If the text is not a valid double under the current culture, CoefA stays as
                    // it was, while the changed flag is set anyway.
                    if (Double.TryParse(textBoxConNode04Sensor2CoefA.Text, out outresult))
                    {
                        PDAT_M1Parameter.Remote[4].Sensor2.CoefA = outresult;
                    }
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
            // Restores the label to the formatted stored CoefA, which replaces the caption set
            // when the label was clicked.
            labelConNode04Sensor2CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor2.CoefA);
            textBoxConNode04Sensor2CoefA.Dispose();
            textBoxConNode04Sensor2CoefA = null;
        }

        /// <summary>
        /// CON_Node[4].Sensor2.CoefAの入力エリア上でクリックされた時に呼び出されるイベント
        /// Informationテーブルを更新する
        /// </summary>
        private void textBoxConNode04Sensor2CoefA_MouseClick(System.Object sender, MouseEventArgs e)
        {
            // A left single click sets ParamChanged even when no value is committed later; other
            // buttons do nothing.
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 値が変更されたので、変更ありをtrueにする。
                    PDAT_M1Parameter.ParamChanged = true;

                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// コンセントレーター関連ウィンドウ上部のCon_Node[4].Sensor2.CoefBを表示する
        /// </summary>
        private void Creat_labelConNode04Sensor2CoefB()
        {
            // すでに存在する場合は解放する
            if (null != labelConNode04Sensor2CoefB)
            {
                // The old CoefB label is disposed, which removes it from the panel together with
                // its Click subscription.
                labelConNode04Sensor2CoefB.Dispose();
            }

            // CON_Node[4]のSensor2係数Bを画面に表示する
            labelConNode04Sensor2CoefB = new Label();
            panelConNode04Sensor2.Controls.Add(labelConNode04Sensor2CoefB);
            // The CoefB label is on the last row of the panel shown here, at design y 200.
            labelConNode04Sensor2CoefB.Location = new Point((int)(2F * MagnifXMainWindow), (int)(200F * MagnifYMainWindow));
            labelConNode04Sensor2CoefB.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            labelConNode04Sensor2CoefB.AutoSize = true;
            // CoefB is shown with FormatlabelRemoteSensorContent_SensorCoefB, while its edit box
            // uses the round-trip form instead.
            labelConNode04Sensor2CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor2.CoefB);
            labelConNode04Sensor2CoefB.Click += new EventHandler(labelConNode04Sensor2CoefB_Click);
        }
        /// <summary>
        /// CON_Node[4].Sensor2.CoefBの入力エリアを表示する
        /// </summary>
        private void labelConNode04Sensor2CoefB_Click(System.Object sender, System.EventArgs e)
        {
            // The box opens beside the label, and the label text becomes the
            // NamelabelConNodeSensorCoefB caption during the edit.
            Creat_textBoxConNode04Sensor2CoefB();
            labelConNode04Sensor2CoefB.Text = NamelabelConNodeSensorCoefB;
        }

        /// <summary>
        /// CON_Node[4].Sensor2.CoefBの入力エリアを表示する
        /// </summary>
        private void Creat_textBoxConNode04Sensor2CoefB()
        {
            // すでに存在する場合は解放する
            if (null != textBoxConNode04Sensor2CoefB)
            {
                textBoxConNode04Sensor2CoefB.Dispose();
            }

            // CON_Node[4].Sensor2関連ボックスを画面に表示する
            textBoxConNode04Sensor2CoefB = new TextBox();
            panelConNode04Sensor2.Controls.Add(textBoxConNode04Sensor2CoefB);
            // The box uses the value column at design x 62 on the CoefB row.
            textBoxConNode04Sensor2CoefB.Location = new Point((int)(62F * MagnifXMainWindow), (int)(200F * MagnifYMainWindow));
            textBoxConNode04Sensor2CoefB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor2CoefB.Font = new Font(BasicFontName, 8.00f * MagnifFontSize);
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            textBoxConNode04Sensor2CoefB.Text = String.Format( "{0:R}", PDAT_M1Parameter.Remote[4].Sensor2.CoefB);
            // A single left click is handled by textBoxConNode04Sensor2CoefB_MouseClick and a
            // double-click by textBoxConNode04Sensor2CoefB_MouseDoubleClick.
            textBoxConNode04Sensor2CoefB.MouseClick += new MouseEventHandler(textBoxConNode04Sensor2CoefB_MouseClick);
            textBoxConNode04Sensor2CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode04Sensor2CoefB_MouseDoubleClick);
        }
    }
}
