/*
 * Builds and refreshes the widgets for remote node 01 on the main form. These are a line graph for
 * each of three sensors, the limit and axis captions around the graph, an information box that
 * also acts as a drop target, and a status panel with toggle buttons and click-to-edit labels. All
 * values come from the shared PDAT_M1Parameter Remote, Data and Rect entries at index
 * Const_RemoteNode01, and every position, size and font is scaled by MagnifXMainWindow,
 * MagnifYMainWindow and MagnifFontSize. Most Creat_ methods dispose the control held in their
 * field, create a new one, add it to panelNode01 or panelConNode01 and fill it from the current
 * parameters, so calling one again rebuilds that control from fresh data. Editing the site or lot
 * number follows a fixed sequence: a label click opens a text box, and a double-click writes the
 * parameter, sets ParamChanged and disposes the box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PDAT_Common_Model1;


namespace GalnoDor
{
	/// <summary>
	/// メインフォーム
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		// <summary>
		// Draw_GraphBoxNode01Sensor  (add)
		// </summary>
		private void Draw_GraphBoxNode01Sensor(System.Drawing.Graphics g, int GraphNumber)
		{
			//Initialize variable
			//Variable
			double excess = 0.0;
			// first is fixed at 0, so every point array below starts at sample 0 and the array
			// slot counter - first is simply counter.
			int first = 0;
			// end is the last sample index drawn: CurrentPosition, raised to at least 1. With
			// first at 0 this always yields at least two points, which is the minimum
			// Graphics.DrawLines accepts. For example, CurrentPosition 0 gives end 1 and a
			// two-point array.
			int end =
				(int)(PDAT_M1Parameter.Remote[Const_RemoteNode01].CurrentPosition < 1 ? 1 :
				PDAT_M1Parameter.Remote[Const_RemoteNode01].CurrentPosition);
			// zero_point is the pixel row where a value equal to DisplayMin is drawn. With
			// MagnifYMainWindow 1.0 it is row 99, and with 1.5 it is (int)148.5 = 148. Larger
			// values are drawn above it because screen Y grows downward.
			int zero_point = (int)(99.0f * MagnifYMainWindow);
			//Class
			System.Drawing.Pen line;

			//Method processing
			switch(GraphNumber)
			{
				// Sensor 0 trace: one point per sample from 0 to end, scaled horizontally by Rect
				// S0X and vertically by Rect S0Y, drawn with ColorNodeGraph0.
				case Const_Graph0:
					//Initialize variable
					//Class
					line = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraph0));
					// The array holds end - first + 1 points, so both ends of the range are
					// included. CalculatedData0 must have an entry at every index from first to
					// end.
					System.Drawing.Point[
						] points = new System.Drawing.Point
						[(int)(end - first + 1)];
					{
						//No Processing
					}
				
					for(int counter = first; counter <= end; counter++)
					{
						//Assign variable
						excess = PDAT_M1Parameter.Data[Const_RemoteNode01].CalculatedData0[counter]
							-
							PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.DisplayMin;
						// X is the sample index times S0X, truncated to int. For example, counter
						// 5 with S0X 0.25 gives 1.25, stored as 1, so neighbouring samples share a
						// pixel column whenever S0X is below 1.
						points[counter - first].X =
							(int)((double)counter * PDAT_M1Parameter.Rect[Const_RemoteNode01].S0X);
						// Y lifts the point above zero_point by S0Y times the distance from
						// DisplayMin. For example, zero_point 99, DisplayMin 10, value 30 and S0Y
						// 2.0 give excess 20 and Y = 99 - 40 = 59. A value below DisplayMin gives
						// a negative excess and lands under the baseline.
						points[counter - first].Y =
							zero_point - (int)
							(PDAT_M1Parameter.Rect[Const_RemoteNode01].S0Y * excess);
					}
		
					//Method excution
					g.DrawLines(line, points);
				break;

				// Sensor 1 uses the same mapping with CalculatedData1, Sensor1.DisplayMin and Rect
				// S1X and S1Y, and it is drawn with the named colour Green.
				case Const_Graph1:
					//Initialize variable
					//Class
					line = new System.Drawing.Pen(System.Drawing.Color.FromName("Green"));
					System.Drawing.Point[
						] points1 = new System.Drawing.Point
						[(int)(end - first + 1)];
					{
						//No Processing
					}
				
					for(int counter = first; counter <= end; counter++)
					{
						//Assign variable
						excess = PDAT_M1Parameter.Data[Const_RemoteNode01].CalculatedData1[counter]
							-
							PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.DisplayMin;
						points1[counter - first].X =
							(int)((double)counter * PDAT_M1Parameter.Rect[Const_RemoteNode01].S1X);
						points1[counter - first].Y =
							zero_point - (int)
							(PDAT_M1Parameter.Rect[Const_RemoteNode01].S1Y * excess);
					}
		
					//Method excution
					g.DrawLines(line, points1);
				break;

				// Sensor 2 uses the same mapping with CalculatedData2, Sensor2.DisplayMin, Rect
				// S2X and S2Y, and the colour named by ColorNodeGraph2.
				case Const_Graph2:
					//Initialize variable
					//Class
					line = new System.Drawing.Pen(System.Drawing.Color.FromName(ColorNodeGraph2));
					System.Drawing.Point[
						] points2 = new System.Drawing.Point
						[(int)(end - first + 1)];
					{
						//No Processing
					}
				
					for(int counter = first; counter <= end; counter++)
					{
						//Assign variable
						excess = PDAT_M1Parameter.Data[Const_RemoteNode01].CalculatedData2[counter]
							-
							PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.DisplayMin;
						points2[counter - first].X =
							(int)((double)counter * PDAT_M1Parameter.Rect[Const_RemoteNode01].S2X);
						points2[counter - first].Y =
							zero_point - (int)
							(PDAT_M1Parameter.Rect[Const_RemoteNode01].S2Y * excess);
					}
		
					//Method excution
					g.DrawLines(line, points2);
				break;

				// Any other GraphNumber draws nothing and creates no pen.
				default:
					//No Processing
				break;
			}
		}

		// <summary>
		// Show_GraphBoxNode01Sensor  (revise)
		// </summary>
		private void Show_GraphBoxNode01Sensor()
		{
			//Component initalize
			labelGraphBoxNode01Sensor.Visible = true;

			//GraphBoxNode01Sensor0
			GraphBoxNode01Sensor0.Visible = true;
			// Each of the three sensor boxes and its panel is made visible whether or not its
			// sensor is active. Only an active sensor has its box cleared and painted; an inactive
			// sensor's box is shown without being drawn here.
			panelGraphBoxNode01Sensor0.Visible = true;

			if( PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Active )
			{
				// Drawing goes through CreateGraphics, so the picture lasts only until the control
				// next repaints itself, and Show_GraphBoxNode01Sensor has to run again to restore
				// it. The background is cleared first and the limit lines go down before the
				// trace, so the trace is painted on top of them.
				System.Drawing.Graphics g =
					GraphBoxNode01Sensor0.CreateGraphics();
				{
					//Backgrounds
					g.Clear(Color.FromName("LightGray"));

					//Limit
					Draw_LimitGraphBoxNode01Sensor(g, Const_Graph0);

					//Graph
					Draw_GraphBoxNode01Sensor(g, Const_Graph0);
				}
				// The Graphics object is released right after drawing and is never kept between
				// calls.
				g.Dispose();
			}

			//GraphBoxNode01Sensor1
			GraphBoxNode01Sensor1.Visible = true;
			// Sensor 1 follows the same show, clear, limits, trace sequence, gated by
			// Sensor1.Active and using Const_Graph1.
			panelGraphBoxNode01Sensor1.Visible = true;

			if( PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Active )
			{
				System.Drawing.Graphics g =
					GraphBoxNode01Sensor1.CreateGraphics();
				{
					//Backgrounds
					g.Clear(Color.FromName("LightGray"));

					//Limit
					Draw_LimitGraphBoxNode01Sensor(g, Const_Graph1);

					//Graph
					Draw_GraphBoxNode01Sensor(g, Const_Graph1);
				}
				g.Dispose();
			}

			//GraphBoxNode01Sensor2
			GraphBoxNode01Sensor2.Visible = true;
			// Sensor 2 follows the same sequence, gated by Sensor2.Active and using Const_Graph2.
			panelGraphBoxNode01Sensor2.Visible = true;

			if( PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Active )
			{
				System.Drawing.Graphics g =
					GraphBoxNode01Sensor2.CreateGraphics();
				{
					//Backgrounds
					g.Clear(Color.FromName("LightGray"));

					//Limit
					Draw_LimitGraphBoxNode01Sensor(g, Const_Graph2);

					//Graph
					Draw_GraphBoxNode01Sensor(g, Const_Graph2);
				}
				g.Dispose();
			}
		}

		// <summary>
		// Erase_GraphBoxNode01Sensor(private void)
		// </summary>
		private void Erase_GraphBoxNode01Sensor()
		{
			//Component initalize
			labelGraphBoxNode01Sensor.Visible = false;

			//GraphBoxNode01Sensor
			GraphBoxNode01Sensor0.Visible = false;
			// Only visibility changes here; the controls are not disposed, so
			// Show_GraphBoxNode01Sensor can display them again without recreating them.
			panelGraphBoxNode01Sensor0.Visible = false;
			GraphBoxNode01Sensor1.Visible = false;
			panelGraphBoxNode01Sensor1.Visible = false;
			GraphBoxNode01Sensor2.Visible = false;
			panelGraphBoxNode01Sensor2.Visible = false;
		}

		// <summary>
		// Creat_labelPermitMax01 メソッド（revise）
		// </summary>
		private void Creat_labelPermitMax01()
		{
			//Dispose
			if( labelPermitMax01 != null )
			{
				// The earlier label is disposed before the field is replaced, so repeated calls do
				// not stack labels on panelNode01.
				labelPermitMax01.Dispose();
			}
		
			//Initialize
			labelPermitMax01 = new System.Windows.Forms.Label();
		
			//Set up
			panelNode01.Controls.Add(labelPermitMax01);
			// Positions are given in base units and scaled per axis. For example,
			// MagnifXMainWindow 1.5 places this label at x = 330, and MagnifYMainWindow 1.5 places
			// it at y = 9.
			labelPermitMax01.Location = new
				System.Drawing.Point(
				(int)(220.0f * MagnifXMainWindow), (int)(6.0f * MagnifYMainWindow)
				);
			// The font scales with MagnifFontSize, so at 1.2 the 9-point base becomes 10.8 points.
			labelPermitMax01.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
			labelPermitMax01.AutoSize = true;
		
			//Setting
			switch(PDAT_M1Parameter.Remote[Const_RemoteNode01].DispSensor)
			{
				// DispSensor chooses which sensor's permitted maximum and unit are shown. Any
				// other value leaves the new label with no text, yet it is still made visible at
				// the end.
				case Const_Graph0:
					// The caption is prepended to the format string returned by
					// EnumFormat_SensorKind, and that combined string is then filled with
					// PermittedMax and Unit.
					labelPermitMax01.Text = string.Format("許容上限  " +
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.PermittedMax,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Unit
						);
				break;

				case Const_Graph1:
					labelPermitMax01.Text = string.Format("許容上限  " +
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.PermittedMax,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Unit
						);
				break;

				case Const_Graph2:
					labelPermitMax01.Text = string.Format("許容上限  " +
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.PermittedMax,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Unit
						);
				break;

				default:
					//No Process
				break;
			}
			labelPermitMax01.Visible = true;
		}

		// <summary>
		// Creat_labelPermitMin01 メソッド（revise）
		// </summary>
		private void Creat_labelPermitMin01()
		{
			//Dispose
			if( labelPermitMin01 != null )
			{
				// Same replace-on-recreate pattern as the maximum label. This label sits further
				// right, at base x 420.
				labelPermitMin01.Dispose();
			}
		
			//Initialize
			labelPermitMin01 = new System.Windows.Forms.Label();
		
			//Set up
			panelNode01.Controls.Add(labelPermitMin01);
			labelPermitMin01.Location = new
				System.Drawing.Point(
				(int)(420.0f * MagnifXMainWindow), (int)(6.0f * MagnifYMainWindow));
			labelPermitMin01.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
			labelPermitMin01.AutoSize = true;
		
			//Setting
			switch(PDAT_M1Parameter.Remote[Const_RemoteNode01].DispSensor)
			{
				// The selection by DispSensor matches the maximum label, but this one shows
				// PermittedMin under its own caption.
				case Const_Graph0:
					labelPermitMin01.Text = string.Format("許容下限　 " +
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.PermittedMin,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Unit
						);
				break;

				case Const_Graph1:
					labelPermitMin01.Text = string.Format("許容下限　 " +
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.PermittedMin,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Unit
						);
				break;

				case Const_Graph2:
					labelPermitMin01.Text = string.Format("許容下限　 " +
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.PermittedMin,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Unit
						);
				break;

				default:
					//No Process
				break;
			}
			labelPermitMin01.Visible = true;
		}

		// <summary>
		// Creat_labelYDispMax01 メソッド（revise）
		// </summary>
		private void Creat_labelYDispMax01()
		{
			//Dispose
			if( labelYDispMax01 != null )
			{
				// Same replace-on-recreate pattern. This label sits above the graph at base
				// position (120, 18).
				labelYDispMax01.Dispose();
			}
		
			//Initialize
			labelYDispMax01 = new System.Windows.Forms.Label();
		
			//Set up
			panelNode01.Controls.Add(labelYDispMax01);
			labelYDispMax01.Location = new
				System.Drawing.Point(
				(int)(120.0f * MagnifXMainWindow), (int)(18.0f * MagnifYMainWindow));
			labelYDispMax01.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
			labelYDispMax01.AutoSize = true;
		
			//Setting
			switch(PDAT_M1Parameter.Remote[Const_RemoteNode01].DispSensor)
			{
				case Const_Graph0:
					// Unlike the permit labels there is no caption: the sensor-kind format string
					// is used as is, filled with DisplayMax and Unit.
					labelYDispMax01.Text = string.Format(
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.DisplayMax,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Unit
						);
				break;

				case Const_Graph1:
					labelYDispMax01.Text = string.Format(
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.DisplayMax,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Unit
						);
				break;

				case Const_Graph2:
					labelYDispMax01.Text = string.Format(
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.DisplayMax,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Unit
						);
				break;

				default:
					//No Process
				break;
			}
			labelYDispMax01.Visible = true;
		}

		// <summary>
		// Creat_labelYDispMin01 メソッド（revise）
		// </summary>
		private void Creat_labelYDispMin01()
		{
			//Dispose
			if( labelYDispMin01 != null )
			{
				// Same pattern, placed low on the panel at base y 285.
				labelYDispMin01.Dispose();
			}
		
			//Initialize
			labelYDispMin01 = new System.Windows.Forms.Label();
		
			//Set up
			panelNode01.Controls.Add(labelYDispMin01);
			labelYDispMin01.Location = new
				System.Drawing.Point(
				(int)(125.0f * MagnifXMainWindow), (int)(285.0f * MagnifYMainWindow));
			labelYDispMin01.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
			labelYDispMin01.AutoSize = true;
		
			//Setting
			switch(PDAT_M1Parameter.Remote[Const_RemoteNode01].DispSensor)
			{
				case Const_Graph0:
					// Shows DisplayMin, the value that Draw_GraphBoxNode01Sensor places on its
					// zero_point row.
					labelYDispMin01.Text = string.Format(
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.DisplayMin,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor0.Unit
						);
				break;

				case Const_Graph1:
					labelYDispMin01.Text = string.Format(
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.DisplayMin,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor1.Unit
						);
				break;

				case Const_Graph2:
					labelYDispMin01.Text = string.Format(
						PDAT_C1Constant.EnumFormat_SensorKind(
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Kind, Const_Graph0),
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.DisplayMin,
						PDAT_M1Parameter.Remote[Const_RemoteNode01].Sensor2.Unit
						);
				break;

				default:
					//No Process
				break;
			}
			labelYDispMin01.Visible = true;
		}

		// <summary>
		// Creat_labelXDispMax01 メソッド（revise）
		// </summary>
		private void Creat_labelXDispMax01()
		{
			//Dispose
			if( labelXDispMax01 != null )
			{
				// Same pattern; this label marks the right end of the time axis at base position
				// (490, 298).
				labelXDispMax01.Dispose();
			}
		
			//Initialize
			labelXDispMax01 = new System.Windows.Forms.Label();
		
			//Set up
			panelNode01.Controls.Add(labelXDispMax01);
			labelXDispMax01.Location = new
				System.Drawing.Point(
				(int)(490.0f * MagnifXMainWindow), (int)(298.0f * MagnifYMainWindow));
			labelXDispMax01.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
			labelXDispMax01.AutoSize = true;
		
			//Set up
			DateTime dt = new DateTime();
			// The span is 2048 times Sampling divided by 1000 in unsigned integer arithmetic, so
			// any fraction is dropped before it becomes seconds. For example, Sampling 1500 gives
			// 3072 seconds and Sampling 60000 gives 122880 seconds. After this span is added to
			// the default DateTime, new TimeSpan(dt.Ticks).Days gives whole days and Hour and
			// Minute give the rest. So 122880 seconds shows as 1 day, 10 hours, 8 minutes, and
			// seconds are never passed to FormatNodelabelXDispMax.
			dt = dt.AddSeconds(
				(double)(2048ul * PDAT_M1Parameter.Remote[Const_RemoteNode01].Sampling / 1000ul));

			//Setting
			labelXDispMax01.Text = string.Format(FormatNodelabelXDispMax,
				new TimeSpan(dt.Ticks).Days, dt.Hour,dt. Minute
				);
			labelXDispMax01.Visible = true;
		}

		// <summary>
		// Creat_labelXDispMin01 メソッド（revise）
		// </summary>
		private void Creat_labelXDispMin01()
		{
			//Dispose
			if( labelXDispMin01 != null )
			{
				labelXDispMin01.Dispose();
			}
		
			//Initialize
			labelXDispMin01 = new System.Windows.Forms.Label();
		
			//Set up
			panelNode01.Controls.Add(labelXDispMin01);
			// The left end of the time axis shows fixed text from NameNodelabelXDispMin rather
			// than a computed value.
			labelXDispMin01.Location = new
				System.Drawing.Point(
				(int)(175.0f * MagnifXMainWindow), (int)(298.0f * MagnifYMainWindow));
			labelXDispMin01.Font = new Font(BasicFontName, 9.0f * MagnifFontSize);
			labelXDispMin01.AutoSize = true;
		
			//Setting
			labelXDispMin01.Text = NameNodelabelXDispMin;
			labelXDispMin01.Visible = true;
		}



		// <summary>
		// Creat_richTextBoxNode01 FUNCTION
		// </summary>
		private void Creat_richTextBoxNode01()
		{
			// Same dispose-then-recreate pattern as the labels, so only one information box exists
			// on panelNode01 at a time.
			if( richTextBoxNode01 != null )
			{
				richTextBoxNode01.Dispose();
			}
			richTextBoxNode01 =  new System.Windows.Forms.RichTextBox();

			panelNode01.Controls.Add(richTextBoxNode01);
			// The box covers most of the panel, from base (124, 4) with size 505 by 305, over the
			// area where the graph captions are placed.
			richTextBoxNode01.Location = new Point((int)(124.0f * MagnifXMainWindow), (int)(4.0f * MagnifYMainWindow));
			richTextBoxNode01.Size = new System.Drawing.Size((int)(505.0f * MagnifXMainWindow), (int)(305.0f * MagnifYMainWindow));
			richTextBoxNode01.Font = new System.Drawing.Font(BasicFontName,8.0f * MagnifFontSize);
			// Hovering over this box completes a drag-and-drop onto node 01: the handler reads the
			// dropped-button flags.
			richTextBoxNode01.MouseHover += new System.EventHandler(richTextBoxNode01_MouseHover);
			// The box is created hidden.
			richTextBoxNode01.Visible = false;
		}

		// <summary>
		// richTextBoxNode01_MouseHover  (revise)
		// </summary>
		private void richTextBoxNode01_MouseHover(object sender, System.EventArgs e)
		{
			//Boc1.product condition
			if( ProductButtonDropped )
			{
				// The flags are already set when the pointer arrives. On hover each pending
				// product, node or lot drop is applied to node 01 and its flag is cleared, so a
				// later hover does not apply it again. A pending sensor drop is cleared on every
				// hover without being applied.
				PDAT_M1Parameter.DestinationRemote = Const_RemoteNode01;
				// DestinationRemote is set to node 01 first and then passed to
				// Assign_ProductCondition.
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}

			//Product setting
			if( NodeButtonDropped )
			{
				// After a node drop both selection panels are disposed; the node is assigned only
				// to an open condition panel, so not here.
				PDAT_M1Parameter.DestinationRemote = Const_RemoteNode01;
				// DestinationRemote is updated before Assign_RemoteNode runs, and the flag is
				// cleared before the two node panels are disposed.
				Assign_RemoteNode();
				NodeButtonDropped = false;

				//Dispose
				Dispose_panelRemoteNodeSelect();
				Dispose_panelRemoteNodeContent();
			}

			//LotNumberButtonDropped
			if( LotNumberButtonDropped )
			{
				// Lot drops use DestinationLot and Const_LotNumberNode01 instead of the remote
				// index.
				PDAT_M1Parameter.DestinationLot = Const_LotNumberNode01;
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
			}

			//Sensor
			SensorButtonDropped = false;
		}

		// <summary>
		// Init_PanelNode01 FUNCTION
		// </summary>
		private void Init_PanelNode01()
		{
			//Measurement Front Surface
			Creat_buttonSelect01();
			// Builds the node 01 measurement panel in three groups: the front-surface buttons and
			// labels, then the graph with its captions and sensor boxes, and finally the
			// information box and the large warning panel. The Creat_ methods defined here dispose
			// any earlier instance, so running this again replaces those controls instead of
			// adding duplicates.
			Creat_buttonTest01();
			Creat_labelMAC01();
			Creat_labelNodeSite01();
			Creat_labelNodeLotNumber01();
			Creat_labelProductName01();
			Creat_buttonR01S0();
			Creat_buttonR01S1();
			Creat_buttonR01S2();
			Creat_labelUnitR01S0();
			Creat_labelUnitR01S1();
			Creat_labelUnitR01S2();


			//Graph
			Creat_labelPermitMax01();
			// The caption labels read DispSensor, Sampling and the sensor limits only when they
			// are created, so they show the values current when Init_PanelNode01 runs.
			Creat_labelPermitMin01();
			Creat_labelYDispMax01();
			Creat_labelYDispMin01();
			Creat_labelXDispMax01();
			Creat_labelXDispMin01();
			Creat_buttonWarning01();
			Creat_GraphBoxNode01();
			Creat_labelGraphBoxNode01Sensor();
			Creat_GraphBoxNode01Sensor();

			//Information
			Creat_richTextBoxNode01();

			//Large Warning
			Creat_panelLargeWarning01();
		}

		// <summary>
		// Dispose_PanelNode01 FUNCTION
		// </summary>
		private void Dispose_PanelNode01()
		{
			//Measurement.front surface
			if( buttonSelect01 != null ){ buttonSelect01.Dispose(); }
			// Each control is disposed only if its field is non-null. The fields are not reset, so
			// they still refer to the disposed controls afterwards, and the Creat_ methods will
			// call Dispose on them again before replacing them.
			if( buttonTest01 != null ){ buttonTest01.Dispose(); }
			if( labelMAC01 != null ){ labelMAC01.Dispose(); }
			if( labelNodeName01 != null ){ labelNodeName01.Dispose(); }
			if( labelNodeSite01 != null ){ labelNodeSite01.Dispose(); }
			if( labelNodeLotNumber01 != null ){ labelNodeLotNumber01.Dispose(); }
			if( labelProductName01 != null ){ labelProductName01.Dispose(); }
			if( buttonR01S0 != null ){ buttonR01S0.Dispose(); }
			if( buttonR01S1 != null ){ buttonR01S1.Dispose(); }
			if( buttonR01S2 != null ){ buttonR01S2.Dispose(); }
			if( labelUnitR01S0 != null ){ labelUnitR01S0.Dispose(); }
			if( labelUnitR01S1 != null ){ labelUnitR01S1.Dispose(); }
			if( labelUnitR01S2 != null ){ labelUnitR01S2.Dispose(); }


			//Graph
			if( labelPermitMax01 != null ){ labelPermitMax01.Dispose(); }
			if( labelPermitMin01 != null ){ labelPermitMin01.Dispose(); }
			if( labelYDispMax01 != null ){ labelYDispMax01.Dispose(); }
			if( labelYDispMin01 != null ){ labelYDispMin01.Dispose(); }
			if( labelXDispMax01 != null ){ labelXDispMax01.Dispose(); }
			if( labelXDispMin01 != null ){ labelXDispMin01.Dispose(); }
			if( buttonWarning01 != null ){ buttonWarning01.Dispose(); }
			if( panelLargeWarning01 != null ){ panelLargeWarning01.Dispose(); }
			if( GraphBoxNode01 != null ){ GraphBoxNode01.Dispose(); }
			if( labelGraphBoxNode01Sensor != null ){ labelGraphBoxNode01Sensor.Dispose(); }
			// These are the boxes Show_GraphBoxNode01Sensor draws into; they must be recreated
			// before it runs again, because CreateGraphics cannot be called on a disposed control.
			if( GraphBoxNode01Sensor0 != null ){ GraphBoxNode01Sensor0.Dispose(); }
			if( GraphBoxNode01Sensor1 != null ){ GraphBoxNode01Sensor1.Dispose(); }
			if( GraphBoxNode01Sensor2 != null ){ GraphBoxNode01Sensor2.Dispose(); }

			//Information
			if( richTextBoxNode01 != null ){ richTextBoxNode01.Dispose(); }
		}

		// <summary>
		// Creat_buttonConNode01Active メソッド（revise）
		// </summary>
		private void Creat_buttonConNode01Active()
		{
			//Dispose
			if( buttonConNode01Active != null )
			{
				// Same dispose-then-recreate pattern, on panelConNode01 this time; the new button
				// gets a fresh Click handler, so clicks are handled only once.
				buttonConNode01Active.Dispose();
			}
		
			//Initialize
			buttonConNode01Active = new System.Windows.Forms.Button();
		
			//Set up
			panelConNode01.Controls.Add(buttonConNode01Active);
			buttonConNode01Active.Location = new
				System.Drawing.Point(
				(int)(3.0f * MagnifXMainWindow), (int)(5.0f * MagnifYMainWindow));
			buttonConNode01Active.Size = new
				System.Drawing.Size(
				(int)(68.0f * MagnifXMainWindow), (int)(25.0f * MagnifYMainWindow));
			buttonConNode01Active.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
		
			//Setting
			buttonConNode01Active.Text =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].Active ? NamePosbuttonConNodeActive :"停止中";
			// Text and colour follow Active: NamePosbuttonConNodeActive with ColorOnColor when
			// true, and the stopped caption with ColorOffColor when false.
			buttonConNode01Active.BackColor =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].Active ? ColorOnColor : ColorOffColor;
		
			//Click event handling
			buttonConNode01Active.Click +=
				new EventHandler(buttonConNode01Active_Click);		
		}

		// <summary>
		// buttonConNode01Active_Click メソッド（revise）
		// </summary>
		private void buttonConNode01Active_Click(object sender, System.EventArgs e)
		{
			//Setting information
			PDAT_M1Parameter.Remote[Const_RemoteNode01].Active =
				!PDAT_M1Parameter.Remote[Const_RemoteNode01].Active;

			//Display
			buttonConNode01Active.Text =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].Active ? NamePosbuttonConNodeActive :"停止中";
			// The click flips the shared Active flag and then repaints the button from the new
			// value. Unlike the site and lot edits, it does not set ParamChanged.
			buttonConNode01Active.BackColor =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].Active ? ColorOnColor : ColorOffColor;
		}

		// <summary>
		// Creat_buttonConNode01MesureStatus メソッド（revise）
		// </summary>
		private void Creat_buttonConNode01MesureStatus()
		{
			//Dispose
			if( buttonConNode01MesureStatus != null )
			{
				// Same pattern as the Active button, placed beside it at base x 73 with the same
				// size.
				buttonConNode01MesureStatus.Dispose();
			}
		
			//Initialize
			buttonConNode01MesureStatus = new System.Windows.Forms.Button();
		
			//Set up
			panelConNode01.Controls.Add(buttonConNode01MesureStatus);
			buttonConNode01MesureStatus.Location = new
				System.Drawing.Point(
				(int)(73.0f * MagnifXMainWindow), (int)(5.0f * MagnifYMainWindow));
			buttonConNode01MesureStatus.Size = new
				System.Drawing.Size(
				(int)(68.0f * MagnifXMainWindow), (int)(25.0f * MagnifYMainWindow));
			buttonConNode01MesureStatus.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
		
			//Setting
			buttonConNode01MesureStatus.Text =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].MeasureStatus ? NamePosbuttonConNodeMesureStatus : "停止中";
			// Text and colour follow MeasureStatus, with the same on and off colours as the Active
			// button.
			buttonConNode01MesureStatus.BackColor =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].MeasureStatus ? ColorOnColor : ColorOffColor;

			//Click event handling
			buttonConNode01MesureStatus.Click +=
				new EventHandler(buttonConNode01MesureStatus_Click);
		}

		// <summary>
		// buttonConNode01MesureStatus_Click メソッド（revise）
		// </summary>
		private void buttonConNode01MesureStatus_Click(object sender, System.EventArgs e)
		{
			//Setting information
			PDAT_M1Parameter.Remote[Const_RemoteNode01].MeasureStatus =
				!PDAT_M1Parameter.Remote[Const_RemoteNode01].MeasureStatus;

			//Display
			buttonConNode01MesureStatus.Text =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].MeasureStatus ? NamePosbuttonConNodeMesureStatus : "停止中";
			// The handler flips MeasureStatus and redraws the button from it, again without
			// setting ParamChanged.
			buttonConNode01MesureStatus.BackColor =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].MeasureStatus ? ColorOnColor : ColorOffColor;
		}

		// <summary>
		// Creat_labelConNode01NetworkAddress メソッド（revise）
		// </summary>
		private void Creat_labelConNode01NetworkAddress()
		{
			//Dispose
			if( labelConNode01NetworkAddress != null )
			{
				// The status labels are stacked 20 base units apart, from y 32 down to y 132.
				labelConNode01NetworkAddress.Dispose();
			}
		
			//Initialize
			labelConNode01NetworkAddress = new System.Windows.Forms.Label();
		
			//Set up
			panelConNode01.Controls.Add(labelConNode01NetworkAddress);
			labelConNode01NetworkAddress.Location = new
				System.Drawing.Point(
				(int)(2.0f * MagnifXMainWindow), (int)(32.0f * MagnifYMainWindow));
			labelConNode01NetworkAddress.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// NetworkAddress element 1 fills the first placeholder of
			// FormatlabelConNodeNetworkAddress and element 0 the second.
			labelConNode01NetworkAddress.AutoSize = true;
		
			//Setting
			labelConNode01NetworkAddress.Text =
				string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[Const_RemoteNode01].NetworkAddress[1],
				PDAT_M1Parameter.Remote[Const_RemoteNode01].NetworkAddress[0]
				);
		}

		// <summary>
		// Creat_labelConNode01MacAddress メソッド（revise）
		// </summary>
		private void Creat_labelConNode01MacAddress()
		{
			//Dispose
			if( labelConNode01MacAddress != null )
			{
				labelConNode01MacAddress.Dispose();
			}
		
			//Initialize
			labelConNode01MacAddress = new System.Windows.Forms.Label();
		
			//Set up
			panelConNode01.Controls.Add(labelConNode01MacAddress);
			labelConNode01MacAddress.Location = new
				System.Drawing.Point(
				(int)(2.0f * MagnifXMainWindow), (int)(52.0f * MagnifYMainWindow));
			labelConNode01MacAddress.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// The MAC value is turned into text by EnumName_MAC and shown after a fixed MAC
			// caption.
			labelConNode01MacAddress.AutoSize = true;
		
			//Setting
			labelConNode01MacAddress.Text =
				string.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[Const_RemoteNode01].MacAddress)
				);
		}

		// <summary>
		// Creat_labelConNode01RemoteName メソッド（revise）
		// </summary>
		private void Creat_labelConNode01RemoteName()
		{
			//Dispose
			if( labelConNode01RemoteName != null )
			{
				labelConNode01RemoteName.Dispose();
			}
		
			//Initialize
			labelConNode01RemoteName = new System.Windows.Forms.Label();
		
			//Set up
			panelConNode01.Controls.Add(labelConNode01RemoteName);
			labelConNode01RemoteName.Location = new
				System.Drawing.Point(
				(int)(2.0f * MagnifXMainWindow), (int)(72.0f * MagnifYMainWindow));
			labelConNode01RemoteName.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// This label has no click handler, so the remote name cannot be edited in place,
			// unlike the site, lot number and product name.
			labelConNode01RemoteName.AutoSize = true;
		
			//Setting
			labelConNode01RemoteName.Text =
				string.Format(FormatlabelConNodeRemoteName,
				PDAT_M1Parameter.Remote[Const_RemoteNode01].RemoteName
				);
		}

		// <summary>
		// Creat_labelConNode01RemoteSite メソッド（revise）
		// </summary>
		private void Creat_labelConNode01RemoteSite()
		{
			//Dispose
			if( labelConNode01RemoteSite != null )
			{
				labelConNode01RemoteSite.Dispose();
			}
		
			//Initialize
			labelConNode01RemoteSite = new System.Windows.Forms.Label();
		
			//Set up
			panelConNode01.Controls.Add(labelConNode01RemoteSite);
			labelConNode01RemoteSite.Location = new
				System.Drawing.Point(
				(int)(2.0f * MagnifXMainWindow), (int)(92.0f * MagnifYMainWindow));
			labelConNode01RemoteSite.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// A click starts the in-place edit: labelConNode01RemoteSite_Click replaces the label
			// text with NamelabelConNodeRemoteSite and opens Creat_textBoxConNode01RemoteSite over
			// the rest of the row.
			labelConNode01RemoteSite.AutoSize = true;
		
			//Setting
			labelConNode01RemoteSite.Text =
				string.Format(FormatlabelConNodeRemoteSite,
				PDAT_M1Parameter.Remote[Const_RemoteNode01].RemoteSite
				);

			//Click event
			labelConNode01RemoteSite.Click +=
				new EventHandler(labelConNode01RemoteSite_Click);
		}

		// <summary>
		// labelConNode01RemoteSite_Click メソッド（revise）
		// </summary>
		private void labelConNode01RemoteSite_Click(object sender, System.EventArgs e)
		{
			//Dispose
			labelConNode01RemoteSite.Text = NamelabelConNodeRemoteSite;

			//Sub method processing
			Creat_textBoxConNode01RemoteSite();
		}

		// <summary>
		// Creat_textBoxConNode01RemoteSite メソッド（revise）
		// </summary>
		private void Creat_textBoxConNode01RemoteSite()
		{
			//Dispose
			if( textBoxConNode01RemoteSite != null )
			{
				// Any edit box left from an earlier click is disposed first, so repeated clicks
				// leave one box.
				textBoxConNode01RemoteSite.Dispose();
			}
		
			//Initialize
			textBoxConNode01RemoteSite = new System.Windows.Forms.TextBox();
		
			//Set up
			panelConNode01.Controls.Add(textBoxConNode01RemoteSite);
			// The box starts at base x 32 on the label's row, y 92, to the right of the short
			// caption the click left in the label. BringToFront keeps it above the label it
			// overlaps.
			textBoxConNode01RemoteSite.Location = new
				System.Drawing.Point(
				(int)(32.0f * MagnifXMainWindow), (int)(92.0f * MagnifYMainWindow));
			textBoxConNode01RemoteSite.Size = new
				System.Drawing.Size(
				(int)(110.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01RemoteSite.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode01RemoteSite.BringToFront();
			// Focus is requested so typing goes to the box. The current RemoteSite is loaded as
			// the starting text, and a double-click commits it.
			textBoxConNode01RemoteSite.Focus();
		
			//Setting
			textBoxConNode01RemoteSite.Text =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].RemoteSite
				;

			//Dubble_Click Handler
			textBoxConNode01RemoteSite.DoubleClick +=
				new EventHandler(textBoxConNode01RemoteSite_DoubleClick);
		}

		// <summary>
		// Creat_labelConNode01LotNumber メソッド（revise）
		// </summary>
		private void Creat_labelConNode01LotNumber()
		{
			//Dispose
			if( labelConNode01LotNumber != null )
			{
				labelConNode01LotNumber.Dispose();
			}
		
			//Initialize
			labelConNode01LotNumber = new System.Windows.Forms.Label();
		
			//Set up
			panelConNode01.Controls.Add(labelConNode01LotNumber);
			labelConNode01LotNumber.Location = new
				System.Drawing.Point(
				(int)(2.0f * MagnifXMainWindow), (int)(112.0f * MagnifYMainWindow));
			labelConNode01LotNumber.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// A click starts the same edit sequence as the site label: the label shows a fixed
			// caption and a text box opens beside it.
			labelConNode01LotNumber.AutoSize = true;
		
			//Setting
			labelConNode01LotNumber.Text =
				string.Format(FormatlabelConNodeLotNumber,
				PDAT_M1Parameter.Remote[Const_RemoteNode01].LotNumber
				);

			//Click event
			labelConNode01LotNumber.Click +=
				new EventHandler(labelConNode01LotNumber_Click);
		}

		// <summary>
		// labelConNode01LotNumber_Click メソッド（revise）
		// </summary>
		private void labelConNode01LotNumber_Click(object sender, System.EventArgs e)
		{
			//Dispose
			labelConNode01LotNumber.Text = "ロット番号";

			//Sub method processing
			Creat_textBoxConNode01LotNumber();
		}

		// <summary>
		// Creat_textBoxConNode01LotNumber メソッド（revise）
		// </summary>
		private void Creat_textBoxConNode01LotNumber()
		{
			//Dispose
			if( textBoxConNode01LotNumber != null )
			{
				// Any earlier lot number box is disposed, so repeated clicks leave one box.
				textBoxConNode01LotNumber.Dispose();
			}
		
			//Initialize
			textBoxConNode01LotNumber = new System.Windows.Forms.TextBox();
		
			//Set up
			panelConNode01.Controls.Add(textBoxConNode01LotNumber);
			// The box starts at base x 47, further right than the site box to leave room for the
			// longer caption, on the label's row at y 112.
			textBoxConNode01LotNumber.Location = new
				System.Drawing.Point(
				(int)(47.0f * MagnifXMainWindow), (int)(112.0f * MagnifYMainWindow));
			textBoxConNode01LotNumber.Size = new
				System.Drawing.Size(
				(int)(95.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode01LotNumber.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			textBoxConNode01LotNumber.BringToFront();
			// Focus and BringToFront work as for the site box; the stored LotNumber becomes the
			// starting text.
			textBoxConNode01LotNumber.Focus();
		
			//Setting
			textBoxConNode01LotNumber.Text =
				PDAT_M1Parameter.Remote[Const_RemoteNode01].LotNumber
				;

			//Dubble_Click Handler
			textBoxConNode01LotNumber.DoubleClick +=
				new EventHandler(textBoxConNode01LotNumber_DoubleClick);
		}

		// <summary>
		// textBoxConNode01LotNumber_DoubleClick メソッド（revise）
		// </summary>
		private void textBoxConNode01LotNumber_DoubleClick(object sender, System.EventArgs e)
		{
			// An empty box leaves LotNumber and ParamChanged unchanged. Any other text is stored
			// and flagged for saving.
			if( textBoxConNode01LotNumber.Text != string.Empty )
			{
				//Assign_LotNumber
				PDAT_M1Parameter.Remote[Const_RemoteNode01].LotNumber = textBoxConNode01LotNumber.Text;

				//Save
				PDAT_M1Parameter.ParamChanged = true;
			}

			//Dispose
			labelConNode01LotNumber.Text = string.Format(FormatlabelConNodeLotNumber,
				PDAT_M1Parameter.Remote[Const_RemoteNode01].LotNumber);
			// The label is rebuilt from the stored value before the box is disposed, so committing
			// an empty box shows the previous lot number again.
			textBoxConNode01LotNumber.Dispose();
		}

		// <summary>
		// textBoxConNode01RemoteSite_DoubleClick メソッド（revise）
		// </summary>
		private void textBoxConNode01RemoteSite_DoubleClick(object sender, System.EventArgs e)
		{
			// As with the lot number, an empty entry keeps the old RemoteSite and does not set
			// ParamChanged.
			if( textBoxConNode01RemoteSite.Text != string.Empty )
			{
				PDAT_M1Parameter.Remote[Const_RemoteNode01].RemoteSite = textBoxConNode01RemoteSite.Text;

				//Save
				PDAT_M1Parameter.ParamChanged = true;
			}

			//Dispose
			labelConNode01RemoteSite.Text = string.Format(FormatlabelConNodeRemoteSite,
				PDAT_M1Parameter.Remote[Const_RemoteNode01].RemoteSite);
			// The site label is restored from the stored RemoteSite, and only then is the edit box
			// disposed.
			textBoxConNode01RemoteSite.Dispose();
		}



		// <summary>
		// Creat_labelConNode01ProductName メソッド（revise）
		// </summary>
		private void Creat_labelConNode01ProductName()
		{
			//Dispose
			if( labelConNode01ProductName != null )
			{
				// Same replace-on-recreate pattern, on the bottom row of the status panel at base
				// y 132.
				labelConNode01ProductName.Dispose();
			}
		
			//Initialize
			labelConNode01ProductName = new System.Windows.Forms.Label();
		
			//Set up
			panelConNode01.Controls.Add(labelConNode01ProductName);
			labelConNode01ProductName.Location = new
				System.Drawing.Point(
				(int)(2.0f * MagnifXMainWindow), (int)(132.0f * MagnifYMainWindow));
			labelConNode01ProductName.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// Clicking this label shows the caption 製品 in it and creates the edit box through
			// Creat_textBoxConNode01ProductName.
			labelConNode01ProductName.AutoSize = true;
		
			//Setting
			labelConNode01ProductName.Text =
				string.Format(FormatlabelConNodeProductName,
				PDAT_M1Parameter.Remote[Const_RemoteNode01].ProductName
				)
				;

			//Click event
			labelConNode01ProductName.Click +=
				new EventHandler(labelConNode01ProductName_Click);
		}

		// <summary>
		// labelConNode01ProductName_Click メソッド（revise）
		// </summary>
		private void labelConNode01ProductName_Click(object sender, System.EventArgs e)
		{
			//Dispose
			labelConNode01ProductName.Text = "製品";

			//Sub method processing
			Creat_textBoxConNode01ProductName();
		}
	}



}
