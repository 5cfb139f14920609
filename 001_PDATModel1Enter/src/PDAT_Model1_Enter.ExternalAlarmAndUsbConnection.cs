/*
 * Builds the external-signal panel and a second panel whose three buttons each play a timed
 * scripted dialogue, and holds the serial-link routines that talk to the base unit through the
 * static LPR2430ERAV2 Parameter, Transmitter and Utillities members. Init_panelExternalAlarm
 * creates each container before its children. The two radio buttons refill one shared combo box, a
 * committed pick there sets PDAT_E1Parameter.SelectedAlarmNode, and the on/off button sends to
 * that node. Init_USBConnection finds the port and, when connected, makes the protocol mode match.
 * Write_UserTagSensor and GetNetworkNodes write and read a node's 16-byte block at bank 0 register
 * 28, with the name in bytes 0 to 13 and the mode in bytes 14 and 15. Each network exchange fills
 * Parameter.Sending, builds a command into the send buffer, sends it, waits for a reply and reads
 * the result from Parameter.Receiving.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
   public partial class PDAT_Model1_Enter : Form
   {
      // begin functions to control 外来信号

      void Creat_groupBoXExternalAlarmRemoteSelect()
      {
         // Disposing the previous box first lets this run again without leaving a stale box inside
         // panelExternalAlarm. It must run after panelExternalAlarm exists, because the box is
         // added to that panel.
         if (groupBoXExternalAlarmRemoteSelect != null) groupBoXExternalAlarmRemoteSelect.Dispose();
         groupBoXExternalAlarmRemoteSelect = new GroupBox();
         panelExternalAlarm.Controls.Add(groupBoXExternalAlarmRemoteSelect);
         // Design coordinates are multiplied by the window magnification and truncated by the int
         // cast. For example, with MagnifXEnterWindow 1.5 the box starts at x = 480.
         groupBoXExternalAlarmRemoteSelect.Location = new Point((int)(320 * MagnifXEnterWindow), (int)(3 * MagnifYEnterWindow));
         groupBoXExternalAlarmRemoteSelect.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(45 * MagnifYEnterWindow));
         groupBoXExternalAlarmRemoteSelect.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         groupBoXExternalAlarmRemoteSelect.Text = NamegroupBoXExternalAlarmRemoteSelect;
      }

      /// <summary>
      /// Must run after Creat_groupBoXExternalAlarmRemoteSelect, because it adds itself to that
      /// box. It starts checked, which matches the real-node list the combo box is first filled
      /// with.
      /// </summary>
      void Creat_radioButtonExternalActualRemote()
      {
         if (radioButtonExternalActualRemote != null) radioButtonExternalActualRemote.Dispose();
         radioButtonExternalActualRemote = new RadioButton();
         groupBoXExternalAlarmRemoteSelect.Controls.Add(radioButtonExternalActualRemote);
         radioButtonExternalActualRemote.Location = new Point((int)(10 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
         radioButtonExternalActualRemote.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         radioButtonExternalActualRemote.AutoSize = true;
         radioButtonExternalActualRemote.Text = "接続中の子機";
         radioButtonExternalActualRemote.Checked = true;
         radioButtonExternalActualRemote.Click += radioButtonExternalActualRemote_Click;
      }

      /// <summary>
      /// Lists, in slot order, the names of the 16 nodes whose Exist is true. The shown text is
      /// Remote[0].RemoteName, which need not be one of the items. SelectedAlarmNode keeps its old
      /// value until the user commits a pick.
      /// </summary>
      void radioButtonExternalActualRemote_Click(Object sender, System.EventArgs e)
      {
         comboBoxExternalAlarmSelect.Items.Clear();
         for (int i = 0; i < 16; i++) if (PDAT_E1Parameter.Node[i].Exist) comboBoxExternalAlarmSelect.Items.Add(PDAT_E1Parameter.Node[i].Name);
         comboBoxExternalAlarmSelect.Text = PDAT_E1Parameter.Remote[0].RemoteName;
      }

      /// <summary>
      /// Placed in the same group box, so checking it unchecks the real-remote button. It starts
      /// unchecked.
      /// </summary>
      void Creat_radioButtonExternalVirtualRemote()
      {
         if (radioButtonExternalVirtualRemote != null) radioButtonExternalVirtualRemote.Dispose();
         radioButtonExternalVirtualRemote = new RadioButton();
         groupBoXExternalAlarmRemoteSelect.Controls.Add(radioButtonExternalVirtualRemote);
         radioButtonExternalVirtualRemote.Location = new Point((int)(150 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
         radioButtonExternalVirtualRemote.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         radioButtonExternalVirtualRemote.AutoSize = true;
         radioButtonExternalVirtualRemote.Text = "仮想測定子機";
         radioButtonExternalVirtualRemote.Checked = false;
         radioButtonExternalVirtualRemote.Click += radioButtonExternalVirtualRemote_Click;
      }

      /// <summary>
      /// Lists ten entries, NameContentVirtualRemote followed by 1 to 10. Every entry is present,
      /// so list index i stands for slot i. The text is set to a fixed string, and
      /// SelectedAlarmNode is not changed here.
      /// </summary>
      void radioButtonExternalVirtualRemote_Click(Object sender, System.EventArgs e)
      {
         comboBoxExternalAlarmSelect.Items.Clear();
         for (int i = 0; i < 10; i++) comboBoxExternalAlarmSelect.Items.Add(NameContentVirtualRemote + (i + 1).ToString());
         comboBoxExternalAlarmSelect.Text = "仮想子機 1";

      }

      /// <summary>
      /// Fills the list the same way as radioButtonExternalActualRemote_Click, since that button
      /// starts checked. SelectionChangeCommitted fires only on a user pick, not when code sets
      /// Text or refills Items, so a refill alone does not change SelectedAlarmNode.
      /// </summary>
      void Creat_comboBoxExternalAlarmSelect()
      {
         if (comboBoxExternalAlarmSelect != null) comboBoxExternalAlarmSelect.Dispose();
         comboBoxExternalAlarmSelect = new ComboBox();
         panelExternalAlarm.Controls.Add(comboBoxExternalAlarmSelect);
         comboBoxExternalAlarmSelect.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(100 * MagnifYEnterWindow));
         comboBoxExternalAlarmSelect.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         comboBoxExternalAlarmSelect.Size = new Size((int)(150 * MagnifXEnterWindow), (int)(40 * MagnifYEnterWindow));
         comboBoxExternalAlarmSelect.SelectionChangeCommitted += comboBoxExternalAlarmSelect_SelectionChangeCommitted;
         comboBoxExternalAlarmSelect.Items.Clear();
         for (int i = 0; i < 16; i++) if (PDAT_E1Parameter.Node[i].Exist) comboBoxExternalAlarmSelect.Items.Add(PDAT_E1Parameter.Node[i].Name);
         comboBoxExternalAlarmSelect.Text = PDAT_E1Parameter.Remote[0].RemoteName;
      }

      void comboBoxExternalAlarmSelect_SelectionChangeCommitted(Object sender, System.EventArgs e)
      {
         // The stored address is the slot + 1, as for the voice remote. For real nodes the list
         // holds only the slots where Exist is true, so the missing slots before the pick are skipped.
         int Slot = comboBoxExternalAlarmSelect.SelectedIndex;
         // Example: Exist is true for slots 0, 2 and 3, and the user picks index 1. At i = 1 the
         // slot is missing, so Slot becomes 2. The loop bound grows with Slot, so i = 2 is still
         // checked and exists. The stored address is 3. In the virtual list, index i gives address
         // i + 1.
         if (radioButtonExternalActualRemote.Checked) { for (int i = 0; i <= Slot; i++) if (!PDAT_E1Parameter.Node[i].Exist) Slot++; }
         PDAT_E1Parameter.SelectedAlarmNode = Slot + 1;
         // Writes the picked item back into the edit part, so the shown text matches the committed
         // pick.
         comboBoxExternalAlarmSelect.Text = comboBoxExternalAlarmSelect.Items[comboBoxExternalAlarmSelect.SelectedIndex].ToString();
      }

      void Creat_buttonExternalAlarmOnOff()
      {
         if (buttonExternalAlarmOnOff != null) buttonExternalAlarmOnOff.Dispose();
         buttonExternalAlarmOnOff = new Button();
         panelExternalAlarm.Controls.Add(buttonExternalAlarmOnOff);
         buttonExternalAlarmOnOff.Location = new Point((int)(200 * MagnifXEnterWindow), (int)(95 * MagnifYEnterWindow));
         buttonExternalAlarmOnOff.Size = new Size((int)(100 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
         buttonExternalAlarmOnOff.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         buttonExternalAlarmOnOff.Text = NamebuttonExternalAlarmOnOff;
         buttonExternalAlarmOnOff.Click += buttonExternalAlarmOnOff_Click;
      }

      void buttonExternalAlarmOnOff_Click(Object sender, System.EventArgs e)
      {
         // The state is toggled first and the new state is sent, so the first press switches
         // the alarm on.
         PDAT_E1Parameter.AlarmIsOn = !PDAT_E1Parameter.AlarmIsOn;
         // AlarmIsOn is one shared flag and is not reset when the selected node changes. Switching
         // on one node, picking another and pressing again therefore sends "off" to the second
         // node.
         if (PDAT_E1Parameter.AlarmIsOn)
            Send_ExternalAlarm(PDAT_E1Parameter.SelectedAlarmNode, true);
         else
            Send_ExternalAlarm(PDAT_E1Parameter.SelectedAlarmNode, false);
      }

      /// <summary>
      /// The order matters. Each panel is made before the controls added to it, and the group box
      /// before its radio buttons. The melody panel is added to the form itself, not to
      /// panelExternalAlarm.
      /// </summary>
      void Init_panelExternalAlarm()
      {
         Creat_panelExternalAlarm();
         Creat_labelExternalAlarm();
         Creat_groupBoXExternalAlarmRemoteSelect();
         Creat_radioButtonExternalActualRemote();
         Creat_radioButtonExternalVirtualRemote();
         Creat_comboBoxExternalAlarmSelect();
         Creat_buttonExternalAlarmOnOff();
         Creat_panelMelodyAlarm();
         Creat_labelMelodyAlarm();
         Creat_buttonSendMelody0();
         Creat_buttonSendMelody1();
         Creat_buttonSendMelody2();
      }

      /// <summary>
      /// The fields are not set to null here, so they keep pointing at disposed controls until
      /// Init_panelExternalAlarm runs the Creat_ routines again.
      /// </summary>
      void Dispose_panelExternalAlarm()
      {
         if (panelExternalAlarm != null) panelExternalAlarm.Dispose();
         if (labelExternalAlarm != null) labelExternalAlarm.Dispose();
         if (groupBoXExternalAlarmRemoteSelect != null) groupBoXExternalAlarmRemoteSelect.Dispose();
         if (radioButtonExternalActualRemote != null) radioButtonExternalActualRemote.Dispose();
         if (radioButtonExternalVirtualRemote != null) radioButtonExternalVirtualRemote.Dispose();
         if (comboBoxExternalAlarmSelect != null) comboBoxExternalAlarmSelect.Dispose();
         if (buttonExternalAlarmOnOff != null) buttonExternalAlarmOnOff.Dispose();
         if (panelMelodyAlarm != null) panelMelodyAlarm.Dispose();
         if (panelMelodyAlarm != null) panelMelodyAlarm.Dispose();
         if (buttonSendMelody0 != null) buttonSendMelody0.Dispose();
         if (buttonSendMelody1 != null) buttonSendMelody1.Dispose();
         if (buttonSendMelody2 != null) buttonSendMelody2.Dispose();

      }

      /// <summary>
      /// This panel is a child of the form, at scaled position (643, 380) with size 643 x 358. It
      /// holds the label and the three dialogue buttons.
      /// </summary>
      void Creat_panelMelodyAlarm()
      {
         if (panelMelodyAlarm != null) panelMelodyAlarm.Dispose();
         panelMelodyAlarm = new Panel();
         this.Controls.Add(panelMelodyAlarm);
         panelMelodyAlarm.Location = new Point((int)(643 * MagnifXEnterWindow), (int)(380 * MagnifYEnterWindow));
         panelMelodyAlarm.Size = new Size((int)(643 * MagnifXEnterWindow), (int)(358 * MagnifYEnterWindow));
         panelMelodyAlarm.BorderStyle = BorderStyle.Fixed3D;
         panelMelodyAlarm.BackColor = Color.FromName("SkyBlue");
         panelMelodyAlarm.MouseDoubleClick += panelMelodyAlarm_MouseDoubleClick;
         panelMelodyAlarm.MouseUp += panelMelodyAlarm_MouseUp;
         panelMelodyAlarm.MouseMove += panelMelodyAlarm_MouseMove;
         panelMelodyAlarm.MouseDown += panelMelodyAlarm_MouseDown;
      }

      void panelMelodyAlarm_MouseDown(Object sender, MouseEventArgs e)
      {
      }

      void panelMelodyAlarm_MouseMove(Object sender, MouseEventArgs e)
      {
      }

      void panelMelodyAlarm_MouseUp(Object sender, MouseEventArgs e)
      {
      }

      void panelMelodyAlarm_MouseDoubleClick(Object sender, MouseEventArgs e)
      {
      }

      /// <summary>
      /// Must run after Creat_panelMelodyAlarm, because the label is added to panelMelodyAlarm.
      /// </summary>
      void Creat_labelMelodyAlarm()
      {
         if (labelMelodyAlarm != null) labelMelodyAlarm.Dispose();
         labelMelodyAlarm = new Label();
         panelMelodyAlarm.Controls.Add(labelMelodyAlarm);
         labelMelodyAlarm.Location = new Point((int)(10 * MagnifXEnterWindow), (int)(10 * MagnifYEnterWindow));
         labelMelodyAlarm.Font = new System.Drawing.Font(BasicFontName, 11.0f * MagnifFontSize);
         labelMelodyAlarm.AutoSize = true;
         labelMelodyAlarm.Text = NamelabelMelodyAlarm;
      }

      /// <summary>
      /// The three dialogue buttons are stacked at design y = 50, 100 and 150, each 90 x 40 before
      /// scaling.
      /// </summary>
      void Creat_buttonSendMelody0()
      {
         if (buttonSendMelody0 != null) buttonSendMelody0.Dispose();
         buttonSendMelody0 = new Button();
         panelMelodyAlarm.Controls.Add(buttonSendMelody0);
         buttonSendMelody0.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
         buttonSendMelody0.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(40 * MagnifYEnterWindow));
         buttonSendMelody0.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         buttonSendMelody0.Text = NamebuttonSendMelody0;
         buttonSendMelody0.Click += buttonSendMelody0_Click;
      }

      /// <summary>
      /// Sends five messages, with the first argument alternating between 0x01 and 0x02. Each Sleep
      /// sets the gap before the next send. There is no wait after the last message, so control
      /// returns as soon as it is sent. The return values of Send_VoiceMessage are not checked.
      /// </summary>
      void Conversation0()
      {
         Send_VoiceMessage(0x01, "ohayo- go'zaimasu. oge'nki de'suka?"); Thread.Sleep(7000);
         Send_VoiceMessage(0x02, "yoi tenki de'sune de'mo asa'kara oshigoto desu"); Thread.Sleep(10000);
         Send_VoiceMessage(0x01, "do'nna si'gotoga isoga'shi- de'suka?"); Thread.Sleep(6500);
         Send_VoiceMessage(0x02, "so- ne- ta'beru shigoto ga isogasii"); Thread.Sleep(5000);
         Send_VoiceMessage(0x01, "oso'matusama de'sita");
      }

      void buttonSendMelody0_Click(Object sender, System.EventArgs e)
      {
         // The dialogue runs on the UI thread. The button is disabled, and the form stays
         // unresponsive for the total of all the Sleeps, 28.5 s here, before it is enabled again.
         // Clicks queued meanwhile are handled while it is still disabled, so they do not run it again.
         buttonSendMelody0.Enabled = false;
         Conversation0();
         Application.DoEvents();
         buttonSendMelody0.Enabled = true;
      }

      void Creat_buttonSendMelody1()
      {
         if (buttonSendMelody1 != null) buttonSendMelody1.Dispose();
         buttonSendMelody1 = new Button();
         panelMelodyAlarm.Controls.Add(buttonSendMelody1);
         buttonSendMelody1.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(100 * MagnifYEnterWindow));
         buttonSendMelody1.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(40 * MagnifYEnterWindow));
         buttonSendMelody1.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         buttonSendMelody1.Text = NamebuttonSendMelody1;
         buttonSendMelody1.Click += buttonSendMelody1_Click;
      }

      /// <summary>
      /// Seven messages, alternating 0x01 and 0x02. The gaps add up to 11 + 7 + 10 + 7 + 7 + 6 = 48
      /// s, and the calling thread is blocked for all of it.
      /// </summary>
      void Conversation1()
      {
         Send_VoiceMessage(0x01, "saitamaken no kuizu desu. mina'san kota'ete kudasai"); Thread.Sleep(11000);
         Send_VoiceMessage(0x02, "ryo-kai desu"); Thread.Sleep(7000);
         Send_VoiceMessage(0x01, "da'i ichi mon saitamaken no migi do'nariwa nani ken?"); Thread.Sleep(10000);
         Send_VoiceMessage(0x02, "ha-i. chiba'ken desu."); Thread.Sleep(7000);
         Send_VoiceMessage(0x01, "dewa kita no ken wa doko?"); Thread.Sleep(7000);
         Send_VoiceMessage(0x02, "kantan desu. gun ma ken dayo"); Thread.Sleep(6000);
         Send_VoiceMessage(0x01, "yoku de'kimasita");
      }

      /// <summary>
      /// Same pattern as buttonSendMelody0_Click. The form is unresponsive for the 48 s that
      /// Conversation1 sleeps.
      /// </summary>
      void buttonSendMelody1_Click(Object sender, System.EventArgs e)
      {
         buttonSendMelody1.Enabled = false;
         Conversation1();
         Application.DoEvents();
         buttonSendMelody1.Enabled = true;
      }

      void Creat_buttonSendMelody2()
      {
         if (buttonSendMelody2 != null) buttonSendMelody2.Dispose();
         buttonSendMelody2 = new Button();
         panelMelodyAlarm.Controls.Add(buttonSendMelody2);
         buttonSendMelody2.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(150 * MagnifYEnterWindow));
         buttonSendMelody2.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(40 * MagnifYEnterWindow));
         buttonSendMelody2.Font = new System.Drawing.Font(BasicFontName, 10.0f * MagnifFontSize);
         buttonSendMelody2.Text = NamebuttonSendMelody2;
         buttonSendMelody2.Click += buttonSendMelody2_Click;
      }

      /// <summary>
      /// Five messages, alternating 0x01 and 0x02. The gaps add up to 10 + 10 + 11 + 10 = 41 s of
      /// blocking.
      /// </summary>
      void Conversation2()
      {
         Send_VoiceMessage(0x01, "saitama no toku'san hin to ie ba?"); Thread.Sleep(10000);
         Send_VoiceMessage(0x02, "imo se'nbei ni imo yo'-kan to fuka'ya negi e-to"); Thread.Sleep(10000);
         Send_VoiceMessage(0x01, "tabe'mono ba'kari dane?"); Thread.Sleep(11000);
         Send_VoiceMessage(0x02, "so-yo wasurete ita jyu-mangoku man ju- mo a'tta"); Thread.Sleep(10000);
         Send_VoiceMessage(0x01, "o'atowa saya'macha ga ko'wai.");
      }

      /// <summary>
      /// Same pattern as buttonSendMelody0_Click. The button stays disabled for the 41 s that
      /// Conversation2 sleeps.
      /// </summary>
      void buttonSendMelody2_Click(Object sender, System.EventArgs e)
      {
         buttonSendMelody2.Enabled = false;
         Conversation2();
         Application.DoEvents();
         buttonSendMelody2.Enabled = true;
      }
      // end of functions to control 外来信号

      bool Set_Protocol(LPR2430ERAV2.Constant.ProtocolMode Mode)
      {
         //PROTOCOL_MODE 0X3000 IN MAC LAYER PARAMETERS
         //Packet structure protocol selection - FROM(0X01),WITHOUT(0X02)
         Parameter.Sending.Bank = 4;
         // Reads one byte of bank 4 register 0 from the base unit. It writes Mode only if the
         // value read differs, so a unit already in that mode gets a single exchange.
         Parameter.Sending.Reg = 0;
         Parameter.Sending.Span = 1;
         Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
         // The send result is overwritten at once. Only the reply wait decides ok.
         bool ok = Transmitter.Send_Network_Command();
         ok = Utillities.Wait_BaseReply(5, 300);
         if (ok)
         {
            // The first received byte is cast to ProtocolMode and compared with the requested
            // mode.
            LPR2430ERAV2.Constant.ProtocolMode pro = (LPR2430ERAV2.Constant.ProtocolMode)Parameter.Receiving.Val[0];
            if (pro != Mode)
            {
               Parameter.Sending.Val = new byte[1] { (byte)Mode };
               Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
               ok = Transmitter.Send_Network_Command();
               ok = Utillities.Wait_BaseReply(5, 300);
            }
         }
         // Returns false without writing if the read gets no reply. Otherwise it returns the
         // result of the last wait: the read when no change was needed, the write when one was.
         return ok;
      }
      void Set_PortName(bool connected)
      {
         if (connected)
         {
            // The result of Set_Protocol is ignored, so the menu shows the port as connected even
            // if the mode could not be set.
            Set_Protocol(LPR2430ERAV2.Constant.ProtocolMode.WithoutAddress);
            toolStripComboBoxComPortSelect.Text = LPR2430ERAV2.Parameter.comPortName;

            toolStripMenuItemComPortName.Text = "接続中 " + LPR2430ERAV2.Parameter.comPortName.ToString();
            toolStripMenuItemComPortName.BackColor = Color.FromName("LightGreen");
            toolStripComboBoxComPortSelect.Visible = false;

         }
         else
         {
            // When not connected, the port selector combo box is left visible so another port can
            // be picked.
            MessageBox.Show("接続された親機が見つかりません", "測定子機設定ルチーン", MessageBoxButtons.OK);
            toolStripMenuItemComPortName.Text = "未接続";
            toolStripMenuItemComPortName.BackColor = Color.FromName("LightPink");
         }
      }
      /// <summary>
      /// The serial settings (9600 bps, no parity, one stop bit) are set before the search runs.
      /// Parameter.connected is read only after FindBaseStationComPort returns, and Set_PortName
      /// uses it.
      /// </summary>
      void Init_USBConnection()
      {
         // FindBaseStationComPort fills this array of 10 entries. The menu combo box is emptied
         // and every entry is added to it, including any left null.
         string[] ports0 = new string[10];
         toolStripComboBoxComPortSelect.Items.Clear();
         LPR2430ERAV2.Parameter.Set_VirtualComport(LPR2430ERAV2.Constant.BaudRate.BPS9600, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One);
         toolStripComboBoxComPortSelect.Text = Utillities.FindBaseStationComPort(ref ports0);
         for (int i = 0; i < ports0.Length; i++) toolStripComboBoxComPortSelect.Items.Add(ports0[i]);
         Set_PortName(LPR2430ERAV2.Parameter.connected);
      }
      void Close_USBConnection()
      {
         // Closes the port through the shared Transmitter.
         LPR2430ERAV2.Transmitter.ComPort_Close();
      }

      /// <summary>
      /// Returns false and sends nothing if the slot's Exist is false. NodeNumber must index a
      /// valid entry of PDAT_E1Parameter.Node.
      /// </summary>
      bool Write_UserTagSensor(int NodeNumber)
      {
         bool okf = false;
         // a_byte starts as all zeros, so a name shorter than 14 bytes is padded with zeros.
         // GetNetworkNodes uses the first zero as the end of the name. For example, a 10-byte name
         // leaves bytes 10 to 13 zero.
         byte[] a_byte = new byte[16];
         PDAT_C1Parameter.NodeMode_Type ho_node = new PDAT_C1Parameter.NodeMode_Type();

         if (PDAT_E1Parameter.Node[NodeNumber].Exist)
         {
            // The address is the slot + 1, split into a low and a high byte. Slot 4 gives address
            // 5, sent as {5, 0}. Address 300 would give {44, 1}.
            int SensorID = NodeNumber + 1;
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(SensorID % 256);
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(SensorID / 256);
            LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;

            LPR2430ERAV2.Parameter.Sending.Bank = 0;
            LPR2430ERAV2.Parameter.Sending.Reg = 28;
            LPR2430ERAV2.Parameter.Sending.Span = 16;
            int jp_count;
            // The name is written in Shift_JIS, the encoding GetNetworkNodes reads it back with.
            // Only its first 14 bytes are written, the bytes 0 to 13 the readers take as the name.
            byte[] jp_name = Encoding.GetEncoding("Shift_JIS").GetBytes(PDAT_E1Parameter.Node[NodeNumber].Name);
            for (jp_count = 0; jp_count < jp_name.Length && jp_count < 14; jp_count++)
            {
               a_byte[jp_count] = jp_name[jp_count];
            }
            ho_node.HardWare = PDAT_E1Parameter.Node[NodeNumber].NodeHardWare;
            ho_node.Method = PDAT_E1Parameter.Node[NodeNumber].Method;
            ho_node.Sensor0 = PDAT_E1Parameter.Node[NodeNumber].Sensor0.Kind;
            ho_node.Sensor1 = PDAT_E1Parameter.Node[NodeNumber].Sensor1.Kind;
            ho_node.Sensor2 = PDAT_E1Parameter.Node[NodeNumber].Sensor2.Kind;
            System.Byte[] mode = new System.Byte[2];
            // The new two-byte array is replaced by the one SetByte_NodeMode returns. Its bytes go
            // to positions 14 and 15, after the name field.
            mode = PDAT_C1Parameter.SetByte_NodeMode(ho_node);
            a_byte[14] = mode[0];
            a_byte[15] = mode[1];
            LPR2430ERAV2.Parameter.Send_Buffer_Length =
            Transmitter.Command_SetRemoteRegister(
               LPR2430ERAV2.Parameter.Sending.NwkAddr,
               LPR2430ERAV2.Parameter.Sending.Reg,
               LPR2430ERAV2.Parameter.Sending.Bank,
               LPR2430ERAV2.Parameter.Sending.Span,
               a_byte);
            Transmitter.Send_Network_Command();
            // Clearing received after each wait leaves the flag false before the next command is
            // sent.
            okf = Utillities.Received_or_Timeout(5, 300, false);
            LPR2430ERAV2.Parameter.received = false;

            LPR2430ERAV2.Parameter.Sending.Bank = 0xff;
            LPR2430ERAV2.Parameter.Sending.Reg = 0xff;
            LPR2430ERAV2.Parameter.Sending.Span = 1;
            // Fills all 16 bytes with 0x01 for a write of span 1 to bank 0xff register 0xff.
            for (int i = 0; i < 16; i++) a_byte[i] = 0x01;
            LPR2430ERAV2.Parameter.Send_Buffer_Length =
            Transmitter.Command_SetRemoteRegister(
               LPR2430ERAV2.Parameter.Sending.NwkAddr,
               LPR2430ERAV2.Parameter.Sending.Reg,
               LPR2430ERAV2.Parameter.Sending.Bank,
               LPR2430ERAV2.Parameter.Sending.Span,
               a_byte);
            Transmitter.Send_Network_Command();
            okf = Utillities.Received_or_Timeout(5, 300, false);

            LPR2430ERAV2.Parameter.received = false;

            LPR2430ERAV2.Parameter.Sending.Bank = 0xff;
            LPR2430ERAV2.Parameter.Sending.Reg = 0x00;
            LPR2430ERAV2.Parameter.Sending.Span = 1;
            // The third write sends zeros with span 1 to bank 0xff register 0x00.
            for (int i = 0; i < 16; i++) a_byte[i] = 0x00;
            LPR2430ERAV2.Parameter.Send_Buffer_Length =
            Transmitter.Command_SetRemoteRegister(
               LPR2430ERAV2.Parameter.Sending.NwkAddr,
               LPR2430ERAV2.Parameter.Sending.Reg,
               LPR2430ERAV2.Parameter.Sending.Bank,
               LPR2430ERAV2.Parameter.Sending.Span,
               a_byte);
            Transmitter.Send_Network_Command();
            // okf is overwritten after each of the three writes, so it reports only whether this
            // last exchange got a reply.
            okf = Utillities.Received_or_Timeout(5, 300, false);
            LPR2430ERAV2.Parameter.received = false;
         }
         return okf;
      }

      /// <summary>
      /// Reads 8 bytes of bank 2 register 0 from the node at {Address, 0}. The high address byte is
      /// always 0, and the reply is waited for and then discarded.
      /// </summary>
      void Dammy_Transmission(byte Address)
      {
         LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = Address;
         LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = 0;
         LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
         LPR2430ERAV2.Parameter.Sending.Bank = 2;
         LPR2430ERAV2.Parameter.Sending.Reg = 0;
         LPR2430ERAV2.Parameter.Sending.Span = 8;
         LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
         LPR2430ERAV2.Transmitter.Send_Network_Command();
         LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
         LPR2430ERAV2.Parameter.received = false;
      }

      bool GetNetworkNodes(int NodeNumber)
      {

         bool okf = false;
         // The slot is reset to Init_SingleNode before any exchange. A node that does not answer
         // is left in that initial state.
         PDAT_E1Parameter.Node[NodeNumber] = PDAT_C1Parameter.Init_SingleNode();
         int SensorID = NodeNumber + 1;
         LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(SensorID % 256);
         LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(SensorID / 256);
         LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
         // The dummy read goes out first. Then the same bank 2 read is sent again, and only this
         // second reply is used.
         Dammy_Transmission(LPR2430ERAV2.Parameter.Sending.NwkAddr[0]);

         LPR2430ERAV2.Parameter.Sending.Bank = 2;
         LPR2430ERAV2.Parameter.Sending.Reg = 0;
         LPR2430ERAV2.Parameter.Sending.Span = 8;
         LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
         bool ok = LPR2430ERAV2.Transmitter.Send_Network_Command();
         ok = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
         LPR2430ERAV2.Parameter.received = false;
         // The node counts as present only if a reply arrived, TxStatus passes the Active test and
         // the MAC address is not found null by Find_byesNull.
         if (ok && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Active) && !LPR2430ERAV2.Utillities.Find_byesNull(LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress))
         {
            PDAT_E1Parameter.Node[NodeNumber].Exist = true;
            // The address and MAC are taken from Remote.Bank02 after the reply, not from the
            // values computed above.
            PDAT_E1Parameter.Node[NodeNumber].NetAddress[1] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[1];
            PDAT_E1Parameter.Node[NodeNumber].NetAddress[0] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[0];
            PDAT_E1Parameter.Node[NodeNumber].MAC = LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress;
            LPR2430ERAV2.Parameter.Sending.Bank = 0;
            LPR2430ERAV2.Parameter.Sending.Reg = 28;
            LPR2430ERAV2.Parameter.Sending.Span = 16;
            // Reads the 16-byte block that Write_UserTagSensor writes: name in bytes 0 to 13, mode
            // in bytes 14 and 15.
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
            ok = LPR2430ERAV2.Transmitter.Send_Network_Command();
            ok = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
            LPR2430ERAV2.Parameter.received = false;
            if (ok && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Active))
            {
               byte[] flag = new byte[2];
               // The mode bytes go in reverse order: Val[15] becomes flag[0] and Val[14] becomes
               // flag[1], while Write_UserTagSensor puts mode[0] at 14 and mode[1] at 15.
               flag[0] = LPR2430ERAV2.Parameter.Receiving.Val[15];
               flag[1] = LPR2430ERAV2.Parameter.Receiving.Val[14];
               PDAT_C1Parameter.NodeMode_Type node_pp = PDAT_C1Parameter.GetType_NodeMode(flag);
               PDAT_E1Parameter.Node[NodeNumber].NodeHardWare = node_pp.HardWare;
               PDAT_E1Parameter.Node[NodeNumber].Method = node_pp.Method;
               PDAT_E1Parameter.Node[NodeNumber].Sensor0.Kind = node_pp.Sensor0;
               // Kind is stored first because it is the argument passed in. The whole Sensor0
               // value is then replaced by what EnumData_SensorKind returns for that kind. The
               // same two steps follow for Sensor1 and Sensor2.
               PDAT_E1Parameter.Node[NodeNumber].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_E1Parameter.Node[NodeNumber].Sensor0.Kind);
               PDAT_E1Parameter.Node[NodeNumber].Sensor1.Kind = node_pp.Sensor1;
               PDAT_E1Parameter.Node[NodeNumber].Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_E1Parameter.Node[NodeNumber].Sensor1.Kind);
               PDAT_E1Parameter.Node[NodeNumber].Sensor2.Kind = node_pp.Sensor2;
               PDAT_E1Parameter.Node[NodeNumber].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_E1Parameter.Node[NodeNumber].Sensor2.Kind);
               int stri_num = LPR2430ERAV2.Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);
               // FindNull's result is used as the name length. Capping it at 14 keeps the mode
               // bytes out of the name, so a result of 16 becomes 14.
               if (stri_num > 14) stri_num = 14;
               PDAT_E1Parameter.Node[NodeNumber].Name = Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, stri_num);
               okf = true;
            }
         }
         // Returns true only if both reads succeed. Exist can already be true while false is
         // returned, when the second read fails.
         return okf;
      }
   }
}
