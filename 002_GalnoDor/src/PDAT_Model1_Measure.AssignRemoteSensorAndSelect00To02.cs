/*
 * Builds and runs the sensor picker on the Model1 measure screen. The picker is a panel with a
 * title and three drag buttons for entries 0 to 2 of PDAT_M1Parameter.Sensor. The file also holds
 * the code that copies a picked sensor into one slot of a remote and refreshes that slot's
 * controls. State is shared through PDAT_M1Parameter (DestinationRemote, DestinationSensor,
 * SelectedSensor, ParamChanged) and through form fields such as SensorButtonDropped, panelMoving,
 * buttonSensorMoving, HoldPosX and HoldPosY. The panel must be created before the title and
 * buttons, because they are added into it. A button press selects its sensor and lifts the button
 * onto the form for dragging, release puts it back and sets SensorButtonDropped, and a click calls
 * Assign_RemoteSensor, which stores the sensor, redraws the slot through ReDisp_RemoteSensor and
 * clears DestinationSensor.
 */
using System;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    //-----------------------------------------------------
    /// <summary>
    /// 計測PC Model1 計測画面
    /// </summary>
    /// <remarks>
    /// Remote、Sensor関連の画面クリエイト部センサー選択
    /// </remarks>

    public partial class PDAT_Model1_Measure
    {
        //-----------------------------------------------------

        #region-Remote、Sensor関連の画面クリエイト部リモートセンサー到達（　Remote、Sensor関連の画面クリエイト部リモートセンサー表示　）

        private void ReDisp_RemoteSensor()
        {
            // Two indexes pick the control set. DestinationRemote picks the node group (the NN in
            // checkBoxNodeNN and labelUnitRNN), and DestinationSensor picks slot 0, 1 or 2 within
            // it. A value with no matching case, such as the -1 written after an assignment or a
            // cancel, changes nothing. Both indexes must still hold the destination when this
            // runs, which is why Assign_RemoteSensor calls it before it resets DestinationSensor.
            switch (PDAT_M1Parameter.DestinationRemote)
            {
                case 0:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        // Each populated slot case does four steps in order. It disposes the
                        // slot's condition panel, sets the Active checkbox from the sensor stored
                        // in the slot, builds the condition panel again, then shows the stored
                        // sensor's unit. Example: DestinationRemote 0 with DestinationSensor 0
                        // refreshes checkBoxNode00Sensor0Active and labelUnitR00S0 from
                        // Remote[0].Sensor0.
                        case 0:                     // 到捉位置にセンサー配置

                            // The condition panel is rebuilt rather than updated in place, so keep
                            // this dispose call and the matching Init call together and in this
                            // order.
                            Dispose_panelCondNode00Sensor0();
                            // The checkbox mirrors Active of the sensor stored in the slot. Right
                            // after Assign_RemoteSensor that flag has just been set to true, so
                            // the box ends up checked.
                            checkBoxNode00Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode00Sensor0();
                            // Unit is read from the same stored sensor, so the label follows
                            // whichever sensor was last placed in this slot.
                            labelUnitR00S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode00Sensor1();
                            checkBoxNode00Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode00Sensor1();
                            labelUnitR00S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode00Sensor2();
                            checkBoxNode00Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode00Sensor2();
                            labelUnitR00S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                // Remotes 1 to 7 repeat the remote 0 pattern, and only the two-digit node number
                // in the control and method names changes. For example, remote 3 slot 1 uses
                // checkBoxNode03Sensor1Active, Init_panelConNode03Sensor1 and labelUnitR03S1.
                case 1:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            Dispose_panelCondNode01Sensor0();
                            checkBoxNode01Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode01Sensor0();
                            labelUnitR01S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode01Sensor1();
                            checkBoxNode01Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode01Sensor1();
                            labelUnitR01S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode01Sensor2();
                            checkBoxNode01Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode01Sensor2();
                            labelUnitR01S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                case 2:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            Dispose_panelCondNode02Sensor0();
                            checkBoxNode02Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode02Sensor0();
                            labelUnitR02S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode02Sensor1();
                            checkBoxNode02Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode02Sensor1();
                            labelUnitR02S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode02Sensor2();
                            checkBoxNode02Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode02Sensor2();
                            labelUnitR02S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                case 3:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            Dispose_panelCondNode03Sensor0();
                            checkBoxNode03Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode03Sensor0();
                            labelUnitR03S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode03Sensor1();
                            checkBoxNode03Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode03Sensor1();
                            labelUnitR03S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode03Sensor2();
                            checkBoxNode03Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode03Sensor2();
                            labelUnitR03S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                case 4:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            Dispose_panelCondNode04Sensor0();
                            checkBoxNode04Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode04Sensor0();
                            labelUnitR04S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode04Sensor1();
                            checkBoxNode04Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode04Sensor1();
                            labelUnitR04S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode04Sensor2();
                            checkBoxNode04Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode04Sensor2();
                            labelUnitR04S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                case 5:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            Dispose_panelCondNode05Sensor0();
                            checkBoxNode05Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode05Sensor0();
                            labelUnitR05S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode05Sensor1();
                            checkBoxNode05Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode05Sensor1();
                            labelUnitR05S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode05Sensor2();
                            checkBoxNode05Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode05Sensor2();
                            labelUnitR05S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                case 6:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            Dispose_panelCondNode06Sensor0();
                            checkBoxNode06Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode06Sensor0();
                            labelUnitR06S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode06Sensor1();
                            checkBoxNode06Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode06Sensor1();
                            labelUnitR06S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode06Sensor2();
                            checkBoxNode06Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode06Sensor2();
                            labelUnitR06S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                case 7:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            Dispose_panelCondNode07Sensor0();
                            checkBoxNode07Sensor0Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor0.Active;
                            Init_panelConNode07Sensor0();
                            labelUnitR07S0.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor0.Unit;
                            break;
                        case 1:

                            Dispose_panelCondNode07Sensor1();
                            checkBoxNode07Sensor1Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor1.Active;
                            Init_panelConNode07Sensor1();
                            labelUnitR07S1.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor1.Unit;
                            break;
                        case 2:

                            Dispose_panelCondNode07Sensor2();
                            checkBoxNode07Sensor2Active.Checked = PDAT_M1Parameter.Remote[
                                                PDAT_M1Parameter.DestinationRemote].Sensor2.Active;
                            Init_panelConNode07Sensor2();
                            labelUnitR07S2.Text = PDAT_M1Parameter.Remote[
                                               PDAT_M1Parameter.DestinationRemote].Sensor2.Unit;
                            break;
                        default:
                            break;
                    }
                    break;
                case 8:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                case 9:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                case 10:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                case 11:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                case 12:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                case 13:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                case 14:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                case 15:
                    switch (PDAT_M1Parameter.DestinationSensor)
                    {
                        case 0:                     // 到捉位置にセンサー配置

                            break;
                        case 1:

                            break;
                        case 2:

                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        //-----------------------------------------------------
        #region-Remote、Sensor関連の画面クリエイト部リモートセンサー割り当て _Remote、Sensor関連の画面クリエイト部リモートセンサー割り当て_

        private void Assign_RemoteSensor()
        {

            // Stores the sensor chosen in the picker into the pending destination slot.
            // DestinationSensor picks Sensor0, Sensor1 or Sensor2 of Remote[DestinationRemote],
            // and SelectedSensor indexes PDAT_M1Parameter.Sensor. For slots 0 to 2, both must be
            // valid indexes. Example: DestinationRemote 3, DestinationSensor 1 and SelectedSensor
            // 2 put Sensor[2] into Remote[3].Sensor1 and mark that slot active. Any other
            // DestinationSensor, including -1, stores nothing.
            switch (PDAT_M1Parameter.DestinationSensor)
            {
                case 0:                     // 到捉位置にセンサー配置
                    PDAT_M1Parameter.Remote[
                             PDAT_M1Parameter.DestinationRemote].Sensor0 = PDAT_M1Parameter.Sensor[
                                                           PDAT_M1Parameter.SelectedSensor];
                    // Active is set on the slot after the sensor is placed there, and
                    // ReDisp_RemoteSensor reads this value into the slot's checkbox.
                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Sensor0.Active
                                                                          = true;
                    break;
                case 1:
                    PDAT_M1Parameter.Remote[
                             PDAT_M1Parameter.DestinationRemote].Sensor1 = PDAT_M1Parameter.Sensor[
                                                           PDAT_M1Parameter.SelectedSensor];
                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Sensor1.Active
                                                                          = true;
                    break;
                case 2:
                    PDAT_M1Parameter.Remote[
                             PDAT_M1Parameter.DestinationRemote].Sensor2 = PDAT_M1Parameter.Sensor[
                                                           PDAT_M1Parameter.SelectedSensor];
                    PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Sensor2.Active
                                                                          = true;
                    break;
                default:
                    break;
            }

            // Must run before DestinationSensor is reset. With -1 it would fall into its default
            // branch, and the slot's checkbox, condition panel and unit label would not be
            // refreshed.
            ReDisp_RemoteSensor();
            // Clearing the slot index ends the pending destination, while DestinationRemote keeps
            // its value. A later call with no new destination therefore stores nothing and redraws
            // nothing.
            PDAT_M1Parameter.DestinationSensor = -1;
            // Set even when no slot case matched, so a call with DestinationSensor -1 still marks
            // the parameters as changed.
            PDAT_M1Parameter.ParamChanged = true;
            // Clears the drop flag that a button's MouseUp set, once the assignment is done.
            SensorButtonDropped = false;

        }
        #endregion

        ///-----------------------------------------------------
        #region-画面クリエイト部リモートセンサーリスト生成（　Remote、Sensor関連の画面クリエイト部リモートセンサーリスト生成　）

        void Creat_panelRemoteSensorSelect()
        {
            // Recreating the picker disposes any earlier panel first. Control.Dispose also removes
            // the panel from the form and disposes the title and buttons inside it, so those must
            // be created again after this method.
            if (panelRemoteSensorSelect != null)
            {
                panelRemoteSensorSelect.Dispose();
            }

            // The panel is created and added to the form here; the title and button Creat_ methods
            // add their controls to panelRemoteSensorSelect, so they must run after this.
            panelRemoteSensorSelect = new Panel();
            this.Controls.Add(panelRemoteSensorSelect);
            // Layout uses design units scaled by MagnifXMainWindow and MagnifYMainWindow: the
            // panel sits at x 1086, y 0 and measures 200 by 738. Example: with both factors at 1.5
            // it lands at (1629, 0) and is 300 by 1107 pixels. The int casts drop any fraction.
            panelRemoteSensorSelect.Location = new System.Drawing.Point(
                                                 (int)(1086f * MagnifXMainWindow), (int)(0f * MagnifYMainWindow));
            panelRemoteSensorSelect.Size = new System.Drawing.Size(
                               (int)(200f * MagnifXMainWindow), (int)(738f * MagnifYMainWindow));
            // The base font size of 8 is scaled by MagnifFontSize, the same base the sensor
            // buttons use.
            panelRemoteSensorSelect.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            panelRemoteSensorSelect.BorderStyle = BorderStyle.Fixed3D;
            panelRemoteSensorSelect.BackColor = System.Drawing.Color.FromName(BackColorpanelSensor);
            // BringToFront keeps the picker above any form controls it overlaps at its right-hand
            // position.
            panelRemoteSensorSelect.BringToFront();
            // These handlers give the panel its behavior: double-click cancels the picker, mouse
            // down, move and up drag it, and hover clears SensorButtonDropped. The Click handler
            // is empty.
            panelRemoteSensorSelect.Click += new EventHandler(
                                                panelRemoteSensorSelect_Click);
            panelRemoteSensorSelect.DoubleClick += new EventHandler(
                                               panelRemoteSensorSelect_DoubleClick);
            panelRemoteSensorSelect.MouseUp += new MouseEventHandler(
                                              panelRemoteSensorSelect_MouseUp);
            panelRemoteSensorSelect.MouseMove += new MouseEventHandler(
                                              panelRemoteSensorSelect_MouseMove);
            panelRemoteSensorSelect.MouseDown += new MouseEventHandler(
                                              panelRemoteSensorSelect_MouseDown);
            panelRemoteSensorSelect.MouseHover += new EventHandler(
                                              panelRemoteSensorSelect_MouseHover);
        }
        #endregion

        //-----------------------------------------------------
        #region-画面クリエイト部リモートセンサーリストの操作 _画面クリエイト部リモートセンサーリストの操作_

        void panelRemoteSensorSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels the picker. It clears the drop flag and sets both destination indexes to -1, so
        /// a later Assign_RemoteSensor or ReDisp_RemoteSensor falls into its default branch and
        /// changes no slot. Then it disposes the panel.
        /// </summary>
        void panelRemoteSensorSelect_DoubleClick(object sender, EventArgs e)
        {
            SensorButtonDropped = false;
            PDAT_M1Parameter.DestinationRemote = -1;
            PDAT_M1Parameter.DestinationSensor = -1;

            Dispose_panelRemoteSensorSelect();
        }

        /// <summary>
        /// Starts a panel drag. Only the horizontal grab point is kept, in panel coordinates.
        /// </summary>
        void panelRemoteSensorSelect_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
        }

        /// <summary>
        /// Acts only while panelMoving is set, which is between a MouseDown and a MouseUp on the
        /// panel.
        /// </summary>
        void panelRemoteSensorSelect_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving)
            {
                panelRemoteSensorSelect.Location
                   = new System.Drawing.Point(panelRemoteSensorSelect.Location.X + e.X - HoldPosX);
            }
        }

        /// <summary>
        /// Resting the mouse on the panel clears SensorButtonDropped, the flag that a sensor
        /// button's MouseUp sets.
        /// </summary>
        void panelRemoteSensorSelect_MouseHover(object sender, EventArgs e)
        {
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Ends the panel drag started in MouseDown, so later moves over the panel no longer shift
        /// it.
        /// </summary>
        void panelRemoteSensorSelect_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }
        #endregion

        //-----------------------------------------------------
        #region-画面クリエイト部リモートセンサーリストのタイトル生成 _画面クリエイト部リモートセンサーリストのタイトル生成_

        void Creat_labelRemoteSensorSelectTitle()
        {

            // Uses the same dispose-then-recreate rule as the panel. The label is added to
            // panelRemoteSensorSelect, so the panel must already exist.
            if (labelRemoteSensorSelectTitle != null)
            {
                labelRemoteSensorSelectTitle.Dispose();
            }

            labelRemoteSensorSelectTitle = new Label();
            panelRemoteSensorSelect.Controls.Add(labelRemoteSensorSelectTitle);
            // Placed at (20, 15) design units inside the panel, above the first button row at y
            // 50.
            labelRemoteSensorSelectTitle.Location
                           = new System.Drawing.Point(
                                (int)(20f * MagnifXMainWindow), (int)(15f * MagnifYMainWindow));
            // The title is bold at a base size of 9, one step above the buttons' 8, and both are
            // scaled by MagnifFontSize.
            labelRemoteSensorSelectTitle.Font = new System.Drawing.Font(
                                 BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            // AutoSize lets the label width follow whatever text NamelabelRemoteSensorSelectTitle
            // holds.
            labelRemoteSensorSelectTitle.AutoSize = true;
            labelRemoteSensorSelectTitle.Text = NamelabelRemoteSensorSelectTitle;
        }

        #endregion

        //-----------------------------------------------------
        #region-画面クリエイト部センサー00ボタン生成  Remote、Sensor関連の画面クリエイト部リモートセンサー00ボタン生成

        void Creat_buttonRemoteSensorSelect00()
        {
            // Each button Creat_ method disposes the previous button and adds a new one to the
            // panel, so Creat_panelRemoteSensorSelect must have run first.
            if (buttonRemoteSensorSelect00 != null)
            {
                buttonRemoteSensorSelect00.Dispose();
            }

            buttonRemoteSensorSelect00 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect00);
            // The three buttons form a grid of 90 by 50 design units with a 2-unit gap. Entry 0
            // sits at (5, 50), entry 1 at (97, 50) because 5 + 90 + 2 = 97, and entry 2 at (5,
            // 102) because 50 + 50 + 2 = 102. Each MouseUp handler puts its button back at exactly
            // these coordinates, so change both places together.
            buttonRemoteSensorSelect00.Location = new System.Drawing.Point(
                                      (int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonRemoteSensorSelect00.Size = new System.Drawing.Size(
                                    (int)(90f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            // An active Sensor[0] shows its kind name and its SensorInfo on two lines. An inactive
            // one shows the 未設定 (not set) placeholder.
            buttonRemoteSensorSelect00.Text = (PDAT_M1Parameter.Sensor[0].Active) ? String.Format(
                "{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[0].Kind),
                PDAT_M1Parameter.Sensor[0].SensorInfo) : "未設定";
            buttonRemoteSensorSelect00.Font = new System.Drawing.Font(
                                              BasicFontName, 8f * MagnifFontSize);
            // The button is disabled when Sensor[0] is inactive. A disabled button receives no
            // mouse events, so an inactive sensor can be neither dragged nor clicked into a slot.
            buttonRemoteSensorSelect00.Enabled = PDAT_M1Parameter.Sensor[0].Active;
            // The handlers work as follows: MouseDown, MouseMove and MouseUp drag the button,
            // MouseHover opens the sensor content panel, MouseLeave removes it, and Click assigns
            // the sensor.
            buttonRemoteSensorSelect00.MouseDown += new MouseEventHandler(
                                             buttonRemoteSensorSelect00_MouseDown);
            buttonRemoteSensorSelect00.MouseMove += new MouseEventHandler(
                                             buttonRemoteSensorSelect00_MouseMove);
            buttonRemoteSensorSelect00.MouseUp += new MouseEventHandler(
                                             buttonRemoteSensorSelect00_MouseUp);
            buttonRemoteSensorSelect00.Click += new EventHandler(
                                             buttonRemoteSensorSelect00_Click);
            buttonRemoteSensorSelect00.MouseLeave += new EventHandler(
                                             buttonRemoteSensorSelect00_MouseLeave);
            buttonRemoteSensorSelect00.MouseHover += new EventHandler(
                                             buttonRemoteSensorSelect00_MouseHover);
        }
        #endregion

        #region-画面クリエイト部Remote、Sensor関連画面のセンサー00ボタン操作

        /// <summary>
        /// Starts a drag of button 0. SelectedSensor becomes 0 on press, before any drop or click
        /// happens, and any earlier drop flag is cleared. The grab point is kept in button
        /// coordinates for MouseMove.
        /// </summary>
        void buttonRemoteSensorSelect00_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 0;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Adding the button to the form's Controls takes it out of the panel, so it can be
            // drawn and moved outside the panel's bounds.
            this.Controls.Add(buttonRemoteSensorSelect00);
            // The button's Location is still relative to the panel, so adding the panel's location
            // converts it to form coordinates. Example at unit scale: a panel at (1086, 0) and a
            // button at (5, 50) give (1091, 50).
            buttonRemoteSensorSelect00.Location = new System.Drawing.Point(
                          panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect00.Location.X,
                          panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect00.Location.Y);
            // Brought to front so the dragged button draws over the panel and over any slot
            // controls beneath it.
            buttonRemoteSensorSelect00.BringToFront();
        }

        /// <summary>
        /// e is relative to the button, which moves with the cursor, so the offset from the grab
        /// point is how far to shift it. Example: grabbed at (10, 20) with the cursor now at (25,
        /// 18), the button moves by (15, -2).
        /// </summary>
        void buttonRemoteSensorSelect00_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
            {
                buttonRemoteSensorSelect00.Location = new System.Drawing.Point(
                   buttonRemoteSensorSelect00.Location.X + e.X - HoldPosX,
                   buttonRemoteSensorSelect00.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag. The button goes back into the panel at its grid place (5, 50), so it
        /// never stays where it was released.
        /// </summary>
        void buttonRemoteSensorSelect00_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;

            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect00);
            buttonRemoteSensorSelect00.Location = new System.Drawing.Point(
                                      (int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonRemoteSensorSelect00.BringToFront();
            // SensorButtonDropped records that a release happened. It is cleared again by the next
            // press, by hovering the panel, by a double-click cancel and by Assign_RemoteSensor.
            SensorButtonDropped = true;
        }

        /// <summary>
        /// Hover is ignored during a drag, so passing over the button while carrying it changes
        /// neither SelectedSensor nor the content panel. Otherwise SelectedSensor is set before
        /// Show_panelRemoteSensorContent is called.
        /// </summary>
        void buttonRemoteSensorSelect00_MouseHover(object sender, EventArgs e)
        {
            if (!(buttonSensorMoving))
            {
                PDAT_M1Parameter.SelectedSensor = 0;
                Show_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// Leaving the button removes whatever content panel the hover opened.
        /// </summary>
        void buttonRemoteSensorSelect00_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }

        /// <summary>
        /// A click picks sensor 0 for the pending slot, stores it through Assign_RemoteSensor and
        /// then closes the picker. If no slot is pending (DestinationSensor -1), nothing is stored,
        /// but ParamChanged is still set.
        /// </summary>
        void buttonRemoteSensorSelect00_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 0;
            Assign_RemoteSensor();
            Dispose_panelRemoteSensorSelect();
        }
        #endregion

        // ---------------------------------------------
        #region<画面クリエイト部センサー01ボタン生成  Remote、Sensor関連の画面クリエイト部リモートセンサー01ボタン生成>

        void Creat_buttonRemoteSensorSelect01()
        {
            // Built the same way as button 0, but for Sensor[1], and placed in the right-hand
            // column at (97, 50).
            if (buttonRemoteSensorSelect01 != null)
            {
                buttonRemoteSensorSelect01.Dispose();
            }

            buttonRemoteSensorSelect01 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect01);
            buttonRemoteSensorSelect01.Location = new System.Drawing.Point(
                                      (int)(97f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonRemoteSensorSelect01.Size = new System.Drawing.Size(
                                       (int)(90f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonRemoteSensorSelect01.Font = new System.Drawing.Font(
                                              BasicFontName, 8f * MagnifFontSize);
            // Enabled and Text both follow Sensor[1].Active. They are set in a different order
            // than for button 0, which makes no difference to the result.
            buttonRemoteSensorSelect01.Enabled = PDAT_M1Parameter.Sensor[1].Active;
            buttonRemoteSensorSelect01.Text = (PDAT_M1Parameter.Sensor[1].Active) ? String.Format(
                "{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[1].Kind),
                PDAT_M1Parameter.Sensor[1].SensorInfo) : "未設定";
            buttonRemoteSensorSelect01.MouseDown += new MouseEventHandler(
                                             buttonRemoteSensorSelect01_MouseDown);
            buttonRemoteSensorSelect01.MouseMove += new MouseEventHandler(
                                             buttonRemoteSensorSelect01_MouseMove);
            buttonRemoteSensorSelect01.MouseUp += new MouseEventHandler(
                                             buttonRemoteSensorSelect01_MouseUp);
            buttonRemoteSensorSelect01.Click += new EventHandler(
                                             buttonRemoteSensorSelect01_Click);
            buttonRemoteSensorSelect01.MouseLeave += new EventHandler(
                                             buttonRemoteSensorSelect01_MouseLeave);
            buttonRemoteSensorSelect01.MouseHover += new EventHandler(
                                             buttonRemoteSensorSelect01_MouseHover);
        }
        #endregion

        #region-画面クリエイト部Remote、Sensor関連画面のセンサー01ボタン操作

        /// <summary>
        /// Same drag start as button 0, with SelectedSensor set to 1. The form location adds the
        /// panel location to this button's panel location, (97, 50) scaled.
        /// </summary>
        void buttonRemoteSensorSelect01_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 1;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteSensorSelect01);
            buttonRemoteSensorSelect01.Location = new System.Drawing.Point(
                          panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect01.Location.X,
                          panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect01.Location.Y);
            buttonRemoteSensorSelect01.BringToFront();
        }

        /// <summary>
        /// Moves the button by the cursor's offset from the grab point, the same way as button 0.
        /// </summary>
        void buttonRemoteSensorSelect01_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
            {
                buttonRemoteSensorSelect01.Location = new System.Drawing.Point(
                   buttonRemoteSensorSelect01.Location.X + e.X - HoldPosX,
                   buttonRemoteSensorSelect01.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Returns the button to (97, 50) in the panel, the same spot
        /// Creat_buttonRemoteSensorSelect01 uses, and sets the drop flag.
        /// </summary>
        void buttonRemoteSensorSelect01_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;

            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect01);
            buttonRemoteSensorSelect01.Location = new System.Drawing.Point(
                                      (int)(97f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonRemoteSensorSelect01.BringToFront();
            SensorButtonDropped = true;
        }
        /// <summary>
        /// Hover selects sensor 1 and opens its content only when no button drag is in progress.
        /// </summary>
        void buttonRemoteSensorSelect01_MouseHover(object sender, EventArgs e)
        {
            if (!(buttonSensorMoving))
            {
                PDAT_M1Parameter.SelectedSensor = 1;
                Show_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// Removes the content panel opened by hovering this button.
        /// </summary>
        void buttonRemoteSensorSelect01_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }

        /// <summary>
        /// Assigns Sensor[1] to the pending slot and closes the picker, the same way as button 0.
        /// </summary>
        void buttonRemoteSensorSelect01_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 1;
            Assign_RemoteSensor();
            Dispose_panelRemoteSensorSelect();
        }
        #endregion

        // ---------------------------------------------
        #region<画面クリエイト部センサー02ボタン生成  Remote、Sensor関連の画面クリエイト部リモートセンサー02ボタン生成>

        void Creat_buttonRemoteSensorSelect02()
        {
            // Builds the button for Sensor[2] at (5, 102), in the second row below button 0.
            if (buttonRemoteSensorSelect02 != null)
            {
                buttonRemoteSensorSelect02.Dispose();
            }

            buttonRemoteSensorSelect02 = new Button();
            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect02);
            buttonRemoteSensorSelect02.Location = new System.Drawing.Point(
                                       (int)(5f * MagnifXMainWindow), (int)(102f * MagnifYMainWindow));
            buttonRemoteSensorSelect02.Size = new System.Drawing.Size(
                                      (int)(90f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            buttonRemoteSensorSelect02.Font = new System.Drawing.Font(
                                              BasicFontName, 8f * MagnifFontSize);
            // Shows the kind name and SensorInfo when Sensor[2] is active, otherwise the not-set
            // placeholder.
            buttonRemoteSensorSelect02.Text = (PDAT_M1Parameter.Sensor[2].Active) ? String.Format(
                "{0}\n{1}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Sensor[2].Kind),
                PDAT_M1Parameter.Sensor[2].SensorInfo) : "未設定";
            // Disabled when Sensor[2] is inactive, so the button then takes no drag, hover or
            // click.
            buttonRemoteSensorSelect02.Enabled = PDAT_M1Parameter.Sensor[2].Active;
            buttonRemoteSensorSelect02.MouseDown += new MouseEventHandler(
                                             buttonRemoteSensorSelect02_MouseDown);
            buttonRemoteSensorSelect02.MouseMove += new MouseEventHandler(
                                             buttonRemoteSensorSelect02_MouseMove);
            buttonRemoteSensorSelect02.MouseUp += new MouseEventHandler(
                                             buttonRemoteSensorSelect02_MouseUp);
            buttonRemoteSensorSelect02.Click += new EventHandler(
                                             buttonRemoteSensorSelect02_Click);
            buttonRemoteSensorSelect02.MouseLeave += new EventHandler(
                                             buttonRemoteSensorSelect02_MouseLeave);
            buttonRemoteSensorSelect02.MouseHover += new EventHandler(
                                             buttonRemoteSensorSelect02_MouseHover);
        }
        #endregion

        #region-画面クリエイト部Remote、Sensor関連画面のセンサー02ボタン操作

        /// <summary>
        /// Drag start for sensor 2: SelectedSensor becomes 2, and the button moves from the panel
        /// to the form with its location converted to form coordinates.
        /// </summary>
        void buttonRemoteSensorSelect02_MouseDown(object sender, MouseEventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 2;
            SensorButtonDropped = false;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            this.Controls.Add(buttonRemoteSensorSelect02);
            buttonRemoteSensorSelect02.Location = new System.Drawing.Point(
                          panelRemoteSensorSelect.Location.X + buttonRemoteSensorSelect02.Location.X,
                          panelRemoteSensorSelect.Location.Y + buttonRemoteSensorSelect02.Location.Y);
            buttonRemoteSensorSelect02.BringToFront();
        }

        /// <summary>
        /// Follows the cursor only while buttonSensorMoving is set by this button's MouseDown.
        /// </summary>
        void buttonRemoteSensorSelect02_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonSensorMoving)
            {
                buttonRemoteSensorSelect02.Location = new System.Drawing.Point(
                   buttonRemoteSensorSelect02.Location.X + e.X - HoldPosX,
                   buttonRemoteSensorSelect02.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Snaps the button back to (5, 102) in the panel; keep this in step with
        /// Creat_buttonRemoteSensorSelect02.
        /// </summary>
        void buttonRemoteSensorSelect02_MouseUp(object sender, MouseEventArgs e)
        {
            buttonSensorMoving = false;

            panelRemoteSensorSelect.Controls.Add(buttonRemoteSensorSelect02);
            buttonRemoteSensorSelect02.Location = new System.Drawing.Point(
                                       (int)(5f * MagnifXMainWindow), (int)(102f * MagnifYMainWindow));
            buttonRemoteSensorSelect02.BringToFront();
            SensorButtonDropped = true;
        }

        /// <summary>
        /// Hover selects sensor 2 and opens its content only when no drag is in progress.
        /// </summary>
        void buttonRemoteSensorSelect02_MouseHover(object sender, EventArgs e)
        {
            if (!(buttonSensorMoving))
            {
                PDAT_M1Parameter.SelectedSensor = 2;
                Show_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// Removes the content panel opened by hovering this button.
        /// </summary>
        void buttonRemoteSensorSelect02_MouseLeave(object sender, EventArgs e)
        {
            Dispose_panelRemoteSensorContent();
        }

        /// <summary>
        /// Assigns Sensor[2] to the pending slot through Assign_RemoteSensor, then closes the
        /// picker.
        /// </summary>
        void buttonRemoteSensorSelect02_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.SelectedSensor = 2;
            Assign_RemoteSensor();
            Dispose_panelRemoteSensorSelect();
        }
        #endregion

    }
}
