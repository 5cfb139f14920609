/*
 * Shows sensor 0 of remote entry 6 in PDAT_M1Parameter on panelConNode06Sensor0 and lets the user
 * edit its settings in place. Each editable value goes through the same cycle. A Creat_label
 * method shows the stored value, and clicking that label calls a Creat_textBox or combo-box method
 * that puts an editor, filled with the current value, over or next to it. A left double-click
 * writes the parsed text back into Remote[6].Sensor0, sets ParamChanged, refreshes the label and
 * disposes the editor, while other double-clicks only refresh and close. Positions and sizes are
 * multiplied by MagnifXMainWindow/MagnifYMainWindow and font sizes by MagnifFontSize, and the
 * shared state is Remote[6].Sensor0, the ParamChanged flag and the control fields that each Creat
 * method replaces.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;

using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// Builds the permitted-minimum label, so calling it again rebuilds the label from the
		/// current stored value instead of stacking a second copy on the panel.
		/// </summary>
		private void Creat_labelConNode06Sensor0PermittedMin()
		{
			// A previous label is disposed first, which also takes it off panelConNode06Sensor0
			// and drops its Click subscription along with it.
			if(labelConNode06Sensor0PermittedMin != null)
			{
				labelConNode06Sensor0PermittedMin.Dispose();
			}
			// The new instance replaces the field, and the Click handler attached below belongs to
			// this instance only.
			labelConNode06Sensor0PermittedMin = new Label();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0PermittedMin);
			// Design coordinates are scaled and then truncated by the int cast; with
			// MagnifXMainWindow at 1.25 the x value 100 becomes 125, and a width of 90 becomes
			// 112.5 and is cut to 112.
			labelConNode06Sensor0PermittedMin.Location    = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));

			// The 8-point base size is multiplied by MagnifFontSize, so a factor of 1.5 gives a
			// 12-point font.
			labelConNode06Sensor0PermittedMin.Font      = new Font(BasicFontName, 8 * MagnifFontSize);

			// 自動サイズ調整
			labelConNode06Sensor0PermittedMin.AutoSize = true;
			// テキスト: 設定値表示
			labelConNode06Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);

			// 押下ｲﾍﾞﾝﾄ
			labelConNode06Sensor0PermittedMin.Click += new EventHandler(labelConNode06Sensor0PermittedMin_Click);
		}
		//----------------------------------------------------------------------
		// labelConNode06Sensor0PermittedMin	PDAT．押下
		//
		// [引数]
		//		sender	：(In) 未使用
		//		e		：(In) 未使用
		// [戻値]
		//		無し
		//----------------------------------------------------------------------
		private void labelConNode06Sensor0PermittedMin_Click(object sender, System.EventArgs e)
		{
			//各テキストボックスを作成
			Creat_textBoxConNode06Sensor0PermittedMin();

			// 編集するので、非表示制御
			labelConNode06Sensor0PermittedMin.Visible = false;
		}
		//----------------------------------------------------------------------
		// PDAT．ﾃｷｽﾄﾎﾞｯｸｽを作成します 閾値(下限)[-数値]
		//
		// [引数]
		//		無し
		// [戻値]
		//		無し
		//----------------------------------------------------------------------
		private void Creat_textBoxConNode06Sensor0PermittedMin()
		{
			// Clicking the label again while an editor is open lands here and disposes the old box
			// before making a new one, so at most one permitted-minimum box exists at a time.
			if(textBoxConNode06Sensor0PermittedMin != null)
			{
				textBoxConNode06Sensor0PermittedMin.Dispose();
			}
			// The box starts from the stored PermittedMin, not from the label text, so it shows
			// the raw number without the Kind format and unit.
			textBoxConNode06Sensor0PermittedMin = new TextBox();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0PermittedMin);
			// The box uses the label's own scaled point, and the click handler hides the label, so
			// the box takes the label's place while editing.
			textBoxConNode06Sensor0PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
			// Unlike the label, the box is not AutoSize, so its width and height are scaled
			// explicitly: 90 by 20 design units.
			textBoxConNode06Sensor0PermittedMin.Size     = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));

			textBoxConNode06Sensor0PermittedMin.Font  = new Font(BasicFontName, 8 * MagnifFontSize);

			// テキスト: 設定値表示
			textBoxConNode06Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin.ToString();

			// 最前面に配置
			textBoxConNode06Sensor0PermittedMin.BringToFront();

			// 操作落ち防止
			textBoxConNode06Sensor0PermittedMin.Focus();

			//押下ｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0PermittedMin_MouseClick);

			//ﾀﾞﾌﾞﾙｸﾘｯｸｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0PermittedMin_MouseDoubleClick);
		}
		//*******************************************************************************
		// ● 閾値(下限)入力テキストボックスをダブルクリックして値を設定する
		//    イベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void textBoxConNode06Sensor0PermittedMin_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			// Holds the parsed number, and TryParse overwrites it even on failure, so it is read
			// only inside the success branch.
			double _parseData = 0;
			// Any button other than Left skips the write, but every path still reaches the refresh
			// and dispose below, so a right double-click closes the editor without changing the
			// value.
			switch (e.Button)
			{
				case MouseButtons.Left:
					// Parsing uses the current culture, so "1.5" and "1,5" are read differently
					// depending on the system's decimal separator; on failure PermittedMin keeps
					// its old value.
					if (Double.TryParse(textBoxConNode06Sensor0PermittedMin.Text, out _parseData))
					{
						PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin = _parseData;
					}
					// ParamChanged is set on every left double-click, whether or not the text
					// parsed.
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// Rebuilds the label text with the same Kind-based format and Unit used when the label
			// was created, so the label matches the stored value after the edit.
			labelConNode06Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
			labelConNode06Sensor0PermittedMin.Visible = true;
			// Disposing the text box also removes it from panelConNode06Sensor0, and the field is
			// cleared so that a later panel click does not read the closed box.
			textBoxConNode06Sensor0PermittedMin.Dispose();
			// Setting the field to null lets the next Creat call skip its Dispose step for this
			// box.
			textBoxConNode06Sensor0PermittedMin = null;
		}
		/// <summary>
		/// A single left click inside any of these editor boxes already marks the parameters as
		/// changed, before a value has been committed by double-click.
		/// </summary>
		private void textBoxConNode06Sensor0PermittedMin_MouseClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				//押下された場合
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Builds the unit caption label, which shows the stored Unit string after a fixed prefix
		/// and opens the unit combo box when clicked.
		/// </summary>
		private void Creat_labelConNode06Sensor0Unit()
		{
			if(labelConNode06Sensor0Unit != null)
			{
				labelConNode06Sensor0Unit.Dispose();
			}
			labelConNode06Sensor0Unit = new Label();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0Unit);
			// The unit label sits at design point (4, 120), the same point the combo box uses, so
			// the combo box replaces it visually while the label is hidden.
			labelConNode06Sensor0Unit.Location    = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));

			labelConNode06Sensor0Unit.Font      = new Font(BasicFontName, 8 * MagnifFontSize);
			// 自動サイズ調整
			labelConNode06Sensor0Unit.AutoSize = true;
			// テキスト: 単位表示
			labelConNode06Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor0.Unit);

			// 押下ｲﾍﾞﾝﾄ
			labelConNode06Sensor0Unit.Click += new EventHandler(labelConNode06Sensor0Unit_Click);
		}
		//----------------------------------------------------------------------
		// labelConNode06Sensor0Unit	PDAT．押下
		//
		// [引数]
		//		sender	：(In) 未使用
		//		e		：(In) 未使用
		// [戻値]
		//		無し
		//----------------------------------------------------------------------
		private void labelConNode06Sensor0Unit_Click(object sender, System.EventArgs e)
		{
			// 編集するので、非表示制御
			labelConNode06Sensor0Unit.Visible = false;
			// 各コンボボックスを作成
			Creat_comboBoxConNode06Sensor0Unit();
		}
		//----------------------------------------------------------------------
		// PDAT．ｺﾝﾎﾞﾎﾞｯｸｽを作成します 単位[選択]
		//
		// [引数]
		//		無し
		// [戻値]
		//		無し
		//----------------------------------------------------------------------
		private void Creat_comboBoxConNode06Sensor0Unit()
		{
			// A combo box left from an earlier edit is disposed before a new one is built; the
			// commit handler disposes it too but keeps the field set, so this may dispose an
			// already disposed control, which Dispose allows.
			if(comboBoxConNode06Sensor0Unit != null)
			{
				comboBoxConNode06Sensor0Unit.Dispose();
			}
			// The handler is attached before the items are filled in, and SelectionChangeCommitted
			// fires only on a user choice, so filling the list below does not trigger a commit.
			comboBoxConNode06Sensor0Unit = new ComboBox();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(comboBoxConNode06Sensor0Unit);
			// A 75 by 20 design-unit box, scaled the same way as the labels, at the unit label's
			// position.
			comboBoxConNode06Sensor0Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			comboBoxConNode06Sensor0Unit.Size     = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));

			comboBoxConNode06Sensor0Unit.Font  = new Font(BasicFontName, 8 * MagnifFontSize);

			// アイテム変更(ｺﾝﾎﾞﾎﾞｯｸｽ表示/非表示)
			comboBoxConNode06Sensor0Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode06Sensor0Unit_SelectionChangeCommitted);

			// 最前面に配置
			comboBoxConNode06Sensor0Unit.BringToFront();

			// アイテム変更(テキスト追加)
			comboBoxConNode06Sensor0Unit.Items.Clear();
			// The starting text is the unit name that EnumName_Unit returns for the sensor Kind,
			// set before any items exist, so the box opens showing that name with no list entry
			// selected.
			comboBoxConNode06Sensor0Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
			// The list holds fifteen fixed entries and some texts repeat; the commit handler
			// stores the item text, not its index, so two entries with the same text set the same
			// Unit.
			comboBoxConNode06Sensor0Unit.Items.Add("度C");
			comboBoxConNode06Sensor0Unit.Items.Add("kPa");
			comboBoxConNode06Sensor0Unit.Items.Add("%RH");
			comboBoxConNode06Sensor0Unit.Items.Add("l/m");
			comboBoxConNode06Sensor0Unit.Items.Add("mA");
			comboBoxConNode06Sensor0Unit.Items.Add("G");
			comboBoxConNode06Sensor0Unit.Items.Add("度");
			comboBoxConNode06Sensor0Unit.Items.Add("??");
			comboBoxConNode06Sensor0Unit.Items.Add("度C");
			comboBoxConNode06Sensor0Unit.Items.Add("kPa");
			comboBoxConNode06Sensor0Unit.Items.Add("%RH");
			comboBoxConNode06Sensor0Unit.Items.Add("l/m");
			comboBoxConNode06Sensor0Unit.Items.Add("PPM");
			comboBoxConNode06Sensor0Unit.Items.Add("PPM");
			comboBoxConNode06Sensor0Unit.Items.Add("  ");
		}
		// アイテム変更
		//       (ユーザーが、選択ボタンを押すときに発生する、コンボボックスのイベント)
		//
		//		sender：(In)発生したイベントの情報が返される
		//		e		：(In)未使用
		// [戻値]
		//			無し
		private void comboBoxConNode06Sensor0Unit_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// 選択した単位をパラメータに代入
			PDAT_M1Parameter.Remote[6].Sensor0.Unit = comboBoxConNode06Sensor0Unit.Items[comboBoxConNode06Sensor0Unit.SelectedIndex].ToString();
			// The chosen text goes into Unit before the labels below are rebuilt, because each of
			// them prints Unit.
			PDAT_M1Parameter.ParamChanged = true;
			// Changing the unit changes how every value label reads, so the caption and the
			// DisplayMax, DisplayMin, PermittedMax and PermittedMin labels are all reformatted;
			// those four labels must already have been created before a unit is committed.
			labelConNode06Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor0.Unit);
			// 学習値最大
			labelConNode06Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
			// 学習値最小
			labelConNode06Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
			// 閾値(上限)
			labelConNode06Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit);
			// 閾値(下限)
			labelConNode06Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit);

			// コンテンツ表示
			labelConNode06Sensor0Unit.Visible = true;
			// 選択したらコンボボックスを非表示
			comboBoxConNode06Sensor0Unit.Dispose();
		}
		//----------------------------------------------------------------------
		// labelConNode06Sensor0Percent ー● コンテンツコントロールを作成していく
		//
		// [引数]
		//      無し
		// [戻値]
		//      無し
		//----------------------------------------------------------------------
		private void Creat_labelConNode06Sensor0Percent()
		{
			// 10%の破棄
			if(labelConNode06Sensor0Percent != null)
			{
				// Same rebuild rule as the other creators: the old percent label is disposed so
				// only one stays on the panel.
				labelConNode06Sensor0Percent.Dispose();
			}
			// 10%の作成のインスタンス
			labelConNode06Sensor0Percent = new Label();
			// ﾊﾟﾈﾙに10%を配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0Percent);
			// 10%の位置
			labelConNode06Sensor0Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			// 10%のフォント
			labelConNode06Sensor0Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// 自動サイズ調整
			labelConNode06Sensor0Percent.AutoSize = true;
			// 10%のテキスト
			labelConNode06Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor0.Percent);
			// 10%の押下ｲﾍﾞﾝﾄ
			labelConNode06Sensor0Percent.Click += new EventHandler(labelConNode06Sensor0Percent_Click);
		}

		//----------------------------------------------------------------------
		// labelConNode06Sensor0Percent	ー● クリック押下
		//
		// [引数]
		//		sender	：(In) 未使用
		//		e		：(In) 未使用
		// [戻値]
		//		無し
		//----------------------------------------------------------------------
		private void labelConNode06Sensor0Percent_Click(object sender, EventArgs e)
		{
			//テキストボックスを作成
			Creat_textBoxConNode06Sensor0Percent();

			// 10%の名称表示
			labelConNode06Sensor0Percent.Text = NamelabelConNodeSensorPercent;
		}
		//----------------------------------------------------------------------
		// 配信_LPR_10%    ーPDAT．ﾃｷｽﾄﾎﾞｯｸｽを作成します
		//
		// [引数]
		//      無し
		// [戻値]
		//      無し
		//----------------------------------------------------------------------
		private void Creat_textBoxConNode06Sensor0Percent()
		{
			//10%編集したときの呼出の破棄
			if(textBoxConNode06Sensor0Percent != null)
			{
				// Disposes a percent box left open by an earlier click so repeated clicks on the
				// label do not stack boxes.
				textBoxConNode06Sensor0Percent.Dispose();
			}
			//10%編集したときの呼出のインスタンス
			textBoxConNode06Sensor0Percent = new TextBox();
			//10%編集したときの呼出をﾊﾟﾈﾙに配置
			panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0Percent);
			//10%編集したときの呼出の位置
			textBoxConNode06Sensor0Percent.Location = new Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			//10%編集したときの呼出のｻｲｽﾞ
			textBoxConNode06Sensor0Percent.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			//10%編集したときの呼出のﾌｫﾝﾄ
			textBoxConNode06Sensor0Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			//10%編集したときの呼出の代入
			textBoxConNode06Sensor0Percent.Text = PDAT_M1Parameter.Remote[6].Sensor0.Percent.ToString();
			//10%編集したときの呼出の最前面
			textBoxConNode06Sensor0Percent.BringToFront();
			//10%編集したときの呼出のﾌｫｰｶｽ
			textBoxConNode06Sensor0Percent.Focus();
			//10%編集したときの呼出の押下ｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0Percent.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0Percent_MouseClick);
			//10%編集したときの呼出のﾀﾞﾌﾞﾙｸﾘｯｸｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0Percent_MouseDoubleClick);
		}



		//*******************************************************************************
		// ● 10%入力テキストボックスをダブルクリックして値を設定する
		//    イベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void textBoxConNode06Sensor0Percent_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			// Percent is stored as float, so the text is parsed with float.TryParse; "12.5" gives
			// 12.5f, and text that does not parse leaves Percent unchanged.
			float _parseData = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// Uses the current culture, as with the other numeric fields.
					if (float.TryParse(textBoxConNode06Sensor0Percent.Text, out _parseData))
					{
						PDAT_M1Parameter.Remote[6].Sensor0.Percent = _parseData;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// Restores the formatted value in place of the name text that the label click put
			// there.
			labelConNode06Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor0.Percent);
			// The percent label click does not hide the label, so setting Visible here does not
			// change how it looks on this path.
			labelConNode06Sensor0Percent.Visible = true;
			// The box sits at x 120, to the right of the label at x 70, rather than on top of it,
			// and disposing it takes it off the panel.
			textBoxConNode06Sensor0Percent.Dispose();
			textBoxConNode06Sensor0Percent = null;
		}
		private void textBoxConNode06Sensor0Percent_MouseClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				//押下された場合
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Builds the ADCA label, which prints the value with eight fixed decimals, so 0.0001234
		/// shows as 0.00012340.
		/// </summary>
		private void Creat_labelConNode06Sensor0ADCA()
		{
			if(labelConNode06Sensor0ADCA != null)
			{
				labelConNode06Sensor0ADCA.Dispose();
			}
			labelConNode06Sensor0ADCA = new Label();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0ADCA);
			// The ADCA, ADCB, CoefA, CoefB and LastCalibrated labels form a column at x 2, spaced
			// 20 design units apart from y 140 to y 220.
			labelConNode06Sensor0ADCA.Location    = new Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));

			labelConNode06Sensor0ADCA.Font      = new Font(BasicFontName, 8 * MagnifFontSize);
			// 自動サイズ調整
			labelConNode06Sensor0ADCA.AutoSize = true;
			// テキスト: 設定値表示
			labelConNode06Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCA);
			// 押下ｲﾍﾞﾝﾄ
			labelConNode06Sensor0ADCA.Click += new EventHandler(labelConNode06Sensor0ADCA_Click);
		}
		//*******************************************************************************
		// ● ADCA値表示コンテンツをクリックしたイベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void labelConNode06Sensor0ADCA_Click(Object sender, EventArgs e)
		{
			//テキストボックスを作成
			Creat_textBoxConNode06Sensor0ADCA();
			// While the box is open the label shows the field's name instead of its value, and the
			// label stays visible because this handler does not hide it.
			labelConNode06Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
		}
		/// <summary>
		/// The box opens at x 62 on the label's row, next to the name text, and is filled with the
		/// same eight-decimal format as the label so the user edits the shown digits.
		/// </summary>
		private void Creat_textBoxConNode06Sensor0ADCA()
		{
			if(textBoxConNode06Sensor0ADCA != null)
			{
				textBoxConNode06Sensor0ADCA.Dispose();
			}
			textBoxConNode06Sensor0ADCA = new TextBox();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0ADCA);
			// All four coefficient boxes use an 80-unit width at x 62 and share their label's y
			// value.
			textBoxConNode06Sensor0ADCA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));
			textBoxConNode06Sensor0ADCA.Size     = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));

			textBoxConNode06Sensor0ADCA.Font  = new Font(BasicFontName, 8 * MagnifFontSize);
			// 入力された時表示する値
			textBoxConNode06Sensor0ADCA.Text = string.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCA);
			// 最前面に配置
			textBoxConNode06Sensor0ADCA.BringToFront();

			// 操作落ち防止
			textBoxConNode06Sensor0ADCA.Focus();

			//押下ｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0ADCA.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0ADCA_MouseClick);

			//ﾀﾞﾌﾞﾙｸﾘｯｸｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0ADCA_MouseDoubleClick);
		}
		//*******************************************************************************
		// ● ADCA値入力テキストボックスをダブルクリックして値を設定する
		//    イベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void textBoxConNode06Sensor0ADCA_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			// ADCA is a double; a text that fails to parse leaves it unchanged, but ParamChanged
			// is still set on a left double-click.
			double _parseData = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// The typed text can have more digits than the eight shown; the full parsed
					// double is stored, and only the label rounds it.
					if (double.TryParse(textBoxConNode06Sensor0ADCA.Text, out _parseData))
					{
						PDAT_M1Parameter.Remote[6].Sensor0.ADCA = _parseData;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// Putting the formatted value back replaces the name text, which ends the edit on
			// screen because the label was never hidden.
			labelConNode06Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCA);
			// Disposing removes the box from the panel, and the null below lets the next Creat
			// call skip the Dispose step.
			textBoxConNode06Sensor0ADCA.Dispose();
			textBoxConNode06Sensor0ADCA = null;
		}
		private void textBoxConNode06Sensor0ADCA_MouseClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				//押下された場合
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Builds the ADCB label, which prints six fixed decimals, so 2.5 shows as 2.500000.
		/// </summary>
		private void Creat_labelConNode06Sensor0ADCB()
		{
			if(labelConNode06Sensor0ADCB != null)
			{
				labelConNode06Sensor0ADCB.Dispose();
			}
			labelConNode06Sensor0ADCB = new Label();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0ADCB);
			// One row below ADCA, at design y 160.
			labelConNode06Sensor0ADCB.Location    = new Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));

			labelConNode06Sensor0ADCB.Font      = new Font(BasicFontName, 8 * MagnifFontSize);
			// 自動サイズ調整
			labelConNode06Sensor0ADCB.AutoSize = true;
			// テキスト: 設定値表示
			labelConNode06Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCB);
			// 押下ｲﾍﾞﾝﾄ
			labelConNode06Sensor0ADCB.Click += new EventHandler(labelConNode06Sensor0ADCB_Click);
		}
		//*******************************************************************************
		// ● ADCB値表示コンテンツをクリックしたイベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void labelConNode06Sensor0ADCB_Click(Object sender, EventArgs e)
		{
			//テキストボックスを作成
			Creat_textBoxConNode06Sensor0ADCB();
			labelConNode06Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
		}
		/// <summary>
		/// Unlike the ADCA box, this box is filled through FormattextBoxCalibrationSimpleNewValue
		/// rather than the label's six-decimal format, so the editor and the label can show
		/// different digits for the same value.
		/// </summary>
		private void Creat_textBoxConNode06Sensor0ADCB()
		{
			if(textBoxConNode06Sensor0ADCB != null)
			{
				textBoxConNode06Sensor0ADCB.Dispose();
			}
			textBoxConNode06Sensor0ADCB = new TextBox();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0ADCB);
			// Placed next to the ADCB name text at x 62, on the same row as the label.
			textBoxConNode06Sensor0ADCB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));
			textBoxConNode06Sensor0ADCB.Size     = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));

			textBoxConNode06Sensor0ADCB.Font  = new Font(BasicFontName, 8 * MagnifFontSize);
			// 入力された時表示する値
			textBoxConNode06Sensor0ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[6].Sensor0.ADCB);
			// 最前面に配置
			textBoxConNode06Sensor0ADCB.BringToFront();

			// 操作落ち防止
			textBoxConNode06Sensor0ADCB.Focus();

			//押下ｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0ADCB.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0ADCB_MouseClick);

			//ﾀﾞﾌﾞﾙｸﾘｯｸｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0ADCB_MouseDoubleClick);
		}
		//*******************************************************************************
		// ● ADCB値入力テキストボックスをダブルクリックして値を設定する
		//    イベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void textBoxConNode06Sensor0ADCB_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			// Same parse rule as ADCA: on failure the old ADCB stays, and ParamChanged is set on
			// any left double-click.
			double _parseData = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode06Sensor0ADCB.Text, out _parseData))
					{
						PDAT_M1Parameter.Remote[6].Sensor0.ADCB = _parseData;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// The label goes back to six decimals, so a stored 1.23456789 reads as 1.234568 while
			// the full double is kept.
			labelConNode06Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCB);
			textBoxConNode06Sensor0ADCB.Dispose();
			textBoxConNode06Sensor0ADCB = null;
		}
		private void textBoxConNode06Sensor0ADCB_MouseClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				//押下された場合
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Builds the CoefA label from FormatlabelRemoteSensorContent_SensorCoefA, one row below
		/// ADCB.
		/// </summary>
		private void Creat_labelConNode06Sensor0CoefA()
		{
			if(labelConNode06Sensor0CoefA != null)
			{
				labelConNode06Sensor0CoefA.Dispose();
			}
			labelConNode06Sensor0CoefA = new Label();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0CoefA);
			// Design y 180 keeps the 20-unit spacing of the column.
			labelConNode06Sensor0CoefA.Location    = new Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));

			labelConNode06Sensor0CoefA.Font      = new Font(BasicFontName, 8 * MagnifFontSize);
			// 自動サイズ調整
			labelConNode06Sensor0CoefA.AutoSize = true;
			// テキスト: 設定値表示
			labelConNode06Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor0.CoefA);
			// 押下ｲﾍﾞﾝﾄ
			labelConNode06Sensor0CoefA.Click += new EventHandler(labelConNode06Sensor0CoefA_Click);
		}
		//*******************************************************************************
		// ● 係数Aコンテンツをクリックしたイベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void labelConNode06Sensor0CoefA_Click(Object sender, EventArgs e)
		{
			//テキストボックスを作成
			Creat_textBoxConNode06Sensor0CoefA();
			// Shows the CoefA name while the box beside it is being edited.
			labelConNode06Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
		}
		/// <summary>
		/// Same editor cycle as ADCB, except that Focus is called before the text is filled in and
		/// the box is given a design height of 80 instead of 20.
		/// </summary>
		private void Creat_textBoxConNode06Sensor0CoefA()
		{
			if(textBoxConNode06Sensor0CoefA != null)
			{
				textBoxConNode06Sensor0CoefA.Dispose();
			}
			textBoxConNode06Sensor0CoefA = new TextBox();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0CoefA);
			// Positioned at x 62 on the CoefA row.
			textBoxConNode06Sensor0CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
			textBoxConNode06Sensor0CoefA.Size     = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));

			textBoxConNode06Sensor0CoefA.Font  = new Font(BasicFontName, 8 * MagnifFontSize);
			// 最前面に配置
			textBoxConNode06Sensor0CoefA.BringToFront();

			// 操作落ち防止
			textBoxConNode06Sensor0CoefA.Focus();
			// 入力された時表示する値
			textBoxConNode06Sensor0CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[6].Sensor0.CoefA);
			//押下ｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0CoefA.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0CoefA_MouseClick);

			//ﾀﾞﾌﾞﾙｸﾘｯｸｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0CoefA_MouseDoubleClick);
		}
		//*******************************************************************************
		// ● 係数A入力テキストボックスをダブルクリックして値を設定する
		//    イベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void textBoxConNode06Sensor0CoefA_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			// The parsed double replaces CoefA only when TryParse succeeds; otherwise the label is
			// rebuilt from the old value.
			double _parseData = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode06Sensor0CoefA.Text, out _parseData))
					{
						PDAT_M1Parameter.Remote[6].Sensor0.CoefA = _parseData;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// Rebuilds the label with the creation-time format, which replaces the name text shown
			// during editing.
			labelConNode06Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor0.CoefA);
			textBoxConNode06Sensor0CoefA.Dispose();
			textBoxConNode06Sensor0CoefA = null;
		}
		private void textBoxConNode06Sensor0CoefA_MouseClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				//押下された場合
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Builds the CoefB label from FormatlabelRemoteSensorContent_SensorCoefB, on the row below
		/// CoefA.
		/// </summary>
		private void Creat_labelConNode06Sensor0CoefB()
		{
			if(labelConNode06Sensor0CoefB != null)
			{
				labelConNode06Sensor0CoefB.Dispose();
			}
			labelConNode06Sensor0CoefB = new Label();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0CoefB);
			// Design y 200, one step below CoefA.
			labelConNode06Sensor0CoefB.Location    = new Point((int)(2 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));

			labelConNode06Sensor0CoefB.Font      = new Font(BasicFontName, 8 * MagnifFontSize);
			// 自動サイズ調整
			labelConNode06Sensor0CoefB.AutoSize = true;
			// テキスト: 設定値表示
			labelConNode06Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor0.CoefB);
			// 押下ｲﾍﾞﾝﾄ
			labelConNode06Sensor0CoefB.Click += new EventHandler(labelConNode06Sensor0CoefB_Click);
		}
		//*******************************************************************************
		// ● 係数Bコンテンツをクリックしたイベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void labelConNode06Sensor0CoefB_Click(Object sender, EventArgs e)
		{
			//テキストボックスを作成
			Creat_textBoxConNode06Sensor0CoefB();
			labelConNode06Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
		}
		/// <summary>
		/// The CoefB editor is filled with the "R" round-trip format, so parsing the text again
		/// without editing gives back exactly the stored double, such as 0.1 reading back as 0.1.
		/// </summary>
		private void Creat_textBoxConNode06Sensor0CoefB()
		{
			if(textBoxConNode06Sensor0CoefB != null)
			{
				textBoxConNode06Sensor0CoefB.Dispose();
			}
			textBoxConNode06Sensor0CoefB = new TextBox();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(textBoxConNode06Sensor0CoefB);
			textBoxConNode06Sensor0CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
			textBoxConNode06Sensor0CoefB.Size     = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));

			textBoxConNode06Sensor0CoefB.Font  = new Font(BasicFontName, 8 * MagnifFontSize);
			// 最前面に配置
			textBoxConNode06Sensor0CoefB.BringToFront();

			// 操作落ち防止
			textBoxConNode06Sensor0CoefB.Focus();
			// 入力された時表示する値
			textBoxConNode06Sensor0CoefB.Text = PDAT_M1Parameter.Remote[6].Sensor0.CoefB.ToString("R");
			//押下ｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0CoefB.MouseClick += new MouseEventHandler(textBoxConNode06Sensor0CoefB_MouseClick);

			//ﾀﾞﾌﾞﾙｸﾘｯｸｲﾍﾞﾝﾄ
			textBoxConNode06Sensor0CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode06Sensor0CoefB_MouseDoubleClick);
		}
		//*******************************************************************************
		// ● 係数B入力テキストボックスをダブルクリックして値を設定する
		//    イベントハンドラ
		// 
		// sender		：From Object
		// e			：From Object
		// 
		// 返却値：無し
		//*******************************************************************************
		private void textBoxConNode06Sensor0CoefB_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			// As with the other doubles, a failed parse keeps CoefB, and the current culture
			// decides the decimal separator.
			double _parseData = 0;
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (double.TryParse(textBoxConNode06Sensor0CoefB.Text, out _parseData))
					{
						PDAT_M1Parameter.Remote[6].Sensor0.CoefB = _parseData;
					}
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
			// The label uses its own format, which may show fewer digits than the round-trip text
			// in the box.
			labelConNode06Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor0.CoefB);
			textBoxConNode06Sensor0CoefB.Dispose();
			textBoxConNode06Sensor0CoefB = null;
		}
		private void textBoxConNode06Sensor0CoefB_MouseClick(Object sender, MouseEventArgs e)
		{
			switch (e.Button)
			{
				//押下された場合
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true;
					break;
				case MouseButtons.Right:
					break;
			}
		}

		/// <summary>
		/// Builds the read-only last-calibrated label, which has no Click handler and so no editor.
		/// </summary>
		private void Creat_labelConNode06Sensor0LastCalibrated()
		{
			if(labelConNode06Sensor0LastCalibrated != null)
			{
				labelConNode06Sensor0LastCalibrated.Dispose();
			}
			labelConNode06Sensor0LastCalibrated = new Label();
			// This.ウインドウ に 配置
			panelConNode06Sensor0.Controls.Add(labelConNode06Sensor0LastCalibrated);
			// Last row of the column at design y 220; the format receives Year, Month and Day as
			// three separate arguments rather than the whole date value.
			labelConNode06Sensor0LastCalibrated.Location    = new Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));

			labelConNode06Sensor0LastCalibrated.Font      = new Font(BasicFontName, 8 * MagnifFontSize);
			// 自動サイズ調整
			labelConNode06Sensor0LastCalibrated.AutoSize = true;
			// テキスト: 最終校正日表示
			labelConNode06Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Year, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Month, PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Day);
		}
	}
}
