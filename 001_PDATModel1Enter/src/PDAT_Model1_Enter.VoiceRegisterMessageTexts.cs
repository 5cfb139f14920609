/*
 * Builds the voice-register panel's controls in code for ten preset messages and five user-defined
 * messages, and wires their mouse events. Every control is placed at fixed design coordinates
 * multiplied by MagnifXEnterWindow and MagnifYEnterWindow, with font sizes multiplied by
 * MagnifFontSize. Its text comes from PDAT_E1Parameter.VoiceMessage. Each Creat_ method first
 * disposes whatever control its field still holds, then makes a new one and adds it to
 * panelVoiceRegister, so calling it again rebuilds the control instead of stacking a copy. Preset
 * text boxes write non-empty text back to MessageContent on double-click, then remove themselves
 * and refresh the matching radio-button caption. User-defined radio buttons select a message and
 * show its hidden description label on hover, hide the label on leave, and lock themselves and
 * open an edit box on click.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using LPR2430ERAV2;

#endregion


namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        // charecter specification for 10 selected voice presets.
        private void Creat_labelPresetMessage8() {
            // A Label left from an earlier build is disposed first, which also takes it off the
            // panel, so only one label for slot 8 is ever shown.
            if (labelPresetMessage8 != null) labelPresetMessage8.Dispose();
            // The field is reassigned right after disposal, so hover handlers elsewhere always
            // reach the newest label rather than the disposed one.
            labelPresetMessage8 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage8);
            // Design point (70, 348) is scaled to the window; with a factor of 1.5 on both axes it
            // lands at (105, 522), and the int cast drops any fraction. Preset rows sit 35 design
            // units apart, so 348 lines up with preset text box 8.
            labelPresetMessage8.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(348 * MagnifYEnterWindow));
            // Labels use a design size of 10, one step larger than the size-9 edit boxes, and both
            // scale with MagnifFontSize.
            labelPresetMessage8.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            labelPresetMessage8.AutoSize = true;
            // The label shows DisplayContent, a separate field from the MessageContent that the
            // text boxes edit, so editing a preset does not change this text.
            labelPresetMessage8.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[8].DisplayContent;
            // It starts hidden and appears only when another handler sets Visible.
            labelPresetMessage8.Visible = false;
        }
        private void Creat_labelPresetMessage9() {
            // Same dispose-then-recreate rule as label 8, keeping one label per slot on repeated
            // builds.
            if (labelPresetMessage9 != null) labelPresetMessage9.Dispose();
            labelPresetMessage9 = new Label();
            panelVoiceRegister.Controls.Add(labelPresetMessage9);
            // 383 is the last preset row (68 + 35 × 9), matching text box 9 below.
            labelPresetMessage9.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(383 * MagnifYEnterWindow));
            labelPresetMessage9.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            labelPresetMessage9.AutoSize = true;
            // Index 9 is the last of the ten preset entries read here; the array must hold at
            // least ten items or this throws.
            labelPresetMessage9.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[9].DisplayContent;
            labelPresetMessage9.Visible = false;
        }
        /// <summary>
        /// Creates the inline editor for preset 0, laid over its row at x 55 and 300 design units
        /// wide.
        /// </summary>
        private void Creat_textBoxPresetMessage0() {
            // Disposing an earlier box also detaches its DoubleClick handler, so a rebuild never
            // leaves two live handlers for slot 0.
            if (textBoxPresetMessage0 != null) textBoxPresetMessage0.Dispose();
            textBoxPresetMessage0 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage0);
            // Row 0 is at design y 68; each later preset row adds 35, giving 103, 138, … 383 for
            // slots 1 to 9.
            textBoxPresetMessage0.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(68 * MagnifYEnterWindow));
            // Height 30 is 5 units less than the 35-unit row pitch, so neighbouring boxes do not
            // overlap at any scale factor.
            textBoxPresetMessage0.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage0.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            // Starts with the stored MessageContent, so the user edits the current text rather
            // than typing from scratch.
            textBoxPresetMessage0.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[0].MessageContent;
            // The handler is wired to this new instance only, and double-click is the one shown
            // way to commit the edit.
            textBoxPresetMessage0.DoubleClick += new EventHandler(textBoxPresetMessage0_DoubleClick);
        }
        /// <summary>
        /// Commits the edit of preset 0 and closes the editor; the new text only shows on the radio
        /// button after this runs.
        /// </summary>
        private void textBoxPresetMessage0_DoubleClick(object sender, EventArgs e) {
            // An empty box leaves the stored text unchanged: clear the box, double-click, and the
            // caption shows the old message again. Text of only spaces is not empty and is stored.
            if (textBoxPresetMessage0.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[0].MessageContent = textBoxPresetMessage0.Text;
            // The box's text must be read before this disposal. Disposal also removes the box from
            // the panel, but the field still points to the disposed box until the next
            // Creat_textBoxPresetMessage0 call replaces it.
            textBoxPresetMessage0.Dispose();
            // The caption is rebuilt from the stored MessageContent, not from the box, so it shows
            // the saved value whether the edit was taken or skipped.
            radioButtonPresetMessage0.Text = string.Format(FormatradioButtonPresetMessage0,PDAT_E1Parameter.VoiceMessage.PresetMessage[0].MessageContent);
        }
        private void Creat_textBoxPresetMessage1() {
            // Same single-instance rule as slot 0: the old box goes away before the new one is
            // made.
            if (textBoxPresetMessage1 != null) textBoxPresetMessage1.Dispose();
            textBoxPresetMessage1 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage1);
            // Row 1 at design y 103 = 68 + 35 × 1.
            textBoxPresetMessage1.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(103 * MagnifYEnterWindow));
            textBoxPresetMessage1.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage1.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            // Loads entry 1's MessageContent; each box reads and writes only its own array index.
            textBoxPresetMessage1.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[1].MessageContent;
            textBoxPresetMessage1.DoubleClick += new EventHandler(textBoxPresetMessage1_DoubleClick);
        }
        /// <summary>
        /// Commits preset 1; the steps and their order match the slot-0 handler.
        /// </summary>
        private void textBoxPresetMessage1_DoubleClick(object sender, EventArgs e) {
            // Empty input is ignored, so entry 1 keeps its previous text.
            if (textBoxPresetMessage1.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[1].MessageContent = textBoxPresetMessage1.Text;
            // Read first, dispose after; swapping these two lines would read text from a disposed
            // control.
            textBoxPresetMessage1.Dispose();
            // Uses FormatradioButtonPresetMessage1, the format string for this slot, with the
            // stored content inserted.
            radioButtonPresetMessage1.Text = string.Format(FormatradioButtonPresetMessage1,PDAT_E1Parameter.VoiceMessage.PresetMessage[1].MessageContent);
        }
        private void Creat_textBoxPresetMessage2() {
            // Removes any earlier editor for slot 2 before making a new one.
            if (textBoxPresetMessage2 != null) textBoxPresetMessage2.Dispose();
            textBoxPresetMessage2 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage2);
            // Row 2: 68 + 35 × 2 = 138 design units, for example 207 pixels at a factor of 1.5.
            textBoxPresetMessage2.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(138 * MagnifYEnterWindow));
            textBoxPresetMessage2.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage2.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            // Fills the box with entry 2's current MessageContent.
            textBoxPresetMessage2.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[2].MessageContent;
            textBoxPresetMessage2.DoubleClick += new EventHandler(textBoxPresetMessage2_DoubleClick);
        }
        /// <summary>
        /// Commits preset 2, keeping the old text when the box is empty.
        /// </summary>
        private void textBoxPresetMessage2_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage2.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[2].MessageContent = textBoxPresetMessage2.Text;
            // The editor removes itself once the value has been taken.
            textBoxPresetMessage2.Dispose();
            // The caption refresh reads back from PDAT_E1Parameter, so it matches whatever is now
            // stored for entry 2.
            radioButtonPresetMessage2.Text = string.Format(FormatradioButtonPresetMessage2,PDAT_E1Parameter.VoiceMessage.PresetMessage[2].MessageContent);
        }
        private void Creat_textBoxPresetMessage3() {
            // Same dispose-before-create step as the other preset boxes.
            if (textBoxPresetMessage3 != null) textBoxPresetMessage3.Dispose();
            textBoxPresetMessage3 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage3);
            // Row 3: 68 + 35 × 3 = 173.
            textBoxPresetMessage3.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(173 * MagnifYEnterWindow));
            textBoxPresetMessage3.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage3.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxPresetMessage3.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[3].MessageContent;
            // A double-click on this box commits the edit through the handler below.
            textBoxPresetMessage3.DoubleClick += new EventHandler(textBoxPresetMessage3_DoubleClick);
        }
        /// <summary>
        /// Commits preset 3: stores non-empty text, removes the box, then updates the caption.
        /// </summary>
        private void textBoxPresetMessage3_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage3.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[3].MessageContent = textBoxPresetMessage3.Text;
            // Disposal comes after the text is read, as in every preset handler.
            textBoxPresetMessage3.Dispose();
            // FormatradioButtonPresetMessage3 controls how the stored text is framed in the
            // caption.
            radioButtonPresetMessage3.Text = string.Format(FormatradioButtonPresetMessage3,PDAT_E1Parameter.VoiceMessage.PresetMessage[3].MessageContent);
        }
        private void Creat_textBoxPresetMessage4() {
            // Keeps at most one live editor for slot 4.
            if (textBoxPresetMessage4 != null) textBoxPresetMessage4.Dispose();
            textBoxPresetMessage4 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage4);
            // Row 4: 68 + 35 × 4 = 208.
            textBoxPresetMessage4.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(208 * MagnifYEnterWindow));
            textBoxPresetMessage4.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage4.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            // Entry 4's MessageContent is the starting text.
            textBoxPresetMessage4.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[4].MessageContent;
            textBoxPresetMessage4.DoubleClick += new EventHandler(textBoxPresetMessage4_DoubleClick);
        }
        /// <summary>
        /// Commits preset 4 under the same rules: empty input keeps the old value.
        /// </summary>
        private void textBoxPresetMessage4_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage4.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[4].MessageContent = textBoxPresetMessage4.Text;
            textBoxPresetMessage4.Dispose();
            // The caption is rebuilt even when nothing was stored, so it always shows the current
            // entry.
            radioButtonPresetMessage4.Text = string.Format(FormatradioButtonPresetMessage4,PDAT_E1Parameter.VoiceMessage.PresetMessage[4].MessageContent);
        }
        private void Creat_textBoxPresetMessage5() {
            // Disposes any previous editor for slot 5.
            if (textBoxPresetMessage5 != null) textBoxPresetMessage5.Dispose();
            textBoxPresetMessage5 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage5);
            // Row 5: 68 + 35 × 5 = 243.
            textBoxPresetMessage5.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(243 * MagnifYEnterWindow));
            textBoxPresetMessage5.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage5.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxPresetMessage5.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[5].MessageContent;
            textBoxPresetMessage5.DoubleClick += new EventHandler(textBoxPresetMessage5_DoubleClick);
        }
        /// <summary>
        /// Commits preset 5 and closes its editor.
        /// </summary>
        private void textBoxPresetMessage5_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage5.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[5].MessageContent = textBoxPresetMessage5.Text;
            // The box leaves the panel here; reopening it needs another
            // Creat_textBoxPresetMessage5 call.
            textBoxPresetMessage5.Dispose();
            radioButtonPresetMessage5.Text = string.Format(FormatradioButtonPresetMessage5,PDAT_E1Parameter.VoiceMessage.PresetMessage[5].MessageContent);
        }
        private void Creat_textBoxPresetMessage6() {
            // Disposes any previous editor for slot 6.
            if (textBoxPresetMessage6 != null) textBoxPresetMessage6.Dispose();
            textBoxPresetMessage6 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage6);
            // Row 6: 68 + 35 × 6 = 278.
            textBoxPresetMessage6.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(278 * MagnifYEnterWindow));
            textBoxPresetMessage6.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage6.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxPresetMessage6.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[6].MessageContent;
            textBoxPresetMessage6.DoubleClick += new EventHandler(textBoxPresetMessage6_DoubleClick);
        }
        /// <summary>
        /// Commits preset 6; only non-empty text replaces the stored message.
        /// </summary>
        private void textBoxPresetMessage6_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage6.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[6].MessageContent = textBoxPresetMessage6.Text;
            textBoxPresetMessage6.Dispose();
            // Refreshes radio button 6 from the stored value through its own format string.
            radioButtonPresetMessage6.Text = string.Format(FormatradioButtonPresetMessage6,PDAT_E1Parameter.VoiceMessage.PresetMessage[6].MessageContent);
        }
        private void Creat_textBoxPresetMessage7() {
            // Disposes any previous editor for slot 7.
            if (textBoxPresetMessage7 != null) textBoxPresetMessage7.Dispose();
            textBoxPresetMessage7 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage7);
            // Row 7: 68 + 35 × 7 = 313.
            textBoxPresetMessage7.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(313 * MagnifYEnterWindow));
            textBoxPresetMessage7.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage7.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxPresetMessage7.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[7].MessageContent;
            textBoxPresetMessage7.DoubleClick += new EventHandler(textBoxPresetMessage7_DoubleClick);
        }
        /// <summary>
        /// Commits preset 7 by the same read, dispose, refresh order.
        /// </summary>
        private void textBoxPresetMessage7_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage7.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[7].MessageContent = textBoxPresetMessage7.Text;
            textBoxPresetMessage7.Dispose();
            radioButtonPresetMessage7.Text = string.Format(FormatradioButtonPresetMessage7,PDAT_E1Parameter.VoiceMessage.PresetMessage[7].MessageContent);
        }
        private void Creat_textBoxPresetMessage8() {
            // Disposes any previous editor for slot 8.
            if (textBoxPresetMessage8 != null) textBoxPresetMessage8.Dispose();
            textBoxPresetMessage8 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage8);
            // Row 8 at 348 is the same y as labelPresetMessage8, so box and label cover the same
            // row.
            textBoxPresetMessage8.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(348 * MagnifYEnterWindow));
            textBoxPresetMessage8.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage8.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxPresetMessage8.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[8].MessageContent;
            textBoxPresetMessage8.DoubleClick += new EventHandler(textBoxPresetMessage8_DoubleClick);
        }
        /// <summary>
        /// Commits preset 8; the empty-text check keeps the earlier message.
        /// </summary>
        private void textBoxPresetMessage8_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage8.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[8].MessageContent = textBoxPresetMessage8.Text;
            textBoxPresetMessage8.Dispose();
            radioButtonPresetMessage8.Text = string.Format(FormatradioButtonPresetMessage8,PDAT_E1Parameter.VoiceMessage.PresetMessage[8].MessageContent);
        }
        private void Creat_textBoxPresetMessage9() {
            // Disposes any previous editor for slot 9.
            if (textBoxPresetMessage9 != null) textBoxPresetMessage9.Dispose();
            textBoxPresetMessage9 = new TextBox();
            panelVoiceRegister.Controls.Add(textBoxPresetMessage9);
            // Row 9 at 383 matches labelPresetMessage9 and is the lowest preset row.
            textBoxPresetMessage9.Location = new Point((int)(55 * MagnifXEnterWindow), (int)(383 * MagnifYEnterWindow));
            textBoxPresetMessage9.Size = new Size((int)(300 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            textBoxPresetMessage9.Font = new Font(BasicFontName, (float)9 * MagnifFontSize);
            textBoxPresetMessage9.Text = PDAT_E1Parameter.VoiceMessage.PresetMessage[9].MessageContent;
            textBoxPresetMessage9.DoubleClick += new EventHandler(textBoxPresetMessage9_DoubleClick);
        }
        /// <summary>
        /// Commits preset 9, the last preset slot.
        /// </summary>
        private void textBoxPresetMessage9_DoubleClick(object sender, EventArgs e) {
            if (textBoxPresetMessage9.Text != "")
                PDAT_E1Parameter.VoiceMessage.PresetMessage[9].MessageContent = textBoxPresetMessage9.Text;
            textBoxPresetMessage9.Dispose();
            // Refreshes the last preset caption from entry 9's stored content.
            radioButtonPresetMessage9.Text = string.Format(FormatradioButtonPresetMessage9,PDAT_E1Parameter.VoiceMessage.PresetMessage[9].MessageContent);
        }

        // charecter specification for 5 user difined voice presets.
        private void Creat_radioButtonUserDefineMessage0() {
            // Only one radio button for user message 0 may exist, so an earlier one is disposed
            // first.
            if (radioButtonUserDefineMessage0 != null) radioButtonUserDefineMessage0.Dispose();
            radioButtonUserDefineMessage0 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonUserDefineMessage0);
            // User-defined rows start at design y 440, below the last preset row at 383, and are
            // 30 units apart: 440, 470, 500, 530, 560.
            radioButtonUserDefineMessage0.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(440 * MagnifYEnterWindow));
            radioButtonUserDefineMessage0.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            radioButtonUserDefineMessage0.AutoSize = true;
            // The caption is built from FormatradioButtonUserDefineMessage0 with the stored
            // content of user entry 0.
            radioButtonUserDefineMessage0.Text = string.Format(FormatradioButtonUserDefineMessage0,
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].MessageContent);
            // Hover, leave and click are wired to this new instance; the old instance's handlers
            // went with its disposal.
            radioButtonUserDefineMessage0.MouseHover += new EventHandler(radioButtonUserDefineMessage0_MouseHover);
            radioButtonUserDefineMessage0.MouseLeave += new EventHandler(radioButtonUserDefineMessage0_MouseLeave);
            radioButtonUserDefineMessage0.Click += new EventHandler(radioButtonUserDefineMessage0_Click);
        }
        /// <summary>
        /// Hover alone selects the message, with no click needed.
        /// </summary>
        private void radioButtonUserDefineMessage0_MouseHover(object sender, EventArgs e) {
            // Clear_InputBoxen runs before the new selection is made.
            Clear_InputBoxen();
            // Setting Checked on a radio button with the default AutoCheck clears the other radio
            // buttons in the same panel, so only one message stays selected.
            radioButtonUserDefineMessage0.Checked = true;
            labelUserDefineMessage0.Visible = true;
            // User-defined slots are numbered from 10 upward: slot 0 gives 10, slot 4 gives 14.
            PDAT_E1Parameter.SelectedVoiceMessage = 10;
        }
        /// <summary>
        /// Leaving only hides the description; the check mark and SelectedVoiceMessage stay as set
        /// on hover.
        /// </summary>
        private void radioButtonUserDefineMessage0_MouseLeave(object sender, EventArgs e) {
            labelUserDefineMessage0.Visible = false;
        }
        /// <summary>
        /// A click switches user message 0 into edit mode.
        /// </summary>
        private void radioButtonUserDefineMessage0_Click(object sender, EventArgs e) {
            // The description label is hidden so it does not sit over the edit box.
            labelUserDefineMessage0.Visible = false;
            // The button stays disabled until other code enables it, so it cannot be clicked again
            // while its edit box is open.
            radioButtonUserDefineMessage0.Enabled = false;
            Creat_textBoxUserDefineMessage0();
        }
        private void Creat_radioButtonUserDefineMessage1() {
            // Removes an earlier radio button for user message 1 before rebuilding.
            if (radioButtonUserDefineMessage1 != null) radioButtonUserDefineMessage1.Dispose();
            radioButtonUserDefineMessage1 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonUserDefineMessage1);
            // Row 1 of the user-defined group: 440 + 30 = 470.
            radioButtonUserDefineMessage1.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(470 * MagnifYEnterWindow));
            radioButtonUserDefineMessage1.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            radioButtonUserDefineMessage1.AutoSize = true;
            // Caption for user entry 1 through its own format string.
            radioButtonUserDefineMessage1.Text = string.Format(FormatradioButtonUserDefineMessage1,
               PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].MessageContent);
            radioButtonUserDefineMessage1.MouseHover += new EventHandler(radioButtonUserDefineMessage1_MouseHover);
            radioButtonUserDefineMessage1.MouseLeave += new EventHandler(radioButtonUserDefineMessage1_MouseLeave);
            radioButtonUserDefineMessage1.Click += new EventHandler(radioButtonUserDefineMessage1_Click);
        }
        /// <summary>
        /// Same hover sequence as slot 0, ending with selection value 11.
        /// </summary>
        private void radioButtonUserDefineMessage1_MouseHover(object sender, EventArgs e) {
            Clear_InputBoxen();
            radioButtonUserDefineMessage1.Checked = true;
            labelUserDefineMessage1.Visible = true;
            // 10 + 1 = 11 marks user-defined slot 1 as the current message.
            PDAT_E1Parameter.SelectedVoiceMessage = 11;
        }
        /// <summary>
        /// Hides only the description; the selection stays.
        /// </summary>
        private void radioButtonUserDefineMessage1_MouseLeave(object sender, EventArgs e) {
            labelUserDefineMessage1.Visible = false;
        }
        /// <summary>
        /// Opens the edit box for user message 1 and locks the button while it is open.
        /// </summary>
        private void radioButtonUserDefineMessage1_Click(object sender, EventArgs e) {
            labelUserDefineMessage1.Visible = false;
            radioButtonUserDefineMessage1.Enabled = false;
            Creat_textBoxUserDefineMessage1();
        }
        private void Creat_radioButtonUserDefineMessage2() {
            // Removes an earlier radio button for user message 2.
            if (radioButtonUserDefineMessage2 != null) radioButtonUserDefineMessage2.Dispose();
            radioButtonUserDefineMessage2 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonUserDefineMessage2);
            // Row 2: 440 + 30 × 2 = 500.
            radioButtonUserDefineMessage2.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(500 * MagnifYEnterWindow));
            radioButtonUserDefineMessage2.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            radioButtonUserDefineMessage2.AutoSize = true;
            radioButtonUserDefineMessage2.Text = string.Format(FormatradioButtonUserDefineMessage2,
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].MessageContent);
            radioButtonUserDefineMessage2.MouseHover += new EventHandler(radioButtonUserDefineMessage2_MouseHover);
            radioButtonUserDefineMessage2.MouseLeave += new EventHandler(radioButtonUserDefineMessage2_MouseLeave);
            radioButtonUserDefineMessage2.Click += new EventHandler(radioButtonUserDefineMessage2_Click);
        }
        /// <summary>
        /// Hover selects user message 2 and shows its description.
        /// </summary>
        private void radioButtonUserDefineMessage2_MouseHover(object sender, EventArgs e) {
            Clear_InputBoxen();
            radioButtonUserDefineMessage2.Checked = true;
            labelUserDefineMessage2.Visible = true;
            // 10 + 2 = 12.
            PDAT_E1Parameter.SelectedVoiceMessage = 12;
        }
        private void radioButtonUserDefineMessage2_MouseLeave(object sender, EventArgs e) {
            labelUserDefineMessage2.Visible = false;
        }
        /// <summary>
        /// Click hides the label, disables the button, then builds the editor, in that order.
        /// </summary>
        private void radioButtonUserDefineMessage2_Click(object sender, EventArgs e) {
            labelUserDefineMessage2.Visible = false;
            radioButtonUserDefineMessage2.Enabled = false;
            Creat_textBoxUserDefineMessage2();
        }
        private void Creat_radioButtonUserDefineMessage3() {
            // Removes an earlier radio button for user message 3.
            if (radioButtonUserDefineMessage3 != null) radioButtonUserDefineMessage3.Dispose();
            radioButtonUserDefineMessage3 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonUserDefineMessage3);
            // Row 3: 440 + 30 × 3 = 530.
            radioButtonUserDefineMessage3.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(530 * MagnifYEnterWindow));
            radioButtonUserDefineMessage3.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            radioButtonUserDefineMessage3.AutoSize = true;
            radioButtonUserDefineMessage3.Text = string.Format(FormatradioButtonUserDefineMessage3,
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].MessageContent);
            radioButtonUserDefineMessage3.MouseHover += new EventHandler(radioButtonUserDefineMessage3_MouseHover);
            radioButtonUserDefineMessage3.MouseLeave += new EventHandler(radioButtonUserDefineMessage3_MouseLeave);
            radioButtonUserDefineMessage3.Click += new EventHandler(radioButtonUserDefineMessage3_Click);
        }
        /// <summary>
        /// Hover selects user message 3 after clearing the input boxes.
        /// </summary>
        private void radioButtonUserDefineMessage3_MouseHover(object sender, EventArgs e) {
            Clear_InputBoxen();
            radioButtonUserDefineMessage3.Checked = true;
            labelUserDefineMessage3.Visible = true;
            // 10 + 3 = 13.
            PDAT_E1Parameter.SelectedVoiceMessage = 13;
        }
        private void radioButtonUserDefineMessage3_MouseLeave(object sender, EventArgs e) {
            labelUserDefineMessage3.Visible = false;
        }
        /// <summary>
        /// Locks the button and opens the editor for user message 3.
        /// </summary>
        private void radioButtonUserDefineMessage3_Click(object sender, EventArgs e) {
            labelUserDefineMessage3.Visible = false;
            radioButtonUserDefineMessage3.Enabled = false;
            Creat_textBoxUserDefineMessage3();
        }
        private void Creat_radioButtonUserDefineMessage4() {
            // Removes an earlier radio button for user message 4.
            if (radioButtonUserDefineMessage4 != null) radioButtonUserDefineMessage4.Dispose();
            radioButtonUserDefineMessage4 = new RadioButton();
            panelVoiceRegister.Controls.Add(radioButtonUserDefineMessage4);
            // Row 4: 440 + 30 × 4 = 560, the lowest radio button on the panel.
            radioButtonUserDefineMessage4.Location = new Point((int)(20 * MagnifXEnterWindow), (int)(560 * MagnifYEnterWindow));
            radioButtonUserDefineMessage4.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            radioButtonUserDefineMessage4.AutoSize = true;
            radioButtonUserDefineMessage4.Text = string.Format(FormatradioButtonUserDefineMessage4,
                PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].MessageContent);
            radioButtonUserDefineMessage4.MouseHover += new EventHandler(radioButtonUserDefineMessage4_MouseHover);
            radioButtonUserDefineMessage4.MouseLeave += new EventHandler(radioButtonUserDefineMessage4_MouseLeave);
            radioButtonUserDefineMessage4.Click += new EventHandler(radioButtonUserDefineMessage4_Click);
        }
        /// <summary>
        /// Hover selects the last user-defined message.
        /// </summary>
        private void radioButtonUserDefineMessage4_MouseHover(object sender, EventArgs e) {
            Clear_InputBoxen();
            radioButtonUserDefineMessage4.Checked = true;
            labelUserDefineMessage4.Visible = true;
            // 10 + 4 = 14, the highest selection value set in these handlers.
            PDAT_E1Parameter.SelectedVoiceMessage = 14;
        }
        private void radioButtonUserDefineMessage4_MouseLeave(object sender, EventArgs e) {
            labelUserDefineMessage4.Visible = false;
        }
        /// <summary>
        /// Opens the editor for the last user-defined slot.
        /// </summary>
        private void radioButtonUserDefineMessage4_Click(object sender, EventArgs e) {
            labelUserDefineMessage4.Visible = false;
            radioButtonUserDefineMessage4.Enabled = false;
            Creat_textBoxUserDefineMessage4();
        }
        private void Creat_labelUserDefineMessage0() {
            // Each user description label is also rebuilt rather than duplicated.
            if (labelUserDefineMessage0 != null) labelUserDefineMessage0.Dispose();
            labelUserDefineMessage0 = new Label();
            panelVoiceRegister.Controls.Add(labelUserDefineMessage0);
            // The label sits 18 design units below its radio button (440 + 18 = 458), so the
            // description shows just under the hovered row.
            labelUserDefineMessage0.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(458 * MagnifYEnterWindow));
            labelUserDefineMessage0.Font = new Font(BasicFontName,(float)10 * MagnifFontSize);
            labelUserDefineMessage0.AutoSize = true;
            // Shows DisplayContent for user entry 0; the radio-button caption uses MessageContent
            // instead.
            labelUserDefineMessage0.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[0].DisplayContent;
            // Created hidden; only radioButtonUserDefineMessage0's hover shows it.
            labelUserDefineMessage0.Visible = false;
        }
        private void Creat_labelUserDefineMessage1() {
            if (labelUserDefineMessage1 != null) labelUserDefineMessage1.Dispose();
            labelUserDefineMessage1 = new Label();
            panelVoiceRegister.Controls.Add(labelUserDefineMessage1);
            // 470 + 18 = 488, under radio button 1.
            labelUserDefineMessage1.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(488 * MagnifYEnterWindow));
            labelUserDefineMessage1.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            labelUserDefineMessage1.AutoSize = true;
            labelUserDefineMessage1.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[1].DisplayContent;
            labelUserDefineMessage1.Visible = false;
        }
        private void Creat_labelUserDefineMessage2() {
            if (labelUserDefineMessage2 != null) labelUserDefineMessage2.Dispose();
            labelUserDefineMessage2 = new Label();
            panelVoiceRegister.Controls.Add(labelUserDefineMessage2);
            // 500 + 18 = 518, under radio button 2.
            labelUserDefineMessage2.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(518 * MagnifYEnterWindow));
            labelUserDefineMessage2.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            labelUserDefineMessage2.AutoSize = true;
            labelUserDefineMessage2.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[2].DisplayContent;
            labelUserDefineMessage2.Visible = false;
        }
        private void Creat_labelUserDefineMessage3() {
            if (labelUserDefineMessage3 != null) labelUserDefineMessage3.Dispose();
            labelUserDefineMessage3 = new Label();
            panelVoiceRegister.Controls.Add(labelUserDefineMessage3);
            // 530 + 18 = 548, under radio button 3.
            labelUserDefineMessage3.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(548 * MagnifYEnterWindow));
            labelUserDefineMessage3.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            labelUserDefineMessage3.AutoSize = true;
            labelUserDefineMessage3.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[3].DisplayContent;
            labelUserDefineMessage3.Visible = false;
        }
        private void Creat_labelUserDefineMessage4() {
            if (labelUserDefineMessage4 != null) labelUserDefineMessage4.Dispose();
            labelUserDefineMessage4 = new Label();
            panelVoiceRegister.Controls.Add(labelUserDefineMessage4);
            // 560 + 18 = 578, under the last radio button, the lowest control on the panel.
            labelUserDefineMessage4.Location = new Point((int)(70 * MagnifXEnterWindow), (int)(578 * MagnifYEnterWindow));
            labelUserDefineMessage4.Font = new Font(BasicFontName, (float)10 * MagnifFontSize);
            labelUserDefineMessage4.AutoSize = true;
            labelUserDefineMessage4.Text = PDAT_E1Parameter.VoiceMessage.UserDefineMessage[4].DisplayContent;
            // Hidden until radioButtonUserDefineMessage4 is hovered, and hidden again on leave or
            // click.
            labelUserDefineMessage4.Visible = false;
        }
    }
}
