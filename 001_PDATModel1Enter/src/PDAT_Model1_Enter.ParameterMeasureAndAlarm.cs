/*
 * Builds a draggable parameter-settings panel on the form, with a measurement-settings subpanel
 * and an alarm-settings subpanel side by side, each filled with a title, check boxes and, on the
 * measurement side, three buttons. Every Creat_ method first disposes the control its field
 * already holds and then builds a new one. Each control is placed at design coordinates scaled by
 * MagnifXEnterWindow and MagnifYEnterWindow, with font sizes scaled by MagnifFontSize. Each check
 * box is loaded from a flag on PDAT_E1Parameter and writes the flag back when clicked, so the
 * panel edits those settings directly with no separate apply step. Containers must be built before
 * their contents, because every child is added to its parent's Controls collection: panelParameter
 * comes first, then the titles and subpanels, and each subpanel before the controls that go into
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Disposing the old panel first means a second call replaces the panel instead of stacking
        /// a new one over it. Disposing a control also disposes every control it contains, so the
        /// titles, subpanels and check boxes must all be rebuilt after this runs.
        /// </summary>
        private void Creat_panelParameter()
        {
            if (panelParameter != null)
            {
                panelParameter.Dispose();
            }
            panelParameter = new Panel();
            this.Controls.Add(panelParameter);
            // Design coordinates are multiplied by the window magnification and truncated toward
            // zero by the int cast. For example, with MagnifYEnterWindow at 1.25 the top of 22
            // becomes 27.5 and then 27, and the width of 1286 at 1.5 becomes 1929.
            panelParameter.Location = new Point
                (
                (int)(0 * MagnifXEnterWindow),
                (int)(22 * MagnifYEnterWindow)
                );
            panelParameter.Size = new Size
                (
                (int)(1286 * MagnifXEnterWindow),
                (int)(738 * MagnifYEnterWindow)
                );
            // Color.FromName resolves the known color name, and the same pink is used on both
            // subpanels so they blend with this panel.
            panelParameter.BorderStyle = BorderStyle.Fixed3D;
            panelParameter.BackColor = Color.FromName("LightPink");
            // The three mouse handlers let the user drag the panel, and a double-click closes it.
            // They fire only over the panel's own surface, since mouse events over a child control
            // go to that child, so a drag must start on an empty area.
            panelParameter.DoubleClick += new EventHandler(panelParameter_DoubleClick);
            panelParameter.MouseUp += new MouseEventHandler(panelParameter_MouseUp);
            panelParameter.MouseMove += new MouseEventHandler(panelParameter_MouseMove);
            panelParameter.MouseDown += new MouseEventHandler(panelParameter_MouseDown);
        }
        /// <summary>
        /// Records where inside the panel the pointer went down. MouseMove treats this as a fixed
        /// grip point that should stay under the pointer.
        /// </summary>
        private void panelParameter_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }
        /// <summary>
        /// Each move shifts the panel by how far the pointer has strayed from the grip point.
        /// Example: the panel is at (0, 22) and was grabbed at (100, 50); the pointer reaches (130,
        /// 60) in panel coordinates, so the panel moves to (30, 32). That puts the grip point back
        /// under the pointer, so the next move is again measured from (100, 50).
        /// </summary>
        private void panelParameter_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves are ignored unless a button went down on the panel first, so merely hovering
            // over it never shifts it.
            if (panelMoving)
            {
                panelParameter.Location = new Point
                    (
                    panelParameter.Location.X + e.X - HoldPosX,
                    panelParameter.Location.Y + e.Y - HoldPosY
                    );
            }
        }
        private void panelParameter_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag, so later pointer movement leaves the panel where it
            // is until the next MouseDown.
            panelMoving = false;
        }
        private void panelParameter_DoubleClick(object sender, EventArgs e)
        {
            // Removal of the whole parameter panel is handed to Dispose_panelParameter rather than
            // done here.
            Dispose_panelParameter();
        }

        /// <summary>
        /// Places the main title at the top-left of the parameter panel, bold at 9 points scaled by
        /// MagnifFontSize. AutoSize fits the label to its text, so no Size is set.
        /// </summary>
        private void Creat_labelParameterTitle()
        {
            if (labelParameterTitle != null)
            {
                labelParameterTitle.Dispose();
            }
            labelParameterTitle = new Label();
            panelParameter.Controls.Add(labelParameterTitle);
            labelParameterTitle.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(5 * MagnifYEnterWindow)
                );
            labelParameterTitle.Font = new Font
                (
                BasicFontName,
                9F * MagnifFontSize,
                FontStyle.Bold
                );
            labelParameterTitle.AutoSize = true;
            labelParameterTitle.Text = NamelabelParameterTitle;
        }

        /// <summary>
        /// The measurement subpanel covers design x 0 to 321 and starts 30 units down, leaving room
        /// for the title above it. The alarm subpanel starts at x 321, directly to its right, and
        /// has the same size.
        /// </summary>
        private void Creat_panelParameterMeasure()
        {
            if (panelParameterMeasure != null)
            {
                panelParameterMeasure.Dispose();
            }
            panelParameterMeasure = new Panel();
            panelParameter.Controls.Add(panelParameterMeasure);
            panelParameterMeasure.Location = new Point
                (
                (int)(0 * MagnifXEnterWindow),
                (int)(30 * MagnifYEnterWindow)
                );
            panelParameterMeasure.Size = new Size
                (
                (int)(321 * MagnifXEnterWindow),
                (int)(250 * MagnifYEnterWindow)
                );
            panelParameterMeasure.BorderStyle = BorderStyle.Fixed3D;
            panelParameterMeasure.BackColor = Color.FromName("LightPink");
            // Only MouseClick is hooked here, and it is used for the right-button toggle handled
            // below.
            panelParameterMeasure.MouseClick += new MouseEventHandler(panelParameterMeasure_MouseClick);
        }
        private void panelParameterMeasure_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click on the subpanel's empty area shows or hides the MasterMode check box,
            // which is created hidden, and each right-click flips it again. Left clicks fall
            // through with no effect.
            switch (e.Button)
            {
                case MouseButtons.Right:
                    // Requires Creat_checkBoxParameterMasterMode to have run before the first
                    // right-click, since the field is dereferenced here.
                    checkBoxParameterMasterMode.Visible = ! checkBoxParameterMasterMode.Visible;
                    break;

                case MouseButtons.Left:
                    break;
            }
        }

        /// <summary>
        /// Places the subpanel title at the same offset and style as the main title, but relative
        /// to the subpanel.
        /// </summary>
        private void Creat_labelParameterMeasureTitle()
        {
            if (labelParameterMeasureTitle != null)
            {
                labelParameterMeasureTitle.Dispose();
            }
            labelParameterMeasureTitle = new Label();
            panelParameterMeasure.Controls.Add(labelParameterMeasureTitle);
            labelParameterMeasureTitle.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(5 * MagnifYEnterWindow)
                );
            labelParameterMeasureTitle.Font = new Font
                (
                BasicFontName,
                9F * MagnifFontSize,
                FontStyle.Bold
                );
            labelParameterMeasureTitle.AutoSize = true;
            labelParameterMeasureTitle.Text = NamelabelParameterMeasureTitle;
        }

        /// <summary>
        /// The check boxes in this subpanel form one column at x 5, stepping down 20 design units
        /// per row from y 30 to y 150, each at 8 points scaled. This box, on the first row, is
        /// bound to MeasureSetting.MessageTipDisp.
        /// </summary>
        private void Creat_checkBoxParameterMeasureMessageTipDisp()
        {
            if (checkBoxParameterMeasureMessageTipDisp != null)
            {
                checkBoxParameterMeasureMessageTipDisp.Dispose();
            }
            checkBoxParameterMeasureMessageTipDisp = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMeasureMessageTipDisp);
            checkBoxParameterMeasureMessageTipDisp.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(30 * MagnifYEnterWindow)
                );
            checkBoxParameterMeasureMessageTipDisp.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMeasureMessageTipDisp.AutoSize = true;
            checkBoxParameterMeasureMessageTipDisp.Text = NamecheckBoxParameterMeasureMessageTipDisp;
            // Setting Checked in code does not raise Click, so loading the saved value here never
            // writes back into the setting.
            checkBoxParameterMeasureMessageTipDisp.Checked
                = PDAT_E1Parameter.MeasureSetting.MessageTipDisp;
            checkBoxParameterMeasureMessageTipDisp.Click
                += new System.EventHandler(checkBoxParameterMeasureMessageTipDisp_Click);
        }
        /// <summary>
        /// Click is raised after the check box has toggled itself, so Checked already holds the new
        /// state and is copied straight into the setting. The same holds for every check box Click
        /// handler below.
        /// </summary>
        private void checkBoxParameterMeasureMessageTipDisp_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MeasureSetting.MessageTipDisp = 
                checkBoxParameterMeasureMessageTipDisp.Checked;
        }

        /// <summary>
        /// Second row (y 50), bound to MeasureSetting.DoAverage. Here Checked is assigned before
        /// Text, which has no effect on the result.
        /// </summary>
        private void Creat_checkBoxParameterMeasureDoAverage()
        {
            if (checkBoxParameterMeasureDoAverage != null)
            {
                checkBoxParameterMeasureDoAverage.Dispose();
            }
            checkBoxParameterMeasureDoAverage = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMeasureDoAverage);
            checkBoxParameterMeasureDoAverage.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(50 * MagnifYEnterWindow)
                );
            checkBoxParameterMeasureDoAverage.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMeasureDoAverage.AutoSize = true;
            checkBoxParameterMeasureDoAverage.Checked
                = PDAT_E1Parameter.MeasureSetting.DoAverage;
            checkBoxParameterMeasureDoAverage.Text = NamecheckBoxParameterMeasureDoAverage;
            checkBoxParameterMeasureDoAverage.Click
                += new System.EventHandler(checkBoxParameterMeasureDoAverage_Click);
        }
        /// <summary>
        /// Stores the toggled state in MeasureSetting.DoAverage.
        /// </summary>
        private void checkBoxParameterMeasureDoAverage_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MeasureSetting.DoAverage =
                checkBoxParameterMeasureDoAverage.Checked;
        }

        /// <summary>
        /// Third row (y 70), bound to MeasureSetting.MeasureTimeoutEnable.
        /// </summary>
        private void Creat_checkBoxParameterMeasureMeasureTimeoutEnable()
        {
            if (checkBoxParameterMeasureMeasureTimeoutEnable != null)
            {
                checkBoxParameterMeasureMeasureTimeoutEnable.Dispose();
            }
            checkBoxParameterMeasureMeasureTimeoutEnable = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMeasureMeasureTimeoutEnable);
            checkBoxParameterMeasureMeasureTimeoutEnable.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(70 * MagnifYEnterWindow)
                );
            checkBoxParameterMeasureMeasureTimeoutEnable.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMeasureMeasureTimeoutEnable.AutoSize = true;
            checkBoxParameterMeasureMeasureTimeoutEnable.Checked
                = PDAT_E1Parameter.MeasureSetting.MeasureTimeoutEnable;
            checkBoxParameterMeasureMeasureTimeoutEnable.Text
                = NamecheckBoxParameterMeasureMeasureTimeoutEnable;
            checkBoxParameterMeasureMeasureTimeoutEnable.Click
                += new System.EventHandler(checkBoxParameterMeasureMeasureTimeoutEnable_Click);
        }
        /// <summary>
        /// Stores the toggled state in MeasureSetting.MeasureTimeoutEnable.
        /// </summary>
        private void checkBoxParameterMeasureMeasureTimeoutEnable_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MeasureSetting.MeasureTimeoutEnable = 
                checkBoxParameterMeasureMeasureTimeoutEnable.Checked;
        }

        /// <summary>
        /// Fourth row (y 90), bound to MeasureSetting.SustainPreviousValue.
        /// </summary>
        private void Creat_checkBoxParameterMeasureSustainPreviousValue()
        {
            if (checkBoxParameterMeasureSustainPreviousValue != null)
            {
                checkBoxParameterMeasureSustainPreviousValue.Dispose();
            }
            checkBoxParameterMeasureSustainPreviousValue = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMeasureSustainPreviousValue);
            checkBoxParameterMeasureSustainPreviousValue.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(90 * MagnifYEnterWindow)
                );
            checkBoxParameterMeasureSustainPreviousValue.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMeasureSustainPreviousValue.AutoSize = true;
            checkBoxParameterMeasureSustainPreviousValue.Checked
                = PDAT_E1Parameter.MeasureSetting.SustainPreviousValue;
            checkBoxParameterMeasureSustainPreviousValue.Text
                = NamecheckBoxParameterMeasureSustainPreviousValue;
            checkBoxParameterMeasureSustainPreviousValue.Click
                += new System.EventHandler(checkBoxParameterMeasureSustainPreviousValue_Click);
        }
        /// <summary>
        /// Stores the toggled state in MeasureSetting.SustainPreviousValue.
        /// </summary>
        private void checkBoxParameterMeasureSustainPreviousValue_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MeasureSetting.SustainPreviousValue = 
                checkBoxParameterMeasureSustainPreviousValue.Checked;
        }

        /// <summary>
        /// Fifth row (y 110), bound to MeasureSetting.DoubleRegistration.
        /// </summary>
        private void Creat_checkBoxParameterMeasureDoubleRegistration()
        {
            if (checkBoxParameterMeasureDoubleRegistration != null)
            {
                checkBoxParameterMeasureDoubleRegistration.Dispose();
            }
            checkBoxParameterMeasureDoubleRegistration = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMeasureDoubleRegistration);
            checkBoxParameterMeasureDoubleRegistration.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(110 * MagnifYEnterWindow)
                );
            checkBoxParameterMeasureDoubleRegistration.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMeasureDoubleRegistration.AutoSize = true;
            checkBoxParameterMeasureDoubleRegistration.Checked
                = PDAT_E1Parameter.MeasureSetting.DoubleRegistration;
            checkBoxParameterMeasureDoubleRegistration.Text
                = NamecheckBoxParameterMeasureDoubleRegistration;
            checkBoxParameterMeasureDoubleRegistration.Click
                += new System.EventHandler(checkBoxParameterMeasureDoubleRegistration_Click);
        }
        /// <summary>
        /// Stores the toggled state in MeasureSetting.DoubleRegistration.
        /// </summary>
        private void checkBoxParameterMeasureDoubleRegistration_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MeasureSetting.DoubleRegistration =
                checkBoxParameterMeasureDoubleRegistration.Checked;
        }

        /// <summary>
        /// Sixth row (y 130), bound to MeasureSetting.StreightToMeasure.
        /// </summary>
        private void Creat_checkBoxParameterMeasureStreightToMeasure()
        {
            if (checkBoxParameterMeasureStreightToMeasure != null)
            {
                checkBoxParameterMeasureStreightToMeasure.Dispose();
            }
            checkBoxParameterMeasureStreightToMeasure = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMeasureStreightToMeasure);
            checkBoxParameterMeasureStreightToMeasure.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(130 * MagnifYEnterWindow)
                );
            checkBoxParameterMeasureStreightToMeasure.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMeasureStreightToMeasure.AutoSize = true;
            checkBoxParameterMeasureStreightToMeasure.Checked
                = PDAT_E1Parameter.MeasureSetting.StreightToMeasure;
            checkBoxParameterMeasureStreightToMeasure.Text
                = NamecheckBoxParameterMeasureStreightToMeasure;
            checkBoxParameterMeasureStreightToMeasure.Click
                += new System.EventHandler(checkBoxParameterMeasureStreightToMeasure_Click);
        }
        /// <summary>
        /// Stores the toggled state in MeasureSetting.StreightToMeasure.
        /// </summary>
        private void checkBoxParameterMeasureStreightToMeasure_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MeasureSetting.StreightToMeasure =
                checkBoxParameterMeasureStreightToMeasure.Checked;
        }

        /// <summary>
        /// Seventh and last row (y 150), bound to the flag MeasureSetting.PresetSensor.
        /// </summary>
        private void Creat_checkBoxParameterMeasurePresetSensorValue()
        {
            if (checkBoxParameterMeasurePresetSensorValue != null)
            {
                checkBoxParameterMeasurePresetSensorValue.Dispose();
            }
            checkBoxParameterMeasurePresetSensorValue = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMeasurePresetSensorValue);
            checkBoxParameterMeasurePresetSensorValue.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(150 * MagnifYEnterWindow)
                );
            checkBoxParameterMeasurePresetSensorValue.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMeasurePresetSensorValue.AutoSize = true;
            checkBoxParameterMeasurePresetSensorValue.Checked
                = PDAT_E1Parameter.MeasureSetting.PresetSensor;
            checkBoxParameterMeasurePresetSensorValue.Text
                = NamecheckBoxParameterMeasurePresetSensorValue;
            checkBoxParameterMeasurePresetSensorValue.Click
                += new System.EventHandler(checkBoxParameterMeasurePresetSensorValue_Click);
        }
        /// <summary>
        /// Stores the toggled state in MeasureSetting.PresetSensor.
        /// </summary>
        private void checkBoxParameterMeasurePresetSensorValue_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MeasureSetting.PresetSensor =
                checkBoxParameterMeasurePresetSensorValue.Checked;
        }

        /// <summary>
        /// Sits at the top of the subpanel at x 180, beside the title, and is bound to
        /// PDAT_E1Parameter.MasterMode, a flag held directly on PDAT_E1Parameter rather than in
        /// MeasureSetting. It can only be reached after a right-click on the subpanel makes it
        /// visible.
        /// </summary>
        private void Creat_checkBoxParameterMasterMode()
        {
            if (checkBoxParameterMasterMode != null)
            {
                checkBoxParameterMasterMode.Dispose();
            }
            checkBoxParameterMasterMode = new CheckBox();
            panelParameterMeasure.Controls.Add(checkBoxParameterMasterMode);
            checkBoxParameterMasterMode.Location = new Point
                (
                (int)(180 * MagnifXEnterWindow),
                (int)(5 * MagnifYEnterWindow)
                );
            checkBoxParameterMasterMode.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterMasterMode.AutoSize = true;
            // Visible is reset on every rebuild, so a recreated box starts hidden even if it had
            // been shown before.
            checkBoxParameterMasterMode.Visible = false;    // Default
            checkBoxParameterMasterMode.Checked
                = PDAT_E1Parameter.MasterMode;
            checkBoxParameterMasterMode.Text
                = NamecheckBoxParameterMasterMode;
            checkBoxParameterMasterMode.Click
                += new System.EventHandler(checkBoxParameterMasterMode_Click);
        }
        /// <summary>
        /// Writes the toggled state to PDAT_E1Parameter.MasterMode, which takes effect as soon as
        /// the hidden box is shown and clicked.
        /// </summary>
        private void checkBoxParameterMasterMode_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.MasterMode =
                checkBoxParameterMasterMode.Checked;
        }

        /// <summary>
        /// Three buttons are stacked at x 241, at y 25, 65 and 105. Each is 70 by 30 design units
        /// with 10 units between them, so the column ends at x 311 inside the 321-wide subpanel.
        /// The three buttons differ only in position, border color, text and handler.
        /// </summary>
        private void Creat_buttonParameterMeasureSetStandard()
        {
            if (buttonParameterMeasureSetStandard != null)
            {
                buttonParameterMeasureSetStandard.Dispose();
            }
            buttonParameterMeasureSetStandard = new Button();
            panelParameterMeasure.Controls.Add(buttonParameterMeasureSetStandard);
            buttonParameterMeasureSetStandard.Location = new Point
                (
                (int)(241 * MagnifXEnterWindow),
                (int)(25 * MagnifYEnterWindow)
                );
            // The width is narrowed to short before int. For ordinary magnifications it truncates
            // toward zero like the other casts, e.g. 70 * 1.5 gives 105.
            buttonParameterMeasureSetStandard.Size = new Size
                (
                (int)(short)(70 * MagnifXEnterWindow),
                (int)(30 * MagnifYEnterWindow)
                );
            buttonParameterMeasureSetStandard.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize,
                FontStyle.Bold
                );
            // FlatStyle.Flat is what makes the FlatAppearance border size and color below visible;
            // the colors green, yellow and red tell the three buttons apart.
            buttonParameterMeasureSetStandard.FlatStyle = FlatStyle.Flat;
            buttonParameterMeasureSetStandard.FlatAppearance.BorderSize = 2;
            buttonParameterMeasureSetStandard.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonParameterMeasureSetStandard.Text = "標準的";
            buttonParameterMeasureSetStandard.Click += new EventHandler(buttonParameterMeasureSetStandard_Click);
        }
        private void buttonParameterMeasureSetStandard_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Middle button at y 65, otherwise laid out exactly like the first one.
        /// </summary>
        private void Creat_buttonParameterMeasureSetDailyWork()
        {
            if (buttonParameterMeasureSetDailyWork != null)
            {
                buttonParameterMeasureSetDailyWork.Dispose();
            }
            buttonParameterMeasureSetDailyWork = new Button();
            panelParameterMeasure.Controls.Add(buttonParameterMeasureSetDailyWork);
            buttonParameterMeasureSetDailyWork.Location = new Point
                (
                (int)(241 * MagnifXEnterWindow),
                (int)(65 * MagnifYEnterWindow)
                );
            buttonParameterMeasureSetDailyWork.Size = new Size
                (
                (int)(short)(70 * MagnifXEnterWindow),
                (int)(30 * MagnifYEnterWindow)
                );
            buttonParameterMeasureSetDailyWork.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize,
                FontStyle.Bold
                );
            buttonParameterMeasureSetDailyWork.FlatStyle = FlatStyle.Flat;
            buttonParameterMeasureSetDailyWork.FlatAppearance.BorderSize = 2;
            buttonParameterMeasureSetDailyWork.FlatAppearance.BorderColor = Color.FromName("Yellow");
            buttonParameterMeasureSetDailyWork.Text = "日常用";
            buttonParameterMeasureSetDailyWork.Click += new EventHandler(buttonParameterMeasureSetDailyWork_Click);
        }
        private void buttonParameterMeasureSetDailyWork_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bottom button at y 105, otherwise laid out exactly like the first one.
        /// </summary>
        private void Creat_buttonParameterMeasureSetInstall()
        {
            if (buttonParameterMeasureSetInstall != null)
            {
                buttonParameterMeasureSetInstall.Dispose();
            }
            buttonParameterMeasureSetInstall = new Button();
            panelParameterMeasure.Controls.Add(buttonParameterMeasureSetInstall);
            buttonParameterMeasureSetInstall.Location = new Point
                (
                (int)(241 * MagnifXEnterWindow),
                (int)(105 * MagnifYEnterWindow)
                );
            buttonParameterMeasureSetInstall.Size = new Size
                (
                (int)(short)(70 * MagnifXEnterWindow),
                (int)(30 * MagnifYEnterWindow)
                );
            buttonParameterMeasureSetInstall.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize,
                FontStyle.Bold
                );
            buttonParameterMeasureSetInstall.FlatStyle = FlatStyle.Flat;
            buttonParameterMeasureSetInstall.FlatAppearance.BorderSize = 2;
            buttonParameterMeasureSetInstall.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonParameterMeasureSetInstall.Text = "試験用";
            buttonParameterMeasureSetInstall.Click += new EventHandler(buttonParameterMeasureSetInstall_Click);
        }
        private void buttonParameterMeasureSetInstall_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The alarm subpanel is added to panelParameter at design x 321, the right edge of the
        /// measurement subpanel. Unlike that subpanel, it has no mouse handler, so right-clicks on
        /// it do nothing.
        /// </summary>
        private void Creat_panelParameterAlarm()
        {
            if (panelParameterAlarm != null)
            {
                panelParameterAlarm.Dispose();
            }
            panelParameterAlarm = new Panel();
            panelParameter.Controls.Add(panelParameterAlarm);
            panelParameterAlarm.Location = new Point
                (
                (int)(321 * MagnifXEnterWindow),
                (int)(30 * MagnifYEnterWindow)
                );
            panelParameterAlarm.Size = new Size
                (
                (int)(321 * MagnifXEnterWindow),
                (int)(250 * MagnifYEnterWindow)
                );
            panelParameterAlarm.BorderStyle = BorderStyle.Fixed3D;
            panelParameterAlarm.BackColor = Color.FromName("LightPink");
        }

        /// <summary>
        /// Places the alarm subpanel title at the same offset and style as the measurement title.
        /// </summary>
        private void Creat_labelParameterAlarmTitle()
        {
            if (labelParameterAlarmTitle != null)
            {
                labelParameterAlarmTitle.Dispose();
            }
            labelParameterAlarmTitle = new Label();
            panelParameterAlarm.Controls.Add(labelParameterAlarmTitle);
            labelParameterAlarmTitle.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(5 * MagnifYEnterWindow)
                );
            labelParameterAlarmTitle.Font = new Font
                (
                BasicFontName,
                9F * MagnifFontSize,
                FontStyle.Bold
                );
            labelParameterAlarmTitle.AutoSize = true;
            labelParameterAlarmTitle.Text = NamelabelParameterAlarmTitle;
        }

        /// <summary>
        /// Alarm check boxes use the same column layout, at x 5 from y 30 to y 110 in steps of 20,
        /// each bound to a flag in PDAT_E1Parameter.AlarmSetting. This first row is bound to
        /// DoAlarm.
        /// </summary>
        private void Creat_checkBoxParameterAlarmDoAlarm()
        {
            if (checkBoxParameterAlarmDoAlarm != null)
            {
                checkBoxParameterAlarmDoAlarm.Dispose();
            }
            checkBoxParameterAlarmDoAlarm = new CheckBox();
            panelParameterAlarm.Controls.Add(checkBoxParameterAlarmDoAlarm);
            checkBoxParameterAlarmDoAlarm.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(30 * MagnifYEnterWindow)
                );
            checkBoxParameterAlarmDoAlarm.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterAlarmDoAlarm.AutoSize = true;
            checkBoxParameterAlarmDoAlarm.Text = NamecheckBoxParameterAlarmDoAlarm;
            checkBoxParameterAlarmDoAlarm.Checked
                = PDAT_E1Parameter.AlarmSetting.DoAlarm;
            checkBoxParameterAlarmDoAlarm.Click
                += new System.EventHandler(checkBoxParameterAlarmDoAlarm_Click);
        }
        /// <summary>
        /// Stores the toggled state in AlarmSetting.DoAlarm.
        /// </summary>
        private void checkBoxParameterAlarmDoAlarm_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.AlarmSetting.DoAlarm = checkBoxParameterAlarmDoAlarm.Checked;
        }

        /// <summary>
        /// Second row (y 50), bound to AlarmSetting.LargeAlarm.
        /// </summary>
        private void Creat_checkBoxParameterAlarmLargeAlarm()
        {
            if (checkBoxParameterAlarmLargeAlarm != null)
            {
                checkBoxParameterAlarmLargeAlarm.Dispose();
            }
            checkBoxParameterAlarmLargeAlarm = new CheckBox();
            panelParameterAlarm.Controls.Add(checkBoxParameterAlarmLargeAlarm);
            checkBoxParameterAlarmLargeAlarm.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(50 * MagnifYEnterWindow)
                );
            checkBoxParameterAlarmLargeAlarm.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterAlarmLargeAlarm.AutoSize = true;
            checkBoxParameterAlarmLargeAlarm.Text = NamecheckBoxParameterAlarmLargeAlarm;
            checkBoxParameterAlarmLargeAlarm.Checked
                = PDAT_E1Parameter.AlarmSetting.LargeAlarm;
            checkBoxParameterAlarmLargeAlarm.Click
                += new System.EventHandler(checkBoxParameterAlarmLargeAlarm_Click);
        }
        /// <summary>
        /// Stores the toggled state in AlarmSetting.LargeAlarm.
        /// </summary>
        private void checkBoxParameterAlarmLargeAlarm_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.AlarmSetting.LargeAlarm = checkBoxParameterAlarmLargeAlarm.Checked;
        }

        /// <summary>
        /// Third row (y 70), bound to AlarmSetting.NodeAlarm.
        /// </summary>
        private void Creat_checkBoxParameterAlarmNodeAlarm()
        {
            if (checkBoxParameterAlarmNodeAlarm != null)
            {
                checkBoxParameterAlarmNodeAlarm.Dispose();
            }
            checkBoxParameterAlarmNodeAlarm = new CheckBox();
            panelParameterAlarm.Controls.Add(checkBoxParameterAlarmNodeAlarm);
            checkBoxParameterAlarmNodeAlarm.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(70 * MagnifYEnterWindow)
                );
            checkBoxParameterAlarmNodeAlarm.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterAlarmNodeAlarm.AutoSize = true;
            checkBoxParameterAlarmNodeAlarm.Text = NamecheckBoxParameterAlarmNodeAlarm;
            checkBoxParameterAlarmNodeAlarm.Checked
                = PDAT_E1Parameter.AlarmSetting.NodeAlarm;
            checkBoxParameterAlarmNodeAlarm.Click
                += new System.EventHandler(checkBoxParameterAlarmNodeAlarm_Click);
        }
        /// <summary>
        /// Stores the toggled state in AlarmSetting.NodeAlarm.
        /// </summary>
        private void checkBoxParameterAlarmNodeAlarm_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.AlarmSetting.NodeAlarm = checkBoxParameterAlarmNodeAlarm.Checked;
        }

        /// <summary>
        /// Fourth row (y 90), bound to AlarmSetting.StartAlarm.
        /// </summary>
        private void Creat_checkBoxParameterAlarmStartAlarm()
        {
            if (checkBoxParameterAlarmStartAlarm != null)
            {
                checkBoxParameterAlarmStartAlarm.Dispose();
            }
            checkBoxParameterAlarmStartAlarm = new CheckBox();
            panelParameterAlarm.Controls.Add(checkBoxParameterAlarmStartAlarm);
            checkBoxParameterAlarmStartAlarm.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(90 * MagnifYEnterWindow)
                );
            checkBoxParameterAlarmStartAlarm.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterAlarmStartAlarm.AutoSize = true;
            checkBoxParameterAlarmStartAlarm.Text = NamecheckBoxParameterAlarmStartAlarm;
            checkBoxParameterAlarmStartAlarm.Checked
                = PDAT_E1Parameter.AlarmSetting.StartAlarm;
            checkBoxParameterAlarmStartAlarm.Click
                += new System.EventHandler(checkBoxParameterAlarmStartAlarm_Click);
        }
        /// <summary>
        /// Stores the toggled state in AlarmSetting.StartAlarm.
        /// </summary>
        private void checkBoxParameterAlarmStartAlarm_Click(object sender, EventArgs e)
        {
            PDAT_E1Parameter.AlarmSetting.StartAlarm = checkBoxParameterAlarmStartAlarm.Checked;
        }

        /// <summary>
        /// Fifth row (y 110), bound to AlarmSetting.MaintAlarm. Unlike the other boxes, its caption
        /// depends on its state, and it listens to MouseClick so that the right button can open the
        /// length editor.
        /// </summary>
        private void Creat_checkBoxParameterAlarmMaintAlarm()
        {
            if (checkBoxParameterAlarmMaintAlarm != null)
            {
                checkBoxParameterAlarmMaintAlarm.Dispose();
            }
            checkBoxParameterAlarmMaintAlarm = new CheckBox();
            panelParameterAlarm.Controls.Add(checkBoxParameterAlarmMaintAlarm);
            checkBoxParameterAlarmMaintAlarm.Location = new Point
                (
                (int)(5 * MagnifXEnterWindow),
                (int)(110 * MagnifYEnterWindow)
                );
            checkBoxParameterAlarmMaintAlarm.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            checkBoxParameterAlarmMaintAlarm.AutoSize = true;
            // When MaintAlarm is on, the caption is MaintAlarmLength formatted through
            // FormatcheckBoxParameterAlarmMaintAlarm, so the stored length shows in the caption.
            // When it is off, the plain name is shown instead.
            checkBoxParameterAlarmMaintAlarm.Text = (PDAT_E1Parameter.AlarmSetting.MaintAlarm) ?
                String.Format(FormatcheckBoxParameterAlarmMaintAlarm,
                    PDAT_E1Parameter.AlarmSetting.MaintAlarmLength) :
                    NamecheckBoxParameterAlarmMaintAlarm;
            checkBoxParameterAlarmMaintAlarm.Checked
                = PDAT_E1Parameter.AlarmSetting.MaintAlarm;
            // MouseClick is used instead of Click because its arguments carry which button was
            // pressed, and the handler treats the left and right buttons differently.
            checkBoxParameterAlarmMaintAlarm.MouseClick
                += new MouseEventHandler(checkBoxParameterAlarmMaintAlarm_MouseClick);
        }
        private void checkBoxParameterAlarmMaintAlarm_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // On a left click, Checked already reflects the toggle. The flag is stored
                    // first, and the caption is then rebuilt from it with the same rule used at
                    // creation, so the caption and the flag stay in step.
                    PDAT_E1Parameter.AlarmSetting.MaintAlarm =
                        checkBoxParameterAlarmMaintAlarm.Checked;
                    checkBoxParameterAlarmMaintAlarm.Text = (PDAT_E1Parameter.AlarmSetting.MaintAlarm)
                        ?
                        String.Format(FormatcheckBoxParameterAlarmMaintAlarm,
                        PDAT_E1Parameter.AlarmSetting.MaintAlarmLength) :
                        NamecheckBoxParameterAlarmMaintAlarm;
                    break;

                case MouseButtons.Right:
                    // A right click leaves the flag unchanged. It opens the length editor only
                    // while the maintenance alarm is on, and a repeated right-click replaces the
                    // editor through the dispose-and-recreate pattern rather than adding a second
                    // one.
                    if (PDAT_E1Parameter.AlarmSetting.MaintAlarm)
                    {
                        Creat_textBoxParameterAlarmMaintAlarmLength();
                    }
                    break;
            }
        }

        /// <summary>
        /// The editor is placed at x 85 on the same y 110 row as the maintenance alarm box, so it
        /// covers the right part of that box's caption where the formatted length appears. It is
        /// added to the alarm subpanel, which must already exist.
        /// </summary>
        private void Creat_textBoxParameterAlarmMaintAlarmLength()
        {
            if (textBoxParameterAlarmMaintAlarmLength != null)
            {
                textBoxParameterAlarmMaintAlarmLength.Dispose();
            }
            textBoxParameterAlarmMaintAlarmLength = new TextBox();
            panelParameterAlarm.Controls.Add(textBoxParameterAlarmMaintAlarmLength);
            textBoxParameterAlarmMaintAlarmLength.Location = new Point
                (
                (int)(85 * MagnifXEnterWindow),
                (int)(110 * MagnifYEnterWindow)
                );
            // Unlike the check boxes, the text box has a fixed scaled size of 60 by 18 design
            // units and no AutoSize.
            textBoxParameterAlarmMaintAlarmLength.Size = new Size
                (
                (int)(60 * MagnifXEnterWindow),
                (int)(18 * MagnifYEnterWindow)
                );
            textBoxParameterAlarmMaintAlarmLength.Font = new Font
                (
                BasicFontName,
                8F * MagnifFontSize
                );
            // The box starts with the stored length as text. Nothing in this method copies edits
            // back to MaintAlarmLength; the DoubleClick handler attached next is the only event
            // wired on the box.
            textBoxParameterAlarmMaintAlarmLength.Text =
                PDAT_E1Parameter.AlarmSetting.MaintAlarmLength.ToString();
            textBoxParameterAlarmMaintAlarmLength.DoubleClick
                += new EventHandler(textBoxParameterAlarmMaintAlarmLength_DoubleClick);
        }
    }
}
