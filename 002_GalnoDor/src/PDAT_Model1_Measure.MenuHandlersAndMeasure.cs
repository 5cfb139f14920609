/*
 * Part of the measurement form. It turns each remote node's display range into chart and meter
 * scale factors, and enables or disables the menus to suit the current main mode. It starts and
 * stops measurement and routes menu clicks to helpers that set up or remove panels. Measure
 * switches on PDAT_M1Parameter.Go_Measure: starting asks the user, clears node panels, writes
 * headers and turns on acquisition for measuring nodes, while stopping saves data and turns
 * acquisition and node alarms off. Both paths pause the shared timer and restart it at the end.
 * The Node02 handlers step its panel through Main, Graph, Data and Param views.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Media;

using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
	/// <summary>
	/// PDAT_Model1_Measure の概要の説明です。
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		// 入力パラメータから表示矩形に変換 2013/06/05
		// X方向は分解能2048で正規化
		private void Calcul_Rect(int RemoteNumber)
		{
			// メインチャートパネルスケーリング
			PDAT_M1Parameter.Rect[RemoteNumber].SX = 1.0F;
			PDAT_M1Parameter.Rect[RemoteNumber].SY = 1.0F;
			// Scale factors for the main chart come from the node's chosen sensor. A DispSensor
			// outside 0..2, or an inactive sensor, keeps the 1.0 defaults set just above.
			switch (PDAT_M1Parameter.Remote[RemoteNumber].DispSensor)
			{
				case 0:
					if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
					{
						// X maps a 2048-step horizontal resolution onto a 460-pixel width times
						// the window magnification. With MagnifXMainWindow = 1, SX = 460 / 2048 ≈
						// 0.2246 pixels per step.
						PDAT_M1Parameter.Rect[RemoteNumber].SX = (float)(460.0F * MagnifXMainWindow) / 2048.0F;
						// Y maps the sensor's display span onto a 270-pixel height, so DisplayMax
						// - DisplayMin is the denominator. With MagnifYMainWindow = 1 and a span
						// of 0..100, SY = 270 / 100 = 2.7 pixels per unit.
						PDAT_M1Parameter.Rect[RemoteNumber].SY = ((float)(270.0F * MagnifYMainWindow)) / (float)(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.DisplayMax - PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.DisplayMin);
					}
					break;
				case 1:
					if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
					{
						PDAT_M1Parameter.Rect[RemoteNumber].SX = (float)(460.0F * MagnifXMainWindow) / 2048.0F;
						PDAT_M1Parameter.Rect[RemoteNumber].SY = ((float)(270.0F * MagnifYMainWindow)) / (float)(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.DisplayMax - PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.DisplayMin);
					}
					break;
				case 2:
					if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
					{
						PDAT_M1Parameter.Rect[RemoteNumber].SX = (float)(460.0F * MagnifXMainWindow) / 2048.0F;
						PDAT_M1Parameter.Rect[RemoteNumber].SY = ((float)(270.0F * MagnifYMainWindow)) / (float)(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.DisplayMax - PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.DisplayMin);
					}
					break;
			}
			// センサーメーターパネルスケーリング
			if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.Active)
			{
				// Meter panel scales use a 553-pixel width and a 99-pixel height. With
				// magnification 1, S0X = 553 / 2048 ≈ 0.27, and a 0..100 span gives S0Y = 0.99.
				PDAT_M1Parameter.Rect[RemoteNumber].S0X = (float)(553.0F * MagnifXMainWindow) / 2048.0F;
				PDAT_M1Parameter.Rect[RemoteNumber].S0Y = ((float)(99.0F * MagnifYMainWindow)) / (float)(PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.DisplayMax - PDAT_M1Parameter.Remote[RemoteNumber].Sensor0.DisplayMin);
			}
			else
			{
				// An inactive sensor gets unit scale factors instead of a computed span.
				PDAT_M1Parameter.Rect[RemoteNumber].S0X = 1.0F;
				PDAT_M1Parameter.Rect[RemoteNumber].S0Y = 1.0F;
			}
			// センサーメーターパネルスケーリング
			if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.Active)
			{
				PDAT_M1Parameter.Rect[RemoteNumber].S1X = (float)(553.0F * MagnifXMainWindow) / 2048.0F;
				PDAT_M1Parameter.Rect[RemoteNumber].S1Y = ((float)(99.0F * MagnifYMainWindow)) / (float)(PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.DisplayMax - PDAT_M1Parameter.Remote[RemoteNumber].Sensor1.DisplayMin);
			}
			else
			{
				PDAT_M1Parameter.Rect[RemoteNumber].S1X = 1.0F; 
				PDAT_M1Parameter.Rect[RemoteNumber].S1Y = 1.0F; 
			}
			// センサーメーターパネルスケーリング
			if (PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.Active)
			{
				PDAT_M1Parameter.Rect[RemoteNumber].S2X = (float)(553.0F * MagnifXMainWindow) / 2048.0F;
				PDAT_M1Parameter.Rect[RemoteNumber].S2Y = ((float)(99.0F * MagnifYMainWindow)) / (float)(PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.DisplayMax - PDAT_M1Parameter.Remote[RemoteNumber].Sensor2.DisplayMin);
			}
			else
			{
				PDAT_M1Parameter.Rect[RemoteNumber].S2X = 1.0F;
				PDAT_M1Parameter.Rect[RemoteNumber].S2Y = 1.0F;
			}
		}

		// tabPageをクリックした時のイベント
		private void Set_tabPageParameter(int tabPage)
		{
			// Tab 0 covers nodes 0 to 3 and tab 1 covers nodes 4 to 7. Any other value matches no
			// case and initializes nothing, and only nodes whose Remote entry is Active get their
			// panel initialized.
			switch (tabPage)
			{
				case 0:
					if (PDAT_M1Parameter.Remote[0].Active)
					{
						Init_PanelNode00();
					}
					if (PDAT_M1Parameter.Remote[1].Active)
					{
						Init_PanelNode01();
					}
					if (PDAT_M1Parameter.Remote[2].Active)
					{
						Init_PanelNode02();
					}
					if (PDAT_M1Parameter.Remote[3].Active)
					{
						Init_PanelNode03();
					}
					break;
		case 1:
					if (PDAT_M1Parameter.Remote[4].Active)
					{
						Init_PanelNode04();
					}
					if (PDAT_M1Parameter.Remote[5].Active)
					{
						Init_PanelNode05();
					}
					if (PDAT_M1Parameter.Remote[6].Active)
					{
						Init_PanelNode06();
					}
					if (PDAT_M1Parameter.Remote[7].Active)
					{
						Init_PanelNode07();
					}
					break;
			}
		}

		// tabControlPDAT_M1mainがクリックされた時のイベント
		private void tabControlPDAT_M1Main_Click(object sender, System.EventArgs e)
		{
			// Indexes 2 and 3 are forwarded too, but Set_tabPageParameter has no case for them, so
			// only tabs 0 and 1 cause any panel setup.
			switch (tabControlPDAT_M1Main.SelectedIndex)
			{
				case 0:
					Set_tabPageParameter(0);
					break;
				case 1:
					Set_tabPageParameter(1);
					break;
				case 2:
					Set_tabPageParameter(2);
					break;
				case 3:
					Set_tabPageParameter(3);
					break;
			}
		}

		// MainMode毎のメニューの表示制限
		private void Set_MenuStripMain(PDAT_M1Constant.MainMode_Type MainMode)
		{
			// メインメニュー 表示制限
			toolStripMenuItemComPortName.Enabled	= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.ComPortSelect))		? true : false;	// "通信Ｐｏｒｔ変更"
			// Every item follows the same rule: it is enabled in FreeOperation or in its own mode.
			// In any other single mode, therefore, only that mode's entries remain usable.
			toolStripMenuItemRegistration.Enabled	= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.Registration))		? true : false;	// "子機登録"
			ContextMenuRegistration.Enabled			= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.Registration))		? true : false;	// "子機登録"
			toolStripMenuItemMeasurement.Enabled	= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.Measurement))		? true : false;	// "測定 開始" / "測定 終了"
			ContextMenuMeasurement.Enabled			= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.Measurement))		? true : false;	// "測定 開始" / "測定 終了"
			toolStripMenuItemProductChoice.Enabled	= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.ProductSelect))	? true : false;	// "子機品番選択"
			ContextMenuProductChoice.Enabled		= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.ProductSelect))	? true : false;	// "子機品番選択"
			toolStripMenuItemParameter.Enabled		= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.Parameter))			? true : false;	// "パラメータ変更"
			ContextMenuParameter.Enabled			= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.Parameter))			? true : false;	// "パラメータ変更"
			// The enum member is spelled Calibaraion and must be used as it stands.
			toolStripMenuItemCalibration.Enabled	= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.Calibaraion))		? true : false;	// "調整モード"
			toolStripMenuItemNewNetworkCreation.Enabled	= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.NewNetworkCreation)) ? true : false;	// "新規ネットワーク"
			toolStripMenuItemSelectNode.Enabled		= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.SelectNode))		? true : false;	// "保存形状データ選択"
			toolStripMenuItemSelectSensor.Enabled	= ((MainMode == PDAT_M1Constant.MainMode_Type.FreeOperation) || (MainMode == PDAT_M1Constant.MainMode_Type.SelectSensor))	? true : false;	// "保存寸法データ選択"
		}

		// 子機登録作業
		private void toolStripMenuItemRegistration_Click(object sender, EventArgs e)
		{
			// Init_Registration runs before Registration so the registration step starts from
			// freshly initialized state.
			Init_Registration();

			// 子機登録
			Registration();
		}

		// ボタン操作禁止
		private void OnOff_Buttons(bool On)
		{
			// The menu entries are switched unconditionally. The measurement, saved-shape and
			// saved-size entries are not touched here, so the measurement entry stays usable for
			// stopping a run.
			toolStripMenuItemRegistration.Enabled			= On; // "子機登録"
			ContextMenuRegistration.Enabled					= On; // "子機登録"
			toolStripMenuItemParameter.Enabled				= On; // "パラメータ再設定"
			ContextMenuParameter.Enabled					= On; // "パラメータ再設定"
			toolStripMenuItemProductChoice.Enabled			= On; // "品番設定"
			ContextMenuProductChoice.Enabled				= On; // "品番設定"
			toolStripMenuItemComPortName.Enabled			= On; // "通信Ｐｏｒｔ変更"
			toolStripMenuItemCalibration.Enabled			= On; // "調整モード"
			toolStripMenuItemNewNetworkCreation.Enabled		= On; // "新規ネットワーク調査"

			// Test buttons change only for active nodes, so an inactive node's button keeps
			// whatever state it already had.
			if (PDAT_M1Parameter.Remote[0].Active) buttonTest00.Enabled = On; // "node_00用 測定範囲チェック"
			if (PDAT_M1Parameter.Remote[1].Active) buttonTest01.Enabled = On; // "node_01用 測定範囲チェック"
			if (PDAT_M1Parameter.Remote[2].Active) buttonTest02.Enabled = On; // "node_02用 測定範囲チェック"
			if (PDAT_M1Parameter.Remote[3].Active) buttonTest03.Enabled = On; // "node_03用 測定範囲チェック"
			if (PDAT_M1Parameter.Remote[4].Active) buttonTest04.Enabled = On; // "node_04用 測定範囲チェック"
			if (PDAT_M1Parameter.Remote[5].Active) buttonTest05.Enabled = On; // "node_05用 測定範囲チェック"
			if (PDAT_M1Parameter.Remote[6].Active) buttonTest06.Enabled = On; // "node_06用 測定範囲チェック"
			if (PDAT_M1Parameter.Remote[7].Active) buttonTest07.Enabled = On; // "node_07用 測定範囲チェック"
		}

		// 許容ラインを消して表示
		private void Show_Permitted(bool Clear)
		{
			// The Clear flag is passed to each active node's limit-line drawer, and inactive nodes
			// are skipped.
			if (PDAT_M1Parameter.Remote[0].Active) Show_LimitLineMainRemote00(Clear);
			if (PDAT_M1Parameter.Remote[1].Active) Show_LimitLineMainRemote01(Clear);
			if (PDAT_M1Parameter.Remote[2].Active) Show_LimitLineMainRemote02(Clear);
			if (PDAT_M1Parameter.Remote[3].Active) Show_LimitLineMainRemote03(Clear);
			if (PDAT_M1Parameter.Remote[4].Active) Show_LimitLineMainRemote04(Clear);
			if (PDAT_M1Parameter.Remote[5].Active) Show_LimitLineMainRemote05(Clear);
			if (PDAT_M1Parameter.Remote[6].Active) Show_LimitLineMainRemote06(Clear);
			if (PDAT_M1Parameter.Remote[7].Active) Show_LimitLineMainRemote07(Clear);
		}

		// 接続ノードパネルの破棄
		private void Dispose_panels()
		{
			// All eight connected-node panels are disposed whatever their Active flag.
			Dispose_panelConNode00();
			Dispose_panelConNode01();
			Dispose_panelConNode02();
			Dispose_panelConNode03();
			Dispose_panelConNode04();
			Dispose_panelConNode05();
			Dispose_panelConNode06();
			Dispose_panelConNode07();
		}

		// 測定 開始 / 終了
		private void toolStripMenuItemMeasurement_Click(object sender, EventArgs e)
		{
			Measure();
		}

		// 測定 開始 / 終了
		private void Measure()
{
			DialogResult result = DialogResult.OK;

			// Measurement needs at least one registered remote; with zero the user only gets the
			// message at the end.
			if (LPR2430ERAV2.Parameter.Registered_Remote>0)
			{
				// Go_Measure decides the action: false means this call starts a run, true means it
				// stops the running one.
				if (PDAT_M1Parameter.Go_Measure == false)
				{
					// 測定開始ボタンON
					if (panelParameter != null)   Dispose_panelParameter();
					if (panelCalibration != null) Dispose_panelCalibration();

					tabControlPDAT_M1Main.SelectTab(0);

					if (FirstTime)
					{
						// On the first start, StreightToMeasure skips the question and acts as if
						// Yes was chosen. Otherwise a Yes/No box appears and anything but Yes
						// becomes Cancel.
						if (PDAT_M1Parameter.MeasureSetting.StreightToMeasure)
							result = DialogResult.Yes;
						else
						{
							result = MessageBox.Show("自動測定を開始しますか？",
									"自動測定開始", MessageBoxButtons.YesNo,
									MessageBoxIcon.Asterisk);
							if (result != DialogResult.Yes)
								result = DialogResult.Cancel;
						}
					}
					else
					{
						// On later starts there are three choices: Yes means a new measurement, No
						// means continue, and Cancel means abort.
						result = MessageBox.Show("新規自動測定を開始しますか？\n\nはい　　　　→　新規測定\nいいえ　　　→　継続測定\nキャンセル　→　中止",
								"自動測定開始", MessageBoxButtons.YesNoCancel,
								MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						if (result==DialogResult.No) FirstTime = false;
					}

					// Cancel is the only answer that leaves everything untouched; Yes and No both
					// go on to start measuring.
					if (result!=DialogResult.Cancel)
					{
						Dispose_panels();
						Show_Permitted(true);
						// The timer is held stopped while panels, warnings and node event settings
						// change, and is started again only after Go_Measure is set.
						timer.Stop();

						// For each remote slot up to Max_Remote, the warning box is hidden for
						// active nodes. Nodes with MeasureStatus also get their acquired-data
						// header saved, and event sending turned on, in that order.
						for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
						{
							if (PDAT_M1Parameter.Remote[i].Active)
								Show_WarningBox(i, false);
							if (PDAT_M1Parameter.Remote[i].MeasureStatus)
								PDAT_M1FileSystem.Save_Acquired_Header(i);
							// 子機のイベント送信開始
							if (PDAT_M1Parameter.Remote[i].MeasureStatus) Set_EventAcqusition(i, true);
						}

						// The marquee progress bar and the stop label show that a run is in
						// progress until the stop path undoes them.
						toolStripProgressBarMain.Style = ProgressBarStyle.Marquee;
						toolStripProgressBarMain.Visible = true;
						this.toolStripStatusLabelComment.Text = StatusMessage_Measure;
						toolStripMenuItemMeasurement.Text = ButtonMeasure_Stop;
						ContextMenuMeasurement.Text = ButtonMeasure_Stop;
						this.toolStripStatusLabelComment.Text = StatusMessage_Measure;

						// Most menu items and test buttons are locked for the run; the measurement
						// entry stays enabled so the run can be stopped.
						OnOff_Buttons(false);

						switch(result)
						{
							// Set_Clock gets true for a new run (Yes) and false for a continued
							// one (No).
							case DialogResult.Yes:	Set_Clock(true);	break;
							case DialogResult.No:	Set_Clock(false);	break;
						}
						toolStripMenuItemRegistration.Enabled	= false;	// "子機登録"
						toolStripMenuItemMeasurement.Text		= ButtonMeasure_Stop;	// "測定終了"
						ContextMenuMeasurement.Text				= ButtonMeasure_Stop;	// "測定終了"

						// Set_Clock is called once more with FirstTime. The stop path clears
						// FirstTime, so this passes true only before any run has ended.
						Set_Clock(FirstTime);

						// Go_Measure and the receive flag are set before timer.Start, so they are
						// in place when the timer runs again. A later call to this method takes
						// the stop branch.
						PDAT_M1Parameter.Go_Measure = true;
						LPR2430ERAV2.Parameter.received = false;
						// 測定スタート
						timer.Start();
					}
				}
				else
				{
					// 測定終了ボタンON				
					timer.Stop();	// タイマーストップ

					// Clearing Go_Measure right after stopping the timer makes the next call start
					// a run again.
					PDAT_M1Parameter.Go_Measure = false;

					// Acquired data is saved for every remote slot, whether or not it was
					// measuring. Event sending is turned off only for nodes with MeasureStatus.
					for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
					{
						PDAT_M1FileSystem.Save_Acquired_Data(i);
						// 子機のイベント送信停止
						if (PDAT_M1Parameter.Remote[i].MeasureStatus) Set_EventAcqusition(i, false);

						// An alarm-off is sent to each slot only when both NodeAlarm and DoAlarm
						// are set.
						if ((PDAT_M1Parameter.AlarmSetting.NodeAlarm)&&(PDAT_M1Parameter.AlarmSetting.DoAlarm))
							Send_AlarmToNodeAlarm(i, false);

						// AlarmStopReceived is reset per slot so alarm handling starts fresh on
						// the next run.
						PDAT_M1Parameter.AlarmStopReceived[i] = false;
					}
					// 手動でのデータ取得終了
					toolTipMain.RemoveAll();
					toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
					toolStripProgressBarMain.Visible = false;
					toolStripMenuItemMeasurement.Text = ButtonMeasure_Go;
					OnOff_Buttons(true);
					this.toolStripStatusLabelComment.Text = StatusMessage_MeasureDone;
					ContextMenuMeasurement.Text = ButtonMeasure_Go;
					// After any stop, FirstTime stays false, so later starts always show the
					// three-choice dialog.
					FirstTime = false;

					timer.Start();
				}
			}
			else
			{
				result = MessageBox.Show("先に測定子機登録を行ってください",
						"測定子機登録未完了", MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk);
			}
		}

		// 品番選択
		private void toolStripMenuItemProductChoice_Click(object sender, EventArgs e)
		{
			// Each selection handler disposes the competing selection panels before building its
			// own, so those panels are not open together.
			Dispose_panelLotNumberSelect();
			Init_panelProductSelect();
			radioSelectProductforAll.Checked = true;
			// Both product-choice entries are disabled once the panel is open.
			toolStripMenuItemProductChoice.Enabled = false;	// "品番選択"
			ContextMenuProductChoice.Enabled = false;	// "品番選択"
		}

		// パラメーター再設定
		private void toolStripMenuItemParameter_Click(object sender, EventArgs e)
		{
			Init_panelParameter();
		}

		// 調整モードの選択
		private void toolStripMenuItemCalibration_Click(object sender, EventArgs e)
		{
			Dispose_panelLotNumberSelect();
			Dispose_panelProductSelect();
			Dispose_panelRemoteSensorSelect();
			Init_panelCalibrationSelect();
		}

		// 新規ネットワーク調査
		private void toolStripMenuItemNewNetworkCreation_Click(object sender, EventArgs e)
		{
			Dispose_panelLotNumberSelect();
			Dispose_panelProductSelect();
			Dispose_panelRemoteSensorSelect();
			// 新規ネットワークを構築フラグ
			PDAT_M1Parameter.NewNetworktoBuild = true;				
			PDAT_M1Parameter.NewNetworkCurrent = true;
			// 新規ネットワーク用ヘッダー
			Init_panelNewNetworkHeader();
			// 新規ネットワーク探索
			SearchNewNetwork();
			// 登録子機数クリア
			LPR2430ERAV2.Parameter.Registered_Remote = 0;
			// The entry is hidden, not just disabled, so Set_MenuStripMain and OnOff_Buttons,
			// which set only Enabled, do not bring it back.
			toolStripMenuItemNewNetworkCreation.Visible = false;
		}

		// ロット番号確認
		private void toolStripMenuItemLotNumber_Click(object sender, EventArgs e)
		{
			Dispose_panelProductSelect();
			Dispose_panelRemoteSensorSelect();
			Dispose_panelRemoteNodeSelect();
			// The lot-number file call runs before the panel is built; the node and sensor
			// handlers below follow the same order.
			PDAT_M1FileSystem.LotNumber_File(true);
			Init_panelLotNumberSelect();
		}

		// 保存形状データ一覧
		private void toolStripMenuItemSelectNode_Click(object sender, EventArgs e)
		{
			Dispose_panelLotNumberSelect();
			Dispose_panelProductSelect();
			Dispose_panelRemoteSensorSelect();
			PDAT_M1FileSystem.Node_File(true);
			Init_panelRemoteNodeSelect();
		}

		// 保存寸法データ一覧
		private void toolStripMenuItemSelectSensor_Click(object sender, EventArgs e)
		{
			Dispose_panelLotNumberSelect();
			Dispose_panelProductSelect();
			Dispose_panelRemoteNodeSelect();
			Dispose_PanelADCCoefSet();
			PDAT_M1FileSystem.Sensor_File(true);
			Init_panelRemoteSensorSelect();
		}

		// ADC係数の取得と確認の表示
		private void toolStripMenuItemADCCoefSet_Click(object sender, EventArgs e)
		{
			Dispose_panelLotNumberSelect();
			Dispose_panelProductSelect();
			Dispose_panelRemoteNodeSelect();
			Dispose_panelRemoteSensorSelect();
			Init_PanelADCCoefSet();
		}

		// Graph/Param画面の切り替え Node02
		private void Select_panelNode02()
		{
			// Each click advances node 2's view one step in a cycle: Main, Graph, Data, Param,
			// then back to Main.
			switch (PDAT_M1Parameter.MainDisplay[2])
			{
				case PDAT_M1Constant.MainDisplay_Type.Main:
					PDAT_M1Parameter.MainDisplay[2] = PDAT_M1Constant.MainDisplay_Type.Graph;
					buttonSelect02.Text = NameNodebuttonSelectGraph;
					buttonSelect02.BackColor = Color.FromName("Yellow"); // 2013/07/02 修正
					// Graph view hides both control groups and shows the sensor graph box.
					Show_panelNode02Main(false, false);
					Show_GraphBoxNode02Sensor();
					// Scales are recomputed just before drawing, so the graph uses node 2's
					// current sensor and display range.
					Calcul_Rect(2);
					// 現在位置 value
					Show_GraphMainRemote02(0, PDAT_M1Parameter.Remote[2].CurrentPosition);
					break;
				case PDAT_M1Constant.MainDisplay_Type.Graph:
					PDAT_M1Parameter.MainDisplay[2] = PDAT_M1Constant.MainDisplay_Type.Data;
					buttonSelect02.Text = NameNodebuttonSelectData;
					buttonSelect02.BackColor = Color.FromName("LightGray");
					// Data view erases the graph, shows only the left-hand controls, and fills the
					// rich text box with node data.
					Erase_GraphBoxNode02Sensor();
					Show_panelNode02Main(true, false);
					richTextBoxNode02.Text = String_Data(2);
					richTextBoxNode02.Visible = true;
					richTextBoxNode02.BringToFront();
					break;
				case PDAT_M1Constant.MainDisplay_Type.Data:
					PDAT_M1Parameter.MainDisplay[2] = PDAT_M1Constant.MainDisplay_Type.Param;
					buttonSelect02.Text = NameNodebuttonSelectParam;
					buttonSelect02.BackColor = Color.FromName(ColorDispParam);
					// Param view keeps the same rich text box and only swaps its text for
					// statistics of the displayed sensor.
					richTextBoxNode02.Text = String_Stat(2, PDAT_M1Parameter.Remote[2].DispSensor);
					break;
				case PDAT_M1Constant.MainDisplay_Type.Param:
					PDAT_M1Parameter.MainDisplay[2] = PDAT_M1Constant.MainDisplay_Type.Main;
					buttonSelect02.Text = NameNodebuttonSelectMain;
					buttonSelect02.BackColor = Color.FromName("LightGreen");
					// Main view hides the text box and shows both control groups again.
					richTextBoxNode02.Visible = false;
					Show_panelNode02Main(true, true);
					break;
			}
			// The select button is brought forward last because Data view may have raised the rich
			// text box above it.
			buttonSelect02.BringToFront();
		}

		// panelNode02の表示管理
		private void Show_panelNode02Main(bool Left, bool Right)
		{
			// Node02 入力欄非表示
			buttonTest02.Visible					= Left;
			// Left covers node identity labels and sensor buttons; Right covers limit and axis
			// labels and the graph box.
			labelMAC02.Visible						= Left;
			labelNodeSite02.Visible					= Left;
			labelNodeLotNumber02.Visible			= Left;	// ロット番号
			labelProductName02.Visible				= Left;
			buttonR02S0.Visible = Left;
			buttonR02S1.Visible = Left;
			buttonR02S2.Visible = Left;
			labelUnitR02S0.Visible = Left;
			labelUnitR02S1.Visible = Left;
			labelUnitR02S2.Visible = Left;
			// right
			labelPermitMax02.Visible = Right;
			labelPermitMin02.Visible = Right;
			labelYDispMax02.Visible = Right;
			labelYDispMin02.Visible = Right;
			labelXDispMax02.Visible = Right;
			labelXDispMin02.Visible = Right;
			GraphBoxNode02.Visible = Right;
			GraphBoxNode02.Visible = Right;
			// The node's panel color is restored only when the left-hand controls are shown.
			if (Left) panelNode02.BackColor = PDAT_M1Parameter.Remote[2].PanelBackColor;
		}

		// Node02 選択センサーの許容範囲表示
		private void Display_Remote02SensorLavel()
		{
			// The chosen sensor's kind gives the format string, which then receives the limit or
			// display value and the unit. A DispSensor outside 0..2 leaves the labels unchanged.
			switch (PDAT_M1Parameter.Remote[2].DispSensor)
			{
				case 0:
					// Sensor0 許容限界下限上限値表示
					this.labelPermitMax02.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind,0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
					this.labelPermitMin02.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind,0), PDAT_M1Parameter.Remote[2].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
					this.labelYDispMax02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind,0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
					this.labelYDispMin02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor0.Kind,0), PDAT_M1Parameter.Remote[2].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor0.Unit);
					break;
				case 1:
					// Sensor1 許容限界下限上限値表示
					this.labelPermitMax02.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind,0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
					this.labelPermitMin02.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind,0), PDAT_M1Parameter.Remote[2].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
					this.labelYDispMax02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind,0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
					this.labelYDispMin02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor1.Kind,0), PDAT_M1Parameter.Remote[2].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor1.Unit);
					break;
				case 2:
					// Sensor2 許容限界下限上限値表示
					this.labelPermitMax02.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind,0), PDAT_M1Parameter.Remote[2].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
					this.labelPermitMin02.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind,0), PDAT_M1Parameter.Remote[2].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
					this.labelYDispMax02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind,0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
					this.labelYDispMin02.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[2].Sensor2.Kind,0), PDAT_M1Parameter.Remote[2].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[2].Sensor2.Unit);
					break;
			}
		}

		// 端末情報表示 Node02 日本語対応
		private void Display_Remote02()
		{
			// MACアドレス
			labelMAC02.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[2].MacAddress));
			// Name, site and product labels use the form's format strings with node 2's stored
			// values.
			this.labelNodeName02.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[2].RemoteName);
			// データ ファイル情報 現場名
			this.labelNodeSite02.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[2].RemoteSite);
			// データ ファイル情報 製品SP名
			this.labelProductName02.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[2].ProductName);

			// センサー選択
			Display_Remote02SensorLavel();
			// センサーメーター ラベル
			buttonR02S0.Text = NameNodebuttonSensor;
			// Each sensor button is enabled only when its sensor is Active, so inactive channels
			// cannot be selected.
			buttonR02S0.Enabled = PDAT_M1Parameter.Remote[2].Sensor0.Active;
			buttonR02S1.Text = NameNodebuttonSensor;
			buttonR02S1.Enabled = PDAT_M1Parameter.Remote[2].Sensor1.Active;
			buttonR02S2.Text = NameNodebuttonSensor;
			buttonR02S2.Enabled = PDAT_M1Parameter.Remote[2].Sensor2.Active;

			// Unit
			labelUnitR02S0.Text = PDAT_M1Parameter.Remote[2].Sensor0.Unit;
			labelUnitR02S1.Text = PDAT_M1Parameter.Remote[2].Sensor1.Unit;
			labelUnitR02S2.Text = PDAT_M1Parameter.Remote[2].Sensor2.Unit;
		}

		// Node02: ヒントの設定
		private void buttonSelect02_MouseHover(object sender, System.EventArgs e)
		{
			// Hints appear only when MessageTipDisp is set in the measurement settings.
			if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
				toolTipMain.Show("機能選択", this.buttonSelect02);
		}

		// Node02: 表示機能の切り替え
		private void buttonSelect02_Click(object sender, System.EventArgs e)
		{
			Select_panelNode02();
		}

		// Node02: ヒントの設定
		private void buttonTest02_MouseHover(object sender, System.EventArgs e)
		{
			// The test-button hint follows the same MessageTipDisp switch as the select button.
			if (PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
				toolTipMain.Show("照合試験", this.buttonTest02);
		}
	}
}
