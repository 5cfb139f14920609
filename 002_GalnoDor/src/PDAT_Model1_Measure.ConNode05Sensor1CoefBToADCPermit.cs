/// <summary>
/// PDAT_Model1_Measure
/// </summary>
namespace GalnoDor
{
    //=============================================================
    //                          using
    //=============================================================
    using PDAT_Common_Model1;
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        #region メソッド
        /// <summary>
        /// パネルに表示されるテキストボックスを作成　係数B
        /// </summary>
        void Creat_textBoxConNode05Sensor1CoefB()
        {
            // The old box is disposed before a new one is made, and Dispose also takes it off the
            // panel, so clicking the label again never leaves two boxes on the panel. After a panel
            // click the field may still point at a disposed box, and disposing a control a second
            // time does nothing.
            if(textBoxConNode05Sensor1CoefB != null)
            {
                // Disposing the old box drops it together with the MouseClick and MouseDoubleClick
                // handlers attached to it, so the new box below starts with exactly one handler of
                // each kind.
                textBoxConNode05Sensor1CoefB.Dispose();
            }
            
            this.textBoxConNode05Sensor1CoefB = new System.Windows.Forms.TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1CoefB);
            // Layout values are base units multiplied by the window scale factors, and the int
            // cast truncates. With MagnifXMainWindow 1.25 the x position 62 becomes 77.5 and is
            // cut to 77. With MagnifYMainWindow 1.25 the y position 200 becomes 250.
            this.textBoxConNode05Sensor1CoefB.Location = new System.Drawing.Point((int)(62f * MagnifXMainWindow), (int)(200f * MagnifYMainWindow));           
            this.textBoxConNode05Sensor1CoefB.Size = new System.Drawing.Size((int)(80f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            // The font size also follows a scale factor: with MagnifFontSize 1.5 the 8 point base
            // becomes 12 points.
            this.textBoxConNode05Sensor1CoefB.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            // Raising the box in the panel's z-order makes it draw above any control it overlaps
            // in the same panel.
            this.textBoxConNode05Sensor1CoefB.BringToFront();
            this.textBoxConNode05Sensor1CoefB.Focus();
            // The box shows the round-trip form, so committing it unchanged keeps every digit
            // of the stored coefficient.
            this.textBoxConNode05Sensor1CoefB.Text = String.Format("{0:R}", PDAT_M1Parameter.Remote[5].Sensor1.CoefB);

            // Handlers are attached only after Text is filled in, so the initial text is in place
            // before any click on the box is handled.
            this.textBoxConNode05Sensor1CoefB.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1CoefB_MouseClick);
            this.textBoxConNode05Sensor1CoefB.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1CoefB_MouseDoubleClick);
        }

        /// <summary>
        /// textBoxConNode05Sensor1CoefBを非表示
        /// </summary>
        void textBoxConNode05Sensor1CoefB_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The initial 0.0 is never stored, because the assignment below runs only when
            // TryParse succeeds.
            double value = 0.0;
            // Only a left double-click commits. A right double-click, or any other button that
            // matches no case, skips the store and still falls through to close the editor below.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // TryParse reads the text with the current culture. Empty or non-numeric
                        // text makes it return false, and the stored CoefB keeps its old value.
                        if(double.TryParse(textBoxConNode05Sensor1CoefB.Text,out value))
                        {
                            PDAT_M1Parameter.Remote[5].Sensor1.CoefB = value;
                        }
                        // ParamChanged is raised on every left double-click, even when the parse
                        // failed or the text was left unchanged.
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is rebuilt from the stored coefficient, not from the box text. After a
            // failed parse it therefore shows the old value again and replaces the caption that
            // was shown during editing.
            labelConNode05Sensor1CoefB.Text = System.String.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[5].Sensor1.CoefB);                      
            // Disposing the box removes it from the panel and ends this edit. The field is cleared,
            // so a later panel click does not read the closed box.
            textBoxConNode05Sensor1CoefB.Dispose();
            textBoxConNode05Sensor1CoefB = null;
        }

        /// <summary>
        /// TextBoxのクリックを受け付ける
        /// </summary>
        void textBoxConNode05Sensor1CoefB_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left click marks the parameters as changed. A right click inside the box
            // changes nothing, and no value is read here.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　最後にキャリブレーションを行った年月日
        /// </summary>
        void Creat_labelConNode05Sensor1LastCalibrated()
        {
            // This label gets no Click handler, so the calibration date is shown but cannot be
            // edited from this panel.
            if(labelConNode05Sensor1LastCalibrated != null)
            {
                labelConNode05Sensor1LastCalibrated.Dispose();
            }
           
            this.labelConNode05Sensor1LastCalibrated = new System.Windows.Forms.Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1LastCalibrated);
            // Rows in this panel step by 20 base units (200, 220, 240, 260, 280, 300). Each row is
            // scaled by MagnifYMainWindow the same way as the other controls.
            this.labelConNode05Sensor1LastCalibrated.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(220f * MagnifYMainWindow));
            this.labelConNode05Sensor1LastCalibrated.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelConNode05Sensor1LastCalibrated.AutoSize = true;
            // Year, month and day are passed as three separate arguments, so
            // FormatlabelConNodeSensorLastCalibrated decides their order and separators.
            this.labelConNode05Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
               PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Year,
               PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Month,
               PDAT_M1Parameter.Remote[5].Sensor1.LastCalibrated.Day);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　電圧高
        /// </summary>
        void Creat_labelConNode05Sensor1VoltageMax()
        {
            if (labelConNode05Sensor1VoltageMax != null)
            {
                labelConNode05Sensor1VoltageMax.Dispose();
            }
            
            this.labelConNode05Sensor1VoltageMax = new System.Windows.Forms.Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1VoltageMax);
            this.labelConNode05Sensor1VoltageMax.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.labelConNode05Sensor1VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelConNode05Sensor1VoltageMax.AutoSize = true;
            // The format rounds to one decimal for display only; a stored 4.96 is shown as 5.0
            // while the stored value stays 4.96.
            this.labelConNode05Sensor1VoltageMax.Text = String.Format("電圧高  {0:0.0} V",PDAT_M1Parameter.Remote[5].Sensor1.VoltageMax);                 

            // A click on this label opens the edit box for the same value. The label is rebuilt
            // with a new Click handler each time this method runs.
            this.labelConNode05Sensor1VoltageMax.Click += new System.EventHandler(labelConNode05Sensor1VoltageMax_Click);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　電圧高
        /// </summary>
        void labelConNode05Sensor1VoltageMax_Click(object sender, System.EventArgs e)
        {
            // The box is created first and the label is then reduced to its caption, so while
            // editing the value is shown only in the box.
            Creat_textBoxConNode05Sensor1VoltageMax();
            labelConNode05Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　電圧高
        /// </summary>
        void Creat_textBoxConNode05Sensor1VoltageMax()
        {
            // Clicking the label again while a box is open replaces that box. Any text typed into
            // the old box is dropped without being stored.
            if (textBoxConNode05Sensor1VoltageMax != null)
            {
                textBoxConNode05Sensor1VoltageMax.Dispose();
            }
            
            this.textBoxConNode05Sensor1VoltageMax = new System.Windows.Forms.TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1VoltageMax);
            // The box starts at x = 40 base units on the same 240 row as the label at x = 2, so it
            // sits to the right of the label's starting point.
            this.textBoxConNode05Sensor1VoltageMax.Location = new System.Drawing.Point((int)(40f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1VoltageMax.Size = new System.Drawing.Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1VoltageMax.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            // The box is filled with the one-decimal form. Committing it unchanged stores the
            // rounded number: 4.96 is shown as 5.0 and then saved as 5.0.
            this.textBoxConNode05Sensor1VoltageMax.Text = String.Format("{0:0.0}",PDAT_M1Parameter.Remote[5].Sensor1.VoltageMax);
            this.textBoxConNode05Sensor1VoltageMax.BringToFront();
            this.textBoxConNode05Sensor1VoltageMax.Focus();

            this.textBoxConNode05Sensor1VoltageMax.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1VoltageMax_MouseClick);
            this.textBoxConNode05Sensor1VoltageMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1VoltageMax_MouseDoubleClick);
        }

        /// <summary>
        /// The commit path matches the CoefB handler: a left double-click parses the text as float
        /// and stores it when the parse succeeds. Any double-click then restores the label and
        /// closes the box.
        /// </summary>
        void textBoxConNode05Sensor1VoltageMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Text that float.TryParse rejects, such as an empty box, leaves
                        // VoltageMax unchanged. ParamChanged is still raised below.
                        if(float.TryParse(textBoxConNode05Sensor1VoltageMax.Text,out value))
                        {
                            PDAT_M1Parameter.Remote[5].Sensor1.VoltageMax = value;
                        }
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is refreshed from the stored value before the box is disposed. Both steps
            // read shared state or the field, so the box must still exist here.
            labelConNode05Sensor1VoltageMax.Text = String.Format("電圧高  {0:0.0} V",PDAT_M1Parameter.Remote[5].Sensor1.VoltageMax);                      
            textBoxConNode05Sensor1VoltageMax.Dispose();            
            // Clearing the field lets the next Creat call skip the Dispose branch, and lets
            // Dispose_panelCondNode05Sensor1 skip this box.
            textBoxConNode05Sensor1VoltageMax = null;
        }

        /// <summary>
        /// Unlike the CoefB click handler, this one has no button check, so a click with any button
        /// marks the parameters as changed.
        /// </summary>
        void textBoxConNode05Sensor1VoltageMax_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged = true; 
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　電圧低
        /// </summary>
        void Creat_labelConNode05Sensor1VoltageMin()
        {
            // The low-voltage label shares row 240 with the high-voltage label and starts at x =
            // 80 base units.
            if(labelConNode05Sensor1VoltageMin != null)
            {
                labelConNode05Sensor1VoltageMin.Dispose();
            }
           
            this.labelConNode05Sensor1VoltageMin = new System.Windows.Forms.Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1VoltageMin);
            this.labelConNode05Sensor1VoltageMin.Location = new System.Drawing.Point((int)(80f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.labelConNode05Sensor1VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelConNode05Sensor1VoltageMin.AutoSize = true;
            // The display format is the same one-decimal format used for the high-voltage label,
            // so a stored 0.04 shows as 0.0.
            this.labelConNode05Sensor1VoltageMin.Text = String.Format("電圧低  {0:0.0} V",PDAT_M1Parameter.Remote[5].Sensor1.VoltageMin);                 

            // A click here opens the low-voltage edit box through
            // Creat_textBoxConNode05Sensor1VoltageMin.
            this.labelConNode05Sensor1VoltageMin.Click += new System.EventHandler(labelConNode05Sensor1VoltageMin_Click);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　電圧低
        /// </summary>
        void labelConNode05Sensor1VoltageMin_Click(object sender, System.EventArgs e)
        {
            // As in the high-voltage click handler, the box is built first and the label then
            // shows only its caption text.
            Creat_textBoxConNode05Sensor1VoltageMin();
            labelConNode05Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　電圧低
        /// </summary>
        void Creat_textBoxConNode05Sensor1VoltageMin()
        {
            if(textBoxConNode05Sensor1VoltageMin != null)
            {
                textBoxConNode05Sensor1VoltageMin.Dispose();
            }
            
            this.textBoxConNode05Sensor1VoltageMin = new System.Windows.Forms.TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1VoltageMin);
            // The box is placed at x = 120 base units. With MagnifXMainWindow 1.5 that gives 180
            // pixels and a width of 60.
            this.textBoxConNode05Sensor1VoltageMin.Location = new System.Drawing.Point((int)(120f * MagnifXMainWindow), (int)(240f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1VoltageMin.Size = new System.Drawing.Size((int)(40f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1VoltageMin.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            // The box shows one decimal, so committing without edits rounds the stored minimum in
            // the same way as the maximum.
            this.textBoxConNode05Sensor1VoltageMin.Text = String.Format("{0:0.0}",PDAT_M1Parameter.Remote[5].Sensor1.VoltageMin);
            this.textBoxConNode05Sensor1VoltageMin.BringToFront();
            this.textBoxConNode05Sensor1VoltageMin.Focus();

            this.textBoxConNode05Sensor1VoltageMin.MouseClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1VoltageMin_MouseClick);
            this.textBoxConNode05Sensor1VoltageMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(textBoxConNode05Sensor1VoltageMin_MouseDoubleClick);
        }

        /// <summary>
        /// A left double-click stores the parsed float. Every double-click, whatever the button,
        /// ends the edit by refreshing the label and disposing the box.
        /// </summary>
        void textBoxConNode05Sensor1VoltageMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            float value = 0.0f;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (float.TryParse(textBoxConNode05Sensor1VoltageMin.Text, out value))
                        {
                            PDAT_M1Parameter.Remote[5].Sensor1.VoltageMin = value;
                        }
                        // The flag is set even when the parse fails, so a rejected entry still
                        // marks the parameters as changed.
                        PDAT_M1Parameter.ParamChanged = true;
                    }
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label text comes from the stored VoltageMin, so it shows whatever value survived
            // the parse step.
            labelConNode05Sensor1VoltageMin.Text = String.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[5].Sensor1.VoltageMin);                      
            textBoxConNode05Sensor1VoltageMin.Dispose();
            textBoxConNode05Sensor1VoltageMin = null;
        }

        /// <summary>
        /// Any mouse button clicked inside the box raises ParamChanged. Nothing is read from the
        /// box here.
        /// </summary>
        void textBoxConNode05Sensor1VoltageMin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PDAT_M1Parameter.ParamChanged =true;
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　cyclical mean
        /// </summary>
        void Creat_labelConNode05Sensor1AveragePoint()
        {
            // The cyclical-mean label is rebuilt on every call. Disposing the previous label also
            // removes its Click handler.
            if(labelConNode05Sensor1AveragePoint != null)
            {
                labelConNode05Sensor1AveragePoint.Dispose();
            }
           
            this.labelConNode05Sensor1AveragePoint = new System.Windows.Forms.Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1AveragePoint);
            this.labelConNode05Sensor1AveragePoint.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow));
            this.labelConNode05Sensor1AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelConNode05Sensor1AveragePoint.AutoSize = true;
            this.labelConNode05Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor1.AveragePoint);
            // This label is made visible explicitly, while the two labels on row 300 start hidden
            // and depend on the checkbox.
            this.labelConNode05Sensor1AveragePoint.Visible = true;

            this.labelConNode05Sensor1AveragePoint.Click += new System.EventHandler(labelConNode05Sensor1AveragePoint_Click);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　cyclical mean
        /// </summary>
        void labelConNode05Sensor1AveragePoint_Click(object sender, System.EventArgs e)
        {
            // The order differs from the voltage handlers: here the caption is set first and the
            // box is created second. Both steps touch different controls, so the result is the
            // same.
            this.labelConNode05Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode05Sensor1AveragePoint();
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　cyclical mean
        /// </summary>
        void Creat_textBoxConNode05Sensor1AveragePoint()
        {
            // A box that is already open is thrown away with its typed text, and a fresh box is
            // filled from the stored count.
            if(textBoxConNode05Sensor1AveragePoint != null)
            {
                textBoxConNode05Sensor1AveragePoint.Dispose();
            }
            
            this.textBoxConNode05Sensor1AveragePoint = new System.Windows.Forms.TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1AveragePoint);
            this.textBoxConNode05Sensor1AveragePoint.Location = new System.Drawing.Point((int)(65f * MagnifXMainWindow), (int)(260f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1AveragePoint.Size = new System.Drawing.Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1AveragePoint.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.textBoxConNode05Sensor1AveragePoint.BringToFront();
            this.textBoxConNode05Sensor1AveragePoint.Focus();
            // The "0" format prints the stored count as a whole number, so the box starts with
            // text that int.TryParse can read back.
            this.textBoxConNode05Sensor1AveragePoint.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[5].Sensor1.AveragePoint);

            // This box uses the plain DoubleClick event, which carries no button information. It
            // also has no click handler, so single clicks do not raise ParamChanged.
            this.textBoxConNode05Sensor1AveragePoint.DoubleClick += new System.EventHandler(textBoxConNode05Sensor1AveragePoint_DoubleClick);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　cyclical mean
        /// </summary>
        void textBoxConNode05Sensor1AveragePoint_DoubleClick(object sender, System.EventArgs e)
        {
            // Only text that int.TryParse accepts is stored, so "12.5" or an empty box keeps the
            // old count. ParamChanged is set either way.
            int value = 0;
            if(int.TryParse(textBoxConNode05Sensor1AveragePoint.Text,out value))
            {
                PDAT_M1Parameter.Remote[5].Sensor1.AveragePoint = value;
            }           
            PDAT_M1Parameter.ParamChanged = true;
            // The box is disposed before the label is refreshed. This is fine because the label
            // reads the stored AveragePoint, not the box text.
            textBoxConNode05Sensor1AveragePoint.Dispose();
            textBoxConNode05Sensor1AveragePoint = null;

            labelConNode05Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[5].Sensor1.AveragePoint);
        }

        /// <summary>
        /// チェックボックス作成　高次消去
        /// </summary>
        void Creat_checkBoxConNode05Sensor1HighElelimation()
        {
            // Recreating the checkbox also drops the old CheckedChanged handler, so one toggle
            // never runs the handler twice.
            if(checkBoxConNode05Sensor1HighElelimation != null)
            {
                checkBoxConNode05Sensor1HighElelimation.Dispose();
            }
           
            this.checkBoxConNode05Sensor1HighElelimation = new System.Windows.Forms.CheckBox();
            this.panelConNode05Sensor1.Controls.Add(checkBoxConNode05Sensor1HighElelimation);
            this.checkBoxConNode05Sensor1HighElelimation.Location = new System.Drawing.Point((int)(3f * MagnifXMainWindow), (int)(280f * MagnifYMainWindow));
            this.checkBoxConNode05Sensor1HighElelimation.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.checkBoxConNode05Sensor1HighElelimation.AutoSize = true;
            this.checkBoxConNode05Sensor1HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before the CheckedChanged handler is attached below. Setting the
            // initial state therefore does not run the handler or raise ParamChanged.
            this.checkBoxConNode05Sensor1HighElelimation.Checked = PDAT_M1Parameter.Remote[5].Sensor1.HighElelimation;
            // Both dependent labels are read through their fields, so
            // Creat_labelConNode05Sensor1AverageCount and Creat_labelConNode05Sensor1ADCPermit
            // must have run first. If they run again after this, their Visible = false hides them
            // whatever the flag says.
            this.labelConNode05Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[5].Sensor1.HighElelimation;
            this.labelConNode05Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[5].Sensor1.HighElelimation;

            this.checkBoxConNode05Sensor1HighElelimation.CheckedChanged += new System.EventHandler(checkBoxConNode05Sensor1HighElelimation_CheckedChanged);
        }

        /// <summary>
        /// チェックボックス作成　高次消去
        /// </summary>
        void checkBoxConNode05Sensor1HighElelimation_CheckedChanged(object sender, System.EventArgs e)
        {
            // An open edit box for either dependent value is closed without committing, so any
            // number typed into it is lost when the checkbox is toggled.
            if(textBoxConNode05Sensor1AverageCount != null)
            {
                textBoxConNode05Sensor1AverageCount.Dispose();
                // The fields are set to null here, so a later Creat call or panel disposal does
                // not reach the closed boxes.
                textBoxConNode05Sensor1AverageCount = null;
            }
            
            if(textBoxConNode05Sensor1ADCPermit != null)
            {
                textBoxConNode05Sensor1ADCPermit.Dispose();
                textBoxConNode05Sensor1ADCPermit = null;
            }
            
            // The flag is written to the shared parameters as soon as the box is toggled, with no
            // double-click step. ParamChanged is set here.
            PDAT_M1Parameter.Remote[5].Sensor1.HighElelimation = checkBoxConNode05Sensor1HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            // Showing or hiding the two labels follows the stored flag that was just written, so
            // the labels and the parameter always agree after a toggle.
            this.labelConNode05Sensor1AverageCount.Visible = PDAT_M1Parameter.Remote[5].Sensor1.HighElelimation;
            this.labelConNode05Sensor1ADCPermit.Visible = PDAT_M1Parameter.Remote[5].Sensor1.HighElelimation;
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　高除去回数
        /// </summary>
        void Creat_labelConNode05Sensor1AverageCount()
        {
            // Re-creating this label replaces any earlier one and its Click handler. The checkbox
            // method reads this field, so it must exist before the checkbox is built.
            if(labelConNode05Sensor1AverageCount != null)
            {
                labelConNode05Sensor1AverageCount.Dispose();
            }
           
            this.labelConNode05Sensor1AverageCount = new System.Windows.Forms.Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1AverageCount);
            this.labelConNode05Sensor1AverageCount.Location = new System.Drawing.Point((int)(2f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.labelConNode05Sensor1AverageCount.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelConNode05Sensor1AverageCount.AutoSize = true;
            this.labelConNode05Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[5].Sensor1.AverageCount);
            // The label always starts hidden. It is shown only when the checkbox creation or
            // toggle copies a true HighElelimation flag into Visible.
            this.labelConNode05Sensor1AverageCount.Visible = false;

            this.labelConNode05Sensor1AverageCount.Click += new System.EventHandler(labelConNode05Sensor1AverageCount_Click);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　高除去回数
        /// </summary>
        void labelConNode05Sensor1AverageCount_Click(object sender, System.EventArgs e)
        {
            // The label shows only its caption while the box is open, and the value is restored
            // from the stored count when the edit ends.
            labelConNode05Sensor1AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode05Sensor1AverageCount();
            // ParamChanged is raised as soon as the editor opens, before any value is typed. The
            // commit handler for this box does not raise it again.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　高除去回数
        /// </summary>
        void Creat_textBoxConNode05Sensor1AverageCount()
        {
            if (textBoxConNode05Sensor1AverageCount != null)
            {
                textBoxConNode05Sensor1AverageCount.Dispose();
            }
            
            this.textBoxConNode05Sensor1AverageCount = new System.Windows.Forms.TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1AverageCount);
            this.textBoxConNode05Sensor1AverageCount.Location = new System.Drawing.Point((int)(40f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1AverageCount.Size = new System.Drawing.Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1AverageCount.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.textBoxConNode05Sensor1AverageCount.BringToFront();
            this.textBoxConNode05Sensor1AverageCount.Focus();
            // The stored count is shown as a whole number with the "0" format, so text that
            // int.TryParse can read is what the user sees first.
            this.textBoxConNode05Sensor1AverageCount.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[5].Sensor1.AverageCount);

            // Committing uses the plain DoubleClick event with no button check, the same way as
            // the cyclical-mean box.
            this.textBoxConNode05Sensor1AverageCount.DoubleClick += new System.EventHandler(textBoxConNode05Sensor1AverageCount_DoubleClick);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　高除去回数
        /// </summary>
        void textBoxConNode05Sensor1AverageCount_DoubleClick(object sender, System.EventArgs e)
        {
            // A failed parse, for example "3.5", leaves AverageCount unchanged. No ParamChanged
            // assignment happens in this handler.
            int value =0;
            if(int.TryParse(textBoxConNode05Sensor1AverageCount.Text,out value))
            {
                PDAT_M1Parameter.Remote[5].Sensor1.AverageCount = value;
            }
                
            textBoxConNode05Sensor1AverageCount.Dispose();
            textBoxConNode05Sensor1AverageCount = null;

            // The label is refreshed from the stored count after the box is gone, so it shows the
            // committed value or the old one.
            labelConNode05Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[5].Sensor1.AverageCount);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　平均化除去許可幅 %FS
        /// </summary>
        void Creat_labelConNode05Sensor1ADCPermit()
        {
            // The permitted-width label shares row 300 with the count label and starts at x = 70
            // base units.
            if (labelConNode05Sensor1ADCPermit != null)
            {
                labelConNode05Sensor1ADCPermit.Dispose();
            }
            
            this.labelConNode05Sensor1ADCPermit = new System.Windows.Forms.Label();
            this.panelConNode05Sensor1.Controls.Add(labelConNode05Sensor1ADCPermit);
            this.labelConNode05Sensor1ADCPermit.Location = new System.Drawing.Point((int)(70f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.labelConNode05Sensor1ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.labelConNode05Sensor1ADCPermit.AutoSize = true;
            this.labelConNode05Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[5].Sensor1.ADCPermit);
            // It starts hidden, like the count label; its visibility is set from HighElelimation
            // by the checkbox methods.
            this.labelConNode05Sensor1ADCPermit.Visible = false;

            this.labelConNode05Sensor1ADCPermit.Click += new System.EventHandler(labelConNode05Sensor1ADCPermit_Click);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　平均化除去許可幅 %FS
        /// </summary>
        void labelConNode05Sensor1ADCPermit_Click(object sender, System.EventArgs e)
        {
            // Clicking replaces the label text with its caption and opens the box at x = 135, to
            // the right of the label.
            labelConNode05Sensor1ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode05Sensor1ADCPermit();
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　平均化除去許可幅 %FS
        /// </summary>
        void Creat_textBoxConNode05Sensor1ADCPermit()
        {
            if (textBoxConNode05Sensor1ADCPermit != null)
            {
                textBoxConNode05Sensor1ADCPermit.Dispose();
            }
            
            this.textBoxConNode05Sensor1ADCPermit = new System.Windows.Forms.TextBox();
            this.panelConNode05Sensor1.Controls.Add(textBoxConNode05Sensor1ADCPermit);
            // With MagnifXMainWindow 1.2 the box starts at 162 pixels and is 60 pixels wide; 135 ×
            // 1.2 is exactly 162, so nothing is truncated.
            this.textBoxConNode05Sensor1ADCPermit.Location = new System.Drawing.Point((int)(135f * MagnifXMainWindow), (int)(300f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1ADCPermit.Size = new System.Drawing.Size((int)(50f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            this.textBoxConNode05Sensor1ADCPermit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);
            this.textBoxConNode05Sensor1ADCPermit.BringToFront();
            this.textBoxConNode05Sensor1ADCPermit.Focus();
            this.textBoxConNode05Sensor1ADCPermit.Text = String.Format("{0:0}", PDAT_M1Parameter.Remote[5].Sensor1.ADCPermit);

            // The box commits on a plain DoubleClick, so the button used is not checked.
            this.textBoxConNode05Sensor1ADCPermit.DoubleClick += new System.EventHandler(textBoxConNode05Sensor1ADCPermit_DoubleClick);
        }

        /// <summary>
        /// パネルに表示されるラベルを作成　高次消去　平均化除去許可幅 %FS
        /// </summary>
        void textBoxConNode05Sensor1ADCPermit_DoubleClick(object sender, System.EventArgs e)
        {
            // Only whole numbers are accepted. Text such as "2.5" fails int.TryParse, and
            // ADCPermit keeps its value.
            int value  =0;
            if(int.TryParse(textBoxConNode05Sensor1ADCPermit.Text,out value))
            {
                PDAT_M1Parameter.Remote[5].Sensor1.ADCPermit = value;
            }
            
            // Unlike the count handler, this one raises ParamChanged on every commit attempt,
            // whether or not the parse succeeded.
            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode05Sensor1ADCPermit.Dispose();
            textBoxConNode05Sensor1ADCPermit = null;

            // The label is rebuilt from the stored width after the box has been disposed and its
            // field cleared.
            labelConNode05Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[5].Sensor1.ADCPermit);
        }

        /// <summary>
        /// パネルに表示されるラベルを破棄
        /// </summary>
        void Dispose_panelCondNode05Sensor1()
        {
            // Every non-null control field of this sensor panel is disposed in pairs of label and
            // editor, and disposing each one removes it from the panel. The fields are not set to
            // null, so they keep pointing at disposed controls until the matching Creat method
            // replaces them.
            if (labelConNode05Sensor1Kind != null)
            {
                labelConNode05Sensor1Kind.Dispose();
            }

            // Editors that were already closed have null fields and are skipped. A field that
            // still points at a disposed control is disposed again, which has no further effect.
            if (conboBoxlabelConNode05Sensor1Kind != null)
            {
                conboBoxlabelConNode05Sensor1Kind.Dispose();
            }

            if (labelConNode05Sensor1Info != null)
            {
                labelConNode05Sensor1Info.Dispose();
            }

            if (textBoxConNode05Sensor1Info != null)
            {
                textBoxConNode05Sensor1Info.Dispose();
            }

            if (labelConNode05Sensor1Location != null)
            {
                labelConNode05Sensor1Location.Dispose();
            }

            if (textBoxConNode05Sensor1Location != null)
            {
                textBoxConNode05Sensor1Location.Dispose();
            }
            
            // The max/min label and the two value labels after it have no editor fields here, so
            // only the labels are released.
            if(labelConNode05Sensor1MaxMin != null)
            {
                labelConNode05Sensor1MaxMin.Dispose();
            }

            if (labelConNode05Sensor1MaxValue != null)
            {
                labelConNode05Sensor1MaxValue.Dispose();
            }

            if (labelConNode05Sensor1MinValue != null)
            {
                labelConNode05Sensor1MinValue.Dispose();
            }

            if (labelConNode05Sensor1DisplayMax != null)
            {
                labelConNode05Sensor1DisplayMax.Dispose();
            }

            if (textBoxConNode05Sensor1DisplayMax != null)
            {
                textBoxConNode05Sensor1DisplayMax.Dispose();
            }

            if (labelConNode05Sensor1DisplayMin != null)
            {
                labelConNode05Sensor1DisplayMin.Dispose();
            }

            if (textBoxConNode05Sensor1DisplayMin != null)
            {
                textBoxConNode05Sensor1DisplayMin.Dispose();
            }

            if (labelConNode05Sensor1PermittedMax != null)
            {
                labelConNode05Sensor1PermittedMax.Dispose();
            }

            if (textBoxConNode05Sensor1PermittedMax != null)
            {
                textBoxConNode05Sensor1PermittedMax.Dispose();
            }

            if (labelConNode05Sensor1PermittedMin != null)
            {
                labelConNode05Sensor1PermittedMin.Dispose();
            }

            if (textBoxConNode05Sensor1PermittedMin != null)
            {
                textBoxConNode05Sensor1PermittedMin.Dispose();
            }

            if (labelConNode05Sensor1Unit != null)
            {
                labelConNode05Sensor1Unit.Dispose();
            }

            if (comboBoxConNode05Sensor1Unit != null)
            {
                comboBoxConNode05Sensor1Unit.Dispose();
            }

            if (labelConNode05Sensor1Percent != null)
            {
                labelConNode05Sensor1Percent.Dispose();
            }
            
            if (textBoxConNode05Sensor1Percent != null)
            {
                textBoxConNode05Sensor1Percent.Dispose();
            }
            
            if (labelConNode05Sensor1ADCA != null)
            {
                labelConNode05Sensor1ADCA.Dispose();
            }

            if (textBoxConNode05Sensor1ADCA != null)
            {
                textBoxConNode05Sensor1ADCA.Dispose();
            }

            if (labelConNode05Sensor1ADCB != null)
            {
                labelConNode05Sensor1ADCB.Dispose();
            }

            if (textBoxConNode05Sensor1ADCB != null)
            {
                textBoxConNode05Sensor1ADCB.Dispose();
            }

            if (labelConNode05Sensor1CoefA != null)
            {
                labelConNode05Sensor1CoefA.Dispose();
            }

            if (textBoxConNode05Sensor1CoefA != null)
            {
                textBoxConNode05Sensor1CoefA.Dispose();
            }

            if (labelConNode05Sensor1CoefB != null)
            {
                labelConNode05Sensor1CoefB.Dispose();
            }

            // After an edit ended through the panel, this field may still point at the disposed
            // CoefB box. Calling Dispose again on it does nothing.
            if (textBoxConNode05Sensor1CoefB != null)
            {
                textBoxConNode05Sensor1CoefB.Dispose();
            }

            // The calibration-date label has no editor, so only the label is released.
            if (labelConNode05Sensor1LastCalibrated != null)
            {
                labelConNode05Sensor1LastCalibrated.Dispose();
            }
                        
            if (labelConNode05Sensor1VoltageMax != null)
            {
                labelConNode05Sensor1VoltageMax.Dispose();
            }

            if (textBoxConNode05Sensor1VoltageMax != null)
            {
                textBoxConNode05Sensor1VoltageMax.Dispose();
            }
            
            if (labelConNode05Sensor1VoltageMin != null)
            {
                labelConNode05Sensor1VoltageMin.Dispose();
            }

            if (textBoxConNode05Sensor1VoltageMin != null)
            {
                textBoxConNode05Sensor1VoltageMin.Dispose();
            }
            
            // The cyclical-mean controls are released here, and
            // Creat_labelConNode05Sensor1AveragePoint builds a new label on the next call.
            if (labelConNode05Sensor1AveragePoint !=null)
            {
                labelConNode05Sensor1AveragePoint.Dispose();
            }

            if(textBoxConNode05Sensor1AveragePoint != null)
            {
                textBoxConNode05Sensor1AveragePoint.Dispose();
            }

            // The checkbox is disposed before the labels it controls, but nothing in this method
            // reads the checkbox state, so the order has no effect on the result.
            if(checkBoxConNode05Sensor1HighElelimation != null)
            {
                checkBoxConNode05Sensor1HighElelimation.Dispose();
            }
                      
            // After this, the count and permitted-width fields still refer to disposed labels.
            // Those labels must be recreated before the checkbox is built again, because its
            // creation sets their Visible property.
            if(labelConNode05Sensor1AverageCount != null)
            {
                labelConNode05Sensor1AverageCount.Dispose();
            }

            if(textBoxConNode05Sensor1AverageCount != null)
            {
                textBoxConNode05Sensor1AverageCount.Dispose();
            }

            if(labelConNode05Sensor1ADCPermit != null)
            {
                labelConNode05Sensor1ADCPermit.Dispose();
            }

            // This is the last editor on the panel. Once it is disposed the panel holds none of
            // the controls listed in this method, but the panel itself stays on the form.
            if(textBoxConNode05Sensor1ADCPermit != null)
            {
                textBoxConNode05Sensor1ADCPermit.Dispose();
            }
                                                          
        }
        
        #endregion
    }
}
