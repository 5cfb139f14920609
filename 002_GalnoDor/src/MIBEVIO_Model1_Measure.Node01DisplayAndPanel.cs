/*
 * Builds and runs the on-screen panel for the remote node stored at index 1 of
 * PDAT_M1Parameter.Remote. The panel sits on the first tab page and holds a select button, a test
 * button, three sensor buttons with unit labels, and MAC, name and site labels; the code also
 * draws into GraphBoxNode01 and shows a warning popup on hover. Each Creat_ method disposes the
 * control it last made before building a new one, so panelNode01 must exist before its children,
 * and each sensor button must exist before its unit label. Remote[1].DispSensor picks which of the
 * three sensors the limit labels, limit lines and curve show; the sensor buttons set it,
 * rehighlight, relabel and rerun Calcul_Rect. Curves come from Data[1], scaled by Rect[1].SX and
 * SY, and are drawn either in the Paint handler or at once through CreateGraphics.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PDAT_Common_Model1;

namespace GalnoDor
{
	/// <summary>
	/// PDAT_Model1_Measureの概要の説明です。
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		#region 小型パネルの生成

		//--------------------------------------------------------//
		//	小型はパネルの説明表示
		//--------------------------------------------------------//
		private void Display_Remote01SensorLavel()
		{
			// Only DispSensor values 0, 1 and 2 are handled; any other value leaves all four
			// labels showing their previous text.
			switch(PDAT_M1Parameter.Remote[1].DispSensor)
			{
				case 0:
				{
					// The text returned by EnumFormat_SensorKind for the sensor kind is itself the
					// composite format, with the limit value as argument 0 and the unit as
					// argument 1, so what each label shows depends on the placeholders in that
					// returned text.
					labelPermitMax01.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
					labelPermitMin01.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
					// The display-range labels use the same kind format with no prefix, showing
					// DisplayMax and DisplayMin, the values the graph subtracts and scales
					// against.
					labelYDispMax01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
					labelYDispMin01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
					break;
				}
				
				case 1:
				{
					labelPermitMax01.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
					labelPermitMin01.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
					labelYDispMax01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
					labelYDispMin01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor1.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor1.Unit);
					break;
				}
				case 2:
				{
					labelPermitMax01.Text = string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
					labelPermitMin01.Text = string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
					labelYDispMax01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
					labelYDispMin01.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor2.Kind,
															EnumC1FormatSensorKind.Long), PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor2.Unit);
					break;
				}
			}
		}


		//--------------------------------------------------------//
		//	小型パネルの測定データ表示処理
		//--------------------------------------------------------//
		private void Display_Remote01()
		{
			// Refreshes the text of controls that the Creat_ methods must already have built; none
			// are created here, so calling this before them dereferences null fields.
			labelMAC01.Text      = string.Format("MAC  {0}",PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[1].MacAddress));
			labelNodeName01.Text = string.Format(FormatlabelConNodeRemoteName,PDAT_M1Parameter.Remote[1].RemoteName);
			labelNodeSite01.Text = string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[1].RemoteSite);
			labelProductName01.Text = string.Format(FormatlabelConNodeProductName,PDAT_M1Parameter.Remote[1].ProductName);

			// The limit labels are refreshed for whichever sensor DispSensor currently selects.
			Display_Remote01SensorLavel();

			//-------------------ボタンの有効化制御（測定データ表示ボタン）------------------//
			buttonR01S0.Text = NameNodebuttonSensor;
			// Each sensor button is enabled only when its sensor is marked Active, so an inactive
			// sensor can't be picked for display.
			buttonR01S0.Enabled = PDAT_M1Parameter.Remote[1].Sensor0.Active;
			buttonR01S1.Text = NameNodebuttonSensor;
			buttonR01S1.Enabled = PDAT_M1Parameter.Remote[1].Sensor1.Active;
			buttonR01S2.Text = NameNodebuttonSensor;
			buttonR01S2.Enabled = PDAT_M1Parameter.Remote[1].Sensor2.Active;

			// The unit label text is refreshed here too, because each unit label is a child of its
			// sensor button rather than being drawn by it.
			labelUnitR01S0.Text = PDAT_M1Parameter.Remote[1].Sensor0.Unit;
			labelUnitR01S1.Text = PDAT_M1Parameter.Remote[1].Sensor1.Unit;
			labelUnitR01S2.Text = PDAT_M1Parameter.Remote[1].Sensor2.Unit;
			
		}




		//--------------------------------------------------------//
		//	小型パネル処理（１番用ノード部の生成）
		//--------------------------------------------------------//
		private void buttonSelect01_MouseHover(object sender, System.EventArgs e)
		{
			// Tooltips appear only while the MessageTipDisp measure setting is on; the same check
			// gates every tooltip in this file.
			if(PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				toolTipMain.Show("機能選択",buttonSelect01);
			}
		}
		private void buttonSelect01_Click(object sender, System.EventArgs e)
		{
			Select_panelNode01();
		}

		private void buttonTest01_MouseHover(object sender, System.EventArgs e)
		{
			if(PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				toolTipMain.Show("照合試験",buttonTest01);
				
			}
		}
		private void buttonTest01_Click(object sender, System.EventArgs e)
		{
			// The progress bar runs from 0 to 10, one step for each of the ten blink rounds below.
			toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
			toolStripProgressBarMain.Minimum = 0;
			toolStripProgressBarMain.Maximum = 10;
			toolStripProgressBarMain.Visible = true;	
			buttonTest01.Enabled = false;
			
			// Thread.Sleep runs on the thread handling the click, so this loop takes at least 10 ×
			// 200 ms = 2 seconds before the handler returns, and the button stays disabled until
			// then.
			for( int i=0; i<10; i++)
			{
				Blink_Remote( 1);
				System.Threading.Thread.Sleep(200);
				toolStripProgressBarMain.Value = i+1;
			}
			// The button is enabled again and the bar hidden only after all ten rounds have
			// finished.
			buttonTest01.Enabled = true;
			toolStripProgressBarMain.Visible = false;
		}

		#endregion

        #region １番目のメイングラフの生成

        //---------------------------------------------------------//
        //	１番目のリモートグラフボックスへの低限線の描画
        //---------------------------------------------------------//
        private void Draw_LimitLineMainRemote01(Graphics g)
		{
			// If DispSensor is not 0, 1 or 2, both offsets stay 0 and both lines are drawn on the
			// baseline at 270 × MagnifYMainWindow.
			double PermitMax = 0;
			double PermitMin = 0;
			switch(PDAT_M1Parameter.Remote[1].DispSensor)
			{
				case 0:
				{
					// Limits are offset by DisplayMin so that they share the curve's origin;
					// DisplayMin maps to the baseline.
					PermitMax = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax - PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin;
					PermitMin = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin - PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin;
					break;
				}
				case 1:
				{
					PermitMax = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMax - PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin;
					PermitMin = PDAT_M1Parameter.Remote[1].Sensor1.PermittedMin - PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin;
					break;
				}
				case 2:
				{
					PermitMax = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMax - PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin;
					PermitMin = PDAT_M1Parameter.Remote[1].Sensor2.PermittedMin - PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin;
					break;
				}
			}
			// Pixel y is counted down from a baseline of 270 scaled pixels. For example, with
			// PermittedMax 80, DisplayMin 20, SY 3 and MagnifYMainWindow 1, the offset is 60, so y
			// = 270 − 180 = 90. Both terms are truncated to int separately.
			int Position1 = (int)(270*MagnifYMainWindow) - (int)(PermitMax*PDAT_M1Parameter.Rect[1].SY);
			Pen p1 = new Pen(Color.FromName("Red"));
			// The line spans x from 0 to 460 scaled pixels, the same width used for the data
			// curve.
			g.DrawLine(p1, 0f, (float)Position1, 460*MagnifXMainWindow, (float)Position1);
			// The lower limit uses the same mapping. In the example above, PermittedMin 35 gives
			// an offset of 15 and y = 270 − 45 = 225; a larger value always sits higher on screen.
			Position1 = (int)(270*MagnifYMainWindow) - (int)(PermitMin*PDAT_M1Parameter.Rect[1].SY);
			p1 = new Pen(Color.FromName(ColorNodeGraphBoxNodeLowLimit));
			g.DrawLine(p1, 0f, (float)Position1, 460*MagnifXMainWindow, (float)Position1);

		}
		//---------------------------------------------------------//
		//	１番目のリモートグラフボックスへの低限線用LineIndicator
		//---------------------------------------------------------//
		private void Show_LimitLineMainRemote01(bool Clear)
		{
			// Anything drawn through CreateGraphics is not kept: the next Paint of GraphBoxNode01
			// clears the box and redraws it from the handler's own calls.
			Graphics draw = GraphBoxNode01.CreateGraphics();
			if(Clear == true)
			{
				// Without Clear, the limit lines are drawn over whatever the box already shows.
				draw.Clear(Color.FromName("LightGray"));
			}
			Draw_LimitLineMainRemote01(draw);
			// The Graphics object is disposed here because this method created it; the Paint
			// handler leaves its e.Graphics alone.
			draw.Dispose();
		}
		//-------------------------------------------------------//
		//	１番目のリモートグラフボックスへの測定線用LineIndicator
		//-------------------------------------------------------//
		private void Show_GraphMainRemote01(int Start, int Stop)
		{
			// Redraws immediately, outside Paint: first a light-gray clear, then the limit lines,
			// then the curve from Start to Stop, so the curve is drawn on top.
			Graphics draw = GraphBoxNode01.CreateGraphics();
			draw.Clear(Color.FromName("LightGray"));
			Draw_LimitLineMainRemote01(draw);
			Draw_GraphMainRemote01(draw, Start, Stop);
			draw.Dispose();
		}

        #endregion

        #region　１番目のメイングラフの生成

        //--------------------------------------------------------//
        //	１番目のリモートグラフボックスへの測定線用LineDrawing
        //--------------------------------------------------------//
        private void Draw_GraphMainRemote01(Graphics g, int Start, int Stop)
		{
			// Nothing is drawn unless Start is in 0..2046 and lies before Stop. Before the modulo
			// below, this gives at least two points, which DrawLines needs; for example, Start 0
			// and Stop 1 give 2 points.
			if((0 <= Start)&&(Start < 2047)&&(Start < Stop))
			{
				double Data1 = 0;
				// Start already passed the guard, so the modulo leaves it unchanged; only a Stop
				// of 2048 or more is reduced.
				Start %= 2048;
				Stop %= 2048;

				switch(PDAT_M1Parameter.Remote[1].DispSensor)
				{
					case 0:
					{
						Pen p1 = new Pen(Color.FromName(ColorNodeGraph0));
						// The array holds one point per sample from Start to Stop inclusive. Start
						// 10 and Stop 13 give 4 points, filled at indexes 0 to 3 by i − Start.
						Point[] Apoint = new Point[Stop-Start+1];
						for(int i=Start; i<=Stop; i++)
						{
							Data1 = PDAT_M1Parameter.Data[1].CalculatedData0[i] - PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin;
							// X uses the absolute sample index times SX, not i − Start, so a
							// partial range appears at its real horizontal place. For example,
							// with SX 0.5, sample 100 lands at x = 50.
							double Point1 = (double)i*(double)PDAT_M1Parameter.Rect[1].SX;
							Apoint[i-Start].X = (int)Point1;
							// Y uses the same baseline mapping as the limit lines. For example,
							// with data 50, DisplayMin 20, SY 2 and MagnifYMainWindow 1, the
							// offset is 60, so y = 270 − 60 = 210.
							Point1 = (double)PDAT_M1Parameter.Rect[1].SY * Data1;
							Apoint[i-Start].Y = (int)(270*MagnifYMainWindow) - (int)Point1;
						}
						g.DrawLines(p1, Apoint);
						break;
					}
					case 1:
					{
						// Sensor 1 is drawn with a fixed green pen, while sensors 0 and 2 take
						// their colors from ColorNodeGraph0 and ColorNodeGraph2.
						Pen p1 = new Pen(Color.FromName("Green"));
						Point[] Apoint = new Point[Stop-Start+1];
						for(int i=Start; i<=Stop; i++)
						{
							Data1 = PDAT_M1Parameter.Data[1].CalculatedData1[i] - PDAT_M1Parameter.Remote[1].Sensor1.DisplayMin;
							double Point1 = (double)i*(double)PDAT_M1Parameter.Rect[1].SX;
							Apoint[i-Start].X = (int)Point1;
							Point1 = (double)PDAT_M1Parameter.Rect[1].SY * Data1;
							Apoint[i-Start].Y = (int)(270*MagnifYMainWindow) - (int)Point1;
						}
						g.DrawLines(p1, Apoint);
						break;
					}
					case 2:
					{
						Pen p1 = new Pen(Color.FromName(ColorNodeGraph2));
						Point[] Apoint = new Point[Stop-Start+1];
						for(int i=Start; i<=Stop; i++)
						{
							Data1 = PDAT_M1Parameter.Data[1].CalculatedData2[i] - PDAT_M1Parameter.Remote[1].Sensor2.DisplayMin;
							double Point1 = (double)i*(double)PDAT_M1Parameter.Rect[1].SX;
							Apoint[i-Start].X = (int)Point1;
							Point1 = (double)PDAT_M1Parameter.Rect[1].SY * Data1;
							Apoint[i-Start].Y = (int)(270*MagnifYMainWindow) - (int)Point1;
						}
						g.DrawLines(p1, Apoint);
						break;
					}
				}
			}
		}

        #endregion

        #region　小型パネル１番の生成

        //-------------------------------------------------------//
        //	１番目のリモートグラフボックスへのセンサーデータ
        //-------------------------------------------------------//
        private void TurnOn_SensorButtonPanel01(int OnNumber)
		{
			// Exactly one button turns light blue when OnNumber is 0, 1 or 2, and the other two
			// turn white; any other value turns all three white.
			if(OnNumber == 0)
			{
				buttonR01S0.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				buttonR01S0.BackColor = Color.FromName("White");
			}

			if(OnNumber == 1)
			{
				buttonR01S1.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				buttonR01S1.BackColor = Color.FromName("White");
			}

			if(OnNumber == 2)
			{
				buttonR01S2.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				buttonR01S2.BackColor = Color.FromName("White");
			}

		}
		//-------------------------------------------------------//
		//	１番目のリモートグラフボックスへのセンサーデータ
		//  その際、ツールチップのイベントが、捌けるようにしておく
		//-------------------------------------------------------//
		private void buttonR01S0_MouseHover(object sender, System.EventArgs e)
		{
			if(PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				toolTipMain.Show("第１センサー値",buttonR01S0);
			}
		}

		private void buttonR01S0_Click(object sender, System.EventArgs e)
		{
			// The display choice is stored on the node, not on the button, so
			// Creat_buttonR01S0..S2 and the paint code read it back later.
			PDAT_M1Parameter.Remote[1].DispSensor = 0;
			// Marking node 1 as selected matters because Calcul_Rect below is called with
			// SelectedRemote rather than a fixed 1.
			PDAT_M1Parameter.SelectedRemote = 1;
			TurnOn_SensorButtonPanel01(PDAT_M1Parameter.Remote[1].DispSensor);
			Display_Remote01SensorLavel();
			// The click doesn't invalidate GraphBoxNode01, so the curve for the new sensor appears
			// at the box's next paint or Show_ call.
			Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
		}

		private void buttonR01S1_MouseHover(object sender, System.EventArgs e)
		{
			if(PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				toolTipMain.Show("第２センサー値",buttonR01S1);
			}
		}

		private void buttonR01S1_Click(object sender, System.EventArgs e)
		{
			PDAT_M1Parameter.Remote[1].DispSensor = 1;
			PDAT_M1Parameter.SelectedRemote = 1;
			TurnOn_SensorButtonPanel01(PDAT_M1Parameter.Remote[1].DispSensor);
			Display_Remote01SensorLavel();
			Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
		}

		private void buttonR01S2_MouseHover(object sender, System.EventArgs e)
		{
			if(PDAT_M1Parameter.MeasureSetting.MessageTipDisp)
			{
				toolTipMain.Show("第３センサー値",buttonR01S2);
			}
		}

		private void buttonR01S2_Click(object sender, System.EventArgs e)
		{
			PDAT_M1Parameter.Remote[1].DispSensor = 2;
			PDAT_M1Parameter.SelectedRemote = 1;
			TurnOn_SensorButtonPanel01(PDAT_M1Parameter.Remote[1].DispSensor);
			Display_Remote01SensorLavel();
			Calcul_Rect(PDAT_M1Parameter.SelectedRemote);
		}


		//-----------------------------------------------------//
		//	１番目のノードお警報ボタンの挙動
		//-----------------------------------------------------//
		private void Creat_panelSmallWarning01(int X, int Y)
		{
			// Any earlier popup is disposed first so that repeated hovers don't stack panels. The
			// field isn't reset to null, which is why each caller checks it before disposing
			// again.
			if(panelSmallWarning01 != null) panelSmallWarning01.Dispose();
			panelSmallWarning01 = new Panel();
			// The popup is added to the form itself, not to panelNode01, so X and Y are treated as
			// form coordinates. BringToFront keeps it above the node panel.
			this.Controls.Add(panelSmallWarning01);
			panelSmallWarning01.Location = new Point(X,Y);
			panelSmallWarning01.Size = new System.Drawing.Size((int)(150*MagnifXMainWindow), (int)(100*MagnifYMainWindow));
			panelSmallWarning01.Font = new System.Drawing.Font(BasicFontName, 8.0f*MagnifFontSize);
			panelSmallWarning01.BorderStyle = BorderStyle.Fixed3D;
			panelSmallWarning01.BackColor = Color.FromName(BackColorpanelSmallWarning);
			panelSmallWarning01.BringToFront();

			// The first draw happens right away through CreateGraphics, and the Paint handler
			// hooked below redraws the text each time the panel repaints.
			Graphics draw = panelSmallWarning01.CreateGraphics();
			Draw_panelSmallWarningInfo01( draw);
			draw.Dispose();

			panelSmallWarning01.Paint += new PaintEventHandler(panelSmallWarning01_Paint);
		}

		private void Draw_panelSmallWarningInfo01(Graphics g)
		{
			// The popup text comes from Set_SmallAbnormalString for node 1 and is drawn 5 scaled
			// pixels in from the top-left corner.
			g.DrawString( Set_SmallAbnormalString(1), new System.Drawing.Font(BasicFontName, 8.0f*MagnifFontSize),
				Brushes.Black, 5*MagnifXMainWindow, 5*MagnifYMainWindow);
		}

		private void panelSmallWarning01_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics draw = e.Graphics;
			Draw_panelSmallWarningInfo01(draw);
		}

		private void buttonWarning01_MouseHover(object sender, System.EventArgs e)
		{
			// X is the button's right edge in panelNode01's coordinates, and Y adds panelNode01's
			// top to the button's top. For example, a button at (130, 5) that is 40 wide, on a
			// panel at y 320, opens the popup at (170, 325).
			Creat_panelSmallWarning01( buttonWarning01.Location.X + buttonWarning01.Width,
				panelNode01.Location.Y + buttonWarning01.Location.Y);
		}

		private void buttonWarning01_MouseLeave(object sender, System.EventArgs e)
		{
			// Leaving the button disposes the popup, so it is visible only while the pointer rests
			// on the warning button.
			if(panelSmallWarning01 != null) panelSmallWarning01.Dispose();
		}

		private void buttonWarning01_Click(object sender, System.EventArgs e)
		{
			// The click acknowledges node 1's alarm: it clears the alarm and in-range flags, sets
			// AlarmStopReceived, and hides the button.
			PDAT_M1Parameter.AlarmStatus[1] = false;
			PDAT_M1Parameter.AlarmInRange[1] = false;
			PDAT_M1Parameter.AlarmStopReceived[1] = true;
			buttonWarning01.Visible = false;
		}


		private void GraphBoxNode01_Click(object sender, System.EventArgs e)
		{
			
		}

		private void GraphBoxNode01_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Painting is skipped while the box is hidden, so Calcul_Rect runs only for a visible
			// graph.
			if(GraphBoxNode01.Visible)
			{
				// Calcul_Rect(1) runs before both draw calls, which read Rect[1].SX and
				// Rect[1].SY.
				Calcul_Rect(1);      // 計算処理

				Graphics draw = e.Graphics ;
				draw.Clear(Color.FromName("LightGray"));
				Draw_LimitLineMainRemote01(draw);
				// The curve runs from sample 0 to the node's CurrentPosition. When CurrentPosition
				// is 0, the Start < Stop guard fails and only the limit lines appear.
				Draw_GraphMainRemote01(draw, 0, PDAT_M1Parameter.Remote[1].CurrentPosition);
			}
		}




		//--------------------------------------------------//
		//
		//	ノードパネルの生成
		//
		//--------------------------------------------------//
		private void Creat_panelNode01()
		{
			// A new Panel replaces any previous one, so each instance gets exactly one set of the
			// three handlers below. Children built on the old panel are disposed with it and must
			// be created again.
			if (panelNode01 != null) panelNode01.Dispose();
			panelNode01 = new Panel();
			// The node panel is placed at scaled (1, 320) on the first tab page and sized 633 ×
			// 318, every value multiplied by the window magnification factors.
			tabPageMainPage0.Controls.Add(panelNode01);
			
			panelNode01.Location = new System.Drawing.Point((int)(1*MagnifXMainWindow), 
				(int)(320* MagnifYMainWindow));
			panelNode01.Size = new System.Drawing.Size((int)(633*MagnifXMainWindow), 
				(int)(318*MagnifYMainWindow));
			panelNode01.BorderStyle = BorderStyle.FixedSingle;

			panelNode01.DoubleClick += new EventHandler(panelNode01_DoubleClick);
			panelNode01.Click += new EventHandler(panelNode01_Click);
			panelNode01.MouseHover += new EventHandler(panelNode01_MouseHover);
		}
		private void panelNode01_MouseHover(object sender, EventArgs e)
		{
			// Drag and drop is finished on hover, not on drop. If a product or lot button was
			// dropped before the pointer reaches this panel, it is assigned to node 1 here and its
			// flag is cleared, so it is applied only once. A node button is not assigned here
			// (only an open condition panel takes it); its flag is cleared all the same.
			if(ProductButtonDropped)
			{
				PDAT_M1Parameter.DestinationRemote = 1;
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}
			if(NodeButtonDropped)
			{
				PDAT_M1Parameter.DestinationRemote = 1;
				// DestinationRemote is set to 1 before Assign_RemoteNode is called, which takes no
				// argument. The two select and content panels are disposed afterwards.
				Assign_RemoteNode();
				NodeButtonDropped = false;
				Dispose_panelRemoteNodeSelect();
				Dispose_panelRemoteNodeContent();
			}
			if(LotNumberButtonDropped)
			{
				PDAT_M1Parameter.DestinationLot = 1;
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
			}
			// The sensor-drop flag is cleared here without any assignment, so a sensor drop still
			// pending when the pointer hovers over this panel is discarded.
			SensorButtonDropped = false;
		}

		//--------------------------------------------------//
		//
		//	ダブルクリックしたところのノードでパネルを展開する
		//
		//--------------------------------------------------//
		private void panelNode01_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click opens the condition panel for node 1 only when the node is active and
			// Go_Measure is false, so a measurement in progress blocks it.
			if(PDAT_M1Parameter.Remote[1].Active && (PDAT_M1Parameter.Go_Measure == false))
			{
				PDAT_M1Parameter.SelectedRemote = 1;
				PDAT_M1Parameter.SelectProductforAll = false;
				// The status text is formatted with SelectedRemote + 1, so node index 1 is shown
				// with the number 2.
				toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
				Init_PanelConNode01();
			}		
		}
		//--------------------------------------------------//
		//
		//	ノードパネルのシングルクリック
		//
		//--------------------------------------------------//
		private void panelNode01_Click(object sender, System.EventArgs e)
		{
			// A single click only selects node 1 and updates the status text. It has no Active or
			// measurement check and doesn't open the condition panel.
			PDAT_M1Parameter.SelectedRemote = 1;
			PDAT_M1Parameter.SelectProductforAll = false;
			toolStripStatusLabelComment.Text = string.Format(FormattoolStripStatusLabelRemote, PDAT_M1Parameter.SelectedRemote + 1);
		}


		//--------------------------------------------------//
		//
		//	ノードパネルの機能選択ボタン
		//
		//--------------------------------------------------//
		private void Creat_buttonSelect01()
		{
			if (buttonSelect01 != null) buttonSelect01.Dispose();
			buttonSelect01 = new Button();
			// panelNode01 must already exist, because the button is added to its Controls; the
			// same holds for every Creat_ control below that is added to the node panel.
			panelNode01.Controls.Add(buttonSelect01);

			buttonSelect01.Location = new System.Drawing.Point((int)(48*MagnifXMainWindow), (int)(5*MagnifYMainWindow));
			buttonSelect01.Size = new System.Drawing.Size((int)(72*MagnifXMainWindow), (int)(27*MagnifYMainWindow));
			buttonSelect01.Font = new System.Drawing.Font(BasicFontName, 9.0f*MagnifFontSize);
			buttonSelect01.FlatStyle = FlatStyle.Flat;
			buttonSelect01.Text = NameNodebuttonSelectMain;
			buttonSelect01.Click += new EventHandler(buttonSelect01_Click);
			buttonSelect01.MouseHover += new EventHandler(buttonSelect01_MouseHover);
			buttonSelect01.Visible = true;
			buttonSelect01.FlatAppearance.BorderSize = 2; //+
			buttonSelect01.FlatAppearance.BorderColor = System.Drawing.Color.FromName("LightGray"); //+
			buttonSelect01.BackColor = System.Drawing.Color.FromName("LightGreen");
		}

		
		//--------------------------------------------------//
		//
		//	ノードパネルの照合試験ボタン
		//
		//--------------------------------------------------//
		private void Creat_buttonTest01()
		{
			if (buttonTest01 != null) buttonTest01.Dispose();
			buttonTest01 = new Button();
			panelNode01.Controls.Add(buttonTest01);
			buttonTest01.FlatStyle = FlatStyle.Flat;
			buttonTest01.Font = new System.Drawing.Font (BasicFontName, 8.0f*MagnifFontSize);
			buttonTest01.Location = new System.Drawing.Point ((int)(2*MagnifXMainWindow), (int)(5*MagnifYMainWindow));
			buttonTest01.Size = new System.Drawing.Size ((int)(46*MagnifXMainWindow), (int)(27*MagnifYMainWindow));
			buttonTest01.FlatAppearance.BorderSize = 2; //+
			buttonTest01.FlatAppearance.BorderColor = System.Drawing.Color.FromName("LightGray"); //+
			buttonTest01.BackColor = System.Drawing.Color.FromName("LightGreen");
			buttonTest01.Text = NameNodebuttonTest;
			buttonTest01.Click +=new EventHandler(buttonTest01_Click);
			buttonTest01.MouseHover +=new EventHandler(buttonTest01_MouseHover);
			buttonTest01.Visible = true;		
		}

		//--------------------------------------------------//
		//
		//	ノードパネルの１番目のセンサー値ボタン
		//
		//--------------------------------------------------//
		private void Creat_buttonR01S0()
		{
			if (buttonR01S0 != null) buttonR01S0.Dispose();
			buttonR01S0 = new Button();
			panelNode01.Controls.Add(buttonR01S0);
			
			buttonR01S0.Location = new System.Drawing.Point((int)(3*MagnifXMainWindow), (int)(110*MagnifYMainWindow));
			buttonR01S0.Size = new System.Drawing.Size((int)(118*MagnifXMainWindow), (int)(50*MagnifYMainWindow));
			buttonR01S0.Font = new System.Drawing.Font (BasicFontName, 24.0f*MagnifFontSize);
			// The starting highlight matches the current DispSensor, the same rule that
			// TurnOn_SensorButtonPanel01 applies after a click.
			if( PDAT_M1Parameter.Remote[1].DispSensor == 0)
				buttonR01S0.BackColor = Color.FromName("LightBlue");
			else
				buttonR01S0.BackColor = Color.FromName("White");
			buttonR01S0.Text = NameNodebuttonSensor;
			buttonR01S0.Click += new EventHandler(buttonR01S0_Click);
			buttonR01S0.MouseHover += new EventHandler(buttonR01S0_MouseHover);
			// The button is enabled only when sensor 0 is Active, the same rule Display_Remote01
			// applies again later.
			buttonR01S0.Enabled = PDAT_M1Parameter.Remote[1].Sensor0.Active;
			buttonR01S0.Visible = true;
		}

		//--------------------------------------------------//
		//
		//	ノードパネルの１番目のセンサーユニットラベル
		//
		//--------------------------------------------------//
		private void Creat_labelUnitR01S0()
		{
			if (labelUnitR01S0 != null) labelUnitR01S0.Dispose();
			labelUnitR01S0 = new Label();
			// The unit label is a child of the sensor button, not of the panel, so buttonR01S0
			// must be created first. Its position (82, 33) is relative to the 118 × 50 button,
			// placing it at the lower right.
			buttonR01S0.Controls.Add(labelUnitR01S0);

			labelUnitR01S0.Location = new System.Drawing.Point((int)(82*MagnifXMainWindow), (int)(33*MagnifYMainWindow));
			labelUnitR01S0.Font = new System.Drawing.Font (BasicFontName, 9.0f*MagnifFontSize);
			labelUnitR01S0.AutoSize = true;
			labelUnitR01S0.Text = PDAT_M1Parameter.Remote[1].Sensor0.Unit;
			labelUnitR01S0.Visible = true;
		}



		//-----------------------------------------------//
		//
		//		センサー値ボタン
		//
		//-----------------------------------------------//
		private void Creat_buttonR01S1()
		{
			if (buttonR01S1 != null) buttonR01S1.Dispose();
			buttonR01S1 = new Button();
			panelNode01.Controls.Add(buttonR01S1);
			
			// The three sensor buttons are stacked at scaled y 110, 160 and 210, each step equal
			// to the 50-pixel button height, so they touch without overlapping.
			buttonR01S1.Location = new System.Drawing.Point((int)(3*MagnifXMainWindow), (int)(160*MagnifYMainWindow));
			buttonR01S1.Size = new System.Drawing.Size((int)(118*MagnifXMainWindow), (int)(50*MagnifYMainWindow));
			buttonR01S1.Font = new System.Drawing.Font (BasicFontName, 24.0f*MagnifFontSize);
			if(PDAT_M1Parameter.Remote[1].DispSensor == 1)
				buttonR01S1.BackColor = Color.FromName("LightBlue");
			else
				buttonR01S1.BackColor = Color.FromName("White");
			buttonR01S1.Text = NameNodebuttonSensor;
			buttonR01S1.Click += new EventHandler(buttonR01S1_Click);
			buttonR01S1.MouseHover += new EventHandler(buttonR01S1_MouseHover);
			buttonR01S1.Enabled = PDAT_M1Parameter.Remote[1].Sensor1.Active;
			buttonR01S1.Visible = true;
		}

		//--------------------------------------------------//
		//
		//	１番目ノードのセンサーユニットラベル
		//
		//--------------------------------------------------//
		private void Creat_labelUnitR01S1()
		{
			if (labelUnitR01S1 != null) labelUnitR01S1.Dispose();
			labelUnitR01S1 = new Label();
			buttonR01S1.Controls.Add(labelUnitR01S1);

			labelUnitR01S1.Location = new System.Drawing.Point((int)(82*MagnifXMainWindow), (int)(33*MagnifYMainWindow));
			labelUnitR01S1.Font = new System.Drawing.Font (BasicFontName, 9.0f*MagnifFontSize);
			labelUnitR01S1.AutoSize = true;
			labelUnitR01S1.Text = PDAT_M1Parameter.Remote[1].Sensor1.Unit;
			labelUnitR01S1.Visible = true;
		}


		//-------------------------------------------------//
		//
		//	ノードパネルの第３センサー値ボタン
		//
		//-------------------------------------------------//
		private void Creat_buttonR01S2()
		{
			if (buttonR01S2 != null) buttonR01S2.Dispose();
			buttonR01S2 = new Button();
			panelNode01.Controls.Add(buttonR01S2);
			
			buttonR01S2.Location = new System.Drawing.Point((int)(3*MagnifXMainWindow), (int)(210*MagnifYMainWindow));
			buttonR01S2.Size = new System.Drawing.Size((int)(118*MagnifXMainWindow), (int)(50*MagnifYMainWindow));
			buttonR01S2.Font = new System.Drawing.Font (BasicFontName, 24.0f*MagnifFontSize);
			if(PDAT_M1Parameter.Remote[1].DispSensor == 2)
				buttonR01S2.BackColor = Color.FromName("LightBlue");
			else
				buttonR01S2.BackColor = Color.FromName("White");
			buttonR01S2.Text = NameNodebuttonSensor;
			buttonR01S2.Click += new EventHandler(buttonR01S2_Click);
			buttonR01S2.MouseHover += new EventHandler(buttonR01S2_MouseHover);
			buttonR01S2.Enabled = PDAT_M1Parameter.Remote[1].Sensor2.Active;
			buttonR01S2.Visible = true;
		}

		//--------------------------------------------------//
		//
		//	ノードパネルの第３のセンサーユニットラベル
		//
		//--------------------------------------------------//
		private void Creat_labelUnitR01S2()
		{
			if (labelUnitR01S2 != null) labelUnitR01S2.Dispose();
			labelUnitR01S2 = new Label();
			buttonR01S2.Controls.Add(labelUnitR01S2);

			labelUnitR01S2.Location = new System.Drawing.Point((int)(82*MagnifXMainWindow), (int)(33*MagnifYMainWindow));
			labelUnitR01S2.Font = new System.Drawing.Font (BasicFontName, 9.0f*MagnifFontSize);
			labelUnitR01S2.AutoSize = true;
			labelUnitR01S2.Text = PDAT_M1Parameter.Remote[1].Sensor2.Unit;
			labelUnitR01S2.Visible = true;
		}


		//--------------------------------------------------//
		//
		//	ノードパネルのMACヘッダーラベル
		//
		//--------------------------------------------------//
		private void Creat_labelMAC01()
		{
			if (labelMAC01 != null) labelMAC01.Dispose();
			labelMAC01 = new Label();
			panelNode01.Controls.Add(labelMAC01);
			
			labelMAC01.Location = new System.Drawing.Point((int)(5*MagnifXMainWindow), (int)(34*MagnifYMainWindow));
			labelMAC01.Font = new System.Drawing.Font (BasicFontName, 9.0f*MagnifFontSize);
			labelMAC01.AutoSize = true;
			// This uses the same MAC format as Display_Remote01, so a later refresh shows the same
			// text layout.
			labelMAC01.Text = string.Format("MAC  {0}",PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[1].MacAddress));
			labelMAC01.Visible = true;
		}

		//--------------------------------------------------//
		//
		//	ノードパネルのノード名ラベル
		//
		//--------------------------------------------------//
		private void Creat_labelNodeName01()
		{
			if (labelNodeName01 != null) labelNodeName01.Dispose();
			labelNodeName01 = new Label();
			panelNode01.Controls.Add(labelNodeName01);
			labelNodeName01.Location = new System.Drawing.Point((int)(5*MagnifXMainWindow), (int)(50*MagnifYMainWindow));
			labelNodeName01.Font = new System.Drawing.Font (BasicFontName, 10.5f*MagnifFontSize);
			labelNodeName01.AutoSize = true;
			labelNodeName01.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[1].RemoteName);
			labelNodeName01.Visible = true;
		}

		//--------------------------------------------------//
		//
		//	ノードパネルのサイト名ラベル
		//
		//--------------------------------------------------//
		private void Creat_labelNodeSite01()
		{
			if (labelNodeSite01 != null) labelNodeSite01.Dispose();
			labelNodeSite01 = new Label();
			panelNode01.Controls.Add(labelNodeSite01);
			labelNodeSite01.Location = new System.Drawing.Point((int)(5*MagnifXMainWindow), (int)(69*MagnifYMainWindow));
			labelNodeSite01.Font = new System.Drawing.Font (BasicFontName, 9.0f*MagnifFontSize);
			labelNodeSite01.AutoSize = true;
			// The site label is formatted here with FormatNodelabelNodeSite, while
			// Display_Remote01 later sets the same label's text with FormatlabelConNodeRemoteSite.
			labelNodeSite01.Text = string.Format(FormatNodelabelNodeSite, PDAT_M1Parameter.Remote[1].RemoteSite);
			labelNodeSite01.Visible = true;
		}

        #endregion
    }
}
