/*
 * Builds and handles the lot-selection controls inside panelLotNumberSelect: buttons for lots 18
 * to 23 and check boxes for remote units 0 to 5. Each Creat_ method disposes any earlier instance
 * and adds a new control to the panel at a fixed slot scaled by MagnifXMainWindow and
 * MagnifYMainWindow. It labels the control from PDAT_M1Parameter and enables it only when that
 * entry is assigned or active. Lot buttons have two modes, chosen by
 * PDAT_M1Parameter.SelectLotChecked. When it is set, a press stores the lot in SelectedLot and
 * calls Assign_LotNumberContent for every active remote. When it is clear, press, move and release
 * drag the button across the form and drop it back into its slot, storing the lot. The drag state
 * in buttonLotNumberMoving, HoldPosX, HoldPosY and LotNumberButtonDropped is shared by all six
 * buttons, and each release ends with Dispose_panelLotNumberSelect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Holds 23. The lot-23 handlers use it as the index into PDAT_M1Parameter.LotNumber, as
        /// the argument to Show_LotNumberContent and as the value stored in SelectedLot, where the
        /// other five buttons use literal lot numbers.
        /// </summary>
        private const int TopYlabelConNodeSensorInfo = 23;

        /// <summary>
        /// Text format for a lot button whose lot is assigned: the lot number goes into {0} after
        /// one leading space, and any further format argument is not placed in the text.
        /// </summary>
        private const string FormatbuttonSelectLot = " {0}";

        /// <summary>
        /// Fixed text given to a remote check box whose remote is not active; such a check box is
        /// also disabled.
        /// </summary>
        private const string NamecheckBoxSelectLotRemote = "測定子機未稼働";
        /// <summary>
        /// Two-line text for an active remote's check box: its lot number on the first line and its
        /// product name on the second, each after one leading space.
        /// </summary>
        private const string FormatcheckBoxSelectLotRemote = " {0}\n {1}";

        /// <summary>
        /// Set by a drag-mode MouseDown and cleared by MouseUp, MouseLeave or a select-mode
        /// MouseDown. MouseMove moves a button only while it is true, and hover content is not
        /// shown while it is true.
        /// </summary>
        private bool buttonLotNumberMoving;
        /// <summary>
        /// Cursor X inside the pressed button at MouseDown, in the button's own coordinates;
        /// MouseMove subtracts it so the button keeps the same grab offset under the cursor.
        /// </summary>
        private int HoldPosX;
        /// <summary>
        /// Cursor Y inside the pressed button at MouseDown; the vertical counterpart of HoldPosX.
        /// </summary>
        private int HoldPosY;
        /// <summary>
        /// Set to true when a drag ends with the button put back and its lot stored; set to false
        /// when a lot is picked in SelectLotChecked mode.
        /// </summary>
        private bool LotNumberButtonDropped;

        /// <summary>
        /// Resting parent of the six lot buttons and six remote check boxes; every slot location in
        /// this file is relative to this panel.
        /// </summary>
        private Panel panelLotNumberSelect;
        private Button buttonSelectLot18;
        private Button buttonSelectLot19;
        private Button buttonSelectLot20;
        private Button buttonSelectLot21;
        private Button buttonSelectLot22;
        private Button buttonSelectLot23;
        private CheckBox checkBoxSelectLotRemote00;
        private CheckBox checkBoxSelectLotRemote01;
        private CheckBox checkBoxSelectLotRemote02;
        private CheckBox checkBoxSelectLotRemote03;
        private CheckBox checkBoxSelectLotRemote04;
        private CheckBox checkBoxSelectLotRemote05;

        #region Event Handler

        #region Control buttonSelectLot18

        //==============================================================================================
        //[4.61] Mouse Up Event
        //	機能: ボタンを離したときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot18_MouseUp(object sender, MouseEventArgs e)
        {
            // Release of lot 18. In select mode the lot was already stored at MouseDown, so only
            // the remote lot labels are redrawn. In drag mode the button returns to its slot (5,
            // 543), scaled; with MagnifYMainWindow 1.2 the Y is 543 × 1.2 = 651.6, truncated to
            // 651.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // Adding the button to the panel takes it off the form, where MouseDown put it, so
                // the panel-relative slot set next is measured from the panel again.
                panelLotNumberSelect.Controls.Add(buttonSelectLot18);

                buttonSelectLot18.Location = new Point((int)(5 * MagnifXMainWindow), (int)(543 * MagnifYMainWindow));
                // Raises the returned button to the top of the panel's z-order so that siblings
                // drawn later do not cover it.
                buttonSelectLot18.BringToFront();

                //ロット番号の格納
                PDAT_M1Parameter.SelectedLot = 18;
                // The drop is recorded only in drag mode; in select mode MouseDown has already set
                // this flag to false.
                LotNumberButtonDropped = true;
            }

            // Runs after both branches, so every release on this button leads to
            // Dispose_panelLotNumberSelect.
            Dispose_panelLotNumberSelect();

        }

        //==============================================================================================
        //[4.62] Mouse Move Event
        //	機能: ボタンが移動しているときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot18_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The event's X and Y are relative to the button, so adding them minus the grab offset
            // keeps the cursor at the same spot on the button. Grabbed at (10, 20), a move
            // reported at (15, 22) shifts the button by (5, 2); a move at (10, 20) leaves it
            // still.
            if (buttonLotNumberMoving)
            {
                buttonSelectLot18.Location = new Point(buttonSelectLot18.Location.X + e.X - HoldPosX,
                                                    buttonSelectLot18.Location.Y + e.Y - HoldPosY);
            }
        }

        //==============================================================================================
        //[4.63] Mouse Down Event
        //	機能: ボタンが押されたときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot18_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode picks lot 18 without dragging: both drag flags are cleared so a later
            // MouseMove does nothing, and the lot is stored before the remotes are updated.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                PDAT_M1Parameter.SelectedLot = 18;

                // Visits remote indices 0 to Max_Remote - 1 and calls Assign_LotNumberContent only
                // for those whose Active flag is set; inactive remotes are skipped.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // Drag mode starts here. The grab point is saved in button coordinates so each
                // MouseMove can compute the shift from it.
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Moving the button from the panel onto the form lets it be drawn beyond the
                // panel's edges. Its parent changes, so the panel location is added to keep it in
                // place on screen: panel at (200, 100) and button at (5, 543) gives (205, 643) on
                // the form.
                this.Controls.Add(buttonSelectLot18);
                buttonSelectLot18.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot18.Location.X,
                                                    panelLotNumberSelect.Location.Y + buttonSelectLot18.Location.Y);
                // Raises the dragged button above the panel and the form's other controls while it
                // moves.
                buttonSelectLot18.BringToFront();
            }

        }
        #endregion

        #region Control buttonSelectLot19

        //==============================================================================================
        //[4.71] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_buttonSelectLot19()
        {
            // Disposes any earlier lot-19 button before a new one is made, so repeated creation
            // does not leave the old button and its handlers in place.
            if (buttonSelectLot19 != null) buttonSelectLot19.Dispose();

            buttonSelectLot19 = new Button();
            // The new button lives in the panel from the start, so its location below is relative
            // to the panel.
            panelLotNumberSelect.Controls.Add(buttonSelectLot19);

            // Unscaled slot for lot 19 is column 97, row 543. With width 90 the columns at 5 and
            // 97 leave a 2-unit gap, and the rows at 543, 595 and 647 are 52 apart for height 50.
            // Scaling truncates: 97 × 1.5 = 145.5 becomes 145.
            buttonSelectLot19.Location = new Point((int)(97 * MagnifXMainWindow), (int)(543 * MagnifYMainWindow));
            buttonSelectLot19.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // An assigned lot shows its formatted lot number; an unassigned lot shows a fixed
            // placeholder text.
            buttonSelectLot19.Text = PDAT_M1Parameter.LotNumber[19].Assigned ? string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[19].LotNumber, PDAT_M1Parameter.LotNumber[19].ProductName) : "未設定";  //【測定条件】ロット番号 
            // The point size follows the window scaling; with MagnifFontSize 1.25 the font is 8 ×
            // 1.25 = 10 points.
            buttonSelectLot19.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // A disabled button raises no mouse events, so an unassigned lot cannot be hovered,
            // picked or dragged.
            buttonSelectLot19.Enabled = PDAT_M1Parameter.LotNumber[19].Assigned;

            // Hooks the five handlers to this new instance only. The previous button was disposed,
            // so handlers do not pile up on one button across re-creations.
            buttonSelectLot19.MouseDown += new MouseEventHandler(buttonSelectLot19_MouseDown);
            buttonSelectLot19.MouseMove += new MouseEventHandler(buttonSelectLot19_MouseMove);
            buttonSelectLot19.MouseUp += new MouseEventHandler(buttonSelectLot19_MouseUp);
            buttonSelectLot19.MouseLeave += new EventHandler(buttonSelectLot19_MouseLeave);
            buttonSelectLot19.MouseHover += new EventHandler(buttonSelectLot19_MouseHover);
        }

        //==============================================================================================
        //[4.71.1] Mouse Hover Event
        //	機能: マウスカーソルがコントロール上にあるときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot19_MouseHover(object sender, EventArgs e)
        {
            // Shows lot 19's content while the cursor rests on the button, but not during a drag,
            // so no content panel appears under a moving button.
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(19);
            }
        }

        //==============================================================================================
        //[4.71.2] Mouse Leave Event
        //	機能: マウスカーソルがコントロール上から離れたときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot19_MouseLeave(object sender, EventArgs e)
        {
            // Removes whatever the hover showed. It also clears the drag flag, so if the cursor
            // leaves the button, later MouseMove events stop moving it until the next press.
            Dispose_panelLotNumberContent();

            buttonLotNumberMoving = false;
        }
        //==============================================================================================
        //[4.72] Mouse Up Event
        //	機能: ボタンを離したときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot19_MouseUp(object sender, MouseEventArgs e)
        {
            // Release of lot 19, the same two-mode logic as lot 18 but for slot (97, 543) and lot
            // 19.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // Taking the button back from the form into the panel makes the panel-relative
                // slot on the next line valid again.
                panelLotNumberSelect.Controls.Add(buttonSelectLot19);

                buttonSelectLot19.Location = new Point((int)(97 * MagnifXMainWindow), (int)(543 * MagnifYMainWindow));
                buttonSelectLot19.BringToFront();

                //ロット番号の格納
                PDAT_M1Parameter.SelectedLot = 19;
                // In drag mode the drop is recorded only after the lot number is stored.
                LotNumberButtonDropped = true;
            }

            // Reached from both modes after any release on lot 19.
            Dispose_panelLotNumberSelect();
        }

        //==============================================================================================
        //[4.73] Mouse Move Event
        //	機能: ボタンが移動しているときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot19_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Shifts lot 19 by the cursor's movement since the grab. Held at (8, 8) with a move at
            // (20, 5), the button moves 12 right and 3 up.
            if (buttonLotNumberMoving)
            {
                buttonSelectLot19.Location = new Point(buttonSelectLot19.Location.X + e.X - HoldPosX, buttonSelectLot19.Location.Y + e.Y - HoldPosY);
            }
        }

        //==============================================================================================
        //[4.74] Mouse Down Event
        //	機能: ボタンが押されたときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot19_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode: lot 19 becomes SelectedLot at once, with no drag, and any earlier drop
            // flag is cleared.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                PDAT_M1Parameter.SelectedLot = 19;

                // Each active remote among the Max_Remote slots receives the newly selected lot
                // through Assign_LotNumberContent.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // Drag mode: the press point inside the button becomes the fixed grab offset for
                // the whole drag.
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Re-parenting to the form and adding the panel's location converts the
                // panel-relative position to form coordinates, so the button does not jump at the
                // start of the drag.
                this.Controls.Add(buttonSelectLot19);
                buttonSelectLot19.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot19.Location.X,
                                                    panelLotNumberSelect.Location.Y + buttonSelectLot19.Location.Y);
                buttonSelectLot19.BringToFront();

            }

        }
        #endregion

        #region Control buttonSelectLot20
        //==============================================================================================
        //[4.81] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_buttonSelectLot20()
        {
            // Any earlier lot-20 button is disposed before the replacement is built.
            if (buttonSelectLot20 != null) buttonSelectLot20.Dispose();

            buttonSelectLot20 = new Button();
            panelLotNumberSelect.Controls.Add(buttonSelectLot20);

            // Lot 20 sits in the left column (x 5) of the second row (y 595), each scaled and
            // truncated like the other slots.
            buttonSelectLot20.Location = new Point((int)(5 * MagnifXMainWindow), (int)(595 * MagnifYMainWindow));
            buttonSelectLot20.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Assigned lot 20 shows its lot number; an unassigned lot shows the fixed placeholder.
            buttonSelectLot20.Text = PDAT_M1Parameter.LotNumber[20].Assigned ? string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[20].LotNumber, PDAT_M1Parameter.LotNumber[20].ProductName) : "未設定";  //【測定条件】ロット番号 
            buttonSelectLot20.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Enabled tracks Assigned, so lot 20 can be used only after a lot number has been
            // assigned to it.
            buttonSelectLot20.Enabled = PDAT_M1Parameter.LotNumber[20].Assigned;

            // The same five mouse handlers as the other lot buttons, bound to lot 20's methods on
            // the fresh instance.
            buttonSelectLot20.MouseDown += new MouseEventHandler(buttonSelectLot20_MouseDown);
            buttonSelectLot20.MouseMove += new MouseEventHandler(buttonSelectLot20_MouseMove);
            buttonSelectLot20.MouseUp += new MouseEventHandler(buttonSelectLot20_MouseUp);
            buttonSelectLot20.MouseLeave += new EventHandler(buttonSelectLot20_MouseLeave);
            buttonSelectLot20.MouseHover += new EventHandler(buttonSelectLot20_MouseHover);
        }

        //==============================================================================================
        //[4.81.1] Mouse Hover Event
        //	機能: マウスカーソルがコントロール上にあるときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot20_MouseHover(object sender, EventArgs e)
        {
            // Hover content for lot 20 is shown only when no button is being dragged.
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(20);
            }
        }

        //==============================================================================================
        //[4.81.2] Mouse Leave Event
        //	機能: マウスカーソルがコントロール上から離れたときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot20_MouseLeave(object sender, EventArgs e)
        {
            // Leaving lot 20 hides its content and stops any drag in progress.
            Dispose_panelLotNumberContent();

            buttonLotNumberMoving = false;
        }
        //==============================================================================================
        //[4.82] Mouse Up Event
        //	機能: ボタンを離したときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot20_MouseUp(object sender, MouseEventArgs e)
        {
            // Release of lot 20: the same two-mode logic, with slot (5, 595).
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // The button returns from the form to the panel before it is placed in its slot.
                panelLotNumberSelect.Controls.Add(buttonSelectLot20);

                buttonSelectLot20.Location = new Point((int)(5 * MagnifXMainWindow), (int)(595 * MagnifYMainWindow));
                buttonSelectLot20.BringToFront();

                //ロット番号の格納
                PDAT_M1Parameter.SelectedLot = 20;
                // In drag mode the drop flag is set once lot 20 is stored.
                LotNumberButtonDropped = true;
            }

            // Both modes end in Dispose_panelLotNumberSelect.
            Dispose_panelLotNumberSelect();
        }

        //==============================================================================================
        //[4.83] Mouse Move Event
        //	機能: ボタンが移動しているときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot20_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While dragging, lot 20 follows the cursor by the offset from the grab point.
            if (buttonLotNumberMoving)
            {
                buttonSelectLot20.Location = new Point(buttonSelectLot20.Location.X + e.X - HoldPosX, buttonSelectLot20.Location.Y + e.Y - HoldPosY);
            }
        }

        //==============================================================================================
        //[4.84] Mouse Down Event
        //	機能: ボタンが押されたときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot20_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode stores lot 20 directly and clears both drag flags.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                PDAT_M1Parameter.SelectedLot = 20;

                // Pushes lot 20 to every active remote; remotes whose Active flag is clear are
                // left unchanged.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // Begins dragging lot 20 and saves the grab point.
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Lot 20 moves onto the form with its panel position converted to form
                // coordinates.
                this.Controls.Add(buttonSelectLot20);
                buttonSelectLot20.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot20.Location.X,
                                                    panelLotNumberSelect.Location.Y + buttonSelectLot20.Location.Y);
                buttonSelectLot20.BringToFront();
            }

        }
        #endregion

        #region Control buttonSelectLot21

        //==============================================================================================
        //[4.91] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_buttonSelectLot21()
        {
            // Disposes the previous lot-21 button, if there is one, before creating its
            // replacement.
            if (buttonSelectLot21 != null) buttonSelectLot21.Dispose();

            buttonSelectLot21 = new Button();
            panelLotNumberSelect.Controls.Add(buttonSelectLot21);

            // Lot 21 sits in the right column (x 97) of the second row (y 595).
            buttonSelectLot21.Location = new Point((int)(97 * MagnifXMainWindow), (int)(595 * MagnifYMainWindow));
            buttonSelectLot21.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Shows the assigned lot number for lot 21, or the placeholder when nothing is
            // assigned.
            buttonSelectLot21.Text = PDAT_M1Parameter.LotNumber[21].Assigned ? string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[21].LotNumber, PDAT_M1Parameter.LotNumber[21].ProductName) : "未設定";  //【測定条件】ロット番号 
            buttonSelectLot21.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Lot 21 is disabled until it is assigned, so none of its mouse handlers run before
            // then.
            buttonSelectLot21.Enabled = PDAT_M1Parameter.LotNumber[21].Assigned;

            // Wires lot 21's handlers to the new button.
            buttonSelectLot21.MouseDown += new MouseEventHandler(buttonSelectLot21_MouseDown);
            buttonSelectLot21.MouseMove += new MouseEventHandler(buttonSelectLot21_MouseMove);
            buttonSelectLot21.MouseUp += new MouseEventHandler(buttonSelectLot21_MouseUp);
            buttonSelectLot21.MouseLeave += new EventHandler(buttonSelectLot21_MouseLeave);
            buttonSelectLot21.MouseHover += new EventHandler(buttonSelectLot21_MouseHover);
        }
        //==============================================================================================
        //[4.91.1] Mouse Hover Event
        //	機能: マウスカーソルがコントロール上にあるときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot21_MouseHover(object sender, EventArgs e)
        {
            // Lot 21's content is shown on hover only when no drag is active.
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(21);
            }
        }

        //==============================================================================================
        //[4.91.2] Mouse Leave Event
        //	機能: マウスカーソルがコントロール上から離れたときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot21_MouseLeave(object sender, EventArgs e)
        {
            // Hides lot 21's content and ends any drag, because MouseMove checks the flag cleared
            // here.
            Dispose_panelLotNumberContent();

            buttonLotNumberMoving = false;

        }
        //==============================================================================================
        //[4.92] Mouse Up Event
        //	機能: ボタンを離したときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot21_MouseUp(object sender, MouseEventArgs e)
        {
            // Release of lot 21: select mode redraws the remote labels, and drag mode snaps the
            // button back to (97, 595).
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // The button is re-parented from the form to the panel.
                panelLotNumberSelect.Controls.Add(buttonSelectLot21);

                buttonSelectLot21.Location = new Point((int)(97 * MagnifXMainWindow), (int)(595 * MagnifYMainWindow));
                buttonSelectLot21.BringToFront();

                //ロット番号の格納
                PDAT_M1Parameter.SelectedLot = 21;
                // The drop is recorded after SelectedLot becomes 21.
                LotNumberButtonDropped = true;
            }

            // Reached after either branch.
            Dispose_panelLotNumberSelect();
        }

        //==============================================================================================
        //[4.93] Mouse Move Event
        //	機能: ボタンが移動しているときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot21_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Moves lot 21 by the cursor's shift relative to the saved grab point.
            if (buttonLotNumberMoving)
            {
                buttonSelectLot21.Location = new Point(buttonSelectLot21.Location.X + e.X - HoldPosX, buttonSelectLot21.Location.Y + e.Y - HoldPosY);
            }
        }

        //==============================================================================================
        //[4.94] Mouse Down Event
        //	機能: ボタンが押されたときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot21_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode for lot 21: stores it and clears the drag and drop flags.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                PDAT_M1Parameter.SelectedLot = 21;

                // Assigns lot 21 to each active remote in index order from 0.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // Starts the drag for lot 21 and remembers the grab offset.
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Moves lot 21 to the form without a visible jump by adding the panel's location.
                this.Controls.Add(buttonSelectLot21);
                buttonSelectLot21.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot21.Location.X,
                                                    panelLotNumberSelect.Location.Y + buttonSelectLot21.Location.Y);
                buttonSelectLot21.BringToFront();
            }
        }
        #endregion

        #region Control buttonSelectLot22

        //==============================================================================================
        //[4.A1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_buttonSelectLot22()
        {
            // The previous lot-22 button, if any, is disposed first.
            if (buttonSelectLot22 != null) buttonSelectLot22.Dispose();

            buttonSelectLot22 = new Button();
            panelLotNumberSelect.Controls.Add(buttonSelectLot22);

            // Lot 22 is in the left column (x 5) of the third row (y 647).
            buttonSelectLot22.Location = new Point((int)(5 * MagnifXMainWindow), (int)(647 * MagnifYMainWindow));
            buttonSelectLot22.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Lot 22 shows its assigned lot number, or the placeholder when it is unassigned.
            buttonSelectLot22.Text = PDAT_M1Parameter.LotNumber[22].Assigned ? string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[22].LotNumber, PDAT_M1Parameter.LotNumber[22].ProductName) : "未設定";  //【測定条件】ロット番号 
            buttonSelectLot22.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Unassigned lot 22 stays disabled and receives no mouse events.
            buttonSelectLot22.Enabled = PDAT_M1Parameter.LotNumber[22].Assigned;

            // Attaches lot 22's five mouse handlers to the new button.
            buttonSelectLot22.MouseDown += new MouseEventHandler(buttonSelectLot22_MouseDown);
            buttonSelectLot22.MouseMove += new MouseEventHandler(buttonSelectLot22_MouseMove);
            buttonSelectLot22.MouseUp += new MouseEventHandler(buttonSelectLot22_MouseUp);
            buttonSelectLot22.MouseLeave += new EventHandler(buttonSelectLot22_MouseLeave);
            buttonSelectLot22.MouseHover += new EventHandler(buttonSelectLot22_MouseHover);
        }
        //==============================================================================================
        //[4.A1.1] Mouse Hover Event
        //	機能: マウスカーソルがコントロール上にあるときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot22_MouseHover(object sender, EventArgs e)
        {
            // Shows lot 22's content on hover unless a drag is in progress.
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(22);
            }
        }

        //==============================================================================================
        //[4.A1.2] Mouse Leave Event
        //	機能: マウスカーソルがコントロール上から離れたときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot22_MouseLeave(object sender, EventArgs e)
        {
            // Leaving lot 22 removes its content and cancels dragging.
            Dispose_panelLotNumberContent();

            buttonLotNumberMoving = false;
        }
        //==============================================================================================
        //[4.A2] Mouse Up Event
        //	機能: ボタンを離したときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot22_MouseUp(object sender, MouseEventArgs e)
        {
            // Release of lot 22: the same two-mode logic, with slot (5, 647).
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // The button goes back from the form into the panel.
                panelLotNumberSelect.Controls.Add(buttonSelectLot22);

                buttonSelectLot22.Location = new Point((int)(5 * MagnifXMainWindow), (int)(647 * MagnifYMainWindow));
                buttonSelectLot22.BringToFront();

                //ロット番号の格納
                PDAT_M1Parameter.SelectedLot = 22;
                // The drop flag is set after lot 22 is stored.
                LotNumberButtonDropped = true;
            }

            // Follows both branches of lot 22's release.
            Dispose_panelLotNumberSelect();
        }

        //==============================================================================================
        //[4.A3] Mouse Move Event
        //	機能: ボタンが移動しているときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot22_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Drags lot 22 with the cursor, keeping the grab offset.
            if (buttonLotNumberMoving)
            {
                buttonSelectLot22.Location = new Point(buttonSelectLot22.Location.X + e.X - HoldPosX, buttonSelectLot22.Location.Y + e.Y - HoldPosY);
            }
        }

        //==============================================================================================
        //[4.A4] Mouse Down Event
        //	機能: ボタンが押されたときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot22_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode for lot 22: stores the lot and clears both flags before the remotes are
            // updated.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                PDAT_M1Parameter.SelectedLot = 22;

                // Lot 22 is assigned to every remote whose Active flag is set.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // Starts dragging lot 22 from the pressed point.
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Lot 22 is re-parented to the form, with its panel location converted to form
                // coordinates.
                this.Controls.Add(buttonSelectLot22);
                buttonSelectLot22.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot22.Location.X,
                                                    panelLotNumberSelect.Location.Y + buttonSelectLot22.Location.Y);
                buttonSelectLot22.BringToFront();
            }

        }
        #endregion

        #region Control buttonSelectLot23
        //==============================================================================================
        //[4.B1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_buttonSelectLot23()
        {
            // Disposes the previous lot-23 button before the new one is created.
            if (buttonSelectLot23 != null) buttonSelectLot23.Dispose();

            buttonSelectLot23 = new Button();
            panelLotNumberSelect.Controls.Add(buttonSelectLot23);

            // Lot 23 is in the right column (x 97) of the third row (y 647), the last of the six
            // slots.
            buttonSelectLot23.Location = new Point((int)(97 * MagnifXMainWindow), (int)(647 * MagnifYMainWindow));
            buttonSelectLot23.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // Indexes LotNumber with the constant holding 23 and shows its lot number, or the
            // placeholder when it is unassigned.
            buttonSelectLot23.Text = PDAT_M1Parameter.LotNumber[TopYlabelConNodeSensorInfo].Assigned ? string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[TopYlabelConNodeSensorInfo].LotNumber, PDAT_M1Parameter.LotNumber[TopYlabelConNodeSensorInfo].ProductName) : "未設定";  //【測定条件】ロット番号 
            buttonSelectLot23.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

            // Enabled follows the Assigned flag of entry 23.
            buttonSelectLot23.Enabled = PDAT_M1Parameter.LotNumber[TopYlabelConNodeSensorInfo].Assigned;

            // Binds lot 23's handlers to the fresh button.
            buttonSelectLot23.MouseDown += new MouseEventHandler(buttonSelectLot23_MouseDown);
            buttonSelectLot23.MouseMove += new MouseEventHandler(buttonSelectLot23_MouseMove);
            buttonSelectLot23.MouseUp += new MouseEventHandler(buttonSelectLot23_MouseUp);
            buttonSelectLot23.MouseLeave += new EventHandler(buttonSelectLot23_MouseLeave);
            buttonSelectLot23.MouseHover += new EventHandler(buttonSelectLot23_MouseHover);
        }
        //==============================================================================================
        //[4.B1.1] Mouse Hover Event
        //	機能: マウスカーソルがコントロール上にあるときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot23_MouseHover(object sender, EventArgs e)
        {
            // Hover content for entry 23 appears only when no drag is active.
            if (!buttonLotNumberMoving)
            {
                Show_LotNumberContent(TopYlabelConNodeSensorInfo);
            }
        }

        //==============================================================================================
        //[4.B1.2] Mouse Leave Event
        //	機能: マウスカーソルがコントロール上から離れたときに動作するイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot23_MouseLeave(object sender, EventArgs e)
        {
            // Removes lot 23's content and stops any drag.
            Dispose_panelLotNumberContent();

            buttonLotNumberMoving = false;
        }
        //==============================================================================================
        //[4.B2] Mouse Up Event
        //	機能: ボタンを離したときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot23_MouseUp(object sender, MouseEventArgs e)
        {
            // Release of lot 23: the same two-mode logic, with slot (97, 647). In drag mode
            // SelectedLot receives the constant holding 23.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                ReDisp_labelRemoteLotNumber();
            }
            else
            {
                buttonLotNumberMoving = false;
                // Puts lot 23 back into the panel before it is positioned.
                panelLotNumberSelect.Controls.Add(buttonSelectLot23);

                buttonSelectLot23.Location = new Point((int)(97 * MagnifXMainWindow), (int)(647 * MagnifYMainWindow));
                buttonSelectLot23.BringToFront();

                //ロット番号の格納
                PDAT_M1Parameter.SelectedLot = TopYlabelConNodeSensorInfo;
                // The drop is recorded once the lot value has been stored.
                LotNumberButtonDropped = true;
            }

            // Runs for both modes on lot 23's release.
            Dispose_panelLotNumberSelect();
        }

        //==============================================================================================
        //[4.B3] Mouse Move Event
        //	機能: ボタンが移動しているときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot23_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Lot 23 follows the cursor during a drag, keeping the grab offset.
            if (buttonLotNumberMoving)
            {
                buttonSelectLot23.Location = new Point(buttonSelectLot23.Location.X + e.X - HoldPosX, buttonSelectLot23.Location.Y + e.Y - HoldPosY);
            }
        }

        //==============================================================================================
        //[4.B4] Mouse Down Event
        //	機能: ボタンが押されたときのイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   MouseEventArgs e     ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void buttonSelectLot23_MouseDown(object sender, MouseEventArgs e)
        {
            // Select mode stores 23 through the constant and clears the drag flags.
            if (PDAT_M1Parameter.SelectLotChecked)
            {
                buttonLotNumberMoving = false;
                LotNumberButtonDropped = false;
                // The constant holds 23, so the stored value matches this button's lot.
                PDAT_M1Parameter.SelectedLot = TopYlabelConNodeSensorInfo;

                // Calls Assign_LotNumberContent for each active remote index below Max_Remote.
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    if (PDAT_M1Parameter.Remote[i].Active)
                    {
                        Assign_LotNumberContent(i);
                    }
                }
            }
            else
            {
                // Starts dragging lot 23 and saves the grab point.
                buttonLotNumberMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;

                // Moves lot 23 to the form and converts its location so it stays put on screen.
                this.Controls.Add(buttonSelectLot23);
                buttonSelectLot23.Location = new Point(panelLotNumberSelect.Location.X + buttonSelectLot23.Location.X,
                                                    panelLotNumberSelect.Location.Y + buttonSelectLot23.Location.Y);
                buttonSelectLot23.BringToFront();
            }

        }
        #endregion

        #region Control checkBoxSelectLotRemote00
        //==============================================================================================
        //[4.C1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_checkBoxSelectLotRemote00()
        {
            // Disposes the previous check box for remote 0 before a new one is created.
            if (checkBoxSelectLotRemote00 != null) checkBoxSelectLotRemote00.Dispose();

            checkBoxSelectLotRemote00 = new System.Windows.Forms.CheckBox();
            // The check box lives in the panel, and its location is relative to the panel.
            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote00);

            // Remote check boxes stack in one column at x 5, starting at y 90 and stepping 32 per
            // remote: 90, 122, 154, 186, 218 and 250 for remotes 0 to 5, each scaled and
            // truncated.
            checkBoxSelectLotRemote00.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            checkBoxSelectLotRemote00.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // AutoSize fits the box to its text, so the two-line active label and the one-line
            // inactive label get different heights.
            checkBoxSelectLotRemote00.AutoSize = true;  //テキスト分の大きさが最大
            // An active remote shows its lot number and product name on two lines; an inactive
            // remote shows the fixed inactive label.
            checkBoxSelectLotRemote00.Text = PDAT_M1Parameter.Remote[0].Active ? string.Format(FormatcheckBoxSelectLotRemote, PDAT_M1Parameter.Remote[0].LotNumber, PDAT_M1Parameter.Remote[0].ProductName) : NamecheckBoxSelectLotRemote;
            // An inactive remote's check box cannot be toggled.
            checkBoxSelectLotRemote00.Enabled = PDAT_M1Parameter.Remote[0].Active;

            // A new handler subscription is made for each new instance, since the old check box
            // was disposed.
            checkBoxSelectLotRemote00.CheckedChanged += new EventHandler(checkBoxSelectLotRemote00_CheckedChanged);
        }

        //==============================================================================================
        //[4.C2.1] Check Changed Event
        //	機能: チェックボタンをクリックした時のイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void checkBoxSelectLotRemote00_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Control checkBoxSelectLotRemote01
        //==============================================================================================
        //[4.D1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_checkBoxSelectLotRemote01()
        {
            // Any earlier check box for remote 1 is disposed first.
            if (checkBoxSelectLotRemote01 != null) checkBoxSelectLotRemote01.Dispose();

            checkBoxSelectLotRemote01 = new System.Windows.Forms.CheckBox();
            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote01);

            // Remote 1 sits 32 units below remote 0, at y 122.
            checkBoxSelectLotRemote01.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(122 * MagnifYMainWindow));
            checkBoxSelectLotRemote01.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxSelectLotRemote01.AutoSize = true;  //テキスト分の大きさが最大
            // Active remote 1 shows its lot and product; inactive remote 1 shows the fixed label.
            checkBoxSelectLotRemote01.Text = PDAT_M1Parameter.Remote[1].Active ? string.Format(FormatcheckBoxSelectLotRemote, PDAT_M1Parameter.Remote[1].LotNumber, PDAT_M1Parameter.Remote[1].ProductName) : NamecheckBoxSelectLotRemote;
            // The check box is enabled only while remote 1 is active.
            checkBoxSelectLotRemote01.Enabled = PDAT_M1Parameter.Remote[1].Active;

            // Subscribes CheckedChanged on the new check box.
            checkBoxSelectLotRemote01.CheckedChanged += new EventHandler(checkBoxSelectLotRemote01_CheckedChanged);
        }

        //==============================================================================================
        //[4.D2.1] Check Changed Event
        //	機能: チェックボタンをクリックした時のイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void checkBoxSelectLotRemote01_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Control checkBoxSelectLotRemote02
        //==============================================================================================
        //[4.E1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_checkBoxSelectLotRemote02()
        {
            // Disposes the previous check box for remote 2.
            if (checkBoxSelectLotRemote02 != null) checkBoxSelectLotRemote02.Dispose();

            checkBoxSelectLotRemote02 = new System.Windows.Forms.CheckBox();
            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote02);

            // Remote 2 is at y 154 in the same column at x 5.
            checkBoxSelectLotRemote02.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(154 * MagnifYMainWindow));
            checkBoxSelectLotRemote02.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxSelectLotRemote02.AutoSize = true;  //テキスト分の大きさが最大
            // Label for remote 2, chosen by its Active flag.
            checkBoxSelectLotRemote02.Text = PDAT_M1Parameter.Remote[2].Active ? string.Format(FormatcheckBoxSelectLotRemote, PDAT_M1Parameter.Remote[2].LotNumber, PDAT_M1Parameter.Remote[2].ProductName) : NamecheckBoxSelectLotRemote;
            // Remote 2's check box is disabled when the remote is inactive.
            checkBoxSelectLotRemote02.Enabled = PDAT_M1Parameter.Remote[2].Active;

            // Hooks the change handler to remote 2's new check box.
            checkBoxSelectLotRemote02.CheckedChanged += new EventHandler(checkBoxSelectLotRemote02_CheckedChanged);
        }

        //==============================================================================================
        //[4.E2.1] Check Changed Event
        //	機能: チェックボタンをクリックした時のイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void checkBoxSelectLotRemote02_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Control checkBoxSelectLotRemote03

        //==============================================================================================
        //[4.F1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_checkBoxSelectLotRemote03()
        {
            // The existing check box for remote 3 is disposed before it is replaced.
            if (checkBoxSelectLotRemote03 != null) checkBoxSelectLotRemote03.Dispose();

            checkBoxSelectLotRemote03 = new System.Windows.Forms.CheckBox();
            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote03);

            // Remote 3 is at y 186.
            checkBoxSelectLotRemote03.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(186 * MagnifYMainWindow));
            checkBoxSelectLotRemote03.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxSelectLotRemote03.AutoSize = true;  //テキスト分の大きさが最大
            // Active remote 3 shows its two-line lot label; otherwise it shows the inactive label.
            checkBoxSelectLotRemote03.Text = PDAT_M1Parameter.Remote[3].Active ? string.Format(FormatcheckBoxSelectLotRemote, PDAT_M1Parameter.Remote[3].LotNumber, PDAT_M1Parameter.Remote[3].ProductName) : NamecheckBoxSelectLotRemote;
            // Enabled only while remote 3 is active.
            checkBoxSelectLotRemote03.Enabled = PDAT_M1Parameter.Remote[3].Active;

            // Attaches CheckedChanged to remote 3's new check box.
            checkBoxSelectLotRemote03.CheckedChanged += new EventHandler(checkBoxSelectLotRemote03_CheckedChanged);
        }

        //==============================================================================================
        //[4.F2.1] Check Changed Event
        //	機能: チェックボタンをクリックした時のイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void checkBoxSelectLotRemote03_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Control checkBoxSelectLotRemote04
        //==============================================================================================
        //[4.G1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_checkBoxSelectLotRemote04()
        {
            // Disposes the previous check box for remote 4.
            if (checkBoxSelectLotRemote04 != null) checkBoxSelectLotRemote04.Dispose();

            checkBoxSelectLotRemote04 = new System.Windows.Forms.CheckBox();
            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote04);

            // Remote 4 is at y 218.
            checkBoxSelectLotRemote04.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(218 * MagnifYMainWindow));
            checkBoxSelectLotRemote04.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxSelectLotRemote04.AutoSize = true;  //テキスト分の大きさが最大
            // Label for remote 4, from its lot number and product name when it is active.
            checkBoxSelectLotRemote04.Text = PDAT_M1Parameter.Remote[4].Active ? string.Format(FormatcheckBoxSelectLotRemote, PDAT_M1Parameter.Remote[4].LotNumber, PDAT_M1Parameter.Remote[4].ProductName) : NamecheckBoxSelectLotRemote;
            // Disabled while remote 4 is inactive.
            checkBoxSelectLotRemote04.Enabled = PDAT_M1Parameter.Remote[4].Active;

            // Hooks the change handler for remote 4.
            checkBoxSelectLotRemote04.CheckedChanged += new EventHandler(checkBoxSelectLotRemote04_CheckedChanged);
        }

        //==============================================================================================
        //[4.G2.1] Check Changed Event
        //	機能: チェックボタンをクリックした時のイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void checkBoxSelectLotRemote04_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Control checkBoxSelectLotRemote05
        //==============================================================================================
        //[4.H1] Creat Control
        //	機能: コントロールを生成する。
        //［引き数］
        //    なし
        //［戻り値］
        //    なし
        //==============================================================================================
        private void Creat_checkBoxSelectLotRemote05()
        {
            // Disposes the previous check box for remote 5, the last in the column.
            if (checkBoxSelectLotRemote05 != null) checkBoxSelectLotRemote05.Dispose();

            checkBoxSelectLotRemote05 = new System.Windows.Forms.CheckBox();
            panelLotNumberSelect.Controls.Add(checkBoxSelectLotRemote05);

            // Remote 5 is at y 250, at the bottom of the column that starts at 90.
            checkBoxSelectLotRemote05.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(250 * MagnifYMainWindow));
            checkBoxSelectLotRemote05.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxSelectLotRemote05.AutoSize = true;  //テキスト分の大きさが最大
            // Label for remote 5, chosen by its Active flag.
            checkBoxSelectLotRemote05.Text = PDAT_M1Parameter.Remote[5].Active ? string.Format(FormatcheckBoxSelectLotRemote, PDAT_M1Parameter.Remote[5].LotNumber, PDAT_M1Parameter.Remote[5].ProductName) : NamecheckBoxSelectLotRemote;
            // Remote 5's check box is usable only while the remote is active.
            checkBoxSelectLotRemote05.Enabled = PDAT_M1Parameter.Remote[5].Active;

            // Subscribes the change handler on remote 5's new check box.
            checkBoxSelectLotRemote05.CheckedChanged += new EventHandler(checkBoxSelectLotRemote05_CheckedChanged);
        }

        //==============================================================================================
        //[4.H2.1] Check Changed Event
        //	機能: チェックボタンをクリックした時のイベント
        //［引き数］
        //   object sender        ：イベントが発生したオブジェクトの参照
        //   EventArgs e          ：イベントデータを格納しているオブジェクト
        //［戻り値］
        //    なし
        //==============================================================================================
        private void checkBoxSelectLotRemote05_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

    }
}
