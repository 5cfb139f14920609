using System;

using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;

namespace PDAT_Model1_Enter
{
public partial class PDAT_Model1_Enter : Form
{
#region Function<Parameter>

    #region Parameter<フォームパラメータ>

    /// <summary>
    /// Commits the inline maintenance-alarm length editor on double-click: it parses the box text,
    /// stores it in PDAT_E1Parameter.AlarmSetting when it is a valid integer, refreshes the
    /// checkbox caption from the stored setting and then disposes the editor so only the checkbox
    /// remains.
    /// </summary>
    private void textBoxParameterAlarmMaintAlarmLength_DoubleClick(Object sender, System.EventArgs e)
    {
        // Starts at zero but only reaches the setting when TryParse succeeds, so a failed parse
        // never writes this zero.
        int l_Integer = 0;

        // Text such as "abc", "" or "99999999999" (beyond int range) fails the parse, which leaves
        // MaintAlarmLength at its earlier value; "30" stores 30.
        if (int.TryParse(textBoxParameterAlarmMaintAlarmLength.Text, out l_Integer) == true)
        {
            PDAT_E1Parameter.AlarmSetting.MaintAlarmLength = l_Integer;
        }

        // The caption is rebuilt whether or not the parse succeeded, so it always shows the stored
        // length. With MaintAlarm on and a length of 30 it becomes the format string filled with
        // 30; with MaintAlarm off it is the plain name and the length is not shown.
        checkBoxParameterAlarmMaintAlarm.Text = PDAT_E1Parameter.AlarmSetting.MaintAlarm == true ?
            string.Format(FormatcheckBoxParameterAlarmMaintAlarm, PDAT_E1Parameter.AlarmSetting.MaintAlarmLength) :
            NamecheckBoxParameterAlarmMaintAlarm;

        // Disposing also removes the box from its parent's control collection, which closes the
        // editor; the field keeps a reference to a disposed control.
        textBoxParameterAlarmMaintAlarmLength.Dispose();
    }

    /// <summary>
    /// Every Creat_ method here follows one pattern: dispose any earlier instance, build a fresh
    /// control, add it to its parent panel, then lay it out. Calling one again replaces the control
    /// rather than stacking a second copy on top.
    /// </summary>
    private void Creat_checkBoxParameterAlarmSetContinuous()
    {
        // Disposing the old control detaches it from its parent, so the new one added below is the
        // only one on the panel.
        if (checkBoxParameterAlarmSetContinuous != null)
        {
            checkBoxParameterAlarmSetContinuous.Dispose();
        }

        // The event handler is attached only to this new instance, so repeated calls never attach
        // the click handler twice to one control.
        checkBoxParameterAlarmSetContinuous = new CheckBox();
        panelParameterAlarm.Controls.Add(checkBoxParameterAlarmSetContinuous);

        // Design-time coordinates are multiplied by the window scale factors and truncated by the
        // int cast; with MagnifYEnterWindow at 1.5, y = 130 × 1.5 = 195.
        checkBoxParameterAlarmSetContinuous.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(130f * MagnifYEnterWindow));
        // The font size is scaled by its own factor, independent of the X and Y scales used for
        // position.
        checkBoxParameterAlarmSetContinuous.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        checkBoxParameterAlarmSetContinuous.AutoSize = true;
        checkBoxParameterAlarmSetContinuous.Text = NamecheckBoxParameterAlarmSetContinuous;
        checkBoxParameterAlarmSetContinuous.Checked = false;
        // The checkbox always starts unchecked on each rebuild; any earlier checked state is lost
        // with the disposed instance.
        checkBoxParameterAlarmSetContinuous.Click += new System.EventHandler(checkBoxParameterAlarmSetContinuous_Click);
    }

