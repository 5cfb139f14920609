/*
 * Builds and draws the display for remote node 6: a main graph box, a hidden sensor summary label,
 * three stacked sensor rows and an upper-limit label, all placed in panelNode06. Each sensor row
 * is a colored info panel holding display, unit and location labels, next to a graph box. The
 * Creat_ methods dispose any earlier control and rebuild it from PDAT_M1Parameter.Remote[6],
 * scaling design coordinates by MagnifXMainWindow and MagnifYMainWindow. They must run before
 * Show_GraphBoxNode06Sensor and Erase_GraphBoxNode06Sensor, which set visibility on those controls
 * directly. Sensor graphs are drawn by the Paint handlers and by the Show method, both calling the
 * limit-line and data-line routines with a sensor index from 0 to 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form	
	{
		// 初期化（定数）---------------------------------------------------


        
        // #20230317-1 X-TI-A対応

		// パーツの宣言(control) --------------------------------------------
		// panelNode06
		private System.Windows.Forms.Panel		panelNode06;

		// labelPermitMax06
		private System.Windows.Forms.Label		labelPermitMax06;

		// panelLargeWarning06
		private System.Windows.Forms.Panel		panelLargeWarning06;

		// GraphBoxNode06
        private System.Windows.Forms.PictureBox	GraphBoxNode06;
		// labelGraphBoxNode06Sensor
		private System.Windows.Forms.Label		labelGraphBoxNode06Sensor;

		// panelGraphBoxNode06Sensor0
		private System.Windows.Forms.Panel		panelGraphBoxNode06Sensor0;

		// panelGraphBoxNode06Sensor1
		private System.Windows.Forms.Panel		panelGraphBoxNode06Sensor1;
		// panelGraphBoxNode06Sensor2
		private System.Windows.Forms.Panel		panelGraphBoxNode06Sensor2;

		// labelGraphBoxNode06Display0
		private System.Windows.Forms.Label		labelGraphBoxNode06Display0;
		// labelGraphBoxNode06Display1
		private System.Windows.Forms.Label		labelGraphBoxNode06Display1;
		// labelGraphBoxNode06Display2
		private System.Windows.Forms.Label		labelGraphBoxNode06Display2;

		// labelGraphBoxNode06Unit0
		private System.Windows.Forms.Label		labelGraphBoxNode06Unit0;
		// labelGraphBoxNode06Unit1
		private System.Windows.Forms.Label		labelGraphBoxNode06Unit1;
		// labelGraphBoxNode06Unit2
		private System.Windows.Forms.Label		labelGraphBoxNode06Unit2;

		// labelGraphBoxNode06Place0
		private System.Windows.Forms.Label		labelGraphBoxNode06Place0;
		// labelGraphBoxNode06Place1
		private System.Windows.Forms.Label		labelGraphBoxNode06Place1;
		// labelGraphBoxNode06Place2
		private System.Windows.Forms.Label		labelGraphBoxNode06Place2;

		// GraphBoxNode06Sensor0
        private System.Windows.Forms.PictureBox	GraphBoxNode06Sensor0;
		// GraphBoxNode06Sensor1
        private System.Windows.Forms.PictureBox	GraphBoxNode06Sensor1;
		// GraphBoxNode06Sensor2
        private System.Windows.Forms.PictureBox  GraphBoxNode06Sensor2;

		// パーツの宣言、他(variable) -----------------------------------------
		// フィールドを表すボタンを押された時点で ＴＲＵＥ

        private void panelLargeWarning06_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking the warning panel hides it; the panel is not disposed, so it can be
			// made visible again later.
			panelLargeWarning06.Visible = false;
		}

		// ■メソッド（制御 各制御）■-------------------------------------------
		// 制御方法、手段の詳細---------------------------------------------
		// GraphBoxNode06 (PictureBox)-------------------------------------
		private void Creat_GraphBoxNode06()
		{
			// Any earlier box is disposed before a new one is made, so this method can run more
			// than once without keeping the old control and its event handlers alive.
			if(GraphBoxNode06 != null)
				GraphBoxNode06.Dispose();
            GraphBoxNode06 = new System.Windows.Forms.PictureBox();
			panelNode06.Controls.Add(GraphBoxNode06);
			// Positions are design coordinates times the window magnification, truncated to int.
			// With MagnifXMainWindow 1.5 the left edge is (int)(170*1.5) = 255 and the width is
			// (int)(460*1.5) = 690.
			GraphBoxNode06.Location		= new Point((int)( 170f*MagnifXMainWindow), (int)( 25f*MagnifYMainWindow));
			GraphBoxNode06.Size			= new Size( (int)( 460f*MagnifXMainWindow), (int)(270f*MagnifYMainWindow));
			GraphBoxNode06.BorderStyle	= System.Windows.Forms.BorderStyle.FixedSingle;
			GraphBoxNode06.BackColor	= System.Drawing.Color.FromName("LightGray");
			// Handlers are attached to each new instance, because the box they were hooked to
			// before was disposed above.
			GraphBoxNode06.MouseHover	+= new System.EventHandler(this.GraphBoxNode06_MouseHover);
			GraphBoxNode06.Paint		+= new System.Windows.Forms.PaintEventHandler(this.GraphBoxNode06_Paint);
			GraphBoxNode06.Click		+= new System.EventHandler(this.GraphBoxNode06_Click);
			GraphBoxNode06.Visible		= true;
		}

		// GraphBoxNode06----------------------------------------------------
		private void GraphBoxNode06_MouseHover(object sender, EventArgs e)
		{
			// Hover acts as the drop target. A pending product-button drop makes node 6 the
			// destination and applies the product condition to it. The flag is then cleared, so
			// the next hover does nothing.
			if(ProductButtonDropped)
			{
				PDAT_M1Parameter.DestinationRemote = 6;
				Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);
				ProductButtonDropped = false;
			}

			// A dropped node button also targets node 6. It then closes both remote-node panels,
			// clearing the flag before the panels are disposed.
			if(NodeButtonDropped)
			{
				PDAT_M1Parameter.DestinationRemote = 6;
				Assign_RemoteNode();
				NodeButtonDropped = false;
				Dispose_panelRemoteNodeSelect(); 
				Dispose_panelRemoteNodeContent(); 
			}

			// Lot-number drops set DestinationLot rather than DestinationRemote, so a lot
			// assignment leaves the remote destination unchanged.
			if(LotNumberButtonDropped)
			{
				PDAT_M1Parameter.DestinationLot = 6;
				Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);
				LotNumberButtonDropped = false;
			}

			// The sensor drop flag is cleared on every hover without any assignment, so a sensor
			// button dropped on this box is discarded.
			SensorButtonDropped	= false;
        }

		// (09)Label--------------------------------------------------------
		private void Creat_labelGraphBoxNode06Sensor()
		{
			// The label is recreated the same way as the main box and sits in the header strip
			// above the sensor rows. Its font is 9 points scaled by MagnifFontSize.
			if(labelGraphBoxNode06Sensor != null)
				labelGraphBoxNode06Sensor.Dispose();
			labelGraphBoxNode06Sensor = new System.Windows.Forms.Label();
			panelNode06.Controls.Add(labelGraphBoxNode06Sensor);
			labelGraphBoxNode06Sensor.Location	= new Point((int)( 130f*MagnifXMainWindow), (int)(3f*MagnifYMainWindow));
			labelGraphBoxNode06Sensor.Font		= new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize, System.Drawing.FontStyle.Bold);
			labelGraphBoxNode06Sensor.AutoSize	= true;

            // #20230317-1 X-TI-A対応
            string		st0, st1, st2;
			// Each of the three sensor slots supplies its kind name when active, or the shared
			// not-active text otherwise. The three strings are passed in order as the arguments of
			// FormatlabelGraphBoxNodeSensor.
			if(PDAT_M1Parameter.Remote[6].Sensor0.Active == true)
				st0 = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
			else
				st0 = NamelabelGraphBoxNodeSensorNotActive;

			if(PDAT_M1Parameter.Remote[6].Sensor1.Active == true)
				st1 = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
			else
				st1 = NamelabelGraphBoxNodeSensorNotActive;

			if(PDAT_M1Parameter.Remote[6].Sensor2.Active == true)
				st2 = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind);
			else
				st2 = NamelabelGraphBoxNodeSensorNotActive;

			labelGraphBoxNode06Sensor.Text	= string.Format(FormatlabelGraphBoxNodeSensor, st0, st1, st2);

			// The label is created hidden; Show_GraphBoxNode06Sensor makes it visible and
			// Erase_GraphBoxNode06Sensor hides it again.
			labelGraphBoxNode06Sensor.Visible = false;

		}

		// ＧｒａｐｈＢｏｘ-----------------------------------------------
		private void Creat_GraphBoxNode06Sensor()
		{
			// ﾊﾟﾈﾙ 第１センサ
			if(panelGraphBoxNode06Sensor0 != null)
				panelGraphBoxNode06Sensor0.Dispose();
			// Each sensor row is a 79-wide info panel at x=1 and a 553-wide graph box at x=80,
			// both 99 high in design units. Rows start at y=20, 119 and 218, so each begins where
			// the previous one ends (20+99=119).
			panelGraphBoxNode06Sensor0 = new System.Windows.Forms.Panel();
			panelNode06.Controls.Add(panelGraphBoxNode06Sensor0);
			panelGraphBoxNode06Sensor0.Location		= new Point((int)(1f*MagnifXMainWindow), (int)(20f*MagnifYMainWindow));
			panelGraphBoxNode06Sensor0.Size			= new Size( (int)(79f*MagnifXMainWindow), (int)(99f*MagnifYMainWindow));
			// Active sensors color the panel by their kind through EnumColor_SensorKind. Inactive
			// ones fall back to the same LightGray used for the graph boxes.
			panelGraphBoxNode06Sensor0.BackColor	= PDAT_M1Parameter.Remote[6].Sensor0.Active ?
				PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind) :
																	System.Drawing.Color.FromName("LightGray");
			panelGraphBoxNode06Sensor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Every row control is created hidden and is revealed only by
			// Show_GraphBoxNode06Sensor.
			panelGraphBoxNode06Sensor0.Visible		= false;

			if(labelGraphBoxNode06Display0 != null)
				labelGraphBoxNode06Display0.Dispose();
			// The three labels are children of the info panel, so their locations are relative to
			// it and they show and hide along with it.
			labelGraphBoxNode06Display0 = new System.Windows.Forms.Label();
			panelGraphBoxNode06Sensor0.Controls.Add(labelGraphBoxNode06Display0);
			labelGraphBoxNode06Display0.Location		= new Point((int)(2f*MagnifXMainWindow), (int)(10f*MagnifYMainWindow));
			labelGraphBoxNode06Display0.Font			= new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
			labelGraphBoxNode06Display0.AutoSize		= true;
			// The conditional yields the same value as Active, so labels of an inactive sensor are
			// disabled and drawn greyed out.
			labelGraphBoxNode06Display0.Enabled			= PDAT_M1Parameter.Remote[6].Sensor0.Active ? true : false;
			labelGraphBoxNode06Display0.Text			= NameNodebuttonSensor;

			if(labelGraphBoxNode06Unit0 != null)
				labelGraphBoxNode06Unit0.Dispose();
			labelGraphBoxNode06Unit0 = new System.Windows.Forms.Label();
			panelGraphBoxNode06Sensor0.Controls.Add(labelGraphBoxNode06Unit0);
			labelGraphBoxNode06Unit0.Location			= new Point((int)(50f*MagnifXMainWindow), (int)(45F*MagnifYMainWindow));
			labelGraphBoxNode06Unit0.Font				= new System.Drawing.Font(BasicFontName, 7f * MagnifFontSize);
			labelGraphBoxNode06Unit0.AutoSize			= true;
			labelGraphBoxNode06Unit0.Enabled			= PDAT_M1Parameter.Remote[6].Sensor0.Active ? true : false;
			// Unit and location text come from the sensor settings only when the sensor is active.
			// An inactive slot gets empty text instead.
			labelGraphBoxNode06Unit0.Text				= PDAT_M1Parameter.Remote[6].Sensor0.Active ?
																					 PDAT_M1Parameter.Remote[6].Sensor0.Unit : "";

			if(labelGraphBoxNode06Place0 != null)
				labelGraphBoxNode06Place0.Dispose();
			labelGraphBoxNode06Place0 = new System.Windows.Forms.Label();
			panelGraphBoxNode06Sensor0.Controls.Add(labelGraphBoxNode06Place0);
			labelGraphBoxNode06Place0.Location			= new Point((int)(1f*MagnifXMainWindow), (int)(65f*MagnifYMainWindow));
			labelGraphBoxNode06Place0.Font				= new System.Drawing.Font(BasicFontName, 7f * MagnifFontSize);
			labelGraphBoxNode06Place0.AutoSize			= true;
			labelGraphBoxNode06Place0.Enabled			= PDAT_M1Parameter.Remote[6].Sensor0.Active ? true : false;
			labelGraphBoxNode06Place0.Text				= PDAT_M1Parameter.Remote[6].Sensor0.Active ?
																					 PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation : "";

			if(GraphBoxNode06Sensor0 != null)
				GraphBoxNode06Sensor0.Dispose();
            // The graph box is added to panelNode06 itself, not to the info panel, so its location
            // and visibility are set separately.
            GraphBoxNode06Sensor0 = new System.Windows.Forms.PictureBox();
			panelNode06.Controls.Add(GraphBoxNode06Sensor0);
			GraphBoxNode06Sensor0.Location		= new Point((int)(80f*MagnifXMainWindow), (int)(20f*MagnifYMainWindow));
			GraphBoxNode06Sensor0.Size			= new Size( (int)(553f* MagnifXMainWindow), (int)(99f*MagnifYMainWindow));
			GraphBoxNode06Sensor0.BorderStyle	= System.Windows.Forms.BorderStyle.FixedSingle;
			GraphBoxNode06Sensor0.BackColor		= System.Drawing.Color.FromName("LightGray");
			// Enabled follows the sensor's Active flag. The Paint handler still checks Active
			// directly before it draws.
			GraphBoxNode06Sensor0.Enabled		= PDAT_M1Parameter.Remote[06].Sensor0.Active;
			GraphBoxNode06Sensor0.Paint			+= new System.Windows.Forms.PaintEventHandler(this.GraphBoxNode06Sensor0_Paint);
			GraphBoxNode06Sensor0.Visible		= false;

            // ﾊﾟﾈﾙ 第２センサ
            if (panelGraphBoxNode06Sensor1 != null)
				panelGraphBoxNode06Sensor1.Dispose();
			// The second row is identical to the first but uses Sensor1 and sits at y=119.
			panelGraphBoxNode06Sensor1 = new System.Windows.Forms.Panel();
			panelNode06.Controls.Add(panelGraphBoxNode06Sensor1);
			panelGraphBoxNode06Sensor1.Location		= new Point((int)(1f*MagnifXMainWindow), (int)(119f*MagnifYMainWindow));
			panelGraphBoxNode06Sensor1.Size			= new Size( (int)(79f*MagnifXMainWindow), (int)(99f*MagnifYMainWindow));
			panelGraphBoxNode06Sensor1.BackColor	= PDAT_M1Parameter.Remote[6].Sensor1.Active ?
				PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind) :
																	System.Drawing.Color.FromName("LightGray");
			panelGraphBoxNode06Sensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panelGraphBoxNode06Sensor1.Visible		= false;

			if(labelGraphBoxNode06Display1 != null)
				labelGraphBoxNode06Display1.Dispose();
			labelGraphBoxNode06Display1 = new System.Windows.Forms.Label();
			panelGraphBoxNode06Sensor1.Controls.Add(labelGraphBoxNode06Display1);
			labelGraphBoxNode06Display1.Location		= new Point((int)(2f*MagnifXMainWindow), (int)(10f*MagnifYMainWindow));
			labelGraphBoxNode06Display1.Font			= new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
			labelGraphBoxNode06Display1.AutoSize		= true;
			labelGraphBoxNode06Display1.Enabled			= PDAT_M1Parameter.Remote[6].Sensor1.Active ? true : false;
			labelGraphBoxNode06Display1.Text			= NameNodebuttonSensor;

			if(labelGraphBoxNode06Unit1 != null)
				labelGraphBoxNode06Unit1.Dispose();
			labelGraphBoxNode06Unit1 = new System.Windows.Forms.Label();
			panelGraphBoxNode06Sensor1.Controls.Add(labelGraphBoxNode06Unit1);
			labelGraphBoxNode06Unit1.Location			= new Point((int)(50f*MagnifXMainWindow), (int)(45f*MagnifYMainWindow));
			labelGraphBoxNode06Unit1.Font				= new System.Drawing.Font(BasicFontName, 7f * MagnifFontSize);
			labelGraphBoxNode06Unit1.AutoSize			= true;
			labelGraphBoxNode06Unit1.Enabled			= PDAT_M1Parameter.Remote[6].Sensor1.Active ? true : false;
			labelGraphBoxNode06Unit1.Text				= PDAT_M1Parameter.Remote[6].Sensor1.Active ?
																					 PDAT_M1Parameter.Remote[6].Sensor1.Unit : "";

			if(labelGraphBoxNode06Place1 != null)
				labelGraphBoxNode06Place1.Dispose();
			labelGraphBoxNode06Place1 = new System.Windows.Forms.Label();
			panelGraphBoxNode06Sensor1.Controls.Add(labelGraphBoxNode06Place1);
			labelGraphBoxNode06Place1.Location			= new Point((int)(1f*MagnifXMainWindow), (int)(65f*MagnifYMainWindow));
			labelGraphBoxNode06Place1.Font				= new System.Drawing.Font(BasicFontName, 7f * MagnifFontSize);
			labelGraphBoxNode06Place1.AutoSize			= true;
			labelGraphBoxNode06Place1.Enabled			= PDAT_M1Parameter.Remote[6].Sensor1.Active ? true : false;
			labelGraphBoxNode06Place1.Text				= PDAT_M1Parameter.Remote[6].Sensor1.Active ?
																					 PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation : "";

			if(GraphBoxNode06Sensor1 != null)
				GraphBoxNode06Sensor1.Dispose();
            GraphBoxNode06Sensor1 = new System.Windows.Forms.PictureBox();
			panelNode06.Controls.Add(GraphBoxNode06Sensor1);
			GraphBoxNode06Sensor1.Location		= new Point((int)(80f*MagnifXMainWindow), (int)(119f*MagnifYMainWindow));
			GraphBoxNode06Sensor1.Size			= new Size((int)(553f* MagnifXMainWindow), (int)(99f*MagnifYMainWindow));
			GraphBoxNode06Sensor1.BorderStyle	= System.Windows.Forms.BorderStyle.FixedSingle;
			GraphBoxNode06Sensor1.BackColor		= System.Drawing.Color.FromName("LightGray");
			GraphBoxNode06Sensor1.Enabled		= PDAT_M1Parameter.Remote[06].Sensor1.Active;
			GraphBoxNode06Sensor1.Paint			+= new System.Windows.Forms.PaintEventHandler(this.GraphBoxNode06Sensor1_Paint);
			GraphBoxNode06Sensor1.Visible		= false;

            // ﾊﾟﾈﾙ 第３センサ
            if (panelGraphBoxNode06Sensor2 != null)
                panelGraphBoxNode06Sensor2.Dispose();
            // The third row uses the same layout for Sensor2 at y=218; its bottom is at 218+99 =
            // 317 design units.
            panelGraphBoxNode06Sensor2 = new System.Windows.Forms.Panel();
            panelNode06.Controls.Add(panelGraphBoxNode06Sensor2);
            panelGraphBoxNode06Sensor2.Location = new Point((int)(1f*MagnifXMainWindow), (int)(218f* MagnifYMainWindow));
            panelGraphBoxNode06Sensor2.Size = new Size((int)(79f*MagnifXMainWindow), (int)(99f*MagnifYMainWindow));
            panelGraphBoxNode06Sensor2.BackColor = PDAT_M1Parameter.Remote[6].Sensor2.Active ?
                PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind) :
                                                                    System.Drawing.Color.FromName("LightGray");
            panelGraphBoxNode06Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelGraphBoxNode06Sensor2.Visible = false;

            if (labelGraphBoxNode06Display2 != null)
                labelGraphBoxNode06Display2.Dispose();
            labelGraphBoxNode06Display2 = new System.Windows.Forms.Label();
            panelGraphBoxNode06Sensor2.Controls.Add(labelGraphBoxNode06Display2);
            labelGraphBoxNode06Display2.Location = new Point((int)(2f* MagnifXMainWindow), (int)(10f* MagnifYMainWindow));
            labelGraphBoxNode06Display2.Font = new System.Drawing.Font(BasicFontName, FontSizelabelGraphBoxNodeDisplay * MagnifFontSize, System.Drawing.FontStyle.Bold);
            labelGraphBoxNode06Display2.AutoSize = true;
            labelGraphBoxNode06Display2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active ? true : false;
            labelGraphBoxNode06Display2.Text = NameNodebuttonSensor;

            if (labelGraphBoxNode06Unit2 != null)
                labelGraphBoxNode06Unit2.Dispose();
            labelGraphBoxNode06Unit2 = new System.Windows.Forms.Label();
            panelGraphBoxNode06Sensor2.Controls.Add(labelGraphBoxNode06Unit2);
            labelGraphBoxNode06Unit2.Location = new Point((int)(50f* MagnifXMainWindow), (int)(45f* MagnifYMainWindow));
            labelGraphBoxNode06Unit2.Font = new System.Drawing.Font(BasicFontName, 7f * MagnifFontSize);
            labelGraphBoxNode06Unit2.AutoSize = true;
            labelGraphBoxNode06Unit2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active ? true : false;
            labelGraphBoxNode06Unit2.Text = PDAT_M1Parameter.Remote[6].Sensor2.Active ?
                                                                         PDAT_M1Parameter.Remote[6].Sensor2.Unit : "";

            if (labelGraphBoxNode06Place2 != null)
                labelGraphBoxNode06Place2.Dispose();
            labelGraphBoxNode06Place2 = new System.Windows.Forms.Label();
            panelGraphBoxNode06Sensor2.Controls.Add(labelGraphBoxNode06Place2);
            labelGraphBoxNode06Place2.Location = new Point((int)(1f* MagnifXMainWindow), (int)(65f* MagnifYMainWindow));
            labelGraphBoxNode06Place2.Font = new System.Drawing.Font(BasicFontName, 7f * MagnifFontSize);
            labelGraphBoxNode06Place2.AutoSize = true;
            labelGraphBoxNode06Place2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active ? true : false;
            labelGraphBoxNode06Place2.Text = PDAT_M1Parameter.Remote[6].Sensor2.Active ?
                                                                         PDAT_M1Parameter.Remote[6].Sensor2.SensorLocation : "";

            if (GraphBoxNode06Sensor2 != null)
                GraphBoxNode06Sensor2.Dispose();
            GraphBoxNode06Sensor2 = new System.Windows.Forms.PictureBox();
            panelNode06.Controls.Add(GraphBoxNode06Sensor2);
            GraphBoxNode06Sensor2.Location = new Point((int)(80f* MagnifXMainWindow), (int)(218f* MagnifYMainWindow));
            GraphBoxNode06Sensor2.Size = new Size((int)(553f* MagnifXMainWindow), (int)(99f* MagnifYMainWindow));
            GraphBoxNode06Sensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GraphBoxNode06Sensor2.BackColor = System.Drawing.Color.FromName("LightGray");
            GraphBoxNode06Sensor2.Enabled = PDAT_M1Parameter.Remote[06].Sensor2.Active;
            GraphBoxNode06Sensor2.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxNode06Sensor2_Paint);
            GraphBoxNode06Sensor2.Visible = false;
        }

		// GraphBoxNode06Sensor0----------------------------------------------
		private void GraphBoxNode06Sensor0_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Drawing needs both an active sensor and a visible box, so paints of the hidden box
			// draw nothing. Limit lines are drawn first so the data line lies over them.
			if(PDAT_M1Parameter.Remote[6].Sensor0.Active &&
													GraphBoxNode06Sensor0.Visible == true)
			{
				Graphics g = e.Graphics;
				Draw_LimitGraphBoxNode06Sensor(g, 0);
				Draw_GraphBoxNode06Sensor(g, 0);
			}
		}

		// GraphBoxNode06Sensor1----------------------------------------------
		private void GraphBoxNode06Sensor1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// e.Graphics belongs to the paint event and is not disposed here, unlike the one from
			// CreateGraphics in Show_GraphBoxNode06Sensor.
			if(PDAT_M1Parameter.Remote[6].Sensor1.Active &&
													GraphBoxNode06Sensor1.Visible == true)
			{
				Graphics g = e.Graphics;
				Draw_LimitGraphBoxNode06Sensor(g, 1);
				Draw_GraphBoxNode06Sensor(g, 1);
			}
		}

        // GraphBoxNode06Sensor2----------------------------------------------
        private void GraphBoxNode06Sensor2_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Index 2 selects Sensor2's limits, data array and scale factors in both drawing
            // routines.
            if (PDAT_M1Parameter.Remote[6].Sensor2.Active &&
                                                    GraphBoxNode06Sensor2.Visible == true)
            {
                Graphics g = e.Graphics;
                Draw_LimitGraphBoxNode06Sensor(g, 2);
                Draw_GraphBoxNode06Sensor(g, 2);
            }
        }

        // 上下限線----------------------------------------------------------
        private void Draw_LimitGraphBoxNode06Sensor(Graphics g, int GraphNumber)
		{
			// Each limit is measured from DisplayMin, scaled by the sensor's Y factor in Rect[6],
			// and subtracted from the scaled bottom edge, so larger values sit higher. A
			// GraphNumber other than 0 to 2 draws nothing.
			double		LimitPreservation	= 0;
			double		LimitCaution		= 0;
			int			LimitMaxDisplay;
			int			LimitMinDisplay;
			Pen			RecentLimitPen;

			switch(GraphNumber)
			{
				case 0:
					LimitPreservation =
						(PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax-
										  PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin);
					LimitCaution =
						(PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin-
										  PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin);
					// Example: PermittedMax 80, DisplayMin 20, S0Y 1.2 and MagnifYMainWindow 1
					// give 99 - (int)(60*1.2) = 99 - 72 = 27. The result is a red line across the
					// full 553-unit width at row 27.
					LimitMaxDisplay = (int)(99f*MagnifYMainWindow) - 
						(int)((LimitPreservation)*PDAT_M1Parameter.Rect[6].S0Y);
					RecentLimitPen = new Pen(System.Drawing.Color.FromName("Red"));
					g.DrawLine(RecentLimitPen, 0, LimitMaxDisplay, 
									(int)(553f*MagnifXMainWindow), LimitMaxDisplay);
					// The lower limit uses the same conversion with PermittedMin and the
					// ColorNodeGraphBoxNodeLowLimit color. A limit below DisplayMin gives a row
					// past the bottom edge, so the line falls outside the visible box.
					LimitMinDisplay = (int)(99f*MagnifYMainWindow) -
						(int)((LimitCaution)*PDAT_M1Parameter.Rect[6].S0Y);
					RecentLimitPen = new Pen(System.Drawing.Color.FromName(ColorNodeGraphBoxNodeLowLimit));
					g.DrawLine(RecentLimitPen, 0, LimitMinDisplay, 
									(int)(553f*MagnifXMainWindow), LimitMinDisplay);
					break;

				case 1:
					// Sensor1 uses its own limits and Rect[6].S1Y, so each row is scaled
					// independently of the others.
					LimitPreservation =
						(PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax-
										  PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin);
					LimitCaution =
						(PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin-
										  PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin);
					LimitMaxDisplay = (int)(99f*MagnifYMainWindow) - 
						(int)((LimitPreservation)*PDAT_M1Parameter.Rect[6].S1Y);
					RecentLimitPen = new Pen(System.Drawing.Color.FromName("Red"));
					g.DrawLine(RecentLimitPen, 0, LimitMaxDisplay, 
									(int)(553f*MagnifXMainWindow), LimitMaxDisplay);
					LimitMinDisplay = (int)(99f*MagnifYMainWindow) -
						(int)((LimitCaution)*PDAT_M1Parameter.Rect[6].S1Y);
					RecentLimitPen = new Pen(System.Drawing.Color.FromName(ColorNodeGraphBoxNodeLowLimit));
					g.DrawLine(RecentLimitPen, 0, LimitMinDisplay, 
									(int)(553f*MagnifXMainWindow), LimitMinDisplay);
					break;

                case 2:
                    // Sensor2 likewise pairs its own limits with S2Y.
                    LimitPreservation =
                        (PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax-
                                          PDAT_M1Parameter.Remote[6].Sensor2.DisplayMin);
                    LimitCaution =
                        (PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin-
                                          PDAT_M1Parameter.Remote[6].Sensor2.DisplayMin);
                    LimitMaxDisplay = (int)(99f*MagnifYMainWindow) -
                        (int)((LimitPreservation)*PDAT_M1Parameter.Rect[6].S2Y);
                    RecentLimitPen = new Pen(System.Drawing.Color.FromName("Red"));
                    g.DrawLine(RecentLimitPen, 0, LimitMaxDisplay,
                                    (int)(553f*MagnifXMainWindow), LimitMaxDisplay);
                    LimitMinDisplay = (int)(99f*MagnifYMainWindow) -
                        (int)((LimitCaution)*PDAT_M1Parameter.Rect[6].S2Y);
                    RecentLimitPen = new Pen(System.Drawing.Color.FromName(ColorNodeGraphBoxNodeLowLimit));
                    g.DrawLine(RecentLimitPen, 0, LimitMinDisplay,
                                    (int)(553f*MagnifXMainWindow), LimitMinDisplay);
                    break;
            }
		}

		// ＧｒａｐｈＢｏｘ----------------------------------------------------
		private void Draw_GraphBoxNode06Sensor(Graphics g, int GraphNumber)
		{
			// The polyline runs from sample 0 through CurrentPosition inclusive.
			double		DisplayData = 0;
			int			iStart  = 0;
			// Raising iFinish to at least 1 guarantees at least two points, the minimum DrawLines
			// accepts. The data arrays must hold at least iFinish+1 entries.
			int			iFinish = PDAT_M1Parameter.Remote[6].CurrentPosition < 1 ? 
												  1 : PDAT_M1Parameter.Remote[6].CurrentPosition;
			// The bottom edge is the scaled box height, so a value equal to DisplayMin plots on
			// the bottom row.
			int			BottomEdge = (int)(99f*MagnifYMainWindow);
			Pen			RecentPen;
			Point[]		points;
			int			i;
			double		Work;

			switch(GraphNumber)
			{
				case 0:
					RecentPen = new Pen(System.Drawing.Color.FromName(ColorNodeGraph0));
					// points is indexed by i-iStart, which is just i while iStart is 0; the array
					// has iFinish+1 slots.
					points = new Point[iFinish-iStart+1];
					for(i=iStart;i<=iFinish;i++)
					{
							DisplayData = PDAT_M1Parameter.Data[6].CalculatedData0[i] - 
							  PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin;

						// X is the sample index times S0X, truncated: sample 10 with S0X 2.5 lands
						// at x=25.
						Work = (double)i * PDAT_M1Parameter.Rect[6].S0X;
						points[i-iStart].X = (int)Work;

						// Y is the value above DisplayMin scaled by S0Y. Data 30, DisplayMin 10
						// and S0Y 2 give 40, so Y = 99 - 40 = 59 at magnification 1. Values above
						// the displayed range give negative Y and fall outside the box.
						Work = (double)PDAT_M1Parameter.Rect[6].S0Y * DisplayData;
						points[i-iStart].Y = BottomEdge - (int)Work;
					}
					g.DrawLines(RecentPen, points);
					break;

				case 1:
					// Sensor1's line color is fixed to Green, while the other two sensors take
					// named color settings.
					RecentPen = new Pen(System.Drawing.Color.FromName("Green"));
					points = new Point[iFinish-iStart+1];
					for(i=iStart;i<=iFinish;i++)
					{
							DisplayData = PDAT_M1Parameter.Data[6].CalculatedData1[i] -
							  PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin;

						Work = (double)i * PDAT_M1Parameter.Rect[6].S1X;
						points[i-iStart].X = (int)Work;

						Work = (double)PDAT_M1Parameter.Rect[6].S1Y * DisplayData;
						points[i-iStart].Y = BottomEdge - (int)Work;
					}
					g.DrawLines(RecentPen, points);
					break;

                case 2:
                    // Sensor2 uses the ColorNodeGraph2 setting with its own S2X and S2Y factors.
                    RecentPen = new Pen(System.Drawing.Color.FromName(ColorNodeGraph2));
                    points = new Point[iFinish-iStart+1];
                    for (i = iStart;i <= iFinish;i++)
                    {
                            DisplayData = PDAT_M1Parameter.Data[6].CalculatedData2[i] -
                              PDAT_M1Parameter.Remote[6].Sensor2.DisplayMin;

                        Work = (double)i * PDAT_M1Parameter.Rect[6].S2X;
                        points[i-iStart].X = (int)Work;

                        Work = (double)PDAT_M1Parameter.Rect[6].S2Y * DisplayData;
                        points[i-iStart].Y = BottomEdge - (int)Work;
                    }
                    g.DrawLines(RecentPen, points);
                    break;
            }
		}

		// 閲覧画面表示------------------------------------------------------
		private void Show_GraphBoxNode06Sensor()
		{
			// The controls must already exist from the Creat_ methods, since visibility is set on
			// them directly.
			labelGraphBoxNode06Sensor.Visible		= true;

			// １つめのセンサ
			GraphBoxNode06Sensor0.Visible			= true;
			// The graph box and its info panel are shown together, but drawing happens only for an
			// active sensor.
			panelGraphBoxNode06Sensor0.Visible		= true;
			if(PDAT_M1Parameter.Remote[6].Sensor0.Active)
			{
				// Drawing goes straight onto the box through CreateGraphics after clearing to the
				// background color, so the graph appears at once. Later repaints come from the
				// Paint handler, which draws the same content, and this Graphics is disposed once
				// drawing is done.
				Graphics g = GraphBoxNode06Sensor0.CreateGraphics();
				g.Clear(System.Drawing.Color.FromName("LightGray"));
				Draw_LimitGraphBoxNode06Sensor(g, 0);
				Draw_GraphBoxNode06Sensor(g, 0);
				g.Dispose();
			}

			// ２つめのセンサ
			GraphBoxNode06Sensor1.Visible			= true;
			panelGraphBoxNode06Sensor1.Visible		= true;
			if(PDAT_M1Parameter.Remote[6].Sensor1.Active)
			{
				Graphics g = GraphBoxNode06Sensor1.CreateGraphics();
				g.Clear(System.Drawing.Color.FromName("LightGray"));
				Draw_LimitGraphBoxNode06Sensor(g, 1);
				Draw_GraphBoxNode06Sensor(g, 1);
				g.Dispose();
			}

            // ３つめのセンサ
            GraphBoxNode06Sensor2.Visible = true;
            panelGraphBoxNode06Sensor2.Visible = true;
            if (PDAT_M1Parameter.Remote[6].Sensor2.Active)
            {
                Graphics g = GraphBoxNode06Sensor2.CreateGraphics();
                g.Clear(System.Drawing.Color.FromName("LightGray"));
                Draw_LimitGraphBoxNode06Sensor(g, 2);
                Draw_GraphBoxNode06Sensor(g, 2);
                g.Dispose();
            }
        }

		// 閲覧画面抹消------------------------------------------------------
		private void Erase_GraphBoxNode06Sensor()
		{
			// Everything is hidden without being disposed, so Show_GraphBoxNode06Sensor can bring
			// the controls back with their current settings.
			labelGraphBoxNode06Sensor.Visible		= false;

			GraphBoxNode06Sensor0.Visible			= false;
			panelGraphBoxNode06Sensor0.Visible		= false;

			GraphBoxNode06Sensor1.Visible			= false;
			panelGraphBoxNode06Sensor1.Visible		= false;

            GraphBoxNode06Sensor2.Visible = false;
            panelGraphBoxNode06Sensor2.Visible = false;
		}

		// (14)Label--------------------------------------------------------
		private void Creat_labelPermitMax06()
		{
			// The label is recreated on each call like the other controls and sits in the header
			// strip at x=220.
			if(labelPermitMax06 != null)
				labelPermitMax06.Dispose();
			labelPermitMax06 = new System.Windows.Forms.Label();
			panelNode06.Controls.Add(labelPermitMax06);
			labelPermitMax06.Location	= new Point((int)( 220f * MagnifXMainWindow), (int)(6f*MagnifYMainWindow));
			labelPermitMax06.Font		= new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
			labelPermitMax06.AutoSize	= true;

			// DispSensor selects which of the three sensors supplies the limit. A value other than
			// 0 to 2 leaves the new label's text empty, yet the label is still made visible below.
			switch(PDAT_M1Parameter.Remote[6].DispSensor)
			{
				case 0:
					// The format string is the literal prefix followed by the kind-specific
					// pattern from EnumFormat_SensorKind. PermittedMax fills argument 0 and Unit
					// fills argument 1.
					labelPermitMax06.Text = string.Format("許容上限  " + 
					   PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0),
											  PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax,
												  PDAT_M1Parameter.Remote[6].Sensor0.Unit);
					break;

				case 1:
					labelPermitMax06.Text = string.Format("許容上限  " + 
					   PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0),
											  PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax,
												  PDAT_M1Parameter.Remote[6].Sensor1.Unit);
					break;

                case 2:
                    labelPermitMax06.Text = string.Format("許容上限  " +
                       PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0),
                                              PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax,
                                                  PDAT_M1Parameter.Remote[6].Sensor2.Unit);
                    break;
            }

			labelPermitMax06.Visible = true;
		}
    }
}
