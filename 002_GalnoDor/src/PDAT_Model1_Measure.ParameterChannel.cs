/*
 * Builds the channel-mask controls and the radio-settings sub-panel of the measurement form, and
 * moves a two-byte channel mask between the check boxes, the shared
 * PDAT_M1Parameter.RadioSetting.ChannelMask and BaseCommand. Each Creat_ method disposes any
 * earlier instance of its control, makes a new one, adds it to its parent panel and places it with
 * coordinates scaled by MagnifXMainWindow and MagnifYMainWindow. The fifteen check boxes take
 * their state from ChannelMask bits when created and set PDAT_M1Parameter.ParamChanged when
 * clicked. The get button reads a mask through BaseCommand, stores it and repaints the boxes
 * through Check_ChannelMask, while the set button packs the boxes into a new mask and stores it
 * only after BaseCommand reports success. Parent panels must be created before the controls added
 * to them, and the check boxes before either button is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalnoDor;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Replaces the bold title label of panelParameterChannel, which must already exist because
        /// the label is added to its Controls before any property is set. Disposing the earlier
        /// label first keeps repeated calls from stacking labels, since disposing a control also
        /// takes it out of its parent's collection.
        /// </summary>
        private void Creat_labelParameterChannelTitle()
        {
            if (labelParameterChannelTitle != null)
                labelParameterChannelTitle.Dispose();
            labelParameterChannelTitle = new Label();
            panelParameterChannel.Controls.Add(labelParameterChannelTitle);
            // Offsets are unscaled design units multiplied by the window factors and truncated by
            // the int cast: with MagnifXMainWindow = 1.5 the x of 10 becomes 15, and an x of 15
            // would become 22, not 22.5.
            labelParameterChannelTitle.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            // The size is in points and scales by MagnifFontSize alone, separately from the
            // position factors; AutoSize lets the label grow to fit whatever size results.
            labelParameterChannelTitle.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            labelParameterChannelTitle.AutoSize = true;
            labelParameterChannelTitle.Text = NamelabelParameterChannelTitle;
        }
        /// <summary>
        /// Same construction as the channel title, but the label goes into panelParameter, the
        /// panel that Creat_panelParameterRadioSet also adds its sub-panel to, so panelParameter
        /// must exist first.
        /// </summary>
        private void Creat_labelParameterTitle()
        {
            if (labelParameterTitle != null)
                labelParameterTitle.Dispose();
            labelParameterTitle = new Label();
            panelParameter.Controls.Add(labelParameterTitle);
            labelParameterTitle.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelParameterTitle.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            labelParameterTitle.AutoSize = true;
            labelParameterTitle.Text = NamelabelParameterTitle;
        }
        /// <summary>
        /// Creates the box for bit 0x01 of ChannelMask[0]. The boxes form a grid of three columns
        /// at x = 15, 125 and 235 and five rows from y = 30 in steps of 20, filled left to right,
        /// so box order follows bit order: bits 0x01 through 0x80 of byte 0 are the first eight
        /// boxes, and bits 0x01 through 0x40 of byte 1 are the last seven.
        /// </summary>
        private void Creat_checkBoxParameterChannel2405()
        {
            // Disposing the old box also drops its Click subscription, so calling this again
            // leaves exactly one handler on the new box.
            if (checkBoxParameterChannel2405 != null)
                checkBoxParameterChannel2405.Dispose();
            checkBoxParameterChannel2405 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2405);
            checkBoxParameterChannel2405.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            checkBoxParameterChannel2405.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2405.AutoSize = true;
            checkBoxParameterChannel2405.Text = "ﾁｬﾝﾈﾙ2405";
            // Reads the shared setting at creation time only; ChannelMask must be non-null here or
            // the indexing throws. Example: ChannelMask[0] = 0x05 checks this box and the 2415 box
            // and leaves the 2410 box clear.
            checkBoxParameterChannel2405.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)1) != 0);
            // Click is used, not CheckedChanged, so setting Checked in code, as above and in
            // Check_ChannelMask, does not raise it; only a user click marks the parameters
            // changed.
            checkBoxParameterChannel2405.Click += new EventHandler(checkBoxParameterChannel2405_Click);
        }
        /// <summary>
        /// Only sets the shared change flag; neither the box state nor RadioSetting.ChannelMask is
        /// written here, which happens only in buttonParameterChannelSetChannel_Click.
        /// </summary>
        private void checkBoxParameterChannel2405_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Bit 0x02 of ChannelMask[0], second column of the first row; the rest of the method
        /// matches the 2405 box.
        /// </summary>
        private void Creat_checkBoxParameterChannel2410()
        {
            if (checkBoxParameterChannel2410 != null)
                checkBoxParameterChannel2410.Dispose();
            checkBoxParameterChannel2410 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2410);
            checkBoxParameterChannel2410.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            checkBoxParameterChannel2410.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2410.AutoSize = true;
            checkBoxParameterChannel2410.Text = "ﾁｬﾝﾈﾙ2410";
            checkBoxParameterChannel2410.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)2) != 0);
            checkBoxParameterChannel2410.Click += new EventHandler(checkBoxParameterChannel2410_Click);
        }
        private void checkBoxParameterChannel2410_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Bit 0x04 of ChannelMask[0], closing the first row in the third column.
        /// </summary>
        private void Creat_checkBoxParameterChannel2415()
        {
            if (checkBoxParameterChannel2415 != null)
                checkBoxParameterChannel2415.Dispose();
            checkBoxParameterChannel2415 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2415);
            checkBoxParameterChannel2415.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            checkBoxParameterChannel2415.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2415.AutoSize = true;
            checkBoxParameterChannel2415.Text = "ﾁｬﾝﾈﾙ2415";
            checkBoxParameterChannel2415.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)4) != 0);
            checkBoxParameterChannel2415.Click += new EventHandler(checkBoxParameterChannel2415_Click);
        }
        private void checkBoxParameterChannel2415_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Bit 0x08 of ChannelMask[0] opens the second row at y = 50, back in the first column.
        /// </summary>
        private void Creat_checkBoxParameterChannel2420()
        {
            if (checkBoxParameterChannel2420 != null)
                checkBoxParameterChannel2420.Dispose();
            checkBoxParameterChannel2420 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2420);
            checkBoxParameterChannel2420.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            checkBoxParameterChannel2420.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2420.AutoSize = true;
            checkBoxParameterChannel2420.Text = "ﾁｬﾝﾈﾙ2420";
            checkBoxParameterChannel2420.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)8) != 0);
            checkBoxParameterChannel2420.Click += new EventHandler(checkBoxParameterChannel2420_Click);
        }
        private void checkBoxParameterChannel2420_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_checkBoxParameterChannel2425()
        {
            if (checkBoxParameterChannel2425 != null)
                checkBoxParameterChannel2425.Dispose();
            checkBoxParameterChannel2425 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2425);
            checkBoxParameterChannel2425.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            checkBoxParameterChannel2425.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2425.AutoSize = true;
            checkBoxParameterChannel2425.Text = "ﾁｬﾝﾈﾙ2425";
            checkBoxParameterChannel2425.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)16) != 0);
            checkBoxParameterChannel2425.Click += new EventHandler(checkBoxParameterChannel2425_Click);
        }
        private void checkBoxParameterChannel2425_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Bit 0x20 of ChannelMask[0], third column of the second row.
        /// </summary>
        private void Creat_checkBoxParameterChannel2430()
        {
            if (checkBoxParameterChannel2430 != null)
                checkBoxParameterChannel2430.Dispose();
            checkBoxParameterChannel2430 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2430);
            checkBoxParameterChannel2430.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            checkBoxParameterChannel2430.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2430.AutoSize = true;
            checkBoxParameterChannel2430.Text = "ﾁｬﾝﾈﾙ2430";
            checkBoxParameterChannel2430.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)32) != 0);
            checkBoxParameterChannel2430.Click += new EventHandler(checkBoxParameterChannel2430_Click);
        }
        private void checkBoxParameterChannel2430_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_checkBoxParameterChannel2435()
        {
            if (checkBoxParameterChannel2435 != null)
                checkBoxParameterChannel2435.Dispose();
            checkBoxParameterChannel2435 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2435);
            checkBoxParameterChannel2435.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            checkBoxParameterChannel2435.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2435.AutoSize = true;
            checkBoxParameterChannel2435.Text = "ﾁｬﾝﾈﾙ2435";
            checkBoxParameterChannel2435.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)64) != 0);
            checkBoxParameterChannel2435.Click += new EventHandler(checkBoxParameterChannel2435_Click);
        }
        private void checkBoxParameterChannel2435_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Bit 0x80 of ChannelMask[0], the top bit of byte 0, in the middle column of the third
        /// row.
        /// </summary>
        private void Creat_checkBoxParameterChannel2440()
        {
            if (checkBoxParameterChannel2440 != null)
                checkBoxParameterChannel2440.Dispose();
            checkBoxParameterChannel2440 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2440);
            checkBoxParameterChannel2440.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            checkBoxParameterChannel2440.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2440.AutoSize = true;
            checkBoxParameterChannel2440.Text = "ﾁｬﾝﾈﾙ2440";
            checkBoxParameterChannel2440.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[0] & (byte)128) != 0);
            checkBoxParameterChannel2440.Click += new EventHandler(checkBoxParameterChannel2440_Click);
        }
        private void checkBoxParameterChannel2440_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// First box driven by ChannelMask[1], bit 0x01; it sits in the third column of the third
        /// row, so the grid's row breaks do not line up with the byte boundary.
        /// </summary>
        private void Creat_checkBoxParameterChannel2445()
        {
            if (checkBoxParameterChannel2445 != null)
                checkBoxParameterChannel2445.Dispose();
            checkBoxParameterChannel2445 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2445);
            checkBoxParameterChannel2445.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            checkBoxParameterChannel2445.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2445.AutoSize = true;
            checkBoxParameterChannel2445.Text = "ﾁｬﾝﾈﾙ2445";
            // From this box on, ChannelMask needs at least two elements, or indexing element 1
            // throws while the grid is being built.
            checkBoxParameterChannel2445.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[1] & (byte)1) != 0);
            checkBoxParameterChannel2445.Click += new EventHandler(checkBoxParameterChannel2445_Click);
        }
        private void checkBoxParameterChannel2445_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Bit 0x02 of ChannelMask[1] opens the fourth row at y = 90.
        /// </summary>
        private void Creat_checkBoxParameterChannel2450()
        {
            if (checkBoxParameterChannel2450 != null)
                checkBoxParameterChannel2450.Dispose();
            checkBoxParameterChannel2450 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2450);
            checkBoxParameterChannel2450.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            checkBoxParameterChannel2450.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2450.AutoSize = true;
            checkBoxParameterChannel2450.Text = "ﾁｬﾝﾈﾙ2450";
            checkBoxParameterChannel2450.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[1] & (byte)2) != 0);
            checkBoxParameterChannel2450.Click += new EventHandler(checkBoxParameterChannel2450_Click);
        }
        private void checkBoxParameterChannel2450_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_checkBoxParameterChannel2455()
        {
            if (checkBoxParameterChannel2455 != null)
                checkBoxParameterChannel2455.Dispose();
            checkBoxParameterChannel2455 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2455);
            checkBoxParameterChannel2455.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            checkBoxParameterChannel2455.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2455.AutoSize = true;
            checkBoxParameterChannel2455.Text = "ﾁｬﾝﾈﾙ2455";
            checkBoxParameterChannel2455.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[1] & (byte)4) != 0);
            checkBoxParameterChannel2455.Click += new EventHandler(checkBoxParameterChannel2455_Click);
        }
        private void checkBoxParameterChannel2455_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_checkBoxParameterChannel2460()
        {
            if (checkBoxParameterChannel2460 != null)
                checkBoxParameterChannel2460.Dispose();
            checkBoxParameterChannel2460 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2460);
            checkBoxParameterChannel2460.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            checkBoxParameterChannel2460.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2460.AutoSize = true;
            checkBoxParameterChannel2460.Text = "ﾁｬﾝﾈﾙ2460";
            checkBoxParameterChannel2460.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[1] & (byte)8) != 0);
            checkBoxParameterChannel2460.Click += new EventHandler(checkBoxParameterChannel2460_Click);
        }
        private void checkBoxParameterChannel2460_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Bit 0x10 of ChannelMask[1] opens the fifth and last row at y = 110.
        /// </summary>
        private void Creat_checkBoxParameterChannel2465()
        {
            if (checkBoxParameterChannel2465 != null)
                checkBoxParameterChannel2465.Dispose();
            checkBoxParameterChannel2465 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2465);
            checkBoxParameterChannel2465.Location = new System.Drawing.Point((int)(15 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            checkBoxParameterChannel2465.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2465.AutoSize = true;
            checkBoxParameterChannel2465.Text = "ﾁｬﾝﾈﾙ2465";
            checkBoxParameterChannel2465.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[1] & (byte)16) != 0);
            checkBoxParameterChannel2465.Click += new EventHandler(checkBoxParameterChannel2465_Click);
        }
        private void checkBoxParameterChannel2465_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        private void Creat_checkBoxParameterChannel2470()
        {
            if (checkBoxParameterChannel2470 != null)
                checkBoxParameterChannel2470.Dispose();
            checkBoxParameterChannel2470 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2470);
            checkBoxParameterChannel2470.Location = new System.Drawing.Point((int)(125 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            checkBoxParameterChannel2470.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2470.AutoSize = true;
            checkBoxParameterChannel2470.Text = "ﾁｬﾝﾈﾙ2470";
            checkBoxParameterChannel2470.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[1] & (byte)32) != 0);
            checkBoxParameterChannel2470.Click += new EventHandler(checkBoxParameterChannel2470_Click);
        }
        private void checkBoxParameterChannel2470_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }
        /// <summary>
        /// Last box, bit 0x40 of ChannelMask[1]. No box reads bit 0x80 of that byte, so that bit is
        /// never shown, and buttonParameterChannelSetChannel_Click always sends it as zero.
        /// </summary>
        private void Creat_checkBoxParameterChannel2475()
        {
            if (checkBoxParameterChannel2475 != null)
                checkBoxParameterChannel2475.Dispose();
            checkBoxParameterChannel2475 = new CheckBox();
            panelParameterChannel.Controls.Add(checkBoxParameterChannel2475);
            checkBoxParameterChannel2475.Location = new System.Drawing.Point((int)(235 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            checkBoxParameterChannel2475.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            checkBoxParameterChannel2475.AutoSize = true;
            checkBoxParameterChannel2475.Text = "ﾁｬﾝﾈﾙ2475";
            checkBoxParameterChannel2475.Checked = ((PDAT_M1Parameter.RadioSetting.ChannelMask[1] & (byte)64) != 0);
            checkBoxParameterChannel2475.Click += new EventHandler(checkBoxParameterChannel2475_Click);
        }
        private void checkBoxParameterChannel2475_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Creates the button that reloads the mask through BaseCommand. It sits below the box grid
        /// at y = 135 with a scaled size of 75 by 25, and unlike the labels it has a fixed size, so
        /// long text is not widened to fit.
        /// </summary>
        private void Creat_buttonParameterChannelGetChannel()
        {
            if (buttonParameterChannelGetChannel != null)
                buttonParameterChannelGetChannel.Dispose();
            buttonParameterChannelGetChannel = new Button();
            panelParameterChannel.Controls.Add(buttonParameterChannelGetChannel);
            buttonParameterChannelGetChannel.Location = new System.Drawing.Point((int)(150 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));
            buttonParameterChannelGetChannel.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            buttonParameterChannelGetChannel.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            buttonParameterChannelGetChannel.FlatStyle = FlatStyle.Flat;
            // BorderSize and BorderColor on FlatAppearance take effect because FlatStyle is set to
            // Flat just above.
            buttonParameterChannelGetChannel.FlatAppearance.BorderSize = 2;
            buttonParameterChannelGetChannel.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Green");
            buttonParameterChannelGetChannel.Text = "取得";
            buttonParameterChannelGetChannel.Click += new EventHandler(buttonParameterChannelGetChannel_Click);
        }
        /// <summary>
        /// Shows a two-byte mask on the check boxes, setting each box explicitly to true or false
        /// so no state from an earlier mask survives. ChannelList needs at least two elements and
        /// all fifteen boxes must already exist. Bits are tested from 0x40 of byte 1 down to 0x01
        /// of byte 0, the reverse of creation order but with the same bit-to-box mapping; bit 0x80
        /// of byte 1 is ignored. Example: {0x05, 0x41} checks 2405, 2415, 2445 and 2475 and clears
        /// the other eleven.
        /// </summary>
        private void Check_ChannelMask(byte[] ChannelList)
        {
            // The & yields an int, and > 0 holds for any set bit, the same result as the != 0
            // tests used when the boxes are created.
            if ((ChannelList[1] & (byte)0x40) > 0)
                checkBoxParameterChannel2475.Checked = true;
            else
                checkBoxParameterChannel2475.Checked = false;

            if ((ChannelList[1] & (byte)0x20) > 0)
                checkBoxParameterChannel2470.Checked = true;
            else
                checkBoxParameterChannel2470.Checked = false;

            if ((ChannelList[1] & (byte)0x10) > 0)
                checkBoxParameterChannel2465.Checked = true;
            else
                checkBoxParameterChannel2465.Checked = false;

            if ((ChannelList[1] & (byte)0x8) > 0)
                checkBoxParameterChannel2460.Checked = true;
            else
                checkBoxParameterChannel2460.Checked = false;

            if ((ChannelList[1] & (byte)0x4) > 0)
                checkBoxParameterChannel2455.Checked = true;
            else
                checkBoxParameterChannel2455.Checked = false;

            if ((ChannelList[1] & (byte)0x2) > 0)
                checkBoxParameterChannel2450.Checked = true;
            else
                checkBoxParameterChannel2450.Checked = false;

            if ((ChannelList[1] & (byte)0x1) > 0)
                checkBoxParameterChannel2445.Checked = true;
            else
                checkBoxParameterChannel2445.Checked = false;

            // Byte 0 starts here with its top bit 0x80, which maps to the eighth box.
            if ((ChannelList[0] & (byte)0x80) > 0)
                checkBoxParameterChannel2440.Checked = true;
            else
                checkBoxParameterChannel2440.Checked = false;

            if ((ChannelList[0] & (byte)0x40) > 0)
                checkBoxParameterChannel2435.Checked = true;
            else
                checkBoxParameterChannel2435.Checked = false;

            if ((ChannelList[0] & (byte)0x20) > 0)
                checkBoxParameterChannel2430.Checked = true;
            else
                checkBoxParameterChannel2430.Checked = false;

            if ((ChannelList[0] & (byte)0x10) > 0)
                checkBoxParameterChannel2425.Checked = true;
            else
                checkBoxParameterChannel2425.Checked = false;

            if ((ChannelList[0] & (byte)0x8) > 0)
                checkBoxParameterChannel2420.Checked = true;
            else
                checkBoxParameterChannel2420.Checked = false;

            if ((ChannelList[0] & (byte)0x4) > 0)
                checkBoxParameterChannel2415.Checked = true;
            else
                checkBoxParameterChannel2415.Checked = false;

            if ((ChannelList[0] & (byte)0x2) > 0)
                checkBoxParameterChannel2410.Checked = true;
            else
                checkBoxParameterChannel2410.Checked = false;

            if ((ChannelList[0] & (byte)0x1) > 0)
                checkBoxParameterChannel2405.Checked = true;
            else
                checkBoxParameterChannel2405.Checked = false;

        }
        /// <summary>
        /// Replaces the shared mask with what Get_BaseChannelMask returns, then repaints the boxes
        /// from it; the repaint must come second because Check_ChannelMask reads the stored array.
        /// That array needs at least two elements or the repaint throws. ParamChanged is left as it
        /// is, and since the boxes are set in code their Click handlers do not run.
        /// </summary>
        private void buttonParameterChannelGetChannel_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.RadioSetting.ChannelMask = BaseCommand.Get_BaseChannelMask();
            // The stored array itself is passed, so the boxes show exactly the value just saved in
            // the shared setting.
            Check_ChannelMask(PDAT_M1Parameter.RadioSetting.ChannelMask);
        }

        /// <summary>
        /// Same layout as the get button, one column to the right at x = 240, but with a font size
        /// of 8 instead of 9 and a yellow border.
        /// </summary>
        private void Creat_buttonParameterChannelSetChannel()
        {
            if (buttonParameterChannelSetChannel != null)
                buttonParameterChannelSetChannel.Dispose();
            buttonParameterChannelSetChannel = new Button();
            panelParameterChannel.Controls.Add(buttonParameterChannelSetChannel);
            buttonParameterChannelSetChannel.Location = new System.Drawing.Point((int)(240 * MagnifXMainWindow), (int)(135 * MagnifYMainWindow));
            buttonParameterChannelSetChannel.Size = new System.Drawing.Size((int)(75 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            buttonParameterChannelSetChannel.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonParameterChannelSetChannel.FlatStyle = FlatStyle.Flat;
            buttonParameterChannelSetChannel.FlatAppearance.BorderSize = 2;
            buttonParameterChannelSetChannel.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Yellow");
            buttonParameterChannelSetChannel.Text = "設定";
            buttonParameterChannelSetChannel.Click += new EventHandler(buttonParameterChannelSetChannel_Click);
        }
        /// <summary>
        /// Builds a new mask from the boxes, sends it through Set_BaseChannelMask and stores it in
        /// the shared setting only when that call returns true. When it returns false, the shared
        /// mask keeps its old value while the boxes still show the user's choice, so the two differ
        /// until the next get or rebuild.
        /// </summary>
        private void buttonParameterChannelSetChannel_Click(object sender, EventArgs e)
        {
            // A new zeroed array on each click, so any bit not set below stays zero, bit 0x80 of
            // byte 1 included, and the mask stored later is never the array that an earlier get
            // put in the shared setting.
            byte[] ChannelMask = new byte[2];
            // Each checked box ORs in its own bit, mirroring the mapping used when the boxes are
            // created. Example: with only 2410 and 2450 checked the result is {0x02, 0x02}.
            if (checkBoxParameterChannel2405.Checked == true)
                ChannelMask[0] |= (byte)0x01;
            if (checkBoxParameterChannel2410.Checked == true)
                ChannelMask[0] |= (byte)0x02;
            if (checkBoxParameterChannel2415.Checked == true)
                ChannelMask[0] |= (byte)0x04;
            if (checkBoxParameterChannel2420.Checked == true)
                ChannelMask[0] |= (byte)0x08;
            if (checkBoxParameterChannel2425.Checked == true)
                ChannelMask[0] |= (byte)0x10;
            if (checkBoxParameterChannel2430.Checked == true)
                ChannelMask[0] |= (byte)0x20;
            if (checkBoxParameterChannel2435.Checked == true)
                ChannelMask[0] |= (byte)0x40;
            if (checkBoxParameterChannel2440.Checked == true)
                ChannelMask[0] |= (byte)0x80;
            if (checkBoxParameterChannel2445.Checked == true)
                ChannelMask[1] |= (byte)0x01;
            if (checkBoxParameterChannel2450.Checked == true)
                ChannelMask[1] |= (byte)0x02;
            if (checkBoxParameterChannel2455.Checked == true)
                ChannelMask[1] |= (byte)0x04;
            if (checkBoxParameterChannel2460.Checked == true)
                ChannelMask[1] |= (byte)0x08;
            if (checkBoxParameterChannel2465.Checked == true)
                ChannelMask[1] |= (byte)0x10;
            if (checkBoxParameterChannel2470.Checked == true)
                ChannelMask[1] |= (byte)0x20;
            if (checkBoxParameterChannel2475.Checked == true)
                ChannelMask[1] |= (byte)0x40;

            // Only a true return counts as success; otherwise RadioSetting.ChannelMask and
            // ParamChanged are both left untouched.
            if (BaseCommand.Set_BaseChannelMask(ChannelMask) == true)
            {
                // Stores the local array itself; a later get click replaces this reference with a
                // new array instead of changing its contents.
                PDAT_M1Parameter.RadioSetting.ChannelMask = ChannelMask;
            }
        }
        /// <summary>
        /// Replaces the radio-settings sub-panel inside panelParameter at scaled (350, 195) with a
        /// scaled size of 349 by 320. Disposing an earlier panel also disposes the labels inside
        /// it, so the two label creators below must run again afterwards, and they need this panel
        /// to exist before they add to it.
        /// </summary>
        private void Creat_panelParameterRadioSet()
        {
            if (panelParameterRadioSet != null)
                panelParameterRadioSet.Dispose();
            panelParameterRadioSet = new Panel();
            panelParameter.Controls.Add(panelParameterRadioSet);
            panelParameterRadioSet.Location = new System.Drawing.Point((int)(350 * MagnifXMainWindow), (int)(195 * MagnifYMainWindow));
            panelParameterRadioSet.Size = new System.Drawing.Size((int)(349 * MagnifXMainWindow), (int)(320 * MagnifYMainWindow));
            panelParameterRadioSet.BorderStyle = BorderStyle.Fixed3D;
            // BringToFront puts the sub-panel above any overlapping siblings in panelParameter,
            // such as controls added there earlier.
            panelParameterRadioSet.BringToFront();
            // Double-click and the mouse down, move and up events are routed to the
            // panelParameter_ handlers, so these gestures over the sub-panel reach the same code
            // as those over its parent.
            panelParameterRadioSet.DoubleClick += new EventHandler(panelParameter_DoubleClick);
            panelParameterRadioSet.MouseUp += new MouseEventHandler(panelParameter_MouseUp);
            panelParameterRadioSet.MouseMove += new MouseEventHandler(panelParameter_MouseMove);
            panelParameterRadioSet.MouseDown += new MouseEventHandler(panelParameter_MouseDown);
        }
        /// <summary>
        /// Title of the sub-panel at scaled (5, 5), a smaller left margin than the 10 used by the
        /// two outer titles.
        /// </summary>
        private void Creat_labelParameterRadioSetTitle()
        {
            if (labelParameterRadioSetTitle != null)
                labelParameterRadioSetTitle.Dispose();
            labelParameterRadioSetTitle = new Label();
            panelParameterRadioSet.Controls.Add(labelParameterRadioSetTitle);
            labelParameterRadioSetTitle.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelParameterRadioSetTitle.Font = new System.Drawing.Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            labelParameterRadioSetTitle.AutoSize = true;
            labelParameterRadioSetTitle.Text = NamelabelParameterRadioSetTitle;
        }
        /// <summary>
        /// Shows the base MAC address, converted by PDAT_C1Constant.EnumName_MAC and inserted into
        /// the FormatlabelParameterRadioSetBaseMACAddress pattern.
        /// </summary>
        private void Creat_labelParameterRadioSetBaseMACAddress()
        {
            if (labelParameterRadioSetBaseMACAddress != null)
                labelParameterRadioSetBaseMACAddress.Dispose();
            labelParameterRadioSetBaseMACAddress = new Label();
            panelParameterRadioSet.Controls.Add(labelParameterRadioSetBaseMACAddress);
            labelParameterRadioSetBaseMACAddress.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            labelParameterRadioSetBaseMACAddress.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelParameterRadioSetBaseMACAddress.AutoSize = true;
            // The text is taken once, when the label is created, from RadioSetting.BaseMACAddress;
            // a later change to that value appears only after this method runs again.
            labelParameterRadioSetBaseMACAddress.Text = string.Format(PDAT_C1Constant.FormatlabelParameterRadioSetBaseMACAddress, 
                PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.RadioSetting.BaseMACAddress));

        }
    }
}
