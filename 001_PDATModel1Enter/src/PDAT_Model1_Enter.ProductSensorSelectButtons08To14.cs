namespace PDAT_Model1_Enter
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Builds the selection button for sensor slot 8 in the left column, at the top row of this
        /// group. Slots 08 to 14 read PDAT_E1Parameter.Sensor[8] through Sensor[14], so that array
        /// needs at least 15 entries.
        /// </summary>
        private void Creat_buttonProductSensorSelect08()
        {
            // Each call replaces the previous button. Disposing it also removes it from the
            // panel's Controls, so no old copy with old handlers stays on screen.
            if (this.buttonProductSensorSelect08 != null)
            {
                this.buttonProductSensorSelect08.Dispose();
            }

            this.buttonProductSensorSelect08 = new Button();
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect08);

            // Grid in unscaled units: columns at x = 5 and 97 (90 wide plus a gap of 2), rows 52
            // apart (50 tall plus 2). Values are scaled and then truncated. With
            // MagnifYEnterWindow 1.5, y = 258 gives 387.
            this.buttonProductSensorSelect08.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(258 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect08.Size = new Size((int)(90 * this.MagnifXEnterWindow), (int)(50 * this.MagnifYEnterWindow));
            // An active sensor shows its kind name and info on two lines. An inactive one shows
            // the fixed placeholder label.
            this.buttonProductSensorSelect08.Text = PDAT_E1Parameter.Sensor[8].Active
                ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[8].Kind), PDAT_E1Parameter.Sensor[8].SensorInfo)
                : "未設定";
            // The base size of 8 scales with MagnifFontSize, just as position and size scale with
            // the window magnifications. A new Font is created on every call.
            this.buttonProductSensorSelect08.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            // A disabled button raises no mouse events, so an inactive slot can be neither
            // dragged, previewed nor assigned.
            this.buttonProductSensorSelect08.Enabled = PDAT_E1Parameter.Sensor[8].Active;

            this.buttonProductSensorSelect08.MouseDown += new MouseEventHandler(this.buttonProductSensorSelect08_MouseDown);
            this.buttonProductSensorSelect08.MouseMove += new MouseEventHandler(this.buttonProductSensorSelect08_MouseMove);
            this.buttonProductSensorSelect08.MouseUp += new MouseEventHandler(this.buttonProductSensorSelect08_MouseUp);
            this.buttonProductSensorSelect08.Click += new EventHandler(this.buttonProductSensorSelect08_Click);
            this.buttonProductSensorSelect08.MouseLeave += new EventHandler(this.buttonProductSensorSelect08_MouseLeave);
            this.buttonProductSensorSelect08.MouseHover += new EventHandler(this.buttonProductSensorSelect08_MouseHover);
        }

        /// <summary>
        /// Starts a drag by lifting the button onto the form above the other controls.
        /// </summary>
        private void buttonProductSensorSelect08_MouseDown(object sender, MouseEventArgs e)
        {
            // The index is set on press as well as on click, so it already names this slot when a
            // drag starts.
            PDAT_E1Parameter.Selected_Sensor = 8;
            this.buttonSensorMoving = true;
            // e.X and e.Y are relative to the button, so HoldPosX and HoldPosY record where inside
            // the button it was grabbed.
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            // Moves the button from the panel to the form so it can be dragged past the panel's
            // edges without being clipped. This must come before the offset below, because that
            // offset assumes form coordinates.
            this.Controls.Add(this.buttonProductSensorSelect08);
            // Adding the button to the form leaves its Location numbers unchanged, so they are
            // still panel-relative. Adding the panel's Location turns them into form coordinates,
            // which keeps the button from jumping when it is reparented. This holds only while the
            // panel's direct parent is this form. Example: a panel at (300, 40) and a button at
            // (5, 258) give (305, 298).
            this.buttonProductSensorSelect08.Location = new Point(
                this.panelProductSensorSelect.Location.X + this.buttonProductSensorSelect08.Location.X,
                this.panelProductSensorSelect.Location.Y + this.buttonProductSensorSelect08.Location.Y);
            // Draws the button above everything else on the form while it is dragged.
            this.buttonProductSensorSelect08.BringToFront();
        }

        private void buttonProductSensorSelect08_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove also fires when the cursor merely passes over the button. The flag limits
            // movement to a drag that started with MouseDown.
            if (this.buttonSensorMoving)
            {
                // Each move shifts the button by the cursor's offset from the grab point, so that
                // point stays under the cursor. Example: grabbed at (10, 20), cursor now at (14,
                // 25) inside the button, so the button moves by (4, 5).
                this.buttonProductSensorSelect08.Location = new Point(
                    this.buttonProductSensorSelect08.Location.X + e.X - this.HoldPosX,
                    this.buttonProductSensorSelect08.Location.Y + e.Y - this.HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag, records whether the button left the panel in SensorButtonDropped, and
        /// puts the button back in its cell.
        /// </summary>
        private void buttonProductSensorSelect08_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonSensorMoving = false;
            // This must be evaluated before the button goes back into the panel, while Location is
            // still in form coordinates. Only the top-left corner is tested against the panel's
            // Bounds, which use the panel's parent coordinates. A drop therefore counts whenever
            // that corner lies outside the panel, even if most of the button is still over it.
            this.SensorButtonDropped = !this.panelProductSensorSelect.Bounds.Contains(this.buttonProductSensorSelect08.Location);
            // Returning the button to the panel makes its coordinates panel-relative again, so the
            // next line resets them to the home cell.
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect08);
            // This must match the position set in Creat_buttonProductSensorSelect08, or the button
            // ends up in a different cell after every drag.
            this.buttonProductSensorSelect08.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(258 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect08.BringToFront();
            // Both panels are closed after every release, whether or not the button landed
            // outside.
            this.Dispose_panelProductSensorSelect();
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect08_MouseHover(object sender, EventArgs e)
        {
            // Suppresses the content preview during a drag, because a pause in cursor movement can
            // raise MouseHover.
            if (!this.buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 8;
                this.Show_panelProductSensorContent();
            }
        }

        /// <summary>
        /// Pairs with MouseHover: the content panel is removed as soon as the cursor leaves the
        /// button.
        /// </summary>
        private void buttonProductSensorSelect08_MouseLeave(object sender, EventArgs e)
        {
            this.Dispose_panelProductSensorContent();
        }

        /// <summary>
        /// Sets the index before Assign_ProductSensor runs, then closes the selection panel.
        /// </summary>
        private void buttonProductSensorSelect08_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 8;
            this.Assign_ProductSensor();
            this.Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Slot 9 sits in the right column (x 97), on the same row as slot 8 (y 258). Its handlers
        /// mirror slot 8's, and the coordinates here must match its MouseUp handler.
        /// </summary>
        private void Creat_buttonProductSensorSelect09()
        {
            if (this.buttonProductSensorSelect09 != null)
            {
                this.buttonProductSensorSelect09.Dispose();
            }

            this.buttonProductSensorSelect09 = new Button();
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect09);

            this.buttonProductSensorSelect09.Location = new Point((int)(97 * this.MagnifXEnterWindow), (int)(258 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect09.Size = new Size((int)(90 * this.MagnifXEnterWindow), (int)(50 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect09.Text = PDAT_E1Parameter.Sensor[9].Active
                ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[9].Kind), PDAT_E1Parameter.Sensor[9].SensorInfo)
                : "未設定";
            this.buttonProductSensorSelect09.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.buttonProductSensorSelect09.Enabled = PDAT_E1Parameter.Sensor[9].Active;

            this.buttonProductSensorSelect09.MouseDown += new MouseEventHandler(this.buttonProductSensorSelect09_MouseDown);
            this.buttonProductSensorSelect09.MouseMove += new MouseEventHandler(this.buttonProductSensorSelect09_MouseMove);
            this.buttonProductSensorSelect09.MouseUp += new MouseEventHandler(this.buttonProductSensorSelect09_MouseUp);
            this.buttonProductSensorSelect09.Click += new EventHandler(this.buttonProductSensorSelect09_Click);
            this.buttonProductSensorSelect09.MouseLeave += new EventHandler(this.buttonProductSensorSelect09_MouseLeave);
            this.buttonProductSensorSelect09.MouseHover += new EventHandler(this.buttonProductSensorSelect09_MouseHover);
        }

        private void buttonProductSensorSelect09_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 9;
            this.buttonSensorMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            this.Controls.Add(this.buttonProductSensorSelect09);
            // Same panel-to-form conversion as slot 8. It relies on Controls.Add having already
            // run.
            this.buttonProductSensorSelect09.Location = new Point(
                this.panelProductSensorSelect.Location.X + this.buttonProductSensorSelect09.Location.X,
                this.panelProductSensorSelect.Location.Y + this.buttonProductSensorSelect09.Location.Y);
            this.buttonProductSensorSelect09.BringToFront();
        }

        private void buttonProductSensorSelect09_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonSensorMoving)
            {
                this.buttonProductSensorSelect09.Location = new Point(
                    this.buttonProductSensorSelect09.Location.X + e.X - this.HoldPosX,
                    this.buttonProductSensorSelect09.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductSensorSelect09_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonSensorMoving = false;
            // Read before reparenting, while Location is still in form coordinates. Only the
            // top-left corner is tested.
            this.SensorButtonDropped = !this.panelProductSensorSelect.Bounds.Contains(this.buttonProductSensorSelect09.Location);
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect09);
            // Home cell. It must equal the position in Creat_buttonProductSensorSelect09.
            this.buttonProductSensorSelect09.Location = new Point((int)(97 * this.MagnifXEnterWindow), (int)(258 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect09.BringToFront();
            this.Dispose_panelProductSensorSelect();
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect09_MouseHover(object sender, EventArgs e)
        {
            // No preview while this button is being dragged.
            if (!this.buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 9;
                this.Show_panelProductSensorContent();
            }
        }

        private void buttonProductSensorSelect09_MouseLeave(object sender, EventArgs e)
        {
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect09_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 9;
            this.Assign_ProductSensor();
            this.Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Slot 10 is in the left column, second row of the group: y = 310, which is 258 + 52.
        /// </summary>
        private void Creat_buttonProductSensorSelect10()
        {
            if (this.buttonProductSensorSelect10 != null)
            {
                this.buttonProductSensorSelect10.Dispose();
            }

            this.buttonProductSensorSelect10 = new Button();
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect10);

            this.buttonProductSensorSelect10.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(310 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect10.Size = new Size((int)(90 * this.MagnifXEnterWindow), (int)(50 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect10.Text = PDAT_E1Parameter.Sensor[10].Active
                ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[10].Kind), PDAT_E1Parameter.Sensor[10].SensorInfo)
                : "未設定";
            this.buttonProductSensorSelect10.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.buttonProductSensorSelect10.Enabled = PDAT_E1Parameter.Sensor[10].Active;

            this.buttonProductSensorSelect10.MouseDown += new MouseEventHandler(this.buttonProductSensorSelect10_MouseDown);
            this.buttonProductSensorSelect10.MouseMove += new MouseEventHandler(this.buttonProductSensorSelect10_MouseMove);
            this.buttonProductSensorSelect10.MouseUp += new MouseEventHandler(this.buttonProductSensorSelect10_MouseUp);
            this.buttonProductSensorSelect10.Click += new EventHandler(this.buttonProductSensorSelect10_Click);
            this.buttonProductSensorSelect10.MouseLeave += new EventHandler(this.buttonProductSensorSelect10_MouseLeave);
            this.buttonProductSensorSelect10.MouseHover += new EventHandler(this.buttonProductSensorSelect10_MouseHover);
        }

        private void buttonProductSensorSelect10_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 10;
            this.buttonSensorMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            this.Controls.Add(this.buttonProductSensorSelect10);
            // Offset by the panel's Location after the reparenting above.
            this.buttonProductSensorSelect10.Location = new Point(
                this.panelProductSensorSelect.Location.X + this.buttonProductSensorSelect10.Location.X,
                this.panelProductSensorSelect.Location.Y + this.buttonProductSensorSelect10.Location.Y);
            this.buttonProductSensorSelect10.BringToFront();
        }

        private void buttonProductSensorSelect10_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonSensorMoving)
            {
                this.buttonProductSensorSelect10.Location = new Point(
                    this.buttonProductSensorSelect10.Location.X + e.X - this.HoldPosX,
                    this.buttonProductSensorSelect10.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductSensorSelect10_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonSensorMoving = false;
            // Evaluated before the button returns to the panel.
            this.SensorButtonDropped = !this.panelProductSensorSelect.Bounds.Contains(this.buttonProductSensorSelect10.Location);
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect10);
            // Must equal the creation position (5, 310), or the cell shifts after a drag.
            this.buttonProductSensorSelect10.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(310 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect10.BringToFront();
            this.Dispose_panelProductSensorSelect();
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect10_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 10;
                this.Show_panelProductSensorContent();
            }
        }

        private void buttonProductSensorSelect10_MouseLeave(object sender, EventArgs e)
        {
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect10_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 10;
            this.Assign_ProductSensor();
            this.Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Slot 11 is in the right column, second row: x 97, y 310.
        /// </summary>
        private void Creat_buttonProductSensorSelect11()
        {
            if (this.buttonProductSensorSelect11 != null)
            {
                this.buttonProductSensorSelect11.Dispose();
            }

            this.buttonProductSensorSelect11 = new Button();
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect11);

            this.buttonProductSensorSelect11.Location = new Point((int)(97 * this.MagnifXEnterWindow), (int)(310 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect11.Size = new Size((int)(90 * this.MagnifXEnterWindow), (int)(50 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect11.Text = PDAT_E1Parameter.Sensor[11].Active
                ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[11].Kind), PDAT_E1Parameter.Sensor[11].SensorInfo)
                : "未設定";
            this.buttonProductSensorSelect11.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.buttonProductSensorSelect11.Enabled = PDAT_E1Parameter.Sensor[11].Active;

            this.buttonProductSensorSelect11.MouseDown += new MouseEventHandler(this.buttonProductSensorSelect11_MouseDown);
            this.buttonProductSensorSelect11.MouseMove += new MouseEventHandler(this.buttonProductSensorSelect11_MouseMove);
            this.buttonProductSensorSelect11.MouseUp += new MouseEventHandler(this.buttonProductSensorSelect11_MouseUp);
            this.buttonProductSensorSelect11.Click += new EventHandler(this.buttonProductSensorSelect11_Click);
            this.buttonProductSensorSelect11.MouseLeave += new EventHandler(this.buttonProductSensorSelect11_MouseLeave);
            this.buttonProductSensorSelect11.MouseHover += new EventHandler(this.buttonProductSensorSelect11_MouseHover);
        }

        private void buttonProductSensorSelect11_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 11;
            this.buttonSensorMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            this.Controls.Add(this.buttonProductSensorSelect11);
            // Converts panel coordinates to form coordinates after the reparenting above.
            this.buttonProductSensorSelect11.Location = new Point(
                this.panelProductSensorSelect.Location.X + this.buttonProductSensorSelect11.Location.X,
                this.panelProductSensorSelect.Location.Y + this.buttonProductSensorSelect11.Location.Y);
            this.buttonProductSensorSelect11.BringToFront();
        }

        private void buttonProductSensorSelect11_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonSensorMoving)
            {
                this.buttonProductSensorSelect11.Location = new Point(
                    this.buttonProductSensorSelect11.Location.X + e.X - this.HoldPosX,
                    this.buttonProductSensorSelect11.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductSensorSelect11_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonSensorMoving = false;
            // Evaluated in form coordinates, before the button returns to the panel.
            this.SensorButtonDropped = !this.panelProductSensorSelect.Bounds.Contains(this.buttonProductSensorSelect11.Location);
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect11);
            // Must equal the creation position (97, 310).
            this.buttonProductSensorSelect11.Location = new Point((int)(97 * this.MagnifXEnterWindow), (int)(310 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect11.BringToFront();
            this.Dispose_panelProductSensorSelect();
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect11_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 11;
                this.Show_panelProductSensorContent();
            }
        }

        private void buttonProductSensorSelect11_MouseLeave(object sender, EventArgs e)
        {
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect11_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 11;
            this.Assign_ProductSensor();
            this.Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Slot 12 is in the left column, third row: y = 362, which is 310 + 52.
        /// </summary>
        private void Creat_buttonProductSensorSelect12()
        {
            if (this.buttonProductSensorSelect12 != null)
            {
                this.buttonProductSensorSelect12.Dispose();
            }

            this.buttonProductSensorSelect12 = new Button();
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect12);

            this.buttonProductSensorSelect12.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(362 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect12.Size = new Size((int)(90 * this.MagnifXEnterWindow), (int)(50 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect12.Text = PDAT_E1Parameter.Sensor[12].Active
                ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[12].Kind), PDAT_E1Parameter.Sensor[12].SensorInfo)
                : "未設定";
            this.buttonProductSensorSelect12.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.buttonProductSensorSelect12.Enabled = PDAT_E1Parameter.Sensor[12].Active;

            this.buttonProductSensorSelect12.MouseDown += new MouseEventHandler(this.buttonProductSensorSelect12_MouseDown);
            this.buttonProductSensorSelect12.MouseMove += new MouseEventHandler(this.buttonProductSensorSelect12_MouseMove);
            this.buttonProductSensorSelect12.MouseUp += new MouseEventHandler(this.buttonProductSensorSelect12_MouseUp);
            this.buttonProductSensorSelect12.Click += new EventHandler(this.buttonProductSensorSelect12_Click);
            this.buttonProductSensorSelect12.MouseLeave += new EventHandler(this.buttonProductSensorSelect12_MouseLeave);
            this.buttonProductSensorSelect12.MouseHover += new EventHandler(this.buttonProductSensorSelect12_MouseHover);
        }

        private void buttonProductSensorSelect12_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 12;
            this.buttonSensorMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            this.Controls.Add(this.buttonProductSensorSelect12);
            // Converts panel coordinates to form coordinates after the reparenting above.
            this.buttonProductSensorSelect12.Location = new Point(
                this.panelProductSensorSelect.Location.X + this.buttonProductSensorSelect12.Location.X,
                this.panelProductSensorSelect.Location.Y + this.buttonProductSensorSelect12.Location.Y);
            this.buttonProductSensorSelect12.BringToFront();
        }

        private void buttonProductSensorSelect12_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonSensorMoving)
            {
                this.buttonProductSensorSelect12.Location = new Point(
                    this.buttonProductSensorSelect12.Location.X + e.X - this.HoldPosX,
                    this.buttonProductSensorSelect12.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductSensorSelect12_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonSensorMoving = false;
            // Evaluated in form coordinates, before the button returns to the panel.
            this.SensorButtonDropped = !this.panelProductSensorSelect.Bounds.Contains(this.buttonProductSensorSelect12.Location);
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect12);
            // Must equal the creation position (5, 362).
            this.buttonProductSensorSelect12.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(362 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect12.BringToFront();
            this.Dispose_panelProductSensorSelect();
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect12_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 12;
                this.Show_panelProductSensorContent();
            }
        }

        private void buttonProductSensorSelect12_MouseLeave(object sender, EventArgs e)
        {
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect12_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 12;
            this.Assign_ProductSensor();
            this.Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Slot 13 is in the right column, third row: x 97, y 362.
        /// </summary>
        private void Creat_buttonProductSensorSelect13()
        {
            if (this.buttonProductSensorSelect13 != null)
            {
                this.buttonProductSensorSelect13.Dispose();
            }

            this.buttonProductSensorSelect13 = new Button();
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect13);

            this.buttonProductSensorSelect13.Location = new Point((int)(97 * this.MagnifXEnterWindow), (int)(362 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect13.Size = new Size((int)(90 * this.MagnifXEnterWindow), (int)(50 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect13.Text = PDAT_E1Parameter.Sensor[13].Active
                ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[13].Kind), PDAT_E1Parameter.Sensor[13].SensorInfo)
                : "未設定";
            this.buttonProductSensorSelect13.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.buttonProductSensorSelect13.Enabled = PDAT_E1Parameter.Sensor[13].Active;

            this.buttonProductSensorSelect13.MouseDown += new MouseEventHandler(this.buttonProductSensorSelect13_MouseDown);
            this.buttonProductSensorSelect13.MouseMove += new MouseEventHandler(this.buttonProductSensorSelect13_MouseMove);
            this.buttonProductSensorSelect13.MouseUp += new MouseEventHandler(this.buttonProductSensorSelect13_MouseUp);
            this.buttonProductSensorSelect13.Click += new EventHandler(this.buttonProductSensorSelect13_Click);
            this.buttonProductSensorSelect13.MouseLeave += new EventHandler(this.buttonProductSensorSelect13_MouseLeave);
            this.buttonProductSensorSelect13.MouseHover += new EventHandler(this.buttonProductSensorSelect13_MouseHover);
        }

        private void buttonProductSensorSelect13_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 13;
            this.buttonSensorMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            this.Controls.Add(this.buttonProductSensorSelect13);
            // Converts panel coordinates to form coordinates after the reparenting above.
            this.buttonProductSensorSelect13.Location = new Point(
                this.panelProductSensorSelect.Location.X + this.buttonProductSensorSelect13.Location.X,
                this.panelProductSensorSelect.Location.Y + this.buttonProductSensorSelect13.Location.Y);
            this.buttonProductSensorSelect13.BringToFront();
        }

        private void buttonProductSensorSelect13_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonSensorMoving)
            {
                this.buttonProductSensorSelect13.Location = new Point(
                    this.buttonProductSensorSelect13.Location.X + e.X - this.HoldPosX,
                    this.buttonProductSensorSelect13.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductSensorSelect13_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonSensorMoving = false;
            // Evaluated in form coordinates, before the button returns to the panel.
            this.SensorButtonDropped = !this.panelProductSensorSelect.Bounds.Contains(this.buttonProductSensorSelect13.Location);
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect13);
            // Must equal the creation position (97, 362).
            this.buttonProductSensorSelect13.Location = new Point((int)(97 * this.MagnifXEnterWindow), (int)(362 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect13.BringToFront();
            this.Dispose_panelProductSensorSelect();
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect13_MouseHover(object sender, EventArgs e)
        {
            if (!this.buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 13;
                this.Show_panelProductSensorContent();
            }
        }

        private void buttonProductSensorSelect13_MouseLeave(object sender, EventArgs e)
        {
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect13_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 13;
            this.Assign_ProductSensor();
            this.Dispose_panelProductSensorSelect();
        }

        /// <summary>
        /// Slot 14 is in the left column, fourth row: y = 414, which is 362 + 52. Its right-hand
        /// neighbour is not built in this group.
        /// </summary>
        private void Creat_buttonProductSensorSelect14()
        {
            if (this.buttonProductSensorSelect14 != null)
            {
                this.buttonProductSensorSelect14.Dispose();
            }

            this.buttonProductSensorSelect14 = new Button();
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect14);

            this.buttonProductSensorSelect14.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(414 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect14.Size = new Size((int)(90 * this.MagnifXEnterWindow), (int)(50 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect14.Text = PDAT_E1Parameter.Sensor[14].Active
                ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[14].Kind), PDAT_E1Parameter.Sensor[14].SensorInfo)
                : "未設定";
            this.buttonProductSensorSelect14.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.buttonProductSensorSelect14.Enabled = PDAT_E1Parameter.Sensor[14].Active;

            this.buttonProductSensorSelect14.MouseDown += new MouseEventHandler(this.buttonProductSensorSelect14_MouseDown);
            this.buttonProductSensorSelect14.MouseMove += new MouseEventHandler(this.buttonProductSensorSelect14_MouseMove);
            this.buttonProductSensorSelect14.MouseUp += new MouseEventHandler(this.buttonProductSensorSelect14_MouseUp);
            this.buttonProductSensorSelect14.Click += new EventHandler(this.buttonProductSensorSelect14_Click);
            this.buttonProductSensorSelect14.MouseLeave += new EventHandler(this.buttonProductSensorSelect14_MouseLeave);
            this.buttonProductSensorSelect14.MouseHover += new EventHandler(this.buttonProductSensorSelect14_MouseHover);
        }

        private void buttonProductSensorSelect14_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 14;
            this.buttonSensorMoving = true;
            this.HoldPosX = e.X;
            this.HoldPosY = e.Y;
            this.Controls.Add(this.buttonProductSensorSelect14);
            // Converts panel coordinates to form coordinates after the reparenting above.
            this.buttonProductSensorSelect14.Location = new Point(
                this.panelProductSensorSelect.Location.X + this.buttonProductSensorSelect14.Location.X,
                this.panelProductSensorSelect.Location.Y + this.buttonProductSensorSelect14.Location.Y);
            this.buttonProductSensorSelect14.BringToFront();
        }

        private void buttonProductSensorSelect14_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.buttonSensorMoving)
            {
                this.buttonProductSensorSelect14.Location = new Point(
                    this.buttonProductSensorSelect14.Location.X + e.X - this.HoldPosX,
                    this.buttonProductSensorSelect14.Location.Y + e.Y - this.HoldPosY);
            }
        }

        private void buttonProductSensorSelect14_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonSensorMoving = false;
            // Evaluated in form coordinates, before the button returns to the panel.
            this.SensorButtonDropped = !this.panelProductSensorSelect.Bounds.Contains(this.buttonProductSensorSelect14.Location);
            this.panelProductSensorSelect.Controls.Add(this.buttonProductSensorSelect14);
            // Must equal the creation position (5, 414).
            this.buttonProductSensorSelect14.Location = new Point((int)(5 * this.MagnifXEnterWindow), (int)(414 * this.MagnifYEnterWindow));
            this.buttonProductSensorSelect14.BringToFront();
            this.Dispose_panelProductSensorSelect();
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect14_MouseHover(object sender, EventArgs e)
        {
            // No preview while this button is being dragged.
            if (!this.buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 14;
                this.Show_panelProductSensorContent();
            }
        }

        private void buttonProductSensorSelect14_MouseLeave(object sender, EventArgs e)
        {
            this.Dispose_panelProductSensorContent();
        }

        private void buttonProductSensorSelect14_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 14;
            this.Assign_ProductSensor();
            this.Dispose_panelProductSensorSelect();
        }
    }
}
