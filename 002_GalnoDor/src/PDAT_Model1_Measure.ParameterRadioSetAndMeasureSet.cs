/*
 * Builds the radio-settings and measurement-settings controls of the parameter screen at runtime
 * and keeps them in step with the shared parameter store. Each Creat_ method disposes any earlier
 * instance of its control, creates a new one, attaches it to its panel, and places and sizes it by
 * multiplying fixed design coordinates by the window and font magnification factors. The radio
 * labels show values read from PDAT_M1Parameter.RadioSetting through format strings held in
 * PDAT_C1Constant. The fetch button calls BaseCommand.Get_BaseParam, rewrites every radio label
 * from RadioSetting and then calls PDAT_M1FileSystem.RadioSetting_File. The measurement check
 * boxes start from PDAT_M1Parameter.MeasureSetting, write each click back there and raise
 * PDAT_M1Parameter.ParamChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure
    {
        #region"ラジオ設定ラベル"
        /// <summary>
        /// Creates the first row of the radio column, at x 10 and y 50 design units; each following
        /// label sits 20 units lower, ending at 290 for the firmware label. Worked example: with
        /// MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 the point becomes (15, 62), because the
        /// int cast truncates 62.5 toward zero.
        /// </summary>
        private void Creat_labelParameterRadioSetBaseName()
        {
            // Disposing a control also removes it from its parent's Controls collection, so
            // calling this method again replaces the label rather than stacking a second one at
            // the same spot.
            if (labelParameterRadioSetBaseName != null) labelParameterRadioSetBaseName.Dispose();
            labelParameterRadioSetBaseName = new Label();
            // panelParameterRadioSet must already exist when this runs; if it is null, reading its
            // Controls throws a NullReferenceException before the new label is placed.
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetBaseName);
            labelParameterRadioSetBaseName.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            // Font size scales linearly with MagnifFontSize: a factor of 1.25 turns the 8 pt
            // design size into 10 pt. Every radio label and the fetch button share this 8 pt base.
            labelParameterRadioSetBaseName.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            // AutoSize makes the label fit its formatted text, so no Size is set and a longer
            // value widens the label instead of clipping it.
            labelParameterRadioSetBaseName.AutoSize = true;
            // BaseName is passed to String.Format without conversion, so any format specifier
            // inside the constant's placeholder applies to the value's own type.
            labelParameterRadioSetBaseName.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetBaseName, PDAT_M1Parameter.RadioSetting.BaseName);
        }
        /// <summary>
        /// Second row, at y 70 design units, showing the current channel.
        /// </summary>
        private void Creat_labelParameterRadioSetCurrentChannel()
        {
            if (labelParameterRadioSetCurrentChannel != null) labelParameterRadioSetCurrentChannel.Dispose();
            labelParameterRadioSetCurrentChannel = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetCurrentChannel);
            labelParameterRadioSetCurrentChannel.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(70.0f * MagnifYMainWindow));
            labelParameterRadioSetCurrentChannel.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetCurrentChannel.AutoSize = true;
            // CurrentChannel is turned into a string with ToString() before formatting, so a
            // numeric specifier in the constant's placeholder would have no effect on it. The same
            // holds for DeviceMode, ProtocolMode, SerialRate and InitialChannel.
            labelParameterRadioSetCurrentChannel.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetCurrentChannel, PDAT_M1Parameter.RadioSetting.CurrentChannel.ToString());
        }
        /// <summary>
        /// Third row, at y 90, showing DeviceMode through its ToString() text.
        /// </summary>
        private void Creat_labelParameterRadioSetDeviceMode()
        {
            if (labelParameterRadioSetDeviceMode != null) labelParameterRadioSetDeviceMode.Dispose();
            labelParameterRadioSetDeviceMode = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetDeviceMode);
            labelParameterRadioSetDeviceMode.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(90.0f * MagnifYMainWindow));
            labelParameterRadioSetDeviceMode.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetDeviceMode.AutoSize = true;
            labelParameterRadioSetDeviceMode.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetDeviceMode, PDAT_M1Parameter.RadioSetting.DeviceMode.ToString());
        }
        /// <summary>
        /// Fourth row, at y 110, showing ProtocolMode through its ToString() text.
        /// </summary>
        private void Creat_labelParameterRadioSetProtocolMode()
        {
            if (labelParameterRadioSetProtocolMode != null) labelParameterRadioSetProtocolMode.Dispose();
            labelParameterRadioSetProtocolMode = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetProtocolMode);
            labelParameterRadioSetProtocolMode.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(110.0f * MagnifYMainWindow));
            labelParameterRadioSetProtocolMode.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetProtocolMode.AutoSize = true;
            labelParameterRadioSetProtocolMode.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetProtocolMode, PDAT_M1Parameter.RadioSetting.ProtocolMode.ToString());
        }
        /// <summary>
        /// Fifth row, at y 130, showing SerialRate through its ToString() text.
        /// </summary>
        private void Creat_labelParameterRadioSetSerialRate()
        {
            if (labelParameterRadioSetSerialRate != null) labelParameterRadioSetSerialRate.Dispose();
            labelParameterRadioSetSerialRate = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetSerialRate);
            labelParameterRadioSetSerialRate.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(130.0f * MagnifYMainWindow));
            labelParameterRadioSetSerialRate.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetSerialRate.AutoSize = true;
            labelParameterRadioSetSerialRate.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetSerialRate, PDAT_M1Parameter.RadioSetting.SerialRate.ToString());
        }
        /// <summary>
        /// Sixth row, at y 150, showing CurrentPANID.
        /// </summary>
        private void Creat_labelParameterRadioSetCurrentPANID()
        {
            if (labelParameterRadioSetCurrentPANID != null) labelParameterRadioSetCurrentPANID.Dispose();
            labelParameterRadioSetCurrentPANID = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetCurrentPANID);
            labelParameterRadioSetCurrentPANID.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(150.0f * MagnifYMainWindow));
            labelParameterRadioSetCurrentPANID.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetCurrentPANID.AutoSize = true;
            // Element 1 of CurrentPANID becomes format argument {0} and element 0 becomes {1}, so
            // the constant sees the higher-indexed element first. The array needs at least two
            // elements or the indexing throws IndexOutOfRangeException. Both elements are passed
            // unconverted, so numeric specifiers in the constant apply to them.
            labelParameterRadioSetCurrentPANID.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetCurrentPANID, PDAT_M1Parameter.RadioSetting.CurrentPANID[1], PDAT_M1Parameter.RadioSetting.CurrentPANID[0]);
        }
        /// <summary>
        /// Seventh row, at y 170, showing InitialChannel through its ToString() text.
        /// </summary>
        private void Creat_labelParameterRadioSetInitialChannel()
        {
            if (labelParameterRadioSetInitialChannel != null) labelParameterRadioSetInitialChannel.Dispose();
            labelParameterRadioSetInitialChannel = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetInitialChannel);
            labelParameterRadioSetInitialChannel.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(170.0f * MagnifYMainWindow));
            labelParameterRadioSetInitialChannel.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetInitialChannel.AutoSize = true;
            labelParameterRadioSetInitialChannel.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetInitialChannel, PDAT_M1Parameter.RadioSetting.InitialChannel.ToString());
        }
        /// <summary>
        /// Eighth row, at y 190; BaseTXPower is passed unconverted, so numeric specifiers in its
        /// format constant apply to it.
        /// </summary>
        private void Creat_labelParameterRadioSetBaseTXPower()
        {
            if (labelParameterRadioSetBaseTXPower != null) labelParameterRadioSetBaseTXPower.Dispose();
            labelParameterRadioSetBaseTXPower = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetBaseTXPower);
            labelParameterRadioSetBaseTXPower.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(190.0f * MagnifYMainWindow));
            labelParameterRadioSetBaseTXPower.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetBaseTXPower.AutoSize = true;
            labelParameterRadioSetBaseTXPower.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetBaseTXPower, PDAT_M1Parameter.RadioSetting.BaseTXPower);
        }
        /// <summary>
        /// Ninth row, at y 210, showing InitialPANID.
        /// </summary>
        private void Creat_labelParameterRadioSetInitialPANID()
        {
            if (labelParameterRadioSetInitialPANID != null) labelParameterRadioSetInitialPANID.Dispose();
            labelParameterRadioSetInitialPANID = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetInitialPANID);
            labelParameterRadioSetInitialPANID.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(210.0f * MagnifYMainWindow));
            labelParameterRadioSetInitialPANID.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetInitialPANID.AutoSize = true;
            // InitialPANID is split in the same reversed order as CurrentPANID, element 1 first,
            // and likewise needs at least two elements.
            labelParameterRadioSetInitialPANID.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetInitialPANID, PDAT_M1Parameter.RadioSetting.InitialPANID[1], PDAT_M1Parameter.RadioSetting.InitialPANID[0]);
        }

        /// <summary>
        /// Tenth row, at y 230. This row and the three after it (serial parameters, hardware and
        /// firmware) pass their values to String.Format unconverted.
        /// </summary>
        private void Creat_labelParameterRadioSetLink_Status()
        {
            if (labelParameterRadioSetLink_Status != null) labelParameterRadioSetLink_Status.Dispose();
            labelParameterRadioSetLink_Status = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetLink_Status);
            labelParameterRadioSetLink_Status.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(230.0f * MagnifYMainWindow));
            labelParameterRadioSetLink_Status.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetLink_Status.AutoSize = true;
            labelParameterRadioSetLink_Status.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetLink_Status, PDAT_M1Parameter.RadioSetting.Link_Status);
        }
        /// <summary>
        /// Eleventh row, at y 250, showing SerialParam.
        /// </summary>
        private void Creat_labelParameterRadioSetSerialParam()
        {
            if (labelParameterRadioSetSerialParam != null) labelParameterRadioSetSerialParam.Dispose();
            labelParameterRadioSetSerialParam = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetSerialParam);
            labelParameterRadioSetSerialParam.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(250.0f * MagnifYMainWindow));
            labelParameterRadioSetSerialParam.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetSerialParam.AutoSize = true;
            labelParameterRadioSetSerialParam.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetSerialParam, PDAT_M1Parameter.RadioSetting.SerialParam);
        }
        /// <summary>
        /// Twelfth row, at y 270; the field and property names keep the spelling HardwareVesion,
        /// and any reference to them must match it exactly.
        /// </summary>
        private void Creat_labelParameterRadioSetHardwareVesion()
        {
            if (labelParameterRadioSetHardwareVesion != null) labelParameterRadioSetHardwareVesion.Dispose();
            labelParameterRadioSetHardwareVesion = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetHardwareVesion);
            labelParameterRadioSetHardwareVesion.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(270.0f * MagnifYMainWindow));
            labelParameterRadioSetHardwareVesion.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetHardwareVesion.AutoSize = true;
            labelParameterRadioSetHardwareVesion.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetHardwareVesion, PDAT_M1Parameter.RadioSetting.HardwareVesion);
        }
        /// <summary>
        /// Last row, at y 290; the fetch button occupies the same vertical band at y 285, placed to
        /// the right at x 240.
        /// </summary>
        private void Creat_labelParameterRadioSetFirmwareVersion()
        {
            if (labelParameterRadioSetFirmwareVersion != null) labelParameterRadioSetFirmwareVersion.Dispose();
            labelParameterRadioSetFirmwareVersion = new Label();
            this.panelParameterRadioSet.Controls.Add(this.labelParameterRadioSetFirmwareVersion);
            labelParameterRadioSetFirmwareVersion.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(290.0f * MagnifYMainWindow));
            labelParameterRadioSetFirmwareVersion.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            labelParameterRadioSetFirmwareVersion.AutoSize = true;
            labelParameterRadioSetFirmwareVersion.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetFirmwareVersion, PDAT_M1Parameter.RadioSetting.FirmwareVersion);
        }

        /// <summary>
        /// Creates the fetch button at the lower right of the radio panel, spanning x 240 to 315
        /// and y 285 to 310 design units. Unlike the labels its size is fixed and scaled: 75 by 25
        /// at magnifications 1.5 and 1.25 becomes 112 by 31 pixels after truncation.
        /// </summary>
        private void Creat_buttonParameterRadioSetGetBase()
        {
            // The old button is disposed together with its Click subscription, and the new button
            // subscribes once at the end of this method, so each click runs the handler exactly
            // once even after repeated creation.
            if (buttonParameterRadioSetGetBase != null) buttonParameterRadioSetGetBase.Dispose();
            buttonParameterRadioSetGetBase = new Button();
            this.panelParameterRadioSet.Controls.Add(this.buttonParameterRadioSetGetBase);
            buttonParameterRadioSetGetBase.Location = new Point((int)(240.0f * MagnifXMainWindow), (int)(285.0f * MagnifYMainWindow));
            buttonParameterRadioSetGetBase.Size = new System.Drawing.Size((int)(75.0f * MagnifXMainWindow), (int)(25.0f * MagnifYMainWindow));
            buttonParameterRadioSetGetBase.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            // FlatAppearance border settings only take effect when FlatStyle is Flat or Popup, so
            // this assignment is what makes the green 2-pixel border visible.
            buttonParameterRadioSetGetBase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonParameterRadioSetGetBase.FlatAppearance.BorderSize = 2;
            buttonParameterRadioSetGetBase.FlatAppearance.BorderColor = Color.FromName("Green");
            // The caption is a fixed literal, unlike the measurement controls, which take their
            // text from Name fields.
            buttonParameterRadioSetGetBase.Text = "取得";
            buttonParameterRadioSetGetBase.Click += new System.EventHandler(buttonParameterRadioSetGetBase_Click);
        }
        /// <summary>
        /// Every radio label field, including the MAC address label, is dereferenced here, so all
        /// of them must have been created before the button can be clicked; a null field throws a
        /// NullReferenceException partway through the refresh.
        /// </summary>
        private void buttonParameterRadioSetGetBase_Click(object sender, EventArgs e)
        {
            // The fetch runs synchronously on the UI thread before any label is touched. The
            // labels below read RadioSetting only after it returns, so they show whatever values
            // it left there.
            BaseCommand.Get_BaseParam();
            // The MAC address is formatted from the result of PDAT_C1Constant.EnumName_MAC applied
            // to BaseMACAddress, not from the raw value.
            labelParameterRadioSetBaseMACAddress.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetBaseMACAddress, PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.RadioSetting.BaseMACAddress));
            // The remaining lines repeat the format calls of the Creat_ methods argument for
            // argument. A change to one label's arguments needs the same change here, or the text
            // shown at creation and after a fetch will differ.
            labelParameterRadioSetBaseName.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetBaseName, PDAT_M1Parameter.RadioSetting.BaseName);
            labelParameterRadioSetCurrentChannel.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetCurrentChannel, PDAT_M1Parameter.RadioSetting.CurrentChannel.ToString());
            labelParameterRadioSetDeviceMode.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetDeviceMode, PDAT_M1Parameter.RadioSetting.DeviceMode.ToString());
            labelParameterRadioSetProtocolMode.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetProtocolMode, PDAT_M1Parameter.RadioSetting.ProtocolMode.ToString());
            labelParameterRadioSetSerialRate.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetSerialRate, PDAT_M1Parameter.RadioSetting.SerialRate.ToString());
            // The reversed element order of the PANID arrays is kept here, matching the creation
            // methods.
            labelParameterRadioSetCurrentPANID.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetCurrentPANID, PDAT_M1Parameter.RadioSetting.CurrentPANID[1], PDAT_M1Parameter.RadioSetting.CurrentPANID[0]);
            labelParameterRadioSetInitialChannel.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetInitialChannel, PDAT_M1Parameter.RadioSetting.InitialChannel.ToString());
            labelParameterRadioSetBaseTXPower.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetBaseTXPower, PDAT_M1Parameter.RadioSetting.BaseTXPower);
            labelParameterRadioSetInitialPANID.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetInitialPANID, PDAT_M1Parameter.RadioSetting.InitialPANID[1], PDAT_M1Parameter.RadioSetting.InitialPANID[0]);

            // The last four rows are refreshed with unconverted values, as at creation.
            labelParameterRadioSetLink_Status.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetLink_Status, PDAT_M1Parameter.RadioSetting.Link_Status);
            labelParameterRadioSetSerialParam.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetSerialParam, PDAT_M1Parameter.RadioSetting.SerialParam);
            labelParameterRadioSetHardwareVesion.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetHardwareVesion, PDAT_M1Parameter.RadioSetting.HardwareVesion);
            labelParameterRadioSetFirmwareVersion.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.FormatlabelParameterRadioSetFirmwareVersion, PDAT_M1Parameter.RadioSetting.FirmwareVersion);

            // This call runs last, after both the fetch and the label refresh; if Get_BaseParam or
            // any label update throws, it is never reached.
            PDAT_M1FileSystem.RadioSetting_File(false);
        }
        #endregion

        #region"測定設定"
        /// <summary>
        /// Creates the measurement section inside panelParameter, starting 195 design units down
        /// and measuring 349 by 190, sized to hold the title and the check-box column.
        /// </summary>
        private void Creat_panelParameterMeasureSet()
        {
            // Disposing a panel also disposes its child controls. After this panel is recreated,
            // the title and every check box must be recreated too; their Creat_ methods dispose
            // the stale fields again first, which Dispose tolerates.
            if (panelParameterMeasureSet != null) panelParameterMeasureSet.Dispose();
            panelParameterMeasureSet = new Panel();
            this.panelParameter.Controls.Add(this.panelParameterMeasureSet);
            panelParameterMeasureSet.Location = new Point((int)(0.0f * MagnifXMainWindow), (int)(195.0f * MagnifYMainWindow));
            panelParameterMeasureSet.Size = new System.Drawing.Size((int)(349.0f * MagnifXMainWindow), (int)(190.0f * MagnifYMainWindow));
            panelParameterMeasureSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // BringToFront moves the panel to the top of panelParameter's z-order, so it draws
            // over any sibling that overlaps its area.
            panelParameterMeasureSet.BringToFront();
            // Mouse events go to the control under the pointer and do not bubble to the parent.
            // Wiring panelParameter's own handlers here makes double-click and mouse down, move
            // and up behave the same over this sub-panel as over the outer panel.
            panelParameterMeasureSet.DoubleClick += new System.EventHandler(this.panelParameter_DoubleClick);
            panelParameterMeasureSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelParameter_MouseUp);
            panelParameterMeasureSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelParameter_MouseMove);
            panelParameterMeasureSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelParameter_MouseDown);
        }

        /// <summary>
        /// Title of the measurement section at (5, 5), drawn at a 10 pt bold base size so it stands
        /// apart from the 8 pt controls below.
        /// </summary>
        private void Creat_labelParameterMeasureSetTitle()
        {
            if (labelParameterMeasureSetTitle != null) labelParameterMeasureSetTitle.Dispose();
            labelParameterMeasureSetTitle = new Label();
            this.panelParameterMeasureSet.Controls.Add(this.labelParameterMeasureSetTitle);
            labelParameterMeasureSetTitle.Location = new Point((int)(5.0f * MagnifXMainWindow), (int)(5.0f * MagnifYMainWindow));
            labelParameterMeasureSetTitle.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 10.0f, FontStyle.Bold);
            labelParameterMeasureSetTitle.AutoSize = true;
            labelParameterMeasureSetTitle.Text = NamelabelParameterMeasureSetTitle;
        }

        /// <summary>
        /// First check box, at y 30; the column continues every 20 design units down to 170, all at
        /// x 10 with the 8 pt base font.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetMessageTipDisp()
        {
            if (checkBoxParameterMeasureSetMessageTipDisp != null) checkBoxParameterMeasureSetMessageTipDisp.Dispose();
            checkBoxParameterMeasureSetMessageTipDisp = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetMessageTipDisp);
            checkBoxParameterMeasureSetMessageTipDisp.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(30.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetMessageTipDisp.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetMessageTipDisp.Text = NamecheckBoxParameterMeasureSetMessageTipDisp;
            checkBoxParameterMeasureSetMessageTipDisp.AutoSize = true;
            // Checked is assigned before the Click handler is attached, and setting Checked in
            // code raises CheckedChanged but not Click. Loading the stored value therefore never
            // marks the parameters as changed.
            checkBoxParameterMeasureSetMessageTipDisp.Checked = PDAT_M1Parameter.MeasureSetting.MessageTipDisp;
            checkBoxParameterMeasureSetMessageTipDisp.Click += new System.EventHandler(this.checkBoxParameterMeasureSetMessageTipDisp_Click);
        }

        /// <summary>
        /// With the default AutoCheck, a CheckBox toggles Checked before raising Click, so this
        /// handler reads the new state: a click on an unchecked box stores true.
        /// </summary>
        private void checkBoxParameterMeasureSetMessageTipDisp_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.MeasureSetting.MessageTipDisp = checkBoxParameterMeasureSetMessageTipDisp.Checked;
            // ParamChanged is set on every click, even when two clicks restore the original value;
            // it records that a click happened, not that the value differs.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Second check box, at y 50, mirroring MeasureSetting.DoAverage in both directions.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetDoAverage()
        {
            if (checkBoxParameterMeasureSetDoAverage != null) checkBoxParameterMeasureSetDoAverage.Dispose();
            checkBoxParameterMeasureSetDoAverage = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetDoAverage);
            checkBoxParameterMeasureSetDoAverage.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(50.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetDoAverage.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetDoAverage.Text = NamecheckBoxParameterMeasureSetDoAverage;
            checkBoxParameterMeasureSetDoAverage.AutoSize = true;
            checkBoxParameterMeasureSetDoAverage.Checked = PDAT_M1Parameter.MeasureSetting.DoAverage;
            checkBoxParameterMeasureSetDoAverage.Click += new System.EventHandler(this.checkBoxParameterMeasureSetDoAverage_Click);
        }

        /// <summary>
        /// Same write-back rule as the first check box: store the toggled state, then mark the
        /// parameters changed.
        /// </summary>
        private void checkBoxParameterMeasureSetDoAverage_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.MeasureSetting.DoAverage = checkBoxParameterMeasureSetDoAverage.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Third check box, at y 70, mirroring MeasureSetting.MeasureTimeoutEnable.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetMeasureTimeoutEnable()
        {
            if (checkBoxParameterMeasureSetMeasureTimeoutEnable != null) checkBoxParameterMeasureSetMeasureTimeoutEnable.Dispose();
            checkBoxParameterMeasureSetMeasureTimeoutEnable = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetMeasureTimeoutEnable);
            checkBoxParameterMeasureSetMeasureTimeoutEnable.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(70.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetMeasureTimeoutEnable.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetMeasureTimeoutEnable.Text = NamecheckBoxParameterMeasureSetMeasureTimeoutEnable;
            checkBoxParameterMeasureSetMeasureTimeoutEnable.AutoSize = true;
            checkBoxParameterMeasureSetMeasureTimeoutEnable.Checked = PDAT_M1Parameter.MeasureSetting.MeasureTimeoutEnable;
            checkBoxParameterMeasureSetMeasureTimeoutEnable.Click += new System.EventHandler(this.checkBoxParameterMeasureSetMeasureTimeoutEnable_Click);
        }

        /// <summary>
        /// Stores the toggled timeout flag and marks the parameters changed.
        /// </summary>
        private void checkBoxParameterMeasureSetMeasureTimeoutEnable_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.MeasureSetting.MeasureTimeoutEnable = checkBoxParameterMeasureSetMeasureTimeoutEnable.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Fourth check box, at y 90, mirroring MeasureSetting.SustainPreviousValue.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetSustainPreviousValue()
        {
            if (checkBoxParameterMeasureSetSustainPreviousValue != null) checkBoxParameterMeasureSetSustainPreviousValue.Dispose();
            checkBoxParameterMeasureSetSustainPreviousValue = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetSustainPreviousValue);
            checkBoxParameterMeasureSetSustainPreviousValue.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(90.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetSustainPreviousValue.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetSustainPreviousValue.Text = NamecheckBoxParameterMeasureSetSustainPreviousValue;
            checkBoxParameterMeasureSetSustainPreviousValue.AutoSize = true;
            checkBoxParameterMeasureSetSustainPreviousValue.Checked = PDAT_M1Parameter.MeasureSetting.SustainPreviousValue;
            checkBoxParameterMeasureSetSustainPreviousValue.Click += new System.EventHandler(this.checkBoxParameterMeasureSetSustainPreviousValue_Click);
        }

        /// <summary>
        /// Stores the toggled flag and marks the parameters changed.
        /// </summary>
        private void checkBoxParameterMeasureSetSustainPreviousValue_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.MeasureSetting.SustainPreviousValue = checkBoxParameterMeasureSetSustainPreviousValue.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Fifth check box, at y 110, mirroring MeasureSetting.DoubleRegistration.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetDoubleRegistration()
        {
            if (checkBoxParameterMeasureSetDoubleRegistration != null) checkBoxParameterMeasureSetDoubleRegistration.Dispose();
            checkBoxParameterMeasureSetDoubleRegistration = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetDoubleRegistration);
            checkBoxParameterMeasureSetDoubleRegistration.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(110.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetDoubleRegistration.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetDoubleRegistration.Text = NamecheckBoxParameterMeasureSetDoubleRegistration;
            checkBoxParameterMeasureSetDoubleRegistration.AutoSize = true;
            checkBoxParameterMeasureSetDoubleRegistration.Checked = PDAT_M1Parameter.MeasureSetting.DoubleRegistration;
            checkBoxParameterMeasureSetDoubleRegistration.Click += new System.EventHandler(this.checkBoxParameterMeasureSetDoubleRegistration_Click);
        }

        /// <summary>
        /// Stores the toggled flag and marks the parameters changed.
        /// </summary>
        private void checkBoxParameterMeasureSetDoubleRegistration_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.MeasureSetting.DoubleRegistration = checkBoxParameterMeasureSetDoubleRegistration.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Sixth check box, at y 130, mirroring MeasureSetting.StreightToMeasure; the property
        /// keeps that spelling.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetStreightToMeasure()
        {
            if (checkBoxParameterMeasureSetStreightToMeasure != null) checkBoxParameterMeasureSetStreightToMeasure.Dispose();
            checkBoxParameterMeasureSetStreightToMeasure = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetStreightToMeasure);
            checkBoxParameterMeasureSetStreightToMeasure.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(130.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetStreightToMeasure.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetStreightToMeasure.Text = NamecheckBoxParameterMeasureSetStreightToMeasure;
            checkBoxParameterMeasureSetStreightToMeasure.AutoSize = true;
            checkBoxParameterMeasureSetStreightToMeasure.Checked = PDAT_M1Parameter.MeasureSetting.StreightToMeasure;
            checkBoxParameterMeasureSetStreightToMeasure.Click += new System.EventHandler(this.checkBoxParameterMeasureSetStreightToMeasure_Click);
        }

        /// <summary>
        /// Stores the toggled flag and marks the parameters changed.
        /// </summary>
        private void checkBoxParameterMeasureSetStreightToMeasure_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.MeasureSetting.StreightToMeasure = checkBoxParameterMeasureSetStreightToMeasure.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Seventh check box, at y 150. Unlike the others, its state is neither loaded from nor
        /// written to MeasureSetting; it only drives a menu item.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetNewnetworkCreation()
        {
            if (checkBoxParameterMeasureSetNewnetworkCreation != null) checkBoxParameterMeasureSetNewnetworkCreation.Dispose();
            checkBoxParameterMeasureSetNewnetworkCreation = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetNewnetworkCreation);
            checkBoxParameterMeasureSetNewnetworkCreation.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(150.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetNewnetworkCreation.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetNewnetworkCreation.Text = NamecheckBoxParameterMeasureSetNewnetworkCreation;
            checkBoxParameterMeasureSetNewnetworkCreation.AutoSize = true;
            // Always starts unchecked on each creation, whatever visibility
            // toolStripMenuItemNewNetworkCreation currently has.
            checkBoxParameterMeasureSetNewnetworkCreation.Checked = false;
            checkBoxParameterMeasureSetNewnetworkCreation.Click += new System.EventHandler(this.checkBoxParameterMeasureSetNewnetworkCreation_Click);
        }

        /// <summary>
        /// Checking the box shows the menu item and then calls Dispose_panelParameter. Unchecking
        /// only hides the item and leaves the panel open. ParamChanged is not touched on either
        /// path.
        /// </summary>
        private void checkBoxParameterMeasureSetNewnetworkCreation_Click(object sender, EventArgs e)
        {
            toolStripMenuItemNewNetworkCreation.Visible = checkBoxParameterMeasureSetNewnetworkCreation.Checked;
            if (toolStripMenuItemNewNetworkCreation.Visible) Dispose_panelParameter();
        }

 
        /// <summary>
        /// Last row, at y 170. The box is created hidden and unchecked, so it takes no clicks until
        /// something sets Visible to true; its Click subscription is already in place for that
        /// moment.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSetNewADCCoefSet()
        {
            if (checkBoxParameterMeasureSetNewADCCoefSet != null) checkBoxParameterMeasureSetNewADCCoefSet.Dispose();
            checkBoxParameterMeasureSetNewADCCoefSet = new CheckBox();
            this.panelParameterMeasureSet.Controls.Add(this.checkBoxParameterMeasureSetNewADCCoefSet);
            checkBoxParameterMeasureSetNewADCCoefSet.Location = new Point((int)(10.0f * MagnifXMainWindow), (int)(170.0f * MagnifYMainWindow));
            checkBoxParameterMeasureSetNewADCCoefSet.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8.0f);
            checkBoxParameterMeasureSetNewADCCoefSet.Text = NamecheckBoxParameterMeasureSetNewADCCoefSet;
            checkBoxParameterMeasureSetNewADCCoefSet.AutoSize = true;
            checkBoxParameterMeasureSetNewADCCoefSet.Checked = false;
            checkBoxParameterMeasureSetNewADCCoefSet.Visible = false;
            checkBoxParameterMeasureSetNewADCCoefSet.Click += new System.EventHandler(this.checkBoxParameterMeasureSetNewADCCoefSet_Click);
        }
        #endregion

    }
}
