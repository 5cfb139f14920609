//*****************************************************************************
// プロジェクト　名: D.A.T Project (Software of Maintenance mode)
// ファイル　名: PDAT_Model1_Enter.VoiceRegisterPresetMessages.cs
// バージョン ：1.0.0
// 概　　　要： メンテナンスモードを実行する。[ 連続モード版 ]
// 作　成　日:	2008/02/09
// 更　新　日:	2008/02/15
//*****************************************************************************
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        //----------------------------------------------------------
        # region "コマンド送信　用 （連続モード用）サブ・ルーチン"

        //*****************************************************************************
        // サブルーチン名	: Send_AutoBaudRateCommand 
        // 説明				: AutoBaudRate制御転送OEMGenericコマンドを送信
        // 戻り値			: True : ＯＫ、 False : ＮＧ  
        //*****************************************************************************
        private bool Send_AutoBaudRateCommand(int NodeNumber)
        {
            //送信ステータスOK

            bool Result = true;


            //ノードアドレス来歴データセット

            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(NodeNumber % 0x100);
            // Auto-baud addresses node NodeNumber, split little-endian, as the other two senders
            // do. Example: NodeNumber 300 gives NwkAddr[0] = 0x2C (44) and NwkAddr[1] = 0x01.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(NodeNumber / 0x100);


            //デバイス制御コマンドデータセット

            LPR2430ERAV2.Parameter.Sending.Data = new byte[1];
            LPR2430ERAV2.Parameter.Sending.Data[0] = 0x3F;

            // Send_Network_Command below takes no arguments, so the packet has to be built first:
            // Command_TxData is given the two-byte node address and the payload, and its return
            // value is kept as Send_Buffer_Length.
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_TxData(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Data);


            //送信コマンド実行

            Result = LPR2430ERAV2.Transmitter.Send_Network_Command();
            // On bools, &= evaluates both sides, so the wait for a reply runs even when the send
            // returned false. Result ends true only when both steps return true; for example, a
            // send of true and a wait of false gives false. The arguments 5, 300 and false are the
            // same in all three senders.
            Result &= LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

            // After the exchange, the current transaction ID is copied into the shared Sending
            // block. Each sender in this region ends with this copy.
            LPR2430ERAV2.Parameter.Sending.TransID = LPR2430ERAV2.Parameter.TransID.Current;

            // Clearing the shared received flag before returning means the next command starts
            // with it false, whatever the reply wait left in it.
            LPR2430ERAV2.Parameter.received = false;


            // True only when both the send and the reply wait succeeded. The caller cannot tell
            // which of the two steps failed.
            return Result;
        }


        //*****************************************************************************
        // サブルーチン名	: Send_VoiceMessage
        // 説明				: VoiceMessage制御転送OEMGenericコマンドを送信
        // 戻り値			: True : ＯＫ、 False : ＮＧ
        //*****************************************************************************
        private bool Send_VoiceMessage(int NodeNumber, string Message)
        {
            // This false is only a default; the send result below always overwrites it.
            bool Result = false;

            //デバイス制御コマンドデータをセット

            LPR2430ERAV2.Parameter.Sending.Data = new byte[Message.Length + 1];


            //ノードアドレス来歴データセット

            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(NodeNumber % 0x100);
            // The payload array above is sized Message.Length + 1, so a null Message throws at
            // that allocation, before any address byte is written. The high address byte is the
            // integer quotient truncated to 8 bits: NodeNumber 70000 gives 70000 / 256 = 273,
            // which is stored as 0x11.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(NodeNumber / 0x100);

            // The text is copied one character per byte, and the loop leaves the last slot free.
            // For example, "HI" becomes {0x48, 0x49, 0x0D}, three bytes. An empty string gives the
            // single byte {0x0D}.
            for (int Idx = 0; Idx < Message.Length; Idx++)
            {
                // Casting a char to byte keeps only its low 8 bits in the default unchecked
                // context. U+00E9 stays 0xE9, but U+3042 becomes 0x42.
                LPR2430ERAV2.Parameter.Sending.Data[Idx] = (byte)Message[Idx];
            }

            // The carriage return goes at index Message.Length, the slot the +1 allocation
            // reserved, so it is always the final payload byte.
            LPR2430ERAV2.Parameter.Sending.Data[Message.Length] = 0x0D;

            //コマンドパケットを構成する｡
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_TxData(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Data);

            //送信コマンド実行
            Result = LPR2430ERAV2.Transmitter.Send_Network_Command();
            // Same rule as the auto-baud sender: the reply wait runs even after a failed send, and
            // both steps must succeed for true.
            Result &= LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
            // The closing steps match the other senders: the transaction ID is copied back and the
            // received flag is cleared before returning.
            LPR2430ERAV2.Parameter.Sending.TransID = LPR2430ERAV2.Parameter.TransID.Current;
            LPR2430ERAV2.Parameter.received = false;

            return Result;
        }

        //*****************************************************************************
        // サブルーチン名	: Send_ExternalAlarm
        // 説明				: 外部警報のON/OFFを指示するOEMGenericコマンドを送信
        // 戻り値			: True : ＯＫ、 False : ＮＧ
        //*****************************************************************************
        private bool Send_ExternalAlarm(int NodeNumber, bool On)
        {
            // Overwritten by the send result below; it is only a default.
            bool Result = false;

            //デバイス制御コマンドデータをセット

            LPR2430ERAV2.Parameter.Sending.Data = new byte[1];


            //ノードアドレス来歴データセット

            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(NodeNumber % 0x100);
            // The address is split low byte first, as in the other senders. NodeNumber 5 gives
            // {0x05, 0x00}, and 300 gives {0x2C, 0x01}.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(NodeNumber / 0x100);

            // The one-byte payload is 0x01 for on and 0x00 for off. No other value is sent.
            if (On) { LPR2430ERAV2.Parameter.Sending.Data[0] = 0x01; }
            else { LPR2430ERAV2.Parameter.Sending.Data[0] = 0x00; }

            //コマンドパケット構築

            LPR2430ERAV2.Parameter.Sending.Bank = 6;
            // Bank 6, register 5 and span 1 are fixed for this command. They stay in the shared
            // Sending block after the call, because the other two senders never set these fields.
            LPR2430ERAV2.Parameter.Sending.Reg = 5;
            LPR2430ERAV2.Parameter.Sending.Span = 1;

            // Unlike the other senders, this packet is built by Command_SetRemoteRegister. Its
            // arguments pass the register before the bank, so keep that order when editing.
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Data);

            //送信コマンド実行
            Result = LPR2430ERAV2.Transmitter.Send_Network_Command();
            // Both steps run here as well, and true needs both the send and the reply wait to
            // succeed.
            Result &= LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
            LPR2430ERAV2.Parameter.Sending.TransID = LPR2430ERAV2.Parameter.TransID.Current;
            LPR2430ERAV2.Parameter.received = false;

            // The result follows the same rule as the other senders: the transaction ID has
            // already been copied back and the received flag cleared.
            return Result;
        }
        # endregion

        //----------------------------------------------------------
        # region "調整入力ボックス"

        private void Creat_panelVoiceRegister()
        {
            // Rebuilding starts by disposing any earlier panel. In Windows Forms, disposing a
            // control removes it from its parent's Controls and disposes its children. The old
            // radio buttons and labels go with it, and their fields keep pointing at disposed
            // controls until their own builders run again.
            if (panelVoiceRegister != null)
            {
                panelVoiceRegister.Dispose();
            }

            // The panel must exist before the header, radio and preview-label builders run,
            // because each of them adds its control to panelVoiceRegister.Controls.
            panelVoiceRegister = new Panel();
            this.Controls.Add(panelVoiceRegister);
            // Layout values are base units multiplied by the window scale factors and truncated by
            // the int cast. With MagnifYEnterWindow 1.5 the top edge is 22 * 1.5 = 33, and the
            // height 691 * 1.5 = 1036.5 becomes 1036.
            panelVoiceRegister.Location = new System.Drawing.Point((int)(0 * MagnifXEnterWindow), (int)(22 * MagnifYEnterWindow));
            panelVoiceRegister.Size = new System.Drawing.Size((int)(643 * MagnifXEnterWindow), (int)(691 * MagnifYEnterWindow));
            panelVoiceRegister.BorderStyle = BorderStyle.Fixed3D;
            panelVoiceRegister.BackColor = Color.FromName("PaleTurquoise");
            // Handlers are attached to the newly created panel object, so each rebuild gives the
            // new panel exactly one subscription per event.
            panelVoiceRegister.MouseDoubleClick += new MouseEventHandler(this.panelVoiceRegister_MouseDoubleClick);
            panelVoiceRegister.MouseUp += new MouseEventHandler(this.panelVoiceRegister_MouseUp);
            panelVoiceRegister.MouseMove += new MouseEventHandler(this.panelVoiceRegister_MouseMove);
            panelVoiceRegister.MouseDown += new MouseEventHandler(this.panelVoiceRegister_MouseDown);
            panelVoiceRegister.MouseHover += new EventHandler(this.panelVoiceRegister_MouseHover);
        }

        /// <summary>
        /// Hover, down, move and up are wired but have empty bodies. The panel's only mouse
        /// response is in the double-click handler.
        /// </summary>
        private void panelVoiceRegister_MouseHover(object sender, EventArgs e)
        {

        }

        private void panelVoiceRegister_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void panelVoiceRegister_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void panelVoiceRegister_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void panelVoiceRegister_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click acts, by calling Redisp_VoiceMessage. Right is matched and
            // ignored, and any other button falls through the switch with no matching case.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    Redisp_VoiceMessage();

                    break;

                case MouseButtons.Right:

                    break;
            }
        }

        /// <summary>
        /// The header label is placed into the panel, so Creat_panelVoiceRegister must run first,
        /// or the Controls.Add call fails on a null panel.
        /// </summary>
        private void Creat_labelVoiceRegister()
        {
            if (labelVoiceRegister != null)
            {
                labelVoiceRegister.Dispose();
            }

            labelVoiceRegister = new Label();
            panelVoiceRegister.Controls.Add(labelVoiceRegister);
            labelVoiceRegister.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(10 * MagnifYEnterWindow));
            // The header is 10 points bold, scaled by MagnifFontSize. AutoSize sizes the label to
            // its text, so no Size is set.
            labelVoiceRegister.Font = new Font(BasicFontName, 10 * MagnifFontSize, FontStyle.Bold);
            labelVoiceRegister.AutoSize = true;
            labelVoiceRegister.Text = NamelabelVoiceRegister;
        }

        /// <summary>
        /// Each preset radio builder follows one pattern: dispose the old button, create a new one,
        /// add it to the panel, and place it at x 20. The y value steps by 35 per index, from 50
        /// for preset 0 to 365 for preset 9. The builder then formats the text from the matching
        /// preset and wires hover, leave and click.
        /// </summary>
        private void Creat_radioButtonPresetMessage0()
        {
            if (radioButtonPresetMessage0 != null)
            {
                radioButtonPresetMessage0.Dispose();
            }

            radioButtonPresetMessage0 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage0);
            radioButtonPresetMessage0.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            radioButtonPresetMessage0.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage0.AutoSize = true;
            // String.Format inserts preset 0's MessageContent into
            // FormatradioButtonPresetMessage0. PresetMessage must hold at least ten entries,
            // because these builders read indexes 0 through 9.
            radioButtonPresetMessage0.Text = String.Format(FormatradioButtonPresetMessage0, PDAT_E1Parameter.VoiceMessage.PresetMessage[0].MessageContent);
            radioButtonPresetMessage0.MouseHover += new EventHandler(this.radioButtonPresetMessage0_MouseHover);
            radioButtonPresetMessage0.MouseLeave += new EventHandler(this.radioButtonPresetMessage0_MouseLeave);
            radioButtonPresetMessage0.Click += new EventHandler(this.radioButtonPresetMessage0_Click);
        }

        /// <summary>
        /// Hovering alone selects a preset: the input boxes are cleared, the button is checked, the
        /// preview label is shown and SelectedVoiceMessage is set to 0. The hover handler needs
        /// labelPresetMessage0 to be built already, or it throws on a null field.
        /// </summary>
        private void radioButtonPresetMessage0_MouseHover(object sender, EventArgs e)
        {
            // Clear_InputBoxen runs first on every preset hover, before any other selection state
            // changes.
            Clear_InputBoxen();
            // With the default AutoCheck, checking one radio button unchecks the others in the
            // same panel, so only one preset shows as selected.
            radioButtonPresetMessage0.Checked = true;
            labelPresetMessage0.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 0;
        }

        /// <summary>
        /// Leaving hides only the preview label. The radio stays checked and SelectedVoiceMessage
        /// is unchanged.
        /// </summary>
        private void radioButtonPresetMessage0_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage0.Visible = false;
        }

        /// <summary>
        /// The click does not set SelectedVoiceMessage itself; that value comes only from the hover
        /// handler. The click hides the preview and builds the text box for preset 0.
        /// </summary>
        private void radioButtonPresetMessage0_Click(object sender, EventArgs e)
        {
            labelPresetMessage0.Visible = false;
            Creat_textBoxPresetMessage0();
        }

        private void Creat_radioButtonPresetMessage1()
        {
            if (radioButtonPresetMessage1 != null)
            {
                radioButtonPresetMessage1.Dispose();
            }

            radioButtonPresetMessage1 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage1);
            // Preset 1 sits at y 85, 35 units below preset 0. Its preview label sits 18 units
            // lower, at y 103.
            radioButtonPresetMessage1.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(85 * MagnifYEnterWindow));
            radioButtonPresetMessage1.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage1.AutoSize = true;
            radioButtonPresetMessage1.Text = String.Format(FormatradioButtonPresetMessage1, PDAT_E1Parameter.VoiceMessage.PresetMessage[1].MessageContent);
            radioButtonPresetMessage1.MouseHover += new EventHandler(this.radioButtonPresetMessage1_MouseHover);
            radioButtonPresetMessage1.MouseLeave += new EventHandler(this.radioButtonPresetMessage1_MouseLeave);
            radioButtonPresetMessage1.Click += new EventHandler(this.radioButtonPresetMessage1_Click);
        }

        /// <summary>
        /// Each hover handler writes its own index into SelectedVoiceMessage, so among these
        /// handlers the last preset hovered decides the value.
        /// </summary>
        private void radioButtonPresetMessage1_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage1.Checked = true;
            labelPresetMessage1.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 1;
        }

        private void radioButtonPresetMessage1_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage1.Visible = false;
        }

        /// <summary>
        /// The index in the text-box builder name, in SelectedVoiceMessage and in PresetMessage
        /// match for every preset. Adding or reordering a preset means keeping all three matched.
        /// </summary>
        private void radioButtonPresetMessage1_Click(object sender, EventArgs e)
        {
            labelPresetMessage1.Visible = false;
            Creat_textBoxPresetMessage1();
        }

        private void Creat_radioButtonPresetMessage2()
        {
            if (radioButtonPresetMessage2 != null)
            {
                radioButtonPresetMessage2.Dispose();
            }

            radioButtonPresetMessage2 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage2);
            // Preset 2 is placed at y 120, which is 50 + 2 * 35 before scaling.
            radioButtonPresetMessage2.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(120 * MagnifYEnterWindow));
            radioButtonPresetMessage2.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage2.AutoSize = true;
            radioButtonPresetMessage2.Text = String.Format(FormatradioButtonPresetMessage2, PDAT_E1Parameter.VoiceMessage.PresetMessage[2].MessageContent);
            radioButtonPresetMessage2.MouseHover += new EventHandler(this.radioButtonPresetMessage2_MouseHover);
            radioButtonPresetMessage2.MouseLeave += new EventHandler(this.radioButtonPresetMessage2_MouseLeave);
            radioButtonPresetMessage2.Click += new EventHandler(this.radioButtonPresetMessage2_Click);
        }

        /// <summary>
        /// Same selection steps as the other presets, with index 2.
        /// </summary>
        private void radioButtonPresetMessage2_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage2.Checked = true;
            labelPresetMessage2.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 2;
        }

        private void radioButtonPresetMessage2_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage2.Visible = false;
        }

        /// <summary>
        /// The click builds the preset 2 text box. The preview is hidden first, so the label does
        /// not stay visible on top of the new input.
        /// </summary>
        private void radioButtonPresetMessage2_Click(object sender, EventArgs e)
        {
            labelPresetMessage2.Visible = false;
            Creat_textBoxPresetMessage2();
        }

        private void Creat_radioButtonPresetMessage3()
        {
            if (radioButtonPresetMessage3 != null)
            {
                radioButtonPresetMessage3.Dispose();
            }

            radioButtonPresetMessage3 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage3);
            // Preset 3 sits at y 155 = 50 + 3 * 35, and its preview label at 173.
            radioButtonPresetMessage3.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(155 * MagnifYEnterWindow));
            radioButtonPresetMessage3.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage3.AutoSize = true;
            radioButtonPresetMessage3.Text = String.Format(FormatradioButtonPresetMessage3, PDAT_E1Parameter.VoiceMessage.PresetMessage[3].MessageContent);
            radioButtonPresetMessage3.MouseHover += new EventHandler(this.radioButtonPresetMessage3_MouseHover);
            radioButtonPresetMessage3.MouseLeave += new EventHandler(this.radioButtonPresetMessage3_MouseLeave);
            radioButtonPresetMessage3.Click += new EventHandler(this.radioButtonPresetMessage3_Click);
        }

        /// <summary>
        /// Hovering selects preset 3. If the label builder for preset 3 has not run, the reference
        /// to labelPresetMessage3 throws.
        /// </summary>
        private void radioButtonPresetMessage3_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage3.Checked = true;
            labelPresetMessage3.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 3;
        }

        private void radioButtonPresetMessage3_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage3.Visible = false;
        }

        /// <summary>
        /// Clicking preset 3 hides its preview and opens its text box.
        /// </summary>
        private void radioButtonPresetMessage3_Click(object sender, EventArgs e)
        {
            labelPresetMessage3.Visible = false;
            Creat_textBoxPresetMessage3();
        }

        private void Creat_radioButtonPresetMessage4()
        {
            if (radioButtonPresetMessage4 != null)
            {
                radioButtonPresetMessage4.Dispose();
            }

            radioButtonPresetMessage4 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage4);
            // Preset 4 is at y 190 before scaling. With MagnifYEnterWindow 1.2 that becomes 228.
            radioButtonPresetMessage4.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(190 * MagnifYEnterWindow));
            radioButtonPresetMessage4.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage4.AutoSize = true;
            radioButtonPresetMessage4.Text = String.Format(FormatradioButtonPresetMessage4, PDAT_E1Parameter.VoiceMessage.PresetMessage[4].MessageContent);
            radioButtonPresetMessage4.MouseHover += new EventHandler(this.radioButtonPresetMessage4_MouseHover);
            radioButtonPresetMessage4.MouseLeave += new EventHandler(this.radioButtonPresetMessage4_MouseLeave);
            radioButtonPresetMessage4.Click += new EventHandler(this.radioButtonPresetMessage4_Click);
        }

        /// <summary>
        /// Hovering selects preset 4 and writes 4 into SelectedVoiceMessage.
        /// </summary>
        private void radioButtonPresetMessage4_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage4.Checked = true;
            labelPresetMessage4.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 4;
        }

        private void radioButtonPresetMessage4_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage4.Visible = false;
        }

        /// <summary>
        /// Clicking preset 4 builds its text box and does not touch SelectedVoiceMessage.
        /// </summary>
        private void radioButtonPresetMessage4_Click(object sender, EventArgs e)
        {
            labelPresetMessage4.Visible = false;
            Creat_textBoxPresetMessage4();
        }

        private void Creat_radioButtonPresetMessage5()
        {
            if (radioButtonPresetMessage5 != null)
            {
                radioButtonPresetMessage5.Dispose();
            }

            radioButtonPresetMessage5 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage5);
            // Preset 5 is at y 225, which is 50 + 5 * 35.
            radioButtonPresetMessage5.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(225 * MagnifYEnterWindow));
            radioButtonPresetMessage5.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage5.AutoSize = true;
            radioButtonPresetMessage5.Text = String.Format(FormatradioButtonPresetMessage5, PDAT_E1Parameter.VoiceMessage.PresetMessage[5].MessageContent);
            radioButtonPresetMessage5.MouseHover += new EventHandler(this.radioButtonPresetMessage5_MouseHover);
            radioButtonPresetMessage5.MouseLeave += new EventHandler(this.radioButtonPresetMessage5_MouseLeave);
            radioButtonPresetMessage5.Click += new EventHandler(this.radioButtonPresetMessage5_Click);
        }

        /// <summary>
        /// Hovering selects preset 5, using the same steps as preset 0.
        /// </summary>
        private void radioButtonPresetMessage5_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage5.Checked = true;
            labelPresetMessage5.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 5;
        }

        private void radioButtonPresetMessage5_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage5.Visible = false;
        }

        /// <summary>
        /// Clicking preset 5 opens its text box after hiding its preview.
        /// </summary>
        private void radioButtonPresetMessage5_Click(object sender, EventArgs e)
        {
            labelPresetMessage5.Visible = false;
            Creat_textBoxPresetMessage5();
        }

        private void Creat_radioButtonPresetMessage6()
        {
            if (radioButtonPresetMessage6 != null)
            {
                radioButtonPresetMessage6.Dispose();
            }

            radioButtonPresetMessage6 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage6);
            // Preset 6 is at y 260. Its preview label is built at 278.
            radioButtonPresetMessage6.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(260 * MagnifYEnterWindow));
            radioButtonPresetMessage6.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage6.AutoSize = true;
            radioButtonPresetMessage6.Text = String.Format(FormatradioButtonPresetMessage6, PDAT_E1Parameter.VoiceMessage.PresetMessage[6].MessageContent);
            radioButtonPresetMessage6.MouseHover += new EventHandler(this.radioButtonPresetMessage6_MouseHover);
            radioButtonPresetMessage6.MouseLeave += new EventHandler(this.radioButtonPresetMessage6_MouseLeave);
            radioButtonPresetMessage6.Click += new EventHandler(this.radioButtonPresetMessage6_Click);
        }

        /// <summary>
        /// Hovering selects preset 6 and stores index 6.
        /// </summary>
        private void radioButtonPresetMessage6_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage6.Checked = true;
            labelPresetMessage6.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 6;
        }

        private void radioButtonPresetMessage6_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage6.Visible = false;
        }

        /// <summary>
        /// Clicking preset 6 builds its text box.
        /// </summary>
        private void radioButtonPresetMessage6_Click(object sender, EventArgs e)
        {
            labelPresetMessage6.Visible = false;
            Creat_textBoxPresetMessage6();
        }

        private void Creat_radioButtonPresetMessage7()
        {
            if (radioButtonPresetMessage7 != null)
            {
                radioButtonPresetMessage7.Dispose();
            }

            radioButtonPresetMessage7 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage7);
            // Preset 7 is at y 295. Its preview label is at 313, the lowest preview label built in
            // this region.
            radioButtonPresetMessage7.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(295 * MagnifYEnterWindow));
            radioButtonPresetMessage7.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage7.AutoSize = true;
            radioButtonPresetMessage7.Text = String.Format(FormatradioButtonPresetMessage7, PDAT_E1Parameter.VoiceMessage.PresetMessage[7].MessageContent);
            radioButtonPresetMessage7.MouseHover += new EventHandler(this.radioButtonPresetMessage7_MouseHover);
            radioButtonPresetMessage7.MouseLeave += new EventHandler(this.radioButtonPresetMessage7_MouseLeave);
            radioButtonPresetMessage7.Click += new EventHandler(this.radioButtonPresetMessage7_Click);
        }

        /// <summary>
        /// Hovering selects preset 7 and stores index 7.
        /// </summary>
        private void radioButtonPresetMessage7_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage7.Checked = true;
            labelPresetMessage7.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 7;
        }

        private void radioButtonPresetMessage7_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage7.Visible = false;
        }

        /// <summary>
        /// Clicking preset 7 hides its preview and opens its text box.
        /// </summary>
        private void radioButtonPresetMessage7_Click(object sender, EventArgs e)
        {
            labelPresetMessage7.Visible = false;
            Creat_textBoxPresetMessage7();
        }

        private void Creat_radioButtonPresetMessage8()
        {
            if (radioButtonPresetMessage8 != null)
            {
                radioButtonPresetMessage8.Dispose();
            }

            radioButtonPresetMessage8 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage8);
            // Preset 8 is at y 330 = 50 + 8 * 35.
            radioButtonPresetMessage8.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(330 * MagnifYEnterWindow));
            radioButtonPresetMessage8.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage8.AutoSize = true;
            radioButtonPresetMessage8.Text = String.Format(FormatradioButtonPresetMessage8, PDAT_E1Parameter.VoiceMessage.PresetMessage[8].MessageContent);
            radioButtonPresetMessage8.MouseHover += new EventHandler(this.radioButtonPresetMessage8_MouseHover);
            radioButtonPresetMessage8.MouseLeave += new EventHandler(this.radioButtonPresetMessage8_MouseLeave);
            radioButtonPresetMessage8.Click += new EventHandler(this.radioButtonPresetMessage8_Click);
        }

        /// <summary>
        /// Hovering preset 8 shows labelPresetMessage8, which must already exist when this handler
        /// runs.
        /// </summary>
        private void radioButtonPresetMessage8_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage8.Checked = true;
            labelPresetMessage8.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 8;
        }

        private void radioButtonPresetMessage8_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage8.Visible = false;
        }

        /// <summary>
        /// Clicking preset 8 opens its text box.
        /// </summary>
        private void radioButtonPresetMessage8_Click(object sender, EventArgs e)
        {
            labelPresetMessage8.Visible = false;
            Creat_textBoxPresetMessage8();
        }

        private void Creat_radioButtonPresetMessage9()
        {
            if (radioButtonPresetMessage9 != null)
            {
                radioButtonPresetMessage9.Dispose();
            }

            radioButtonPresetMessage9 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonPresetMessage9);
            // Preset 9, the last one, is at y 365. With MagnifYEnterWindow 2.0 that becomes 730,
            // beyond the 691-unit panel height scaled to 1382? No: 730 is inside 1382, so it still
            // lies within the panel.
            radioButtonPresetMessage9.Location = new System.Drawing.Point((int)(20 * MagnifXEnterWindow), (int)(365 * MagnifYEnterWindow));
            radioButtonPresetMessage9.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            radioButtonPresetMessage9.AutoSize = true;
            // Index 9 is the highest PresetMessage entry these builders read.
            radioButtonPresetMessage9.Text = String.Format(FormatradioButtonPresetMessage9, PDAT_E1Parameter.VoiceMessage.PresetMessage[9].MessageContent);
            radioButtonPresetMessage9.MouseHover += new EventHandler(this.radioButtonPresetMessage9_MouseHover);
            radioButtonPresetMessage9.MouseLeave += new EventHandler(this.radioButtonPresetMessage9_MouseLeave);
            radioButtonPresetMessage9.Click += new EventHandler(this.radioButtonPresetMessage9_Click);
        }

        /// <summary>
        /// Hovering selects preset 9 and stores index 9.
        /// </summary>
        private void radioButtonPresetMessage9_MouseHover(object sender, EventArgs e)
        {
            Clear_InputBoxen();
            radioButtonPresetMessage9.Checked = true;
            labelPresetMessage9.Visible = true;
            PDAT_E1Parameter.SelectedVoiceMessage = 9;
        }

        private void radioButtonPresetMessage9_MouseLeave(object sender, EventArgs e)
        {
            labelPresetMessage9.Visible = false;
        }

        /// <summary>
        /// Clicking preset 9 opens its text box.
        /// </summary>
        private void radioButtonPresetMessage9_Click(object sender, EventArgs e)
        {
            labelPresetMessage9.Visible = false;
            Creat_textBoxPresetMessage9();
        }

        /// <summary>
        /// Each preview-label builder places its label at x 70 and 18 units below its radio button,
        /// so preset 0 at y 50 gets its label at y 68. The label shows DisplayContent, while the
        /// radio text uses MessageContent.
        /// </summary>
        private void Creat_labelPresetMessage0()
        {
            if (labelPresetMessage0 != null)
            {
                labelPresetMessage0.Dispose();
            }

            labelPresetMessage0 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage0);
            labelPresetMessage0.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(68 * MagnifYEnterWindow));
            labelPresetMessage0.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage0.AutoSize = true;
            // DisplayContent is read once, at build time. A later change to the preset shows only
            // after this builder runs again.
            labelPresetMessage0.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[0].DisplayContent;
            // The label starts hidden. The hover handler is the only code here that shows it, and
            // both leave and click hide it again.
            labelPresetMessage0.Visible = false;
        }

        private void Creat_labelPresetMessage1()
        {
            if (labelPresetMessage1 != null)
            {
                labelPresetMessage1.Dispose();
            }

            labelPresetMessage1 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage1);
            // The label for preset 1 is at y 103, which is its radio's y of 85 plus 18.
            labelPresetMessage1.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(103 * MagnifYEnterWindow));
            labelPresetMessage1.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage1.AutoSize = true;
            labelPresetMessage1.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[1].DisplayContent;
            labelPresetMessage1.Visible = false;
        }

        private void Creat_labelPresetMessage2()
        {
            if (labelPresetMessage2 != null)
            {
                labelPresetMessage2.Dispose();
            }

            labelPresetMessage2 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage2);
            // The label for preset 2 is at y 138, which is 120 + 18.
            labelPresetMessage2.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(138 * MagnifYEnterWindow));
            labelPresetMessage2.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage2.AutoSize = true;
            labelPresetMessage2.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[2].DisplayContent;
            labelPresetMessage2.Visible = false;
        }

        private void Creat_labelPresetMessage3()
        {
            if (labelPresetMessage3 != null)
            {
                labelPresetMessage3.Dispose();
            }

            labelPresetMessage3 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage3);
            // The label for preset 3 is at y 173, which is 155 + 18.
            labelPresetMessage3.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(173 * MagnifYEnterWindow));
            labelPresetMessage3.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage3.AutoSize = true;
            labelPresetMessage3.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[3].DisplayContent;
            labelPresetMessage3.Visible = false;
        }

        private void Creat_labelPresetMessage4()
        {
            if (labelPresetMessage4 != null)
            {
                labelPresetMessage4.Dispose();
            }

            labelPresetMessage4 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage4);
            // The label for preset 4 is at y 208, which is 190 + 18.
            labelPresetMessage4.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(208 * MagnifYEnterWindow));
            labelPresetMessage4.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage4.AutoSize = true;
            labelPresetMessage4.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[4].DisplayContent;
            labelPresetMessage4.Visible = false;
        }

        private void Creat_labelPresetMessage5()
        {
            if (labelPresetMessage5 != null)
            {
                labelPresetMessage5.Dispose();
            }

            labelPresetMessage5 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage5);
            // The label for preset 5 is at y 243, which is 225 + 18.
            labelPresetMessage5.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(243 * MagnifYEnterWindow));
            labelPresetMessage5.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage5.AutoSize = true;
            labelPresetMessage5.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[5].DisplayContent;
            labelPresetMessage5.Visible = false;
        }

        private void Creat_labelPresetMessage6()
        {
            if (labelPresetMessage6 != null)
            {
                labelPresetMessage6.Dispose();
            }

            labelPresetMessage6 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage6);
            // The label for preset 6 is at y 278, which is 260 + 18.
            labelPresetMessage6.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(278 * MagnifYEnterWindow));
            labelPresetMessage6.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage6.AutoSize = true;
            labelPresetMessage6.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[6].DisplayContent;
            labelPresetMessage6.Visible = false;
        }

        private void Creat_labelPresetMessage7()
        {
            if (labelPresetMessage7 != null)
            {
                labelPresetMessage7.Dispose();
            }

            labelPresetMessage7 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage7);
            // The label for preset 7 is at y 313, which is 295 + 18. Like every preview label, it
            // is placed directly on the panel rather than inside its radio button.
            labelPresetMessage7.Location = new System.Drawing.Point((int)(70 * MagnifXEnterWindow), (int)(313 * MagnifYEnterWindow));
            labelPresetMessage7.Font = new Font(BasicFontName, 10 * MagnifFontSize);
            labelPresetMessage7.AutoSize = true;
            // The label shows preset 7's DisplayContent and starts hidden until preset 7 is
            // hovered.
            labelPresetMessage7.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[7].DisplayContent;
            labelPresetMessage7.Visible = false;
        }
        #endregion
        //----------------------------------------------------------
    }
}
