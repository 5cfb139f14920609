/*
 * Builds and runs the lot tiles 7 to 14 of a grid inside panelParameterLotNumber. Each tile shows
 * four text lines read from PDAT_E1Parameter.LotNumber at that tile's fixed index. A Creat_ method
 * replaces any earlier panel for its tile, places it at a scaled grid position, colours it by the
 * lot's Assigned flag, draws once and attaches the Paint and MouseClick handlers; Paint then
 * redraws through the matching Draw_ method whenever the tile repaints. Clicks write state shared
 * on PDAT_E1Parameter (ParamChanged, Selected_Lot, Assigned), and a left click on an assigned lot
 * calls Show_panelParameterLotNumberContent. Positions, sizes and font sizes are multiplied by
 * MagnifXEnterWindow, MagnifYEnterWindow and MagnifFontSize, so the whole grid scales with those
 * factors.
 */
using System.Drawing;

using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter : Form
	{
		#region LotNo7
		/// <summary>
		/// Draws lot 7's four lines at x 5 and y 5, 25, 45 and 65 before scaling, 20 units apart,
		/// with a 9-point font times MagnifFontSize. It reads the lot entry at each call, so a
		/// repaint shows current values without rebuilding the panel. With MagnifYEnterWindow at
		/// 1.5 the lines land at y 7.5, 37.5, 67.5 and 97.5.
		/// </summary>
		private void Draw_panelParameterLotNumber07(Graphics g)
		{
			g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[7].LotNumber), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
			g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[7].ProductName), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
			// The date is assembled from its Year, Month and Day parts, each formatted as a plain
			// integer, so single-digit months and days appear without a leading zero.
			g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[7].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[7].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[7].EffectiveDate.Day), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));
			// The customer line takes its pattern from FormatpanelParameterLotNumberCustomerID
			// instead of a literal, so editing that field changes this line on every tile that
			// draws it.
			g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[7].CustomerID), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
		}

		/// <summary>
		/// Uses the Graphics supplied by the paint event, which belongs to the event, so it is not
		/// disposed here, unlike the Graphics from CreateGraphics in the Creat_ methods. This
		/// handler is what keeps the text visible after the tile is invalidated, for example when a
		/// right click changes BackColor.
		/// </summary>
		private void panelParameterLotNumber07_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelParameterLotNumber07(g);
		}
		/// <summary>
		/// Handles every mouse button on the tile. ParamChanged is set before the button is checked,
		/// so any click marks the parameters as changed; a left click, also on an unassigned lot,
		/// selects the lot.
		/// </summary>
		private void panelParameterLotNumber07_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// Selected_Lot is written before the Assigned test, and the test indexes
					// through Selected_Lot, so the test and Show_panelParameterLotNumberContent
					// both see lot 7.
					PDAT_E1Parameter.Selected_Lot = 7;
					// A left click opens details only for an assigned lot. On an unassigned lot it
					// does nothing more than the selection.
					if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
					{
						Show_panelParameterLotNumberContent();
					}

					break;
				case MouseButtons.Right:
					// A right click flips Assigned but leaves Selected_Lot unchanged and never
					// opens the details, so two right clicks return the lot to its earlier state.
					PDAT_E1Parameter.LotNumber[7].Assigned
						= !PDAT_E1Parameter.LotNumber[7].Assigned;
					// Applies the same colour rule as the Creat_ methods (LightYellow when
					// assigned, Transparent otherwise), so after a toggle the background matches
					// the flag.
					panelParameterLotNumber07.BackColor =PDAT_E1Parameter. LotNumber[7].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
					break;
			}
		}

		#endregion
		#region LotNo8
		/// <summary>
		/// Rebuilds tile 8 from scratch: it creates a new Panel, adds it to
		/// panelParameterLotNumber, sets its geometry and colour, draws once, then attaches
		/// handlers. Calling it again replaces the previous panel.
		/// </summary>
		private void Creat_panelParameterLotNumber08()
		{
			// On the first call the field is null and nothing is disposed. On later calls the old
			// panel is disposed before the field is overwritten.
			if (panelParameterLotNumber08 != null) panelParameterLotNumber08.Dispose();

			panelParameterLotNumber08 = new Panel();
			// The panel is added to panelParameterLotNumber before Location is set, and the
			// coordinates below are relative to that parent.
			panelParameterLotNumber.Controls.Add(panelParameterLotNumber08);
			// Grid positions follow x = 1 + 214 × column and a 92-unit row step, and the tile size
			// below is 214 by 92, so neighbouring tiles touch. Lot 8 is at column 2: 1 + 2 × 214 =
			// 429, on the row at y 117.
			panelParameterLotNumber08.Location = new Point((int)(429 * MagnifXEnterWindow), (int)(117 * MagnifYEnterWindow));
			panelParameterLotNumber08.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
			panelParameterLotNumber08.BorderStyle = BorderStyle.Fixed3D;
			// The initial colour comes from the Assigned flag read at creation time. Later changes
			// to that flag made outside the right-click handler are not reflected until this
			// method runs again.
			panelParameterLotNumber08.BackColor = PDAT_E1Parameter.LotNumber[8].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");

			// This draws once on a temporary Graphics that is disposed straight away. Whatever it
			// paints is overwritten on the next repaint, and from then on the Paint handler
			// supplies the text.
			Graphics g = panelParameterLotNumber08.CreateGraphics();
			Draw_panelParameterLotNumber08(g);
			g.Dispose();

			// Handlers are attached to the newly created panel, so each rebuild attaches one
			// MouseClick and one Paint handler to a fresh control.
			this.panelParameterLotNumber08.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber08_MouseClick);
			this.panelParameterLotNumber08.Paint += new System.Windows.Forms.PaintEventHandler(this.panelParameterLotNumber08_Paint);
		}

		/// <summary>
		/// Draws lot 8 with the same text layout as the other tiles: x 5 and y 5, 25, 45 and 65
		/// before scaling, with values read from index 8 at each call.
		/// </summary>
		private void Draw_panelParameterLotNumber08(Graphics g)
		{
			g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[8].LotNumber), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
			g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[8].ProductName), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
			g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[8].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[8].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[8].EffectiveDate.Day), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));
			g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[8].CustomerID), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
		}

		/// <summary>
		/// Repaint entry point for tile 8. It passes the event's Graphics to the Draw_ method for
		/// index 8.
		/// </summary>
		private void panelParameterLotNumber08_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelParameterLotNumber08(g);
		}
		/// <summary>
		/// ParamChanged is set for any button. Left selects lot 8 and opens its details only if it
		/// is assigned, right toggles Assigned and recolours, and other buttons change nothing
		/// more.
		/// </summary>
		private void panelParameterLotNumber08_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_E1Parameter.Selected_Lot = 8;
					if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
					{
						Show_panelParameterLotNumberContent();
					}

					break;
				case MouseButtons.Right:
					PDAT_E1Parameter.LotNumber[8].Assigned = !PDAT_E1Parameter.LotNumber[8].Assigned;
					panelParameterLotNumber08.BackColor = PDAT_E1Parameter.LotNumber[8].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
					break;
			}
		}

		#endregion
		#region LotNo9
		/// <summary>
		/// Builds tile 9 the same way as tile 8, one grid column to its right.
		/// </summary>
		private void Creat_panelParameterLotNumber09()
		{
			// If a panel already exists from an earlier call, it is disposed before being
			// replaced.
			if (panelParameterLotNumber09 != null) panelParameterLotNumber09.Dispose();

			panelParameterLotNumber09 = new Panel();
			panelParameterLotNumber.Controls.Add(panelParameterLotNumber09);
			// Column 3 of the row at y 117: x = 1 + 3 × 214 = 643, exactly one tile width right of
			// lot 8's 429.
			panelParameterLotNumber09.Location = new Point((int)(643 * MagnifXEnterWindow), (int)(117 * MagnifYEnterWindow));
			panelParameterLotNumber09.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
			panelParameterLotNumber09.BorderStyle = BorderStyle.Fixed3D;
			panelParameterLotNumber09.BackColor = PDAT_E1Parameter.LotNumber[9].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");

			// This first draw is temporary and its Graphics is disposed at once. The Paint handler
			// attached below redraws the tile on every repaint.
			Graphics g = panelParameterLotNumber09.CreateGraphics();
			Draw_panelParameterLotNumber09(g);
			g.Dispose();

			this.panelParameterLotNumber09.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber09_MouseClick);
			this.panelParameterLotNumber09.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber09_Paint);
		}

		/// <summary>
		/// Draws lot 9's lot number, product name, date and customer ID from index 9, using the
		/// same scaled offsets as the other tiles.
		/// </summary>
		private void Draw_panelParameterLotNumber09(Graphics g)
		{
			g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[9].LotNumber), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
			g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[9].ProductName), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
			g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[9].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[9].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[9].EffectiveDate.Day), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));
			g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[9].CustomerID), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
		}

		/// <summary>
		/// Redraws tile 9 through the event's Graphics whenever it is invalidated.
		/// </summary>
		private void panelParameterLotNumber09_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelParameterLotNumber09(g);
		}
		/// <summary>
		/// Same flow as the other tiles, keyed to index 9. The left click writes Selected_Lot even
		/// when the lot is unassigned.
		/// </summary>
		private void panelParameterLotNumber09_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// Selected_Lot becomes 9 before the Assigned check, which reads the lot
					// through that index.
					PDAT_E1Parameter.Selected_Lot = 9;
					if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
					{
						Show_panelParameterLotNumberContent();
					}

					break;
				case MouseButtons.Right:
					// Toggles the assignment without touching Selected_Lot, then recolours the
					// panel to match the new value.
					PDAT_E1Parameter.LotNumber[9].Assigned = !PDAT_E1Parameter.LotNumber[9].Assigned;
					panelParameterLotNumber09.BackColor = PDAT_E1Parameter.LotNumber[9].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
					break;
			}
		}

		#endregion
		#region LotNo10
		/// <summary>
		/// Builds tile 10 on the row at y 117, next to tile 9.
		/// </summary>
		private void Creat_panelParameterLotNumber10()
		{
			if (panelParameterLotNumber10 != null) panelParameterLotNumber10.Dispose();

			panelParameterLotNumber10 = new Panel();
			panelParameterLotNumber.Controls.Add(panelParameterLotNumber10);
			// Column 4: 1 + 4 × 214 = 857.
			panelParameterLotNumber10.Location = new Point((int)(857 * MagnifXEnterWindow), (int)(117 * MagnifYEnterWindow));
			panelParameterLotNumber10.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
			panelParameterLotNumber10.BorderStyle = BorderStyle.Fixed3D;
			panelParameterLotNumber10.BackColor = PDAT_E1Parameter.LotNumber[10].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");

			// This draw uses a short-lived Graphics. Lasting output comes from the Paint handler
			// attached at the end of the method.
			Graphics g = panelParameterLotNumber10.CreateGraphics();
			Draw_panelParameterLotNumber10(g);
			g.Dispose();

			this.panelParameterLotNumber10.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber10_MouseClick);
			this.panelParameterLotNumber10.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber10_Paint);
		}

		/// <summary>
		/// Draws index 10's four labelled lines. The values are read live, so a repaint shows the
		/// current entry.
		/// </summary>
		private void Draw_panelParameterLotNumber10(Graphics g)
		{
			g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[10].LotNumber), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
			g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[10].ProductName), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
			g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[10].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[10].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[10].EffectiveDate.Day), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));
			g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[10].CustomerID), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
		}

		/// <summary>
		/// Paint handler for tile 10. It does not dispose the Graphics, which belongs to the event.
		/// </summary>
		private void panelParameterLotNumber10_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelParameterLotNumber10(g);
		}
		/// <summary>
		/// Left click selects lot 10 and opens details only if it is assigned. Right click flips
		/// Assigned and updates BackColor to match.
		/// </summary>
		private void panelParameterLotNumber10_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_E1Parameter.Selected_Lot = 10;
					if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
					{
						Show_panelParameterLotNumberContent();
					}

					break;
				case MouseButtons.Right:
					PDAT_E1Parameter.LotNumber[10].Assigned = !PDAT_E1Parameter.LotNumber[10].Assigned;
					panelParameterLotNumber10.BackColor = PDAT_E1Parameter.LotNumber[10].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
					break;
			}
		}

		#endregion
		#region LotNo11
		/// <summary>
		/// Builds tile 11, the last column of the row at y 117.
		/// </summary>
		private void Creat_panelParameterLotNumber11()
		{
			if (panelParameterLotNumber11 != null) panelParameterLotNumber11.Dispose();

			panelParameterLotNumber11 = new Panel();
			panelParameterLotNumber.Controls.Add(panelParameterLotNumber11);
			// Column 5: 1 + 5 × 214 = 1071. This is the right-most column on the page, and the
			// next lot wraps to a new row.
			panelParameterLotNumber11.Location = new Point((int)(1071 * MagnifXEnterWindow), (int)(117 * MagnifYEnterWindow));
			panelParameterLotNumber11.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
			panelParameterLotNumber11.BorderStyle = BorderStyle.Fixed3D;
			panelParameterLotNumber11.BackColor = PDAT_E1Parameter.LotNumber[11].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");

			// One-off draw on a Graphics that is disposed right after. The Paint handler takes
			// over on later repaints.
			Graphics g = panelParameterLotNumber11.CreateGraphics();
			Draw_panelParameterLotNumber11(g);
			g.Dispose();

			this.panelParameterLotNumber11.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber11_MouseClick);
			this.panelParameterLotNumber11.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber11_Paint);
		}

		/// <summary>
		/// Draws index 11's lines with the same offsets and font scaling as the other tiles.
		/// </summary>
		private void Draw_panelParameterLotNumber11(Graphics g)
		{
			g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[11].LotNumber), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
			g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[11].ProductName), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
			g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[11].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[11].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[11].EffectiveDate.Day), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));
			g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[11].CustomerID), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
		}

		/// <summary>
		/// Redraws tile 11 whenever the panel is invalidated.
		/// </summary>
		private void panelParameterLotNumber11_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelParameterLotNumber11(g);
		}
		/// <summary>
		/// Uses the same button logic as the other tiles, keyed to index 11. ParamChanged is set
		/// before the button is examined.
		/// </summary>
		private void panelParameterLotNumber11_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_E1Parameter.Selected_Lot = 11;
					if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
					{
						Show_panelParameterLotNumberContent();
					}

					break;
				case MouseButtons.Right:
					PDAT_E1Parameter.LotNumber[11].Assigned = !PDAT_E1Parameter.LotNumber[11].Assigned;
					panelParameterLotNumber11.BackColor = PDAT_E1Parameter.LotNumber[11].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
					break;
			}
		}

		#endregion
		#region LotNo12
		/// <summary>
		/// Builds tile 12, which starts the next grid row.
		/// </summary>
		private void Creat_panelParameterLotNumber12()
		{
			if (panelParameterLotNumber12 != null) panelParameterLotNumber12.Dispose();

			panelParameterLotNumber12 = new Panel();
			panelParameterLotNumber.Controls.Add(panelParameterLotNumber12);
			// The grid wraps here: x returns to column 0 at 1, and y becomes 117 + 92 = 209, one
			// tile height below the row of lots 6 to 11.
			panelParameterLotNumber12.Location = new Point((int)(1 * MagnifXEnterWindow), (int)(209 * MagnifYEnterWindow));
			panelParameterLotNumber12.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
			panelParameterLotNumber12.BorderStyle = BorderStyle.Fixed3D;
			panelParameterLotNumber12.BackColor = PDAT_E1Parameter.LotNumber[12].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");

			// The tile is drawn once at creation. The Paint handler redraws it from then on.
			Graphics g = panelParameterLotNumber12.CreateGraphics();
			Draw_panelParameterLotNumber12(g);
			g.Dispose();

			this.panelParameterLotNumber12.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber12_MouseClick);
			this.panelParameterLotNumber12.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber12_Paint);
		}

		/// <summary>
		/// Draws index 12's four lines at the scaled offsets 5, 25, 45 and 65.
		/// </summary>
		private void Draw_panelParameterLotNumber12(Graphics g)
		{
			g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[12].LotNumber), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
			g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[12].ProductName), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
			g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[12].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[12].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[12].EffectiveDate.Day), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));
			g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[12].CustomerID), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
		}

		/// <summary>
		/// Paint handler for tile 12. It renders through Draw_panelParameterLotNumber12 using the
		/// event's Graphics.
		/// </summary>
		private void panelParameterLotNumber12_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelParameterLotNumber12(g);
		}
		/// <summary>
		/// Selection uses index 12, the same index used to draw this tile.
		/// </summary>
		private void panelParameterLotNumber12_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_E1Parameter.Selected_Lot = 12;
					if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
					{
						Show_panelParameterLotNumberContent();
					}

					break;
				case MouseButtons.Right:
					// Right click flips lot 12's assignment without selecting it. The background
					// colour follows the new flag.
					PDAT_E1Parameter.LotNumber[12].Assigned = !PDAT_E1Parameter.LotNumber[12].Assigned;
					panelParameterLotNumber12.BackColor = PDAT_E1Parameter.LotNumber[12].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
					break;
			}
		}

		#endregion
		#region LotNo13
		/// <summary>
		/// Builds tile 13, in column 1 of the row at y 209.
		/// </summary>
		private void Creat_panelParameterLotNumber13()
		{
			if (panelParameterLotNumber13 != null) panelParameterLotNumber13.Dispose();

			panelParameterLotNumber13 = new Panel();
			panelParameterLotNumber.Controls.Add(panelParameterLotNumber13);
			// x = 1 + 1 × 214 = 215, directly right of tile 12.
			panelParameterLotNumber13.Location = new Point((int)(215 * MagnifXEnterWindow), (int)(209 * MagnifYEnterWindow));
			panelParameterLotNumber13.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
			panelParameterLotNumber13.BorderStyle = BorderStyle.Fixed3D;
			panelParameterLotNumber13.BackColor = PDAT_E1Parameter.LotNumber[13].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");

			// Temporary draw whose Graphics is released immediately. Later repaints go through the
			// Paint handler.
			Graphics g = panelParameterLotNumber13.CreateGraphics();
			Draw_panelParameterLotNumber13(g);
			g.Dispose();

			this.panelParameterLotNumber13.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber13_MouseClick);
			this.panelParameterLotNumber13.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber13_Paint);
		}

		/// <summary>
		/// Draws index 13's lot number, product name, date and customer ID, reading the entry at
		/// each call.
		/// </summary>
		private void Draw_panelParameterLotNumber13(Graphics g)
		{
			g.DrawString(string.Format("ロット番号 {0}", PDAT_E1Parameter.LotNumber[13].LotNumber), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
			g.DrawString(string.Format("製品名 {0}", PDAT_E1Parameter.LotNumber[13].ProductName), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));
			g.DrawString(string.Format("有効日 {0}年{1}月{2}日", PDAT_E1Parameter.LotNumber[13].EffectiveDate.Year, PDAT_E1Parameter.LotNumber[13].EffectiveDate.Month, PDAT_E1Parameter.LotNumber[13].EffectiveDate.Day), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));
			g.DrawString(string.Format(FormatpanelParameterLotNumberCustomerID, PDAT_E1Parameter.LotNumber[13].CustomerID), new Font(BasicFontName, 9 * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
		}

		/// <summary>
		/// Redraws tile 13 through the event's Graphics on every repaint.
		/// </summary>
		private void panelParameterLotNumber13_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Draw_panelParameterLotNumber13(g);
		}
		/// <summary>
		/// Sets ParamChanged for any button. Left selects lot 13 and opens details if it is
		/// assigned, and right toggles Assigned and recolours.
		/// </summary>
		private void panelParameterLotNumber13_MouseClick(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.ParamChanged = true;
			switch (e.Button)
			{
				case MouseButtons.Left:
					// Selected_Lot is set to 13 first, so the Assigned check and the details view
					// both refer to lot 13.
					PDAT_E1Parameter.Selected_Lot = 13;
					if (PDAT_E1Parameter.LotNumber[PDAT_E1Parameter.Selected_Lot].Assigned)
					{
						Show_panelParameterLotNumberContent();
					}

					break;
				case MouseButtons.Right:
					PDAT_E1Parameter.LotNumber[13].Assigned = !PDAT_E1Parameter.LotNumber[13].Assigned;
					panelParameterLotNumber13.BackColor = PDAT_E1Parameter.LotNumber[13].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");
					break;
			}
		}

		#endregion
		#region LotNo14
		/// <summary>
		/// Builds tile 14 in column 2 of the row at y 209, using the same steps as the other Creat_
		/// methods.
		/// </summary>
		private void Creat_panelParameterLotNumber14()
		{
			if (panelParameterLotNumber14 != null) panelParameterLotNumber14.Dispose();

			panelParameterLotNumber14 = new Panel();
			panelParameterLotNumber.Controls.Add(panelParameterLotNumber14);
			// x = 1 + 2 × 214 = 429, the same column as lot 8, one row below it.
			panelParameterLotNumber14.Location = new Point((int)(429 * MagnifXEnterWindow), (int)(209 * MagnifYEnterWindow));
			panelParameterLotNumber14.Size = new Size((int)(214 * MagnifXEnterWindow), (int)(92 * MagnifYEnterWindow));
			panelParameterLotNumber14.BorderStyle = BorderStyle.Fixed3D;
			panelParameterLotNumber14.BackColor = PDAT_E1Parameter.LotNumber[14].Assigned ? Color.FromName("LightYellow") : Color.FromName("Transparent");

			// Initial draw on a temporary Graphics that is disposed right after. The Paint handler
			// attached below keeps the text on screen.
			Graphics g = panelParameterLotNumber14.CreateGraphics();
			Draw_panelParameterLotNumber14(g);
			g.Dispose();

			// Both handlers are attached to the new panel. They reference the tile-14 Draw, Paint
			// and MouseClick members by name, so those must match index 14.
			this.panelParameterLotNumber14.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterLotNumber14_MouseClick);
			this.panelParameterLotNumber14.Paint += new System.Windows.Forms.PaintEventHandler(panelParameterLotNumber14_Paint);
		}
		#endregion




	}
}
