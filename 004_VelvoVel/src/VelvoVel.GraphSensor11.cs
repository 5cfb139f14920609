/*
 * Runs the first sensor graph on the analysis screen. Its state sits in slot 1 of the shared
 * PDAT_A1Parameter arrays (draw range, zoom mode flags, magnification, statistics). The Creat_
 * methods rebuild each label, button and panel at design coordinates scaled by
 * MagnifXAnalysisWindow and MagnifYAnalysisWindow. The two zoom buttons switch between one-point
 * and two-point zoom, and the mouse handlers then change StartDrawPoint1[1] and EndDrawPoint1[1].
 * After each zoom change Calcul_MagniRect11 runs, then GraphBoxNodeSensor1(1) redraws the graph,
 * and the text box is usually refreshed. HoldPosX and HoldPosY hold the mouse origin and are also
 * written by the second sensor panel's MouseDown.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace VelvoVel
{
	/// <summary>Receive-Display-Analysis領域：解析画面</summary>
	public partial class VelvoVel: Form
	{
		void GraphSensor11_MouseClick(object sender, MouseEventArgs e)
		{
			// Turns the click's pixel X into a sample index: the pixel is divided by the scale S1X
			// and the result is offset by the first drawn sample. Example: e.X=200, S1X=2.5,
			// StartDrawPoint1[1]=40 gives 80+40=120; the int cast truncates any fraction.
			int px=(int)((float)e.X/PDAT_A1Parameter.DispRect1.S1X)+PDAT_A1Parameter.StartDrawPoint1[1];
			px=Math.Min(px,PDAT_A1Parameter.DispData1.CalculatedData1.Length-1);
			// The tooltip text is built before the button is checked, so the array is indexed on
			// every click. A click past the last drawn point is taken as the last point.
			string shlptxt=string.Format("開始より {0}回目\n測定値：{1:0.0}",px,
				PDAT_A1Parameter.DispData1.CalculatedData1[px]);
			// Only the left button does anything. Right and other buttons leave the view as it is,
			// once the tooltip text has been built.
			switch ( e.Button )
			{
				case MouseButtons.Left:
					// In one-point zoom mode, each left click doubles the magnification and
					// centres the window on the clicked sample. Outside that mode, the click only
					// shows the sample number and its value.
					if ( PDAT_A1Parameter.OnePointMagMode1[1] )
					{
						PDAT_A1Parameter.PointRange1[1].Magnification *= 2;
						// The view goes back to the full data when the doubled magnification
						// passes 128 or the current window spans fewer than 4 samples.
						// Magnification therefore runs 2, 4, ... 128, and the next click returns
						// it to 1. The width check uses the range from before this click.
						if (	PDAT_A1Parameter.PointRange1[1].Magnification>128
							||	PDAT_A1Parameter.EndDrawPoint1[1]<PDAT_A1Parameter.StartDrawPoint1[1]+4)
						{
							PDAT_A1Parameter.PointRange1[1].Magnification=1;
							PDAT_A1Parameter.StartDrawPoint1[1]=0;
							PDAT_A1Parameter.EndDrawPoint1[1]=PDAT_A1Parameter.DispData1.MeasuredTime.Length-1;
						}else
						{
							// hlf is half the window width in samples, that is the data length
							// divided by twice the magnification. Example: 1000 samples at
							// magnification 4 give 1000/8 = 125, so the window is px-125 to
							// px+125, a quarter of the data.
							int hlf=(int)((float)PDAT_A1Parameter.DispData1.MeasuredTime.Length
								/(PDAT_A1Parameter.PointRange1[1].Magnification*2));
							// Near either edge the window is cut off, not shifted. A click close
							// to sample 0 or to the last sample therefore yields fewer than 2*hlf
							// samples.
							PDAT_A1Parameter.StartDrawPoint1[1] = (px>hlf)? px-hlf : 0;
							PDAT_A1Parameter.EndDrawPoint1[1]=(px+hlf<PDAT_A1Parameter.DispData1.MeasuredTime.Length)
								?	px+hlf: PDAT_A1Parameter.DispData1.MeasuredTime.Length-1;
						}
						// The one-point button shows the current magnification through
						// FormatbuttonGraphOnePointMag. Turning either zoom mode off restores the
						// plain button name.
						buttonGraph11OnePointMag.Text=string.Format(FormatbuttonGraphOnePointMag,
							PDAT_A1Parameter.PointRange1[1].Magnification);
						// The rectangle must be recalculated from the new range before
						// GraphBoxNodeSensor1 redraws. After that the text box is rebuilt for the
						// same sample range.
						Calcul_MagniRect11(PDAT_A1Parameter.StartDrawPoint1[1],
							PDAT_A1Parameter.EndDrawPoint1[1]);
						GraphBoxNodeSensor1(1);
						richTextGraph11DataBox.Text=DispDataString1(1);
					}else
					{
						// The tooltip is attached to the graph control itself and shows the sample
						// number counted from the start along with its value to one decimal place.
						toolTipMain.Show(shlptxt,GraphSensor11);
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}

		///<summary>Sensor Data Graph 再描画</summary>
		void GraphSensor11_Paint(object sender, PaintEventArgs e)
		{
			// Nothing is painted while the first sensor of the displayed remote is inactive. When
			// it is active, the limit lines are drawn first and the data nodes are drawn over
			// them.
			if ( PDAT_A1Parameter.DispRemote1.Sensor1.Active )
			{
				Graphics grp=e.Graphics;
				Draw_LimitLineSensor1(grp,1);
				Draw_GraphBoxNodeSensor1(grp,1);
			}
		}

		void GraphSensor11_MouseDown(object sender, MouseEventArgs e)
		{
			// Stores the press point. MouseMove uses it as the corner of the drag rectangle, and
			// MouseUp uses it as one end of the two-point span.
			HoldPosX=e.X;
			HoldPosY=e.Y;
		}

		void GraphSensor11_MouseMove(object sender, MouseEventArgs e)
		{
			// No button state is checked here. In two-point mode a rectangle is drawn from the
			// stored origin on every move, and it goes straight onto the control's surface, so it
			// stays only until the next repaint.
			if ( PDAT_A1Parameter.TwoPointMagMode1[1] )
			{
				Graphics grp = GraphSensor11.CreateGraphics();
				grp.DrawRectangle(new Pen(Color.Black,3),HoldPosX,HoldPosY,
					e.X-HoldPosX,e.Y-HoldPosY);
				grp.Dispose();
			}
		}

		void GraphSensor11_MouseUp(object sender, MouseEventArgs e)
		{
			// In either zoom mode, releasing the button records that point as the first one and
			// overwrites the drag origin set in MouseDown; in two-point mode the span dragged from
			// that origin is drawn first.
			if ( PDAT_A1Parameter.OnePointMagMode1[1] )
			{
				PDAT_A1Parameter.FirstPointSet1[1]=true;
				HoldPosX=e.X;
				HoldPosY=e.Y;
			}
			if ( PDAT_A1Parameter.TwoPointMagMode1[1] )
			{
				// A span of fewer than two samples leaves the view as it is.
				if((int)(Math.Max(HoldPosX,e.X)/PDAT_A1Parameter.DispRect1.S1X)<(int)(Math.Min(HoldPosX,e.X)/PDAT_A1Parameter.DispRect1.S1X)+2) return;
				// The old first sample is saved before StartDrawPoint1 is overwritten, because
				// both new ends are offsets from it. Example: start 100, S1X 2, a drag from x=40
				// to x=200 gives samples 20 and 100, so the new range is 120 to 200.
				int Start=PDAT_A1Parameter.StartDrawPoint1[1];
				// Math.Min and Math.Max let the drag run in either direction. The start is held at
				// 0 or above, and the end is held to the last index of MeasuredTime.
				PDAT_A1Parameter.StartDrawPoint1[1]=Math.Max(0,(int)(Math.Min(HoldPosX,e.X)/PDAT_A1Parameter.DispRect1.S1X)+Start);
				PDAT_A1Parameter.EndDrawPoint1[1]=Math.Min(PDAT_A1Parameter.DispData1.MeasuredTime.Length-1,(int)(Math.Max(HoldPosX,e.X)/PDAT_A1Parameter.DispRect1.S1X)+Start);
				Calcul_MagniRect11(PDAT_A1Parameter.StartDrawPoint1[1],PDAT_A1Parameter.EndDrawPoint1[1]);
				GraphBoxNodeSensor1(1);
				// The stored origin is replaced by the release point, so the next drag rectangle
				// starts from there unless MouseDown sets a new origin first.
				PDAT_A1Parameter.FirstPointSet1[1]=true;
				HoldPosX=e.X;
				HoldPosY=e.Y;
			}
		}

		///<summary>SensorData Graph横軸最小値 設定</summary>
		void Creat_labelGraph11Xmin()
		{
			//最小値ラベル作成
			if ( labelGraph11Xmin != null )
				labelGraph11Xmin.Dispose();
			// Disposing the old label first also takes it out of its parent, so calling this
			// method again replaces the label instead of stacking a second one. Every Creat_
			// method below follows the same pattern.
			labelGraph11Xmin =  new Label();
			panelGraphSensor11.Controls.Add(labelGraph11Xmin);
			// Positions and sizes are design values scaled by the window magnification factors,
			// and font sizes are scaled by MagnifFontSize. The layout therefore grows and shrinks
			// with the analysis window.
			labelGraph11Xmin.Location= new System.Drawing.Point(
				(int)(72*MagnifXAnalysisWindow),(int)(405*MagnifYAnalysisWindow));
			labelGraph11Xmin.Font=new  Font(BasicFontName,9*MagnifFontSize);
			labelGraph11Xmin.AutoSize=true;

			// Reads the first measurement time, so MeasuredTime must hold at least one entry. The
			// label shows month, day, hour and minute only; the year and seconds are dropped.
			DateTime dtSta=PDAT_A1Parameter.DispData1.MeasuredTime[0];
			labelGraph11Xmin.Text= string.Format("{0}月{1}日{2}時{3}分",
				dtSta.Month,dtSta.Day,dtSta.Hour,dtSta.Minute);
		}

		///<summary>Sensor-Data Graph 横軸最大値 設定</summary>
		void Creat_labelGraph11XMax()
		{
			//グラフ領域内にラベルを置く
			if ( labelGraph11XMax != null )
				labelGraph11XMax.Dispose();
			labelGraph11XMax =  new Label();
			panelGraphSensor11.Controls.Add(labelGraph11XMax);			//Graph格納部
			labelGraph11XMax.Location= new System.Drawing.Point(
				(int)(318*MagnifXAnalysisWindow),(int)(405*MagnifYAnalysisWindow));
			labelGraph11XMax.Font=new  Font(BasicFontName,9*MagnifFontSize);
			labelGraph11XMax.AutoSize=true;

			// The last index of MeasuredTime gives the time of the final sample for the right end
			// of the axis.
			int lngth=PDAT_A1Parameter.DispData1.MeasuredTime.Length-1;
			DateTime dtLast=PDAT_A1Parameter.DispData1.MeasuredTime[lngth];
			labelGraph11XMax.Text= string.Format("{0}月{1}日{2}時{3}分",
				dtLast.Month,dtLast.Day,dtLast.Hour,dtLast.Minute);
		}

		///<summary>Sensor-Data Graph 縦軸最小値 設定</summary>
		void Creat_labelGraph11YMin()
		{
			//最小値ラベル作成
			if ( labelGraph11YMin != null )
				labelGraph11YMin.Dispose();
			labelGraph11YMin =  new Label();
			panelGraphSensor11.Controls.Add(labelGraph11YMin);
			labelGraph11YMin.Location= new System.Drawing.Point(
				(int)(25*MagnifXAnalysisWindow),(int)(390*MagnifYAnalysisWindow));
			labelGraph11YMin.Font=new  Font(BasicFontName,8*MagnifFontSize);
			labelGraph11YMin.AutoSize=true;
			// The format chosen for the sensor kind is joined with "{1}". Argument 0, the absolute
			// minimum, appears as that format sets out, and the unit name follows right after it.
			labelGraph11YMin.Text= string.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + "{1}",
				PDAT_A1Parameter.DispRemote1.Sensor1.AbsoluteMin,
				PDAT_C1Constant.EnumName_Unit(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
		}

		///<summary>Sensor-Data Graph 縦軸最大値 設定</summary>
		void Creat_labelGraph11YMax()
		{
			//最大値ラベル作成
			if ( labelGraph11YMax != null )
				labelGraph11YMax.Dispose();
			labelGraph11YMax =  new Label();

			panelGraphSensor11.Controls.Add(labelGraph11YMax);
			labelGraph11YMax.Location= new System.Drawing.Point(
				(int)(25*MagnifXAnalysisWindow),(int)(55*MagnifYAnalysisWindow));
			labelGraph11YMax.Font=new  Font(BasicFontName,8*MagnifFontSize);
			labelGraph11YMax.AutoSize=true;
			// Same construction as the minimum label, with AbsoluteMax. It sits near the top of
			// the graph, while the minimum sits near the bottom.
			labelGraph11YMax.Text= string.Format(
				PDAT_C1Constant.EnumFormat_SensorKind(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + "{1}",
				PDAT_A1Parameter.DispRemote1.Sensor1.AbsoluteMax,
				PDAT_C1Constant.EnumName_Unit(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
		}

		///<summary>Sensor-Data-Graph 上限許可値 表示値ラベル　設定</summary>
		void Creat_labelGraph11PermittedMax()
		{
			if ( labelGraph11PermittedMax != null )
				labelGraph11PermittedMax.Dispose();
			labelGraph11PermittedMax =  new Label();
			panelGraphSensor11.Controls.Add(labelGraph11PermittedMax);
			labelGraph11PermittedMax.Location= new System.Drawing.Point(
				(int)(120*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
			labelGraph11PermittedMax.Font=new  Font(BasicFontName,8*MagnifFontSize);
			labelGraph11PermittedMax.AutoSize=true;
			// The text is built from the permitted-maximum caption, the kind's value format and a
			// space, followed by the unit as argument 1.
			string drwStr=NamelabelGraphPermittedMax
				+PDAT_C1Constant.EnumFormat_SensorKind(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " {1}";
			labelGraph11PermittedMax.Text= string.Format(drwStr,
				PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMax,
				PDAT_C1Constant.EnumName_Unit(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
		}

		///<summary>Sensor-Data-Graph 下限許可値 表示値ラベル　設定</summary>
		void Creat_labelGraph11PermittedMin()
		{
			if ( labelGraph11PermittedMin != null )
				labelGraph11PermittedMin.Dispose();
			labelGraph11PermittedMin =  new Label();
			panelGraphSensor11.Controls.Add(labelGraph11PermittedMin);
			labelGraph11PermittedMin.Location= new System.Drawing.Point(
				(int)(270*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
			labelGraph11PermittedMin.Font=new  Font(BasicFontName,8*MagnifFontSize);
			labelGraph11PermittedMin.AutoSize=true;
			// Built like the permitted-maximum label, but uses PermittedMin and sits further to
			// the right on the same row.
			string drwStr=NamelabelGraphPermittedMin
				+PDAT_C1Constant.EnumFormat_SensorKind(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind) + " {1}";
			labelGraph11PermittedMin.Text= string.Format(drwStr,
				PDAT_A1Parameter.DispRemote1.Sensor1.PermittedMin,
				PDAT_C1Constant.EnumName_Unit(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
		}

		///<summary>SensorData Graph １点拡大モード ボタン 設定</summary>
		void Creat_buttonGraph11OnePointMag()
		{
			if ( buttonGraph11OnePointMag != null )
				buttonGraph11OnePointMag.Dispose();
			buttonGraph11OnePointMag = new Button();
			panelGraphSensor11.Controls.Add(buttonGraph11OnePointMag);//Graph格納部
			buttonGraph11OnePointMag.Location= new System.Drawing.Point(
				(int)(2*MagnifXAnalysisWindow),(int)(90*MagnifYAnalysisWindow));
			buttonGraph11OnePointMag.Size = new Size(
				(int)(66*MagnifXAnalysisWindow),(int)(40*MagnifYAnalysisWindow));
			buttonGraph11OnePointMag.Font = new Font(BasicFontName,9*MagnifFontSize,FontStyle.Bold);
			// The colour is taken from the current mode flag, so a recreated button still shows
			// whether one-point zoom is on.
			if ( PDAT_A1Parameter.OnePointMagMode1[1] )
				buttonGraph11OnePointMag.BackColor=Color.FromName(buttonGraphOnColor);
			else
				buttonGraph11OnePointMag.BackColor=Color.FromName(buttonGraphOffColor);
			buttonGraph11OnePointMag.Text = NamebuttonGraphOnePointMag;
			// The handler is attached to the new button each time the method runs; the button it
			// replaces was disposed above.
			buttonGraph11OnePointMag.Click += new EventHandler(buttonGraph11OnePointMag_Click);
		}

		void buttonGraph11OnePointMag_Click(Object sender,EventArgs e)
		{
			// Toggles one-point zoom and always clears two-point zoom, so this button never leaves
			// both modes on.
			PDAT_A1Parameter.OnePointMagMode1[1]=!PDAT_A1Parameter.OnePointMagMode1[1];
			PDAT_A1Parameter.TwoPointMagMode1[1]=false;
			if ( PDAT_A1Parameter.OnePointMagMode1[1] )
				buttonGraph11OnePointMag.BackColor=Color.FromName(buttonGraphOnColor);
			else
				buttonGraph11OnePointMag.BackColor=Color.FromName(buttonGraphOffColor);

			// TwoPointMagMode1[1] was just set to false, so this always picks the off colour. The
			// two-point button must already exist when this runs.
			buttonGraph11TwoPointMag.BackColor=
				PDAT_A1Parameter.TwoPointMagMode1[1]? Color.FromName(buttonGraphOnColor): Color.FromName(buttonGraphOffColor);
			// Magnification goes back to 1 on every toggle before Assign_MagnifParam11 is applied
			// for the selected remote.
			PDAT_A1Parameter.PointRange1[1].Magnification = 1;
			Assign_MagnifParam11(PDAT_A1Parameter.SelectedDispRemote1);
			if ( PDAT_A1Parameter.OnePointMagMode1[1] )
			{
				// Valid_DataDispButtons gets false while one-point zoom is on and true once it is
				// turned off.
				Valid_DataDispButtons(1,false);
				Calcul_MagniRect11(PDAT_A1Parameter.StartDrawPoint1[1],
					PDAT_A1Parameter.EndDrawPoint1[1]);
				GraphBoxNodeSensor1(1);
			}else
			{
				// Puts back the plain button name that zoom clicks replace with the magnification.
				buttonGraph11OnePointMag.Text=NamebuttonGraphOnePointMag;
				Calcul_MagniRect11(PDAT_A1Parameter.StartDrawPoint1[1],
					PDAT_A1Parameter.EndDrawPoint1[1]);
				// Assign_MagnifParam11 runs again after Calcul_MagniRect11, so the parameters match
				// the recalculated drawing rectangle.
				Assign_MagnifParam11(PDAT_A1Parameter.SelectedDispRemote1);
				GraphBoxNodeSensor1(1);
				richTextGraph11DataBox.Text=DispDataString1(1);
				Valid_DataDispButtons(1,true);
			}
		}

		///<summary>SensorData Graph ２点拡大モード ボタン 設定</summary>
		void Creat_buttonGraph11TwoPointMag()
		{
			if ( buttonGraph11TwoPointMag != null )
				buttonGraph11TwoPointMag.Dispose();
			buttonGraph11TwoPointMag= new Button();
			panelGraphSensor11.Controls.Add(buttonGraph11TwoPointMag);//Graph格納部
			buttonGraph11TwoPointMag.Location= new System.Drawing.Point(
				(int)(2*MagnifXAnalysisWindow),(int)(140*MagnifYAnalysisWindow));
			buttonGraph11TwoPointMag.Size = new Size(
				(int)(66*MagnifXAnalysisWindow),(int)(40*MagnifYAnalysisWindow));
			buttonGraph11TwoPointMag.Font = new Font(BasicFontName,9*MagnifFontSize,FontStyle.Bold);
			if ( PDAT_A1Parameter.TwoPointMagMode1[1] )
				buttonGraph11TwoPointMag.BackColor=Color.FromName(buttonGraphOnColor);
			else
				buttonGraph11TwoPointMag.BackColor=Color.FromName(buttonGraphOffColor);
			buttonGraph11TwoPointMag.Text = NamebuttonGraphTwoPointMag;
			buttonGraph11TwoPointMag.Click += new EventHandler(buttonGraph11TwoPointMag_Click);
			// Creating this button ends by calling Calcul_DispRect1, so recreating it also
			// recalculates the display rectangle.
			Calcul_DispRect1();
		}

		///<summary>Sensor-Data Graph 2点拡大ボタン クリック処理</summary>
		void buttonGraph11TwoPointMag_Click(Object sender,EventArgs e)
		{
			// Toggles two-point zoom and clears one-point zoom, so the colour check on the
			// one-point button that follows always takes the off branch.
			PDAT_A1Parameter.TwoPointMagMode1[1]=!PDAT_A1Parameter.TwoPointMagMode1[1];
			PDAT_A1Parameter.OnePointMagMode1[1]=false;
			if ( PDAT_A1Parameter.OnePointMagMode1[1] )
				buttonGraph11OnePointMag.BackColor=Color.FromName(buttonGraphOnColor);
			else
				buttonGraph11OnePointMag.BackColor=Color.FromName(buttonGraphOffColor);

			if ( PDAT_A1Parameter.TwoPointMagMode1[1] )
				buttonGraph11TwoPointMag.BackColor=Color.FromName(buttonGraphOnColor);
			else
				buttonGraph11TwoPointMag.BackColor=Color.FromName(buttonGraphOffColor);
			// Whether two-point mode ends up on or off, magnification is reset to 1, the one-point
			// button text is restored and the data buttons are enabled.
			PDAT_A1Parameter.PointRange1[1].Magnification=1;
			buttonGraph11OnePointMag.Text=NamebuttonGraphOnePointMag;
			Valid_DataDispButtons(1,true);
			Assign_MagnifParam11(PDAT_A1Parameter.SelectedDispRemote1);
			Calcul_MagniRect11(PDAT_A1Parameter.StartDrawPoint1[1],
				PDAT_A1Parameter.EndDrawPoint1[1]);
			GraphBoxNodeSensor1(1);
			richTextGraph11DataBox.Text=DispDataString1(1);
		}

		///<summary>Sensor Data Graph 表示値 表示用 データグリッド 設定</summary>
		void Creat_richTextGraph11DataBox()
		{
			//データ表示作成
			if ( richTextGraph11DataBox != null )
				richTextGraph11DataBox.Dispose();
			// The box is filled right away for the current draw range. The zoom and list buttons
			// later replace its text.
			richTextGraph11DataBox = new RichTextBox();
			panelGraphSensor11.Controls.Add(richTextGraph11DataBox);
			richTextGraph11DataBox.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(490*MagnifYAnalysisWindow));
			richTextGraph11DataBox.Size = new Size(
				(int)(240*MagnifXAnalysisWindow),(int)(290*MagnifYAnalysisWindow));
			richTextGraph11DataBox.Font=new  Font(BasicFontName,9*MagnifFontSize);
			richTextGraph11DataBox.BorderStyle=BorderStyle.Fixed3D;
			richTextGraph11DataBox.BackColor=Color.FromName("LightGray");
			richTextGraph11DataBox.Text=DispDataString1(1);
		}

		///<summary>SensorData Graph 解析センサー諸元 表示枠 設定</summary>
		void Creat_panelSensorCondition11()
		{
			if ( panelSensorCondition11 != null )
				panelSensorCondition11.Dispose();
			// The sensor kind, sensor info and location labels are added to this panel, so it must
			// be created before them. Disposing it also disposes those labels, so they must be
			// created again afterwards.
			panelSensorCondition11 = new Panel();
			panelGraphSensor11.Controls.Add(panelSensorCondition11);
			panelSensorCondition11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(435*MagnifYAnalysisWindow));
			panelSensorCondition11.Size = new Size(
				(int)(400*MagnifXAnalysisWindow),(int)(50*MagnifYAnalysisWindow));
			panelSensorCondition11.BackColor=Color.FromName("AliceBlue");
			panelSensorCondition11.BorderStyle=BorderStyle.Fixed3D;
		}

		///<summary>SensorData Graph 解析センサー諸元 センサーの種類 表示設定</summary>
		void Creat_labelSensorKind11()
		{
			if ( labelSensorKind11 != null )
				labelSensorKind11.Dispose();
			labelSensorKind11 = new Label();
			panelSensorCondition11.Controls.Add(labelSensorKind11);//Graph格納部
			labelSensorKind11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(5*MagnifYAnalysisWindow));
			labelSensorKind11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorKind11.AutoSize=true;
			// BringToFront raises the label above its siblings in the condition panel's z-order.
			labelSensorKind11.BringToFront();
			labelSensorKind11.Text=string.Format(
				FormatlabelSensorKind,
				PDAT_C1Constant.EnumName_SensorKind(
				PDAT_A1Parameter.DispRemote1.Sensor1.Kind));
		}

		///<summary>SensorData Graph 解析センサー諸元 センサーの補足情報 表示設定</summary>
		void Creat_labelSensorInfo11()
		{
			if ( labelSensorInfo11 != null )
				labelSensorInfo11.Dispose();
			labelSensorInfo11 = new Label();
			panelSensorCondition11.Controls.Add(labelSensorInfo11);
			labelSensorInfo11.Location = new System.Drawing.Point(
				(int)(160*MagnifXAnalysisWindow),(int)(5*MagnifYAnalysisWindow));
			labelSensorInfo11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorInfo11.AutoSize=true;
			labelSensorInfo11.BringToFront();
			labelSensorInfo11.Text=string.Format(
				FormatlabelSensorInfo,
				PDAT_A1Parameter.DispRemote1.Sensor1.SensorInfo);
		}

		///<summary>SensorData Graph 解析センサー諸元 設置場所 表示設定</summary>
		void Creat_labelSensorLocation11()
		{
			if ( labelSensorLocation11 != null )
				labelSensorLocation11.Dispose();
			labelSensorLocation11 = new Label();
			panelSensorCondition11.Controls.Add(labelSensorLocation11);
			labelSensorLocation11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(25*MagnifYAnalysisWindow));
			labelSensorLocation11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorLocation11.AutoSize=true;
			labelSensorLocation11.BringToFront();
			labelSensorLocation11.Text=string.Format("設置場所: {0}",
				PDAT_A1Parameter.DispRemote1.Sensor1.SensorLocation);
		}

		///<summary>SensorData Graph 解析センサー統計値 表示枠 設定</summary>
		void Creat_panelSensorStatistics11()
		{
			if ( panelSensorStatistics11 != null )
				panelSensorStatistics11.Dispose();
			// The count, maximum, minimum, average and sigma labels are placed in this panel, so
			// it must exist before they are created.
			panelSensorStatistics11 = new Panel();
			panelGraphSensor11.Controls.Add(panelSensorStatistics11);//Graph格納部
			panelSensorStatistics11.Location = new System.Drawing.Point(
				(int)(250*MagnifXAnalysisWindow),(int)(625*MagnifYAnalysisWindow));
			panelSensorStatistics11.Size = new Size(
				(int)(170*MagnifXAnalysisWindow),(int)(150*MagnifYAnalysisWindow));
			panelSensorStatistics11.BorderStyle=BorderStyle.Fixed3D;
			panelSensorStatistics11.BackColor=Color.FromName(BackColorpanelSensorStatistics);
			panelSensorStatistics11.MouseClick+=new MouseEventHandler(panelSensorStatistics11_MouseClick);
		}

		void panelSensorStatistics11_MouseClick(object sender, MouseEventArgs e)
		{
		}

		///<summary>SensorData Graph 解析センサー統計値 測定数 設定</summary>
		void Creat_labelSensorTotal11()
		{
			if ( labelSensorTotal11 != null )
				labelSensorTotal11.Dispose();
			labelSensorTotal11 = new Label();

			panelSensorStatistics11.Controls.Add(labelSensorTotal11);
			labelSensorTotal11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(5*MagnifYAnalysisWindow));
			labelSensorTotal11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorTotal11.AutoSize=true;
			// Each statistics label formats one field of Statistics1[1] through its own format
			// string, and the labels are stacked 25 scaled pixels apart.
			labelSensorTotal11.Text=string.Format(FormatlabelSensorTotal,
				PDAT_A1Parameter.Statistics1[1].Number);
		}

		///<summary>SensorData Graph 解析センサー統計値 最大値 設定</summary>
		void Creat_labelSensorRecordedMax11()
		{
			if ( labelSensorRecordedMax11 != null )
				labelSensorRecordedMax11.Dispose();
			labelSensorRecordedMax11 = new Label();
			panelSensorStatistics11.Controls.Add(labelSensorRecordedMax11);
			labelSensorRecordedMax11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(30*MagnifYAnalysisWindow));
			labelSensorRecordedMax11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorRecordedMax11.AutoSize=true;
			labelSensorRecordedMax11.Text=string.Format(
				FormatlabelSensorRecordedMax,PDAT_A1Parameter.Statistics1[1].Maximum);
		}

		///<summary>SensorData Graph 解析センサー統計値 最小値 設定</summary>
		void Creat_labelSensorRecordedMin11()
		{
			if ( labelSensorRecordedMin11 != null )
				labelSensorRecordedMin11.Dispose();
			labelSensorRecordedMin11 = new Label();
			panelSensorStatistics11.Controls.Add(labelSensorRecordedMin11);
			labelSensorRecordedMin11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(55*MagnifYAnalysisWindow));
			labelSensorRecordedMin11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorRecordedMin11.AutoSize=true;
			labelSensorRecordedMin11.Text=string.Format(
				FormatlabelSensorRecordedMin,PDAT_A1Parameter.Statistics1[1].Minimum);
		}

		///<summary>SensorData Graph 解析センサー統計値 平均値 設定</summary>
		void Creat_labelSensorAverage11()
		{
			if ( labelSensorAverage11 != null )
				labelSensorAverage11.Dispose();
			labelSensorAverage11 = new Label();
			panelSensorStatistics11.Controls.Add(labelSensorAverage11);
			labelSensorAverage11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(80*MagnifYAnalysisWindow));
			labelSensorAverage11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorAverage11.AutoSize=true;
			labelSensorAverage11.Text=string.Format(
				FormatlabelSensorAverage,PDAT_A1Parameter.Statistics1[1].Average);
		}

		///<summary>SensorData Graph 解析センサー統計値 標準偏差 設定</summary>
		void Creat_labelSensorSigma11()
		{
			if ( labelSensorSigma11 != null )
				labelSensorSigma11.Dispose();
			labelSensorSigma11 = new Label();
			panelSensorStatistics11.Controls.Add(labelSensorSigma11);
			labelSensorSigma11.Location = new System.Drawing.Point(
				(int)(5*MagnifXAnalysisWindow),(int)(105*MagnifYAnalysisWindow));
			labelSensorSigma11.Font = new Font(BasicFontName,9*MagnifFontSize);
			labelSensorSigma11.AutoSize=true;
			labelSensorSigma11.Text=string.Format(
				FormatlabelSensorSigma, PDAT_A1Parameter.Statistics1[1].Sigma);
		}

		///<summary>Sensor Data Graph 全データ表示 ボタン　設定設定</summary>
		void Creat_buttonGraph11AllData()
		{
			if ( buttonGraph11AllData != null )
				buttonGraph11AllData.Dispose();
			buttonGraph11AllData = new Button();
			panelGraphSensor11.Controls.Add(buttonGraph11AllData);//Graph格納部
			buttonGraph11AllData.Location= new System.Drawing.Point(
				(int)(250*MagnifXAnalysisWindow),(int)(490*MagnifYAnalysisWindow));
			buttonGraph11AllData.Size = new Size(
				(int)(75*MagnifXAnalysisWindow),(int)(40*MagnifYAnalysisWindow));
			buttonGraph11AllData.Font = new Font(BasicFontName,9*MagnifFontSize,FontStyle.Bold);
			buttonGraph11AllData.Text = NamebuttonGraphAllData;
			buttonGraph11AllData.Click += new EventHandler(buttonGraph11AllData_Click);
		}

		///<summary>Sensor Data Graph 全データ表示 ボタン クリック処理</summary>
		void buttonGraph11AllData_Click(Object sender,EventArgs e)
		{
			// Only the range and the text box change. The graph is not redrawn, and the zoom flags
			// and magnification stay as they are.
			PDAT_A1Parameter.StartDrawPoint1[1]=0;
			PDAT_A1Parameter.EndDrawPoint1[1]=
				PDAT_A1Parameter.DispData1.MeasuredTime.Length;
			richTextGraph11DataBox.Text=DispDataString1(1);
		}

		///<summary>Sensor Data Graph 異常データ ボタン　設定設定</summary>
		void Creat_buttonGraph11AbnormalList()
		{
			if ( buttonGraph11AbnormalList != null )
				buttonGraph11AbnormalList.Dispose();
			buttonGraph11AbnormalList = new Button();
			panelGraphSensor11.Controls.Add(buttonGraph11AbnormalList);//Graph格納部
			buttonGraph11AbnormalList.Location= new System.Drawing.Point(
				(int)(250*MagnifXAnalysisWindow),(int)(535*MagnifYAnalysisWindow));
			buttonGraph11AbnormalList.Size = new Size(
				(int)(75*MagnifXAnalysisWindow),(int)(40*MagnifYAnalysisWindow));
			buttonGraph11AbnormalList.Font = new Font(BasicFontName,9*MagnifFontSize,FontStyle.Bold);
			buttonGraph11AbnormalList.Text = NamebuttonGraphAbnormalList;
			buttonGraph11AbnormalList.Click += new EventHandler(buttonGraph11AbnormalList_Click);
		}

		///<summary>Select Data 異常データ ボタン クリック処理</summary>
		void buttonGraph11AbnormalList_Click(Object sender,EventArgs e)
		{
			PDAT_A1Parameter.StartDrawPoint1[1]=0;
			// Resets the draw range the same way as the all-data button, but fills the text box
			// from DispAbnormalDataString1.
			PDAT_A1Parameter.EndDrawPoint1[1]=PDAT_A1Parameter.DispData1.MeasuredTime.Length;
			richTextGraph11DataBox.Text=DispAbnormalDataString1(1);
		}

		///<summary>Sensor Data Graph 正常データ ボタン　設定設定</summary>
		void Creat_buttonGraph11NormalList()
		{
			if ( buttonGraph11NormalList != null )
				buttonGraph11NormalList.Dispose();
			buttonGraph11NormalList= new Button();
			panelGraphSensor11.Controls.Add(buttonGraph11NormalList);//Graph格納部
			buttonGraph11NormalList.Location= new System.Drawing.Point(
				(int)(250*MagnifXAnalysisWindow),(int)(580*MagnifYAnalysisWindow));
			buttonGraph11NormalList.Size = new Size(
				(int)(75*MagnifXAnalysisWindow),(int)(35*MagnifYAnalysisWindow));
			buttonGraph11NormalList.Font = new Font(BasicFontName,9*MagnifFontSize);
			buttonGraph11NormalList.Text = NamebuttonGraphNormalList;
			buttonGraph11NormalList.Click += new EventHandler(buttonGraph11NormalList_Click);
		}

		///<summary>Sensor Data Graph 正常データ ボタン クリック処理</summary>
		void buttonGraph11NormalList_Click(Object sender,EventArgs e)
		{
			PDAT_A1Parameter.StartDrawPoint1[1]=0;
			PDAT_A1Parameter.EndDrawPoint1[1]=PDAT_A1Parameter.DispData1.MeasuredTime.Length;
			// Resets the draw range the same way and fills the text box from
			// DispNormalDataString1.
			richTextGraph11DataBox.Text=DispNormalDataString1(1);
		}

		///<summary>SensorData Graph 表示枠 設定</summary>
		void Creat_panelGraphSensor12()
		{
			// The second sensor's panel sits in panelSearchDate to the right of the first. It is
			// white when sensor 2 is active and transparent when it is not, and it has its own
			// mouse handlers.
			if ( panelGraphSensor12 != null )
				panelGraphSensor12.Dispose();
			panelGraphSensor12 = new Panel();
			panelSearchDate.Controls.Add(panelGraphSensor12);
			panelGraphSensor12.Location = new System.Drawing.Point(
				(int)(856*MagnifXAnalysisWindow),(int)(130*MagnifYAnalysisWindow));
			panelGraphSensor12.Size = new Size(
				(int)(428*MagnifXAnalysisWindow),(int)(850*MagnifYAnalysisWindow));
			panelGraphSensor12.BorderStyle=BorderStyle.Fixed3D;
			panelGraphSensor12.BackColor=PDAT_A1Parameter.DispRemote1.Sensor2.Active?
				Color.FromName("White"):Color.Transparent;
			panelGraphSensor12.MouseDoubleClick+=new MouseEventHandler(panelGraphSensor12_MouseDoubleClick);
			panelGraphSensor12.MouseUp
				+=new MouseEventHandler(panelGraphSensor12_MouseUp);
			panelGraphSensor12.MouseMove
				+=new MouseEventHandler(panelGraphSensor12_MouseMove);
			panelGraphSensor12.MouseDown
				+= new MouseEventHandler(panelGraphSensor12_MouseDown);
			panelGraphSensor12.MouseHover
				+= new EventHandler(panelGraphSensor12_MouseHover);
		}

		void panelGraphSensor12_MouseHover(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A left press brings the panel to the front, sets panelMoving and stores the press point.
		/// It writes the same HoldPosX and HoldPosY fields as the first graph, so those fields hold
		/// whichever panel was pressed last.
		/// </summary>
		void panelGraphSensor12_MouseDown(object sender, MouseEventArgs e)
		{
			switch ( e.Button )
			{
				case MouseButtons.Left:
					panelGraphSensor12.BringToFront();
					panelMoving=true;
					HoldPosX=e.X;
					HoldPosY=e.Y;
					break;
				case MouseButtons.Right:
					break;
			}
		}
	}
}
