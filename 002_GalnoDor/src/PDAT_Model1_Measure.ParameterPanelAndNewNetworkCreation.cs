/*
 * Builds and tears down the parameter screen and a floating, draggable panel used to create a new
 * network, on the measurement form. Init_panelParameter puts the main menu into Parameter mode,
 * reloads every base parameter from the device, and then creates the parameter controls group by
 * group. Dispose_panelParameter disposes those controls and returns the menu to FreeOperation, so
 * the two methods are meant to be called as a pair. On the new-network panel, the mouse handlers
 * share panelMoving, HoldPosX and HoldPosY to drag it, and two radio buttons flip the
 * NewNetworktoBuild and NewNetworkCurrent flags in PDAT_M1Parameter. The node tiles draw one node
 * each from PDAT_M1Parameter.Node whenever they repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    /// <summary>
    /// 測定器　計測画面
    /// </summary>
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// パネルパラメータ
        /// </summary>
        private void Init_panelParameter()
        {
            // The menu switches to Parameter mode before anything is built. Dispose_panelParameter
            // switches it back to FreeOperation as its last step, so every call here should be
            // matched by a later call to that method.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.Parameter);

            // デバイスから読み込む　全項目読み直し
            BaseCommand.Get_BaseParam();

            // Order matters in this list. A child creator that adds its control to a parent panel
            // field, as Creat_labelNewNetworkTitle does with panelNewNetworkCreation, needs that
            // panel to exist first. So each group's panel is created before its title and its
            // children.
            Creat_panelParameter();
            Creat_labelParameterTitle();
            // The frequency group holds fifteen radio buttons, named 2405 through 2475 in steps of
            // 5, followed by three action buttons. Radio buttons in the same container allow only
            // one selection at a time.
            Creat_panelParameterFrequency();
            Creat_labelParameterFrequencyTitle();
            Creat_radioButtonParameterFrequency2405();
            Creat_radioButtonParameterFrequency2410();
            Creat_radioButtonParameterFrequency2415();
            Creat_radioButtonParameterFrequency2420();
            Creat_radioButtonParameterFrequency2425();
            Creat_radioButtonParameterFrequency2430();
            Creat_radioButtonParameterFrequency2435();
            Creat_radioButtonParameterFrequency2440();
            Creat_radioButtonParameterFrequency2445();
            Creat_radioButtonParameterFrequency2450();
            Creat_radioButtonParameterFrequency2455();
            Creat_radioButtonParameterFrequency2460();
            Creat_radioButtonParameterFrequency2465();
            Creat_radioButtonParameterFrequency2470();
            Creat_radioButtonParameterFrequency2475();
            Creat_buttonParameterFrequencyInitialization();
            Creat_buttonParameterFrequencyGetFrequency();
            Creat_buttonParameterFrequencySetFrequency();
            // The channel group uses the same fifteen numbers, but as check boxes, so any number
            // of them can be ticked at once. This differs from the single choice in the frequency
            // group above.
            Creat_panelParameterChannel();
            Creat_labelParameterChannelTitle();
            Creat_checkBoxParameterChannel2405();
            Creat_checkBoxParameterChannel2410();
            Creat_checkBoxParameterChannel2415();
            Creat_checkBoxParameterChannel2420();
            Creat_checkBoxParameterChannel2425();
            Creat_checkBoxParameterChannel2430();
            Creat_checkBoxParameterChannel2435();
            Creat_checkBoxParameterChannel2440();
            Creat_checkBoxParameterChannel2445();
            Creat_checkBoxParameterChannel2450();
            Creat_checkBoxParameterChannel2455();
            Creat_checkBoxParameterChannel2460();
            Creat_checkBoxParameterChannel2465();
            Creat_checkBoxParameterChannel2470();
            Creat_checkBoxParameterChannel2475();
            Creat_buttonParameterChannelGetChannel();
            Creat_buttonParameterChannelSetChannel();
            // The radio-set group is a title plus fifteen labels and a single button, created in
            // that order inside panelParameterRadioSet.
            Creat_panelParameterRadioSet();
            Creat_labelParameterRadioSetTitle();
            Creat_labelParameterRadioSetBaseMACAddress();
            Creat_labelParameterRadioSetBaseName();
            Creat_labelParameterRadioSetCurrentChannel();
            Creat_labelParameterRadioSetDeviceMode();
            Creat_labelParameterRadioSetProtocolMode();
            Creat_labelParameterRadioSetSerialRate();
            Creat_labelParameterRadioSetCurrentPANID();
            Creat_labelParameterRadioSetInitialChannel();
            Creat_labelParameterRadioSetBaseTXPower();
            Creat_labelParameterRadioSetInitialPANID();
            Creat_labelParameterRadioSetLink_Status();
            Creat_labelParameterRadioSetSerialParam();
            Creat_labelParameterRadioSetHardwareVesion();
            Creat_labelParameterRadioSetFirmwareVersion();
            Creat_buttonParameterRadioSetGetBase();
            // The measure-set group creates eight check boxes under its title.
            Creat_panelParameterMeasureSet();
            Creat_labelParameterMeasureSetTitle();
            Creat_checkBoxParameterMeasureSetMessageTipDisp();
            Creat_checkBoxParameterMeasureSetDoAverage();
            Creat_checkBoxParameterMeasureSetMeasureTimeoutEnable();
            Creat_checkBoxParameterMeasureSetSustainPreviousValue();
            Creat_checkBoxParameterMeasureSetDoubleRegistration();
            Creat_checkBoxParameterMeasureSetStreightToMeasure();
            Creat_checkBoxParameterMeasureSetNewnetworkCreation();
            Creat_checkBoxParameterMeasureSetNewADCCoefSet();
            // The alarm-set group mixes check boxes, labels, a node-select combo box and a reset
            // button.
            Creat_panelParameterAlarmSet();
            Creat_labelParameterAlarmSetTitle();
            Creat_checkBoxParameterAlarmSetDoAlarm();
            Creat_checkBoxParameterAlarmSetLargeAlarm();
            Creat_checkBoxParameterAlarmSetNodeAlarm();
            Creat_checkBoxParameterAlarmSetStartAlarm();
            Creat_checkBoxParameterAlarmSetMaintAlarm();
            Creat_labelParameterAlarmSetMaintAlarmLength();
            Creat_checkBoxParameterAlarmSetMasterBeeper();
            Creat_labelParameterAlarmSetMasterBeeper();
            Creat_comboBoxParameterAlarmSetBeeperNodeSelect();
            Creat_checkBoxParameterAlarmSetAlarmKeepOn();
            Creat_buttonParameterAlarmSetResetAlarmCondition();
            // The manager-set panel and its check box are the last controls created.
            // Dispose_panelParameter also handles them last, just before it restores the menu.
            Creat_panelParameterManagerSet();
            Creat_checkBoxParameterManagerSet();
        }

        /// <summary>
        /// パネルパラメータ　解放
        /// </summary>
        private void Dispose_panelParameter()
        {
            // Each field is checked against null because it stays null until its Creat_ method has
            // run once. Disposing a parent control also disposes the controls it contains and
            // removes the parent from its own container. Some of the later calls may therefore
            // reach controls that are already disposed, which Dispose permits. The fields are not
            // cleared, so they keep referring to disposed objects after this method returns.
            if (panelParameter != null)
            {
                panelParameter.Dispose();
            }
            if (labelParameterTitle != null)
            {
                labelParameterTitle.Dispose();
            }
            if (panelParameterFrequency != null)
            {
                panelParameterFrequency.Dispose();
            }
            if (labelParameterFrequencyTitle != null)
            {
                labelParameterFrequencyTitle.Dispose();
            }
            if (radioButtonParameterFrequency2405 != null)
            {
                radioButtonParameterFrequency2405.Dispose();
            }
            if (radioButtonParameterFrequency2410 != null)
            {
                radioButtonParameterFrequency2410.Dispose();
            }
            if (radioButtonParameterFrequency2415 != null)
            {
                radioButtonParameterFrequency2415.Dispose();
            }
            if (radioButtonParameterFrequency2420 != null)
            {
                radioButtonParameterFrequency2420.Dispose();
            }
            if (radioButtonParameterFrequency2425 != null)
            {
                radioButtonParameterFrequency2425.Dispose();
            }
            if (radioButtonParameterFrequency2430 != null)
            {
                radioButtonParameterFrequency2430.Dispose();
            }
            if (radioButtonParameterFrequency2435 != null)
            {
                radioButtonParameterFrequency2435.Dispose();
            }
            if (radioButtonParameterFrequency2440 != null)
            {
                radioButtonParameterFrequency2440.Dispose();
            }
            if (radioButtonParameterFrequency2445 != null)
            {
                radioButtonParameterFrequency2445.Dispose();
            }
            if (radioButtonParameterFrequency2450 != null)
            {
                radioButtonParameterFrequency2450.Dispose();
            }
            if (radioButtonParameterFrequency2455 != null)
            {
                radioButtonParameterFrequency2455.Dispose();
            }
            if (radioButtonParameterFrequency2460 != null)
            {
                radioButtonParameterFrequency2460.Dispose();
            }
            if (radioButtonParameterFrequency2465 != null)
            {
                radioButtonParameterFrequency2465.Dispose();
            }
            if (radioButtonParameterFrequency2470 != null)
            {
                radioButtonParameterFrequency2470.Dispose();
            }
            if (radioButtonParameterFrequency2475 != null)
            {
                radioButtonParameterFrequency2475.Dispose();
            }
            if (buttonParameterFrequencyInitialization != null)
            {
                buttonParameterFrequencyInitialization.Dispose();
            }
            if (buttonParameterFrequencyGetFrequency != null)
            {
                buttonParameterFrequencyGetFrequency.Dispose();
            }
            if (buttonParameterFrequencySetFrequency != null)
            {
                buttonParameterFrequencySetFrequency.Dispose();
            }
            if (panelParameterChannel != null)
            {
                panelParameterChannel.Dispose();
            }
            if (labelParameterChannelTitle != null)
            {
                labelParameterChannelTitle.Dispose();
            }
            if (checkBoxParameterChannel2405 != null)
            {
                checkBoxParameterChannel2405.Dispose();
            }
            if (checkBoxParameterChannel2410 != null)
            {
                checkBoxParameterChannel2410.Dispose();
            }
            if (checkBoxParameterChannel2415 != null)
            {
                checkBoxParameterChannel2415.Dispose();
            }
            if (checkBoxParameterChannel2420 != null)
            {
                checkBoxParameterChannel2420.Dispose();
            }
            if (checkBoxParameterChannel2425 != null)
            {
                checkBoxParameterChannel2425.Dispose();
            }
            if (checkBoxParameterChannel2430 != null)
            {
                checkBoxParameterChannel2430.Dispose();
            }
            if (checkBoxParameterChannel2435 != null)
            {
                checkBoxParameterChannel2435.Dispose();
            }
            if (checkBoxParameterChannel2440 != null)
            {
                checkBoxParameterChannel2440.Dispose();
            }
            if (checkBoxParameterChannel2445 != null)
            {
                checkBoxParameterChannel2445.Dispose();
            }
            if (checkBoxParameterChannel2450 != null)
            {
                checkBoxParameterChannel2450.Dispose();
            }
            if (checkBoxParameterChannel2455 != null)
            {
                checkBoxParameterChannel2455.Dispose();
            }
            if (checkBoxParameterChannel2460 != null)
            {
                checkBoxParameterChannel2460.Dispose();
            }
            if (checkBoxParameterChannel2465 != null)
            {
                checkBoxParameterChannel2465.Dispose();
            }
            if (checkBoxParameterChannel2470 != null)
            {
                checkBoxParameterChannel2470.Dispose();
            }
            if (checkBoxParameterChannel2475 != null)
            {
                checkBoxParameterChannel2475.Dispose();
            }
            if (buttonParameterChannelGetChannel != null)
            {
                buttonParameterChannelGetChannel.Dispose();
            }
            if (buttonParameterChannelSetChannel != null)
            {
                buttonParameterChannelSetChannel.Dispose();
            }
            if (panelParameterRadioSet != null)
            {
                panelParameterRadioSet.Dispose();
            }
            if (labelParameterRadioSetTitle != null)
            {
                labelParameterRadioSetTitle.Dispose();
            }
            if (labelParameterRadioSetBaseMACAddress != null)
            {
                labelParameterRadioSetBaseMACAddress.Dispose();
            }
            if (labelParameterRadioSetBaseName != null)
            {
                labelParameterRadioSetBaseName.Dispose();
            }
            if (labelParameterRadioSetCurrentChannel != null)
            {
                labelParameterRadioSetCurrentChannel.Dispose();
            }
            if (labelParameterRadioSetDeviceMode != null)
            {
                labelParameterRadioSetDeviceMode.Dispose();
            }
            if (labelParameterRadioSetProtocolMode != null)
            {
                labelParameterRadioSetProtocolMode.Dispose();
            }
            if (labelParameterRadioSetSerialRate != null)
            {
                labelParameterRadioSetSerialRate.Dispose();
            }
            if (labelParameterRadioSetCurrentPANID != null)
            {
                labelParameterRadioSetCurrentPANID.Dispose();
            }
            if (labelParameterRadioSetInitialChannel != null)
            {
                labelParameterRadioSetInitialChannel.Dispose();
            }
            if (labelParameterRadioSetBaseTXPower != null)
            {
                labelParameterRadioSetBaseTXPower.Dispose();
            }
            if (labelParameterRadioSetInitialPANID != null)
            {
                labelParameterRadioSetInitialPANID.Dispose();
            }
            if (labelParameterRadioSetLink_Status != null)
            {
                labelParameterRadioSetLink_Status.Dispose();
            }
            if (labelParameterRadioSetSerialParam != null)
            {
                labelParameterRadioSetSerialParam.Dispose();
            }
            if (labelParameterRadioSetHardwareVesion != null)
            {
                labelParameterRadioSetHardwareVesion.Dispose();
            }
            if (labelParameterRadioSetFirmwareVersion != null)
            {
                labelParameterRadioSetFirmwareVersion.Dispose();
            }
            if (buttonParameterRadioSetGetBase != null)
            {
                buttonParameterRadioSetGetBase.Dispose();
            }
            if (panelParameterMeasureSet != null)
            {
                panelParameterMeasureSet.Dispose();
            }
            if (labelParameterMeasureSetTitle != null)
            {
                labelParameterMeasureSetTitle.Dispose();
            }
            if (checkBoxParameterMeasureSetMessageTipDisp != null)
            {
                checkBoxParameterMeasureSetMessageTipDisp.Dispose();
            }
            if (checkBoxParameterMeasureSetDoAverage != null)
            {
                checkBoxParameterMeasureSetDoAverage.Dispose();
            }
            if (checkBoxParameterMeasureSetMeasureTimeoutEnable != null)
            {
                checkBoxParameterMeasureSetMeasureTimeoutEnable.Dispose();
            }
            if (checkBoxParameterMeasureSetSustainPreviousValue != null)
            {
                checkBoxParameterMeasureSetSustainPreviousValue.Dispose();
            }
            if (checkBoxParameterMeasureSetDoubleRegistration != null)
            {
                checkBoxParameterMeasureSetDoubleRegistration.Dispose();
            }
            if (checkBoxParameterMeasureSetStreightToMeasure != null)
            {
                checkBoxParameterMeasureSetStreightToMeasure.Dispose();
            }
            if (checkBoxParameterMeasureSetNewnetworkCreation != null)
            {
                checkBoxParameterMeasureSetNewnetworkCreation.Dispose();
            }
            if (checkBoxParameterMeasureSetNewADCCoefSet != null)
            {
                checkBoxParameterMeasureSetNewADCCoefSet.Dispose();
            }
            if (panelParameterAlarmSet != null)
            {
                panelParameterAlarmSet.Dispose();
            }
            if (labelParameterAlarmSetTitle != null)
            {
                labelParameterAlarmSetTitle.Dispose();
            }
            if (checkBoxParameterAlarmSetDoAlarm != null)
            {
                checkBoxParameterAlarmSetDoAlarm.Dispose();
            }
            if (checkBoxParameterAlarmSetLargeAlarm != null)
            {
                checkBoxParameterAlarmSetLargeAlarm.Dispose();
            }
            if (checkBoxParameterAlarmSetNodeAlarm != null)
            {
                checkBoxParameterAlarmSetNodeAlarm.Dispose();
            }
            if (checkBoxParameterAlarmSetStartAlarm != null)
            {
                checkBoxParameterAlarmSetStartAlarm.Dispose();
            }
            if (checkBoxParameterAlarmSetMaintAlarm != null)
            {
                checkBoxParameterAlarmSetMaintAlarm.Dispose();
            }
            if (labelParameterAlarmSetMaintAlarmLength != null)
            {
                labelParameterAlarmSetMaintAlarmLength.Dispose();
            }
            if (comboBoxParameterAlarmSetMaintAlarmLength != null)
            {
                comboBoxParameterAlarmSetMaintAlarmLength.Dispose();
            }
            if (checkBoxParameterAlarmSetMasterBeeper != null)
            {
                checkBoxParameterAlarmSetMasterBeeper.Dispose();
            }
            if (labelParameterAlarmSetMasterBeeper != null)
            {
                labelParameterAlarmSetMasterBeeper.Dispose();
            }
            if (comboBoxParameterAlarmSetBeeperNodeSelect != null)
            {
                comboBoxParameterAlarmSetBeeperNodeSelect.Dispose();
            }
            if (checkBoxParameterAlarmSetAlarmKeepOn != null)
            {
                checkBoxParameterAlarmSetAlarmKeepOn.Dispose();
            }
            if (buttonParameterAlarmSetResetAlarmCondition != null)
            {
                buttonParameterAlarmSetResetAlarmCondition.Dispose();
            }
            if (panelParameterManagerSet != null)
            {
                panelParameterManagerSet.Dispose();
            }
            if (checkBoxParameterManagerSet != null)
            {
                checkBoxParameterManagerSet.Dispose();
            }
            // The menu goes back to FreeOperation only after all parameter controls are disposed.
            // This reverses the Parameter mode set at the start of Init_panelParameter.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築
        /// </summary>
        private void Creat_panelNewNetworkCreation()
        {
            // Any earlier instance is disposed first, so calling this method again replaces the
            // panel instead of stacking a second one on the form. Every creator in this file
            // follows the same dispose-then-recreate pattern.
            if (panelNewNetworkCreation != null)
            {
                panelNewNetworkCreation.Dispose();
            }
            panelNewNetworkCreation = new Panel();
            this.Controls.Add(panelNewNetworkCreation);
            // Layout values are given at base scale and multiplied by the window magnification,
            // then truncated to int. For example, with MagnifXMainWindow at 1.5 the left edge 140
            // becomes 210 and the width 1000 becomes 1500. With MagnifYMainWindow at 1.25 the top
            // 60 becomes 75 and the height 605 becomes 756.
            panelNewNetworkCreation.Location = new Point((int)(140 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            panelNewNetworkCreation.Size = new Size((int)(1000 * MagnifXMainWindow), (int)(605 * MagnifYMainWindow));
            panelNewNetworkCreation.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            panelNewNetworkCreation.BackColor = Color.FromName("LightSkyBlue");
            panelNewNetworkCreation.BorderStyle = BorderStyle.Fixed3D;
            // The panel is brought to the front after it has been added to the form's Controls. It
            // then draws over the other form controls that share its area.
            panelNewNetworkCreation.BringToFront();
            // Double click closes the panel. Mouse down, move and up together implement dragging
            // through the shared fields panelMoving, HoldPosX and HoldPosY.
            panelNewNetworkCreation.DoubleClick += new EventHandler(panelNewNetworkCreation_DoubleClick);
            panelNewNetworkCreation.MouseUp += new MouseEventHandler(panelNewNetworkCreation_MouseUp);
            panelNewNetworkCreation.MouseMove += new MouseEventHandler(panelNewNetworkCreation_MouseMove);
            panelNewNetworkCreation.MouseDown += new MouseEventHandler(panelNewNetworkCreation_MouseDown);
            panelNewNetworkCreation.Paint += new PaintEventHandler(panelNewNetworkCreation_Paint);
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ペイントイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void panelNewNetworkCreation_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Starts a drag. It remembers where the pointer grabbed the panel, in the panel's own
        /// client coordinates, because MouseEventArgs gives positions relative to the control that
        /// raised the event.
        /// </summary>
        void panelNewNetworkCreation_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        void panelNewNetworkCreation_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving == true)
            {
                // Because e.X and e.Y are relative to the panel, which moves with the pointer, the
                // difference from the grab point is how far the mouse moved since the last step.
                // For example, with the panel at (140,60), a grab at (50,10) and a pointer now at
                // (55,12), the panel moves to (145,62). The grab point is then again at (50,10)
                // inside the panel. These pixel offsets are not scaled by the magnification
                // factors.
                panelNewNetworkCreation.Location = new Point(panelNewNetworkCreation.Location.X + e.X - HoldPosX, panelNewNetworkCreation.Location.Y + e.Y - HoldPosY);
            }
        }
        /// <summary>
        /// Ends the drag. A mouse-up without an earlier mouse-down only sets the flag that is
        /// already false.
        /// </summary>
        void panelNewNetworkCreation_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }
        /// <summary>
        /// A double click anywhere on the panel's own surface, outside its child controls, hands
        /// the teardown to Dispose_panelNewNetworkCreation.
        /// </summary>
        void panelNewNetworkCreation_DoubleClick(object sender, EventArgs e)
        {
            Dispose_panelNewNetworkCreation();
        }
        void Creat_labelNewNetworkTitle()
        {
            if (labelNewNetworkTitle != null)
            {
                labelNewNetworkTitle.Dispose();
            }
            labelNewNetworkTitle = new Label();
            // The label is added to panelNewNetworkCreation, so Creat_panelNewNetworkCreation must
            // have run first. Otherwise the field is null and this line throws a
            // NullReferenceException.
            panelNewNetworkCreation.Controls.Add(this.labelNewNetworkTitle);
            // The title sits at the top left of the panel, at (20,5) before scaling. AutoSize lets
            // the label take the width of its text in the bold font.
            labelNewNetworkTitle.Location = new Point((int)(20 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelNewNetworkTitle.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            labelNewNetworkTitle.AutoSize = true;
            labelNewNetworkTitle.Text = NamelabelNewNetworkTitle;
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ラジオボタンセット1
        /// </summary>
        void Creat_radioButtonNewNetworkNewConfig()
        {
            // The new-config and old-config radio buttons are both placed in
            // panelNewNetworkCreation. Because they share a container, checking one clears the
            // other.
            if (radioButtonNewNetworkNewConfig != null)
            {
                radioButtonNewNetworkNewConfig.Dispose();
            }
            radioButtonNewNetworkNewConfig = new RadioButton();
            panelNewNetworkCreation.Controls.Add(radioButtonNewNetworkNewConfig);
            // Placed at x 800 on the panel's top row, beside the old-config button at x 880.
            radioButtonNewNetworkNewConfig.Location = new Point((int)(800 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            radioButtonNewNetworkNewConfig.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            radioButtonNewNetworkNewConfig.AutoSize = true;
            radioButtonNewNetworkNewConfig.Text = NameradioButtonNewNetworkNewConfig;
            // The starting state comes from NewNetworkCurrent. If it is false, this button starts
            // checked. The old-config button uses the same flag without the negation, so exactly
            // one of the pair starts checked.
            radioButtonNewNetworkNewConfig.Checked = !PDAT_M1Parameter.NewNetworkCurrent;
            // The handler is attached to Click, not CheckedChanged. It therefore runs on every
            // click, including a click on a button that is already selected, and repeats the reset
            // each time.
            radioButtonNewNetworkNewConfig.Click += new EventHandler(radioButtonNewNetworkNewConfig_Click);
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ラジオボタンセット1
        /// </summary>
        void radioButtonNewNetworkNewConfig_Click(object sender, EventArgs e)
        {
            // Choosing a new configuration sets the build flag and clears the
            // current-configuration flag. These are the opposite values to the old-config handler,
            // so the two flags always end up as complements after either click.
            PDAT_M1Parameter.NewNetworktoBuild = true;
            PDAT_M1Parameter.NewNetworkCurrent = false;
            // Tile colours are reset before the loop. The loop then calls Show_panelNewNetworkNode
            // with false for indices 0 through 19, whereas the old-config handler passes true for
            // the same twenty indices.
            Reset_panelNewNetworkNodeBackColor();
            for (int i = 0; i < 20; i++)
            {
                Show_panelNewNetworkNode(i, false);
            }
            // In new-config mode, Again and Cancel are shown and Done is hidden. The old-config
            // handler shows all three. These buttons must already have been created, or the
            // handler throws when it is clicked.
            buttonNewNetworkAgain.Visible = true;
            buttonNewNetworkCancel.Visible = true;
            buttonNewNetworkDone.Visible = false;
        }

        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ラジオボタンセット2
        /// </summary>
        void Creat_radioButtonNewNetworkOldConfig()
        {
            // Same dispose-then-recreate pattern as the new-config button, so there is only ever
            // one instance.
            if (radioButtonNewNetworkOldConfig != null)
            {
                radioButtonNewNetworkOldConfig.Dispose();
            }
            radioButtonNewNetworkOldConfig = new RadioButton();
            panelNewNetworkCreation.Controls.Add(radioButtonNewNetworkOldConfig);
            // Placed 80 units to the right of the new-config button, on the same row.
            radioButtonNewNetworkOldConfig.Location = new Point((int)(880 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            radioButtonNewNetworkOldConfig.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            radioButtonNewNetworkOldConfig.AutoSize = true;
            radioButtonNewNetworkOldConfig.Text = NameradioButtonNewNetworkOldConfig;
            // Checked when NewNetworkCurrent is true, which is the complement of the new-config
            // button's starting state.
            radioButtonNewNetworkOldConfig.Checked = PDAT_M1Parameter.NewNetworkCurrent;
            radioButtonNewNetworkOldConfig.Click += new EventHandler(radioButtonNewNetworkOldConfig_Click);
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ラジオボタンセット2
        /// </summary>
        void radioButtonNewNetworkOldConfig_Click(object sender, EventArgs e)
        {
            // Choosing the existing configuration clears the build flag and sets the
            // current-configuration flag, mirroring the new-config handler.
            PDAT_M1Parameter.NewNetworktoBuild = false;
            PDAT_M1Parameter.NewNetworkCurrent = true;
            // Colours are reset, then all twenty indices 0 through 19 are passed to
            // Show_panelNewNetworkNode with true.
            Reset_panelNewNetworkNodeBackColor();
            for (int i = 0; i < 20; i++)
            {
                Show_panelNewNetworkNode(i, true);
            }
            // All three action buttons are made visible in this mode, including Done, which the
            // new-config handler hides.
            buttonNewNetworkAgain.Visible = true;
            buttonNewNetworkCancel.Visible = true;
            buttonNewNetworkDone.Visible = true;
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード00
        /// </summary>
        private void Creat_panelNewNetworkNode00()
        {
            // The tiles for nodes 00 and 01 are each 199 by 131 at base scale, starting at y 30
            // below the title row. Node 00 starts at x 1, so it ends at x 200, exactly where node
            // 01 begins.
            if (panelNewNetworkNode00 != null)
            {
                panelNewNetworkNode00.Dispose();
            }
            panelNewNetworkNode00 = new Panel();
            panelNewNetworkCreation.Controls.Add(panelNewNetworkNode00);
            panelNewNetworkNode00.BorderStyle = BorderStyle.Fixed3D;
            panelNewNetworkNode00.Location = new Point((int)(1 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            panelNewNetworkNode00.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            panelNewNetworkNode00.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Content is drawn in the Paint handler rather than held in child labels. What a tile
            // shows therefore reflects PDAT_M1Parameter each time the tile repaints.
            panelNewNetworkNode00.Paint += new PaintEventHandler(panelNewNetworkNode00_Paint);
            panelNewNetworkNode00.DoubleClick += new EventHandler(panelNewNetworkNode00_DoubleClick);
            // The tile is created hidden. Its visibility is set later through
            // Show_panelNewNetworkNode from the radio-button handlers.
            panelNewNetworkNode00.Visible = false;
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード00　ダブルクリックイベント
        /// </summary>
        void panelNewNetworkNode00_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード00　色
        /// </summary>
        private void Draw_panelNewNetworkNode00(Graphics g, float FontSize)
        {
            // A tile has three states, checked in this order. If the node does not exist, it shows
            // the not-found text. If the node exists but NewNetworkDone is false, it shows the
            // found text. Only when the network is done does it show the full details.
            if (PDAT_M1Parameter.Node[0].Exist == false)
            {
                g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black
                , 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if(PDAT_M1Parameter.NewNetworkDone == false)
            {
                // The found text is formatted with the one-based node number, so array index 0 is
                // shown as 1. The bold 8-point font does not depend on the FontSize argument.
                g.DrawString(string.Format(NamelabelNewNetworkNodeFound,1), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black
                , 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // The background changes to ColorFound only in the done state. The two earlier states
            // return without touching BackColor, so they keep whatever colour the tile already
            // has.
            panelNewNetworkNode00.BackColor = ColorFound;
            // アドレス
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}",
            PDAT_M1Parameter.Node[0].NetAddress[1],
            PDAT_M1Parameter.Node[0].NetAddress[0]
            ),
            new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            // MAC
            g.DrawString(string.Format("MAC {0}",
            PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[0].MAC)
            ),
            new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // 名称
            g.DrawString(string.Format("名称 {0}",
            PDAT_M1Parameter.Node[0].Name
            ),
            new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            // 測定方法
            g.DrawString(string.Format("測定方法 {0}",
            PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[0].Method)
            ),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            //　センサ１
            g.DrawString(string.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[0].Sensor0.Kind))
            , new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            //　センサ２
            g.DrawString(string.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[0].Sensor1.Kind))
            , new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            //　センサ３
            g.DrawString(string.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[0].Sensor2.Kind))
            , new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード00　ペイントイベント
        /// </summary>
        void panelNewNetworkNode00_Paint(object sender, PaintEventArgs e)
        {
            // Drawing goes through e.Graphics, which is valid only during this event. Changes to
            // the node data appear only after the tile repaints again, for example after it is
            // invalidated.
            Graphics g = e.Graphics;
            // The font size argument is 8. It is scaled by MagnifFontSize inside
            // Draw_panelNewNetworkNode00.
            Draw_panelNewNetworkNode00(g, 8);
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード01
        /// </summary>
        private void Creat_panelNewNetworkNode01()
        {
            // Node 01 uses the same tile layout as node 00, moved to x 200. It also starts hidden
            // and draws its content in its Paint handler.
            if (panelNewNetworkNode01 != null)
            {
                panelNewNetworkNode01.Dispose();
            }
            panelNewNetworkNode01 = new Panel();
            panelNewNetworkCreation.Controls.Add(panelNewNetworkNode01);
            panelNewNetworkNode01.Location = new Point((int)(200 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            panelNewNetworkNode01.Size = new Size((int)(199 * MagnifXMainWindow), (int)(131 * MagnifYMainWindow));
            panelNewNetworkNode01.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            panelNewNetworkNode01.BorderStyle = BorderStyle.Fixed3D;
            panelNewNetworkNode01.Paint += new PaintEventHandler(panelNewNetworkNode01_Paint);
            panelNewNetworkNode01.DoubleClick += new EventHandler(panelNewNetworkNode01_DoubleClick);
            panelNewNetworkNode01.Visible = false;
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード01　ダブルクリックイベント
        /// </summary>
        void panelNewNetworkNode01_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード01　色
        /// </summary>
        private void Draw_panelNewNetworkNode01(Graphics g, float FontSize)
        {
            // The three-state logic is the same as for node 00, but it reads
            // PDAT_M1Parameter.Node[1]. Node must therefore hold at least two entries.
            if (PDAT_M1Parameter.Node[1].Exist == false)
            {
                g.DrawString(NamelabelNewNetworkNodeNotFound, new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black
                , 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            if (PDAT_M1Parameter.NewNetworkDone == false)
            {
                // Index 1 is displayed as node number 2 in the found text.
                g.DrawString(string.Format(NamelabelNewNetworkNodeFound, 2), new Font(BasicFontName, 8 * MagnifFontSize, FontStyle.Bold), Brushes.Black
                , 10 * MagnifXMainWindow, 20 * MagnifYMainWindow);
                return;
            }
            // The background changes only once the network is done, as it does for node 00.
            panelNewNetworkNode01.BackColor = ColorFound;
            // アドレス
            g.DrawString(string.Format("アドレス {0:X2}-{1:X2}",
            PDAT_M1Parameter.Node[1].NetAddress[1],
            PDAT_M1Parameter.Node[1].NetAddress[0]
            ),
            new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 5 * MagnifYMainWindow);
            // MAC
            g.DrawString(string.Format("MAC {0}",
            PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Node[1].MAC)
            ),
            new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 20 * MagnifYMainWindow);
            // 名称
            g.DrawString(string.Format("名称 {0}",
            PDAT_M1Parameter.Node[1].Name
            ),
            new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
            // 測定方法
            g.DrawString(string.Format("測定方法 {0}",
            PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Node[1].Method)
            ),
            new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black
            , 5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
            //　センサ１
            g.DrawString(string.Format("設定センサ１ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[1].Sensor0.Kind))
            , new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 65 * MagnifYMainWindow);
            //　センサ２
            g.DrawString(string.Format("設定センサ２ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[1].Sensor1.Kind))
            , new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 80 * MagnifYMainWindow);
            //　センサ３
            g.DrawString(string.Format("設定センサ３ {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Node[1].Sensor2.Kind))
            , new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, 5 * MagnifXMainWindow, 95 * MagnifYMainWindow);
        }
        /// <summary>
        /// パネルパラメータ　新規ネットワーク構築　ノード01　ペイントイベント
        /// </summary>
        void panelNewNetworkNode01_Paint(object sender, PaintEventArgs e)
        {
            // Passes the paint Graphics and size 8 to the node 01 drawing routine on each repaint.
            Graphics g = e.Graphics;
            // The size 8 is multiplied by MagnifFontSize for every detail line except the method
            // line, which already uses 8 directly, so with this argument all lines match.
            Draw_panelNewNetworkNode01(g, 8);
        }
    }
}
