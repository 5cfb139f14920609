/*
 * Builds and edits the sensor 0 area of remote node 4 on the measuring form, keeping its labels in
 * step with PDAT_M1Parameter.Remote[4].Sensor0. Each Creat_label method places a label on
 * panelConNode04Sensor0, scaled by the form's magnification factors. Clicking an editable label
 * hides it and lays a text box over the same spot. A left double-click on that box writes the
 * value into Sensor0, while a right click or right double-click drops the edit; in both cases the
 * label is then refreshed from the parameters. Edits and kind changes set
 * PDAT_M1Parameter.ParamChanged so the parameters count as modified.
 */
namespace GalnoDor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	using PDAT_Common_Model1;

	// 計測画面のリモートノード04センサー0の部分
	public partial class PDAT_Model1_Measure : Form
	{
		// センサーの種類に合わせてセンサーパラメータを作り直し　コントロールを書き換える
		private void NeedToBeModifiedRemote04Sensor0()
		{
			// センサーの種類に合わせたパラメータを作る
            PDAT_M1Parameter.Remote[4].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);

			// リモートノードセンサーのパラメータに合わせて コントロールを書き換える
			// センサー情報
			labelConNode04Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo);

			// センサー設置場所
			labelConNode04Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation);

			// センサーの最大値、最小値
			labelConNode04Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			// The display minimum uses the same kind-specific format as the maximum, passing the
			// value and the unit as format arguments. Sensor0 was replaced by the result of
			// EnumData_SensorKind at the top of this method, so every label here shows that
			// result, not the values the user had before.
			labelConNode04Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);

			// センサー警報値
			labelConNode04Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			// PermittedMin uses the same format call, so both alarm limits and both display limits
			// of one kind share one format.
			labelConNode04Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);

			// センサーの単位
			labelConNode04Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor0.Unit);

			// センサーパーセント
			labelConNode04Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor0.Percent);

			// センサーのADC値
			labelConNode04Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[4].Sensor0.ADCA);
			// ADCA is written with eight decimals and ADCB with six; for example 0.5 becomes
			// "0.50000000" and "0.500000".
			labelConNode04Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor0.ADCB);

			// センサー係数
			labelConNode04Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor0.CoefA);
			// Both coefficients use the form-level format strings, so changing those strings
			// changes how the coefficients appear here.
			labelConNode04Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[4].Sensor0.CoefB);

			// センサー リモートノードに最後に校正した日時
			labelConNode04Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Day);

			// リモートノードセンサー4-0電圧高低
			labelConNode04Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMax);
			// Both voltages are shown with one decimal, so a stored 4.96 reads as 5.0 V.
			labelConNode04Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[4].Sensor0.VoltageMin);
		}
		/// <summary>
		/// Runs when the user commits a choice in the kind combo box. The chosen text is turned
		/// into a SensorKind_Type and compared first with AssignedSensor.Sensor0 of node 4, then
		/// with the current Sensor0.Kind. A kind other than the assigned one needs a Yes in a
		/// warning dialog. The assigned kind, when it differs from the current one, is applied
		/// without asking. Choosing the kind already in use only asks whether to rebuild the
		/// parameters. Whatever the outcome, the kind label is repainted from Sensor0.Kind and the
		/// combo box is removed.
		/// </summary>
		private void conboBoxlabelConNode04Sensor0Kind_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// コンボボックスで選択された項目を表示
			string Kind = conboBoxlabelConNode04Sensor0Kind.Items[conboBoxlabelConNode04Sensor0Kind.SelectedIndex].ToString();
			// The item text is both the displayed text and the input to EnumType_SensorType below,
			// so every item must be a name that method can map back to a kind.
			conboBoxlabelConNode04Sensor0Kind.Text = Kind;

			// 次の作業で使用される PDAT_C1Constant.SensorKind_Type 型を備えた Kind
			PDAT_C1Constant.SensorKind_Type selectedKind = PDAT_C1Constant.EnumType_SensorType(Kind);

			///////////////////////////////////////////////////////
			// 割り当てセンサーと違う種類が選ばれたら 変更して良いか尋ねる
			if (selectedKind != PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor0)
			{
                // Yes here is the only way a kind other than the assigned one reaches Sensor0; No
                // leaves Sensor0 and ParamChanged as they were.
                if (MessageBox.Show(string.Format(MessageConNodelabelConNodeSensorKind, Kind), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
                    // Kind must be set before the rebuild call, because that call builds the new
                    // Sensor0 from Sensor0.Kind; swapping the two lines would rebuild with the old
                    // kind.
                    PDAT_M1Parameter.Remote[4].Sensor0.Kind = selectedKind;	// ユーザーの選択によりセンサーの種類が変更するのでパラメータ変数を書き換える
                    // The notice is modal and comes before the rebuild, so the panel still shows
                    // the old values while it is open.
                    MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
					NeedToBeModifiedRemote04Sensor0();	// センサーの種類に合わせてパラメータとラベルを書き換える
					PDAT_M1Parameter.ParamChanged = true;	// パラメータ書き込み有
				}
			}

            // 割り当てセンサーと同じ種類だが 現在のセンサーの種類と違う場合は そのまま変更する
            else if (PDAT_M1Parameter.Remote[4].Sensor0.Kind != selectedKind)
            {
                PDAT_M1Parameter.Remote[4].Sensor0.Kind = selectedKind;	// ユーザーの選択によりセンサーの種類が変更するのでパラメータ変数を書き換える
                MessageBox.Show(MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK);
                // Same order as the confirmed branch: Kind is stored first, so the rebuild takes
                // the new kind's parameters.
                NeedToBeModifiedRemote04Sensor0();	// センサーの種類に合わせてパラメータとラベルを書き換える
                PDAT_M1Parameter.ParamChanged = true;	// パラメータ書き込み有
            }

			// センサーが割り当てセンサーと一致している場合でも パラメータを作り直すかどうかを尋ねる
			else
			{
                // Here the chosen kind equals both the assigned and the current kind, so Yes only
                // replaces Sensor0 with what EnumData_SensorKind returns for that kind; No changes
                // nothing.
                if (MessageBox.Show(MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					NeedToBeModifiedRemote04Sensor0();	// センサーの種類に合わせてパラメータとラベルを書き換える
					PDAT_M1Parameter.ParamChanged = true;	// パラメータ書き込み有
				}
			}

			///////////////////////////////////////////////////////
			// センサーの種類の選択終了なのでセンサー種類ラベルと種類色ラベルを書き換え コンボボックスを消す
			labelConNode04Sensor0Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
            // The colour and name come from Sensor0.Kind after the branches, not from the chosen
            // item, so a declined change shows the previous kind again.
            labelConNode04Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind);
			// The combo box is disposed after every commit, including a declined one, and the kind
			// label takes its place again.
			conboBoxlabelConNode04Sensor0Kind.Dispose();
			labelConNode04Sensor0Kind.Visible = true;
		}
		/// <summary>
		/// Creates the sensor info label. Any earlier label is disposed first, which also removes
		/// it from the panel, so calling this again leaves one label, not a stack. The position is
		/// scaled and truncated: with MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 it becomes
		/// (3, 28). The handlers below use this field without a null check, so this must run before
		/// them.
		/// </summary>
		private void Creat_labelConNode04Sensor0Info()
		{
			if (labelConNode04Sensor0Info != null)
			{
				labelConNode04Sensor0Info.Dispose();
			}
			labelConNode04Sensor0Info = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0Info);
			labelConNode04Sensor0Info.Location = new Point((int)(2* MagnifXMainWindow), (int)(23* MagnifYMainWindow));
			// The font is 8 points times MagnifFontSize, e.g. 10 points when the factor is 1.25.
			labelConNode04Sensor0Info.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0Info.AutoSize = true;
            labelConNode04Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo);
			// The click handler is attached to the newly created label only, since the old one was
			// disposed above.
			labelConNode04Sensor0Info.Click += new System.EventHandler(labelConNode04Sensor0Info_Click);
		}
		/// <summary>
		/// The editor is created before the label is hidden, so the text box already occupies the
		/// spot the label leaves.
		/// </summary>
		private void labelConNode04Sensor0Info_Click(object sender, System.EventArgs e)
		{
			// これから表示する入力欄で「センサー情報」の文字列を入力する
			Creat_textBoxConNode04Sensor0Info();
			
			// 表示ラベルを消す
			labelConNode04Sensor0Info.Visible = false;
		}
		/// <summary>
		/// Builds the info editor at the label's position, pre-filled with the current SensorInfo.
		/// The field stays non-null until a right click or a double-click disposes the box and
		/// clears it.
		/// </summary>
		private void Creat_textBoxConNode04Sensor0Info()
		{
			// 入力欄を初期化
			if (textBoxConNode04Sensor0Info != null)
			{
				textBoxConNode04Sensor0Info.Dispose();
			}
			textBoxConNode04Sensor0Info = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0Info);
			textBoxConNode04Sensor0Info.Location = new Point((int)(2 * MagnifXMainWindow), (int)(23 * MagnifYMainWindow));
			// Width is 150 scaled units so longer info text fits, while the label itself sizes to
			// its text.
			textBoxConNode04Sensor0Info.Size = new Size((int)(150 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode04Sensor0Info.Font = new Font(BasicFontName,8* MagnifFontSize);

			textBoxConNode04Sensor0Info.Text = PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo;

            textBoxConNode04Sensor0Info.BringToFront();
			// Focus lets the user type without first clicking the box; the numeric editors below
			// do not take focus.
			textBoxConNode04Sensor0Info.Focus();
			textBoxConNode04Sensor0Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0Info_MouseClick);
			textBoxConNode04Sensor0Info.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0Info_MouseDoubleClick);
		}
		/// <summary>
		/// Single clicks on the info editor. A left click sets ParamChanged but stores nothing. A
		/// right click cancels: the label is reset from the unchanged SensorInfo and shown again,
		/// and the box is disposed. Other buttons do nothing.
		/// </summary>
		private void textBoxConNode04Sensor0Info_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					// 左クリックされたらパラメータ書き込み有にする
					PDAT_M1Parameter.ParamChanged = true;	// パラメータ書き込み有
					break;
				
				case MouseButtons.Right:
					// キャンセルされたので センサー情報を以前のstringにする
					labelConNode04Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo);
					// ラベルを表示
					labelConNode04Sensor0Info.Visible = true;
					// 一旦入力欄を掃除する
					textBoxConNode04Sensor0Info.Dispose();
					// Clearing the field lets the null check in Creat_textBoxConNode04Sensor0Info
					// see that no editor is open.
					textBoxConNode04Sensor0Info = null;
					break;
			}
		}
		/// <summary>
		/// Double-clicks on the info editor. A left double-click commits: a non-empty text replaces
		/// SensorInfo, an empty one keeps the old text, and ParamChanged is set in both cases. A
		/// right double-click discards the text. After the switch, the label is rebuilt from
		/// SensorInfo and shown for every button, so it reflects whatever was stored.
		/// </summary>
		private void textBoxConNode04Sensor0Info_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					// 入力欄のテキストが""でなかったらセンサー情報をそれで置き換える
					if (textBoxConNode04Sensor0Info.Text != "")
					{
						PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo = textBoxConNode04Sensor0Info.Text;
					}

					// 一旦入力欄を掃除する
					textBoxConNode04Sensor0Info.Dispose();
					textBoxConNode04Sensor0Info = null;

					// パラメータ書き込み有
					PDAT_M1Parameter.ParamChanged = true;

					break;
				
				// A right double-click closes the editor without storing anything; the lines after
				// the switch still restore the label.
				case MouseButtons.Right:
					// 一旦入力欄を掃除する
					textBoxConNode04Sensor0Info.Dispose();
					textBoxConNode04Sensor0Info = null;
					break;
			}
			// センサー情報をパラメータの値にする
			labelConNode04Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[4].Sensor0.SensorInfo);
			// ラベルを表示
			labelConNode04Sensor0Info.Visible = true;
		}
		/// <summary>
		/// Creates the installation location label one row below the info label (y 42 against 23),
		/// using the same dispose, add, scale and wire-up steps as the info label.
		/// </summary>
		private void Creat_labelConNode04Sensor0Location()
		{
			if (labelConNode04Sensor0Location != null)
			{
				labelConNode04Sensor0Location.Dispose();
			}
			labelConNode04Sensor0Location = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0Location);
			labelConNode04Sensor0Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			labelConNode04Sensor0Location.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0Location.AutoSize = true;
            labelConNode04Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation);
			labelConNode04Sensor0Location.Click += new System.EventHandler(labelConNode04Sensor0Location_Click);
		}
		private void labelConNode04Sensor0Location_Click(object sender, System.EventArgs e)
		{
			// これから表示する入力欄で「センサー設置場所」の文字列を入力する
			Creat_textBoxConNode04Sensor0Location();
			
			// 表示ラベルを消す
			labelConNode04Sensor0Location.Visible = false;
		}
		/// <summary>
		/// The location editor mirrors the info editor: it sits at its label's position, is
		/// pre-filled from SensorLocation, and is brought to the front and focused.
		/// </summary>
		private void Creat_textBoxConNode04Sensor0Location()
		{
			// 入力欄を初期化
			if (textBoxConNode04Sensor0Location != null)
			{
				textBoxConNode04Sensor0Location.Dispose();
			}
			textBoxConNode04Sensor0Location = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0Location);
			textBoxConNode04Sensor0Location.Location = new Point((int)(2 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			textBoxConNode04Sensor0Location.Size = new Size((int)(150 * MagnifXMainWindow), (int)(42 * MagnifYMainWindow));
			textBoxConNode04Sensor0Location.Font = new Font(BasicFontName,8* MagnifFontSize);

			textBoxConNode04Sensor0Location.Text = PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation;

            textBoxConNode04Sensor0Location.BringToFront();
			textBoxConNode04Sensor0Location.Focus();
			textBoxConNode04Sensor0Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0Location_MouseClick);
			textBoxConNode04Sensor0Location.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0Location_MouseDoubleClick);
		}
		/// <summary>
		/// Same single-click rules as the info editor: a left click marks the parameters as
		/// changed, and a right click restores the label from SensorLocation and disposes the box.
		/// </summary>
		private void textBoxConNode04Sensor0Location_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					// 左クリックされたらパラメータ書き込み有にする
					PDAT_M1Parameter.ParamChanged = true;	// パラメータ書き込み有
					break;
				
				case MouseButtons.Right:
					// キャンセルされたので センサー設置場所を以前のstringにする
					labelConNode04Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation);
					// ラベルを表示
					labelConNode04Sensor0Location.Visible = true;
					// 一旦入力欄を掃除する
					textBoxConNode04Sensor0Location.Dispose();
					textBoxConNode04Sensor0Location = null;
					break;
			}
		}
		/// <summary>
		/// A left double-click stores a non-empty text as SensorLocation; an empty box leaves the
		/// old location but still sets ParamChanged. After either button, the label is rebuilt from
		/// SensorLocation and shown.
		/// </summary>
		private void textBoxConNode04Sensor0Location_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					// 入力欄のテキストが""でなかったらセンサー設置場所をそれで置き換える
					if (textBoxConNode04Sensor0Location.Text != "")
					{
						PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation = textBoxConNode04Sensor0Location.Text;
					}

					// 一旦入力欄を掃除する
					textBoxConNode04Sensor0Location.Dispose();
					textBoxConNode04Sensor0Location = null;

					// パラメータ書き込み有
					PDAT_M1Parameter.ParamChanged = true;

					break;
				
				case MouseButtons.Right:
					// 一旦入力欄を掃除する
					textBoxConNode04Sensor0Location.Dispose();
					textBoxConNode04Sensor0Location = null;
					break;
			}
			// センサー設置場所をパラメータの値にする
			labelConNode04Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[4].Sensor0.SensorLocation);
			// ラベルを表示
			labelConNode04Sensor0Location.Visible = true;
		}
		/// <summary>
		/// Static caption at (50, 60), above the value rows at y 80 and 100. It has no click
		/// handler, so it cannot be edited.
		/// </summary>
		private void Creat_labelConNode04Sensor0MaxMin()
		{
			if (labelConNode04Sensor0MaxMin != null)
			{
				labelConNode04Sensor0MaxMin.Dispose();
			}
			labelConNode04Sensor0MaxMin = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0MaxMin);
			labelConNode04Sensor0MaxMin.Location = new Point((int)(50 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
			labelConNode04Sensor0MaxMin.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0MaxMin.AutoSize = true;
			labelConNode04Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
		}
		/// <summary>
		/// Caption for the maximum row at y 80; the display maximum (x 44) and alarm maximum (x
		/// 100) labels sit on the same row.
		/// </summary>
		private void Creat_labelConNode04Sensor0MaxValue()
		{
			if (labelConNode04Sensor0MaxValue != null)
			{
				labelConNode04Sensor0MaxValue.Dispose();
			}
			labelConNode04Sensor0MaxValue = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0MaxValue);
			labelConNode04Sensor0MaxValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode04Sensor0MaxValue.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0MaxValue.AutoSize = true;
			labelConNode04Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
		}
		/// <summary>
		/// Caption for the minimum row at y 100, the row that holds the display minimum at x 44.
		/// </summary>
		private void Creat_labelConNode04Sensor0MinValue()
		{
			if (labelConNode04Sensor0MinValue != null)
			{
				labelConNode04Sensor0MinValue.Dispose();
			}
			labelConNode04Sensor0MinValue = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0MinValue);
			labelConNode04Sensor0MinValue.Location = new Point((int)(2 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode04Sensor0MinValue.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0MinValue.AutoSize = true;
			labelConNode04Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
		}
		/// <summary>
		/// The display maximum label is formatted by EnumFormat_SensorKind for the current kind
		/// with the value and unit, so its format depends on Sensor0.Kind.
		/// </summary>
		private void Creat_labelConNode04Sensor0DisplayMax()
		{
			if (labelConNode04Sensor0DisplayMax != null)
			{
				labelConNode04Sensor0DisplayMax.Dispose();
			}
			labelConNode04Sensor0DisplayMax = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0DisplayMax);
			labelConNode04Sensor0DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode04Sensor0DisplayMax.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0DisplayMax.AutoSize = true;
            labelConNode04Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			labelConNode04Sensor0DisplayMax.Click += new System.EventHandler(labelConNode04Sensor0DisplayMax_Click);
		}
		private void labelConNode04Sensor0DisplayMax_Click(object sender, System.EventArgs e)
		{
			// これから表示する入力欄でセンサー表示最大値の文字列を入力する
			Creat_textBoxConNode04Sensor0DisplayMax();
						
			// 表示ラベルを消す
            labelConNode04Sensor0DisplayMax.Visible = false;
		}
		/// <summary>
		/// Numeric editor for DisplayMax, 90 scaled units wide, at the label's spot. It is filled
		/// with DisplayMax.ToString(), which uses the current culture as double.TryParse does on
		/// commit, so an untouched value parses back under the same culture rules. It is neither
		/// brought to the front nor focused.
		/// </summary>
		private void Creat_textBoxConNode04Sensor0DisplayMax()
		{
			// 入力欄を初期化
			if (textBoxConNode04Sensor0DisplayMax != null)
			{
				textBoxConNode04Sensor0DisplayMax.Dispose();
			}
			textBoxConNode04Sensor0DisplayMax = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0DisplayMax);
			textBoxConNode04Sensor0DisplayMax.Location = new Point((int)(44 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			textBoxConNode04Sensor0DisplayMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode04Sensor0DisplayMax.Font = new Font(BasicFontName,8* MagnifFontSize);

            textBoxConNode04Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax.ToString();

			textBoxConNode04Sensor0DisplayMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0DisplayMax_MouseClick);
			textBoxConNode04Sensor0DisplayMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0DisplayMax_MouseDoubleClick);
		}
		/// <summary>
		/// Commit or cancel for DisplayMax. With a period as decimal separator, a left double-click
		/// on "12.5" sets DisplayMax to 12.5, while "abc" fails TryParse and leaves DisplayMax as
		/// it was; ParamChanged is set in both cases. A right double-click stores nothing. For any
		/// button, the code after the switch refreshes and shows the label and disposes and clears
		/// the box, so every double-click closes this editor.
		/// </summary>
		private void textBoxConNode04Sensor0DisplayMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// bufdouble is stored only after a successful TryParse, so its initial 0 never reaches
			// DisplayMax.
			double bufdouble = 0;

			switch (e.Button)
			{
				// 入力確定した
				case MouseButtons.Left:
					// 入力欄のテキストがdouble型だったら 入力欄の数値をDisplayMaxに書き記す
					if (double.TryParse(textBoxConNode04Sensor0DisplayMax.Text, out bufdouble) == true)
					{
                        PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax = bufdouble;
					}

					// パラメータ書き込み有
					PDAT_M1Parameter.ParamChanged = true;

					break;
				
				// キャンセルされた
				case MouseButtons.Right:
					break;
			}
			// ラベルをパラメータの値にする
            labelConNode04Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			// ラベルを表示
            labelConNode04Sensor0DisplayMax.Visible = true;
			// 一旦入力欄を掃除する
			textBoxConNode04Sensor0DisplayMax.Dispose();
			textBoxConNode04Sensor0DisplayMax = null;
		}
		/// <summary>
		/// Single clicks never store or close anything here. A left click only sets ParamChanged;
		/// cancelling needs a right double-click.
		/// </summary>
		private void textBoxConNode04Sensor0DisplayMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				// 入力確定をクリックしたから　ダブルクリックしたらパラメータを書き換える
				// パラメータ書き込み有
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				
				// 入力確定をクリックしてないから　なにもしない
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Display minimum label at (44, 100), directly below the display maximum and formatted the
		/// same way.
		/// </summary>
		private void Creat_labelConNode04Sensor0DisplayMin()
		{
			if (labelConNode04Sensor0DisplayMin != null)
			{
				labelConNode04Sensor0DisplayMin.Dispose();
			}
			labelConNode04Sensor0DisplayMin = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0DisplayMin);
			labelConNode04Sensor0DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			labelConNode04Sensor0DisplayMin.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0DisplayMin.AutoSize = true;
            labelConNode04Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			labelConNode04Sensor0DisplayMin.Click += new System.EventHandler(labelConNode04Sensor0DisplayMin_Click);
		}
		private void labelConNode04Sensor0DisplayMin_Click(object sender, System.EventArgs e)
		{
			// これから表示する入力欄でセンサー表示最小値の文字列を入力する
			Creat_textBoxConNode04Sensor0DisplayMin();
						
			// 表示ラベルを消す
            labelConNode04Sensor0DisplayMin.Visible = false;
		}
		/// <summary>
		/// Editor for DisplayMin, built like the DisplayMax editor and placed over the minimum
		/// label.
		/// </summary>
		private void Creat_textBoxConNode04Sensor0DisplayMin()
		{
			// 入力欄を初期化
			if (textBoxConNode04Sensor0DisplayMin != null)
			{
				textBoxConNode04Sensor0DisplayMin.Dispose();
			}
			textBoxConNode04Sensor0DisplayMin = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0DisplayMin);
			textBoxConNode04Sensor0DisplayMin.Location = new Point((int)(44 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			textBoxConNode04Sensor0DisplayMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			textBoxConNode04Sensor0DisplayMin.Font = new Font(BasicFontName,8* MagnifFontSize);

            textBoxConNode04Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin.ToString();

			textBoxConNode04Sensor0DisplayMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0DisplayMin_MouseClick);
			textBoxConNode04Sensor0DisplayMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0DisplayMin_MouseDoubleClick);
		}
		/// <summary>
		/// A left double-click stores the text as DisplayMin only when it parses as a double; a
		/// failed parse keeps the old minimum but still sets ParamChanged. The label refresh,
		/// disposal and null clearing after the switch run for every button.
		/// </summary>
		private void textBoxConNode04Sensor0DisplayMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			double bufdouble = 0;

			switch (e.Button)
			{
				// 入力確定した　入力欄のテキストがdouble型なら 入力欄の数値をDisplayMinに書き記す
				case MouseButtons.Left:
                    if (double.TryParse(textBoxConNode04Sensor0DisplayMin.Text, out bufdouble) == true)
					{
                        PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin = bufdouble;
					}

					// パラメータ書き込み有
					PDAT_M1Parameter.ParamChanged = true;

					break;
				
				// キャンセルされた
				case MouseButtons.Right:
					break;
			}
			// ラベルをパラメータの値にする
            labelConNode04Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			// ラベルを表示
            labelConNode04Sensor0DisplayMin.Visible = true;
			// 一旦入力欄を掃除する
			textBoxConNode04Sensor0DisplayMin.Dispose();
			textBoxConNode04Sensor0DisplayMin = null;
		}
		/// <summary>
		/// Same as the DisplayMax single-click handler: a left click sets ParamChanged, and a right
		/// click does nothing.
		/// </summary>
		private void textBoxConNode04Sensor0DisplayMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				// 入力確定をクリックしたから　ダブルクリックしたらパラメータを書き換える
				// パラメータ書き込み有
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				
				// 入力確定をクリックしてないから　なにもしない
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Alarm maximum label at (100, 80), the third column of the maximum row, formatted by the
		/// kind format like the display limits.
		/// </summary>
		private void Creat_labelConNode04Sensor0PermittedMax()
		{
			if (labelConNode04Sensor0PermittedMax != null)
			{
				labelConNode04Sensor0PermittedMax.Dispose();
			}
			labelConNode04Sensor0PermittedMax = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0PermittedMax);
			labelConNode04Sensor0PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
			labelConNode04Sensor0PermittedMax.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode04Sensor0PermittedMax.AutoSize = true;
            // Formatting and the click wire-up share this line; the handler is attached to the
            // newly created label.
            labelConNode04Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit); labelConNode04Sensor0PermittedMax.Click += new System.EventHandler(labelConNode04Sensor0PermittedMax_Click);
		}
		private void labelConNode04Sensor0PermittedMax_Click(object sender, System.EventArgs e)
		{
			// これから表示する入力欄でセンサー警報値を入力する
			Creat_textBoxConNode04Sensor0PermittedMax();
			
			// 表示ラベルを消す
            labelConNode04Sensor0PermittedMax.Visible = false;
		}
		/// <summary>
		/// Editor for PermittedMax over its label. It is brought to the front but, unlike the info
		/// editor, not focused.
		/// </summary>
		private void Creat_textBoxConNode04Sensor0PermittedMax()
		{
			// 入力欄を初期化
            if (textBoxConNode04Sensor0PermittedMax != null)
			{
                textBoxConNode04Sensor0PermittedMax.Dispose();
			}
            textBoxConNode04Sensor0PermittedMax = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0PermittedMax);
            textBoxConNode04Sensor0PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            textBoxConNode04Sensor0PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode04Sensor0PermittedMax.Font = new Font(BasicFontName,8* MagnifFontSize);

            textBoxConNode04Sensor0PermittedMax.BringToFront();
            textBoxConNode04Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax.ToString();

            textBoxConNode04Sensor0PermittedMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0PermittedMax_MouseClick);
            textBoxConNode04Sensor0PermittedMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxConNode04Sensor0PermittedMax_MouseDoubleClick);
		}
        /// <summary>
        /// A left double-click sets PermittedMax only when the text parses as a double, e.g. "80"
        /// gives 80.0, and it sets ParamChanged even if parsing fails. Any double-click then
        /// refreshes the alarm label from PermittedMax, shows it and disposes the editor.
        /// </summary>
        private void textBoxConNode04Sensor0PermittedMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			double bufdouble = 0;

			switch (e.Button)
			{
				// 入力確定した
				case MouseButtons.Left:
					// 入力欄のテキストがdouble型だったら 入力欄の数値をremote[4].sensor0.permittedmaxにそれで書き記す
					if (double.TryParse(textBoxConNode04Sensor0PermittedMax.Text, out bufdouble) == true)
					{
                        PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax = bufdouble;
					}

					// パラメータ書き込み有
					PDAT_M1Parameter.ParamChanged = true;

					break;
				
				// キャンセルされた
				case MouseButtons.Right:
					break;
			}
			// ラベルをパラメータの値にする
            labelConNode04Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			// ラベルを表示
            labelConNode04Sensor0PermittedMax.Visible = true;
			// 一旦入力欄を掃除する
            textBoxConNode04Sensor0PermittedMax.Dispose();
            textBoxConNode04Sensor0PermittedMax = null;
		}
		/// <summary>
		/// A left click only marks the parameters as changed and a right click is ignored, so the
		/// alarm editor closes only through a double-click.
		/// </summary>
		private void textBoxConNode04Sensor0PermittedMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch (e.Button)
			{
				// 入力確定をクリックしたから　ダブルクリックしたらパラメータを書き換える
				// パラメータ書き込み有
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				
				// 入力確定をクリックしてないから　なにもしない
				case MouseButtons.Right:
					break;
			}
		}
	}
}
