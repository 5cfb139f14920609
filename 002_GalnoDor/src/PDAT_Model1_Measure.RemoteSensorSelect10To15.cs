/*
 * Builds and handles six draggable selection buttons for sensor slots 10 to 15, and a pop-up panel
 * showing the settings of whichever slot is selected. Each button takes its caption and enabled
 * state from PDAT_M1Parameter.Sensor[n] and sits at a fixed grid cell inside
 * panelRemoteSensorSelect. Pressing a button lifts it onto the form so it can follow the cursor,
 * and releasing it puts it back in its cell. Hovering shows the content panel and leaving hides
 * it, while clicking assigns the slot and closes the selection panel. The handlers share
 * buttonSensorMoving, HoldPosX/HoldPosY, SensorButtonDropped and PDAT_M1Parameter.SelectedSensor.
 * The content labels read SelectedSensor, so it has to be set before they are built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure
    {

        /// <summary>
        /// Composite format whose {0} is filled with the selected slot's SensorInfo in
        /// Creat_labelRemoteSensorContent_SensorInfo.
        /// </summary>
        private const string FormatlabelRemoteSensorContent_SensorInfo = "センサ情報 {0}";
        /// <summary>
        /// This prefix becomes the start of a runtime format string, joined to the fragment that
        /// EnumFormat_SensorKind returns, so any brace written here would also be read by
        /// string.Format as a placeholder.
        /// </summary>
        private const string NamelabelRemoteSensorContent_SensorDisplayMax = "表示上限値 ";   //ラベルには{}付けないが、呼び出し元でつけるのでスペースを入れる

        /// <summary>
        /// Parent container for all six buttons. Its Location turns panel-relative button positions
        /// into form positions when a drag starts, and its Left anchors the content panel. It must
        /// exist before any Creat_ method here runs, since they add to its Controls or read its
        /// Left.
        /// </summary>
        private Panel panelRemoteSensorSelect;


        /// <summary>
        /// One button per sensor slot 10 to 15. Each field is replaced by a fresh instance on every
        /// call to its Creat_ method.
        /// </summary>
        private Button buttonRemoteSensorSelect10, buttonRemoteSensorSelect11, buttonRemoteSensorSelect12, buttonRemoteSensorSelect13, buttonRemoteSensorSelect14, buttonRemoteSensorSelect15;

        /// <summary>
        /// Pop-up that shows the selected slot's kind, info and display maximum. It is added to the
        /// form itself, not to panelRemoteSensorSelect, so it can sit to that panel's left.
        /// </summary>
        private Panel panelRemoteSensorContent;
        /// <summary>
        /// Labels stacked inside panelRemoteSensorContent at base y offsets 5, 20 and 35, scaled by
        /// MagnifYMainWindow.
        /// </summary>
        private Label labelRemoteSensorContent_SensorKind, labelRemoteSensorContent_SensorInfo, labelRemoteSensorContent_SensorDisplayMax;
        /// <summary>
        /// True from a button's MouseDown until its MouseUp. MouseMove only moves a button while it
        /// is set, and MouseHover skips the content panel while it is set. All six buttons share
        /// this one flag, so only one drag is tracked at a time.
        /// </summary>
        private bool buttonSensorMoving;

        #region ボタン子ウィンドウ 10

        /// <summary>
        /// Builds the slot-10 button in the left column, top row of the 2×3 grid. Columns sit at
        /// base x 5 and 97 (90 wide plus a 2 gap) and rows at base y 310, 362 and 414 (50 high plus
        /// a 2 gap). Even slots go in the left column and odd slots in the right. Base units are
        /// multiplied by the window magnification and truncated: with MagnifXMainWindow 1.5, x =
        /// (int)7.5 = 7.
        /// </summary>
        private void Creat_buttonRemoteSensorSelect10()
        {
            // Disposing a WinForms control also removes it from its parent's Controls, so calling
            // this again leaves one live slot-10 button and not a stack of them.
            if (buttonRemoteSensorSelect10 != null)
            {
                buttonRemoteSensorSelect10.Dispose();
            }
            buttonRemoteSensorSelect10 = new Button();
            // The button joins the panel before Location is set, so the coordinates below are
            // relative to the panel.
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect10);

            buttonRemoteSensorSelect10.Location = new Point((int)(5 * MagnifXMainWindow), (int)(310 * MagnifYMainWindow));
            buttonRemoteSensorSelect10.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Two-line caption of kind name and SensorInfo for an active slot, otherwise the
            // unassigned text.
            buttonRemoteSensorSelect10.Text = PDAT_M1Parameter.Sensor[10].Active ?
                String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[10].Kind), PDAT_M1Parameter.Sensor[10].SensorInfo) : "未設定";
            buttonRemoteSensorSelect10.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            // An inactive slot gets a disabled button, and a disabled button raises no Click, so
            // an empty slot cannot be assigned from here.
            buttonRemoteSensorSelect10.Enabled = PDAT_M1Parameter.Sensor[10].Active;

            // Handlers are attached to the brand-new instance, so each live button has exactly one
            // subscription per event.
            buttonRemoteSensorSelect10.MouseDown += new MouseEventHandler(buttonRemoteSensorSelect10_MouseDown);
            buttonRemoteSensorSelect10.MouseMove += new MouseEventHandler(buttonRemoteSensorSelect10_MouseMove);
            buttonRemoteSensorSelect10.MouseUp += new MouseEventHandler(buttonRemoteSensorSelect10_MouseUp);

            buttonRemoteSensorSelect10.Click += new EventHandler(buttonRemoteSensorSelect10_Click);
            buttonRemoteSensorSelect10.MouseLeave += new EventHandler(buttonRemoteSensorSelect10_MouseLeave);
            buttonRemoteSensorSelect10.MouseHover += new EventHandler(buttonRemoteSensorSelect10_MouseHover);
        }

        /// <summary>
        /// Starts a drag. It records the grab point inside the button (e.X, e.Y are
        /// button-relative), then moves the button from the panel onto the form so it can leave the
        /// panel's bounds. Adding it to this.Controls takes it out of the panel, but its Location
        /// still holds panel-relative values, so the panel's Location is added next. With the panel
        /// at (600, 50) and the button at (5, 310), it lands at (605, 360).
        /// </summary>
        private void buttonRemoteSensorSelect10_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 10;
            // Cleared here and set again only on MouseUp, so it is false for the whole drag.
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // This reparenting has to come before the Location change. The conversion adds
            // panelRemoteSensorSelect.Location, which is relative to that panel's own parent, so
            // it gives form coordinates when that parent is this form.
            this.Controls.Add(buttonRemoteSensorSelect10);
            buttonRemoteSensorSelect10.Location = new Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect10.Location.X,
                panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect10.Location.Y);
            // Draws the lifted button above the form's other controls while it is dragged.
            buttonRemoteSensorSelect10.BringToFront();
        }

        /// <summary>
        /// Mouse coordinates are relative to the button, so shifting it by (e.X − HoldPosX, e.Y −
        /// HoldPosY) keeps the grab point under the cursor. Grabbed at (20, 10) with the next event
        /// at (25, 12), the button moves by (+5, +2).
        /// </summary>
        private void buttonRemoteSensorSelect10_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
                buttonRemoteSensorSelect10.Location = new Point(buttonRemoteSensorSelect10.Location.X + e.X - HoldPosX, buttonRemoteSensorSelect10.Location.Y + e.Y - HoldPosY);
        }

        /// <summary>
        /// Ends the drag by putting the button back in the panel. The panel-relative cell used here
        /// must match the one in Creat_buttonRemoteSensorSelect10, or the button would jump to a
        /// new place after every drag.
        /// </summary>
        private void buttonRemoteSensorSelect10_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect10);
            buttonRemoteSensorSelect10.Location = new Point((int)(5 * MagnifXMainWindow), (int)(310 * MagnifYMainWindow));
            buttonRemoteSensorSelect10.BringToFront();
            // Set last, after the button is back in its cell, so it reads true only once the drag
            // gesture has fully ended.
            SensorButtonDropped = true;
        }

        /// <summary>
        /// Shows the settings pop-up for slot 10 unless a drag is in progress. SelectedSensor is
        /// written first because the content labels index Sensor[] by it.
        /// </summary>
        private void buttonRemoteSensorSelect10_MouseHover(object sender, EventArgs e)
        {
            if (!buttonSensorMoving)
            {
                PDAT_M1Parameter.SelectedSensor = 10;
                Show_panelRemoteSensorContent();
            }
        }
        /// <summary>
        /// Hides the pop-up whenever the cursor leaves, whether or not a drag is under way.
        /// </summary>
        private void buttonRemoteSensorSelect10_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }
        /// <summary>
        /// Sets SelectedSensor again because a click can come without a prior hover.
        /// Assign_RemoteSensor runs with slot 10 selected before the selection panel is torn down.
        /// </summary>
        private void buttonRemoteSensorSelect10_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 10;
            Assign_RemoteSensor();

            Dispose_panelRemoteSensorSelect();
        }

        #endregion

        #region ボタン子ウィンドウ 11

        /// <summary>
        /// Slot 11 takes the right column, top row: base (97, 310). Apart from that index and cell
        /// it behaves like slot 10.
        /// </summary>
        private void Creat_buttonRemoteSensorSelect11()
        {
            if (buttonRemoteSensorSelect11 != null)
            {
                buttonRemoteSensorSelect11.Dispose();
            }
            buttonRemoteSensorSelect11 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect11);

            // This cell must stay identical to the one restored in
            // buttonRemoteSensorSelect11_MouseUp.
            buttonRemoteSensorSelect11.Location = new Point((int)(97 * MagnifXMainWindow), (int)(310 * MagnifYMainWindow));
            buttonRemoteSensorSelect11.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Unassigned slots show the placeholder caption and are disabled just below.
            buttonRemoteSensorSelect11.Text = PDAT_M1Parameter.Sensor[11].Active ?
                String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[11].Kind), PDAT_M1Parameter.Sensor[11].SensorInfo) : "未設定";
            buttonRemoteSensorSelect11.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteSensorSelect11.Enabled = PDAT_M1Parameter.Sensor[11].Active;

            buttonRemoteSensorSelect11.MouseDown += new MouseEventHandler(buttonRemoteSensorSelect11_MouseDown);
            buttonRemoteSensorSelect11.MouseMove += new MouseEventHandler(buttonRemoteSensorSelect11_MouseMove);
            buttonRemoteSensorSelect11.MouseUp += new MouseEventHandler(buttonRemoteSensorSelect11_MouseUp);

            buttonRemoteSensorSelect11.Click += new EventHandler(buttonRemoteSensorSelect11_Click);
            buttonRemoteSensorSelect11.MouseLeave += new EventHandler(buttonRemoteSensorSelect11_MouseLeave);
            buttonRemoteSensorSelect11.MouseHover += new EventHandler(buttonRemoteSensorSelect11_MouseHover);
        }

        /// <summary>
        /// Lifts slot 11 onto the form, converting its panel-relative cell to form coordinates and
        /// recording the grab offset.
        /// </summary>
        private void buttonRemoteSensorSelect11_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 11;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteSensorSelect11);
            buttonRemoteSensorSelect11.Location = new Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect11.Location.X,
                panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect11.Location.Y);
            buttonRemoteSensorSelect11.BringToFront();
        }

        /// <summary>
        /// Follows the cursor only while the shared drag flag is set.
        /// </summary>
        private void buttonRemoteSensorSelect11_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
                buttonRemoteSensorSelect11.Location = new Point(buttonRemoteSensorSelect11.Location.X + e.X - HoldPosX, buttonRemoteSensorSelect11.Location.Y + e.Y - HoldPosY);
        }

        /// <summary>
        /// Puts the button back at base (97, 310) inside the panel and marks the drag as finished.
        /// </summary>
        private void buttonRemoteSensorSelect11_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect11);
            buttonRemoteSensorSelect11.Location = new Point((int)(97 * MagnifXMainWindow), (int)(310 * MagnifYMainWindow));
            buttonRemoteSensorSelect11.BringToFront();
            SensorButtonDropped = true;
        }

        /// <summary>
        /// No pop-up during a drag. SelectedSensor has to be 11 before the content labels are
        /// built.
        /// </summary>
        private void buttonRemoteSensorSelect11_MouseHover(object sender, EventArgs e)
        {
            if (!buttonSensorMoving)
            {
                PDAT_M1Parameter.SelectedSensor = 11;
                Show_panelRemoteSensorContent();
            }
        }
        private void buttonRemoteSensorSelect11_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }
        /// <summary>
        /// Assigns slot 11 and then closes the selection panel.
        /// </summary>
        private void buttonRemoteSensorSelect11_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 11;
            Assign_RemoteSensor();

            Dispose_panelRemoteSensorSelect();
        }

        #endregion

        #region ボタン子ウィンドウ 12

        /// <summary>
        /// Slot 12 takes the left column, middle row: base (5, 362), one 52-unit row below slot 10.
        /// </summary>
        private void Creat_buttonRemoteSensorSelect12()
        {
            if (buttonRemoteSensorSelect12 != null)
            {
                buttonRemoteSensorSelect12.Dispose();
            }
            buttonRemoteSensorSelect12 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect12);

            // Must stay in step with the cell restored in buttonRemoteSensorSelect12_MouseUp.
            buttonRemoteSensorSelect12.Location = new Point((int)(5 * MagnifXMainWindow), (int)(362 * MagnifYMainWindow));
            buttonRemoteSensorSelect12.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteSensorSelect12.Text = PDAT_M1Parameter.Sensor[12].Active ?
                String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[12].Kind), PDAT_M1Parameter.Sensor[12].SensorInfo) : "未設定";
            buttonRemoteSensorSelect12.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteSensorSelect12.Enabled = PDAT_M1Parameter.Sensor[12].Active;

            buttonRemoteSensorSelect12.MouseDown += new MouseEventHandler(buttonRemoteSensorSelect12_MouseDown);
            buttonRemoteSensorSelect12.MouseMove += new MouseEventHandler(buttonRemoteSensorSelect12_MouseMove);
            buttonRemoteSensorSelect12.MouseUp += new MouseEventHandler(buttonRemoteSensorSelect12_MouseUp);

            buttonRemoteSensorSelect12.Click += new EventHandler(buttonRemoteSensorSelect12_Click);
            buttonRemoteSensorSelect12.MouseLeave += new EventHandler(buttonRemoteSensorSelect12_MouseLeave);
            buttonRemoteSensorSelect12.MouseHover += new EventHandler(buttonRemoteSensorSelect12_MouseHover);
        }

        /// <summary>
        /// Starts dragging slot 12. It is reparented to the form first so the panel offset can then
        /// be added to its panel-relative Location.
        /// </summary>
        private void buttonRemoteSensorSelect12_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 12;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteSensorSelect12);
            buttonRemoteSensorSelect12.Location = new Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect12.Location.X,
                panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect12.Location.Y);
            buttonRemoteSensorSelect12.BringToFront();
        }

        /// <summary>
        /// Moves by the cursor's offset from the recorded grab point.
        /// </summary>
        private void buttonRemoteSensorSelect12_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
                buttonRemoteSensorSelect12.Location = new Point(buttonRemoteSensorSelect12.Location.X + e.X - HoldPosX, buttonRemoteSensorSelect12.Location.Y + e.Y - HoldPosY);
        }

        /// <summary>
        /// Returns the button to its grid cell in the panel and sets SensorButtonDropped.
        /// </summary>
        private void buttonRemoteSensorSelect12_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect12);
            buttonRemoteSensorSelect12.Location = new Point((int)(5 * MagnifXMainWindow), (int)(362 * MagnifYMainWindow));
            buttonRemoteSensorSelect12.BringToFront();
            SensorButtonDropped = true;
        }

        /// <summary>
        /// Shows slot 12's settings only when no drag is active.
        /// </summary>
        private void buttonRemoteSensorSelect12_MouseHover(object sender, EventArgs e)
        {
            if (!buttonSensorMoving)
            {
                PDAT_M1Parameter.SelectedSensor = 12;
                Show_panelRemoteSensorContent();
            }
        }
        private void buttonRemoteSensorSelect12_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }
        /// <summary>
        /// Selects and assigns slot 12, then closes the selection panel.
        /// </summary>
        private void buttonRemoteSensorSelect12_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 12;
            Assign_RemoteSensor();

            Dispose_panelRemoteSensorSelect();
        }

        #endregion

        #region ボタン子ウィンドウ 13

        /// <summary>
        /// Slot 13 takes the right column, middle row: base (97, 362).
        /// </summary>
        private void Creat_buttonRemoteSensorSelect13()
        {
            if (buttonRemoteSensorSelect13 != null)
            {
                buttonRemoteSensorSelect13.Dispose();
            }
            buttonRemoteSensorSelect13 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect13);

            // Must stay in step with the cell restored in buttonRemoteSensorSelect13_MouseUp.
            buttonRemoteSensorSelect13.Location = new Point((int)(97 * MagnifXMainWindow), (int)(362 * MagnifYMainWindow));
            buttonRemoteSensorSelect13.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteSensorSelect13.Text = PDAT_M1Parameter.Sensor[13].Active ?
                String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[13].Kind), PDAT_M1Parameter.Sensor[13].SensorInfo) : "未設定";
            buttonRemoteSensorSelect13.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteSensorSelect13.Enabled = PDAT_M1Parameter.Sensor[13].Active;

            buttonRemoteSensorSelect13.MouseDown += new MouseEventHandler(buttonRemoteSensorSelect13_MouseDown);
            buttonRemoteSensorSelect13.MouseMove += new MouseEventHandler(buttonRemoteSensorSelect13_MouseMove);
            buttonRemoteSensorSelect13.MouseUp += new MouseEventHandler(buttonRemoteSensorSelect13_MouseUp);

            buttonRemoteSensorSelect13.Click += new EventHandler(buttonRemoteSensorSelect13_Click);
            buttonRemoteSensorSelect13.MouseLeave += new EventHandler(buttonRemoteSensorSelect13_MouseLeave);
            buttonRemoteSensorSelect13.MouseHover += new EventHandler(buttonRemoteSensorSelect13_MouseHover);
        }

        /// <summary>
        /// Starts dragging slot 13 by lifting it from the panel onto the form.
        /// </summary>
        private void buttonRemoteSensorSelect13_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 13;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteSensorSelect13);
            buttonRemoteSensorSelect13.Location = new Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect13.Location.X,
                panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect13.Location.Y);
            buttonRemoteSensorSelect13.BringToFront();
        }

        /// <summary>
        /// Keeps the grab point under the cursor while dragging.
        /// </summary>
        private void buttonRemoteSensorSelect13_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
                buttonRemoteSensorSelect13.Location = new Point(buttonRemoteSensorSelect13.Location.X + e.X - HoldPosX, buttonRemoteSensorSelect13.Location.Y + e.Y - HoldPosY);
        }

        /// <summary>
        /// Returns slot 13 to base (97, 362) in the panel.
        /// </summary>
        private void buttonRemoteSensorSelect13_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect13);
            buttonRemoteSensorSelect13.Location = new Point((int)(97 * MagnifXMainWindow), (int)(362 * MagnifYMainWindow));
            buttonRemoteSensorSelect13.BringToFront();
            SensorButtonDropped = true;
        }

        /// <summary>
        /// Pop-up for slot 13, skipped during a drag.
        /// </summary>
        private void buttonRemoteSensorSelect13_MouseHover(object sender, EventArgs e)
        {
            if (!buttonSensorMoving)
            {
                PDAT_M1Parameter.SelectedSensor = 13;
                Show_panelRemoteSensorContent();
            }
        }
        private void buttonRemoteSensorSelect13_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }
        /// <summary>
        /// Selects and assigns slot 13, then closes the selection panel.
        /// </summary>
        private void buttonRemoteSensorSelect13_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 13;
            Assign_RemoteSensor();

            Dispose_panelRemoteSensorSelect();
        }

        #endregion

        #region ボタン子ウィンドウ 14

        /// <summary>
        /// Slot 14 takes the left column, bottom row: base (5, 414).
        /// </summary>
        private void Creat_buttonRemoteSensorSelect14()
        {
            if (buttonRemoteSensorSelect14 != null)
            {
                buttonRemoteSensorSelect14.Dispose();
            }
            buttonRemoteSensorSelect14 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect14);

            // Must stay in step with the cell restored in buttonRemoteSensorSelect14_MouseUp.
            buttonRemoteSensorSelect14.Location = new Point((int)(5 * MagnifXMainWindow), (int)(414 * MagnifYMainWindow));
            buttonRemoteSensorSelect14.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteSensorSelect14.Text = PDAT_M1Parameter.Sensor[14].Active ?
                String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[14].Kind), PDAT_M1Parameter.Sensor[14].SensorInfo) : "未設定";
            buttonRemoteSensorSelect14.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteSensorSelect14.Enabled = PDAT_M1Parameter.Sensor[14].Active;

            buttonRemoteSensorSelect14.MouseDown += new MouseEventHandler(buttonRemoteSensorSelect14_MouseDown);
            buttonRemoteSensorSelect14.MouseMove += new MouseEventHandler(buttonRemoteSensorSelect14_MouseMove);
            buttonRemoteSensorSelect14.MouseUp += new MouseEventHandler(buttonRemoteSensorSelect14_MouseUp);

            buttonRemoteSensorSelect14.Click += new EventHandler(buttonRemoteSensorSelect14_Click);
            buttonRemoteSensorSelect14.MouseLeave += new EventHandler(buttonRemoteSensorSelect14_MouseLeave);
            buttonRemoteSensorSelect14.MouseHover += new EventHandler(buttonRemoteSensorSelect14_MouseHover);
        }

        /// <summary>
        /// Starts dragging slot 14. HoldPosX/HoldPosY are shared fields, overwritten by whichever
        /// button was pressed last.
        /// </summary>
        private void buttonRemoteSensorSelect14_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 14;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteSensorSelect14);
            buttonRemoteSensorSelect14.Location = new Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect14.Location.X,
                panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect14.Location.Y);
            buttonRemoteSensorSelect14.BringToFront();
        }

        /// <summary>
        /// Moves only while the shared drag flag is set.
        /// </summary>
        private void buttonRemoteSensorSelect14_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
                buttonRemoteSensorSelect14.Location = new Point(buttonRemoteSensorSelect14.Location.X + e.X - HoldPosX, buttonRemoteSensorSelect14.Location.Y + e.Y - HoldPosY);
        }

        /// <summary>
        /// Returns slot 14 to base (5, 414) in the panel.
        /// </summary>
        private void buttonRemoteSensorSelect14_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect14);
            buttonRemoteSensorSelect14.Location = new Point((int)(5 * MagnifXMainWindow), (int)(414 * MagnifYMainWindow));
            buttonRemoteSensorSelect14.BringToFront();
            SensorButtonDropped = true;
        }

        /// <summary>
        /// Pop-up for slot 14, skipped during a drag.
        /// </summary>
        private void buttonRemoteSensorSelect14_MouseHover(object sender, EventArgs e)
        {
            if (!buttonSensorMoving)
            {
                PDAT_M1Parameter.SelectedSensor = 14;
                Show_panelRemoteSensorContent();
            }
        }
        private void buttonRemoteSensorSelect14_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }
        /// <summary>
        /// Selects and assigns slot 14, then closes the selection panel.
        /// </summary>
        private void buttonRemoteSensorSelect14_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 14;
            Assign_RemoteSensor();

            Dispose_panelRemoteSensorSelect();
        }

        #endregion

        #region ボタン子ウィンドウ 15

        /// <summary>
        /// Slot 15 takes the right column, bottom row: base (97, 414), the last cell of the grid.
        /// </summary>
        private void Creat_buttonRemoteSensorSelect15()
        {
            if (buttonRemoteSensorSelect15 != null)
            {
                buttonRemoteSensorSelect15.Dispose();
            }
            buttonRemoteSensorSelect15 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect15);

            // Must stay in step with the cell restored in buttonRemoteSensorSelect15_MouseUp.
            buttonRemoteSensorSelect15.Location = new Point((int)(97 * MagnifXMainWindow), (int)(414 * MagnifYMainWindow));
            buttonRemoteSensorSelect15.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonRemoteSensorSelect15.Text = PDAT_M1Parameter.Sensor[15].Active ?
                String.Format("{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[15].Kind), PDAT_M1Parameter.Sensor[15].SensorInfo) : "未設定";
            buttonRemoteSensorSelect15.Font = new Font(BasicFontName, 8 * MagnifFontSize);

            buttonRemoteSensorSelect15.Enabled = PDAT_M1Parameter.Sensor[15].Active;

            buttonRemoteSensorSelect15.MouseDown += new MouseEventHandler(buttonRemoteSensorSelect15_MouseDown);
            buttonRemoteSensorSelect15.MouseMove += new MouseEventHandler(buttonRemoteSensorSelect15_MouseMove);
            buttonRemoteSensorSelect15.MouseUp += new MouseEventHandler(buttonRemoteSensorSelect15_MouseUp);

            buttonRemoteSensorSelect15.Click += new EventHandler(buttonRemoteSensorSelect15_Click);
            buttonRemoteSensorSelect15.MouseLeave += new EventHandler(buttonRemoteSensorSelect15_MouseLeave);
            buttonRemoteSensorSelect15.MouseHover += new EventHandler(buttonRemoteSensorSelect15_MouseHover);
        }

        /// <summary>
        /// Starts dragging slot 15 by lifting it from the panel onto the form.
        /// </summary>
        private void buttonRemoteSensorSelect15_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 15;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteSensorSelect15);
            buttonRemoteSensorSelect15.Location = new Point(panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect15.Location.X,
                panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect15.Location.Y);
            buttonRemoteSensorSelect15.BringToFront();
        }

        /// <summary>
        /// Keeps the grab point under the cursor while dragging.
        /// </summary>
        private void buttonRemoteSensorSelect15_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
                buttonRemoteSensorSelect15.Location = new Point(buttonRemoteSensorSelect15.Location.X + e.X - HoldPosX, buttonRemoteSensorSelect15.Location.Y + e.Y - HoldPosY);
        }

        /// <summary>
        /// Returns slot 15 to base (97, 414) in the panel.
        /// </summary>
        private void buttonRemoteSensorSelect15_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect15);
            buttonRemoteSensorSelect15.Location = new Point((int)(97 * MagnifXMainWindow), (int)(414 * MagnifYMainWindow));
            buttonRemoteSensorSelect15.BringToFront();
            SensorButtonDropped = true;
        }

        /// <summary>
        /// Pop-up for slot 15, skipped during a drag.
        /// </summary>
        private void buttonRemoteSensorSelect15_MouseHover(object sender, EventArgs e)
        {
            if (!buttonSensorMoving)
            {
                PDAT_M1Parameter.SelectedSensor = 15;
                Show_panelRemoteSensorContent();
            }
        }
        private void buttonRemoteSensorSelect15_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }
        /// <summary>
        /// Selects and assigns slot 15, then closes the selection panel.
        /// </summary>
        private void buttonRemoteSensorSelect15_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 15;
            Assign_RemoteSensor();

            Dispose_panelRemoteSensorSelect();
        }

        #endregion

        #region Ｒ／Ｓセンサ 設定内容表示パネル
        /// <summary>
        /// Rebuilds the pop-up on the form just left of the selection panel. It reads
        /// panelRemoteSensorSelect.Left, so that panel must already exist and be placed.
        /// </summary>
        private void Creat_panelRemoteSensorContent()
        {
            if (panelRemoteSensorContent != null)
            {
                panelRemoteSensorContent.Dispose();
            }
            panelRemoteSensorContent = new Panel();
            this.Controls.Add(panelRemoteSensorContent);

            // The right edge falls one scaled unit short of the selection panel's left edge. With
            // Left 600 and magnification 1, x = 439, the width is 160, and the panel spans 439 to
            // 598.
            panelRemoteSensorContent.Location = new Point((int)(panelRemoteSensorSelect.Left - 161 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));
            panelRemoteSensorContent.Size = new Size((int)(160 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            panelRemoteSensorContent.BackColor = Color.FromName("Lime");
            panelRemoteSensorContent.BorderStyle = BorderStyle.Fixed3D;
            // Raised above other form controls so a dragged button or neighbouring controls do not
            // hide it.
            panelRemoteSensorContent.BringToFront();
        }
        /// <summary>
        /// Kind line at the top of the pop-up. It indexes Sensor[] by SelectedSensor, so that value
        /// must already name the hovered slot and be a valid index.
        /// </summary>
        private void Creat_labelRemoteSensorContent_SensorKind()
        {
            if (labelRemoteSensorContent_SensorKind != null)
            {
                labelRemoteSensorContent_SensorKind.Dispose();
            }
            labelRemoteSensorContent_SensorKind = new Label();
            panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorKind);

            labelRemoteSensorContent_SensorKind.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelRemoteSensorContent_SensorKind.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelRemoteSensorContent_SensorKind.AutoSize = true;

            // The kind is turned into display text by EnumName_SensorKind, the same call that
            // builds the button caption.
            labelRemoteSensorContent_SensorKind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Kind));
        }

        /// <summary>
        /// Second line of the pop-up, built from FormatlabelRemoteSensorContent_SensorInfo and the
        /// selected slot's SensorInfo.
        /// </summary>
        private void Creat_labelRemoteSensorContent_SensorInfo()
        {
            if (labelRemoteSensorContent_SensorInfo != null)
            {
                labelRemoteSensorContent_SensorInfo.Dispose();
            }
            labelRemoteSensorContent_SensorInfo = new Label();
            panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorInfo);

            labelRemoteSensorContent_SensorInfo.Location = new Point((int)(5 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            labelRemoteSensorContent_SensorInfo.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelRemoteSensorContent_SensorInfo.AutoSize = true;

            labelRemoteSensorContent_SensorInfo.Text = string.Format(FormatlabelRemoteSensorContent_SensorInfo, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].SensorInfo);
        }

        /// <summary>
        /// Third line of the pop-up. Its format string is assembled at runtime from the fixed
        /// prefix and the kind-specific fragment that EnumFormat_SensorKind(kind, 0) returns.
        /// </summary>
        private void Creat_labelRemoteSensorContent_SensorDisplayMax()
        {
            if (labelRemoteSensorContent_SensorDisplayMax != null)
            {
                labelRemoteSensorContent_SensorDisplayMax.Dispose();
            }
            labelRemoteSensorContent_SensorDisplayMax = new Label();
            panelRemoteSensorContent.Controls.Add(labelRemoteSensorContent_SensorDisplayMax);

            labelRemoteSensorContent_SensorDisplayMax.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
            labelRemoteSensorContent_SensorDisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelRemoteSensorContent_SensorDisplayMax.AutoSize = true;

            // The combined string is the format, with DisplayMax as {0} and Unit as {1}.
            // Placeholders the fragment leaves out are simply not shown, while an index above 1
            // makes string.Format throw FormatException.
            labelRemoteSensorContent_SensorDisplayMax.Text = string.Format(NamelabelRemoteSensorContent_SensorDisplayMax
                + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Kind, 0),
                PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].DisplayMax, PDAT_M1Parameter.Sensor[PDAT_M1Parameter.SelectedSensor].Unit);
        }
        #endregion

    }
}