    private void checkBoxParameterAlarmSetContinuous_Click(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Three preset buttons share one column at x = 241 and are spaced 40 units apart (y = 25, 65,
    /// 105), each 70 × 30 before scaling; they differ only by border colour, caption and handler.
    /// </summary>
    private void Creat_buttonParameterAlarmSetStandard()
    {
        if (buttonParameterAlarmSetStandard != null)
        {
            buttonParameterAlarmSetStandard.Dispose();
        }

        buttonParameterAlarmSetStandard = new Button();
        panelParameterAlarm.Controls.Add(buttonParameterAlarmSetStandard);

        // With MagnifXEnterWindow at 2.0 the button starts at x = 482 and is 140 wide, so it stays
        // within a 321-unit panel scaled the same way (642 wide).
        buttonParameterAlarmSetStandard.Location = new System.Drawing.Point((int)(241f * MagnifXEnterWindow), (int)(25f * MagnifYEnterWindow));
        buttonParameterAlarmSetStandard.Size = new Size((int)(70f * MagnifXEnterWindow), (int)(30f * MagnifYEnterWindow));
        buttonParameterAlarmSetStandard.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold);
        buttonParameterAlarmSetStandard.FlatStyle = FlatStyle.Flat;
        buttonParameterAlarmSetStandard.FlatAppearance.BorderSize = 2;
        // The flat style with a 2-pixel coloured border is what tells the presets apart visually;
        // here the border is green.
        buttonParameterAlarmSetStandard.FlatAppearance.BorderColor = Color.FromName("Green");
        buttonParameterAlarmSetStandard.Text = "標準的";
        buttonParameterAlarmSetStandard.Click += new System.EventHandler(buttonParameterAlarmSetStandard_Click);
    }

    private void buttonParameterAlarmSetStandard_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Same layout as the green preset, one row lower at y = 65, with a yellow border.
    /// </summary>
    private void Creat_buttonParameterAlarmSetDailyWork()
    {
        if (buttonParameterAlarmSetDailyWork != null)
        {
            buttonParameterAlarmSetDailyWork.Dispose();
        }

        buttonParameterAlarmSetDailyWork = new Button();
        panelParameterAlarm.Controls.Add(buttonParameterAlarmSetDailyWork);

        // Only the Y coordinate differs from the neighbouring presets; changing the 40-unit
        // spacing means changing all three.
        buttonParameterAlarmSetDailyWork.Location = new System.Drawing.Point((int)(241f * MagnifXEnterWindow), (int)(65f * MagnifYEnterWindow));
        buttonParameterAlarmSetDailyWork.Size = new Size((int)(70f * MagnifXEnterWindow), (int)(30f * MagnifYEnterWindow));
        buttonParameterAlarmSetDailyWork.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold);
        buttonParameterAlarmSetDailyWork.FlatStyle = FlatStyle.Flat;
        buttonParameterAlarmSetDailyWork.FlatAppearance.BorderSize = 2;
        buttonParameterAlarmSetDailyWork.FlatAppearance.BorderColor = Color.FromName("Yellow");
        buttonParameterAlarmSetDailyWork.Text = "日常用";
        buttonParameterAlarmSetDailyWork.Click += new System.EventHandler(buttonParameterAlarmSetDailyWork_Click);
    }

