/*
 * Builds the date-search and remote-information panels of the form, computes per-sensor pixel
 * scales for a plot area of 348 by 350 units times the window magnification, fills the axis labels
 * of graphs 0 to 2, and draws limit lines on a graph. All methods share static state in
 * PDAT_A1Parameter: the active-folder flags drive which buttons are enabled, DispRemote supplies
 * each sensor's ranges and limits, DispRect holds the scales, and DispData with
 * StartDrawPoint/EndDrawPoint supplies the time axis. Calcul_DispRect replaces DispRect, so it has
 * to run before the Calcul_MagniRect methods and Draw_LimitLineSensor, which read or overwrite its
 * fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using PDAT_Common_Model1;

namespace VelvoVel
{
	public partial class VelvoVel: System.Windows.Forms.Form
	{
		//	button動作関連	
		private void Init_panelSearchDateDay()
		{
			// The panel and its title are created first, then the 32 day buttons for indexes 0 to
			// 31. Each button follows the same steps: its own Creat_ method runs, then Enabled and
			// BackColor are copied from the matching DayFolderActive entry.
			Creat_panelSearchDateDay();								//	日付検索：デイ
			Creat_labelSearchDateDayTitle();						//	日付検索：デイ：タイトル
			
			// Button NN reads DayFolderActive[NN], so the array needs at least 32 entries or the
			// later lines throw IndexOutOfRangeException.
			Creat_buttonSearchDate00Day();							//	日付検索：デイ：各日付
			buttonSearchDate00Day.Enabled = PDAT_A1Parameter.DayFolderActive[0];
			// An active day gets the colour named by BackColorbuttonSearchDateDay through
			// Color.FromName, and an inactive day gets Transparent. A disabled button therefore
			// also looks blank, not just greyed out.
			buttonSearchDate00Day.BackColor = (PDAT_A1Parameter.DayFolderActive[0] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate01Day();							//	日付検索：デイ：各日付
			buttonSearchDate01Day.Enabled = PDAT_A1Parameter.DayFolderActive[1];
			buttonSearchDate01Day.BackColor = (PDAT_A1Parameter.DayFolderActive[1] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate02Day();							//	日付検索：デイ：各日付
			buttonSearchDate02Day.Enabled = PDAT_A1Parameter.DayFolderActive[2];
			buttonSearchDate02Day.BackColor = (PDAT_A1Parameter.DayFolderActive[2] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate03Day();							//	日付検索：デイ：各日付
			buttonSearchDate03Day.Enabled = PDAT_A1Parameter.DayFolderActive[3];
			buttonSearchDate03Day.BackColor = (PDAT_A1Parameter.DayFolderActive[3] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate04Day();							//	日付検索：デイ：各日付
			buttonSearchDate04Day.Enabled = PDAT_A1Parameter.DayFolderActive[4];
			buttonSearchDate04Day.BackColor = (PDAT_A1Parameter.DayFolderActive[4] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate05Day();							//	日付検索：デイ：各日付
			buttonSearchDate05Day.Enabled = PDAT_A1Parameter.DayFolderActive[5];
			buttonSearchDate05Day.BackColor = (PDAT_A1Parameter.DayFolderActive[5] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate06Day();							//	日付検索：デイ：各日付
			buttonSearchDate06Day.Enabled = PDAT_A1Parameter.DayFolderActive[6];
			buttonSearchDate06Day.BackColor = (PDAT_A1Parameter.DayFolderActive[6] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate07Day();							//	日付検索：デイ：各日付
			buttonSearchDate07Day.Enabled = PDAT_A1Parameter.DayFolderActive[7];
			buttonSearchDate07Day.BackColor = (PDAT_A1Parameter.DayFolderActive[7] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate08Day();							//	日付検索：デイ：各日付
			buttonSearchDate08Day.Enabled = PDAT_A1Parameter.DayFolderActive[8];
			buttonSearchDate08Day.BackColor = (PDAT_A1Parameter.DayFolderActive[8] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate09Day();							//	日付検索：デイ：各日付
			buttonSearchDate09Day.Enabled = PDAT_A1Parameter.DayFolderActive[9];
			buttonSearchDate09Day.BackColor = (PDAT_A1Parameter.DayFolderActive[9] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate10Day();							//	日付検索：デイ：各日付
			buttonSearchDate10Day.Enabled = PDAT_A1Parameter.DayFolderActive[10];
			buttonSearchDate10Day.BackColor = (PDAT_A1Parameter.DayFolderActive[10] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate11Day();							//	日付検索：デイ：各日付
			buttonSearchDate11Day.Enabled = PDAT_A1Parameter.DayFolderActive[11];
			buttonSearchDate11Day.BackColor = (PDAT_A1Parameter.DayFolderActive[11] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate12Day();							//	日付検索：デイ：各日付
			buttonSearchDate12Day.Enabled = PDAT_A1Parameter.DayFolderActive[12];
			buttonSearchDate12Day.BackColor = (PDAT_A1Parameter.DayFolderActive[12] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate13Day();							//	日付検索：デイ：各日付
			buttonSearchDate13Day.Enabled = PDAT_A1Parameter.DayFolderActive[13];
			buttonSearchDate13Day.BackColor = (PDAT_A1Parameter.DayFolderActive[13] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate14Day();							//	日付検索：デイ：各日付
			buttonSearchDate14Day.Enabled = PDAT_A1Parameter.DayFolderActive[14];
			buttonSearchDate14Day.BackColor = (PDAT_A1Parameter.DayFolderActive[14] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate15Day();							//	日付検索：デイ：各日付
			buttonSearchDate15Day.Enabled = PDAT_A1Parameter.DayFolderActive[15];
			buttonSearchDate15Day.BackColor = (PDAT_A1Parameter.DayFolderActive[15] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate16Day();							//	日付検索：デイ：各日付
			buttonSearchDate16Day.Enabled = PDAT_A1Parameter.DayFolderActive[16];
			buttonSearchDate16Day.BackColor = (PDAT_A1Parameter.DayFolderActive[16] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate17Day();							//	日付検索：デイ：各日付
			buttonSearchDate17Day.Enabled = PDAT_A1Parameter.DayFolderActive[17];
			buttonSearchDate17Day.BackColor = (PDAT_A1Parameter.DayFolderActive[17] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate18Day();							//	日付検索：デイ：各日付
			buttonSearchDate18Day.Enabled = PDAT_A1Parameter.DayFolderActive[18];
			buttonSearchDate18Day.BackColor = (PDAT_A1Parameter.DayFolderActive[18] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate19Day();							//	日付検索：デイ：各日付
			buttonSearchDate19Day.Enabled = PDAT_A1Parameter.DayFolderActive[19];
			buttonSearchDate19Day.BackColor = (PDAT_A1Parameter.DayFolderActive[19] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate20Day();							//	日付検索：デイ：各日付
			buttonSearchDate20Day.Enabled = PDAT_A1Parameter.DayFolderActive[20];
			buttonSearchDate20Day.BackColor = (PDAT_A1Parameter.DayFolderActive[20] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate21Day();							//	日付検索：デイ：各日付
			buttonSearchDate21Day.Enabled = PDAT_A1Parameter.DayFolderActive[21];
			buttonSearchDate21Day.BackColor = (PDAT_A1Parameter.DayFolderActive[21] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate22Day();							//	日付検索：デイ：各日付
			buttonSearchDate22Day.Enabled = PDAT_A1Parameter.DayFolderActive[22];
			buttonSearchDate22Day.BackColor = (PDAT_A1Parameter.DayFolderActive[22] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate23Day();							//	日付検索：デイ：各日付
			buttonSearchDate23Day.Enabled = PDAT_A1Parameter.DayFolderActive[23];
			buttonSearchDate23Day.BackColor = (PDAT_A1Parameter.DayFolderActive[23] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate24Day();							//	日付検索：デイ：各日付
			buttonSearchDate24Day.Enabled = PDAT_A1Parameter.DayFolderActive[24];
			buttonSearchDate24Day.BackColor = (PDAT_A1Parameter.DayFolderActive[24] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate25Day();							//	日付検索：デイ：各日付
			buttonSearchDate25Day.Enabled = PDAT_A1Parameter.DayFolderActive[25];
			buttonSearchDate25Day.BackColor = (PDAT_A1Parameter.DayFolderActive[25] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate26Day();							//	日付検索：デイ：各日付
			buttonSearchDate26Day.Enabled = PDAT_A1Parameter.DayFolderActive[26];
			buttonSearchDate26Day.BackColor = (PDAT_A1Parameter.DayFolderActive[26] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate27Day();							//	日付検索：デイ：各日付
			buttonSearchDate27Day.Enabled = PDAT_A1Parameter.DayFolderActive[27];
			buttonSearchDate27Day.BackColor = (PDAT_A1Parameter.DayFolderActive[27] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate28Day();							//	日付検索：デイ：各日付
			buttonSearchDate28Day.Enabled = PDAT_A1Parameter.DayFolderActive[28];
			buttonSearchDate28Day.BackColor = (PDAT_A1Parameter.DayFolderActive[28] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate29Day();							//	日付検索：デイ：各日付
			buttonSearchDate29Day.Enabled = PDAT_A1Parameter.DayFolderActive[29];
			buttonSearchDate29Day.BackColor = (PDAT_A1Parameter.DayFolderActive[29] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate30Day();							//	日付検索：デイ：各日付
			buttonSearchDate30Day.Enabled = PDAT_A1Parameter.DayFolderActive[30];
			buttonSearchDate30Day.BackColor = (PDAT_A1Parameter.DayFolderActive[30] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
			Creat_buttonSearchDate31Day();							//	日付検索：デイ：各日付
			buttonSearchDate31Day.Enabled = PDAT_A1Parameter.DayFolderActive[31];
			buttonSearchDate31Day.BackColor = (PDAT_A1Parameter.DayFolderActive[31] == true) ? Color.FromName(BackColorbuttonSearchDateDay) : Color.Transparent;
		}
		private void Init_panelSearchDateRemote()
		{
			// NumberRemoteSelected is set back to 0 each time this panel is initialised, before
			// any of its controls are created.
			PDAT_A1Parameter.NumberRemoteSelected = 0;
			
			Creat_panelSearchDateRemote();							//	日付検索：リモートアダプタ
			Creat_labelSearchDateRemoteTitle();						//	日付検索：リモートアダプタ：タイトル
			// The check box is created after the panel and title and before the 16 remote buttons.
			Creat_checkBoxShowTwoRemote();							//	日付検索：リモートアダプタ：複数表示	

			// Unlike the day buttons, the remote buttons only take Enabled from
			// RemoteFolderActive[0..15] and keep whatever BackColor their Creat_ method gives
			// them. The array needs at least 16 entries.
			Creat_buttonSearchDate00Remote();						//	日付検索：リモートアダプタ：各アドレス		
			buttonSearchDate00Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[0];
			Creat_buttonSearchDate01Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate01Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[1];
			Creat_buttonSearchDate02Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate02Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[2];
			Creat_buttonSearchDate03Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate03Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[3];
			Creat_buttonSearchDate04Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate04Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[4];
			Creat_buttonSearchDate05Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate05Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[5];
			Creat_buttonSearchDate06Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate06Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[6];
			Creat_buttonSearchDate07Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate07Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[7];
			Creat_buttonSearchDate08Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate08Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[8];
			Creat_buttonSearchDate09Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate09Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[9];
			Creat_buttonSearchDate10Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate10Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[10];
			Creat_buttonSearchDate11Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate11Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[11];
			Creat_buttonSearchDate12Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate12Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[12];
			Creat_buttonSearchDate13Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate13Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[13];
			Creat_buttonSearchDate14Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate14Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[14];
			Creat_buttonSearchDate15Remote();						//	日付検索：リモートアダプタ：各アドレス
			buttonSearchDate15Remote.Enabled = PDAT_A1Parameter.RemoteFolderActive[15];

			// Once the buttons exist, DispData is replaced by the result of Init_SingleDispData.
			// Show_GraphAxis later reads MeasuredTime from this object.
			PDAT_A1Parameter.DispData = PDAT_A1Parameter.Init_SingleDispData();
		}

		//	リモートアダプタ情報関連
		private void Calcul_DispRect()
		{
			// A new DispRect replaces the old one, so any zoomed scales left by a Calcul_MagniRect
			// call are dropped. Every S field is then set below, whether or not its sensor is
			// active.
			PDAT_A1Parameter.DispRect = new PDAT_A1Parameter.DispRect_Type();
			
			// センサー０表示エリア計算
			if(PDAT_A1Parameter.DispRemote.Sensor0.Active == true)
			{
				// X scale is the plot width 348 × MagnifXAnalysisWindow divided by
				// CurrentPosition. For example, magnification 1 and CurrentPosition 174 give 2.0
				// pixels per step. Y scale is 350 × MagnifYAnalysisWindow over the display range:
				// DisplayMin −20 and DisplayMax 50 give 350 / 70 = 5.0 pixels per unit.
				PDAT_A1Parameter.DispRect.S0X = (float)(348f * MagnifXAnalysisWindow) / PDAT_A1Parameter.DispRemote.CurrentPosition;		
				PDAT_A1Parameter.DispRect.S0Y = (float)(350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin);			
			}
			else
			{
				// An inactive sensor gets 1.0 for both scales, a neutral factor that leaves values
				// unscaled if they are multiplied later.
				PDAT_A1Parameter.DispRect.S0X = 1.0f;
				PDAT_A1Parameter.DispRect.S0Y = 1.0f;
			}

			// センサー１表示エリア計算
			if(PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
			{
				// Same formulas as sensor 0, using Sensor1's display range. The X scale is
				// identical because all sensors share CurrentPosition.
				PDAT_A1Parameter.DispRect.S1X = (float)(348f * MagnifXAnalysisWindow) / PDAT_A1Parameter.DispRemote.CurrentPosition;		
				PDAT_A1Parameter.DispRect.S1Y = (float)(350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin);			
			}
			else
			{
				PDAT_A1Parameter.DispRect.S1X = 1.0f;
				PDAT_A1Parameter.DispRect.S1Y = 1.0f;
			}

			// センサー２表示エリア計算
			if(PDAT_A1Parameter.DispRemote.Sensor2.Active == true)
			{
				// Same formulas again for sensor 2.
				PDAT_A1Parameter.DispRect.S2X = (float)(348f * MagnifXAnalysisWindow) / PDAT_A1Parameter.DispRemote.CurrentPosition;		
				PDAT_A1Parameter.DispRect.S2Y = (float)(350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin);			
			}
			else
			{
				PDAT_A1Parameter.DispRect.S2X = 1.0f;
				PDAT_A1Parameter.DispRect.S2Y = 1.0f;
			}
		}

		/// <summary>
		/// Recomputes only sensor 0's scales for a zoomed sample window from Start to Stop, keeping
		/// the configured display range for Y. If the sensor is inactive, nothing changes, so the
		/// 1.0 values from Calcul_DispRect stay. DispRect must already exist, which Calcul_DispRect
		/// ensures.
		/// </summary>
		private void Calcul_MagniRect0(int Start,int Stop)
		{
			if(PDAT_A1Parameter.DispRemote.Sensor0.Active == true)
			{
				// The divisor Stop − Start − 1 is integer arithmetic followed by float division.
				// With MagnifX 2, Start 0 and Stop 101, the scale is 696 / 100 = 6.96. Callers
				// keep Stop above Start + 1 so the divisor stays positive.
				PDAT_A1Parameter.DispRect.S0X = (float)(348f * MagnifXAnalysisWindow) / (Stop - Start-1);		
				PDAT_A1Parameter.DispRect.S0Y = (float)(350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin);			
			}
			return;
		}
		/// <summary>
		/// This overload also replaces the Y range with the caller's Low and High instead of
		/// DisplayMin and DisplayMax, so the vertical axis can be zoomed too.
		/// </summary>
		private void Calcul_MagniRect0(int Start,int Stop, int Low, int High)
		{
			if(PDAT_A1Parameter.DispRemote.Sensor0.Active == true)
			{
				PDAT_A1Parameter.DispRect.S0X = (float)(348f * MagnifXAnalysisWindow) / (Stop - Start-1);		
				// With MagnifY 1, Low 10 and High 80, the scale is 350 / 70 = 5.0 pixels per unit.
				// High must exceed Low for a positive scale.
				PDAT_A1Parameter.DispRect.S0Y = (float)(350f * MagnifYAnalysisWindow) / (High - Low);			
			}
			return;
		}
		/// <summary>
		/// Sensor 1 version of the two-argument zoom. It writes only S1X and S1Y and leaves them
		/// untouched when Sensor1 is inactive.
		/// </summary>
		private void Calcul_MagniRect1(int Start,int Stop)
		{
			if(PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
			{
				PDAT_A1Parameter.DispRect.S1X = (float)(348f * MagnifXAnalysisWindow) / (Stop - Start-1);		
				PDAT_A1Parameter.DispRect.S1Y = (float)(350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin);			
			}
			return;
		}
		/// <summary>
		/// Sensor 1 version of the zoom with a caller-supplied Y range from Low to High.
		/// </summary>
		private void Calcul_MagniRect1(int Start,int Stop, int Low, int High)
		{
			if(PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
			{
				PDAT_A1Parameter.DispRect.S1X = (float)(348f * MagnifXAnalysisWindow) / (Stop - Start-1);		
				PDAT_A1Parameter.DispRect.S1Y = (float)(350f * MagnifYAnalysisWindow) / (High - Low);			
			}
			return;
		}
		/// <summary>
		/// Sensor 2 version of the two-argument zoom, with Y still taken from Sensor2's DisplayMin
		/// and DisplayMax.
		/// </summary>
		private void Calcul_MagniRect2(int Start,int Stop)
		{
			if(PDAT_A1Parameter.DispRemote.Sensor2.Active == true)
			{
				// As for sensors 0 and 1, the divisor is Stop - Start - 1. For example, with
				// Start 100 and Stop 201, the scale is 348 / 100 = 3.48.
				PDAT_A1Parameter.DispRect.S2X = (float)(348f * MagnifXAnalysisWindow) / (Stop - Start-1);		
				PDAT_A1Parameter.DispRect.S2Y = (float)(350f * MagnifYAnalysisWindow) / (float)(PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin);			
			}
			return;
		}
		/// <summary>
		/// Sensor 2 version with a caller-supplied Y range, the same as the Low/High overloads for
		/// sensors 0 and 1.
		/// </summary>
		private void Calcul_MagniRect2(int Start,int Stop, int Low, int High)
		{
			if(PDAT_A1Parameter.DispRemote.Sensor2.Active == true)
			{
				// As for the other sensor 2 overload, the divisor here is Stop - Start - 1.
				PDAT_A1Parameter.DispRect.S2X = (float)(348f * MagnifXAnalysisWindow) / (Stop - Start-1);		
				// For example, MagnifY 1.5, Low 0 and High 100 give 525 / 100 = 5.25 pixels per
				// unit.
				PDAT_A1Parameter.DispRect.S2Y = (float)(350f * MagnifYAnalysisWindow) / (High - Low);			
			}
			return;
		}

		/// <summary>
		/// Only creates the controls of the remote-information panel: the panel, its title, the
		/// information labels and then the print buttons. No values are filled in here.
		/// </summary>
		private void Init_panelRemoteGeneralInfo()
		{
			Creat_panelRemoteGeneralInfo();							//リモートアダプタ情報
			Creat_labelRemoteGeneralTitle();						
			Creat_labelRemoteGeneralNetworkAddress();				//リモートアダプタ情情報：ネットワークアドレス
			Creat_labelRemoteGeneralMacAddress();					//リモートアダプタ情報：ＭＡＣアドレス
			Creat_labelRemoteGeneralRemoteName();					//リモートアダプタ情報：リモート名称
			Creat_labelRemoteGeneralRemoteSite();					//リモートアダプタ情報：設置場所			
			Creat_labelRemoteGeneralLotNumber()	;					//リモートアダプタ情報：管理Ｎｏ			
			Creat_labelRemoteGeneralMethod();						//リモートアダプタ情報：測定方法名 Ａ－１追加 
			Creat_labelRemoteGeneralProductName();					//リモートアダプタ情報：商品名 Ａ－１追加 
			Creat_labelRemoteGeneralDataStatus();					//リモートアダプタ情報：データステータス	Ａ－１追加 
			Creat_labelRemoteGeneralSampling();						//リモートアダプタ情報：サンプリング間隔 Ａ－１変更 50 -> 51 
			Creat_labelRemoteGeneralGPIO();							//リモートアダプタ情報：ＧＰＩＯ
			Creat_labelRemoteGeneralInternalTemp();					//リモートアダプタ情報：リモート内部温度
			Creat_labelRemoteGeneralLast_LQI();						//リモートアダプタ情報：最終ＬＱＩ					
			Creat_labelRemoteGeneralVoltage()	;					//リモートアダプタ情報：リモート端子電圧			
			Creat_labelRemoteGeneralADCBatt();						//リモートアダプタ情報：ＡＤＣ電圧
			Creat_labelRemoteGeneralAssignedSensor();				//リモートアダプタ情報：アサインセンサー数
			Creat_buttonRemoteGeneralReportPrint();					//リモートアダプタ情報：帳票印刷ボタン
			// The three graph print buttons match the graph numbers 0, 1 and 2 that Show_GraphAxis
			// and Draw_LimitLineSensor handle.
			Creat_buttonRemoteGeneralGraph0Print();					//リモートアダプタ情報：グラフ０印刷ボタン
			Creat_buttonRemoteGeneralGraph1Print();					//リモートアダプタ情報：グラフ１印刷ボタン
			Creat_buttonRemoteGeneralGraph2Print();					//リモートアダプタ情報：グラフ２印刷ボタン
		}

		//	グラフ関連
		private void Show_GraphAxis(int GraphNumber)
		{
			// EndDrawPoint is treated as an exclusive end, so the last label uses the index before
			// it. StartDrawPoint 10 and EndDrawPoint 110 label the times of samples 10 and 109.
			// Both indexes must lie inside MeasuredTime, and EndDrawPoint must be at least 1.
			int StartIndex = PDAT_A1Parameter.StartDrawPoint[GraphNumber];
			int LastIndex = PDAT_A1Parameter.EndDrawPoint[GraphNumber] - 1;
			string strDisp;
			DateTime dateDisp;

			// Both draw-point arrays are indexed before this switch, so GraphNumber must be valid
			// for them. A value other than 0, 1 or 2 matches no case and leaves every label
			// unchanged.
			switch(GraphNumber)
			{
				case 0:
					PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind);
				
					// The format string is the label prefix plus the sensor kind's format fragment
					// plus " {1}". Argument 0 (PermittedMax) appears only where the prefix or
					// fragment holds a {0} placeholder, and {1} takes the unit name. Any brace in
					// the prefix is parsed by string.Format as well.
					strDisp = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " {1}" ;
					labelGraph0PermittedMax.Text = string.Format(strDisp,PDAT_A1Parameter.DispRemote.Sensor0.PermittedMax,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));

					strDisp = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + " {1}" ;
					labelGraph0PermittedMin.Text = string.Format(strDisp,PDAT_A1Parameter.DispRemote.Sensor0.PermittedMin,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));

					// The Y-axis labels use the kind fragment alone with "{1}" appended directly,
					// so the unit follows the value without the space used in the permitted-limit
					// labels.
					labelGraph0YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + "{1}",PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));
					labelGraph0YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor0.Kind) + "{1}", PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax, PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor0.Kind));

					// The minimum X label shows the time of the first drawn sample as month, day,
					// hour and minute without zero padding. A sample at 09:07 on 5 March shows as
					// 3月5日9時7分.
					dateDisp = PDAT_A1Parameter.DispData.MeasuredTime[StartIndex];
					labelGraph0Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", dateDisp.Month, dateDisp.Day, dateDisp.Hour, dateDisp.Minute);	//Ａ－１変更
					
					// The maximum X label uses the time of the last drawn sample (EndDrawPoint −
					// 1).
					dateDisp = PDAT_A1Parameter.DispData.MeasuredTime[LastIndex];
					labelGraph0XMax.Text = string.Format("{0}月{1}日{2}時{3}分", dateDisp.Month, dateDisp.Day, dateDisp.Hour, dateDisp.Minute);	//Ａ－１変更
					break;

				// Graph 1 fills the same six labels from Sensor1, with the same format strings.
				case 1:
					PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind);
				
					strDisp = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " {1}" ;
					labelGraph1PermittedMax.Text = string.Format(strDisp,PDAT_A1Parameter.DispRemote.Sensor1.PermittedMax,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));

					strDisp = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " {1}" ;
					labelGraph1PermittedMin.Text = string.Format(strDisp,PDAT_A1Parameter.DispRemote.Sensor1.PermittedMin,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));

					labelGraph1YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + "{1}",PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));
					labelGraph1YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor1.Kind) + "{1}",PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor1.Kind));					

					dateDisp = PDAT_A1Parameter.DispData.MeasuredTime[StartIndex];
					labelGraph1Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", dateDisp.Month, dateDisp.Day, dateDisp.Hour, dateDisp.Minute);	//Ａ－１変更
					
					dateDisp = PDAT_A1Parameter.DispData.MeasuredTime[LastIndex];
					labelGraph1XMax.Text = string.Format("{0}月{1}日{2}時{3}分", dateDisp.Month, dateDisp.Day, dateDisp.Hour, dateDisp.Minute);	//Ａ－１変更
					break;

				// Graph 2 fills the same six labels from Sensor2, with the same format strings.
				case 2:
					PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind);
				
					strDisp = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " {1}" ;
					labelGraph2PermittedMax.Text = string.Format(strDisp,PDAT_A1Parameter.DispRemote.Sensor2.PermittedMax,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));

					strDisp = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + " {1}" ;
					labelGraph2PermittedMin.Text = string.Format(strDisp,PDAT_A1Parameter.DispRemote.Sensor2.PermittedMin,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));

					labelGraph2YMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + "{1}",PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
					labelGraph2YMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind) + "{1}",PDAT_A1Parameter.DispRemote.Sensor2.DisplayMax,PDAT_C1Constant.EnumName_Unit(PDAT_A1Parameter.DispRemote.Sensor2.Kind));					

					dateDisp = PDAT_A1Parameter.DispData.MeasuredTime[StartIndex];
					labelGraph2Xmin.Text = string.Format("{0}月{1}日{2}時{3}分", dateDisp.Month, dateDisp.Day, dateDisp.Hour, dateDisp.Minute);	//Ａ－１変更
					
					dateDisp = PDAT_A1Parameter.DispData.MeasuredTime[LastIndex];
					labelGraph2XMax.Text = string.Format("{0}月{1}日{2}時{3}分", dateDisp.Month, dateDisp.Day, dateDisp.Hour, dateDisp.Minute);	//Ａ－１変更
					break;
			}

			return;
		}

		/// <summary>
		/// Draws a red horizontal line at the sensor's PermittedMax and an orange one at its
		/// PermittedMin, spanning the plot width. The Y axis is flipped: pixel = 350 × MagnifY −
		/// (value − DisplayMin) × scale, so DisplayMin sits on the bottom edge and DisplayMax at
		/// the top. With DisplayMin 0, DisplayMax 100 and magnification 1, the scale is 3.5, and
		/// PermittedMax 80 lands at y = 350 − 280 = 70.
		/// </summary>
		private void Draw_LimitLineSensor(Graphics g,int DispSensor)
		{
			double Permitted_Y;
			double Warning_Y;	
			// Both positions start at 1, so a DispSensor outside 0 to 2 skips the switch and both
			// lines are drawn at y = 1.
			int	Permitted_true_Y = 1;
			int Warning_true_Y = 1;
			Pen DrawPen;

			switch(DispSensor)
			{
				case 0:
					Permitted_Y = PDAT_A1Parameter.DispRemote.Sensor0.PermittedMax - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;
					Warning_Y = PDAT_A1Parameter.DispRemote.Sensor0.PermittedMin - PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin;
					// The product is cast to int on its own before the subtraction, so it
					// truncates toward zero. A limit above DisplayMax gives a negative y, and one
					// below DisplayMin gives a y past the bottom edge; both are drawn as computed.
					Permitted_true_Y = (int)(350f * MagnifYAnalysisWindow) - (int)(Permitted_Y * PDAT_A1Parameter.DispRect.S0Y);
					// Warning_Y measures PermittedMin from DisplayMin, so the orange line marks
					// the lower permitted limit.
					Warning_true_Y = (int)(350f * MagnifYAnalysisWindow) - (int)(Warning_Y * PDAT_A1Parameter.DispRect.S0Y);
					break;
				case 1:
					// Sensor 1 uses its own limits with the S1Y scale, which must be computed
					// before this call.
					Permitted_Y = PDAT_A1Parameter.DispRemote.Sensor1.PermittedMax - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;
					Warning_Y = PDAT_A1Parameter.DispRemote.Sensor1.PermittedMin - PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin;
					Permitted_true_Y = (int)(350f * MagnifYAnalysisWindow) - (int)(Permitted_Y * PDAT_A1Parameter.DispRect.S1Y);
					Warning_true_Y = (int)(350f * MagnifYAnalysisWindow) - (int)(Warning_Y * PDAT_A1Parameter.DispRect.S1Y);
					break;
				case 2:
					// Sensor 2 uses its own limits with the S2Y scale.
					Permitted_Y = PDAT_A1Parameter.DispRemote.Sensor2.PermittedMax - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;
					Warning_Y = PDAT_A1Parameter.DispRemote.Sensor2.PermittedMin - PDAT_A1Parameter.DispRemote.Sensor2.DisplayMin;
					Permitted_true_Y = (int)(350f * MagnifYAnalysisWindow) - (int)(Permitted_Y * PDAT_A1Parameter.DispRect.S2Y);
					Warning_true_Y = (int)(350f * MagnifYAnalysisWindow) - (int)(Warning_Y * PDAT_A1Parameter.DispRect.S2Y);
					break;
			}

			//	Y値上限下限値プロット	
			DrawPen = new Pen(Color.FromName("Red")); 
			// The line runs from x 0 to 348 × MagnifXAnalysisWindow, the same width used in the X
			// scale formulas.
			g.DrawLine(DrawPen, 0,Permitted_true_Y,348f * MagnifXAnalysisWindow , Permitted_true_Y); 
			DrawPen = new Pen(Color.FromName("Orange")); 
			// The orange line is drawn after the red one, so where both limits map to the same
			// pixel row, orange is the colour seen.
			g.DrawLine(DrawPen, 0,Warning_true_Y,348f * MagnifXAnalysisWindow , Warning_true_Y);	
		}
	}
}
