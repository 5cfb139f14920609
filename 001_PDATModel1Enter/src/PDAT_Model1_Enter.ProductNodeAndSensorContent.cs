/*
 * Builds the draggable sensor buttons for slots 15 to 19 inside panelProductSensorSelect, plus the
 * floating detail panels that describe the selected node and the selected sensor. Each slot button
 * gets six mouse handlers. Hover sets PDAT_E1Parameter.Selected_Sensor and shows the sensor detail
 * panel, leave removes it, and click assigns the sensor. Press, move and release drag the button
 * across the form and record in SensorButtonDropped whether it ended outside the select panel. All
 * five buttons share the drag state buttonSensorMoving, HoldPosX and HoldPosY, and every position,
 * size and font size is a design value multiplied by MagnifXEnterWindow, MagnifYEnterWindow or
 * MagnifFontSize. Call order matters: panelProductSensorSelect must exist before any button
 * creator runs, each detail panel must be created before its labels, and Selected_Node or
 * Selected_Sensor must be set before the labels read them.
 */
using System;
using System.Windows.Forms;

using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Recreates the button for sensor slot 15 at column 97, row 414 of the select panel's
        /// design grid. Columns sit at 5 and 97 (90 wide plus a 2-unit gap) and rows step by 52 (50
        /// high plus 2), so the next row starts at 466. With MagnifXEnterWindow 1.5, X = (int)(97 *
        /// 1.5) = (int)145.5 = 145.
        /// </summary>
        private void Creat_buttonProductSensorSelect15()
        {
            // Disposes any earlier instance first, which also removes it from its parent, so a
            // repeated call leaves one button rather than stacking a new one over the old.
            if (buttonProductSensorSelect15 != null) buttonProductSensorSelect15.Dispose();

            buttonProductSensorSelect15 = new Button();
            // The Location set below is relative to this parent panel, not to the form.
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect15);

            buttonProductSensorSelect15.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(414 * MagnifYEnterWindow));
            buttonProductSensorSelect15.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            // An active slot shows its kind name and SensorInfo on two lines; an inactive slot
            // shows a fixed placeholder text instead.
            buttonProductSensorSelect15.Text = (PDAT_E1Parameter.Sensor[15].Active == true) ? String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[15].Kind), PDAT_E1Parameter.Sensor[15].SensorInfo) : "未設定";
            buttonProductSensorSelect15.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            // A disabled WinForms control receives no mouse input, so an inactive slot can't be
            // dragged, previewed on hover or assigned by click.
            buttonProductSensorSelect15.Enabled = (PDAT_E1Parameter.Sensor[15].Active == true) ? true : false;

            // Handlers are attached to the fresh instance only; because the old button is disposed
            // rather than reused, no handler ends up wired twice.
            buttonProductSensorSelect15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect15_MouseDown);
            buttonProductSensorSelect15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect15_MouseMove);
            buttonProductSensorSelect15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect15_MouseUp);
            buttonProductSensorSelect15.Click += new System.EventHandler(this.buttonProductSensorSelect15_Click);
            buttonProductSensorSelect15.MouseLeave += new System.EventHandler(this.buttonProductSensorSelect15_MouseLeave);
            buttonProductSensorSelect15.MouseHover += new System.EventHandler(this.buttonProductSensorSelect15_MouseHover);
        }
        /// <summary>
        /// Starts a drag. It marks slot 15 as selected, remembers the grab point inside the button,
        /// and moves the button from the panel onto the form so it can travel past the panel's
        /// edges.
        /// </summary>
        private void buttonProductSensorSelect15_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 15;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Re-parenting keeps the numeric Location, but those numbers are now read in form
            // coordinates, which is why the conversion on the next line is needed.
            this.Controls.Add(buttonProductSensorSelect15);

            // Converts panel-relative coordinates to form-relative ones. With the panel at
            // (400,100) and the button at (97,414) inside it, the button is placed at (497,514),
            // close to where it already appeared.
            buttonProductSensorSelect15.Location = new System.Drawing.Point(panelProductSensorSelect.Location.X + buttonProductSensorSelect15.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect15.Location.Y);
            // Raised so it draws above the panel it just left and above other form controls.
            buttonProductSensorSelect15.BringToFront();
        }
        /// <summary>
        /// e.X and e.Y are relative to the button, which itself moves on every step, so the offset
        /// from the grab point is the step to apply. Grabbed at X 10 with the pointer now at X 15,
        /// location 497 becomes 502, and the grab point again lies under the pointer.
        /// </summary>
        private void buttonProductSensorSelect15_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                buttonProductSensorSelect15.Location = new System.Drawing.Point(buttonProductSensorSelect15.Location.X + e.X - HoldPosX, buttonProductSensorSelect15.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Ends a drag: records where it was released, puts the button back in its grid cell, and
        /// closes both floating panels.
        /// </summary>
        private void buttonProductSensorSelect15_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Both rectangles are in form coordinates here because the button is still on the
            // form. Only the button's top-left corner is tested, so a button dragged half out of
            // the panel still counts as inside.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect15.Location);
            // Returned to the panel and reset to its own cell, so the selection layout looks the
            // same whatever the drop result was.
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect15);
            // This reset point must match the one in Creat_buttonProductSensorSelect15, or the
            // button moves to a different cell after every drag.
            buttonProductSensorSelect15.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(414 * MagnifYEnterWindow));
            buttonProductSensorSelect15.BringToFront();

            // Both floating panels are closed after every drag, whether it ended inside or outside
            // the panel.
            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        /// <summary>
        /// Shows details only when no drag is in progress. Selected_Sensor is set first because the
        /// sensor content labels in this file read that index.
        /// </summary>
        private void buttonProductSensorSelect15_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                PDAT_E1Parameter.Selected_Sensor = 15;
                Show_panelProductSensorContent();
            }
        }
        /// <summary>
        /// Removes the detail panel whenever the pointer leaves, so hover previews don't pile up on
        /// the form.
        /// </summary>
        private void buttonProductSensorSelect15_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        /// <summary>
        /// Sets the index again rather than relying on the earlier mouse-down, then assigns this
        /// sensor and closes the selection panel.
        /// </summary>
        private void buttonProductSensorSelect15_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 15;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        /// <summary>
        /// Slot 16 starts the next grid row: left column x 5, y 466 = 414 + 52.
        /// </summary>
        private void Creat_buttonProductSensorSelect16()
        {
            if (buttonProductSensorSelect16 != null) buttonProductSensorSelect16.Dispose();

            buttonProductSensorSelect16 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect16);

            buttonProductSensorSelect16.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(466 * MagnifYEnterWindow));
            buttonProductSensorSelect16.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect16.Text = (PDAT_E1Parameter.Sensor[16].Active == true) ? String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[16].Kind), PDAT_E1Parameter.Sensor[16].SensorInfo) : "未設定";
            buttonProductSensorSelect16.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            // Same rule as slot 15: an inactive slot is disabled and so takes no mouse input.
            buttonProductSensorSelect16.Enabled = (PDAT_E1Parameter.Sensor[16].Active == true) ? true : false;

            buttonProductSensorSelect16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect16_MouseDown);
            buttonProductSensorSelect16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect16_MouseMove);
            buttonProductSensorSelect16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect16_MouseUp);
            buttonProductSensorSelect16.Click += new System.EventHandler(this.buttonProductSensorSelect16_Click);
            buttonProductSensorSelect16.MouseLeave += new System.EventHandler(this.buttonProductSensorSelect16_MouseLeave);
            buttonProductSensorSelect16.MouseHover += new System.EventHandler(this.buttonProductSensorSelect16_MouseHover);
        }
        /// <summary>
        /// Same drag start as slot 15 but tagged with index 16. Every slot's handlers hard-code
        /// their own index, so a copied block needs each 16 changed together.
        /// </summary>
        private void buttonProductSensorSelect16_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 16;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductSensorSelect16);

            // Panel-relative to form-relative, computed from the button's current cell inside the
            // panel.
            buttonProductSensorSelect16.Location = new System.Drawing.Point(panelProductSensorSelect.Location.X + buttonProductSensorSelect16.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect16.Location.Y);
            buttonProductSensorSelect16.BringToFront();
        }
        private void buttonProductSensorSelect16_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                // Moves by the pointer's offset from the grab point recorded in HoldPosX and
                // HoldPosY at mouse-down.
                buttonProductSensorSelect16.Location = new System.Drawing.Point(buttonProductSensorSelect16.Location.X + e.X - HoldPosX, buttonProductSensorSelect16.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect16_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Tests only the top-left corner against the panel, both in form coordinates.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect16.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect16);
            // This reset point must match the one in Creat_buttonProductSensorSelect16, or the
            // button returns to a different cell after a drag.
            buttonProductSensorSelect16.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(466 * MagnifYEnterWindow));
            buttonProductSensorSelect16.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        /// <summary>
        /// Preview is skipped while buttonSensorMoving is set, so dragging over the button doesn't
        /// open the detail panel.
        /// </summary>
        private void buttonProductSensorSelect16_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                PDAT_E1Parameter.Selected_Sensor = 16;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect16_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        /// <summary>
        /// Index 16 is set before Assign_ProductSensor reads the selection.
        /// </summary>
        private void buttonProductSensorSelect16_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 16;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        /// <summary>
        /// Slot 17 uses the right column, x 97, on the same row, y 466, as slot 16.
        /// </summary>
        private void Creat_buttonProductSensorSelect17()
        {
            if (buttonProductSensorSelect17 != null) buttonProductSensorSelect17.Dispose();

            buttonProductSensorSelect17 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect17);

            buttonProductSensorSelect17.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(466 * MagnifYEnterWindow));
            buttonProductSensorSelect17.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect17.Text = (PDAT_E1Parameter.Sensor[17].Active == true) ? String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[17].Kind), PDAT_E1Parameter.Sensor[17].SensorInfo) : "未設定";
            buttonProductSensorSelect17.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            buttonProductSensorSelect17.Enabled = (PDAT_E1Parameter.Sensor[17].Active == true) ? true : false;

            buttonProductSensorSelect17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect17_MouseDown);
            buttonProductSensorSelect17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect17_MouseMove);
            buttonProductSensorSelect17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect17_MouseUp);
            buttonProductSensorSelect17.Click += new System.EventHandler(this.buttonProductSensorSelect17_Click);
            buttonProductSensorSelect17.MouseLeave += new System.EventHandler(this.buttonProductSensorSelect17_MouseLeave);
            buttonProductSensorSelect17.MouseHover += new System.EventHandler(this.buttonProductSensorSelect17_MouseHover);
        }
        /// <summary>
        /// Drag start for slot 17; the index, the grab point and the move onto the form follow the
        /// same pattern as slot 15.
        /// </summary>
        private void buttonProductSensorSelect17_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 17;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductSensorSelect17);

            buttonProductSensorSelect17.Location = new System.Drawing.Point(panelProductSensorSelect.Location.X + buttonProductSensorSelect17.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect17.Location.Y);
            buttonProductSensorSelect17.BringToFront();
        }
        private void buttonProductSensorSelect17_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                // Each move step is the offset from the grab point, applied to the current form
                // position.
                buttonProductSensorSelect17.Location = new System.Drawing.Point(buttonProductSensorSelect17.Location.X + e.X - HoldPosX, buttonProductSensorSelect17.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect17_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // SensorButtonDropped is true only when the top-left corner lies outside
            // panelProductSensorSelect.Bounds.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect17.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect17);
            // This reset point must match the one in Creat_buttonProductSensorSelect17.
            buttonProductSensorSelect17.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(466 * MagnifYEnterWindow));
            buttonProductSensorSelect17.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect17_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // The index is set before Show_panelProductSensorContent so the labels describe
                // slot 17.
                PDAT_E1Parameter.Selected_Sensor = 17;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect17_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect17_Click(object sender, EventArgs e)
        {
            // Index 17 is set before Assign_ProductSensor reads the selection.
            PDAT_E1Parameter.Selected_Sensor = 17;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        /// <summary>
        /// Slot 18 starts the third row shown here: left column x 5, y 518 = 466 + 52.
        /// </summary>
        private void Creat_buttonProductSensorSelect18()
        {
            if (buttonProductSensorSelect18 != null) buttonProductSensorSelect18.Dispose();

            buttonProductSensorSelect18 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect18);

            buttonProductSensorSelect18.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(518 * MagnifYEnterWindow));
            buttonProductSensorSelect18.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect18.Text = (PDAT_E1Parameter.Sensor[18].Active == true) ? String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[18].Kind), PDAT_E1Parameter.Sensor[18].SensorInfo) : "未設定";
            buttonProductSensorSelect18.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            buttonProductSensorSelect18.Enabled = (PDAT_E1Parameter.Sensor[18].Active == true) ? true : false;

            buttonProductSensorSelect18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect18_MouseDown);
            buttonProductSensorSelect18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect18_MouseMove);
            buttonProductSensorSelect18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect18_MouseUp);
            buttonProductSensorSelect18.Click += new System.EventHandler(this.buttonProductSensorSelect18_Click);
            buttonProductSensorSelect18.MouseLeave += new System.EventHandler(this.buttonProductSensorSelect18_MouseLeave);
            buttonProductSensorSelect18.MouseHover += new System.EventHandler(this.buttonProductSensorSelect18_MouseHover);
        }
        private void buttonProductSensorSelect18_MouseDown(object sender, MouseEventArgs e)
        {
            // Drag start for slot 18, following the same pattern as slot 15.
            PDAT_E1Parameter.Selected_Sensor = 18;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductSensorSelect18);

            buttonProductSensorSelect18.Location = new System.Drawing.Point(panelProductSensorSelect.Location.X + buttonProductSensorSelect18.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect18.Location.Y);
            buttonProductSensorSelect18.BringToFront();
        }
        private void buttonProductSensorSelect18_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                buttonProductSensorSelect18.Location = new System.Drawing.Point(buttonProductSensorSelect18.Location.X + e.X - HoldPosX, buttonProductSensorSelect18.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect18_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Top-left corner test against the panel, both in form coordinates.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect18.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect18);
            // This reset point must match the one in Creat_buttonProductSensorSelect18.
            buttonProductSensorSelect18.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(518 * MagnifYEnterWindow));
            buttonProductSensorSelect18.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect18_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // The index is set before the preview is shown so the labels describe slot 18.
                PDAT_E1Parameter.Selected_Sensor = 18;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect18_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect18_Click(object sender, EventArgs e)
        {
            // Index 18 is set before Assign_ProductSensor reads the selection.
            PDAT_E1Parameter.Selected_Sensor = 18;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        /// <summary>
        /// Slot 19 uses the right column, x 97, on row 518; it is the last slot button built here.
        /// </summary>
        private void Creat_buttonProductSensorSelect19()
        {
            if (buttonProductSensorSelect19 != null) buttonProductSensorSelect19.Dispose();

            buttonProductSensorSelect19 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect19);

            buttonProductSensorSelect19.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(518 * MagnifYEnterWindow));
            buttonProductSensorSelect19.Size = new System.Drawing.Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect19.Text = (PDAT_E1Parameter.Sensor[19].Active == true) ? String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[19].Kind), PDAT_E1Parameter.Sensor[19].SensorInfo) : "未設定";
            buttonProductSensorSelect19.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            buttonProductSensorSelect19.Enabled = (PDAT_E1Parameter.Sensor[19].Active == true) ? true : false;

            buttonProductSensorSelect19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect19_MouseDown);
            buttonProductSensorSelect19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect19_MouseMove);
            buttonProductSensorSelect19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonProductSensorSelect19_MouseUp);
            buttonProductSensorSelect19.Click += new System.EventHandler(this.buttonProductSensorSelect19_Click);
            buttonProductSensorSelect19.MouseLeave += new System.EventHandler(this.buttonProductSensorSelect19_MouseLeave);
            buttonProductSensorSelect19.MouseHover += new System.EventHandler(this.buttonProductSensorSelect19_MouseHover);
        }
        private void buttonProductSensorSelect19_MouseDown(object sender, MouseEventArgs e)
        {
            // Drag start for slot 19, following the same pattern as slot 15.
            PDAT_E1Parameter.Selected_Sensor = 19;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductSensorSelect19);

            buttonProductSensorSelect19.Location = new System.Drawing.Point(panelProductSensorSelect.Location.X + buttonProductSensorSelect19.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect19.Location.Y);
            buttonProductSensorSelect19.BringToFront();
        }
        private void buttonProductSensorSelect19_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                buttonProductSensorSelect19.Location = new System.Drawing.Point(buttonProductSensorSelect19.Location.X + e.X - HoldPosX, buttonProductSensorSelect19.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect19_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Top-left corner test against the panel, both in form coordinates.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect19.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect19);
            // This reset point must match the one in Creat_buttonProductSensorSelect19.
            buttonProductSensorSelect19.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(518 * MagnifYEnterWindow));
            buttonProductSensorSelect19.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect19_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // The index is set before the preview is shown so the labels describe slot 19.
                PDAT_E1Parameter.Selected_Sensor = 19;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect19_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect19_Click(object sender, EventArgs e)
        {
            // Index 19 is set before Assign_ProductSensor reads the selection.
            PDAT_E1Parameter.Selected_Sensor = 19;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        /// <summary>
        /// Recreates the node detail panel on the form itself, not inside panelProductNodeSelect,
        /// placed just left of it. With Left 600 and scale 1, X = 600 - 201 = 399, and the width of
        /// 200 leaves a one-pixel gap before 600.
        /// </summary>
        private void Creat_panelProductNodeContent()
        {
            if (panelProductNodeContent != null) panelProductNodeContent.Dispose();
            panelProductNodeContent = new System.Windows.Forms.Panel();

            this.Controls.Add(panelProductNodeContent);
            // The subtraction is done in floating point and cast to int once at the end, so a
            // fractional scale is truncated a single time.
            panelProductNodeContent.Location = new System.Drawing.Point((int)(panelProductNodeSelect.Left - 201 * MagnifXEnterWindow), (int)(100 * MagnifYEnterWindow));
            panelProductNodeContent.Size = new System.Drawing.Size((int)(200 * MagnifXEnterWindow), (int)(200 * MagnifYEnterWindow));
            panelProductNodeContent.BorderStyle = BorderStyle.Fixed3D;
            panelProductNodeContent.BackColor = System.Drawing.Color.FromName(BackColorpanelProductNodeContent);

            // Brought to the front so it overlays whatever lies beside the select panel.
            panelProductNodeContent.BringToFront();
        }
        /// <summary>
        /// Node labels go inside panelProductNodeContent, which must already exist. They describe
        /// PDAT_E1Parameter.Node[Selected_Node] and are stacked 20 design units apart, from y 15
        /// down to y 135.
        /// </summary>
        private void Creat_labelProductNodeContentAddress()
        {
            if (labelProductNodeContentAddress != null) labelProductNodeContentAddress.Dispose();

            labelProductNodeContentAddress = new Label();
            panelProductNodeContent.Controls.Add(labelProductNodeContentAddress);

            labelProductNodeContentAddress.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(15 * MagnifYEnterWindow));
            labelProductNodeContentAddress.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductNodeContentAddress.AutoSize = true;
            // NetAddress[1] is passed as argument {0} and NetAddress[0] as {1}, so
            // FormatlabelProductNodeContentAddress decides how the two parts appear.
            labelProductNodeContentAddress.Text = string.Format(FormatlabelProductNodeContentAddress, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NetAddress[1], PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NetAddress[0]);
        }
        private void Creat_labelProductNodeContentMAC()
        {
            if (labelProductNodeContentMAC != null) labelProductNodeContentMAC.Dispose();

            labelProductNodeContentMAC = new Label();
            panelProductNodeContent.Controls.Add(labelProductNodeContentMAC);

            labelProductNodeContentMAC.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            labelProductNodeContentMAC.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductNodeContentMAC.AutoSize = true;
            // The MAC value is turned into display text by PDAT_C1Constant.EnumName_MAC and
            // printed after a fixed MAC prefix.
            labelProductNodeContentMAC.Text = String.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].MAC));
        }
        private void Creat_labelProductNodeContentNodeType()
        {
            if (labelProductNodeContentNodeType != null) labelProductNodeContentNodeType.Dispose();

            labelProductNodeContentNodeType = new Label();
            panelProductNodeContent.Controls.Add(labelProductNodeContentNodeType);

            labelProductNodeContentNodeType.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(55 * MagnifYEnterWindow));
            labelProductNodeContentNodeType.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductNodeContentNodeType.AutoSize = true;
            // The hardware field NodeHardWare is shown through its display name from
            // PDAT_C1Constant.EnumName_NodeHardware.
            labelProductNodeContentNodeType.Text = String.Format(FormatlabelProductNodeContentNodeType, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].NodeHardWare));
        }
        private void Creat_labelProductNodeContentName()
        {
            if (labelProductNodeContentName != null) labelProductNodeContentName.Dispose();

            labelProductNodeContentName = new Label();
            panelProductNodeContent.Controls.Add(labelProductNodeContentName);

            labelProductNodeContentName.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(75 * MagnifYEnterWindow));
            labelProductNodeContentName.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductNodeContentName.AutoSize = true;
            // The node's Name is inserted as is through FormatlabelProductNodeContentName.
            labelProductNodeContentName.Text = String.Format(FormatlabelProductNodeContentName, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Name);
        }
        /// <summary>
        /// First of three sensor rows, at y 95, below the name row at y 75.
        /// </summary>
        private void Creat_labelProductNodeContentSensor0()
        {
            if (labelProductNodeContentSensor0 != null) labelProductNodeContentSensor0.Dispose();

            labelProductNodeContentSensor0 = new Label();
            panelProductNodeContent.Controls.Add(labelProductNodeContentSensor0);

            labelProductNodeContentSensor0.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(95 * MagnifYEnterWindow));
            labelProductNodeContentSensor0.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductNodeContentSensor0.AutoSize = true;
            // Only the Kind of each of the node's three sensor slots is displayed, each through
            // its own format string.
            labelProductNodeContentSensor0.Text = String.Format(FormatlabelProductNodeContentSensor0, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind));
        }
        private void Creat_labelProductNodeContentSensor1()
        {
            if (labelProductNodeContentSensor1 != null) labelProductNodeContentSensor1.Dispose();

            labelProductNodeContentSensor1 = new Label();
            panelProductNodeContent.Controls.Add(labelProductNodeContentSensor1);

            labelProductNodeContentSensor1.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(115 * MagnifYEnterWindow));
            labelProductNodeContentSensor1.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductNodeContentSensor1.AutoSize = true;
            // Second sensor row, at y 115, reading the node's Sensor1 field.
            labelProductNodeContentSensor1.Text = String.Format(FormatlabelProductNodeContentSensor1, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind));
        }
        private void Creat_labelProductNodeContentSensor2()
        {
            if (labelProductNodeContentSensor2 != null) labelProductNodeContentSensor2.Dispose();

            labelProductNodeContentSensor2 = new Label();
            panelProductNodeContent.Controls.Add(labelProductNodeContentSensor2);

            labelProductNodeContentSensor2.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(135 * MagnifYEnterWindow));
            labelProductNodeContentSensor2.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductNodeContentSensor2.AutoSize = true;
            // Third sensor row, at y 135, reading the node's Sensor2 field.
            labelProductNodeContentSensor2.Text = String.Format(FormatlabelProductNodeContentSensor2, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind));
        }
        /// <summary>
        /// Recreates the sensor detail panel on the form, 160 wide and placed 161 design units left
        /// of panelProductSensorSelect, which leaves a one-pixel gap. It is 240 tall and starts at
        /// y 100.
        /// </summary>
        private void Creat_panelProductSensorContent()
        {
            if (panelProductSensorContent != null) panelProductSensorContent.Dispose();
            panelProductSensorContent = new System.Windows.Forms.Panel();

            this.Controls.Add(panelProductSensorContent);
            panelProductSensorContent.Location = new System.Drawing.Point((int)(panelProductSensorSelect.Left - 161 * MagnifXEnterWindow), (int)(100 * MagnifYEnterWindow));
            panelProductSensorContent.Size = new System.Drawing.Size((int)(160 * MagnifXEnterWindow), (int)(240 * MagnifYEnterWindow));
            panelProductSensorContent.BackColor = System.Drawing.Color.FromName(BackColorpanelProductSensorContent);
            panelProductSensorContent.BorderStyle = BorderStyle.Fixed3D;


            panelProductSensorContent.BringToFront();
        }
        /// <summary>
        /// Reads PDAT_E1Parameter.Sensor[Selected_Sensor], so that index must be set first, as the
        /// hover handlers do. panelProductSensorContent must already exist to receive the label.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorKind()
        {
            if (labelProductSensorContent_SensorKind != null) labelProductSensorContent_SensorKind.Dispose();

            labelProductSensorContent_SensorKind = new Label();
            panelProductSensorContent.Controls.Add(labelProductSensorContent_SensorKind);

            labelProductSensorContent_SensorKind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            labelProductSensorContent_SensorKind.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductSensorContent_SensorKind.AutoSize = true;
            // The kind is shown by its display name from PDAT_C1Constant.EnumName_SensorKind, the
            // same name the slot buttons print on their first line.
            labelProductSensorContent_SensorKind.Text = String.Format(FormatlabelProductSensorContent_SensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind));
        }
        /// <summary>
        /// Second row of the sensor panel, at y 20, 15 design units below the kind row.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorInfo()
        {

            if (labelProductSensorContent_SensorInfo != null) labelProductSensorContent_SensorInfo.Dispose();

            labelProductSensorContent_SensorInfo = new Label();
            panelProductSensorContent.Controls.Add(labelProductSensorContent_SensorInfo);

            labelProductSensorContent_SensorInfo.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            labelProductSensorContent_SensorInfo.Font = new System.Drawing.Font(BasicFontName, (float)(8 * MagnifFontSize));
            labelProductSensorContent_SensorInfo.AutoSize = true;
            // AutoSize lets the label widen to fit SensorInfo, the same text the slot buttons
            // print on their second line.
            labelProductSensorContent_SensorInfo.Text = String.Format(FormatlabelProductSensorContent_SensorInfo, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].SensorInfo);
        }

    }
}