    private void buttonParameterAlarmSetDailyWork_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Bottom preset of the column at y = 105 with a red border.
    /// </summary>
    private void Creat_buttonParameterAlarmSetInstall()
    {
        if (buttonParameterAlarmSetInstall != null)
        {
            buttonParameterAlarmSetInstall.Dispose();
        }

        buttonParameterAlarmSetInstall = new Button();
        panelParameterAlarm.Controls.Add(buttonParameterAlarmSetInstall);

        // Ends at y = 105 + 30 = 135 before scaling, which is level with the continuous checkbox
        // row at y = 130 on the left.
        buttonParameterAlarmSetInstall.Location = new System.Drawing.Point((int)(241f * MagnifXEnterWindow), (int)(105f * MagnifYEnterWindow));
        buttonParameterAlarmSetInstall.Size = new Size((int)(70f * MagnifXEnterWindow), (int)(30f * MagnifYEnterWindow));
        buttonParameterAlarmSetInstall.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold);
        buttonParameterAlarmSetInstall.FlatStyle = FlatStyle.Flat;
        buttonParameterAlarmSetInstall.FlatAppearance.BorderSize = 2;
        buttonParameterAlarmSetInstall.FlatAppearance.BorderColor = Color.FromName("Red");
        buttonParameterAlarmSetInstall.Text = "試験用";
        buttonParameterAlarmSetInstall.Click += new System.EventHandler(buttonParameterAlarmSetInstall_Click);
    }

    private void buttonParameterAlarmSetInstall_Click(object sender, System.EventArgs e)
    {
    }

    #region ParameterBase

    /// <summary>
    /// Builds the read-only panel that shows the base unit's radio settings. It must run after
    /// panelParameter exists and before any label creator below, because those labels add
    /// themselves to this panel.
    /// </summary>
    private void Creat_panelParameterBase()
    {
        if (panelParameterBase != null)
        {
            panelParameterBase.Dispose();
        }

        panelParameterBase = new Panel();
        // Rebuilding this panel disposes it together with every child label, so the label creators
        // must be run again afterwards to repopulate it.
        panelParameter.Controls.Add(panelParameterBase);

        // Placed at x = 642, i.e. two 321-wide columns to the right, so it sits beside the earlier
        // panels; the auto-lot panel continues at 963.
        panelParameterBase.Location = new System.Drawing.Point((int)(642f * MagnifXEnterWindow), (int)(30f * MagnifYEnterWindow));
        panelParameterBase.Size = new Size((int)(321f * MagnifXEnterWindow), (int)(250f * MagnifYEnterWindow));
        panelParameterBase.BorderStyle = BorderStyle.Fixed3D;
        // The labels run down to y = 290 while the panel is only 250 high, so AutoScroll adds a
        // scroll bar to reach the lower rows.
        panelParameterBase.AutoScroll = true;
        panelParameterBase.BackColor = Color.FromName("LightGray");
        // Both mouse handlers are bound on every rebuild of the panel; the new instance receives
        // them once.
        panelParameterBase.DoubleClick += new System.EventHandler(panelParameterBase_DoubleClick);
        panelParameterBase.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterBase_MouseClick);
    }

    private void panelParameterBase_MouseClick(object sender, MouseEventArgs e)
    {
    }

    private void panelParameterBase_DoubleClick(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// The title uses a 10-point bold font, larger than the 8-point setting rows beneath it.
    /// </summary>
    private void Creat_labelParameterBaseTitle()
    {
        if (labelParameterBaseTitle != null)
        {
            labelParameterBaseTitle.Dispose();
        }

        labelParameterBaseTitle = new Label();
        // Adds to panelParameterBase, so that panel must already exist; otherwise this line
        // dereferences null.
        panelParameterBase.Controls.Add(labelParameterBaseTitle);

        labelParameterBaseTitle.Location = new System.Drawing.Point((int)(5f * MagnifXEnterWindow), (int)(5f * MagnifYEnterWindow));
        labelParameterBaseTitle.Font = new System.Drawing.Font(BasicFontName, 10f * MagnifFontSize, FontStyle.Bold);
        labelParameterBaseTitle.AutoSize = true;
        labelParameterBaseTitle.Text = NamelabelParameterBaseTitle;
    }

    /// <summary>
    /// The setting rows share x = 10 and step down 20 units each, from y = 30 for this row to y =
    /// 290 for the firmware version.
    /// </summary>
    private void Creat_labelParameterBaseBaseMACAddress()
    {
        if (labelParameterBaseBaseMACAddress != null)
        {
            labelParameterBaseBaseMACAddress.Dispose();
        }

        labelParameterBaseBaseMACAddress = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseBaseMACAddress);

        labelParameterBaseBaseMACAddress.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(30f * MagnifYEnterWindow));
        labelParameterBaseBaseMACAddress.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseBaseMACAddress.AutoSize = true;
        // The stored MAC value is turned into display text by the shared constant helper before
        // being inserted into the format string.
        labelParameterBaseBaseMACAddress.Text = string.Format(FormatlabelParameterBaseBaseMACAddress, PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.RadioSetting.BaseMACAddress));
    }

    /// <summary>
    /// Each label's text is a snapshot taken at creation; a later change in RadioSetting shows up
    /// only when the label is created again.
    /// </summary>
    private void Creat_labelParameterBaseBaseName()
    {
        if (labelParameterBaseBaseName != null)
        {
            labelParameterBaseBaseName.Dispose();
        }

        labelParameterBaseBaseName = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseBaseName);

        labelParameterBaseBaseName.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(50f * MagnifYEnterWindow));
        labelParameterBaseBaseName.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseBaseName.AutoSize = true;
        labelParameterBaseBaseName.Text = string.Format(FormatlabelParameterBaseBaseName, PDAT_E1Parameter.RadioSetting.BaseName);
    }

    /// <summary>
    /// Third row at y = 70.
    /// </summary>
    private void Creat_labelParameterBaseCurrentChannel()
    {
        if (labelParameterBaseCurrentChannel != null)
        {
            labelParameterBaseCurrentChannel.Dispose();
        }

        labelParameterBaseCurrentChannel = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseCurrentChannel);

        labelParameterBaseCurrentChannel.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(70f * MagnifYEnterWindow));
        labelParameterBaseCurrentChannel.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseCurrentChannel.AutoSize = true;
        // The channel is converted with ToString before formatting, so the label shows its default
        // text form.
        labelParameterBaseCurrentChannel.Text = string.Format(FormatlabelParameterBaseCurrentChannel, PDAT_E1Parameter.RadioSetting.CurrentChannel.ToString());
    }

    /// <summary>
    /// DeviceMode is rendered with ToString; for an enum type that yields the member name.
    /// </summary>
    private void Creat_labelParameterBaseDeviceMode()
    {
        if (labelParameterBaseDeviceMode != null)
        {
            labelParameterBaseDeviceMode.Dispose();
        }

        labelParameterBaseDeviceMode = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseDeviceMode);

        labelParameterBaseDeviceMode.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(90f * MagnifYEnterWindow));
        labelParameterBaseDeviceMode.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseDeviceMode.AutoSize = true;
        labelParameterBaseDeviceMode.Text = string.Format(FormatlabelParameterBaseDeviceMode, PDAT_E1Parameter.RadioSetting.DeviceMode.ToString());
    }

    /// <summary>
    /// Same pattern at y = 110 for the protocol mode.
    /// </summary>
    private void Creat_labelParameterBaseProtocolMode()
    {
        if (labelParameterBaseProtocolMode != null)
        {
            labelParameterBaseProtocolMode.Dispose();
        }

        labelParameterBaseProtocolMode = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseProtocolMode);

        labelParameterBaseProtocolMode.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(110f * MagnifYEnterWindow));
        labelParameterBaseProtocolMode.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseProtocolMode.AutoSize = true;
        labelParameterBaseProtocolMode.Text = string.Format(FormatlabelParameterBaseProtocolMode, PDAT_E1Parameter.RadioSetting.ProtocolMode.ToString());
    }

    /// <summary>
    /// Row at y = 130 for the serial rate.
    /// </summary>
    private void Creat_labelParameterBaseSerialRate()
    {
        if (labelParameterBaseSerialRate != null)
        {
            labelParameterBaseSerialRate.Dispose();
        }

        labelParameterBaseSerialRate = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseSerialRate);

        labelParameterBaseSerialRate.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(130f * MagnifYEnterWindow));
        labelParameterBaseSerialRate.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseSerialRate.AutoSize = true;
        labelParameterBaseSerialRate.Text = string.Format(FormatlabelParameterBaseSerialRate, PDAT_E1Parameter.RadioSetting.SerialRate.ToString());
    }

    /// <summary>
    /// Row at y = 150. The PAN ID is held as an indexed array and formatted from two of its
    /// elements.
    /// </summary>
    private void Creat_labelParameterBaseCurrentPANID()
    {
        if (labelParameterBaseCurrentPANID != null)
        {
            labelParameterBaseCurrentPANID.Dispose();
        }

        labelParameterBaseCurrentPANID = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseCurrentPANID);

        labelParameterBaseCurrentPANID.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(150f * MagnifYEnterWindow));
        labelParameterBaseCurrentPANID.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseCurrentPANID.AutoSize = true;
        // The elements are passed in reverse index order: element 1 fills placeholder {0} and
        // element 0 fills {1}, so the higher index appears first when the format prints its
        // placeholders in order.
        labelParameterBaseCurrentPANID.Text = string.Format(FormatlabelParameterBaseCurrentPANID, PDAT_E1Parameter.RadioSetting.CurrentPANID[1], PDAT_E1Parameter.RadioSetting.CurrentPANID[0]);
    }

    /// <summary>
    /// Row at y = 170 for the initial channel.
    /// </summary>
    private void Creat_labelParameterBaseInitialChannel()
    {
        if (labelParameterBaseInitialChannel != null)
        {
            labelParameterBaseInitialChannel.Dispose();
        }

        labelParameterBaseInitialChannel = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseInitialChannel);

        labelParameterBaseInitialChannel.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(170f * MagnifYEnterWindow));
        labelParameterBaseInitialChannel.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseInitialChannel.AutoSize = true;
        // Converted with ToString like the current channel, so both channel rows use the same text
        // form.
        labelParameterBaseInitialChannel.Text = string.Format(FormatlabelParameterBaseInitialChannel, PDAT_E1Parameter.RadioSetting.InitialChannel.ToString());
    }

    /// <summary>
    /// Row at y = 190; the value goes straight into the format string without a ToString call,
    /// which string.Format applies itself.
    /// </summary>
    private void Creat_labelParameterBaseBaseTXPower()
    {
        if (labelParameterBaseBaseTXPower != null)
        {
            labelParameterBaseBaseTXPower.Dispose();
        }

        labelParameterBaseBaseTXPower = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseBaseTXPower);

        labelParameterBaseBaseTXPower.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(190f * MagnifYEnterWindow));
        labelParameterBaseBaseTXPower.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseBaseTXPower.AutoSize = true;
        labelParameterBaseBaseTXPower.Text = string.Format(FormatlabelParameterBaseBaseTXPower, PDAT_E1Parameter.RadioSetting.BaseTXPower);
    }

    /// <summary>
    /// Row at y = 210; uses the same reversed element order as the current PAN ID row.
    /// </summary>
    private void Creat_labelParameterBaseInitialPANID()
    {
        if (labelParameterBaseInitialPANID != null)
        {
            labelParameterBaseInitialPANID.Dispose();
        }

        labelParameterBaseInitialPANID = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseInitialPANID);

        labelParameterBaseInitialPANID.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(210f * MagnifYEnterWindow));
        labelParameterBaseInitialPANID.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseInitialPANID.AutoSize = true;
        // Element 1 again fills the first placeholder, matching the current PAN ID display above.
        labelParameterBaseInitialPANID.Text = string.Format(FormatlabelParameterBaseInitialPANID, PDAT_E1Parameter.RadioSetting.InitialPANID[1], PDAT_E1Parameter.RadioSetting.InitialPANID[0]);
    }

    /// <summary>
    /// Row at y = 230 for the link status.
    /// </summary>
    private void Creat_labelParameterBaseLink_Status()
    {
        if (labelParameterBaseLink_Status != null)
        {
            labelParameterBaseLink_Status.Dispose();
        }

        labelParameterBaseLink_Status = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseLink_Status);

        labelParameterBaseLink_Status.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(230f * MagnifYEnterWindow));
        labelParameterBaseLink_Status.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseLink_Status.AutoSize = true;
        labelParameterBaseLink_Status.Text = string.Format(FormatlabelParameterBaseLink_Status, PDAT_E1Parameter.RadioSetting.Link_Status);
    }

    /// <summary>
    /// Row at y = 250, which is the panel's bottom edge, so it is reached by scrolling.
    /// </summary>
    private void Creat_labelParameterBaseSerialParam()
    {
        if (labelParameterBaseSerialParam != null)
        {
            labelParameterBaseSerialParam.Dispose();
        }

        labelParameterBaseSerialParam = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseSerialParam);

        // Starts exactly at the unscaled panel height of 250, so the row is visible only after
        // scrolling.
        labelParameterBaseSerialParam.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(250f * MagnifYEnterWindow));
        labelParameterBaseSerialParam.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseSerialParam.AutoSize = true;
        labelParameterBaseSerialParam.Text = string.Format(FormatlabelParameterBaseSerialParam, PDAT_E1Parameter.RadioSetting.SerialParam);
    }

    /// <summary>
    /// Row at y = 270, below the visible area; the field and label keep the name as spelled.
    /// </summary>
    private void Creat_labelParameterBaseHardwareVesion()
    {
        if (labelParameterBaseHardwareVesion != null)
        {
            labelParameterBaseHardwareVesion.Dispose();
        }

        labelParameterBaseHardwareVesion = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseHardwareVesion);

        // Twenty units below the serial parameter row, following the common step.
        labelParameterBaseHardwareVesion.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(270f * MagnifYEnterWindow));
        labelParameterBaseHardwareVesion.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseHardwareVesion.AutoSize = true;
        labelParameterBaseHardwareVesion.Text = string.Format(FormatlabelParameterBaseHardwareVesion, PDAT_E1Parameter.RadioSetting.HardwareVesion);
    }

    /// <summary>
    /// Last setting row, at y = 290.
    /// </summary>
    private void Creat_labelParameterBaseFirmwareVersion()
    {
        if (labelParameterBaseFirmwareVersion != null)
        {
            labelParameterBaseFirmwareVersion.Dispose();
        }

        labelParameterBaseFirmwareVersion = new Label();
        panelParameterBase.Controls.Add(labelParameterBaseFirmwareVersion);

        labelParameterBaseFirmwareVersion.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(290f * MagnifYEnterWindow));
        labelParameterBaseFirmwareVersion.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
        labelParameterBaseFirmwareVersion.AutoSize = true;
        labelParameterBaseFirmwareVersion.Text = string.Format(FormatlabelParameterBaseFirmwareVersion, PDAT_E1Parameter.RadioSetting.FirmwareVersion);
    }

    /// <summary>
    /// Creates the button and sets its position only; it is not added to any panel here and gets no
    /// size, text or handler in this method.
    /// </summary>
    private void Creat_buttonParameterBaseGetBase()
    {
        if (buttonParameterBaseGetBase != null)
        {
            buttonParameterBaseGetBase.Dispose();
        }

        buttonParameterBaseGetBase = new Button();
        // The position is scaled the same way as the other controls, at (20, 200) before scaling.
        buttonParameterBaseGetBase.Location = new System.Drawing.Point((int)(20f * MagnifXEnterWindow), (int)(200f * MagnifYEnterWindow));
    }

    #endregion


    #region ParameterAutoLot

    /// <summary>
    /// Builds the auto-lot panel in the fourth 321-unit column. Its label and editor creators add
    /// to this panel, so it has to be created first.
    /// </summary>
    private void Creat_panelParameterAutoLotNumber()
    {
        if (panelParameterAutoLotNumber != null)
        {
            panelParameterAutoLotNumber.Dispose();
        }

        panelParameterAutoLotNumber = new Panel();
        panelParameter.Controls.Add(panelParameterAutoLotNumber);

        // x = 963 = 3 × 321, so the four panels sit side by side when the same scale applies to
        // all of them.
        panelParameterAutoLotNumber.Location = new System.Drawing.Point((int)(963f * MagnifXEnterWindow), (int)(30f * MagnifYEnterWindow));
        panelParameterAutoLotNumber.Size = new Size((int)(321f * MagnifXEnterWindow), (int)(250f * MagnifYEnterWindow));
        panelParameterAutoLotNumber.BorderStyle = BorderStyle.Fixed3D;
        // Unlike the base panel, the background colour comes from a named-colour string field, so
        // it can be changed without editing this method.
        panelParameterAutoLotNumber.BackColor = Color.FromName(BackColorpanelParameterAutoLotNumber);

        panelParameterAutoLotNumber.DoubleClick += new System.EventHandler(panelParameterAutoLotNumber_DoubleClick);
        panelParameterAutoLotNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(panelParameterAutoLotNumber_MouseClick);
    }

    /// <summary>
    /// One-shot restore: the first double-click reloads the lot numbers through the file system
    /// helper and redraws all 24 entries, then a flag blocks any repeat.
    /// </summary>
    private void panelParameterAutoLotNumber_DoubleClick(object sender, System.EventArgs e)
    {
        // Once RecoverOldLotNumber is true, later double-clicks do nothing until some other code
        // resets it.
        if (RecoverOldLotNumber == false)
        {
            // The reload runs before the redraw loop so that ReDisp_LotNumber reads the reloaded
            // values.
            PDAT_E1FileSystem.LotNumber_File(true);

            // Indices 0 to 23 are redrawn, 24 entries in all; a different number of entries means
            // changing this bound.
            for (int i = 0; i < 24; i++)
            {
                ReDisp_LotNumber(i);
            }

            // Set only after the reload and redraw complete, so an exception in either leaves the
            // flag false and lets a later double-click try again.
            RecoverOldLotNumber = true;
        }
    }

    /// <summary>
    /// This closes every open inline editor on the auto-lot panel and writes its value back into
    /// ParameterAutoLot. An editor whose field is null or already closed (disposed) is skipped.
    /// </summary>
    private void Replace_panelParameterAutoLot()
    {
        // The IsDisposed check matters because each editor closes itself by Dispose while the
        // field keeps its reference, so a non-null field is not proof that the editor is open.
        if (textBoxParameterLotHeader != null && !textBoxParameterLotHeader.IsDisposed)
        {
            // An empty box keeps the earlier header; any other text, even spaces, replaces it.
            if (textBoxParameterLotHeader.Text != "")
            {
                ParameterAutoLot.LotHeader = textBoxParameterLotHeader.Text;
            }

            // The label is refreshed even when the text was empty, restoring the value display
            // that the label click had replaced with the plain name.
            labelParameterLotHeader.Text = string.Format(FormatlabelParameterLotHeader, ParameterAutoLot.LotHeader);
            textBoxParameterLotHeader.Dispose();
        }

        // A date picker always has a value, so there is no empty case: an open picker is always
        // committed.
        if (DateTimePickerParameterLotToday != null && !DateTimePickerParameterLotToday.IsDisposed)
        {
            // The whole DateTime is stored, but the label shows only year, month and day.
            ParameterAutoLot.Today = DateTimePickerParameterLotToday.Value;
            labelParameterLotToday.Text = string.Format(FormatlabelParameterLotToday,
                ParameterAutoLot.Today.Year, ParameterAutoLot.Today.Month, ParameterAutoLot.Today.Day);

            DateTimePickerParameterLotToday.Dispose();
        }

        // Unlike the text boxes, the combo boxes are committed and closed only while Visible; a
        // hidden one is left in place and its label is not changed.
        if (comboBoxParameterLotYearDigits != null && !comboBoxParameterLotYearDigits.IsDisposed)
        {
            // A hidden combo box is not disposed, so it is checked again on the next click.
            if (comboBoxParameterLotYearDigits.Visible == true)
            {
                // The selected item's text is mapped back to the enum by the constant helper, so
                // the item text must match what that helper accepts. A selection must exist here,
                // since an index of -1 makes the Items indexer throw.
                ParameterAutoLot.LotYearDisplay =
                    PDAT_E1Constant.EnumType_LotYearDisply(comboBoxParameterLotYearDigits.Items[comboBoxParameterLotYearDigits.SelectedIndex].ToString());

                labelParameterLotYearDigits.Text = string.Format(FormatlabelParameterLotYearDigits, PDAT_E1Constant.EnumName_LotYearDisply(ParameterAutoLot.LotYearDisplay));

                comboBoxParameterLotYearDigits.Dispose();
            }
        }

        // Same commit rule as the year-digits box: only when visible, and the selection is read by
        // index.
        if (comboBoxParameterLotMonthDigits != null && !comboBoxParameterLotMonthDigits.IsDisposed)
        {
            if (comboBoxParameterLotMonthDigits.Visible == true)
            {
                ParameterAutoLot.LotMonthDisplay =
                    PDAT_E1Constant.EnumType_LotMonthDisplay(comboBoxParameterLotMonthDigits.Items[comboBoxParameterLotMonthDigits.SelectedIndex].ToString());

                labelParameterLotMonthDigits.Text = string.Format(FormatlabelParameterLotMonthDigits, PDAT_E1Constant.EnumName_LotMonthDispaly(ParameterAutoLot.LotMonthDisplay));
                comboBoxParameterLotMonthDigits.Dispose();
            }
        }

        // Same empty-keeps-old rule as the header: an empty box leaves the earlier Renban value.
        if (textBoxParameterLotRenban != null && !textBoxParameterLotRenban.IsDisposed)
        {
            // The value is stored as text, so no numeric check is made here.
            if (textBoxParameterLotRenban.Text != "")
            {
                ParameterAutoLot.Renban = textBoxParameterLotRenban.Text;
            }

            labelParameterLotRenban.Text = string.Format(FormatlabelParameterLotRenban, ParameterAutoLot.Renban);
            textBoxParameterLotRenban.Dispose();
        }

        // Product name follows the same rule: empty text keeps the earlier value, and the label is
        // refreshed either way.
        if (textBoxParameterLotProduct != null && !textBoxParameterLotProduct.IsDisposed)
        {
            if (textBoxParameterLotProduct.Text != "")
            {
                ParameterAutoLot.ProductName = textBoxParameterLotProduct.Text;
            }

            labelParameterLotProduct.Text = string.Format(FormatlabelParameterLotProduct, ParameterAutoLot.ProductName);
            textBoxParameterLotProduct.Dispose();
        }

        // Customer ID uses the same commit-and-close pattern as the other text boxes.
        if (textBoxParameterCustomerID != null && !textBoxParameterCustomerID.IsDisposed)
        {
            if (textBoxParameterCustomerID.Text != "")
            {
                ParameterAutoLot.CustomerID = textBoxParameterCustomerID.Text;
            }

            labelParameterCustomerID.Text = string.Format(FormatlabelParameterCustomerID, ParameterAutoLot.CustomerID);
            textBoxParameterCustomerID.Dispose();
        }

        // Here the picker is disposed only when visible, while the label is shown and refreshed
        // whether or not the picker was visible.
        if (DateTimePickerParameterDate != null && !DateTimePickerParameterDate.IsDisposed)
        {
            // A hidden picker keeps its value uncommitted, and the label then shows the previously
            // stored EffectiveDate.
            if (DateTimePickerParameterDate.Visible == true)
            {
                ParameterAutoLot.EffectiveDate = DateTimePickerParameterDate.Value;
                DateTimePickerParameterDate.Dispose();
            }

            // Visible is set explicitly because this label can be hidden while the picker takes
            // its place.
            labelParameterEffectiveDate.Visible = true;
            labelParameterEffectiveDate.Text =
                string.Format(FormatlabelParameterEffectiveDate, ParameterAutoLot.EffectiveDate.Year, ParameterAutoLot.EffectiveDate.Month, ParameterAutoLot.EffectiveDate.Day);
        }
    }

    /// <summary>
    /// A click anywhere on the panel's empty area commits and closes all open editors at once.
    /// </summary>
    private void panelParameterAutoLotNumber_MouseClick(object sender, MouseEventArgs e)
    {
        // Clicks on child controls are handled by those controls, so clicking a label opens its
        // editor rather than committing here.
        Replace_panelParameterAutoLot();
    }

    /// <summary>
    /// The title is 9-point bold, matching the font size of the lot rows below it.
    /// </summary>
    private void Creat_labelParameterAutoLotNumberTitle()
    {
        if (labelParameterAutoLotNumberTitle != null)
        {
            labelParameterAutoLotNumberTitle.Dispose();
        }

        labelParameterAutoLotNumberTitle = new Label();
        panelParameterAutoLotNumber.Controls.Add(labelParameterAutoLotNumberTitle);

        labelParameterAutoLotNumberTitle.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(5f * MagnifYEnterWindow));
        labelParameterAutoLotNumberTitle.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize, FontStyle.Bold);
        labelParameterAutoLotNumberTitle.AutoSize = true;
        labelParameterAutoLotNumberTitle.Text = NamelabelParameterAutoLotNumberTitle;
    }

    /// <summary>
    /// The header row is a label that turns into a text box on click; its later commit restores the
    /// formatted value text.
    /// </summary>
    private void Creat_labelParameterLotHeader()
    {
        if (labelParameterLotHeader != null)
        {
            labelParameterLotHeader.Dispose();
        }

        labelParameterLotHeader = new Label();
        panelParameterAutoLotNumber.Controls.Add(labelParameterLotHeader);

        labelParameterLotHeader.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(40f * MagnifYEnterWindow));
        labelParameterLotHeader.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
        labelParameterLotHeader.AutoSize = true;
        labelParameterLotHeader.Text = string.Format(FormatlabelParameterLotHeader, ParameterAutoLot.LotHeader);
        // This click handler is the only way into the header editor from this row.
        labelParameterLotHeader.Click += new System.EventHandler(labelParameterLotHeader_Click);
    }

    /// <summary>
    /// Replaces the value display with the bare name and opens the editor next to it; both places
    /// that commit the edit put the formatted value back.
    /// </summary>
    private void labelParameterLotHeader_Click(object sender, System.EventArgs e)
    {
        // The plain name is shown while editing so the value is not shown twice, once in the label
        // and once in the box.
        labelParameterLotHeader.Text = NamelabelParameterLotHeader;
        Creat_textBoxParameterLotHeader();
    }

    /// <summary>
    /// Opening the editor again disposes any earlier box, so at most one header editor exists.
    /// </summary>
    private void Creat_textBoxParameterLotHeader()
    {
        if (textBoxParameterLotHeader != null)
        {
            textBoxParameterLotHeader.Dispose();
        }

        textBoxParameterLotHeader = new TextBox();
        panelParameterAutoLotNumber.Controls.Add(textBoxParameterLotHeader);

        // x = 55 places the box to the right of the label's start at x = 10, on the same y = 40
        // row.
        textBoxParameterLotHeader.Location = new System.Drawing.Point((int)(55f * MagnifXEnterWindow), (int)(40f * MagnifYEnterWindow));
        textBoxParameterLotHeader.Size = new Size((int)(100f * MagnifXEnterWindow), (int)(20f * MagnifYEnterWindow));
        textBoxParameterLotHeader.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
        // The box is filled with the current header so that committing without typing keeps the
        // value.
        textBoxParameterLotHeader.Text = ParameterAutoLot.LotHeader;
        textBoxParameterLotHeader.DoubleClick += new System.EventHandler(textBoxParameterLotHeader_DoubleClick);
    }

    /// <summary>
    /// Commits on double-click. Unlike the panel-click commit, an empty box here is written as an
    /// empty header.
    /// </summary>
    private void textBoxParameterLotHeader_DoubleClick(object sender, System.EventArgs e)
    {
        // Writes through PDAT_E1Parameter.ParameterAutoLot, whereas the panel-click commit and the
        // label read ParameterAutoLot directly.
        PDAT_E1Parameter.ParameterAutoLot.LotHeader = textBoxParameterLotHeader.Text;
        labelParameterLotHeader.Text = string.Format(FormatlabelParameterLotHeader, PDAT_E1Parameter.ParameterAutoLot.LotHeader);
        textBoxParameterLotHeader.Dispose();
    }

    /// <summary>
    /// The date row is created at y = 65, 25 units below the header row, and opens a date editor on
    /// click.
    /// </summary>
    private void Creat_labelParameterLotToday()
    {

        if (labelParameterLotToday != null)
        {
            labelParameterLotToday.Dispose();
        }

        labelParameterLotToday = new Label();
        panelParameterAutoLotNumber.Controls.Add(labelParameterLotToday);

        // The lot rows step down 25 units, wider than the 20-unit step on the base panel, which
        // matches their larger 9-point font.
        labelParameterLotToday.Location = new System.Drawing.Point((int)(10f * MagnifXEnterWindow), (int)(65f * MagnifYEnterWindow));
        labelParameterLotToday.Font = new System.Drawing.Font(BasicFontName, 9f * MagnifFontSize);
        labelParameterLotToday.AutoSize = true;
        labelParameterLotToday.Text = string.Format(FormatlabelParameterLotToday, ParameterAutoLot.Today.Year, ParameterAutoLot.Today.Month, ParameterAutoLot.Today.Day);
        labelParameterLotToday.Click += new System.EventHandler(labelParameterLotToday_Click);
    }

    /// <summary>
    /// Like the header row, the click swaps the value text for the plain name and opens the date
    /// editor, which the panel-click commit later closes and writes back.
    /// </summary>
    private void labelParameterLotToday_Click(object sender, System.EventArgs e)
    {
        labelParameterLotToday.Text = NamelabelParameterLotToday;
        Creat_DateTimePickerParameterLotToday();
    }

    #endregion

    #endregion

#endregion

}
}
