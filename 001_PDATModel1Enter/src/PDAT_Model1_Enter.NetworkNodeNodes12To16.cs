/*
 * Builds and draws the on-screen tiles for network nodes 12 to 16 and turns mouse clicks on those
 * tiles into edits of the shared PDAT_E1Parameter.Node array. Each CreatN method rebuilds a Panel
 * inside panelNetworkNodeCreation and wires it to its Paint, MouseClick and MouseDoubleClick
 * handlers. Each Paint handler calls the matching DrawN method, which picks one of three texts
 * from Node[N].Exist and NetworkNodeDone. Clicks update Selected_Node, ParamChanged and each
 * node's Exist flag. A right double-click on one tile followed by a right double-click on another
 * uses NodeDuplicate and Destinated_Node, which all the tiles share, to assign one node's entry to
 * another.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter {
	public partial class PDAT_Model1_Enter : System.Windows.Forms.Form {
		/// <summary>
		/// Chooses the tile text from two flags: an absent node gets the not-found text, a present
		/// node shows the found text until NetworkNodeDone is set, and only then are its eight
		/// detail lines drawn.
		/// </summary>
		private void Draw_panelNetworkNodeNode12(Graphics g, float FontSize) {
			// Every offset and font size below is multiplied by the window and font magnification
			// factors, so the layout scales with the Enter window.
			if (!PDAT_E1Parameter.Node[12].Exist) {
				g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else if (!PDAT_E1Parameter.NetworkNodeDone) {
				// The number passed to the format is the array index plus one, so Node[12] is
				// shown as 13.
				g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 13), new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else {
				// This branch is reached only when Exist is true, so the colour set here is always
				// LightCyan.
				panelNetworkNodeNode12.BackColor = (PDAT_E1Parameter.Node[12].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				// NetAddress[1] goes into the format before NetAddress[0], so the element order on
				// screen is the reverse of the array order.
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[12].NetAddress[1], PDAT_E1Parameter.Node[12].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC, PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[12].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[12].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
				// The method and hardware lines use a fixed 8.0 size instead of the FontSize
				// argument. Paint passes 8.0, so all eight lines match unless another caller
				// passes a different size.
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[12].Method)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[12].NodeHardWare)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[12].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[12].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[12].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
			}
		}

		/// <summary>
		/// Runs every time WinForms repaints the tile, so Node[12] changes made elsewhere show up
		/// after the next repaint.
		/// </summary>
		private void panelNetworkNodeNode12_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelNetworkNodeNode12(g, 8.0f);
		}

		/// <summary>
		/// Rebuilds the node 13 tile. Any earlier panel is disposed first so that repeated calls do
		/// not leave stale controls behind.
		/// </summary>
		private void Creat_panelNetworkNodeNode13() {
			if (panelNetworkNodeNode13 != null) {
				panelNetworkNodeNode13.Dispose();
			}
			this.panelNetworkNodeNode13 = new System.Windows.Forms.Panel();
			// The panel is added to panelNetworkNodeCreation before it is positioned, so Location
			// is relative to that container and not to the form.
			this.panelNetworkNodeCreation.Controls.Add(this.panelNetworkNodeNode13);
			// Tiles are 256 by 152 design units. In this file the x position steps by 256 (769,
			// 1025, then 1, 257 on the next row) and y steps by 152 (334 to 486), so neighbouring
			// tiles touch. For example, with MagnifXEnterWindow at 1.5 the value 769 becomes
			// 1153.5, and the int cast truncates it to 1153.
			this.panelNetworkNodeNode13.Location = new System.Drawing.Point((int)(769 * MagnifXEnterWindow), (int)(334 * MagnifYEnterWindow));
			this.panelNetworkNodeNode13.Size = new System.Drawing.Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
			this.panelNetworkNodeNode13.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			this.panelNetworkNodeNode13.BackColor = (PDAT_E1Parameter.Node[13].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
			this.panelNetworkNodeNode13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelNetworkNodeNode13.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNetworkNodeNode13_Paint);
			this.panelNetworkNodeNode13.MouseClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode13_MouseClick);
			this.panelNetworkNodeNode13.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode13_MouseDoubleClick);
			// Draws once onto a temporary Graphics that is disposed right after. The lasting
			// picture comes from the Paint handler wired above.
			Graphics g = panelNetworkNodeNode13.CreateGraphics();
			Draw_panelNetworkNodeNode13(g, 8.0f);
			g.Dispose();
			// The tile starts hidden, so whatever code shows the node grid has to set Visible to
			// true.
			panelNetworkNodeNode13.Visible = false;
		}

		/// <summary>
		/// Any mouse button first makes 13 the selected node and sets ParamChanged. After that, a
		/// middle click changes nothing else.
		/// </summary>
		private void panelNetworkNodeNode13_MouseClick(object sender, MouseEventArgs e) {
			PDAT_E1Parameter.Selected_Node = 13;
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button) {
			case MouseButtons.Left:
				// A left click opens the modification view only for a node that exists. Clicking
				// an absent node just selects it.
				if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist) {
					Init_panelNetworkNodeNodeModif();
				}
				// A left click cancels a pending duplicate started by a right double-click on any
				// tile.
				NodeDuplicate = false;
				break;
			case MouseButtons.Right:
				// A right click flips the node between present and absent, and the background
				// follows: LightCyan for present, PaleTurquoise for absent.
				PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = (!PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist);
				panelNetworkNodeNode13.BackColor = (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Implements two-step duplication across tiles. The first right double-click marks this
		/// node as the source, and the next right double-click on any tile assigns the source entry
		/// to that tile's node.
		/// </summary>
		private void panelNetworkNodeNode13_MouseDoubleClick(object sender, MouseEventArgs e) {
			switch (e.Button) {
			case MouseButtons.Right:
				// NodeDuplicate and Destinated_Node are shared by every tile, so only one
				// duplicate can be pending at a time.
				if (NodeDuplicate) {
					// Destinated_Node holds the source index chosen by the first double-click. If
					// the same tile is double-clicked twice, Node[13] is assigned from itself.
					PDAT_E1Parameter.Node[13] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
					ReDisp_panelNetworkNodeNode(13);
					NodeDuplicate = false;
					// Setting the index to -1 together with the flag keeps the rule that a valid
					// index exists only while NodeDuplicate is true.
					PDAT_E1Parameter.Destinated_Node = -1;
				}
				else {
					NodeDuplicate = true;
					PDAT_E1Parameter.Destinated_Node = 13;
					// Starting a duplicate also flips this node's Exist flag and recolours the
					// tile.
					PDAT_E1Parameter.Node[13].Exist = !PDAT_E1Parameter.Node[13].Exist;
					panelNetworkNodeNode13.BackColor = PDAT_E1Parameter.Node[13].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				}
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Same three-state drawing as for node 12, applied to Node[13] and this tile.
		/// </summary>
		private void Draw_panelNetworkNodeNode13(Graphics g, float FontSize) {
			if (!PDAT_E1Parameter.Node[13].Exist) {
				g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else if (!PDAT_E1Parameter.NetworkNodeDone) {
				// Index 13 is shown as 14, one more than the array index.
				g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 14), new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else {
				panelNetworkNodeNode13.BackColor = (PDAT_E1Parameter.Node[13].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[13].NetAddress[1], PDAT_E1Parameter.Node[13].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC, PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[13].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[13].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[13].Method)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[13].NodeHardWare)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[13].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[13].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[13].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
			}
		}

		/// <summary>
		/// Repaint entry point for the node 13 tile, drawn at the standard 8.0 size.
		/// </summary>
		private void panelNetworkNodeNode13_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelNetworkNodeNode13(g, 8.0f);
		}

		/// <summary>
		/// Rebuilds the node 14 tile the same way as node 13, disposing any previous panel first.
		/// </summary>
		private void Creat_panelNetworkNodeNode14() {
			if (panelNetworkNodeNode14 != null) {
				panelNetworkNodeNode14.Dispose();
			}
			this.panelNetworkNodeNode14 = new System.Windows.Forms.Panel();
			this.panelNetworkNodeCreation.Controls.Add(this.panelNetworkNodeNode14);
			// At x = 1025, this tile is the fifth column in this row, one 256-unit step right of
			// node 13.
			this.panelNetworkNodeNode14.Location = new System.Drawing.Point((int)(1025 * MagnifXEnterWindow), (int)(334 * MagnifYEnterWindow));
			this.panelNetworkNodeNode14.Size = new System.Drawing.Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow));
			this.panelNetworkNodeNode14.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			this.panelNetworkNodeNode14.BackColor = (PDAT_E1Parameter.Node[14].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
			this.panelNetworkNodeNode14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelNetworkNodeNode14.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNetworkNodeNode14_Paint);
			this.panelNetworkNodeNode14.MouseClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode14_MouseClick);
			this.panelNetworkNodeNode14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode14_MouseDoubleClick);
			Graphics g = panelNetworkNodeNode14.CreateGraphics();
			Draw_panelNetworkNodeNode14(g, 8.0f);
			g.Dispose();
			panelNetworkNodeNode14.Visible = false;
		}

		/// <summary>
		/// Same click rules as node 13: select node 14 and flag the change, then the left button
		/// edits an existing node and cancels a pending duplicate, and the right button flips
		/// Exist.
		/// </summary>
		private void panelNetworkNodeNode14_MouseClick(object sender, MouseEventArgs e) {
			PDAT_E1Parameter.Selected_Node = 14;
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button) {
			case MouseButtons.Left:
				if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist) {
					Init_panelNetworkNodeNodeModif();
				}
				NodeDuplicate = false;
				break;
			case MouseButtons.Right:
				PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = (!PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist);
				panelNetworkNodeNode14.BackColor = (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Same two-step duplication as node 13, with 14 as the source or the target.
		/// </summary>
		private void panelNetworkNodeNode14_MouseDoubleClick(object sender, MouseEventArgs e) {
			switch (e.Button) {
			case MouseButtons.Right:
				if (NodeDuplicate) {
					// Assigns from whichever tile started the duplicate, then redraws tile 14 and
					// clears the shared duplicate state.
					PDAT_E1Parameter.Node[14] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
					ReDisp_panelNetworkNodeNode(14);
					NodeDuplicate = false;
					PDAT_E1Parameter.Destinated_Node = -1;
				}
				else {
					NodeDuplicate = true;
					PDAT_E1Parameter.Destinated_Node = 14;
					PDAT_E1Parameter.Node[14].Exist = !PDAT_E1Parameter.Node[14].Exist;
					panelNetworkNodeNode14.BackColor = PDAT_E1Parameter.Node[14].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				}
				break;
			default:
				break;
			}
		}

		private void Draw_panelNetworkNodeNode14(Graphics g, float FontSize) {
			if (!PDAT_E1Parameter.Node[14].Exist) {
				g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else if (!PDAT_E1Parameter.NetworkNodeDone) {
				// Index 14 is shown as 15.
				g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 15), new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else {
				panelNetworkNodeNode14.BackColor = (PDAT_E1Parameter.Node[14].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[14].NetAddress[1], PDAT_E1Parameter.Node[14].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC, PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[14].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[14].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[14].Method)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[14].NodeHardWare)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[14].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[14].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[14].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
			}
		}

		/// <summary>
		/// Repaint entry point for the node 14 tile.
		/// </summary>
		private void panelNetworkNodeNode14_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelNetworkNodeNode14(g, 8.0f);
		}

		/// <summary>
		/// Rebuilds the node 15 tile, disposing any earlier panel so only one stays in the
		/// container.
		/// </summary>
		private void Creat_panelNetworkNodeNode15() {
			if (panelNetworkNodeNode15 != null) {
				panelNetworkNodeNode15.Dispose();
			}
			this.panelNetworkNodeNode15 = new System.Windows.Forms.Panel();
			this.panelNetworkNodeCreation.Controls.Add(this.panelNetworkNodeNode15);
			// Node 15 starts a new row: x goes back to 1 and y moves down one tile height, from
			// 334 to 486.
			this.panelNetworkNodeNode15.Location = new System.Drawing.Point((int)(1 * MagnifXEnterWindow), (int)(486 * MagnifYEnterWindow));
			this.panelNetworkNodeNode15.Size = new System.Drawing.Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow) );
			this.panelNetworkNodeNode15.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			this.panelNetworkNodeNode15.BackColor = (PDAT_E1Parameter.Node[15].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
			this.panelNetworkNodeNode15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelNetworkNodeNode15.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNetworkNodeNode15_Paint);
			this.panelNetworkNodeNode15.MouseClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode15_MouseClick);
			this.panelNetworkNodeNode15.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode15_MouseDoubleClick);
			Graphics g = panelNetworkNodeNode15.CreateGraphics();
			Draw_panelNetworkNodeNode15(g, 8.0f);
			g.Dispose();
			panelNetworkNodeNode15.Visible = false;
		}

		/// <summary>
		/// Same click rules as the other tiles, with 15 as the selected index.
		/// </summary>
		private void panelNetworkNodeNode15_MouseClick(object sender, MouseEventArgs e) {
			PDAT_E1Parameter.Selected_Node = 15;
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button) {
			case MouseButtons.Left:
				if (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist) {
					Init_panelNetworkNodeNodeModif();
				}
				NodeDuplicate = false;
				break;
			case MouseButtons.Right:
				PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist = (!PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist);
				panelNetworkNodeNode15.BackColor = (PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Same two-step duplication, with 15 as the source or the target.
		/// </summary>
		private void panelNetworkNodeNode15_MouseDoubleClick(object sender, MouseEventArgs e) {
			switch (e.Button) {
			case MouseButtons.Right:
				if (NodeDuplicate) {
					PDAT_E1Parameter.Node[15] = PDAT_E1Parameter.Node[PDAT_E1Parameter.Destinated_Node];
					ReDisp_panelNetworkNodeNode(15);
					NodeDuplicate = false;
					PDAT_E1Parameter.Destinated_Node = -1;
				}
				else {
					NodeDuplicate = true;
					PDAT_E1Parameter.Destinated_Node = 15;
					PDAT_E1Parameter.Node[15].Exist = !PDAT_E1Parameter.Node[15].Exist;
					panelNetworkNodeNode15.BackColor = PDAT_E1Parameter.Node[15].Exist ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				}
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Three-state drawing for Node[15]. The detail lines appear only once NetworkNodeDone is
		/// set.
		/// </summary>
		private void Draw_panelNetworkNodeNode15(Graphics g, float FontSize) {
			if (!PDAT_E1Parameter.Node[15].Exist) {
				g.DrawString(NamelabelNetworkNodeNodeNotFound, new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else if (!PDAT_E1Parameter.NetworkNodeDone) {
				// Index 15 is shown as 16.
				g.DrawString(String.Format(NamelabelNetworkNodeNodeFound, 16), new Font(BasicFontName, 8.0f * MagnifFontSize, FontStyle.Bold), Brushes.Black, 10f * MagnifXEnterWindow, 20f * MagnifYEnterWindow);
			}
			else {
				panelNetworkNodeNode15.BackColor = (PDAT_E1Parameter.Node[15].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeAddress, PDAT_E1Parameter.Node[15].NetAddress[1], PDAT_E1Parameter.Node[15].NetAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMAC, PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[15].MAC)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 20 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeName, PDAT_E1Parameter.Node[15].Name), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 35 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Node[15].Method)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 50 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeHardware, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[15].NodeHardWare)), new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor0, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[15].Sensor0.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 80 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor1, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[15].Sensor1.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 95 * MagnifYEnterWindow);
				g.DrawString(String.Format(FormatlabelNetworkNodeNodeSensor2, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[15].Sensor2.Kind)), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXEnterWindow, 110 * MagnifYEnterWindow);
			}
		}

		/// <summary>
		/// Repaint entry point for the node 15 tile.
		/// </summary>
		private void panelNetworkNodeNode15_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			Draw_panelNetworkNodeNode15(g, 8.0f);
		}

		/// <summary>
		/// Rebuilds the node 16 tile. Like the others, it is created hidden and drawn once on a
		/// temporary Graphics.
		/// </summary>
		private void Creat_panelNetworkNodeNode16() {
			if (panelNetworkNodeNode16 != null) {
				panelNetworkNodeNode16.Dispose();
			}
			this.panelNetworkNodeNode16 = new System.Windows.Forms.Panel();
			this.panelNetworkNodeCreation.Controls.Add(this.panelNetworkNodeNode16);
			// Second column of the 486 row, one 256-unit step right of node 15. With
			// MagnifXEnterWindow at 1.5, 257 becomes 385.5 and is truncated to 385.
			this.panelNetworkNodeNode16.Location = new System.Drawing.Point((int)(257 * MagnifXEnterWindow), (int)(486 * MagnifYEnterWindow) );
			this.panelNetworkNodeNode16.Size = new System.Drawing.Size((int)(256 * MagnifXEnterWindow), (int)(152 * MagnifYEnterWindow) );
			this.panelNetworkNodeNode16.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			this.panelNetworkNodeNode16.BackColor = (PDAT_E1Parameter.Node[16].Exist) ? Color.FromName("LightCyan") : Color.FromName("PaleTurquoise");
			this.panelNetworkNodeNode16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelNetworkNodeNode16.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNetworkNodeNode16_Paint);
			this.panelNetworkNodeNode16.MouseClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode16_MouseClick);
			this.panelNetworkNodeNode16.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(panelNetworkNodeNode16_MouseDoubleClick);
			// The temporary Graphics is disposed right after drawing. Later drawing comes from the
			// tile's Paint handler.
			Graphics g = panelNetworkNodeNode16.CreateGraphics();
			Draw_panelNetworkNodeNode16(g, 8.0f);
			g.Dispose();
			panelNetworkNodeNode16.Visible = false;
		}
	}
}
