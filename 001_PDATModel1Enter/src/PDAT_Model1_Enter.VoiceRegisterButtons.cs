/*
 * Builds and wires the voice-message registration panel on the entry form. It creates edit boxes
 * for five user messages, a remote selector (a combo box plus real/virtual radio buttons), and
 * buttons that send a message, send an auto baud-rate command, reset defaults, save and load.
 * Init_panelVoiceRegister calls the Creat_ methods in a fixed order, resets the selected node and
 * message to 0, and then sets up USB. Every control reads from and writes to the shared
 * PDAT_E1Parameter state (VoiceMessage, Node, Remote, SelectedVoiceNode, SelectedVoiceMessage).
 * Handlers change that state first and then refresh the affected texts, either directly or through
 * Redisp_VoiceMessage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter : Form
	{
        /// <summary>
        /// Creates the edit box for user message 0 inside panelVoiceRegister, at base position (20,
        /// 440) with base size 300×30. The box is seeded with the stored MessageContent, and its
        /// DoubleClick handler writes the edit back. The four sibling methods below repeat these
        /// steps, changing only the index and a y base that steps by 30.
        /// </summary>
        private void Creat_textBoxUserDefineMessage0()
        {
            // Any previous instance is disposed before a new one is made, so repeated calls do not
            // stack duplicate controls in the panel. Disposing a control also removes it from its
            // parent's Controls.
            if (textBoxUserDefineMessage0 != null)
            {
                textBoxUserDefineMessage0.Dispose();
            }
            textBoxUserDefineMessage0 = new TextBox();
            // The box joins the panel before it is positioned, so Location is measured from the
            // panel's client area and not from the form.
            panelVoiceRegister.Controls.Add(textBoxUserDefineMessage0);
            // Layout values are in base units scaled by the window magnification and then
            // truncated by the int cast. For example, 440 × 1.5 gives 660.
            textBoxUserDefineMessage0.Location = new Point((int)((float)20 * MagnifXEnterWindow), (int)((float)440 * MagnifYEnterWindow));
            // At a horizontal factor of 1.5, the width becomes 300 × 1.5 = 450 and the height 30 ×
            // 1.5 = 45. Both values are truncated toward zero by the int cast.
            textBoxUserDefineMessage0.Size = new Size((int)((float)300 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            // The font size is scaled separately by MagnifFontSize; for example, 9 × 1.2 gives
            // 10.8 pt.
            textBoxUserDefineMessage0.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            // Seeding the box with the current content means a double-click with no typing writes
            // the same text back, so nothing changes.
            textBoxUserDefineMessage0.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].MessageContent;
            // The handler is attached to the new box only. The replaced box was disposed, so
            // handlers never pile up on a single instance.
            textBoxUserDefineMessage0.DoubleClick += new EventHandler(textBoxUserDefineMessage0_DoubleClick);
        }
        /// <summary>
        /// Commits user message 0 from its edit box and ends the edit. The radio button text is
        /// then rebuilt from the stored content, whether or not it changed.
        /// </summary>
        private void textBoxUserDefineMessage0_DoubleClick(object sender, EventArgs e)
        {
            // Empty text keeps the previous content. The box is disposed either way, so a
            // double-click always ends the edit.
            if (textBoxUserDefineMessage0.Text != "")
            {
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].MessageContent = textBoxUserDefineMessage0.Text;
            }
            // The field keeps pointing at the disposed box and is not set to null. A later
            // Creat_textBoxUserDefineMessage0 call therefore finds it non-null and disposes it
            // again before replacing it.
            textBoxUserDefineMessage0.Dispose();
            // The radio button text is built from MessageContent, as in Redisp_VoiceMessage.
            radioButtonUserDefineMessage0.Text = string.Format(FormatradioButtonUserDefineMessage0, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].MessageContent);
            // The radio button is enabled on every double-click, including when the empty-text
            // rule left the content untouched.
            radioButtonUserDefineMessage0.Enabled = true;
        }
        /// <summary>
        /// Same steps as message 0, with index 1 and y base 470. This is 30 below message 0, equal
        /// to the box height, so the boxes stack without a gap; at a factor of 1.5 the top is 470 ×
        /// 1.5 = 705.
        /// </summary>
        private void Creat_textBoxUserDefineMessage1()
        {
            if (textBoxUserDefineMessage1 != null)
            {
                textBoxUserDefineMessage1.Dispose();
            }
            textBoxUserDefineMessage1 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxUserDefineMessage1);
            // Only the y base differs between the five user boxes: 440, 470, 500, 530, 560. The x
            // base is 20 for all of them.
            textBoxUserDefineMessage1.Location = new Point((int)((float)20 * MagnifXEnterWindow), (int)((float)470 * MagnifYEnterWindow));
            textBoxUserDefineMessage1.Size = new Size((int)((float)300 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            textBoxUserDefineMessage1.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxUserDefineMessage1.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].MessageContent;
            textBoxUserDefineMessage1.DoubleClick += new EventHandler(textBoxUserDefineMessage1_DoubleClick);
        }
        /// <summary>
        /// Commits user message 1 and ends its edit, the same way message 0's handler does.
        /// </summary>
        private void textBoxUserDefineMessage1_DoubleClick(object sender, EventArgs e)
        {
            // Same rule as message 0: an empty box leaves the stored content unchanged.
            if (textBoxUserDefineMessage1.Text != "")
            {
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].MessageContent = textBoxUserDefineMessage1.Text;
            }
            // Disposing the box takes it out of panelVoiceRegister before the radio button text is
            // refreshed.
            textBoxUserDefineMessage1.Dispose();
            radioButtonUserDefineMessage1.Text = string.Format(FormatradioButtonUserDefineMessage1, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].MessageContent);
            radioButtonUserDefineMessage1.Enabled = true;
        }
        /// <summary>
        /// Edit box for user message 2, at y base 500 and otherwise identical to the other user
        /// boxes.
        /// </summary>
        private void Creat_textBoxUserDefineMessage2()
        {
            if (textBoxUserDefineMessage2 != null)
            {
                textBoxUserDefineMessage2.Dispose();
            }
            textBoxUserDefineMessage2 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxUserDefineMessage2);
            textBoxUserDefineMessage2.Location = new Point((int)((float)20 * MagnifXEnterWindow), (int)((float)500 * MagnifYEnterWindow));
            textBoxUserDefineMessage2.Size = new Size((int)((float)300 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            textBoxUserDefineMessage2.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxUserDefineMessage2.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].MessageContent;
            textBoxUserDefineMessage2.DoubleClick += new EventHandler(textBoxUserDefineMessage2_DoubleClick);
        }
        /// <summary>
        /// Commits user message 2 from its box, then disposes the box and refreshes radio button 2.
        /// </summary>
        private void textBoxUserDefineMessage2_DoubleClick(object sender, EventArgs e)
        {
            // Empty text is ignored, and the previous message content stays.
            if (textBoxUserDefineMessage2.Text != "")
            {
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].MessageContent = textBoxUserDefineMessage2.Text;
            }
            textBoxUserDefineMessage2.Dispose();
            // Format string 2 is paired with content 2, the same pairing Redisp_VoiceMessage uses,
            // so both paths give the same label.
            radioButtonUserDefineMessage2.Text = string.Format(FormatradioButtonUserDefineMessage2, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].MessageContent);
            radioButtonUserDefineMessage2.Enabled = true;
        }
        /// <summary>
        /// Edit box for user message 3, at y base 530.
        /// </summary>
        private void Creat_textBoxUserDefineMessage3()
        {
            if (textBoxUserDefineMessage3 != null)
            {
                textBoxUserDefineMessage3.Dispose();
            }
            textBoxUserDefineMessage3 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxUserDefineMessage3);
            textBoxUserDefineMessage3.Location = new Point((int)((float)20 * MagnifXEnterWindow), (int)((float)530 * MagnifYEnterWindow));
            textBoxUserDefineMessage3.Size = new Size((int)((float)300 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            textBoxUserDefineMessage3.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxUserDefineMessage3.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].MessageContent;
            textBoxUserDefineMessage3.DoubleClick += new EventHandler(textBoxUserDefineMessage3_DoubleClick);
        }
        /// <summary>
        /// Commits user message 3, then disposes the box and updates radio button 3.
        /// </summary>
        private void textBoxUserDefineMessage3_DoubleClick(object sender, EventArgs e)
        {
            // Empty text is ignored, and the previous message content stays.
            if (textBoxUserDefineMessage3.Text != "")
            {
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].MessageContent = textBoxUserDefineMessage3.Text;
            }
            textBoxUserDefineMessage3.Dispose();
            radioButtonUserDefineMessage3.Text = string.Format(FormatradioButtonUserDefineMessage3, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].MessageContent);
            radioButtonUserDefineMessage3.Enabled = true;
        }
        /// <summary>
        /// Edit box for user message 4, at y base 560. This is the last of the five; its bottom
        /// edge sits at base 590, just above the remote-select label at 600.
        /// </summary>
        private void Creat_textBoxUserDefineMessage4()
        {
            if (textBoxUserDefineMessage4 != null)
            {
                textBoxUserDefineMessage4.Dispose();
            }
            textBoxUserDefineMessage4 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxUserDefineMessage4);
            textBoxUserDefineMessage4.Location = new Point((int)((float)20 * MagnifXEnterWindow), (int)((float)560 * MagnifYEnterWindow));
            textBoxUserDefineMessage4.Size = new Size((int)((float)300 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            textBoxUserDefineMessage4.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxUserDefineMessage4.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].MessageContent;
            textBoxUserDefineMessage4.DoubleClick += new EventHandler(textBoxUserDefineMessage4_DoubleClick);
        }
        /// <summary>
        /// Commits user message 4, the highest index in UserDefineMessage that this code touches.
        /// </summary>
        private void textBoxUserDefineMessage4_DoubleClick(object sender, EventArgs e)
        {
            // Empty text is ignored, and the previous message content stays.
            if (textBoxUserDefineMessage4.Text != "")
            {
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].MessageContent = textBoxUserDefineMessage4.Text;
            }
            textBoxUserDefineMessage4.Dispose();
            radioButtonUserDefineMessage4.Text = string.Format(FormatradioButtonUserDefineMessage4, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].MessageContent);
            radioButtonUserDefineMessage4.Enabled = true;
        }
        /// <summary>
        /// Creates the caption label for the remote selector at base (30, 600), in a 10-point base
        /// font.
        /// </summary>
        private void Creat_labelMessageRemoteSelect()
        {
            if (labelMessageRemoteSelect != null)
            {
                labelMessageRemoteSelect.Dispose();
            }
            // The label is created fresh on each call, with its text taken from
            // NamelabelMessageRemoteSelect.
            labelMessageRemoteSelect = new Label();
            panelVoiceRegister.Controls.Add(labelMessageRemoteSelect);
            labelMessageRemoteSelect.Location = new Point((int)((float)30 * MagnifXEnterWindow), (int)((float)600 * MagnifYEnterWindow));
            labelMessageRemoteSelect.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            // AutoSize lets the label width follow the text, so only the location is scaled.
            labelMessageRemoteSelect.AutoSize = true;
            labelMessageRemoteSelect.Text = NamelabelMessageRemoteSelect;
        }
        /// <summary>
        /// Creates the remote selector combo box at base (30, 630), sized 150×40. It is filled with
        /// the names of existing real nodes, which matches the real-remote radio button starting
        /// checked.
        /// </summary>
        private void Creat_comboBoxMessageRemoteSelect()
        {
            if (comboBoxMessageRemoteSelect != null)
            {
                comboBoxMessageRemoteSelect.Dispose();
            }
            comboBoxMessageRemoteSelect = new ComboBox();
            panelVoiceRegister.Controls.Add(comboBoxMessageRemoteSelect);
            comboBoxMessageRemoteSelect.Location = new Point((int)((float)30 * MagnifXEnterWindow), (int)((float)630 * MagnifYEnterWindow));
            comboBoxMessageRemoteSelect.Size = new Size((int)((float)150 * MagnifXEnterWindow), (int)((float)40 * MagnifYEnterWindow));
            comboBoxMessageRemoteSelect.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);

            // A freshly made combo box has no items, so Clear removes nothing on this path. The
            // same clear-and-fill sequence is repeated in radiobuttonActualRemote_Click.
            comboBoxMessageRemoteSelect.Items.Clear();
            // There are 16 node slots, and only those marked Exist are listed, in slot order.
            for (int i = 0; i < 16; i++)
            {
                // Node must have at least 16 entries, because the loop indexes slots 0 to 15
                // without checking the array length.
                if (PDAT_E1Parameter.Node[i].Exist)
                {
                    comboBoxMessageRemoteSelect.Items.Add(PDAT_E1Parameter.Node[i].Name);
                }
            }
            // The initial text is node 0's name whatever its Exist flag is.
            comboBoxMessageRemoteSelect.Text = PDAT_E1Parameter.Node[0].Name;
            // SelectionChangeCommitted fires when the user commits a pick in the list, not when
            // code sets Text. The programmatic text assignments in this file therefore never
            // change SelectedVoiceNode.
            comboBoxMessageRemoteSelect.SelectionChangeCommitted += new EventHandler(comboBoxMessageRemoteSelect_SelectionChangeCommitted);
        }
        private void comboBoxMessageRemoteSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex counts only the entries actually added to the list, so for real nodes
            // the missing slots before the pick are skipped, and the stored value is the slot's
            // address (slot + 1). For example, if only nodes 0 and 2 exist and the second entry
            // is picked, the stored value is 3.
            int Slot = comboBoxMessageRemoteSelect.SelectedIndex;
            // Slot grows inside the loop, so the bound i <= Slot reaches further each time a
            // missing slot is skipped. Trace with Exist = true, false, true and index 1: i=0
            // exists; i=1 is missing, so Slot becomes 2; i=2 exists; the loop stops at i=3. In
            // virtual mode no skipping happens, so list entry k stores k + 1.
            if (radiobuttonActualRemote.Checked) { for (int i = 0; i <= Slot; i++) if (!PDAT_E1Parameter.Node[i].Exist) Slot++; }
            // Values written here start at 1. The 0 set by Init_panelVoiceRegister stays until the
            // user commits a selection.
            PDAT_E1Parameter.SelectedVoiceNode = Slot + 1;
            // This re-applies the committed item's text so the edit portion shows exactly the
            // chosen entry.
            comboBoxMessageRemoteSelect.Text = comboBoxMessageRemoteSelect.Items[comboBoxMessageRemoteSelect.SelectedIndex].ToString();
        }
        /// <summary>
        /// Creates the auto baud-rate button at base (300, 600), sized 140×30. It spans x 300 to
        /// 440, directly to the right of the send button, which ends at 300.
        /// </summary>
        private void Creat_buttonVoiceAutoBaudRateSet()
        {
            if (buttonVoiceAutoBaudRateSet != null)
            {
                buttonVoiceAutoBaudRateSet.Dispose();
            }
            buttonVoiceAutoBaudRateSet = new Button();
            panelVoiceRegister.Controls.Add(buttonVoiceAutoBaudRateSet);
            buttonVoiceAutoBaudRateSet.Location = new Point((int)((float)300 * MagnifXEnterWindow), (int)((float)600 * MagnifYEnterWindow));
            buttonVoiceAutoBaudRateSet.Size = new Size((int)((float)140 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            buttonVoiceAutoBaudRateSet.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            buttonVoiceAutoBaudRateSet.Text = NamebuttonVoiceAutoBaudRateSet;
            buttonVoiceAutoBaudRateSet.Click += new EventHandler(buttonVoiceAutoBaudRateSet_Click);
        }
        /// <summary>
        /// Sends the auto baud-rate command to the node number last committed in the remote
        /// selector.
        /// </summary>
        private void buttonVoiceAutoBaudRateSet_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the send runs. The call is synchronous on the UI
            // thread, so it is re-enabled only after Send_AutoBaudRateCommand returns.
            buttonVoiceAutoBaudRateSet.Enabled = false;
            // If no selection has been committed since Init_panelVoiceRegister, the node argument
            // is 0.
            Send_AutoBaudRateCommand(PDAT_E1Parameter.SelectedVoiceNode);
            buttonVoiceAutoBaudRateSet.Enabled = true;
        }
        /// <summary>
        /// Creates the group box that holds the two remote-type radio buttons, near the top of the
        /// panel at base (320, 3) with size 300×45.
        /// </summary>
        private void Creat_groupBoxVoiceRemoteSelect()
        {
            if (groupBoxVoiceRemoteSelect != null)
            {
                groupBoxVoiceRemoteSelect.Dispose();
            }
            groupBoxVoiceRemoteSelect = new GroupBox();
            panelVoiceRegister.Controls.Add(groupBoxVoiceRemoteSelect);
            // The group box is a child of panelVoiceRegister, and the radio buttons are children
            // of the group box. Their positions (10, 20) and (150, 20) are measured inside it.
            groupBoxVoiceRemoteSelect.Location = new Point((int)((float)320 * MagnifXEnterWindow), (int)((float)3 * MagnifYEnterWindow));
            groupBoxVoiceRemoteSelect.Size = new Size((int)((float)300 * MagnifXEnterWindow), (int)((float)45 * MagnifYEnterWindow));
            groupBoxVoiceRemoteSelect.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            groupBoxVoiceRemoteSelect.Text = NamegroupBoxVoiceRemoteSelect;
        }
        /// <summary>
        /// Creates the real-remote radio button inside the group box. It starts checked and
        /// rebuilds the combo list on each click.
        /// </summary>
        private void Creat_radiobuttonActualRemote()
        {
            if (radiobuttonActualRemote != null)
            {
                radiobuttonActualRemote.Dispose();
            }
            radiobuttonActualRemote = new RadioButton();
            // Both remote-type buttons sit in the same group box, so checking one unchecks the
            // other.
            groupBoxVoiceRemoteSelect.Controls.Add(radiobuttonActualRemote);
            radiobuttonActualRemote.Location = new Point((int)((float)10 * MagnifXEnterWindow), (int)((float)20 * MagnifYEnterWindow));
            radiobuttonActualRemote.Font = new Font(BasicFontName, (float)10 * MagnifFontSize, FontStyle.Bold);
            radiobuttonActualRemote.AutoSize = true;
            // The text is a literal here, unlike the other controls, which take their text from
            // Name fields.
            radiobuttonActualRemote.Text = "接続中の子機";
            // The real-remote choice starts checked, which matches the node list the combo box is
            // filled with at creation.
            radiobuttonActualRemote.Checked = true;
            // Click runs on every click, including when the button is already checked, so the list
            // is rebuilt each time.
            radiobuttonActualRemote.Click += new EventHandler(radiobuttonActualRemote_Click);
            radiobuttonActualRemote.Visible = true;
        }
        /// <summary>
        /// Refills the remote selector with existing real node names, in slot order.
        /// </summary>
        private void radiobuttonActualRemote_Click(object sender, EventArgs e)
        {
            // Clearing the items drops the current pick. SelectedVoiceNode is not touched here and
            // keeps its last committed value until a new selection is committed.
            comboBoxMessageRemoteSelect.Items.Clear();
            // This rebuilds the same existing-node list as at creation. The text is then taken
            // from Remote[0] rather than from the node list.
            for (int i = 0; i < 16; i++)
            {
                if (PDAT_E1Parameter.Node[i].Exist)
                {
                    comboBoxMessageRemoteSelect.Items.Add(PDAT_E1Parameter.Node[i].Name);
                }
            }
            // Remote must have at least one entry; only Remote[0] is read.
            comboBoxMessageRemoteSelect.Text = PDAT_E1Parameter.Remote[0].RemoteName;
        }
        /// <summary>
        /// Creates the virtual-remote radio button at base (150, 20) inside the group box. It
        /// starts unchecked, and clicking it swaps the combo list to virtual entries.
        /// </summary>
        private void Creat_radiobuttonVirtualRemote()
        {
            if (radiobuttonVirtualRemote != null)
            {
                radiobuttonVirtualRemote.Dispose();
            }
            radiobuttonVirtualRemote = new RadioButton();
            groupBoxVoiceRemoteSelect.Controls.Add(radiobuttonVirtualRemote);
            radiobuttonVirtualRemote.Location = new Point((int)((float)150 * MagnifXEnterWindow), (int)((float)20 * MagnifYEnterWindow));
            radiobuttonVirtualRemote.Font = new Font(BasicFontName, (float)10 * MagnifFontSize, FontStyle.Bold);
            radiobuttonVirtualRemote.AutoSize = true;
            radiobuttonVirtualRemote.Text = "仮想測定子機";
            radiobuttonVirtualRemote.Click += new EventHandler(radiobuttonVirtualRemote_Click);
            radiobuttonVirtualRemote.Visible = true;
        }
        /// <summary>
        /// Replaces the remote selector list with ten virtual entries. The selection mapping in
        /// comboBoxMessageRemoteSelect_SelectionChangeCommitted then uses SelectedIndex + 1
        /// directly, because the real-remote button is no longer checked.
        /// </summary>
        private void radiobuttonVirtualRemote_Click(object sender, EventArgs e)
        {
            comboBoxMessageRemoteSelect.Items.Clear();
            // Ten virtual entries are listed, numbered 1 to 10 after the name prefix.
            for (int i = 0; i < 10; i++)
            {
                // Each entry is NameContentVirtualRemote followed by the number, so list index 0
                // shows the prefix plus 1 and index 9 shows the prefix plus 10.
                comboBoxMessageRemoteSelect.Items.Add(NameContentVirtualRemote + (i + 1).ToString());
            }
            // Setting Text does not change SelectedIndex; SelectedVoiceNode changes only when a
            // selection is committed.
            comboBoxMessageRemoteSelect.Text = "仮想子機 1";
        }

        /// <summary>
        /// Creates the send button at base (200, 600), sized 100×30. It sits between the combo box,
        /// which ends at x 180, and the auto baud-rate button, which starts at x 300.
        /// </summary>
        private void Creat_buttonVoiceMessageSend()
        {
            if (buttonVoiceMessageSend != null)
            {
                buttonVoiceMessageSend.Dispose();
            }
            buttonVoiceMessageSend = new Button();
            panelVoiceRegister.Controls.Add(buttonVoiceMessageSend);
            buttonVoiceMessageSend.Location = new Point((int)((float)200 * MagnifXEnterWindow), (int)((float)600 * MagnifYEnterWindow));
            buttonVoiceMessageSend.Size = new Size((int)((float)100 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            buttonVoiceMessageSend.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            buttonVoiceMessageSend.Text = NamebuttonVoiceMessageSend;
            buttonVoiceMessageSend.Click += new EventHandler(buttonVoiceMessageSend_Click);
        }
        /// <summary>
        /// This maps a combined message index to its text for sending.
        /// </summary>
        string Select_SendVoiceMessage(int SelectedViceMessage)
        {
            // The empty-string start value is what comes back when no case matches.
            string SendVoiceMessage = "";
            // Selection indices 0–9 map to preset messages 0–9, and 10–14 map to user messages 0–4
            // (index minus 10). Any other value falls through and returns an empty string.
            switch (SelectedViceMessage)
            {
                // PresetMessage needs at least 10 entries and UserDefineMessage at least 5 for
                // every case to index within range.
                case 0: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[0].MessageContent; break;
                case 1: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[1].MessageContent; break;
                case 2: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[2].MessageContent; break;
                case 3: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[3].MessageContent; break;
                case 4: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[4].MessageContent; break;
                case 5: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[5].MessageContent; break;
                case 6: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[6].MessageContent; break;
                case 7: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[7].MessageContent; break;
                case 8: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[8].MessageContent; break;
                case 9: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.PresetMessage[9].MessageContent; break;
                case 10: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].MessageContent; break;
                case 11: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].MessageContent; break;
                case 12: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].MessageContent; break;
                case 13: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].MessageContent; break;
                case 14: SendVoiceMessage = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].MessageContent; break;
            }

            return SendVoiceMessage;
        }
        /// <summary>
        /// Looks up the text for the current message index and sends it to the current node,
        /// without checking either value first.
        /// </summary>
        private void buttonVoiceMessageSend_Click(object sender, EventArgs e)
        {
            // This uses whatever message index is current; Init_panelVoiceRegister resets it to 0.
            string SendVoiceMessage = Select_SendVoiceMessage(PDAT_E1Parameter.SelectedVoiceMessage);
            // When the index matches no case, Send_VoiceMessage receives an empty string.
            Send_VoiceMessage(PDAT_E1Parameter.SelectedVoiceNode, SendVoiceMessage);
        }

        /// <summary>
        /// Creates the default-message button at base (200, 640), sized 90×30. The save and load
        /// buttons follow at x 300 and 400, each 90 wide, with a 10-unit gap between them.
        /// </summary>
        private void Creat_buttonVoiceDefaitMessageSet()
        {
            if (buttonVoiceDefaitMessageSet != null)
            {
                buttonVoiceDefaitMessageSet.Dispose();
            }
            buttonVoiceDefaitMessageSet = new Button();
            panelVoiceRegister.Controls.Add(buttonVoiceDefaitMessageSet);
            buttonVoiceDefaitMessageSet.Location = new Point((int)((float)200 * MagnifXEnterWindow), (int)((float)640 * MagnifYEnterWindow));
            buttonVoiceDefaitMessageSet.Size = new Size((int)((float)90 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            buttonVoiceDefaitMessageSet.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            buttonVoiceDefaitMessageSet.Text = NamebuttonVoiceDefaitMessageSet;
            buttonVoiceDefaitMessageSet.Click += new EventHandler(buttonVoiceDefaitMessageSet_Click);
        }
        /// <summary>
        /// All fifteen radio buttons and labels are refreshed from the current parameters. Radio
        /// buttons get MessageContent through their format strings, and labels get DisplayContent.
        /// </summary>
        private void Redisp_VoiceMessage()
        {
            // Each preset radio button has its own format string, applied to that preset's
            // MessageContent.
            radioButtonPresetMessage0.Text = string.Format(FormatradioButtonPresetMessage0, PDAT_E1Parameter.VoiceMessage.PresetMessage[0].MessageContent);
            radioButtonPresetMessage1.Text = string.Format(FormatradioButtonPresetMessage1, PDAT_E1Parameter.VoiceMessage.PresetMessage[1].MessageContent);
            radioButtonPresetMessage2.Text = string.Format(FormatradioButtonPresetMessage2, PDAT_E1Parameter.VoiceMessage.PresetMessage[2].MessageContent);
            radioButtonPresetMessage3.Text = string.Format(FormatradioButtonPresetMessage3, PDAT_E1Parameter.VoiceMessage.PresetMessage[3].MessageContent);
            radioButtonPresetMessage4.Text = string.Format(FormatradioButtonPresetMessage4, PDAT_E1Parameter.VoiceMessage.PresetMessage[4].MessageContent);
            radioButtonPresetMessage5.Text = string.Format(FormatradioButtonPresetMessage5, PDAT_E1Parameter.VoiceMessage.PresetMessage[5].MessageContent);
            radioButtonPresetMessage6.Text = string.Format(FormatradioButtonPresetMessage6, PDAT_E1Parameter.VoiceMessage.PresetMessage[6].MessageContent);
            radioButtonPresetMessage7.Text = string.Format(FormatradioButtonPresetMessage7, PDAT_E1Parameter.VoiceMessage.PresetMessage[7].MessageContent);
            radioButtonPresetMessage8.Text = string.Format(FormatradioButtonPresetMessage8, PDAT_E1Parameter.VoiceMessage.PresetMessage[8].MessageContent);
            radioButtonPresetMessage9.Text = string.Format(FormatradioButtonPresetMessage9, PDAT_E1Parameter.VoiceMessage.PresetMessage[9].MessageContent);

            // The labels show DisplayContent, which is kept apart from MessageContent. The user
            // double-click handlers change only MessageContent, so those labels keep their earlier
            // DisplayContent.
            labelPresetMessage0.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[0].DisplayContent;
            labelPresetMessage1.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[1].DisplayContent;
            labelPresetMessage2.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[2].DisplayContent;
            labelPresetMessage3.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[3].DisplayContent;
            labelPresetMessage4.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[4].DisplayContent;
            labelPresetMessage5.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[5].DisplayContent;
            labelPresetMessage6.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[6].DisplayContent;
            labelPresetMessage7.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[7].DisplayContent;
            labelPresetMessage8.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[8].DisplayContent;
            labelPresetMessage9.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[9].DisplayContent;

            // These five lines give the same texts the double-click handlers set, so an edit and a
            // full redraw agree.
            radioButtonUserDefineMessage0.Text = string.Format(FormatradioButtonUserDefineMessage0, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].MessageContent);
            radioButtonUserDefineMessage1.Text = string.Format(FormatradioButtonUserDefineMessage1, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].MessageContent);
            radioButtonUserDefineMessage2.Text = string.Format(FormatradioButtonUserDefineMessage2, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].MessageContent);
            radioButtonUserDefineMessage3.Text = string.Format(FormatradioButtonUserDefineMessage3, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].MessageContent);
            radioButtonUserDefineMessage4.Text = string.Format(FormatradioButtonUserDefineMessage4, PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].MessageContent);

            // User message labels are refreshed from DisplayContent, in the same way as the preset
            // labels above.
            labelUserDefineMessage0.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].DisplayContent;
            labelUserDefineMessage1.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].DisplayContent;
            labelUserDefineMessage2.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].DisplayContent;
            labelUserDefineMessage3.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].DisplayContent;
            labelUserDefineMessage4.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].DisplayContent;
        }
        /// <summary>
        /// Replaces every voice message with the defaults and then redraws all fifteen radio
        /// buttons and labels.
        /// </summary>
        private void buttonVoiceDefaitMessageSet_Click(object sender, EventArgs e)
        {
            // The result of Init_VoiceMessage is replaced straight away on the next line. Only the
            // object returned by Set_DefaultVoiceMessage stays in VoiceMessage.
            PDAT_E1Parameter.VoiceMessage = PDAT_C1Parameter.Init_VoiceMessage();
            PDAT_E1Parameter.VoiceMessage = PDAT_E1Parameter.Set_DefaultVoiceMessage();
            // The controls are redrawn after the parameters are replaced, so the panel shows the
            // default texts.
            Redisp_VoiceMessage();
        }
        /// <summary>
        /// Creates the save button at base (300, 640), sized 90×30, next to the default-message
        /// button.
        /// </summary>
        private void Creat_buttonVoiceMessageSave()
        {
            if (buttonVoiceMessageSave != null)
            {
                buttonVoiceMessageSave.Dispose();
            }
            buttonVoiceMessageSave = new Button();
            panelVoiceRegister.Controls.Add(buttonVoiceMessageSave);
            buttonVoiceMessageSave.Location = new Point((int)((float)300 * MagnifXEnterWindow), (int)((float)640 * MagnifYEnterWindow));
            buttonVoiceMessageSave.Size = new Size((int)((float)90 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            buttonVoiceMessageSave.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            buttonVoiceMessageSave.Text = NamebuttonVoiceMessageSave;
            buttonVoiceMessageSave.Click += new EventHandler(buttonVoiceMessageSave_Click);
        }
        /// <summary>
        /// Saves the voice messages through the file helper and then refreshes the panel.
        /// </summary>
        private void buttonVoiceMessageSave_Click(object sender, EventArgs e)
        {
            // false selects saving here; the load button passes true to the same method.
            PDAT_E1FileSystem.VoiceMessage_File(false);
            // This redraws from the current parameters after the file call.
            Redisp_VoiceMessage();
        }
        /// <summary>
        /// Creates the load button at base (400, 640), sized 90×30. It is the rightmost of the
        /// three buttons on the bottom row.
        /// </summary>
        private void Creat_buttonVoiceMessageLoad()
        {
            if (buttonVoiceMessageLoad != null)
            {
                buttonVoiceMessageLoad.Dispose();
            }
            buttonVoiceMessageLoad = new Button();
            panelVoiceRegister.Controls.Add(buttonVoiceMessageLoad);
            buttonVoiceMessageLoad.Location = new Point((int)((float)400 * MagnifXEnterWindow), (int)((float)640 * MagnifYEnterWindow));
            buttonVoiceMessageLoad.Size = new Size((int)((float)90 * MagnifXEnterWindow), (int)((float)30 * MagnifYEnterWindow));
            buttonVoiceMessageLoad.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            buttonVoiceMessageLoad.Text = NamebuttonVoiceMessageLoad;
            buttonVoiceMessageLoad.Click += new EventHandler(buttonVoiceMessageLoad_Click);
        }
        /// <summary>
        /// Loads the voice messages through the file helper and then shows them.
        /// </summary>
        private void buttonVoiceMessageLoad_Click(object sender, EventArgs e)
        {
            // true selects loading; the message controls are then redrawn from what was read.
            PDAT_E1FileSystem.VoiceMessage_File(true);
            Redisp_VoiceMessage();
        }
        /// <summary>
        /// Builds the whole voice registration panel, resets the node and message selection, and
        /// starts USB setup.
        /// </summary>
        private void Init_panelVoiceRegister()
        {
            // The panel comes first, because every later Creat_ call adds its control to
            // panelVoiceRegister.Controls.
            Creat_panelVoiceRegister();
            Creat_labelVoiceRegister();
            Creat_radioButtonPresetMessage0();
            Creat_radioButtonPresetMessage1();
            Creat_radioButtonPresetMessage2();
            Creat_radioButtonPresetMessage3();
            Creat_radioButtonPresetMessage4();
            Creat_radioButtonPresetMessage5();
            Creat_radioButtonPresetMessage6();
            Creat_radioButtonPresetMessage7();
            Creat_radioButtonPresetMessage8();
            Creat_radioButtonPresetMessage9();
            Creat_labelPresetMessage0();
            Creat_labelPresetMessage1();
            Creat_labelPresetMessage2();
            Creat_labelPresetMessage3();
            Creat_labelPresetMessage4();
            Creat_labelPresetMessage5();
            Creat_labelPresetMessage6();
            Creat_labelPresetMessage7();
            Creat_labelPresetMessage8();
            Creat_labelPresetMessage9();
            // The user-message radio buttons must exist before any user double-click handler or
            // Redisp_VoiceMessage sets their Text.
            Creat_radioButtonUserDefineMessage0();
            Creat_radioButtonUserDefineMessage1();
            Creat_radioButtonUserDefineMessage2();
            Creat_radioButtonUserDefineMessage3();
            Creat_radioButtonUserDefineMessage4();
            Creat_labelUserDefineMessage0();
            Creat_labelUserDefineMessage1();
            Creat_labelUserDefineMessage2();
            Creat_labelUserDefineMessage3();
            Creat_labelUserDefineMessage4();
            Creat_labelMessageRemoteSelect();
            // The combo box handler reads radiobuttonActualRemote.Checked. That radio button is
            // created a few steps later, before any user can commit a selection.
            Creat_comboBoxMessageRemoteSelect();
            Creat_buttonVoiceMessageSend();
            Creat_buttonVoiceAutoBaudRateSet();
            // The group box has to be created before the two radio buttons, because they add
            // themselves to its Controls.
            Creat_groupBoxVoiceRemoteSelect();
            Creat_radiobuttonActualRemote();
            Creat_radiobuttonVirtualRemote();
            // The default, save and load buttons are created last on the panel. Their handlers
            // call Redisp_VoiceMessage, which needs all the message radio buttons and labels
            // created above.
            Creat_buttonVoiceDefaitMessageSet();
            Creat_buttonVoiceMessageSave();
            Creat_buttonVoiceMessageLoad();
            // These are reset after every control exists, so a send before any selection targets
            // node 0 and message 0.
            PDAT_E1Parameter.SelectedVoiceNode = 0;
            PDAT_E1Parameter.SelectedVoiceMessage = 0;
            // USB setup runs last, after all panel controls have been created.
            Init_USBConnection();
        }

        /// <summary>
        /// This only hides the edit boxes and leaves them alive; the next Creat call for a box
        /// disposes it and makes a new one. Null checks cover boxes that were never created.
        /// </summary>
        private void Clear_InputBoxen()
        {
            // Each box is checked for null separately, so any mix of created and never-created
            // boxes is handled.
            if (textBoxPresetMessage0 != null)
            {
                textBoxPresetMessage0.Visible = false;
            }
            if (textBoxPresetMessage1 != null)
            {
                textBoxPresetMessage1.Visible = false;
            }
            if (textBoxPresetMessage2 != null)
            {
                textBoxPresetMessage2.Visible = false;
            }
            if (textBoxPresetMessage3 != null)
            {
                textBoxPresetMessage3.Visible = false;
            }
            if (textBoxPresetMessage4 != null)
            {
                textBoxPresetMessage4.Visible = false;
            }
            if (textBoxPresetMessage5 != null)
            {
                textBoxPresetMessage5.Visible = false;
            }
            if (textBoxPresetMessage6 != null)
            {
                textBoxPresetMessage6.Visible = false;
            }
            if (textBoxPresetMessage7 != null)
            {
                textBoxPresetMessage7.Visible = false;
            }
            if (textBoxPresetMessage8 != null)
            {
                textBoxPresetMessage8.Visible = false;
            }
            if (textBoxPresetMessage9 != null)
            {
                textBoxPresetMessage9.Visible = false;
            }
            // A user box disposed by its double-click handler is still referenced by its field, so
            // it passes this null check and has Visible set on it.
            if (textBoxUserDefineMessage0 != null)
            {
                textBoxUserDefineMessage0.Visible = false;
            }
            if (textBoxUserDefineMessage1 != null)
            {
                textBoxUserDefineMessage1.Visible = false;
            }
            if (textBoxUserDefineMessage2 != null)
            {
                textBoxUserDefineMessage2.Visible = false;
            }
            if (textBoxUserDefineMessage3 != null)
            {
                textBoxUserDefineMessage3.Visible = false;
            }
            if (textBoxUserDefineMessage4 != null)
            {
                // The last user box, message 4, is handled with the same check as the others.
                textBoxUserDefineMessage4.Visible = false;
            }
        }
    }
}
