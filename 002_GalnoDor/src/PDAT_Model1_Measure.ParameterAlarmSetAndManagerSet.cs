/*
 * Builds, at runtime, the alarm-condition panel and the manager-permission panel inside
 * panelParameter, and links each of their controls to the shared settings in PDAT_M1Parameter.
 * Each Creat_ method disposes the control its field already holds, makes a new one, adds it to its
 * parent panel, and places it at design coordinates multiplied by the window scale factors. It
 * then seeds the control from the settings. The click and selection handlers write user changes
 * back, and most of them also raise ParamChanged. The order of calls matters: a panel must exist
 * before its children are created, and a few controls read or show other controls that must
 * already be built. The manager checkbox, which stays locked until its panel is double-clicked,
 * decides whether the alarm-reset button and two menu items are visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;
using Microsoft.Win32.SafeHandles;
using LPR2430ERAV2;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region 変数設定

        #region 【コモン】各ユーザー別作成箇所


        #endregion 【コモン】各ユーサー別作成箇所

        /// <summary>
        /// Parent container for both the alarm-condition panel and the manager panel, so it must
        /// exist before either panel is created.
        /// </summary>
        private Panel panelParameter;
        private CheckBox checkBoxParameterMeasureSetNewADCCoefSet;
        /// <summary>
        /// Visibility of this menu item and the next one follows manager mode, as set in
        /// checkBoxParameterManagerSet_CheckedChanged.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItemSelectNode;
        private ToolStripMenuItem toolStripMenuItemSelectSensor;
        private ToolStripMenuItem toolStripMenuItemADCCoefSet;

        #endregion 変数設定

        #region 【独自】ADC係数変更

        /// <summary>  「ADC係数設定」の表示・非表示  </summary>  
        private void checkBoxParameterMeasureSetNewADCCoefSet_Click(object sender, EventArgs e)
        {
            // Showing or hiding the menu item tracks the checkbox. Only the switch to visible also
            // calls Dispose_panelParameter; unchecking just hides the item.
            toolStripMenuItemADCCoefSet.Visible = checkBoxParameterMeasureSetNewADCCoefSet.Checked;
            if (toolStripMenuItemADCCoefSet.Visible) Dispose_panelParameter();
        }

        #endregion 【独自】ADC係数変更

        #region 【独自】管理者権限設定

        /// <summary>
        /// Holds the alarm-condition controls. Its Creat_ method must run before any Creat_ method
        /// below that adds a control to it.
        /// </summary>
        private Panel panelParameterAlarmSet;
        private void Creat_panelParameterAlarmSet()
        {
            // The old panel is disposed so repeated calls do not stack panels. Disposing a
            // WinForms control also disposes its children, so every child field then points at a
            // disposed control until its own Creat_ method runs again.
            if (panelParameterAlarmSet != null) panelParameterAlarmSet.Dispose(); panelParameterAlarmSet = new Panel();
   
            panelParameter.Controls.Add(panelParameterAlarmSet);
            // Design coordinates are scaled and then truncated by the int cast. For example, with
            // MagnifXMainWindow 1.5 and MagnifYMainWindow 1.2, the location becomes (0, 462) and
            // the size becomes (523, 300), because 349 × 1.5 = 523.5 is cut to 523.
            panelParameterAlarmSet.Location = new Point((int)(0 * MagnifXMainWindow), (int)(385 * MagnifYMainWindow));
            panelParameterAlarmSet.Size = new Size((int)(349 * MagnifXMainWindow), (int)(250 * MagnifYMainWindow));
            panelParameterAlarmSet.BorderStyle = BorderStyle.Fixed3D;
            panelParameterAlarmSet.BringToFront();
            // These four subscriptions send gestures on this sub-panel to the same handlers used
            // by panelParameter, so the sub-panel reacts the same way as its parent.
            panelParameterAlarmSet.DoubleClick += new EventHandler(panelParameter_DoubleClick);
            panelParameterAlarmSet.MouseUp += new MouseEventHandler(panelParameter_MouseUp);
            panelParameterAlarmSet.MouseMove += new MouseEventHandler(panelParameter_MouseMove);
            panelParameterAlarmSet.MouseDown += new MouseEventHandler(panelParameter_MouseDown);
        }

        Label labelParameterAlarmSetTitle;
        private const string NamelabelParameterAlarmSetTitle = "警告発信条件";
        private void Creat_labelParameterAlarmSetTitle()
        {
            if (labelParameterAlarmSetTitle != null) labelParameterAlarmSetTitle.Dispose();
            labelParameterAlarmSetTitle = new Label();
            panelParameterAlarmSet.Controls.Add(labelParameterAlarmSetTitle);
            labelParameterAlarmSetTitle.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            // The title is bold at 10 × MagnifFontSize, while the row controls below use 8 ×
            // MagnifFontSize.
            labelParameterAlarmSetTitle.Font = new Font(BasicFontName, MagnifFontSize * 10, FontStyle.Bold);
            labelParameterAlarmSetTitle.AutoSize = true;
            labelParameterAlarmSetTitle.Text = NamelabelParameterAlarmSetTitle;
        }

        private CheckBox checkBoxParameterAlarmSetDoAlarm;
        private const string NamecheckBoxParameterAlarmSetDoAlarm = "アラームを鳴らす";
        private void Creat_checkBoxParameterAlarmSetDoAlarm()
        {
            if (checkBoxParameterAlarmSetDoAlarm != null) checkBoxParameterAlarmSetDoAlarm.Dispose();
            checkBoxParameterAlarmSetDoAlarm = new CheckBox();
            panelParameterAlarmSet.Controls.Add(checkBoxParameterAlarmSetDoAlarm);
            // The checkbox rows sit in one column at x = 10, with y stepping by 20 design units:
            // 30, 50, 70, 90, 110, 130 and 150.
            checkBoxParameterAlarmSetDoAlarm.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            checkBoxParameterAlarmSetDoAlarm.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterAlarmSetDoAlarm.Text = NamecheckBoxParameterAlarmSetDoAlarm;
            checkBoxParameterAlarmSetDoAlarm.AutoSize = true;
            // The checkbox starts from the stored setting. The write-back is wired to Click rather
            // than CheckedChanged, so setting Checked here in code does not trigger it.
            checkBoxParameterAlarmSetDoAlarm.Checked = PDAT_M1Parameter.AlarmSetting.DoAlarm;
            checkBoxParameterAlarmSetDoAlarm.Click += new EventHandler(checkBoxParameterAlarmSetDoAlarm_Click);
        }
        private void checkBoxParameterAlarmSetDoAlarm_Click(object sender, EventArgs e)
        {
            // Click is raised after the checkbox has toggled itself, so Checked already holds the
            // new state when it is copied to the setting.
            PDAT_M1Parameter.AlarmSetting.DoAlarm = checkBoxParameterAlarmSetDoAlarm.Checked;
            // Marks the parameter set as changed after the edit.
            PDAT_M1Parameter.ParamChanged = true;
        }

        private CheckBox checkBoxParameterAlarmSetLargeAlarm;
        private const string NamecheckBoxParameterAlarmSetLargeAlarm = "大きな警告表示をする";
        private void Creat_checkBoxParameterAlarmSetLargeAlarm()
        {
            if (checkBoxParameterAlarmSetLargeAlarm != null) checkBoxParameterAlarmSetLargeAlarm.Dispose();
            checkBoxParameterAlarmSetLargeAlarm = new CheckBox();
            panelParameterAlarmSet.Controls.Add(checkBoxParameterAlarmSetLargeAlarm);
            checkBoxParameterAlarmSetLargeAlarm.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            checkBoxParameterAlarmSetLargeAlarm.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterAlarmSetLargeAlarm.Text = NamecheckBoxParameterAlarmSetLargeAlarm;
            checkBoxParameterAlarmSetLargeAlarm.AutoSize = true;
            // Seeded from the setting before Click is subscribed, the same way as the other
            // checkboxes.
            checkBoxParameterAlarmSetLargeAlarm.Checked = PDAT_M1Parameter.AlarmSetting.LargeAlarm;
            checkBoxParameterAlarmSetLargeAlarm.Click += new EventHandler(checkBoxParameterAlarmSetLargeAlarm_Click);
        }
        private void checkBoxParameterAlarmSetLargeAlarm_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.AlarmSetting.LargeAlarm = checkBoxParameterAlarmSetLargeAlarm.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }

        private CheckBox checkBoxParameterAlarmSetNodeAlarm;
        private const string NamecheckBoxParameterAlarmSetNodeAlarm = "測定子機のアラームを起動";
        private void Creat_checkBoxParameterAlarmSetNodeAlarm()
        {
            if (checkBoxParameterAlarmSetNodeAlarm != null) checkBoxParameterAlarmSetNodeAlarm.Dispose();
            checkBoxParameterAlarmSetNodeAlarm = new CheckBox();
            panelParameterAlarmSet.Controls.Add(checkBoxParameterAlarmSetNodeAlarm);
            checkBoxParameterAlarmSetNodeAlarm.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
            checkBoxParameterAlarmSetNodeAlarm.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterAlarmSetNodeAlarm.Text = NamecheckBoxParameterAlarmSetNodeAlarm;
            checkBoxParameterAlarmSetNodeAlarm.AutoSize = true;
            // Seeded from the stored NodeAlarm value. Only a user click writes it back.
            checkBoxParameterAlarmSetNodeAlarm.Checked = PDAT_M1Parameter.AlarmSetting.NodeAlarm;
            checkBoxParameterAlarmSetNodeAlarm.Click += new EventHandler(checkBoxParameterAlarmSetNodeAlarm_Click);
        }
        private void checkBoxParameterAlarmSetNodeAlarm_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.AlarmSetting.NodeAlarm = checkBoxParameterAlarmSetNodeAlarm.Checked;
            PDAT_M1Parameter.ParamChanged = true;
        }
        private CheckBox checkBoxParameterAlarmSetStartAlarm;
        private const string NamecheckBoxParameterAlarmSetStartAlarm = "立上時時同期警報";
        private void Creat_checkBoxParameterAlarmSetStartAlarm()
        {
            if (checkBoxParameterAlarmSetStartAlarm != null) checkBoxParameterAlarmSetStartAlarm.Dispose();
            checkBoxParameterAlarmSetStartAlarm = new CheckBox();
            panelParameterAlarmSet.Controls.Add(checkBoxParameterAlarmSetStartAlarm);
            checkBoxParameterAlarmSetStartAlarm.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(90 * MagnifYMainWindow));
            checkBoxParameterAlarmSetStartAlarm.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterAlarmSetStartAlarm.Text = NamecheckBoxParameterAlarmSetStartAlarm;
            checkBoxParameterAlarmSetStartAlarm.AutoSize = true;
            checkBoxParameterAlarmSetStartAlarm.Checked = PDAT_M1Parameter.AlarmSetting.StartAlarm;
            checkBoxParameterAlarmSetStartAlarm.Click += new EventHandler(checkBoxParameterAlarmSetStartAlarm_Click);
        }
        private void checkBoxParameterAlarmSetStartAlarm_Click(object sender, EventArgs e)
        {
            // The remote loops below assume StartAlarmDone has at least PDAT_C1Constant.Max_Remote
            // entries.
            PDAT_M1Parameter.AlarmSetting.StartAlarm = checkBoxParameterAlarmSetStartAlarm.Checked;
            if (PDAT_M1Parameter.AlarmSetting.StartAlarm)
            {
                // Turning the option on clears the done flag for every remote index from 0 to
                // Max_Remote − 1, so each remote counts as pending again.
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++) PDAT_M1Parameter.StartAlarmDone[i] = false;
            }
            else
            {
                // Turning the option off marks every remote as done instead.
                for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++) PDAT_M1Parameter.StartAlarmDone[i] = true;
            }

            PDAT_M1Parameter.ParamChanged = true;
        }

        private CheckBox checkBoxParameterAlarmSetMaintAlarm;
        private const string NamecheckBoxParameterAlarmSetMaintAlarm = "保守時の警報停止";
        private void Creat_checkBoxParameterAlarmSetMaintAlarm()
        {
            if (checkBoxParameterAlarmSetMaintAlarm != null) checkBoxParameterAlarmSetMaintAlarm.Dispose();
            checkBoxParameterAlarmSetMaintAlarm = new CheckBox();
            panelParameterAlarmSet.Controls.Add(checkBoxParameterAlarmSetMaintAlarm);
            checkBoxParameterAlarmSetMaintAlarm.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            checkBoxParameterAlarmSetMaintAlarm.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterAlarmSetMaintAlarm.Text = NamecheckBoxParameterAlarmSetMaintAlarm;
            checkBoxParameterAlarmSetMaintAlarm.AutoSize = true;
            checkBoxParameterAlarmSetMaintAlarm.Checked = PDAT_M1Parameter.AlarmSetting.MaintAlarm;
            checkBoxParameterAlarmSetMaintAlarm.Click += new EventHandler(checkBoxParameterAlarmSetMaintAlarm_Click);
        }
        private void checkBoxParameterAlarmSetMaintAlarm_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.AlarmSetting.MaintAlarm = checkBoxParameterAlarmSetMaintAlarm.Checked;
            // The duration label shows only while this option is on. Hiding the label does not
            // remove a duration combo box that is already open.
            labelParameterAlarmSetMaintAlarmLength.Visible = PDAT_M1Parameter.AlarmSetting.MaintAlarm;
            PDAT_M1Parameter.ParamChanged = true;
        }

        private Label labelParameterAlarmSetMaintAlarmLength;
        private const string NamelabelParameterAlarmSetMaintAlarmLength = "保守許容時間";
        /// <summary>
        /// For a MaintAlarmLength of 30, the label reads the constant's text with 30 placed in the
        /// {0} slot.
        /// </summary>
        private const string FormatlabelParameterAlarmSetMaintAlarmLength = "保守許容時間 {0}秒間";
        private void Creat_labelParameterAlarmSetMaintAlarmLength()
        {
            if (labelParameterAlarmSetMaintAlarmLength != null) labelParameterAlarmSetMaintAlarmLength.Dispose();
            labelParameterAlarmSetMaintAlarmLength = new Label();
            panelParameterAlarmSet.Controls.Add(labelParameterAlarmSetMaintAlarmLength);
            labelParameterAlarmSetMaintAlarmLength.Location = new System.Drawing.Point((int)(130 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
            labelParameterAlarmSetMaintAlarmLength.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            // Starts in its display form. A click swaps the text to the plain name while the combo
            // box is open.
            labelParameterAlarmSetMaintAlarmLength.Text = string.Format(FormatlabelParameterAlarmSetMaintAlarmLength, PDAT_M1Parameter.AlarmSetting.MaintAlarmLength);
            labelParameterAlarmSetMaintAlarmLength.AutoSize = true;
            // Reads checkBoxParameterAlarmSetMaintAlarm, so
            // Creat_checkBoxParameterAlarmSetMaintAlarm must run first.
            labelParameterAlarmSetMaintAlarmLength.Visible = checkBoxParameterAlarmSetMaintAlarm.Checked;
            labelParameterAlarmSetMaintAlarmLength.Click += new EventHandler(labelParameterAlarmSetMaintAlarmLength_Click);
        }
        private void labelParameterAlarmSetMaintAlarmLength_Click(object sender, EventArgs e)
        {
            // While the user is editing, the label drops the number and the combo box at x = 210
            // shows the value beside it.
            labelParameterAlarmSetMaintAlarmLength.Text = NamelabelParameterAlarmSetMaintAlarmLength;
            // Each click builds a new combo box, and the creator disposes any earlier one held in
            // the field.
            Creat_comboBoxParameterAlarmSetMaintAlarmLength();
            comboBoxParameterAlarmSetMaintAlarmLength.Items.Clear();
            // The choices are the entries of PDAT_C1Parameter.MeasureSecond, each stored as a
            // string, so the selection handler has to parse them back to int.
            for (int i = 0; i < PDAT_C1Parameter.MeasureSecond.Length; i++)
            {
                comboBoxParameterAlarmSetMaintAlarmLength.Items.Add(PDAT_C1Parameter.MeasureSecond[i].ToString());
            }
            // The text is set again after the items are filled, so the current value shows even
            // when it is not one of the listed choices.
            comboBoxParameterAlarmSetMaintAlarmLength.Text = string.Format("{0}", PDAT_M1Parameter.AlarmSetting.MaintAlarmLength);
        }
        ComboBox comboBoxParameterAlarmSetMaintAlarmLength;
        private void Creat_comboBoxParameterAlarmSetMaintAlarmLength()
        {
            if (comboBoxParameterAlarmSetMaintAlarmLength != null) comboBoxParameterAlarmSetMaintAlarmLength.Dispose();
            comboBoxParameterAlarmSetMaintAlarmLength = new ComboBox();
            panelParameterAlarmSet.Controls.Add(comboBoxParameterAlarmSetMaintAlarmLength);
            comboBoxParameterAlarmSetMaintAlarmLength.Location = new System.Drawing.Point((int)(210 * MagnifXMainWindow), (int)(108 * MagnifYMainWindow));
            comboBoxParameterAlarmSetMaintAlarmLength.Size = new System.Drawing.Size((int)(65 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxParameterAlarmSetMaintAlarmLength.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            // This first text is set while the list is still empty.
            // labelParameterAlarmSetMaintAlarmLength_Click fills the items afterwards and sets the
            // text again.
            comboBoxParameterAlarmSetMaintAlarmLength.Text = string.Format("{0}", PDAT_M1Parameter.AlarmSetting.MaintAlarmLength);
            comboBoxParameterAlarmSetMaintAlarmLength.AutoSize = true;
            comboBoxParameterAlarmSetMaintAlarmLength.Visible = true;
            // SelectionChangeCommitted fires only when the user picks an item, not when Text is
            // set in code. Because of this, filling and seeding the combo box never writes to the
            // setting.
            comboBoxParameterAlarmSetMaintAlarmLength.SelectionChangeCommitted += new EventHandler(comboBoxParameterAlarmSetMaintAlarmLength_SelectionChangeCommitted);
            comboBoxParameterAlarmSetMaintAlarmLength.MouseDoubleClick += new MouseEventHandler(comboBoxParameterAlarmSetMaintAlarmLength_MouseDoubleClick);
        }
        private void comboBoxParameterAlarmSetMaintAlarmLength_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // TryParse always assigns its out argument, and sets it to 0 when parsing fails. So
            // the setting is protected by the if, not by this initial value.
            int data = PDAT_M1Parameter.AlarmSetting.MaintAlarmLength;
            // SelectedIndex is valid here because the event fires only after the user has
            // committed to an item.
            if (int.TryParse(comboBoxParameterAlarmSetMaintAlarmLength.Items[comboBoxParameterAlarmSetMaintAlarmLength.SelectedIndex].ToString(), out data))
                PDAT_M1Parameter.AlarmSetting.MaintAlarmLength = data;
            comboBoxParameterAlarmSetMaintAlarmLength.Text = string.Format("{0}", PDAT_M1Parameter.AlarmSetting.MaintAlarmLength);
            labelParameterAlarmSetMaintAlarmLength.Text = string.Format(FormatlabelParameterAlarmSetMaintAlarmLength, PDAT_M1Parameter.AlarmSetting.MaintAlarmLength);
            PDAT_M1Parameter.ParamChanged = true;
            // The combo box disposes itself inside its own event handler. The label has already
            // been restored to its display form with the new value.
            comboBoxParameterAlarmSetMaintAlarmLength.Dispose();
        }
        private void comboBoxParameterAlarmSetMaintAlarmLength_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking cancels the edit. The label goes back to the unchanged setting and
            // the combo box is thrown away.
            labelParameterAlarmSetMaintAlarmLength.Text = string.Format(FormatlabelParameterAlarmSetMaintAlarmLength, PDAT_M1Parameter.AlarmSetting.MaintAlarmLength);
            comboBoxParameterAlarmSetMaintAlarmLength.Dispose();
        }

        private CheckBox checkBoxParameterAlarmSetMasterBeeper;
        private const string NamecheckBoxParameterAlarmSetMasterBeeper = "集中警報子機を使う";
        private void Creat_checkBoxParameterAlarmSetMasterBeeper()
        {
            if (checkBoxParameterAlarmSetMasterBeeper != null) checkBoxParameterAlarmSetMasterBeeper.Dispose();
            checkBoxParameterAlarmSetMasterBeeper = new CheckBox();
            panelParameterAlarmSet.Controls.Add(checkBoxParameterAlarmSetMasterBeeper);
            checkBoxParameterAlarmSetMasterBeeper.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(130 * MagnifYMainWindow));
            checkBoxParameterAlarmSetMasterBeeper.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterAlarmSetMasterBeeper.Text = NamecheckBoxParameterAlarmSetMasterBeeper;
            checkBoxParameterAlarmSetMasterBeeper.AutoSize = true;
            checkBoxParameterAlarmSetMasterBeeper.Checked = PDAT_M1Parameter.AlarmSetting.MasterBeeper;
            checkBoxParameterAlarmSetMasterBeeper.Click += new EventHandler(checkBoxParameterAlarmSetMasterBeeper_Click);
        }
        /// <summary>
        /// Unlike the earlier alarm checkboxes, this handler does not set ParamChanged. It only
        /// stores the setting and shows or hides the node label.
        /// </summary>
        private void checkBoxParameterAlarmSetMasterBeeper_Click(object sender, EventArgs e)
        {
            PDAT_M1Parameter.AlarmSetting.MasterBeeper = checkBoxParameterAlarmSetMasterBeeper.Checked;
            if (checkBoxParameterAlarmSetMasterBeeper.Checked)
            {
                labelParameterAlarmSetMasterBeeper.Visible = true;
            }
            else
            {
                labelParameterAlarmSetMasterBeeper.Visible = false;
            }
        }

        private Label labelParameterAlarmSetMasterBeeper;
        private const string NamelabelParameterAlarmSetMasterBeeper = "集中警報子機";
        /// <summary>
        /// The {0:0} format prints BeeperNode as a whole number. For example, node 3 fills the slot
        /// with 3.
        /// </summary>
        private const string FormatlabelParameterAlarmSetMasterBeeper = "集中警報子機 {0:0}番";
        private void Creat_labelParameterAlarmSetMasterBeeper()
        {
            if (labelParameterAlarmSetMasterBeeper != null) labelParameterAlarmSetMasterBeeper.Dispose();
            labelParameterAlarmSetMasterBeeper = new Label();
            panelParameterAlarmSet.Controls.Add(labelParameterAlarmSetMasterBeeper);
            labelParameterAlarmSetMasterBeeper.Location = new System.Drawing.Point((int)(130 * MagnifXMainWindow), (int)(130 * MagnifYMainWindow));
            labelParameterAlarmSetMasterBeeper.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            labelParameterAlarmSetMasterBeeper.AutoSize = true;
            labelParameterAlarmSetMasterBeeper.Text = string.Format(FormatlabelParameterAlarmSetMasterBeeper, PDAT_M1Parameter.AlarmSetting.BeeperNode);
            labelParameterAlarmSetMasterBeeper.Click += new EventHandler(labelParameterAlarmSetMasterBeeper_Click);
            // The node label shows only while the master beeper option is on.
            labelParameterAlarmSetMasterBeeper.Visible = PDAT_M1Parameter.AlarmSetting.MasterBeeper;
        }
        /// <summary>
        /// This handler uses comboBoxParameterAlarmSetBeeperNodeSelect, so
        /// Creat_comboBoxParameterAlarmSetBeeperNodeSelect must have run first. Unlike the duration
        /// combo box, this one is reused: each click only clears, refills and shows it.
        /// </summary>
        private void labelParameterAlarmSetMasterBeeper_Click(object sender, EventArgs e)
        {
            labelParameterAlarmSetMasterBeeper.Text = NamelabelParameterAlarmSetMasterBeeper;
            comboBoxParameterAlarmSetBeeperNodeSelect.Items.Clear();
            for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
            {
                // Lists the first NetworkAddress byte of every active remote, from index 0 up to
                // Max_Remote − 1. Inactive remotes are skipped.
                if (PDAT_M1Parameter.Remote[i].Active) { comboBoxParameterAlarmSetBeeperNodeSelect.Items.Add(PDAT_M1Parameter.Remote[i].NetworkAddress[0]); }
            }
            // When no remote is active, the list stays empty and the text is left as it was.
            // Filling Text does not commit anything; BeeperNode changes only in the selection
            // handler.
            if (comboBoxParameterAlarmSetBeeperNodeSelect.Items.Count > 0)
                comboBoxParameterAlarmSetBeeperNodeSelect.Text = comboBoxParameterAlarmSetBeeperNodeSelect.Items[0].ToString();
            comboBoxParameterAlarmSetBeeperNodeSelect.Visible = true;
        }

        private ComboBox comboBoxParameterAlarmSetBeeperNodeSelect;
        private void Creat_comboBoxParameterAlarmSetBeeperNodeSelect()
        {
            if (comboBoxParameterAlarmSetBeeperNodeSelect != null) comboBoxParameterAlarmSetBeeperNodeSelect.Dispose();
            comboBoxParameterAlarmSetBeeperNodeSelect = new ComboBox();
            panelParameterAlarmSet.Controls.Add(comboBoxParameterAlarmSetBeeperNodeSelect);
            comboBoxParameterAlarmSetBeeperNodeSelect.Location = new System.Drawing.Point((int)(210 * MagnifXMainWindow), (int)(128 * MagnifYMainWindow));
            comboBoxParameterAlarmSetBeeperNodeSelect.Size = new System.Drawing.Size((int)(65 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            comboBoxParameterAlarmSetBeeperNodeSelect.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            comboBoxParameterAlarmSetBeeperNodeSelect.SelectionChangeCommitted += new EventHandler(comboBoxParameterAlarmSetBeeperNodeSelect_SelectionChangeCommitted);
            // Hidden until the node label is clicked.
            comboBoxParameterAlarmSetBeeperNodeSelect.Visible = false;
        }
        private void comboBoxParameterAlarmSetBeeperNodeSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Each item's text is parsed as a byte. Text that fails to parse leaves BeeperNode
            // unchanged, and the label then shows the old node again.
            byte data = 0;
            if (byte.TryParse(comboBoxParameterAlarmSetBeeperNodeSelect.Items[comboBoxParameterAlarmSetBeeperNodeSelect.SelectedIndex].ToString(), out data))
                PDAT_M1Parameter.AlarmSetting.BeeperNode = data;
            labelParameterAlarmSetMasterBeeper.Text = string.Format(FormatlabelParameterAlarmSetMasterBeeper, PDAT_M1Parameter.AlarmSetting.BeeperNode);
            // Only hidden, not disposed, so the same combo box can be shown again by the next
            // label click. No ParamChanged flag is set here.
            comboBoxParameterAlarmSetBeeperNodeSelect.Visible = false;
        }

        private CheckBox checkBoxParameterAlarmSetAlarmKeepOn;
        private const string NamecheckBoxParameterAlarmSetAlarmKeepOn = "アラームを鳴らし続ける";
        private void Creat_checkBoxParameterAlarmSetAlarmKeepOn()
        {
            if (checkBoxParameterAlarmSetAlarmKeepOn != null) checkBoxParameterAlarmSetAlarmKeepOn.Dispose();
            checkBoxParameterAlarmSetAlarmKeepOn = new CheckBox();
            panelParameterAlarmSet.Controls.Add(checkBoxParameterAlarmSetAlarmKeepOn);
            checkBoxParameterAlarmSetAlarmKeepOn.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(150 * MagnifYMainWindow));
            checkBoxParameterAlarmSetAlarmKeepOn.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterAlarmSetAlarmKeepOn.Text = NamecheckBoxParameterAlarmSetAlarmKeepOn;
            checkBoxParameterAlarmSetAlarmKeepOn.AutoSize = true;
            checkBoxParameterAlarmSetAlarmKeepOn.Checked = PDAT_M1Parameter.AlarmSetting.AlarmKeepOn;
            checkBoxParameterAlarmSetAlarmKeepOn.Click += new EventHandler(checkBoxParameterAlarmSetAlarmKeepOn_Click);
        }
        private void checkBoxParameterAlarmSetAlarmKeepOn_Click(object sender, EventArgs e)
        {
            // Stores the keep-on setting directly. Unlike most handlers above, this one does not
            // set ParamChanged.
            PDAT_M1Parameter.AlarmSetting.AlarmKeepOn = checkBoxParameterAlarmSetAlarmKeepOn.Checked;
        }

        private Button buttonParameterAlarmSetResetAlarmCondition;
        private const string NamebuttonParameterAlarmSetResetAlarmCondition = "アラーム条件";
        private void Creat_buttonParameterAlarmSetResetAlarmCondition()
        {
            if (buttonParameterAlarmSetResetAlarmCondition != null) buttonParameterAlarmSetResetAlarmCondition.Dispose();
            buttonParameterAlarmSetResetAlarmCondition = new Button();
            panelParameterAlarmSet.Controls.Add(buttonParameterAlarmSetResetAlarmCondition);

            buttonParameterAlarmSetResetAlarmCondition.Location = new System.Drawing.Point((int)(229 * MagnifXMainWindow), (int)(130 * MagnifYMainWindow)); 
            buttonParameterAlarmSetResetAlarmCondition.Size = new System.Drawing.Size((int)(100 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
            buttonParameterAlarmSetResetAlarmCondition.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            // Starts visible only in manager mode. Later visibility changes come from
            // checkBoxParameterManagerSet_CheckedChanged.
            buttonParameterAlarmSetResetAlarmCondition.Visible = PDAT_M1Parameter.StatusManager;
            buttonParameterAlarmSetResetAlarmCondition.Text = NamebuttonParameterAlarmSetResetAlarmCondition;
            buttonParameterAlarmSetResetAlarmCondition.Click += new EventHandler(buttonParameterAlarmSetResetAlarmCondition_Click);
        }
        private void buttonParameterAlarmSetResetAlarmCondition_Click(object sender, EventArgs e)
        {
            // Replaces all five alarm-state arrays with new 16-element arrays. This clears every
            // flag to false and every clock to DateTime's default value, whatever Max_Remote is.
            // ParamChanged is not set here.
            PDAT_M1Parameter.AlarmClockSet = new bool[16];
            PDAT_M1Parameter.AlarmClock = new DateTime[16];
            PDAT_M1Parameter.AlarmInRange = new bool[16];
            PDAT_M1Parameter.AlarmStatus = new bool[16];
            PDAT_M1Parameter.AlarmStopReceived = new bool[16];
        }

        /// <summary>
        /// Holds the manager-permission checkbox and is laid out independently of the alarm panel.
        /// </summary>
        private Panel panelParameterManagerSet;
        private void Creat_panelParameterManagerSet()
        {
            if (panelParameterManagerSet != null) panelParameterManagerSet.Dispose();
            panelParameterManagerSet = new Panel();

            panelParameter.Controls.Add(panelParameterManagerSet);
            // With both scale factors at 1, the panel sits at (350, 515) and is 349 by 515 design
            // units.
            panelParameterManagerSet.Location = new System.Drawing.Point((int)(350 * MagnifXMainWindow), (int)(515 * MagnifYMainWindow));
            panelParameterManagerSet.Size = new System.Drawing.Size((int)(349 * MagnifXMainWindow), (int)(515 * MagnifYMainWindow));
            panelParameterManagerSet.BorderStyle = BorderStyle.Fixed3D;
            panelParameterManagerSet.BringToFront();
            panelParameterManagerSet.MouseClick += new MouseEventHandler(panelParameterManagerSet_MouseClick);
            panelParameterManagerSet.DoubleClick += new EventHandler(panelParameterManagerSet_DoubleClick);
        }
        private void panelParameterManagerSet_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the panel flips whether the manager checkbox can be used. That
            // checkbox starts disabled, so this is the only unlock shown here, and a second
            // double-click locks it again without changing Checked.
            checkBoxParameterManagerSet.Enabled = !checkBoxParameterManagerSet.Enabled;
        }
        private void panelParameterManagerSet_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button has a case, and that case does nothing, so every click
            // currently falls through without effect.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
            }
        }

        CheckBox checkBoxParameterManagerSet;
        private const string NamecheckBoxParameterManagerSet = "管理者権限";
        private void Creat_checkBoxParameterManagerSet()
        {
            if (checkBoxParameterManagerSet != null) checkBoxParameterManagerSet.Dispose();
            checkBoxParameterManagerSet = new CheckBox();
            panelParameterManagerSet.Controls.Add(checkBoxParameterManagerSet);
            checkBoxParameterManagerSet.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(10 * MagnifYMainWindow));
            checkBoxParameterManagerSet.Font = new System.Drawing.Font(BasicFontName, MagnifFontSize * 8);
            checkBoxParameterManagerSet.AutoSize = true;
            // Starts locked. See panelParameterManagerSet_DoubleClick.
            checkBoxParameterManagerSet.Enabled = false;
            // Checked is seeded before CheckedChanged is subscribed, so the starting value does
            // not run the handler. Unlike the alarm checkboxes, this one uses CheckedChanged, so
            // any later change to Checked, including one made in code, runs the handler.
            checkBoxParameterManagerSet.Checked = PDAT_M1Parameter.StatusManager;
            checkBoxParameterManagerSet.Text = NamecheckBoxParameterManagerSet;
            checkBoxParameterManagerSet.CheckedChanged += new EventHandler(checkBoxParameterManagerSet_CheckedChanged);
        }
        private void checkBoxParameterManagerSet_CheckedChanged(object sender, EventArgs e)
        {
            // The handler touches the reset button and both menu items, so they must exist before
            // the user toggles this box. Turning manager mode off hides all three at once.
            PDAT_M1Parameter.StatusManager = checkBoxParameterManagerSet.Checked;
            buttonParameterAlarmSetResetAlarmCondition.Visible = PDAT_M1Parameter.StatusManager;
            toolStripMenuItemSelectSensor.Visible = PDAT_M1Parameter.StatusManager;
            toolStripMenuItemSelectNode.Visible = PDAT_M1Parameter.StatusManager;
        }

        #endregion 【独自】管理者権限設定
    }
}
