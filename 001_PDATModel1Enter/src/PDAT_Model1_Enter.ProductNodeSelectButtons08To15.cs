/*
 * Lets the user pick or drag the product-node buttons for nodes 8 to 15, which sit in a two-column
 * grid inside panelProductNodeSelect. Each Creat_ method rebuilds one button from
 * PDAT_E1Parameter.Node, labels and enables it by the node's Exist flag, and wires its handlers.
 * Pressing a button lifts it out of the panel onto the form, and MouseMove drags it using the
 * HoldPosX/HoldPosY grab point; while the drag lasts, buttonNodeMoving (shared by every button)
 * stops hover previews. Releasing snaps the button back to its grid slot, sets NodeButtonDropped
 * and closes both panels, while a plain click records the node in Selected_Node and calls
 * Assign_ProductNode. Hovering opens the node's content panel and leaving closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter : Form
	{
		#region   "製品ノード選択ボタン８押下時理"

		/// <summary>
		/// Starts a drag of button 8; the node is selected first so that code running during or
		/// after the drag finds node 8 as the selection.
		/// </summary>
		private void buttonProductNodeSelect08_MouseDown(object sender, MouseEventArgs e)
		{
			// Selected_Node is the single selection value that every node button writes, so this
			// overwrites whatever node was chosen before.
			PDAT_E1Parameter.Selected_Node = 8;
			// One flag serves all node buttons: while it is true, MouseMove handlers move their
			// button and MouseHover handlers skip the preview.
			buttonNodeMoving = true;
			// e.X and e.Y are relative to the button, so this stores where inside the button it
			// was grabbed; MouseMove keeps that point under the cursor.
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			// Adding the button to the form's own Controls takes it out of the panel, so it can be
			// dragged past the panel's edges.
			this.Controls.Add(buttonProductNodeSelect08);
			// Location still holds the panel-relative value after reparenting, so the panel's
			// offset is added to keep the button on the same spot; e.g. panel at (300,40) and
			// button at (5,268) gives (305,308). This holds when the panel sits directly on the
			// form.
			buttonProductNodeSelect08.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect08.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect08.Location.Y);
			// Draws the carried button above the panel and the form's other controls.
			buttonProductNodeSelect08.BringToFront();
		}


		/// <summary>
		/// Moves button 8 with the pointer only while buttonNodeMoving is true; otherwise mouse
		/// movement over the button changes nothing.
		/// </summary>
		private void buttonProductNodeSelect08_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				// The event position is in button coordinates, so its offset from the grab point
				// is how far the cursor moved; e.g. grabbed at (10,20) and now at (16,17), the
				// button shifts by (+6,-3), after which the grab point is under the cursor again.
				buttonProductNodeSelect08.Location
					= new Point(buttonProductNodeSelect08.Location.X + e.X - HoldPosX,buttonProductNodeSelect08.Location.Y + e.Y - HoldPosY);
			}
		}


		/// <summary>
		/// Ends a drag: wherever it was released, the button returns to its fixed slot, and the
		/// drop is reported only through NodeButtonDropped.
		/// </summary>
		private void buttonProductNodeSelect08_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			// Moves the button back from the form into the panel, so the coordinates set next are
			// panel-relative again.
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect08);
			// Left column x=5, row y=268, each scaled by the window magnification and truncated by
			// the cast; e.g. with factor 1.5 this gives (7,402).
			buttonProductNodeSelect08.Location = new Point((int)(5 * MagnifXEnterWindow),(int)(268 * MagnifYEnterWindow));
			buttonProductNodeSelect08.BringToFront();

			// Left set for other code to react to a drop; nothing in these handlers clears it.
			NodeButtonDropped = true;

			// After a drop both the selection panel and the hover content panel are closed.
			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Shows the content panel for node 8 when the pointer rests on its button.
		/// </summary>
		private void buttonProductNodeSelect08_MouseHover(object sender, EventArgs e)
		{
			// Skipped during a drag, so a button carried over others changes neither the selection
			// nor the preview.
			if( buttonNodeMoving == false )
			{
				PDAT_E1Parameter.Selected_Node = 8;

				// Selected_Node was set just before, so the panel is built for node 8.
				Init_panelProductNodeContent();
			}
		}


		/// <summary>
		/// Closes the preview as soon as the pointer leaves, pairing with the MouseHover handler.
		/// </summary>
		private void buttonProductNodeSelect08_MouseLeave(object sender, EventArgs e)
		{
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Plain click: makes node 8 the selection, passes it on through Assign_ProductNode, then
		/// closes the selection panel.
		/// </summary>
		private void buttonProductNodeSelect08_Click(object sender, EventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 8;

			// Called only after Selected_Node is set, so it runs with node 8 as the current
			// selection.
			Assign_ProductNode();

			// Unlike MouseUp, only the selection panel is closed here.
			Dispose_panelProductNodeSelect();
		}

		#endregion


		#region   "製品ノード選択ボタン９押下時理"

		/// <summary>
		/// Builds button 9 in the selection panel; calling it again replaces the earlier button
		/// instead of adding a second one.
		/// </summary>
		private void Creat_buttonProductNodeSelect09()
		{
			// Null only before the first build; an older button is disposed so it does not linger
			// beside the new one.
			if( buttonProductNodeSelect09 != null )
			{
				buttonProductNodeSelect09.Dispose();
			}


			// Added to the panel before placement, so the Location below is relative to the panel.
			buttonProductNodeSelect09 = new Button();
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect09);
			// The right column at x=97 starts 2 units past the left column's 5+90, and rows are 50
			// high with tops 52 apart, so nodes 8 and 9 share y=268.
			buttonProductNodeSelect09.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(268 * MagnifYEnterWindow));
			// Every node button here has the same 90×50 size, scaled like its position.
			buttonProductNodeSelect09.Size     = new Size((int)(90 * MagnifXEnterWindow),(int)(50 * MagnifYEnterWindow));
			// An existing node shows its name and, on a second line, its hardware name from
			// EnumName_NodeHardware; an unset node shows a fixed placeholder text.
			buttonProductNodeSelect09.Text     = PDAT_E1Parameter.Node[9].Exist
				? PDAT_E1Parameter.Node[9].Name + "\n" + PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[9].NodeHardWare)
				: "未設定";
			// The font size follows MagnifFontSize so text scales with the layout.
			buttonProductNodeSelect09.Font     = new Font(BasicFontName,8 * MagnifFontSize);
			// A disabled WinForms button raises no mouse events, so an unset node can be neither
			// dragged, hovered nor clicked.
			buttonProductNodeSelect09.Enabled  = PDAT_E1Parameter.Node[9].Exist;

			// Each build hooks the six node 9 handlers once onto the fresh button.
			buttonProductNodeSelect09.MouseDown  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect09_MouseDown);
			buttonProductNodeSelect09.MouseMove  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect09_MouseMove);
			buttonProductNodeSelect09.MouseUp    += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect09_MouseUp);
			buttonProductNodeSelect09.Click      += new System.EventHandler(buttonProductNodeSelect09_Click);
			buttonProductNodeSelect09.MouseLeave += new System.EventHandler(buttonProductNodeSelect09_MouseLeave);
			buttonProductNodeSelect09.MouseHover += new System.EventHandler(buttonProductNodeSelect09_MouseHover);
		}


		/// <summary>
		/// Drag start for node 9, with the same steps as node 8: select, mark moving, store the
		/// grab point, lift onto the form.
		/// </summary>
		private void buttonProductNodeSelect09_MouseDown(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 9;
			buttonNodeMoving = true;
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			this.Controls.Add(buttonProductNodeSelect09);
			// Converts the panel-relative position to form coordinates by adding the panel's
			// Location, so the button does not jump when lifted.
			buttonProductNodeSelect09.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect09.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect09.Location.Y);
			buttonProductNodeSelect09.BringToFront();
		}


		private void buttonProductNodeSelect09_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				// When the pointer has not moved since the grab, e equals the stored point and the
				// location stays the same.
				buttonProductNodeSelect09.Location
					= new Point(buttonProductNodeSelect09.Location.X + e.X - HoldPosX,buttonProductNodeSelect09.Location.Y + e.Y - HoldPosY);
			}
		}


		/// <summary>
		/// Drop for node 9; HoldPosX/HoldPosY keep their values until the next MouseDown sets them
		/// again.
		/// </summary>
		private void buttonProductNodeSelect09_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect09);
			// Right column, first row, the same slot Creat_buttonProductNodeSelect09 uses, so the
			// grid looks unchanged after a drag.
			buttonProductNodeSelect09.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(268 * MagnifYEnterWindow));
			buttonProductNodeSelect09.BringToFront();

			NodeButtonDropped = true;

			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Preview for node 9, suppressed while any node button is being dragged.
		/// </summary>
		private void buttonProductNodeSelect09_MouseHover(object sender, EventArgs e)
		{
			if( buttonNodeMoving == false )
			{
				PDAT_E1Parameter.Selected_Node = 9;

				Init_panelProductNodeContent();
			}
		}


		private void buttonProductNodeSelect09_MouseLeave(object sender, EventArgs e)
		{
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Selects node 9 and assigns it; the selection panel closes afterwards.
		/// </summary>
		private void buttonProductNodeSelect09_Click(object sender, EventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 9;

			Assign_ProductNode();

			Dispose_panelProductNodeSelect();
		}

		#endregion


		#region   "製品ノード選択ボタン１０押下時理"

		/// <summary>
		/// Builds button 10, which begins the second row at y=320, that is 268 plus the 52-unit row
		/// pitch.
		/// </summary>
		private void Creat_buttonProductNodeSelect10()
		{
			// Disposing the previous instance keeps the panel from holding two buttons for node
			// 10.
			if( buttonProductNodeSelect10 != null )
			{
				buttonProductNodeSelect10.Dispose();
			}


			buttonProductNodeSelect10 = new Button();
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect10);
			buttonProductNodeSelect10.Location = new Point((int)(5 * MagnifXEnterWindow),(int)(320 * MagnifYEnterWindow));
			buttonProductNodeSelect10.Size     = new Size((int)(90 * MagnifXEnterWindow),(int)(50 * MagnifYEnterWindow));
			// Node[10] is read for Exist, Name and NodeHardWare, so the label reflects the node
			// data at the moment this runs.
			buttonProductNodeSelect10.Text     = PDAT_E1Parameter.Node[10].Exist
				? PDAT_E1Parameter.Node[10].Name + "\n" + PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[10].NodeHardWare)
				: "未設定";
			buttonProductNodeSelect10.Font     = new Font(BasicFontName,8 * MagnifFontSize);
			// Enabled follows Exist, matching the placeholder label for an unset node.
			buttonProductNodeSelect10.Enabled  = PDAT_E1Parameter.Node[10].Exist;

			buttonProductNodeSelect10.MouseDown  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect10_MouseDown);
			buttonProductNodeSelect10.MouseMove  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect10_MouseMove);
			buttonProductNodeSelect10.MouseUp    += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect10_MouseUp);
			buttonProductNodeSelect10.Click      += new System.EventHandler(buttonProductNodeSelect10_Click);
			buttonProductNodeSelect10.MouseLeave += new System.EventHandler(buttonProductNodeSelect10_MouseLeave);
			buttonProductNodeSelect10.MouseHover += new System.EventHandler(buttonProductNodeSelect10_MouseHover);
		}


		/// <summary>
		/// Drag start for node 10; selection, flag and grab point are set before the button leaves
		/// the panel.
		/// </summary>
		private void buttonProductNodeSelect10_MouseDown(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 10;
			buttonNodeMoving = true;
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			this.Controls.Add(buttonProductNodeSelect10);
			// Same panel-to-form conversion as the other buttons, here from the (5,320) slot.
			buttonProductNodeSelect10.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect10.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect10.Location.Y);
			buttonProductNodeSelect10.BringToFront();
		}


		private void buttonProductNodeSelect10_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				// Offset move keeping the grabbed point under the cursor while buttonNodeMoving is
				// true.
				buttonProductNodeSelect10.Location
					= new Point(buttonProductNodeSelect10.Location.X + e.X - HoldPosX,buttonProductNodeSelect10.Location.Y + e.Y - HoldPosY);
			}
		}


		/// <summary>
		/// Drop for node 10: snaps back, signals the drop and closes both panels.
		/// </summary>
		private void buttonProductNodeSelect10_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect10);
			// Returns to (5,320) scaled, the slot from Creat_buttonProductNodeSelect10; e.g. with
			// factor 1.25 this gives (6,400).
			buttonProductNodeSelect10.Location = new Point((int)(5 * MagnifXEnterWindow),(int)(320 * MagnifYEnterWindow));
			buttonProductNodeSelect10.BringToFront();

			NodeButtonDropped = true;

			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		private void buttonProductNodeSelect10_MouseHover(object sender, EventArgs e)
		{
			// No preview while a drag is in progress.
			if( buttonNodeMoving == false )
			{
				PDAT_E1Parameter.Selected_Node = 10;

				Init_panelProductNodeContent();
			}
		}


		private void buttonProductNodeSelect10_MouseLeave(object sender, EventArgs e)
		{
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Click for node 10: selection is set before Assign_ProductNode runs.
		/// </summary>
		private void buttonProductNodeSelect10_Click(object sender, EventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 10;

			Assign_ProductNode();

			Dispose_panelProductNodeSelect();
		}

		#endregion


		#region   "製品ノード選択ボタン１１押下時理"

		/// <summary>
		/// Builds button 11 in the right column of the second row.
		/// </summary>
		private void Creat_buttonProductNodeSelect11()
		{
			if( buttonProductNodeSelect11 != null )
			{
				buttonProductNodeSelect11.Dispose();
			}


			buttonProductNodeSelect11 = new Button();
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect11);
			// (97,320) before scaling; the cast drops any fraction, e.g. 97×1.1=106.7 becomes 106.
			buttonProductNodeSelect11.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(320 * MagnifYEnterWindow));
			buttonProductNodeSelect11.Size     = new Size((int)(90 * MagnifXEnterWindow),(int)(50 * MagnifYEnterWindow));
			buttonProductNodeSelect11.Text     = PDAT_E1Parameter.Node[11].Exist
				? PDAT_E1Parameter.Node[11].Name + "\n" + PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[11].NodeHardWare)
				: "未設定";
			buttonProductNodeSelect11.Font     = new Font(BasicFontName,8 * MagnifFontSize);
			// Node 11 buttons accept input only when the node exists.
			buttonProductNodeSelect11.Enabled  = PDAT_E1Parameter.Node[11].Exist;

			buttonProductNodeSelect11.MouseDown  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect11_MouseDown);
			buttonProductNodeSelect11.MouseMove  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect11_MouseMove);
			buttonProductNodeSelect11.MouseUp    += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect11_MouseUp);
			buttonProductNodeSelect11.Click      += new System.EventHandler(buttonProductNodeSelect11_Click);
			buttonProductNodeSelect11.MouseLeave += new System.EventHandler(buttonProductNodeSelect11_MouseLeave);
			buttonProductNodeSelect11.MouseHover += new System.EventHandler(buttonProductNodeSelect11_MouseHover);
		}


		/// <summary>
		/// Drag start for node 11; the same grab-point scheme as the other buttons.
		/// </summary>
		private void buttonProductNodeSelect11_MouseDown(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 11;
			buttonNodeMoving = true;
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			this.Controls.Add(buttonProductNodeSelect11);
			// Keeps the button visually in place while changing its parent from the panel to the
			// form.
			buttonProductNodeSelect11.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect11.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect11.Location.Y);
			buttonProductNodeSelect11.BringToFront();
		}


		private void buttonProductNodeSelect11_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				// Position follows the cursor by the change from the grab point.
				buttonProductNodeSelect11.Location
					= new Point(buttonProductNodeSelect11.Location.X + e.X - HoldPosX,buttonProductNodeSelect11.Location.Y + e.Y - HoldPosY);
			}
		}


		private void buttonProductNodeSelect11_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect11);
			// Snaps back to (97,320) scaled, regardless of where the drag ended.
			buttonProductNodeSelect11.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(320 * MagnifYEnterWindow));
			buttonProductNodeSelect11.BringToFront();

			NodeButtonDropped = true;

			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		private void buttonProductNodeSelect11_MouseHover(object sender, EventArgs e)
		{
			if( buttonNodeMoving == false )
			{
				// Hover makes node 11 the selection before building the preview.
				PDAT_E1Parameter.Selected_Node = 11;

				Init_panelProductNodeContent();
			}
		}


		private void buttonProductNodeSelect11_MouseLeave(object sender, EventArgs e)
		{
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Click selects node 11, assigns it and closes the selection panel.
		/// </summary>
		private void buttonProductNodeSelect11_Click(object sender, EventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 11;

			Assign_ProductNode();

			Dispose_panelProductNodeSelect();
		}

		#endregion


		#region   "製品ノード選択ボタン１２押下時理"

		/// <summary>
		/// Builds button 12, which begins the third row at y=372 (320+52).
		/// </summary>
		private void Creat_buttonProductNodeSelect12()
		{
			if( buttonProductNodeSelect12 != null )
			{
				buttonProductNodeSelect12.Dispose();
			}


			buttonProductNodeSelect12 = new Button();
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect12);
			// Left column, third row: (5,372) before scaling.
			buttonProductNodeSelect12.Location = new Point((int)(5 * MagnifXEnterWindow),(int)(372 * MagnifYEnterWindow));
			buttonProductNodeSelect12.Size     = new Size((int)(90 * MagnifXEnterWindow),(int)(50 * MagnifYEnterWindow));
			buttonProductNodeSelect12.Text     = PDAT_E1Parameter.Node[12].Exist
				? PDAT_E1Parameter.Node[12].Name + "\n" + PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[12].NodeHardWare)
				: "未設定";
			buttonProductNodeSelect12.Font     = new Font(BasicFontName,8 * MagnifFontSize);
			buttonProductNodeSelect12.Enabled  = PDAT_E1Parameter.Node[12].Exist;

			buttonProductNodeSelect12.MouseDown  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect12_MouseDown);
			buttonProductNodeSelect12.MouseMove  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect12_MouseMove);
			buttonProductNodeSelect12.MouseUp    += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect12_MouseUp);
			buttonProductNodeSelect12.Click      += new System.EventHandler(buttonProductNodeSelect12_Click);
			buttonProductNodeSelect12.MouseLeave += new System.EventHandler(buttonProductNodeSelect12_MouseLeave);
			buttonProductNodeSelect12.MouseHover += new System.EventHandler(buttonProductNodeSelect12_MouseHover);
		}


		/// <summary>
		/// Drag start for node 12.
		/// </summary>
		private void buttonProductNodeSelect12_MouseDown(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 12;
			buttonNodeMoving = true;
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			this.Controls.Add(buttonProductNodeSelect12);
			buttonProductNodeSelect12.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect12.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect12.Location.Y);
			buttonProductNodeSelect12.BringToFront();
		}


		private void buttonProductNodeSelect12_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				// While dragging, the button may move anywhere on the form; it is never clamped to
				// the panel.
				buttonProductNodeSelect12.Location
					= new Point(buttonProductNodeSelect12.Location.X + e.X - HoldPosX,buttonProductNodeSelect12.Location.Y + e.Y - HoldPosY);
			}
		}


		private void buttonProductNodeSelect12_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect12);
			// Back to (5,372) scaled, the slot from Creat_buttonProductNodeSelect12.
			buttonProductNodeSelect12.Location = new Point((int)(5 * MagnifXEnterWindow),(int)(372 * MagnifYEnterWindow));
			buttonProductNodeSelect12.BringToFront();

			NodeButtonDropped = true;

			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		private void buttonProductNodeSelect12_MouseHover(object sender, EventArgs e)
		{
			if( buttonNodeMoving == false )
			{
				// Selected_Node changes on hover as well as on click, so hovering alone updates
				// the selection.
				PDAT_E1Parameter.Selected_Node = 12;

				Init_panelProductNodeContent();
			}
		}


		private void buttonProductNodeSelect12_MouseLeave(object sender, EventArgs e)
		{
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Click for node 12: select, assign, close the selection panel.
		/// </summary>
		private void buttonProductNodeSelect12_Click(object sender, EventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 12;

			Assign_ProductNode();

			Dispose_panelProductNodeSelect();
		}

		#endregion


		#region   "製品ノード選択ボタン１３押下時理"

		/// <summary>
		/// Builds button 13, right column of the third row at (97,372).
		/// </summary>
		private void Creat_buttonProductNodeSelect13()
		{
			if( buttonProductNodeSelect13 != null )
			{
				buttonProductNodeSelect13.Dispose();
			}


			buttonProductNodeSelect13 = new Button();
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect13);
			buttonProductNodeSelect13.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(372 * MagnifYEnterWindow));
			buttonProductNodeSelect13.Size     = new Size((int)(90 * MagnifXEnterWindow),(int)(50 * MagnifYEnterWindow));
			buttonProductNodeSelect13.Text     = PDAT_E1Parameter.Node[13].Exist
				? PDAT_E1Parameter.Node[13].Name + "\n" + PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[13].NodeHardWare)
				: "未設定";
			buttonProductNodeSelect13.Font     = new Font(BasicFontName,8 * MagnifFontSize);
			// An unset node 13 stays disabled with its placeholder label.
			buttonProductNodeSelect13.Enabled  = PDAT_E1Parameter.Node[13].Exist;

			buttonProductNodeSelect13.MouseDown  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect13_MouseDown);
			buttonProductNodeSelect13.MouseMove  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect13_MouseMove);
			buttonProductNodeSelect13.MouseUp    += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect13_MouseUp);
			buttonProductNodeSelect13.Click      += new System.EventHandler(buttonProductNodeSelect13_Click);
			buttonProductNodeSelect13.MouseLeave += new System.EventHandler(buttonProductNodeSelect13_MouseLeave);
			buttonProductNodeSelect13.MouseHover += new System.EventHandler(buttonProductNodeSelect13_MouseHover);
		}


		/// <summary>
		/// Drag start for node 13.
		/// </summary>
		private void buttonProductNodeSelect13_MouseDown(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 13;
			buttonNodeMoving = true;
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			this.Controls.Add(buttonProductNodeSelect13);
			buttonProductNodeSelect13.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect13.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect13.Location.Y);
			buttonProductNodeSelect13.BringToFront();
		}


		private void buttonProductNodeSelect13_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				buttonProductNodeSelect13.Location
					= new Point(buttonProductNodeSelect13.Location.X + e.X - HoldPosX,buttonProductNodeSelect13.Location.Y + e.Y - HoldPosY);
			}
		}


		private void buttonProductNodeSelect13_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect13);
			// Returns to (97,372) scaled after any drop.
			buttonProductNodeSelect13.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(372 * MagnifYEnterWindow));
			buttonProductNodeSelect13.BringToFront();

			NodeButtonDropped = true;

			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		private void buttonProductNodeSelect13_MouseHover(object sender, EventArgs e)
		{
			if( buttonNodeMoving == false )
			{
				// Preview for node 13 when not dragging.
				PDAT_E1Parameter.Selected_Node = 13;

				Init_panelProductNodeContent();
			}
		}


		private void buttonProductNodeSelect13_MouseLeave(object sender, EventArgs e)
		{
			Dispose_panelProductNodeContent();
		}


		private void buttonProductNodeSelect13_Click(object sender, EventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 13;

			Assign_ProductNode();

			Dispose_panelProductNodeSelect();
		}

		#endregion


		#region   "製品ノード選択ボタン１４押下時理"

		/// <summary>
		/// Builds button 14, which begins the fourth row at y=424 (372+52).
		/// </summary>
		private void Creat_buttonProductNodeSelect14()
		{
			if( buttonProductNodeSelect14 != null )
			{
				buttonProductNodeSelect14.Dispose();
			}


			buttonProductNodeSelect14 = new Button();
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect14);
			// Left column, fourth row: (5,424) before scaling.
			buttonProductNodeSelect14.Location = new Point((int)(5 * MagnifXEnterWindow),(int)(424 * MagnifYEnterWindow));
			buttonProductNodeSelect14.Size     = new Size((int)(90 * MagnifXEnterWindow),(int)(50 * MagnifYEnterWindow));
			buttonProductNodeSelect14.Text     = PDAT_E1Parameter.Node[14].Exist
				? PDAT_E1Parameter.Node[14].Name + "\n" + PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[14].NodeHardWare)
				: "未設定";
			buttonProductNodeSelect14.Font     = new Font(BasicFontName,8 * MagnifFontSize);
			buttonProductNodeSelect14.Enabled  = PDAT_E1Parameter.Node[14].Exist;

			buttonProductNodeSelect14.MouseDown  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect14_MouseDown);
			buttonProductNodeSelect14.MouseMove  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect14_MouseMove);
			buttonProductNodeSelect14.MouseUp    += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect14_MouseUp);
			buttonProductNodeSelect14.Click      += new System.EventHandler(buttonProductNodeSelect14_Click);
			buttonProductNodeSelect14.MouseLeave += new System.EventHandler(buttonProductNodeSelect14_MouseLeave);
			buttonProductNodeSelect14.MouseHover += new System.EventHandler(buttonProductNodeSelect14_MouseHover);
		}


		/// <summary>
		/// Drag start for node 14.
		/// </summary>
		private void buttonProductNodeSelect14_MouseDown(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 14;
			buttonNodeMoving = true;
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			this.Controls.Add(buttonProductNodeSelect14);
			buttonProductNodeSelect14.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect14.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect14.Location.Y);
			buttonProductNodeSelect14.BringToFront();
		}


		private void buttonProductNodeSelect14_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				// Grab-offset move, same as the other node buttons.
				buttonProductNodeSelect14.Location
					= new Point(buttonProductNodeSelect14.Location.X + e.X - HoldPosX,buttonProductNodeSelect14.Location.Y + e.Y - HoldPosY);
			}
		}


		private void buttonProductNodeSelect14_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect14);
			// Back to (5,424) scaled once the drag ends.
			buttonProductNodeSelect14.Location = new Point((int)(5 * MagnifXEnterWindow),(int)(424 * MagnifYEnterWindow));
			buttonProductNodeSelect14.BringToFront();

			NodeButtonDropped = true;

			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		private void buttonProductNodeSelect14_MouseHover(object sender, EventArgs e)
		{
			if( buttonNodeMoving == false )
			{
				PDAT_E1Parameter.Selected_Node = 14;

				Init_panelProductNodeContent();
			}
		}


		private void buttonProductNodeSelect14_MouseLeave(object sender, EventArgs e)
		{
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Click for node 14: select, assign, close the selection panel.
		/// </summary>
		private void buttonProductNodeSelect14_Click(object sender, EventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 14;

			Assign_ProductNode();

			Dispose_panelProductNodeSelect();
		}

		#endregion


		#region   "製品ノード選択ボタン１５押下時理"

		/// <summary>
		/// Builds button 15, the right column of the fourth and last row of this set.
		/// </summary>
		private void Creat_buttonProductNodeSelect15()
		{
			if( buttonProductNodeSelect15 != null )
			{
				buttonProductNodeSelect15.Dispose();
			}


			buttonProductNodeSelect15 = new Button();
			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect15);
			// (97,424) before scaling, completing the two-column, four-row block for nodes 8 to
			// 15.
			buttonProductNodeSelect15.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(424 * MagnifYEnterWindow));
			buttonProductNodeSelect15.Size     = new Size((int)(90 * MagnifXEnterWindow),(int)(50 * MagnifYEnterWindow));
			buttonProductNodeSelect15.Text     = PDAT_E1Parameter.Node[15].Exist
				? PDAT_E1Parameter.Node[15].Name + "\n" + PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[15].NodeHardWare)
				: "未設定";
			buttonProductNodeSelect15.Font     = new Font(BasicFontName,8 * MagnifFontSize);
			buttonProductNodeSelect15.Enabled  = PDAT_E1Parameter.Node[15].Exist;

			buttonProductNodeSelect15.MouseDown  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect15_MouseDown);
			buttonProductNodeSelect15.MouseMove  += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect15_MouseMove);
			buttonProductNodeSelect15.MouseUp    += new System.Windows.Forms.MouseEventHandler(buttonProductNodeSelect15_MouseUp);
			buttonProductNodeSelect15.Click      += new System.EventHandler(buttonProductNodeSelect15_Click);
			buttonProductNodeSelect15.MouseLeave += new System.EventHandler(buttonProductNodeSelect15_MouseLeave);
			buttonProductNodeSelect15.MouseHover += new System.EventHandler(buttonProductNodeSelect15_MouseHover);
		}


		/// <summary>
		/// Drag start for node 15, lifting the button out of the panel onto the form.
		/// </summary>
		private void buttonProductNodeSelect15_MouseDown(object sender, MouseEventArgs e)
		{
			PDAT_E1Parameter.Selected_Node = 15;
			buttonNodeMoving = true;
			HoldPosX		= e.X;
			HoldPosY		= e.Y;

			this.Controls.Add(buttonProductNodeSelect15);
			buttonProductNodeSelect15.Location
				= new Point(panelProductNodeSelect.Location.X + buttonProductNodeSelect15.Location.X,panelProductNodeSelect.Location.Y + buttonProductNodeSelect15.Location.Y);
			buttonProductNodeSelect15.BringToFront();
		}


		private void buttonProductNodeSelect15_MouseMove(object sender, MouseEventArgs e)
		{
			if( buttonNodeMoving == true )
			{
				// Moves button 15 by the cursor's change from the grab point.
				buttonProductNodeSelect15.Location
					= new Point(buttonProductNodeSelect15.Location.X + e.X - HoldPosX,buttonProductNodeSelect15.Location.Y + e.Y - HoldPosY);
			}
		}


		/// <summary>
		/// Drop for node 15: resets the shared moving flag first, so hover previews work again.
		/// </summary>
		private void buttonProductNodeSelect15_MouseUp(object sender, MouseEventArgs e)
		{
			buttonNodeMoving = false;

			panelProductNodeSelect.Controls.Add(buttonProductNodeSelect15);
			// Snaps back to (97,424) scaled, the slot from Creat_buttonProductNodeSelect15.
			buttonProductNodeSelect15.Location = new Point((int)(97 * MagnifXEnterWindow),(int)(424 * MagnifYEnterWindow));
			buttonProductNodeSelect15.BringToFront();

			NodeButtonDropped = true;

			Dispose_panelProductNodeSelect();
			Dispose_panelProductNodeContent();
		}


		/// <summary>
		/// Shows node 15's content panel on hover when no drag is in progress.
		/// </summary>
		private void buttonProductNodeSelect15_MouseHover(object sender, EventArgs e)
		{
			if( buttonNodeMoving == false )
			{
				// The selection is set before the panel is built, so the preview shows node 15.
				PDAT_E1Parameter.Selected_Node = 15;

				Init_panelProductNodeContent();
			}
		}

		#endregion
	}
}
