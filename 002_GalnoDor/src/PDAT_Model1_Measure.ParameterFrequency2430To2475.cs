/*
 * Builds the frequency part of the measurement form's parameter page and moves the chosen radio
 * channel to the device. The 2430–2475 MHz radio buttons sit in a scaled grid inside
 * panelParameterFrequency, next to three buttons that initialize, read and set the channel, and a
 * bordered channel panel. Choices flow through the shared SelectedChannel field and
 * PDAT_M1Parameter.RadioSetting. On Set, the checked radio becomes a channel value, then a
 * two-byte bitmask (Set_WorkingChannelList), then a register write (Set_Channel), then checkbox
 * ticks (Show_ChannelList), and finally BaseCommand.UCReset. On Get, the device's current channel
 * drives the radio selection and is stored back into RadioSetting. The Creat_ methods must run
 * before any handler or Check_CurrrentChannel, because those dereference the control fields
 * directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using LPR2430ERAV2;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Rebuilds the 2430 MHz radio button and can safely be called again. Any earlier instance
        /// is disposed first, and only the new instance receives the Click subscription, so
        /// handlers never pile up.
        /// </summary>
        private void Creat_radioButtonParameterFrequency2430()
        {
            // Disposing a WinForms control also removes it from its parent's Controls, so repeated
            // calls leave one button in the panel, not a stack of them.
            if (radioButtonParameterFrequency2430 != null) radioButtonParameterFrequency2430.Dispose();
            radioButtonParameterFrequency2430 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2430);
            // Design coordinates are multiplied by the window magnification and truncated by the
            // int cast. With MagnifXMainWindow 1.5, x 235 becomes 352. The grid uses columns at x
            // 15, 125 and 235 and rows 20 units apart; 2430 takes the third column of the row at y
            // 50.
            radioButtonParameterFrequency2430.Location = new Point((int)(235 * this.MagnifXMainWindow), (int)(50 * this.MagnifYMainWindow));
            // The 8-point base size is scaled by MagnifFontSize, so a factor of 1.25 gives a
            // 10-point font.
            radioButtonParameterFrequency2430.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2430.AutoSize = true;
            radioButtonParameterFrequency2430.Text = "周波数2430MHz";
            // The initial tick mirrors the stored RadioSetting.CurrentChannel. Each button
            // compares against a different channel value, so at most one of the buttons built here
            // starts checked.
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2430)
            { radioButtonParameterFrequency2430.Checked = true; }
            else { radioButtonParameterFrequency2430.Checked = false; }
            radioButtonParameterFrequency2430.Click += new EventHandler(radioButtonParameterFrequency2430_Click);
        }
        /// <summary>
        /// Records the user's choice in SelectedChannel only; nothing is sent to the device until
        /// the Set button is pressed.
        /// </summary>
        private void radioButtonParameterFrequency2430_Click(object sender, EventArgs e)
        {
            // The guard leaves SelectedChannel untouched if the button is not checked when Click
            // arrives.
            if (radioButtonParameterFrequency2430.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2430;
            }
            // ParamChanged is raised on every click, including a click on the button that was
            // already selected.
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// 2435 opens the second grid row, at x 15 and y 70.
        /// </summary>
        private void Creat_radioButtonParameterFrequency2435()
        {
            if (radioButtonParameterFrequency2435 != null) radioButtonParameterFrequency2435.Dispose();
            radioButtonParameterFrequency2435 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2435);
            radioButtonParameterFrequency2435.Location = new Point((int)(15 * this.MagnifXMainWindow), (int)(70 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2435.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2435.AutoSize = true;
            radioButtonParameterFrequency2435.Text = "周波数2435MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2435)
            { radioButtonParameterFrequency2435.Checked = true; }
            else { radioButtonParameterFrequency2435.Checked = false; }
            radioButtonParameterFrequency2435.Click += new EventHandler(radioButtonParameterFrequency2435_Click);
        }
        /// <summary>
        /// Same pattern as the 2430 handler: the channel value is stored only while checked, and
        /// the change flag is raised unconditionally.
        /// </summary>
        private void radioButtonParameterFrequency2435_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2435.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2435;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// 2440 is the middle column of the second row, at (125, 70) before scaling.
        /// </summary>
        private void Creat_radioButtonParameterFrequency2440()
        {
            if (radioButtonParameterFrequency2440 != null) radioButtonParameterFrequency2440.Dispose();
            radioButtonParameterFrequency2440 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2440);
            // With MagnifYMainWindow 1.2, y 70 becomes 84.
            radioButtonParameterFrequency2440.Location = new Point((int)(125 * this.MagnifXMainWindow), (int)(70 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2440.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2440.AutoSize = true;
            radioButtonParameterFrequency2440.Text = "周波数2440MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2440)
            { radioButtonParameterFrequency2440.Checked = true; }
            else { radioButtonParameterFrequency2440.Checked = false; }
            radioButtonParameterFrequency2440.Click += new EventHandler(radioButtonParameterFrequency2440_Click);
        }
        private void radioButtonParameterFrequency2440_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2440.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2440;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// 2445 closes the second row in the right-hand column, at (235, 70).
        /// </summary>
        private void Creat_radioButtonParameterFrequency2445()
        {
            if (radioButtonParameterFrequency2445 != null) radioButtonParameterFrequency2445.Dispose();
            radioButtonParameterFrequency2445 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2445);
            radioButtonParameterFrequency2445.Location = new Point((int)(235 * this.MagnifXMainWindow), (int)(70 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2445.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2445.AutoSize = true;
            radioButtonParameterFrequency2445.Text = "周波数2445MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2445)
            { radioButtonParameterFrequency2445.Checked = true; }
            else { radioButtonParameterFrequency2445.Checked = false; }
            radioButtonParameterFrequency2445.Click += new EventHandler(radioButtonParameterFrequency2445_Click);
        }
        /// <summary>
        /// Selecting 2445 is the first choice whose mask bit lands in the second byte of
        /// Set_WorkingChannelList.
        /// </summary>
        private void radioButtonParameterFrequency2445_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2445.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2445;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// 2450 opens the third row, at y 90.
        /// </summary>
        private void Creat_radioButtonParameterFrequency2450()
        {
            if (radioButtonParameterFrequency2450 != null) radioButtonParameterFrequency2450.Dispose();
            radioButtonParameterFrequency2450 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2450);
            radioButtonParameterFrequency2450.Location = new Point((int)(15 * this.MagnifXMainWindow), (int)(90 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2450.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2450.AutoSize = true;
            radioButtonParameterFrequency2450.Text = "周波数2450MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2450)
            { radioButtonParameterFrequency2450.Checked = true; }
            else { radioButtonParameterFrequency2450.Checked = false; }
            radioButtonParameterFrequency2450.Click += new EventHandler(radioButtonParameterFrequency2450_Click);
        }
        /// <summary>
        /// The stored value maps to mask {0x00, 0x02} when Set is later pressed.
        /// </summary>
        private void radioButtonParameterFrequency2450_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2450.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2450;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// 2455 is the middle of the third row, at (125, 90).
        /// </summary>
        private void Creat_radioButtonParameterFrequency2455()
        {
            if (radioButtonParameterFrequency2455 != null) radioButtonParameterFrequency2455.Dispose();
            radioButtonParameterFrequency2455 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2455);
            radioButtonParameterFrequency2455.Location = new Point((int)(125 * this.MagnifXMainWindow), (int)(90 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2455.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2455.AutoSize = true;
            radioButtonParameterFrequency2455.Text = "周波数2455MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2455)
            { radioButtonParameterFrequency2455.Checked = true; }
            else { radioButtonParameterFrequency2455.Checked = false; }
            radioButtonParameterFrequency2455.Click += new EventHandler(radioButtonParameterFrequency2455_Click);
        }
        private void radioButtonParameterFrequency2455_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2455.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2455;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// 2460 closes the third row, at (235, 90).
        /// </summary>
        private void Creat_radioButtonParameterFrequency2460()
        {
            if (radioButtonParameterFrequency2460 != null) radioButtonParameterFrequency2460.Dispose();
            radioButtonParameterFrequency2460 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2460);
            radioButtonParameterFrequency2460.Location = new Point((int)(235 * this.MagnifXMainWindow), (int)(90 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2460.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2460.AutoSize = true;
            radioButtonParameterFrequency2460.Text = "周波数2460MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2460)
            { radioButtonParameterFrequency2460.Checked = true; }
            else { radioButtonParameterFrequency2460.Checked = false; }
            radioButtonParameterFrequency2460.Click += new EventHandler(radioButtonParameterFrequency2460_Click);
        }
        private void radioButtonParameterFrequency2460_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2460.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2460;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// 2465 opens the fourth and last row, at y 110.
        /// </summary>
        private void Creat_radioButtonParameterFrequency2465()
        {
            if (radioButtonParameterFrequency2465 != null) radioButtonParameterFrequency2465.Dispose();
            radioButtonParameterFrequency2465 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2465);
            radioButtonParameterFrequency2465.Location = new Point((int)(15 * this.MagnifXMainWindow), (int)(110 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2465.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2465.AutoSize = true;
            radioButtonParameterFrequency2465.Text = "周波数2465MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2465)
            { radioButtonParameterFrequency2465.Checked = true; }
            else { radioButtonParameterFrequency2465.Checked = false; }
            radioButtonParameterFrequency2465.Click += new EventHandler(radioButtonParameterFrequency2465_Click);
        }
        private void radioButtonParameterFrequency2465_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2465.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2465;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// 2470 is the middle of the fourth row, at (125, 110).
        /// </summary>
        private void Creat_radioButtonParameterFrequency2470()
        {
            if (radioButtonParameterFrequency2470 != null) radioButtonParameterFrequency2470.Dispose();
            radioButtonParameterFrequency2470 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2470);
            radioButtonParameterFrequency2470.Location = new Point((int)(125 * this.MagnifXMainWindow), (int)(110 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2470.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2470.AutoSize = true;
            radioButtonParameterFrequency2470.Text = "周波数2470MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2470)
            { radioButtonParameterFrequency2470.Checked = true; }
            else { radioButtonParameterFrequency2470.Checked = false; }
            radioButtonParameterFrequency2470.Click += new EventHandler(radioButtonParameterFrequency2470_Click);
        }
        private void radioButtonParameterFrequency2470_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2470.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2470;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// 2475 is the last grid cell, at (235, 110), and the highest frequency offered.
        /// </summary>
        private void Creat_radioButtonParameterFrequency2475()
        {
            if (radioButtonParameterFrequency2475 != null) radioButtonParameterFrequency2475.Dispose();
            radioButtonParameterFrequency2475 = new RadioButton();
            this.panelParameterFrequency.Controls.Add(radioButtonParameterFrequency2475);
            radioButtonParameterFrequency2475.Location = new Point((int)(235 * this.MagnifXMainWindow), (int)(110 * this.MagnifYMainWindow));
            radioButtonParameterFrequency2475.Font = new Font(this.BasicFontName, 8 * this.MagnifFontSize);
            radioButtonParameterFrequency2475.AutoSize = true;
            radioButtonParameterFrequency2475.Text = "周波数2475MHz";
            if (PDAT_M1Parameter.RadioSetting.CurrentChannel == Constant.CurrentChannel_Type.CurrentChannel_2475)
            { radioButtonParameterFrequency2475.Checked = true; }
            else { radioButtonParameterFrequency2475.Checked = false; }
            radioButtonParameterFrequency2475.Click += new EventHandler(radioButtonParameterFrequency2475_Click);
        }
        /// <summary>
        /// 2475 maps to bit 0x40 of the second mask byte, the highest bit used by any single
        /// channel.
        /// </summary>
        private void radioButtonParameterFrequency2475_Click(object sender, EventArgs e)
        {
            if (radioButtonParameterFrequency2475.Checked)
            {
                SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2475;
            }
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Pushes a channel value into the radio selection. Setting Checked to true in code
        /// unchecks the other radio buttons in the same container, but it does not raise Click. As
        /// a result, the radio Click handlers do not run, and SelectedChannel and ParamChanged are
        /// not changed by this method.
        /// </summary>
        private void Check_CurrrentChannel(Constant.CurrentChannel_Type Channel)
        {
            switch (Channel)
            {
                case Constant.CurrentChannel_Type.CurrentChannel_2405:
                    this.radioButtonParameterFrequency2405.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2410:
                    this.radioButtonParameterFrequency2410.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2415:
                    this.radioButtonParameterFrequency2415.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2420:
                    this.radioButtonParameterFrequency2420.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2425:
                    this.radioButtonParameterFrequency2425.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2430:
                    this.radioButtonParameterFrequency2430.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2435:
                    this.radioButtonParameterFrequency2435.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2440:
                    this.radioButtonParameterFrequency2440.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2445:
                    this.radioButtonParameterFrequency2445.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2450:
                    this.radioButtonParameterFrequency2450.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2455:
                    this.radioButtonParameterFrequency2455.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2460:
                    this.radioButtonParameterFrequency2460.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2465:
                    this.radioButtonParameterFrequency2465.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2470:
                    this.radioButtonParameterFrequency2470.Checked = true;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2475:
                    this.radioButtonParameterFrequency2475.Checked = true;
                    break;
                // Any value outside the fifteen listed, such as IntisialChannel0, changes nothing,
                // so whichever radio button was checked before stays checked.
                default:
                    break;
            }

        }


        /// <summary>
        /// Maps a channel to a fresh two-byte mask with exactly one bit set. Moving up in 5 MHz
        /// steps, 2405–2440 take bits 0x01 to 0x80 of byte 0, and 2445–2475 take bits 0x01 to 0x40
        /// of byte 1. For example, 2435 gives {0x40, 0x00} and 2460 gives {0x00, 0x08}. The array
        /// is new on every call, so callers can keep it.
        /// </summary>
        byte[] Set_WorkingChannelList(Constant.CurrentChannel_Type Channel)
        {
            // The new array starts at all zeros, so each named case sets one bit and leaves the
            // other byte zero.
            byte[] Val = new byte[2];
            switch (Channel)
            {
                case Constant.CurrentChannel_Type.CurrentChannel_2405:
                    Val[0] = 0x01;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2410:
                    Val[0] = 0x02;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2415:
                    Val[0] = 0x04;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2420:
                    Val[0] = 0x08;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2425:
                    Val[0] = 0x10;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2430:
                    Val[0] = 0x20;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2435:
                    Val[0] = 0x40;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2440:
                    Val[0] = 0x80;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2445:
                    Val[1] = 0x1;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2450:
                    Val[1] = 0x02;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2455:
                    Val[1] = 0x04;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2460:
                    Val[1] = 0x08;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2465:
                    Val[1] = 0x10;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2470:
                    Val[1] = 0x20;
                    break;
                case Constant.CurrentChannel_Type.CurrentChannel_2475:
                    Val[1] = 0x40;
                    break;
                // Any unlisted value, including the IntisialChannel0 used by the initialization
                // button, yields the fixed pair {0x1f, 0x8f}. Traced through Show_ChannelList,
                // this ticks 2405, 2410, 2415, 2420 and 2425 from byte 0, and 2445, 2450, 2455 and
                // 2460 from byte 1.
                default:
                    Val[1] = 0x8f;
                    Val[0] = 0x1f;
                    break;
            }
            return Val;
        }
        /// <summary>
        /// Writes a channel mask to the device through the shared Parameter.Sending fields: it
        /// fills them, builds the register command, sends it and waits for the base reply. Only
        /// ChannelMask[0] and [1] are read, so the array must hold at least two bytes.
        /// </summary>
        bool Set_Channel(byte[] ChannelMask)
        {
            // Packet type 4, bank 1 and register 17 are fixed for this write. Span 2 matches the
            // two mask bytes placed in Val.
            Parameter.Sending.Packet_Type = 4;
            Parameter.Sending.Bank = 1;
            Parameter.Sending.Reg = 17;
            Parameter.Sending.Span = (byte)(2);
            // Copying the bytes into a new array means later changes to the caller's array, such
            // as RadioSetting.ChannelMask, do not alter what Sending holds.
            Parameter.Sending.Val = new byte[2] { ChannelMask[0], ChannelMask[1] };
            // The command is built from the fields just assigned, so they must be set before this
            // call. Its returned length is recorded in Parameter before the send call.
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);
            Transmitter.Send_Network_Command();
            // Returns the outcome of Wait_BaseReply(5, 300). The callers in this file do not
            // inspect it, so their display update and UCReset run whatever it returns.
            bool flag = Utillities.Wait_BaseReply(5, 300);
            return flag;
        }
        /// <summary>
        /// Creates the initialization button on the left of the button row, at (30, 135) with size
        /// 80×25 before scaling and a red border. Its caption comes from the
        /// NamebuttonParameterFrequencyInitialization field rather than a literal.
        /// </summary>
        private void Creat_buttonParameterFrequencyInitialization()
        {
            if (buttonParameterFrequencyInitialization != null) buttonParameterFrequencyInitialization.Dispose();
            buttonParameterFrequencyInitialization = new Button();
            this.panelParameterFrequency.Controls.Add(buttonParameterFrequencyInitialization);
            buttonParameterFrequencyInitialization.Location = new Point((int)(30 * this.MagnifXMainWindow), (int)(135 * this.MagnifYMainWindow));
            buttonParameterFrequencyInitialization.Size = new Size((int)(80 * this.MagnifXMainWindow), (int)(25 * this.MagnifYMainWindow));
            buttonParameterFrequencyInitialization.Font = new Font(this.BasicFontName, 9 * this.MagnifFontSize);
            buttonParameterFrequencyInitialization.FlatStyle = FlatStyle.Flat;
            buttonParameterFrequencyInitialization.FlatAppearance.BorderSize = 2;
            buttonParameterFrequencyInitialization.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonParameterFrequencyInitialization.Text = NamebuttonParameterFrequencyInitialization;
            buttonParameterFrequencyInitialization.Click += new EventHandler(buttonParameterFrequencyInitialization_Click);

        }
        /// <summary>
        /// Restores the default channel set. IntisialChannel0 falls to the default branch and
        /// yields {0x1f, 0x8f}. That mask is kept in RadioSetting.ChannelMask, written to the
        /// device, shown in the checkboxes, and then UCReset is called. Unlike the Set handler, it
        /// leaves SelectedChannel and the radio buttons as they are.
        /// </summary>
        private void buttonParameterFrequencyInitialization_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.RadioSetting.ChannelMask = Set_WorkingChannelList(Constant.CurrentChannel_Type.IntisialChannel0);
            Set_Channel(PDAT_M1Parameter.RadioSetting.ChannelMask);
            Show_ChannelList(PDAT_M1Parameter.RadioSetting.ChannelMask);
            // UCReset is issued only after the register write and the checkbox update have both
            // been done.
            BaseCommand.UCReset();
        }


        /// <summary>
        /// Creates the green-bordered "取得" button in the middle of the button row, at (150, 135)
        /// with size 75×25 before scaling.
        /// </summary>
        private void Creat_buttonParameterFrequencyGetFrequency()
        {
            if (buttonParameterFrequencyGetFrequency != null) buttonParameterFrequencyGetFrequency.Dispose();
            buttonParameterFrequencyGetFrequency = new Button();
            this.panelParameterFrequency.Controls.Add(buttonParameterFrequencyGetFrequency);
            buttonParameterFrequencyGetFrequency.Location = new Point((int)(150 * this.MagnifXMainWindow), (int)(135 * this.MagnifYMainWindow));
            buttonParameterFrequencyGetFrequency.Size = new Size((int)(75 * this.MagnifXMainWindow), (int)(25 * this.MagnifYMainWindow));
            buttonParameterFrequencyGetFrequency.Font = new Font(this.BasicFontName, 9 * this.MagnifFontSize);
            buttonParameterFrequencyGetFrequency.FlatStyle = FlatStyle.Flat;
            buttonParameterFrequencyGetFrequency.FlatAppearance.BorderSize = 2;
            buttonParameterFrequencyGetFrequency.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonParameterFrequencyGetFrequency.Text = "取得";
            buttonParameterFrequencyGetFrequency.Click += new EventHandler(buttonParameterFrequencyGetFrequency_Click);
        }
        /// <summary>
        /// Reads the channel the device is currently on, reflects it in the radio buttons, and
        /// stores it as the current setting.
        /// </summary>
        private void buttonParameterFrequencyGetFrequency_Click(object sender, EventArgs e)
        {
            // Whatever the device reports is kept in SelectedChannel, even a value
            // Check_CurrrentChannel does not match. In that case the radio selection stays as it
            // was, while the stored value changes.
            this.SelectedChannel = BaseCommand.Get_CurrentChannel();
            Check_CurrrentChannel(this.SelectedChannel);
            // This is stored after the radio update. Because changing Checked in code raises no
            // Click, this path never sets ParamChanged.
            PDAT_M1Parameter.RadioSetting.CurrentChannel = this.SelectedChannel;

        }
        /// <summary>
        /// Creates the yellow-bordered "設定" button on the right of the button row, at (240, 135).
        /// </summary>
        private void Creat_buttonParameterFrequencySetFrequency()
        {
            if (buttonParameterFrequencySetFrequency != null) buttonParameterFrequencySetFrequency.Dispose();
            buttonParameterFrequencySetFrequency = new Button();
            this.panelParameterFrequency.Controls.Add(buttonParameterFrequencySetFrequency);
            buttonParameterFrequencySetFrequency.Location = new Point((int)(240 * this.MagnifXMainWindow), (int)(135 * this.MagnifYMainWindow));
            buttonParameterFrequencySetFrequency.Size = new Size((int)(75 * this.MagnifXMainWindow), (int)(25 * this.MagnifYMainWindow));
            buttonParameterFrequencySetFrequency.Font = new Font(this.BasicFontName, 9 * this.MagnifFontSize);
            buttonParameterFrequencySetFrequency.FlatStyle = FlatStyle.Flat;
            buttonParameterFrequencySetFrequency.FlatAppearance.BorderSize = 2;
            buttonParameterFrequencySetFrequency.FlatAppearance.BorderColor = Color.FromName("Yellow");
            buttonParameterFrequencySetFrequency.Text = "設定";
            buttonParameterFrequencySetFrequency.Click += new EventHandler(buttonParameterFrequencySetFrequency_Click);
        }
        /// <summary>
        /// Derives the channel from the radio buttons' checked state at the moment of the press,
        /// not from the SelectedChannel left by earlier clicks. The buttons are tested in frequency
        /// order and the first checked one wins.
        /// </summary>
        private void buttonParameterFrequencySetFrequency_Click(object sender, EventArgs e)
        {
            if (this.radioButtonParameterFrequency2405.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2405; }
            else if (radioButtonParameterFrequency2410.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2410; }
            else if (radioButtonParameterFrequency2415.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2415; }
            else if (radioButtonParameterFrequency2420.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2420; }
            else if (radioButtonParameterFrequency2425.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2425; }
            else if (radioButtonParameterFrequency2430.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2430; }
            else if (radioButtonParameterFrequency2435.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2435; }
            else if (radioButtonParameterFrequency2440.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2440; }
            else if (radioButtonParameterFrequency2445.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2445; }
            else if (radioButtonParameterFrequency2450.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2450; }
            else if (radioButtonParameterFrequency2455.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2455; }
            else if (radioButtonParameterFrequency2460.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2460; }
            else if (radioButtonParameterFrequency2465.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2465; }
            else if (radioButtonParameterFrequency2470.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2470; }
            else if (radioButtonParameterFrequency2475.Checked) { this.SelectedChannel = Constant.CurrentChannel_Type.CurrentChannel_2475; }
            else { this.SelectedChannel = Constant.CurrentChannel_Type.IntisialChannel0; }

            // If no radio button is checked, the final else gives IntisialChannel0, so the mask
            // becomes the default {0x1f, 0x8f}, the same as initialization. With 2460 checked, it
            // is {0x00, 0x08}.
            byte[] ChannelList = Set_WorkingChannelList(this.SelectedChannel);
            // The same array is written to the device and then displayed. This handler stores
            // neither the chosen channel nor the mask in RadioSetting.
            Set_Channel(ChannelList);
            Show_ChannelList(ChannelList);
            BaseCommand.UCReset();

        }

        /// <summary>
        /// Mirrors a two-byte mask into the fifteen channel checkboxes. Each mask value is tested
        /// against byte 0 for 2405–2440 and byte 1 for 2445–2475. Every checkbox is explicitly set
        /// true or false, so ticks left from an earlier mask are cleared. The array must hold at
        /// least two bytes.
        /// </summary>
        void Show_ChannelList(byte[] ChannelList)
        {
            byte mask;
            mask = 0x01;
            // byte & byte is evaluated as int, so any set bit gives a positive result. Even bit
            // 0x80 gives 128, which passes the > 0 test.
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2405.Checked = true; }
            else { this.checkBoxParameterChannel2405.Checked = false; }
            if ((mask & ChannelList[1]) > 0)
            { this.checkBoxParameterChannel2445.Checked = true; }
            else { this.checkBoxParameterChannel2445.Checked = false; }
            mask = 0x02;
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2410.Checked = true; }
            else { this.checkBoxParameterChannel2410.Checked = false; }
            if ((mask & ChannelList[1]) > 0)
            { this.checkBoxParameterChannel2450.Checked = true; }
            else { this.checkBoxParameterChannel2450.Checked = false; }
            mask = 0x04;
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2415.Checked = true; }
            else { this.checkBoxParameterChannel2415.Checked = false; }
            if ((mask & ChannelList[1]) > 0)
            { this.checkBoxParameterChannel2455.Checked = true; }
            else { this.checkBoxParameterChannel2455.Checked = false; }
            mask = 0x08;
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2420.Checked = true; }
            else { this.checkBoxParameterChannel2420.Checked = false; }
            if ((mask & ChannelList[1]) > 0)
            { this.checkBoxParameterChannel2460.Checked = true; }
            else { this.checkBoxParameterChannel2460.Checked = false; }
            mask = 0x10;
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2425.Checked = true; }
            else { this.checkBoxParameterChannel2425.Checked = false; }
            if ((mask & ChannelList[1]) > 0)
            { this.checkBoxParameterChannel2465.Checked = true; }
            else { this.checkBoxParameterChannel2465.Checked = false; }
            mask = 0x20;
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2430.Checked = true; }
            else { this.checkBoxParameterChannel2430.Checked = false; }
            if ((mask & ChannelList[1]) > 0)
            { this.checkBoxParameterChannel2470.Checked = true; }
            else { this.checkBoxParameterChannel2470.Checked = false; }
            mask = 0x40;
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2435.Checked = true; }
            else { this.checkBoxParameterChannel2435.Checked = false; }
            if ((mask & ChannelList[1]) > 0)
            { this.checkBoxParameterChannel2475.Checked = true; }
            else { this.checkBoxParameterChannel2475.Checked = false; }
            // Only byte 0 is tested for 0x80, since 2440 is the one channel on that bit. Bit 0x80
            // of byte 1 has no checkbox.
            mask = 0x80;
            if ((mask & ChannelList[0]) > 0)
            { this.checkBoxParameterChannel2440.Checked = true; }
            else { this.checkBoxParameterChannel2440.Checked = false; }
        }



        /// <summary>
        /// Recreates the bordered channel panel inside panelParameter, at (350, 25) with size
        /// 349×170 before scaling. Any earlier instance is disposed first. Double-click and mouse
        /// down, move and up on this panel are routed to the same panelParameter_ handlers used for
        /// the parent panel.
        /// </summary>
        private void Creat_panelParameterChannel()
        {
            if (panelParameterChannel != null) panelParameterChannel.Dispose();
            panelParameterChannel = new Panel();
            this.panelParameter.Controls.Add(panelParameterChannel);
            panelParameterChannel.Location = new Point((int)(350 * this.MagnifXMainWindow), (int)(25 * this.MagnifYMainWindow));
            panelParameterChannel.Size = new Size((int)(349 * this.MagnifXMainWindow), (int)(170 * this.MagnifYMainWindow));
            panelParameterChannel.BorderStyle = BorderStyle.Fixed3D;
            // Moves the panel to the top of panelParameter's z-order, so it draws over any
            // overlapping sibling.
            panelParameterChannel.BringToFront();
            panelParameterChannel.DoubleClick += new EventHandler(panelParameter_DoubleClick);
            panelParameterChannel.MouseUp += new MouseEventHandler(panelParameter_MouseUp);
            panelParameterChannel.MouseMove += new MouseEventHandler(panelParameter_MouseMove);
            panelParameterChannel.MouseDown += new MouseEventHandler(panelParameter_MouseDown);
        }
    }
}
