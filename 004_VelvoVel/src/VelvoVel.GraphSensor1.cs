/*
 * Builds and drives the per-sensor graph panels of the analysis window: for each sensor, a movable
 * panel holding a PictureBox graph, axis and limit labels, zoom-mode buttons and a box listing the
 * shown values. Each control is placed at a base coordinate multiplied by MagnifXAnalysisWindow or
 * MagnifYAnalysisWindow, and its font size by MagnifFontSize. The zoom handlers share state
 * through PDAT_A1Parameter arrays indexed by sensor number: the mode flags, the first and last
 * drawn sample, the magnification and the height range. After changing that state they call
 * Calcul_MagniRect0 or Calcul_MagniRect1 and then GraphBoxNodeSensor. Panel and graph mouse
 * handlers share HoldPosX, HoldPosY and panelMoving, so a press records the point that a later
 * move or release measures from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace VelvoVel
{
	public partial class VelvoVel : Form
	{
	///////////////////////////////////////////
	// 二点指定での拡大描画ボタンの作成 (Sensor0)
	private void Creat_buttonGraph0TwoPointMag()
	{
	//++++++++ 情報ボタンの作成
		if( buttonGraph0TwoPointMag != null){ buttonGraph0TwoPointMag.Dispose(); }
		// The old button, if any, was disposed just above, so calling this again replaces it
		// rather than adding a second one. Its colour is taken from the current mode flag, so a
		// rebuilt button still shows whether two-point zoom is on.
		buttonGraph0TwoPointMag = new Button();
		panelGraphSensor0.Controls.Add (buttonGraph0TwoPointMag);
		buttonGraph0TwoPointMag.Location = new Point ((int)(2 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
		buttonGraph0TwoPointMag.Size = new Size ((int)(66 * MagnifXAnalysisWindow),(int)(40 * MagnifYAnalysisWindow));
		buttonGraph0TwoPointMag.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
		buttonGraph0TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[0]? Color.FromName(buttonGraphOnColor): Color.FromName(buttonGraphOffColor) ;
		buttonGraph0TwoPointMag.Text = NamebuttonGraphTwoPointMag;
		buttonGraph0TwoPointMag.Click += new EventHandler(buttonGraph0TwoPointMag_Click);
	}
	/// <summary>
	/// Toggles two-point zoom for sensor 0. One-point zoom is switched off on every click, so the
	/// two modes are never on together, and both buttons are recoloured to match.
	/// </summary>
	private void buttonGraph0TwoPointMag_Click (object sender, EventArgs e)
	{
		PDAT_A1Parameter.TwoPointMagMode[0] = ! PDAT_A1Parameter.TwoPointMagMode[0];
		PDAT_A1Parameter.OnePointMagMode[0] = false;
		
        buttonGraph0OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[0] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
		buttonGraph0TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[0] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);

		// Magnification goes back to 1 and the one-point caption loses its magnification figure,
		// undoing any doubling steps from one-point mode.
		PDAT_A1Parameter.PointRange[0].Magnification = 1;
		buttonGraph0OnePointMag.Text = NamebuttonGraphOnePointMag ;
		// The data display buttons are enabled in both directions of this toggle. The sensor 1
		// one-point handler is the one that disables them.
		Valid_DataDispButtons (0, true);
		if(PDAT_A1Parameter.TwoPointMagMode[0])
		{//++++++++ 2点指定での拡大描画の場合
			// Entering two-point mode resets the view to all samples and to the configured display
			// height range of the sensor, and redraws it, so a drag is measured on what is shown.
			PDAT_A1Parameter.StartDrawPoint[0] = 0 ;
			// EndDrawPoint is the last valid index of MeasuredTime, so the range covers every
			// sample.
			PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1;
			PDAT_A1Parameter.LowestDrawHeight[0] = PDAT_A1Parameter.DispRemote.Sensor0.DisplayMin  ;
			PDAT_A1Parameter.HighestDrawHeight[0] = PDAT_A1Parameter.DispRemote.Sensor0.DisplayMax;
			Calcul_MagniRect0 (PDAT_A1Parameter.StartDrawPoint[0], PDAT_A1Parameter.EndDrawPoint[0]);
			GraphBoxNodeSensor (0);		// グラフボックスの描画
		}
		else
		{//++++++++ 通常描画の場合
			buttonGraph0TwoPointMag.Text = NamebuttonGraphTwoPointMag ;
			// Leaving the mode resets the view to the whole record, then rescales and redraws it.
			Assign_MagnifParam0 (PDAT_A1Parameter.SelectedDispRemote);
			// The scale is recomputed from the range just assigned, before GraphBoxNodeSensor
			// redraws with it.
			Calcul_MagniRect0 (PDAT_A1Parameter.StartDrawPoint[0], PDAT_A1Parameter.EndDrawPoint[0]);
			GraphBoxNodeSensor (0);		// グラフボックスの描画
		}
	}
	///////////////////////////////////////////
	// 表示測定値群を表すテキストボックスの作成
	private void Creat_richTextGraph0DataBox ()
	{
		if (richTextGraph0DataBox != null) { richTextGraph0DataBox.Dispose ();}
		richTextGraph0DataBox = new RichTextBox ();
		panelGraphSensor0.Controls.Add (richTextGraph0DataBox);
		richTextGraph0DataBox.Location = new Point ((int)(5 * MagnifXAnalysisWindow), (int)(490 * MagnifYAnalysisWindow));
		richTextGraph0DataBox.Size = new Size ((int)(240 * MagnifXAnalysisWindow), (int)(290 * MagnifYAnalysisWindow));
		richTextGraph0DataBox.Font = new Font (BasicFontName, 9 * MagnifFontSize);
		richTextGraph0DataBox.BorderStyle = BorderStyle.Fixed3D;
		richTextGraph0DataBox.BackColor = Color.FromName("LightGray");
		// The text is taken once from DispDataString(0) when the box is built.
		richTextGraph0DataBox.Text = DispDataString(0);
	}
	////////////////////////////////////////////////////////////
	//++++++++++++++++++++++＊＊＊＊＊＊＊＊＊＊＊＊

	////////////////////////////////////////////////////////////
	// 測定グラフのパネルの作成 (Sensor1)
	private void Creat_panelGraphSensor1()
	{
	//++++++++ 自動生成による　情報パネルの作成
		if (panelGraphSensor1 != null) { panelGraphSensor1.Dispose (); }			// パネルが生成ずみかチェック（２重生成にするとフリーズする?）
		// The panels sit side by side in columns 428 units wide inside panelSearchDate. Sensor 1
		// is at x 428 and sensor 2 at x 856, and each panel is 850 units tall.
		panelGraphSensor1 = new Panel ();											// パネルの生成
		panelSearchDate.Controls.Add (panelGraphSensor1);
																					// panelGraphSensor1の座標と大きさ設定
		panelGraphSensor1.Location = new Point ((int)(428 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
		panelGraphSensor1.Size = new Size ((int)(428 * MagnifXAnalysisWindow), (int)(850 * MagnifYAnalysisWindow));

		// An inactive sensor gets a transparent panel, and GraphSensor1_Paint draws nothing for
		// it.
		panelGraphSensor1.BackColor = PDAT_A1Parameter.DispRemote.Sensor1.Active ? Color.FromName ("Ivory") : Color.Transparent ;
		panelGraphSensor1.BorderStyle = BorderStyle.Fixed3D;

		panelGraphSensor1.MouseDoubleClick += new MouseEventHandler(panelGraphSensor1_MouseDoubleClick);
		// These four handlers let the user drag the panel with the left button and hide it with a
		// right double-click.
		panelGraphSensor1.MouseUp += new MouseEventHandler(panelGraphSensor1_MouseUp);			// プログラム対パネルGarphsSensor1を掴む＆動かす動作
		panelGraphSensor1.MouseMove += new MouseEventHandler(panelGraphSensor1_MouseMove);	
		panelGraphSensor1.MouseDown += new MouseEventHandler(panelGraphSensor1_MouseDown);
		panelGraphSensor1.MouseHover += new EventHandler(panelGraphSensor1_MouseHover);
	}
	private void panelGraphSensor1_MouseHover( object sender, EventArgs e)
	{

	}
	/// <summary>
	/// A left press brings this panel above the others and records the grab point in panel
	/// coordinates. HoldPosX and HoldPosY are also written by the graph's own press handler.
	/// </summary>
	private void panelGraphSensor1_MouseDown( object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left :
			{
				panelGraphSensor1 .BringToFront();
				panelMoving = true;

				HoldPosX = e.X;
				HoldPosY = e.Y;
				break;
			}
			case MouseButtons.Right :
			{
				break;
			}
		}
	}
	private void panelGraphSensor1_MouseMove( object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left :
			{
				if (panelMoving)
				{
					// e is relative to the panel, which moves with each step. Adding e.X -
					// HoldPosX to the location keeps the grabbed point under the cursor. For
					// example, grabbed at (10,10) with the cursor now reported at (15,12), the
					// panel moves 5 right and 2 down.
					panelGraphSensor1 .Location = new Point ( panelGraphSensor1.Location.X + e.X - HoldPosX, panelGraphSensor1.Location.Y + e.Y - HoldPosY);
				}
				break;
			}
			case MouseButtons.Right :
			{
				break;
			}
		}
	}
	private void panelGraphSensor1_MouseUp( object sender, MouseEventArgs e)
	{
		// Any button release ends the drag, including a right-button release.
		panelMoving = false;
	}
	private void panelGraphSensor1_MouseDoubleClick( object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Right :
			{
				// A right double-click hides the whole panel, with its graph and labels.
				panelGraphSensor1 .Visible = false ;
				break;
			}
			case MouseButtons.Left :
			{
				break;
			}
		}
	}
	private void Creat_labelGraphSensor1Title()
	{
		if (labelGraphSensor1Title != null){ labelGraphSensor1Title.Dispose (); }
		labelGraphSensor1Title = new Label ();
		panelGraphSensor1.Controls.Add(labelGraphSensor1Title);
		labelGraphSensor1Title.Location = new Point ((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
		labelGraphSensor1Title.Font = new Font (BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
		labelGraphSensor1Title.AutoSize = true;
		labelGraphSensor1Title.Text = NamelabelGraphSensor1Title;
	}
	private void Creat_GraphSensor1()
	{													// 属性
		if(GraphSensor1 != null){ GraphSensor1.Dispose (); }
		GraphSensor1 = new PictureBox();
		panelGraphSensor1.Controls.Add( GraphSensor1);
		// The graph starts 70 units from the panel edge. This leaves the left strip for the zoom
		// buttons at x 2 and the Y-axis labels at x 25.
		GraphSensor1.Location = new Point ((int)(70 * MagnifXAnalysisWindow), (int)(50 * MagnifYAnalysisWindow));
		GraphSensor1.Size = new Size ((int)(348 * MagnifXAnalysisWindow),(int)(350 * MagnifYAnalysisWindow));
		GraphSensor1.BorderStyle = BorderStyle.Fixed3D;
		GraphSensor1.BackColor = Color.FromName("LightGray");

		// The graph is drawn in its Paint handler. The mouse handlers change only the drawn range,
		// the zoom state and the hold point.
		GraphSensor1.Paint += new PaintEventHandler(GraphSensor1_Paint);
		GraphSensor1.MouseUp += new MouseEventHandler(GraphSensor1_MouseUp);
		GraphSensor1.MouseMove += new MouseEventHandler(GraphSensor1_MouseMove);
		GraphSensor1.MouseDown += new MouseEventHandler(GraphSensor1_MouseDown);
		GraphSensor1.MouseClick += new MouseEventHandler(GraphSensor1_MouseClick);
	}
	private void GraphSensor1_MouseClick(object sender, MouseEventArgs e)//左クリックで点指定モードで拡大
	{
		PDAT_A1Parameter.DispRect_Type DispRect = PDAT_A1Parameter.DispRect;
		
		// Converts the click to a sample index: pixels divided by S1X, used as pixels per sample,
		// plus the first drawn sample. For example, S1X 2.5, x 50 and StartDrawPoint 200 give
		// sample 220.
		int p = (int)((double)e.X / (double)DispRect.S1X) + PDAT_A1Parameter.StartDrawPoint [1];
		// Clamped to the last index of CalculatedData1, so a click past the last point reads the
		// last value.
		p = Math.Min(p, PDAT_A1Parameter.DispData.CalculatedData1.Length - 1);
		// The tooltip shows the sample count from the start and the value with one decimal.
		string MsgString = string.Format("開始より {0}回目\n測定値：{1:0.0}", p, PDAT_A1Parameter.DispData.CalculatedData1[p]);
		
		switch (e.Button)
		{
			case MouseButtons.Left:
				if(PDAT_A1Parameter.OnePointMagMode[1])//ポイント指定で拡大描写
				{
					// Each left click doubles the magnification: 2, 4 and so on up to 128.
					PDAT_A1Parameter.PointRange[1].Magnification *= 2;		// ポイント指定ドする
					// When the magnification would pass 128, or the drawn window is already fewer
					// than four samples wide, the click returns to magnification 1 and the full
					// record instead of zooming further.
					if(PDAT_A1Parameter.PointRange[1].Magnification > 128 || PDAT_A1Parameter.EndDrawPoint[1] < PDAT_A1Parameter.StartDrawPoint[1] + 4)
					{
						PDAT_A1Parameter.PointRange[1].Magnification = 1;
						PDAT_A1Parameter.StartDrawPoint[1] = 0 ;
						PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1;
					}
					else
					{
						// s is half the new window width, in samples. With 1000 samples and
						// magnification 4, s is 1000 / 8 = 125. A click on sample 500 shows 375 to
						// 625, and a click on 100 shows 0 to 225, because each end is clamped to
						// the record.
						int s = PDAT_A1Parameter.DispData.MeasuredTime.Length / (PDAT_A1Parameter.PointRange[1].Magnification * 2);
						PDAT_A1Parameter.StartDrawPoint[1] = p <= s ? 0 : p - s;
						PDAT_A1Parameter.EndDrawPoint[1] = p + s >= PDAT_A1Parameter.DispData.MeasuredTime.Length ?  PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1 : p + s;
					}
					// The caption is filled with the new magnification, so the button shows the
					// current zoom factor.
					buttonGraph1OnePointMag.Text = string.Format(FormatbuttonGraphOnePointMag, PDAT_A1Parameter.PointRange[1].Magnification);
					Calcul_MagniRect1 (PDAT_A1Parameter.StartDrawPoint[1], PDAT_A1Parameter.EndDrawPoint[1]);
					GraphBoxNodeSensor (1);		
            		// The value box is refreshed so its list matches the new range.
            		richTextGraph1DataBox.Text = DispDataString(1);
				}
				else
				{
					// Outside one-point mode, a left click only shows the sample index and value
					// in a tooltip, and the view is left unchanged.
					toolTipMain.Show(MsgString, GraphSensor1);
				}
				break;
			case MouseButtons.Right:
				break;
		}
	}
	private void GraphSensor1_Paint(object sender, PaintEventArgs e)
	{
		// Only an active sensor's graph is drawn. The limit lines are drawn first, then the nodes.
		if (PDAT_A1Parameter.DispRemote.Sensor1.Active == true)
		{
			Graphics g = e.Graphics; 
			Draw_LimitLineSensor (g, 1);
			Draw_GraphBoxNodeSensor (g, 1);
		}
	}
	private void GraphSensor1_MouseDown(object sender, MouseEventArgs e)
	{
		// Records the press point in graph coordinates. In two-point mode, MouseMove draws the
		// drag rectangle from this point and MouseUp turns it into a sample range.
		HoldPosX = e.X;
		HoldPosY = e.Y;
	}
	private void GraphSensor1_MouseMove(object sender, MouseEventArgs e)
	{
		if (PDAT_A1Parameter.TwoPointMagMode[1])//2点指定での拡大描画
		{
			// The rectangle is drawn straight onto the control and not in Paint, so it is not
			// kept. The next repaint of the graph removes it.
			Graphics g = GraphSensor1.CreateGraphics();
			g.DrawRectangle (new Pen (Color.Black, 3), HoldPosX,HoldPosY,e.X - HoldPosX, e.Y - HoldPosY);
			g.Dispose();
		}
	}
	private void GraphSensor1_MouseUp(object sender, MouseEventArgs e)
	{
		// In one-point mode a release only records the position and sets FirstPointSet. The zoom
		// itself is handled in GraphSensor1_MouseClick.
		if(PDAT_A1Parameter.OnePointMagMode[1])
		{
			PDAT_A1Parameter.FirstPointSet[1] = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}
		if(PDAT_A1Parameter.TwoPointMagMode[1])//2点指定での拡大描画
		{
			// A span of fewer than two samples leaves the view as it is.
			if ((int)(Math.Max(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S1X) < (int)(Math.Min(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S1X) + 2) return;
			// The span dragged from the press to here is drawn across the graph, as on graph 0.
			int Start = PDAT_A1Parameter.StartDrawPoint[1];
			// The new range is offset from the old first sample, and x maps to samples as in
			// GraphSensor1_MouseClick. For example, with S1X 2, StartDrawPoint 100 and a drag from
			// x 40 to x 100, the range becomes 120 to 150. Min and Max let a drag go in either
			// direction, and each end is clamped to the record.
			PDAT_A1Parameter.StartDrawPoint[1] = Math.Max(0, (int)(Math.Min(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S1X) + Start);
			PDAT_A1Parameter.EndDrawPoint[1] = Math.Min(PDAT_A1Parameter.DispData.MeasuredTime.Length - 1, (int)(Math.Max(HoldPosX, e.X) / PDAT_A1Parameter.DispRect.S1X) + Start);
			Calcul_MagniRect1 (PDAT_A1Parameter.StartDrawPoint[1], PDAT_A1Parameter.EndDrawPoint[1]);
			GraphBoxNodeSensor (1);
			// FirstPointSet and the hold point are updated only when a zoom was applied. The early
			// return above leaves them as they were.
			PDAT_A1Parameter.FirstPointSet[1] = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
		}
	}
//++++++++ labelGraphSensor1Xmin
	private void Creat_labelGraph1Xmin()
	{
		if (labelGraph1Xmin != null){ labelGraph1Xmin.Dispose (); }
		labelGraph1Xmin = new Label ();
		panelGraphSensor1.Controls.Add(labelGraph1Xmin);
		labelGraph1Xmin.Location = new Point ( (int)(72 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
		labelGraph1Xmin.Font = new Font (BasicFontName, 9 * MagnifFontSize);
		labelGraph1Xmin.AutoSize = true;
		// Needs at least one entry in MeasuredTime. The label shows the first time as month, day,
		// hour and minute.
		DateTime DT = PDAT_A1Parameter.DispData.MeasuredTime[0];
		labelGraph1Xmin.Text = string.Format ("{0}月{1}日{2}時{3}分", DT.Month, DT.Day, DT.Hour, DT.Minute);
	}
//++++++++ labelGraphSensor1XMax
	private void Creat_labelGraph1XMax()
	{
		if (labelGraph1XMax != null){ labelGraph1XMax.Dispose (); }
		labelGraph1XMax = new Label ();
		panelGraphSensor1.Controls.Add(labelGraph1XMax);
		labelGraph1XMax.Location = new Point ( (int)(318 * MagnifXAnalysisWindow), (int)(405 * MagnifYAnalysisWindow));
		labelGraph1XMax.Font = new Font (BasicFontName, 9 * MagnifFontSize);
		labelGraph1XMax.AutoSize = true;
		// The right-hand axis label shows the last measured time in the same format.
		DateTime DT = PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.DispData.MeasuredTime.Length - 1];
		labelGraph1XMax.Text = string.Format ("{0}月{1}日{2}時{3}分", DT.Month, DT.Day, DT.Hour, DT.Minute);
	}
//++++++++ labelGraphSensor1YMin
	private void Creat_labelGraph1YMin()
	{
		if (labelGraph1YMin != null){ labelGraph1YMin.Dispose (); }
		labelGraph1YMin = new Label ();
		panelGraphSensor1.Controls.Add(labelGraph1YMin);
		labelGraph1YMin.Location = new Point ( (int)(25 * MagnifXAnalysisWindow), (int)(390 * MagnifYAnalysisWindow));
		labelGraph1YMin.Font = new Font (BasicFontName, 8 * MagnifFontSize);
		labelGraph1YMin.AutoSize = true;
		// The sensor kind supplies the format for argument 0, the absolute minimum. The appended
		// {1} places the unit name after it.
		labelGraph1YMin.Text = string.Format (PDAT_C1Constant.EnumFormat_SensorKind (PDAT_A1Parameter.DispRemote.Sensor1.Kind) + "{1}", 
                                               PDAT_A1Parameter.DispRemote.Sensor1.AbsoluteMin, 
                                               PDAT_C1Constant.EnumName_Unit (PDAT_A1Parameter.DispRemote.Sensor1.Kind));
	}
//++++++++ labelGraphSensor1YMax
	private void Creat_labelGraph1YMax()
	{
		if (labelGraph1YMax != null){ labelGraph1YMax.Dispose (); }
		labelGraph1YMax = new Label ();
		panelGraphSensor1.Controls.Add(labelGraph1YMax);
		labelGraph1YMax.Location = new Point ( (int)(25 * MagnifXAnalysisWindow), (int)(55 * MagnifYAnalysisWindow));
		labelGraph1YMax.Font = new Font (BasicFontName, 8 * MagnifFontSize);
		labelGraph1YMax.AutoSize = true;
		// The upper Y label uses the same scheme with the absolute maximum.
		labelGraph1YMax.Text = string.Format (PDAT_C1Constant.EnumFormat_SensorKind (PDAT_A1Parameter.DispRemote.Sensor1.Kind) + "{1}", 
                                               PDAT_A1Parameter.DispRemote.Sensor1.AbsoluteMax, 
                                               PDAT_C1Constant.EnumName_Unit (PDAT_A1Parameter.DispRemote.Sensor1.Kind));
	}
//++++++++ labelGraphSensor1PermittedMax
	private void Creat_labelGraph1PermittedMax()
	{
		if (labelGraph1PermittedMax != null){ labelGraph1PermittedMax.Dispose (); }
		labelGraph1PermittedMax = new Label ();
		panelGraphSensor1.Controls.Add(labelGraph1PermittedMax);
		labelGraph1PermittedMax.Location = new Point ( (int)(120 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
		labelGraph1PermittedMax.Font = new Font (BasicFontName, 8 * MagnifFontSize);
		labelGraph1PermittedMax.AutoSize = true;

		// The same scheme again, prefixed with the permitted-max caption and with a space before
		// the unit.
		string fs = NamelabelGraphPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind (PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " {1}";
		labelGraph1PermittedMax.Text = string.Format (fs, PDAT_A1Parameter.DispRemote.Sensor1.PermittedMax, PDAT_C1Constant.EnumName_Unit (PDAT_A1Parameter.DispRemote.Sensor1.Kind));
	}
//++++++++ labelGraphSensor1PermittedMin
	private void Creat_labelGraph1PermittedMin()
	{
		if (labelGraph1PermittedMin != null){ labelGraph1PermittedMin.Dispose (); }
		labelGraph1PermittedMin = new Label ();
		panelGraphSensor1.Controls.Add(labelGraph1PermittedMin);
		labelGraph1PermittedMin.Location = new Point ( (int)(270 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
		labelGraph1PermittedMin.Font = new Font (BasicFontName, 8 * MagnifFontSize);
		labelGraph1PermittedMin.AutoSize = true;
		// The same as the permitted-max label, using the minimum caption and value.
		string fs = NamelabelGraphPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind (PDAT_A1Parameter.DispRemote.Sensor1.Kind) + " {1}";
		labelGraph1PermittedMin.Text = string.Format (fs, PDAT_A1Parameter.DispRemote.Sensor1.PermittedMin, PDAT_C1Constant.EnumName_Unit (PDAT_A1Parameter.DispRemote.Sensor1.Kind));
	}
	///////////////////////////////////////////

	///////////////////////////////////////////
	// 一点指定で拡大描画ボタンの作成
	private void Creat_buttonGraph1OnePointMag()
	{
		if( buttonGraph1OnePointMag != null){ buttonGraph1OnePointMag.Dispose(); }
		buttonGraph1OnePointMag = new Button();
		panelGraphSensor1.Controls.Add (buttonGraph1OnePointMag);
		buttonGraph1OnePointMag.Location = new Point ((int)(2 * MagnifXAnalysisWindow), (int)(90 * MagnifYAnalysisWindow));
		buttonGraph1OnePointMag.Size = new Size ((int)(66 * MagnifXAnalysisWindow),(int)(40 * MagnifYAnalysisWindow));
		buttonGraph1OnePointMag.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
		// The colour reflects the stored one-point flag, so a rebuilt button keeps the current
		// state visible.
		buttonGraph1OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[1]? Color.FromName(buttonGraphOnColor): Color.FromName(buttonGraphOffColor) ;
		buttonGraph1OnePointMag.Text = NamebuttonGraphOnePointMag;
		buttonGraph1OnePointMag.Click += new EventHandler(buttonGraph1OnePointMag_Click);
	}
	/// <summary>
	/// Toggles one-point zoom for sensor 1 and switches two-point zoom off. Assign_MagnifParam1
	/// runs before the branch, so both directions start from what it sets.
	/// </summary>
	private void buttonGraph1OnePointMag_Click (object sender, EventArgs e)
	{
		PDAT_A1Parameter.OnePointMagMode[1] = !PDAT_A1Parameter.OnePointMagMode[1];
		PDAT_A1Parameter.TwoPointMagMode[1] = false;
		buttonGraph1OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[1]? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
		buttonGraph1TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[1]? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);

		// Magnification is reset to 1, so the first zooming click in GraphSensor1_MouseClick makes
		// it 2.
		PDAT_A1Parameter.PointRange[1].Magnification = 1;
		Assign_MagnifParam1 (PDAT_A1Parameter.SelectedDispRemote);

		if(PDAT_A1Parameter.OnePointMagMode[1])
		{//++++++++ 1点指定での拡大描画の場合
			// While one-point mode is on, the data display buttons are disabled. The off branch
			// enables them again.
			Valid_DataDispButtons (1, false);
			Calcul_MagniRect1 (PDAT_A1Parameter.StartDrawPoint[1], PDAT_A1Parameter.EndDrawPoint[1]);
			GraphBoxNodeSensor (1);		// グラフボックスの描画
		}
		else
		{//++++++++ 通常描画の場合
			buttonGraph1OnePointMag.Text = NamebuttonGraphOnePointMag ;
			Calcul_MagniRect1 (PDAT_A1Parameter.StartDrawPoint[1], PDAT_A1Parameter.EndDrawPoint[1]);
			Assign_MagnifParam1 (PDAT_A1Parameter.SelectedDispRemote);
			GraphBoxNodeSensor (1);		// グラフボックスの描画
			// Leaving the mode refreshes the value box so it lists the restored range.
			richTextGraph1DataBox.Text = DispDataString(1);
			Valid_DataDispButtons (1, true);
		}
	}
	///////////////////////////////////////////
	// 二点指定での拡大描画ボタンの作成
	private void Creat_buttonGraph1TwoPointMag()
	{
	//++++++++ 情報ボタンの作成
		if( buttonGraph1TwoPointMag != null){ buttonGraph1TwoPointMag.Dispose(); }
		buttonGraph1TwoPointMag = new Button();
		panelGraphSensor1.Controls.Add (buttonGraph1TwoPointMag);
		buttonGraph1TwoPointMag.Location = new Point ((int)(2 * MagnifXAnalysisWindow), (int)(140 * MagnifYAnalysisWindow));
		buttonGraph1TwoPointMag.Size = new Size ((int)(66 * MagnifXAnalysisWindow),(int)(40 * MagnifYAnalysisWindow));
		buttonGraph1TwoPointMag.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
		buttonGraph1TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[1]? Color.FromName(buttonGraphOnColor): Color.FromName(buttonGraphOffColor) ;
		buttonGraph1TwoPointMag.Text = NamebuttonGraphTwoPointMag;
		buttonGraph1TwoPointMag.Click += new EventHandler(buttonGraph1TwoPointMag_Click);
		// Among the creators here, only this one also calls Calcul_DispRect.
		Calcul_DispRect ();
	}
	private void buttonGraph1TwoPointMag_Click (object sender, EventArgs e)
	{
		// The mode flags and button colours change, one-point zoom is cleared and the graph is
		// redrawn.
		PDAT_A1Parameter.TwoPointMagMode[1] = !PDAT_A1Parameter.TwoPointMagMode[1];
		PDAT_A1Parameter.OnePointMagMode[1] = false;
		
        buttonGraph1OnePointMag.BackColor = PDAT_A1Parameter.OnePointMagMode[1] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);
		buttonGraph1TwoPointMag.BackColor = PDAT_A1Parameter.TwoPointMagMode[1] ? Color.FromName(buttonGraphOnColor) : Color.FromName(buttonGraphOffColor);

		PDAT_A1Parameter.PointRange[1].Magnification = 1;
		buttonGraph1OnePointMag.Text = NamebuttonGraphOnePointMag ;
		Valid_DataDispButtons (1, true);
		if(PDAT_A1Parameter.TwoPointMagMode[1])
		{
			// Turning the mode on clears any earlier zoom. The full sample range and the
			// configured display height range are set before the shared rescaling below.
			PDAT_A1Parameter.StartDrawPoint[1] = 0 ;
			PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.DispData.MeasuredTime.Length - 1;
			PDAT_A1Parameter.LowestDrawHeight[1] = PDAT_A1Parameter.DispRemote.Sensor1.DisplayMin  ;
			PDAT_A1Parameter.HighestDrawHeight[1] = PDAT_A1Parameter.DispRemote.Sensor1.DisplayMax;
		}
		else
		{
			buttonGraph1TwoPointMag.Text = NamebuttonGraphTwoPointMag ;
		}
		// Runs in both directions, after the reset above. Unlike the sensor 0 handler, this one
		// also refreshes the value box.
		Assign_MagnifParam1 (PDAT_A1Parameter.SelectedDispRemote);
		Calcul_MagniRect1 (PDAT_A1Parameter.StartDrawPoint[1], PDAT_A1Parameter.EndDrawPoint[1]);
		GraphBoxNodeSensor (1);		// グラフボックスの描画
		richTextGraph1DataBox.Text = DispDataString(1);
	}

	///////////////////////////////////////////
	// グラフのデータを表示するテキストボックスの作成
	private void Creat_richTextGraph1DataBox ()
	{
		if (richTextGraph1DataBox != null) { richTextGraph1DataBox.Dispose ();}
		richTextGraph1DataBox = new RichTextBox ();
		panelGraphSensor1.Controls.Add (richTextGraph1DataBox);
		richTextGraph1DataBox.Location = new Point ((int)(5 * MagnifXAnalysisWindow), (int)(490 * MagnifYAnalysisWindow));
		richTextGraph1DataBox.Size = new Size ((int)(240 * MagnifXAnalysisWindow), (int)(290 * MagnifYAnalysisWindow));
		richTextGraph1DataBox.Font = new Font (BasicFontName, 9 * MagnifFontSize);
		richTextGraph1DataBox.BorderStyle = BorderStyle.Fixed3D;
		richTextGraph1DataBox.BackColor = Color.FromName("LightGray");
		richTextGraph1DataBox.Text = DispDataString(1);
	}
	////////////////////////////////////////////////////////////
	//++++++++++++++++++++++＊＊＊＊＊＊＊＊＊＊＊＊

	////////////////////////////////////////////////////////////
	// 測定グラフのパネルの作成 (Sensor2)
	private void Creat_panelGraphSensor2()
	{
	//++++++++ 自動生成による　情報パネルの作成
		if (panelGraphSensor2 != null) { panelGraphSensor2.Dispose (); }			// パネルが生成ずみかチェック（２重生成にするとフリーズする?）
		// Built the same way as panel 1, but placed at x 856 and given a white background when
		// active.
		panelGraphSensor2 = new Panel ();											// パネルの生成
		panelSearchDate.Controls.Add (panelGraphSensor2);
		// panelGraphSensor2の座標と大きさ設定
		panelGraphSensor2.Location = new Point ((int)(856 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
		panelGraphSensor2.Size = new Size ((int)(428 * MagnifXAnalysisWindow),(int)(850 * MagnifYAnalysisWindow));
		
		panelGraphSensor2.BorderStyle = BorderStyle.Fixed3D;
		panelGraphSensor2.BackColor = PDAT_A1Parameter.DispRemote.Sensor2.Active ? Color.FromName ("White") : Color.Transparent ;

		panelGraphSensor2.MouseDoubleClick += new MouseEventHandler(panelGraphSensor2_MouseDoubleClick);
		panelGraphSensor2.MouseUp += new MouseEventHandler(panelGraphSensor2_MouseUp);			// プログラム対パネルGarphsSensor2を掴む＆動かす動作
		panelGraphSensor2.MouseMove += new MouseEventHandler(panelGraphSensor2_MouseMove);	
		panelGraphSensor2.MouseDown += new MouseEventHandler(panelGraphSensor2_MouseDown);
		panelGraphSensor2.MouseHover += new EventHandler(panelGraphSensor2_MouseHover);
	}
	private void panelGraphSensor2_MouseHover( object sender, EventArgs e)
	{
	}
	/// <summary>
	/// panelMoving is a single flag for all panels. A left press on either panel sets it, and a
	/// release on either clears it.
	/// </summary>
	private void panelGraphSensor2_MouseDown( object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left :
			{
				panelGraphSensor2 .BringToFront();
				panelMoving = true;

				HoldPosX = e.X;
				HoldPosY = e.Y;
				break;
			}
			case MouseButtons.Right :
			{
				break;
			}
		}
	}
	private void panelGraphSensor2_MouseMove( object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Left :
			{
				if (panelMoving)
				{
					// This uses the same offset scheme as panel 1, keeping the grabbed point under
					// the cursor.
					panelGraphSensor2 .Location = new Point ( panelGraphSensor2.Location.X + e.X - HoldPosX, panelGraphSensor2.Location.Y + e.Y - HoldPosY);
				}
				break;
			}
			case MouseButtons.Right :
			{
				break;
			}
		}
	}
	private void panelGraphSensor2_MouseUp( object sender, MouseEventArgs e)
	{
		panelMoving = false;
	}
	private void panelGraphSensor2_MouseDoubleClick( object sender, MouseEventArgs e)
	{
		switch (e.Button)
		{
			case MouseButtons.Right :
			{
				// A right double-click hides the sensor 2 panel, as it does for sensor 1.
				panelGraphSensor2 .Visible = false ;
				break;
			}
			case MouseButtons.Left :
			{
				break;
			}
		}
	}
	private void Creat_labelGraphSensor2Title()
	{
		if (labelGraphSensor2Title != null){ labelGraphSensor2Title.Dispose (); }
		labelGraphSensor2Title = new Label ();
		panelGraphSensor2.Controls.Add(labelGraphSensor2Title);
		labelGraphSensor2Title.Location = new Point ((int)(10 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
		labelGraphSensor2Title.Font = new Font (BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
		labelGraphSensor2Title.AutoSize = true;
		labelGraphSensor2Title.Text = NamelabelGraphSensor2Title;
	}
	private void Creat_GraphSensor2()
	{													// 属性
		if(GraphSensor2 != null){ GraphSensor2.Dispose (); }
		GraphSensor2 = new PictureBox();
		panelGraphSensor2.Controls.Add( GraphSensor2);
		// Uses the same layout as the sensor 1 graph. It is wired to the sensor 2 paint and mouse
		// handlers, which use index 2 of the shared state.
		GraphSensor2.Location = new Point ((int)(70 * MagnifXAnalysisWindow), (int)(50 * MagnifYAnalysisWindow));
		GraphSensor2.Size = new Size ((int)(348 * MagnifXAnalysisWindow),(int)(350 * MagnifYAnalysisWindow));
		GraphSensor2.BorderStyle = BorderStyle.Fixed3D;
		GraphSensor2.BackColor = Color.FromName("LightGray");

		GraphSensor2.Paint += new PaintEventHandler(GraphSensor2_Paint);
		GraphSensor2.MouseUp += new MouseEventHandler(GraphSensor2_MouseUp);
		GraphSensor2.MouseMove += new MouseEventHandler(GraphSensor2_MouseMove);
		GraphSensor2.MouseDown += new MouseEventHandler(GraphSensor2_MouseDown);
		GraphSensor2.MouseClick += new MouseEventHandler(GraphSensor2_MouseClick);
	}
	}
}
