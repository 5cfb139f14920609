/*
 * Builds the month and day levels of the analysis form's date search, plus one year button. Each
 * level is a Panel inside panelSearchDate holding buttons whose captions come from the folder-name
 * arrays in PDAT_A1Parameter. A year, month or day click stores the matching array element in
 * PDAT_A1Parameter.DaySearchParam, shows it in a label, runs the next level's candidate search,
 * disposes the current panel and initialises the next, so the user moves year → month → day →
 * remote. Every Creat_ method disposes the control already in its field before making a new one,
 * and all positions, sizes and font sizes are multiplied by the form's magnification factors. The
 * month and day panels can be dragged with the mouse and closed by double-click, through the
 * form-wide panelMoving, HoldPosX and HoldPosY fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace VelvoVel
    {
    public partial class VelvoVel : System.Windows.Forms.Form
        {
        //*************************************************************************************
        // 構築
        //*************************************************************************************

	private void Creat_buttonSearchDate19Year ()
		{
		// 存在チェック
		if (buttonSearchDate19Year!=null)
			{
			// Disposing the old button also removes it from its parent's Controls, so a rebuild
			// leaves one instance on the panel, not two stacked ones.
			buttonSearchDate19Year.Dispose();
			}

		// A fresh instance each time means the Click subscription below is attached exactly once,
		// never twice on the same button.
		buttonSearchDate19Year=new System.Windows.Forms.Button();

		// Location below is relative to panelSearchDateYear's client area, not to the form.
		panelSearchDateYear.Controls.Add(buttonSearchDate19Year);

		// The int cast truncates toward zero: with MagnifXAnalysisWindow 1.5 and
		// MagnifYAnalysisWindow 1.25, 557*1.5 = 835.5 becomes 835 and 453*1.25 = 566.25 becomes
		// 566.
		buttonSearchDate19Year.Location=new Point((int)(557*MagnifXAnalysisWindow),(int)(453*MagnifYAnalysisWindow));
		// Scaled with the same two factors as the position, so the button keeps its place and
		// proportion when the window magnification changes.
		buttonSearchDate19Year.Size=new System.Drawing.Size((int)(136*MagnifXAnalysisWindow),(int)(139*MagnifYAnalysisWindow));
		// The font's em size follows MagnifFontSize, a separate factor from the X/Y ones, so text
		// and button size can scale differently.
		buttonSearchDate19Year.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		// The caption is element 19 of YearFolderName, and the click handler stores that same
		// element, so the text shown and the value assigned always match; the array must have at
		// least 20 entries when this runs.
		buttonSearchDate19Year.Text=string.Format("{0}",PDAT_A1Parameter.YearFolderName[19]);

		// MouseEvent
		buttonSearchDate19Year.Click+=new System.EventHandler(buttonSearchDate19Year_Click);
		}

	/// <summary>
	/// The order matters: the year is stored first so the label and FindMonthCanedates see it, and
	/// the year panel is disposed before the month panel is initialised in the same parent.
	/// </summary>
	private void buttonSearchDate19Year_Click (object sender,EventArgs e)
		{
		// 年度の選択
		PDAT_A1Parameter.DaySearchParam.AssignedYear=PDAT_A1Parameter.YearFolderName[19];

		// 表示用ラベル
		labelSearchedYear.Text=string.Format(FormatlabelSearchedYear,PDAT_A1Parameter.DaySearchParam.AssignedYear);

		// 月の候補を探す
		FindMonthCanedates();

		// 年のパネルを終了
		Dispose_panelSearchDateYear();

		// 下の月のパネルを初期化
		Init_panelSearchDateMonth();
		}

	//*************************************************************************************
	// 月
	//*************************************************************************************

	private void Creat_panelSearchDateMonth ()
		{
		// 存在チェック
		if (panelSearchDateMonth!=null)
			{
			// Rebuilding the panel also disposes the buttons and label it contains, so the month
			// buttons must be created again after this method.
			panelSearchDateMonth.Dispose();
			}

		// The panel is the parent of the title label and the twelve month buttons, so it has to
		// exist before any Creat_…Month method adds to it.
		panelSearchDateMonth=new System.Windows.Forms.Panel();

		// Placed inside panelSearchDate, the same parent and the same (0,35) base position that
		// the day panel uses.
		panelSearchDate.Controls.Add(panelSearchDateMonth);

		panelSearchDateMonth.Location=new Point((int)(0*MagnifXAnalysisWindow),(int)(35*MagnifYAnalysisWindow));
		// Width and height both scale, like the buttons inside, which use MagnifYAnalysisWindow.
		// The third row of buttons (top 258, height 113) therefore stays inside the bottom edge.
		panelSearchDateMonth.Size=new System.Drawing.Size((int)(600*MagnifXAnalysisWindow),(int)(400*MagnifYAnalysisWindow));
		// The 3D border sets the panel off from whatever lies beneath it in panelSearchDate.
		panelSearchDateMonth.BorderStyle=BorderStyle.Fixed3D;
		// Raises the panel above its siblings in panelSearchDate; the day panel occupies the same
		// spot, so whichever was brought to front last is the one the user sees.
		panelSearchDateMonth.BringToFront();
		// The colour comes from a configurable name rather than a fixed one, unlike the day
		// panel's AliceBlue.
		panelSearchDateMonth.BackColor=System.Drawing.Color.FromName(BackColorpanelSearchDateMonth);

		// MouseEvent
		panelSearchDateMonth.DoubleClick+=new EventHandler(panelSearchDateMonth_DoubleClick);
		// Clicks on the panel background do nothing; a month is chosen only through the buttons.
		panelSearchDateMonth.MouseClick+=new MouseEventHandler(panelSearchDateMonth_MouseClick);
		panelSearchDateMonth.MouseUp+=new MouseEventHandler(panelSearchDateMonth_MouseUp);
		panelSearchDateMonth.MouseMove+=new MouseEventHandler(panelSearchDateMonth_MouseMove);
		panelSearchDateMonth.MouseDown+=new MouseEventHandler(panelSearchDateMonth_MouseDown);
		}

	/// <summary>
	/// Records the grab point in panel coordinates; the move handler keeps that point under the
	/// cursor.
	/// </summary>
	private void panelSearchDateMonth_MouseDown (object sender,MouseEventArgs e)
		{
		// panelMoving is shared with the day panel's handlers, so only one drag can be in progress
		// at a time.
		panelMoving=true;
		HoldPosX=e.X;
		HoldPosY=e.Y;
		}

	/// <summary>
	/// Fires with coordinates relative to the panel, which itself moves, so each event adds only
	/// the offset from the grab point.
	/// </summary>
	private void panelSearchDateMonth_MouseMove (object sender, MouseEventArgs e)
		{
		if (panelMoving==true)
			{
			// Example: panel at (0,35), pressed at (20,10), cursor now at (25,12): the new
			// location is (5,37), and after the move the cursor is again at (20,10) within the
			// panel.
			panelSearchDateMonth.Location=new Point(panelSearchDateMonth.Location.X+e.X-HoldPosX,panelSearchDateMonth.Location.Y+e.Y-HoldPosY);
			}
		}

	/// <summary>
	/// Any button release ends the drag; moves after this leave the panel where it is.
	/// </summary>
	private void panelSearchDateMonth_MouseUp (object sender,MouseEventArgs e)
		{
		// Clearing the flag stops MouseMove from shifting the panel until the next MouseDown.
		panelMoving=false;
		}

	private void panelSearchDateMonth_MouseClick (object sender,MouseEventArgs e)
		{
		}

	/// <summary>
	/// Closes the month level without choosing a month, so AssignedMonth keeps whatever value it
	/// had before.
	/// </summary>
	private void panelSearchDateMonth_DoubleClick (object sender,EventArgs e)
		{
		// 月のパネルを終了
		Dispose_panelSearchDateMonth();
		}

	/// <summary>
	/// The label sits on the month panel, so Creat_panelSearchDateMonth must have run first.
	/// </summary>
	private void Creat_labelSearchDateMonthTitle ()
		{
		// 存在チェック
		if (labelSearchDateMonthTitle!=null)
			{
			labelSearchDateMonthTitle.Dispose();
			}

		labelSearchDateMonthTitle=new System.Windows.Forms.Label();

		panelSearchDateMonth.Controls.Add(labelSearchDateMonthTitle);

		// At y 10 it sits above the first row of month buttons, which starts at y 30.
		labelSearchDateMonthTitle.Location=new Point((int)(5*MagnifXAnalysisWindow),(int)(10*MagnifYAnalysisWindow));
		labelSearchDateMonthTitle.Font=new System.Drawing.Font(BasicFontName,9*MagnifFontSize);
		// AutoSize lets the label grow to fit the configured title, so no Size is set.
		labelSearchDateMonthTitle.AutoSize=true;
		labelSearchDateMonthTitle.Text=NamelabelSearchDateMonthTitle;
		}

	/// <summary>
	/// The twelve month buttons form a 4-column by 3-row grid; button NN is row NN/4, column NN%4.
	/// </summary>
	private void Creat_buttonSearchDate00Month ()
		{
		// 存在チェック
		if (buttonSearchDate00Month!=null)
			{
			buttonSearchDate00Month.Dispose();
			}

		buttonSearchDate00Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate00Month);

		// Columns start at x 5, 152, 299 and 446 (step 147, width 146, leaving a 1-pixel gap);
		// rows start at y 30, 144 and 258 (step 114, height 113).
		buttonSearchDate00Month.Location=new Point((int)(5*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate00Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate00Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		// MonthFolderName[0] supplies the caption, and the matching click handler stores the same
		// element.
		buttonSearchDate00Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[0]);

		// MouseEvent
		buttonSearchDate00Month.Click+=new System.EventHandler(buttonSearchDate00Month_Click);
		}

	/// <summary>
	/// Year is already stored in DaySearchParam, so after this step it holds year and month when
	/// FindDayCanedates runs; the month panel is disposed before the day panel is initialised at
	/// the same position.
	/// </summary>
	private void buttonSearchDate00Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[0];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate01Month ()
		{
		// 存在チェック
		if (buttonSearchDate01Month!=null)
			{
			buttonSearchDate01Month.Dispose();
			}

		buttonSearchDate01Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate01Month);

		// Second column: x 152 = 5 + 147.
		buttonSearchDate01Month.Location=new Point((int)(152*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate01Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate01Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate01Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[1]);

		// MouseEvent
		buttonSearchDate01Month.Click+=new System.EventHandler(buttonSearchDate01Month_Click);
		}

	private void buttonSearchDate01Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[1];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();

		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate02Month ()
		{
		// 存在チェック
		if (buttonSearchDate02Month!=null)
			{
			buttonSearchDate02Month.Dispose();
			}

		buttonSearchDate02Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate02Month);

		// Third column: x 299 = 152 + 147.
		buttonSearchDate02Month.Location=new Point((int)(299*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate02Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate02Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate02Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[2]);

		// MouseEvent
		buttonSearchDate02Month.Click+=new System.EventHandler(buttonSearchDate02Month_Click);
		}

	private void buttonSearchDate02Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[2];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate03Month ()
		{
		// 存在チェック
		if (buttonSearchDate03Month!=null)
			{
			buttonSearchDate03Month.Dispose();
			}

		buttonSearchDate03Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate03Month);

		// Last column: x 446, whose right edge 446 + 146 = 592 stays inside the panel's 600 base
		// width.
		buttonSearchDate03Month.Location=new Point((int)(446*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate03Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate03Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate03Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[3]);

		// MouseEvent
		buttonSearchDate03Month.Click+=new System.EventHandler(buttonSearchDate03Month_Click);
		}

	/// <summary>
	/// The month handlers differ only in the MonthFolderName index, which is the same as the index
	/// in the button's name.
	/// </summary>
	private void buttonSearchDate03Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[3];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate04Month ()
		{
		// 存在チェック
		if (buttonSearchDate04Month!=null)
			{
			buttonSearchDate04Month.Dispose();
			}

		buttonSearchDate04Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate04Month);

		// Second row: y 144 = 30 + 114, back to the first column at x 5.
		buttonSearchDate04Month.Location=new Point((int)(5*MagnifXAnalysisWindow),(int)(144*MagnifYAnalysisWindow));
		buttonSearchDate04Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate04Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate04Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[4]);

		// MouseEvent
		buttonSearchDate04Month.Click+=new System.EventHandler(buttonSearchDate04Month_Click);
		}

	private void buttonSearchDate04Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[4];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate05Month ()
		{
		// 存在チェック
		if (buttonSearchDate05Month!=null)
			{
			buttonSearchDate05Month.Dispose();
			}

		buttonSearchDate05Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate05Month);

		// Row 1, column 1 (index 5 = 1*4 + 1).
		buttonSearchDate05Month.Location=new Point((int)(152*MagnifXAnalysisWindow),(int)(144*MagnifYAnalysisWindow));
		buttonSearchDate05Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate05Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate05Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[5]);

		// MouseEvent
		buttonSearchDate05Month.Click+=new System.EventHandler(buttonSearchDate05Month_Click);
		}

	private void buttonSearchDate05Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[5];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate06Month ()
		{
		// 存在チェック
		if (buttonSearchDate06Month!=null)
			{
			buttonSearchDate06Month.Dispose();
			}

		buttonSearchDate06Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate06Month);

		// Row 1, column 2 (index 6 = 1*4 + 2).
		buttonSearchDate06Month.Location=new Point((int)(299*MagnifXAnalysisWindow),(int)(144*MagnifYAnalysisWindow));
		buttonSearchDate06Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate06Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate06Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[6]);

		// MouseEvent
		buttonSearchDate06Month.Click+=new System.EventHandler(buttonSearchDate06Month_Click);
		}

	private void buttonSearchDate06Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[6];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate07Month ()
		{
		// 存在チェック
		if (buttonSearchDate07Month!=null)
			{
			buttonSearchDate07Month.Dispose();
			}

		buttonSearchDate07Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate07Month);

		// Row 1, column 3, closing the second row.
		buttonSearchDate07Month.Location=new Point((int)(446*MagnifXAnalysisWindow),(int)(144*MagnifYAnalysisWindow));
		buttonSearchDate07Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate07Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate07Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[7]);

		// MouseEvent
		buttonSearchDate07Month.Click+=new System.EventHandler(buttonSearchDate07Month_Click);
		}

	private void buttonSearchDate07Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[7];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate08Month ()
		{
		// 存在チェック
		if (buttonSearchDate08Month!=null)
			{
			buttonSearchDate08Month.Dispose();
			}

		buttonSearchDate08Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate08Month);

		// Third row: y 258 = 144 + 114.
		buttonSearchDate08Month.Location=new Point((int)(5*MagnifXAnalysisWindow),(int)(258*MagnifYAnalysisWindow));
		buttonSearchDate08Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate08Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate08Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[8]);

		// MouseEvent
		buttonSearchDate08Month.Click+=new System.EventHandler(buttonSearchDate08Month_Click);
		}

	private void buttonSearchDate08Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[8];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate09Month ()
		{
		// 存在チェック
		if (buttonSearchDate09Month!=null)
			{
			buttonSearchDate09Month.Dispose();
			}

		buttonSearchDate09Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate09Month);

		// Row 2, column 1 (index 9 = 2*4 + 1).
		buttonSearchDate09Month.Location=new Point((int)(152*MagnifXAnalysisWindow),(int)(258*MagnifYAnalysisWindow));
		buttonSearchDate09Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate09Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate09Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[9]);

		// MouseEvent
		buttonSearchDate09Month.Click+=new System.EventHandler(buttonSearchDate09Month_Click);
		}

	private void buttonSearchDate09Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[9];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate10Month ()
		{
		// 存在チェック
		if (buttonSearchDate10Month!=null)
			{
			buttonSearchDate10Month.Dispose();
			}

		buttonSearchDate10Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate10Month);

		// Row 2, column 2 (index 10 = 2*4 + 2).
		buttonSearchDate10Month.Location=new Point((int)(299*MagnifXAnalysisWindow),(int)(258*MagnifYAnalysisWindow));
		buttonSearchDate10Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate10Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate10Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[10]);

		// MouseEvent
		buttonSearchDate10Month.Click+=new System.EventHandler(buttonSearchDate10Month_Click);
		}

	private void buttonSearchDate10Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[10];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	private void Creat_buttonSearchDate11Month ()
		{
		// 存在チェック
		if (buttonSearchDate11Month!=null)
			{
			buttonSearchDate11Month.Dispose();
			}

		buttonSearchDate11Month=new System.Windows.Forms.Button();

		panelSearchDateMonth.Controls.Add(buttonSearchDate11Month);

		// Final cell, row 2 column 3: button 11 is the last index into MonthFolderName used here,
		// so the array must have at least 12 entries.
		buttonSearchDate11Month.Location=new Point((int)(446*MagnifXAnalysisWindow),(int)(258*MagnifYAnalysisWindow));
		buttonSearchDate11Month.Size=new System.Drawing.Size((int)(146*MagnifXAnalysisWindow),(int)(113*MagnifYAnalysisWindow));
		buttonSearchDate11Month.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate11Month.Text=string.Format("{0}",PDAT_A1Parameter.MonthFolderName[11]);

		// MouseEvent
		buttonSearchDate11Month.Click+=new System.EventHandler(buttonSearchDate11Month_Click);
		}

	/// <summary>
	/// Same flow as the other month handlers, using element 11.
	/// </summary>
	private void buttonSearchDate11Month_Click (object sender,EventArgs e)
		{
		// 月の選択
		PDAT_A1Parameter.DaySearchParam.AssignedMonth=PDAT_A1Parameter.MonthFolderName[11];

		// 表示用ラベル
		labelSearchedMonth.Text=string.Format(FormatlabelSearchedMonth,PDAT_A1Parameter.DaySearchParam.AssignedMonth);

		// 日の候補を探す
		FindDayCanedates();
		
		// 上の月のパネルを終了
		Dispose_panelSearchDateMonth();

		// 下の日のパネルを初期化
		Init_panelSearchDateDay();
		}

	//*************************************************************************************
	// 日
	//*************************************************************************************

	private void Creat_panelSearchDateDay ()
		{
		// 存在チェック
		if (panelSearchDateDay!=null)
			{
			// Disposing the panel takes its title label and day buttons with it, so all of them
			// have to be created again afterwards.
			panelSearchDateDay.Dispose();
			}

		panelSearchDateDay=new System.Windows.Forms.Panel();

		// Same parent as the month panel; both are placed at base position (0,35).
		panelSearchDate.Controls.Add(panelSearchDateDay);

		// With the X factor, 0 * MagnifXAnalysisWindow is still 0, so the panel stays flush with
		// panelSearchDate's left edge.
		panelSearchDateDay.Location=new Point((int)(0*MagnifXAnalysisWindow),(int)(35*MagnifYAnalysisWindow));
		// At 1000 by 600 base units, the day panel is larger than the month panel's 600 by 400.
		panelSearchDateDay.Size=new System.Drawing.Size((int)(1000*MagnifXAnalysisWindow),(int)(600*MagnifYAnalysisWindow));
		panelSearchDateDay.BorderStyle=BorderStyle.Fixed3D;
		// The buttons and title label set their own fonts, so this panel font applies only to
		// children that set none.
		panelSearchDateDay.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		// Brings the day panel above the month panel and any other siblings in the shared spot.
		panelSearchDateDay.BringToFront();
		// A fixed colour name, where the month panel reads its colour from
		// BackColorpanelSearchDateMonth.
		panelSearchDateDay.BackColor=System.Drawing.Color.FromName("AliceBlue");

		// MouseEvent
		panelSearchDateDay.DoubleClick+=new EventHandler(panelSearchDateDay_DoubleClick);
		// As with the month panel, background clicks do nothing; a day is chosen only through the
		// buttons.
		panelSearchDateDay.MouseClick+=new MouseEventHandler(panelSearchDateDay_MouseClick);
		panelSearchDateDay.MouseUp+=new MouseEventHandler(panelSearchDateDay_MouseUp);
		panelSearchDateDay.MouseMove+=new MouseEventHandler(panelSearchDateDay_MouseMove);
		panelSearchDateDay.MouseDown+=new MouseEventHandler(panelSearchDateDay_MouseDown);
		}

	/// <summary>
	/// Same drag start as the month panel, sharing panelMoving and the hold point.
	/// </summary>
	private void panelSearchDateDay_MouseDown (object sender,MouseEventArgs e)
		{
		panelMoving=true;
		HoldPosX=e.X;
		HoldPosY=e.Y;
		}

	/// <summary>
	/// Same offset rule as the month panel: the location moves by the cursor's distance from the
	/// grab point.
	/// </summary>
	private void panelSearchDateDay_MouseMove (object sender,MouseEventArgs e)
		{
		if (panelMoving==true)
			{
			// Example: grabbed at (40,15), cursor at (30,15): the panel moves 10 units left and
			// keeps its height.
			panelSearchDateDay.Location=new Point(panelSearchDateDay.Location.X+e.X-HoldPosX,panelSearchDateDay.Location.Y+e.Y-HoldPosY);
			}
		}

	private void panelSearchDateDay_MouseUp (object sender,MouseEventArgs e)
		{
		// Ends the drag for either panel, since the flag is shared.
		panelMoving=false;
		}

	private void panelSearchDateDay_MouseClick (object sender,MouseEventArgs e)
		{
		}

	/// <summary>
	/// Closes the day level without picking a day; AssignedDay is left unchanged.
	/// </summary>
	private void panelSearchDateDay_DoubleClick (object sender,EventArgs e)
		{
// 日のパネルを終了
Dispose_panelSearchDateDay();
		}

	/// <summary>
	/// Requires panelSearchDateDay to exist, since the label is added to it.
	/// </summary>
	private void Creat_labelSearchDateDayTitle ()
		{
		// 存在チェック
		if (labelSearchDateDayTitle!=null)
			{
			labelSearchDateDayTitle.Dispose();
			}

		labelSearchDateDayTitle=new System.Windows.Forms.Label();

		panelSearchDateDay.Controls.Add(labelSearchDateDayTitle);

		// Same title position as on the month panel, above the buttons at y 30.
		labelSearchDateDayTitle.Location=new Point((int)(5*MagnifXAnalysisWindow),(int)(10*MagnifYAnalysisWindow));
		labelSearchDateDayTitle.Font=new System.Drawing.Font(BasicFontName,9*MagnifFontSize);
		labelSearchDateDayTitle.Text=NamelabelSearchDateDayTitle;
		// AutoSize sizes the label to the text set just above it.
		labelSearchDateDayTitle.AutoSize=true;
		}

	/// <summary>
	/// The day buttons shown form one row at y 30, 140 high, with columns at x 1, 125, 249 and 373
	/// (step 124, width 122, 2-pixel gap).
	/// </summary>
	private void Creat_buttonSearchDate00Day ()
		{
		// 存在チェック
		if (buttonSearchDate00Day!=null)
			{
			buttonSearchDate00Day.Dispose();
			}

		buttonSearchDate00Day=new System.Windows.Forms.Button();

		panelSearchDateDay.Controls.Add(buttonSearchDate00Day);

		buttonSearchDate00Day.Location=new Point((int)(1*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate00Day.Size=new System.Drawing.Size((int)(122*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
		buttonSearchDate00Day.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		// The caption is DayFolderName[0], and the click handler stores the same element.
		buttonSearchDate00Day.Text=string.Format("{0}",PDAT_A1Parameter.DayFolderName[0]);

		// MouseEvent
		buttonSearchDate00Day.Click+=new System.EventHandler(buttonSearchDate00Day_Click);
		}

	/// <summary>
	/// Once this step runs, DaySearchParam holds year, month and day; the handler then moves on to
	/// the remote level instead of a date level.
	/// </summary>
	private void buttonSearchDate00Day_Click (object sender,EventArgs e)
		{
		// 日の選択
		PDAT_A1Parameter.DaySearchParam.AssignedDay=PDAT_A1Parameter.DayFolderName[0];

		// 表示用ラベル
		labelSearchedDay.Text=string.Format(FormatlabelSearchedDay,PDAT_A1Parameter.DaySearchParam.AssignedDay);

		// Called after AssignedDay is stored, so DaySearchParam is complete when the remote
		// candidates are searched.
		FindRemoteCanedates();

		// The day panel is removed before the remote panel is initialised, in the same order as
		// the month-to-day step.
		Dispose_panelSearchDateDay();

		// Built last, after the candidate search and after the day panel is gone.
		Init_panelSearchDateRemote();
		}

	private void Creat_buttonSearchDate01Day ()
		{
		// 存在チェック
		if (buttonSearchDate01Day!=null)
			{
			buttonSearchDate01Day.Dispose();
			}

		buttonSearchDate01Day=new System.Windows.Forms.Button();

		panelSearchDateDay.Controls.Add(buttonSearchDate01Day);

		// Second day column: x 125 = 1 + 124.
		buttonSearchDate01Day.Location=new Point((int)(125*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate01Day.Size=new System.Drawing.Size((int)(122*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
		buttonSearchDate01Day.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate01Day.Text=string.Format("{0}",PDAT_A1Parameter.DayFolderName[1]);

		// MouseEvent
		buttonSearchDate01Day.Click+=new System.EventHandler(buttonSearchDate01Day_Click);
		}

	private void buttonSearchDate01Day_Click (object sender,EventArgs e)
		{
		// 日の選択
		PDAT_A1Parameter.DaySearchParam.AssignedDay=PDAT_A1Parameter.DayFolderName[1];

		// 表示用ラベル
		labelSearchedDay.Text=string.Format(FormatlabelSearchedDay,PDAT_A1Parameter.DaySearchParam.AssignedDay);

		// Same sequence as for day 0: search remotes, close the day panel, open the remote panel.
		FindRemoteCanedates();

		Dispose_panelSearchDateDay();

		Init_panelSearchDateRemote();
		}

	private void Creat_buttonSearchDate02Day ()
		{
		// 存在チェック
		if (buttonSearchDate02Day!=null)
			{
			buttonSearchDate02Day.Dispose();
			}

		buttonSearchDate02Day=new System.Windows.Forms.Button();

		panelSearchDateDay.Controls.Add(buttonSearchDate02Day);

		// Third day column: x 249 = 125 + 124.
		buttonSearchDate02Day.Location=new Point((int)(249*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate02Day.Size=new System.Drawing.Size((int)(122*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
		buttonSearchDate02Day.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		buttonSearchDate02Day.Text=string.Format("{0}",PDAT_A1Parameter.DayFolderName[2]);

		// MouseEvent
		buttonSearchDate02Day.Click+=new System.EventHandler(buttonSearchDate02Day_Click);
		}

	private void buttonSearchDate02Day_Click (object sender,EventArgs e)
		{
		// 日の選択
		PDAT_A1Parameter.DaySearchParam.AssignedDay=PDAT_A1Parameter.DayFolderName[2];

		// 表示用ラベル
		labelSearchedDay.Text=string.Format(FormatlabelSearchedDay,PDAT_A1Parameter.DaySearchParam.AssignedDay);

		// Runs with AssignedDay set to DayFolderName[2].
		FindRemoteCanedates();

		Dispose_panelSearchDateDay();

		Init_panelSearchDateRemote();
		}

	private void Creat_buttonSearchDate03Day ()
		{
		// 存在チェック
		if (buttonSearchDate03Day!=null)
			{
			buttonSearchDate03Day.Dispose();
			}

		buttonSearchDate03Day=new System.Windows.Forms.Button();

		panelSearchDateDay.Controls.Add(buttonSearchDate03Day);

		// Fourth day column: x 373, right edge 373 + 122 = 495, about half of the 1000-unit panel
		// width.
		buttonSearchDate03Day.Location=new Point((int)(373*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
		buttonSearchDate03Day.Size=new System.Drawing.Size((int)(122*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
		buttonSearchDate03Day.Font=new System.Drawing.Font(BasicFontName,12*MagnifFontSize);
		// Reading index 3 requires DayFolderName to have at least four entries when this button is
		// built.
		buttonSearchDate03Day.Text=string.Format("{0}",PDAT_A1Parameter.DayFolderName[3]);

		// MouseEvent
		buttonSearchDate03Day.Click+=new System.EventHandler(buttonSearchDate03Day_Click);
		}

	private void buttonSearchDate03Day_Click (object sender,EventArgs e)
		{
		// 日の選択
		PDAT_A1Parameter.DaySearchParam.AssignedDay=PDAT_A1Parameter.DayFolderName[3];

		// 表示用ラベル
		labelSearchedDay.Text=string.Format(FormatlabelSearchedDay,PDAT_A1Parameter.DaySearchParam.AssignedDay);

		// Runs with AssignedDay set to DayFolderName[3], after the label has been updated.
		FindRemoteCanedates();

		Dispose_panelSearchDateDay();

		Init_panelSearchDateRemote();
		}

        }	// public partial class VelvoVel : System.Windows.Forms.Form
    }
