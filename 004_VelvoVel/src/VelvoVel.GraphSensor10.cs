/*
 * Builds the controls for the first remote's information strip and for its sensor-0 graph panel in
 * the analysis window, and handles mouse input on them. Each Creat_ method disposes whatever
 * control its field already holds, creates a new one, adds it to a parent panel, and scales the
 * design coordinates and font by MagnifXAnalysisWindow, MagnifYAnalysisWindow and MagnifFontSize.
 * Labels take their text from PDAT_A1Parameter.DispRemote1 or DispData1. Print buttons call
 * Init_PrintResorces, a print routine, then Dispose_PrintResource, in that order. The graph
 * picture box turns clicks and drags into a new sample range StartDrawPoint1[0]..EndDrawPoint1[0],
 * which is shared with the drawing methods. panelGraphSensor10 has to exist before its child
 * labels and graph are created, because they are added to its Controls.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO.Ports;
using PDAT_Common_Model1;
using Microsoft.Win32;

namespace VelvoVel
{
	///<summary>PDAT Analysis Class VelvoVel</summary>
	public partial class VelvoVel: System.Windows.Forms.Form
	{
		#region Local Methods
		/// <summary>
		/// Disposing the old label first lets this method run again to refresh the text, because a
		/// disposed control is removed from its parent's Controls and labels don't pile up. The
		/// stored method code is cast to Acquisition_Type and turned into a display name by
		/// EnumName_Method.
		/// </summary>
		private void Creat_labelRemoteGeneral1Method()
		{
			if(labelRemoteGeneral1Method != null) labelRemoteGeneral1Method.Dispose();
			labelRemoteGeneral1Method = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1Method);
			// Design coordinates are multiplied by the magnification and then truncated. For
			// example, with MagnifXAnalysisWindow = 1.5, x = 880 becomes 1320.
			labelRemoteGeneral1Method.Location = new Point( (int)(880*MagnifXAnalysisWindow), (int)(10*MagnifYAnalysisWindow));
			labelRemoteGeneral1Method.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1Method.AutoSize = true;
			//変換処理
			labelRemoteGeneral1Method.Text = string.Format(FormatlabelRemoteGeneralMethod,PDAT_C1Constant.EnumName_Method((PDAT_C1Constant.Acquisition_Type)PDAT_A1Parameter.DispRemote1.Method));
		}

		/// <summary>
		/// The info labels sit in three rows of design y: 10 (method), 35 (product name through ADC
		/// battery, with x running from 10 to 920), and 65 (assigned sensors).
		/// </summary>
		private void Creat_labelRemoteGeneral1ProductName()
		{
			if(labelRemoteGeneral1ProductName != null) labelRemoteGeneral1ProductName.Dispose();
			labelRemoteGeneral1ProductName = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1ProductName);
			labelRemoteGeneral1ProductName.Location = new Point( (int)(10*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1ProductName.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1ProductName.AutoSize = true;
			//変換処理
			labelRemoteGeneral1ProductName.Text = string.Format(FormatlabelRemoteGeneralProductName,PDAT_A1Parameter.DispRemote1.ProductName);
		}

		/// <summary>
		/// The stored status code is cast to Data_Status_Type, and EnumName_Data_Status supplies
		/// the name that is shown.
		/// </summary>
		private void Creat_labelRemoteGeneral1DataStatus()
		{
			if(labelRemoteGeneral1DataStatus != null) labelRemoteGeneral1DataStatus.Dispose();
			labelRemoteGeneral1DataStatus = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1DataStatus);
			labelRemoteGeneral1DataStatus.Location = new Point( (int)(180*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1DataStatus.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1DataStatus.AutoSize = true;
			//変換処理
			labelRemoteGeneral1DataStatus.Text = string.Format(FormatlabelRemoteGeneralDataStatus,PDAT_C1Parameter.EnumName_Data_Status((PDAT_C1Parameter.Data_Status_Type)PDAT_A1Parameter.DispRemote1.DataStatus));
		}
		/// <summary>
		/// Sampling is split into whole units of 60000 and the remainder in units of 1000. For an
		/// integer value of 90500 the arguments are 1 and 30, and the last 500 is not shown.
		/// </summary>
		private void Creat_labelRemoteGeneral1Sampling()
		{
			if(labelRemoteGeneral1Sampling != null) labelRemoteGeneral1Sampling.Dispose();
			labelRemoteGeneral1Sampling = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1Sampling);
			labelRemoteGeneral1Sampling.Location = new Point( (int)(340*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1Sampling.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1Sampling.AutoSize = true;
			//変換処理
			labelRemoteGeneral1Sampling.Text = string.Format(FormatlabelRemoteGeneralSampling,PDAT_A1Parameter.DispRemote1.Sampling/60000 ,(PDAT_A1Parameter.DispRemote1.Sampling%60000)/1000);
		}
		/// <summary>
		/// The GPIO value goes unchanged into FormatlabelRemoteGeneralGPIO, so any number
		/// formatting lives in that format string. The same holds for the temperature, LQI and
		/// voltage labels below.
		/// </summary>
		private void Creat_labelRemoteGeneral1GPIO()
		{
			if(labelRemoteGeneral1GPIO != null) labelRemoteGeneral1GPIO.Dispose();
			labelRemoteGeneral1GPIO = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1GPIO);
			labelRemoteGeneral1GPIO.Location = new Point( (int)(480*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1GPIO.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1GPIO.AutoSize = true;
			//変換処理
			labelRemoteGeneral1GPIO.Text = string.Format(FormatlabelRemoteGeneralGPIO,PDAT_A1Parameter.DispRemote1.GPIO);
		}
		private void Creat_labelRemoteGeneral1InternalTemp()
		{
			if(labelRemoteGeneral1InternalTemp != null) labelRemoteGeneral1InternalTemp.Dispose();
			labelRemoteGeneral1InternalTemp = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1InternalTemp);
			labelRemoteGeneral1InternalTemp.Location = new Point( (int)(560*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1InternalTemp.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1InternalTemp.AutoSize = true;
			//変換処理
			labelRemoteGeneral1InternalTemp.Text = string.Format(FormatlabelRemoteGeneralInternalTemp,PDAT_A1Parameter.DispRemote1.InternalTemp);
		}
		private void Creat_labelRemoteGeneral1Last_LQI()
		{
			if(labelRemoteGeneral1Last_LQI != null) labelRemoteGeneral1Last_LQI.Dispose();
			labelRemoteGeneral1Last_LQI = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1Last_LQI);
			labelRemoteGeneral1Last_LQI.Location = new Point( (int)(680*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1Last_LQI.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1Last_LQI.AutoSize = true;
			//変換処理
			labelRemoteGeneral1Last_LQI.Text = string.Format(FormatlabelRemoteGeneralLast_LQI,PDAT_A1Parameter.DispRemote1.Last_LQI);
		}
		private void Creat_labelRemoteGeneral1Voltage()
		{
			if(labelRemoteGeneral1Voltage != null) labelRemoteGeneral1Voltage.Dispose();
			labelRemoteGeneral1Voltage = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1Voltage);
			labelRemoteGeneral1Voltage.Location = new Point( (int)(810*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1Voltage.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1Voltage.AutoSize = true;
			//変換処理
			labelRemoteGeneral1Voltage.Text = string.Format(FormatlabelRemoteGeneralVoltage,PDAT_A1Parameter.DispRemote1.Voltage);
		}
		/// <summary>
		/// ADCBatt is read as two bytes with index 1 as the high byte. For example, [0] = 0x34 and
		/// [1] = 0x12 give 0x1234 = 4660. The array needs at least two elements.
		/// </summary>
		private void Creat_labelRemoteGeneral1ADCBatt()
		{
			if(labelRemoteGeneral1ADCBatt != null) labelRemoteGeneral1ADCBatt.Dispose();
			labelRemoteGeneral1ADCBatt = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1ADCBatt);
			labelRemoteGeneral1ADCBatt.Location = new Point( (int)(920*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));
			labelRemoteGeneral1ADCBatt.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1ADCBatt.AutoSize = true;
			//変換処理
			labelRemoteGeneral1ADCBatt.Text = string.Format(FormatlabelRemoteGeneralADCBatt,(PDAT_A1Parameter.DispRemote1.ADCBatt[1]<<8)+PDAT_A1Parameter.DispRemote1.ADCBatt[0]);
		}
		/// <summary>
		/// Each of the three assigned-sensor slots is cast to SensorKind_Type separately and named
		/// by EnumName_SensorKind, filling three placeholders of one format string.
		/// </summary>
		private void Creat_labelRemoteGeneral1AssignedSensor()
		{
			if(labelRemoteGeneral1AssignedSensor != null) labelRemoteGeneral1AssignedSensor.Dispose();
			labelRemoteGeneral1AssignedSensor = new Label();
			panelRemoteGeneral1Info.Controls.Add(labelRemoteGeneral1AssignedSensor);
			labelRemoteGeneral1AssignedSensor.Location = new Point( (int)(10*MagnifXAnalysisWindow), (int)(65*MagnifYAnalysisWindow));
			labelRemoteGeneral1AssignedSensor.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelRemoteGeneral1AssignedSensor.AutoSize = true;
			//変換処理
			labelRemoteGeneral1AssignedSensor.Text = string.Format(FormatlabelRemoteGeneralAssignedSensor,
			                                                     PDAT_C1Constant.EnumName_SensorKind((PDAT_C1Constant.SensorKind_Type)PDAT_A1Parameter.DispRemote1.AssignedSensor.Sensor0),
			                                                     PDAT_C1Constant.EnumName_SensorKind((PDAT_C1Constant.SensorKind_Type)PDAT_A1Parameter.DispRemote1.AssignedSensor.Sensor1),
			                                                     PDAT_C1Constant.EnumName_SensorKind((PDAT_C1Constant.SensorKind_Type)PDAT_A1Parameter.DispRemote1.AssignedSensor.Sensor2));
		}
		/// <summary>
		/// The Click handler is attached to the newly created button, so recreating the button
		/// doesn't leave a second subscription on a live control.
		/// </summary>
		private void Creat_buttonRemoteGeneral1ReportPrint()
		{
			if(buttonRemoteGeneral1ReportPrint != null) buttonRemoteGeneral1ReportPrint.Dispose();
			buttonRemoteGeneral1ReportPrint = new Button();
			panelRemoteGeneral1Info.Controls.Add(buttonRemoteGeneral1ReportPrint);
			buttonRemoteGeneral1ReportPrint.Location = new Point((int)(1087*MagnifXAnalysisWindow), (int)(8*MagnifYAnalysisWindow));
			buttonRemoteGeneral1ReportPrint.Size =new Size((int)(90*MagnifXAnalysisWindow), (int)(40*MagnifYAnalysisWindow));
			buttonRemoteGeneral1ReportPrint.Font = new Font(BasicFontName, 9*MagnifFontSize);
			buttonRemoteGeneral1ReportPrint.BackColor = Color.FromName("Wheat");
			buttonRemoteGeneral1ReportPrint.Text = NamebuttonRemoteGeneralReportPrint;
			buttonRemoteGeneral1ReportPrint.Click += new System.EventHandler(this.buttonRemoteGeneral1ReportPrint_Click);
		}
		/// <summary>
		/// Print resources are set up before the report is printed and released right after it,
		/// once for each click.
		/// </summary>
		void buttonRemoteGeneral1ReportPrint_Click(object sender, System.EventArgs e)
		{
			Init_PrintResorces();
			Print_Report1();
			Dispose_PrintResource();
		}
		
		/// <summary>
		/// This button uses the same back color as the sensor-0 graph panel, which pairs it with
		/// that panel. The three graph buttons start 72 design units apart (1027, 1099, 1171) and
		/// are 70 wide, so a gap of 2 units separates them.
		/// </summary>
		private void Creat_buttonRemoteGeneral1Graph0Print()
		{
			if(buttonRemoteGeneral1Graph0Print != null) buttonRemoteGeneral1Graph0Print.Dispose();
			buttonRemoteGeneral1Graph0Print = new Button();
			panelRemoteGeneral1Info.Controls.Add(buttonRemoteGeneral1Graph0Print);
			buttonRemoteGeneral1Graph0Print.Location = new Point((int)(1027*MagnifXAnalysisWindow), (int)(51*MagnifYAnalysisWindow));
			buttonRemoteGeneral1Graph0Print.Size =new Size((int)(70*MagnifXAnalysisWindow), (int)(40*MagnifYAnalysisWindow));
			buttonRemoteGeneral1Graph0Print.Font = new Font(BasicFontName, 9*MagnifFontSize);
			buttonRemoteGeneral1Graph0Print.BackColor = Color.FromName(BackColorpanelGraphSensor0);
			buttonRemoteGeneral1Graph0Print.Text = NamebuttonRemoteGeneralGraph0Print;
			buttonRemoteGeneral1Graph0Print.Click += new System.EventHandler(this.buttonRemoteGeneral1Graph0Print_Click);
		}
		/// <summary>
		/// The three print steps run in the same order as for the report, but Print_Graph10 prints
		/// the sensor-0 graph.
		/// </summary>
		void buttonRemoteGeneral1Graph0Print_Click(object sender, System.EventArgs e)
		{
			Init_PrintResorces();
			Print_Graph10();
			Dispose_PrintResource();
		}
		
		private void Creat_buttonRemoteGeneral1Graph1Print()
		{
			if(buttonRemoteGeneral1Graph1Print != null) buttonRemoteGeneral1Graph1Print.Dispose();
			buttonRemoteGeneral1Graph1Print = new Button();
			panelRemoteGeneral1Info.Controls.Add(buttonRemoteGeneral1Graph1Print);
			buttonRemoteGeneral1Graph1Print.Location = new Point((int)(1099*MagnifXAnalysisWindow), (int)(51*MagnifYAnalysisWindow));
			buttonRemoteGeneral1Graph1Print.Size =new Size((int)(70*MagnifXAnalysisWindow), (int)(40*MagnifYAnalysisWindow));
			buttonRemoteGeneral1Graph1Print.Font = new Font(BasicFontName, 9*MagnifFontSize);
			buttonRemoteGeneral1Graph1Print.BackColor = Color.FromName("Ivory");
			buttonRemoteGeneral1Graph1Print.Text = NamebuttonRemoteGeneralGraph1Print;
			buttonRemoteGeneral1Graph1Print.Click += new System.EventHandler(this.buttonRemoteGeneral1Graph1Print_Click);
		}
		void buttonRemoteGeneral1Graph1Print_Click(object sender, System.EventArgs e)
		{
			Init_PrintResorces();
			Print_Graph11();
			Dispose_PrintResource();
		}
		
		private void Creat_buttonRemoteGeneral1Graph2Print()
		{
			if(buttonRemoteGeneral1Graph2Print != null) buttonRemoteGeneral1Graph2Print.Dispose();
			buttonRemoteGeneral1Graph2Print = new Button();
			panelRemoteGeneral1Info.Controls.Add(buttonRemoteGeneral1Graph2Print);
			buttonRemoteGeneral1Graph2Print.Location = new Point((int)(1171*MagnifXAnalysisWindow), (int)(51*MagnifYAnalysisWindow));
			buttonRemoteGeneral1Graph2Print.Size =new Size((int)(70*MagnifXAnalysisWindow), (int)(40*MagnifYAnalysisWindow));
			buttonRemoteGeneral1Graph2Print.Font = new Font(BasicFontName, 9*MagnifFontSize);
			buttonRemoteGeneral1Graph2Print.BackColor = Color.FromName("White");
			buttonRemoteGeneral1Graph2Print.Text = NamebuttonRemoteGeneralGraph2Print;
			buttonRemoteGeneral1Graph2Print.Click += new System.EventHandler(this.buttonRemoteGeneral1Graph2Print_Click);
		}
		void buttonRemoteGeneral1Graph2Print_Click(object sender, System.EventArgs e)
		{
			Init_PrintResorces();
			Print_Graph12();
			Dispose_PrintResource();
		}
		
		/// <summary>
		/// The panel is placed on panelSearchDate at design (0,130) with size 428x850. It is
		/// colored only while sensor 0 is active and is transparent otherwise. The mouse handlers
		/// let the user drag the panel and hide it.
		/// </summary>
		private void Creat_panelGraphSensor10()
		{
			if(panelGraphSensor10 != null) panelGraphSensor10.Dispose();
			panelGraphSensor10 = new Panel();
			panelSearchDate.Controls.Add(panelGraphSensor10);
			panelGraphSensor10.Location = new Point((int)(0*MagnifXAnalysisWindow), (int)(130*MagnifYAnalysisWindow));
			panelGraphSensor10.Size =new Size((int)(428*MagnifXAnalysisWindow), (int)(850*MagnifYAnalysisWindow));
			panelGraphSensor10.BackColor =PDAT_A1Parameter.DispRemote1.Sensor0.Active? Color.FromName(BackColorpanelGraphSensor0):Color.Transparent;
			panelGraphSensor10.BorderStyle = BorderStyle.Fixed3D;
			panelGraphSensor10.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelGraphSensor10_MouseDoubleClick);
			panelGraphSensor10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelGraphSensor10_MouseUp);
			panelGraphSensor10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelGraphSensor10_MouseMove);
			panelGraphSensor10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraphSensor10_MouseDown);
			panelGraphSensor10.MouseHover += new System.EventHandler(this.panelGraphSensor10_MouseHover);
			panelGraphSensor10.SizeChanged +=new System.EventHandler(this.panelGraphSensor10_SizeChanged);
		}
		
		void panelGraphSensor10_MouseHover(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// A left press raises the panel above its siblings and records the grab point, in panel
		/// coordinates, in the shared fields HoldPosX and HoldPosY. The drag in MouseMove relies on
		/// these values.
		/// </summary>
		void panelGraphSensor10_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch(e.Button){
				case MouseButtons.Left:
					panelGraphSensor10.BringToFront();
					panelMoving = true;
					HoldPosX = e.X;
					HoldPosY = e.Y;
					break;
				case MouseButtons.Right:
					break;
			}
		}
		
		void panelGraphSensor10_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch(e.Button){
				case MouseButtons.Left:
					if(panelMoving){
						// e.X is relative to the panel, which itself moves, so adding e.X -
						// HoldPosX keeps the grab point under the cursor. For example, grabbed at
						// x = 20, a move to x = 25 shifts the panel 5 to the right, and the cursor
						// is then at 20 again.
						panelGraphSensor10.Location = new Point(panelGraphSensor10.Location.X-HoldPosX+e.X, panelGraphSensor10.Location.Y-HoldPosY+e.Y);
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}
		
		void panelGraphSensor10_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// panelMoving is cleared on release of any button, so a later left-button move can't
			// drag the panel without a new press.
			panelMoving = false;
			switch(e.Button){
				case MouseButtons.Left:
					break;
				case MouseButtons.Right:
					break;
			}
		}
		
		/// <summary>
		/// A right double-click hides the panel; a left double-click does nothing.
		/// </summary>
		void panelGraphSensor10_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch(e.Button){
				case MouseButtons.Left:
					break;
				case MouseButtons.Right:
					panelGraphSensor10.Visible = false;
					break;
			}
		}
		
		void panelGraphSensor10_SizeChanged(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// The title uses a bold font one point larger than the info labels.
		/// </summary>
		private void Creat_labelGraphSensor10Title()
		{
			if(labelGraphSensor10Title != null) labelGraphSensor10Title.Dispose();
			labelGraphSensor10Title = new Label();
			panelGraphSensor10.Controls.Add(labelGraphSensor10Title);
			labelGraphSensor10Title.Location = new Point( (int)(10*MagnifXAnalysisWindow), (int)(10*MagnifYAnalysisWindow));
			labelGraphSensor10Title.Font = new Font(BasicFontName, 10*MagnifFontSize , FontStyle.Bold);
			labelGraphSensor10Title.AutoSize = true;
			labelGraphSensor10Title.Text=NamelabelGraphSensor0Title;
		}

		/// <summary>
		/// The picture box sits at design (70,50) with size 348x350 inside the graph panel. All
		/// drawing goes through the Paint handler. The mouse handlers implement two kinds of zoom:
		/// click zoom in one-point mode and rectangle zoom in two-point mode.
		/// </summary>
		private void Creat_GraphSensor10()
		{
			if(GraphSensor10 != null) GraphSensor10.Dispose();
			GraphSensor10 = new PictureBox();
			panelGraphSensor10.Controls.Add(GraphSensor10);
			GraphSensor10.Location = new Point((int)(70*MagnifXAnalysisWindow), (int)(50*MagnifYAnalysisWindow));
			GraphSensor10.Size =new Size((int)(348*MagnifXAnalysisWindow), (int)(350*MagnifYAnalysisWindow));
			GraphSensor10.BorderStyle = BorderStyle.Fixed3D;
			GraphSensor10.BackColor = Color.FromName("LightGray");
			GraphSensor10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GraphSensor10_MouseUp);
			GraphSensor10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphSensor10_MouseMove);
			GraphSensor10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GraphSensor10_MouseDown);
			GraphSensor10.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphSensor10_Paint);
			GraphSensor10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GraphSensor10_MouseClick);
		}
		void GraphSensor10_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int MouseClickedX;
			string DataRelatedToMouseClickedX;

			// Converts the click's pixel X into a sample index: pixels divided by the per-sample X
			// scale S0X, plus the first sample currently drawn. With S0X = 2.0, a click at X = 50
			// while StartDrawPoint1[0] is 100 gives index 125. The index is used right away to
			// read CalculatedData0, so a click past the last sample is taken as the last sample.
			MouseClickedX = (int)((double)e.X/PDAT_A1Parameter.DispRect1.S0X)+PDAT_A1Parameter.StartDrawPoint1[0];
			MouseClickedX = Math.Min(MouseClickedX, PDAT_A1Parameter.DispData1.CalculatedData0.Length-1);
			// The tooltip text is built on every click from the clamped index, although only the
			// non-magnifying left click shows it.
			DataRelatedToMouseClickedX = string.Format("開始より {0}回目\n測定値：{1:0.0}", MouseClickedX, PDAT_A1Parameter.DispData1.CalculatedData0[MouseClickedX]);
			switch(e.Button){
				case MouseButtons.Left:
					// In one-point mode each left click doubles the magnification and centres the
					// view on the clicked sample.
					if(PDAT_A1Parameter.OnePointMagMode1[0]){
						PDAT_A1Parameter.PointRange1[0].Magnification *=2;
						// The view resets to the whole range at magnification 1 when the
						// magnification exceeds 128, which is the click after 128, or when the
						// current view spans fewer than three samples past its start.
						if(PDAT_A1Parameter.PointRange1[0].Magnification > 128 || (PDAT_A1Parameter.EndDrawPoint1[0] < PDAT_A1Parameter.StartDrawPoint1[0]+3 )){
							PDAT_A1Parameter.PointRange1[0].Magnification = 1;
							PDAT_A1Parameter.StartDrawPoint1[0] = 0;
							PDAT_A1Parameter.EndDrawPoint1[0] = PDAT_A1Parameter.DispData1.MeasuredTime.Length-1;
						}else{
							// RemainData is the half-width of the new view. With 1000 samples at
							// magnification 4 it is 125: a click at index 300 gives 175..425, and
							// a click at 100 gives 0..225. A view that touches an edge is clipped
							// rather than shifted.
							int RemainData = PDAT_A1Parameter.DispData1.MeasuredTime.Length/(PDAT_A1Parameter.PointRange1[0].Magnification*2);
							PDAT_A1Parameter.StartDrawPoint1[0] = MouseClickedX <= RemainData ? PDAT_A1Parameter.StartDrawPoint1[0]=0:MouseClickedX-RemainData;
							PDAT_A1Parameter.EndDrawPoint1[0] = MouseClickedX+RemainData >= PDAT_A1Parameter.DispData1.MeasuredTime.Length ? PDAT_A1Parameter.EndDrawPoint1[0]=PDAT_A1Parameter.DispData1.MeasuredTime.Length-1:MouseClickedX+RemainData;
						}
						//倍率ボタンの文字を切り替え処理
						buttonGraph10OnePointMag.Text=string.Format(FormatbuttonGraphOnePointMag,PDAT_A1Parameter.PointRange1[0].Magnification);
						// The new range feeds the display rectangle, the sensor-0 graph nodes and
						// the data text box, in that order.
						Calcul_MagniRect10(PDAT_A1Parameter.StartDrawPoint1[0], PDAT_A1Parameter.EndDrawPoint1[0]);
						GraphBoxNodeSensor1(0);
						richTextGraph10DataBox.Text = DispDataString1(0);
					}else{
						// Outside one-point mode, a left click only shows the sample index and its
						// value in a tooltip.
						toolTipMain.Show(DataRelatedToMouseClickedX, GraphSensor10);
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}
		/// <summary>
		/// Limit lines are drawn first so the graph drawn after them lies on top. With sensor 0
		/// inactive, only the light gray background shows.
		/// </summary>
		void GraphSensor10_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(PDAT_A1Parameter.DispRemote1.Sensor0.Active){
				Graphics g = e.Graphics;
				Draw_LimitLineSensor1(g,0);
				Draw_GraphBoxNodeSensor1(g,0);
				
			}
		}
		/// <summary>
		/// In two-point mode a left press clears the tooltips and starts an empty rectangle at the
		/// press point. It also sets FirstPointSet1[0], which MouseUp requires before it zooms.
		/// </summary>
		void GraphSensor10_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch(e.Button){
				case MouseButtons.Left:
					if(PDAT_A1Parameter.TwoPointMagMode1[0]){
						toolTipMain.RemoveAll();
						AreaRect[0] =  new Rectangle();
						StartPoint[0] = e.Location;
						AreaRect[0].Location = e.Location;
						PDAT_A1Parameter.FirstPointSet1[0] = true;
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}
		
		void GraphSensor10_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch(e.Button){
				case MouseButtons.Left:
					if(PDAT_A1Parameter.TwoPointMagMode1[0]){
						// The rubber-band rectangle is drawn straight onto the control outside
						// Paint. It is erased on each move by redrawing the previous rectangle in
						// ColorGraphBack.
						Graphics g = GraphSensor10.CreateGraphics();
						g.DrawRectangle(new Pen(ColorGraphBack), AreaRect[0]);
						// The rectangle is kept with non-negative width and height whatever the
						// drag direction. For example, start (100,80) and mouse (60,120) give X =
						// 60, Y = 80, width 40, height 40.
						if(e.X > StartPoint[0].X){
							AreaRect[0].X = StartPoint[0].X;
							if(e.Y > StartPoint[0].Y){
								AreaRect[0].Height = e.Y - StartPoint[0].Y;
								AreaRect[0].Width = e.X - StartPoint[0].X;
								AreaRect[0].Y = StartPoint[0].Y;
							}else{
								AreaRect[0].Height = StartPoint[0].Y - e.Y;
								AreaRect[0].Width = e.X - StartPoint[0].X;
								AreaRect[0].Y = e.Y;
							}	
						}else{
							AreaRect[0].X = e.X;
							if(e.Y > StartPoint[0].Y){
								AreaRect[0].Height = e.Y - StartPoint[0].Y;
								AreaRect[0].Width = StartPoint[0].X - e.X;
								AreaRect[0].Y = StartPoint[0].Y;
							}else{
								AreaRect[0].Height = StartPoint[0].Y - e.Y;
								AreaRect[0].Width = StartPoint[0].X - e.X;
								AreaRect[0].Y = e.Y;
							}	
						}
						// The limit lines and graph are redrawn after the new rectangle because
						// the erasing stroke may have painted over parts of them.
						g.DrawRectangle(new Pen(ColorGraphPen), AreaRect[0]);
						Draw_LimitLineSensor1(g,0);
						Draw_GraphBoxNodeSensor1(g,0);
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}
		
		void GraphSensor10_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			switch(e.Button){
				case MouseButtons.Left:
					if(PDAT_A1Parameter.TwoPointMagMode1[0] && PDAT_A1Parameter.FirstPointSet1[0]){
						// The last rubber band is erased the same way MouseMove does it before the
						// range changes.
						Graphics g = GraphSensor10.CreateGraphics();
						g.DrawRectangle(new Pen(ColorGraphBack), AreaRect[0]);
						g.Dispose();
						
						// A span of fewer than two samples leaves the view as it is.
						if((int)((double)AreaRect[0].Right/PDAT_A1Parameter.DispRect1.S0X) < (int)((double)AreaRect[0].Left/PDAT_A1Parameter.DispRect1.S0X) + 2) return;
						// The rectangle's pixel edges are offsets from the sample drawn first, so
						// the old start is saved before StartDrawPoint1[0] is overwritten. With
						// S0X = 2 and an old start of 100, edges at 40 and 100 give samples
						// 120..150.
						int PreviousStartDrawPoint = PDAT_A1Parameter.StartDrawPoint1[0];
						PDAT_A1Parameter.StartDrawPoint1[0] = Math.Max(0, (int)((double)AreaRect[0].Left/PDAT_A1Parameter.DispRect1.S0X) +PreviousStartDrawPoint);
						PDAT_A1Parameter.EndDrawPoint1[0] = Math.Min(PDAT_A1Parameter.DispData1.MeasuredTime.Length-1, (int)((double)AreaRect[0].Right/PDAT_A1Parameter.DispRect1.S0X) +PreviousStartDrawPoint);
						
						// Only the span of samples is zoomed; the height keeps the display range.
						Calcul_MagniRect10(PDAT_A1Parameter.StartDrawPoint1[0], PDAT_A1Parameter.EndDrawPoint1[0]);
						GraphBoxNodeSensor1(0);
						// Clearing the flag stops a later release without a new press from zooming
						// again.
						PDAT_A1Parameter.FirstPointSet1[0] = false;
					}
					break;
				case MouseButtons.Right:
					break;
			}
		}
		
		/// <summary>
		/// The label shows the month, day, hour and minute of the first sample in the whole data
		/// set, not of StartDrawPoint1[0]. An empty MeasuredTime array makes the index access
		/// throw.
		/// </summary>
		private void Creat_labelGraph10Xmin()
		{
			if(labelGraph10Xmin != null) labelGraph10Xmin.Dispose();
			labelGraph10Xmin = new Label();
			panelGraphSensor10.Controls.Add(labelGraph10Xmin);
			labelGraph10Xmin.Location = new Point((int)(72*MagnifXAnalysisWindow), (int)(405*MagnifYAnalysisWindow));
			labelGraph10Xmin.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelGraph10Xmin.AutoSize = true;
			labelGraph10Xmin.Text = string.Format("{0}月{1}日{2}時{3}分",
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[0].Month,
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[0].Day,
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[0].Hour,
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[0].Minute);
		}
		/// <summary>
		/// The label at the right under the graph shows the time of the last sample in the whole
		/// data set in the same format.
		/// </summary>
		private void Creat_labelGraph10XMax()
		{
			if(labelGraph10XMax != null) labelGraph10XMax.Dispose();
			labelGraph10XMax = new Label();
			panelGraphSensor10.Controls.Add(labelGraph10XMax);
			labelGraph10XMax.Location = new Point((int)(318*MagnifXAnalysisWindow), (int)(405*MagnifYAnalysisWindow));
			labelGraph10XMax.Font = new Font(BasicFontName, 9*MagnifFontSize);
			labelGraph10XMax.AutoSize = true;
			labelGraph10XMax.Text = string.Format("{0}月{1}日{2}時{3}分",
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1].Month,
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1].Day,
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1].Hour,
			                                     PDAT_A1Parameter.DispData1.MeasuredTime[PDAT_A1Parameter.DispData1.MeasuredTime.Length-1].Minute);
		}		
		#endregion // Local Methods
	}
}
