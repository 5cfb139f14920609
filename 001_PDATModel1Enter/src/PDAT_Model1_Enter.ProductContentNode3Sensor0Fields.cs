/*
 * Drives the node-3 control-sensor area of the product entry form. It builds three stacked panels,
 * one per sensor, and for sensor 0 a column of labels that can turn into editors. Every click
 * handler first writes node 3 and its sensor index into the shared PDAT_E1Parameter destination
 * fields. Hover handlers do the same, then assign a dropped node or sensor there. Clicking a
 * sensor-0 label swaps in a combo box or text box; its committed value is written to the selected
 * product's Node3.ControlSensor0, and the editor is then disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    #region PDAT_Model1Enter.クラス
    public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Sensorコンテントノード３制御センサ０のクリック
        /// </summary>
        private void panelProductContentNode3ControlSensor0_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
			// モニ対象ノードは#3
			PDAT_E1Parameter.Destinated_Node = 3;

			// モニ対象センサは#0
			PDAT_E1Parameter.Destinated_Sensor = 0;

			// マウスボタン
			switch (e.Button) {
			// Left-click opens the sensor selection panel only for a sensor already marked
			// assigned. The destination node and sensor fields were written above regardless, so
			// they change even when nothing opens.
			case MouseButtons.Left:
				// センサが未割当の時は以下の処理を行なわない
				if (!(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned))
				{
					// Leaving the switch here skips Init_panelProductSensorSelect, so clicking an
					// unassigned sensor brings up no selection tool.
					break;
				}

				// センサ選択ツールのパネルをロードして表示
				Init_panelProductSensorSelect();

				// After the selection panel is set up, nothing else changes: the Assigned flag and
				// the panel color stay as they were.
				break;

			// Right-click flips the sensor's Assigned flag, repaints the panel and marks the
			// parameters changed, even if the flip is undone below. Example: with Assigned false
			// and Node3.Assigned true, the click leaves Assigned true and the panel LemonChiffon.
			// With Node3.Assigned false, the same click ends with all three node-3 sensors false
			// and transparent.
			case MouseButtons.Right:
				// パラメータ変更有り
				PDAT_E1Parameter.ParamChanged = true;

				// コントロールセンサ有無　反転
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned = !(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned);

				// センサ有無をパネルの背景色へ反映
				panelProductContentNode3ControlSensor0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned) ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");

				// ノード３が未割当の場合センサの割当を行なわない
				if (!(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned))
				{
					// ノード３コントロールセンサを未割当へ
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned = false;
					// Sensors 1 and 2 are cleared as well, so after this branch no control sensor
					// of node 3 stays marked assigned while node 3 itself is not.
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned = false;
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned = false;
					
					// パネルの背景を透明
					panelProductContentNode3ControlSensor0.BackColor = Color.FromName("Transparent");
					// These two lines need the sensor 1 and sensor 2 panels to have been created
					// already, since they are written through their fields without a null check.
					panelProductContentNode3ControlSensor1.BackColor = Color.FromName("Transparent");
					panelProductContentNode3ControlSensor2.BackColor = Color.FromName("Transparent");
				}

				break;
			}
		}

        /// <summary> 
        /// Sensorコンテントノード３制御センサ０のダブルクリック
        /// </summary>
        private void panelProductContentNode3ControlSensor0_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary> 
        /// SensorContentNode3ControlSensor1の生成
        /// </summary>
        private void Creat_panelProductContentNode3ControlSensor1()
        {
            // A panel left over from an earlier build is disposed first. Disposing a WinForms
            // control also removes it from its parent's Controls, so repeated calls leave only one
            // sensor-1 panel inside the node-3 panel.
            if (panelProductContentNode3ControlSensor1 != null)
            {
				panelProductContentNode3ControlSensor1.Dispose();
            }
            // Because the panel is new, the three handlers below are attached to it once and are
            // not added a second time to an old panel.
            panelProductContentNode3ControlSensor1 = new Panel();
            this.panelProductContentNode3.Controls.Add(this.panelProductContentNode3ControlSensor1);
            // Positions and sizes are design values multiplied by the window magnification and
            // truncated by the int cast. Sensor 1 starts at y 136 and is 96 high, ending at 232
            // where sensor 2 begins. Example: MagnifYEnterWindow 1.3 gives y 176 and height 124
            // here, while sensor 2 starts at 301, because each product is truncated on its own.
            panelProductContentNode3ControlSensor1.Location = new System.Drawing.Point((int)(0 * MagnifXEnterWindow), (int)(136 * MagnifYEnterWindow));
            panelProductContentNode3ControlSensor1.Size = new System.Drawing.Size((int)(249 * MagnifXEnterWindow), (int)(96 * MagnifYEnterWindow));
            panelProductContentNode3ControlSensor1.BorderStyle = BorderStyle.Fixed3D;
            // The starting color comes from the stored Assigned flag, using the same expression as
            // the right-click handler, so a rebuilt panel matches what a toggle would have
            // painted.
            panelProductContentNode3ControlSensor1.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned) ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
			panelProductContentNode3ControlSensor1.DoubleClick += new System.EventHandler(panelProductContentNode3ControlSensor1_DoubleClick);
			// MouseClick supplies MouseEventArgs, whose Button the handler switches on; a plain
			// Click event would not carry the button.
			panelProductContentNode3ControlSensor1.MouseClick += new System.Windows.Forms.MouseEventHandler(panelProductContentNode3ControlSensor1_MouseClick);

			//マウスカーソルを上に置いたイベント
			panelProductContentNode3ControlSensor1.MouseHover += new System.EventHandler(panelProductContentNode3ControlSensor1_MouseHover);
		}

        /// <summary> 
        /// Sensorコンテントノード３制御センサ１のマウスホバー
        /// </summary>
		private void panelProductContentNode3ControlSensor1_MouseHover(object sender, EventArgs e)
        {
			// モニ対象ノードは#3
			PDAT_E1Parameter.Destinated_Node = 3;

			// ノードが割当の場合
			if (NodeButtonDropped)
			{
				// 選択ノードの割当
				Assign_ProductNode();
			}

			// モニ対象センサは#1
			PDAT_E1Parameter.Destinated_Sensor = 1;

			// センサが割当の場合
			if (SensorButtonDropped)
			{
				// 選択センサの割当
				Assign_ProductSensor();
			}
        }

        /// <summary> 
        /// Sensorコンテントノード３制御センサ１のクリック
        /// </summary>
        private void panelProductContentNode3ControlSensor1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
			// モニ対象ノードは#3
			PDAT_E1Parameter.Destinated_Node = 3;

			// モニ対象センサは#1
			PDAT_E1Parameter.Destinated_Sensor = 1;

			// マウスボタン
			switch (e.Button) {
			// Same rule as for sensor 0: only an assigned sensor 1 opens the selection panel.
			case MouseButtons.Left:
				// センサが未割当の時は以下の処理を行なわない
				if (!(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned))
				{
					break;
				}

				// センサ選択ツールのパネルをロードして表示
				Init_panelProductSensorSelect();

				break;

			// As with sensor 0, when node 3 is unassigned, the toggle is undone and all three of
			// its sensors are cleared.
			case MouseButtons.Right:
				// パラメータ変更有り
				PDAT_E1Parameter.ParamChanged = true;

				// コントロールセンサ有無　反転
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned = !(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned);

				// センサ有無をパネルの背景色へ反映
				panelProductContentNode3ControlSensor1.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned) ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");

				// The toggle and repaint above run first, so when node 3 is unassigned this block
				// overwrites them at once. The click then ends with every node-3 sensor cleared
				// and ParamChanged set.
				if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned)
				{
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned = false;
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned = false;
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned = false;
					// Painting all three panels transparent here requires each of them to exist
					// already.
					panelProductContentNode3ControlSensor0.BackColor = Color.FromName("Transparent");
					panelProductContentNode3ControlSensor1.BackColor = Color.FromName("Transparent");
					panelProductContentNode3ControlSensor2.BackColor = Color.FromName("Transparent");
				}
				break;
			}
		}

        /// <summary> 
        /// Sensorコンテントノード３制御センサ１のダブルクリック
        /// </summary>
        private void panelProductContentNode3ControlSensor1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary> 
        /// Sensorコンテントノード３制御センサ２の生成
        /// </summary>
        private void Creat_panelProductContentNode3ControlSensor2()
        {
            // As with sensor 1, an existing sensor-2 panel is disposed and replaced, so only one
            // lives in the node-3 panel.
            if (panelProductContentNode3ControlSensor2 != null)
            {
				panelProductContentNode3ControlSensor2.Dispose();
            }
            panelProductContentNode3ControlSensor2 = new Panel();
            this.panelProductContentNode3.Controls.Add(this.panelProductContentNode3ControlSensor2);
            // y 232 is sensor 1's start of 136 plus its height of 96, placing sensor 2 directly
            // below it.
            panelProductContentNode3ControlSensor2.Location = new System.Drawing.Point((int)(0 * MagnifXEnterWindow), (int)(232 * MagnifYEnterWindow));
            panelProductContentNode3ControlSensor2.Size = new System.Drawing.Size((int)(249 * MagnifXEnterWindow), (int)(96 * MagnifYEnterWindow));
            panelProductContentNode3ControlSensor2.BorderStyle = BorderStyle.Fixed3D;
            // For an assigned sensor, sensor 2 uses LightCyan, sensor 0 uses LemonChiffon and
            // sensor 1 uses the BackColorpanelProductContentNodeControlSensor1 setting. The
            // right-click handler repeats the same choice, so creation and toggling agree.
            panelProductContentNode3ControlSensor2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned) ? Color.FromName("LightCyan") : Color.FromName("Transparent");
			panelProductContentNode3ControlSensor2.DoubleClick += new System.EventHandler(panelProductContentNode3ControlSensor2_DoubleClick);
			panelProductContentNode3ControlSensor2.MouseClick += new System.Windows.Forms.MouseEventHandler(panelProductContentNode3ControlSensor2_MouseClick);

			//マウスカーソルを上に置いたイベント
			panelProductContentNode3ControlSensor2.MouseHover += new System.EventHandler(panelProductContentNode3ControlSensor2_MouseHover);
		}

        /// <summary> 
        /// Sensorコンテントノード３制御センサ２のマウスホバー
        /// </summary>
		private void panelProductContentNode3ControlSensor2_MouseHover(object sender, EventArgs e)
        {
			// モニ対象ノードは#3
			PDAT_E1Parameter.Destinated_Node = 3;

			// ノードが割当の場合
			if (NodeButtonDropped)
			{
				// 選択ノードの割当
				Assign_ProductNode();
			}

			// モニ対象センサは#2
			PDAT_E1Parameter.Destinated_Sensor = 2;

			// センサが割当の場合
			if (SensorButtonDropped)
			{
				// 選択センサの割当
				Assign_ProductSensor();
			}
        }

        /// <summary> 
        /// Sensorコンテントノード３制御センサ２のクリック
        /// </summary>
        private void panelProductContentNode3ControlSensor2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
			// モニ対象ノードは#3
			PDAT_E1Parameter.Destinated_Node = 3;

			// モニ対象センサは#2
			PDAT_E1Parameter.Destinated_Sensor = 2;

			// マウスボタン
			switch (e.Button) {
			// Only an assigned sensor 2 opens the selection panel; the destination fields above
			// are written either way.
			case MouseButtons.Left:
				// センサが未割当の時は以下の処理を行なわない
				if (!(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned))
				{
					break;
				}

				// センサ選択ツールのパネルをロードして表示
				Init_panelProductSensorSelect();

				break;

			// As with sensor 0, an unassigned node 3 clears all three sensors after the toggle.
			case MouseButtons.Right:
				// パラメータ変更有り
				PDAT_E1Parameter.ParamChanged = true;

				// コントロールセンサ有無　反転
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned = !(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned);

				// センサ有無をパネルの背景色へ反映
				panelProductContentNode3ControlSensor2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned) ? Color.FromName("LightCyan") : Color.FromName("Transparent");

				// This check comes after the toggle, so on an unassigned node 3 the toggle is
				// reverted together with sensors 0 and 1.
				if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.Assigned)
				{
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Assigned = false;
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Assigned = false;
					PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Assigned = false;
					// All three panel fields must hold created panels here, since each is
					// repainted without a null check.
					panelProductContentNode3ControlSensor0.BackColor = Color.FromName("Transparent");
					panelProductContentNode3ControlSensor1.BackColor = Color.FromName("Transparent");
					panelProductContentNode3ControlSensor2.BackColor = Color.FromName("Transparent");
				}
				break;
			}
		}

        /// <summary> 
        /// Sensorコンテントノード３制御センサ２のダブルクリック
        /// </summary>
        private void panelProductContentNode3ControlSensor2_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary> 
        /// LabelProductContentNode3ControlSensor0Kindの生成
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor0Kind()
        {
            // Any earlier kind label is disposed, which also detaches it from the sensor-0 panel,
            // before a new one is built.
            if (labelProductContentNode3ControlSensor0Kind != null)
            {
                labelProductContentNode3ControlSensor0Kind.Dispose();
            }
            labelProductContentNode3ControlSensor0Kind = new Label();
            // The label lives inside the sensor-0 panel, so its location is relative to that panel
            // and not to the node-3 panel.
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.labelProductContentNode3ControlSensor0Kind);
            // Sensor 0's labels form a column at x 5, one row every 15 design units: kind at y 5,
            // unit at 20, allowed maximum at 35, allowed minimum at 50 and display maximum at 65.
            labelProductContentNode3ControlSensor0Kind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            // Font size scales with MagnifFontSize; for example, 8 at a factor of 1.25 gives 10.
            labelProductContentNode3ControlSensor0Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode3ControlSensor0Kind.AutoSize = true;
            // The stored Kind is turned into its display name by EnumName_SensorKind and then
            // placed into the FormatlabelProductContentNodeControlSensorKind format.
            labelProductContentNode3ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind));
			// Clicking the label starts the edit: the label is reset to a plain caption, a combo
			// box is placed beside it and ParamChanged is set.
			labelProductContentNode3ControlSensor0Kind.Click += new System.EventHandler(labelProductContentNode3ControlSensor0Kind_Click);
		}

        /// <summary> 
        /// LabelProductContentNode3ControlSensor0Kindのクリック
        /// </summary>
        private void labelProductContentNode3ControlSensor0Kind_Click(object sender, EventArgs e)
        {
			// ラベルをコンボボックスに置き替えるため、ラベルへ標準文字をセットする
			labelProductContentNode3ControlSensor0Kind.Text = NamelabelProductContentNodeControlSensorKind;

			// コンボボックスの生成
			Creat_comboBoxProductContentNode3ControlSensor0Kind();

			// パラメータ変更有り
			PDAT_E1Parameter.ParamChanged = true;
		}

        /// <summary> 
        /// ComboBoxProductContentNode3ControlSensor0Kindの生成
        /// </summary>
        private void Creat_comboBoxProductContentNode3ControlSensor0Kind()
        {
            // Disposing a previous combo first means a second label click replaces the editor
            // instead of stacking another one on the row.
            if (comboBoxProductContentNode3ControlSensor0Kind != null)
            {
				comboBoxProductContentNode3ControlSensor0Kind.Dispose();
            }
            comboBoxProductContentNode3ControlSensor0Kind = new ComboBox();
            // The combo goes into the sensor-0 panel at x 95 on the kind row, beside the label
            // whose text the click handler just shortened.
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.comboBoxProductContentNode3ControlSensor0Kind);
            comboBoxProductContentNode3ControlSensor0Kind.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            comboBoxProductContentNode3ControlSensor0Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

			// 事前の全削除
            comboBoxProductContentNode3ControlSensor0Kind.Items.Clear();

            // センサの種類の集合
            for (int i = 0; i < 16; i++)
            {
				// センサの種類を項目へ追加
				comboBoxProductContentNode3ControlSensor0Kind.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
            }

            // Setting Text shows the current kind without setting a SelectedIndex.
            // SelectionChangeCommitted is raised only by a user's choice, so this assignment
            // writes nothing back.
            comboBoxProductContentNode3ControlSensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind);
			// The commit handler reads Items[SelectedIndex] and maps that name back to a kind with
			// EnumType_SensorType. The list is built from the first 16 PDAT_E1Parameter.Sensor
			// entries, so it can show the same name twice when sensors share a kind.
			comboBoxProductContentNode3ControlSensor0Kind.SelectionChangeCommitted += new System.EventHandler(comboBoxProductContentNode3ControlSensor0Kind_SelectionChangeCommitted);
		}

        /// <summary> 
        /// ComboBoxProductContentNode3ControlSensor0Kindの変更
        /// </summary>
        private void comboBoxProductContentNode3ControlSensor0Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
			// 選択された種類
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind = PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode3ControlSensor0Kind.Items[comboBoxProductContentNode3ControlSensor0Kind.SelectedIndex].ToString());

			// センサの種類の表示
			labelProductContentNode3ControlSensor0Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind));

			// コンボボックスを破棄してもとのラベル表示に戻す
			comboBoxProductContentNode3ControlSensor0Kind.Dispose();

			// 単位を変更されたセンサから取得
			PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit = PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind);

			// 単位の表示
			labelProductContentNode3ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);

			// 許容最高ラベル
			labelProductContentNode3ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);

			// 許容最低ラベル
			labelProductContentNode3ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);

			// The format for each limit label comes from EnumFormat_SensorKind(kind, 0), so the
			// display limits are reformatted for the new kind. Unit was updated a few lines
			// earlier, so the new unit appears in these labels.
			labelProductContentNode3ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			// This label takes its caption from
			// NamelabelProductContentNodeControlSensorDisplayMinimum and must already exist when a
			// kind is committed, since it is written through its field.
			this.labelProductContentNode3ControlSensor0DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			// パラメータ変更有り
			PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary> 
        /// LabelProductContentNode3ControlSensor0Unitの生成
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor0Unit()
        {
            // The unit label is rebuilt the same way but gets no click handler, so the unit
            // changes only when a new kind is committed in the combo box.
            if (labelProductContentNode3ControlSensor0Unit != null)
            {
                labelProductContentNode3ControlSensor0Unit.Dispose();
            }
            labelProductContentNode3ControlSensor0Unit = new Label();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.labelProductContentNode3ControlSensor0Unit);
            // Row y 20, just below the kind label.
            labelProductContentNode3ControlSensor0Unit.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            labelProductContentNode3ControlSensor0Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode3ControlSensor0Unit.AutoSize = true;
            labelProductContentNode3ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
		}

        /// <summary> 
        /// LabelProductContentNode3ControlSensor0AllowedMaximumの生成
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor0AllowedMaximum()
        {
            // Same dispose-and-recreate step as for the kind label.
            if (labelProductContentNode3ControlSensor0AllowedMaximum != null)
            {
                labelProductContentNode3ControlSensor0AllowedMaximum.Dispose();
            }
            labelProductContentNode3ControlSensor0AllowedMaximum = new Label();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.labelProductContentNode3ControlSensor0AllowedMaximum);
            labelProductContentNode3ControlSensor0AllowedMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            labelProductContentNode3ControlSensor0AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode3ControlSensor0AllowedMaximum.AutoSize = true;
            // The prefix literal is joined to the format from EnumFormat_SensorKind(kind, 0), with
            // AllowedMaximum and Unit as the format arguments. The kind handler and the text box
            // commit rebuild this text with the same expression.
            labelProductContentNode3ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			// Clicking turns this label into an edit: the caption is reset, a text box is placed
			// beside it and ParamChanged is set.
			labelProductContentNode3ControlSensor0AllowedMaximum.Click += new System.EventHandler(labelProductContentNode3ControlSensor0AllowedMaximum_Click);
		}

        /// <summary> 
        /// LabelProductContentNode3ControlSensor0AllowedMaximumのクリック
        /// </summary>
        private void labelProductContentNode3ControlSensor0AllowedMaximum_Click(object sender, EventArgs e)
        {
			// ラベルをテキストボックスに置き替えるため、ラベルへ標準文字をセットする
			labelProductContentNode3ControlSensor0AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;

			// テキストボックスの生成
			Creat_textBoxProductContentNode3ControlSensor0AllowedMaximum();

			// パラメータ変更有り
			PDAT_E1Parameter.ParamChanged = true;
		}

        /// <summary> 
        /// TextBoxProductContentNode3ControlSensor0AllowedMaximumの生成
        /// </summary>
        private void Creat_textBoxProductContentNode3ControlSensor0AllowedMaximum()
        {
            // Disposing an older text box first keeps a repeated click from leaving two editors on
            // the row.
            if (textBoxProductContentNode3ControlSensor0AllowedMaximum != null)
            {
                textBoxProductContentNode3ControlSensor0AllowedMaximum.Dispose();
            }
            textBoxProductContentNode3ControlSensor0AllowedMaximum = new TextBox();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.textBoxProductContentNode3ControlSensor0AllowedMaximum);
            // x 95 on row y 35 places the box beside the allowed-maximum label, 75 by 18 design
            // units in size.
            textBoxProductContentNode3ControlSensor0AllowedMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            textBoxProductContentNode3ControlSensor0AllowedMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode3ControlSensor0AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The box starts with the value formatted by the one-argument
            // EnumFormat_SensorKind(kind), with no unit, so the user edits only the number.
            textBoxProductContentNode3ControlSensor0AllowedMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum);
			// The value is committed only by double-clicking the box. No handler for Enter or for
			// leaving the box is attached, so the box stays until it is double-clicked.
			textBoxProductContentNode3ControlSensor0AllowedMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode3ControlSensor0AllowedMaximum_DoubleClick);
		}

        /// <summary> 
        /// TextBoxProductContentNode3ControlSensor0AllowedMaximumのダブルクリック
        /// 表示onlyの数値入力の独特な終了処理
        /// </summary>
        private void textBoxProductContentNode3ControlSensor0AllowedMaximum_DoubleClick(object sender, EventArgs e)
        {
			// double.TryParse follows the current culture. Example: 12.5 is stored and the label
			// is rebuilt with it. Text such as abc fails, so AllowedMaximum keeps its value and
			// the label keeps the plain caption set by the click. Either way the box is disposed,
			// and ParamChanged was already set by the label click.
			double ParseDouble;
			
			// テキストボックスの変更データが正常で
			if (double.TryParse(textBoxProductContentNode3ControlSensor0AllowedMaximum.Text, out ParseDouble))
			{
				// 変更データを取り込む
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum = ParseDouble;

				// 許容最高ラベル
				labelProductContentNode3ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			}

			// テキストボックスを破棄してもとのラベル表示に戻す
			textBoxProductContentNode3ControlSensor0AllowedMaximum.Dispose();		
		}


        /// <summary> 
        /// LabelProductContentNode3ControlSensor0AllowedMinimumの生成
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor0AllowedMinimum()
        {
            // Same replacement pattern for the allowed-minimum label.
            if (labelProductContentNode3ControlSensor0AllowedMinimum != null)
            {
                labelProductContentNode3ControlSensor0AllowedMinimum.Dispose();
            }
            labelProductContentNode3ControlSensor0AllowedMinimum = new Label();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.labelProductContentNode3ControlSensor0AllowedMinimum);
            // Row y 50, below the allowed maximum.
            labelProductContentNode3ControlSensor0AllowedMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            labelProductContentNode3ControlSensor0AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode3ControlSensor0AllowedMinimum.AutoSize = true;
            // Built like the allowed-maximum text: literal prefix, kind-dependent format, and
            // AllowedMinimum and Unit as arguments.
            labelProductContentNode3ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			labelProductContentNode3ControlSensor0AllowedMinimum.Click += new System.EventHandler(labelProductContentNode3ControlSensor0AllowedMinimum_Click);
		}

        /// <summary> 
        /// LabelProductContentNode3ControlSensor0AllowedMinimumのクリック
        /// </summary>
        private void labelProductContentNode3ControlSensor0AllowedMinimum_Click(object sender, EventArgs e)
        {
			// ラベルをテキストボックスに置き替えるため、ラベルへ標準文字をセットする
			labelProductContentNode3ControlSensor0AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;

			// テキストボックスの生成
			Creat_textBoxProductContentNode3ControlSensor0AllowedMinimum();

			// パラメータ変更有り
			PDAT_E1Parameter.ParamChanged = true;
		}

        /// <summary> 
        /// TextBoxProductContentNode3ControlSensor0AllowedMinimumの生成
        /// </summary>
        private void Creat_textBoxProductContentNode3ControlSensor0AllowedMinimum()
        {
            // Disposing an older allowed-minimum box first keeps a single editor on the row.
            if (textBoxProductContentNode3ControlSensor0AllowedMinimum != null)
            {
                textBoxProductContentNode3ControlSensor0AllowedMinimum.Dispose();
            }
            textBoxProductContentNode3ControlSensor0AllowedMinimum = new TextBox();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.textBoxProductContentNode3ControlSensor0AllowedMinimum);
            // Beside the allowed-minimum label at x 95, y 50, with the same 75 by 18 size as the
            // maximum box.
            textBoxProductContentNode3ControlSensor0AllowedMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            textBoxProductContentNode3ControlSensor0AllowedMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode3ControlSensor0AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // As with the maximum box, only the bare number is shown for editing, without the
            // unit.
            textBoxProductContentNode3ControlSensor0AllowedMinimum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum);
			// Double-clicking the box is the only commit path for the allowed minimum.
			textBoxProductContentNode3ControlSensor0AllowedMinimum.DoubleClick += new System.EventHandler(textBoxProductContentNode3ControlSensor0AllowedMinimum_DoubleClick);
		}

        /// <summary> 
        /// TextBoxProductContentNode3ControlSensor0AllowedMinimumのダブルクリック
        /// 表示onlyの数値入力の独特な終了処理
        /// </summary>
        private void textBoxProductContentNode3ControlSensor0AllowedMinimum_DoubleClick(object sender, EventArgs e)
        {
			// As with the maximum, a parsed value is stored and shown. Example: -5 stores -5.0 and
			// rebuilds the label. Text such as abc leaves AllowedMinimum unchanged and the label
			// still shows the plain caption, but the box is disposed in both cases.
			double ParseDouble;
			
			// テキストボックスの変更データが正常で
			if (double.TryParse(textBoxProductContentNode3ControlSensor0AllowedMinimum.Text, out ParseDouble))
			{
				// 変更データを取り込む
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum = ParseDouble;

				// 許容最低ラベル
				labelProductContentNode3ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			}

			// テキストボックスを破棄してもとのラベル表示に戻す
			textBoxProductContentNode3ControlSensor0AllowedMinimum.Dispose();		
		}

		/// <summary> 
        /// LabelProductContentNode3ControlSensor0DisplayMaximumの生成
        /// </summary>
        private void Creat_labelProductContentNode3ControlSensor0DisplayMaximum()
        {
            // Same dispose-and-recreate step for the display-maximum label.
            if (labelProductContentNode3ControlSensor0DisplayMaximum != null)
            {
                labelProductContentNode3ControlSensor0DisplayMaximum.Dispose();
            }
            labelProductContentNode3ControlSensor0DisplayMaximum = new Label();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.labelProductContentNode3ControlSensor0DisplayMaximum);
            // Row y 65, the last row of sensor 0's label column.
            labelProductContentNode3ControlSensor0DisplayMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            labelProductContentNode3ControlSensor0DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode3ControlSensor0DisplayMaximum.AutoSize = true;
            // Same composition as the allowed limits, with a literal prefix and DisplayMaximum and
            // Unit as the format arguments.
            labelProductContentNode3ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
			// Clicking swaps this label for a text box in the same way as the allowed limits.
			labelProductContentNode3ControlSensor0DisplayMaximum.Click += new System.EventHandler(labelProductContentNode3ControlSensor0DisplayMaximum_Click);
		}

        /// <summary> 
        /// LabelProductContentNode3ControlSensor0DisplayMaximumのクリック
        /// </summary>
        private void labelProductContentNode3ControlSensor0DisplayMaximum_Click(object sender, EventArgs e)
        {
			// ラベルをテキストボックスに置き替えるため、ラベルへ標準文字をセットする
			labelProductContentNode3ControlSensor0DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;

			// テキストボックスの生成
			Creat_textBoxProductContentNode3ControlSensor0DisplayMaximum();

			// パラメータ変更有り
			PDAT_E1Parameter.ParamChanged = true;
		}

        /// <summary> 
        /// TextBoxProductContentNode3ControlSensor0DisplayMaximumの生成
        /// </summary>
        private void Creat_textBoxProductContentNode3ControlSensor0DisplayMaximum()
        {
            // Disposing an older display-maximum box first keeps a single editor on the row.
            if (textBoxProductContentNode3ControlSensor0DisplayMaximum != null)
            {
                textBoxProductContentNode3ControlSensor0DisplayMaximum.Dispose();
            }
            textBoxProductContentNode3ControlSensor0DisplayMaximum = new TextBox();
            this.panelProductContentNode3ControlSensor0.Controls.Add(this.textBoxProductContentNode3ControlSensor0DisplayMaximum);
            // x 95, y 65 places the box beside the display-maximum label.
            textBoxProductContentNode3ControlSensor0DisplayMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            textBoxProductContentNode3ControlSensor0DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Same 75 by 18 design size as the allowed-limit boxes.
            textBoxProductContentNode3ControlSensor0DisplayMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode3ControlSensor0DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Only the bare DisplayMaximum number, formatted for the kind, is placed in the box.
            textBoxProductContentNode3ControlSensor0DisplayMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum);
			// Double-click is the commit for this box as well.
			textBoxProductContentNode3ControlSensor0DisplayMaximum.DoubleClick += new System.EventHandler(textBoxProductContentNode3ControlSensor0DisplayMaximum_DoubleClick);
		}

        /// <summary> 
        /// TextBoxProductContentNode3ControlSensor0DisplayMaximumのダブルクリック
        /// 表示onlyの数値入力の独特な終了処理
        /// </summary>
        private void textBoxProductContentNode3ControlSensor0DisplayMaximum_DoubleClick(object sender, EventArgs e)
        {
			// Unlike the allowed limits, the label here is rebuilt whether or not parsing
			// succeeds. Example: abc fails, DisplayMaximum keeps its value, the label shows that
			// previous value again instead of the plain caption, and the box is disposed.
			double ParseDouble;
			
			// テキストボックスの変更データが正常で
			if (double.TryParse(textBoxProductContentNode3ControlSensor0DisplayMaximum.Text,out ParseDouble))
			{
				// 変更データを取り込む
				PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum = ParseDouble;
			}

			// 表示最大
			labelProductContentNode3ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);

			//テキストボックスを破棄してもとのラベル表示に戻す
			textBoxProductContentNode3ControlSensor0DisplayMaximum.Dispose();		
		}
	}
    #endregion
}
