/*
 * Lets the user edit the selected node's sensor settings in place on the form's node panels, by
 * swapping display labels for edit controls and back again. A sensor kind is picked from a combo
 * box that is built on demand. Depending on checkBoxUseBasicSetting, the box is filled either with
 * a fixed list of every kind or with the kinds of the sixteen entries in PDAT_E1Parameter.Sensor.
 * Committing a choice writes the kind into PDAT_E1Parameter.Node[Selected_Node], rewrites the
 * matching label and disposes the combo. Replace_panelNetworkNodeNodeModif closes a whole edit
 * session: it copies the name and any still-open sensor 0 to 2 text boxes into that same node
 * entry, rebuilds the labels from the stored values and disposes the edit controls. Every method
 * here reads or writes shared static state in PDAT_E1Parameter keyed by Selected_Node, so that
 * index must point at the node being edited whenever any of them runs.
 */
using System;

namespace PDAT_Model1_Enter
{
    /// <summary>
    /// System::Windows::Forms::Form 役割
    /// Description:
    ///   ユーザ入力ウィンドウ状態管理・各種コントロール生成 
    /// </summary>
    public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
    {
        /// <summary>
        /// 共通要素 Basic設定使用(チェック状態)  comboBoxNetworkNodeNodeSensor1 生成
        /// </summary>
        private void comboBoxNetworkNodeNodeSensor1BasicContent()
        {
            // Items are added in a fixed order, with None placed last, so the list position is not
            // the SensorKind_Type value. For example, ThermoCouple is at index 0 but has value 1, and
            // None is at index 15 but has value 0. The commit handler maps the choice back by its
            // text, so the order matters only for how the list looks.
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.ThermoCouple));          // = 1
            // From here on each entry is a display name produced by EnumName_SensorKind; the
            // trailing comment gives the kind's numeric value.
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Pressure));         // = 2
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Humidity));      // = 3
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Flow));       // = 4
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Current));       // = 5
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Accelerometer));     // = 6
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Degree));    // = 7
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Other));       // = 8
            // The control kinds from ThermoControl to OtherControl follow the measurement kinds in
            // value order, 9 through 15.
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.ThermoControl));       // = 9
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.PressureControl));    // = 10
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.HumidityControl));         // = 11
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.FlowControl));     // = 12
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.OxygenControl));     // = 13
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.DiOxideControl));     // = 14
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.OtherControl));     // = 15
            // None is added last, which makes sixteen entries in all, the same count the non-basic
            // branch adds from the Sensor array.
            this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.None));             // = 0
        }

        /// <summary>
        /// ComboBox comboBoxNetworkNodeNodeSensor1 生成
        ///     通信ネットワーク管理ウィンドウ > ソフトウェア対応アイテム設定ウィンドウ -> (Sensor1)
        /// </summary>
        private void Creat_comboBoxNetworkNodeNodeSensor1()
        {
            // A combo left over from an earlier right-click may still exist; it is disposed first,
            // which also takes it off the panel, so only the new box stays visible.
            if (this.comboBoxNetworkNodeNodeSensor1 != null)
            {
                this.comboBoxNetworkNodeNodeSensor1.Dispose();
            }
            // A fresh instance is made on every call, so the SelectionChangeCommitted handler
            // below is attached once per combo and never piles up on one object.
            this.comboBoxNetworkNodeNodeSensor1 = new System.Windows.Forms.ComboBox();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.comboBoxNetworkNodeNodeSensor1);
                // Position and width scale with the form's magnification factors, while the height
                // stays fixed at 18 pixels. For example, with MagnifXEnterWindow = 1.5 the box
                // starts at x = 112, because the cast truncates 112.5, and it is 120 pixels wide.
                this.comboBoxNetworkNodeNodeSensor1.Location = new System.Drawing.Point((int)(75 * MagnifXEnterWindow),(int)( 5 * MagnifYEnterWindow));
                this.comboBoxNetworkNodeNodeSensor1.Size = new System.Drawing.Size((int)(80 * MagnifXEnterWindow), 18);
                this.comboBoxNetworkNodeNodeSensor1.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
                // The item list is cleared even though the box is brand new, so the branch below
                // alone decides what the list holds.
                this.comboBoxNetworkNodeNodeSensor1.Items.Clear();
                // Checked means the fixed list of all kinds is used. Unchecked means the names of
                // the kinds stored in the sixteen Sensor entries are used, in array order.
                if (this.checkBoxUseBasicSetting.Checked)
                {
                    comboBoxNetworkNodeNodeSensor1BasicContent();
                }
                else
                {
                    // Exactly sixteen entries, Sensor[0] to Sensor[15], are read for every node,
                    // so the Sensor array must hold at least sixteen items or indexing throws.
                    for (int i = 0; i < 16; i++)
                    {
                        // In this branch the list position matches the Sensor array index. Equal
                        // kinds are added as separate entries, and because the commit stores by
                        // name, such entries commit the same value.
                        this.comboBoxNetworkNodeNodeSensor1.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
                    }
                }
                // The box opens showing the node's current sensor 1 kind as its text.
                this.comboBoxNetworkNodeNodeSensor1.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind);
                // The handler is hooked after Text is set. SelectionChangeCommitted is raised only
                // for a choice the user makes, so this setup writes nothing back to the node.
                this.comboBoxNetworkNodeNodeSensor1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxNetworkNodeNodeSensor1_SelectionChangeCommitted);
        }

        /// <summary>
        /// ComboBox comboBoxNetworkNodeNodeSensor1 選択確定  Sensor1種別更新
        /// </summary>
        private void comboBoxNetworkNodeNodeSensor1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex is the entry the user just committed, so it points into the list here.
            // That entry's name is converted back to a kind and stored straight into Sensor1 of
            // the selected node, with no separate confirm step.
            PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(comboBoxNetworkNodeNodeSensor1.Items[comboBoxNetworkNodeNodeSensor1.SelectedIndex].ToString());
            // The label is rebuilt from the stored kind rather than from the combo text, so it
            // shows the name of whatever EnumType_SensorType returned.
            this.labelNetworkNodeNodeSensor1.Text = string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind));
            // Disposing the combo right after the commit removes it from the panel and leaves the
            // updated label as the only sensor 1 control. The field keeps the disposed object
            // until the next Creat call replaces it.
            this.comboBoxNetworkNodeNodeSensor1.Dispose();
        }

        /// <summary>
        /// Label labelNetworkNodeNodeSensor2 生成
        ///     通信ネットワーク管理ウィンドウ -> ソフトウェア対応アイテム設定ウィンドウ (Sensor2)
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor2()
        {
            // The label is recreated on each call; the old one is disposed first so the panel does
            // not collect copies.
            if (this.labelNetworkNodeNodeSensor2 != null)
            {
                this.labelNetworkNodeNodeSensor2.Dispose();
            }
            this.labelNetworkNodeNodeSensor2 = new System.Windows.Forms.Label();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.labelNetworkNodeNodeSensor2);
            // Only the position scales here. AutoSize lets the width follow the formatted text, so
            // no Size is set.
            this.labelNetworkNodeNodeSensor2.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor2.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The text fills FormatlabelNetworkNodeNodeSensor2 with the name of the node's current
            // sensor 2 kind. The commit handler and Replace_panelNetworkNodeNodeSensor2 write the
            // same text again later.
            this.labelNetworkNodeNodeSensor2.Text = string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind));
            this.labelNetworkNodeNodeSensor2.AutoSize = true;
            // MouseClick is used so that the handler receives MouseEventArgs and can branch on
            // which button was pressed.
            this.labelNetworkNodeNodeSensor2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelNetworkNodeNodeSensor2_MouseClick);
        }

        /// <summary>
        /// Label labelNetworkNodeNodeSensor2.Click() 左: 製品対応アイテム設定ウィンドウ呼出し  右: ComboBox 生成
        /// </summary>
        private void labelNetworkNodeNodeSensor2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // These two flags are set before the button is checked, so any mouse button, including
            // middle, marks sensor 2 as the destination and the parameters as changed.
            PDAT_E1Parameter.Destinated_Sensor = 2;
            PDAT_E1Parameter.ParamChanged = true;
            // Left and right lead to two different editors for the same sensor slot. Any other
            // button does nothing beyond setting the two flags above.
            switch (e.Button)
            {
            // The left button opens the product sensor selection panel through
            // Init_panelProductSensorSelect, with Destinated_Sensor already set to 2.
            case System.Windows.Forms.MouseButtons.Left:
                this.Init_panelProductSensorSelect();           // ** 製品対応アイテム設定ウィンドウ呼出し **
                break;
            case System.Windows.Forms.MouseButtons.Right:
                // The right button first replaces the label text with the bare caption
                // NamelabelNetworkNodeNodeSensor2, which has no kind in it, so the kind is shown
                // only by the combo that is created next.
                this.labelNetworkNodeNodeSensor2.Text = NamelabelNetworkNodeNodeSensor2;
                this.Creat_comboBoxNetworkNodeNodeSensor2();
                break;
            default:
                break;
            }
        }


        /// <summary>
        /// 共通要素 Basic設定使用(チェック状態)  comboBoxNetworkNodeNodeSensor2 生成
        /// </summary>
        private void comboBoxNetworkNodeNodeSensor2BasicContent()
        {
            // This is the same fixed order as the Sensor1 list, with None last, so index 0 is
            // ThermoCouple (value 1) and index 15 is None (value 0).
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.ThermoCouple));          // = 1
            // The entries follow in value order from Pressure, which has value 2, to OtherControl,
            // which has value 15.
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Pressure));         // = 2
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Humidity));      // = 3
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Flow));       // = 4
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Current));       // = 5
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Accelerometer));     // = 6
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Degree));    // = 7
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.Other));       // = 8
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.ThermoControl));       // = 9
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.PressureControl));    // = 10
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.HumidityControl));         // = 11
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.FlowControl));     // = 12
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.OxygenControl));     // = 13
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.DiOxideControl));     // = 14
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.OtherControl));     // = 15
            // None goes last again. Because both sensor lists use the same order, the sensor 1 and
            // sensor 2 combos look alike.
            this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type.None));             // = 0
        }

        /// <summary>
        /// ComboBox comboBoxNetworkNodeNodeSensor2 生成
        ///     通信ネットワーク管理ウィンドウ -> ソフトウェア対応アイテム設定ウィンドウ (Sensor2)
        /// </summary>
        private void Creat_comboBoxNetworkNodeNodeSensor2()
        {
            // The life cycle is the same as for the sensor 1 combo: dispose any old box, make a
            // new one, fill it, set its text, then hook its commit handler.
            if (this.comboBoxNetworkNodeNodeSensor2 != null)
            {
                this.comboBoxNetworkNodeNodeSensor2.Dispose();
            }
            this.comboBoxNetworkNodeNodeSensor2 = new System.Windows.Forms.ComboBox();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.comboBoxNetworkNodeNodeSensor2);
                // With MagnifXEnterWindow = 1.5 and MagnifYEnterWindow = 2, the box lands at (112,
                // 10) and is 120 wide. That places it to the right of the label that
                // Creat_labelNetworkNodeNodeSensor2 puts at x = 5.
                this.comboBoxNetworkNodeNodeSensor2.Location = new System.Drawing.Point((int)(75 * MagnifXEnterWindow),(int)( 5 * MagnifYEnterWindow));
                this.comboBoxNetworkNodeNodeSensor2.Size = new System.Drawing.Size((int)(80 * MagnifXEnterWindow), 18);
                this.comboBoxNetworkNodeNodeSensor2.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
                this.comboBoxNetworkNodeNodeSensor2.Items.Clear();
                // The choice made by the checkbox is the same as for sensor 1: either the fixed
                // list of all kinds or the names of the sixteen configured sensor entries.
                if (this.checkBoxUseBasicSetting.Checked)
                {
                    comboBoxNetworkNodeNodeSensor2BasicContent();
                }
                else
                {
                    // Sensor[0] to Sensor[15] are read whatever the node is; equal kinds are not
                    // merged.
                    for (int i = 0; i < 16; i++)
                    {
                        this.comboBoxNetworkNodeNodeSensor2.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
                    }
                }
                // The box starts out showing the node's current sensor 2 kind.
                this.comboBoxNetworkNodeNodeSensor2.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind);
                // The handler is attached only now. Setting Text above does not raise
                // SelectionChangeCommitted, so nothing is stored until the user picks an entry.
                this.comboBoxNetworkNodeNodeSensor2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxNetworkNodeNodeSensor2_SelectionChangeCommitted);
        }

        /// <summary>
        /// ComboBox comboBoxNetworkNodeNodeSensor2 選択確定  Sensor2種別更新
        /// </summary>
        private void comboBoxNetworkNodeNodeSensor2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen kind is written into Sensor2 of the selected node by converting the
            // item's text, not its list position.
            PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(comboBoxNetworkNodeNodeSensor2.Items[comboBoxNetworkNodeNodeSensor2.SelectedIndex].ToString());
            // The label is rebuilt from the stored kind read back through EnumName_SensorKind,
            // which replaces the bare caption that the right-click put there.
            this.labelNetworkNodeNodeSensor2.Text = string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind));
            // The combo goes away right after the commit, leaving only the label; a later
            // right-click builds a fresh one.
            this.comboBoxNetworkNodeNodeSensor2.Dispose();
        }

        /// <summary>
        /// TextBox TextBox系 labelNetworkNodeNode 置換処理
        ///     通信ネットワーク管理ウィンドウ -> ソフトウェア対応アイテム設定ウィンドウ (NodeName～NodeHardware)
        /// </summary>
        private void Replace_panelNetworkNodeNodeModif()
        {
            // This copies any open edit controls back into the selected node, then returns the
            // panel to labels only. Each section is guarded by a null check because its control
            // exists only after it has been created once, and by IsDisposed because a closed box
            // keeps its field and its old text.
            if (this.textBoxNetworkNodeNodeName != null)
            {
                if (!this.textBoxNetworkNodeNodeName.IsDisposed)
                {
                    // Unlike the sensor info fields, the name is copied even when the box is
                    // empty, so clearing the box clears the stored name.
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name = this.textBoxNetworkNodeNodeName.Text;
                }
                this.textBoxNetworkNodeNodeName.Dispose();
            }
            // The name label is refreshed whether or not a text box existed, using the value now
            // stored for the node.
            this.labelNetworkNodeNodeName.Text = string.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name);

            // The method and hardware combos are only disposed here; this method does not copy
            // their current selections into the node.
            if (this.comboBoxNetworkNodeNodeMethod != null)
            {
                this.comboBoxNetworkNodeNodeMethod.Dispose();
            }

            if (this.comboBoxNetworkNodeNodeHardware != null)
            {
                this.comboBoxNetworkNodeNodeHardware.Dispose();
            }

            // Sensors are closed in the order 0, 1, 2, and each writes into the same
            // Node[Selected_Node] entry. Selected_Node must still be the node whose controls are
            // open, or the typed values land on another node.
            this.Replace_panelNetworkNodeNodeSensor0();
            this.Replace_panelNetworkNodeNodeSensor1();
            this.Replace_panelNetworkNodeNodeSensor2();
        }

        /// <summary>
        ///  TextBox系 labelNetworkNodeNodeSensor0 置換処理
        /// </summary>
        private void Replace_panelNetworkNodeNodeSensor0()
        {
            // x is shared by all four numeric fields. Each TryParse overwrites it, and its value
            // is stored only when that particular parse succeeds.
            double x = 0;
            // An open kind combo is dropped without being read; this method uses whatever Kind the
            // node already holds.
            if (this.comboBoxNetworkNodeNodeSensor0 != null)
            {
                this.comboBoxNetworkNodeNodeSensor0.Dispose();
            }
            // The kind label is rewritten from the stored kind, so a pick that was never committed
            // does not show.
            this.labelNetworkNodeNodeSensor0.Text = string.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind));

            // Each field block runs only while its text box is still live. Fields that were never
            // opened keep the label they already show.
            if (this.textBoxNetworkNodeNodeSensor0SensorInfo != null && !this.textBoxNetworkNodeNodeSensor0SensorInfo.IsDisposed)
            {
                // An empty box leaves the stored SensorInfo as it was, so this path cannot clear
                // it; the label is still rebuilt from the stored text.
                if (this.textBoxNetworkNodeNodeSensor0SensorInfo.Text != "")
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.SensorInfo = this.textBoxNetworkNodeNodeSensor0SensorInfo.Text;
                }
                this.labelNetworkNodeNodeSensor0SensorInfo.Text = string.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.SensorInfo);
                this.textBoxNetworkNodeNodeSensor0SensorInfo.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor0PermittedMax != null && !this.textBoxNetworkNodeNodeSensor0PermittedMax.IsDisposed)
            {
                // Text that does not parse as a double, such as an empty box or "abc", leaves
                // PermittedMax unchanged, and the label below then shows the old value.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor0PermittedMax.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax = x;
                }
                // The format string is the PermittedMax caption with the pattern that
                // EnumFormat_SensorKind returns for the node's kind appended. It is filled with
                // the stored value and the sensor's Unit, so the number's layout follows the kind.
                this.labelNetworkNodeNodeSensor0PermittedMax.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
                // Disposing the box leaves the label as the only control for this field.
                this.textBoxNetworkNodeNodeSensor0PermittedMax.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor0PermittedMin != null && !this.textBoxNetworkNodeNodeSensor0PermittedMin.IsDisposed)
            {
                // The lower permitted bound follows the same rule. Each bound is stored on its
                // own, and min and max are not compared with each other.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor0PermittedMin.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin = x;
                }
                this.labelNetworkNodeNodeSensor0PermittedMin.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
                this.textBoxNetworkNodeNodeSensor0PermittedMin.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor0DisplayMax != null && !this.textBoxNetworkNodeNodeSensor0DisplayMax.IsDisposed)
            {
                // The display range fields go through the same steps, each with its own caption in
                // front of the kind's pattern.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor0DisplayMax.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax = x;
                }
                this.labelNetworkNodeNodeSensor0DisplayMax.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
                this.textBoxNetworkNodeNodeSensor0DisplayMax.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor0DisplayMin != null && !this.textBoxNetworkNodeNodeSensor0DisplayMin.IsDisposed)
            {
                // For example, if DisplayMin is stored as 0 and the box holds "-10", TryParse
                // gives -10, which is stored and then shown in the rebuilt label.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor0DisplayMin.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin = x;
                }
                this.labelNetworkNodeNodeSensor0DisplayMin.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
                this.textBoxNetworkNodeNodeSensor0DisplayMin.Dispose();
            }
        }

        /// <summary>
        ///  TextBox系 labelNetworkNodeNodeSensor1 置換処理
        /// </summary>
        private void Replace_panelNetworkNodeNodeSensor1()
        {
            // The steps are the same as in the sensor 0 method, applied to Sensor1 of the selected
            // node and to the sensor 1 controls.
            double x = 0;
            // The combo made by Creat_comboBoxNetworkNodeNodeSensor1 is dropped unread. A kind
            // reaches the node only through
            // comboBoxNetworkNodeNodeSensor1_SelectionChangeCommitted.
            if (this.comboBoxNetworkNodeNodeSensor1 != null)
            {
                this.comboBoxNetworkNodeNodeSensor1.Dispose();
            }
            // If a commit happened, this shows the kind it stored; otherwise it shows the old
            // kind.
            this.labelNetworkNodeNodeSensor1.Text = string.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind));

            if (this.textBoxNetworkNodeNodeSensor1SensorInfo != null && !this.textBoxNetworkNodeNodeSensor1SensorInfo.IsDisposed)
            {
                // Empty text keeps the previous SensorInfo.
                if (this.textBoxNetworkNodeNodeSensor1SensorInfo.Text != "")
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.SensorInfo = this.textBoxNetworkNodeNodeSensor1SensorInfo.Text;
                }
                this.labelNetworkNodeNodeSensor1SensorInfo.Text = string.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.SensorInfo);
                this.textBoxNetworkNodeNodeSensor1SensorInfo.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor1PermittedMax != null && !this.textBoxNetworkNodeNodeSensor1PermittedMax.IsDisposed)
            {
                // If "25.5" is entered, 25.5 is stored. If the text does not parse, the old value
                // stays, and the label below shows that old value, so the typed text is lost.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor1PermittedMax.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax = x;
                }
                // The label is the caption plus the kind's pattern, filled with the stored value
                // and Unit, exactly as for sensor 0.
                this.labelNetworkNodeNodeSensor1PermittedMax.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
                this.textBoxNetworkNodeNodeSensor1PermittedMax.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor1PermittedMin != null && !this.textBoxNetworkNodeNodeSensor1PermittedMin.IsDisposed)
            {
                // A failed parse here leaves PermittedMin as it was, even if PermittedMax above
                // was just changed.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor1PermittedMin.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin = x;
                }
                this.labelNetworkNodeNodeSensor1PermittedMin.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
                this.textBoxNetworkNodeNodeSensor1PermittedMin.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor1DisplayMax != null && !this.textBoxNetworkNodeNodeSensor1DisplayMax.IsDisposed)
            {
                // DisplayMax is updated only on a successful parse, like the permitted range.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor1DisplayMax.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax = x;
                }
                this.labelNetworkNodeNodeSensor1DisplayMax.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
                this.textBoxNetworkNodeNodeSensor1DisplayMax.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor1DisplayMin != null && !this.textBoxNetworkNodeNodeSensor1DisplayMin.IsDisposed)
            {
                // DisplayMin is the last field. After this block none of the sensor 1 text boxes
                // is left undisposed.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor1DisplayMin.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin = x;
                }
                this.labelNetworkNodeNodeSensor1DisplayMin.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
                this.textBoxNetworkNodeNodeSensor1DisplayMin.Dispose();
            }
        }

        /// <summary>
        ///  TextBox系 labelNetworkNodeNodeSensor2 置換処理
        /// </summary>
        private void Replace_panelNetworkNodeNodeSensor2()
        {
            // This mirrors the two methods above for Sensor2. After all three have run, every
            // sensor edit control on the panel is either null or disposed.
            double x = 0;
            // The combo is dropped without being read, as for sensors 0 and 1; the kind comes only
            // from comboBoxNetworkNodeNodeSensor2_SelectionChangeCommitted.
            if (this.comboBoxNetworkNodeNodeSensor2 != null)
            {
                this.comboBoxNetworkNodeNodeSensor2.Dispose();
            }
            // Rewriting the label here also replaces the bare caption that a right-click left in
            // place when no choice was committed.
            this.labelNetworkNodeNodeSensor2.Text = string.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind));

            if (this.textBoxNetworkNodeNodeSensor2SensorInfo != null && !this.textBoxNetworkNodeNodeSensor2SensorInfo.IsDisposed)
            {
                // A cleared box keeps the old SensorInfo, as for the other sensors.
                if (this.textBoxNetworkNodeNodeSensor2SensorInfo.Text != "")
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.SensorInfo = this.textBoxNetworkNodeNodeSensor2SensorInfo.Text;
                }
                this.labelNetworkNodeNodeSensor2SensorInfo.Text = string.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.SensorInfo);
                this.textBoxNetworkNodeNodeSensor2SensorInfo.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor2PermittedMax != null && !this.textBoxNetworkNodeNodeSensor2PermittedMax.IsDisposed)
            {
                // PermittedMax is stored only when the text parses as a double; otherwise the
                // stored value is shown again.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor2PermittedMax.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax = x;
                }
                this.labelNetworkNodeNodeSensor2PermittedMax.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
                this.textBoxNetworkNodeNodeSensor2PermittedMax.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor2PermittedMin != null && !this.textBoxNetworkNodeNodeSensor2PermittedMin.IsDisposed)
            {
                // PermittedMin follows the same parse-or-keep rule, with no check against
                // PermittedMax.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor2PermittedMin.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin = x;
                }
                this.labelNetworkNodeNodeSensor2PermittedMin.Text = string.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
                this.textBoxNetworkNodeNodeSensor2PermittedMin.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor2DisplayMax != null && !this.textBoxNetworkNodeNodeSensor2DisplayMax.IsDisposed)
            {
                // DisplayMax is updated only on a successful parse.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor2DisplayMax.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax = x;
                }
                this.labelNetworkNodeNodeSensor2DisplayMax.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
                this.textBoxNetworkNodeNodeSensor2DisplayMax.Dispose();
            }
            if (this.textBoxNetworkNodeNodeSensor2DisplayMin != null && !this.textBoxNetworkNodeNodeSensor2DisplayMin.IsDisposed)
            {
                // DisplayMin is the final field. Once it is disposed, the node panel is back to
                // labels only, apart from controls this file does not touch.
                if (double.TryParse(this.textBoxNetworkNodeNodeSensor2DisplayMin.Text, out x))
                {
                    PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin = x;
                }
                this.labelNetworkNodeNodeSensor2DisplayMin.Text = string.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
                this.textBoxNetworkNodeNodeSensor2DisplayMin.Dispose();
            }
        }
    }
}
