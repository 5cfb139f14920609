/*
 * Builds seven sensor-selection buttons inside panelProductSensorSelect, one for each entry 1 to 7
 * of PDAT_E1Parameter.Sensor; each button can be clicked, hovered or dragged. Each Creat_ method
 * places its button on a two-column grid scaled by MagnifXEnterWindow and MagnifYEnterWindow,
 * labels it from the sensor's kind and info, disables it when the sensor is inactive, and wires
 * six handlers. The handlers share form state: Selected_Sensor records which sensor is in play,
 * buttonSensorMoving and HoldPosX/HoldPosY drive a drag, and SensorButtonDropped records whether a
 * release landed outside the panel. A click calls Assign_ProductSensor and closes the selection
 * panel. A release returns the button to its slot and closes both the selection and content
 * panels, and hovering shows the content panel for that button's sensor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter : Form
	{
        #region 製品データ　センサーボタン
        //**********************************************************************************
        //
        //    製品データ　センサー選択ボタン　#１
        //
        //**********************************************************************************
        //------------------------------------------------------------
        //    製品データ　センサー選択ボタン＃１　　作成  
        //------------------------------------------------------------
        private void Creat_buttonProductSensorSelect01()
        {
            // Calling this again replaces the button instead of adding a second one. On the first
            // call the field is null and this step is skipped. On later calls the earlier instance
            // is disposed before the field is overwritten.
            if (buttonProductSensorSelect01 != null)
            {
                buttonProductSensorSelect01.Dispose();
            }
            buttonProductSensorSelect01 = new Button();
            // The button joins the panel before it is positioned, so its Location is in the
            // panel's coordinates. MouseDown and MouseUp rely on this when they convert to form
            // coordinates and back.
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect01);
            // The grid slot is given in design units, then scaled and truncated to int. With
            // MagnifXEnterWindow 1.25 and MagnifYEnterWindow 1.5, X = (int)121.25 = 121 and Y =
            // 75. Slot (97, 50) is the right column of the first row. The left column starts at 5
            // and rows step by 52, which leaves a 2-unit gap between the 90x50 buttons.
            buttonProductSensorSelect01.Location = new Point((int)(97 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect01.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));

            //---------------------------------------------------------
            buttonProductSensorSelect01.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            //---------------------------------------------------------
            // 追加情報
            buttonProductSensorSelect01.Enabled = PDAT_E1Parameter.Sensor[1].Active;
            // An inactive sensor gets the fixed label 未設定 and, from the line above, a disabled
            // button. An active one shows two lines: first the name EnumName_SensorKind returns
            // for Kind, then SensorInfo.
            buttonProductSensorSelect01.Text = PDAT_E1Parameter.Sensor[1].Active
                ? string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[1].Kind), PDAT_E1Parameter.Sensor[1].SensorInfo) : "未設定";

            // These three handlers make up the drag. MouseDown lifts the button onto the form,
            // MouseMove makes it follow the cursor, and MouseUp puts it back into its slot.
            buttonProductSensorSelect01.MouseDown += new MouseEventHandler(buttonProductSensorSelect01_MouseDown);
            buttonProductSensorSelect01.MouseMove += new MouseEventHandler(buttonProductSensorSelect01_MouseMove);
            buttonProductSensorSelect01.MouseUp += new MouseEventHandler(buttonProductSensorSelect01_MouseUp);

            // Click, MouseHover and MouseLeave cover the paths without a drag: choosing the sensor
            // by click, and previewing it in the content panel.
            buttonProductSensorSelect01.Click += new EventHandler(buttonProductSensorSelect01_Click);
            buttonProductSensorSelect01.MouseLeave += new EventHandler(buttonProductSensorSelect01_MouseLeave);
            buttonProductSensorSelect01.MouseHover += new EventHandler(buttonProductSensorSelect01_MouseHover);
        }
        /// <summary>
        /// Starts a drag for sensor 1. The selection is recorded first, the shared moving flag is
        /// raised, and the cursor's offset inside the button is kept in HoldPosX/HoldPosY for
        /// MouseMove; e.X and e.Y are measured from the button's corner.
        /// </summary>
        private void buttonProductSensorSelect01_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 1;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Moving the button to the form lets it be dragged past the panel's edges, where the
            // panel would otherwise clip it. Adding it to the form's Controls takes it out of the
            // panel, so its Location, still in panel coordinates, has to be shifted next. Example:
            // panel at (200, 80) and button at (121, 75) put the button at (321, 155) on the form.
            this.Controls.Add(buttonProductSensorSelect01);
            // 親座標を足さないと表示位置が横にずれます
            buttonProductSensorSelect01.Location = new System.Drawing.Point(
                panelProductSensorSelect.Location.X + buttonProductSensorSelect01.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect01.Location.Y);
            // BringToFront keeps the lifted button above the panel and the other form controls
            // while it is dragged.
            buttonProductSensorSelect01.BringToFront();
        }
        private void buttonProductSensorSelect01_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove also fires when the mouse merely passes over the button, so the shared
            // flag limits moving to an active drag.
            if (buttonSensorMoving == true)
            {
                // e.X and e.Y are measured from the button's own corner, which moves along with
                // it. So e.X - HoldPosX is how far the cursor slid since the last move, and adding
                // it keeps the grab point under the cursor. Example: grabbed at (10, 20), cursor
                // reported at (16, 18), so the button moves 6 right and 2 up.
                buttonProductSensorSelect01.Location = new Point(buttonProductSensorSelect01.Location.X + e.X - HoldPosX, buttonProductSensorSelect01.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Ends a drag or a plain press. It clears the shared flag, records whether the release was
        /// a drop, returns the button to the panel at its grid slot, then closes the selection and
        /// content panels.
        /// </summary>
        private void buttonProductSensorSelect01_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Setting this flag marks that this selection ended with a drop, as distinct from a
            // click: only a drag leaves the button off the panel. A click (Click has already
            // assigned the sensor) leaves the flag clear. It is set before the panels are disposed.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect01.Location);
            // Adding the button back to the panel takes it off the form. The slot is then set
            // again in panel coordinates, as the same scaled point
            // Creat_buttonProductSensorSelect01 used, so no drag offset remains.
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect01);
            buttonProductSensorSelect01.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect01.BringToFront();

            // The selection panel is closed on every release, whether or not the button was
            // dropped. After that, SensorButtonDropped is the only record of where the button
            // ended up.
            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        /// <summary>
        /// Preview path. When no drag is under way, hovering marks sensor 1 as selected and shows
        /// the content panel. During a drag, the flag keeps the preview from appearing over the
        /// moving button.
        /// </summary>
        private void buttonProductSensorSelect01_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                PDAT_E1Parameter.Selected_Sensor = 1;
                Show_panelProductSensorContent();
            }
        }
        /// <summary>
        /// Leaving the button closes the preview opened by MouseHover. It runs whether or not a
        /// preview is open.
        /// </summary>
        private void buttonProductSensorSelect01_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        /// <summary>
        /// Choosing by click. Selected_Sensor is set before Assign_ProductSensor runs, so that call
        /// finds sensor 1 in the shared state; the selection panel is closed afterwards. The
        /// content panel is left to MouseUp and MouseLeave.
        /// </summary>
        private void buttonProductSensorSelect01_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 1;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        #endregion
        
        #region 製品データ　センサーボタン2
        //**********************************************************************************
        //
        //    製品データ　センサー選択ボタン　#２
        //
        //**********************************************************************************
        //------------------------------------------------------------
        //    製品データ　センサー選択ボタン＃２　　作成  
        //------------------------------------------------------------
        private void Creat_buttonProductSensorSelect02()
        {
            // Same replace-then-create step as for button 1: any old button is disposed before a
            // new one is built.
            if (buttonProductSensorSelect02 != null)
            {
                buttonProductSensorSelect02.Dispose();
            }
            buttonProductSensorSelect02 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect02);
            // Slot (5, 102) is the left column of the second row: 102 = 50 + 52, one 50-unit row
            // plus a 2-unit gap. At a scale of 2.0 it becomes (10, 204).
            buttonProductSensorSelect02.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(102 * MagnifYEnterWindow));
            buttonProductSensorSelect02.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect02.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Text is set before Enabled here, the reverse of button 1. Neither property reads the
            // other, so the order has no effect.
            buttonProductSensorSelect02.Text = PDAT_E1Parameter.Sensor[2].Active
                ? string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[2].Kind), PDAT_E1Parameter.Sensor[2].SensorInfo) : "未設定";
            buttonProductSensorSelect02.Enabled = PDAT_E1Parameter.Sensor[2].Active;

            buttonProductSensorSelect02.MouseDown += new MouseEventHandler(buttonProductSensorSelect02_MouseDown);
            buttonProductSensorSelect02.MouseMove += new MouseEventHandler(buttonProductSensorSelect02_MouseMove);
            buttonProductSensorSelect02.MouseUp += new MouseEventHandler(buttonProductSensorSelect02_MouseUp);

            buttonProductSensorSelect02.Click += new EventHandler(buttonProductSensorSelect02_Click);
            buttonProductSensorSelect02.MouseLeave += new EventHandler(buttonProductSensorSelect02_MouseLeave);
            buttonProductSensorSelect02.MouseHover += new EventHandler(buttonProductSensorSelect02_MouseHover);
        }
        /// <summary>
        /// Same lift as button 1, but for sensor 2. The press alone already marks sensor 2 as the
        /// selection, even if it never turns into a drag.
        /// </summary>
        private void buttonProductSensorSelect02_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 2;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductSensorSelect02);
            // 親座標を足さないと表示位置が横にずれます
            buttonProductSensorSelect02.Location = new System.Drawing.Point(
                panelProductSensorSelect.Location.X + buttonProductSensorSelect02.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect02.Location.Y);
            buttonProductSensorSelect02.BringToFront();
        }
        private void buttonProductSensorSelect02_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                // All seven buttons share one pair of HoldPosX/HoldPosY fields. The pair holds the
                // offset from whichever MouseDown ran last, here button 2's.
                buttonProductSensorSelect02.Location = new Point(buttonProductSensorSelect02.Location.X + e.X - HoldPosX, buttonProductSensorSelect02.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect02_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Bounds.Contains tests only the button's top-left corner, against the panel's Bounds
            // in form coordinates. With the panel at (200, 80) sized 192x260, a corner released at
            // (180, 300) lies left of x = 200, so the result is true: dropped.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect02.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect02);
            // This resets the button to its creation slot (5, 102). It must match the values in
            // Creat_buttonProductSensorSelect02, or the button would return to a different place
            // than where it started.
            buttonProductSensorSelect02.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(102 * MagnifYEnterWindow));
            buttonProductSensorSelect02.BringToFront();

            // Every button closes the two panels in the same order: the selection panel first,
            // then the content panel.
            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect02_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // Hovering writes Selected_Sensor too. So just passing over button 2 changes the
                // shared selection, even when nothing is clicked.
                PDAT_E1Parameter.Selected_Sensor = 2;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect02_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect02_Click(object sender, EventArgs e)
        {
            // Click path for sensor 2, in the same order as button 1: select, assign, then close
            // the selection panel.
            PDAT_E1Parameter.Selected_Sensor = 2;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        #endregion
        //--------------------------------------------------------------------
        #region 製品データ　センサーボタン3
        //**********************************************************************************
        //
        //    製品データ　センサー選択ボタン　#３
        //
        //**********************************************************************************
        //------------------------------------------------------------
        //    製品データ　センサー選択ボタン＃３　　作成  
        //------------------------------------------------------------
        private void Creat_buttonProductSensorSelect03()
        {
            if (buttonProductSensorSelect03 != null)
            {
                buttonProductSensorSelect03.Dispose();
            }
            buttonProductSensorSelect03 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect03);
            // Slot (97, 102), the right column of the second row. With MagnifYEnterWindow 0.8, Y =
            // (int)81.6 = 81, because the cast drops the fraction.
            buttonProductSensorSelect03.Location = new Point((int)(97 * MagnifXEnterWindow), (int)(102 * MagnifYEnterWindow));
            buttonProductSensorSelect03.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect03.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Sensor[3] supplies both the label and the enabled state. A disabled button raises no
            // mouse or click events, so an inactive sensor can be neither dragged nor chosen.
            buttonProductSensorSelect03.Text = PDAT_E1Parameter.Sensor[3].Active
                ? string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[3].Kind), PDAT_E1Parameter.Sensor[3].SensorInfo) : "未設定";
            buttonProductSensorSelect03.Enabled = PDAT_E1Parameter.Sensor[3].Active;

            buttonProductSensorSelect03.MouseDown += new MouseEventHandler(buttonProductSensorSelect03_MouseDown);
            buttonProductSensorSelect03.MouseMove += new MouseEventHandler(buttonProductSensorSelect03_MouseMove);
            buttonProductSensorSelect03.MouseUp += new MouseEventHandler(buttonProductSensorSelect03_MouseUp);

            buttonProductSensorSelect03.Click += new EventHandler(buttonProductSensorSelect03_Click);
            buttonProductSensorSelect03.MouseLeave += new EventHandler(buttonProductSensorSelect03_MouseLeave);
            buttonProductSensorSelect03.MouseHover += new EventHandler(buttonProductSensorSelect03_MouseHover);
        }
        /// <summary>
        /// Drag start for sensor 3. It has the same shape as the other six handlers apart from the
        /// index and the field.
        /// </summary>
        private void buttonProductSensorSelect03_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 3;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductSensorSelect03);
            // 親座標を足さないと表示位置が横にずれます
            buttonProductSensorSelect03.Location = new System.Drawing.Point(
                panelProductSensorSelect.Location.X + buttonProductSensorSelect03.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect03.Location.Y);
            buttonProductSensorSelect03.BringToFront();
        }
        private void buttonProductSensorSelect03_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                // Example for button 3 at form position (321, 207), grabbed at (45, 25): a report
                // at (40, 30) moves it to (316, 212).
                buttonProductSensorSelect03.Location = new Point(buttonProductSensorSelect03.Location.X + e.X - HoldPosX, buttonProductSensorSelect03.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect03_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // A release with the corner still over the panel leaves the flag false. Every release
            // from any button overwrites it, so it reflects only the latest release.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect03.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect03);
            // Slot (97, 102) again, matching creation, in panel coordinates now that the button is
            // back in the panel.
            buttonProductSensorSelect03.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(102 * MagnifYEnterWindow));
            buttonProductSensorSelect03.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect03_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // The sensor index is written before the content panel is shown, so the shared
                // selection already names sensor 3 when Show_panelProductSensorContent runs.
                PDAT_E1Parameter.Selected_Sensor = 3;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect03_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect03_Click(object sender, EventArgs e)
        {
            // Select sensor 3, assign it, then close the selection panel, in the same order as the
            // other click handlers.
            PDAT_E1Parameter.Selected_Sensor = 3;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        #endregion
        
        #region 製品データ　センサーボタン4
        //**********************************************************************************
        //
        //    製品データ　センサー選択ボタン　#４
        //
        //**********************************************************************************
        //------------------------------------------------------------
        //    製品データ　センサー選択ボタン＃４　　作成  
        //------------------------------------------------------------
        private void Creat_buttonProductSensorSelect04()
        {
            if (buttonProductSensorSelect04 != null)
            {
                buttonProductSensorSelect04.Dispose();
            }
            buttonProductSensorSelect04 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect04);
            // Slot (5, 154), the left column of the third row: 154 = 102 + 52.
            buttonProductSensorSelect04.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(154 * MagnifYEnterWindow));
            buttonProductSensorSelect04.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect04.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            buttonProductSensorSelect04.Text = PDAT_E1Parameter.Sensor[4].Active
                ? string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[4].Kind), PDAT_E1Parameter.Sensor[4].SensorInfo) : "未設定";
            buttonProductSensorSelect04.Enabled = PDAT_E1Parameter.Sensor[4].Active;

            buttonProductSensorSelect04.MouseDown += new MouseEventHandler(buttonProductSensorSelect04_MouseDown);
            buttonProductSensorSelect04.MouseMove += new MouseEventHandler(buttonProductSensorSelect04_MouseMove);
            buttonProductSensorSelect04.MouseUp += new MouseEventHandler(buttonProductSensorSelect04_MouseUp);

            buttonProductSensorSelect04.Click += new EventHandler(buttonProductSensorSelect04_Click);
            buttonProductSensorSelect04.MouseLeave += new EventHandler(buttonProductSensorSelect04_MouseLeave);
            buttonProductSensorSelect04.MouseHover += new EventHandler(buttonProductSensorSelect04_MouseHover);
        }
        /// <summary>
        /// Drag start for sensor 4. As with the others, Selected_Sensor changes at the moment of
        /// the press.
        /// </summary>
        private void buttonProductSensorSelect04_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 4;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // From here until MouseUp the button is a child of the form, not the panel. Any code
            // that looks for it in the panel's Controls during a drag will not find it.
            this.Controls.Add(buttonProductSensorSelect04);
            // 親座標を足さないと表示位置が横にずれます
            buttonProductSensorSelect04.Location = new System.Drawing.Point(
                panelProductSensorSelect.Location.X + buttonProductSensorSelect04.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect04.Location.Y);
            buttonProductSensorSelect04.BringToFront();
        }
        private void buttonProductSensorSelect04_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                // Moves by the cursor's slide since the last report. A report equal to the grab
                // offset leaves the button where it is.
                buttonProductSensorSelect04.Location = new Point(buttonProductSensorSelect04.Location.X + e.X - HoldPosX, buttonProductSensorSelect04.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect04_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // The flag is computed while the button is still on the form, before it moves back
            // into the panel and its Location changes to panel coordinates.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect04.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect04);
            // The scaled point (5, 154), the same one set at creation.
            buttonProductSensorSelect04.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(154 * MagnifYEnterWindow));
            buttonProductSensorSelect04.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect04_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // Hover preview for sensor 4, suppressed while any button is being dragged, since
                // buttonSensorMoving is shared by all seven.
                PDAT_E1Parameter.Selected_Sensor = 4;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect04_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect04_Click(object sender, EventArgs e)
        {
            // Click path for sensor 4: select, assign, then close the selection panel.
            PDAT_E1Parameter.Selected_Sensor = 4;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        #endregion
        
        #region 製品データ　センサーボタン5
        //**********************************************************************************
        //
        //    製品データ　センサー選択ボタン　#５
        //
        //**********************************************************************************
        //------------------------------------------------------------
        //    製品データ　センサー選択ボタン＃５　　作成  
        //------------------------------------------------------------
        private void Creat_buttonProductSensorSelect05()
        {
            if (buttonProductSensorSelect05 != null)
            {
                buttonProductSensorSelect05.Dispose();
            }
            buttonProductSensorSelect05 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect05);
            // Slot (97, 154), the right column of the third row. At a scale of 1.5 in both
            // directions it becomes (145, 231): 145.5 truncates to 145.
            buttonProductSensorSelect05.Location = new Point((int)(97 * MagnifXEnterWindow), (int)(154 * MagnifYEnterWindow));
            buttonProductSensorSelect05.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect05.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Same label rule as the other buttons, here reading Sensor[5]: two lines when active,
            // 未設定 when not.
            buttonProductSensorSelect05.Text = PDAT_E1Parameter.Sensor[5].Active
                ? string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[5].Kind), PDAT_E1Parameter.Sensor[5].SensorInfo) : "未設定";
            buttonProductSensorSelect05.Enabled = PDAT_E1Parameter.Sensor[5].Active;

            buttonProductSensorSelect05.MouseDown += new MouseEventHandler(buttonProductSensorSelect05_MouseDown);
            buttonProductSensorSelect05.MouseMove += new MouseEventHandler(buttonProductSensorSelect05_MouseMove);
            buttonProductSensorSelect05.MouseUp += new MouseEventHandler(buttonProductSensorSelect05_MouseUp);

            buttonProductSensorSelect05.Click += new EventHandler(buttonProductSensorSelect05_Click);
            buttonProductSensorSelect05.MouseLeave += new EventHandler(buttonProductSensorSelect05_MouseLeave);
            buttonProductSensorSelect05.MouseHover += new EventHandler(buttonProductSensorSelect05_MouseHover);
        }
        private void buttonProductSensorSelect05_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 5;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // The button moves from the panel to the form, so the drag can leave the panel's area.
            this.Controls.Add(buttonProductSensorSelect05);
            // 親座標を足さないと表示位置が横にずれます
            buttonProductSensorSelect05.Location = new System.Drawing.Point(
                panelProductSensorSelect.Location.X + buttonProductSensorSelect05.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect05.Location.Y);
            buttonProductSensorSelect05.BringToFront();
        }
        private void buttonProductSensorSelect05_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                // Same relative move as the other buttons, using the offset captured by this
                // button's MouseDown.
                buttonProductSensorSelect05.Location = new Point(buttonProductSensorSelect05.Location.X + e.X - HoldPosX, buttonProductSensorSelect05.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect05_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Drop test on the corner point only, so a button dragged halfway out with its corner
            // still inside counts as not dropped.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect05.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect05);
            // Back to (97, 154) scaled, matching Creat_buttonProductSensorSelect05.
            buttonProductSensorSelect05.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(154 * MagnifYEnterWindow));
            buttonProductSensorSelect05.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect05_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // Hovering over sensor 5 selects it and opens the preview, but only outside a
                // drag.
                PDAT_E1Parameter.Selected_Sensor = 5;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect05_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect05_Click(object sender, EventArgs e)
        {
            // Select sensor 5, assign it, then close the selection panel.
            PDAT_E1Parameter.Selected_Sensor = 5;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        #endregion
        
        #region 製品データ　センサーボタン6
        //**********************************************************************************
        //
        //    製品データ　センサー選択ボタン　#６
        //
        //**********************************************************************************
        //------------------------------------------------------------
        //    製品データ　センサー選択ボタン＃６　　作成  
        //------------------------------------------------------------
        private void Creat_buttonProductSensorSelect06()
        {
            if (buttonProductSensorSelect06 != null)
            {
                buttonProductSensorSelect06.Dispose();
            }
            buttonProductSensorSelect06 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect06);
            // Slot (5, 206), the left column of the fourth row: 206 = 154 + 52. Its bottom edge
            // sits at 256 design units.
            buttonProductSensorSelect06.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(206 * MagnifYEnterWindow));
            buttonProductSensorSelect06.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect06.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Label and enabled state both come from Sensor[6]. An inactive sensor shows 未設定 and
            // cannot be pressed.
            buttonProductSensorSelect06.Text = PDAT_E1Parameter.Sensor[6].Active
                ? string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[6].Kind), PDAT_E1Parameter.Sensor[6].SensorInfo) : "未設定";
            buttonProductSensorSelect06.Enabled = PDAT_E1Parameter.Sensor[6].Active;

            buttonProductSensorSelect06.MouseDown += new MouseEventHandler(buttonProductSensorSelect06_MouseDown);
            buttonProductSensorSelect06.MouseMove += new MouseEventHandler(buttonProductSensorSelect06_MouseMove);
            buttonProductSensorSelect06.MouseUp += new MouseEventHandler(buttonProductSensorSelect06_MouseUp);

            buttonProductSensorSelect06.Click += new EventHandler(buttonProductSensorSelect06_Click);
            buttonProductSensorSelect06.MouseLeave += new EventHandler(buttonProductSensorSelect06_MouseLeave);
            buttonProductSensorSelect06.MouseHover += new EventHandler(buttonProductSensorSelect06_MouseHover);
        }
        private void buttonProductSensorSelect06_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 6;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // The button moves to the form for the drag. The next lines shift its Location by the
            // panel's position.
            this.Controls.Add(buttonProductSensorSelect06);
            // 親座標を足さないと表示位置が横にずれます
            buttonProductSensorSelect06.Location = new System.Drawing.Point(
                panelProductSensorSelect.Location.X + buttonProductSensorSelect06.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect06.Location.Y);
            buttonProductSensorSelect06.BringToFront();
        }
        private void buttonProductSensorSelect06_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                buttonProductSensorSelect06.Location = new Point(buttonProductSensorSelect06.Location.X + e.X - HoldPosX, buttonProductSensorSelect06.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect06_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Records whether button 6 ended outside the panel. The flag is read after the panels
            // close, because it is the only trace of the drop.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect06.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect06);
            // Resets to (5, 206) scaled, the creation slot.
            buttonProductSensorSelect06.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(206 * MagnifYEnterWindow));
            buttonProductSensorSelect06.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect06_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // Hover preview for sensor 6, skipped during a drag.
                PDAT_E1Parameter.Selected_Sensor = 6;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect06_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect06_Click(object sender, EventArgs e)
        {
            // Select sensor 6, assign it, then close the selection panel.
            PDAT_E1Parameter.Selected_Sensor = 6;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        #endregion
        
        #region 製品データ　センサーボタン7
        //**********************************************************************************
        //
        //    製品データ　センサー選択ボタン　#７
        //
        //**********************************************************************************
        //------------------------------------------------------------
        //    製品データ　センサー選択ボタン＃７　　作成  
        //------------------------------------------------------------
        private void Creat_buttonProductSensorSelect07()
        {
            if (buttonProductSensorSelect07 != null)
            {
                buttonProductSensorSelect07.Dispose();
            }
            buttonProductSensorSelect07 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect07);
            // Slot (97, 206) completes the grid. Buttons 2 to 7 fill rows two to four in pairs,
            // and button 1 alone takes the right side of the first row.
            buttonProductSensorSelect07.Location = new Point((int)(97 * MagnifXEnterWindow), (int)(206 * MagnifYEnterWindow));
            buttonProductSensorSelect07.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            buttonProductSensorSelect07.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Same two-line label as the other buttons, here from Sensor[7].
            buttonProductSensorSelect07.Text = PDAT_E1Parameter.Sensor[7].Active
                ? string.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[7].Kind), PDAT_E1Parameter.Sensor[7].SensorInfo) : "未設定";
            buttonProductSensorSelect07.Enabled = PDAT_E1Parameter.Sensor[7].Active;

            buttonProductSensorSelect07.MouseDown += new MouseEventHandler(buttonProductSensorSelect07_MouseDown);
            buttonProductSensorSelect07.MouseMove += new MouseEventHandler(buttonProductSensorSelect07_MouseMove);
            buttonProductSensorSelect07.MouseUp += new MouseEventHandler(buttonProductSensorSelect07_MouseUp);

            buttonProductSensorSelect07.Click += new EventHandler(buttonProductSensorSelect07_Click);
            buttonProductSensorSelect07.MouseLeave += new EventHandler(buttonProductSensorSelect07_MouseLeave);
            buttonProductSensorSelect07.MouseHover += new EventHandler(buttonProductSensorSelect07_MouseHover);
        }
        private void buttonProductSensorSelect07_MouseDown(object sender, MouseEventArgs e)
        {
            // Drag start for sensor 7. The index written here must match the one used by this
            // button's creation, hover and click code.
            PDAT_E1Parameter.Selected_Sensor = 7;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonProductSensorSelect07);
            // 親座標を足さないと表示位置が横にずれます
            buttonProductSensorSelect07.Location = new System.Drawing.Point(
                panelProductSensorSelect.Location.X + buttonProductSensorSelect07.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect07.Location.Y);
            buttonProductSensorSelect07.BringToFront();
        }
        private void buttonProductSensorSelect07_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving == true)
            {
                // Relative move for button 7, using the shared grab offset.
                buttonProductSensorSelect07.Location = new Point(buttonProductSensorSelect07.Location.X + e.X - HoldPosX, buttonProductSensorSelect07.Location.Y + e.Y - HoldPosY);
            }
        }
        private void buttonProductSensorSelect07_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            // Corner-only drop test, as for the other six buttons.
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect07.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect07);
            // Resets to (97, 206) scaled. This must match Creat_buttonProductSensorSelect07.
            buttonProductSensorSelect07.Location = new System.Drawing.Point((int)(97 * MagnifXEnterWindow), (int)(206 * MagnifYEnterWindow));
            buttonProductSensorSelect07.BringToFront();

            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect07_MouseHover(object sender, EventArgs e)
        {
            if (buttonSensorMoving == false)
            {
                // Hover preview for sensor 7, skipped during a drag.
                PDAT_E1Parameter.Selected_Sensor = 7;
                Show_panelProductSensorContent();
            }
        }
        private void buttonProductSensorSelect07_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }
        private void buttonProductSensorSelect07_Click(object sender, EventArgs e)
        {
            // The last of the seven click handlers. Like the others it hard-codes its index, so
            // the value here, the Sensor index in Creat_buttonProductSensorSelect07 and the values
            // in MouseDown and MouseHover must all stay 7.
            PDAT_E1Parameter.Selected_Sensor = 7;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
        #endregion
	}
}
