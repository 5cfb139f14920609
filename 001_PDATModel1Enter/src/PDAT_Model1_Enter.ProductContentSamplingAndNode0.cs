/*
 * Builds the product-content controls at runtime and writes every edit straight into
 * PDAT_E1Parameter.Product[Selected_Product]: the acquisition method, the sampling time, and
 * whether node 0 and its three control sensors are assigned. Each Creat_ method disposes the
 * control its field still holds, makes a new one, adds it to its parent panel and scales position,
 * size and font by the window magnification factors. The method and sampling editors are
 * short-lived: they store their value when the user commits it, and then they dispose themselves.
 * The node and sensor panels set the shared Destinated_Node and Destinated_Sensor fields before
 * they assign a dropped button, toggle Assigned or open a select panel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Offers the five acquisition types by display name. The commit handler turns the chosen
        /// name back into a type with EnumType_Method, so each name that EnumName_Method produces
        /// has to convert back to the same type.
        /// </summary>
        private void Creat_comboBoxProductContentMethod()
        {
            // Disposing the old combo box first removes it from panelProductContent, so repeated
            // calls do not stack combo boxes at the same spot.
            if (comboBoxProductContentMethod != null) { comboBoxProductContentMethod.Dispose(); }
            comboBoxProductContentMethod = new ComboBox();
            panelProductContent.Controls.Add(comboBoxProductContentMethod);
            // Positions are in base units multiplied by the magnification factors, and the int
            // cast truncates. For example, with MagnifXEnterWindow at 1.5, X 55 becomes 82.5,
            // which is stored as 82.
            comboBoxProductContentMethod.Location = new Point((int)(55F * MagnifXEnterWindow), (int)(25F * MagnifYEnterWindow));
            comboBoxProductContentMethod.Size = new Size((int)(75F * MagnifXEnterWindow), (int)(15F * MagnifYEnterWindow));
            comboBoxProductContentMethod.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // セットする項目をリセットする
            comboBoxProductContentMethod.Items.Clear();
            // コンボボックスにセットする項目を追加する
            comboBoxProductContentMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.TimePoll));
            comboBoxProductContentMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.ADCEvent));
            comboBoxProductContentMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.TimerEvent));
            comboBoxProductContentMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.GPIOEvent));
            comboBoxProductContentMethod.Items.Add(PDAT_C1Constant.EnumName_Method(PDAT_C1Constant.Acquisition_Type.Continuous));
            // 選択されている項目をコンボボックスに表示する
            comboBoxProductContentMethod.Text = PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Method);
            // マウスで項目が選択された時のイベントハンドラの登録
            comboBoxProductContentMethod.SelectionChangeCommitted += new EventHandler(comboBoxProductContentMethod_SelectionChangeCommitted);
        }

        /// <summary>
        /// Looks up the item at SelectedIndex, converts its name to the enum, stores it on the
        /// selected product and updates the label. It then disposes the combo box, so the box only
        /// exists while the user is choosing.
        /// </summary>
        private void comboBoxProductContentMethod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 選択された項目を変数にセット
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Method = PDAT_C1Constant.EnumType_Method(comboBoxProductContentMethod.Items[comboBoxProductContentMethod.SelectedIndex].ToString());
            // コンボボックスを削除する前にラベルの表示を変更する
            labelProductContentMethod.Text = String.Format("測定方法 {0}", PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Method));
            // コンボボックスを削除する
            comboBoxProductContentMethod.Dispose();
        }

        /// <summary>
        /// The label shows the stored sampling time split into minutes and seconds. One click on it
        /// opens free-entry text boxes, and a double-click opens combo boxes that hold fixed
        /// values.
        /// </summary>
        private void Creat_labelProductContentSampling()
        {
            if (labelProductContentSampling != null) { labelProductContentSampling.Dispose(); }
            labelProductContentSampling = new Label();
            panelProductContent.Controls.Add(labelProductContentSampling);
            labelProductContentSampling.Location = new Point((int)(250F * MagnifXEnterWindow), (int)(25F * MagnifYEnterWindow));
            labelProductContentSampling.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelProductContentSampling.AutoSize = true;
            // Convert_SamplingTime(int) splits the stored value into an array; every use in this
            // file reads seconds from [0] and minutes from [1]. The format string therefore takes
            // the minutes first and the seconds second.
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            labelProductContentSampling.Text = String.Format(FormatlabelProductContentSampling, sampling[1], sampling[0]);
            // ラベルがクリックされた時のイベント
            labelProductContentSampling.Click += new EventHandler(labelProductContentSampling_Click);
            // ラベルがダブルクリックされた時のイベント
            labelProductContentSampling.DoubleClick += new EventHandler(labelProductContentSampling_DoubleClick);
        }

        /// <summary>
        /// Swaps the time text for the label's plain name while the two text boxes are open.
        /// </summary>
        private void labelProductContentSampling_Click(object sender, EventArgs e)
        {
            // ラベルの表示を[測定時間]に戻す
            labelProductContentSampling.Text = NamelabelProductContentSampling;
            // The minutes and seconds boxes commit separately, each on its own double-click, and
            // the label is rebuilt only after both are done.
            Creat_textBoxProductContentSamplingMinutes();
            Creat_textBoxProductContentSamplingSeconds();
            // Marks the parameters as changed as soon as editing starts, even if neither box later
            // stores a new value.
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Text box for the minutes part, placed at X 300, to the right of the label at X 250.
        /// </summary>
        private void Creat_textBoxProductContentSamplingMinutes()
        {
            if (textBoxProductContentSamplingMinutes != null) { textBoxProductContentSamplingMinutes.Dispose(); }
            textBoxProductContentSamplingMinutes = new TextBox();
            panelProductContent.Controls.Add(textBoxProductContentSamplingMinutes);
            textBoxProductContentSamplingMinutes.Location = new Point((int)(300F * MagnifXEnterWindow), (int)(25F * MagnifYEnterWindow));
            textBoxProductContentSamplingMinutes.Size = new Size((int)(50F * MagnifXEnterWindow), (int)(18F * MagnifYEnterWindow));
            textBoxProductContentSamplingMinutes.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            textBoxProductContentSamplingMinutes.Focus();
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // Prefilled with the minutes part, [1], of the stored value.
            textBoxProductContentSamplingMinutes.Text = sampling[1].ToString();
            // ダブルクリックで入力を確定する
            textBoxProductContentSamplingMinutes.DoubleClick += new EventHandler(textBoxProductContentSamplingMinutes_DoubleClick);
        }

        /// <summary>
        /// Stores typed minutes together with the stored seconds, then disposes the box.
        /// </summary>
        private void textBoxProductContentSamplingMinutes_DoubleClick(object sender, EventArgs e)
        {
            // Re-splits the stored value so that [0] holds any seconds the other box has already
            // stored.
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // TryParse writes into sampling[1] directly and sets it to 0 when parsing fails. The
            // else branch therefore rebuilds the whole array from the stored value.
            if (int.TryParse(textBoxProductContentSamplingMinutes.Text, out sampling[1]))
            {
                // Recombines minutes and seconds into one stored value. For example, typing 2
                // while 30 seconds are stored saves 2 min 30 s. The parsed number is not
                // range-checked here.
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling = PDAT_C1Parameter.Convert_SamplingTime(sampling[1], sampling[0]);
            }
            else
            {
                sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            }
            // The label text is rebuilt only when the seconds box is already disposed, meaning
            // this is the second box of the pair to commit. Otherwise the label keeps showing its
            // plain name.
            if (textBoxProductContentSamplingSeconds.IsDisposed) { labelProductContentSampling.Text = String.Format(FormatlabelProductContentSampling, sampling[1], sampling[0]); }
            textBoxProductContentSamplingMinutes.Dispose();
        }

        /// <summary>
        /// Text box for the seconds part, placed 60 base units to the right of the minutes box.
        /// </summary>
        private void Creat_textBoxProductContentSamplingSeconds()
        {
            if (textBoxProductContentSamplingSeconds != null) { textBoxProductContentSamplingSeconds.Dispose(); }
            textBoxProductContentSamplingSeconds = new TextBox();
            panelProductContent.Controls.Add(textBoxProductContentSamplingSeconds);
            textBoxProductContentSamplingSeconds.Location = new Point((int)(360F * MagnifXEnterWindow), (int)(25F * MagnifYEnterWindow));
            textBoxProductContentSamplingSeconds.Size = new Size((int)(50F * MagnifXEnterWindow), (int)(18F * MagnifYEnterWindow));
            textBoxProductContentSamplingSeconds.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            textBoxProductContentSamplingSeconds.Focus();
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // Prefilled with the seconds part, [0].
            textBoxProductContentSamplingSeconds.Text = sampling[0].ToString();
            // ダブルクリックで入力を確定する
            textBoxProductContentSamplingSeconds.DoubleClick += new EventHandler(textBoxProductContentSamplingSeconds_DoubleClick);
        }

        /// <summary>
        /// Mirrors the minutes handler, but for seconds: it stores the typed seconds together with
        /// the stored minutes.
        /// </summary>
        private void textBoxProductContentSamplingSeconds_DoubleClick(object sender, EventArgs e)
        {
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // A failed parse leaves 0 in sampling[0], and the else branch below replaces that with
            // the stored value.
            if (int.TryParse(textBoxProductContentSamplingSeconds.Text, out sampling[0]))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling = PDAT_C1Parameter.Convert_SamplingTime(sampling[1], sampling[0]);
            }
            else
            {
                sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            }
            // Refreshes the label only when the minutes box has already committed and been
            // disposed.
            if (textBoxProductContentSamplingMinutes.IsDisposed) { labelProductContentSampling.Text = String.Format(FormatlabelProductContentSampling, sampling[1], sampling[0]); }
            textBoxProductContentSamplingSeconds.Dispose();
        }

        /// <summary>
        /// A double-click on the label also raised Click on its first click, which created the two
        /// text boxes. They are disposed here so that the combo boxes can take the same positions.
        /// </summary>
        private void labelProductContentSampling_DoubleClick(object sender, EventArgs e)
        {
            // ラベルの表示を[測定時間]に戻す
            labelProductContentSampling.Text = NamelabelProductContentSampling;
            if (textBoxProductContentSamplingMinutes != null) { textBoxProductContentSamplingMinutes.Dispose(); }
            if (textBoxProductContentSamplingSeconds != null) { textBoxProductContentSamplingSeconds.Dispose(); }
            // The combo boxes hold fixed values from MeasureMinute and MeasureSecond, so the user
            // picks instead of typing.
            Creat_comboBoxProductContentSamplingMinutes();
            Creat_comboBoxProductContentSamplingSeconds();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Minutes combo box, placed at X 300 like the minutes text box.
        /// </summary>
        private void Creat_comboBoxProductContentSamplingMinutes()
        {
            if (comboBoxProductContentSamplingMinutes != null) { comboBoxProductContentSamplingMinutes.Dispose(); }
            comboBoxProductContentSamplingMinutes = new ComboBox();
            panelProductContent.Controls.Add(comboBoxProductContentSamplingMinutes);
            comboBoxProductContentSamplingMinutes.Location = new Point((int)(300F * MagnifXEnterWindow), (int)(25F * MagnifYEnterWindow));
            comboBoxProductContentSamplingMinutes.Size = new Size((int)(50F * MagnifXEnterWindow), (int)(18F * MagnifYEnterWindow));
            comboBoxProductContentSamplingMinutes.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // セットする項目をリセットする
            comboBoxProductContentSamplingMinutes.Items.Clear();
            // コンボボックスにセットする項目を追加する
            for (int index = 0; index < PDAT_C1Parameter.MeasureMinute.Length; index++)
            {
                // Each list entry is added as the string form of the value, and the commit handler
                // parses that string back into an int.
                comboBoxProductContentSamplingMinutes.Items.Add(PDAT_C1Parameter.MeasureMinute[index].ToString());
            }
            // 現在の設定値をコンボボックスに表示する
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // Shows the current minutes through Text, even when the value is not in the list.
            comboBoxProductContentSamplingMinutes.Text = sampling[1].ToString();
            // マウスで項目が選択された時のイベントハンドラの登録
            comboBoxProductContentSamplingMinutes.SelectionChangeCommitted += new EventHandler(comboBoxProductContentSamplingMinutes_SelectionChangeCommitted);
        }

        /// <summary>
        /// Stores the chosen minutes together with the stored seconds, then disposes the combo box.
        /// </summary>
        private void comboBoxProductContentSamplingMinutes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // Parses the text of the item at SelectedIndex into sampling[1]. A failure leaves 0
            // there, and the else branch then reloads the array.
            if (int.TryParse(comboBoxProductContentSamplingMinutes.Items[comboBoxProductContentSamplingMinutes.SelectedIndex].ToString(), out sampling[1]))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling = PDAT_C1Parameter.Convert_SamplingTime(sampling[1], sampling[0]);
            }
            else
            {
                sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            }
            // The label is updated only after the seconds combo box has already been committed and
            // disposed.
            if (comboBoxProductContentSamplingSeconds.IsDisposed) { labelProductContentSampling.Text = String.Format(FormatlabelProductContentSampling, sampling[1], sampling[0]); }
            comboBoxProductContentSamplingMinutes.Dispose();
        }

        /// <summary>
        /// Seconds combo box, placed at X 360 beside the minutes box.
        /// </summary>
        private void Creat_comboBoxProductContentSamplingSeconds()
        {
            if (comboBoxProductContentSamplingSeconds != null) { comboBoxProductContentSamplingSeconds.Dispose(); }
            comboBoxProductContentSamplingSeconds = new ComboBox();
            panelProductContent.Controls.Add(comboBoxProductContentSamplingSeconds);
            comboBoxProductContentSamplingSeconds.Location = new Point((int)(360F * MagnifXEnterWindow), (int)(25F * MagnifYEnterWindow));
            comboBoxProductContentSamplingSeconds.Size = new Size((int)(50F * MagnifXEnterWindow), (int)(18F * MagnifYEnterWindow));
            comboBoxProductContentSamplingSeconds.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            // セットする項目をリセットする
            comboBoxProductContentSamplingSeconds.Items.Clear();
            // コンボボックスにセットする項目を追加する
            for (int index = 0; index < PDAT_C1Parameter.MeasureSecond.Length; index++)
            {
                comboBoxProductContentSamplingSeconds.Items.Add(PDAT_C1Parameter.MeasureSecond[index].ToString());
            }
            // 現在の設定値をコンボボックスに表示する
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // Shows the current seconds, the [0] part.
            comboBoxProductContentSamplingSeconds.Text = sampling[0].ToString();
            // マウスで項目が選択された時のイベントハンドラの登録
            comboBoxProductContentSamplingSeconds.SelectionChangeCommitted += new EventHandler(comboBoxProductContentSamplingSeconds_SelectionChangeCommitted);
        }

        /// <summary>
        /// Mirrors the minutes handler, but for seconds, taken from the committed list item.
        /// </summary>
        private void comboBoxProductContentSamplingSeconds_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int[] sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            // A failed parse leaves 0 in sampling[0], so the stored value is re-read instead of
            // saved.
            if (int.TryParse(comboBoxProductContentSamplingSeconds.Items[comboBoxProductContentSamplingSeconds.SelectedIndex].ToString(), out sampling[0]))
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling = PDAT_C1Parameter.Convert_SamplingTime(sampling[1], sampling[0]);
            }
            else
            {
                sampling = PDAT_C1Parameter.Convert_SamplingTime(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Sampling);
            }
            // Refreshes the label only when the minutes combo box is already disposed.
            if (comboBoxProductContentSamplingMinutes.IsDisposed) { labelProductContentSampling.Text = String.Format(FormatlabelProductContentSampling, sampling[1], sampling[0]); }
            comboBoxProductContentSamplingSeconds.Dispose();
        }

        /// <summary>
        /// The node 0 panel is 330 high. Its three sensor panels are each 96 high and stack at Y
        /// 40, 136 and 232, ending at 328 inside it. The MAC and name labels use the top 40 units.
        /// </summary>
        private void Creat_panelProductContentNode0()
        {
            if (panelProductContentNode0 != null) { panelProductContentNode0.Dispose(); }
            panelProductContentNode0 = new Panel();
            panelProductContent.Controls.Add(panelProductContentNode0);
            panelProductContentNode0.Location = new Point((int)(1F * MagnifXEnterWindow), (int)(45F * MagnifYEnterWindow));
            panelProductContentNode0.Size = new Size((int)(249F * MagnifXEnterWindow), (int)(330F * MagnifYEnterWindow));
            panelProductContentNode0.BorderStyle = BorderStyle.Fixed3D;
            // An assigned node takes the colour named by BackColorProductContentNode0; an
            // unassigned one stays transparent.
            panelProductContentNode0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned ? Color.FromName(BackColorProductContentNode0) : Color.FromName("Transparent"));
            // マウスがパネル内でクリックされた時のイベント
            panelProductContentNode0.MouseClick += new MouseEventHandler(panelProductContentNode0_MouseClick);
            // マウスがパネル内でダブルクリック（右ボタン）された時のイベント
            panelProductContentNode0.MouseDoubleClick += new MouseEventHandler(panelProductContentNode0_MouseDoubleClick);
            // マウスカーソルがパネル上に乗った時のイベント
            panelProductContentNode0.MouseHover += new EventHandler(panelProductContentNode0_MouseHover);
        }

        /// <summary>
        /// Sets the destination to node 0 before calling Assign_ProductNode, so a pending
        /// node-button drop lands on this node.
        /// </summary>
        private void panelProductContentNode0_MouseHover(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 0;
            if (NodeButtonDropped) { Assign_ProductNode(); }
        }

        /// <summary>
        /// Right click toggles the assignment and left click opens the node select panel. Other
        /// buttons only set the destination.
        /// </summary>
        private void panelProductContentNode0_MouseClick(object sender, MouseEventArgs e)
        {
            // Set before the switch, so the destination changes for every button.
            PDAT_E1Parameter.Destinated_Node = 0;
            switch (e.Button)
            {
                // Toggling also flags the parameters as changed and recolours the panel to match
                // the new state.
                case MouseButtons.Right:
                    PDAT_E1Parameter.ParamChanged = true;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned;
                    panelProductContentNode0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned ? Color.FromName(BackColorProductContentNode0) : Color.FromName("Transparent"));
                    // Unassigning the node also clears all three sensor assignments and their
                    // panel colours. Assigning it again does not restore them.
                    if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned)
                    {
                        // 子機割り当てを外した場合、子機内のセンサ割り当ても外す
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned = false;
                        panelProductContentNode0ControlSensor0.BackColor = Color.FromName("Transparent");
                        panelProductContentNode0ControlSensor1.BackColor = Color.FromName("Transparent");
                        panelProductContentNode0ControlSensor2.BackColor = Color.FromName("Transparent");
                    }
                    break;

                // The select panel opens only for an assigned node.
                case MouseButtons.Left:
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Assigned) { Init_panelProductNodeSelect(); }
                    break;
            }
        }

        /// <summary>
        /// A double-click's first click has already passed through MouseClick, so a right
        /// double-click toggles Assigned once before this handler runs.
        /// </summary>
        private void panelProductContentNode0_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // Replaces node 0 with a freshly initialised node, and
                    // Revise_ProductContentNode0 then redraws its controls from that data.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0 = PDAT_C1Parameter.Init_SingleControlNode();
                    Revise_ProductContentNode0();
                    break;
                // A left double-click does nothing more here; its first click already went through
                // MouseClick.
                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// MAC label in the node panel's top row, showing the name for the stored MAC value.
        /// </summary>
        private void Creat_labelProductContentNode0MAC()
        {
            if (labelProductContentNode0MAC != null) { labelProductContentNode0MAC.Dispose(); }
            labelProductContentNode0MAC = new Label();
            panelProductContentNode0.Controls.Add(labelProductContentNode0MAC);
            labelProductContentNode0MAC.Location = new Point((int)(5F * MagnifXEnterWindow), (int)(5F * MagnifYEnterWindow));
            labelProductContentNode0MAC.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelProductContentNode0MAC.AutoSize = true;
            labelProductContentNode0MAC.Text = String.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.MAC));
        }

        /// <summary>
        /// Name label, 15 units below the MAC label and above the first sensor panel at Y 40.
        /// </summary>
        private void Creat_labelProductContentNode0Name()
        {
            if (labelProductContentNode0Name != null) { labelProductContentNode0Name.Dispose(); }
            labelProductContentNode0Name = new Label();
            panelProductContentNode0.Controls.Add(labelProductContentNode0Name);
            labelProductContentNode0Name.Location = new Point((int)(5F * MagnifXEnterWindow), (int)(20F * MagnifYEnterWindow));
            labelProductContentNode0Name.Font = new Font(BasicFontName, 8F * MagnifFontSize);
            labelProductContentNode0Name.AutoSize = true;
            labelProductContentNode0Name.Text = String.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.Name);
        }

        /// <summary>
        /// First sensor panel, at the top of the stack. Its background shows whether sensor 0 is
        /// assigned.
        /// </summary>
        private void Creat_panelProductContentNode0ControlSensor0()
        {
            if (panelProductContentNode0ControlSensor0 != null) { panelProductContentNode0ControlSensor0.Dispose(); }
            panelProductContentNode0ControlSensor0 = new Panel();
            panelProductContentNode0.Controls.Add(panelProductContentNode0ControlSensor0);
            panelProductContentNode0ControlSensor0.Location = new Point((int)(0F * MagnifXEnterWindow), (int)(40F * MagnifYEnterWindow));
            panelProductContentNode0ControlSensor0.Size = new Size((int)(249F * MagnifXEnterWindow), (int)(96F * MagnifYEnterWindow));
            panelProductContentNode0ControlSensor0.BorderStyle = BorderStyle.Fixed3D;
            // An assigned sensor 0 is drawn LemonChiffon; an unassigned one is transparent.
            panelProductContentNode0ControlSensor0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned ? Color.FromName("LemonChiffon") : Color.FromName("Transparent"));
            // マウスがパネル内でクリックされた時のイベント
            panelProductContentNode0ControlSensor0.MouseClick += new MouseEventHandler(panelProductContentNode0ControlSensor0_MouseClick);
            // マウスカーソルがパネル上に乗った時のイベント
            panelProductContentNode0ControlSensor0.MouseHover += new EventHandler(panelProductContentNode0ControlSensor0_MouseHover);
        }

        /// <summary>
        /// Sets the node destination before a pending node drop and the sensor destination before a
        /// pending sensor drop, so either drop lands on node 0, sensor 0.
        /// </summary>
        private void panelProductContentNode0ControlSensor0_MouseHover(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 0;
            if (NodeButtonDropped) { Assign_ProductNode(); }
            PDAT_E1Parameter.Destinated_Sensor = 0;
            if (SensorButtonDropped) { Assign_ProductSensor(); }
        }

        /// <summary>
        /// Right click toggles the sensor; left click opens the sensor select panel when it is
        /// assigned.
        /// </summary>
        private void panelProductContentNode0ControlSensor0_MouseClick(object sender, MouseEventArgs e)
        {
            // Both destinations are set first, so Init_panelProductSensorSelect has node 0, sensor
            // 0 as its target.
            PDAT_E1Parameter.Destinated_Node = 0;
            PDAT_E1Parameter.Destinated_Sensor = 0;
            switch (e.Button)
            {
                // Unlike unassigning the node, toggling a sensor does not change the node's own
                // assignment.
                case MouseButtons.Right:
                    PDAT_E1Parameter.ParamChanged = true;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned;
                    panelProductContentNode0ControlSensor0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned ? Color.FromName("LemonChiffon") : Color.FromName("Transparent"));
                    break;

                case MouseButtons.Left:
                    // The select panel opens only for an assigned sensor.
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Assigned) { Init_panelProductSensorSelect(); }
                    break;
            }
        }

        /// <summary>
        /// Second sensor panel, at Y 136 directly below sensor 0. Its assigned colour comes from
        /// BackColorpanelProductContentNodeControlSensor1.
        /// </summary>
        private void Creat_panelProductContentNode0ControlSensor1()
        {
            if (panelProductContentNode0ControlSensor1 != null) { panelProductContentNode0ControlSensor1.Dispose(); }
            panelProductContentNode0ControlSensor1 = new Panel();
            panelProductContentNode0.Controls.Add(panelProductContentNode0ControlSensor1);
            panelProductContentNode0ControlSensor1.Location = new Point((int)(0F * MagnifXEnterWindow), (int)(136F * MagnifYEnterWindow));
            panelProductContentNode0ControlSensor1.Size = new Size((int)(249F * MagnifXEnterWindow), (int)(96F * MagnifYEnterWindow));
            panelProductContentNode0ControlSensor1.BorderStyle = BorderStyle.Fixed3D;
            panelProductContentNode0ControlSensor1.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent"));
            // マウスがパネル内でダブルクリックされた時のイベント
            panelProductContentNode0ControlSensor1.DoubleClick += new EventHandler(panelProductContentNode0ControlSensor1_DoubleClick);
            // マウスがパネル内でクリックされた時のイベント
            panelProductContentNode0ControlSensor1.MouseClick += new MouseEventHandler(panelProductContentNode0ControlSensor1_MouseClick);
            // マウスカーソルがパネル上に乗った時のイベント
            panelProductContentNode0ControlSensor1.MouseHover += new EventHandler(panelProductContentNode0ControlSensor1_MouseHover);
        }

        /// <summary>
        /// Works like the sensor 0 hover handler, but targets sensor 1.
        /// </summary>
        private void panelProductContentNode0ControlSensor1_MouseHover(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 0;
            if (NodeButtonDropped) { Assign_ProductNode(); }
            // The node destination is already set when this line runs, so a sensor drop lands on
            // node 0, sensor 1.
            PDAT_E1Parameter.Destinated_Sensor = 1;
            if (SensorButtonDropped) { Assign_ProductSensor(); }
        }

        /// <summary>
        /// Sets node 0 and sensor 1 as the destination before handling the button.
        /// </summary>
        private void panelProductContentNode0ControlSensor1_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 0;
            PDAT_E1Parameter.Destinated_Sensor = 1;
            switch (e.Button)
            {
                case MouseButtons.Right:
                    PDAT_E1Parameter.ParamChanged = true;
                    // Flips sensor 1's assignment; the colour on the next line follows the new
                    // state.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned;
                    panelProductContentNode0ControlSensor1.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent"));
                    break;

                case MouseButtons.Left:
                    // Opens the sensor select panel with node 0, sensor 1 as the target, but only
                    // when that sensor is assigned.
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Assigned) { Init_panelProductSensorSelect(); }
                    break;
            }
        }

        private void panelProductContentNode0ControlSensor1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Third sensor panel, at Y 232. Its bottom edge is at 328, inside the node panel's height
        /// of 330.
        /// </summary>
        private void Creat_panelProductContentNode0ControlSensor2()
        {
            if (panelProductContentNode0ControlSensor2 != null) { panelProductContentNode0ControlSensor2.Dispose(); }
            panelProductContentNode0ControlSensor2 = new Panel();
            panelProductContentNode0.Controls.Add(panelProductContentNode0ControlSensor2);
            panelProductContentNode0ControlSensor2.Location = new Point((int)(0F * MagnifXEnterWindow), (int)(232F * MagnifYEnterWindow));
            panelProductContentNode0ControlSensor2.Size = new Size((int)(249F * MagnifXEnterWindow), (int)(96F * MagnifYEnterWindow));
            panelProductContentNode0ControlSensor2.BorderStyle = BorderStyle.Fixed3D;
            // An assigned sensor 2 is drawn LightCyan; an unassigned one is transparent.
            panelProductContentNode0ControlSensor2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned ? Color.FromName("LightCyan") : Color.FromName("Transparent"));
            // マウスがパネル内でダブルクリックされた時のイベント
            panelProductContentNode0ControlSensor2.DoubleClick += new EventHandler(panelProductContentNode0ControlSensor2_DoubleClick);
            // マウスがパネル内でクリックされた時のイベント
            panelProductContentNode0ControlSensor2.MouseClick += new MouseEventHandler(panelProductContentNode0ControlSensor2_MouseClick);
            // マウスカーソルがパネル上に乗った時のイベント
            panelProductContentNode0ControlSensor2.MouseHover += new EventHandler(panelProductContentNode0ControlSensor2_MouseHover);
        }

        /// <summary>
        /// Works like the other sensor hover handlers, but targets node 0, sensor 2.
        /// </summary>
        private void panelProductContentNode0ControlSensor2_MouseHover(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 0;
            if (NodeButtonDropped) { Assign_ProductNode(); }
            PDAT_E1Parameter.Destinated_Sensor = 2;
            if (SensorButtonDropped) { Assign_ProductSensor(); }
        }

        /// <summary>
        /// Sets node 0 and sensor 2 as the destination before handling the button.
        /// </summary>
        private void panelProductContentNode0ControlSensor2_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 0;
            PDAT_E1Parameter.Destinated_Sensor = 2;
            switch (e.Button)
            {
                case MouseButtons.Right:
                    PDAT_E1Parameter.ParamChanged = true;
                    // Flips sensor 2's assignment and marks the parameters as changed on the line
                    // above.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned;
                    panelProductContentNode0ControlSensor2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned ? Color.FromName("LightCyan") : Color.FromName("Transparent"));
                    break;

                case MouseButtons.Left:
                    // Opens the sensor select panel only when sensor 2 is assigned.
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Assigned) { Init_panelProductSensorSelect(); }
                    break;
            }
        }

        private void panelProductContentNode0ControlSensor2_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
