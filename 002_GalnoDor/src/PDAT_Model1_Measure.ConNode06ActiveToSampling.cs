/*
 * Builds, refreshes and releases the WinForms controls that show and edit the settings of remote
 * node 6 in the measurement form. The graph panel gets labels for the lower permitted limit, the Y
 * display range and the X time span, plus a hidden rich text box. The connection panel gets status
 * toggle buttons, address and name labels, and site, lot, product, method and sampling fields.
 * Every value is read from, and every edit written back to, the shared PDAT_M1Parameter.Remote[6]
 * entry, and committed text or method edits also set ParamChanged. Each creator disposes any
 * previous instance, adds a new control to its panel and scales position, size and font by the
 * magnification factors. An edit starts with a click on a label, which opens an editor that writes
 * the value back when committed, then restores the label and disposes itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
	/// <summary>
	/// 測定（グラフ、数値）の表示のためのプログラム
	///		ノード06のみ追加の部分
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		#region --- Enum ---
		#endregion

		#region --- Struct ---
		#endregion

		#region --- Variable ---
		#endregion

		#region --- Property ---
		#endregion

		#region --- Function ---
		/// <summary>
		/// 許容下限の表示のための変数を設定する FORMEND(6)2010/09/11
		/// </summary>
		private void Creat_labelPermitMin06()
		{
			// もし、許容下限の表示のための変数がインスタンス化されているときは
			if(labelPermitMin06 != null)
			{
				// 許容下限の表示のための変数のメモリを開放する
				labelPermitMin06.Dispose();
			}
			// 許容下限の表示のための変数をメモリ上に展開する
			labelPermitMin06 = new Label();
			// 許容下限の表示のための変数に必要な情報を入力する
			panelNode06.Controls.Add(labelPermitMin06);
			// Coordinates are design pixels multiplied by the window magnification and truncated
			// by the int cast; with MagnifXMainWindow at 1.25 the x of 420 becomes 525. The label
			// is added to panelNode06 before it is placed, and disposing the old label above also
			// removes it from that panel, so repeated calls leave one label.
			labelPermitMin06.Location = new Point((int)(420 * MagnifXMainWindow),
													(int)(6 * MagnifYMainWindow));
			// The point size scales with MagnifFontSize; at 9 points and a factor of 1.2 the label
			// uses 10.8 points.
			labelPermitMin06.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			labelPermitMin06.AutoSize = true;
			// DispSensor selects which of the three sensors of node 6 supplies the lower permitted
			// limit. A value other than 0, 1 or 2 matches no case and leaves the label without
			// text, but it is still made visible below.
			switch(PDAT_M1Parameter.Remote[6].DispSensor)
			{
				case 0:
					// EnumFormat_SensorKind returns a format string for the sensor kind, which is
					// appended to the fixed prefix and then filled with PermittedMin as argument 0
					// and Unit as argument 1, so digits and layout depend on the returned format.
					labelPermitMin06.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0),
															PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor0.Unit);//# 20100407 Change for get remote values
					break;
				case 1:
					// Same as case 0 but reading Sensor1.
					labelPermitMin06.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0),
															PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor1.Unit);//# 20100407 Change for get remote values
					break;
				case 2:
					// Same as case 0 but reading Sensor2.
					labelPermitMin06.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0),
															PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor2.Unit);//# 20100407 Change for get remote values
					break;
			}
			// Shown whatever DispSensor held, including the case where no branch set any text.
			labelPermitMin06.Visible = true;//# 20100407 Change for get remote values
		}

		/// <summary>
		/// 外気温データの表示のための変数を設定する FORMEND(6)2010/09/11
		/// </summary>
		private void Creat_labelYDispMax06()
		{
			// もし、外気温データの表示のための変数がインスタンス化されているときは
			if(labelYDispMax06 != null)
			{
				// 外気温データの表示のための変数のメモリを開放する
				labelYDispMax06.Dispose();
			}
			// 外気温データの表示のための変数をメモリ上に展開する
			labelYDispMax06 = new Label();
			// 外気温データの表示のための変数に必要な情報を入力する
			panelNode06.Controls.Add(labelYDispMax06);
			// The top of the Y axis, at (120, 18) before scaling, shows the display maximum of the
			// selected sensor, not its permitted limit.
			labelYDispMax06.Location = new Point((int)(120 * MagnifXMainWindow),
													(int)(18 * MagnifYMainWindow));
			labelYDispMax06.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			labelYDispMax06.AutoSize = true;
			// The same DispSensor value drives this label and the lower-limit label, so all range
			// labels of node 6 describe one sensor; here the kind format string is used on its
			// own, without a prefix.
			switch(PDAT_M1Parameter.Remote[6].DispSensor)
			{
				case 0:
					// DisplayMax and Unit fill the kind format as arguments 0 and 1.
					labelYDispMax06.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0),//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor0.Unit);//# 20100407 Change for get remote values
					break;
				case 1:
					labelYDispMax06.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0),//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor1.Unit);//# 20100407 Change for get remote values
					break;
				case 2:
					labelYDispMax06.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0),//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor2.DisplayMax,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor2.Unit);//# 20100407 Change for get remote values
					break;
			}
			labelYDispMax06.Visible = true;//# 20100407 Change for get remote values
		}

		/// <summary>
		/// 外気温データの表示のための変数を設定する FORMEND(6)2010/09/11
		/// </summary>
		private void Creat_labelYDispMin06()
		{
			// もし、外気温データの表示のための変数がインスタンス化されているときは
			if(labelYDispMin06 != null)
			{
				// 外気温データの表示のための変数のメモリを開放する
				labelYDispMin06.Dispose();
			}
			// 外気温データの表示のための変数をメモリ上に展開する
			labelYDispMin06 = new Label();
			// 外気温データの表示のための変数に必要な情報を入力する
			panelNode06.Controls.Add(labelYDispMin06);
			// Placed at y 285 near the bottom of the graph, mirroring the maximum label at y 18,
			// and shifted 5 units right of it.
			labelYDispMin06.Location = new Point((int)(125 * MagnifXMainWindow),
													(int)(285 * MagnifYMainWindow));
			labelYDispMin06.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			labelYDispMin06.AutoSize = true;
			// DisplayMin of the chosen sensor fills the same kind format; a value outside 0 to 2
			// leaves the text unset.
			switch(PDAT_M1Parameter.Remote[6].DispSensor)
			{
				case 0:
					labelYDispMin06.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0),//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor0.Unit);//# 20100407 Change for get remote values
					break;
				case 1:
					labelYDispMin06.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0),//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin,//# 20100407 Change for get remote values
															PDAT_M1Parameter.Remote[6].Sensor1.Unit);//# 20100407 Change for get remote values
					break;
				case 2:
					labelYDispMin06.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0),//# 20100407 Change for get remote values
														PDAT_M1Parameter.Remote[6].Sensor2.DisplayMin,//# 20100407 Change for get remote values
														PDAT_M1Parameter.Remote[6].Sensor2.Unit);//# 20100407 Change for get remote values
					break;
			}
			labelYDispMin06.Visible = true;//# 20100407 Change for get remote values
		}

		/// <summary>
		/// 時刻データの表示のための変数を設定する FORMEND(6)2010/09/11
		/// </summary>
		private void Creat_labelXDispMax06()
		{
			// もし、時刻データの表示のための変数がインスタンス化されているときは
			if(labelXDispMax06 != null)
			{
				// 時刻データの表示のための変数のメモリを開放する
				labelXDispMax06.Dispose();
			}
			// 時刻データの表示のための変数をメモリ上に展開する
			labelXDispMax06 = new Label();
			// 時刻データの表示のための変数に必要な情報を入力する
			panelNode06.Controls.Add(labelXDispMax06);
			// The right end of the time axis, at (490, 298) before scaling, shows how long the
			// plotted span lasts rather than a clock time.
			labelXDispMax06.Location = new Point((int)(490 * MagnifXMainWindow),
													(int)(298 * MagnifYMainWindow));
			labelXDispMax06.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			labelXDispMax06.AutoSize = true;
			// 変数 sampling_time は、最大測定時刻の取得を行う FORMEND(4-)2010/09/11
			DateTime sampling_time = new DateTime();
			// 測定間隔に2048を乗じた値より最大測定時刻を演算する FORMEND(6-)2010/09/11
			sampling_time = sampling_time.AddSeconds((double)(2048UL * PDAT_M1Parameter.Remote[6].Sampling / 1000UL));
			// The ticks from DateTime's zero value give the number of whole days elapsed.
			// Example: 122880 s is shown as 1 day 10 h 8 min.
			labelXDispMax06.Text = string.Format(FormatNodelabelXDispMax, new TimeSpan(sampling_time.Ticks).Days,
																			sampling_time.Hour,
																			sampling_time.Minute);
			// AddSeconds receives 2048 × Sampling / 1000 computed in whole numbers, so the
			// fraction is cut before conversion: Sampling 1500 gives 3072 s, shown as 0 days 0 h
			// 51 min with the 12 s dropped, and Sampling 333 gives 681984 / 1000 = 681 s. A span
			// beyond the DateTime range makes AddSeconds throw ArgumentOutOfRangeException.
			labelXDispMax06.Visible = true;//# 20100407 Change for get remote values
		}

		/// <summary>
		/// 時刻データの表示のための変数を設定する FORMEND(6)2010/09/11
		/// </summary>
		private void Creat_labelXDispMin06()
		{
			// もし、時刻データの表示のための変数がインスタンス化されているときは
			if(labelXDispMin06 != null)
			{
				// 時刻データの表示のための変数のメモリを開放する
				labelXDispMin06.Dispose();
			}
			// 時刻データの表示のための変数をメモリ上に展開する
			labelXDispMin06 = new Label();
			// 時刻データの表示のための変数に必要な情報を入力する
			panelNode06.Controls.Add(labelXDispMin06);
			// The left end of the time axis, on the same row (y 298) as the span label.
			labelXDispMin06.Location = new Point((int)(175 * MagnifXMainWindow),
													(int)(298 * MagnifYMainWindow));
			labelXDispMin06.Font = new Font(BasicFontName, 9 * MagnifFontSize);
			labelXDispMin06.AutoSize = true;
			// A fixed name constant, not a value from Remote[6], so this label does not change
			// with the node settings.
			labelXDispMin06.Text = NameNodelabelXDispMin;
			labelXDispMin06.Visible = true;//# 20100407 Change for get remote values
		}

		/// <summary>
		/// リッチテキストの表示のための変数を設定する FORMEND(6)2010/09/11
		/// </summary>
		private void Creat_richTextBoxNode06()
		{
			// もし、リッチテキストの表示のための変数がインスタンス化されているときは
			if(richTextBoxNode06 != null)
			{
				// リッチテキストの表示のための変数のメモリを開放する
				richTextBoxNode06.Dispose();
			}
			// リッチテキストの表示のための変数をメモリ上に展開する
			richTextBoxNode06 = new RichTextBox();
			// リッチテキストの表示のための変数に必要な情報を入力する
			panelNode06.Controls.Add(richTextBoxNode06);
			// The box spans 505 × 305 scaled units from (124, 4), covering most of the node panel
			// including the area of the range labels.
			richTextBoxNode06.Location = new System.Drawing.Point((int)(124 * MagnifXMainWindow),
																	(int)(4 * MagnifYMainWindow));
			richTextBoxNode06.Size = new System.Drawing.Size((int)(505 * MagnifXMainWindow),
																	(int)(305 * MagnifYMainWindow));
			richTextBoxNode06.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// Hovering over the box closes any open product, node or lot list by choosing node 6
			// for it, storing the destination index before each Assign call, and always clears
			// SensorButtonDropped. The flags are tested one after another, so several lists can be
			// handled in a single hover.
			richTextBoxNode06.MouseHover += new EventHandler(richTextBoxNode06_MouseHover);
			// Created hidden; this method never shows it, so it appears only when Visible is set
			// elsewhere in the form.
			richTextBoxNode06.Visible = false;
		}

		/// <summary>
		/// マウスがリッチテキストに侵入した時に呼ばれる FORMEND(6)2010/09/11
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void richTextBoxNode06_MouseHover(object sender, EventArgs e)
		{
			// もし、製品情報リストが展開されているときは
			if(ProductButtonDropped == true)
			{
				// 選択された行数を格納する FORMEND(6-)2010/09/11
				PDAT_M1Parameter.DestinationRemote = 6;
				// 製品情報の表示のための変数を変更する FORMEND(6-)2010/09/11
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				// 製品情報リストが展開されていない状態にする
				ProductButtonDropped = false;
			}
			// もし、設備情報リストが展開されているときは
			if(NodeButtonDropped == true)
			{
				// 選択された行数を格納する FORMEND(6-)2010/09/11
				PDAT_M1Parameter.DestinationRemote = 6;
				// リモートノードを表示のための変数を変更する
				Assign_RemoteNode();
				// 設備情報リストが展開されていない状態にする
				NodeButtonDropped = false;
				// 選択パネルの表示されたデータを消去するプログラム FORMEND(-)2010/09/11
				Dispose_panelRemoteNodeSelect();
				// 詳細パネルの表示されたデータを消去するプログラム FORMEND(-)2010/09/11
				Dispose_panelRemoteNodeContent();
			}
			// もし、ロット番号リストが展開されているときは
			if(LotNumberButtonDropped == true)
			{
				// 選択された行数を格納する FORMEND(6-)2010/09/11
				PDAT_M1Parameter.DestinationLot = 6;
				// ロット番号の表示のための変数を変更する FORMEND(6-)2010/09/11
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				// ロット番号リストが展開されていない状態にする
				LotNumberButtonDropped = false;
			}
			// リストが展開されていない状態にする FORMEND(6-)2010/09/11
			SensorButtonDropped = false;
		}

		/// <summary>
		/// 見方セレクタ(6)の為の各変数の設定（測定） FORMEND(6)2010/09/07
		/// </summary>
		private void Init_PanelNode06()
		{
			// 複数グラフ表示ボタンの表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_buttonSelect06();
			// 手動テストボタンの表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_buttonTest06();
			// MACアドレスの表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelMAC06();
			// 設備情報の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelNodeSite06();
			// 製品情報の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelProductName06();
			// ロット番号の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelNodeLotNumber06();
			// センサーデータ切替ボタン（0）の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_buttonR06S0();
			// センサーデータ切替ボタン（1）の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_buttonR06S1();
			// センサーデータ切替ボタン（2）の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_buttonR06S2();
			// センサーの測定単位の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelUnitR06S0();
			// センサーの測定単位の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelUnitR06S1();
			// センサーの測定単位の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelUnitR06S2();
			// 許容上限の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelPermitMax06();
			// 許容下限の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelPermitMin06();
			// グラフ（Y軸）の上限表示の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelYDispMax06();
			// グラフ（Y軸）の下限表示の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelYDispMin06();
			// グラフ（X軸）の上限表示の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelXDispMax06();
			// グラフ（X軸）の下限表示の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_labelXDispMin06();
			// 異常警告の表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_buttonWarning06();
			// グラフの表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_GraphBoxNode06();
			// 表題を標示（ノード画面3-8用）するための変数を設定する FORMEND(6)2010/09/11
			Creat_labelGraphBoxNode06Sensor();
			// グラフ（温度）を標示するための変数を設定する FORMEND(6)2010/09/11
			Creat_GraphBoxNode06Sensor();
			// リッチテキストの表示のための変数を設定する FORMEND(6)2010/09/11
			Creat_richTextBoxNode06();
			// The warning panel is created last in the setup sequence; Dispose_PanelNode06
			// releases it together with the other node 6 controls.
			Creat_panelLargeWarning06();
		}
		/// <summary>
		/// 見方セレクタ(6)のメモリを開放する FORMEND(6)2010/09/07
		/// </summary>
		private void Dispose_PanelNode06()
		{
			// 複数グラフ表示ボタンの表示のための変数が存在するなら
			if(buttonSelect06 != null)
			{
				// 複数グラフ表示ボタンの表示のための変数のメモリを開放する
				buttonSelect06.Dispose();
			}
			// 手動テストボタンの表示のための変数が存在するなら
			if(buttonTest06 != null)
			{
				// 手動テストボタンの表示のための変数のメモリを開放する
				buttonTest06.Dispose();
			}
			// MACアドレスの表示のための変数が存在するなら
			if(labelMAC06 != null)
			{
				// MACアドレスの表示のための変数のメモリを開放する
				labelMAC06.Dispose();
			}
			// 通称名の表示のための変数が存在するなら
			if(labelNodeName06 != null)
			{
				// 通称名の表示のための変数のメモリを開放する
				labelNodeName06.Dispose();
			}
			// 設備情報の表示のための変数が存在するなら
			if(labelNodeSite06 != null)
			{
				// 設備情報の表示のための変数のメモリを開放する
				labelNodeSite06.Dispose();
			}
			// ロット番号の表示のための変数が存在するなら
			if(labelNodeLotNumber06 != null)
			{
				// ロット番号の表示のための変数のメモリを開放する
				labelNodeLotNumber06.Dispose();
			}
			// 製品情報の表示のための変数が存在するなら
			if(labelProductName06 != null)
			{
				// 製品情報の表示のための変数のメモリを開放する
				labelProductName06.Dispose();
			}

			// センサーデータ切替ボタン（0）の表示のための変数が存在するなら
			if(buttonR06S0 != null)
			{
				// センサーデータ切替ボタン（0）のメモリを開放する
				buttonR06S0.Dispose();
			}
			// センサーデータ切替ボタン（1）の表示のための変数が存在するなら
			if(buttonR06S1 != null)
			{
				// センサーデータ切替ボタン（1）のメモリを開放する
				buttonR06S1.Dispose();
			}
			// センサーデータ切替ボタン（2）の表示のための変数が存在するなら
			if(buttonR06S2 != null)
			{
				// センサーデータ切替ボタン（2）のメモリを開放する
				buttonR06S2.Dispose();
			}
			// 測定値(10m温度、日射量、湿度)の単位の表示のための変数が存在するなら
			if(labelUnitR06S0 != null)
			{
				// 測定値(10m温度、日射量、湿度)の単位の表示のための変数のメモリを開放する
				labelUnitR06S0.Dispose();
			}
			// 測定値(10m温度、日射量、湿度)の単位の表示のための変数が存在するなら
			if(labelUnitR06S1 != null)
			{
				// 測定値(10m温度、日射量、湿度)の単位の表示のための変数のメモリを開放する
				labelUnitR06S1.Dispose();
			}
			// 測定値(10m温度、日射量、湿度)の単位の表示のための変数が存在するなら
			if(labelUnitR06S2 != null)
			{
				// 測定値(10m温度、日射量、湿度)の単位の表示のための変数のメモリを開放する
				labelUnitR06S2.Dispose();
			}

			// 許容上限の表示のための変数が存在するなら
			if(labelPermitMax06 != null)
			{
				// 許容上限の表示のための変数のメモリを開放する
				labelPermitMax06.Dispose();
			}
			// 許容下限の表示のための変数が存在するなら
			if(labelPermitMin06 != null)
			{
				// 許容下限の表示のための変数のメモリを開放する
				labelPermitMin06.Dispose();
			}
			// 外気温データの表示のための変数が存在するなら
			if(labelYDispMax06 != null)
			{
				// 外気温データの表示のための変数のメモリを開放する
				labelYDispMax06.Dispose();
			}
			// 外気温データの表示のための変数が存在するなら
			if(labelYDispMin06 != null)
			{
				// 外気温データの表示のための変数のメモリを開放する
				labelYDispMin06.Dispose();
			}
			// 測定値の時間的入力範囲の表示のための変数が存在するなら
			if(labelXDispMax06 != null)
			{
				// 測定値の時間的入力範囲の表示のための変数のメモリを開放する
				labelXDispMax06.Dispose();
			}
			// 時刻データの表示のための変数が存在するなら
			if(labelXDispMin06 != null)
			{
				// 時刻データの表示のための変数のメモリを開放する
				labelXDispMin06.Dispose();
			}

			// 異常警告の表示のための変数が存在するなら
			if(buttonWarning06 != null)
			{
				// 異常警告のメモリを開放する
				buttonWarning06.Dispose();
			}
			// 異常警告の表示のための変数が存在するなら
			if(panelLargeWarning06 != null)
			{
				// 異常警告の表示のための変数のメモリを開放する
				panelLargeWarning06.Dispose();
			}
			// グラフが存在するなら
			if(GraphBoxNode06 != null)
			{
				// グラフのメモリを開放する
				GraphBoxNode06.Dispose();
			}

			// 表題を標示（ノード画面3-8用）が存在するなら
			if(labelGraphBoxNode06Sensor != null)
			{
				// 表題を標示（ノード画面3-8用）のメモリを開放する
				labelGraphBoxNode06Sensor.Dispose();
			}
			// グラフ（温度）が存在するなら
			if(GraphBoxNode06Sensor0 != null)
			{
				// グラフ（温度）のメモリを開放する
				GraphBoxNode06Sensor0.Dispose();
			}
			// グラフ（温度）が存在するなら
			if(GraphBoxNode06Sensor1 != null)
			{
				// グラフ（温度）のメモリを開放する
				GraphBoxNode06Sensor1.Dispose();
			}
			// グラフ（温度）が存在するなら
			if(GraphBoxNode06Sensor2 != null)
			{
				// グラフ（温度）のメモリを開放する
				GraphBoxNode06Sensor2.Dispose();
			}

			// リッチテキストの表示のための変数が存在するなら
			if(richTextBoxNode06 != null)
			{
				// リッチテキストの表示のための変数のメモリを開放する
				richTextBoxNode06.Dispose();
			}
		}
		/// <summary>
		/// 動作ステータスの表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_buttonConNode06Active()
		{
			// もし、動作ステータスの表示のための変数がインスタンス化されているときは
			if(buttonConNode06Active != null)
			{
				// 動作ステータスの表示のための変数のメモリを開放する
				buttonConNode06Active.Dispose();
			}
			// 動作ステータスの表示のための変数をメモリ上に展開する
			buttonConNode06Active = new Button();
			// 動作ステータスの表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(buttonConNode06Active);
			// Top-left element of the connection panel: x 3 plus width 68 ends at 71, leaving a
			// 2-unit gap before the measure-status button at x 73.
			buttonConNode06Active.Location = new Point((int)(3 * MagnifXMainWindow),
														(int)(5 * MagnifYMainWindow));
			buttonConNode06Active.Size = new System.Drawing.Size((int)(68 * MagnifXMainWindow),
														(int)(25 * MagnifYMainWindow));
			buttonConNode06Active.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// Text and colour both follow Remote[6].Active; the on text comes from
			// NamePosbuttonConNodeActive and the off state always reads 停止中.
			buttonConNode06Active.Text = PDAT_M1Parameter.Remote[6].Active ? NamePosbuttonConNodeActive : "停止中";
			buttonConNode06Active.BackColor = PDAT_M1Parameter.Remote[6].Active ? ColorOnColor : ColorOffColor;
			// The handler is attached to this new button; the previous button was disposed above,
			// so a click reaches only one handler.
			buttonConNode06Active.Click += new System.EventHandler(buttonConNode06Active_Click);
		}
		/// <summary>
		/// 動作ステータスの＜ON/停止中＞状態の切換え FORMEND(6)2010/09/01
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonConNode06Active_Click(object sender, System.EventArgs e)
		{
			// Flips the shared flag in place, then recomputes text and colour from the new value
			// with the same expressions as the creator. Unlike the text and method edits further
			// down, this toggle leaves ParamChanged as it was.
			PDAT_M1Parameter.Remote[6].Active = !PDAT_M1Parameter.Remote[6].Active;

			buttonConNode06Active.Text = PDAT_M1Parameter.Remote[6].Active ? NamePosbuttonConNodeActive : "停止中";
			buttonConNode06Active.BackColor = PDAT_M1Parameter.Remote[6].Active ? ColorOnColor : ColorOffColor;
		}

		/// <summary>
		/// 測定ステータスの表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_buttonConNode06MesureStatus()
		{
			// もし、測定ステータスの表示のための変数がインスタンス化されているときは
			if(buttonConNode06MesureStatus != null)
			{
				// 測定ステータスの表示のための変数のメモリを開放する
				buttonConNode06MesureStatus.Dispose();
			}
			// 測定ステータスの表示のための変数をメモリ上に展開する
			buttonConNode06MesureStatus = new Button();
			// 測定ステータスの表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(buttonConNode06MesureStatus);
			// Placed right of the active button at x 73 with the same 68 × 25 size, on the same
			// row.
			buttonConNode06MesureStatus.Location = new Point((int)(73 * MagnifXMainWindow),
															(int)(5 * MagnifYMainWindow));
			buttonConNode06MesureStatus.Size = new System.Drawing.Size((int)(68 * MagnifXMainWindow),
															(int)(25 * MagnifYMainWindow));
			buttonConNode06MesureStatus.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// Same on/off pattern as the active button, driven by MeasureStatus.
			buttonConNode06MesureStatus.Text = PDAT_M1Parameter.Remote[6].MeasureStatus ? NamePosbuttonConNodeMesureStatus : "停止中";
			buttonConNode06MesureStatus.BackColor = PDAT_M1Parameter.Remote[6].MeasureStatus ? ColorOnColor : ColorOffColor;
			buttonConNode06MesureStatus.Click += new System.EventHandler(buttonConNode06MesureStatus_Click);
		}
		/// <summary>
		/// 測定ステータスの＜ON/停止中＞状態の切換え FORMEND(6)2010/09/01
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonConNode06MesureStatus_Click(object sender, System.EventArgs e)
		{
			// Toggles MeasureStatus and refreshes the button from it; ParamChanged is not touched
			// here either.
			PDAT_M1Parameter.Remote[6].MeasureStatus = !PDAT_M1Parameter.Remote[6].MeasureStatus;

			buttonConNode06MesureStatus.Text = PDAT_M1Parameter.Remote[6].MeasureStatus ? NamePosbuttonConNodeMesureStatus : "停止中";
			buttonConNode06MesureStatus.BackColor = PDAT_M1Parameter.Remote[6].MeasureStatus ? ColorOnColor : ColorOffColor;
		}

		/// <summary>
		/// ネットワークアドレス（自局側）の表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06NetworkAddress()
		{
			// もし、ネットワークアドレス（自局側）の表示のための変数がインスタンス化されているときは
			if(labelConNode06NetworkAddress != null)
			{
				// ネットワークアドレス（自局側）の表示のための変数のメモリを開放する
				labelConNode06NetworkAddress.Dispose();
			}
			// ネットワークアドレス（自局側）の表示のための変数をメモリ上に展開する
			labelConNode06NetworkAddress = new Label();
			// ネットワークアドレス（自局側）の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06NetworkAddress);
			// The information labels stack down the left edge in 20-unit steps: 32 here, then 52,
			// 72, 92, 112, 132, 152, 172 and 192 for the rows that follow.
			labelConNode06NetworkAddress.Location = new Point((int)(2 * MagnifXMainWindow),
																(int)(32 * MagnifYMainWindow));
			labelConNode06NetworkAddress.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06NetworkAddress.AutoSize = true;
			// Element 1 of NetworkAddress is passed as argument 0 and element 0 as argument 1, so
			// the format string receives the higher index first.
			labelConNode06NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress,
																	PDAT_M1Parameter.Remote[6].NetworkAddress[1],
																	PDAT_M1Parameter.Remote[6].NetworkAddress[0]);
		}

		/// <summary>
		/// MACアドレスの表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06MacAddress()
		{
			// もし、MACアドレスの表示のための変数がインスタンス化されているときは
			if(labelConNode06MacAddress != null)
			{
				// MACアドレスの表示のための変数のメモリを開放する
				labelConNode06MacAddress.Dispose();
			}
			// MACアドレスの表示のための変数をメモリ上に展開する
			labelConNode06MacAddress = new Label();
			// MACアドレスの表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06MacAddress);
			labelConNode06MacAddress.Location = new Point((int)(2 * MagnifXMainWindow),
															(int)(52 * MagnifYMainWindow));
			labelConNode06MacAddress.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06MacAddress.AutoSize = true;
			// EnumName_MAC turns the stored MacAddress into the text placed after the fixed MAC
			// prefix.
			labelConNode06MacAddress.Text = string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[6].MacAddress));
		}

		/// <summary>
		/// 測定設備名の表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06RemoteName()
		{
			// もし、測定設備名の表示のための変数がインスタンス化されているときは
			if(labelConNode06RemoteName != null)
			{
				// 測定設備名の表示のための変数のメモリを開放する
				labelConNode06RemoteName.Dispose();
			}
			// 測定設備名の表示のための変数をメモリ上に展開する
			labelConNode06RemoteName = new Label();
			// 測定設備名の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06RemoteName);
			labelConNode06RemoteName.Location = new Point((int)(2 * MagnifXMainWindow),
														(int)(72 * MagnifYMainWindow));
			labelConNode06RemoteName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06RemoteName.AutoSize = true;
			// The remote name is only displayed; this label gets no click handler, unlike the
			// site, lot, product, method and sampling rows.
			labelConNode06RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[6].RemoteName);
		}

		/// <summary>
		/// 設備情報の表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06RemoteSite()
		{
			// もし、設備情報の表示のための変数がインスタンス化されているときは
			if(labelConNode06RemoteSite != null)
			{
				// 設備情報の表示のための変数のメモリを開放する
				labelConNode06RemoteSite.Dispose();
			}
			// 設備情報の表示のための変数をメモリ上に展開する
			labelConNode06RemoteSite = new Label();
			// 設備情報の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06RemoteSite);
			labelConNode06RemoteSite.Location = new Point((int)(2 * MagnifXMainWindow),
														(int)(92 * MagnifYMainWindow));
			labelConNode06RemoteSite.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06RemoteSite.AutoSize = true;
			// The initial text comes from RemoteSite; the click handler attached next switches
			// this row into edit mode.
			labelConNode06RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[6].RemoteSite);
			labelConNode06RemoteSite.Click += new System.EventHandler(labelConNode06RemoteSite_Click);
		}
		/// <summary>
		/// 通称名をテキストボックスに表示することでテキスト入力可能にする FORMEND(6)2010/09/01
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void labelConNode06RemoteSite_Click(object sender, EventArgs e)
		{
			// While editing, the label shows only a caption, and the text box created next holds
			// the value on the same row from x 32.
			labelConNode06RemoteSite.Text = NamelabelConNodeRemoteSite;

			// 通称名の変更のためのテキストボックスを作成する FORMEND(6-)2010/09/01
			Creat_textBoxConNode06RemoteSite();
		}
		/// <summary>
		/// 通称名の変更のためのテキストボックスを作成する
		/// </summary>
		private void Creat_textBoxConNode06RemoteSite()
		{
			// A second click on the label while editing replaces the open box instead of stacking
			// another, and text typed but not committed in it is lost.
			if(textBoxConNode06RemoteSite != null)
			{
				textBoxConNode06RemoteSite.Dispose();
			}
			// 通称名の変更のためのテキストボックスをメモリ上に展開する
			textBoxConNode06RemoteSite = new TextBox();

			// The box shares the panel with the label it overlaps; BringToFront below lifts it
			// above that label so it is not drawn behind it.
			panelConNode06.Controls.Add(textBoxConNode06RemoteSite);

			// Starts at x 32 on the label's row and is 110 wide, ending at 142 scaled units.
			textBoxConNode06RemoteSite.Location = new Point((int)(32 * MagnifXMainWindow),
															(int)(92 * MagnifYMainWindow));
			textBoxConNode06RemoteSite.Size = new System.Drawing.Size((int)(110 * MagnifXMainWindow),
															(int)(20 * MagnifYMainWindow));
			textBoxConNode06RemoteSite.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// 表示されているパネルの最前面に出す
			textBoxConNode06RemoteSite.BringToFront();
			// 程称名の変更のためのテキストボックスがクリック可能になる
			textBoxConNode06RemoteSite.Focus();
			// Prefilled with the stored site, so committing without changes writes the same value
			// back.
			textBoxConNode06RemoteSite.Text = PDAT_M1Parameter.Remote[6].RemoteSite;
			// Edits are committed by double-clicking the box.
			textBoxConNode06RemoteSite.DoubleClick += new System.EventHandler(textBoxConNode06RemoteSite_DoubleClick);
		}
		/// <summary>
		/// 通称名をテキスト情報に追加する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxConNode06RemoteSite_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// もし、テキストボックスが空白以外なら
			if(textBoxConNode06RemoteSite.Text != "")
			{
				// Non-empty text, including text of only spaces, replaces RemoteSite and marks the
				// parameters changed; an empty box leaves both the stored value and ParamChanged
				// untouched.
				PDAT_M1Parameter.Remote[6].RemoteSite = textBoxConNode06RemoteSite.Text;
				// ノードの通称名と鈑金の設備情報比を確認する
				PDAT_M1Parameter.ParamChanged = true;
			}
			
			// The label is rebuilt from the stored value in both cases, so clearing the box and
			// double-clicking cancels the edit.
			labelConNode06RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[6].RemoteSite);

			// 通称名の変更のためのテキストボックスのメモリを開放する FORMEND(6-)2010/09/01
			textBoxConNode06RemoteSite.Dispose();
		}

		/// <summary>
		/// ロット番号の表示のための変数を設定する FORMEND(6)2010/10/06
		/// </summary>
		private void Creat_labelConNode06LotNumber()
		{
			// もし、ロット番号の表示のための変数がインスタンス化されているときは
			if(labelConNode06LotNumber != null)
			{
				// ロット番号の表示のための変数のメモリを開放する
				labelConNode06LotNumber.Dispose();
			}
			// ロット番号の表示のための変数をメモリ上に展開する
			labelConNode06LotNumber = new Label();
			// ロット番号の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06LotNumber);
			// Lot number row at y 112, the sixth step of the 20-unit stack.
			labelConNode06LotNumber.Location = new Point((int)(2 * MagnifXMainWindow),
														(int)(112 * MagnifYMainWindow));
			labelConNode06LotNumber.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06LotNumber.AutoSize = true;
			labelConNode06LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[6].LotNumber);
			// Clicking opens the lot number editor in the same way as the site row.
			labelConNode06LotNumber.Click += new System.EventHandler(labelConNode06LotNumber_Click);
		}
		/// <summary>
		/// 設備番号をテキストボックスに表示することでテキスト入力可能にする FORMEND(6)2010/10/06
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void labelConNode06LotNumber_Click(object sender, EventArgs e)
		{
			// Fixed caption shown while the lot number text box is open.
			labelConNode06LotNumber.Text = "ロット番号";

			// 設備番号の変更のためのテキストボックスを作成する FORMEND(6-)2010/10/06
			Creat_textBoxConNode06LotNumber();
		}
		/// <summary>
		/// 設備番号の変更のためのテキストボックスを作成する
		/// </summary>
		private void Creat_textBoxConNode06LotNumber()
		{
			// Same replace-on-second-click rule as the site editor.
			if(textBoxConNode06LotNumber != null)
			{
				textBoxConNode06LotNumber.Dispose();
			}
			// 設備番号の変更のためのテキストボックスをメモリ上に展開する
			textBoxConNode06LotNumber = new TextBox();

			panelConNode06.Controls.Add(textBoxConNode06LotNumber);

			// Starts at x 47 and is 95 wide, so it ends at 142, the same right edge as the site
			// box (32 + 110).
			textBoxConNode06LotNumber.Location = new Point((int)(47 * MagnifXMainWindow),
															(int)(112 * MagnifYMainWindow));
			textBoxConNode06LotNumber.Size = new System.Drawing.Size((int)(95 * MagnifXMainWindow),
															(int)(20 * MagnifYMainWindow));
			textBoxConNode06LotNumber.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// 表示されているパネルの最前面に出す
			textBoxConNode06LotNumber.BringToFront();
			// 設備番号の変更のためのテキストボックスがクリック可能になる
			textBoxConNode06LotNumber.Focus();
			// Prefilled with the stored lot number.
			textBoxConNode06LotNumber.Text = PDAT_M1Parameter.Remote[6].LotNumber;
			textBoxConNode06LotNumber.DoubleClick += new System.EventHandler(textBoxConNode06LotNumber_DoubleClick);
		}
		/// <summary>
		/// 設備番号をテキスト情報に追加する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxConNode06LotNumber_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// もし、テキストボックスが空白以外なら
			if(textBoxConNode06LotNumber.Text != "")
			{
				// Non-empty text replaces LotNumber and sets ParamChanged; an empty box keeps the
				// previous lot number.
				PDAT_M1Parameter.Remote[6].LotNumber = textBoxConNode06LotNumber.Text;
				// ノードの設備番号と鈑金の内容項目比を確認する
				PDAT_M1Parameter.ParamChanged = true;
			}
			
			// Restored from the stored value whether or not the edit was accepted.
			labelConNode06LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[6].LotNumber);

			// 設備番号の変更のためのテキストボックスのメモリを開放する FORMEND(6-)2010/10/06
			textBoxConNode06LotNumber.Dispose();
		}

		/// <summary>
		/// 製品情報の表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06ProductName()
		{
			// もし、製品情報の表示のための変数がインスタンス化されているときは
			if(labelConNode06ProductName != null)
			{
				// 製品情報の表示のための変数のメモリを開放する
				labelConNode06ProductName.Dispose();
			}
			// 製品情報の表示のための変数をメモリ上に展開する
			labelConNode06ProductName = new Label();
			// 製品情報の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06ProductName);
			// Product row at y 132.
			labelConNode06ProductName.Location = new Point((int)(2 * MagnifXMainWindow),
															(int)(132 * MagnifYMainWindow));
			labelConNode06ProductName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06ProductName.AutoSize = true;
			labelConNode06ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[6].ProductName);
			labelConNode06ProductName.Click += new System.EventHandler(labelConNode06ProductName_Click);
		}
		/// <summary>
		/// 製品名をテキストボックスに表示することでテキスト入力可能にする FORMEND(6)2010/09/01
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void labelConNode06ProductName_Click(object sender, EventArgs e)
		{
			// Fixed caption shown while the product text box is open.
			labelConNode06ProductName.Text = "製品";

			// 製品名の変更のためのテキストボックスを作成する FORMEND(6-)2010/09/01
			Creat_textBoxConNode06ProductName();
		}
		/// <summary>
		/// 製品名の変更のためのテキストボックスを作成する
		/// </summary>
		private void Creat_textBoxConNode06ProductName()
		{
			// Same replace-on-second-click rule as the other text editors.
			if(textBoxConNode06ProductName != null)
			{
				textBoxConNode06ProductName.Dispose();
			}
			// 製品名の変更のためのテキストボックスをメモリ上に展開する
			textBoxConNode06ProductName = new TextBox();

			panelConNode06.Controls.Add(textBoxConNode06ProductName);

			// x 30 plus width 95 ends at 125, short of the 142 edge of the site and lot boxes.
			textBoxConNode06ProductName.Location = new Point((int)(30 * MagnifXMainWindow),
															(int)(132 * MagnifYMainWindow));
			textBoxConNode06ProductName.Size = new System.Drawing.Size((int)(95 * MagnifXMainWindow),
															(int)(20 * MagnifYMainWindow));
			textBoxConNode06ProductName.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// Prefilled with the stored product name; here the text is set before BringToFront and
			// Focus, where the site and lot editors set it after.
			textBoxConNode06ProductName.Text = PDAT_M1Parameter.Remote[6].ProductName;
			// 表示されているパネルの最前面に出す
			textBoxConNode06ProductName.BringToFront();
			// 製品名の変更のためのテキストボックスがクリック可能になる
			textBoxConNode06ProductName.Focus();
			textBoxConNode06ProductName.DoubleClick += new System.EventHandler(textBoxConNode06ProductName_DoubleClick);
		}
		/// <summary>
		/// 製品名をテキスト情報に追加する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxConNode06ProductName_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// もし、テキストボックスが空白以外なら
			if(textBoxConNode06ProductName.Text != "")
			{
				// Non-empty text replaces ProductName and sets ParamChanged; an empty box keeps
				// the old name.
				PDAT_M1Parameter.Remote[6].ProductName = textBoxConNode06ProductName.Text;
				// ノードの製品名と鈑金の製品情報比を確認する
				PDAT_M1Parameter.ParamChanged = true;
			}
			
			// Restored from the stored value, then the editor is released.
			labelConNode06ProductName.Text = string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[6].ProductName);

			// 製品名の変更のためのテキストボックスのメモリを開放する FORMEND(6-)2010/09/01
			textBoxConNode06ProductName.Dispose();
		}

		/// <summary>
		/// 測定方法の表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06Method()
		{
			// もし、測定方法の表示のための変数がインスタンス化されているときは
			if(labelConNode06Method != null)
			{
				// 測定方法の表示のための変数のメモリを開放する
				labelConNode06Method.Dispose();
			}
			// 測定方法の表示のための変数をメモリ上に展開する
			labelConNode06Method = new Label();
			// 測定方法の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06Method);
			// Method row at y 152.
			labelConNode06Method.Location = new Point((int)(2 * MagnifXMainWindow),
														(int)(152 * MagnifYMainWindow));
			labelConNode06Method.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06Method.AutoSize = true;
			// EnumName_Method turns the stored Method value into its display name.
			labelConNode06Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[6].Method));
			labelConNode06Method.Click += new System.EventHandler(labelConNode06Method_Click);
		}
		/// <summary>
		/// 測定方法をコンボボックスに表示することでテキスト入力可能にする FORMEND(6)2010/09/01
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void labelConNode06Method_Click(object sender, EventArgs e)
		{
			// 測定方法の表示のための変数を設定する FORMEND(6-)2010/09/01
			Creat_comboBoxConNode06Method();

			// The caption is set after the combo box exists, the reverse order of the text-box
			// editors; the combo box starts at x 60 on this row.
			labelConNode06Method.Text = "測定方法";
		}
		/// <summary>
		/// 測定方法の変更のためのコンボボックスを設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_comboBoxConNode06Method()
		{
			// もし、測定方法の変更のためのコンボボックスがインスタンス化されているときは
			if(comboBoxConNode06Method != null)
			{
				// 測定方法の変更のためのコンボボックスのメモリを開放する
				comboBoxConNode06Method.Dispose();
			}
			// 測定方法の変更のためのコンボボックスをメモリ上に展開する
			comboBoxConNode06Method = new ComboBox();
			// 測定方法の変更のためのコンボボックスに必要な情報を入力する
			panelConNode06.Controls.Add(comboBoxConNode06Method);
			comboBoxConNode06Method.Location = new Point((int)(60 * MagnifXMainWindow),
															(int)(152 * MagnifYMainWindow));
			comboBoxConNode06Method.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			// Items are cleared and refilled on each open. Their strings are exactly what
			// EnumType_Method receives when a choice is committed, so a renamed item must still be
			// a name that method maps back.
			comboBoxConNode06Method.Items.Clear();
			comboBoxConNode06Method.Items.Add("時間指定");
			comboBoxConNode06Method.Items.Add("上限割込");
			comboBoxConNode06Method.Items.Add("時間割込");
			comboBoxConNode06Method.Items.Add("外線割込");
			comboBoxConNode06Method.Items.Add("最短時間");
			// Setting Text does not raise SelectionChangeCommitted, which fires only when the user
			// picks an item, so opening the editor changes nothing stored.
			comboBoxConNode06Method.Text = PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[6].Method);
			comboBoxConNode06Method.SelectionChangeCommitted += new System.EventHandler(comboBoxConNode06Method_SelectionChangeCommitted);
		}
		/// <summary>
		/// コンボボックスに表示された測定方法をテキスト情報に追加する FORMEND(6)2010/09/01
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxConNode06Method_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Maps the picked item's string back to a method value and stores it; ParamChanged is
			// set on every commit, even when the same method is chosen again.
			PDAT_M1Parameter.Remote[6].Method = PDAT_C1Constant.EnumType_Method(comboBoxConNode06Method.Items[comboBoxConNode06Method.SelectedIndex].ToString());
				// ノードの測定方法と鈑金の測定方法比を確認する
				PDAT_M1Parameter.ParamChanged = true;
			// 測定方法の変更のためのコンボボックスのメモリを開放する FORMEND(6-)2010/09/01
			comboBoxConNode06Method.Dispose();
			
			// The label is rebuilt from the stored value after the combo box is disposed.
			labelConNode06Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[6].Method));
		}

		/// <summary>
		/// データ状態の表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06DataStatus()
		{
			// もし、データ状態の表示のための変数がインスタンス化されているときは
			if(labelConNode06DataStatus != null)
			{
				// データ状態の表示のための変数のメモリを開放する
				labelConNode06DataStatus.Dispose();
			}
			// データ状態の表示のための変数をメモリ上に展開する
			labelConNode06DataStatus = new Label();
			// データ状態の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06DataStatus);
			// Data status row at y 172.
			labelConNode06DataStatus.Location = new Point((int)(2 * MagnifXMainWindow),
															(int)(172 * MagnifYMainWindow));
			labelConNode06DataStatus.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06DataStatus.AutoSize = true;
			// The status shown is the fixed string TOD, not a value read from Remote[6].
			labelConNode06DataStatus.Text = string.Format(FormatlabelConNodeDataStatus, "TOD");
		}

		/// <summary>
		/// 測定間隔の表示のための変数を設定する FORMEND(6)2010/09/01
		/// </summary>
		private void Creat_labelConNode06Sampling()
		{
			// もし、測定間隔の表示のための変数がインスタンス化されているときは
			if(labelConNode06Sampling != null)
			{
				// 測定間隔の表示のための変数のメモリを開放する
				labelConNode06Sampling.Dispose();
			}
			// 測定間隔の表示のための変数をメモリ上に展開する
			labelConNode06Sampling = new Label();
			// 測定間隔の表示のための変数に必要な情報を入力する
			panelConNode06.Controls.Add(labelConNode06Sampling);
			// Sampling row at y 192, the last row of the stack.
			labelConNode06Sampling.Location = new Point((int)(2 * MagnifXMainWindow),
														(int)(192 * MagnifYMainWindow));
			labelConNode06Sampling.Font = new Font(BasicFontName, 8 * MagnifFontSize);
			labelConNode06Sampling.AutoSize = true;
			// Convert_SamplingTime splits the stored Sampling value into an array; element 1 is
			// passed before element 0, and the click handler below puts element 1 in the minute
			// box and element 0 in the second box.
			var SamplingTimes = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
			labelConNode06Sampling.Text = string.Format(FormatlabelConNodeSampling, SamplingTimes[1], SamplingTimes[0]);
			labelConNode06Sampling.Click += new System.EventHandler(labelConNode06Sampling_Click);
			// Both Click and DoubleClick are attached; in WinForms a double-click on the label
			// raises Click first, so the minute and second boxes already exist when the
			// DoubleClick handler runs.
			labelConNode06Sampling.DoubleClick += new System.EventHandler(labelConNode06Sampling_DoubleClick);
		}
		/// <summary>
		/// 測定間隔をテキストボックスに表示することでテキスト入力可能にする FORMEND(6)2010/09/01
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void labelConNode06Sampling_Click(object sender, EventArgs e)
		{
			// The two boxes are created before anything writes to their Text at the end of this
			// method.
			Creat_textBoxConNode06SamplingMinute();
			Creat_textBoxConNode06SamplingSecond();
			
			// Fixed caption shown while the minute and second boxes are open.
			labelConNode06Sampling.Text = "測定時間";

			// 測定間隔の変更のためのテキストボックスを作成する FORMEND(6-)2010/09/01
			var SamplingTimes = PDAT_C1Parameter.Convert_SamplingTime(PDAT_M1Parameter.Remote[6].Sampling);
			// The boxes are filled from a fresh conversion of the stored value, so earlier unsaved
			// input in them is overwritten.
			textBoxConNode06SamplingMinute.Text = SamplingTimes[1].ToString();
			textBoxConNode06SamplingSecond.Text = SamplingTimes[0].ToString();
		}
		#endregion
	}
}
