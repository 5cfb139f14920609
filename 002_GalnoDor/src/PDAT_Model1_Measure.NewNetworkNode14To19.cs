/*
 * Builds and paints the part of the new-network creation screen for node slots 14 to 19, and
 * handles the two buttons that finish or repeat the network search. Each slot panel is drawn from
 * the shared PDAT_M1Parameter.Node array and the NewNetworkDone flag. A slot shows one line when
 * the node is absent, one line with a hex number while the network is not yet done, and a full
 * block of details once it is done. The Creat_ methods add their controls into
 * panelNewNetworkCreation, so that panel must exist before any of them runs. The Done button
 * stores the node-to-remote assignment count and writes files. The Again button clears the slot
 * panels and starts a new search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;

namespace GalnoDor
{
	/// <summary>
	/// Summary description for PDAT_Model1_Measure.
	/// </summary>
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		#region Constants of Control-Name
		/// <summary>
		/// Caption of the Done button; Creat_buttonNewNetworkDone assigns it to the button's Text.
		/// </summary>
		private const string NamebuttonNewNetworkDone = "作成";
		/// <summary>
		/// Single line drawn in a slot panel whenever that slot's Node entry has Exist set to
		/// false.
		/// </summary>
		private const string NamelabelNewNetworkNodeNotFound = "アドレス設定された子機がありません";
		/// <summary>
		/// Composite format whose {0:X2} pads the number to two uppercase hex digits. For example,
		/// 15 becomes "0F", so the line ends in "00-0F"; the "00-" part is fixed text in the
		/// format.
		/// </summary>
		private const string NamelabelNewNetworkNodeFound = "測定子機を発見　アドレス 00-{0:X2}";
		#endregion

		#region Controls of New-Network
		/// <summary>
		/// Parent container that every Creat_ method in this file adds its panel or button into; it
		/// must be created before those methods are called.
		/// </summary>
		private System.Windows.Forms.Panel panelNewNetworkCreation;
		/// <summary>
		/// One panel per node slot, indexed 14 to 19 to match PDAT_M1Parameter.Node; each Creat_
		/// method replaces its field with a new instance.
		/// </summary>
		private System.Windows.Forms.Panel panelNewNetworkNode14;
		private System.Windows.Forms.Panel panelNewNetworkNode15;
		private System.Windows.Forms.Panel panelNewNetworkNode16;
		private System.Windows.Forms.Panel panelNewNetworkNode17;
		private System.Windows.Forms.Panel panelNewNetworkNode18;
		private System.Windows.Forms.Panel panelNewNetworkNode19;
		/// <summary>
		/// Accepts the search result, writes the files and closes the creation screen; it is added
		/// to panelNewNetworkCreation like the slot panels.
		/// </summary>
		private System.Windows.Forms.Button buttonNewNetworkDone;
		/// <summary>
		/// Clears the slot panels and runs the network search again.
		/// </summary>
		private System.Windows.Forms.Button buttonNewNetworkAgain;
		#endregion

		#region panelNewNetworkNode14 Object
		//-----------
		// LABEL
		//-----------
		private void Draw_panelNewNetworkNode14(Graphics g, float FontSize)
		{
			// First of two guards: an absent node gets only the not-found line, and the rest of
			// the panel stays in its default back colour.
			if(PDAT_M1Parameter.Node[14].Exist == false)
			{
				// The 8 here is fixed and does not use the FontSize argument, so this line keeps
				// its size whatever the caller passes.
				g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8
					*MagnifFontSize), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow); 
				return;
			}
			// Second guard: the node exists but NewNetworkDone is still false, so only the found
			// line is drawn and the detailed block waits until that flag is set.
			if(PDAT_M1Parameter.NewNetworkDone == false)
			{
				// The number passed is the Node index plus one: Node[14] is shown as 15, which X2
				// renders as "0F".
				g.DrawString(String.Format(NamelabelNewNetworkNodeFound, 15), new Font(BasicFontName, 8*MagnifFontSize,
				FontStyle.Bold), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow);
				return;
			}
			// The back colour changes only after both guards pass. It stays ColorFound until
			// Reset_panelNewNetworkNodeBackColor is called, which the Again button does.
			panelNewNetworkNode14.BackColor = ColorFound;
			// NetAddress[1] is printed before NetAddress[0]. For example, bytes {0x05, 0x01}
			// display as "01-05".
			g.DrawString(String.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[14].NetAddress[1], PDAT_M1Parameter.Node[14].NetAddress[0]), new Font(BasicFontName, (float)(FontSize 
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 5*MagnifYMainWindow);
			// Lines are stacked 15 units apart (5, 20, 35, 50, 65, 80, 95 before scaling), which
			// fills most of the 131-unit panel height set by the Creat_ methods.
			g.DrawString(String.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[14].MAC)), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 20*MagnifYMainWindow);
			g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Node[14].Name), new Font(BasicFontName, (float)(FontSize 
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 35*MagnifYMainWindow);
			// The method line uses a fixed 8 instead of FontSize; because every paint handler here
			// passes 8, it currently matches the other lines.
			g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[14].Method)), new Font(BasicFontName, 8*MagnifFontSize),
				Brushes.Black, 5*MagnifXMainWindow, 50*MagnifYMainWindow);
			// Sensor0, Sensor1 and Sensor2 fill the three sensor lines in that order, each
			// translated to text through EnumName_SensorKind.
			g.DrawString(String.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[14].Sensor0.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 65*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[14].Sensor1.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 80*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[14].Sensor2.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 95*MagnifYMainWindow);
		}
		#endregion

		#region panelNewNetworkNode14 Object
		/// <summary>
		/// Event-Handler
		/// </summary>
		private void panelNewNetworkNode14_Paint(object sender, PaintEventArgs e)
		{
			// Every repaint redraws all text from the current PDAT_M1Parameter state, so changes
			// to Node[14] or NewNetworkDone show on the next invalidation.
			Graphics g = e.Graphics;
			// The 8 passed here becomes FontSize, which is then multiplied by MagnifFontSize
			// inside the draw method.
			Draw_panelNewNetworkNode14(g, 8);
		}
		#endregion

		#region panelNewNetworkNode15 Object
		//----------------
		//--- Creator
		//----------------
		private void Creat_panelNewNetworkNode15()
		{
			// Disposing a WinForms control also removes it from its parent's Controls, so calling
			// this creator again replaces the panel instead of stacking a second one.
			if(panelNewNetworkNode15 != null) panelNewNetworkNode15.Dispose();
			// A fresh panel gets no handlers, so the Paint hookup below is attached exactly once
			// per instance.
			panelNewNetworkNode15 = new System.Windows.Forms.Panel();
			// Added before layout is set; location and size are taken relative to
			// panelNewNetworkCreation.
			this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode15);
			// Slots sit in one row at y 423, 199 units apart, equal to their width, so neighbours
			// touch. Slot 15 starts at x 1; scaled by MagnifXMainWindow = 1.5 that gives 1.5,
			// truncated by the int cast to 1.
			panelNewNetworkNode15.Location = new System.Drawing.Point((int)(1*MagnifXMainWindow),(int)(423*MagnifYMainWindow));
			// Width 199 by height 131 before scaling; the cast truncates, so with a factor of 1.5
			// the width becomes 298.
			panelNewNetworkNode15.Size = new System.Drawing.Size((int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow));
			panelNewNetworkNode15.Font = new System.Drawing.Font(BasicFontName, 8*MagnifFontSize);
			panelNewNetworkNode15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelNewNetworkNode15.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNewNetworkNode15_Paint);
			// Created hidden; the Again handler hides slots through Show_panelNewNetworkNode,
			// which takes the slot index and a visibility flag.
			panelNewNetworkNode15.Visible = false;
		}
		//----------------
		// PAINT
		//----------------
		private void Draw_panelNewNetworkNode15(Graphics g, float FontSize)
		{
			// Same two-stage check as slot 14, here against Node[15].
			if(PDAT_M1Parameter.Node[15].Exist == false)
			{
				g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8
					*MagnifFontSize), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow); 
				return;
			}
			// While the network is not done, the slot shows only the found line, even though
			// Node[15] exists.
			if(PDAT_M1Parameter.NewNetworkDone == false)
			{
				// Node[15] is shown as 16, which X2 renders as "10".
				g.DrawString(String.Format(NamelabelNewNetworkNodeFound, 16), new Font(BasicFontName, 8*MagnifFontSize,
					FontStyle.Bold), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow);
				return;
			}
			// Once the network is done, the slot is marked by colour as well as by the detail
			// text.
			panelNewNetworkNode15.BackColor = ColorFound;
			// Address bytes are printed as index 1, then index 0, the same layout as in the other
			// slots.
			g.DrawString(String.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[15].NetAddress[1], PDAT_M1Parameter.Node[15].NetAddress[0]), new Font(BasicFontName, (float)(FontSize 
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 5*MagnifYMainWindow);
			g.DrawString(String.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[15].MAC)), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 20*MagnifYMainWindow);
			g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Node[15].Name), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 35*MagnifYMainWindow);
			g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[15].Method)), new Font(BasicFontName, 8*MagnifFontSize),
				Brushes.Black, 5*MagnifXMainWindow, 50*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[15].Sensor0.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 65*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[15].Sensor1.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 80*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[15].Sensor2.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 95*MagnifYMainWindow);
		}
		#endregion

		#region panelNewNetworkNode15 Object
		/// <summary>
		/// Event-Handler
		/// </summary>
		private void panelNewNetworkNode15_Paint(object sender, PaintEventArgs e)
		{
			// Handler attached in Creat_panelNewNetworkNode15; it only forwards the Graphics
			// object.
			Graphics g = e.Graphics;
			// Fixed size 8, scaled inside the draw method.
			Draw_panelNewNetworkNode15(g, 8);
		}
		#endregion

		#region panelNewNetworkNode16 Object
		//----------------
		//--- Creator
		//----------------
		private void Creat_panelNewNetworkNode16()
		{
			// Disposes any earlier slot-16 panel before building its replacement.
			if(panelNewNetworkNode16 != null) panelNewNetworkNode16.Dispose();
			panelNewNetworkNode16 = new System.Windows.Forms.Panel();
			this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode16);
			// x 200 = 1 + 199, directly to the right of slot 15.
			panelNewNetworkNode16.Location = new System.Drawing.Point((int)(200*MagnifXMainWindow),(int)(423*MagnifYMainWindow));
			panelNewNetworkNode16.Size = new System.Drawing.Size((int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow));
			panelNewNetworkNode16.Font = new System.Drawing.Font(BasicFontName, 8*MagnifFontSize);
			panelNewNetworkNode16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelNewNetworkNode16.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNewNetworkNode16_Paint);
			panelNewNetworkNode16.Visible = false;
		}
		//----------------
		// PAINT
		//----------------
		private void Draw_panelNewNetworkNode16(Graphics g, float FontSize)
		{
			// Slot 16 reads Node[16]; an absent node stops after the not-found line.
			if(PDAT_M1Parameter.Node[16].Exist == false)
			{
				g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8
					*MagnifFontSize), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow); 
				return;
			}
			if(PDAT_M1Parameter.NewNetworkDone == false)
			{
				// Node[16] is shown as 17, rendered "11".
				g.DrawString(String.Format(NamelabelNewNetworkNodeFound, 17), new Font(BasicFontName, 8*MagnifFontSize,
					FontStyle.Bold), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow);
				return;
			}
			// Background changes only when Node[16] exists and NewNetworkDone is true.
			panelNewNetworkNode16.BackColor = ColorFound;
			g.DrawString(String.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[16].NetAddress[1], PDAT_M1Parameter.Node[16].NetAddress[0]), new Font(BasicFontName, (float)(FontSize 
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 5*MagnifYMainWindow);
			g.DrawString(String.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[16].MAC)), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 20*MagnifYMainWindow);
			g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Node[16].Name), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 35*MagnifYMainWindow);
			g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[16].Method)), new Font(BasicFontName, 8*MagnifFontSize),
				Brushes.Black, 5*MagnifXMainWindow, 50*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[16].Sensor0.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 65*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[16].Sensor1.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 80*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[16].Sensor2.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 95*MagnifYMainWindow);
		}
		#endregion

		#region panelNewNetworkNode16 Object
		/// <summary>
		/// Event-Handler
		/// </summary>
		private void panelNewNetworkNode16_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelNewNetworkNode16(g, 8);
		}
		#endregion

		#region panelNewNetworkNode17 Object
		//----------------
		//--- Creator
		//----------------
		private void Creat_panelNewNetworkNode17()
		{
			// Replaces any existing slot-17 panel so that only one remains inside
			// panelNewNetworkCreation.
			if(panelNewNetworkNode17 != null) panelNewNetworkNode17.Dispose();
			panelNewNetworkNode17 = new System.Windows.Forms.Panel();
			this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode17);
			// x 399 = 200 + 199, the third slot in the row.
			panelNewNetworkNode17.Location = new System.Drawing.Point((int)(399*MagnifXMainWindow),(int)(423*MagnifYMainWindow));
			panelNewNetworkNode17.Size = new System.Drawing.Size((int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow));
			panelNewNetworkNode17.Font = new System.Drawing.Font(BasicFontName, 8*MagnifFontSize);
			panelNewNetworkNode17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelNewNetworkNode17.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNewNetworkNode17_Paint);
			panelNewNetworkNode17.Visible = false;
		}
		//----------------
		// PAINT
		//----------------
		private void Draw_panelNewNetworkNode17(Graphics g, float FontSize)
		{
			if(PDAT_M1Parameter.Node[17].Exist == false)
			{
				g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8
					*MagnifFontSize), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow); 
				return;
			}
			if(PDAT_M1Parameter.NewNetworkDone == false)
			{
				// Node[17] is shown as 18, rendered "12".
				g.DrawString(String.Format(NamelabelNewNetworkNodeFound, 18), new Font(BasicFontName, 8*MagnifFontSize,
					FontStyle.Bold), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow);
				return;
			}
			panelNewNetworkNode17.BackColor = ColorFound;
			g.DrawString(String.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[17].NetAddress[1], PDAT_M1Parameter.Node[17].NetAddress[0]), new Font(BasicFontName, (float)(FontSize 
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 5*MagnifYMainWindow);
			g.DrawString(String.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[17].MAC)), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 20*MagnifYMainWindow);
			g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Node[17].Name), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 35*MagnifYMainWindow);
			g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[17].Method)), new Font(BasicFontName, 8*MagnifFontSize),
				Brushes.Black, 5*MagnifXMainWindow, 50*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[17].Sensor0.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 65*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[17].Sensor1.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 80*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[17].Sensor2.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 95*MagnifYMainWindow);
		}
		#endregion

		#region panelNewNetworkNode17 Object
		/// <summary>
		/// Event-Handler
		/// </summary>
		private void panelNewNetworkNode17_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelNewNetworkNode17(g, 8);
		}
		#endregion

		#region panelNewNetworkNode18 Object
		//----------------
		//--- Creator
		//----------------
		private void Creat_panelNewNetworkNode18()
		{
			// Replaces any existing slot-18 panel.
			if(panelNewNetworkNode18 != null) panelNewNetworkNode18.Dispose();
			panelNewNetworkNode18 = new System.Windows.Forms.Panel();
			this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode18);
			// x 598 = 399 + 199, the fourth slot in the row.
			panelNewNetworkNode18.Location = new System.Drawing.Point((int)(598*MagnifXMainWindow),(int)(423*MagnifYMainWindow));
			panelNewNetworkNode18.Size = new System.Drawing.Size((int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow));
			panelNewNetworkNode18.Font = new System.Drawing.Font(BasicFontName, 8*MagnifFontSize);
			panelNewNetworkNode18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelNewNetworkNode18.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNewNetworkNode18_Paint);
			panelNewNetworkNode18.Visible = false;
		}
		//----------------
		// PAINT
		//----------------
		private void Draw_panelNewNetworkNode18(Graphics g, float FontSize)
		{
			if(PDAT_M1Parameter.Node[18].Exist == false)
			{
				g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8
					*MagnifFontSize), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow); 
				return;
			}
			if(PDAT_M1Parameter.NewNetworkDone == false)
			{
				// Node[18] is shown as 19, rendered "13".
				g.DrawString(String.Format(NamelabelNewNetworkNodeFound, 19), new Font(BasicFontName, 8*MagnifFontSize,
					FontStyle.Bold), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow);
				return;
			}
			panelNewNetworkNode18.BackColor = ColorFound;
			g.DrawString(String.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[18].NetAddress[1], PDAT_M1Parameter.Node[18].NetAddress[0]), new Font(BasicFontName, (float)(FontSize 
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 5*MagnifYMainWindow);
			g.DrawString(String.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[18].MAC)), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 20*MagnifYMainWindow);
			g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Node[18].Name), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 35*MagnifYMainWindow);
			g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[18].Method)), new Font(BasicFontName, 8*MagnifFontSize),
				Brushes.Black, 5*MagnifXMainWindow, 50*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[18].Sensor0.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 65*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[18].Sensor1.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 80*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[18].Sensor2.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 95*MagnifYMainWindow);
		}
		#endregion

		#region panelNewNetworkNode18 Object
		/// <summary>
		/// Event-Handler
		/// </summary>
		private void panelNewNetworkNode18_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelNewNetworkNode18(g, 8);
		}
		#endregion

		#region panelNewNetworkNode19 Object
		//----------------
		//--- Creator
		//----------------
		private void Creat_panelNewNetworkNode19()
		{
			// Replaces any existing slot-19 panel.
			if(panelNewNetworkNode19 != null) panelNewNetworkNode19.Dispose();
			panelNewNetworkNode19 = new System.Windows.Forms.Panel();
			this.panelNewNetworkCreation.Controls.Add(this.panelNewNetworkNode19);
			// x 797 = 598 + 199; this last slot ends at 996 before scaling.
			panelNewNetworkNode19.Location = new System.Drawing.Point((int)(797*MagnifXMainWindow),(int)(423*MagnifYMainWindow));
			panelNewNetworkNode19.Size = new System.Drawing.Size((int)(199*MagnifXMainWindow), (int)(131*MagnifYMainWindow));
			panelNewNetworkNode19.Font = new System.Drawing.Font(BasicFontName, 8*MagnifFontSize);
			panelNewNetworkNode19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelNewNetworkNode19.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNewNetworkNode19_Paint);
			panelNewNetworkNode19.Visible = false;
		}
		//----------------
		// PAINT
		//----------------
		private void Draw_panelNewNetworkNode19(Graphics g, float FontSize)
		{
			if(PDAT_M1Parameter.Node[19].Exist == false)
			{
				g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8
					*MagnifFontSize), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow); 
				return;
			}
			if(PDAT_M1Parameter.NewNetworkDone == false)
			{
				// Node[19] is shown as 20, rendered "14".
				g.DrawString(String.Format(NamelabelNewNetworkNodeFound, 20), new Font(BasicFontName, 8*MagnifFontSize,
					FontStyle.Bold), Brushes.Black, 10*MagnifXMainWindow, 20*MagnifYMainWindow);
				return;
			}
			panelNewNetworkNode19.BackColor = ColorFound;
			g.DrawString(String.Format("アドレス {0:X2}-{1:X2}", PDAT_M1Parameter.Node[19].NetAddress[1], PDAT_M1Parameter.Node[19].NetAddress[0]), new Font(BasicFontName, (float)(FontSize 
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 5*MagnifYMainWindow);
			g.DrawString(String.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[19].MAC)), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 20*MagnifYMainWindow);
			g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Node[19].Name), new Font(BasicFontName, (float)(FontSize
				* MagnifFontSize)), Brushes.Black, 5*MagnifXMainWindow, 35*MagnifYMainWindow);
			g.DrawString(String.Format("測定方法 {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[19].Method)), new Font(BasicFontName, 8*MagnifFontSize),
				Brushes.Black, 5*MagnifXMainWindow, 50*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[19].Sensor0.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 65*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[19].Sensor1.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 80*MagnifYMainWindow);
			g.DrawString(String.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[19].Sensor2.Kind)), new Font(BasicFontName, (float)(FontSize*MagnifFontSize)),
				Brushes.Black, 5*MagnifXMainWindow, 95*MagnifYMainWindow);
		}
		#endregion

		#region panelNewNetworkNode19 Object
		/// <summary>
		/// Event-Handler
		/// </summary>
		private void panelNewNetworkNode19_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelNewNetworkNode19(g, 8);
		}
		#endregion

		#region buttonNewNetworkDone Object
		//---------------
		//--- Creator
		//---------------
		private void Creat_buttonNewNetworkDone()
		{
			// Disposing the old button removes it from its parent and drops its Click hookup along
			// with it.
			if(buttonNewNetworkDone !=null) buttonNewNetworkDone.Dispose();
			buttonNewNetworkDone = new System.Windows.Forms.Button();
			this.panelNewNetworkCreation.Controls.Add(this.buttonNewNetworkDone);
			// Placed below the row of slots (y 561 against the slots' bottom edge at 554), toward
			// the right edge.
			buttonNewNetworkDone.Location = new System.Drawing.Point((int)(880*MagnifXMainWindow),(int)(561*MagnifYMainWindow));
			buttonNewNetworkDone.Size = new System.Drawing.Size((int)(110*MagnifXMainWindow), (int)(36*MagnifYMainWindow));
			buttonNewNetworkDone.Font = new System.Drawing.Font(BasicFontName, 9*MagnifFontSize, FontStyle.Bold);
			buttonNewNetworkDone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			// The flat style is required for FlatAppearance's border size and colour to take
			// effect.
			buttonNewNetworkDone.FlatAppearance.BorderSize = 3;
			buttonNewNetworkDone.FlatAppearance.BorderColor = Color.FromName("Green");
			buttonNewNetworkDone.Text = NamebuttonNewNetworkDone;
			// Hooked once per new button instance, so one click runs the handler once.
			buttonNewNetworkDone.Click += new System.EventHandler(this.buttonNewNetworkDone_Click);
		}
		//---------------
		// Event-Handler1
		//---------------
		private void buttonNewNetworkDone_Click(object sender, System.EventArgs e)
		{
            // Assign_NodeToRemote's return value is written straight into Registered_Remote, and
            // that stored value drives the check below.
            LPR2430ERAV2.Parameter.Registered_Remote = Assign_NodeToRemote();
            // Only a count above zero writes the remote file; zero or a negative value skips it,
            // but the node file is still written.
            if (LPR2430ERAV2.Parameter.Registered_Remote > 0)
            {
				// Runs after Registered_Remote has been updated, so it sees the new count.
				PDAT_M1FileSystem.Remote_File(false);
			}
			// Closes the creation screen before the node file is saved; the save runs whether or
			// not the remote file was written.
			Dispose_panelNewNetworkCreation();		
			// Written on every Done click, after the screen is closed.
			PDAT_M1FileSystem.Node_File(false);
		}
		#endregion

		#region buttonNewNetworkAgain Object
		//---------------
		//--- Creator
		//---------------
		private void Creat_buttonNewNetworkAgain()
		{
			// Replaces any existing Again button inside panelNewNetworkCreation.
			if(buttonNewNetworkAgain != null) buttonNewNetworkAgain.Dispose();
			buttonNewNetworkAgain = new System.Windows.Forms.Button();
			this.panelNewNetworkCreation.Controls.Add(this.buttonNewNetworkAgain);
			// Sits to the left of the Done button (770 + 80 = 850, short of 880) and is slightly
			// smaller.
			buttonNewNetworkAgain.Location = new System.Drawing.Point((int)(770*MagnifXMainWindow),(int)(564*MagnifYMainWindow));
			buttonNewNetworkAgain.Size = new System.Drawing.Size((int)(80*MagnifXMainWindow), (int)(30*MagnifYMainWindow));
			buttonNewNetworkAgain.Font = new System.Drawing.Font(BasicFontName, 9*MagnifFontSize, FontStyle.Bold);
			buttonNewNetworkAgain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonNewNetworkAgain.FlatAppearance.BorderSize = 3;
			buttonNewNetworkAgain.FlatAppearance.BorderColor = Color.FromName("Yellow");
			buttonNewNetworkAgain.Text = "もう一度";
			// Hooked once per new button instance.
			buttonNewNetworkAgain.Click += new System.EventHandler(buttonNewNetworkAgain_Click);
		}
		//------------------
		// Event-Handler
		//------------------
		private void buttonNewNetworkAgain_Click(object sender, System.EventArgs e)
		{
			// Resets the background colours first, because the paint code sets ColorFound but
			// never clears it.
			Reset_panelNewNetworkNodeBackColor();
			// Indices 0 to 19 cover all 20 node slots, including those drawn outside this file, so
			// every slot is hidden before the new search.
			for(int t=0; t<20; t++)
			{
				Show_panelNewNetworkNode(t, false);
			}
			// Called after the slots are hidden and reset, so the new search starts from a cleared
			// screen.
			SearchNewNetwork();
		}
		#endregion
	}
}
