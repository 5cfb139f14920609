/*
 * Builds the buttons for remote sensors 3 through 9 inside panelRemoteSensorSelect, and lets each
 * button be hovered, clicked or dragged. Each Creat_ method places its button in a two-column
 * grid, labels it from PDAT_M1Parameter.Sensor and wires six mouse handlers. Pressing a button
 * moves it onto the form so it can be dragged outside the panel. Releasing it returns it to its
 * grid slot and sets SensorButtonDropped. The press, hover and click handlers write the button's
 * index to PDAT_M1Parameter.SelectedSensor before they call the shared content-panel and
 * assignment methods. All seven buttons share one set of drag state: buttonSensorMoving, HoldPosX
 * and HoldPosY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{

		/// <summary>
		/// Sensor 3's button. Creat_buttonRemoteSensorSelect03 creates it again each time. It sits
		/// in panelRemoteSensorSelect except during a drag, when the form holds it.
		/// </summary>
		private System.Windows.Forms.Button buttonRemoteSensorSelect03;

		/// <summary>
		/// Sensor 4's button, in the left column of the second grid row.
		/// </summary>
		private System.Windows.Forms.Button buttonRemoteSensorSelect04;

		/// <summary>
		/// Sensor 5's button, in the right column of the second grid row.
		/// </summary>
		private System.Windows.Forms.Button buttonRemoteSensorSelect05;

		/// <summary>
		/// Sensor 6's button, in the left column of the third grid row.
		/// </summary>
		private System.Windows.Forms.Button buttonRemoteSensorSelect06;

		/// <summary>
		/// Sensor 7's button, in the right column of the third grid row.
		/// </summary>
		private System.Windows.Forms.Button buttonRemoteSensorSelect07;

		/// <summary>
		/// Sensor 8's button, in the left column of the bottom grid row.
		/// </summary>
		private System.Windows.Forms.Button buttonRemoteSensorSelect08;

		/// <summary>
		/// Sensor 9's button, in the right column of the bottom grid row, and the last in the grid.
		/// </summary>
		private System.Windows.Forms.Button buttonRemoteSensorSelect09;


		/// <summary>
		/// Builds sensor 3's button in the right column of the top row. The grid columns sit at
		/// design x 5 and 97 and the rows at y 102, 154, 206 and 258. Rows are 52 units apart for
		/// 50-unit-high buttons, which leaves a 2-unit gap.
		/// </summary>
		private void Creat_buttonRemoteSensorSelect03()
		{
			// Disposing removes the old button from its parent, so calling this again leaves only
			// the new button. Each new control gets exactly one set of handler subscriptions. The
			// null check covers the first call.
			if (buttonRemoteSensorSelect03 != null) buttonRemoteSensorSelect03.Dispose();
			buttonRemoteSensorSelect03 = new System.Windows.Forms.Button();
			// The button is added to the panel before it is positioned, so the Location below is
			// relative to the panel, not the form.
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect03);
			// Design coordinates are multiplied by the window magnification and truncated to int.
			// With MagnifXMainWindow at 1.5, x 97 becomes 145.
			buttonRemoteSensorSelect03.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 102));
			buttonRemoteSensorSelect03.Size = new System.Drawing.Size((int)(MagnifXMainWindow * 90), (int)(MagnifYMainWindow * 50));
			// The font size scales with MagnifFontSize: 8 points at a factor of 1, 12 at 1.5.
			buttonRemoteSensorSelect03.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			// An active sensor shows its kind name and SensorInfo on two lines. An inactive one
			// shows the fixed not-set text.
			buttonRemoteSensorSelect03.Text = (PDAT_M1Parameter.Sensor[3].Active) ?
				string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[3].Kind),
				PDAT_M1Parameter.Sensor[3].SensorInfo) : "未設定";
			// A disabled button takes no mouse input, so an inactive sensor's button cannot be
			// dragged, hovered into a content panel or assigned.
			buttonRemoteSensorSelect03.Enabled = PDAT_M1Parameter.Sensor[3].Active;

			// MouseDown starts a drag, MouseMove follows it and MouseUp ends it. All three go
			// through the form-level fields shared with the other sensor buttons.
			buttonRemoteSensorSelect03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect03_MouseDown);
			buttonRemoteSensorSelect03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect03_MouseMove);
			buttonRemoteSensorSelect03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect03_MouseUp);
			buttonRemoteSensorSelect03.Click += new System.EventHandler(this.buttonRemoteSensorSelect03_Click);
			buttonRemoteSensorSelect03.MouseLeave += new System.EventHandler(this.buttonRemoteSensorSelect03_MouseLeave);
			buttonRemoteSensorSelect03.MouseHover += new System.EventHandler(this.buttonRemoteSensorSelect03_MouseHover);

		}
		/// <summary>
		/// Starts a drag. It marks this sensor as selected, clears SensorButtonDropped and lifts
		/// the button out of the panel onto the form.
		/// </summary>
		private void buttonRemoteSensorSelect03_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PDAT_M1Parameter.SelectedSensor = 3;
			SensorButtonDropped = false;
			buttonSensorMoving = true;
			// e.X and e.Y are relative to the button, so HoldPos is the cursor's offset inside the
			// button. That offset stays the same while the whole button moves.
			HoldPosX = e.X;
			HoldPosY = e.Y;
			// A control has one parent, so adding the button to the form takes it out of the
			// panel. It can then be drawn beyond the panel's bounds.
			this.Controls.Add(buttonRemoteSensorSelect03);
			// Location still holds panel-relative values after the reparent, so the panel's
			// Location is added to keep the button where it was. With the panel at (10, 40) and
			// the button at (145, 153), the result is (155, 193).
			buttonRemoteSensorSelect03.Location = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect03.Location.X,
				panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect03.Location.Y);
			// Raises the button above the form's other controls, including the panel it just left.
			buttonRemoteSensorSelect03.BringToFront();
		}
		/// <summary>
		/// Moves the button by the cursor's shift from the grab point. If the button was grabbed at
		/// (10, 20) and the cursor is now at (15, 18) within it, the button moves 5 right and 2 up,
		/// which puts the grab point back under the cursor.
		/// </summary>
		private void buttonRemoteSensorSelect03_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Mouse movement without a press, such as plain hovering, leaves the button where it
			// is.
			if (buttonSensorMoving)
			{
				buttonRemoteSensorSelect03.Location = new System.Drawing.Point(
					buttonRemoteSensorSelect03.Location.X + e.X - HoldPosX,
					buttonRemoteSensorSelect03.Location.Y + e.Y - HoldPosY);
			}
		}
		/// <summary>
		/// Ends the drag by handing the button back to the panel at its home slot. These
		/// coordinates must match the ones in Creat_buttonRemoteSensorSelect03, or the button will
		/// move after its first drag.
		/// </summary>
		private void buttonRemoteSensorSelect03_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonSensorMoving = false;
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect03);
			buttonRemoteSensorSelect03.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 102));
			buttonRemoteSensorSelect03.BringToFront();
			// Set only after the button is back in the panel at its slot.
			SensorButtonDropped = true;
		}
		/// <summary>
		/// Opens sensor 3's content panel only when no drag is running. buttonSensorMoving is
		/// shared, so a drag of any sensor button blocks it.
		/// </summary>
		private void buttonRemoteSensorSelect03_MouseHover(object sender, System.EventArgs e)
		{
			if (!buttonSensorMoving)
			{
				PDAT_M1Parameter.SelectedSensor = 3;
				Show_panelRemoteSensorContent();
			}
		}
		/// <summary>
		/// Runs on every leave, whether or not a hover opened a content panel.
		/// </summary>
		private void buttonRemoteSensorSelect03_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelRemoteSensorContent();
		}

		/// <summary>
		/// Writes SelectedSensor first, so Assign_RemoteSensor runs with index 3 in place. The
		/// selection panel is closed after that.
		/// </summary>
		private void buttonRemoteSensorSelect03_Click(object sender, System.EventArgs e)
		{
			PDAT_M1Parameter.SelectedSensor = 3;
			Assign_RemoteSensor();
			Dispose_panelRemoteSensorSelect();
		}





		/// <summary>
		/// Builds sensor 4's button in the left column of the second row. The steps are the same as
		/// for sensor 3, with index 4 and home slot (5, 154).
		/// </summary>
		private void Creat_buttonRemoteSensorSelect04()
		{
			if (buttonRemoteSensorSelect04 != null) buttonRemoteSensorSelect04.Dispose();
			buttonRemoteSensorSelect04 = new System.Windows.Forms.Button();
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect04);
			// Uses the same scaling as the other buttons. At MagnifYMainWindow 1.25, y 154 gives
			// 192.5, which truncates to 192.
			buttonRemoteSensorSelect04.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 5), (int)(MagnifYMainWindow * 154));
			buttonRemoteSensorSelect04.Size = new System.Drawing.Size((int)(MagnifXMainWindow * 90), (int)(MagnifYMainWindow * 50));
			buttonRemoteSensorSelect04.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			buttonRemoteSensorSelect04.Text = (PDAT_M1Parameter.Sensor[4].Active) ?
				string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[4].Kind),
				PDAT_M1Parameter.Sensor[4].SensorInfo) : "未設定";
			// The enabled state follows the same Active flag that chose the label above, so the
			// text and clickability always agree.
			buttonRemoteSensorSelect04.Enabled = PDAT_M1Parameter.Sensor[4].Active;

			buttonRemoteSensorSelect04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect04_MouseDown);
			buttonRemoteSensorSelect04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect04_MouseMove);
			buttonRemoteSensorSelect04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect04_MouseUp);
			buttonRemoteSensorSelect04.Click += new System.EventHandler(this.buttonRemoteSensorSelect04_Click);
			buttonRemoteSensorSelect04.MouseLeave += new System.EventHandler(this.buttonRemoteSensorSelect04_MouseLeave);
			buttonRemoteSensorSelect04.MouseHover += new System.EventHandler(this.buttonRemoteSensorSelect04_MouseHover);

		}
		private void buttonRemoteSensorSelect04_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PDAT_M1Parameter.SelectedSensor = 4;
			SensorButtonDropped = false;
			buttonSensorMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
			this.Controls.Add(buttonRemoteSensorSelect04);
			
			// Shifts the position from panel coordinates to form coordinates. Without this, the
			// lifted button would jump up and left by the panel's offset.
			buttonRemoteSensorSelect04.Location = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect04.Location.X,
				panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect04.Location.Y);
			buttonRemoteSensorSelect04.BringToFront();
		}
		private void buttonRemoteSensorSelect04_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonSensorMoving)
			{
				// The delta uses the HoldPos values captured on MouseDown, so repeated moves add
				// up to the cursor's total travel.
				buttonRemoteSensorSelect04.Location = new System.Drawing.Point(
					buttonRemoteSensorSelect04.Location.X + e.X - HoldPosX,
					buttonRemoteSensorSelect04.Location.Y + e.Y - HoldPosY);
			}
		}
		private void buttonRemoteSensorSelect04_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonSensorMoving = false;
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect04);
			// The home slot must stay in step with the Location set in
			// Creat_buttonRemoteSensorSelect04.
			buttonRemoteSensorSelect04.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 5), (int)(MagnifYMainWindow * 154));
			buttonRemoteSensorSelect04.BringToFront();
			SensorButtonDropped = true;
		}
		private void buttonRemoteSensorSelect04_MouseHover(object sender, System.EventArgs e)
		{
			// Skipped while any sensor button is being dragged, so dragging across this button
			// opens no content panel.
			if (!buttonSensorMoving)
			{ 
				PDAT_M1Parameter.SelectedSensor = 4;
				Show_panelRemoteSensorContent();
			}
		}
		private void buttonRemoteSensorSelect04_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelRemoteSensorContent();
		}

		private void buttonRemoteSensorSelect04_Click(object sender, System.EventArgs e)
		{
			// Sets index 4 before the assignment, then closes the selection panel.
			PDAT_M1Parameter.SelectedSensor = 4;
			Assign_RemoteSensor();
			Dispose_panelRemoteSensorSelect();
		}






		/// <summary>
		/// Builds sensor 5's button in the right column of the second row, beside sensor 4, with
		/// home slot (97, 154).
		/// </summary>
		private void Creat_buttonRemoteSensorSelect05()
		{
			if (buttonRemoteSensorSelect05 != null) buttonRemoteSensorSelect05.Dispose();
			buttonRemoteSensorSelect05 = new System.Windows.Forms.Button();
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect05);
			buttonRemoteSensorSelect05.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 154));
			buttonRemoteSensorSelect05.Size = new System.Drawing.Size((int)(MagnifXMainWindow * 90), (int)(MagnifYMainWindow * 50));
			buttonRemoteSensorSelect05.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			buttonRemoteSensorSelect05.Text = (PDAT_M1Parameter.Sensor[5].Active) ?
				string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[5].Kind),
				PDAT_M1Parameter.Sensor[5].SensorInfo) : "未設定";
			buttonRemoteSensorSelect05.Enabled = PDAT_M1Parameter.Sensor[5].Active;

			buttonRemoteSensorSelect05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect05_MouseDown);
			buttonRemoteSensorSelect05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect05_MouseMove);
			buttonRemoteSensorSelect05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect05_MouseUp);
			buttonRemoteSensorSelect05.Click += new System.EventHandler(this.buttonRemoteSensorSelect05_Click);
			buttonRemoteSensorSelect05.MouseLeave += new System.EventHandler(this.buttonRemoteSensorSelect05_MouseLeave);
			buttonRemoteSensorSelect05.MouseHover += new System.EventHandler(this.buttonRemoteSensorSelect05_MouseHover);

		}
		private void buttonRemoteSensorSelect05_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PDAT_M1Parameter.SelectedSensor = 5;
			SensorButtonDropped = false;
			buttonSensorMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
			// From here until MouseUp, the form owns the button rather than the panel.
			this.Controls.Add(buttonRemoteSensorSelect05);
			buttonRemoteSensorSelect05.Location = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect05.Location.X,
				panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect05.Location.Y);
			buttonRemoteSensorSelect05.BringToFront();
		}
		private void buttonRemoteSensorSelect05_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonSensorMoving)
			{
				// Follows the cursor by the offset from the grab point, as with the other buttons.
				buttonRemoteSensorSelect05.Location = new System.Drawing.Point(
					buttonRemoteSensorSelect05.Location.X + e.X - HoldPosX,
					buttonRemoteSensorSelect05.Location.Y + e.Y - HoldPosY);
			}
		}
		private void buttonRemoteSensorSelect05_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonSensorMoving = false;
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect05);
			// Puts the button back at slot (97, 154), the same values as in
			// Creat_buttonRemoteSensorSelect05.
			buttonRemoteSensorSelect05.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 154));
			buttonRemoteSensorSelect05.BringToFront();
			SensorButtonDropped = true;
		}
		private void buttonRemoteSensorSelect05_MouseHover(object sender, System.EventArgs e)
		{
			// A drag in progress suppresses the hover preview for index 5.
			if (!buttonSensorMoving)
			{ 
				PDAT_M1Parameter.SelectedSensor = 5;
				Show_panelRemoteSensorContent();
			}
		}
		private void buttonRemoteSensorSelect05_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelRemoteSensorContent();
		}

		private void buttonRemoteSensorSelect05_Click(object sender, System.EventArgs e)
		{
			// The assignment sees SelectedSensor 5, and the selection panel closes after it.
			PDAT_M1Parameter.SelectedSensor = 5;
			Assign_RemoteSensor();
			Dispose_panelRemoteSensorSelect();
		}

		/// <summary>
		/// Builds sensor 6's button in the left column of the third row, with home slot (5, 206).
		/// </summary>
		private void Creat_buttonRemoteSensorSelect06()
		{
			if (buttonRemoteSensorSelect06 != null) buttonRemoteSensorSelect06.Dispose();
			buttonRemoteSensorSelect06 = new System.Windows.Forms.Button();
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect06);
			// With MagnifYMainWindow at 2, y 206 becomes 412 and the height of 50 becomes 100.
			buttonRemoteSensorSelect06.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 5), (int)(MagnifYMainWindow * 206));
			buttonRemoteSensorSelect06.Size = new System.Drawing.Size((int)(MagnifXMainWindow * 90), (int)(MagnifYMainWindow * 50));
			buttonRemoteSensorSelect06.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			buttonRemoteSensorSelect06.Text = (PDAT_M1Parameter.Sensor[6].Active) ?
				string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[6].Kind),
				PDAT_M1Parameter.Sensor[6].SensorInfo) : "未設定";
			buttonRemoteSensorSelect06.Enabled = PDAT_M1Parameter.Sensor[6].Active;

			buttonRemoteSensorSelect06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect06_MouseDown);
			buttonRemoteSensorSelect06.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect06_MouseMove);
			buttonRemoteSensorSelect06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect06_MouseUp);
			buttonRemoteSensorSelect06.Click += new System.EventHandler(this.buttonRemoteSensorSelect06_Click);
			buttonRemoteSensorSelect06.MouseLeave += new System.EventHandler(this.buttonRemoteSensorSelect06_MouseLeave);
			buttonRemoteSensorSelect06.MouseHover += new System.EventHandler(this.buttonRemoteSensorSelect06_MouseHover);

		}
		private void buttonRemoteSensorSelect06_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PDAT_M1Parameter.SelectedSensor = 6;
			SensorButtonDropped = false;
			buttonSensorMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
			// Lifts the button onto the form, so it is no longer clipped by the panel while
			// dragged.
			this.Controls.Add(buttonRemoteSensorSelect06);
			buttonRemoteSensorSelect06.Location = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect06.Location.X,
				panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect06.Location.Y);
			buttonRemoteSensorSelect06.BringToFront();
		}
		private void buttonRemoteSensorSelect06_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonSensorMoving)
			{
				// Each MouseMove moves the button by how far the cursor has drifted from the grab
				// point.
				buttonRemoteSensorSelect06.Location = new System.Drawing.Point(
					buttonRemoteSensorSelect06.Location.X + e.X - HoldPosX,
					buttonRemoteSensorSelect06.Location.Y + e.Y - HoldPosY);
			}
		}
		private void buttonRemoteSensorSelect06_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonSensorMoving = false;
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect06);
			// Returns the button to slot (5, 206), which must match the create method.
			buttonRemoteSensorSelect06.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 5), (int)(MagnifYMainWindow * 206));
			buttonRemoteSensorSelect06.BringToFront();
			SensorButtonDropped = true;
		}
		private void buttonRemoteSensorSelect06_MouseHover(object sender, System.EventArgs e)
		{
			// Shows sensor 6's content panel only outside a drag.
			if (!buttonSensorMoving)
			{ 
				PDAT_M1Parameter.SelectedSensor = 6;
				Show_panelRemoteSensorContent();
			}
		}
		private void buttonRemoteSensorSelect06_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelRemoteSensorContent();
		}

		private void buttonRemoteSensorSelect06_Click(object sender, System.EventArgs e)
		{
			// Index 6 is written before the assignment, and the selection panel closes afterward.
			PDAT_M1Parameter.SelectedSensor = 6;
			Assign_RemoteSensor();
			Dispose_panelRemoteSensorSelect();
		}






		/// <summary>
		/// Builds sensor 7's button in the right column of the third row, with home slot (97, 206).
		/// </summary>
		private void Creat_buttonRemoteSensorSelect07()
		{
			if (buttonRemoteSensorSelect07 != null) buttonRemoteSensorSelect07.Dispose();
			buttonRemoteSensorSelect07 = new System.Windows.Forms.Button();
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect07);
			buttonRemoteSensorSelect07.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 206));
			buttonRemoteSensorSelect07.Size = new System.Drawing.Size((int)(MagnifXMainWindow * 90), (int)(MagnifYMainWindow * 50));
			buttonRemoteSensorSelect07.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			buttonRemoteSensorSelect07.Text = (PDAT_M1Parameter.Sensor[7].Active) ?
				string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[7].Kind),
				PDAT_M1Parameter.Sensor[7].SensorInfo) : "未設定";
			buttonRemoteSensorSelect07.Enabled = PDAT_M1Parameter.Sensor[7].Active;

			buttonRemoteSensorSelect07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect07_MouseDown);
			buttonRemoteSensorSelect07.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect07_MouseMove);
			buttonRemoteSensorSelect07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect07_MouseUp);
			buttonRemoteSensorSelect07.Click += new System.EventHandler(this.buttonRemoteSensorSelect07_Click);
			buttonRemoteSensorSelect07.MouseLeave += new System.EventHandler(this.buttonRemoteSensorSelect07_MouseLeave);
			buttonRemoteSensorSelect07.MouseHover += new System.EventHandler(this.buttonRemoteSensorSelect07_MouseHover);

		}
		private void buttonRemoteSensorSelect07_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PDAT_M1Parameter.SelectedSensor = 7;
			SensorButtonDropped = false;
			buttonSensorMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
			// Moves the button to the form for dragging. Its Location is converted to form
			// coordinates on the next line.
			this.Controls.Add(buttonRemoteSensorSelect07);
			buttonRemoteSensorSelect07.Location = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect07.Location.X,
				panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect07.Location.Y);
			buttonRemoteSensorSelect07.BringToFront();
		}
		private void buttonRemoteSensorSelect07_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonSensorMoving)
			{
				// Moves the button by the cursor's shift from HoldPos, relative to the button's
				// current position.
				buttonRemoteSensorSelect07.Location = new System.Drawing.Point(
					buttonRemoteSensorSelect07.Location.X + e.X - HoldPosX,
					buttonRemoteSensorSelect07.Location.Y + e.Y - HoldPosY);
			}
		}
		private void buttonRemoteSensorSelect07_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonSensorMoving = false;
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect07);
			// Returns the button to the panel at (97, 206), matching the create method.
			buttonRemoteSensorSelect07.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 206));
			buttonRemoteSensorSelect07.BringToFront();
			SensorButtonDropped = true;
		}
		private void buttonRemoteSensorSelect07_MouseHover(object sender, System.EventArgs e)
		{
			if (!buttonSensorMoving)
			{ 
				// No preview opens while any sensor button is being dragged.
				PDAT_M1Parameter.SelectedSensor = 7;
				Show_panelRemoteSensorContent();
			}
		}
		private void buttonRemoteSensorSelect07_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelRemoteSensorContent();
		}

		private void buttonRemoteSensorSelect07_Click(object sender, System.EventArgs e)
		{
			// The assignment uses index 7, and the selection panel is closed after it.
			PDAT_M1Parameter.SelectedSensor = 7;
			Assign_RemoteSensor();
			Dispose_panelRemoteSensorSelect();
		}





		/// <summary>
		/// Builds sensor 8's button in the left column of the bottom row, with home slot (5, 258).
		/// </summary>
		private void Creat_buttonRemoteSensorSelect08()
		{
			if (buttonRemoteSensorSelect08 != null) buttonRemoteSensorSelect08.Dispose();
			buttonRemoteSensorSelect08 = new System.Windows.Forms.Button();
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect08);
			buttonRemoteSensorSelect08.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 5), (int)(MagnifYMainWindow * 258));
			buttonRemoteSensorSelect08.Size = new System.Drawing.Size((int)(MagnifXMainWindow * 90), (int)(MagnifYMainWindow * 50));
			// Text is set before Font here, unlike in the buttons above. The order does not change
			// the result.
			buttonRemoteSensorSelect08.Text = (PDAT_M1Parameter.Sensor[8].Active) ?
				string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[8].Kind),
				PDAT_M1Parameter.Sensor[8].SensorInfo) : "未設定";
			buttonRemoteSensorSelect08.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			buttonRemoteSensorSelect08.Enabled = PDAT_M1Parameter.Sensor[8].Active;

			buttonRemoteSensorSelect08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect08_MouseDown);
			buttonRemoteSensorSelect08.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect08_MouseMove);
			buttonRemoteSensorSelect08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect08_MouseUp);
			buttonRemoteSensorSelect08.Click += new System.EventHandler(this.buttonRemoteSensorSelect08_Click);
			buttonRemoteSensorSelect08.MouseLeave += new System.EventHandler(this.buttonRemoteSensorSelect08_MouseLeave);
			buttonRemoteSensorSelect08.MouseHover += new System.EventHandler(this.buttonRemoteSensorSelect08_MouseHover);

		}
		private void buttonRemoteSensorSelect08_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Starts a drag of sensor 8's button, using the same shared state as every other
			// sensor button.
			PDAT_M1Parameter.SelectedSensor = 8;
			SensorButtonDropped = false;
			buttonSensorMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
			this.Controls.Add(buttonRemoteSensorSelect08);
			buttonRemoteSensorSelect08.Location = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect08.Location.X,
				panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect08.Location.Y);
			buttonRemoteSensorSelect08.BringToFront();
		}
		private void buttonRemoteSensorSelect08_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonSensorMoving)
			{
				// Tracks the cursor using the grab offset recorded on MouseDown.
				buttonRemoteSensorSelect08.Location = new System.Drawing.Point(
					buttonRemoteSensorSelect08.Location.X + e.X - HoldPosX,
					buttonRemoteSensorSelect08.Location.Y + e.Y - HoldPosY);
			}
		}
		private void buttonRemoteSensorSelect08_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonSensorMoving = false;
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect08);
			// Home slot (5, 258) is repeated from the create method, and the two must stay in
			// step.
			buttonRemoteSensorSelect08.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 5), (int)(MagnifYMainWindow * 258));
			buttonRemoteSensorSelect08.BringToFront();
			SensorButtonDropped = true;
		}
		private void buttonRemoteSensorSelect08_MouseHover(object sender, System.EventArgs e)
		{
			if (!buttonSensorMoving)
			{ 
				// Hover opens the content panel for index 8 unless a drag is running.
				PDAT_M1Parameter.SelectedSensor = 8;
				Show_panelRemoteSensorContent();
			}
		}
		private void buttonRemoteSensorSelect08_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelRemoteSensorContent();
		}

		private void buttonRemoteSensorSelect08_Click(object sender, System.EventArgs e)
		{
			// Selects index 8, assigns it, then closes the selection panel.
			PDAT_M1Parameter.SelectedSensor = 8;
			Assign_RemoteSensor();
			Dispose_panelRemoteSensorSelect();
		}

		/// <summary>
		/// Builds sensor 9's button in the right column of the bottom row, with home slot (97,
		/// 258).
		/// </summary>
		private void Creat_buttonRemoteSensorSelect09()
		{
			if (buttonRemoteSensorSelect09 != null) buttonRemoteSensorSelect09.Dispose();
			buttonRemoteSensorSelect09 = new System.Windows.Forms.Button();
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect09);
			buttonRemoteSensorSelect09.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 258));
			buttonRemoteSensorSelect09.Size = new System.Drawing.Size((int)(MagnifXMainWindow * 90), (int)(MagnifYMainWindow * 50));
			buttonRemoteSensorSelect09.Text = (PDAT_M1Parameter.Sensor[9].Active) ?
				string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[9].Kind),
				PDAT_M1Parameter.Sensor[9].SensorInfo) : "未設定";
			buttonRemoteSensorSelect09.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

			buttonRemoteSensorSelect09.Enabled = PDAT_M1Parameter.Sensor[9].Active;

			buttonRemoteSensorSelect09.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect09_MouseDown);
			buttonRemoteSensorSelect09.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect09_MouseMove);
			buttonRemoteSensorSelect09.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonRemoteSensorSelect09_MouseUp);
			buttonRemoteSensorSelect09.Click += new System.EventHandler(this.buttonRemoteSensorSelect09_Click);
			buttonRemoteSensorSelect09.MouseLeave += new System.EventHandler(this.buttonRemoteSensorSelect09_MouseLeave);
			buttonRemoteSensorSelect09.MouseHover += new System.EventHandler(this.buttonRemoteSensorSelect09_MouseHover);

		}
		private void buttonRemoteSensorSelect09_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clears SensorButtonDropped before the index is set, the reverse of the other
			// buttons. Both lines are plain assignments, so the order has no effect.
			SensorButtonDropped = false;
			PDAT_M1Parameter.SelectedSensor = 9;
			buttonSensorMoving = true;
			HoldPosX = e.X;
			HoldPosY = e.Y;
			this.Controls.Add(buttonRemoteSensorSelect09);
			buttonRemoteSensorSelect09.Location = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect09.Location.X,
				panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect09.Location.Y);
			buttonRemoteSensorSelect09.BringToFront();
		}
		private void buttonRemoteSensorSelect09_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonSensorMoving)
			{
				// Follows the cursor from the grab point, as the other buttons do.
				buttonRemoteSensorSelect09.Location = new System.Drawing.Point(
					buttonRemoteSensorSelect09.Location.X + e.X - HoldPosX,
					buttonRemoteSensorSelect09.Location.Y + e.Y - HoldPosY);
			}
		}
		private void buttonRemoteSensorSelect09_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonSensorMoving = false;
			panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect09);
			// Returns the button to (97, 258), the slot used in Creat_buttonRemoteSensorSelect09.
			buttonRemoteSensorSelect09.Location = new System.Drawing.Point((int)(MagnifXMainWindow * 97), (int)(MagnifYMainWindow * 258));
			buttonRemoteSensorSelect09.BringToFront();
			SensorButtonDropped = true;
		}
		private void buttonRemoteSensorSelect09_MouseHover(object sender, System.EventArgs e)
		{
			if (!buttonSensorMoving)
			{ 
				// Opens sensor 9's content panel only when no drag is running.
				PDAT_M1Parameter.SelectedSensor = 9;
				Show_panelRemoteSensorContent();
			}
		}
		private void buttonRemoteSensorSelect09_MouseLeave(object sender, System.EventArgs e)
		{
			// Closes any content panel the hover opened.
			Dispose_panelRemoteSensorContent();
		}

		private void buttonRemoteSensorSelect09_Click(object sender, System.EventArgs e)
		{
			// The final click handler selects index 9, assigns it and closes the selection panel.
			PDAT_M1Parameter.SelectedSensor = 9;
			Assign_RemoteSensor();
			Dispose_panelRemoteSensorSelect();
		}

	}
}
